/*
 * Loads the scene at build index 5 when its click handler runs.
 */
using UnityEngine;

public class Catch_but : MonoBehaviour {
	public void On_Click(){
		Application.LoadLevel (5);
	}
}
