using System;
using System.Linq;
using UnityEngine;
using Xunit;
using Object = UnityEngine.Object;

// Levels 1..5 (Level1Main..Level5Main) from the start to their end, with their story intros and the bosses and elites
// of their tables: the skeleton king, the boar king, the pirate captain, the gorilla, the elite monkey and the thief.
public class StoryLevelTests1to5
{
    static Monster Named(LevelMain l, string name) { return l.MonsterList.FirstOrDefault(m => m.name == name); }

    /// <summary>
    /// The limit is an absolute Time.time, not a span, so callers pass Time.time + n for a relative
    /// one. A stall fails with the time reached instead of hanging.
    /// </summary>
    static void Until(Func<bool> done, float limit = 55f)
    {
        while (!done()) { Assert.True(Time.time < limit, "stalled at " + Time.time); EngineHost.Step(); }
    }

    // A quick player: while the gestures are on, pops through the level's GetRune every rune of the monsters on screen.
    static void Play(LevelMain l, Func<bool> done, float limit = 55f)
    {
        Until(() =>
        {
            // Nothing is popped while gestures are off, so story intros play out untouched.
            if (DCGesture.instance.isGestureEnable)
                foreach (Monster m in l.MonsterList.ToList())
                    if (m.isEnterScreen) foreach (Rune r in m.RuneList.ToList()) l.GetRune(r.RuneType);
            return done();
        }, limit);
    }

    // Normal play until the boss wave: the banner and the boss music come at the script's own wave number.
    static Monster PlayToBoss(LevelMain l, int bannerWave)
    {
        // currentBo is read from the level by name. The wait ends on the script's banner wave,
        // before the boss is spawned.
        Play(l, () => World.Get<int>(l, "currentBo") == bannerWave);
        Assert.DoesNotContain(l.MonsterList, m => m.IsBoss);
        Assert.True(World.Shown("Canvas/GamePlaying/BossComing"));
        Assert.Equal("boss_battle", l.GetComponent<AudioSource>().clip.name);
        Until(() => l.MonsterList.Any(m => m.IsBoss));
        return l.MonsterList.Single(m => m.IsBoss);
    }

    static void PlayToWin(LevelMain l)
    {
        Play(l, () => World.Shown("Canvas/WinPanelBg") || World.Shown("Canvas/FailPanel"));
        Assert.True(World.Shown("Canvas/WinPanelBg"));
        Assert.Empty(EngineHost.Exceptions);
    }

    // Level 1: the thief killed as it jumps out gives the crown, the treasure chest's coins fly to the counter, the
    // banner and boss music at wave 35; the skeleton king is invincible for 2.5 s on screen, then summons three small
    // skeletons that stand 0.7 s before they walk at its speed; clearing them all wins with the crown.
    [Fact]
    public void Level1ThiefCoinsAndSkeletonKingToTheWin()
    {
        LevelMain l = World.EnterStory(1, "archer");
        Play(l, () => Named(l, "2boss_daobaozhe") != null);
        Monster thief = Named(l, "2boss_daobaozhe");
        Play(l, () => !thief.gameObject.activeSelf);
        Assert.True(thief.IsKilled && l.isGetGrown);
        Play(l, () => Object.FindObjectsOfType<Boss_daobaozhe_jinbi>().Length > 0);
        Assert.Equal(5, Object.FindObjectsOfType<Boss_daobaozhe_jinbi>().Length);
        // Every coin must reach the counter within 3 s of the first one showing.
        Play(l, () => Object.FindObjectsOfType<Boss_daobaozhe_jinbi>().Length == 0, Time.time + 3f);

        Monster king = PlayToBoss(l, 35);
        Assert.Equal("2boss_kulouwang", king.name);
        Until(() => king.isEnterScreen);
        float entered = Time.time;
        foreach (Rune r in king.RuneList.ToList()) l.GetRune(r.RuneType);
        Assert.Equal(3, king.RuneList.Count);
        Until(() => l.MonsterList.Count(m => m.isBossAttach) == 3);
        // The king is invincible for 2.5 s. The summons must follow within another 0.5 s.
        Assert.InRange(Time.time - entered, 2.5f, 3f);
        Assert.False(king.isInvincible);
        Monster[] small = l.MonsterList.Where(m => m.isBossAttach).ToArray();
        Assert.All(small, m => Assert.Equal("2xiaokulou", m.name));
        // At 0.3 s the small skeletons still stand. By 0.8 s, past the 0.7 s wait, they walk at
        // the king's speed.
        EngineHost.Run(0.3f);
        Assert.All(small, m => Assert.Equal(0f, m.MonsterSpeed));
        EngineHost.Run(0.5f);
        Assert.All(small, m => Assert.Equal(king.SaveMonsterSpeed, m.MonsterSpeed));

        PlayToWin(l);
        Assert.Equal("1", Commands.Find("Canvas/WinPanelBg/bg_jiesuan/GetCrown/goldText").GetComponent<UnityEngine.UI.Text>().text);
    }

