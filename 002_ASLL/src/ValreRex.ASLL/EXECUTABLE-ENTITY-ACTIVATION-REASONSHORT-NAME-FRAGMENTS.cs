/*
 * Reads and writes a wrapper element that holds a sequence of SHORT-NAME-FRAGMENT children. ToXml
 * writes each non-null list item between the wrapper's start and end tags. FromXmlImpl reads
 * consecutive matching children into a list that is created on the first match and trimmed at the
 * end. The caller checks the wrapper's own end tag.
 */
using ValreRex.Xml.Dialects.File_EXECUTABLE_ENTITY_ACTIVATION_REASONSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml;

namespace ValreRex.ASLL
{
	public class EXECUTABLE_ENTITY_ACTIVATION_REASONSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Stays null when no child element was read, so an empty wrapper gives null rather than an
		/// empty list.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT=value;} } 
		public void ToXml(Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			ToXmlImpl( sbXml, sTag);
			sbXml.WriteUtf16Char('\r', '\n');
		}

		internal void ToXmlImpl(Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room only for the start tag, and each child reserves its own space.
			int n = 5 + sTag.Length;
			sbXml.CheckBufferSpace((uint)n);
			sbXml.WriteUtf16Char('<');
			sbXml.WriteUtf16String(sTag);
			sbXml.WriteUtf16Char('>', '\r', '\n');
			if(m_SHORT_NAME_FRAGMENT != null)
			{
				foreach(var ns in m_SHORT_NAME_FRAGMENT)
				{
					// Null entries are skipped without writing anything.
					if(ns != null)
					{
						ns.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.WriteEndTag(sTag);
		}

		public static EXECUTABLE_ENTITY_ACTIVATION_REASONSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				return FromXmlImpl( s, out bScanEndTag);
			}
		}

		internal static unsafe EXECUTABLE_ENTITY_ACTIVATION_REASONSHORT_NAME_FRAGMENTS FromXmlImpl(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			EXECUTABLE_ENTITY_ACTIVATION_REASONSHORT_NAME_FRAGMENTS EXECUTABLE_ENTITY_ACTIVATION_REASONSHORT_NAME_FRAGMENTS = new EXECUTABLE_ENTITY_ACTIVATION_REASONSHORT_NAME_FRAGMENTS();
			// No attributes are read here. A ">" directly after the name means children follow,
			// and otherwise ScanTag's result decides.
			bScanEndTag = true;
			if(s.m_pString[s.m_nChar]=='>')
			{
				s.m_nChar++;
			}
			else
			{
				bScanEndTag = s.ScanTag();
			}
			if(bScanEndTag)
			{
				s.m_nTags++;
				s.m_sTag[s.m_nTags]="SHORT-NAME-FRAGMENT";
				// Reads children until the next element is not a SHORT-NAME-FRAGMENT; that element
				// is left unconsumed for the caller.
				while(true)
				{
					s.ScanNextBlank();
					s.CheckBufferSize(21);
					if((s.m_pString[s.m_nChar]=='<') &&
						(s.m_pString[s.m_nChar + 1]=='S') &&
						(((*(long*)(s.m_pString + s.m_nChar + 1) - 23081287397408851L) | (*(long*)(s.m_pString + s.m_nChar + 5) - 18296208496590932L) | (*(long*)(s.m_pString + s.m_nChar + 9) - 19703441647796301L) | (*(long*)(s.m_pString + s.m_nChar + 13) - 21673878153658450L) | (*(uint*)(s.m_pString + s.m_nChar + 17) - 5111877u) | (uint)(s.m_pString[s.m_nChar + 19] - 'T')) == 0) &&
						s.IsTagEnd(20))
					{
						// Skips "<" plus the 19-character name, 20 characters in all.
						s.m_nChar += 20;
						// The list is created lazily, so it exists only if at least one child was
						// found.
						if(EXECUTABLE_ENTITY_ACTIVATION_REASONSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT == null)
						{
							EXECUTABLE_ENTITY_ACTIVATION_REASONSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
						}
						bool bScan;
						EXECUTABLE_ENTITY_ACTIVATION_REASONSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlImpl(s, out bScan));
						if(bScan)
						{
							s.CheckBufferSize(22);
							if(((*(uint*)(s.m_pString + s.m_nChar) - 3080252u) | (*(long*)(s.m_pString + s.m_nChar + 2) - 23081287397408851L) | (*(long*)(s.m_pString + s.m_nChar + 6) - 18296208496590932L) | (*(long*)(s.m_pString + s.m_nChar + 10) - 19703441647796301L) | (*(long*)(s.m_pString + s.m_nChar + 14) - 21673878153658450L) | (*(uint*)(s.m_pString + s.m_nChar + 18) - 5111877u) | (uint)(s.m_pString[s.m_nChar + 20] - 'T')) != 0)
							{
								s.UnknowTag("SHORT-NAME-FRAGMENT");
							}
							// Steps over "</" plus the 19-character name of the child's closing
							// tag.
							s.m_nChar += 21;
							if(s.m_pString[s.m_nChar]=='>')
							{
								s.m_nChar++;
							}
							else
							{
								s.SkipBlank();
							}
						}
						continue;
					}
					break;
				}
				// Shrinks the list's capacity to its count once no more items will be added.
				if(EXECUTABLE_ENTITY_ACTIVATION_REASONSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT != null)
				{
					EXECUTABLE_ENTITY_ACTIVATION_REASONSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				s.m_nTags--;
				s.ScanNextBlank();
			}
			else
			{
				s.ScanNextBlank();
			}
			return EXECUTABLE_ENTITY_ACTIVATION_REASONSHORT_NAME_FRAGMENTS;
		}
	}
}
