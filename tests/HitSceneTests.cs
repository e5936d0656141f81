/*
 * Each test starts in HitScene by clicking Play, types dropdown or slider lines, and then reads
 * sprite names, positions, colours and materials back from the renderers. Colours are the shared
 * constants of GameTest.
 */
using UnityEngine;
using Xunit;

public class HitSceneTests : GameTest
{
    public HitSceneTests()
    {
        Type("Play");
    }

    [Fact]
    public void HelmetTwoShowsArmorSpriteThreeOnTheHead()
    {
        Type("HelmetDropdown 2");
        // The helmet dropdown value 2 gives sprite armor_3 and a fixed head position.
        Assert.Equal("armor_3", Sprite("Helmet").sprite.name);
        Assert.Equal("(17.5, 70.5, 0)", game.Find("Helmet").transform.localPosition.ToString());
    }

    [Fact]
    public void VestOneShowsArmorSpriteSixOnTheChest()
    {
        Type("VestDropdown 1");
        // The vest dropdown value 1 gives sprite armor_6, placed on the chest.
        Assert.Equal("armor_6", Sprite("Vest").sprite.name);
        Assert.Equal("(19.2, 9.4, 0)", game.Find("Vest").transform.localPosition.ToString());
    }

    [Fact]
    public void WeaponShowsItsSpriteAndIsRecordedForTheColours()
    {
        Type("WeaponDropdown 33", "HelmetDropdown 1");
        Assert.Equal("weapon_33", Sprite("Weapon").sprite.name);
        // 27 * 0.7 = 18.9 a hit: 6 hits, where the first weapon would need 4.
        Assert.Equal(Grey, Sprite("Head").color);
    }

    [Fact]
    public void WeaponSpritesShareSpriteThirtyThree()
    {
        // Most weapons show their own sprite, but some values reuse another's. Value 32 shows
        // weapon_33 and value 39 shows weapon_38.
        Type("WeaponDropdown 31");
        Assert.Equal("weapon_31", Sprite("Weapon").sprite.name);
        Type("WeaponDropdown 32");
        Assert.Equal("weapon_33", Sprite("Weapon").sprite.name);
        Type("WeaponDropdown 39");
        Assert.Equal("weapon_38", Sprite("Weapon").sprite.name);
    }

    [Fact]
    public void HelmetOneAgainstTheFirstWeaponLeavesAGreenHead()
    {
        Type("HelmetDropdown 1");
        // Helmet 1 against weapon 0 leaves the head Green with the Default material.
        Assert.Equal(Green, Sprite("Head").color);
        Assert.Equal("Default", Sprite("Head").material.name);
    }

    [Fact]
    public void HeadWithoutHelmetTakesFullDamageAndTheNoArmorMaterial()
    {
        // The helmet goes to 1 and back, so that 0 arrives as a change of value and the helmet
        // listeners run with no helmet.
        Type("HelmetDropdown 1", "HelmetDropdown 0");
        Assert.Equal(Yellow, Sprite("Head").color);
        Assert.Equal("NoArmor", Sprite("Head").material.name);
        // Weapon 5 hits the bare head hard enough to turn it Red.
        Type("WeaponDropdown 5");
        Assert.Equal(Red, Sprite("Head").color);
    }

    [Fact]
    public void NoVestAgainstTheFirstWeaponLeavesAGreyChest()
    {
        Type("VestDropdown 1", "VestDropdown 0");
        Assert.Equal(Grey, Sprite("Chest").color);
        Assert.Equal("NoArmor", Sprite("Chest").material.name);
    }

    [Fact]
    public void WeaponFiveLeavesOrangeLimbs()
    {
        Type("WeaponDropdown 5");
        Assert.Equal(Orange, Sprite("Arms").color);
        Assert.Equal(Orange, Sprite("Legs").color);
    }

    [Fact]
    public void HealthTextDropsTheFraction()
    {
        // The slider takes a fraction, but the printed health keeps only the whole part: 99.9
        // prints 99.
        Assert.Contains("HealthText: Health: 99", Type("HealthSlider 99.9"));
    }

    [Fact]
    public void ResetWeaponPutsTheFirstWeaponBackAndRecolours()
    {
        // The weapon moves to 5 first so that the reset has a change to undo.
        Type("WeaponDropdown 5", "ResetWeapon");
        Assert.Equal("weapon_00", Sprite("Weapon").sprite.name);
        Assert.Equal(Grey, Sprite("Arms").color);
    }

    [Fact]
    public void EscapeGoesBackToTheMainMenu()
    {
        // In HitScene, Escape loads MainMenu instead of quitting.
        Assert.Contains("Load scene MainMenu", Type("Escape"));
        Assert.Equal("MainMenu", game.scene);
    }
}
