/*
 * Writes and parses an XML element whose body is a list of SHORT-NAME-FRAGMENT children. ToXml
 * writes the open tag, each non-null child through its own ToXml, then the close tag.
 * FromXml(string) opens a scanner on the SHORT-NAME-FRAGMENTS element and hands it to the scanner
 * overload, which reads consecutive child start tags and passes each child's body to
 * SHORT_NAME_FRAGMENT.FromXml.
 */
using ValreRex.Xml.Dialects.File_PHM_HEALTH_CHANNEL_STATUSSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;

using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	public partial class PHM_HEALTH_CHANNEL_STATUSSHORT_NAME_FRAGMENTS 
	{
		/// <summary>
		/// Stays null when nothing was assigned or parsed, so both writer and reader check for null
		/// before use.
		/// </summary>
		protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

		public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get { return m_SHORT_NAME_FRAGMENT; }
			set { m_SHORT_NAME_FRAGMENT = value; }
		}

		
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			ToXmlInner(sbXml, sTag);
			// Only the public entry appends CR LF; ToXmlInner stops right after the close tag.
			sbXml.Append('\r', '\n');
		}

		internal void ToXmlInner(XmlStreamWriter sbXml, string sTag)
		{
			const string sTag_SHORT_NAME_FRAGMENT = "SHORT-NAME-FRAGMENT";

			// Reserves 5 plus the tag length, e.g. 25 for a 20-character tag, before writing the
			// open tag.
			sbXml.ResizeBuffer((uint)(5 + sTag.Length));
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');

			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT t in m_SHORT_NAME_FRAGMENT)
				{
					if (t != null)
					{
						t.ToXml(sbXml, sTag_SHORT_NAME_FRAGMENT, sTag_SHORT_NAME_FRAGMENT);
					}
				}
			}
			sbXml.Append("</", sTag, '>');
			
		}
		
		/// <summary>
		///  from XML
		/// </summary>
		public static PHM_HEALTH_CHANNEL_STATUSSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			string tag1 = "SHORT-NAME-FRAGMENTS";
			using (var x = new global::Native.XmlStreamScanner(sXml, tag1, false))
			{
				return FromXml(x, out _);
			}
		}

		internal static unsafe PHM_HEALTH_CHANNEL_STATUSSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)  
		{
			PHM_HEALTH_CHANNEL_STATUSSHORT_NAME_FRAGMENTS result = new PHM_HEALTH_CHANNEL_STATUSSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;

			// When the open tag does not end at the cursor, ScanOpenTagRemainder's result decides
			// whether a body is scanned at all; on false an empty result is returned.
			if (s.pp[s.i] == '>')
				s.i++;
			else bScanEndTag = s.ScanOpenTagRemainder();


			if (bScanEndTag)
			{
				{
					// Pushes the child name onto the scanner's element stack; it is popped after
					// the loop.
					s.nEl++;
					s.astrEl[s.nEl] = "SHORT-NAME-FRAGMENT";


					while (true)
					{
						s.SkipSpace();


						s.SkipAscii(/* "<SHORT-NAME-FRAGMENT>".Length == 21 */21);
						// The loop ends at the first position that is not this child's start tag;
						// IsTagNameEnd stops a longer name with the same prefix from matching.
						if (s.pp[s.i] != '<' || s.pp[s.i + 1] != 'S' || *(long*)(s.pp + s.i + 1) != 0x0052004F00480053 || *(long*)(s.pp + s.i + 5) != 0x0041004E002D0054 || *(long*)(s.pp + s.i + 9) != 0x0046002D0045004D || *(long*)(s.pp + s.i + 13) != 0x004D004700410052 || *(uint*)(s.pp + s.i + 17) != 0x004E0045 || *(ushort*)(s.pp + s.i + 19) != 0x0054 || !s.IsTagNameEnd(20))
							break;
						s.i += /* "<SHORT-NAME-FRAGMENT>".Length - 1 == 20 */20;
						
						if (result.m_SHORT_NAME_FRAGMENT == null) result.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>(); 
						result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bool ceb)); 
						// When the child reports an end tag to scan, any other end tag there
						// throws.
						if (ceb)
						{
							{
								s.SkipAscii(/* "</SHORT-NAME-FRAGMENT>".Length == 22 */22);
								if (*(uint*)(s.pp + s.i) != 0x002F003C || *(long*)(s.pp + s.i + 2) != 0x0052004F00480053 || *(long*)(s.pp + s.i + 6) != 0x0041004E002D0054 || *(long*)(s.pp + s.i + 10) != 0x0046002D0045004D || *(long*)(s.pp + s.i + 14) != 0x004D004700410052 || *(uint*)(s.pp + s.i + 18) != 0x004E0045 || *(ushort*)(s.pp + s.i + 20) != 0x0054)	s.ThrowEndTagExpected("SHORT-NAME-FRAGMENT");
								s.i += /* "</SHORT-NAME-FRAGMENT>".Length - 1 == 21 */21;
								if (s.pp[s.i] == '>') s.i++; else s.ScanEndTagRemainder();
							}
						}
					
					}
				
					// Shrinks the list's capacity to the number of parsed children.
					if (result.m_SHORT_NAME_FRAGMENT != null) result.m_SHORT_NAME_FRAGMENT.TrimExcess();  
					s.nEl--;	
					s.SkipSpace();
				}         
			}
			else s.SkipSpace();
			return result;
		}
	}
}
