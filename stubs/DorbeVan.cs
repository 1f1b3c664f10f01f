// Stand-in for DorbeVan, the ad banner service, which is not rebuilt: it keeps and prints the
// banner's state and shows no ad.
using UnityEngine;

public static class DorbeVan
{
    public enum TeldetixAdPostion { Bottom, BottomCenter, BottomRight }

    public static bool bannerShown;
    public static TeldetixAdPostion bannerPosition;

    public static void ShowAddBanner(TeldetixAdPostion position)
    {
        bannerShown = true;
        bannerPosition = position;
        Debug.Log("banner: shown at " + position);
    }

    public static void HideAddBanner()
    {
        bannerShown = false;
        Debug.Log("banner: hidden");
    }
}
