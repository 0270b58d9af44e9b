/*
 * Writes and reads a container element that holds a list of child reference entries. ToXml writes
 * the opening tag, hands each non-null list entry to the child's own ToXml, and then closes the
 * tag. FromXml wraps a string in an XmlReadState and passes it to ScanINCLUDED_LIBRARY_REFS. That
 * method reads matching child elements one after another through the scanner's shared position and
 * nesting stack, and stops at the first element that does not match. The list stays null when no
 * child is present, so callers should expect null rather than an empty list.
 */
using XmlReadState = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MEASURED_EXECUTION_TIMEINCLUDED_LIBRARY_REFS;
using System.Collections.Generic;

namespace ValreRex.ASLL {
	public partial class MEASURED_EXECUTION_TIMEINCLUDED_LIBRARY_REFS {
	
		/// <summary>
		/// Stays null until the scanner adds the first child or a caller assigns it; ToXmlEx treats
		/// null as having no children.
		/// </summary>
		protected List<MEASURED_EXECUTION_TIMEINCLUDED_LIBRARY_REFSINCLUDED_LIBRARY_REF> m_INCLUDED_LIBRARY_REF;
		
		public List<MEASURED_EXECUTION_TIMEINCLUDED_LIBRARY_REFSINCLUDED_LIBRARY_REF> INCLUDED_LIBRARY_REF
		{
			get
			{
				return this.m_INCLUDED_LIBRARY_REF;
			}
			set
			{
				this.m_INCLUDED_LIBRARY_REF = value;
			}
		}
		
		/// <summary>
		/// Calls the toolbox require check first, then writes the element with a trailing CRLF so
		/// that whatever follows starts on a new line.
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
			// Reserves room only for the opening tag: the name plus '<', '>' and CRLF. Children
			// and the end tag are written after this and are not counted.
			int nLength = 5 + (int)sTag.Length;
			sbXml.EnsureSpace((uint)nLength);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');
			if (this.m_INCLUDED_LIBRARY_REF != null)
			{
				foreach(MEASURED_EXECUTION_TIMEINCLUDED_LIBRARY_REFSINCLUDED_LIBRARY_REF x in this.m_INCLUDED_LIBRARY_REF)
				{
					// Null entries are skipped, so a list containing nulls is written with fewer
					// children than it has entries.
					if (x != null)
					{
						// This type string is the one the child's ToXmlEx compares against, so
						// passing it keeps the child from writing an xsi:type attribute.
						x.ToXml(sbXml, "INCLUDED-LIBRARY-REF", "MEASURED-EXECUTION-TIMEINCLUDED-LIBRARY-REFSINCLUDED-LIBRARY-REF");
					}
				}
			}
			sbXml.WriteEndTag(sTag);

		}
		