    // Level 1 left alone: the thief jumps out on the screen, opens its door at 4/5 of the screen, runs to it for some
    // seconds and escapes through it, its door closing once (no crown);
    // the castle falls and the guide is hidden; "again" reloads Level1 with the monsters 0.1 slower.
    [Fact]
    public void Level1ThiefEscapesThenDefeatAndTheRetryIsSlower()
    {
        LevelMain l = World.EnterStory(1, "archer");
        Until(() => Named(l, "2boss_daobaozhe") != null);
        Monster thief = Named(l, "2boss_daobaozhe");
        Until(() => Object.FindObjectOfType<Boss_daobaozhe_door>() != null);
        Boss_daobaozhe_door door = Object.FindObjectOfType<Boss_daobaozhe_door>();
        // The door is compared to 0.8 of the screen width, rounded to one decimal.
        Assert.Equal(Screen.width * 0.8f, Camera.main.WorldToScreenPoint(door.transform.position).x, 1);
        float opened = Time.time;
        Until(() => !l.MonsterList.Contains(thief));
        Assert.True(Time.time - opened > 3f);
        Assert.False(thief.IsKilled || l.isGetGrown);
        Assert.True(door.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("Close"));
        // After the close animation, 1.1 s is enough for the door to go and its vanish effect to
        // show once.
        EngineHost.Run(1.1f);
        Assert.False(door.gameObject.activeSelf);
        Assert.Single(Object.FindObjectsOfType<Effect_Controller>(), e => e.name == "daobaozhe_door_xiaoshi");

        Until(() => World.Shown("Canvas/FailPanel"));
        Assert.False(World.Shown("Canvas_Guide"));
        Commands.Click("Canvas/FailPanel/bt/againButton");
        EngineHost.Run(3f);
        Assert.Equal("Level1", World.Scene);
        // The retry runs at 1 - 0.1 = 0.9, and the monster speed follows: 200 × 0.005 × 0.9 = 0.9.
        Assert.Equal(0.9f, TouchDotaConfig.allSpeed, 3);
        Assert.Equal(200 * 0.005f * 0.9f, TouchDotaConfig.GetCurrentLevel().MonsterList[0].SaveMonsterSpeed, 3);
        Assert.Empty(EngineHost.Exceptions);
    }

