// Stand-in for the runtime library that the generated code was built against: data stores and cursors,
// handed on to PostgreSQL through Npgsql. Each statement's SQL is adapted to PostgreSQL as it runs.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using Npgsql;

namespace GeneXus.Data
{
	[Flags]
	public enum GxErrorMask
	{
		GX_NOMASK = 0,
		GX_MASKNOTFOUND = 1,
		GX_MASKDUPKEY = 2,
		GX_MASKLOOPLOCK = 4,
		GX_MASKFOREIGNKEY = 8,
		GX_ROLLBACKSAVEPOINT = 16,
	}

	public enum GxCacheFrequency { OFF = 0 }

	public interface IGxDataStore
	{
		string Name { get; }
		NpgsqlConnection Connection { get; }
		NpgsqlTransaction Transaction { get; }
		NTier.SmartCacheProvider SmartCacheProvider { get; }
		void Commit();
		void Rollback();
		void Close();
	}

	public enum GXType { Int, Int16, Int32, Int64, Byte, Number, Decimal, Char, NChar, VarChar, NVarChar, LongVarChar, Date, DateTime, Boolean, Blob }

}

namespace GeneXus.Data.ADO
{
	public class ParDef
	{
		public ParDef(string name, GXType type, int length, int decimals)
		{
			Name = name; Type = type; Length = length; Decimals = decimals;
		}
		public string Name { get; }
		public GXType Type { get; }
		public int Length { get; }
		public int Decimals { get; }
		public bool Nullable { get; set; }
		// The value is a file's path and the column holds the file's content.
		public bool InDB { get; set; }
	}

}

namespace GeneXus.Data.NTier
{

	public interface IFieldGetter
	{
		short getShort(int id);
		int getInt(int id);
		long getLong(int id);
		decimal getDecimal(int id);
		string getString(int id, int size);
		string getVarchar(int id);
		string getLongVarchar(int id);
		DateTime getGXDate(int id);
		DateTime getGXDateTime(int id);
		bool getBool(int id);
		bool wasNull(int id);
		bool wasNull();
		string getBLOBFile(int id, string extension, string name);
	}

	public interface IFieldSetter
	{
		void SetParameter(int id, object value);
		void setNull(int id, SqlDbType type);
		void setNull(int id, GXType type);
	}

	public interface IDataStoreHelper
	{
		string getDataStoreName();
		ICursor[] getCursors();
		void getResults(int cursor, IFieldGetter rslt, object[] buf);
		void setParameters(int cursor, IFieldSetter stmt, object[] parms);
		object[] getDynamicStatement(int cursor, IGxContext context, object[] dynConstraints);
	}

	public class DataStoreHelperBase
	{
		public virtual string getDataStoreName() { return "Default"; }

		// Binds the parameters in the order of the cursor's definitions, each to the first value not
		// yet bound; a nullable one takes two values, its null flag and then its value. Text is never
		// a number's value: a number takes the first unbound value that is not text (a page may pass
		// its whole key, country first, to a statement that names only the code, or in another
		// order). Helpers with their own setParameters replace it.
		public virtual void setParameters(int cursor, IFieldSetter stmt, object[] parms)
		{
			Cursor c = (stmt as ParameterSetter)?.Cursor;
			if (c == null || parms == null)
				return;
			bool[] bound = new bool[parms.Length];
			int id = 0;
			foreach (ParDef p in c.Definition.ParDefs)
			{
				id++;
				int k = Array.IndexOf(bound, false);
				if (k < 0)
					break;
				if (p.Nullable && parms[k] is bool isNull)
				{
					bound[k++] = true;
					if (isNull) { stmt.setNull(id, SqlDbType.VarChar); if (k < parms.Length) bound[k] = true; continue; }
				}
				bool number = p.Type == GXType.Int || p.Type == GXType.Int16 || p.Type == GXType.Int32 || p.Type == GXType.Int64 || p.Type == GXType.Byte || p.Type == GXType.Number || p.Type == GXType.Decimal;
				while (k < parms.Length && (bound[k] || (number && parms[k] is string)))
					k++;
				if (k < parms.Length)
				{
					stmt.SetParameter(id, parms[k]);
					bound[k] = true;
				}
			}
		}

