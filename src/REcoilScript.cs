using UnityEngine;

/// <summary>
/// Recoil of the gun it sits on. The rifles switch it on for 0.3 s per shot: while enabled it
/// kicks the gun back along its local z axis, and switched off it puts the gun back at rest.
/// </summary>
public class REcoilScript : MonoBehaviour {

	public float kickBack = 0.1f;
	public float kickSpeed = 1f;
	Vector3 rest;

	void Awake () {
		rest = transform.localPosition;
	}
	void Update () {
		transform.localPosition = Vector3.MoveTowards (transform.localPosition, rest - Vector3.forward * kickBack, kickSpeed * Time.deltaTime);
	}
	void OnDisable () {
		transform.localPosition = rest;
	}
}