    // Level 2 with the caster: the boar king talks and charges, a summoned archer's control skill pushes it off the
    // screen, then normal play; the elite monkey leaps a third of the usable width 3 s after it comes; at wave 46 the
    // banner and music, and the boar king shows one rune: popped, it falls, unlocks five more after 1 s and charges at
    // four times its speed 2 s later.
    [Fact]
    public void Level2BoarKingIntroMonkeyLeapAndBoarKingCharge()
    {
        LevelMain l = World.EnterStory(2, "caster");
        Monster boar = Named(l, "2boss_yezhuwang");
        Assert.True(boar.isInvincible && !DCGesture.instance.isGestureEnable);
        Until(() => Object.FindObjectsOfType<Hero_Archer>().Length == 1);
        Until(() => World.Get<bool>(l, "isStoryOver"));
        Assert.False(boar.gameObject.activeSelf || l.MonsterList.Contains(boar));
        Assert.True(DCGesture.instance.isGestureEnable);
        Until(() => Object.FindObjectsOfType<Hero_Archer>().Length == 0);

        Play(l, () => Named(l, "2elite_monkey") != null);
        Monster monkey = Named(l, "2elite_monkey");
        float comes = Time.time;
        Until(() => monkey.anim.GetBool("Jump"));
        Assert.InRange(Time.time - comes, 2.9f, 3.1f);
        float x = monkey.transform.position.x;
        Until(() => !monkey.anim.GetBool("Jump"));
        // The usable width is 8.889 + 4.444 = 13.333, so a third is about 4.4. Up to 1.1 more is
        // allowed.
        Assert.InRange(x - monkey.transform.position.x, (8.889f + 4.444f) * 0.33f, (8.889f + 4.444f) * 0.33f + 1.1f);

        boar = PlayToBoss(l, 46);
        Until(() => boar.isEnterScreen && boar.RuneList.Count(r => !r.IsLock) == 1);
        l.GetRune(boar.RuneList[0].RuneType);
        EngineHost.Step();
        Assert.True(boar.anim.GetCurrentAnimatorStateInfo(0).IsName("Down") && boar.MonsterSpeed == 0);
        EngineHost.Run(1.1f);
        Assert.Equal(5, boar.RuneList.Count(r => !r.IsLock));
        EngineHost.Run(2f);
        // At four times the base: 200 × 0.005 × 0.6 × 4 = 2.4.
        Assert.Equal(200 * 0.005f * 0.6f * 4, boar.MonsterSpeed, 3);
        PlayToWin(l);
    }

    // Level 3 with the archer: a small skeleton talks and a summoned caster kills it with three thunder hits, then
    // normal play, the banner and music at wave 46, the skeleton king and the win.
    [Fact]
    public void Level3SkeletonAndCasterThunderIntroToTheWin()
    {
        LevelMain l = World.EnterStory(3, "archer");
        Monster skeleton = Named(l, "2xiaokulou");
        // The skeleton starts at x -4.44, compared after rounding to one decimal.
        Assert.Equal(-4.44f, skeleton.transform.position.x, 1);
        Until(() => Object.FindObjectsOfType<Hero_Caster>().Length == 1);
        Hero_Caster caster = Object.FindObjectOfType<Hero_Caster>();
        Until(() => World.Get<bool>(l, "isStoryOver"));
        Assert.False(skeleton.gameObject.activeSelf || l.MonsterList.Contains(skeleton));
        Assert.True(DCGesture.instance.isGestureEnable && caster.IsHaveWeapon);
        // A destroyed Unity object compares equal to null, so this waits for the caster to be
        // destroyed.
        Until(() => caster == null);

        Assert.Equal("2boss_kulouwang", PlayToBoss(l, 46).name);
        PlayToWin(l);
    }

