/*
 * Reads and writes two XML element types: a container holding a list of SHORT_NAME_FRAGMENT
 * children, and a reference element with a required DEST enum attribute, optional string
 * attributes and text content. For each type, ToXml calls WriteXml and then adds a line break,
 * while FromXml wraps the input string in an XmlScanner and hands it to Scan. The Scan methods
 * work directly on the scanner's character pointer and offset, and match names by comparing whole
 * words of characters against constants. They share the scanner's cursor and open-tag stack with
 * nested Scan calls such as SHORT_NAME_FRAGMENT.Scan.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COMPOSITION_R_PORT_TO_EXECUTABLE_R_PORT_MAPPINGSHORT_NAME_FRAGMENTS;
using ValreRex.Xml.Helper;
using System.Linq;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
namespace ValreRex.ASLL
{
	public partial class COMPOSITION_R_PORT_TO_EXECUTABLE_R_PORT_MAPPINGSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Stays null until the first child is parsed, so a parsed element with no children leaves
		/// this null rather than empty.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		/// <summary>
		///   Tags: xml.name="SHORT-NAME-FRAGMENT", xml.typeName="SHORT-NAME-FRAGMENT"
		/// </summary>
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get => this.m_SHORT_NAME_FRAGMENT; set => this.m_SHORT_NAME_FRAGMENT = value; }
		/// <summary>
		///   Serializes this object to an XML string.
		/// </summary><param name="sbXml">String builder to append the XML to.
		/// </param><param name="sTag">XML tag to use for the object.
		/// </param><remarks>May include trailing XML whitespace belonging to the XML fragment.
		/// </remarks>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
            LicenseCheck.Verify();
			WriteXml(sbXml, sTag);
			// The line break is added here and not in WriteXml, so each child written through
			// ToXml ends on its own line.
			sbXml.Append('\r', '\n');
		}
		internal void WriteXml(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room for the fixed markup around the tag name; a 20-character tag reserves
			// 25.
			var iSumLength = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint)iSumLength);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			// A null list writes only the start and end tags, and null entries in the list are
			// skipped.
			if (this.m_SHORT_NAME_FRAGMENT != null)
				foreach (var v in this.m_SHORT_NAME_FRAGMENT)
					v?.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
			sbXml.AppendEndTag(sTag);
		}
		/// <summary>
		///   Deserializes this object from an XML string.
		/// </summary><param name="sXml">String to parse as XML.
		/// </param><returns>Newly created instance of this class.
		/// </returns>
		public static COMPOSITION_R_PORT_TO_EXECUTABLE_R_PORT_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
            LicenseCheck.Verify();
			using (XmlScanner s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				// The end-tag flag is not needed at top level; the using block disposes the
				// scanner after parsing.
				return Scan(s, out bScanEndTag);
			}
		}
		internal static unsafe COMPOSITION_R_PORT_TO_EXECUTABLE_R_PORT_MAPPINGSHORT_NAME_FRAGMENTS Scan(XmlScanner s, out bool bScanEndTag)
		{
			var shortNameFragments = new COMPOSITION_R_PORT_TO_EXECUTABLE_R_PORT_MAPPINGSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// A '>' here means the start tag is closed and content follows; otherwise TagEnd
			// decides, and a false result means there is no content, so the child loop is skipped.
			if (s.pSrc[s.offset] == '>')
				s.offset++;
			else
				bScanEndTag = s.TagEnd();
			if (bScanEndTag)
			{
				// Pushes the expected name onto the scanner's open-tag stack; the matching pop
				// comes after the loop, so both must stay paired.
				s.openTagCount++;
				s.openTagNames[s.openTagCount] = "SHORT-NAME-FRAGMENT";
				for (; ; )
				{
					s.SkipWhitespaces();
					// Makes sure enough characters are available past the cursor to cover the
					// widest read in the test below.
					s.EnsureCapacity(21);
					// The XOR differences of each chunk are OR-ed together, so any mismatch gives
					// a nonzero value; the first child that does not match ends the loop, and that
					// is the only exit.
					if (s.pSrc[s.offset] != '<' || s.pSrc[s.offset + 1] != 'S' ||
						0 != (((long)*(ulong*)(s.pSrc + s.offset + 1) ^ 23081287397408851L) | ((long)*(ulong*)(s.pSrc + s.offset + 5) ^ 18296208496590932L) | ((long)*(ulong*)(s.pSrc + s.offset + 9) ^ 19703441647796301L) | ((long)*(ulong*)(s.pSrc + s.offset + 13) ^ 21673878153658450L) | (long)(*(uint*)(s.pSrc + s.offset + 17) ^ 5111877u) | (long)(s.pSrc[s.offset + 19] ^ 'T'))
						|| !s.IsTagNameEnd(20))
						break;
					s.offset += 20;
					if (shortNameFragments.m_SHORT_NAME_FRAGMENT == null)
						shortNameFragments.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					bool bFragmentEndTag;
					shortNameFragments.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.Scan(s, out bFragmentEndTag));
					// When the child reported content, its closing tag must follow directly; a
					// mismatch goes to ScanErrorMissing.
					if (bFragmentEndTag)
					{
						s.EnsureCapacity(22);
						if (0 != ((long)(*(uint*)(s.pSrc + s.offset) ^ 3080252u) | ((long)*(ulong*)(s.pSrc + s.offset + 2) ^ 23081287397408851L) | ((long)*(ulong*)(s.pSrc + s.offset + 6) ^ 18296208496590932L) | ((long)*(ulong*)(s.pSrc + s.offset + 10) ^ 19703441647796301L) | ((long)*(ulong*)(s.pSrc + s.offset + 14) ^ 21673878153658450L) | (long)(*(uint*)(s.pSrc + s.offset + 18) ^ 5111877u) | (long)(s.pSrc[s.offset + 20] ^ 'T')))
							s.ScanErrorMissing("SHORT-NAME-FRAGMENT");
						// Steps past the matched closing-tag characters, then consumes '>'
						// directly or lets SkipTagEnd handle anything before it.
						s.offset += 21;
						if (s.pSrc[s.offset] == '>')
							s.offset++;
						else
							s.SkipTagEnd();
					}
				}

				// Drops spare list capacity left by growth while adding children.
				if (shortNameFragments.m_SHORT_NAME_FRAGMENT != null)
					shortNameFragments.m_SHORT_NAME_FRAGMENT.TrimExcess();
				s.openTagCount--;
				s.SkipWhitespaces();
			}
			else
				s.SkipWhitespaces();
			return shortNameFragments;
		}
	}
	public partial class COMPOSITION_R_PORT_TO_EXECUTABLE_R_PORT_MAPPINGPROCESS_DESIGN_REF : ARRefBase
	{
		protected PROCESS_DESIGN__SUBTYPES_ENUM m_DEST;
		protected string m_Value;
		public PROCESS_DESIGN__SUBTYPES_ENUM DEST { get => this.m_DEST; set => this.m_DEST = value; }
		public string Value { get => this.m_Value; set => this.m_Value = value; }
		/// <summary>
		///   Serializes this object to an XML string.
		/// </summary><param name="sbXml">String builder to append the XML to.
		/// </param><param name="sTag">XML tag to use for the object.
		/// </param><param name="sType">`xsi:type` attribute value expected by the caller. Pass this type's XML name to omit `xsi:type` attribute.
		/// </param><remarks>May include trailing XML whitespace belonging to the XML fragment.
		/// </remarks>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
            LicenseCheck.Verify();
			WriteXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Capacity estimate: fixed allowances plus eight per character of each non-null
			// optional attribute; with a 10-character tag and all attributes null it is 160.
			var iSumLength = 5 + sTag.Length + 8 + 14 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 65 + 12;
			sbXml.EnsureCapacity((uint)iSumLength);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller expects a different type
			// name.
			if (sType != "COMPOSITION-R-PORT-TO-EXECUTABLE-R-PORT-MAPPINGPROCESS-DESIGN-REF")
				sbXml.Append(" xsi:type=\"COMPOSITION-R-PORT-TO-EXECUTABLE-R-PORT-MAPPINGPROCESS-DESIGN-REF\"");
			sbXml.Append(" DEST=\"");
			// DEST is always written, but its enum text is looked up only when the value is below
			// 1; otherwise the attribute stays empty.
			if ((int)m_DEST < 1)
				sbXml.AppendAscii(EnumStrings.ProcessDesignSubtypes[(int)m_DEST]);
			sbXml.Append('"');
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.EscapeXML1(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.EscapeXML1(m_T);
				sbXml.Append('"');
			}
			if (m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.EscapeXML1(m_BASE);
				sbXml.Append('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.EscapeXML1(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if (m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.EscapeXML1(m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			// A null Value gives an element with empty content between the start and end tags.
			if (m_Value != null)
				sbXml.EscapeXML1(m_Value);
			sbXml.AppendEndTag(sTag);
		}
		/// <summary>
		///   Deserializes this object from an XML string.
		/// </summary><param name="sXml">String to parse as XML.
		/// </param><returns>Newly created instance of this class.
		/// </returns>
		public static COMPOSITION_R_PORT_TO_EXECUTABLE_R_PORT_MAPPINGPROCESS_DESIGN_REF FromXml(string sXml)
		{
            LicenseCheck.Verify();
			using (XmlScanner s = new XmlScanner(sXml, "PROCESS-DESIGN-REF", false))
			{
				bool bScanEndTag;
				return Scan(s, out bScanEndTag);
			}
		}
		internal static unsafe COMPOSITION_R_PORT_TO_EXECUTABLE_R_PORT_MAPPINGPROCESS_DESIGN_REF Scan(XmlScanner s, out bool bScanEndTag)
		{
			var processDesignRef = new COMPOSITION_R_PORT_TO_EXECUTABLE_R_PORT_MAPPINGPROCESS_DESIGN_REF();
			// One flag per attribute, used to reject repeats and, for DEST, to enforce presence
			// after the loop.
			bool bDEST = false, bS = false, bT = false, bBASE = false, bBLUEPRINT_VALUE = false, bINDEX = false;
			for (; ; )
			{
				s.SkipWhitespaces();
				s.EnsureCapacity(16);
				// sAttributeName is set before each test so the scanner holds the name currently
				// being tried; it is cleared to null once the loop ends.
				s.sAttributeName = "DEST";
				// The single-character check is a cheap filter before the wider word comparison,
				// which also requires '=' after the name.
				if (s.pSrc[s.offset + 1] == 'E' && (0 == (((long)*(ulong*)(s.pSrc + s.offset) ^ 23644254530502724L) | (long)(s.pSrc[s.offset + 4] ^ '='))))
				{
					s.offset += 5;
					if (bDEST)
						throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.Position);
					processDesignRef.m_DEST = (PROCESS_DESIGN__SUBTYPES_ENUM)s.ParseEnumValue(EnumStrings.ProcessDesignSubtypes);
					bDEST = true;
					continue;
				}
				s.sAttributeName = "S";
				// Reads two characters as one 32-bit value and compares them against a constant; a
				// match advances the cursor by two.
				if ((((uint*)(s.pSrc + s.offset))[0]) == 3997779)
				{
					s.offset += 2;
					if (bS)
						throw new XmlScanException(Error.DuplicateAttribute, "S", s.Position);
					processDesignRef.m_S = s.ParseArValueS();
					bS = true;
					continue;
				}
				s.sAttributeName = "T";
				if ((((uint*)(s.pSrc + s.offset))[0]) == 3997780)
				{
					s.offset += 2;
					if (bT)
						throw new XmlScanException(Error.DuplicateAttribute, "T", s.Position);
					processDesignRef.m_T = s.ParseArValueS();
					bT = true;
					continue;
				}
				s.sAttributeName = "BASE";
				if (s.pSrc[s.offset + 1] == 'A' && (0 == (((long)*(ulong*)(s.pSrc + s.offset) ^ 19422129879580738L) | (long)(s.pSrc[s.offset + 4] ^ '='))))
				{
					s.offset += 5;
					if (bBASE)
						throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.Position);
					processDesignRef.m_BASE = s.ParseArValueS();
					bBASE = true;
					continue;
				}
				s.sAttributeName = "BLUEPRINT-VALUE";
				if (s.pSrc[s.offset + 1] == 'L' && (0 == (((long)*(ulong*)(s.pSrc + s.offset) ^ 19422138470236226L) | ((long)*(ulong*)(s.pSrc + s.offset + 4) ^ 21955361721417808L) | ((long)*(ulong*)(s.pSrc + s.offset + 8) ^ 18296242856329300L) | ((long)*(ulong*)(s.pSrc + s.offset + 12) ^ 17170269937664076L))))
				{
					s.offset += 16;
					if (bBLUEPRINT_VALUE)
						throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.Position);
					processDesignRef.m_BLUEPRINT_VALUE = s.ParseArValueS();
					bBLUEPRINT_VALUE = true;
					continue;
				}
				s.sAttributeName = "INDEX";
				if (s.pSrc[s.offset + 1] == 'N' && (0 == (((long)*(ulong*)(s.pSrc + s.offset) ^ 19422065455923273L) | (long)(*(uint*)(s.pSrc + s.offset + 4) ^ 3997784u))))
				{
					s.offset += 6;
					if (bINDEX)
						throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.Position);
					processDesignRef.m_INDEX = s.ParseArValueS();
					bINDEX = true;
					continue;
				}
				// The loop ends only at '>' or '/>'; any other unmatched attribute goes to
				// ParseUnknownAttribute, and the loop goes on.
				if (s.pSrc[s.offset] == '>' || ((s.pSrc[s.offset] == '/') && s.pSrc[s.offset + 1] == '>'))
					break;
				s.ParseUnknownAttribute();
			}
			s.sAttributeName = null;
			// DEST is the only required attribute; its absence throws, and the exception names
			// this element type.
			if (!bDEST)
				throw new XmlScanException(Error.MissingAttribute, "COMPOSITION-R-PORT-TO-EXECUTABLE-R-PORT-MAPPINGPROCESS-DESIGN-REF", s.Position);
			bScanEndTag = true;
			if (s.pSrc[s.offset] == '>')
			{
				s.offset++;
			}
			else
			{
				// When the start tag is not closed by '>', ParseEndTag reports whether content
				// follows.
				bScanEndTag = s.ParseEndTag();
			}
			if (bScanEndTag)
			{
				var sText = s.ParseText();
				// Value is the text concatenated with whatever SkipUnknownElements returns, so
				// content after unknown child elements is kept too.
				processDesignRef.m_Value = sText + s.SkipUnknownElements();
				s.SkipWhitespaces();
			}
			else
				s.SkipWhitespaces();
			return processDesignRef;
		}
	}
}
