/*
 * Sets the body material to one of ten fixed colours. The Material asset itself is changed, so
 * every renderer that uses it changes at once.
 */
using UnityEngine;

public class sahincolor : MonoBehaviour {


    public Material body;


	public void Color1 () {

        body.color = Color.black;
    }
	
	public void Color2 () {

        body.color = Color.blue;
    }

    public void Color3()
    {
        body.color = Color.cyan;
    }
	
	public void Color4 () {

        body.color = Color.gray;
    }
	
	public void Color5 () {

        body.color = Color.green;
    }
	
	public void Color6 () {

        // Color.grey has the same value as Color.gray, so Color6 gives the same result as Color4.
        body.color = Color.grey;
    }
	
	public void Color7 () {

        body.color = Color.magenta;
    }
	
	public void Color8 () {

        body.color = Color.red;
    }
    public void Color9()
    {
        body.color = Color.white;
    }
    public void Color10()
    {
        body.color = Color.yellow;
    }


}
