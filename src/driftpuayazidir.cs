using UnityEngine;
using System.Collections;
using UnityEngine.UI;

/// <summary>
/// Builds drift points while the wheel flag RCC_WheelCollider.dpal is 1, shows the count on tiered
/// labels, and banks it two seconds after sliding stops.
/// </summary>
public class driftpuayazidir : MonoBehaviour {
    public Text dpasilText;
    public Text dpasilText2golge;
    public Text tisstext;
    public Text tisstextgolge;
    public Text gotext;
    public Text gotextgolge;
    public Text goodtext;
  public Text goodtextgolge;
    public Text supertext;
    public Text supertextgolge;
    public Text perfecttext;
    public Text perfecttextgolge;
    public GameObject tiss;
    public GameObject go;
    public GameObject good;
    public GameObject super;
    public GameObject perfect;
	/// <summary>
	/// dppuan is the running drift. dppuanasil is the banked total shown on screen. oldu marks that
	/// a drift has happened and not yet been queued for banking.
	/// </summary>
	public int dppuan;
    public int dppuanasil;
    public int dps;
    public int oldu;
    private int bekleyen;
	// Use this for initialization
	void Start () {
        // The display starts at 0 even if "drifpuanasili" already holds a stored value. The field
        // dppuanasil starts from storage, so the next banking adds to the points not yet cashed in.
        dppuanasil = PlayerPrefs.GetInt("drifpuanasili");
        dpasilText.text="0";
        dpasilText2golge.text = "0";

	}
    /// <summary>
    /// Banks only if no drift is active after the wait and no later stop is still waiting. If
    /// sliding resumed within the 2 seconds, the points keep accumulating instead.
    /// </summary>
    IEnumerator BankPointsAfterWait()
    {
        yield return new WaitForSeconds(2);
        bekleyen--;
       if(dps==0&&bekleyen==0)
        {

            dppuanasil=dppuanasil+dppuan;
            // The stored total is written before the display reads it back, so both text labels
            // show the saved figure.
            PlayerPrefs.SetInt("drifpuanasili",dppuanasil);

                dpasilText.text = PlayerPrefs.GetInt("drifpuanasili").ToString();
                dpasilText2golge.text = PlayerPrefs.GetInt("drifpuanasili").ToString();
            dppuan=0;
            oldu=0;
        }
        else
        {
            oldu = 0;
        }
    }
    IEnumerator Example2()
    {
        yield return new WaitForSeconds(2);
    }
    // Update is called once per frame
    void Update () {
        // The drift state is polled every frame from a static field on RCC_WheelCollider.
        dps =  RCC_WheelCollider.dpal;
       if (dps==1)
        {
            // This adds one point per frame, so the score grows faster at higher frame rates. For
            // example, at 60 fps a 2-second drift adds 120 points.
            dppuan++;
            oldu=1;
        }
       else if (dps==0&&oldu==1)
        {
            // oldu is cleared so that only one banking coroutine starts per stop.
            bekleyen++;
            StartCoroutine(BankPointsAfterWait());
            oldu = 0;
        }
       // The tier blocks run in order and later ones override earlier ones, so the highest
       // matching tier wins. For example, 600 points first shows go, then good, then ends on
       // super.
       if (dppuan<100)
        {
            tisstext.text = "+ " + dppuan.ToString();
            tisstextgolge.text = "+ " + dppuan.ToString();
            tiss.SetActive(true);
            go.SetActive(false);
            good.SetActive(false);
            super.SetActive(false);
            perfect.SetActive(false);
        }
       if (dppuan>=100)
        {
            gotext.text = "+ " + dppuan.ToString();
            gotextgolge.text = "+ " + dppuan.ToString();
            tiss.SetActive(false);
            go.SetActive(true);
            good.SetActive(false);
            super.SetActive(false);
            perfect.SetActive(false);
        }
        if (dppuan >= 250)
        {
            goodtext.text = "+" + dppuan.ToString();
            goodtextgolge.text = "+" + dppuan.ToString();
            tiss.SetActive(false);
            go.SetActive(false);
            good.SetActive(true);
            super.SetActive(false);
            perfect.SetActive(false);
        }
        if (dppuan >= 500)
        {
            supertext.text = "+" + dppuan.ToString();
            supertextgolge.text = "+" + dppuan.ToString();
            tiss.SetActive(false);
            go.SetActive(false);
            good.SetActive(false);
            super.SetActive(true);
            perfect.SetActive(false);
        }
        if (dppuan>=1000)
        {
            perfecttext.text = "+" + dppuan.ToString();
            perfecttextgolge.text = "+" + dppuan.ToString();
            tiss.SetActive(false);
            go.SetActive(false);
            good.SetActive(false);
            super.SetActive(false);
            perfect.SetActive(true);
        }



	
	}
    /// <summary>
    /// Adds the banked total to the "driftpuanpara" currency and clears the stored total and the
    /// in-memory dppuanasil field, so the same points are not paid twice.
    /// </summary>
    public void puanhesaplabutton()
    {
        PlayerPrefs.SetInt("driftpuanpara", dppuanasil + PlayerPrefs.GetInt("driftpuanpara"));
        PlayerPrefs.SetInt("drifpuanasili", 0);
        dppuanasil = 0;
    }
}
