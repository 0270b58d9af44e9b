/*
 * Converts one XML reference element to an object holding a DEST enum value and its text, and
 * converts it back. ToXml runs RuntimeCheck.Verify before WriteXmlBody, which sizes the writer,
 * emits the start tag with DEST and each non-null optional attribute (S, T, BASE, BLUEPRINT-VALUE,
 * INDEX), then the text and the end tag. ReadXml walks the attribute list in the scanner's char
 * buffer, throws on a repeated attribute or a missing DEST, and then collects the text up to the
 * end tag. FromXml builds a scanner over a string, calls ReadXml and disposes the scanner. DEST
 * maps to and from EnumTables.ServiceMethodDeploymentSubtypes.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGMETHOD_CALL_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// A method call addressed at the target of the configuration getter.
    /// </summary>
    public partial class SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGMETHOD_CALL_REF : ARRefBase
    {
        #region Variables Protected m_

        /// <summary>
        /// DEST: SERVICE-METHOD-DEPLOYMENT--SUBTYPES - Target of the method call
        /// </summary>
        protected SERVICE_METHOD_DEPLOYMENT__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Value: xs:string - Text content of the reference.
        /// </summary>
        protected string m_Value;

        #endregion

        #region Properties

        /// <summary>
        /// DEST: SERVICE_METHOD_DEPLOYMENT__SUBTYPES_ENUM - Target of the method call (mandatory attribute)
        /// </summary>
        public SERVICE_METHOD_DEPLOYMENT__SUBTYPES_ENUM DEST
        {
            get
            {
                return this.m_DEST;
            }
            // No range check is made here; WriteXmlBody writes the table entry only for values
            // below 3.
            set
            {
                this.m_DEST = value;
            }
        }
        /// <summary>
        /// Value: xs:string - Text content of the reference. (text)
        /// </summary>
        public string Value
        {
            get
            {
                return this.m_Value;
            }
            // A null Value produces no text between the tags when written, and ReadXml leaves it
            // null when the element ends with '/>'.
            set
            {
                this.m_Value = value;
            }
        }

        #endregion

        #region Methods Serialization

        #region InstanceToXml
        /// <summary>
        /// Returns this instance as XML tags
        /// </summary>
        public override void ToXml(Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeCheck.Verify();
            this.WriteXmlBody(sbXml, sTag, sType);
            // The CR LF after the end tag comes only through ToXml, not through WriteXmlBody.
            sbXml.Append('\r', '\n');
        }
        internal void WriteXmlBody(Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves space as fixed overhead per attribute plus eight per char of each non-null
            // optional string. With sTag "X" and none of them set: 5+1+38+5+5+8+19+9+58+12 = 160;
            // a three-char BASE adds 24.
            int iCapacity = 5 + sTag.Length + (8 + 30)
                + (5 + (this.m_S != null ? this.m_S.Length * 8 : 0)) + (5 + (this.m_T != null ? this.m_T.Length * 8 : 0)) + (8 + (this.m_BASE != null ? this.m_BASE.Length * 8 : 0))
                + (19 + (this.m_BLUEPRINT_VALUE != null ? this.m_BLUEPRINT_VALUE.Length * 8 : 0)) + (9 + (this.m_INDEX != null ? this.m_INDEX.Length * 8 : 0))
                + 58 + 12;
            sbXml.EnsureCapacity((uint) iCapacity);
            sbXml.Append('<'); sbXml.Append(sTag);
            // Any sType other than this element's own type name, null included, adds an xsi:type
            // attribute naming it.
            if (sType != "SERVICE-INTERFACE-ELEMENT-SECURE-COM-CONFIGMETHOD-CALL-REF")
                sbXml.Append(" xsi:type=\"SERVICE-INTERFACE-ELEMENT-SECURE-COM-CONFIGMETHOD-CALL-REF\"");
            // Attributes:
            sbXml.Append(" DEST=\"");
            // DEST values of 3 or more leave the quotes empty; otherwise the table entry is
            // appended raw, not escaped.
            if ((int) this.m_DEST < 3) sbXml.AppendRaw(EnumTables.ServiceMethodDeploymentSubtypes[(int) this.m_DEST]);
            sbXml.Append('"');
            // Optional attributes appear only when non-null, so an empty string still writes the
            // attribute with empty quotes.
            if (this.m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(this.m_S);
                sbXml.Append('"');
            }
            if (this.m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(this.m_T);
                sbXml.Append('"');
            }
            if (this.m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(this.m_BASE);
                sbXml.Append('"');
            }
            if (this.m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(this.m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (this.m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(this.m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            // Elements:
            if (this.m_Value != null)
            {
                sbXml.AppendEscaped(this.m_Value);
            }

            sbXml.AppendEndTag(sTag);
        }
        #endregion

        #region FromXml
        /// <summary>
        /// Called with the scanner at the attribute list of the start tag; on return the scanner is
        /// past the element and any following whitespace. bScanEndTag reports whether content was
        /// read up to an end tag.
        /// </summary>
        internal static unsafe SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGMETHOD_CALL_REF ReadXml(XmlStreamReader s, out Boolean bScanEndTag)
        {
            SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGMETHOD_CALL_REF _this = new SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGMETHOD_CALL_REF();
            // One flag per attribute lets a repeat be rejected, and bDEST is checked again after
            // the loop.
            Boolean bDEST = false; Boolean bS = false; Boolean bT = false; Boolean bBASE = false; Boolean bBLUEPRINT_VALUE = false; Boolean bINDEX = false;
            while (true)
            {
                s.SkipWhitespace();
                // Sixteen chars are the most any test below reads: BLUEPRINT-VALUE= as four 64-bit
                // words starting at offsets 0, 4, 8 and 12.
                s.EnsureCapacity(16);
                s.CurrentAttribute = "DEST";
                // The single char at offset 1 is tested before the 64-bit read of four UTF-16
                // chars, and the '=' right after the name keeps longer names with the same start
                // from matching.
                if (*(char*) (s.Buffer + s.Position + 1) == 'E' && *(Int64*) (s.Buffer + s.Position) == 23644254530502724L /* DEST */
                    && *(char*) (s.Buffer + s.Position + 4) == '=')
                {
                    s.Position += 5u;
                    // A second DEST throws MoreThanOneAttributeStr with the current line number;
                    // the first value is never overwritten.
                    if (bDEST) /* error */ throw new Xml.Helper.XmlScanException(Xml.Helper.Error.MoreThanOneAttributeStr, "DEST", s.LineNumber);
                    // The attribute is matched against the table WriteXmlBody writes from, so
                    // reading and writing use the same names, and the result is cast to the enum.
                    _this.m_DEST = (SERVICE_METHOD_DEPLOYMENT__SUBTYPES_ENUM) s.ReadEnumAttribute(EnumTables.ServiceMethodDeploymentSubtypes); // DEST attribute
                    bDEST = true; continue;
                }
                s.CurrentAttribute = "S";
                // For the one-char names S and T, the name and '=' are checked as two separate
                // chars.
                if (*(char*) (s.Buffer + s.Position) == 'S' && *(char*) (s.Buffer + (s.Position + 1)) == '=')
                {
                    s.Position += 2u;
                    if (bS) /* error */ throw new Xml.Helper.XmlScanException(Xml.Helper.Error.MoreThanOneAttributeStr, "S", s.LineNumber);
                    _this.m_S = s.ReadAttributeValue(); // S attribute
                    bS = true; continue;
                }
                s.CurrentAttribute = "T";
                if (*(char*) (s.Buffer + s.Position) == 'T' && *(char*) (s.Buffer + (s.Position + 1)) == '=')
                {
                    s.Position += 2u;
                    if (bT) /* error */ throw new Xml.Helper.XmlScanException(Xml.Helper.Error.MoreThanOneAttributeStr, "T", s.LineNumber);
                    _this.m_T = s.ReadAttributeValue(); // T attribute
                    bT = true; continue;
                }
                s.CurrentAttribute = "BASE";
                if (*(char*) (s.Buffer + s.Position + 1) == 'A' && *(Int64*) (s.Buffer + s.Position) == 19422129879580738L /* BASE */
                    && *(char*) (s.Buffer + s.Position + 4) == '=')
                {
                    s.Position += 5u;
                    if (bBASE) /* error */ throw new Xml.Helper.XmlScanException(Xml.Helper.Error.MoreThanOneAttributeStr, "BASE", s.LineNumber);
                    _this.m_BASE = s.ReadAttributeValue(); // BASE attribute
                    bBASE = true; continue;
                }
                s.CurrentAttribute = "BLUEPRINT-VALUE";
                // The name plus '=' fills sixteen chars, compared as four 64-bit words, and
                // Position moves by exactly 16.
                if (*(char*) (s.Buffer + s.Position + 1) == 'L' && *(Int64*) (s.Buffer + s.Position) == 19422138470236226L /* BLUE */
                    && *(Int64*) (s.Buffer + s.Position + 4) == 21955361721417808L /* PRIN */ && *(Int64*) (s.Buffer + s.Position + 8) == 18296242856329300L /* T-VA */ && *(Int64*) (s.Buffer + s.Position + 12)
                    == 17170269937664076L /* LUE= */)
                {
                    s.Position += 16u;
                    if (bBLUEPRINT_VALUE) /* error */ throw new Xml.Helper.XmlScanException(Xml.Helper.Error.MoreThanOneAttributeStr, "BLUEPRINT-VALUE", s.LineNumber);
                    _this.m_BLUEPRINT_VALUE = s.ReadAttributeValue(); // BLUEPRINT-VALUE attribute
                    bBLUEPRINT_VALUE = true; continue;
                }
                s.CurrentAttribute = "INDEX";
                // The six chars of INDEX= are checked as one 64-bit word and then 'X' and '=' one
                // by one.
                if (*(char*) (s.Buffer + s.Position + 1) == 'N' && *(Int64*) (s.Buffer + s.Position) == 19422065455923273L /* INDE */
                    && *(char*) (s.Buffer + (s.Position + 4))
                    == 'X' && *(char*) (s.Buffer + (s.Position + 5))
                    == '=')
                {
                    s.Position += 6u;
                    if (bINDEX) /* error */ throw new Xml.Helper.XmlScanException(Xml.Helper.Error.MoreThanOneAttributeStr, "INDEX", s.LineNumber);
                    _this.m_INDEX = s.ReadAttributeValue(); // INDEX attribute
                    bINDEX = true; continue;
                }
                // If the text is neither '>' nor '/>', it is an attribute not listed above;
                // SkipAttribute steps over it and the loop continues.
                if (*(char*) (s.Buffer + s.Position) == '>' || (*(char*) (s.Buffer + s.Position) == '/' && *(char*) (s.Buffer + (s.Position + 1))
                    == '>'))
                    break; // End of start tag
                s.SkipAttribute(); // Unknown attribute, ignore
            }
            s.CurrentAttribute = null;
            // Without DEST the read stops with StartTagShortened and this element's type name;
            // every other attribute may be absent.
            if (!bDEST) /* mandatory attribute missing */ throw new Xml.Helper.XmlScanException(Xml.Helper.Error.StartTagShortened, "SERVICE-INTERFACE-ELEMENT-SECURE-COM-CONFIGMETHOD-CALL-REF", s.LineNumber);
            // Parse and build sub-elements:
            bScanEndTag = true;
            // For '>' the char is consumed and bScanEndTag stays true; for '/>'
            // ScanEmptyElementEnd's result decides whether content is read.
            if (*(char*) (s.Buffer + s.Position) == '>') s.Position++;
            else
                bScanEndTag = s.ScanEmptyElementEnd();
            if (bScanEndTag)
            {
                string sTrailText = s.ReadText();
                // The text is gathered in two reads and concatenated; when no content is read,
                // Value remains null.
                _this.m_Value = String.Concat(sTrailText, s.ReadTextToEndTag());
                s.SkipWhitespace();
            }
            else s.SkipWhitespace();
            return _this;
        }
        /// <summary>
        /// Returns an instance for a given node of this type.
        /// </summary>
        public static SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGMETHOD_CALL_REF FromXml(string sXml)
        {
            RuntimeCheck.Verify();
            // The scanner is released by the using block even when ReadXml throws, and the
            // bScanEndTag result is ignored.
            using (XmlStreamReader s = new XmlStreamReader(sXml, "METHOD-CALL-REF", false))
                return ReadXml(s, out Boolean _);
        }
        #endregion

        #region Walkers

        #endregion
        #endregion

        #region Construction and Destruction

        #endregion
    }
}
