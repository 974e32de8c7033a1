/*
 * Keeps its object across scene loads, asks AdmobManager for an interstitial in Start, and shows
 * it when tam runs.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Velnotia.Admob
{
    public class SampleSceneController : MonoBehaviour
    {
        void Awake ()
        {
            DontDestroyOnLoad (gameObject);
        }

        void Start ()
        {
            AdmobManager.Instance.RequestInterstitial ();
        }

        public void tam ()
        {
            AdmobManager.Instance.ShowInterstitial ();
        }
    }
}
