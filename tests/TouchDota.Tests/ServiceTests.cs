/*
 * Each test drives the game through its UI by clicking objects found by hierarchy path and
 * stepping the engine clock, then checks the shared state the flows leave behind: the XmlHelper
 * save singleton, the billing calls collected in YYMain.Calls, the reports a local listener
 * receives and the Game Center counters. Most tests first log in and click "touch" to reach
 * LevelSelect before loading the shop or hero scenes, and every test ends by requiring that
 * EngineHost recorded no exceptions.
 */
using System;
using System.IO;
using System.Linq;
using com.ixmevex.main;
using UnityEngine;
using UnityEngine.SocialPlatforms;
using Xunit;

// Sign-in, sharing, billing, reports and Game Center through the game's own code on the services' stand-ins.
public class ServiceTests
{
    /// <summary>
    /// activeSelf reads only the object's own flag, so a child of a hidden parent still counts as
    /// active here.
    /// </summary>
    static bool Active(string path) { return Commands.Find(path).activeSelf; }

    // Level 1 through the loading screen, each monster's rune drawn as its template until the win panel shows.
    static void WinLevel1()
    {
        // Stops on the win or fail panel, or after 2000 passes; each pass either draws one rune or
        // runs 0.25 s when no monster has runes left.
        OpenLevel1();
        LevelMain level = TouchDotaConfig.GetCurrentLevel();
        for (int i = 0; i < 2000 && !Active("Canvas/WinPanelBg") && !Active("Canvas/FailPanel"); i++)
        {
            // Takes the first monster in list order that still holds runes, not the nearest one on
            // screen.
            Monster m = level.MonsterList.FirstOrDefault(x => x.RuneList.Count > 0);
            if (m == null) { EngineHost.Run(0.25f); continue; }
            Commands.Draw(World.Stroke(m.RuneList[0].RuneType));
        }
        Assert.True(Active("Canvas/WinPanelBg"));
        // Runs 3 more seconds of game time after the win, so callers act on the win panel only
        // after that delay.
        EngineHost.Run(3f);
    }

    static void OpenLevel1()
    {
        World.OpenLevel(1);
        Assert.Equal("Level1", World.Scene);
    }

    [Theory]
    [InlineData("qqlogin", "qq_localplayer", "PlayerDataqq_localplayer.yy")]
    [InlineData("wxlogin", "wx_localplayer", "PlayerDatawx_localplayer.yy")]
    public void EachPlatformLogsInAndEntersTheGame(string button, string openId, string saveFile)
    {
        // World.Login returns the save directory that the file check below uses.
        string save = World.Login(button, after: 0.2f);
        Assert.Equal(openId, MSDKtest.Instance.Openid);
        Assert.False(Active("Canvas/BG/Bt_Login"));
        Commands.Click("Canvas/BG/touch");
        Assert.Equal("LevelSelect", World.Scene);
        // The save name is "PlayerData" followed by the open id and ".yy", e.g. "qq_localplayer"
        // gives "PlayerDataqq_localplayer.yy".
        Assert.True(File.Exists(Path.Combine(save, saveFile)));
        Assert.Empty(EngineHost.Exceptions);
    }

    [Fact]
    public void LoggingOutReturnsToTheStartScreensLoginButtons()
    {
        World.Login("qqlogin", after: 0.2f);
        Commands.Click("Canvas/BG/touch");
        EngineHost.Run(1f);
        Commands.Click("Canvas/BG/bt_back");
        EngineHost.Run(2f);
        Assert.Equal("LevelStart", World.Scene);
        Assert.True(Active("Canvas/BG/touch"));
        Commands.Click("Canvas/BG/bt_setting");
        Commands.Click("Canvas/SettingPanel/bt_logout");
        Assert.True(Active("Canvas/BG/Bt_Login"));
        Assert.False(Active("Canvas/BG/touch"));
        Assert.False(TouchDotaConfig.isLogined);
        // After logout the platform's login record must carry a nonzero flag.
        Assert.NotEqual(0, Msdk.WGPlatform.Instance.WGGetLoginRecord().flag);
        Assert.Empty(EngineHost.Exceptions);
    }

