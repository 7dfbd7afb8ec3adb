/*
 * While space is held, fires a ball from one unit ahead of the camera along its view direction, at
 * most once per second.
 */
using UnityEngine;

public partial class BallGenerator : MonoBehaviour {
	public float force;
	public GameObject ballPrefab;
	public GameObject camera;
	float cdTime;

	public BallGenerator() {
		force = 1000.0f;
	}

	void Update(){
		cdTime -= Time.deltaTime;

		// cdTime starts at zero and goes negative on the first frame, so the first press fires at
		// once.
		if ( Input.GetKey("space") && cdTime < 0 ){
			cdTime = 1.0f;
			GameObject ball = Instantiate(ballPrefab);
			Vector3 direction = camera.transform.rotation * Vector3.forward;
			Vector3 position = camera.transform.position + direction;
			ball.transform.position = position;
			
			Rigidbody rb = ball.GetComponent<Rigidbody>();
			rb.AddForce(direction * force);
		}
	}
}
