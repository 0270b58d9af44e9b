/*
 * Serializes one reference element to XML and parses it back: the element carries a required DEST
 * attribute, optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and text content. ToXml
 * and FromXml each call VToolbox.INSTANCE.require() and then delegate to MainToXml or FromXmlEx,
 * which do the work on a shared writer or scanner.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_QUEUED_DATA_RECEPTION_POLICYRECEIVED_DATA_REF;
using ValreRex.Xml.Helper;



namespace ValreRex.ASLL
{
	public partial class BSW_QUEUED_DATA_RECEPTION_POLICYRECEIVED_DATA_REF : ARRefBase
	{
		protected VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM m_DEST;
		protected string m_Value;

		public VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set
			{
				m_DEST = value;
			}
		}

		public string Value
		{
			get { return m_Value; }
			set
			{
				m_Value = value;
			}
		}

		/// <summary>
		/// Writes the element through MainToXml and then a CRLF, so MainToXml alone emits the
		/// element without the line break.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			MainToXml(sbXml, sTag, sType);
			sbXml.Add('\r', '\n');
		}

		internal void MainToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size estimate passed to GrowLength: fixed markup counts plus 8 per character of each
			// optional attribute. For example, with tag "X" and all optional fields null, the sum
			// is 144.
			int ret = 5 + sTag.Length
				+ 8 + 23
				+ 5 + (m_S != null ? 8 * m_S.Length : 0)
				+ 5 + (m_T != null ? 8 * m_T.Length : 0)
				+ 8 + (m_BASE != null ? 8 * m_BASE.Length : 0)
				+ 19 + (m_BLUEPRINT_VALUE != null ? 8 * m_BLUEPRINT_VALUE.Length : 0)
				+ 9 + (m_INDEX != null ? 8 * m_INDEX.Length : 0)
				+ 49 + 12;
			sbXml.GrowLength((uint)(ret));
			sbXml.Add('<');
			sbXml.Add(sTag);
			// The xsi:type attribute is written only when the caller's expected type differs from
			// this element's own type name.
			if (sType != "BSW-QUEUED-DATA-RECEPTION-POLICYRECEIVED-DATA-REF")
			{
				sbXml.Add(" xsi:type=\"BSW-QUEUED-DATA-RECEPTION-POLICYRECEIVED-DATA-REF\"");
			}
			sbXml.Add(" DEST=\"");
			// Only enum values below 1 are looked up in the table; for any other value, DEST is
			// written as an empty attribute.
			if ((int)m_DEST < 1)
			{
				sbXml.Add(EnumTables.VariableDataPrototypeSubtypes[(int)m_DEST]);
			}
			sbXml.Add('\"');
			if (m_S != null)
			{
				sbXml.Add(" S=\"");
				sbXml.AddEscaped(m_S);
				sbXml.Add('\"');
			}
			if (m_T != null)
			{
				sbXml.Add(" T=\"");
				sbXml.AddEscaped(m_T);
				sbXml.Add('\"');
			}
			if (m_BASE != null)
			{
				sbXml.Add(" BASE=\"");
				sbXml.AddEscaped(m_BASE);
				sbXml.Add('\"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Add(" BLUEPRINT-VALUE=\"");
				sbXml.AddEscaped(m_BLUEPRINT_VALUE);
				sbXml.Add('\"');
			}
			if (m_INDEX != null)
			{
				sbXml.Add(" INDEX=\"");
				sbXml.AddEscaped(m_INDEX);
				sbXml.Add('\"');
			}
			sbXml.Add('>');
			// A null Value produces an empty element body, but the closing tag is still written.
			if (m_Value != null)
			{
				sbXml.AddEscaped(m_Value);
			}
			sbXml.Add('<', '/');
			sbXml.Add(sTag);
			sbXml.Add('>');
		}

		public static BSW_QUEUED_DATA_RECEPTION_POLICYRECEIVED_DATA_REF FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using (var s = new XmlScanner(sXml, "RECEIVED-DATA-REF", false))
			{
				return FromXmlEx(s, out _);
			}
		}

		/// <summary>
		/// Reads attributes in any order until '&gt;' or '/&gt;'. Each attribute may occur at most
		/// once, and unknown names are skipped. bScanEndTag reports whether content and an end tag
		/// were read.
		/// </summary>
		internal static unsafe BSW_QUEUED_DATA_RECEPTION_POLICYRECEIVED_DATA_REF FromXmlEx(XmlScanner s,
			out bool bScanEndTag)
		{
			var a = new BSW_QUEUED_DATA_RECEPTION_POLICYRECEIVED_DATA_REF();
			bool bFound_DEST = false;
			bool bFound_S = false;
			bool bFound_T = false;
			bool bFound_BASE = false;
			bool bFound_BLUEPRINT_VALUE = false;
			bool bFound_INDEX = false;
			char* pu;

			while (true)
			{
				s.SkipSpaceAndComments();
				// The widest test below reads 16 characters starting at s.Pos.
				s.GrowLength(16);
				s.Name = "DEST";

				pu = s.In;   //Avoid index checking and bound checking for following reads
				// A single-character check rejects most non-matches first. The packed compare
				// subtracts a constant from several characters and ORs the results, so the whole
				// expression is zero only when every part matches. On a match, Pos moves past the
				// name and '='.
				if (pu[s.Pos + 1] == 'E'
					&& (*(long*)(pu + s.Pos) - 0x54005300450044L
						| pu[s.Pos + 4] - '=') == 0)
				{
					s.Pos += 5;
					if (bFound_DEST)
						throw new XmlScanException(Error.AttributeOccuredMultipleTimes, "DEST", s.Line);
					a.m_DEST = (VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM)s.ReadFromSmallEnumTable(EnumTables.VariableDataPrototypeSubtypes);
					bFound_DEST = true;
					continue;
				}

				s.Name = "S";

				// A one-letter name plus '=' fits in two chars, so a single 32-bit compare tests
				// both.
				if (*(uint*)(pu + s.Pos) == 0x003D0053)
				{
					s.Pos += 2;
					if (bFound_S)
						throw new XmlScanException(Error.AttributeOccuredMultipleTimes, "S", s.Line);
					a.m_S = s.ReadAttributeString();
					bFound_S = true;
					continue;
				}

				s.Name = "T";

				if (*(uint*)(pu + s.Pos) == 0x003D0054)
				{
					s.Pos += 2;
					if (bFound_T)
						throw new XmlScanException(Error.AttributeOccuredMultipleTimes, "T", s.Line);
					a.m_T = s.ReadAttributeString();
					bFound_T = true;
					continue;
				}

				s.Name = "BASE";

				if (pu[s.Pos + 1] == 'A'
					&& (*(long*)(pu + s.Pos) - 0x45005300410042L
						| pu[s.Pos + 4] - '=') == 0)
				{
					s.Pos += 5;
					if (bFound_BASE)
						throw new XmlScanException(Error.AttributeOccuredMultipleTimes, "BASE", s.Line);
					a.m_BASE = s.ReadAttributeString();
					bFound_BASE = true;
					continue;
				}

				s.Name = "BLUEPRINT-VALUE";

				if (pu[s.Pos + 1] == 'L'
					&& (*(long*)(pu + s.Pos) - 0x450055004C0042L
						| *(long*)(pu + s.Pos + 4) - 0x4E004900520050L
						| *(long*)(pu + s.Pos + 8) - 0x410056002D0054L
						| *(long*)(pu + s.Pos + 12) - 0x3D00450055004CL) == 0)
				{
					s.Pos += 16;
					if (bFound_BLUEPRINT_VALUE)
						throw new XmlScanException(Error.AttributeOccuredMultipleTimes, "BLUEPRINT-VALUE",
							s.Line);
					a.m_BLUEPRINT_VALUE = s.ReadAttributeString();
					bFound_BLUEPRINT_VALUE = true;
					continue;
				}

				s.Name = "INDEX";

				if (pu[s.Pos + 1] == 'N'
					&& (*(long*)(pu + s.Pos) - 0x450044004E0049L
						| *(uint*)(pu + s.Pos + 4) ^ 0x003D0058) == 0)
				{
					s.Pos += 6;
					if (bFound_INDEX)
						throw new XmlScanException(Error.AttributeOccuredMultipleTimes, "INDEX", s.Line);
					a.m_INDEX = s.ReadAttributeString();
					bFound_INDEX = true;
					continue;
				}

				// Both '>' and '/>' end the attribute list; anything else is treated as an
				// unrecognized name and skipped.
				if (pu[s.Pos] == '>')
					break;

				if (pu[s.Pos] == '/')
				{
					if (pu[s.Pos + 1] == '>')
						break;
				}

				s.SkipName();
			}
			s.Name = null;
			// DEST is required. If the loop ended without finding it, parsing throws
			// ElementMissing.
			if (bFound_DEST == false)
				throw new XmlScanException(Error.ElementMissing, "BSW-QUEUED-DATA-RECEPTION-POLICYRECEIVED-DATA-REF",
					s.Line);

			bScanEndTag = true;
			pu = s.In;   //Avoid index checking and bound checking for following reads or writes
			// Consuming '>' means content follows; otherwise FindEndName decides whether there is
			// content to read.
			if (pu[s.Pos] == '>')
			{
				s.Pos++;
			}
			else
			{
				bScanEndTag = s.FindEndName();
			}

			if (bScanEndTag)
			{
				string sValue = s.ReadContentString();
				// Value is the content text concatenated with whatever ReadEndTagString returns.
				a.m_Value = sValue + s.ReadEndTagString();
				s.SkipSpaceAndComments();
			}
			else
			{
				s.SkipSpaceAndComments();
			}
			return a;
		}
	}
}
