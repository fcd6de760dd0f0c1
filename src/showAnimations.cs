/*
 * Finds a named character at startup, starts its idle clip and records its position, then draws a
 * column of buttons that switch its animation or move it back there.
 */
using UnityEngine;

[System.Serializable]
public class showAnimations : MonoBehaviour 
{
	public GameObject character;
	public Vector3 initPos;
	
	public void Start()
	{
		character = GameObject.Find("zombieNudeBlood");
		character.animation.Play("idle");
		// Recorded once, after the lookup, so Reset Pos restores the starting position.
		initPos = character.transform.position;
	}
	
	public void OnGUI()
	{
		if ( GUI.Button (new Rect(10,10, 100, 30),"Idle"))
				character.animation.Play ("idleBite");
					
		if ( GUI.Button (new Rect(10,70, 100, 30),"idleSitShaking"))
				character.animation.Play ("idleSitShakin");
		
		if ( GUI.Button (new Rect(10,130, 100, 30),"Walk"))
				character.animation.Play ("walkHurry");
		
		if ( GUI.Button (new Rect(10,190, 100, 30),"WalkTwo"))
				character.animation.Play ("walkInjured");
		
		if ( GUI.Button (new Rect(10,240, 100, 30),"Walk Arms"))
				character.animation.Play ("walkArms");
		
		if ( GUI.Button (new Rect(10,290, 100, 30),"Grabing bite"))
				character.animation.Play ("bite");
		
		// Only position is restored; the current animation keeps playing.
		if ( GUI.Button (new Rect(10,340, 100, 30),"Reset Pos"))
				character.transform.position = initPos;
	}
}
