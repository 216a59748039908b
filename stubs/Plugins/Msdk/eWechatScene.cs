// Stand-in for Tencent MSDK's eWechatScene: where a WeChat photo share goes.
namespace Msdk
{
    public enum eWechatScene
    {
        WechatScene_Session = 0,
        WechatScene_Timeline = 1
    }
}
