/*
 * Spawns one random zombie prefab per fixed step while fewer than 30 objects tagged Zombie exist,
 * placing it 40 to 60 units ahead of and up to 30 units beside the main camera.
 */
using UnityEngine;

public class ZombieSpawner: MonoBehaviour {

	public GameObject[] zombies;
	public Transform player;

	// Use this for initialization
	void Start () {
		this.player = Camera.main.transform;
	}
	
	void FixedUpdate () {
		if (GameObject.FindGameObjectsWithTag ("Zombie").Length < 30) {
			GameObject zombie = Instantiate (zombies [Random.Range (0, zombies.Length)], player.position + player.forward * Random.Range (40.0f, 60.0f) + player.right * Random.Range (-30.0f, 30.0f), Quaternion.Euler (0, Random.Range (0, 360), 0));
			// Sets the height to one unit below the camera, cancelling any vertical offset from a
			// tilted forward vector.
			zombie.transform.position = new Vector3 (zombie.transform.position.x, player.position.y - 1, zombie.transform.position.z);
		}
	}
}
