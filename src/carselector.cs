/*
 * Start finds a carSelection in the scene; ileri then calls its showNextcar and geri calls its
 * showPreviouscar.
 */
using UnityEngine;

public class carselector : MonoBehaviour {

    public carSelection carselect;
	// Use this for initialization
	void Start () {

        carselect = FindObjectOfType<carSelection>();
	
	}
		
	public void ileri () {

        carselect.showNextcar();

    }

        public void geri()
     {
        carselect.showPreviouscar();

    }



}
