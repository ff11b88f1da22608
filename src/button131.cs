/*
 * Each frame, stores car choice 2 under "araba" in PlayerPrefs. OnGUI draws an "Oyuna Basla"
 * button that loads the "loading" scene, or a lock icon and unlock button when video is false.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public class button131 : MonoBehaviour
{
    public bool video;
    public GUIStyle buttonStyle;
    public Texture2D lockIcon;



    void Start()
    {
        // The flag begins as true, so the start button is the branch drawn.
        video = true;
    }


    void PlayVideo()
    {
        
    }



    void Update()
    {


        {
            // gamemanager maps the value 2 to its second car prefab, araba[1].
            PlayerPrefs.SetInt("araba", 2);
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
