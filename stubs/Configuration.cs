// Stand-in for the runtime library that the generated code was built against: settings and command line.
using System;
using System.Configuration;

namespace GeneXus.Configuration
{
	public static partial class Config
	{
		// A setting is read from the environment first (the key with '-' and '.' as '_', upper case),
		// then from the application's configuration file (web.config or the exe's .config).
		public static string GetValueOf(string key)
		{
			string env = Environment.GetEnvironmentVariable(key.Replace('-', '_').Replace('.', '_').ToUpperInvariant());
			if (!string.IsNullOrEmpty(env))
				return env;
			try { return ConfigurationManager.AppSettings[key]; }
			catch (ConfigurationErrorsException) { return null; }
		}

		public static bool GetValueOf(string key, out string value)
		{
			value = GetValueOf(key);
			return value != null;
		}

		public static void ParseArgs(ref string[] args)
		{
		}
	}
}
