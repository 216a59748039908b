// Stand-in for Tencent MSDK's ShareRet: the result of a share (flag 0 = shared).
namespace Msdk
{
    public class ShareRet
    {
        public int flag;
    }
}
