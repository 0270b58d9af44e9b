/*
 * Reads and writes the SW-SYSTEMCONST-REF reference element: a mandatory DEST enum attribute,
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and escaped text content.
 * ToXmlInternal writes the start tag, then the text, then the end tag, with no line breaks in
 * between. Scan reads the attributes in any order and rejects the element if DEST is missing. It
 * then reads the text and leaves the end tag for its caller, such as SW_SYSTEMCONST_VALUE.Scan.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_SYSTEMCONST_VALUESW_SYSTEMCONST_REF;
using System;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public class SW_SYSTEMCONST_VALUESW_SYSTEMCONST_REF : ARRefBase
	{
		/// <summary>
		/// Mandatory attribute. Scan stores the position that ScanStringIndex finds in
		/// EnumStrings.SubtypesEnum.Values, cast to the enum, and ToXmlInternal writes its text
		/// back from the same table.
		/// </summary>
		protected SW_SYSTEMCONST__SUBTYPES_ENUM m_DEST;
		public SW_SYSTEMCONST__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
	
		/// <summary>
		/// Element text content; it stays null when the start tag is followed by no content to
		/// scan.
		/// </summary>
		protected string m_Value;
		public string Value { get { return m_Value; } set { m_Value = value; } }
	
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeGuard.Current.Check();

			ToXmlInternal(sbXml, sTag, sType);

			// write a line break after the element
			sbXml.Write('\r', '\n');
		}

		/// <summary>
		/// Writes the element with its attributes and content.
		/// </summary>
		/// <param name="sbXml">The string builder for xml.</param>
		/// <param name="sTag">The element name of this object.</param>
		/// <param name="sType">The required type of the object or null if the declared type suffices.</param>
		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// define the length limit for a faster output buffer:
            int iMemLen = 5 + sTag.Length +
                8 + 14 +
                5 + (m_S != null ? m_S.Length * 8 : 0) +
                5 + (m_T != null ? m_T.Length * 8 : 0) +
                8 + (m_BASE != null ? m_BASE.Length * 8 : 0) +
                19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) +
                9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) +
                38 + 12;
            // Only the start tag is counted; Value is not. With tag SW-SYSTEMCONST-REF (18
            // characters) and all optional attributes null, the reserve is
            // 5+18+22+5+5+8+19+9+38+12 = 141.
            sbXml.CheckRemain((uint)iMemLen); // make sure the buffer has room
            
			sbXml.Write('<');
			sbXml.Write(sTag);
            // A null expected type also differs from this name, so it always causes xsi:type to be
            // written.
            if (sType != "SW-SYSTEMCONST-VALUESW-SYSTEMCONST-REF") // only if another subtype, write type attribute
			{ sbXml.Write(" xsi:type=\"SW-SYSTEMCONST-VALUESW-SYSTEMCONST-REF\""); }

            // DEST is written on every call, because Scan rejects an element without it.
            sbXml.Write(" DEST=\"");
            if ((int)m_DEST < 1)
			{ sbXml.WriteDirect(EnumStrings.SubtypesEnum.Values[(int)m_DEST]); }
			sbXml.Write('\"');

			if (m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteEscaped(m_S);
				sbXml.Write('\"');
			}

			if (m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteEscaped(m_T);
				sbXml.Write('\"');
			}

			if (m_BASE != null)
			{
				sbXml.Write(" BASE=\"");
				sbXml.WriteEscaped(m_BASE);
				sbXml.Write('\"');
			}

			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Write(" BLUEPRINT-VALUE=\"");
				sbXml.WriteEscaped(m_BLUEPRINT_VALUE);
				sbXml.Write('\"');
			}

			if (m_INDEX != null)
			{
				sbXml.Write(" INDEX=\"");
				sbXml.WriteEscaped(m_INDEX);
				sbXml.Write('\"');
			}

			// No line break follows '>', so the text content sits directly between the start and
			// end tags.
			sbXml.Write('>');


			if (m_Value != null)
			{
				// A null Value writes nothing, giving separate start and end tags with nothing
				// between them.
				sbXml.WriteEscaped(m_Value);
			}

			sbXml.WriteEndTag(sTag);
		}

		/// <summary>
		/// Convert string builder to new object.
		/// </summary>
		/// <param name="sXml">The string for scanning.</param>
		/// <returns>The new object scanned or null.</returns>
		public static SW_SYSTEMCONST_VALUESW_SYSTEMCONST_REF FromXml(string sXml)
		{
			RuntimeGuard.Current.Check();

            // The scanner is disposed when Scan returns or throws, and the end-tag flag is
            // discarded.
            using (XmlScan s1 = new XmlScan(sXml, "SW-SYSTEMCONST-REF", false))
				return Scan(s1, out bool bDummy);
		}

		internal static unsafe SW_SYSTEMCONST_VALUESW_SYSTEMCONST_REF Scan(XmlScan s, out bool bScanEndTag)
		{
			SW_SYSTEMCONST_VALUESW_SYSTEMCONST_REF o = new SW_SYSTEMCONST_VALUESW_SYSTEMCONST_REF();
			bool bDestScanned = false;
			bool bSScanned = false;
			bool bTScanned = false;
			bool bBASEScanned = false;
			bool bBLUEPRINT_VALUEScanned = false;
			bool bINDEXScanned = false;

			for (; ; )
			{
				s.ScanWs();
				// 16 is the length of "BLUEPRINT-VALUE=", the longest test below, so every
				// comparison stays within the checked range.
				s.CheckRemain(16);
				s.sAttribute = "DEST";
				if (s.s[s.i] == (int)'D' && s.s[s.i + 1] == (int)'E' && s.s[s.i + 2] == (int)'S' && s.s[s.i + 3] == (int)'T' && s.s[s.i + 4] == (int)'=')
				{
					s.i += 5;
					if (bDestScanned) throw new XmlScanException(Error.DoubledAttribute, "DEST", s.ScanData);
					o.m_DEST = (SW_SYSTEMCONST__SUBTYPES_ENUM)s.ScanStringIndex(EnumStrings.SubtypesEnum.Values);
					bDestScanned = true;
				}
				else
				{
					s.sAttribute = "S";
					if (s.s[s.i] == (int)'S' && s.s[s.i + 1] == (int)'=')
					{
						s.i += 2;
						if (bSScanned) throw new XmlScanException(Error.DoubledAttribute, "S", s.ScanData);
						o.m_S = s.ScanString();
						bSScanned = true;
					}
					else
					{
						s.sAttribute = "T";
						if (s.s[s.i] == (int)'T' && s.s[s.i + 1] == (int)'=')
						{
							s.i += 2;
							if (bTScanned) throw new XmlScanException(Error.DoubledAttribute, "T", s.ScanData);
							o.m_T = s.ScanString();
							bTScanned = true;
						}
						else
						{
							s.sAttribute = "BASE";
							// BASE and BLUEPRINT-VALUE share their first letter, so the second
							// character decides which one matches.
							if (s.s[s.i] == (int)'B' && s.s[s.i + 1] == (int)'A' && s.s[s.i + 2] == (int)'S' && s.s[s.i + 3] == (int)'E' && s.s[s.i + 4] == (int)'=')
							{
								s.i += 5;
								if (bBASEScanned) throw new XmlScanException(Error.DoubledAttribute, "BASE", s.ScanData);
								o.m_BASE = s.ScanString();
								bBASEScanned = true;
							}
							else
							{
								s.sAttribute = "BLUEPRINT-VALUE";
								if (s.s[s.i] == (int)'B' && s.s[s.i + 1] == (int)'L' && s.s[s.i + 2] == (int)'U' && s.s[s.i + 3] == (int)'E' && s.s[s.i + 4] == (int)'P' && s.s[s.i + 5] == (int)'R' && s.s[s.i + 6] == (int)'I' && s.s[s.i + 7] == (int)'N' && s.s[s.i + 8] == (int)'T' && s.s[s.i + 9] == (int)'-' && s.s[s.i + 10] == (int)'V' && s.s[s.i + 11] == (int)'A' && s.s[s.i + 12] == (int)'L' && s.s[s.i + 13] == (int)'U' && s.s[s.i + 14] == (int)'E' && s.s[s.i + 15] == (int)'=')
								{
									s.i += 16;
									// Each attribute has its own flag, so a repeat of any one
									// throws DoubledAttribute while the others may still appear
									// once each.
									if (bBLUEPRINT_VALUEScanned) throw new XmlScanException(Error.DoubledAttribute, "BLUEPRINT-VALUE", s.ScanData);
									o.m_BLUEPRINT_VALUE = s.ScanString();
									bBLUEPRINT_VALUEScanned = true;
								}
								else
								{
									s.sAttribute = "INDEX";
									if (s.s[s.i] == (int)'I' && s.s[s.i + 1] == (int)'N' && s.s[s.i + 2] == (int)'D' && s.s[s.i + 3] == (int)'E' && s.s[s.i + 4] == (int)'X' && s.s[s.i + 5] == (int)'=')
									{
										s.i += 6;
										if (bINDEXScanned) throw new XmlScanException(Error.DoubledAttribute, "INDEX", s.ScanData);
										o.m_INDEX = s.ScanString();
										bINDEXScanned = true;
									}
									else
									{
										// Unknown attributes are skipped. The loop ends only at
										// '>' or "/>", leaving the index on that character.
										if (s.s[s.i] == (int)'>' || (s.s[s.i] == (int)'/' && s.s[s.i + 1] == (int)'>')) break;
										s.SkipAttribute();
									}
								}
							}
						}
					}
				}
			}

			s.sAttribute = null;

            // This check runs after all attributes are read, so DEST may appear anywhere among
            // them.
            if (!bDestScanned) // DEST is mandatory
                throw new XmlScanException(Error.MissingAttribute, "SW-SYSTEMCONST-VALUESW-SYSTEMCONST-REF", s.ScanData);

			// A plain '>' means content follows. Otherwise TestEmptyTag decides whether content is
			// scanned.
			bScanEndTag = true;
			if (s.s[s.i] == (int)'>')
			{
				s.i++;
			}
			else
			{
				bScanEndTag = s.TestEmptyTag();
			}

			if (bScanEndTag)
			{
				string sContent = s.ScanValueString();
                // Value is the concatenation of what ScanValueString and ScanTrimmedString return.
                // When no content is expected, Value stays null.
                o.m_Value = (sContent + s.ScanTrimmedString());

                s.ScanWs();
			}
            else {
                s.ScanWs();
            }

            // The end tag is left for the caller; SW_SYSTEMCONST_VALUE.Scan checks
            // "</SW-SYSTEMCONST-REF" right after this returns.
            return o;
		}
	}
}
