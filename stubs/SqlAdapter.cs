// Stand-in for the runtime library that the generated code was built against: adapts the generated
// SQL (SQL Server, MySQL and ANSI forms) to PostgreSQL as a statement runs, and names its parameters.
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using GeneXus.Data.ADO;

namespace GeneXus.Data.NTier
{
	public static class SqlAdapter
	{
		static readonly Regex bracketed = new Regex(@"\[([A-Za-z_][A-Za-z0-9_ ]*)\]");
		static readonly Regex hints = new Regex(@"\bWITH\s*\(\s*(NOLOCK|UPDLOCK|ROWLOCK|READPAST|HOLDLOCK)(\s*,\s*(NOLOCK|UPDLOCK|ROWLOCK|READPAST|HOLDLOCK))*\s*\)", RegexOptions.IgnoreCase);
		// The row hints that follow ORDER BY in the DB2 form (UPDLOCK, OPTIMIZE FOR n ROWS): dropped too.
		static readonly Regex rowHints = new Regex(@"\s+(UPDLOCK|OPTIMIZE\s+FOR\s+\d+\s+ROWS?)\b", RegexOptions.IgnoreCase);
		static readonly Regex top = new Regex(@"^\s*SELECT\s+TOP\s+(\d+)\s+", RegexOptions.IgnoreCase);
		// Another database's or owner's prefix: with every store in one database it is dropped.
		static readonly Regex prefix = new Regex(@"\b[A-Za-z_][A-Za-z0-9_]*\.(dbo)?\.(?=[A-Za-z_])|\b(AppBravarex|Lanrabex|UserCore|dbo)\.(?=[A-Za-z_])", RegexOptions.IgnoreCase);
		static readonly Regex convertDate = new Regex(@"convert\s*\(\s*DATETIME\s*,\s*'(\d{4})(\d\d)(\d\d)'\s*,\s*112\s*\)", RegexOptions.IgnoreCase);
		static readonly Regex convertType = new Regex(@"convert\s*\(\s*((?:n?var)?char\s*\(\s*\d+\s*\)|int|bigint|smallint|decimal\s*\(\s*\d+\s*,\s*\d+\s*\))\s*,\s*([^(),]+)\)", RegexOptions.IgnoreCase);

		static readonly Regex update = new Regex(@"^(\s*UPDATE\s+\S+\s+SET\s+)(.*?)(\s+WHERE\s.*)?$", RegexOptions.IgnoreCase | RegexOptions.Singleline);

		public static string ToPostgres(string sql, IList<ParDef> pars, short[] skipped)
		{
			string s = sql.Replace("`", "");
			s = bracketed.Replace(s, "$1");
			s = hints.Replace(s, "");
			s = rowHints.Replace(s, "");
			s = prefix.Replace(s, "");
			s = convertDate.Replace(s, "'$1-$2-$3'::timestamp");
			s = convertType.Replace(s, "CAST($2 AS $1)");
			s = Regex.Replace(s, @"\bGETDATE\s*\(\s*\)", "now()", RegexOptions.IgnoreCase);
			s = Regex.Replace(s, @"\bSCOPE_IDENTITY\s*\(\s*\)", "lastval()", RegexOptions.IgnoreCase);
			s = Regex.Replace(s, @"\bISNULL\s*\(", "COALESCE(", RegexOptions.IgnoreCase);
			s = Regex.Replace(s, @"convert\s*\(\s*varbinary\s*\(\s*\d+\s*\)\s*,\s*([^(),]+)\)", "CAST($1 AS bytea)", RegexOptions.IgnoreCase);
			s = Regex.Replace(s, @"\b0x([0-9A-Fa-f]+)\b", h => System.Convert.ToUInt64(h.Groups[1].Value, 16).ToString());
			s = Regex.Replace(s, @"\s*OPTION\s*\(\s*FAST\s+\d+\s*\)\s*$", "", RegexOptions.IgnoreCase);
			s = LastAssignments(s);
			Match m = top.Match(s);
			if (m.Success)
			{
				s = s.Substring(0, m.Index) + "SELECT " + s.Substring(m.Length);
				Match lockClause = Regex.Match(s, @"\sFOR\s+UPDATE(\s+NOWAIT)?\s*$", RegexOptions.IgnoreCase);
				s = lockClause.Success
					? s.Substring(0, lockClause.Index) + " LIMIT " + m.Groups[1].Value + lockClause.Value
					: s.TrimEnd() + " LIMIT " + m.Groups[1].Value;
			}
			return NameParameters(s, pars, skipped);
		}

		// An UPDATE that sets a column twice (some given SQL sets a nullable column's null flag and
		// then its value: [X]=@nX, [X]=@AX) keeps the last assignment.
		static string LastAssignments(string s)
		{
			Match u = update.Match(s);
			if (!u.Success) return s;
			List<string> sets = new List<string>(u.Groups[2].Value.Split(','));
			for (int i = sets.Count - 1; i >= 0; i--)
			{
				int eq = sets[i].IndexOf('=');
				if (eq > 0 && sets.FindIndex(i + 1, x => x.IndexOf('=') > 0 && string.Equals(x.Substring(0, x.IndexOf('=')).Trim(), sets[i].Substring(0, eq).Trim(), System.StringComparison.OrdinalIgnoreCase)) >= 0)
					sets.RemoveAt(i);
			}
			return u.Groups[1].Value + string.Join(",", sets) + u.Groups[3].Value;
		}

		// Each parameter marker becomes @pN, N being the position of its definition: a named marker
		// (@name, which may start with a digit as in @1tbCountry, or :name) by its name, a '?' by its
		// order among the parameters that the statement uses.
		static string NameParameters(string s, IList<ParDef> pars, short[] skipped)
		{
			Dictionary<string, int> byName = new Dictionary<string, int>(System.StringComparer.OrdinalIgnoreCase);
			for (int i = 0; i < pars.Count; i++)
			{
				string n = pars[i].Name.TrimStart('@', ':');
				if (!byName.ContainsKey(n)) byName[n] = i + 1;
			}
			int next = 0;
			StringBuilder sb = new StringBuilder();
			for (int i = 0; i < s.Length; i++)
			{
				char c = s[i];
				if (c == '\'')
				{
					int j = i + 1;
					while (j < s.Length && !(s[j] == '\'' && (j + 1 >= s.Length || s[j + 1] != '\''))) j += s[j] == '\'' ? 2 : 1;
					sb.Append(s, i, System.Math.Min(j + 1, s.Length) - i);
					i = j;
				}
				else if (c == '?')
				{
					while (skipped != null && next < skipped.Length && skipped[next] == 1) next++;
					sb.Append("@p").Append(++next);
				}
				else if ((c == '@' || (c == ':' && (i == 0 || s[i - 1] != ':') && i + 1 < s.Length && s[i + 1] != ':')) && i + 1 < s.Length && (char.IsLetter(s[i + 1]) || s[i + 1] == '_' || (c == '@' && char.IsDigit(s[i + 1]))))
				{
					int j = i + 1;
					while (j < s.Length && (char.IsLetterOrDigit(s[j]) || s[j] == '_')) j++;
					string name = s.Substring(i + 1, j - i - 1);
					int idx;
					if (byName.TryGetValue(name, out idx)) { sb.Append("@p").Append(idx); i = j - 1; }
					else sb.Append(c);
				}
				else
					sb.Append(c);
			}
			return sb.ToString();
		}
	}
}
