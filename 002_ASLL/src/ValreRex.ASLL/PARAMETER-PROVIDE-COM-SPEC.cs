/*
 * Reads and writes two XML elements: a reference element with a required DEST enum attribute,
 * optional string attributes and text content, and a container element with optional S and T
 * attributes, an optional INIT-VALUE child and an optional PARAMETER-REF child. Writing goes
 * through ToXml, which reserves writer capacity and then appends the start tag, attributes,
 * content and end tag in a fixed order. Reading starts at FromXml(string), which wraps the text in
 * a scanner and passes it to an unsafe FromXml overload. The container's overload calls the
 * reference's overload for its PARAMETER-REF child, so both move one shared scan position forward.
 * Names are matched by reading the raw characters at the scan position several at a time as
 * integers and comparing them with fixed constants.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PARAMETER_PROVIDE_COM_SPEC;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Reference element: DEST and the inherited S, T, BASE, BLUEPRINT-VALUE and INDEX strings
    /// become attributes, and Value becomes the element text.
    /// </summary>
    public class PARAMETER_PROVIDE_COM_SPECPARAMETER_REF : ARRefBase
    {
        /// <summary>
        /// Written through the enum's name map and read back as an index into that same map.
        /// Parsing throws if the DEST attribute is absent.
        /// </summary>
        protected PARAMETER_DATA_PROTOTYPE__SUBTYPES_ENUM m_DEST;
        
        /// <summary>
        /// When null, no text is written between the tags. Parsing sets it whenever the start tag
        /// is not closed by "/&gt;".
        /// </summary>
        protected string m_Value;
        
        public PARAMETER_DATA_PROTOTYPE__SUBTYPES_ENUM DEST
        {
            get
            {
                return this.m_DEST;
            }
            set
            {
                this.m_DEST = value;
            }
        }
        
        public string Value
        {
            get
            {
                return this.m_Value;
            }
            set
            {
                this.m_Value = value;
            }
        }
        
        /// <summary>
        /// Calls RuntimeCheck.Verify, writes the element, then appends a CR LF line break after its
        /// end tag.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeCheck.Verify();
            this.InternalToXmlAsRef(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        
        internal void InternalToXmlAsRef(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Capacity estimate: fixed counts cover the markup, and each non-null string adds
            // eight per character. With sTag "PARAMETER-REF" (13 chars) and every string null, the
            // total is 5+13+8+24+5+5+8+19+9+39+12 = 147.
            int MaxSize = 5 + sTag.Length 
                        + 8 
                        + 24 
                        + 5 + ((this.m_S != null) ? (this.m_S.Length * 8) : 0) 
                        + 5 + ((this.m_T != null) ? (this.m_T.Length * 8) : 0) 
                        + 8 + ((this.m_BASE != null) ? (this.m_BASE.Length * 8) : 0) 
                        + 19 + ((this.m_BLUEPRINT_VALUE != null) ? (this.m_BLUEPRINT_VALUE.Length * 8) : 0) 
                        + 9 + ((this.m_INDEX != null) ? (this.m_INDEX.Length * 8) : 0) 
                        + 39 + 12;
            // Reserves the estimate once, before any append, so the appends below work against a
            // buffer already sized for them.
            sbXml.EnsureCapacity(((uint)(MaxSize)));
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller's expected type differs from this one. The
            // container passes this exact name, so its PARAMETER-REF child carries no xsi:type.
            if ((sType != "PARAMETER-PROVIDE-COM-SPECPARAMETER-REF"))
            {
                sbXml.Append(" xsi:type=\"PARAMETER-PROVIDE-COM-SPECPARAMETER-REF\"");
            }
            sbXml.Append(" DEST=\"");
            // The enum's name is looked up only when its integer value is below 1; for any other
            // value, DEST is written as an empty attribute.
            if (((int)this.m_DEST < 1))
            {
                sbXml.Append<string>(PARAMETER_DATA_PROTOTYPE__SUBTYPES_ENUMInfo.SubTypes_Map_PARAMETER_DATA_PROTOTYPE__SUBTYPES_ENUM[((int)this.m_DEST)]);
            }
            sbXml.Append('\"');
            // Each optional attribute is omitted when null and escaped when present, always in the
            // order S, T, BASE, BLUEPRINT-VALUE, INDEX.
            if ((this.m_S != null))
            {
                sbXml.Append(" S=\"");
                sbXml.AppendAndEscape(this.m_S);
                sbXml.Append('\"');
            }
            if ((this.m_T != null))
            {
                sbXml.Append(" T=\"");
                sbXml.AppendAndEscape(this.m_T);
                sbXml.Append('\"');
            }
            if ((this.m_BASE != null))
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendAndEscape(this.m_BASE);
                sbXml.Append('\"');
            }
            if ((this.m_BLUEPRINT_VALUE != null))
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendAndEscape(this.m_BLUEPRINT_VALUE);
                sbXml.Append('\"');
            }
            if ((this.m_INDEX != null))
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendAndEscape(this.m_INDEX);
                sbXml.Append('\"');
            }
            sbXml.Append('>');
            if ((this.m_Value != null))
            {
                sbXml.AppendAndEscape(this.m_Value);
            }
            sbXml.AppendEndTag(sTag);
        }
        
        /// <summary>
        /// Parses a standalone PARAMETER-REF element from a string. The using block disposes the
        /// scanner, and the end-tag flag is not used here.
        /// </summary>
        public static PARAMETER_PROVIDE_COM_SPECPARAMETER_REF FromXml(string sXml)
        {
            RuntimeCheck.Verify();
            PARAMETER_PROVIDE_COM_SPECPARAMETER_REF ret;
            bool bScanEndTag;
            using (XmlScanner scanner = new XmlScanner(sXml, "PARAMETER-REF", false))
            {
                ret = FromXml(scanner, out bScanEndTag);
            }
            return ret;
        }
        
        /// <summary>
        /// Reads attributes, then optional text, starting just past the tag name; the container
        /// calls it after stepping over "&lt;PARAMETER-REF". Returns through bScanEndTag whether
        /// the element had content, so the caller knows whether to look for an end tag.
        /// </summary>
        internal unsafe static PARAMETER_PROVIDE_COM_SPECPARAMETER_REF FromXml(XmlScanner s, out bool bScanEndTag)
        {
            PARAMETER_PROVIDE_COM_SPECPARAMETER_REF ret = new PARAMETER_PROVIDE_COM_SPECPARAMETER_REF();
            // One flag per attribute, so a repeated attribute is reported instead of silently
            // overwriting the first value.
            bool DESTIsDone = false;
            bool SIsDone = false;
            bool TIsDone = false;
            bool BASEIsDone = false;
            bool BLUEPRINT_VALUEIsDone = false;
            bool INDEXIsDone = false;
            for (;;)
            {
                s.FindNextTag();
                // The longest name test below reads 16 characters from p, so that many must be
                // available before any of them is read.
                s.EnsureCapacity(((uint)(16)));
                char* p = (char*)s.pch + s.iScanPos;
                // The attribute name is stored before each test so a scanner error raised while
                // reading that value can name the attribute.
                s.sCurrentScanAssignment = "DEST";
                // A single-character check filters first. Then differences over a four-character
                // block and one more character are ORed, which gives zero only when all of them
                // match. A match steps 5 characters past the name.
                if (p[1] == 69 
                            && ((*(long*)p - 23644254530502724L) 
                            | (long)(uint)(p[4] - 61)) == 0L)
                {
                    s.iScanPos += 5U;
                    if (DESTIsDone)
                    {
                        throw new XmlScanException(Error.DuplicateValue, "DEST", s.pszStreamStart);
                    }
                    // Scans the attribute value and converts the matching map index to the enum.
                    ret.m_DEST = ((PARAMETER_DATA_PROTOTYPE__SUBTYPES_ENUM)(s.ScanAndEnumValueGetIndex(PARAMETER_DATA_PROTOTYPE__SUBTYPES_ENUMInfo.SubTypes_Map_PARAMETER_DATA_PROTOTYPE__SUBTYPES_ENUM)));
                    DESTIsDone = true;
                    continue;
                }
                s.sCurrentScanAssignment = "S";
                // S and T are each recognised by one 32-bit compare of two characters and skip 2
                // characters when matched.
                if (*(uint*)p == 3997779U)
                {
                    s.iScanPos += 2U;
                    if (SIsDone)
                    {
                        throw new XmlScanException(Error.DuplicateValue, "S", s.pszStreamStart);
                    }
                    ret.m_S = s.ScanAndUnEscapeAttribute();
                    SIsDone = true;
                    continue;
                }
                s.sCurrentScanAssignment = "T";
                if (*(uint*)p == 3997780U)
                {
                    s.iScanPos += 2U;
                    if (TIsDone)
                    {
                        throw new XmlScanException(Error.DuplicateValue, "T", s.pszStreamStart);
                    }
                    ret.m_T = s.ScanAndUnEscapeAttribute();
                    TIsDone = true;
                    continue;
                }
                s.sCurrentScanAssignment = "BASE";
                if (p[1] == 65 
                            && ((*(long*)p - 19422129879580738L) 
                            | (long)(uint)(p[4] - 61)) == 0L)
                {
                    s.iScanPos += 5U;
                    if (BASEIsDone)
                    {
                        throw new XmlScanException(Error.DuplicateValue, "BASE", s.pszStreamStart);
                    }
                    ret.m_BASE = s.ScanAndUnEscapeAttribute();
                    BASEIsDone = true;
                    continue;
                }
                s.sCurrentScanAssignment = "BLUEPRINT-VALUE";
                // The longest test: four eight-byte blocks, 16 characters, matching the capacity
                // ensured above.
                if (p[1] == 76 
                            && ((*(long*)p - 19422138470236226L) 
                            | (*(long*)(p + 4) - 21955361721417808L) 
                            | (*(long*)(p + 8) - 18296242856329300L) 
                            | (*(long*)(p + 12) - 17170269937664076L)) == 0L)
                {
                    s.iScanPos += 16U;
                    if (BLUEPRINT_VALUEIsDone)
                    {
                        throw new XmlScanException(Error.DuplicateValue, "BLUEPRINT-VALUE", s.pszStreamStart);
                    }
                    ret.m_BLUEPRINT_VALUE = s.ScanAndUnEscapeAttribute();
                    BLUEPRINT_VALUEIsDone = true;
                    continue;
                }
                s.sCurrentScanAssignment = "INDEX";
                if (p[1] == 78 
                            && ((*(long*)p - 19422065455923273L) 
                            | (long)(*(uint*)(p + 4) - 3997784U)) == 0L)
                {
                    s.iScanPos += 6U;
                    if (INDEXIsDone)
                    {
                        throw new XmlScanException(Error.DuplicateValue, "INDEX", s.pszStreamStart);
                    }
                    ret.m_INDEX = s.ScanAndUnEscapeAttribute();
                    INDEXIsDone = true;
                    continue;
                }
                // Character codes 62 and 47 are '>' and '/', so either '>' or "/>" ends the
                // attribute list.
                if (p[0] == 62 
                            || (p[0] == 47 
                            && p[1] == 62))
                {
                    break;
                }
                // An attribute that none of the tests match is skipped, and the loop continues
                // with the next one.
                s.SkipUnknownAttribute();
            }
            s.sCurrentScanAssignment = null;
            // DEST is the only required attribute. Its absence throws only after all attributes
            // have been read.
            if ((DESTIsDone == false))
            {
                throw new XmlScanException(Error.ExpectingAttributeValue, "PARAMETER-PROVIDE-COM-SPECPARAMETER-REF", s.pszStreamStart);
            }
            bScanEndTag = true;
            // A plain '>' means content follows. Otherwise SkipOptionalEndOfTag's result decides
            // whether content is read.
            if ((s.pch[s.iScanPos] == 62))
            {
                s.iScanPos = (s.iScanPos + 1);
            }
            else
            {
                bScanEndTag = s.SkipOptionalEndOfTag();
            }
            if ((bScanEndTag != false))
            {
                string strValue = s.ScanCharData();
                // The text is built from character data followed by the unescaped element text,
                // joined in that order.
                ret.m_Value = (strValue + s.ScanAndUnEscapeElementText());
                // Leaves the scanner at the next tag, where the caller checks for this element's
                // end tag.
                s.FindNextTag();
                return ret;
            }
            else
            {
                s.FindNextTag();
                return ret;
            }
        }
    }
    
    public partial class PARAMETER_PROVIDE_COM_SPEC : ARObjectBase
    {
        /// <summary>
        /// Optional child written as INIT-VALUE; it is null when the element is absent or
        /// self-closing.
        /// </summary>
        protected PARAMETER_PROVIDE_COM_SPECINIT_VALUE m_INIT_VALUE;
        
        /// <summary>
        /// Optional child written as PARAMETER-REF after INIT-VALUE. Parsing leaves it null when it
        /// is not found at its expected place.
        /// </summary>
        protected PARAMETER_PROVIDE_COM_SPECPARAMETER_REF m_PARAMETER_REF;
        
        public PARAMETER_PROVIDE_COM_SPECINIT_VALUE INIT_VALUE
        {
            get
            {
                return this.m_INIT_VALUE;
            }
            set
            {
                this.m_INIT_VALUE = value;
            }
        }
        
        public PARAMETER_PROVIDE_COM_SPECPARAMETER_REF PARAMETER_REF
        {
            get
            {
                return this.m_PARAMETER_REF;
            }
            set
            {
                this.m_PARAMETER_REF = value;
            }
        }
        
        /// <summary>
        /// Calls RuntimeCheck.Verify, writes the element with its children, then appends a CR LF
        /// line break.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeCheck.Verify();
            this.InternalToXmlAsRef(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        
        internal void InternalToXmlAsRef(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Covers only this element's own markup and its S and T attributes. Each child
            // reserves its own capacity when it writes. With tag "PARAMETER-PROVIDE-COM-SPEC" (26
            // chars) and no attributes, the total is 5+26+5+5+26+12 = 79.
            int MaxSize = 5 + sTag.Length 
                        + 5 + ((this.m_S != null) ? (this.m_S.Length * 8) : 0) 
                        + 5 + ((this.m_T != null) ? (this.m_T.Length * 8) : 0) 
                        + 26 + 12;
            sbXml.EnsureCapacity(((uint)(MaxSize)));
            sbXml.Append('<');
            sbXml.Append(sTag);
            if ((sType != "PARAMETER-PROVIDE-COM-SPEC"))
            {
                sbXml.Append(" xsi:type=\"PARAMETER-PROVIDE-COM-SPEC\"");
            }
            if ((this.m_S != null))
            {
                sbXml.Append(" S=\"");
                sbXml.AppendAndEscape(this.m_S);
                sbXml.Append('\"');
            }
            if ((this.m_T != null))
            {
                sbXml.Append(" T=\"");
                sbXml.AppendAndEscape(this.m_T);
                sbXml.Append('\"');
            }
            // The start tag ends with a line break, so each child begins on its own line.
            sbXml.Append('>', '\r', '\n');
            if ((this.m_INIT_VALUE != null))
            {
                // Children are written in the order INIT-VALUE then PARAMETER-REF, the same order
                // the parser expects.
                this.m_INIT_VALUE.ToXml(sbXml, "INIT-VALUE");
            }
            if ((this.m_PARAMETER_REF != null))
            {
                this.m_PARAMETER_REF.ToXml(sbXml, "PARAMETER-REF", "PARAMETER-PROVIDE-COM-SPECPARAMETER-REF");
            }
            sbXml.AppendEndTag(sTag);
        }
        
        /// <summary>
        /// Parses a standalone container element from a string. The scanner is disposed and the
        /// end-tag flag is not used.
        /// </summary>
        public static PARAMETER_PROVIDE_COM_SPEC FromXml(string sXml)
        {
            RuntimeCheck.Verify();
            PARAMETER_PROVIDE_COM_SPEC ret;
            bool bScanEndTag;
            using (XmlScanner scanner = new XmlScanner(sXml, "PARAMETER-PROVIDE-COM-SPEC", false))
            {
                ret = FromXml(scanner, out bScanEndTag);
            }
            return ret;
        }
        
        /// <summary>
        /// Reads S and T first, then, only if the element has content, tries INIT-VALUE and then
        /// PARAMETER-REF at fixed positions.
        /// </summary>
        internal unsafe static PARAMETER_PROVIDE_COM_SPEC FromXml(XmlScanner s, out bool bScanEndTag)
        {
            PARAMETER_PROVIDE_COM_SPEC ret = new PARAMETER_PROVIDE_COM_SPEC();
            bool SIsDone = false;
            bool TIsDone = false;
            for (;;)
            {
                s.FindNextTag();
                // Two characters are enough because the S, T and "/>" tests read at most p[0] and
                // p[1].
                s.EnsureCapacity(((uint)(2)));
                char* p = (char*)s.pch + s.iScanPos;
                s.sCurrentScanAssignment = "S";
                if (*(uint*)p == 3997779U)
                {
                    s.iScanPos += 2U;
                    if (SIsDone)
                    {
                        throw new XmlScanException(Error.DuplicateValue, "S", s.pszStreamStart);
                    }
                    ret.m_S = s.ScanAndUnEscapeAttribute();
                    SIsDone = true;
                    continue;
                }
                s.sCurrentScanAssignment = "T";
                if (*(uint*)p == 3997780U)
                {
                    s.iScanPos += 2U;
                    if (TIsDone)
                    {
                        throw new XmlScanException(Error.DuplicateValue, "T", s.pszStreamStart);
                    }
                    ret.m_T = s.ScanAndUnEscapeAttribute();
                    TIsDone = true;
                    continue;
                }
                if (p[0] == 62 
                            || (p[0] == 47 
                            && p[1] == 62))
                {
                    break;
                }
                s.SkipUnknownAttribute();
            }
            s.sCurrentScanAssignment = null;
            bScanEndTag = true;
            if ((s.pch[s.iScanPos] == 62))
            {
                s.iScanPos = (s.iScanPos + 1);
            }
            else
            {
                bScanEndTag = s.SkipOptionalEndOfTag();
            }
            if ((bScanEndTag != false))
            {
                s.FindNextTag();
                // Pushes the expected child name onto the scanner's call stack while that child is
                // tried. It is popped afterwards whether or not the child matched.
                s.callStackScanning[++s.callStackPos] = "INIT-VALUE";
                s.EnsureCapacity(((uint)(12)));
                char* p = (char*)s.pch + s.iScanPos;
                // Needs '<', a first-letter filter and the full tag name. If PARAMETER-REF comes
                // first, this test fails and INIT-VALUE stays null; an INIT-VALUE that follows
                // PARAMETER-REF is then not consumed here.
                if (p[0] == 60 
                            && p[1] == 73 
                            && ((*(long*)(p + 1) - 23644211581419593L) 
                            | (*(long*)(p + 5) - 21392377408520237L) 
                            | (long)(*(uint*)(p + 9) - 4522069U)) == 0L 
                            && s.CheckCapacity(11U))
                {
                    // Steps past "<INIT-VALUE", 11 characters, leaving the child parser at its
                    // attributes.
                    s.iScanPos += 11U;
                    bool INIT_VALUEIsDone;
                    ret.m_INIT_VALUE = PARAMETER_PROVIDE_COM_SPECINIT_VALUE.FromXml(s, out INIT_VALUEIsDone);
                    // An end tag is expected only when the child reported content. A self-closing
                    // child needs no further handling.
                    if ((INIT_VALUEIsDone != false))
                    {
                        s.EnsureCapacity(((uint)(13)));
                        p = (char*)s.pch + s.iScanPos;
                        // Compares 13 characters against the end-tag pattern. On a mismatch,
                        // SkipSubTree is called with the child's name before the position moves
                        // on.
                        if (((long)(*(uint*)p - 3080252U) 
                            | (*(long*)(p + 2) - 23644211581419593L) 
                            | (*(long*)(p + 6) - 21392377408520237L) 
                            | (long)(*(uint*)(p + 10) - 4522069U)) != 0L)
                        {
                            s.SkipSubTree("INIT-VALUE");
                        }
                        // Steps over the 12 characters of "</INIT-VALUE".
                        s.iScanPos += 12U;
                        // Consumes '>' at once if it follows directly; otherwise SkipEndOfTag
                        // moves past whatever comes before it.
                        if ((s.pch[s.iScanPos] == 62))
                        {
                            s.iScanPos = (s.iScanPos + 1);
                        }
                        else
                        {
                            s.SkipEndOfTag();
                        }
                    }
                }
                s.callStackPos = (s.callStackPos - 1);
                s.FindNextTag();
                s.callStackScanning[++s.callStackPos] = "PARAMETER-REF";
                // The 15 characters cover '<' plus the 14 characters compared in the test below.
                s.EnsureCapacity(((uint)(15)));
                p = (char*)s.pch + s.iScanPos;
                if (p[0] == 60 
                            && p[1] == 80 
                            && ((*(long*)(p + 1) - 18296225677770832L) 
                            | (*(long*)(p + 5) - 19422134174810189L) 
                            | (*(long*)(p + 9) - 19422125583302738L) 
                            | (long)(uint)(p[13] - 70)) == 0L 
                            && s.CheckCapacity(14U))
                {
                    // Steps past "<PARAMETER-REF", 14 characters, before the reference parser
                    // reads its attributes.
                    s.iScanPos += 14U;
                    bool PARAMETER_REFIsDone;
                    ret.m_PARAMETER_REF = PARAMETER_PROVIDE_COM_SPECPARAMETER_REF.FromXml(s, out PARAMETER_REFIsDone);
                    if ((PARAMETER_REFIsDone != false))
                    {
                        s.EnsureCapacity(((uint)(16)));
                        p = (char*)s.pch + s.iScanPos;
                        // Same end-tag check as for INIT-VALUE, here over 15 characters for
                        // "</PARAMETER-REF" plus the one read at p[14].
                        if (((long)(*(uint*)p - 3080252U) 
                            | (*(long*)(p + 2) - 18296225677770832L) 
                            | (*(long*)(p + 6) - 19422134174810189L) 
                            | (*(long*)(p + 10) - 19422125583302738L) 
                            | (long)(uint)(p[14] - 70)) != 0L)
                        {
                            s.SkipSubTree("PARAMETER-REF");
                        }
                        // Steps over the 15 characters of "</PARAMETER-REF".
                        s.iScanPos += 15U;
                        if ((s.pch[s.iScanPos] == 62))
                        {
                            s.iScanPos = (s.iScanPos + 1);
                        }
                        else
                        {
                            s.SkipEndOfTag();
                        }
                    }
                }
                s.callStackPos = (s.callStackPos - 1);
                // Leaves the scanner at the next tag so the caller can check this container's own
                // end tag.
                s.FindNextTag();
                return ret;
            }
            else
            {
                // A self-closing container is returned with both children null.
                s.FindNextTag();
                return ret;
            }
        }
    }
}
