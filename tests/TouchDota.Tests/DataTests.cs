using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

// The shipped data (tables and prefabs) as the loading screen and the battle code read them.
public class DataTests
{
    static GameResourse Res { get { return GameResourse.GetInstance(); } }

    // The 46 levels the select screen offers: endless 0, story 1..9, sub-levels c001..c004.
    public static IEnumerable<object[]> Levels()
    {
        var all = new List<int> { 0 };
        for (int c = 1; c <= 9; c++) all.Add(c);
        // Sub-level s of story c is c * 1000 + s: 3002 is story 3's second.
        for (int c = 1; c <= 9; c++) for (int s = 1; s <= 4; s++) all.Add(c * 1000 + s);
        return all.Select(n => new object[] { n });
    }

    static bool IsProjectScript(MonoBehaviour m) { return m.GetType().Assembly == typeof(Monster).Assembly; }

    // Each level's tables as LoadSceneMain reads them: waves 1..K, ids in the monster or boss table, names in monab,
    // runes among the gesture ids; bosses that read a table of their own (kulouwang, daxingxing, sishen,
    // bianxingjingang) find it for that level, with its ids in the level's tables.
    [Fact]
    public void EveryLevelsTablesHoldWhatTheBattleCodeReads()
    {
        World.Start();
        Res.LoadMonsterPrefabs();
        foreach (int n in Levels().Select(o => (int)o[0]))
        {
            LoadSceneMain.SceneLevel = n; GameResourse.loadedLevel = n; TouchDotaConfig.CurLevel = n;
            Res.LoadLevelMonsterOutConfigFile(n);
            Res.LoadLevelModeOutConfigFile(n);
            Res.LoadLevelBossOutConfigFile(n);
            // Endless (0) reads dicUnMode, several monster ids per wave; story levels read
            // dicMode, one id per wave.
            List<int> bo = n == 0 ? Res.dicUnMode.Keys.ToList() : Res.dicMode.Keys.ToList();
            List<int> ids = n == 0 ? Res.dicUnMode.Values.SelectMany(c => c.MonsterID).ToList() : Res.dicMode.Values.Select(c => c.MonsterID).ToList();
            // Waves must be numbered exactly 1..K: {1, 2, 4} fails, as does an empty table.
            Assert.True(bo.Count > 0 && bo.OrderBy(b => b).SequenceEqual(Enumerable.Range(1, bo.Count)), "level" + n + " bo");
            // ToDictionary throws on a repeated MonsterID, so an id in both the monster and boss
            // tables fails the test.
            var names = Res.dicMonster.Values.Select(m => new { m.MonsterID, m.MonsterName, m.Symbols })
                .Concat(Res.dicBoss.Values.Select(m => new { m.MonsterID, m.MonsterName, m.Symbols })).ToDictionary(m => m.MonsterID);
            foreach (int id in ids) Assert.True(names.ContainsKey(id), "level" + n + " monster " + id);
            foreach (var m in names.Values)
            {
                Assert.True(Res.dicMonsterPrefabs.ContainsKey(m.MonsterName), "level" + n + " name " + m.MonsterName);
                Assert.All(m.Symbols, s => Assert.InRange(s, 1, 14));
            }
            // These lookups cannot miss after the asserts above; only monsters with one of the
            // four boss scripts read a table.
            foreach (GameObject boss in ids.Distinct().Select(id => Res.dicMonsterPrefabs[names[id].MonsterName]))
            {
                int[] called = null;
                if (boss.GetComponent<Boss_kulouwang>()) { Res.LoadBoss_KulouwangConfigFile(n); called = Res.boss_KulouwangConfig.MonsterIDs; }
                if (boss.GetComponent<Boss_daxingxing>()) { Res.LoadBoss_DaxingxingConfigFile(n); called = Res.boss_DaxingxingConfig.MonsterIDs; }
                if (boss.GetComponent<Boss_sishen>()) { Res.LoadBoss_SishenConfigFile(n); called = Res.boss_SishenConfig.MonsterIDs; }
                if (boss.GetComponent<Boss_bianxingjingang>())
                {
                    Res.LoadBoss_Bianxingjingang(n);
                    Assert.True(new[] { "1hummer", "1daodan", "1saw" }.All(Res.dicBossBXJG.ContainsKey), "level" + n + " bianxingjingang");
                    called = Res.dicBossBXJG.Values.SelectMany(c => c.MonsterIDs).ToArray();
                }
                if (called != null) Assert.True(called.Length > 0 && called.All(names.ContainsKey), "level" + n + " " + boss.name + " table");
            }
        }
        Assert.Empty(EngineHost.Exceptions);
    }

