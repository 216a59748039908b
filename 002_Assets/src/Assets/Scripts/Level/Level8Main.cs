/*
 * Runs level 8's scripted opening through a stage counter. Update calls GameStory while the story
 * is unfinished, and the speech callbacks advance the same counter. A boss walks in, speaks, hides
 * and is removed. The chosen hero then speaks, and monster creation and gestures resume. BoChange
 * shows the boss banner once, at a fixed wave.
 */
using UnityEngine;

public class Level8Main : LevelMain
{
    /// <summary>
    /// Set in Awake, so GetInstance returns the last Level8Main to wake.
    /// </summary>
    private static Level8Main instance = null;
    public static Level8Main GetInstance()
    {
        return instance;
    }

    /// <summary>
    /// Story step: 0 spawns the boss, 1 is the walk-in, 2 waits for the boss's speech, 4 waits for
    /// its disappearance, 5 waits for the hero's speech and 7 is done. Steps 3 and 6 are passed
    /// through inside the callbacks.
    /// </summary>
    private int stage;
    private bool isStoryOver;
    private Vector3 bossPos;
    private Monster callBossMsr;
    // Use this for initialization
    protected override void Awake()
    {
        instance = this;
        levelType = LevelType.night;
        levelMode = LevelModeEnum.normal;
        currentLevel = 8;
        levelName = "Level8";
        TouchDotaConfig.SetCurrentLevel(Level8Main.GetInstance());
        // Only in debug mode are the level configs and shared prefabs loaded here, before
        // base.Awake runs.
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
            GameResourse.loadedLevel = 8;
        }
        base.Awake();

        stage = 0;
        isStoryOver = false;
    }

    // Update is called once per frame
    protected override void  Update()
    {
        if (!isClear && !isStoryOver && gameIsStart && isNew)
            GameStory();
        base.Update();
    }
    private void GameStory()
    {
        if (stage == 0)
        {
            isPauseCreate = true;
            DCGesture.instance.SetGestureEnable(false);
            stage++;
            // The boss spawns at the right screen edge, taking its height from the land creator
            // and its depth from the sea creator.
            Vector3 birthAsia = new Vector3(screenRangeMax.x,MonsterCreater_land.transform.position.y,MonsterCreater_sea.transform.position.z);
            GameObject bossGb = ObjectPool.GetInstance().GetObject("3boss_sishen", birthAsia, Quaternion.identity, ObjectPool.PrefabType.Monster);
            bossGb.SetActive(true);
            int[] skillIDArray = new int[1] {1};
            Monster bossMonsterScriptable = bossGb.GetComponent<Monster>();
            bossMonsterScriptable.InitMonsterFun(skillIDArray, skillIDArray.Length, 1, 0.4f);
            // The walk-in target is 1.3 units left of the edge, and stage 1 waits until the boss's
            // x reaches it.
            bossPos = new Vector3(screenRangeMax.x - 1.3f, birthAsia.y,birthAsia.z);
            bossMonsterScriptable.RuneLock(0, 0,false);
            //boss无敌
            bossMonsterScriptable.isInvincible = true; 
            callBossMsr = bossMonsterScriptable;
            callBossMsr.GetComponent<Boss_sishen>().isAllActivity = false;
        }
        else if (stage == 1)
        {
            if (callBossMsr.transform.position.x <= bossPos.x)
            {
                callBossMsr.StartFreeSpeaking(20, 0.1f, MonsterSpeekOver);
                stage++;
            }
        }
        else if (stage == 4)
        {

            AnimatorStateInfo info = callBossMsr.anim.GetCurrentAnimatorStateInfo(0);
            // The boss is removed once its Disappear state is 70% through, and the hero's speech
            // then leads to HeroSpeakOver.
            if (info.IsName("Disappear") && info.normalizedTime >= 0.7f)
            {
                stage++;
                ForceDestroy(callBossMsr);
                selectHeroScr.StartSureSpeaking(5, 18, 0.3f, HeroSpeakOver);
            }
        }
    }
    private void MonsterSpeekOver(Monster m)
    {
        stage++;
        // Called at stage 2, so it reaches 3, sets Hide and moves straight on to 4, where
        // GameStory watches the animation.
        if (stage == 3)
        {
            callBossMsr.anim.SetBool("Hide", true);
            stage++;
        }
    }
    private void HeroSpeakOver(Hero h)
    {
        stage++;
        // Called at stage 5. Reaching 6 ends the story, resumes monster creation, the pet and
        // gestures, and stops Update calling GameStory.
        if (stage == 6)
        {
            isPauseCreate = false;
            stage++;
            isStoryOver = true;
            if (select_Pet != null)
                select_Pet.IsStopAll = false;
            DCGesture.instance.SetGestureEnable(true);
        }
    }
    protected override void BoChange(int bo)
    {
        // Checks currentBo. For level 8 the banner and boss music start at wave 8*6+4 = 52, and
        // isBannerEnter keeps this to once.
        if (!isBannerEnter && currentBo == currentLevel * 6 + 4)
        {
            isBannerEnter = true;
            if (ui_BossEnter != null)
                ui_BossEnter.gameObject.SetActive(true);
            PlayAudioSource(audioMain, "boss_battle", true, 0.5f);
        }
    }
}
