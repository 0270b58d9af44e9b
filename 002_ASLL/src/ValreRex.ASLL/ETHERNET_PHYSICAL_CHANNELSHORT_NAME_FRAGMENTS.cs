/*
 * Two container types each hold an optional list of one kind of child element and move it to and
 * from XML text. Writing runs ToXml, then WriteXml: it emits an opening tag and CRLF, passes each
 * non-null item to that item's own ToXml under a fixed tag, and closes the element. Reading runs
 * FromXml, which wraps the string in a scanner, then ReadXml: it finishes the opening tag,
 * collects children while the next tag name matches, and checks each child's end tag. The
 * scanner's Pos, TagDepth and Tags are shared state that each step advances in order.
 */
using ValreRex.Xml.Dialects.File_ETHERNET_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS;
using System.Collections.Generic ;

using ValreRex.Xml.Helper ;

namespace ValreRex.ASLL
{
	public partial class ETHERNET_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS
	{
		// [SHORT-NAME-FRAGMENT]
		protected List<ValreRex.ASLL.SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT = null ;
		/// <summary>
		/// Null and empty lists both write no children; ReadXml leaves the list null when no child
		/// element is found.
		/// </summary>
		public List<ValreRex.ASLL.SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get { return m_SHORT_NAME_FRAGMENT ; }
			set {  m_SHORT_NAME_FRAGMENT = value ; }
		}

