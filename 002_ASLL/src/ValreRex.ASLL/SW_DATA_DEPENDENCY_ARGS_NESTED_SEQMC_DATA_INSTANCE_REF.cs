/*
 * Serializes and parses a reference element whose required DEST attribute selects an entry of the
 * XmlConsts.aMC_DATA_INSTANCE__SUBTYPES_ENUM table and whose text content is the reference value.
 * ToXml writes DEST, the optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, then the text
 * and the end tag. FromXml opens a scanner for the root tag MC-DATA-INSTANCE-REF. FromXmlUnsafe
 * then reads the attributes in any order, rejects duplicates and a missing DEST, and reads the raw
 * text into Value.
 */
using ValreRex.Xml.Dialects.File_SW_DATA_DEPENDENCY_ARGS_NESTED_SEQMC_DATA_INSTANCE_REF;
using System;
using System.Xml;
using System.Xml.Serialization;

namespace ValreRex.ASLL
{
    public partial class SW_DATA_DEPENDENCY_ARGS_NESTED_SEQMC_DATA_INSTANCE_REF : ARRefBase
    {
        /// <summary>
        /// Kept as an enum but read and written through the
        /// XmlConsts.aMC_DATA_INSTANCE__SUBTYPES_ENUM table. The enum value serves as the index
        /// into that table.
        /// </summary>
        protected MC_DATA_INSTANCE__SUBTYPES_ENUM m_DEST;

        public MC_DATA_INSTANCE__SUBTYPES_ENUM DEST
        {
            get => m_DEST;
            set => m_DEST = value;
        }

        /// <summary>
        /// Holds the element's text content. It is null when the element was parsed without
        /// content, and ToXml then writes an empty element.
        /// </summary>
        protected string m_Value;
        public string Value
        {
            get => m_Value;
            set => m_Value = value;
        }

        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXmlUnsafe(sbXml, sTag, sType);
            sbXml.WriteStr("\r\n");
        }

