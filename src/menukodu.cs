using UnityEngine;
using UnityEngine.SceneManagement;

public class menukodu : MonoBehaviour
{
    public GameObject restartyesmi;
    public GameObject homeyesmi;
    public GameObject reklamcilar;
    public GameObject reklamcilar2;
    // Use this for initialization
    void Start ()
	{
		
	}
	
	// Update is called once per frame
	void Update ()
    {

	}
    /// <summary>
    /// Shows only the home prompt and hides the restart prompt, so at most one confirmation is ever
    /// visible.
    /// </summary>
    public void homebutton()
    {
        homeyesmi.SetActive(true);
        restartyesmi.SetActive(false);
        
    }
    /// <summary>
    /// Turns both reklamcilar objects on before leaving for the home scene.
    /// </summary>
    public void homebuttonyes()
    {
        reklamcilar.SetActive(true);
        reklamcilar2.SetActive(true);
        Time.timeScale = 1;
        Application.LoadLevel("home");
    }
    public void homebuttonno()
    {
        homeyesmi.SetActive(false);
        restartyesmi.SetActive(false);
    }
    public void restartbutton()
    {
        homeyesmi.SetActive(false);
        restartyesmi.SetActive(true);

    }
    /// <summary>
    /// Reloads the scene at the current loaded index, so the same level starts over.
    /// </summary>
    public void restartbuttonyes()
    {
        reklamcilar.SetActive(true);
        reklamcilar2.SetActive(true);
        Time.timeScale = 1;
        Application.LoadLevel(Application.loadedLevel);
    }
    /// <summary>
    /// Cancelling either prompt hides both.
    /// </summary>
    public void restartbuttonno()
    {
        homeyesmi.SetActive(false);
        restartyesmi.SetActive(false);
    }
    public void startbutton()
    {
        Time.timeScale = 1;
    }
    /// <summary>
    /// A time scale of zero freezes anything driven by scaled time until startbutton, or leaving
    /// through the home or restart prompt, sets it back to 1.
    /// </summary>
    public void stopbutton()
    {
        Time.timeScale = 0;
    }
}
