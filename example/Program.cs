// The start: does the engine's part for one scene of the game (loja, missao or status). It
// builds the scene, runs the frame loop and takes the player's input as typed lines, each
// followed by one frame, then prints what the player would see.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

// Printed when a line matches no command; it lists every form the loop below accepts.
const string uso = "uso: METODO (um botao) | frames N | toca OBJETO TAG | solta OBJETO TAG | clique X Y | pref CHAVE VALOR | linha vazia termina";
// The first argument picks the scene; with no argument or an unknown name Cena.Montar builds no
// scripts, so the run prints the usage and exits with code 1.
List<MonoBehaviour> scripts = Cena.Montar (args.Length > 0 ? args[0] : "");
if (scripts.Count == 0) {
	Console.WriteLine ("uso: dotnet run --project example -- loja|missao|status");
	return 1;
}
// One frame before the first display, so each script's Start has run and its OnGUI has drawn once.
Engine.Frame ();
Mostrar ();
string linha;
// The loop ends on an empty or blank line, and at the end of input, where ReadLine gives null.
while (!string.IsNullOrWhiteSpace (linha = Console.ReadLine ())) {
	string[] p = linha.Split (' ', StringSplitOptions.RemoveEmptyEntries);
	// For three-word lines only: the first object in the scene whose name is the second word, used
	// by toca and solta.
	GameObject alvo = p.Length == 3 ? Engine.objects.Find (o => o.name == p[1]) : null;
	// For one-word lines only: the first scene script that declares its own public, parameterless
	// instance method with that name. DeclaredOnly keeps methods inherited from MonoBehaviour out.
	MonoBehaviour botao = p.Length == 1 ? scripts.Find (s => s.GetType ().GetMethod (p[0], BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly, Type.EmptyTypes) != null) : null;
	int x = 0, y = 0;
	// True only when both words parse as integers; x and y then hold the click point.
	bool numeros = p.Length == 3 && int.TryParse (p[1], out x) && int.TryParse (p[2], out y);
	// "frames N" runs N frames and skips the single frame below. A zero or negative N runs none.
	if (p[0] == "frames" && p.Length == 2 && int.TryParse (p[1], out x)) {
		Engine.Frames (x);
	} else {
		if (p[0] == "toca" && alvo != null) Engine.Touch (alvo, p[2]);
		else if (p[0] == "solta" && alvo != null) Engine.Release (alvo, p[2]);
		else if (p[0] == "clique" && numeros) Engine.Click (x, y);
		else if (p[0] == "pref" && p.Length == 3 && int.TryParse (p[2], out y)) PlayerPrefs.SetInt (p[1], y);
		else if (botao != null) botao.GetType ().GetMethod (p[0]).Invoke (botao, null);
		else {
			// An unknown line prints the usage and runs no frame and no display.
			Console.WriteLine (uso);
			continue;
		}
		// Touch only queues an overlap and Click only sets the event, so both take effect in this
		// frame; a pressed button's method has its results drawn here too.
		Engine.Frame ();
	}
	Mostrar ();
	// Once a script asks for a level, Frame has already emptied the scene, so the run reports it
	// and stops.
	if (Engine.level != null) {
		Console.WriteLine ("nivel: " + Engine.level);
		break;
	}
}
return 0;

void Mostrar () {
	Console.WriteLine ("textos: " + string.Join (" | ", Cena.componentes.OfType<Text> ().Select (t => t.gameObject.name + ": " + t.text.Replace ("\n", ""))));
	// Os elementos de uma lista ficam juntos: armas[1,7,8]
	IEnumerable<string> ativos = Cena.objetos.Where (o => o.active && Engine.objects.Contains (o)).Select (o => o.name.Split ('[', ']'))
		.GroupBy (n => n[0], (lista, nomes) => nomes.First ().Length == 1 ? lista : lista + "[" + string.Join (",", nomes.Select (n => n[1])) + "]");
	// A name without brackets splits into one part and prints as it is; "armas[7]" splits into
	// "armas", "7" and "", so the index is the second part.
	Console.WriteLine ("ativos: " + string.Join (" ", ativos));
	Console.WriteLine ("animacoes: " + string.Join (" ", Cena.componentes.OfType<Animation> ().Where (a => a.playing != null).Select (a => a.gameObject.name + ": " + a.playing)));
	// Only what the last frame's OnGUI drew, in screen coordinates after any groups.
	Console.WriteLine ("gui: " + string.Join (" | ", GUI.drawn.Select (d => d.kind + " " + d.text + " @" + d.rect.x + "," + d.rect.y + " " + d.rect.width + "x" + d.rect.height)));
	Console.WriteLine ("salvos: " + string.Join (" ", PlayerPrefs.All.Select (v => v.Key + "=" + v.Value)));
	Console.WriteLine ();
}
