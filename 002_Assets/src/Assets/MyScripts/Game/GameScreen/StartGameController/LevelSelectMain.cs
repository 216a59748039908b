/*
 * Runs the level-select screen. Awake loads the saved config, audio and UI effect prefabs, then
 * reads progress from XmlHelper to set the gold label, the unlocked, crowned and cleared level
 * panels, and the hero tick. Leaving for another scene sets nextLevelName and triggers the
 * background "Out" clip; UIOutAnimation polls that clip each frame and loads the scene once it is
 * nearly done. Starting a level slides the black overlay in BlackScreenMove, which loads
 * "LevelLoading" when the overlay arrives. LevelSelect_Scroller does the panel scrolling: this
 * class calls its PenalMove and SetUIActivity, and the scroller calls back into PlayAudioSource.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using QFramework;

public class LevelSelectMain : MonoBehaviour
{
    /// <summary>
    /// Canvas that every FindChild/Find path in this class is resolved against, so those child
    /// names must exist under it.
    /// </summary>
    public Canvas mainCanvas;
    Animator animBg;
    public Sprite[] spriteTagArr;
    public GameObject levelPenal;
    GameObject[] levelPanelArr;
    Text goldText;
    public bool isOpenUnlimited;
    int clearLevel;
    int preClearLevel;
    /// <summary>
    /// Highest main-level index treated as unlocked. Awake overwrites the inspector value from the
    /// saved Level.
    /// </summary>
    public int bossClearLevel=1;
    int bossPreClearLevel;

    public GuidFinger guidFinger;
    GameObject ui_BtHero;
    bool isUnimitedOpen;
    GameObject blackbgObj;
    bool isCanMove;
    float moveSpeed;
    Vector3 targetPos;
    LevelSelect_Scroller levelSelectScr;
    bool isOutScene;
    GameObject buyLevelObj;
    Animator animBuyPanel;
    bool isBuyPenalOut;
    int openNum;
    bool isLevelAniamation;
    GameObject[] rotationBgArr;
    Transform penal_FailBuy;
    Animator anim_FailBuy;
    Button bt_Back;
    Button bt_Shop;
    Button bt_Hero;

    AudioSource audioMain;
    public AudioSource audioBG;
    Transform blackMask;
    bool isFirstEnter;
    Animator anim_Crown;
    string nextLevelName;

    public SubLevelChoose subLevelControler;

    void Awake()
    {
        Time.timeScale = 1;
        XmlHelper.GetInstance().ReadeConfigFile();
        GameResourse.GetInstance().LoadAudioResourses();
        GameResourse.GetInstance().LoadUIEffectPrefabs();

        // A saved Level of 1000 or more is divided by 1000 (3005 gives 3); smaller values are used
        // as they are (4 gives 4).
        clearLevel = XmlHelper.GetInstance().Level;
        if (clearLevel >= 1000)
        {
            bossClearLevel = clearLevel / 1000;
        }
        else
        {
            bossClearLevel = clearLevel;
        }
        goldText = GameObject.Find("goldText").GetComponent<Text>();
        goldText.text = XmlHelper.GetInstance().Golds.ToString();

        // Read from the level1 record; only NewGameGuider looks at it.
        isFirstEnter = XmlHelper.GetInstance().dic_levelInfo["level1"].isnew;

        animBg = mainCanvas.transform.FindChild("BG").GetComponent<Animator>();
        audioBG = animBg.GetComponent<AudioSource>();
        audioMain = gameObject.GetComponent<AudioSource>();

        targetPos = new Vector3(0, 0, 0);
        blackbgObj = mainCanvas.transform.FindChild("blackbg").gameObject;
        isCanMove = false;
        // Used by MoveTowards as a per-frame step and not scaled by deltaTime, so the overlay
        // moves 200 units every frame whatever the frame rate.
        moveSpeed = 200;
        isOutScene = false;
        levelSelectScr = mainCanvas.transform.FindChild("BG/Level_Scroll_Panel").GetComponent<LevelSelect_Scroller>();
        buyLevelObj = mainCanvas.transform.FindChild("BuyLevel").gameObject;
        animBuyPanel = buyLevelObj.GetComponent<Animator>();
        ui_BtHero = mainCanvas.transform.FindChild("BG/heroButton").gameObject;
        isBuyPenalOut = false;

        isLevelAniamation = false;


        penal_FailBuy = mainCanvas.transform.Find("penal_FailBuy");
        anim_FailBuy = penal_FailBuy.GetComponent<Animator>();
        bt_Hero = animBg.transform.Find("heroButton").GetComponent<Button>();
        bt_Shop = animBg.transform.Find("shopButton").GetComponent<Button>();
        bt_Back = animBg.transform.Find("bt_back").GetComponent<Button>();


        isUnimitedOpen = false;
        blackMask = mainCanvas.transform.Find("blackMask1");


        // These run last because they use audioMain, audioBG, levelPenal children, bossClearLevel
        // and ui_BtHero, which are all set above.
        SetAudioSource();
        InitLevelPanel();
        InitButton();
    }
	void Start ()
    {
        NewGameGuidBuyHero();
        MSDKtest.Instance.ShowStartAdView();
    }

    /// <summary>
    /// Shows the guide finger only while the "buyhero" guide is not done, the archer has no weapon
    /// and at least 50 gold is saved; in every other case the finger is hidden.
    /// </summary>
    void NewGameGuidBuyHero()
    {
        if(XmlHelper.GetInstance().dic_GuideInfo["buyhero"].isDone == false && XmlHelper.GetInstance().dic_HeroInfo["archer"].weapon == false
            && XmlHelper.GetInstance().Golds >= 50)
        {
            guidFinger.gameObject.SetActive(true);
            guidFinger.SetBeginPoint(new Vector3(59, -54, -39));
            guidFinger.SetEndPoint(new Vector3(14, -15, -39));
        }
        else
        {
            guidFinger.gameObject.SetActive(false);
        }
    }
	void Update ()
    {
        GetKey();
        BlackScreenMove();
        UIOutAnimation();
        UIAnimation();
    }

    void BlackScreenMove()
    {
        if (isCanMove && blackbgObj)
        {
            // Closes in on targetPos (the local origin) 200 units per frame, so an overlay
            // starting 600 units right of it arrives on the third frame.
            blackbgObj.transform.localPosition = Vector3.MoveTowards(blackbgObj.transform.localPosition, targetPos, moveSpeed);
            // Only the x axis ends the slide. The scene to load afterwards was already stored in
            // LoadSceneMain by the button that set isCanMove.
            if (blackbgObj.transform.localPosition.x <= targetPos.x)
            {
                isCanMove = false;
                SceneManager.LoadScene("LevelLoading");
            }
        }
    }

    void UIOutAnimation()
    {
        //BuyPanel
        if (isBuyPenalOut)
        {
            AnimatorStateInfo asi = animBuyPanel.GetCurrentAnimatorStateInfo(0);
            // Deactivates the buy panel only once its out clip has played 95 %, so the panel stays
            // visible while it animates away.
            if (asi.IsName("BuyLevelBg_out") && asi.normalizedTime >= 0.95f)
            {
                isBuyPenalOut = false;
                buyLevelObj.SetActive(false);
            }
        }

        //Bg
        if (isOutScene)
        {
            AnimatorStateInfo asi = animBg.GetCurrentAnimatorStateInfo(0);
            // Loading waits on the same 95 % mark, so the background finishes sliding out before
            // the scene changes. isOutScene is cleared only after LoadScene is called.
            if (asi.IsName("levelselect_out") && asi.normalizedTime >= 0.95f)
            {
                SceneManager.LoadScene(nextLevelName);
                isOutScene = false;
            }
        }
    }
    void GetKey()
    {
        // Escape does the same as Bt_Back but plays no sound and leaves the sub-level chooser
        // where it is. The isOutScene check stops repeated presses from retriggering the clip.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            if (isOutScene == false)
            {
                nextLevelName = "LevelStart";
                animBg.SetTrigger("Out");
                isOutScene = true;
            }
        }
    }
    /// <summary>
    /// 按钮和Hero对号初始化
    /// </summary>
    void InitButton()
    {
        // Each child of the hero button is named after a hero. Only the child whose name equals
        // the saved useHero is shown, so if no name matches, all are hidden.
        string useHero = XmlHelper.GetInstance().useHero;
        for (int i = 0; i < ui_BtHero.transform.childCount; i++)
        {
            if (useHero == ui_BtHero.transform.GetChild(i).name)
            {
                ui_BtHero.transform.GetChild(i).gameObject.SetActive(true);
            }
            else
            {
                ui_BtHero.transform.GetChild(i).gameObject.SetActive(false);
            }
        }
    }
    //层级界面初始<按钮初始/勋章初始/锁关/进度情况初始>
    void InitLevelPanel()
    {
        // Panel index 0 is the unlimited panel and indexes 1..bossClearLevel are unlocked levels,
        // so levelPenal must have more than bossClearLevel children. Crowns counted here decide
        // whether the unlimited panel opens.
        int childCount = levelPenal.transform.childCount;
        levelPanelArr = new GameObject[childCount];
        for (int i = 0; i < childCount; i++)
        {
            levelPanelArr[i] = levelPenal.transform.GetChild(i).gameObject;
        }

        if (XmlHelper.GetInstance().dic_levelInfo["level1"].clear == true)
        {
            levelPanelArr[0].SetActive(true);
        }

        int openNum = 0;
        // For each unlocked level, shows bg1 and hides bg2. It then shows the crown icon if the
        // level's record has crown set (and counts it), and the finished mark if clear is set.
        for (int i = 1; i < bossClearLevel+1; i++)
        {
            levelPanelArr[i].transform.FindChild("bg1").gameObject.SetActive(true);
            bool isCrown =  XmlHelper.GetInstance().dic_levelInfo["level"+(i).ToString ()].crown;
            bool isClear = XmlHelper.GetInstance().dic_levelInfo["level" + (i).ToString()].clear;
            if (isCrown == true)
            {
                levelPanelArr[i].transform.FindChild("bg1/grown").gameObject.SetActive(true);
                openNum++;
            }
            if (isClear == true)
            {
                levelPanelArr[i].transform.FindChild("bg1/wancheng").gameObject.SetActive(true);
            }
            levelPanelArr[i].transform.FindChild("bg2").gameObject.SetActive(false);

        }
        // Hides the key icon on locked panels from bossClearLevel+1 up to the one before the last
        // panel. With 12 panels and bossClearLevel 3, that is indexes 4 to 10.
        for (int i = bossClearLevel + 1; i < levelPanelArr.Length-1; i++)
        {
            levelPanelArr[i].transform.Find("bg2/key").gameObject.SetActive(false);
        }

        Transform arrTrans = levelPanelArr[0].transform.Find("bg1/crownArr");
        anim_Crown = arrTrans.GetComponent<Animator>();
        // Lights one gold crown slot on the unlimited panel per crowned level, capped at 6: with 4
        // crowns, slots 0 to 3 turn gold.
        for (int i = 0; i < openNum; i++)
        {
            if (i >= 6)
                break;
            arrTrans.GetChild(i).Find("gold").gameObject.SetActive(true);
        }
        // Six or more crowns unlock the unlimited panel. It switches to its bg1 face, shows the
        // medal toggles stored on the level0 record, and sets isUnimitedOpen, which Bt_SelectLevel
        // requires before it will start level 0.
        if (openNum >= 6)
        {
            Transform tempTrans = levelPanelArr[0].transform.FindChild("bg1");
            tempTrans.gameObject.SetActive(true);
            levelPanelArr[0].transform.FindChild("bg2").gameObject.SetActive(false);
            if(XmlHelper.GetInstance().dic_levelInfo["level0"].archerMedal == true)
            {
                tempTrans.Find("archerme").GetComponent<Toggle>().isOn = true;
            }
            if (XmlHelper.GetInstance().dic_levelInfo["level0"].casterMedal == true)
            {
                tempTrans.Find("casterme").GetComponent<Toggle>().isOn = true;
            }
            if (XmlHelper.GetInstance().dic_levelInfo["level0"].robotMedal == true)
            {
                tempTrans.Find("robotme").GetComponent<Toggle>().isOn = true;
            }
            if (XmlHelper.GetInstance().dic_levelInfo["level0"].saberMedal == true)
            {
                tempTrans.Find("saberme").GetComponent<Toggle>().isOn = true;
            }
            isUnimitedOpen = true;
            ReaportAchievement();
        }
    }

    public void ButtonShop()
    {
        PlayAudioSource("bt_click");
        // Only this handler checks that a UI object is selected before spawning the click effect
        // at its position.
        if (EventSystem.current.currentSelectedGameObject)
        {
            PlayEffect("bt_click", EventSystem.current.currentSelectedGameObject.transform.position);
        }
        // Also hides the mask and slides the fail-buy panel out, so the shop can be reached while
        // that panel is open.
        blackMask.gameObject.SetActive(false);
        anim_FailBuy.SetBool("Out", true);
        if (isOutScene == false)
        {
            nextLevelName = "LevelShop";
            animBg.SetTrigger("Out");
            isOutScene = true;
            // subLevelControler is optional; when set, its panel is moved out together with the
            // background.
            if (subLevelControler != null)
                subLevelControler.MoveOut();
        }
    }
    public void ButtonHero()
    {
        PlayAudioSource("bt_click");
        PlayEffect("bt_click", EventSystem.current.currentSelectedGameObject.transform.position);
        if (isOutScene == false)
        {
            nextLevelName = "LevelHero";
            animBg.SetTrigger("Out");
            isOutScene = true;
            if (subLevelControler != null)
                subLevelControler.MoveOut();
        }
    }
    /// <summary>
    /// Starts a sub-level directly: level 3 stores "Level3" and 3 in LoadSceneMain. It then shows
    /// the black overlay, whose slide ends in loading "LevelLoading".
    /// </summary>
    public void Bt_SelectLevel_Sub(int level)
    {
        PlayAudioSource("bt_click");
        string sceneName = "Level" + level.ToString();
        LoadSceneMain.SceneNumber = sceneName;
        LoadSceneMain.SceneLevel = level;
        blackbgObj.SetActive(true);
        isCanMove = true;
    }
    public void Bt_SelectLevel(int level)
    {
        PlayAudioSource("bt_click");
        // A tap acts on a level only if that panel is already centred and its index is not above
        // bossClearLevel; tapping any other panel just scrolls to it.
        if (levelSelectScr.CurrentIndex == level && this.bossClearLevel >= levelSelectScr.CurrentIndex)
        {
            // Only level 0 is handled here. It loads if six crowns opened it, and otherwise shakes
            // the crown row and shows the locked notice. Centred levels 1 and up do nothing in
            // this method.
            if (level == 0 && isUnimitedOpen == true)
            {
                string sceneName = "Level" + level.ToString();
                LoadSceneMain.SceneNumber = sceneName;
                LoadSceneMain.SceneLevel = level;
                blackbgObj.SetActive(true);
                isCanMove = true;
            }
            else if (level == 0 && isUnimitedOpen == false)
            {
                AnimCrownShake();
            }
        }
        else
        {
            levelSelectScr.PenalMove(level);
        }
    }

    public void Bt_KeyBuyLevel(int level)
    {
    }
    public void Bt_KeyBuyLevel_Out()
    {
        blackMask.gameObject.SetActive(false);
        PlayEffect("bt_click", EventSystem.current.currentSelectedGameObject.transform.position);
        PlayAudioSource("bt_click");
        animBuyPanel.SetTrigger("Out");
        // Lets UIOutAnimation deactivate the buy panel after its out clip; the back, hero, shop
        // and scroller input is turned back on.
        isBuyPenalOut = true;
        SetUiActivity(true);
    }

    public void Bt_SureBuyLevel()
    {
        PlayAudioSource("bt_buy1");
        PlayEffect("bt_click", EventSystem.current.currentSelectedGameObject.transform.position);
        CloseBuyKeyPanel();

        // Locks the screen and shows the mask before paying. If payment is not possible,
        // Paying(true) undoes this at once; otherwise PayFail undoes it on failure.
        Paying(false);
        if (PayController.GetInstance().CanPayment())
        {
            //开始充值流程
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                PayController.GetInstance().Pay(MoneyInfo.gold1.desc, "Main Camera", "Buy_Level_Succ", string.Empty, 60, PayFail);
            }
            else if (Application.platform == RuntimePlatform.Android)
            {
                PayController.GetInstance().Pay(MoneyInfo.gold1.desc, MoneyInfo.gold6PidMoney, "Main Camera", "Buy_Level_Succ", string.Empty, PayFail);
            }
            else if (Application.platform == RuntimePlatform.WindowsPlayer || Application.platform == RuntimePlatform.WindowsEditor)
            {
                // On Windows player or editor, the success handler is called directly with no
                // payment.
                Buy_Level_Succ();
            }
        }
        else
        {
            Paying(true);
        }
    }

    void CloseBuyKeyPanel()
    {
        animBuyPanel.SetTrigger("Out");
        isBuyPenalOut = true;
    }
    void Buy_Level_Succ()
    {
        
    }

    void UIAnimation()
    {
        if (isLevelAniamation)
        {
            Vector3[] speedVArr = new Vector3[rotationBgArr.Length];
            for (int i = 0; i < rotationBgArr.Length; i++)
            {
                rotationBgArr[i].transform.localEulerAngles = Vector3.SmoothDamp(rotationBgArr[i].transform.localEulerAngles, new Vector3(0, 360, 0), ref speedVArr[i], Time.deltaTime * 6f);
            }
            for (int i = 0; i < rotationBgArr.Length; i++)
            {
                if (speedVArr[i].y <= 1000f)
                {
                    rotationBgArr[i].transform.FindChild("bg1").gameObject.SetActive(true);
                    rotationBgArr[i].transform.FindChild("bg2").gameObject.SetActive(false);
                }
                if (speedVArr[i].y <= 5f)
                {
                    isLevelAniamation = false;
                    rotationBgArr[i].transform.localEulerAngles = new Vector3(0, 0, 0);
                }
            }
        }
    }
    public void Bt_Back()
    {
        PlayAudioSource("bt_click");
        PlayEffect("bt_click", EventSystem.current.currentSelectedGameObject.transform.position);
        if (isOutScene == false)
        {
            nextLevelName = "LevelStart";
            animBg.SetTrigger("Out");
            isOutScene = true;
            if (subLevelControler != null)
                subLevelControler.MoveOut();
        }
    }
    /// <summary>
    /// Resets the fail-buy panel to its new-gift face and switches to the goods face when saved
    /// Money is above 0. It then sends the buy panel out, brings the fail-buy panel in and locks
    /// the rest of the UI.
    /// </summary>
    void PopFailBuyPenal()
    {
        PlayAudioSource("bt_click");
        SetPushContent();
        if (!penal_FailBuy.gameObject.activeSelf)
        {
            penal_FailBuy.gameObject.SetActive(true);
        }
        if (XmlHelper.GetInstance().Money > 0)
        {
            penal_FailBuy.Find("newgift").gameObject.SetActive(false);
            penal_FailBuy.Find("goods").gameObject.SetActive(true);
        }

        animBuyPanel.SetTrigger("Out");
        isBuyPenalOut = true;
        anim_FailBuy.SetBool("Out", false);
        SetUiActivity(false);
    }
    public void Bt_CloseFailBuyPenal()
    {
        PlayAudioSource("bt_click");
        PlayEffect("bt_click", EventSystem.current.currentSelectedGameObject.transform.position);
        blackMask.gameObject.SetActive(false);
        anim_FailBuy.SetBool("Out", true);
        SetUiActivity(true);
    }
    /// <summary>
    /// Toggles the three screen buttons and, through the scroller, both its ScrollRect and its
    /// isAllActivity gate.
    /// </summary>
    void SetUiActivity(bool b)
    {
        bt_Back.enabled = b;
        bt_Hero.enabled = b;
        bt_Shop.enabled = b;
        levelSelectScr.SetUIActivity(b);
    }
    void SetAudioSource()
    {
        if (audioMain && audioBG)
        {            
            // With sound off, both sources are disabled, which also makes every later
            // PlayAudioSource call do nothing.
            if (!XmlHelper.GetInstance().SoundIsOn)
            {
                audioMain.enabled = false;
                audioBG.enabled = false;
            }
            else
            {
                AudioClip clip;
                // Background music loops on audioMain at 0.7 volume, but only if "level_other" is
                // among the loaded clips.
                if (GameResourse.GetInstance().dicAudio.TryGetValue("level_other", out clip))
                {
                    audioMain.volume = 0.7f;
                    audioMain.clip = clip;
                    audioMain.loop = true;
                    audioMain.Play();
                }
            }
        }
    }
    public void PlayAudioSource(string MuName,bool loop = false)
    {
        AudioClip clip;
        // Effects share audioBG, so each call replaces the clip playing there. Unknown clip names
        // are ignored.
        if (audioBG && audioBG.enabled)
        {           
            if (GameResourse.GetInstance().dicAudio.TryGetValue(MuName, out clip))
            {
                audioBG.clip = clip;
                audioBG.loop = loop;
                audioBG.Play();
            }
        }
    }
    void SetPushContent()
    {
        penal_FailBuy.Find("newgift").gameObject.SetActive(true);
        penal_FailBuy.Find("goods").gameObject.SetActive(false);
    }

    void PlayEffect(string name, Vector3 pos, float time = 0.6f)
    {
        // Takes the effect from the object pool. If the pool returns nothing, no effect is shown;
        // otherwise it is activated and given a lifetime that defaults to 0.6 seconds.
        GameObject effectObj = ObjectPool.GetInstance().GetObject(name, pos, Quaternion.identity, ObjectPool.PrefabType.UIEffect);
        if (effectObj == null)
            return;
        effectObj.SetActive(true);
        UIEffect_Controller effectScr = effectObj.GetComponent<UIEffect_Controller>();
        effectScr.destroyTime = time;
    }
    IEnumerator GoldAnimation(float delat)
    {
        // Counts the label up from its current text, which must parse as a float, by delat per
        // frame until it reaches the saved gold, then shows the exact value. From 100 to 130 with
        // delat 7 it shows 107, 114, 121, 128, 135, then 130.
        float preGold = float.Parse(goldText.text);
        float curGold = XmlHelper.GetInstance().Golds;
        while (preGold < curGold)
        {
            goldText.text = (preGold += delat).ToString();

            yield return new WaitForEndOfFrame();
        }
        goldText.text = XmlHelper.GetInstance().Golds.ToString();
    }
    /// <summary>
    /// Only on a first visit: locks the UI and scroller and starts a click effect every half
    /// second.
    /// </summary>
    void NewGameGuider()
    {
        if (isFirstEnter == true)
        {
            SetUiActivity(false);
            levelSelectScr.isAllActivity = false;
            StartCoroutine("EffectLauch");
        }
    }
    IEnumerator EffectLauch()
    {
        while(true)
        {
            GameObject effectObj = ObjectPool.GetInstance().GetObject("bt_click", new Vector3(0, 0, mainCanvas.planeDistance), Quaternion.identity, ObjectPool.PrefabType.UIEffect);
            effectObj.SetActive(true);
            yield return new WaitForSeconds(0.5f);
        }
    }


    void PayFail()
    {
        Paying(true);

    }

    /// <summary>
    /// Turns the argument around for the mask: Paying(false) disables the buttons and shows
    /// blackMask, and Paying(true) enables them and hides it.
    /// </summary>
    void Paying(bool b)
    {
        SetUiActivity(b);

        if (b)
        {
            b = false;
        }
        else
        {
            b = true;
        }
        blackMask.gameObject.SetActive(b);
        return;
    }
    void ReaportAchievement()
    {
    }
    /// <summary>
    /// anim_Crown is set in InitLevelPanel from the unlimited panel's crown row. The locked notice
    /// is shown here and hidden again by HideBtUnlimitLocked.
    /// </summary>
    void AnimCrownShake()
    {
        if (anim_Crown)
        {
            anim_Crown.SetTrigger("Shake");
        }
        mainCanvas.transform.FindChild("BG/bt_unlimitLocked").gameObject.SetActive(true);
    }
    public void HideBtUnlimitLocked()
    {
        mainCanvas.transform.FindChild("BG/bt_unlimitLocked").gameObject.SetActive(false);
    }
    void OnApplicationQuit()
    {
        MSDKtest.Instance.UnityDestroy();
    }
    /// <summary>
    /// 游戏暂停设定
    /// </summary>
    /// <param name="bPause"></param>
    void OnApplicationPause(bool bPause)
    {
        // Losing focus reports offline with the Openid and Userid, then calls UnityPause;
        // regaining focus reports online and calls UnityResume.
        if (bPause)
        {
            Debug.Log("OnApplicationPause True.Means game lose focus");
            HttpOp.Instance.HttpSendOffLine(MSDKtest.Instance.Openid, XmlHelper.GetInstance().Userid);
            MSDKtest.Instance.UnityPause();
        }
        else
        {
            Debug.Log("OnApplicationPause False.Means game get focus");
            HttpOp.Instance.HttpSendOnLine(MSDKtest.Instance.Openid, XmlHelper.GetInstance().Userid);
            MSDKtest.Instance.UnityResume();
        }
    }



}
