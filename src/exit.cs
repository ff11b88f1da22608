using UnityEngine;

public class exit : MonoBehaviour
{
    static exit kept;

    void Start()
    {
        // Kept across loads, so Escape returns to "Main" from any later scene; the copy that a
        // later visit to its scene makes removes itself.
        if (kept != null)
        {
            Destroy(gameObject);
            return;
        }
        kept = this;
        DontDestroyOnLoad(gameObject);
    }

	// Update is called once per frame
	void Update () {


        if (Input.GetKeyDown(KeyCode.Escape))
        {
            Application.LoadLevel("Main");
        }

    }

  
}
