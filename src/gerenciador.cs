using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class gerenciador : MonoBehaviour {
	public Text high;			// Mostra a marca notavel de mortes
	public Text life1;			// Mostra a saude do prota
	public Text morto;			// Mostra o numero de mortos
	public Text sobrevivente;	// Mostra o numero de sobreviventes
	public Text alimenta;		// Mostra o numero de comida
	public Text saude1;			// Mostra a saude dos sobreviventes
	
	public int killed;			// Mortos
	public int life;			// Vida
	public int score;			// Recorde
	public int survivor;		// Sobreviventes
	public int comida;			// Alimenta
	public int saude;			// Saude
	public int help1;			// Pedidos de resgate
	public Text ajuda1;			// Mensagem de socorro
	public Animation sa1;		// Alerta com pouca saude
	public Animation co1;		// Alerta com pouca comida
	public int atta;			// Sinal de ataque no prota
	public GameObject sangue;	// Telona de sangue
	public int temporizador;	// contador de frames
	public Animation esq;		// Alerta de morte do prota
	public int tiro;			// vai ser igual a 2 quando o prota morrer
	public int doidoi;			// Contador para a retirada de saude dos sobreviventes
	public int dividendo;
	public int resgate;			// Sobreviventes resgatados
	public Text resg;			// Mostra os resgatados
	public GameObject bverde;	// botao verde resgate
	public GameObject bred;		// botao vermelho
	public GameObject helicopter;	// Helicoptero
	public Animation helivoa;	// Animacao do heli
	public int block_heli;		// Libera uso do heli
	public int valor;			// Sobreviventes na base
	public int gasolina;		// Gasolina
	public Text combust;		// Mostra a gasolina do helicoptero
	public Animation helpp;		// Animacao da classe help
	public Animation alertacombust;	// Animcao da classe gasolina
	public int modo;			// Seleciona portugues ou ingles
	public Text aviso;			// Avisos na tela
	public int alert;			// Verifica se o abrigo esta sendo atacado
	public int arma;			// Seleciona arma
	public int xp;				// Recompensa por resgate
	public GameObject[] armas;	// Armas do prota
	public int arm0;			// Arma liberada quando igual a 2
	public int arm1;
	public int arm2;
	public int arm3;
	public int arm4;
	public int arm5;
	public int arm6;
	public AudioSource carregar; // Som de recarregar nas configuracoes
	public GameObject[] ativo;	// Bordas
	public GameObject[] desativo; // Bordas
	public GameObject[] pessoas;

	void Start () {
		arm0 = 2;
		PlayerPrefs.SetInt ("arm0", arm0);
		gasolina = PlayerPrefs.GetInt ("gasolina");
		// O idioma escolhido na loja fica; sem escolha salva, portugues
		modo = PlayerPrefs.GetInt ("modo", 2);
		PlayerPrefs.SetInt ("modo", modo);
		avisar ("Welcome to mission!", "Bem vindo a Missao!");
		modo = PlayerPrefs.GetInt ("modo");
		// Any saved fuel read above is overwritten: every mission starts with 18, enough for three
		// 6-unit flights.
		gasolina = 18;
		PlayerPrefs.SetInt ("gasolina", gasolina);
		block_heli = 1;
		help1 = 0;
		PlayerPrefs.SetInt ("help", help1);
		survivor = 1;
		PlayerPrefs.SetInt ("survivor", survivor);
		killed = 0;
		PlayerPrefs.SetInt ("killed", killed);
		life = 100;
		PlayerPrefs.SetInt ("life", life);
		saude = 42;
		PlayerPrefs.SetInt ("saude", saude);
		comida = 38;
		PlayerPrefs.SetInt ("alimenta", comida);
		temporizador = 0;
		doidoi = 0;
	}

	// Mostra o aviso no idioma escolhido e apaga depois
	void avisar (string ingles, string portugues) {
		if (modo == 1) {
			aviso.text = ingles;
			StartCoroutine (apagar ());
		}
		if (modo == 2) {
			aviso.text = portugues;
			StartCoroutine (apagar ());
		}
	}

	// Equipa a arma se ela estiver liberada
	void escolher (int numero, int liberada) {
		if (liberada == 2) {
			carregar.GetComponent<AudioSource> ().Play ();
			arma = numero;
			PlayerPrefs.SetInt ("arma", arma);
		}
	}

	public void arma0 () {
		escolher (0, arm0);
	}

	public void arma1 () {
		escolher (1, arm1);
	}

	public void arma2 () {
		escolher (2, arm2);
	}

	public void arma3 () {
		escolher (3, arm3);
	}

	public void arma4 () {
		escolher (4, arm4);
	}

	public void arma5 () {
		escolher (5, arm5);
	}

	public void arma6 () {
		escolher (6, arm6);
	}

	IEnumerator indo () {
		// 30 seconds after takeoff the 6 are counted as rescued; libera2 then needs 20 more
		// seconds before block_heli returns to 1, so a full turnaround after landing takes 50
		// seconds.
		yield return new WaitForSeconds (30f);
		resgate = resgate + 6;
		PlayerPrefs.SetInt ("resgate", resgate);
		StartCoroutine (libera2 ());
		helicopter.gameObject.SetActive (false);
		avisar ("Survivors were delivered safely!", "Sobreviventes foram entregues com segurança!");
	}

	IEnumerator libera2 () {
		yield return new WaitForSeconds (20f);
		block_heli = 1;
		if (gasolina >= 6) {
			avisar ("We are ready to go back!", "Estamos prontos para voltar!");
		}
	}

	IEnumerator apagar () {
		yield return new WaitForSeconds (6f);
		aviso.text = "";
	}

	IEnumerator chega () {
		// block_heli stays 2 for 18 seconds, which keeps the red button showing and blocks both
		// branches of ir_helicopter.
		yield return new WaitForSeconds (18f);
		block_heli = 3;
		avisar ("Waiting 6 survivors to transport!", "Aguardando 6 sobreviventes para transporte!");
	}

	public void ir_helicopter () {
		// Helicopter states: 1 idle at base, 2 flying in, 3 landed and waiting, 4 flying out. A
		// click in state 1 with at least 6 fuel starts the approach; 18 fuel allows 3 such
		// flights.
		if (block_heli == 1 && gasolina >= 6) {
			gasolina = gasolina - 6;
			PlayerPrefs.SetInt ("gasolina", gasolina);
			helicopter.gameObject.SetActive (true);
			block_heli = 2;
			helivoa.GetComponent<Animation> ().Play ("chegando1");
			StartCoroutine (chega ());
			xp = xp + 2;
			PlayerPrefs.SetInt ("xp", xp);
			avisar ("We landed in the shelter in a few minutes!", "Estamos pousando no abrigo em alguns minutos!");
		}
		// Separate if, not else: a click in state 3 needs 6 survivors and another 6 fuel for the
		// return trip. A full cycle costs 12 fuel, so 18 covers one cycle and one more approach.
		if (survivor >= 6 && block_heli == 3 && gasolina >= 6) {
			gasolina = gasolina - 6;
			PlayerPrefs.SetInt ("gasolina", gasolina);
			block_heli = 4;
			helivoa.GetComponent<Animation> ().Play ("saindo1");
			StartCoroutine (indo ());
			survivor = survivor - 6;
			PlayerPrefs.SetInt ("survivor", survivor);
			xp = xp + 15;
			PlayerPrefs.SetInt ("xp", xp);
			avisar ("I'm taking the survivors!", "Estou levando os sobreviventes!");
		}
	}

	void Update () {
		// Most state is reread from PlayerPrefs every frame, so other scripts that write these
		// keys take effect on the next frame; values set only in fields would be lost.
		xp = PlayerPrefs.GetInt ("xp");
		arma = PlayerPrefs.GetInt ("arma");
		arm0 = PlayerPrefs.GetInt ("arm0");
		arm1 = PlayerPrefs.GetInt ("arm1");
		arm2 = PlayerPrefs.GetInt ("arm2");
		arm3 = PlayerPrefs.GetInt ("arm3");
		arm4 = PlayerPrefs.GetInt ("arm4");
		arm5 = PlayerPrefs.GetInt ("arm5");
		arm6 = PlayerPrefs.GetInt ("arm6");

		// Bordas das armas liberadas
		int[] liberadas = { arm0, arm1, arm2, arm3, arm4, arm5, arm6 };
		// ativo, desativo and armas need at least 7 elements and pessoas at least 20, or these
		// loops throw.
		for (int i = 0; i < 7; i++) {
			ativo [i].gameObject.SetActive (liberadas [i] == 2);
			desativo [i].gameObject.SetActive (liberadas [i] != 2);
		}

		// Mostra so a arma escolhida
		if (arma >= 0 && arma <= 6) {
			for (int i = 0; i < 7; i++) {
				armas [i].gameObject.SetActive (i == arma);
			}
		}

		gasolina = PlayerPrefs.GetInt ("gasolina");
		alert = sensor.teste;
		if (alert == 2) {
			// avisar runs every frame while this holds, starting a new apagar coroutine each time;
			// the text clears 6 seconds after the condition stops.
			avisar ("Attention, shelter being attacked by zombies!", "Atenção, abrigo sendo atacado por zumbis!");
		}
		modo = PlayerPrefs.GetInt ("modo");
		survivor = PlayerPrefs.GetInt ("survivor");

		// Mostra uma pessoa para cada sobrevivente
		if (survivor >= 0 && survivor <= 20) {
			for (int i = 0; i < 20; i++) {
				pessoas [i].gameObject.SetActive (i < survivor);
			}
		}

		if (help1 != 0) {
			helpp.GetComponent<Animation> ().Play ("coracao1");
		} else {
			helpp.GetComponent<Animation> ().Stop ("coracao1");
		}
		combust.text = gasolina.ToString ();
		if (gasolina < 6) {
			alertacombust.GetComponent<Animation> ().Play ("coracao1");
			avisar ("No fuel enough for the helicopter!", "Não há combustivel suficiente para o helicoptero!");
		} else {
			alertacombust.GetComponent<Animation> ().Stop ("coracao1");
		}
		if (block_heli == 1 && gasolina >= 6) {
			bverde.gameObject.SetActive (true);
			bred.gameObject.SetActive (false);
		}
		if (block_heli == 3 && survivor >= 6 && gasolina >= 6) {
			bverde.gameObject.SetActive (true);
			bred.gameObject.SetActive (false);
			avisar ("Waiting for authorization to take 6 survivors!", "Aguardando autorização para levar 6 sobreviventes!");
		}
		if (block_heli == 2) {
			bverde.gameObject.SetActive (false);
			bred.gameObject.SetActive (true);
		}
		if (block_heli == 4) {
			bverde.gameObject.SetActive (false);
			bred.gameObject.SetActive (true);
		}
		resgate = PlayerPrefs.GetInt ("resgate");
		resg.text = resgate.ToString ();
		help1 = PlayerPrefs.GetInt ("help");
		ajuda1.text = help1.ToString ();
		// Each tick uses the current survivor count, so more people in the shelter drain supplies
		// faster.
		valor = survivor;
		tiro = AI.morte;
		atta = AI.atacando;
		if (tiro == 2) {
			esq.GetComponent<Animation> ().Play ("coracao1");
		} else {
			esq.GetComponent<Animation> ().Stop ("coracao1");
		}
		if (atta == 1) {
			sangue.gameObject.SetActive (true);
		} else {
			sangue.gameObject.SetActive (false);
		}
		temporizador = temporizador + 1;
		if (saude < 10) {
			sa1.GetComponent<Animation> ().Play ("coracao1");
			avisar ("State of health of survivors is serious!", "Estado de saúde dos sobreviventes é grave!");
		} else {
			sa1.GetComponent<Animation> ().Stop ("coracao1");
		}
		if (comida < 10) {
			co1.GetComponent<Animation> ().Play ("coracao1");
			avisar ("Survivors urgently need food!", "Sobreviventes precisam de comida urgente!");
		} else {
			co1.GetComponent<Animation> ().Stop ("coracao1");
		}
		// Counts frames, not seconds: at 60 fps, 600 frames is about 10 s, so with 1 survivor the
		// starting 38 food lasts about 380 s.
		if (temporizador >= 600) {
			comida = PlayerPrefs.GetInt ("alimenta") - valor;
			PlayerPrefs.SetInt ("alimenta", comida);
			doidoi = doidoi + 1;
			temporizador = 0;
		}
		// Health drops by the survivor count once every 5 food ticks, about every 3000 frames; 42
		// health with 1 survivor lasts 42 such ticks.
		if (doidoi >= 5) {
			saude = PlayerPrefs.GetInt ("saude") - valor;
			PlayerPrefs.SetInt ("saude", saude);
			doidoi = 0;
		}
		// The label shows the score read on the previous frame, since the read happens after this
		// line.
		high.text = score.ToString ();
		score = PlayerPrefs.GetInt ("high");
		killed = PlayerPrefs.GetInt ("killed");
		life = PlayerPrefs.GetInt ("life");
		morto.text = killed.ToString ();
		life1.text = life.ToString ();
		sobrevivente.text = survivor.ToString ();
		alimenta.text = comida.ToString ();
		saude1.text = saude.ToString ();
		// The food and health written above are read back here, so the PlayerPrefs keys stay the
		// source of truth.
		comida = PlayerPrefs.GetInt ("alimenta");
		saude = PlayerPrefs.GetInt ("saude");
		if (killed > score) {
			PlayerPrefs.SetInt ("high", killed);
		}
		if (life <= 15) {
			avisar ("You need remedies, is dying!", "Voce precisa de remedios, esta morrendo!");
		}
		// Checked in order life, health, food; the first scene load requested wins only if the
		// later calls do not replace it in the same frame.
		if (life <= 0) {
			Application.LoadLevel ("gameover");
		}
		if (saude <= 0) {
			Application.LoadLevel ("gameover_saude");
		}
		if (comida <= 0) {
			Application.LoadLevel ("gameover_comida");
		}
	}
}
