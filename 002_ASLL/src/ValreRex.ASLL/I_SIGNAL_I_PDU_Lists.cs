/*
 * Four wrapper classes each hold a list of one child element type and convert it to and from XML.
 * ToXml writes the wrapper's start tag, every non-null child through that child's own ToXml, and
 * then the end tag. FromXml opens a scanner on a string and passes it to FromXmlInner.
 * FromXmlInner reads the attributes, then loops: it matches the child's start tag by comparing raw
 * character words, hands the scanner to the child's FromXmlInner, and checks the child's end tag.
 * The scanner's index p.i, depth p.c and name array p.name are shared with the child parsers, so
 * each parser has to leave p.i just past the input it consumed.
 */
using XMLParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_I_SIGNAL_I_PDU_Lists;
using System.Diagnostics;
using System.Collections.Generic;


using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{ 
	public partial class I_SIGNAL_I_PDUSHORT_NAME_FRAGMENTS
	{
		
		/// <summary>
		/// Stays null when parsing finds no child element, so a parsed wrapper with no children has
		/// a null list rather than an empty one.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get
			{
				 return m_SHORT_NAME_FRAGMENT;
			}
			set
			{
				 m_SHORT_NAME_FRAGMENT = value;
			}
		}
		
		/// <summary>
		/// Public entry point: writes the whole element and then a CR LF, which ToXmlInner itself
		/// does not add after the end tag.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			Debug.Assert(sbXml != null, "Argument sbXml may not be null");
			Debug.Assert(sTag != null, "Argument sTag may not be null");
			
			ToXmlInner(sbXml, sTag);
			sbXml.Append((char)13, (char)10);
		}
		
		internal void ToXmlInner(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room for the start tag only: the tag length plus five characters, covering
			// '<', '>' and the CR LF written below. Children and the end tag grow the buffer on
			// their own.
			int nCapacity = 
				+ 5
				+ sTag.Length				// Length of Tag
				;
			
			sbXml.EnsureCapacity((uint)nCapacity);
			
			sbXml.Append((char)'<');
			sbXml.Append(sTag);
			sbXml.Append((char)'>', (char)13, (char)10);
			
			// A null list and an empty list give the same output, a start tag directly followed by
			// the end tag. Null entries are skipped silently, so a list holding only nulls writes
			// no children either.
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT o in m_SHORT_NAME_FRAGMENT)
				{
					if (o != null)
					{
						o.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			
			sbXml.AppendEndTag(sTag);
		}
		
		/// <summary>
		/// Scans sXml with "SHORT-NAME-FRAGMENTS" as the expected root name. The using block
		/// releases the scanner even if parsing throws, and the end-tag flag is discarded.
		/// </summary>
		public static I_SIGNAL_I_PDUSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			Debug.Assert(sXml != null, "Argument sXml may not be null");
			
			using (XMLParser p = new XMLParser(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				return FromXmlInner(p, out _);
			}
		}
		
		/// <summary>
		/// Called with p.i just after the element name. The out flag tells the caller whether it
		/// still has to consume this element's end tag.
		/// </summary>
		internal static unsafe I_SIGNAL_I_PDUSHORT_NAME_FRAGMENTS FromXmlInner(XMLParser p, out bool bScanEndTag)
		{
			I_SIGNAL_I_PDUSHORT_NAME_FRAGMENTS oRoot = new I_SIGNAL_I_PDUSHORT_NAME_FRAGMENTS();
			
			bScanEndTag = true;
			// A bare '>' means there are no attributes. Otherwise ProcessAttributes reads them and
			// its result decides whether any content follows. If it returns false, no children are
			// read and an empty wrapper is returned.
			if (p.p[p.i] == '>')
			{
				p.i++;
			}
			else
			{
				bScanEndTag = p.ProcessAttributes();
			}
			
			if (bScanEndTag)
			{
				// Raises the scanner depth and records the child name expected at that depth. The
				// p.c-- after the loop restores the depth, so the two steps must stay paired.
				p.c++;
				p.name[p.c] = "SHORT-NAME-FRAGMENT";
				while (true)
				{
					p.SkipWhitespace_();
					// Requests enough unread characters for the widest read below, so the pointer
					// reads do not run past the buffered input.
					p.EnsureUnread(21);
					// The differences of several 8-, 4- and 2-byte reads from constants are ORed
					// together, so the sum is zero only when every read matches. A mismatch, a
					// leading character other than '<' and the child's first letter, or a longer
					// name (IsEndOfName) ends the loop. That covers an end tag, a different
					// element, or end of input.
					if (	 p.p[p.i + 0] != '<' 
					      || p.p[p.i + 1] != 'S' 
					      || ( 0 
					           | (* (((long *)(p.p + p.i + 1)))) - 23081287397408851L 
					           | (* (((long *)(p.p + p.i + 5)))) - 18296208496590932L 
					           | (* (((long *)(p.p + p.i + 9)))) - 19703441647796301L 
					           | (* (((long *)(p.p + p.i + 13)))) - 21673878153658450L 
					           | (long)(ulong)((*((uint *)(p.p + p.i + 17))) - 5111877u)
					           | (long)(ulong)(uint)((*((ushort *)(p.p + p.i + 19))) - 84)) != 0
					      || !p.IsEndOfName(20))
					{
						break;
					}
					// Skips the '<' and the child name, leaving p.i at the child's attributes or
					// '>' as the child's FromXmlInner expects.
					p.i += 20;
					
					// The list is created lazily on the first match, which keeps the property null
					// when there are no children.
					if (oRoot.m_SHORT_NAME_FRAGMENT == null)
					{
						oRoot.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					}
					oRoot.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlInner(p, out bool bScanEndTag_m_SHORT_NAME_FRAGMENT));
					// Only when the child reported content is its end tag still unread here. A
					// child whose flag came back false has already finished its element.
					if (bScanEndTag_m_SHORT_NAME_FRAGMENT)
					{
						p.EnsureUnread(22);
						// The same word-comparison scheme checks the two-character end-tag prefix
						// and the child name against constants.
						if ((	 0 
						            | (long)(ulong)((*((uint *)(p.p + p.i))) - 3080252u) 
						            | (* (((long *)(p.p + p.i + 2)))) - 23081287397408851L 
						            | (* (((long *)(p.p + p.i + 6)))) - 18296208496590932L 
						            | (* (((long *)(p.p + p.i + 10)))) - 19703441647796301L 
						            | (* (((long *)(p.p + p.i + 14)))) - 21673878153658450L 
						            | (long)(ulong)((*((uint *)(p.p + p.i + 18))) - 5111877u)
						            | (long)(ulong)(uint)((*((ushort *)(p.p + p.i + 20))) - 84)) != 0)
						{
							// A mismatched end tag is reported through SkippedEndTagError. If that
							// call returns, p.i still advances below as though the expected end
							// tag were present.
							p.SkippedEndTagError("SHORT-NAME-FRAGMENT");
						}
						p.i += 21;
						
						// A '>' directly after the name is consumed. Anything else, such as
						// trailing whitespace, is left to ReadUntilEndOfTag.
						if (p.p[p.i] == '>')
						{
							p.i++;
						}
						else
						{
							p.ReadUntilEndOfTag();
						}
					}
				}
				
				// Once the loop ends no more children are added, so the list is trimmed to its
				// final count.
				if (oRoot.m_SHORT_NAME_FRAGMENT != null)
				{
					oRoot.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				
				// Leaves p.i at the next non-blank character, which should be this wrapper's own
				// end tag for the caller to check.
				p.c--;
				p.SkipWhitespace_();
			}
			else
			{
				// Also skips whitespace on this branch, so the caller finds p.i at the next token
				// whichever branch ran.
				p.SkipWhitespace_();
			}
			
			return oRoot;
		}
	}
}


