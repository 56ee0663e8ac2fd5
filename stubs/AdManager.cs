// A plain stand-in for the ad service, which is not rebuilt: it shows no ad.
using UnityEngine;

public class AdManager : MonoBehaviour
{
    public void ShowAd(string placement) => Console.WriteLine("ShowAd " + placement);
}
