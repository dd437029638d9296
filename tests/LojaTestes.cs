/*
 * Tests of the shop scene through gerenciar_loja: buying weapons with coins, changing and
 * equipping the avatar, the locked scenarios, language, panels and tabs, and the level that rises
 * with xp. xUnit builds a new instance for each Fact, so each test starts from the constructor:
 * modo saved as 2, a new shop scene and one frame. Results are read from the script's Text fields,
 * the active flags of its objects, saved values and Engine.level.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class LojaTestes : Teste {
	gerenciar_loja loja;

	public LojaTestes () {
		// Saved before the scene is built and before the frame below, so the shop reads it when it
		// starts.
		PlayerPrefs.SetInt ("modo", 2);
		loja = Montar<gerenciar_loja> ("loja");
		Engine.Frame ();
	}

	[Fact]
	public void Comprar_arma_cobra_uma_vez_e_fica_comprada () {
		// 600 coins are enough for the 500 weapon but not for the 2000 one.
		PlayerPrefs.SetInt ("coin", 600);
		Vezes (1, loja.voltar);
		Assert.Equal ("AK - 47", loja.namearma.text);
		Vezes (7, loja.passar);
		Assert.Equal ("Submachine M24-R", loja.namearma.text);
		Assert.Equal ("2000", loja.precoarma.text);
		Vezes (1, loja.comprar);
		Assert.Equal ("Você não tem moeda suficiente!", loja.aviso.text);
		Assert.Equal (600, Pref ("coin"));
		// The test expects the warning to be empty once these 299 frames have run.
		Engine.Frames (299);
		Assert.Equal ("", loja.aviso.text);

		Vezes (5, loja.voltar);
		Assert.Equal ("500", loja.precoarma.text);
		Vezes (1, loja.comprar);
		// 600 minus the price of 500 leaves 100 coins; the purchase also brings xp to 21.
		Assert.Equal (100, Pref ("coin"));
		Assert.Equal (21, Pref ("xp"));
		Assert.Equal ("Liberada", loja.precoarma.text);

		// The purchase must outlive the scene: after a rebuild, buying the same weapon again
		// leaves the 600 coins untouched.
		PlayerPrefs.SetInt ("coin", 600);
		loja = Montar<gerenciar_loja> ("loja");
		loja.passar ();
		Vezes (1, loja.comprar);
		Assert.Equal ("Liberada", loja.precoarma.text);
		Assert.Equal (600, Pref ("coin"));
	}

	[Fact]
	public void Avatar_troca_as_partes_e_equipa_por_100 () {
		// Ten presses switch to the second body and its texture sequencia2[10]; six more bring
		// back the first body.
		Vezes (10, loja.passar_pernas);
		Assert.True (loja.corpo2.active && !loja.corpo1.active);
		Assert.Same (loja.sequencia2[10], loja.pernas2.GetComponent<Renderer> ().material.mainTexture);
		Vezes (6, loja.passar_pernas);
		Assert.True (loja.corpo1.active && !loja.corpo2.active);
		Vezes (19, loja.passar_busto);
		Assert.Same (loja.sequencia1[1], loja.busto.GetComponent<Renderer> ().material.mainTexture);
		Vezes (7, loja.baixo_rosto);
		Vezes (16, loja.cima_cabelo);
		Assert.True (loja.rosto1[1].active && !loja.rosto1[0].active && loja.cabelo1[1].active && !loja.cabelo1[0].active);

		// Equipping costs 100. Without coins only the warning changes; with exactly 100 the saved
		// values become coin 0, xp 7 and the chosen part indices.
		Vezes (1, loja.equipar_avatar);
		Assert.Equal ("Você não tem moeda suficiente!", loja.aviso2.text);
		PlayerPrefs.SetInt ("coin", 100);
		Engine.Frame ();
		Vezes (1, loja.equipar_avatar);
		Assert.Equal (new[] { 0, 7, 1, 0, 1, 1 }, new[] { "coin", "xp", "busto", "perna", "rosto", "cabelo" }.Select (Pref));
	}

	[Fact]
	public void Cenarios_travados_pelo_level_e_ir_para_missao () {
		// Scenario 2 shows "Modo Secreto"; once level 501 is saved, two frames later avcena for it
		// becomes load1.
		Vezes (1, loja.passar_cenario);
		Assert.Equal ("load1", loja.avcena);
		Vezes (2, loja.passar_cenario);
		Assert.Equal (2, loja.cena);
		Assert.True (loja.cenario[2].active && !loja.cenario[0].active);
		Assert.Equal ("Modo Secreto", loja.avisocenario.text);
		PlayerPrefs.SetInt ("level", 501);
		Engine.Frames (2);
		Assert.Equal ("load1", loja.avcena);
		Vezes (1, loja.voltar_cenario);
		Assert.Equal ("load2", loja.avcena);
		Vezes (2, loja.voltar_cenario);
		Assert.Equal (0, loja.cena);
		// Loads the level named in avcena, here load1 for scenario 0.
		loja.confirma_missao ();
		Assert.Equal ("load1", Engine.level);
	}

	[Fact]
	public void Idioma_paineis_e_abas () {
		// eua saves modo 1 and the texts turn to English; brasil turns them back.
		Vezes (1, loja.eua);
		Assert.Equal (1, Pref ("modo"));
		Assert.Equal ("Yes", loja.rank2.text);
		Assert.Equal ("Unlocked", loja.precoarma.text);
		Vezes (1, loja.brasil);
		Assert.Equal ("Sim", loja.rank2.text);

		loja.fechar ();
		Assert.False (loja.idioma.active || loja.rank.active || loja.missao.active);
		loja.chama_idioma ();
		loja.chama_rank ();
		loja.go ();
		Assert.True (loja.idioma.active && loja.rank.active && loja.missao.active);

		Vezes (1, loja.chamar_avatar);
		Assert.True (loja.pacoteavatar.active && !loja.pacotearma1.active && !loja.pacotecenario.active);
		Vezes (1, loja.chamar_cenario);
		Assert.True (loja.pacotecenario.active && !loja.pacoteavatar.active);
		Vezes (1, loja.chamar_armas);
		Assert.True (loja.pacotearma1.active && loja.pacotearma2.active && !loja.pacotecenario.active);

		// No frame runs between these calls, so each one replaces Engine.level and the last call
		// wins.
		loja.confirma_rank ();
		Assert.Equal ("rank", Engine.level);
		loja.chamar_movie ();
		Assert.Equal ("intro", Engine.level);
		loja.voltar1 ();
		Assert.Equal ("rank", Engine.level);
	}

	[Fact]
	public void Level_sobe_com_300_mais_totalxp () {
		// At xp 299 the build saves level 1, totalxp 50 and xp 0. The rise happens at 300 plus
		// totalxp: 349 keeps level 1, 350 gives level 2, totalxp 100 and xp 0.
		PlayerPrefs.SetInt ("xp", 299);
		Montar<gerenciar_loja> ("loja");
		Assert.Equal (new[] { 1, 50, 0 }, new[] { Pref ("level"), Pref ("totalxp"), Pref ("xp") });
		PlayerPrefs.SetInt ("xp", 349);
		Engine.Frames (2);
		Assert.Equal (1, Pref ("level"));
		PlayerPrefs.SetInt ("xp", 350);
		Engine.Frames (2);
		Assert.Equal (new[] { 2, 100, 0 }, new[] { Pref ("level"), Pref ("totalxp"), Pref ("xp") });
	}
}
