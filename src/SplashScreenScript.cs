using UnityEngine;

public class SplashScreenScript : MonoBehaviour {
	private int Loading;


	// Update is called once per frame
	void Update () 
	{
		// Counts frames, not seconds, so the splash length depends on frame rate.
		Loading++;
		if (Loading >= 200)
		{
			Application.LoadLevel ("GameLevelC#");	
		}
	} 
}