    // Level 4 with the archer: the pirate captain talks and fires three missiles that his buff speeds up (2 -> 4); a
    // summoned robot's control skill is cast at them; when they are gone he sails off, then normal play, the banner and
    // music at wave 47, the captain as the boss and the win.
    [Fact]
    public void Level4CaptainMissilesAndRobotIntroToTheWin()
    {
        LevelMain l = World.EnterStory(4, "archer");
        Monster captain = Named(l, "3boss_chuanzhang");
        Until(() => l.MonsterList.Count(m => m.name == "1daodan") == 3);
        Monster[] missiles = l.MonsterList.Where(m => m.name == "1daodan").ToArray();
        Assert.All(missiles, m => Assert.Equal(2f, m.MonsterSpeed));
        // Only the first missile is polled. The next line then requires all three to be at 4.
        Until(() => missiles[0].MonsterSpeed == 4f);
        Assert.All(missiles, m => Assert.Equal(4f, m.MonsterSpeed));
        Until(() => Object.FindObjectsOfType<Robot_ji>().Length == 3);
        Until(() => World.Get<bool>(l, "isStoryOver"));
        Assert.False(captain.gameObject.activeSelf || l.MonsterList.Contains(captain));
        Assert.True(DCGesture.instance.isGestureEnable);
        Until(() => Object.FindObjectsOfType<Hero_Robot>().Length == 0);

        Assert.Equal("3boss_chuanzhang", PlayToBoss(l, 47).name);
        PlayToWin(l);
    }

    // Level 5 with the archer: a summoned saber talks, the gorilla throws three bananas, the saber's hammer clears them
    // and knocks the gorilla off the screen, then normal play, the banner and music at wave 50; the boss gorilla throws
    // its bananas ahead and eats the first one it walks over, dashing; clearing the rest wins.
    [Fact]
    public void Level5GorillaAndSaberHammerIntroThenTheGorillaEatsABanana()
    {
        LevelMain l = World.EnterStory(5, "archer");
        Until(() => Named(l, "2boss_daxingxing") != null);
        Monster gorilla = Named(l, "2boss_daxingxing");
        Until(() => l.MonsterList.Count(m => m.name == "2xiangjiao") == 3);
        Until(() => World.Get<bool>(l, "isStoryOver"));
        Assert.False(gorilla.gameObject.activeSelf || l.MonsterList.Any(m => m.name == "2boss_daxingxing" || m.name == "2xiangjiao"));
        Assert.True(DCGesture.instance.isGestureEnable);
        Until(() => Object.FindObjectsOfType<Hero_Saber>().Length == 0);

        gorilla = PlayToBoss(l, 50);
        Until(() => l.MonsterList.Count(m => m.name == "2xiangjiao") == 3);
        Monster[] bananas = l.MonsterList.Where(m => m.name == "2xiangjiao").ToArray();
        Until(() => gorilla.anim.GetBool("Smooth"));
        Assert.True(gorilla.GetComponent<Boss_daxingxing>().isUpSpeed && gorilla.MonsterSpeed == 0);
        // Exactly one banana is eaten. The other two stay on the field for normal play.
        Assert.Single(bananas, b => !b.gameObject.activeSelf);
        EngineHost.Run(0.6f);
        Assert.False(gorilla.anim.GetBool("Smooth"));
        Assert.Equal(gorilla.SaveMonsterSpeed, gorilla.MonsterSpeed);
        // HP still at 3 means nothing reached the castle up to the boss's dash.
        Assert.Equal(3, Object.FindObjectOfType<GamePlayer>().HP);
        PlayToWin(l);
    }

    // Each hero on its own level: its own skill takes the summoned helper's part and the intro ends in normal play.
    [Theory]
    [InlineData(2, "archer")]
    [InlineData(3, "caster")]
    [InlineData(4, "robot")]
    [InlineData(5, "saber")]
    public void OwnHeroPlaysTheIntroAndNormalPlayFollows(int n, string hero)
    {
        LevelMain l = World.EnterStory(n, hero);
        Until(() => World.Get<bool>(l, "isStoryOver"), 30f);
        Assert.True(DCGesture.instance.isGestureEnable);
        // Single hero: the player's own hero plays the intro and no helper is summoned.
        Assert.Single(Object.FindObjectsOfType<Hero>());
        // Three waves of normal play are enough to show the intro left the level playable.
        Play(l, () => World.Get<int>(l, "currentBo") == 3);
        Assert.Empty(EngineHost.Exceptions);
    }
}
