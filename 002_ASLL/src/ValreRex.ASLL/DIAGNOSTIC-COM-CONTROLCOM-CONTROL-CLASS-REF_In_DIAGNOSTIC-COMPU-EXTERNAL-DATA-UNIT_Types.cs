/*
 * Serializes and parses one reference element that has a mandatory DEST enumeration attribute,
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and text content. ToXml hands the
 * work to WriteXmlContent, which reserves buffer space and then writes the start tag, each
 * attribute that is set, the escaped Value and the end tag. FromXml wraps the string in an
 * XmlStreamScanner and passes it to ParseXml. ParseXml accepts the attributes in any order,
 * rejects a repeated attribute or a missing DEST, and then reads the element content into Value.
 * Both public entry points call RuntimeGuard.Verify before doing any other work.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_COM_CONTROLCOM_CONTROL_CLASS_REF_In_DIAGNOSTIC_COMPU_EXTERNAL_DATA_UNIT_Types;
namespace ValreRex.ASLL
{
    /// <summary>
    /// Types define                                       Element is                                       Diag Protocol to
    /// ARXML COM-CONTROLCOM-CONTROL-CLASS-REF Attribute   ARXML                                            ODX DIAGNOSTIC-COM-CONTROLCOM-CONTROL-CLASS-REF Attribute
    /// </summary>
    public partial class DIAGNOSTIC_COM_CONTROLCOM_CONTROL_CLASS_REF : ValreRex.ASLL.ARRefBase
    {
        /// <summary>
        /// Defaults to the enum's zero value, so an unset DEST is written from index 0 of the enum
        /// string table.
        /// </summary>
        protected global::ValreRex.ASLL.DIAGNOSTIC_COM_CONTROL_CLASS__SUBTYPES_ENUM m_DEST = default(global::ValreRex.ASLL.DIAGNOSTIC_COM_CONTROL_CLASS__SUBTYPES_ENUM);
        
        /// <summary>
        /// Null means nothing is written between the start and end tag; ParseXml leaves it null
        /// when ScanTagClose reports that there is no content to read.
        /// </summary>
        protected string m_Value;
        
        public global::ValreRex.ASLL.DIAGNOSTIC_COM_CONTROL_CLASS__SUBTYPES_ENUM DEST { get { return this.m_DEST; } set { this.m_DEST = value; } }
        
        /// <summary>
        /// Value of the object
        /// </summary>
        public string Value { get { return this.m_Value; } set { this.m_Value = value; } }
        
        /// <summary>
        /// sType is the element type the caller expects; it only decides whether an xsi:type
        /// attribute is emitted. A CRLF follows the element.
        /// </summary>
        public override void ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.RuntimeGuard.Verify();
            this.WriteXmlContent(sbXml, sTag, sType);
            sbXml.Append("\r\n");
        }
        
        /// <summary>
        /// helper function to be overloaded by siblings, in order to issue valid XML output also when this object is an array entry
        /// </summary>
        internal void WriteXmlContent(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Upper-bound estimate that allows 8 per character of each optional string. Example:
            // with tag "COM-CONTROL-CLASS-REF" (21 characters) and every optional field null, the
            // total is 5+21+8+28+5+5+8+19+9+43+12 = 163. A 3-character S adds 24, giving 187.
            int iCapacity = 
                5 + sTag.Length + 8 + 28 + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0) + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0) + 8 + (this.m_BASE != null ? this.m_BASE.Length * 8 : 0) + 19 + (this.m_BLUEPRINT_VALUE != null ? this.m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (this.m_INDEX != null ? this.m_INDEX.Length * 8 : 0) + 43 +
                12;
            sbXml.EnsureCapacity((uint)iCapacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // If the caller expects a different type name, the concrete type is written as an
            // xsi:type attribute.
            if (sType != "DIAGNOSTIC-COM-CONTROLCOM-CONTROL-CLASS-REF")
            {
                sbXml.Append(" x" + "si:type=\"DIAGNOSTIC-COM-CONTROLCOM-CONTROL-CLASS-REF\"");
            }
            sbXml.Append(" DEST=\"");
            // Only enum values below 1 are looked up in the string table. Value 0 writes the entry
            // at index 0, while any value of 1 or more leaves nothing between the DEST quotes.
            if ((int)this.m_DEST < 1)
            {
                sbXml.AppendRaw(EnumStrings.DIAGNOSTIC_COM_CONTROL_CLASS__SUBTYPES[(int)this.m_DEST]);
            }
            sbXml.Append('\"');
            // The optional attributes are written only when non-null, with escaped values. An
            // empty string still produces the attribute with empty quotes.
            if (this.m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(this.m_S);
                sbXml.Append('\"');
            }
            if (this.m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(this.m_T);
                sbXml.Append('\"');
            }
            if (this.m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(this.m_BASE);
                sbXml.Append('\"');
            }
            if (this.m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(this.m_BLUEPRINT_VALUE);
                sbXml.Append('\"');
            }
            if (this.m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(this.m_INDEX);
                sbXml.Append('\"');
            }
            sbXml.Append('>');
            if (this.m_Value != null)
            {
                sbXml.AppendEscaped(this.m_Value);
            }
            sbXml.AppendEndTag(sTag);
        }
        
        /// <summary>
        /// The scanner is disposed when parsing ends. The bScanEndTag result is discarded because
        /// no caller scan continues after this element.
        /// </summary>
        public static DIAGNOSTIC_COM_CONTROLCOM_CONTROL_CLASS_REF FromXml(string sXml)
        {
            global::ValreRex.ASLL.RuntimeGuard.Verify();
            using(global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "COM-CONTROL-CLASS-REF", false))
            {
                bool bScanEndTag;
                return DIAGNOSTIC_COM_CONTROLCOM_CONTROL_CLASS_REF.ParseXml(s, out bScanEndTag);
            }
        }
        
        /// <summary>
        /// Reads attributes and content from the scanner's current position. bScanEndTag is true
        /// when content and an end tag were consumed, and false when ScanTagClose reports there was
        /// none.
        /// </summary>
        internal unsafe static DIAGNOSTIC_COM_CONTROLCOM_CONTROL_CLASS_REF ParseXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_COM_CONTROLCOM_CONTROL_CLASS_REF r = new DIAGNOSTIC_COM_CONTROLCOM_CONTROL_CLASS_REF();
            // One flag per attribute records whether it has been seen, so a second occurrence
            // throws and a missing DEST is caught after the loop.
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;
            while (true)
            {
                s.SkipWhitespace();
                // Requests 16 characters, enough for the widest comparison below, which reads
                // UTF-16 characters Position through Position+15 from the raw buffer.
                s.EnsureAvailable(16);
                // CurrentAttribute is set to each candidate name before its comparison is tried.
                s.CurrentAttribute = "DEST";
                // Fast pre-check on the second character, then four characters compared as one
                // long plus one more character. The differences are ORed, so the result is zero
                // only if every part matches.
                if(*(ushort*)((byte*)s.Buffer + ((s.Position + 1) * 2)) == (ushort)(char)69 && ((*(long*)((byte*)s.Buffer + (s.Position * 2)) - 23644254530502724L) | ((uint)(*(ushort*)((byte*)s.Buffer + ((s.Position + 4) * 2))) - 61)) == 0)
                {
                    // Advances by the 5 characters just compared, leaving ReadEnum at the value.
                    s.Position += 5;
                    // A repeated attribute throws XmlDoubleDiagnosticServiceMember instead of
                    // silently overwriting the first value.
                    if(bDEST)
                    {
                        throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.XmlDoubleDiagnosticServiceMember, "DEST", s.Location);
                    }
                    bDEST = true;
                    // ReadEnum returns the position of the value in the same string table that
                    // WriteXmlContent indexes, so the cast maps it back to the enum.
                    r.m_DEST = (global::ValreRex.ASLL.DIAGNOSTIC_COM_CONTROL_CLASS__SUBTYPES_ENUM)s.ReadEnum(EnumStrings.DIAGNOSTIC_COM_CONTROL_CLASS__SUBTYPES);
                }
                else
                {
                    s.CurrentAttribute = "S";
                    // Two characters are compared as a single uint, and Position then moves past
                    // both.
                    if(*(uint*)((byte*)s.Buffer + (s.Position * 2)) == 3997779u)
                    {
                        s.Position += 2;
                        if(bS)
                        {
                            throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.XmlDoubleDiagnosticServiceMember, "S", s.Location);
                        }
                        r.m_S = s.ReadAttributeValue();
                        bS = true;
                    }
                    else
                    {
                        s.CurrentAttribute = "T";
                        if(*(uint*)((byte*)s.Buffer + (s.Position * 2)) == 3997780u)
                        {
                            s.Position += 2;
                            if(bT)
                            {
                                throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.XmlDoubleDiagnosticServiceMember, "T", s.Location);
                            }
                            r.m_T = s.ReadAttributeValue();
                            bT = true;
                        }
                        else
                        {
                            s.CurrentAttribute = "BASE";
                            if(*(ushort*)((byte*)s.Buffer + ((s.Position + 1) * 2)) == (ushort)(char)65 && ((*(long*)((byte*)s.Buffer + (s.Position * 2)) - 19422129879580738L) | ((uint)(*(ushort*)((byte*)s.Buffer + ((s.Position + 4) * 2))) - 61)) == 0)
                            {
                                s.Position += 5;
                                if(bBASE)
                                {
                                    throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.XmlDoubleDiagnosticServiceMember, "BASE", s.Location);
                                }
                                r.m_BASE = s.ReadAttributeValue();
                                bBASE = true;
                            }
                            else
                            {
                                s.CurrentAttribute = "BLUEPRINT-VALUE";
                                // The longest match compares 16 characters in four long reads,
                                // which is the reason for the EnsureAvailable(16) call at the top
                                // of the loop.
                                if(*(ushort*)((byte*)s.Buffer + ((s.Position + 1) * 2)) == (ushort)(char)76 && ((*(long*)((byte*)s.Buffer + (s.Position * 2)) - 19422138470236226L) | (*(long*)((byte*)s.Buffer + ((s.Position + 4) * 2)) - 21955361721417808L) | (*(long*)((byte*)s.Buffer + ((s.Position + 8) * 2)) - 18296242856329300L) | (*(long*)((byte*)s.Buffer + ((s.Position + 12) * 2)) - 17170269937664076L)) == 0)
                                {
                                    s.Position += 16;
                                    if(bBLUEPRINT_VALUE)
                                    {
                                        throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.XmlDoubleDiagnosticServiceMember, "BLUEPRINT-VALUE", s.Location);
                                    }
                                    r.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
                                    bBLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    s.CurrentAttribute = "INDEX";
                                    // Six characters are compared as one long plus one uint, and
                                    // the match advances Position by 6.
                                    if(*(ushort*)((byte*)s.Buffer + ((s.Position + 1) * 2)) == (ushort)(char)78 && ((*(long*)((byte*)s.Buffer + (s.Position * 2)) - 19422065455923273L) | (*(uint*)((byte*)s.Buffer + ((s.Position + 4) * 2)) - 3997784u)) == 0)
                                    {
                                        s.Position += 6;
                                        if(bINDEX)
                                        {
                                            throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.XmlDoubleDiagnosticServiceMember, "INDEX", s.Location);
                                        }
                                        r.m_INDEX = s.ReadAttributeValue();
                                        bINDEX = true;
                                    }
                                    else
                                    {
                                        // When the current one or two characters match these fixed
                                        // codes, the attribute loop ends. Any other attribute name
                                        // is skipped without error.
                                        if(*(ushort*)((byte*)s.Buffer + (s.Position * 2)) == (ushort)(char)62 || *(ushort*)((byte*)s.Buffer + (s.Position * 2)) == 47 && *(ushort*)((byte*)s.Buffer + ((s.Position + 1) * 2)) == (ushort)(char)62)
                                        {
                                            break;
                                        }
                                        s.SkipAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Cleared so CurrentAttribute no longer names the last attribute tried.
            s.CurrentAttribute = null;
            // DEST is the only mandatory attribute. Without it the parse fails with
            // XmlMandatoryDiagnosticServiceMemberMissing, naming the element type.
            if(!bDEST)
            {
                throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.XmlMandatoryDiagnosticServiceMemberMissing, "DIAGNOSTIC-COM-CONTROLCOM-CONTROL-CLASS-REF", s.Location);
            }
            bScanEndTag = true;
            // If the single-character check matches, Position steps over that character and
            // content is expected. Otherwise ScanTagClose decides whether any content follows.
            if(*(ushort*)((byte*)s.Buffer + (s.Position * 2)) == (ushort)(char)62)
            {
                s.Position++;
            }
            else
            {
                bScanEndTag = s.ScanTagClose();
            }
            if(bScanEndTag)
            {
                string sText = s.ReadText();
                // Leading text and the rest of the content up to the end tag are joined into
                // Value. When there is no content, Value stays null.
                r.m_Value = sText + s.ReadContentAndEndTag();
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }
            return r;
        }
    }
}
