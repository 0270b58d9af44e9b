/*
 * Converts a container element holding a list of INCLUDED-DATA-TYPE-SET children to and from XML
 * text. Writing emits the opening tag, each non-null child through the child's own ToXml, and the
 * closing tag. Reading hands a scanner to FromXmlCustom, which compares raw UTF-16 characters at
 * the scanner's index to find each child. FromXmlCustom leaves this element's own closing tag
 * unread and reports through bScanEndTag whether the caller must consume it, the same contract it
 * relies on for each child.
 */
using XmlCursor = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SWC_INTERNAL_BEHAVIORINCLUDED_DATA_TYPE_SETS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class SWC_INTERNAL_BEHAVIORINCLUDED_DATA_TYPE_SETS
	{
		protected List<INCLUDED_DATA_TYPE_SET> m_INCLUDED_DATA_TYPE_SET;
		public List<INCLUDED_DATA_TYPE_SET> INCLUDED_DATA_TYPE_SET
		{
			get { return m_INCLUDED_DATA_TYPE_SET; }
			set { m_INCLUDED_DATA_TYPE_SET = value; }
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			RuntimeCheck.Verify();
			ToXmlCustom(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}
		
		internal void ToXmlCustom(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room for '<', the tag, '>' and the CR LF pair before the appends below.
			int wLength = 5 + sTag.Length;
			sbXml.Ensure((uint) wLength);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			// A null list and an empty list both produce an element with no children, and null
			// entries are skipped.
			if (m_INCLUDED_DATA_TYPE_SET != null)
			{
				foreach (INCLUDED_DATA_TYPE_SET item in m_INCLUDED_DATA_TYPE_SET)
				{
					if (item != null)
					{
						item.ToXml(sbXml, "INCLUDED-DATA-TYPE-SET", "INCLUDED-DATA-TYPE-SET");
					}
				}
			}
			sbXml.AppendEndTag(sTag);
		}

		public static SWC_INTERNAL_BEHAVIORINCLUDED_DATA_TYPE_SETS FromXml(string sXml)
		{
			RuntimeCheck.Verify();
			using ( XmlCursor s = new XmlCursor(sXml, "INCLUDED-DATA-TYPE-SETS", false))
			{
				// The end-tag flag is discarded, so this element's closing tag is left unread.
				return FromXmlCustom(s, out var bScanEndTag);
			}
		}



		internal unsafe static SWC_INTERNAL_BEHAVIORINCLUDED_DATA_TYPE_SETS FromXmlCustom(XmlCursor s, out bool bScanEndTag)
		{
			SWC_INTERNAL_BEHAVIORINCLUDED_DATA_TYPE_SETS v = new SWC_INTERNAL_BEHAVIORINCLUDED_DATA_TYPE_SETS();
			bScanEndTag = true;
			ushort* f = (ushort*) (void*) s.m_wAdjustedTextP + s.m_dwIndex;
			// Code 62 is '>': the start tag ends with no attributes; otherwise the attributes are
			// skipped, and a false result means no children are read.
			if ((*f) == 62)
			{
				s.m_dwIndex++;
			}
			else
			{
				bScanEndTag = s.SkipAttributesUntilTagEnd();
			}
			if (bScanEndTag)
			{
				s.m_dwNestedLevel++;
				s.m_sNestedTag[s.m_dwNestedLevel] = "INCLUDED-DATA-TYPE-SET";
				while (true)
				{
					s.AssertNotEndOfProcessingData();
					s.Ensure(24);
					f = (ushort*) (void*) s.m_wAdjustedTextP + s.m_dwIndex;
					// A child start tag is '<' plus the 22-character name, 23 characters in all.
					// The ORed differences of the packed comparisons are zero only on a full
					// match. Any mismatch ends the loop without moving the index.
					if (((*f) != 60) || (f[1] != 'I') ||
					    ((*(long*) (f + 1) - 21392385997930569L) | (*(long*) (f + 5) - 19140594773524565L) | (*(long*) (f + 9) - 23644177221025837L) | (*(long*) (f + 13) - 25051633707450433L) | (*(long*) (f + 17) - 23362616345034832L) | (long) (*(uint*) (f + 21) - 5505093u)) != 0L || !s.CheckToken(23))
						break;
					s.m_dwIndex += 23;
					if (v.m_INCLUDED_DATA_TYPE_SET == null)
						v.m_INCLUDED_DATA_TYPE_SET = new List<INCLUDED_DATA_TYPE_SET>();
					v.m_INCLUDED_DATA_TYPE_SET.Add(ValreRex.ASLL.INCLUDED_DATA_TYPE_SET.FromXmlCustom(s, out var dummy));
					// True means the child left its closing tag for this loop to read; a mismatch
					// is reported under the child's name.
					if (dummy)
					{
						s.Ensure(25);
						f = (ushort*) (void*) s.m_wAdjustedTextP + s.m_dwIndex;
						if (((long) (*(uint*) f - 3080252u) | (*(long*) (f + 2) - 21392385997930569L) | (*(long*) (f + 6) - 19140594773524565L) | (*(long*) (f + 10) - 23644177221025837L) | (*(long*) (f + 14) - 25051633707450433L) | (*(long*) (f + 18) - 23362616345034832L) | (long) (*(uint*) (f + 22) - 5505093u)) != 0L)
						{
							s.EndTokenError("INCLUDED-DATA-TYPE-SET");
						}
						s.m_dwIndex += 24;
						f = (ushort*) (void*) s.m_wAdjustedTextP + s.m_dwIndex;
						if ((*f) == 62)
						{
							s.m_dwIndex++;
						}
						else
						{
							s.SkipEndToken();
						}
					}
				}
				// The list stays null when no child matched.
				if (v.m_INCLUDED_DATA_TYPE_SET != null)
					v.m_INCLUDED_DATA_TYPE_SET.TrimExcess();
				s.m_dwNestedLevel--;
				s.AssertNotEndOfProcessingData();
			}
			else // bScanEndTag && ... Scanned with error
			{
				s.AssertNotEndOfProcessingData();
			}
			return v;
		}
	} // class
} // namespace