namespace ValreRex.ASLL
{ 
	public partial class I_SIGNAL_I_PDUI_PDU_TIMING_SPECIFICATIONS
	{
		
		/// <summary>
		/// Same null-until-first-child rule as the other wrappers. Elements of this list are
		/// written and parsed by I_PDU_TIMING.
		/// </summary>
		protected List<I_PDU_TIMING> m_I_PDU_TIMING;
		public List<I_PDU_TIMING> I_PDU_TIMING
		{
			get
			{
				 return m_I_PDU_TIMING;
			}
			set
			{
				 m_I_PDU_TIMING = value;
			}
		}
		
		/// <summary>
		/// Same output shape as the other wrappers: ToXmlInner output followed by CR LF.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			Debug.Assert(sbXml != null, "Argument sbXml may not be null");
			Debug.Assert(sTag != null, "Argument sTag may not be null");
			
			ToXmlInner(sbXml, sTag);
			sbXml.Append((char)13, (char)10);
		}
		
		internal void ToXmlInner(XmlStreamWriter sbXml, string sTag)
		{
			int nCapacity = 
				+ 5
				+ sTag.Length				// Length of Tag
				;
			
			sbXml.EnsureCapacity((uint)nCapacity);
			
			sbXml.Append((char)'<');
			sbXml.Append(sTag);
			sbXml.Append((char)'>', (char)13, (char)10);
			
			if (m_I_PDU_TIMING != null)
			{
				foreach (I_PDU_TIMING o in m_I_PDU_TIMING)
				{
					if (o != null)
					{
						o.ToXml(sbXml, "I-PDU-TIMING", "I-PDU-TIMING");
					}
				}
			}
			
			sbXml.AppendEndTag(sTag);
		}
		
