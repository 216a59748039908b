/*
 * Drives the level shop scene, where the player buys gold packs, a one-time new-player gift and a
 * pack that unlocks four characters. Awake loads the shared config, audio and effect resources and
 * caches the UI before Start fills in the prices and gold count. Each Bt_ handler locks the UI
 * with ShopPause(false) and starts a platform-specific payment whose success handler is named as a
 * string. On desktop players and editors the success handler is called directly. A success handler
 * saves gold and purchase count through XmlHelper, animates the gold counter, opens the success
 * panel, refreshes the prices and reports the purchase over HTTP.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections;
using UnityEngine.UI;

public class LevelShopMain : MonoBehaviour {

    /// <summary>
    /// Root canvas found by the "Canvas" tag; every other UI reference in this class is looked up
    /// below it.
    /// </summary>
    private Transform cavasMain;                        //场景主画布

    private Text goldText;
    private Button bt_Back;
    private LevelShop_Scroll ShopScrollSrc;

    /// <summary>
    /// Only UiOutAnimation reads this flag, and it clears it before loading the next scene.
    /// </summary>
    bool isCanOut=false;                                //Main场景中背景动画结束标志
    private Animator animBg;                            //背景动画
    private AsyncOperation asyn;                        //场景异步

    private Transform succePanel;                       //成功提示
    /// <summary>
    /// Set while the purchase-success panel is showing; every purchase button refuses to start a
    /// payment while it is true.
    /// </summary>
    private bool isPenalOpen = false;                   //弹出面板打开标志
    private Animator anim_SucePanel;
    private Text text_Succ;

    /// <summary>
    /// Plays the looping background music set up in SetAudioSource.
    /// </summary>
    private AudioSource audioMain;                      //主要audioSource
    /// <summary>
    /// Sits on the background object and plays one-shot sounds such as button clicks;
    /// PlayAudioSource replaces its clip on each call.
    /// </summary>
    private AudioSource audioBg;                        //背景源

    /// <summary>
    /// Overlay shown while a payment runs or the success panel is open, and hidden again by
    /// ShopPause(true) or the panel's close button.
    /// </summary>
    private Transform blackMask;

    private void Awake()
    {
        // Puts time scale back to 1 in case it was left at zero, so the scaled-time animators in
        // this scene keep running.
        Time.timeScale = 1;
        // The config must be read first, because gold, sound settings, pets and shop counts all
        // come from XmlHelper later in Awake and Start.
        XmlHelper.GetInstance().ReadeConfigFile();                       //初始化配置文件
        // Audio clips must be loaded before SetAudioSource and PlayAudioSource look them up in
        // dicAudio.
        GameResourse.GetInstance().LoadAudioResourses();
        GameResourse.GetInstance().LoadUIEffectPrefabs();

        cavasMain = GameObject.FindGameObjectWithTag("Canvas").transform;       //画布
        isPenalOpen = false;

        goldText = cavasMain.FindChild("bg/goldDisplay/goldText").GetComponent<Text>();
        animBg = cavasMain.FindChild("bg").GetComponent<Animator>();
        bt_Back = animBg.transform.Find("bt_back").GetComponent<Button>();

        succePanel = cavasMain.FindChild("panel_buySucc");
        anim_SucePanel = succePanel.GetComponent<Animator>();
        text_Succ= cavasMain.FindChild("panel_buySucc/goldDisplay/goldText").GetComponent<Text>();

        ShopScrollSrc = cavasMain.Find("bg/Level_Scroll_Panel").GetComponent<LevelShop_Scroll>();

        audioMain = this.GetComponent<AudioSource>();
        audioBg = animBg.GetComponent<AudioSource>();

        isCanOut = false;                                   //Main场景中背景动画结束标志
        asyn = null;

        blackMask = cavasMain.Find("blackMask1");


        // Both calls depend on the fields cached above, so they stay at the end of Awake.
        SetAudioSource();
        SetPetButton();
    }

    private void Start()
    {
        Debug.Log("start begin");
        // Runs after every Awake, so the scroll panel is in place before its price texts are
        // written.
        SetPrice();

        // GoldAnimation later parses this text as a float, so it has to start as a plain number.
        goldText.text = XmlHelper.GetInstance().Golds.ToString();
        Debug.Log("start end");
    }

    private void Update()
    {
        UiOutAnimation();
        GetTouch();
    }

    private void GetTouch()
    {
    }


    /// <summary>
    /// Main场景中背景动画结束语开始场景界面Loading关联
    /// </summary>
    private void UiOutAnimation()
    {
        if(isCanOut)
        {
            AnimatorStateInfo curAnimatorInfo = animBg.GetCurrentAnimatorStateInfo(0);
            // Waits until the "levelshop_out" state on layer 0 is 80% through, so the scene
            // changes just before the exit animation ends.
            if(curAnimatorInfo.IsName("levelshop_out") && curAnimatorInfo.normalizedTime>=0.8f)
            {
                // Cleared before LoadScene so the load is not requested again on later frames
                // while the scene switch is pending.
                isCanOut = false;
                SceneManager.LoadScene("LevelSelect");
            }
        }
    }

    /// <summary>
    /// 根据宠物是否拥有去显示按钮
    /// </summary>
    private void SetPetButton()
    {
        // When the dragon is owned, its buy button is swapped for a "use" toggle. Otherwise the
        // layout is left as the scene set it.
        if(XmlHelper.GetInstance().dic_Pets["dragon"].exit)
        {
            Transform trans_drago=cavasMain.Find("bg/Level_Scroll_Panel/Panel/levelbg1");
            trans_drago.Find("Button").gameObject.SetActive(false);
            Toggle togg = trans_drago.Find("use").GetComponent<Toggle>();
            togg.gameObject.SetActive(true);
            // The toggle state comes from the saved usepet value. The Image is hidden while the
            // toggle is on and shown while it is off, the same way To_PetDragon sets it.
            if(XmlHelper.GetInstance().usePet=="dragon")
            {
                togg.isOn = true;
                togg.GetComponent<Image>().enabled = false;
            }
            else
            {
                togg.GetComponent<Image>().enabled = true;
                togg.isOn = false;
            }
        }
    }

    /// <summary>
    /// 选择使用某一宠物 按钮
    /// </summary>
    /// <param name="t"></param>
    public void To_PetDragon(Toggle t)
    {
        // Turning the toggle on saves "dragon" as the pet in use, and turning it off saves an
        // empty string, so at most this one pet is recorded as chosen.
        if(t.isOn)
        {
            t.GetComponent<Image>().enabled = false;
            XmlHelper.GetInstance().ChangeNodeAttribute("pets", "usepet", "dragon");
        }
        else
        {
            t.GetComponent<Image>().enabled = true;
            XmlHelper.GetInstance().ChangeNodeAttribute("pets","usepet",string.Empty);
        }

    }


    //返回按钮
    public void BttonBakc()
    {
        SceneManager.LoadScene("LevelSelect");
    }


    ///*******************************商品点击事件*******************************/
    /// <summary>
    /// 新手大礼包按钮
    /// </summary>
    public void Bt_NewGift()
    {
        // The new-player gift can be bought once: a saved purchase count above zero stops the
        // handler before any sound, effect or UI lock.
        if(XmlHelper.GetInstance().dic_ShopInfo["p9"].Pcount>0)
        {
            GUIHelper.Instance.DisplayText("您已经购买过该商品了哦");
            return;
        }
        
        PlayAudioSource("bt_buy1", false, 1.0f);
        PlayEffect("bt_click", UnityEngine.EventSystems.EventSystem.current.currentSelectedGameObject.transform.position, 0.6f);
        // The UI is locked and the black mask shown before the payment starts. The else branch,
        // PayFail or a success handler have to unlock it.
        ShopPause(false);
        // No payment starts while the success panel is open or when PayController reports it can't
        // take payment. In that case the UI is unlocked at once.
        if (!isPenalOpen && PayController.GetInstance().CanPayment())
        {
            //微信支付
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                // The iOS overload takes an integer amount computed as money times ten and cut off
                // by the int cast, so a money value of 6.5 passes 65. The success handler is
                // passed by name as a string, so it must keep matching the method name.
                PayController.GetInstance().Pay(MoneyInfo.newgift.desc, "Main Camera", "Buy_NewGift_Succ", string.Empty, (int)(MoneyInfo.newgift.money * 10),PayFail);
            }
            //QQ大厅支付
            else if (Application.platform == RuntimePlatform.Android)
            {
                // The Android overload gets the float price unchanged, with the same object name,
                // success handler name and PayFail as the failure callback.
                PayController.GetInstance().Pay(MoneyInfo.newgift.desc, MoneyInfo.newgift.money, "Main Camera", "Buy_NewGift_Succ",string.Empty, PayFail);
            }
            else if ((Application.platform == RuntimePlatform.WindowsPlayer || Application.platform == RuntimePlatform.WindowsEditor || Application.platform == RuntimePlatform.OSXEditor))
            {
                // Desktop players and editors skip payment and apply the purchase at once.
                Buy_NewGift_Succ();
            }
        }
        else
        {
            ShopPause(true);
        }
    }

    /// <summary>
    /// 购买新手大礼包成功处理
    /// </summary>
    private void Buy_NewGift_Succ()
    {
        // Applies the gift: it unlocks the dragon, adds the gift's gold, raises the p9 purchase
        // count, and then refreshes the display and reports the sale.
        PlayAudioSource("buy_succ", false, 1);

        //解锁龙
        XmlHelper.GetInstance().ChangeNodeAttribute("dragon", "exit", "true");
        //增加金币
        float cur = XmlHelper.GetInstance().Golds + MoneyInfo.newgift.gold;
        // Gold is saved as a float string. For example, 1200 saved plus a gift of 300 stores
        // "1500".
        XmlHelper.GetInstance().ChangeNodeParam("gold", cur.ToString());
        //修改商品购买次数
        int count = XmlHelper.GetInstance().dic_ShopInfo["p9"].Pcount + 1;
        // Raising the count above zero is what makes Bt_NewGift refuse any later purchase of the
        // gift.
        XmlHelper.GetInstance().ChangeNodeAttribute("p9", "pcount", count.ToString());

        //金币刷新动画
        StartCoroutine(GoldAnimation(0));
        //弹出购成功
        PopSuccessPanel(MoneyInfo.newgift.gold);
        // Refreshed after the dragon is unlocked, so the buy button turns into the use toggle
        // right away.
        SetPetButton();
        // Reports the "Achieve_2" achievement at 100 through GameCenterManager.
        GameCenterManager.GetInstance().ReportProgress("Achieve_2", 100);

        SetPrice();

        //上传购买数据
        QFramework.QSingleton<HttpOp>.Instance.HttpSendBuy(MoneyInfo.newgift.money.ToString(), MSDKtest.Instance.Openid, XmlHelper.GetInstance().Userid);
    }


    /// <summary>
    /// 购买金币a按钮
    /// </summary>
    public void Bt_Gold1()
    {
        // Same flow as Bt_NewGift but without a one-time check, so this pack can be bought any
        // number of times.
        PlayAudioSource("bt_buy1", false, 1.0f);
        PlayEffect("bt_click", UnityEngine.EventSystems.EventSystem.current.currentSelectedGameObject.transform.position, 0.6f);
        ShopPause(false);

        if (!isPenalOpen && PayController.GetInstance().CanPayment())
        {
            //微信支付
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                PayController.GetInstance().Pay(MoneyInfo.gold1.desc, "Main Camera", "Buy_Gold1_Succ", string.Empty, (int)(MoneyInfo.gold1.money * 10), PayFail);
            }
            //QQ大厅支付
            else if(Application.platform==RuntimePlatform.Android)
            {
                PayController.GetInstance().Pay(MoneyInfo.gold1.desc, MoneyInfo.gold1.money, "Main Camera", "Buy_Gold1_Succ",string.Empty, PayFail);
            }
            else if ((Application.platform == RuntimePlatform.WindowsPlayer || Application.platform == RuntimePlatform.WindowsEditor || Application.platform == RuntimePlatform.OSXEditor))
            {
                Buy_Gold1_Succ();
            }
        }
        else
        {
            ShopPause(true);
        }
    }

    /// <summary>
    /// Adds gold1's gold, raises the p7 count and animates the counter. Unlike the other success
    /// handlers, it also calls ShopPause(true).
    /// </summary>
    private void Buy_Gold1_Succ()
    {
        PlayAudioSource("buy_succ", false, 1);

        //增加金币
        float cur = XmlHelper.GetInstance().Golds + MoneyInfo.gold1.gold;
        XmlHelper.GetInstance().ChangeNodeParam("gold", cur.ToString());
        //修改商品购买次数
        int count = XmlHelper.GetInstance().dic_ShopInfo["p7"].Pcount + 1;
        XmlHelper.GetInstance().ChangeNodeAttribute("p7", "pcount", count.ToString());
        //金币刷新动画
        StartCoroutine(GoldAnimation(MoneyInfo.gold1.gold));
        //弹出购成功
        PopSuccessPanel(MoneyInfo.gold1.gold);
        // Hides the black mask and enables the UI again, while PopSuccessPanel has just shown the
        // mask and disabled the UI.
        ShopPause(true);
        SetPrice();

        //上传购买数据
        QFramework.QSingleton<HttpOp>.Instance.HttpSendBuy(MoneyInfo.gold1.money.ToString(), MSDKtest.Instance.Openid, XmlHelper.GetInstance().Userid);
    }



    /// <summary>
    /// 购买金币b按钮
    /// </summary>
    public void Bt_Gold2()
    {
        // Pack p8 can be bought once, checked the same way as the new-player gift.
        if (XmlHelper.GetInstance().dic_ShopInfo["p8"].Pcount > 0)
        {
            GUIHelper.Instance.DisplayText("您已经购买过该商品了哦");
            return;
        }

        PlayAudioSource("bt_buy1", false, 1.0f);
        PlayEffect("bt_click", UnityEngine.EventSystems.EventSystem.current.currentSelectedGameObject.transform.position, 0.6f);
        ShopPause(false);
        if (!isPenalOpen && PayController.GetInstance().CanPayment())
        {
            //微信支付
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                PayController.GetInstance().Pay(MoneyInfo.gold2.desc, "Main Camera", "Buy_Gold2_Succ", string.Empty, (int)(MoneyInfo.gold2.money * 10), PayFail);
            }
            //QQ大厅支付
            else if (Application.platform == RuntimePlatform.Android)
            {
                PayController.GetInstance().Pay(MoneyInfo.gold2.desc, MoneyInfo.gold2.money, "Main Camera", "Buy_Gold2_Succ", string.Empty, PayFail);
            }
            else if ((Application.platform == RuntimePlatform.WindowsPlayer || Application.platform == RuntimePlatform.WindowsEditor || Application.platform == RuntimePlatform.OSXEditor))
            {
                Buy_Gold2_Succ();
            }
        }
        else
        {
            ShopPause(true);
        }
    }

    /// <summary>
    /// Along with its gold, this pack sets "exit" to true for the archer, caster, robot and saber
    /// nodes.
    /// </summary>
    private void Buy_Gold2_Succ()
    {
        PlayAudioSource("buy_succ", false, 1);

        XmlHelper.GetInstance().ChangeNodeAttribute("archer", "exit", "true");
        XmlHelper.GetInstance().ChangeNodeAttribute("caster", "exit", "true");
        XmlHelper.GetInstance().ChangeNodeAttribute("robot", "exit", "true");
        XmlHelper.GetInstance().ChangeNodeAttribute("saber", "exit", "true");

        //增加金币
        float cur = XmlHelper.GetInstance().Golds + MoneyInfo.gold2.gold;
        XmlHelper.GetInstance().ChangeNodeParam("gold", cur.ToString());
        //修改商品购买次数
        int count = XmlHelper.GetInstance().dic_ShopInfo["p8"].Pcount + 1;
        // Once the count is above zero, Bt_Gold2 refuses later purchases and SetPrice shows the
        // ImageOnce marker on levelbg0.
        XmlHelper.GetInstance().ChangeNodeAttribute("p8", "pcount", count.ToString());
        //金币刷新动画
        StartCoroutine(GoldAnimation(MoneyInfo.gold2.gold));
        //弹出购成功
        PopSuccessPanel(MoneyInfo.gold2.gold);
        SetPrice();

        //上传购买数据
        QFramework.QSingleton<HttpOp>.Instance.HttpSendBuy(MoneyInfo.gold2.money.ToString(), MSDKtest.Instance.Openid, XmlHelper.GetInstance().Userid);
    }


    /// <summary>
    /// 购买金币c按钮
    /// </summary> 
    public void Bt_Gold3()
    {
        // Pack c can be bought again and again. Only its success handler tells the first purchase
        // apart from later ones.
        PlayAudioSource("bt_buy1", false, 1.0f);
        PlayEffect("bt_click", UnityEngine.EventSystems.EventSystem.current.currentSelectedGameObject.transform.position, 0.6f);
        ShopPause(false);
        if (!isPenalOpen && PayController.GetInstance().CanPayment())
        {
            //微信支付
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                PayController.GetInstance().Pay(MoneyInfo.gold3.desc, "Main Camera", "Buy_Gold3_Succ", string.Empty, (int)(MoneyInfo.gold3.money * 10), PayFail);
            }
            //QQ大厅支付
            else if (Application.platform == RuntimePlatform.Android)
            {
                PayController.GetInstance().Pay(MoneyInfo.gold3.desc, MoneyInfo.gold3.money, "Main Camera", "Buy_Gold3_Succ", string.Empty, PayFail);
            }
            else if ((Application.platform == RuntimePlatform.WindowsPlayer || Application.platform == RuntimePlatform.WindowsEditor || Application.platform == RuntimePlatform.OSXEditor))
            {
                Buy_Gold3_Succ();
            }
        }
        else
        {
            ShopPause(true);
        }
    }

    /// <summary>
    /// On the first purchase, firstExtra is added to the gold. For example, with 1000 saved, gold
    /// 500 and firstExtra 100, the first purchase stores 1600 and each later one adds only 500.
    /// </summary>
    private void Buy_Gold3_Succ()
    {
        PlayAudioSource("buy_succ", false, 1);

        //检测是否购买过该商品 购买过则无额外赠送
        if (XmlHelper.GetInstance().dic_ShopInfo["p10"].Pcount <= 0)
        {
            //增加金币
            float cur = XmlHelper.GetInstance().Golds + MoneyInfo.gold3.gold + MoneyInfo.gold3.firstExtra;
            // The same sum is used for the saved gold, the counter animation and the amount on the
            // success panel.
            XmlHelper.GetInstance().ChangeNodeParam("gold", cur.ToString());
            //修改商品购买次数
            int count = XmlHelper.GetInstance().dic_ShopInfo["p10"].Pcount + 1;
            XmlHelper.GetInstance().ChangeNodeAttribute("p10", "pcount", count.ToString());
            //金币刷新动画
            StartCoroutine(GoldAnimation(MoneyInfo.gold3.gold + MoneyInfo.gold3.firstExtra));
            //弹出购成功
            PopSuccessPanel(MoneyInfo.gold3.gold + MoneyInfo.gold3.firstExtra);
        }
        else
        {
            //增加金币
            float cur = XmlHelper.GetInstance().Golds + MoneyInfo.gold3.gold;
            XmlHelper.GetInstance().ChangeNodeParam("gold", cur.ToString());
            //修改商品购买次数
            int count = XmlHelper.GetInstance().dic_ShopInfo["p10"].Pcount + 1;
            XmlHelper.GetInstance().ChangeNodeAttribute("p10", "pcount", count.ToString());
            //金币刷新动画
            StartCoroutine(GoldAnimation(MoneyInfo.gold3.gold));
            //弹出购成功
            PopSuccessPanel(MoneyInfo.gold3.gold);
        }
        // Refreshing here hides the first-purchase marker on levelbg3 now that p10 is above zero.
        SetPrice();

        //上传购买数据
        QFramework.QSingleton<HttpOp>.Instance.HttpSendBuy(MoneyInfo.gold3.money.ToString(), MSDKtest.Instance.Openid, XmlHelper.GetInstance().Userid);
    }


    /// <summary>
    /// 购买金币d按钮
    /// </summary> 
    public void Bt_Gold4()
    {
        // Same flow as Bt_Gold3, for pack d with shop entry p11.
        PlayAudioSource("bt_buy1", false, 1.0f);
        PlayEffect("bt_click", UnityEngine.EventSystems.EventSystem.current.currentSelectedGameObject.transform.position, 0.6f);
        ShopPause(false);
        if (!isPenalOpen && PayController.GetInstance().CanPayment())
        {
            //微信支付
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                PayController.GetInstance().Pay(MoneyInfo.gold4.desc, "Main Camera", "Buy_Gold4_Succ", string.Empty, (int)(MoneyInfo.gold4.money * 10), PayFail);
            }
            //QQ大厅支付
            else if (Application.platform == RuntimePlatform.Android)
            {
                PayController.GetInstance().Pay(MoneyInfo.gold4.desc, MoneyInfo.gold4.money, "Main Camera", "Buy_Gold4_Succ", string.Empty, PayFail);
            }
            else if ((Application.platform == RuntimePlatform.WindowsPlayer || Application.platform == RuntimePlatform.WindowsEditor || Application.platform == RuntimePlatform.OSXEditor))
            {
                Buy_Gold4_Succ();
            }
        }
        else
        {
            ShopPause(true);
        }
    }

    /// <summary>
    /// Same first-purchase bonus rule as Buy_Gold3_Succ, using p11 and gold4's gold and firstExtra.
    /// </summary>
    private void Buy_Gold4_Succ()
    {
        PlayAudioSource("buy_succ", false, 1);

        //检测是否购买过该商品 购买过则无额外赠送
        if (XmlHelper.GetInstance().dic_ShopInfo["p11"].Pcount <= 0)
        {
            //增加金币
            float cur = XmlHelper.GetInstance().Golds + MoneyInfo.gold4.gold + MoneyInfo.gold4.firstExtra;
            XmlHelper.GetInstance().ChangeNodeParam("gold", cur.ToString());
            //修改商品购买次数
            int count = XmlHelper.GetInstance().dic_ShopInfo["p11"].Pcount + 1;
            XmlHelper.GetInstance().ChangeNodeAttribute("p11", "pcount", count.ToString());
            //金币刷新动画
            StartCoroutine(GoldAnimation(MoneyInfo.gold4.gold + MoneyInfo.gold4.firstExtra));
            //弹出购成功
            PopSuccessPanel(MoneyInfo.gold4.gold + MoneyInfo.gold4.firstExtra);
        }
        else
        {
            //增加金币
            float cur = XmlHelper.GetInstance().Golds + MoneyInfo.gold4.gold;
            XmlHelper.GetInstance().ChangeNodeParam("gold", cur.ToString());
            //修改商品购买次数
            int count = XmlHelper.GetInstance().dic_ShopInfo["p11"].Pcount + 1;
            XmlHelper.GetInstance().ChangeNodeAttribute("p11", "pcount", count.ToString());
            //金币刷新动画
            StartCoroutine(GoldAnimation(MoneyInfo.gold4.gold));
            //弹出购成功
            PopSuccessPanel(MoneyInfo.gold4.gold);
        }
        // Refreshing here hides the first-purchase marker on levelbg4 once p11 is above zero.
        SetPrice();

        //上传购买数据
        QFramework.QSingleton<HttpOp>.Instance.HttpSendBuy(MoneyInfo.gold4.money.ToString(), MSDKtest.Instance.Openid, XmlHelper.GetInstance().Userid);
    }

    /// <summary>
    /// 商品购买成功界面关闭按钮
    /// </summary>
    public void Bt_CloseSuccPenal()
    {
        PlayAudioSource("bt_click", false, 1.0f);
        // Closing the panel hides the mask and unlocks the UI again, so new purchases are possible
        // because isPenalOpen is now false.
        blackMask.gameObject.SetActive(false);
        PlayEffect("bt_click", UnityEngine.EventSystems.EventSystem.current.currentSelectedGameObject.transform.position, 0.6f);
        isPenalOpen = false;
        // Setting "Out" to true lets the panel animator play its exit. The panel object itself
        // stays active.
        anim_SucePanel.SetBool("Out", true);
        SetUiActivity(true);
    }

    /// <summary>
    /// 商品购买成功界面弹出
    /// </summary>
    /// <param name="money"></param>
    private void PopSuccessPanel(float money)
    {
        // Locks the UI behind the mask and sets isPenalOpen, which blocks new payments until
        // Bt_CloseSuccPenal runs.
        blackMask.gameObject.SetActive(true);
        isPenalOpen = true;
        SetUiActivity(false);
        text_Succ.text = money.ToString();
        succePanel.gameObject.SetActive(true);
        // Resets "Out" to false so the panel plays its entry again even after an earlier close.
        anim_SucePanel.SetBool("Out", false);
        // The gold line appears only for an amount above zero. An amount of zero or less hides it
        // and shows only the success message.
        if (money > 0)
        {
            cavasMain.FindChild("panel_buySucc/goldDisplay").gameObject.SetActive(true);
        }
        else
        {
            cavasMain.FindChild("panel_buySucc/goldDisplay").gameObject.SetActive(false);
        }

    }


    /// <summary>
    /// Single switch for interaction: the back button and the scroll panel's own controls are
    /// enabled or disabled together.
    /// </summary>
    private void SetUiActivity(bool b)
    {
        bt_Back.enabled = b;
        ShopScrollSrc.SetUiAcitvity(b);
    }

    //****************音频音效****************************//
    /// <summary>
    /// 设置音频源
    /// </summary>
    private void SetAudioSource()
    {
        // With sound off, both sources are disabled. PlayAudioSource checks audioBg.enabled, so
        // click and purchase sounds are silenced as well.
        if (!XmlHelper.GetInstance().SoundIsOn)
        {
            audioMain.enabled = false;
            audioBg.enabled = false;
        }
        else
        {
            AudioClip tempAudio;
            // If the "level_other" clip is not in the loaded set, no music plays and nothing else
            // changes.
            if (GameResourse.GetInstance().dicAudio.TryGetValue("level_other", out tempAudio))
            {
                audioMain.volume = 0.7f;
                audioMain.clip = tempAudio;
                audioMain.loop = true;
                audioMain.Play();
            }
        }
    }

    /// <summary>
    /// 播放AudioSource
    /// </summary>
    /// <param name="MuName"></param>
    public void PlayAudioSource(string MuName, bool loop = false, float volume = 1.0f)
    {
        AudioClip tempAudio;
        // Plays only if audioBg exists, is enabled and the named clip is loaded. Otherwise the
        // call does nothing.
        if (audioBg && audioBg.enabled && GameResourse.GetInstance().dicAudio.TryGetValue(MuName, out tempAudio))
        {
            audioBg.clip = tempAudio;
            audioBg.loop = loop;
            audioBg.volume = volume;

            // Calling Play again stops whatever one-shot sound was playing, so quick clicks cut
            // each other off.
            audioBg.Play();
        }
    }

    /// <summary>
    /// 金币刷新动画
    /// </summary>
    /// <param name="delat"></param>
    /// <returns></returns>
    IEnumerator GoldAnimation(float delat)
    {
        // Counts up from the value shown by steps of 100 per frame, then ends on the exact saved
        // amount. For example, shown 250 and saved 480 display 350, 450, 550 and then 480.
        float deltaHere = 100;
        float preGold = float.Parse(goldText.text);
        float curGold = XmlHelper.GetInstance().Golds;

        // When the saved gold is not above the value shown, the loop is skipped and the text is
        // set straight to the saved value.
        while (preGold < curGold)
        {
            preGold += deltaHere;
            goldText.text = preGold.ToString();
            yield return new WaitForEndOfFrame();
        }
        // Fixes the overshoot that the last step of 100 can leave.
        goldText.text = XmlHelper.GetInstance().Golds.ToString();
    }


    /*******播放特效****************/
    /// <summary>
    /// 播放特效
    /// 默认持续0.6f
    /// </summary>
    /// <param name="name"></param>
    /// <param name="pos"></param>
    /// <param name="time"></param>
    public void PlayEffect(string name, Vector3 pos, float time = 0.6f)
    {
        // Takes the effect from the shared ObjectPool as a UIEffect prefab and stops early if the
        // pool returns nothing.
        GameObject tempGO = ObjectPool.GetInstance().GetObject(name, pos, Quaternion.identity, ObjectPool.PrefabType.UIEffect);
        if (!tempGO)
        {
            return;
        }
        tempGO.SetActive(true);
        UIEffect_Controller temp = tempGO.GetComponent<UIEffect_Controller>();
        // The effect's lifetime is handed to its UIEffect_Controller, 0.6 seconds unless the
        // caller passes another value.
        temp.destroyTime = time;
    }



    /// <summary>
    /// 设置价格
    /// </summary>
    private void SetPrice()
    {
        // Writes prices and gold amounts into the five shop cards by fixed child paths, so
        // renaming or reordering levelbg0 to levelbg4 in the scene breaks these lookups.
        Transform panel = ShopScrollSrc.transform.Find("Panel");

        Text text1_0 = panel.Find("levelbg0/Button/Text").GetComponent<Text>();
        // Prices are shown with two decimals and a yuan sign, for example 6 as "¥6.00".
        text1_0.text = "¥" + MoneyInfo.gold2.money.ToString("0.00");
        Text text2_0 = panel.Find("levelbg0/goldDisplay/goldText").GetComponent<Text>();
        text2_0.text = MoneyInfo.gold2.gold.ToString();
        // For levelbg0, ImageOnce is shown after p8 has been bought. For levelbg3 and levelbg4 it
        // is shown only before the first purchase.
        if(XmlHelper.GetInstance().dic_ShopInfo["p8"].Pcount>0)
        {
            panel.Find("levelbg0/ImageOnce").gameObject.SetActive(true);
        }
        else
        {
            panel.Find("levelbg0/ImageOnce").gameObject.SetActive(false);
        }

        Text text1 = panel.Find("levelbg1/Button/Text").GetComponent<Text>();
        text1.text = "¥" + MoneyInfo.newgift.money.ToString("0.00");

        Text text2 = panel.Find("levelbg2/Button/Text").GetComponent<Text>();
        text2.text = "¥" + MoneyInfo.gold1.money.ToString("0.00");
        Text text2_1 = panel.Find("levelbg2/goldDisplay/goldText").GetComponent<Text>();
        text2_1.text = MoneyInfo.gold1.gold.ToString();
        // The pack that can be bought without limit never shows the ImageOnce marker.
        panel.Find("levelbg2/ImageOnce").gameObject.SetActive(false);

        Text text3 = panel.Find("levelbg3/Button/Text").GetComponent<Text>();
        text3.text = "¥" + MoneyInfo.gold3.money.ToString("0.00");
        Text text3_1 = panel.Find("levelbg3/goldDisplay/goldText").GetComponent<Text>();
        text3_1.text = MoneyInfo.gold3.gold.ToString();
        if (XmlHelper.GetInstance().dic_ShopInfo["p10"].Pcount > 0)
        {
            panel.Find("levelbg3/ImageOnce").gameObject.SetActive(false);
        }
        else
        {
            panel.Find("levelbg3/ImageOnce").gameObject.SetActive(true);
        }

        Text text4 = panel.Find("levelbg4/Button/Text").GetComponent<Text>();
        text4.text = "¥" + MoneyInfo.gold4.money.ToString("0.00");
        Text text4_1 = panel.Find("levelbg4/goldDisplay/goldText").GetComponent<Text>();
        text4_1.text = MoneyInfo.gold4.gold.ToString();
        if (XmlHelper.GetInstance().dic_ShopInfo["p11"].Pcount > 0)
        {
            panel.Find("levelbg4/ImageOnce").gameObject.SetActive(false);
        }
        else
        {
            panel.Find("levelbg4/ImageOnce").gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Fills the same cards as SetPrice, but picks them by child index 0 to 4 rather than by name.
    /// It also sets the new-player gift's ImageOnce from the p9 count.
    /// </summary>
    private void SetPrice_LDR()
    {
        Transform panel = ShopScrollSrc.transform.Find("Panel");

        // Children beyond index 4 are looped over but left unchanged.
        for (int i = 0; i < panel.childCount; i++)
        {
            if (i == 0)
            {
                Text text1_0 = panel.GetChild(i).Find("Button/Text").GetComponent<Text>();
                text1_0.text = "¥" + MoneyInfo.gold2.money.ToString("0.00");
                Text text2_0 = panel.GetChild(i).Find("goldDisplay/goldText").GetComponent<Text>();
                text2_0.text = MoneyInfo.gold2.gold.ToString();
                if (XmlHelper.GetInstance().dic_ShopInfo["p8"].Pcount > 0)
                {
                    panel.GetChild(i).Find("ImageOnce").gameObject.SetActive(true);
                }
                else
                {
                    panel.GetChild(i).Find("ImageOnce").gameObject.SetActive(false);
                }
            }
            else if (i == 1)
            {
                Text text1 = panel.GetChild(i).Find("Button/Text").GetComponent<Text>();
                text1.text = "¥" + MoneyInfo.newgift.money.ToString("0.00");
                if (XmlHelper.GetInstance().dic_ShopInfo["p9"].Pcount > 0)
                {
                    panel.GetChild(i).Find("ImageOnce").gameObject.SetActive(false);
                }
                else
                {
                    panel.GetChild(i).Find("ImageOnce").gameObject.SetActive(true);
                }

            }
            else if (i == 2)
            {
                Text text2 = panel.GetChild(i).Find("Button/Text").GetComponent<Text>();
                text2.text = "¥" + MoneyInfo.gold1.money.ToString("0.00");
                Text text2_1 = panel.GetChild(i).Find("goldDisplay/goldText").GetComponent<Text>();
                text2_1.text = MoneyInfo.gold1.gold.ToString();
                panel.GetChild(i).Find("ImageOnce").gameObject.SetActive(false);

            }
            else if (i == 3)
            {
                Text text3 = panel.GetChild(i).Find("Button/Text").GetComponent<Text>();
                text3.text = "¥" + MoneyInfo.gold3.money.ToString("0.00");
                Text text3_1 = panel.GetChild(i).Find("goldDisplay/goldText").GetComponent<Text>();
                text3_1.text = MoneyInfo.gold3.gold.ToString();
                if (XmlHelper.GetInstance().dic_ShopInfo["p10"].Pcount > 0)
                {
                    panel.GetChild(i).Find("ImageOnce").gameObject.SetActive(false);
                }
                else
                {
                    panel.GetChild(i).Find("ImageOnce").gameObject.SetActive(true);
                }

            }
            else if (i == 4)
            {
                Text text4 = panel.GetChild(i).Find("Button/Text").GetComponent<Text>();
                text4.text = "¥" + MoneyInfo.gold4.money.ToString("0.00");
                Text text4_1 = panel.GetChild(i).Find("goldDisplay/goldText").GetComponent<Text>();
                text4_1.text = MoneyInfo.gold4.gold.ToString();
                if (XmlHelper.GetInstance().dic_ShopInfo["p11"].Pcount > 0)
                {
                    panel.GetChild(i).Find("ImageOnce").gameObject.SetActive(false);
                }
                else
                {
                    panel.GetChild(i).Find("ImageOnce").gameObject.SetActive(true);
                }
            }

        }

    }
    


    //支付回调函数
    void PayFail() { ShopPause(true); }

    /// <summary>
    /// 商店暂停处理，购买成功交易失败时重置
    /// </summary>
    /// <param name="b"></param>
    private void ShopPause(bool b)
    {
        // The argument sets UI interaction, and the mask gets the opposite. ShopPause(false) locks
        // the UI and shows the mask, and ShopPause(true) does the reverse.
        SetUiActivity(b);
        if (b)
        {
            b = false;
        }
        else
        {
            b = true;
        }
        blackMask.gameObject.SetActive(b);
    }

    #region MSDK退出

    /// <summary>
    /// Passes the application's quit to MSDKtest.
    /// </summary>
    void OnApplicationQuit()
    {
        MSDKtest.Instance.UnityDestroy();
    }

    /// <summary>
    /// Passes pause and resume to MSDKtest, with a log line for each case.
    /// </summary>
    void OnApplicationPause(bool bPause)
    {
        if (bPause)
        {
            Debug.Log("OnApplicationPause True.Means game lose focus");
            MSDKtest.Instance.UnityPause();
        }
        else
        {
            Debug.Log("OnApplicationPause False.Means game get focus");
            MSDKtest.Instance.UnityResume();
        }


    }
    #endregion
}
