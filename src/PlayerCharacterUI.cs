using UnityEngine;

/// <summary>
/// Starts the status panel of the character and draws it every OnGUI. While the panel is closed a
/// "Status" button opens it.
/// </summary>
public class PlayerCharacterUI : MonoBehaviour {

	public CharacterStatus characterStatus;
	StatusRenderer statusRenderer;

	void Start () {
		statusRenderer = new StatusRenderer();
		statusRenderer.Inz(new Vector2(100, 60), this);
	}

	void OnGUI () {
		statusRenderer.Drag();
		if(!statusRenderer.Show){
			if(GUI.Button (new Rect (10, 10, 100, 30),"Status")){
				statusRenderer.Show = true;
			}
		}
		statusRenderer.Draw(characterStatus);
	}
}
