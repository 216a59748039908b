/*
 * Plays the menu screens through shared helpers: Open logs a guest in, edits the save through
 * XmlHelper and loads the scene, and NextRun copies one run's save files into a fresh world. Tests
 * then click, drag, press or send messages, and check the scene reached, the objects shown,
 * World.Save fields, the decoded save files and the billing calls recorded by YYMain. The
 * directories that Open and NextRun return let a test read the encoded files on disk and carry
 * them into the next run.
 */
using System.IO;
using System.Linq;
using com.ixmevex.main;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// Each menu screen played as a player would, through the host's scene table and commands.
public class MenuScreenTests
{
    static string TextAt(string path) { return Commands.Find(path).GetComponent<Text>().text; }
    /// <summary>
    /// Points along y = 500 at the given x values, e.g. Stroke(1000, 950, 900) is a leftward drag
    /// of 100 pixels.
    /// </summary>
    static Vector3[] Stroke(params float[] xs) { return xs.Select(x => new Vector3(x, 500, 0)).ToArray(); }

    // A guest logged in on the start screen (the MSDK object made), the save set through the game's own XmlHelper
    // as "node attribute value" triples (attribute "" sets the node's text), then the screen opened.
    static string Open(string scene, params string[] set)
    {
        string dir = World.Login();
        // The loop steps three at a time and stops when fewer than three strings are left, so with
        // seven strings it applies two triples and ignores the last one.
        for (int i = 0; i + 2 < set.Length; i += 3)
            if (set[i + 1] == "") World.Save.ChangeNodeParam(set[i], set[i + 2]);
            else World.Save.ChangeNodeAttribute(set[i], set[i + 1], set[i + 2]);
        // The scene loads only after the save is edited and then runs for a second, so its
        // start-up code reads the edited values.
        EngineHost.LoadScene(scene);
        EngineHost.Run(1f);
        return dir;
    }

    // The next run of the game on the same device: a fresh world holding the save files of the last one.
    static string NextRun(string lastDir)
    {
        string dir = World.Start();
        // File.Copy is called without overwrite, so a file of the same name already in the new
        // directory makes it throw.
        foreach (string f in Directory.GetFiles(lastDir)) File.Copy(f, Path.Combine(dir, Path.GetFileName(f)));
        return dir;
    }

    /// <summary>
    /// Returns the decoded text of a save file, so tests can look for plain XML fragments in it.
    /// </summary>
    static string Decoded(string dir, string file) { return Coding.GetInstance().Decode(Path.Combine(dir, file)); }

    [Fact]
    public void SplashClickSkipsAndStartScreenNoticeSettingsLogoutAndExitDialogWork()
    {
        // A tap 1.2 s in brings up the second logo, and a second tap 1.2 s later skips straight to
        // the start screen.
        World.Start("LevelEnter");
        EngineHost.Run(1.2f);
        Commands.Draw(new[] { new Vector3(100, 100, 0) });
        Assert.True(World.Shown("UIroot/Canvas/logoArr/logo2"));
        EngineHost.Run(1.2f);
        Commands.Draw(new[] { new Vector3(100, 100, 0) });
        Assert.Equal("LevelStart", World.Scene);
        EngineHost.Run(3f);
        // The notice panel appears after 3 s; only a fragment of its text is checked.
        Assert.Contains("数据无法同步", TextAt("Canvas/commonPanel(Clone)/text/content"));
        Commands.Click("Canvas/commonPanel(Clone)/button/yes");
        // Pressing yes removes the cloned panel from the canvas and writes the first-open flag to
        // the common save file.
        Assert.Null(Commands.Find("Canvas").transform.FindExisting("commonPanel(Clone)"));
        string dir = Application.persistentDataPath;
        Assert.Contains("firstopen=\"false\"", Decoded(dir, "PlayerData_Common"));

        Commands.Click("Canvas/BG/Bt_Login/yklogin");
        // The sound button flips the saved flag and the camera's AudioSource together, and a
        // second press turns both back.
        Commands.Click("Canvas/BG/bt_setting");
        Commands.Click("Canvas/SettingPanel/bt_sound");
        Assert.Contains("sound=\"false\"", Decoded(dir, "PlayerData_Common"));
        Assert.False(Commands.Find("Main Camera").GetComponent<AudioSource>().enabled);
        Commands.Click("Canvas/SettingPanel/bt_sound");
        Assert.Contains("sound=\"true\"", Decoded(dir, "PlayerData_Common"));
        // Logging out brings the login button back and hides the touch area.
        Commands.Click("Canvas/SettingPanel/bt_logout");
        Assert.True(World.Shown("Canvas/BG/Bt_Login") && !World.Shown("Canvas/BG/touch"));

        // Escape opens the exit dialog and cancel closes it; confirming from the settings route
        // only sets QuitRequested on the host.
        Commands.Key(KeyCode.Escape);
        Assert.True(World.Shown("Canvas/ExitPanel"));
        Commands.Click("Canvas/ExitPanel/bt_cancel");
        Assert.False(World.Shown("Canvas/ExitPanel"));
        Commands.Click("Canvas/SettingPanel/bt_exit");
        Commands.Click("Canvas/ExitPanel/bt_exit");
        Assert.True(EngineHost.QuitRequested);
        Assert.Empty(EngineHost.Exceptions);
    }

