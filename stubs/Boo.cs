// Stand-in for Boo's runtime helpers (Boo.Lang), which no registry serves: only the operator that
// two of the menus call, which joins its two values as text.
namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		public static string op_Addition(object lhs, object rhs) => string.Concat(lhs, rhs);
	}
}
