/*
 * Drives the dress-up scene, scene 8, through host commands. It checks the doll's sprites, the
 * sounds logged for each choice, which item grid each grid number shows, and the scenes reached
 * from Home and Escape.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class DressUpTests : Play
{
    /// <summary>
    /// Returns the sprite name on the named object's SpriteRenderer, and throws if the object is
    /// missing or has no sprite.
    /// </summary>
    static string Sprite(string name) => Get<SpriteRenderer>(name).sprite.name;

    [Fact]
    public void TheDollIsDressedAndCrownedAndHomeReachesTheTitle()
    {
        Load(8);
        Assert.Equal(DorbeVan.TeldetixAdPostion.Bottom, DorbeVan.bannerPosition);
        Do("wait 5.1");
        Assert.Equal(new[] { -3.6, -3.59, -3.52 }, new[] { At("dressup-button").x, At("crown-button").x, At("Homeb").x }.Select(x => Math.Round(x, 2)));
        Do("send DressUp dress3", "send DressUp crown8");
        Assert.Equal(new[] { "dress3", "crown8" }, new[] { Sprite("1st"), Sprite("crn") });
        // Takes the last four log lines: each of the two choices is expected to log a ButtonClick
        // and then its own cheer.
        Assert.Equal(new[] { "sound: ButtonClick", "sound: incredible", "sound: ButtonClick", "sound: Wow" }, said.GetRange(said.Count - 4, 4));
        Do("send DressUp main_grid_selection 1");
        Assert.True(Active("grids") && Active("dress_grid"));
        Assert.False(Active("crown_grid"));
        Do("send DressUp main_grid_selection 2");
        Assert.True(Active("crown_grid"));
        Assert.False(Active("dress_grid"));
        Do("send DressUp Homebtn");
        Assert.Null(Get("BgS"));
        Assert.Equal(0, LoadingScene.SceneNumber);
        Do("wait 0.1");
        Assert.Equal("MainMenu", Player.scene);
    }

    [Fact]
    public void AnotherGridNumberLeavesTheCurrentGridAsItWas()
    {
        Load(8);
        Do("send DressUp main_grid_selection 2", "send DressUp main_grid_selection 3");
        Assert.True(Active("grids") && Active("crown_grid"));
        Assert.False(Active("dress_grid"));
        Do("key Escape", "wait 0.1");
        Assert.Equal("SelectRooms", Player.scene);
    }
}
