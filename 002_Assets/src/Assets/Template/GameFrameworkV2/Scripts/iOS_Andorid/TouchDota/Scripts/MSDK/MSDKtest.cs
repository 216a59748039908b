/*
 * Connects the game to the MSDK login, wakeup and share platform, and to a Java-side payment and
 * ad layer that it reaches through static AndroidJavaClass calls. Awake stores the singleton and
 * subscribes ResuiltLogin, ResuiltWakeup and ResuiltShare to MsdkEvent. Start initialises
 * WGPlatform and the ad SDK and keeps the object alive across scene loads. Login either builds a
 * LoginRet itself (guest on Android, any platform in the Windows editor) or asks WGPlatform to log
 * in. ResuiltLogin then records the open id and runs InitPay, which in turn logs into the ad SDK.
 * The fields curPlatform, isAutoLogin, isLoginByWakeUp and isGo2Backgrounded are shared by the
 * callbacks and decide whether a failed or expired authorisation shows a dialog or sends the
 * player straight back to the LevelStart scene.
 */
using UnityEngine;
using Msdk;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Events;
using QFramework;

public class MSDKtest : MonoBehaviour
{
    /// <summary>
    /// Other classes cannot construct this with new; the instance reached through Instance is the
    /// component Unity creates, which Awake stores.
    /// </summary>
    private MSDKtest() { }

    private bool IsMidasInited = false;
    /// <summary>
    /// Guards LoginGameADSdk so that only its first call in this component's lifetime reaches the
    /// ad SDK and shows the floating ad; nothing in this class resets it.
    /// </summary>
    private bool isGameADSdkLogined = false;
    /// <summary>
    /// Holds the last payment init payload built by InitPay; BuyGoods and LoginGameADSdk declare
    /// locals of the same name that hide this field.
    /// </summary>
    private string json;
    private string currentOpenID = string.Empty;
    /// <summary>
    /// Platform last requested by Login(e) or reported by ResuiltLogin, which overwrites it after
    /// almost every login callback, failures included. CanPay, BuyGoods, ShareImg, GetCurPlatform
    /// and the different-account messages all branch on it.
    /// </summary>
    private ePlatform curPlatform;
    /// <summary>
    /// Set only by the parameterless Login; while true, a QQ or Weixin user cancel in ResuiltLogin
    /// logs out and reloads LevelStart, and that path clears it again.
    /// </summary>
    private bool isAutoLogin = false;
    private int i = 0;
    /// <summary>
    /// Result callback stored by ShareImg and invoked by ResuiltShare with "Success",
    /// "SuccessWechatTimeline", "Fail" or "Cancel"; a later ShareImg call with a null action keeps
    /// the earlier one.
    /// </summary>
    private System.Action<string> ResuiltShareAction;
    /// <summary>
    /// Set to the open id of each successful login; Start resets it to empty.
    /// </summary>
    public string Openid { private set; get; }
    private UnityAction SwitchAcountEvent;
    /// <summary>
    /// Set when DiffAcountYes falls back to Login; the next successful ResuiltLogin clears it and
    /// reloads LevelStart if another scene is active.
    /// </summary>
    private bool isSwitchAcount = false;

    /// <summary>
    /// Set by every wakeup callback whatever its flag, and cleared by UnityPause. While true,
    /// CanPay's dialog retries the login instead of logging out, and ResuiltLogin ignores an
    /// Expired result.
    /// </summary>
    private bool isLoginByWakeUp = false;
    /// <summary>
    /// Set by UnityPause; the next Expired login result that did not come from a wakeup is
    /// swallowed once and clears it.
    /// </summary>
    public bool isGo2Backgrounded = false;
    private bool isNeedShowAccount=false;

	void Awake()
    {
        // Whichever instance wakes last becomes the singleton; the dialog lambdas below call back
        // through Instance.
        _instance = this;
        // The handlers are attached here, before Start calls Init, so they are in place before
        // WGPlatform is initialised.
        MsdkEvent.Instance.LoginEvent += ResuiltLogin;
        MsdkEvent.Instance.WakeupEvent += ResuiltWakeup;
        MsdkEvent.Instance.ShareEvent += ResuiltShare;
        isSwitchAcount = false;
    }

    //初始化
    void Start()
    {
        // Init must come before any other WGPlatform call made by this class.
        WGPlatform.Instance.Init();//初始化Msdk,必须接入
        WGPlatform.Instance.WGSetPermission(0xFFFFFF);
        // Passes XmlHelper's packageVer to the Java ad SDK initialiser.
        InitGameADSdk();
        Debug.Log("openid：" + Openid);
        // The auto-property starts as null, so the log above prints no id; from here on it is an
        // empty string until a successful login sets it.
        Openid = string.Empty;
        // Many handlers call SceneManager.LoadScene; without this the object and its event
        // subscriptions would be destroyed on the first scene change.
        DontDestroyOnLoad(this.gameObject); //切换场景时不删除此节点
    }

    /// <summary>
    /// Logs in again with the last platform and marks the attempt as automatic, so a cancel returns
    /// the player to LevelStart. CanPay's dialog calls this after a wakeup login.
    /// </summary>
    public void Login()
    {
        isAutoLogin = true;
        Login(curPlatform);
    }

