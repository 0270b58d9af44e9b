/*
 * Converts a wrapper element holding a list of DISABLED-MODE-IREF children between object and XML
 * form, handing each child to R_MODE_IN_ATOMIC_SWC_INSTANCE_REF's own ToXml and Scan. Writing puts
 * the start tag on its own line, then each non-null item, then the end tag; a null or empty list
 * gives an empty wrapper. Scanning ignores the wrapper's attributes and consumes consecutive child
 * elements together with their end tags. It stops at the first content that is not such a child,
 * leaving that content and the wrapper's end tag to the caller.
 */
using ValreRex.Xml.Dialects.File_DATA_SEND_COMPLETED_EVENTDISABLED_MODE_IREFS;
using System;
using System.Collections.Generic;
using System.Xml;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL 
{
	public partial class DATA_SEND_COMPLETED_EVENTDISABLED_MODE_IREFS
	{
	    /// <summary>
	    /// Stays null after Scan when no child element is found, rather than becoming an empty
	    /// list. Null entries are skipped when writing.
	    /// </summary>
	    protected System.Collections.Generic.List<ValreRex.ASLL.R_MODE_IN_ATOMIC_SWC_INSTANCE_REF> m_DISABLED_MODE_IREF;

		public System.Collections.Generic.List<ValreRex.ASLL.R_MODE_IN_ATOMIC_SWC_INSTANCE_REF> DISABLED_MODE_IREF
		{
			get { return m_DISABLED_MODE_IREF; }
			set { m_DISABLED_MODE_IREF = value; }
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
			// Reserves room only for the start tag: five fixed characters plus the tag, e.g. 24
			// for DISABLED-MODE-IREFS (19 characters). The children are written by their own
			// calls.
			int capacity = 3 + 2
				+ sTag.Length;
			sbXml.EnsureCapacity((uint)capacity);

			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>','\r','\n');

			if (m_DISABLED_MODE_IREF != null) 
			{
				foreach(ValreRex.ASLL.R_MODE_IN_ATOMIC_SWC_INSTANCE_REF val in m_DISABLED_MODE_IREF)
				{
					if (val != null) 
					{
						// Each item is written under the child tag, with the child's type name
						// passed as the expected type.
						val.ToXml(sbXml, "DISABLED-MODE-IREF", "R-MODE-IN-ATOMIC-SWC-INSTANCE-REF");
					}
				}
			}

			sbXml.AppendEndTag(sTag);
		}

		/// <summary>
        /// Create a DATA_SEND_COMPLETED_EVENTDISABLED_MODE_IREFS object from an XML string.
        /// </summary>
		public static ValreRex.ASLL.DATA_SEND_COMPLETED_EVENTDISABLED_MODE_IREFS FromXml(string sXml)
		{
			RuntimeGuard.Check();
			using(global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "DISABLED-MODE-IREFS", false))
			{
				bool bScanEndTag;
				return Scan(scanner, out bScanEndTag);
			}
		}

		/// <summary>
        /// Scan everything between "<" and ">" of a DATA_SEND_COMPLETED_EVENTDISABLED_MODE_IREFS element.
        /// </summary>
		internal unsafe static ValreRex.ASLL.DATA_SEND_COMPLETED_EVENTDISABLED_MODE_IREFS Scan(global::Native.XmlStreamScanner scan, out bool bScanEndTag) 
		{
			ValreRex.ASLL.DATA_SEND_COMPLETED_EVENTDISABLED_MODE_IREFS thiz = new DATA_SEND_COMPLETED_EVENTDISABLED_MODE_IREFS();
			
			bScanEndTag = true;
			
			// A '>' means children may follow. Otherwise SkipAttributesAndClose passes over any
			// attributes, and its result decides whether the body is scanned at all.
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
				// The child name is pushed onto the scanner's element stack for the duration of
				// the loop and popped after it, so Depth is back to its entry value when Scan
				// returns normally.
				scan.Depth++;
				scan.ElementStack[scan.Depth] = "DISABLED-MODE-IREF";
				// scan for contained elements
				for (;;)
				{
					scan.SkipWhitespace();
					// Twenty characters cover '<', the 18-character child name and the character
					// after it that IsTagNameEnd(19) tests. This way a longer name with the same
					// prefix, such as DISABLED-MODE-IREFS, ends the loop instead of being read as
					// a child.
					scan.EnsureAvailable(20); 
					
					// first check for the opening tag
					if (scan.Buffer[scan.Position] != '<' || !MatchesAt(scan.Buffer, scan.Position + 1, "DISABLED-MODE-IREF") || !scan.IsTagNameEnd(19))
					{
						break;
					}
					
					// Skips '<' and the name so the item's Scan starts on its attributes.
					scan.Position += 19;
					if (thiz.m_DISABLED_MODE_IREF == null) 
					{
						thiz.m_DISABLED_MODE_IREF = new System.Collections.Generic.List<ValreRex.ASLL.R_MODE_IN_ATOMIC_SWC_INSTANCE_REF>();					
					}
					
					bool bItemEndTag;
					thiz.m_DISABLED_MODE_IREF.Add(ValreRex.ASLL.R_MODE_IN_ATOMIC_SWC_INSTANCE_REF.Scan(scan, out bItemEndTag));
					// The child's Scan leaves its end tag unread when it reports one, so it is
					// matched here. The 21 characters allow for the 20 of "</DISABLED-MODE-IREF"
					// plus the following '>'. Anything else after the name, such as whitespace, is
					// passed over by SkipToTagEnd.
					if (bItemEndTag)
					{
						scan.EnsureAvailable(21);
						if (!MatchesAt(scan.Buffer, scan.Position, "</DISABLED-MODE-IREF"))
						{
							scan.ThrowEndTagExpected("DISABLED-MODE-IREF");
						}
						scan.Position += 20;
						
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
				if (thiz.m_DISABLED_MODE_IREF != null) 
				{
					// Drops the spare capacity the list gained while items were added.
					thiz.m_DISABLED_MODE_IREF.TrimExcess();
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
		/// Character-by-character comparison with no bounds check; each call here follows an
		/// EnsureAvailable that is longer than the text.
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
