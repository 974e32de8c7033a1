/*
 * Runs a level-select screen with five slots, each shown either as its play button or as its start
 * confirmation. A baslabutton method hides a slot's play button and shows its confirmation, and
 * the matching sonred method swaps them back, so both need that slot's objects assigned. sononay1
 * is the only method here that loads a scene, going to loading1.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class oyunabaslama : MonoBehaviour
{
    public GameObject playbutton1;
    public GameObject playbutton2;
    public GameObject playbutton3;
    public GameObject playbutton4;
    public GameObject playbutton5;

    public GameObject startbutton1;
    public GameObject startbutton2;
    public GameObject startbutton3;
    public GameObject startbutton4;
    public GameObject startbutton5;

    public GameObject satinalbutton2;
    public GameObject satinalbutton3;
    public GameObject satinalbutton4;
    public GameObject satinalbutton5;
    // Use this for initialization
    void Start ()
	{
		
	}
	
	// Update is called once per frame
	void Update ()
    {

	}
    public void baslabutton1()
    {
        playbutton1.SetActive(false);
        startbutton1.SetActive(true);
    }
    public void baslabutton2()
    {
        playbutton2.SetActive(false);
        startbutton2.SetActive(true);
    }
    public void baslabutton3()
    {
        playbutton3.SetActive(false);
        startbutton3.SetActive(true);
    }
    public void baslabutton4()
    {
        playbutton4.SetActive(false);
        startbutton4.SetActive(true);
    }
    public void baslabutton5()
    {
        playbutton5.SetActive(false);
        startbutton5.SetActive(true);
    }
   
    /// <summary>
    /// Loads loading1 by name, so that scene has to be in the build settings.
    /// </summary>
    public void sononay1()
    {
        Application.LoadLevel("loading1");
    }
    /// <summary>
    /// Cancels slot 1 by restoring its play button and hiding its confirmation, the reverse of
    /// baslabutton1.
    /// </summary>
    public void sonred1()
    {
        playbutton1.SetActive(true);
        startbutton1.SetActive(false);
    }
    public void sonred2()
    {
        playbutton2.SetActive(true);
        startbutton2.SetActive(false);
    }
    public void sonred3()
    {
        playbutton3.SetActive(true);
        startbutton3.SetActive(false);
    }
    public void sonred4()
    {
        playbutton4.SetActive(true);
        startbutton4.SetActive(false);
    }
    public void sonred5()
    {
        playbutton5.SetActive(true);
        startbutton5.SetActive(false);
    }
}
