/*
 * Serializes and parses one XML reference element with a required enum attribute DEST, optional
 * string attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and element text held in Value. ToXml
 * writes the element followed by a line break through WriteXmlContent, which reserves buffer room
 * first and writes only the non-null attributes. FromXml opens a scanner over a string and hands
 * it to ReadXml. ReadXml takes attributes in any order, then the text content, and uses
 * bScanEndTag to tell the caller whether it still has to consume the closing tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_AXIS_INDIVIDUALCOMPU_METHOD_REF;
namespace ValreRex.ASLL
{
	using ValreRex.Xml.Helper;

	using static ValreRex.ASLL.ASLL;

	public partial class SW_AXIS_INDIVIDUALCOMPU_METHOD_REF : ARRefBase
	{
		/// <summary>
		/// Read and written as an index into the ASLL.e.gf constant table, and ReadXml fails when
		/// the attribute is absent.
		/// </summary>
		protected COMPU_METHOD__SUBTYPES_ENUM m_DEST;

		public COMPU_METHOD__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}

		/// <summary>
		/// Element text; when it is null the element is still written with an explicit end tag and
		/// an empty body.
		/// </summary>
		protected string m_Value;

		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}

		#region Serilize
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			d.h.oop.Loader();
			WriteXmlContent(sbXml, sTag, sType);
			sbXml.Write('\r', '\n');
		}

		internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Upper bound of characters to reserve. Fixed counts cover the tag punctuation and
			// attribute names, and each present attribute value counts eight units per character,
			// so a 10-character BASE adds 80 and an absent attribute adds nothing.
			int size = 5 + sTag.Length + 8 + 12 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 34 + 12;
			sbXml.CheckBufferOverflow((uint)size);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// xsi:type is added only when the caller's expected type differs from this element's
			// own type name.
			if (sType != "SW-AXIS-INDIVIDUALCOMPU-METHOD-REF")
				sbXml.Write(" xsi:type=\"SW-AXIS-INDIVIDUALCOMPU-METHOD-REF\"");
			sbXml.Write(" DEST=\"");
			// Only an enum value below 1 has its table entry written here; any other value leaves
			// DEST empty between the quotes.
			if ((int)m_DEST < 1)
				sbXml.WriteConst(ASLL.e.gf[(int)m_DEST]);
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
			{
				sbXml.WriteEscaped(m_Value);
			}
			sbXml.WriteEndTag(sTag);
		}
		#endregion serilize

		#region Deserilize
		public static SW_AXIS_INDIVIDUALCOMPU_METHOD_REF FromXml(string sXml)
		{
			d.h.oop.Loader();
			// The scanner expects the tag name COMPU-METHOD-REF and is disposed when parsing
			// returns; the end-tag flag is discarded here.
			using (XmlScanner s = new XmlScanner(sXml, "COMPU-METHOD-REF", false))
			{
				bool xxbScanEndTag;
				return ReadXml(s, out xxbScanEndTag);
			}
		}

		internal unsafe static SW_AXIS_INDIVIDUALCOMPU_METHOD_REF ReadXml(XmlScanner s, out bool bScanEndTag)
		{
			SW_AXIS_INDIVIDUALCOMPU_METHOD_REF m = new SW_AXIS_INDIVIDUALCOMPU_METHOD_REF();
			// -----
			bool bDest = false, bS = false;
			bool bT = false, bBase = false;
			bool bBlueprintValue = false, bIndex = false;

			// Each pass matches one attribute name at the current position and reads the value
			// after its equals sign. The loop ends at '>' or '/>', and an unrecognised attribute
			// is skipped rather than rejected.
			while (true)
			{
				s.SkipSpaces();
				// Sixteen characters must be readable because the longest probe, for
				// BLUEPRINT-VALUE=, reads sixteen characters.
				s.CheckBufferOverflow(16);
				s.CurAttributeName = "DEST";
				// A single-character test rejects most mismatches before the wider packed read.
				// Each long compares four characters and each uint two, so DEST plus '=' spans the
				// five positions skipped below.
				if ((s.m_pLine[s.m_LinePos + 1] == 'E') &&
					(*((long*)(s.m_pLine + s.m_LinePos)) == 23644254530502724L/*"DEST"*/) &&
					(s.m_pLine[s.m_LinePos + 4] == '='))
				{
					s.m_LinePos += 5;
					// A repeated attribute throws instead of overwriting the earlier value.
					if (bDest) throw new XmlScanException(Error.InvalidAttribute, "DEST", s.m_Line);
					m.m_DEST = (COMPU_METHOD__SUBTYPES_ENUM)(s.ConstIndex(ASLL.e.gf));
					bDest = true;
					continue;
				}
				s.CurAttributeName = "S";
				if (*((uint*)(s.m_pLine + s.m_LinePos)) == 3997779/*"S="*/)
				{
					s.m_LinePos += 2;
					if (bS) throw new XmlScanException(Error.InvalidAttribute, "S", s.m_Line);
					m.m_S = s.ScanQuotEscValue();
					bS = true;
					continue;
				}
				s.CurAttributeName = "T";
				if (*((uint*)(s.m_pLine + s.m_LinePos)) == 3997780/*"T="*/)
				{
					s.m_LinePos += 2;
					if (bT) throw new XmlScanException(Error.InvalidAttribute, "T", s.m_Line);
					m.m_T = s.ScanQuotEscValue();
					bT = true;
					continue;
				}
				s.CurAttributeName = "BASE";
				if ((s.m_pLine[s.m_LinePos + 1] == 'A') &&
					(*((long*)(s.m_pLine + s.m_LinePos)) == 19422129879580738L/*"BASE"*/) &&
					(s.m_pLine[s.m_LinePos + 4] == '='))
				{
					s.m_LinePos += 5;
					if (bBase) throw new XmlScanException(Error.InvalidAttribute, "BASE", s.m_Line);
					m.m_BASE = s.ScanQuotEscValue();
					bBase = true;
					continue;
				}
				s.CurAttributeName = "BLUEPRINT-VALUE";
				// Four long reads cover the sixteen characters of BLUEPRINT-VALUE=, matching the
				// advance of 16.
				if ((s.m_pLine[s.m_LinePos + 1] == 'L') &&
					(*((long*)(s.m_pLine + s.m_LinePos)) == 19422138470236226L/*"BLUE"*/) &&
					(*((long*)(s.m_pLine + s.m_LinePos + 4)) == 21955361721417808L/*"PRIN"*/) &&
					(*((long*)(s.m_pLine + s.m_LinePos + 8)) == 18296242856329300L/*"T-VA"*/) &&
					(*((long*)(s.m_pLine + s.m_LinePos + 12)) == 17170269937664076L/*"LUE="*/))
				{
					s.m_LinePos += 16;
					if (bBlueprintValue) throw new XmlScanException(Error.InvalidAttribute, "BLUEPRINT-VALUE", s.m_Line);
					m.m_BLUEPRINT_VALUE = s.ScanQuotEscValue();
					bBlueprintValue = true;
					continue;
				}
				s.CurAttributeName = "INDEX";
				// INDEX= is six characters, matched by a long for the first four and a uint for
				// the last two.
				if ((s.m_pLine[s.m_LinePos + 1] == 'N') &&
					(*((long*)(s.m_pLine + s.m_LinePos)) == 19422065455923273L/*"INDE"*/) &&
					(*((uint*)(s.m_pLine + s.m_LinePos + 4)) == 3997784/*"X="*/))
				{
					s.m_LinePos += 6;
					if (bIndex) throw new XmlScanException(Error.InvalidAttribute, "INDEX", s.m_Line);
					m.m_INDEX = s.ScanQuotEscValue();
					bIndex = true;
					continue;
				}

				if ((s.m_pLine[s.m_LinePos] == '>') || ((s.m_pLine[s.m_LinePos] == '/') && (s.m_pLine[s.m_LinePos + 1] == '>')))
				{ s.CurAttributeName = null; break; };

				s.SkipIgnoredAttribute();
			}

			// DEST is the only mandatory attribute.
			if (bDest == false)
				throw new XmlScanException(Error.NotReadedAttribute, "SW-AXIS-INDIVIDUALCOMPU-METHOD-REF", s.m_Line);
			bScanEndTag = true;
			// After '>' the element has content; otherwise the position is at '/>' and
			// ScanAfterAttributes supplies the flag.
			if (s.m_pLine[s.m_LinePos] == '>')
			{ s.m_LinePos++; }
			else { bScanEndTag = s.ScanAfterAttributes(); }
			if (bScanEndTag)
			{
				string text = s.ScanText();
				// Value joins the text before the first markup with what ScanValue returns; for a
				// self-closed element Value stays null.
				m.m_Value = text + s.ScanValue();
				s.SkipSpaces();
			}
			else
			{
				s.SkipSpaces();
			}
			return m;
		}
		#endregion Deserialize
	} //SW_AXIS_INDIVIDUALCOMPU_METHOD_REF
} //namespace ValreRex.ASLL
