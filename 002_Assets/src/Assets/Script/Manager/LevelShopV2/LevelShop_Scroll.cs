/*
 * Drives a horizontal ScrollRect that pages through the children of a panel and snaps to fixed
 * normalized positions. Awake collects the panels and builds arrayPosition. The page buttons and
 * the end of a drag set currentIndex and targetPos and raise IsCanScroll. Update then eases
 * horizontalNormalizedPosition toward targetPos until the step speed becomes tiny, and starting a
 * drag cancels any easing in progress.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class LevelShop_Scroll : MonoBehaviour, IBeginDragHandler, IEndDragHandler {
    private GameObject mainCanvas;
    private bool IsCanScroll;
    private ScrollRect scrollrect;
    private int currentIndex;
    private GameObject[] panelObj;
    private GameObject panelPar;
    private float targetPos;
    private float SmoothSpeed;

    private float startPosition = 0.0f;
    private float endPosition = 0.0f;

    private LevelShopMain levelshopScr;

    private float[] arrayPosition;

    /// <summary>
    /// Needs a Canvas-tagged object with bg/Level_Scroll_Panel/Panel under it and a
    /// MainCamera-tagged object carrying LevelShopMain. displayCount must be set before
    /// GetPenalArra, because it sizes the stop array.
    /// </summary>
    void Awake() {
        IsCanScroll = false;
        scrollrect = GetComponent<ScrollRect>();

        mainCanvas = GameObject.FindGameObjectWithTag("Canvas");

        panelPar = mainCanvas.transform.FindChild("bg/Level_Scroll_Panel/Panel").gameObject;
        levelshopScr = GameObject.FindGameObjectWithTag("MainCamera").GetComponent<LevelShopMain>();

        currentIndex = 0;

        displayCount = 4;
        SmoothSpeed = 1.5f;

        GetPenalArra();
    }

    // Use this for initialization
    void Start() {

    }

    // Update is called once per frame
    void Update() {
        MoveTarget();
    }

    /// <summary>
    /// 下一页
    /// </summary>
    public void Bt_NextPage() {
        levelshopScr.PlayAudioSource("bt_click", false, 1.0f);
        levelshopScr.PlayEffect("bt_click", EventSystem.current.currentSelectedGameObject.transform.position);
        
        // Wraps forward: with four stops, index 3 becomes 4 % 4 = 0, which is the first page
        // again.
        currentIndex++;
        currentIndex %= arrayPosition.Length;
        targetPos = arrayPosition[currentIndex];
        IsCanScroll = true;
    }

    /// <summary>
    /// 上一页
    /// </summary>
    public void Bt_FrontPage() {
        levelshopScr.PlayAudioSource("bt_click", false, 1.0f);
        levelshopScr.PlayEffect("bt_click", EventSystem.current.currentSelectedGameObject.transform.position);

        currentIndex--;
        if (currentIndex < 0) {
            currentIndex = arrayPosition.Length - 1;
        }
        targetPos = arrayPosition[currentIndex];
        IsCanScroll = true;
    }

    private int moveCount;
    private int displayCount;
    /// <summary>
    /// Makes one stop for each shift of the visible window. With 7 panels and displayCount 4,
    /// moveCount is 3 and the stops are 0, 0.333, 0.667 and 1.
    /// </summary>
    private void GetPenalArra() {
        int panelCount = panelPar.transform.childCount;
        panelObj = new GameObject[panelCount];
        for (int i = 0; i < panelCount; i++) {
            panelObj[i] = panelPar.transform.GetChild(i).gameObject;
        }

        moveCount = panelCount - displayCount;
        arrayPosition = new float[moveCount + 1];

        arrayPosition[0] = 0;
        for (int i = 1; i <= moveCount; i++) {
            arrayPosition[i] = (1.0f / moveCount) * i;
        }
    }

    private void MoveTarget() {
        if (IsCanScroll) {
            float veloc = 0.0f;
            // veloc is reset to 0 every frame, so the value SmoothDamp writes back is only this
            // frame's speed. Easing stops once that speed falls below 0.001 in either direction.
            scrollrect.horizontalNormalizedPosition = Mathf.SmoothDamp(scrollrect.horizontalNormalizedPosition, targetPos
                , ref veloc, Time.deltaTime * SmoothSpeed);

            if (veloc > 0) {
                if (veloc * 1000 < 1) {
                    IsCanScroll = false;
                }
            } else if (veloc < 0) {
                if (veloc * 1000 > -1) {
                    IsCanScroll = false;
                }
            }
        }
    }

    #region 方块拽动事件

    public void OnBeginDrag(PointerEventData eventData) {
        startPosition = scrollrect.horizontalNormalizedPosition;
        IsCanScroll = false;
        levelshopScr.PlayAudioSource("scroller", false, 1.0f);
        
    }

    /// <summary>
    /// Picks the direction only from whether the position grew. A drag from 0.2 to 0.35 gives 0.15
    /// and moves to the next stop, while any decrease moves back one. Unlike the buttons, a drag
    /// stops at the ends instead of wrapping.
    /// </summary>
    public void OnEndDrag(PointerEventData eventData) {
        endPosition = scrollrect.horizontalNormalizedPosition;
        float value = Mathf.Abs(endPosition) - Mathf.Abs(startPosition);

        if (value >= 0) {
            if (currentIndex < arrayPosition.Length - 1) {
                targetPos = arrayPosition[++currentIndex];
                IsCanScroll = true;
            }
        } else {
            if (currentIndex >= 1) {
                targetPos = arrayPosition[--currentIndex];
                IsCanScroll = true;
            }
        }
    }

    #endregion

    public void SetUiAcitvity(bool b) {
        scrollrect.enabled = b;
    }
}
