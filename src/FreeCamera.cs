using UnityEngine;



// This is just a dumb-stupid grabage free camera class //


public partial class FreeCamera : MonoBehaviour {
	public float moveSpeed;

	public FreeCamera(){
		moveSpeed = 5.0f;
	}


	
	// Update is called once per frame
	void Update () {
	//Uuse WASD to move camera amd mouse for look arounds//
	
		float dt = Time.deltaTime;
		Vector3 direction = new Vector3(0.0f, 0.0f, 0.0f);

		if ( Input.GetAxis("Horizontal") < 0 ){
			direction += new Vector3(-1, 0, 0);

		} else if ( Input.GetAxis("Horizontal") > 0 ){
			direction += new Vector3(1, 0, 0);
		}
		
		if ( Input.GetAxis("Vertical") > 0 ){
			direction += new Vector3(0, 0, 1);
			
		} else if ( Input.GetAxis("Vertical") < 0 ){
			direction += new Vector3(0, 0, -1);
		}

		// Normalizing keeps diagonal moves at moveSpeed, not about 1.41 times faster; a zero
		// vector stays zero.
		direction.Normalize();

		transform.Translate(direction * dt * moveSpeed);

		float lookspeed = 2.0f;

		// Yaw turns about world up so the camera never rolls; pitch then uses the camera's current
		// right axis.
		transform.RotateAround(Vector3.up, dt * Input.GetAxis("Mouse X") * lookspeed);
		Vector3 right = transform.rotation * Vector3.right;
		transform.RotateAround(right, -dt * Input.GetAxis("Mouse Y") * lookspeed);
	}
}
