/*
 * Each frame, stores car choice 3 under the PlayerPrefs key "araba" and draws an immediate-mode
 * button that opens the "loading" scene, on the way to the game scene where gamemanager reads that
 * key. With video false, it draws a lock icon and a "Kilidi Ac" button instead.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public class astonbutton : MonoBehaviour
{
    public bool video;
    public GUIStyle buttonStyle;
    public Texture2D lockIcon;



    void Start()
    {
        // Because Start sets video to true, the start button is drawn unless video is later set to
        // false.
        video = true;
    }


    void PlayVideo()
    {
        
    }



    void Update()
    {
        

        {
            // This runs on every frame while the object is active; gamemanager turns the value 3
            // into its third prefab, araba[2].
            PlayerPrefs.SetInt("araba", 3);
        }
    }
   

    void OnGUI()
    {
        

        if (video)
        {
            if (GUI.Button(new Rect(Screen.height-250, Screen.height-100, 300, 75), "Oyuna Basla", buttonStyle))
            {
                Application.LoadLevel("loading");
            }

        }else
        {
            GUI.DrawTexture(new Rect((Screen.width / 2) - 130, (Screen.height / 2) - 75, 200, 200), lockIcon);

            if (GUI.Button(new Rect(Screen.height - 250, Screen.height - 100, 300, 75), "Kilidi Ac", buttonStyle))
            {
                PlayVideo();


            }
            
        }
            



        




    }




}
