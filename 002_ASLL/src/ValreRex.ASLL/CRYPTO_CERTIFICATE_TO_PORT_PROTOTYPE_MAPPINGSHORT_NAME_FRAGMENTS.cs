/*
 * Reads and writes XML for two element types: a wrapper that holds a list of SHORT_NAME_FRAGMENT
 * children, and a reference element with a required DEST enum attribute, optional string
 * attributes and text content. Writing goes from ToXml to an internal writer, which reserves
 * buffer space with EnsureFree, emits the start tag, then the attributes or children, then the end
 * tag; ToXml then adds a line break. Reading goes from FromXml to a scanner-based parser, which
 * expects the shared Scanner to sit where the start tag's attributes or its closing '>' begin.
 * That parser matches names by comparing raw characters through unsafe pointer reads. Child
 * elements are parsed on the same Scanner, so its Index and its element-name stack must stay in
 * step across calls.
 */
using Scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS;
using System;
using ValreRex.Toolbox;
using ValreRex.Xml.Helper;
using System.Collections.Generic;
namespace ValreRex.ASLL
{
    public partial class CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null until the first child is parsed, so an element with no children reads back as
        /// null rather than as an empty list.
        /// </summary>
        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            XHDebug.h.Checkin();
            // The internal writer appends no trailing newline; only this public entry point adds
            // one after the end tag.
            CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS_ToXml1( sbXml,  sTag);
            
