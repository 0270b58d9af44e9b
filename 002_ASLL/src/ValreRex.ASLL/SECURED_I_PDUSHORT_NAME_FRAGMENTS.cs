/*
 * Holds a list of SHORT-NAME-FRAGMENT child elements and converts it to and from XML. kwb writes
 * the start tag, then each non-null fragment through its own ToXml, then the closing tag. kwc
 * reads fragments one after another until the next element is something else. It passes each one
 * to SHORT_NAME_FRAGMENT.aef and then consumes that fragment's closing tag. The list stays null
 * when no fragment was read.
 */
using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SECURED_I_PDUSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Diagnostics.Contracts;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public partial class SECURED_I_PDUSHORT_NAME_FRAGMENTS
	{
		protected	List< SHORT_NAME_FRAGMENT > m_SHORT_NAME_FRAGMENT;
		public List< SHORT_NAME_FRAGMENT > SHORT_NAME_FRAGMENT
		{
			get {
				return m_SHORT_NAME_FRAGMENT;
			}
			set {
				m_SHORT_NAME_FRAGMENT = value;
			}
		}
		public void ToXml( XmlStreamWriter sbXml, string sTag)
		{
			Contract.Requires(sTag != null);
			kwb(sbXml, sTag);
			sbXml.WriteRawLineBreak();
		}
		
		internal void kwb( XmlStreamWriter sbXml, string sTag)
		{
			// Reserves space only for the start tag; each fragment's ToXml sizes its own output.
			int nSize = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint)nSize);
			sbXml.WriteRawC('<');
			sbXml.WriteRaw(sTag);
			sbXml.WriteRaw('>', '\r', '\n');
			{
				// A null list still writes an empty start and closing tag pair.
				if (m_SHORT_NAME_FRAGMENT != null)
				{
					foreach (SHORT_NAME_FRAGMENT node in m_SHORT_NAME_FRAGMENT)
					{
						if (node != null)
						{
							node.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
						}
					}
				}
			}
			sbXml.WriteClosingTagOpt(sTag);
		}
		
		public static SECURED_I_PDUSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			Contract.Requires(sXml != null);
			using (XmlStreamScanner xmlScan = new XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				return kwc(xmlScan, out bScanEndTag);
			}
		}
		
		internal static SECURED_I_PDUSHORT_NAME_FRAGMENTS kwc( XmlStreamScanner s, out bool bScanEndTag)
		{
			SECURED_I_PDUSHORT_NAME_FRAGMENTS obj = new SECURED_I_PDUSHORT_NAME_FRAGMENTS();
			unsafe {
				bScanEndTag = true;
				// A '>' means children may follow. Otherwise ScanClosingTag decides whether the
				// element has content, and its result goes back to the caller.
				if (s.pszIn[s.index] == 62)
				{
					s.index++;
				}
				else
				{
					bScanEndTag = s.ScanClosingTag();
				}
				if (bScanEndTag)
				{
					// Pushes the child tag name for the duration of the loop; the matching
					// decrement after the loop restores the depth for the caller.
					s.tagDepth++;
					s.aszTagNames[s.tagDepth] = "SHORT-NAME-FRAGMENT";
					while (true)
					{
						s.SkipWhitespace();
						// Covers the 20 characters compared below and the check of the character
						// after the name.
						s.EnsureLength(20+1);
						// The loop stops at the first element that is not a complete
						// SHORT-NAME-FRAGMENT tag. IsTagNameEnd(20) keeps a longer name with the
						// same prefix from matching.
						if ((*((ushort*)(s.pszIn + s.index)) != '<') || (*((ushort*)(s.pszIn + s.index + 1 + 0)) != 'S') || ((*((long*)(s.pszIn + s.index + 1 + 0)) != 23081287397408851L) || (*((long*)(s.pszIn + s.index + 1 + 4)) != 18296208496590932L) || (*((long*)(s.pszIn + s.index + 1 + 8)) != 19703441647796301L) || (*((long*)(s.pszIn + s.index + 1 + 12)) != 21673878153658450L) || (*((uint*)(s.pszIn + s.index + 1 + 16)) != 5111877u) || (*((ushort*)(s.pszIn + s.index + 1 + 18)) != 84u)) || !s.IsTagNameEnd(20))
						{
							break;
						}
						// Skips '<' and the 19-character child name, leaving the cursor at the
						// child's attributes.
						s.index += (uint)(0 + 20);
						{
							// The list is created lazily, so an element with no fragments keeps a
							// null list.
							if (obj.m_SHORT_NAME_FRAGMENT == null)
							{
								obj.m_SHORT_NAME_FRAGMENT = new List< SHORT_NAME_FRAGMENT >();
							}
							bool bListScanEndTag;
							obj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out bListScanEndTag));
							// Only a child with content has a closing tag to consume. Its 21
							// characters, two plus the 19-character name, are checked, and a
							// mismatch goes to ReportClosingTagMismatch.
							if (bListScanEndTag)
							{
								s.EnsureLength(21+1);
								if (((((*((uint*)(s.pszIn + s.index)) - 3080252u) | (*((long*)(s.pszIn + s.index + 2)) - 23081287397408851L) | (*((long*)(s.pszIn + s.index + 2 + 4)) - 18296208496590932L) | (*((long*)(s.pszIn + s.index + 2 + 8)) - 19703441647796301L) | (*((long*)(s.pszIn + s.index + 2 + 12)) - 21673878153658450L) | (*((uint*)(s.pszIn + s.index + 2 + 16)) - 5111877u) | (*((ushort*)(s.pszIn + s.index + 2 + 18)) - 84u)) != 0))) {
									s.ReportClosingTagMismatch("SHORT-NAME-FRAGMENT");
								}
								s.index += (uint)(0 + 21);
								if (s.pszIn[s.index] == 62)
								{
									s.index++;
								}
								else
								{
									s.ScanClosingTagSingleChar();
								}
							}
						}
					}
					// Shrinks the list's capacity to its count once no more items will be added.
					if (obj.m_SHORT_NAME_FRAGMENT != null)
					{
						obj.m_SHORT_NAME_FRAGMENT.TrimExcess();
					}
					s.tagDepth--;
					s.SkipWhitespace();
				}
				else
				{
					s.SkipWhitespace();
				}
				return obj;
			}
		}
	} // class SECURED_I_PDUSHORT_NAME_FRAGMENTS
} // namespace ValreRex.ASLL
