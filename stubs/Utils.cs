// Stand-in for the runtime library that the generated code was built against: string, number, date
// and general utilities, with the language's own rules (1-based positions, trailing blanks ignored).
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text;
using GeneXus.Application;

namespace GeneXus.Utils
{
	public static partial class StringUtil
	{
		public static string Trim(string s) { return s == null ? "" : s.Trim(' '); }
		public static string RTrim(string s) { return s == null ? "" : s.TrimEnd(' '); }
		public static string LTrim(string s) { return s == null ? "" : s.TrimStart(' '); }
		public static string Upper(string s) { return (s ?? "").ToUpperInvariant(); }
		public static string Lower(string s) { return (s ?? "").ToLowerInvariant(); }
		public static int Len(string s) { return (s ?? "").Length; }
		public static string NewLine() { return "\r\n"; }
		public static string Chr(int code) { return ((char)code).ToString(); }
		// A control's true/false property as it travels in a hidden field.
		public static string BoolToStr(bool value) { return value ? "true" : "false"; }
		public static bool StrToBool(string s) { return string.Equals(Trim(s), "true", StringComparison.OrdinalIgnoreCase); }

		// Compares as the language does: trailing blanks don't count.
		public static int StrCmp(string a, string b) { return string.CompareOrdinal(RTrim(a), RTrim(b)); }

		// SQL's LIKE on the text: '%' any run of characters, '_' any one, the escape character
		// making the next one plain; trailing blanks don't count.
		public static bool Like(string s, string pattern, char escape)
		{
			StringBuilder re = new StringBuilder("^");
			string p = RTrim(pattern);
			for (int i = 0; i < p.Length; i++)
			{
				if (p[i] == escape && escape != ' ' && i + 1 < p.Length) re.Append(System.Text.RegularExpressions.Regex.Escape(p[++i].ToString()));
				else if (p[i] == '%') re.Append(".*");
				else if (p[i] == '_') re.Append('.');
				else re.Append(System.Text.RegularExpressions.Regex.Escape(p[i].ToString()));
			}
			return System.Text.RegularExpressions.Regex.IsMatch(RTrim(s), re.Append("$").ToString(), System.Text.RegularExpressions.RegexOptions.Singleline);
		}

		// The number right-aligned in a field of the given length and decimals; '*' when it doesn't fit.
		public static string Str(decimal value, int length, int decimals)
		{
			string s = Math.Round(value, decimals, MidpointRounding.AwayFromZero).ToString("F" + decimals, CultureInfo.InvariantCulture);
			return s.Length > length ? new string('*', length) : s.PadLeft(length);
		}
		public static string Str(decimal value) { return Str(value, 10, 0); }
		public static string LTrimStr(decimal value, int length, int decimals) { return LTrim(Str(value, length, decimals)); }
		public static string LTrimStr(double value, int length, int decimals) { return LTrimStr((decimal)value, length, decimals); }
		public static string LTrimStr(long value, int length, int decimals) { return LTrimStr((decimal)value, length, decimals); }

		// The number with a thousands and a decimal separator, right-aligned in the given length.
		public static string NToC(decimal value, int length, int decimals, string decimalPoint, string thousandSep)
		{
			NumberFormatInfo nf = new NumberFormatInfo { NumberDecimalSeparator = string.IsNullOrEmpty(decimalPoint) ? "." : decimalPoint, NumberGroupSeparator = thousandSep ?? "" };
			string s = Math.Round(value, decimals, MidpointRounding.AwayFromZero).ToString("N" + decimals, nf);
			return s.Length > length ? new string('*', length) : s.PadLeft(length);
		}

		public static string Substring(string s, int start, int length)
		{
			s = s ?? "";
			int from = Math.Max(start, 1) - 1;
			if (from >= s.Length) return "";
			if (length < 0 || from + length > s.Length) length = s.Length - from;
			return s.Substring(from, length);
		}

		public static int StringSearch(string s, string what, int start)
		{
			if (string.IsNullOrEmpty(s) || string.IsNullOrEmpty(what)) return 0;
			int from = Math.Max(start, 1) - 1;
			return from >= s.Length ? 0 : s.IndexOf(what, from, StringComparison.Ordinal) + 1;
		}

