// Stand-in for the runtime library that the generated code was built against: collections and the
// base of the structured types (Sdt*), read from and written to XML with System.Xml.Serialization.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;

namespace GeneXus.Utils
{
	public partial class GXBaseCollection<T> : List<T>
	{
		public GXBaseCollection() { }
		public GXBaseCollection(IGxContext context, string type, string nameSpace) { }

		// Adds at the 1-based position; 0 appends.
		public void Add(T item, int index)
		{
			if (index <= 0 || index > Count) Add(item); else Insert(index - 1, item);
		}

		public T Item(int i) { return this[i - 1]; }
		public void RemoveItem(int i) { RemoveAt(i - 1); }
	}

	public class GxSimpleCollection<T> : GXBaseCollection<T> { }

	// A structured value (a collection or a structured type) as the XML that a hidden field keeps it
	// in, and that XML read back into the same object (left as it is when it doesn't parse).
	static class SdtXml
	{
		public static string Write(object sdt)
		{
			StringBuilder sb = new StringBuilder();
			using (XmlWriter w = XmlWriter.Create(sb, new XmlWriterSettings { OmitXmlDeclaration = true }))
				new XmlSerializer(sdt.GetType()).Serialize(w, sdt);
			return sb.ToString();
		}

		public static void Read(string xml, object sdt)
		{
			if (sdt is GxUserType) { ((GxUserType)sdt).FromXml(xml); return; }
			try
			{
				System.Collections.IList read, list = (System.Collections.IList)sdt;
				using (StringReader reader = new StringReader(xml ?? ""))
					read = (System.Collections.IList)new XmlSerializer(sdt.GetType()).Deserialize(reader);
				list.Clear();
				foreach (object item in read) list.Add(item);
			}
			catch (InvalidOperationException) { }
		}
	}

	// A list of strings, read from position 1; a page may treat it as the framework's StringCollection.
	public class GxStringCollection : System.Collections.Specialized.StringCollection
	{
		public string Item(int i) { return this[i - 1]; }
	}

	public abstract partial class GxUserType
	{
		[XmlIgnore]
		public IGxContext context;

		// Reads the fields from the XML text; false when it doesn't parse.
		public bool FromXml(string xml, object messages, string name, string nameSpace)
		{
			try
			{
				XmlRootAttribute root = string.IsNullOrEmpty(name) ? null : new XmlRootAttribute(name) { Namespace = nameSpace ?? "" };
				XmlSerializer serializer = root == null ? new XmlSerializer(GetType()) : new XmlSerializer(GetType(), root);
				object read;
				using (StringReader reader = new StringReader(xml ?? ""))
					read = serializer.Deserialize(reader);
				foreach (var p in GetType().GetProperties())
					if (p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0 && p.GetCustomAttributes(typeof(XmlIgnoreAttribute), true).Length == 0)
						p.SetValue(this, p.GetValue(read));
				return true;
			}
			catch (InvalidOperationException)
			{
				return false;
			}
		}

		public bool FromXml(string xml) { return FromXml(xml, null, "", ""); }

		public string ToXml(bool includeHeader, bool includeState, string name, string nameSpace)
		{
			XmlSerializer serializer = string.IsNullOrEmpty(name) ? new XmlSerializer(GetType()) : new XmlSerializer(GetType(), new XmlRootAttribute(name) { Namespace = nameSpace ?? "" });
			StringBuilder sb = new StringBuilder();
			using (XmlWriter w = XmlWriter.Create(sb, new XmlWriterSettings { OmitXmlDeclaration = !includeHeader }))
			{
				XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
				ns.Add("", nameSpace ?? "");
				serializer.Serialize(w, this, ns);
			}
			return sb.ToString();
		}

		public string ToXml() { return ToXml(false, true, "", ""); }
	}
}
