// The menu scenes of the scene table: splash, start, level select, loading, hero and shop screens.
// Each holds the objects the screen scripts find or loop over, their scripts, and what the inspector wired:
// the script fields and the buttons' On Click entries (so `click PATH` presses them as a player would).
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public static partial class SceneTable
{
    /// <summary>
    /// Maps each menu scene name to the method that builds it; Register clears the table before
    /// calling this, so these entries are added to an empty table.
    /// </summary>
    static void RegisterMenus()
    {
        EngineHost.Scenes["LevelEnter"] = LevelEnterScene;
        EngineHost.Scenes["LevelStart"] = LevelStartScene;
        EngineHost.Scenes["LevelSelect"] = LevelSelectScene;
        EngineHost.Scenes["LevelLoading"] = LevelLoadingScene;
        EngineHost.Scenes["LevelHero"] = LevelHeroScene;
        EngineHost.Scenes["LevelShop"] = LevelShopScene;
    }

    // ---- helpers ----

    static Animator Animated(string path, string trigger = null, string state = null)
    {
        // Creates the object at the path if needed, then attaches a fresh Animator to it.
        Animator a = Root(path).AddComponent<Animator>();
        // Maps one trigger name to the state it enters, e.g. "Out" to "levelselect_out". With no
        // trigger given, the Animator gets no mapping.
        if (trigger != null) a.stateOnTrigger[trigger] = state;
        return a;
    }

    // The scene's camera, tagged MainCamera and named "Main Camera" (pay callbacks are sent to it by name).
    static GameObject MenuCamera(bool audio = true)
    {
        // Name and tag both matter: the camera is found by the name "Main Camera" and also carries
        // the MainCamera tag.
        GameObject cam = Root("Main Camera", "MainCamera");
        cam.AddComponent<Camera>();
        // The splash and loading screens pass false, so their cameras get no AudioSource.
        if (audio) cam.AddComponent<AudioSource>();
        return cam;
    }

    // The UI root tagged Canvas, with its audio source, and the scene's EventSystem.
    static Canvas MenuCanvas()
    {
        Root("EventSystem").AddComponent<EventSystem>();
        GameObject canvas = Root("Canvas", "Canvas");
        canvas.AddComponent<AudioSource>();
        // Returns the Canvas component rather than its object, so callers can hand it straight to
        // script fields, as LevelSelectScene does with mainCanvas.
        return canvas.AddComponent<Canvas>();
    }

    // ---- scenes ----

    // Splash: logos under UIroot/Canvas/logoArr fade one after another.
    static void LevelEnterScene()
    {
        Root("UIroot", "UIroot");
        Root("UIroot/Canvas").AddComponent<Canvas>();
        Add<Image>("UIroot/Canvas/logoArr/logo1");
        // Only logo1 starts visible. logo2 is made inactive before its Image is added, so it stays
        // hidden until the splash script shows it.
        Made("UIroot/Canvas/logoArr/logo2", false).AddComponent<Image>();
        MenuCamera(false).AddComponent<LevelEnter>();
    }

    // Start screen: login buttons (listeners added by LevelStartMain), touch to enter, settings and exit panels.
    static void LevelStartScene()
    {
        MenuCanvas();
        LevelStartMain main = MenuCamera().AddComponent<LevelStartMain>();
        Add<Image>("Canvas/Logo/logoArr/logo");
        Animated("Canvas/BG");
        Animated("Canvas/BG/icon");
        // These buttons get no listener here; per the header, LevelStartMain adds them at run
        // time.
        foreach (string b in new[] { "qqlogin", "wxlogin", "yklogin" }) Wired("Canvas/BG/Bt_Login/" + b, null);
        Wired("Canvas/BG/bt_logout", null);
        // The touch-to-enter button starts hidden. Passing false keeps Made from turning it back
        // on.
        Wired("Canvas/BG/touch", main.EnterButton, false);
        Wired("Canvas/BG/bt_setting", main.Bt_Setting);
        Animated("Canvas/SettingPanel");
        Made("Canvas/SettingPanel", false);
        // The toggle's new value is ignored. Every change, on or off, calls Bt_SoundToMute.
        Made("Canvas/SettingPanel/bt_sound").AddComponent<Toggle>().onValueChanged.AddListener(on => main.Bt_SoundToMute());
        foreach (string b in new[] { "bt_logout", "bt_exit", "bt_achive", "bt_pingjia", "bt_restore" }) Wired("Canvas/SettingPanel/" + b, null);
        Wired("Canvas/SettingPanel/bt_close", main.Bt_CloseSetting);
        Made("Canvas/ExitPanel", false);
        foreach (string b in new[] { "bt_cancel", "bt_logout", "bt_exit" }) Wired("Canvas/ExitPanel/" + b, null);
    }

    // Level select: the chapter carousel (11 panels: 0 unlimited, 1..9 chapters, 10 to come), the sub-level pop-up.
    static void LevelSelectScene()
    {
        Canvas canvas = MenuCanvas();
        GameObject cam = MenuCamera();
        Animated("Canvas/BG", "Out", "levelselect_out").gameObject.AddComponent<AudioSource>();
        Add<Text>("Canvas/BG/goldDisplay/goldText");
        foreach (string h in heroNames) Made("Canvas/BG/heroButton/" + h, false);
        // Hidden and moved 2000 units to the right of its parent's origin.
        Made("Canvas/blackbg", false).transform.localPosition = new Vector3(2000, 0, 0);
        Animated("Canvas/BuyLevel", "Out", "BuyLevelBg_out");
        Made("Canvas/BuyLevel", false);
        Animated("Canvas/penal_FailBuy");
        Made("Canvas/penal_FailBuy", false);
        Made("Canvas/blackMask1", false);
        Made("Canvas/BG/bt_unlimitLocked", false);
        GameObject panel = Root("Canvas/BG/Level_Scroll_Panel/Panel");
        for (int i = 0; i <= 10; i++)
        {
            string p = "Canvas/BG/Level_Scroll_Panel/Panel/level" + i;
            // Only panel 0, the unlimited mode, starts inactive; panels 1 through 10 are active.
            Made(p, i > 0);
            Made(p + "/bg1", false);
            Made(p + "/bg1/grown", false);
            Made(p + "/bg1/wancheng", false);
            Made(p + "/bg2/key");
        }
        // Hides the gold layer on all six crowns of panel 0.
        for (int i = 1; i <= 6; i++) Made("Canvas/BG/Level_Scroll_Panel/Panel/level0/bg1/crownArr/crown" + i + "/gold", false);
        Animated("Canvas/BG/Level_Scroll_Panel/Panel/level0/bg1/crownArr");
        GuidFinger finger = Add<GuidFinger>("Canvas/GuidFinger");

        // Scripts start in the order they are added: the sub-level buttons and the pop-up before the carousel opens it.
        GameObject sub = Root("Canvas/BG/SubLevel");
        Made("Canvas/BG/SubLevel/ImageBG", false);
        // Sets SubLevel to 1..5 on the five buttons before Wired adds their Button components
        // below.
        for (int k = 1; k <= 5; k++) Add<SubLevelBtn>("Canvas/BG/SubLevel/bt_sub" + k).SubLevel = k;
        SubLevelChoose choose = sub.AddComponent<SubLevelChoose>();
        choose.transform = sub.transform;
        // Copies k into s so each lambda keeps its own number. Capturing k directly would make
        // every button pass 6, its value after the loop.
        for (int k = 1; k <= 5; k++) { int s = k; Wired("Canvas/BG/SubLevel/bt_sub" + k, () => choose.ChooseSubLevel(s)); }
        Root("Canvas/BG/Level_Scroll_Panel").AddComponent<ScrollRect>();
        LevelSelect_Scroller scroller = Add<LevelSelect_Scroller>("Canvas/BG/Level_Scroll_Panel");
        // The carousel moves the level panel and positions the sub-level pop-up; both are set
        // before the scene runs.
        scroller.panelObj = panel;
        scroller.subLevelSelectorGO = sub.transform;

        // LevelSelectMain is added after the carousel and sub-level scripts. The lines below then
        // wire it to them in both directions.
        LevelSelectMain main = cam.AddComponent<LevelSelectMain>();
        main.mainCanvas = canvas;
        main.levelPenal = panel;
        main.guidFinger = finger;
        main.subLevelControler = choose;
        // Back-reference, so a chosen sub-level can report to the level-select script.
        choose.selectMain = main;
        // Passes i > 0 again because Wired calls Made, which would otherwise reactivate the hidden
        // panel 0.
        for (int i = 0; i <= 10; i++) { int l = i; Wired("Canvas/BG/Level_Scroll_Panel/Panel/level" + i, () => main.Bt_SelectLevel(l), i > 0); }
        Wired("Canvas/BG/heroButton", main.ButtonHero);
        Wired("Canvas/BG/shopButton", main.ButtonShop);
        Wired("Canvas/BG/bt_back", main.Bt_Back);
        // Passes false to keep the locked-unlimited button hidden, as it was set above; Wired's
        // Made would otherwise show it.
        Wired("Canvas/BG/bt_unlimitLocked", main.HideBtUnlimitLocked, false);
        Wired("Canvas/BuyLevel/bt_sure", main.Bt_SureBuyLevel);
        Wired("Canvas/BuyLevel/bt_close", main.Bt_KeyBuyLevel_Out);
        Wired("Canvas/penal_FailBuy/bt_close", main.Bt_CloseFailBuyPenal);
    }

    // Loading screen: LoadSceneMain loads the level's tables and bundles, then the level scene.
    static void LevelLoadingScene()
    {
        MenuCanvas();
        LoadSceneMain main = MenuCamera(false).AddComponent<LoadSceneMain>();
        main.gearObj = Root("Canvas/gear");
        main.logText = Add<Text>("Canvas/logText");
    }

    // Hero screen: four pages (archer, caster, robot, saber) in a pager, each with hero, weapon and skill cards.
    static void LevelHeroScene()
    {
        MenuCanvas();
        GameObject cam = MenuCamera();
        Animated("Canvas/BG", "Out", "levelhero_out").gameObject.AddComponent<AudioSource>();
        Animated("Canvas/penal_FailBuy");
        Add<Text>("Canvas/penal_FailBuy/content");
        Made("Canvas/penal_FailBuy", false);
        Animated("Canvas/penal_SuccBuy");
        Made("Canvas/penal_SuccBuy", false);
        Made("Canvas/blackMask1", false);
        Animated("Canvas/penal_Push");
        Made("Canvas/penal_Push", false);
        GuidFinger finger = Add<GuidFinger>("Canvas/GuidFinger");

        // Path prefix for the hero pager, shared by its pages, dots, tabs and arrows.
        const string mid = "Canvas/BG/Middlepanel/";
        var pages = new GameObject[4];
        for (int i = 0; i < 4; i++)
        {
            // Page i belongs to heroNames[i]: 0 archer, 1 caster, 2 robot, 3 saber. The pager, the
            // use toggles and the tabs all rely on this index order.
            string p = mid + "ScrollerPanel/Content/" + heroNames[i] + "/";
            pages[i] = Root(p);
            Add<Text>(p + "bt_hero_card/bt_buy/Text");
            // The use toggle starts hidden; the hero script decides when to show it.
            Made(p + "bt_hero_card/bt_use", false).AddComponent<Toggle>();
            Made(p + "bt_hero_card/seal", false);
            foreach (string card in new[] { "bt_weapon_card/", "bt_skill_card/" })
            {
                Add<Text>(p + card + "bt_buy/Text");
                Add<OnButtonPressed>(p + card + "bt_buy");
                Made(p + card + "bt_bought", false);
                Made(p + card + "Image_Tips_Bg", false);
            }
        }
        // One group for the page dots and one for the hero tabs.
        ToggleGroup points = Add<ToggleGroup>(mid + "point"), tabs = Add<ToggleGroup>(mid + "tab");
        for (int i = 0; i < 4; i++)
        {
            Toggle point = Add<Toggle>(mid + "point/p" + i), tab = Add<Toggle>(mid + "tab/" + heroNames[i]);
            // Chained assignment: only the first dot and the first tab start on, so page 0
            // (archer) is selected.
            point.isOn = tab.isOn = i == 0;
            point.group = points; tab.group = tabs;
        }
        Root(mid + "ScrollerPanel").AddComponent<ScrollRect>();
        ScrollRect_Controller pager = Add<ScrollRect_Controller>(mid + "ScrollerPanel");
        pager.pointGroup = points;
        pager.txGroup = tabs;
        pager.panelObj = pages;
        // GetChild(i) is expected to be the tab added for heroNames[i] in the loop above. The
        // listener acts only when a tab turns on, so the tab turning off during a switch does
        // nothing.
        for (int i = 0; i < 4; i++) { int n = i; tabs.transform.GetChild(i).GetComponent<Toggle>().onValueChanged.AddListener(on => { if (on) pager.ToggleChange(n); }); }
        Wired(mid + "bt/front", pager.Button_FrontPage);
        Wired(mid + "bt/next", pager.Buttone_NextPage);

        LevelHeroMain main = cam.AddComponent<LevelHeroMain>();
        main.guideFinger = finger;
        main.panelArray = pages;
        main.goldMainText = Add<Text>("Canvas/BG/goldDisplay/goldText");
        Toggle[] use = new Toggle[4];
        for (int i = 0; i < 4; i++)
        {
            string h = heroNames[i];
            use[i] = pages[i].transform.Find("bt_hero_card/bt_use").GetComponent<Toggle>();
            // h is a per-iteration copy, so each toggle passes its own hero. The value is ignored,
            // so turning a toggle off also calls Toggle_UseHero.
            use[i].onValueChanged.AddListener(on => main.Toggle_UseHero(h));
        }
        // Also stores the toggles in named fields, in heroNames order.
        main.tg_archerUse = use[0]; main.tg_casterUse = use[1]; main.tg_robotUse = use[2]; main.tg_saberUse = use[3];
        // Only caster, robot and saber get a buy listener on their hero card here.
        Wired(mid + "ScrollerPanel/Content/caster/bt_hero_card/bt_buy", main.Button_Hero_Caster);
        Wired(mid + "ScrollerPanel/Content/robot/bt_hero_card/bt_buy", main.Button_Hero_Robot);
        Wired(mid + "ScrollerPanel/Content/saber/bt_hero_card/bt_buy", main.Button_Hero_Saber);
        Wired("Canvas/BG/bt_back", main.ButtonBack);
        Wired("Canvas/penal_FailBuy/bt_close", main.Bt_CloseFailBuyPenal);
        Wired("Canvas/penal_SuccBuy/bt_close", main.Bt_CloseSuccBuyPenal);
        Wired("Canvas/penal_Push/bt_close", main.Bt_ClosePushPenal);
        Wired("Canvas/penal_Push/newgift/bt_buy", main.Bt_NewGift);
        Wired("Canvas/penal_Push/goods/bt_buy", main.Bt_PushGift);
        Wired("Canvas/penal_Push/goshopping/bt_shop", null);
    }

    // Shop: five goods in a pager (levelbg0 all heroes, 1 new-player gift with the dragon toggle, 2..4 gold packs).
    static void LevelShopScene()
    {
        MenuCanvas();
        GameObject cam = MenuCamera();
        Animated("Canvas/bg", "Out", "levelshop_out").gameObject.AddComponent<AudioSource>();
        Add<Text>("Canvas/bg/goldDisplay/goldText");
        Animated("Canvas/panel_buySucc");
        Made("Canvas/panel_buySucc", false);
        Made("Canvas/blackMask1", false);
        const string panel = "Canvas/bg/Level_Scroll_Panel/Panel/";
        // One label for each of the five goods buttons, levelbg0 to levelbg4.
        for (int i = 0; i <= 4; i++) Add<Text>(panel + "levelbg" + i + "/Button/Text");
        Root("Canvas/bg/Level_Scroll_Panel").AddComponent<ScrollRect>();
        LevelShop_Scroll pager = Add<LevelShop_Scroll>("Canvas/bg/Level_Scroll_Panel");

        LevelShopMain main = cam.AddComponent<LevelShopMain>();
        // The dragon toggle under the new-player gift starts hidden.
        Toggle dragon = Made(panel + "levelbg1/use", false).AddComponent<Toggle>();
        // Passes the toggle itself, not its value, so the handler reads its state when the value
        // changes.
        dragon.onValueChanged.AddListener(on => main.To_PetDragon(dragon));
        // The handler names do not follow the panel index: levelbg0 calls Bt_Gold2 and levelbg2
        // calls Bt_Gold1, while levelbg3 and levelbg4 match.
        Wired(panel + "levelbg0/Button", main.Bt_Gold2);
        Wired(panel + "levelbg1/Button", main.Bt_NewGift);
        Wired(panel + "levelbg2/Button", main.Bt_Gold1);
        Wired(panel + "levelbg3/Button", main.Bt_Gold3);
        Wired(panel + "levelbg4/Button", main.Bt_Gold4);
        Wired("Canvas/bg/bt_back", main.BttonBakc);
        Wired("Canvas/bg/bt_front", pager.Bt_FrontPage);
        Wired("Canvas/bg/bt_next", pager.Bt_NextPage);
        Wired("Canvas/panel_buySucc/bt_close", main.Bt_CloseSuccPenal);
    }
}
