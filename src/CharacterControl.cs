using UnityEngine;

public partial class CharacterControl : MonoBehaviour {
	Animator animator;

	void Start() {
		animator = GetComponent<Animator>();
	}
	
	// Update is called once per frame
	void Update () {
		// Vertical axis is smoothed between -1 and 1, so the animator blends walking gradually.
		animator.SetFloat("forward", Input.GetAxis("Vertical"));
		
		
	}
}
