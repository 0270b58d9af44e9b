/*
 * Reads and writes the SW-SYSTEMCONST-VALUE XML element as an object with the S and T attributes
 * and three optional children: a reference, a VALUE and ANNOTATIONS. ToXml writes the start tag,
 * then each non-null child through that child's own ToXml, then the end tag and a CRLF. FromXml
 * wraps a string in an XmlStreamScanner and passes it to Scan. Scan reads the attributes in any
 * order and then the children in a fixed order. It hands each child to that type's Scan and checks
 * the child's closing tag itself.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_SYSTEMCONST_VALUE;
using System;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// A class for SW-SYSTEMCONST-VALUE.
	/// </summary>
	public partial class SW_SYSTEMCONST_VALUE : ARObjectBase
	{
		/// <summary>
		/// Optional reference child, read and written as the SW-SYSTEMCONST-REF element with
		/// SW-SYSTEMCONST-VALUESW-SYSTEMCONST-REF as its expected type; it stays null when that
		/// element is absent.
		/// </summary>
		protected SW_SYSTEMCONST_VALUESW_SYSTEMCONST_REF m_SW_SYSTEMCONST_REF;
		/// <summary>
		/// Gets or sets member SW_SYSTEMCONST_REF.
		/// </summary>
		public SW_SYSTEMCONST_VALUESW_SYSTEMCONST_REF SW_SYSTEMCONST_REF { get { return m_SW_SYSTEMCONST_REF; } set { m_SW_SYSTEMCONST_REF = value; } }
	
		/// <summary>
		/// Optional numeric child, read and written as the VALUE element with
		/// NUMERICAL-VALUE-VARIATION-POINT as its expected type; it stays null when absent.
		/// </summary>
		protected NUMERICAL_VALUE_VARIATION_POINT m_VALUE;
		/// <summary>
		/// Gets or sets member VALUE.
		/// </summary>
		public NUMERICAL_VALUE_VARIATION_POINT VALUE { get { return m_VALUE; } set { m_VALUE = value; } }
	
		/// <summary>
		/// Optional ANNOTATIONS child, written without a type argument; it stays null when absent.
		/// </summary>
		protected ANNOTATIONS m_ANNOTATIONS;
		/// <summary>
		/// Gets or sets member ANNOTATIONS.
		/// </summary>
		public ANNOTATIONS ANNOTATIONS { get { return m_ANNOTATIONS; } set { m_ANNOTATIONS = value; } }
	
		/// <summary>
		/// Convert Serializable object to XML and write it followed by a line break.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeGuard.Current.Check();
			ToXmlInternal(sbXml, sTag, sType);
			sbXml.Write('\r', '\n');
		}

		/// <summary>
		/// Writes the element with its attributes and child elements.
		/// </summary>
		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
		{
            // define the length limit for a faster output buffer:
			int iMemLen =
			    5 + sTag.Length +
                5 + (m_S != null ? m_S.Length * 8 : 0) +
                5 + (m_T != null ? m_T.Length * 8 : 0) +
                20 +
                12;
			// The reserve covers only the start tag: five plus the tag length, five plus eight per
			// character of S and of T, and a fixed 32. For tag ITEM (4 characters), an S of 3
			// characters and no T, that is 5+4+5+24+5+0+20+12 = 75. The child elements written
			// below are not counted in it.
			sbXml.CheckRemain((uint)iMemLen); // make sure the buffer has room
			sbXml.Write('<');
			sbXml.Write(sTag);
			// A null expected type also differs from this name, so a caller passing null always
			// gets the xsi:type attribute.
			if (sType != "SW-SYSTEMCONST-VALUE") // write xsi:type only if necessary
			{ sbXml.Write(" xsi:type=\"SW-SYSTEMCONST-VALUE\""); }


			// S and T are written only when non-null, escaped; an empty string still produces
			// S="".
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

            // The start tag always ends with '>' and a line break, even when all three children
            // are null, so this writer never emits an empty-element tag.
            sbXml.Write('>', '\r', '\n');

			// Children are written in the same order Scan expects them. Scan tries each one only
			// once, at its turn, so writing them in another order would make the output unreadable
			// by Scan.
			if (m_SW_SYSTEMCONST_REF != null)
                m_SW_SYSTEMCONST_REF.ToXml(sbXml, "SW-SYSTEMCONST-REF", "SW-SYSTEMCONST-VALUESW-SYSTEMCONST-REF");

			if (m_VALUE != null)
				m_VALUE.ToXml(sbXml, "VALUE", "NUMERICAL-VALUE-VARIATION-POINT");

			if (m_ANNOTATIONS != null)
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");

            sbXml.WriteEndTag(sTag);
		}

		/// <summary>
		/// Convert string builder to new object.
		/// </summary>
		/// <param name="sXml">The string for scanning.</param>
		/// <returns>The new object scanned or null.</returns>
		public static SW_SYSTEMCONST_VALUE FromXml(string sXml)
		{
			RuntimeGuard.Current.Check();
			// The scanner is disposed when Scan returns or throws, and the end-tag flag from Scan
			// is discarded.
			using (XmlScan s0 = new XmlScan(sXml, "SW-SYSTEMCONST-VALUE", false))
				return Scan(s0, out bool bDummy);
		}

		/// <summary>
		/// Builds a new object from the scanner position just after the element name. bScanEndTag
		/// reports whether content and an end tag follow the start tag.
		/// </summary>
		internal static unsafe SW_SYSTEMCONST_VALUE Scan(XmlScan s, out bool bScanEndTag)
		{
			SW_SYSTEMCONST_VALUE o = new SW_SYSTEMCONST_VALUE();
			bool bSScanned = false;
			bool bTScanned = false;

			for (; ; )
			{
				s.ScanWs();
				// Two characters are needed for the comparisons below: the attribute letter and
				// '='.
				s.CheckRemain(2);
				s.sAttribute = "S";
				if (s.s[s.i] == (int)'S' && s.s[s.i + 1] == (int)'=')
				{
					s.i += 2;
					// A repeated S or T throws DoubledAttribute instead of overwriting the first
					// value.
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
						// Unknown attributes are skipped. The loop ends only at '>' or "/>",
						// leaving the index on that character.
						if (s.s[s.i] == (int)'>' || (s.s[s.i] == (int)'/' && s.s[s.i + 1] == (int)'>')) break;
						s.SkipAttribute();
					}
				}
			}

			// sAttribute names the attribute under test during the loop and is cleared so that it
			// no longer applies once the attributes are done.
			s.sAttribute = null;

			bScanEndTag = true;
			// A plain '>' means content follows, so the flag stays true. Otherwise the flag comes
			// from TestEmptyTag.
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
                s.ScanWs();

				// The expected child name is pushed onto the scanner's element stack for this step
				// and popped after it.
				s.iElementLoc++;
				s.sa[s.iElementLoc] = "SW-SYSTEMCONST-REF";
				s.CheckRemain(20);
				// CheckRemain(20) covers the 19 characters of "<SW-SYSTEMCONST-REF" plus the one
				// character that IsName(19) inspects.
				if (s.s[s.i] == (int)'<' && s.s[s.i + 1] == (int)'S' && s.s[s.i + 2] == (int)'W' && s.s[s.i + 3] == (int)'-' && s.s[s.i + 4] == (int)'S' && s.s[s.i + 5] == (int)'Y' && s.s[s.i + 6] == (int)'S' && s.s[s.i + 7] == (int)'T' && s.s[s.i + 8] == (int)'E' && s.s[s.i + 9] == (int)'M' && s.s[s.i + 10] == (int)'C' && s.s[s.i + 11] == (int)'O' && s.s[s.i + 12] == (int)'N' && s.s[s.i + 13] == (int)'S' && s.s[s.i + 14] == (int)'T' && s.s[s.i + 15] == (int)'-' && s.s[s.i + 16] == (int)'R' && s.s[s.i + 17] == (int)'E' && s.s[s.i + 18] == (int)'F' && s.IsName(19))
				{
					s.i += 19;
					o.m_SW_SYSTEMCONST_REF = SW_SYSTEMCONST_VALUESW_SYSTEMCONST_REF.Scan(s, out bool bDummy);
					if (bDummy)
					{

						// "</SW-SYSTEMCONST-REF" is 20 characters. The 21st is the character read
						// at s.i after advancing: either '>' or the start of what ScanEndTagClose
						// handles.
						s.CheckRemain(21);
						if (s.s[s.i + 0] != '<' || s.s[s.i + 1] != '/' || s.s[s.i + 2] != 'S' || s.s[s.i + 3] != 'W' || s.s[s.i + 4] != '-' || s.s[s.i + 5] != 'S' || s.s[s.i + 6] != 'Y' || s.s[s.i + 7] != 'S' || s.s[s.i + 8] != 'T' || s.s[s.i + 9] != 'E' || s.s[s.i + 10] != 'M' || s.s[s.i + 11] != 'C' || s.s[s.i + 12] != 'O' || s.s[s.i + 13] != 'N' || s.s[s.i + 14] != 'S' || s.s[s.i + 15] != 'T' || s.s[s.i + 16] != '-' || s.s[s.i + 17] != 'R' || s.s[s.i + 18] != 'E' || s.s[s.i + 19] != 'F')
						{ s.ThrowEndTagException("SW-SYSTEMCONST-REF"); }
						s.i += 20;
						if (s.s[s.i] == (int)'>')
						{
							s.i++;
						}
						else
						{
							s.ScanEndTagClose();
						}
					}
				}
				s.iElementLoc--;
				s.ScanWs();

				s.iElementLoc++;
				s.sa[s.iElementLoc] = "VALUE";
				s.CheckRemain(7);
				if (s.s[s.i] == (int)'<' && s.s[s.i + 1] == (int)'V' && s.s[s.i + 2] == (int)'A' && s.s[s.i + 3] == (int)'L' && s.s[s.i + 4] == (int)'U' && s.s[s.i + 5] == (int)'E' && s.IsName(6))
				{
					s.i += 6;
					o.m_VALUE = NUMERICAL_VALUE_VARIATION_POINT.Scan(s, out bool bValueScanned);
					if (bValueScanned)
					{

						// "</VALUE" is 7 characters, and the 8th is the closing character checked
						// after the skip.
						s.CheckRemain(8);
						if (s.s[s.i + 0] != '<' || s.s[s.i + 1] != '/' || s.s[s.i + 2] != 'V' || s.s[s.i + 3] != 'A' || s.s[s.i + 4] != 'L' || s.s[s.i + 5] != 'U' || s.s[s.i + 6] != 'E')
						{ s.ThrowEndTagException("VALUE"); }
						s.i += 7;
						if (s.s[s.i] == (int)'>')
						{
							s.i++;
						}
						else
						{
							s.ScanEndTagClose();
						}
					}
				}
				s.iElementLoc--;
				s.ScanWs();

				s.iElementLoc++;
				s.sa[s.iElementLoc] = "ANNOTATIONS";
				s.CheckRemain(13);
				// When this test fails, the index stays where it was and ANNOTATIONS stays null;
				// any unmatched element is left for the caller.
				if (s.s[s.i] == (int)'<' && s.s[s.i + 1] == (int)'A' && s.s[s.i + 2] == (int)'N' && s.s[s.i + 3] == (int)'N' && s.s[s.i + 4] == (int)'O' && s.s[s.i + 5] == (int)'T' && s.s[s.i + 6] == (int)'A' && s.s[s.i + 7] == (int)'T' && s.s[s.i + 8] == (int)'I' && s.s[s.i + 9] == (int)'O' && s.s[s.i + 10] == (int)'N' && s.s[s.i + 11] == (int)'S' && s.IsName(12))
				{
					s.i += 12;
					o.m_ANNOTATIONS = ANNOTATIONS.Scan(s, out bool bAnnotationsScanned);
					if (bAnnotationsScanned)
					{

						s.CheckRemain(14);
						if (s.s[s.i + 0] != '<' || s.s[s.i + 1] != '/' || s.s[s.i + 2] != 'A' || s.s[s.i + 3] != 'N' || s.s[s.i + 4] != 'N' || s.s[s.i + 5] != 'O' || s.s[s.i + 6] != 'T' || s.s[s.i + 7] != 'A' || s.s[s.i + 8] != 'T' || s.s[s.i + 9] != 'I' || s.s[s.i + 10] != 'O' || s.s[s.i + 11] != 'N' || s.s[s.i + 12] != 'S')
						{ s.ThrowEndTagException("ANNOTATIONS"); }
						s.i += 13;
						if (s.s[s.i] == (int)'>')
						{
							s.i++;
						}
						else
						{
							s.ScanEndTagClose();
						}
					}
				}
				s.iElementLoc--;
				s.ScanWs();
			}
            else {
                // With no content expected, no children are read and all three stay null.
                s.ScanWs();
            }

            // This element's own end tag is not consumed here. When bScanEndTag is true the caller
            // must check it, just as this method checks the end tags of its children.
            return o;
		}
	}
}
