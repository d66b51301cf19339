// Stand-in for the ad service, which is not rebuilt here: Instance is the manager the scene holds,
// and ShowAd prints the state it was asked for and shows nothing.
using UnityEngine;

public enum GameState { MENU }

public class OBMENOAdsManager : MonoBehaviour
{
	public static OBMENOAdsManager Instance;

	void Awake() { Instance = this; }

	public void ShowAd(GameState state) { Debug.Log("ad requested for " + state); }
}
