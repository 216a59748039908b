// The battle scenes Level0..Level9, LevelDay and LevelNight: what Unity's scene files held for LevelMain and its
// subclasses (names, tags, scripts, the panels' starting states and the inspector references). No layouts, no art.
// World units: the camera at the origin sees x -8.9..8.9, y -5..5; monsters come in at x 8.5 (tables) and walk left.
using UnityEngine;
using UnityEngine.UI;

public static partial class SceneTable
{
    static void RegisterLevels()
    {
        EngineHost.Scenes["Level0"] = () =>
        {
            // endless mode: the gold counter sits top left, where its coins fly
            Level<Level0Main>(false);
            Root("Canvas/GamePlaying/Gold").transform.localPosition = new Vector3(-800f, 480f, 0f);
        };
        EngineHost.Scenes["Level1"] = () =>
        {
            Level1Main level = Level<Level1Main>(true);
            level.drawGesture = ((LevelMain)level).drawGesture;
            level.textParent = Root("Canvas_Guide/textParent");
            Root("Canvas_Guide/ui_finger");
        };
        EngineHost.Scenes["Level2"] = () => Level<Level2Main>(false);
        EngineHost.Scenes["Level3"] = () => Level<Level3Main>(true);
        EngineHost.Scenes["Level4"] = () => Level<Level4Main>(true);
        EngineHost.Scenes["Level5"] = () => Level<Level5Main>(false);
        EngineHost.Scenes["Level6"] = () => Level<Level6Main>(true);
        EngineHost.Scenes["Level7"] = () => Level<Level7Main>(false);
        EngineHost.Scenes["Level8"] = () => Level<Level8Main>(true);
        EngineHost.Scenes["Level9"] = () => Level<Level9Main>(false);
        EngineHost.Scenes["LevelDay"] = () => Level<LevelSub>(false);
        EngineHost.Scenes["LevelNight"] = () => Level<LevelSub>(true);
    }

    static T Level<T>(bool night) where T : LevelMain
    {
        // where monsters come from (x and y come from the tables, z from these)
        Root("EnemyHouse_sky").transform.position = new Vector3(8.5f, 2.5f, 11f);
        Root("EnemyHouse_land").transform.position = new Vector3(8.5f, -1f, 10f);
        Root("EnemyHouse_sea").transform.position = new Vector3(8.5f, -3f, 9f);

        // the castle (Animator "Skill") on the left; its model flashes when hit
        Root("Castle", "Castle").transform.position = new Vector3(-7.5f, -1f, 10f);
        GameObject model = Root("Castle/model_castle");
        model.AddComponent<Animator>();
        string time = night ? "night" : "day";
        Material[] materials = new Material[5];
        for (int i = 0; i < materials.Length; i++) materials[i] = new Material((Shader)null) { name = "model_castle_" + (i + 1) + "_" + time };
        model.AddComponent<SkinnedMeshRenderer>().sharedMaterials = materials;

        // the player: a trigger across every lane in front of the castle that the monsters walk into; it ends left of
        // 20% of the screen (x -5.3), where Boss_daxingxing throws its farthest banana for the gorilla to eat
        GameObject player = Root("Player", "Player");
        player.transform.position = new Vector3(-6.5f, 0f, 10f);
        BoxCollider gate = player.AddComponent<BoxCollider>();
        gate.isTrigger = true;
        gate.size = new Vector3(1f, 12f, 10f);
        player.AddComponent<GamePlayer>();

        Root("HeroPos", "HeroPos").transform.position = new Vector3(-6.5f, -1f, 10f);
        Root("Environment", "Environment");
        Root("Environment/RestPos").transform.position = new Vector3(-10f, -1f, 10f);
        Root("Environment/AidPos").transform.position = new Vector3(-5f, -1f, 10f);
        Made("Environment/model_castle_day", !night);
        Made("Environment/model_castle_night", night);
        Root("Lights", "Lights");
        Made("Lights/Lights_day", !night);
        Made("Lights/Lights_night", night);

        // the level-1003 tutorial hand (and Level1's), shown by code: its int "Play" picks the demo, a trail draws it
        GameObject hand = Root("drawGesture");
        Animator handAnim = hand.AddComponent<Animator>();
        handAnim.stateOnTrigger["Play=0"] = "Gesture";
        handAnim.stateOnTrigger["Play=1"] = "Gesture_2";
        handAnim.stateOnTrigger["Play=-1"] = "Idle";
        Add<TrailRenderer>("drawGesture/trail");
        hand.AddComponent<GestrueController>();
        hand.SetActive(false);

        Root("DCGesture").AddComponent<DCGesture>();
        Canvas();

        GameObject camera = Root("Main Camera", "MainCamera");
        camera.AddComponent<Camera>();
        camera.AddComponent<AudioSource>();
        camera.AddComponent<ScreenShake>();
        camera.AddComponent<CastleFlash>().CastleGO = model;
        T level = camera.AddComponent<T>();
        level.drawGesture = hand;
        level.levelProcess = Percent("Canvas/GamePlaying/levelProcess");

        // the buttons wired to the level in the inspector
        Wired("Canvas/GamePlaying/Penal_Pause/Bt_Pause", level.Bt_Pause);
        Wired("Canvas/GamePlaying/Penal_Pause/blackMask/root_pause/countinue", level.Bt_Pause);
        Wired("Canvas/GamePlaying/Penal_Pause/blackMask/root_pause/back", level.Bt_Pause_Back);
        foreach (string panel in new[] { "Canvas/FailPanel", "Canvas/WinPanelBg" })
        {
            Wired(panel + "/bt_back", level.Bt_Back);
            Wired(panel + "/heroButton", level.Bt_Hero);
            Wired(panel + "/shopButton", level.Bt_Shop);
        }
        Wired("Canvas/FailPanel/bt/againButton", level.Bt_Again);
        Wired("Canvas/WinPanelBg/bt/nextLevelButton", level.Bt_Next);
        return level;
    }

