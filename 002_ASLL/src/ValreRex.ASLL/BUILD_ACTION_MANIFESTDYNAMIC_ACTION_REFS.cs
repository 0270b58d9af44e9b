/*
 * Converts an element holding repeated DYNAMIC-ACTION-REF children to and from XML, with the
 * children kept in m_DYNAMIC_ACTION_REF. Each child is written through its own ToXml under the tag
 * DYNAMIC-ACTION-REF. The child's full type name goes with it, so its writer adds no xsi:type
 * attribute. Reading shares one XmlScan cursor with the child parser. This method checks each
 * child's end tag and returns at the first non-matching input, with its own end tag still
 * unconsumed.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BUILD_ACTION_MANIFESTDYNAMIC_ACTION_REFS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class BUILD_ACTION_MANIFESTDYNAMIC_ACTION_REFS
	{
		/// <summary>
		/// Null means that no child has been read or assigned; the reader creates the list only
		/// when the first child appears.
		/// </summary>
		protected List<BUILD_ACTION_MANIFESTDYNAMIC_ACTION_REFSDYNAMIC_ACTION_REF> m_DYNAMIC_ACTION_REF;

		public List<BUILD_ACTION_MANIFESTDYNAMIC_ACTION_REFSDYNAMIC_ACTION_REF> DYNAMIC_ACTION_REF
		{
			get{return m_DYNAMIC_ACTION_REF;}
			set{m_DYNAMIC_ACTION_REF = value;}
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			RuntimeCheck.Verify();
			ToXmlInternal(sbXml, sTag);
			// The trailing CR LF is added only by the public entry and not by ToXmlInternal.
			sbXml.Append('\r', '\n');
		}

		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
		{
			uint uLen;

			// The reservation covers '<', the tag, '>' and CR LF (tag length plus 4), with one
			// character to spare.
			uLen = 5 + (uint)sTag.Length;

			sbXml.Reserve(uLen);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');

			if (m_DYNAMIC_ACTION_REF != null)
			{
				foreach(var elem in m_DYNAMIC_ACTION_REF)
				{
					if (elem != null)
					{
						// The type name passed here equals the child's own type name, so the child
						// omits xsi:type; null entries are not written.
						elem.ToXml(sbXml, "DYNAMIC-ACTION-REF", "BUILD-ACTION-MANIFESTDYNAMIC-ACTION-REFSDYNAMIC-ACTION-REF");
					}
				}
			}
			sbXml.AppendEndTag(sTag);
		}
		public static BUILD_ACTION_MANIFESTDYNAMIC_ACTION_REFS FromXml(string sXml)
		{
			RuntimeCheck.Verify();
			// The root name given to the scanner is the container tag, and the scanner is disposed
			// after the single parse.
			using (var s = new XmlScan(sXml, "DYNAMIC-ACTION-REFS", false))
			{
				bool bScanEndTag;

				return FromXmlInternal(s, out bScanEndTag);
			}
		}
		internal unsafe static BUILD_ACTION_MANIFESTDYNAMIC_ACTION_REFS FromXmlInternal(XmlScan s, out bool bScanEndTag)
		{
			BUILD_ACTION_MANIFESTDYNAMIC_ACTION_REFS self = new BUILD_ACTION_MANIFESTDYNAMIC_ACTION_REFS();

			bScanEndTag = true;

			// If the next character is not '>', ScanStartTagEnd finishes the start tag; false
			// means a content-less element and skips the child loop.
			if (*(s.chbeg+s.Index)=='>') {s.Index++;}
			else  {bScanEndTag = s.ScanStartTagEnd();}

			if (bScanEndTag)
			{
				// Records the expected child name at the new depth until TagDepth-- below restores
				// the previous depth.
				s.TagStack[++s.TagDepth] = "DYNAMIC-ACTION-REF";

				while(true)
				{
					s.SkipWhitespace();

/* extern <DYNAMIC-ACTION-REF> 20                                */
					s.Reserve(20);
					// Compares '<', four four-character reads at offsets 1 to 16 and a
					// two-character read at 17, which is 18 name characters. IsTagNameEnd(19)
					// requires the name to stop there, and Reserve(20) covers the reads.
					if (*(s.chbeg+s.Index)=='<'
					&&  *((long*)(s.chbeg+s.Index+ 1)) == 18296208499474500L && *((long*)(s.chbeg+s.Index+ 5)) == 12666661719572557L
					&&  *((long*)(s.chbeg+s.Index+ 9)) == 20548034081521729L && *((long*)(s.chbeg+s.Index+13)) == 23081141368913999L
					&&  *((uint*)(s.chbeg+s.Index+17)) ==     4587589u
					&&  s.IsTagNameEnd(19u))
					{
						s.Index += 19;
						if (self.m_DYNAMIC_ACTION_REF==null)
							self.m_DYNAMIC_ACTION_REF = new List<BUILD_ACTION_MANIFESTDYNAMIC_ACTION_REFSDYNAMIC_ACTION_REF>();

						bool bDYNAMIC_ACTION_REFEndTag;
						// When the child parser returns true, its text has been read and the
						// cursor sits at its end tag.
						self.m_DYNAMIC_ACTION_REF.Add(BUILD_ACTION_MANIFESTDYNAMIC_ACTION_REFSDYNAMIC_ACTION_REF.FromXmlInternal(s, out bDYNAMIC_ACTION_REFEndTag));
						if (bDYNAMIC_ACTION_REFEndTag)
						{
/* extern </DYNAMIC-ACTION-REF> 21                               */
							s.Reserve(21);
							// Checks 20 characters (offsets 0 to 19) against the end tag, reports
							// a mismatch with the child name, steps over them and then expects
							// '>'.
							if (*((uint*)(s.chbeg+s.Index)) !=     3080252u
							||  *((long*)(s.chbeg+s.Index+ 2)) != 18296208499474500L || *((long*)(s.chbeg+s.Index+ 6)) != 12666661719572557L
							||  *((long*)(s.chbeg+s.Index+10)) != 20548034081521729L || *((long*)(s.chbeg+s.Index+14)) != 23081141368913999L
							||  *((uint*)(s.chbeg+s.Index+18)) !=     4587589u)
								s.ReportEndTagMismatch("DYNAMIC-ACTION-REF");
							s.Index += 20;
							if (*(s.chbeg+s.Index)=='>') {s.Index++;}
							else  {s.SkipToTagClose();}
						}
					}
					else break;
				}
				if (self.m_DYNAMIC_ACTION_REF!=null)
				{
					// Shrinks capacity after the last child because the list does not grow further
					// during parsing.
					self.m_DYNAMIC_ACTION_REF.TrimExcess();
				}

				s.TagDepth--;

				s.SkipWhitespace();
			}
			else
				s.SkipWhitespace();
			return self;
		}
	}
}
