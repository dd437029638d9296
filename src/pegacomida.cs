using UnityEngine;

public class pegacomida : MonoBehaviour {

	public AudioSource bum ;

	public int comida ;

	public int contagem;

	public int xp;

	void Start () {
		contagem =0;
	
	}
	
	/// <summary>
	/// The count is read from PlayerPrefs on pickup, so it builds on the shared saved total.
	/// </summary>
	void OnTriggerEnter(Collider other){

				if (other.tag == "Player" ) {
						
						comida = PlayerPrefs.GetInt ("alimenta") +6;
						PlayerPrefs.SetInt ("alimenta" , comida );
			bum.GetComponent<AudioSource> ().Play(); 
						// Destroy takes effect at the end of the frame, so the xp write below
						// still runs.
						Destroy (this.gameObject);
						xp = PlayerPrefs.GetInt ("xp")+1;
						PlayerPrefs.SetInt ("xp" , xp );


				}

	}
	// Update is called once per frame
	void Update () {
		// Expiry counts frames, not seconds: 1300 frames is about 21.7 s at 60 fps.
		contagem = contagem+1;
		if ( contagem >= 1300 ){

			Destroy(this.gameObject);
		}

		xp = PlayerPrefs.GetInt ("xp");
				comida = PlayerPrefs.GetInt ("alimenta");
	
	}

}
