/*
 * Two click handlers: one logs and loads scene 0, the other loads scene 3.
 */
using UnityEngine;

public class Bak_Button : MonoBehaviour {
	public void B_Click() {
		Debug.Log("Back");
		Application.LoadLevel(0);
	}
	public void On_Click(){
		Application.LoadLevel (3);
	}
}
