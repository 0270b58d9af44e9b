/*
 * Reads and writes an element whose content is a list of SHORT_NAME_FRAGMENT children. ToXml
 * writes the opening tag and hands each non-null item to that item's own ToXml. FromXml wraps a
 * string in a scanner, and intern_FromXml reads repeated children by passing the same scanner to
 * SHORT_NAME_FRAGMENT.intern_FromXml. SourceIdx, ActiveSubtag and SubtagStack are scanner state
 * that the child parser also uses, so each step moves them forward in a fixed order.
 */
using XmlParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_STARTUP_CONFIG_SETSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using d.h;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	// Class for xsd:element 'SHORT-NAME-FRAGMENTS'

	public partial class STARTUP_CONFIG_SETSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Stays null until it is assigned or a first child is read. An element with no children
		/// therefore parses to null, not to an empty list.
		/// </summary>
		protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

		public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get { return m_SHORT_NAME_FRAGMENT; }
			set { m_SHORT_NAME_FRAGMENT = value; }
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			Proxy.SignalToolsUsage();

			this.intern_ToXml(sbXml, sTag);
			// Only this public entry adds CR LF after what intern_ToXml writes, so nested callers
			// of intern_ToXml get no trailing break from it.
			sbXml.Write('\r');
			sbXml.Write('\n');
		}

		internal void intern_ToXml(XmlStreamWriter sbXml, string sTag)
		{
			int estimatedXmlStringLength;
			// Reserves space for '<', the tag, '>' and CR LF. For example, a 20-character tag
			// reserves 25.
			estimatedXmlStringLength = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint)estimatedXmlStringLength);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>');
			sbXml.Write("\r\n");
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT __SHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT)
				{
					// Null entries are skipped, so a list holding nulls writes fewer children than
					// its Count.
					if (__SHORT_NAME_FRAGMENT != null)
					{
						__SHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.EndSubTag(sTag);
		}

		public static STARTUP_CONFIG_SETSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			Proxy.SignalToolsUsage();
			// The scanner is disposed after parsing, even when parsing throws. The scanEndTag
			// result is not used here.
			using (XmlParser parser = new XmlParser(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool scanEndTag;
				return intern_FromXml(parser, out scanEndTag);
			}
		}

		internal unsafe static STARTUP_CONFIG_SETSHORT_NAME_FRAGMENTS intern_FromXml(XmlParser parser,
		  out bool scanEndTag)
		{
			STARTUP_CONFIG_SETSHORT_NAME_FRAGMENTS obj;
			// Stays true when the start tag ends right at '>'. Otherwise it takes the result of
			// ScanForTagClosing, and false skips the child loop.
			scanEndTag = true;
			obj = new STARTUP_CONFIG_SETSHORT_NAME_FRAGMENTS();
			if ((parser.SourcePointer[parser.SourceIdx] == '>'))
			{
				parser.SourceIdx++;
			}
			else
			{
				scanEndTag = parser.ScanForTagClosing();
			}
			if (scanEndTag)
			{
				// Pushes the expected child name for the length of the loop. The ActiveSubtag--
				// after the loop pops it, so the two must stay paired.
				parser.ActiveSubtag++;
				parser.SubtagStack[parser.ActiveSubtag] = "SHORT-NAME-FRAGMENT";
				for (;;)
				{
					parser.SkipWhiteSpace();
					// Asks for one position more than the 20 that a match advances.
					parser.EnsureBytesAvailable(21);
					// Compares fixed constants at the current position and then calls
					// InternCompareTags(20). Any mismatch, such as text or another tag, ends the
					// loop, and the scanner stays at the point where the mismatch was found.
					if ((parser.SourcePointer[parser.SourceIdx] != '<')
					  || (parser.SourcePointer[parser.SourceIdx + 1] != 'S')
					  || (*(Int64*)(parser.SourcePointer + parser.SourceIdx + 1) != 23081287397408851L)
					  || (*(Int64*)(parser.SourcePointer + parser.SourceIdx + 5) != 18296208496590932L)
					  || (*(Int64*)(parser.SourcePointer + parser.SourceIdx + 9) != 19703441647796301L)
					  || (*(Int64*)(parser.SourcePointer + parser.SourceIdx + 13) != 21673878153658450L)
					  || (((*(UInt32*)(parser.SourcePointer + parser.SourceIdx + 17) - 5111877)
						 | (*(Char*)(parser.SourcePointer + parser.SourceIdx + 19) - 84)) != 0)
					  || (parser.InternCompareTags(20) == false))
					{
						break;
					}
					parser.SourceIdx += 20;
					if (obj.m_SHORT_NAME_FRAGMENT == null)
					{
						obj.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
					}
					bool scanEndTagElement;
					// The child parser moves the shared SourceIdx and reports whether its end tag
					// still has to be consumed here.
					obj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.intern_FromXml(parser,
					  out scanEndTagElement));
					if (scanEndTagElement)
					{
						parser.EnsureBytesAvailable(22);
						// Subtracts each expected constant and ORs the differences together, so
						// one test against zero checks all 21 positions. A nonzero result throws
						// with the child's tag name.
						if ((((*(UInt32*)(parser.SourcePointer + parser.SourceIdx)) - 3080252)
							| (*(Int64*)(parser.SourcePointer + parser.SourceIdx + 2) - 23081287397408851)
							| (*(Int64*)(parser.SourcePointer + parser.SourceIdx + 6) - 18296208496590932)
							| (*(Int64*)(parser.SourcePointer + parser.SourceIdx + 10) - 19703441647796301)
							| (*(Int64*)(parser.SourcePointer + parser.SourceIdx + 14) - 21673878153658450)
							| ((*(UInt32*)(parser.SourcePointer + parser.SourceIdx + 18)) - 5111877)
							| (*(Char*)(parser.SourcePointer + parser.SourceIdx + 20) - 84))
						  != 0)
						{
							parser.ThrowTagTypeExceptionASCII("SHORT-NAME-FRAGMENT");
						}
						// After the 21 checked positions, the tag ends either at '>' or through
						// ScanForTagClosing, whose result is ignored here.
						parser.SourceIdx += 21;
						if (parser.SourcePointer[parser.SourceIdx] == '>')
						{
							parser.SourceIdx++;
						}
						else
						{
							parser.ScanForTagClosing();
						}
					}
				}
				if (obj.m_SHORT_NAME_FRAGMENT != null)
				{
					// Releases unused capacity once no more children can be added by the parse.
					obj.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				parser.ActiveSubtag--;
				parser.SkipWhiteSpace();
			}
			else
			{
				// With no body, obj comes back with its list still null.
				parser.SkipWhiteSpace();
			}
			return obj;
		}
	}
}
