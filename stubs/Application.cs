// Stand-in for the runtime library that the generated code was built against: the execution context.
using System;
using System.Collections.Generic;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;

namespace GeneXus.Application
{
	public partial interface IGxContext
	{
		int Gx_err { get; set; }
		LocalUtil localUtil { get; }
		IGxDataStore GetDataStore(string name);
		List<IGxDataStore> DataStores { get; }
		void SetDefaultTheme(string theme);
		void SetDefaultTheme(string theme, bool isDefault);
		void SetSubmitInitialConfig(IGxContext context);
		void CommitDataStores(string callerName, params IDataStoreProvider[] providers);
		void RollbackDataStores(string callerName, params IDataStoreProvider[] providers);
		void CloseConnections();
		string GetMessage(string id, string lang);
		void StatusMessage(string message);
		string GetPhysicalPath();
		string GetTheme();
		GxFileIO FileIOInstance { get; }
	}

	public partial class GxContext : IGxContext
	{
		readonly Dictionary<string, IGxDataStore> dataStores = new Dictionary<string, IGxDataStore>(StringComparer.OrdinalIgnoreCase);
		string theme = "";
		internal readonly Dictionary<string, SharedConnection> sharedConnections = new Dictionary<string, SharedConnection>();

		public GxContext()
		{
			localUtil = new LocalUtil();
		}

		public int Gx_err { get; set; }
		public LocalUtil localUtil { get; private set; }
		public GxFileIO FileIOInstance { get; } = new GxFileIO();
		public List<IGxDataStore> DataStores => new List<IGxDataStore>(dataStores.Values);

		public IGxDataStore GetDataStore(string name)
		{
			IGxDataStore ds;
			if (!dataStores.TryGetValue(name, out ds))
			{
				ds = new GxDataStore(this, name);
				dataStores[name] = ds;
			}
			return ds;
		}

		public void SetDefaultTheme(string theme) { this.theme = theme; }
		public void SetDefaultTheme(string theme, bool isDefault) { this.theme = theme; }
		public string GetTheme() { return theme; }

		// A background run gets its own context, and so its own connections.
		public void SetSubmitInitialConfig(IGxContext context)
		{
			SetDefaultTheme(context.GetTheme());
		}

		public void CommitDataStores(string callerName, params IDataStoreProvider[] providers)
		{
			foreach (IGxDataStore ds in dataStores.Values)
				ds.Commit();
		}

		public void CommitDataStores() { CommitDataStores(""); }

		public void RollbackDataStores(string callerName, params IDataStoreProvider[] providers)
		{
			foreach (IGxDataStore ds in dataStores.Values)
				ds.Rollback();
		}

		public void RollbackDataStores() { RollbackDataStores(""); }

		// Work not committed by then is rolled back, as a closed connection does.
		public void CloseConnections()
		{
			foreach (IGxDataStore ds in dataStores.Values)
				ds.Close();
		}

		static readonly Dictionary<string, string> messages = new Dictionary<string, string>
		{
			{"GXM_noupdate", "The record already exists"},
			{"GXM_lock", "Record is locked by another user"},
			{"GXM_waschg", "Record was changed by another user"},
			{"GXM_noinsert", "No such record"},
			{"GXM_nodelete", "Could not delete the record"},
			{"GXM_sucadded", "Data has been successfully added"},
			{"GXM_sucupdated", "Data has been successfully updated"},
			{"GXM_sucdeleted", "Data has been successfully deleted"},
			{"GXM_recdeleted", "Record was deleted by another user"},
			{"GXM_getbeforeupd", "Get the record before updating it"},
			{"GXM_getbeforedlt", "Get the record before deleting it"},
			{"GXM_del", "Can't delete: %1 refers to this record"},
			{"GXM_unexp", "Unexpected error"},
			{"GXM_badnum", "Invalid number"},
			{"GXM_confdelete", "Confirm the deletion"},
			{"GXM_mustconfirm", "Confirm the data"},
			{"GXM_faildate", "Invalid date in %1"},
		};

		/// <summary>
		/// In this stub lang is ignored, and an id not in the table above comes back as the id
		/// itself; the GeneXus runtime reads the text from the resources of the requested language.
		/// </summary>
		public string GetMessage(string id, string lang)
		{
			string text;
			return messages.TryGetValue(id, out text) ? text : id;
		}

		public string GetMessage(string id) { return GetMessage(id, ""); }

		public void StatusMessage(string message)
		{
			Console.WriteLine(message);
		}

		// The folder that relative file names resolve against.
		public virtual string GetPhysicalPath()
		{
			return AppDomain.CurrentDomain.BaseDirectory;
		}
	}
}
