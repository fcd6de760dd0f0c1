/*
 * Scrolls the material's texture diagonally at 0.04 units per second while its scale wobbles: X
 * between 0.9 and 1.1, Y between 0.92 and 1.08.
 */
using System;
using UnityEngine;

[Serializable]
public class WallAnimation : MonoBehaviour 
{
    float scrollSpeed = 0.04f;

    public virtual void Update () 
    {
        float offset = Time.time * scrollSpeed;
        renderer.material.mainTextureOffset = new Vector2(offset, offset);
        float scaleX = Mathf.Cos(Time.time) * 0.1f + 1;
        float scaleY = Mathf.Sin(Time.time) * 0.08f + 1;
        renderer.material.mainTextureScale = new Vector2(scaleX, scaleY);
    }

    public virtual void Main () 
    {
    }
}
