// Stand-in for Tencent MSDK's ePlatform (values written from the game's calls: None is the default, platforms lie in 1..5).
namespace Msdk
{
    public enum ePlatform
    {
        ePlatform_None = 0,
        ePlatform_Weixin = 1,
        ePlatform_QQ = 2,
        ePlatform_Guest = 3
    }
}
