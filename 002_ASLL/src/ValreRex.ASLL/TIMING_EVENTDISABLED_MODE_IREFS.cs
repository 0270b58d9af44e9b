/*
 * Holds the DISABLED-MODE-IREF children of a wrapper element and maps them to and from XML.
 * Writing emits the wrapper tag and then each non-null child through that child's own ToXml.
 * Parsing pushes the child name onto the scanner's tag stack, reads children while the next tag
 * matches, checks each child's end tag, and pops the stack; the wrapper's own end tag is left for
 * the caller.
 */
using XmlString = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TIMING_EVENTDISABLED_MODE_IREFS;
#pragma warning disable 1591

namespace ValreRex.ASLL
{
	using System.Collections.Generic;
	using ValreRex.Xml.Helper;

	public class TIMING_EVENTDISABLED_MODE_IREFS
	{
		protected List<R_MODE_IN_ATOMIC_SWC_INSTANCE_REF> m_DISABLED_MODE_IREF;
		public List<R_MODE_IN_ATOMIC_SWC_INSTANCE_REF> DISABLED_MODE_IREF
		{
			get
			{
				return m_DISABLED_MODE_IREF;
			}
			set
			{
				this.m_DISABLED_MODE_IREF = value;
			}
		}

		public void ToXml( XmlStreamWriter sbXml, string sTag )
		{
			this.ToXmlInternal( sbXml, sTag );
			sbXml.Add('\r', '\n');
		}

		internal void ToXmlInternal( XmlStreamWriter sbXml, string sTag )
		{
			sbXml.Indent(5 + sTag.Length);
			sbXml.Add('<');
			sbXml.Add(sTag);
			sbXml.Add('>', '\r', '\n');

			// A null list, or null entries within it, produce only the empty wrapper.
			if (this.m_DISABLED_MODE_IREF != null)
			{
				foreach(R_MODE_IN_ATOMIC_SWC_INSTANCE_REF DISABLED_MODE_IREFElement in this.m_DISABLED_MODE_IREF)
				{
					if (DISABLED_MODE_IREFElement != null)
					{
						DISABLED_MODE_IREFElement.ToXml(sbXml, "DISABLED-MODE-IREF", "R-MODE-IN-ATOMIC-SWC-INSTANCE-REF");
					}
				}
			}

			sbXml.Remove(sTag);
		}

		public static TIMING_EVENTDISABLED_MODE_IREFS FromXml( string sXml )
		{
			using( XmlString s = new XmlString(sXml, "DISABLED-MODE-IREFS", false) )
			{
				bool bScanEndTag;
				return @FromXml(s, out bScanEndTag);
			}
		}

		internal static unsafe TIMING_EVENTDISABLED_MODE_IREFS @FromXml( XmlString s, out bool bScanEndTag )
		{
			TIMING_EVENTDISABLED_MODE_IREFS @this = new TIMING_EVENTDISABLED_MODE_IREFS();

			// skip greater than
			bScanEndTag = true;
			// The wrapper has no attributes, so parsing starts at > or goes through
			// ScanToGreaterThanEndTag; a false result from that call skips the child loop.
			if (s.cp[s.iCp] == '>')
			{
				s.iCp++;
			}
			else
			{
				bScanEndTag = s.ScanToGreaterThanEndTag();
			}

			if (bScanEndTag)
			{
				// iInRecursion and sTag are scanner state shared with nested parsers, so this
				// increment must be matched by the decrement after the loop.
				s.iInRecursion++;
				s.sTag[s.iInRecursion] = "DISABLED-MODE-IREF";

				while(true)
				{
					s.ScanWhiteSpace();
					// PointerCheck(20) covers the 19-character <DISABLED-MODE-IREF plus the next
					// character, which TagNameEndsAt(19) checks so that a longer tag sharing this
					// prefix is not read as a child.
					s.PointerCheck(20); if (("<DISABLED-MODE-IREF").EqualsAt(s.cp, s.iCp) && s.TagNameEndsAt(19))
					{
						s.iCp+=19;

						// The list is created on the first child, so a wrapper with no children
						// leaves it null.
						if (@this.m_DISABLED_MODE_IREF == null)
						{
							@this.m_DISABLED_MODE_IREF = new List<R_MODE_IN_ATOMIC_SWC_INSTANCE_REF>();
						}

						bool bScanEndTagT4;
						@this.m_DISABLED_MODE_IREF.Add(R_MODE_IN_ATOMIC_SWC_INSTANCE_REF.@FromXml(s, out bScanEndTagT4));

						// Only a child with a body is followed by its end tag here:
						// </DISABLED-MODE-IREF is 20 characters long, and a mismatch goes to
						// ScanEndTagException.
						if (bScanEndTagT4)
						{
							s.PointerCheck(21); if (!("</DISABLED-MODE-IREF").EqualsAt(s.cp, s.iCp))
							{
								s.ScanEndTagException("DISABLED-MODE-IREF");
							}
							s.iCp+=20;

							if (s.cp[s.iCp] == '>')
							{
								s.iCp++;
							}
							else
							{
								s.ScanToGreaterThan();
							}
						}
					}
					else
					{
						break;
					}
				}

				if (@this.m_DISABLED_MODE_IREF != null)
				{
					@this.m_DISABLED_MODE_IREF.TrimExcess();
				}

				s.iInRecursion--;
				s.ScanWhiteSpace();
			}
			else
			{
				s.ScanWhiteSpace();
			}

			return @this;
		}

	}
}
#pragma warning restore 1591
