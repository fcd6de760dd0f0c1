/*
 * In debug builds, once the level has run longer than allowPlayTime seconds, logs an error and
 * freezes the game by zeroing the time scale.
 */
using System;
using UnityEngine;

[Serializable]
public class ASOBUNA : MonoBehaviour 
{
    public float allowPlayTime = 30;

    public virtual void Start () 
    {
    }

    public virtual void Update () 
    {
        if (Debug.isDebugBuild && Time.timeSinceLevelLoad > allowPlayTime) {
            Debug.LogError((object)"play time end");
            Time.timeScale = 0;
            return ;
        }
    }

    public new virtual void Main () 
    {
    }
}
