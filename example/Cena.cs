// Does the engine's part for one scene: builds it in code as the editor's scene would hold it.
// Each script sits on an object named after its class, and every public field that the scene
// wires gets a fresh object named after the field.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Cena {

	// O que a cena ligou, para mostrar ao jogador
	public static List<GameObject> objetos = new List<GameObject> ();
	public static List<Component> componentes = new List<Component> ();
	static string[] comRenderer = { "busto", "pernas", "pernas2" };

	// Loja e menu, missao ou painel de status; outro nome monta uma cena vazia
	public static List<MonoBehaviour> Montar (string nome) {
		Type[] tipos = nome switch {
			"loja" => new[] { typeof (gerenciar_loja) },
			"missao" => new[] { typeof (gerenciador), typeof (pegacomida), typeof (pegargasosa), typeof (pegarremedio), typeof (survivor), typeof (sensor), typeof (toqueheli), typeof (AI) },
			"status" => new[] { typeof (PlayerCharacterUI) },
			_ => new Type[0]
		};
		Engine.Reset ();
		objetos.Clear ();
		componentes.Clear ();
		List<MonoBehaviour> scripts = new List<MonoBehaviour> ();
		foreach (Type tipo in tipos) {
			GameObject obj = new GameObject (tipo.Name);
			if (tipo == typeof (AI)) obj.tag = "Enemy";
			objetos.Add (obj);
			MonoBehaviour script = (MonoBehaviour)obj.AddComponent (tipo);
			foreach (FieldInfo campo in tipo.GetFields (BindingFlags.Public | BindingFlags.Instance)) {
				object valor = Criar (campo.FieldType, campo.Name);
				if (valor != null) campo.SetValue (script, valor);
			}
			scripts.Add (script);
		}
		return scripts;
	}

	// Um objeto para o campo: componentes no seu objeto, texturas e sprites em branco, texto vazio
	static object Criar (Type tipo, string nome) {
		if (tipo.IsArray) {
			Array lista = Array.CreateInstance (tipo.GetElementType (), 20);
			for (int i = 0; i < lista.Length; i++) {
				lista.SetValue (Criar (tipo.GetElementType (), nome + "[" + i + "]"), i);
			}
			return lista;
		}
		if (tipo == typeof (GameObject)) {
			GameObject obj = new GameObject (nome);
			if (comRenderer.Contains (nome)) obj.AddComponent<Renderer> ();
			objetos.Add (obj);
			return obj;
		}
		if (typeof (Component).IsAssignableFrom (tipo)) {
			Component componente = new GameObject (nome).AddComponent (tipo);
			componentes.Add (componente);
			return componente;
		}
		if (typeof (UnityEngine.Object).IsAssignableFrom (tipo)) return Activator.CreateInstance (tipo);
		return tipo == typeof (string) ? "" : null;
	}
}
