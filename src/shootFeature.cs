using UnityEngine;
using System.Collections;

/// <summary>
/// Fires the rifle on a cooldown and finds the target with a forward ray from pos. For tagged bird
/// bodies it sets the kill goal, updates the level counters and removes the bird.
/// </summary>
public class shootFeature : MonoBehaviour {

	public GameObject affect;
	public float speed =10f;
	public Rigidbody projectile;
    /// <summary>
    /// Maximum ray distance in world units. Anything farther away counts as a miss.
    /// </summary>
    public float  rayLenght = 10000;
	private Animator SnipperFire; 
	public bool FireTime;
	public bool ButtonTouchFeature;

	private float Timer;
	AudioSource audio1;
	public Transform pos;
	private REcoilScript recoil;
	public GameObject recOil1;
	public GameObject Child;
	/// <summary>
	/// Static fields are shared by every instance and persist across scene loads, which is why
	/// Start clears Run and FeatureWrong.
	/// </summary>
	public static bool Run;
    public static bool FeatureWrong;

	/// <summary>
	/// Passed unchanged to PathFollowerr.Damage for every target that is hit.
	/// </summary>
	public float damages;

    /// <summary>
    /// This class only ever sets these flags to true, never back to false.
    /// </summary>
    public static bool KillDuck;
    public static bool KillEagle;
    public static bool KillCrow;
    public static bool KillSeagull;
    public static bool KillSparrow;
    public static bool KillOwl;
    
