/*
 * Exposes load, which switches to the "loading" scene.
 */
using UnityEngine;


public class loadgame : MonoBehaviour {


    public void load()
    {

        Application.LoadLevel("loading");
        
    }
}
