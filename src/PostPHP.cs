/*
 * Shows a name field with an OK button; pressing it sends the name plus any queued field pairs as
 * a form to ranking.php, then shows the server's reply in a top-left label.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class PostPHP : MonoBehaviour 
{
    public string defaultName = "名無しさん";
    public Vector2 centerOffset;
    public UnityScript.Lang.Array postNameAry;
    public UnityScript.Lang.Array postDataAry;

    private string inputName;

    public string result;

    public PostPHP () 
    {
        inputName = defaultName;
        postDataAry = new UnityScript.Lang.Array();
        postNameAry = new UnityScript.Lang.Array();
    }

    /// <summary>
    /// Names and values go into two parallel arrays at matching indices, and post sends them in the
    /// order they were pushed.
    /// </summary>
    public virtual void pushPostData (string postName, string dataStr) 
    {
        postNameAry.Push(postName);
        postDataAry.Push(dataStr);
    }

    public virtual System.Collections.IEnumerator post () 
    {
        var url = "ranking.php";
        var wwwForm = new WWWForm();
        wwwForm.AddField("name", inputName);
        for (var i = 0; i < postNameAry.length; i++)
            wwwForm.AddField(String.Empty + postNameAry[i], String.Empty + postDataAry[i]);
        var getText = new WWW(url, wwwForm);
        yield return getText;
        result = getText.text;
    }

    public virtual void OnGUI () 
    {
        inputName = GUI.TextField(new Rect(Screen.width / 2 - 150 + centerOffset.x, Screen.height / 2 + centerOffset.y, 200, 30), inputName, 15);
        // The text field ends 50 pixels right of center, so the button, starting at 60, leaves a
        // 10-pixel gap.
        if (GUI.Button(new Rect(Screen.width / 2 + 60 + centerOffset.x, Screen.height / 2 + centerOffset.y, 40, 30), "OK"))
            StartCoroutine_Auto(post());
        GUI.Label(new Rect(0, 0, 300, 300), String.Empty + result);
    }
}
