using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class LevelSceneTests
{
    [Fact]
    public void Level1OpensThroughLoadingAndSpawnsItsWaves()
    {
        World.Start();
        UnityEngine.Object.Instantiate(Resources.Load("OtherPrefabs/MSDK")).name = "MSDK";
        LoadSceneMain.SceneNumber = "Level1";
        LoadSceneMain.SceneLevel = 1;
        EngineHost.LoadScene("LevelLoading");
        EngineHost.Run(1.5f);
        Assert.Equal("Level1", SceneManager.GetActiveScene().name);
        List<Monster> monsters = TouchDotaConfig.GetCurrentLevel().MonsterList;
        int first = monsters.Count;
        EngineHost.Run(4f);
        Assert.True(first > 0 && monsters.Count > first);
        Assert.All(monsters, m => Assert.True(GameResourse.GetInstance().dicMonsterPrefabs.ContainsKey(m.name)));
        Assert.Empty(EngineHost.Exceptions);
    }
}
