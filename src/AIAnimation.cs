using System;
using UnityEngine;

[Serializable]
public class AIAnimation : MonoBehaviour 
{
    /*
              * The character will crossfade into the run animation when it exceeds minimumRunSpeed
              * Otherwise cross fade into walk.
              * If the speed is zero it will cross fade into the idle animation.
              */

    private float minimumRunSpeed = 3f;
    public virtual void Start ()
    {
        animation.wrapMode = WrapMode.Loop;
        animation["shoot"].wrapMode = WrapMode.Once;
        // Layer -1 keeps idle, walk and run below shoot's default layer 0, so shoot plays over
        // them.
        animation["idle"].layer = -1;
        animation["walk"].layer = -1;
        animation["run"].layer = -1;
        // Nothing plays until SetSpeed first runs.
        animation.Stop();
    }
    
    public virtual void SetSpeed(float speed)
    {
        // A speed exactly equal to minimumRunSpeed walks, and a negative speed idles.
        if(speed > minimumRunSpeed)        
            animation.CrossFade("run");
        else if(speed > 0)
            animation.CrossFade("walk");
        else
            animation.CrossFade("idle");
    }
    public virtual void Main () 
    {
    }
}
