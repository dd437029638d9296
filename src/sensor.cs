/*
 * Reacts to Enemy-tagged colliders in its trigger. While one stays, it shows the alert object,
 * plays coracao1 and sets the static teste to 2. When one exits, it hides the alert, stops the
 * animation and sets teste to 1.
 */
using UnityEngine;

public class sensor : MonoBehaviour {

	public GameObject alerta1;
	public Animation pessoas;
	public static int teste;
	void Start () {
	
	}
	
	void OnTriggerStay(Collider other){
		
		if (other.tag == "Enemy" ) {
			
			alerta1.gameObject.SetActive(true);
			pessoas.GetComponent<Animation> ().Play("coracao1");
			teste=2;
		}
		
	}

	void OnTriggerExit(Collider other){

		if (other.tag == "Enemy" ) {
			teste = 1;
			alerta1.gameObject.SetActive(false);
			pessoas.GetComponent<Animation> ().Stop("coracao1");
			
		}
		
	}
	// Update is called once per frame
	void Update () {
	}
	}
