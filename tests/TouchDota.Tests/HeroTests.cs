using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

// The selected hero in a replay of Level 1 (entered through LevelLoading): normal attack, passive, both skills, cooldown; the dragon pet.
public class HeroTests
{
    // hero -> damage rune, control rune, normal-attack object, passive object, damage-skill object
    static readonly Dictionary<string, string[]> Kit = new Dictionary<string, string[]>
    {
        { "archer", new[] { "20001", "20002", "archer_na", "archer_ps", "archer_arrowrain" } },
        { "caster", new[] { "20003", "20004", "caster_na", "caster_shandian", "caster_lightbeam" } },
        { "robot", new[] { "20005", "20006", "robot_na", "robot_ps", "robot_yuanzidan" } },
        { "saber", new[] { "20007", "20008", "saber_na", "saber_ps", "saber_holydoor" } },
    };

    /// <summary>
    /// Enters level 1 with seed 6. The save is edited before loading so the level reads it: the
    /// hero is owned and armed, the control skill is owned only when asked, level 1 is marked
    /// cleared and not new, and the dragon is owned and selected only when pet is set.
    /// </summary>
    static LevelMain Enter(string hero, bool pet = false, bool skill = true)
    {
        return World.EnterLevel(1, 6, () =>
        {
            XmlHelper save = World.Save;
            save.ChangeNodeAttribute("hero", "usehero", hero);
            foreach (string a in new[] { "exit", "weapon" }) save.ChangeNodeAttribute(hero, a, "true");
            save.ChangeNodeAttribute(hero, "skill", skill ? "true" : "false");
            save.ChangeNodeAttribute("level1", "clear", "true");
            save.ChangeNodeAttribute("level1", "isnew", "false");
            if (pet) { save.ChangeNodeAttribute("dragon", "exit", "true"); save.ChangeNodeAttribute("pets", "usepet", "dragon"); }
        });
    }

    /// <summary>
    /// Counts only active objects with exactly this name, so pooled copies that are switched off
    /// are ignored. The result is 0 when none exist.
    /// </summary>
    static int Active(string name) { return EngineHost.AllObjects().Count(g => g.name == name && g.activeInHierarchy); }

    // Frames until an on-screen monster fits.
    static Monster Await(LevelMain level, Func<Monster, bool> fits)
    {
        Monster found = null;
        // Waits at most 45 * 20 = 900 steps. The assignment inside the predicate keeps the monster
        // that matched on the step that ended the wait.
        if (World.StepUntil(() => (found = level.MonsterList.FirstOrDefault(m => m.isEnterScreen && !m.IsDie && fits(m))) != null, 45 * 20)) return found;
        throw new Exception("no such monster");
    }

    [Theory]
    [InlineData("archer")]
    [InlineData("caster")]
    [InlineData("robot")]
    [InlineData("saber")]
    public void PoppedRuneBringsTheNormalAttackDownOnTheMonster(string hero)
    {
        LevelMain level = Enter(hero);
        Monster m = Await(level, x => x.RuneList.Count == 1);
        // The monster was awaited with exactly one rune, so drawing it must leave its list empty.
        Commands.Draw(World.Stroke(m.RuneList[0].RuneType, 500));
        Assert.Empty(m.RuneList);
        Assert.True(Active(Kit[hero][2]) > 0);
        // The attack object has to be gone after 2.5 s, and the monster with it.
        EngineHost.Run(2.5f);
        Assert.Equal(0, Active(Kit[hero][2]));
        Assert.DoesNotContain(m, level.MonsterList);   // only the attack's hit lets a monster whose runes were popped go
        Assert.Empty(EngineHost.Exceptions);
    }

    // Hero.psPercent 1: every monster made from now on carries a green rune. The archer's arrow (PS_arrow) stops 6 units from
    // the hero and the robot's mine (PS_mine) falls a second later where its monster was, so their monster is awaited near the
    // castle, where monsters walk slowly; each waits for a monster walking at the castle, not the thief running to its door.
    // The saber's slash (PS_light) misses the walking monster it aims at.
    [Theory]
    [InlineData("archer", -1.5f, true)]
    [InlineData("caster", 9f, true)]
    [InlineData("robot", -1.5f, true)]
    [InlineData("saber", 9f, false)]   // slash fired; whether it meets its walking monster depends on where it is
    public void GreenRunePopFiresThePassiveSkill(string hero, float reach, bool hitsTheMonster)
    {
        LevelMain level = Enter(hero);
        level.selectHeroScr.psPercent = 1;
        // The first rune must be the green one and the second of another type, so the draw pops
        // only the green rune and Assert.Single below holds. The x < reach and speed > 0 terms are
        // the placement described above the method.
        Monster m = Await(level, x => x.RuneList.Count == 2 && x.RuneList[0].IsSpecialRune && x.RuneList[1].RuneType != x.RuneList[0].RuneType && x.transform.position.x < reach && x.MonsterSpeed > 0);
        Commands.Draw(World.Stroke(m.RuneList[0].RuneType, 500));
        Assert.Single(m.RuneList);
        Assert.True(Active(Kit[hero][3]) > 0);
        EngineHost.Run(2f);
        // For the saber only the firing of the slash is checked.
        if (hitsTheMonster) Assert.Empty(m.RuneList);
        Assert.Empty(EngineHost.Exceptions);
    }

