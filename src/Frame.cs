using UnityEngine;

/// <summary>
/// Base of the panels drawn with IMGUI: where the panel stands, whether it shows, and dragging it
/// by its title bar.
/// </summary>
public class Frame {

	public Vector2 Position;
	public bool Show;
	protected PlayerCharacterUI UI;
	bool draging;
	Vector2 grab;

	public virtual void Inz(Vector2 position, PlayerCharacterUI ui){
		Position = position;
		UI = ui;
	}
	// A click on the title bar picks the panel up and the next one puts it down. Where it was
	// grabbed is kept, so the panel does not jump to the pointer.
	public void OnDraging(){
		draging = !draging;
		grab = Event.current.mousePosition - Position;
	}
	public void Drag(){
		if(draging){
			Position = Event.current.mousePosition - grab;
		}
	}
}
