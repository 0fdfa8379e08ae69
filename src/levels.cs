/*
 * Sets up a shooting-style level from two saved choices and then watches for the level to be
 * finished. Start reads the "Beer" key to pick one of six prefab sets, a gravity value and a print
 * tag, and the "levelnumb" key to pick how many targets from that set to spawn. It also writes
 * that count into the static Deer and resets the static counter and shownow. Update redraws Deer
 * on a UI Text, returns to scene 0 on Escape, and waits until counter equals the current level's
 * target count. It then waits 2.5 seconds, requests one ad, saves the next level and unlock keys,
 * and shows the Next object; level 5 loads scene 0 instead.
 */
using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// A MonoBehaviour, so Unity calls Start once before the first Update. Both methods read
/// PlayerPrefs directly, so the saved "Beer" and "levelnumb" values must be written before this
/// scene loads.
/// </summary>
public class levels : MonoBehaviour {

	/// <summary>
	/// Static, so every instance shares one value, reachable as levels.Deer. Start sets it to the
	/// spawn count for the chosen level (3, 4, 6, 8 or 10), and Update prints it every frame. If
	/// "Beer" or "levelnumb" matches no branch, Start never assigns it, and it keeps whatever value
	/// it last held.
	/// </summary>
	public static int Deer;
	/// <summary>
	/// Ten prefabs used only when "Beer" is 2. They are spawned in index order, so level n uses the
	/// first 3, 4, 6, 8 or 10 of them. Every slot a level reaches must be assigned in the
	/// Inspector, or Instantiate throws for that slot.
	/// </summary>
	public GameObject prefab;
	public GameObject prefab1;
	public GameObject prefab2; 
	public GameObject prefab3;
	public GameObject prefab4;
	public GameObject prefab5;
	public GameObject prefab6;
	public GameObject prefab7;
	public GameObject prefab8;
	public GameObject prefab9;
	/// <summary>
	/// Ten prefabs used only when "Beer" is 1. They share one set of ten spawn positions with the
	/// Cprefab and Oprefab groups.
	/// </summary>
	public GameObject Eprefab;
	public GameObject Eprefab1;
	public GameObject Eprefab2; 
	public GameObject Eprefab3;
	public GameObject Eprefab4;
	public GameObject Eprefab5;
	public GameObject Eprefab6;
	public GameObject Eprefab7;
	public GameObject Eprefab8;
	public GameObject Eprefab9;
	
	/// <summary>
	/// Prefab group for "Beer" 4. It uses the same positions and rotations as the Eprefab group.
	/// </summary>
	public GameObject Cprefab;
	public GameObject Cprefab1;
	public GameObject Cprefab2; 
	public GameObject Cprefab3;
	public GameObject Cprefab4;
	public GameObject Cprefab5;
	public GameObject Cprefab6;
	public GameObject Cprefab7;
	public GameObject Cprefab8;
	public GameObject Cprefab9;
	
	/// <summary>
	/// Prefab group for "Beer" 5. It also uses the Eprefab positions and rotations.
	/// </summary>
	public GameObject Oprefab;
	public GameObject Oprefab1;
	public GameObject Oprefab2; 
	public GameObject Oprefab3;
	public GameObject Oprefab4;
	public GameObject Oprefab5;
	public GameObject Oprefab6;
	public GameObject Oprefab7;
	public GameObject Oprefab8;
	public GameObject Oprefab9;
	
	
	/// <summary>
	/// Prefab group for "Beer" 3. It shares positions with the prefab group except for index 7,
	/// which is placed at a different height and rotation.
	/// </summary>
	public GameObject Sprefab;
	public GameObject Sprefab1;
	public GameObject Sprefab2; 
	public GameObject Sprefab3;
	public GameObject Sprefab4;
	public GameObject Sprefab5;
	public GameObject Sprefab6;
	public GameObject Sprefab7;
	public GameObject Sprefab8;
	public GameObject Sprefab9;
	
	
	/// <summary>
	/// Prefab group for "Beer" 6. Its positions match the Sprefab group exactly, including index 7.
	/// </summary>
	public GameObject SEprefab;
	public GameObject SEprefab1;
	public GameObject SEprefab2; 
	public GameObject SEprefab3;
	public GameObject SEprefab4;
	public GameObject SEprefab5;
	public GameObject SEprefab6;
	public GameObject SEprefab7;
	public GameObject SEprefab8;
	public GameObject SEprefab9;
	/// <summary>
	/// Wrong1 and Wrong2 are spawned in every matching branch at the same two fixed positions. They
	/// are never counted in Deer.
	/// </summary>
	public GameObject Wrong1;
	public GameObject Wrong2;
	
