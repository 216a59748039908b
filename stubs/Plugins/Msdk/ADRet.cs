// Stand-in for Tencent MSDK's ADRet: only named by the first commit's msdk.cs delegates; no member is used.
namespace Msdk
{
    public class ADRet
    {
    }
}
