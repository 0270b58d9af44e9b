/*
 * Reads and writes a wrapper element whose only content is a list of MEMORY_SECTION_LOCATION
 * children. ToXml writes the wrapper tag and passes each non-null child to that child's ToXml.
 * ScanMEMORY_SECTION_LOCATIONS reads child elements from a shared XmlReadState until the next
 * token fails the tag comparison. It pushes an entry onto the scanner's nesting stack while
 * reading and pops it afterwards. The list is null whenever no child was read.
 */
using XmlReadState = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MEASURED_EXECUTION_TIMEMEMORY_SECTION_LOCATIONS;
using System.Collections.Generic;

namespace ValreRex.ASLL {
	public partial class MEASURED_EXECUTION_TIMEMEMORY_SECTION_LOCATIONS {
	
		/// <summary>
		/// Stays null until the first child is read or a list is assigned; null produces an empty
		/// wrapper element.
		/// </summary>
		protected List<MEMORY_SECTION_LOCATION> m_MEMORY_SECTION_LOCATION;
		
		public List<MEMORY_SECTION_LOCATION> MEMORY_SECTION_LOCATION
		{
			get
			{
				return this.m_MEMORY_SECTION_LOCATION;
			}
			set
			{
				this.m_MEMORY_SECTION_LOCATION = value;
			}
		}
		
		/// <summary>
		/// Calls the toolbox require check, writes the element, and then adds CRLF after its end
		/// tag.
		/// </summary>
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			this.ToXmlEx(sbXml, sTag);
			sbXml.Write('\r', '\n');
			return ;
		}

		internal void ToXmlEx(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// Only the opening tag is reserved here: the tag length plus 5 for '<', '>' and CRLF.
			int nLength = 5 + (int)sTag.Length;
			sbXml.EnsureSpace((uint)nLength);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');
			if (this.m_MEMORY_SECTION_LOCATION != null)
			{
				foreach(MEMORY_SECTION_LOCATION x in this.m_MEMORY_SECTION_LOCATION)
				{
					if (x != null)
					{
						// The type argument is the child's own type name, which lets the child
						// decide whether to add an xsi:type attribute.
						x.ToXml(sbXml, "MEMORY-SECTION-LOCATION", "MEMORY-SECTION-LOCATION");
					}
				}
			}
			sbXml.WriteEndTag(sTag);

		}
		
