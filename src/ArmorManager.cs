/*
 * Drives an armor preview: each instance swaps the sprite and pose of its own SpriteRenderer when
 * a dropdown changes, and tints it by how many hits of a per-weapon amount the Health slider value
 * takes. Start loads every sprite under two Resources folders, which the changer methods then
 * index. WeaponDropdownValueTaker stores the chosen weapon in a static field shared by all
 * instances and adds one to the ad counter. The colour methods look that weapon up in their own
 * table, scale it by the armor level where they take one, divide Health by it, round up and map
 * the count to a colour.
 */
using UnityEngine;
using UnityEngine.UI;
public class ArmorManager : MonoBehaviour {

    /// <summary>
    /// Filled in Start; HelmetChanger reads it from offset 1 and VestChanger from offset 5.
    /// </summary>
    Sprite[] sprites;
    /// <summary>
    /// Filled in Start and indexed only by WeaponChanger.
    /// </summary>
    Sprite[] weaponsprites;
    /// <summary>
    /// Colour per rounded-up hit count: Kırmızı for 1, Turuncu for 2, Sarı for 3, Yeşil for 4, Gri
    /// for more than 4.
    /// </summary>
    Color32 Sarı = new Color32(255, 255, 0, 255);
    Color32 Kırmızı = new Color32(255, 0, 0, 255);
    Color32 Turuncu = new Color32(255, 140, 0, 255);
    Color32 Yeşil = new Color32(0, 255, 0, 255);
    Color32 Gri = new Color32(130, 130, 130, 255);

    /// <summary>
    /// Index 0 is used when armor is worn and index 1 when the dropdown is at 0, so the array needs
    /// at least two entries.
    /// </summary>
    public Material[] Materyallerim;
    /// <summary>
    /// Its value is the amount divided by the per-weapon dmg in every colour method.
    /// </summary>
    public Slider Health;
    /// <summary>
    /// Reset to 0 at the start of each helmet or vest colour call, then set to 1 only for dropdown
    /// value 0.
    /// </summary>
    public int suankiMateryal;

    /// <summary>
    /// Static, so every ArmorManager reads the same weapon choice; it stays 0, the first table
    /// entry, until WeaponDropdownValueTaker runs.
    /// </summary>
    static int WeaponDropdownval;

    /// <summary>
    /// The changer methods index these arrays, so they rely on Start having already run.
    /// </summary>
    void Start()
    {
        sprites = Resources.LoadAll <Sprite> ("Images/Armors");
        weaponsprites = Resources.LoadAll<Sprite>("Images/Weapons");
        
    }

    void Update()
    {
        
    }

    /// <summary>
    /// Shows sprites[value + 1], e.g. value 2 shows sprites[3]; values 1 to 3 each get their own
    /// fixed position, tilt and scale, while 0 and any other value fall to the last pose.
    /// </summary>
    public void HelmetChanger (Dropdown dropdown)
    {
        GetComponent<SpriteRenderer>().sprite = sprites[dropdown.value + 1];
        if(dropdown.value == 1)
        {
            this.transform.localPosition =new Vector3 (17, 69.8f, 0);
            this.transform.eulerAngles = new Vector3 (0, 0, 7);
            this.transform.localScale = new Vector3(25, 25, 0);
        }
        else if (dropdown.value == 2)
        {
            this.transform.localPosition = new Vector3(17.5f, 70.5f, 0);
            this.transform.eulerAngles = new Vector3(0, 0, 10f);
            this.transform.localScale = new Vector3(25, 25, 0);
        }
        else if (dropdown.value == 3)
        {
            this.transform.localPosition = new Vector3(17.5f, 71.9f, 0);
            this.transform.eulerAngles = new Vector3(0, 0, 10f);
            this.transform.localScale = new Vector3(25,25 , 0);
        }
        else
        {
            this.transform.localPosition = new Vector3(23, 63, 0);
            this.transform.eulerAngles = new Vector3(0, 0, 0);
            this.transform.localScale = new Vector3(25, 28, 0);
        }
    }