		public static I_SIGNAL_I_PDUI_PDU_TIMING_SPECIFICATIONS FromXml(string sXml)
		{
			Debug.Assert(sXml != null, "Argument sXml may not be null");
			
			// The expected root name passed to the scanner is "I-PDU-TIMING-SPECIFICATIONS".
			using (XMLParser p = new XMLParser(sXml, "I-PDU-TIMING-SPECIFICATIONS", false))
			{
				return FromXmlInner(p, out _);
			}
		}
		
		internal static unsafe I_SIGNAL_I_PDUI_PDU_TIMING_SPECIFICATIONS FromXmlInner(XMLParser p, out bool bScanEndTag)
		{
			I_SIGNAL_I_PDUI_PDU_TIMING_SPECIFICATIONS oRoot = new I_SIGNAL_I_PDUI_PDU_TIMING_SPECIFICATIONS();
			
			bScanEndTag = true;
			if (p.p[p.i] == '>')
			{
				p.i++;
			}
			else
			{
				bScanEndTag = p.ProcessAttributes();
			}
			
			if (bScanEndTag)
			{
				p.c++;
				// The child name recorded at the new depth is "I-PDU-TIMING". The depth is lowered
				// again after the loop.
				p.name[p.c] = "I-PDU-TIMING";
				while (true)
				{
					p.SkipWhitespace_();
					p.EnsureUnread(14);
					// Three 8-byte reads cover the name after '<', and IsEndOfName(13) rejects
					// longer names sharing the same prefix.
					if (	 p.p[p.i + 0] != '<' 
					      || p.p[p.i + 1] != 'I' 
					      || ( 0 
					           | (* (((long *)(p.p + p.i + 1)))) - 19140642016657481L 
					           | (* (((long *)(p.p + p.i + 5)))) - 20548034080079957L 
					           | (* (((long *)(p.p + p.i + 9)))) - 19985058358689869L) != 0
					      || !p.IsEndOfName(13))
					{
						break;
					}
					// Advances over '<' plus the twelve-character name, thirteen characters in
					// all.
					p.i += 13;
					
					if (oRoot.m_I_PDU_TIMING == null)
					{
						oRoot.m_I_PDU_TIMING = new List<I_PDU_TIMING>();
					}
					// The child parser reads its own attributes and content. Its flag decides
					// whether the end-tag check below runs.
					oRoot.m_I_PDU_TIMING.Add(ValreRex.ASLL.I_PDU_TIMING.FromXmlInner(p, out bool bScanEndTag_m_I_PDU_TIMING));
					if (bScanEndTag_m_I_PDU_TIMING)
					{
						p.EnsureUnread(15);
						// End-tag check: the prefix word and the three name words must all match,
						// otherwise SkippedEndTagError is raised.
						if ((	 0 
						            | (long)(ulong)((*((uint *)(p.p + p.i))) - 3080252u) 
						            | (* (((long *)(p.p + p.i + 2)))) - 19140642016657481L 
						            | (* (((long *)(p.p + p.i + 6)))) - 20548034080079957L 
						            | (* (((long *)(p.p + p.i + 10)))) - 19985058358689869L) != 0)
						{
							p.SkippedEndTagError("I-PDU-TIMING");
						}
						// Fourteen characters: the two-character end-tag prefix plus the
						// twelve-character name.
						p.i += 14;
						
						if (p.p[p.i] == '>')
						{
							p.i++;
						}
						else
						{
							p.ReadUntilEndOfTag();
						}
					}
				}
				
				if (oRoot.m_I_PDU_TIMING != null)
				{
					// Trims the list capacity to its count once all timing children are read.
					oRoot.m_I_PDU_TIMING.TrimExcess();
				}
				
				p.c--;
				p.SkipWhitespace_();
			}
			else
			{
				p.SkipWhitespace_();
			}
			
			return oRoot;
		}
	}
}


