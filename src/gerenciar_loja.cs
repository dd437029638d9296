/*
 * Runs a menu screen that combines a weapon shop, an avatar editor and a scenario picker, and
 * keeps coins, xp, level, language and purchases in PlayerPrefs. UI buttons call the public
 * methods. Most of them change an index field such as arma, cena, ferramenta, busto1 or cabelo, or
 * spend coins and save the new totals. Every frame, Update re-reads coin, xp, level, totalxp and
 * modo from PlayerPrefs. It then rebuilds what is shown from those indexes: the active panel,
 * weapon model, scenario, face, hair and textures, with texts in English (modo 1) or Portuguese
 * (modo 2). Because of that reload, a change to coin or xp lasts only if it is saved to
 * PlayerPrefs before the next Update.
 */
using UnityEngine;
using System.Collections;

public class gerenciar_loja : MonoBehaviour {

	/// <summary>
	/// Index of the weapon shown in the shop, kept in 0..6 by passar and voltar. It picks the entry
	/// in armas and armas1 and the arm flag that comprar checks.
	/// </summary>
	public int arma;
	/// <summary>
	/// Two parallel arrays with one model per weapon index. Update activates the same index in both
	/// and turns off the other six, so each needs at least seven entries.
	/// </summary>
	public GameObject[] armas;
	public GameObject[] armas1;
	/// <summary>
	/// In-memory copy of the stored coin balance. Update reloads it from PlayerPrefs each frame, so
	/// a spend persists only if it is saved.
	/// </summary>
	public int coin;
	public UnityEngine.UI.Text mycoin;
	public UnityEngine.UI.Text namearma;
	public UnityEngine.UI.Text precoarma;
	/// <summary>
	/// Price of the weapon at index arma, set by Update: the listed price while its arm flag is 0,
	/// or 0 once it is owned. comprar treats 0 as nothing to buy.
	/// </summary>
	public int preco;
	public Sprite[] avatar;
	/// <summary>
	/// Index into avatar, set from modo in Update: 0 for English, 1 for Portuguese.
	/// </summary>
	public int avatar_menu;
	public UnityEngine.UI.Image myImage;
	/// <summary>
	/// Ownership flags per weapon index: 0 means not bought and 2 means bought. For any other
	/// value, Update leaves that weapon's price text and preco unchanged. Start loads flags 1 to 6
	/// from PlayerPrefs.
	/// </summary>
	public int arm0;
	public int arm1;
	public int arm2;
	public int arm3;
	public int arm4;
	public int arm5;
	public int arm6;
	/// <summary>
	/// Language code read from the "modo" key: 1 selects English texts and 2 Portuguese. With 0,
	/// the default for a missing key, none of the language texts are written.
	/// </summary>
	public int modo;
	public AudioSource click;
	public AudioSource click2;
	public AudioSource regi;
	/// <summary>
	/// Word shown in place of a price for an owned or free weapon; Update sets it from modo.
	/// </summary>
	public string palavra;
	public GameObject rank;
	public GameObject idioma;
	public GameObject missao;
	public UnityEngine.UI.Text rank1;
	public UnityEngine.UI.Text rank2;
	public UnityEngine.UI.Text idioma1;
	public UnityEngine.UI.Text missao1;
	public UnityEngine.UI.Text missao2;
	public GameObject pacotearma1;
	public GameObject pacotearma2;
	public GameObject pacoteavatar;
	public GameObject pacotecenario;
	public GameObject busto;
	public GameObject pernas;
	public GameObject pernas2;
	public Texture[] sequencia1;
	public Texture[] sequencia2;
	/// <summary>
	/// Indexes into sequencia1 and sequencia2. passar_busto cycles busto1 through 0..17 and
	/// passar_pernas cycles perna1 through 0..15. A perna1 above 9 swaps corpo1 for corpo2.
	/// </summary>
	public int busto1;
	public int perna1;
	public GameObject corpo1;
	public GameObject corpo2;
	/// <summary>
	/// Face index 0..5 and hair index 0..14, each selecting the single active entry of rosto1 or
	/// cabelo1.
	/// </summary>
	public int rosto;
	public int cabelo;
	public GameObject[]rosto1;
	public GameObject[]cabelo1;
	public UnityEngine.UI.Text xp1;
	/// <summary>
	/// Experience toward the next level. Update levels up once it reaches 300 plus totalxp, then
	/// resets it to 0.
	/// </summary>
	public int xp;
	public UnityEngine.UI.Text aviso;
	public UnityEngine.UI.Text aviso2;
	/// <summary>
	/// Which shop panel Update shows: 1 weapons, 2 avatar, 3 scenario. Any other value hides all
	/// three.
	/// </summary>
	public int ferramenta;
	/// <summary>
	/// Scenario index, clamped to 0..2 by passar_cenario and voltar_cenario.
	/// </summary>
	public int cena;
	public GameObject[]cenario;
	/// <summary>
	/// Extra xp needed on top of 300 for the next level; it grows by 50 with each level.
	/// </summary>
	public int totalxp;
	public int level;
	public UnityEngine.UI.Text avisocenario;
	public UnityEngine.UI.Text avisocenario1;
	public UnityEngine.UI.Text level1;
	public GameObject tarja1;
	public GameObject tarja2;
	public GameObject tarja3;
	/// <summary>
	/// Scene name that confirma_missao loads. It is only updated when the current level unlocks the
	/// chosen scenario.
	/// </summary>
	public string avcena;

