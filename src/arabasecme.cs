/*
 * Drives a menu that shows one of five car models and switches between store, colour, play and
 * idle views, keeping the chosen car in the PlayerPrefs key "car" (1 to 5). Each view method reads
 * that key, shows the matching car, hides the other views' objects and sets animator bools. The
 * per-car methods then forward the cached flags kameradegis or kameradegis2 to that car's
 * animator, so their effect depends on which view method ran last. Cars 1 to 4 check a PlayerPrefs
 * key carNsatinalma, where only the value 1 counts, to choose between a play button and a
 * carNsatinalbutton. Car 5 has no such key and is always treated as playable.
 */
using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// Every reference field is public and is never looked up in code, so all of them must be assigned
/// in the Inspector before any method runs; an unassigned one throws on the first SetActive or
/// SetBool that touches it.
/// </summary>
public class arabasecme : MonoBehaviour {

  

    /// <summary>
    /// The five car models. car5 goes with the stored value 5 and with the methods whose names
    /// start with car0, not car5.
    /// </summary>
    public GameObject car1, car2, car3, car4,car5;
    /// <summary>
    /// One label object per car. Only storeacme and the carNsecme methods show one; coloracma,
    /// carpitime and playtime hide all five.
    /// </summary>
    public GameObject car1yazi, car2yazi, car3yazi, car4yazi,car5yazi;
    /// <summary>
    /// Every carNplay method hides all five start buttons. Only storeacme shows storeicis, and
    /// storeacme and coloracma show kameraicis. kameraicis2 depends on the car and, in the select
    /// methods, on the purchase key.
    /// </summary>
    public GameObject startbutton,startbutton2,startbutton3,startbutton4,startbutton5,storeicis,kameraicis, kameraicis2;
    /// <summary>
    /// Animator per car: kameraci21 for car5, kameraci2 for car1, kameraci3 for car2, kameraci4 for
    /// car3 and kameraci5 for car4. kameraci only receives kameragecis1 and kameragecis2, while the
    /// per-car animators receive kameragecis1 and kameragecis3.
    /// </summary>
    public Animator kameraci,kameraci2,kameraci21,kameraci3,kameraci4,kameraci5;
    /// <summary>
    /// One colour panel per car plus colorgecis. coloracma and the carNcolor methods show the
    /// chosen car's panel, and every other view method hides all of them.
    /// </summary>
    public GameObject car1colorpanel, car2colorpanel, car3colorpanel, car4colorpanel,car5colorpanel,colorgecis;
    /// <summary>
    /// Cached flags that the per-car methods pass on. storeacme and coloracma set them to true and
    /// false, playtime sets them to false and true, and carpitime sets only kameradegis to false,
    /// leaving kameradegis2 as it was.
    /// </summary>
    public bool kameradegis, kameradegis2;
    /// <summary>
    /// Only playtime shows this panel. storeacme, coloracma and carpitime hide it.
    /// </summary>
    public GameObject arabasecmepanelplay;
    /// <summary>
    /// Play buttons. playtime and the carNplay methods show at most one, and storeacme and
    /// coloracma hide all five.
    /// </summary>
    public GameObject car1playbutton, car2playbutton, car3playbutton, car4playbutton, car5playbutton;
    /// <summary>
    /// There are only four of these buttons because car5 never checks a purchase key and always
    /// gets its play button.
    /// </summary>
    public GameObject car1satinalbutton, car2satinalbutton, car3satinalbutton, car4satinalbutton;
    // Use this for initialization
    void Start () {
        
        // PlayerPrefs.GetInt returns 0 for a missing key, so a first run skips all five branches
        // and falls through to the else. The if/else chain activates only the stored car and
        // leaves the label and panel objects untouched.
        if (PlayerPrefs.GetInt("car") == 1)
        {
            car1.SetActive(true);
            car2.SetActive(false);
            car3.SetActive(false);
            car4.SetActive(false);
            car5.SetActive(false);
        }
        
        else if (PlayerPrefs.GetInt("car") == 2)
        {
            car1.SetActive(false);
            car2.SetActive(true);
            car3.SetActive(false);
            car4.SetActive(false);
            car5.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("car") == 3)
        {
            car1.SetActive(false);
            car2.SetActive(false);
            car3.SetActive(true);
            car4.SetActive(false);
            car5.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("car") == 4)
        {
            car1.SetActive(false);
            car2.SetActive(false);
            car3.SetActive(false);
            car4.SetActive(true);
            car5.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("car") == 5)
        {
            car1.SetActive(false);
            car2.SetActive(false);
            car3.SetActive(false);
            car4.SetActive(false);
            car5.SetActive(true);
        }
        else
        {
            // Writes 3 without activating any car in this call, so the scene's initial active
            // states remain. The next storeacme, coloracma, carpitime or playtime call reads 3 and
            // shows car3.
            PlayerPrefs.SetInt("car", 3);
        }
    }
    
    // Update is called once per frame
    void Update () {
    }