    // Each level through the loading screen, as the select screen starts it: its scene opens and plays a second.
    [Theory]
    [MemberData(nameof(Levels))]
    public void LoadingScreenOpensEveryLevelsScene(int n)
    {
        World.EnterLevel(n, seconds: 0);
        // n % 2 is the sub-level's parity, as c * 1000 is even: 3001 and 3003 open LevelDay, 3002
        // and 3004 LevelNight.
        string scene = n < 1000 ? "Level" + n : n % 2 == 1 ? "LevelDay" : "LevelNight";
        // If the scene has not switched within 10 frames, the next assert reports the one reached.
        for (int f = 0; f < 10 && World.Scene != scene; f++) EngineHost.Step();
        Assert.Equal(scene, World.Scene);
        EngineHost.Run(1f);
        Assert.Equal(n, TouchDotaConfig.GetCurrentLevel().currentLevel);
        Assert.Empty(EngineHost.Exceptions);
    }

    // Every prefab of the bundles and the Resources prefabs the code loads carries project scripts; monsters carry
    // Monster and a Quad0 with Rune; every name the code takes from the pool is in the bundle of its PrefabType.
    [Fact]
    public void EveryPrefabComesUpWithItsScriptsAndEveryPooledNameExists()
    {
        World.Start();
        Res.LoadMonsterPrefabs(); Res.LoadEffectPrefabs(); Res.LoadUIEffectPrefabs(); Res.LoadPetsPrefabs();
        var bundles = new Dictionary<string, Dictionary<string, GameObject>>
        {
            { "Monster", Res.dicMonsterPrefabs }, { "Effect", Res.dicEffectPrefabs }, { "UIEffect", Res.dicUIEffect }, { "Pets", Res.dicPets }
        };
        string ab = Path.Combine(Application.dataPath, "StreamingAssets/AB/Android/");
        // Zip pairs by position: these folders must stay in the dictionary's order, monab with
        // Monster through petab with Pets.
        foreach (var b in new[] { "monab", "effectab", "uieffectab", "petab" }.Zip(bundles.Values))
            Assert.Equal(Directory.GetFiles(ab + b.First, "*.prefab").Length, b.Second.Count);
        // The filter below keeps null entries, so a prefab that failed to load fails the assert
        // instead of dropping out.
        var resources = new[] { "Hero/Archer", "Hero/Caster", "Hero/Robot", "Hero/Saber", "OtherPrefabs/MSDK" }.Select(p => Resources.Load<GameObject>(p));
        // flyEffect_* are bare particles that FlyRune parents, shows and returns itself.
        foreach (GameObject p in bundles.Values.SelectMany(d => d.Values).Concat(resources).Where(p => p == null || !p.name.StartsWith("flyEffect_")))
            Assert.True(p != null && p.GetComponentsInChildren<MonoBehaviour>(true).Any(IsProjectScript), p + " has no script");
        Assert.All(Res.dicPets.Values, p => Assert.NotNull(p.GetComponent<Pets>()));
        // Only the four heroes, each carrying a Hero subclass named after it: Archer carries
        // Hero_Archer.
        Assert.All(resources.Take(4), h => Assert.Equal("Hero_" + h.name, h.GetComponent<Hero>().GetType().Name));
        foreach (GameObject m in Res.dicMonsterPrefabs.Values)
            Assert.True(m.GetComponent<Monster>() && m.transform.Find("Quad0") && m.transform.Find("Quad0").GetComponent<Rune>(), m.name);
        // Monster.BoomGold (Monster.cs:291, the only call asking for "jinbi" as a Monster) has no caller.
        string src = Path.GetFullPath(Path.Combine(Application.dataPath, "../.."));
        foreach (string file in Directory.GetFiles(src, "*.cs", SearchOption.AllDirectories))
            foreach (Match m in Regex.Matches(File.ReadAllText(file), "GetObject\\(\"([^\"]+)\"[^;]*?PrefabType\\.(\\w+)"))
                if (!(m.Groups[1].Value == "jinbi" && file.EndsWith("Monster.cs")))
                    Assert.True(bundles[m.Groups[2].Value].ContainsKey(m.Groups[1].Value), m.Value + " in " + file);
        Assert.Empty(EngineHost.Exceptions);
    }
}
