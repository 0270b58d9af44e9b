/*
 * Reads and writes one XML element with the S, T and UUID attributes and a fixed sequence of child
 * elements, kept in the fields below and in those inherited through ARIdentifiable. ToXml writes
 * the start tag, each non-null child in a set order, then the end tag. FromXml wraps a string in a
 * scanner and hands it to FromScan, which reads the attributes in any order and then tries each
 * child once, in the same order ToXml writes them. BeginElement and FromScan share the scanner's
 * Depth and TagStack: each BeginElement call raises Depth and must be matched by a decrement,
 * whether or not the tag matched.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DCM_I_PDU;
using System;

using ValreRex.Toolbox;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class DCM_I_PDU: ARIdentifiable
    {
        protected DCM_I_PDUSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        public DCM_I_PDUSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS 
        {
            get { return m_SHORT_NAME_FRAGMENTS; } 
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }
        protected VARIATION_POINT m_VARIATION_POINT;
        public VARIATION_POINT VARIATION_POINT 
        {
            get { return m_VARIATION_POINT; } 
            set { m_VARIATION_POINT = value; }
        }
        protected BOOLEAN m_HAS_DYNAMIC_LENGTH;
        public BOOLEAN HAS_DYNAMIC_LENGTH 
        {
            get { return m_HAS_DYNAMIC_LENGTH; } 
            set { m_HAS_DYNAMIC_LENGTH = value; }
        }
        protected INTEGER m_LENGTH;
        public INTEGER LENGTH 
        {
            get { return m_LENGTH; } 
            set { m_LENGTH = value; }
        }
        protected POSITIVE_INTEGER m_META_DATA_LENGTH;
        public POSITIVE_INTEGER META_DATA_LENGTH 
        {
            get { return m_META_DATA_LENGTH; } 
            set { m_META_DATA_LENGTH = value; }
        }
        protected CONTAINED_I_PDU_PROPS m_CONTAINED_I_PDU_PROPS;
        public CONTAINED_I_PDU_PROPS CONTAINED_I_PDU_PROPS 
        {
            get { return m_CONTAINED_I_PDU_PROPS; } 
            set { m_CONTAINED_I_PDU_PROPS = value; }
        }
        protected DIAG_PDU_TYPE m_DIAG_PDU_TYPE;
        public DIAG_PDU_TYPE DIAG_PDU_TYPE 
        {
            get { return m_DIAG_PDU_TYPE; } 
            set { m_DIAG_PDU_TYPE = value; }
        }
        /// <summary>
        /// Calls RuntimeCheck.Verify, writes the element through ToXmlInner, and ends the line with
        /// CRLF after the end tag.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml,string sTag,string sType)
        {
            RuntimeCheck.Verify();
            ToXmlInner(sbXml,sTag,sType);
            sbXml.Append('\r','\n');
        }
        internal void ToXmlInner(XmlStreamWriter sbXml,string sTag,string sType)
        {
            // Reserves a fixed overhead plus eight characters per attribute character. For
            // example, sTag "DCM-I-PDU" (9), T "ab" (2), S and UUID null gives
            // 5+9+5+0+5+16+8+0+9+12 = 69.
            int l = 5+sTag.Length+5+(m_S==null ? 0:m_S.Length*8)+5+(m_T==null ? 0:m_T.Length*8)+8+(m_UUID==null ? 0:m_UUID.Length*8)+9+12;
            sbXml.Ensure((uint)l);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller expects a different type, so
            // an element written under its own type name carries none.
            if(sType!="DCM-I-PDU")
                sbXml.Append(" xsi:type=\"DCM-I-PDU\"");
            if(m_S!=null)
            {
                sbXml.Append(" S=\"");
                sbXml.XmlAttributeAppend(m_S);
                sbXml.Append('"');
            }
            if(m_T!=null)
            {
                sbXml.Append(" T=\"");
                sbXml.XmlAttributeAppend(m_T);
                sbXml.Append('"');
            }
            if(m_UUID!=null)
            {
                sbXml.Append(" UUID=\"");
                sbXml.XmlAttributeAppend(m_UUID);
                sbXml.Append('"');
            }
            // Null fields write nothing, and the child order below must stay the same as the order
            // of the checks in FromScan, or parsing skips elements.
            sbXml.Append('>','\r','\n');
            if(m_SHORT_NAME!=null)
            {
                m_SHORT_NAME.ToXml(sbXml,"SHORT-NAME","IDENTIFIER");
            }
            if(m_SHORT_NAME_FRAGMENTS!=null)
            {
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml,"SHORT-NAME-FRAGMENTS");
            }
            if(m_LONG_NAME!=null)
            {
                m_LONG_NAME.ToXml(sbXml,"LONG-NAME","MULTILANGUAGE-LONG-NAME");
            }
            if(m_DESC!=null)
            {
                m_DESC.ToXml(sbXml,"DESC","MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if(m_CATEGORY!=null)
            {
                m_CATEGORY.ToXml(sbXml,"CATEGORY","CATEGORY-STRING");
            }
            if(m_ADMIN_DATA!=null)
            {
                m_ADMIN_DATA.ToXml(sbXml,"ADMIN-DATA","ADMIN-DATA");
            }
            if(m_INTRODUCTION!=null)
            {
                m_INTRODUCTION.ToXml(sbXml,"INTRODUCTION","DOCUMENTATION-BLOCK");
            }
            if(m_ANNOTATIONS!=null)
            {
                m_ANNOTATIONS.ToXml(sbXml,"ANNOTATIONS");
            }
            if(m_VARIATION_POINT!=null)
            {
                m_VARIATION_POINT.ToXml(sbXml,"VARIATION-POINT","VARIATION-POINT");
            }
            if(m_HAS_DYNAMIC_LENGTH!=null)
            {
                m_HAS_DYNAMIC_LENGTH.ToXml(sbXml,"HAS-DYNAMIC-LENGTH","BOOLEAN");
            }
            if(m_LENGTH!=null)
            {
                m_LENGTH.ToXml(sbXml,"LENGTH","INTEGER");
            }
            if(m_META_DATA_LENGTH!=null)
            {
                m_META_DATA_LENGTH.ToXml(sbXml,"META-DATA-LENGTH","POSITIVE-INTEGER");
            }
            if(m_CONTAINED_I_PDU_PROPS!=null)
            {
                m_CONTAINED_I_PDU_PROPS.ToXml(sbXml,"CONTAINED-I-PDU-PROPS","CONTAINED-I-PDU-PROPS");
            }
            if(m_DIAG_PDU_TYPE!=null)
            {
                m_DIAG_PDU_TYPE.ToXml(sbXml,"DIAG-PDU-TYPE","DIAG-PDU-TYPE");
            }
            sbXml.AppendEndTag(sTag);
        }
        /// <summary>
        /// Builds a scanner over the whole string with "DCM-I-PDU" as the root name, discards the
        /// end-tag flag, and disposes the scanner when parsing returns or throws.
        /// </summary>
        public static DCM_I_PDU FromXml(string sXml)
        {
            RuntimeCheck.Verify();
            using(XmlScan s=new XmlScan(sXml,"DCM-I-PDU",false))
            {
                return FromScan(s,out _);
            }
        }
        /// <summary>
        /// Compares raw buffer characters from Position+offset with no bounds check, so every
        /// caller first calls Ensure with enough length for the longest text it will test.
        /// </summary>
        private static unsafe bool IsAt(XmlScan s,uint offset,string sText)
        {
            char* p=s.Buffer+s.Position+offset;
            for(int i=0;i<sText.Length;i++)
            {
                if(p[i]!=sText[i])
                    return false;
            }
            return true;
        }
        /// <summary>
        /// Depth is raised and the tag recorded before the match is tested, which is why FromScan
        /// lowers Depth after every call, even a failed one. On a match, Position ends just past
        /// the name, where the child's FromScan expects to read attributes.
        /// </summary>
        private static bool BeginElement(XmlScan s,string sTag)
        {
            s.ScanWhite();
            s.Depth++;
            s.TagStack[s.Depth]=sTag;
            // The two extra characters cover the '<' and the character after the name that
            // IsTagNameEnd inspects. For "LENGTH" that is 8 characters.
            s.Ensure(sTag.Length+2);
            // Because the character after the name is tested, "<SHORT-NAME-FRAGMENTS" does not
            // satisfy the check for SHORT-NAME.
            if(IsAt(s,0,"<") && IsAt(s,1,sTag) && s.IsTagNameEnd((uint)sTag.Length+1))
            {
                s.Position+=(uint)sTag.Length+1;
                return true;
            }
            return false;
        }
        /// <summary>
        /// Ensure covers "&lt;/", the name and one more character. A mismatch is passed to
        /// EndTagMismatch. A '&gt;' right after the name is taken directly, and anything else goes
        /// to ScanEndTagClose.
        /// </summary>
        private static void ScanEndTag(XmlScan s,string sTag)
        {
            s.Ensure(sTag.Length+3);
            if(!(IsAt(s,0,"</") && IsAt(s,2,sTag)))
                s.EndTagMismatch(sTag);
            s.Position+=(uint)sTag.Length+2;
            if(IsAt(s,0,">"))
                s.Position++;
            else
                s.ScanEndTagClose();
        }
        /// <summary>
        /// Expects Position to be just after the element name. bScanEndTag comes back true when the
        /// element has content whose end tag the caller must still consume with ScanEndTag. It can
        /// be false only when "/&gt;" was found.
        /// </summary>
        internal static DCM_I_PDU FromScan(XmlScan s,out bool bScanEndTag)
        {
            DCM_I_PDU o=new DCM_I_PDU();
            // These flags turn a repeated S, T or UUID attribute into an XmlScanException instead
            // of letting the later value overwrite the earlier one.
            bool bS=false;
            bool bT=false;
            bool bUUID=false;
            for(;;)
            {
                s.ScanWhite();
                // Five characters is the length of "UUID=", the longest text tested in this loop.
                s.Ensure(5);
                s.CurrentAttribute="S";
                if(IsAt(s,0,"S="))
                {
                    s.Position+=2;
                    if(bS)
                        throw new XmlScanException(Error.Attribute,"S",s.Location);
                    o.m_S=s.ScanAttributeValue();
                    bS=true;
                    continue;
                }
                s.CurrentAttribute="T";
                if(IsAt(s,0,"T="))
                {
                    s.Position+=2;
                    if(bT)
                        throw new XmlScanException(Error.Attribute,"T",s.Location);
                    o.m_T=s.ScanAttributeValue();
                    bT=true;
                    continue;
                }
                s.CurrentAttribute="UUID";
                if(IsAt(s,0,"UUID="))
                {
                    s.Position+=5;
                    if(bUUID)
                        throw new XmlScanException(Error.Attribute,"UUID",s.Location);
                    o.m_UUID=s.ScanAttributeValue();
                    bUUID=true;
                    continue;
                }
                // Attributes other than S, T and UUID are skipped. The loop stops only at '>' or
                // "/>".
                if(IsAt(s,0,">") || IsAt(s,0,"/>"))
                    break;
                s.SkipAttribute();
            }
            // CurrentAttribute is set before each attribute test and cleared here, once all
            // attributes are read.
            s.CurrentAttribute=null;
            bScanEndTag=true;
            if(IsAt(s,0,">"))
                s.Position++;
            else
                bScanEndTag=s.ScanTagClose();
            if(bScanEndTag)
            {
                // SHORT-NAME is the only child that must be present. If it is missing, the
                // exception is thrown before Depth is lowered.
                if(BeginElement(s,"SHORT-NAME"))
                {
                    // Each child parser reports through bEnd whether its closing tag is still
                    // pending, and that tag is consumed here only in that case.
                    o.m_SHORT_NAME=IDENTIFIER.FromScan(s,out bool bEnd);
                    if(bEnd)
                        ScanEndTag(s,"SHORT-NAME");
                }
                else
                    throw new XmlScanException(Error.MandatoryScan,"SHORT-NAME",s.Location);
                s.Depth--;
                // Each remaining child is optional and is tried exactly once in this order. A
                // child that appears out of order is not read and stays at Position for the
                // caller. For example, if LENGTH comes before VARIATION-POINT, the VARIATION-POINT
                // element after it is left unread.
                if(BeginElement(s,"SHORT-NAME-FRAGMENTS"))
                {
                    o.m_SHORT_NAME_FRAGMENTS=DCM_I_PDUSHORT_NAME_FRAGMENTS.FromScan(s,out bool bEnd);
                    if(bEnd)
                        ScanEndTag(s,"SHORT-NAME-FRAGMENTS");
                }
                s.Depth--;
                if(BeginElement(s,"LONG-NAME"))
                {
                    o.m_LONG_NAME=MULTILANGUAGE_LONG_NAME.FromScan(s,out bool bEnd);
                    if(bEnd)
                        ScanEndTag(s,"LONG-NAME");
                }
                s.Depth--;
                if(BeginElement(s,"DESC"))
                {
                    o.m_DESC=MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromScan(s,out bool bEnd);
                    if(bEnd)
                        ScanEndTag(s,"DESC");
                }
                s.Depth--;
                if(BeginElement(s,"CATEGORY"))
                {
                    o.m_CATEGORY=CATEGORY_STRING.FromScan(s,out bool bEnd);
                    if(bEnd)
                        ScanEndTag(s,"CATEGORY");
                }
                s.Depth--;
                if(BeginElement(s,"ADMIN-DATA"))
                {
                    o.m_ADMIN_DATA=ValreRex.ASLL.ADMIN_DATA.FromScan(s,out bool bEnd);
                    if(bEnd)
                        ScanEndTag(s,"ADMIN-DATA");
                }
                s.Depth--;
                if(BeginElement(s,"INTRODUCTION"))
                {
                    o.m_INTRODUCTION=DOCUMENTATION_BLOCK.FromScan(s,out bool bEnd);
                    if(bEnd)
                        ScanEndTag(s,"INTRODUCTION");
                }
                s.Depth--;
                if(BeginElement(s,"ANNOTATIONS"))
                {
                    o.m_ANNOTATIONS=ValreRex.ASLL.ANNOTATIONS.FromScan(s,out bool bEnd);
                    if(bEnd)
                        ScanEndTag(s,"ANNOTATIONS");
                }
                s.Depth--;
                if(BeginElement(s,"VARIATION-POINT"))
                {
                    o.m_VARIATION_POINT=ValreRex.ASLL.VARIATION_POINT.FromScan(s,out bool bEnd);
                    if(bEnd)
                        ScanEndTag(s,"VARIATION-POINT");
                }
                s.Depth--;
                if(BeginElement(s,"HAS-DYNAMIC-LENGTH"))
                {
                    o.m_HAS_DYNAMIC_LENGTH=BOOLEAN.FromScan(s,out bool bEnd);
                    if(bEnd)
                        ScanEndTag(s,"HAS-DYNAMIC-LENGTH");
                }
                s.Depth--;
                if(BeginElement(s,"LENGTH"))
                {
                    o.m_LENGTH=INTEGER.FromScan(s,out bool bEnd);
                    if(bEnd)
                        ScanEndTag(s,"LENGTH");
                }
                s.Depth--;
                if(BeginElement(s,"META-DATA-LENGTH"))
                {
                    o.m_META_DATA_LENGTH=POSITIVE_INTEGER.FromScan(s,out bool bEnd);
                    if(bEnd)
                        ScanEndTag(s,"META-DATA-LENGTH");
                }
                s.Depth--;
                if(BeginElement(s,"CONTAINED-I-PDU-PROPS"))
                {
                    o.m_CONTAINED_I_PDU_PROPS=ValreRex.ASLL.CONTAINED_I_PDU_PROPS.FromScan(s,out bool bEnd);
                    if(bEnd)
                        ScanEndTag(s,"CONTAINED-I-PDU-PROPS");
                }
                s.Depth--;
                if(BeginElement(s,"DIAG-PDU-TYPE"))
                {
                    o.m_DIAG_PDU_TYPE=ValreRex.ASLL.DIAG_PDU_TYPE.FromScan(s,out bool bEnd);
                    if(bEnd)
                        ScanEndTag(s,"DIAG-PDU-TYPE");
                }
                s.Depth--;
                // Skips whitespace so that the caller's ScanEndTag starts at "</".
                s.ScanWhite();
            }
            else
                s.ScanWhite();
            return o;
        }
    }
}
