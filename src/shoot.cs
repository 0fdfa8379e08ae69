using UnityEngine;
using System.Collections;

/// <summary>
/// Handles firing, hit detection and kill flags for the sniper. The Kill*, Wrong1, LineRendre, Run
/// and SlowScen statics outlive the scene, and only Wrong1, Run and LineRendre are reset in Start.
/// </summary>
public class shoot : MonoBehaviour {


	public GameObject affect;
	public Rigidbody projectile;
	public float speed = 10.0f;
	public float rayLenght = 10000f;
	public static  bool Run=false;
	Animator SnipperFire;
	public bool FireTime;
	public bool ButtonTouch;
	float Timer;
	AudioSource audio1;
	public Transform pos;
	REcoilScript recoil;
	public GameObject recOil1;
	public GameObject Child;
	public float damages;
	public static bool LineRendre;
	static int coun;
	float tim;
	public GameObject TempCam;
	public  GameObject CharCam;
	public static bool SlowScen;
	bool BulletOn;
	public float Tim;
	float TimCam;
	bool AnimalOFf;
	public static bool KillDuck;
	public static bool KillEagle;
	public static bool KillCrow;
	public static bool KillSeagull;
	public static bool KillSparrow;
	public static bool KillOwl;
	public GameObject zo;
	public static bool Wrong1;
	/// <summary>
	/// Resets per-scene state; coun is static, so without this the shot count would carry over from
	/// the previous scene.
	/// </summary>
	void Start () {
		Wrong1 = false;
		zo.SetActive (false);
		TempCam.SetActive (false);
		Run = false;
		SnipperFire = GetComponent<Animator> ();
		audio1 = GetComponent<AudioSource> ();
		FireTime = true;
		LineRendre = false;
		BulletOn = false;
		print ("D" + BulletOn);
		coun = 0;
	}
	void Fun(){
		
	}
	// Update is called once per frame
	void Update () {


		// Slow motion runs at 0.1 timeScale until Tim passes 0.49 scaled seconds, about 4.9 real
		// seconds. Tim is never reset here, so a later SlowScen ends on the next frame unless
		// something else zeroes it.
		if (SlowScen) {
		
			Tim += Time.deltaTime;
			Time.timeScale = 0.1f;
			if (Tim > .49f) {
				Time.timeScale = 1;
				SlowScen = false;
			}

		}



		if(PathFollowerr.PlayerHealth==0f){

		}
		// Cooldown between shots: FireTime stays false for just over 3 scaled seconds after a
		// shot, longer in real time while slowed.
		if (!FireTime) {

			

			Timer += Time.deltaTime;


			if (Timer > 3) {

				FireTime = true;
				Timer = 0;

			}
		}


		// The ray is cast every frame, even without a shot, so hit holds the aim point; when
		// nothing is hit, hit.collider stays null.
		RaycastHit hit;
		Ray ray = new Ray (pos.transform.position, pos.transform.forward);
		if (Physics.Raycast (ray,out hit,rayLenght)) {
			Debug.DrawRay (pos.transform.position, pos.transform.forward * rayLenght);
		}
		Debug.DrawRay (pos.transform.position, pos.transform.forward * rayLenght, Color.green);
		// Shooting is disabled once player health is exactly zero.
		if (PathFollowerr.PlayerHealth != 0f) {
			// ButtonTouch lets the on-screen button fire; it is cleared once the shot is taken, so
			// one touch gives one shot.
			if (Input.GetButtonDown ("Fire") || ButtonTouch) {
				if (FireTime) {
					coun++;


					LineRendre = true;
					Run = true;
					recOil1.GetComponent<REcoilScript> ().enabled = true;
					SnipperFire.SetBool ("Reload", false);
					SnipperFire.SetBool ("dofire", true);
					Rigidbody bullet = Instantiate (projectile, pos.transform.position, pos.transform.rotation);
					bullet.AddForce (pos.transform.forward * speed);

					audio1.Play ();





					FireTime = false;
					// Recoil is enabled for 0.3 seconds, then scriptFal disables it again.
					Invoke ("scriptFal", 0.3f);
					ButtonTouch = false;
					StartCoroutine (fals ());


				

					// Everything below depends on the aim ray having hit a collider; a miss still
					// fires and still starts the cooldown.
					if (hit.collider != null) {

					// The Bird1Body to Bird10Body blocks are identical apart from the number. The
					// "Beer" pref chooses which Kill flag the hit sets (1 to 6); any other value
					// sets none but still counts the hit.
					if (hit.collider.tag == "Bird1Body") {

						if (PlayerPrefs.GetInt ("Beer") == 6) {

							KillSeagull = true;
						}
						if (PlayerPrefs.GetInt ("Beer") == 5) {

							KillOwl = true;
						}
						if (PlayerPrefs.GetInt ("Beer") == 4) {
							KillCrow= true;
						}
						if (PlayerPrefs.GetInt ("Beer") == 3) {
							KillSparrow = true;
						}
						if (PlayerPrefs.GetInt ("Beer") == 2) {
							KillDuck = true;
						}
						if (PlayerPrefs.GetInt ("Beer") == 1) {
							KillEagle = true;
						}

						print ("BeerBody");
						// Deer drops and counter rises on every bird hit, so a bird hit twice
						// before it is destroyed is counted twice.
						levels.Deer--;




						GameObject splash = Instantiate (Resources.Load ("Prefabs/Splash"), hit.point, Quaternion.identity) as GameObject;
						splash.transform.position = hit.point;
						// FindGameObjectWithTag returns one object per tag, so each numbered tag
						// must belong to only one live bird or the wrong one may be damaged. If
						// the tagged object is gone, GetComponent throws and the rest of this
						// block is skipped.
						GameObject.FindGameObjectWithTag ("Bird1").GetComponent<PathFollowerr> ().Damage (damages);
						GameObject.FindGameObjectWithTag ("Birdoff1").SetActive (false);
						// A 2.5-second delay before destroying lets the splash and death play;
						// during that time the body collider can still be hit again.
						Destroy (GameObject.FindGameObjectWithTag ("Bird1"), 2.5f);
						levels.counter++;
					}






					if (hit.collider.tag == "Bird2Body") {


						if (PlayerPrefs.GetInt ("Beer") == 6) {

							KillSeagull = true;
						}
						if (PlayerPrefs.GetInt ("Beer") == 5) {

							KillOwl = true;
						}
						if (PlayerPrefs.GetInt ("Beer") == 4) {
							KillCrow= true;
						}
						if (PlayerPrefs.GetInt ("Beer") == 3) {
							KillSparrow = true;
						}
						if (PlayerPrefs.GetInt ("Beer") == 2) {
							KillDuck = true;
						}
						if (PlayerPrefs.GetInt ("Beer") == 1) {
							KillEagle = true;
						}
			

						levels.Deer--;





						GameObject splash = Instantiate (Resources.Load ("Prefabs/Splash"), hit.point, Quaternion.identity) as GameObject;
						splash.transform.position = hit.point;
						GameObject.FindGameObjectWithTag ("Bird2").GetComponent<PathFollowerr> ().Damage (damages);
						GameObject.FindGameObjectWithTag ("Birdoff2").SetActive (false);
						Destroy (GameObject.FindGameObjectWithTag ("Bird2"), 2.5f);


						levels.counter++;
					}





					if (hit.collider.tag == "Bird3Body") {

						if (PlayerPrefs.GetInt ("Beer") == 6) {

							KillSeagull = true;
						}
						if (PlayerPrefs.GetInt ("Beer") == 5) {

							KillOwl = true;
						}
						if (PlayerPrefs.GetInt ("Beer") == 4) {
							KillCrow= true;
						}
						if (PlayerPrefs.GetInt ("Beer") == 3) {
							KillSparrow = true;
						}
						if (PlayerPrefs.GetInt ("Beer") == 2) {
							KillDuck = true;
						}
						if (PlayerPrefs.GetInt ("Beer") == 1) {
							KillEagle = true;
						}
				

						levels.Deer--;

						GameObject splash = Instantiate (Resources.Load ("Prefabs/Splash"), hit.point, Quaternion.identity) as GameObject;
						splash.transform.position = hit.point;
						GameObject.FindGameObjectWithTag ("Bird3").GetComponent<PathFollowerr> ().Damage (damages);
						GameObject.FindGameObjectWithTag ("Birdoff3").SetActive (false);
						Destroy (GameObject.FindGameObjectWithTag ("Bird3"), 2.5f);


						levels.counter++;
					}

					if (hit.collider.tag == "Bird4Body") {

						if (PlayerPrefs.GetInt ("Beer") == 6) {

							KillSeagull = true;
						}
						if (PlayerPrefs.GetInt ("Beer") == 5) {

							KillOwl = true;
						}
						if (PlayerPrefs.GetInt ("Beer") == 4) {
							KillCrow= true;
						}
						if (PlayerPrefs.GetInt ("Beer") == 3) {
							KillSparrow = true;
						}
						if (PlayerPrefs.GetInt ("Beer") == 2) {
							KillDuck = true;
						}
						if (PlayerPrefs.GetInt ("Beer") == 1) {
							KillEagle = true;
						}
					






						levels.Deer--;

						GameObject splash = Instantiate (Resources.Load ("Prefabs/Splash"), hit.point, Quaternion.identity) as GameObject;
						splash.transform.position = hit.point;
						GameObject.FindGameObjectWithTag ("Bird4").GetComponent<PathFollowerr> ().Damage (damages);
						GameObject.FindGameObjectWithTag ("Birdoff4").SetActive (false);
						Destroy (GameObject.FindGameObjectWithTag ("Bird4"), 2.5f);

						levels.counter++;

					}

					if (hit.collider.tag == "Bird5Body") {

						if (PlayerPrefs.GetInt ("Beer") == 6) {

							KillSeagull = true;
						}
						if (PlayerPrefs.GetInt ("Beer") == 5) {

							KillOwl = true;
						}
						if (PlayerPrefs.GetInt ("Beer") == 4) {
							KillCrow= true;
						}
						if (PlayerPrefs.GetInt ("Beer") == 3) {
							KillSparrow = true;
						}
						if (PlayerPrefs.GetInt ("Beer") == 2) {
							KillDuck = true;
						}
						if (PlayerPrefs.GetInt ("Beer") == 1) {
							KillEagle = true;
						}
				

						levels.Deer--;


						GameObject splash = Instantiate (Resources.Load ("Prefabs/Splash"), hit.point, Quaternion.identity) as GameObject;
						splash.transform.position = hit.point;
						GameObject.FindGameObjectWithTag ("Bird5").GetComponent<PathFollowerr> ().Damage (damages);
						GameObject.FindGameObjectWithTag ("Birdoff5").SetActive (false);
						Destroy (GameObject.FindGameObjectWithTag ("Bird5"), 2.5f);


						levels.counter++;
					}
					if (hit.collider.tag == "Bird6Body") {

						if (PlayerPrefs.GetInt ("Beer") == 6) {

							KillSeagull = true;
						}
						if (PlayerPrefs.GetInt ("Beer") == 5) {

							KillOwl = true;
						}
						if (PlayerPrefs.GetInt ("Beer") == 4) {
							KillCrow= true;
						}
						if (PlayerPrefs.GetInt ("Beer") == 3) {
							KillSparrow = true;
						}
						if (PlayerPrefs.GetInt ("Beer") == 2) {
							KillDuck = true;
						}
						if (PlayerPrefs.GetInt ("Beer") == 1) {
							KillEagle = true;
						}

						levels.Deer--;


						GameObject splash = Instantiate (Resources.Load ("Prefabs/Splash"), hit.point, Quaternion.identity) as GameObject;
						splash.transform.position = hit.point;
						GameObject.FindGameObjectWithTag ("Bird6").GetComponent<PathFollowerr> ().Damage (damages);
						GameObject.FindGameObjectWithTag ("Birdoff6").SetActive (false);
						Destroy (GameObject.FindGameObjectWithTag ("Bird6"), 2.5f);


						levels.counter++;
					}


					if (hit.collider.tag == "Bird7Body") {

						if (PlayerPrefs.GetInt ("Beer") == 6) {

							KillSeagull = true;
						}
						if (PlayerPrefs.GetInt ("Beer") == 5) {

							KillOwl = true;
						}
						if (PlayerPrefs.GetInt ("Beer") == 4) {
							KillCrow= true;
						}
						if (PlayerPrefs.GetInt ("Beer") == 3) {
							KillSparrow = true;
						}
						if (PlayerPrefs.GetInt ("Beer") == 2) {
							KillDuck = true;
						}
						if (PlayerPrefs.GetInt ("Beer") == 1) {
							KillEagle = true;
						}

						levels.Deer--;

						GameObject splash = Instantiate (Resources.Load ("Prefabs/Splash"), hit.point, Quaternion.identity) as GameObject;
						splash.transform.position = hit.point;
						GameObject.FindGameObjectWithTag ("Bird7").GetComponent<PathFollowerr> ().Damage (damages);
						GameObject.FindGameObjectWithTag ("Birdoff7").SetActive (false);
						Destroy (GameObject.FindGameObjectWithTag ("Bird7"), 2.5f);


						levels.counter++;

					}

					if (hit.collider.tag == "Bird8Body") {
						
						if (PlayerPrefs.GetInt ("Beer") == 6) {

							KillSeagull = true;
						}
						if (PlayerPrefs.GetInt ("Beer") == 5) {

							KillOwl = true;
						}
						if (PlayerPrefs.GetInt ("Beer") == 4) {
							KillCrow= true;
						}
						if (PlayerPrefs.GetInt ("Beer") == 3) {
							KillSparrow = true;
						}
						if (PlayerPrefs.GetInt ("Beer") == 2) {
							KillDuck = true;
						}
						if (PlayerPrefs.GetInt ("Beer") == 1) {
							KillEagle = true;
						}
						levels.Deer--;

						GameObject splash = Instantiate (Resources.Load ("Prefabs/Splash"), hit.point, Quaternion.identity) as GameObject;
						splash.transform.position = hit.point;
						GameObject.FindGameObjectWithTag ("Bird8").GetComponent<PathFollowerr> ().Damage (damages);
						GameObject.FindGameObjectWithTag ("Birdoff8").SetActive (false);
						Destroy (GameObject.FindGameObjectWithTag ("Bird8"), 2.5f);


						levels.counter++;
					}

					if (hit.collider.tag == "Bird9Body") {

						if (PlayerPrefs.GetInt ("Beer") == 6) {

							KillSeagull = true;
						}
						if (PlayerPrefs.GetInt ("Beer") == 5) {

							KillOwl = true;
						}
						if (PlayerPrefs.GetInt ("Beer") == 4) {
							KillCrow= true;
						}
						if (PlayerPrefs.GetInt ("Beer") == 3) {
							KillSparrow = true;
						}
						if (PlayerPrefs.GetInt ("Beer") == 2) {
							KillDuck = true;
						}
						if (PlayerPrefs.GetInt ("Beer") == 1) {
							KillEagle = true;
						}
						levels.Deer--;

						GameObject splash = Instantiate (Resources.Load ("Prefabs/Splash"), hit.point, Quaternion.identity) as GameObject;
						splash.transform.position = hit.point;
						GameObject.FindGameObjectWithTag ("Bird9").GetComponent<PathFollowerr> ().Damage (damages);
						GameObject.FindGameObjectWithTag ("Birdoff9").SetActive (false);
						Destroy (GameObject.FindGameObjectWithTag ("Bird9"), 2.5f);


						levels.counter++;
					}
					if (hit.collider.tag == "Bird10Body") {

						if (PlayerPrefs.GetInt ("Beer") == 6) {

							KillSeagull = true;
						}
						if (PlayerPrefs.GetInt ("Beer") == 5) {

							KillOwl = true;
						}
						if (PlayerPrefs.GetInt ("Beer") == 4) {
							KillCrow= true;
						}
						if (PlayerPrefs.GetInt ("Beer") == 3) {
							KillSparrow = true;
						}
						if (PlayerPrefs.GetInt ("Beer") == 2) {
							KillDuck = true;
						}
						if (PlayerPrefs.GetInt ("Beer") == 1) {
							KillEagle = true;
						}
						levels.Deer--;

						GameObject splash = Instantiate (Resources.Load ("Prefabs/Splash"), hit.point, Quaternion.identity) as GameObject;
						splash.transform.position = hit.point;
						GameObject.FindGameObjectWithTag ("Bird10").GetComponent<PathFollowerr> ().Damage (damages);
						GameObject.FindGameObjectWithTag ("Birdoff10").SetActive (false);
						Destroy (GameObject.FindGameObjectWithTag ("Bird10"), 2.5f);

						levels.counter++;
					}







				

					// A wrong-target hit sets Wrong1 and still raises counter, but does not change
					// Deer and sets no Kill flag.
					if (hit.collider.tag == "Wrong1Body") {

						GameObject splash = Instantiate (Resources.Load ("Prefabs/Splash"), hit.point, Quaternion.identity) as GameObject;
						splash.transform.position = hit.point;
						Wrong1 = true;

						print ("wrong" + Wrong1);
						GameObject.FindGameObjectWithTag ("Wrong1").GetComponent<PathFollowerr> ().Damage (damages);
						GameObject.FindGameObjectWithTag ("Wrong1off").SetActive (false);
						Destroy (GameObject.FindGameObjectWithTag ("Wrong1"), 2.5f);


						levels.counter++;
					}

					if (hit.collider.tag == "Wrong2Body") {

						GameObject splash = Instantiate (Resources.Load ("Prefabs/Splash"), hit.point, Quaternion.identity) as GameObject;
						splash.transform.position = hit.point;
						Wrong1 = true;

						print ("wrong" + Wrong1);
						GameObject.FindGameObjectWithTag ("Wrong2").GetComponent<PathFollowerr> ().Damage (damages);
						GameObject.FindGameObjectWithTag ("Wrong2off").SetActive (false);
						Destroy (GameObject.FindGameObjectWithTag ("Wrong2"), 2.5f);


						levels.counter++;
					}

					// Hits on the Health tag only spawn the effect, aligned to the surface normal,
					// and count nothing.
					if (hit.collider.tag == "Health") {
						Instantiate (affect, hit.point, Quaternion.FromToRotation (Vector3.up, hit.normal));

					}
					}
				}
			
			} 
		
		
		}



	





	// Handled outside the fire check, once per frame that Movement raises the flag. It reuses this
	// frame's hit.point, which is the current aim point rather than a shot; the flag is cleared so
	// it fires once.
	if (Movement.BloodInstantiate) {



			if (PlayerPrefs.GetInt ("Beer") == 6) {

				KillSeagull = true;
			}
			if (PlayerPrefs.GetInt ("Beer") == 5) {

				KillOwl = true;
			}
			if (PlayerPrefs.GetInt ("Beer") == 4) {
				KillCrow= true;
			}
			if (PlayerPrefs.GetInt ("Beer") == 3) {
				KillSparrow = true;
			}
			if (PlayerPrefs.GetInt ("Beer") == 2) {
				KillDuck = true;
			}
			if (PlayerPrefs.GetInt ("Beer") == 1) {
				KillEagle = true;
			}
			zo.SetActive (true);

			GameObject splash = Instantiate (Resources.Load ("Prefabs/Splash"), hit.point, Quaternion.identity) as GameObject;
			splash.transform.position = hit.point;
			Movement.BloodInstantiate = false;
		}



	}
	void scriptFal(){
	 
		recOil1.GetComponent<REcoilScript> ().enabled = false;

	}



	/// <summary>
	/// The button only registers while off cooldown and while Child is active in the hierarchy, so
	/// touches outside the scope view are ignored.
	/// </summary>
	public void OnButtonControl(){
		if (FireTime && Child.activeInHierarchy) {
			ButtonTouch = true;
			print ("Shoot" + ButtonTouch);

		}

	}




	/// <summary>
	/// After 0.05 scaled seconds the fire animation is switched to reload; while the clock is
	/// frozen the animator stays in the fire state.
	/// </summary>
	IEnumerator fals(){
		yield return new WaitForSeconds (0.05f);
		SnipperFire.SetBool ("dofire", false);
		SnipperFire.SetBool ("Reload", true);

	}
}
