/*
 * CanGoster writes this object's Slider value into Healthtxt, cast to int so any fraction is
 * dropped.
 */
using UnityEngine;
using UnityEngine.UI;
public class HealthScript : MonoBehaviour {

    public Text Healthtxt;

	void Start () {
		
	}
	
	void Update () {
		
	}

    public void CanGoster()
    {
        Healthtxt.text = "Health: " + (int)gameObject.GetComponent<Slider>().value;
    }
}