    [Theory]
    [InlineData("qqlogin")]
    [InlineData("wxlogin")]
    public void SharingAWonLevelGrantsTheShareGoldOnce(string button)
    {
        World.Login(button, after: 0.2f);
        WinLevel1();
        float gold = XmlHelper.GetInstance().Golds;
        Assert.True(Active("Canvas/WinPanelBg/bt/shareButton_1"));
        // Clicking share button 2 must add exactly 150 gold and hide share button 1.
        Commands.Click("Canvas/WinPanelBg/bt/shareButton_2");
        EngineHost.Run(0.5f);
        Assert.Equal(gold + 150, XmlHelper.GetInstance().Golds);
        Assert.False(Active("Canvas/WinPanelBg/bt/shareButton_1"));
        // onClick is invoked directly because the button is now hidden; the gold must stay at gold
        // + 150, so sharing pays only once per level.
        Commands.Find("Canvas/WinPanelBg/bt/shareButton_1").GetComponent<UnityEngine.UI.Button>().onClick.Invoke();
        EngineHost.Run(0.5f);
        Assert.Equal(gold + 150, XmlHelper.GetInstance().Golds);
        Assert.True(XmlHelper.GetInstance().dic_levelInfo["level1"].share);
        Assert.Empty(EngineHost.Exceptions);
    }

    [Fact]
    public void PurchasesInShopAndHeroScreenAreCancelledWithNothingGranted()
    {
        World.Login("wxlogin", after: 0.2f);
        Commands.Click("Canvas/BG/touch");
        EngineHost.LoadScene("LevelShop");
        EngineHost.Step();
        // YYMain.Calls is never cleared between the shop and hero screens, so the expected yyPay
        // count runs 1, 2 here and 3, 4 below.
        for (int i = 1; i <= 2; i++)
        {
            Commands.Click("Canvas/bg/Level_Scroll_Panel/Panel/levelbg2/Button");
            EngineHost.Run(0.2f);
            Assert.Equal(i, YYMain.Calls.Count(c => c.StartsWith("yyPay(")));
            // After each unanswered payment the black mask must be hidden and the back button
            // enabled again, leaving the screen usable.
            Assert.False(Active("Canvas/blackMask1"));
            Assert.True(Commands.Find("Canvas/bg/bt_back").GetComponent<UnityEngine.UI.Button>().enabled);
        }
        EngineHost.LoadScene("LevelHero");
        EngineHost.Step();
        for (int i = 3; i <= 4; i++)
        {
            Commands.Click("Canvas/BG/Middlepanel/ScrollerPanel/Content/caster/bt_hero_card/bt_buy");
            Assert.True(Active("Canvas/penal_Push"));
            Commands.Click("Canvas/penal_Push/newgift/bt_buy");
            EngineHost.Run(0.2f);
            Assert.Equal(i, YYMain.Calls.Count(c => c.StartsWith("yyPay(")));
            Assert.False(Active("Canvas/blackMask1"));
        }
        // Four cancelled payments must leave gold, both shop counts, the dragon pet and the caster
        // hero untouched.
        Assert.Equal(0f, XmlHelper.GetInstance().Golds);
        Assert.Equal(0, XmlHelper.GetInstance().dic_ShopInfo["p7"].Pcount);
        Assert.Equal(0, XmlHelper.GetInstance().dic_ShopInfo["p5"].Pcount);
        Assert.False(XmlHelper.GetInstance().dic_Pets["dragon"].exit);
        Assert.False(XmlHelper.GetInstance().dic_HeroInfo["caster"].exit);
        Assert.Empty(EngineHost.Exceptions);
    }

