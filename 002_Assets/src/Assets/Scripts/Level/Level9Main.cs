/*
 * Runs level 9's boss sequence as a stage counter advanced by Update, the BossEnter hook, two
 * coroutines and speech callbacks. The first boss to enter is halted and trades lines with the
 * chosen hero, then fights normally. When it starts its boom, the boom is stopped, the boss turns
 * invincible and is tinted red, and the other three heroes take turns striking it. Finally the
 * chosen hero attacks, and the boss loses invincibility and takes 30 skill damage.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Level9Main : LevelMain
{
    private static Level9Main instance = null;
    public static Level9Main GetInstance()
    {
        return instance;
    }

    /// <summary>
    /// Stages: 0 disables gestures, 1 waits for the boss, 2 and 3 are the boss's then the hero's
    /// speech, 4 starts the fight, 5 waits for the boom, 6 is the red tint and 7 is idle.
    /// </summary>
    private int stage;
    private bool isStoryOver;
    Monster callBossMsr;
    Boss_bianxingjingang bxjgBossScr;
    SkinnedMeshRenderer bossMesh;
    /// <summary>
    /// Seconds left of the red tint, set to 3 at stage 5.
    /// </summary>
    float bossTime;
    private Transform environment;
    private Transform aidPositon;
    private Transform restPosition;
    private GameObject callHero;
    // Use this for initialization
    protected override void Awake()
    {
        instance = this;
        levelType = LevelType.day;
        levelMode = LevelModeEnum.normal;
        currentLevel = 9;
        levelName = "Level9";
        TouchDotaConfig.SetCurrentLevel(Level9Main.GetInstance());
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
            GameResourse.loadedLevel = 9;
        }
        base.Awake();
        stage = 0;
        // Needs a tagged Environment object with AidPos and RestPos children, the two points the
        // called heroes walk between.
        environment = GameObject.FindGameObjectWithTag("Environment").transform;
        aidPositon = environment.transform.FindChild("AidPos");
        restPosition = environment.transform.FindChild("RestPos");
        isStoryOver = false;
    }
    protected override void Start()
    {
        base.Start();
        isGetGrown = true;
    }

    // Update is called once per frame
    protected override void Update()
    {
        base.Update();
        if (!isClear && !isStoryOver && gameIsStart && isNew)
            GameStory();
    }
    private void GameStory()
    {
        if (stage == 0)
        {
            DCGesture.instance.SetGestureEnable(false);
            stage++;
        }
        else if (stage == 5)
        {
            // The boom is cancelled as soon as it starts, and the boss stays invincible until
            // HeroComing nears its end.
            if (bxjgBossScr.isStartBoom)
            {
                DCGesture.instance.SetGestureEnable(false);
                stage++;
                callBossMsr.GetComponent<Boss_bianxingjingang>().StopBOOM();
                bossTime = 3;
                StartCoroutine("HeroComing");
                callBossMsr.isInvincible = true;
            }
        }
        else if (stage == 6)//boss变红，此时boss受3连击
        {
            if (bossTime>=0)
            {
                // Lerp with factor deltaTime*0.5 moves a fraction of the remaining gap each frame,
                // about 0.8% at 60 fps. Over the 3 seconds that covers roughly 78% of the way to
                // red, not all of it.
                bossMesh.material.color = Color.Lerp(bossMesh.material.color, Color.red, Time.deltaTime * 0.5f);
                bossTime -= Time.deltaTime;
            }
            else
            {
                stage++;
            }
        }
    }
    private IEnumerator HeroComing()
    {
        // Lists the four heroes and drops the selected one. For example, if saber is selected,
        // archer, caster and robot are called in that order. If no name matches, saber is the one
        // left uncalled.
        List<string> heroName = new List<string>();
        heroName.Add("archer");
        heroName.Add("caster");
        heroName.Add("robot");
        heroName.Add("saber");
        for (int i = 0; i < heroName.Count; i++)
        {
            if (selectHeroScr.heroName == heroName[i])
            {
                heroName.RemoveAt(i);
                break;
            }
        }
        Hero heroScr1 = CallHero(heroName[0]);
        // Each helper walks at 5 units per second from RestPos toward AidPos. The loops compare
        // only x, so AidPos must lie right of RestPos or the walk is skipped.
        while (callHero.transform.position.x < aidPositon.position.x)
        {
            callHero.transform.position = Vector3.MoveTowards(callHero.transform.position, aidPositon.position, Time.deltaTime * 5);
            yield return new WaitForEndOfFrame();
        }
        heroScr1.StartSureSpeaking(3, 20, 0.3f, null);
        heroScr1.DamageSkill();
        // Waits for the helper's own skill duration before it walks back and is destroyed.
        yield return new WaitForSeconds(heroScr1.DamageSkillKeepTime);
        while (callHero.transform.position.x > restPosition.position.x)
        {
            callHero.transform.position = Vector3.MoveTowards(callHero.transform.position, restPosition.position, Time.deltaTime * 5);
            yield return new WaitForEndOfFrame();
        }
        Destroy(heroScr1.gameObject);

        Hero heroScr2 = CallHero(heroName[1]);
        while (callHero.transform.position.x < aidPositon.position.x)
        {
            callHero.transform.position = Vector3.MoveTowards(callHero.transform.position, aidPositon.position, Time.deltaTime * 5);
            yield return new WaitForEndOfFrame();
        }
        heroScr2.StartSureSpeaking(3, 20, 0.3f, null);
        heroScr2.DamageSkill();
        yield return new WaitForSeconds(heroScr2.DamageSkillKeepTime);
        while (callHero.transform.position.x > restPosition.position.x)
        {
            callHero.transform.position = Vector3.MoveTowards(callHero.transform.position, restPosition.position, Time.deltaTime * 5);
            yield return new WaitForEndOfFrame();
        }
        Destroy(heroScr2.gameObject);
        
        Hero heroScr3 = CallHero(heroName[2]);
        while (callHero.transform.position.x < aidPositon.position.x)
        {
            callHero.transform.position = Vector3.MoveTowards(callHero.transform.position, aidPositon.position, Time.deltaTime * 5);
            yield return new WaitForEndOfFrame();
        }
        heroScr3.StartSureSpeaking(3, 20, 0.3f, null);
        heroScr3.DamageSkill();
        // The third helper waits a fixed 3 seconds instead of its DamageSkillKeepTime.
        yield return new WaitForSeconds(3);
        while (callHero.transform.position.x > restPosition.position.x)
        {
            callHero.transform.position = Vector3.MoveTowards(callHero.transform.position, restPosition.position, Time.deltaTime * 5);
            yield return new WaitForEndOfFrame();
        }
        Destroy(heroScr3.gameObject);

        
        selectHeroScr.DamageSkill();
        // The loop runs once: it waits for the selected hero's skill duration and then breaks.
        while (true)
        {
            yield return new WaitForSeconds(selectHeroScr.DamageSkillKeepTime);
            break;
        }
        // The invincibility set at stage 5 is lifted just before the 30-point SkillDamage.
        callBossMsr.isInvincible = false;
        callBossMsr.SkillDamage(30);
    }
    private Hero CallHero(string hname)
    {
        string heroName = "Hero/" + hname;
        // Loads the prefab from Resources at Hero/<name> and stores it in callHero, which the
        // walking loops in HeroComing move. An unknown name returns null.
        callHero = Instantiate(Resources.Load(heroName), Vector3.zero, Quaternion.identity) as GameObject;
        callHero.transform.parent = heroPosParent.transform;
        callHero.transform.position = restPosition.position;
        callHero.SetActive(true);
        if (hname == "archer")
        {
            return callHero.GetComponent<Hero_Archer>();
        }
        else if (hname == "caster")
        {
            return callHero.GetComponent<Hero_Caster>();
        }
        else if (hname == "robot")
        {
            return callHero.GetComponent<Hero_Robot>();
        }
        else if (hname == "saber")
        {
            return callHero.GetComponent<Hero_Saber>();
        }
        return null;
    }
    private void MonsterSpeekOver(Monster m)
    {
        stage++;
        if (stage == 3)
        {
            selectHeroScr.StartFreeSpeaking(20,0.1f,HeroSpeakOver);
        }
    }
    protected override void BossEnter(Monster mon)
    {
        base.BossEnter(mon);
        // The banner appears on the first boss entry only, because isBannerEnter blocks later
        // ones.
        if (!isBannerEnter)
        {
            isBannerEnter = true;
            if (ui_BossEnter != null)
                ui_BossEnter.gameObject.SetActive(true);
        }
        // Only a boss entering during stage 1 is captured. It is stopped, its activity flag is
        // cleared, BossSpeak starts and the stage moves to 2.
        if (stage == 1)
        {
            callBossMsr = mon;
            callBossMsr.MonsterSpeed = 0;
            bxjgBossScr = callBossMsr.GetComponent<Boss_bianxingjingang>();
            bossMesh = callBossMsr.GetComponentInChildren<SkinnedMeshRenderer>();
            bxjgBossScr.isAllActivity = false;
            StartCoroutine("BossSpeak");
            stage++;
        }
    }
    private IEnumerator BossSpeak()
    {
        // The boss speaks 2 seconds after entering, and its callback starts the hero's reply.
        yield return new WaitForSeconds(2);
        callBossMsr.StartFreeSpeaking(20, 0.1f, MonsterSpeekOver);
    }
    private void HeroSpeakOver(Hero h)
    {
        stage++;
        // Reached from stage 3 after the hero's reply. It restores gestures and boss activity and
        // leaves stage 5 for GameStory to watch for the boom.
        if (stage == 4)
        {
            isPauseCreate = false;
            DCGesture.instance.SetGestureEnable(true);
            callBossMsr.GetComponent<Boss_bianxingjingang>().isAllActivity = true;
            callBossMsr.isInvincible = false;
            stage++;
        }
    }
    protected override void SetAudioSource()
    {
        // With sound off, both sources are disabled. Otherwise boss_battle loops at full volume
        // from the start, and nothing plays if it is missing from dicAudio.
        if (!XmlHelper.GetInstance().SoundIsOn)
        {
            audioMain.enabled = false;
            audioCanvas.enabled = false;
        }
        else
        {
            AudioClip ac;
            if (GameResourse.GetInstance().dicAudio.TryGetValue("boss_battle", out ac))
            {
                audioMain.volume = 1f;
                audioMain.clip = ac;
                audioMain.Play();
                audioMain.loop = true;
            }
        }
    }
}
