/*
 * Turns on one of five car setups when the scene starts, chosen by the integer stored under the
 * PlayerPrefs key "car". Each value from 1 to 5 activates the matching car object, its camera
 * object and its canvas object, and leaves the other setups as the scene has them.
 */
using UnityEngine;

public class hangiaraba : MonoBehaviour {

    public GameObject araba1;
    public GameObject araba2;
    public GameObject araba3;
    public GameObject araba4;
    public GameObject araba5;
    public GameObject araba1camera;
    public GameObject araba2camera;
    public GameObject araba3camera;
    public GameObject araba4camera;
    public GameObject araba5camera;
    public GameObject canvas1;
    public GameObject canvas12;
    public GameObject canvas13;
    public GameObject canvas14;
    public GameObject canvas15;
	// Use this for initialization
	void Start () {
        // GetInt returns 0 when "car" has never been stored, and 0 or any value outside 1 to 5
        // matches no branch, so nothing is activated. This method never deactivates anything
        // either.
        if (PlayerPrefs.GetInt("car") == 1)
        {

            araba1.SetActive(true);
            araba1camera.SetActive(true);
            canvas1.SetActive(true);

        }
        else if (PlayerPrefs.GetInt("car") == 2)
        {
            araba2.SetActive(true);
            araba2camera.SetActive(true);
            canvas12.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("car") == 3)
        {
			araba3.SetActive(true);
			araba3camera.SetActive(true);
			canvas13.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("car") == 4)
        {
			araba4.SetActive(true);
			araba4camera.SetActive(true);
			canvas14.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("car") == 5)
        {
			araba5.SetActive(true);
			araba5camera.SetActive(true);
			canvas15.SetActive(true);
        }
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
