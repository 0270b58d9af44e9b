/*
 * Reads and writes one reference element that carries a required DEST enum attribute, optional S,
 * T, BASE, BLUEPRINT-VALUE and INDEX string attributes, and a text body. Writing emits the start
 * tag with its attributes, the escaped text and the end tag. Reading runs on the scanner shared
 * with the parent. It loops over attributes in any order and rejects repeats and a missing DEST.
 * It then reads the body into Value and leaves the closing tag for the caller to consume.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_CONSUMED_EVENT_GROUP_REFSCONTROL_CONSUMED_EVENT_GROUP_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// m_S, m_T, m_BASE, m_BLUEPRINT_VALUE and m_INDEX are not declared here; since the class is
	/// not partial, they come from ARRefBase or above.
	/// </summary>
	public class SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_CONSUMED_EVENT_GROUP_REFSCONTROL_CONSUMED_EVENT_GROUP_REF : ARRefBase
	{
		protected CONSUMED_EVENT_GROUP__SUBTYPES_ENUM m_DEST;

		public CONSUMED_EVENT_GROUP__SUBTYPES_ENUM DEST
		{
			get => this.m_DEST;
			set => this.m_DEST = value;
		}

		protected string m_Value;

		public string Value
		{
			get => this.m_Value;
			set => this.m_Value = value;
		}

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			ToXml_NoLockBraces(sbXml, sTag, sType);
			sbXml.Write('\r', '\n');
		}

		internal void ToXml_NoLockBraces(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// A capacity estimate that counts each optional attribute at eight units per character
			// and leaves out Value. With a 32-character tag and every optional attribute null it
			// is 5 + 32 + 8 + 20 + 5 + 5 + 8 + 19 + 9 + 97 + 12 = 220.
			int iLength = 5 + sTag.Length + 8 + 20 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 97 + 12;
			sbXml.EnsureCapacity((uint) iLength);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// xsi:type is written only when the caller's expected type differs from this class's
			// name, so it is omitted when the parent passes that exact name.
			if (sType != "SIGNAL-SERVICE-TRANSLATION-PROPSCONTROL-CONSUMED-EVENT-GROUP-REFSCONTROL-CONSUMED-EVENT-GROUP-REF")
				sbXml.Write(" xsi:type=\"SIGNAL-SERVICE-TRANSLATION-PROPSCONTROL-CONSUMED-EVENT-GROUP-REFSCONTROL-CONSUMED-EVENT-GROUP-REF\"");
			sbXml.Write(" DEST=\"");
			// Only an integer value below 1 is looked up in the text table; for any other value
			// the attribute is written with empty quotes.
			if ((int) m_DEST < 1)
				sbXml.WriteRaw(XmlEnumTexts.s_CONSUMED_EVENT_GROUP__SUBTYPES_ENUM[(int) m_DEST]);
			sbXml.Write('"');
			if (m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteEscaped(m_S);
				sbXml.Write('"');
			}
			if (m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteEscaped(m_T);
				sbXml.Write('"');
			}
			if (m_BASE != null)
			{
				sbXml.Write(" BASE=\"");
				sbXml.WriteEscaped(m_BASE);
				sbXml.Write('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Write(" BLUEPRINT-VALUE=\"");
				sbXml.WriteEscaped(m_BLUEPRINT_VALUE);
				sbXml.Write('"');
			}
			if (m_INDEX != null)
			{
				sbXml.Write(" INDEX=\"");
				sbXml.WriteEscaped(m_INDEX);
				sbXml.Write('"');
			}
			sbXml.Write('>');
			if (m_Value != null)
				sbXml.WriteEscaped(m_Value);
			sbXml.WriteEndTag(sTag);
		}

		public static SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_CONSUMED_EVENT_GROUP_REFSCONTROL_CONSUMED_EVENT_GROUP_REF FromXml(string sXml)
		{
			using (XmlScanner pScanner = new XmlScanner(sXml, "CONTROL-CONSUMED-EVENT-GROUP-REF", false))
				return FromXmlWithinScanner_SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_CONSUMED_EVENT_GROUP_REFSCONTROL_CONSUMED_EVENT_GROUP_REF(pScanner, out bool bDummy);
		}

		/// <summary>
		/// Expects iPos on the attributes just after the element name. bScanEndTag reports whether
		/// a body was read; if so, the closing tag is still unread and the caller must match it.
		/// </summary>
		internal static unsafe SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_CONSUMED_EVENT_GROUP_REFSCONTROL_CONSUMED_EVENT_GROUP_REF FromXmlWithinScanner_SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_CONSUMED_EVENT_GROUP_REFSCONTROL_CONSUMED_EVENT_GROUP_REF(XmlScanner s, out bool bScanEndTag)
		{
			SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_CONSUMED_EVENT_GROUP_REFSCONTROL_CONSUMED_EVENT_GROUP_REF pObj = new SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_CONSUMED_EVENT_GROUP_REFSCONTROL_CONSUMED_EVENT_GROUP_REF();
			// One flag per attribute, so a second occurrence throws AttributeAlreadyScanned
			// instead of overwriting the first.
			bool b__A__DEST_ = false;
			bool b__S = false;
			bool b__T = false;
			bool b__BASE = false;
			bool b__BLUEPRINT_VALUE = false;
			bool b__INDEX = false;
			while (true)
			{
				s.SkipSpaces();
				s.EnsureMinRemaining(16);
				s.p_sAttrName = "DEST";
				// Each test includes the '=', so a name must be followed directly by it. "S="
				// cannot match "SIZE=", and "DEST =" with a space falls through to
				// ScanUnknownAttr.
				if (s.p_sTextBuffer[s.iPos + 0] == 'D' && s.p_sTextBuffer[s.iPos + 1] == 'E' && s.p_sTextBuffer[s.iPos + 2] == 'S' && s.p_sTextBuffer[s.iPos + 3] == 'T' && s.p_sTextBuffer[s.iPos + 4] == '=')
				{
					s.iPos += 5;
					if (b__A__DEST_)
						throw new XmlScanException(Error.AttributeAlreadyScanned, "DEST", s.sTextBuffer);
					// The table passed to ScanEnum is the same one ToXml indexes by the enum's
					// integer value.
					pObj.m_DEST = (CONSUMED_EVENT_GROUP__SUBTYPES_ENUM) s.ScanEnum(XmlEnumTexts.s_CONSUMED_EVENT_GROUP__SUBTYPES_ENUM);
					b__A__DEST_ = true;
				}
				else
				{
					s.p_sAttrName = "S";
					if (s.p_sTextBuffer[s.iPos + 0] == 'S' && s.p_sTextBuffer[s.iPos + 1] == '=')
					{
						s.iPos += 2;
						if (b__S)
							throw new XmlScanException(Error.AttributeAlreadyScanned, "S", s.sTextBuffer);
						pObj.m_S = s.ScanAttrString_NoLockBraces();
						b__S = true;
					}
					else
					{
						s.p_sAttrName = "T";
						if (s.p_sTextBuffer[s.iPos + 0] == 'T' && s.p_sTextBuffer[s.iPos + 1] == '=')
						{
							s.iPos += 2;
							if (b__T)
								throw new XmlScanException(Error.AttributeAlreadyScanned, "T", s.sTextBuffer);
							pObj.m_T = s.ScanAttrString_NoLockBraces();
							b__T = true;
						}
						else
						{
							s.p_sAttrName = "BASE";
							if (s.p_sTextBuffer[s.iPos + 0] == 'B' && s.p_sTextBuffer[s.iPos + 1] == 'A' && s.p_sTextBuffer[s.iPos + 2] == 'S' && s.p_sTextBuffer[s.iPos + 3] == 'E' && s.p_sTextBuffer[s.iPos + 4] == '=')
							{
								s.iPos += 5;
								if (b__BASE)
									throw new XmlScanException(Error.AttributeAlreadyScanned, "BASE", s.sTextBuffer);
								pObj.m_BASE = s.ScanAttrString_NoLockBraces();
								b__BASE = true;
							}
							else
							{
								s.p_sAttrName = "BLUEPRINT-VALUE";
								if (s.p_sTextBuffer[s.iPos + 0] == 'B' && s.p_sTextBuffer[s.iPos + 1] == 'L' && s.p_sTextBuffer[s.iPos + 2] == 'U' && s.p_sTextBuffer[s.iPos + 3] == 'E' && s.p_sTextBuffer[s.iPos + 4] == 'P' && s.p_sTextBuffer[s.iPos + 5] == 'R' && s.p_sTextBuffer[s.iPos + 6] == 'I' && s.p_sTextBuffer[s.iPos + 7] == 'N' && s.p_sTextBuffer[s.iPos + 8] == 'T' && s.p_sTextBuffer[s.iPos + 9] == '-' && s.p_sTextBuffer[s.iPos + 10] == 'V' && s.p_sTextBuffer[s.iPos + 11] == 'A' && s.p_sTextBuffer[s.iPos + 12] == 'L' && s.p_sTextBuffer[s.iPos + 13] == 'U' && s.p_sTextBuffer[s.iPos + 14] == 'E' && s.p_sTextBuffer[s.iPos + 15] == '=')
								{
									s.iPos += 16;
									if (b__BLUEPRINT_VALUE)
										throw new XmlScanException(Error.AttributeAlreadyScanned, "BLUEPRINT-VALUE", s.sTextBuffer);
									pObj.m_BLUEPRINT_VALUE = s.ScanAttrString_NoLockBraces();
									b__BLUEPRINT_VALUE = true;
								}
								else
								{
									s.p_sAttrName = "INDEX";
									if (s.p_sTextBuffer[s.iPos + 0] == 'I' && s.p_sTextBuffer[s.iPos + 1] == 'N' && s.p_sTextBuffer[s.iPos + 2] == 'D' && s.p_sTextBuffer[s.iPos + 3] == 'E' && s.p_sTextBuffer[s.iPos + 4] == 'X' && s.p_sTextBuffer[s.iPos + 5] == '=')
									{
										s.iPos += 6;
										if (b__INDEX)
											throw new XmlScanException(Error.AttributeAlreadyScanned, "INDEX", s.sTextBuffer);
										pObj.m_INDEX = s.ScanAttrString_NoLockBraces();
										b__INDEX = true;
									}
									else if (s.p_sTextBuffer[s.iPos] == '>' || s.p_sTextBuffer[s.iPos + 0] == '/' && s.p_sTextBuffer[s.iPos + 1] == '>')
									{
										break;
									}
									else
									{
										s.ScanUnknownAttr();
									}
								}
							}
						}
					}
				}
			}
			s.p_sAttrName = null;
			// DEST is checked only after all attributes are read, since it may appear in any
			// position.
			if (!b__A__DEST_)
				throw new XmlScanException(Error.RequiredVariabilityAttributeMissing, "SIGNAL-SERVICE-TRANSLATION-PROPSCONTROL-CONSUMED-EVENT-GROUP-REFSCONTROL-CONSUMED-EVENT-GROUP-REF", s.sTextBuffer);
			bScanEndTag = true;
			// A plain '>' opens a body; otherwise ScanBeginTagTail_NoLockBraces decides, and a
			// false result leaves Value null.
			if (s.p_sTextBuffer[s.iPos] == '>')
				s.iPos++;
			else
				bScanEndTag = s.ScanBeginTagTail_NoLockBraces();
			if (bScanEndTag)
			{
				string sTemp = s.ScanContents_NoLockBraces();
				// The body is the concatenation of both scanner results; the closing tag is not
				// consumed here.
				pObj.m_Value = sTemp + s.ScanEndTagOrMultiplexedContents_NoLockBraces();
				s.SkipSpaces();
			}
			else
				s.SkipSpaces();
			return pObj;
		}
	}
}
