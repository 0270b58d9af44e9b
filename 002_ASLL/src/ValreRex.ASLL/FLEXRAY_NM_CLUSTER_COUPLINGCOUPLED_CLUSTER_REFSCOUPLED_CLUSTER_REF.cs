/*
 * Writes and reads one reference element: a mandatory DEST enum attribute, the optional string
 * attributes S, T, BASE, BLUEPRINT-VALUE and INDEX inherited from ARRefBase, and a text Value.
 * ToXmlInternal writes the tag, adds xsi:type only when the caller expects another type, then
 * writes the attributes, the text and the closing tag. FromXmlAsLinkedObject tries every attribute
 * name on each pass, so attributes may come in any order; it rejects repeats, requires DEST, then
 * reads the text. bScanEndTag tells a parent parser whether an end tag follows.
 */
using ValreRex.Xml.Dialects.File_FLEXRAY_NM_CLUSTER_COUPLINGCOUPLED_CLUSTER_REFSCOUPLED_CLUSTER_REF;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL {
    public class FLEXRAY_NM_CLUSTER_COUPLINGCOUPLED_CLUSTER_REFSCOUPLED_CLUSTER_REF : ARRefBase {
        /// <summary>
        /// Holds the enum's zero value until DEST is parsed or set.
        /// </summary>
        protected global::ValreRex.ASLL.FLEXRAY_NM_CLUSTER__SUBTYPES_ENUM m_DEST;
        protected string m_Value;
        public global::ValreRex.ASLL.FLEXRAY_NM_CLUSTER__SUBTYPES_ENUM DEST {
            get {
                return m_DEST;
            }

            set {
                m_DEST = value;
            }
        }

        public string Value {
            get {
                return m_Value;
            }

            set {
                m_Value = value;
            }
        }

        public override void ToXml(XmlStreamWriter sbXml,string sTag,string sType) {
            Guard.Check();
            ToXmlInternal(sbXml,sTag,sType);
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlInternal(XmlStreamWriter sbXml,string sTag,string sType) {
            // The estimate is 155 fixed characters, plus the tag length, plus eight per character
            // of each non-null string attribute. Value is not counted.
            int l=155 + sTag.Length  +(m_S==null ? 0 : m_S.Length*8) +(m_T==null ? 0 : m_T.Length*8) +(m_BASE==null ? 0 : m_BASE.Length*8) +(m_BLUEPRINT_VALUE==null ? 0 : m_BLUEPRINT_VALUE.Length*8) +(m_INDEX==null ? 0 : m_INDEX.Length*8);
            sbXml.ReserveAdditionalChars((uint)l);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // A caller passing this class's own type name gets no xsi:type; the container parent
            // does this.
            if(sType != "FLEXRAY-NM-CLUSTER-COUPLINGCOUPLED-CLUSTER-REFSCOUPLED-CLUSTER-REF")
                sbXml.Append(" xsi:type=\"FLEXRAY-NM-CLUSTER-COUPLINGCOUPLED-CLUSTER-REFSCOUPLED-CLUSTER-REF\"");
            sbXml.Append(" DEST=\"");
            // The DEST text comes from the constants table only for values below 1; otherwise the
            // attribute is written empty, e.g. a value of 3 gives DEST="".
            if((int)m_DEST < 1)
                sbXml.AppendConstant(constants.FLEXRAY_NM_CLUSTER__SUBTYPES_ENUM[(int)m_DEST]);
            sbXml.Append('"');
            // Each optional attribute is written only when non-null, with its text escaped by
            // EncodeString.
            if(m_S!=null) {
                sbXml.Append(" S=\"");
                sbXml.EncodeString(m_S);
                sbXml.Append('"');
            }

            if(m_T!=null) {
                sbXml.Append(" T=\"");
                sbXml.EncodeString(m_T);
                sbXml.Append('"');
            }

            if(m_BASE!=null) {
                sbXml.Append(" BASE=\"");
                sbXml.EncodeString(m_BASE);
                sbXml.Append('"');
            }

            if(m_BLUEPRINT_VALUE!=null) {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.EncodeString(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }

            if(m_INDEX!=null) {
                sbXml.Append(" INDEX=\"");
                sbXml.EncodeString(m_INDEX);
                sbXml.Append('"');
            }

            sbXml.Append('>');
            // A null Value leaves the element with no text between its tags.
            if(m_Value!=null)
                sbXml.EncodeString(m_Value);

            sbXml.Append('<', '/');
            sbXml.Append(sTag);
            sbXml.Append('>');
        }

        public static FLEXRAY_NM_CLUSTER_COUPLINGCOUPLED_CLUSTER_REFSCOUPLED_CLUSTER_REF FromXml(string sXml) {
            Guard.Check();
            bool _dummy;
            using(var scan = new global::Native.XmlStreamScanner(sXml,"COUPLED-CLUSTER-REF",false)) {
                return FromXmlAsLinkedObject(scan,out _dummy);
            }
        }

        internal unsafe static FLEXRAY_NM_CLUSTER_COUPLINGCOUPLED_CLUSTER_REFSCOUPLED_CLUSTER_REF FromXmlAsLinkedObject(global::Native.XmlStreamScanner s,out bool bScanEndTag) {
            FLEXRAY_NM_CLUSTER_COUPLINGCOUPLED_CLUSTER_REFSCOUPLED_CLUSTER_REF xo=new FLEXRAY_NM_CLUSTER_COUPLINGCOUPLED_CLUSTER_REFSCOUPLED_CLUSTER_REF();
            // Each flag marks an attribute as seen, so a repeat can be rejected and a missing DEST
            // detected.
            bool bDEST=false;
            bool bS=false;
            bool bT=false;
            bool bBASE=false;
            bool bBLUEPRINT_VALUE=false;
            bool bINDEX=false;
            while(true) {
                s.LocalSynchronise();
                s.EnsureBuffer(16);
                // Records the attribute under test on the scanner; it is cleared to null after the
                // loop.
                s.sCurrentAttribute="DEST";
                // Each branch compares the input with packed constants, skips the matched name
                // plus the character after it (5 for DEST) and throws DUPLICATE_ATTRIBUTE_FOUND on
                // a second match.
                if(s.data[s.iPos+1] == 69 && ((*((ulong*)&s.data[s.iPos]) - 23644254530502724UL) | (uint)(s.data[s.iPos+4] - 61)) == 0UL) {
                    s.iPos+=5;
                    if(bDEST)
                        throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE_FOUND,"DEST",s.Position);
                    // The value is parsed against the same constants table that ToXmlInternal uses
                    // for writing.
                    xo.m_DEST=(FLEXRAY_NM_CLUSTER__SUBTYPES_ENUM)s.ParseEnum(constants.FLEXRAY_NM_CLUSTER__SUBTYPES_ENUM);
                    bDEST=true;
                    continue;
                }

                s.sCurrentAttribute="S";
                // Single-letter names are matched with one 32-bit read of two characters, then 2
                // are skipped.
                if(*((uint*)&s.data[s.iPos]) == 3997779) {
                    s.iPos+=2;
                    if(bS)
                        throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE_FOUND,"S",s.Position);
                    xo.m_S = s.ScanQuotedString();
                    bS=true;
                    continue;
                }

                s.sCurrentAttribute="T";
                if(*((uint*)&s.data[s.iPos]) == 3997780) {
                    s.iPos+=2;
                    if(bT)
                        throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE_FOUND,"T",s.Position);
                    xo.m_T = s.ScanQuotedString();
                    bT=true;
                    continue;
                }

                s.sCurrentAttribute="BASE";
                if(s.data[s.iPos+1] == 65 && ((*((ulong*)&s.data[s.iPos]) - 19422129879580738UL) | (uint)(s.data[s.iPos+4] - 61)) == 0UL) {
                    s.iPos+=5;
                    if(bBASE)
                        throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE_FOUND,"BASE",s.Position);
                    xo.m_BASE = s.ScanQuotedString();
                    bBASE=true;
                    continue;
                }

                s.sCurrentAttribute="BLUEPRINT-VALUE";
                if(s.data[s.iPos+1] == 76  && ((*((ulong*)&s.data[s.iPos]) - 19422138470236226UL ) |  (*((ulong*)&s.data[s.iPos+4]) - 21955361721417808UL ) |  (*((ulong*)&s.data[s.iPos+8]) - 18296242856329300UL ) |  (*((ulong*)&s.data[s.iPos+12]) - 17170269937664076UL ) ) == 0UL) {
                    s.iPos+=16;
                    if(bBLUEPRINT_VALUE)
                        throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE_FOUND,"BLUEPRINT-VALUE",s.Position);
                    xo.m_BLUEPRINT_VALUE = s.ScanQuotedString();
                    bBLUEPRINT_VALUE=true;
                    continue;
                }

                s.sCurrentAttribute="INDEX";
                if(s.data[s.iPos+1] == 78  && ((*((ulong*)&s.data[s.iPos]) - 19422065455923273UL ) |  (uint)(*((uint*)&s.data[s.iPos+4])- 3997784 ) ) == 0UL) {
                    s.iPos+=6;
                    if(bINDEX)
                        throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE_FOUND,"INDEX",s.Position);
                    xo.m_INDEX = s.ScanQuotedString();
                    bINDEX=true;
                    continue;
                }

                // The loop ends only at one of these two patterns; any other input goes to
                // ThrowIfNotWS before the next pass.
                if(*((ushort*)&s.data[s.iPos]) == 62 || *((ushort*)&s.data[s.iPos]) == 47 && s.data[s.iPos+1] == 62)
                    break;
                s.ThrowIfNotWS();
            }
            s.sCurrentAttribute=null;
            // DEST is checked only after all attributes are read, and its absence is reported by
            // the type name.
            if(bDEST == false)
                throw new XmlScanException(Error.MANDATORY_ATTRIBUTE_NOT_FOUND,"FLEXRAY-NM-CLUSTER-COUPLINGCOUPLED-CLUSTER-REFSCOUPLED-CLUSTER-REF",s.Position);
            bScanEndTag=true;
            // Same end-of-start-tag test as the container. MoveToEndOfStartTag's result sets
            // bScanEndTag, which the caller uses to decide whether to check an end tag.
            if(*((ushort*)&s.data[s.iPos]) == 62)
                s.iPos++;
            else
                bScanEndTag=s.MoveToEndOfStartTag();
            if(bScanEndTag) {
                // Value is the text from ScanWSurroundedText followed by the character from
                // ScanChar. With no content, Value stays null.
                string sb=s.ScanWSurroundedText();
                xo.m_Value=sb+s.ScanChar();
                s.LocalSynchronise();
            } else
                s.LocalSynchronise();
            return xo;
        }
    }
}
