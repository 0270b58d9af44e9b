/*
 * Converts one BLUEPRINT-POLICY-SINGLE element to and from XML text: optional S and T attributes,
 * then the optional children ATTRIBUTE-NAME and BLUEPRINT-DERIVATION-GUIDE, in that order. FromXml
 * wraps the text in a scanner and calls ScanXml. ScanXml fills a new instance and stops just
 * before this element's own closing tag. ToXmlEx writes the attributes and delegates each non-null
 * child to its type's ToXml, and ToXml adds a line break afterwards.
 */
using XmlScanInfo = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BLUEPRINT_POLICY_SINGLE;
using System;

using ValreRex.Xml.Helper;
using ValreRex.Toolbox.DevTools;


namespace ValreRex.ASLL  {
	public partial class BLUEPRINT_POLICY_SINGLE : ARObjectBase {

		protected STRING m_ATTRIBUTE_NAME;
		public STRING ATTRIBUTE_NAME { get { return m_ATTRIBUTE_NAME; } set { m_ATTRIBUTE_NAME = value; } }

		/// <summary>
		/// Null when the input lacks BLUEPRINT-DERIVATION-GUIDE. It is then left out of the output.
		/// </summary>
		protected DOCUMENTATION_BLOCK m_BLUEPRINT_DERIVATION_GUIDE;
		public DOCUMENTATION_BLOCK BLUEPRINT_DERIVATION_GUIDE { get { return m_BLUEPRINT_DERIVATION_GUIDE; } set { m_BLUEPRINT_DERIVATION_GUIDE = value; } }

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			Debug2.ThrowIfTrue (sbXml == null);
			ToXmlEx(sbXml, sTag, sType); sbXml.Append((char)13, (char)10);
		}

		internal void ToXmlEx(XmlStreamWriter sbXml, string sTag, string sType)
		{
			Debug2.ThrowIfTrue (sbXml == null);
			Debug2.ThrowIfTrue (string.IsNullOrEmpty(sTag));

			// Size figure for Set, with 8 per attribute character. For tag "POLICY" with S = "ab"
			// and T null it gives 11 + 21 + 5 + 23 + 12 = 72. Children are not counted.
			int nLen = (5+sTag.Length)
			+ (5+(m_S==null ? 0 : m_S.Length*8))
			+ (5+(m_T==null ? 0 : m_T.Length*8))
			+ 23 + 12;
			sbXml.Set((uint)nLen);

			sbXml.Append('<');
			sbXml.Append(sTag);
			// Writing with sType "BLUEPRINT-POLICY-SINGLE" omits xsi:type. Any other value, for
			// example a base type name used by a parent, adds it.
			if (sType != "BLUEPRINT-POLICY-SINGLE") { sbXml.Append(" xsi:type=\"BLUEPRINT-POLICY-SINGLE\""); }
			if (m_S != null) { sbXml.Append(" S=\""); sbXml.AppendEscaped(m_S); sbXml.Append('"') ; }
			if (m_T != null) { sbXml.Append(" T=\""); sbXml.AppendEscaped(m_T); sbXml.Append('"') ; }
			sbXml.Append('>', (char)13, (char)10);

			// Children are written in the same order ScanXml expects them, so output read back
			// fills both fields.
			if (m_ATTRIBUTE_NAME != null ) { m_ATTRIBUTE_NAME.ToXml( sbXml, "ATTRIBUTE-NAME", "STRING" ); }

			if (m_BLUEPRINT_DERIVATION_GUIDE != null ) {
				m_BLUEPRINT_DERIVATION_GUIDE.ToXml( sbXml, "BLUEPRINT-DERIVATION-GUIDE", "DOCUMENTATION-BLOCK" ); }

			sbXml.AppendEndTag(sTag);
		}

		public static BLUEPRINT_POLICY_SINGLE FromXml(string sXml)
		{
			Debug2.ThrowIfFalse(!string.IsNullOrEmpty(sXml));

			// The string passed to the scanner names the root element, and the end-tag flag
			// returned below is not used.
			using (XmlScanInfo ScanInfo = new XmlScanInfo(sXml, "BLUEPRINT-POLICY-SINGLE", false))
			{
				bool bScanEndTag;
				return ScanXml(ScanInfo, out bScanEndTag);
			}
		}

