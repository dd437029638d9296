/*
 * Tests of the mission scene built around gerenciador: pickups touched by the player or by
 * zombies, supplies used up over frames, game-over levels, the helicopter trip, weapons, the
 * shelter alarm and zombie bites. xUnit builds a new instance for each Fact, so each test starts
 * from a new mission scene, which saves survivor 1, killed 0, life 100, saude 42, alimenta 38,
 * gasolina 18 and modo 2. Contacts are driven by the tag of what touches, and time by frames
 * counted at 60 a second.
 */
using UnityEngine;
using Xunit;

public class MissaoTestes : Teste {
	gerenciador g;

	public MissaoTestes () {
		g = Montar<gerenciador> ("missao");
	}

	[Fact]
	public void Comida_pega_pelo_jogador_soma_e_some_ou_some_sozinha () {
		// The object is kept so the test can check that this same object leaves the scene.
		GameObject comida = Objeto ("pegacomida");
		// An Enemy touch changes nothing. A Player touch adds 6 (38 to 44), gives 1 xp and removes
		// the food.
		Tocar ("pegacomida", "Enemy");
		Assert.Equal (38, Pref ("alimenta"));
		Assert.Contains (comida, Engine.objects);
		Tocar ("pegacomida", "Player");
		Assert.Equal (44, Pref ("alimenta"));
		Assert.Equal (1, Pref ("xp"));
		Assert.DoesNotContain (comida, Engine.objects);

		// Picked on the frame that food is eaten, or before its first Update: both add to the saved total.
		Montar<gerenciador> ("missao");
		Engine.Frames (598);
		// By now one unit has been eaten: 38 minus 1 plus 6 gives 43.
		Tocar ("pegacomida", "Player");
		Assert.Equal (43, Pref ("alimenta"));
		// Built directly and picked up before the first Update: 38 plus 6 gives 44.
		Cena.Montar ("missao");
		Tocar ("pegacomida", "Player");
		Assert.Equal (44, Pref ("alimenta"));

		Montar<gerenciador> ("missao");
		comida = Objeto ("pegacomida");
		// The food is still there after 1298 frames and gone one frame later.
		Engine.Frames (1298);
		Assert.Contains (comida, Engine.objects);
		Engine.Frame ();
		Assert.DoesNotContain (comida, Engine.objects);
	}

	[Fact]
	public void Inicio_salva_o_comeco_e_apaga_as_boas_vindas () {
		Assert.Equal (new[] { 1, 0, 100, 42, 38, 18, 2 }, new[] { Pref ("survivor"), Pref ("killed"), Pref ("life"), Pref ("saude"), Pref ("alimenta"), Pref ("gasolina"), Pref ("modo") });
		Assert.Equal ("Bem vindo a Missao!", g.aviso.text);
		// The welcome text stays through these 359 frames and is cleared on the next one.
		Engine.Frames (359);
		Assert.Equal ("Bem vindo a Missao!", g.aviso.text);
		Engine.Frame ();
		Assert.Equal ("", g.aviso.text);
	}

	[Fact]
	public void Missao_depois_de_eua_fala_ingles () {
		// A mission built after eua in the shop reads modo 1 and greets in English.
		Montar<gerenciar_loja> ("loja").eua ();
		g = Montar<gerenciador> ("missao");
		Assert.Equal ("Welcome to mission!", g.aviso.text);
		Assert.Equal (1, Pref ("modo"));
	}

	[Fact]
	public void Suprimentos_acabam_com_os_sobreviventes_e_avisam () {
		// With 2 survivors, 599 frames take alimenta from 38 to 36 and leave saude at 42; 2400
		// more give alimenta 28 and saude 40.
		PlayerPrefs.SetInt ("survivor", 2);
		Engine.Frames (599);
		Assert.Equal (36, Pref ("alimenta"));
		Assert.Equal (42, Pref ("saude"));
		Engine.Frames (2400);
		Assert.Equal (28, Pref ("alimenta"));
		Assert.Equal (40, Pref ("saude"));

		// At 9, saude and then alimenta each start their heart animation and their own warning.
		PlayerPrefs.SetInt ("saude", 9);
		Engine.Frames (2);
		Assert.Equal ("coracao1", g.sa1.playing);
		Assert.Equal ("Estado de saúde dos sobreviventes é grave!", g.aviso.text);
		PlayerPrefs.SetInt ("alimenta", 9);
		Engine.Frames (2);
		Assert.Equal ("coracao1", g.co1.playing);
		Assert.Equal ("Sobreviventes precisam de comida urgente!", g.aviso.text);

		// A killed count of 5 becomes the saved high score and its text.
		PlayerPrefs.SetInt ("killed", 5);
		Engine.Frames (3);
		Assert.Equal (5, Pref ("high"));
		Assert.Equal ("5", g.high.text);
	}

	[Fact]
	public void Fim_de_jogo_sem_comida_saude_ou_vida () {
		// The scene is rebuilt each round, since a level load empties it. Zero food, health or
		// life each end the game with their own level.
		foreach ((string chave, string nivel) in new[] { ("alimenta", "gameover_comida"), ("saude", "gameover_saude"), ("life", "gameover") }) {
			Montar<gerenciador> ("missao");
			PlayerPrefs.SetInt (chave, 0);
			Engine.Frame ();
			Assert.Equal (nivel, Engine.level);
		}
	}

