/*
 * A pickup that adds 8 to saude, 15 to life and 1 to xp in PlayerPrefs when a Player-tagged
 * collider enters. It then plays a sound and destroys itself, and it also expires after 1300
 * frames.
 */
using UnityEngine;

public class pegarremedio : MonoBehaviour {

	public AudioSource bum ;
	
	public int saude1 ;
	
	public int contagem;
	
	public int life1;

	public int xp;	

	void Start () {
		
		contagem =0;
		
	}
	
	void OnTriggerEnter(Collider other){
		
		if (other.tag == "Player" ) {

			bum.GetComponent<AudioSource> ().Play(); 

			// Both values are read before either is written, and each builds on its own saved
			// total, so 0 and 0 become 8 and 15.
			saude1 = PlayerPrefs.GetInt ("saude") +8;
			life1 = PlayerPrefs.GetInt ("life") +15;

			PlayerPrefs.SetInt ("saude" , saude1 );
			PlayerPrefs.SetInt ("life" , life1 );

			xp = PlayerPrefs.GetInt ("xp")+1;
			PlayerPrefs.SetInt ("xp" , xp );


			Destroy (this.gameObject);
		}


	}
	// Update is called once per frame
	void Update () {
		contagem = contagem+1;
		if ( contagem >= 1300 ){
			
			Destroy(this.gameObject);
		}


		life1 = PlayerPrefs.GetInt ("life");
		saude1 = PlayerPrefs.GetInt ("saude");	
		xp = PlayerPrefs.GetInt ("xp");	
	}
}
