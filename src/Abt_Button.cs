/*
 * Logs a message and loads the scene at build index 1 when clicked.
 */
using UnityEngine;

public class Abt_Button : MonoBehaviour {

	public void Click() {	
		Debug.Log("About");
		Application.LoadLevel (1);
}
}
