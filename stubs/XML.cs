// Stand-in for the runtime library that the generated code was built against: the XML reader and
// writer, on System.Xml. A simple element (one whose content is text only) is read as one node whose
// Value is its text.
using System.Xml;

namespace GeneXus.XML
{
	public class GXXMLReader
	{
		public const short ElementType = 1;
		public const short EndTagType = 2;
		public const short TextType = 4;

		XmlReader reader;

		public string Name { get; private set; } = "";
		public string Value { get; private set; } = "";
		public short NodeType { get; private set; }
		public short EOF { get; private set; }
		public short ErrCode { get; private set; }
		public string ErrDescription { get; private set; } = "";

		public GXXMLReader() { }
		public GXXMLReader(string path) { }

		public short Open(string path)
		{
			Close();
			ErrCode = 0; EOF = 0; Name = ""; Value = ""; NodeType = 0;
			try
			{
				reader = XmlReader.Create(GeneXus.Utils.FileUtil.MapPath(path), new XmlReaderSettings { IgnoreWhitespace = true, IgnoreComments = true, DtdProcessing = DtdProcessing.Ignore });
			}
			catch (System.Exception e) when (e is System.IO.IOException || e is XmlException || e is System.UnauthorizedAccessException)
			{
				ErrCode = 1; ErrDescription = e.Message; EOF = 1;
			}
			return ErrCode;
		}

		public short OpenFromString(string xml)
		{
			Close();
			ErrCode = 0; EOF = 0;
			reader = XmlReader.Create(new System.IO.StringReader(xml), new XmlReaderSettings { IgnoreWhitespace = true, IgnoreComments = true, DtdProcessing = DtdProcessing.Ignore });
			return 0;
		}

		// Moves to the next element (start or end) or text; 0 at the end of the document or on
		// an error in it, where the reader stays on the node it read last.
		public short Read()
		{
			if (reader == null || EOF == 1) { EOF = 1; return 0; }
			string name = Name, value = Value; short type = NodeType;
			try
			{
				if (pending) { pending = false; if (Take()) return 1; }
				while (reader.Read())
					if (Take()) return 1;
			}
			catch (XmlException e)
			{
				ErrCode = 1; ErrDescription = e.Message;
			}
			EOF = 1;
			Name = name; Value = value; NodeType = type;
			return 0;
		}

		bool pending;

		// Takes the node the reader stands on: a simple element with its text as Value, a complex
		// one (whose first child the next Read takes), an end tag or text; false for other nodes.
		bool Take()
		{
			Name = ""; Value = ""; NodeType = 0;
			switch (reader.NodeType)
			{
				case XmlNodeType.Element:
					Name = reader.LocalName; NodeType = ElementType;
					if (reader.IsEmptyElement || !reader.Read()) return true;
					if (reader.NodeType == XmlNodeType.Text || reader.NodeType == XmlNodeType.CDATA)
					{
						string text = reader.Value; reader.Read();
						if (reader.NodeType == XmlNodeType.EndElement) { Value = text; return true; }
					}
					else if (reader.NodeType == XmlNodeType.EndElement) return true;
					pending = true; return true;
				case XmlNodeType.EndElement:
					Name = reader.LocalName; NodeType = EndTagType; return true;
				case XmlNodeType.Text:
				case XmlNodeType.CDATA:
					Value = reader.Value; NodeType = TextType; return true;
			}
			return false;
		}

		// Reads on until a node of the type (1 start, 2 end) and name; 0 when there is none.
		public short ReadType(int type, string name)
		{
			while (Read() != 0)
				if ((type == 0 || NodeType == type) && (string.IsNullOrEmpty(name) || Name == name)) return 1;
			return 0;
		}

		public void Close()
		{
			reader?.Dispose();
			reader = null;
			pending = false;
		}
	}
}

namespace GeneXus.XML
{
	// The XML writer, on System.Xml: a document written element by element to a file (a relative
	// name is taken from the folder given), in the encoding its start declares.
	public class GXXMLWriter
	{
		readonly string basePath;
		string path;
		XmlWriter writer;
		int depth;

		public GXXMLWriter() : this("") { }
		public GXXMLWriter(string basePath) { this.basePath = basePath ?? ""; }

		public short ErrCode { get; private set; }

		public short Open(string fileName)
		{
			Close();
			string p = GeneXus.Utils.FileUtil.MapPath(fileName);
			path = System.IO.Path.IsPathRooted(p) ? p : System.IO.Path.Combine(GeneXus.Utils.FileUtil.MapPath(basePath), p);
			ErrCode = 0; depth = 0;
			return 0;
		}

		public short WriteStartDocument(string encoding, int standalone)
		{
			try
			{
				writer = XmlWriter.Create(path, new XmlWriterSettings { Encoding = System.Text.Encoding.GetEncoding(string.IsNullOrEmpty(encoding) ? "utf-8" : encoding), Indent = true });
				writer.WriteStartDocument();
			}
			catch (System.Exception e) when (e is System.IO.IOException || e is System.UnauthorizedAccessException || e is System.ArgumentException)
			{
				ErrCode = 1;
			}
			return ErrCode;
		}

		public short WriteStartElement(string name) { writer?.WriteStartElement(name); depth++; return 0; }
		public short WriteAttribute(string name, string value) { writer?.WriteAttributeString(name, value ?? ""); return 0; }
		public short WriteElement(string name, string value) { writer?.WriteElementString(name, value ?? ""); return 0; }

		// An end with no element open is ignored.
		public short WriteEndElement()
		{
			if (depth == 0) return 1;
			writer?.WriteEndElement(); depth--;
			return 0;
		}

		public short Close()
		{
			if (writer != null) { writer.WriteEndDocument(); writer.Dispose(); writer = null; }
			return 0;
		}
	}
}
