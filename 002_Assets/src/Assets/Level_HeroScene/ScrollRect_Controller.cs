/*
 * Pages a horizontal ScrollRect among four fixed snap positions and keeps the dot toggles, text
 * toggles and page panels in step with the current page. A page change can come from the end of a
 * drag, a page button or a dot click. Each one sets currentIndex, preIndex and targetPos and
 * raises IsCanScroll. Update then eases the scroll position toward targetPos every frame. While it
 * eases, the panels between the old and new page are shown; once the eased speed drops under
 * 0.001, scrolling stops and, with isCanHid set, every panel except the current one is hidden.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class ScrollRect_Controller : MonoBehaviour, IBeginDragHandler, IEndDragHandler {

    private ScrollRect scrollrect;  //当前组件GameObject
    private float targetPos;        //A触点 

    public ToggleGroup pointGroup;
    private Toggle[] pointToggle;   //点实例化 

    public ToggleGroup txGroup;
    private Toggle[] txToggle;      //文本实例化

    public GameObject[] panelObj;   //页面组件数组

    public GameObject[] heroObj;  

	private bool IsCanScroll;	//是否可以滚动
	private bool isCanHid;
	private float[] arrayPosition;	//页面滚动位置
    private int moveCount; //滚动次数（moveCount = 页数减一）
	private int preIndex;		//前一个索引
	private int currentIndex;	//当前索引
    
	[SerializeField]
	private float SmoothSpeed;	//页面移动速度

    [SerializeField]
    private LevelHeroMain heroMainSrc;


	//翻页时使用
	private float startPosition ;
	private float endPosition;

	void Awake()
	{
        // SmoothDamp below is timed with Time.deltaTime, so a time scale of 0 left over from
        // elsewhere would freeze the paging.
        Time.timeScale = 1;
        // Toggles are addressed by page index, so each group needs one child toggle per snap
        // position (four), in hierarchy order matching the pages.
        pointToggle = pointGroup.GetComponentsInChildren<Toggle>();
        txToggle = txGroup.GetComponentsInChildren<Toggle>();
        // Replaces any value set in the inspector with the component on the object tagged
        // MainCamera.
        heroMainSrc  = GameObject.FindGameObjectWithTag("MainCamera").GetComponent<LevelHeroMain>();
		scrollrect = GetComponent<ScrollRect>();
		
	}

	void Start()
	{
		moveCount = 3;
		currentIndex = 0;
		// Overrides whatever speed was serialized in the inspector.
		SmoothSpeed = 2.5f;
		startPosition = 0;
		endPosition = 0;
		isCanHid = true;
		// moveCount 3 gives four slots, 0, 1/3, 2/3 and 1, one normalized position per page.
		arrayPosition = new float[moveCount+1];	//滚动次数多一次（第一页也是滚动）
		arrayPosition[0] = 0;
		for( int i= 0;i < moveCount ;i++ )
		{
			arrayPosition[i+1] = 1.0f / moveCount * (i +1);
		}



	}


	void Update()
	{
		MoveTarget();
    }


	/// 页面移动
	void MoveTarget()
	{
		if(IsCanScroll)
		{
			// Velocity restarts at zero every frame, so v only reports this frame's step; its sign
			// picks which panels to show and its size decides when to stop.
			float v = 0f;
			// 水平标准化位置插值
			scrollrect.horizontalNormalizedPosition = Mathf.SmoothDamp( scrollrect.horizontalNormalizedPosition, targetPos, ref v, Time.deltaTime * SmoothSpeed);

            if (v > 0)
            {
                // Moving right shows every page from the old index up to the new one so they stay
                // visible during the slide.
                for (int i = preIndex; i <= currentIndex; i++)
                {
                        panelObj[i].SetActive(true);
                }
            }
            else if (v < 0)
            {
                for (int i = preIndex; i >= currentIndex; i--)
                {
                        panelObj[i].SetActive(true);
                }
            }

			//当速度大于0 时
			if(v > 0 && v * 1000 < 1f )
			{
				// Below 0.001 per second the page counts as arrived and easing stops.
				IsCanScroll = false;
				if (isCanHid)
				{
	                for (int i = 0; i < panelObj.Length; i++)
	                {
	                    if (i != currentIndex)
	                    {
                               panelObj[i].SetActive(false);
	                    }
	                }
				}
				

			}
			else if( v < 0 && v * 1000 > -1f)	//当速度小于0 时
			{
				IsCanScroll = false;
                if(isCanHid)
                {
                    for (int i = 0; i < panelObj.Length; i++)
                    {
                        if (i != currentIndex)
                        {
                                panelObj[i].SetActive(false);
                        }
                    }
                }
				


			}


		}


	}



    /**
	 * 拖拽滚动
	 */
    public void OnBeginDrag(PointerEventData eventData)
    {
		 // Kept so OnEndDrag can measure how far the drag moved.
		 startPosition = scrollrect.horizontalNormalizedPosition;	//水平标准化位置
		 IsCanScroll = false;

          // Shows the current page and its neighbours so a drag reveals their content; indices
          // outside the panel array are skipped.
          for (int i = currentIndex - 1; i <= currentIndex + 1; i++)
        {
            if (i >= 0 && i < panelObj.Length)
            {
                panelObj[i].SetActive(true);
            }
        }

    }
    public void OnEndDrag(PointerEventData eventData)
    {
         endPosition = scrollrect.horizontalNormalizedPosition;
        // Example: start 1/3 and end 0.34 give about 0.007, above 0.004, so the next page is
        // chosen; a move of 0.004 or less in either direction falls through to the later branches.
        float syncValue = Mathf.Abs(endPosition) - Mathf.Abs(startPosition);
        preIndex = currentIndex;
        if (syncValue > 0.004f && currentIndex < arrayPosition.Length - 1)
        {
            targetPos = arrayPosition[++currentIndex];
            IsCanScroll = true;
            pointToggle[currentIndex].isOn = true;
            txToggle[currentIndex].isOn = true;

        }
        else if (syncValue < -0.004f && currentIndex >= 1)
        {
            targetPos = arrayPosition[--currentIndex];
            IsCanScroll = true;
            pointToggle[currentIndex].isOn = true;
            txToggle[currentIndex].isOn = true;
        }
        else if (scrollrect.horizontalNormalizedPosition >= arrayPosition[arrayPosition.Length - 1])
        {
            // Dragged to or past the last position, so snap to the last page.
            currentIndex = arrayPosition.Length - 1;
            targetPos = arrayPosition[currentIndex];
            IsCanScroll = true;
            pointToggle[currentIndex].isOn = true;
            txToggle[currentIndex].isOn = true;
        }
        else
        {
            // targetPos is left unchanged, so a short drag eases back to the page it started from.
            IsCanScroll = true;
        }


   }

	public void Buttone_NextPage()
	{
        // Sound and effect play before the bounds check, so they fire even on the last page.
        heroMainSrc.PlayAudioSource("bt_click", false, 1f);
        if (EventSystem.current.currentSelectedGameObject)
        {
            heroMainSrc.PlayEffect("bt_click", EventSystem.current.currentSelectedGameObject.transform.position, 0.6f);
        }
        if (currentIndex >= arrayPosition.Length - 1)
        {
            return;
        }
        preIndex = currentIndex;
		targetPos = arrayPosition[++currentIndex];
		pointToggle[currentIndex].isOn = true;
		txToggle[currentIndex].isOn = true;
		IsCanScroll = true;


	}
	public void Button_FrontPage()
	{

        // As in the next-page handler, feedback plays even when already on the first page.
        heroMainSrc.PlayAudioSource("bt_click", false, 1f);
        if (EventSystem.current.currentSelectedGameObject)
        {
            heroMainSrc.PlayEffect("bt_click", EventSystem.current.currentSelectedGameObject.transform.position,0.6f);
        }

        if (currentIndex <= 0)
        {
            return;
        }
        preIndex = currentIndex;
        targetPos = arrayPosition[--currentIndex];
		pointToggle[currentIndex].isOn = true;
		txToggle[currentIndex].isOn = true;
		IsCanScroll = true;


	}


	/// <summary>
	/// 点击圆点，跳到当前那一页
	/// </summary>
	/// <param name="i">i</param>
	public void ToggleChange(int i)
	{

        heroMainSrc.PlayAudioSource("scroller", false, 1f);
        preIndex = currentIndex;
		// There is no bounds check, so i must be 0 to 3; only the dot toggle is set here, and the
		// text toggle keeps its state.
		currentIndex = i;
		targetPos = arrayPosition[i];
		pointToggle[i].isOn = true;
		IsCanScroll = true;

	}


    public void SetScrollUIActivity(bool b)
    {
        // The dot toggles are left untouched; only the scroll and the text toggles are switched.
        scrollrect.enabled = b;

        foreach (var obj in txToggle)
        {
            obj.enabled = b;
        }
    }




}
