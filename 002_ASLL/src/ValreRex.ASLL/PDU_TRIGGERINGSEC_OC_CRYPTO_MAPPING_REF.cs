/*
 * Converts one SEC-OC-CRYPTO-MAPPING-REF element between an object and XML text: a required DEST
 * enum attribute, the element's text in Value, and the optional S, T, BASE, BLUEPRINT-VALUE and
 * INDEX strings held in the m_S, m_T, m_BASE, m_BLUEPRINT_VALUE and m_INDEX fields. ToXml and
 * FromXml are the public entry points. Each first calls VToolbox.INSTANCE.require(), then hands
 * off to the internal ToXmlPrivate or FromXmlPrivate. Those two work on a writer or scanner that a
 * caller may be sharing across a larger document. FromXmlPrivate expects the scanner just past the
 * element name and leaves it after the element's content.
 */
using ScannerXmlAR = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PDU_TRIGGERINGSEC_OC_CRYPTO_MAPPING_REF;
using System;
using ValreRex.Xml.Helper;

#pragma warning disable 0219 // variable is assigned but its value is never used

namespace ValreRex.ASLL
{
    #region Class
    /// <summary>
    /// PDU-TRIGGERING_SEC-OC-CRYPTO-MAPPING_-REF
    /// </summary>
    public partial class PDU_TRIGGERINGSEC_OC_CRYPTO_MAPPING_REF : ARRefBase
    {
    #region variables
        /// <summary>
        /// Holds the DEST attribute as an enum. FromXmlPrivate fills it from the index that
        /// ScanString returns for the OSTR name table, and ToXmlPrivate looks names up in the same
        /// table.
        /// </summary>
        protected SEC_OC_CRYPTO_SERVICE_MAPPING__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text content. It stays null when FromXmlPrivate meets a self-closed element, and
        /// ToXmlPrivate then writes an empty body between the start and end tags.
        /// </summary>
        protected System.String m_Value;
    #endregion

    #region properties
        public SEC_OC_CRYPTO_SERVICE_MAPPING__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }
        public System.String Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
    #endregion

    #region ToXml
        public override void ToXml(XmlStreamWriter sbXml, System.String sTag, System.String sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXmlPrivate(sbXml, sTag, sType);
            // ToXmlPrivate writes no line ending of its own, so only this public path appends
            // 13,10 after the element.
            sbXml.WriteUInt16(13, 10);
        }
        internal void ToXmlPrivate(XmlStreamWriter sbXml, System.String sTag, System.String sType)
        {
            // Size estimate for EnsureCapacity: fixed counts for the markup, plus the tag length,
            // plus eight times the length of each optional string that is present. For example,
            // with the 25-character tag SEC-OC-CRYPTO-MAPPING-REF and only m_S set to a
            // 10-character value, the sum is 30 + 37 + 85 + 5 + 8 + 19 + 9 + 51 = 244.
            UInt32 uStrLenXml =
                5 + (UInt32)sTag.Length             // "<SEC-OC-CRYPTO-MAPPING-REF"
                + 8 + (UInt32)29             // " xsi:type=\"PDU-TRIGGERINGSEC-OC-CRYPTO-MAPPING-REF\""
                + 5 + (m_S != null ? (UInt32)m_S.Length * 8 : 0)             // " S=\"\""
                + 5 + (m_T != null ? (UInt32)m_T.Length * 8 : 0)             // " T=\"\""
                + 8 + (m_BASE != null ? (UInt32)m_BASE.Length * 8 : 0)             // " BASE=\"\""
                + 19 + (m_BLUEPRINT_VALUE != null ? (UInt32)m_BLUEPRINT_VALUE.Length * 8 : 0)             // " BLUEPRINT-VALUE=\"\""
                + 9 + (m_INDEX != null ? (UInt32)m_INDEX.Length * 8 : 0)             // " INDEX=\"\""
                + 39 + (UInt32)12;            // "/>\r\n"

            // " DEST=\"\""
            // ">"
            // "</SEC-OC-CRYPTO-MAPPING-REF>"

            sbXml.EnsureCapacity(uStrLenXml);
            sbXml.WriteBytes((Byte)'<');
            sbXml.WriteString(sTag);

            // The xsi:type attribute is written only when the caller's expected type name differs
            // from this class's name. An element sitting where its own type is expected therefore
            // carries no type marker.
            if (sType != "PDU-TRIGGERINGSEC-OC-CRYPTO-MAPPING-REF")
                sbXml.WriteString(@" xsi:type=""PDU-TRIGGERINGSEC-OC-CRYPTO-MAPPING-REF""");

            #region write attributes
            // The DEST attribute is written on every call, because FromXmlPrivate rejects an
            // element that lacks it.
            sbXml.WriteString(@" DEST=""");
            if (m_DEST < (SEC_OC_CRYPTO_SERVICE_MAPPING__SUBTYPES_ENUM)1)
                sbXml.WriteString(Subtypes.SEC_OC_CRYPTO_SERVICE_MAPPING__SUBTYPES.OSTR[(int)m_DEST]);
            sbXml.WriteBytes((Byte)'"');

            // Each optional string attribute is written only when its field is non-null, with the
            // value escaped by WriteStringXmlEncoded. A null field and an absent attribute
            // therefore map onto each other through FromXmlPrivate.
            if (m_S != null)
            {
                sbXml.WriteString(" S=\"");
                sbXml.WriteStringXmlEncoded(m_S);
                sbXml.WriteBytes((Byte)'"');
            }

            if (m_T != null)
            {
                sbXml.WriteString(" T=\"");
                sbXml.WriteStringXmlEncoded(m_T);
                sbXml.WriteBytes((Byte)'"');
            }

            if (m_BASE != null)
            {
                sbXml.WriteString(" BASE=\"");
                sbXml.WriteStringXmlEncoded(m_BASE);
                sbXml.WriteBytes((Byte)'"');
            }

            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.WriteString(" BLUEPRINT-VALUE=\"");
                sbXml.WriteStringXmlEncoded(m_BLUEPRINT_VALUE);
                sbXml.WriteBytes((Byte)'"');
            }