    //直接登陆，切换账号，授权过期需弹框确认后调起的登陆方式
    public void Login(ePlatform e)
    {
        // On Android a guest login skips the SDK: a LoginRet with flag 0 and the guest platform,
        // and no open id, goes straight to ResuiltLogin, which runs synchronously inside this
        // call.
        if (e == ePlatform.ePlatform_Guest && Application.platform == RuntimePlatform.Android)
        {
            LoginRet tempLoginRet = new LoginRet();
            tempLoginRet.flag = 0;
            tempLoginRet.platform = (int)ePlatform.ePlatform_Guest;
            ResuiltLogin(tempLoginRet);
        }
        else if (Application.platform == RuntimePlatform.WindowsEditor)
        {
            LoginRet loginRet = new LoginRet();
            loginRet.flag = 0;
            loginRet.platform = (int)ePlatform.ePlatform_Guest;
            if (e == ePlatform.ePlatform_Guest)
            {
                loginRet.open_id = "winplayer_yk";
                loginRet.user_id = "winplayer_yk";
            }
            else if (e == ePlatform.ePlatform_QQ)
            {
                loginRet.open_id = "winplayer_qq";
                loginRet.user_id = "winplayer_qq";
            }
            else if (e == ePlatform.ePlatform_Weixin)
            {
                loginRet.open_id = "winplayer_wx";
                loginRet.user_id = "winplayer_wx";
            }
            ResuiltLogin(loginRet);
        }
        else
        {
            // curPlatform is set before WGLogin so that code running before the asynchronous login
            // callback already sees the requested platform.
            curPlatform = e;
            WGPlatform.Instance.WGLogin(e);//按case 1就是按登陆方式登陆，case 2和default是SDK返回授权过期的情况使用
        }
    }

    //登出接口
    public void Logout()
    {
        WGPlatform.Instance.WGLogout();
        // Only the login flag is cleared; curPlatform and Openid keep their values.
        TouchDotaConfig.isLogined = false;
    }

    //判断token是否还有效，如果有效则开始支付，如果无效则弹框提示用户重新登录（或异账号弹框）
    public bool CanPay()
    {
        // A guest passes without any record. Any other platform needs a record with a non-empty
        // open id; for example, curPlatform QQ with a null record goes to the failure branch.
        LoginRet ret = WGPlatform.Instance.WGGetLoginRecord();
        if (curPlatform == ePlatform.ePlatform_Guest || (ret != null && ret.open_id != string.Empty))
        {
            Debug.Log("Guest can pay");
            return true;
        }
        else
        {
            Debug.Log("CanPay  用户未登陆或消息未初始化");
            // Outside LevelStart a dialog is shown and false is returned immediately. Inside
            // LevelStart a message is shown and the scene is reloaded.
            if (SceneManager.GetActiveScene().name != "LevelStart")
            {
                // This local hides the field of the same name. It copies isLoginByWakeUp when the
                // dialog is built, and the lambda uses that copy: true retries Login(), false logs
                // out and loads LevelStart.
                bool isAutoLogin = false;
                if (isLoginByWakeUp)
                {
                    isAutoLogin = true;
                }
                // FindGameObjectWithTag returns null when no active object is tagged Canvas, so
                // this line needs such an object in the scene.
                Transform trans = GameObject.FindGameObjectWithTag("Canvas").transform;
                GUIHelper.Instance.ShowBackLoginPanel(trans, "授权失败,请重新登陆", () => {
                    if (!isAutoLogin)
                    {
                        MSDKtest.Instance.Logout();
                        TouchDotaConfig.isLogined = false;
                        SceneManager.LoadScene("LevelStart");
                    }
                    else
                    {
                        MSDKtest.Instance.Login();
                    }
                });
                return false;
            }
            else
            {
                GUIHelper.Instance.DisplayText("登陆授权失败");
                TouchDotaConfig.isLogined = false;
                SceneManager.LoadScene("LevelStart");
            }
            return false;
        }
    }

