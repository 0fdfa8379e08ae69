/*
 * Turns this object toward each waypoint in turn on the horizontal plane. It waits `pauseDuration`
 * seconds at each point and then moves on, and it starts again from the first point when `loop` is
 * true. It only changes rotation; nothing here changes position.
 */
using UnityEngine;

public class StagWaypoints : MonoBehaviour
{

    public Transform[] _wayPoints;
    public float pauseDuration;
    public bool loop = true;
    public int dampingLook = 4;

    private Vector3 moveDirection;
    private Vector3 nextWayPoint;

    private float curTime;

    private int currentWayPoint;
    private Vector3 nextwaypoint;


    // Update is called once per frame
    void Update()
    {
        // When `loop` is false, the object stops once it passes the last point.
        if (currentWayPoint < _wayPoints.Length)
        {
            patrol();
        }
        else if (loop)
        {
            // The reset takes a frame of its own, so patrol resumes on the next frame.
            currentWayPoint = 0;
        }
    }

    void patrol()
    {
        Vector3 nextVec = _wayPoints[currentWayPoint].position;
        // The target's height is flattened to the object's own, so distance and facing ignore
        // height differences.
        nextVec.y = transform.position.y;
        Vector3 fromPos = nextVec - transform.position;

        // Within 1.5 units the object counts as arrived and starts the pause timer, with 0 marking
        // that no timer is running. For example, with `pauseDuration` 2 and arrival at time 10, it
        // advances at time 12 or later.
        if (fromPos.magnitude < 1.5f)
        {
            if (curTime == 0)
            {
                curTime = Time.time;
            }
            if ((Time.time - curTime) >= pauseDuration)
            {
                Debug.Log("increasing waypoint");
                currentWayPoint++;
                curTime = 0;
            }
        }
        else
        {
            Quaternion rotation = Quaternion.LookRotation(nextVec - transform.position);
            // Slerp turns the object a share of the way each frame, set by `dampingLook` times the
            // frame time, so the turn eases into the target direction.
            transform.rotation = Quaternion.Slerp(transform.rotation, rotation, Time.deltaTime * dampingLook);
        }
    }
}
