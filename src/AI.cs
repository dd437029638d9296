using UnityEngine;

// Script dos zumbis: morde o prota quando ele encosta
public class AI : MonoBehaviour {

	public static int morte;		// 2 quando o prota morre
	public static int atacando;		// 1 enquanto um zumbi esta no prota

	void OnTriggerEnter (Collider other) {
		if (other.tag == "Player") {
			int life = PlayerPrefs.GetInt ("life") - 10;
			PlayerPrefs.SetInt ("life", life);
			atacando = 1;
			if (life <= 0) {
				morte = 2;
			}
		}
	}

	void OnTriggerExit (Collider other) {
		if (other.tag == "Player") {
			atacando = 0;
		}
	}
}
