// The build list and what each scene holds, put in place when the scene loads (no scene files are
// written); the art is blank placeholders, a sound is an object with an AudioSource.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Scenes
{
    /// <summary>
    /// The call order sets the build indices that LoadScene(int) and LoadingScene.SceneNumber use:
    /// MainMenu 0, SelectRooms 1, Bedroom 2, Kitchen 3, Laundry 4, Bathroom 5, HandSpa 6, NailArt
    /// 7, DressUp 8, LoadingScene 9. Only the prefabs below are built now; a scene's objects are
    /// built when it loads.
    /// </summary>
    public static void Register()
    {
        Player.AddScene("MainMenu", MainMenu);
        Player.AddScene("SelectRooms", SelectRooms);
        // Room<T>(n) returns the builder, not a scene; n is how many sub grids the room gets.
        Player.AddScene("Bedroom", Room<RoomDesign>(14));
        Player.AddScene("Kitchen", Room<Kitchen>(11));
        Player.AddScene("Laundry", Room<Laundary>(8));
        Player.AddScene("Bathroom", Room<Bathroom>(9));
        Player.AddScene("HandSpa", HandSpa);
        Player.AddScene("NailArt", NailArt);
        Player.AddScene("DressUp", DressUp);
        Player.AddScene("LoadingScene", () => { Camera(); Make("LoadingScene").AddComponent<LoadingScene>(); });
        // Fifteen draggable items, bed_1 to wash_3, kept within x -11 to 11 and y -2.06 to 2.27,
        // drawn at sorting order 5.
        foreach (string item in new[] { "bed_", "la_", "k_", "w_", "wash_" })
            for (int i = 1; i <= 3; i++)
            {
                Drag_Generic drag = Prefab(item + i, "Untagged").AddComponent<Drag_Generic>();
                drag.min_x = -11f; drag.max_x = 11f; drag.min_y = -2.06f; drag.max_y = 2.27f;
                drag.GetComponent<SpriteRenderer>().sortingOrder = 5;
            }
        // Its tag matches the Tag_String given to the nail brushes' Mask_Script in NailArt.
        Prefab("msk_1", "msk");
        for (int i = 1; i <= 3; i++)
        {
            Prefab("sticker_" + i, "stickert").AddComponent<Items_Drag>();
            Prefab("gem_" + i, "gems").AddComponent<Items_Drag>();
            Prefab("bow_" + i, "BOWS").AddComponent<Items_Drag>();
        }
    }

    /// <summary>
    /// Attaching keeps world position and scale, so local values are set afterwards: x and y are
    /// then in the parent's units, and under NailArt's hand, scaled 0.2, a child gets localScale 1
    /// instead of the 5 the parent setter leaves, so it shrinks with the hand. Deactivation comes
    /// last.
    /// </summary>
    static GameObject Make(string name, GameObject parent = null, float x = 0, float y = 0, string tag = "Untagged", bool active = true)
    {
        GameObject go = new GameObject(name) { tag = tag };
        if (parent != null) go.transform.parent = parent.transform;
        go.transform.localPosition = new Vector3(x, y, 0);
        go.transform.localScale = new Vector3(1, 1, 1);
        go.SetActive(active);
        return go;
    }

    static GameObject Picture(string name, GameObject parent = null, float x = 0, float y = 0, string tag = "Untagged")
    {
        GameObject go = Make(name, parent, x, y, tag);
        go.AddComponent<SpriteRenderer>().sprite = Art(name);
        return go;
    }

    /// <summary>
    /// AddPrefab takes the object out of the scene list, so scene loads don't destroy it and only
    /// Resources.Load under its name reaches it; it stays active.
    /// </summary>
    static GameObject Prefab(string name, string tag)
    {
        GameObject go = Picture(name, null, 0, 0, tag);
        go.AddComponent<BoxCollider>();
        Player.AddPrefab(go);
        return go;
    }

    static Sprite Art(string name)
    {
        // A blank 64x64 texture, all of it used, with a centred pivot; the name is set afterwards
        // so Show prints the asked name.
        Sprite sprite = Sprite.Create(new Texture2D(64, 64, TextureFormat.RGB24, false), new Rect(0, 0, 64, 64), new Vector2(0.5f, 0.5f));
        sprite.name = name;
        return sprite;
    }

    /// <summary>
    /// Numbered from 1: Arts("shape", 4) gives shape1 to shape4.
    /// </summary>
    static Sprite[] Arts(string name, int count) => Enumerable.Range(1, count).Select(i => Art(name + i)).ToArray();

    /// <summary>
    /// Each sound is an active object of that name holding an AudioSource, so GameObject.Find can
    /// fetch it, as MainMenu does for click-3.
    /// </summary>
    static AudioSource[] Sounds(params string[] names) => names.Select(n => Make(n).AddComponent<AudioSource>()).ToArray();

    static GameObject Camera()
    {
        GameObject camera = Make("Main Camera", tag: "MainCamera");
        camera.transform.position = new Vector3(0, 0, -10);
        camera.AddComponent<Camera>();
        return camera;
    }

    /// <summary>
    /// Always a root object; buttons given enabled false start switched off.
    /// </summary>
    static GameObject Button(string name, GameObject target, string message, bool enabled, float x = 0, float y = 0)
    {
        GameObject go = Make(name, null, x, y);
        tk2dButton button = go.AddComponent<tk2dButton>();
        button.targetObject = target;
        button.messageName = message;
        button.enabled = enabled;
        return go;
    }

    /// <summary>
    /// Sets enabled on whichever of Behaviour, Collider or Renderer the component is; other kinds
    /// have no flag and are left alone.
    /// </summary>
    static T With<T>(GameObject go, bool enabled = true) where T : Component, new()
    {
        T c = go.AddComponent<T>();
        if (c is Behaviour b) b.enabled = enabled;
        if (c is Collider k) k.enabled = enabled;
        if (c is Renderer r) r.enabled = enabled;
        return c;
    }

    /// <summary>
    /// Reaches public and non-public instance fields by name; a name the script lacks makes
    /// GetField return null and the call throw NullReferenceException while the scene builds.
    /// </summary>
    static void Set(object script, string field, object value)
    {
        script.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(script, value);
    }

    static void MainMenu()
    {
        Camera();
        Sounds("ButtonClick", "click-3");
        Make("MainScript").AddComponent<MainScript>();
        ExitPopUp exit = Make("ExitPopUp").AddComponent<ExitPopUp>();
        exit.ExitPopBg = Make("ExitPopBg");
        exit.ExitPopBg.AddComponent<Image>();
        exit.playOfMainPage = Make("play");
        exit.rateOfMainPage = Make("rate");
        exit.moreFunOfMainPage = Make("more");
        // GameObject.Find sees only active objects, so this relies on Sounds having made click-3
        // above.
        exit.buttonAudioSource = GameObject.Find("click-3").GetComponent<AudioSource>();
        exit.buttonClickSound = new AudioClip { name = "ButtonClick" };
        exit.RateUs_Android = "https://play.google.com/store/apps/details?id=com.example.doll.house.decoration.games";
        exit.MoreFun_Android = "https://play.google.com/store/apps/developer?id=Example%20Studio";
        exit.arrayOfColors = new[] { new Color(1, 0.6f, 0.8f), new Color(0.6f, 0.8f, 1), new Color(1, 0.9f, 0.5f), new Color(0.7f, 1, 0.7f),
            new Color(0.9f, 0.7f, 1), new Color(1, 0.7f, 0.6f), new Color(0.6f, 1, 1) };
    }

    static void SelectRooms()
    {
        Camera();
        Sounds("button", "click-3");
        // Five objects, SelectR0 to SelectR4; only 0 and 1 start active.
        Make("SelectRooms").AddComponent<SelectRooms>().SelectR = Enumerable.Range(0, 5).Select(i => Make("SelectR" + i, active: i <= 1)).ToArray();
    }

    // A room: "Main" with its controller (and, beside another controller, a disabled RoomDesign that
    // Drag_Generic reads), main_2 for the items, the camera it scrolls, the grids, the tools, the
    // dustbin and the photo gallery.
    static System.Action Room<T>(int subs) where T : MonoBehaviour, new() => () =>
    {
        GameObject camera = Camera();
        Sounds("button", "click-3", "click-9", "ButtonClick");
        GameObject main = Make("Main");
        // T varies, so members are set through dynamic: each room type must have Maing, subgrids,
        // main and sub, or the build fails at run time with a binder exception.
        dynamic room = main.AddComponent<T>();
        // Disabled, so Frame never runs its Start or Update.
        if (typeof(T) != typeof(RoomDesign)) With<RoomDesign>(main, false);
        Make("main_2", main);
        GameObject canvas = Make("Canvas");
        // subgrids and every sub under it start inactive.
        GameObject subgrids = Make("subgrids", canvas, active: false);
        room.Maing = Make("Maing", canvas);
        room.subgrids = subgrids;
        room.main = camera;
        room.sub = Enumerable.Range(1, subs).Select(i => Make("sub" + i, subgrids, active: false)).ToArray();
        Make("NextS", canvas, 8, 3);
        Make("RotationManager").AddComponent<RotationManager>();
        // The collider lets Player.Touch deliver contacts to the dustbin.
        GameObject dustbin = Make("dustbin", null, 6, -3);
        dustbin.AddComponent<Colliderscript>();
        dustbin.AddComponent<BoxCollider>();
        ElneRex_ScreenShot shot = Make("ScreenShot").AddComponent<ElneRex_ScreenShot>();
        shot.viewb = Make("viewb", canvas);
        shot.menu = Make("menu");
        shot.dustbin = dustbin;
        shot.canvax = canvas;
        shot.panel = Make("panel", active: false);
        shot.UI_Elements = new List<GameObject> { Make("arrows"), Make("tools") };
        GameObject gallery = Make("Gallery_Canvas", active: false);
        Set(shot, "Gallery_Canvas", gallery);
        GameObject picture = Make("pic_panel", gallery);
        picture.AddComponent<Image>();
        Set(shot, "pic_panel", picture);
    };

    static void HandSpa()
    {
        Camera();
        Sounds("soap_sound", "nail_cutter", "rub", "Great job", "steam", "shower_sound (1)");
        GameObject spa = Make("Handspamain");
        Handspamain steps = spa.AddComponent<Handspamain>();
        // Only removerb, the first tool button, starts enabled.
        Button("removerb", spa, "oldnail_fun", true, -7, 3);
        Button("soapb", spa, "Soap_fun", false, -7, 1.5f);
        Button("dryerb", spa, "Drybtn", false, -7, 0);
        Button("nailcutterb", spa, "Nailbtn", false, -7, -1.5f);
        Button("filerb", spa, "Filerbtn", false, -7, -3);
        Make("Applybottle", null, -12, 1.21f);
        Make("remover-cap", null, 0.1f, 1.149f);
        Make("remover-bottle", null, 0, -0.36f);
        With<Animator>(Make("bottleanim"), false);
        GameObject hand = Make("HAND", null, 0, -0.88f);
        Make("NextS", null, 12, 1.52f);
        GameObject bud = Make("wet-cotton-bud", null, 5, -2);
        bud.AddComponent<HandSpaTrigger>();
        bud.AddComponent<HandSpaDrag>();
        With<BoxCollider>(bud, false);
        // oldnail1 to oldnail5 sit at x -2 to 2 on the hand, colliders on.
        for (int i = 1; i <= 5; i++) Picture("oldnail" + i, hand, i - 3, 1, "oldnails").AddComponent<BoxCollider>();
        // 245 bubbles in 7 rows of 35: x = i % 35 * 0.1 - 1.7 runs -1.7 to 1.7, y = i / 35 * 0.1
        // runs 0 to 0.6, so i = 36 sits at (-1.6, 0.1); all share the name bubble, renderer and
        // collider off.
        for (int i = 0; i < 245; i++)
        {
            GameObject bubble = Make("bubble", hand, i % 35 * 0.1f - 1.7f, i / 35 * 0.1f, "bubble_tag");
            With<SpriteRenderer>(bubble, false).sprite = Art("bubble");
            With<BoxCollider>(bubble, false);
        }
        // Tool returns the child, so the trigger script goes on the contact part; the tools start
        // at x 12 or -12.
        Tool("ASoap", 12, 1.55f, "ASoap1").AddComponent<HandSpaTrigger>();
        Tool("shower-rod", -12, 0.39f, "showercol").AddComponent<HandSpaTrigger>();
        Make("shower-front").AddComponent<Animator>();
        Make("shower_particl").AddComponent<ParticleSystem>();
        // 20 drops in 4 rows of 5, x -0.8 to 0.8 by 0.4 and y 0 to 0.9 by 0.3, hidden with
        // colliders off.
        for (int i = 0; i < 20; i++)
        {
            GameObject drop = Make("drop" + i, hand, i % 5 * 0.4f - 0.8f, i / 5 * 0.3f, "drop");
            With<SpriteRenderer>(drop, false).sprite = Art("drop");
            With<BoxCollider>(drop, false);
        }
        Picture("dust", hand);
        Tool("Adryer", 12, 0.42f, "steamcol").AddComponent<HandSpaTrigger>();
        Make("Steam").AddComponent<ParticleSystem>();
        Tool("close-nail-cutter", 12, 1.31f, "nailcol").AddComponent<HandSpaTrigger>();
        // Find reaches the active cutter made above to give it a disabled Animator; the trigger
        // stays on its child nailcol.
        With<Animator>(GameObject.Find("close-nail-cutter"), false);
        for (int i = 1; i <= 5; i++) With<BoxCollider>(Picture("nail" + i, hand, i - 3, 1.2f, "nailt"), false);
        for (int i = 1; i <= 5; i++) With<BoxCollider>(Picture("f" + i, hand, i - 3, 0.5f, "finger"), false);
        // Five inactive bars, bar1 to bar5 at x -2 to 2; the filer and Handspamain share this one
        // array.
        steps.image1 = Enumerable.Range(1, 5).Select(i => Make("bar" + i, null, i - 3, 3.5f, active: false)).ToArray();
        FilerStayTrigger filer = Tool("Afiler", 12, -0.86f, "filcol").AddComponent<FilerStayTrigger>();
        Image[] bars = steps.image1.Select(b => b.AddComponent<Image>()).ToArray();
        // Image.fillAmount starts at 1, so each bar is emptied.
        foreach (Image bar in bars) bar.fillAmount = 0;
        filer.bar1 = bars[0]; filer.bar2 = bars[1]; filer.bar3 = bars[2]; filer.bar4 = bars[3]; filer.bar5 = bars[4];
        filer.Array = steps.image1;

        // A tool the player drags, off screen until its step, with the child whose contacts count.
        GameObject Tool(string name, float x, float y, string part)
        {
            GameObject go = Picture(name, null, x, y);
            go.AddComponent<HandSpaDrag>();
            go.AddComponent<BoxCollider>();
            GameObject child = Make(part, go);
            child.AddComponent<BoxCollider>();
            return child;
        }
    }

    static void NailArt()
    {
        Camera();
        GameObject hand = Make("HAND", null, 0.21f, -0.36f);
        // Children are placed in the hand's local units and scaled with it: finger i at local (3i
        // - 9, 6) sits at world (0.21 + 0.2(3i - 9), -0.36 + 1.2), so finger 1 is at (-0.99, 0.84)
        // and finger 5 at (1.41, 0.84).
        hand.transform.localScale = new Vector3(0.2f, 0.2f, 1);
        GameObject art = Make("NailPaint");
        NailPaint paint = art.AddComponent<NailPaint>();
        Button("NailRings", art, "ring_btn", true);
        string[] steps = { "NailShapes:NailShapbtn", "NailMatte:NailMath_func", "NailGlitter:NailGlitter_fun", "NailWhiteTexture:WhiteText_btn",
            "NailPattern:NailPattern_btn", "NailSticker:NailSticker_btn", "NailGems:Gems_btn", "NailBow:Bow_btn" };
        // Each entry is object name:message; all eight start disabled, unlike NailRings.
        foreach (string step in steps) Button(step.Split(':')[0], art, step.Split(':')[1], false);
        // All nine grids share one spot and stay active, so GameObject.Find can reach
        // WhiteTetureGrid below.
        foreach (string grid in new[] { "NailShapGrid", "NailMattGrid", "NailGlitterGrid", "WhiteTetureGrid", "NailPatternGrid", "NailStickerGrid", "NailGemsGrid", "NailBowGrid", "NailRingsGrid" })
            Make(grid, null, 5.8f, 2.451113f);
        Make("Contentm");
        Make("next_b", null, 2.1f, 5f);
        Make("nxtl", null, -2.3f, 6f);
        paint.Hand = hand;
        paint.focusses = Make("focusses");
        paint.zoom_tex = Make("zoom_tex");
        paint.zoom_ins = Make("zoom_ins", active: false);
        paint.Brush = Make("Brush", active: false);
        paint.color_pallet = Picture("color_pallet", null, 4, -2);
        paint.color_pallet.SetActive(false);
        paint.ring = Picture("ring", hand, 0, -3);
        paint.NailsShape = Arts("shape", 4);
        paint.NailsShade = Arts("shade", 4);
        paint.color = Arts("colour", 6);
        paint.WhiteTextures = Arts("texture", 4);
        paint.Patterns = Arts("pattern", 4);
        paint.rings = Arts("ring", 4);
        paint.clrs = new[] { Color.white, new Color(1, 0.4f, 0.6f), new Color(0.5f, 0.6f, 1), new Color(1, 0.85f, 0.3f), new Color(0.6f, 0.3f, 0.8f) };
        paint.grid_w_textures = Enumerable.Range(1, 23).Select(i => Picture("w_texture" + i, GameObject.Find("WhiteTetureGrid"))).ToArray();
        GameObject[] PerFinger(System.Func<int, GameObject> make) => Enumerable.Range(1, 5).Select(make).ToArray();
        paint.OutterFocuss = PerFinger(i => Make("outer_focus" + i, hand, i * 3 - 9, 6));
        paint.InnerFocuss = PerFinger(i => Make("inner_focus" + i, hand, i * 3 - 9, 6));
        paint.nails = PerFinger(i => Picture("nail-" + i, hand, i * 3 - 9, 6)).ToList();
        // Five masks, nail-1 (1) to nail-5 (1), kept only in the scene, not in a field.
        PerFinger(i => Make("nail-" + i + " (1)", hand, i * 3 - 9, 6)).ToList().ForEach(m => m.AddComponent<SpriteMask>());
        PerFinger(i => Picture("nail_shade" + i, hand, i * 3 - 9, 6));
        paint.patternsobj = PerFinger(i => Picture("pattern" + i, hand, i * 3 - 9, 6));
        paint.nail_textures = PerFinger(i => Picture("texture" + i, hand, i * 3 - 9, 6));
        foreach (GameObject t in paint.nail_textures) t.GetComponent<SpriteRenderer>().enabled = false;
        paint.brushcol = PerFinger(i =>
        {
            // One inactive brush collider per finger under the inactive Brush; its Mask_Script
            // gets start and end points 0.4 local units either side of the nail's centre on a
            // diagonal.
            GameObject brush = Make("brushcol" + i, paint.Brush, 0, 0, active: false);
            brush.AddComponent<BoxCollider>();
            Mask_Script mask = brush.AddComponent<Mask_Script>();
            mask.start_point = Make("start" + i, hand, i * 3 - 9.4f, 6.4f);
            mask.end_point = Make("end" + i, hand, i * 3 - 8.6f, 5.6f);
            mask.clone_obj = Make("tiles" + i, hand);
            mask.scrpt_obj = art;
            mask.Tag_String = "msk";
            return brush;
        });
        RotationManager turn = Make("RotationManager").AddComponent<RotationManager>();
        turn.gameObject.AddComponent<AudioSource>();
        turn.glPlSpinSound = new AudioClip { name = "spin" };
        turn.glPlFltDeltaLimit = 10;
        turn.glPlFltDeltaReduce = 2;
        turn.glPlIntLapsBeforeStopping = 3;
    }

    static void DressUp()
    {
        Camera();
        // sounds keeps this order: sounds[0] is ButtonClick, sounds[7] BgS.
        AudioSource[] sounds = Sounds("ButtonClick", "button", "Great job", "Nice work", "incredible", "Wow", "outstanding", "BgS");
        DressUp dressUp = Make("DressUp").AddComponent<DressUp>();
        dressUp.sounds = sounds;
        dressUp.grids = Make("grids", active: false);
        // Both grids sit under grids, all three inactive.
        dressUp.dress = Make("dress_grid", dressUp.grids, active: false);
        dressUp.crown = Make("crown_grid", dressUp.grids, active: false);
        dressUp.Crown = Arts("crown", 8);
        dressUp.Dresses = Arts("dress", 5);
        Make("dressup-button", null, -9, 0.62f);
        Make("crown-button", null, -9, -1.19f);
        Make("Homeb", null, -9, 2.45f);
        Picture("1st");
        Picture("crn", null, 0, 3);
    }
}