		public static MEASURED_EXECUTION_TIMEINCLUDED_LIBRARY_REFS FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			// The scanner covers the whole string and is disposed when the method returns,
			// including when scanning throws.
			using(XmlReadState s = new XmlReadState(sXml, "INCLUDED-LIBRARY-REFS", false))
			{
				bool bScanEndTag;
				return ScanINCLUDED_LIBRARY_REFS(s, out bScanEndTag);
			}
		}

		/// <summary>
		/// Expects s.pos to sit just after the tag name. bScanEndTag tells the caller whether
		/// content and an end tag were read. When it is false, no children are read and rc keeps a
		/// null list.
		/// </summary>
		internal static unsafe MEASURED_EXECUTION_TIMEINCLUDED_LIBRARY_REFS ScanINCLUDED_LIBRARY_REFS(XmlReadState s, out bool bScanEndTag)
		{
			MEASURED_EXECUTION_TIMEINCLUDED_LIBRARY_REFS rc = new MEASURED_EXECUTION_TIMEINCLUDED_LIBRARY_REFS();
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
				// Pushes the child tag onto the nesting stack while children are read; the
				// decrement after the loop must balance this push.
				s.nesting++;
				s.nestingTags[s.nesting] = "INCLUDED-LIBRARY-REF";
				while(true)
				{
					s.SkipWsCmts();
					// The raw pointer reads below touch characters pos through pos+20, so those
					// characters must be in the buffer first.
					s.EnsureChars((uint)22);
					// Each long read is subtracted from a constant and the results are OR-ed
					// together, so the sum is zero only when every compared word matches. A
					// mismatch or a failed EnsureBufferEx ends the loop and leaves s.pos at the
					// unmatched token.
					if ((*((char*)((long)s.pStart + ((int)(s.pos)) * 2)) != '<') || (*((char*)((long)s.pStart + ((int)(s.pos + 1)) * 2)) != 'I') || ((*(((long*)(((long)s.pStart + (((int)(s.pos + 1)))*2)))) - 21392385997930569 | *(((long*)(((long)s.pStart + (((int)(s.pos + 5))) * 2)))) - 19140594773524565 | *(((long*)(((long)s.pStart + (((int)(s.pos + 9))) * 2)))) - 18577662000496685 | *(((long*)(((long)s.pStart + (((int)(s.pos + 13))) * 2)))) - 25051625118826578 | *(((long*)(((long)s.pStart + (((int)(s.pos + 17))) * 2)))) - 19703544727863341) != 0) || !s.EnsureBufferEx(21))
					{
						break;
					}
					// Skips the '<' and the 20 characters compared after it.
					s.pos += 21;
					if (rc.m_INCLUDED_LIBRARY_REF == null)
					{
						rc.m_INCLUDED_LIBRARY_REF = new List<MEASURED_EXECUTION_TIMEINCLUDED_LIBRARY_REFSINCLUDED_LIBRARY_REF>();
					}
					bool bINCLUDED_LIBRARY_REFScanEndTag;
					// The child scan reads the attributes and content. Its flag tells whether a
					// closing tag still has to be matched here.
					rc.m_INCLUDED_LIBRARY_REF.Add(MEASURED_EXECUTION_TIMEINCLUDED_LIBRARY_REFSINCLUDED_LIBRARY_REF.ScanINCLUDED_LIBRARY_REF(s, out bINCLUDED_LIBRARY_REFScanEndTag));
					if (bINCLUDED_LIBRARY_REFScanEndTag)
					{
						s.EnsureChars(23);
						// The closing tag is checked as two characters at pos and then the same
						// word constants shifted by one. Any mismatch goes to DidNotFind with the
						// child tag name.
						if (((((uint)(*((uint*)((long)s.pStart + ((int)(s.pos)) * 2)))) - 3080252) | *(((long*)(((long)s.pStart + (((int)(s.pos + 2)))*2)))) - 21392385997930569 | *(((long*)(((long)s.pStart + (((int)(s.pos + 6))) * 2)))) - 19140594773524565 | *(((long*)(((long)s.pStart + (((int)(s.pos + 10))) * 2)))) - 18577662000496685 | *(((long*)(((long)s.pStart + (((int)(s.pos + 14))) * 2)))) - 25051625118826578 | *(((long*)(((long)s.pStart + (((int)(s.pos + 18))) * 2)))) - 19703544727863341) != 0)
						{
							s.DidNotFind("INCLUDED-LIBRARY-REF");
						}
						s.pos += 22;
						if (*((char*)((long)s.pStart + ((int)(s.pos)) * 2)) == '>')
						{
							s.pos += 1;
						}
						else
						{
							// Anything other than an immediate '>' is passed to
							// ScanEndOfXmlElement to finish the end tag.
							s.ScanEndOfXmlElement();
						}
					}
				}
				if (rc.m_INCLUDED_LIBRARY_REF != null)
				{
					// Frees the list's unused capacity once no more children will be added.
					rc.m_INCLUDED_LIBRARY_REF.TrimExcess();
				}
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
