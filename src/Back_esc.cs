/*
 * Loads scene 0 whenever Escape is pressed, checked in OnGUI.
 */
using UnityEngine;

public class Back_esc : MonoBehaviour {
	void OnGUI(){
		if (Input.GetKeyDown(KeyCode.Escape)){
			Application.LoadLevel (0);
		}
	}
}