	/// <summary>
	/// UI Text that Update overwrites every frame with the zero-padded Deer value. It must be
	/// assigned, or Update throws on its first frame.
	/// </summary>
	public Text DeerLeft;
	/// <summary>
	/// Object hidden by Start and re-enabled by Update once a level 1 to 4 is completed. It must be
	/// assigned, because Start calls SetActive on it unconditionally.
	/// </summary>
	public GameObject Next;
	/// <summary>
	/// Static completion counter, reset to 0 in Start. Update compares it for exact equality with
	/// each level's target count, so a value that skips past the target never triggers completion.
	/// </summary>
	public static int counter=0;
	/// <summary>
	/// Static guard that limits the ad request to one per Start. Update sets it to true after the
	/// first request.
	/// </summary>
	public static bool shownow=false;
	/// <summary>
	/// Per-instance seconds accumulator. It starts at 0 for each new instance and grows only while
	/// counter equals the target. It is never reset in this class, so the 2.5 second delay runs
	/// once per instance.
	/// </summary>
	float Timer=0;
	/// <summary>
	/// Runs the six "Beer" checks in sequence as separate ifs. At most one can match, because each
	/// compares the same saved value to a different constant. Inside the matching block, a chain of
	/// "levelnumb" checks spawns two fixed objects plus Deer target prefabs. GetInt returns 0 for a
	/// missing key, so with no saved "Beer" nothing is spawned and gravity is left as it was.
	/// </summary>
	void Start () {
		
			// The statics are reset here, before any spawning, because they outlive the previous
			// scene. Without this, a finished run would leave shownow true and counter at its old
			// target, and the next level would complete or skip its ad at once.
			shownow=false;
		Next.SetActive (false);
		counter=0;
		// Modes 1, 4 and 5 set gravity to -6 on Y and use the spread-out position set, with X from
		// about 326 to 373 and heights up to about 16. Physics.gravity is global, so the value
		// stays in force for every Rigidbody until something else assigns it.
		if (PlayerPrefs.GetInt ("Beer") == 1) {
			Physics.gravity = new Vector3 (0, -6, 0);
			print ("Beer");
			// Each level adds targets on top of the previous level's: level 1 spawns indices 0-2,
			// level 2 adds 3, level 3 adds 4-5, level 4 adds 6-7, and level 5 adds 8-9.
			if (PlayerPrefs.GetInt ("levelnumb") == 1) {
				// The spawn count for this level is also the value Update waits for counter to
				// reach. For level 1 that is 3, matching the three Eprefab instances below.
				Deer = 3;
				// The clone returned by Instantiate is discarded here and in every later call, so
				// this class keeps no reference to anything it spawns.
				Instantiate (Wrong1, new Vector3 (359.026f, 0.52f, 619.52f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Wrong2, new Vector3 (360.156f, 0.06f, 624.042f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Eprefab, new Vector3 (351.546f, 1.8f, 606.52f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Eprefab1, new Vector3 (333.527f, 1.8f, 606.521f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Eprefab2, new Vector3 (336.77f, 0.03f, 617.136f), Quaternion.Euler (0f, 0f, 0f));
			} else if (PlayerPrefs.GetInt ("levelnumb") == 2) {
				Deer = 4;
				Instantiate (Wrong1, new Vector3 (359.026f, 0.52f, 619.52f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Wrong2, new Vector3 (360.156f, 0.06f, 624.042f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Eprefab, new Vector3 (351.546f, 1.8f, 606.52f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Eprefab1, new Vector3 (333.527f, 1.8f, 606.521f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Eprefab2, new Vector3 (336.77f, 0.03f, 617.136f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Eprefab3, new Vector3 (340.995f, 1.21f, 626.142f), Quaternion.Euler (0f, 0f, 0f));

			} else if (PlayerPrefs.GetInt ("levelnumb") == 3) {
				Deer = 6;
				Instantiate (Wrong1, new Vector3 (359.026f, 0.52f, 619.52f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Wrong2, new Vector3 (360.156f, 0.06f, 624.042f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Eprefab, new Vector3 (351.546f, 1.8f, 606.52f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Eprefab1, new Vector3 (333.527f, 1.8f, 606.521f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Eprefab2, new Vector3 (336.77f, 0.03f, 617.136f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Eprefab3, new Vector3 (340.995f, 1.21f, 626.142f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Eprefab4, new Vector3 (326.312f, 4f, 603.48f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Eprefab5, new Vector3 (373.481f, 12.21f, 601.198f), Quaternion.Euler (0f, 0f, 0f));

			} else if (PlayerPrefs.GetInt ("levelnumb") == 4) {
				Deer = 8;
				Instantiate (Wrong1, new Vector3 (359.026f, 0.52f, 619.52f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Wrong2, new Vector3 (360.156f, 0.06f, 624.042f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Eprefab, new Vector3 (351.546f, 1.8f, 606.52f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Eprefab1, new Vector3 (333.527f, 1.8f, 606.521f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Eprefab2, new Vector3 (336.77f, 0.03f, 617.136f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Eprefab3, new Vector3 (340.995f, 1.21f, 626.142f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Eprefab4, new Vector3 (326.312f, 4f, 603.48f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Eprefab5, new Vector3 (373.481f, 12.21f, 601.198f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Eprefab6, new Vector3 (359.516f, 5.7f, 598.36f), Quaternion.Euler (0f, 0f, 0f));
				// From index 7 on, this layout uses Euler angles close to a 190-degree turn about
				// Y, with only a tiny tilt on X and Z. Index 9 uses 189 degrees.
				Instantiate (Eprefab7, new Vector3 (338.744f, 3.85f, 645.246f), Quaternion.Euler (359.98f, 190, 359.99f));
			
			} else if (PlayerPrefs.GetInt ("levelnumb") == 5) {
				Deer = 10;
				Instantiate (Wrong1, new Vector3 (359.026f, 0.52f, 619.52f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Wrong2, new Vector3 (360.156f, 0.06f, 624.042f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Eprefab, new Vector3 (351.546f, 1.8f, 606.52f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Eprefab1, new Vector3 (333.527f, 1.8f, 606.521f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Eprefab2, new Vector3 (336.77f, 0.03f, 617.136f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Eprefab3, new Vector3 (340.995f, 1.21f, 626.142f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Eprefab4, new Vector3 (326.312f, 4f, 603.48f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Eprefab5, new Vector3 (373.481f, 12.21f, 601.198f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Eprefab6, new Vector3 (359.516f, 5.7f, 598.36f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Eprefab7, new Vector3 (338.744f, 3.85f, 645.246f), Quaternion.Euler (359.98f, 190, 359.99f));
				Instantiate (Eprefab8, new Vector3 (343.049f, 9.96f, 639.69f), Quaternion.Euler (359.98f, 190, 359.99f));
				Instantiate (Eprefab9, new Vector3 (366.72f, 16.076f, 652.8469f), Quaternion.Euler (359.98f, 189, 359.99f));
			}
		}
		// Modes 2, 3 and 6 set gravity to -0.5 on Y, a twelfth of the -6 used by modes 1, 4 and 5.
		// They use a tighter position set, with X from about 352.9 to 357.9 and Y near zero.
		if (PlayerPrefs.GetInt ("Beer") == 2) {
			print ("Wolf");
			Physics.gravity = new Vector3 (0, -.5f, 0);
			// In this mode, Wrong1 and Wrong2 are spawned before Deer is set at level 1. The order
			// makes no difference, because Instantiate does not read Deer.
			if (PlayerPrefs.GetInt ("levelnumb") == 1) {
				Instantiate (Wrong1, new Vector3 (359.026f, 0.52f, 619.52f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Wrong2, new Vector3 (360.156f, 0.06f, 624.042f), Quaternion.Euler (0f, 0f, 0f));
				Deer = 3;
				Instantiate (prefab, new Vector3 (357.536f, -0.199f, 620.905f), Quaternion.Euler (0, 0, 0));
				Instantiate (prefab1, new Vector3 (356.957f, -0.19f, 621.021f), Quaternion.Euler (0, 100, 0));
				Instantiate (prefab2, new Vector3 (357.449f, -0.004f, 622.5776f), Quaternion.Euler (0, 90, 0));
			} else if (PlayerPrefs.GetInt ("levelnumb") == 2) {
				Instantiate (Wrong1, new Vector3 (359.026f, 0.52f, 619.52f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Wrong2, new Vector3 (360.156f, 0.06f, 624.042f), Quaternion.Euler (0f, 0f, 0f));
				Deer = 4;
				Instantiate (prefab, new Vector3 (357.536f, -0.199f, 620.905f), Quaternion.Euler (0, 0, 0));
				Instantiate (prefab1, new Vector3 (356.957f, -0.19f, 621.021f), Quaternion.Euler (0, 100, 0));
				Instantiate (prefab2, new Vector3 (357.449f, -0.004f, 622.5776f), Quaternion.Euler (0, 90, 0));
				// Indices 3 to 8 of this layout carry a small roll of about -1.5 degrees on Z,
				// mixed with a Y of either 0 or 90.
				Instantiate (prefab3, new Vector3 (356.375f, -0.199f, 621.632f), Quaternion.Euler (0.00018f, 0, -1.5258f));
			} else if (PlayerPrefs.GetInt ("levelnumb") == 3) {
				Deer = 6;
				Instantiate (Wrong1, new Vector3 (359.026f, 0.52f, 619.52f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Wrong2, new Vector3 (360.156f, 0.06f, 624.042f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (prefab, new Vector3 (357.536f, -0.199f, 620.905f), Quaternion.Euler (0, 0, 0));
				Instantiate (prefab1, new Vector3 (356.957f, -0.19f, 621.021f), Quaternion.Euler (0, 100, 0));
				Instantiate (prefab2, new Vector3 (357.449f, -0.004f, 622.5776f), Quaternion.Euler (0, 90, 0));
				Instantiate (prefab3, new Vector3 (356.375f, -0.199f, 621.632f), Quaternion.Euler (0.00018f, 0, -1.5258f));
				Instantiate (prefab4, new Vector3 (355.972f, -0.2319f, 622.846f), Quaternion.Euler (0.00018f, 90, -1.5258f));
				Instantiate (prefab5, new Vector3 (355.221f, -0.036f, 619.998f), Quaternion.Euler (0.00018f, 0, -1.5258f));

			} else if (PlayerPrefs.GetInt ("levelnumb") == 4) {
				Deer = 8;
				Instantiate (Wrong1, new Vector3 (359.026f, 0.52f, 619.52f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Wrong2, new Vector3 (360.156f, 0.06f, 624.042f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (prefab, new Vector3 (357.536f, -0.199f, 620.905f), Quaternion.Euler (0, 0, 0));
				Instantiate (prefab1, new Vector3 (356.957f, -0.19f, 621.021f), Quaternion.Euler (0, 100, 0));
				Instantiate (prefab2, new Vector3 (357.449f, -0.004f, 622.5776f), Quaternion.Euler (0, 90, 0));
				Instantiate (prefab3, new Vector3 (356.375f, -0.199f, 621.632f), Quaternion.Euler (0.00018f, 0, -1.5258f));
				Instantiate (prefab4, new Vector3 (355.972f, -0.2319f, 622.846f), Quaternion.Euler (0.00018f, 90, -1.5258f));
				Instantiate (prefab5, new Vector3 (355.221f, -0.036f, 619.998f), Quaternion.Euler (0.00018f, 0, -1.5258f));
				Instantiate (prefab6, new Vector3 (357.846f, -0.213f, 620.821f), Quaternion.Euler (0.00018f, 90, -1.5258f));
				// Index 7 of the prefab group sits lower and has a different rotation from index 7
				// of the Sprefab and SEprefab groups. Editing one group's positions does not
				// change the others.
				Instantiate (prefab7, new Vector3 (357.564f, -0.1962409f, 623.746f), Quaternion.Euler (3.180018f, 90, 358.5258f));

			} else if (PlayerPrefs.GetInt ("levelnumb") == 5) {
				Deer = 10;
				Instantiate (Wrong1, new Vector3 (359.026f, 0.52f, 619.52f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Wrong2, new Vector3 (360.156f, 0.06f, 624.042f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (prefab, new Vector3 (357.536f, -0.199f, 620.905f), Quaternion.Euler (0, 0, 0));
				Instantiate (prefab1, new Vector3 (356.957f, -0.19f, 621.021f), Quaternion.Euler (0, 100, 0));
				Instantiate (prefab2, new Vector3 (357.449f, -0.004f, 622.5776f), Quaternion.Euler (0, 90, 0));
				Instantiate (prefab3, new Vector3 (356.375f, -0.199f, 621.632f), Quaternion.Euler (0.00018f, 0, -1.5258f));
				Instantiate (prefab4, new Vector3 (355.972f, -0.2319f, 622.846f), Quaternion.Euler (0.00018f, 90, -1.5258f));
				Instantiate (prefab5, new Vector3 (355.221f, -0.036f, 619.998f), Quaternion.Euler (0.00018f, 0, -1.5258f));
				Instantiate (prefab6, new Vector3 (357.846f, -0.213f, 620.821f), Quaternion.Euler (0.00018f, 90, -1.5258f));
				Instantiate (prefab7, new Vector3 (357.564f, -0.1962409f, 623.746f), Quaternion.Euler (3.180018f, 90, 358.5258f));
				Instantiate (prefab8, new Vector3 (354.949f, .0796f, 618.63f), Quaternion.Euler (0.00018f, 0, -1.5258f));
				Instantiate (prefab9, new Vector3 (352.89f, -.03f, 621.513f), Quaternion.Euler (0.00035f, 0f, 0f));

			}
		

			
		}
		
		// Mode 3 has no print call. Otherwise its gravity and positions match mode 2, apart from
		// index 7.
		if (PlayerPrefs.GetInt ("Beer") == 3) {
			
			Physics.gravity = new Vector3 (0, -.5f, 0);
			if (PlayerPrefs.GetInt ("levelnumb") == 1) {
				Instantiate (Wrong1, new Vector3 (359.026f, 0.52f, 619.52f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Wrong2, new Vector3 (360.156f, 0.06f, 624.042f), Quaternion.Euler (0f, 0f, 0f));
				Deer = 3;
				Instantiate (Sprefab, new Vector3 (357.536f, -0.199f, 620.905f), Quaternion.Euler (0, 0, 0));
				Instantiate (Sprefab1, new Vector3 (356.957f, -0.19f, 621.021f), Quaternion.Euler (0, 100, 0));
				Instantiate (Sprefab2, new Vector3 (357.449f, -0.004f, 622.5776f), Quaternion.Euler (0, 90, 0));
			} else if (PlayerPrefs.GetInt ("levelnumb") == 2) {
				Deer = 4;
				Instantiate (Wrong1, new Vector3 (359.026f, 0.52f, 619.52f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Wrong2, new Vector3 (360.156f, 0.06f, 624.042f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Sprefab, new Vector3 (357.536f, -0.199f, 620.905f), Quaternion.Euler (0, 0, 0));
				Instantiate (Sprefab1, new Vector3 (356.957f, -0.19f, 621.021f), Quaternion.Euler (0, 100, 0));
				Instantiate (Sprefab2, new Vector3 (357.449f, -0.004f, 622.5776f), Quaternion.Euler (0, 90, 0));
				Instantiate (Sprefab3, new Vector3 (356.375f, -0.199f, 621.632f), Quaternion.Euler (0.00018f, 0, -1.5258f));
			} else if (PlayerPrefs.GetInt ("levelnumb") == 3) {
				Deer = 6;
				Instantiate (Wrong1, new Vector3 (359.026f, 0.52f, 619.52f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Wrong2, new Vector3 (360.156f, 0.06f, 624.042f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Sprefab, new Vector3 (357.536f, -0.199f, 620.905f), Quaternion.Euler (0, 0, 0));
				Instantiate (Sprefab1, new Vector3 (356.957f, -0.19f, 621.021f), Quaternion.Euler (0, 100, 0));
				Instantiate (Sprefab2, new Vector3 (357.449f, -0.004f, 622.5776f), Quaternion.Euler (0, 90, 0));
				Instantiate (Sprefab3, new Vector3 (356.375f, -0.199f, 621.632f), Quaternion.Euler (0.00018f, 0, -1.5258f));
				Instantiate (Sprefab4, new Vector3 (355.972f, -0.2319f, 622.846f), Quaternion.Euler (0.00018f, 90, -1.5258f));
				Instantiate (Sprefab5, new Vector3 (355.221f, -0.036f, 619.998f), Quaternion.Euler (0.00018f, 0, -1.5258f));

			} else if (PlayerPrefs.GetInt ("levelnumb") == 4) {
				Deer = 8;
				Instantiate (Wrong1, new Vector3 (359.026f, 0.52f, 619.52f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Wrong2, new Vector3 (360.156f, 0.06f, 624.042f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Sprefab, new Vector3 (357.536f, -0.199f, 620.905f), Quaternion.Euler (0, 0, 0));
				Instantiate (Sprefab1, new Vector3 (356.957f, -0.19f, 621.021f), Quaternion.Euler (0, 100, 0));
				Instantiate (Sprefab2, new Vector3 (357.449f, -0.004f, 622.5776f), Quaternion.Euler (0, 90, 0));
				Instantiate (Sprefab3, new Vector3 (356.375f, -0.199f, 621.632f), Quaternion.Euler (0.00018f, 0, -1.5258f));
				Instantiate (Sprefab4, new Vector3 (355.972f, -0.2319f, 622.846f), Quaternion.Euler (0.00018f, 90, -1.5258f));
				Instantiate (Sprefab5, new Vector3 (355.221f, -0.036f, 619.998f), Quaternion.Euler (0.00018f, 0, -1.5258f));
				Instantiate (Sprefab6, new Vector3 (357.846f, -0.213f, 620.821f), Quaternion.Euler (0.00018f, 90, -1.5258f));
				// Sprefab7 sits at Y -0.026, Z 624.086 and uses the same rotation as indices 4 and
				// 6.
				Instantiate (Sprefab7, new Vector3 (357.564f, -.026f, 624.086f), Quaternion.Euler (0.00018f, 90, -1.5258f));
			} else if (PlayerPrefs.GetInt ("levelnumb") == 5) {
				Deer = 10;
				Instantiate (Wrong1, new Vector3 (359.026f, 0.52f, 619.52f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Wrong2, new Vector3 (360.156f, 0.06f, 624.042f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Sprefab, new Vector3 (357.536f, -0.199f, 620.905f), Quaternion.Euler (0, 0, 0));
				Instantiate (Sprefab1, new Vector3 (356.957f, -0.19f, 621.021f), Quaternion.Euler (0, 100, 0));
				Instantiate (Sprefab2, new Vector3 (357.449f, -0.004f, 622.5776f), Quaternion.Euler (0, 90, 0));
				Instantiate (Sprefab3, new Vector3 (356.375f, -0.199f, 621.632f), Quaternion.Euler (0.00018f, 0, -1.5258f));
				Instantiate (Sprefab4, new Vector3 (355.972f, -0.2319f, 622.846f), Quaternion.Euler (0.00018f, 90, -1.5258f));
				Instantiate (Sprefab5, new Vector3 (355.221f, -0.036f, 619.998f), Quaternion.Euler (0.00018f, 0, -1.5258f));
				Instantiate (Sprefab6, new Vector3 (357.846f, -0.213f, 620.821f), Quaternion.Euler (0.00018f, 90, -1.5258f));
				Instantiate (Sprefab7, new Vector3 (357.564f, -.026f, 624.086f), Quaternion.Euler (0.00018f, 90, -1.5258f));
				Instantiate (Sprefab8, new Vector3 (354.949f, .0796f, 618.63f), Quaternion.Euler (0.00018f, 0, -1.5258f));
				Instantiate (Sprefab9, new Vector3 (352.89f, -.03f, 621.513f), Quaternion.Euler (0.00035f, 0f, 0f));
			}


		}
		// Mode 4 has the same gravity, print tag and positions as mode 1; only the spawned Cprefab
		// objects differ.
		if (PlayerPrefs.GetInt ("Beer") == 4) {
			
			Physics.gravity = new Vector3 (0, -6, 0);
			print ("Beer");
			if (PlayerPrefs.GetInt ("levelnumb") == 1) {
				Deer = 3;
				Instantiate (Wrong1, new Vector3 (359.026f, 0.52f, 619.52f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Wrong2, new Vector3 (360.156f, 0.06f, 624.042f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Cprefab, new Vector3 (351.546f, 1.8f, 606.52f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Cprefab1, new Vector3 (333.527f, 1.8f, 606.521f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Cprefab2, new Vector3 (336.77f, 0.03f, 617.136f), Quaternion.Euler (0f, 0f, 0f));
			} else if (PlayerPrefs.GetInt ("levelnumb") == 2) {
				Deer = 4;
				Instantiate (Wrong1, new Vector3 (359.026f, 0.52f, 619.52f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Wrong2, new Vector3 (360.156f, 0.06f, 624.042f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Cprefab, new Vector3 (351.546f, 1.8f, 606.52f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Cprefab1, new Vector3 (333.527f, 1.8f, 606.521f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Cprefab2, new Vector3 (336.77f, 0.03f, 617.136f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Cprefab3, new Vector3 (340.995f, 1.21f, 626.142f), Quaternion.Euler (0f, 0f, 0f));
				
			} else if (PlayerPrefs.GetInt ("levelnumb") == 3) {
				Deer = 6;
				Instantiate (Wrong1, new Vector3 (359.026f, 0.52f, 619.52f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Wrong2, new Vector3 (360.156f, 0.06f, 624.042f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Cprefab, new Vector3 (351.546f, 1.8f, 606.52f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Cprefab1, new Vector3 (333.527f, 1.8f, 606.521f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Cprefab2, new Vector3 (336.77f, 0.03f, 617.136f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Cprefab3, new Vector3 (340.995f, 1.21f, 626.142f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Cprefab4, new Vector3 (326.312f, 4f, 603.48f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Cprefab5, new Vector3 (373.481f, 12.21f, 601.198f), Quaternion.Euler (0f, 0f, 0f));
				
			} else if (PlayerPrefs.GetInt ("levelnumb") == 4) {
				Deer = 8;
				Instantiate (Wrong1, new Vector3 (359.026f, 0.52f, 619.52f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Wrong2, new Vector3 (360.156f, 0.06f, 624.042f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Cprefab, new Vector3 (351.546f, 1.8f, 606.52f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Cprefab1, new Vector3 (333.527f, 1.8f, 606.521f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Cprefab2, new Vector3 (336.77f, 0.03f, 617.136f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Cprefab3, new Vector3 (340.995f, 1.21f, 626.142f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Cprefab4, new Vector3 (326.312f, 4f, 603.48f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Cprefab5, new Vector3 (373.481f, 12.21f, 601.198f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Cprefab6, new Vector3 (359.516f, 5.7f, 598.36f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Cprefab7, new Vector3 (338.744f, 3.85f, 645.246f), Quaternion.Euler (359.98f, 190, 359.99f));
				
			} else if (PlayerPrefs.GetInt ("levelnumb") == 5) {
				Deer = 10;
				Instantiate (Wrong1, new Vector3 (359.026f, 0.52f, 619.52f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Wrong2, new Vector3 (360.156f, 0.06f, 624.042f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Cprefab, new Vector3 (351.546f, 1.8f, 606.52f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Cprefab1, new Vector3 (333.527f, 1.8f, 606.521f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Cprefab2, new Vector3 (336.77f, 0.03f, 617.136f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Cprefab3, new Vector3 (340.995f, 1.21f, 626.142f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Cprefab4, new Vector3 (326.312f, 4f, 603.48f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Cprefab5, new Vector3 (373.481f, 12.21f, 601.198f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Cprefab6, new Vector3 (359.516f, 5.7f, 598.36f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Cprefab7, new Vector3 (338.744f, 3.85f, 645.246f), Quaternion.Euler (359.98f, 190, 359.99f));
				Instantiate (Cprefab8, new Vector3 (343.049f, 9.96f, 639.69f), Quaternion.Euler (359.98f, 190, 359.99f));
				Instantiate (Cprefab9, new Vector3 (366.72f, 16.076f, 652.8469f), Quaternion.Euler (359.98f, 189, 359.99f));
				
			}
		}
		
		// Mode 5 follows the same pattern with the Oprefab group, so a change to one spawn point
		// must be repeated in modes 1, 4 and 5 to keep them aligned.
		if (PlayerPrefs.GetInt ("Beer") == 5) {
			Physics.gravity = new Vector3 (0, -6, 0);
			print ("Beer");
			if (PlayerPrefs.GetInt ("levelnumb") == 1) {
				Deer = 3;
				Instantiate (Wrong1, new Vector3 (359.026f, 0.52f, 619.52f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Wrong2, new Vector3 (360.156f, 0.06f, 624.042f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Oprefab, new Vector3 (351.546f, 1.8f, 606.52f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Oprefab1, new Vector3 (333.527f, 1.8f, 606.521f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Oprefab2, new Vector3 (336.77f, 0.03f, 617.136f), Quaternion.Euler (0f, 0f, 0f));
			} else if (PlayerPrefs.GetInt ("levelnumb") == 2) {
				Deer = 4;
				Instantiate (Wrong1, new Vector3 (359.026f, 0.52f, 619.52f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Wrong2, new Vector3 (360.156f, 0.06f, 624.042f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Oprefab, new Vector3 (351.546f, 1.8f, 606.52f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Oprefab1, new Vector3 (333.527f, 1.8f, 606.521f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Oprefab2, new Vector3 (336.77f, 0.03f, 617.136f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Oprefab3, new Vector3 (340.995f, 1.21f, 626.142f), Quaternion.Euler (0f, 0f, 0f));

			} else if (PlayerPrefs.GetInt ("levelnumb") == 3) {
				Deer = 6;
				Instantiate (Wrong1, new Vector3 (359.026f, 0.52f, 619.52f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Wrong2, new Vector3 (360.156f, 0.06f, 624.042f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Oprefab, new Vector3 (351.546f, 1.8f, 606.52f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Oprefab1, new Vector3 (333.527f, 1.8f, 606.521f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Oprefab2, new Vector3 (336.77f, 0.03f, 617.136f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Oprefab3, new Vector3 (340.995f, 1.21f, 626.142f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Oprefab4, new Vector3 (326.312f, 4f, 603.48f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Oprefab5, new Vector3 (373.481f, 12.21f, 601.198f), Quaternion.Euler (0f, 0f, 0f));
				
			} else if (PlayerPrefs.GetInt ("levelnumb") == 4) {
				Deer = 8;
				Instantiate (Wrong1, new Vector3 (359.026f, 0.52f, 619.52f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Wrong2, new Vector3 (360.156f, 0.06f, 624.042f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Oprefab, new Vector3 (351.546f, 1.8f, 606.52f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Oprefab1, new Vector3 (333.527f, 1.8f, 606.521f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Oprefab2, new Vector3 (336.77f, 0.03f, 617.136f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Oprefab3, new Vector3 (340.995f, 1.21f, 626.142f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Oprefab4, new Vector3 (326.312f, 4f, 603.48f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Oprefab5, new Vector3 (373.481f, 12.21f, 601.198f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Oprefab6, new Vector3 (359.516f, 5.7f, 598.36f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Oprefab7, new Vector3 (338.744f, 3.85f, 645.246f), Quaternion.Euler (359.98f, 190, 359.99f));

			} else if (PlayerPrefs.GetInt ("levelnumb") == 5) {
				Deer = 10;
				Instantiate (Wrong1, new Vector3 (359.026f, 0.52f, 619.52f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Wrong2, new Vector3 (360.156f, 0.06f, 624.042f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Oprefab, new Vector3 (351.546f, 1.8f, 606.52f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Oprefab1, new Vector3 (333.527f, 1.8f, 606.521f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Oprefab2, new Vector3 (336.77f, 0.03f, 617.136f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Oprefab3, new Vector3 (340.995f, 1.21f, 626.142f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Oprefab4, new Vector3 (326.312f, 4f, 603.48f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Oprefab5, new Vector3 (373.481f, 12.21f, 601.198f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Oprefab6, new Vector3 (359.516f, 5.7f, 598.36f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Oprefab7, new Vector3 (338.744f, 3.85f, 645.246f), Quaternion.Euler (359.98f, 190, 359.99f));
				Instantiate (Oprefab8, new Vector3 (343.049f, 9.96f, 639.69f), Quaternion.Euler (359.98f, 190, 359.99f));
				Instantiate (Oprefab9, new Vector3 (366.72f, 16.076f, 652.8469f), Quaternion.Euler (359.98f, 189, 359.99f));
				
			}
		}
		
		
		// Mode 6 has the same gravity and positions as mode 3, with SEprefab objects and no print
		// call.
		if (PlayerPrefs.GetInt ("Beer") == 6) {
			
			Physics.gravity = new Vector3 (0, -.5f, 0);
			if (PlayerPrefs.GetInt ("levelnumb") == 1) {
				Deer = 3;
				Instantiate (Wrong1, new Vector3 (359.026f, 0.52f, 619.52f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Wrong2, new Vector3 (360.156f, 0.06f, 624.042f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (SEprefab, new Vector3 (357.536f, -0.199f, 620.905f), Quaternion.Euler (0, 0, 0));
				Instantiate (SEprefab1, new Vector3 (356.957f, -0.19f, 621.021f), Quaternion.Euler (0, 100, 0));
				Instantiate (SEprefab2, new Vector3 (357.449f, -0.004f, 622.5776f), Quaternion.Euler (0, 90, 0));
			} else if (PlayerPrefs.GetInt ("levelnumb") == 2) {
				Deer = 4;
				Instantiate (Wrong1, new Vector3 (359.026f, 0.52f, 619.52f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Wrong2, new Vector3 (360.156f, 0.06f, 624.042f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (SEprefab, new Vector3 (357.536f, -0.199f, 620.905f), Quaternion.Euler (0, 0, 0));
				Instantiate (SEprefab1, new Vector3 (356.957f, -0.19f, 621.021f), Quaternion.Euler (0, 100, 0));
				Instantiate (SEprefab2, new Vector3 (357.449f, -0.004f, 622.5776f), Quaternion.Euler (0, 90, 0));
				Instantiate (SEprefab3, new Vector3 (356.375f, -0.199f, 621.632f), Quaternion.Euler (0.00018f, 0, -1.5258f));
			} else if (PlayerPrefs.GetInt ("levelnumb") == 3) {
				Deer = 6;
				Instantiate (Wrong1, new Vector3 (359.026f, 0.52f, 619.52f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Wrong2, new Vector3 (360.156f, 0.06f, 624.042f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (SEprefab, new Vector3 (357.536f, -0.199f, 620.905f), Quaternion.Euler (0, 0, 0));
				Instantiate (SEprefab1, new Vector3 (356.957f, -0.19f, 621.021f), Quaternion.Euler (0, 100, 0));
				Instantiate (SEprefab2, new Vector3 (357.449f, -0.004f, 622.5776f), Quaternion.Euler (0, 90, 0));
				Instantiate (SEprefab3, new Vector3 (356.375f, -0.199f, 621.632f), Quaternion.Euler (0.00018f, 0, -1.5258f));
				Instantiate (SEprefab4, new Vector3 (355.972f, -0.2319f, 622.846f), Quaternion.Euler (0.00018f, 90, -1.5258f));
				Instantiate (SEprefab5, new Vector3 (355.221f, -0.036f, 619.998f), Quaternion.Euler (0.00018f, 0, -1.5258f));
				
			} else if (PlayerPrefs.GetInt ("levelnumb") == 4) {
				Deer = 8;
				Instantiate (Wrong1, new Vector3 (359.026f, 0.52f, 619.52f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Wrong2, new Vector3 (360.156f, 0.06f, 624.042f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (SEprefab, new Vector3 (357.536f, -0.199f, 620.905f), Quaternion.Euler (0, 0, 0));
				Instantiate (SEprefab1, new Vector3 (356.957f, -0.19f, 621.021f), Quaternion.Euler (0, 100, 0));
				Instantiate (SEprefab2, new Vector3 (357.449f, -0.004f, 622.5776f), Quaternion.Euler (0, 90, 0));
				Instantiate (SEprefab3, new Vector3 (356.375f, -0.199f, 621.632f), Quaternion.Euler (0.00018f, 0, -1.5258f));
				Instantiate (SEprefab4, new Vector3 (355.972f, -0.2319f, 622.846f), Quaternion.Euler (0.00018f, 90, -1.5258f));
				Instantiate (SEprefab5, new Vector3 (355.221f, -0.036f, 619.998f), Quaternion.Euler (0.00018f, 0, -1.5258f));
				Instantiate (SEprefab6, new Vector3 (357.846f, -0.213f, 620.821f), Quaternion.Euler (0.00018f, 90, -1.5258f));
				Instantiate (SEprefab7, new Vector3 (357.564f, -.026f, 624.086f), Quaternion.Euler (0.00018f, 90, -1.5258f));
				
			} else if (PlayerPrefs.GetInt ("levelnumb") == 5) {
				Deer = 10;
				Instantiate (Wrong1, new Vector3 (359.026f, 0.52f, 619.52f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (Wrong2, new Vector3 (360.156f, 0.06f, 624.042f), Quaternion.Euler (0f, 0f, 0f));
				Instantiate (SEprefab, new Vector3 (357.536f, -0.199f, 620.905f), Quaternion.Euler (0, 0, 0));
				Instantiate (SEprefab1, new Vector3 (356.957f, -0.19f, 621.021f), Quaternion.Euler (0, 100, 0));
				Instantiate (SEprefab2, new Vector3 (357.449f, -0.004f, 622.5776f), Quaternion.Euler (0, 90, 0));
				Instantiate (SEprefab3, new Vector3 (356.375f, -0.199f, 621.632f), Quaternion.Euler (0.00018f, 0, -1.5258f));
				Instantiate (SEprefab4, new Vector3 (355.972f, -0.2319f, 622.846f), Quaternion.Euler (0.00018f, 90, -1.5258f));
				Instantiate (SEprefab5, new Vector3 (355.221f, -0.036f, 619.998f), Quaternion.Euler (0.00018f, 0, -1.5258f));
				Instantiate (SEprefab6, new Vector3 (357.846f, -0.213f, 620.821f), Quaternion.Euler (0.00018f, 90, -1.5258f));
				Instantiate (SEprefab7, new Vector3 (357.564f, -.026f, 624.086f), Quaternion.Euler (0.00018f, 90, -1.5258f));
				Instantiate (SEprefab8, new Vector3 (354.949f, .0796f, 618.63f), Quaternion.Euler (0.00018f, 0, -1.5258f));
				Instantiate (SEprefab9, new Vector3 (352.89f, -.03f, 621.513f), Quaternion.Euler (0.00035f, 0f, 0f));
				
			}
			
			
		}
		
	}
	
	// Update is called once per frame
	void Update () {

		// Application.LoadLevel(0) loads the scene at build index 0. This check runs before the
		// text and completion logic, so it is handled on any frame, including during the
		// completion delay.
		if (Input.GetKeyDown (KeyCode.Escape)) {
						Application.LoadLevel (0);
		
				}

		// The "00" format pads to at least two digits, so Deer 3 shows as "   03" and Deer 10 as "
		// 10". The three leading spaces are part of the displayed text.
		DeerLeft.text = "   "+Deer.ToString ("00");
		// "levelnumb" is read again on every frame, and the completion blocks below change it.
		// Whichever branch runs depends on the saved value at that frame, not on the level Start
		// spawned.
		if(PlayerPrefs.GetInt("levelnumb")==1)
		{
			// The target is the same number Start gave Deer for level 1. Completion needs counter
			// to equal 3 exactly.
			if(counter==3)
			{
				
				// Time.deltaTime is added only on frames where counter still equals 3. The delay
				// measures time at the target, not time since the level began.
				Timer+=Time.deltaTime;
				
				// Example: at about 60 frames per second, deltaTime is about 0.0167, so the block
				// first runs after roughly 150 frames at the target.
				if(Timer>2.5f)
				{
					// shownow was set to false in Start, so only the first pass through any of the
					// five completion blocks requests an ad.
					if(shownow==false)
					{
						AdsManager.Instance.ShowUnityAdd();
						shownow=true;}
					// Writing levelnumb 2 makes the next frame take the level 2 branch. There
					// counter (3) does not equal 4, so this block runs only once, on the frame the
					// delay ends.
					PlayerPrefs.SetInt("levelnumb",2);
					// The saved unlock value equals the level being unlocked, as with L3 through
					// L5 below. Save flushes these writes right away rather than waiting for the
					// application to quit.
					PlayerPrefs.SetInt("L2_unlockss22",2);
					PlayerPrefs.Save();
					// Next stays visible after this. Nothing in this class hides it again until
					// the next Start.
					Next.SetActive(true);
					print ("Counter"+counter);

				}
				
			}
			
		}
		
		else if(PlayerPrefs.GetInt("levelnumb")==2)
		{
			// For level 2, the target is 4, matching Deer and the four prefabs spawned for it.
			if(counter==4)
			{
				
				Timer+=Time.deltaTime;
				
				if(Timer>2.5f)
				{
					if(shownow==false)
					{
						AdsManager.Instance.ShowUnityAdd ();
						shownow=true;}
					
					// Here the unlock key is written before levelnumb, the reverse of level 1.
					// Both are saved together by the Save call below.
					PlayerPrefs.SetInt("L3_unlockss22",3);
					PlayerPrefs.SetInt("levelnumb",3);
					PlayerPrefs.Save();
					Next.SetActive(true);
					print ("Counter"+counter);

				}
				
			}
			
		}
		
		else if(PlayerPrefs.GetInt("levelnumb")==3)
		{
			// For level 3, the target is 6. After the delay, levelnumb becomes 4, and the level 4
			// branch's check for 8 then fails, so the block runs once.
			if(counter==6)
			{
				
				Timer+=Time.deltaTime;
				
				if(Timer>2.5f)
				{
					if(shownow==false)
					{
						AdsManager.Instance.ShowUnityAdd();
						shownow=true;}
					PlayerPrefs.SetInt("L4_unlockss22",4);
					PlayerPrefs.SetInt("levelnumb",4);
					PlayerPrefs.Save();
					Next.SetActive(true);
					print ("Counter"+counter);

				}
				
			}
			
		}
		
		else if(PlayerPrefs.GetInt("levelnumb")==4)
		{
			// For level 4, the target is 8. The sequence is the same as for earlier levels,
			// without the debug print.
			if(counter==8)
			{
				
				Timer+=Time.deltaTime;
				
				if(Timer>2.5f)
				{
					if(shownow==false)
					{
						AdsManager.Instance.ShowUnityAdd();
						shownow=true;}
					PlayerPrefs.SetInt("L5_unlockss22",5);
					PlayerPrefs.SetInt("levelnumb",5);
					PlayerPrefs.Save();
					Next.SetActive(true);

				}
				
			}
			
		}
		
		else if(PlayerPrefs.GetInt("levelnumb")==5)
		{
			// For level 5, the target is 10. This is the last level, so no unlock key or levelnumb
			// is written, and Next is not shown.
			if(counter==10)
			{
				
				Timer+=Time.deltaTime;
				
				if(Timer>2.5f)
				{
					if(shownow==false)
					{
						AdsManager.Instance.ShowUnityAdd();
						shownow=true;}
					// Once the 2.5 seconds have passed, this returns to scene 0 and leaves
					// "levelnumb" at 5. It runs on each frame until the scene change happens,
					// while the shownow guard keeps the ad to one request.
					Application.LoadLevel(0);
					
				}
				
			}
			
		}

	}
}
