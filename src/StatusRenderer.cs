/*
 * Draws a movable immediate-mode status window for a CharacterStatus and lets the player spend
 * status points on STR, AGI or INT. Inz hands setup to the base Frame, and Draw then reads the
 * inherited Position and Show. Each + click changes the passed object and calls
 * UpdateCharacterStatus with RPCMode.AllBuffered. The header button calls the base OnDraging.
 */
using UnityEngine;

public class StatusRenderer : Frame {


	public StatusRenderer ()
	{

	}
	
	public override void Inz(Vector2 position, PlayerCharacterUI ui){
		base.Inz(position, ui);
		
	}
	/// <summary>
	/// Must be called during an OnGUI pass because it uses GUI calls, and it draws nothing while
	/// Show is false.
	/// </summary>
	public void Draw(CharacterStatus characterStatus){
		if(Show){
		GUI.BeginGroup(new Rect(this.Position.x,this.Position.y ,250, 350));
			GUI.Box(new Rect(0,0,250, 350), string.Empty);
			// GUI.skin is shared, so these label settings carry over to later labels until
			// something resets them.
			GUI.skin.label.fontSize =20;
			GUI.skin.label.alignment = TextAnchor.UpperLeft;
			GUI.skin.label.normal.textColor = Color.black;
			// Close only clears Show, and the rest of this pass still draws because Show is
			// checked once at the top.
			if(GUI.Button (new Rect (140, 300, 100, 40),"Close")){
				Show = false;
			}
			GUI.skin.label.fontSize =16;
			GUI.skin.label.normal.textColor = Color.black;
			GUI.Label (new Rect (30, 50, 100, 30), "STR");
			GUI.Label (new Rect (30, 80, 100, 30), "AGI");
			GUI.Label (new Rect (30, 110, 100, 30), "INT");
			GUI.Label (new Rect (30, 140, 100, 30), "Point");
			GUI.Label (new Rect (30, 170, 100, 30), "HP");
			GUI.Label (new Rect (30, 200, 100, 30), "SP");
			GUI.Label (new Rect (30, 230, 100, 30), "Damage");
			GUI.Label (new Rect (30, 260, 100, 30), "Defend");
			
			// The values column at x=120 lines up with the name labels at x=30, with rows 30 px
			// apart.
			GUI.Label (new Rect (120, 50, 100, 30), string.Empty + characterStatus.STR);
			GUI.Label (new Rect (120, 80, 100, 30), string.Empty + characterStatus.AGI);
			GUI.Label (new Rect (120, 110, 100, 30), string.Empty + characterStatus.INT);
			GUI.Label (new Rect (120, 140, 100, 30), string.Empty + characterStatus.StatusPoint);
			GUI.Label (new Rect (120, 170, 100, 30), string.Empty + characterStatus.HP + " / " + characterStatus.HPmax);
			GUI.Label (new Rect (120, 200, 100, 30), string.Empty + characterStatus.SP + " / " + characterStatus.SPmax);
			GUI.Label (new Rect (120, 230, 100, 30), string.Empty + characterStatus.Damage);
			GUI.Label (new Rect (120, 260, 100, 30), string.Empty + characterStatus.Defend);
			// The + buttons appear only while points remain, and each click spends one point. With
			// 2 points, two clicks use them up and the buttons are gone on the next pass.
			if(characterStatus.StatusPoint > 0){
				if(GUI.Button (new Rect (200, 45,  30, 30),"+")){
					characterStatus.STR ++;
					characterStatus.StatusPoint --;
					characterStatus.UpdateCharacterStatus(RPCMode.AllBuffered);
				}
				if(GUI.Button (new Rect (200, 75,  30, 30),"+")){
					characterStatus.AGI ++;
					characterStatus.StatusPoint --;
					characterStatus.UpdateCharacterStatus(RPCMode.AllBuffered);
				}
				if(GUI.Button (new Rect (200, 105,  30, 30),"+")){
					characterStatus.INT ++;
					characterStatus.StatusPoint --;
					characterStatus.UpdateCharacterStatus(RPCMode.AllBuffered);
				}
				
			}
		GUI.EndGroup();
		// This button is drawn after EndGroup, so it uses screen coordinates. It sits 5 px left of
		// and 2 px above the box and is 10 px wider.
		if(GUI.Button (new Rect (Position.x - 5, Position.y - 2,  260, 40),"Status")){
			OnDraging();
		}
		}
	}
}