		public static string StringReplace(string s, string from, string to)
		{
			return string.IsNullOrEmpty(from) ? (s ?? "") : (s ?? "").Replace(from, to ?? "");
		}

		public static string PadL(string s, int length, string fill)
		{
			s = s ?? "";
			return s.Length >= length ? s : s.PadLeft(length, string.IsNullOrEmpty(fill) ? ' ' : fill[0]);
		}

		public static string PadR(string s, int length, string fill)
		{
			s = s ?? "";
			return s.Length >= length ? s : s.PadRight(length, string.IsNullOrEmpty(fill) ? ' ' : fill[0]);
		}
	}

	public static partial class NumberUtil
	{
		static readonly Random random = new Random();

		// The leading number in the text; 0 when there is none.
		public static decimal Val(string s, string decimalPoint)
		{
			s = (s ?? "").Trim();
			if (!string.IsNullOrEmpty(decimalPoint) && decimalPoint != ".") s = s.Replace(decimalPoint, ".");
			int i = 0;
			if (i < s.Length && (s[i] == '-' || s[i] == '+')) i++;
			while (i < s.Length && (char.IsDigit(s[i]) || s[i] == '.')) i++;
			decimal d;
			return decimal.TryParse(s.Substring(0, i), NumberStyles.Number, CultureInfo.InvariantCulture, out d) ? d : 0;
		}
		public static decimal Val(string s) { return Val(s, "."); }
		public static decimal Round(decimal value, int decimals) { return Math.Round(value, decimals, MidpointRounding.AwayFromZero); }
		public static long Int(long value) { return value; }
		// A division; by zero it gives 0.
		public static decimal Div(decimal a, decimal b) { return b == 0 ? 0 : a / b; }
		public static decimal Random() { lock (random) return (decimal)random.NextDouble(); }
	}

	public static partial class DateTimeUtil
	{
		public static DateTime Today(IGxContext context) { return DateTime.Today; }
		// The date of the server, which the data store's server shares here.
		public static DateTime ServerDate(IGxContext context, GeneXus.Data.NTier.IDataStoreProvider provider) { return DateTime.Today; }
		public static DateTime Now(IGxContext context) { return DateTime.Now; }
		// The date and time of the data store's server, which is this machine's.
		public static DateTime ServerDate(IGxContext context, GeneXus.Data.IGxDataStore store) { return DateTime.Today; }
		public static DateTime ServerTime(IGxContext context, GeneXus.Data.IGxDataStore store) { return DateTime.Now; }
		public static DateTime ResetTime(DateTime d) { return d.Date; }
		public static short Year(DateTime d) { return d == DateTime.MinValue ? (short)0 : (short)d.Year; }
		public static short Month(DateTime d) { return d == DateTime.MinValue ? (short)0 : (short)d.Month; }
		public static short Day(DateTime d) { return d == DateTime.MinValue ? (short)0 : (short)d.Day; }
		// 1 is Sunday.
		public static short Dow(DateTime d) { return d == DateTime.MinValue ? (short)0 : (short)((int)d.DayOfWeek + 1); }
		public static DateTime DAdd(DateTime d, int days) { return d == DateTime.MinValue ? d : d.AddDays(days); }
		public static DateTime AddMth(DateTime d, int months) { return d == DateTime.MinValue ? d : d.AddMonths(months); }
		public static int DDiff(DateTime a, DateTime b) { return (int)(a.Date - b.Date).TotalDays; }
		// A date (time) as a URL parameter, as ParseDateParm reads it: yyyymmdd (hhmmss); the empty date "".
		public static string FormatDateParm(DateTime d) { return d == DateTime.MinValue ? "" : d.ToString("yyyyMMdd", CultureInfo.InvariantCulture); }
		public static string FormatDateTimeParm(DateTime d) { return d == DateTime.MinValue ? "" : d.ToString("yyyyMMddHHmmss", CultureInfo.InvariantCulture); }
	}

