/*
 * Creates the gxtest database on the TEST_PG server once per run, the first time Connection is
 * read, and loads db/schema.sql into it. It then points CONNECTION_DEFAULT and DRIVE_ROOT at that
 * database and a temp folder. Exec and Scalar open a fresh connection per call and bind @p1, @p2
 * and so on. Clear and Folder give each test empty tables and new folders. Test parallelization is
 * turned off for the assembly because every test shares this one database and these process-wide
 * environment variables.
 */
using System;
using System.IO;
using Npgsql;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GeneXus.Programs.Tests
{
	// A fresh database made from db/schema.sql for the test run; every data store points at it.
	// The server is named by TEST_PG (default Host=127.0.0.1;Port=5432;Username=postgres).
	public static class TestDb
	{
		/// <summary>
		/// The lock lets only one caller create the database, and every later caller gets the same
		/// connection string.
		/// </summary>
		static readonly object gate = new object();
		static string connection;

		public static string RepoRoot
		{
			get
			{
				string dir = AppDomain.CurrentDomain.BaseDirectory;
				// Walks up from the bin folder until a folder with Programs.csproj is found; if
				// none is found the result is null.
				while (dir != null && !File.Exists(Path.Combine(dir, "Programs.csproj")))
					dir = Path.GetDirectoryName(dir);
				return dir;
			}
		}

		public static string Connection
		{
			get
			{
				lock (gate)
				{
					if (connection == null)
					{
						string server = Environment.GetEnvironmentVariable("TEST_PG") ?? "Host=127.0.0.1;Port=5432;Username=postgres";
						using (NpgsqlConnection c = new NpgsqlConnection(server + ";Database=postgres"))
						{
							c.Open();
							// Any database left by an earlier run is dropped, so each run starts
							// from the schema alone.
							new NpgsqlCommand("DROP DATABASE IF EXISTS gxtest", c).ExecuteNonQuery();
							new NpgsqlCommand("CREATE DATABASE gxtest", c).ExecuteNonQuery();
						}
						connection = server + ";Database=gxtest;Pooling=false";
						using (NpgsqlConnection c = new NpgsqlConnection(connection))
						{
							c.Open();
							// The whole schema file is sent as one command text.
							new NpgsqlCommand(File.ReadAllText(Path.Combine(RepoRoot, "db", "schema.sql")), c).ExecuteNonQuery();
						}
						// These are set only after the schema is loaded, so programs reading them
						// find the tables in place.
						Environment.SetEnvironmentVariable("CONNECTION_DEFAULT", connection);
						Environment.SetEnvironmentVariable("DRIVE_ROOT", Path.Combine(Path.GetTempPath(), "gxtest-drives"));
					}
					return connection;
				}
			}
		}

		// Runs SQL with positional values @p1, @p2, ...; returns the rows affected.
		public static int Exec(string sql, params object[] values)
		{
			using (NpgsqlConnection c = new NpgsqlConnection(Connection))
			{
				c.Open();
				return Command(c, sql, values).ExecuteNonQuery();
			}
		}

		public static object Scalar(string sql, params object[] values)
		{
			using (NpgsqlConnection c = new NpgsqlConnection(Connection))
			{
				c.Open();
				object o = Command(c, sql, values).ExecuteScalar();
				// SQL NULL comes back as null rather than DBNull.
				return o is DBNull ? null : o;
			}
		}

		static NpgsqlCommand Command(NpgsqlConnection c, string sql, object[] values)
		{
			NpgsqlCommand cmd = new NpgsqlCommand(sql, c);
			for (int i = 0; i < values.Length; i++)
				cmd.Parameters.AddWithValue("p" + (i + 1), values[i] ?? DBNull.Value);
			return cmd;
		}

		// Empties the tables a test fills.
		public static void Clear(params string[] tables)
		{
			foreach (string t in tables)
				Exec("DELETE FROM " + t);
		}

		// A new empty folder for a test's files.
		public static string Folder(string name)
		{
			// Eight hex characters from a new GUID keep folders apart between tests and runs; the
			// trailing slash lets callers append file names directly.
			string dir = Path.Combine(Path.GetTempPath(), "gxtest-" + name + "-" + Guid.NewGuid().ToString("N").Substring(0, 8)) + "/";
			Directory.CreateDirectory(dir);
			return dir;
		}
	}
}