		public static MEASURED_EXECUTION_TIMEMEMORY_SECTION_LOCATIONS FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using(XmlReadState s = new XmlReadState(sXml, "MEMORY-SECTION-LOCATIONS", false))
			{
				bool bScanEndTag;
				return ScanMEMORY_SECTION_LOCATIONS(s, out bScanEndTag);
			}
		}

		/// <summary>
		/// Precondition: s.pos is just after the wrapper's tag name. When bScanEndTag comes back
		/// false, no children are read and the method returns an object with a null list.
		/// </summary>
		internal static unsafe MEASURED_EXECUTION_TIMEMEMORY_SECTION_LOCATIONS ScanMEMORY_SECTION_LOCATIONS(XmlReadState s, out bool bScanEndTag)
		{
			MEASURED_EXECUTION_TIMEMEMORY_SECTION_LOCATIONS rc = new MEASURED_EXECUTION_TIMEMEMORY_SECTION_LOCATIONS();
			bScanEndTag = true;
			if (*((char*)((long)s.pStart + ((int)(s.pos)) * 2)) == '>')
			{
				s.pos += 1;
			}
			else
			{
				bScanEndTag = s.SkipToEndOfXmlTag();
			}
			if (bScanEndTag)
			{
				// This push must stay balanced with the decrement after the loop, because the
				// scanner's tag stack is shared with the child scans.
				s.nesting++;
				s.nestingTags[s.nesting] = "MEMORY-SECTION-LOCATION";
				while(true)
				{
					s.SkipWsCmts();
					// The comparison below reads characters pos through pos+23, so 25 characters
					// are ensured before the raw pointer reads.
					s.EnsureChars((uint)25);
					// After the '<' and the single-character check, five 64-bit reads, one 32-bit
					// read and one 16-bit read cover 23 characters. Each is subtracted from its
					// constant and the results are OR-ed, so any nonzero result means no match and
					// ends the loop.
					if ((*((char*)((long)s.pStart + ((int)(s.pos)) * 2)) != '<') || (*((char*)((long)s.pStart + ((int)(s.pos + 1)) * 2)) != 'M') || ((*(((long*)(((long)s.pStart + (((int)(s.pos + 1)))*2)))) - 22236853877145677 | *(((long*)(((long)s.pStart + (((int)(s.pos + 5))) * 2)))) - 23362616346345554 | *(((long*)(((long)s.pStart + (((int)(s.pos + 9))) * 2)))) - 20548034081521733 | *(((long*)(((long)s.pStart + (((int)(s.pos + 13))) * 2)))) - 21392291508650063 | *(((long*)(((long)s.pStart + (((int)(s.pos + 17))) * 2)))) - 23644177220960335 | ((((uint)(*((uint*)((long)s.pStart + (((int)(s.pos + 21)))*2)))) - 5177417) | ((*((ushort*)((long)s.pStart + (((int)(s.pos + 23))) * 2))) - 78))) != 0) || !s.EnsureBufferEx(24))
					{
						break;
					}
					// Skips the '<' and the 23 compared characters, which puts the child scan at
					// its attributes.
					s.pos += 24;
					if (rc.m_MEMORY_SECTION_LOCATION == null)
					{
						rc.m_MEMORY_SECTION_LOCATION = new List<MEMORY_SECTION_LOCATION>();
					}
					bool bMEMORY_SECTION_LOCATIONScanEndTag;
					rc.m_MEMORY_SECTION_LOCATION.Add(ValreRex.ASLL.MEMORY_SECTION_LOCATION.ScanMEMORY_SECTION_LOCATION(s, out bMEMORY_SECTION_LOCATIONScanEndTag));
					if (bMEMORY_SECTION_LOCATIONScanEndTag)
					{
						s.EnsureChars(26);
						// The closing tag is checked as two characters and then the same
						// 23-character sequence, 25 characters in all. A mismatch is reported
						// through DidNotFind.
						if (((((uint)(*((uint*)((long)s.pStart + ((int)(s.pos)) * 2)))) - 3080252) | *(((long*)(((long)s.pStart + (((int)(s.pos + 2)))*2)))) - 22236853877145677 | *(((long*)(((long)s.pStart + (((int)(s.pos + 6))) * 2)))) - 23362616346345554 | *(((long*)(((long)s.pStart + (((int)(s.pos + 10))) * 2)))) - 20548034081521733 | *(((long*)(((long)s.pStart + (((int)(s.pos + 14))) * 2)))) - 21392291508650063 | *(((long*)(((long)s.pStart + (((int)(s.pos + 18))) * 2)))) - 23644177220960335 | ((((uint)(*((uint*)((long)s.pStart + (((int)(s.pos + 22)))*2)))) - 5177417) | (((uint)(*((ushort*)((long)s.pStart + (((int)(s.pos + 24))) * 2)))) - 78))) != 0)
						{
							s.DidNotFind("MEMORY-SECTION-LOCATION");
						}
						// Moves past the 25 checked characters; a following '>' is consumed
						// directly, and anything else is handled by ScanEndOfXmlElement.
						s.pos += 25;
						if (*((char*)((long)s.pStart + ((int)(s.pos)) * 2)) == '>')
						{
							s.pos += 1;
						}
						else
						{
							s.ScanEndOfXmlElement();
						}
					}
				}
				if (rc.m_MEMORY_SECTION_LOCATION != null)
				{
					// Frees the list's spare capacity once reading is finished.
					rc.m_MEMORY_SECTION_LOCATION.TrimExcess();
				}
				// Pops the tag pushed before the loop, then skips whitespace and comments so the
				// caller starts at the next token.
				s.nesting--;
				s.SkipWsCmts();
			}
			else
			{
				s.SkipWsCmts();
			}
			return rc;
		}
		
	}

}
