using UnityEngine;

public class loadlevel : MonoBehaviour {

    public int hangiAraba;

    // Use this for initialization
    void Start() {

        // Async load of the game scene, so the loading scene stays up meanwhile.
        Application.LoadLevelAsync("game");

       
	}

    // Update is called once per frame
    void Update()
    {
        
    }

}
