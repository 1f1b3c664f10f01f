/*
 * Plays the nail art scene, scene 7: zooming to a finger, choosing shapes, colours, textures,
 * patterns, stickers, gems, bows and rings, and moving on to the next finger and then the next
 * scene. The other tests cover the colour palette. It is turned by dragging the pointer around a
 * circle and zoomed by RotationManager commands, and the tests check its scale limits and the lock
 * that follows a number of laps. Sprite names and positions are read back after each step.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class NailArtTests : Play
{
    /// <summary>
    /// Four screen points on a circle of radius 128 around (736, 192), in order, so each drag
    /// between neighbours sweeps a quarter of a lap.
    /// </summary>
    static readonly string[] Circle = { "864 192", "736 64", "608 192", "736 320" };

    static bool Enabled(string button) => Get<tk2dButton>(button).enabled;

    static string Sprite(string name) => Get<SpriteRenderer>(name).sprite.name;

    void Turn(int quarters)
    {
        // Modulo 4 wraps the points, so the fourth quarter drags from "736 320" back to "864 192",
        // and any count of quarters keeps going round.
        for (int i = 0; i < quarters; i++) Do("drag - " + Circle[i % 4] + " " + Circle[(i + 1) % 4]);
    }

    [Fact]
    public void AFingerIsDecoratedFromZoomToNext()
    {
        Load(7);
        Assert.False(DorbeVan.bannerShown);
        Do("send NailPaint finger_zoom_fun 2", "wait 2.5");
        Assert.Equal(new Vector3(-4.7f, -8.4f, 0).ToString(), At("HAND").ToString());
        Assert.False(Active("outer_focus1") || Active("inner_focus5") || Active("Brush") || Enabled("NailRings"));
        Assert.Equal(new[] { 2 }, Enumerable.Range(1, 5).Where(i => Get("brushcol" + i).activeSelf));
        Do("click NailShapes", "wait 0.2", "send NailPaint Nail_Shape_Func 3");
        Assert.Equal(3.48f, At("NailShapGrid").x, 3);
        Assert.Equal(new[] { "shape3", "shape3", "shade3" }, new[] { Sprite("nail-5"), Get<SpriteMask>("nail-2 (1)").sprite.name, Sprite("nail_shade1") });
        Do("click NailGlitter", "wait 1.6");
        Assert.Equal(3.48f, At("NailGlitterGrid").x, 3);
        Assert.True(Enabled("NailWhiteTexture"));
        Do("send NailPaint NailColor 4", "touch brushcol2 msk");
        // Keeps the Assert.All below from passing on an empty set.
        Assert.NotEmpty(Player.All("msk"));
        Assert.All(Player.All("msk"), t => Assert.Equal("colour4", t.GetComponent<SpriteRenderer>().sprite.name));
        Do("click NailWhiteTexture", "wait 1.1", "send NailPaint whitetext_func 2", "send NailPaint color_function 3");
        Assert.True(Get<SpriteRenderer>("texture2").enabled);
        Assert.Equal("texture2", Sprite("texture2"));
        // color_function 3 is expected to use clrs[2], so the argument counts from one.
        Assert.Equal(Get<NailPaint>("NailPaint").clrs[2], Get<SpriteRenderer>("w_texture23").color);
        Assert.Same(Get("color_pallet"), Get<RotationManager>("RotationManager").object_to_be_rotated);
        Do("click NailPattern", "wait 1.6", "send NailPaint NailPattern_func 2");
        Assert.False(Get<SpriteRenderer>("texture2").enabled || Active("color_pallet"));
        Assert.Equal("pattern2", Sprite("pattern2"));
        Do("click NailSticker", "wait 0.6", "send NailPaint stickers_but_fun 1", "drag sticker_1(Clone) 480 320 576 320");
        Assert.Same(Get("HAND").transform, Get("sticker_1(Clone)").transform.parent);
        // A 96-pixel drag gives 1.5 units here, as it does in RoomTests.
        Assert.Equal(1.5f, At("sticker_1(Clone)").x, 3);
        Do("click NailGems", "wait 1.1", "send NailPaint gems_but_fun 2", "click NailBow", "wait 1.1", "send NailPaint bow_but_fun 3", "wait 0.6");
        Assert.Equal(new Vector3(2.17f, 2.42f, 0).ToString(), At("next_b").ToString());
        Assert.NotNull(Get<Items_Drag>("bow_3(Clone)"));
        Do("send NailPaint Next_btn_func", "wait 1.1");
        Assert.Equal(new Vector3(0.21f, -0.36f, 0).ToString(), At("HAND").ToString());
        // Get<T> throws for a missing object, so this expects all three items to still exist with
        // no Items_Drag left on any of them.
        Assert.Null(Get<Items_Drag>("sticker_1(Clone)") ?? Get<Items_Drag>("gem_2(Clone)") ?? Get<Items_Drag>("bow_3(Clone)"));
        Do("click NailRings", "wait 0.6", "send NailPaint ring_but_fun 2");
        Assert.Equal("ring2", Sprite("ring"));
        Do("send NailPaint Next_S", "wait 0.1");
        Assert.Equal("DressUp", Player.scene);
    }

    [Fact]
    public void ThePaletteTurnsUnderThePointerAndZoomsWithinItsLimits()
    {
        Load(7);
        Do("send NailPaint whitetext_func 1");
        Turn(2);
        Assert.InRange(Get("color_pallet").transform.eulerAngles.z, 180f, 300f);
        Assert.Contains("sound: spin", said);
        for (int i = 0; i < 20; i++) Do("send RotationManager zoom_in");
        Assert.InRange(Get("color_pallet").transform.localScale.x, 2f, 2.11f);
        for (int i = 0; i < 30; i++) Do("send RotationManager zoom_out");
        Assert.InRange(Get("color_pallet").transform.localScale.x, 0.39f, 0.5f);
    }

    [Fact]
    public void VisitedFingersKeepTheirRingsOffAndNxtlComesAfterFive()
    {
        Load(7);
        Do("send NailPaint finger_zoom_fun 2", "wait 2.5", "send NailPaint Next_btn_func");
        // After finger 2 is visited and left, only its focus rings stay off.
        Assert.Equal(new[] { 1, 3, 4, 5 }, Enumerable.Range(1, 5).Where(i => Active("outer_focus" + i) && Active("inner_focus" + i)));
        Do("send NailPaint finger_zoom_fun 1", "wait 2.5", "send NailPaint finger_zoom_fun 3", "wait 2.5", "send NailPaint finger_zoom_fun 4", "wait 2.5");
        Assert.Equal(6f, At("nxtl").y, 3);
        Do("send NailPaint finger_zoom_fun 5", "wait 2.6");
        Assert.Equal(new Vector3(-2.3f, 2.57f, 0).ToString(), At("nxtl").ToString());
        Do("key Escape", "wait 0.1");
        Assert.Equal("SelectRooms", Player.scene);
    }

    [Fact]
    public void AfterItsLapsThePaletteIsLockedFor22Seconds()
    {
        Load(7);
        RotationManager manager = Get<RotationManager>("RotationManager");
        Do("send NailPaint whitetext_func 1");
        // Twelve quarters are three laps, and the 28 quarters below bring the total to ten laps,
        // by which point the palette is expected to be locked.
        Turn(12);
        Assert.True(manager.glPlBoolCanRotate);
        Turn(28);
        Assert.False(manager.glPlBoolCanRotate);
        Do("wait 5");
        float z = Get("color_pallet").transform.eulerAngles.z;
        Turn(4);
        // Compares to zero decimal places: four more quarters while the palette is locked must not
        // turn it.
        Assert.Equal(z, Get("color_pallet").transform.eulerAngles.z, 0);
        Do("wait 22");
        Assert.True(manager.glPlBoolCanRotate);
        // Ten more laps after the lock ends leave the palette free, so the lock is not expected to
        // come back within them.
        Turn(40);
        Assert.True(manager.glPlBoolCanRotate);
    }
}
