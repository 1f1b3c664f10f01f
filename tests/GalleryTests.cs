/*
 * Checks screenshots taken in room scenes and the gallery that browses them. Each test gets its
 * own empty persistentDataPath from Play, so the file count and the empty gallery depend only on
 * shots taken within that test.
 */
using System.IO;
using System.Threading;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class GalleryTests : Play
{
    /// <summary>
    /// Gives the width of the picture the gallery shows, which tells the two saved shots apart
    /// because they are taken at different screen widths.
    /// </summary>
    float Shown => Get<Image>("pic_panel").sprite.rect.width;

    [Fact]
    public void ShotsAreSavedWithoutTheUiAndTheGalleryStepsThroughThemBothWays()
    {
        Load(2);
        Do("send Main right_btn_down", "wait 0.2", "send Main right_btn_up", "send ScreenShot TakeAShot");
        Assert.False(Active("Canvas") || Active("dustbin") || Active("arrows") || Active("tools"));
        Assert.Equal(new Vector3(0.55f, 0, 0).ToString(), At("Main").ToString());
        Assert.Equal(0.5f, Get("Main").transform.localScale.x);
        Do("wait 0.6");
        Assert.Equal(new Vector3(0, 0, 0).ToString(), At("Main").ToString());
        Assert.Equal(1f, Get("Main").transform.localScale.x);
        Assert.True(Active("arrows") && Active("tools"));
        // Lets a second of real time pass between the two shots.
        Thread.Sleep(1000);
        Screen.width = 480;
        Do("send ScreenShot TakeAShot", "wait 0.6");
        Assert.Equal(2, Directory.GetFiles(Application.persistentDataPath, "Screenshot*.png").Length);
        Do("send ScreenShot LOAD_GALLERY_FUN");
        Assert.True(Active("Gallery_Canvas") && Active("panel"));
        Assert.False(Active("Canvas") || Active("menu"));
        float first = Shown;
        Sprite seen = Get<Image>("pic_panel").sprite;
        Do("send ScreenShot NextPicture");
        // The shots are taken at widths 960 and 480, which sum to 1440, so one step must show the
        // other shot: if 960 was shown first, 480 is expected now.
        Assert.Equal(1440 - first, Shown);
        Assert.True(seen == null && seen.texture == null);
        Do("send ScreenShot NextPicture");
        Assert.Equal(first, Shown);
        Do("send ScreenShot PreviousPicture");
        Assert.Equal(1440 - first, Shown);
        Do("send ScreenShot Gallery_OUT");
        Assert.True(Active("Canvas") && Active("menu") && Active("dustbin") && Active("arrows") && Active("tools"));
        Assert.False(Active("Gallery_Canvas") || Active("panel"));
    }

    [Fact]
    public void WithNoPictureTheGalleryOpensEmptyAndItsButtonsDoNothing()
    {
        Load(5);
        Do("send ScreenShot LOAD_GALLERY_FUN", "send ScreenShot NextPicture", "send ScreenShot PreviousPicture");
        Assert.True(Active("Gallery_Canvas"));
        Assert.Null(Get<Image>("pic_panel").sprite);
        Assert.DoesNotContain(said, l => l.Contains("Exception"));
    }
}
