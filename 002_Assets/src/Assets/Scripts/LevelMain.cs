/*
 * Runs one playable level as a Unity MonoBehaviour. It reads the level number from
 * TouchDotaConfig, finds the scene's UI and spawn anchors, spawns the chosen hero and pet, and
 * releases enemy waves from the GameResourse mode table on a timer. Recognised runes are routed to
 * hero skills or to every monster's rune check, dead monsters are pooled and scored, and the level
 * ends in a fail or win flow that writes gold, stars, crown and progress through XmlHelper. Awake
 * (InitSceneData) must run before Start (SetDataWhenStart), because the hero, pet and win panel
 * set-up read what Awake found. After that, Update drives the mask slide, spawning, the win check,
 * cleanup and the level 1003 gesture hints, all around the shared MonsterList, currentBo/endBo and
 * IsOver state.
 */
using QFramework;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Serves as a base class: Awake, Start, Update, JudgeHero, SetAudioSource, SetGold and the empty
/// DisplayScore, ScoreAndGoldChnage, BoChange and ComboOver hooks are virtual, so a subclass can
/// change scoring and UI without touching the spawn and win logic.
/// </summary>
public class LevelMain : MonoBehaviour
{
    /// <summary>
    /// Only used by SetAudioSource to choose between the "level_day" and "level_night" music clips.
    /// </summary>
    public enum LevelType
    {
        day,
        night
    };

    /// <summary>
    /// SetLevel sets unlimited for level 0 and normal for every other number; CallPets reads it to
    /// decide whether a new level freezes the pet.
    /// </summary>
    public enum LevelModeEnum
    {
        normal=1,
        unlimited=2
    }

    public LevelType levelType;
    public LevelModeEnum levelMode;

    /// <summary>
    /// Level numbers below 1000 are plain main levels; from 1000 up they encode main*1000+sub, so
    /// 3002 is main 3, sub 2. Level 0 is special: it skips the boss banner, win panel, skill icons,
    /// wave table and win check.
    /// </summary>
    public int currentLevel;
    /// <summary>
    /// Built as "level"+number (for example "level3002") and used, lowercased, as the key into
    /// XmlHelper's dic_levelInfo for clear, crown, star, share and isnew flags.
    /// </summary>
    public string levelName;

    /// <summary>
    /// Filled by SetLevel with the same main/sub split used by IsLevelFarThanExistLevel; a plain
    /// level counts as sub 5.
    /// </summary>
    private int curMainLevel;
    private int curSubLevel;

    protected bool isClear;
    protected bool isNew;
    /// <summary>
    /// Set by PlayerDeathEvent and at the end of GameWin; once true, Update stops spawning, GameWin
    /// cannot run again, AutoAttack stops and the end-screen buttons start working.
    /// </summary>
    protected bool IsOver;
    public bool IsPause;            // for main  stop
    /// <summary>
    /// While true, Update skips CreateEnemy and calls GameStart instead; GameSituation toggles it
    /// for level 1003.
    /// </summary>
    public bool isPauseCreate;      //  for boss stop

    protected bool isCanUseSkill;
    /// <summary>
    /// Set by UseSkillAction for a skill's pause time; Update clears it once Time.time reaches
    /// SkillPauseCreateEndtime, and no wave is created in between.
    /// </summary>
    private bool IsSkillPauseCreate;
    private float SkillPauseCreateEndtime;

    public bool isHaveWeapon;
    protected bool gameIsStart;
    protected bool isWin;

    // for win begin 
    private bool isWinBegin;
    /// <summary>
    /// Stamped by GameWinPreAction; GameWin fires in Update once winDeltaTime (2 seconds) has
    /// passed since this time.
    /// </summary>
    private float winBeginTime;
    private float winDeltaTime=2.0f;

    /// <summary>
    /// Counts hits taken in PlayerReduceHpEvent; stars are 3 minus this value, so 0 hits gives 3
    /// stars and 3 or more hits gives the floor.
    /// </summary>
    protected int dieTimes;
    /// <summary>
    /// One-based index into GameResourse's dicMode of the next wave to spawn; CreateEnemy
    /// increments it after each spawn, and the level can be won only once it exceeds endBo and
    /// MonsterList is empty.
    /// </summary>
    protected int currentBo=1;
    /// <summary>
    /// Global speed factor: each spawned monster's speed is the wave's Speed times this value.
    /// </summary>
    protected float ALLMosnterSpeed;
    /// <summary>
    /// Added to the spawn anchor's z in CreateEnemy_inPosition, so every monster gets the same
    /// depth offset.
    /// </summary>
    protected float AllZ;            // for every monster  fix position
    public int comboNumber;
    public int numberCombo;
    /// <summary>
    /// Wave number of the last dicMode entry, looked up by key dicMode.Count; this assumes the
    /// table is keyed 1..Count without gaps.
    /// </summary>
    protected int endBo;

    private int ClearGold;          //  通关  获得的金币
    private int GetCrownGold;       //  拿满星  额外获得 的金币
    /// <summary>
    /// getGold and getScore are accumulated by DestroyDeathMonster, one point per kill plus the
    /// monster's MonsterGold, and are left to the subclass hooks to display.
    /// </summary>
    protected int getGold;
    protected int getScore;

    //  For Gold anitmation
    protected float preGold;
    /// <summary>
    /// preGold is the saved gold before the win payout and afterGold the total after it;
    /// GoldTextAnimation counts the display from one to the other.
    /// </summary>
    protected float afterGold;
    /// <summary>
    /// Bonus paid once per level for a successful share in ShareResuiltAction; SetGold zeroes it
    /// when the level's share flag is already true.
    /// </summary>
    protected float shareGold;

    // in Level gold
    protected int levelBaoxiangGold;

    /// <summary>
    /// Next monster id; CreateEnemy_inPosition hands out the current value and increments it, so
    /// ids are unique within a run and PlayerDeathEvent and ForceDestroy can match monsters by
    /// them.
    /// </summary>
    public int monId;
    /// <summary>
    /// Crown flag for this run; GameWin pays GetCrownGold only when it is true on a main level
    /// whose crown is not yet saved, and it also drives the crown toggle and spinning effect in
    /// WinPanelAnimation.
    /// </summary>
    public bool isGetGrown;

    /// <summary>
    /// Seconds FailPanelAnimation waits before showing the fail panel (set to 3 in InitSceneData),
    /// which gives the killer's laugh animation time to play.
    /// </summary>
    protected float monLaughTime;
    /// <summary>
    /// CreateEnemy adds frame time to CreateEmenyTimer and spawns when it reaches
    /// CreateEmenyDeltaTime. Starting the timer equal to the first delay makes the first wave
    /// appear on the first spawning frame.
    /// </summary>
    protected float CreateEmenyTimer;
    protected float SaveCreateEmenyDeltaTime;
    protected float CreateEmenyDeltaTime;

    /// <summary>
    /// Copied from the spawned hero component in JudgeHero.
    /// </summary>
    private float damageSkillCD;
    private float controllSkillCD;
    protected int level0BossLife;

    /// <summary>
    /// Found by the "Player" tag in InitSceneData; its OnEventGameOver and OnEventReduceHp events
    /// drive the fail flow and star loss.
    /// </summary>
    private GamePlayer Player;
    /// <summary>
    /// Every live monster of the run; CreateEnemy adds to it, while DestroyDeathMonster and
    /// ForceDestroy remove entries and return their objects to the ObjectPool.
    /// </summary>
    public List<Monster> MonsterList;
    protected Pets select_Pet;

    protected GameObject mainCanvas;
    public GameObject ui_GamePlaying;
    protected GameObject ui_WinPanel;
    protected GameObject ui_FailPanel;

    private Animator anim_WinPanel;

    protected Image skill_Damage_image;
    protected Image skill_Controlle_image;
    protected Image star_image1;
    protected Image star_image2;
    protected Image star_image3;
    /// <summary>
    /// Full-screen mask shown at load. GameStart moves it by blackMoveSpeed units per frame toward
    /// blackTargetPos and starts the game when its x reaches 1920.
    /// </summary>
    private GameObject ui_ThroughMask;
    private float blackMoveSpeed;
    private Vector3 blackTargetPos;

    protected UnityEngine.UI.Text scoreText;

    protected Transform ui_penalPause;
    protected Transform ui_BossEnter;
    protected Animator anim_BossEnter;
    protected bool isBannerEnter;
    protected Button bt_Share1;
    protected Button bt_Share2;

    /// <summary>
    /// Level progress bar; it can be null, so ChangeProcessSlider checks before use.
    /// </summary>
    public Slider levelProcess;

    private GameObject stationObj;
    private Animator stationAnim;

    /// <summary>
    /// Spawn anchors found by name; only their z positions are read, as spawn depth and as the
    /// depth for the screen-range projection.
    /// </summary>
    public GameObject MonsterCreater_land;
    public GameObject MonsterCreater_sky;
    public GameObject MonsterCreater_sea;

    public GameObject heroPosParent;
    protected string hero_select;
    protected GameObject hero_Archer;
    protected GameObject hero_Caster;
    protected GameObject hero_Robot;
    protected GameObject hero_Saber;

    private GameObject ui_blackOver;
    public Hero selectHeroScr;
    protected GameObject comboObj;
    /// <summary>
    /// World-space corners of the screen at the land anchor's depth, filled by
    /// CountValidScreenRange; the "Use" pair trims the area to 25–85% of the width and up to 85% of
    /// the height.
    /// </summary>
    public Vector3 screenRangeMin;
    public Vector3 screenRangeMax;
    public Vector3 screenRangeUseMin;
    public Vector3 screenRangeUseMax;
    protected Vector3 screenRnageMinSea;
    protected Vector3 screenRnageMaxSea;

    protected AudioSource audioMain;
    protected AudioSource audioCanvas;

    /// <summary>
    /// Gesture hint object that GameSituation plays during level 1003; isGestruePlay stops it from
    /// being restarted every frame.
    /// </summary>
    public GameObject drawGesture;
    private bool isGestruePlay;

    /// <summary>
    /// Debug auto-attack: attackTime is the interval taken from the debug slider, and attckTimer
    /// counts down to the next automatic rune.
    /// </summary>
    float attackTime;
    float attckTimer;
    Slider slider;
    Text text;

    // Init all the base data  like a explorer
    protected virtual void Awake()
    {
        InitSceneData();
    }

    // alloc the data 
    protected virtual void Start()
    {
        SetDataWhenStart();
    }


    /// <summary>
    /// Splits the level number into main and sub and picks the mode. For example, 3002 gives main 3
    /// and sub 2; 7 gives main 7 and sub 5; 0 gives unlimited mode.
    /// </summary>
    public void SetLevel(int level)
    {
        currentLevel = level;
        levelName = "level" + level.ToString();


        if (level<1000)
        {
            curMainLevel = level;
            curSubLevel = 5;
        }
        else
        {
            curMainLevel = level / 1000;
            curSubLevel = level % 1000;
        }

        if (level==0)
        {
            levelMode = LevelModeEnum.unlimited;
        }
        else
        {
            levelMode = LevelModeEnum.normal;
        }


    }


    public void SetLevelType(LevelType levType)
    {
        levelType = levType;
    }

