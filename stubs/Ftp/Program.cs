// Stand-in for the command-line FTP client that the program's generated batch files run
// ("ftp -s:script"), working on a folder that stands for the FTP server: the setting Ftp-Root names a
// folder that holds one folder per server name, and "open host" works on <Ftp-Root>/<host> (no such
// folder: unknown host). The script is read as the client reads it: after "open" come the user and
// the password lines (no accounts are kept, so any login is accepted), "mls" asks for a confirmation
// line; commands may be shortened as long as they stay unique ("mk" is mkdir). Names on the server
// are matched without regard to case; local paths in the code's Windows form are mapped as the
// runtime stand-in maps them.
using System;
using System.IO;
using System.Linq;
using GeneXus.Configuration;
using GeneXus.Utils;

namespace FtpClient
{
	public static class Program
	{
		static readonly string[] Commands = { "open", "user", "ascii", "binary", "cd", "get", "put", "mkdir", "rename", "delete", "ls", "dir", "mls", "prompt", "close", "disconnect", "quit", "bye" };
		static string root, cwd = "/";
		static bool prompt = true;

		public static int Main(string[] args)
		{
			string script = args.FirstOrDefault(a => a.StartsWith("-s:", StringComparison.OrdinalIgnoreCase));
			string[] lines = script != null ? File.ReadAllLines(FileUtil.MapPath(script.Substring(3))) : Console.In.ReadToEnd().Split('\n');
			if (args.Contains("-i")) prompt = false;
			for (int i = 0; i < lines.Length; i++)
			{
				string[] w = lines[i].Trim().Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
				if (w.Length == 0) continue;
				string word = w[0].ToLowerInvariant();
				string[] match = Commands.Where(c => c.StartsWith(word)).ToArray();
				string cmd = Commands.Contains(word) ? word : match.Length == 1 ? match[0] : null;
				if (cmd == null) { Console.WriteLine(match.Length == 0 ? "Invalid command." : "Ambiguous command."); continue; }
				if (cmd == "quit" || cmd == "bye") break;
				try
				{
					if (cmd == "open") { Open(w.Length > 1 ? w[1] : ""); i += 2; continue; }
					if (cmd == "prompt") { prompt = !prompt; continue; }
					if (cmd == "ascii" || cmd == "binary") { Console.WriteLine("200 Type set."); continue; }
					if (cmd == "close" || cmd == "disconnect") { root = null; continue; }
					if (root == null) { Console.WriteLine("Not connected."); continue; }
					Run(cmd, w, lines, ref i);
				}
				catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException)
				{
					Console.WriteLine("550 " + e.Message);
				}
			}
			return 0;
		}

		static void Open(string host)
		{
			string dir = Path.Combine(Config.GetValueOf("Ftp-Root") ?? "", host);
			if (host.Length == 0 || !Directory.Exists(dir)) { Console.WriteLine("Unknown host " + host + "."); return; }
			root = Path.GetFullPath(dir); cwd = "/";
			Console.WriteLine("Connected to " + host + ".");
			Console.WriteLine("230 User logged in.");
		}

		static void Run(string cmd, string[] w, string[] lines, ref int i)
		{
			switch (cmd)
			{
				case "cd":
					string to = Remote(w[1]);
					if (!Directory.Exists(to)) throw new IOException("The system cannot find the path specified.");
					cwd = "/" + to.Substring(root.Length).Replace('\\', '/').Trim('/');
					break;
				case "get":
					File.Copy(Remote(w[1]), Local(w.Length > 2 ? w[2] : Path.GetFileName(w[1])), true);
					Console.WriteLine("226 Transfer complete.");
					break;
				case "put":
					File.Copy(Local(w[1]), Remote(w.Length > 2 ? w[2] : Path.GetFileName(Local(w[1]))), true);
					Console.WriteLine("226 Transfer complete.");
					break;
				case "mkdir":
					Directory.CreateDirectory(Remote(w[1]));
					Console.WriteLine("257 Directory created.");
					break;
				case "rename":
					File.Move(Remote(w[1]), Remote(w[2]));
					Console.WriteLine("250 Rename command successful.");
					break;
				case "delete":
					if (!File.Exists(Remote(w[1]))) throw new IOException("The system cannot find the file specified.");
					File.Delete(Remote(w[1]));
					Console.WriteLine("250 DELE command successful.");
					break;
				default:
					// ls/dir [remote-dir [local-file]]; mls remote-dir... local-file, confirmed by the next line.
					string dir = Remote(w.Length > 1 ? w[1] : "."), output = w.Length > 2 ? w[w.Length - 1] : null;
					if (cmd == "mls" && prompt && output != null && !(++i < lines.Length && lines[i].Trim().StartsWith("y", StringComparison.OrdinalIgnoreCase))) break;
					string[] names = Directory.GetFileSystemEntries(dir).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal).ToArray();
					if (output == null) foreach (string n in names) Console.WriteLine(n);
					else File.WriteAllLines(Local(output), names);
					Console.WriteLine("226 Transfer complete.");
					break;
			}
		}

		// A path on the server: from its root when it starts with '/', else from the current folder.
		// Names are matched without regard to case, as on the Windows server this stands for.
		static string Remote(string path)
		{
			string full = Path.GetFullPath(Path.Combine(root, (path.StartsWith("/") ? path : cwd + "/" + path).TrimStart('/')));
			if (!full.StartsWith(root)) throw new ArgumentException("Permission denied.");
			string dir = Path.GetDirectoryName(full);
			if (!File.Exists(full) && !Directory.Exists(full) && Directory.Exists(dir))
				full = Directory.GetFileSystemEntries(dir).FirstOrDefault(f => string.Equals(Path.GetFileName(f), Path.GetFileName(full), StringComparison.OrdinalIgnoreCase)) ?? full;
			return full;
		}

		static string Local(string path) { return Path.GetFullPath(FileUtil.MapPath(path)); }
	}
}
