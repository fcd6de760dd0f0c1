// Stand-in for UnityScript's Array: the members that src/PostPHP.cs calls.
using System.Collections.Generic;

namespace UnityScript.Lang
{
    public class Array : List<object>
    {
        public void Push(object value) { Add(value); }
        public int length => Count;
    }
}