    /// <summary>
    /// Store-view selection for car5, the stored value 5. Unlike car1secme to car4secme, it reads
    /// no purchase key and always hides kameraicis2.
    /// </summary>
    public void car0secme()
    {
        
        car1.SetActive(false);
        car2.SetActive(false);
        car3.SetActive(false);
        car4.SetActive(false);
        car5.SetActive(true);
        car1yazi.SetActive(false);
        car2yazi.SetActive(false);
        car3yazi.SetActive(false);
        car4yazi.SetActive(false);
        car5yazi.SetActive(true);
        // Forwards whatever kameradegis holds. After storeacme or coloracma this is true; after
        // carpitime or playtime it is false, so calling this outside the store view clears
        // kameragecis1 on kameraci21.
        kameraci21.SetBool("kameragecis1", kameradegis); 
        PlayerPrefs.SetInt("car", 5);
        kameraicis2.SetActive(false);
    }

    /// <summary>
    /// Store-view selection for car1. car2secme to car4secme repeat this pattern with their own
    /// car, label, animator and purchase key.
    /// </summary>
    public void car1secme()
    {
        car1.SetActive(true);
        car2.SetActive(false);
        car3.SetActive(false);
        car4.SetActive(false);
        car5.SetActive(false);
        car1yazi.SetActive(true);
        car2yazi.SetActive(false);
        car3yazi.SetActive(false);
        car4yazi.SetActive(false);
        car5yazi.SetActive(false);
        kameraci2.SetBool("kameragecis1", kameradegis); // arabayı kameraya getirme
        // This stored value is what storeacme, coloracma, carpitime and playtime later read to
        // decide which car to show.
        PlayerPrefs.SetInt("car", 1);
        // Only an exact 1 counts as purchased. A missing key reads as 0, so a car never marked is
        // shown with kameraicis2 active.
        if (PlayerPrefs.GetInt("car1satinalma") == 1)
        {
            kameraicis2.SetActive(false);
        }
        else
        {
            kameraicis2.SetActive(true);
        }
    }
    /// <summary>
    /// Same as car1secme for car2, using kameraci3 and the key car2satinalma.
    /// </summary>
    public void car2secme()
    {
        car1.SetActive(false);
        car2.SetActive(true);
        car3.SetActive(false);
        car4.SetActive(false);
        car5.SetActive(false);
        car1yazi.SetActive(false);
        car2yazi.SetActive(true);
        car3yazi.SetActive(false);
        car4yazi.SetActive(false);
        car5yazi.SetActive(false);
        kameraci3.SetBool("kameragecis1", kameradegis); // arabayı kameraya getirme
                                                        
        PlayerPrefs.SetInt("car", 2);
        if (PlayerPrefs.GetInt("car2satinalma") == 1)
        {
            kameraicis2.SetActive(false);
        }
        else
        {
            kameraicis2.SetActive(true);
        }
    }

    /// <summary>
    /// Same as car1secme for car3, using kameraci4 and the key car3satinalma. car3 is the car Start
    /// stores when no value exists.
    /// </summary>
    public void car3secme()
    {
        car1.SetActive(false);
        car2.SetActive(false);
        car3.SetActive(true);
        car4.SetActive(false);
        car5.SetActive(false);
        car1yazi.SetActive(false);
        car2yazi.SetActive(false);
        car3yazi.SetActive(true);
        car4yazi.SetActive(false);
        car5yazi.SetActive(false);
        kameraci4.SetBool("kameragecis1", kameradegis); // arabayı kameraya getirme
        PlayerPrefs.SetInt("car", 3);
        if (PlayerPrefs.GetInt("car3satinalma") == 1)
        {
            kameraicis2.SetActive(false);
        }
        else
        {
            kameraicis2.SetActive(true);
        }
    }

    /// <summary>
    /// Same as car1secme for car4, using kameraci5 and the key car4satinalma.
    /// </summary>
    public void car4secme()
    {
        car1.SetActive(false);
        car2.SetActive(false);
        car3.SetActive(false);
        car4.SetActive(true);
        car5.SetActive(false);
        car1yazi.SetActive(false);
        car2yazi.SetActive(false);
        car3yazi.SetActive(false);
        car4yazi.SetActive(true);
        car5yazi.SetActive(false);
        kameraci5.SetBool("kameragecis1", kameradegis); // arabayı kameraya getirme
        PlayerPrefs.SetInt("car", 4);

        if (PlayerPrefs.GetInt("car4satinalma") == 1)
        {
            kameraicis2.SetActive(false);
        }
        else
        {
            kameraicis2.SetActive(true);
        }
    }