		internal static unsafe BLUEPRINT_POLICY_SINGLE ScanXml(XmlScanInfo s, out bool bScanEndTag)
		{
			Debug2.ThrowIfTrue ( s == null);

			BLUEPRINT_POLICY_SINGLE sXmlRoot = new BLUEPRINT_POLICY_SINGLE();

			bool bHasS = false;
			bool bHasT = false;
			// The attribute order in the input does not matter, since each pass tests S first and
			// then T. Unknown attributes are skipped rather than rejected.
			while(true)
			{
				s.SkipWhitespace();
				s.Set(2);
				s.CurrentAttribute = "S";
				if (*(uint*)(s.Buffer + s.Position) == 3997779u) {
					s.Position += 2;
					// A second S fails at once with the scanner's location.
					if (bHasS) { throw new XmlScanException(Error.MULTIPLE_ATTRIBUTE, "S", s.Location); }
					sXmlRoot.m_S = s.ReadAttributeValue();
					bHasS = true; }
				else {
					s.CurrentAttribute = "T";
					if (*(uint*)(s.Buffer + s.Position) == 3997780u) {
						s.Position += 2;
						if (bHasT) { throw new XmlScanException(Error.MULTIPLE_ATTRIBUTE, "T", s.Location); }
						sXmlRoot.m_T = s.ReadAttributeValue();
						bHasT = true; }
					else {
						// Only '>' or '/>' ends the attribute list. Anything else is treated as an
						// attribute to skip.
						if (s.Buffer[s.Position] == '>' || (s.Buffer[s.Position] == '/' && s.Buffer[s.Position + 1] == '>')) {
							break; }
						s.SkipAttribute();
					}
				}
			}
			s.CurrentAttribute = null;
			bScanEndTag = true;
			// A bare '>' opens content. For any other ending, ScanTagEnd's result decides whether
			// the children are scanned.
			if (s.Buffer[s.Position] == '>') { s.Position++; }
			else { bScanEndTag = s.ScanTagEnd(); }
			if (bScanEndTag)
			{
				s.SkipWhitespace();
				// The tag stack holds the expected child name during its test and is restored
				// after the test.
				s.TagLevel++; s.TagStack[s.TagLevel]="ATTRIBUTE-NAME";
				s.Set(16);
				// Packed comparison: the chunk differences are ORed so a single test checks the
				// whole name. IsNameEnd then rejects a longer name that shares this prefix.
				if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1] == 'A' && ((*(long*)(s.Buffer + s.Position + 1) - 23081308873031745L) | (*(long*)(s.Buffer + s.Position + 5) - 23644263120240713L) | (*(long*)(s.Buffer + s.Position + 9) - 18296208496590917L) | (long)(*(uint*)(s.Buffer + s.Position + 13) - 4522061u)) == 0 && s.IsNameEnd(15)) {
					s.Position += 15;
					bool asbScanEndTag; sXmlRoot.m_ATTRIBUTE_NAME = STRING.ScanXml(s, out asbScanEndTag);
					if (asbScanEndTag) {
						s.Set(17);
						// The end-tag test reads 17 characters: '</', the 14-character name, and
						// the following character, which must be '>' or leads to SkipToTagClose.
						if (((long)(*(uint*)(s.Buffer + s.Position) - 3080252u) | (*(long*)(s.Buffer + s.Position + 2) - 23081308873031745L) | (*(long*)(s.Buffer + s.Position + 6) - 23644263120240713L) | (*(long*)(s.Buffer + s.Position + 10) - 18296208496590917L) | (long)(*(uint*)(s.Buffer + s.Position + 14) - 4522061u)) != 0) {
							s.OnMissingEndTag("ATTRIBUTE-NAME"); }
						s.Position += 16;
						if (s.Buffer[s.Position] == '>') { s.Position++; }
						else { s.SkipToTagClose(); }
					}
				}
				s.TagLevel--;
				s.SkipWhitespace();
				// Children are matched in a fixed order. If BLUEPRINT-DERIVATION-GUIDE came before
				// ATTRIBUTE-NAME, it would still be read, but the later ATTRIBUTE-NAME would not.
				s.TagLevel++; s.TagStack[s.TagLevel]="BLUEPRINT-DERIVATION-GUIDE";
				// 28 = '<', 26 name characters, and one character for IsNameEnd.
				s.Set(28);
				if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1] == 'B' && ((*(long*)(s.Buffer + s.Position + 1) - 19422138470236226L) | (*(long*)(s.Buffer + s.Position + 5) - 21955361721417808L) | (*(long*)(s.Buffer + s.Position + 9) - 19422065453760596L) | (*(long*)(s.Buffer + s.Position + 13) - 18296242858164306L) | (*(long*)(s.Buffer + s.Position + 17) - 21955387490631764L) | (*(long*)(s.Buffer + s.Position + 21) - 20548038376751149L) | (long)(*(uint*)(s.Buffer + s.Position + 25) - 4522052u)) == 0 && s.IsNameEnd(27)) {
					s.Position += 27;
					// DOCUMENTATION_BLOCK.ScanXml consumes the child's attributes and content. Its
					// flag tells whether a separate closing tag must follow.
					bool asbScanEndTag; sXmlRoot.m_BLUEPRINT_DERIVATION_GUIDE = DOCUMENTATION_BLOCK.ScanXml(s, out asbScanEndTag);
					if (asbScanEndTag) {
						s.Set(29);
						// On a mismatch, OnMissingEndTag is called and the position still advances
						// 28 characters, the length of '</' plus the name.
						if (((long)(*(uint*)(s.Buffer + s.Position) - 3080252u) | (*(long*)(s.Buffer + s.Position + 2) - 19422138470236226L) | (*(long*)(s.Buffer + s.Position + 6) - 21955361721417808L) | (*(long*)(s.Buffer + s.Position + 10) - 19422065453760596L) | (*(long*)(s.Buffer + s.Position + 14) - 18296242858164306L) | (*(long*)(s.Buffer + s.Position + 18) - 21955387490631764L) | (*(long*)(s.Buffer + s.Position + 22) - 20548038376751149L) | (long)(*(uint*)(s.Buffer + s.Position + 26) - 4522052u)) != 0) {
							s.OnMissingEndTag("BLUEPRINT-DERIVATION-GUIDE"); }
						s.Position += 28;
						if (s.Buffer[s.Position] == '>') { s.Position++; }
						else { s.SkipToTagClose(); }
					}
				}
				s.TagLevel--;
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}

			// Children that are absent remain null. The closing tag of this element is checked by
			// whoever called ScanXml.
			return sXmlRoot;
		}

	}
}
