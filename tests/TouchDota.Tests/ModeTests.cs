// Endless mode, the level-1003 tutorial, the sub-levels, the in-level buttons and the effects around monsters,
// each entered through the loading screen and played by drawing the runes, as a player does.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ModeTests
{
    /// <summary>
    /// Lets reflection reach private instance members of the level.
    /// </summary>
    const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

    static GameObject Find(string path) { return Commands.Find(path); }
    static bool Active(string name) { return EngineHost.AllObjects().Any(g => g.name == name && g.activeInHierarchy); }

    // seeded 3, through the loading screen
    static LevelMain Enter(int level, System.Action save = null) { return World.EnterLevel(level, 3, save); }

    // draws a rune of the first living monster on screen; false (after a quarter second) when there is none
    static bool Kill(LevelMain level)
    {
        Monster m = level.MonsterList.FirstOrDefault(x => x.RuneList.Count > 0 && x.transform.position.x < 7f && !x.IsDie);
        if (m != null) Commands.Draw(World.Stroke(m.RuneList[0].RuneType));
        else EngineHost.Run(0.25f);
        // Kill returns false after only a quarter second, so callers that run on top of it advance
        // a half second in all.
        return m != null;
    }

    static bool Ended() { return Find("Canvas/FailPanel").activeSelf || Find("Canvas/WinPanelBg").activeSelf; }

    // plays to the end, killing as it goes or not at all; true for a win
    static bool PlayToEnd(LevelMain level, bool kill)
    {
        // Capped at 90 s of game time so a level that never ends cannot hang the test.
        while (!Ended() && Time.time < 90) { if (!kill || !Kill(level)) EngineHost.Run(0.25f); }
        // False both for a loss and for reaching the cap.
        return Find("Canvas/WinPanelBg").activeSelf;
    }

    [Fact]
    public void EndlessNightRunLoopsItsWavesThenSavesBestScoreAndMedalAtGameOver()
    {
        LevelMain level = Enter(0, () => TouchDotaConfig.unlimitedCount = 4);   // every 4th run is a night run
        int gold = XmlHelper.GetInstance().Golds;
        Assert.Equal("Level0", World.Scene);
        Assert.True(Find("Environment/model_castle_night").activeSelf && !Find("Environment/model_castle_day").activeSelf && Find("Lights/Lights_night").activeSelf);
        Assert.Equal("level_night", level.GetComponent<AudioSource>().clip.name);
        World.Field(level, "arMedalScore").SetValue(level, 10f);        // the archer's medal at 10 points, not 100, to keep the run short
        AudioSource music = level.GetComponent<AudioSource>();

        // kill as waves come: the boss wave holds spawning under boss music; coins fly to the counter; waves loop
        bool boss = false, coins = false, looped = false;
        var speeds = new HashSet<float>();
        // Ends when currentBo drops below its previous value, meaning the waves started over, or
        // at 60 s.
        for (int lastBo = 0; !looped && Time.time < 60;)
        {
            Kill(level);
            // Each flag is set with |=, so one sighting is enough.
            boss |= level.isPauseCreate && music.clip.name == "boss_battle";
            // A coin higher than 1.5 is taken as one flying to the counter.
            coins |= EngineHost.AllObjects().Any(g => g.name == "jinbi" && g.activeInHierarchy && g.transform.position.y > 1.5f);
            foreach (Monster m in level.MonsterList) speeds.Add(m.SaveMonsterSpeed);
            int bo = World.Get<int>(level, "currentBo");
            looped = bo < lastBo;
            lastBo = bo;
        }
        Assert.True(boss && looped && coins && speeds.Count > 1);
        Assert.NotEqual("boss_battle", music.clip.name);
        int score = World.Get<int>(level, "getScore"), got = World.Get<int>(level, "getGold");
        // Three seconds lets every coin land; the counter then shows getGold.
        EngineHost.Run(3f);
        Assert.False(Active("jinbi"));
        Assert.Equal(got.ToString(), Find("Canvas/GamePlaying/Gold/Text").GetComponent<Text>().text);

        // then the castle falls: the game-over panel, best score, gold and the archer's medal saved
        PlayToEnd(level, false);
        EngineHost.Run(5f);
        // The score has to reach the 10 points set above for the medal to show.
        Assert.True(score >= 10 && Find("Canvas/FailPanel").activeSelf);
        Assert.True(Find("Canvas/FailPanel/bg_jiesuan/medels/medel/armedel").activeSelf && Find("Canvas/FailPanel/bg_jiesuan/currentScore/medal").activeSelf);
        Assert.Equal(score.ToString(), Find("Canvas/FailPanel/bg_jiesuan/bestScore/gold").GetComponent<Text>().text);
        Assert.True(Active("gameClear"));                          // the medal's effect
        // Re-read from the file so the asserts see what was saved, not what is held in memory.
        XmlHelper.GetInstance().ReadeConfigFile();
        Assert.Equal(score, XmlHelper.GetInstance().dic_levelInfo["level0"].bestScore);
        Assert.True(XmlHelper.GetInstance().dic_levelInfo["level0"].archerMedal);
        Assert.Equal(gold + got, XmlHelper.GetInstance().Golds);
        Assert.Empty(EngineHost.Exceptions);
    }

    [Fact]
    public void FlyRuneCastsItsSkillByTheHeroInUseOrAnOwnedAider()
    {
        LevelMain level = Enter(0, () =>
        {
            XmlHelper.GetInstance().ChangeNodeAttribute("robot", "exit", "true");
            XmlHelper.GetInstance().ChangeNodeAttribute("robot", "skill", "true");
        });
        MethodInfo create = typeof(Level0Main).GetMethod("CreateFlySkillRune", Any);
        // Called by reflection eight times, so every skill rune is in flight at once.
        for (int i = 0; i < 8; i++) create.Invoke(level, null);   // every skill rune in flight at once
        List<FlyRune> runes = World.Get<List<FlyRune>>(level, "flyRuneList");
        EngineHost.Run(0.5f);
        // Only the archer's damage rune and the owned robot's two runes can be used.
        Assert.Equal(new[] { "20001", "20005", "20006" }, runes.Where(r => r.isCanUse).Select(r => r.runeName).OrderBy(n => n));
        Assert.All(runes.Where(r => !r.isCanUse), r => Assert.Equal(Color.grey, r.GetComponent<MeshRenderer>().material.color));

        // the owned robot runs in from its rest place, casts its damage skill at the aid place, and goes back
        GameObject robot = World.Get<GameObject>(level, "hero_Robot");
        Commands.Draw(World.Stroke("20005"));
        // By 1.5 s the robot stands at the aid place casting. Three seconds later it is switched
        // off at its rest place.
        EngineHost.Run(1.5f);
        Assert.True(robot.activeSelf && robot.transform.position == Find("Environment/AidPos").transform.position && Active("robot_yuanzidan"));
        EngineHost.Run(3f);
        Assert.False(robot.activeSelf);
        Assert.Equal(Find("Environment/RestPos").transform.position, robot.transform.position);

        // the archer in use casts at once; a grey rune (the caster is not owned) stays in flight
        Commands.Draw(World.Stroke("20001"));
        Assert.True(Active("archer_arrowrain"));
        // Drawing the grey rune casts nothing and leaves it in flight. Only 20001 and 20005 are
        // gone from the list.
        Commands.Draw(World.Stroke("20004"));
        Assert.Equal(new[] { "20002", "20003", "20004", "20006", "20007", "20008" }, runes.Select(r => r.runeName).OrderBy(n => n));

        // the rest fly off to the left and go back to the pool with their trails
        EngineHost.Run(18f);
        Assert.Empty(runes);
        Assert.DoesNotContain(EngineHost.AllObjects(), g => g.activeInHierarchy && (g.name == "flyRune3D" || g.name.StartsWith("flyEffect")));
        Assert.Empty(EngineHost.Exceptions);
    }

    [Fact]
    public void Tutorial1003HoldsSpawningWhileItsLoneMonsterLivesAndPlaysItsDemo()
    {
        LevelMain level = Enter(1003);
        Assert.Equal("LevelDay", World.Scene);
        GameObject hand = Find("drawGesture");
        Animator demo = hand.GetComponent<Animator>();
        EngineHost.Run(3f);
        Assert.Single(level.MonsterList);
        Assert.True(level.isPauseCreate && hand.activeSelf && demo.GetCurrentAnimatorStateInfo(0).IsName("Gesture"));
        // The demo has looped at least twice in 3 s.
        Assert.True(World.Get<int>(hand.GetComponent<GestrueController>(), "loopTime") >= 2);   // the demo loops, its trail cleared each time

        // its death lets the waves go on; the second lone monster brings the second demo
        bool second = false;
        while (!Ended() && Time.time < 60)
        {
            // Holds off killing while the demo shows over a lone monster still right of 7.5, so
            // the second demo can be seen.
            if (!hand.activeSelf || level.MonsterList.Count != 1 || level.MonsterList[0].transform.position.x < 7.5f) Kill(level);
            else EngineHost.Run(0.25f);
            second |= hand.activeSelf && demo.GetCurrentAnimatorStateInfo(0).IsName("Gesture_2") && level.isPauseCreate;
        }
        Assert.True(second && Find("Canvas/WinPanelBg").activeSelf && !hand.activeSelf);
        Assert.Empty(EngineHost.Exceptions);
    }

    [Fact]
    public void NightSubLevelPlaysNightMusicAndRunsToItsWin()
    {
        LevelMain level = Enter(1002);
        Assert.Equal("LevelNight", World.Scene);
        Assert.Equal("level_night", level.GetComponent<AudioSource>().clip.name);
        Assert.True(PlayToEnd(level, true));
        EngineHost.Run(4f);
        Assert.True(XmlHelper.GetInstance().dic_levelInfo["level1002"].clear);
        Assert.Empty(EngineHost.Exceptions);
    }

    [Fact]
    public void PauseHoldsTheLevelUntilResumedOrLeft()
    {
        LevelMain level = Enter(1001);
        Monster m = level.MonsterList[0];
        Vector3 at = m.transform.position;
        Commands.Click("Canvas/GamePlaying/Penal_Pause/Bt_Pause");
        Assert.True(Time.timeScale == 0 && level.IsPause && Find("Canvas/GamePlaying/Penal_Pause/blackMask").activeSelf);
        Commands.Draw(World.Stroke(m.RuneList[0].RuneType));      // drawing is ignored while paused
        EngineHost.Run(1f);
        Assert.Equal(at, m.transform.position);
        Assert.NotEmpty(m.RuneList);

        Commands.Click("Canvas/GamePlaying/Penal_Pause/blackMask/root_pause/countinue");
        EngineHost.Run(1f);
        Assert.True(Time.timeScale == 1 && !level.IsPause && !Find("Canvas/GamePlaying/Penal_Pause/blackMask").activeSelf);
        // Once resumed, the monster walks on toward smaller x.
        Assert.True(m.transform.position.x < at.x - 0.5f);

        Commands.Click("Canvas/GamePlaying/Penal_Pause/Bt_Pause");
        Commands.Click("Canvas/GamePlaying/Penal_Pause/blackMask/root_pause/back");
        EngineHost.Run(1f);
        Assert.Equal("LevelSelect", World.Scene);
        // Leaving from pause puts the time scale back to 1.
        Assert.Equal(1f, Time.timeScale);
        Assert.Empty(EngineHost.Exceptions);
    }

    [Fact]
    public void EndPanelButtonsLoadTheirScenes()
    {
        var cases = new[]
        {
            ("Canvas/FailPanel/bt/againButton", "Level0", 0),       // retry: the same level again, through the loading screen
            ("Canvas/WinPanelBg/bt/nextLevelButton", "LevelNight", 1002),
            ("Canvas/WinPanelBg/shopButton", "LevelShop", -1),
            ("Canvas/WinPanelBg/heroButton", "LevelHero", -1),
            ("Canvas/WinPanelBg/bt_back", "LevelSelect", -1),
        };
        foreach (var (button, scene, next) in cases)
        {
            // next 0 marks the retry case, -1 a scene with no level to check. The retry plays
            // endless mode without killing, to lose; the others play 1001 and kill, to win.
            bool retry = next == 0;
            LevelMain level = Enter(retry ? 0 : 1001);
            Assert.Equal(!retry, PlayToEnd(level, !retry));
            Commands.Click(button);
            EngineHost.Run(1.5f);
            Assert.Equal(scene, World.Scene);
            if (next >= 0) Assert.Equal(next, TouchDotaConfig.GetCurrentLevel().currentLevel);
            Assert.Empty(EngineHost.Exceptions);
        }
    }

    [Fact]
    public void CastleFlashesAndTheScreenShakesWhenAMonsterHitsTheCastle()
    {
        LevelMain level = Enter(1001);
        Material castle = Find("Castle/model_castle").GetComponent<SkinnedMeshRenderer>().materials[0];
        var colours = new List<Color>();
        var shake = new HashSet<float>();
        while (Find("Canvas/GamePlaying/levelstar/star3").activeSelf && Time.time < 30) EngineHost.Step();
        for (int i = 0; i < 30; i++)
        {
            // Only changes are recorded, so the list is the flash sequence, not one colour per
            // frame.
            if (colours.Count == 0 || colours[colours.Count - 1] != castle.color) colours.Add(castle.color);
            shake.Add(Camera.main.rect.y);
            EngineHost.Step();
        }
        Assert.Equal(new[] { Color.red, Color.white, Color.red, Color.white }, colours);
        // The camera shakes between -0.01 and 0.01 and ends at 0.
        Assert.Equal(new[] { -0.01f, 0f, 0.01f }, shake.OrderBy(y => y));
        Assert.Equal(0f, Camera.main.rect.y);
        Assert.Empty(EngineHost.Exceptions);
    }

    // waits for a rune that two monsters on screen carry
    static string SharedRune(LevelMain level)
    {
        // Checks every quarter second for up to 30 s; returns null if no rune is shared.
        for (float end = Time.time + 30; Time.time < end; EngineHost.Run(0.25f))
        {
            // Distinct per monster, so one monster carrying a rune twice does not count as two.
            string shared = level.MonsterList.Where(m => m.transform.position.x < 8f && !m.IsDie).SelectMany(m => m.RuneList.Select(r => r.RuneType).Distinct())
                .GroupBy(r => r).Where(g => g.Count() >= 2).Select(g => g.Key).FirstOrDefault();
            if (shared != null) return shared;
        }
        return null;
    }

    [Fact]
    public void ComboCounterEffectsAndWordsComeAndGoAsTheirScriptsSay()
    {
        LevelMain level = Enter(0);
        int gold = World.Get<int>(level, "getGold");
        string shared = SharedRune(level);                         // one rune on two monsters: a combo
        List<Monster> hit = level.MonsterList.Where(m => m.RuneList.Any(r => r.RuneType == shared)).ToList();
        Commands.Draw(World.Stroke(shared));
        // A popped rune may stay in the list while marked IsDestroy.
        Assert.All(hit, m => Assert.DoesNotContain(m.RuneList, r => r.RuneType == shared && !r.IsDestroy));
        GameObject combo = World.Get<GameObject>(level, "comboObj");
        Assert.True(combo.activeInHierarchy);
        Assert.Equal("x1", combo.transform.Find("Text").GetComponent<Text>().text);
        Assert.True(Active("qipaobaozha"));                        // the runes' bursts, gone after their second
        EngineHost.Run(1.2f);
        Assert.False(Active("qipaobaozha"));
        EngineHost.Run(2f);                                        // the counter leaves after 2 s and its count is gold in endless mode
        Assert.False(combo.activeSelf);
        // In endless mode the combo adds one gold.
        Assert.Equal(gold + 1, World.Get<int>(level, "getGold"));

        Commands.Draw(World.Stroke(SharedRune(level)));           // the next combo shows for its 2 s again
        EngineHost.Run(1.5f);
        Assert.True(combo.activeSelf);

        level.MonsterList[0].StartFreeSpeaking(2, 0.1f);           // as the story levels make monsters speak
        EngineHost.Run(0.3f);
        Assert.True(Active("word"));
        EngineHost.Run(1f);
        Assert.False(Active("word"));
        Assert.Empty(EngineHost.Exceptions);
    }
}