            if (m_INDEX != null)
            {
                sbXml.WriteString(" INDEX=\"");
                sbXml.WriteStringXmlEncoded(m_INDEX);
                sbXml.WriteBytes((Byte)'"');
            }
            #endregion

            // The element is always closed with an explicit end tag, never self-closed, whether or
            // not Value is set.
            sbXml.WriteBytes((Byte)'>');
            if (m_Value != null)
                sbXml.WriteStringXmlEncoded(m_Value);
            sbXml.WriteString("</");
            sbXml.WriteString(sTag);
            sbXml.WriteBytes((Byte)'>');
        }
        #endregion

    #region FromXml
        public static PDU_TRIGGERINGSEC_OC_CRYPTO_MAPPING_REF FromXml(System.String sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (ScannerXmlAR sr = new ScannerXmlAR(sXml, "SEC-OC-CRYPTO-MAPPING-REF", false))
            {
                // The bScanEndTag result is discarded here. Nested callers, such as list parsers,
                // use it to decide whether to match a closing tag themselves.
                return FromXmlPrivate(sr, out Boolean _);
            }
        }
        /// <summary>
        /// Expects the scanner positioned after the element name, at its attributes. bScanEndTag
        /// comes back true when the start tag ended with a plain close or ScanSefClose returned
        /// true, in which case the body is read. Otherwise it comes back false and Value stays
        /// null.
        /// </summary>
        internal static unsafe PDU_TRIGGERINGSEC_OC_CRYPTO_MAPPING_REF FromXmlPrivate(ScannerXmlAR r, out Boolean bScanEndTag)
        {
            PDU_TRIGGERINGSEC_OC_CRYPTO_MAPPING_REF x = new PDU_TRIGGERINGSEC_OC_CRYPTO_MAPPING_REF();

            // One flag per attribute records whether it was already read. A repeated attribute
            // then throws Att1Multiple, and a missing DEST can be detected after the loop.
            bool bAttDEST = false, bAttS = false, bAttT = false, bAttBASE = false, bAttBLUEPRINT_VALUE = false, bAttINDEX = false;
            while (true)
            {
                r.SkipWhiteSpace();
                // Sixteen buffered characters cover the widest name test below, which reads
                // positions r.I through r.I+15.
                r.ScanEnsureCapacity(16);   // minimum string length
                // m_debugEntity is set to the attribute being tested before each check and cleared
                // once the loop ends.
                r.m_debugEntity = @"DEST";
                // Each multi-character test first compares one character as a cheap reject. It
                // then subtracts the expected packed values from wider reads and ORs the
                // differences, and the result is zero only when every compared part matches
                // exactly. On a match, r.I skips the 5 matched characters.
                if (r.NBuf[r.I + 1] == 0x45 && ((ARRefBase.NBuf4G(r, r.I     ) - 0x0054005300450044UL) | (r.NBuf[r.I + 4] - 0x3dUL)) == 0)
                {
                    r.I += 5;
                    if (bAttDEST)
                    { throw new XmlScanException(Error.Att1Multiple, @"DEST", r.DebugInput); }

                    // ScanString matches the value against the OSTR table, and the index it
                    // returns is cast to the enum.
                    x.m_DEST = (SEC_OC_CRYPTO_SERVICE_MAPPING__SUBTYPES_ENUM)r.ScanString(Subtypes.SEC_OC_CRYPTO_SERVICE_MAPPING__SUBTYPES.OSTR);
                    bAttDEST = true;
                    continue;
                }
                r.m_debugEntity = @"S";
                // Short names fit in a single NBuf4 read, so one comparison decides the match and
                // r.I advances by 2.
                if (ARRefBase.NBuf4(r, r.I) == 0x003d0053)
                {
                    r.I += 2;
                    if (bAttS)
                    { throw new XmlScanException(Error.Att1Multiple, @"S", r.DebugInput); }

                    x.m_S = r.ScanString();
                    bAttS = true;
                    continue;
                }
                r.m_debugEntity = @"T";
                if (ARRefBase.NBuf4(r, r.I) == 0x003d0054)
                {
                    r.I += 2;
                    if (bAttT)
                    { throw new XmlScanException(Error.Att1Multiple, @"T", r.DebugInput); }

                    x.m_T = r.ScanString();
                    bAttT = true;
                    continue;
                }
                r.m_debugEntity = @"BASE";
                if (r.NBuf[r.I + 1] == 0x41 && ((ARRefBase.NBuf4G(r, r.I     ) - 0x0045005300410042UL) | (r.NBuf[r.I + 4] - 0x3dUL)) == 0)
                {
                    r.I += 5;
                    if (bAttBASE)
                    { throw new XmlScanException(Error.Att1Multiple, @"BASE", r.DebugInput); }

                    x.m_BASE = r.ScanString();
                    bAttBASE = true;
                    continue;
                }
                r.m_debugEntity = @"BLUEPRINT-VALUE";
                // The longest name needs four wide reads spanning 16 characters, exactly the
                // amount ScanEnsureCapacity guaranteed above.
                if (r.NBuf[r.I + 1] == 0x4c && ((ARRefBase.NBuf4G(r, r.I     ) - 0x00450055004c0042UL)
                                                | (ARRefBase.NBuf4G(r, r.I +  4) - 0x004e004900520050UL)
                                                | (ARRefBase.NBuf4G(r, r.I +  8) - 0x00410056002d0054UL)
                                                | (ARRefBase.NBuf4G(r, r.I + 12) - 0x003d00450055004cUL)) == 0)
                {
                    r.I += 16;
                    if (bAttBLUEPRINT_VALUE)
                    { throw new XmlScanException(Error.Att1Multiple, @"BLUEPRINT-VALUE", r.DebugInput); }

                    x.m_BLUEPRINT_VALUE = r.ScanString();
                    bAttBLUEPRINT_VALUE = true;
                    continue;
                }
                r.m_debugEntity = @"INDEX";
                if (r.NBuf[r.I + 1] == 0x4e && ((ARRefBase.NBuf4G(r, r.I     ) - 0x00450044004e0049UL) | (ARRefBase.NBuf4(r, r.I +  4) - 0x003d0058UL)) == 0)
                {
                    r.I += 6;
                    if (bAttINDEX)
                    { throw new XmlScanException(Error.Att1Multiple, @"INDEX", r.DebugInput); }

                    x.m_INDEX = r.ScanString();
                    bAttINDEX = true;
                    continue;
                }
                // When no known attribute matched, this test ends the loop at the close of the
                // start tag. Anything else goes to SkipUndefinedAttribute, so unrecognized
                // attributes are passed over rather than rejected.
                if (r.NBuf[r.I] == 0x3e || r.NBuf[r.I] == 0x2f && r.NBuf[r.I + 1] == 0x3e)
                    break;
                r.SkipUndefinedAttribute();

            }
            r.m_debugEntity = null;
            // DEST is the only required attribute, and parsing fails here if it never appeared.
            if(bAttDEST==false)
            { throw new XmlScanException(Error.AttXMissing, "PDU-TRIGGERINGSEC-OC-CRYPTO-MAPPING-REF", r.DebugInput); }

            // A plain close means a body follows. Otherwise ScanSefClose decides whether a body
            // and closing tag still come.
            bScanEndTag = true;
            if (r.NBuf[r.I] == 0x3e)
                r.I++;
            else
                bScanEndTag = r.ScanSefClose();

            if (bScanEndTag)
            {
                String s = r.ScanText();
                // Value joins the text from ScanText with what ScanTextEnd returns.
                x.m_Value = s + r.ScanTextEnd();
                r.SkipWhiteSpace();
            }
            else
            { r.SkipWhiteSpace(); }

            return x;
        }
        #endregion
    }
    #endregion

}
