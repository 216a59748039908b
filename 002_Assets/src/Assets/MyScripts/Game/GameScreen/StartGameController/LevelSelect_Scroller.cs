/*
 * Snaps a horizontal ScrollRect of level panels so one panel is centred, and scales panels by how
 * far they are from the centre. Awake collects the panel children and gives each one a normalized
 * scroll position; Start centres the last chosen main level. A drag picks a new index from how far
 * it moved, and a tap arrives through PenalMove. PenalMove sets targetPos and IsCanScroll, and
 * Update eases toward it while CountScale resizes and reorders the panels. Panel 0 can only be
 * reached once level1 is cleared, and isAllActivity gates every move.
 */
using UnityEngine;
using System;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;

public class LevelSelect_Scroller : MonoBehaviour, IEventSystemHandler, IBeginDragHandler, IEndDragHandler, IDragHandler
{
    public Transform subLevelSelectorGO;

    SubLevelChoose subLevelSelector;

    bool isDrag;
    float endPanelPos;
    float startPanelPos;
    int preIndex;
    public int PreIndex
    {
        get
        {
            return preIndex;
        }
    }
    int currentIndex;
    public int CurrentIndex
    {
        get
        {
            return currentIndex;
        }
    }
    bool IsCanScroll;
    ScrollRect scrollrect;
    /// <summary>
    /// One normalized scroll position per panel, indexed like levelbgArray.
    /// </summary>
    float[] arrayPosition;
    float targetPos;
    float smoothSpeed;
    int panelCount;
    int displayCount;
    public GameObject panelObj;
    GameObject[] levelbgArray;
    Vector3 oriScale;
    Vector3 changeScale;
    LevelSelectMain levelMainScr;
    public bool isAllActivity;
    bool isUnlimitedOpen;
    void Awake()
    {
        Time.timeScale = 1;
        smoothSpeed = 4f;
        GetChildFromPanel();
        currentIndex = 0;
        preIndex = currentIndex;
        displayCount = 3;
        IsCanScroll = false;
        scrollrect = GetComponent<ScrollRect>();
        arrayPosition = new float[panelCount];
        SetarrayPosition();
        oriScale = levelbgArray[0].transform.localScale;
        changeScale = new Vector3(1, 1, 1);
        // Requires the LevelSelectMain component to sit on the object tagged MainCamera.
        levelMainScr = GameObject.FindGameObjectWithTag("MainCamera").GetComponent<LevelSelectMain>();
        isAllActivity = true;
    }
    void Start()
    {
        isUnlimitedOpen = XmlHelper.GetInstance().dic_levelInfo["level1"].clear;
        panelInit();

        subLevelSelector = subLevelSelectorGO.GetComponent<SubLevelChoose>();
        PenalMove(XmlHelper.GetInstance().LastChooseMainLevel);
    }

    void Update()
    {
        if (isAllActivity)
        {
            MoveTargetPos();
        }
    }

    /// <summary>
    /// 界面初始，放大第一关面板
    /// </summary>
    void panelInit()
    {
        // Centres panel 1 at full scale and on top. Start then moves to the saved level through
        // PenalMove.
        scrollrect.horizontalNormalizedPosition = arrayPosition[1];
        levelbgArray[1].transform.localScale = changeScale;
        levelbgArray[1].transform.SetSiblingIndex(levelbgArray.Length - 1);
        currentIndex = 1;

    }

