/*
 * Sends an AI agent between randomly chosen running points from Refrences by writing the chosen
 * point into the RAIN working-memory item "TargetRun". Once the agent comes within 5 units of that
 * point, it picks another one. Every frame, the working-memory bool "run" selects the run or walk
 * animator controller.
 */
using UnityEngine;
using RAIN.Action;
using RAIN.Core;
using RAIN.Representation;
using RAIN.Memory;
using RAIN.Animation;

public class RandomTargetSelection : MonoBehaviour
{
	public bool CheckPath;
	AIRig ai;
	int RandomNumber;
	Refrences Data;

	//needed for second trigger to stop this trigger from run.
	[HideInInspector] public bool DontRunChildTrigger;

	public Animator animator;  
	public RuntimeAnimatorController animatorcontrollerRun;
	public RuntimeAnimatorController animatorcontrollerwalk;
	
	void Awake(){
		Data = Object.FindObjectOfType<Refrences>();
		ai = gameObject.GetComponentInChildren<AIRig>();
	}
	void Start()
	{
		GenerateRandomNumber();
	}

	void Update()
	{  
		if (ai.AI.WorkingMemory.GetItem<bool>("run") == true)  
		{	
			Debug.Log("run=true"); 
			animator.runtimeAnimatorController = animatorcontrollerRun;

		}
		else
		{
 
			Debug.Log("run=false");
			animator.runtimeAnimatorController = animatorcontrollerwalk;

		}

	} 
 
	void LateUpdate(){ 
 
		if(Vector3.Distance(transform.position,Data.RunningPoints[RandomNumber].transform.position) < 5f){
			GenerateRandomNumber();
		}
		
	}

	public void GenerateRandomNumber(){
		// Random.Range with int arguments excludes the maximum, so the index lies between 0 and
		// Length - 1. For example, 4 points give 0, 1, 2 or 3, and the same point can be picked
		// again.
		RandomNumber = Random.Range(0,Data.RunningPoints.Length);
		if(ai){
			ai.AI.WorkingMemory.SetItem<GameObject>("TargetRun",Data.RunningPoints[RandomNumber]);
		}
	}
	
	void OnTriggerEnter(Collider Collide){
		if(Collide.CompareTag("Player")){
			DontRunChildTrigger = true;
		}
	}
	void OnTriggerExit(Collider Collide){
		if(Collide.CompareTag("Player")){
			DontRunChildTrigger = false;
		}
	}
}
