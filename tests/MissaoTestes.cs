using UnityEngine;
using Xunit;

public class MissaoTestes : Teste {
	gerenciador g;

	public MissaoTestes () {
		g = Montar<gerenciador> ("missao");
	}

	[Fact]
	public void Comida_pega_pelo_jogador_soma_e_some_ou_some_sozinha () {
		GameObject comida = Objeto ("pegacomida");
		Tocar ("pegacomida", "Enemy");
		Assert.Equal (38, Pref ("alimenta"));
		Assert.Contains (comida, Engine.objects);
		Tocar ("pegacomida", "Player");
		Assert.Equal (44, Pref ("alimenta"));
		Assert.Equal (1, Pref ("xp"));
		Assert.DoesNotContain (comida, Engine.objects);

		Montar<gerenciador> ("missao");
		comida = Objeto ("pegacomida");
		Engine.Frames (1298);
		Assert.Contains (comida, Engine.objects);
		Engine.Frame ();
		Assert.DoesNotContain (comida, Engine.objects);
	}
}