	// Use this for initialization
	void Start () {
	// The screen opens on the weapons panel.
	ferramenta = 1;
	// Each start of this scene adds 1 xp and saves it at once, so the reload in Update keeps it.
	// GetInt returns 0 for a missing key, so a first run starts at 1.
	xp = PlayerPrefs.GetInt("xp");
	xp = xp+1;
	PlayerPrefs.SetInt("xp",xp);
	// Restores the saved look and weapon flags. arm0 is not read here; Update lists weapon 0 as
	// free whatever its flag.
	rosto = PlayerPrefs.GetInt("rosto");
	cabelo = PlayerPrefs.GetInt("cabelo");
	busto1 = PlayerPrefs.GetInt("busto");
	perna1 = PlayerPrefs.GetInt("perna");
	arm1 = PlayerPrefs.GetInt("arm1");
	arm2 = PlayerPrefs.GetInt("arm2");
	arm3 = PlayerPrefs.GetInt("arm3");
	arm4 = PlayerPrefs.GetInt("arm4");
	arm5 = PlayerPrefs.GetInt("arm5");
	arm6 = PlayerPrefs.GetInt("arm6");
	}

	/// <summary>
	/// Loads the scene named intro; the name must match a scene in the build.
	/// </summary>
	public void chamar_movie()
	{
	  Application.LoadLevel("intro");
	}

	/// <summary>
	/// Steps to the next scenario and holds at 2, so pressing it on 2 stays on 2. Only cena changes
	/// here; Update shows the scenario and its texts.
	/// </summary>
	public void passar_cenario()
	{
	  click2.GetComponent<AudioSource>().Play();
	  cena = cena+1;
	  if(cena>=2)
	  {
	    cena = 2;
	  }

	}
	/// <summary>
	/// Steps back a scenario and holds at 0.
	/// </summary>
	public void voltar_cenario()
	{
	  click2.GetComponent<AudioSource>().Play();
	  cena = cena-1;
	  if(cena<=0)
	  {
	    cena = 0;
	  }
	}
	/// <summary>
	/// Saves the current look for 100 coins and 6 xp. For example, coin 250 becomes 150, and busto,
	/// perna, rosto and cabelo are stored. With coin 90 nothing is saved and a warning shows in
	/// aviso2 for five seconds. The editing buttons only change fields, so a look not saved here is
	/// lost when Start reloads the stored values.
	/// </summary>
	public void equipar_avatar()
	{
		if(coin>=100)
		{
		 coin = coin-100;
		 PlayerPrefs.SetInt("coin",coin);
		 click2.GetComponent<AudioSource>().Play();
		 xp = xp+6;
		 PlayerPrefs.SetInt("xp",xp);
		 PlayerPrefs.SetInt("busto",busto1);
		 PlayerPrefs.SetInt("perna",perna1);
		 PlayerPrefs.SetInt("rosto",rosto);
		 PlayerPrefs.SetInt("cabelo",cabelo);
		}
		else
		{
		  // The warning text depends on modo; with modo 0 no text appears and no coroutine starts.
		  if(modo == 1)
		  {
		    aviso2.text = "You do not have enough money!";
		    StartCoroutine(apagar());
		  }
		  if(modo == 2)
		  {
		    aviso2.text = "Você não tem moeda suficiente!";
		    StartCoroutine(apagar());
		  }
		}
	}
	/// <summary>
	/// Cycles the top texture index, wrapping 17 to 0, so sequencia1 needs at least 18 textures for
	/// Update's lookup. No sound plays here, unlike the shop buttons.
	/// </summary>
	public void passar_busto()
	{
	 busto1 = busto1+1;
	 if(busto1 >=18)
	 {
	   busto1 = 0;
	 }
	}
	/// <summary>
	/// Wraps 15 to 0, so sequencia2 needs 16 textures. Values 10..15 also switch Update to corpo2.
	/// </summary>
	public void passar_pernas()
	{
	 perna1 = perna1+1;
	 if(perna1 >= 16)
	 {
	   perna1 = 0;
	 }
	}

	/// <summary>
	/// Buys the weapon at index arma, using the preco set by the last Update. A preco of 0, as for
	/// weapon 0 and any owned weapon, passes the coin check but skips the purchase: no charge, xp
	/// or sound. For example, unowned arma 4 gives preco 3500. With 4000 coins the balance becomes
	/// 500, xp gains 20 and arm4 becomes 2 and is saved. The next Update shows palavra and sets
	/// preco to 0, so a second click buys nothing.
	/// </summary>
	public void comprar()
	{
	  if(coin>=preco)
	  {
	   if(preco != 0)
	   {
	    xp = xp+20;
		PlayerPrefs.SetInt("xp",xp);
	   regi.GetComponent<AudioSource>().Play();
	   coin = coin-preco;
	   PlayerPrefs.SetInt("coin",coin);
	   // Only the flag matching arma is set, and only while it is still 0, so each weapon is
	   // bought once.
	   if(arm0 == 0 && arma == 0)
	   {
	     arm0 = 2;
		 PlayerPrefs.SetInt("arm0",arm0);
	   }
	   if(arm1 == 0 && arma == 1)
	   {
	     arm1 = 2;
		 PlayerPrefs.SetInt("arm1",arm1);
	   }
	   if(arm2 == 0 && arma == 2)
	   {
	     arm2 = 2;
		 PlayerPrefs.SetInt("arm2",arm2);
	   }
	   if(arm3 == 0 && arma == 3)
	   {
	     arm3 = 2;
		 PlayerPrefs.SetInt("arm3",arm3);
	   }
	   if(arm4 == 0 && arma == 4)
	   {
	     arm4 = 2;
		 PlayerPrefs.SetInt("arm4",arm4);
	   }
	   if(arm5 == 0 && arma == 5)
	   {
	     arm5 = 2;
		 PlayerPrefs.SetInt("arm5",arm5);
	   }
	   if(arm6 == 0 && arma == 6)
	   {
	     arm6 = 2;
		 PlayerPrefs.SetInt("arm6",arm6);
	   }
	  }
	  }
	  else
	  {
	   // Not enough coins: the warning goes to aviso in the current language, and apagar clears it
	   // after five seconds.
	   if(modo == 1)
		   {
		     aviso.text = "You do not have enough money!";
		     StartCoroutine(apagar());
		   }
		   if(modo == 2)
		   {
		     aviso.text = "Você não tem moeda suficiente!";
		     StartCoroutine(apagar());
		   }
	  }
	}

