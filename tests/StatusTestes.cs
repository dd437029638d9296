/*
 * Drives the status panel through clicks and frames, opening it, spending status points on STR,
 * dragging it and closing it, then checks how the style manager picks skins by index.
 */
using UnityEngine;
using Xunit;

public class StatusTestes : Teste {

	/// <summary>
	/// Each click runs one frame so it is handled before the next assertion.
	/// </summary>
	static void Clique (float x, float y) {
		Engine.Click (x, y);
		Engine.Frame ();
	}

	[Fact]
	public void Painel_abre_gasta_pontos_move_e_fecha () {
		Montar<PlayerCharacterUI> ("status");
		CharacterStatus status = Objeto ("characterStatus").GetComponent<CharacterStatus> ();
		Assert.DoesNotContain (GUI.drawn, d => d.kind == "Box");
		Clique (20, 20);
		Assert.Contains (GUI.drawn, d => d.kind == "Box");

		Clique (310, 115);
		Assert.Equal (6, status.STR);
		Assert.Equal (2, status.StatusPoint);
		Engine.Frame ();
		Assert.Contains (GUI.drawn, d => d.text == "6" && d.rect.y == 110);
		Clique (310, 115);
		Clique (310, 115);
		Engine.Frame ();
		Assert.Equal (0, status.StatusPoint);
		Assert.DoesNotContain (GUI.drawn, d => d.text == "+");
		// With no points left, a fourth click leaves STR at 8, three above its starting 5.
		Clique (310, 115);
		Assert.Equal (8, status.STR);

		// Pressing at (150, 70) and then clicking at (400, 300) drags the panel so its title sits
		// at (345, 288).
		Clique (150, 70);
		Clique (400, 300);
		Engine.Frame ();
		Assert.Contains (GUI.drawn, d => d.text == "Status" && d.rect.x == 345 && d.rect.y == 288);

		// This click closes the panel, and the title goes back to x 10.
		Clique (500, 600);
		Engine.Frame ();
		Assert.DoesNotContain (GUI.drawn, d => d.kind == "Box");
		Assert.Contains (GUI.drawn, d => d.text == "Status" && d.rect.x == 10);
	}

	[Fact]
	public void Estilo_pelo_indice () {
		StyleManager estilo = new GameObject ("StyleManager").AddComponent<StyleManager> ();
		GUISkin primeira = new GUISkin ();
		GUISkin segunda = new GUISkin ();
		estilo.Skins = new[] { primeira, segunda };
		Assert.Same (segunda, estilo.GetSkin (1));
		// A negative index gives the first skin, while an index past the end or an empty array
		// gives null.
		Assert.Same (primeira, estilo.GetSkin (-1));
		Assert.Null (estilo.GetSkin (2));
		estilo.Skins = new GUISkin[0];
		Assert.Null (estilo.GetSkin (0));
	}
}
