/*
 * Converts the SW-COMPOSITIONS element to and from text, holding
 * COMPOSITION_SW_COMPONENT_TYPE_REF_CONDITIONAL entries in one list. Writing nests each entry's
 * own ToXml between the wrapper's start and end tag. Reading starts in FromXml, which opens a
 * ScanStream and calls FromXmlLocal; that method matches entry start tags one after another, lets
 * the entry type parse its content from the shared scanner, then closes the entry if the entry
 * left its end tag unread. Depth bookkeeping in _iTagLevel and aTagScan is raised before the entry
 * loop and lowered after it.
 */
using ScanStream = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CP_SOFTWARE_CLUSTERSW_COMPOSITIONS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    //*----------------------------------------------------------------------------
    //* Struktur CP_SOFTWARE_CLUSTERSW_COMPOSITIONS
    //*----------------------------------------------------------------------------
    public partial class CP_SOFTWARE_CLUSTERSW_COMPOSITIONS // <SW-COMPOSITIONS>
    {
        /// <summary>
        /// Null means no entries were read or assigned; writing then produces an empty wrapper, and
        /// parsing creates the list only when the first entry appears.
        /// </summary>
        protected List<COMPOSITION_SW_COMPONENT_TYPE_REF_CONDITIONAL> m_COMPOSITION_SW_COMPONENT_TYPE_REF_CONDITIONAL; // <COMPOSITION-SW-COMPONENT-TYPE-REF-CONDITIONAL> 1 ... *

        /// <summary>
        /// The property shares the list instance with the caller, with no copy in either direction.
        /// </summary>
        public List<COMPOSITION_SW_COMPONENT_TYPE_REF_CONDITIONAL> COMPOSITION_SW_COMPONENT_TYPE_REF_CONDITIONAL
        {
            set
            {
                this.m_COMPOSITION_SW_COMPONENT_TYPE_REF_CONDITIONAL = value;
            }
            get
            {
                return this.m_COMPOSITION_SW_COMPONENT_TYPE_REF_CONDITIONAL;
            }
        }

        //*--------------------------------------------------------------------------
        //* Methode ToXml
        //*--------------------------------------------------------------------------
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
	        RuntimeGuard.Check();
	
	        ToXmlLocal(sbXml, sTag);
	        // Only the public entry ends its output with CRLF; ToXmlLocal finishes directly after
	        // the end tag.
	        sbXml.WriteString('\r', '\n');
        }

        //*--------------------------------------------------------------------------
        //* Methode ToXmlLocal
        //*--------------------------------------------------------------------------
        internal void ToXmlLocal(XmlStreamWriter sbXml, string sTag)
        {
            // Start tag plus line break needs tag length plus 4 characters, so 5 is one more than
            // needed; for SW-COMPOSITIONS, 15 characters, 20 are reserved.
            uint uiSize = 5 + (uint)sTag.Length;
	
	        sbXml.EnsureCapacity(uiSize);
	        sbXml.WriteString('<');
	        sbXml.WriteString(sTag);
	        sbXml.WriteString('>', '\r', '\n');
	        if(this.m_COMPOSITION_SW_COMPONENT_TYPE_REF_CONDITIONAL != null)
	        {
		        foreach(var item in this.m_COMPOSITION_SW_COMPONENT_TYPE_REF_CONDITIONAL)
		        {
			        // Null items are dropped from the output without any error.
			        if(item != null)
			        {
				        item.ToXml(sbXml, "COMPOSITION-SW-COMPONENT-TYPE-REF-CONDITIONAL", "COMPOSITION-SW-COMPONENT-TYPE-REF-CONDITIONAL");
			        }
		        }
	        }
	        sbXml.WriteEndTag(sTag);
        }

        //*--------------------------------------------------------------------------
        //* Methode FromXml
        //*--------------------------------------------------------------------------
        public static CP_SOFTWARE_CLUSTERSW_COMPOSITIONS FromXml(string sXml)
        {
            RuntimeGuard.Check();
	
            // The scanner is bound to the SW-COMPOSITIONS root and released when FromXmlLocal
            // returns.
            using(var stream = new ScanStream(sXml, "SW-COMPOSITIONS", false))
            {
                return FromXmlLocal(stream, out bool _);
            };		
        }

        //*--------------------------------------------------------------------------
        //* Methode FromXmlLocal
        //*--------------------------------------------------------------------------
        internal static unsafe CP_SOFTWARE_CLUSTERSW_COMPOSITIONS FromXmlLocal(ScanStream s, out bool bScanEndTag)
        {
	        //*- Instanz der Datenstruktur
	        CP_SOFTWARE_CLUSTERSW_COMPOSITIONS _CP_SOFTWARE_CLUSTERSW_COMPOSITIONS = new CP_SOFTWARE_CLUSTERSW_COMPOSITIONS();
	        // A start tag ending in '>' goes straight to the entry loop; any other character lets
	        // ScanSimpleEndTag decide, and false leaves the entry list null.
	        bScanEndTag = true;
	        if(s.Text[s._iPos] != '>')
	        {
		        bScanEndTag = s.ScanSimpleEndTag();
	        }
	        else { s._iPos++; }		// '>' überlesen
	        if(bScanEndTag)
	        {
		        s._iTagLevel++;
		        // Stores the expected entry name for the new depth before entries are scanned.
		        s.aTagScan[s._iTagLevel] = "COMPOSITION-SW-COMPONENT-TYPE-REF-CONDITIONAL";
		        while(true)
		        {
			        s.SkipWhitespaces();		// Whitespaces entfernen

			        // Makes 47 characters available from _iPos, enough for the reads at offsets 0
			        // to 45 plus offset 46 passed to CheckSimpleReferenceTags.
			        s.EnsureScanLen(47);
			        // The subtract-and-OR form folds all twelve block comparisons and the final
			        // character into one value that is zero only on an exact match; the separate
			        // '<' and letter tests reject most non-matching tags before any block is read.
			        // Any mismatch ends the entry loop.
			        if(   s.Text[s._iPos              ] != '<'
			           || s.Text[s._iPos+ 1] != 'C'
			           || (           *(ulong*)&s.Text[s._iPos+ 1] - 0x0050004D004F0043 |
			                *(ulong*)&s.Text[s._iPos+ 5] - 0x005400490053004F |
			                *(ulong*)&s.Text[s._iPos+ 9] - 0x002D004E004F0049 |
			                *(ulong*)&s.Text[s._iPos+13] - 0x0043002D00570053 |
			                *(ulong*)&s.Text[s._iPos+17] - 0x004F0050004D004F |
			                *(ulong*)&s.Text[s._iPos+21] - 0x0054004E0045004E |
			                *(ulong*)&s.Text[s._iPos+25] - 0x005000590054002D |
			                *(ulong*)&s.Text[s._iPos+29] - 0x00450052002D0045 |
			                *(ulong*)&s.Text[s._iPos+33] - 0x004F0043002D0046 |
			                *(ulong*)&s.Text[s._iPos+37] - 0x005400490044004E |
			                *(ulong*)&s.Text[s._iPos+41] - 0x0041004E004F0049 |
			                (ulong)(uint)(s.Text[s._iPos+45] - 'L')) != 0
			           || !s.CheckSimpleReferenceTags(46))
			        {
				        break;
			        }

			        // Advances past the 46 matched characters so the entry parser starts right
			        // after the name.
			        s._iPos += 46;
			        if(_CP_SOFTWARE_CLUSTERSW_COMPOSITIONS.m_COMPOSITION_SW_COMPONENT_TYPE_REF_CONDITIONAL == null)
			        {
				        _CP_SOFTWARE_CLUSTERSW_COMPOSITIONS.m_COMPOSITION_SW_COMPONENT_TYPE_REF_CONDITIONAL = new List<COMPOSITION_SW_COMPONENT_TYPE_REF_CONDITIONAL>();
			        }
			        // The entry parser moves _iPos forward and reports through bScanEndTag2
			        // whether its closing tag still has to be read here.
			        var _COMPOSITION_SW_COMPONENT_TYPE_REF_CONDITIONAL =  ValreRex.ASLL.COMPOSITION_SW_COMPONENT_TYPE_REF_CONDITIONAL.FromXmlLocal(s, out bool bScanEndTag2);
			        _CP_SOFTWARE_CLUSTERSW_COMPOSITIONS.m_COMPOSITION_SW_COMPONENT_TYPE_REF_CONDITIONAL.Add(_COMPOSITION_SW_COMPONENT_TYPE_REF_CONDITIONAL);
			        if(bScanEndTag2)		// das Ende des Tag COMPOSITION-SW-COMPONENT-TYPE-REF-CONDITIONAL wurde noch nicht gefunden
			        {
				        // The closing tag is one character longer than the start name because of
				        // '/', so 48 characters are ensured.
				        s.EnsureScanLen(48);
				        if((          *(uint*)&s.Text[s._iPos] - 0x2F003Cu |
				           *(ulong*)&s.Text[s._iPos+ 2] - 0x0050004D004F0043 |
				           *(ulong*)&s.Text[s._iPos+ 6] - 0x005400490053004F |
				           *(ulong*)&s.Text[s._iPos+10] - 0x002D004E004F0049 |
				           *(ulong*)&s.Text[s._iPos+14] - 0x0043002D00570053 |
				           *(ulong*)&s.Text[s._iPos+18] - 0x004F0050004D004F |
				           *(ulong*)&s.Text[s._iPos+22] - 0x0054004E0045004E |
				           *(ulong*)&s.Text[s._iPos+26] - 0x005000590054002D |
				           *(ulong*)&s.Text[s._iPos+30] - 0x00450052002D0045 |
				           *(ulong*)&s.Text[s._iPos+34] - 0x004F0043002D0046 |
				           *(ulong*)&s.Text[s._iPos+38] - 0x005400490044004E |
				           *(ulong*)&s.Text[s._iPos+42] - 0x0041004E004F0049 |
				           (ulong)(uint)(s.Text[s._iPos+46] - 'L')) != 0)
				        {
					         // Reached when the entry's closing tag does not match at the current
					         // position.
					         s.ErrorExpectedEnd("COMPOSITION-SW-COMPONENT-TYPE-REF-CONDITIONAL");
				        }
				        // 47 characters cover the matched closing tag; a following '>' is skipped
				        // directly, anything else goes to ScanEndTagName.
				        s._iPos += 47; 
				        if(s.Text[s._iPos]=='>') { s._iPos++; }	// '>' überlesen
				        else { s.ScanEndTagName(); }
			        }
		        }
		        if(_CP_SOFTWARE_CLUSTERSW_COMPOSITIONS.m_COMPOSITION_SW_COMPONENT_TYPE_REF_CONDITIONAL != null)
		        {
			        // Trimming happens only once all entries are read.
			        _CP_SOFTWARE_CLUSTERSW_COMPOSITIONS.m_COMPOSITION_SW_COMPONENT_TYPE_REF_CONDITIONAL.TrimExcess();
		        }
		        // Restores the parent's depth; after the loop, whitespace is skipped in both
		        // branches.
		        s._iTagLevel--;
		        s.SkipWhitespaces();		// Whitespaces entfernen
	        }
	        else { s.SkipWhitespaces(); }	// Whitespaces entfernen

	        //*- Instanz der Datenstruktur zurückgeben
	        return _CP_SOFTWARE_CLUSTERSW_COMPOSITIONS;
        }
    } // CP_SOFTWARE_CLUSTERSW_COMPOSITIONS
}//namespace ASLL
