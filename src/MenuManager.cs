/*
 * Handles main menu buttons: each public method starts a coroutine that plays myclip and, once the
 * clip's length has passed, either loads a scene or quits. Update checks for Escape every frame
 * and quits at once.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
 
public class MenuManager : MonoBehaviour {

    public AudioClip myclip;

    void Start()
    {
       
    }

    void Update()
    {
        EscapeExit();
    }

    /// <summary>
    /// Waiting myclip.length seconds lets the sound play out before the scene is replaced.
    /// </summary>
    IEnumerator IELoadScene (string Scene)
    {
        // The first call adds the AudioSource; later calls reuse it.
        if (GetComponent<AudioSource>() == null)
        {
            gameObject.AddComponent<AudioSource>();
        }
        GetComponent< AudioSource> ().clip = myclip;
        GetComponent<AudioSource>().playOnAwake = false;
        GetComponent<AudioSource>().Play();
        yield return new WaitForSeconds(myclip.length); 
        SceneManager.LoadScene(Scene);
    }

    /// <summary>
    /// Same sound-then-act steps as IELoadScene, ending with Application.Quit.
    /// </summary>
    IEnumerator IEExit()
    {
        if (GetComponent<AudioSource>() == null)
        {
            gameObject.AddComponent<AudioSource>();
        }
        GetComponent<AudioSource>().clip = myclip;
        GetComponent<AudioSource>().playOnAwake = false;
        GetComponent<AudioSource>().Play();
        yield return new WaitForSeconds(myclip.length);
        Application.Quit();
    }

    public void LoadScene()
    {
        StartCoroutine(IELoadScene("HitScene"));
    }
    public void LoadInstructions()
    {
        StartCoroutine(IELoadScene("Instructions"));
    }
    public void Exit()
    {
        StartCoroutine(IEExit());
    }

    /// <summary>
    /// Quits without the sound or delay that Exit goes through.
    /// </summary>
    void EscapeExit()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            Application.Quit();
        }
    }
    
}
