/*
 * Runs a named batch procedure by reflection and returns its Main's exit code.
 */
using System;
using System.Linq;
using System.Reflection;

namespace GeneXus.Programs.Start
{
	// gxrun <procedure> [arguments...]: calls the procedure's own Main and returns its exit code.
	public static class Program
	{
		public static int Main(string[] args)
		{
			// Searches only the assembly holding pcreaevento within GeneXus.Programs, ignoring
			// case, so "PCreaEvento" finds pcreaevento.
			Type type = args.Length == 0 ? null : typeof(GeneXus.Programs.pcreaevento).Assembly.GetTypes()
				.FirstOrDefault(t => t.Namespace == "GeneXus.Programs" && string.Equals(t.Name, args[0], StringComparison.OrdinalIgnoreCase));
			MethodInfo main = type?.GetMethod("Main", BindingFlags.Public | BindingFlags.Static, null, new[] { typeof(string[]) }, null);
			if (main == null)
			{
				Console.Error.WriteLine(args.Length == 0 ? "usage: gxrun <procedure> [arguments...]" : "no batch procedure named " + args[0]);
				// Exit code 2 covers both a missing name and no public static Main(string[]).
				return 2;
			}
			// The procedure name is dropped from the arguments, so "gxrun p a b" passes {"a","b"}.
			return (int)main.Invoke(null, new object[] { args.Skip(1).ToArray() });
		}
	}
}
