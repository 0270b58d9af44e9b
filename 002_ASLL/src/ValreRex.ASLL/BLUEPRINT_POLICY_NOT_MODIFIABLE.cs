/*
 * Converts one BLUEPRINT-POLICY-NOT-MODIFIABLE element to and from XML text, carrying the optional
 * S and T attributes and one optional ATTRIBUTE-NAME child. FromXml opens a scanner on the string
 * and hands it to ScanXml. ScanXml reads the attributes, then the child, and returns with the
 * scanner just past the child. The closing tag of this element is left for the caller to check.
 * ToXml writes the same shape back, and the child serialises itself through STRING.ToXml.
 */
using XmlScanInfo = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BLUEPRINT_POLICY_NOT_MODIFIABLE;
using System;

using ValreRex.Xml.Helper;
using ValreRex.Toolbox.DevTools;


namespace ValreRex.ASLL  {
	public partial class BLUEPRINT_POLICY_NOT_MODIFIABLE : ARObjectBase {

		/// <summary>
		/// Stays null when the ATTRIBUTE-NAME child is absent from the input, and ToXmlEx then
		/// writes no child element.
		/// </summary>
		protected STRING m_ATTRIBUTE_NAME;
		public STRING ATTRIBUTE_NAME { get { return m_ATTRIBUTE_NAME; } set { m_ATTRIBUTE_NAME = value; } }

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			Debug2.ThrowIfTrue (sbXml == null);
			// Only ToXml adds the trailing CR LF, so a caller that emits several siblings can use
			// ToXmlEx and control the line breaks itself.
			ToXmlEx(sbXml, sTag, sType); sbXml.Append((char)13, (char)10);
		}

		internal void ToXmlEx(XmlStreamWriter sbXml, string sTag, string sType)
		{
			Debug2.ThrowIfTrue (sbXml == null);
			Debug2.ThrowIfTrue (string.IsNullOrEmpty(sTag));

			// Size figure handed to Set. It counts 8 per character of S and T. With tag "X" and
			// both attributes null it is 6 + 5 + 5 + 31 + 12 = 59.
			int nLen = (5+sTag.Length)
			+ (5+(m_S==null ? 0 : m_S.Length*8))
			+ (5+(m_T==null ? 0 : m_T.Length*8))
			+ 31 + 12;
			sbXml.Set((uint)nLen);

			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller's expected type name differs
			// from this element's own type name.
			if (sType != "BLUEPRINT-POLICY-NOT-MODIFIABLE") { sbXml.Append(" xsi:type=\"BLUEPRINT-POLICY-NOT-MODIFIABLE\""); }
			if (m_S != null) { sbXml.Append(" S=\""); sbXml.AppendEscaped(m_S); sbXml.Append('"') ; }
			if (m_T != null) { sbXml.Append(" T=\""); sbXml.AppendEscaped(m_T); sbXml.Append('"') ; }
			sbXml.Append('>', (char)13, (char)10);

			if (m_ATTRIBUTE_NAME != null ) { m_ATTRIBUTE_NAME.ToXml( sbXml, "ATTRIBUTE-NAME", "STRING" ); }

			sbXml.AppendEndTag(sTag);
		}

		public static BLUEPRINT_POLICY_NOT_MODIFIABLE FromXml(string sXml)
		{
			Debug2.ThrowIfFalse(!string.IsNullOrEmpty(sXml));

			using (XmlScanInfo ScanInfo = new XmlScanInfo(sXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", false))
			{
				bool bScanEndTag;
				// The end-tag flag is discarded here because no parent needs to match a closing
				// tag.
				return ScanXml(ScanInfo, out bScanEndTag);
			}
		}

		internal static unsafe BLUEPRINT_POLICY_NOT_MODIFIABLE ScanXml(XmlScanInfo s, out bool bScanEndTag)
		{
			Debug2.ThrowIfTrue ( s == null);

			BLUEPRINT_POLICY_NOT_MODIFIABLE sXmlRoot = new BLUEPRINT_POLICY_NOT_MODIFIABLE();

			bool bHasS = false;
			bool bHasT = false;
			// Each pass reads one attribute. A repeated S or T throws MULTIPLE_ATTRIBUTE, and any
			// other attribute is skipped. The loop exits at '>' or '/>'.
			while(true)
			{
				s.SkipWhitespace();
				// Set(2) precedes the two-character test that follows.
				s.Set(2);
				s.CurrentAttribute = "S";
				if (*(uint*)(s.Buffer + s.Position) == 3997779u) {
					s.Position += 2;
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
						if (s.Buffer[s.Position] == '>' || (s.Buffer[s.Position] == '/' && s.Buffer[s.Position + 1] == '>')) {
							break; }
						s.SkipAttribute();
					}
				}
			}
			s.CurrentAttribute = null;
			bScanEndTag = true;
			// A plain '>' means child content follows. Otherwise ScanTagEnd decides whether
			// children are read.
			if (s.Buffer[s.Position] == '>') { s.Position++; }
			else { bScanEndTag = s.ScanTagEnd(); }
			if (bScanEndTag)
			{
				s.SkipWhitespace();
				// The child name is pushed before the test and popped after it, whether or not the
				// child was present.
				s.TagLevel++; s.TagStack[s.TagLevel]="ATTRIBUTE-NAME";
				// 16 = '<' plus the 14 characters of ATTRIBUTE-NAME, plus the one character
				// IsNameEnd inspects.
				s.Set(16);
				// Each chunk is subtracted from a constant and the differences are ORed, so the
				// result is zero only when every chunk matches.
				if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1] == 'A' && ((*(long*)(s.Buffer + s.Position + 1) - 23081308873031745L) | (*(long*)(s.Buffer + s.Position + 5) - 23644263120240713L) | (*(long*)(s.Buffer + s.Position + 9) - 18296208496590917L) | (long)(*(uint*)(s.Buffer + s.Position + 13) - 4522061u)) == 0 && s.IsNameEnd(15)) {
					s.Position += 15;
					bool asbScanEndTag; sXmlRoot.m_ATTRIBUTE_NAME = STRING.ScanXml(s, out asbScanEndTag);
					// The closing tag is checked only when the child reported content. On a
					// mismatch, OnMissingEndTag is called and the position still moves 16
					// characters.
					if (asbScanEndTag) {
						s.Set(17);
						if (((long)(*(uint*)(s.Buffer + s.Position) - 3080252u) | (*(long*)(s.Buffer + s.Position + 2) - 23081308873031745L) | (*(long*)(s.Buffer + s.Position + 6) - 23644263120240713L) | (*(long*)(s.Buffer + s.Position + 10) - 18296208496590917L) | (long)(*(uint*)(s.Buffer + s.Position + 14) - 4522061u)) != 0) {
							s.OnMissingEndTag("ATTRIBUTE-NAME"); }
						s.Position += 16;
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

			// The scanner now stands at this element's own closing tag, which the caller checks.
			return sXmlRoot;
		}

	}
}
