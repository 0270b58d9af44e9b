/*
 * Writes and reads an XML container element whose only content is a list of SHORT_NAME_FRAGMENT
 * children. ToXml writes the opening tag, each non-null child and the closing tag. FromXml wraps
 * the string in a scanner, and FromXmlNoTC reads one child per matching start tag until something
 * else appears. The scanner's Pos, CurElem and ClosingTags are shared with
 * SHORT_NAME_FRAGMENT.FromXmlNoTC, which moves Pos past each child's content.
 */
using XmlSelfClosingAllowingStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DO_IP_ACTIVATION_LINE_NEEDSSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public partial class DO_IP_ACTIVATION_LINE_NEEDSSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Stays null until a child is read; null and an empty list both serialize as an element
		/// with no children.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get { return m_SHORT_NAME_FRAGMENT; }
			set { m_SHORT_NAME_FRAGMENT = value; }
		}
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			TotalCallCounter.CountCall();
			ToXmlNoTC(sbXml, sTag);
			// Only ToXml adds the trailing line break; ToXmlNoTC ends right after the closing tag.
			sbXml.Add('\r', '\n');
		} // ToXml()
		internal void ToXmlNoTC(XmlStreamWriter sbXml, string sTag)
		{
			// make room for opening⁄closing tag:
			int BestGuess = (2 + 3) + sTag.Length;
			// A tag of length 13 reserves 18 chars, which covers the 17-char opening tag and its
			// line break.
			sbXml.MakeRoom((uint)BestGuess);
			sbXml.Add('<');
			sbXml.Add(sTag);
			sbXml.Add('>', '\r', '\n');
			if(m_SHORT_NAME_FRAGMENT != null)
			{
				foreach(SHORT_NAME_FRAGMENT obj in m_SHORT_NAME_FRAGMENT)
				{
					// Null entries are skipped, so they are not present after a round trip.
					if(obj != null)
						obj.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
				}
			}
			sbXml.Add("</", sTag, ">");
		} // ToXmlNoTC()
		public static DO_IP_ACTIVATION_LINE_NEEDSSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			TotalCallCounter.CountCall();
			using(XmlSelfClosingAllowingStreamReader xpbA = new XmlSelfClosingAllowingStreamReader(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				return FromXmlNoTC(xpbA, out bScanEndTag);
			}
		} // FromXml()
		internal unsafe static DO_IP_ACTIVATION_LINE_NEEDSSHORT_NAME_FRAGMENTS FromXmlNoTC(XmlSelfClosingAllowingStreamReader s, out bool bScanEndTag)
		{
			DO_IP_ACTIVATION_LINE_NEEDSSHORT_NAME_FRAGMENTS obj = new DO_IP_ACTIVATION_LINE_NEEDSSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// When TryScanPos_GT returns false, no content or end tag is read and an empty object
			// is returned.
			if(*(s.pChars + s.Pos) == '>')
				s.Pos += 1;
			else
				bScanEndTag = s.TryScanPos_GT();
			if(bScanEndTag)
			{
				s.CurElem += 1;
				// CurElem is raised here and lowered after the loop, so the two steps must stay
				// paired.
				s.ClosingTags[s.CurElem] = "SHORT-NAME-FRAGMENT";
				while(true)
				{
					s.TryScanWS();
					// The checks below read 21 characters from Pos, including the one passed to
					// IsEndOfName.
					s.Guarantee(21);
					if( ! (
							*(s.pChars + s.Pos) == '<'
							&& *(s.pChars + s.Pos + 1) == 'S'
							&& *((ulong*)(s.pChars + s.Pos + 1)) == 23081287397408851UL
							&& *((ulong*)(s.pChars + s.Pos + 5)) == 18296208496590932UL
							&& *((ulong*)(s.pChars + s.Pos + 9)) == 19703441647796301UL
							&& *((ulong*)(s.pChars + s.Pos + 13)) == 21673878153658450UL
							&& *((uint*)(s.pChars + s.Pos + 17)) == 5111877
							&& *(s.pChars + s.Pos + 19) == 'T'
							&& s.IsEndOfName(20)
						)) break;
					// Skips the 20 checked characters; the child parser handles whatever follows
					// the name.
					s.Pos += 20;
					if(obj.m_SHORT_NAME_FRAGMENT == null)
						obj.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					bool bScanEndTag_New;
					obj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlNoTC(s, out bScanEndTag_New));
					// A child with content must be followed directly by its 21-character end tag,
					// or ThrowEndTagMismatch is called.
					if(bScanEndTag_New)
					{
						s.Guarantee(22);
						if( ! (
								*((uint*)(s.pChars + s.Pos)) == 3080252
								&& *((ulong*)(s.pChars + s.Pos + 2)) == 23081287397408851UL
								&& *((ulong*)(s.pChars + s.Pos + 6)) == 18296208496590932UL
								&& *((ulong*)(s.pChars + s.Pos + 10)) == 19703441647796301UL
								&& *((ulong*)(s.pChars + s.Pos + 14)) == 21673878153658450UL
								&& *((uint*)(s.pChars + s.Pos + 18)) == 5111877
								&& *(s.pChars + s.Pos + 20) == 'T'
							)) s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENT");
						s.Pos += 21;
						// Anything between the name and '>' is skipped without being checked.
						if(*(s.pChars + s.Pos) == '>')
							s.Pos += 1;
						else
							s.SkipToAfterTag_NoCheck();
					}
				}
				// Drops spare capacity left after the last Add.
				if(obj.m_SHORT_NAME_FRAGMENT != null)
					obj.m_SHORT_NAME_FRAGMENT.TrimExcess();
				s.CurElem -= 1;
				s.TryScanWS();
			}
			else
				s.TryScanWS();
			return obj;
		} // FromXmlNoTC()
	}
}
