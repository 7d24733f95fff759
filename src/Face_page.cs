/*
 * Opens a fixed web page in the system browser when clicked.
 */
using UnityEngine;

public class Face_page : MonoBehaviour {
	public	void On_Click(){
		Application.OpenURL ("https://web.facebook.com/example-studio/");
	}
}