    //购货接口
    public void BuyGoods(string productid, float money, string ObjName, string FunName, string FunValue)
    {
        // The record is read without a null check. The guest branch below then replaces the
        // identity fields taken from it.
        LoginRet ret = WGPlatform.Instance.WGGetLoginRecord();

        string payChanel = string.Empty;
        string openid = ret._open_id;
        string openkey = string.Empty;
        string sessionid = string.Empty;
        string sessiontype = string.Empty;
        string appid = string.Empty;
        string offerid = "<MIDAS_OFFER_ID>";
        string pf = ret.pf;
        string pfkey = ret.pf_key;
        // Product description comes from MoneyInfo using the product id.
        string describe = MoneyInfo.GetInstance().GetDescribe(productid);
        // The record's platform picks the token type and session names. Weixin and QQ are tested
        // first, so the guest branch runs only when the record is neither, even if curPlatform is
        // Guest.
        if (ret.platform == ((int)Msdk.ePlatform.ePlatform_Weixin))
        {
            appid = "<WX_APP_ID>";
            openkey = ret.GetTokenByType((int)Msdk.eTokenType.eToken_WX_AccessToken);
            sessionid = "hy_gameid";
            sessiontype = "wc_actoken";
            payChanel = "weixin";
        }
        else if (ret.platform == ((int)Msdk.ePlatform.ePlatform_QQ))
        {
            appid = "<QQ_APP_ID>";
            openkey = ret.GetTokenByType((int)Msdk.eTokenType.eToken_QQ_Access);
            sessionid = "openid";
            sessiontype = "kp_actoken";
            payChanel = "qq";
        }
        else if (curPlatform == ePlatform.ePlatform_Guest || (ret.platform == ((int)Msdk.ePlatform.ePlatform_Guest)))
        {
            openid = "<GUEST_ID>";
            openkey = "<GUEST_ID>";
            pf = "desktop_m_guest-2001-android-2011-melmelia";
            pfkey = "pfKey";
            sessionid = "hy_gameid";
            sessiontype = "st_dummy";
        }
        // Payload with single-quoted keys and values, built by concatenation; money is the only
        // unquoted value, and FunValue is not included. For example, a QQ record gives paychannel
        // "qq", sessionid "openid" and sessiontype "kp_actoken".
        string json = "{'channel':'" + "16" + "','paychannel':'" + payChanel + "','appid':'" + appid + "','productid':'" + productid + "','describe':'" + describe + "','money':" + money + ",'offerid':'" + offerid + "','openid':'" + openid + "','openkey':'" + openkey + "','sessionid':'" + sessionid + "','sessiontype':'" + sessiontype + "','pf':'" + pf + "','pfkey':'" + pfkey + "','callbackobj':'" + ObjName + "','callbackfun':'" + FunName + "'}";
        // Each call creates a new AndroidJavaClass, so this works only in an Android player.
        AndroidJavaClass jc = new AndroidJavaClass("com.ixmevex.main.YYMain");
        jc.CallStatic("yyPay", json);
    }

    //初始化计费模块
    void InitPay(LoginRet ret)
    {
        Debug.Log("Init Pay from MSDKTest begin,loging platform is:");
        Debug.Log(ret.platform.ToString());
        string offerid = "<MIDAS_OFFER_ID>";
        // These defaults are the Weixin values. A platform other than QQ, Weixin or guest sends no
        // yyInit, but still reaches LoginGameADSdk with "1", the Weixin app id and type 1.
        string PaymentChoice = "1";
        string AppId = "<WX_APP_ID>";
        int ChoiceType = 1;//0是QQ
        offerid = "<MIDAS_OFFER_ID>";

        if (ret.platform == ((int)Msdk.ePlatform.ePlatform_QQ))
        {

            PaymentChoice = "0";
            AppId = "<QQ_APP_ID>";
            ChoiceType = 0;
            string openid = ret._open_id;
            string openkey = ret.GetTokenByType((int)Msdk.eTokenType.eToken_QQ_Access);
            string sessionId = "openid";
            string sessionKey = "kp_actoken";
            string pfKey = ret.pf_key;
            string pf = ret.pf;
            // The appid and appkey literals are identical in all three branches; only the identity
            // and session fields differ by platform.
            json = "{'channel':'" + 16 + "','offerid':'" + offerid + "','openid':'" + openid + "','openkey':'" + openkey + "','sessionid':'" + sessionId + "','sessiontype':'" + sessionKey + "','pf':'" + pf + "','pfkey':'" + pfKey + "','appid':'1111','appkey':'222','callbackobj':'MSDK','callbackfun':'AndroidCallBack'}";
            AndroidJavaClass jc = new AndroidJavaClass("com.ixmevex.main.YYMain");
            jc.CallStatic("yyInit", json);
        }
        else if (ret.platform == ((int)Msdk.ePlatform.ePlatform_Weixin))
        {
            PaymentChoice = "1";
            AppId = "<WX_APP_ID>";
            ChoiceType = 1;
            string openid = ret._open_id;
            string openkey = ret.GetTokenByType((int)Msdk.eTokenType.eToken_WX_AccessToken);
            string sessionId = "hy_gameid";
            string sessionKey = "wc_actoken";
            string pfKey = ret.pf_key;
            string pf = ret.pf;
            //此处的MSG需要引用pay jar包里的MSDKCallBack.java文件
            json = "{'channel':'" + 16 + "','offerid':'" + offerid + "','openid':'" + openid + "','openkey':'" + openkey + "','sessionid':'" + sessionId + "','sessiontype':'" + sessionKey + "','pf':'" + pf + "','pfkey':'" + pfKey + "','appid':'1111','appkey':'222','callbackobj':'MSDK','callbackfun':'AndroidCallBack'}";
            AndroidJavaClass jc = new AndroidJavaClass("com.ixmevex.main.YYMain");
            jc.CallStatic("yyInit", json);
        }
        else if (ret.platform == ((int)Msdk.ePlatform.ePlatform_Guest))
        {
            // Guest sets only the choice values; AppId keeps the Weixin default for the ad SDK
            // login.
            PaymentChoice = "2";
            ChoiceType = 2;
            string openid = string.Empty;
            string openkey = string.Empty;
            string pf = string.Empty;
            string pfKey = string.Empty;
            string sessionId = string.Empty;
            string sessionKey = string.Empty;
            openid = "<GUEST_ID>";
            openkey = "<GUEST_ID>";
            pf = "desktop_m_guest-2001-android-2011-melmelia";
            pfKey = "pfKey";
            sessionId = "hy_gameid";
            sessionKey = "st_dummy";
            json = "{'channel':'" + 16 + "','offerid':'" + offerid + "','openid':'" + openid + "','openkey':'" + openkey + "','sessionid':'" + sessionId + "','sessiontype':'" + sessionKey + "','pf':'" + pf + "','pfkey':'" + pfKey + "','appid':'1111','appkey':'222','callbackobj':'MSDK','callbackfun':'AndroidCallBack'}";
            AndroidJavaClass jc = new AndroidJavaClass("com.ixmevex.main.YYMain");
            jc.CallStatic("yyInit", json);
        }

        // Because of isGameADSdkLogined, only the first successful login in this component's
        // lifetime reaches the ad SDK, even if the account changes later.
        LoginGameADSdk(PaymentChoice, AppId, ret._open_id, ChoiceType);
    }

