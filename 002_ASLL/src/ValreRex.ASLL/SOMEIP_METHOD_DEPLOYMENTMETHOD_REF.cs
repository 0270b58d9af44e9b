/*
 * Serializes and parses a reference element with a required DEST enum attribute, optional S, T,
 * BASE, BLUEPRINT-VALUE and INDEX attributes, and a text value. ToXml and FromXml are the public
 * entry points: they initialize the helper and hand off to ToXml3 and FromXml3. FromXml3 expects
 * the scanner to sit just after the tag name. It reads attributes in any order, then the text, and
 * reports through bScanEndTag whether an end tag still has to be consumed.
 */
using ValreRex.Xml.Dialects.File_SOMEIP_METHOD_DEPLOYMENTMETHOD_REF;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class SOMEIP_METHOD_DEPLOYMENTMETHOD_REF : ARRefBase
    {
        /// <summary>
        /// Written as the DEST attribute; FromXml3 throws MissingMandatory when the attribute is
        /// absent.
        /// </summary>
        protected CLIENT_SERVER_OPERATION__SUBTYPES_ENUM m_DEST;
        protected string m_Value;
        public CLIENT_SERVER_OPERATION__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Called on every public write and parse, before any buffer work.
            xxValreRexHelper.InitializeAssembly();
            ToXml3(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }
        internal void ToXml3(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves space for the whole start tag. Fixed parts plus the tag length are counted
            // once, and each non-null optional string adds 8 per char. With sTag "METHOD-REF" (10
            // chars) and every optional attribute null, the sum is 138; a 2-char m_S raises it to
            // 154.
            uint nRequiredSize = 5 + (uint)sTag.Length + 8 + 23 + 5 + (m_S != null ? (uint)m_S.Length * 8 : 0) + 5 + (m_T != null ? (uint)m_T.Length * 8 : 0) + 8 + (m_BASE != null ? (uint)m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? (uint)m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? (uint)m_INDEX.Length * 8 : 0) + 34 + 12;
            sbXml.CheckBuffer(nRequiredSize);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // xsi:type is added only when the caller's expected type name differs from this
            // element's own type.
            if (sType != "SOMEIP-METHOD-DEPLOYMENTMETHOD-REF")
                sbXml.Write(" xsi:type=\"SOMEIP-METHOD-DEPLOYMENTMETHOD-REF\"");
            // The DEST attribute is always emitted, even when no enum text is written inside its
            // quotes.
            sbXml.Write(" DEST=\"");
            if ((int)m_DEST < 1)
                sbXml.WriteRaw(EnumTables.ClientServerOperationSubtypes[(int)m_DEST]);
            sbXml.Write('"');
            // Optional attributes are omitted when null and otherwise written in the fixed order
            // S, T, BASE, BLUEPRINT-VALUE, INDEX.
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteFast(m_S);
                sbXml.Write('"');
            }
            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteFast(m_T);
                sbXml.Write('"');
            }
            if (m_BASE != null)
            {
                sbXml.Write(" BASE=\"");
                sbXml.WriteFast(m_BASE);
                sbXml.Write('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Write(" BLUEPRINT-VALUE=\"");
                sbXml.WriteFast(m_BLUEPRINT_VALUE);
                sbXml.Write('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Write(" INDEX=\"");
                sbXml.WriteFast(m_INDEX);
                sbXml.Write('"');
            }
            sbXml.Write('>');
            // A null Value yields an element with empty content, not a self-closing tag.
            if (m_Value != null)
                sbXml.WriteFast(m_Value);
            sbXml.ApendEndElementFast(sTag);
        }
        public static SOMEIP_METHOD_DEPLOYMENTMETHOD_REF FromXml(string sXml)
        {
            xxValreRexHelper.InitializeAssembly();
            // The scanner is disposed by the using block, and the end-tag flag from FromXml3 is
            // discarded.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "METHOD-REF", false))
                return FromXml3(s, out _);
        }
        internal static unsafe SOMEIP_METHOD_DEPLOYMENTMETHOD_REF FromXml3(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            SOMEIP_METHOD_DEPLOYMENTMETHOD_REF _SOMEIP_METHOD_DEPLOYMENTMETHOD_REF = new SOMEIP_METHOD_DEPLOYMENTMETHOD_REF();

            // Each flag records that an attribute was already read; a second occurrence of the
            // same attribute throws ElementMismatch.
            bool bMismatchDEST = false;
            bool bMismatchS = false;
            bool bMismatchT = false;
            bool bMismatchBASE = false;
            bool bMismatchBP = false;
            bool bMismatchIndex = false;
            while (true)
            {
                s.SkipWhiteSpace();
                // 16 chars must be buffered because the widest test, BLUEPRINT-VALUE, reads up to
                // p+15.
                s.CheckBuffer(16U);
                char* p = s.m_nStart + s.m_nPosition;
                s.m_sAttributeName = "DEST";
                // The single-char check on p[1] rejects most candidates before the wide compare;
                // p[4] must be '='. Advancing 5 leaves the cursor just past that '='.
                if (p[1] == 'E' && (*(long*)p - 23644254530502724L | (long)(p[4] - '=')) == 0L)
                {
                    s.m_nPosition += 5U;
                    if (bMismatchDEST)
                        throw new XmlScanException(Error.ElementMismatch, "DEST", s.m_nLineNum);
                    // The text is mapped through the same table ToXml3 uses to write DEST, so the
                    // write and parse directions stay consistent.
                    _SOMEIP_METHOD_DEPLOYMENTMETHOD_REF.m_DEST = (CLIENT_SERVER_OPERATION__SUBTYPES_ENUM)s.ReadEnumAttribute(EnumTables.ClientServerOperationSubtypes);
                    bMismatchDEST = true;
                    continue;
                }
                s.m_sAttributeName = "S";
                // A single 32-bit read covers two chars, matching the 2-char advance below.
                if (*(uint*)p == 3997779U)
                {
                    s.m_nPosition += 2U;
                    if (bMismatchS)
                        throw new XmlScanException(Error.ElementMismatch, "S", s.m_nLineNum);
                    _SOMEIP_METHOD_DEPLOYMENTMETHOD_REF.m_S = s.ReadAttribute();
                    bMismatchS = true;
                    continue;
                }
                s.m_sAttributeName = "T";
                if (*(uint*)p == 3997780U)
                {
                    s.m_nPosition += 2U;
                    if (bMismatchT)
                        throw new XmlScanException(Error.ElementMismatch, "T", s.m_nLineNum);
                    _SOMEIP_METHOD_DEPLOYMENTMETHOD_REF.m_T = s.ReadAttribute();
                    bMismatchT = true;
                    continue;
                }
                s.m_sAttributeName = "BASE";
                if (p[1] == 'A' && (*(long*)p - 19422129879580738L | (long)(p[4] - '=')) == 0L)
                {
                    s.m_nPosition += 5U;
                    if (bMismatchBASE)
                        throw new XmlScanException(Error.ElementMismatch, "BASE", s.m_nLineNum);
                    _SOMEIP_METHOD_DEPLOYMENTMETHOD_REF.m_BASE = s.ReadAttribute();
                    bMismatchBASE = true;
                    continue;
                }
                s.m_sAttributeName = "BLUEPRINT-VALUE";
                // Four overlapping 8-byte reads at offsets 0, 4, 8 and 12 cover all 16 chars that
                // the buffer check guaranteed.
                if (p[1] == 'L' && (*(long*)p - 19422138470236226L | *(long*)(p + 4) - 21955361721417808L | *(long*)(p + 8) - 18296242856329300L | *(long*)(p + 12) - 17170269937664076L) == 0L)
                {
                    s.m_nPosition += 16U;
                    if (bMismatchBP)
                        throw new XmlScanException(Error.ElementMismatch, "BLUEPRINT-VALUE", s.m_nLineNum);
                    _SOMEIP_METHOD_DEPLOYMENTMETHOD_REF.m_BLUEPRINT_VALUE = s.ReadAttribute();
                    bMismatchBP = true;
                    continue;
                }
                s.m_sAttributeName = "INDEX";
                if (p[1] == 'N' && (*(long*)p - 19422065455923273L | (long)(*(uint*)(p + 4) - 3997784U)) == 0L)
                {
                    s.m_nPosition += 6U;
                    if (bMismatchIndex)
                        throw new XmlScanException(Error.ElementMismatch, "INDEX", s.m_nLineNum);
                    _SOMEIP_METHOD_DEPLOYMENTMETHOD_REF.m_INDEX = s.ReadAttribute();
                    bMismatchIndex = true;
                    continue;
                }
                // The attribute loop ends at '>' or '/>'. Any attribute it doesn't recognize is
                // skipped rather than rejected.
                if (p[0] == '>' || p[0] == '/' && p[1] == '>')
                    break;
                s.SkipAttribute();
            }
            s.m_sAttributeName = null;
            if (!bMismatchDEST)
                throw new XmlScanException(Error.MissingMandatory, "SOMEIP-METHOD-DEPLOYMENTMETHOD-REF", s.m_nLineNum);
            // A plain '>' means content follows. Otherwise ScanValueStartTagEnd decides whether
            // text and an end tag follow.
            bScanEndTag = true;
            if (s.m_nStart[s.m_nPosition] == '>')
                s.m_nPosition += 1;
            else
                bScanEndTag = s.ScanValueStartTagEnd();
            if (bScanEndTag)
            {
                string sValue = s.ReadText();
                // The element text is built from ReadText followed by ReadTextToEndTag.
                _SOMEIP_METHOD_DEPLOYMENTMETHOD_REF.m_Value = sValue + s.ReadTextToEndTag();
                s.SkipWhiteSpace();
            }
            else
                s.SkipWhiteSpace();
            return _SOMEIP_METHOD_DEPLOYMENTMETHOD_REF;
        }
    }
}