        internal void ToXmlUnsafe(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The capacity estimate uses fixed markup counts plus 8 per attribute character.
            // Example: a 20-character tag with every optional attribute null gives
            // 5+20+8+16+5+5+8+19+9+54+12 = 161.
            int iLen = 5 + sTag.Length + 8 + 16 + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_BASE == null ? 0 : m_BASE.Length * 8) + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8) + 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8) + 54 + 12;
            sbXml.Capacity(iLen);
            sbXml.WriteChar('<');
            sbXml.WriteStr(sTag);
            // The xsi:type attribute is written only when sType differs from this type's own name.
            if (sType != "SW-DATA-DEPENDENCY-ARGS_NESTED_SEQMC-DATA-INSTANCE-REF") sbXml.WriteStr(" xsi:type=\"SW-DATA-DEPENDENCY-ARGS_NESTED_SEQMC-DATA-INSTANCE-REF\"");
            // DEST is always written, because FromXmlUnsafe rejects an element without it. A table
            // name is looked up only when the enum value is below 1; any other value leaves the
            // quotes empty.
            sbXml.WriteStr(" DEST=\"");
            if ((int)m_DEST < 1) sbXml.WriteStr(XmlConsts.aMC_DATA_INSTANCE__SUBTYPES_ENUM[(int)m_DEST]);
            sbXml.WriteChar('"');
            if (m_S != null)
            {
                sbXml.WriteStr(" S=\"");
                sbXml.WriteString(m_S);
                sbXml.WriteChar('"');
            }
            if (m_T != null)
            {
                sbXml.WriteStr(" T=\"");
                sbXml.WriteString(m_T);
                sbXml.WriteChar('"');
            }
            if (m_BASE != null)
            {
                sbXml.WriteStr(" BASE=\"");
                sbXml.WriteString(m_BASE);
                sbXml.WriteChar('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.WriteStr(" BLUEPRINT-VALUE=\"");
                sbXml.WriteString(m_BLUEPRINT_VALUE);
                sbXml.WriteChar('"');
            }
            if (m_INDEX != null)
            {
                sbXml.WriteStr(" INDEX=\"");
                sbXml.WriteString(m_INDEX);
                sbXml.WriteChar('"');
            }
            // The start tag closes with '>' and no line break, so the text follows the tag
            // directly.
            sbXml.WriteChar('>');
            if (m_Value != null) sbXml.WriteString(m_Value);
            sbXml.WriteEndTag(sTag);
        }

        // From Xml: Creates an object of type SW_DATA_DEPENDENCY_ARGS_NESTED_SEQMC_DATA_INSTANCE_REF
        public static SW_DATA_DEPENDENCY_ARGS_NESTED_SEQMC_DATA_INSTANCE_REF FromXml(string sXml)
        {
            Validity.MustBeValid();
            // The scanner is opened for the root tag MC-DATA-INSTANCE-REF, not for this type's
            // xsi:type name. The end-tag flag is discarded.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "MC-DATA-INSTANCE-REF", false))
            {
                bool bScanEndTag;
                return FromXmlUnsafe(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Starts just past the tag name and leaves the scanner after the element and trailing
        /// blank text. bScanEndTag is true when text content followed the start tag.
        /// </summary>
        internal static unsafe SW_DATA_DEPENDENCY_ARGS_NESTED_SEQMC_DATA_INSTANCE_REF FromXmlUnsafe(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            SW_DATA_DEPENDENCY_ARGS_NESTED_SEQMC_DATA_INSTANCE_REF obj = new SW_DATA_DEPENDENCY_ARGS_NESTED_SEQMC_DATA_INSTANCE_REF();
            bool bDEST = false, bS = false, bT = false, bBASE = false, bBLUEPRINT_VALUE = false, bINDEX = false; ;

            while (true)
            {
                s.ScanBlankText();
                // A look-ahead of 16 covers the longest comparison below, the 16 characters
                // matched for BLUEPRINT-VALUE.
                s.ScanStartTagKeepAhead(16);
                s.sCurrentAttrEvaluated = "DEST";
                // Each multi-character name gets a one-character quick check first, then a 64-bit
                // read of four characters and a check that the fifth is '='. On a match the five
                // characters are skipped. The value is decoded against the name table into an
                // index that is cast to the enum.
                if (*(XmlChar*)(s.pBufStart + s.idx + 1) == XmlChar.wlE && (*(Int64*)(s.pBufStart + s.idx) - 0x54005300450044L | (*(UInt16*)(s.pBufStart + s.idx + 4) - '=')) == 0)
                { s.idx += 5; if (bDEST) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeOrTagAppearsMoreThanOnes, "DEST", s.oFi); obj.m_DEST = (MC_DATA_INSTANCE__SUBTYPES_ENUM)s.DecodeAttributeValue(XmlConsts.aMC_DATA_INSTANCE__SUBTYPES_ENUM); bDEST = true; continue; }
                s.sCurrentAttrEvaluated = "S";
                if (*(UInt32*)(s.pBufStart + s.idx) == 0x3D0053u)
                { s.idx += 2; if (bS) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeOrTagAppearsMoreThanOnes, "S", s.oFi); obj.m_S = s.FinishAndDecodeAttributeValue(); bS = true; continue; }
                s.sCurrentAttrEvaluated = "T";
                if (*(UInt32*)(s.pBufStart + s.idx) == 0x3D0054u)
                { s.idx += 2; if (bT) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeOrTagAppearsMoreThanOnes, "T", s.oFi); obj.m_T = s.FinishAndDecodeAttributeValue(); bT = true; continue; }
                s.sCurrentAttrEvaluated = "BASE";
                if (*(XmlChar*)(s.pBufStart + s.idx + 1) == XmlChar.wlA && (*(Int64*)(s.pBufStart + s.idx) - 0x45005300410042L | (*(UInt16*)(s.pBufStart + s.idx + 4) - '=')) == 0)
                { s.idx += 5; if (bBASE) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeOrTagAppearsMoreThanOnes, "BASE", s.oFi); obj.m_BASE = s.FinishAndDecodeAttributeValue(); bBASE = true; continue; }
                s.sCurrentAttrEvaluated = "BLUEPRINT-VALUE";
                // Four 64-bit reads at offsets 0, 4, 8 and 12 cover 16 characters, all of which
                // are skipped on a match.
                if (*(XmlChar*)(s.pBufStart + s.idx + 1) == XmlChar.wlL && (*(Int64*)(s.pBufStart + s.idx) - 0x450055004C0042L | *(Int64*)(s.pBufStart + s.idx + 4) - 0x4E004900520050L | *(Int64*)(s.pBufStart + s.idx + 8) - 0x410056002D0054L | *(Int64*)(s.pBufStart + s.idx + 12) - 0x3D00450055004CL) == 0)
                { s.idx += 16; if (bBLUEPRINT_VALUE) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeOrTagAppearsMoreThanOnes, "BLUEPRINT-VALUE", s.oFi); obj.m_BLUEPRINT_VALUE = s.FinishAndDecodeAttributeValue(); bBLUEPRINT_VALUE = true; continue; }
                s.sCurrentAttrEvaluated = "INDEX";
                // A 64-bit read of four characters plus a 32-bit read of two more; six characters
                // are skipped on a match.
                if (*(XmlChar*)(s.pBufStart + s.idx + 1) == XmlChar.wlN && (*(Int64*)(s.pBufStart + s.idx) - 0x450044004E0049L | (*(UInt32*)(s.pBufStart + s.idx + 4) - 0x3D0058u)) == 0)
                { s.idx += 6; if (bINDEX) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeOrTagAppearsMoreThanOnes, "INDEX", s.oFi); obj.m_INDEX = s.FinishAndDecodeAttributeValue(); bINDEX = true; continue; }
                // As in the other readers, the loop ends at the tag-end character or at wFw
                // followed by it. Unknown attributes are passed over by ScanAttrIgnore.
                if (*(XmlChar*)(s.pBufStart + s.idx) == XmlChar.w_TagEnd || (*(XmlChar*)(s.pBufStart + s.idx) == XmlChar.wFw && *(XmlChar*)(s.pBufStart + s.idx + 1) == XmlChar.w_TagEnd)) break;
                s.ScanAttrIgnore();
            }
            s.sCurrentAttrEvaluated = null;

            // DEST is checked only after the loop, so its position among the attributes does not
            // matter. Without it, parsing fails with RequiredAttributeMissing naming this type.
            if (!bDEST) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.RequiredAttributeMissing, "SW-DATA-DEPENDENCY-ARGS_NESTED_SEQMC-DATA-INSTANCE-REF", s.oFi);

            bScanEndTag = true;
            if ((XmlChar)s.pBufStart[s.idx] == XmlChar.w_TagEnd) s.idx += 1;
            else bScanEndTag = s.ScanEndTagEx();

            // With content, the raw text is read in two parts, the run before the end tag and the
            // part returned by ScanRawStringEndTag, and the two are concatenated into Value. An
            // element without content leaves Value null.
            if (bScanEndTag)
            {
                string s1 = s.ScanRawString();
                obj.m_Value = s1 + s.ScanRawStringEndTag();
                s.ScanBlankText();
            }
            else
            {
                s.ScanBlankText();
            }
            return obj;
        }
    } // class SW_DATA_DEPENDENCY_ARGS_NESTED_SEQMC_DATA_INSTANCE_REF
} // namespace ValreRex.ASLL
