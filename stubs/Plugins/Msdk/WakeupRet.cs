// Stand-in for Tencent MSDK's WakeupRet: what a launch from QQ / WeChat reports (the stand-in never launches the game that way).
namespace Msdk
{
    public class WakeupRet
    {
        public int flag;
        public string desc;
        public int platform;
        public string open_id;
        public string messageExt;
    }
}