    //App支付失败处理逻辑
    public void GoOnFail(string resuiltCode)
    {
        Debug.Log("resuiltCode" + resuiltCode);
        // Code "1018" asks for confirmation before logging out; "10086" logs out and reloads at
        // once. Neither path calls Pay_fail, so only the remaining codes report a failed payment
        // to PayController.
        if (resuiltCode == "1018")
        {
            Debug.Log("GoOnFail reuiltCode 1018");
            Transform trans = GameObject.FindGameObjectWithTag("Canvas").transform;
            GUIHelper.Instance.ShowBackLoginPanel(trans, "授权过期，需要重新授权登陆", () => {

            MSDKtest.Instance.Logout();
            TouchDotaConfig.isLogined = false;
            SceneManager.LoadScene("LevelStart");
            }
            );
        }
        else if (resuiltCode == "10086")
        {
            Debug.Log("GoOnFail reuiltCode 10086");
            MSDKtest.Instance.Logout();
            TouchDotaConfig.isLogined = false;
            SceneManager.LoadScene("LevelStart");
        }
        else
        {
            GUIHelper.Instance.DisplayText("取消支付");
            PayController.GetInstance().Pay_fail();
        }
    }

    #region SHARE
    /// <summary>
    /// Records which target the last ShareImg call used, so that ResuiltShare can report a Weixin
    /// timeline success separately.
    /// </summary>
    private enum shareScene
    {
        QQSession,
        QZone,
        WechatSession,
        WechatTimeline
    }

    shareScene _shareScene;

    //通过本地化图片分享，qq只有本地化图片分享，其他平台可以通过截屏的方式获得图片
    public void ShareImg(int str, System.Action<string> Action)
    {
        LoginRet ret = WGPlatform.Instance.WGGetLoginRecord();
        // Only QQ is checked for installation here; a missing Weixin app is not detected by this
        // method.
        if (!WGPlatform.Instance.WGIsPlatformInstalled(curPlatform) && curPlatform == ePlatform.ePlatform_QQ)
        {
            GUIHelper.Instance.DisplayText("未安装手Q");
            return;
        }

        Texture2D scut = null;
        byte[] bytes = null;
        // A null action keeps the previously stored callback rather than clearing it.
        if (Action != null)
            ResuiltShareAction = Action;
        // str 1 means a chat session and 2 means QZone or the timeline; any other value sends
        // nothing, although the action has already been stored.
        if (curPlatform == ePlatform.ePlatform_QQ && str == 1)
        {
            _shareScene = shareScene.QQSession;
            // QQ shares a file path produced by ImgPath, while the Weixin branches send PNG bytes
            // encoded directly from the resource.
            WGPlatform.Instance.WGSendToQQWithPhoto(eQQScene.QQScene_Session, ImgPath());
        }
        else if (curPlatform == ePlatform.ePlatform_QQ && str == 2)
        {
            _shareScene = shareScene.QZone;
            WGPlatform.Instance.WGSendToQQWithPhoto(eQQScene.QQScene_QZone, ImgPath());
        }
        else if (curPlatform == ePlatform.ePlatform_Weixin && str == 1)
        {
            _shareScene = shareScene.WechatSession;
            string messageExt = "MSG_INVITE";
            // The as cast yields null if the resource is not a Texture2D, and EncodeToPNG needs a
            // readable texture.
            scut = Resources.Load("ShareImg/share2") as Texture2D;
            bytes = scut.EncodeToPNG();
            string extInfo = "SendToWeixin_extInfo";
            string mediaTagName = "WECHAT_SNS_JUMP_APP";
            WGPlatform.Instance.WGSendToWeixinWithPhoto(eWechatScene.WechatScene_Session, messageExt, bytes, bytes.Length, extInfo, mediaTagName);
        }
        else if (curPlatform == ePlatform.ePlatform_Weixin && str == 2)
        {
            _shareScene = shareScene.WechatTimeline;
            string messageExt = "MSG_INVITE";
            scut = Resources.Load("ShareImg/share2") as Texture2D;
            bytes = scut.EncodeToPNG();
            string extInfo = "SendToWeixin_extInfo";
            string mediaTagName = "WECHAT_SNS_JUMP_APP";
            WGPlatform.Instance.WGSendToWeixinWithPhoto(eWechatScene.WechatScene_Timeline, messageExt, bytes,bytes.Length,extInfo,mediaTagName);
        }
    }

