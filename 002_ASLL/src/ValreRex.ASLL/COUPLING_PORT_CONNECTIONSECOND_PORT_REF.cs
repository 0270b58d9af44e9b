/*
 * Maps one SECOND-PORT-REF element between objects and XML text. ToXml hands the work to an
 * internal writer routine. That routine emits the start tag, the required DEST attribute, any
 * non-null S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, the text content and the end tag, and
 * ToXml then appends a carriage return and line feed. FromXml opens a scanner on a string and
 * passes it to cug, which reads attributes in any order, rejects duplicates and a missing DEST,
 * and then reads optional text into Value. Both directions use the same protected fields, so a
 * parsed object can be written back out.
 */
using ValreRex.Xml.Dialects.File_COUPLING_PORT_CONNECTIONSECOND_PORT_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary><p>Class <b>xml.xsd.AUTOSAR426_Schema.COUPLING_PORT_CONNECTIONSECOND_PORT_REF</b>
	/// represents the &quot;SECOND-PORT-REF&quot; element in xml.xsd.</p><p>
	/// <p>&lt;hr/&gt;&lt;p&gt;Reference to the end of a connection.&lt;/p&gt;&lt;p&gt;Tags: atp.Status=draft&lt;/p&gt;&lt;hr/&gt;</p></summary>
	public partial class COUPLING_PORT_CONNECTIONSECOND_PORT_REF : ARRefBase
	{
		/// <summary>
		/// Required on input, because cug throws when no DEST attribute is seen; until parsed or
		/// assigned it holds the enum's default numeric value 0.
		/// </summary>
		protected COUPLING_PORT__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Element text content; it stays null when cug finds no content to read.
		/// </summary>
		protected string m_Value;

		public COUPLING_PORT__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}
		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}

		/// <summary>Method <b>ToXml(XmlStreamWriter, String, String)</b>
		/// serializes this element to XML into the inout sbXml parameter, without starting linefeed, rendering the content with the tagname STag but xsi:type typename SType.</summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			// The writer routine ends at the end tag with no line break, so the CR LF appended
			// next is what ends the line for this public entry point.
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Sum of fixed constants plus eight per character of each non-null optional attribute.
			// With sTag "SECOND-PORT-REF" (15 characters) and all optional fields null this gives
			// 138, and setting S to "AB" raises it to 154. A null sTag throws here before anything
			// is written.
			int nLen = 5 + sTag.Length + 8 + 13 + 5 + (m_S != null ? m_S.Length * 8 : 0)
				+ 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0)
				+ 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0)
				+ 39 + 12;
			// The total is handed to the writer as an unsigned value before any character of the
			// element is written.
			sbXml.__n25847212264bcb4a2fbc2383((UInt32)nLen);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<'); sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// The xsi:type attribute appears only when the caller's type name differs from this
			// element's own type name, so the default case writes just the tag.
			if (sType != "COUPLING-PORT-CONNECTIONSECOND-PORT-REF")
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"COUPLING-PORT-CONNECTIONSECOND-PORT-REF\"");
			sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
			// Text from the lookup table is written only for an enum value below 1; for any value
			// of 1 or more DEST is written with empty quotes.
			if ((int)m_DEST < 1)
				sbXml.__nb34cdb7d35bdf9c33b336216(c.e.gs[(int)m_DEST]);
			sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			// Optional attributes go out in a fixed order, each only when its field is non-null;
			// an empty string is non-null, so it still emits the attribute name.
			if (m_S != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\""); sbXml.__n3a49d911419a67196df561c9(m_S); sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (m_T != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\""); sbXml.__n3a49d911419a67196df561c9(m_T); sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (m_BASE != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\""); sbXml.__n3a49d911419a67196df561c9(m_BASE); sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\""); sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE); sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (m_INDEX != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\""); sbXml.__n3a49d911419a67196df561c9(m_INDEX); sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('>');
			// A null Value leaves nothing between the start tag and the end tag.
			if (m_Value != null)
			{
				sbXml.__n3a49d911419a67196df561c9(m_Value);
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		/// <summary>Method <b>FromXml(String)</b>
		/// loads this element from the supplied XML string sXml.</summary>
		public static COUPLING_PORT_CONNECTIONSECOND_PORT_REF FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			// The scanner is created for the element name SECOND-PORT-REF and disposed when
			// parsing ends, also when cug throws; the end-tag flag from cug is discarded.
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SECOND-PORT-REF", false))
			{
				return cug(s, out _);
			}
		}

		internal static unsafe COUPLING_PORT_CONNECTIONSECOND_PORT_REF cug(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			var o = new COUPLING_PORT_CONNECTIONSECOND_PORT_REF();
			// One flag per attribute guards against repeats; hasDest also enforces the required
			// attribute once the loop ends.
			bool hasDest = false, hasS = false, hasT = false, hasBase = false, hasBlueprintValue = false, hasIndex = false;
			while (true)
			{
				s.__n5e747b5623309ecb8547ce49();
				s.__n25847212264bcb4a2fbc2383(16);
				// The candidate attribute name is stored on the scanner before each test and is
				// cleared to null once the loop ends.
				s.__n24ab43d3dfc57203cd8291af = "DEST";
				// The comparisons use & rather than &&, so every character of the name is compared
				// with no early exit; the trailing '=' test makes an attribute such as DESTX= fail
				// to match.
				if ((s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 'D' & s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 'E' & s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 2] == 'S' & s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 3] == 'T') & ((uint)(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 4] - '=') == 0))
				{
					s.__nfbf985a0b409cfd823ca7453 += 5;
					if (hasDest)
						throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "DEST", s.__nc56c8504fd170a4b9af90909);
					o.m_DEST = (COUPLING_PORT__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.gs);
					hasDest = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "S";
				// Single-letter names still require '=' next, so an attribute like SX= does not
				// match S and falls through to the later checks.
				if ((s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 'S' & s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == '='))
				{
					s.__nfbf985a0b409cfd823ca7453 += 2;
					if (hasS)
						throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "S", s.__nc56c8504fd170a4b9af90909);
					o.m_S = s.__n895a7a184db74916e849a5ff();
					hasS = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "T";
				if ((s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 'T' & s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == '='))
				{
					s.__nfbf985a0b409cfd823ca7453 += 2;
					if (hasT)
						throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "T", s.__nc56c8504fd170a4b9af90909);
					o.m_T = s.__n895a7a184db74916e849a5ff();
					hasT = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "BASE";
				// BASE and BLUEPRINT-VALUE share their first letter and are told apart by the
				// second character.
				if ((s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 'B' & s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 'A' & s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 2] == 'S' & s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 3] == 'E') & ((uint)(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 4] - '=') == 0))
				{
					s.__nfbf985a0b409cfd823ca7453 += 5;
					if (hasBase)
						throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "BASE", s.__nc56c8504fd170a4b9af90909);
					o.m_BASE = s.__n895a7a184db74916e849a5ff();
					hasBase = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
				if ((s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 'B' & s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 'L' & s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 2] == 'U' & s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 3] == 'E' & s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 4] == 'P' & s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 5] == 'R' & s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 6] == 'I' & s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 7] == 'N' & s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 8] == 'T' & s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 9] == '-' & s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 10] == 'V' & s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 11] == 'A' & s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 12] == 'L' & s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 13] == 'U' & s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 14] == 'E') & ((uint)(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 15] - '=') == 0))
				{
					// The advance of 16 covers the 15-character name plus '='.
					s.__nfbf985a0b409cfd823ca7453 += 16;
					if (hasBlueprintValue)
						throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
					o.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
					hasBlueprintValue = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "INDEX";
				if ((s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 'I' & s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 'N' & s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 2] == 'D' & s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 3] == 'E' & s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 4] == 'X' & ((uint)(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 5] - '=') == 0)))
				{
					s.__nfbf985a0b409cfd823ca7453 += 6;
					if (hasIndex)
						throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "INDEX", s.__nc56c8504fd170a4b9af90909);
					o.m_INDEX = s.__n895a7a184db74916e849a5ff();
					hasIndex = true;
					continue;
				}
				// A '>' or '/>' ends the attribute list; any other unmatched text goes to the
				// scanner call below before the loop repeats.
				if (((uint)(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] - '>') == 0 | s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '/' & s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == '>'))
					break;
				s.__n81a45d805e05f83160c284ff();
			}
			s.__n24ab43d3dfc57203cd8291af = null;
			// DEST is the only required attribute, and its absence is reported with the element
			// type name rather than the attribute name.
			if (!hasDest)
				throw new XmlScanException(Error.MISSING_ATTRIBUTE, "COUPLING-PORT-CONNECTIONSECOND-PORT-REF", s.__nc56c8504fd170a4b9af90909);
			bScanEndTag = true;
			// A plain '>' means content follows, and it is consumed here; otherwise the scanner
			// call decides whether content and an end tag must still be read.
			if ((uint)(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] - '>') == 0)
				s.__nfbf985a0b409cfd823ca7453++;
			else
				bScanEndTag = s.__nfe493f531edc16447b242354();
			if (bScanEndTag)
			{
				string s_ = s.__n07a82d4871b7af9b64a27f37();
				// The text content is formed by joining the results of two scanner reads.
				o.m_Value = string.Concat(s_, s.__n2b556f842dd784d15915e97c()); s.__n5e747b5623309ecb8547ce49();
			}
			else
				s.__n5e747b5623309ecb8547ce49();
			return o;
		}
	} // end class COUPLING_PORT_CONNECTIONSECOND_PORT_REF
} // end of namespace ValreRex.ASLL
