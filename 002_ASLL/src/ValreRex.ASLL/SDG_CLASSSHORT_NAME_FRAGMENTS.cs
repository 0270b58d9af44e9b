/*
 * Writes and reads an XML element that holds a sequence of SHORT-NAME-FRAGMENT children. ToXml
 * writes the open tag, each non-null child, the close tag and a line break. FromXml wraps the
 * string in a scanner, and kss reads children while the next text is a "<SHORT-NAME-FRAGMENT" tag.
 * After each child whose parser reports content, kss consumes that child's end tag. The list stays
 * null when no child is read.
 */
using ValreRex.Xml.Dialects.File_SDG_CLASSSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using X = ValreRex.Xml.Helper;
using ValreRex.Xml.Helper;

using om = ValreRex.ASLL.SHORT_NAME_FRAGMENT;
namespace ValreRex.ASLL
{
	public class SDG_CLASSSHORT_NAME_FRAGMENTS
	{
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get => m_SHORT_NAME_FRAGMENT;set=>m_SHORT_NAME_FRAGMENT=value; }
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			RuntimeGuard.Enter();
			ksr(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}
		internal void ksr(XmlStreamWriter sbXml, string sTag)
		{
			sbXml.EnsureCapacity((uint)(5 + sTag.Length));
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if(m_SHORT_NAME_FRAGMENT != null)
			{
				foreach(om V in m_SHORT_NAME_FRAGMENT)
				{
					if(V != null)
						V.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
				}
			}
			sbXml.AppendCloseTag(sTag);
		}
		public static SDG_CLASSSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			RuntimeGuard.Enter();
			using(global::Native.XmlStreamScanner m = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
				return SDG_CLASSSHORT_NAME_FRAGMENTS.kss(m,out _);
		}
		internal static unsafe SDG_CLASSSHORT_NAME_FRAGMENTS kss(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			SDG_CLASSSHORT_NAME_FRAGMENTS m = new SDG_CLASSSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// A '>' here means the start tag has no attributes; otherwise ScanAttributes' result
			// decides whether children and an end tag are scanned.
			if(CharAt(s, 0) == '>') s.wpos++;
			else bScanEndTag = s.ScanAttributes();
			if(bScanEndTag)
			{
				s.tagDepth++;
				s.tagName[s.tagDepth] = "SHORT-NAME-FRAGMENT";
				while(true)
				{
					s.WhiteSpaceSkip();
					// 21 characters cover the 20-character "<SHORT-NAME-FRAGMENT" plus the next
					// one, which IsTagNameEnd(20u) checks so a longer name such as
					// "<SHORT-NAME-FRAGMENTS" does not match.
					s.EnsureChars(21);
					if(!TextAt(s, "<SHORT-NAME-FRAGMENT") || !s.IsTagNameEnd(20u))
						break;
					s.wpos += 20;
					if(m.m_SHORT_NAME_FRAGMENT == null) m.m_SHORT_NAME_FRAGMENT = new List<om>();
					m.m_SHORT_NAME_FRAGMENT.Add(om.aef(s, out bool _SHORT_NAME_FRAGMENT));
					if(_SHORT_NAME_FRAGMENT)
					{
						// 22 characters cover the 21-character "</SHORT-NAME-FRAGMENT" plus the
						// character that CharAt(s, 0) tests after the advance.
						s.EnsureChars(22);
						if(!TextAt(s, "</SHORT-NAME-FRAGMENT"))
							s.ErrorEndTagExpected("SHORT-NAME-FRAGMENT");
						s.wpos += 21;
						if(CharAt(s, 0) == '>') s.wpos++;
						else s.SkipToTagEnd();
					}
				}
				// Drops spare capacity once no further child follows.
				if(m.m_SHORT_NAME_FRAGMENT != null) m.m_SHORT_NAME_FRAGMENT.TrimExcess();
				s.tagDepth--;
				s.WhiteSpaceSkip();
			}
			else
			{
				s.WhiteSpaceSkip();
			}
			return m;
		}
		private static unsafe char CharAt(global::Native.XmlStreamScanner s, uint offset)
		{
			// This reads the buffer directly, so callers first make enough characters available
			// through EnsureChars.
			return *((char*)s.c16_buf + s.wpos + offset);
		}
		private static bool TextAt(global::Native.XmlStreamScanner s, string text)
		{
			for(int i = 0; i < text.Length; i++)
			{
				if(CharAt(s, (uint)i) != text[i])
					return false;
			}
			return true;
		}
	}
}