namespace ValreRex.ASLL
{ 
	public partial class I_SIGNAL_I_PDUI_SIGNAL_TO_PDU_MAPPINGS
	{
		
		/// <summary>
		/// Holds the mapping children. The property stays null if the wrapper had none.
		/// </summary>
		protected List<I_SIGNAL_TO_I_PDU_MAPPING> m_I_SIGNAL_TO_I_PDU_MAPPING;
		public List<I_SIGNAL_TO_I_PDU_MAPPING> I_SIGNAL_TO_I_PDU_MAPPING
		{
			get
			{
				 return m_I_SIGNAL_TO_I_PDU_MAPPING;
			}
			set
			{
				 m_I_SIGNAL_TO_I_PDU_MAPPING = value;
			}
		}
		
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			Debug.Assert(sbXml != null, "Argument sbXml may not be null");
			Debug.Assert(sTag != null, "Argument sTag may not be null");
			
			ToXmlInner(sbXml, sTag);
			sbXml.Append((char)13, (char)10);
		}
		
		internal void ToXmlInner(XmlStreamWriter sbXml, string sTag)
		{
			int nCapacity = 
				+ 5
				+ sTag.Length				// Length of Tag
				;
			
			sbXml.EnsureCapacity((uint)nCapacity);
			
			sbXml.Append((char)'<');
			sbXml.Append(sTag);
			sbXml.Append((char)'>', (char)13, (char)10);
			
			if (m_I_SIGNAL_TO_I_PDU_MAPPING != null)
			{
				foreach (I_SIGNAL_TO_I_PDU_MAPPING o in m_I_SIGNAL_TO_I_PDU_MAPPING)
				{
					if (o != null)
					{
						o.ToXml(sbXml, "I-SIGNAL-TO-I-PDU-MAPPING", "I-SIGNAL-TO-I-PDU-MAPPING");
					}
				}
			}
			
			sbXml.AppendEndTag(sTag);
		}
		
		public static I_SIGNAL_I_PDUI_SIGNAL_TO_PDU_MAPPINGS FromXml(string sXml)
		{
			Debug.Assert(sXml != null, "Argument sXml may not be null");
			
			// The expected root name here is "I-SIGNAL-TO-PDU-MAPPINGS", while each child is named
			// "I-SIGNAL-TO-I-PDU-MAPPING".
			using (XMLParser p = new XMLParser(sXml, "I-SIGNAL-TO-PDU-MAPPINGS", false))
			{
				return FromXmlInner(p, out _);
			}
		}
		
