using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

// Level 1 played through the gesture recogniser: strokes drawn by hand with Commands.Draw, as a player would.
public class PlayLevelTests
{
    // Strokes in the shape of the level-1 runes (screen pixels, y up), not taken from the templates: corners joined a point a frame.
    static readonly Dictionary<string, float[]> Shapes = new Dictionary<string, float[]>
    {
        { "10001", new float[] { 700, 540, 1200, 540 } },                 // dash, left to right
        { "10002", new float[] { 960, 800, 960, 300 } },                  // bar, top to bottom
        { "10003", new float[] { 820, 700, 920, 380, 1040, 720 } },       // V
        { "10004", new float[] { 800, 380, 950, 720, 1100, 380 } },       // arch
    };

    /// <summary>
    /// A rune missing from Shapes throws KeyNotFoundException here, so any level-1 monster carrying
    /// another rune fails the test at this line.
    /// </summary>
    static void Draw(string rune) => Commands.Draw(World.Joined(Shapes[rune]));

    // level 1 the furthest one open
    static LevelMain Enter(int seed) => World.EnterLevel(1, seed, () => World.Save.ChangeNodeAttribute("level", "number", "1"));

    /// <summary>
    /// Destroyed runes stay in RuneList, so they are skipped. Index 0 is then the next live rune.
    /// </summary>
    static List<string> Runes(Monster m) => m.RuneList.Where(r => !r.IsDestroy).Select(r => r.RuneType).ToList();

    [Fact]
    public void DrawnRuneKillsTheMonsterAndScores()
    {
        LevelMain level = Enter(1);
        EngineHost.Run(1f);
        Monster first = level.MonsterList[0];
        Assert.Single(Runes(first));
        Draw(Runes(first)[0]);
        EngineHost.Run(1f);
        Assert.True(first.IsDie && first.IsKilled);
        Assert.DoesNotContain(first, level.MonsterList);
        Assert.Equal(1, World.Get<int>(level, "getScore"));
        Assert.True(World.Get<int>(level, "getGold") > 0);
        Assert.Empty(EngineHost.Exceptions);
    }

    [Fact]
    public void CastleDamageEndsTheLevelInDefeat()
    {
        Enter(1);
        GamePlayer castle = GameObject.FindGameObjectWithTag("Player").GetComponent<GamePlayer>();
        Assert.Equal(3, castle.HP);
        while (castle.HP == 3 && Time.time < 30f) EngineHost.Step();
        // The loop stops at 30 s. If nothing reaches the castle by then, HP is still 3 and this
        // fails instead of hanging.
        Assert.Equal(2, castle.HP);
        Assert.True(World.Shown("Canvas/GamePlaying/levelstar/star2") && !World.Shown("Canvas/GamePlaying/levelstar/star3"));
        EngineHost.Run(12f);
        Assert.Equal(0, castle.HP);
        Assert.True(World.Shown("Canvas/FailPanel"));
        Assert.False(World.Shown("Canvas/WinPanelBg"));
        Assert.False(DCGesture.instance.isGestureEnable);
        Assert.Empty(EngineHost.Exceptions);
    }

    [Fact]
    public void ClearingEveryWaveWinsAndUnlocksTheNextLevel()
    {
        LevelMain level = Enter(1);
        while (!World.Shown("Canvas/WinPanelBg") && !World.Shown("Canvas/FailPanel") && Time.time < 60f)
        {
            Monster next = level.MonsterList.Where(m => m.gameObject.activeSelf && Runes(m).Count > 0).OrderBy(m => m.transform.position.x).FirstOrDefault();
            // Only a monster left of x 8.5 is drawn. Otherwise time moves on 0.2 s, so every pass
            // advances, and the 60 s cap always ends the loop.
            if (next != null && next.transform.position.x < 8.5f) Draw(Runes(next)[0]);
            else EngineHost.Run(0.2f);
        }
        Assert.True(World.Shown("Canvas/WinPanelBg"));
        XmlHelper save = XmlHelper.GetInstance();
        save.ReadeConfigFile();
        Assert.True(save.dic_levelInfo["level1"].clear);
        Assert.Equal(3, save.dic_levelInfo["level1"].star);
        Assert.Equal(2001, save.Level);
        Assert.Empty(EngineHost.Exceptions);
    }

    // Sub-level 1-2 replayed from the same seed and lost twice to the same rune: the save's exceptrune holds its number,
    // and the next play's monsters carry the dash (rune 1) in its place.
    [Fact]
    public void RuneLostToTwiceInARowIsLeftOutOfTheNextPlay()
    {
        const int seed = 1;
        World.Start();
        UnityEngine.Object.Instantiate(Resources.Load("OtherPrefabs/MSDK")).name = "MSDK";
        var lost = new List<string>();
        for (int play = 0; play < 3; play++)
        {
            // The seed is set again before each play, so all three plays meet the same monsters.
            // The equal first two losses depend on this.
            UnityEngine.Random.InitState(seed);
            LevelMain level = World.OpenLevel(1004);
            GamePlayer castle = UnityEngine.Object.FindObjectOfType<GamePlayer>();
            castle.OnEventGameOver += m => lost.Add(m.RuneList[0].RuneType);
            // The limit is 45 * 120 steps, about two minutes at 45 steps a second. On the third
            // play the wait also ends once a monster carries the twice-lost rune; the HP check
            // then fails, so the rune showing up fails the test.
            World.StepUntil(() => castle.HP == 0 || (play == 2 && level.MonsterList.Any(m => Runes(m).Contains(lost[0]))), 45 * 120);
            Assert.Equal(0, castle.HP);
        }
        Assert.Equal(lost[0], lost[1]);
        // The dash replaces the left-out rune, so it cannot be the rune that is left out.
        Assert.NotEqual("10001", lost[0]);
        World.Save.ReadeConfigFile();
        // The save keeps the rune id less 10000: "10003" is stored as 3.
        Assert.Equal(int.Parse(lost[0]) - 10000, World.Save.exceptRune);
        Assert.Empty(EngineHost.Exceptions);
    }
}
