using UnityEngine;
using System.Collections;

public class shootAssault : MonoBehaviour {
	
	public Rigidbody projectile;
	public float speed = 10f;
	Animator SnipperFire;
	public bool FireTime;
	public bool ButtonTouchA;
	public float rayLenght = 10000f;
	float Timer ;

	private AudioSource audio1;

	public Transform pos;
	int counter ;

	private REcoilScript recoil;

	public GameObject recOil1;



	public GameObject Child;
	public GameObject BloodAffect;
	public GameObject affect ;
	public float damages;

	public static bool Run;
	public static bool Kill;
	public static bool KillWolf;
	public static bool KillStag;
	public static bool KillBeer;

	void Start () {

		Run = false;
		SnipperFire = GetComponent<Animator> ();
		audio1= GetComponent<AudioSource> ();

		FireTime = true;
		BloodAffect.SetActive (false);
	
	}
	
	void Update () {

		// The blood effect needs health to be exactly 0. If health goes below 0 it never shows.
		if (PathFollowerr.PlayerHealth == 0) {
			BloodAffect.SetActive (true);
		}



		if (FireTime == false) {		

			Timer += Time.deltaTime;
			// This is the cooldown after a shot. FireTime is cleared when firing, so the next shot
			// is allowed once more than 0.8 seconds of frame time have built up. The check runs
			// per frame, so the real gap is slightly longer.
			if (Timer > 0.8f) {
				FireTime= true;		
				Timer=0;
			}
		
		}

		// The ray is cast every frame before the fire check, so a shot uses the hit from the same
		// frame the input arrives.
		RaycastHit hit;

		Ray ray = new Ray(pos.transform.position, pos.transform.forward);


		if (Physics.Raycast(ray, out hit, rayLenght))
		{
			Debug.DrawRay(pos.transform.position, pos.transform.forward * rayLenght);
		}
		Debug.DrawRay(pos.transform.position, pos.transform.forward * rayLenght, Color.green);

		// While health is 0, no input is read, so a dead player cannot fire.
		if (PathFollowerr.PlayerHealth != 0) {


		// A touch shot needs ButtonTouchA to have been set by OnButtonControl and counter to be
		// below 7. The keyboard or gamepad button only needs the cooldown to be over.
		if (Input.GetButtonDown ("Fire") || (ButtonTouchA == true && counter < 7)) {

				if (FireTime == true) {

					Run = true;
				recOil1.GetComponent<REcoilScript> ().enabled = true;

				SnipperFire.SetBool ("Reload", false);
				SnipperFire.SetBool ("dofire", true);			

					Rigidbody clone ;

				clone = Instantiate (projectile, pos.transform.position, pos.transform.rotation);  
						// The force is added once with the default force mode, so speed sets a
						// push scaled by the projectile's mass, not a fixed velocity.
						clone.AddForce (pos.transform.forward * speed);
					audio1.Play ();

					FireTime = false;
					// Recoil is switched on for 0.3 seconds. scriptFal then switches it off, which
					// is less than the 0.8 second cooldown.
					Invoke ("scriptFal", .3f);

					// ButtonTouchA is cleared so that one button press gives exactly one shot, not
					// one shot per cooldown.
					ButtonTouchA = false;

					// dofire is reset after 0.05 seconds so the fire animation starts once per
					// shot instead of staying set.
					StartCoroutine(fals());

				print ("-------------------");

					// A missed raycast leaves hit at its default with no collider, so the shot
					// still fires but nothing is damaged or counted. Leaving early is fine because
					// nothing in Update follows this block.
					if (hit.collider == null) {
						return;
					}

					if (hit.collider.tag == "Bird1Body") {

					
					// The stored "Beer" choice decides which flag a kill sets. A value of 3 or 4
					// sets Kill, 2 sets KillWolf and 1 sets KillBeer. Any other value sets none of
					// them. This script never clears these flags.
					if (PlayerPrefs.GetInt ("Beer") == 4 || PlayerPrefs.GetInt ("Beer") == 3) {

						Kill = true;

					}

				if (PlayerPrefs.GetInt ("Beer") == 2) {

					KillWolf = true;
				
				}

				if (PlayerPrefs.GetInt ("Beer") == 1) {

					KillBeer = true;

				}	

				print ("BeerBody");


					

				// Every body hit takes one off levels.Deer and adds one to levels.counter. Hitting
				// a body twice before its object is destroyed counts twice.
				levels.Deer --;
					// The splash is created from the Resources folder at the hit point. A missing
					// "Prefabs/Splash" asset makes this cast fail.
					GameObject impact1 = (GameObject)Instantiate (Resources.Load("Prefabs/Splash"), hit.point, Quaternion.identity);
					impact1.transform.position = hit.point;
		
					// The target is looked up by tag rather than taken from hit.collider, so this
					// only works while exactly one object carries each BirdN tag. A missing tag
					// makes the lookup return null.
					GameObject.FindGameObjectWithTag("Bird1").GetComponent<PathFollowerr>().Damage(damages);
					GameObject.FindGameObjectWithTag("Birdoff1").SetActive(false);
					// Destruction waits 2.5 seconds, so the damaged target is still there for that
					// time.
					Destroy(GameObject.FindGameObjectWithTag("Bird1"), 2.5f);

					levels.counter = levels.counter +1;

				}
					if (hit.collider.tag == "Bird2Body") {

					if (PlayerPrefs.GetInt ("Beer") == 4 || PlayerPrefs.GetInt ("Beer") == 3) {
						
						Kill = true;
						
					}
					
					if (PlayerPrefs.GetInt ("Beer") == 2) {
						
						KillWolf = true;
						
					}
					
					if (PlayerPrefs.GetInt ("Beer") == 1) {
						
						KillBeer = true;
						
					}	
						print ("kfjfijfijdgd");
						print ("BeerBody");




						levels.Deer --;
						GameObject impact2 = (GameObject)Instantiate (Resources.Load("Prefabs/Splash"), hit.point, Quaternion.identity);
						impact2.transform.position = hit.point;
						GameObject.FindGameObjectWithTag("Bird2").GetComponent<PathFollowerr>().Damage(damages);
						GameObject.FindGameObjectWithTag("Birdoff2").SetActive(false);
						Destroy(GameObject.FindGameObjectWithTag("Bird2"), 2.5f);
						levels.counter = levels.counter + 1;
					}
						if (hit.collider.tag == "Bird3Body") {

					if (PlayerPrefs.GetInt ("Beer") == 4 || PlayerPrefs.GetInt ("Beer") == 3) {
						
						Kill = true;
						
					}
					
					if (PlayerPrefs.GetInt ("Beer") == 2) {
						
						KillWolf = true;
						
					}
					
					if (PlayerPrefs.GetInt ("Beer") == 1) {
						
						KillBeer = true;
					}	

						print ("kfjfijfijdgd");
						print ("BeerBody");


						
						levels.Deer --;
						GameObject impact3 = (GameObject)Instantiate (Resources.Load("Prefabs/Splash"), hit.point, Quaternion.identity);
						impact3.transform.position = hit.point;
						GameObject.FindGameObjectWithTag("Bird3").GetComponent<PathFollowerr>().Damage(damages);
						GameObject.FindGameObjectWithTag("Birdoff3").SetActive(false);
						Destroy(GameObject.FindGameObjectWithTag("Bird3"), 2.5f);
						levels.counter = levels.counter + 1;
					}
						if (hit.collider.tag == "Bird4Body") {

					if (PlayerPrefs.GetInt ("Beer") == 4 || PlayerPrefs.GetInt ("Beer") == 3) {
						
						Kill = true;
						
					}
					
					if (PlayerPrefs.GetInt ("Beer") == 2) {
						
						KillWolf = true;
						
					}
					
					if (PlayerPrefs.GetInt ("Beer") == 1) {
						
						KillBeer = true;
						} 	


						print ("kfjfijfijdgd");
						print ("BeerBody");
						


						levels.Deer --;
						GameObject impact4 = (GameObject)Instantiate (Resources.Load("Prefabs/Splash"), hit.point, Quaternion.identity);
						impact4.transform.position = hit.point;
						GameObject.FindGameObjectWithTag("Bird4").GetComponent<PathFollowerr>().Damage(damages);
						GameObject.FindGameObjectWithTag("Birdoff4").SetActive(false);
						Destroy(GameObject.FindGameObjectWithTag("Bird4"), 2.5f);
						levels.counter = levels.counter + 1;

					}

					if (hit.collider.tag == "Bird5Body") {

					if (PlayerPrefs.GetInt ("Beer") == 4 || PlayerPrefs.GetInt ("Beer") == 3) {
						
						Kill = true;
						
					}
					
					if (PlayerPrefs.GetInt ("Beer") == 2) {
						
						KillWolf = true;
						
					}
					
					if (PlayerPrefs.GetInt ("Beer") == 1) {
						
						KillBeer = true;
						} 	


						print ("kfjfijfijdgd");
						print ("BeerBody");
						


						levels.Deer --;
						GameObject impact5 = (GameObject)Instantiate (Resources.Load("Prefabs/Splash"), hit.point, Quaternion.identity);
						impact5.transform.position = hit.point;
						GameObject.FindGameObjectWithTag("Bird5").GetComponent<PathFollowerr>().Damage(damages);
						GameObject.FindGameObjectWithTag("Birdoff5").SetActive(false);
						Destroy(GameObject.FindGameObjectWithTag("Bird5"), 2.5f);
						levels.counter = levels.counter + 1;
					}
					if (hit.collider.tag == "Bird6Body") {

					if (PlayerPrefs.GetInt ("Beer") == 4 || PlayerPrefs.GetInt ("Beer") == 3) {
						
						Kill = true;
						
					}
					
					if (PlayerPrefs.GetInt ("Beer") == 2) {
						
						KillWolf = true;
						
					}
					
					if (PlayerPrefs.GetInt ("Beer") == 1) {
						
						KillBeer = true;
						

						} print ("kfjfijfijdgd");
						print ("BeerBody");
						


						levels.Deer --;
						GameObject impact6 = (GameObject)Instantiate (Resources.Load("Prefabs/Splash"), hit.point, Quaternion.identity);
						impact6.transform.position = hit.point;
						GameObject.FindGameObjectWithTag("Bird6").GetComponent<PathFollowerr>().Damage(damages);
						GameObject.FindGameObjectWithTag("Birdoff6").SetActive(false);
						Destroy(GameObject.FindGameObjectWithTag("Bird6"), 2.5f);
						levels.counter = levels.counter + 1;

					}

					if (hit.collider.tag == "Bird7Body") {

					if (PlayerPrefs.GetInt ("Beer") == 4 || PlayerPrefs.GetInt ("Beer") == 3) {
						
						Kill = true;

					}
					
					if (PlayerPrefs.GetInt ("Beer") == 2) {
						
						KillWolf = true;
						
					}
					
					if (PlayerPrefs.GetInt ("Beer") == 1) {
						
						KillBeer = true;

					}	print ("kfjfijfijdgd");
						print ("BeerBody");
						


						levels.Deer --;
						GameObject impact7 = (GameObject)Instantiate (Resources.Load("Prefabs/Splash"), hit.point, Quaternion.identity);
						impact7.transform.position = hit.point;
						GameObject.FindGameObjectWithTag("Bird7").GetComponent<PathFollowerr>().Damage(damages);
						GameObject.FindGameObjectWithTag("Birdoff7").SetActive(false);
						Destroy(GameObject.FindGameObjectWithTag("Bird7"), 2.5f);
						levels.counter = levels.counter + 1;

					}

					if (hit.collider.tag == "Bird8Body") {

					if (PlayerPrefs.GetInt ("Beer") == 4 || PlayerPrefs.GetInt ("Beer") == 3) {
						
						Kill = true;
						
					}
					
					if (PlayerPrefs.GetInt ("Beer") == 2) {
						
						KillWolf = true;
						
					}
					
					if (PlayerPrefs.GetInt ("Beer") == 1) {
						
						KillBeer = true;

					}

						levels.Deer --;
						GameObject impact8 = (GameObject)Instantiate (Resources.Load("Prefabs/Splash"), hit.point, Quaternion.identity);
						impact8.transform.position = hit.point;
						GameObject.FindGameObjectWithTag("Bird8").GetComponent<PathFollowerr>().Damage(damages);
						GameObject.FindGameObjectWithTag("Birdoff8").SetActive(false);
						Destroy(GameObject.FindGameObjectWithTag("Bird8"), 2.5f);
						levels.counter = levels.counter + 1;

					}
					if (hit.collider.tag == "Bird9Body") {

					if (PlayerPrefs.GetInt ("Beer") == 4 || PlayerPrefs.GetInt ("Beer") == 3) {
						
						Kill = true;
						
					}
					
					if (PlayerPrefs.GetInt ("Beer") == 2) {
						
						KillWolf = true;
						
					}
					
					if (PlayerPrefs.GetInt ("Beer") == 1) {
						
						KillBeer = true;

					}

						levels.Deer --;
						GameObject impact9 = (GameObject)Instantiate (Resources.Load("Prefabs/Splash"), hit.point, Quaternion.identity);
						impact9.transform.position = hit.point;
						GameObject.FindGameObjectWithTag("Bird9").GetComponent<PathFollowerr>().Damage(damages);
						GameObject.FindGameObjectWithTag("Birdoff9").SetActive(false);
						Destroy(GameObject.FindGameObjectWithTag("Bird9"), 2.5f);
						levels.counter = levels.counter + 1;
					}
						if (hit.collider.tag == "Bird10Body") {

					if (PlayerPrefs.GetInt ("Beer") == 4 || PlayerPrefs.GetInt ("Beer") == 3) {
						
						Kill = true;

					}
					
					if (PlayerPrefs.GetInt ("Beer") == 2) {
						
						KillWolf = true;
						
					}
					
					if (PlayerPrefs.GetInt ("Beer") == 1) {
						
						KillBeer = true;

						}

						levels.Deer --;
						GameObject impact10 = (GameObject)Instantiate (Resources.Load("Prefabs/Splash"), hit.point, Quaternion.identity);
						impact10.transform.position = hit.point;
						GameObject.FindGameObjectWithTag("Bird10").GetComponent<PathFollowerr>().Damage(damages);
						GameObject.FindGameObjectWithTag("Birdoff10").SetActive(false);
							Destroy(GameObject.FindGameObjectWithTag("Bird10"), 2.5f);
						levels.counter = levels.counter + 1;

					}

					// The effect is turned so its up axis follows the surface normal at the hit
					// point.
					if(hit.collider.tag == "Health"){

						Instantiate (affect, hit.point, Quaternion.FromToRotation (Vector3.up, hit.normal));
					}

				}

		}


			}
		}

	/// <summary>
	/// This is called through Invoke by its name, so renaming it breaks the recoil shut-off without
	/// any compile error.
	/// </summary>
	void scriptFal () {


		recOil1.GetComponent<REcoilScript> ().enabled = false;
	

		}

	

	/// <summary>
	/// The touch button only arms a shot when the cooldown is over and Child is active. Otherwise
	/// the press is ignored and is not queued.
	/// </summary>
	public void OnButtonControl () {
		if (FireTime == true) {
			if (Child.activeInHierarchy) {


				ButtonTouchA = true;
			}
			
			
			
			print ("ShootAssualt" + ButtonTouchA);
			
			
		}
		}



	IEnumerator Assault() {
		yield return new WaitForSeconds(1.7f);

		counter = 0;

		SnipperFire.SetBool ("Reload", false);

		
		}

	IEnumerator fals() {

		yield return new WaitForSeconds(0.05f);

		SnipperFire.SetBool ("dofire", false);
	}
	}