    /// <summary>
    /// Same pattern as HelmetChanger with offset 5, e.g. value 0 shows sprites[5] and value 3 shows
    /// sprites[8], each with its own fixed pose.
    /// </summary>
    public void VestChanger(Dropdown dropdown)
    {
        GetComponent<SpriteRenderer>().sprite = sprites[dropdown.value + 5];
        if (dropdown.value == 1)
        {
            this.transform.localPosition = new Vector3(19.2f, 9.4f, 0);
            this.transform.eulerAngles = new Vector3(0, 0, 1);
            this.transform.localScale = new Vector3(35, 38, 0);
        }
        else if (dropdown.value == 2)
        {
            this.transform.localPosition = new Vector3(19.6f, 9.8f, 0);
            this.transform.eulerAngles = new Vector3(0, 0, 2f);
            this.transform.localScale = new Vector3(34, 38, 0);
        }
        else if (dropdown.value == 3)
        {
            this.transform.localPosition = new Vector3(19.6f, 7.9f, 0);
            this.transform.eulerAngles = new Vector3(0, 0, 1.5f);
            this.transform.localScale = new Vector3(33, 38, 0);
        }
        else
        {
            this.transform.localPosition = new Vector3(23, -38, 0);
            this.transform.eulerAngles = new Vector3(0, 0, 0);
            this.transform.localScale = new Vector3(26.5f, 26.8f, 0);
        }
    }

    public void WeaponChanger (Dropdown dropdown)
    {
        // Values 0 to 31 map straight to sprite indices.
        if (dropdown.value < 32)
        {
            GetComponent<SpriteRenderer>().sprite = weaponsprites[dropdown.value ];
        }
        else if (dropdown.value==32) 
        {
            GetComponent<SpriteRenderer>().sprite = weaponsprites[33];
        }
        else if (dropdown.value == 33)
        {
            GetComponent<SpriteRenderer>().sprite = weaponsprites[33];
        }
        else if(dropdown.value == 34)
        {
            GetComponent<SpriteRenderer>().sprite = weaponsprites[33];
        }
        else if(dropdown.value>33)
        {
            GetComponent<SpriteRenderer>().sprite = weaponsprites[dropdown.value-1];
        }
    }

    /// <summary>
    /// Must run before the colour methods for them to use the new weapon; the counter bump feeds
    /// ReklamScript, whose Update shows an interstitial when the count is a multiple of seven.
    /// </summary>
    public void WeaponDropdownValueTaker(Dropdown WeaponDropdown)
    {
        WeaponDropdownval = WeaponDropdown.value;
        ReklamScript.ReklamCounter++;
    }

    /// <summary>
    /// Works out the tint for the helmet piece from the stored weapon and the given helmet level,
    /// then sets colour and material on this object's SpriteRenderer.
    /// </summary>
    public void HelmetColorChanger(Dropdown HelmetDropdown)
    {
        suankiMateryal = 0;
        float dmg = 0;
        // One amount per weapon value 0 to 39; any other stored value leaves dmg at 0.
        switch (WeaponDropdownval)
        {
            case 0:
                dmg = 46;
                break;
            case 1:
                dmg = 70;
                break;
            case 2:
                dmg = 82;
                break;
            case 3:
                dmg = 110;
                break;
            case 4:
                dmg = 110;
                break;
            case 5:
                dmg = 324;
                break;
            case 6:
                dmg = 324;
                break;
            case 7:
                dmg = 297;
                break;
            case 8:
                dmg = 240;
                break;
            case 9:
                dmg = 115.2f;
                break;
            case 10:
                dmg = 115.2f;
                break;
            case 11:
                dmg = 101.05f;
                break;
            case 12:
                dmg = 101.05f;
                break;
            case 13:
                dmg = 101.05f;
                break;
            case 14:
                dmg = 101.05f;
                break;
            case 15:
                dmg = 101.05f;
                break;
            case 16:
                dmg = 110.45f;
                break;
            case 17:
                dmg = 46.8f;
                break;
            case 18:
                dmg = 61.2f;
                break;
            case 19:
                dmg = 70.2f;
                break;
            case 20:
                dmg = 72f;
                break;
            case 21:
                dmg = 96.4f;
                break;
            case 22:
                dmg = 108.1f;
                break;
            case 23:
                dmg = 124.6f;
                break;
            case 24:
                dmg = 136.3f;
                break;
            case 25:
                dmg = 112.8f;
                break;
            case 26:
                dmg = 143.4f;
                break;
            case 27:
                dmg = 165;
                break;
            case 28:
                dmg = 187.5f;
                break;
            case 29:
                dmg = 197.5f;
                break;
            case 30:
                dmg = 300;
                break;
            case 31:
                dmg = 105.8f;
                break;
            case 32:
                dmg = 119.9f;
                break;
            case 33:
                dmg = 27;
                break;
            case 34:
                dmg = 57;
                break;
            case 35:
                dmg = 90;
                break;
            case 36:
                dmg = 90;
                break;
            case 37:
                dmg = 90;
                break;
            case 38:
                dmg = 120;
                break;
            case 39:
                dmg = 262.5f;
                break;
            default:
                dmg = 0;
                break;

        }
        // Value 0 keeps the full amount and picks material 1; values 1, 2 and 3 keep material 0
        // and scale the amount by 0.7, 0.6 and 0.45; any other value keeps the full amount with
        // material 0.
        if (HelmetDropdown.value == 0)
        {
            suankiMateryal = 1;
        }
        else if (HelmetDropdown.value == 1)
        {
            dmg = dmg * 0.7f;
        }
        else if (HelmetDropdown.value == 2)
        {
            dmg = dmg * 0.6f;
        }
        else if (HelmetDropdown.value == 3)
        {
            dmg = dmg * 0.45f;
        }
        // Example: weapon 0 gives 46, helmet 1 scales it to 32.2, and with Health at 100 the ratio
        // 3.1 rounds up to 4, giving Yeşil. If dmg stays 0 the float division yields infinity and
        // Gri is chosen; if Health is 0 the count is 0 or NaN, no branch matches and the previous
        // colour stays.
        if(Mathf.Ceil(Health.value / dmg) == 1)
        {
            GetComponent<SpriteRenderer>().color = Kırmızı;
        }
        else if (Mathf.Ceil(Health.value / dmg) == 2)
        {
            GetComponent<SpriteRenderer>().color = Turuncu;
        }
        else if (Mathf.Ceil(Health.value / dmg) == 3)
        {
            GetComponent<SpriteRenderer>().color = Sarı;
        }
        else if (Mathf.Ceil(Health.value / dmg) == 4)
        {
            GetComponent<SpriteRenderer>().color = Yeşil;
        }
        else if (Mathf.Ceil(Health.value / dmg) > 4)
        {
            GetComponent<SpriteRenderer>().color = Gri;
        }
        // Set after the colour, using the index chosen by the helmet level above.
        GetComponent<SpriteRenderer>().material = Materyallerim[suankiMateryal];
    }

