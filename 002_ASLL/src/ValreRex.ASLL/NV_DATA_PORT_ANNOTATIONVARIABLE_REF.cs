/*
 * Writes and reads one XML reference element with a required DEST enumeration attribute, optional
 * S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and a text body. ToXml adds a line break after
 * WriteXml's markup, and WriteXml appends everything to an XmlStreamWriter. FromXml wraps a string
 * in a scanner and passes it to Parse. Parse reads attribute names by comparing raw UTF-16
 * characters in the scanner buffer, then fills the same fields that WriteXml emits. Both public
 * entry points call RuntimeGuard.Check before any work.
 */
using ValreRex.Xml.Dialects.File_NV_DATA_PORT_ANNOTATIONVARIABLE_REF;
using System;
using d.h;
using XmlScanner = global::Native.XmlStreamScanner;
using x = ValreRex.Xml.Helper;
using XmlStreamWriter = ValreRex.Xml.Helper.XmlStreamWriter;

namespace ValreRex.ASLL {
    public partial class NV_DATA_PORT_ANNOTATIONVARIABLE_REF : ARRefBase {
        #region m_DEST
        /// <summary>
        /// Parse treats this as required: if DEST never appears among the attributes, it throws
        /// MissingToken.
        /// </summary>
        protected VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM m_DEST;
        #endregion // m_DEST
        #region m_Value
        /// <summary>
        /// Element text between the start and end tags; when null, WriteXml writes an empty body.
        /// </summary>
        protected string m_Value;
        #endregion // m_Value
        #region DEST
        public VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM DEST { get { return this.m_DEST; } set { this.m_DEST = value; } }
        #endregion // DEST
        #region Value
        public string Value 
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
        #endregion // Value
        #region ToXml
        /// <inheritdoc />
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {

            RuntimeGuard.Check();
            this.WriteXml(sbXml, sTag, sType);
            // WriteXml writes no line break, so ToXml adds CR LF after the end tag.
            sbXml.Append('\r',
                         '\n');
        }
        #endregion // ToXml
        #region WriteXml
        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate reserved up front: a fixed cost per attribute name plus 8 units per
            // character of each non-null attribute value, so appends need not grow the buffer
            // piecemeal.
            Int32 i = 5 + sTag.Length +
                      8 + 23 + //DEST
                      5 + (null == m_S ? 0 : 8 * m_S.Length) +
                      5 + (null == m_T ? 0 : 8 * m_T.Length) +
                      8 + (null == m_BASE ? 0 : 8 * m_BASE.Length) +
                      19 + (null == m_BLUEPRINT_VALUE ? 0 : 8 * m_BLUEPRINT_VALUE.Length) +
                      9 + (null == m_INDEX ? 0 : 8 * m_INDEX.Length) +
                      35 + 12;
            sbXml.Reserve((UInt32)i);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller's expected type differs from this element's
            // type name.
            if (sType != "NV-DATA-PORT-ANNOTATIONVARIABLE-REF")
            {
                sbXml.Append(" xsi:type=\"NV-DATA-PORT-ANNOTATIONVARIABLE-REF\"");
            }
            sbXml.Append( " DEST=\"");
            // The enum name is looked up in the Texts table and written only when the value cast
            // to int is below 1; otherwise the DEST quotes stay empty.
            if ((int)m_DEST < 1)
            {
                sbXml.AppendToken(EnumNames.VariableDataPrototypeSubtypes.Texts[(int)m_DEST]);
            }


