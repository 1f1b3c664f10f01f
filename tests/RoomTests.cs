/*
 * Checks the room scenes 2 to 5. A theory runs the same grid, spawner, back, Escape and Next steps
 * against each room's controller. Facts check the camera's scrolling bounds, dragging, layering
 * and deleting items, and the RotationManager tools acting on the touched item. Drags are given in
 * screen pixels, and the expected values show 64 pixels to one unit, with (480, 320) at the
 * origin.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class RoomTests : Play
{
    // Each room controller is its own code: grids, spawner, back, Escape and next are tried in each.
    [Theory]
    [InlineData(2, "bed_inst_function", "bed_", 14)]
    [InlineData(3, "kitchen_inst_function", "k_", 11)]
    [InlineData(4, "Laundary_Func", "la_", 8)]
    [InlineData(5, "washroom_function", "w_", 9)]
    public void EachRoomShowsItsGridsPutsItemsInViewAndLeads(int scene, string spawner, string prefix, int subs)
    {
        Load(scene);
        Assert.False(DorbeVan.bannerShown);
        Do("send Main main_grid_selection " + subs);
        // After choosing grid number subs, only the last sub-grid, sub{subs}, is expected to be
        // active.
        Assert.Equal(new[] { subs }, Enumerable.Range(1, subs).Where(i => Active("sub" + i)));
        Assert.False(Active("Maing"));
        Do("send Main main_but_function");
        Assert.True(Active("Maing"));
        Assert.False(Active("subgrids") || Active("sub" + subs));
        // Scrolling right for 0.2 s puts the camera at x 0.55, and the item is expected to appear
        // at that x under main_2.
        Do("send Main right_btn_down", "wait 0.2", "send Main right_btn_up", "send Main " + spawner + " 2");
        Transform item = Get(prefix + "2(Clone)").transform;
        Assert.Equal(0.55f, At("Main Camera").x, 3);
        Assert.Equal(new Vector3(0.55f, 0, 0).ToString(), item.position.ToString());
        Assert.Same(Get("main_2").transform, item.parent);
        Do("send Main " + spawner + " 7");
        // Spawner index 7 is expected to log Unity's null-object ArgumentException instead of
        // creating an item.
        Assert.Contains(said, l => l.StartsWith("ArgumentException: The Object you want to instantiate is null."));
        Do("send Main backbuttonFun");
        Assert.Equal("SelectRooms", Player.scene);
        Load(scene);
        // Unlike the back button, Escape is expected to go through LoadingScene with SceneNumber 1
        // at once.
        Do("key Escape");
        Assert.Equal(1, LoadingScene.SceneNumber);
        Assert.Equal("LoadingScene", Player.scene);
        Load(scene);
        Do("send Main Next_Scene", "wait 0.1");
        Assert.Equal("HandSpa", Player.scene);
    }

    [Fact]
    public void ScrollingStopsAtTheRoomsBounds()
    {
        Load(2);
        Do("send Main right_btn_down", "wait 0.5");
        Assert.Equal(1.3f, At("Main Camera").x, 3);
        Do("wait 5", "send Main right_btn_up");
        Assert.InRange(At("Main Camera").x, 4.81f, 4.87f);
        Do("send Main left_btn_down", "wait 10", "send Main left_btn_up");
        Assert.InRange(At("Main Camera").x, -4.84f, -4.78f);
    }

    [Fact]
    public void AnItemFollowsThePointerAndTheDustbinDeletesIt()
    {
        Load(2);
        Do("send Main bed_inst_function 1", "drag bed_1(Clone) 480 320 576 384");
        Assert.Equal(new Vector3(1.5f, 1, 0).ToString(), At("bed_1(Clone)").ToString());
        Assert.Equal(30, Get<SpriteRenderer>("bed_1(Clone)").sortingOrder);
        Assert.Same(Get("bed_1(Clone)"), Get<RotationManager>("RotationManager").obj);
        Do("touch dustbin bed_1(Clone)");
        Assert.Null(Get("bed_1(Clone)"));
    }

    [Fact]
    public void ReleaseClampsTheItemIntoItsBounds()
    {
        Load(2);
        Do("send Main bed_inst_function 1", "drag bed_1(Clone) 480 320 1400 1200");
        // The drag ends at (14.375, 13.75) units, from (1400-480)/64 and (1200-320)/64, and
        // release clamps it to x 11 and y 2.27; the reverse drag clamps to -11 and -2.06.
        Assert.Equal(new Vector3(11, 2.27f, 0).ToString(), At("bed_1(Clone)").ToString());
        Do("drag bed_1(Clone) 480 320 -1000 -1000");
        Assert.Equal(new Vector3(-11, -2.06f, 0).ToString(), At("bed_1(Clone)").ToString());
    }

    [Fact]
    public void PressingAnItemRaisesItAndPutsThePreviousOneBack()
    {
        Load(2);
        Do("send Main bed_inst_function 1", "send Main bed_inst_function 2");
        Get<SpriteRenderer>("bed_2(Clone)").sortingOrder = 7;
        Do("drag bed_2(Clone) 480 320 480 320");
        Assert.Equal(30, Get<SpriteRenderer>("bed_2(Clone)").sortingOrder);
        // Pressing bed_1 while the pointer is held lifts it to 31 and returns bed_2 to the 7 it
        // had before it was raised; releasing settles bed_1 at 30.
        Player.Pointer(480, 320, true, Get("bed_1(Clone)"));
        Player.Pointer(490, 320, true);
        Assert.Equal(7, Get<SpriteRenderer>("bed_2(Clone)").sortingOrder);
        Assert.Equal(31, Get<SpriteRenderer>("bed_1(Clone)").sortingOrder);
        Player.Pointer(490, 320, false);
        Assert.Equal(30, Get<SpriteRenderer>("bed_1(Clone)").sortingOrder);
    }

    [Fact]
    public void TheToolsEditTheTouchedItemAndOnlyClickWithoutOne()
    {
        Load(3);
        Do("send RotationManager MoveUp", "send RotationManager Delbtn");
        // With nothing touched yet, each tool is expected only to log a click.
        Assert.Equal(new[] { "sound: ButtonClick", "sound: ButtonClick" }, said.Skip(said.Count - 2));
        Do("send Main bed_inst_function 1", "drag bed_1(Clone) 480 320 480 320");
        // MoveUp adds 0.2 to y, Stretch gives an x scale of 1.1, and two rotate_360_down give 90
        // degrees.
        Do("send RotationManager MoveUp", "send RotationManager Stretch", "send RotationManager rotate_360_down", "send RotationManager rotate_360_down");
        Transform item = Get("bed_1(Clone)").transform;
        Assert.Equal(new Vector3(0, 0.2f, 0).ToString(), item.position.ToString());
        Assert.Equal(new Vector3(1.1f, 1, 1).ToString(), item.localScale.ToString());
        Assert.Equal(90f, item.eulerAngles.z, 3);
        Do("send RotationManager rotate_left", "wait 1");
        // Compares to one decimal place, so one second of rotate_left must add about 8.16 degrees.
        Assert.Equal(90 + 8 * 1.02f, item.eulerAngles.z, 1);
        Do("send RotationManager rotate_leftUp", "send RotationManager rotate_left", "send RotationManager MoveDown");
        Assert.Equal(90 + 8 * 1.06f, item.eulerAngles.z, 1);
        Assert.Equal(0, item.position.y, 3);
        Do("send RotationManager SceleIncrease", "send RotationManager SceleDown", "send RotationManager Compress");
        Assert.Equal(new Vector3(1, 1, 1).ToString(), item.localScale.ToString());
        // Delbtn removes the item only after a delay: it is still there at once and gone after 0.2
        // s.
        Do("send RotationManager Delbtn");
        Assert.NotNull(Get("bed_1(Clone)"));
        Do("wait 0.2");
        Assert.Null(Get("bed_1(Clone)"));
    }

    [Fact]
    public void TheToolsClampScaleAndSnapToTheFloorAndCeiling()
    {
        Load(4);
        Do("send Main Laundary_Func 1", "drag la_1(Clone) 480 320 480 320");
        Transform item = Get("la_1(Clone)").transform;
        // Thirty steps each way reach the limits: the x scale stays within about 0.09 to 2.36, and
        // y snaps to the same 2.27 and -2.06 that bound a released drag.
        for (int i = 0; i < 30; i++) Do("send RotationManager Stretch", "send RotationManager MoveUp");
        Assert.InRange(item.localScale.x, 2.3f, 2.36f);
        Assert.Equal(2.27f, item.position.y);
        for (int i = 0; i < 30; i++) Do("send RotationManager Compress", "send RotationManager MoveDown");
        Assert.InRange(item.localScale.x, 0.09f, 0.2f);
        Assert.Equal(-2.06f, item.position.y);
        for (int i = 0; i < 40; i++) Do("send RotationManager SceleIncrease");
        Assert.Equal(new Vector3(3.5f, 3.5f, 3.5f).ToString(), item.localScale.ToString());
        for (int i = 0; i < 40; i++) Do("send RotationManager SceleDown");
        Assert.Equal(new Vector3(0.25f, 0.25f, 0.25f).ToString(), item.localScale.ToString());
    }
}
