/*
 * Plays a spa scene through a fixed script of clicks, drags, touches and waits, and checks after
 * each stage that the next tool button is enabled and the earlier tool's effects show. Steps holds
 * the script in play order. PlayUpTo replays it from a fresh Load(6) so a test can start partway
 * through. The other tests check that tool buttons do nothing out of turn, that repeated touches
 * on one target count once, and that the filer finishes only when the fifth bar is full.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class SpaTests : Play
{
    /// <summary>
    /// Order matters: TheWholeSpaIsPlayedStepByStep slices this array by index with Take and Skip,
    /// so adding or removing an entry shifts every later slice.
    /// </summary>
    static readonly string[] Steps =
    {
        "click removerb", "wait 5", "drag wet-cotton-bud 640 160 480 320", "touch wet-cotton-bud oldnails 6", "wait 1.5",
        "click soapb", "wait 1", "touch ASoap1 bubble_tag", "wait 1.5", "touch showercol bubble_tag", "wait 1.5",
        "click dryerb", "wait 1", "touch steamcol drop 3", "wait 1.5",
        "click nailcutterb", "wait 1", "touch nailcol nailt", "wait 2.5",
        "click filerb", "touch filcol finger 10", "wait 2",
    };

    void PlayUpTo(string step)
    {
        Load(6);
        // TakeWhile stops at the first entry equal to step, so that step is not played. A name not
        // in Steps replays the whole script, and a repeated entry matches its first occurrence.
        Do(Steps.TakeWhile(s => s != step).ToArray());
    }

    static bool Enabled(string button) => Get<tk2dButton>(button).enabled;

    [Fact]
    public void TheWholeSpaIsPlayedStepByStep()
    {
        Load(6);
        Assert.False(DorbeVan.bannerShown);
        // Steps 0 and 1 click removerb and wait. After them the bud's collider is on and removerb
        // is no longer enabled.
        Do(Steps.Take(2).ToArray());
        Assert.True(Get<BoxCollider>("wet-cotton-bud").enabled);
        Assert.False(Enabled("removerb"));
        Do(Steps[2]);
        Assert.Equal(new Vector3(2.5f, 0.5f, 0).ToString(), At("wet-cotton-bud").ToString());
        Do(Steps[3], Steps[4]);
        Assert.Equal(11.94f, At("wet-cotton-bud").x, 3);
        Assert.Null(Get<HandSpaDrag>("wet-cotton-bud"));
        Assert.True(Enabled("soapb"));
        // Skip(5).Take(3) plays steps 5 to 7: the soap click, its wait, and the touch on ASoap1.
        Do(Steps.Skip(5).Take(3).ToArray());
        Assert.All(Player.All("bubble_tag"), b => Assert.True(b.GetComponent<SpriteRenderer>().enabled));
        Do(Steps.Skip(8).Take(3).ToArray());
        Assert.All(Player.All("bubble_tag"), b => Assert.True(b.transform.position.y < -3));
        Assert.False(Get<SpriteRenderer>("dust").enabled);
        Assert.False(Get<ParticleSystem>("shower_particl").isPlaying);
        Assert.True(Enabled("dryerb"));
        // Skip(11).Take(4) covers steps 11 to 14, from the dryer click to its last wait.
        Do(Steps.Skip(11).Take(4).ToArray());
        Assert.True(Enabled("nailcutterb"));
        Do(Steps.Skip(15).Take(4).ToArray());
        Assert.All(Player.All("nailt"), n => Assert.True(n.transform.position.y < -3));
        Assert.True(Enabled("filerb"));
        // Skip(19) plays the rest, from the filer click to the end.
        Do(Steps.Skip(19).ToArray());
        Assert.Contains("sound: Great job", said);
        Assert.Equal(new Vector3(4.19f, 1.52f, 0).ToString(), At("NextS").ToString());
        Assert.Equal(-0.88f, At("HAND").y, 3);
        // The message sets SceneNumber to 7 at once; the scene name changes only after a further
        // wait.
        Do("send Handspamain Next_Scene");
        Assert.Equal(7, LoadingScene.SceneNumber);
        Do("wait 0.1");
        Assert.Equal("NailArt", Player.scene);
    }

    [Fact]
    public void AStepButtonDoesNothingBeforeItsStep()
    {
        Load(6);
        // All four tool buttons are clicked before removerb has been used. Each tool then stays at
        // x 12 and bar1 stays inactive.
        Do("click soapb", "click dryerb", "click nailcutterb", "click filerb", "wait 1.5");
        Assert.Equal(12f, At("ASoap").x, 3);
        Assert.Equal(12f, At("Adryer").x, 3);
        Assert.Equal(12f, At("close-nail-cutter").x, 3);
        Assert.Equal(12f, At("Afiler").x, 3);
        Assert.False(Active("bar1"));
        Do("key Escape", "wait 0.1");
        Assert.Equal("SelectRooms", Player.scene);
    }

    [Fact]
    public void ANailOrADropCountsOnceHoweverOftenItIsTouched()
    {
        Load(6);
        // Thirty touches on the single nail oldnail1 still leave soapb disabled.
        Do("click removerb", "wait 5", "touch wet-cotton-bud oldnail1 30", "wait 1.5");
        Assert.False(Enabled("soapb"));
        PlayUpTo("touch steamcol drop 3");
        Do("touch steamcol drop7 30", "wait 1.5");
        // Assert.Single with a value passes only if "drop1" appears exactly once in said, however
        // many of the 30 touches hit.
        Assert.Single(said, "drop1");
        Assert.False(Enabled("nailcutterb"));
    }

    [Fact]
    public void TheFilerFinishesOnlyWhenTheFifthBarFills()
    {
        PlayUpTo("touch filcol finger 10");
        // Four bars get 10 touches each and the fifth gets 9, leaving bar5 at 0.9. The one extra
        // touch below fills it and ends the filer.
        Do("touch filcol f1 10", "touch filcol f2 10", "touch filcol f3 10", "touch filcol f4 10", "touch filcol f5 9", "wait 2");
        Assert.DoesNotContain("sound: Great job", said);
        Assert.Equal(0.9f, Get<Image>("bar5").fillAmount, 3);
        Do("touch filcol f5 1");
        Assert.Contains("sound: Great job", said);
        Assert.False(Active("bar1"));
    }
}
