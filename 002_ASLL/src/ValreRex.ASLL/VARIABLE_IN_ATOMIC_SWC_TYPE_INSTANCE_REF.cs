/*
 * Converts one VARIABLE-IN-ATOMIC-SWC-TYPE-INSTANCE-REF XML element to and from an object that
 * holds two optional attributes, S and T, plus four kinds of reference child element. ToXml and
 * ToXmlElement write the start tag with its attributes, then each non-null child through that
 * child's own ToXml, then the end tag. FromXml goes the other way over a shared XmlStreamScanner.
 * It reads attributes up to '>' or '/>', then tests for each child tag in a fixed order, hands
 * each match to the child type's FromXml and then checks that child's closing tag. Writing and
 * reading use the same child order (PORT, ROOT, CONTEXT, TARGET), so reordering only one side
 * breaks round trips.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_VARIABLE_IN_ATOMIC_SWC_TYPE_INSTANCE_REF;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
#pragma warning disable 0169
#pragma warning disable 0168
namespace ValreRex.ASLL
{
    public partial class VARIABLE_IN_ATOMIC_SWC_TYPE_INSTANCE_REF : ARObjectBase
    {
        /// <summary>
        /// Each child field stays null when its element is absent from parsed input, and
        /// ToXmlElement skips null fields, so an unset reference produces no element at all.
        /// </summary>
        protected VARIABLE_IN_ATOMIC_SWC_TYPE_INSTANCE_REFPORT_PROTOTYPE_REF m_PORT_PROTOTYPE_REF;
        protected VARIABLE_IN_ATOMIC_SWC_TYPE_INSTANCE_REFROOT_VARIABLE_DATA_PROTOTYPE_REF m_ROOT_VARIABLE_DATA_PROTOTYPE_REF;
        /// <summary>
        /// Null means no CONTEXT-DATA-PROTOTYPE-REF element was read or set; FromXml creates the
        /// list only on the first match, so a parsed object never holds an empty list.
        /// </summary>
        protected List<VARIABLE_IN_ATOMIC_SWC_TYPE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF> m_CONTEXT_DATA_PROTOTYPE_REF;
        protected VARIABLE_IN_ATOMIC_SWC_TYPE_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF m_TARGET_DATA_PROTOTYPE_REF;
        public VARIABLE_IN_ATOMIC_SWC_TYPE_INSTANCE_REFPORT_PROTOTYPE_REF PORT_PROTOTYPE_REF
        {
            get{return m_PORT_PROTOTYPE_REF;}
            set{m_PORT_PROTOTYPE_REF = value;}
        }
        public VARIABLE_IN_ATOMIC_SWC_TYPE_INSTANCE_REFROOT_VARIABLE_DATA_PROTOTYPE_REF ROOT_VARIABLE_DATA_PROTOTYPE_REF
        {
            get{return m_ROOT_VARIABLE_DATA_PROTOTYPE_REF;}
            set{m_ROOT_VARIABLE_DATA_PROTOTYPE_REF = value;}
        }
        /// <summary>
        /// The getter returns the stored list itself, so callers that add to or remove from it
        /// change what ToXmlElement later writes.
        /// </summary>
        public List<VARIABLE_IN_ATOMIC_SWC_TYPE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF> CONTEXT_DATA_PROTOTYPE_REF
        {
            get{return m_CONTEXT_DATA_PROTOTYPE_REF;}
            set{m_CONTEXT_DATA_PROTOTYPE_REF = value;}
        }
        public VARIABLE_IN_ATOMIC_SWC_TYPE_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF TARGET_DATA_PROTOTYPE_REF
        {
            get{return m_TARGET_DATA_PROTOTYPE_REF;}
            set{m_TARGET_DATA_PROTOTYPE_REF = value;}
        }
        /// <summary>
        /// Writes the whole element followed by a CRLF line break, so siblings written one after
        /// another by a parent each end on their own line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml,string sTag,string sType)
        {
            ToXmlElement(sbXml,sTag,sType);
            sbXml.WriteHTML('\r','\n');
        }
        internal override void ToXmlElement(XmlStreamWriter sbXml,string sTag,string sType)
        {
            // Estimates the characters needed so RequestQueue can reserve them once: fixed
            // allowances around the tag name, eight per character of S and of T, and 40 plus 12
            // more. With the 40-character default tag name and S and T both null, len is
            // 5+40+5+5+40+12 = 107.
            int len = (5+sTag.Length+5);
            len += ((m_S != null ? m_S.Length : 0)*8);
            len += 5;
            len += ((m_T != null ? m_T.Length : 0)*8);
            len += 40;// XML attribute can be appended.
            len += 12;
            sbXml.RequestQueue(Convert.ToUInt32(len));
            sbXml.WriteHTML('<');
            sbXml.WriteHTML(sTag);
            // When sType differs from this element's own type name, the xsi:type attribute records
            // the concrete type; a caller that passes the element's own name gets no attribute.
            if(sType != "VARIABLE-IN-ATOMIC-SWC-TYPE-INSTANCE-REF")
            {
                sbXml.WriteHTML(" xsi:type=\"VARIABLE-IN-ATOMIC-SWC-TYPE-INSTANCE-REF\"");
            }
            // Only null is skipped, so an empty S string is still written as S="". The same holds
            // for T below.
            if(m_S != null)
            {
                sbXml.WriteHTML(" S=\"");
                sbXml.WriteHTMLinAttribute(m_S);
                sbXml.WriteHTML('"');
            }
            if(m_T != null)
            {
                sbXml.WriteHTML(" T=\"");
                sbXml.WriteHTMLinAttribute(m_T);
                sbXml.WriteHTML('"');
            }
            // The start tag is always closed with '>' and a line break, even when no child
            // follows, so this method never writes the '/>' form.
            sbXml.WriteHTML('>','\r','\n');
            // Children go out in the order FromXml reads them. FromXml tests each kind once in
            // this sequence and never goes back, so an element written before its turn would not
            // be read.
            if(m_PORT_PROTOTYPE_REF != null)
            {
                m_PORT_PROTOTYPE_REF.ToXml(sbXml,"PORT-PROTOTYPE-REF","VARIABLE-IN-ATOMIC-SWC-TYPE-INSTANCE-REFPORT-PROTOTYPE-REF");
            }
            if(m_ROOT_VARIABLE_DATA_PROTOTYPE_REF != null)
            {
                m_ROOT_VARIABLE_DATA_PROTOTYPE_REF.ToXml(sbXml,"ROOT-VARIABLE-DATA-PROTOTYPE-REF","VARIABLE-IN-ATOMIC-SWC-TYPE-INSTANCE-REFROOT-VARIABLE-DATA-PROTOTYPE-REF");
            }
            if(m_CONTEXT_DATA_PROTOTYPE_REF != null)
            {
                // Entries are written in list order, one CONTEXT-DATA-PROTOTYPE-REF element each,
                // and null entries are skipped rather than written as empty elements.
                foreach(VARIABLE_IN_ATOMIC_SWC_TYPE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF xVARIABLE_IN_ATOMIC_SWC_TYPE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF in m_CONTEXT_DATA_PROTOTYPE_REF)
                {
                    if(xVARIABLE_IN_ATOMIC_SWC_TYPE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF != null)
                    {
                        xVARIABLE_IN_ATOMIC_SWC_TYPE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF.ToXml(sbXml,"CONTEXT-DATA-PROTOTYPE-REF","VARIABLE-IN-ATOMIC-SWC-TYPE-INSTANCE-REFCONTEXT-DATA-PROTOTYPE-REF");
                    }
                }
            }
            if(m_TARGET_DATA_PROTOTYPE_REF != null)
            {
                m_TARGET_DATA_PROTOTYPE_REF.ToXml(sbXml,"TARGET-DATA-PROTOTYPE-REF","VARIABLE-IN-ATOMIC-SWC-TYPE-INSTANCE-REFTARGET-DATA-PROTOTYPE-REF");
            }
            sbXml.AppendEndTagFormat(sTag);
        }
        /// <summary>
        /// Parses a standalone XML string whose root is expected to be
        /// VARIABLE-IN-ATOMIC-SWC-TYPE-INSTANCE-REF. The using block disposes the scanner even when
        /// a scan exception is thrown, and the bScanEndTag result is dropped.
        /// </summary>
        public static VARIABLE_IN_ATOMIC_SWC_TYPE_INSTANCE_REF FromXml(string sXml)
        {
            using(XmlScanner xs = new XmlScanner(sXml,"VARIABLE-IN-ATOMIC-SWC-TYPE-INSTANCE-REF",false))
            {
                bool bScanEndTag;
                return FromXml(xs,out bScanEndTag);
            }
        }
        /// <summary>
        /// Precondition: the scanner stands just past the element name in its start tag, so the
        /// next characters are attributes or the tag end. bScanEndTag tells the caller whether
        /// content was scanned and a closing tag should follow; this method never consumes its own
        /// closing tag.
        /// </summary>
        internal static unsafe VARIABLE_IN_ATOMIC_SWC_TYPE_INSTANCE_REF FromXml(XmlScanner xs,out bool bScanEndTag)
        {
            VARIABLE_IN_ATOMIC_SWC_TYPE_INSTANCE_REF VARIABLE_IN_ATOMIC_SWC_TYPE_INSTANCE_REFInstance = new VARIABLE_IN_ATOMIC_SWC_TYPE_INSTANCE_REF();
            // These flags make a second S or T in the same start tag raise XmlScanException with
            // Error.DuplicateAttribute instead of overwriting the first value.
            bool bDuplicateS = false;
            bool bDuplicateT = false;
            while(true)
            {
                // Each pass asks for two characters of lookahead, then reads both UTF-16
                // characters as one uint, with the first character in the low 16 bits. This tests
                // a one-letter attribute name and its '=' in a single comparison.
                xs.SetScanBeginIndex();
                xs.RequestQueue(2);
                // sScanTryAttribute is set to the attribute under test before each comparison and
                // is reset to null once the loop ends.
                xs.sScanTryAttribute = "S";
                if(*((uint*)(((byte*)xs.pText)+((xs.Index)*sizeof(char)))) == 0x3D0053 )//'S='
                {
                    xs.Index += 2;
                    if(bDuplicateS)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute,"S",xs.pSource);
                    }
                    VARIABLE_IN_ATOMIC_SWC_TYPE_INSTANCE_REFInstance.m_S = xs.Scan_xsd_anySimpleType_anyType();
                    bDuplicateS = true;
                }
                else
                {
                    xs.sScanTryAttribute = "T";
                    if(*((uint*)(((byte*)xs.pText)+((xs.Index)*sizeof(char)))) == 0x3D0054 )//'T='
                    {
                        xs.Index += 2;
                        if(bDuplicateT)
                        {
                            throw new XmlScanException(Error.DuplicateAttribute,"T",xs.pSource);
                        }
                        VARIABLE_IN_ATOMIC_SWC_TYPE_INSTANCE_REFInstance.m_T = xs.Scan_xsd_anySimpleType_anyType();
                        bDuplicateT = true;
                    }
                    else
                    {
                        // 62 is '>' and 47 is '/'. Because && binds tighter than ||, the test is
                        // '>' or ('/' followed by '>'). Any other text goes to FindTagCorrection,
                        // and the loop tries again.
                        if((*(ushort*)((byte*)xs.pText+(((xs.Index)*2)))) == 62 || (*(ushort*)((byte*)xs.pText+(((xs.Index)*2)))) == 47 && (*(ushort*)((byte*)xs.pText+((((xs.Index) + 1)*2)))) == 62)
                        {
                            break;
                        }
                        xs.FindTagCorrection();
                    }
                }
            }
            xs.sScanTryAttribute = null;
            // The loop leaves the position at '>' or at '/>'. A '>' is consumed and child content
            // follows. For '/>', AttributeScan's result decides whether content is scanned.
            bScanEndTag = true;
            if(*(ushort*)((byte*)xs.pText+(((xs.Index)*2))) == 62)
            {
                xs.Index += 1;
            }
            else
            {
                bScanEndTag = xs.AttributeScan();
            }
            if(bScanEndTag)
            {
                // Each child section pushes the end-tag name it expects onto sScanEndTags at a new
                // iScanEndTagLevel and pops it afterwards, whether or not the child matched. The
                // push and pop must stay paired, or later sections would use the wrong level.
                xs.SetScanBeginIndex();
                xs.iScanEndTagLevel++;
                xs.sScanEndTags[xs.iScanEndTagLevel] = "PORT-PROTOTYPE-REF";
                xs.RequestQueue(20);
                // 60 is '<' and 80 is 'P', so a tag starting with any other letter is rejected
                // before the longer comparison.
                if(*(ushort*)((byte*)xs.pText+(((xs.Index)*2))) == 60 && (*(ushort*)((byte*)xs.pText+((((xs.Index) + 1)*2)))) == 80)// tag - value matching
                {// '<PORT-PROTOTYPE-REF'
                    // Subtracting each expected chunk and OR-ing the differences gives zero only
                    // when every chunk matches; each long covers four UTF-16 characters and the
                    // final uint two. 'PORT-PROTOTYPE-REF' has 18 characters, so with '<' the
                    // start spans 19, matching TryRequestQueue(19) and the advance of 19.
                    if(( 
                                *((long*)((byte*)xs.pText+((xs.Index+1)*2))) - 0x00540052004F0050 | // 'PORT'
                                *((long*)((byte*)xs.pText+((xs.Index+5)*2))) - 0x004F00520050002D | // '-PRO'
                                *((long*)((byte*)xs.pText+((xs.Index+9)*2))) - 0x00590054004F0054 | // 'TOTY'
                                *((long*)((byte*)xs.pText+((xs.Index+13)*2))) - 0x0052002D00450050 | // 'PE-R'
                                *((uint*)((byte*)xs.pText+((xs.Index+17)*2))) - 0x00460045u // 'EF'
                                ) == 0 && xs.TryRequestQueue(19))
                    {
                        xs.Index += 19;
                        bool bFound_PORT_PROTOTYPE_REF;
                        // The child parser continues from just past its name. Only when bFound is
                        // true does a closing tag have to be checked here.
                        VARIABLE_IN_ATOMIC_SWC_TYPE_INSTANCE_REFInstance.m_PORT_PROTOTYPE_REF = VARIABLE_IN_ATOMIC_SWC_TYPE_INSTANCE_REFPORT_PROTOTYPE_REF.FromXml(xs,out bFound_PORT_PROTOTYPE_REF);
                        if(bFound_PORT_PROTOTYPE_REF)
                        {
                            // '</PORT-PROTOTYPE-REF' is 20 characters, and 21 are requested so the
                            // character after the name can be examined. A mismatch goes to
                            // ReportTag, and the position still advances by 20.
                            xs.RequestQueue(21);
                            if((
                                *((uint*)((byte*)xs.pText+(((xs.Index)*2)))) - 0x002F003Cu | // '</'
                                *((long*)((byte*)xs.pText+((xs.Index+2)*2))) - 0x00540052004F0050 | // 'PORT'
                                *((long*)((byte*)xs.pText+((xs.Index+6)*2))) - 0x004F00520050002D | // '-PRO'
                                *((long*)((byte*)xs.pText+((xs.Index+10)*2))) - 0x00590054004F0054 | // 'TOTY'
                                *((long*)((byte*)xs.pText+((xs.Index+14)*2))) - 0x0052002D00450050 | // 'PE-R'
                                *((uint*)((byte*)xs.pText+((xs.Index+18)*2))) - 0x00460045u // 'EF'
                                ) != 0)// tag has unsupported attribute or does not match
                            {
                                xs.ReportTag("PORT-PROTOTYPE-REF");
                            }
                            xs.Index += 20;
                            // A '>' completes the closing tag and is consumed; any other character
                            // is handed to AttributeStopScan.
                            if((*(ushort*)((byte*)xs.pText+(((xs.Index)*2)))) == 62)  // .EndTag()
                            {
                                xs.Index += 1;
                            }
                            else
                            {
                                xs.AttributeStopScan();
                            }
                        }
                    }
                }
                // If no PORT-PROTOTYPE-REF start tag was found, the field stays null and the same
                // position is tested for the next child, so every child here is optional.
                xs.iScanEndTagLevel--;
                xs.SetScanBeginIndex();
                xs.iScanEndTagLevel++;
                xs.sScanEndTags[xs.iScanEndTagLevel] = "ROOT-VARIABLE-DATA-PROTOTYPE-REF";
                // ROOT-VARIABLE-DATA-PROTOTYPE-REF has 32 characters: 33 with '<' for the start
                // tag and 34 with '</' for the end tag. One extra character of lookahead gives the
                // 34 and 35 requested. 82 is 'R'.
                xs.RequestQueue(34);
                if(*(ushort*)((byte*)xs.pText+(((xs.Index)*2))) == 60 && (*(ushort*)((byte*)xs.pText+((((xs.Index) + 1)*2)))) == 82)// tag - value matching
                {// '<ROOT-VARIABLE-DATA-PROTOTYPE-REF'
                    if(( 
                                *((long*)((byte*)xs.pText+((xs.Index+1)*2))) - 0x0054004F004F0052 | // 'ROOT'
                                *((long*)((byte*)xs.pText+((xs.Index+5)*2))) - 0x005200410056002D | // '-VAR'
                                *((long*)((byte*)xs.pText+((xs.Index+9)*2))) - 0x004C004200410049 | // 'IABL'
                                *((long*)((byte*)xs.pText+((xs.Index+13)*2))) - 0x00410044002D0045 | // 'E-DA'
                                *((long*)((byte*)xs.pText+((xs.Index+17)*2))) - 0x0050002D00410054 | // 'TA-P'
                                *((long*)((byte*)xs.pText+((xs.Index+21)*2))) - 0x004F0054004F0052 | // 'ROTO'
                                *((long*)((byte*)xs.pText+((xs.Index+25)*2))) - 0x0045005000590054 | // 'TYPE'
                                *((long*)((byte*)xs.pText+((xs.Index+29)*2))) - 0x004600450052002D // '-REF'
                                ) == 0 && xs.TryRequestQueue(33))
                    {
                        xs.Index += 33;
                        bool bFound_ROOT_VARIABLE_DATA_PROTOTYPE_REF;
                        VARIABLE_IN_ATOMIC_SWC_TYPE_INSTANCE_REFInstance.m_ROOT_VARIABLE_DATA_PROTOTYPE_REF = VARIABLE_IN_ATOMIC_SWC_TYPE_INSTANCE_REFROOT_VARIABLE_DATA_PROTOTYPE_REF.FromXml(xs,out bFound_ROOT_VARIABLE_DATA_PROTOTYPE_REF);
                        if(bFound_ROOT_VARIABLE_DATA_PROTOTYPE_REF)
                        {
                            xs.RequestQueue(35);
                            if((
                                *((uint*)((byte*)xs.pText+(((xs.Index)*2)))) - 0x002F003Cu | // '</'
                                *((long*)((byte*)xs.pText+((xs.Index+2)*2))) - 0x0054004F004F0052 | // 'ROOT'
                                *((long*)((byte*)xs.pText+((xs.Index+6)*2))) - 0x005200410056002D | // '-VAR'
                                *((long*)((byte*)xs.pText+((xs.Index+10)*2))) - 0x004C004200410049 | // 'IABL'
                                *((long*)((byte*)xs.pText+((xs.Index+14)*2))) - 0x00410044002D0045 | // 'E-DA'
                                *((long*)((byte*)xs.pText+((xs.Index+18)*2))) - 0x0050002D00410054 | // 'TA-P'
                                *((long*)((byte*)xs.pText+((xs.Index+22)*2))) - 0x004F0054004F0052 | // 'ROTO'
                                *((long*)((byte*)xs.pText+((xs.Index+26)*2))) - 0x0045005000590054 | // 'TYPE'
                                *((long*)((byte*)xs.pText+((xs.Index+30)*2))) - 0x004600450052002D // '-REF'
                                ) != 0)// tag has unsupported attribute or does not match
                            {
                                xs.ReportTag("ROOT-VARIABLE-DATA-PROTOTYPE-REF");
                            }
                            xs.Index += 34;
                            if((*(ushort*)((byte*)xs.pText+(((xs.Index)*2)))) == 62)  // .EndTag()
                            {
                                xs.Index += 1;
                            }
                            else
                            {
                                xs.AttributeStopScan();
                            }
                        }
                    }
                }
                xs.iScanEndTagLevel--;
                xs.iScanEndTagLevel++;
                xs.sScanEndTags[xs.iScanEndTagLevel] = "CONTEXT-DATA-PROTOTYPE-REF";
                // Unlike the other children, CONTEXT-DATA-PROTOTYPE-REF may repeat. The loop
                // parses matching elements one after another and stops at the first position that
                // does not begin with the full tag, so zero, one or many are accepted.
                while(true)
                {
                    xs.SetScanBeginIndex();
                    xs.RequestQueue(28);
                    // 67 is 'C'. Because of short-circuiting, the chunk comparison runs only after
                    // '<' and 'C' match, and TryRequestQueue(27) only after the whole name
                    // matches; 27 is '<' plus the 26-character name.
                    if(*(ushort*)((byte*)xs.pText+(((xs.Index)*2))) != 60 || (*(ushort*)((byte*)xs.pText+((((xs.Index) + 1)*2)))) != 67 || // tag - value matching, '<CONTEXT-DATA-PROTOTYPE-REF'
                    ( 
                                    *((long*)((byte*)xs.pText+((xs.Index+1)*2))) - 0x0054004E004F0043 | // 'CONT'
                                    *((long*)((byte*)xs.pText+((xs.Index+5)*2))) - 0x002D005400580045 | // 'EXT-'
                                    *((long*)((byte*)xs.pText+((xs.Index+9)*2))) - 0x0041005400410044 | // 'DATA'
                                    *((long*)((byte*)xs.pText+((xs.Index+13)*2))) - 0x004F00520050002D | // '-PRO'
                                    *((long*)((byte*)xs.pText+((xs.Index+17)*2))) - 0x00590054004F0054 | // 'TOTY'
                                    *((long*)((byte*)xs.pText+((xs.Index+21)*2))) - 0x0052002D00450050 | // 'PE-R'
                                    *((uint*)((byte*)xs.pText+((xs.Index+25)*2))) - 0x00460045u // 'EF'
                                    ) != 0 || !xs.TryRequestQueue(27))
                        break;
                    xs.Index += 27;
                    if(VARIABLE_IN_ATOMIC_SWC_TYPE_INSTANCE_REFInstance.m_CONTEXT_DATA_PROTOTYPE_REF == null)
                    {
                        VARIABLE_IN_ATOMIC_SWC_TYPE_INSTANCE_REFInstance.m_CONTEXT_DATA_PROTOTYPE_REF = new List<VARIABLE_IN_ATOMIC_SWC_TYPE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF>();
                    }
                    bool bFound_CONTEXT_DATA_PROTOTYPE_REF;
                    // The value FromXml returns is added whether or not bFound is true, so each
                    // matched start tag yields one list entry.
                    VARIABLE_IN_ATOMIC_SWC_TYPE_INSTANCE_REFInstance.m_CONTEXT_DATA_PROTOTYPE_REF.Add(VARIABLE_IN_ATOMIC_SWC_TYPE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF.FromXml(xs,out bFound_CONTEXT_DATA_PROTOTYPE_REF));
                    if(bFound_CONTEXT_DATA_PROTOTYPE_REF)
                    {
                        // '</CONTEXT-DATA-PROTOTYPE-REF' is 28 characters, and 29 covers the
                        // character after it.
                        xs.RequestQueue(29);
                        if((
                            *((uint*)((byte*)xs.pText+(((xs.Index)*2)))) - 0x002F003Cu | // '</'
                            *((long*)((byte*)xs.pText+((xs.Index+2)*2))) - 0x0054004E004F0043 | // 'CONT'
                            *((long*)((byte*)xs.pText+((xs.Index+6)*2))) - 0x002D005400580045 | // 'EXT-'
                            *((long*)((byte*)xs.pText+((xs.Index+10)*2))) - 0x0041005400410044 | // 'DATA'
                            *((long*)((byte*)xs.pText+((xs.Index+14)*2))) - 0x004F00520050002D | // '-PRO'
                            *((long*)((byte*)xs.pText+((xs.Index+18)*2))) - 0x00590054004F0054 | // 'TOTY'
                            *((long*)((byte*)xs.pText+((xs.Index+22)*2))) - 0x0052002D00450050 | // 'PE-R'
                            *((uint*)((byte*)xs.pText+((xs.Index+26)*2))) - 0x00460045u // 'EF'
                            ) != 0)// tag has unsupported attribute or does not match
                        {
                            xs.ReportTag("CONTEXT-DATA-PROTOTYPE-REF");
                        }
                        xs.Index += 28;
                        if((*(ushort*)((byte*)xs.pText+(((xs.Index)*2)))) == 62)  // .EndTag()
                        {
                            xs.Index += 1;
                        }
                        else
                        {
                            xs.AttributeStopScan();
                        }
                    }
                }
                if(VARIABLE_IN_ATOMIC_SWC_TYPE_INSTANCE_REFInstance.m_CONTEXT_DATA_PROTOTYPE_REF != null)
                {
                    // TrimExcess drops spare capacity once the last entry is in, because the list
                    // does not grow further during parsing.
                    VARIABLE_IN_ATOMIC_SWC_TYPE_INSTANCE_REFInstance.m_CONTEXT_DATA_PROTOTYPE_REF.TrimExcess();
                }
                xs.iScanEndTagLevel--;
                xs.SetScanBeginIndex();
                xs.iScanEndTagLevel++;
                xs.sScanEndTags[xs.iScanEndTagLevel] = "TARGET-DATA-PROTOTYPE-REF";
                // TARGET-DATA-PROTOTYPE-REF has 25 characters, which leaves one after six
                // four-character chunks, so the final 'F' (70) is compared as a single ushort. 84
                // is 'T'; the start tag spans 26 characters and the end tag 27.
                xs.RequestQueue(27);
                if(*(ushort*)((byte*)xs.pText+(((xs.Index)*2))) == 60 && (*(ushort*)((byte*)xs.pText+((((xs.Index) + 1)*2)))) == 84)// tag - value matching
                {// '<TARGET-DATA-PROTOTYPE-REF'
                    if(( 
                                *((long*)((byte*)xs.pText+((xs.Index+1)*2))) - 0x0047005200410054 | // 'TARG'
                                *((long*)((byte*)xs.pText+((xs.Index+5)*2))) - 0x0044002D00540045 | // 'ET-D'
                                *((long*)((byte*)xs.pText+((xs.Index+9)*2))) - 0x002D004100540041 | // 'ATA-'
                                *((long*)((byte*)xs.pText+((xs.Index+13)*2))) - 0x0054004F00520050 | // 'PROT'
                                *((long*)((byte*)xs.pText+((xs.Index+17)*2))) - 0x005000590054004F | // 'OTYP'
                                *((long*)((byte*)xs.pText+((xs.Index+21)*2))) - 0x00450052002D0045 | // 'E-RE'
                                (uint)(*((ushort*)((byte*)xs.pText+((xs.Index+25)*2))) - 70) // 'F'
                                ) == 0 && xs.TryRequestQueue(26))
                    {
                        xs.Index += 26;
                        bool bFound_TARGET_DATA_PROTOTYPE_REF;
                        VARIABLE_IN_ATOMIC_SWC_TYPE_INSTANCE_REFInstance.m_TARGET_DATA_PROTOTYPE_REF = VARIABLE_IN_ATOMIC_SWC_TYPE_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF.FromXml(xs,out bFound_TARGET_DATA_PROTOTYPE_REF);
                        if(bFound_TARGET_DATA_PROTOTYPE_REF)
                        {
                            xs.RequestQueue(28);
                            if((
                                *((uint*)((byte*)xs.pText+(((xs.Index)*2)))) - 0x002F003Cu | // '</'
                                *((long*)((byte*)xs.pText+((xs.Index+2)*2))) - 0x0047005200410054 | // 'TARG'
                                *((long*)((byte*)xs.pText+((xs.Index+6)*2))) - 0x0044002D00540045 | // 'ET-D'
                                *((long*)((byte*)xs.pText+((xs.Index+10)*2))) - 0x002D004100540041 | // 'ATA-'
                                *((long*)((byte*)xs.pText+((xs.Index+14)*2))) - 0x0054004F00520050 | // 'PROT'
                                *((long*)((byte*)xs.pText+((xs.Index+18)*2))) - 0x005000590054004F | // 'OTYP'
                                *((long*)((byte*)xs.pText+((xs.Index+22)*2))) - 0x00450052002D0045 | // 'E-RE'
                                (uint)(*((ushort*)((byte*)xs.pText+((xs.Index+26)*2))) - 70) // 'F'
                                ) != 0)// tag has unsupported attribute or does not match
                            {
                                xs.ReportTag("TARGET-DATA-PROTOTYPE-REF");
                            }
                            xs.Index += 27;
                            if((*(ushort*)((byte*)xs.pText+(((xs.Index)*2)))) == 62)  // .EndTag()
                            {
                                xs.Index += 1;
                            }
                            else
                            {
                                xs.AttributeStopScan();
                            }
                        }
                    }
                }
                xs.iScanEndTagLevel--;
                // All four children have been tried. The scanner is left at the next unread
                // position for the caller, which checks this element's own closing tag.
                xs.SetScanBeginIndex();
            }
            else
            {
                // Without content no child is read, so the returned object carries only S and T.
                xs.SetScanBeginIndex();
            }
            // The instance is returned even when no attribute or child matched; every missing part
            // is simply left null.
            return VARIABLE_IN_ATOMIC_SWC_TYPE_INSTANCE_REFInstance;
        }
    }
}
#pragma warning restore 0169
#pragma warning restore 0168
