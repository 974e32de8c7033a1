/*
 * Applies saved paint choices to five car materials once, when the component starts. Start reads
 * the integer PlayerPrefs keys sahinrenk1 through sahinrenk5. For each key it compares the stored
 * value against the codes 1 to 12, and each code maps to one fixed opaque color written to the
 * matching Material field. Because Material assets are shared, the new color shows on every
 * renderer using that material. The empty Update does nothing, so a choice saved after Start only
 * appears the next time Start runs.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Holds no state besides the five material references, and all work happens in Start.
/// </summary>
public class hangirenk : MonoBehaviour {
/// <summary>
/// Material recolored from the sahinrenk1 code. It must be assigned in the Inspector, because a
/// matching code with this field empty would throw when color is set.
/// </summary>
public Material car1rengi;
/// <summary>
/// Same role as car1rengi, driven by sahinrenk2.
/// </summary>
public Material car2rengi;
/// <summary>
/// Same role as car1rengi, driven by sahinrenk3.
/// </summary>
public Material car3rengi;
/// <summary>
/// Same role as car1rengi, driven by sahinrenk4.
/// </summary>
public Material car4rengi;
/// <summary>
/// Same role as car1rengi, driven by sahinrenk5.
/// </summary>
public Material car5rengi;


    // Use this for initialization
    void Start () {

// GetInt returns 0 for a missing key, and 0 matches no branch, like any value outside 1 to 12, so
// the material keeps the color it already had. The codes are distinct, so at most one branch per
// key fires even though the key is read up to twelve times.
if(PlayerPrefs.GetInt("sahinrenk1")==1)
{car1rengi.color=new Color (1f,1f, 1f, 1f);}


if(PlayerPrefs.GetInt("sahinrenk1")==2)
{car1rengi.color=new Color (0f,0f, 0f, 1f);}


// Code 3 is an equal-channel gray. Every entry in this table uses alpha 1, so no choice makes a
// material transparent.
if(PlayerPrefs.GetInt("sahinrenk1")==3)
{car1rengi.color=new Color (0.53333336f,0.53333336f, 0.53333336f, 1f);}


if(PlayerPrefs.GetInt("sahinrenk1")==4)
{car1rengi.color=new Color (0.11764706f,0.45490196f, 0.14901961f, 1f);}


// Example: a stored sahinrenk1 of 5 fails checks 1 to 4, matches here and sets (1, 0, 0, 1), pure
// red, and checks 6 to 12 then fail and leave it as is.
if(PlayerPrefs.GetInt("sahinrenk1")==5)
{car1rengi.color=new Color (1f,0f, 0f, 1f);}


if(PlayerPrefs.GetInt("sahinrenk1")==6)
{car1rengi.color=new Color (0f,0.18431373f, 1f, 1f);}


if(PlayerPrefs.GetInt("sahinrenk1")==7)
{car1rengi.color=new Color (0.6f,0.09803922f, 0.5568628f, 1f);}


if(PlayerPrefs.GetInt("sahinrenk1")==8)
{car1rengi.color=new Color (0.96862745f,0.42745098f, 0.9607843f, 1f);}


if(PlayerPrefs.GetInt("sahinrenk1")==9)
{car1rengi.color=new Color (0.30980393f,0.81960785f, 0.19607843f, 1f);}


if(PlayerPrefs.GetInt("sahinrenk1")==10)
{car1rengi.color=new Color (1f,0.98039216f, 0f, 1f);}


if(PlayerPrefs.GetInt("sahinrenk1")==11)
{car1rengi.color=new Color (0.16862746f,0.8352941f, 0.62352943f, 1f);}


if(PlayerPrefs.GetInt("sahinrenk1")==12)
{car1rengi.color=new Color (1f,0.2509804f, 0f, 1f);}



// The second car reuses the same twelve-entry table. Changing a color means editing the matching
// line in all five blocks so the cars stay consistent.
if(PlayerPrefs.GetInt("sahinrenk2")==1)
{car2rengi.color=new Color (1f,1f, 1f, 1f);}


if(PlayerPrefs.GetInt("sahinrenk2")==2)
{car2rengi.color=new Color (0f,0f, 0f, 1f);}


if(PlayerPrefs.GetInt("sahinrenk2")==3)
{car2rengi.color=new Color (0.53333336f,0.53333336f, 0.53333336f, 1f);}


if(PlayerPrefs.GetInt("sahinrenk2")==4)
{car2rengi.color=new Color (0.11764706f,0.45490196f, 0.14901961f, 1f);}


if(PlayerPrefs.GetInt("sahinrenk2")==5)
{car2rengi.color=new Color (1f,0f, 0f, 1f);}


if(PlayerPrefs.GetInt("sahinrenk2")==6)
{car2rengi.color=new Color (0f,0.18431373f, 1f, 1f);}


if(PlayerPrefs.GetInt("sahinrenk2")==7)
{car2rengi.color=new Color (0.6f,0.09803922f, 0.5568628f, 1f);}


if(PlayerPrefs.GetInt("sahinrenk2")==8)
{car2rengi.color=new Color (0.96862745f,0.42745098f, 0.9607843f, 1f);}


if(PlayerPrefs.GetInt("sahinrenk2")==9)
{car2rengi.color=new Color (0.30980393f,0.81960785f, 0.19607843f, 1f);}


if(PlayerPrefs.GetInt("sahinrenk2")==10)
{car2rengi.color=new Color (1f,0.98039216f, 0f, 1f);}


if(PlayerPrefs.GetInt("sahinrenk2")==11)
{car2rengi.color=new Color (0.16862746f,0.8352941f, 0.62352943f, 1f);}


if(PlayerPrefs.GetInt("sahinrenk2")==12)
{car2rengi.color=new Color (1f,0.2509804f, 0f, 1f);}



// Third car, same codes and colors, read from sahinrenk3.
if(PlayerPrefs.GetInt("sahinrenk3")==1)
{car3rengi.color=new Color (1f,1f, 1f, 1f);}


if(PlayerPrefs.GetInt("sahinrenk3")==2)
{car3rengi.color=new Color (0f,0f, 0f, 1f);}


if(PlayerPrefs.GetInt("sahinrenk3")==3)
{car3rengi.color=new Color (0.53333336f,0.53333336f, 0.53333336f, 1f);}


if(PlayerPrefs.GetInt("sahinrenk3")==4)
{car3rengi.color=new Color (0.11764706f,0.45490196f, 0.14901961f, 1f);}


if(PlayerPrefs.GetInt("sahinrenk3")==5)
{car3rengi.color=new Color (1f,0f, 0f, 1f);}


if(PlayerPrefs.GetInt("sahinrenk3")==6)
{car3rengi.color=new Color (0f,0.18431373f, 1f, 1f);}


if(PlayerPrefs.GetInt("sahinrenk3")==7)
{car3rengi.color=new Color (0.6f,0.09803922f, 0.5568628f, 1f);}


if(PlayerPrefs.GetInt("sahinrenk3")==8)
{car3rengi.color=new Color (0.96862745f,0.42745098f, 0.9607843f, 1f);}


if(PlayerPrefs.GetInt("sahinrenk3")==9)
{car3rengi.color=new Color (0.30980393f,0.81960785f, 0.19607843f, 1f);}


if(PlayerPrefs.GetInt("sahinrenk3")==10)
{car3rengi.color=new Color (1f,0.98039216f, 0f, 1f);}


if(PlayerPrefs.GetInt("sahinrenk3")==11)
{car3rengi.color=new Color (0.16862746f,0.8352941f, 0.62352943f, 1f);}


if(PlayerPrefs.GetInt("sahinrenk3")==12)
{car3rengi.color=new Color (1f,0.2509804f, 0f, 1f);}



// Fourth car, same codes and colors, read from sahinrenk4.
if(PlayerPrefs.GetInt("sahinrenk4")==1)
{car4rengi.color=new Color (1f,1f, 1f, 1f);}


if(PlayerPrefs.GetInt("sahinrenk4")==2)
{car4rengi.color=new Color (0f,0f, 0f, 1f);}


if(PlayerPrefs.GetInt("sahinrenk4")==3)
{car4rengi.color=new Color (0.53333336f,0.53333336f, 0.53333336f, 1f);}


if(PlayerPrefs.GetInt("sahinrenk4")==4)
{car4rengi.color=new Color (0.11764706f,0.45490196f, 0.14901961f, 1f);}


if(PlayerPrefs.GetInt("sahinrenk4")==5)
{car4rengi.color=new Color (1f,0f, 0f, 1f);}


if(PlayerPrefs.GetInt("sahinrenk4")==6)
{car4rengi.color=new Color (0f,0.18431373f, 1f, 1f);}


if(PlayerPrefs.GetInt("sahinrenk4")==7)
{car4rengi.color=new Color (0.6f,0.09803922f, 0.5568628f, 1f);}


if(PlayerPrefs.GetInt("sahinrenk4")==8)
{car4rengi.color=new Color (0.96862745f,0.42745098f, 0.9607843f, 1f);}


if(PlayerPrefs.GetInt("sahinrenk4")==9)
{car4rengi.color=new Color (0.30980393f,0.81960785f, 0.19607843f, 1f);}


if(PlayerPrefs.GetInt("sahinrenk4")==10)
{car4rengi.color=new Color (1f,0.98039216f, 0f, 1f);}


if(PlayerPrefs.GetInt("sahinrenk4")==11)
{car4rengi.color=new Color (0.16862746f,0.8352941f, 0.62352943f, 1f);}


if(PlayerPrefs.GetInt("sahinrenk4")==12)
{car4rengi.color=new Color (1f,0.2509804f, 0f, 1f);}


// Fifth car, same codes and colors, read from sahinrenk5.
if(PlayerPrefs.GetInt("sahinrenk5")==1)
{car5rengi.color=new Color (1f,1f, 1f, 1f);}


if(PlayerPrefs.GetInt("sahinrenk5")==2)
{car5rengi.color=new Color (0f,0f, 0f, 1f);}


if(PlayerPrefs.GetInt("sahinrenk5")==3)
{car5rengi.color=new Color (0.53333336f,0.53333336f, 0.53333336f, 1f);}


if(PlayerPrefs.GetInt("sahinrenk5")==4)
{car5rengi.color=new Color (0.11764706f,0.45490196f, 0.14901961f, 1f);}


if(PlayerPrefs.GetInt("sahinrenk5")==5)
{car5rengi.color=new Color (1f,0f, 0f, 1f);}


if(PlayerPrefs.GetInt("sahinrenk5")==6)
{car5rengi.color=new Color (0f,0.18431373f, 1f, 1f);}


if(PlayerPrefs.GetInt("sahinrenk5")==7)
{car5rengi.color=new Color (0.6f,0.09803922f, 0.5568628f, 1f);}


if(PlayerPrefs.GetInt("sahinrenk5")==8)
{car5rengi.color=new Color (0.96862745f,0.42745098f, 0.9607843f, 1f);}


if(PlayerPrefs.GetInt("sahinrenk5")==9)
{car5rengi.color=new Color (0.30980393f,0.81960785f, 0.19607843f, 1f);}


if(PlayerPrefs.GetInt("sahinrenk5")==10)
{car5rengi.color=new Color (1f,0.98039216f, 0f, 1f);}


if(PlayerPrefs.GetInt("sahinrenk5")==11)
{car5rengi.color=new Color (0.16862746f,0.8352941f, 0.62352943f, 1f);}


// After this last check, each material either holds its coded color or is untouched, and nothing
// is written back to PlayerPrefs.
if(PlayerPrefs.GetInt("sahinrenk5")==12)
{car5rengi.color=new Color (1f,0.2509804f, 0f, 1f);}


}

	// Update is called once per frame
	void Update () {
		
	}
}
