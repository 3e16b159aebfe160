/*
 * Slides the object along Direction at speed units per second in physics steps after Begin, which
 * also starts level music; Stop halts both.
 */
using DG.Tweening;
using UnityEngine;

public class Move : MonoBehaviour
{
    public bool IsBegin;
    public Vector3 Direction = Vector3.forward;
    public float  speed      = 30;

    // Start is called before the first frame update
    void Start()
    {
        
    }
    public void Begin()
    {
        if( IsBegin == false )
            StartUp.Me.PlayerBgm( Singleton<DataPool>.me.currentLevelId );
        IsBegin = true;
    }
    public void Stop()
    {
        SoundManager.Me.StopBgm();
        IsBegin = false;
    }

    void FixedUpdate()
    {
        if( IsBegin == false )
        return;

        // Here deltaTime is the fixed step, so speed 30 at 0.02s moves 0.6 units per step.
        transform.position+=( Direction.normalized * speed * Time.deltaTime );
    }
}
