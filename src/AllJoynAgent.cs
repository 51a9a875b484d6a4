/*
 * Logs the AllJoyn library version and build info on Awake, and stops AllJoyn processing when the
 * application quits.
 */
using UnityEngine;
using AllJoynUnity;

public class AllJoynAgent : MonoBehaviour {
	void Awake() {
		Debug.Log ("AllJoyn Library version: " + AllJoyn.GetVersion ());
		Debug.Log ("AllJoyn Library buildInfo: " + AllJoyn.GetBuildInfo ());
	}

	void OnApplicationQuit() {
		AllJoyn.StopAllJoynProcessing ();
	}
}
