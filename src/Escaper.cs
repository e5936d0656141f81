/*
 * Checks once per frame for the Escape key and then loads the MainMenu scene.
 */
using UnityEngine;

public class Escaper : MonoBehaviour {

	void Start () {
		
	}
	
	void Update () {
        EscapeMainMenu();
	}

    void EscapeMainMenu()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            UnityEngine.SceneManagement.SceneManager.LoadScene("MainMenu");
        }
    }
}