		internal static unsafe I_SIGNAL_I_PDUI_SIGNAL_TO_PDU_MAPPINGS FromXmlInner(XMLParser p, out bool bScanEndTag)
		{
			I_SIGNAL_I_PDUI_SIGNAL_TO_PDU_MAPPINGS oRoot = new I_SIGNAL_I_PDUI_SIGNAL_TO_PDU_MAPPINGS();
			
			bScanEndTag = true;
			if (p.p[p.i] == '>')
			{
				p.i++;
			}
			else
			{
				bScanEndTag = p.ProcessAttributes();
			}
			
			if (bScanEndTag)
			{
				p.c++;
				p.name[p.c] = "I-SIGNAL-TO-I-PDU-MAPPING";
				while (true)
				{
					p.SkipWhitespace_();
					p.EnsureUnread(27);
					// Six 8-byte reads and one 2-byte read together cover the whole 25-character
					// child name.
					if (	 p.p[p.i + 0] != '<' 
					      || p.p[p.i + 1] != 'I' 
					      || ( 0 
					           | (* (((long *)(p.p + p.i + 1)))) - 20548029785112649L 
					           | (* (((long *)(p.p + p.i + 5)))) - 21392377407995975L 
					           | (* (((long *)(p.p + p.i + 9)))) - 12666713259900973L 
					           | (* (((long *)(p.p + p.i + 13)))) - 19140642016657481L 
					           | (* (((long *)(p.p + p.i + 17)))) - 18296204201623637L 
					           | (* (((long *)(p.p + p.i + 21)))) - 21955361721286736L 
					           | (long)(ulong)(uint)((*((ushort *)(p.p + p.i + 25))) - 71)) != 0
					      || !p.IsEndOfName(26))
					{
						break;
					}
					// Twenty-six characters: '<' plus the 25-character name.
					p.i += 26;
					
					if (oRoot.m_I_SIGNAL_TO_I_PDU_MAPPING == null)
					{
						oRoot.m_I_SIGNAL_TO_I_PDU_MAPPING = new List<I_SIGNAL_TO_I_PDU_MAPPING>();
					}
					oRoot.m_I_SIGNAL_TO_I_PDU_MAPPING.Add(ValreRex.ASLL.I_SIGNAL_TO_I_PDU_MAPPING.FromXmlInner(p, out bool bScanEndTag_m_I_SIGNAL_TO_I_PDU_MAPPING));
					if (bScanEndTag_m_I_SIGNAL_TO_I_PDU_MAPPING)
					{
						p.EnsureUnread(28);
						if ((	 0 
						            | (long)(ulong)((*((uint *)(p.p + p.i))) - 3080252u) 
						            | (* (((long *)(p.p + p.i + 2)))) - 20548029785112649L 
						            | (* (((long *)(p.p + p.i + 6)))) - 21392377407995975L 
						            | (* (((long *)(p.p + p.i + 10)))) - 12666713259900973L 
						            | (* (((long *)(p.p + p.i + 14)))) - 19140642016657481L 
						            | (* (((long *)(p.p + p.i + 18)))) - 18296204201623637L 
						            | (* (((long *)(p.p + p.i + 22)))) - 21955361721286736L 
						            | (long)(ulong)(uint)((*((ushort *)(p.p + p.i + 26))) - 71)) != 0)
						{
							// A wrong end tag is reported by name, then p.i moves 27 characters,
							// the end-tag prefix plus the name.
							p.SkippedEndTagError("I-SIGNAL-TO-I-PDU-MAPPING");
						}
						p.i += 27;
						
						if (p.p[p.i] == '>')
						{
							p.i++;
						}
						else
						{
							p.ReadUntilEndOfTag();
						}
					}
				}
				
				if (oRoot.m_I_SIGNAL_TO_I_PDU_MAPPING != null)
				{
					oRoot.m_I_SIGNAL_TO_I_PDU_MAPPING.TrimExcess();
				}
				
				// Lowers the depth raised before the loop and skips blank text ahead of the
				// wrapper's end tag.
				p.c--;
				p.SkipWhitespace_();
			}
			else
			{
				p.SkipWhitespace_();
			}
			
			return oRoot;
		}
	}
}


namespace ValreRex.ASLL
{ 
	public partial class I_SIGNAL_I_PDUPDU_COUNTERS
	{
		
		/// <summary>
		/// Holds the counter children in document order. The list stays null if none are present.
		/// </summary>
		protected List<SIGNAL_I_PDU_COUNTER> m_SIGNAL_I_PDU_COUNTER;
		public List<SIGNAL_I_PDU_COUNTER> SIGNAL_I_PDU_COUNTER
		{
			get
			{
				 return m_SIGNAL_I_PDU_COUNTER;
			}
			set
			{
				 m_SIGNAL_I_PDU_COUNTER = value;
			}
		}
		
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			Debug.Assert(sbXml != null, "Argument sbXml may not be null");
			Debug.Assert(sTag != null, "Argument sTag may not be null");
			
			ToXmlInner(sbXml, sTag);
			sbXml.Append((char)13, (char)10);
		}
		
		internal void ToXmlInner(XmlStreamWriter sbXml, string sTag)
		{
			int nCapacity = 
				+ 5
				+ sTag.Length				// Length of Tag
				;
			
			sbXml.EnsureCapacity((uint)nCapacity);
			
			sbXml.Append((char)'<');
			sbXml.Append(sTag);
			sbXml.Append((char)'>', (char)13, (char)10);
			
			if (m_SIGNAL_I_PDU_COUNTER != null)
			{
				foreach (SIGNAL_I_PDU_COUNTER o in m_SIGNAL_I_PDU_COUNTER)
				{
					if (o != null)
					{
						o.ToXml(sbXml, "SIGNAL-I-PDU-COUNTER", "SIGNAL-I-PDU-COUNTER");
					}
				}
			}
			
			sbXml.AppendEndTag(sTag);
		}
		
