/*
 * Runs the scripted opening of level 6. A pooled boss drops in from above the screen, a robot
 * damage skill replaces it with eight small monsters, and normal play resumes once those have left
 * past the right edge. Update calls GameStory each frame until isStoryOver is set. GameStory polls
 * stages 0, 1 and 4, while MonsterSpeekOver and the skill coroutines take stage from 2 to 4. The
 * player's robot fires the skill itself; for any other hero, CallHero makes a temporary robot that
 * walks from RestPos to AidPos, acts and walks back.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

public class Level6Main : LevelMain
{
    //调用机器人的关卡逻辑

    private int stage;//故事的rate
    private bool isStoryOver;
    /// <summary>
    /// Landing point with the spawn point's x and z and the land creator's y; only y is tested in
    /// stage 1.
    /// </summary>
    private Vector3 bossPos;
    private Monster callBossMsr;

    private Transform environment;
    private Transform aidPositon;
    private Transform restPosition;
    private GameObject callHero;

    //实例化
    private static Level6Main instance = null;
    /// <summary>
    /// Returns the instance stored in Awake, which is null until a Level6Main has woken.
    /// </summary>
    public new static Level6Main GetInstance()
    {
        return instance;
    }

    // Use this for initialization
    protected override void Awake()
    {
        // Set first because SetCurrentLevel below reads it through GetInstance.
        instance = this;
        levelType = LevelType.night;
        levelMode = LevelModeEnum.normal;
        currentLevel = 6;
        levelName = "Level6";

        TouchDotaConfig.SetCurrentLevel(Level6Main.GetInstance());

        // Debug-only loading of config and resources so the scene can run on its own.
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
            GameResourse.loadedLevel = 6;
        }

        base.Awake();

        stage = 0;
        // Throws if no object carries the Environment tag; the FindChild results are null if
        // AidPos or RestPos is absent.
        environment = GameObject.FindGameObjectWithTag("Environment").transform;
        aidPositon = environment.transform.FindChild("AidPos");
        restPosition = environment.transform.FindChild("RestPos");
        isStoryOver = false;
    }

    // Update is called once per frame
    protected override void Update()
    {
        // The story runs only while isNew is set, the level is started and not cleared, and the
        // story is unfinished.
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
            isPauseCreate = true;
            DCGesture.instance.SetGestureEnable(false);
            stage++;
            // The boss starts 1 unit left of the right edge and 1 unit above the top of the
            // screen.
            Vector3 pos = new Vector3(screenRangeMax.x - 1f, screenRangeMax.y + 1f, MonsterCreater_land.transform.position.z);
            GameObject monsterObj = ObjectPool.GetInstance().GetObject("2boss_shilaimu", pos, Quaternion.identity, ObjectPool.PrefabType.Monster);
            monsterObj.SetActive(true);
            int[] arr = { 1 };
            Monster msr = monsterObj.GetComponent<Monster>();
            msr.InitMonsterFun(arr, arr.Length, 1, 0);
            msr.RuneLock(0, 0, false);
            msr.isInvincible = true;
            callBossMsr = msr;
            // Its Boss_shilaimu behaviour is switched off for the story.
            callBossMsr.transform.GetComponent<Boss_shilaimu>().isAllActivity = false;
            bossPos = new Vector3(pos.x, MonsterCreater_land.transform.position.y, pos.z);
        }
        else if (stage == 1)
        {
            // Stage 1 moves the boss itself, 3 units per second toward bossPos. Example: dropping
            // from y = 6 to a land row at y = -2 takes about 8 / 3 ≈ 2.7 s.
            callBossMsr.transform.position = Vector3.MoveTowards(callBossMsr.transform.position, bossPos, Time.deltaTime * 3);
            if (callBossMsr.transform.position.y <= bossPos.y)
            {
                // On landing the screen shakes, the boss gets speed 0.2 and speaks, and stage is
                // raised so this branch runs once.
                ScreenShake.GetInstance().isShake = true;
                callBossMsr.MonsterSpeed = 0.2f;
                callBossMsr.StartSureSpeaking(3, 22, 0.3f, MonsterSpeekOver);
                stage++;
            }
        }
        else if (stage == 4)
        {
            // Stage 4 removes each monster beyond the right edge. Once MonsterList is empty, the
            // story ends and spawning, pet and gestures are released.
            for (int i = 0; i < MonsterList.Count; i++)
            {
                if (MonsterList[i].transform.position.x > screenRangeMax.x)
                {
                    ForceDestroy(MonsterList[i]);
                }
            }
            if (MonsterList.Count <= 0)
            {
                stage++;
                isPauseCreate = false;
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
    /// Boss speech callback. Stage 2 becomes 3, the boss speaks again, and the damage skill
    /// sequence starts through the player's robot or a called one.
    /// </summary>
    void MonsterSpeekOver(Monster m)
    {
        stage++;
        if (stage == 3)
        {
            callBossMsr.StartSureSpeaking(10, 20, 0.3f);
            if (selectHeroScr.heroName == "robot")
            {
                StartCoroutine(RobotSkill_Level6_1());          
            }
            else
            {
                Hero h = CallHero();
                StartCoroutine(RobotSkill_Level6(h));
            }   
        }
    }


    void HeroSpeakOver(Hero h)
    {
        stage++;
    }

    /// <summary>
    /// Loads Hero/Robot, parents it under heroPosParent and places it at RestPos.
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
    /// Sequence for the player's robot. It waits 1 s, fires DamageSkill and waits 1.3 s. It then
    /// spawns eight invincible 1xiaoshilaimu at the boss position, removes the boss and sets stage
    /// 4.
    /// </summary>
    IEnumerator RobotSkill_Level6_1()
    {
        yield return new WaitForSeconds(1.0f);

        selectHeroScr.DamageSkill();
        
        yield return new WaitForSeconds(1.3f);
        Vector3[] posArr = new Vector3[8];
        for (int i = 0; i < posArr.Length; i++)
        {
            // Each target lies within 0.5 units left or right of the boss and up to 1.5 units
            // above it. Example: a boss at (7, -2) gives x in 6.5..7.5 and y in -2..-0.5.
            posArr[i] = new Vector3(callBossMsr.transform.position.x + UnityEngine.Random.Range(-0.5f, 0.5f),
                callBossMsr.transform.position.y + UnityEngine.Random.Range(0f, 1.5f),
                callBossMsr.transform.position.z);
            GameObject obj = ObjectPool.GetInstance().GetObject("1xiaoshilaimu", callBossMsr.transform.position, Quaternion.identity, ObjectPool.PrefabType.Monster);
            Monster m = obj.GetComponent<Monster>();
            m.InitMonsterFun(new int[] { 1 }, 1, 1, -0.5f);
            m.isInvincible = true;
            // Each spawn starts at the boss position and is sent toward its random target by
            // SpecialMoveStart.
            m.SpecialMoveStart(posArr[i], 2.0f);
            m.RuneLock(0, 0, false);
            m.StartSureSpeaking(20, 23, 0.2f);
        }
        // The boss is removed only after its position has been read for all eight spawns.
        ForceDestroy(callBossMsr);
        // Stage 4 hands over to GameStory, which waits for MonsterList to empty.
        stage++;
    }

    /// <summary>
    /// Called-robot version. It walks in to AidPos (x only, 5 units per second), fires DamageSkill
    /// and waits 1.5 s. It spawns the same eight monsters, then walks back to RestPos and destroys
    /// the helper.
    /// </summary>
    IEnumerator RobotSkill_Level6(Hero h)
    {
        while (callHero.transform.position.x < aidPositon.position.x)
        {
            callHero.transform.position = Vector3.MoveTowards(callHero.transform.position, aidPositon.position, Time.deltaTime * 5);
            yield return new WaitForEndOfFrame();
        }

        h.DamageSkill();
        yield return new WaitForSeconds(1.5f);
        Vector3[] posArr = new Vector3[8];
        for (int i = 0; i < posArr.Length; i++)
        {
            posArr[i] = new Vector3(callBossMsr.transform.position.x + UnityEngine.Random.Range(-0.5f, 0.5f),
                callBossMsr.transform.position.y + UnityEngine.Random.Range(0f, 1.5f),
                callBossMsr.transform.position.z);
            GameObject obj = ObjectPool.GetInstance().GetObject("1xiaoshilaimu", callBossMsr.transform.position, Quaternion.identity, ObjectPool.PrefabType.Monster);
            Monster m = obj.GetComponent<Monster>();
            m.InitMonsterFun(new int[] { 1 }, 1, 1, -0.5f);
            m.isInvincible = true;
            m.SpecialMoveStart(posArr[i], 2.0f);
            m.RuneLock(0, 0, false);
            m.StartSureSpeaking(20, 23, 0.2f);
        }
        ForceDestroy(callBossMsr);
        stage++;



        while (callHero.transform.position.x > restPosition.position.x)
        {
            callHero.transform.position = Vector3.MoveTowards(callHero.transform.position, restPosition.position, Time.deltaTime * 5);
            yield return new WaitForEndOfFrame();
        }
        Destroy(h.gameObject);
    }

    /// <summary>
    /// Shows the boss banner and plays boss_battle the first time currentBo reaches 44; bo itself
    /// is not read.
    /// </summary>
    protected override void BoChange(int bo)
    {
        if (!isBannerEnter)
        {
            if (currentBo == 44)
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