		public virtual object[] getDynamicStatement(int cursor, IGxContext context, object[] dynConstraints)
		{
			return null;
		}

		protected void AddWhere(System.Text.StringBuilder where, string condition)
		{
			where.Append(where.Length == 0 ? " WHERE " : " and ").Append(condition);
		}
	}

	public interface ICursor
	{
		int Status { get; }
	}

	// One connection for each connection string: stores that point at one database share it, so a
	// row locked through one store can be written through another in the same run.
	public class GxDataStore : IGxDataStore
	{
		readonly Dictionary<string, SharedConnection> shared;
		readonly string connectionString;

		internal GxDataStore(GxContext context, string name)
		{
			Name = name;
			shared = context.sharedConnections;
			connectionString = DataStoreUtil.ConnectionString(name);
		}

		public string Name { get; }
		public SmartCacheProvider SmartCacheProvider { get; } = new SmartCacheProvider();

		SharedConnection Current
		{
			get
			{
				SharedConnection s;
				if (!shared.TryGetValue(connectionString, out s))
				{
					s = new SharedConnection();
					shared[connectionString] = s;
				}
				if (s.Connection == null)
				{
					s.Connection = new NpgsqlConnection(connectionString);
					s.Connection.Open();
				}
				if (s.Transaction == null)
					s.Transaction = s.Connection.BeginTransaction();
				return s;
			}
		}

		public NpgsqlConnection Connection => Current.Connection;
		public NpgsqlTransaction Transaction => Current.Transaction;

		SharedConnection Existing { get { SharedConnection s; shared.TryGetValue(connectionString, out s); return s; } }

		public void Commit()
		{
			SharedConnection s = Existing;
			if (s?.Transaction != null) { s.Transaction.Commit(); s.Transaction = null; }
		}

		public void Rollback()
		{
			SharedConnection s = Existing;
			if (s?.Transaction != null) { s.Transaction.Rollback(); s.Transaction = null; }
		}

		public void Close()
		{
			SharedConnection s = Existing;
			if (s?.Connection == null)
				return;
			if (s.Transaction != null) { s.Transaction.Rollback(); s.Transaction = null; }
			s.Connection.Close();
			s.Connection = null;
		}
	}

	// No query results are cached, so there is nothing to mark stale when a table changes.
	public class SmartCacheProvider
	{
		public void SetUpdated(string table) { }
	}

	class SharedConnection
	{
		public NpgsqlConnection Connection;
		public NpgsqlTransaction Transaction;
	}

	public static class DataStoreUtil
	{
		public static void LoadDataStores(IGxContext context)
		{
		}

		// The store's Npgsql connection string: the setting Connection-<Store>, else Connection-Default.
		public static string ConnectionString(string store)
		{
			string cs = Config.GetValueOf("Connection-" + store) ?? Config.GetValueOf("Connection-Default");
			if (string.IsNullOrEmpty(cs))
				throw new InvalidOperationException("No connection setting for data store " + store + " (Connection-" + store + " or Connection-Default)");
			return cs;
		}
	}

	public interface IDataStoreProvider
	{
		void execute(int cursor, object[] parms = null);
		void readNext(int cursor);
		short getStatus(int cursor);
		void close(int cursor);
		void dynParam(int cursor, object[] dynConstraints);
	}

	public class DataStoreProvider : IDataStoreProvider
	{
		readonly IGxContext context;
		readonly IDataStoreHelper helper;
		readonly object[][] buffers;
		readonly ICursor[] cursors;
		readonly IGxDataStore store;

