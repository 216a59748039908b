// Stand-in for Tencent MSDK's GroupRet: only named by the first commit's msdk.cs delegates; no member is used.
namespace Msdk
{
    public class GroupRet
    {
    }
}