    //检测是否安装平台
    public bool IsInstalledPlatform(ePlatform platform)
    {
        if (WGPlatform.Instance.WGIsPlatformInstalled(platform))
        {
            return true;
        }
        return false;
    }

    //获得分享图片路径
    string ImgPath()
    {
        // The PNG is written to persistentDataPath on first use only; later calls reuse the
        // existing file, so a changed resource is not picked up while that file exists.
        string path = Application.persistentDataPath + "/share2.png";	//png支持微信分享

        if (!System.IO.File.Exists(path))
        {
            Texture2D scut = (Texture2D)Resources.Load("ShareImg/share2") as Texture2D;
            byte[] bytes = scut.EncodeToPNG();
            System.IO.File.WriteAllBytes(path, bytes);
        }
        string path2 = Application.persistentDataPath + "/share1.png";
        // Any share1.png left in the same folder is deleted on each call.
        if (System.IO.File.Exists(path2))
        {
            System.IO.File.Delete(path2);
        }
        Debug.Log("share image path is:");
        Debug.Log(path);
        return path;
    }
    #endregion

    //分享回调处理
    void ResuiltShare(ShareRet ret)
    {
        switch (ret.flag)
        {

            case 0: //分享成功
                // Uses _shareScene from the last ShareImg call; only a timeline success gets the
                // distinct "SuccessWechatTimeline" result.
                if (_shareScene == shareScene.WechatTimeline)
                {
                    Debug.Log("ResuiltShare " + _shareScene);
                    ResuiltShareAction.Invoke("SuccessWechatTimeline");
                }
                else
                {
                    ResuiltShareAction.Invoke("Success");
                }
                break;
            case 1001://分享失败
                //MsdkEventMgr::eFlag_QQ_ShareFail MsdkEventMgr::eFlag_Share_Fail
                ResuiltShareAction.Invoke("Fail");
                break;
            case 1000://分享失败
                //MsdkEventMgr::eFlag_QQ_ShareFail MsdkEventMgr::eFlag_Share_Fail
                ResuiltShareAction.Invoke("Fail");
                break;
            case 2002://用户取消分享
                //MsdkEventMgr::eFlag_QQ_ShareCancel MsdkEventMgr::eFlag_Share_Cancel 
                ResuiltShareAction.Invoke("Cancel");
                break;
            // This case only shows a message and never invokes the stored callback, so the caller
            // gets no result for it.
            case 1004://请先安装手机QQ
                      //MsdkEventMgr::eFlag_QQ_NotInstall
                GUIHelper.Instance.DisplayText("未安装手Q");
                break;
            default:
                ResuiltShareAction.Invoke("Fail");
                break;
        }
    }

