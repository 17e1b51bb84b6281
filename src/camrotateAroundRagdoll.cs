using UnityEngine;

public class camrotateAroundRagdoll : MonoBehaviour
{
	public Transform target;
	public float speed = 30f;

	/// <summary>
	/// Turns the camera around the ragdoll, speed degrees per second of scaled time, once
	/// GamePlay2Bull enables it at a level's end.
	/// </summary>
	void Update()
	{
		transform.RotateAround(target.position, Vector3.up, speed * Time.deltaTime);
	}
}