    /// <summary>
    /// 移动界面
    /// </summary>
    void MoveTargetPos()
    {
        // Clamps the scroll every frame: never past the last panel, and never before panel 1 or
        // panel 0, depending on whether the unlimited panel is open.
        if (scrollrect.horizontalNormalizedPosition >= arrayPosition[arrayPosition.Length - 1])
        {
            scrollrect.horizontalNormalizedPosition = arrayPosition[arrayPosition.Length - 1];
        }
        if (isUnlimitedOpen == false && scrollrect.horizontalNormalizedPosition < arrayPosition[1])
        {
            scrollrect.horizontalNormalizedPosition = arrayPosition[1];
        }
        if (isUnlimitedOpen == true && scrollrect.horizontalNormalizedPosition <= arrayPosition[0])
        {
            scrollrect.horizontalNormalizedPosition = arrayPosition[0];
        }
        if (IsCanScroll == true)
        {
            // Velocity starts at zero each frame. The glide ends once the speed SmoothDamp reports
            // is smaller than 0.001 in either direction.
            float currentSpeed = 0f;
            scrollrect.horizontalNormalizedPosition = Mathf.SmoothDamp(scrollrect.horizontalNormalizedPosition, targetPos, ref currentSpeed, Time.deltaTime * smoothSpeed);
            CountScale();
            if (currentSpeed > 0 && currentSpeed * 1000 < 1)
            {
                IsCanScroll = false;

            }
            else if (currentSpeed < 0 && currentSpeed * 1000 > -1)
            {
                IsCanScroll = false;
            }
        }
    }
    /// <summary>
    /// 子关卡选择的面板弹出
    /// </summary>
    void ScrollStoped()
    {
        // Tells the sub-level chooser the index. Indexes 1 to 9 slide it in; 0 and 10 or more
        // slide it out.
        subLevelSelector.SetCurLevelIndex(this.currentIndex);
        if (currentIndex > 0 && currentIndex < 10)
        {
            //弹出来
            subLevelSelector.MoveIn();
        }
        else
        {
            //不弹出来
            subLevelSelector.MoveOut();
        }


    }

    //确定每个对象占有的比重
    void SetarrayPosition()
    {
        // Each step is 1/(panelCount - 3), and panel i sits at (i - 1) steps. With 12 panels the
        // step is 1/9: panel 0 is at -1/9, panel 1 at 0, panel 10 at 1 and panel 11 at 10/9.
        // panelCount must be greater than 3.
        int distanse = panelCount - displayCount;
        float distancePerStep = 1f / distanse;
        for (int i = 0; i < arrayPosition.Length; i++)
        {
            arrayPosition[i] = -distancePerStep + i * distancePerStep;
        }
    }

    //Panel下列的Image
    void GetChildFromPanel()
    {
        // Every direct child of panelObj counts as a panel, in sibling order.
        panelCount = panelObj.transform.childCount;
        levelbgArray = new GameObject[panelCount];
        for (int i = 0; i < panelCount; i++)
        {
            levelbgArray[i] = panelObj.transform.GetChild(i).gameObject;
        }
    }

    /// <summary>
    /// 点击面板或者拖动面板后使其移动
    /// </summary>
    /// <param name="i"></param>
    public void PenalMove(int i)
    {
        // When the scroller is inactive the index is not changed, but the chooser update and the
        // save of i still run.
        if (isAllActivity)
        {
            preIndex = currentIndex;
            currentIndex = i;
            targetPos = arrayPosition[currentIndex];
            IsCanScroll = true;
            levelbgArray[currentIndex].transform.SetSiblingIndex(levelbgArray.Length - 1);
        }
        ScrollStoped();

        // Saves the chosen index both to the config file and to the in-memory value that Start
        // reads next time.
        XmlHelper.GetInstance().ChangeNodeAttribute("lastchoosemainlevel", "lastchoosemainlevel", i.ToString());
        XmlHelper.GetInstance().LastChooseMainLevel = i;
    }

    /// <summary>
    /// 计算每个物体的大小
    /// </summary>
    /// <returns></returns>
    int CountScale()
    {
        // Finds the panel nearest the current scroll position while scaling each one, then draws
        // that panel on top. Panel 0 is skipped while it is locked.
        float minDist = 10000f;
        int rentIndex = 0;//离中心点最近的那个Index，用来设置为最上层

        for (int i = 0; i < levelbgArray.Length; i++)
        {
            if (!isUnlimitedOpen && i == 0)
            {
                continue;
            }
            float dist = GetDist(i);
            if (dist < minDist)
            {
                rentIndex = i;
                minDist = dist;
            }
            SetScaleByDist(dist, i);
        }
        levelbgArray[rentIndex].transform.SetSiblingIndex(levelbgArray.Length - 1);
        return rentIndex;
    }
    /// <summary>
    /// 获得每个panelbg离中心点的距离
    /// </summary>
    /// <param name="Index"></param>
    /// <returns></returns>
    float GetDist(int Index)
    {
        // Measures from the same clamped position MoveTargetPos enforces, so panels are scaled as
        // if the scroll never went past its limits.
        float Pos = scrollrect.horizontalNormalizedPosition;
        if (Pos <= arrayPosition[0])
        {
            Pos = arrayPosition[0];
        }
        else if (Pos >= arrayPosition[arrayPosition.Length - 1])
        {
            Pos = arrayPosition[arrayPosition.Length - 1];
        }
        if (isUnlimitedOpen == false && Pos <= arrayPosition[1])
        {
            Pos = arrayPosition[1];
        }
        float dist = Mathf.Abs(Pos - arrayPosition[Index]);
        return dist;
    }

