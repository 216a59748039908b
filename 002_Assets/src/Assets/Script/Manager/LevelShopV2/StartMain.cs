/*
 * Runs the start scene. Awake loads the common config, audio and UI effect resources, and creates
 * the MSDK object once. It then wires the settings, login and exit buttons and prepares a logo
 * slideshow. Each Update lets GetKey and LogoFadeExit advance the slideshow: a logo waits
 * waitTime, then fades, and a click can skip it once half the wait has passed. After the last
 * logo, EnterStart hides the logos, marks the game as opened and starts the background animations.
 * Login state lives in TouchDotaConfig.isLogined, and the sound setting is stored through
 * XmlHelper and applied by SetAudioSource.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using System.Collections.Generic;

/// <summary>
/// 开始场景 的管理器
/// </summary>
public class LevelStartMain : MonoBehaviour {
    #region Instance

    /// <summary>
    /// Set in Awake, so it points to the most recently awakened instance; nothing shown clears it.
    /// </summary>
    private static LevelStartMain _instance;//静态的实例 可以方便的访问

    public static LevelStartMain Instance {
        get {
            return _instance;
        }
    }

    #endregion

    #region 私有字段

    private GameObject canvasMain;//整个ui的Canvas对象

    private Transform settingPanel; //设置面板

    private Animator anim_Set; //设置面板动画

    private Toggle to_Sound; //设置面板 背景音乐设置按钮

    private bool isSetting = false;

    private AudioSource audioMain;  //游戏主音源  进入关卡之后用

    private AudioSource audioCanvas; //canvas的音源  ui触发声音用

    private Transform touchIcon; //追忆 开始的图标

    private Animator animBg;

    private Animator animIcon;

    private float fadeSpeed;

    private UnityEngine.UI.Image curretImg;

    private int logoCount = 0;

    private int logoCounter;

    private float waitTime;

    private float waitTimer;

    private Image[] logoArr;

    private bool isEntering = false;

    private bool isCanCollect = false;

    private Transform logoParent;

    private Transform penal_Exit;

    private Button bt_logout;

    private Button bt_cancel;

    private Button bt_exit;

    private Transform penal_BtLogin;

    private Transform penal_Touch;

    private HttpResUpdate httpResUpdate;

    public bool isNeedShowAccount = false;

    #endregion

    #region Unity回调

    /// <summary>
    /// Runs the normal Awake, then starts a login on the ePlatform_Weixin platform when
    /// TouchDotaConfig.isLoginFromWechat is set.
    /// </summary>
    private void Awake_LDR() {
        Awake();

        if (TouchDotaConfig.isLoginFromWechat) {
            Debug.Log("startMain IsLoginFromWechat == true");
            MSDKtest.Instance.Login(Msdk.ePlatform.ePlatform_Weixin);
        }
    }

    private void Awake() {
        _instance = this;

        // Restores normal time so the Time.deltaTime-driven logo timers and fades advance.
        Time.timeScale = 1.0f;

        #region load配置

        // The common config is created and read only while isGameOpened is false. EnterStart sets
        // it to true, so later loads of this scene skip this step.
        if (!TouchDotaConfig.isGameOpened) {
            XmlHelper.GetInstance().CreateCommonFile();
            XmlHelper.GetInstance().ReadFile_Common();
        }
        #endregion

        #region 加载声音的资源

        GameResourse.GetInstance().LoadAudioResoursesAtStartScene();
        GameResourse.GetInstance().LoadUIEffectPrefabsAtStartScene();

        #region init msdk
        // The static flag is raised before instantiating, which stops the MSDK prefab from being
        // created again when the scene reloads.
        if (TouchDotaConfig.isCreateMSDKObj == false) {
            TouchDotaConfig.isCreateMSDKObj = true;
            Object prefabMsdk = Resources.Load("OtherPrefabs/MSDK");
            GameObject objMsdk = Instantiate(prefabMsdk) as GameObject;
            objMsdk.name = "MSDK";
        }
        #endregion

        #endregion

        #region 初始化设置

        canvasMain = GameObject.FindGameObjectWithTag("Canvas");

        isSetting = false;

        settingPanel = canvasMain.transform.FindChild("SettingPanel");

        to_Sound = settingPanel.FindChild("bt_sound").GetComponent<Toggle>();

        anim_Set = settingPanel.GetComponent<Animator>();

        // These settings-panel buttons also call Bt_Setting, which closes the open panel by
        // flipping isSetting. Bt_Setting reads EventSystem.current.currentSelectedGameObject, so a
        // clicked button must be selected.
        settingPanel.Find("bt_logout").GetComponent<Button>().onClick.AddListener(() => {
            Bt_LogOut();
            Bt_Setting();
        });

        settingPanel.Find("bt_exit").GetComponent<Button>().onClick.AddListener(() => {
            PopExitPenal();
            Bt_Setting();
        });

        #endregion

        audioMain = GetComponent<AudioSource>();
        audioCanvas = canvasMain.GetComponent<AudioSource>();

        #region 本场景相关

        touchIcon = canvasMain.transform.Find("BG/touch/icon");
        animBg = canvasMain.transform.Find("BG").GetComponent<Animator>();
        animIcon = animBg.transform.Find("icon").GetComponent<Animator>();

        logoParent = canvasMain.transform.Find("Logo");

        penal_BtLogin = canvasMain.transform.Find("BG/Bt_Login");
        penal_Touch = canvasMain.transform.Find("BG/touch");

        #region 给登陆按钮赋予监听

        canvasMain.transform.Find("BG/Bt_Login/qqlogin").GetComponent<Button>().onClick.AddListener(() => {
            MSDKtest.Instance.Login(Msdk.ePlatform.ePlatform_QQ);
        });

        canvasMain.transform.Find("BG/Bt_Login/wxlogin").GetComponent<Button>().onClick.AddListener(() => {
            MSDKtest.Instance.Login(Msdk.ePlatform.ePlatform_Weixin);
        });

        canvasMain.transform.Find("BG/Bt_Login/yklogin").GetComponent<Button>().onClick.AddListener(() => {
            MSDKtest.Instance.Login(Msdk.ePlatform.ePlatform_Guest);
        });

        canvasMain.transform.Find("BG/bt_logout").GetComponent<Button>().onClick.AddListener(() => {
            Bt_LogOut();
        });

        #endregion

        logoParent.gameObject.SetActive(true);

        // These three settings buttons are hidden every time the scene starts.
        canvasMain.transform.Find("SettingPanel/bt_achive").GetComponent<Button>().gameObject.SetActive(false);
        canvasMain.transform.Find("SettingPanel/bt_pingjia").GetComponent<Button>().gameObject.SetActive(false);
        canvasMain.transform.Find("SettingPanel/bt_restore").GetComponent<Button>().gameObject.SetActive(false);


        // On repeat visits the logos are hidden. LogoFadeExit then finds logoParent inactive and
        // calls EnterStart on the first frame.
        if (TouchDotaConfig.isGameOpened) {
            logoParent.gameObject.SetActive(false);
        }

        isCanCollect = true;
        // Each logo stays 2 s before fading. At fadeSpeed 1.3, alpha goes from 1 to the 0.1 cutoff
        // in about 0.9 / 1.3 ≈ 0.69 s.
        waitTime = 2.0f;

        fadeSpeed = 1.3f;

        waitTimer = waitTime;

        logoCounter = 0;

        isEntering = false;

        // GetLogoArr must run after logoCounter is zeroed, because it takes the first logo and
        // leaves logoCounter at 1.
        GetLogoArr();

        #endregion

        #region 退出界面

        penal_Exit = canvasMain.transform.Find("ExitPanel");

        bt_cancel = penal_Exit.Find("bt_cancel").GetComponent<Button>();
        bt_logout = penal_Exit.Find("bt_logout").GetComponent<Button>();
        bt_exit = penal_Exit.Find("bt_exit").GetComponent<Button>();

        bt_exit.onClick.AddListener(Bt_Exit);
        bt_cancel.onClick.AddListener(Bt_Cancel);
        bt_logout.onClick.AddListener(Bt_LogOut);

        #endregion

        // Shows the logged-in panel straight away if a login is already recorded.
        if (TouchDotaConfig.isLogined) {
            TouchLogin();
        }
    }

    /// <summary>
    /// 清理掉玩家存档
    /// </summary>
    private void ClearPlayerConfigFile() {
        XmlHelper.GetInstance().ResetPlayerConfigFile();
    }

    private void Start() {
        if (TouchDotaConfig.isLoginFromWechat) {
            MSDKtest.Instance.Login(Msdk.ePlatform.ePlatform_Weixin);
        }
        SetAudioSource();
    }

    private void Start_LDR() {
        SetAudioSource();
    }

    private void Update() {
        GetKey();
        if (isEntering == false) {
            LogoFadeExit();
        }
    }

    /// <summary>
    /// Escape always opens the exit panel. A mouse click skips the current logo only once waitTimer
    /// has reached 1 s or less, meaning at least 1 s of the 2 s wait has passed or the fade has
    /// begun. It shows the next logo with a fresh wait, or enters the start screen after the last
    /// one.
    /// </summary>
    private void GetKey() {
        if (Input.GetKeyDown(KeyCode.Escape)) {
            PopExitPenal();
        }

        if (isCanCollect) {
            if (isEntering == false) {
                if (Input.GetMouseButtonDown(0)) {
                    if(waitTimer <= 1.0f) {
                        if (logoCounter < logoCount) {
                            curretImg.gameObject.SetActive(false);
                            curretImg = logoArr[logoCounter++];
                            curretImg.gameObject.SetActive(true);
                            waitTimer = waitTime;
                        } else {
                            EnterStart();
                        }
                    }
                }
            }
        }
    }

    //退出 界面弹出
    private void PopExitPenal() {
        penal_Exit.gameObject.SetActive(true);
    }

    //取消退出的事件
    private void Bt_Cancel() {
        penal_Exit.gameObject.SetActive(false);
    }

    //退出游戏的事件
    private void Bt_Exit() {
        Application.Quit();
    }

    /// <summary>
    /// 进入游戏
    /// </summary>
    public void EnterButton() {
        // The click effect and sound play only when something is selected, so this method also
        // works when called without a button. The level config is created before it is read, and
        // both happen before LevelSelect loads.
        if (EventSystem.current.currentSelectedGameObject) {
            PlayEffect("bt_click", EventSystem.current.currentSelectedGameObject.transform.position);
            PlayAudioSource("bt_startgame", false, 1.0f);
        }
        CreateConfigFile();
        ReadConfigFile();
        SceneManager.LoadScene("LevelSelect");
    }

    /// <summary>
    /// 登陆
    /// </summary>
    public void TouchLogin() {
        // Hides the login buttons and shows the touch area, and records the login so a later Awake
        // restores this view.
        penal_BtLogin.gameObject.SetActive(false);
        penal_Touch.gameObject.SetActive(true);
        TouchDotaConfig.isLogined = true;
    }

    /// <summary>
    /// 退出登陆
    /// </summary>
    public void Bt_LogOut() {
        // Closes the exit panel and returns the UI to the login buttons.
        MSDKtest.Instance.Logout();
        penal_Exit.gameObject.SetActive(false);
        penal_Touch.gameObject.SetActive(false);
        penal_BtLogin.gameObject.SetActive(true);
        TouchDotaConfig.isLogined = false;
    }

    #endregion

    #region 配置文件相关

    /// <summary>
    /// 创建 配置文件
    /// </summary>
    private void CreateConfigFile() {
        XmlHelper.GetInstance().CreateFileConfig();
    }

    /// <summary>
    /// 读取关卡配置文件
    /// </summary>
    private void ReadConfigFile() {
        XmlHelper.GetInstance().ReadeConfigFile();
    }



    #endregion

    #region 按钮调用

    /// <summary>
    /// 退出游戏
    /// </summary>
    public void Bt_Quit() {
        Application.Quit();
    }

    /// <summary>
    /// 打开和关闭 背景音乐按钮
    /// </summary>
    public void Bt_SoundToMute() {

        if (EventSystem.current.currentSelectedGameObject) {
            PlayEffect("bt_click", EventSystem.current.currentSelectedGameObject.transform.position);
        }

        // Writes the setting only when the toggle differs from the saved value. It is stored as
        // lowercase "true" or "false", and the audio sources are then reapplied.
        if (XmlHelper.GetInstance().SoundIsOn != to_Sound.isOn)
        {
            XmlHelper.GetInstance().ChangeNodeAb_Common(XmlHelper.GetInstance().FileNameCommon, "common", "sound", to_Sound.isOn.ToString().ToLower());
            SetAudioSource();
        }

    }

    public void Bt_Pingjia() {
        PlayEffect("bt_click", EventSystem.current.currentSelectedGameObject.transform.position);
    }

    public void Bt_Achievement() {
        PlayEffect("bt_click", EventSystem.current.currentSelectedGameObject.transform.position);
        GameCenterManager.GetInstance().Authenticate();
        GameCenterManager.GetInstance().ReportProgressAll();
        // Requires dic_levelInfo to contain "level0". A missing key makes the dictionary indexer
        // throw before the achievement UI is shown.
        GameCenterManager.GetInstance().ReportScore(
            XmlHelper.GetInstance().dic_levelInfo["level0"].bestScore,
            GameCenterManager.GetInstance().score_1);
        GameCenterManager.GetInstance().ShowAchievementUI(UiMask);
    }

    private void UiMask(bool b) {
    }

    /// <summary>
    /// 恢复购买
    /// </summary>
    public void Bt_RestoreBuy() {
        PlayEffect("bt_click", EventSystem.current.currentSelectedGameObject.transform.position);
        PayController.GetInstance().RestoreBuy(PackageResuiltAction);
    }

    /// <summary>
    /// 购买商品的回调
    /// </summary>
    /// <param name="str">String str.</param>
    public void PackageResuiltAction(string str) {

    }

    /// <summary>
    /// 设置 按钮监听
    /// </summary>
    public void Bt_Setting() {

        PlayAudioSource("bt_click", false);
        PlayEffect("bt_click", EventSystem.current.currentSelectedGameObject.transform.position);

        // Opening copies the saved sound setting onto the toggle, activates the panel and sets the
        // animator's Out to false. Closing only sets Out to true and leaves the GameObject active.
        if (!isSetting) {
            isSetting = true;
            to_Sound.isOn = XmlHelper.GetInstance().SoundIsOn;
            settingPanel.gameObject.SetActive(true);
            anim_Set.SetBool("Out", false);
        } else {
            isSetting = false;
            anim_Set.SetBool("Out", true);
        }
    }

    /// <summary>
    /// 关闭 设置界面
    /// </summary>
    public void Bt_CloseSetting() {
        PlayEffect("bt_click", EventSystem.current.currentSelectedGameObject.transform.position);
        PlayAudioSource("bt_click", false);

        isSetting = false;
        anim_Set.SetBool("Out", true);
    }

    #endregion

    #region 声音接口

    /// <summary>
    /// 设置音频源
    /// </summary>
    private void SetAudioSource() {

        // When sound is off, both sources are disabled, so PlayAudioSource stays silent. When it
        // is on, the looping music is "level_Circle" after the game has been opened and
        // "level_other" before that. Music plays only if GameResourse has loaded that clip.
        if (!XmlHelper.GetInstance().SoundIsOn) {
            audioMain.enabled = false;
            audioCanvas.enabled = false;
            to_Sound.isOn = XmlHelper.GetInstance().SoundIsOn;

        } else {
            audioMain.enabled = true;
            audioCanvas.enabled = true;
            AudioClip clip;
            string pString = "level_other";
            if (TouchDotaConfig.isGameOpened) {
                pString = "level_Circle";
            }
            if (GameResourse.GetInstance().dicAudio.TryGetValue(pString, out clip)) {
                audioMain.volume = 1;
                audioMain.clip = clip;
                audioMain.loop = true;
                audioMain.Play();
            }
        }

    }

    /// <summary>
    /// 按钮声音 
    /// </summary>
    /// <param name="MuName">要播放的声音</param>
    /// <param name="loop">是否循环</param>
    /// <param name="volume">音量大小</param>
    private void PlayAudioSource(string MuName, bool loop = false, float volume = 1.0f) {
        AudioClip clip;
        // Because the canvas source holds one clip, each call replaces whatever UI sound was
        // playing.
        if (audioCanvas && audioCanvas.enabled) {
            if (GameResourse.GetInstance().dicAudio.TryGetValue(MuName, out clip)) {
                audioCanvas.clip = clip;
                audioCanvas.loop = loop;
                audioCanvas.volume = volume;
                audioCanvas.Play();
            }
        }
    }

    #endregion

    #region UI和按钮动画协程

    /// <summary>
    /// Moves the icon one unit every 0.01 s. It reverses once the local y leaves the band orig ± 8,
    /// where orig is read from the world-space position.
    /// </summary>
    private IEnumerator UiAnimation() {

        float delta = 8.0f;
        float deltar = 1.0f;

        float orig = touchIcon.position.y;

        while (true) {
            if (touchIcon) {
                touchIcon.localPosition = new Vector3(touchIcon.localPosition.x,
                    touchIcon.localPosition.y + deltar, touchIcon.localPosition.z);

                if (touchIcon.localPosition.y > orig + delta || touchIcon.localPosition.y < orig - delta)
                    deltar *= -1;
            }
            yield return new WaitForSeconds(0.01f);
        }



    }

    #endregion

    #region 效果播放

    /// <summary>
    /// 播放视觉效果 比如在目标处爆炸
    /// </summary>
    /// <param name="name">视觉效果名称</param>
    /// <param name="pos">目标地点</param>
    /// <param name="time">持续时间</param>
    private void PlayEffect(string name, Vector3 pos, float time = 0.6f) {
        // The effect comes from the UI-effect pool. If the pool returns nothing the call does
        // nothing; otherwise the effect's controller gets the lifetime, which defaults to 0.6 s.
        GameObject effect = ObjectPool.GetInstance().GetObject(name, pos, Quaternion.identity, ObjectPool.PrefabType.UIEffect);
        if (effect) {
            effect.SetActive(true);
            UIEffect_Controller controller = effect.GetComponent<UIEffect_Controller>();
            controller.destroyTime = time;
        }
    }

    #endregion

    #region 渐隐退出

    private void LogoFadeExit() {
        // With no current logo or an inactive logo parent, the slideshow is skipped and EnterStart
        // runs. Otherwise the wait counts down first, then alpha drops by deltaTime × fadeSpeed
        // each frame. At 0.1 or below, the next logo appears with a fresh wait, or the start
        // screen opens after the last one.
        if (curretImg && logoParent.gameObject.activeSelf) {
            if (waitTimer <= 0) {
                curretImg.color -= new Color(0, 0, 0, Time.deltaTime * fadeSpeed);
                Color temp = curretImg.color;
                if (temp.a <= 0.1) {

                    if (logoCounter < logoCount) {
                        curretImg.gameObject.SetActive(false);
                        curretImg = logoArr[logoCounter++];
                        curretImg.gameObject.SetActive(true);
                        waitTimer = waitTime;
                    } else {
                        EnterStart();
                    }
                }
            } else {
                waitTimer -= Time.deltaTime;
            }

        } else {
            EnterStart();
        }
    }

    //获取滑动数组
    private void GetLogoArr() {
        // Every child of Logo/logoArr is expected to carry an Image. With zero children curretImg
        // stays null, so the first LogoFadeExit goes straight to EnterStart.
        Transform card = canvasMain.transform.Find("Logo/logoArr");
        logoCount = card.childCount;
        logoArr = new Image[logoCount];
        for (int i = 0; i < logoCount; i++) {
            logoArr[i] = card.GetChild(i).GetComponent<Image>();
        }
        if (logoCount > 0) {
            curretImg = logoArr[logoCounter++];
        }
    }

    //满足一定条件后进入开始界面
    private void EnterStart() {
        // Setting isEntering stops both Update's fade and GetKey's click handling, so the
        // slideshow ends here. On the first launch, a notice is shown whose close calls
        // ShowRechargeWarning, and an HTTP login is sent. Writing firstopen as false makes later
        // launches skip this block.
        isEntering = true;
        logoParent.gameObject.SetActive(false);
        TouchDotaConfig.isGameOpened = true;
        if (XmlHelper.GetInstance().commonInfo.isFirstOpen) {

            GUIHelper.Instance.ShowCommonPenal(canvasMain.transform, "单机游戏，数据无法同步到其他设备；卸载游戏会导致数据丢失。", () => {
                ShowRechargeWarning();
            });

            HttpOp.Instance.HttpSendLogin("61game");
            XmlHelper.GetInstance().ChangeNodeAb_Common(XmlHelper.GetInstance().FileNameCommon, "common", "firstopen", "false");
        }
        animBg.SetBool("Enter", true);
        animIcon.SetBool("Rotation", true);
    }

    /// <summary>
    /// 告知玩家充值的注意事项
    /// </summary>
    private void ShowRechargeWarning() {
    }

    /// <summary>
    /// 测试显示充值异常的提示
    /// </summary>
    private void TestShowRechargeBadAccess() {
        string str = "您的支付数据涉嫌第三方代充，交易已取消。若对交易有质疑，请到到官方论坛/贴吧/QQ 部 落提交问题，由相关同事跟进处理。";
        // Looks up the Canvas by tag instead of using canvasMain, and passes an empty callback, so
        // closing the panel does nothing more.
        GUIHelper.Instance.ShowCommonPenal(GameObject.FindGameObjectWithTag("Canvas").transform, str, () => {
        });
    }

    #endregion

    #region 第三方整合 Jar包相关
    #region 微信
    /// <summary>
    /// 分享信息
    /// </summary>
    public void Bt_ShareInfo() {
    }

    private void AuthResultAction(string info) {
        Debug.Log("AuthResultAction: " + info);
    }

    private void ShareResuiltAction(string info) {
        Debug.Log("ShareResuiltAction: " + info);
    }
    #endregion

    #region 支付
    public void ResuiltPay(string str = "") {
        Debug.Log("ResuiltPay  " + str);
    }
    #endregion
    #endregion

    #region Http更新

    private void OnUpdateDone() {
        Debug.Log("Http update done");
    }

    #endregion

    #region 退出游戏
    private void OnApplicationQuit() {
        MSDKtest.Instance.UnityDestroy();
    }

    private void OnApplicationPause(bool bPause) {
        // Losing focus reports the player offline and pauses the SDK, and regaining focus reports
        // online and resumes it. Both reports use the SDK openid and the user id saved by
        // XmlHelper.
        if (bPause) {
            Debug.Log("OnApplicationPause True.Means game lose focus");
            HttpOp.Instance.HttpSendOffLine(MSDKtest.Instance.Openid, XmlHelper.GetInstance().Userid);
            MSDKtest.Instance.UnityPause();
        } else {
            Debug.Log("OnApplicationPause False.Means game get focus");
            HttpOp.Instance.HttpSendOnLine(MSDKtest.Instance.Openid, XmlHelper.GetInstance().Userid);
            MSDKtest.Instance.UnityResume();
        }
    }
    #endregion
}