    //唤醒flag回调处理
    void ResuiltWakeup(WakeupRet ret)
    {
        Debug.Log("ResuiltWakeup:" + ret.open_id);
        Debug.Log("ResuiltWakeupFlag:" + ret.flag.ToString());
        Debug.Log("ResuiltWakeupMSG:" + ret.messageExt);
        // Set before the flag is examined, so every wakeup, including a failed one, changes how
        // CanPay and an Expired login behave later.
        isLoginByWakeUp = true;
        if (ret.flag == (int)eFlag.Succ)
        {
            TouchDotaConfig.isLogined = true;
            // After a successful wakeup the game logs in again with the woken platform, but only
            // while isGameOpened is false; other platforms are ignored.
            if (TouchDotaConfig.isGameOpened == false)
            {
                if (ret.platform == ((int)Msdk.ePlatform.ePlatform_Weixin))
                {
                    Login(ePlatform.ePlatform_Weixin);
                }
                else if (ret.platform == ((int)Msdk.ePlatform.ePlatform_QQ))
                {
                    Login(ePlatform.ePlatform_QQ);
                }
            }
        }
        else if (ret.flag == (int)eFlag.Wakeup_NeedQQ_LoginWhat)
        {
            //MsdkEventMgr::eFlag_NeedQQ_LoginWhat
            if (ret.platform == ((int)Msdk.ePlatform.ePlatform_Weixin))
            {
                Login(ePlatform.ePlatform_Weixin);
            }
            else if (ret.platform == ((int)Msdk.ePlatform.ePlatform_QQ))
            {
                Login(ePlatform.ePlatform_QQ);
            }
        }
        else if (ret.flag == (int)eFlag.UrlLogin)
        {
            //MsdkEventMgr::eFlag_UrlLogin
            Debug.Log("eFlag_UrlLogin");
            // The platform value from the wakeup is cast to the enum unchanged.
            Login((Msdk.ePlatform)ret.platform);
        } 
        else if (ret.flag == (int)eFlag.Wakeup_DiffAccount)//MsdkEventMgr::eFlag_DiffAccount 
        {
            //异账号提示是否切换账号
            //MsdkEventMgr::eFlag_DiffAccount
            Debug.Log("异账户");
            // The message is chosen from the pair (current platform, woken platform). For example,
            // current QQ with a Weixin wakeup names the Weixin account against the QQ one.
            // Combinations not listed, such as a current guest login, show nothing.
            if (curPlatform == ePlatform.ePlatform_QQ && ret.platform == (int)ePlatform.ePlatform_Weixin)
            {
                ShowDiffAcount("此微信帐号与当前游戏登录的QQ帐号不一致，是否切换帐号",ret.platform);

            }
            else if (curPlatform == ePlatform.ePlatform_QQ && ret.platform == (int)ePlatform.ePlatform_QQ)
            {
                ShowDiffAcount("此QQ帐号与当前游戏登录的QQ帐号不一致，是否切换帐号",ret.platform);
            }
            else if (curPlatform == ePlatform.ePlatform_Weixin && ret.platform == (int)ePlatform.ePlatform_Weixin)
            {
                ShowDiffAcount("此微信帐号与当前游戏登录的微信帐号不一致，是否切换帐号",ret.platform);
            }
            else if (curPlatform == ePlatform.ePlatform_Weixin && ret.platform == (int)ePlatform.ePlatform_QQ)
            {
                ShowDiffAcount("此QQ帐号与当前游戏登录的微信帐号不一致，是否切换帐号",ret.platform);
            }
            else if (curPlatform == ePlatform.ePlatform_None)
            {
                Debug.Log("cur Platform:" + curPlatform.ToString());
                Debug.Log("ret Platform:" + ret.platform.ToString());
                if (ret.platform == (int)ePlatform.ePlatform_QQ)
                {
                    ShowDiffAcount("此QQ帐号与当前游戏登录的帐号不一致，是否切换帐号", ret.platform);
                }
                else if (ret.platform == (int)ePlatform.ePlatform_Weixin)
                {
                    ShowDiffAcount("此微信帐号与当前游戏登录的帐号不一致，是否切换帐号", ret.platform);
                }
            }
        }
        else if (ret.flag == (int)eFlag.Wakeup_NeedLogin)
        {
            //需要登陆授权
            //MsdkEventMgr::eFlag_NeedLogin
            Debug.Log("登录失败");
            Debug.Log("eFlag_NeedLogin");
            // Logs out before anything else. The messageExt "WX_GameCenter" then sets
            // isLoginFromWechat, which LevelStart may read after the reload.
            Logout();
            if (ret.messageExt == "WX_GameCenter")
            {
                TouchDotaConfig.isLoginFromWechat = true;
            }
            else
            {
                TouchDotaConfig.isLoginFromWechat = false;
            }
            if (SceneManager.GetActiveScene().name != "LevelStart")
            {
                Transform trans = GameObject.FindGameObjectWithTag("Canvas").transform;
                
                GUIHelper.Instance.ShowBackLoginPanel(trans, "授权过期", () => {
                    
                    TouchDotaConfig.isLogined = false;
                    SceneManager.LoadScene("LevelStart");
                });
            }
            else
            {
                TouchDotaConfig.isLogined = false;
                SceneManager.LoadScene("LevelStart");
            }
        }
        else if (ret.flag == (int)eFlag.Wakeup_NotAuth)
        {
            //未许可
            if (ret.messageExt == "WX_GameCenter")
            {
                TouchDotaConfig.isLoginFromWechat = true;
            }
            else
            {
                TouchDotaConfig.isLoginFromWechat = false;
            }
            if (SceneManager.GetActiveScene().name != "LevelStart")
            {
                Transform trans = GameObject.FindGameObjectWithTag("Canvas").transform;
                GUIHelper.Instance.ShowBackLoginPanel(trans, "授权过期", ()=> {
                    Instance.Logout();
                    TouchDotaConfig.isLogined = false;
                    SceneManager.LoadScene("LevelStart");
                });
            }
            else
            {
                Instance.Logout();
                GUIHelper.Instance.DisplayText("授权过期");
                TouchDotaConfig.isLogined = false;
                SceneManager.LoadScene("LevelStart");
            }
        }
        else
        {
            Debug.Log("未登录");
            Debug.Log("OnWakeupNotify    flag : " + ret.flag + "\ndesc : " + ret.desc);
            Logout();
            TouchDotaConfig.isLogined = false;

        }
        // Stored after any branch, whatever the flag.
        currentOpenID = ret.open_id;
    }

