// Stand-in for Boo's runtime: only the join that the scripts' log lines call.
namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		public static string op_Addition(string left, object right) => left + right;
	}
}