    /// <summary>
    /// Enters the store view. It shows the stored car with its label, raises kameragecis1 on all
    /// six animators, and hides colour, play and buy controls.
    /// </summary>
    public void storeacme()
    {
        // These are separate ifs, not else-ifs, but the key does not change between checks, so at
        // most one branch runs. A value outside 1 to 5 matches none, and the cars and labels keep
        // their current states.
        if (PlayerPrefs.GetInt("car") == 1)
        {
            car1.SetActive(true);
            car2.SetActive(false);
            car3.SetActive(false);
            car4.SetActive(false);
            car5.SetActive(false);
            car1yazi.SetActive(true);
            car2yazi.SetActive(false);
            car3yazi.SetActive(false);
            car4yazi.SetActive(false);
            car5yazi.SetActive(false);
            // In this view kameraicis2 is shown for cars 1 to 4 without reading their purchase
            // keys, unlike carNsecme. Only car 5 hides it.
            kameraicis2.SetActive(true);
        }

        if (PlayerPrefs.GetInt("car") == 2)
        {
            car1.SetActive(false);
            car2.SetActive(true);
            car3.SetActive(false);
            car4.SetActive(false);
            car5.SetActive(false);
            car1yazi.SetActive(false);
            car2yazi.SetActive(true);
            car3yazi.SetActive(false);
            car4yazi.SetActive(false);
            car5yazi.SetActive(false);
            kameraicis2.SetActive(true);
        }

        if (PlayerPrefs.GetInt("car") == 3)
        {
            car1.SetActive(false);
            car2.SetActive(false);
            car3.SetActive(true);
            car4.SetActive(false);
            car5.SetActive(false);
            car1yazi.SetActive(false);
            car2yazi.SetActive(false);
            car3yazi.SetActive(true);
            car4yazi.SetActive(false);
            car5yazi.SetActive(false);
            kameraicis2.SetActive(true);
        }
        if (PlayerPrefs.GetInt("car") == 4)
        {
            car1.SetActive(false);
            car2.SetActive(false);
            car3.SetActive(false);
            car4.SetActive(true);
            car5.SetActive(false);
            car1yazi.SetActive(false);
            car2yazi.SetActive(false);
            car3yazi.SetActive(false);
            car4yazi.SetActive(true);
            car5yazi.SetActive(false);
            kameraicis2.SetActive(true);
        }
        if (PlayerPrefs.GetInt("car") == 5)
        {
            car1.SetActive(false);
            car2.SetActive(false);
            car3.SetActive(false);
            car4.SetActive(false);
            car5.SetActive(true);
            car1yazi.SetActive(false);
            car2yazi.SetActive(false);
            car3yazi.SetActive(false);
            car4yazi.SetActive(false);
            car5yazi.SetActive(true);
            kameraicis2.SetActive(false);
        }


        // storeicis and kameraicis are turned on whichever car is stored, including when no branch
        // above matched.
        storeicis.SetActive (true);
        kameraicis.SetActive ( true);
        // Caches the store-view flags before forwarding them. Later carNsecme calls pass this true
        // to their own animator until another view method changes it.
        kameradegis = true;
        kameradegis2 = false;

        //butonları kapatma
        kameraci.SetBool("kameragecis2", kameradegis2);
        // kameragecis1 is raised on every animator at once, not only the chosen car's. On kameraci
        // this follows the line that clears kameragecis2.
        kameraci.SetBool("kameragecis1", kameradegis);
        kameraci21.SetBool("kameragecis1", kameradegis);
        kameraci2.SetBool("kameragecis1", kameradegis);
        kameraci3.SetBool("kameragecis1", kameradegis);
        kameraci4.SetBool("kameragecis1", kameradegis);
        kameraci5.SetBool("kameragecis1", kameradegis);
        //renk seçme panellerini kapatma
        car1colorpanel.SetActive(false);
        // All five colour panels and colorgecis are hidden so the store and colour views are never
        // visible together.
        car2colorpanel.SetActive(false);
        car3colorpanel.SetActive(false);
        car4colorpanel.SetActive(false);
        car5colorpanel.SetActive(false);
        colorgecis.SetActive(false);
        //secme paneli
        //secme paneli
        arabasecmepanelplay.SetActive(false);
        // Play-view controls are cleared here. playtime is the only method that brings
        // arabasecmepanelplay back.
        car1playbutton.SetActive(false);
        car2playbutton.SetActive(false);
        car3playbutton.SetActive(false);
        car4playbutton.SetActive(false);
        car5playbutton.SetActive(false);

        // All four carNsatinalbutton objects are hidden regardless of purchase keys.
        car1satinalbutton .SetActive(false);
        car2satinalbutton.SetActive(false);
        car3satinalbutton.SetActive(false);
        car4satinalbutton.SetActive(false);
    }

    /// <summary>
    /// Colour-view selection for car5, the stored value 5. Like the other carNcolor methods, it
    /// changes no label, purchase check or kameraicis2.
    /// </summary>
    public void car0color()
    {

        car1.SetActive(false);
        car2.SetActive(false);
        car3.SetActive(false);
        car4.SetActive(false);
        car5.SetActive(true);
        car1colorpanel.SetActive(false);
        car2colorpanel.SetActive(false);
        car3colorpanel.SetActive(false);
        car4colorpanel.SetActive(false);
        car5colorpanel.SetActive(true);
        kameraci21.SetBool("kameragecis1", kameradegis); // arabayı kameraya getirme
        PlayerPrefs.SetInt("car", 5);
    }
    /// <summary>
    /// Colour-view selection for car1. It swaps the active car and colour panel and forwards
    /// kameradegis to kameraci2.
    /// </summary>
    public void car1color()
    {
        car1.SetActive(true);
        car2.SetActive(false);
        car3.SetActive(false);
        car4.SetActive(false);
        car5.SetActive(false);
        car1colorpanel.SetActive(true);
        car2colorpanel.SetActive(false);
        car3colorpanel.SetActive(false);
        car4colorpanel.SetActive(false);
        car5colorpanel.SetActive(false);
        kameraci2.SetBool("kameragecis1", kameradegis ); // arabayı kameraya getirme
        PlayerPrefs.SetInt("car", 1);
    }

