/*
 * Builds scene 0 in code whenever the engine loads it. Register hands Build to the engine, and
 * Build creates the camera, managers, world objects, player, pooled prefabs and canvas, then hooks
 * them into GameManager's fields. Helpers make plain or RectTransform objects, named blank sprites
 * and Button components whose Handler text is what Driver's click matches. Fill runs after a
 * component's needed fields are set by hand and creates a named child only for those still null.
 * Code that uses a Fill-made child, such as white, btnRevive or the player effects, must come
 * after that Fill.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Scene 0 built in code: every object, component and inspector reference the game's scripts use,
/// with blank placeholder sprites and the values the scene holds.
/// </summary>
public static class GameScene
{
    /// <summary>
    /// Orthographic size, i.e. the half-height of the view; the floor is hung at y -CameraSize - 1,
    /// one unit below the bottom of a view centred on the camera.
    /// </summary>
    public const float CameraSize = 16;
    /// <summary>
    /// Parallel to SkinPrices by index. A price of 0 marks a skin isDefaultLock, so here only Luke
    /// gets it.
    /// </summary>
    public static readonly string[] SkinNames = { "Luke", "Percy", "Jack", "Cheny" };
    public static readonly int[] SkinPrices = { 0, 100, 200, 300 };
    /// <summary>
    /// The index is the panel id that Panel(id) uses both for the object's name and for its slot in
    /// UIManager.panels. No panel is built for slot 10, so panels[10] stays the null padding.
    /// </summary>
    public static readonly string[] PanelNames =
        { "MainMenu", "Map", "InGame", "GameOver", "Guide", "Store", "Scores", "Settings", "Pause", "Revive", null, "GameOverEndless" };

    /// <summary>
    /// The engine calls Build when scene 0 is loaded; Driver.Start registers before it loads.
    /// </summary>
    public static void Register() => Engine.RegisterScene(0, Build);

    #region Helpers
    private static GameObject Obj(string name, Transform parent, float x = 0, float y = 0)
    {
        // A child of a RectTransform parent gets a RectTransform too, so objects under UI stay UI;
        // under a null or plain parent it keeps a plain Transform.
        var go = new GameObject(name, parent != null && parent is RectTransform ? new[] { typeof(RectTransform) } : Type.EmptyTypes);
        // Parenting with false and setting localPosition afterwards makes x and y relative to the
        // parent: the floor's (0, -17) is below the camera, while the player's (0, -8) is in the
        // world.
        go.transform.SetParent(parent, false);
        go.transform.localPosition = new Vector3(x, y, 0);
        return go;
    }

    /// <summary>
    /// Adds a RectTransform whatever the parent, so UI can hang under plain objects such as the
    /// player's tips.
    /// </summary>
    private static GameObject UI(string name, Transform parent) => new GameObject(name, typeof(RectTransform)).Also(g => g.transform.SetParent(parent, false));

    /// <summary>
    /// Runs the action and returns the same value, so a field can be set inside an expression, as
    /// in the tile prefab's player assignment.
    /// </summary>
    private static T Also<T>(this T value, Action<T> action) { action(value); return value; }

    private static Sprite Blank(string name, float width = 1, float height = 1) => new Sprite(name, width, height);

    /// <summary>
    /// Names run from name0 to name(count-1), e.g. Blanks("bird", 3) gives bird0, bird1 and bird2,
    /// in line with components that pick a sprite by the number in their object's name.
    /// </summary>
    private static Sprite[] Blanks(string name, int count, float width = 1, float height = 1) =>
        Enumerable.Range(0, count).Select(i => Blank(name + i, width, height)).ToArray();

    /// <summary>
    /// The renderer is added before T, so it is already on the object when T is added.
    /// </summary>
    private static T Sprite<T>(GameObject go, Sprite sprite) where T : Component
    {
        go.AddComponent<SpriteRenderer>().sprite = sprite;
        return go.AddComponent<T>();
    }

    private static Text Label(GameObject go, string text) => go.AddComponent<Text>().Also(t => t.text = text);

    /// <summary>Gives each unset Text, Image, Sprite or GameObject field a child named after the field.</summary>
    private static T Fill<T>(T component) where T : Component
    {
        // Only fields that are public or marked SerializeField, not HideInInspector, and still
        // null are taken, so anything set before the call is kept. Fields of other types stay
        // unset, and each new child hangs under the component's own object.
        foreach (var f in component.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                     .Where(f => (f.IsPublic || f.IsDefined(typeof(SerializeField))) && !f.IsDefined(typeof(HideInInspector)) && f.GetValue(component) == null))
        {
            if (f.FieldType == typeof(Sprite)) f.SetValue(component, Blank(f.Name));
            else if (f.FieldType == typeof(GameObject)) f.SetValue(component, Obj(f.Name, component.transform));
            else if (f.FieldType == typeof(Text) || f.FieldType == typeof(Image))
                f.SetValue(component, Obj(f.Name, component.transform).AddComponent(f.FieldType));
        }
        return component;
    }

    private static Button Wire(GameObject go, MonoBehaviour target, string method, GameObject argument = null)
    {
        // Driver.Click finds this button by the target's type name plus the method, e.g.
        // "UI_Store.OnBtnClick"; the argument reaches handlers that take a parameter.
        var button = go.AddComponent<Button>();
        button.target = target;
        button.method = method;
        button.argument = argument;
        return button;
    }

    /// <summary>The time panel with its clock and bar, and the score panel, of the in-game and pause panels.</summary>
    private static (GameObject, Text, Image, Image, GameObject, Text) TimeAndScore(Transform panel)
    {
        // The tuple order matches the deconstruction at both call sites, and each call builds a
        // fresh set, so the in-game and pause panels get separate objects.
        var time = UI("TimePanel", panel);
        var score = UI("ScorePanel", panel);
        return (time, UI("txtTime", time.transform).AddComponent<Text>(), UI("timeFG", time.transform).AddComponent<Image>(),
            UI("timeBG", time.transform).AddComponent<Image>(), score, UI("txtScore", score.transform).AddComponent<Text>());
    }

    private static void Buttons(MonoBehaviour target, params string[] methods)
    {
        // Each method gets a child named btn plus the method without OnBtn, e.g. OnBtnPlay_Endless
        // makes btnPlay_Endless, wired to that method on the target.
        foreach (var method in methods) Wire(UI("btn" + method.Replace("OnBtn", ""), target.transform), target, method);
    }
    #endregion

    public static void Build()
    {
        // Tagged MainCamera so Camera.main, which Driver.Screen uses, finds it; it sits at z -10
        // while world objects are made at z 0.
        var camera = Obj("Main Camera", null, 0, 0);
        camera.tag = "MainCamera";
        camera.transform.position = new Vector3(0, 0, -10);
        camera.AddComponent<Camera>().orthographicSize = CameraSize;
        // Camera at y 0 and the player at y -8 give the eight-unit offset CameraFollow keeps.
        camera.AddComponent<CameraFollow>();

        var prefabs = Obj("Prefabs", null);
        // The holder is inactive, and each Prefab() template below also deactivates itself.
        prefabs.SetActive(false);
        var prefabsParent = Obj("PrefabsParent", null);
        prefabsParent.tag = "PrefabsParent";

        var skins = new GameObject("SkinManager").AddComponent<SkinManager>();
        for (int i = 0; i < SkinNames.Length; i++)
        {
            string n = SkinNames[i];
            // Each skin's sprites are named after it, e.g. PercyIdle0. The body frames are 1 by
            // 1.2 and the head is 1 by 1.
            skins.Skins.Add(new SkinManager.Skin
            {
                characterName = n, price = SkinPrices[i], isDefaultLock = SkinPrices[i] == 0,
                characterHead = Blank(n + "Head"), characterIdle0 = Blank(n + "Idle0", 1, 1.2f), characterIdle1 = Blank(n + "Idle1", 1, 1.2f),
                characterJump = Blank(n + "Jump", 1, 1.2f), characterDead = Blank(n + "Dead", 1, 1.2f),
            });
        }

        var audio = new GameObject("AudioManager").AddComponent<AudioManager>();
        // Screen reads these two sources for the music line and the effects volume.
        audio.bgAudio = Obj("bgAudio", audio.transform).AddComponent<AudioSource>();
        audio.uiAudio = Obj("uiAudio", audio.transform).AddComponent<AudioSource>();

        // The world: the background and the floor hung just below the view move with the camera;
        // the cloud platform at the bottom is the start ground; the rising lava.
        var background = Obj("Background", camera.transform, 0, 0);
        // Its sprite is set later from gm.BGs[0].
        background.AddComponent<SpriteRenderer>();
        // The platform sits at y -12, four units under the player's start at -8, and is 18 wide
        // like the backgrounds.
        var platform = Obj("Platform", null, 0, -12);
        platform.tag = "Platform";
        platform.AddComponent<SpriteRenderer>().sprite = Blank("platform", 18, 1);
        platform.AddComponent<BoxCollider2D>();
        // A child of the camera at local y -17, so it moves with the view one unit below its
        // bottom edge; the trigger is 40 by 2.
        var floor = Obj("Floor", camera.transform, 0, -CameraSize - 1);
        floor.tag = "Floor";
        floor.AddComponent<BoxCollider2D>().Also(c => { c.size = new Vector2(40, 2); c.isTrigger = true; });
        // The lava starts at y -41, far below the platform.
        var lavaMove = Obj("LavaMove", null, 0, -41);
        lavaMove.tag = "LavaMove";
        Sprite<LavaMove>(lavaMove, Blank("risingLava", 40, 20));
        lavaMove.AddComponent<BoxCollider2D>().isTrigger = true;

        // The player is built before the prefabs because Tile and TileTerminal take this player
        // reference.
        var player = BuildPlayer(prefabsParent);

        // The pools' prefabs, kept under the inactive holder.
        GameObject Prefab(string name, string tag, Sprite sprite, bool trigger)
        {
            // Templates sit under the inactive holder. Tile, TileTerminal and Cloud get a null
            // sprite here, since their components carry the sprite arrays.
            var go = Obj(name, prefabs.transform);
            go.tag = tag;
            go.SetActive(false);
            go.AddComponent<SpriteRenderer>().sprite = sprite;
            if (trigger) go.AddComponent<BoxCollider2D>().isTrigger = true;
            return go;
        }
        string[] tileNames = { "grass", "sand", "rock", "snow", "ice", "lava" };
        float[] tileWidths = { 6.45f, 4.3f, 2.15f };
        var tile = Prefab("Tile", "Tile", null, false);
        // For each material, the letters L, M and S take widths 6.45, 4.3 and 2.15 by their
        // position. This gives 18 sprites ordered by material, so index = material * 3 + letter;
        // rockS is 2 * 3 + 2 = 8.
        tile.AddComponent<Tile>().Also(t => t.player = player).sprites =
            tileNames.SelectMany(m => "LMS".Select((s, i) => Blank(m + s, tileWidths[i], 0.5f))).ToArray();
        var terminal = Prefab("TileTerminal", "TileTerminal", null, false);
        terminal.AddComponent<TileTerminal>().Also(t => t.player = player).sprites =
            Blanks("terminal", 4, 5, 0.5f);
        var item = Prefab("Item", "Item", Blank("item", 0.6f, 0.6f), true);
        // Five item sprites, item0 to item4, on top of the initial one named item.
        item.AddComponent<Item>().sprites = Blanks("item", 5, 0.6f, 0.6f);
        var coin = Prefab("Coin", "Coin", Blank("coin", 0.5f, 0.5f), true);
        coin.AddComponent<Coin>();
        var enemy = Prefab("Enemy", "Enemy", Blank("bird", 0.8f, 0.6f), true);
        enemy.AddComponent<Enemy>().sprites = Blanks("bird", 3, 0.8f, 0.6f);
        var blackHole = Prefab("BlackHole", "BlackHole", Blank("blackHole", 1.2f, 1.2f), true);
        blackHole.AddComponent<BlackHole>();
        var lava = Prefab("Lava", "Lava", Blank("lava", 0.5f, 1.2f), true);
        lava.AddComponent<Lava>();
        var cloud = Prefab("Cloud", "Cloud", null, false);
        // Eight sprites, cloud0 to cloud7, matching the 0 to 7 that Cloud parses from its object's
        // name.
        cloud.AddComponent<Cloud>().sprites = Blanks("cloud", 8, 3, 1.5f);

        var bg = new GameObject("BGManager").AddComponent<BGManager>();
        bg.cloudPrefab = cloud;
        // The cloud pool parent sits under prefabsParent beside the game's pool parents.
        bg.cloudParent = Obj("cloudParent", prefabsParent.transform).transform;
        bg.floor = floor;
        bg.platform = platform;

        var gm = new GameObject("GameManager").AddComponent<GameManager>();
        gm.player = player;
        gm.floor = floor;
        gm.background = background;
        gm.platform = platform;
        gm.lavaMove = lavaMove;
        gm.prefabsParent = prefabsParent;
        // Two separate GameSettings objects, each left at its defaults.
        gm.Advance = new GameSettings();
        gm.Advance1 = new GameSettings();
        // Four maps of 18 by 32: as wide as the platform and twice CameraSize tall. The background
        // starts on map1.
        gm.BGs = Enumerable.Range(1, 4).Select(i => Blank("map" + i, 18, 32)).ToArray();
        gm.BGs_Map = Blanks("mapCover", 4);
        gm.BGs_Platform = Enumerable.Range(1, 4).Select(i => Blank("platform" + i, 18, 1)).ToArray();
        gm.BGs_Special = new[] { Blank("invertedWorld", 18, 32) };
        background.GetComponent<SpriteRenderer>().sprite = gm.BGs[0];
        gm.tilePrefab = tile;
        gm.tileTerminalPrefab = terminal;
        gm.itemPrefab = item;
        gm.coinPrefab = coin;
        gm.enemyPrefab = enemy;
        gm.blackHolePrefab = blackHole;
        gm.lavaPrefab = lava;
        // Each pooled type gets its own parent under prefabsParent.
        gm.tileParent = Obj("tileParent", prefabsParent.transform).transform;
        gm.tileTerminalParent = Obj("tileTerminalParent", prefabsParent.transform).transform;
        gm.itemParent = Obj("itemParent", prefabsParent.transform).transform;
        gm.coinParent = Obj("coinParent", prefabsParent.transform).transform;
        gm.enemyParent = Obj("enemyParent", prefabsParent.transform).transform;
        gm.blackHoleParent = Obj("blackHoleParent", prefabsParent.transform).transform;
        gm.lavaParent = Obj("lavaParent", prefabsParent.transform).transform;

        // BuildUI sets gm's ui_ fields first, so this Fill makes children only for the GameManager
        // fields nothing else set.
        BuildUI(gm, player, prefabs);
        Fill(gm);
    }

    private static GameObject BuildPlayer(GameObject prefabsParent)
    {
        // The player starts inactive, and CameraFollow holds still while it is not active in the
        // hierarchy.
        var player = Obj("Player", null, 0, -8);
        player.tag = "Player";
        player.SetActive(false);
        player.AddComponent<SpriteRenderer>();
        player.AddComponent<Rigidbody2D>().Also(rb => { rb.mass = 0.9f; rb.gravityScale = 20; });
        // A collider of 0.8 by 1.2, a little narrower than the 1 by 1.2 skin frames.
        player.AddComponent<BoxCollider2D>().size = new Vector2(0.8f, 1.2f);
        var p = player.AddComponent<Player>();
        player.AddComponent<FrameAnimator>();
        player.AddComponent<Jump_Win>().enabled = false;
        p.prefabsParent = prefabsParent;
        p.jumpDir = Obj("jumpDir", player.transform, 0, 0);
        p.jumpDir.AddComponent<SpriteRenderer>().sprite = Blank("arrow", 1.5f, 0.3f);
        p.jumpDir.SetActive(false);
        // UI() gives tips a RectTransform under the plain player; it is raised one unit above the
        // player's centre.
        p.tips = UI("tips", player.transform).Also(t => t.transform.localPosition = new Vector3(0, 1, 0));
        p.tipsText = UI("tipsText", p.tips.transform).AddComponent<Text>();
        p.tipsImage = UI("tipsImage", p.tips.transform).AddComponent<Image>();
        p.tipsImages = Blanks("tipsIcon", 5);
        p.Effects_Tile = Obj("Effects_Tile", player.transform);
        // Effects_Tile is built by hand with a particle child; Fill below makes any other effect
        // fields as empty children.
        Obj("particles", p.Effects_Tile.transform).AddComponent<ParticleSystem>();
        Fill(p);
        // This has to follow Fill, since the other four effects exist only once Fill creates them;
        // all five start hidden.
        foreach (var effect in new[] { p.Effects_Tile, p.Effects_PowerStorage, p.Effects_Skill, p.Effects_Tile_Smoke, p.Effects_TileTerminal })
            effect.SetActive(false);
        return player;
    }

    private static void BuildUI(GameManager gm, GameObject player, GameObject prefabs)
    {
        // Named Canvas, which Driver looks up by name; everything under it gets a RectTransform.
        var canvas = UI("Canvas", null);
        var ui = canvas.AddComponent<UIManager>();
        GameObject Panel(int id)
        {
            // Panels start inactive. The padding loop keeps the slot equal to the id: Panel(8),
            // built first, grows the list to nine entries with 0 to 7 null.
            var panel = UI(PanelNames[id], canvas.transform);
            panel.SetActive(false);
            while (ui.panels.Count <= id) ui.panels.Add(null);
            ui.panels[id] = panel;
            return panel;
        }

        // The pause panel is made first because the in-game setup puts imgIconPause on it; as the
        // canvas's first child, it is also the first layer Screen lists.
        var pausePanel = Panel(8);
        var main = Fill(Panel(0).AddComponent<UI_Main>());
        Buttons(main, "OnBtnPlay", "OnBtnPlay_Endless", "OnBtnGuide", "OnBtnStore", "OnBtnScores", "OnBtnSettings");

        var map = Panel(1).AddComponent<UI_Map>();
        // Four panel_Map1 to panel_Map4 objects, each with a Gride child that holds that map's
        // level buttons.
        var grides = Enumerable.Range(1, 4).Select(i => Obj("Gride", Obj("panel_Map" + i, map.transform).transform)).ToArray();
        map.panel_Map1 = grides[0].transform.parent.gameObject;
        map.panel_Map2 = grides[1].transform.parent.gameObject;
        map.panel_Map3 = grides[2].transform.parent.gameObject;
        map.panel_Map4 = grides[3].transform.parent.gameObject;
        // Level names are the json file names, without extension, under Resources/ResData/Levels
        // in the program's base directory, sorted as strings.
        var levels = Directory.GetFiles(Path.Combine(AppContext.BaseDirectory, "Resources", "ResData", "Levels"), "*.json")
            .Select(Path.GetFileNameWithoutExtension).OrderBy(n => n);
        foreach (var level in levels)
        {
            // The number before the first '-' picks the map, so "2-5" goes to grides[1]. A name
            // without a leading number throws FormatException, and one above 4 throws
            // IndexOutOfRangeException.
            var button = UI(level, grides[int.Parse(level.Split('-')[0]) - 1].transform);
            // Each level button is its own target, so all share the handler UI_Level.OnBtnLevel
            // and are told apart by name, e.g. "click UI_Level.OnBtnLevel 2-5".
            Wire(button, button.AddComponent<UI_Level>(), "OnBtnLevel");
        }
        Buttons(map, "OnBtnReturn");

        var inGame = Panel(2).AddComponent<UI_InGame>();
        inGame.player = player;
        (inGame.TimePanel, inGame.txtTime, inGame.timeFG, inGame.timeBG, inGame.ScorePanel, inGame.txtScore) = TimeAndScore(inGame.transform);
        // timeFG0 to timeFG2; the pause panel later reuses this same array.
        inGame.timeFGImages = Blanks("timeFG", 3);
        inGame.skillBtn = UI("skillBtn", inGame.transform);
        var skill = inGame.skillBtn.AddComponent<UI_Skill>();
        skill.player = player;
        skill.sprites = Blanks("skill", 4);
        Fill(skill);
        // Presses on the skill button go to UI_InGame.OnBtnSkill, not to its own UI_Skill.
        Wire(inGame.skillBtn, inGame, "OnBtnSkill");
        inGame.skillBtn.SetActive(false);
        inGame.uiItemParent = UI("uiItemParent", inGame.transform);
        inGame.imgIconPause = UI("imgIconPause", pausePanel.transform).AddComponent<Image>();
        // GameManager and the in-game panel share one parent for the item entries.
        gm.uiItemParent = inGame.uiItemParent.transform;
        Fill(inGame);
        // white exists only once Fill has run, so this line must follow it.
        inGame.white.SetActive(false);
        Buttons(inGame, "OnBtnPause");
        gm.ui_InGame = inGame;

        var gameOver = Fill(Panel(3).AddComponent<UI_GameOver>());
        // btnRevive and btnConfirm are made by Fill, so they are wired after it.
        Wire(gameOver.btnRevive, gameOver, "OnBtnRevive");
        Wire(gameOver.btnConfirm, gameOver, "OnBtnConfirm");
        Buttons(gameOver, "OnBtnReplay");
        gm.ui_GameOver = gameOver;

        Buttons(Panel(4).AddComponent<UI_Guide>(), "OnBtnReturn", "OnBtnBack");

        var store = Panel(5).AddComponent<UI_Store>();
        store.ui_Main = main;
        store.ui_InGame = inGame;
        store.imgConfirm = UI("imgConfirm", store.transform).AddComponent<Image>();
        store.txtConfirm = UI("txtConfirm", store.imgConfirm.transform).AddComponent<Text>();
        // The confirm image itself is the button.
        Wire(store.imgConfirm.gameObject, store, "OnBtnConfirm");
        for (int i = 0; i < SkinNames.Length; i++)
        {
            var skinItem = UI(i.ToString(), store.transform);
            skinItem.AddComponent<SkinJump>();
            UI("imgCharacter", skinItem.transform).AddComponent<Image>();
            // The item passes itself as the argument, which Button.Press hands to a one-parameter
            // handler; Driver then lists these buttons as UI_Store.OnBtnClick 0 to 3, after the
            // item names.
            Wire(skinItem, store, "OnBtnClick", skinItem);
            // skinItems and skinCoins are filled in the same loop, so index i in both refers to
            // skin i.
            store.skinItems.Add(skinItem);
            var skinCoin = UI("skinCoin" + i, store.transform);
            UI("txtCoin", skinCoin.transform).AddComponent<Text>();
            store.skinCoins.Add(skinCoin);
        }
        Fill(store);
        Buttons(store, "OnBtnReturn");

        var scores = Panel(6).AddComponent<UI_Scores>();
        // Ten rows; imgIcons, names and scores are parallel arrays by row.
        var rows = Enumerable.Range(1, 10).Select(i => UI("row" + i, scores.transform)).ToArray();
        scores.imgIcons = rows.Select(r => UI("imgIcon", r.transform).AddComponent<Image>()).ToArray();
        scores.names = rows.Select(r => UI("name", r.transform).AddComponent<Text>()).ToArray();
        scores.scores = rows.Select(r => UI("score", r.transform).AddComponent<Text>()).ToArray();
        Buttons(scores, "OnBtnReturn", "OnBtnBack");
        gm.ui_Scores = scores;

        var settings = Panel(7).AddComponent<UI_Settings>();
        // Each switch is a labelled ON or OFF button wired to a UI_Settings method.
        GameObject Switch(string name, string label, string method)
        {
            var go = UI(name, settings.transform);
            Label(go, label);
            Wire(go, settings, method);
            return go;
        }
        settings.bgMusicBtnOn = Switch("bgMusicBtnOn", "ON", "OnBtnMusic_On");
        settings.bgMusicBtnOff = Switch("bgMusicBtnOff", "OFF", "OnBtnMusic_Off");
        settings.soundEffectsBtnOn = Switch("soundEffectsBtnOn", "ON", "OnBtnSoundEffects_On");
        settings.soundEffectsBtnOff = Switch("soundEffectsBtnOff", "OFF", "OnBtnSoundEffects_Off");
        Buttons(settings, "OnBtnShare", "OnBtnReturn", "OnBtnBack");
        gm.ui_Setttings = settings;

        var pause = pausePanel.AddComponent<UI_Pause>();
        (pause.TimePanel, pause.txtTime, pause.timeFG, pause.timeBG, pause.ScorePanel, pause.txtScore) = TimeAndScore(pause.transform);
        // The pause panel points at the in-game array rather than a copy of it.
        pause.timeFGImages = inGame.timeFGImages;
        Fill(pause);
        Buttons(pause, "OnBtnReturn", "OnBtnReplay", "OnBtnBack");
        gm.ui_Pause = pause;

        // Panel(9) and then Panel(11) leave slot 10 as padding.
        var revive = Fill(Panel(9).AddComponent<UI_Revive>());
        Buttons(revive, "OnBtnConfirm", "OnBtnCancel");

        var gameOverEndless = Fill(Panel(11).AddComponent<UI_GameOverEndless>());
        Buttons(gameOverEndless, "OnBtnReplay", "OnBtnRevive", "OnBtnBack");

        // Always on screen: the tips, the fade to black, the blood flash.
        gm.ui_Tips = Fill(UI("Tips", canvas.transform).AddComponent<UI_Tips>());
        // These start at alpha 0, so Screen's alpha filter hides them until a fade raises it;
        // BloodScreen fades imgBlood up to 1 and back.
        Fill(UI("ScreenGradient", canvas.transform).AddComponent<UI_ScreenGradient>()).imgBlack.color = new Color(0, 0, 0, 0);
        Fill(UI("BloodScreen", canvas.transform).AddComponent<BloodScreen>()).imgBlood.color = new Color(1, 0, 0, 0);

        // The UIItem template sits under the inactive prefabs holder.
        var uiItem = UI("UIItem", prefabs.transform);
        uiItem.tag = "UIItem";
        var itemEntry = Fill(uiItem.AddComponent<UI_Item>());
        itemEntry.sprites = Blanks("itemIcon", 5);
        // Each entry is wired to its own ClickItem.
        Wire(uiItem, itemEntry, "ClickItem");
        // The template is registered under the path ResPrefabs/UIItem.
        Resources.Register("ResPrefabs/UIItem", uiItem);
    }
}
