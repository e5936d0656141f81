/*
 * Holds no behaviour; both Start and Update are empty.
 */
using UnityEngine;
using UnityEngine.UI;
public class HelmetScript : MonoBehaviour {
   

	void Start () {
		
	}
	
	void Update () {
		
	}
}
