/*
 * Holds the SHORT-NAME-FRAGMENT children of a wrapper element and converts them to and from XML.
 * Writing emits the wrapper tag and then each non-null child. Parsing pushes the child name onto
 * the scanner's tag stack, reads children while the next tag matches, checks each child's end tag,
 * and pops the stack before returning.
 */
using XmlString = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TIMING_EVENTSHORT_NAME_FRAGMENTS;
#pragma warning disable 1591

namespace ValreRex.ASLL
{
	using System.Collections.Generic;
	using ValreRex.Xml.Helper;

	public unsafe class TIMING_EVENTSHORT_NAME_FRAGMENTS
	{
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get
			{
				return m_SHORT_NAME_FRAGMENT;
			}
			set
			{
				this.m_SHORT_NAME_FRAGMENT = value;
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

			// A null list, or null entries within it, yield only the empty wrapper.
			if (this.m_SHORT_NAME_FRAGMENT != null)
			{
				foreach(SHORT_NAME_FRAGMENT SHORT_NAME_FRAGMENTElement in this.m_SHORT_NAME_FRAGMENT)
				{
					if (SHORT_NAME_FRAGMENTElement != null)
					{
						SHORT_NAME_FRAGMENTElement.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}

			sbXml.Remove(sTag);
		}

		public static TIMING_EVENTSHORT_NAME_FRAGMENTS FromXml( string sXml )
		{
			using( XmlString s = new XmlString(sXml, "SHORT-NAME-FRAGMENTS", false) )
			{
				bool bScanEndTag;
				return @FromXml(s, out bScanEndTag);
			}
		}

		internal static TIMING_EVENTSHORT_NAME_FRAGMENTS @FromXml( XmlString s, out bool bScanEndTag )
		{
			TIMING_EVENTSHORT_NAME_FRAGMENTS @this = new TIMING_EVENTSHORT_NAME_FRAGMENTS();

			// skip greater than
			bScanEndTag = true;
			// With no attributes to read, parsing starts at > or goes through
			// ScanToGreaterThanEndTag; a false result from that call skips the children.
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
				s.iInRecursion++;
				s.sTag[s.iInRecursion] = "SHORT-NAME-FRAGMENT";

				while(true)
				{
					s.ScanWhiteSpace();
					// PointerCheck(21) covers the 20-character <SHORT-NAME-FRAGMENT and the next
					// character, which TagNameEndsAt(20) checks so that only this exact name
					// starts a child.
					s.PointerCheck(21); if (("<SHORT-NAME-FRAGMENT").EqualsAt(s.cp, s.iCp) && s.TagNameEndsAt(20))
					{
						s.iCp+=20;

						if (@this.m_SHORT_NAME_FRAGMENT == null)
						{
							@this.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
						}

						bool bScanEndTagT4;
						// The type name is qualified because, inside this class,
						// SHORT_NAME_FRAGMENT on its own resolves to the list property, whose type
						// has no FromXml.
						@this.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.@FromXml(s, out bScanEndTagT4));

						// A child with a body is followed by its 21-character
						// </SHORT-NAME-FRAGMENT end tag, then by > or whatever ScanToGreaterThan
						// skips to.
						if (bScanEndTagT4)
						{
							s.PointerCheck(22); if (!("</SHORT-NAME-FRAGMENT").EqualsAt(s.cp, s.iCp))
							{
								s.ScanEndTagException("SHORT-NAME-FRAGMENT");
							}
							s.iCp+=21;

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
						// The loop stops at the first content that is not this child's open tag,
						// such as the wrapper's end tag, which the caller then reads.
						break;
					}
				}

				if (@this.m_SHORT_NAME_FRAGMENT != null)
				{
					// TrimExcess drops the spare capacity left from list growth once all children
					// are read.
					@this.m_SHORT_NAME_FRAGMENT.TrimExcess();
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
