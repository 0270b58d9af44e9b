/*
 * Converts a wrapper element holding a list of SHORT-NAME-FRAGMENT children between object and XML
 * form, with each child handled by SHORT_NAME_FRAGMENT's own ToXml and Scan. Output is the start
 * tag and a line break, each non-null fragment in list order, and then the end tag. Parsing
 * ignores the wrapper's attributes and reads fragments while the next tag is exactly
 * SHORT-NAME-FRAGMENT, matching each one's end tag after its Scan returns. Whatever follows,
 * including the wrapper's own end tag, is left for the caller.
 */
using ValreRex.Xml.Dialects.File_DATA_SEND_COMPLETED_EVENTSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using System.Xml;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL 
{
	public partial class DATA_SEND_COMPLETED_EVENTSHORT_NAME_FRAGMENTS
	{
	    /// <summary>
	    /// Created on the first fragment found and trimmed after the loop, so it is null rather
	    /// than empty when the wrapper has no children.
	    /// </summary>
	    protected System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

		public System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get { return m_SHORT_NAME_FRAGMENT; }
			set { m_SHORT_NAME_FRAGMENT = value; }
		}

		/// <summary>
        /// Create an XML string that represents this.
        /// </summary>
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) 
		{						
			RuntimeGuard.Check();
			WriteXmlElement(sbXml, sTag);
			sbXml.Append('\r','\n');
		}

		internal void WriteXmlElement(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) 
		{						
			// Only the start tag is reserved: five fixed characters plus the tag, e.g. 25 for
			// SHORT-NAME-FRAGMENTS (20 characters).
			int capacity = 3 + 2
				+ sTag.Length;
			sbXml.EnsureCapacity((uint)capacity);

			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>','\r','\n');

			if (m_SHORT_NAME_FRAGMENT != null) 
			{
				foreach(ValreRex.ASLL.SHORT_NAME_FRAGMENT val in m_SHORT_NAME_FRAGMENT)
				{
					if (val != null) 
					{
						// The tag and the expected type name are the same string here.
						val.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}

			sbXml.AppendEndTag(sTag);
		}

		/// <summary>
        /// Create a DATA_SEND_COMPLETED_EVENTSHORT_NAME_FRAGMENTS object from an XML string.
        /// </summary>
		public static ValreRex.ASLL.DATA_SEND_COMPLETED_EVENTSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			RuntimeGuard.Check();
			using(global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				return Scan(scanner, out bScanEndTag);
			}
		}

		/// <summary>
        /// Scan everything between "<" and ">" of a DATA_SEND_COMPLETED_EVENTSHORT_NAME_FRAGMENTS element.
        /// </summary>
		internal unsafe static ValreRex.ASLL.DATA_SEND_COMPLETED_EVENTSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner scan, out bool bScanEndTag) 
		{
			ValreRex.ASLL.DATA_SEND_COMPLETED_EVENTSHORT_NAME_FRAGMENTS thiz = new DATA_SEND_COMPLETED_EVENTSHORT_NAME_FRAGMENTS();
			
			bScanEndTag = true;
			
			// If the start tag is not closed by '>', SkipAttributesAndClose skips any attributes
			// and decides, through its result, whether fragments are scanned.
			if (scan.Buffer[scan.Position] == '>')
			{
				scan.Position++;
			}
			else
			{
				bScanEndTag = scan.SkipAttributesAndClose();
			}

			if (bScanEndTag)
			{
				// Depth is raised with the child name on the element stack while fragments are
				// read, then lowered after the loop.
				scan.Depth++;
				scan.ElementStack[scan.Depth] = "SHORT-NAME-FRAGMENT";
				// scan for contained elements
				for (;;)
				{
					scan.SkipWhitespace();
					// Twenty-one characters hold '<', the 19-character name and the one character
					// IsTagNameEnd(20) inspects, so a tag like SHORT-NAME-FRAGMENTS stops the loop
					// instead of matching.
					scan.EnsureAvailable(21); 
					
					// first check for the opening tag
					if (scan.Buffer[scan.Position] != '<' || !MatchesAt(scan.Buffer, scan.Position + 1, "SHORT-NAME-FRAGMENT") || !scan.IsTagNameEnd(20))
					{
						break;
					}
					
					// Moves past '<' and the name so SHORT_NAME_FRAGMENT.Scan begins at the
					// fragment's attributes.
					scan.Position += 20;
					if (thiz.m_SHORT_NAME_FRAGMENT == null) 
					{
						thiz.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT>();					
					}
					
					bool bItemEndTag;
					thiz.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.Scan(scan, out bItemEndTag));
					// When the fragment reports an end tag, "</SHORT-NAME-FRAGMENT" (21
					// characters) must follow, plus one character to test for '>'; that is why 22
					// characters are ensured. Any other character there is passed over by
					// SkipToTagEnd.
					if (bItemEndTag)
					{
						scan.EnsureAvailable(22);
						if (!MatchesAt(scan.Buffer, scan.Position, "</SHORT-NAME-FRAGMENT"))
						{
							scan.ThrowEndTagExpected("SHORT-NAME-FRAGMENT");
						}
						scan.Position += 21;
						
						if (scan.Buffer[scan.Position] == '>')
						{
							scan.Position++;
						}
						else
						{
							scan.SkipToTagEnd();
						}
					}
				}
				if (thiz.m_SHORT_NAME_FRAGMENT != null) 
				{
					// Releases the list's unused capacity once all fragments are added.
					thiz.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				scan.Depth--;
				scan.SkipWhitespace();
			}
			else
			{
				scan.SkipWhitespace();
			}
			return thiz;
		}

		/// <summary>
		/// Same comparison as elsewhere: it stops at the first differing character, and the
		/// preceding EnsureAvailable calls keep every read within the available data.
		/// </summary>
		private static unsafe bool MatchesAt(char* buffer, uint pos, string text)
		{
			for (int i = 0; i < text.Length; i++)
			{
				if (buffer[pos + i] != text[i])
				{
					return false;
				}
			}
			return true;
		}
	}
}
