/*
 * Menu actions: open the garage scene, open the store link in a browser, or quit the application.
 */
using UnityEngine;

public class main : MonoBehaviour {
	public void PlayGame () {
		Application.LoadLevel ("garage");
	}
	public void Rate () {
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.sahinsimulator");
	}
	public void Quit () {
		Application.Quit();
	}
}