	public static partial class GXUtil
	{
		public static void SaveToEventLog(string source, Exception e) { Console.Error.WriteLine(source + ": " + e); }
		public static void WriteLog(string message) { Console.Error.WriteLine(message); }
		public static void WriteLogInfo(string message) { Console.Error.WriteLine(message); }
		public static void WriteLogRaw(string message, object value) { Console.Error.WriteLine(message + value); }
		public static short Sleep(int seconds) { System.Threading.Thread.Sleep(seconds * 1000); return 0; }

		// Runs a command line and waits for it (mode 1) or not; returns its exit code. A batch file
		// (.bat, .cmd; its name matched without regard to case, as on the drive it was written for)
		// runs line by line, each line a command line. A program named without a folder is the one
		// that the setting Program-<name> names, if any (Program-ftp); a .exe runs under Mono when
		// this is Mono.
		public static int Shell(string commandLine, int modal)
		{
			string cmd = commandLine.Trim(), args = "";
			if (cmd.StartsWith("\"")) { int q = cmd.IndexOf('"', 1); args = cmd.Substring(q + 1).Trim(); cmd = cmd.Substring(1, q - 1); }
			else { int sp = cmd.IndexOf(' '); if (sp > 0) { args = cmd.Substring(sp + 1); cmd = cmd.Substring(0, sp); } }
			string path = FileUtil.MapPath(cmd);
			string ext = Path.GetExtension(path).ToLowerInvariant();
			if (ext == ".bat" || ext == ".cmd")
			{
				string dir = Path.GetDirectoryName(Path.GetFullPath(path));
				string file = File.Exists(path) || !Directory.Exists(dir) ? path : Array.Find(Directory.GetFiles(dir), f => string.Equals(Path.GetFileName(f), Path.GetFileName(path), StringComparison.OrdinalIgnoreCase)) ?? path;
				int rc = 0;
				foreach (string line in File.ReadAllLines(file))
					if (line.Trim().Length > 0) rc = Shell(line, 1);
				return rc;
			}
			if (cmd.IndexOfAny(new[] { '\\', '/', ':' }) < 0)
				path = Configuration.Config.GetValueOf("Program-" + cmd) ?? path;
			// Mono on Unix splits the arguments as a shell does, where a backslash escapes: doubled, it stays.
			if (Environment.OSVersion.Platform == PlatformID.Unix) args = args.Replace("\\", "\\\\");
			ProcessStartInfo psi = Path.GetExtension(path).ToLowerInvariant() == ".exe" && Type.GetType("Mono.Runtime") != null
				? new ProcessStartInfo("mono", "\"" + path + "\" " + args) : new ProcessStartInfo(path, args);
			psi.UseShellExecute = false;
			Process p = Process.Start(psi);
			if (modal == 0) return 0;
			p.WaitForExit();
			return p.ExitCode;
		}
		public static int Shell(string commandLine) { return Shell(commandLine, 1); }
		public static int Shell(string commandLine, int modal, int windowStyle) { return Shell(commandLine, modal); }
	}

	// The time and date formats of the program's language settings (day, month, year).
	public partial class LocalUtil
	{
		public string Time() { return DateTime.Now.ToString("HH:mm:ss", CultureInfo.InvariantCulture); }

		public DateTime YMDToD(int year, int month, int day)
		{
			try { return new DateTime(year, month, day); } catch (ArgumentOutOfRangeException) { return DateTime.MinValue; }
		}

		// The date as text: format 2 is dd/mm/yy, 4 is dd/mm/yyyy, 0 and others as the default order.
		public string DToC(DateTime d, int format, string sep)
		{
			if (d == DateTime.MinValue)
				return format == 2 ? "  " + sep + "  " + sep + "  " : "  " + sep + "  " + sep + "    ";
			string year = format == 2 ? (d.Year % 100).ToString("00") : d.Year.ToString("0000");
			return d.Day.ToString("00") + sep + d.Month.ToString("00") + sep + year;
		}

		// The time of day as text, hh:mm:ss.
		public string TToC(DateTime d, int format, bool ampm) { return d.ToString("HH:mm:ss", CultureInfo.InvariantCulture); }

		// A date typed or written as day/month/year (the year of two or four digits, as DToC writes
		// it); a blank one is the empty date, one that is no date too.
		public DateTime CToD(string s, int format)
		{
			DateTime d;
			return TryCToD(s, out d) ? d : DateTime.MinValue;
		}

