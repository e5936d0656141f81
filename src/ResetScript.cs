/*
 * Each method sets the given Dropdown back to option 0; the three do the same work and differ only
 * in name.
 */
using UnityEngine;
using UnityEngine.UI;
public class ResetScript : MonoBehaviour {                     
	void Start () {
		
	}
    void Update () {
		
	}
    public void WeaponResetter (Dropdown dropdown)
    {
        dropdown.value = 0;
    }

    public void HelmetResetter(Dropdown dropdown)
    {
        dropdown.value = 0;
    }
    public void ArmorResetter(Dropdown dropdown)
    {
        dropdown.value = 0;
    }
}
