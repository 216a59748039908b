/*
 * Static fields hold state shared across scenes for the life of the process, such as level names,
 * login flags, sound and speed settings, the current level type and the level in play. Nothing
 * here writes these values to storage.
 */
using System;

public class TouchDotaConfig
{
    public static string SceneName1 = "Level1";
    public static string UnlimitedLevel = "UnlimitedLevel";
    public static string preLevelName;
    public static string currentLevelName;
    public static bool isGameOpened; // 启动游戏

    public static bool isLogined; // 判断是否登录了
    public static bool isLoginFromWechat;//判断是否为微信登陆
    public static bool isCreateMSDKObj;

    public static bool isMusicOn = true;
    public static float allSpeed = 1f;

    private static LevelMain CurrentLevel;
    /// <summary>
    /// 当前关卡类型
    /// </summary>
    public static LevelMain.LevelType CurLevelType;

    /// <summary>
    /// 无限闯关次数
    /// </summary>
    public static int unlimitedCount = 1;

    /// <summary>
    ///  是否已经显示过登陆界面的弹出广告
    /// </summary>
    public static bool isLoginADShowed;

    /// <summary>
    /// App Store id
    /// </summary>
    public static readonly String IOS_appId = "APP_STORE_ID_PLACEHOLDER";

    //Level index
    public static int CurLevel = 1003;
    /// <summary>
    /// Stores the argument even when it is null, which clears the previous level. The return value
    /// reports whether a level is now set.
    /// </summary>
    public static bool SetCurrentLevel(LevelMain curLevel)
    {
        CurrentLevel = curLevel;

        if (CurrentLevel == null)
        {
            return false;
        }

        return true;
    }

    public static LevelMain GetCurrentLevel()
    {
        return CurrentLevel;
    }

}
