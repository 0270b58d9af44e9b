/*
 * Writes and reads the SW-COMPONENT-ASSIGNMENTS element, a wrapper around a list of
 * SW_COMPONENT_PROTOTYPE_ASSIGNMENT children. ToXml emits the open tag, each non-null child
 * through the child's own ToXml, then the end tag. FromXml builds a ScanStream over the string and
 * passes it to FromXmlLocal, which parses children in a loop until the next start tag no longer
 * matches. The scanner position _iPos, the depth _iTagLevel and the aTagScan slot for that depth
 * are shared with the child parser, which continues from wherever this method leaves _iPos.
 */
using ScanStream = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CP_SOFTWARE_CLUSTERSW_COMPONENT_ASSIGNMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    //*----------------------------------------------------------------------------
    //* Struktur CP_SOFTWARE_CLUSTERSW_COMPONENT_ASSIGNMENTS
    //*----------------------------------------------------------------------------
    public partial class CP_SOFTWARE_CLUSTERSW_COMPONENT_ASSIGNMENTS // <SW-COMPONENT-ASSIGNMENTS>
    {
        /// <summary>
        /// Stays null until a child is parsed or a list is assigned; ToXmlLocal treats null like an
        /// empty list, so the element can be written with no children despite the 1 ... * note.
        /// </summary>
        protected List<SW_COMPONENT_PROTOTYPE_ASSIGNMENT> m_SW_COMPONENT_PROTOTYPE_ASSIGNMENT; // <SW-COMPONENT-PROTOTYPE-ASSIGNMENT> 1 ... *

        /// <summary>
        /// Hands out and stores the list reference itself, so changes to the returned list show up
        /// in later ToXml output.
        /// </summary>
        public List<SW_COMPONENT_PROTOTYPE_ASSIGNMENT> SW_COMPONENT_PROTOTYPE_ASSIGNMENT
        {
            set
            {
                this.m_SW_COMPONENT_PROTOTYPE_ASSIGNMENT = value;
            }
            get
            {
                return this.m_SW_COMPONENT_PROTOTYPE_ASSIGNMENT;
            }
        }

        //*--------------------------------------------------------------------------
        //* Methode ToXml
        //*--------------------------------------------------------------------------
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
	        RuntimeGuard.Check();
	
	        ToXmlLocal(sbXml, sTag);
	        // ToXmlLocal stops right after the end tag; only this public entry adds a trailing
	        // CRLF.
	        sbXml.WriteString('\r', '\n');
        }

        //*--------------------------------------------------------------------------
        //* Methode ToXmlLocal
        //*--------------------------------------------------------------------------
        internal void ToXmlLocal(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for '<', the tag, '>' and CRLF, which is length plus 4, so 5 leaves
            // one spare; the 24-character SW-COMPONENT-ASSIGNMENTS tag reserves 29.
            uint uiSize = 5 + (uint)sTag.Length;
	
	        sbXml.EnsureCapacity(uiSize);
	        sbXml.WriteString('<');
	        sbXml.WriteString(sTag);
	        sbXml.WriteString('>', '\r', '\n');
	        if(this.m_SW_COMPONENT_PROTOTYPE_ASSIGNMENT != null)
	        {
		        foreach(var item in this.m_SW_COMPONENT_PROTOTYPE_ASSIGNMENT)
		        {
			        // Null entries are skipped silently, so a list holding only nulls yields an
			        // empty wrapper element.
			        if(item != null)
			        {
				        item.ToXml(sbXml, "SW-COMPONENT-PROTOTYPE-ASSIGNMENT", "SW-COMPONENT-PROTOTYPE-ASSIGNMENT");
			        }
		        }
	        }
	        sbXml.WriteEndTag(sTag);
        }

        //*--------------------------------------------------------------------------
        //* Methode FromXml
        //*--------------------------------------------------------------------------
        public static CP_SOFTWARE_CLUSTERSW_COMPONENT_ASSIGNMENTS FromXml(string sXml)
        {
            RuntimeGuard.Check();
	
            // The scanner is disposed when parsing returns; the flag telling whether an end tag is
            // still pending is not needed at top level and is discarded.
            using(var stream = new ScanStream(sXml, "SW-COMPONENT-ASSIGNMENTS", false))
            {
                return FromXmlLocal(stream, out bool _);
            };		
        }

        //*--------------------------------------------------------------------------
        //* Methode FromXmlLocal
        //*--------------------------------------------------------------------------
        internal static unsafe CP_SOFTWARE_CLUSTERSW_COMPONENT_ASSIGNMENTS FromXmlLocal(ScanStream s, out bool bScanEndTag)
        {
	        //*- Instanz der Datenstruktur
	        CP_SOFTWARE_CLUSTERSW_COMPONENT_ASSIGNMENTS _CP_SOFTWARE_CLUSTERSW_COMPONENT_ASSIGNMENTS = new CP_SOFTWARE_CLUSTERSW_COMPONENT_ASSIGNMENTS();
	        // Assumes the start tag closed with '>' and children follow; otherwise
	        // ScanSimpleEndTag decides, and false skips child parsing and returns an instance
	        // whose list is still null.
	        bScanEndTag = true;
	        if(s.Text[s._iPos] != '>')
	        {
		        bScanEndTag = s.ScanSimpleEndTag();
	        }
	        else { s._iPos++; }		// '>' überlesen
	        if(bScanEndTag)
	        {
		        // Raises the depth and records the expected child name for it; the decrement after
		        // the loop must stay paired with this so the parent sees its own depth again.
		        s._iTagLevel++;
		        s.aTagScan[s._iTagLevel] = "SW-COMPONENT-PROTOTYPE-ASSIGNMENT";
		        while(true)
		        {
			        s.SkipWhitespaces();		// Whitespaces entfernen

			        // Guarantees 35 characters from _iPos before the unchecked pointer reads,
			        // which cover offsets 0 to 33, with offset 34 handed to
			        // CheckSimpleReferenceTags.
			        s.EnsureScanLen(35);
			        // '<' and the first letter are tested singly as a quick reject, then the name
			        // is compared as four-character 64-bit blocks against constants; the
			        // differences are OR-ed so any mismatch gives a nonzero value and a single
			        // branch. A mismatch or a failed check after the name ends the loop.
			        if(   s.Text[s._iPos              ] != '<'
			           || s.Text[s._iPos+ 1] != 'S'
			           || (           *(ulong*)&s.Text[s._iPos+ 1] - 0x0043002D00570053 |
			                *(ulong*)&s.Text[s._iPos+ 5] - 0x004F0050004D004F |
			                *(ulong*)&s.Text[s._iPos+ 9] - 0x0054004E0045004E |
			                *(ulong*)&s.Text[s._iPos+13] - 0x004F00520050002D |
			                *(ulong*)&s.Text[s._iPos+17] - 0x00590054004F0054 |
			                *(ulong*)&s.Text[s._iPos+21] - 0x0041002D00450050 |
			                *(ulong*)&s.Text[s._iPos+25] - 0x0047004900530053 |
			                *(ulong*)&s.Text[s._iPos+29] - 0x004E0045004D004E |
			                (ulong)(uint)(s.Text[s._iPos+33] - 'T')) != 0
			           || !s.CheckSimpleReferenceTags(34))
			        {
				        break;
			        }

			        // Steps over the 34 matched characters so the child parser starts just after
			        // its name, in the same state this method was entered with.
			        s._iPos += 34;
			        if(_CP_SOFTWARE_CLUSTERSW_COMPONENT_ASSIGNMENTS.m_SW_COMPONENT_PROTOTYPE_ASSIGNMENT == null)
			        {
				        _CP_SOFTWARE_CLUSTERSW_COMPONENT_ASSIGNMENTS.m_SW_COMPONENT_PROTOTYPE_ASSIGNMENT = new List<SW_COMPONENT_PROTOTYPE_ASSIGNMENT>();
			        }
			        var _SW_COMPONENT_PROTOTYPE_ASSIGNMENT =  ValreRex.ASLL.SW_COMPONENT_PROTOTYPE_ASSIGNMENT.FromXmlLocal(s, out bool bScanEndTag2);
			        _CP_SOFTWARE_CLUSTERSW_COMPONENT_ASSIGNMENTS.m_SW_COMPONENT_PROTOTYPE_ASSIGNMENT.Add(_SW_COMPONENT_PROTOTYPE_ASSIGNMENT);
			        // True means the child did not consume its own closing tag, so it is matched
			        // here, one character longer because of the '/'.
			        if(bScanEndTag2)		// das Ende des Tag SW-COMPONENT-PROTOTYPE-ASSIGNMENT wurde noch nicht gefunden
			        {
				        s.EnsureScanLen(36);
				        // The uint read covers '<' and '/' in one comparison, so the name blocks
				        // start at offset 2 instead of 1.
				        if((          *(uint*)&s.Text[s._iPos] - 0x2F003Cu |
				           *(ulong*)&s.Text[s._iPos+ 2] - 0x0043002D00570053 |
				           *(ulong*)&s.Text[s._iPos+ 6] - 0x004F0050004D004F |
				           *(ulong*)&s.Text[s._iPos+10] - 0x0054004E0045004E |
				           *(ulong*)&s.Text[s._iPos+14] - 0x004F00520050002D |
				           *(ulong*)&s.Text[s._iPos+18] - 0x00590054004F0054 |
				           *(ulong*)&s.Text[s._iPos+22] - 0x0041002D00450050 |
				           *(ulong*)&s.Text[s._iPos+26] - 0x0047004900530053 |
				           *(ulong*)&s.Text[s._iPos+30] - 0x004E0045004D004E |
				           (ulong)(uint)(s.Text[s._iPos+34] - 'T')) != 0)
				        {
					         s.ErrorExpectedEnd("SW-COMPONENT-PROTOTYPE-ASSIGNMENT");
				        }
				        // Skips the 35 characters of the closing name; if '>' does not follow at
				        // once, ScanEndTagName consumes the rest of the end tag.
				        s._iPos += 35; 
				        if(s.Text[s._iPos]=='>') { s._iPos++; }	// '>' überlesen
				        else { s.ScanEndTagName(); }
			        }
		        }
		        if(_CP_SOFTWARE_CLUSTERSW_COMPONENT_ASSIGNMENTS.m_SW_COMPONENT_PROTOTYPE_ASSIGNMENT != null)
		        {
			        // No more children can follow, so spare list capacity is released.
			        _CP_SOFTWARE_CLUSTERSW_COMPONENT_ASSIGNMENTS.m_SW_COMPONENT_PROTOTYPE_ASSIGNMENT.TrimExcess();
		        }
		        s._iTagLevel--;
		        s.SkipWhitespaces();		// Whitespaces entfernen
	        }
	        else { s.SkipWhitespaces(); }	// Whitespaces entfernen

	        //*- Instanz der Datenstruktur zurückgeben
	        return _CP_SOFTWARE_CLUSTERSW_COMPONENT_ASSIGNMENTS;
        }
    } // CP_SOFTWARE_CLUSTERSW_COMPONENT_ASSIGNMENTS
}//namespace ASLL