    [Fact]
    public void LevelSelectShowsStarsAndFingerAndMovesChaptersByDragAndButton()
    {
        // An attribute of "" sets the node's text, so gold becomes 50 while level 1003 gets two
        // stars.
        Open("LevelSelect", "level1003", "star", "2", "gold", "", "50");
        Assert.Equal("50", TextAt("Canvas/BG/goldDisplay/goldText"));
        Assert.True(World.Shown("Canvas/GuidFinger"));
        // With two stars, sub-level 3 shows the second star image and the empty third-star image.
        Assert.True(World.Shown("Canvas/BG/SubLevel/bt_sub3/Image2") && World.Shown("Canvas/BG/SubLevel/bt_sub3/Image3_null"));
        Assert.False(World.Shown("Canvas/BG/SubLevel/bt_sub3/ImageGuide"));
        Assert.True(World.Shown("Canvas/BG/SubLevel/bt_sub4/bg_locked"));

        // Dragging left by 100 px moves to chapter 2, relabels the first sub-level "2-1" and
        // stores 2 as the last chosen chapter.
        Commands.Drag("Canvas/BG/Level_Scroll_Panel", Stroke(1000, 950, 900));
        EngineHost.Run(1f);
        Assert.Equal("2-1", TextAt("Canvas/BG/SubLevel/bt_sub1/Text"));
        Assert.True(World.Shown("Canvas/BG/Level_Scroll_Panel/Panel/level2/bg2"));
        Assert.Equal(2, World.Save.LastChooseMainLevel);
        // Clicking the chapter-1 tile brings chapter 1 back, so sub-level 5 reads "1-3" again.
        Commands.Click("Canvas/BG/Level_Scroll_Panel/Panel/level1");
        EngineHost.Run(1f);
        Assert.Equal("1-3", TextAt("Canvas/BG/SubLevel/bt_sub5/Text"));
        Assert.Empty(EngineHost.Exceptions);
    }

    [Fact]
    public void LockedLevelIsRefused()
    {
        // With an unedited save the guide finger is hidden, and clicks on sub-level 1 of chapter 2
        // and sub-level 4 of chapter 1 leave the scene on LevelSelect.
        Open("LevelSelect");
        Assert.False(World.Shown("Canvas/GuidFinger"));
        Commands.Click("Canvas/BG/Level_Scroll_Panel/Panel/level2");
        Commands.Click("Canvas/BG/SubLevel/bt_sub1");
        Commands.Click("Canvas/BG/Level_Scroll_Panel/Panel/level1");
        Commands.Click("Canvas/BG/SubLevel/bt_sub4");
        EngineHost.Run(1f);
        Assert.Equal("LevelSelect", World.Scene);
        Assert.Empty(EngineHost.Exceptions);
    }

    // The unlimited mode, left of chapter 1 once 1 is cleared: chapters 1..6 crowned open it (Level0); with five its
    // lock notice shows instead.
    [Theory]
    [InlineData(6, "Level0")]
    [InlineData(5, "LevelSelect")]
    public void UnlimitedModeOpensOnlyWithSixCrowns(int crowns, string scene)
    {
        // Progress 7001 and a cleared level 1 make the tile to the left of chapter 1 reachable;
        // one crown triple is added per chapter up to the crown count.
        var set = new System.Collections.Generic.List<string> { "level", "number", "7001", "level1", "clear", "true" };
        for (int i = 1; i <= crowns; i++) set.AddRange(new[] { "level" + i, "crown", "true" });
        Open("LevelSelect", set.ToArray());
        // A rightward drag scrolls to the unlimited tile on the left.
        Commands.Drag("Canvas/BG/Level_Scroll_Panel", Stroke(800, 900, 1000));
        EngineHost.Run(1f);
        Commands.Click("Canvas/BG/Level_Scroll_Panel/Panel/level0");
        EngineHost.Run(1f);
        Assert.Equal(scene, World.Scene);
        // The lock notice is checked only in the case that stays on LevelSelect.
        if (crowns < 6) Assert.True(World.Shown("Canvas/BG/bt_unlimitLocked"));
        Assert.Empty(EngineHost.Exceptions);
    }

