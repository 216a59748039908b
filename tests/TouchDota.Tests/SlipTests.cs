using System.Linq;
using com.ixmevex.main;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The slips of issue 8, each through the path that shows it.
public class SlipTests
{
    static XmlHelper Save { get { return XmlHelper.GetInstance(); } }

    // A level entered as LevelSelectMain and LoadSceneMain enter it.
    static LevelMain Enter(string scene, int level)
    {
        Object.Instantiate(Resources.Load("OtherPrefabs/MSDK")).name = "MSDK";
        LoadSceneMain.SceneNumber = scene;
        LoadSceneMain.SceneLevel = level;
        EngineHost.LoadScene("LevelLoading");
        EngineHost.Run(1.5f);
        return TouchDotaConfig.GetCurrentLevel();
    }

    // Frames until done, at most a minute of game time.
    static void StepUntil(System.Func<bool> done) { for (int f = 0; f < 45 * 60 && !done(); f++) EngineHost.Step(); }

    // Sub-level 1-2 (1004) plays in LevelNight: night music; each castle hit flashes it red and back; the third hit
    // loses the level and keeps the killing rune as lastdierune, leaving exceptrune alone.
    [Fact]
    public void NightSubLevelPlaysNightMusicFlashesTheCastleAndRemembersTheKillingRune()
    {
        World.Start();
        UnityEngine.Random.InitState(1);
        LevelMain level = Enter("Level1004", 1004);
        Assert.Equal("level_night", level.GetComponent<AudioSource>().clip.name);
        GamePlayer castle = Object.FindObjectOfType<GamePlayer>();
        string rune = null;
        castle.OnEventGameOver += m => rune = m.RuneList[0].RuneType;
        Material wall = Commands.Find("Castle/model_castle").GetComponent<SkinnedMeshRenderer>().materials[0];
        for (int hit = 3; hit > 1; hit--)
        {
            StepUntil(() => castle.HP < hit);
            EngineHost.Run(0.05f);
            Assert.Equal(Color.red, wall.color);
            EngineHost.Run(0.4f);
            Assert.Equal(Color.white, wall.color);
        }
        StepUntil(() => castle.HP == 0);
        Save.ReadeConfigFile();
        Assert.Equal(int.Parse(rune) - 10000, Save.lastDieRune);
        Assert.Equal(-1, Save.exceptRune);
        Assert.Empty(EngineHost.Exceptions);
    }

    // Endless mode: the hero owns its weapon but not its skill; a fly rune given back to the pool is taken again.
    [Fact]
    public void EndlessHeroWithoutSkillHasNoSkillAndFlyRunesAreReused()
    {
        World.Start();
        Save.ChangeNodeAttribute("archer", "weapon", "true");
        LevelMain level = Enter("Level0", 0);
        Assert.True(level.selectHeroScr.IsHaveWeapon);
        Assert.False(level.selectHeroScr.isControllSkillOpen);
        GameObject rune = ObjectPool.GetInstance().GetObject("flyRune3D", Vector3.zero, Quaternion.identity, ObjectPool.PrefabType.Effect);
        rune.GetComponent<FlyRune>().runeName = "20001";
        EngineHost.Step();
        rune.GetComponent<FlyRune>().Destroy();
        Assert.Same(rune, ObjectPool.GetInstance().GetObject("flyRune3D", Vector3.zero, Quaternion.identity, ObjectPool.PrefabType.Effect));
        Assert.Empty(EngineHost.Exceptions);
    }

    // A guest signs in (the save is read again) and keeps the common file's user id; on the hero screen the chosen
    // caster's toggle locks, and the push gift offered for a hero too dear is paid as the pushGold product.
    [Fact]
    public void GuestKeepsUserIdAndHeroScreenLocksCasterAndPaysPushGold()
    {
        World.Start("LevelStart");
        EngineHost.Run(3f);
        Commands.Click("Canvas/BG/Bt_Login/yklogin");
        Assert.Equal(GUIDHelper.Instance.Guid, Save.Userid);
        Save.ChangeNodeAttribute("caster", "exit", "true");
        Save.ChangeNodeAttribute("shop", "money", "6");
        EngineHost.LoadScene("LevelHero");
        EngineHost.Run(1f);
        const string cards = "Canvas/BG/Middlepanel/ScrollerPanel/Content/";
        Commands.Click(cards + "caster/bt_hero_card/bt_use");
        Assert.False(Commands.Find(cards + "caster/bt_hero_card/bt_use").GetComponent<Toggle>().interactable);
        Assert.True(Commands.Find(cards + "archer/bt_hero_card/bt_use").GetComponent<Toggle>().interactable);
        YYMain.Calls.Clear();
        Commands.Click(cards + "robot/bt_hero_card/bt_buy");
        Commands.Click("Canvas/penal_Push/goods/bt_buy");
        Assert.Contains("'productid':'" + MoneyInfo.pushGold.desc + "'", YYMain.Calls.Single(c => c.StartsWith("yyPay")));
        Assert.Empty(EngineHost.Exceptions);
    }
}
