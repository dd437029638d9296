/*
 * A pickup that adds 10 to the saved gasolina total and 1 to xp in PlayerPrefs when a
 * Player-tagged collider enters. It then plays a sound and destroys itself, and it also expires on
 * its own after 1300 frames.
 */
using UnityEngine;

public class pegargasosa : MonoBehaviour {

	public AudioSource bum ;

	public int gasolina ;

	public int contagem;

	public int xp;


	void Start () {

		contagem =0;
	
	}
	
	void OnTriggerEnter(Collider other){

				if (other.tag == "Player" ) {



			gasolina = PlayerPrefs.GetInt ("gasolina") +10;
			PlayerPrefs.SetInt ("gasolina" , gasolina );


			bum.GetComponent<AudioSource> ().Play(); 
			Destroy (this.gameObject);
			xp = PlayerPrefs.GetInt ("xp")+1;
			PlayerPrefs.SetInt ("xp" , xp );


				}

	}
	// Update is called once per frame
	void Update () {
		// The count is in frames, so the lifetime in seconds depends on the frame rate.
		contagem = contagem+1;
		if ( contagem >= 1300 ){		
						Destroy(this.gameObject);}



		gasolina = PlayerPrefs.GetInt ("gasolina");
		xp = PlayerPrefs.GetInt ("xp");	}

}
