using UnityEngine;

public class StyleManager : MonoBehaviour {

	public GUISkin[] Skins;
	void Start () {
	
	}
	
	/// <summary>
	/// Negative indexes clamp to 0. An index past the end, or an empty array, returns null.
	/// </summary>
	public GUISkin GetSkin(int i){
		if(i < 0) i = 0;
		if(i < Skins.Length) return Skins[i];
		return null;
	}
	// Update is called once per frame
	void Update () {
	
	}
}
