// Levels 6..9 from the host as a player plays them: each story intro, normal play, the boss banner and music at its wave,
// the level's boss doing what its script says, and the end of the level.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class StoryLevelTests6to9
{
    static bool CanDraw() => DCGesture.instance.isGestureEnable;
    static int Bo(LevelMain l) => World.Get<int>(l, "currentBo");
    static List<Monster> Named(LevelMain l, string name) => l.MonsterList.Where(m => m.name == name).ToList();

    // The player draws every open rune on the monsters.
    static void Pop(LevelMain l)
    {
        foreach (string rune in l.MonsterList.ToList().SelectMany(m => m.RuneList.Where(r => r.gameObject.activeSelf && !r.IsLock)).Select(r => r.RuneType).Distinct().ToList())
            l.GetRune(rune);
    }

    // Quarter seconds of play (drawing when the player may) until `until` holds or the level is over.
    static void Play(LevelMain l, float seconds, Func<bool> until, bool draw = true)
    {
        for (float t = 0; t < seconds && !World.Get<bool>(l, "IsOver") && !until(); t += 0.25f)
        {
            EngineHost.Run(0.25f);
            if (draw && CanDraw() && !until()) Pop(l);
        }
    }

    // Plays the waves to the boss; gives the wave at which the banner came and the music then playing.
    static Monster PlayToBoss(LevelMain l, string boss, out int bannerBo, out string music)
    {
        int bo = -1; string clip = null;
        Play(l, 40, () =>
        {
            if (bo < 0 && World.Get<Component>(l, "ui_BossEnter").gameObject.activeSelf) { bo = Bo(l); clip = World.Get<AudioSource>(l, "audioMain").clip.name; }
            return Named(l, boss).Count > 0;
        });
        bannerBo = bo; music = clip;
        return Named(l, boss).Single();
    }

    static void AssertWon(LevelMain l)
    {
        Play(l, 20, () => false);
        Assert.True(World.Get<bool>(l, "isWin"));
        Assert.Empty(EngineHost.Exceptions);
    }

    static bool StoryOver(LevelMain l) => World.Get<bool>(l, "isStoryOver");

    [Fact]
    public void Level6SlimeStoryThenBannerAtWave44AndTheBossSlimeSplitsInTwoThenInEight()
    {
        LevelMain l = World.EnterStory(6);   // archer: a robot is called in to split the slime
        int smalls = 0; bool robot = false;
        Play(l, 15, () =>
        {
            smalls = Math.Max(smalls, Named(l, "1xiaoshilaimu").Count);
            robot |= UnityEngine.Object.FindObjectsOfType<Hero_Robot>().Length > 0;
            return StoryOver(l);
        });
        Assert.True(robot); Assert.Equal(8, smalls); Assert.True(StoryOver(l) && !l.isPauseCreate && CanDraw());

        Monster boss = PlayToBoss(l, "2boss_shilaimu", out int bannerBo, out string music);
        Assert.Equal(44, bannerBo);
        Assert.Equal("boss_battle", music);
        float land = l.MonsterCreater_land.transform.position.y;
        Play(l, 5, () => World.Get<bool>(boss.GetComponent<Boss_shilaimu>(), "isRearchPos"), false);   // drops onto the land line
        Assert.Equal(land, boss.transform.position.y, 1);
        float scale = boss.transform.Find("2boss_shilaimu").localScale.x;
        foreach ((int count, float part) in new[] { (2, 2f), (8, 4f) })
        {
            Pop(l);
            Play(l, 5, () => Named(l, "2boss_shilaimu").Count == count, false);
            List<Monster> slimes = Named(l, "2boss_shilaimu");
            Assert.Equal(count, slimes.Count);
            Assert.All(slimes, s => Assert.Equal(scale / part, s.transform.Find("2boss_shilaimu").localScale.x, 3));
        }
        AssertWon(l);
    }

    [Fact]
    public void Level6WithTheRobotSelectedItsOwnDamageSkillSplitsTheStorySlime()
    {
        LevelMain l = World.EnterStory(6, "robot");
        int smalls = 0, robots = 0;
        Play(l, 15, () =>
        {
            smalls = Math.Max(smalls, Named(l, "1xiaoshilaimu").Count);
            robots = Math.Max(robots, UnityEngine.Object.FindObjectsOfType<Hero_Robot>().Length);
            return StoryOver(l);
        });
        Assert.True(StoryOver(l) && smalls == 8 && robots == 1 && CanDraw());
        Assert.Empty(EngineHost.Exceptions);
    }

    static int Inks() => UnityEngine.Object.FindObjectsOfType<Effect_Controller>().Count(e => e.name == "boss_dazhangyu_ink");

    [Fact]
    public void Level7OctopusInkStoryThenBannerAtWave45AndTheBossOctopusInks()
    {
        LevelMain l = World.EnterStory(7);
        int ink = 0;
        Play(l, 15, () => { ink = Math.Max(ink, Inks()); return StoryOver(l); });
        Assert.Equal(1, ink); Assert.True(StoryOver(l) && !l.isPauseCreate && CanDraw());

        Monster boss = PlayToBoss(l, "3boss_dazhangyu", out int bannerBo, out string music);
        Assert.Equal(45, bannerBo);
        Assert.Equal("boss_battle", music);
        Play(l, 4.1f, () => false, false);   // inks 2 s after it comes, then one blot a second
        Assert.Equal(3, Inks());
        AssertWon(l);
    }

    [Fact]
    public void Level8DeathGodStoryThenBannerAtWave52AndTheBossHidesAndCallsEyeballs()
    {
        LevelMain l = World.EnterStory(8);
        bool hid = false;
        Play(l, 15, () => { hid |= l.MonsterList.Any(m => m.anim.GetCurrentAnimatorStateInfo(0).IsName("Disappear")); return StoryOver(l); });
        Assert.True(hid); Assert.True(StoryOver(l) && !l.isPauseCreate && CanDraw());

        Monster boss = PlayToBoss(l, "3boss_sishen", out int bannerBo, out string music);
        Assert.Equal(52, bannerBo);
        Assert.Equal("boss_battle", music);
        Play(l, 4, () => Named(l, "1yanqiu").Count == 4, false);   // hides, then calls its eyeballs
        Assert.True(boss.isInvincible && boss.RuneList.All(r => r.IsLock));
        float speed = Named(l, "1yanqiu")[0].MonsterSpeed;
        Play(l, 5, () => !boss.isInvincible, false);                // shows again: the eyeballs speed up
        Assert.Contains(boss.RuneList, r => !r.IsLock);
        Assert.All(Named(l, "1yanqiu"), m => Assert.Equal(speed * 6, m.MonsterSpeed, 3));
        AssertWon(l);
    }

    [Fact]
    public void Level9TransformerAttacksWithSawGunAndHammerThenTheHeroesComeInAndItDies()
    {
        LevelMain l = World.EnterStory(9);   // archer: caster, robot and saber come in at the end
        Assert.Equal("boss_battle", World.Get<AudioSource>(l, "audioMain").clip.name);
        Monster boss = Named(l, "2boss_bianxingjingang").Single();
        Assert.True(World.Get<Component>(l, "ui_BossEnter").gameObject.activeSelf);
        var seen = new HashSet<string>();
        bool bigGun = false, red = false;
        Play(l, 60, () =>
        {
            red |= boss.GetComponentInChildren<SkinnedMeshRenderer>().material.color.g < 0.5f;
            foreach (Monster m in l.MonsterList) seen.Add(m.name);
            bigGun |= Named(l, "1daodan").Any(m => m.transform.Find("1daodan").localScale.x == 2);
            foreach (var h in UnityEngine.Object.FindObjectsOfType<Hero>()) seen.Add(h.heroName);
            return !boss.gameObject.activeSelf;
        });
        Assert.Superset(new HashSet<string> { "1saw", "1daodan", "1hummer", "caster", "robot", "saber" }, seen);
        Assert.True(bigGun && red && l.isGetGrown);
        AssertWon(l);
    }
}
