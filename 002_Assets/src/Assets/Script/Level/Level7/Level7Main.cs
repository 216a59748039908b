/*
 * Runs the scripted opening of level 7. A pooled monster enters from the right edge on the sea row
 * and trades lines with the player's hero. It is removed a second after an ink effect appears at
 * it, and the hero speaks once more before normal play resumes. GameStory polls only stages 0 and
 * 1; after that, MonsterSpeekOver, HeroSpeakOver and the InkDestoy coroutine pass control among
 * themselves. HeroSpeakOver at stage 6 releases spawning, gestures and the pet.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Level7Main : LevelMain
{
    /// <summary>
    /// Story step. GameStory handles 0-1, alternating speech callbacks take 2 to 5, and InkDestoy's
    /// hero speech leads to 6-7.
    /// </summary>
    private int stage;//故事的rate
    private bool isStoryOver;
    private Vector3 bossPos;
    private Monster callBossMsr;

    /// <summary>
    /// Pooled ink effect shown 0.5 above the boss at stage 5, given a 2 s destroyTime.
    /// </summary>
    private GameObject inkObj;

    //实例化
    private static Level7Main instance = null;
    /// <summary>
    /// Returns the instance stored in Awake, which is null until a Level7Main has woken.
    /// </summary>
    public new static Level7Main GetInstance()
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
        currentLevel = 7;
        levelName = "Level7";

        TouchDotaConfig.SetCurrentLevel(Level7Main.GetInstance());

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
            GameResourse.loadedLevel = 7;
        }

        base.Awake();

        stage = 0;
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
            Vector3 pos = new Vector3(screenRangeMax.x, MonsterCreater_sea.transform.position.y, MonsterCreater_sea.transform.position.z);
            GameObject monsterObj = ObjectPool.GetInstance().GetObject("3xiaozhangyu", pos, Quaternion.identity, ObjectPool.PrefabType.Monster);
            monsterObj.SetActive(true);
            int[] arr = { 1, 2, 3 };
            Monster msr = monsterObj.GetComponent<Monster>();
            msr.InitMonsterFun(arr, arr.Length, 1, 0.5f);
            msr.RuneLock(0, 0, false);
            msr.isInvincible = true;
            callBossMsr = msr;
            bossPos = new Vector3(screenRangeMax.x - 1.5f, pos.y, pos.z);
        }
        else if (stage == 1)
        {
            if (callBossMsr.transform.position.x <= bossPos.x)
            {
                // Stage is raised before the speech so no later frame repeats this branch while
                // the callback is pending.
                stage++;
                callBossMsr.MonsterSpeed = 0;
                callBossMsr.StartFreeSpeaking(20, 0.1f, MonsterSpeekOver);
            }
        }
    }

    /// <summary>
    /// Boss speech callback. Stage 3 starts the hero's reply; stage 5 starts a last boss speech
    /// with no callback, shows the ink and starts InkDestoy.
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
            callBossMsr.StartFreeSpeaking(10, 0.1f);
            Vector3 pos = new Vector3(callBossMsr.transform.position.x, callBossMsr.transform.position.y + 0.5f, callBossMsr.transform.position.z);
            inkObj = ObjectPool.GetInstance().GetObject("boss_dazhangyu_ink", pos, Quaternion.identity, ObjectPool.PrefabType.Effect);
            inkObj.SetActive(true);
            inkObj.GetComponent<Effect_Controller>().destroyTime = 2f;
            // Started by name, so renaming InkDestoy breaks this call with no compile error.
            StartCoroutine("InkDestoy");
        }
    }

    /// <summary>
    /// Hero speech callback: stage 4 lets the boss answer, and stage 6 ends the story.
    /// </summary>
    void HeroSpeakOver(Hero h)
    {
        stage++;
        if (stage == 4)
        {
            callBossMsr.StartFreeSpeaking(10, 0.1f, MonsterSpeekOver);
        }
        else if (stage == 6)
        {
            isPauseCreate = false;
            DCGesture.instance.SetGestureEnable(true);
            stage++;
            isStoryOver = true;
            if (select_Pet)
            {
                select_Pet.IsStopAll = false;
            }
        }
    }

    /// <summary>
    /// Removes the boss 1 s after the ink appears. After 2 s more, the hero speaks with
    /// HeroSpeakOver, which moves stage to 6.
    /// </summary>
    IEnumerator InkDestoy()
    {
        yield return new WaitForSeconds(1);
        ForceDestroy(callBossMsr);
        yield return new WaitForSeconds(2f);
        selectHeroScr.StartSureSpeaking(5, 18, 0.2f, HeroSpeakOver);
    }

    /// <summary>
    /// Shows the boss banner and plays boss_battle the first time currentBo reaches 45; bo itself
    /// is not read.
    /// </summary>
    protected override void BoChange(int bo)
    {
        if (!isBannerEnter)
        {
            if (currentBo == 45)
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