            sbXml.Append('\"');
            // Each optional attribute is written only when non-null, with its value escaped; an
            // empty string still produces the attribute.
            if (null != this.m_S)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(this.m_S);
                sbXml.Append('"');
            }
            if (null != this.m_T)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(this.m_T);
                sbXml.Append('"');
            }
            if (null != this.m_BASE)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(this.m_BASE);
                sbXml.Append('"');
            }
            if (null != this.m_BLUEPRINT_VALUE)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(this.m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (null != this.m_INDEX)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(this.m_INDEX);
                sbXml.Append('"');
            }



            sbXml.Append('>');
            // The body is escaped, and the end tag is always written, even with no text.
            if (m_Value != null) {
              sbXml.AppendEscaped(m_Value);
            }

            sbXml.AppendEndTag(sTag);
        }
        #endregion // WriteXml
        #region FromXml

        public static NV_DATA_PORT_ANNOTATIONVARIABLE_REF FromXml(String sXml)
        {
            RuntimeGuard.Check();
            // The using block disposes the scanner once Parse returns or throws.
            using (XmlScanner scan = new XmlScanner(sXml,
                                                    "VARIABLE-REF",
                                                    false)) {
                Boolean bScanEndTag;
                return NV_DATA_PORT_ANNOTATIONVARIABLE_REF.Parse(scan, out bScanEndTag);
            }
        }
        /// <summary>
        /// Loops over attributes until '&gt;' or '/&gt;', tracking each known name with a flag so a
        /// repeat throws TagAlreadyDefined, then reads the body text if the tag is not
        /// self-closing.
        /// </summary>
        internal unsafe static NV_DATA_PORT_ANNOTATIONVARIABLE_REF Parse(XmlScanner s, out Boolean bScanEndTag)
        {
            NV_DATA_PORT_ANNOTATIONVARIABLE_REF nv_data_port_annotationvariable_ref = new NV_DATA_PORT_ANNOTATIONVARIABLE_REF();
            Boolean __DEST = false;
            Boolean __S = false;
            Boolean __T = false;
            Boolean __BASE = false;
            Boolean __BLUEPRINT_VALUE = false;
            Boolean __INDEX = false;
            char* p;
            while (true) {
                s.SkipWhitespace();
                // At least 16 characters must be buffered because the longest match below reads
                // p[0] through p[15].
                s.Reserve(16);
                // Position counts chars, and each UTF-16 char is 2 bytes, so the byte offset is
                // Position * 2.
                p = (char*)((byte*)s.Buffer + s.Position * 2UL);

                s.CurrentToken = "DEST";
                // p[1] is checked first as a cheap filter; then four chars are compared as one
                // 64-bit value and the fifth against '=', and ORing the differences gives zero
                // only if every part matches.
                if ('E' == p[1] &&
                    0 == (*(Int64*)p - 23644254530502724 | (Int64)(UInt32)(p[4] - '='))) {
                    s.Position += 5;
                    if (__DEST) {
                        throw new x.XmlScanException(x.Error.TagAlreadyDefined, "DEST", s.Location);
                    }
                    // ReadEnumValue maps the quoted text to an index in the same Texts table that
                    // WriteXml uses.
                    nv_data_port_annotationvariable_ref.m_DEST =
                    (VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM)s.ReadEnumValue(EnumNames.VariableDataPrototypeSubtypes.Texts);

                    __DEST = true;
                }
                else {
                    s.CurrentToken = "S";
                    // Two chars read as one 32-bit value, so "S" and '=' are matched in a single
                    // compare.
                    if (*(UInt32*)p == 3997779u) /* 'S' + '=' * (1 << 16) */ {
                        s.Position += 2;
                        if (__S) {
                            throw new x.XmlScanException(x.Error.TagAlreadyDefined, "S", s.Location);
                        }

                        nv_data_port_annotationvariable_ref.m_S = s.ReadAttributeValue();
                        __S = true;
                    }
                    else {
                        s.CurrentToken = "T";
                        if (*(UInt32*)p == 3997780u) /* 'T' + '=' * (1 << 16) */ {
                            s.Position += 2;
                            if (__T) {
                                throw new x.XmlScanException(x.Error.TagAlreadyDefined, "T", s.Location);
                            }

                            nv_data_port_annotationvariable_ref.m_T = s.ReadAttributeValue();
                            __T = true;
                        }
                        else {
                            s.CurrentToken = "BASE";
                            // Same five-char pattern as DEST, differing only in the filter char
                            // and the 64-bit constant.
                            if ('A' == p[1] &&
                                0 == (*(Int64*)p - 19422129879580738 | (Int64)(UInt32)(p[4] - '='))) {
                                s.Position += 5;
                                if (__BASE) {
                                    throw new x.XmlScanException(x.Error.TagAlreadyDefined, "BASE", s.Location);
                                }
                                nv_data_port_annotationvariable_ref.m_BASE = s.ReadAttributeValue();
                                __BASE = true;
                            }
                            else {
                                s.CurrentToken = "BLUEPRINT-VALUE";
                                // Sixteen chars are compared as four 64-bit words, and Position
                                // then skips all 16.
                                if ('L' == p[1] &&
                                    0 == (*(Int64*)p - 19422138470236226 | *(Int64*)(p + 4) - 21955361721417808 | *(Int64*)(p + 8) - 18296242856329300 | *(Int64*)(p + 12) - 17170269937664076)) {
                                    s.Position += 16;
                                    if (__BLUEPRINT_VALUE) {
                                        throw new x.XmlScanException(x.Error.TagAlreadyDefined, "BLUEPRINT-VALUE", s.Location);
                                    }
                                    nv_data_port_annotationvariable_ref.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
                                    __BLUEPRINT_VALUE = true;
                                }
                                else {
                                    s.CurrentToken = "INDEX";
                                    // Four chars are compared as 64 bits and the next two as 32
                                    // bits, six chars in total, matching the 2 + 4 skip.
                                    if ('N' == p[1] &&
                                        0 == (*(Int64*)p - 19422065455923273 | (Int64)(*(UInt32*)(p + 4) - 3997784u) /* 'X' +  '=' * (1 << 16) */)) {
                                        s.Position += 2 + 4;
                                        if (__INDEX) {
                                            throw new x.XmlScanException(x.Error.TagAlreadyDefined, "INDEX", s.Location);
                                        }
                                        nv_data_port_annotationvariable_ref.m_INDEX = s.ReadAttributeValue();
                                        __INDEX = true;
                                    }
                                    else {
                                        // Both '>' and '/>' end the attribute loop; Position is
                                        // left on that char for the checks after the loop.
                                        if ('>' == p[0]) {
                                            break;
                                        }
                                        else
                                        if ('/' == p[0] &&
                                            '>' == p[1]) {
                                            break;
                                        }
                                        // Unrecognised attributes are skipped without error.
                                        s.SkipAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.CurrentToken = null;
            // DEST is the only attribute whose absence is an error.
            if (__DEST == false) {
                throw new x.XmlScanException(x.Error.MissingToken, "NV-DATA-PORT-ANNOTATIONVARIABLE-REF", s.Location);
            }
            bScanEndTag = true;
            p = (char*)((byte*)s.Buffer + s.Position * 2UL);
            // A plain '>' means content follows, so it is consumed here; otherwise ReadTagEnd
            // handles the closing form and reports whether body text is expected.
            if (*p == '>') {
                s.Position++;
            }
            else {
                bScanEndTag = s.ReadTagEnd();
            }
            if (bScanEndTag) {
                string value = s.ReadText();
                // The text is read in two calls and joined into m_Value; a self-closing tag leaves
                // m_Value null.
                nv_data_port_annotationvariable_ref.m_Value = value + s.ReadRemainingText();
                s.SkipWhitespace();
            }
            else {
                s.SkipWhitespace();
            }
            return nv_data_port_annotationvariable_ref;
        }
        #endregion // FromXml
    }
}
