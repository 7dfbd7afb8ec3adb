/*
 * Wires a camera and a character to their scripts, runs Start once, then treats each command-line
 * argument as one frame: it fills Input, runs every Update and prints the camera's position and
 * view direction.
 */
using System.Reflection;
using UnityEngine;

GameObject cam = new GameObject();
GameObject character = new GameObject();
character.AddComponent<Animator>();
BallGenerator balls = cam.AddComponent<BallGenerator>();
balls.camera = cam;
balls.ballPrefab = new GameObject();
balls.ballPrefab.AddComponent<Rigidbody>();
MonoBehaviour[] scripts = { cam.AddComponent<FreeCamera>(), balls, character.AddComponent<CharacterControl>() };
Call("Start");
foreach (string frame in args) {
	Input.values.Clear();
	foreach (string part in frame.Split(',', StringSplitOptions.RemoveEmptyEntries)) {
		string[] pair = part.Split('=');
		// A bare name counts as 1, so "x=0.5,y" sets x to 0.5 and y to 1.
		Input.values[pair[0]] = pair.Length > 1 ? float.Parse(pair[1]) : 1;
	}
	Call("Update");
	Console.WriteLine($"camera {cam.transform.position:F2} looks {cam.transform.rotation * Vector3.forward:F2}");
}

// Finds only non-public instance methods, calling them in the order of scripts; a script without
// the method is skipped.
void Call(string name) {
	foreach (MonoBehaviour script in scripts)
		script.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(script, null);
}
