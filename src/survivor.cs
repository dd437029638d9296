/*
 * A survivor that an Enemy-tagged collider destroys, lowering the saved survivor count by one.
 * This only happens after a three-second grace period that a coroutine started in Start ends.
 */
using UnityEngine;
using System.Collections;

public class survivor : MonoBehaviour {

	public int survivor1;
	public int seguros;
	void Start () {
				StartCoroutine (desliga ());
				seguros = 1;
	
		}

		IEnumerator desliga(){
				yield return new WaitForSeconds (3f);
				seguros = 2;

		}
	
	void OnTriggerEnter(Collider other){
		
		
		// Enemies that touch before seguros becomes 2 are ignored, so no count is lost during the
		// grace period.
		if ( other.tag == "Enemy" && seguros == 2 ) {
			Destroy (this.gameObject); 
			survivor1 = PlayerPrefs.GetInt ("survivor") -1;
			PlayerPrefs.SetInt ("survivor" , survivor1 );
			
		}
	}
		// Update is called once per frame
		void Update () {
				survivor1 = PlayerPrefs.GetInt ("survivor");
		
		}
}
