using UnityEngine;

public class toqueheli : MonoBehaviour {

	public GameObject heli;

	public int libera;
	void Start () {

		libera =1;
	}
	
	void OnTriggerStay(Collider other){
		

			// Any enemy touching this trigger ends the game immediately.
			if ( other.tag == "Enemy" ) {

			Destroy (heli);
			Application.LoadLevel("gameover_heli");
			}

		if (other.tag == "Player") {

		}

		// libera is 2 only while a "block" overlaps, and 1 again once it leaves.
		if (other.tag == "block") {
			libera = 2;
		}
		
	}

	void OnTriggerExit(Collider other){

		if (other.tag == "block") {
			
			libera=1;

				}
		
	}
	// Update is called once per frame
	void Update () {
	
	}
}
