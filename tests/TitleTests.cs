/*
 * Tests the title menu, the exit pop-up and the room chooser by sending messages and key presses.
 * Each test checks what was recorded in said and which scene Player.scene names. Each test loads a
 * scene by index. When a scene change is requested, SceneNumber is set at once, while the new
 * scene name appears only after a short wait.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class TitleTests : Play
{
    [Fact]
    public void TitleShowsTheBannerAndPlayGoesThroughLoadingToTheRooms()
    {
        Load(0);
        Assert.True(DorbeVan.bannerShown);
        Assert.Equal(DorbeVan.TeldetixAdPostion.BottomRight, DorbeVan.bannerPosition);
        Assert.Equal(1.5f, Camera.main.aspect);
        Do("send MainScript RateUs", "send MainScript Play_btn");
        Assert.Contains("open URL: https://play.google.com/store/apps/details?id=com.example.doll.house.decoration.games", said);
        Assert.Contains("sound: ButtonClick", said);
        // Play_btn leads first to LoadingScene, and only after the 0.1 wait to SelectRooms.
        Assert.Equal("LoadingScene", Player.scene);
        Do("wait 0.1");
        Assert.Equal("SelectRooms", Player.scene);
    }

    [Fact]
    public void EscapeShowsTheExitPopUpInOneOfItsColoursAndNoBringsTheButtonsBack()
    {
        Load(0);
        Do("key Escape");
        Assert.True(Active("ExitPopBg"));
        // The background colour must be one of ExitPopUp.arrayOfColors. NoButton then hides the
        // pop-up, resets the colour to white and shows the menu buttons again.
        Assert.Contains(Get<Image>("ExitPopBg").color, Get<ExitPopUp>("ExitPopUp").arrayOfColors);
        Assert.False(Active("play") || Active("rate") || Active("more"));
        Do("send ExitPopUp NoButton");
        Assert.False(Active("ExitPopBg"));
        Assert.Equal(Color.white, Get<Image>("ExitPopBg").color);
        Assert.True(Active("play") && Active("rate") && Active("more"));
        // moreFunButton records an opened URL, and YesButton sets Player.quit.
        Do("send ExitPopUp moreFunButton", "send ExitPopUp YesButton");
        Assert.Contains("open URL: https://play.google.com/store/apps/developer?id=Example%20Studio", said);
        Assert.True(Player.quit);
    }

    [Fact]
    public void RoomChoicePagesWithinItsRoomsAndOpensTheRoomAfterLoading()
    {
        Load(1);
        Do("send SelectRooms Forw");
        Assert.True(Active("SelectR2"));
        Assert.False(Active("SelectR1"));
        // The pages go 2, 3, 4, then stay on 4, then Backw returns to 3. This matches forward
        // paging stopping at the last of four pages.
        Do("send SelectRooms Forw", "send SelectRooms Forw", "send SelectRooms Forw", "send SelectRooms Backw");
        Assert.Equal(new[] { false, false, true, false }, new[] { 1, 2, 3, 4 }.Select(i => Active("SelectR" + i)));
        // NextScene 5 leaves the scene as it is and only plays click-3. NextScene 2 sets
        // SceneNumber to 3 and goes through LoadingScene to Kitchen.
        Do("send SelectRooms NextScene 5");
        Assert.Equal("SelectRooms", Player.scene);
        Assert.Equal("sound: click-3", said.Last());
        Do("send SelectRooms NextScene 2");
        Assert.Equal(3, LoadingScene.SceneNumber);
        Assert.Equal("LoadingScene", Player.scene);
        Do("wait 0.1");
        Assert.Equal("Kitchen", Player.scene);
    }

    [Fact]
    public void EscapeInTheRoomChoiceGoesBackToTheTitle()
    {
        Load(1);
        // Escape sets SceneNumber to 0, and after the wait the scene is MainMenu.
        Do("key Escape", "wait 0.1");
        Assert.Equal(0, LoadingScene.SceneNumber);
        Assert.Equal("MainMenu", Player.scene);
    }
}
