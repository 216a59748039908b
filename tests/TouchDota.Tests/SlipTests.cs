using System.Linq;
using com.ixmevex.main;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The slips mended in the game's code, each through the path that shows it.
public class SlipTests
{
    // Sub-level 1-2 (1004) plays in LevelNight: night music; each castle hit flashes it red and back; the third hit
    // loses the level and keeps the killing rune as lastdierune, leaving exceptrune alone.
    [Fact]
    public void NightSubLevelPlaysNightMusicFlashesTheCastleAndRemembersTheKillingRune()
    {
        Assert.Equal("level_night", World.EnterLevel(1004, 1).GetComponent<AudioSource>().clip.name);
        GamePlayer castle = Object.FindObjectOfType<GamePlayer>();
        string rune = null;
        castle.OnEventGameOver += m => rune = m.RuneList[0].RuneType;
        Material wall = Commands.Find("Castle/model_castle").GetComponent<SkinnedMeshRenderer>().materials[0];
        // The loop waits for HP below 3, then below 2. At 0.05 s after each hit the wall must be
        // red, and by 0.45 s white again.
        for (int hit = 3; hit > 1; hit--)
        {
            World.StepUntil(() => castle.HP < hit, 45 * 60);   // at most a minute
            EngineHost.Run(0.05f);
            Assert.Equal(Color.red, wall.color);
            EngineHost.Run(0.4f);
            Assert.Equal(Color.white, wall.color);
        }
        World.StepUntil(() => castle.HP == 0, 45 * 60);   // at most a minute
        World.Save.ReadeConfigFile();
        // The killing rune is stored less 10000, like exceptrune.
        Assert.Equal(int.Parse(rune) - 10000, World.Save.lastDieRune);
        // One loss must leave exceptrune at -1. Only a repeated loss sets it.
        Assert.Equal(-1, World.Save.exceptRune);
        Assert.Empty(EngineHost.Exceptions);
    }

    // Endless mode: the hero owns its weapon but not its skill; a fly rune given back to the pool is taken again.
    [Fact]
    public void EndlessHeroWithoutSkillHasNoSkillAndFlyRunesAreReused()
    {
        LevelMain level = World.EnterLevel(0, save: () => World.Save.ChangeNodeAttribute("archer", "weapon", "true"));
        Assert.True(level.selectHeroScr.IsHaveWeapon);
        Assert.False(level.selectHeroScr.isControllSkillOpen);
        GameObject rune = ObjectPool.GetInstance().GetObject("flyRune3D", Vector3.zero, Quaternion.identity, ObjectPool.PrefabType.Effect);
        // The name is set before the step, so the rune's first update already sees it.
        rune.GetComponent<FlyRune>().runeName = "20001";
        EngineHost.Step();
        rune.GetComponent<FlyRune>().Destroy();
        // Same instance: the destroyed fly rune went back to the pool and was handed out again,
        // not rebuilt.
        Assert.Same(rune, ObjectPool.GetInstance().GetObject("flyRune3D", Vector3.zero, Quaternion.identity, ObjectPool.PrefabType.Effect));
        Assert.Empty(EngineHost.Exceptions);
    }

    // A guest signs in (the save is read again) and keeps the common file's user id; on the hero screen the chosen
    // caster's toggle locks, and the push gift offered for a hero too dear is paid as the pushGold product.
    [Fact]
    public void GuestKeepsUserIdAndHeroScreenLocksCasterAndPaysPushGold()
    {
        World.Login();
        Assert.Equal(GUIDHelper.Instance.Guid, World.Save.Userid);
        World.Save.ChangeNodeAttribute("caster", "exit", "true");
        // With the money set to 6, the robot is too dear, and its buy button opens the push panel.
        World.Save.ChangeNodeAttribute("shop", "money", "6");
        EngineHost.LoadScene("LevelHero");
        EngineHost.Run(1f);
        const string cards = "Canvas/BG/Middlepanel/ScrollerPanel/Content/";
        Commands.Click(cards + "caster/bt_hero_card/bt_use");
        Assert.False(Commands.Find(cards + "caster/bt_hero_card/bt_use").GetComponent<Toggle>().interactable);
        Assert.True(Commands.Find(cards + "archer/bt_hero_card/bt_use").GetComponent<Toggle>().interactable);
        Commands.Click(cards + "robot/bt_hero_card/bt_buy");
        Commands.Click("Canvas/penal_Push/goods/bt_buy");
        // Single: exactly one pay call, made with the pushGold product id.
        Assert.Contains("'productid':'" + MoneyInfo.pushGold.desc + "'", YYMain.Calls.Single(c => c.StartsWith("yyPay")));
        Assert.Empty(EngineHost.Exceptions);
    }
}