    /// <summary>
    /// Same as car1color for car2, using kameraci3.
    /// </summary>
    public void car2color()
    {
        car1.SetActive(false);
        car2.SetActive(true);
        car3.SetActive(false);
        car4.SetActive(false);
        car5.SetActive(false);
        car1colorpanel.SetActive(false);
        car2colorpanel.SetActive(true);
        car3colorpanel.SetActive(false);
        car4colorpanel.SetActive(false);
        car5colorpanel.SetActive(false);
        kameraci3.SetBool("kameragecis1", kameradegis); // arabayı kameraya getirme
        PlayerPrefs.SetInt("car", 2);
    }

    /// <summary>
    /// Same as car1color for car3, using kameraci4.
    /// </summary>
    public void car3color()
    {
        car1.SetActive(false);
        car2.SetActive(false);
        car3.SetActive(true);
        car4.SetActive(false);
        car5.SetActive(false);
        car1colorpanel.SetActive(false);
        car2colorpanel.SetActive(false);
        car3colorpanel.SetActive(true);
        car4colorpanel.SetActive(false);
        car5colorpanel.SetActive(false);
        kameraci4.SetBool("kameragecis1", kameradegis); // arabayı kameraya getirme
        PlayerPrefs.SetInt("car", 3);
    }

    /// <summary>
    /// Same as car1color for car4, using kameraci5.
    /// </summary>
    public void car4color()
    {
        car1.SetActive(false);
        car2.SetActive(false);
        car3.SetActive(false);
        car4.SetActive(true);
        car5.SetActive(false);
        car1colorpanel.SetActive(false);
        car2colorpanel.SetActive(false);
        car3colorpanel.SetActive(false);
        car4colorpanel.SetActive(true);
        car5colorpanel.SetActive(false);
        kameraci5.SetBool("kameragecis1", kameradegis); // arabayı kameraya getirme
        PlayerPrefs.SetInt("car", 4);
    }


    /// <summary>
    /// Enters the colour view. It mirrors storeacme, but shows the colour panel instead of the
    /// label, shows colorgecis, and hides storeicis and kameraicis2 for every car.
    /// </summary>
    public void coloracma()
    {

        // Same separate-if selection as storeacme. For example, a stored 2 shows car2 and
        // car2colorpanel. A value outside 1 to 5 leaves cars and panels as they were but still
        // shows colorgecis below.
        if (PlayerPrefs.GetInt("car") == 1)
        {
            car1.SetActive(true);
            car2.SetActive(false);
            car3.SetActive(false);
            car4.SetActive(false);
            car5.SetActive(false);
            car1colorpanel.SetActive(true);
            car2colorpanel.SetActive(false);
            car3colorpanel.SetActive(false);
            car4colorpanel.SetActive(false);
            car5colorpanel.SetActive(false);
        }
        if (PlayerPrefs.GetInt("car") == 2)
        {
            car1.SetActive(false);
            car2.SetActive(true);
            car3.SetActive(false);
            car4.SetActive(false);
            car5.SetActive(false);
            car1colorpanel.SetActive(false);
            car2colorpanel.SetActive(true);
            car3colorpanel.SetActive(false);
            car4colorpanel.SetActive(false);
            car5colorpanel.SetActive(false);
        }
        if (PlayerPrefs.GetInt("car") == 3)
        {
            car1.SetActive(false);
            car2.SetActive(false);
            car3.SetActive(true);
            car4.SetActive(false);
            car5.SetActive(false);
            car1colorpanel.SetActive(false);
            car2colorpanel.SetActive(false);
            car3colorpanel.SetActive(true);
            car4colorpanel.SetActive(false);
            car5colorpanel.SetActive(false);
        }
        if (PlayerPrefs.GetInt("car") == 4)
        {
            car1.SetActive(false);
            car2.SetActive(false);
            car3.SetActive(false);
            car4.SetActive(true);
            car5.SetActive(false);
            car1colorpanel.SetActive(false);
            car2colorpanel.SetActive(false);
            car3colorpanel.SetActive(false);
            car4colorpanel.SetActive(true);
            car5colorpanel.SetActive(false);
        }
        if (PlayerPrefs.GetInt("car") == 5)
        {
            car1.SetActive(false);
            car2.SetActive(false);
            car3.SetActive(false);
            car4.SetActive(false);
            car5.SetActive(true);
            car1colorpanel.SetActive(false);
            car2colorpanel.SetActive(false);
            car3colorpanel.SetActive(false);
            car4colorpanel.SetActive(false);
            car5colorpanel.SetActive(true);
        }


        colorgecis.SetActive(true);
        kameraicis.SetActive(true);
        kameraicis2.SetActive(false);
        // Same flag values as storeacme, so car selections made from this view raise kameragecis1
        // just as they do in the store view.
        kameradegis = true;
        kameradegis2 = false;

        //butonları kapatma
        kameraci.SetBool("kameragecis2", kameradegis2);
        kameraci.SetBool("kameragecis1", kameradegis);
        kameraci21.SetBool("kameragecis1", kameradegis);
        kameraci2.SetBool("kameragecis1", kameradegis);
        kameraci3.SetBool("kameragecis1", kameradegis);
        kameraci4.SetBool("kameragecis1", kameradegis);
        kameraci5.SetBool("kameragecis1", kameradegis);
        // Labels belong to the store view and are hidden here, so switching from store to colour
        // leaves none visible.
        car1yazi.SetActive(false);
        car2yazi.SetActive(false);
        car3yazi.SetActive(false);
        car4yazi.SetActive(false);
        car5yazi.SetActive(false);
        storeicis.SetActive(false);
        //secme paneli
        //secme paneli
        arabasecmepanelplay.SetActive(false);
        // Play and buy buttons are hidden, as in storeacme.
        car1playbutton.SetActive(false);
        car2playbutton.SetActive(false);
        car3playbutton.SetActive(false);
        car4playbutton.SetActive(false);
        car5playbutton.SetActive(false);
        car1satinalbutton.SetActive(false);
        car2satinalbutton.SetActive(false);
        car3satinalbutton.SetActive(false);
        car4satinalbutton.SetActive(false);
    }


