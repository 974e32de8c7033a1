/*
 * Gives five materials a choice of twelve preset colors and remembers each choice. Each public
 * method pairs one material with one color. It assigns that color to the material, then stores a
 * code from 1 to 12 under that material's own PlayerPrefs key, from "sahinrenk1" to "sahinrenk5".
 * A given color stores the same code for every material, so car2mor and car5mor both store 7. The
 * methods share no state beyond the five material fields, and none depends on another being called
 * first.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// All sixty setters are public and take no arguments, which lets a UI button's click event call
/// them directly.
/// </summary>
public class colorselect : MonoBehaviour
{
    /// <summary>
    /// Material recolored by the car1 methods. Because the material itself is changed, every
    /// renderer sharing it shows the new color at once. If this field is left unassigned, each car1
    /// method throws at the color assignment, and the PlayerPrefs write after it never runs.
    /// </summary>
    public Material car1rengi;
    /// <summary>
    /// Recolored only by the car2 methods, whose codes go under "sahinrenk2".
    /// </summary>
    public Material car2rengi;
    /// <summary>
    /// Recolored only by the car3 methods, whose codes go under "sahinrenk3".
    /// </summary>
    public Material car3rengi;
    /// <summary>
    /// Recolored only by the car4 methods, whose codes go under "sahinrenk4".
    /// </summary>
    public Material car4rengi;
    /// <summary>
    /// Recolored only by the car5 methods, whose codes go under "sahinrenk5".
    /// </summary>
    public Material car5rengi;
    /// <summary>
    /// Start and Update are empty. This component never reads the stored codes back, so a material
    /// changes color only when one of the setters is called.
    /// </summary>
    void Start()
    {
    }

    void Update()
    {
    }
    /// <summary>
    /// Alpha is 1 in every preset, so the colors differ only in their RGB channels. The code is
    /// written after the color and replaces any earlier choice stored under the same key.
    /// </summary>
    public void car1beyaz()
    {
        car1rengi.color=new Color(1, 1, 1, 1);
        // PlayerPrefs holds the int in memory. It reaches disk when Unity saves preferences, such
        // as on quit or on an explicit PlayerPrefs.Save call; no such call is made in this class.
        PlayerPrefs.SetInt("sahinrenk1",1);
    }
    public void car1siyah()
    {
        car1rengi.color = new Color(0, 0, 0, 1);
        PlayerPrefs.SetInt("sahinrenk1",2);
    }
    public void car1gri()
    {
        // Components use Unity's 0 to 1 scale, so 0.53333336 is 136 out of 255. Equal red, green
        // and blue values give a neutral gray.
        car1rengi.color = new Color(0.53333336f, 0.53333336f, 0.53333336f, 1);
        PlayerPrefs.SetInt("sahinrenk1",3);
    }
    public void car1koyuyesil()
    {
        // The same float triple appears in the car2 to car5 versions of this method. Changing a
        // preset means editing all five copies so that colors and codes still match across
        // materials.
        car1rengi.color = new Color(0.11764706f, 0.45490196f, 0.14901961f, 1);
        PlayerPrefs.SetInt("sahinrenk1",4);
    }
    public void car1kırmızı()
    {
        car1rengi.color = new Color(1, 0, 0, 1);
        PlayerPrefs.SetInt("sahinrenk1",5);
    }
    public void car1mavi()
    {
        car1rengi.color = new Color(0, 0.18431373f, 1, 1);
        PlayerPrefs.SetInt("sahinrenk1",6);
    }
    public void car1mor()
    {
        car1rengi.color = new Color(0.6f, 0.09803922f, 0.5568628f, 1);
        PlayerPrefs.SetInt("sahinrenk1",7);
    }
    public void car1pembe()
    {
        car1rengi.color = new Color(0.96862745f, 0.42745098f, 0.9607844f, 1);
        PlayerPrefs.SetInt("sahinrenk1",8);
    }
    public void car1petrol()
    {
        car1rengi.color = new Color(0.30980393f, 0.81960785f, 0.19607843f, 1);
        PlayerPrefs.SetInt("sahinrenk1",9);
    }
    public void car1sari()
    {
        car1rengi.color = new Color(1f, 0.98039216f, 0, 1);
        // Code 10 is the first two-digit value. The stored codes run from 1 to 12 with no gaps, in
        // the same order for every material.
        PlayerPrefs.SetInt("sahinrenk1",10);
    }
    public void car1turkuaz()
    {
        car1rengi.color = new Color(0.16862746f, 0.8352941f, 0.62352943f, 1);
        PlayerPrefs.SetInt("sahinrenk1",11);
    }
    public void car1turuncu()
    {
        car1rengi.color = new Color(1, 0.2509804f, 0, 1);
        PlayerPrefs.SetInt("sahinrenk1",12);
    }
     /// <summary>
     /// The car2 block repeats the car1 block method for method. Only the material field and the
     /// key, now "sahinrenk2", change; each method keeps the same color and code as its car1
     /// counterpart.
     /// </summary>
     public void car2beyaz()
    {
        car2rengi.color=new Color(1, 1, 1, 1);
        PlayerPrefs.SetInt("sahinrenk2",1);
    }
    public void car2siyah()
    {
        car2rengi.color = new Color(0, 0, 0, 1);
        PlayerPrefs.SetInt("sahinrenk2",2);
    }
    public void car2gri()
    {
        car2rengi.color = new Color(0.53333336f, 0.53333336f, 0.53333336f, 1);
        PlayerPrefs.SetInt("sahinrenk2",3);
    }
    public void car2koyuyesil()
    {
        car2rengi.color = new Color(0.11764706f, 0.45490196f, 0.14901961f, 1);
        PlayerPrefs.SetInt("sahinrenk2",4);
    }
    public void car2kırmızı()
    {
        car2rengi.color = new Color(1, 0, 0, 1);
        PlayerPrefs.SetInt("sahinrenk2",5);
    }
    public void car2mavi()
    {
        car2rengi.color = new Color(0, 0.18431373f, 1, 1);
        PlayerPrefs.SetInt("sahinrenk2",6);
    }
    public void car2mor()
    {
        car2rengi.color = new Color(0.6f, 0.09803922f, 0.5568628f, 1);
        PlayerPrefs.SetInt("sahinrenk2",7);
    }
    public void car2pembe()
    {
        car2rengi.color = new Color(0.96862745f, 0.42745098f, 0.9607844f, 1);
        PlayerPrefs.SetInt("sahinrenk2",8);
    }
    public void car2petrol()
    {
        car2rengi.color = new Color(0.30980393f, 0.81960785f, 0.19607843f, 1);
        PlayerPrefs.SetInt("sahinrenk2",9);
    }
    public void car2sari()
    {
        car2rengi.color = new Color(1f, 0.98039216f, 0, 1);
        PlayerPrefs.SetInt("sahinrenk2",10);
    }
    public void car2turkuaz()
    {
        car2rengi.color = new Color(0.16862746f, 0.8352941f, 0.62352943f, 1);
        PlayerPrefs.SetInt("sahinrenk2",11);
    }
    public void car2turuncu()
    {
        car2rengi.color = new Color(1, 0.2509804f, 0, 1);
        PlayerPrefs.SetInt("sahinrenk2",12);
    }
    /// <summary>
    /// Same twelve presets and codes again, applied to car3rengi and stored under "sahinrenk3".
    /// </summary>
    public void car3beyaz()
    {
        car3rengi.color=new Color(1, 1, 1, 1);
        PlayerPrefs.SetInt("sahinrenk3",1);
    }
    public void car3siyah()
    {
        car3rengi.color = new Color(0, 0, 0, 1);
        PlayerPrefs.SetInt("sahinrenk3",2);
    }
    public void car3gri()
    {
        car3rengi.color = new Color(0.53333336f, 0.53333336f, 0.53333336f, 1);
        PlayerPrefs.SetInt("sahinrenk3",3);
    }
    public void car3koyuyesil()
    {
        car3rengi.color = new Color(0.11764706f, 0.45490196f, 0.14901961f, 1);
        PlayerPrefs.SetInt("sahinrenk3",4);
    }
    public void car3kırmızı()
    {
        car3rengi.color = new Color(1, 0, 0, 1);
        PlayerPrefs.SetInt("sahinrenk3",5);
    }
    public void car3mavi()
    {
        car3rengi.color = new Color(0, 0.18431373f, 1, 1);
        PlayerPrefs.SetInt("sahinrenk3",6);
    }
    public void car3mor()
    {
        car3rengi.color = new Color(0.6f, 0.09803922f, 0.5568628f, 1);
        PlayerPrefs.SetInt("sahinrenk3",7);
    }
    public void car3pembe()
    {
        car3rengi.color = new Color(0.96862745f, 0.42745098f, 0.9607844f, 1);
        PlayerPrefs.SetInt("sahinrenk3",8);
    }
    public void car3petrol()
    {
        car3rengi.color = new Color(0.30980393f, 0.81960785f, 0.19607843f, 1);
        PlayerPrefs.SetInt("sahinrenk3",9);
    }
    public void car3sari()
    {
        car3rengi.color = new Color(1f, 0.98039216f, 0, 1);
        PlayerPrefs.SetInt("sahinrenk3",10);
    }
    public void car3turkuaz()
    {
        car3rengi.color = new Color(0.16862746f, 0.8352941f, 0.62352943f, 1);
        PlayerPrefs.SetInt("sahinrenk3",11);
    }
    public void car3turuncu()
    {
        car3rengi.color = new Color(1, 0.2509804f, 0, 1);
        PlayerPrefs.SetInt("sahinrenk3",12);
    }
     /// <summary>
     /// Same twelve presets and codes again, applied to car4rengi and stored under "sahinrenk4".
     /// </summary>
     public void car4beyaz()
    {
        car4rengi.color=new Color(1, 1, 1, 1);
        PlayerPrefs.SetInt("sahinrenk4",1);
    }
    public void car4siyah()
    {
        car4rengi.color = new Color(0, 0, 0, 1);
        PlayerPrefs.SetInt("sahinrenk4",2);
    }
    public void car4gri()
    {
        car4rengi.color = new Color(0.53333336f, 0.53333336f, 0.53333336f, 1);
        PlayerPrefs.SetInt("sahinrenk4",3);
    }
    public void car4koyuyesil()
    {
        car4rengi.color = new Color(0.11764706f, 0.45490196f, 0.14901961f, 1);
        PlayerPrefs.SetInt("sahinrenk4",4);
    }
    public void car4kırmızı()
    {
        car4rengi.color = new Color(1, 0, 0, 1);
        PlayerPrefs.SetInt("sahinrenk4",5);
    }
    public void car4mavi()
    {
        car4rengi.color = new Color(0, 0.18431373f, 1, 1);
        PlayerPrefs.SetInt("sahinrenk4",6);
    }
    public void car4mor()
    {
        car4rengi.color = new Color(0.6f, 0.09803922f, 0.5568628f, 1);
        PlayerPrefs.SetInt("sahinrenk4",7);
    }
    public void car4pembe()
    {
        car4rengi.color = new Color(0.96862745f, 0.42745098f, 0.9607844f, 1);
        PlayerPrefs.SetInt("sahinrenk4",8);
    }
    public void car4petrol()
    {
        car4rengi.color = new Color(0.30980393f, 0.81960785f, 0.19607843f, 1);
        PlayerPrefs.SetInt("sahinrenk4",9);
    }
    public void car4sari()
    {
        car4rengi.color = new Color(1f, 0.98039216f, 0, 1);
        PlayerPrefs.SetInt("sahinrenk4",10);
    }
    public void car4turkuaz()
    {
        car4rengi.color = new Color(0.16862746f, 0.8352941f, 0.62352943f, 1);
        PlayerPrefs.SetInt("sahinrenk4",11);
    }
    public void car4turuncu()
    {
        car4rengi.color = new Color(1, 0.2509804f, 0, 1);
        PlayerPrefs.SetInt("sahinrenk4",12);
    }
     /// <summary>
     /// Same twelve presets and codes again, applied to car5rengi and stored under "sahinrenk5".
     /// </summary>
     public void car5beyaz()
    {
        car5rengi.color=new Color(1, 1, 1, 1);
        PlayerPrefs.SetInt("sahinrenk5",1);
    }
    public void car5siyah()
    {
        car5rengi.color = new Color(0, 0, 0, 1);
        PlayerPrefs.SetInt("sahinrenk5",2);
    }
    public void car5gri()
    {
        car5rengi.color = new Color(0.53333336f, 0.53333336f, 0.53333336f, 1);
        PlayerPrefs.SetInt("sahinrenk5",3);
    }
    public void car5koyuyesil()
    {
        car5rengi.color = new Color(0.11764706f, 0.45490196f, 0.14901961f, 1);
        PlayerPrefs.SetInt("sahinrenk5",4);
    }
    public void car5kırmızı()
    {
        car5rengi.color = new Color(1, 0, 0, 1);
        PlayerPrefs.SetInt("sahinrenk5",5);
    }
    public void car5mavi()
    {
        car5rengi.color = new Color(0, 0.18431373f, 1, 1);
        PlayerPrefs.SetInt("sahinrenk5",6);
    }
    public void car5mor()
    {
        car5rengi.color = new Color(0.6f, 0.09803922f, 0.5568628f, 1);
        PlayerPrefs.SetInt("sahinrenk5",7);
    }
    public void car5pembe()
    {
        car5rengi.color = new Color(0.96862745f, 0.42745098f, 0.9607844f, 1);
        PlayerPrefs.SetInt("sahinrenk5",8);
    }
    public void car5petrol()
    {
        car5rengi.color = new Color(0.30980393f, 0.81960785f, 0.19607843f, 1);
        PlayerPrefs.SetInt("sahinrenk5",9);
    }
    public void car5sari()
    {
        car5rengi.color = new Color(1f, 0.98039216f, 0, 1);
        PlayerPrefs.SetInt("sahinrenk5",10);
    }
    public void car5turkuaz()
    {
        car5rengi.color = new Color(0.16862746f, 0.8352941f, 0.62352943f, 1);
        PlayerPrefs.SetInt("sahinrenk5",11);
    }
    public void car5turuncu()
    {
        car5rengi.color = new Color(1, 0.2509804f, 0, 1);
        // 12 is the highest code any setter stores, and none stores 0. PlayerPrefs.GetInt returns
        // 0 for a key that was never set, so a read of 0 means no color was ever chosen for that
        // material.
        PlayerPrefs.SetInt("sahinrenk5",12);
    }
}
