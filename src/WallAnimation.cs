using System;
using UnityEngine;

[Serializable]
public class WallAnimation : MonoBehaviour 
{
    float scrollSpeed = 0.04f;

    public virtual void Update () 
    {
        float num = Time.time * scrollSpeed;
        renderer.material.mainTextureOffset = new Vector2(num, num);
        // Scale wobbles between 0.9 and 1.1 horizontally and between 0.92 and 1.08 vertically.
        float num2 = Mathf.Cos(Time.time) * 0.1f + 1;
        float num3 = Mathf.Sin(Time.time) * 0.08f + 1;
        renderer.material.mainTextureScale = new Vector2(num2, num3);
    }

    public virtual void Main () 
    {
    }
}
