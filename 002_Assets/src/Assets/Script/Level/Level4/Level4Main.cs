/*
 * Runs the scripted opening of level 4 on top of LevelMain's normal play, then hands control back
 * to it. Update calls GameStory every frame until the story is over, and the integer stage field
 * ties that frame-polled logic to the speech-finished callbacks MonsterSpeekOver and
 * HeroSpeakOver. Polled stages wait on positions or on the monster count, while stages 2 to 5
 * advance only when a speech ends. Spawning and gestures are switched off at stage 0. A pooled
 * boss talks with the hero, three extra monsters appear, and a robot control skill fires, either
 * from the player's robot or from a temporary one that walks from RestPos to AidPos and back.
 * Spawning and gestures come back once stage 7 sees the remaining monster pass the right edge.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
public class Level4Main : LevelMain
{

    //调用机器人的关卡逻辑
    private int stage;//故事的rate
    /// <summary>
    /// Once true, Update stops calling GameStory for the rest of the level.
    /// </summary>
    private bool isStoryOver;
    /// <summary>
    /// Stop point for the story boss, 0.5 units left of the right screen edge; only its x is
    /// compared.
    /// </summary>
    private Vector3 bossPos;
    /// <summary>
    /// Pooled boss spawned at stage 0, kept so later stages and callbacks can halt it and make it
    /// speak.
    /// </summary>
    private Monster callBossMsr;

    private Transform environment;
    /// <summary>
    /// AidPos and RestPos are children of the Environment-tagged object. A called robot starts at
    /// RestPos, walks to AidPos to act, and walks back before it is destroyed.
    /// </summary>
    private Transform aidPositon;
    private Transform restPosition;
    /// <summary>
    /// Instance of Hero/Robot made by CallHero; IECallRobot moves this object while acting on its
    /// Hero component.
    /// </summary>
    private GameObject callHero;

    //实例化
    private static Level4Main instance = null;
    /// <summary>
    /// Returns the instance stored in Awake, which is null before any Awake and the last Level4Main
    /// to wake afterwards.
    /// </summary>
    public new static Level4Main GetInstance()
    {
        return instance;
    }

    // Use this for initialization
    protected override void Awake()
    {
        // The instance must be set first because SetCurrentLevel below reads it through
        // GetInstance.
        instance = this;
        levelType = LevelType.night;
        levelMode = LevelModeEnum.normal;
        currentLevel = 4;
        levelName = "Level4";

        TouchDotaConfig.SetCurrentLevel(Level4Main.GetInstance());

        // In debug mode the config and resource groups are loaded here so the scene can start on
        // its own; loadedLevel records the level they were loaded for.
        if (XmlHelper.GetInstance().IsDebug)
        {
            XmlHelper.GetInstance().ReadeConfigFile();
            GameResourse.GetInstance().LoadLevelMonsterOutConfigFile(currentLevel);
            GameResourse.GetInstance().LoadLevelModeOutConfigFile(currentLevel);
            GameResourse.GetInstance().LoadLevelBossOutConfigFile(currentLevel);
            GameResourse.GetInstance().LoadWordTexture();
            GameResourse.GetInstance().LoadUIEffectPrefabs();
            GameResourse.GetInstance().LoadPetsPrefabs();
            GameResourse.GetInstance().LoadAudioResourses();
            GameResourse.GetInstance().ReadRuneTextureObj();
            GameResourse.GetInstance().LoadMonsterPrefabs();
            GameResourse.GetInstance().LoadEffectPrefabs();
            GameResourse.loadedLevel = 4;
        }

        // base.Awake runs after the level fields above are set, so LevelMain already has this
        // level's type, mode and number.
        base.Awake();

        stage = 0;
        // Throws if no object carries the Environment tag; FindChild gives null if AidPos or
        // RestPos is absent.
        environment = GameObject.FindGameObjectWithTag("Environment").transform;
        aidPositon = environment.transform.FindChild("AidPos");
        restPosition = environment.transform.FindChild("RestPos");
        isStoryOver = false;
    }

    // Update is called once per frame
    protected override void Update()
    {
        // The story runs only while isNew is set, the level is started and not cleared, and the
        // story is unfinished; base.Update runs every frame either way.
        if (!isClear && !isStoryOver && gameIsStart && isNew)
        {
            GameStory();
        }

        base.Update();
    }

    /// <summary>
    /// 智力游戏关卡的逻辑
    /// </summary>
    void GameStory()
    {
        if (stage == 0)
        {
            // Stage 0 runs once. It halts normal spawning and gestures, then brings in the
            // invincible boss from the right edge of the sea row.
            isPauseCreate = true;
            DCGesture.instance.SetGestureEnable(false);
            stage++;
            Vector3 pos = new Vector3(screenRangeMax.x, MonsterCreater_sea.transform.position.y, MonsterCreater_sea.transform.position.z);
            GameObject monsterObj = ObjectPool.GetInstance().GetObject("3boss_chuanzhang", pos, Quaternion.identity, ObjectPool.PrefabType.Monster);
            monsterObj.SetActive(true);
            int[] arr = { 1, 2, 3 };
            Monster msr = monsterObj.GetComponent<Monster>();
            msr.InitMonsterFun(arr, arr.Length, 1, 0.5f);
            msr.RuneLock(0, 0, false);
            msr.isInvincible = true;
            callBossMsr = msr;
            // Example: with screenRangeMax.x = 8 the boss is stopped once its x is 7.5 or less.
            bossPos = new Vector3(screenRangeMax.x - 0.5f, pos.y, pos.z);
        }
        else if (stage == 1)
        {
            if (callBossMsr.transform.position.x <= bossPos.x)
            {
                // Stage is raised before the speech starts, so no later frame repeats this branch
                // while the callback is pending.
                stage++;
                callBossMsr.MonsterSpeed = 0;
                callBossMsr.SaveMonsterSpeed = 0;
                callBossMsr.StartFreeSpeaking(20, 0.1f, MonsterSpeekOver);
            }
        }
        else if (stage == 6)
        {
            // Stage 6 waits until at most one monster is left and sends it off with speed -2;
            // stage 7 expects that to carry it past the right edge.
            if (MonsterList.Count <= 1)
            {
                MonsterList[0].StartSureSpeaking(3, 25, 0.2f);
                MonsterList[0].MonsterSpeed = -2;
                MonsterList[0].MonsterSpeed = -2;
                stage++;
            }
        }
        else if (stage == 7)
        {
            // When that monster passes the right edge it is removed and the level returns to
            // normal play, and isStoryOver stops further GameStory calls.
            if (MonsterList[0].transform.position.x >= screenRangeMax.x)
            {
                ForceDestroy(MonsterList[0]);
                isPauseCreate = false;
                stage++;
                isStoryOver = true;
                if (select_Pet)
                {
                    select_Pet.IsStopAll = false;
                }
                DCGesture.instance.SetGestureEnable(true);
            }
        }
    }

    /// <summary>
    /// Loads Hero/Robot from Resources, parents it under heroPosParent and places it at RestPos.
    /// The returned Hero_Robot drives the skill, while callHero is the object that gets moved.
    /// </summary>
    Hero CallHero()
    {
        string res = "Hero/Robot";
        callHero = Instantiate(Resources.Load(res), Vector3.zero, Quaternion.identity) as GameObject;
        callHero.transform.parent = heroPosParent.transform;
        callHero.transform.position = restPosition.position;
        callHero.SetActive(true);
        return callHero.GetComponent<Hero_Robot>();
    }

    /// <summary>
    /// Shared callback for both boss speeches. Stage 2 becomes 3 and the hero answers; stage 4
    /// becomes 5 and the extra monsters and robot skill follow.
    /// </summary>
    void MonsterSpeekOver(Monster m)
    {
        stage++;
        if (stage == 3)
        {
            selectHeroScr.StartFreeSpeaking(20, 0.1f, HeroSpeakOver);
        }
        else if (stage == 5)
        {
            // The three extra monsters are spawned before the skill fires, in both branches.
            CallMonster();
            if (selectHeroScr.heroName == "robot")
            {
                // The player's robot has its control skill opened just for this call, then set
                // back to the configured dic_HeroInfo["robot"].skill value.
                selectHeroScr.isControllSkillOpen = true;
                selectHeroScr.ControlSkill();
                // Both branches move stage to 6, where GameStory waits for MonsterList to drop to
                // one.
                stage++;
                selectHeroScr.isControllSkillOpen = XmlHelper.GetInstance().dic_HeroInfo["robot"].skill;
            }
            else
            {
                Hero h = CallHero();
                StartCoroutine(IECallRobot(h));
                stage++;
            }
        }
    }

    /// <summary>
    /// Callback for the hero's reply: stage 3 becomes 4 and the boss speaks again, chaining back
    /// into MonsterSpeekOver.
    /// </summary>
    void HeroSpeakOver(Hero h)
    {
        stage++;
        if (stage == 4)
        {
            callBossMsr.StartFreeSpeaking(20, 0.1f, MonsterSpeekOver);
        }
    }

    /// <summary>
    /// Walks the called robot from RestPos to AidPos at 5 units per second and fires its control
    /// skill. After 3 s it speaks, then it walks back and is destroyed. Both loops compare x only
    /// and yield one frame per step.
    /// </summary>
    IEnumerator IECallRobot(Hero h)
    {
        while (callHero.transform.position.x < aidPositon.position.x)
        {
            callHero.transform.position = Vector3.MoveTowards(callHero.transform.position, aidPositon.position, Time.deltaTime * 5);
            yield return new WaitForEndOfFrame();
        }
        h.isControllSkillOpen = true;
        h.ControlSkill();

        yield return new WaitForSeconds(3f);
        h.StartSureSpeaking(3, 22, 0.1f);
        yield return new WaitForSeconds(0.1f);
        while (callHero.transform.position.x > restPosition.position.x)
        {
            callHero.transform.position = Vector3.MoveTowards(callHero.transform.position, restPosition.position, Time.deltaTime * 5);
            yield return new WaitForEndOfFrame();
        }
        Destroy(h.gameObject);
    }

    /// <summary>
    /// Spawns one 1daodan at the right edge in each of three rows: sky (0.5 below the top), land
    /// (0.5 above its creator) and sea. None of them may create special runes.
    /// </summary>
    void CallMonster()
    {
        Vector3 v_src = new Vector3(screenRangeMax.x, screenRangeMax.y - 0.5f, MonsterCreater_sky.transform.position.z);
        Vector3[] arr = new Vector3[3];
        arr[0] = v_src;
        arr[1] = new Vector3(v_src.x, MonsterCreater_land.transform.position.y + 0.5f, MonsterCreater_land.transform.position.z);
        arr[2] = new Vector3(v_src.x, MonsterCreater_sea.transform.position.y, MonsterCreater_sea.transform.position.z);

        for (int i = 0; i < 3; i++)
        {
            GameObject monsterObj = ObjectPool.GetInstance().GetObject("1daodan", arr[i], Quaternion.identity, ObjectPool.PrefabType.Monster);
            monsterObj.SetActive(true);
            int[] prefabs = { 1 };
            Monster msr = monsterObj.GetComponent<Monster>();
            msr.InitMonsterFun(prefabs, prefabs.Length, 1, 2.0f);
            msr.isCanCreateSpechialRune = false;
        }
    }

    /// <summary>
    /// Shows the boss banner and plays boss_battle the first time currentBo reaches 47;
    /// isBannerEnter keeps this from repeating. The bo argument is not read.
    /// </summary>
    protected override void BoChange(int bo)
    {
        if (!isBannerEnter)
        {
            if (currentBo == 47)
            {
                isBannerEnter = true;
                if (ui_BossEnter)
                {
                    ui_BossEnter.gameObject.SetActive(true);
                }
                PlayAudioSource(audioMain, "boss_battle", true, 0.5f);
            }
        }
    }
}
