// Stand-in for the runtime library that the generated code was built against: files and folders
// through System.IO, with the code's Windows-style paths mapped onto this machine (FileUtil.MapPath).
using System;
using System.Collections.Generic;
using System.IO;

namespace GeneXus.Utils
{
	public partial class GxFile
	{
		readonly string basePath;
		string source = "";

		public GxFile() : this("") { }
		public GxFile(string basePath) { this.basePath = basePath ?? ""; }

		public string Source { get { return source; } set { source = value ?? ""; } }
		public int ErrCode { get; private set; }
		public string ErrDescription { get; private set; } = "";

		internal string FullName
		{
			get
			{
				string p = FileUtil.MapPath(source.Trim());
				return string.IsNullOrEmpty(p) || Path.IsPathRooted(p) ? p : Path.Combine(FileUtil.MapPath(basePath), p);
			}
		}

		public bool Exists() { return !string.IsNullOrEmpty(FullName) && File.Exists(FullName); }
		public string GetName() { return Path.GetFileName(FullName); }
		public string GetAbsoluteName() { return FullName; }
		public long GetLength() { return Exists() ? new FileInfo(FullName).Length : 0; }

		// Copies the file; a file of the same name at the destination is replaced.
		public void Copy(string destination)
		{
			Run(() => File.Copy(FullName, Target(destination), true));
		}

		public void Rename(string destination)
		{
			Run(() => { string t = Target(destination); File.Delete(t); File.Move(FullName, t); source = t; });
		}

		public void Delete() { Run(() => File.Delete(FullName)); }

		public string ReadAllText(string encoding) { return File.ReadAllText(FullName); }

		public void WriteAllText(string text, string encoding)
		{
			Run(() => File.WriteAllText(FullName, text));
		}

		string Target(string destination)
		{
			string t = FileUtil.MapPath(destination.Trim());
			return Path.IsPathRooted(t) ? t : Path.Combine(FileUtil.MapPath(basePath), t);
		}

		void Run(Action action)
		{
			ErrCode = 0; ErrDescription = "";
			try { action(); }
			catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException)
			{
				ErrCode = 1; ErrDescription = e.Message;
			}
		}

		public override string ToString() { return FullName; }

		static string BaseFolder => AppDomain.CurrentDomain.BaseDirectory;

		// A new file in the program's folder PublicTempStorage (the web root's, for the pages, which
		// serve it): a file a column holds or a form posts, its name made unique.
		internal static string TempFile(string name, string extension)
		{
			string dir = Path.Combine(BaseFolder, "PublicTempStorage");
			Directory.CreateDirectory(dir);
			return Path.Combine(dir, (string.IsNullOrEmpty(name) ? "" : name + "_") + Guid.NewGuid().ToString("N") + (string.IsNullOrEmpty(extension) ? "" : "." + extension));
		}

		public bool HasExtension() { return Path.HasExtension(source); }
		public string GetExtension() { return Path.GetExtension(source).TrimStart('.'); }
		// Its URL: relative to the program's folder (the web root) when it stands there.
		public string GetURI()
		{
			string root = BaseFolder.TrimEnd('/') + "/";
			return source.StartsWith(root, StringComparison.Ordinal) ? source.Substring(root.Length) : source;
		}