    [Theory]
    [InlineData("archer")]
    [InlineData("caster")]
    [InlineData("robot")]
    [InlineData("saber")]
    public void DrawnDamageRuneCastsTheDamageSkillOnTheMonsters(string hero)
    {
        LevelMain level = Enter(hero);
        // Two seconds lets monsters come on screen. Ids are kept rather than references, because a
        // pooled monster can come back under a new mId.
        EngineHost.Run(2f);
        List<int> onScreen = level.MonsterList.Where(m => m.isEnterScreen).Select(m => m.mId).ToList();
        Commands.Draw(World.Stroke(Kit[hero][0], 500));
        // The cast turns isCanDamageSkill off at once. SecondCastBeforeTheCooldownDoesNothing
        // relies on this.
        Assert.False(level.selectHeroScr.isCanDamageSkill);
        Assert.True(Active(Kit[hero][4]) > 0);
        EngineHost.Run(6f);
        // Checked so that the DoesNotContain below cannot pass on an empty list.
        Assert.True(onScreen.Count >= 2);
        Assert.DoesNotContain(level.MonsterList, m => onScreen.Contains(m.mId));
        Assert.Empty(EngineHost.Exceptions);
    }

    [Theory]
    [InlineData("archer")]
    [InlineData("caster")]
    [InlineData("robot")]
    [InlineData("saber")]
    public void DrawnControlRuneCastsTheControlSkill(string hero)
    {
        LevelMain level = Enter(hero);
        EngineHost.Run(3f);
        List<Monster> onScreen = level.MonsterList.Where(m => m.isEnterScreen && !m.IsBoss).ToList();
        Dictionary<Monster, float> x0 = onScreen.ToDictionary(m => m, m => m.transform.position.x);
        // r0 holds each monster's rune count before the cast. The hammer branch expects exactly
        // one fewer per tap.
        Dictionary<Monster, int> id0 = onScreen.ToDictionary(m => m, m => m.mId), r0 = onScreen.ToDictionary(m => m, m => m.RuneList.Count);
        Func<Monster, bool> stays = m => level.MonsterList.Contains(m) && m.mId == id0[m];   // not gone, nor made again from the pool
        Commands.Draw(World.Stroke(Kit[hero][1], 500));
        Assert.False(level.selectHeroScr.isCanControllSkill);
        if (hero == "archer")        // the wind holds them and blows them back for a second
        {
            // Positions are read again after the stroke, so movement while drawing is not counted
            // as wind.
            x0 = onScreen.ToDictionary(m => m, m => m.transform.position.x);
            EngineHost.Run(1f);
            // Monsters walk toward smaller x, so no monster's x falls while the wind holds them.
            // At least one must be pushed back more than a unit.
            Assert.All(onScreen.Where(stays), m => Assert.True(m.transform.position.x >= x0[m]));
            Assert.Contains(onScreen.Where(stays), m => m.transform.position.x > x0[m] + 1f);
        }
        else if (hero == "caster")   // time runs at a fifth for one game second (5 s)
        {
            Assert.Equal(0.2f, Time.timeScale);
            EngineHost.Run(4.5f);
            Assert.Equal(0.2f, Time.timeScale);
            // At 0.2 time scale, 4.5 s of play is 0.9 game seconds, so no monster walks as far as
            // 1.5 units.
            Assert.All(onScreen, m => Assert.True(x0[m] - m.transform.position.x < 1.5f));
            EngineHost.Run(1f);
            Assert.Equal(1f, Time.timeScale);
        }
        else if (hero == "robot")    // a missile for each monster on screen blows it up
        {
            // Every monster up to screenRangeMax.x is counted, bosses included, and each gets one
            // robot_ji.
            List<int> aimed = level.MonsterList.Where(m => m.transform.position.x <= level.screenRangeMax.x).Select(m => m.mId).ToList();
            Assert.Equal(aimed.Count, Active("robot_ji"));
            EngineHost.Run(8f);
            Assert.DoesNotContain(level.MonsterList, m => aimed.Contains(m.mId));
        }
        else                         // drawing is off; each tap brings the hammer down on every monster on screen
        {
            Assert.False(DCGesture.instance.isGestureEnable);
            // A single point is a tap, not a stroke. Drawing is off, so it reaches the hammer
            // only.
            Commands.Draw(new[] { new Vector3(960, 540, 0) });
            EngineHost.Run(1f);
            Assert.All(onScreen.Where(stays), m => Assert.Equal(r0[m] - 1, m.RuneList.Count));
            // Ten seconds after the cast the hammer has ended and drawing is on again.
            EngineHost.Run(9f);
            Assert.True(DCGesture.instance.isGestureEnable);
        }
        Assert.Empty(EngineHost.Exceptions);
    }

