/*
 * Reads and writes a container element whose children are an ordered mix of three blueprint policy
 * element kinds, all kept in one list of ARObjectBase. Writing emits the given tag, then each list
 * entry under the child tag that matches its runtime type, then the end tag. Parsing starts with
 * the scanner just past the container's tag name. It skips any attributes, then repeatedly tries
 * the three child tags in a fixed order, appends the first match, and stops at the first position
 * where none of them match. Each child parser reports through its out flag whether an end tag is
 * left for this code to consume.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_SECURITY_LEVEL_INTERFACEBLUEPRINT_POLICYS;
#pragma warning disable CS1591
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{		
    public class DIAGNOSTIC_SECURITY_LEVEL_INTERFACEBLUEPRINT_POLICYS
	{
		/// <summary>
		/// Children are kept in document order. The field stays null until parsing finds a first
		/// child or a caller assigns a list.
		/// </summary>
		protected List<ARObjectBase> m_Choice;
		public List<ARObjectBase> Choice {
			get { return m_Choice; }
			set { m_Choice = value; }}

		/// <summary>
		/// Adds a trailing line break after the element. ToXmlInternal writes the same element
		/// without it.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			System.Diagnostics.Debug.Assert(sbXml != null);
			ToXmlInternal(sbXml, sTag);
			sbXml.WriteRaw("\r\n");
		}

		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room for '<', the name and the three characters of ">\r\n". For the tag
			// "BLUEPRINT-POLICYS" that is 17 + 5 = 22.
			int n = sTag.Length + 5;

			sbXml.EnsureCapacity((uint)n);
			sbXml.WriteRaw('<');
			sbXml.Write(sTag);
			sbXml.WriteRaw(">\r\n");
		
			if (m_Choice != null)
			{
				// Each entry is tested against all three types with as. A null entry, or one of
				// another type, writes nothing.
				foreach (var v in m_Choice)
				{
					var v0 = v as ValreRex.ASLL.BLUEPRINT_POLICY_LIST;
					if (v0 != null)
						v0.ToXml(sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST");
					var v1 = v as ValreRex.ASLL.BLUEPRINT_POLICY_NOT_MODIFIABLE;
					if (v1 != null)
						v1.ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE");
					var v2 = v as ValreRex.ASLL.BLUEPRINT_POLICY_SINGLE;
					if (v2 != null)
						v2.ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE");
				}
			}			
		
			sbXml.WriteEndElement(sTag);
		}
	
		public static DIAGNOSTIC_SECURITY_LEVEL_INTERFACEBLUEPRINT_POLICYS FromXml(string sXml)
		{
			System.Diagnostics.Debug.Assert(sXml != null);
			// The scanner is given the expected root tag and is disposed once parsing returns. The
			// end-tag flag is discarded here.
			using (XmlScanner xs = new XmlScanner(sXml, "BLUEPRINT-POLICYS", false)) {
				bool b;
				return DIAGNOSTIC_SECURITY_LEVEL_INTERFACEBLUEPRINT_POLICYSFromXml(xs, out b);
			}
		}

		/// <summary>
		/// Precondition: s.iPos points just past the element's own tag name. The out flag tells the
		/// caller whether a separate end tag still follows.
		/// </summary>
		internal static unsafe DIAGNOSTIC_SECURITY_LEVEL_INTERFACEBLUEPRINT_POLICYS DIAGNOSTIC_SECURITY_LEVEL_INTERFACEBLUEPRINT_POLICYSFromXml(XmlScanner s, out bool bScanEndTag)
		{		
			var v0 = new DIAGNOSTIC_SECURITY_LEVEL_INTERFACEBLUEPRINT_POLICYS();
			bScanEndTag = true;
			// A '>' here means there are no attributes. Otherwise SkipAttributesUntilTagEnd
			// consumes them, and its result decides whether a body is scanned at all.
			if (*(s.Xml + s.iPos) != '>')
				bScanEndTag = s.SkipAttributesUntilTagEnd();
			else
				++s.iPos;

			if (bScanEndTag) {

				while (true)
				{
					s.SkipWS();

					// v2 stays null until one try matches, so each later try runs only when every
					// earlier one failed.
					ARObjectBase v2 = null;
	
					// Each pushed name is popped right after its try, so the stack depth is the
					// same whichever branch is taken.
					s.cl.Push("BLUEPRINT-POLICY-LIST");
					// Makes enough characters available for the multi-character reads in the match
					// test below.
					s.EnsureCapacity(23);
					// BLUEPRINT-POLICY-LIST'<'     + 'B'    +'L'     +'U'      +'E'       +'P'      +'R'       +'I'      +'N'       +'T'      +'-'        +'P'       +'O'        +'L'       +'I'       +'C'        +'Y'        +'-'        +'L'        +'I'        +'S'        +'T'
					if (*(s.Xml + s.iPos) == '<' && *(s.Xml + s.iPos + 18) == 'L' && *(ulong*)(s.Xml + s.iPos + 1) - 19422138470236226 == 0 && *(ulong*)(s.Xml + s.iPos + 5) - 21955361721417808 == 0 && *(ulong*)(s.Xml + s.iPos + 9) - 22236866760474708 == 0 && *(ulong*)(s.Xml + s.iPos + 13) - 25051560694841420L == 0 && *(ulong*)(s.Xml + s.iPos + 17) - 23362736604577837L == 0 && *(ushort*)(s.Xml + s.iPos + 21) - 84 == 0 && s.HasNext(22)) {
						// Skips '<' and the 21-character name (1 + 21 = 22), leaving the child
						// parser at its attributes or '>'.
						s.iPos += 22;
						System.Diagnostics.Debug.Assert(s.iPos <= s.iEOS);

						System.Diagnostics.Debug.Assert(s.sXml[s.iPos - 1] == 'T');
						if ( v2 != null )
							throw new XmlScanException(Error.ERR_EXTENDS, "BLUEPRINT-POLICY-LIST", s.cErrorGlobals);
						bool bScanEndTag2;
						// A true bScanEndTag2 means the child had a body, so its closing tag must
						// be matched next.
						v2 = ValreRex.ASLL.BLUEPRINT_POLICY_LIST.BLUEPRINT_POLICY_LISTFromXml(s, out bScanEndTag2);
						if (bScanEndTag2) {
						// The closing tag must be "</" plus exactly this name. Any other text
						// throws through ThrowEndTagError.
						s.EnsureCapacity(24);
							// '/'      +'B'       +'L'      +'U'       +'E'       +'P'        +'R'       +'I'        +'N'       +'T'        +'-'       +'P'        +'O'         +'L'       +'I'         +'C'       +'Y'         +'-'       +'L'         +'I'         +'S'         +'T'
							if (*(uint*)(s.Xml + s.iPos) - 3080252 == 0 && *(ulong*)(s.Xml + s.iPos + 2) - 19422138470236226 == 0 && *(ulong*)(s.Xml + s.iPos + 6) - 21955361721417808 == 0 && *(ulong*)(s.Xml + s.iPos + 10) - 22236866760474708 == 0 && *(ulong*)(s.Xml + s.iPos + 14) - 25051560694841420L == 0 && *(ulong*)(s.Xml + s.iPos + 18) - 23362736604577837L == 0 && *(ushort*)(s.Xml + s.iPos + 22) - 84 == 0 ) {
								// Skips "</" and the 21-character name: 2 + 21 = 23.
								s.iPos += 23;
								
							} else {
								s.ThrowEndTagError("BLUEPRINT-POLICY-LIST");
							}										
							// A '>' directly after the name is consumed here. Otherwise ScanEndTag
							// handles what lies before it.
							if ( *(s.Xml + s.iPos) == '>')
								++s.iPos;
							else								
								s.ScanEndTag();
								
						}
					}
					s.cl.Pop();

					// Tried only when the list form did not match at this position.
					if ( v2 == null) {
					s.cl.Push("BLUEPRINT-POLICY-NOT-MODIFIABLE");
					s.EnsureCapacity(33);
					// BLUEPRINT-POLICY-NOT-MODIFIABLE'<'     + 'B'    +'L'     +'U'      +'E'       +'P'      +'R'       +'I'      +'N'       +'T'      +'-'        +'P'       +'O'        +'L'       +'I'       +'C'        +'Y'        +'-'        +'N'        +'O'        +'T'        +'-'        +'M'        +'O'        +'D'        +'I'        +'F'        +'I'        +'A'        +'B'        +'L'        +'E'
					if (*(s.Xml + s.iPos) == '<' && *(s.Xml + s.iPos + 18) == 'N' && *(ulong*)(s.Xml + s.iPos + 1) - 19422138470236226 == 0 && *(ulong*)(s.Xml + s.iPos + 5) - 21955361721417808 == 0 && *(ulong*)(s.Xml + s.iPos + 9) - 22236866760474708 == 0 && *(ulong*)(s.Xml + s.iPos + 13) - 25051560694841420L == 0 && *(ulong*)(s.Xml + s.iPos + 17) - 23644237351223341L == 0 && *(ulong*)(s.Xml + s.iPos + 21) - 19140637723787309L == 0 && *(ulong*)(s.Xml + s.iPos + 25) - 18296187023392841 == 0 && *(uint*)(s.Xml + s.iPos + 29) - 4980802 == 0 && *(ushort*)(s.Xml + s.iPos + 31) - 69 == 0 && s.HasNext(32)) {
						// Skips '<' and the 31-character name: 1 + 31 = 32.
						s.iPos += 32;
						System.Diagnostics.Debug.Assert(s.iPos <= s.iEOS);

						System.Diagnostics.Debug.Assert(s.sXml[s.iPos - 1] == 'E');
						if ( v2 != null )
							throw new XmlScanException(Error.ERR_EXTENDS, "BLUEPRINT-POLICY-NOT-MODIFIABLE", s.cErrorGlobals);
						bool bScanEndTag2;
						v2 = ValreRex.ASLL.BLUEPRINT_POLICY_NOT_MODIFIABLE.BLUEPRINT_POLICY_NOT_MODIFIABLEFromXml(s, out bScanEndTag2);
						if (bScanEndTag2) {
						s.EnsureCapacity(34);
							// '/'      +'B'       +'L'      +'U'       +'E'       +'P'        +'R'       +'I'        +'N'       +'T'        +'-'       +'P'        +'O'         +'L'       +'I'         +'C'       +'Y'         +'-'       +'N'         +'O'         +'T'         +'-'         +'M'         +'O'         +'D'         +'I'         +'F'         +'I'         +'A'         +'B'         +'L'         +'E'
							if (*(uint*)(s.Xml + s.iPos) - 3080252 == 0 && *(ulong*)(s.Xml + s.iPos + 2) - 19422138470236226 == 0 && *(ulong*)(s.Xml + s.iPos + 6) - 21955361721417808 == 0 && *(ulong*)(s.Xml + s.iPos + 10) - 22236866760474708 == 0 && *(ulong*)(s.Xml + s.iPos + 14) - 25051560694841420L == 0 && *(ulong*)(s.Xml + s.iPos + 18) - 23644237351223341L == 0 && *(ulong*)(s.Xml + s.iPos + 22) - 19140637723787309L == 0 && *(ulong*)(s.Xml + s.iPos + 26) - 18296187023392841 == 0 && *(uint*)(s.Xml + s.iPos + 30) - 4980802 == 0 && *(ushort*)(s.Xml + s.iPos + 32) - 69 == 0 ) {
								// Skips "</" and the 31-character name: 2 + 31 = 33.
								s.iPos += 33;
								
							} else {
								s.ThrowEndTagError("BLUEPRINT-POLICY-NOT-MODIFIABLE");
							}										
							if ( *(s.Xml + s.iPos) == '>')
								++s.iPos;
							else								
								s.ScanEndTag();
								
						}
					}
					s.cl.Pop();

					}
					// Tried last, only when neither earlier form matched.
					if ( v2 == null) {
					s.cl.Push("BLUEPRINT-POLICY-SINGLE");
					s.EnsureCapacity(25);
					// BLUEPRINT-POLICY-SINGLE'<'     + 'B'    +'L'     +'U'      +'E'       +'P'      +'R'       +'I'      +'N'       +'T'      +'-'        +'P'       +'O'        +'L'       +'I'       +'C'        +'Y'        +'-'        +'S'        +'I'        +'N'        +'G'        +'L'        +'E'
					if (*(s.Xml + s.iPos) == '<' && *(s.Xml + s.iPos + 18) == 'S' && *(ulong*)(s.Xml + s.iPos + 1) - 19422138470236226 == 0 && *(ulong*)(s.Xml + s.iPos + 5) - 21955361721417808 == 0 && *(ulong*)(s.Xml + s.iPos + 9) - 22236866760474708 == 0 && *(ulong*)(s.Xml + s.iPos + 13) - 25051560694841420L == 0 && *(ulong*)(s.Xml + s.iPos + 17) - 21955361721483309L == 0 && *(uint*)(s.Xml + s.iPos + 21) - 4980807 == 0 && *(ushort*)(s.Xml + s.iPos + 23) - 69 == 0 && s.HasNext(24)) {
						// Skips '<' and the 23-character name: 1 + 23 = 24.
						s.iPos += 24;
						System.Diagnostics.Debug.Assert(s.iPos <= s.iEOS);

						System.Diagnostics.Debug.Assert(s.sXml[s.iPos - 1] == 'E');
						if ( v2 != null )
							throw new XmlScanException(Error.ERR_EXTENDS, "BLUEPRINT-POLICY-SINGLE", s.cErrorGlobals);
						bool bScanEndTag2;
						v2 = ValreRex.ASLL.BLUEPRINT_POLICY_SINGLE.BLUEPRINT_POLICY_SINGLEFromXml(s, out bScanEndTag2);
						if (bScanEndTag2) {
						s.EnsureCapacity(26);
							// '/'      +'B'       +'L'      +'U'       +'E'       +'P'        +'R'       +'I'        +'N'       +'T'        +'-'       +'P'        +'O'         +'L'       +'I'         +'C'       +'Y'         +'-'       +'S'         +'I'         +'N'         +'G'         +'L'         +'E'
							if (*(uint*)(s.Xml + s.iPos) - 3080252 == 0 && *(ulong*)(s.Xml + s.iPos + 2) - 19422138470236226 == 0 && *(ulong*)(s.Xml + s.iPos + 6) - 21955361721417808 == 0 && *(ulong*)(s.Xml + s.iPos + 10) - 22236866760474708 == 0 && *(ulong*)(s.Xml + s.iPos + 14) - 25051560694841420L == 0 && *(ulong*)(s.Xml + s.iPos + 18) - 21955361721483309L == 0 && *(uint*)(s.Xml + s.iPos + 22) - 4980807 == 0 && *(ushort*)(s.Xml + s.iPos + 24) - 69 == 0 ) {
								// Skips "</" and the 23-character name: 2 + 23 = 25.
								s.iPos += 25;
								
							} else {
								s.ThrowEndTagError("BLUEPRINT-POLICY-SINGLE");
							}										
							if ( *(s.Xml + s.iPos) == '>')
								++s.iPos;
							else								
								s.ScanEndTag();
								
						}
					}
					s.cl.Pop();

					}
					// When no form matches, the loop ends and iPos is left at that text, such as
					// the container's own end tag, for the caller to handle.
					if (v2 != null) {
						if ( v0.m_Choice == null )
							v0.m_Choice = new List<ARObjectBase>();
						v0.m_Choice.Add(v2);
					} else {
							break;
						}
				}
				
				// Drops spare list capacity once the child count is final.
				if (v0.m_Choice != null)
					v0.m_Choice.TrimExcess();
				s.SkipWS();
			} else {
				// With no body to read, only the trailing whitespace is skipped.
				s.SkipWS();
			}
			return v0;
		}
	}
}
