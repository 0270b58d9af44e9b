/*
 * Serializes and parses a reference element with a required DEST enum attribute, optional S, T,
 * BASE, BLUEPRINT-VALUE and INDEX string attributes, and a text value. ToXml writes the start tag,
 * DEST taken from the Enums name table, every non-null attribute, the escaped text and the end
 * tag. FromXml accepts attributes in any order, rejects duplicates, and throws when DEST is
 * missing. It then reads text content unless the element is self-closing. The string overload
 * starts the scanner at a COMMUNICATION-CONNECTOR-REF element rather than at the xsi:type name
 * that ToXml writes.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_HW_PORT_MAPPINGCOMMUNICATION_CONNECTOR_REF;
using System;
using System.Diagnostics.Contracts;
using System.Text;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class HW_PORT_MAPPINGCOMMUNICATION_CONNECTOR_REF : ARRefBase
	{
		#region Properties
		/// <summary>
		/// Parsing throws when DEST is absent, so the enum's default value only comes from
		/// construction.
		/// </summary>
		protected COMMUNICATION_CONNECTOR__SUBTYPES_ENUM m_DEST;
		protected string m_Value;

		/// <summary>
		/// REQUIRED ENUM
		/// </summary>
		public COMMUNICATION_CONNECTOR__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
		/// <summary>
		/// Text content of the element. When it is null, ToXml writes an empty element with both
		/// start and end tags.
		/// </summary>
		public string Value { get { return m_Value; } set { m_Value = value; } }
		#endregion

		#region ToXml
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			Contract.Requires(sbXml != null);
			Contract.Requires(sTag != null);

			ToXmlAttributes(sbXml, sTag, sType);
			sbXml.Add('\r', '\n');
		}
		internal void ToXmlAttributes(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size estimate passed to Reserve. It sums the tag, the xsi:type text, each non-null
			// attribute's length and a fixed allowance for DEST, but not the text value.
			var iMaxLen = 5 + sTag.Length // '<' sTag 
					+ 8 + 36 // ' xsi:type="HW-PORT-MAPPINGCOMMUNICATION-CONNECTOR-REF"' 
					+ 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_BASE == null ? 0 : m_BASE.Length * 8) + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8) + 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8) // ' S="m_S"' ' T="m_T"' ' BASE="m_BASE"' ' BLUEPRINT-VALUE="m_BLUEPRINT_VALUE"' ' INDEX="m_INDEX"' 
					+ 42 // ' DEST="ENUM"' '>' '</' sTag '>' 
					+ 12; // extra
			sbXml.Reserve((uint)iMaxLen);
			sbXml.Add('<');
			sbXml.Add(sTag);
			if (sType != "HW-PORT-MAPPINGCOMMUNICATION-CONNECTOR-REF")
				sbXml.Add(" xsi:type=\"HW-PORT-MAPPINGCOMMUNICATION-CONNECTOR-REF\"");
			// DEST is always written, even if never set, because FromXml requires it.
			sbXml.Add(" DEST=\"");
			// Only the first 8 table entries are indexed. A value of 8 or more writes DEST="", and
			// AddRaw writes the table name without escaping.
			if ((int)m_DEST < 8)
				sbXml.AddRaw(Enums.COMMUNICATION_CONNECTOR__SUBTYPES_ENUM[(int)m_DEST]);
			sbXml.Add('"');
			if (m_S != null)
			{
				sbXml.Add(" S=\"");
				sbXml.AddEscaped(m_S);
				sbXml.Add('"');
			}
			if (m_T != null)
			{
				sbXml.Add(" T=\"");
				sbXml.AddEscaped(m_T);
				sbXml.Add('"');
			}
			if (m_BASE != null)
			{
				sbXml.Add(" BASE=\"");
				sbXml.AddEscaped(m_BASE);
				sbXml.Add('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Add(" BLUEPRINT-VALUE=\"");
				sbXml.AddEscaped(m_BLUEPRINT_VALUE);
				sbXml.Add('"');
			}
			if (m_INDEX != null)
			{
				sbXml.Add(" INDEX=\"");
				sbXml.AddEscaped(m_INDEX);
				sbXml.Add('"');
			}
			// No CRLF follows '>', so no whitespace is added in front of the text value.
			sbXml.Add('>');
			if (m_Value != null)
				sbXml.AddEscaped(m_Value);
			sbXml.AddEndTag(sTag);
		}
		#endregion

		#region FromXml
		/// <summary>
		/// Convert XML in a string to an object.
		/// </summary>
		/// <param name="sXml"></param>
		public static new HW_PORT_MAPPINGCOMMUNICATION_CONNECTOR_REF FromXml(string sXml)
		{
			Contract.Requires(sXml != null);

			using (var s = new XmlScanner(sXml, "COMMUNICATION-CONNECTOR-REF", false))
				return FromXml(s, out var bScanEndTag);
		}
		internal static HW_PORT_MAPPINGCOMMUNICATION_CONNECTOR_REF FromXml(XmlScanner s, out bool bScanEndTag)
		{
			Contract.Requires(s != null);

			HW_PORT_MAPPINGCOMMUNICATION_CONNECTOR_REF HW_PORT_MAPPINGCOMMUNICATION_CONNECTOR_REF = new HW_PORT_MAPPINGCOMMUNICATION_CONNECTOR_REF();
			// One flag per attribute. A repeat throws Error.Duplicate, and the DEST flag is
			// checked again after the loop.
			bool bAttrFound_DEST = false; bool bAttrFound_S = false; bool bAttrFound_T = false; bool bAttrFound_BASE = false;
			bool bAttrFound_BLUEPRINT_VALUE = false; bool bAttrFound_INDEX = false;

			while (true)
			{
				s.SkipWhiteSpace();
				// 16 is the length of 'BLUEPRINT-VALUE=', the longest pattern tested below.
				s.Expect(16);
				s.TagSearching = "DEST";
				if (s.Match((ushort)68, 69, 83, 84, 61)) // ('D', 'E', 'S', 'T', '=')
				{
					s.GotoOffsetNoCheck(5);
					if (bAttrFound_DEST)
						throw new XmlScanException(Error.Duplicate, "DEST", s.Debug);
					// The text is mapped through the same name table that ToXml indexes, so a
					// written name reads back as the same enum value.
					HW_PORT_MAPPINGCOMMUNICATION_CONNECTOR_REF.m_DEST = (COMMUNICATION_CONNECTOR__SUBTYPES_ENUM)s.GetEnum(Enums.COMMUNICATION_CONNECTOR__SUBTYPES_ENUM);
					bAttrFound_DEST = true;
				}
				else
				{
					s.TagSearching = "S";
					if (s.Match((ushort)83, 61)) // ('S', '=')
					{
						s.GotoOffsetNoCheck(2);
						if (bAttrFound_S)
							throw new XmlScanException(Error.Duplicate, "S", s.Debug);
						HW_PORT_MAPPINGCOMMUNICATION_CONNECTOR_REF.m_S = s.GetString();
						bAttrFound_S = true;
					}
					else
					{
						s.TagSearching = "T";
						if (s.Match((ushort)84, 61)) // ('T', '=')
						{
							s.GotoOffsetNoCheck(2);
							if (bAttrFound_T)
								throw new XmlScanException(Error.Duplicate, "T", s.Debug);
							HW_PORT_MAPPINGCOMMUNICATION_CONNECTOR_REF.m_T = s.GetString();
							bAttrFound_T = true;
						}
						else
						{
							s.TagSearching = "BASE";
							// BASE and BLUEPRINT-VALUE share the first letter, and including '='
							// and the full name in each pattern keeps them apart.
							if (s.Match((ushort)66, 65, 83, 69, 61)) // ('B', 'A', 'S', 'E', '=')
							{
								s.GotoOffsetNoCheck(5);
								if (bAttrFound_BASE)
									throw new XmlScanException(Error.Duplicate, "BASE", s.Debug);
								HW_PORT_MAPPINGCOMMUNICATION_CONNECTOR_REF.m_BASE = s.GetString();
								bAttrFound_BASE = true;
							}
							else
							{
								s.TagSearching = "BLUEPRINT-VALUE";
								if (s.Match((ushort)66, 76, 85, 69, 80, 82, 73, 78, 84, 45, 86, 65, 76, 85, 69, 61)) // ('B', 'L', 'U', 'E', 'P', 'R', 'I', 'N', 'T', '-', 'V', 'A', 'L', 'U', 'E', '=')
								{
									s.GotoOffsetNoCheck(16);
									if (bAttrFound_BLUEPRINT_VALUE)
										throw new XmlScanException(Error.Duplicate, "BLUEPRINT-VALUE", s.Debug);
									HW_PORT_MAPPINGCOMMUNICATION_CONNECTOR_REF.m_BLUEPRINT_VALUE = s.GetString();
									bAttrFound_BLUEPRINT_VALUE = true;
								}
								else
								{
									s.TagSearching = "INDEX";
									if (s.Match((ushort)73, 78, 68, 69, 88, 61)) // ('I', 'N', 'D', 'E', 'X', '=')
									{
										s.GotoOffsetNoCheck(6);
										if (bAttrFound_INDEX)
											throw new XmlScanException(Error.Duplicate, "INDEX", s.Debug);
										HW_PORT_MAPPINGCOMMUNICATION_CONNECTOR_REF.m_INDEX = s.GetString();
										bAttrFound_INDEX = true;
									}
									else if (s.Is('>') || (s.Is('/') && s.Is('>', 1)))
										break;
									else
										s.Expected();
								}
							}
						}
					}
				}
			}

			s.TagSearching = null;
			// Checked after the loop so DEST may appear anywhere among the attributes. A missing
			// DEST throws Error.NotFound naming the element.
			if (!bAttrFound_DEST)
				throw new XmlScanException(Error.NotFound, "HW-PORT-MAPPINGCOMMUNICATION-CONNECTOR-REF", s.Debug);
			bScanEndTag = true;
			if (s.Is('>'))
				s.GotoOffsetNoCheck(1);
			else
				bScanEndTag = s.Fetch();
			if (bScanEndTag)
			{
				// The value is the concatenation of GetTextValue and GetTextTail. The end tag is
				// left for the caller, which sees bScanEndTag as true.
				string strValue = s.GetTextValue();
				HW_PORT_MAPPINGCOMMUNICATION_CONNECTOR_REF.m_Value = strValue + s.GetTextTail();
				s.SkipWhiteSpace();
			}
			else
				s.SkipWhiteSpace();
			return HW_PORT_MAPPINGCOMMUNICATION_CONNECTOR_REF;
		}
		#endregion
	}
}
