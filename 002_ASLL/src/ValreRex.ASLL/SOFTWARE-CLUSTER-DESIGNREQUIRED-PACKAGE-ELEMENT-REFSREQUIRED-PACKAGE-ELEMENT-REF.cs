/*
 * Writes and reads a single reference item: a required DEST enumeration attribute, and the
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes kept in inherited fields. It also
 * carries a text value. The writer reserves buffer space up front, writes the opening tag with its
 * attributes, then the text and closing tag. The reader accepts attributes in any order, one per
 * loop pass, and rejects repeats. It then requires DEST and reads the text content. The list
 * parser calls the scanner overload right after matching this element's tag name and checks the
 * closing tag itself when the returned flag is true.
 */
using StateMachine = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOFTWARE_CLUSTER_DESIGNREQUIRED_PACKAGE_ELEMENT_REFSREQUIRED_PACKAGE_ELEMENT_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Overrides the three-argument ToXml of ARRefBase, so list owners can write items through the
    /// base type.
    /// </summary>
    public class SOFTWARE_CLUSTER_DESIGNREQUIRED_PACKAGE_ELEMENT_REFSREQUIRED_PACKAGE_ELEMENT_REF : ARRefBase
    {
        /// <summary>
        /// Basic type: ENUM
        /// Attribute type: required attribute
        /// </summary>
        protected UPLOADABLE_PACKAGE_ELEMENT__SUBTYPES_ENUM m_DEST;

        /// <summary>
        /// Basic type: string
        /// Attribute type: Element text
        /// </summary>
        protected string m_Value;
        /// <summary>
        /// Basic type: ENUM
        /// Attribute type: required attribute
        /// XmlName: DEST
        /// </summary>
        public UPLOADABLE_PACKAGE_ELEMENT__SUBTYPES_ENUM DEST
        {
            get
            {
                return m_DEST;
            }
            set
            {
                this.m_DEST = value;
            }
        }
        /// <summary>
        /// Basic type: string
        /// Attribute type: Element text
        /// </summary>
        public string Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                this.m_Value = value;
            }
        }

        /// <summary>
        /// Public entry point: writes the element and then a line break after it.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            Helpers.AddToCallStack();

            ToXml_Inner(sbXml, sTag, sType);
            sbXml.Append("\r\n");
        }
        internal void ToXml_Inner(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The fixed parts plus eight per character of each present optional attribute form a
            // single upfront reservation. With a 28-character tag and only a 3-character S set,
            // the total is 33+8+60+5+24+5+8+19+9+80+12 = 263. m_Value is not counted here.
            int idxSaveLength = 5 + sTag.Length + 8 + 60 + 5 +//$"<{sTag}"
                +((null != m_S) ? (m_S.Length << 3) : 0)
                + 5 + ((null != m_T) ? (m_T.Length << 3) : 0)
                + 8 + ((null != m_BASE) ? (m_BASE.Length << 3) : 0)
                + 19 + ((null != m_BLUEPRINT_VALUE) ? (m_BLUEPRINT_VALUE.Length << 3) : 0)
                + 9 + ((null != m_INDEX) ? (m_INDEX.Length << 3) : 0)
                + 80 + 12;//reserve for System Attribs; xsi:type=\"SOFTWARE-CLUSTER-DESIGNREQUIRED-PACKAGE-ELEMENT-REFSREQUIRED-PACKAGE-ELEMENT-REF\"
            sbXml.CheckReserve((uint)idxSaveLength);
            sbXml.Append('<');//idxSaveLength = 1
            sbXml.Append(sTag);
            // xsi:type is written only when the caller's sType differs from this type's name. The
            // list owner passes exactly this name, so the attribute is normally absent.
            if (sType != "SOFTWARE-CLUSTER-DESIGNREQUIRED-PACKAGE-ELEMENT-REFSREQUIRED-PACKAGE-ELEMENT-REF") { sbXml.Append(" xsi:type=\"SOFTWARE-CLUSTER-DESIGNREQUIRED-PACKAGE-ELEMENT-REFSREQUIRED-PACKAGE-ELEMENT-REF\""); }
            {//Write in
                sbXml.Append(" DEST=\"");//idxSaveLength = 8
                // Only values below 52 are looked up in g_enumSer. For any other value DEST is
                // still written, but with empty quotes.
                if ((int)m_DEST < 52) { sbXml.Append(UPLOADABLE_PACKAGE_ELEMENT__SUBTYPES_ENUM_M.g_enumSer[(int)m_DEST]); }
                sbXml.Append('"');//idxSaveLength = 1
            }
            //-----------------------------
            {//Write in
                // Optional attributes are written only when non-null, always in this fixed order,
                // whatever order they were read in.
                if (m_S != null) { sbXml.Append(" S=\""); sbXml.AppendTextSave(this.m_S); sbXml.Append('"'); }
                if (m_T != null) { sbXml.Append(" T=\""); sbXml.AppendTextSave(this.m_T); sbXml.Append('"'); }
                if (m_BASE != null) { sbXml.Append(" BASE=\""); sbXml.AppendTextSave(this.m_BASE); sbXml.Append('"'); }
                if (m_BLUEPRINT_VALUE != null) { sbXml.Append(" BLUEPRINT-VALUE=\""); sbXml.AppendTextSave(this.m_BLUEPRINT_VALUE); sbXml.Append('"'); }
                if (m_INDEX != null) { sbXml.Append(" INDEX=\""); sbXml.AppendTextSave(this.m_INDEX); sbXml.Append('"'); }

                sbXml.Append('>');
            }
            // A null Value and an empty one produce the same markup, an opening tag directly
            // followed by the closing tag.
            if (m_Value != null) { sbXml.AppendTextSave(m_Value); }
            sbXml.Append("</", sTag, '>');
        }
        public static SOFTWARE_CLUSTER_DESIGNREQUIRED_PACKAGE_ELEMENT_REFSREQUIRED_PACKAGE_ELEMENT_REF FromXml(string sXml)
        {
            Helpers.AddToCallStack();

            // The root name passed here is the element's tag, not the type name used for xsi:type.
            using (StateMachine s = new StateMachine(sXml, "REQUIRED-PACKAGE-ELEMENT-REF", false))
            {
                return FromXml(s, out bool scanEndTag);
            }
        }
        internal unsafe static SOFTWARE_CLUSTER_DESIGNREQUIRED_PACKAGE_ELEMENT_REFSREQUIRED_PACKAGE_ELEMENT_REF FromXml(StateMachine s, out bool bScanEndTag)
        {
            SOFTWARE_CLUSTER_DESIGNREQUIRED_PACKAGE_ELEMENT_REFSREQUIRED_PACKAGE_ELEMENT_REF o = new SOFTWARE_CLUSTER_DESIGNREQUIRED_PACKAGE_ELEMENT_REFSREQUIRED_PACKAGE_ELEMENT_REF();
            //-----------------
            bool bScaned_DEST = false;
            // These flags turn a second occurrence of an attribute into a MultipleAttribute
            // exception. The DEST flag is also checked after the loop to enforce that DEST is
            // present.
            bool bScaned_S = false;
            bool bScaned_T = false;
            bool bScaned_BASE = false;
            bool bScaned_BLUEPRINT_VALUE = false;
            bool bScaned_INDEX = false;
            // Each pass moves to the next name and tests the known attributes in a fixed order.
            // The only ways out are the break on '>' or '/>' and the exceptions.
            while (true)
            {
                s.ScanNextNames();
                s.CheckReserve(16);
                s.CurrName = "DEST";
                // A quick check of the second position comes first. Then an 8-byte read and the
                // fifth position compared with '=' are ORed, so both must match for the total to
                // be zero.
                if (s.Ptr[1 + s.idx] == 'E' && ((*(long*)(s.Ptr + s.idx) - 23644254530502724L) | (s.Ptr[4 + s.idx] - ((long)'=')))== 0)
                {
                    s.idx += 5;//(4+1)
                    if (bScaned_DEST) { throw new XmlScanException(Error.MultipleAttribute, "DEST", s.g_sXml); }
                    // The value is mapped through the same g_enumSer table the writer indexes, so
                    // written names read back to the same enum values.
                    o.m_DEST = (UPLOADABLE_PACKAGE_ELEMENT__SUBTYPES_ENUM)s.GetEnumValueFromHash(UPLOADABLE_PACKAGE_ELEMENT__SUBTYPES_ENUM_M.g_enumSer);
                    bScaned_DEST = true;
                }
                
                else
                {
                    s.CurrName = "S";
                    if (*(int*)(s.Ptr + s.idx) == 3997779)//3997779= "S=" (2chrs)
                    {
                        s.idx += 2;
                        if (bScaned_S) { throw new XmlScanException(Error.MultipleAttribute, "S", s.g_sXml); }
                        o.m_S = s.ScanNextString();
                        bScaned_S = true;
                    }
                    else
                    {
                        s.CurrName = "T";
                        if (*(int*)(s.Ptr + s.idx) == 3997780)//3997780= "T=" (2chrs)
                        {
                            s.idx += 2;
                            if (bScaned_T) { throw new XmlScanException(Error.MultipleAttribute, "T", s.g_sXml); }
                            o.m_T = s.ScanNextString();
                            bScaned_T = true;
                        }
                        else
                        {
                            s.CurrName = "BASE";
                            // Same pattern as DEST: a second-position check, an 8-byte read and
                            // '=' at the fifth position.
                            if (s.Ptr[1 + s.idx] == 'A' && (((*(long*)(s.Ptr + s.idx) - 19422129879580738L)| (s.Ptr[4 + s.idx] - ((long)'=')))== 0))
                            {
                                s.idx += 5;//(4+1)
                                if (bScaned_BASE) { throw new XmlScanException(Error.MultipleAttribute, "BASE", s.g_sXml); }
                                o.m_BASE = s.ScanNextString();
                                bScaned_BASE = true;
                            }

                            else
                            {
                                s.CurrName = "BLUEPRINT-VALUE";
                                // Four overlapping 8-byte reads at offsets 0, 4, 8 and 12 cover 16
                                // positions, which is why the cursor then moves 16.
                                if (s.Ptr[1 + s.idx] == 'L' && (((*(long*)(s.Ptr + s.idx) - 19422138470236226L)
                                        | (*(long*)(s.Ptr + s.idx + 4) - 21955361721417808L)
                                        | (*(long*)(s.Ptr + s.idx + 8) - 18296242856329300L)
                                        | (*(long*)(s.Ptr + s.idx + 12) - 17170269937664076L))== 0))
                                {
                                    s.idx += 16;//(15+1)
                                    if (bScaned_BLUEPRINT_VALUE) { throw new XmlScanException(Error.MultipleAttribute, "BLUEPRINT-VALUE", s.g_sXml); }
                                    o.m_BLUEPRINT_VALUE = s.ScanNextString();
                                    bScaned_BLUEPRINT_VALUE = true;
                                }

                                else
                                {
                                    s.CurrName = "INDEX";
                                    // One 8-byte read covers the first four positions, and a
                                    // 4-byte read at offset 4 covers the last two.
                                    if (s.Ptr[1 + s.idx] == 'N' && (((*(long*)(s.Ptr + s.idx) - 19422065455923273L)
                                            | (*(int*)(s.Ptr + s.idx + 4) - 3997784))== 0))//3997784= "X=" (2chrs)
                                    {
                                        s.idx += 6;//(5+1)
                                        if (bScaned_INDEX) { throw new XmlScanException(Error.MultipleAttribute, "INDEX", s.g_sXml); }
                                        o.m_INDEX = s.ScanNextString();
                                        bScaned_INDEX = true;
                                    }

                                    else
                                    {
                                        // '>' or "/>" ends the attribute list. Any other name is
                                        // passed to UnsupportedAttrib.
                                        if (s.Ptr[s.idx] == '>' || (s.Ptr[s.idx] == '/' && s.Ptr[1 + s.idx] == '>'))
                                        {
                                            break;
                                        }
                                        else
                                        {
                                            s.UnsupportedAttrib();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.CurrName = null; 
            // The exception names the element type rather than the missing attribute.
            if(!bScaned_DEST) { throw new XmlScanException(Error.MissingAttribute, "SOFTWARE-CLUSTER-DESIGNREQUIRED-PACKAGE-ELEMENT-REFSREQUIRED-PACKAGE-ELEMENT-REF", s.g_sXml); }
            //-----------------
            bScanEndTag = true;
            // The loop exits only at '>' or "/>", so a non-'>' here is the "/>" case handled by
            // ScanByteN_GT. Its false result leaves m_Value null.
            if (s.Ptr[s.idx] == '>') { s.idx++; }
            else { bScanEndTag = s.ScanByteN_GT(); }
            //-----------------
            if (bScanEndTag)
            {
                // The text is joined from ScanText and ScanNextText. ScanNextNames then moves to
                // the closing tag, which the list parser checks because the flag is true.
                string Value_0 = s.ScanText();
                o.m_Value = Value_0 + s.ScanNextText();
                s.ScanNextNames();
            }
            else
            {
                // Self-closing element: no text, only advance for the caller.
                s.ScanNextNames();
            }
            return o;
        }
        #region Constructors/Destructors
        /// <summary>
        /// A new instance has DEST at the enum's zero value and null strings, so a write before
        /// DEST is set emits whatever that zero value maps to.
        /// </summary>
        public SOFTWARE_CLUSTER_DESIGNREQUIRED_PACKAGE_ELEMENT_REFSREQUIRED_PACKAGE_ELEMENT_REF() { }
        #endregion Constructors/Destructors
    }
}