    //登陆flag回调处理
    void ResuiltLogin(LoginRet ret)
    {
        Debug.Log("ResultLogin11Flag:" + ret.flag.ToString());
        // Reset on every login callback; only confirming the Expired dialog below sets it back to
        // true.
        TouchDotaConfig.isLoginFromWechat = false;
        switch (ret.flag)
        {
            case (int)eFlag.Succ://登陆成功
                //MsdkEventMgr::eFlag_Succ
                QSingleton<HttpOp>.Instance.HttpSendLogin(ret.open_id, XmlHelper.GetInstance().Userid);
                Openid = ret.open_id;
                TouchDotaConfig.isLogined = true;
            // Shows the success message everywhere except in LevelShop.
            if(Application.loadedLevelName!= "LevelShop")
                {
                    QFramework.QMonoSingleton<GUIHelper>.Instance.DisplayText("授权成功");
                }
                // QQ and Weixin keep save data per open id, while all guests share the "yk" file;
                // other platforms get neither InitPay nor a data file switch.
                switch (ret.platform)
                {
                    case (int)(Msdk.ePlatform.ePlatform_QQ):
                        InitPay(ret);
                        XmlHelper.GetInstance().SetCurDataFile(ret.open_id);
                        break;
                    case (int)(Msdk.ePlatform.ePlatform_Weixin):
                        InitPay(ret);
                        XmlHelper.GetInstance().SetCurDataFile(ret.open_id);
                        break;
                    case (int)(Msdk.ePlatform.ePlatform_Guest):
                        InitPay(ret);
                        XmlHelper.GetInstance().SetCurDataFile("yk");
                        break;
                }
                // The LevelStartMain singleton is notified only when it exists, that is, when its
                // scene is loaded.
                if (LevelStartMain.Instance)
                {
                    LevelStartMain.Instance.TouchLogin();
                }
                // A switch started by DiffAcountYes ends here by reloading LevelStart if the
                // player is elsewhere.
                if (isSwitchAcount)
                {
                    isSwitchAcount = false;
                    if (SceneManager.GetActiveScene().name != "LevelStart")
                    {
                        SceneManager.LoadScene("LevelStart");
                    }
                }
                break;
            case (int)eFlag.WX_NotInstall://未安装微信
                // When the Weixin app is missing, a QR code login for Weixin is started instead.
                WGPlatform.Instance.WGQrCodeLogin(ePlatform.ePlatform_Weixin);
                break;

            case (int)eFlag.QQ_UserCancel://取消登录
                //MsdkEventMgr::eFlag_QQ_UserCancel
                GUIHelper.Instance.DisplayText("您取消了QQ授权");

                // A manual login cancel only shows the message; an automatic one also logs out and
                // returns to LevelStart.
                if (isAutoLogin)
                {
                    isAutoLogin = false;
                    MSDKtest.Instance.Logout();
                    TouchDotaConfig.isLogined = false;
                    SceneManager.LoadScene("LevelStart");
                }
                break;
            case (int)eFlag.WX_UserCancel://微信授权失败
                if (isAutoLogin)
                {
                    isAutoLogin = false;
                    MSDKtest.Instance.Logout();
                    TouchDotaConfig.isLogined = false;
                    SceneManager.LoadScene("LevelStart");
                    // This return skips the curPlatform update at the end of the method, so the
                    // previous platform stays recorded.
                    return;
                }
                if (SceneManager.GetActiveScene().name != "LevelStart")
                {
                    Transform trans = GameObject.FindGameObjectWithTag("Canvas").transform;
                    
                    GUIHelper.Instance.ShowBackLoginPanel(trans, "登陆授权失败", ()=> {
                        Instance.Logout();
                        TouchDotaConfig.isLogined = false;
                        SceneManager.LoadScene("LevelStart");
                    });
                }
                else
                {
                    Instance.Logout();
                    GUIHelper.Instance.DisplayText("登陆授权失败");
                    TouchDotaConfig.isLogined = false;
                    SceneManager.LoadScene("LevelStart");
                }
                break;
            case (int)eFlag.Expired:
                // An Expired result after a wakeup is ignored. One that follows a pause is
                // swallowed once. Otherwise the player is sent back to LevelStart, through a
                // dialog when in another scene.
                if (isLoginByWakeUp)
                {
                    Debug.Log("Do nothing when login by wakeup");
                }
                else
                {
                    if (isGo2Backgrounded)
                    {
                        isGo2Backgrounded = false;
                        break;
                    }

                    if (SceneManager.GetActiveScene().name != "LevelStart")
                    {

                        Debug.Log("show dialog");
                        Transform trans = GameObject.FindGameObjectWithTag("Canvas").transform;
                        GUIHelper.Instance.ShowBackLoginPanel(trans, "授权过期，请重新授权登录", () => {
                            Instance.Logout();
                            TouchDotaConfig.isLogined = false;
                            TouchDotaConfig.isLoginFromWechat = true;
                            SceneManager.LoadScene("LevelStart");
                        });
                    }
                    else
                    {
                        Debug.Log("show another dialog");
                        Instance.Logout();
                        GUIHelper.Instance.DisplayText("授权过期，请重新授权登录");
                        TouchDotaConfig.isLogined = false;
                        SceneManager.LoadScene("LevelStart");
                    }
                }
                break;
            default:
                break;
        }
        // Runs for every flag except the early return above, so even failed or cancelled logins
        // overwrite curPlatform.
        curPlatform = (ePlatform)ret.platform;
    }

    public void ShowDiffAcount(string str,int switchPlat)
    {
        Transform canvasTrans = GameObject.FindGameObjectWithTag("Canvas").transform;
        if (canvasTrans)
        {
            Debug.Log("Show diffAccount find canvas");
            // The panel gets both handlers, and switchPlat is handed back to DiffAcountYes when
            // the player confirms.
            GUIHelper.Instance.ShowAcountDiffPanel(canvasTrans, str,switchPlat, DiffAcountYes, DiffAcountNo);
        }
        else
        {
            Debug.Log("Show diffAccount cant find canvas");
        }
    }

