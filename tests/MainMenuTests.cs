/*
 * Each test starts on a new game in MainMenu, clicks buttons or presses Escape, and checks the
 * printed lines. The checks cover their order, sounds, opened links, scene loads and ad calls.
 */
using System.Collections.Generic;
using Xunit;

public class MainMenuTests : GameTest
{
    [Fact]
    public void PlayClicksThenLoadsTheHitScene()
    {
        string printed = Type("Play");
        // The click sound must be printed before the scene load.
        Assert.True(printed.IndexOf("Sound click") < printed.IndexOf("Load scene HitScene"));
        Assert.Equal("HitScene", game.scene);
    }

    [Fact]
    public void InstructionsLoadsAndEscapeComesBack()
    {
        Assert.Contains("Sound click\nLoad scene Instructions", Type("Instructions"));
        string back = Type("Escape");
        Assert.Contains("Load scene MainMenu", back);
        Assert.DoesNotContain("Quit", back);
    }

    [Fact]
    public void EscapeQuitsAtOnceAndExitAfterTheClick()
    {
        // On the main menu, Escape quits with no sound, while Exit plays the click first.
        Assert.Equal("Quit\n", Type("Escape"));
        Assert.Equal("Sound click\nQuit\n", Type("Exit"));
    }

    [Fact]
    public void ShareButtonsClickThenOpenTheirLinks()
    {
        string[] printed = Type("Twitter", "Facebook", "Rate").Split('\n');
        Assert.Equal("Sound click", printed[0]);
        Assert.StartsWith("Open URL http://twitter.com/intent/tweet?text=Check+out+that+", printed[1]);
        Assert.EndsWith("&lang=en", printed[1]);
        Assert.Equal("Sound click", printed[2]);
        Assert.StartsWith("Open URL https://www.facebook.com/dialog/feed?app_id=YOUR_FACEBOOK_APP_ID&link=https%3A%2F%2F", printed[3]);
        Assert.Contains("&caption=Check+out+that+", printed[3]);
        Assert.Equal("Sound click", printed[4]);
        Assert.StartsWith("Open URL market://details?id=", printed[5]);
    }

    [Fact]
    public void AdButtonsShowAndRemoveTheirAds()
    {
        // The bottom banner was already shown while the game started, before any line was typed.
        Assert.Contains("Ad: SmartBanner banner at BOTTOM_CENTER, offset 0", Printed);
        Assert.Contains("Ad: SmartBanner banner at TOP_CENTER, offset 0", Type("BannerTop"));
        Assert.Contains("Ad: SmartBanner banner at BOTTOM_CENTER, offset 0", Type("BannerBottom"));
        Assert.Contains("Ad: all banners removed", Type("RemoveBanner"));
        Assert.Contains("Ad: interstitial shown", Type("Video"));
        Assert.Contains("Ad: rewarded video shown", Type("Rewarded"));
    }

    [Fact]
    public void RewardedShowsAgainAfterTheFirst()
    {
        // The first show clears the stub's ready flag, so a second show needs a fresh load in
        // between.
        Type("Rewarded");
        Assert.Contains("Ad: rewarded video shown", Type("Rewarded"));
    }

    [Fact]
    public void InterstitialShowsOnTheFirstFrameThenEverySeventhCount()
    {
        // In HitScene the bottom banner is shown with an offset of 5 instead of 0.
        Assert.Contains("Ad: SmartBanner banner at BOTTOM_CENTER, offset 5", Type("Play"));
        // The first frame after the scene loads shows an interstitial.
        Assert.Contains("Ad: interstitial shown", Type("HealthSlider 50"));
        // The show itself counts one, so weapon changes 6 and 12 reach counts 7 and 14.
        List<int> shown = new List<int>();
        for (int weapon = 1; weapon <= 13; weapon++)
        {
            if (Type("WeaponDropdown " + weapon).Contains("Ad: interstitial shown"))
            {
                shown.Add(weapon);
            }
        }
        Assert.Equal(new List<int> { 6, 12 }, shown);
    }
}
