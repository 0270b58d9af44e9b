/*
 * Reads and writes a container element that holds a list of SHORT-NAME-FRAGMENT children. Writing
 * emits the tag, every non-null fragment, then the end tag. Parsing skips any attributes and then
 * loops: while the next non-whitespace text is the fragment's start tag, it calls the fragment
 * parser, checks the fragment's end tag when one is reported, and appends the result. It stops at
 * the first other content.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_SECURITY_LEVEL_INTERFACESHORT_NAME_FRAGMENTS;
#pragma warning disable CS1591
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{		
    public class DIAGNOSTIC_SECURITY_LEVEL_INTERFACESHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// The field stays null when parsing found no fragment. Null entries are skipped on write.
		/// </summary>
		protected List<ValreRex.ASLL.SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<ValreRex.ASLL.SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {
			get { return m_SHORT_NAME_FRAGMENT; }
			set { m_SHORT_NAME_FRAGMENT = value; }}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			System.Diagnostics.Debug.Assert(sbXml != null);
			ToXmlInternal(sbXml, sTag);
			sbXml.WriteRaw("\r\n");
		}

		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
		{
			// For the tag "SHORT-NAME-FRAGMENTS" this is 20 + 5 = 25 characters: '<', the name and
			// ">\r\n".
			int n = sTag.Length + 5;

			sbXml.EnsureCapacity((uint)n);
			sbXml.WriteRaw('<');
			sbXml.Write(sTag);
			sbXml.WriteRaw(">\r\n");
		
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (var v in m_SHORT_NAME_FRAGMENT)
				{
					if (v != null)
						v.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
				}
			}			
		
			sbXml.WriteEndElement(sTag);
		}
	
		public static DIAGNOSTIC_SECURITY_LEVEL_INTERFACESHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			System.Diagnostics.Debug.Assert(sXml != null);
			using (XmlScanner xs = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false)) {
				bool b;
				return DIAGNOSTIC_SECURITY_LEVEL_INTERFACESHORT_NAME_FRAGMENTSFromXml(xs, out b);
			}
		}

		/// <summary>
		/// Precondition: s.iPos points just past the container's tag name. The out flag tells the
		/// caller whether an end tag follows.
		/// </summary>
		internal static unsafe DIAGNOSTIC_SECURITY_LEVEL_INTERFACESHORT_NAME_FRAGMENTS DIAGNOSTIC_SECURITY_LEVEL_INTERFACESHORT_NAME_FRAGMENTSFromXml(XmlScanner s, out bool bScanEndTag)
		{		
			var v0 = new DIAGNOSTIC_SECURITY_LEVEL_INTERFACESHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			if (*(s.Xml + s.iPos) != '>')
				bScanEndTag = s.SkipAttributesUntilTagEnd();
			else
				++s.iPos;

			if (bScanEndTag) {

				// The name is pushed once for the whole loop and popped after it, since this loop
				// tries only one child tag.
				s.cl.Push("SHORT-NAME-FRAGMENT");
				while (true)
				{
					s.SkipWS();
					s.EnsureCapacity(21);
	
					// SHORT-NAME-FRAGMENT'<'     + 'S'    +'H'     +'O'      +'R'       +'T'      +'-'       +'N'      +'A'       +'M'      +'E'       +'-'        +'F'       +'R'        +'A'       +'G'       +'M'        +'E'        +'N'        +'T'
					if (*(s.Xml + s.iPos) == '<' && *(s.Xml + s.iPos + 1) == 'S' && *(s.Xml + s.iPos + 2) == 'H' && *(s.Xml + s.iPos + 3) == 'O' && *(s.Xml + s.iPos + 4) == 'R' && *(s.Xml + s.iPos + 5) == 'T' && *(s.Xml + s.iPos + 6) == '-' && *(s.Xml + s.iPos + 7) == 'N' && *(s.Xml + s.iPos + 8) == 'A' && *(s.Xml + s.iPos + 9) == 'M' && *(s.Xml + s.iPos + 10) == 'E' && *(s.Xml + s.iPos + 11) == '-' && *(s.Xml + s.iPos + 12) == 'F' && *(s.Xml + s.iPos + 13) == 'R' && *(s.Xml + s.iPos + 14) == 'A' && *(s.Xml + s.iPos + 15) == 'G' && *(s.Xml + s.iPos + 16) == 'M' && *(s.Xml + s.iPos + 17) == 'E' && *(s.Xml + s.iPos + 18) == 'N' && *(s.Xml + s.iPos + 19) == 'T' && s.HasNext(20)) {
						// Skips '<' and the 19-character name: 1 + 19 = 20.
						s.iPos += 20;
						System.Diagnostics.Debug.Assert(s.iPos <= s.iEOS);

						System.Diagnostics.Debug.Assert(s.sXml[s.iPos - 1] == 'T');
						if ( v0.m_SHORT_NAME_FRAGMENT == null )
							v0.m_SHORT_NAME_FRAGMENT = new List<ValreRex.ASLL.SHORT_NAME_FRAGMENT>();
						bool bScanEndTag2;
						// The fragment is added before its end tag is checked. If the end tag does
						// not match, the throw abandons the whole container object.
						v0.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.SHORT_NAME_FRAGMENTFromXml(s, out bScanEndTag2));
						if (bScanEndTag2) {
						s.EnsureCapacity(22);
							// '/'      +'S'       +'H'     +'O'      +'R'       +'T'      +'-'       +'N'      +'A'       +'M'      +'E'       +'-'        +'F'       +'R'        +'A'       +'G'       +'M'        +'E'        +'N'        +'T'
							if (*(uint*)(s.Xml + s.iPos) - 3080252 == 0 && *(ulong*)(s.Xml + s.iPos + 2) - 23081287397408851 == 0 && *(ulong*)(s.Xml + s.iPos + 6) - 18296208496590932 == 0 && *(ulong*)(s.Xml + s.iPos + 10) - 19703441647796301L == 0 && *(ulong*)(s.Xml + s.iPos + 14) - 21673878153658450L == 0 && *(uint*)(s.Xml + s.iPos + 18) - 5111877 == 0 && *(ushort*)(s.Xml + s.iPos + 20) - 84 == 0 ) {
								// Skips "</" and the 19-character name: 2 + 19 = 21.
								s.iPos += 21;
								
							} else {
								s.ThrowEndTagError("SHORT-NAME-FRAGMENT");
							}										
							if ( *(s.Xml + s.iPos) == '>')
								++s.iPos;
							else								
								s.ScanEndTag();
								
						}
					} else {
						// Any text other than the fragment tag ends the list, typically the
						// container's own end tag, which is left for the caller.
						s.SkipWS();
						break;
					}
				}
				
				if (v0.m_SHORT_NAME_FRAGMENT != null)
					v0.m_SHORT_NAME_FRAGMENT.TrimExcess();
				// Pops the name pushed before the loop, so the stack is balanced on the normal
				// exit.
				s.cl.Pop();
			} else {
				// When there is no body to read, only the trailing whitespace is skipped.
				s.SkipWS();
			}
			return v0;
		}
	}
}
