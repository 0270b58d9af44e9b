/*
 * Writes and reads an XML element that holds a list of SHORT-NAME-FRAGMENT children, all of a
 * single kind. WriteXml writes the opening tag, each non-null fragment through its own ToXml, then
 * passes the tag to UnMapArdObject; ToXml adds a trailing CR LF. The scanner-based FromXml starts
 * just after the element name and reads fragments until the next element is not a
 * SHORT-NAME-FRAGMENT. MatchesAt and ScanEndTag read UTF-16 characters straight from the scanner
 * buffer.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TRIGGER_INTERFACESHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using System.Runtime;


using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class TRIGGER_INTERFACESHORT_NAME_FRAGMENTS
	{
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT = null;

		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			set { m_SHORT_NAME_FRAGMENT = value; }
			get { return m_SHORT_NAME_FRAGMENT; }
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			Guard.Check();
			WriteXml(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag)
		{
			// Room for '<', the tag, '>' and CR LF plus one spare, e.g. 25 for
			// "SHORT-NAME-FRAGMENTS".
			int header = (5 + sTag.Length);

			sbXml.FlushBuffer((uint)header);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');

			if(null != m_SHORT_NAME_FRAGMENT)
			{
				foreach(SHORT_NAME_FRAGMENT obj in m_SHORT_NAME_FRAGMENT)
				{
					if(null != obj)
					{
						obj.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}

			sbXml.UnMapArdObject(sTag);
		}

		public static TRIGGER_INTERFACESHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			Guard.Check();
			using (XmlScanner scanner = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				TRIGGER_INTERFACESHORT_NAME_FRAGMENTS rm = FromXml(scanner, out bool xml_scan_trailing_end_tag);
				return rm;
			}
		}

		internal static unsafe TRIGGER_INTERFACESHORT_NAME_FRAGMENTS FromXml(XmlScanner s, out bool bScanEndTag)
		{
			TRIGGER_INTERFACESHORT_NAME_FRAGMENTS Result = new TRIGGER_INTERFACESHORT_NAME_FRAGMENTS();
			bScanEndTag = true;

			// A '>' closes the start tag at once; otherwise ScanAttributes decides, and false
			// skips the content and the caller's end-tag scan.
			if (*((ushort*)s.Buffer + s.Offset) == '>')
			{
				++s.Offset;
			}
			else
			{
				// XmlScanError
				bScanEndTag = s.ScanAttributes();
			}

			if(bScanEndTag == true)
			{
				// Every child has the same name, so it is pushed once for the whole loop and
				// popped after the loop ends.
				s.TagDepth += 1; s.TagStack[s.TagDepth] = "SHORT-NAME-FRAGMENT";
				while (true)
				{
					s.SkipWhitespace();
					// 21 covers the 20 characters of "<SHORT-NAME-FRAGMENT" plus the one
					// IsTagNameEnd(20) checks, which rejects longer names with this prefix.
					s.FlushBuffer(21);
					if (!MatchesAt(s, "<SHORT-NAME-FRAGMENT") || !s.IsTagNameEnd(20u))
					{
						break;
					}
					s.Offset += 20;
					// The list stays null when no fragment is present.
					if (Result.m_SHORT_NAME_FRAGMENT == null)
					{
						Result.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					}
					Result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bool bScanTrailingEndTag));
					if(bScanTrailingEndTag)
					{
						ScanEndTag(s, "SHORT-NAME-FRAGMENT");
					}
				}
				if (Result.m_SHORT_NAME_FRAGMENT != null)
				{
					Result.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				s.TagDepth -= 1;
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}

			return Result;
		}

		/// <summary>
		/// Compares text.Length characters at the offset, so callers flush at least that many
		/// first.
		/// </summary>
		private static unsafe bool MatchesAt(XmlScanner s, string text)
		{
			ushort* p = (ushort*)s.Buffer + s.Offset;
			for (int i = 0; i < text.Length; i++)
			{
				if (p[i] != text[i])
				{
					return false;
				}
			}
			return true;
		}

		private static unsafe void ScanEndTag(XmlScanner s, string sTag)
		{
			string endTag = "</" + sTag;
			// For "SHORT-NAME-FRAGMENT" this is the 21 characters of "</SHORT-NAME-FRAGMENT" plus
			// one for '>'.
			s.FlushBuffer((uint)(endTag.Length + 1));
			if (!MatchesAt(s, endTag))
			{
				s.HandleEndTagMismatch(sTag);
			}
			// The offset moves past the literal even after a mismatch has been reported.
			s.Offset += (uint)endTag.Length;
			if (*((ushort*)s.Buffer + s.Offset) == '>')
			{
				++s.Offset;
			}
			else
			{
				// XmlScanError
				s.HandleEndTagError();
			}
		}
	}

}
