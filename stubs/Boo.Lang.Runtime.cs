// Stand-in for the Boo runtime: the string joining that src/PostPHP.cs calls.
namespace Boo.Lang.Runtime
{
    public static class RuntimeServices
    {
        public static string op_Addition(string lhs, object rhs) => lhs + rhs;
    }
}
