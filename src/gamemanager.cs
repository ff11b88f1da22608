/*
 * When the game scene starts, spawns at startPoint the car chosen under the PlayerPrefs key
 * "araba" and then turns on camera following. Values 1 to 4 pick araba[0] to araba[3]. Any other
 * value, including the default 0 when the key was never set, spawns nothing.
 */
using UnityEngine;

public class gamemanager : MonoBehaviour {

    public GameObject startPoint;
    public GameObject[] araba;
    public int hangiAraba;
    public GameObject CarCamera;

	// Use this for initialization
	void Start () {

        CarCamera = GameObject.Find("Main Camera");
     
        hangiAraba = PlayerPrefs.GetInt("araba");

        if (hangiAraba == 1)
        {
            Instantiate(araba[0], startPoint.transform.position, startPoint.transform.rotation);
        }
         if (hangiAraba == 2)
        {
            Instantiate(araba[1], startPoint.transform.position, startPoint.transform.rotation);
        }
        if (hangiAraba == 3)
        {
            Instantiate(araba[2], startPoint.transform.position, startPoint.transform.rotation);
        }

        if (hangiAraba == 4)
        {
            Instantiate(araba[3], startPoint.transform.position, startPoint.transform.rotation);
        }


        // This call comes after the spawn, so the CameraFollow it enables can find the new car by
        // its "araba" tag when its Start runs.
        KameraAktif();


        
    }

    void KameraAktif()
    { 
        // Throws if "Main Camera" is not found or lacks CameraFollow.
        CarCamera.GetComponent<CameraFollow>().enabled = true;
        FindObjectOfType<CameraFollow>().enabled = true;
    }
    
}
