// Stand-in for Tencent MSDK's WGPlatform: signs in to a local account of the asked platform and answers shares as done, through MsdkEvent on a later frame.
using PluginStandIns;

namespace Msdk
{
    public class WGPlatform
    {
        // Open ids are "qq_" / "wx_" / "yk_" + this.
        const string LocalId = "localplayer";

        public static WGPlatform Instance { get; } = new WGPlatform();

        public void Init()
        {
        }

        public void WGSetPermission(int permissions)
        {
        }

        // Answers through MsdkEvent.LoginEvent with an account of that platform (with platform None: nobody signed in).
        public void WGLogin(ePlatform platform)
        {
            LoginRet ret = platform == ePlatform.ePlatform_None ? Nobody() : MakeAccount(platform);
            if (platform != ePlatform.ePlatform_None)
                PluginAnswers.Current.loginRecord = ret;
            PluginAnswers.Later(() => MsdkEvent.Instance.RaiseLogin(ret));
        }

        public void WGQrCodeLogin(ePlatform platform)
        {
            WGLogin(platform);
        }

        public void WGLogout()
        {
            PluginAnswers.Current.loginRecord = null;
        }

        // The logged-in account; when nobody is, a record with flag != Succ, platform None and an empty open id.
        public LoginRet WGGetLoginRecord()
        {
            return PluginAnswers.Current.loginRecord ?? Nobody();
        }

        static LoginRet Nobody()
        {
            LoginRet none = new LoginRet();
            none.flag = -1;
            none.platform = (int)ePlatform.ePlatform_None;
            return none;
        }

        // There is no other account waiting (no wake-up), so there is nothing to switch to.
        public bool WGSwitchUser(bool flag)
        {
            return false;
        }

        public bool WGIsPlatformInstalled(ePlatform platform)
        {
            return true;
        }

        public void WGSendToQQWithPhoto(eQQScene scene, string imgFilePath)
        {
            AnswerShare();
        }

        public void WGSendToWeixinWithPhoto(eWechatScene scene, string mediaTagName, byte[] imgData, int imgDataLen,
            string messageExt, string messageAction)
        {
            AnswerShare();
        }

        static void AnswerShare()
        {
            ShareRet ret = new ShareRet();
            ret.flag = (int)eFlag.Succ;
            PluginAnswers.Later(() => MsdkEvent.Instance.RaiseShare(ret));
        }

        static LoginRet MakeAccount(ePlatform platform)
        {
            string prefix;
            switch (platform)
            {
                case ePlatform.ePlatform_QQ: prefix = "qq"; break;
                case ePlatform.ePlatform_Weixin: prefix = "wx"; break;
                default: prefix = "yk"; break;
            }
            LoginRet ret = new LoginRet();
            ret.flag = (int)eFlag.Succ;
            ret.platform = (int)platform;
            ret.open_id = prefix + "_" + LocalId;
            ret.user_id = ret.open_id;
            ret.pf = prefix + "-android-local";
            ret.pf_key = prefix + "_pfkey_" + LocalId;
            if (platform == ePlatform.ePlatform_QQ)
                ret.token[(int)eTokenType.eToken_QQ_Access] = "qq_access_" + LocalId;
            else if (platform == ePlatform.ePlatform_Weixin)
                ret.token[(int)eTokenType.eToken_WX_AccessToken] = "wx_access_" + LocalId;
            return ret;
        }
    }
}
