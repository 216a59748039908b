/*
 * Runs the hero shop screen. Awake reads the saved config through XmlHelper and finds the popups,
 * buttons and audio sources by fixed names. Start fills the four hero panels with owned, bought
 * and price states. After that, UI callbacks buy heroes, weapons and skills, pick the hero in use,
 * open and close popups, and start real-money gift purchases. Each gold purchase subtracts a fixed
 * price field from XmlHelper's Golds, writes the new total and an owned flag back through
 * XmlHelper, and counts the gold label toward the new value. A popup flag shared by all handlers
 * blocks further buying and navigation until the popup closes, while Update drives the seal shrink
 * and the delayed scene switch.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Collections;
using UnityEngine.EventSystems;

public class LevelHeroMain : MonoBehaviour
{
    public GuidFinger guideFinger;//新手指示器
    /// <summary>
    /// Hero panels are indexed 0 archer, 1 caster, 2 robot, 3 saber. InitCardParam and every buy
    /// handler rely on this order and on each panel having bt_hero_card, bt_weapon_card and
    /// bt_skill_card children with bt_buy, bt_bought, bt_use and seal under them.
    /// </summary>
    public GameObject[] panelArray;
    public Text goldMainText;//金币数显示

    /// <summary>
    /// The four use toggles choose the hero in use. Toggle_UseHero turns the chosen one on and
    /// locks it, and switches the other three off and unlocks them.
    /// </summary>
    public Toggle tg_archerUse;
    public Toggle tg_casterUse;
    public Toggle tg_robotUse;
    public Toggle tg_saberUse;

    private Button bt_Back;
    private Transform mainCanvas;
    /// <summary>
    /// isSealChange switches on the seal animation in SealMove. isBig2Small marks its first frame,
    /// when the seal is shown and snapped to ui_SealBigScale before it shrinks.
    /// </summary>
    private bool isSealChange;
    private bool isBig2Small;
    private float sealChangeSpeed;
    /// <summary>
    /// Seal on the card of the hero in use. InitCardParam sets it and Toggle_UseHero swaps it to
    /// the newly chosen card.
    /// </summary>
    private RectTransform ui_Seal;

    private Vector3 ui_SealBigScale;

    /// <summary>
    /// Scene load that ButtonBack starts with activation held back. UiOutAnimation releases it once
    /// the exit animation is nearly done.
    /// </summary>
    private AsyncOperation asyn;
    /// <summary>
    /// True once leaving has begun. ButtonBack then ignores further presses, and UiOutAnimation
    /// polls the exit animation while it is set.
    /// </summary>
    private bool isCanOut;
    private Animator animBg;
    private Button bt_Next;
    private Button bt_front;
    private Transform penal_FailBuy;
    private Transform penal_SuccBuy;
    private Text text_FailBuy;
    /// <summary>
    /// True while any of the three popups is open. ButtonAvailable returns its negation, so every
    /// buy handler and ButtonBack stop early while a popup is up.
    /// </summary>
    private bool isPenalWinOpen;
    private Animator anim_FailPenal;
    private Animator anim_SuccPenal;
    private ScrollRect_Controller ScrollSrc;

    //声音
    private AudioSource audioMain;//背景音乐播放
    /// <summary>
    /// Second source, on the BG object, that plays one-shot click and purchase sounds, so effects
    /// do not replace the looping music on audioMain.
    /// </summary>
    private AudioSource audioBg;
    private Transform blackMask;
    private Transform penal_Push;
    private Animator anim_Push;

    
    //四个角色的四个属性的金币
    float gold_Archer_Weapon, gold_Archer_Skill;//弓箭手装备技能
    float gold_Caster, gold_Caster_Weapon, gold_Caster_Skill;//法师英雄，武器，技能
    float gold_Robot, gold_Robot_Weapon, gold_Robot_Skill;//机器人装备技能
    float gold_Saber, gold_Saber_Weapon, gold_Saber_Skill;

    private void Awake()
    {
        // Resets the time scale so the Animator transitions and the Time.deltaTime-scaled seal
        // shrink run at normal speed. The config is read right after, before any price, panel or
        // sound step reads XmlHelper data.
        Time.timeScale = 1;
        //xml
        XmlHelper.GetInstance().ReadeConfigFile();
        //弓箭手
        gold_Archer_Weapon = 50.0f;
        // The archer weapon price of 50 matches the gold threshold in ShowGuideInfo, which shows
        // the guide finger only when this item can be afforded.
        gold_Archer_Skill = 2000.0f;
        //法师
        gold_Caster = 5000.0f;
        gold_Caster_Weapon = 1000.0f;
        gold_Caster_Skill = 2000.0f;
        //机器人
        gold_Robot = 8000.0f;
        gold_Robot_Weapon = 2000.0f;
        gold_Robot_Skill = 3000.0f;
        //剑手
        gold_Saber = 15000.0f;
        gold_Saber_Weapon = 2000.0f;
        gold_Saber_Skill = 3000.0f;

        // Audio clips must be loaded before SetAudioSource, at the end of Awake, looks up the
        // music clip. UI effect prefabs must be loaded before PlayEffect asks the pool for them.
        GameResourse.GetInstance().LoadAudioResourses();
        GameResourse.GetInstance().LoadUIEffectPrefabs();
        //界面切换利器
        mainCanvas = GameObject.FindGameObjectWithTag("Canvas").transform;
        //购买失败界面
        penal_FailBuy = mainCanvas.FindChild("penal_FailBuy");
        // All lookups use fixed child names under the object tagged Canvas. A missing child gives
        // a null here, and the next GetComponent call on it throws at startup.
        text_FailBuy = penal_FailBuy.FindChild("content").GetComponent<Text>();
        anim_FailPenal = penal_FailBuy.GetComponent<Animator>();
        // Popups start closed, so ButtonAvailable lets the first click through.
        isPenalWinOpen = false;//未弹窗
        penal_SuccBuy = mainCanvas.Find("penal_SuccBuy");
        anim_SuccPenal = penal_SuccBuy.GetComponent<Animator>();

        //首先找到游戏面板
        animBg = mainCanvas.transform.FindChild("BG").GetComponent<Animator>();
        bt_Back = mainCanvas.FindChild("BG/bt_back").GetComponent<Button>();
        // The scroll controller is kept so SetButtonEnable can freeze scrolling while a popup is
        // open.
        ScrollSrc = animBg.transform.FindChild("Middlepanel/ScrollerPanel").GetComponent<ScrollRect_Controller>();
        bt_front = mainCanvas.FindChild("BG/Middlepanel/bt/front").GetComponent<Button>();
        bt_Next = mainCanvas.FindChild("BG/Middlepanel/bt/next").GetComponent<Button>();
        audioMain = GetComponent<AudioSource>();
        audioBg = animBg.GetComponent<AudioSource>();

        // No exit is in progress and no scene load is pending until ButtonBack or Bt_Shop sets
        // these.
        isCanOut = false;
        asyn = null;

        //黑色遮罩层
        blackMask = mainCanvas.Find("blackMask1");
        // Top-up offer that PopPushPenal opens whenever a purchase lacks gold.
        penal_Push = mainCanvas.Find("penal_Push");
        anim_Push = penal_Push.GetComponent<Animator>();

        //游戏声音配置
        SetAudioSource();
    }

    /// <summary>
    /// Runs after Awake has read the config, so the gold label and card states show saved data.
    /// InitCardParam assigns ui_Seal, which SealMove and Toggle_UseHero use later.
    /// </summary>
    private void Start()
    {
        //展示主角英雄ui状态
        goldMainText.text = XmlHelper.GetInstance().Golds.ToString();

        // Each new selection starts the seal at scale 4 and shrinks it toward 2. With
        // sealChangeSpeed 12 and a frame of 1/60 s, Lerp closes 12/60 = 20% of the remaining gap
        // per frame: 4 goes to 3.6, then 3.28, then 3.02.
        ui_SealBigScale = new Vector3(4, 4,4);
        isSealChange = false;
        isBig2Small=true;
        sealChangeSpeed = 12.0f;
        //初始化英雄卡参数
        InitCardParam();

        //显示新手提示信息
        ShowGuideInfo();
    }

    //显示新手提示信息
    void ShowGuideInfo()
    {
        // The finger shows only while three things hold: the buy-skill guide step is undone, the
        // archer weapon is not owned, and Golds is at least 50, the archer weapon price. Otherwise
        // it is hidden. Start and PopSuccBuyPanel both call this method, so the check runs again
        // after each successful purchase.
        if (!XmlHelper.GetInstance().dic_GuideInfo["buyskill"].isDone&&!XmlHelper.GetInstance().dic_HeroInfo["archer"].weapon&&XmlHelper.GetInstance().Golds>=50)
        {
            guideFinger.gameObject.SetActive(true);
            //设置新手指示器起始点
            guideFinger.SetBeginPoint(new Vector3(14,-215,-15));
            guideFinger.SetEndPoint(new Vector3(14, -179, -15));
        }
        else
        {
            guideFinger.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Both steps run every frame, but each returns at once unless its own flag is set.
    /// </summary>
    private void Update()
    {
        //动画实现部分
        SealMove();
        //退出updata中处理
        UiOutAnimation();
    }

    //退出动画
    private void UiOutAnimation()
    {
        // Checks animator layer 0 each frame. Activation waits until the levelhero_out state is at
        // least 95% through, so the new scene does not cut the exit animation short.
        if (isCanOut)
        {
            AnimatorStateInfo asi = animBg.GetCurrentAnimatorStateInfo(0);
            if (asi.IsName("levelhero_out") && asi.normalizedTime >= 0.95f)
            {
                // Releasing activation lets the already loading LevelSelect scene take over.
                // Clearing isCanOut makes this branch run only once.
                asyn.allowSceneActivation = true;
                isCanOut = false;
            }
        }
    }

    //封印移动实现
    private void SealMove()
    {
        if (isSealChange)
        {
            // On the first frame after a selection, the seal is shown and snapped to the big
            // scale. The flag then stays false until Toggle_UseHero sets it again.
            if (isBig2Small)
            {
                ui_Seal.gameObject.SetActive(true);
                ui_Seal.localScale = ui_SealBigScale;
                isBig2Small = false;
            }
            // Each frame lerps from the current scale, which gives an ease-out: the steps get
            // smaller as the scale nears 2.
            ui_Seal.localScale = Vector3.Lerp(ui_Seal.transform.localScale, new Vector3(2, 2, 2), Time.deltaTime * sealChangeSpeed);
            // Unity's Vector3 equality allows a tiny tolerance, so the repeated Lerp does count as
            // equal after enough frames and the animation stops.
            if (ui_Seal.localScale == new Vector3(2, 2, 2))
            {
                isSealChange = false;
            }
        }
    }

    //回到主页
    public void ButtonBack()
    {
        //播放音效
        PlayAudioSource("bt_click");
        //播放特效
        if (EventSystem.current.currentSelectedGameObject)
        {
            // The sound and click effect play before the popup check, so a click behind an open
            // popup still gets feedback but does nothing else.
            PlayEffect("bt_click", EventSystem.current.currentSelectedGameObject.transform.position, 0.6f);
        }
        //是否可以点击
        if (!ButtonAvailable())
            return;
        // Guards against a second press starting another load while the exit animation runs.
        if (!isCanOut)
        {
            animBg.SetTrigger("Out");
            isCanOut = true;
            // The load starts now but is held back from activating until UiOutAnimation sees the
            // Out animation nearly finished.
            asyn= SceneManager.LoadSceneAsync("LevelSelect");
            asyn.allowSceneActivation = false;
        }
    }

    /// <summary>
    /// 初始化英雄卡片参数
    /// </summary>
    private void InitCardParam()
    {
        string heroName=string.Empty;

        // Each index gets the hero name in panelArray's order, and the three blocks below update
        // the hero, weapon and skill cards for that hero.
        for (int i=0;i<panelArray.Length;i++)
        {
            switch (i)
            {
                case 0:
                    heroName = "archer";
                    break;
                case 1:
                    heroName="caster";
                    break;
                case 2:
                    heroName="robot";
                    break;
                case 3:
                    heroName = "saber";
                    break;
            }
            //设置英雄的状态
            if (XmlHelper.GetInstance().dic_HeroInfo[heroName].exit)
            {
                // An owned hero shows its use button. The three buyable heroes also have their
                // hero buy button hidden; the archer's is left as it is.
                if (heroName!="archer")
                {
                    panelArray[i].transform.FindChild("bt_hero_card").FindChild("bt_buy").gameObject.SetActive(false);
                }
                panelArray[i].transform.FindChild("bt_hero_card").FindChild("bt_use").gameObject.SetActive(true);
            }
            else
            {
                //设置金额
                switch (heroName)
                {
                    // An unowned hero's buy button shows its price. For example, the caster shows
                    // 5000.
                    case "caster":
                        panelArray[i].transform.FindChild("bt_hero_card").FindChild("bt_buy").GetComponentInChildren<Text>().text=gold_Caster.ToString();
                        break;
                    case "robot":
                        panelArray[i].transform.FindChild("bt_hero_card").FindChild("bt_buy").GetComponentInChildren<Text>().text= gold_Robot.ToString();
                        break;
                    case "saber":
                        panelArray[i].transform.FindChild("bt_hero_card").FindChild("bt_buy").GetComponentInChildren<Text>().text = gold_Saber.ToString();
                        break;
                }
                // For an unowned non-archer hero, the weapon and skill buy buttons are set
                // inactive at this point.
                if (heroName!="archer")
                {
                    panelArray[i].transform.Find("bt_weapon_card/bt_buy").gameObject.SetActive(false);
                    panelArray[i].transform.Find("bt_skill_card/bt_buy").gameObject.SetActive(false);
                }
            }
            //修改武器
            if (XmlHelper.GetInstance().dic_HeroInfo[heroName].weapon)
            {
                // An owned weapon swaps its buy button for the bought marker. Otherwise the buy
                // button is shown with that hero's weapon price.
                panelArray[i].transform.FindChild("bt_weapon_card").FindChild("bt_buy").gameObject.SetActive(false);
                panelArray[i].transform.FindChild("bt_weapon_card").FindChild("bt_bought").gameObject.SetActive(true);
            }
            else
            {
                panelArray[i].transform.FindChild("bt_weapon_card").FindChild("bt_buy").gameObject.SetActive(true);
                panelArray[i].transform.FindChild("bt_weapon_card").FindChild("bt_bought").gameObject.SetActive(false);
                switch (heroName)
                {
                    case "archer":
                        panelArray[i].transform.FindChild("bt_weapon_card").FindChild("bt_buy").GetComponentInChildren<Text>().text = gold_Archer_Weapon.ToString();
                        break;
                    case "caster":
                        panelArray[i].transform.FindChild("bt_weapon_card").FindChild("bt_buy").GetComponentInChildren<Text>().text = gold_Caster_Weapon.ToString();
                        break;
                    case "robot":
                        panelArray[i].transform.FindChild("bt_weapon_card").FindChild("bt_buy").GetComponentInChildren<Text>().text = gold_Robot_Weapon.ToString();
                        break;
                    case "saber":
                        panelArray[i].transform.FindChild("bt_weapon_card").FindChild("bt_buy").GetComponentInChildren<Text>().text = gold_Saber_Weapon.ToString();
                        break;
                }
            }
            //修改技能
            if (XmlHelper.GetInstance().dic_HeroInfo[heroName].skill)
            {
                // The skill card follows the same owned or priced pattern, using the skill price
                // fields.
                panelArray[i].transform.FindChild("bt_skill_card").FindChild("bt_buy").gameObject.SetActive(false);
                panelArray[i].transform.FindChild("bt_skill_card").FindChild("bt_bought").gameObject.SetActive(true);
            }
            else
            {
                panelArray[i].transform.FindChild("bt_skill_card").FindChild("bt_buy").gameObject.SetActive(true);
                panelArray[i].transform.FindChild("bt_skill_card").FindChild("bt_bought").gameObject.SetActive(false);
                switch (heroName)
                {
                    case "archer":
                        panelArray[i].transform.FindChild("bt_skill_card").FindChild("bt_buy").GetComponentInChildren<Text>().text = gold_Archer_Skill.ToString();
                        break;
                    case "caster":
                        panelArray[i].transform.FindChild("bt_skill_card").FindChild("bt_buy").GetComponentInChildren<Text>().text = gold_Caster_Skill.ToString();
                        break;
                    case "robot":
                        panelArray[i].transform.FindChild("bt_skill_card").FindChild("bt_buy").GetComponentInChildren<Text>().text = gold_Robot_Skill.ToString();
                        break;
                    case "saber":
                        panelArray[i].transform.FindChild("bt_skill_card").FindChild("bt_buy").GetComponentInChildren<Text>().text = gold_Saber_Skill.ToString();
                        break;
                }
            }
        }
        // The seal and the locked toggle go to the saved hero in use. The archer needs no
        // ownership check; the other heroes count only if owned. If no branch matches, no seal or
        // toggle is set here.
        string useHero = XmlHelper.GetInstance().useHero;
        if (useHero == "archer")
        {
            ui_Seal = panelArray[0].transform.FindChild("bt_hero_card").FindChild("seal").GetComponent<RectTransform>();
            ui_Seal.gameObject.SetActive(true);
            tg_archerUse.isOn = true;
            // Locking the current hero's toggle means the player cannot switch it off directly;
            // choosing another hero is the only way to change it.
            tg_archerUse.interactable = false;
        }
        else if (useHero == "caster" && XmlHelper.GetInstance().dic_HeroInfo["caster"].exit)
        {
            ui_Seal = panelArray[1].transform.FindChild("bt_hero_card").FindChild("seal").GetComponent<RectTransform>();
            ui_Seal.gameObject.SetActive(true);
            tg_casterUse.isOn = true;
            tg_casterUse.interactable = false;
        }
        else if (useHero == "robot" && XmlHelper.GetInstance().dic_HeroInfo["robot"].exit)
        {
            ui_Seal = panelArray[2].transform.FindChild("bt_hero_card").FindChild("seal").GetComponent<RectTransform>();
            ui_Seal.gameObject.SetActive(true);
            tg_robotUse.isOn = true;
            tg_robotUse.interactable = false;
        }
        else if (useHero == "saber" && XmlHelper.GetInstance().dic_HeroInfo["saber"].exit)
        {
            ui_Seal = panelArray[3].transform.FindChild("bt_hero_card").FindChild("seal").GetComponent<RectTransform>();
            ui_Seal.gameObject.SetActive(true);
            tg_saberUse.isOn = true;
            tg_saberUse.interactable = false;
        }
    }

    //弓箭手武器
    public void Button_Weapon_Archer()
    {
        // Every buy handler follows the same order. It plays the purchase sound and click effect,
        // returns if a popup is open, checks the balance, and then either applies the purchase or
        // opens the top-up offer.
        PlayAudioSource("bt_buy1");//购买音效
        if (EventSystem.current.currentSelectedGameObject)
        {
            PlayEffect("bt_click", EventSystem.current.currentSelectedGameObject.transform.position, 0.6f);
        }
        //是否可以点击
        if (!ButtonAvailable())
            return;

        // goldRes is the balance after paying. With Golds 120, 120 - 50 = 70, so the purchase goes
        // through. With Golds 30, the result is -20, so the top-up offer opens instead.
        float goldRes = XmlHelper.GetInstance().Golds - gold_Archer_Weapon;
        if (goldRes >= 0)
        {
            //修改游戏币
            XmlHelper.GetInstance().ChangeNodeParam("gold", goldRes.ToString());
            //武器已买是修改记录
            XmlHelper.GetInstance().ChangeNodeAttribute("archer", "weapon", "true");
            // The label counts from its current text toward the new Golds in steps of 100, one
            // step per frame.
            StartCoroutine(GoldAnimation(100.0f));
            panelArray[0].transform.FindChild("bt_weapon_card").FindChild("bt_buy").gameObject.SetActive(false);
            panelArray[0].transform.FindChild("bt_weapon_card").FindChild("bt_bought").gameObject.SetActive(true);
            // The success popup blocks further input until Bt_CloseSuccBuyPenal runs.
            PopSuccBuyPanel();
            //新手修改
            XmlHelper.GetInstance().dic_GuideInfo["buyskill"].isDone = true;
            // The guide flags change in memory and are also written as lowercase text, matching
            // the "true" strings used by the other writes. This first purchase marks both the
            // buy-skill and buy-hero guide steps done.
            XmlHelper.GetInstance().ChangeNodeAttribute("buyskill", "isdone", XmlHelper.GetInstance().dic_GuideInfo["buyskill"].isDone.ToString().ToLower());
            XmlHelper.GetInstance().dic_GuideInfo["buyhero"].isDone = true;
            XmlHelper.GetInstance().ChangeNodeAttribute("buyhero", "isdone", XmlHelper.GetInstance().dic_GuideInfo["buyhero"].isDone.ToString().ToLower());
        }
        else
        {
            PopPushPenal(goldRes);
        }
    }

    //弓箭手技能
    public void Button_Skill_Archer()
    {
        PlayAudioSource("bt_buy1");
        if (EventSystem.current.currentSelectedGameObject)
        {
            PlayEffect("bt_click", EventSystem.current.currentSelectedGameObject.transform.position, 0.6f);
        }
        //是否可以点击
        if (!ButtonAvailable())
            return;

        // Same flow as the archer weapon with the 2000 price, but without the guide updates.
        float goldRes = XmlHelper.GetInstance().Golds - gold_Archer_Skill;
        if (goldRes >= 0)
        {
            //修改游戏币
            XmlHelper.GetInstance().ChangeNodeParam("gold", goldRes.ToString());
            //技能已买是修改记录
            XmlHelper.GetInstance().ChangeNodeAttribute("archer", "skill", "true");
            StartCoroutine(GoldAnimation(100.0f));
            panelArray[0].transform.FindChild("bt_skill_card").FindChild("bt_buy").gameObject.SetActive(false);
            panelArray[0].transform.FindChild("bt_skill_card").FindChild("bt_bought").gameObject.SetActive(true);
            PopSuccBuyPanel();
        }
        else
        {
            PopPushPenal(goldRes);
        }
    }

    //法师角色购买
    public void Button_Hero_Caster()
    {
        PlayAudioSource("bt_buy1");
        if (EventSystem.current.currentSelectedGameObject)
        {
            PlayEffect("bt_click", EventSystem.current.currentSelectedGameObject.transform.position, 0.6f);
        }
        //是否可以点击
        if (!ButtonAvailable())
            return;
        // With Golds 5200, 5200 - 5000 = 200, so the caster is bought. With Golds 4000, the result
        // is -1000, so the top-up offer opens.
        float goldRes = XmlHelper.GetInstance().Golds - gold_Caster;
        if (goldRes>=0)
        {
            //修改游戏币
            XmlHelper.GetInstance().ChangeNodeParam("gold", goldRes.ToString());
            //修改角色购买状态
            XmlHelper.GetInstance().ChangeNodeAttribute("caster","exit","true");
            StartCoroutine(GoldAnimation(100.0f));
            panelArray[1].transform.FindChild("bt_hero_card").FindChild("bt_buy").gameObject.SetActive(false);
            // After buying, the hero card switches from buy to use, and the weapon and skill buy
            // buttons are shown for the newly owned hero.
            panelArray[1].transform.FindChild("bt_hero_card").FindChild("bt_use").gameObject.SetActive(true);
            panelArray[1].transform.Find("bt_weapon_card/bt_buy").gameObject.SetActive(true);
            panelArray[1].transform.Find("bt_skill_card/bt_buy").gameObject.SetActive(true);
            PopSuccBuyPanel();
            //成就
            ReaportAchievement("caster");
        }
        else
        {
            PopPushPenal(goldRes);
        }
    }

    //机器人购买
    public void Button_Hero_Robot()
    {
        PlayAudioSource("bt_buy1");
        if (EventSystem.current.currentSelectedGameObject)
        {
            PlayEffect("bt_click", EventSystem.current.currentSelectedGameObject.transform.position, 0.6f);
        }
        //是否可以点击
        if (!ButtonAvailable())
            return;
        // Same as the caster purchase with the robot price of 8000 and panel index 2.
        float goldRes = XmlHelper.GetInstance().Golds - gold_Robot;
        if (goldRes>=0)
        {
            XmlHelper.GetInstance().ChangeNodeParam("gold", goldRes.ToString());
            //修改角色购买状态
            XmlHelper.GetInstance().ChangeNodeAttribute("robot", "exit", "true");
            StartCoroutine(GoldAnimation(100.0f));
            panelArray[2].transform.FindChild("bt_hero_card").FindChild("bt_buy").gameObject.SetActive(false);
            panelArray[2].transform.FindChild("bt_hero_card").FindChild("bt_use").gameObject.SetActive(true);
            panelArray[2].transform.Find("bt_weapon_card/bt_buy").gameObject.SetActive(true);
            panelArray[2].transform.Find("bt_skill_card/bt_buy").gameObject.SetActive(true);
            PopSuccBuyPanel();
            //成就
            ReaportAchievement("robot");
        }
        else
        {
            PopPushPenal(goldRes);
        }
    }

    //剑手角色购买
    public void Button_Hero_Saber()
    {
        PlayAudioSource("bt_buy1");
        if (EventSystem.current.currentSelectedGameObject)
        {
            PlayEffect("bt_click", EventSystem.current.currentSelectedGameObject.transform.position, 0.6f);
        }
        //是否可以点击
        if (!ButtonAvailable())
            return;
        // Same as the caster purchase with the saber price of 15000 and panel index 3.
        float goldRes = XmlHelper.GetInstance().Golds - gold_Saber;
        if (goldRes>=0)
        {
            //修改游戏币
            XmlHelper.GetInstance().ChangeNodeParam("gold", goldRes.ToString());
            //修改角色购买状态
            XmlHelper.GetInstance().ChangeNodeAttribute("saber", "exit", "true");
            StartCoroutine(GoldAnimation(100.0f));
            panelArray[3].transform.FindChild("bt_hero_card").FindChild("bt_buy").gameObject.SetActive(false);
            panelArray[3].transform.FindChild("bt_hero_card").FindChild("bt_use").gameObject.SetActive(true);
            panelArray[3].transform.Find("bt_weapon_card/bt_buy").gameObject.SetActive(true);
            panelArray[3].transform.Find("bt_skill_card/bt_buy").gameObject.SetActive(true);
            PopSuccBuyPanel();
            //成就
            ReaportAchievement("saber");
        }
        else
        {
            PopPushPenal(goldRes);
        }
    }

    //法师武器
    public void Button_Weapon_Caster()
    {
        PlayAudioSource("bt_buy1");
        if (EventSystem.current.currentSelectedGameObject)
        {
            PlayEffect("bt_click", EventSystem.current.currentSelectedGameObject.transform.position, 0.6f);
        }
        //是否可以点击
        if (!ButtonAvailable())
            return;
        //是否已经买了英雄
        if (!XmlHelper.GetInstance().dic_HeroInfo["caster"].exit)
        {
            // Trying to buy gear before owning the hero opens the fail popup with a message and
            // returns before any gold changes.
            PopFailBuyPenal("先买英雄才能愉快的玩耍");
            return;
        }
        // After the early return above, the ownership part of the condition always holds, so only
        // the balance decides. The price here is 2000.
        float goldRes = XmlHelper.GetInstance().Golds - gold_Caster_Weapon;
        if (goldRes>=0&& XmlHelper.GetInstance().dic_HeroInfo["caster"].exit)
        {
            XmlHelper.GetInstance().ChangeNodeParam("gold", goldRes.ToString());
            //武器已买是修改记录
            XmlHelper.GetInstance().ChangeNodeAttribute("caster", "weapon", "true");
            StartCoroutine(GoldAnimation(100.0f));
            panelArray[1].transform.FindChild("bt_weapon_card").FindChild("bt_buy").gameObject.SetActive(false);
            panelArray[1].transform.FindChild("bt_weapon_card").FindChild("bt_bought").gameObject.SetActive(true);
            PopSuccBuyPanel();
        }
        else
        {
            PopPushPenal(goldRes);
        }
    }

    //机器人武器
    public void Button_Weapon_Robot()
    {
        PlayAudioSource("bt_buy1");
        if (EventSystem.current.currentSelectedGameObject)
        {
            PlayEffect("bt_click", EventSystem.current.currentSelectedGameObject.transform.position, 0.6f);
        }
        //是否可以点击
        if (!ButtonAvailable())
            return;
        //是否已经买了英雄
        if (!XmlHelper.GetInstance().dic_HeroInfo["robot"].exit)
        {
            PopFailBuyPenal("先买英雄才能愉快的玩耍");
            return;
        }
        // Robot weapon, price 2000, panel index 2. The same ownership gate and balance check as
        // the caster weapon apply.
        float goldRes = XmlHelper.GetInstance().Golds - gold_Robot_Weapon;
        if (goldRes>=0&& XmlHelper.GetInstance().dic_HeroInfo["robot"].exit)
        {
            XmlHelper.GetInstance().ChangeNodeParam("gold", goldRes.ToString());
            //武器已买是修改记录
            XmlHelper.GetInstance().ChangeNodeAttribute("robot", "weapon", "true");
            StartCoroutine(GoldAnimation(100.0f));
            panelArray[2].transform.FindChild("bt_weapon_card").FindChild("bt_buy").gameObject.SetActive(false);
            panelArray[2].transform.FindChild("bt_weapon_card").FindChild("bt_bought").gameObject.SetActive(true);
            PopSuccBuyPanel();
        }
        else
        {
            PopPushPenal(goldRes);
        }
    }

    //剑手武器
    public void Button_Weapon_Saber()
    {
        PlayAudioSource("bt_buy1");
        if (EventSystem.current.currentSelectedGameObject)
        {
            PlayEffect("bt_click", EventSystem.current.currentSelectedGameObject.transform.position, 0.6f);
        }
        //是否可以点击
        if (!ButtonAvailable())
            return;
        //是否已经买了英雄
        if (!XmlHelper.GetInstance().dic_HeroInfo["saber"].exit)
        {
            PopFailBuyPenal("先买英雄才能愉快的玩耍");
            return;
        }
        // Saber weapon, price 2000, panel index 3. The same ownership gate and balance check
        // apply.
        float goldRes = XmlHelper.GetInstance().Golds - gold_Saber_Weapon;
        if (goldRes >= 0 && XmlHelper.GetInstance().dic_HeroInfo["saber"].exit)
        {
            XmlHelper.GetInstance().ChangeNodeParam("gold", goldRes.ToString());
            //武器已买是修改记录
            XmlHelper.GetInstance().ChangeNodeAttribute("saber", "weapon", "true");
            StartCoroutine(GoldAnimation(100.0f));
            panelArray[3].transform.FindChild("bt_weapon_card").FindChild("bt_buy").gameObject.SetActive(false);
            panelArray[3].transform.FindChild("bt_weapon_card").FindChild("bt_bought").gameObject.SetActive(true);
            PopSuccBuyPanel();
        }
        else
        {
            PopPushPenal(goldRes);
        }
    }

    //法师技能
    public void Button_Skill_Caster()
    {
        PlayAudioSource("bt_buy1");
        if (EventSystem.current.currentSelectedGameObject)
        {
            PlayEffect("bt_click", EventSystem.current.currentSelectedGameObject.transform.position, 0.6f);
        }
        //是否可以点击
        if (!ButtonAvailable())
            return;
        //是否已经买了英雄
        if (!XmlHelper.GetInstance().dic_HeroInfo["caster"].exit)
        {
            PopFailBuyPenal("先买英雄才能愉快的玩耍");
            return;
        }
        // Caster skill, price 2000, panel index 1. The hero must be owned first.
        float goldRes = XmlHelper.GetInstance().Golds-gold_Caster_Skill;
        if (goldRes>=0&&XmlHelper.GetInstance().dic_HeroInfo["caster"].exit)
        {
            //修改游戏币
            XmlHelper.GetInstance().ChangeNodeParam("gold", goldRes.ToString());
            //技能已买是修改记录
            XmlHelper.GetInstance().ChangeNodeAttribute("caster", "skill", "true");
            StartCoroutine(GoldAnimation(100.0f));
            panelArray[1].transform.FindChild("bt_skill_card").FindChild("bt_buy").gameObject.SetActive(false);
            panelArray[1].transform.FindChild("bt_skill_card").FindChild("bt_bought").gameObject.SetActive(true);
            PopSuccBuyPanel();
        }
        else
        {
            PopPushPenal(goldRes);
        }
    }

    //机器人技能
    public void Button_Skill_Robot()
    {
        PlayAudioSource("bt_buy1");
        if (EventSystem.current.currentSelectedGameObject)
        {
            PlayEffect("bt_click", EventSystem.current.currentSelectedGameObject.transform.position, 0.6f);
        }
        //是否可以点击
        if (!ButtonAvailable())
            return;
        //是否已经买了英雄
        if (!XmlHelper.GetInstance().dic_HeroInfo["robot"].exit)
        {
            PopFailBuyPenal("先买英雄才能愉快的玩耍");
            return;
        }
        // Robot skill, price 3000, panel index 2. The hero must be owned first.
        float goldRes = XmlHelper.GetInstance().Golds - gold_Robot_Skill;
        if (goldRes>=0&& XmlHelper.GetInstance().dic_HeroInfo["robot"].exit)
        {
            //修改游戏币
            XmlHelper.GetInstance().ChangeNodeParam("gold", goldRes.ToString());
            //技能已买是修改记录
            XmlHelper.GetInstance().ChangeNodeAttribute("robot", "skill", "true");
            StartCoroutine(GoldAnimation(100.0f));
            panelArray[2].transform.FindChild("bt_skill_card").FindChild("bt_buy").gameObject.SetActive(false);
            panelArray[2].transform.FindChild("bt_skill_card").FindChild("bt_bought").gameObject.SetActive(true);
            PopSuccBuyPanel();
        }
        else
        {
            PopPushPenal(goldRes);
        }
    }

    //剑手技能
    public void Button_Skill_Saber()
    {
        PlayAudioSource("bt_buy1");
        if (EventSystem.current.currentSelectedGameObject)
        {
            PlayEffect("bt_click", EventSystem.current.currentSelectedGameObject.transform.position, 0.6f);
        }
        //是否可以点击
        if (!ButtonAvailable())
            return;
        //是否已经买了英雄
        if (!XmlHelper.GetInstance().dic_HeroInfo["saber"].exit)
        {
            PopFailBuyPenal("先买英雄才能愉快的玩耍");
            return;
        }
        // Saber skill, price 3000, panel index 3. The hero must be owned first.
        float goldRes = XmlHelper.GetInstance().Golds - gold_Saber_Skill;
        if (goldRes >= 0 && XmlHelper.GetInstance().dic_HeroInfo["saber"].exit)
        {
            //修改游戏币
            XmlHelper.GetInstance().ChangeNodeParam("gold", goldRes.ToString());
            //技能已买是修改记录
            XmlHelper.GetInstance().ChangeNodeAttribute("saber", "skill", "true");
            StartCoroutine(GoldAnimation(100.0f));
            panelArray[3].transform.FindChild("bt_skill_card").FindChild("bt_buy").gameObject.SetActive(false);
            panelArray[3].transform.FindChild("bt_skill_card").FindChild("bt_bought").gameObject.SetActive(true);
            PopSuccBuyPanel();
        }
        else
        {
            PopPushPenal(goldRes);
        }
    }


    /// <summary>
    /// 选择主英雄的Tg响应函数
    /// </summary>
    /// <param name="heroName"></param>
    public void Toggle_UseHero(string heroName)
    {
        // Each case acts only when its own toggle is on, so a call for a toggle that was just
        // switched off changes nothing.
        switch(heroName)
        {
            case "archer":
                if (tg_archerUse.isOn)
                {
                    PlayAudioSource("bt_heroChange");//播放英雄选择转换音效
                    // The chosen toggle hides its Image and is locked. The other three show their
                    // Image, are unlocked and are switched off.
                    tg_archerUse.GetComponent<Image>().enabled = false;
                    tg_casterUse.GetComponent<Image>().enabled = true;
                    tg_robotUse.GetComponent<Image>().enabled = true;
                    tg_saberUse.GetComponent<Image>().enabled = true;
                    tg_archerUse.interactable=false;
                    tg_casterUse.isOn = false;
                    tg_casterUse.interactable = true;
                    tg_robotUse.isOn = false;
                    tg_robotUse.interactable = true;
                    tg_saberUse.isOn = false;
                    tg_saberUse.interactable = true;
                    //写入配置文件
                    XmlHelper.GetInstance().ChangeNodeAttribute("hero", "usehero", "archer");
                    //封印印章移动过渡
                    ui_Seal.gameObject.SetActive(false);
                    // The old seal is hidden, ui_Seal is pointed at the new card's seal, and the
                    // flags make SealMove show it at scale 4 and shrink it to 2.
                    ui_Seal = panelArray[0].transform.FindChild("bt_hero_card/seal").GetComponent<RectTransform>();
                    isSealChange = true;
                    isBig2Small = true;
                }
                break;
            // Same steps as the archer case, using the caster toggle, the name caster and panel
            // index 1.
            case "caster":
                if (tg_casterUse.isOn)
                {
                    PlayAudioSource("bt_heroChange");//播放英雄选择转换音效
                    tg_archerUse.GetComponent<Image>().enabled = true;
                    tg_casterUse.GetComponent<Image>().enabled = false;
                    tg_robotUse.GetComponent<Image>().enabled = true;
                    tg_saberUse.GetComponent<Image>().enabled = true;
                    tg_casterUse.interactable = false;
                    tg_archerUse.isOn = false;
                    tg_archerUse.interactable = true;
                    tg_robotUse.isOn = false;
                    tg_robotUse.interactable = true;
                    tg_saberUse.isOn = false;
                    tg_saberUse.interactable = true;
                    //写入配置文件
                    XmlHelper.GetInstance().ChangeNodeAttribute("hero", "usehero", "caster");
                    //封印印章移动过渡
                    ui_Seal.gameObject.SetActive(false);
                    ui_Seal = panelArray[1].transform.FindChild("bt_hero_card/seal").GetComponent<RectTransform>();
                    isSealChange = true;
                    isBig2Small = true;
                }
                break;
            // Same steps using the robot toggle and panel index 2.
            case "robot":
                if (tg_robotUse.isOn)
                {
                    PlayAudioSource("bt_heroChange");//播放英雄选择转换音效
                    tg_archerUse.GetComponent<Image>().enabled = true;
                    tg_casterUse.GetComponent<Image>().enabled = true;
                    tg_robotUse.GetComponent<Image>().enabled = false;
                    tg_saberUse.GetComponent<Image>().enabled = true;
                    tg_robotUse.interactable = false;
                    tg_casterUse.isOn = false;
                    tg_casterUse.interactable = true;
                    tg_archerUse.isOn = false;
                    tg_archerUse.interactable = true;
                    tg_saberUse.isOn = false;
                    tg_saberUse.interactable = true;
                    //写入配置文件
                    XmlHelper.GetInstance().ChangeNodeAttribute("hero", "usehero", "robot");
                    //封印印章移动过渡
                    ui_Seal.gameObject.SetActive(false);
                    ui_Seal = panelArray[2].transform.FindChild("bt_hero_card/seal").GetComponent<RectTransform>();
                    isSealChange = true;
                    isBig2Small = true;
                }
                break;
            // Same steps using the saber toggle and panel index 3.
            case "saber":
                if (tg_saberUse.isOn)
                {
                    PlayAudioSource("bt_heroChange");//播放英雄选择转换音效
                    tg_archerUse.GetComponent<Image>().enabled = true;
                    tg_casterUse.GetComponent<Image>().enabled = true;
                    tg_robotUse.GetComponent<Image>().enabled = true;
                    tg_saberUse.GetComponent<Image>().enabled = false;
                    tg_saberUse.interactable = false;
                    tg_casterUse.isOn = false;
                    tg_casterUse.interactable = true;
                    tg_robotUse.isOn = false;
                    tg_robotUse.interactable = true;
                    tg_archerUse.isOn = false;
                    tg_archerUse.interactable = true;
                    //写入配置文件
                    XmlHelper.GetInstance().ChangeNodeAttribute("hero", "usehero", "saber");
                    //封印印章移动过渡
                    ui_Seal.gameObject.SetActive(false);
                    ui_Seal = panelArray[3].transform.FindChild("bt_hero_card/seal").GetComponent<RectTransform>();
                    isSealChange = true;
                    isBig2Small = true;
                }
                break;
        }
    }

    /// <summary>
    /// 弹出错误购买提升面板
    /// </summary>
    /// <param name="content"></param>
    private void PopFailBuyPenal(string content)
    {
        if (EventSystem.current.currentSelectedGameObject)
        {
            PlayEffect("bt_click", EventSystem.current.currentSelectedGameObject.transform.position, 0.6f);
        }
        //显示黑色遮罩层
        blackMask.gameObject.SetActive(true);
        // Every popup opens the same way. It shows the black mask, activates the panel if needed,
        // freezes navigation, sets the popup flag, and sets the animator's Out bool to false so
        // the panel shows.
        if (!penal_FailBuy.gameObject.activeSelf)
        {
            penal_FailBuy.gameObject.SetActive(true);
        }
        //按键不可用化
        SetButtonEnable(false);
        isPenalWinOpen = true;
        anim_FailPenal.SetBool("Out", false);
        // The message passed in replaces the popup's text each time it opens.
        text_FailBuy.text = content;
    }

    /// <summary>
    /// 弹出购买成功的提示面板
    /// </summary>
    private void PopSuccBuyPanel()
    {
        // Success uses the same opening steps and then reruns ShowGuideInfo against the state at
        // that moment.
        PlayAudioSource("buy_succ");
        //显示黑色遮罩层
        blackMask.gameObject.SetActive(true);
        if (!penal_SuccBuy.gameObject.activeSelf)
        {
            penal_SuccBuy.gameObject.SetActive(true);
        }
        //按键不可用化
        SetButtonEnable(false);
        isPenalWinOpen = true;
        anim_SuccPenal.SetBool("Out", false);
        //显示新手信息
        ShowGuideInfo();
    }

    /// <summary>
    /// 关闭购买成功弹框
    /// </summary>
    public void Bt_CloseSuccBuyPenal()
    {
        // Closing reverses the opening steps. The panel object stays active; setting Out to true
        // lets its animator take it away.
        PlayAudioSource("bt_click");
        blackMask.gameObject.SetActive(false);
        if (EventSystem.current.currentSelectedGameObject)
        {
            PlayEffect("bt_click", EventSystem.current.currentSelectedGameObject.transform.position, 0.6f);
        }
        isPenalWinOpen = false;
        anim_SuccPenal.SetBool("Out", true);
        SetButtonEnable(true);
    }

    /// <summary>
    /// 关闭购买失败弹框
    /// </summary>
    public void Bt_CloseFailBuyPenal()
    {
        // Same closing steps for the fail popup.
        PlayAudioSource("bt_click");
        blackMask.gameObject.SetActive(false);
        if (EventSystem.current.currentSelectedGameObject)
        {
            PlayEffect("bt_click", EventSystem.current.currentSelectedGameObject.transform.position, 0.6f);
        }
        isPenalWinOpen = false;
        anim_FailPenal.SetBool("Out", true);
        SetButtonEnable(true);
    }

    //检测是否有弹窗
    private bool ButtonAvailable()
    {
        // False whenever any popup is open.
        if (isPenalWinOpen)
            return false;
        return true;
    }
    
    //设置滑动面板可点击程度
    private void SetButtonEnable(bool b)
    {
        // Only the Button components are disabled, so the buttons stay visible. The scroll
        // controller gets the same flag so swiping stops too.
        bt_front.enabled = b;
        bt_Next.enabled = b;
        bt_Back.enabled = b;
        ScrollSrc.SetScrollUIActivity(b);
    }

    private void SetAudioSource()
    {
        // With sound off, both sources are disabled. That also silences every later
        // PlayAudioSource call, because it checks audioBg.enabled.
        if (!XmlHelper.GetInstance().SoundIsOn)
        {
            audioBg.enabled = false;
            audioMain.enabled = false;
        }
        else
        {
            AudioClip audioclip;
            // If level_other is missing from dicAudio, no music plays and nothing else changes.
            if (GameResourse.GetInstance().dicAudio.TryGetValue("level_other", out audioclip))
            {
                audioMain.volume = 0.7f;
                audioMain.clip = audioclip;
                audioMain.loop = true;
                audioMain.playOnAwake = true;
                audioMain.Play();
            }
        }
    }

    public void PlayAudioSource(string MuName, bool loop = false, float volume = 1.0f)
    {
        AudioClip audioclip;
        // The new clip replaces whatever audioBg was playing, so rapid clicks cut each other's
        // sounds off.
        if (audioBg && audioBg.enabled)
        {
            if (GameResourse.GetInstance().dicAudio.TryGetValue(MuName, out audioclip))
            {
                audioBg.clip = audioclip;
                audioBg.loop = loop;
                audioBg.volume = volume;
                audioBg.Play();
            }
        }
    }

    //播放特效
    public void PlayEffect(string name, Vector3 pos, float time = 0.6f)
    {
        // The pool can return nothing for an unknown name, and then no effect is shown.
        GameObject obj = ObjectPool.GetInstance().GetObject(name, pos, Quaternion.identity, ObjectPool.PrefabType.UIEffect);
        if (!obj)
            return;
        obj.SetActive(true);
        // The effect's controller is given the time value, 0.6 by default, as its destroyTime.
        UIEffect_Controller uec = obj.GetComponent<UIEffect_Controller>();
        //摧毁
        uec.destroyTime = time;
    }

    //自动弹出补货界面
    private void PopPushPenal(float d)
    {
        //判断是否是新手礼包
        if (XmlHelper.GetInstance().Money > 0)
        {
            // When Money is above zero, the new-player gift is hidden and the regular top-up shows
            // its gold and price. Otherwise only the gift price is filled in.
            penal_Push.Find("newgift").gameObject.SetActive(false);
            Text countText = penal_Push.Find("goods/goldDisplay/goldText").GetComponent<Text>();
            countText.text = MoneyInfo.pushGold.gold.ToString();
            Text priceText = penal_Push.Find("goods/bt_buy/money").GetComponent<Text>();
            // Prices use two decimals, so a price of 6 shows as ¥6.00.
            priceText.text = "¥" + MoneyInfo.pushGold.money.ToString("0.00");
        }
        else
        {
            Text payNum = penal_Push.Find("newgift/bt_buy/Text").GetComponent<Text>();
            payNum.text = "¥" + MoneyInfo.newgift.money.ToString("0.00");
        }
        Button gotoShop = penal_Push.Find("goshopping/bt_shop").GetComponent<Button>();
        // The shop button is wired to Bt_Shop here, when the offer opens.
        gotoShop.onClick.AddListener(() => { Bt_Shop(); });

        // After the content is set, the offer opens with the same steps as the other popups, using
        // the purchase sound.
        PlayAudioSource("buy_succ");
        //显示黑色遮罩层
        blackMask.gameObject.SetActive(true);
        if (!penal_Push.gameObject.activeSelf)
        {
            penal_Push.gameObject.SetActive(true);
        }
        //按键不可用化
        SetButtonEnable(false);
        isPenalWinOpen = true;
        anim_Push.SetBool("Out", false);
    }

    public void Bt_ClosePushPenal()
    {
        PlayAudioSource("bt_click");
        blackMask.gameObject.SetActive(false);
        if (EventSystem.current.currentSelectedGameObject)
        {
            PlayEffect("bt_click", EventSystem.current.currentSelectedGameObject.transform.position, 0.6f);
        }
        // Closing the offer clears the popup flag and unfreezes navigation, like the other close
        // handlers.
        isPenalWinOpen = false;
        anim_Push.SetBool("Out", true);
        SetButtonEnable(true);
    }

    public void Bt_Shop()
    {
        PlayAudioSource("bt_click");
        if (EventSystem.current.currentSelectedGameObject)
        {//判断是否为空，避免出错。
            PlayEffect("bt_click", EventSystem.current.currentSelectedGameObject.transform.position, 0.6f);
        }
        // Leaving for the shop takes the offer away and clears the mask before the scene changes.
        anim_Push.SetBool("Out", true);
        blackMask.gameObject.SetActive(false);

        //界面切换动画
        animBg.SetTrigger("Out");
        // Setting isCanOut makes ButtonBack ignore further presses.
        isCanOut = true;
        // LoadScene is the synchronous call, so LevelShop replaces this scene without waiting for
        // the Out animation triggered above.
        SceneManager.LoadScene("LevelShop");
    }

    public void Bt_NewGift()
    {
        // The offer closes, and Paying(false) shows the black mask while payment runs, because
        // Paying inverts its argument.
        Bt_ClosePushPenal();
        Paying(false);
        if (PayController.GetInstance().CanPayment())
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                // On iPhone the price is passed as int of money times 10, so 6 becomes 60; Android
                // gets the float price. Both name Main Camera and Buy_NewGift_Succ for success and
                // pass PayFail, which hides the mask.
                PayController.GetInstance().Pay(MoneyInfo.newgift.desc, "Main Camera", "Buy_NewGift_Succ", string.Empty, (int)(MoneyInfo.newgift.money * 10), new System.Action(PayFail));
            }
            else if (Application.platform == RuntimePlatform.Android)
            {
                PayController.GetInstance().Pay(MoneyInfo.newgift.desc, MoneyInfo.newgift.money, "Main Camera", "Buy_NewGift_Succ", string.Empty, new System.Action(PayFail));
            }
            else if (Application.platform == RuntimePlatform.WindowsPlayer || Application.platform == RuntimePlatform.WindowsEditor)
                Buy_NewGift_Succ();
        }
        else {
            // When payment is not available, the mask is hidden again and nothing is granted.
            Bt_ClosePushPenal();
            Paying(true);
        }
    }
    //买到新手礼包
    private void Buy_NewGift_Succ()
    {
        // Adds the gift's gold to the balance: for example, 300 Golds plus a 1000-gold gift gives
        // 1300. The gift price is written as the shop money attribute.
        float val = XmlHelper.GetInstance().Golds + MoneyInfo.newgift.gold;
        XmlHelper.GetInstance().ChangeNodeParam("gold", val.ToString());
        XmlHelper.GetInstance().ChangeNodeAttribute("shop", "money", MoneyInfo.newgift.money.ToString());
        //购买
        XmlHelper.GetInstance().ChangeNodeAttribute("dragon", "exit", "true");
        // The p5 purchase count goes up by one from its current in-memory value, and the dragon
        // hero is also marked owned.
        int pcount = XmlHelper.GetInstance().dic_ShopInfo["p5"].Pcount + 1;
        XmlHelper.GetInstance().ChangeNodeAttribute("p5", "pcount", pcount.ToString());
        //成功提示
        StartCoroutine(GoldAnimation(100.0f));
        //关闭窗口
        Bt_ClosePushPenal();
        //报告统计
        QFramework.QSingleton<HttpOp>.Instance.HttpSendBuy(MoneyInfo.newgift.money.ToString(), MSDKtest.Instance.Openid, XmlHelper.GetInstance().Userid);
    }

    public void Bt_PushGift()
    {
        // Same payment flow as the new-player gift, but for the regular top-up, with
        // Buy_PushuGift_Succ as the success target.
        Bt_ClosePushPenal();
        Paying(false);
        if (PayController.GetInstance().CanPayment())
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                PayController.GetInstance().Pay(MoneyInfo.pushGold.desc, "Main Camera", "Buy_PushuGift_Succ", string.Empty, (int)(MoneyInfo.pushGold.money * 10), new System.Action(PayFail));
            }
            else if (Application.platform == RuntimePlatform.Android)
            {
                PayController.GetInstance().Pay(MoneyInfo.pushGold.desc, MoneyInfo.pushGold.money, "Main Camera", "Buy_PushuGift_Succ", string.Empty, new System.Action(PayFail));
            }
            else if (Application.platform == RuntimePlatform.WindowsPlayer || Application.platform == RuntimePlatform.WindowsEditor)
                Buy_PushuGift_Succ();
        }
        else
        {
            Bt_ClosePushPenal();
            Paying(true);
        }
    }

    private void Buy_PushuGift_Succ()
    {
        // Adds the top-up gold, writes its price as the shop money attribute, and raises the p2
        // purchase count by one.
        float val = XmlHelper.GetInstance().Golds + MoneyInfo.pushGold.gold;
        //付款成功，修改玩家的游戏币
        XmlHelper.GetInstance().ChangeNodeParam("gold", val.ToString());
        XmlHelper.GetInstance().ChangeNodeAttribute("shop", "money", MoneyInfo.pushGold.money.ToString());
        //商品信息
        int pcount = XmlHelper.GetInstance().dic_ShopInfo["p2"].Pcount + 1;
        XmlHelper.GetInstance().ChangeNodeAttribute("p2", "pcount", pcount.ToString());
        //成功提示
        StartCoroutine(GoldAnimation(100.0f));
        //关闭窗口
        Bt_ClosePushPenal();
        // Reports the paid amount with the player's ids after the gold and counts are saved.
        QFramework.QSingleton<HttpOp>.Instance.HttpSendBuy(MoneyInfo.pushGold.money.ToString(), MSDKtest.Instance.Openid, XmlHelper.GetInstance().Userid);
    }

    //主页金币动画
    IEnumerator GoldAnimation(float delat)
    {
        // The start value is parsed from the label text, so the label must hold a plain number.
        // For example, going from "1000" to 950 subtracts 100 once to reach 900, and the loop
        // stops.
        float preGold = float.Parse(goldMainText.text);
        float curGold = XmlHelper.GetInstance().Golds;
        if (preGold < curGold)
        {
            while (preGold < curGold)
            {
                goldMainText.text = (preGold += delat) + "";
                yield return new WaitForEndOfFrame();
            }
        }
        else
        {
            while (preGold > curGold)
            {
                goldMainText.text = (preGold -= delat) + "";
                yield return new WaitForEndOfFrame();
            }
        }
        // The last step can overshoot, as in the 900 above, so the label is always set to the
        // exact Golds at the end.
        goldMainText.text = XmlHelper.GetInstance().Golds.ToString();
    }

    //支付失败
    private void PayFail()
    {
        Paying(true);
    }

    /// <summary>
    /// The argument is inverted: Paying(true) hides the black mask and Paying(false) shows it.
    /// </summary>
    private void Paying(bool b)
    {
        if (b)
        {
            b = false;
        }
        else
            b = true;
        blackMask.gameObject.SetActive(b);
    }
    //成就
    private void ReaportAchievement(string hero)
    {
    }

    private void OnApplicationQuit()
    {
        // Lets the MSDKtest singleton clean up when the application quits.
        MSDKtest.Instance.UnityDestroy();
    }

    void OnApplicationPause(bool bPause)
    {
        if (bPause)
        {
            // Application paused. Means game lose focus
            Debug.Log("OnApplicationPause True.Means game lose focus");
            // Losing focus reports the player offline and pauses MSDKtest. Regaining focus reports
            // online and resumes it.
            QFramework.QSingleton<HttpOp>.Instance.HttpSendOffLine(MSDKtest.Instance.Openid, XmlHelper.GetInstance().Userid);
            MSDKtest.Instance.UnityPause();
        }
        else
        {
            // Application resume. Means game gets focus
            Debug.Log("OnApplicationPause False.Means game get focus");
            QFramework.QSingleton<HttpOp>.Instance.HttpSendOnLine(MSDKtest.Instance.Openid, XmlHelper.GetInstance().Userid);
            MSDKtest.Instance.UnityResume();
        }
    }
}