    /// <summary>
    /// Returns to the idle view. It keeps only the stored car visible, hides every store, colour
    /// and play object, and clears kameragecis1 on all six animators.
    /// </summary>
    public void carpitime()
    {

        if (PlayerPrefs.GetInt("car") == 1)
        {
            car1.SetActive(true);
            car2.SetActive(false);
            car3.SetActive(false);
            car4.SetActive(false);
            car5.SetActive(false);
        }

        if (PlayerPrefs.GetInt("car") == 2)
        {
            car1.SetActive(false);
            car2.SetActive(true);
            car3.SetActive(false);
            car4.SetActive(false);
            car5.SetActive(false);
        }

        if (PlayerPrefs.GetInt("car") == 3)
        {
            car1.SetActive(false);
            car2.SetActive(false);
            car3.SetActive(true);
            car4.SetActive(false);
            car5.SetActive(false);
        }
        if (PlayerPrefs.GetInt("car") == 4)
        {
            car1.SetActive(false);
            car2.SetActive(false);
            car3.SetActive(false);
            car4.SetActive(true);
            car5.SetActive(false);
        }
        if (PlayerPrefs.GetInt("car") == 5)
        {
            car1.SetActive(false);
            car2.SetActive(false);
            car3.SetActive(false);
            car4.SetActive(false);
            car5.SetActive(true);
        }



        car1colorpanel.SetActive(false);
        car2colorpanel.SetActive(false);
        car3colorpanel.SetActive(false);
        car4colorpanel.SetActive(false);
        car5colorpanel.SetActive(false);
    car1yazi.SetActive(false);
    car2yazi.SetActive(false);
    car3yazi.SetActive(false);
    car4yazi.SetActive(false);
        car5yazi.SetActive(false);
    colorgecis.SetActive(false);
    storeicis.SetActive(false);
    kameraicis.SetActive(false);
    kameraicis2.SetActive(false);
    // Only kameradegis is reset here. kameradegis2, kameragecis2 and kameragecis3 are left alone,
    // so a state set by playtime stays on those animators after this call.
    kameradegis = false;
        kameraci.SetBool("kameragecis1", kameradegis);
        kameraci21.SetBool("kameragecis1", kameradegis);
        kameraci2.SetBool("kameragecis1", kameradegis);
        kameraci3.SetBool("kameragecis1", kameradegis);
        kameraci4.SetBool("kameragecis1", kameradegis);
        kameraci5.SetBool("kameragecis1", kameradegis);
        //secme paneli
        arabasecmepanelplay.SetActive(false);

        }