	/// <summary>
	/// Waits five seconds of scaled game time, then empties both warnings. It clears aviso2 as well
	/// as aviso, whichever method started it.
	/// </summary>
	IEnumerator apagar()
	{
	yield return new WaitForSeconds(5.0f);
	aviso.text = string.Empty;
	aviso2.text = string.Empty;
	}

	/// <summary>
	/// Opens the language popup; eua and brasil close it once a language is chosen.
	/// </summary>
	public void chama_idioma()
	{
	idioma.gameObject.SetActive(true);
	click2.GetComponent<AudioSource>().Play();
	}
	/// <summary>
	/// Saves English as the language. Update picks it up from PlayerPrefs and relabels the texts on
	/// the following frame.
	/// </summary>
	public void eua()
	{
	modo = 1;
	PlayerPrefs.SetInt("modo",modo);
	click2.GetComponent<AudioSource>().Play();
	idioma.gameObject.SetActive(false);
	}

	/// <summary>
	/// Recomputes avcena with the same rules Update applies each frame: scenario 0 always, scenario
	/// 1 only above level 500, scenario 2 only above level 1000. A locked choice leaves avcena at
	/// its previous value, so confirma_missao would load the last unlocked scene set.
	/// </summary>
	public void ir_select_cenario()
	{
	   click2.GetComponent<AudioSource>().Play();
	   if(cena ==0)
	   {
	    avcena = "load1";
	   }
	   if(cena==1 && level>500)
	   {
	    avcena = "load2";
	   }
	   if(cena==2 && level>1000)
	   {
	    avcena = "load3";
	   }
	}

	/// <summary>
	/// Closes all three popups at once, whichever one is open.
	/// </summary>
	public void fechar()
	{
	idioma.gameObject.SetActive(false);
	rank.gameObject.SetActive(false);
	missao.gameObject.SetActive(false);
	click2.GetComponent<AudioSource>().Play();
	}
	/// <summary>
	/// Saves Portuguese as the language, the counterpart of eua.
	/// </summary>
	public void brasil()
	{
	modo = 2;
	PlayerPrefs.SetInt("modo",modo);
	click2.GetComponent<AudioSource>().Play();
	idioma.gameObject.SetActive(false);
	}
	/// <summary>
	/// Loads the rank scene once the popup opened by chama_rank is confirmed.
	/// </summary>
	public void confirma_rank()
	{
	click.GetComponent<AudioSource>().Play();
	Application.LoadLevel("rank"); 
	}
	/// <summary>
	/// Only opens the confirmation popup; confirma_rank does the load.
	/// </summary>
	public void chama_rank()
	{
	click2.GetComponent<AudioSource>().Play();
	rank.gameObject.SetActive(true);
	}

	/// <summary>
	/// Loads whatever avcena holds. Update keeps it pointing at a scenario the current level has
	/// unlocked.
	/// </summary>
	public void confirma_missao()
	{
	click.GetComponent<AudioSource>().Play();
	Application.LoadLevel(avcena); 
	}
	/// <summary>
	/// Opens the mission popup; the load happens only in confirma_missao.
	/// </summary>
	public void go()
	{
	click.GetComponent<AudioSource>().Play();
	missao.gameObject.SetActive(true);
	}
	/// <summary>
	/// Same load and sound as confirma_rank.
	/// </summary>
	public void voltar1()
	{
	click.GetComponent<AudioSource>().Play();
	Application.LoadLevel("rank"); 
	}
	/// <summary>
	/// Wraps 14 to 0, matching the 15 entries of cabelo1 that Update toggles.
	/// </summary>
	public void cima_cabelo()
	{
	cabelo = cabelo+1;
	if(cabelo>=15)
	{
	cabelo = 0;
	}
	}
	/// <summary>
	/// The three chamar_ methods only set ferramenta; Update swaps the panels.
	/// </summary>
	public void chamar_armas()
	{
		click.GetComponent<AudioSource>().Play();
		ferramenta = 1;
	}
	public void chamar_avatar()
	{
		click.GetComponent<AudioSource>().Play();
		ferramenta = 2;
	}
	public void chamar_cenario()
	{
		click.GetComponent<AudioSource>().Play();
		ferramenta = 3;
	}

	/// <summary>
	/// Wraps 5 to 0, matching the six entries of rosto1.
	/// </summary>
	public void baixo_rosto()
	{
	rosto = rosto+1;
	if(rosto>=6)
	{
	rosto = 0;
	}
	}

	/// <summary>
	/// Moves to the next weapon and holds at 6 rather than wrapping, unlike the avatar cycles.
	/// </summary>
	public void passar()
	{
	  arma = arma+1;
	  click.GetComponent<AudioSource>().Play();
	  if(arma>=6)
	  {
	    arma = 6;
	  }

	}
	/// <summary>
	/// Moves to the previous weapon and holds at 0.
	/// </summary>
	public void voltar()
	{
	  arma = arma-1;
	  click.GetComponent<AudioSource>().Play();
	  if(arma<=0)
	  {
	    arma = 0;
	  }
	}

