// Stand-in for the runtime library that the generated code was built against: the XML reader,
// on System.Xml. A simple element (one whose content is text only) is read as one node whose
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
			if (pending) return ReadPending();
			if (reader == null || EOF == 1) { EOF = 1; return 0; }
			string name = Name, value = Value; short type = NodeType;
			Name = ""; Value = ""; NodeType = 0;
			try
			{
				while (reader.Read())
				{
					switch (reader.NodeType)
					{
						case XmlNodeType.Element:
							Name = reader.LocalName;
							NodeType = ElementType;
							if (reader.IsEmptyElement) return 1;
							if (!reader.Read()) return 1;
							if ((reader.NodeType == XmlNodeType.Text || reader.NodeType == XmlNodeType.CDATA))
							{
								string text = reader.Value;
								reader.Read();
								if (reader.NodeType == XmlNodeType.EndElement) { Value = text; return 1; }
							}
							else if (reader.NodeType == XmlNodeType.EndElement)
								return 1;
							// Not a simple element: its first child is read on the next call.
							return Pending();
						case XmlNodeType.EndElement:
							Name = reader.LocalName;
							NodeType = EndTagType;
							return 1;
						case XmlNodeType.Text:
						case XmlNodeType.CDATA:
							Value = reader.Value;
							NodeType = TextType;
							return 1;
					}
				}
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
		short Pending() { pending = true; return 1; }

		// Reads on until a node of the type (1 start, 2 end) and name; 0 when there is none.
		public short ReadType(int type, string name)
		{
			while (true)
			{
				short r = pending ? ReadPending() : Read();
				if (r == 0) return 0;
				if ((type == 0 || NodeType == type) && (string.IsNullOrEmpty(name) || Name == name)) return 1;
			}
		}

		short ReadPending()
		{
			pending = false;
			return Current();
		}

		// Takes the node that the reader already stands on (the first child of a complex element).
		short Current()
		{
			Name = ""; Value = ""; NodeType = 0;
			switch (reader.NodeType)
			{
				case XmlNodeType.Element:
					Name = reader.LocalName; NodeType = ElementType;
					if (reader.IsEmptyElement) return 1;
					if (!reader.Read()) return 1;
					if (reader.NodeType == XmlNodeType.Text || reader.NodeType == XmlNodeType.CDATA)
					{
						string text = reader.Value; reader.Read();
						if (reader.NodeType == XmlNodeType.EndElement) { Value = text; return 1; }
					}
					else if (reader.NodeType == XmlNodeType.EndElement) return 1;
					pending = true; return 1;
				case XmlNodeType.EndElement:
					Name = reader.LocalName; NodeType = EndTagType; return 1;
				default:
					return Read();
			}
		}

		public void Close()
		{
			reader?.Dispose();
			reader = null;
			pending = false;
		}
	}
}
