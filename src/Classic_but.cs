/*
 * Loads the scene at build index 4 when its click handler runs.
 */
using UnityEngine;

public class Classic_but : MonoBehaviour {
	public void On_Click(){
		Application.LoadLevel (4);
		}
}
