/*
 * Loads scene 0 whenever Escape is pressed, checked in OnGUI.
 */
using UnityEngine;

public class Esc_Mode_Slct : MonoBehaviour {
	void OnGUI(){
		if (Input.GetKeyDown (KeyCode.Escape)) {
			Application.LoadLevel (0);
		}
	}
}