    /// <summary>
    /// Enters the play view. It shows the stored car, hides store and colour objects, switches
    /// animators from kameragecis1 to kameragecis3, and then shows the play or buy button for that
    /// car.
    /// </summary>
    public void playtime()
    {
        
        if (PlayerPrefs.GetInt("car") == 1)
        {
            car1.SetActive(true);
            car2.SetActive(false);
            car3.SetActive(false);
            car4.SetActive(false);
            car5.SetActive(false);
        }

        if (PlayerPrefs.GetInt("car") == 2)
        {
            car1.SetActive(false);
            car2.SetActive(true);
            car3.SetActive(false);
            car4.SetActive(false);
            car5.SetActive(false);
        }

        if (PlayerPrefs.GetInt("car") == 3)
        {
            car1.SetActive(false);
            car2.SetActive(false);
            car3.SetActive(true);
            car4.SetActive(false);
            car5.SetActive(false);
        }
        if (PlayerPrefs.GetInt("car") == 4)
        {
            car1.SetActive(false);
            car2.SetActive(false);
            car3.SetActive(false);
            car4.SetActive(true);
            car5.SetActive(false);
        }

        if (PlayerPrefs.GetInt("car") == 5)
        {
            car1.SetActive(false);
            car2.SetActive(false);
            car3.SetActive(false);
            car4.SetActive(false);
            car5.SetActive(true);
        }
        car1colorpanel.SetActive(false);
        car2colorpanel.SetActive(false);
        car3colorpanel.SetActive(false);
        car4colorpanel.SetActive(false);
        car5colorpanel.SetActive(false);
        car1yazi.SetActive(false);
        car2yazi.SetActive(false);
        car3yazi.SetActive(false);
        car4yazi.SetActive(false);
        car5yazi.SetActive(false);
        colorgecis.SetActive(false);
        storeicis.SetActive(false);
        kameraicis.SetActive(false);
        kameraicis2.SetActive(false);

        //butonları kapatma
        kameradegis = false;
        // Caches the play-view flags. Later carNplay calls forward this true to their car's
        // kameragecis3.
        kameradegis2 = true;
        // kameraci gets kameragecis2 raised here, but its kameragecis1 is not written in this
        // method.
        kameraci.SetBool("kameragecis2", kameradegis2);
        // All five per-car animators get kameragecis3 raised first, and then kameragecis1 cleared
        // below, so no car animator keeps the store or colour bool.
        kameraci21.SetBool("kameragecis3", kameradegis2);
        kameraci2.SetBool("kameragecis3", kameradegis2);
        kameraci3.SetBool("kameragecis3", kameradegis2);
        kameraci4.SetBool("kameragecis3", kameradegis2);
        kameraci5.SetBool("kameragecis3", kameradegis2);

        kameraci21.SetBool("kameragecis1", kameradegis);
        kameraci2.SetBool("kameragecis1", kameradegis);
        kameraci3.SetBool("kameragecis1", kameradegis);
        kameraci4.SetBool("kameragecis1", kameradegis);
        kameraci5.SetBool("kameragecis1", kameradegis);

        //secme paneli
        arabasecmepanelplay.SetActive(true);

        //car1 secme
        if (PlayerPrefs.GetInt("car") == 1)
        {
            // An exact 1 in car1satinalma shows only car1playbutton. Anything else, including a
            // missing key, shows only car1satinalbutton. Cars 2 to 4 below follow the same rule
            // with their own keys.
            if (PlayerPrefs.GetInt("car1satinalma") == 1)
            {
                car1playbutton.SetActive(true);
                car2playbutton.SetActive(false);
                car3playbutton.SetActive(false);
                car4playbutton.SetActive(false);
                car5playbutton.SetActive(false);
                car1satinalbutton.SetActive(false);
                car2satinalbutton.SetActive(false);
                car3satinalbutton.SetActive(false);
                car4satinalbutton.SetActive(false);
            }
            else
            {
                car1playbutton.SetActive(false);
                car2playbutton.SetActive(false);
                car3playbutton.SetActive(false);
                car4playbutton.SetActive(false);
                car5playbutton.SetActive(false);
                car1satinalbutton.SetActive(true);
                car2satinalbutton.SetActive(false);
                car3satinalbutton.SetActive(false);
                car4satinalbutton.SetActive(false);
            }

        }
        //car2 secme
        if (PlayerPrefs.GetInt("car") == 2)
        {
            if (PlayerPrefs.GetInt("car2satinalma") == 1)
            {
                car1playbutton.SetActive(false);
                car2playbutton.SetActive(true);
                car3playbutton.SetActive(false);
                car4playbutton.SetActive(false);
                car5playbutton.SetActive(false);
                car1satinalbutton.SetActive(false);
                car2satinalbutton.SetActive(false);
                car3satinalbutton.SetActive(false);
                car4satinalbutton.SetActive(false);
            }
            else
            {
                car1playbutton.SetActive(false);
                car2playbutton.SetActive(false);
                car3playbutton.SetActive(false);
                car4playbutton.SetActive(false);
                car5playbutton.SetActive(false);
                car1satinalbutton.SetActive(false);
                car2satinalbutton.SetActive(true);
                car3satinalbutton.SetActive(false);
                car4satinalbutton.SetActive(false);
            }
        }
        //car3 secme
        if (PlayerPrefs.GetInt("car") == 3)
        {

            if (PlayerPrefs.GetInt("car3satinalma") == 1)
            {
                car1playbutton.SetActive(false);
                car2playbutton.SetActive(false);
                car3playbutton.SetActive(true);
                car4playbutton.SetActive(false);
                car5playbutton.SetActive(false);
                car1satinalbutton.SetActive(false);
                car2satinalbutton.SetActive(false);
                car3satinalbutton.SetActive(false);
                car4satinalbutton.SetActive(false);
            }
            else
            {
                car1playbutton.SetActive(false);
                car2playbutton.SetActive(false);
                car3playbutton.SetActive(false);
                car4playbutton.SetActive(false);
                car5playbutton.SetActive(false);
                car1satinalbutton.SetActive(false);
                car2satinalbutton.SetActive(false);
                car3satinalbutton.SetActive(true);
                car4satinalbutton.SetActive(false);
            }
        }
        //car4 secme
        if (PlayerPrefs.GetInt("car") == 4)
        {

            if (PlayerPrefs.GetInt("car4satinalma") == 1)
            {
                car1playbutton.SetActive(false);
                car2playbutton.SetActive(false);
                car3playbutton.SetActive(false);
                car4playbutton.SetActive(true);
                car5playbutton.SetActive(false);
                car1satinalbutton.SetActive(false);
                car2satinalbutton.SetActive(false);
                car3satinalbutton.SetActive(false);
                car4satinalbutton.SetActive(false);
            }
            else
            {
                car1playbutton.SetActive(false);
                car2playbutton.SetActive(false);
                car3playbutton.SetActive(false);
                car4playbutton.SetActive(false);
                car5playbutton.SetActive(false);
                car1satinalbutton.SetActive(false);
                car2satinalbutton.SetActive(false);
                car3satinalbutton.SetActive(false);
                car4satinalbutton.SetActive(true);
            }
        }
        // Car 5 reads no purchase key and always shows car5playbutton. A stored value outside 1 to
        // 5 matches no branch, so the buttons keep their earlier states while arabasecmepanelplay
        // is shown.
        if (PlayerPrefs.GetInt("car") == 5)
        {
            car1playbutton.SetActive(false);
            car2playbutton.SetActive(false);
            car3playbutton.SetActive(false);
            car4playbutton.SetActive(false);
            car5playbutton.SetActive(true);
            car1satinalbutton.SetActive(false);
            car2satinalbutton.SetActive(false);
            car3satinalbutton.SetActive(false);
            car4satinalbutton.SetActive(false);
        }






    }

