/*
 * Empty MonoBehaviour component whose only member is a blank constructor.
 */
using UnityEngine;

public class ButtonManager : MonoBehaviour {

	public ButtonManager()
	{
		
	}	
}
