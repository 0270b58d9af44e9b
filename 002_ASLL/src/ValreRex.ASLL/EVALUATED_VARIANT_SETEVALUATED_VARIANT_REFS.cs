/*
 * Writes and reads an XML container element whose children are reference elements, kept in one
 * list. ToXml writes the opening tag, then hands each non-null child to the child type's own ToXml
 * with a fixed tag and type name, then writes the closing tag. FromXml wraps the string in a
 * scanner. __FromXml then reads children in a loop, passing each one to the child type's
 * __FromXml, which moves the same scanner forward. Child tags are read here, but their end tags
 * are checked here too, after each child returns.
 */
using _XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_EVALUATED_VARIANT_SETEVALUATED_VARIANT_REFS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class EVALUATED_VARIANT_SETEVALUATED_VARIANT_REFS 
    {
        /// <summary>
        /// Stays null until the first child is parsed, so an element with no children reads back as
        /// null rather than an empty list, and ToXml then writes only the open and close tags.
        /// </summary>
        protected List<EVALUATED_VARIANT_SETEVALUATED_VARIANT_REFSEVALUATED_VARIANT_REF> m_EVALUATED_VARIANT_REF ;
        public List<EVALUATED_VARIANT_SETEVALUATED_VARIANT_REFSEVALUATED_VARIANT_REF> EVALUATED_VARIANT_REF {get {return m_EVALUATED_VARIANT_REF;} set {m_EVALUATED_VARIANT_REF = value ;} }
        public void ToXml(XmlStreamWriter sbXml, String sTag)
        {
            _XmlMethods.CheckStaticTableReclaim();
            __ToXml(sbXml, sTag);
            // Only the public entry adds CR LF after the element, so the internal __ToXml can be
            // nested without extra line breaks.
            sbXml.Append((Char)13,(Char)10);
        }
        internal void __ToXml(XmlStreamWriter sbXml, String sTag)
        {
            Int32 iLen;
            //Calculate maximum len of element
            iLen = 5 + sTag.Length;
            // Reserves room only for the fixed opening part (brackets, tag name, line break); each
            // child reserves its own space when it is written.
            sbXml.AssureBuffer((UInt32)iLen);
            //Write start of XML element
            sbXml.Append((Char)60);
            sbXml.Append(sTag);
            sbXml.Append((Char)62,(Char)13,(Char)10);
            //Write member containers
            if(m_EVALUATED_VARIANT_REF != null) 
            {
                foreach (EVALUATED_VARIANT_SETEVALUATED_VARIANT_REFSEVALUATED_VARIANT_REF item in m_EVALUATED_VARIANT_REF)
                {
                    // Null entries are skipped. The expected type name is passed along so the
                    // child can leave out xsi:type when its own type matches.
                    if(item != null) item.ToXml(sbXml, "EVALUATED-VARIANT-REF","EVALUATED-VARIANT-SETEVALUATED-VARIANT-REFSEVALUATED-VARIANT-REF");
                }
            }
            //Write end of element
            sbXml.Append((Char)60,(Char)47);
            sbXml.Append(sTag);
            sbXml.Append((Char)62);
        }
        public static EVALUATED_VARIANT_SETEVALUATED_VARIANT_REFS FromXml(String sXml)
        {
            _XmlMethods.CheckStaticTableReclaim();
            using(_XmlScanner s = new _XmlScanner(sXml, "EVALUATED-VARIANT-REFS", false))
            {
                Boolean bScanEndTag;
                return __FromXml(s, out bScanEndTag);
            }
        }
        internal unsafe static EVALUATED_VARIANT_SETEVALUATED_VARIANT_REFS __FromXml(_XmlScanner s, out Boolean bScanEndTag)
        {
            EVALUATED_VARIANT_SETEVALUATED_VARIANT_REFS result = new EVALUATED_VARIANT_SETEVALUATED_VARIANT_REFS();
            bScanEndTag = true;
            // If '>' follows directly, the start tag ends there and children may follow. Otherwise
            // attributes are scanned, and the result is false for a self-closing tag, which leaves
            // an empty result.
            if(*(UInt16*)(s.pt + s.len) == '>') s.len++;
            else bScanEndTag = s.ScanAttributesAndTagClose();
            if(bScanEndTag)
            {
                // Depth goes up and the expected child tag is recorded for the scanner while
                // children are read. It is restored after the loop.
                s.iDepth++;
                s.sTagList[s.iDepth] = "EVALUATED-VARIANT-REF";
                for ( ;  ;  )
                {
                    s.ScanWhites();
                    s.AssureBuffer(23);
                    // The loop continues only while the next text opens the child tag. Characters
                    // after '<' are compared in 8-byte chunks and the differences ORed, so any
                    // mismatch gives nonzero; ExactlyOneChar then checks the character after the
                    // name. Anything else, such as this element's own closing tag, ends the loop.
                    if(!(*(UInt16*)(s.pt + s.len) == '<' && *(UInt16*)(s.pt + s.len + 1) == 'E' && ((*(Int64*)(s.pt + s.len + 1) - 21392377408520261) | (*(Int64*)(s.pt + s.len + 5) - 19422134174548053) | (*(Int64*)(s.pt + s.len + 9) - 18296242856329284) | (*(Int64*)(s.pt + s.len + 13) - 21955327361089618) | (*(Int64*)(s.pt + s.len + 17) - 19422125583302740) | (*(UInt16*)(s.pt + s.len + 21) - 'F')) == 0 && s.ExactlyOneChar(22))) break;
                    // Skips '<' plus the 21-character name (1 + 21 = 22), leaving the scanner on
                    // the child's attributes.
                    s.len += 22;
                    if(result.m_EVALUATED_VARIANT_REF == null) result.m_EVALUATED_VARIANT_REF = new List<EVALUATED_VARIANT_SETEVALUATED_VARIANT_REFSEVALUATED_VARIANT_REF>();
                    Boolean bScanEndTag9;
                    result.m_EVALUATED_VARIANT_REF.Add(EVALUATED_VARIANT_SETEVALUATED_VARIANT_REFSEVALUATED_VARIANT_REF.__FromXml(s, out bScanEndTag9));
                    if(bScanEndTag9)
                    {
                        s.AssureBuffer(24);
                        // After a child with content, the text must be "</" plus the child name;
                        // otherwise _ExTagEnd is called. The 23 characters of "</" and the name
                        // are then skipped.
                        if((*(UInt32*)(s.pt + s.len) - 3080252 | *(Int64*)(s.pt + s.len + 2) - 21392377408520261 | *(Int64*)(s.pt + s.len + 6) - 19422134174548053 | *(Int64*)(s.pt + s.len + 10) - 18296242856329284 | *(Int64*)(s.pt + s.len + 14) - 21955327361089618 | *(Int64*)(s.pt + s.len + 18) - 19422125583302740 | *(UInt16*)(s.pt + s.len + 22) - 'F') != 0) s._ExTagEnd("EVALUATED-VARIANT-REF");
                        s.len += 23;
                        // A '>' right after the name is consumed directly; any other text before
                        // it goes through ScanTag.
                        if(*(UInt16*)(s.pt + s.len) == '>') s.len++;
                        else s.ScanTag();
                    }
                }
                if(result.m_EVALUATED_VARIANT_REF != null) result.m_EVALUATED_VARIANT_REF.TrimExcess(); 
                s.iDepth -= 1;
                s.ScanWhites();
            }
            else
            {
                // Self-closing element: no children are read and the list stays null.
                s.ScanWhites();
            }
            return result;
        }
    }
}
