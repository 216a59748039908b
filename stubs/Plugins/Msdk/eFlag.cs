// Stand-in for Tencent MSDK's eFlag: the SDK's values for success, cancel and not-installed; the other names get distinct stand-in values.
namespace Msdk
{
    public enum eFlag
    {
        Succ = 0,
        QQ_UserCancel = 1001,
        WX_NotInstall = 2000,
        WX_UserCancel = 2002,

        // Stand-in values (not the SDK's): only their names are used by the game.
        Wakeup_NeedQQ_LoginWhat = 9001,
        UrlLogin = 9002,
        Wakeup_DiffAccount = 9003,
        Wakeup_NeedLogin = 9004,
        Wakeup_NotAuth = 9005,
        Expired = 9006
    }
}
