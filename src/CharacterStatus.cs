using UnityEngine;

/// <summary>
/// The character's attributes, with the starting values set in the inspector. Changes are sent to
/// every copy of this character through its network view.
/// </summary>
[RequireComponent(typeof(NetworkView))]
public class CharacterStatus : MonoBehaviour {

	public int STR = 5;
	public int AGI = 5;
	public int INT = 5;
	public int StatusPoint = 3;
	public int HP = 100;
	public int HPmax = 100;
	public int SP = 50;
	public int SPmax = 50;
	public int Damage = 10;
	public int Defend = 5;

	public void UpdateCharacterStatus(RPCMode mode){
		GetComponent<NetworkView>().RPC("ReceiveStatus", mode, STR, AGI, INT, StatusPoint);
	}

	[RPC]
	void ReceiveStatus(int str, int agi, int intelligence, int statusPoint){
		STR = str;
		AGI = agi;
		INT = intelligence;
		StatusPoint = statusPoint;
	}
}