    // The hammer turns drawing on again when the level is left under it (Saber_Hummer.OnDestroy); the next level draws.
    [Fact]
    public void LeavingALevelUnderTheHammerLeavesDrawingOnForTheNext()
    {
        Enter("saber");
        EngineHost.Run(2f);
        Commands.Draw(World.Stroke("20008", 500));
        Assert.False(DCGesture.instance.isGestureEnable);
        // Pausing first is needed, since the back button sits inside the pause panel.
        Commands.Click("Canvas/GamePlaying/Penal_Pause/Bt_Pause");
        Commands.Click("Canvas/GamePlaying/Penal_Pause/blackMask/root_pause/back");
        EngineHost.Run(1f);
        Assert.Equal("LevelSelect", World.Scene);
        // Opening level 1 again and popping a rune proves that drawing came back on after the
        // hammer's level was left.
        Monster m = Await(World.OpenLevel(1), x => x.RuneList.Count == 1);
        Commands.Draw(World.Stroke(m.RuneList[0].RuneType, 500));
        Assert.Empty(m.RuneList);
        Assert.Empty(EngineHost.Exceptions);
    }

    [Fact]
    public void ControlRuneDoesNothingWithoutTheSkillOwned()
    {
        LevelMain level = Enter("archer", skill: false);
        Assert.False(level.selectHeroScr.isControllSkillOpen);
        Commands.Draw(World.Stroke("20002", 500));
        // Without the skill the cast does not start, so the control skill stays ready and no wind
        // object appears.
        Assert.True(level.selectHeroScr.isCanControllSkill);
        Assert.Equal(0, Active("archer_feng"));
        Assert.Empty(EngineHost.Exceptions);
    }

    [Theory]
    [InlineData("archer")]
    [InlineData("caster")]
    [InlineData("robot")]
    [InlineData("saber")]
    public void SecondCastBeforeTheCooldownDoesNothing(string hero)
    {
        Hero h = Enter(hero).selectHeroScr;
        Commands.Draw(World.Stroke(Kit[hero][0], 500));
        // Twelve seconds lets the first damage-skill object finish, so a second object could only
        // come from a new cast.
        EngineHost.Run(12f);
        Assert.Equal(0, Active(Kit[hero][4]));
        Commands.Draw(World.Stroke(Kit[hero][0], 500));
        Assert.Equal(0, Active(Kit[hero][4]));
        Assert.False(h.isCanDamageSkill);
        // With damageSkillCD of 20, this runs 9 s more: 21 s after the first cast, just past the
        // cooldown. The value must be above 11, or the run length is not positive.
        EngineHost.Run(h.damageSkillCD - 11f);
        Assert.True(h.isCanDamageSkill);   // (the castle has fallen by now: no third cast)
        Assert.Empty(EngineHost.Exceptions);
    }

    [Fact]
    public void OwnedAndSelectedDragonFliesOverTheHeroAndBreathesFire()
    {
        LevelMain level = Enter("archer", true);
        Pet_Dragon dragon = UnityEngine.Object.FindObjectOfType<Pet_Dragon>();
        Assert.True(dragon && dragon.gameObject.activeInHierarchy && !dragon.IsStopAll);
        Vector3 hero = level.selectHeroScr.transform.position;
        Assert.True(dragon.transform.position.x == hero.x && dragon.transform.position.y > hero.y);
        Monster target = null;
        int runes = 0;
        // Runs at most 45 * 7 = 315 steps and stops on the step the fire appears. The target and
        // its rune count are read before each step, so they are the leftmost monster's state just
        // before the fire.
        for (int i = 0; i < 45 * 7 && Active("pet_dragon_fire") == 0; i++, EngineHost.Step())
        {
            target = level.MonsterList.Where(m => m.isEnterScreen && !m.IsDie).OrderBy(m => m.transform.position.x).FirstOrDefault();
            runes = target ? target.RuneList.Count : 0;
        }
        Assert.Equal(1, Active("pet_dragon_fire"));
        // The fire takes exactly one rune from the leftmost monster.
        Assert.Equal(runes - 1, target.RuneList.Count);
        Assert.Empty(EngineHost.Exceptions);
    }
}
