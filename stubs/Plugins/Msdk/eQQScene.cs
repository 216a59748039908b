// Stand-in for Tencent MSDK's eQQScene: where a QQ photo share goes.
namespace Msdk
{
    public enum eQQScene
    {
        QQScene_Session = 0,
        QQScene_QZone = 1
    }
}