	void Start ()
	{
        FeatureWrong = false;
		ButtonTouchFeature = false;
		Run = false;
		SnipperFire = GetComponent<Animator>();
		audio1 = GetComponent<AudioSource> ();
		// The first shot is available at once. The cooldown only starts after firing.
		FireTime = true;
	}
	// Update is called once per frame
	void Update () 
	{
		if (!FireTime)
		{

			// Timer only advances while FireTime is false. Because the test is Timer > 3, the next
			// shot unlocks on the first frame past 3 s (about 181 frames at 60 fps), and then
			// Timer goes back to 0.
			Timer += Time.deltaTime;
			
			if(Timer > 3) 
			{
				
				FireTime = true; 
				Timer = 0;
				
			}
		}
        
		// The ray is cast every frame before input is read, so hit holds whatever is under the
		// crosshair at the moment of firing. If nothing lies within rayLenght, hit.collider stays
		// null.
		RaycastHit hit;
        Ray ray = new Ray(pos.transform.position, pos.transform.forward);
        if (Physics.Raycast(ray, out hit, rayLenght))
        {
            // Both rays are drawn only in the Scene view. The white one is added only when
            // something is in range.
            Debug.DrawRay(pos.transform.position, pos.transform.forward * rayLenght);
           
        }
        Debug.DrawRay(pos.transform.position, pos.transform.forward * rayLenght, Color.green);
	
		// Firing is blocked entirely while PathFollowerr.PlayerHealth is exactly 0.
		if(PathFollowerr.PlayerHealth != 0)
		{
			// The on-screen button sets ButtonTouchFeature instead of using an input axis. A press
			// during cooldown does nothing.
			if(Input.GetButtonDown ("Fire") || ButtonTouchFeature == true) 
			{
				if(FireTime == true)
				{
					Run = true;
					
						// Recoil stays enabled for 0.3 s, until scriptFal runs.
						recOil1.GetComponent<REcoilScript> ().enabled = true;
						// Reload is cleared before dofire is set. fals reverses both 0.05 s later.
						SnipperFire.SetBool("Reload",false);
						SnipperFire.SetBool("dofire",true );
                        // Hits below are taken from the ray, not from this projectile. AddForce in
                        // its default mode is a force, not an impulse, so the launch speed scales
                        // with speed and drops with the projectile's mass.
                        Rigidbody fireprojectile = Instantiate (projectile, pos.transform.position, pos.transform.rotation);
                        fireprojectile.AddForce (pos.transform.forward * speed);
                        audio1.Play();
                        FireTime = false;
                        // The Invoke string must match the scriptFal method name exactly.
                        Invoke ("scriptFal", 0.3f);
                        // Clearing the touch request means one press fires exactly one shot.
                        ButtonTouchFeature = false;
                        StartCoroutine (fals ());    
                        // On a miss, the projectile, sound and cooldown have already happened.
                        // Returning here skips only the hit handling below.
                        if (hit.collider == null) {
                            return;
                        }
					        // A collider has a single tag, so at most one of these branches runs
					        // per shot. The Beer key selects the kill goal the hit meets: 1 Eagle,
					        // 2 Duck, 3 Sparrow, 4 Crow, 5 Owl, 6 Seagull. A missing key reads as
					        // 0, and any value outside 1 to 6 sets no flag, but the hit still
					        // counts.
					        if (hit.collider.tag == "Bird1Body") {
                        if (PlayerPrefs.GetInt ("Beer") == 6) {

                            KillSeagull = true;
                        }
                        
                        if (PlayerPrefs.GetInt ("Beer") == 5) {

                            KillOwl = true;
                        } 

                        if (PlayerPrefs.GetInt ("Beer") == 4) {

                            KillCrow = true;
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
						// Deer drops by one for each correct bird hit. counter below rises for
						// correct and wrong hits alike.
						levels.Deer -= 1;

		
						// Prefabs/Splash must sit under a Resources folder. If the load returns
						// null, Instantiate throws.
						GameObject splash = (GameObject)Instantiate(Resources.Load("Prefabs/Splash"), hit.point, Quaternion.identity);
						splash.transform.position = hit.point;

						// FindGameObjectWithTag returns only an active object, or null when no
						// active object has the tag. Bird1 and Birdoff1 must therefore both be
						// active when Bird1Body is hit.
						GameObject.FindGameObjectWithTag ("Bird1").GetComponent<PathFollowerr> ().Damage (damages);
						GameObject.FindGameObjectWithTag ("Birdoff1").SetActive (false);
						Destroy (GameObject.FindGameObjectWithTag ("Bird1"), 2.5f);
						levels.counter = levels.counter + 1;
		
					}
					
					// Bird2Body to Bird10Body repeat the Bird1Body steps, each with its own Bird
					// and Birdoff tags.
					if (hit.collider.tag == "Bird2Body") {
                        if (PlayerPrefs.GetInt ("Beer") == 6) {

                            KillSeagull = true;
                        }
                        
                        if (PlayerPrefs.GetInt ("Beer") == 5) {

                            KillOwl = true;
                        } 

                        if (PlayerPrefs.GetInt ("Beer") == 4) {

                            KillCrow = true;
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

                        print("kfjfijfijdgd");
                        print("BeerBody");
						levels.Deer -= 1;
								
								 
						GameObject splash = (GameObject)Instantiate(Resources.Load("Prefabs/Splash"), hit.point, Quaternion.identity);
						splash.transform.position = hit.point;					 
								
						GameObject.FindGameObjectWithTag ("Bird2").GetComponent<PathFollowerr> ().Damage (damages);
						GameObject.FindGameObjectWithTag ("Birdoff2").SetActive (false);
						Destroy (GameObject.FindGameObjectWithTag ("Bird2"), 2.5f);
						levels.counter = levels.counter + 1;
								
					}
							
					if (hit.collider.tag == "Bird3Body") {
                        if (PlayerPrefs.GetInt ("Beer") == 6) {

                            KillSeagull = true;
                        }
                        
                        if (PlayerPrefs.GetInt ("Beer") == 5) {

                            KillOwl = true;
                        } 

                        if (PlayerPrefs.GetInt ("Beer") == 4) {

                            KillCrow = true;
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

                        print("kfjfijfijdgd");
                        print("BeerBody");
						levels.Deer -= 1;
								
								 
						GameObject splash = (GameObject)Instantiate(Resources.Load("Prefabs/Splash"), hit.point, Quaternion.identity);
						splash.transform.position = hit.point;					 
								
						GameObject.FindGameObjectWithTag ("Bird3").GetComponent<PathFollowerr> ().Damage (damages);
						GameObject.FindGameObjectWithTag ("Birdoff3").SetActive (false);
						Destroy (GameObject.FindGameObjectWithTag ("Bird3"), 2.5f);
						levels.counter = levels.counter + 1;
								
					}
							
					if (hit.collider.tag == "Bird4Body") {
                        if (PlayerPrefs.GetInt ("Beer") == 6) {

                            KillSeagull = true;
                        }
                        
                        if (PlayerPrefs.GetInt ("Beer") == 5) {

                            KillOwl = true;
                        } 

                        if (PlayerPrefs.GetInt ("Beer") == 4) {

                            KillCrow = true;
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

                        print("kfjfijfijdgd");
                        print("BeerBody");
						levels.Deer -= 1;
								
								 
						GameObject splash = (GameObject)Instantiate(Resources.Load("Prefabs/Splash"), hit.point, Quaternion.identity);
						splash.transform.position = hit.point;					 
								
						GameObject.FindGameObjectWithTag ("Bird4").GetComponent<PathFollowerr> ().Damage (damages);
						GameObject.FindGameObjectWithTag ("Birdoff4").SetActive (false);
						Destroy (GameObject.FindGameObjectWithTag ("Bird4"), 2.5f);
						levels.counter = levels.counter + 1;
								
					}
							
					if (hit.collider.tag == "Bird5Body") {
                        if (PlayerPrefs.GetInt ("Beer") == 6) {

                            KillSeagull = true;
                        }
                        
                        if (PlayerPrefs.GetInt ("Beer") == 5) {

                            KillOwl = true;
                        } 

                        if (PlayerPrefs.GetInt ("Beer") == 4) {

                            KillCrow = true;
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

                        print("kfjfijfijdgd");
                        print("BeerBody");
						levels.Deer -= 1;
								
								 
						GameObject splash = (GameObject)Instantiate(Resources.Load("Prefabs/Splash"), hit.point, Quaternion.identity);
						splash.transform.position = hit.point;					 
								
						GameObject.FindGameObjectWithTag ("Bird5").GetComponent<PathFollowerr> ().Damage (damages);
						GameObject.FindGameObjectWithTag ("Birdoff5").SetActive (false);
						Destroy (GameObject.FindGameObjectWithTag ("Bird5"), 2.5f);
						levels.counter = levels.counter + 1;
								
					}
							
					if (hit.collider.tag == "Bird6Body") {
                        if (PlayerPrefs.GetInt ("Beer") == 6) {

                            KillSeagull = true;
                        }
                        
                        if (PlayerPrefs.GetInt ("Beer") == 5) {

                            KillOwl = true;
                        } 

                        if (PlayerPrefs.GetInt ("Beer") == 4) {

                            KillCrow = true;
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

                        print("kfjfijfijdgd");
                        print("BeerBody");
						levels.Deer -= 1;
								
								 
						GameObject splash = (GameObject)Instantiate(Resources.Load("Prefabs/Splash"), hit.point, Quaternion.identity);
						splash.transform.position = hit.point;					 
								
						GameObject.FindGameObjectWithTag ("Bird6").GetComponent<PathFollowerr> ().Damage (damages);
						GameObject.FindGameObjectWithTag ("Birdoff6").SetActive (false);
						Destroy (GameObject.FindGameObjectWithTag ("Bird6"), 2.5f);
						levels.counter = levels.counter + 1;
								
					}
							
					if (hit.collider.tag == "Bird7Body") {
                        if (PlayerPrefs.GetInt ("Beer") == 6) {

                            KillSeagull = true;
                        }
                        
                        if (PlayerPrefs.GetInt ("Beer") == 5) {

                            KillOwl = true;
                        } 

                        if (PlayerPrefs.GetInt ("Beer") == 4) {

                            KillCrow = true;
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

                        print("kfjfijfijdgd");
                        print("BeerBody");
						levels.Deer -= 1;
								
								 
						GameObject splash = (GameObject)Instantiate(Resources.Load("Prefabs/Splash"), hit.point, Quaternion.identity);
						splash.transform.position = hit.point;					 
								
						GameObject.FindGameObjectWithTag ("Bird7").GetComponent<PathFollowerr> ().Damage (damages);
						GameObject.FindGameObjectWithTag ("Birdoff7").SetActive (false);
						Destroy (GameObject.FindGameObjectWithTag ("Bird7"), 2.5f);
						levels.counter = levels.counter + 1;
								
					}
							
					if (hit.collider.tag == "Bird8Body") {
                        if (PlayerPrefs.GetInt ("Beer") == 6) {

                            KillSeagull = true;
                        }
                        
                        if (PlayerPrefs.GetInt ("Beer") == 5) {

                            KillOwl = true;
                        } 

                        if (PlayerPrefs.GetInt ("Beer") == 4) {

                            KillCrow = true;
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

						levels.Deer -= 1;
						
						
						GameObject splash = (GameObject)Instantiate(Resources.Load("Prefabs/Splash"), hit.point, Quaternion.identity);
						splash.transform.position = hit.point;					 
						
						GameObject.FindGameObjectWithTag ("Bird8").GetComponent<PathFollowerr> ().Damage (damages);
						GameObject.FindGameObjectWithTag ("Birdoff8").SetActive (false);
						Destroy (GameObject.FindGameObjectWithTag ("Bird8"), 2.5f);
						levels.counter = levels.counter + 1;
						
					}
					
					if (hit.collider.tag == "Bird9Body") {
                        if (PlayerPrefs.GetInt ("Beer") == 6) {

                            KillSeagull = true;
                        }
                        
                        if (PlayerPrefs.GetInt ("Beer") == 5) {

                            KillOwl = true;
                        } 

                        if (PlayerPrefs.GetInt ("Beer") == 4) {

                            KillCrow = true;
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
						levels.Deer -= 1;
						
						
						GameObject splash = (GameObject)Instantiate(Resources.Load("Prefabs/Splash"), hit.point, Quaternion.identity);
						splash.transform.position = hit.point;					 
						
						GameObject.FindGameObjectWithTag ("Bird9").GetComponent<PathFollowerr> ().Damage (damages);
						GameObject.FindGameObjectWithTag ("Birdoff9").SetActive (false);
						Destroy (GameObject.FindGameObjectWithTag ("Bird9"), 2.5f);
						levels.counter = levels.counter + 1;
						
					}
					
					if (hit.collider.tag == "Bird10Body") {
                        if (PlayerPrefs.GetInt ("Beer") == 6) {

                            KillSeagull = true;
                        }
                        
                        if (PlayerPrefs.GetInt ("Beer") == 5) {

                            KillOwl = true;
                        } 

                        if (PlayerPrefs.GetInt ("Beer") == 4) {

                            KillCrow = true;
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
						levels.Deer -= 1;
						
						
						GameObject splash = (GameObject)Instantiate(Resources.Load("Prefabs/Splash"), hit.point, Quaternion.identity);
						splash.transform.position = hit.point;					 
						
						GameObject.FindGameObjectWithTag ("Bird10").GetComponent<PathFollowerr> ().Damage (damages);
						GameObject.FindGameObjectWithTag ("Birdoff10").SetActive (false);
						Destroy (GameObject.FindGameObjectWithTag ("Bird10"), 2.5f);
						levels.counter = levels.counter + 1;
						
					}
                    
					// Wrong targets get the same splash, damage, removal and counter increase.
					// They set FeatureWrong instead of a kill goal and leave Deer unchanged.
					if (hit.collider.tag == "Wrong1Body") {
                        GameObject splash = (GameObject)Instantiate(Resources.Load("Prefabs/Splash"), hit.point, Quaternion.identity);
						splash.transform.position = hit.point;

                        // Stays true until Start runs again.
                        FeatureWrong = true;
                        print("wrong" + FeatureWrong);
                        GameObject.FindGameObjectWithTag ("Wrong1").GetComponent<PathFollowerr> ().Damage (damages);
                        GameObject.FindGameObjectWithTag ("Wrong1off").SetActive (false);
                        Destroy (GameObject.FindGameObjectWithTag ("Wrong1"), 2.5f);
                        levels.counter = levels.counter + 1;
					}
                     
                    if (hit.collider.tag == "Wrong2Body") {
                        GameObject splash = (GameObject)Instantiate(Resources.Load("Prefabs/Splash"), hit.point, Quaternion.identity);
						splash.transform.position = hit.point;

                        FeatureWrong = true;
                        print("wrong" + FeatureWrong);
                        GameObject.FindGameObjectWithTag ("Wrong2").GetComponent<PathFollowerr> ().Damage (damages);
                        GameObject.FindGameObjectWithTag ("Wrong2off").SetActive (false);
                        Destroy (GameObject.FindGameObjectWithTag ("Wrong2"), 2.5f);
                        levels.counter = levels.counter + 1;
					}
                    
                        // A Health hit only spawns affect, with its up axis turned to the surface
                        // normal at the hit point.
                        if (hit.collider.tag == "Health") {
                            Instantiate (affect, hit.point, Quaternion.FromToRotation (Vector3.up, hit.normal));
						
						}
                    
					
				}
			}
		}
	}

	/// <summary>
	/// Called by name through Invoke 0.3 s after each shot to switch recoil off again.
	/// </summary>
	void scriptFal ()
	{
		recOil1.GetComponent<REcoilScript> ().enabled = false;
	}

	/// <summary>
	/// UI button handler that only queues a shot, which Update fires on its next frame. It is
	/// ignored during cooldown or while Child or any of its parents is inactive.
	/// </summary>
	public void OnButtonControl ()
	{
		if (FireTime == true) {
			
			if (Child.activeInHierarchy == true) {
				
				ButtonTouchFeature = true;
				
			}

			print ("ShootFeature" + ButtonTouchFeature);
		}
		
	}

	/// <summary>
	/// Runs 0.05 s after the shot to end the fire animation and start the reload one.
	/// </summary>
	IEnumerator fals()
	{
		yield return new WaitForSeconds(0.05f);
		SnipperFire.SetBool("dofire",false);
		SnipperFire.SetBool("Reload",true);
	}
}
