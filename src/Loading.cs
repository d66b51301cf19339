using UnityEngine;

/// <summary>
/// The Loading scene's script: SelectMe names the level it goes on to.
/// </summary>
public class Loading : MonoBehaviour {

	public static string LevelToGo;
}
