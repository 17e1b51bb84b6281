using UnityEngine;

public class CamSmoothFollowPlayer : MonoBehaviour
{
	public Transform player;
	public Vector3 offset = new Vector3(0f, 4f, -8f);
	public float smooth = 3f;

	/// <summary>
	/// Eases the camera toward its place behind the player, on scaled time, after the player has
	/// moved this frame. GamePlay2Bull disables it at a level's end.
	/// </summary>
	void LateUpdate()
	{
		transform.position = Vector3.Lerp(transform.position, player.position + offset, smooth * Time.deltaTime);
	}
}
