/*
 * Runs the scripted opening of level 5. A pooled boss is stopped, the other monsters are cleared
 * by a Saber control skill, and Saber's hammer skill is tapped while the boss heads back past the
 * right edge. Update calls GameStory each frame until isStoryOver is set. The stage counter is
 * advanced both by GameStory's polling and by HeroSpeakOver, MonsterSpeekOver and the skill
 * coroutines. If the player's hero is saber it acts itself; otherwise CallHero makes a temporary
 * Saber that walks from RestPos to AidPos, speaks, runs the same sequence and walks back. The
 * hero's weapon is removed when the boss spawns, and its weapon and skill flags are restored from
 * dic_HeroInfo when the boss leaves.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

public class Level5Main : LevelMain
{
    /// <summary>
    /// Story step. GameStory handles 0, 3 and 6; HeroSpeakOver takes 1 through 2 to 3;
    /// MonsterSpeekOver takes 4 to 5; the skill coroutine takes 5 to 6.
    /// </summary>
    private int stage;//故事的rate
    private Transform environment;
    private Transform aidPositon;
    private Transform restPosition;
    /// <summary>
    /// Temporary Saber, created only when the player's hero is not saber; only then is it used by
    /// CallHeroMove and CallHero_Level5.
    /// </summary>
    private GameObject callHero;
    private bool isStoryOver;
    /// <summary>
    /// Boss stop point, 0.5 units left of the right edge on the land row. It is set in
    /// HeroSpeakOver and only its x is compared.
    /// </summary>
    private Vector3 bossPos;
    private Monster callBossMsr;

    //实例化
    private static Level5Main instance = null;
    /// <summary>
    /// Returns the instance stored in Awake, which is null until a Level5Main has woken.
    /// </summary>
    public new static Level5Main GetInstance()
    {
        return instance;
    }

    // Use this for initialization
    protected override void Awake()
    {
        // Set first because SetCurrentLevel below reads it through GetInstance.
        instance = this;
        levelType = LevelType.day;
        levelMode = LevelModeEnum.normal;
        currentLevel = 5;
        levelName = "Level5";

        TouchDotaConfig.SetCurrentLevel(Level5Main.GetInstance());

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
            GameResourse.loadedLevel = 5;
        }

        base.Awake();

        stage = 0;
        // Throws if no object carries the Environment tag.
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

    void GameStory()
    {
        if (stage == 0)
        {
            // Stage 0 runs once. Spawning and gestures stop, and either the player's saber speaks
            // at once or a called Saber walks in first; both paths end in HeroSpeakOver.
            isPauseCreate = true;
            DCGesture.instance.SetGestureEnable(false);
            stage++;
            if (selectHeroScr.heroName == "saber")
            {
                selectHeroScr.StartFreeSpeaking(20, 0.1f, HeroSpeakOver);
            }
            else
            {
                Hero h = CallHero();
                StartCoroutine(CallHeroMove(h));//return gameobject.getcomponent
            }
        }
        else if (stage == 3)
        {
            // Stage 3 waits for the boss to reach the stop line, halts it, triggers StorySkill and
            // lets it speak. Stage is raised before the speech so this branch cannot repeat while
            // the callback is pending.
            if (callBossMsr.transform.position.x <= bossPos.x)
            {
                callBossMsr.MonsterSpeed = 0;
                callBossMsr.transform.GetComponent<Boss_daxingxing>().StorySkill();
                stage++;
                callBossMsr.StartSureSpeaking(10, 25, 0.2f, MonsterSpeekOver);
            }
        }
        else if (stage == 6)
        {
            // Stage 6 ends the story once the boss is past the right edge. The boss is removed,
            // spawning resumes, and the hero's weapon and skill flags return to the values
            // configured for its heroName.
            if (callBossMsr.transform.position.x >= screenRangeMax.x)
            {
                ForceDestroy(callBossMsr);
                isPauseCreate = false;
                selectHeroScr.IsHaveWeapon = XmlHelper.GetInstance().dic_HeroInfo[selectHeroScr.heroName].weapon;
                selectHeroScr.isControllSkillOpen = XmlHelper.GetInstance().dic_HeroInfo[selectHeroScr.heroName].skill;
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
    /// Saber's own sequence. It fires the control skill, clears the other monsters, and has the
    /// boss speak and move with speed 0.5. It then taps the hammer skill up to five times, one
    /// second apart, while the boss goes back with speed -2.
    /// </summary>
    IEnumerator HeroSaberSkil_Level5()
    {
        yield return new WaitForSeconds(1.0f);
        selectHeroScr.isControllSkillOpen = true;
        selectHeroScr.ControlSkill();
        yield return new WaitForSeconds(0.5f);
        // Monsters are matched against the boss by mId. i is stepped back after each ForceDestroy
        // because the loop expects that call to take the entry out of MonsterList.
        for (int i = 0; i < MonsterList.Count; i++)
        {
            if (MonsterList[i].mId != callBossMsr.mId)//DestroyMonsterAll
            {
                ForceDestroy(MonsterList[i]);
                i--;
            }
        }
        callBossMsr.StartSureSpeaking(5, 23, 0.2f);
        yield return new WaitForSeconds(1.2f);
        callBossMsr.MonsterSpeed = 0.5f;
        yield return new WaitForSeconds(1f);
        // Expects an object named Saber_hummerskill to exist by now; GameObject.Find returns null
        // otherwise and GetComponent would throw.
        Saber_Hummer hummer = GameObject.Find("Saber_hummerskill").GetComponent<Saber_Hummer>();
        hummer.isAllActivity = false;
        int count = 5;
        // Stage becomes 6 here, so GameStory starts watching for the boss to leave while the
        // hammer loop is still running.
        stage++;
        bool isSetSpeed = false;
        // The loop stops after five taps, once the hammer object is destroyed (Unity's null
        // check), or when the boss is past the right edge. Example: if the boss exits during the
        // third wait, the last two taps are skipped.
        while (count > 0 && hummer)
        {
            count--;
            hummer.TouchScreen();
            yield return new WaitForSeconds(1f);
            // Only after the first tap and wait is the boss turned around with speed -2 and given
            // a second speech.
            if (!isSetSpeed)
            {
                isSetSpeed = true;
                callBossMsr.MonsterSpeed = -2;
                callBossMsr.StartSureSpeaking(5, 20, 0.2f);
            }
            if (callBossMsr.transform.position.x >= screenRangeMax.x)
            {
                hummer.Destroy();
                break;
            }
        }
    }

    /// <summary>
    /// Loads Hero/Saber, parents it under heroPosParent and places it at RestPos; callHero keeps
    /// the object for the movement coroutines.
    /// </summary>
    Hero CallHero()
    {
        string res = "Hero/Saber";
        callHero = Instantiate(Resources.Load(res), Vector3.zero, Quaternion.identity) as GameObject;
        callHero.transform.parent = heroPosParent.transform;
        callHero.transform.position = restPosition.position;
        callHero.SetActive(true);
        return callHero.GetComponent<Hero_Saber>();

    }

    /// <summary>
    /// Boss speech callback: stage 4 becomes 5 and the skill sequence starts on the player's saber
    /// or on the called Saber.
    /// </summary>
    void MonsterSpeekOver(Monster m)
    {
        stage++;
        if (stage == 5)
        {
            if (selectHeroScr.heroName == "saber")
            {
                StartCoroutine(HeroSaberSkil_Level5());
            }
            else
            {
                StartCoroutine(CallHero_Level5(callHero.GetComponent<Hero_Saber>()));
            }
        }
    }

    /// <summary>
    /// Walks the called Saber to AidPos at 5 units per second, comparing x only. It then speaks
    /// with HeroSpeakOver as callback, joining the same path as the player's saber.
    /// </summary>
    IEnumerator CallHeroMove(Hero h)
    {
        while (callHero.transform.position.x < aidPositon.position.x)
        {
            callHero.transform.position = Vector3.MoveTowards(callHero.transform.position, aidPositon.position, Time.deltaTime * 5);
            yield return new WaitForEndOfFrame();
        }
        h.StartFreeSpeaking(20, 0.1f, HeroSpeakOver);
    }

    /// <summary>
    /// Same steps as HeroSaberSkil_Level5, run on the called Saber, which then walks back to
    /// RestPos and is destroyed.
    /// </summary>
    IEnumerator CallHero_Level5(Hero h)
    {
        yield return new WaitForSeconds(1.0f);

        h.isControllSkillOpen = true;
        h.ControlSkill();
        yield return new WaitForSeconds(0.5f);
        for (int i = 0; i < MonsterList.Count; i++)
        {
            if (MonsterList[i].mId != callBossMsr.mId)//DestroyMonsterAll
            {
                ForceDestroy(MonsterList[i]);
                i--;
            }
        }
        callBossMsr.StartSureSpeaking(5, 23, 0.2f);
        yield return new WaitForSeconds(1.2f);
        callBossMsr.MonsterSpeed = 0.5f;
        yield return new WaitForSeconds(1f);
        Saber_Hummer hummer = GameObject.Find("Saber_hummerskill").GetComponent<Saber_Hummer>();
        hummer.isAllActivity = false;
        int count = 5;
        stage++;
        bool isSetSpeed = false;
        while (count > 0 && hummer)
        {
            count--;
            hummer.TouchScreen();
            yield return new WaitForSeconds(1f);
            if (!isSetSpeed)
            {
                isSetSpeed = true;
                callBossMsr.MonsterSpeed = -2;
                callBossMsr.StartSureSpeaking(5, 20, 0.2f);
            }
            if (callBossMsr.transform.position.x >= screenRangeMax.x)
            {
                hummer.Destroy();
                break;
            }
        }

        while (callHero.transform.position.x > restPosition.position.x)
        {
            callHero.transform.position = Vector3.MoveTowards(callHero.transform.position, restPosition.position, Time.deltaTime * 5);
            yield return new WaitForEndOfFrame();
        }
        Destroy(h.gameObject);

    }

    /// <summary>
    /// Hero speech callback: stage 1 becomes 2, the boss is spawned, and stage moves on to 3, where
    /// GameStory waits for the boss to arrive.
    /// </summary>
    void HeroSpeakOver(Hero h)
    {
        stage++;
        if (stage == 2)
        {
            Vector3 pos = new Vector3(screenRangeMax.x, MonsterCreater_land.transform.position.y, MonsterCreater_land.transform.position.z);
            GameObject monsterObj = ObjectPool.GetInstance().GetObject("2boss_daxingxing", pos, Quaternion.identity, ObjectPool.PrefabType.Monster);
            monsterObj.SetActive(true);
            int[] arr = { 1, 2, 3 };
            Monster msr = monsterObj.GetComponent<Monster>();
            // The boss's own Boss_daxingxing activity is turned off; the story calls StorySkill on
            // it directly.
            msr.transform.GetComponent<Boss_daxingxing>().isAllAcitivity = false;
            msr.InitMonsterFun(arr, arr.Length, 1, 0.8f);
            msr.RuneLock(0, 0, false);
            msr.isInvincible = true;
            callBossMsr = msr;
            bossPos = new Vector3(screenRangeMax.x - 0.5f, pos.y, pos.z);
            // The hero's weapon is taken away for the story; stage 6 restores it from config.
            selectHeroScr.IsHaveWeapon = false;
            stage++;
        }
        
    }

    /// <summary>
    /// Shows the boss banner and plays boss_battle the first time currentBo reaches 50; bo itself
    /// is not read.
    /// </summary>
    protected override void BoChange(int bo)
    {
        if (!isBannerEnter)
        {
            if (currentBo == 50)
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
