/*
 * Builds each scene's objects in code and wires controls to script methods through listeners.
 * Game.Load calls Build after dropping every object not marked kept, then sends Start only to the
 * objects added here. Unity invokes listeners in the order they were added, so the order of the
 * AddListener calls decides what each handler sees. A name with no branch adds nothing, and only
 * kept objects remain.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Builds each scene's objects and wiring in code, as the scene files would.
/// </summary>
public static class Scenes
{
    public static void Build(Game game, string name)
    {
        if (name == "MainMenu")
        {
            MainMenu(game);
        }
        else if (name == "HitScene")
        {
            HitScene(game);
        }
        else if (name == "Instructions")
        {
            // This scene holds only an Escaper; the tests show Escape here goes back to MainMenu
            // rather than quitting.
            game.Add<Escaper>("Escaper");
        }
    }

    static void MainMenu(Game game)
    {
        // Both scripts get this one clip, and the stub sound prints its name, which is why the
        // tests look for "Sound click".
        AudioClip click = new AudioClip { name = "click", length = 0.05f };
        MenuManager menu = game.Add<MenuManager>("MenuManager");
        menu.myclip = click;
        game.Add<Button>("Play").onClick.AddListener(menu.LoadScene);
        game.Add<Button>("Instructions").onClick.AddListener(menu.LoadInstructions);
        game.Add<Button>("Exit").onClick.AddListener(menu.Exit);
        shareScript share = game.Add<shareScript>("Share");
        share.myclip = click;
        game.Add<Button>("Twitter").onClick.AddListener(share.shareScoreOnTwitter);
        game.Add<Button>("Facebook").onClick.AddListener(share.shareScoreOnFacebook);
        game.Add<Button>("Rate").onClick.AddListener(share.Rate);
        AdMobScript ads = game.Add<AdMobScript>("AdMob");
        game.Add<Button>("BannerTop").onClick.AddListener(ads.Show_Banner_top);
        game.Add<Button>("BannerBottom").onClick.AddListener(ads.Show_Banner_bot);
        game.Add<Button>("Video").onClick.AddListener(ads.Show_Video);
        game.Add<Button>("RemoveBanner").onClick.AddListener(ads.Remove_Banner);
        game.Add<Button>("Rewarded").onClick.AddListener(ads.Show_Rewarded);
    }

    static void HitScene(Game game)
    {
        Slider health = game.Add<Slider>("HealthSlider");
        health.maxValue = 100;
        health.value = 100;
        // Labels run 0 to count-1, so weapons take values 0 to 39, and helmets and vests take 0 to
        // 3, where 0 means none.
        Dropdown weapons = Options(game.Add<Dropdown>("WeaponDropdown"), 40);
        Dropdown helmets = Options(game.Add<Dropdown>("HelmetDropdown"), 4);
        Dropdown vests = Options(game.Add<Dropdown>("VestDropdown"), 4);
        // Only Head and Chest get these. The tests read "Default" when armor covers the part and
        // "NoArmor" when it is bare.
        Material[] materials = { new Material { name = "Default" }, new Material { name = "NoArmor" } };

        // The armor pieces get no slider and no materials. Only the body parts below take the
        // health slider, since they are the ones coloured by hits.
        ArmorManager helmet = Sprite(game, "Helmet", null, null);
        // Only the helmet piece carries a HelmetScript; the vest and weapon pieces have no second
        // script.
        helmet.gameObject.AddComponent<HelmetScript>();
        ArmorManager vest = Sprite(game, "Vest", null, null);
        ArmorManager weapon = Sprite(game, "Weapon", null, null);
        ArmorManager head = Sprite(game, "Head", health, materials);
        ArmorManager chest = Sprite(game, "Chest", health, materials);
        ArmorManager arms = Sprite(game, "Arms", health, null);
        ArmorManager legs = Sprite(game, "Legs", health, null);

        // The weapon is recorded before the colours read it.
        weapons.onValueChanged.AddListener(v => weapon.WeaponChanger(weapons));
        weapons.onValueChanged.AddListener(v => weapon.WeaponDropdownValueTaker(weapons));
        // Head and Chest colours read the current helmet and vest dropdowns. A weapon change
        // therefore recolours every part against whatever armor is chosen now.
        weapons.onValueChanged.AddListener(v => head.HelmetColorChanger(helmets));
        weapons.onValueChanged.AddListener(v => chest.VestColorChanger(vests));
        weapons.onValueChanged.AddListener(v => arms.ArmsLegsColorChanger());
        weapons.onValueChanged.AddListener(v => legs.ArmsLegsColorChanger());
        // The helmet piece changes before the head recolours, so the head sees the new helmet.
        helmets.onValueChanged.AddListener(v => helmet.HelmetChanger(helmets));
        helmets.onValueChanged.AddListener(v => head.HelmetColorChanger(helmets));
        vests.onValueChanged.AddListener(v => vest.VestChanger(vests));
        vests.onValueChanged.AddListener(v => chest.VestColorChanger(vests));

        // The tests show that a slider value of 99.9 prints "Health: 99".
        HealthScript healthScript = health.gameObject.AddComponent<HealthScript>();
        healthScript.Healthtxt = game.Add<Text>("HealthText");
        healthScript.Healthtxt.text = "Health: 100";
        health.onValueChanged.AddListener(v => healthScript.CanGoster());
        // A health change alters how many hits each part survives, so all four parts recolour.
        health.onValueChanged.AddListener(v => head.HelmetColorChanger(helmets));
        health.onValueChanged.AddListener(v => chest.VestColorChanger(vests));
        health.onValueChanged.AddListener(v => arms.ArmsLegsColorChanger());
        health.onValueChanged.AddListener(v => legs.ArmsLegsColorChanger());

        ResetScript reset = game.Add<ResetScript>("Reset");
        // The tests show that ResetWeapon brings back weapon_00 and the Grey limbs of the first
        // weapon.
        game.Add<Button>("ResetWeapon").onClick.AddListener(() => reset.WeaponResetter(weapons));
        game.Add<Button>("ResetHelmet").onClick.AddListener(() => reset.HelmetResetter(helmets));
        game.Add<Button>("ResetVest").onClick.AddListener(() => reset.ArmorResetter(vests));
        game.Add<Escaper>("Escaper");
        game.Add<ReklamScript>("Reklam");
    }

    static Dropdown Options(Dropdown dropdown, int count)
    {
        // Each label is the option's index as text, appended after any options already present.
        dropdown.options.AddRange(Enumerable.Range(0, count).Select(i => i.ToString()));
        return dropdown;
    }

    static ArmorManager Sprite(Game game, string name, Slider health, Material[] materials)
    {
        // The object gets a SpriteRenderer first, so the ArmorManager shares an object with the
        // renderer that the tests read.
        ArmorManager armor = game.Add<SpriteRenderer>(name).gameObject.AddComponent<ArmorManager>();
        armor.Health = health;
        armor.Materyallerim = materials;
        return armor;
    }
}
