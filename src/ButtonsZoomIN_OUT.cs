/*
 * Plays the ZoomOut or ZoomIn clip on this object's Animation component.
 */
using UnityEngine;

public class ButtonsZoomIN_OUT : MonoBehaviour 
{
	
	public void Out()
	{
	GetComponent<Animation> ().Play ("ZoomOut");
	}
	public void In()
	{
	GetComponent<Animation> ().Play ("ZoomIn");
	}

}
