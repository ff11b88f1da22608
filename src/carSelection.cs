/*
 * Shows one model from carMeshObjs at a time and steps through them in either direction, wrapping
 * at both ends. carIndex is static, so every instance shares it and it survives scene loads.
 */
using UnityEngine;

public class carSelection : MonoBehaviour {
	public GUIStyle mainStyle;
    public static int carIndex = 0;
    public GameObject[] carMeshObjs;

    public void showNextcar()
    {
        carIndex++;
        // With four objects, index 3 steps to 4, which is past Length - 1 and wraps back to 0.
        if (carIndex> carMeshObjs.Length-1)
        {
            carIndex = 0;
        }

        //turn all object off

        for (int x= 0;x<= carMeshObjs.Length-1;x++)
        {

            carMeshObjs[x].SetActive(false);
        }

        //turn on 

        carMeshObjs[carIndex].SetActive(true);
    }
    


    public void showPreviouscar()
    {
        carIndex --;
        if (carIndex < 0)
        {
            // Stepping back from 0 wraps to the last index, Length - 1.
            carIndex = carMeshObjs.Length-1;
        }

        //turn all object off

        for (int x = 0; x <= carMeshObjs.Length - 1; x++)
        {

            carMeshObjs[x].SetActive(false);
        }

        //turn on 
         
        carMeshObjs[carIndex].SetActive(true);
    }
}
