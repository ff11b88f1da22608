/*
 * On any frame while Escape is held down, loads the "Main" scene.
 */
using UnityEngine;

public class back : MonoBehaviour{

	void Update () {
	
		
		if (Input.GetKey(KeyCode.Escape))
		{
			Application.LoadLevel("Main");
		}
		
	}
}
