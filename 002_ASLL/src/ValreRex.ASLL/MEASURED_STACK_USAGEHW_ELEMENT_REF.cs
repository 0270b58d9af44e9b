/*
 * Serializes and parses one reference element whose DEST attribute is required and whose S, T,
 * BASE, BLUEPRINT-VALUE and INDEX attributes are optional, with text content held in Value. ToXml
 * and the string FromXml call XmlRuntime.Initialize before doing any work, then hand off to the
 * internal WriteXml and scanner-based FromXml. WriteXml writes the start tag, the attributes that
 * are set, the text and the end tag into one writer. FromXml reads attributes in any order until
 * the start tag ends, then reads the text content.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MEASURED_STACK_USAGEHW_ELEMENT_REF;
using System;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class MEASURED_STACK_USAGEHW_ELEMENT_REF : ARRefBase
	{
		/// <summary>
		/// Written as a DEST attribute through the enum string table, and filled from that same
		/// table when parsing.
		/// </summary>
		protected HW_ELEMENT__SUBTYPES_ENUM m_DEST;

		/// <summary>
		/// Text content of the element; stays null when the parsed element has no content.
		/// </summary>
		protected string m_Value;

		public HW_ELEMENT__SUBTYPES_ENUM DEST
		{
			get
			{
				return m_DEST;
			}
			set
			{
				m_DEST = value;
			}
		}

		public string Value
		{
			get
			{
				return m_Value;
			}
			set
			{
				m_Value = value;
			}
		}

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			XmlRuntime.Initialize();
			WriteXml(sbXml, sTag, sType);
			// A CRLF follows each top-level element but not elements written through WriteXml
			// alone.
			sbXml.Append('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Capacity estimate: fixed lengths for tag syntax, plus eight per character of each
			// optional string that is set. With sTag "X" and every optional null, this gives
			// 5+1+8+10+5+5+8+19+9+34+12 = 116.
			int uiLen = 5 + sTag.Length + 8 + 10 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 34 + 12;
			sbXml.Reserve((uint)uiLen);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller expects a different type
			// name.
			if (sType != "MEASURED-STACK-USAGEHW-ELEMENT-REF")
			{
				sbXml.Append(" xsi:type=\"MEASURED-STACK-USAGEHW-ELEMENT-REF\"");
			}
			sbXml.Append(" DEST=\"");
			// Only an enum value below 1 is looked up in the string table; any other value leaves
			// DEST as an empty attribute.
			if ((int)m_DEST < 1)
			{
				sbXml.AppendAscii(XmlEnumStrings.HW_ELEMENT__SUBTYPES_ENUM[(int)m_DEST]);
			}
			sbXml.Append('"');
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendValue(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendValue(m_T);
				sbXml.Append('"');
			}
			if (m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendValue(m_BASE);
				sbXml.Append('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendValue(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if (m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendValue(m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			// A null Value produces an element with no text between the start and end tags.
			if (m_Value != null)
			{
				sbXml.AppendValue(m_Value);
			}
			sbXml.AppendStringTag(sTag);
		}

		public static MEASURED_STACK_USAGEHW_ELEMENT_REF FromXml(string sXml)
		{
			XmlRuntime.Initialize();
			using (XmlScanner ss = new XmlScanner(sXml, "HW-ELEMENT-REF", false))
			{
				bool _;
				// The end-tag flag is not needed at the top level.
				return MEASURED_STACK_USAGEHW_ELEMENT_REF.FromXml(ss, out _);
			}
		}

		internal unsafe static MEASURED_STACK_USAGEHW_ELEMENT_REF FromXml(XmlScanner s, out bool bScanEndTag)
		{
			MEASURED_STACK_USAGEHW_ELEMENT_REF obj = new MEASURED_STACK_USAGEHW_ELEMENT_REF();
			// One flag per attribute, in the order DEST, S, T, BASE, BLUEPRINT-VALUE, INDEX, so
			// that a repeated attribute throws instead of overwriting the earlier value.
			bool flag = false;
			bool flag2 = false;
			bool flag3 = false;
			bool flag4 = false;
			bool flag5 = false;
			bool flag6 = false;
			while (true)
			{
				s.SkipWhiteSpace();
				// The longest comparison below reads 16 UTF-16 characters from the cursor, so that
				// many are buffered first.
				s.Reserve(16);
				s.currentName = "DEST";
				// Several characters at the cursor are compared at once as packed integers. On a
				// match the cursor moves past the matched characters, 5 here, before the value is
				// read.
				if (*(ushort*)((nint)s.buffer + (nint)((nuint)(s.iCurPos + 1) * 2u)) == 69 && (*(long*)((nint)s.buffer + (nint)((nuint)s.iCurPos * 2u)) - 23644254530502724L | ((int)(*(ushort*)((nint)s.buffer + (nint)((nuint)(s.iCurPos + 4) * 2u))) - 61)) == 0L)
				{
					s.iCurPos += 5u;
					if (flag)
					{
						throw new XmlScanException(Error.m_Multiply, "DEST", s.currentPos);
					}
					obj.m_DEST = (HW_ELEMENT__SUBTYPES_ENUM)s.ReadEnum(XmlEnumStrings.HW_ELEMENT__SUBTYPES_ENUM);
					flag = true;
				}
				else
				{
					s.currentName = "S";
					if (*(uint*)((nint)s.buffer + (nint)((nuint)s.iCurPos * 2u)) == 3997779)
					{
						s.iCurPos += 2u;
						if (flag2)
						{
							throw new XmlScanException(Error.m_Multiply, "S", s.currentPos);
						}
						obj.m_S = s.Read_xsd_string();
						flag2 = true;
					}
					else
					{
						s.currentName = "T";
						if (*(uint*)((nint)s.buffer + (nint)((nuint)s.iCurPos * 2u)) == 3997780)
						{
							s.iCurPos += 2u;
							if (flag3)
							{
								throw new XmlScanException(Error.m_Multiply, "T", s.currentPos);
							}
							obj.m_T = s.Read_xsd_string();
							flag3 = true;
						}
						else
						{
							s.currentName = "BASE";
							if (*(ushort*)((nint)s.buffer + (nint)((nuint)(s.iCurPos + 1) * 2u)) == 65 && (*(long*)((nint)s.buffer + (nint)((nuint)s.iCurPos * 2u)) - 19422129879580738L | ((int)(*(ushort*)((nint)s.buffer + (nint)((nuint)(s.iCurPos + 4) * 2u))) - 61)) == 0L)
							{
								s.iCurPos += 5u;
								if (flag4)
								{
									throw new XmlScanException(Error.m_Multiply, "BASE", s.currentPos);
								}
								obj.m_BASE = s.Read_xsd_string();
								flag4 = true;
							}
							else
							{
								s.currentName = "BLUEPRINT-VALUE";
								if (*(ushort*)((nint)s.buffer + (nint)((nuint)(s.iCurPos + 1) * 2u)) == 76 && (*(long*)((nint)s.buffer + (nint)((nuint)s.iCurPos * 2u)) - 19422138470236226L | *(long*)((nint)s.buffer + (nint)((nuint)(s.iCurPos + 4) * 2u)) - 21955361721417808L | *(long*)((nint)s.buffer + (nint)((nuint)(s.iCurPos + 8) * 2u)) - 18296242856329300L | *(long*)((nint)s.buffer + (nint)((nuint)(s.iCurPos + 12) * 2u)) - 17170269937664076L) == 0L)
								{
									s.iCurPos += 16u;
									if (flag5)
									{
										throw new XmlScanException(Error.m_Multiply, "BLUEPRINT-VALUE", s.currentPos);
									}
									obj.m_BLUEPRINT_VALUE = s.Read_xsd_string();
									flag5 = true;
								}
								else
								{
									s.currentName = "INDEX";
									if (*(ushort*)((nint)s.buffer + (nint)((nuint)(s.iCurPos + 1) * 2u)) == 78 && (*(long*)((nint)s.buffer + (nint)((nuint)s.iCurPos * 2u)) - 19422065455923273L | ((long)(*(uint*)((nint)s.buffer + (nint)((nuint)(s.iCurPos + 4) * 2u))) - 3997784)) == 0L)
									{
										s.iCurPos += 6u;
										if (flag6)
										{
											throw new XmlScanException(Error.m_Multiply, "INDEX", s.currentPos);
										}
										obj.m_INDEX = s.Read_xsd_string();
										flag6 = true;
									}
									else
									{
										// If no known attribute matched, this test decides between
										// skipping an unknown attribute and leaving the loop at
										// the end of the start tag.
										if (*(ushort*)((nint)s.buffer + (nint)((nuint)s.iCurPos * 2u)) != 62 && (*(ushort*)((nint)s.buffer + (nint)((nuint)s.iCurPos * 2u)) != 47 || *(ushort*)((nint)s.buffer + (nint)((nuint)(s.iCurPos + 1) * 2u)) != 62))
										{
											s.UnknownAttribute();
											continue;
										}
										break;
									}
								}
							}
						}
					}
				}
			}
			s.currentName = null;
			// DEST is the only required attribute; a missing DEST throws.
			if (!flag)
			{
				throw new XmlScanException(Error.m_Tag, "MEASURED-STACK-USAGEHW-ELEMENT-REF", s.currentPos);
			}
			bScanEndTag = true;
			// If the start tag is closed here, the character is consumed and content is expected.
			// Otherwise NotEmpty decides whether there is content to read.
			if (*(ushort*)((nint)s.buffer + ((nint)s.iCurPos * 2)) == 62)
			{
				s.iCurPos++;
			}
			else
			{
				bScanEndTag = s.NotEmpty();
			}
			if (bScanEndTag)
			{
				string startText = s.ReadStartText();
				// Value is formed by joining the leading text from ReadStartText with the rest
				// from ReadStringValue.
				obj.m_Value = startText + s.ReadStringValue();
				s.SkipWhiteSpace();
			}
			else
			{
				s.SkipWhiteSpace();
			}
			return obj;
		}
	}
}
