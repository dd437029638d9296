// Stand-in for the game engine's saved values: kept in a plain text file, one "key=value" a line,
// so that progress carries over from one run to the next. The file is the one that the
// environment variable PLAYERPREFS_FILE names, else playerprefs.txt in the working folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine {

	public static class PlayerPrefs {
		static Dictionary<string, int> values;

		static string Path {
			get { return Environment.GetEnvironmentVariable ("PLAYERPREFS_FILE") ?? "playerprefs.txt"; }
		}

		// Every saved value, for a run to show.
		public static IReadOnlyDictionary<string, int> All {
			get { return Values; }
		}

		static Dictionary<string, int> Values {
			get {
				if (values == null) {
					values = File.Exists (Path) ? File.ReadAllLines (Path).Select (l => l.Split ('=')).ToDictionary (p => p[0], p => int.Parse (p[1])) : new Dictionary<string, int> ();
				}
				return values;
			}
		}

		public static int GetInt (string key, int defaultValue = 0) {
			return Values.TryGetValue (key, out int value) ? value : defaultValue;
		}

		public static void SetInt (string key, int value) {
			Values[key] = value;
			File.WriteAllLines (Path, values.Select (v => v.Key + "=" + v.Value));
		}

		public static void DeleteAll () {
			values = new Dictionary<string, int> ();
			File.Delete (Path);
		}
	}
}