    [Fact]
    public void LevelSelectGoesToHeroAndShopAndBack()
    {
        Open("LevelSelect");
        // Each hop is a button path and the scene it must reach after 2 s; the shop's back button
        // sits under a lower-case "bg" path.
        foreach (string[] hop in new[] { new[] { "Canvas/BG/heroButton", "LevelHero" }, new[] { "Canvas/BG/bt_back", "LevelSelect" },
            new[] { "Canvas/BG/shopButton", "LevelShop" }, new[] { "Canvas/bg/bt_back", "LevelSelect" }, new[] { "Canvas/BG/bt_back", "LevelStart" } })
        {
            Commands.Click(hop[0]);
            EngineHost.Run(2f);
            Assert.Equal(hop[1], World.Scene);
        }
        Assert.Empty(EngineHost.Exceptions);
    }

    const string Page = "Canvas/BG/Middlepanel/ScrollerPanel/Content/";

    [Fact]
    public void HeroScreenBuysWeaponHeroAndSkillWithGoldAndPicksTheActiveHero()
    {
        // Gold starts at 8050 and 1000 is left after the three purchases, so the archer weapon,
        // the caster hero and the caster skill cost 7050 together.
        Open("LevelHero", "gold", "", "8050");
        Commands.Click(Page + "archer/bt_weapon_card/bt_buy");
        Assert.True(World.Shown("Canvas/penal_SuccBuy") && World.Shown(Page + "archer/bt_weapon_card/bt_bought"));
        Commands.Click("Canvas/penal_SuccBuy/bt_close");
        Commands.Click(Page + "caster/bt_hero_card/bt_buy");
        Commands.Click("Canvas/penal_SuccBuy/bt_close");
        Commands.Click(Page + "caster/bt_skill_card/bt_buy");
        Commands.Click("Canvas/penal_SuccBuy/bt_close");
        // Using the caster makes it the saved hero, shows its seal and turns the archer's use
        // toggle off.
        Commands.Click(Page + "caster/bt_hero_card/bt_use");
        EngineHost.Run(2f);
        Assert.Equal("1000", TextAt("Canvas/BG/goldDisplay/goldText"));
        Assert.True(World.Save.dic_HeroInfo["archer"].weapon && World.Save.dic_HeroInfo["caster"].exit && World.Save.dic_HeroInfo["caster"].skill);
        Assert.Equal("caster", World.Save.useHero);
        Assert.True(World.Shown(Page + "caster/bt_hero_card/seal"));
        Assert.False(Commands.Find(Page + "archer/bt_hero_card/bt_use").GetComponent<Toggle>().isOn);
        Assert.Empty(EngineHost.Exceptions);
    }

    // Short of gold: the new-player gift is offered (the gold pack once the player has paid), it goes to billing and
    // comes back unpaid; a weapon of a hero not owned is refused with its notice.
    [Theory]
    [InlineData("0", "newgift/bt_buy")]
    [InlineData("18", "goods/bt_buy")]
    public void HeroScreenRefusesWhenGoldIsShortWithTheOffer(string paid, string offer)
    {
        // The saved shop money picks the offer: "0" shows the new-player gift at ¥18.00 and "18"
        // shows the gold pack at ¥30.00.
        Open("LevelHero", "gold", "", "40", "shop", "money", paid);
        Commands.Click(Page + "archer/bt_weapon_card/bt_buy");
        Assert.True(World.Shown("Canvas/penal_Push/" + offer));
        Assert.Equal(paid == "0" ? "¥18.00" : "¥30.00", TextAt(paid == "0" ? "Canvas/penal_Push/newgift/bt_buy/Text" : "Canvas/penal_Push/goods/bt_buy/money"));
        // The click records exactly one yyPay call; with no payment made, gold stays at 40,
        // neither the weapon nor the dragon is granted, and the mask is not left up.
        Commands.Click("Canvas/penal_Push/" + offer);
        EngineHost.Run(0.2f);
        Assert.Single(YYMain.Calls, c => c.StartsWith("yyPay"));
        Assert.False(World.Shown("Canvas/blackMask1"));
        Assert.Equal(40, World.Save.Golds);
        Assert.False(World.Save.dic_HeroInfo["archer"].weapon || World.Save.dic_Pets["dragon"].exit);

        // The robot is not owned, so buying its weapon shows the failure notice.
        Commands.Click(Page + "robot/bt_weapon_card/bt_buy");
        Assert.Equal("先买英雄才能愉快的玩耍", TextAt("Canvas/penal_FailBuy/content"));
        Assert.Empty(EngineHost.Exceptions);
    }

