// Stand-in for Tencent MSDK's MsdkEvent: the events through which login, wake-up and share results reach the game.
using System;
using PluginStandIns;

namespace Msdk
{
    public class MsdkEvent
    {
        public event Action<LoginRet> LoginEvent;
        // Nothing launches the game from QQ / WeChat here, so no wake-up is ever reported.
#pragma warning disable 67
        public event Action<WakeupRet> WakeupEvent;
#pragma warning restore 67
        public event Action<ShareRet> ShareEvent;

        // One per world: a fresh engine world starts without the old scene's listeners.
        public static MsdkEvent Instance
        {
            get { return PluginAnswers.Current.msdkEvent ?? (PluginAnswers.Current.msdkEvent = new MsdkEvent()); }
        }

        internal void RaiseLogin(LoginRet ret)
        {
            LoginEvent?.Invoke(ret);
        }

        internal void RaiseShare(ShareRet ret)
        {
            ShareEvent?.Invoke(ret);
        }
    }
}