    // Billing answers paid only when a test asks: the plug-in calls back the product's success method on Main Camera.
    [Fact]
    public void APaidGoldPackAddsItsGoldAndCountsThePurchase()
    {
        World.Login("wxlogin", after: 0.2f);
        Commands.Click("Canvas/BG/touch");
        EngineHost.LoadScene("LevelShop");
        EngineHost.Step();
        // Set before the click, so the billing call answers paid and the pack's success method
        // runs.
        YYMain.AnswerPaidForTest = true;
        Commands.Click("Canvas/bg/Level_Scroll_Panel/Panel/levelbg2/Button");
        EngineHost.Run(0.2f);
        // Equality with the pack's gold alone holds only because the fresh save starts at 0 gold.
        Assert.Equal(MoneyInfo.gold1.gold, XmlHelper.GetInstance().Golds);
        Assert.Equal(1, XmlHelper.GetInstance().dic_ShopInfo["p7"].Pcount);
        Assert.True(Active("Canvas/panel_buySucc"));
        Assert.Empty(EngineHost.Exceptions);
    }

    [Fact]
    public void ReportsArriveWithTheOpenIdAndUserId()
    {
        using (var server = ReportServer.ReportListener.Start(0))
        {
            // The report URL is read from this environment variable, so it is set before login and
            // cleared in finally to keep later tests from posting here.
            Environment.SetEnvironmentVariable(HttpOp.ReportUrlSetting, server.Url + "report");
            try
            {
                World.Login("qqlogin", after: 0.2f);
                WinLevel1();
                // A pause followed by a resume is what sends the offline and online reports.
                EngineHost.ApplicationPause(true);
                EngineHost.ApplicationPause(false);
                OpenLevel1();
                // Nothing is drawn, so within at most 200 half-second runs (100 s) the castle
                // falls and the faillevel report is sent.
                for (int i = 0; i < 200 && !Active("Canvas/FailPanel"); i++) EngineHost.Run(0.5f);
                string userId = XmlHelper.GetInstance().Userid;
                Assert.False(string.IsNullOrEmpty(userId));
                // Each of the six kinds must arrive within 10 s carrying both the qq open id and
                // the save's user id.
                foreach (string kind in new[] { "login", "openlevel", "passlevel", "faillevel", "offline", "online" })
                    Assert.NotNull(server.WaitFor(r => r.Kind == kind && r["openid"] == "qq_localplayer" && r["userid"] == userId, TimeSpan.FromSeconds(10)));
            }
            finally
            {
                Environment.SetEnvironmentVariable(HttpOp.ReportUrlSetting, null);
            }
        }
        Assert.Empty(EngineHost.Exceptions);
    }

    [Fact]
    public void AchievementButtonOnIPhoneSignsInAndReportsScoreAndProgress()
    {
        // Logs in with "yklogin" while the runtime platform reports IPhonePlayer, the case in
        // which the achievement button uses Game Center.
        World.Login("yklogin", RuntimePlatform.IPhonePlayer, 0.2f);
        Commands.Click("Canvas/BG/touch");
        // The best score of level0 is set to 1234 first, and the same number must then appear as
        // the UnlimitedScore report.
        XmlHelper.GetInstance().ChangeNodeAttribute("level0", "bestsc", "1234");
        EngineHost.Run(1f);
        Commands.Click("Canvas/BG/bt_back");
        EngineHost.Run(2f);
        Commands.Click("Canvas/BG/bt_setting");
        Commands.Send("Main Camera", "Bt_Achievement", null);
        // The cast throws unless the active social platform is a Local instance, whose counters
        // the asserts below read.
        var gameCenter = (Local)Social.Active;
        Assert.True(Social.localUser.authenticated);
        Assert.Equal(1234, gameCenter.ReportedScores["UnlimitedScore"]);
        Assert.Equal(12, gameCenter.ReportedProgress.Count);
        Assert.Equal(1, gameCenter.AchievementsUIShown);
        Assert.Empty(EngineHost.Exceptions);
    }
}
