using UnityEngine;

/// <summary>
/// Sits on the fired projectile. When the projectile touches an animal body (a collider tagged
/// Bird1Body to Bird10Body) it raises BloodInstantiate, which shoot turns into blood and clears.
/// </summary>
public class Movement : MonoBehaviour {

	public static bool BloodInstantiate;

	void OnCollisionEnter (Collision col) {
		for (int i = 1; i <= 10; i++) {
			if (col.collider.tag == "Bird" + i + "Body") {
				BloodInstantiate = true;
			}
		}
	}
}