            sbXml.Append('\r', '\n');
        }

        internal void CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS_ToXml1(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves space for '<', the tag, '>' and the line break in one call. For example, a
            // tag of 20 characters reserves 25.
            int capacity = 5 + sTag.Length;
            sbXml.EnsureFree(Convert.ToUInt32(capacity));
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');

            // A null list and an empty list both produce an element with no children.
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                // Null entries are skipped silently, so a list with null items writes fewer
                // children than its Count.
                foreach (SHORT_NAME_FRAGMENT pSHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT)
                    if (pSHORT_NAME_FRAGMENT != null)
                        pSHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
            }

            sbXml.AppendEndTag(sTag);
        }

        public static CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            XHDebug.h.Checkin();
            // The Scanner is given the expected root name and is disposed when parsing ends, even
            // when it ends by an exception.
            using (Scanner scn = new Scanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS obj;
                // The end-tag flag is not used here; the scanner is disposed right after the
                // object is built.
                obj = CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS_FromXmlScanner(scn, out bScanEndTag);
                return obj;
            }
        }

        static internal unsafe CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS_FromXmlScanner(Scanner scn, out bool bScanEndTag)
        {
            CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS obj = new CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS();

            bScanEndTag = true;
            // A '>' right after the name means the start tag has no attributes. Otherwise
            // ScanStartTagRest finishes the tag, and its result decides whether children and an
            // end tag are read or only whitespace is skipped.
            if (scn.pString[scn.Index] == '>')
                scn.Index++;
            else
                bScanEndTag = scn.ScanStartTagRest();
            if (bScanEndTag)
            {
                // Pushes the expected child name onto the scanner's element stack. The stack is
                // popped at the end of the loop, and that push/pop pairing must be kept.
                scn.SXMLElementMapping[++scn.mln] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    scn.SkipWhitespace();
                    // Requested before the pointer reads below, which reach up to 20 characters
                    // past Index.
                    scn.EnsureSpace(21);
                    // The tests check single characters first, then OR together the differences of
                    // several 64-bit and 32-bit blocks, so any mismatched character makes the sum
                    // nonzero. Any element that does not match, or any non-tag text, ends the list
                    // without an error and leaves Index at that point for the caller.
                    if (scn.pString[scn.Index] != '<' ||
                        scn.pString[scn.Index + 1] != 'S' ||
                        ((*(long*)&scn.pString[scn.Index + 1] - 0x0052004F00480053L) |
                         (*(long*)&scn.pString[scn.Index + 5] - 0x0041004E002D0054L) |
                         (*(long*)&scn.pString[scn.Index + 9] - 0x0046002D0045004DL) |
                         (*(long*)&scn.pString[scn.Index + 13] - 0x004D004700410052L) |
                         (*(uint*)&scn.pString[scn.Index + 17] - 0x004E0045u) |
                         (scn.pString[scn.Index + 19] - 'T')) != 0 ||
                        !scn.ValidateEndTag(20u))
                        break;
                    // Skips the '<' and the element name that were just matched, so the child
                    // parser starts at that element's attributes.
                    scn.Index += 20u;
                    if (obj.m_SHORT_NAME_FRAGMENT == null)
                        obj.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
                    bool bChildScanEndTag;
                    // The child parser reports through bChildScanEndTag whether its element had a
                    // separate closing tag, which must then be consumed here.
                    obj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.SHORT_NAME_FRAGMENT_FromXmlScanner(scn, out bChildScanEndTag));
                    if (bChildScanEndTag)
                    {
                        // The closing tag check reads up to 20 characters past Index. It compares
                        // the same name blocks as the opening tag, offset by one for the '/'.
                        scn.EnsureSpace(22);
                        if (((*(uint*)&scn.pString[scn.Index] - 0x002F003Cu) |
                             (*(long*)&scn.pString[scn.Index + 2] - 0x0052004F00480053L) |
                             (*(long*)&scn.pString[scn.Index + 6] - 0x0041004E002D0054L) |
                             (*(long*)&scn.pString[scn.Index + 10] - 0x0046002D0045004DL) |
                             (*(long*)&scn.pString[scn.Index + 14] - 0x004D004700410052L) |
                             (*(uint*)&scn.pString[scn.Index + 18] - 0x004E0045u) |
                             (scn.pString[scn.Index + 20] - 'T')) != 0)
                            scn.SmartFailEndTag("SHORT-NAME-FRAGMENT");
                        // Moves past '<', '/' and the name; the closing '>' must follow
                        // immediately, with no whitespace allowed.
                        scn.Index += 21u;
                        if (scn.pString[scn.Index] == '>')
                            scn.Index++;
                        else
                            scn.FailEndTag();
                    }
                }

                // Drops spare list capacity once all children are read.
                if (obj.m_SHORT_NAME_FRAGMENT != null)
                    obj.m_SHORT_NAME_FRAGMENT.TrimExcess();
                // Pops the name pushed before the loop, keeping the stack balanced for the
                // enclosing parser.
                scn.mln--;
                scn.SkipWhitespace();
            }
            else
            {
                // A self-closing element yields an object whose list is still null.
                scn.SkipWhitespace();
            }
            return obj;
        }

    }

    public partial class CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPINGCRYPTO_CERTIFICATE_REF
        : ValreRex.ASLL.ARRefBase
    {
        /// <summary>
        /// Required when reading: parsing throws if the DEST attribute is absent.
        /// </summary>
        protected ValreRex.ASLL.CRYPTO_CERTIFICATE__SUBTYPES_ENUM m_DEST;
        protected string m_Value;
        public ValreRex.ASLL.CRYPTO_CERTIFICATE__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }
        public string Value
        {
            get {	return m_Value;	}
            set {	m_Value = value;	}
        }

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            XHDebug.h.Checkin();
            ToXmlInternal( sbXml,  sTag,  sType);

            sbXml.Append('\r', '\n');
        }
        internal void ToXmlInternal
            (XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Worst-case size: fixed text for the tag, attribute names and quotes, plus eight
            // characters per character of each non-null string, to cover XML-encoded expansion.
            // For example, with a 22-character tag and all strings null, this gives 177. A
            // 3-character m_S adds 24 more.
            int capacity = 5 + sTag.Length + 8 + 18+5 + (null == m_S ? 0 : (m_S.Length*8)) + 5 + (null == m_T ? 0 : (m_T.Length*8)) + 8 + (null == m_BASE ? 0 : (m_BASE.Length*8)) + 19 + (null == m_BLUEPRINT_VALUE ? 0 : (m_BLUEPRINT_VALUE.Length*8)) + 9 + (null == m_INDEX ? 0 : (m_INDEX.Length*8)) + 66 + 12;
            sbXml.EnsureFree(Convert.ToUInt32(capacity));
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller's expected type name differs
            // from this element's own type.
            if ("CRYPTO-CERTIFICATE-TO-PORT-PROTOTYPE-MAPPINGCRYPTO-CERTIFICATE-REF" != sType)
                sbXml.Append(" xsi:type=\"CRYPTO-CERTIFICATE-TO-PORT-PROTOTYPE-MAPPINGCRYPTO-CERTIFICATE-REF\"");
            sbXml.Append(" DEST=\"");
            // Only values below 1 are looked up in the enum text table; any other value leaves the
            // DEST attribute with empty content.
            if ((int)m_DEST < 1)
                sbXml.AppendEnumText(EnumMapTables.Instance.EnumMapTable_ValreRex_ASLL_CRYPTO_CERTIFICATE__SUBTYPES_ENUM[(int)m_DEST]);
            sbXml.Append('"');
            if (null != m_S)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendXmlEncoded(m_S);
                sbXml.Append('"');
            }
            if (null != m_T)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendXmlEncoded(m_T);
                sbXml.Append('"');
            }
            if (null != m_BASE)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendXmlEncoded(m_BASE);
                sbXml.Append('"');
            }
            if (null != m_BLUEPRINT_VALUE)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendXmlEncoded(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (null != m_INDEX)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendXmlEncoded(m_INDEX);
                sbXml.Append('"');
            }

            sbXml.Append('>');
            // A null Value writes no text, so the element comes out with empty content.
            if (null != m_Value)
            {
                sbXml.AppendXmlEncoded(m_Value);
            }

            sbXml.AppendEndTag(sTag);
        }

        public static CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPINGCRYPTO_CERTIFICATE_REF FromXml(string sXml)
        {
            XHDebug.h.Checkin();
            using (Scanner scn = new Scanner(sXml, "CRYPTO-CERTIFICATE-REF", false))
            {
                bool bScanEndTag;
                CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPINGCRYPTO_CERTIFICATE_REF obj;
                obj = CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPINGCRYPTO_CERTIFICATE_REF_FromXmlScanner(scn, out bScanEndTag);
                return obj;
            }
        }

        static internal unsafe CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPINGCRYPTO_CERTIFICATE_REF CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPINGCRYPTO_CERTIFICATE_REF_FromXmlScanner(Scanner scn, out bool bScanEndTag)
        {
            CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPINGCRYPTO_CERTIFICATE_REF obj = new CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPINGCRYPTO_CERTIFICATE_REF();

            // One flag per attribute catches duplicates; the DEST flag also enforces that DEST is
            // present.
            bool bFoundDEST = false;
            bool bFoundS = false;
            bool bFoundT = false;
            bool bFoundBASE = false;
            bool bFoundBLUEPRINT_VALUE = false;
            bool bFoundINDEX = false;

            while (true)
            {
                scn.SkipWhitespace();
                // Reserves room for the longest pointer read below, which covers 16 characters for
                // BLUEPRINT-VALUE=.
                scn.EnsureSpace(16);
                // CurrentAttribute is set before each name test, so the scanner can report which
                // attribute it was handling if a scan call fails.
                scn.CurrentAttribute = "DEST";
                // The single-character test on the second character rejects most other names
                // before the 64-bit compare. The compare plus the '=' check consumes the name and
                // '='.
                if (scn.pString[scn.Index + 1] == 'E' &&
                    ((*(long*)&scn.pString[scn.Index] - 0x0054005300450044L) |
                     (scn.pString[scn.Index + 4] - '=')) == 0)
                {
                    scn.Index += 5u;
                    if (bFoundDEST)
                        throw new XmlScanException(Error.DuplicatedAttribute, "DEST", scn.LineNumber);
                    // ScanEnum turns the quoted value into a table index, which is then cast to
                    // the enum.
                    obj.m_DEST = (ValreRex.ASLL.CRYPTO_CERTIFICATE__SUBTYPES_ENUM)scn.ScanEnum(EnumMapTables.Instance.EnumMapTable_ValreRex_ASLL_CRYPTO_CERTIFICATE__SUBTYPES_ENUM);
                    bFoundDEST = true;
                }
                else
                {
                    scn.CurrentAttribute = "S";
                    // Matches a two-character name-and-'=' pair with one 32-bit read; the other
                    // checks in this chain follow the same pattern at longer lengths.
                    if (*(uint*)&scn.pString[scn.Index] == 3997779u)
                    {
                        scn.Index += 2u;
                        if (bFoundS)
                            throw new XmlScanException(Error.DuplicatedAttribute, "S", scn.LineNumber);
                        obj.m_S = scn.ScanString();
                        bFoundS = true;
                    }
                    else
                    {
                        scn.CurrentAttribute = "T";
                        if (*(uint*)&scn.pString[scn.Index] == 3997780u)
                        {
                            scn.Index += 2u;
                            if (bFoundT)
                                throw new XmlScanException(Error.DuplicatedAttribute, "T", scn.LineNumber);
                            obj.m_T = scn.ScanString();
                            bFoundT = true;
                        }
                        else
                        {
                            scn.CurrentAttribute = "BASE";
                            if (scn.pString[scn.Index + 1] == 'A' &&
                                ((*(long*)&scn.pString[scn.Index] - 0x0045005300410042L) |
                                 (scn.pString[scn.Index + 4] - '=')) == 0)
                            {
                                scn.Index += 5u;
                                if (bFoundBASE)
                                    throw new XmlScanException(Error.DuplicatedAttribute, "BASE", scn.LineNumber);
                                obj.m_BASE = scn.ScanString();
                                bFoundBASE = true;
                            }
                            else
                            {
                                scn.CurrentAttribute = "BLUEPRINT-VALUE";
                                if (scn.pString[scn.Index + 1] == 'L' &&
                                    ((*(long*)&scn.pString[scn.Index] - 0x00450055004C0042L) |
                                     (*(long*)&scn.pString[scn.Index + 4] - 0x004E004900520050L) |
                                     (*(long*)&scn.pString[scn.Index + 8] - 0x00410056002D0054L) |
                                     (*(long*)&scn.pString[scn.Index + 12] - 0x003D00450055004CL)) == 0
                                    )
                                {
                                    scn.Index += 16u;
                                    if (bFoundBLUEPRINT_VALUE)
                                        throw new XmlScanException(Error.DuplicatedAttribute, "BLUEPRINT-VALUE", scn.LineNumber);
                                    obj.m_BLUEPRINT_VALUE = scn.ScanString();
                                    bFoundBLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    scn.CurrentAttribute = "INDEX";
                                    if (scn.pString[scn.Index + 1] == 'N' &&
                                        ((*(long*)&scn.pString[scn.Index] - 0x00450044004E0049L) |
                                         (*(uint*)&scn.pString[scn.Index + 4] - 3997784u)) == 0
                                        )
                                    {
                                        scn.Index += 6u;
                                        if (bFoundINDEX)
                                            throw new XmlScanException(Error.DuplicatedAttribute, "INDEX", scn.LineNumber);
                                        obj.m_INDEX = scn.ScanString();
                                        bFoundINDEX = true;
                                    }
                                    else
                                    {
                                        // The loop ends only at '>' or '/>'. Any other unmatched
                                        // name is skipped as an unknown attribute, so unknown
                                        // attributes do not cause an error.
                                        if (scn.pString[scn.Index] == '>' ||
                                                (scn.pString[scn.Index] == '/' && scn.pString[scn.Index + 1] == '>'))
                                            break;
                                        scn.SkipUnknownAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Cleared so that errors raised after the attributes are not attributed to the last
            // attribute tried.
            scn.CurrentAttribute = null;
            // The error names the type rather than DEST itself.
            if (!bFoundDEST)
                throw new XmlScanException(Error.MissingAttribute, "CRYPTO-CERTIFICATE-TO-PORT-PROTOTYPE-MAPPINGCRYPTO-CERTIFICATE-REF", scn.LineNumber);
            bScanEndTag = true;
            // A plain '>' means text content follows. Otherwise ScanStartTagEnd handles the rest
            // of the tag, and a false result means no content and no end tag.
            if (scn.pString[scn.Index] == '>')
                scn.Index++;
            else
                bScanEndTag = scn.ScanStartTagEnd();
            if (bScanEndTag)
            {
                // The text is read in two parts and joined. For a self-closing tag this step is
                // skipped, so m_Value stays null.
                string str = scn.ScanText();
                obj.m_Value = str + scn.ScanTextRest();
                scn.SkipWhitespace();
            }
            else
            {
                scn.SkipWhitespace();
            }
            // The scanner is left past trailing whitespace. The end-tag flag returned through the
            // out parameter tells the caller whether a closing tag still has to be matched.
            return obj;
        }

    }

}