    [Fact]
    public void HeroScreenPagesByDragButtonsAndTabsAndALongPressShowsTheTooltip()
    {
        Open("LevelHero");
        // The next button selects the caster tab and hides the archer page; the leftward drag then
        // moves the page indicator to p2.
        Commands.Click("Canvas/BG/Middlepanel/bt/next");
        EngineHost.Run(1f);
        Assert.True(Commands.Find("Canvas/BG/Middlepanel/tab/caster").GetComponent<Toggle>().isOn);
        Assert.False(World.Shown(Page + "archer"));
        Commands.Drag("Canvas/BG/Middlepanel/ScrollerPanel", Stroke(1000, 900, 800));
        EngineHost.Run(1f);
        Assert.True(Commands.Find("Canvas/BG/Middlepanel/point/p2").GetComponent<Toggle>().isOn);
        Commands.Click("Canvas/BG/Middlepanel/tab/archer");
        EngineHost.Run(1f);
        Assert.True(World.Shown(Page + "archer") && !World.Shown(Page + "robot"));
        Commands.Click("Canvas/BG/Middlepanel/bt/front");

        // Holding the buy button for 0.5 s shows the tooltip, and releasing it hides the tooltip
        // without opening the offer panel, so a long press is not taken as a purchase.
        Commands.Press(Page + "archer/bt_skill_card/bt_buy", true);
        EngineHost.Run(0.5f);
        Assert.True(World.Shown(Page + "archer/bt_skill_card/Image_Tips_Bg"));
        Commands.Press(Page + "archer/bt_skill_card/bt_buy", false);
        Assert.False(World.Shown(Page + "archer/bt_skill_card/Image_Tips_Bg") || World.Shown("Canvas/penal_Push"));
        Assert.Empty(EngineHost.Exceptions);
    }

    const string Goods = "Canvas/bg/Level_Scroll_Panel/Panel/levelbg";

    [Fact]
    public void EachShopGoodGoesToBillingAndComesBackUnpaid()
    {
        Open("LevelShop", "gold", "", "100");
        // Goods 0 to 4 are each clicked once, giving five billing calls; none is completed, so
        // gold stays at 100 and every Pcount stays at 0.
        for (int i = 0; i <= 4; i++)
        {
            Commands.Click(Goods + i + "/Button");
            EngineHost.Run(0.2f);
            Assert.False(World.Shown("Canvas/blackMask1"));
        }
        Assert.Equal(5, YYMain.Calls.Count(c => c.StartsWith("yyPay")));
        Assert.False(World.Shown("Canvas/panel_buySucc"));
        Assert.Equal("100", TextAt("Canvas/bg/goldDisplay/goldText"));
        Assert.Equal(100, World.Save.Golds);
        Assert.All(World.Save.dic_ShopInfo.Values, p => Assert.Equal(0, p.Pcount));
        Assert.False(World.Save.dic_Pets["dragon"].exit || World.Save.dic_HeroInfo["saber"].exit);
        Assert.Empty(EngineHost.Exceptions);
    }

    [Fact]
    public void BoughtGoodsAreRefused()
    {
        // With p8 and p9 saved as bought once, good 0 shows its bought-once mark and clicks on
        // goods 0 and 1 reach no billing.
        Open("LevelShop", "p8", "pcount", "1", "p9", "pcount", "1");
        Assert.True(World.Shown(Goods + "0/ImageOnce"));
        Commands.Click(Goods + "0/Button");
        Commands.Click(Goods + "1/Button");
        EngineHost.Run(0.2f);
        Assert.DoesNotContain(YYMain.Calls, c => c.StartsWith("yyPay"));
        Assert.False(World.Shown("Canvas/blackMask1"));
        Assert.Empty(EngineHost.Exceptions);
    }

