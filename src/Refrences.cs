/*
 * Gathers waypoint objects into arrays that other components read at runtime. In Awake it copies
 * the children of three parent transforms, detaches them and stores the object tagged Player.
 * RandomTargetSelection reads RunningPoints from Start onward, after every Awake in the scene has
 * run.
 */
using UnityEngine;
using RAIN.Navigation.Graph;
using RAIN.Core;

public class Refrences : MonoBehaviour
{ 
	[HideInInspector]public GameObject Player;

	public Transform RunningPointsParent;
	public Transform AnimalRunningPointsParent;
	public Transform JetSkiMovePointsParent;
    
	[HideInInspector]public GameObject[] RunningPoints;
	[HideInInspector]public GameObject[] AnimalRunningPoints;
	public GameObject[] JetSkiMovePoints;
	void Awake(){

		Player = GameObject.FindGameObjectWithTag("Player");
		RunningPoints = new GameObject[RunningPointsParent.childCount];
		
		// Children must be copied before DetachChildren, because detaching sets childCount to 0
		// and leaves the points as root objects.
		for (int i = 0; i < RunningPointsParent.childCount; i++)
		{
			RunningPoints[i] = RunningPointsParent.GetChild(i).gameObject;
		}
		RunningPointsParent.DetachChildren();


		AnimalRunningPoints = new GameObject[AnimalRunningPointsParent.childCount];
		for (int i = 0; i < AnimalRunningPointsParent.childCount; i++)
		{
			AnimalRunningPoints[i] = AnimalRunningPointsParent.GetChild(i).gameObject;
		}
		AnimalRunningPointsParent.DetachChildren();

		JetSkiMovePoints = new GameObject[JetSkiMovePointsParent.childCount];
		for (int i = 0; i < JetSkiMovePointsParent.childCount; i++)
		{
			JetSkiMovePoints[i] = JetSkiMovePointsParent.GetChild(i).gameObject;
		}
		JetSkiMovePointsParent.DetachChildren();

	}
 
	void Update(){

	}
	private void OnDrawGizmos() {

		
	}
}