		// Gives the file the extension (renamed, when it stands on disk with another one).
		public void SetExtension(string extension)
		{
			if (StringUtil.StrCmp(GetExtension(), extension) == 0) return;
			string target = Path.ChangeExtension(source, extension);
			Run(() => { if (File.Exists(FullName)) File.Move(FullName, Path.ChangeExtension(FullName, extension)); source = target; });
		}
	}

	public partial class GxDirectory
	{
		readonly string basePath;
		string source = "";

		public GxDirectory() : this("") { }
		public GxDirectory(string basePath) { this.basePath = basePath ?? ""; }

		public string Source { get { return source; } set { source = value ?? ""; } }
		public int ErrCode { get; private set; }
		public string ErrDescription { get; private set; } = "";

		string FullName
		{
			get
			{
				string p = FileUtil.MapPath(source.Trim());
				return Path.IsPathRooted(p) ? p : Path.Combine(FileUtil.MapPath(basePath), p ?? "");
			}
		}

		public bool Exists() { return Directory.Exists(FullName); }

		public void Create()
		{
			ErrCode = 0;
			try { Directory.CreateDirectory(FullName); }
			catch (IOException e) { ErrCode = 1; ErrDescription = e.Message; }
		}

		public void Delete()
		{
			ErrCode = 0;
			try { Directory.Delete(FullName); }
			catch (IOException e) { ErrCode = 1; ErrDescription = e.Message; }
		}

		// The files of the folder, by name, filtered by a pattern such as "*.pdf" ("" for all).
		public GxFileCollection GetFiles(string filter)
		{
			GxFileCollection files = new GxFileCollection();
			if (!Exists()) return files;
			string[] names = Directory.GetFiles(FullName, string.IsNullOrEmpty(filter) ? "*" : filter);
			Array.Sort(names, StringComparer.Ordinal);
			foreach (string name in names)
				files.Add(new GxFile(basePath) { Source = name });
			return files;
		}

		public GxDirectoryCollection GetDirectories()
		{
			GxDirectoryCollection dirs = new GxDirectoryCollection();
			if (Exists())
				foreach (string name in Directory.GetDirectories(FullName))
					dirs.Add(new GxDirectory(basePath) { Source = name });
			return dirs;
		}

		public string GetName() { return Path.GetFileName(FullName.TrimEnd('/')); }
		public string GetAbsoluteName() { return FullName; }
	}

	// A file held in the database, read back to a file: its path as an address.
	public static class GXDbFile
	{
		public static string PathToUrl(string path) { return (path ?? "").Replace('\\', '/'); }
		public static string PathToUrl(string path, object storageProvider) { return PathToUrl(path); }
	}

	public class GxFileCollection : List<GxFile>
	{
		public int ItemCount => Count;
		public GxFile Item(int i) { return this[i - 1]; }
	}

	public class GxDirectoryCollection : List<GxDirectory>
	{
		public int ItemCount => Count;
		public GxDirectory Item(int i) { return this[i - 1]; }
	}
}

namespace GeneXus.Utils
{
	// Delimited text files, read and written a record (line) at a time; with no field delimiter a
	// record is one field.
	public class GxFileIO
	{
		StreamReader reader;
		StreamWriter writer;
		string[] fields = new string[0];
		int field;
		string delimiter = "";
		bool pendingRecord;
		System.Text.StringBuilder record = new System.Text.StringBuilder();

		static System.Text.Encoding Encoding(string name)
		{
			return string.IsNullOrEmpty(name) ? new System.Text.UTF8Encoding(false) : System.Text.Encoding.GetEncoding(name);
		}

		public short dfropen(string path, int recordLength, string fieldDelimiter, string stringDelimiter, string encoding)
		{
			dfrclose();
			try { reader = new StreamReader(FileUtil.MapPath(path), Encoding(encoding)); }
			catch (IOException) { return -1; }
			delimiter = fieldDelimiter ?? "";
			return 0;
		}

		// Moves to the next record: 0 when there is one, 1 at the end of the file.
		public short dfrnext()
		{
			string line = reader?.ReadLine();
			if (line == null) return 1;
			fields = delimiter.Length == 0 ? new[] { line } : line.Split(new[] { delimiter }, StringSplitOptions.None);
			field = 0;
			return 0;
		}

		public short dfrgtxt(out string value, int length)
		{
			value = field < fields.Length ? fields[field++] : "";
			if (value.Length > length) value = value.Substring(0, length);
			return 0;
		}

		public short dfrgnum(out decimal value)
		{
			string s; dfrgtxt(out s, int.MaxValue);
			value = NumberUtil.Val(s, ".");
			return 0;
		}

		public short dfrclose()
		{
			reader?.Dispose(); reader = null;
			return 0;
		}

		public short dfwopen(string path, string fieldDelimiter, string stringDelimiter, int append, string encoding)
		{
			dfwclose();
			string full = FileUtil.MapPath(path);
			try { writer = new StreamWriter(full, append == 1, Encoding(encoding)); }
			catch (IOException) { return -1; }
			delimiter = fieldDelimiter ?? "";
			record.Clear(); pendingRecord = false;
			return 0;
		}

		public short dfwptxt(string value, int length)
		{
			if (pendingRecord) record.Append(delimiter);
			record.Append(length > 0 && value.Length > length ? value.Substring(0, length) : value);
			pendingRecord = true;
			return 0;
		}

		public short dfwnext()
		{
			writer?.WriteLine(record.ToString());
			record.Clear(); pendingRecord = false;
			return 0;
		}

		public short dfwclose()
		{
			if (writer != null && pendingRecord) dfwnext();
			writer?.Dispose(); writer = null;
			return 0;
		}
	}
}