    //异账号取消处理逻辑
    void DiffAcountNo()
    {
    }

    //异账号确认处理逻辑
    void DiffAcountYes(int switchPlat)
    {
        // The current session is logged out before the switch is attempted.
        WGPlatform.Instance.WGLogout();
        Debug.Log("DiffAcountYes:"+curPlatform);
        if (WGPlatform.Instance.WGSwitchUser(true) == false)
        {
            Debug.Log("DiffAcountYes:WGSwitchUser return False");
            // When WGSwitchUser fails, only platform values 1 to 5 get a fresh login.
            // isSwitchAcount is set after Login returns, so it affects only a ResuiltLogin that
            // arrives later, not one that Login raises synchronously.
            if (switchPlat <= 5 && switchPlat >= 1)
            {
                Debug.Log("DiffAcountYes:WGSwitchUser switchPlat <=5 ,>= 1 ");
                Login((Msdk.ePlatform)switchPlat);
                isSwitchAcount = true;
            }
            else
            {
                Debug.Log("DiffAcountYes:WGSwitchUser switchPlat not in 1-5 ");
            }
        }
        else
        {
            // When WGSwitchUser succeeds, the login is requested and LevelStart is loaded at once,
            // without waiting for the login result.
            Login((Msdk.ePlatform)switchPlat);
            Debug.Log("DiffAcountYes:WGSwitchUser return true ");
            isSwitchAcount = false;
            SceneManager.LoadScene("LevelStart");
        }
    }

    //获取当前平台
    public string GetCurPlatform()
    {
        string str = string.Empty;
        // QQ maps to "qq" and Weixin to "wx"; guest, none and any other platform all map to "yk",
        // the same key used for the guest data file.
        if (curPlatform == ePlatform.ePlatform_QQ)
        {
            str = "qq";
        }
        else if (curPlatform == ePlatform.ePlatform_Weixin)
        {
            str = "wx";
        }
        else {
            str = "yk";
        }
        return str;
    }

    //以下是广告sdk集成处理逻辑
    #region GADSDK
    void LoginGameADSdk(string appIdType, string appID, string openID, int loginType)
    {
        if (isGameADSdkLogined == true)
        {
            return;
        }
        isGameADSdkLogined = true;
        AndroidJavaClass jc = new AndroidJavaClass("com.ixmevex.main.YYMain");
        // loginType is written unquoted as a number; the other fields are quoted strings.
        string json = "{'appIdType':'"+appIdType+"','appID':'"+appID+"','openID':'"+openID+"','loginType':"+loginType.ToString()+"}";
        jc.CallStatic("LoginGameADSdk", json);
        // The floating ad is shown right after the ad SDK login, and only on that first call.
        ShowGameADFloating();
    }

    public void ShowGameADFloating()
    {
        AndroidJavaClass jc = new AndroidJavaClass("com.ixmevex.main.YYMain");
        jc.CallStatic("ShowGameADFloating");
    }
    public void HideGameADFloating()
    {
        AndroidJavaClass jc = new AndroidJavaClass("com.ixmevex.main.YYMain");
        jc.CallStatic("HideGameADFloating");
    }
    void InitGameADSdk()
    {
        AndroidJavaClass jc = new AndroidJavaClass("com.ixmevex.main.YYMain");
        jc.CallStatic("InitGameADSdk", XmlHelper.GetInstance().packageVer);
    }

    public void ShowPauseAdView()
    {
        AndroidJavaClass jc = new AndroidJavaClass("com.ixmevex.main.YYMain");
        jc.CallStatic("ShowPauseAdView");
    }

    public void UnityResume()
    {
        AndroidJavaClass jc = new AndroidJavaClass("com.ixmevex.main.YYMain");
        jc.CallStatic("UnityResume");
    }

    public void UnityPause()
    {
        // Pausing marks the app as backgrounded, so one later Expired login result is ignored. It
        // also clears the wakeup mark, so CanPay's dialog logs out again.
        isGo2Backgrounded = true;
        isLoginByWakeUp = false;
        AndroidJavaClass jc = new AndroidJavaClass("com.ixmevex.main.YYMain");
        jc.CallStatic("UnityPause");
    }
    
    public void UnityDestroy()
    {
        AndroidJavaClass jc = new AndroidJavaClass("com.ixmevex.main.YYMain");
        jc.CallStatic("UnityDestroy");
    }

    /// <summary>
    /// 显示启动广告
    /// </summary>
    public void ShowStartAdView()
    {
        // TouchDotaConfig.isLoginADShowed limits the start ad to one showing until something else
        // resets that flag.
        if (TouchDotaConfig.isLoginADShowed)
            return;
        TouchDotaConfig.isLoginADShowed = true;
        AndroidJavaClass jc = new AndroidJavaClass("com.ixmevex.main.YYMain");
        jc.CallStatic("ShowStartAdView");
    }

    #endregion


    #region 单例
    /// <summary>
    /// Stays null until Awake runs.
    /// </summary>
    private static MSDKtest _instance = null;
    public static MSDKtest Instance
    {
        get
        {
            return _instance;
        }
    }
    
    #endregion
}
