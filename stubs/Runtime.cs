// Stand-in for the runtime library that the generated code was built against: the exit code of a batch run.
namespace GX
{
	public static class GXRuntime
	{
		public static int ExitCode { get; set; }
	}
}