		public static I_SIGNAL_I_PDUPDU_COUNTERS FromXml(string sXml)
		{
			Debug.Assert(sXml != null, "Argument sXml may not be null");
			
			// The expected root name here is "PDU-COUNTERS".
			using (XMLParser p = new XMLParser(sXml, "PDU-COUNTERS", false))
			{
				return FromXmlInner(p, out _);
			}
		}
		
		internal static unsafe I_SIGNAL_I_PDUPDU_COUNTERS FromXmlInner(XMLParser p, out bool bScanEndTag)
		{
			I_SIGNAL_I_PDUPDU_COUNTERS oRoot = new I_SIGNAL_I_PDUPDU_COUNTERS();
			
			bScanEndTag = true;
			if (p.p[p.i] == '>')
			{
				p.i++;
			}
			else
			{
				bScanEndTag = p.ProcessAttributes();
			}
			
			if (bScanEndTag)
			{
				p.c++;
				p.name[p.c] = "SIGNAL-I-PDU-COUNTER";
				while (true)
				{
					p.SkipWhitespace_();
					p.EnsureUnread(22);
					// Five 8-byte reads cover the 20-character child name exactly, so no narrower
					// trailing read is needed.
					if (	 p.p[p.i + 0] != '<' 
					      || p.p[p.i + 1] != 'S' 
					      || ( 0 
					           | (* (((long *)(p.p + p.i + 1)))) - 21955353130893395L 
					           | (* (((long *)(p.p + p.i + 5)))) - 20547866578387009L 
					           | (* (((long *)(p.p + p.i + 9)))) - 23925665083424813L 
					           | (* (((long *)(p.p + p.i + 13)))) - 23925712327213101L 
					           | (* (((long *)(p.p + p.i + 17)))) - 23081244448522318L) != 0
					      || !p.IsEndOfName(21))
					{
						break;
					}
					p.i += 21;
					
					if (oRoot.m_SIGNAL_I_PDU_COUNTER == null)
					{
						oRoot.m_SIGNAL_I_PDU_COUNTER = new List<SIGNAL_I_PDU_COUNTER>();
					}
					// The parsed counter is appended even if its end tag later fails the check.
					oRoot.m_SIGNAL_I_PDU_COUNTER.Add(ValreRex.ASLL.SIGNAL_I_PDU_COUNTER.FromXmlInner(p, out bool bScanEndTag_m_SIGNAL_I_PDU_COUNTER));
					if (bScanEndTag_m_SIGNAL_I_PDU_COUNTER)
					{
						p.EnsureUnread(23);
						if ((	 0 
						            | (long)(ulong)((*((uint *)(p.p + p.i))) - 3080252u) 
						            | (* (((long *)(p.p + p.i + 2)))) - 21955353130893395L 
						            | (* (((long *)(p.p + p.i + 6)))) - 20547866578387009L 
						            | (* (((long *)(p.p + p.i + 10)))) - 23925665083424813L 
						            | (* (((long *)(p.p + p.i + 14)))) - 23925712327213101L 
						            | (* (((long *)(p.p + p.i + 18)))) - 23081244448522318L) != 0)
						{
							p.SkippedEndTagError("SIGNAL-I-PDU-COUNTER");
						}
						// Twenty-two characters: the end-tag prefix plus the 20-character name.
						p.i += 22;
						
						if (p.p[p.i] == '>')
						{
							p.i++;
						}
						else
						{
							// Consumes anything between the end-tag name and its '>'.
							p.ReadUntilEndOfTag();
						}
					}
				}
				
				if (oRoot.m_SIGNAL_I_PDU_COUNTER != null)
				{
					oRoot.m_SIGNAL_I_PDU_COUNTER.TrimExcess();
				}
				
				// Restores the depth before returning control to the caller's own end-tag check.
				p.c--;
				p.SkipWhitespace_();
			}
			else
			{
				// With no content there is no list and no depth change, only whitespace skipping.
				p.SkipWhitespace_();
			}
			
			return oRoot;
		}
	}
}
