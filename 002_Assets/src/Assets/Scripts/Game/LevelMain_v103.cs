/*
 * Runs one level scene from the opening mask to the win or fail panel. Awake finds the spawners,
 * player, canvas and UI by name or tag and reads this level's save record through XmlHelper. Start
 * hooks the player's events, reads the wave table from GameResourse, and spawns the saved hero and
 * pet. Each Update either slides the opening mask or spawns the next table entry once its timer is
 * due, then tests for a win and returns dead monsters to the pool while adding up score and gold.
 * Runes traced by the player come in through GetRune, which can fire a hero skill and hits each
 * monster whose CheckRune accepts the rune. A win or the player's death sets IsOver, writes gold,
 * stars and progress to the save, reports to HttpOp and animates a result panel whose buttons load
 * other scenes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using QFramework;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Many members are virtual or protected, so a derived level can replace spawning, score display,
/// monster-removal rewards and the fail animation while keeping this flow. The shared state is
/// MonsterList, currentBo and endBo, IsOver, dieTimes and levelBaoxiangGold.
/// </summary>
public class LevelMain_v103 : MonoBehaviour
{
    /// <summary>
    /// Read only by SetAudioSource when it picks the background clip name.
    /// </summary>
    public enum LevelType
    {
        day = 0,
        night = 1,
    };

    /// <summary>
    /// normal starts at 1, so the default value 0 of this enum has no name. The mode is read only
    /// in CallPets, where unlimited stops a first-time run from setting the pet's IsStopAll.
    /// </summary>
    public enum LevelModeEnum
    {
        normal = 1,
        unlimited,
    };

    /// <summary>
    /// Public fields of a MonoBehaviour are serialized by Unity, so levelType, levelMode,
    /// currentLevel and levelName come from the scene. They must be set before Awake, because Awake
    /// uses currentLevel and levelName to choose UI lookups and to key the save dictionary.
    /// </summary>
    public LevelType levelType;
    /// <summary>
    /// currentLevel values: 0 is a special level with no win panel or waves, values below 1000 are
    /// whole-chapter stages, and values of 1000 and above hold chapter times 1000 plus a position.
    /// For example, 3002 is chapter 3, position 2.
    /// </summary>
    public LevelModeEnum levelMode;
    // 当前关卡
    public int currentLevel;
    //关卡名称
    public string levelName;
    // 怪物生成器
    public GameObject MonsterCreater_land;
    /// <summary>
    /// Awake finds all three spawners by name, replacing any values set in the inspector. Each
    /// spawner's z sets the spawn depth for its monster family, and the land spawner's z is also
    /// the depth for every screen-to-world conversion here.
    /// </summary>
    public GameObject MonsterCreater_sky;
    public GameObject MonsterCreater_sea;
    /// <summary>
    /// Found by the Castle tag. The child Animator gets a "Skill" trigger each time UseHeroSkill
    /// fires a skill.
    /// </summary>
    private GameObject stationObj;
    private Animator stationAnim;
    // 游戏是否胜利
    protected bool IsOver = false;
    // 游戏是否暂停
    public bool IsPause;
    /// <summary>
    /// When true, Update stops calling CreateEnemy, so the spawn timer stops too. The field is
    /// public, so other objects can hold back spawning. Start resets it to false.
    /// </summary>
    public bool isPauseCreate;
    //能否使用技能
    protected bool isCanUseSkill;
    //有无武器
    public bool isHaveWeapon;
    //怪物出生编号
    public int monId;
    //是否获得王冠
    public bool isGetGrown;
    // 游戏是否胜利
    protected bool isWin = false;
    //是否进入胜利倒计时
    private bool isWinBegin = false;
    //进入时间
    private float winBeginTime = 0;
    //延迟多少时间播放胜利表现
    private float winDeltaTime = 2.0f;
    //选择的宠物
    protected Pets select_Pet;
    // 当前波数
    protected int currentBo = 1;
    // 怪物生成计时器
    protected float CreateEmenyTimer;
    // 保存的怪物生成时间
    protected float SaveCreateEmenyDeltaTime;
    // 怪物生成时间
    protected float CreateEmenyDeltaTime;
    // 总波数
    protected int endBo = 0;
    //玩家自身
    GamePlayer Player;
    //过关结算金币
    private int ClearGold;
    //获得王冠结算金币
    private int GetCrownGold;
    //分享获得金币
    protected float shareGold;
    // 获得的金币数
    protected int getGold;
    // 获得的分数
    protected int getScore;
    //胜利前金币
    protected float preGold;
    //胜利后金币
    protected float afterGold;

    /// <summary>
    /// Gold earned during this run. MonsterDestroy adds 50 or 10 for certain monster names, GameWin
    /// adds 50 for levels below 1000 and GetCrownGold for a first crown. GameWin then adds the
    /// total to the saved gold.
    /// </summary>
    protected int levelBaoxiangGold;

    //游戏是否开始
    protected bool gameIsStart = false;

    /// <summary>
    /// Hidden on a win or a death. The skill icons, star icons, pause panel, boss banner and combo
    /// popup are all found under it.
    /// </summary>
    public GameObject ui_GamePlaying;
    // 胜利界面
    protected GameObject ui_WinPanel;
    // 失败界面
    protected GameObject ui_FailPanel;
    /// <summary>
    /// Receives the "Down" trigger once the win slider has filled.
    /// </summary>
    private Animator anim_WinPanel;

    /// <summary>
    /// Looked up in Awake only when currentLevel is not 0. JudgeHero sets their sprites, and
    /// UseHeroSkill tints the matching icon grey when that skill fires.
    /// </summary>
    protected Image skill_Damage_image;
    protected Image skill_Controlle_image;
    /// <summary>
    /// These item icons and the star icons are looked up only for levels not named "level0".
    /// </summary>
    protected Image item_ItemSlow_image;
    protected Image item_ItemLife_image;
    protected Image item_ItemSlow_image_null;
    protected Image item_ItemLife_image_null;

    /// <summary>
    /// Allows one slow item per run. Start clears it, and UseItem and UseSlowSkill set it.
    /// </summary>
    protected bool isItemSlowUsed = false;
    protected bool isItemLifeUsed = false;

    /// <summary>
    /// Counts OnEventReduceHp events from the player. Stars are 3 minus this count: the HUD floors
    /// it at 0, while the saved and reported value floors it at 1.
    /// </summary>
    protected int dieTimes = 0;

    protected Image star_image1;
    protected Image star_image2;
    protected Image star_image3;

    /// <summary>
    /// Found by the "Canvas" tag. Every panel lookup below is relative to it, so it has to be found
    /// first.
    /// </summary>
    protected GameObject mainCanvas;

    /// <summary>
    /// The opening mask. GameStart moves it toward blackTargetPos by at most blackMoveSpeed per
    /// frame, and the level starts once it arrives.
    /// </summary>
    GameObject ui_ThroughMask;
    float blackMoveSpeed;
    Vector3 blackTargetPos;

    // 分数板
    protected Text scoreText;

    /// <summary>
    /// Its blackMask child is shown and hidden by Bt_Pause.
    /// </summary>
    protected Transform ui_penalPause;

    /// <summary>
    /// The "BossComing" banner that BossEnter shows.
    /// </summary>
    protected Transform ui_BossEnter;
    protected Animator anim_BossEnter;
    
    /// <summary>
    /// Seconds FailPanelAnimation waits before it shows the fail panel. This leaves the killer's
    /// "Laugh" trigger and the black-over growth on screen first.
    /// </summary>
    protected float monLaughTime = 3.0f;

    protected bool isBannerEnter = false;

    /// <summary>
    /// Assigned in SetShareButton when the win panel finishes its slider.
    /// </summary>
    protected Button bt_Share1;
    protected Button bt_Share2;
    /// <summary>
    /// Copied from the saved clear flag by JudgeLevelClear.
    /// </summary>
    protected bool isClear;
    // Monster
    public List<Monster> MonsterList;
    /// <summary>
    /// Found by the HeroPos tag. JudgeHero parents the hero instance to it at local origin.
    /// </summary>
    public GameObject heroPosParent;
    /// <summary>
    /// The saved hero id. Code here checks it against "archer", "caster", "robot" and "saber". Only
    /// the matching hero_ object is created, so each use of a hero_ field first checks hero_select.
    /// </summary>
    protected string hero_select;
    protected GameObject hero_Archer;
    protected GameObject hero_Caster;
    protected GameObject hero_Robot;
    protected GameObject hero_Saber;

    /// <summary>
    /// The death overlay. It grows from the killing monster's canvas position and is hidden again
    /// when the fail panel appears.
    /// </summary>
    private GameObject ui_blackOver;

    /// <summary>
    /// The Hero component of the spawned hero, public so other objects can reach it.
    /// </summary>
    public Hero selectHeroScr;

    /// <summary>
    /// Scales each wave's Speed. For example, a table Speed of 2 gives a MonsterSpeed of 0.01.
    /// </summary>
    protected float ALLMosnterSpeed = 0.005f;
    // 所有怪物的Z方向补偿
    protected float AllZ = 0;
    //连击修正数
    public int comboNumber = 0;
    public int numberCombo;
    //满屏幕4个顶点坐标
    public Vector3 screenRangeMin = Vector3.zero;
    /// <summary>
    /// Filled by CountValidScreenRange: world corners of the whole screen at the land spawner's
    /// depth. CallPets places the pet at screenRangeMin.
    /// </summary>
    public Vector3 screenRangeMax = Vector3.zero;
    //可用屏幕四个顶点坐标,左和下需要经调整
    public Vector3 screenRangeUseMin = Vector3.zero;
    /// <summary>
    /// The usable area runs from 25% to 85% of the width and from 0 to 85% of the height, at the
    /// same depth.
    /// </summary>
    public Vector3 screenRangeUseMax = Vector3.zero;
    /// <summary>
    /// Screen corners at the sea spawner's depth.
    /// </summary>
    protected Vector3 screenRnageMinSea = Vector3.zero;
    protected Vector3 screenRnageMaxSea = Vector3.zero;

    /// <summary>
    /// audioMain plays the looping level music and the win and death sounds, and audioCanvas plays
    /// clicks and effect sounds. PlayAudioSource replaces the clip, so a win or death sound on
    /// audioMain ends the music.
    /// </summary>
    protected AudioSource audioMain;
    protected AudioSource audioCanvas;

    /// <summary>
    /// Read in Awake before the save's isnew flag is cleared. It therefore stays true for the whole
    /// first run of the level.
    /// </summary>
    protected bool isNew;

   /// <summary>
   /// Copied from the spawned hero in JudgeHero.
   /// </summary>
   private float damageSkillCD;
   private float controllSkillCD;
    // 第一关的Boss血量
    protected int level0BossLife;
    private  float attackTime;
    private float attckTimer;
    private Slider slider;
    private Text text;


    #region Awake&Start

    /// <summary>
    /// Virtual so a derived level can add its own setup. The shared setup is kept in
    /// DoSomethingAtAwake so an override can still call it.
    /// </summary>
    protected virtual void Awake()
    {
        DoSomethingAtAwake();
    }

    /// <summary>
    /// The order matters: the canvas must be found before any UI lookup, the audio sources before
    /// SetAudioSource, and the castle before its Animator. The save lookups need an entry keyed by
    /// the lowercased levelName.
    /// </summary>
    protected void DoSomethingAtAwake()
    {
        Debug.Log("levelMain awake begin");
        // 数据初始化
        //全局时间恢复正常
        Time.timeScale = 1.0f;
        // Bt_Pause sets Time.timeScale to 0, and that value lasts across scene loads.
        // Bt_Pause_Back can leave a paused level, so the scale is reset to 1 here.
        Application.targetFrameRate = 45;

        // 怪物生成器 for生成怪物
        MonsterCreater_land = GameObject.Find("EnemyHouse_land");
        MonsterCreater_sea = GameObject.Find("EnemyHouse_sea");
        MonsterCreater_sky = GameObject.Find("EnemyHouse_sky");
        // 获取玩家自身
        Player = GameObject.FindGameObjectWithTag("Player").GetComponent<GamePlayer>();
        mainCanvas = GameObject.FindGameObjectWithTag("Canvas");

        // 获取游戏中的UI
        ui_GamePlaying = mainCanvas.transform.FindChild("GamePlaying").gameObject;
        ui_FailPanel = mainCanvas.transform.FindChild("FailPanel").gameObject;

        heroPosParent = GameObject.FindGameObjectWithTag("HeroPos");

//////////////////////关卡信息////////////////////////

        if (currentLevel != 0)
        {
            // Level 0 skips the boss banner, win panel and skill icons.
            ui_BossEnter = ui_GamePlaying.transform.Find("BossComing");
            anim_BossEnter = ui_BossEnter.GetComponent<Animator>();

            ui_WinPanel = mainCanvas.transform.FindChild("WinPanelBg").gameObject;
            anim_WinPanel = ui_WinPanel.GetComponent<Animator>();

            skill_Controlle_image = ui_GamePlaying.transform.FindChild("SkillIcon/Skill_Controll").GetComponent<Image>();
            skill_Damage_image = ui_GamePlaying.transform.FindChild("SkillIcon/Skill_Damage").GetComponent<Image>();

            // "level0" also skips the item and star icons. ShowStarInfo and ShowWinStarInfo return
            // early for this name, so they never touch the missing icons.
            if (levelName != "level0")
            {
                item_ItemSlow_image = ui_GamePlaying.transform.FindChild("ItemIcon/bt_slow").GetComponent<Image>();
                item_ItemLife_image = ui_GamePlaying.transform.FindChild("ItemIcon/bt_life").GetComponent<Image>();
                item_ItemSlow_image_null = ui_GamePlaying.transform.FindChild("ItemIcon/bt_slow_null").GetComponent<Image>();
                item_ItemLife_image_null = ui_GamePlaying.transform.FindChild("ItemIcon/bt_life_null").GetComponent<Image>();
                star_image1 = ui_GamePlaying.transform.FindChild("levelstar/star1").GetComponent<Image>();
                star_image2 = ui_GamePlaying.transform.FindChild("levelstar/star2").GetComponent<Image>();
                star_image3 = ui_GamePlaying.transform.FindChild("levelstar/star3").GetComponent<Image>();
            }

            isBannerEnter = false;
        }

        // Both sources must be found before SetAudioSource, which may disable them or start the
        // music.
        audioMain = GetComponent<AudioSource>();
        audioCanvas = mainCanvas.GetComponent<AudioSource>();
        // 设置声音大小
        SetAudioSource();
        // 获取城堡
        stationObj = GameObject.FindGameObjectWithTag("Castle");
        // 获取城堡动画
        stationAnim = stationObj.GetComponentInChildren<Animator>();

        ui_blackOver = mainCanvas.transform.FindChild("blackOver").gameObject;

        ui_ThroughMask = mainCanvas.transform.FindChild("throughMask").gameObject;
        // Turned on so GameStart has something to slide. GameStart turns it off once it reaches
        // its target.
        ui_ThroughMask.SetActive(true);

        ui_penalPause = ui_GamePlaying.transform.Find("Penal_Pause");

        //每一关怪物速度参数
        ALLMosnterSpeed = 0.005f;
        // Filled by GameWin and read by the gold count-up animation.
        preGold = 0;
        afterGold = 0;

        // SetGold sets the clear, crown and share rewards from this level's saved flags.
        SetGold();

        // monId starts at 0. Each spawned monster takes the next value, and PlayerDeathEvent and
        // ForceDestroy use it to tell monsters apart.
        getScore = 0;
        monId = 0;
        monLaughTime = 3.0f;
        dieTimes = 0;

        ///////////////////////是否首次通关///////////////////////////////
        isNew = XmlHelper.GetInstance().dic_levelInfo[levelName.ToLower()].isnew;
        // isNew was already read, so the save now says false for the next load, while this run
        // still sees true.
        if (isNew)
        {
            XmlHelper.GetInstance().ChangeNodeAttribute(levelName.ToLower(), "isnew", "false");
        }
        
        /////////////////////////暂停按钮监听////////////////////////
        ui_penalPause.Find("blackMask/root_pause/countinue").GetComponent<Button>().onClick.AddListener(Bt_Pause);
        // Continue reuses Bt_Pause, which unpauses because IsPause is true. Back loads LevelSelect
        // at once.
        ui_penalPause.Find("blackMask/root_pause/back").GetComponent<Button>().onClick.AddListener(Bt_Pause_Back);

        Debug.Log("levelMain awake end");
    }

    protected virtual void Start()
    {
        Debug.Log("levelMain start begin");

        isItemSlowUsed = false;
        isItemLifeUsed = false;
        // Starts the run with both item flags cleared and the item icons refreshed.
        ShowItemIcon();

        isCanUseSkill = true;//能否使用技能
        // Skills are allowed, the game is unpaused, and MonsterList is created here. Unity runs
        // Start before the first Update, so Update can use the list safely.
        IsPause = false;
        //敌人集合初始化
        MonsterList = new List<Monster>();

        //关卡开始
        gameIsStart = false;
        
        //游戏结束侦听
        Player.OnEventGameOver += PlayerDeathEvent;
        // PlayerDeathEvent receives the monster that dealt the final hit. PlayerReduceHpEvent
        // counts each hit for the star rating.
        Player.OnEventReduceHp += PlayerReduceHpEvent;

        //黑幕开启
        blackMoveSpeed = 200;
        // MoveTowards moves at most 200 units per frame. From a local x of 0 the mask reaches x =
        // 1920 in 10 frames (1920 / 200 = 9.6).
        blackTargetPos = new Vector3(1920, 0, 0); 
        

        //怪物生成计时器、刷怪间隔时间、怪物生成间隔时间
        if (currentLevel != 0)
        {
            // The first entry's Delay becomes the interval, and endBo is the bo of the entry whose
            // key equals the table's count, so the keys are expected to run 1 to Count. The timer
            // starts at the interval, so the first entry spawns on the first frame that spawning
            // runs.
            CreateEmenyDeltaTime = GameResourse.GetInstance().dicMode[1].Delay;
            endBo = GameResourse.GetInstance().dicMode[GameResourse.GetInstance().dicMode.Count].bo;
            CreateEmenyTimer = CreateEmenyDeltaTime;
            SaveCreateEmenyDeltaTime = CreateEmenyDeltaTime;
        }

        // Reset to no spawn hold, no win and no crown.
        isPauseCreate = false;// 是否停止出怪
        isWin = false;//胜利否
        isGetGrown = false;//是否获得王冠
        
        // 生成边界坐标范围
        CountValidScreenRange();

        // 选择英雄
        JudgeHero();
        //判断第几关已通关
        JudgeLevelClear();
        // CountValidScreenRange runs first because CallPets places the pet at screenRangeMin.
        // JudgeHero needs the skill icons found in Awake.
        CallPets();

        //加红酒
        if (levelName != "level0")
        {
            // Gives two AddHP calls to the player in every level except "level0".
            Player.AddHP();
            Player.AddHP();
        }

        if (levelName != "level0")
        {
            // Hides the share hint and the win-star panel until the win. SetShareButton and
            // ShowWinStarInfo show them again later.
            if (ui_WinPanel.transform.Find("bt/text_share")) { ui_WinPanel.transform.Find("bt/text_share").gameObject.SetActive(false); }

            if (ui_WinPanel.transform.FindChild("Panel_winstar"))
            {
                ui_WinPanel.transform.FindChild("Panel_winstar").gameObject.SetActive(false);
            }
        }

        // Chapter levels hide the gold and crown rows and move the gold row to x 100. Other
        // non-zero levels show both rows, at x -137 and x 302.
        if (currentLevel >= 1000)
        {
            if (ui_WinPanel.transform.FindChild("bg_jiesuan/GetGold") != null)
            {
                ui_WinPanel.transform.FindChild("bg_jiesuan/GetGold").gameObject.transform.localPosition = new Vector3(100, -185, 0);
                ui_WinPanel.transform.FindChild("bg_jiesuan/GetGold").gameObject.SetActive(false);
            }

            if (ui_WinPanel.transform.FindChild("bg_jiesuan/GetCrown") != null)
            {
                ui_WinPanel.transform.FindChild("bg_jiesuan/GetCrown").gameObject.SetActive(false);
            }

        }
        else if (currentLevel != 0)
        {
            if (ui_WinPanel.transform.FindChild("bg_jiesuan/GetGold") != null)
            {
                ui_WinPanel.transform.FindChild("bg_jiesuan/GetGold").gameObject.transform.localPosition = new Vector3(-137, -185, 0);
                ui_WinPanel.transform.FindChild("bg_jiesuan/GetGold").gameObject.SetActive(true);
            }
            if (ui_WinPanel.transform.FindChild("bg_jiesuan/GetCrown") != null)
            {
                ui_WinPanel.transform.FindChild("bg_jiesuan/GetCrown").gameObject.transform.localPosition = new Vector3(302, -185, 0);
                ui_WinPanel.transform.FindChild("bg_jiesuan/GetCrown").gameObject.SetActive(true);
            }

        }
        


        // Runs last, once the win and fail panels are known.
        AddTouchEventListeners();

        Debug.Log("levelMain start end");
    }

    #endregion

    /// <summary>
    /// Each frame, in order: spawn or run the opening, check whether to start the win, finish the
    /// win after its delay, then clear dead monsters. The cleanup still runs after the game is
    /// over.
    /// </summary>
    protected virtual void Update()
    {
        // 开始游戏
        if (gameIsStart && !isPauseCreate && !IsOver)
        {
            CreateEnemy();
        }
        else
        {
            GameStart();
        }

        // Every entry has spawned, the list is empty, and the level is not 0. With endBo 12,
        // currentBo is 13 after the twelfth spawn, so the check passes once the last monster is
        // removed.
        if (currentBo > endBo && MonsterList.Count <= 0 && (currentLevel != 0) && !isWinBegin) // 胜利条件
        {
            GameWinPreAction();
        }
        // GameWin runs winDeltaTime (2 s) after GameWinPreAction. GameWin checks IsOver, so a
        // death during the wait stops the win, and isWin keeps it from running twice.
        if (isWinBegin && !isWin && Time.time >= (winBeginTime + winDeltaTime))
        {
            GameWin();
        }
        DestroyDeathMonster();
        GetKey();
    }

    private void AddTouchEventListeners()
    {
        // Only chapter levels (1000 and above) get listeners from this method.
        if (currentLevel < 1000)
        {
            return;
        }

        // Unity's bool conversion on UnityEngine.Object is false for null or destroyed objects, so
        // missing panels are skipped.
        if (ui_GamePlaying)
        {
            ui_GamePlaying.transform.Find("Penal_Pause/Bt_Pause").GetComponent<Button>().onClick.AddListener(Bt_Pause);
        }

        if (ui_WinPanel)
        {
            ui_WinPanel.transform.Find("bt_back").GetComponent<Button>().onClick.AddListener(Bt_Back);
            ui_WinPanel.transform.Find("heroButton").GetComponent<Button>().onClick.AddListener(Bt_Hero);
            ui_WinPanel.transform.Find("shopButton").GetComponent<Button>().onClick.AddListener(Bt_Shop);
            ui_WinPanel.transform.Find("bt/nextLevelButton").GetComponent<Button>().onClick.AddListener(Bt_Next);
        }
        if (ui_FailPanel)
        {
            ui_FailPanel.transform.Find("bt_back").GetComponent<Button>().onClick.AddListener(Bt_Back);
            ui_FailPanel.transform.Find("heroButton").GetComponent<Button>().onClick.AddListener(Bt_Hero);
            ui_FailPanel.transform.Find("shopButton").GetComponent<Button>().onClick.AddListener(Bt_Shop);
            ui_FailPanel.transform.Find("bt/againButton").GetComponent<Button>().onClick.AddListener(Bt_Again);
        }
    }

    //判断第几关已通关
    private void JudgeLevelClear()
    {
        // Copies the saved clear flag for this level into isClear.
        if (XmlHelper.GetInstance().dic_levelInfo[levelName.ToLower()].clear)
        {
            isClear = true;
        }
        else
        {
            isClear = false;
        }
    }

    public Vector3 WolrdPosToUGUIPos(Vector3 worldPos)
    {
        // Maps a world point onto a 1920 by 1080 reference canvas centred at the origin. Both
        // branches work out to 1920 times the screen fraction minus 960. For example, a point at
        // 75% of the width gives 960 × 0.25 × 2 = 480.
        Vector3 vecView = Camera.main.WorldToScreenPoint(worldPos);

        float scale_width = vecView.x / Screen.width;
        float scale_height = vecView.y / Screen.height;

        Vector3 vec_uguiPos = Vector3.zero;

        if (scale_width <= 0.5f)
        {
            vec_uguiPos.x = -960f * (0.5f - scale_width) * 2.0f;
        }
        else
        {
            vec_uguiPos.x = 960f * (scale_width - 0.5f) * 2.0f;
        }

        if (scale_height <= 0.5f)
        {
            vec_uguiPos.y = -540f * (0.5f - scale_height) * 2.0f;
        }
        else
        {
            vec_uguiPos.y = 540f * (scale_height - 0.5f) * 2.0f;
        }

        return vec_uguiPos;
    }

    private IEnumerator JundgeSleep()
    {
        yield return new WaitForSeconds(2.0f);
    }

    public void CountValidScreenRange()
    {
        // ScreenToWorldPoint uses the spawners' z as the depth. Min and max are the bottom-left
        // and top-right screen corners.
        screenRangeMax = Camera.main.ScreenToWorldPoint(new Vector3(Screen.width, Screen.height, MonsterCreater_land.transform.position.z));
        screenRangeMin = Camera.main.ScreenToWorldPoint(new Vector3(0, 0, MonsterCreater_land.transform.position.z));

        // 小怪的新边界计算
        screenRangeUseMin = Camera.main.ScreenToWorldPoint(new Vector3(Screen.width * 0.25f, 0, MonsterCreater_land.transform.position.z));
        screenRangeUseMax = Camera.main.ScreenToWorldPoint(new Vector3(Screen.width * 0.85f, Screen.height * 0.85f, MonsterCreater_land.transform.position.z));

        screenRnageMaxSea = Camera.main.ScreenToWorldPoint(new Vector3(Screen.width, Screen.height, MonsterCreater_sea.transform.position.z));
        screenRnageMinSea = Camera.main.ScreenToWorldPoint(new Vector3(0, 0, MonsterCreater_sea.transform.position.z));
    }

    // 获取键盘输入
    private void GetKey()
    {
    }

    //游戏开始
    private void GameStart()
    {
        // Once the mask reaches the target x, the level starts and the mask is hidden. On the next
        // frame Update calls CreateEnemy instead.
        if (ui_ThroughMask)
        {
            ui_ThroughMask.transform.localPosition = Vector3.MoveTowards(ui_ThroughMask.transform.localPosition, blackTargetPos,
                blackMoveSpeed);

            if (ui_ThroughMask.transform.localPosition.x >= blackTargetPos.x)
            {
                gameIsStart = true;
                ui_ThroughMask.SetActive(false);
            }
        }
    }

    // 初始化按钮
    protected void InitButton(Transform ui_BtHero)
    {
        // Shows only the child whose name matches the saved hero id and hides all the others.
        string heroSelect = XmlHelper.GetInstance().useHero;
        
        
        for (int i = 0; i < ui_BtHero.childCount; i++)
        {
            if (heroSelect == ui_BtHero.GetChild(i).name)
            {
                ui_BtHero.GetChild(i).gameObject.SetActive(true);
            }
            else
            {
                ui_BtHero.GetChild(i).gameObject.SetActive(false);
            }

        }
    }

    // 游戏胜利
    private void GameWin()
    {
        // IsOver blocks a win after a death and is set at the end, so the rewards are paid once.
        if (!IsOver)
        {
            //普通关卡过关记录
            isWin = true;
            PlayEffect("gameClear", new Vector3(0, 0, 0), 7.0f);
    
            //读取原本拥有的金币
            float winGold = XmlHelper.GetInstance().Golds;
            preGold = winGold;
            
            ui_GamePlaying.SetActive(false);
		
			//设置商店和英雄按钮
            ui_WinPanel.SetActive(true);

            Transform ui_BtHero = ui_WinPanel.transform.FindChild("heroButton");
            InitButton(ui_BtHero);

            //记录关卡通关信息
            if (!XmlHelper.GetInstance().dic_levelInfo[levelName.ToLower()].clear)
            {
                XmlHelper.GetInstance().ChangeNodeAttribute(levelName.ToLower(), "clear", "true");
            }

            // Levels below 1000 add a flat 50 to the run's gold on a win.
            if (currentLevel < 1000 )
            {
                levelBaoxiangGold = levelBaoxiangGold + 50;
            }

            if (ui_WinPanel.transform.FindChild("bg_jiesuan/GetGold") != null)
            {
                ui_WinPanel.transform.FindChild("bg_jiesuan/GetGold").gameObject.SetActive(true);
            }

            // The crown bonus is paid only the first time a crown is earned, and not on level 0 or
            // chapter levels. The row shows "1" when the crown is new and "0" otherwise.
            if (!XmlHelper.GetInstance().dic_levelInfo[levelName.ToLower()].crown && isGetGrown && currentLevel != 0 && currentLevel < 1000)
            {
                XmlHelper.GetInstance().ChangeNodeAttribute(levelName.ToLower(), "crown", "true");
                levelBaoxiangGold = levelBaoxiangGold + GetCrownGold;
                if (ui_WinPanel.transform.FindChild("bg_jiesuan/GetCrown") != null)
                {
                    ui_WinPanel.transform.FindChild("bg_jiesuan/GetCrown").gameObject.SetActive(true);
                    ui_WinPanel.transform.FindChild("bg_jiesuan/GetCrown/goldText").GetComponent<Text>().text = "1";
                }
            }
            else if (ui_WinPanel.transform.FindChild("bg_jiesuan/GetCrown") != null)
            {
                ui_WinPanel.transform.FindChild("bg_jiesuan/GetCrown").gameObject.SetActive(true);
                ui_WinPanel.transform.FindChild("bg_jiesuan/GetCrown/goldText").GetComponent<Text>().text = "0";
            }

            ui_WinPanel.transform.FindChild("bg_jiesuan/GetGold/goldText").GetComponent<Text>().text = levelBaoxiangGold.ToString();

            // Example: 60 gold from kills, plus 50 for the win, plus a first crown of 150 gives
            // 260, added to the stored gold and saved.
            winGold += levelBaoxiangGold;
            XmlHelper.GetInstance().ChangeNodeParam("gold", (winGold).ToString());

			// 更换新的通关星数
            int levelDieTimes = 3;
            if (XmlHelper.GetInstance().dic_levelInfo[levelName.ToLower()].star < 3)
            {
                int lastStar = XmlHelper.GetInstance().dic_levelInfo[levelName.ToLower()].star;

                levelDieTimes = levelDieTimes - dieTimes;
                if (levelDieTimes < 1)
                {
                    levelDieTimes = 1;
                }

                if (levelDieTimes > lastStar)
                {
                    XmlHelper.GetInstance().ChangeNodeAttribute(levelName.ToLower(), "star", levelDieTimes.ToString().ToLower());
                }
            }

            ShowWinStarInfo();

            // Reports this level and its star value with the platform openid and saved user id.
            HttpOp.Instance.HttpSendPassLevel(levelName, levelDieTimes, MSDKtest.Instance.Openid, XmlHelper.GetInstance().Userid);

            // Moves saved progress forward when this level is at or past it.
            WriteLevelInfo();

            // The coroutine runs until its first wait of 0.2 s, so afterGold is set below before
            // GoldTextAnimation reads it.
            StartCoroutine("WinPanelAnimation");

            afterGold = winGold;
            PlayAudioSource(audioMain, "gamewin");
            // Turns off gestures and the pet before IsOver is set.
            GameOverThing();
            IsOver = true;
            ClearAllLevel();
        }
    }

    private void GameWinPreAction()
    {
        // Records when the win started and shows the gold and crown rows early. It uses the same
        // "1" or "0" crown rule as GameWin.
        if (!isWinBegin)
        {
            isWinBegin = true;
            winBeginTime = Time.time;
            if (ui_WinPanel.transform.FindChild("bg_jiesuan/GetGold") != null)
            {
                ui_WinPanel.transform.FindChild("bg_jiesuan/GetGold").gameObject.SetActive(true);
            }

            if (!XmlHelper.GetInstance().dic_levelInfo[levelName.ToLower()].crown && isGetGrown && currentLevel != 0 && currentLevel < 1000)
            {
                if (ui_WinPanel.transform.FindChild("bg_jiesuan/GetCrown") != null)
                {
                    ui_WinPanel.transform.FindChild("bg_jiesuan/GetCrown").gameObject.SetActive(true);
                    ui_WinPanel.transform.FindChild("bg_jiesuan/GetCrown/goldText").GetComponent<Text>().text = "1";
                }
            }
            else if (ui_WinPanel.transform.FindChild("bg_jiesuan/GetCrown") != null)
            {
                ui_WinPanel.transform.FindChild("bg_jiesuan/GetCrown").gameObject.SetActive(true);
                ui_WinPanel.transform.FindChild("bg_jiesuan/GetCrown/goldText").GetComponent<Text>().text = "0";
            }            
        }
    }

    private void SetShareButton()
    {
        XmlHelper.LevelInfo levelInfo = new XmlHelper.LevelInfo(string.Empty);
        XmlHelper.GetInstance().dic_levelInfo.TryGetValue(levelName.ToLower(), out levelInfo);

        bt_Share1 = ui_WinPanel.transform.Find("bt/shareButton_1").GetComponent<Button>();
        bt_Share2 = ui_WinPanel.transform.Find("bt/shareButton_2").GetComponent<Button>();

        // Share UI is hidden for chapter levels and for levels already shared. Otherwise the hint
        // and both buttons are shown.
        if (currentLevel >= 1000 || levelInfo.share)
        {
            if (ui_WinPanel.transform.Find("bt/text_share")) { ui_WinPanel.transform.Find("bt/text_share").gameObject.SetActive(false); }
            if (ui_WinPanel.transform.Find("bt/shareButton_1")) { ui_WinPanel.transform.Find("bt/shareButton_1").gameObject.SetActive(false); }
            if (ui_WinPanel.transform.Find("bt/shareButton_2")) { ui_WinPanel.transform.Find("bt/shareButton_2").gameObject.SetActive(false); }
            return;
        }
        else
        {
            if (ui_WinPanel.transform.Find("bt/text_share")) { ui_WinPanel.transform.Find("bt/text_share").gameObject.SetActive(true); }
            if (ui_WinPanel.transform.Find("bt/shareButton_1")) { ui_WinPanel.transform.Find("bt/shareButton_1").gameObject.SetActive(true); }
            if (ui_WinPanel.transform.Find("bt/shareButton_2")) { ui_WinPanel.transform.Find("bt/shareButton_2").gameObject.SetActive(true); }
        }

        // On "wx" the WeChat icons are shown and on "qq" the QQ icons. On any other platform, or
        // with no MSDKtest instance, both buttons are hidden. The listeners are added each time
        // this method runs.
        if (MSDKtest.Instance && MSDKtest.Instance.GetCurPlatform() == "wx")
        {
            if (bt_Share2)
            {
                bt_Share2.onClick.AddListener(Bt_Share2);
                bt_Share2.transform.Find("bt_shareqzone").gameObject.SetActive(false);
                bt_Share2.transform.Find("bt_sharepyq").gameObject.SetActive(true);
            }
            if (bt_Share1)
            {
                bt_Share1.onClick.AddListener(Bt_Share1);
                bt_Share1.transform.Find("bt_shareqq").gameObject.SetActive(false);
                bt_Share1.transform.Find("bt_sharewx").gameObject.SetActive(true);
            }
        }
        else if (MSDKtest.Instance && MSDKtest.Instance.GetCurPlatform() == "qq")
        {
            if (bt_Share2)
            {
                bt_Share2.onClick.AddListener(Bt_Share2);
                bt_Share2.transform.Find("bt_shareqzone").gameObject.SetActive(true);
                bt_Share2.transform.Find("bt_sharepyq").gameObject.SetActive(false);
            }
            if (bt_Share1)
            {
                bt_Share1.onClick.AddListener(Bt_Share1);
                bt_Share1.transform.Find("bt_shareqq").gameObject.SetActive(true);
                bt_Share1.transform.Find("bt_sharewx").gameObject.SetActive(false);
            }
        }
        else
        {
            if (bt_Share1) { bt_Share1.gameObject.SetActive(false); }
            if (bt_Share2) { bt_Share2.gameObject.SetActive(false); }
        }
    }

    //当前关卡是否比存档关卡更远
    private bool IsLevelFarThanExistLevel(int curLevel)
    {
        // A saved or current value below 1000 counts as that chapter at position 5, and larger
        // values split into value / 1000 and value % 1000. It returns true when the current level
        // is at or past the saved one. For example, 3002 against a saved 3001 is true, and 2
        // against 3001 is false.
        int curChapter = 1;
        int curLevelInChapter = 1;

        if (curLevel < 1000)
        {
            curChapter = curLevel;
            curLevelInChapter = 5;
        }
        else
        {
            curChapter = curLevel / 1000;
            curLevelInChapter = curLevel % 1000;
        }

        int exitLevel = XmlHelper.GetInstance().Level;
        int exitChapter = 1;
        int exitLevelInChapter = 1;

        if (exitLevel < 1000)
        {
            exitChapter = exitLevel;
            exitLevelInChapter = 5;
        }
        else
        {
            exitChapter = exitLevel / 1000;
            exitLevelInChapter = exitLevel % 1000;
        }

        if (curChapter < exitChapter)
        {
            return false;
        }
        else if (curChapter == exitChapter)
        {
            if (curLevelInChapter < exitLevelInChapter)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        else
        {
            return true;
        }
    }

    private int GetNextLockedLevel()
    {
        // Steps forward from the saved value: positions 1 to 3 go to the next position, position 4
        // goes to the chapter's plain number, and a plain number goes to the next chapter's first
        // position. Examples: 4003 gives 4004, 4004 gives 4, and 4 gives 5001. Chapter 9 does not
        // pass 9, and anything past chapter 9 returns 9.
        int curLevel = XmlHelper.GetInstance().Level;
        int curChapter = 1;
        int curLevelInChpater = 1;

        if (curLevel < 1000)
        {
            curChapter = curLevel;
            curLevelInChpater = 5;
        }
        else
        {
            curChapter = curLevel / 1000;
            curLevelInChpater = curLevel % 1000;
        }

        if (curChapter > 9)
        {
            return 9;
        }
        else if (curChapter == 9)
        {
            if (curLevelInChpater < 4)
            {
                return curChapter * 1000 + curLevelInChpater + 1;
            }
            else if (curLevelInChpater == 4)
            {
                return curChapter;
            }
            else
            {
                return curChapter;
            }
        }
        else
        {
            if (curLevelInChpater < 4)
            {
                return curChapter * 1000 + curLevelInChpater + 1;
            }
            else if (curLevelInChpater == 4)
            {
                return curChapter;
            }
            else
            {
                return (curChapter + 1) * 1000 + 1;
            }
        }
    }

    private void WriteLevelInfo()
    {
        // Both helpers read the saved value, so progress moves one step only when the finished
        // level is at or past it.
        if (!IsLevelFarThanExistLevel(currentLevel))
        {
            return;
        }

        XmlHelper.GetInstance().ChangeNodeAttribute("level", "number", GetNextLockedLevel().ToString());
    }

    //停止游戏玩法、点击那些东西
    protected virtual void GameOverThing()
    {
        // Turns off touch gestures and stops the pet, if each exists.
        if (DCGesture.instance)
        {
            DCGesture.instance.SetGestureEnable(false);
        }

        if (select_Pet)
        {
            select_Pet.StopAllAction();
        }
    }


    // 胜利动画
    private IEnumerator WinPanelAnimation()
    {
        // Fills the slider by 2 per frame up to 100, which takes 50 frames from 0. It then sets up
        // sharing and plays "Down". With a crown, the effect spins 10 degrees every 0.2 s for as
        // long as isGetGrown stays true.
        yield return new WaitForSeconds(0.2f);
        // 滑动条
        Slider WinSlider = ui_WinPanel.transform.FindChild("bg_jiesuan/Slider").GetComponent<Slider>();
        // 金币显示
        Text goldText = ui_WinPanel.transform.FindChild("goldDisplay").GetComponentInChildren<Text>();
        goldText.text = preGold.ToString();

        int progress = 100;

        if (isGetGrown)
        {
            progress = 100;
        }

        StartCoroutine(GoldTextAnimation(goldText));
        

        while (WinSlider.value < progress)
        {
            WinSlider.value += 2f;
            yield return new WaitForEndOfFrame();
        }

        SetShareButton();
        anim_WinPanel.SetTrigger("Down");

        if (isGetGrown)
        {
            Transform effect = null;
            Toggle tg = ui_WinPanel.transform.FindChild("bg_jiesuan/huanguan").GetComponent<Toggle>();
            effect = ui_WinPanel.transform.FindChild("bg_jiesuan/effect");
            effect.gameObject.SetActive(true);
            tg.isOn = true;

            while (isGetGrown)
            {
                effect.Rotate(Vector3.forward, 10f);
                yield return new WaitForSeconds(0.2f);
            }
        }
    }

    protected IEnumerator GoldTextAnimation(Text t)
    {
        // Counts up by 5 per frame while the value is below afterGold, then shows the saved gold.
        // From 1000 to 1262 the last step shows 1265, then the text settles on 1262. The looped
        // "gold_scroll" clip stops only if it is still the canvas clip.
        float delta = preGold;

        PlayAudioSource(audioCanvas,"gold_scroll",true);
        while (delta < afterGold)
        {
            t.text = (delta += 5).ToString();
            yield return new WaitForEndOfFrame();
        }

        t.text = XmlHelper.GetInstance().Golds.ToString();
        StopAudioSource(audioCanvas,"gold_scroll");
    }

    // 玩家死亡响应
    private void PlayerDeathEvent(Monster monster)
    {
		
		//隐藏所有小怪
		foreach (var item in MonsterList)
        {
            // Hides every monster except the killer, matched by mId, so the killer stays on screen
            // for its "Laugh" trigger and the black-over.
            if (item.mId != monster.mId)
            {
                item.gameObject.SetActive(false);
            }
        }

        // 播放怪物嘲笑
        monster.anim.SetTrigger("Laugh");

        StartCoroutine("BlackOverAnimation", monster); 
		
        ui_GamePlaying.SetActive(false);
        isWin = false;
        // IsOver stops spawning, win checks and GameWin. The fail panel appears after
        // monLaughTime.
        IsOver = true;
        GameOverThing();
        StartCoroutine(FailPanelAnimation());

        PlayAudioSource(audioMain, "gameover");

        // The killer's first rune feeds the repeat-death tracking.
        if (monster.RuneList.Count >= 1)
        {
            SetLastDieRune(monster.RuneList[0].RuneType);
        }

        HttpOp.Instance.HttpSendFailLevel(levelName, MSDKtest.Instance.Openid, XmlHelper.GetInstance().Userid);
    }

    private void SetLastDieRune(string runeName)
    {
       // The rune name is parsed as an integer minus 10000, so "10002" gives 2; int.Parse throws
       // on a non-numeric name. Dying to the same id twice in a row makes it exceptrune and resets
       // the count to 0, while a different id starts the count at 1.
       int id = int.Parse(runeName) - 10000;
        if (XmlHelper.GetInstance().lastDieRune == id)
        {
            XmlHelper.GetInstance().lastRuneDieTimes++;
            if (XmlHelper.GetInstance().lastRuneDieTimes >= 2)
            {
                XmlHelper.GetInstance().exceptRune = id;
                XmlHelper.GetInstance().lastDieRune = id;
                XmlHelper.GetInstance().lastRuneDieTimes = 0;
                XmlHelper.GetInstance().ChangeNodeAttribute("exceptrune", "exceptrune", id.ToString());
                XmlHelper.GetInstance().ChangeNodeAttribute("lastdierune", "lastdierune", id.ToString());
                XmlHelper.GetInstance().ChangeNodeAttribute("lastrunedietimes", "lastrunedietimes", "0");
            }
            else
            {
                XmlHelper.GetInstance().ChangeNodeAttribute("lastrunedietimes", "lastrunedietimes", XmlHelper.GetInstance().lastRuneDieTimes.ToString());
            }
       
        }
        else
        {
            XmlHelper.GetInstance().lastDieRune = id;
            XmlHelper.GetInstance().lastRuneDieTimes = 1;
            XmlHelper.GetInstance().ChangeNodeAttribute("lastdierune", "lastdierune", id.ToString());
            XmlHelper.GetInstance().ChangeNodeAttribute("lastrunedietimes", "lastrunedietimes", "1");
        }
    }

    // 死亡黑幕动画
    private IEnumerator BlackOverAnimation(Monster m)
    {
        //大屏优化
        Vector3 vecUguiPos = WolrdPosToUGUIPos(m.CenterPosition.transform.position);
        Vector3 targetScale = new Vector3(7f, 7f, 1f);

        ui_blackOver.SetActive(true);

        bool isBlackMove = true;

        ui_blackOver.transform.localPosition = vecUguiPos;

        PlayAudioSource(audioMain, "player_death");

        while (isBlackMove)
        {
            ui_blackOver.transform.localScale = Vector3.Lerp(ui_blackOver.transform.localScale, targetScale, Time.deltaTime*5f);

            if (ui_blackOver.transform.localScale.x <= targetScale.x)
            {
                isBlackMove = false;
            }

            yield return new WaitForEndOfFrame();
        }
        
        yield break;
    }


    protected virtual IEnumerator FailPanelAnimation()
    {
        // Virtual so a derived level can change the fail sequence. The gold shown is the saved
        // gold, since a loss adds nothing.
        yield return new WaitForSeconds(monLaughTime);
        ui_FailPanel.SetActive(true);
        ui_blackOver.gameObject.SetActive(false);

        Transform ui_BtHero = ui_FailPanel.transform.FindChild("heroButton");

        InitButton(ui_BtHero);

        // 金币依赖西方
        ui_FailPanel.transform.FindChild("goldDisplay/goldText").GetComponent<Text>().text = XmlHelper.GetInstance().Golds.ToString();

        Slider failSlider = ui_FailPanel.transform.FindChild("zaijiezaili/Slider").GetComponent<Slider>();
        float progress = 0;
        // Progress is currentBo / endBo, capped at 0.9, then scaled to 0 to 100. For example,
        // currentBo 6 and endBo 12 give 50, reached at 2 per frame.
        float target = (currentBo *1.0f) / (endBo*1.0f);

        if (target >= 0.9f)
        {
            target = 0.9f;
        }
        target *= 100f;

        while (failSlider.value <= target)
        {
            progress += 2f;
            failSlider.value = progress;
            yield return new WaitForEndOfFrame();
        }
        yield break;
    }

    // UI渐变
    public void UIFadingIn(GameObject rootUI, float Entertime)
    {
        // GetComponentsInChildren without an argument skips inactive objects. Each Graphic found
        // is set to alpha 0 at once, then faded to 1 over Entertime, ignoring timeScale.
        Component[] components = rootUI.GetComponentsInChildren<Component>();

        // 遍历各个组件
        foreach (Component c in components)
        {
            if (c is Graphic)
            {
                Graphic tmp = c as Graphic;
                tmp.CrossFadeAlpha(0f, 0f, true);
                tmp.CrossFadeAlpha(1f, Entertime, true);
            }
        }
    }

    //消除死亡怪物
    private void DestroyDeathMonster()
    {
        // Each monster goes through two separate checks. A killed and dead monster not yet counted
        // is flagged IsCOMBO, so it scores once. A dead monster that needs destroying and is not
        // kept alive is pooled and removed.
        int comboNum = 0;
        
        List<Monster> comboList = new List<Monster>();

        for (int i = 0; i < MonsterList.Count; i++)
        { 
            if (MonsterList[i].IsKilled && MonsterList[i].IsDie && !MonsterList[i].IsCOMBO)
            {
                MonsterList[i].IsCOMBO = true;
                comboList.Add(MonsterList[i]);
                comboNum++;
            }

            // IsDeath is called first. A boss with IsBossDeath, a boss that was not killed (which
            // also launches its death effect), and any non-boss are each pooled, passed to
            // MonsterDestroy, removed, and cause a screen shake. A killed boss without IsBossDeath
            // stays in the list.
            if (MonsterList[i].IsDie && MonsterList[i].IsNeedDestroy && !MonsterList[i].isContinueLive)
            {
                // 让怪调用IsDeath()方法
                MonsterList[i].IsDeath();

                // 处理Boss死亡（消亡boss死亡动画正常播放）
                if (MonsterList[i].IsBoss && MonsterList[i].IsBossDeath)
                {
                    MonsterList[i].gameObject.SetActive(false);
                    ObjectPool.GetInstance().SetObject(MonsterList[i].gameObject.name, MonsterList[i].gameObject);
                    MonsterDestroy(MonsterList[i]);
                    MonsterList.RemoveAt(i);
                    // RemoveAt shifts later items down, so i is stepped back to check the item
                    // that moved into this slot.
                    i--;
                    GetComponent<ScreenShake>().isShake = true;
                }
                else if (MonsterList[i].IsBoss && !MonsterList[i].IsKilled)
                {
                    MonsterList[i].LauchDeathEffect();
                    MonsterList[i].gameObject.SetActive(false);
                    ObjectPool.GetInstance().SetObject(MonsterList[i].gameObject.name, MonsterList[i].gameObject);
                    MonsterDestroy(MonsterList[i]);
                    MonsterList.RemoveAt(i);
                    i--;
                    GetComponent<ScreenShake>().isShake = true;
                }
                else if (!MonsterList[i].IsBoss)
                {
                    ObjectPool.GetInstance().SetObject(MonsterList[i].gameObject.name, MonsterList[i].gameObject);
                    MonsterList[i].gameObject.SetActive(false);
                    MonsterDestroy(MonsterList[i]);
                    MonsterList.RemoveAt(i);
                    i--;
                    GetComponent<ScreenShake>().isShake = true;
                }
            }
        }

        // One kill gives 1 score and its MonsterGold. Two or more give 1 score and the gold for
        // each; for example, three kills in one frame add 3 score and the three gold values.
        if (comboNum == 1)
        {
            PlayAudioSource(audioCanvas, "monster_death");

            getGold += comboList[0].MonsterGold;
            getScore += 1;

            DisplayScore();

            ScoreAndGoldChnage(comboList);
        }

        if (comboNum >= 2)
        {
            PlayAudioSource(audioCanvas, "monster_death");

            foreach (Monster m in comboList)
            { 
                getScore += 1;
                getGold += m.MonsterGold;
            }
            ScoreAndGoldChnage(comboList);
            DisplayScore();

            comboNum = 0;
        }
    }

    /// <summary>
    /// A pooled "Combo_gold" popup, created on first use and reused after that.
    /// </summary>
    protected GameObject comboObj;

    //传递参数减少计算
    public void CreateCombo(List<Monster> comboList,int n = 1,List<string> nameList = null)
    {
        // n at 0 or below means count the rune names in nameList that appear at least twice, and
        // skip if there are none. For example, [a, a, b, b, c] gives 2. The first call only
        // creates and places the popup and returns, so per-monster effects and the sound start on
        // later calls.
        if (n <= 0)
        {
            n = CountSameRuneNum(nameList);
            if (n <= 0)
            {
                return;
            }
        }

        if (comboObj == null)
        {
            comboObj = ObjectPool.GetInstance().GetObject("Combo_gold", new Vector3(0, 0, 0), Quaternion.identity, ObjectPool.PrefabType.UIEffect);
            comboObj.SetActive(true);

            comboObj.transform.SetParent(ui_GamePlaying.transform);
            comboObj.transform.SetAsFirstSibling();

            comboObj.transform.localPosition = new Vector3(-760, 400, 0);
            comboObj.GetComponent<Combo_Controller>().SetText(n);
            return;
        }
        else
        {
            if (comboObj.activeSelf)
            {
                comboObj.GetComponent<Combo_Controller>().SetText(n);
            }
            else
            {
                comboObj.SetActive(true);
                comboObj.GetComponent<Combo_Controller>().SetText(n);
            }
        }

        // A "rune_combo" effect plays at each monster's rune position.
        foreach (Monster m in comboList)
        {
            GameObject comboEffect = ObjectPool.GetInstance().GetObject("rune_combo", m.runePosition.position, Quaternion.identity, ObjectPool.PrefabType.Effect);
            comboEffect.SetActive(true);
        }
        PlayAudioSource(audioCanvas, "runeCombo");
    }


    /// <summary>
    /// The base class does nothing here; a derived level can override it.
    /// </summary>
    public virtual void ComboOver(int num)
    {


    }



    protected virtual void MonsterDestroy(Monster m)
    {
        // Matches by GameObject name and not on level 0. The bonus goes into levelBaoxiangGold and
        // coins scatter from the monster.
        if (m.name == "1baoxiangguai" && currentLevel != 0)
        {
            levelBaoxiangGold = levelBaoxiangGold + 50;
            BoomGoldInLevel(m, 50);
        }
        else if (m.name == "1qian" && currentLevel != 0)
        {
            levelBaoxiangGold = levelBaoxiangGold + 10;
            BoomGoldInLevel(m, 10);
        }
    }

    /// <summary>
    /// Called with the monsters that scored this frame; the base class does nothing.
    /// </summary>
    protected virtual void ScoreAndGoldChnage(List<Monster> monList)
    {
        
    }

    /// <summary>
    /// Calls StopMove with the same time on every monster in the list.
    /// </summary>
    private void StopAllMonsters(float time)
    {
        for (int i = 0; i < MonsterList.Count; i++)
        {
            MonsterList[i].StopMove(time);
        }
    }
    
    //得到新符文
    public void GetRune(string runeName)
    {
        // Runes are ignored while paused. The hero skill is tried before any monster is checked.
        if (!IsPause)
        {
            bool SkillCanUse = false;
            Level_1_UI.GetInstance().ShowRuneName(runeName);

            SkillCanUse = UseHeroSkill(runeName);

            if (MonsterList.Count > 0)
            {
                // Horizontal strokes become "10001" and vertical strokes "10002", so monsters
                // compare them as rune ids.
                if (runeName == "LefttLine" || runeName == "RightLine")
                {
                    runeName = "10001";
                }
                else if (runeName == "DownLine" || runeName == "UpLine")
                {
                    runeName = "10002";
                }

                int comboNum = 0;
                List<Monster> comboList = new List<Monster>();


                for (int i = 0; i < MonsterList.Count; i++)
                {
                    bool IsKeshua = false;
                    IsKeshua = MonsterList[i].CheckRune(runeName);
                    if (IsKeshua)
                    {
                        comboNum++;
                        comboList.Add(MonsterList[i]);
                        // When a special rune breaks, the hero's passive fires once at that
                        // monster, and the flag is cleared so it cannot fire again.
                        if (MonsterList[i].IsHaveSpecialRuneDestroyed)
                        {
                            MonsterList[i].IsHaveSpecialRuneDestroyed = false;
                            if (hero_select == "archer")
                            {
                                hero_Archer.GetComponent<Hero_Archer>().PassiveSkill(MonsterList[i].CenterPosition.transform);
                            }
                            else if (hero_select == "caster")
                            {
                                hero_Caster.GetComponent<Hero_Caster>().PassiveSkill(MonsterList[i].CenterPosition.transform);
                            }
                            else if (hero_select == "robot")
                            {
                                hero_Robot.GetComponent<Hero_Robot>().PassiveSkill(MonsterList[i].CenterPosition.transform);
                            }
                            else if (hero_select == "saber")
                            {
                                hero_Saber.GetComponent<Hero_Saber>().PassiveSkill(MonsterList[i].CenterPosition.transform);
                            }
                        }

                        

                        // The first accepted rune on a monster also triggers the hero's normal
                        // attack. The flag is cleared so it happens once per monster.
                        if (MonsterList[i].IsCanNormalAttack)
                        {
                            if (hero_select == "archer")
                            {
                                hero_Archer.GetComponent<Hero_Archer>().NormalAttack(MonsterList[i].CenterPosition);
                            }
                            else if (hero_select == "caster")
                            {
                                hero_Caster.GetComponent<Hero_Caster>().NormalAttack(MonsterList[i].CenterPosition);
                            }
                            else if (hero_select == "robot")
                            {
                                hero_Robot.GetComponent<Hero_Robot>().NormalAttack(MonsterList[i].CenterPosition);
                            }
                            else if (hero_select == "saber")
                            {
                                hero_Saber.GetComponent<Hero_Saber>().NormalAttack(MonsterList[i].CenterPosition);
                            }
                            MonsterList[i].IsCanNormalAttack = false;
                        }
                    }
                }

                // Two or more monsters hit by one stroke show the combo popup.
                if (comboNum >= 2)
                {
                    CreateCombo(comboList, 1, null);
                }
            }
        }
    }

    private void RestoreCD()
    {

    }

    // 重置技能冷却时间
    public void RestoreSkill()
    {
        // Re-enables both skills on whichever hero is active.
        if (hero_select == "archer")
        {
            hero_Archer.GetComponent<Hero_Archer>().isCanDamageSkill = true;
            hero_Archer.GetComponent<Hero_Archer>().isCanControllSkill = true;
        }
        else if (hero_select == "caster")
        {
            hero_Caster.GetComponent<Hero_Caster>().isCanDamageSkill = true;
            hero_Caster.GetComponent<Hero_Caster>().isCanControllSkill = true;
        }
        else if (hero_select == "robot")
        {
            hero_Robot.GetComponent<Hero_Robot>().isCanDamageSkill = true;
            hero_Robot.GetComponent<Hero_Robot>().isCanControllSkill = true;
        }
        else if (hero_select == "saber")
        {
            hero_Saber.GetComponent<Hero_Saber>().isCanDamageSkill = true;
            hero_Saber.GetComponent<Hero_Saber>().isCanControllSkill = true;
        }
    }

    protected virtual void UseItem(string itemName)
    {
        // The slow item needs an unused slot this run and stock above 0. The count is lowered in
        // memory and then written to the save.
        if (!isItemSlowUsed && itemName == "slowitem" && XmlHelper.GetInstance().dic_ItemInfo["slowitem"].itemCount > 0)
        {
            isItemSlowUsed = true;
            UseSkillWind();
            XmlHelper.GetInstance().dic_ItemInfo["slowitem"].itemCount--;
            XmlHelper.GetInstance().ChangeNodeAttribute("slowitem", "itemcount", XmlHelper.GetInstance().dic_ItemInfo["slowitem"].itemCount.ToString());
        }

        ShowItemIcon();
    }

    private void PlayerReduceHpEvent(Monster monster)
    {
        // Each hit counts against the stars and refreshes the star HUD.
        dieTimes = dieTimes + 1;
        ShowItemIcon();
        ShowStarInfo();
    }

    private void ShowStarInfo()
    {
        if (levelName == "level0")
        {
            return;
        }

        // Example: one hit shows star1 and star2 and hides star3. Three or more hits hide all
        // three stars.
        int liveStar = 3;
        liveStar = liveStar - dieTimes;
        if (liveStar < 0)
        {
            liveStar = 0;
        }


        for (int i = 1; i <= liveStar; i++)
        {
            ui_GamePlaying.transform.FindChild("levelstar/star" + i.ToString()).gameObject.SetActive(true);
        }

        for (int i = liveStar+1; i < 4; i++)
        {
            ui_GamePlaying.transform.FindChild("levelstar/star" + i.ToString()).gameObject.SetActive(false);
        }
    }

    private void ShowWinStarInfo()
    {
        if (levelName == "level0")
        {
            return;
        }

        // Levels below 1000 hide the star panel when a crown was earned. Otherwise each of the
        // three slots shows either its filled or its "_null" image.
        if (currentLevel < 1000)
        {
            if (isGetGrown)
            {
                ui_WinPanel.transform.FindChild("Panel_winstar").gameObject.SetActive(false);
                return;
            }
        }

        ui_WinPanel.transform.FindChild("Panel_winstar").gameObject.SetActive(true);

        // This floor is 0 while the saved value's floor is 1, so four hits show no filled stars
        // but save 1.
        int liveStar = 3;
        liveStar = liveStar - dieTimes;
        if (liveStar < 0)
        {
            liveStar = 0;
        }


        for (int i = 1; i <= liveStar; i++)
        {
            ui_WinPanel.transform.FindChild("Panel_winstar/star" + i.ToString()).gameObject.SetActive(true);
            ui_WinPanel.transform.FindChild("Panel_winstar/star" + i.ToString()+"_null").gameObject.SetActive(false);
        }

        for (int i = liveStar + 1; i < 4; i++)
        {
            ui_WinPanel.transform.FindChild("Panel_winstar/star" + i.ToString()).gameObject.SetActive(false);
            ui_WinPanel.transform.FindChild("Panel_winstar/star" + i.ToString() + "_null").gameObject.SetActive(true);
        }
    }

    #region Skill Operation

    private void UseLifeSkill(Transform target)
    {
        // Spawns "caster_shandian" straight above the target, at the current level's top edge, and
        // sets this level object as its hero_Caster.
        Vector3 vec3 = target.position;
        float speedupScale = TouchDotaConfig.GetCurrentLevel().screenRangeMax.y;

        Vector3 pos = new Vector3(vec3.x, speedupScale, vec3.z);
        GameObject monQian = ObjectPool.GetInstance().GetObject("caster_shandian", pos, Quaternion.identity, ObjectPool.PrefabType.Effect);
        monQian.SetActive(true);
       
        monQian.GetComponent<PS_thunder>().hero_Caster = this.gameObject;
    }

    private void UseSkillWind()
    {
        // Spawns "archer_feng" at half of screenRangeMax's x and y, at the land spawner's depth,
        // and sets its ControlSkillKeepTime to 1 s.
        Vector3 pos = new Vector3(TouchDotaConfig.GetCurrentLevel().screenRangeMax.x * 0.5f, TouchDotaConfig.GetCurrentLevel().screenRangeMax.y * 0.5f, TouchDotaConfig.GetCurrentLevel().MonsterCreater_land.transform.position.z);

        GameObject monQian = ObjectPool.GetInstance().GetObject("archer_feng", pos, Quaternion.identity, ObjectPool.PrefabType.Effect);
        monQian.SetActive(true);

        WildWind wildWind = monQian.GetComponent<WildWind>();
        wildWind.ControlSkillKeepTime = 1.0f;
    }

    private void ShowItemIcon()
    {
    }


    // 技能Damage
    private void UseSlowSkill()
    {
        // Places "caster_ControllSkill" at the world point of the screen centre with z set to
        // 5.78. Its BoxCollider size is set to the world point of twice the screen size with z set
        // to 5.
        Vector3 centerFirstPos = Camera.main.ScreenToWorldPoint(new Vector3(Screen.width/2, Screen.height/2, base.transform.position.z));
        centerFirstPos.z = 5.78f;
        //farthest
        Vector3 farthestPos = Camera.main.ScreenToWorldPoint(new Vector3(Screen.width * 2, Screen.height * 2, base.transform.position.z));
        farthestPos.z = 5f;
        GameObject skill = ObjectPool.GetInstance().GetObject("caster_ControllSkill", centerFirstPos, Quaternion.identity, ObjectPool.PrefabType.Effect);
        skill.SetActive(true);
        skill.GetComponent<BoxCollider>().size = farthestPos;
        isItemSlowUsed = true;
    }

    protected virtual bool UseHeroSkill(string runeName)
    {
        // Rune ids come in pairs per hero: 20001/20002 archer, 20003/20004 caster, 20005/20006
        // robot, 20007/20008 saber. The first of each pair is the damage skill. The second is the
        // control skill, which also needs isControllSkillOpen. A used skill stays off until
        // RestoreSkill, and the method returns true if any skill fired.
        bool IsUseSkill = false;

        if (isCanUseSkill)
        {
            //archer
            if (runeName == "20001" && hero_select == "archer" && hero_Archer.GetComponent<Hero_Archer>().isCanDamageSkill)
            {
                hero_Archer.GetComponent<Hero_Archer>().DamageSkill();
                hero_Archer.GetComponent<Hero_Archer>().isCanDamageSkill = false;
                skill_Damage_image.color = Color.grey;
                stationAnim.SetTrigger("Skill");
                IsUseSkill = true;
            }
            else if (runeName == "20002" && hero_select == "archer" && hero_Archer.GetComponent<Hero_Archer>().isCanControllSkill && hero_Archer.GetComponent<Hero_Archer>().isControllSkillOpen)
            {
                hero_Archer.GetComponent<Hero_Archer>().ControlSkill();
                hero_Archer.GetComponent<Hero_Archer>().isCanControllSkill = false;
                skill_Controlle_image.color = Color.grey;
                stationAnim.SetTrigger("Skill");
                IsUseSkill = true;
            }

            //caster
            if (runeName == "20003" && hero_select == "caster" && hero_Caster.GetComponent<Hero_Caster>().isCanDamageSkill)
            {
                hero_Caster.GetComponent<Hero_Caster>().DamageSkill();
                hero_Caster.GetComponent<Hero_Caster>().isCanDamageSkill = false;
                skill_Damage_image.color = Color.grey;
                stationAnim.SetTrigger("Skill");
                IsUseSkill = true;
            }
            else if (runeName == "20004" && hero_select == "caster" && hero_Caster.GetComponent<Hero_Caster>().isCanControllSkill && hero_Caster.GetComponent<Hero_Caster>().isControllSkillOpen)
            {
                hero_Caster.GetComponent<Hero_Caster>().ControlSkill();
                hero_Caster.GetComponent<Hero_Caster>().isCanControllSkill = false;
                skill_Controlle_image.color = Color.grey;
                stationAnim.SetTrigger("Skill");
                IsUseSkill = true;
            }

            //robot
            if (runeName == "20005" && hero_select == "robot" && hero_Robot.GetComponent<Hero_Robot>().isCanDamageSkill)
            {
                hero_Robot.GetComponent<Hero_Robot>().DamageSkill();
                hero_Robot.GetComponent<Hero_Robot>().isCanDamageSkill = false;
                skill_Damage_image.color = Color.grey;
                stationAnim.SetTrigger("Skill");
                IsUseSkill = true;
            }
            else if (runeName == "20006" && hero_select == "robot" && hero_Robot.GetComponent<Hero_Robot>().isCanControllSkill && hero_Robot.GetComponent<Hero_Robot>().isControllSkillOpen)
            {
                hero_Robot.GetComponent<Hero_Robot>().ControlSkill();
                hero_Robot.GetComponent<Hero_Robot>().isCanControllSkill = false;
                skill_Controlle_image.color = Color.grey;
                stationAnim.SetTrigger("Skill");
                IsUseSkill = true;
            }

            //saber
            if (runeName == "20007" && hero_select == "saber" && hero_Saber.GetComponent<Hero_Saber>().isCanDamageSkill)
            {
                hero_Saber.GetComponent<Hero_Saber>().DamageSkill();
                hero_Saber.GetComponent<Hero_Saber>().isCanDamageSkill = false;
                skill_Damage_image.color = Color.grey;
                stationAnim.SetTrigger("Skill");
                IsUseSkill = true;
            }
            else if (runeName == "20008" && hero_select == "saber" && hero_Saber.GetComponent<Hero_Saber>().isCanControllSkill && hero_Saber.GetComponent<Hero_Saber>().isControllSkillOpen)
            {
                hero_Saber.GetComponent<Hero_Saber>().ControlSkill();
                hero_Saber.GetComponent<Hero_Saber>().isCanControllSkill = false;
                skill_Controlle_image.color = Color.grey;
                // The saber's control skill also turns off touch gestures.
                DCGesture.instance.SetGestureEnable(false);
                stationAnim.SetTrigger("Skill");
                IsUseSkill = true;
            }
        }
       
        return IsUseSkill;
    }
    #endregion

    //生成敌人
    protected virtual void CreateEnemy()
    {
        // 出怪时间
        CreateEmenyTimer += Time.deltaTime;
        // The timer counts deltaTime. Once it reaches the interval and entries remain, the entry
        // at currentBo is spawned. The interval read here is the wait before the next entry: with
        // Delay 1.5 in entry 3, entry 4 spawns 1.5 s of accumulated time after entry 3.
        GameObject newEnimy = null;

        // 如果产生一个怪
        if (CreateEmenyTimer >= CreateEmenyDeltaTime && currentBo <= endBo)
        {
            // 获取当波出怪的配置信息
            CreateEmenyDeltaTime = GameResourse.GetInstance().dicMode[currentBo].Delay;
            SaveCreateEmenyDeltaTime = CreateEmenyDeltaTime;

            //怪物ID
            int id = GameResourse.GetInstance().dicMode[currentBo].MonsterID;

            #region 小怪
            // IDs 1000 to 1999 spawn at the sky spawner, 2000 to 2999 at the land spawner and 3000
            // to 3999 at the sea spawner, all from dicMonster. An ID below 1000 matches no branch,
            // but the entry still counts as spawned.
            if (id >= 1000 && id <= 1999)
            {
                string monsterName = GameResourse.GetInstance().dicMonster[id].MonsterName;
                newEnimy = GameResourse.GetInstance().dicMonsterPrefabs[monsterName];

                float x = GameResourse.GetInstance().dicMonster[id].X;
                float y_min = GameResourse.GetInstance().dicMonster[id].Y_min;
                float y_max = GameResourse.GetInstance().dicMonster[id].Y_max;
                int mothed = GameResourse.GetInstance().dicMonster[id].Method;

                MonsterList.Add(CreateEnemy_inPosition(newEnimy, id, false, MonsterCreater_sky, x, y_min, y_max, mothed).GetComponent<Monster>());
            }
            else if (id <= 2999 && id >= 2000)
            {
                string monsterName = GameResourse.GetInstance().dicMonster[id].MonsterName;
                newEnimy = GameResourse.GetInstance().dicMonsterPrefabs[monsterName];

                float x = GameResourse.GetInstance().dicMonster[id].X;
                float y_min = GameResourse.GetInstance().dicMonster[id].Y_min;
                float y_max = GameResourse.GetInstance().dicMonster[id].Y_max;
                int mothed = GameResourse.GetInstance().dicMonster[id].Method;

                MonsterList.Add(CreateEnemy_inPosition(newEnimy, id, false, MonsterCreater_land, x, y_min, y_max, mothed).GetComponent<Monster>());
            }
            else if (id >= 3000 && id <= 3999)
            {
                string monsterName = GameResourse.GetInstance().dicMonster[id].MonsterName;
                newEnimy = GameResourse.GetInstance().dicMonsterPrefabs[monsterName];

                float x = GameResourse.GetInstance().dicMonster[id].X;
                float y_min = GameResourse.GetInstance().dicMonster[id].Y_min;
                float y_max = GameResourse.GetInstance().dicMonster[id].Y_max;
                int mothed = GameResourse.GetInstance().dicMonster[id].Method;

                MonsterList.Add(CreateEnemy_inPosition(newEnimy, id, false, MonsterCreater_sea, x, y_min, y_max, mothed).GetComponent<Monster>());
            }
            #endregion
            #region BOSS
            else if (id >= 4000 && id <= 4999)
            {
                // IDs 4000 to 4999 are bosses from dicBoss. The first character of the prefab name
                // ("1", "2" or "3") picks sky, land or sea, and then BossEnter runs.
                string monsterName = GameResourse.GetInstance().dicBoss[id].MonsterName;
                newEnimy = GameResourse.GetInstance().dicMonsterPrefabs[monsterName];

                float x = GameResourse.GetInstance().dicBoss[id].X;
                float y_min = GameResourse.GetInstance().dicBoss[id].Y_min;
                float y_max = GameResourse.GetInstance().dicBoss[id].Y_max;
                int mothed = GameResourse.GetInstance().dicBoss[id].Method;
                Monster newMonsterForBoss = null;

                if (monsterName[0].ToString() == "1")
                {
                    newMonsterForBoss = CreateEnemy_inPosition(newEnimy, id, true, MonsterCreater_sky, x, y_min, y_max, mothed).GetComponent<Monster>();
                    MonsterList.Add(newMonsterForBoss);
                }
                else if (monsterName[0].ToString() == "2")
                {
                    newMonsterForBoss = CreateEnemy_inPosition(newEnimy, id, true, MonsterCreater_land, x, y_min, y_max, mothed).GetComponent<Monster>();
                    MonsterList.Add(newMonsterForBoss);
                }
                else if (monsterName[0].ToString() == "3")
                {
                    newMonsterForBoss = CreateEnemy_inPosition(newEnimy, id, true, MonsterCreater_sea, x, y_min, y_max, mothed).GetComponent<Monster>();
                    MonsterList.Add(newMonsterForBoss);
                }

                BossEnter(newMonsterForBoss);
            }
            #endregion
            #region Wave
            else if (id >= 5000)
            {
                // IDs of 5000 and above come from dicMonster with Method forced to 1, and the
                // spawner is chosen by the first character of the name, as for bosses.
                string monsterName = GameResourse.GetInstance().dicMonster[id].MonsterName;
                newEnimy = GameResourse.GetInstance().dicMonsterPrefabs[monsterName];

                float x = GameResourse.GetInstance().dicMonster[id].X;
                float y_min = GameResourse.GetInstance().dicMonster[id].Y_min;
                float y_max = GameResourse.GetInstance().dicMonster[id].Y_max;

                int mothed = 1;

                if (monsterName[0].ToString() == "1")
                {
                    MonsterList.Add(CreateEnemy_inPosition(newEnimy, id, false, MonsterCreater_sky, x, y_min, y_max, mothed).GetComponent<Monster>());
                }
                else if (monsterName[0].ToString() == "2")
                {
                    MonsterList.Add(CreateEnemy_inPosition(newEnimy, id, false, MonsterCreater_land, x, y_min, y_max, mothed).GetComponent<Monster>());
                }
                else if (monsterName[0].ToString() == "3")
                {
                    MonsterList.Add(CreateEnemy_inPosition(newEnimy, id, false, MonsterCreater_sea, x, y_min, y_max, mothed).GetComponent<Monster>());
                }

            }
            #endregion

            // Resets the timer and moves to the next entry, then tells BoChange the new number.
            CreateEmenyTimer = 0;
            currentBo++;
            BoChange(currentBo);
        }
    }

    private void CreateExtraEnemy(string enemyName)
    {
        if (enemyName == "baoxianglife")
        {
        }
        else if (enemyName == "baoxiangslow")
        {
        }
    }
    
    //用位置创建越普通
    protected virtual GameObject CreateEnemy_inPosition(GameObject enemyObj, int MonsterID, bool IsBoss, GameObject PositionOBJ, float x, float y_min, float y_max, int mothed)
    {
        // x comes from the table, y is random between y_min and y_max, and z is the spawner's z
        // plus AllZ.
        float pointX = x;
        // 怪物出现位置
        float pointY = UnityEngine.Random.Range(y_min, y_max);
        
        // 生成怪物
        Vector3 position = new Vector3(pointX, pointY, PositionOBJ.transform.position.z + AllZ);
        
        if (!IsBoss)
        {
            GameObject newMonster = null;
            newMonster = ObjectPool.GetInstance().GetObject(enemyObj.name, position, enemyObj.transform.rotation, ObjectPool.PrefabType.Monster);
            newMonster.SetActive(true);

            //读表
            #region 读表
            int NumberOfSymbols = GameResourse.GetInstance().dicMonster[MonsterID].NumberOfSymbols;
            int[] Symbols = GameResourse.GetInstance().dicMonster[MonsterID].Symbols;
            #endregion

            Monster mon = newMonster.GetComponent<Monster>();
            mon.Method = mothed;
            // Normal monsters get SetDamage(1) and bosses get SetDamage(10000). Speed uses the
            // Speed of the entry being spawned, because currentBo has not yet been increased.
            mon.SetDamage(1);
            mon.isCanCreateSpechialRune = isHaveWeapon;

            mon.MonsterInitRune(NumberOfSymbols, Symbols);

            float newSpeed = GameResourse.GetInstance().dicMode[currentBo].Speed * ALLMosnterSpeed;
            mon.SaveMonsterSpeed = newSpeed;
            mon.MonsterSpeed = newSpeed;

            // Post-increment: the first monster of a run gets mId 0.
            mon.mId = monId++;

            return newMonster;
        }
        else if (IsBoss)
        {
            GameObject newMonster = ObjectPool.GetInstance().GetObject(enemyObj.name, position, enemyObj.transform.rotation, ObjectPool.PrefabType.Monster);
            newMonster.SetActive(true);
		
			#region 读表
            int NumberOfSymbols = GameResourse.GetInstance().dicBoss[MonsterID].NumberOfSymbols;
            int[] Symbols = GameResourse.GetInstance().dicBoss[MonsterID].Symbols;
			#endregion
            Monster mon = newMonster.GetComponent<Monster>();
            mon.Method = mothed;
            mon.SetDamage(10000);
            mon.isCanCreateSpechialRune = isHaveWeapon;

            mon.MonsterInitRune(NumberOfSymbols, Symbols);

            float newSpeed = GameResourse.GetInstance().dicMode[currentBo].Speed * ALLMosnterSpeed;
            mon.SaveMonsterSpeed = newSpeed;
            mon.MonsterSpeed = newSpeed;

            mon.mId = monId++;
            mon.IsBoss = true;

            return newMonster;
        }
        return null;
    }

    //lasttime
    protected virtual GameObject CreateEnemy_inPosition_LastWave(GameObject enemyObj, int MonsterID, bool IsBoss, GameObject PositionOBJ, float x, float y_min, float y_max, int mothed)
    {
        // Works like CreateEnemy_inPosition, except that SetDamage is not called.
        float pointX = x;
        // 怪物出现位置
        float pointY = UnityEngine.Random.Range(y_min, y_max);

        // 生成怪物
        Vector3 position = new Vector3(pointX, pointY, PositionOBJ.transform.position.z + AllZ);

        if (!IsBoss)
        {
            GameObject newMonster = null;
            newMonster = ObjectPool.GetInstance().GetObject(enemyObj.name, position, enemyObj.transform.rotation, ObjectPool.PrefabType.Monster);
            newMonster.SetActive(true);

            //读表
            #region 读表
            int NumberOfSymbols = GameResourse.GetInstance().dicMonster[MonsterID].NumberOfSymbols;
            int[] Symbols = GameResourse.GetInstance().dicMonster[MonsterID].Symbols;
            #endregion

            Monster mon = newMonster.GetComponent<Monster>();
            mon.Method = mothed;
            mon.isCanCreateSpechialRune = isHaveWeapon;

            mon.MonsterInitRune(NumberOfSymbols, Symbols);

            float newSpeed = GameResourse.GetInstance().dicMode[currentBo].Speed * ALLMosnterSpeed;
            mon.SaveMonsterSpeed = newSpeed;
            mon.MonsterSpeed = newSpeed;

            mon.mId = monId++;

            return newMonster;
        }
        else if (IsBoss)
        {
            GameObject newMonster = ObjectPool.GetInstance().GetObject(enemyObj.name, position, enemyObj.transform.rotation, ObjectPool.PrefabType.Monster);
            newMonster.SetActive(true);

            #region 读表
            int NumberOfSymbols = GameResourse.GetInstance().dicBoss[MonsterID].NumberOfSymbols;
            int[] Symbols = GameResourse.GetInstance().dicBoss[MonsterID].Symbols;
            #endregion

            Monster mon = newMonster.GetComponent<Monster>();
            mon.Method = mothed;
            mon.isCanCreateSpechialRune = isHaveWeapon;

            mon.MonsterInitRune(NumberOfSymbols, Symbols);

            float newSpeed = GameResourse.GetInstance().dicMode[currentBo].Speed * ALLMosnterSpeed;
            mon.SaveMonsterSpeed = newSpeed;
            mon.MonsterSpeed = newSpeed;

            mon.mId = monId++;
            mon.IsBoss = true;

            return newMonster;
        }
        return null;
    }


    /// <summary>
    /// Called after each spawn with the new currentBo; the base class does nothing.
    /// </summary>
    protected virtual void BoChange(int bo)
    {
    }

    protected virtual void BossEnter(Monster mon)
    {
        // Shows the boss banner if this level has one.
        if (ui_BossEnter)
        {
            ui_BossEnter.gameObject.SetActive(true);
        }
    }
    

    protected virtual void DisplayScore()
    {

    }

    // 关键动画，将判断条件交给控制物体的程序
    public void RestoreCreateEmenyDeltaTime()
    {
        // Puts back the interval saved at the last spawn, undoing any temporary change to
        // CreateEmenyDeltaTime.
        CreateEmenyDeltaTime = SaveCreateEmenyDeltaTime;
    }

    public void DisplayScore(int score)
    {
        // Adds to getGold, not getScore, then calls the score display hook.
        getGold += score;
        DisplayScore();
    }

    protected virtual void JudgeHero()
    {
        // Reads the saved hero and its weapon and skill flags, loads "Hero/<Name>" from Resources,
        // and places it at HeroPos. The control icon uses the "_1" sprite when the skill is
        // unlocked and "_2" otherwise.
        hero_select = XmlHelper.GetInstance().useHero;
        isHaveWeapon = XmlHelper.GetInstance().dic_HeroInfo[hero_select].weapon;
        bool is_HaveSkill = XmlHelper.GetInstance().dic_HeroInfo[hero_select].skill;
        if (hero_select == "archer")
        {
            string heroPath = "Hero/Archer";
            hero_Archer = (GameObject)GameObject.Instantiate(Resources.Load(heroPath), Vector3.zero, Quaternion.identity);

            hero_Archer.transform.parent = heroPosParent.transform;
            hero_Archer.transform.localPosition = Vector3.zero;
            hero_Archer.GetComponent<Hero_Archer>().SetWeaponAndSkill(isHaveWeapon, is_HaveSkill);

            damageSkillCD = hero_Archer.GetComponent<Hero_Archer>().damageSkillCD;
            controllSkillCD = hero_Archer.GetComponent<Hero_Archer>().controllSkillCD;
            skill_Damage_image.sprite = GameResourse.GetInstance().dicRuneSprite["20001_1"];
            if (is_HaveSkill)
            {
                skill_Controlle_image.sprite = GameResourse.GetInstance().dicRuneSprite["20002_1"];
            }
            else
            {
                 skill_Controlle_image.sprite = GameResourse.GetInstance().dicRuneSprite["20002_2"];
            }
            selectHeroScr = hero_Archer.GetComponent<Hero_Archer>();
        }
        else if (hero_select == "caster")
        {
            string heroPath = "Hero/Caster";
            hero_Caster = (GameObject)GameObject.Instantiate(Resources.Load(heroPath), Vector3.zero, Quaternion.identity);

            hero_Caster.transform.parent = heroPosParent.transform;
            hero_Caster.transform.localPosition = Vector3.zero;
            hero_Caster.GetComponent<Hero_Caster>().SetWeaponAndSkill(isHaveWeapon, is_HaveSkill);

            damageSkillCD = hero_Caster.GetComponent<Hero_Caster>().damageSkillCD;
            controllSkillCD = hero_Caster.GetComponent<Hero_Caster>().controllSkillCD;
            skill_Damage_image.sprite = GameResourse.GetInstance().dicRuneSprite["20003_1"];
            if (is_HaveSkill)
            {
                skill_Controlle_image.sprite = GameResourse.GetInstance().dicRuneSprite["20004_1"];
            }
            else
            {
                skill_Controlle_image.sprite = GameResourse.GetInstance().dicRuneSprite["20004_2"];
            }
            selectHeroScr = hero_Caster.GetComponent<Hero_Caster>();
        }
        else if (hero_select == "robot")
        {
            string heroPath = "Hero/Robot";
            hero_Robot = (GameObject)GameObject.Instantiate(Resources.Load(heroPath), Vector3.zero, Quaternion.identity);

            hero_Robot.transform.parent = heroPosParent.transform;
            hero_Robot.transform.localPosition = Vector3.zero;
            hero_Robot.GetComponent<Hero_Robot>().SetWeaponAndSkill(isHaveWeapon, is_HaveSkill);

            damageSkillCD = hero_Robot.GetComponent<Hero_Robot>().damageSkillCD;
            controllSkillCD = hero_Robot.GetComponent<Hero_Robot>().controllSkillCD;
            skill_Damage_image.sprite = GameResourse.GetInstance().dicRuneSprite["20005_1"];
            if (is_HaveSkill)
            {
                skill_Controlle_image.sprite = GameResourse.GetInstance().dicRuneSprite["20006_1"];
            }
            else
            {
                skill_Controlle_image.sprite = GameResourse.GetInstance().dicRuneSprite["20006_2"];
            }
            selectHeroScr = hero_Robot.GetComponent<Hero_Robot>();
        }
        else if (hero_select == "saber")
        {
            string heroPath = "Hero/Saber";
            hero_Saber = (GameObject)GameObject.Instantiate(Resources.Load(heroPath), Vector3.zero, Quaternion.identity);

            hero_Saber.transform.parent = heroPosParent.transform;
            hero_Saber.transform.localPosition = Vector3.zero;
            hero_Saber.GetComponent<Hero_Saber>().SetWeaponAndSkill(isHaveWeapon, is_HaveSkill);

            damageSkillCD = hero_Saber.GetComponent<Hero_Saber>().damageSkillCD;
            controllSkillCD = hero_Saber.GetComponent<Hero_Saber>().controllSkillCD;
            skill_Damage_image.sprite = GameResourse.GetInstance().dicRuneSprite["20007_1"];
            if (is_HaveSkill)
            {
                skill_Controlle_image.sprite = GameResourse.GetInstance().dicRuneSprite["20008_1"];
            }
            else
            {
                skill_Controlle_image.sprite = GameResourse.GetInstance().dicRuneSprite["20008_2"];
            }
            selectHeroScr = hero_Saber.GetComponent<Hero_Saber>();
        }
    }

    public void Bt_Shop()
    {
        // The shop, back, again, hero and next buttons act only after IsOver. Each one plays a
        // click first.
        PlayAudioSource(audioCanvas, "bt_click");
        if (IsOver)
        {
            SceneManager.LoadScene("LevelShop");
        }
    }

    public void Bt_Back()
    {
        PlayAudioSource(audioCanvas, "bt_click");
        if (IsOver)
        {
            SceneManager.LoadScene("LevelSelect");
        }
    }

    private void Bt_Pause_Back()
    {
        PlayAudioSource(audioCanvas, "bt_click");
		// Leaves at any time. Awake resets Time.timeScale in the next level.
		SceneManager.LoadScene("LevelSelect");
    }

    public virtual void Bt_Again()
    {
        PlayAudioSource(audioCanvas, "bt_click");
        if (IsOver)
        {
            // Reloads the scene named by levelName.
            SceneManager.LoadScene(levelName);
        }
    }

    public void Bt_Hero()
    {
        PlayAudioSource(audioCanvas, "bt_click");
        if (IsOver)
        {
            SceneManager.LoadScene("LevelHero");
        }
    }

    public void Bt_Next()
    {
        PlayAudioSource(audioCanvas, "bt_click");
        if (IsOver)
        {
            Go2NextLevel();
        }
    }

    public void Go2NextLevel()
    {
        // Levels below 1000 return to LevelSelect. Chapter positions 1 to 3 go to the next
        // position, and later positions go to the chapter's plain number. For example, 2003 loads
        // "Level2004" and 2004 loads "Level2". The name and number pass through LoadSceneMain's
        // statics to the LevelLoading scene.
        if (currentLevel < 1000)
        {
            SceneManager.LoadScene("LevelSelect");
        }
        else
        {
            int nextLv = currentLevel;
            int nextLv_LevelInChapter = currentLevel % 1000;
            int nextLv_Chapter = currentLevel / 1000;

            if (nextLv_LevelInChapter < 4)
            {
                nextLv = currentLevel + 1;
            }
            else
            {
                nextLv = nextLv_Chapter;
            }

            string nextLevelName = "Level" + nextLv.ToString();

            LoadSceneMain.SceneNumber = nextLevelName;
            LoadSceneMain.SceneLevel = nextLv;
            SceneManager.LoadScene("LevelLoading");
        }
    }

    protected void Bt_Share1()
    {
        PlayAudioSource(audioCanvas, "bt_click");
        // The number 1 or 2 picks the share target, and the result comes back in
        // ShareResuiltAction.
        MSDKtest.Instance.ShareImg(1,ShareResuiltAction);
    }

    protected void Bt_Share2()
    {
        PlayAudioSource(audioCanvas, "bt_click");
        MSDKtest.Instance.ShareImg(2, ShareResuiltAction);
    }

    private void ShareResuiltAction(string resuilt)
    {
        XmlHelper.LevelInfo levelInfo = new XmlHelper.LevelInfo(string.Empty);
        XmlHelper.GetInstance().dic_levelInfo.TryGetValue(levelName.ToLower(), out levelInfo);

        // A "SuccessWechatTimeline" result disables the button that is currently selected.
        if (resuilt == "SuccessWechatTimeline" && EventSystem.current.currentSelectedGameObject)
        {
            EventSystem.current.currentSelectedGameObject.GetComponent<Button>().enabled = false;
        }

        if (resuilt == "Success" || resuilt == "SuccessWechatTimeline")
        {
            // Pays shareGold once: only when the level was never shared and the reward is not 0,
            // which SetGold ensures for shared levels. The level is then marked shared, the gold
            // counts up by 5 on levels other than 0, and the share UI is hidden.
            if (!levelInfo.share && shareGold!=0)
            {
                if (EventSystem.current.currentSelectedGameObject && resuilt == "SuccessWechatTimeline")
                {
                    EventSystem.current.currentSelectedGameObject.GetComponent<Button>().enabled = false;
                }
                float gold = XmlHelper.GetInstance().Golds;
                XmlHelper.GetInstance().ChangeNodeParam("gold", (gold + shareGold).ToString());

                XmlHelper.GetInstance().ChangeNodeAttribute(levelName.ToLower(), "share", "true");

                if (currentLevel != 0)
                {
                    StartCoroutine(GoldAnimation(5));
                }

                if (ui_WinPanel.transform.Find("bt/text_share")) { ui_WinPanel.transform.Find("bt/text_share").gameObject.SetActive(false); }
                if (ui_WinPanel.transform.Find("bt/shareButton_1")) { ui_WinPanel.transform.Find("bt/shareButton_1").gameObject.SetActive(false); }
                if (ui_WinPanel.transform.Find("bt/shareButton_2")) { ui_WinPanel.transform.Find("bt/shareButton_2").gameObject.SetActive(false); }
            }
        }
    }

    private void SetClickButtonActivity()
    {
        // Disables the Button component on the selected object, if there is one.
        GameObject selectObj = EventSystem.current.currentSelectedGameObject;

        if (selectObj)
        {
            selectObj.GetComponent<Button>().enabled = false;
        }
    }



    private void CallPets()
    {
        // Only the saved pet "dragon" spawns; otherwise select_Pet stays null, which GameOverThing
        // checks. On the first run of a level that is not unlimited, the pet is set to IsStopAll.
        string petWhich = "Pet_Dragon";
        string selectPet = XmlHelper.GetInstance().usePet;
        {
            if (selectPet == "dragon")
            {
                //dragon
                petWhich = "Pet_Dragon";
                GameObject petDragon = ObjectPool.GetInstance().GetObject(petWhich, screenRangeMin, Quaternion.identity, ObjectPool.PrefabType.Pets);
                if (petWhich == "Pet_Dragon")
                {
                    select_Pet = petDragon.GetComponent<Pet_Dragon>();
                    select_Pet.SetOnPos();

                    if (isNew && levelMode != LevelModeEnum.unlimited)
                    {
                        select_Pet.IsStopAll = true;
                    }
                }
            }
        }
    }

    protected virtual void SetAudioSource()
    {

        // With sound off, both sources are disabled, so every later play or stop call here returns
        // early.
        if (!XmlHelper.GetInstance().SoundIsOn)
        {
            audioMain.enabled = false;
            audioCanvas.enabled = false;
            return;
        }

        string audioName = "level_day";

        if (levelType == LevelType.night)
        {
            audioName = "level_day";
        }

        AudioClip myClip;

        // Starts the music looping at volume 0.7, but only if the clip exists.
        if (GameResourse.GetInstance().dicAudio.TryGetValue(audioName,out myClip))
        {
            audioMain.volume = 0.7f;
            audioMain.clip = myClip;
            audioMain.loop = true;
            audioMain.Play();
        }
    }

    protected void ForceDestroy(Monster m)
    {
        // Removes the monster whose mId matches and returns its object to the pool.
        for (int i = 0; i < MonsterList.Count; i++) 
        {
            if (MonsterList[i].mId == m.mId)
            {
                m.gameObject.SetActive(false);
                ObjectPool.GetInstance().SetObject(m.name, m.gameObject);
                MonsterList.RemoveAt(i);
            }
        }
    }

    protected void PlayAudioSource(AudioSource audio, string MuName, bool loop = false,float volume = 1.0f)
    {
        // Skips missing or disabled sources and unknown clip names. A new clip replaces whatever
        // that source was playing.
        if (!audio || !audio.enabled)
        {
            return;
        }
        AudioClip myClip = null;
        if (GameResourse.GetInstance().dicAudio.TryGetValue(MuName, out myClip))
        {
            audio.clip = myClip;
            audio.loop = loop;
            audio.volume = volume;
            audio.Play();
        }
    }

    protected void StopAudioSource(AudioSource audio)
    {
        // Stops the source whatever clip it is playing.
        if (!audio || !audio.enabled)
        {
            return;
        }
        audio.Stop();
    }

    protected void StopAudioSource(AudioSource audio, string audioName)
    {
        if (!audio || !audio.enabled)
        {
            return;
        }

        // Stops only if the named clip is still playing, so it does not cut off a clip started
        // later.
        if (audio.clip.name == audioName)
        {
            audio.Stop();
        }
    }

    protected void PlayEffect(string name, Vector3 pos,float time = 0.6f)
    {
        // Skips the effect if the pool returns nothing. Otherwise it sets how long the effect
        // lasts.
        GameObject go = ObjectPool.GetInstance().GetObject(name, pos, Quaternion.identity, ObjectPool.PrefabType.UIEffect);

        if (!go)
        {
            return;
        }

        go.SetActive(true);

        UIEffect_Controller control = go.GetComponent<UIEffect_Controller>();
        control.destroyTime = time;
    }

    #region PauseGame

    public void Bt_Pause()
    {
        // Toggles the pause. A timeScale of 0 stops the deltaTime spawn timer and WaitForSeconds
        // coroutines, while WaitForEndOfFrame loops keep running.
        if (!IsPause)
        {
            Time.timeScale = 0;

            IsPause = true;
            ui_penalPause.Find("blackMask").gameObject.SetActive(true);
        }
        else
        {
            Time.timeScale = 1.0f;

            IsPause = false;
            ui_penalPause.Find("blackMask").gameObject.SetActive(false);
        }
    }
    #endregion

    public void Bt_UseSlowItem()
    {
        // The entry point for the slow item's button.
        UseItem("slowitem");
    }

    IEnumerator GoldAnimation(float delat)
    {
        Text goldText = ui_WinPanel.transform.FindChild("goldDisplay").GetComponentInChildren<Text>();
        
        // Starts from the number shown, which float.Parse must be able to read. It then rises by
        // delat per frame and ends on the saved gold.
        float preGold = float.Parse(goldText.text);
        float curGold = XmlHelper.GetInstance().Golds;

        while (preGold < curGold)
        {
            goldText.text = (preGold += delat).ToString ();
            yield return new WaitForEndOfFrame();
        }
        goldText.text = XmlHelper.GetInstance().Golds.ToString();
    }

    protected virtual void SetGold()
    {
        // Clear gold is 150 below 1000 and 50 otherwise; the crown and share rewards are 150. Each
        // reward drops to 0 once its save flag is set; for example, a cleared level without a
        // crown keeps only GetCrownGold at 150.
        if (currentLevel < 1000)
        {
             ClearGold = 150;
        }
        else
        {
             ClearGold = 50;
        }

        GetCrownGold = 150;

        shareGold = 150;

        if (XmlHelper.GetInstance().dic_levelInfo[levelName.ToLower()].clear)
        {
            ClearGold = 0;
        }
        if (XmlHelper.GetInstance().dic_levelInfo[levelName.ToLower()].crown)
        {
            GetCrownGold = 0;
        }
        if (XmlHelper.GetInstance().dic_levelInfo[levelName.ToLower()].share)
        {
            shareGold = 0;
        }
    }

    private int CountSameRuneNum(List<string> nameList)
    {
        // nameList must not be null. An empty list returns 0. The result counts distinct names
        // seen at least twice.
        int comboNum = 0;

        if (nameList.Count <= 0)
        {
            return comboNum;
        }

        Dictionary<string, int> dic_runeNameCount = new Dictionary<string, int>();

        foreach (string name in nameList)
        {
            if (dic_runeNameCount.ContainsKey(name))
            {
                dic_runeNameCount[name]++;
            }
            else
            {
                dic_runeNameCount.Add(name, 1);
            }
        }
        foreach (int value in dic_runeNameCount.Values)
        {
            if (value >= 2)
            {
                comboNum++;
            }
        }
       return comboNum;
    }

    void ClearAllLevel()
    {

    }

    #region 玩家序列
    //页面暂停
    void OnApplicationPause(bool bPause)
    {
        // Unity calls this with true when the app goes to the background and false when it
        // returns. Each case sends the matching offline or online report.
        if (bPause)
        {
            //回到后台通知
            Debug.Log("OnApplicationPause True.Means game lose focus");
            HttpOp.Instance.HttpSendOffLine(MSDKtest.Instance.Openid, XmlHelper.GetInstance().Userid);
        }
        else
        {
            Debug.Log("OnApplicationPause False.Means game get focus");
            //回到前台通知
            HttpOp.Instance.HttpSendOnLine(MSDKtest.Instance.Openid, XmlHelper.GetInstance().Userid);
        }
    }
    #endregion

    private void BoomGoldInLevel(Monster mon, int goldCount)
    {
        if (mon.IsKilled)
        {
            // One coin per 10 gold, at least one: 50 gives 5 coins and 10 gives 1. Coins appear
            // only if the monster was killed, but the sound plays either way.
            int singleGold = goldCount / 10;
            if (singleGold < 1)
            {
                singleGold = 1;
            }

            Vector3[] vAll = new Vector3[singleGold];
            // Each coin lands at a random x within the monster's ToScale.x either side, then flies
            // toward the world point of canvas position (-58.5, 440.7).
            float minX = mon.transform.position.x - mon.ToScale.x;
            float maxX = mon.transform.position.x + mon.ToScale.x;
            for (int i = 0; i < singleGold; i++)
            {
                vAll[i] = new Vector3(UnityEngine.Random.Range(minX, maxX), mon.transform.position.y, mon.transform.position.z);
            }

            for (int i = 0; i < singleGold; i++)
            {
                GameObject goldObj = ObjectPool.GetInstance().GetObject("jinbi", mon.transform.position, Quaternion.identity, ObjectPool.PrefabType.Effect);
                goldObj.SetActive(true);
                Boss_daobaozhe_jinbi controller = goldObj.GetComponent<Boss_daobaozhe_jinbi>();
                controller.pointB = vAll[i];

                Vector3 stationGoldPos = GUIPosToScreenPosLevelMain(new Vector3(-58.5f, 440.7f, 0));
                controller.goldzPos = stationGoldPos;
            }
        }
        PlayAudioSource(audioCanvas, "goldDown");
    }

    private void BoomGold(Monster mon, int goldCount)
    {
        // One coin per unit of goldCount, only when the current level is 0 and the monster was
        // killed.
        if (TouchDotaConfig.GetCurrentLevel().currentLevel == 0 && mon.IsKilled)
        {
            Vector3[] vAll = new Vector3[goldCount];
            float minX = mon.transform.position.x - mon.ToScale.x;
            float maxX = mon.transform.position.x + mon.ToScale.x;
            for (int i = 0; i < goldCount; i++)
            {
                vAll[i] = new Vector3(UnityEngine.Random.Range(minX, maxX), mon.transform.position.y, mon.transform.position.z);
            }

            for (int i = 0; i < goldCount; i++)
            {
                GameObject goldObj = ObjectPool.GetInstance().GetObject("jinbi", mon.transform.position, Quaternion.identity, ObjectPool.PrefabType.Effect);
                goldObj.SetActive(true);
                Boss_daobaozhe_jinbi controller = goldObj.GetComponent<Boss_daobaozhe_jinbi>();
                controller.pointB = vAll[i];

                Vector3 stationGoldPos = GUIPosToScreenPosLevelMain(new Vector3(-58.5f, 440.7f, 0));
                controller.goldzPos = stationGoldPos;
            }
        }

        PlayAudioSource(audioCanvas, "goldDown");
    }

    public Vector3 GUIPosToScreenPosLevelMain(Vector3 GuiRectPos)
    {
        Vector2 ScreenPos = Vector2.zero;

        // Reverses WolrdPosToUGUIPos, from the 1920 by 1080 reference canvas to pixels, then to
        // world space at the land spawner's depth. On a 1920 by 1080 screen, (-58.5, 440.7)
        // becomes pixel (901.5, 980.7).
        ScreenPos.x = GuiRectPos.x / 960.0f * Screen.width * 0.5f + Screen.width * 0.5f;
        ScreenPos.y = GuiRectPos.y / 540.0f * Screen.height * 0.5f + Screen.height * 0.5f;
        Vector3 targetPos = Camera.main.ScreenToWorldPoint(new Vector3(ScreenPos.x, ScreenPos.y, MonsterCreater_land.transform.position.z));
        return targetPos;
    }


}
