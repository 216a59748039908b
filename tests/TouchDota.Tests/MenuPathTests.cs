/*
 * Walks a new player's path one step per test, each in a fresh world: the splash timing, a guest
 * login, the level-select buttons leading through the loading screen, and one keyboard step. Each
 * test checks the scene name, the UI state or the save file that its step should leave; all but
 * the last also assert that the host logged no exceptions.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

// The path of a new player from the splash into the first level, one step a test, through the host's scene table.
public class MenuPathTests
{
    [Fact]
    public void SplashLogosFadeIntoTheStartScreen()
    {
        // The splash is still up after 4 s and gone after 6 s, so it hands over to the start
        // screen between those times.
        World.Start("LevelEnter");
        EngineHost.Run(4f);
        Assert.Equal("LevelEnter", World.Scene);
        EngineHost.Run(2f);
        Assert.Equal("LevelStart", World.Scene);
        Assert.Empty(EngineHost.Exceptions);
    }

    [Fact]
    public void GuestLoginThenEnterReachesLevelSelect()
    {
        string save = World.Login();
        Assert.Equal("", MSDKtest.Instance.Openid);
        // After a guest login the touch area is shown and the login button is hidden.
        Assert.True(Commands.Find("Canvas/BG/touch").activeSelf);
        Assert.False(Commands.Find("Canvas/BG/Bt_Login").activeSelf);
        Commands.Click("Canvas/BG/touch");
        Assert.Equal("LevelSelect", World.Scene);
        Assert.True(File.Exists(Path.Combine(save, "PlayerData_yk.yy")));
        Assert.Empty(EngineHost.Exceptions);
    }

    // Chapter 1 opens at 1-1 (sub-level 3, level 1003, a day level); 1-3 (sub-level 5) is the scene Level1.
    [Theory]
    [InlineData(3, 1003, "LevelDay")]
    [InlineData(5, 1, "Level1")]
    public void ChoosingAChapter1LevelPassesThroughLoadingIntoIt(int sub, int progress, string level)
    {
        World.Start("LevelStart");
        EngineHost.Step();
        // The progress is written before LevelSelect loads, so the sub-level buttons are built
        // from it.
        XmlHelper.GetInstance().ChangeNodeAttribute("level", "number", progress.ToString());
        EngineHost.LoadScene("LevelSelect");
        EngineHost.Step();
        // The label is "1-" plus sub minus 2, e.g. sub 3 gives "1-1" and sub 5 gives "1-3".
        Assert.Equal("1-" + (sub - 2), Commands.Find("Canvas/BG/SubLevel/bt_sub" + sub + "/Text").GetComponent<UnityEngine.UI.Text>().text);
        var loaded = new List<string>();
        // The handler is attached only around the click and removed afterwards, so only the scenes
        // this click loads are recorded.
        EngineHost.SceneLoaded += loaded.Add;
        Commands.Click("Canvas/BG/SubLevel/bt_sub" + sub);
        EngineHost.Run(1f);
        EngineHost.SceneLoaded -= loaded.Add;
        Assert.Equal(new[] { "LevelLoading", level }, loaded);
        Assert.Equal(progress, LoadSceneMain.SceneLevel);
        Assert.Empty(EngineHost.Exceptions);
    }

    [Fact]
    public void KeyWMovesThePlayerForward()
    {
        World.Start("PlayerController");
        EngineHost.Step();
        Commands.Key(KeyCode.W);
        // One key press moves the player for one frame at 5 units a second, compared to three
        // decimal places.
        Assert.Equal(5f * EngineHost.FrameTime, Commands.Find("Player").transform.position.z, 3);
    }
}