    /// <summary>
    /// Same steps as HelmetColorChanger with its own, smaller table, e.g. weapon 5 gives 216 here
    /// against 324 for the helmet.
    /// </summary>
    public void VestColorChanger(Dropdown VestDropdown)
    {
        suankiMateryal = 0;
        float dmg = 0;
        switch (WeaponDropdownval)
        {
            case 0:
                dmg = 23;
                break;
            case 1:
                dmg = 35;
                break;
            case 2:
                dmg = 41;
                break;
            case 3:
                dmg = 55;
                break;
            case 4:
                dmg = 55;
                break;
            case 5:
                dmg = 216;
                break;
            case 6:
                dmg = 216;
                break;
            case 7:
                dmg = 198;
                break;
            case 8:
                dmg = 160;
                break;
            case 9:
                dmg = 49;
                break;
            case 10:
                dmg = 49;
                break;
            case 11:
                dmg = 43;
                break;
            case 12:
                dmg = 43;
                break;
            case 13:
                dmg = 43;
                break;
            case 14:
                dmg = 43;
                break;
            case 15:
                dmg = 43;
                break;
            case 16:
                dmg = 47;
                break;
            case 17:
                dmg = 26;
                break;
            case 18:
                dmg = 34;
                break;
            case 19:
                dmg = 39;
                break;
            case 20:
                dmg = 40;
                break;
            case 21:
                dmg = 43.1f;
                break;
            case 22:
                dmg = 48.3f;
                break;
            case 23:
                dmg = 55.7f;
                break;
            case 24:
                dmg = 60.9f;
                break;
            case 25:
                dmg = 50.4f;
                break;
            case 26:
                dmg = 64.1f;
                break;
            case 27:
                dmg = 72.6f;
                break;
            case 28:
                dmg = 82.5f;
                break;
            case 29:
                dmg = 86.9f;
                break;
            case 30:
                dmg = 132;
                break;
            case 31:
                dmg = 47.3f;
                break;
            case 32:
                dmg = 53.6f;
                break;
            case 33:
                dmg = 18;
                break;
            case 34:
                dmg = 38;
                break;
            case 35:
                dmg = 60;
                break;
            case 36:
                dmg = 60;
                break;
            case 37:
                dmg = 60;
                break;
            case 38:
                dmg = 80;
                break;
            case 39:
                dmg = 115.5f;
                break;
            default:
                dmg = 0;
                break;

        }
        // Same level rules as the helmet: 0 means full amount and material 1, 1 to 3 scale by 0.7,
        // 0.6 and 0.45.
        if (VestDropdown.value == 0)
        {
            suankiMateryal = 1;
        }
        else if (VestDropdown.value == 1)
        {
            dmg = dmg * 0.7f;
        }
        else if (VestDropdown.value == 2)
        {
            dmg = dmg * 0.6f;
        }
        else if (VestDropdown.value == 3)
        {
            dmg = dmg * 0.45f;
        }
        // Example: weapon 0 gives 23, vest 3 scales it to 10.35, and with Health at 100 the ratio
        // 9.66 rounds up to 10, above 4, so Gri is chosen.
        if (Mathf.Ceil(Health.value / dmg) == 1)
        {
            GetComponent<SpriteRenderer>().color = Kırmızı;
        }
        else if (Mathf.Ceil(Health.value / dmg) == 2)
        {
            GetComponent<SpriteRenderer>().color = Turuncu;
        }
        else if (Mathf.Ceil(Health.value / dmg) == 3)
        {
            GetComponent<SpriteRenderer>().color = Sarı;
        }
        else if (Mathf.Ceil(Health.value / dmg) == 4)
        {
            GetComponent<SpriteRenderer>().color = Yeşil;
        }
        else if (Mathf.Ceil(Health.value / dmg) > 4)
        {
            GetComponent<SpriteRenderer>().color = Gri;
        }
        GetComponent<SpriteRenderer>().material = Materyallerim[suankiMateryal];
    }

