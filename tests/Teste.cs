using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

// The engine's state is one for the whole run, so the tests take turns.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

// Each test starts from an empty store and builds its scene as the start does.
public abstract class Teste {
	List<MonoBehaviour> scripts;

	protected Teste () {
		PlayerPrefs.DeleteAll ();
		AI.morte = 0;
		AI.atacando = 0;
		sensor.teste = 0;
	}

	// Builds the scene and runs its first frame.
	protected T Montar<T> (string cena) {
		scripts = Cena.Montar (cena);
		Engine.Frame ();
		return Script<T> ();
	}

	protected T Script<T> () {
		return scripts.OfType<T> ().First ();
	}

	protected static GameObject Objeto (string nome) {
		return Engine.objects.Find (o => o.name == nome);
	}

	protected static int Pref (string chave) {
		return PlayerPrefs.GetInt (chave);
	}

	// A collider with the tag touches the object for one frame.
	protected static void Tocar (string nome, string tag) {
		Engine.Touch (Objeto (nome), tag);
		Engine.Frame ();
	}

	protected static void Vezes (int vezes, System.Action botao) {
		for (int i = 0; i < vezes; i++) {
			botao ();
		}
		Engine.Frame ();
	}
}
