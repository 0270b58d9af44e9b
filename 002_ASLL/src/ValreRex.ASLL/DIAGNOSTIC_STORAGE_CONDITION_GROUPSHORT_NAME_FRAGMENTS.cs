/*
 * Writes and parses an XML container element whose only content is a list of child fragment
 * objects. ToXml runs the HelperAttribute check, lets ToXmlPrivate write the opening tag, each
 * non-null list item and the closing tag, then adds a line break. FromXml wraps the string in a
 * scanner and calls ScanSHORT_NAME_FRAGMENTS. That method expects the cursor just after the
 * element name, reads attributes, then matches child start tags one after another and hands each
 * to SHORT_NAME_FRAGMENT.ScanSHORT_NAME_FRAGMENT. With no children, the list stays null after
 * parsing, and output then has nothing between the tags.
 */
using ScannerInXmlHelper = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_STORAGE_CONDITION_GROUPSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
#nullable disable
    public partial class DIAGNOSTIC_STORAGE_CONDITION_GROUPSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Null means no children were read or set; null entries inside the list are skipped on
        /// output.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT = null;
        // minOccurs=0, tag = SHORT_NAME_FRAGMENT, sTag=SHORT_NAME_FRAGMENT, sInheritTag=, 
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {
            get {return m_SHORT_NAME_FRAGMENT; }
            set {m_SHORT_NAME_FRAGMENT = value;}
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // The check runs before any output, so if it throws, nothing has been written to
            // sbXml.
            HelperAttribute.ThrowExceptionIfNotEntered();
            ToXmlPrivate(sbXml, sTag);
            // ToXmlPrivate stops at the closing tag, so only this public entry adds the trailing
            // CR LF.
            sbXml.X('\r','\n');
        }

        internal void ToXmlPrivate(XmlStreamWriter sbXml, string sTag)
        {
            // кодирование всегда в юникоде UFT16
            int nMIN_SIZE_OF_END_TAG = 5; // '</sTag>'
            // Reserves room for the closing tag as 5 plus the tag length; for
            // "SHORT-NAME-FRAGMENTS", which is 20 chars, this asks for 25.
            sbXml.SetMinFreeSizeInChars((uint) (nMIN_SIZE_OF_END_TAG + sTag.Length));
            // begin element
            sbXml.X('<');
            sbXml.X(sTag);
            sbXml.X('>', '\r', '\n');
                // minOccurs=0, maxOccurs=unbounded, tag = SHORT_NAME_FRAGMENT, sTag=SHORT_NAME_FRAGMENT, sInheritTag=SHORT_NAME_FRAGMENT, 
                if (m_SHORT_NAME_FRAGMENT != null)
                {
                    // Items are written in list order, each under its own fixed tag names,
                    // whatever sTag is.
                    foreach (SHORT_NAME_FRAGMENT e in m_SHORT_NAME_FRAGMENT)
                    {
                        // тег <SHORT_NAME_FRAGMENT> либо имя объекта не совпадает с его именем, указанным в ODX
                        if (e != null)
                            e.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT"); 
                    } // каждый элемент из списка e 
                } // если коллекция объектных ссылок (m_SHORT_NAME_FRAGMENT) существует
            // end element
            sbXml.TagClosed(sTag);
        }

        /************************** XML Parser ********************************************/

        public static DIAGNOSTIC_STORAGE_CONDITION_GROUPSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            HelperAttribute.ThrowExceptionIfNotEntered();
            // The scanner is disposed whether parsing returns or throws; the end-tag flag from the
            // scan is dropped here.
            using (ScannerInXmlHelper s = new ScannerInXmlHelper(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool _;
                return ScanSHORT_NAME_FRAGMENTS(s, out _);
            }
        }

        /// <summary>
        /// If ScanAttributes returns false, the child loop is skipped and false is passed out, so
        /// the caller must not look for a closing tag.
        /// </summary>
        internal static unsafe DIAGNOSTIC_STORAGE_CONDITION_GROUPSHORT_NAME_FRAGMENTS ScanSHORT_NAME_FRAGMENTS
            (ScannerInXmlHelper s, out bool bScanEndTag)
        {
            DIAGNOSTIC_STORAGE_CONDITION_GROUPSHORT_NAME_FRAGMENTS _this =
                new DIAGNOSTIC_STORAGE_CONDITION_GROUPSHORT_NAME_FRAGMENTS();
            // Defaults to true for the '>' case, where the tag has no attributes and content
            // follows.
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
		    // Raises the nesting depth and records the expected child name for that level; both
		    // are undone after the loop.
		    s._sScope[s._nSubTags] = "SHORT-NAME-FRAGMENT";
		    while (true)
		    {
			    s.SkipSpaceChars();
			    // Input that ends here, inside an open element, raises an error rather than
			    // letting the buffer be read past its end.
			    s.ThrowExceptionIfEOF(21);
			    // Compares UTF-16 chars at the cursor with constants, four chars per 64-bit read,
			    // after two single-char tests that reject most input cheaply. A closing tag fails
			    // the 'S' test, so it ends the loop.
			    if ('<' == s.m_pBuffer[s.m_uCursor] && 'S' == s.m_pBuffer[s.m_uCursor + 1] &&
                    (*(long*)(s.m_pBuffer + s.m_uCursor + 1) ^ 0x0052004F00480053) == 0 &&
                    (*(long*)(s.m_pBuffer + s.m_uCursor + 5) ^ 0x0041004E002D0054) == 0 &&
                    (*(long*)(s.m_pBuffer + s.m_uCursor + 9) ^ 0x0046002D0045004D) == 0 &&
                    (*(long*)(s.m_pBuffer + s.m_uCursor + 13) ^ 0x004D004700410052) == 0 &&
                    ((*(uint*)(s.m_pBuffer + s.m_uCursor + 17) ^ 0x004E0045) |
                     (uint)(*(ushort*)(s.m_pBuffer + s.m_uCursor + 19) ^ 0x0054)) == 0 &&
                    s.IsCharsEqual42_42((uint)20))
			    {
				    // Moves past the 20 matched chars, leaving the child scanner at the same kind
				    // of position this method expects.
				    s.m_uCursor += 20u;
                    
				    // сканирование списка ссылочных объектов модели, например объекта типа DOP-REF
				    if (_this.m_SHORT_NAME_FRAGMENT == null)
                        _this.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    bool bScanEndTag_;
			        // Children are added in document order, and the flag tells whether the child
			        // has content that ends in a closing tag.
			        _this.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ScanSHORT_NAME_FRAGMENT(s, out bScanEndTag_));
				    if (bScanEndTag_)
				    {
                        s.ThrowExceptionIfEOF(22);
                        // The ORed XOR terms are zero only if all 21 chars at the cursor match,
                        // from offset 0 through 20. Any difference throws a scope error naming the
                        // child.
                        if ( ( (*(uint*)(s.m_pBuffer + s.m_uCursor) ^ 0x002F003C) |
				            (*(long*)(s.m_pBuffer + s.m_uCursor + 2) ^ 0x0052004F00480053) |
                            (*(long*)(s.m_pBuffer + s.m_uCursor + 6) ^ 0x0041004E002D0054) |
                            (*(long*)(s.m_pBuffer + s.m_uCursor + 10) ^ 0x0046002D0045004D) |
				            (*(long*)(s.m_pBuffer + s.m_uCursor + 14) ^ 0x004D004700410052) |
							(*(uint*)(s.m_pBuffer + s.m_uCursor + 18) ^ 0x004E0045) |
                            (uint)(*(ushort*)(s.m_pBuffer + s.m_uCursor + 20) ^ 0x0054) ) != 0 )
                                s.ThrowScopeErrorException("SHORT-NAME-FRAGMENT");
                        // After the 21 chars, a '>' ends the tag; anything else is handed to
                        // SkipThisTag.
                        s.m_uCursor += 21u; // ловим конец тега
                        // tag = '<SHORT-NAME-FRAGMENT>'
                        if (s.m_pBuffer[s.m_uCursor] == '>')
                            s.m_uCursor++; 
                        else
                            s.SkipThisTag();
                    }
			    }
			    else
			    {
				    break;
			    }
		    } // for EndElements
            // конец списка
            if (_this.m_SHORT_NAME_FRAGMENT != null)
                _this.m_SHORT_NAME_FRAGMENT.TrimExcess(); // минимизировать кол-во элементов в списке

		    // Restores the nesting depth and leaves the cursor on the first non-space char after
		    // the last child, for the caller to check.
		    s._nSubTags--;
		    s.SkipSpaceChars();
	    }
	    else
	    {
		    s.SkipSpaceChars();
	    }
	    // An object is returned even when no child matched, and its list is then null.
	    return _this;
        }
    }
}
