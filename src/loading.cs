using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

/// <summary>
/// Starts the wait as soon as the scene begins.
/// </summary>
public class loading : MonoBehaviour
{
	// Use this for initialization
	void Start ()
	{
		StartCoroutine(OpenLevelAfterWait());
	}
	
	// Update is called once per frame
	void Update ()
    {

	}
    IEnumerator OpenLevelAfterWait()
    {
        // Waits seven seconds of scaled time, then opens the car1 scene.
        yield return new WaitForSeconds(7);
        Application.LoadLevel("car1");
    }
}
