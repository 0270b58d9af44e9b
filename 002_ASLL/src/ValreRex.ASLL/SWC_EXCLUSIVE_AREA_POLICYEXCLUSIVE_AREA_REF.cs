/*
 * Holds a DEST enum value and a text Value, and writes or reads them as one XML element with
 * attributes and text content. ToXml adds CR LF after the element that WriteXml writes; WriteXml
 * emits DEST, then each inherited S, T, BASE, BLUEPRINT-VALUE and INDEX string that is not null,
 * then the escaped Value. FromXml reads attributes from the scanner's character buffer in any
 * order, rejects repeats and a missing DEST, and then reads text content into Value. The
 * enum-to-name table ARXmlUtils.EXCLUSIVE_AREA__SUBTYPESs is used both for writing and for parsing
 * DEST.
 */
using ScanLevel = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SWC_EXCLUSIVE_AREA_POLICYEXCLUSIVE_AREA_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public class SWC_EXCLUSIVE_AREA_POLICYEXCLUSIVE_AREA_REF : ARRefBase
	{
		protected EXCLUSIVE_AREA__SUBTYPES_ENUM m_DEST;
		protected string m_Value;

		public EXCLUSIVE_AREA__SUBTYPES_ENUM DEST
		{
			set { m_DEST = value; }
			get { return m_DEST; }
		}

		public string Value
		{
			set { m_Value = value; }
			get { return m_Value; }
		}
		
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
			// Verify runs before anything is written; the CR LF is added only here, not by
			// WriteXml.
			LicenseCheck.Verify();
			WriteXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The estimate counts fixed attribute text plus eight units per string character, for
			// example an S of 3 characters adds 5 + 24 = 29, and a null string adds only its fixed
			// part.
			int l =  5 + // <  />
					 sTag.Length + // Tag
					 8 + 14 + // DEST="EXCLUSIVE-AREA"
					 5 + ((m_S == null) ? 0 : m_S.Length * 8) + // S=""
					 5 + ((m_T == null) ? 0 : m_T.Length * 8)  +// T=""
					 8 + ((m_BASE == null) ? 0 : m_BASE.Length * 8) + // BASE=""
					 19 + ((m_BLUEPRINT_VALUE == null) ? 0 : m_BLUEPRINT_VALUE.Length * 8) + // BLUEPRINT-VALUE=""
					 9 + ((m_INDEX == null) ? 0 : m_INDEX.Length * 8) + // INDEX=""
					 43 + 12; // xsi:type="SWC-EXCLUSIVE-AREA-POLICYEXCLUSIVE-AREA-REF"
			// reserve buffer storage.
			sbXml.Reserve((uint)l);

			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller's expected type string
			// differs from this element's own type name.
			if (sType != "SWC-EXCLUSIVE-AREA-POLICYEXCLUSIVE-AREA-REF")
				sbXml.Append(" xsi:type=\"SWC-EXCLUSIVE-AREA-POLICYEXCLUSIVE-AREA-REF\"");
			sbXml.Append(" DEST=\"");
			// Only enum values below 1 index the name table, so any other value leaves DEST as an
			// empty quoted string.
			if ((int)m_DEST < 1)
				sbXml.AppendRaw(ARXmlUtils.EXCLUSIVE_AREA__SUBTYPESs[(int)m_DEST]);
			sbXml.Append('"');
			if (m_S != null)
            {
				sbXml.Append(" S=\"");
				sbXml.AppendEscape(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscape(m_T);
				sbXml.Append('"');
			}
			if (m_BASE != null)
            {
				sbXml.Append(" BASE=\"");
				sbXml.AppendEscape(m_BASE);
				sbXml.Append('"');
			}
			if (m_BLUEPRINT_VALUE != null)
            {
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscape(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if (m_INDEX != null)
            {
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEscape(m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			// With a null Value the element is still closed by AppendEndTag, with no text between
			// the tags.
			if (m_Value != null)
            {
				sbXml.AppendEscape(m_Value);
			}
			sbXml.AppendEndTag(sTag);
		}
		
		public static SWC_EXCLUSIVE_AREA_POLICYEXCLUSIVE_AREA_REF FromXml(string sXml)
        {
			LicenseCheck.Verify();
			// The scanner is disposed once parsing returns, and the end-tag flag is discarded.
			using (ScanLevel xl = new ScanLevel(sXml, "EXCLUSIVE-AREA-REF", false))
			{
				bool bScanEndTag;
				return FromXml(xl, out bScanEndTag);
			}
		}
		
		/// <summary>
		/// Each bx flag records that its attribute was seen, so repeats can be rejected and a
		/// missing DEST detected after the loop.
		/// </summary>
		internal unsafe static SWC_EXCLUSIVE_AREA_POLICYEXCLUSIVE_AREA_REF FromXml(ScanLevel xl, out bool bScanEndTag)
		{
			SWC_EXCLUSIVE_AREA_POLICYEXCLUSIVE_AREA_REF obj = new SWC_EXCLUSIVE_AREA_POLICYEXCLUSIVE_AREA_REF();
			bool bxDEST = false;
			bool bxS = false;
			bool bxT = false;
			bool bxBASE = false;
			bool bxBLUEPRINT_VALUE = false;
			bool bxINDEX = false;
			do {
				// Scan(16) comes before the comparisons because the longest test reads 16
				// characters from idx; currentElement names the attribute being tried, for error
				// reporting.
				xl.SkipWhiteChar(); xl.Scan(16); xl.currentElement = "DEST";
				// Characters at idx are compared as packed blocks against fixed constants; on a
				// match idx moves past the attribute name and its '='.
				if ((*(ushort*)(xl.buffer + xl.idx + 1)) == 'E' && ((((*(long*)(xl.buffer + xl.idx)) ^ 23644254530502724L) | ((long)(*(ushort*)(xl.buffer + xl.idx + 4)) ^ (long)'=')) == 0L))
				{
					xl.idx += 5;
					if (bxDEST) throw new XmlScanException(Error.MultiAttr, "DEST", xl.xmlLine);
					// FindMatch returns the position of the matched name in the table, which is
					// cast directly to the enum.
					obj.m_DEST = (EXCLUSIVE_AREA__SUBTYPES_ENUM)xl.FindMatch(ARXmlUtils.EXCLUSIVE_AREA__SUBTYPESs);
					bxDEST = true;
				}
				else
				{
					xl.currentElement = "S";
					// A single 32-bit read covers two characters, so one-letter attributes advance
					// idx by 2.
					if ((*(uint*)(xl.buffer + xl.idx)) == 3997779U)
					{
						xl.idx += 2;
						if (bxS) throw new XmlScanException(Error.MultiAttr, "S", xl.xmlLine);
						obj.m_S = xl.ScanString();
						bxS = true;
					}
					else
                    {
						xl.currentElement = "T";
						if ((*(uint*)(xl.buffer + xl.idx)) == 3997780U)
						{
							xl.idx += 2;
							if (bxT) throw new XmlScanException(Error.MultiAttr, "T", xl.xmlLine);
							obj.m_T = xl.ScanString();
							bxT = true;
						}
						else
                        {
							xl.currentElement = "BASE";
							if ((*(ushort*)(xl.buffer + xl.idx + 1)) == 'A' && ((((*(long*)(xl.buffer + xl.idx)) ^ 19422129879580738L) | ((long)(*(ushort*)(xl.buffer + xl.idx + 4)) ^ (long)'=')) == 0L))
							{
								xl.idx += 5;
								if (bxBASE) throw new XmlScanException(Error.MultiAttr, "BASE", xl.xmlLine);
								obj.m_BASE = xl.ScanString();
								bxBASE = true;
							}
							else
                            {
								xl.currentElement = "BLUEPRINT-VALUE";
								if ((*(ushort*)(xl.buffer + xl.idx + 1)) == 'L' && ((((*(long*)(xl.buffer + xl.idx)) ^ 19422138470236226L) | ((*(long*)(xl.buffer + xl.idx + 4)) ^ 21955361721417808L) | ((*(long*)(xl.buffer + xl.idx + 8)) ^ 18296242856329300L) | ((*(long*)(xl.buffer + xl.idx + 12)) ^ 17170269937664076L)) == 0L))
								{
									xl.idx += 16;
									if (bxBLUEPRINT_VALUE) throw new XmlScanException(Error.MultiAttr, "BLUEPRINT-VALUE", xl.xmlLine);
									obj.m_BLUEPRINT_VALUE = xl.ScanString();
									bxBLUEPRINT_VALUE = true;
								}
								else
                                {
									xl.currentElement = "INDEX";
									if ((*(ushort*)(xl.buffer + xl.idx + 1)) == 'N' && ((((*(long*)(xl.buffer + xl.idx)) ^ 19422065455923273L) | ((long)(*(uint*)(xl.buffer + xl.idx + 4)) ^ 3997784L)) == 0L))
									{
										xl.idx += 6;
										if (bxINDEX) throw new XmlScanException(Error.MultiAttr, "INDEX", xl.xmlLine);
										obj.m_INDEX = xl.ScanString();
										bxINDEX = true;
									}
									else if (((*(ushort*)(xl.buffer + xl.idx)) == '>') || (((*(ushort*)(xl.buffer + xl.idx)) == '/') && ((*(ushort*)(xl.buffer + xl.idx + 1)) == '>')))
										break;
									else
										xl.MoveAlign();
								}
							}
						}
                    }
				}
			} while (true);
			xl.currentElement = null;
			// DEST is the only required attribute; the other strings stay null when absent.
			if (!bxDEST)
				throw new XmlScanException(Error.MissingAttr, "SWC-EXCLUSIVE-AREA-POLICYEXCLUSIVE-AREA-REF", xl.xmlLine);
			bScanEndTag = true;

			// A plain '>' means content follows, so the flag stays true; otherwise ScanEndTag
			// decides whether text is read, and the caller receives that result.
			if ((*(ushort*)(xl.buffer + xl.idx)) == '>') xl.idx += 1;
			else
				bScanEndTag = xl.ScanEndTag();
			if (bScanEndTag) {
				// Value is the text up to the next markup joined with the remaining text part.
				string sValue = xl.ScanUpTo(); obj.m_Value = (sValue + xl.ScanTextPart());
				xl.SkipWhiteChar();
			}
			else
				xl.SkipWhiteChar();
			return obj;
		}
	}
}
