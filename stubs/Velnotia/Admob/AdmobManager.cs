// Stand-in for the ad service's manager (the ad service is not rebuilt): no network; it keeps
// whether an interstitial is loaded and how many were shown, so what it did can be read back.
namespace Velnotia.Admob
{
    public class AdmobManager
    {
        public static AdmobManager Instance = new AdmobManager();

        public bool interstitialLoaded { get; private set; }
        public int interstitialsShown { get; private set; }

        public void RequestInterstitial()
        {
            interstitialLoaded = true;
        }

        /// <summary>
        /// Shows the loaded interstitial; none is loaded after that until the next request.
        /// </summary>
        public void ShowInterstitial()
        {
            if (!interstitialLoaded)
                return;
            interstitialLoaded = false;
            interstitialsShown++;
        }
    }
}