    /// <summary>
    /// 根据每个panelbg离中心的距离为其设置大小
    /// </summary>
    /// <param name="dist"></param>
    /// <param name="Index"></param>
    void SetScaleByDist(float dist, int Index)
    {
        // Within one step of the centre, the scale runs from changeScale down to oriScale; with
        // oriScale 0.8, half a step away gives 1 - 0.2 × 0.5 = 0.9. Between one and two steps it
        // stays at oriScale. Further away, the panel is hidden.
        float perDist = Mathf.Abs(arrayPosition[1] - arrayPosition[2]);
        if (dist < perDist)
        {
            levelbgArray[Index].gameObject.SetActive(true);
            float conDist = dist / perDist;
            float scale = changeScale.x - (changeScale.x - oriScale.x) * conDist;
            levelbgArray[Index].transform.localScale = new Vector3(scale, scale, scale);
        }
        else if (dist < perDist * 2)
        {
            levelbgArray[Index].gameObject.SetActive(true);
            levelbgArray[Index].transform.localScale = oriScale;
        }
        else
        {
            levelbgArray[Index].gameObject.SetActive(false);
        }
    }

    public void OnBeginDrag(PointerEventData eventData)
    {
        if (isAllActivity)
        {
            // Remembers where the drag began so OnEndDrag can measure it, and stops any glide in
            // progress.
            startPanelPos = scrollrect.horizontalNormalizedPosition;
            IsCanScroll = false;
            levelMainScr.PlayAudioSource("scroller");
        }
        isDrag = true;

        // The chooser is moved out on drag start and again on every drag event.
        subLevelSelector.MoveOut();
    }

    public void OnDrag(PointerEventData eventData)
    {
        if (isAllActivity)
        {
            CountScale();
        }

        subLevelSelector.MoveOut();
    }

    public void OnEndDrag(PointerEventData eventData)
    {
        isDrag = false;
        if (isAllActivity)
        {
            endPanelPos = scrollrect.horizontalNormalizedPosition;
            float fMoveDir = endPanelPos - startPanelPos;
            float absMoveDir = Mathf.Abs(fMoveDir);
            // Moves under 0.008 just re-centre the current panel. Larger moves go one panel in the
            // drag direction plus one more per whole step dragged: with a step of 1/9, a drag of
            // +0.25 moves three panels.
            if (absMoveDir > 0.008f)
            {
                int preIndex = (int)(absMoveDir / Mathf.Abs(arrayPosition[1] - arrayPosition[0]));
                if (fMoveDir >= 0)
                {
                    currentIndex++;
                    currentIndex += (int)preIndex;
                    if (currentIndex > arrayPosition.Length - 1)
                        currentIndex = arrayPosition.Length - 1;
                }
                else if (fMoveDir < 0)
                {
                    currentIndex--;
                    currentIndex -= (int)preIndex;
                    // Clamped to 0, or to 1 while the unlimited panel is locked; the forward case
                    // is clamped to the last index.
                    if (currentIndex <= 0)
                        currentIndex = 0;
                    if (!isUnlimitedOpen && currentIndex < 1)
                        currentIndex = 1;
                }
            }
            PenalMove(currentIndex);
        }
    }
    /// <summary>
    /// Also freezes snapping, since MoveTargetPos and PenalMove check isAllActivity.
    /// </summary>
    public void SetUIActivity(bool b)
    {
        scrollrect.enabled = b;
        isAllActivity = b;
    }


}
