/*
 * Each frame, writes car choice 4 to the PlayerPrefs key "araba". OnGUI then offers an "Oyuna
 * Basla" button that loads the "loading" scene, or, when video is false, a lock icon with an
 * unlock button.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public class buttonporsche : MonoBehaviour
{
    public bool video;
    public GUIStyle buttonStyle;
    public Texture2D lockIcon;



    void Start()
    {
        // Start sets the flag to true, so the game-start branch is the one drawn.
        video = true;
    }


    void PlayVideo()
    {
        
    }



    void Update()
    {


        {
            // gamemanager spawns araba[3] for the value 4; values outside 1 to 4 spawn no car.
            PlayerPrefs.SetInt("araba", 4);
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
            GUI.DrawTexture(new Rect((Screen.width / 2) - 130, (Screen.height / 2) - 75, 200, 200), lockIcon);

            if (GUI.Button(new Rect(Screen.height - 250, Screen.height - 100, 300, 75), "Kilidi Ac", buttonStyle))
            {
                PlayVideo();


            }

        }

        




    }




}
