/*
 * Writes and parses an XML container element whose only content is a list of conditional
 * storage-condition reference objects. For output, ToXml runs the HelperAttribute check and calls
 * ToXmlPrivate. That method writes the opening tag and each non-null list item through the item's
 * own ToXml, then the closing tag, and ToXml adds a final line break. For input, FromXml builds a
 * scanner over the string and calls ScanSTORAGE_CONDITIONS. That method reads the element's
 * attributes, then loops while the next tag matches the child name, passing each child to
 * DIAGNOSTIC_STORAGE_CONDITION_REF_CONDITIONAL's own scan method. The list is created lazily, so
 * it is null when no child is present.
 */
using ScannerInXmlHelper = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_STORAGE_CONDITION_GROUPSTORAGE_CONDITIONS;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
#nullable disable
    public partial class DIAGNOSTIC_STORAGE_CONDITION_GROUPSTORAGE_CONDITIONS
    {
        /// <summary>
        /// Null means no child elements; ToXmlPrivate then writes only the opening and closing
        /// tags.
        /// </summary>
        protected List<DIAGNOSTIC_STORAGE_CONDITION_REF_CONDITIONAL>
            m_DIAGNOSTIC_STORAGE_CONDITION_REF_CONDITIONAL = null;
        // minOccurs=0, tag = DIAGNOSTIC-STORAGE-CONDITION-REF-CONDITIONAL, sTag=DIAGNOSTIC-STORAGE-CONDITION-REF-CONDITIONAL, sInheritTag=, 
        public List<DIAGNOSTIC_STORAGE_CONDITION_REF_CONDITIONAL> DIAGNOSTIC_STORAGE_CONDITION_REF_CONDITIONAL {
            get {return m_DIAGNOSTIC_STORAGE_CONDITION_REF_CONDITIONAL; }
            set {m_DIAGNOSTIC_STORAGE_CONDITION_REF_CONDITIONAL = value;}
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // The check comes first, so a throw leaves sbXml unchanged.
            HelperAttribute.ThrowExceptionIfNotEntered();
            ToXmlPrivate(sbXml, sTag);
            // The CR LF is added here rather than in ToXmlPrivate, so it follows the outermost
            // closing tag only.
            sbXml.X('\r','\n');
        }

        internal void ToXmlPrivate(XmlStreamWriter sbXml, string sTag)
        {
            // кодирование всегда в юникоде UFT16
            int nMIN_SIZE_OF_END_TAG = 5; // '</sTag>'
            // Reserves space for the closing tag as 5 plus the tag length; "STORAGE-CONDITIONS"
            // has 18 chars, so 23 are requested.
            sbXml.SetMinFreeSizeInChars((uint) (nMIN_SIZE_OF_END_TAG + sTag.Length));
            // begin element
            sbXml.X('<');
            sbXml.X(sTag);
            sbXml.X('>', '\r', '\n');
                // minOccurs=0, maxOccurs=unbounded, tag = DIAGNOSTIC-STORAGE-CONDITION-REF-CONDITIONAL, sTag=DIAGNOSTIC-STORAGE-CONDITION-REF-CONDITIONAL, sInheritTag=DIAGNOSTIC-STORAGE-CONDITION-REF-CONDITIONAL, 
                if (m_DIAGNOSTIC_STORAGE_CONDITION_REF_CONDITIONAL != null)
                {
                    // Order of output equals list order; each item is written under fixed tag
                    // names, independent of sTag.
                    foreach (DIAGNOSTIC_STORAGE_CONDITION_REF_CONDITIONAL e in m_DIAGNOSTIC_STORAGE_CONDITION_REF_CONDITIONAL)
                    {
                        // тег <DIAGNOSTIC-STORAGE-CONDITION-REF-CONDITIONAL> либо имя объекта не совпадает с его именем, указанным в ODX
                        if (e != null)
                            e.ToXml(sbXml, "DIAGNOSTIC-STORAGE-CONDITION-REF-CONDITIONAL", "DIAGNOSTIC-STORAGE-CONDITION-REF-CONDITIONAL"); 
                    } // каждый элемент из списка e 
                } // если коллекция объектных ссылок (m_DIAGNOSTIC_STORAGE_CONDITION_REF_CONDITIONAL) существует
            // end element
            sbXml.TagClosed(sTag);
        }

        /************************** XML Parser ********************************************/

        public static DIAGNOSTIC_STORAGE_CONDITION_GROUPSTORAGE_CONDITIONS FromXml(string sXml)
        {
            HelperAttribute.ThrowExceptionIfNotEntered();
            // The using block disposes the scanner on both return and exception; the flag that
            // says whether a closing tag follows is not needed here.
            using (ScannerInXmlHelper s = new ScannerInXmlHelper(sXml, "STORAGE-CONDITIONS", false))
            {
                bool _;
                return ScanSTORAGE_CONDITIONS(s, out _);
            }
        }

        /// <summary>
        /// The out flag reports whether the element has content ending in a closing tag; false
        /// means ScanAttributes found none, and the child loop is skipped.
        /// </summary>
        internal static unsafe DIAGNOSTIC_STORAGE_CONDITION_GROUPSTORAGE_CONDITIONS ScanSTORAGE_CONDITIONS
            (ScannerInXmlHelper s, out bool bScanEndTag)
        {
            DIAGNOSTIC_STORAGE_CONDITION_GROUPSTORAGE_CONDITIONS _this =
                new DIAGNOSTIC_STORAGE_CONDITION_GROUPSTORAGE_CONDITIONS();
            // True is kept when the tag ends right at '>', with no attributes.
            bScanEndTag = true;
            // сканирование атрибутов объекта
            if (s.m_pBuffer[s.m_uCursor] == '>')
            {
                s.m_uCursor++;
            }
            else
            {
                bScanEndTag = s.ScanAttributes();
            }
            
	    if (bScanEndTag)
	    {
		    // сканирование вложенных объектов
		    s._nSubTags++;
		    // Increments the depth and stores the child name expected at that depth; both are
		    // reversed once the loop exits.
		    s._sScope[s._nSubTags] = "DIAGNOSTIC-STORAGE-CONDITION-REF-CONDITIONAL";
		    while (true)
		    {
			    s.SkipSpaceChars();
			    // Stops with an error if the input ends while the element is still open.
			    s.ThrowExceptionIfEOF(46);
			    // Tests '<' and 'D' singly, then compares chars 1 to 44 with constants four UTF-16
			    // chars at a time, plus a helper test at offset 45. Anything that fails, such as a
			    // closing tag or another element, breaks the loop.
			    if ('<' == s.m_pBuffer[s.m_uCursor] && 'D' == s.m_pBuffer[s.m_uCursor + 1] &&
                    (*(long*)(s.m_pBuffer + s.m_uCursor + 1) ^ 0x0047004100490044) == 0 &&
                    (*(long*)(s.m_pBuffer + s.m_uCursor + 5) ^ 0x00540053004F004E) == 0 &&
                    (*(long*)(s.m_pBuffer + s.m_uCursor + 9) ^ 0x0053002D00430049) == 0 &&
                    (*(long*)(s.m_pBuffer + s.m_uCursor + 13) ^ 0x00410052004F0054) == 0 &&
                    (*(long*)(s.m_pBuffer + s.m_uCursor + 17) ^ 0x0043002D00450047) == 0 &&
                    (*(long*)(s.m_pBuffer + s.m_uCursor + 21) ^ 0x00490044004E004F) == 0 &&
                    (*(long*)(s.m_pBuffer + s.m_uCursor + 25) ^ 0x004E004F00490054) == 0 &&
                    (*(long*)(s.m_pBuffer + s.m_uCursor + 29) ^ 0x004600450052002D) == 0 &&
                    (*(long*)(s.m_pBuffer + s.m_uCursor + 33) ^ 0x004E004F0043002D) == 0 &&
                    (*(long*)(s.m_pBuffer + s.m_uCursor + 37) ^ 0x0049005400490044) == 0 &&
                    (*(long*)(s.m_pBuffer + s.m_uCursor + 41) ^ 0x004C0041004E004F) == 0 &&
                    s.IsCharsEqual42_42((uint)45))
			    {
				    // Skips the 45 matched chars so the child's scanner starts right after its
				    // name, the same start state this method assumes.
				    s.m_uCursor += 45u;
                    
				    // сканирование списка ссылочных объектов модели, например объекта типа DOP-REF
				    if (_this.m_DIAGNOSTIC_STORAGE_CONDITION_REF_CONDITIONAL == null)
                        _this.m_DIAGNOSTIC_STORAGE_CONDITION_REF_CONDITIONAL = new List<DIAGNOSTIC_STORAGE_CONDITION_REF_CONDITIONAL>();
                    bool bScanEndTag_;
			        // Each parsed child is appended in document order, and bScanEndTag_ says
			        // whether a closing tag must follow it.
			        _this.m_DIAGNOSTIC_STORAGE_CONDITION_REF_CONDITIONAL.Add(ValreRex.ASLL.DIAGNOSTIC_STORAGE_CONDITION_REF_CONDITIONAL.ScanDIAGNOSTIC_STORAGE_CONDITION_REF_CONDITIONAL(s, out bScanEndTag_));
				    if (bScanEndTag_)
				    {
                        s.ThrowExceptionIfEOF(47);
                        // Checks 46 chars at the cursor, offsets 0 to 45, as one OR of XOR
                        // differences: a uint for the first two chars, then eleven 64-bit reads.
                        // Any nonzero result throws a scope error naming the child.
                        if ( ( (*(uint*)(s.m_pBuffer + s.m_uCursor) ^ 0x002F003C) |
				            (*(long*)(s.m_pBuffer + s.m_uCursor + 2) ^ 0x0047004100490044) |
                            (*(long*)(s.m_pBuffer + s.m_uCursor + 6) ^ 0x00540053004F004E) |
                            (*(long*)(s.m_pBuffer + s.m_uCursor + 10) ^ 0x0053002D00430049) |
				            (*(long*)(s.m_pBuffer + s.m_uCursor + 14) ^ 0x00410052004F0054) |
							(*(long*)(s.m_pBuffer + s.m_uCursor + 18) ^ 0x0043002D00450047) |
                            (*(long*)(s.m_pBuffer + s.m_uCursor + 22) ^ 0x00490044004E004F) |
                            (*(long*)(s.m_pBuffer + s.m_uCursor + 26) ^ 0x004E004F00490054) |
				            (*(long*)(s.m_pBuffer + s.m_uCursor + 30) ^ 0x004600450052002D) |
							(*(long*)(s.m_pBuffer + s.m_uCursor + 34) ^ 0x004E004F0043002D) |
                            (*(long*)(s.m_pBuffer + s.m_uCursor + 38) ^ 0x0049005400490044) |
                            (*(long*)(s.m_pBuffer + s.m_uCursor + 42) ^ 0x004C0041004E004F) ) != 0 )
                                s.ThrowScopeErrorException("DIAGNOSTIC-STORAGE-CONDITION-REF-CONDITIONAL");
                        // Moves past the 46 checked chars; a following '>' closes the tag, and any
                        // other char makes SkipThisTag consume the rest.
                        s.m_uCursor += 46u; // ловим конец тега
                        // tag = '<DIAGNOSTIC-STORAGE-CONDITION-REF-CONDITIONAL>'
                        if (s.m_pBuffer[s.m_uCursor] == '>')
                            s.m_uCursor++; 
                        else
                            s.SkipThisTag();
                    }
			    }
			    else
			    {
				    // Leaves the cursor on the first non-matching tag, which the caller handles.
				    break;
			    }
		    } // for EndElements
            // конец списка
            if (_this.m_DIAGNOSTIC_STORAGE_CONDITION_REF_CONDITIONAL != null)
                _this.m_DIAGNOSTIC_STORAGE_CONDITION_REF_CONDITIONAL.TrimExcess(); // минимизировать кол-во элементов в списке

		    // Undoes the depth increase and skips whitespace, so the caller sees the next
		    // significant char.
		    s._nSubTags--;
		    s.SkipSpaceChars();
	    }
	    else
	    {
		    s.SkipSpaceChars();
	    }
	    // Returns the object even when no child was read; in that case its list is null.
	    return _this;
        }
    }
}