    // the progress bars count 0..100
    static Slider Percent(string path)
    {
        Slider slider = Add<Slider>(path);
        slider.maxValue = 100f;
        return slider;
    }

    static void Canvas()
    {
        GameObject canvas = Root("Canvas", "Canvas");
        canvas.AddComponent<Canvas>();
        canvas.AddComponent<AudioSource>();

        // playing: boss banner hidden, three stars shown, pause mask hidden
        Add<Animator>("Canvas/GamePlaying/BossComing").gameObject.SetActive(false);
        Add<Image>("Canvas/GamePlaying/SkillIcon/Skill_Damage");
        Add<Image>("Canvas/GamePlaying/SkillIcon/Skill_Controll");
        for (int i = 1; i <= 3; i++) Root("Canvas/GamePlaying/levelstar/star" + i);
        Made("Canvas/GamePlaying/Penal_Pause/blackMask", false);
        Add<Image>("Canvas/GamePlaying/Gold");
        Add<Text>("Canvas/GamePlaying/Gold/Text");
        Add<Text>("Canvas/GamePlaying/Score/Text");

        // the debug HUD whose rune text LevelMain.GetRune writes
        Level_1_UI hud = Add<Level_1_UI>("Canvas/Level_1_UI");
        hud.timeTimer = Add<Text>("Canvas/Level_1_UI/timeTimer");
        hud.comboText = Add<Text>("Canvas/Level_1_UI/comboText");
        hud.runeText = Add<Text>("Canvas/Level_1_UI/runeText");

        // end panels, hidden until the level ends; each shows the hero in use among its four
        foreach (string panel in new[] { "Canvas/FailPanel", "Canvas/WinPanelBg" })
        {
            Add<Animator>(panel);
            foreach (string hero in heroNames) Root(panel + "/heroButton/" + hero);
            Add<Text>(panel + "/goldDisplay/goldText");
            Add<Button>(panel + "/bt/shareButton_1");
            Add<Text>(panel + "/bt/shareButton_1/goldText");
            Add<Button>(panel + "/bt/shareButton_2");
            foreach (string share in new[] { "shareButton_1/bt_shareqq", "shareButton_1/bt_sharewx", "shareButton_2/bt_shareqzone", "shareButton_2/bt_sharepyq" })
                Add<Button>(panel + "/bt/" + share);
            Percent(panel + "/bg_jiesuan/Slider");
            Add<Text>(panel + "/bg_jiesuan/Slider/Text").enabled = false;
            Made(panel, false);
        }
        Percent("Canvas/FailPanel/zaijiezaili/Slider");
        Add<Button>("Canvas/FailPanel/bt/bt_chengjiu");
        Made("Canvas/FailPanel/bg_jiesuan/currentScore/medal", false);
        foreach (string medal in new[] { "armedel", "camedel", "romedel", "samedel" }) Made("Canvas/FailPanel/bg_jiesuan/medels/medel/" + medal, false);
        Root("Canvas/WinPanelBg/bt/text_share");
        for (int i = 1; i <= 3; i++) { Root("Canvas/WinPanelBg/Panel_winstar/star" + i); Root("Canvas/WinPanelBg/Panel_winstar/star" + i + "_null"); }
        Add<Text>("Canvas/WinPanelBg/bg_jiesuan/GetGold/goldText");
        Add<Text>("Canvas/WinPanelBg/bg_jiesuan/GetCrown/goldText");
        Add<Toggle>("Canvas/WinPanelBg/bg_jiesuan/huanguan");
        Made("Canvas/WinPanelBg/bg_jiesuan/effect", false);

        // the iris that closes on the killer, and the curtain that slides away at the start
        Made("Canvas/blackOver", false);
        Root("Canvas/throughMask");
        Add<Slider>("Canvas/Debug/Slider");
        Add<Text>("Canvas/Debug/Slider/Text");
    }
}