	// Update is called once per frame
	void Update () {

    // Scenario unlock gate. cena 0 always sets avcena and its banner; cena 1 or 2 do so only when
    // level is above 500 or 1000. level here still holds the value loaded on the previous frame,
    // since it is reloaded below. When a scenario is locked, avcena and the tarja banners keep
    // their last state.
    if(cena ==0)
	   {
	    avcena = "load1";
		tarja1.gameObject.SetActive(true);
		tarja2.gameObject.SetActive(false);
		tarja3.gameObject.SetActive(false);
	   }
	   if(cena==1 && level>500)
	   {
	    avcena = "load2";
		tarja2.gameObject.SetActive(true);
		tarja1.gameObject.SetActive(false);
		tarja3.gameObject.SetActive(false);
	   }
	   if(cena==2 && level>1000)
	   {
	    avcena = "load3";
		tarja3.gameObject.SetActive(true);
		tarja2.gameObject.SetActive(false);
		tarja1.gameObject.SetActive(false);
	   }

    // Reloads level and totalxp each frame, so stored changes show here.
    level = PlayerPrefs.GetInt("level");
	totalxp = PlayerPrefs.GetInt("totalxp");
	level1.text = level.ToString();

	// Level-up check. For example, totalxp 0 and xp 300 raise the level by 1, set totalxp to 50
	// and xp to 0, so the next level needs 350. At most one level is gained per frame, and xp
	// above the threshold is not carried over.
	if(xp>=300+totalxp)
	{
	  level = level+1;
	  PlayerPrefs.SetInt("level",level);
	  totalxp = totalxp+50;
	  PlayerPrefs.SetInt("totalxp",totalxp);
	  xp = 0;
	  PlayerPrefs.SetInt("xp",xp);
	}

	// Reloads xp from storage, which is why in-memory xp changes must be saved first.
	xp = PlayerPrefs.GetInt("xp");
	xp1.text = xp.ToString();

	// Shows exactly one of the three scenario objects, with its name and unlock text in the
	// current language. cenario needs at least three entries.
	if(cena == 0)
	{
	 cenario[0].gameObject.SetActive(true);
	 cenario[1].gameObject.SetActive(false);
	 cenario[2].gameObject.SetActive(false);

	  if(modo ==1)
	  {
	    avisocenario.text = "Mode Survivor";
		avisocenario1.text = "Unlocked";
	  }
	  if(modo ==2)
	  {
	    avisocenario.text = "Modo Sobrevivencia";
		avisocenario1.text = "Liberado";
	  }
	}

	if(cena == 1)
	{
	 cenario[0].gameObject.SetActive(false);
	 cenario[1].gameObject.SetActive(true);
	 cenario[2].gameObject.SetActive(false);

	  if(modo ==1)
	  {
	    avisocenario.text = "Mode Multyplayer";
		avisocenario1.text = "Unlocked Level 500";
	  }
	  if(modo ==2)
	  {
	    avisocenario.text = "Modo Jogadores Online";
		avisocenario1.text = "Liberado Level 500";
	  }
	}

	if(cena == 2)
	{
	 cenario[0].gameObject.SetActive(false);
	 cenario[1].gameObject.SetActive(false);
	 cenario[2].gameObject.SetActive(true);

	  if(modo ==1)
	  {
	    avisocenario.text = "Mode Secret";
		avisocenario1.text = "Unlocked Level 1000";
	  }
	  if(modo ==2)
	  {
	    avisocenario.text = "Modo Secreto";
		avisocenario1.text = "Liberado Level 1000";
	  }
	}

	// Leg indexes above 9 use corpo2; lower ones use corpo1.
	if(perna1>9)
	{
	 corpo1.gameObject.SetActive(false);
	 corpo2.gameObject.SetActive(true);
	}
	else
	{
	 corpo2.gameObject.SetActive(false);
	 corpo1.gameObject.SetActive(true);
	}

	// Applies the texture indexes chosen by the avatar buttons; both leg renderers get the same
	// perna1 texture.
	busto.GetComponent<Renderer>().material.mainTexture = sequencia1[busto1];
	pernas.GetComponent<Renderer>().material.mainTexture = sequencia2[perna1];
	pernas2.GetComponent<Renderer>().material.mainTexture = sequencia2[perna1];

	// Shows the panels for the current ferramenta; the weapons panel uses two objects.
	if(ferramenta == 1)
	{
	pacotearma1.gameObject.SetActive(true);
	pacotearma2.gameObject.SetActive(true);
	}
	else
	{
	pacotearma1.gameObject.SetActive(false);
	pacotearma2.gameObject.SetActive(false);
	}

	if(ferramenta == 2)
	{
	pacoteavatar.gameObject.SetActive(true);
	}
	else
	{
	pacoteavatar.gameObject.SetActive(false);
	}
	if(ferramenta == 3)
	{
	pacotecenario.gameObject.SetActive(true);
	}
	else
	{
	pacotecenario.gameObject.SetActive(false);
	}

	// avatar_menu is set further down from modo, so the sprite follows a language change one frame
	// later. With modo 0 it keeps its last value.
	myImage.sprite = avatar[avatar_menu];
	
	// Language-dependent labels and the owned-price word. modo is re-read from PlayerPrefs only
	// after this block.
	if(modo == 1)
	{
	   palavra = "Unlocked";
	   rank1.text = "Want to confirm\n the best\n Soldiers?";
	   rank2.text = "Yes";
	   idioma1.text = "Choose one of \n these languages";
	   missao1.text = "You want to go\n on a mission?";
	   missao2.text = "Yes";
	   avatar_menu = 0;
	}
	if(modo == 2)
	{
	   palavra = "Liberada";
	   rank1.text = "Deseja conferir \n os melhores\n Soldados?";
	   rank2.text = "Sim";
	   idioma1.text = "Escolha um desses\n Idiomas";
	   missao1.text = "Deseja ir para\n missão?";
	   missao2.text = "Sim";
	   avatar_menu = 1;
	}

	// Reloads the saved language, which eua and brasil write.
	modo = PlayerPrefs.GetInt("modo");

	// The balance display follows the stored value, not the field as it was before this reload.
	coin = PlayerPrefs.GetInt("coin");
	mycoin.text = coin.ToString();

	// Activates only the face matching rosto. A value outside 0..5 matches no branch and leaves
	// the previous selection showing.
	if(rosto ==0)
	{
	 rosto1[0].gameObject.SetActive(true);
	 rosto1[1].gameObject.SetActive(false);
	 rosto1[2].gameObject.SetActive(false);
	 rosto1[3].gameObject.SetActive(false);
	 rosto1[4].gameObject.SetActive(false);
	 rosto1[5].gameObject.SetActive(false);
	}
	if(rosto ==1)
	{
	 rosto1[0].gameObject.SetActive(false);
	 rosto1[1].gameObject.SetActive(true);
	 rosto1[2].gameObject.SetActive(false);
	 rosto1[3].gameObject.SetActive(false);
	 rosto1[4].gameObject.SetActive(false);
	 rosto1[5].gameObject.SetActive(false);
	}
	if(rosto ==2)
	{
	 rosto1[0].gameObject.SetActive(false);
	 rosto1[1].gameObject.SetActive(false);
	 rosto1[2].gameObject.SetActive(true);
	 rosto1[3].gameObject.SetActive(false);
	 rosto1[4].gameObject.SetActive(false);
	 rosto1[5].gameObject.SetActive(false);
	}
	if(rosto ==3)
	{
	 rosto1[0].gameObject.SetActive(false);
	 rosto1[1].gameObject.SetActive(false);
	 rosto1[2].gameObject.SetActive(false);
	 rosto1[3].gameObject.SetActive(true);
	 rosto1[4].gameObject.SetActive(false);
	 rosto1[5].gameObject.SetActive(false);
	}
	if(rosto ==4)
	{
	 rosto1[0].gameObject.SetActive(false);
	 rosto1[1].gameObject.SetActive(false);
	 rosto1[2].gameObject.SetActive(false);
	 rosto1[3].gameObject.SetActive(false);
	 rosto1[4].gameObject.SetActive(true);
	 rosto1[5].gameObject.SetActive(false);
	}
	if(rosto ==5)
	{
	 rosto1[0].gameObject.SetActive(false);
	 rosto1[1].gameObject.SetActive(false);
	 rosto1[2].gameObject.SetActive(false);
	 rosto1[3].gameObject.SetActive(false);
	 rosto1[4].gameObject.SetActive(false);
	 rosto1[5].gameObject.SetActive(true);
	}

	// Same pattern for hair over 0..14, across the 15 entries of cabelo1.
	if(cabelo ==0)
	{
	 cabelo1[0].gameObject.SetActive(true);
	 cabelo1[1].gameObject.SetActive(false);
	 cabelo1[2].gameObject.SetActive(false);
	 cabelo1[3].gameObject.SetActive(false);
	 cabelo1[4].gameObject.SetActive(false);
	 cabelo1[5].gameObject.SetActive(false);
	 cabelo1[6].gameObject.SetActive(false);
	 cabelo1[7].gameObject.SetActive(false);
	 cabelo1[8].gameObject.SetActive(false);
	 cabelo1[9].gameObject.SetActive(false);
	 cabelo1[10].gameObject.SetActive(false);
	 cabelo1[11].gameObject.SetActive(false);
	 cabelo1[12].gameObject.SetActive(false);
	 cabelo1[13].gameObject.SetActive(false);
	 cabelo1[14].gameObject.SetActive(false);
	}
	if(cabelo ==1)
	{
	 cabelo1[0].gameObject.SetActive(false);
	 cabelo1[1].gameObject.SetActive(true);
	 cabelo1[2].gameObject.SetActive(false);
	 cabelo1[3].gameObject.SetActive(false);
	 cabelo1[4].gameObject.SetActive(false);
	 cabelo1[5].gameObject.SetActive(false);
	 cabelo1[6].gameObject.SetActive(false);
	 cabelo1[7].gameObject.SetActive(false);
	 cabelo1[8].gameObject.SetActive(false);
	 cabelo1[9].gameObject.SetActive(false);
	 cabelo1[10].gameObject.SetActive(false);
	 cabelo1[11].gameObject.SetActive(false);
	 cabelo1[12].gameObject.SetActive(false);
	 cabelo1[13].gameObject.SetActive(false);
	 cabelo1[14].gameObject.SetActive(false);
	}
	if(cabelo ==2)
	{
	 cabelo1[0].gameObject.SetActive(false);
	 cabelo1[1].gameObject.SetActive(false);
	 cabelo1[2].gameObject.SetActive(true);
	 cabelo1[3].gameObject.SetActive(false);
	 cabelo1[4].gameObject.SetActive(false);
	 cabelo1[5].gameObject.SetActive(false);
	 cabelo1[6].gameObject.SetActive(false);
	 cabelo1[7].gameObject.SetActive(false);
	 cabelo1[8].gameObject.SetActive(false);
	 cabelo1[9].gameObject.SetActive(false);
	 cabelo1[10].gameObject.SetActive(false);
	 cabelo1[11].gameObject.SetActive(false);
	 cabelo1[12].gameObject.SetActive(false);
	 cabelo1[13].gameObject.SetActive(false);
	 cabelo1[14].gameObject.SetActive(false);
	}
	if(cabelo ==3)
	{
	 cabelo1[0].gameObject.SetActive(false);
	 cabelo1[1].gameObject.SetActive(false);
	 cabelo1[2].gameObject.SetActive(false);
	 cabelo1[3].gameObject.SetActive(true);
	 cabelo1[4].gameObject.SetActive(false);
	 cabelo1[5].gameObject.SetActive(false);
	 cabelo1[6].gameObject.SetActive(false);
	 cabelo1[7].gameObject.SetActive(false);
	 cabelo1[8].gameObject.SetActive(false);
	 cabelo1[9].gameObject.SetActive(false);
	 cabelo1[10].gameObject.SetActive(false);
	 cabelo1[11].gameObject.SetActive(false);
	 cabelo1[12].gameObject.SetActive(false);
	 cabelo1[13].gameObject.SetActive(false);
	 cabelo1[14].gameObject.SetActive(false);
	}
	if(cabelo ==4)
	{
	 cabelo1[0].gameObject.SetActive(false);
	 cabelo1[1].gameObject.SetActive(false);
	 cabelo1[2].gameObject.SetActive(false);
	 cabelo1[3].gameObject.SetActive(false);
	 cabelo1[4].gameObject.SetActive(true);
	 cabelo1[5].gameObject.SetActive(false);
	 cabelo1[6].gameObject.SetActive(false);
	 cabelo1[7].gameObject.SetActive(false);
	 cabelo1[8].gameObject.SetActive(false);
	 cabelo1[9].gameObject.SetActive(false);
	 cabelo1[10].gameObject.SetActive(false);
	 cabelo1[11].gameObject.SetActive(false);
	 cabelo1[12].gameObject.SetActive(false);
	 cabelo1[13].gameObject.SetActive(false);
	 cabelo1[14].gameObject.SetActive(false);
	}
	if(cabelo ==5)
	{
	 cabelo1[0].gameObject.SetActive(false);
	 cabelo1[1].gameObject.SetActive(false);
	 cabelo1[2].gameObject.SetActive(false);
	 cabelo1[3].gameObject.SetActive(false);
	 cabelo1[4].gameObject.SetActive(false);
	 cabelo1[5].gameObject.SetActive(true);
	 cabelo1[6].gameObject.SetActive(false);
	 cabelo1[7].gameObject.SetActive(false);
	 cabelo1[8].gameObject.SetActive(false);
	 cabelo1[9].gameObject.SetActive(false);
	 cabelo1[10].gameObject.SetActive(false);
	 cabelo1[11].gameObject.SetActive(false);
	 cabelo1[12].gameObject.SetActive(false);
	 cabelo1[13].gameObject.SetActive(false);
	 cabelo1[14].gameObject.SetActive(false);
	}
	if(cabelo ==6)
	{
	 cabelo1[0].gameObject.SetActive(false);
	 cabelo1[1].gameObject.SetActive(false);
	 cabelo1[2].gameObject.SetActive(false);
	 cabelo1[3].gameObject.SetActive(false);
	 cabelo1[4].gameObject.SetActive(false);
	 cabelo1[5].gameObject.SetActive(false);
	 cabelo1[6].gameObject.SetActive(true);
	 cabelo1[7].gameObject.SetActive(false);
	 cabelo1[8].gameObject.SetActive(false);
	 cabelo1[9].gameObject.SetActive(false);
	 cabelo1[10].gameObject.SetActive(false);
	 cabelo1[11].gameObject.SetActive(false);
	 cabelo1[12].gameObject.SetActive(false);
	 cabelo1[13].gameObject.SetActive(false);
	 cabelo1[14].gameObject.SetActive(false);
	}
	if(cabelo ==7)
	{
	 cabelo1[0].gameObject.SetActive(false);
	 cabelo1[1].gameObject.SetActive(false);
	 cabelo1[2].gameObject.SetActive(false);
	 cabelo1[3].gameObject.SetActive(false);
	 cabelo1[4].gameObject.SetActive(false);
	 cabelo1[5].gameObject.SetActive(false);
	 cabelo1[6].gameObject.SetActive(false);
	 cabelo1[7].gameObject.SetActive(true);
	 cabelo1[8].gameObject.SetActive(false);
	 cabelo1[9].gameObject.SetActive(false);
	 cabelo1[10].gameObject.SetActive(false);
	 cabelo1[11].gameObject.SetActive(false);
	 cabelo1[12].gameObject.SetActive(false);
	 cabelo1[13].gameObject.SetActive(false);
	 cabelo1[14].gameObject.SetActive(false);
	}
	if(cabelo ==8)
	{
	 cabelo1[0].gameObject.SetActive(false);
	 cabelo1[1].gameObject.SetActive(false);
	 cabelo1[2].gameObject.SetActive(false);
	 cabelo1[3].gameObject.SetActive(false);
	 cabelo1[4].gameObject.SetActive(false);
	 cabelo1[5].gameObject.SetActive(false);
	 cabelo1[6].gameObject.SetActive(false);
	 cabelo1[7].gameObject.SetActive(false);
	 cabelo1[8].gameObject.SetActive(true);
	 cabelo1[9].gameObject.SetActive(false);
	 cabelo1[10].gameObject.SetActive(false);
	 cabelo1[11].gameObject.SetActive(false);
	 cabelo1[12].gameObject.SetActive(false);
	 cabelo1[13].gameObject.SetActive(false);
	 cabelo1[14].gameObject.SetActive(false);
	}
	if(cabelo ==9)
	{
	 cabelo1[0].gameObject.SetActive(false);
	 cabelo1[1].gameObject.SetActive(false);
	 cabelo1[2].gameObject.SetActive(false);
	 cabelo1[3].gameObject.SetActive(false);
	 cabelo1[4].gameObject.SetActive(false);
	 cabelo1[5].gameObject.SetActive(false);
	 cabelo1[6].gameObject.SetActive(false);
	 cabelo1[7].gameObject.SetActive(false);
	 cabelo1[8].gameObject.SetActive(false);
	 cabelo1[9].gameObject.SetActive(true);
	 cabelo1[10].gameObject.SetActive(false);
	 cabelo1[11].gameObject.SetActive(false);
	 cabelo1[12].gameObject.SetActive(false);
	 cabelo1[13].gameObject.SetActive(false);
	 cabelo1[14].gameObject.SetActive(false);
	}
	if(cabelo ==10)
	{
	 cabelo1[0].gameObject.SetActive(false);
	 cabelo1[1].gameObject.SetActive(false);
	 cabelo1[2].gameObject.SetActive(false);
	 cabelo1[3].gameObject.SetActive(false);
	 cabelo1[4].gameObject.SetActive(false);
	 cabelo1[5].gameObject.SetActive(false);
	 cabelo1[6].gameObject.SetActive(false);
	 cabelo1[7].gameObject.SetActive(false);
	 cabelo1[8].gameObject.SetActive(false);
	 cabelo1[9].gameObject.SetActive(false);
	 cabelo1[10].gameObject.SetActive(true);
	 cabelo1[11].gameObject.SetActive(false);
	 cabelo1[12].gameObject.SetActive(false);
	 cabelo1[13].gameObject.SetActive(false);
	 cabelo1[14].gameObject.SetActive(false);
	}
	if(cabelo ==11)
	{
	 cabelo1[0].gameObject.SetActive(false);
	 cabelo1[1].gameObject.SetActive(false);
	 cabelo1[2].gameObject.SetActive(false);
	 cabelo1[3].gameObject.SetActive(false);
	 cabelo1[4].gameObject.SetActive(false);
	 cabelo1[5].gameObject.SetActive(false);
	 cabelo1[6].gameObject.SetActive(false);
	 cabelo1[7].gameObject.SetActive(false);
	 cabelo1[8].gameObject.SetActive(false);
	 cabelo1[9].gameObject.SetActive(false);
	 cabelo1[10].gameObject.SetActive(false);
	 cabelo1[11].gameObject.SetActive(true);
	 cabelo1[12].gameObject.SetActive(false);
	 cabelo1[13].gameObject.SetActive(false);
	 cabelo1[14].gameObject.SetActive(false);
	}
	if(cabelo ==12)
	{
	 cabelo1[0].gameObject.SetActive(false);
	 cabelo1[1].gameObject.SetActive(false);
	 cabelo1[2].gameObject.SetActive(false);
	 cabelo1[3].gameObject.SetActive(false);
	 cabelo1[4].gameObject.SetActive(false);
	 cabelo1[5].gameObject.SetActive(false);
	 cabelo1[6].gameObject.SetActive(false);
	 cabelo1[7].gameObject.SetActive(false);
	 cabelo1[8].gameObject.SetActive(false);
	 cabelo1[9].gameObject.SetActive(false);
	 cabelo1[10].gameObject.SetActive(false);
	 cabelo1[11].gameObject.SetActive(false);
	 cabelo1[12].gameObject.SetActive(true);
	 cabelo1[13].gameObject.SetActive(false);
	 cabelo1[14].gameObject.SetActive(false);
	}
	if(cabelo ==13)
	{
	 cabelo1[0].gameObject.SetActive(false);
	 cabelo1[1].gameObject.SetActive(false);
	 cabelo1[2].gameObject.SetActive(false);
	 cabelo1[3].gameObject.SetActive(false);
	 cabelo1[4].gameObject.SetActive(false);
	 cabelo1[5].gameObject.SetActive(false);
	 cabelo1[6].gameObject.SetActive(false);
	 cabelo1[7].gameObject.SetActive(false);
	 cabelo1[8].gameObject.SetActive(false);
	 cabelo1[9].gameObject.SetActive(false);
	 cabelo1[10].gameObject.SetActive(false);
	 cabelo1[11].gameObject.SetActive(false);
	 cabelo1[12].gameObject.SetActive(false);
	 cabelo1[13].gameObject.SetActive(true);
	 cabelo1[14].gameObject.SetActive(false);
	}
	if(cabelo ==14)
	{
	 cabelo1[0].gameObject.SetActive(false);
	 cabelo1[1].gameObject.SetActive(false);
	 cabelo1[2].gameObject.SetActive(false);
	 cabelo1[3].gameObject.SetActive(false);
	 cabelo1[4].gameObject.SetActive(false);
	 cabelo1[5].gameObject.SetActive(false);
	 cabelo1[6].gameObject.SetActive(false);
	 cabelo1[7].gameObject.SetActive(false);
	 cabelo1[8].gameObject.SetActive(false);
	 cabelo1[9].gameObject.SetActive(false);
	 cabelo1[10].gameObject.SetActive(false);
	 cabelo1[11].gameObject.SetActive(false);
	 cabelo1[12].gameObject.SetActive(false);
	 cabelo1[13].gameObject.SetActive(false);
	 cabelo1[14].gameObject.SetActive(true);
	}

	// For index arma, activates that model in both arrays, turns off the rest, and sets the name,
	// price text and preco. Each weapon shows its list price while its flag is 0, and palavra with
	// preco 0 once it is bought.
	if(arma == 0)
	{
	armas[0].gameObject.active = true;
	armas[1].gameObject.active = false;
	armas[2].gameObject.active = false;
	armas[3].gameObject.active = false;
	armas[4].gameObject.active = false;
	armas[5].gameObject.active = false;
	armas[6].gameObject.active = false;

	armas1[0].gameObject.active = true;
	armas1[1].gameObject.active = false;
	armas1[2].gameObject.active = false;
	armas1[3].gameObject.active = false;
	armas1[4].gameObject.active = false;
	armas1[5].gameObject.active = false;
	armas1[6].gameObject.active = false;

	// Weapon 0 has no flag check: it always shows as owned, with preco 0.
	precoarma.text = palavra;
	namearma.text = "AK - 47";
	preco = 0;
	}
	if(arma == 1)
	{
	armas[0].gameObject.active = false;
	armas[1].gameObject.active = true;
	armas[2].gameObject.active = false;
	armas[3].gameObject.active = false;
	armas[4].gameObject.active = false;
	armas[5].gameObject.active = false;
	armas[6].gameObject.active = false;

	armas1[0].gameObject.active = false;
	armas1[1].gameObject.active = true;
	armas1[2].gameObject.active = false;
	armas1[3].gameObject.active = false;
	armas1[4].gameObject.active = false;
	armas1[5].gameObject.active = false;
	armas1[6].gameObject.active = false;

	// The price text and preco are set together, so comprar charges the amount shown.
	if(arm1 == 0)
	{
	precoarma.text = "500";
	namearma.text = "M41-S";
	preco = 500;
	}

	if(arm1 == 2)
	{
	precoarma.text = palavra;
	namearma.text = "M41-S";
	preco = 0;
	}
	}

	if(arma == 2)
	{
	armas[0].gameObject.active = false;
	armas[1].gameObject.active = false;
	armas[2].gameObject.active = true;
	armas[3].gameObject.active = false;
	armas[4].gameObject.active = false;
	armas[5].gameObject.active = false;
	armas[6].gameObject.active = false;

	armas1[0].gameObject.active = false;
	armas1[1].gameObject.active = false;
	armas1[2].gameObject.active = true;
	armas1[3].gameObject.active = false;
	armas1[4].gameObject.active = false;
	armas1[5].gameObject.active = false;
	armas1[6].gameObject.active = false;

	if(arm2 == 0)
	{
	precoarma.text = "1000";
	namearma.text = "MP5-k";
	preco = 1000;
	}

	if(arm2 == 2)
	{
	precoarma.text = palavra;
	namearma.text = "MP5-k";
	preco = 0;
	}

	}

	if(arma == 3)
	{
	armas[0].gameObject.active = false;
	armas[1].gameObject.active = false;
	armas[2].gameObject.active = false;
	armas[3].gameObject.active = true;
	armas[4].gameObject.active = false;
	armas[5].gameObject.active = false;
	armas[6].gameObject.active = false;

	armas1[0].gameObject.active = false;
	armas1[1].gameObject.active = false;
	armas1[2].gameObject.active = false;
	armas1[3].gameObject.active = true;
	armas1[4].gameObject.active = false;
	armas1[5].gameObject.active = false;
	armas1[6].gameObject.active = false;

	if(arm3 == 0)
	{
	precoarma.text = "300";
	namearma.text = "M41-S";
	preco = 300;
	}

	if(arm3 == 2)
	{
	precoarma.text = palavra;
	namearma.text = "M41-S";
	preco = 0;
	}

	}

	if(arma == 4)
	{
	armas[0].gameObject.active = false;
	armas[1].gameObject.active = false;
	armas[2].gameObject.active = false;
	armas[3].gameObject.active = false;
	armas[4].gameObject.active = true;
	armas[5].gameObject.active = false;
	armas[6].gameObject.active = false;

	armas1[0].gameObject.active = false;
	armas1[1].gameObject.active = false;
	armas1[2].gameObject.active = false;
	armas1[3].gameObject.active = false;
	armas1[4].gameObject.active = true;
	armas1[5].gameObject.active = false;
	armas1[6].gameObject.active = false;

	if(arm4 == 0)
	{
	precoarma.text = "3500";
	namearma.text = "Laser 5M STORM";
	preco = 3500;
	}

	if(arm4 == 2)
	{
	precoarma.text = palavra;
	namearma.text = "Laser 5M STORM";
	preco = 0;
	}

	}

	if(arma == 5)
	{
	armas[0].gameObject.active = false;
	armas[1].gameObject.active = false;
	armas[2].gameObject.active = false;
	armas[3].gameObject.active = false;
	armas[4].gameObject.active = false;
	armas[5].gameObject.active = true;
	armas[6].gameObject.active = false;

	armas1[0].gameObject.active = false;
	armas1[1].gameObject.active = false;
	armas1[2].gameObject.active = false;
	armas1[3].gameObject.active = false;
	armas1[4].gameObject.active = false;
	armas1[5].gameObject.active = true;
	armas1[6].gameObject.active = false;

	if(arm5 == 0)
	{
	precoarma.text = "2500";
	namearma.text = "Bazooka X9-F";
	preco = 2500;
	}

	if(arm5 == 2)
	{
	precoarma.text = palavra;
	namearma.text = "Bazooka X9-F";
	preco = 0;
	}

	}

	if(arma == 6)
	{
	armas[0].gameObject.active = false;
	armas[1].gameObject.active = false;
	armas[2].gameObject.active = false;
	armas[3].gameObject.active = false;
	armas[4].gameObject.active = false;
	armas[5].gameObject.active = false;
	armas[6].gameObject.active = true;

		armas1[0].gameObject.active = false;
	armas1[1].gameObject.active = false;
	armas1[2].gameObject.active = false;
	armas1[3].gameObject.active = false;
	armas1[4].gameObject.active = false;
	armas1[5].gameObject.active = false;
	armas1[6].gameObject.active = true;

	if(arm6 == 0)
	{
	precoarma.text = "2000";
	namearma.text = "Submachine M24-R";
	preco = 2000;
	}

	if(arm6 == 2)
	{
	precoarma.text = palavra;
	namearma.text = "Submachine M24-R";
	preco = 0;
	}

	}

	}
}