		public DataStoreProvider(IGxContext context, IDataStoreHelper helper, object[][] buffers)
		{
			this.context = context;
			this.helper = helper;
			this.buffers = buffers;
			cursors = helper.getCursors();
			store = context.GetDataStore(helper.getDataStoreName());
		}

		Cursor At(int i) { return (Cursor)cursors[i]; }

		// Sets the statement of a dynamic cursor for its next execute: the helper builds it from
		// the constraint values (the code passes them with their types) and says which of the
		// declared parameters it leaves out.
		public void dynParam(int cursor, object[] dynConstraints)
		{
			object[] values = dynConstraints != null && dynConstraints.Length > 0 && dynConstraints[0] is object[] inner ? inner : dynConstraints;
			object[] stmt = helper.getDynamicStatement(cursor, context, values);
			At(cursor).SetDynamic((string)stmt[0], stmt.Length > 1 ? stmt[1] as short[] : null);
		}

		public void execute(int cursor, object[] parms = null)
		{
			At(cursor).Execute(store, helper, cursor, parms, cursor < buffers.Length ? buffers[cursor] : null);
			if (At(cursor).Status == 0 && At(cursor) is ForEachCursor)
				At(cursor).Fetch(helper, cursor);
		}


		public void readNext(int cursor)
		{
			At(cursor).Fetch(helper, cursor);
		}

		public short getStatus(int cursor) { return (short)At(cursor).Status; }

		public void close(int cursor) { At(cursor).Close(); }
	}

	class ParameterSetter : IFieldSetter
	{
		public Cursor Cursor;
		public NpgsqlCommand Command;
		public Dictionary<int, object> Values = new Dictionary<int, object>();
		internal static readonly DateTime EmptyDate = new DateTime(1753, 1, 1);

		public void SetParameter(int id, object value)
		{
			ParDef def = Cursor.Definition.ParDef(id);
			// Trailing blanks don't count in the given SQL's comparisons (a padded 'CL ' is 'CL'): they
			// are not sent.
			if (value is string s)
				value = s.TrimEnd(' ');
			// A file stored in the column: its content. A page gives it by its URL, relative to the
			// program's folder (the web root).
			if (def != null && def.InDB && value is string file)
			{
				string path = GeneXus.Utils.FileUtil.MapPath(file);
				if (!string.IsNullOrEmpty(path) && !System.IO.Path.IsPathRooted(path))
					path = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path);
				value = string.IsNullOrEmpty(file) || !System.IO.File.Exists(path) ? (object)DBNull.Value : System.IO.File.ReadAllBytes(path);
			}
			if (value is DateTime d && def != null && def.Type == GXType.Date)
				value = d.Date;
			// The empty date is stored as 1753-01-01, the constant the given SQL compares with.
			if (value is DateTime dt && dt == DateTime.MinValue)
				value = EmptyDate;
			Values[id] = value ?? DBNull.Value;
		}