	[Fact]
	public void Helicoptero_vem_espera_leva_seis_e_volta () {
		// A trip spends 6 fuel (18 to 12) and swaps the buttons. While it waits, a second call
		// spends nothing.
		g.ir_helicopter ();
		Engine.Frame ();
		Assert.Equal (12, Pref ("gasolina"));
		Assert.Equal (2, Pref ("xp"));
		Assert.True (g.bred.active);
		Assert.False (g.bverde.active);
		Engine.Frames (1080);
		Assert.Equal ("Aguardando 6 sobreviventes para transporte!", g.aviso.text);
		g.ir_helicopter ();
		Assert.Equal (12, g.gasolina);

		// With 6 survivors the trip takes them all (0), spends 6 more fuel (12 to 6) and brings xp
		// to 17. After 1800 frames resgate is 6 and the helicopter is hidden; after 1200 more the
		// green button returns.
		PlayerPrefs.SetInt ("survivor", 6);
		Engine.Frame ();
		g.ir_helicopter ();
		Engine.Frame ();
		Assert.Equal (new[] { 0, 6, 17 }, new[] { Pref ("survivor"), Pref ("gasolina"), Pref ("xp") });
		Engine.Frames (1800);
		Assert.Equal (6, Pref ("resgate"));
		Assert.False (g.helicopter.active);
		Engine.Frames (1200);
		Assert.True (g.bverde.active);

		// With 5 fuel, less than one trip's 6, nothing is spent and block_heli becomes 1.
		PlayerPrefs.SetInt ("gasolina", 5);
		Engine.Frame ();
		g.ir_helicopter ();
		Engine.Frame ();
		Assert.Equal (5, Pref ("gasolina"));
		Assert.Equal (1, g.block_heli);
	}

	[Fact]
	public void Armas_so_liberadas_equipam () {
		// arm3 saved as 2 lets arma3 equip weapon 3; arma4 without that leaves arma at 3.
		PlayerPrefs.SetInt ("arm3", 2);
		Engine.Frame ();
		g.arma3 ();
		Engine.Frame ();
		Assert.Equal (3, Pref ("arma"));
		Assert.True (g.armas[3].active && g.ativo[3].active);
		Assert.False (g.armas[0].active || g.desativo[3].active);
		g.arma4 ();
		Engine.Frame ();
		Assert.Equal (3, Pref ("arma"));
	}

	[Fact]
	public void Abrigo_atacado_avisa () {
		// Zombie and player together give teste 2 and raise the alarm. Releasing the zombie gives
		// teste 1 and clears the alarm and animation.
		Tocar ("sensor", "Enemy");
		Tocar ("sensor", "Player");
		Assert.Equal (2, sensor.teste);
		Assert.True (Script<sensor> ().alerta1.active);
		Assert.Equal ("coracao1", Script<sensor> ().pessoas.playing);
		Assert.Equal ("Atenção, abrigo sendo atacado por zumbis!", g.aviso.text);
		Engine.Release (Objeto ("sensor"), "Enemy");
		Engine.Frame ();
		Assert.Equal (1, sensor.teste);
		Assert.False (Script<sensor> ().alerta1.active);
		Assert.Null (Script<sensor> ().pessoas.playing);
	}

	[Fact]
	public void Gasolina_e_remedio_pegos_pelo_jogador () {
		// A zombie on the medicine does nothing. The player's fuel takes gasolina from 18 to 28;
		// medicine takes saude to 50, life to 115 and xp to 2, and both pickups leave.
		Tocar ("pegarremedio", "Enemy");
		Tocar ("pegargasosa", "Player");
		Assert.Equal (28, Pref ("gasolina"));
		Assert.Equal (42, Pref ("saude"));
		Tocar ("pegarremedio", "Player");
		Assert.Equal (new[] { 50, 115, 2 }, new[] { Pref ("saude"), Pref ("life"), Pref ("xp") });
		Assert.Null (Objeto ("pegargasosa") ?? Objeto ("pegarremedio"));
	}

	[Fact]
	public void Sobrevivente_so_morre_depois_de_3_segundos () {
		// One touch does not kill. After release and 180 frames, three seconds, the next touch
		// removes the survivor and saves 0.
		Tocar ("survivor", "Enemy");
		Assert.NotNull (Objeto ("survivor"));
		Engine.Release (Objeto ("survivor"), "Enemy");
		Engine.Frames (180);
		Tocar ("survivor", "Enemy");
		Assert.Null (Objeto ("survivor"));
		Assert.Equal (0, Pref ("survivor"));
	}

	[Fact]
	public void Heliponto_bloqueio_e_zumbi () {
		// A block contact sets libera 2 and a Player contact sets it to 1; a zombie ends the game
		// with gameover_heli.
		Tocar ("toqueheli", "block");
		Assert.Equal (2, Script<toqueheli> ().libera);
		Engine.Release (Objeto ("toqueheli"), "block");
		Tocar ("toqueheli", "Player");
		Assert.Equal (1, Script<toqueheli> ().libera);
		Tocar ("toqueheli", "Enemy");
		Assert.Equal ("gameover_heli", Engine.level);
	}

	[Fact]
	public void Mordida_do_zumbi_tira_vida_e_mata () {
		// Each bite takes 10 life (100 to 90) and shows the blood while the zombie stays. At 10
		// life the next bite reaches 0, sets morte to 2 and loads gameover.
		Tocar ("AI", "Player");
		Assert.Equal (90, Pref ("life"));
		Assert.True (g.sangue.active);
		Engine.Release (Objeto ("AI"), "Player");
		Engine.Frame ();
		Assert.False (g.sangue.active);
		Assert.Null (g.esq.playing);
		PlayerPrefs.SetInt ("life", 10);
		Tocar ("AI", "Player");
		Assert.Equal (2, AI.morte);
		Assert.Equal ("coracao1", g.esq.playing);
		Assert.Equal ("gameover", Engine.level);
	}
}