		/// <summary>
		/// RuntimeCheck.Run runs first, then the element is written and a trailing CRLF is added,
		/// which WriteXml alone does not append.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml,string sTag)
		{
			RuntimeCheck.Run(                              );
			this.WriteXml(sbXml, sTag                      );
			                    sbXml.Append('\x0d','\x0a' );
		}
		internal void WriteXml(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room for '<', the tag, '>' and CRLF (tag length plus 4) with one char
			// spare; for example, a 20-char tag reserves 25.
			int  iCheckSize = 
			    5 + sTag.Length                            ;
			       sbXml.Reserve((uint)iCheckSize          );
			       sbXml.Append('<'                        );
			       sbXml.Append(   sTag                    );
			       sbXml.Append('>','\x0d','\x0a'          );
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach(ValreRex.ASLL.SHORT_NAME_FRAGMENT new_
				in      m_SHORT_NAME_FRAGMENT)
				{
					// Null entries are skipped, so they leave nothing in the output.
					if (new_ != null)
					{          new_.ToXml(sbXml
					,                    "SHORT-NAME-FRAGMENT"
					,                    "SHORT-NAME-FRAGMENT" );
					}
				}
			}
			       sbXml.AppendEndTag(        sTag             );
		}
		public static ValreRex.ASLL.ETHERNET_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS FromXml(
			string sXml
			)
		{
			RuntimeCheck.Run();
			// The scanner is disposed when ReadXml returns or throws; the end-tag flag is not used
			// by this caller.
			using (global::Native.XmlStreamScanner v = new global::Native.XmlStreamScanner(
				sXml,"SHORT-NAME-FRAGMENTS",false
			))
			{
				bool bScanEndTag;
				return ReadXml(v,out bScanEndTag);
			}
		}

		internal static unsafe ValreRex.ASLL.ETHERNET_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS ReadXml(
			 global::Native.XmlStreamScanner s
			,out bool bScanEndTag
			)
		{
			// new class
			ValreRex.ASLL.ETHERNET_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS new_ = new ValreRex.ASLL.ETHERNET_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS();
			// check tag end
			bScanEndTag = true;
			// Pos sits just after the element name. A bare '>' means there are no attributes;
			// otherwise ScanAttributes consumes them, and its result decides whether children and
			// an end tag are read at all.
			if (s.Chars[s.Pos] == '>')
			{
				s.Pos++;
			}
			else
			{
				bScanEndTag = s.ScanAttributes();
			}
			if (bScanEndTag)
			{
				// Records the expected child name at the next tag depth for the loop's duration;
				// TagDepth is decremented after the loop so the depth is balanced on return.
				s.TagDepth++;
				s.Tags[s.TagDepth] = "SHORT-NAME-FRAGMENT";
				while (true)
				{
					// scan spaces
					s.SkipSpaces();
					// Needs 21 chars, because the reads below reach offset 20, the char after the
					// name.
					s.Reserve(0x15);
					// Each long read compares four UTF-16 chars at once against fixed constants,
					// the uint two and the ushort one, covering offsets 1 to 19. Any mismatch, or
					// a name that continues at offset 20, ends the loop with Pos left at that '<'.
					if (s.Chars[s.Pos    ] != '<'
					||  s.Chars[s.Pos + 1] != 'S'
					||  23081287397408851L != *((long*)(s.Chars + s.Pos + 1))
					||  18296208496590932L != *((long*)(s.Chars + s.Pos + 5))
					||  19703441647796301L != *((long*)(s.Chars + s.Pos + 9))
					||  21673878153658450L != *((long*)(s.Chars + s.Pos + 13))
					||  5111877u != *((uint*)(s.Chars + s.Pos + 17))
					||  84 != *((ushort*)(s.Chars + s.Pos + 19))
					||  !s.IsNameEnd(20))
					{
						break;
					}
					// update pos index
					s.Pos += 20;
					// The list is created on the first match, so an element with no children keeps
					// a null list.
					if (new_.m_SHORT_NAME_FRAGMENT == null)
					{     new_.m_SHORT_NAME_FRAGMENT = new List<ValreRex.ASLL.SHORT_NAME_FRAGMENT>();
					}
					bool bScanEndTag_;
					// The child's ReadXml starts just after the name, as this method does, and
					// reports through bScanEndTag_ whether a closing tag must still be consumed
					// here.
					new_.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadXml(s,out bScanEndTag_));
					if (bScanEndTag_)
					{
						s.Reserve(0x16);
						// The closing tag is checked in 22 chars: a uint for the first two, then
						// the same name constants shifted by one position, hence Reserve(0x16). A
						// mismatch is passed to ReportEndTagMismatch.
						if (3080252u != *((uint*)(s.Chars + s.Pos))
						||  23081287397408851L != *((long*)(s.Chars + s.Pos + 2))
						||  18296208496590932L != *((long*)(s.Chars + s.Pos + 6))
						||  19703441647796301L != *((long*)(s.Chars + s.Pos + 10))
						||  21673878153658450L != *((long*)(s.Chars + s.Pos + 14))
						||  5111877u != *((uint*)(s.Chars + s.Pos + 18))
						||  84 != *((ushort*)(s.Chars + s.Pos + 20)))
						{
							s.ReportEndTagMismatch("SHORT-NAME-FRAGMENT");
						}
						// update pos
						s.Pos += 21;
						// After 21 chars, a '>' closes the end tag at once; anything else goes
						// through SkipToTagEnd.
						if (s.Chars[s.Pos] == '>')
						{     s.Pos++;
						}
						else
						{     s.SkipToTagEnd();
						}
					}
				}
				if (new_.m_SHORT_NAME_FRAGMENT != null)
				{
					// TrimExcess releases spare capacity once no more children can be added.
					new_.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				s.TagDepth--;
				// scan spaces
				s.SkipSpaces();
			}
			else
			{
				// scan spaces
				s.SkipSpaces();
			}
			// Both branches skip trailing whitespace before returning, so the caller's next check
			// starts at a tag.
			return new_;
		}

	} // end class

	public partial class ETHERNET_PHYSICAL_CHANNELCOMM_CONNECTORS
	{
		// [COMMUNICATION-CONNECTOR-REF-CONDITIONAL]
		protected List<ValreRex.ASLL.COMMUNICATION_CONNECTOR_REF_CONDITIONAL> m_COMMUNICATION_CONNECTOR_REF_CONDITIONAL = null ;
		/// <summary>
		/// As in the class above, this list stays null when reading finds no child, and WriteXml
		/// treats null and empty alike.
		/// </summary>
		public List<ValreRex.ASLL.COMMUNICATION_CONNECTOR_REF_CONDITIONAL> COMMUNICATION_CONNECTOR_REF_CONDITIONAL
		{
			get { return m_COMMUNICATION_CONNECTOR_REF_CONDITIONAL ; }
			set {  m_COMMUNICATION_CONNECTOR_REF_CONDITIONAL = value ; }
		}

		public void ToXml(XmlStreamWriter sbXml,string sTag)
		{
			RuntimeCheck.Run(                              );
			this.WriteXml(sbXml, sTag                      );
			                    sbXml.Append('\x0d','\x0a' );
		}
		internal void WriteXml(XmlStreamWriter sbXml, string sTag)
		{
			int  iCheckSize = 
			    5 + sTag.Length                            ;
			       sbXml.Reserve((uint)iCheckSize          );
			       sbXml.Append('<'                        );
			       sbXml.Append(   sTag                    );
			       sbXml.Append('>','\x0d','\x0a'          );
			// Each non-null connector entry is written under the same fixed tag name, in list
			// order.
			if (m_COMMUNICATION_CONNECTOR_REF_CONDITIONAL != null)
			{
				foreach(ValreRex.ASLL.COMMUNICATION_CONNECTOR_REF_CONDITIONAL new_
				in      m_COMMUNICATION_CONNECTOR_REF_CONDITIONAL)
				{
					if (new_ != null)
					{          new_.ToXml(sbXml
					,                    "COMMUNICATION-CONNECTOR-REF-CONDITIONAL"
					,                    "COMMUNICATION-CONNECTOR-REF-CONDITIONAL" );
					}
				}
			}
			       sbXml.AppendEndTag(        sTag             );
		}
		public static ValreRex.ASLL.ETHERNET_PHYSICAL_CHANNELCOMM_CONNECTORS FromXml(
			string sXml
			)
		{
			RuntimeCheck.Run();
			using (global::Native.XmlStreamScanner v = new global::Native.XmlStreamScanner(
				sXml,"COMM-CONNECTORS",false
			))
			{
				bool bScanEndTag;
				return ReadXml(v,out bScanEndTag);
			}
		}

		internal static unsafe ValreRex.ASLL.ETHERNET_PHYSICAL_CHANNELCOMM_CONNECTORS ReadXml(
			 global::Native.XmlStreamScanner s
			,out bool bScanEndTag
			)
		{
			// new class
			ValreRex.ASLL.ETHERNET_PHYSICAL_CHANNELCOMM_CONNECTORS new_ = new ValreRex.ASLL.ETHERNET_PHYSICAL_CHANNELCOMM_CONNECTORS();
			// check tag end
			bScanEndTag = true;
			if (s.Chars[s.Pos] == '>')
			{
				s.Pos++;
			}
			else
			{
				bScanEndTag = s.ScanAttributes();
			}
			if (bScanEndTag)
			{
				s.TagDepth++;
				// The child name is recorded at the new depth and removed again after the loop.
				s.Tags[s.TagDepth] = "COMMUNICATION-CONNECTOR-REF-CONDITIONAL";
				while (true)
				{
					// scan spaces
					s.SkipSpaces();
					// Needs 41 chars, because the checks below reach offset 40, the char that must
					// end the name.
					s.Reserve(0x29);
					// Nine long reads, a uint and a ushort compare offsets 1 to 39 against fixed
					// constants. Any mismatch, or a longer name, stops collecting children.
					if (s.Chars[s.Pos    ] != '<'
					||  s.Chars[s.Pos + 1] != 'C'
					||  21673903924379715L != *((long*)(s.Chars + s.Pos + 1))
					||  18859136977338453L != *((long*)(s.Chars + s.Pos + 5))
					||  22236836698259521L != *((long*)(s.Chars + s.Pos + 9))
					||  22236810925899854L != *((long*)(s.Chars + s.Pos + 13))
					||  18859119797469262L != *((long*)(s.Chars + s.Pos + 17))
					||  12666726144475220L != *((long*)(s.Chars + s.Pos + 21))
					||  12666674604212306L != *((long*)(s.Chars + s.Pos + 25))
					||  19140633428951107L != *((long*)(s.Chars + s.Pos + 29))
					||  22236836698259529L != *((long*)(s.Chars + s.Pos + 33))
					||  4259918u != *((uint*)(s.Chars + s.Pos + 37))
					||  76 != *((ushort*)(s.Chars + s.Pos + 39))
					||  !s.IsNameEnd(40))
					{
						break;
					}
					// update pos index
					s.Pos += 40;
					if (new_.m_COMMUNICATION_CONNECTOR_REF_CONDITIONAL == null)
					{     new_.m_COMMUNICATION_CONNECTOR_REF_CONDITIONAL = new List<ValreRex.ASLL.COMMUNICATION_CONNECTOR_REF_CONDITIONAL>();
					}
					bool bScanEndTag_;
					// The child reads its own attributes and body; bScanEndTag_ tells whether its
					// closing tag follows here.
					new_.m_COMMUNICATION_CONNECTOR_REF_CONDITIONAL.Add(ValreRex.ASLL.COMMUNICATION_CONNECTOR_REF_CONDITIONAL.ReadXml(s,out bScanEndTag_));
					if (bScanEndTag_)
					{
						s.Reserve(0x2a);
						// The end tag spans 42 chars: a two-char uint prefix, then the name
						// constants shifted by one, hence Reserve(0x2a) and the advance of 41 that
						// follows.
						if (3080252u != *((uint*)(s.Chars + s.Pos))
						||  21673903924379715L != *((long*)(s.Chars + s.Pos + 2))
						||  18859136977338453L != *((long*)(s.Chars + s.Pos + 6))
						||  22236836698259521L != *((long*)(s.Chars + s.Pos + 10))
						||  22236810925899854L != *((long*)(s.Chars + s.Pos + 14))
						||  18859119797469262L != *((long*)(s.Chars + s.Pos + 18))
						||  12666726144475220L != *((long*)(s.Chars + s.Pos + 22))
						||  12666674604212306L != *((long*)(s.Chars + s.Pos + 26))
						||  19140633428951107L != *((long*)(s.Chars + s.Pos + 30))
						||  22236836698259529L != *((long*)(s.Chars + s.Pos + 34))
						||  4259918u != *((uint*)(s.Chars + s.Pos + 38))
						||  76 != *((ushort*)(s.Chars + s.Pos + 40)))
						{
							s.ReportEndTagMismatch("COMMUNICATION-CONNECTOR-REF-CONDITIONAL");
						}
						// update pos
						s.Pos += 41;
						if (s.Chars[s.Pos] == '>')
						{     s.Pos++;
						}
						else
						{     s.SkipToTagEnd();
						}
					}
				}
				// Trimming happens only when at least one child was read.
				if (new_.m_COMMUNICATION_CONNECTOR_REF_CONDITIONAL != null)
				{
					new_.m_COMMUNICATION_CONNECTOR_REF_CONDITIONAL.TrimExcess();
				}
				s.TagDepth--;
				// scan spaces
				s.SkipSpaces();
			}
			else
			{
				// scan spaces
				s.SkipSpaces();
			}
			// Whitespace after the element is already skipped, so the object returns with Pos at
			// the next markup.
			return new_;
		}

	} // end class


} // end namespace