		public void setNull(int id, SqlDbType type) { Values[id] = DBNull.Value; }
		public void setNull(int id, GXType type) { Values[id] = DBNull.Value; }
	}

	class FieldGetter : IFieldGetter
	{
		public object[] Row;
		int last;
		object Get(int id) { last = id; object v = Row[id - 1]; return v is DBNull ? null : v; }
		public bool wasNull(int id) { return Get(id) == null; }
		// The null flag of the column read last.
		public bool wasNull() { return last > 0 && Get(last) == null; }
		public short getShort(int id) { object v = Get(id); return v == null ? (short)0 : Convert.ToInt16(v, CultureInfo.InvariantCulture); }
		public int getInt(int id) { object v = Get(id); return v == null ? 0 : Convert.ToInt32(v, CultureInfo.InvariantCulture); }
		public long getLong(int id) { object v = Get(id); return v == null ? 0 : Convert.ToInt64(v, CultureInfo.InvariantCulture); }
		public decimal getDecimal(int id) { object v = Get(id); return v == null ? 0 : Convert.ToDecimal(v, CultureInfo.InvariantCulture); }
		public bool getBool(int id) { object v = Get(id); return v != null && Convert.ToBoolean(v, CultureInfo.InvariantCulture); }
		// A fixed-length character column: padded to its size.
		public string getString(int id, int size) { return getVarchar(id).PadRight(size); }
		public string getVarchar(int id)
		{
			object v = Get(id);
			if (v == null) return "";
			if (v is DateTime d) return d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
			return Convert.ToString(v, CultureInfo.InvariantCulture);
		}
		public string getLongVarchar(int id) { return getVarchar(id); }

		// A file held in the column, written to the program's folder PublicTempStorage (the web root's,
		// for the pages, so it can be fetched); its path, "" when the column is empty. Each read gets
		// its own file, so two of one name (two rows' images) don't overwrite each other.
		public string getBLOBFile(int id, string extension, string name)
		{
			byte[] content = Get(id) as byte[];
			if (content == null || content.Length == 0) return "";
			string path = GxFile.TempFile(name, extension);
			System.IO.File.WriteAllBytes(path, content);
			return path;
		}
		public DateTime getGXDate(int id) { return getGXDateTime(id).Date; }
		public DateTime getGXDateTime(int id)
		{
			object v = Get(id);
			DateTime d = v == null ? DateTime.MinValue : Convert.ToDateTime(v, CultureInfo.InvariantCulture);
			return d <= ParameterSetter.EmptyDate ? DateTime.MinValue : d;
		}
	}
}

namespace GeneXus.Data.NTier.ADO
{
	public class CursorDef
	{
		// A query: name, SQL, then the generator's flags, the helper, the parameter definitions
		// (or 0 for none) and its fetch and cache settings.
		public CursorDef(string name, string sql, bool hasNested, GxErrorMask mask, bool b, IDataStoreHelper helper, object parms, params object[] rest)
		{
			Name = name; Sql = sql; ErrorMask = mask; ParDefs = ToParDefs(parms);
		}

		// A statement that changes data.
		public CursorDef(string name, string sql, GxErrorMask mask, object parms)
		{
			Name = name; Sql = sql; ErrorMask = mask; ParDefs = ToParDefs(parms);
		}

		public string Name { get; }
		public string Sql { get; }
		public GxErrorMask ErrorMask { get; }
		public List<ParDef> ParDefs { get; }

		public ParDef ParDef(int id) { return id >= 1 && id <= ParDefs.Count ? ParDefs[id - 1] : null; }

		static List<ParDef> ToParDefs(object parms)
		{
			List<ParDef> list = new List<ParDef>();
			if (parms is object[] arr)
				foreach (object o in arr)
				{
					if (o is ParDef p) list.Add(p);
					// The older form: {name, DbType, SqlDbType or GXType, length, decimals}.
					else if (o is object[] a) list.Add(new ParDef((string)a[0], a[1] is GXType g ? g : a[1] is SqlDbType st ? FromSqlDbType(st) : FromDbType((DbType)a[1]), Convert.ToInt32(a[2]), Convert.ToInt32(a[3])));
				}
			return list;
		}

		static GXType FromSqlDbType(SqlDbType t)
		{
			switch (t)
			{
				case SqlDbType.Char: case SqlDbType.NChar: return GXType.Char;
				case SqlDbType.SmallInt: case SqlDbType.Int: case SqlDbType.BigInt: case SqlDbType.TinyInt: return GXType.Int;
				case SqlDbType.Decimal: case SqlDbType.Float: case SqlDbType.Money: return GXType.Decimal;
				case SqlDbType.Date: return GXType.Date;
				case SqlDbType.DateTime: case SqlDbType.SmallDateTime: case SqlDbType.DateTime2: return GXType.DateTime;
				case SqlDbType.Bit: return GXType.Boolean;
				default: return GXType.VarChar;
			}
		}