    /// <summary>
    /// Binds this controller to the loaded scene by object names and tags such as
    /// "EnemyHouse_land", "Player", "Canvas", "HeroPos" and "Castle". If one is missing, the
    /// chained .transform or GetComponent call throws and the level cannot start.
    /// </summary>
    private void InitSceneData()
    {

        // get the level info 
        SetLevel(TouchDotaConfig.CurLevel);
        // Time.timeScale survives scene loads in Unity, and Bt_Pause sets it to 0, so it is reset
        // here in case the level was left while paused.
        Time.timeScale = 1.0f;
        Application.targetFrameRate = 45;

        // for current scene Game Object get including 
        MonsterCreater_land = GameObject.Find("EnemyHouse_land");
        MonsterCreater_sea=GameObject.Find("EnemyHouse_sea");
        MonsterCreater_sky = GameObject.Find("EnemyHouse_sky");

        Player = GameObject.FindGameObjectWithTag("Player").GetComponent<GamePlayer>();
        // Level UI   PANEL
        mainCanvas = GameObject.FindGameObjectWithTag("Canvas");

        ui_GamePlaying = mainCanvas.transform.FindChild("GamePlaying").gameObject;
        ui_FailPanel = mainCanvas.transform.FindChild("FailPanel").gameObject;

        heroPosParent = GameObject.FindGameObjectWithTag("HeroPos");

        
        // Level 0's canvas lacks these elements, so these fields stay null there; code that
        // touches them is guarded by currentLevel != 0 or levelName != "level0".
        if (currentLevel!=0)
        {
            ui_BossEnter = ui_GamePlaying.transform.Find("BossComing");
            anim_BossEnter = ui_BossEnter.GetComponent<Animator>();
            ui_WinPanel = mainCanvas.transform.FindChild("WinPanelBg").gameObject;
            anim_WinPanel = ui_WinPanel.GetComponent<Animator>();
            skill_Controlle_image = ui_GamePlaying.transform.FindChild("SkillIcon/Skill_Controll").GetComponent<Image>();
            skill_Damage_image = ui_GamePlaying.transform.FindChild("SkillIcon/Skill_Damage").GetComponent<Image>();
            isBannerEnter = false;
        }       

        // define audio Sourece 
        audioMain = GetComponent<AudioSource>();
        audioCanvas = mainCanvas.GetComponent<AudioSource>();
        SetAudioSource();

        stationObj = GameObject.FindGameObjectWithTag("Castle");
        stationAnim = stationObj.GetComponentInChildren<Animator>();
        ui_blackOver = mainCanvas.transform.FindChild("blackOver").gameObject;

        // ButtonThrough
        ui_ThroughMask = mainCanvas.transform.FindChild("throughMask").gameObject;
        // The mask starts visible and is slid off screen by GameStart before enemies begin to
        // spawn.
        ui_ThroughMask.SetActive(true);

        //  Pause Level 
        ui_penalPause = ui_GamePlaying.transform.Find("Penal_Pause");

        ALLMosnterSpeed = 0.005f;      // contant value to every monster

        //  get the Gold Number
        preGold = 0;
        afterGold = 0;
        // SetGold reads dic_levelInfo by levelName, so it must come after SetLevel above.
        SetGold();

        getScore = 0;
        monId = 0;
        monLaughTime = 3;
        dieTimes = 0;

        // The isnew flag is read before it is cleared in the save, so this run still behaves as a
        // first play (for example, the pet freeze in CallPets) while the next load will not.
        isNew = XmlHelper.GetInstance().dic_levelInfo[levelName.ToLower()].isnew;        // set the isNew Falg
        
        if (isNew)
        {
            XmlHelper.GetInstance().ChangeNodeAttribute(levelName.ToLower(), "isnew", "false");
        }

        if (XmlHelper.GetInstance().IsDebug)
        {
            mainCanvas.transform.Find("Debug").gameObject.SetActive(true);
        }
        else
        {
            mainCanvas.transform.Find("Debug").gameObject.SetActive(false);
        }

    }