    /// <summary>
    /// Uses the raw table amount with no armor level, no scaling and no material change, so only
    /// the colour is set.
    /// </summary>
    public void ArmsLegsColorChanger()
    {
        float dmg = 0;
        switch (WeaponDropdownval)
        {
            case 0:
                dmg = 11.5f;
                break;
            case 1:
                dmg = 17.5f;
                break;
            case 2:
                dmg = 20.5f;
                break;
            case 3:
                dmg = 27.5f;
                break;
            case 4:
                dmg = 27.5f;
                break;
            case 5:
                dmg = 97.2f;
                break;
            case 6:
                dmg = 97.2f;
                break;
            case 7:
                dmg = 89.1f;
                break;
            case 8:
                dmg = 72;
                break;
            case 9:
                dmg = 22.1f;
                break;
            case 10:
                dmg = 22.1f;
                break;
            case 11:
                dmg = 19.35f;
                break;
            case 12:
                dmg = 19.35f;
                break;
            case 13:
                dmg = 19.35f;
                break;
            case 14:
                dmg = 19.35f;
                break;
            case 15:
                dmg = 19.35f;
                break;
            case 16:
                dmg = 21.15f;
                break;
            case 17:
                dmg = 15.6f;
                break;
            case 18:
                dmg = 20.4f;
                break;
            case 19:
                dmg = 23.4f;
                break;
            case 20:
                dmg = 24f;
                break;
            case 21:
                dmg = 23.6f;
                break;
            case 22:
                dmg = 26.5f;
                break;
            case 23:
                dmg = 30.5f;
                break;
            case 24:
                dmg = 33.4f;
                break;
            case 25:
                dmg = 55.2f;
                break;
            case 26:
                dmg = 35.1f;
                break;
            case 27:
                dmg = 31.4f;
                break;
            case 28:
                dmg = 35.6f;
                break;
            case 29:
                dmg = 37.5f;
                break;
            case 30:
                dmg = 57;
                break;
            case 31:
                dmg = 25.9f;
                break;
            case 32:
                dmg = 29.3f;
                break;
            case 33:
                dmg = 10.8f;
                break;
            case 34:
                dmg = 22.8f;
                break;
            case 35:
                dmg = 36;
                break;
            case 36:
                dmg = 36;
                break;
            case 37:
                dmg = 36;
                break;
            case 38:
                dmg = 48;
                break;
            case 39:
                dmg = 49.9f;
                break;
            default:
                dmg = 0;
                break;

        }
        // Example: weapon 5 gives 97.2, and with Health at 100 the ratio 1.03 rounds up to 2,
        // giving Turuncu.
        if (Mathf.Ceil(Health.value / dmg) == 1)
        {
            GetComponent<SpriteRenderer>().color = Kırmızı;
        }
        else if (Mathf.Ceil(Health.value / dmg) == 2)
        {
            GetComponent<SpriteRenderer>().color = Turuncu;
        }
        else if (Mathf.Ceil(Health.value / dmg) == 3)
        {
            GetComponent<SpriteRenderer>().color = Sarı;
        }
        else if (Mathf.Ceil(Health.value / dmg) == 4)
        {
            GetComponent<SpriteRenderer>().color = Yeşil;
        }
        else if (Mathf.Ceil(Health.value / dmg) > 4)
        {
            GetComponent<SpriteRenderer>().color = Gri;
        }
    }

}
