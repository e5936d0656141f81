/*
 * Backs share and rate buttons: each public method starts a coroutine that plays myclip through
 * SesCal, opens an external URL, then waits for the clip's length. The URLs are a tweet intent, a
 * feed dialog and a store listing, built from the string fields. Nothing runs after the wait in
 * any of the coroutines.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
 
public class shareScript : MonoBehaviour {

    public AudioClip myclip;
    public static bool langtr;

    private string TWITTER_ADDRESS = "http://twitter.com/intent/tweet";
    private string TWEET_LANGUAGE = "en";

    private string Link = "https://play.google.com/store/apps/details?id=com.NorviTro.PubgSTK";
    private string AppID = "YOUR_FACEBOOK_APP_ID";
    private string Picture = "https://i.hizliresim.com/qvM21d.png";

    private string Caption = "Check out that PUBG Tool!";
    private string Description = "You can see which weapon can one-shot easily! :D";


    void Update()
    {

    }
    /// <summary>
    /// Starts the clip without waiting for it; every coroutine calls this and then opens its URL
    /// straight away.
    /// </summary>
    void SesCal()
    {
        // Adds the AudioSource on the first click; later clicks reuse it.
        if (GetComponent<AudioSource>() == null)
        {
            gameObject.AddComponent<AudioSource>();
        }
        GetComponent<AudioSource>().clip = myclip;
        GetComponent<AudioSource>().playOnAwake = false;
        GetComponent<AudioSource>().Play();
    }

    /// <summary>
    /// The text and lang query parameters carry the tweet content; the coroutine ends after waiting
    /// myclip.length.
    /// </summary>
    IEnumerator Twitter ()
    {
        SesCal();
        // The tweet text (caption, newline and Link) and the language are URL-escaped.
        Application.OpenURL(TWITTER_ADDRESS + "?text=" + WWW.EscapeURL(Caption + "\n" + Link) + "&lang=" + WWW.EscapeURL(TWEET_LANGUAGE));
        yield return new WaitForSeconds(myclip.length);
    }

    IEnumerator Facebook()
    {
        SesCal();
        // The values are URL-escaped, so spaces and other reserved characters in Caption and
        // Description do not break the query string.
        Application.OpenURL("https://www.facebook.com/dialog/feed?app_id=" + AppID + "&link=" + WWW.EscapeURL(Link) + "&picture=" + WWW.EscapeURL(Picture) + "&caption=" + WWW.EscapeURL(Caption) + "&description=" + WWW.EscapeURL(Description));
        yield return new WaitForSeconds(myclip.length);
    }

    /// <summary>
    /// Opens the store listing through a market: URI, which only works where the device has a
    /// handler for that scheme.
    /// </summary>
    IEnumerator Rater ()
    {
        SesCal();
        Application.OpenURL("market://details?id=com.NorviTro.PubgSTK");
        yield return new WaitForSeconds(myclip.length);
    }

    /// <summary>
    /// Entry points for buttons; each call starts a fresh coroutine, so repeated clicks play the
    /// sound and open the URL again.
    /// </summary>
    public void shareScoreOnTwitter()
    {
        StartCoroutine(Twitter());
    }

    public void shareScoreOnFacebook()
    {
        StartCoroutine(Facebook());
    }

    public void Rate()
    {
        StartCoroutine(Rater());
    }

    
    
}
