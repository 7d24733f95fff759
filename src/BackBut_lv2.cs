/*
 * Loads the scene at build index 0 when its click handler runs.
 */
using UnityEngine;

public class BackBut_lv2 : MonoBehaviour {

	public void On_Click(){
		Application.LoadLevel (0);
	}
}