    /// <summary>
    /// Play-view selection for car5. It always shows the play button, forwards kameradegis2 to
    /// kameraci21, hides all start buttons and stores 5.
    /// </summary>
    public void car0play()
    {
        car1.SetActive(false);
        car2.SetActive(false);
        car3.SetActive(false);
        car4.SetActive(false);
        car5.SetActive(true);
        // kameradegis2 is true after playtime and false after storeacme or coloracma. carpitime
        // does not change it, so its value depends on which of those ran last.
        kameraci21.SetBool("kameragecis3", kameradegis2);
        car1playbutton.SetActive(false);
        car2playbutton.SetActive(false);
        car3playbutton.SetActive(false);
        car4playbutton.SetActive(false);
        car5playbutton.SetActive(true);
        car1satinalbutton.SetActive(false);
        car2satinalbutton.SetActive(false);
        car3satinalbutton.SetActive(false);
        car4satinalbutton.SetActive(false);
        startbutton.SetActive(false);
        startbutton2.SetActive(false);
        startbutton3.SetActive(false);
        startbutton4.SetActive(false);
        startbutton5.SetActive(false);
        PlayerPrefs.SetInt("car", 5);

    }
    /// <summary>
    /// Play-view selection for car1. The two branches differ only in showing car1playbutton or
    /// car1satinalbutton; both hide the start buttons and store 1.
    /// </summary>
    public void car1play()
    {
        car1.SetActive(true);
        car2.SetActive(false);
        car3.SetActive(false);
        car4.SetActive(false);
        car5.SetActive(false);
        kameraci2.SetBool("kameragecis3", kameradegis2);
        // Same rule as in playtime: only an exact 1 in car1satinalma counts as purchased.
        if (PlayerPrefs.GetInt("car1satinalma") == 1)
        {
            
            car1playbutton.SetActive(true);
            car2playbutton.SetActive(false);
            car3playbutton.SetActive(false);
            car4playbutton.SetActive(false);
            car5playbutton.SetActive(false);
            car1satinalbutton.SetActive(false);
            car2satinalbutton.SetActive(false);
            car3satinalbutton.SetActive(false);
            car4satinalbutton.SetActive(false);
        startbutton.SetActive(false);
        startbutton2.SetActive(false);
        startbutton3.SetActive(false);
        startbutton4.SetActive(false);
        startbutton5.SetActive(false);
        PlayerPrefs.SetInt("car", 1);
        }
        else
        {
            car1playbutton.SetActive(false);
            car2playbutton.SetActive(false);
            car3playbutton.SetActive(false);
            car4playbutton.SetActive(false);
            car5playbutton.SetActive(false);
            car1satinalbutton.SetActive(true);
            car2satinalbutton.SetActive(false);
            car3satinalbutton.SetActive(false);
            car4satinalbutton.SetActive(false);
            startbutton.SetActive(false);
            startbutton2.SetActive(false);
            startbutton3.SetActive(false);
            startbutton4.SetActive(false);
            startbutton5.SetActive(false);
            PlayerPrefs.SetInt("car", 1);
        }

    }
    /// <summary>
    /// Same as car1play for car2, using kameraci3 and the key car2satinalma.
    /// </summary>
    public void car2play()
    {
        car1.SetActive(false);
        car2.SetActive(true);
        car3.SetActive(false);
        car4.SetActive(false);
        car5.SetActive(false);
        kameraci3.SetBool("kameragecis3", kameradegis2);
        if (PlayerPrefs.GetInt("car2satinalma") == 1)
        {
            car1playbutton.SetActive(false);
            car2playbutton.SetActive(true);
            car3playbutton.SetActive(false);
            car4playbutton.SetActive(false);
            car5playbutton.SetActive(false);
            car1satinalbutton.SetActive(false);
            car2satinalbutton.SetActive(false);
            car3satinalbutton.SetActive(false);
            car4satinalbutton.SetActive(false);
            startbutton.SetActive(false);
            startbutton2.SetActive(false);
            startbutton3.SetActive(false);
            startbutton4.SetActive(false);
            startbutton5.SetActive(false);
            PlayerPrefs.SetInt("car", 2);
        }
        else
        {
            car1playbutton.SetActive(false);
            car2playbutton.SetActive(false);
            car3playbutton.SetActive(false);
            car4playbutton.SetActive(false);
            car5playbutton.SetActive(false);
            car1satinalbutton.SetActive(false);
            car2satinalbutton.SetActive(true);
            car3satinalbutton.SetActive(false);
            car4satinalbutton.SetActive(false);
            startbutton.SetActive(false);
            startbutton2.SetActive(false);
            startbutton3.SetActive(false);
            startbutton4.SetActive(false);
            startbutton5.SetActive(false);
            PlayerPrefs.SetInt("car", 2);
        }

    }
    /// <summary>
    /// Same as car1play for car3, using kameraci4 and the key car3satinalma.
    /// </summary>
    public void car3play()
    {
        car1.SetActive(false);
        car2.SetActive(false);
        car3.SetActive(true);
        car4.SetActive(false);
        car5.SetActive(false);
        kameraci4.SetBool("kameragecis3", kameradegis2);
        if (PlayerPrefs.GetInt("car3satinalma") == 1)
        {
            car1playbutton.SetActive(false);
            car2playbutton.SetActive(false);
            car3playbutton.SetActive(true);
            car4playbutton.SetActive(false);
            car5playbutton.SetActive(false);
            car1satinalbutton.SetActive(false);
            car2satinalbutton.SetActive(false);
            car3satinalbutton.SetActive(false);
            car4satinalbutton.SetActive(false);
            startbutton.SetActive(false);
            startbutton2.SetActive(false);
            startbutton3.SetActive(false);
            startbutton4.SetActive(false);
            startbutton5.SetActive(false);
            PlayerPrefs.SetInt("car", 3);
        }
        else
        {
            car1playbutton.SetActive(false);
            car2playbutton.SetActive(false);
            car3playbutton.SetActive(false);
            car4playbutton.SetActive(false);
            car5playbutton.SetActive(false);
            car1satinalbutton.SetActive(false);
            car2satinalbutton.SetActive(false);
            car3satinalbutton.SetActive(true);
            car4satinalbutton.SetActive(false);
            startbutton.SetActive(false);
            startbutton2.SetActive(false);
            startbutton3.SetActive(false);
            startbutton4.SetActive(false);
            startbutton5.SetActive(false);
            PlayerPrefs.SetInt("car", 3);
        }
    }
    /// <summary>
    /// Same as car1play for car4, using kameraci5 and the key car4satinalma.
    /// </summary>
    public void car4play()
    {
        car1.SetActive(false);
        car2.SetActive(false);
        car3.SetActive(false);
        car4.SetActive(true);
        car5.SetActive(false);
        kameraci5.SetBool("kameragecis3", kameradegis2);
        if (PlayerPrefs.GetInt("car4satinalma") == 1)
        {
            car1playbutton.SetActive(false);
            car2playbutton.SetActive(false);
            car3playbutton.SetActive(false);
            car4playbutton.SetActive(true);
            car5playbutton.SetActive(false);
            car1satinalbutton.SetActive(false);
            car2satinalbutton.SetActive(false);
            car3satinalbutton.SetActive(false);
            car4satinalbutton.SetActive(false);
            startbutton.SetActive(false);
            startbutton2.SetActive(false);
            startbutton3.SetActive(false);
            startbutton4.SetActive(false);
            startbutton5.SetActive(false);
            PlayerPrefs.SetInt("car", 4);
        }
        else
        {
            car1playbutton.SetActive(false);
            car2playbutton.SetActive(false);
            car3playbutton.SetActive(false);
            car4playbutton.SetActive(false);
            car5playbutton.SetActive(false);
            car1satinalbutton.SetActive(false);
            car2satinalbutton.SetActive(false);
            car3satinalbutton.SetActive(false);
            car4satinalbutton.SetActive(true);
            startbutton.SetActive(false);
            startbutton2.SetActive(false);
            startbutton3.SetActive(false);
            startbutton4.SetActive(false);
            startbutton5.SetActive(false);
            PlayerPrefs.SetInt("car", 4);
        }
    }
    /// <summary>
    /// Confirmation object that Exittime shows and exitno hides. It must be assigned like the other
    /// fields.
    /// </summary>
    public GameObject exityesmi;
    /// <summary>
    /// Only shows the confirmation; quitting happens in exityes.
    /// </summary>
    public void Exittime()
    {
        exityesmi.SetActive(true);
    }
    /// <summary>
    /// Quits without saving or resetting anything in this component.
    /// </summary>
    public void exityes()
    {

        // Application.Quit has no effect inside the Unity editor, so this path only closes a built
        // player.
        Application.Quit();

    }
    /// <summary>
    /// Hides the confirmation again and changes no other state.
    /// </summary>
    public void exitno()
    {
        exityesmi.SetActive(false);
    }

}
