/*
 * Each frame, stores car choice 1 under "araba". OnGUI draws an "Oyuna Basla" button that loads
 * the "loading" scene; when video is false, it draws only an unlock button, because this class has
 * no lock icon.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public class sahinbuttons : MonoBehaviour
{
    public bool video;
    public GUIStyle buttonStyle;



    void Start()
    {
        video = true;
    }


    void PlayVideo()
    {
        
	}



    void Update()
    {


        {
            // gamemanager spawns its first prefab, araba[0], for the value 1.
            PlayerPrefs.SetInt("araba", 1);
        }
    }


    void OnGUI()
    {

        if (video)
        {
            if (GUI.Button(new Rect(Screen.height - 250, Screen.height - 100, 300, 75), "Oyuna Basla", buttonStyle))
            {
                Application.LoadLevel("loading");
            }

        }
        else
        {
            if (GUI.Button(new Rect(Screen.height - 250, Screen.height - 100, 300, 75), "Kilidi Ac", buttonStyle))
            {
                PlayVideo();

                
            }

        }
        



    }




}