		// 1 when the text is a date or blank, else 0.
		public int VCDate(string s, int format)
		{
			DateTime d;
			return TryCToD(s, out d) ? 1 : 0;
		}

		static bool TryCToD(string s, out DateTime d)
		{
			d = DateTime.MinValue;
			if ((s ?? "").Replace("/", "").Replace("-", "").Trim() == "") return true;
			string[] p = s.Trim().Split('/', '-');
			int day, month, year;
			if (p.Length != 3 || !int.TryParse(p[0], out day) || !int.TryParse(p[1], out month) || !int.TryParse(p[2], out year)) return false;
			if (p[2].Trim().Length <= 2) year += year < 50 ? 2000 : 1900;
			try { d = new DateTime(year, month, day); return true; } catch (ArgumentOutOfRangeException) { return false; }
		}

		public decimal CToN(string s) { return NumberUtil.Val(s, "."); }
		public decimal CToN(string s, string decimalPoint, string thousandSep)
		{
			return NumberUtil.Val((s ?? "").Replace(thousandSep ?? "", ""), decimalPoint);
		}

		// A date parameter in a URL: yyyymmdd or yyyy-mm-dd (an empty one is the empty date).
		public DateTime ParseDateParm(string s)
		{
			s = (s ?? "").Trim().Replace("-", "").Replace("/", "");
			DateTime d;
			return s.Length >= 8 && DateTime.TryParseExact(s.Substring(0, 8), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out d) ? d : DateTime.MinValue;
		}

		// A number in a picture such as "ZZZZZZZZZ9", "ZZ,ZZZ,ZZ9.99" or "99": Z blanks a leading zero,
		// 9 keeps it; ',' and '.' are the thousand and decimal separators.
		public string Format(decimal value, string picture)
		{
			int dot = picture.IndexOf('.');
			int decimals = dot < 0 ? 0 : picture.Length - dot - 1;
			bool group = picture.IndexOf(',') >= 0;
			string digits = Math.Abs(Math.Round(value, decimals, MidpointRounding.AwayFromZero)).ToString((group ? "#,0." : "0.") + new string('0', decimals), CultureInfo.InvariantCulture).TrimEnd('.');
			int intPositions = (dot < 0 ? picture : picture.Substring(0, dot)).Replace(",", "").Replace("-", "").Length;
			int minDigits = (dot < 0 ? picture : picture.Substring(0, dot)).Replace(",", "").TrimStart('Z', 'z', '-').Length;
			string intPart = decimals > 0 ? digits.Substring(0, digits.LastIndexOf('.')) : digits;
			string plain = intPart.Replace(",", "");
			if (plain.Length < minDigits) intPart = plain.PadLeft(minDigits, '0');
			string s = (value < 0 ? "-" : "") + intPart + (decimals > 0 ? digits.Substring(digits.LastIndexOf('.')) : "");
			return s.PadLeft(picture.Length);
		}
		public string Format(long value, string picture) { return Format((decimal)value, picture); }
		public string Format(int value, string picture) { return Format((decimal)value, picture); }
		public string Format(short value, string picture) { return Format((decimal)value, picture); }

		// A date in a picture such as "99/99/99" or "99/99/9999".
		public string Format(DateTime d, string picture)
		{
			return DToC(d, picture.Length > 8 ? 4 : 2, "/");
		}
	}

	// Maps the code's Windows-style paths onto this machine: backslashes become '/', and a drive's
	// root (c:\) becomes the folder <Drive-Root>/c, Drive-Root being a setting.
	public static class FileUtil
	{
		public static string MapPath(string path)
		{
			if (string.IsNullOrEmpty(path)) return path;
			string p = path.Trim();
			if (p.Length >= 2 && char.IsLetter(p[0]) && p[1] == ':')
			{
				string root = Configuration.Config.GetValueOf("Drive-Root") ?? Path.Combine(Path.GetTempPath(), "drives");
				p = Path.Combine(root, char.ToLowerInvariant(p[0]).ToString()) + "/" + p.Substring(2).TrimStart('\\', '/');
			}
			return p.Replace('\\', '/');
		}
	}
}
