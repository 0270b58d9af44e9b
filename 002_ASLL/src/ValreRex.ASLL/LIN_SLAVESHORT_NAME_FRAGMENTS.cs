/*
 * Writes and parses a SHORT-NAME-FRAGMENTS element as a list of SHORT-NAME-FRAGMENT children.
 * WriteXml brackets the non-null children between an opening tag and an end tag. ReadXml consumes
 * the rest of the opening tag and loops over matching child tags. Each child is delegated to
 * SHORT_NAME_FRAGMENT.ReadXml, and its end tag is checked here. The outer end tag is left to the
 * caller, as bScanEndTag reports.
 */
using ValreRex.Xml.Dialects.File_LIN_SLAVESHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using Toolbox = Internal;


namespace ValreRex.ASLL
{
	public partial class LIN_SLAVESHORT_NAME_FRAGMENTS
	{	
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT; // Multiple sub-elements allowed
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get { return m_SHORT_NAME_FRAGMENT; }
			set  { m_SHORT_NAME_FRAGMENT = value; }
		}
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			Toolbox.Runtime.EnsureInitialized();
			WriteXml(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}
		internal void WriteXml(XmlStreamWriter sbXml, string sTag)
		{
			// For sTag "SHORT-NAME-FRAGMENTS" (20 chars) this reserves 25 for the opening tag
			// line.
			int iTagLength = 5 + sTag.Length;
			sbXml.Reserve(unchecked((uint)iTagLength));
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if (m_SHORT_NAME_FRAGMENT != null)
				foreach(var r in m_SHORT_NAME_FRAGMENT)
				{
					if (r != null)
						r.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
				}
			sbXml.AppendEndTag(sTag);
		}
		
		public static LIN_SLAVESHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			Toolbox.Runtime.EnsureInitialized();
			using(global::Native.XmlStreamScanner sr = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
				return ReadXml(sr, out bool bScanEndTag);
		}
		internal static unsafe LIN_SLAVESHORT_NAME_FRAGMENTS ReadXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			LIN_SLAVESHORT_NAME_FRAGMENTS x = new LIN_SLAVESHORT_NAME_FRAGMENTS();
			// When SkipAttributesUntilTagEnd returns false, the element has no children to read,
			// and the caller scans no end tag.
			bScanEndTag = true;
			if (s.Buffer[s.Position] == '>')     
				++s.Position;
			else
				bScanEndTag = s.SkipAttributesUntilTagEnd(); 
			if (bScanEndTag) 
			{
				// The child name is pushed for the duration of the loop and popped at its end.
				++s.Depth; s.TagStack[s.Depth] = "SHORT-NAME-FRAGMENT";
				for(;;)
				{
					s.SkipWhitespace();
					// The 21 chars are the 20 of "<SHORT-NAME-FRAGMENT" plus the char after it,
					// which IsNameEnd(20u) checks; any other tag stops the loop.
					s.Reserve(21);
					if (!Matches(s.Buffer + s.Position, "<SHORT-NAME-FRAGMENT") || !s.IsNameEnd(20u))
						break;
					s.Position += 20u;
					if (x.m_SHORT_NAME_FRAGMENT == null)
						x.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					x.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadXml(s, out bool bSubScanEndTag));
					// A child that reports no end tag to scan is followed directly by the next
					// sibling.
					if (bSubScanEndTag)
					{
						// The 22 chars are "</SHORT-NAME-FRAGMENT" (21) plus one; a mismatch
						// throws instead of skipping ahead.
						s.Reserve(22);
						if (!Matches(s.Buffer + s.Position, "</SHORT-NAME-FRAGMENT"))
							s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENT");
						s.Position += 21u;
						if (s.Buffer[s.Position] == '>')
							++s.Position;
						else 
							s.SkipToTagClose(); 
					}
				}
				// When no child matched, the list stays null and nothing is trimmed.
				if (x.m_SHORT_NAME_FRAGMENT != null)
					x.m_SHORT_NAME_FRAGMENT.TrimExcess();
				--s.Depth; s.SkipWhitespace();
			}
			else 
				s.SkipWhitespace();
			return x;
		}
		private static unsafe bool Matches(char* p, string sText)
		{
			for (int i = 0; i < sText.Length; i++)
				if (p[i] != sText[i])
					return false;
			return true;
		}
		public LIN_SLAVESHORT_NAME_FRAGMENTS() { }
	}
}