    /// <summary>
    /// Resets per-run state, hooks the player's death and damage events, reads the wave table and
    /// then, in order, projects the screen range, spawns the hero, reads the clear flag and spawns
    /// the pet. It also lays out the win panel for main or challenge levels.
    /// </summary>
    private void SetDataWhenStart()
    {

        isCanUseSkill = true;
        IsPause = false;
        // MonsterList is created only here, so nothing may spawn monsters before Start.
        MonsterList = new List<Monster>();
        gameIsStart = false;
        Player.OnEventGameOver += PlayerDeathEvent;
        Player.OnEventReduceHp += PlayerReduceHpEvent;
        blackMoveSpeed = 200;
        blackTargetPos = new Vector3(1920, 0, 0);
        
        // Skipped for level 0, which leaves endBo at 0 and the spawn timer unprimed.
        if (currentLevel != 0)
        {
            //  set creatEnemy 
            CreateEmenyDeltaTime=GameResourse.GetInstance().dicMode[1].Delay;
            // The first delay also primes the timer so the first wave spawns at once. endBo is the
            // bo value of the entry keyed by the table's size.
            endBo = GameResourse.GetInstance().dicMode[GameResourse.GetInstance().dicMode.Count].bo;
            CreateEmenyTimer = CreateEmenyDeltaTime;
            SaveCreateEmenyDeltaTime = CreateEmenyDeltaTime;
        }
        
        isPauseCreate = false;
        isWin = false;
        isGetGrown = false;

        // Must precede CallPets, which spawns the pet at screenRangeMin.
        CountValidScreenRange();
        JudgeHero();
        JudgeLevelClear();
        CallPets();

        // Non-tutorial levels start the player with two extra HP.
        if (levelName!="level0")
        {
            Player.AddHP();
            Player.AddHP();
        }

        if (levelName != "level0")
        {
           
            // Share text and win stars stay hidden until the win flow decides to show them.
            if (ui_WinPanel.transform.Find("bt/text_share"))
            {
                ui_WinPanel.transform.Find("bt/text_share").gameObject.SetActive(false);
            }
            if (ui_WinPanel.transform.FindChild("Panel_winstar"))
            {
                ui_WinPanel.transform.FindChild("Panel_winstar").gameObject.SetActive(false);
            }
        }
        // Challenge levels (1000 and above) centre the gold row at x=100 and hide both reward rows
        // until the win. Other non-zero levels place gold at x=-137 and the crown at x=302 and
        // show both.
        if (currentLevel>=1000)
        {
            if (ui_WinPanel.transform.FindChild("bg_jiesuan/GetGold")!=null)
            {
                ui_WinPanel.transform.FindChild("bg_jiesuan/GetGold").gameObject.transform.localPosition = new Vector3(100, -185, 0);
                ui_WinPanel.transform.FindChild("bg_jiesuan/GetGold").gameObject.SetActive(false);
            }
            if (ui_WinPanel.transform.FindChild("bg_jiesuan/GetCrown")!=null)
            {
                ui_WinPanel.transform.FindChild("bg_jiesuan/GetCrown").gameObject.SetActive(false);
            }
        }
        else if(currentLevel!=0)
        {
            //如果是每日挑战模式，修改胜利panel中摆放位置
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

        //初始化测试信息
        if (XmlHelper.GetInstance().IsDebug)
        {
            // In debug builds the slider value becomes the auto-attack interval, and
            // Bt_SliderChangeWithValue keeps it in sync when the slider moves.
            slider = mainCanvas.transform.FindChild("Debug/Slider").GetComponent<Slider>();
            text = slider.GetComponentInChildren<Text>();
            attackTime = slider.value;
            attckTimer = attackTime;
            slider.onValueChanged.AddListener(Bt_SliderChangeWithValue);

            mainCanvas.transform.Find("Debug").gameObject.SetActive(true);
        }

    }

    /// <summary>
    /// Projects the screen corners and the trimmed play area to world space. The land anchor's z is
    /// passed as the camera-space depth, and the sea pair uses the sea anchor's z.
    /// </summary>
    public void CountValidScreenRange()
    {
        // middle,right,up 
        screenRangeMax = Camera.main.ScreenToWorldPoint(new Vector3(Screen.width, Screen.height, MonsterCreater_land.transform.position.z));
        screenRangeMin = Camera.main.ScreenToWorldPoint(new Vector3(0, 0, MonsterCreater_land.transform.position.z));
        screenRangeUseMin = Camera.main.ScreenToWorldPoint(new Vector3(Screen.width * 0.25f, 0, MonsterCreater_land.transform.position.z));
        screenRangeUseMax = Camera.main.ScreenToWorldPoint(new Vector3(Screen.width * 0.85f, Screen.height * 0.85f, MonsterCreater_land.transform.position.z));

        // Sea 
        screenRnageMaxSea = Camera.main.ScreenToWorldPoint(new Vector3(Screen.width, Screen.height, MonsterCreater_sea.transform.position.z));
        screenRnageMinSea = Camera.main.ScreenToWorldPoint(new Vector3(0, 0, MonsterCreater_sea.transform.position.z));
    }

    /// <summary>
    /// Caches whether the save marks this level as cleared.
    /// </summary>
    private void JudgeLevelClear()
    {
        if (XmlHelper.GetInstance().dic_levelInfo[levelName.ToLower()].clear)
        {
            isClear = true;
        }
        else
        {
            isClear = false;
        }
    }

    /// <summary>
    /// Only the "dragon" pet is supported: it is taken from the Effect/Pets pool at screenRangeMin
    /// and placed with SetOnPos. On a first play of a normal-mode level it is frozen with
    /// IsStopAll.
    /// </summary>
    private void CallPets()
    {
        string petName = "Pet_Dragon";

        if (XmlHelper.GetInstance().usePet == "dragon")
        {
            GameObject petOj = ObjectPool.GetInstance().GetObject(petName, screenRangeMin, Quaternion.identity, ObjectPool.PrefabType.Pets);
            if (petName == "Pet_Dragon")
            {
                select_Pet = petOj.GetComponent<Pet_Dragon>();
                select_Pet.SetOnPos();
                if (isNew && levelMode != LevelModeEnum.unlimited)
                {
                    select_Pet.IsStopAll = true;
                }
            }
        }


    }

    /// <summary>
    /// Instantiates the saved hero's prefab from Resources under heroPosParent at its local origin
    /// and passes in the saved weapon and skill unlocks. It then copies the two cooldowns and sets
    /// the two skill icons. The damage icon always uses the "_1" sprite; the control icon uses "_1"
    /// if the skill is unlocked and "_2" otherwise. Rune pairs are 20001/20002 archer, 20003/20004
    /// caster, 20005/20006 robot and 20007/20008 saber, matching UseHeroSkill. An unknown hero name
    /// spawns nothing and leaves selectHeroScr null.
    /// </summary>
    protected virtual void JudgeHero()
    {

        hero_select = XmlHelper.GetInstance().useHero;
        isHaveWeapon = XmlHelper.GetInstance().dic_HeroInfo[hero_select].weapon;
        bool isHaveSkill = XmlHelper.GetInstance().dic_HeroInfo[hero_select].skill;

        if (hero_select == "archer")
        {
            string name = "Hero/Archer";
            hero_Archer = Instantiate(Resources.Load(name), Vector3.zero, Quaternion.identity) as GameObject;
            hero_Archer.transform.parent = heroPosParent.transform;
            hero_Archer.transform.localPosition = Vector3.zero;
            hero_Archer.GetComponent<Hero_Archer>().SetWeaponAndSkill(isHaveWeapon, isHaveSkill);
            damageSkillCD = hero_Archer.GetComponent<Hero_Archer>().damageSkillCD;
            controllSkillCD = hero_Archer.GetComponent<Hero_Archer>().controllSkillCD;

            skill_Damage_image.sprite = GameResourse.GetInstance().dicRuneSprite["20001_1"];
            if (isHaveSkill)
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
            string name = "Hero/Caster";
            hero_Caster = Instantiate(Resources.Load(name), Vector3.zero, Quaternion.identity) as GameObject;
            hero_Caster.transform.parent = heroPosParent.transform;
            hero_Caster.transform.localPosition = Vector3.zero;
            hero_Caster.GetComponent<Hero_Caster>().SetWeaponAndSkill(isHaveWeapon, isHaveSkill);
            damageSkillCD = hero_Caster.GetComponent<Hero_Caster>().damageSkillCD;
            controllSkillCD = hero_Caster.GetComponent<Hero_Caster>().controllSkillCD;

            skill_Damage_image.sprite = GameResourse.GetInstance().dicRuneSprite["20003_1"];
            if (isHaveSkill)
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
            string name = "Hero/Robot";
            hero_Robot = Instantiate(Resources.Load(name), Vector3.zero, Quaternion.identity) as GameObject;
            hero_Robot.transform.parent = heroPosParent.transform;
            hero_Robot.transform.localPosition = Vector3.zero;
            hero_Robot.GetComponent<Hero_Robot>().SetWeaponAndSkill(isHaveWeapon, isHaveSkill);
            damageSkillCD = hero_Robot.GetComponent<Hero_Robot>().damageSkillCD;
            controllSkillCD = hero_Robot.GetComponent<Hero_Robot>().controllSkillCD;

            skill_Damage_image.sprite = GameResourse.GetInstance().dicRuneSprite["20005_1"];
            if (isHaveSkill)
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
            string name = "Hero/Saber";
            hero_Saber = Instantiate(Resources.Load(name), Vector3.zero, Quaternion.identity) as GameObject;
            hero_Saber.transform.parent = heroPosParent.transform;
            hero_Saber.transform.localPosition = Vector3.zero;
            hero_Saber.GetComponent<Hero_Saber>().SetWeaponAndSkill(isHaveWeapon, isHaveSkill);
            damageSkillCD = hero_Saber.GetComponent<Hero_Saber>().damageSkillCD;
            controllSkillCD = hero_Saber.GetComponent<Hero_Saber>().controllSkillCD;

            skill_Damage_image.sprite = GameResourse.GetInstance().dicRuneSprite["20007_1"];
            if (isHaveSkill)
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

    /// <summary>
    /// With sound off, both sources are disabled, which also silences every later PlayAudioSource
    /// call because that method checks enabled. With sound on, the looping day or night track plays
    /// if dicAudio has it.
    /// </summary>
    protected virtual  void SetAudioSource()
    {
        if (!XmlHelper.GetInstance().SoundIsOn)
        {
            audioMain.enabled = false;
            audioCanvas.enabled = false;
        }

        else
        {
            AudioClip clip;
            string suidoName = "level_day";
            if (levelType==LevelType.night)
            {
                suidoName = "level_night";
            }
            if (GameResourse.GetInstance().dicAudio.TryGetValue(suidoName,out clip))
            {
                audioMain.volume = 1.0f;
                audioMain.clip = clip;
                audioMain.loop = true;
                audioMain.Play();
            }
        }
    }

    /// <summary>
    /// Rewards: 150 for clearing a main level or 50 for a challenge level, 150 for the crown and
    /// 150 for sharing. Each is zeroed when the save shows it was already earned, so a replay of a
    /// cleared, crowned level yields 0 and 0.
    /// </summary>
    protected virtual void SetGold()
    {
        if (currentLevel<1000)
        {
            ClearGold = 150;   //  regular  level  is  150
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



    /// <summary>
    /// Reads slider.value rather than the argument and restarts the countdown, so a changed
    /// interval applies at once.
    /// </summary>
    public void Bt_SliderChangeWithValue(float value)
    {
        attackTime = slider.value;
        attckTimer = attackTime;
        text.text = slider.value.ToString();


    }

    /// <summary>
    /// The killer is the monster passed by the player's game-over event: every other monster (by
    /// mId) is hidden, the killer plays "Laugh" and the black circle grows from its centre. The
    /// gameplay UI is hidden, IsOver is set, gestures and pet are stopped, and the fail panel
    /// follows after monLaughTime.
    /// </summary>
    private void PlayerDeathEvent(Monster monster)
    {
        foreach (Monster m in MonsterList)
        {
            if (m.mId != monster.mId)
            {
                m.gameObject.SetActive(false);
            }
        }
        monster.anim.SetTrigger("Laugh");
        // Started by method name so the monster can be passed as the single argument.
        StartCoroutine("BlackOverAnimation", monster);


        ui_GamePlaying.SetActive(false);
        isWin = false;
        IsOver = true;
        GameOverThing();
        StartCoroutine(FailPanelAnimation());
        PlayAudioSource(audioMain, "gameover");

        // Only the first rune still on the killer is recorded; a killer with no runes leaves the
        // death-rune counters unchanged.
        if (monster.RuneList.Count>=1)
        {
            SetLastDieRune(monster.RuneList[0].RuneType);
        }

        //  insight the fail Level 
        HttpOp.Instance.HttpSendFailLevel(levelName, MSDKtest.Instance.Openid, XmlHelper.GetInstance().Userid);
    }

    /// <summary>
    /// Converts a world point to coordinates on a 1920x1080 reference canvas centred at the origin.
    /// For example, a point at 75% of the screen width gives scalw 0.75 and x = 960*0.25*2 = 480;
    /// one at 25% gives -480.
    /// </summary>
    public Vector3 WolrdPosToUGUIPos(Vector3 worldPos)
    {
        Vector3 screenPos = Camera.main.WorldToScreenPoint(worldPos);
        float scalw = screenPos.x / Screen.width;
        float scalh = screenPos.y / Screen.height;

        Vector3 uiPos = Vector3.zero;
        if (scalw <= 0.5f)
        {
            uiPos.x = -(960) * (0.5f - scalw) * 2;
        }
        else
        {
            uiPos.x = (960) * (scalw - 0.5f) * 2;
        }

        if (scalh <= 0.5f)
        {
            uiPos.y = -(540) * (0.5f - scalh) * 2;
        }
        else
        {
            uiPos.y = (540) * (scalh - 0.5f) * 2;
        }
        return uiPos;
    }

    /// <summary>
    /// Places the black overlay at the dying monster's centre in canvas coordinates and lerps its
    /// scale toward 7.2 at a rate of 5 times frame time. The loop ends on the first frame whose x
    /// scale is at or below 7.2.
    /// </summary>
    IEnumerator BlackOverAnimation(Monster m)
    {
        Vector3 vecUguiPos = WolrdPosToUGUIPos(m.CenterPosition.transform.position);
        Vector3 targetScale = new Vector3(7.2f, 7.2f, 1);
        ui_blackOver.SetActive(true);

        bool isBlackMove = true;
        ui_blackOver.transform.localPosition = vecUguiPos;

        PlayAudioSource(audioMain, "player_death");

        while (isBlackMove)
        {
            ui_blackOver.transform.localScale = Vector3.Lerp(ui_blackOver.transform.localScale, targetScale, Time.deltaTime * 5.0f);

            if (ui_blackOver.transform.localScale.x <= targetScale.x)
            {
                isBlackMove = false;
            }
            yield return new WaitForEndOfFrame();
        }

    }

    /// <summary>
    /// Keeps the death-rune counters in the save. The rune type is parsed as an integer and 10000
    /// is subtracted, so "10003" becomes 3 (a non-numeric name makes int.Parse throw). A different
    /// rune than last time resets the count to 1. The same rune again raises it, and on reaching 2
    /// stores the rune as exceptrune and resets the count to 0, so two deaths in a row to 10003 set
    /// exceptrune to 3.
    /// </summary>
    private void SetLastDieRune(string runeName)
    {
        int number = int.Parse(runeName);
        number = number - 10000;

        if (XmlHelper.GetInstance().lastDieRune == number)
        {
            XmlHelper.GetInstance().lastRuneDieTimes++;

            if (XmlHelper.GetInstance().lastRuneDieTimes >= 2)
            {
                XmlHelper.GetInstance().exceptRune = number;
                XmlHelper.GetInstance().lastDieRune = number;
                XmlHelper.GetInstance().lastRuneDieTimes = 0;
                XmlHelper.GetInstance().ChangeNodeAttribute("exceptrune", "exceptrune", number.ToString());
                XmlHelper.GetInstance().ChangeNodeAttribute("lastdierune", "lastdierune", number.ToString());
                XmlHelper.GetInstance().ChangeNodeAttribute("lastrunedietimes", "lastrunedietimes", "0");
            }
            else
            {
                XmlHelper.GetInstance().ChangeNodeAttribute("lastrunedietimes", "lastrunedietimes", XmlHelper.GetInstance().lastRuneDieTimes.ToString());
            }

        }

        else
        {
            XmlHelper.GetInstance().lastDieRune = number;
            XmlHelper.GetInstance().lastRuneDieTimes = 1;
            XmlHelper.GetInstance().ChangeNodeAttribute("lastdierune", "lastdierune", number.ToString());
            XmlHelper.GetInstance().ChangeNodeAttribute("lastrunedietimes", "lastrunedietimes", "1");
        }

    }

    /// <summary>
    /// Each hit taken costs a star in the HUD, and the castle flashes if a CastleFlash component
    /// sits on this object.
    /// </summary>
    private void PlayerReduceHpEvent(Monster monster)
    {
        dieTimes++;

        ShowStarInfo();

        //  锅和玩家一块闪烁
        if (GetComponent<CastleFlash>() != null)
        {
            GetComponent<CastleFlash>().FlashIt();
        }

    }

    /// <summary>
    /// Shows the HUD stars "levelstar/star1..3": with dieTimes 1, star1 and star2 are on and star3
    /// is off; from 3 hits on, all are off. Level 0 has no star row and returns early.
    /// </summary>
    private void ShowStarInfo()
    {
        if (levelName == "level0")
        {
            return;
        }

        int starNum = 3;
        starNum -= dieTimes;
        if (starNum < 0)
        {
            starNum = 0;
        }
        for (int i = 1; i <= starNum; i++)
        {
            ui_GamePlaying.transform.FindChild("levelstar/star" + i.ToString()).gameObject.SetActive(true);
        }
        for (int i = starNum + 1; i < 4; i++)
        {
            ui_GamePlaying.transform.FindChild("levelstar/star" + i.ToString()).gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Shared by the win and fail flows: drawing gestures are disabled if the DCGesture instance
    /// exists, and the pet's actions are stopped.
    /// </summary>
    protected virtual void GameOverThing()
    {
        //动作：OverThing
        if (DCGesture.instance)
        {
            DCGesture.instance.SetGestureEnable(false);
        }
        if (select_Pet)
        {
            select_Pet.StopAllAction();
        }
    }

    /// <summary>
    /// After monLaughTime, shows the fail panel with the saved gold, highlights the current hero,
    /// and fills the progress bar to the share of waves reached, capped at 90%. For example,
    /// currentBo 6 of endBo 10 targets 60, and the bar rises by 2 per frame until it passes that
    /// value. On level 0, endBo stays 0, the float division gives infinity and the cap turns it
    /// into 90.
    /// </summary>
    protected virtual IEnumerator FailPanelAnimation()
    {
        yield return new WaitForSeconds(monLaughTime);

         ui_FailPanel.SetActive(true);
         ui_blackOver.gameObject.SetActive(false);
         Transform uiBtHero = ui_FailPanel.transform.FindChild("heroButton");
         InitButton(uiBtHero);
         ui_FailPanel.transform.FindChild("goldDisplay/goldText").GetComponent<Text>().text = XmlHelper.GetInstance().Golds.ToString();

         Slider failSlider = ui_FailPanel.transform.FindChild("zaijiezaili/Slider").GetComponent<Slider>();
         float progress = 0;
         float target = (float)currentBo / (float)endBo;
         if (target >= 0.9f)
         {
             target = 0.9f;
         }
         target *= 100f;
         while (failSlider.value <= target)
         {
             progress += 2;
             failSlider.value = progress;
             yield return new WaitForEndOfFrame();
         }
        
    }

    /// <summary>
    /// Among the children of the hero button, shows only the one named after the saved hero and
    /// hides the rest.
    /// </summary>
    protected void InitButton(Transform ui_BtHero)
    {
        for (int i = 0; i < ui_BtHero.childCount; i++)
        {
            if (XmlHelper.GetInstance().useHero == ui_BtHero.GetChild(i).name)
            {
                //显示使用的英雄图片
                ui_BtHero.GetChild(i).gameObject.SetActive(true);
              
            }
            else
            {
                //关闭其他图片
                ui_BtHero.GetChild(i).gameObject.SetActive(false);
            }
        }



    }

    /// <summary>
    /// Plays the named clip from dicAudio on the given source, replacing whatever it was playing. A
    /// missing or disabled source, or an unknown clip name, plays nothing.
    /// </summary>
    protected void PlayAudioSource(AudioSource audio, string MuName, bool loop = false,float volume=1.0f)
    {
        AudioClip clip;
        if (audio)
        {
            if (audio.enabled)
            {


                if (GameResourse.GetInstance().dicAudio.TryGetValue(MuName, out clip))
                {
                    audio.clip = clip;
                    audio.loop = loop;
                    audio.volume = volume;
                    audio.Play();
                }
            }

        }
    }

   /// <summary>
   /// Takes a monster from the ObjectPool by prefab name at the table's fixed x, a random y in
   /// [y_min, y_max] and the anchor's z plus AllZ. It then loads its rune count and symbols from
   /// dicMonster, or from dicBoss for bosses, and sets its damage to 1, or 10000 for a boss. Its
   /// speed is the wave's Speed times ALLMosnterSpeed, so Speed 2 gives 0.01. Each call consumes
   /// one monster id.
   /// </summary>
   protected virtual  GameObject CreateEnemy_inPosition(GameObject enemyObj,int MonsterID, bool IsBoss, GameObject PositionOBJ, float x, float y_min, float y_max ,int mothed)
   {
       float u_x = x;
       float u_y = UnityEngine.Random.Range(y_min, y_max);
       Vector3 initPosistion = new Vector3(u_x, u_y, PositionOBJ.transform.position.z+AllZ);

       if (IsBoss==false)
       {
           GameObject monster = null;
           monster = ObjectPool.GetInstance ().GetObject (enemyObj.name, initPosistion, enemyObj.transform.rotation, ObjectPool.PrefabType.Monster);
           monster.SetActive(true);
           int NumberOfSymbols = GameResourse.GetInstance().dicMonster[MonsterID].NumberOfSymbols;

           int[] Symbols = GameResourse.GetInstance().dicMonster[MonsterID].Symbols; 

           Monster m = monster.GetComponent<Monster>();
           m.Method = mothed;           // mothed   1:that monster move normally with speed changed, 2:just sea monster
           m.SetDamage(1);
           m.isCanCreateSpechialRune = isHaveWeapon;               // have weapon  that monter can create a specail rune
           m.MonsterInitRune(NumberOfSymbols, Symbols);

           float speed = GameResourse.GetInstance().dicMode[currentBo].Speed * ALLMosnterSpeed;
           m.SaveMonsterSpeed = speed;
           m.MonsterSpeed = speed;
           m.mId = monId++;

           return monster;

       }
       if (IsBoss)
       {
           GameObject monster = ObjectPool.GetInstance().GetObject(enemyObj.name, initPosistion, enemyObj.transform.rotation ,ObjectPool.PrefabType.Monster);
           monster.SetActive(true);
           int NumberOfSymbols = GameResourse.GetInstance().dicBoss[MonsterID].NumberOfSymbols;

           int[] Symbols = GameResourse.GetInstance().dicBoss[MonsterID].Symbols;

           Monster m = monster.GetComponent<Monster>();
           m.Method = mothed;           // mothed   1:that monster move normally with speed changed, 2:just sea monster
           m.SetDamage(10000);
           m.isCanCreateSpechialRune = isHaveWeapon;               // have weapon  that monter can create a specail rune
           m.MonsterInitRune(NumberOfSymbols, Symbols);

           

           float speed = GameResourse.GetInstance().dicMode[currentBo].Speed * ALLMosnterSpeed;
           m.SaveMonsterSpeed = speed;
           m.MonsterSpeed = speed;
           m.mId = monId++;
           m.IsBoss = true;
           return monster;
       }

       return null;
   }

    /// <summary>
    /// Shows the "BossComing" banner; it is null on level 0, hence the check.
    /// </summary>
    protected virtual void BossEnter(Monster mon)
    {
        if (ui_BossEnter)
        {
            ui_BossEnter.gameObject.SetActive(true);
        }

    }

    /// <summary>
    /// Once the timer reaches the current delay and waves remain, spawns the monster of wave
    /// currentBo. That wave's Delay becomes the gap before the next wave. Monster id ranges choose
    /// the lookup and anchor: 1000–1999 sky, 2000–2999 land, 3000–3999 sea, 4000–4999 boss from
    /// dicBoss, and 5000 and up from dicMonster with method forced to 1. Ids below 1000 spawn
    /// nothing, but the wave still advances.
    /// </summary>
    protected virtual void CreateEnemy()
    {
        CreateEmenyTimer += Time.deltaTime;
       // count to create enemy
       if (CreateEmenyTimer >= CreateEmenyDeltaTime && currentBo<=endBo)
       {
           CreateEmenyDeltaTime = GameResourse.GetInstance().dicMode[currentBo].Delay;
           SaveCreateEmenyDeltaTime = CreateEmenyDeltaTime;
           
           // This local shadows the monId field; the field's id counter is advanced inside
           // CreateEnemy_inPosition.
           int monId = GameResourse.GetInstance().dicMode[currentBo].MonsterID;
            GameObject monsterPref=null;

           if (monId>=1000&&monId<=1999)       // sky monster
           {
               string name =  GameResourse.GetInstance().dicMonster[monId].MonsterName;
               monsterPref = GameResourse.GetInstance().dicMonsterPrefabs[name];
               float x = GameResourse.GetInstance().dicMonster[monId].X;
               float y_min = GameResourse.GetInstance().dicMonster[monId].Y_min;
               float y_max = GameResourse.GetInstance().dicMonster[monId].Y_max;
               int method= GameResourse.GetInstance().dicMonster[monId].Method;
               MonsterList.Add(CreateEnemy_inPosition(monsterPref, monId, false,MonsterCreater_sky,x, y_min, y_max,method).GetComponent<Monster>());
           }

           else if (monId<=2999&&monId>=2000)       // land monster
           {
               string name = GameResourse.GetInstance().dicMonster[monId].MonsterName;
               monsterPref = GameResourse.GetInstance().dicMonsterPrefabs[name];
               float x = GameResourse.GetInstance().dicMonster[monId].X;
               float y_min = GameResourse.GetInstance().dicMonster[monId].Y_min;
               float y_max = GameResourse.GetInstance().dicMonster[monId].Y_max;
               int method = GameResourse.GetInstance().dicMonster[monId].Method;
               MonsterList.Add(CreateEnemy_inPosition(monsterPref, monId, false,MonsterCreater_land,x, y_min, y_max,method).GetComponent<Monster>());
           }
           else if (monId >= 3000 && monId <= 3999)       // sea  monster
           {
               string name = GameResourse.GetInstance().dicMonster[monId].MonsterName;
               monsterPref = GameResourse.GetInstance().dicMonsterPrefabs[name];
                float x = GameResourse.GetInstance().dicMonster[monId].X;
                float y_min = GameResourse.GetInstance().dicMonster[monId].Y_min;
                float y_max = GameResourse.GetInstance().dicMonster[monId].Y_max;
               int method= GameResourse.GetInstance().dicMonster[monId].Method;
               MonsterList.Add(CreateEnemy_inPosition(monsterPref, monId, false, MonsterCreater_sea, x, y_min, y_max,method).GetComponent<Monster>());
           }
           else if (monId >= 4000 && monId <= 4999)     //  boss 
           {
               string name = GameResourse.GetInstance().dicBoss[monId].MonsterName;
               monsterPref = GameResourse.GetInstance().dicMonsterPrefabs[name];
               float x = GameResourse.GetInstance().dicBoss[monId].X;
               float y_min = GameResourse.GetInstance().dicBoss[monId].Y_min;
               float y_max = GameResourse.GetInstance().dicBoss[monId].Y_max;
               int method = GameResourse.GetInstance().dicBoss[monId].Method;
               Monster mon=null;
               // For bosses and 5000+ monsters, the anchor comes from the first character of the
               // prefab name: '1' sky, '2' land, '3' sea. A boss name starting with anything else
               // spawns nothing and BossEnter gets null.
               if (name[0].ToString()=="1")
               {
                   mon= CreateEnemy_inPosition(monsterPref,monId, true, MonsterCreater_sky, x, y_min, y_max,method).GetComponent<Monster>();
                   MonsterList.Add(mon);
               }
               else if(name[0].ToString()=="2")
               {
                   mon = CreateEnemy_inPosition(monsterPref,monId, true, MonsterCreater_land, x, y_min, y_max,method).GetComponent<Monster>();
                   MonsterList.Add(mon);
               }
               else if (name[0].ToString()=="3")
               {
                   mon = CreateEnemy_inPosition(monsterPref,monId, true, MonsterCreater_sea, x, y_min, y_max,method).GetComponent<Monster>();
                   MonsterList.Add(mon);
               }

               BossEnter(mon);
           }
           else if (monId>=5000)     //  小怪物
           {
               string name = GameResourse.GetInstance().dicMonster[monId].MonsterName;
               monsterPref = GameResourse.GetInstance().dicMonsterPrefabs[name];
               float x = GameResourse.GetInstance().dicMonster[monId].X;
               float y_min = GameResourse.GetInstance().dicMonster[monId].Y_min;
               float y_max = GameResourse.GetInstance().dicMonster[monId].Y_max;
               int method =  1;
               if (name[0].ToString()=="1")
               {
                   MonsterList.Add(CreateEnemy_inPosition(monsterPref, monId, false, MonsterCreater_sky, x, y_min, y_max,method).GetComponent<Monster>());
               }
               else if(name[0].ToString()=="2")
               {
                   MonsterList.Add(CreateEnemy_inPosition(monsterPref, monId, false, MonsterCreater_land, x, y_min, y_max,method).GetComponent<Monster>());
               }
               else if(name[0].ToString()=="3")
               {
                   MonsterList.Add(CreateEnemy_inPosition(monsterPref, monId, false, MonsterCreater_sea, x, y_min, y_max,method).GetComponent<Monster>());
               }

           }


           // After any spawn: reset the timer, move to the next wave, let a subclass react through
           // BoChange, then refresh the progress bar with the new wave number.
           CreateEmenyTimer = 0;
           currentBo++;
           BoChange(currentBo);
           ChangeProcessSlider();
       }
    }

    /// <summary>
    /// Sets the bar to currentBo*100/endBo using integer division, so wave 7 of 20 gives 35. To
    /// avoid tiny steps, it updates only when the bar is still 0, the value is exactly 100, or it
    /// has grown by at least 5 since the last update.
    /// </summary>
    protected void ChangeProcessSlider()
    {
        //关闭bar上ui之后，levelprocess不会被实例化 会为null
        if (levelProcess == null)
        {
            return;
        }

        int value = currentBo*100 / endBo;

        if (levelProcess.value == 0 || value == 100 || value-levelProcess.value>=5)
        {
            levelProcess.value = value;
        }
    }

    /// <summary>
    /// Subclass hook, called with the new wave index after each spawn.
    /// </summary>
    protected virtual void BoChange(int bo)
    {

    }

    /// <summary>
    /// Called by Update on every frame that is not spawning. It moves the mask up to 200 units per
    /// frame regardless of frame time, so from x=0 it reaches 1920 in about 10 frames, then sets
    /// gameIsStart and hides the mask. The reference stays set after hiding, so later calls (during
    /// a creation pause or after game over) still move it and set gameIsStart again.
    /// </summary>
    void GameStart()
    {

        if (ui_ThroughMask)
        {
            ui_ThroughMask.transform.localPosition = Vector3.MoveTowards(ui_ThroughMask.transform.localPosition, blackTargetPos, blackMoveSpeed);

            if (ui_ThroughMask.transform.localPosition.x >= blackTargetPos.x)
            {
                gameIsStart = true;

                ui_ThroughMask.SetActive(false);
            }
        }



    }



    /// <summary>
    /// First step of a win, run once: stamps winBeginTime for the 2-second delay before GameWin and
    /// fills the reward rows early. The crown row reads "1" only for a not-yet-saved crown won this
    /// run on a main level, otherwise "0". Nothing is saved here.
    /// </summary>
    private void  GameWinPreAction()
    {
        if (!isWinBegin)
        {
            isWinBegin = true;
            winBeginTime = Time.time;

            //胜利面板中显示上显示
            if (ui_WinPanel.transform.FindChild("bg_jiesuan/GetGold") != null)
            {
                ui_WinPanel.transform.FindChild("bg_jiesuan/GetGold").gameObject.SetActive(true);
            }
            if (XmlHelper.GetInstance().dic_levelInfo[levelName.ToLower()].crown == false && isGetGrown == true && currentLevel != 0 && currentLevel < 1000)
            {
                if (ui_WinPanel.transform.FindChild("bg_jiesuan/GetCrown") != null)
                {
                    ui_WinPanel.transform.FindChild("bg_jiesuan/GetCrown").gameObject.SetActive(true);
                    ui_WinPanel.transform.FindChild("bg_jiesuan/GetCrown/goldText").GetComponent<Text>().text = "1";
                }
            }
            else
            {
                if (ui_WinPanel.transform.FindChild("bg_jiesuan/GetCrown") != null)
                {
                    ui_WinPanel.transform.FindChild("bg_jiesuan/GetCrown").gameObject.SetActive(true);
                    ui_WinPanel.transform.FindChild("bg_jiesuan/GetCrown/goldText").GetComponent<Text>().text = "0";
                }
            }
        }
    }

    /// <summary>
    /// Spawns a pooled UI effect and sets how long it lives; if the pool returns nothing, it does
    /// nothing.
    /// </summary>
    protected void PlayEffect(string name, Vector3 pos, float time = 0.6F)
    {

        GameObject effectObj = ObjectPool.GetInstance().GetObject(name, pos, Quaternion.identity, ObjectPool.PrefabType.UIEffect);
        if (!effectObj)
        {
            return;
        }
        effectObj.SetActive(true);
        UIEffect_Controller scr = effectObj.GetComponent<UIEffect_Controller>();
        scr.destroyTime = time;
    }

  
     /// <summary>
     /// On a main level won with the crown, the star panel is hidden and the crown display stands
     /// in its place. Otherwise it shows 3 minus dieTimes filled stars (floored at 0) and "_null"
     /// placeholders for the rest; for example, 2 hits gives star1 filled and star2_null and
     /// star3_null shown.
     /// </summary>
     void ShowWinStarInfo()
    {
        if (levelName == "level0")
        {
            return;
        }

        if (currentLevel < 1000 && isGetGrown)
        {
            ui_WinPanel.transform.FindChild("Panel_winstar").gameObject.SetActive(false);
            return;
        }
        else
        {
            ui_WinPanel.transform.FindChild("Panel_winstar").gameObject.SetActive(true);
        }
        int starNum = 3;
        starNum -= dieTimes;
        if (starNum < 0)
        {
            starNum = 0;
        }
        for (int i = 1; i <= starNum; i++)
        {
            ui_WinPanel.transform.FindChild("Panel_winstar/star" + i.ToString()).gameObject.SetActive(true);
            ui_WinPanel.transform.FindChild("Panel_winstar/star" + i.ToString() + "_null").gameObject.SetActive(false);
        }
        for (int i = starNum + 1; i < 4; i++)
        {
            ui_WinPanel.transform.FindChild("Panel_winstar/star" + i.ToString()).gameObject.SetActive(false);
            ui_WinPanel.transform.FindChild("Panel_winstar/star" + i.ToString() + "_null").gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Compares a level with the saved XmlHelper.Level by (main, sub), treating a plain level as
    /// sub 5, and returns true when the level is at or past the saved one. For example, 3002
    /// against saved 3 (3, 5) is false; 4001 against saved 3004 is true.
    /// </summary>
    private bool IsLevelFarThanExistLevel(int curLevel)
    {
        int curMain = 1;
        int curSub = 1;
        if (curLevel < 1000)
        {
            curMain = curLevel;
            curSub = 5;
        }
        else
        {
            curMain = curLevel / 1000;
            curSub = curLevel % 1000;
        }
        int existLevel = XmlHelper.GetInstance().Level;
        int existMain = 1;
        int existSub = 1;

        if (existLevel < 1000)
        {
            existMain = existLevel;
            existSub = 5;
        }
        else
        {
            existMain = existLevel / 1000;
            existSub = existLevel % 1000;
        }

        if (curMain < existMain)
        {
            return false;
        }
        else if (curMain == existMain)
        {
            if (curSub < existSub)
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

    /// <summary>
    /// Computes the level to save as next after the saved one. Examples: 3002 gives 3003; 3004
    /// gives plain level 3; plain 3 gives 4001. Saved levels in main 9 stop at plain 9, and
    /// anything above main 9 returns 9.
    /// </summary>
    private int GetNextLockedLevel()
    {
        int existLevel = XmlHelper.GetInstance().Level;
        int existMain = 1;
        int existSub = 1;

        if (existLevel < 1000)
        {
            existMain = existLevel;
            existSub = 5;
        }
        else
        {
            existMain = existLevel / 1000;
            existSub = existLevel % 1000;
        }



        if (existMain > 9)
        {
            return 9;
        }

        else if (existMain == 9)
        {
            if (existSub < 4)
            {
                return existMain * 1000 + existSub + 1;
            }
            else if (existSub == 4)
            {
                return existMain;
            }
            else
            {
                return existMain;
            }
        }
        else
        {
            if (existSub < 4)
            {
                return existMain * 1000 + existSub + 1;
            }
            else if (existSub == 4)
            {
                return existMain;
            }
            else
            {
                return (existMain + 1) * 1000 + 1;
            }
        }
    }

    /// <summary>
    /// Saved progress only moves forward: finishing a level earlier than the saved one leaves the
    /// "level" node unchanged.
    /// </summary>
    private void WriteLevelInfo()
    {
        if (!IsLevelFarThanExistLevel(currentLevel))
        {
            return;
        }
        XmlHelper.GetInstance().ChangeNodeAttribute("level", "number", GetNextLockedLevel().ToString());
    }

    /// <summary>
    /// Final win step, guarded by IsOver so it runs once. It marks the level cleared and adds 50 to
    /// the run gold on main levels. A crown newly won this run on a main level is saved and adds
    /// GetCrownGold. The saved gold becomes the old balance plus levelBaoxiangGold: for example,
    /// 1000 plus 100 from two chests, 50 for clearing and 150 for the crown gives 1300.
    /// </summary>
    private void GameWin()
    {
        if (!IsOver)
        {
            isWin = true;
            PlayEffect("gameClear", new Vector3(0, 0, 0), 7F);
            // This local shadows the field; it is copied to the field so GoldTextAnimation starts
            // counting from the pre-win balance.
            float preGold = XmlHelper.GetInstance().Golds;
            this.preGold = preGold;
            ui_GamePlaying.SetActive(false);
            ui_WinPanel.SetActive(true);
            Transform uiBtHero = ui_WinPanel.transform.FindChild("heroButton");
            InitButton(uiBtHero);

            if (XmlHelper.GetInstance().dic_levelInfo[levelName.ToLower()].clear == false)
            {
                XmlHelper.GetInstance().ChangeNodeAttribute(levelName.ToLower(), "clear", "true");
            }

            if (currentLevel<1000)
            {
                levelBaoxiangGold += 50;  //  guanka  50
            }

            //胜利面板中显示上显示
            if (ui_WinPanel.transform.FindChild("bg_jiesuan/GetGold") != null)
            {
                ui_WinPanel.transform.FindChild("bg_jiesuan/GetGold").gameObject.SetActive(true);
            }
            if (XmlHelper.GetInstance().dic_levelInfo[levelName.ToLower()].crown == false && isGetGrown == true && currentLevel != 0 && currentLevel < 1000)
            {
                XmlHelper.GetInstance().ChangeNodeAttribute(levelName.ToLower(), "crown", "true");
                levelBaoxiangGold += GetCrownGold;
                if (ui_WinPanel.transform.FindChild("bg_jiesuan/GetCrown") != null)
                {
                    ui_WinPanel.transform.FindChild("bg_jiesuan/GetCrown").gameObject.SetActive(true);
                    ui_WinPanel.transform.FindChild("bg_jiesuan/GetCrown/goldText").GetComponent<Text>().text = "1";
                }
            }
            else
            {
                if (ui_WinPanel.transform.FindChild("bg_jiesuan/GetCrown") != null)
                {
                    ui_WinPanel.transform.FindChild("bg_jiesuan/GetCrown").gameObject.SetActive(true);
                    ui_WinPanel.transform.FindChild("bg_jiesuan/GetCrown/goldText").GetComponent<Text>().text = "0";
                }
            }

            ui_WinPanel.transform.FindChild("bg_jiesuan/GetGold/goldText").GetComponent<Text>().text = levelBaoxiangGold.ToString();
            preGold += levelBaoxiangGold;



            XmlHelper.GetInstance().ChangeNodeParam("gold", preGold.ToString());
            // A star count is saved only while the stored one is below 3: 3 minus dieTimes,
            // floored at 1, written only if it beats the stored value. When 3 stars are already
            // saved, 3 is reported to the server whatever happened this run.
            int starNum = 3;
            if (XmlHelper.GetInstance().dic_levelInfo[levelName.ToLower()].star < 3)
            {

                int preStar = XmlHelper.GetInstance().dic_levelInfo[levelName.ToLower()].star;
                starNum -= dieTimes;
                if (starNum < 1)
                {
                    starNum = 1;
                }
                if (starNum > preStar)
                {
                    XmlHelper.GetInstance().ChangeNodeAttribute(levelName.ToLower(), "star", starNum.ToString().ToLower());

                }
            }
            //star
            ShowWinStarInfo();

            // send the level result
            HttpOp.Instance.HttpSendPassLevel(levelName, starNum, MSDKtest.Instance.Openid, XmlHelper.GetInstance().Userid);

            //write in 
            WriteLevelInfo();

            // Must run after the gold is saved: afterGold is set just below, and the text
            // animation also reads XmlHelper's Golds at the end.
            StartCoroutine("WinPanelAnimation");
            afterGold = preGold;
            PlayAudioSource(audioMain, "gamewin");
            GameOverThing();
            IsOver = true;
        }
    }

    /// <summary>
    /// After 0.2 s, starts the gold count-up and fills the result bar by 2 per frame to 100, then
    /// sets up the share buttons and plays the panel's "Down" trigger. With a crown, the crown
    /// toggle is turned on and its effect spins 10 degrees every 0.2 s for as long as isGetGrown
    /// stays true; the coroutine ends when this object is destroyed on a scene change.
    /// </summary>
    private IEnumerator WinPanelAnimation()
    {
        yield return new WaitForSeconds(0.2f);

        Slider WinSlider = ui_WinPanel.transform.FindChild("bg_jiesuan/Slider").GetComponent<Slider>();
        Text goldText = ui_WinPanel.transform.FindChild("goldDisplay").GetComponentInChildren<Text>();
        goldText.text = preGold.ToString();
        int progress = 100;
        if (isGetGrown)
        {
            progress = 100;
        }

        this.StartCoroutine(GoldTextAnimation(goldText));

        while(WinSlider.value < progress)
        {
            WinSlider.value += 2;
            yield return new WaitForEndOfFrame();
        }

        SetShareButton();
        anim_WinPanel.SetTrigger("Down");
        Transform effect = null;
        if (isGetGrown)
        {
            Toggle tg = ui_WinPanel.transform.FindChild("bg_jiesuan/huanguan").GetComponent<Toggle>();
            effect = ui_WinPanel.transform.FindChild("bg_jiesuan/effect");
            effect.gameObject.SetActive(true);
            tg.isOn = true;
        }
        while (isGetGrown)
        {
            effect.Rotate(Vector3.forward, 10);
            yield return new WaitForSeconds(0.2F);
        }

    }

    /// <summary>
    /// Share buttons are hidden on challenge levels and once this level's share flag is saved.
    /// Otherwise they are shown and, by the platform string "wx" or "qq", get their click handlers
    /// and matching icon children. Any other platform, or a missing SDK instance, hides both
    /// buttons and the share text.
    /// </summary>
    private void SetShareButton()
    {
        XmlHelper.LevelInfo info = new XmlHelper.LevelInfo(string.Empty);
        XmlHelper.GetInstance().dic_levelInfo.TryGetValue(levelName.ToLower(), out info);
        bt_Share1 = ui_WinPanel.transform.Find("bt/shareButton_1").GetComponent<Button>();
        bt_Share2 = ui_WinPanel.transform.Find("bt/shareButton_2").GetComponent<Button>();
        if (currentLevel >= 1000 || info.share)
        {
            if (ui_WinPanel.transform.Find("bt/text_share"))
            {
                ui_WinPanel.transform.Find("bt/text_share").gameObject.SetActive(false);
            }
            if (ui_WinPanel.transform.Find("bt/shareButton_1"))
            {
                ui_WinPanel.transform.Find("bt/shareButton_1").gameObject.SetActive(false);
            }
            if (ui_WinPanel.transform.Find("bt/shareButton_2"))
            {
                ui_WinPanel.transform.Find("bt/shareButton_2").gameObject.SetActive(false);
            }
            return;
        }
        else
        {
            if (ui_WinPanel.transform.Find("bt/text_share"))
            {
                ui_WinPanel.transform.Find("bt/text_share").gameObject.SetActive(true);
            }
            if (ui_WinPanel.transform.Find("bt/shareButton_1"))
            {
                ui_WinPanel.transform.Find("bt/shareButton_1").gameObject.SetActive(true);
            }
            if (ui_WinPanel.transform.Find("bt/shareButton_2"))
            {
                ui_WinPanel.transform.Find("bt/shareButton_2").gameObject.SetActive(true);
            }
        }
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
            if (bt_Share1)
            {
                bt_Share1.gameObject.SetActive(false);
                if (ui_WinPanel.transform.Find("bt/text_share"))
                {
                    ui_WinPanel.transform.Find("bt/text_share").gameObject.SetActive(false);
                }
            }
            if (bt_Share2)
            {
                bt_Share2.gameObject.SetActive(false);
                if (ui_WinPanel.transform.Find("bt/text_share"))
                {
                    ui_WinPanel.transform.Find("bt/text_share").gameObject.SetActive(false);
                }
            }
        }

    }

    /// <summary>
    /// One loop does two jobs. First, monsters that are killed, dead and not yet counted are marked
    /// IsCOMBO so they score only once, and their death sound is scheduled after their attacked
    /// time. Then dead monsters that need destroying and are not continuing to live go back to the
    /// pool and leave the list, with i-- keeping the index right after RemoveAt. A killed boss is
    /// removed only once IsBossDeath is set; a boss that dies without being killed plays its death
    /// effect first. Every removal sets the ScreenShake flag, so that component must sit on this
    /// object.
    /// </summary>
    private void DestroyDeathMonster()
    {
        int killedMonsNum = 0;
        List<Monster> monsterList = new List<Monster>();

        for (int i = 0; i < MonsterList.Count; i++)
        {
            if (MonsterList[i].IsKilled && MonsterList[i].IsDie && !MonsterList[i].IsCOMBO)
            {
                //为了达到消灭音效和分数增加同步，把怪物死亡时的声音延时播放
                Invoke("PlayMonsterDeathDelay", (MonsterList[i].GetAttackedTime()));
                MonsterList[i].IsCOMBO = true;
                monsterList.Add(MonsterList[i]);
                killedMonsNum++;

            }

            if (MonsterList[i].IsDie && MonsterList[i].IsNeedDestroy && !MonsterList[i].isContinueLive)
            {
                MonsterList[i].IsDeath();
                if (MonsterList[i].IsBoss && MonsterList[i].IsBossDeath)
                {
                    MonsterList[i].gameObject.SetActive(false);
                    ObjectPool.GetInstance().SetObject(MonsterList[i].gameObject.name, MonsterList[i].gameObject);

                    MonsterDestroy(MonsterList[i]);
                    MonsterList.RemoveAt(i);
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

        // A single kill and a multi-kill both add one point and the monster's gold per kill; only
        // the order of the DisplayScore and ScoreAndGoldChnage hooks differs.
        if (killedMonsNum == 1)
        {
            getGold += monsterList[0].MonsterGold;
            getScore++;
            DisplayScore();

            ScoreAndGoldChnage(monsterList);
        }

        if (killedMonsNum >= 2)
        {
            foreach (Monster mon in monsterList)
            {
                getScore++;
                getGold += mon.MonsterGold;
            }
            ScoreAndGoldChnage(monsterList);
            DisplayScore();
            killedMonsNum = 0;
        }

    }

    //为了达到消灭音效和分数增加同步，把怪物死亡时的声音延时播放
    private void PlayMonsterDeathDelay()
    {
        PlayAudioSource(audioCanvas, "monster_death");
    }

    protected virtual void DisplayScore()
    {

    }

    /// <summary>
    /// Inverse of WolrdPosToUGUIPos: reference-canvas coordinates (1920x1080, centred) are turned
    /// into screen pixels and then into world space at the land anchor's depth. On a 1920-wide
    /// screen, x=480 maps to 1440 pixels.
    /// </summary>
    public Vector3 GUIPosToScreenPosLevelMain(Vector3 GuiRectPos)
    {
        Vector2 v2 = Vector2.zero;
        v2.x = GuiRectPos.x / 960f * Screen.width * 0.5f + Screen.width * 0.5f;
        v2.y = GuiRectPos.y / 540f * Screen.height * 0.5f + Screen.height * 0.5f;
        Vector3 posChanged = Camera.main.ScreenToWorldPoint(new Vector3(v2.x, v2.y, MonsterCreater_land.transform.position.z));
        return posChanged;
    }

    /// <summary>
    /// Turns a chest's gold into coin effects: goldCount/10 coins, at least 1, so 50 gives 5 and 10
    /// gives 1. Each coin lands at a random x within the monster's position ± its ToScale.x and
    /// then flies to the world point under the gold counter at canvas position (-58.5, 440.7).
    /// Coins appear only for killed monsters, but the sound always plays.
    /// </summary>
    private void BoomGoldInLevel(Monster mon, int goldCount)
    {
        if (mon.IsKilled)
        {
            int fenGoldCount = goldCount / 10;
            int maxGold = fenGoldCount;
            if (maxGold < 1)
            {
                maxGold = 1;
            }
            Vector3[] pointB = new Vector3[maxGold];
            float xMin = mon.transform.position.x - mon.ToScale.x;
            float xMax = mon.transform.position.x + mon.ToScale.x;
            for (int i = 0; i < maxGold; i++)
            {
                pointB[i] = new Vector3(UnityEngine.Random.Range(xMin, xMax), mon.transform.position.y, mon.transform.position.z);
            }
            //创建金币
            for (int i = 0; i < maxGold; i++)
            {
                GameObject jinbi = ObjectPool.GetInstance().GetObject("jinbi", mon.transform.position, Quaternion.identity, ObjectPool.PrefabType.Effect);
                jinbi.SetActive(true);
                Boss_daobaozhe_jinbi shanhua = jinbi.GetComponent<Boss_daobaozhe_jinbi>();
                shanhua.pointB = pointB[i];
                Vector3 goldzPos = GUIPosToScreenPosLevelMain(new Vector3(-58.5f, 440.7f, 0));
                shanhua.goldzPos = goldzPos;
            }
        }

        PlayAudioSource(audioCanvas, "goldDown");
    }

    /// <summary>
    /// Subclass hook that receives the monsters scored this frame.
    /// </summary>
    protected virtual  void ScoreAndGoldChnage(List<Monster> monList)
    {

    }

    /// <summary>
    /// Matches by GameObject name, so pooled chest monsters must keep their prefab names. It runs
    /// for every monster removed by DestroyDeathMonster; the gold is added to levelBaoxiangGold
    /// whether or not the monster was killed, and only the coin effect checks IsKilled. Level 0
    /// pays nothing.
    /// </summary>
    protected virtual void MonsterDestroy(Monster m)
    {
        if (m.name == "1baoxiangguai" && currentLevel != 0)
        {
            levelBaoxiangGold += 50;   //  guaiwu  50
            BoomGoldInLevel(m, 50);
        }
        else if (m.name == "1qian" && currentLevel != 0)
        {
            levelBaoxiangGold += 10;
            BoomGoldInLevel(m, 10);
        }
    }

    /// <summary>
    /// In debug builds, Escape returns straight to the level select scene.
    /// </summary>
    private void GetKey()
    {
        if (XmlHelper.GetInstance().IsDebug == true)
        {
            if (Input.GetKeyDown(KeyCode.Escape))
            {
                SceneManager.LoadScene("LevelSelect");
            }
        }
    }


    /// <summary>
    /// Returns the first unlocked rune of the first live, on-screen monster in spawn order, or null
    /// when there is none; AutoAttack passes the result straight to GetRune.
    /// </summary>
    string JudgeDistance()
    {
        for (int i = 0; i < MonsterList.Count; i++)
        {
            if (!MonsterList[i].IsDie)
            {
                if (MonsterList[i].isEnterScreen)
                {
                    for (int j = 0; j < MonsterList[i].RuneList.Count; j++)
                    {
                        if (!MonsterList[i].RuneList[j].IsLock)
                        {
                            return (MonsterList[i].RuneList[j].RuneType);
                        }
                    }
                }
            }
        }
        return null;
    }

    /// <summary>
    /// Fires a hero skill only when the rune belongs to the selected hero's pair and the skill is
    /// ready; a control skill also needs isControllSkillOpen. On use, it clears the ready flag
    /// (RestoreSkill sets it back), greys the icon and plays the castle's "Skill" animation. The
    /// saber's control skill also disables drawing gestures. Returns whether a skill fired.
    /// </summary>
    protected  virtual bool UseHeroSkill(string runeName)
    {
        bool useSkillResult = false;

        if (isCanUseSkill)
        {
            if (runeName == "20001")
            {
                if (hero_select == "archer")
                {
                    if (hero_Archer.GetComponent<Hero_Archer>().isCanDamageSkill == true)
                    {
                        hero_Archer.GetComponent<Hero_Archer>().DamageSkill();
                        hero_Archer.GetComponent<Hero_Archer>().isCanDamageSkill = false;
                        skill_Damage_image.color = Color.grey;
                        stationAnim.SetTrigger("Skill");
                        useSkillResult = true;
                    }
                }
            }

            else if (runeName == "20002")
            {
                if (hero_select == "archer")
                {
                    if (hero_Archer.GetComponent<Hero_Archer>().isCanControllSkill == true && hero_Archer.GetComponent<Hero_Archer>().isControllSkillOpen)
                    {
                        hero_Archer.GetComponent<Hero_Archer>().ControlSkill();
                        hero_Archer.GetComponent<Hero_Archer>().isCanControllSkill = false;
                        skill_Controlle_image.color = Color.grey;
                        stationAnim.SetTrigger("Skill");
                        useSkillResult = true;
                    }
                }
            }

            if (runeName == "20003")
            {
                if (hero_select == "caster")
                {
                    if (hero_Caster.GetComponent<Hero_Caster>().isCanDamageSkill == true)
                    {
                        hero_Caster.GetComponent<Hero_Caster>().DamageSkill();
                        hero_Caster.GetComponent<Hero_Caster>().isCanDamageSkill = false;
                        skill_Damage_image.color = Color.grey;
                        stationAnim.SetTrigger("Skill");
                        useSkillResult = true;
                    }
                }
            }

            else if (runeName == "20004")
            {
                if (hero_select == "caster")
                {
                    if (hero_Caster.GetComponent<Hero_Caster>().isCanControllSkill == true && hero_Caster.GetComponent<Hero_Caster>().isControllSkillOpen)
                    {
                        hero_Caster.GetComponent<Hero_Caster>().ControlSkill();
                        hero_Caster.GetComponent<Hero_Caster>().isCanControllSkill = false;
                        skill_Controlle_image.color = Color.grey;
                        stationAnim.SetTrigger("Skill");
                        useSkillResult = true;
                    }
                }
            }
            if (runeName == "20005")
            {
                if (hero_select == "robot")
                {
                    if (hero_Robot.GetComponent<Hero_Robot>().isCanDamageSkill == true)
                    {
                        hero_Robot.GetComponent<Hero_Robot>().DamageSkill();
                        hero_Robot.GetComponent<Hero_Robot>().isCanDamageSkill = false;
                        skill_Damage_image.color = Color.grey;
                        stationAnim.SetTrigger("Skill");
                        useSkillResult = true;
                    }
                }
            }

            else if (runeName == "20006")
            {
                if (hero_select == "robot")
                {
                    if (hero_Robot.GetComponent<Hero_Robot>().isCanControllSkill == true && hero_Robot.GetComponent<Hero_Robot>().isControllSkillOpen)
                    {
                        hero_Robot.GetComponent<Hero_Robot>().ControlSkill();
                        hero_Robot.GetComponent<Hero_Robot>().isCanControllSkill = false;
                        skill_Controlle_image.color = Color.grey;
                        stationAnim.SetTrigger("Skill");
                        useSkillResult = true;
                    }
                }
            }
            if (runeName == "20007")
            {
                if (hero_select == "saber")
                {
                    if (hero_Saber.GetComponent<Hero_Saber>().isCanDamageSkill == true)
                    {
                        hero_Saber.GetComponent<Hero_Saber>().DamageSkill();
                        hero_Saber.GetComponent<Hero_Saber>().isCanDamageSkill = false;
                        skill_Damage_image.color = Color.grey;
                        stationAnim.SetTrigger("Skill");
                        useSkillResult = true;
                    }
                }
            }

            else if (runeName == "20008")
            {
                if (hero_select == "saber")
                {
                    if (hero_Saber.GetComponent<Hero_Saber>().isCanControllSkill == true && hero_Saber.GetComponent<Hero_Saber>().isControllSkillOpen)
                    {
                        hero_Saber.GetComponent<Hero_Saber>().ControlSkill();
                        hero_Saber.GetComponent<Hero_Saber>().isCanControllSkill = false;
                        skill_Controlle_image.color = Color.grey;
                        DCGesture.instance.SetGestureEnable(false);
                        stationAnim.SetTrigger("Skill");
                        useSkillResult = true;
                    }
                }
            }
        }
        return useSkillResult;
    }

    /// <summary>
    /// Counts how many distinct names appear at least twice: ["a","a","b","b","b","c"] gives 2. An
    /// empty list gives 0, and a null list throws on Count.
    /// </summary>
    private  int CountSameRuneNum(List<string> nameList)
    {
        //统计nameList中相同元素的种类数量
        int combineNums = 0;

        if (nameList.Count <= 0)
        {
            return combineNums;
        }

        Dictionary<string, int> dic = new Dictionary<string, int>();
        foreach (string key in nameList)
        {
            if (dic.ContainsKey(key))
            {
                dic[key]++;
            }
            else
            {
                dic.Add(key, 1);
            }
        }

        foreach (int value in dic.Values)
        {
            if (value >= 2)
            {
                combineNums++;
            }
        }


        return combineNums;
    }


    /// <summary>
    /// Shows the combo counter. With n ≤ 0, n becomes the number of repeated rune names in
    /// nameList, and a result of 0 shows nothing. The first call in a run only creates and places
    /// the counter and returns, without per-monster effects or sound; later calls reuse it,
    /// reactivate it if hidden, and add a "rune_combo" effect on each monster plus the combo sound.
    /// </summary>
    public void CreateCombo(List<Monster> comboList, int n = 1, List<string> nameList = null)
    {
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
            comboObj.transform.localPosition = new Vector3(-760f, 0 + 400, 0);
            comboObj.GetComponent<Combo_Controller>().SetText(n);
            return;
        }
        else
        {
            if (comboObj.activeSelf == true)
            {
                comboObj.GetComponent<Combo_Controller>().SetText(n);
            }
            else
            {
                comboObj.SetActive(true);
                comboObj.GetComponent<Combo_Controller>().SetText(n);
            }
        }

        foreach (Monster mon in comboList)
        {
            GameObject eff_race = ObjectPool.GetInstance().GetObject("rune_combo", mon.runePosition.position, Quaternion.identity, ObjectPool.PrefabType.Effect);
            eff_race.SetActive(true);
        }
        PlayAudioSource(audioCanvas, "runeCombo");
    }

    /// <summary>
    /// Passes the same stop time to every live monster.
    /// </summary>
    private void StopAllMonsters(float time)
    {
        for (int i = 0; i < MonsterList.Count; i++)
        {
            MonsterList[i].StopMove(time);
        }
    }

    /// <summary>
    /// Halts wave creation and freezes all monsters for the skill's pause time: 2.8 s for 20001,
    /// 3.3 s for 20003, 3.6 s for 20005, 0.1 s for 20004 and 20008, and 1.8 s for the rest or any
    /// other name. For example, 20005 stops spawning until Time.time is 3.6 s later.
    /// </summary>
    private  void UseSkillAction(string skillRuneName)
    {
        float pauseTime = 1.8f;
        if (skillRuneName == "20001")
        {
            pauseTime = 2.8f;
        }
        else if (skillRuneName == "20002")
        {
            pauseTime = 1.8f;
        }
        else if (skillRuneName == "20003")
        {
            pauseTime = 3.3f;
        }
        else if (skillRuneName == "20004")
        {
            pauseTime = 0.1f;
        }
        else if (skillRuneName == "20005")
        {
            pauseTime = 3.6f;
        }
        else if (skillRuneName == "20006")
        {
            pauseTime = 1.8f;
        }
        else if (skillRuneName == "20007")
        {
            pauseTime = 1.8f;
        }
        else if (skillRuneName == "20008")
        {
            pauseTime = 0.1f;
        }

        IsSkillPauseCreate = true;
        SkillPauseCreateEndtime = Time.time + pauseTime;
        StopAllMonsters(pauseTime);
    }

    /// <summary>
    /// Entry point for every recognised rune, from gestures or from AutoAttack, ignored while
    /// paused. A usable hero skill takes priority and ends the call. Otherwise line gestures are
    /// mapped ("LefttLine"/"RightLine" to "10001", "DownLine"/"UpLine" to "10002") and each monster
    /// checks the rune. A matching monster whose special rune was destroyed triggers the hero's
    /// passive skill on it, and one still open to a normal attack gets exactly one, after which its
    /// flag is cleared. Two or more matches show the combo counter.
    /// </summary>
    public void GetRune(string runeName)
    {

        if (!IsPause)
        {


            bool useSkillResult = false;
            Level_1_UI.GetInstance().ShowRuneName(runeName);

            //判断是否使用英雄技能
            useSkillResult = UseHeroSkill(runeName);

            if (useSkillResult)
            {
                UseSkillAction(runeName);
                return;
            }

            if (MonsterList.Count > 0)
            {
                // 2 line  to be mapping change 
                if (runeName=="LefttLine"||runeName == "RightLine")
                {
                    runeName = "10001";
                }
                else if (runeName == "DownLine" || runeName == "UpLine")
                {
                    runeName = "10002";
                }
                int combineNum = 0;
                List<Monster> comboList = new List<Monster>();
                for (int i = 0; i < MonsterList.Count; i++)
                {

                    bool checkResult = MonsterList[i].CheckRune(runeName);


                    if (checkResult)
                    {
                        combineNum++;
                        comboList.Add(MonsterList[i]);

                        //飞船攻击特殊符文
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

                if (combineNum >= 2)
                {
                    CreateCombo(comboList);
                }

                if (combineNum > 0)
                {
                    CheckSpecialFuncRune(runeName);
                }
            }
        }

    }

    private bool CheckSpecialFuncRune(string runeName)
    {
        return false;
    }

    /// <summary>
    /// Spawns the pooled "monster_slow" zone at the screen centre with z fixed at 5.78 and a
    /// collider sized from the world point of twice the screen size with z 5. It lasts 0.2 s and
    /// its "quanpingjiansu" child is hidden.
    /// </summary>
    private void UseSlowSkill()
    {
        Vector3 createPos = Camera.main.ScreenToWorldPoint(new Vector3(Screen.width / 2, Screen.height / 2, transform.position.z));
        createPos.z = 5.78f;  //120 fixed
        Vector3 boxScale = Camera.main.ScreenToWorldPoint(new Vector3(Screen.width * 2, Screen.height * 2, transform.position.z));
        boxScale.z = 5.0f;
        GameObject slow = ObjectPool.GetInstance().GetObject("monster_slow", createPos, Quaternion.identity, ObjectPool.PrefabType.Effect);
        slow.SetActive(true);
        slow.GetComponent<BoxCollider>().size = boxScale;
        slow.GetComponent<MonsterSlow>().SetSkillTime(0.2f);
        if (slow.transform.FindChild("quanpingjiansu"))
        {
            slow.transform.FindChild("quanpingjiansu").gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Spawns the pooled "archer_feng" effect at half of the current level's screenRangeMax at the
    /// land anchor's depth, with a 0.3 s control time and its "feng (1)" child hidden.
    /// </summary>
    private void UseSkillWind()
    {
        Vector3 createPos = new Vector3(TouchDotaConfig.GetCurrentLevel().screenRangeMax.x * 0.5f, TouchDotaConfig.GetCurrentLevel().screenRangeMax.y * 0.5f, TouchDotaConfig.GetCurrentLevel().MonsterCreater_land.transform.position.z);
        GameObject wind = ObjectPool.GetInstance().GetObject("archer_feng", createPos, Quaternion.identity, ObjectPool.PrefabType.Effect);
        wind.SetActive(true);
        WildWind scrWind = wind.GetComponent<WildWind>();
        scrWind.ControlSkillKeepTime = 0.3f;
        if (wind.transform.FindChild("feng (1)"))
        {
            wind.transform.FindChild("feng (1)").gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// The end-screen buttons play the click sound at once but only change scene after IsOver is
    /// set.
    /// </summary>
    public virtual void Bt_Again()
    {
        PlayAudioSource(audioCanvas, "bt_click");
        if (IsOver)
        {
            SceneManager.LoadScene("LevelLoading");
        }
    }

    public void Bt_Pause_Back()
    {
        PlayAudioSource(audioCanvas, "bt_click");
        SceneManager.LoadScene("LevelSelect");
    }

    /// <summary>
    /// Toggles pause. Time.timeScale 0 freezes frame time and Time.time, so spawn timers, skill
    /// pauses and the win delay all wait, and GetRune ignores input while IsPause is set. Pausing
    /// also shows the mask and the SDK's pause ad; resuming hides the mask.
    /// </summary>
    public void Bt_Pause()
    {
        // time  pause
        if (!IsPause)
        {
            Time.timeScale = 0;
            IsPause = true;
            ui_penalPause.Find("blackMask").gameObject.SetActive(true);        // open mask 
            MSDKtest.Instance.ShowPauseAdView();

        }
        else
        {
            Time.timeScale = 1;
            IsPause = false;
            ui_penalPause.Find("blackMask").gameObject.SetActive(false);        // close the mask
        }

    }

    public void Bt_Shop()
    {
        PlayAudioSource(audioCanvas, "bt_click");
        if (IsOver)
        {
            SceneManager.LoadScene("LevelShop");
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

    public void Bt_Back()
    {
        PlayAudioSource(audioCanvas, "bt_click");
        if (IsOver)
        {
            SceneManager.LoadScene("LevelSelect");
        }
    }

    /// <summary>
    /// Main levels return to level select. Challenge levels go to the next sub-level, or to the
    /// plain main level after sub 4: 3002 loads "Level3003" and 3004 loads "Level3", passed through
    /// LoadSceneMain's static fields to the loading scene.
    /// </summary>
    public void Go2NextLevel()
    {

        if (currentLevel < 1000)
        {
            SceneManager.LoadScene("LevelSelect");
        }
        else
        {

                int jumpNumber = currentLevel;
                int sub = currentLevel % 1000;
                int main = currentLevel / 1000;
                if (sub < 4)
                {
                    jumpNumber = currentLevel + 1;
                }
                else
                {
                    jumpNumber = main;
                }

                string sceneName = "Level" + jumpNumber;
                LoadSceneMain.SceneNumber = sceneName;
                LoadSceneMain.SceneLevel = jumpNumber;
                

                SceneManager.LoadScene("LevelLoading");
            
        }

        }

    /// <summary>
    /// Debug only: every attackTime seconds of scaled time, feeds GetRune with the rune from
    /// JudgeDistance until the game is over.
    /// </summary>
    void AutoAttack()
    {
        attckTimer -= Time.deltaTime;        // AUtoTimer change 
        if (attckTimer <= 0 && !IsOver)
        {
            attckTimer = attackTime;
            string str = JudgeDistance();
            GetRune(str);
        }
    }

    // Share  

    public void Bt_Share1()
    {
        PlayAudioSource(audioCanvas, "bt_click");
        MSDKtest.Instance.ShareImg(1, ShareResuiltAction);
    }

    public void Bt_Share2()
    {
        PlayAudioSource(audioCanvas, "bt_click");
        MSDKtest.Instance.ShareImg(2, ShareResuiltAction);
    }

    //分享回调
    private void ShareResuiltAction(string resuilt)
    {

        XmlHelper.LevelInfo info = new XmlHelper.LevelInfo(string.Empty);
        XmlHelper.GetInstance().dic_levelInfo.TryGetValue(levelName.ToLower(), out info);
        if (resuilt == "SuccessWechatTimeline" && EventSystem.current.currentSelectedGameObject)
        {
            EventSystem.current.currentSelectedGameObject.GetComponent<Button>().enabled = false;
        }
        if (resuilt == "Success" || resuilt == "SuccessWechatTimeline")
        {
            if (!info.share && shareGold!=0)
            {
                if (EventSystem.current.currentSelectedGameObject && resuilt == "SuccessWechatTimeline")
                {
                    EventSystem.current.currentSelectedGameObject.GetComponent<Button>().enabled = false;
                }
                float gold = (float)(XmlHelper.GetInstance().Golds + shareGold);
                XmlHelper.GetInstance().ChangeNodeParam("gold", gold.ToString());
                XmlHelper.GetInstance().ChangeNodeAttribute(levelName.ToLower(), "share", "true");

                //胜利后金币动画
                if (currentLevel != 0)
                {
                    StartCoroutine(GoldAnimation(5f));
                }

                if (ui_WinPanel.transform.Find("bt/text_share"))
                {
                    ui_WinPanel.transform.Find("bt/text_share").gameObject.SetActive(false);
                }
                if (ui_WinPanel.transform.Find("bt/shareButton_1"))
                {
                    ui_WinPanel.transform.Find("bt/shareButton_1").gameObject.SetActive(false);
                }
                if (ui_WinPanel.transform.Find("bt/shareButton_2"))
                {
                    ui_WinPanel.transform.Find("bt/shareButton_2").gameObject.SetActive(false);
                }
            }
        }
    }

    /// <summary>
    /// Subclass hook with no base behaviour.
    /// </summary>
    public virtual void ComboOver(int num)
    {
    }

    /// <summary>
    /// Counts the win panel's gold text up from its shown number to the saved Golds by delat per
    /// frame, then writes the exact saved value so the last step cannot overshoot. From 1300 to
    /// 1450 with a step of 5, that takes 30 frames. The text must hold a number for float.Parse.
    /// </summary>
    private IEnumerator GoldAnimation(float delat)
    {
        Text goldText = ui_WinPanel.transform.FindChild("goldDisplay").GetComponentInChildren<Text>();
        float preGold = float.Parse(goldText.text);
        float curGold = (float)XmlHelper.GetInstance().Golds;

        while (preGold < curGold)
        {
            goldText.text = (preGold += delat).ToString();
            yield return new WaitForEndOfFrame();
        }

        goldText.text = XmlHelper.GetInstance().Golds.ToString();

    }

    /// <summary>
    /// Counts from preGold to afterGold by 5 per frame with the looping scroll sound, then shows
    /// the exact saved gold and stops the sound if that clip is still the one loaded.
    /// </summary>
    protected IEnumerator GoldTextAnimation(Text t)
    {
        float delta = preGold;

        PlayAudioSource(audioCanvas, "gold_scroll", true);
        while (delta < afterGold)
        {
            t.text = (delta += 5).ToString();
            yield return new WaitForEndOfFrame();
        }
        t.text = XmlHelper.GetInstance().Golds.ToString();
        StopAudioSource(audioCanvas, "gold_scroll");
    }

    /// <summary>
    /// Stops the source only if it is still playing the named clip, so a sound that has since
    /// replaced it is left alone.
    /// </summary>
    protected void StopAudioSource(AudioSource audio, string audioName)
    {
        if (audio && audio.enabled && audio.clip.name == audioName)
        {
            audio.Stop();
        }
    }

    /// <summary>
    /// Removes the monster with the same mId from the list and returns it to the pool under its
    /// object name; since ids are unique in a run, at most one entry matches.
    /// </summary>
    protected void ForceDestroy(Monster m)
    {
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

    /// <summary>
    /// Makes both of the selected hero's skills ready again; icon colours are left as they are.
    /// </summary>
    public void RestoreSkill()
    {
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

    /// <summary>
    /// Only for level 1003. currentBo is the next wave to spawn, so currentBo 2 means wave 1 is on
    /// screen. When one monster remains, spawning pauses and the gesture hint plays (clip 0 at wave
    /// 2, which also freezes the pet; clip 1 at wave 4). Once the list is empty, spawning resumes
    /// and the hint is stopped with Play(-1). Wave 3 only pauses and resumes.
    /// </summary>
    private void GameSituation()
    {
        if (currentLevel != 1003)
        {
            return;
        }
        if (currentBo == 2)
        {
            if (MonsterList.Count == 1 && !isPauseCreate)
            {
                isPauseCreate = true;
                if (!isGestruePlay)
                {
                    if (select_Pet)
                    {
                        select_Pet.IsStopAll = true;
                    }
                    drawGesture.SetActive(true);
                    drawGesture.GetComponent<GestrueController>().Play(0);
                    isGestruePlay = true;
                }
            }
            else if (MonsterList.Count <= 0)
            {
                isPauseCreate = false;
                drawGesture.GetComponent<GestrueController>().Play(-1);
                drawGesture.SetActive(false);
                isGestruePlay = false;
            }
        }
        else if (currentBo == 3)
        {
            if (MonsterList.Count == 1 && !isPauseCreate)
            {
                isPauseCreate = true;
            }
            else if (MonsterList.Count <= 0)
            {
                isPauseCreate = false;
            }
        }
        else if (currentBo == 4)
        {
            if (MonsterList.Count == 1 && !isPauseCreate)
            {
                isPauseCreate = true;
                if (!isGestruePlay)
                {
                    drawGesture.SetActive(true);
                    drawGesture.GetComponent<GestrueController>().Play(1);
                    isGestruePlay = true;
                }
            }
            else if (MonsterList.Count <= 0)
            {
                isPauseCreate = false;
                drawGesture.GetComponent<GestrueController>().Play(-1);
                drawGesture.SetActive(false);
            }
        }
    }

    // Update is called once per frame
    protected  virtual void Update()
    {
        if (gameIsStart && !isPauseCreate && !IsOver)
        {
            if (IsSkillPauseCreate)
            {
                if (Time.time >= SkillPauseCreateEndtime)
                {
                    IsSkillPauseCreate = false;
                }
            }
            else
            {
                CreateEnemy();
            }
        }
        else
        {
            GameStart();
        }

        if (currentBo > endBo && MonsterList.Count <= 0 && currentLevel != 0 && !isWinBegin)
        {
            GameWinPreAction();
        }
        if (isWinBegin && !isWin && Time.time >= winBeginTime + winDeltaTime)
        {
            GameWin();
        }

        DestroyDeathMonster();

        GetKey();

        if (XmlHelper.GetInstance().IsDebug == true)
        {
            AutoAttack();
        }

        GameSituation();
    }

    /// <summary>
    /// Tells the SDK the application is closing.
    /// </summary>
    private void OnApplicationQuit()
    {
        MSDKtest.Instance.UnityDestroy();
    }

    /// <summary>
    /// Reports the player offline to the server when the app loses focus and online when it
    /// returns, and forwards the state to the SDK.
    /// </summary>
    private void OnApplicationPause(bool bPause)
    {
        if (bPause)
        {
            Debug.Log("OnApplicationPause True.Means game lose focus");
            HttpOp.Instance.HttpSendOffLine(MSDKtest.Instance.Openid, XmlHelper.GetInstance().Userid); //登出
            MSDKtest.Instance.UnityPause();
        }
        else
        {
            Debug.Log("OnApplicationPause False.Means game get focus");
            HttpOp.Instance.HttpSendOnLine(MSDKtest.Instance.Openid, XmlHelper.GetInstance().Userid); //登陆
            MSDKtest.Instance.UnityResume();
        }
    }
}
