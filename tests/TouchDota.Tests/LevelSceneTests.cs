using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class LevelSceneTests
{
    [Fact]
    public void Level1OpensThroughLoadingAndSpawnsItsWaves()
    {
        LevelMain level = World.EnterLevel(1);
        Assert.Equal("Level1", World.Scene);
        List<Monster> monsters = level.MonsterList;
        int first = monsters.Count;
        EngineHost.Run(4f);
        Assert.True(first > 0 && monsters.Count > first);
        Assert.All(monsters, m => Assert.True(GameResourse.GetInstance().dicMonsterPrefabs.ContainsKey(m.name)));
        Assert.Empty(EngineHost.Exceptions);
    }
}
