// Stand-in for Tencent MSDK's eTokenType: the two access tokens the game asks LoginRet for.
namespace Msdk
{
    public enum eTokenType
    {
        eToken_QQ_Access = 1,
        eToken_WX_AccessToken = 2
    }
}
