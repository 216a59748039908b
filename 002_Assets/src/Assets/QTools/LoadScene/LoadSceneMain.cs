/*
 * Loads a chosen level's configuration and resources, then switches scene. Start hides the gear
 * and log text and arms a timer; Update then calls LoadScene once, which reports the level opening
 * over HTTP, resets the global speed and starts LoadLevelConfig. That coroutine picks the level
 * object and index, reads common config, and loads words only for levels not yet cleared. It then
 * loads monster, mode and boss config for the index, plus runes, prefabs, audio and pets, writing
 * each step to logText, before loading a scene chosen from the index. The static SceneNumber and
 * SceneLevel must be set before this object starts, and pause and quit events report online state
 * and forward to the SDK.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using QFramework;

/// <summary>
/// 加载关卡配置与资源后切换场景
/// </summary>
public class LoadSceneMain : MonoBehaviour {
	//声明静态变量来存　"所要加载的场景名"
	public static string SceneNumber;
    /// <summary>
    /// Numeric level used as the load index; 1000 or more selects the shared day and night scenes.
    /// </summary>
    public static int SceneLevel;
    private AsyncOperation asyn;

    public GameObject gearObj;
    public UnityEngine.UI.Text logText;

    /// <summary>
    /// Set in Awake with no check, so the last instance to wake is the one held.
    /// </summary>
    public static LoadSceneMain instance;
    public bool isStartLoad;


    /// <summary>
    /// -1 means the timer is idle; Start sets it to 0 to arm it.
    /// </summary>
    private float StartTime = -1;
    /// <summary>
    /// Delay in seconds before loading; at 0 the load runs on the first Update in which any time
    /// has passed.
    /// </summary>
    private float ADTime = 0;

    public Dictionary<int, ModeConfig> dicMode = new Dictionary<int, ModeConfig>();

    public struct ModeConfig
    {
        public int bo;
        public int MonsterID;
        public float Delay;
        public float Speed;
    }

    void Awake()
    {
        instance = this;
        isStartLoad = false;
    }

	void Start ()
    {
        // Gear and log text are optional and hidden at start only when assigned.
        if (gearObj)
        {
            gearObj.gameObject.SetActive(false);
        }

        if (logText)
        {
            logText.gameObject.SetActive(false);
        }

        StartTime = 0;
	}

	void Update () 
    {
        if (StartTime >= 0)
        {
            StartTime += Time.deltaTime;
            if (StartTime > ADTime + 0)
            {
                // Example: with ADTime 0, StartTime becomes -100, which is negative, so this block
                // and LoadScene never run again.
                StartTime = -ADTime - 100;
            LoadScene();
            }
            
        }
	}

    /// <summary>
    /// 加载场景
    /// </summary>
    void LoadScene()
    {

        // Reports the opened level with the SDK openid and the stored user id before any loading
        // starts.
        QSingleton<HttpOp>.Instance.HttpSendOpenLevel(SceneNumber, MSDKtest.Instance.Openid, XmlHelper.GetInstance().Userid);

        // Restores the global speed to 1 before the new level starts.
        TouchDotaConfig.allSpeed = 1f;
        StartCoroutine(LoadLevelConfig());
    }

    private IEnumerator LoadLevelConfig()
    {
        // All work runs synchronously inside the try, because C# cannot yield inside a try that
        // has a catch; the single yield comes after it.
        try
        {

        ShowLog("start load level config");
        int index = 0;
        // Names are compared exactly and case-sensitively, and only level0 is lower-case; an
        // unmatched name leaves index 0 and sets no level here.
        if (SceneNumber == "Level1")
        {
            TouchDotaConfig.SetCurrentLevel(Level1Main.GetInstance());
            index = 1;
        }
        else if (SceneNumber == "Level2")
        {
            TouchDotaConfig.SetCurrentLevel(Level2Main.GetInstance());
            index = 2;
        }
        else if (SceneNumber == "Level3")
        {
            TouchDotaConfig.SetCurrentLevel(Level3Main.GetInstance());
            index = 3;
        }
        else if (SceneNumber == "Level4")
        {
            TouchDotaConfig.SetCurrentLevel(Level4Main.GetInstance());
            index = 4;
        }
        else if (SceneNumber == "Level5")
        {
            TouchDotaConfig.SetCurrentLevel(Level5Main.GetInstance());
            index = 5;
        }
        else if (SceneNumber == "Level6")
        {
            TouchDotaConfig.SetCurrentLevel(Level6Main.GetInstance());
            index = 6;
        }
        else if (SceneNumber == "Level7")
        {
            TouchDotaConfig.SetCurrentLevel(Level7Main.GetInstance());
            index = 7;
        }
        else if (SceneNumber == "Level8")
        {
            TouchDotaConfig.SetCurrentLevel(Level8Main.GetInstance());
            index = 8;
        }
        else if (SceneNumber == "Level9")
        {
            TouchDotaConfig.SetCurrentLevel(Level9Main.GetInstance());
            index = 9;
        }
        else if (SceneNumber == "level0")
        {
            TouchDotaConfig.SetCurrentLevel(Level0Main.GetInstance());
            index = 0;
        }

        // Whatever matched above, the level object and index used from here on come from LevelSub
        // and SceneLevel.
        TouchDotaConfig.SetCurrentLevel(LevelSub.GetInstance());
        index = SceneLevel;



        ShowLog("load config");
        // Common config is read before the level info lookup below uses it.
        XmlHelper.GetInstance().ReadeConfigFile();//先读取通用配置

        // Lookup key is the lower-cased scene name; word textures load only when the level is not
        // marked clear.
        if (!XmlHelper.GetInstance().dic_levelInfo[SceneNumber.ToLower()].clear)
        {
            ShowLog("load words");
            GameResourse.GetInstance().LoadWordTexture();//对于单词
        }



        ShowLog("load levelmonster");
        // index selects which level's monster, mode and boss files are read.
        GameResourse.GetInstance().LoadLevelMonsterOutConfigFile(index);//然后加载怪物

        ShowLog("load levelmode");
        GameResourse.GetInstance().LoadLevelModeOutConfigFile(index);   //加载模式config
        ShowLog("load levelboss");
        GameResourse.GetInstance().LoadLevelBossOutConfigFile(index);   //加载boss config
        ShowLog("load runetexture");
        GameResourse.GetInstance().ReadRuneTextureObj();                //加载符文配置
        ShowLog("load monster prefabs");
        GameResourse.GetInstance().LoadMonsterPrefabs();                //对于怪物与英雄加载其贴图
        ShowLog("load effectprefabs");
        GameResourse.GetInstance().LoadEffectPrefabs();                 //加载战斗特效prefabs
        ShowLog("load uieffectprefabs");
        GameResourse.GetInstance().LoadUIEffectPrefabs();               //加载UI特效prefab
        ShowLog("load audioresources");
        GameResourse.GetInstance().LoadAudioResourses();                //加载声音
        ShowLog("load petsprefabs");
        GameResourse.GetInstance().LoadPetsPrefabs();                   //加载宠物的prefabs

        ShowLog("load over");
        // Recorded so other code can tell which level's resources are loaded.
        GameResourse.loadedLevel = index;
        TouchDotaConfig.CurLevel = index;

        // Below 1000 the scene named SceneNumber loads; from 1000 up, parity picks the scene, so
        // 1001 is odd and gives LevelDay with day type, while 1002 gives LevelNight with night
        // type.
        if (index < 1000)
            UnityEngine.SceneManagement.SceneManager.LoadScene(SceneNumber);
        else
        {
            if(index % 2 == 1)
            {
                TouchDotaConfig.CurLevelType = LevelMain.LevelType.day;
                UnityEngine.SceneManagement.SceneManager.LoadScene("LevelDay");
            }
            else
            {
                TouchDotaConfig.CurLevelType = LevelMain.LevelType.night;
                UnityEngine.SceneManagement.SceneManager.LoadScene("LevelNight");
            }
        }
        }
        catch (System.Exception ex)
        {
            // Any failure ends loading without a scene change, and the exception text is shown in
            // logText.
            ShowLog(ex.ToString());
        }
        yield return 1;
    }

    /// <summary>
    /// Does nothing when no log text is assigned.
    /// </summary>
    private void ShowLog(string str)
    {
        if (logText != null)
        {
            logText.text = str;
        }
    }

    /// <summary>
    /// Runs the same steps as LoadLevelConfig but without the try, logging to the console, keeping
    /// the index from the name match and always loading the scene named SceneNumber.
    /// </summary>
    private IEnumerator LoadLevelConfig_V103 ()
    {
        int index = 0;
        if (SceneNumber == "Level1")
        {
            TouchDotaConfig.SetCurrentLevel(Level1Main.GetInstance());
            index = 1;
        }
        else if (SceneNumber == "Level2")
        {
            TouchDotaConfig.SetCurrentLevel(Level2Main.GetInstance());
            index = 2;
        }
        else if (SceneNumber == "Level3")
        {
            TouchDotaConfig.SetCurrentLevel(Level3Main.GetInstance());
            index = 3;
        }
        else if (SceneNumber == "Level4")
        {
            TouchDotaConfig.SetCurrentLevel(Level4Main.GetInstance());
            index = 4;
        }
        else if (SceneNumber == "Level5")
        {
            TouchDotaConfig.SetCurrentLevel(Level5Main.GetInstance());
            index = 5;
        }
        else if (SceneNumber == "Level6")
        {
            TouchDotaConfig.SetCurrentLevel(Level6Main.GetInstance());
            index = 6;
        }
        else if (SceneNumber == "Level7")
        {
            TouchDotaConfig.SetCurrentLevel(Level7Main.GetInstance());
            index = 7;
        }
        else if (SceneNumber == "Level8")
        {
            TouchDotaConfig.SetCurrentLevel(Level8Main.GetInstance());
            index = 8;
        }
        else if (SceneNumber == "Level9")
        {
            TouchDotaConfig.SetCurrentLevel(Level9Main.GetInstance());
            index = 9;
        }
        else if (SceneNumber == "level0")
        {
            TouchDotaConfig.SetCurrentLevel(Level0Main.GetInstance());
            index = 0;
        }



        Debug.Log("load config");
        XmlHelper.GetInstance().ReadeConfigFile();//先读取通用配置

        if(!XmlHelper.GetInstance().dic_levelInfo[SceneNumber.ToLower()].clear)
        {
            Debug.Log("load words");
            GameResourse.GetInstance().LoadWordTexture();//对于单词
        }


        
        Debug.Log("load levelmonster");
        GameResourse.GetInstance().LoadLevelMonsterOutConfigFile(index);//然后加载怪物
        Debug.Log("load levelmode");
        GameResourse.GetInstance().LoadLevelModeOutConfigFile(index);   //加载模式config
        Debug.Log("load levelboss");
        GameResourse.GetInstance().LoadLevelBossOutConfigFile(index);   //加载boss config
        Debug.Log("load runetexture");
        GameResourse.GetInstance().ReadRuneTextureObj();                //加载符文配置
        Debug.Log("load monster prefabs");
        GameResourse.GetInstance().LoadMonsterPrefabs();                //对于怪物与英雄加载其贴图
        Debug.Log("load effectprefabs");
        GameResourse.GetInstance().LoadEffectPrefabs();                 //加载战斗特效prefabs
        Debug.Log("load uieffectprefabs");
        GameResourse.GetInstance().LoadUIEffectPrefabs();               //加载UI特效prefab
        Debug.Log("load audioresources");
        GameResourse.GetInstance().LoadAudioResourses();                //加载声音
        Debug.Log("load petsprefabs");
        GameResourse.GetInstance().LoadPetsPrefabs();                          //加载宠物的prefabs

        Debug.Log("load over");
        GameResourse.loadedLevel = index;
        UnityEngine.SceneManagement.SceneManager.LoadScene(SceneNumber);
        yield return 1;
    }

    void OnApplicationQuit()
    {
        // Forwards the quit to the SDK wrapper.
        MSDKtest.Instance.UnityDestroy();

    }

    void OnApplicationPause(bool bPause) {


        // Losing focus reports the player offline and pauses the SDK; regaining it reports online
        // and resumes.
        if (bPause) {
 
            Debug.Log("OnApplicationPause True.Means game lose focus");

            QSingleton<HttpOp>.Instance.HttpSendOffLine(MSDKtest.Instance.Openid, XmlHelper.GetInstance().Userid);
            MSDKtest.Instance.UnityPause();
        }
 
        else {
 
            Debug.Log("OnApplicationPause False.Means game get focus");
            QSingleton<HttpOp>.Instance.HttpSendOnLine(MSDKtest.Instance.Openid, XmlHelper.GetInstance().Userid);
            MSDKtest.Instance.UnityResume();
        }
    }
}
