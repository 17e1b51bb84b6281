/*
 * Switches the Animator between the HumanoidRun and HumanoidIdle states from key 1 or joystick
 * callbacks, and also returns to idle when key 2 is released. Start overwrites anim with this
 * object's own Animator.
 */
using UnityEngine;

public class MainPlayerHumainControl : MonoBehaviour
{
	public Animator anim;

	public GameObject HumainJoyStick;

	void Start()
	{
		anim = GetComponent<Animator>();		
	}

	void Update()
	{
		if(Input.GetKeyDown("1"))
		{ 
			anim.Play("HumanoidRun",-1,20f);  
		}
		if(Input.GetKeyUp("1"))
		{
			anim.Play("HumanoidIdle",-1,20f); 
		} 
		if (Input.GetKeyUp("2")) 
		{
			anim.Play("HumanoidIdle",-1,20f); 
		}
	}
	
	public void JoyStickPressedUP()
	{
		anim.Play("HumanoidRun",-1,20f); 
	}

	public void JoyStickPressedEnd()
	{
		anim.Play("HumanoidIdle",-1,20f); 
	}
}
