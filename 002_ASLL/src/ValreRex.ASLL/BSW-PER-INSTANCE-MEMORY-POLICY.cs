/*
 * Turns a BSW-PER-INSTANCE-MEMORY-POLICY element into XML text and back. ToXml writes the S and T
 * attributes and up to three optional child elements, skipping those that are null. FromXml first
 * reads the attributes until the start tag ends, then tries the children once each in a fixed
 * order. It matches names by reading several UTF-16 characters from the reader's raw buffer in one
 * step, and keeps the reader's depth and tag-name stack balanced around each child.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_PER_INSTANCE_MEMORY_POLICY;
using System;
using System.Linq;
using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class BSW_PER_INSTANCE_MEMORY_POLICY : ARObjectBase
    {
        /// <summary>
        /// Each of the three child values is optional: null means ToXmlBase writes no element for
        /// it, and FromXml leaves it null when that child is not found at its expected position.
        /// </summary>
        protected BOOLEAN m_ENABLE_TAKE_ADDRESS;
        protected BSW_PER_INSTANCE_MEMORY_POLICYAR_TYPED_PER_INSTANCE_MEMORY_REF m_AR_TYPED_PER_INSTANCE_MEMORY_REF;
        protected VARIATION_POINT m_VARIATION_POINT;

        public BOOLEAN ENABLE_TAKE_ADDRESS { get { return m_ENABLE_TAKE_ADDRESS; } set { m_ENABLE_TAKE_ADDRESS = value; } }
        public BSW_PER_INSTANCE_MEMORY_POLICYAR_TYPED_PER_INSTANCE_MEMORY_REF AR_TYPED_PER_INSTANCE_MEMORY_REF { get { return m_AR_TYPED_PER_INSTANCE_MEMORY_REF; } set { m_AR_TYPED_PER_INSTANCE_MEMORY_REF = value; } }
        public VARIATION_POINT VARIATION_POINT { get { return m_VARIATION_POINT; } set { m_VARIATION_POINT = value; } }

        /// <summary>
        /// Writes the element through ToXmlBase and then ends the line with CR LF, so the next
        /// sibling starts on a fresh line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ToXmlBase(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlBase(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // A size estimate passed to OpenHugeElement, built from the tag length, eight per
            // character of S and T, and fixed amounts. For example, a 10-character tag with S and
            // T both null gives 5+10+5+0+5+0+30+12 = 67.
            int nLen = 5 + sTag.Length + 5
                + ((m_S != null)?m_S.Length * 8:0)
                + 5 + ((m_T != null)?m_T.Length * 8:0)
                + 2 * 15
                + 2 * 6;
            sbXml.OpenHugeElement((uint)nLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller's expected type differs from
            // this element's own type name, so a plain occurrence carries no type attribute.
            if(sType != "BSW-PER-INSTANCE-MEMORY-POLICY") sbXml.Append(" xsi:type=\"BSW-PER-INSTANCE-MEMORY-POLICY\"");
            if(m_S != null) {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('\"');
            }
            if(m_T != null) {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('\"');
            }
            // Child elements follow in the same fixed order FromXml expects them:
            // ENABLE-TAKE-ADDRESS, AR-TYPED-PER-INSTANCE-MEMORY-REF, VARIATION-POINT.
            sbXml.Append('>', '\r', '\n');
            if(m_ENABLE_TAKE_ADDRESS != null)
                m_ENABLE_TAKE_ADDRESS.ToXml(sbXml, "ENABLE-TAKE-ADDRESS", "BOOLEAN");
            if(m_AR_TYPED_PER_INSTANCE_MEMORY_REF != null)
                m_AR_TYPED_PER_INSTANCE_MEMORY_REF.ToXml(sbXml, "AR-TYPED-PER-INSTANCE-MEMORY-REF", "BSW-PER-INSTANCE-MEMORY-POLICYAR-TYPED-PER-INSTANCE-MEMORY-REF");
            if(m_VARIATION_POINT != null)
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            // CloseElement receives the same sTag that opened the element, so the caller's tag
            // name, not the type name, is used in the closing tag.
            sbXml.CloseElement(sTag);
        }

        /// <summary>
        /// Parses a standalone XML string. The reader is created for the expected root name, and
        /// the using block disposes it. The flag saying whether content followed the start tag is
        /// discarded.
        /// </summary>
        public static BSW_PER_INSTANCE_MEMORY_POLICY FromXml(String sXml)
        {
            using(XmlStreamReader xmlStreamReader = new XmlStreamReader(sXml, "BSW-PER-INSTANCE-MEMORY-POLICY", false))
            {
                bool bScanEndTag;
                return FromXml(xmlStreamReader, out bScanEndTag);
            }
        }

        /// <summary>
        /// Reads one element, with the reader positioned just after the tag name. bScanEndTag tells
        /// the caller whether the start tag was closed by a plain '&gt;' (true) or handed to
        /// ScanEndOfTag; only when it is true are child elements read. Offsets are in characters,
        /// since a ushort read at m_nI+1 gives the next character.
        /// </summary>
        internal static unsafe BSW_PER_INSTANCE_MEMORY_POLICY FromXml(XmlStreamReader xmlStreamReader, out bool bScanEndTag)
        {
            BSW_PER_INSTANCE_MEMORY_POLICY bswPerInstanceMemoryPolicy = new BSW_PER_INSTANCE_MEMORY_POLICY();
            bool bS = false;
            bool bT = false;
            // Attributes may appear in any order. Each pass skips whitespace and compares the next
            // two characters, read as one 32-bit value, against the attribute name plus '='.
            while(true)
            {
                xmlStreamReader.SkipWhiteSpaces();
                // At least two characters must be available before the 32-bit and two-character
                // reads below.
                xmlStreamReader.CheckLength(2);
                // m_sScan names the attribute being tested at this moment. It is cleared once the
                // attribute loop ends.
                xmlStreamReader.m_sScan = "S";
                if(*(uint*)(xmlStreamReader.m_pStream + xmlStreamReader.m_nI) == 0x3D0053u /*S=*/)
                {
                    xmlStreamReader.m_nI += 2;
                    // bS and bT catch a repeated attribute. The second occurrence throws
                    // DuplicateAttribute instead of overwriting the first value.
                    if(bS) throw new XmlScanException(Error.DuplicateAttribute, "S", xmlStreamReader.Name);
                    bswPerInstanceMemoryPolicy.m_S = xmlStreamReader.ScanAttribute();
                    bS = true;
                }
                else
                {
                    xmlStreamReader.m_sScan = "T";
                    if(*(uint*)(xmlStreamReader.m_pStream + xmlStreamReader.m_nI) == 0x3D0054u /*T=*/)
                    {
                        xmlStreamReader.m_nI += 2;
                        if(bT) throw new XmlScanException(Error.DuplicateAttribute, "T", xmlStreamReader.Name);
                        bswPerInstanceMemoryPolicy.m_T = xmlStreamReader.ScanAttribute();
                        bT = true;
                    }
                    else
                    {
                        // Only the end of the start tag, '>' or '/>', leaves the loop. Any other
                        // text at this position goes to InvalidAttribute.
                        if(*(ushort*)(xmlStreamReader.m_pStream + xmlStreamReader.m_nI) == '>' || (*(ushort*)(xmlStreamReader.m_pStream + xmlStreamReader.m_nI) == '/' && *(ushort*)(xmlStreamReader.m_pStream + (xmlStreamReader.m_nI+1)) == '>')) break;
                        xmlStreamReader.InvalidAttribute();
                    }
                }
            }
            xmlStreamReader.m_sScan = null;
            // A plain '>' is consumed here and marks that content follows. The '/>' case is left
            // to ScanEndOfTag, whose result decides whether children are read.
            if(*(ushort*)(xmlStreamReader.m_pStream + xmlStreamReader.m_nI) == '>')
            {
                ++xmlStreamReader.m_nI;
                bScanEndTag = true;
            }
            else bScanEndTag = xmlStreamReader.ScanEndOfTag();
            if(bScanEndTag)
            {
                xmlStreamReader.SkipWhiteSpaces();
                bool bK;
                // Before each child, the level is raised and the expected tag is recorded at that
                // depth. It is lowered again afterwards, whether or not the child matched, so
                // m_nLevel ends where it began.
                ++xmlStreamReader.m_nLevel;
                xmlStreamReader.m_sTag[xmlStreamReader.m_nLevel] = "ENABLE-TAKE-ADDRESS";
                // The 21 characters are '<', the 19-character name, and one more character for
                // IsEndOfName(20) to test.
                xmlStreamReader.CheckLength(21);
                // The name is compared in 4-, 2- and 1-character chunks. IsEndOfName then rejects
                // a longer name that only starts with the same text. If this fails, the child is
                // treated as absent and nothing is consumed.
                if(*(ushort*)(xmlStreamReader.m_pStream + xmlStreamReader.m_nI) == '<' && *(ushort*)(xmlStreamReader.m_pStream + (xmlStreamReader.m_nI+1)) == 'E' && *(long*)(xmlStreamReader.m_pStream + (xmlStreamReader.m_nI+1))-0x420041004E0045L /*ENAB*/ == 0L && *(long*)(xmlStreamReader.m_pStream + (xmlStreamReader.m_nI+5))-0x54002D0045004CL /*LE-T*/ == 0L && *(long*)(xmlStreamReader.m_pStream + (xmlStreamReader.m_nI+9))-0x2D0045004B0041L /*AKE-*/ == 0L && *(long*)(xmlStreamReader.m_pStream + (xmlStreamReader.m_nI+13))-0x52004400440041L /*ADDR*/ == 0L && *(uint*)(xmlStreamReader.m_pStream + (xmlStreamReader.m_nI+17))-0x530045u /*ES*/ == 0u && *(ushort*)(xmlStreamReader.m_pStream + (xmlStreamReader.m_nI+19))-0x53 == 0 && xmlStreamReader.IsEndOfName(20u))
                {
                    xmlStreamReader.m_nI += 20;
                    // ScanFrom reads the element's attributes and value. bK reports whether an
                    // explicit closing tag still has to be checked here.
                    bswPerInstanceMemoryPolicy.m_ENABLE_TAKE_ADDRESS = BOOLEAN.ScanFrom(xmlStreamReader, out bK);
                    if(bK)
                    {
                        xmlStreamReader.CheckLength(22);
                        // Each chunk is subtracted from its expected value and the differences are
                        // OR-ed, so any single mismatch leaves a nonzero result and reports
                        // InvalidTag. The closing tag spans 2 + 19 = 21 characters, which is the
                        // advance below.
                        if((*(uint*)(xmlStreamReader.m_pStream + xmlStreamReader.m_nI) - 0x2F003Cu /*</*/ | *(long*)(xmlStreamReader.m_pStream + (xmlStreamReader.m_nI+2))-0x420041004E0045L /*ENAB*/ | *(long*)(xmlStreamReader.m_pStream + (xmlStreamReader.m_nI+6))-0x54002D0045004CL /*LE-T*/ | *(long*)(xmlStreamReader.m_pStream + (xmlStreamReader.m_nI+10))-0x2D0045004B0041L /*AKE-*/ | *(long*)(xmlStreamReader.m_pStream + (xmlStreamReader.m_nI+14))-0x52004400440041L /*ADDR*/ | *(uint*)(xmlStreamReader.m_pStream + (xmlStreamReader.m_nI+18))-0x530045u /*ES*/ | *(ushort*)(xmlStreamReader.m_pStream + (xmlStreamReader.m_nI+20))-0x53) != 0) xmlStreamReader.InvalidTag("ENABLE-TAKE-ADDRESS");
                        xmlStreamReader.m_nI += 21;
                        // The common case of '>' right after the name is consumed directly.
                        // Anything else, such as trailing whitespace, is left to SkipEndOfTag.
                        if(*(ushort*)(xmlStreamReader.m_pStream + xmlStreamReader.m_nI) == '>') ++xmlStreamReader.m_nI;
                        else xmlStreamReader.SkipEndOfTag();
                    }
                }
                --xmlStreamReader.m_nLevel;
                xmlStreamReader.SkipWhiteSpaces();
                ++xmlStreamReader.m_nLevel;
                xmlStreamReader.m_sTag[xmlStreamReader.m_nLevel] = "AR-TYPED-PER-INSTANCE-MEMORY-REF";
                // The name is 32 characters, so the opening test covers 33 characters plus one for
                // IsEndOfName, and the closing tag below needs 2 + 32 = 34.
                xmlStreamReader.CheckLength(34);
                if(*(ushort*)(xmlStreamReader.m_pStream + xmlStreamReader.m_nI) == '<' && *(ushort*)(xmlStreamReader.m_pStream + (xmlStreamReader.m_nI+1)) == 'A' && *(long*)(xmlStreamReader.m_pStream + (xmlStreamReader.m_nI+1))-0x54002D00520041L /*AR-T*/ == 0L && *(long*)(xmlStreamReader.m_pStream + (xmlStreamReader.m_nI+5))-0x44004500500059L /*YPED*/ == 0L && *(long*)(xmlStreamReader.m_pStream + (xmlStreamReader.m_nI+9))-0x5200450050002DL /*-PER*/ == 0L && *(long*)(xmlStreamReader.m_pStream + (xmlStreamReader.m_nI+13))-0x53004E0049002DL /*-INS*/ == 0L && *(long*)(xmlStreamReader.m_pStream + (xmlStreamReader.m_nI+17))-0x43004E00410054L /*TANC*/ == 0L && *(long*)(xmlStreamReader.m_pStream + (xmlStreamReader.m_nI+21))-0x45004D002D0045L /*E-ME*/ == 0L && *(long*)(xmlStreamReader.m_pStream + (xmlStreamReader.m_nI+25))-0x590052004F004DL /*MORY*/ == 0L && *(long*)(xmlStreamReader.m_pStream + (xmlStreamReader.m_nI+29))-0x4600450052002DL /*-REF*/ == 0L && xmlStreamReader.IsEndOfName(33u))
                {
                    xmlStreamReader.m_nI += 33;
                    bool bM;
                    // Parsing of the reference's own content is delegated to its type. The same bM
                    // pattern as above decides whether the closing tag is checked here.
                    bswPerInstanceMemoryPolicy.m_AR_TYPED_PER_INSTANCE_MEMORY_REF = BSW_PER_INSTANCE_MEMORY_POLICYAR_TYPED_PER_INSTANCE_MEMORY_REF.FromXml(xmlStreamReader, out bM);
                    if(bM)
                    {
                        xmlStreamReader.CheckLength(35);
                        if((*(uint*)(xmlStreamReader.m_pStream + xmlStreamReader.m_nI) - 0x2F003Cu /*</*/ | *(long*)(xmlStreamReader.m_pStream + (xmlStreamReader.m_nI+2))-0x54002D00520041L /*AR-T*/ | *(long*)(xmlStreamReader.m_pStream + (xmlStreamReader.m_nI+6))-0x44004500500059L /*YPED*/ | *(long*)(xmlStreamReader.m_pStream + (xmlStreamReader.m_nI+10))-0x5200450050002DL /*-PER*/ | *(long*)(xmlStreamReader.m_pStream + (xmlStreamReader.m_nI+14))-0x53004E0049002DL /*-INS*/ | *(long*)(xmlStreamReader.m_pStream + (xmlStreamReader.m_nI+18))-0x43004E00410054L /*TANC*/ | *(long*)(xmlStreamReader.m_pStream + (xmlStreamReader.m_nI+22))-0x45004D002D0045L /*E-ME*/ | *(long*)(xmlStreamReader.m_pStream + (xmlStreamReader.m_nI+26))-0x590052004F004DL /*MORY*/ | *(long*)(xmlStreamReader.m_pStream + (xmlStreamReader.m_nI+30))-0x4600450052002DL /*-REF*/) != 0) xmlStreamReader.InvalidTag("AR-TYPED-PER-INSTANCE-MEMORY-REF");
                        xmlStreamReader.m_nI += 34;
                        if(*(ushort*)(xmlStreamReader.m_pStream + xmlStreamReader.m_nI) == '>') ++xmlStreamReader.m_nI;
                        else xmlStreamReader.SkipEndOfTag();
                    }
                }
                --xmlStreamReader.m_nLevel;
                xmlStreamReader.SkipWhiteSpaces();
                ++xmlStreamReader.m_nLevel;
                xmlStreamReader.m_sTag[xmlStreamReader.m_nLevel] = "VARIATION-POINT";
                // VARIATION-POINT has 15 characters. That gives 16 for the opening test plus one
                // lookahead character, and 17 for the closing tag checked after a true bL.
                xmlStreamReader.CheckLength(17);
                if(*(ushort*)(xmlStreamReader.m_pStream + xmlStreamReader.m_nI) == '<' && *(ushort*)(xmlStreamReader.m_pStream + (xmlStreamReader.m_nI+1)) == 'V' && *(long*)(xmlStreamReader.m_pStream + (xmlStreamReader.m_nI+1))-0x49005200410056L /*VARI*/ == 0L && *(long*)(xmlStreamReader.m_pStream + (xmlStreamReader.m_nI+5))-0x4F004900540041L /*ATIO*/ == 0L && *(long*)(xmlStreamReader.m_pStream + (xmlStreamReader.m_nI+9))-0x4F0050002D004EL /*N-PO*/ == 0L && *(uint*)(xmlStreamReader.m_pStream + (xmlStreamReader.m_nI+13))-0x4E0049u /*IN*/ == 0u && *(ushort*)(xmlStreamReader.m_pStream + (xmlStreamReader.m_nI+15))-0x54 == 0 && xmlStreamReader.IsEndOfName(16u))
                {
                    xmlStreamReader.m_nI += 16;
                    bool bL;
                    bswPerInstanceMemoryPolicy.m_VARIATION_POINT = VARIATION_POINT.FromXml(xmlStreamReader, out bL);
                    if(bL)
                    {
                        xmlStreamReader.CheckLength(18);
                        if((*(uint*)(xmlStreamReader.m_pStream + xmlStreamReader.m_nI) - 0x2F003Cu /*</*/ | *(long*)(xmlStreamReader.m_pStream + (xmlStreamReader.m_nI+2))-0x49005200410056L /*VARI*/ | *(long*)(xmlStreamReader.m_pStream + (xmlStreamReader.m_nI+6))-0x4F004900540041L /*ATIO*/ | *(long*)(xmlStreamReader.m_pStream + (xmlStreamReader.m_nI+10))-0x4F0050002D004EL /*N-PO*/ | *(uint*)(xmlStreamReader.m_pStream + (xmlStreamReader.m_nI+14))-0x4E0049u /*IN*/ | *(ushort*)(xmlStreamReader.m_pStream + (xmlStreamReader.m_nI+16))-0x54) != 0) xmlStreamReader.InvalidTag("VARIATION-POINT");
                        xmlStreamReader.m_nI += 17;
                        if(*(ushort*)(xmlStreamReader.m_pStream + xmlStreamReader.m_nI) == '>') ++xmlStreamReader.m_nI;
                        else xmlStreamReader.SkipEndOfTag();
                    }
                }
                // Children are tried only in this order and only once each. A child that appears
                // out of order, or a second copy of one, is not consumed here and stays at the
                // reader's position when this method returns.
                --xmlStreamReader.m_nLevel;
                xmlStreamReader.SkipWhiteSpaces();
            }
            else xmlStreamReader.SkipWhiteSpaces();
            // The children that were not found stay null. The closing tag of this element itself
            // is not consumed here.
            return bswPerInstanceMemoryPolicy;
        }
    }
}
