using UnityEngine;

/// <summary>
/// Moves an animal along its waypoint path, tracks its health and hurts the player on contact. The
/// static fields are shared by every instance.
/// </summary>
public class PathFollowerr : MonoBehaviour
{
    public float speed = 5.0f;
    public float reachDist = 1.0f;
    public float speedRun = 5.0f;
    public float reachDistRun = 1.0f;
    private Vector3 destination;
    public float CurrentHealth;
    public float MaxHealth;
    private bool isDead;
    private Animator anim;
    public Transform[] path;
    public int currentPos;
    public int currentPosRun;
    private bool deerLeft;
    public static bool ZoomNot;
    private bool Attack;
    private bool WalkRun = true;
    private float PlayerMaxHealth = 1;
    public static float PlayerHealth;
    public static bool kil;
    public static bool Smash;
    public static bool MensDeath;

    /// <summary>
    /// Every instance resets the shared statics here, so the last one to start decides their
    /// values.
    /// </summary>
    void Start()
    {
        shootAssault.Run = false;
        shootFeature.Run = false;
        CurrentHealth = MaxHealth;
        anim = GetComponent<Animator>();
        PlayerHealth = PlayerMaxHealth;
        kil = false;
        Smash = false;
        MensDeath = false;
    }


    // Update is called once per frame
    void Update()
    {
        // Only these tags move on their own, and only until runStag sets WalkRun to false.
        if (!deerLeft && WalkRun == true)
        {

            if (gameObject.tag == "Bird2")
            {
                anim.SetBool("FlyDuck", true);
                pathFollow();

            }
            if(gameObject.tag == "Bird4")
            {
                anim.SetBool("FlyDuck", true);
                pathFollow();
            }
            if (gameObject.tag == "Bird7")
            {
                anim.SetBool("FlyDuck", true);
                pathFollow();
            }
            if (gameObject.tag == "Wrong1")
            {
                pathFollow();
            }
            if (gameObject.tag == "Wrong2")
            {
                pathFollow();
            }
        }

        // Any shot flag makes every animal flee along its path, whatever its tag.
        if (shoot.Run == true || shootAssault.Run == true || shootFeature.Run == true)
        {
            runStag();
            pathFollow();
        }
        Health();
    }

    void OnCollisionEnter(Collision col)
    {
        // Smash latches after the first contact, so the player loses at most one point until Start
        // runs again. PlayerHealth starts at 1, so one hit takes it to 0.
        if (Smash == false)
        {
            if (col.gameObject.tag == "FPSCollide")
            {
                if (PlayerHealth != 0) { PlayerHealth = PlayerHealth - 1; print("playerDEc" + PlayerHealth); }
                MensDeath = true;
                Smash = true;
            }
        }
    }

    public void pathFollow()
    {

        float Dist = Vector3.Distance(path[currentPos].position, this.transform.position);
        // Lerp covers a fraction of the remaining gap each frame. At speed 5 and 60 fps that is
        // about 8%, slowing near the point, so reachDist needs to be positive.
        transform.position = Vector3.Lerp(transform.position, path[currentPos].position, Time.deltaTime * speed);
        transform.LookAt(path[currentPos].position);


        if (Dist <= reachDist)
        {
            currentPos++;
        }
        // Wraps to the first waypoint so the path loops.
        if (currentPos >= path.Length)
        {
            currentPos = 0;

        }
    }
    void OnDrawGizmos()
    {

        if (path.Length > 0)
        {

            for (int i = 0; i < path.Length - 1; i++)
            {
                if (path[i] != null)
                {

                    Gizmos.DrawLine(path[i].position, path[i + 1].position);
                }
            }
        }
    }


    public void Health()
    {
        // Negative health marks death once and clamps to zero. The next frame then takes the zero
        // branch.
        if (CurrentHealth < 0 && !isDead)
        {
            isDead = true;
            Debug.Log("Dead");
            CurrentHealth = 0f;

        }
        else if (CurrentHealth == 0)
        {
            Attack = false;
            anim.SetBool("DeathDuck", true);
            kil = true;
            // Gravity is on while this script is enabled, so the body falls.
            gameObject.GetComponent<Rigidbody>().useGravity = this.enabled;
        }
        else if (CurrentHealth < 0)
        {
            CurrentHealth = 0;
        }
    }
    /// <summary>
    /// Returns the remaining health, which may be negative. Health() clamps it on the next Update.
    /// </summary>
    public float Damage(float damage)
    {
        CurrentHealth = CurrentHealth - damage;
        return CurrentHealth;
    }
    public void runStag()
    {
        Attack = true;
        WalkRun = false;
        anim.SetBool("FlyDuck", true);

    }



}
