// The host example: builds the scenes Unity would load, runs frames on game time and passes the player's actions,
// read one a line from standard input (see README).
using System;
using System.IO;
using UnityEngine;

public static class Program
{
    public static int Main(string[] args)
    {
        string save = Path.Combine(Path.GetTempPath(), "touchdota-save");
        RuntimePlatform platform = RuntimePlatform.Android;
        string scene = "LevelEnter";
        for (int i = 0; i + 1 < args.Length; i += 2)
        {
            if (args[i] == "--save") save = args[i + 1];
            else if (args[i] == "--scene") scene = args[i + 1];
            else if (args[i] == "--platform") platform = (RuntimePlatform)Enum.Parse(typeof(RuntimePlatform), args[i + 1]);
        }
        Directory.CreateDirectory(save);
        SceneTable.Register();
        EngineHost.Reset(Path.GetFullPath(save), platform);
        EngineHost.SceneLoaded += name => Console.WriteLine("[scene] " + name);
        EngineHost.LoadScene(scene);
        string line;
        while (!EngineHost.QuitRequested && (line = Console.ReadLine()) != null)
        {
            line = line.Trim();
            if (line.Length == 0 || line.StartsWith("#")) continue;
            try { if (!Commands.Run(line)) break; }
            catch (Exception e) { Console.WriteLine("[host] " + e.GetType().Name + ": " + e.Message); }
        }
        return 0;
    }
}
