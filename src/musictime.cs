/*
 * Plays background clips in turn and keeps one of four marker objects active for the current
 * track. Start plays clip 0, Update moves on when the source stops while sayi is 1, and the left
 * and next methods step by hand. stopmusic clears sayi so a deliberate stop is not taken as a
 * finished track, while playmusic and every track change set it back to 1.
 */
using UnityEngine;

public class musictime : MonoBehaviour
{
    public AudioClip[] backgroundMusics;

    /// <summary>
    /// Index into backgroundMusics; it also picks the marker in muzikler, which has four slots.
    /// </summary>
    private int trackNumber;
    public AudioSource audio;
    public int sayi;
    public GameObject[] muzikler =new GameObject[4];
    // Use this for initialization
    void Start ()
	{
        trackNumber = 0;
        audio.loop = false;
        audio.playOnAwake = true;
        audio.clip = backgroundMusics[trackNumber];
        audio.Play();
        sayi = 1;
    }
	
	// Update is called once per frame
	void Update ()
    {
        if (audio.isPlaying == false && sayi == 1)
        {
            playNextMusic();
        }
        if (trackNumber == 0)
        {
            muzikler[0].SetActive(true);
            muzikler[1].SetActive(false);
            muzikler[2].SetActive(false);
            muzikler[3].SetActive(false);
        }
        if (trackNumber == 1)
        {
            muzikler[0].SetActive(false);
            muzikler[1].SetActive(true);
            muzikler[2].SetActive(false);
            muzikler[3].SetActive(false);
        }
        if (trackNumber == 2)
        {
            muzikler[0].SetActive(false);
            muzikler[1].SetActive(false);
            muzikler[2].SetActive(true);
            muzikler[3].SetActive(false);
        }
        if (trackNumber == 3)
        {
            muzikler[0].SetActive(false);
            muzikler[1].SetActive(false);
            muzikler[2].SetActive(false);
            muzikler[3].SetActive(true);
        }
    }
    public void playNextMusic()
    {
        trackNumber++;

        // Wraps at the end of the list or at 4, whichever comes first: with 3 clips, 2 goes to 0;
        // with 5 clips, 3 goes to 0 and the fifth clip is never reached.
        if (trackNumber >= backgroundMusics.Length)
        {
            trackNumber = 0;
        }
        if (trackNumber == 4)
        {
            trackNumber = 0;
        }
        audio.clip = backgroundMusics[trackNumber];
        sayi = 1;
        audio.Play();
    }
    public void playLeftMusic()
    {
        trackNumber--;

        // Going left from 0 gives the last clip of the at most four that playNextMusic goes round.
        if (trackNumber < 0)
        {
            trackNumber = trackNumber + System.Math.Min(backgroundMusics.Length, 4);
        }

        if (trackNumber >= backgroundMusics.Length)
        {
            trackNumber = 0;
        }

        audio.clip = backgroundMusics[trackNumber];
        sayi = 1;
        audio.Play();
    }
    public void stopmusic()
    {
        // Cleared before stopping so Update does not start the next clip.
        sayi = 0;
        audio.Stop();
    }
    public void playmusic()
    {
        sayi = 1;
        audio.Play();
    }
}
