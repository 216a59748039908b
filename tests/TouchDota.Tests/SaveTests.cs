/*
 * Checks that a first start writes the default save file to the returned directory and that
 * reading it back gives zero gold, level 1003 and only the archer unlocked.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class SaveTests
{
    [Fact]
    public void FirstStartWritesTheDefaultSaveAndReadsItBack()
    {
        string dir = World.Start();
        XmlHelper save = XmlHelper.GetInstance();
        Assert.True(File.Exists(Path.Combine(dir, "PlayerData_yk.yy")));
        save.ReadeConfigFile();
        Assert.Equal(0, save.Golds);
        Assert.Equal(1003, save.Level);
        Assert.True(save.dic_HeroInfo["archer"].exit);
        Assert.False(save.dic_HeroInfo["saber"].exit);
    }
}