    [Fact]
    public void ShopDragonPetTogglesOnAndOffAndPagesTurn()
    {
        Open("LevelShop", "dragon", "exit", "true");
        // With the dragon owned, its buy button is hidden and the use button toggles the saved pet
        // on and off, and the change reaches the save file.
        Assert.False(World.Shown(Goods + "1/Button"));
        Commands.Click(Goods + "1/use");
        Assert.Equal("dragon", World.Save.usePet);
        Commands.Click(Goods + "1/use");
        Assert.Equal("", World.Save.usePet);
        Assert.Contains("usepet=\"\"", Decoded(Application.persistentDataPath, "PlayerData_yk"));

        ScrollRect scroll = Commands.Find("Canvas/bg/Level_Scroll_Panel").GetComponent<ScrollRect>();
        // The next button scrolls to the right end, and a rightward drag returns the view to the
        // left end.
        Commands.Click("Canvas/bg/bt_next");
        EngineHost.Run(1f);
        Assert.Equal(1f, scroll.horizontalNormalizedPosition, 2);
        Commands.Drag("Canvas/bg/Level_Scroll_Panel", Stroke(900, 1000));
        EngineHost.Run(1f);
        Assert.Equal(0f, scroll.horizontalNormalizedPosition, 2);
        Assert.Empty(EngineHost.Exceptions);
    }

    [Fact]
    public void LevelHudPausesChangesSpeedRestoresSkillsAndReplays()
    {
        World.EnterLevel(1);
        const string hud = "Canvas/Level_1_UI";
        // Messages go straight to the HUD object: the first pause sets the time scale to 0, the
        // second restores 1; speed-up, reduce and restore give 2, 0.2 and 1.
        Commands.Send(hud, "Button_GamePause", null);
        Assert.True(Time.timeScale == 0 && TouchDotaConfig.GetCurrentLevel().IsPause);
        Commands.Send(hud, "Button_GamePause", null);
        Assert.True(Time.timeScale == 1 && !TouchDotaConfig.GetCurrentLevel().IsPause);
        Commands.Send(hud, "Bt_UpScalse", null);
        Assert.Equal(2f, Time.timeScale);
        Commands.Send(hud, "ReduceTime", null);
        Assert.Equal(0.2f, Time.timeScale);
        Commands.Send(hud, "RestoreTime", null);
        Assert.Equal(1f, Time.timeScale);

        Hero_Archer archer = Object.FindObjectOfType<Hero_Archer>();
        // Both skills are marked unusable first, so the assertion shows that RestoreSkill sets
        // them ready again.
        archer.isCanDamageSkill = archer.isCanControllSkill = false;
        Commands.Send(hud, "RestoreSkill", null);
        Assert.True(archer.isCanDamageSkill && archer.isCanControllSkill);
        // Replay passes through LevelLoading and is back in Level1 within 1.5 s.
        Commands.Send(hud, "Button_Replay", null);
        Assert.Equal("LevelLoading", World.Scene);
        EngineHost.Run(1.5f);
        Assert.Equal("Level1", World.Scene);
        Assert.Empty(EngineHost.Exceptions);
    }

    [Fact]
    public void SaveIsWrittenEncodedAndReadBackInTheNextRun()
    {
        string dir = Open("LevelStart", "gold", "", "1234", "hero", "usehero", "robot");
        // The file on disk holds no plain "<gold>" tag, while its decoded text does, so the save
        // is written encoded.
        Assert.DoesNotContain("<gold>", File.ReadAllText(Path.Combine(dir, "PlayerData_yk.yy")));
        Assert.Contains("<gold>1234</gold>", Decoded(dir, "PlayerData_yk"));

        // A fresh run with the copied files shows the saved gold and the robot on the hero button
        // after a guest login.
        NextRun(dir);
        EngineHost.LoadScene("LevelStart");
        EngineHost.Run(1f);
        Commands.Click("Canvas/BG/Bt_Login/yklogin");
        Commands.Click("Canvas/BG/touch");
        EngineHost.Run(1f);
        Assert.Equal("1234", TextAt("Canvas/BG/goldDisplay/goldText"));
        Assert.True(World.Shown("Canvas/BG/heroButton/robot"));
        Assert.Empty(EngineHost.Exceptions);
    }

    [Fact]
    public void SaveOfAnotherVersionIsRebuilt()
    {
        // The save is marked version 1.02; creating the next world and reading its save is enough
        // to rewrite it as 1.03 while keeping the gold and the hero in use.
        string dir = Open("LevelStart", "gold", "", "500", "hero", "usehero", "robot", "userID", "ver", "1.02");
        dir = NextRun(dir);
        Assert.Equal(500, World.Save.Golds);
        Assert.Contains("ver=\"1.03\"", Decoded(dir, "PlayerData_yk"));
        Assert.Contains("<gold>500</gold>", Decoded(dir, "PlayerData_yk"));
        Assert.Contains("usehero=\"robot\"", Decoded(dir, "PlayerData_yk"));
    }
}
