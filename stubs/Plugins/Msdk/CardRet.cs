// Stand-in for Tencent MSDK's CardRet: only named by the first commit's msdk.cs delegates; no member is used.
namespace Msdk
{
    public class CardRet
    {
    }
}
