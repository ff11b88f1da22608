using UnityEngine;

public class exit : MonoBehaviour
{

    void Start()
    {
        // Kept across loads, so Escape returns to "Main" from any later scene.
        DontDestroyOnLoad(gameObject);
    }

	// Update is called once per frame
	void Update () {


        if (Input.GetKey(KeyCode.Escape))
        {
            Application.LoadLevel("Main");
        }

    }

  
}