		static GXType FromDbType(DbType t)
		{
			switch (t)
			{
				case DbType.Int16: case DbType.Int32: case DbType.Int64: case DbType.Byte: return GXType.Int;
				case DbType.Decimal: case DbType.Double: return GXType.Decimal;
				case DbType.Date: return GXType.Date;
				case DbType.DateTime: return GXType.DateTime;
				case DbType.Boolean: return GXType.Boolean;
				case DbType.StringFixedLength: case DbType.AnsiStringFixedLength: return GXType.Char;
				default: return GXType.VarChar;
			}
		}
	}

	public class UpdateCursorDef : CursorDef
	{
		public UpdateCursorDef(string name, string sql, GxErrorMask mask, object parms) : base(name, sql, mask, parms) { }
	}

	public abstract class Cursor : ICursor
	{
		protected Cursor(CursorDef def) { Definition = def; }

		public CursorDef Definition { get; }
		public int Status { get; protected set; }
		string dynamicSql;
		short[] skipped;
		protected List<object[]> rows;
		int position;
		object[] buffer;

		internal void SetDynamic(string sql, short[] skippedParameters)
		{
			dynamicSql = sql; skipped = skippedParameters;
		}

		internal void Execute(IGxDataStore store, IDataStoreHelper helper, int cursor, object[] parms, object[] buf)
		{
			buffer = buf;
			rows = null; position = 0; Status = 0;
			ParameterSetter setter = new ParameterSetter { Cursor = this };
			helper.setParameters(cursor, setter, parms);
			string sql = SqlAdapter.ToPostgres(dynamicSql ?? Definition.Sql, Definition.ParDefs, skipped);
			NpgsqlConnection connection = store.Connection;
			using (NpgsqlCommand cmd = new NpgsqlCommand(sql, connection, store.Transaction))
			{
				for (int i = 1; i <= Definition.ParDefs.Count; i++)
				{
					object v;
					if (!setter.Values.TryGetValue(i, out v))
						v = DBNull.Value;
					cmd.Parameters.Add(new NpgsqlParameter("p" + i, v ?? DBNull.Value));
				}
				// A failed statement is undone alone, so the work before it stays in the transaction.
				new NpgsqlCommand("SAVEPOINT gx_stmt", connection, store.Transaction).ExecuteNonQuery();
				try
				{
					if (this is ForEachCursor)
					{
						rows = new List<object[]>();
						using (NpgsqlDataReader reader = cmd.ExecuteReader())
							while (reader.Read())
							{
								object[] row = new object[reader.FieldCount];
								reader.GetValues(row);
								rows.Add(row);
							}
					}
					// A statement that changes no row ends as a read past the last (101).
					else if (cmd.ExecuteNonQuery() == 0)
						Status = 101;
					new NpgsqlCommand("RELEASE SAVEPOINT gx_stmt", connection, store.Transaction).ExecuteNonQuery();
				}
				catch (PostgresException e)
				{
					new NpgsqlCommand("ROLLBACK TO SAVEPOINT gx_stmt", connection, store.Transaction).ExecuteNonQuery();
					rows = null;
					switch (e.SqlState)
					{
						case "23505": Status = 1; break;    // duplicate key
						case "55P03": Status = 103; break;  // row locked
						case "23503": Status = 500; break;  // foreign key
						default: throw;
					}
				}
			}
		}

		internal void Fetch(IDataStoreHelper helper, int cursor)
		{
			if (rows == null || position >= rows.Count) { Status = 101; return; }
			FieldGetter getter = new FieldGetter { Row = rows[position++] };
			helper.getResults(cursor, getter, buffer);
		}

		internal void Close() { rows = null; }
	}

	public class ForEachCursor : Cursor
	{
		public ForEachCursor(CursorDef def) : base(def) { }
	}

	public class UpdateCursor : Cursor
	{
		public UpdateCursor(CursorDef def) : base(def) { }
	}
}
