/*
 * Reads and writes XML for three element types: one holding a list of
 * DATA_PROTOTYPE_TRANSFORMATION_PROPS children, one holding a list of TLV_DATA_ID_DEFINITION
 * children, and a reference carrying a DEST enum attribute and a text value. Each public ToXml
 * calls ASLLGuard.Instance.Check, delegates to an internal writer and then appends CRLF. Each
 * public FromXml(string) builds an XmlStreamScanner over the string and hands it to an internal
 * static parser that a parent parser can also call directly on a shared scanner. The parsers
 * recognize tag and attribute names by reading several UTF-16 characters at once through unsafe
 * pointer casts and comparing them with packed constants.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALDATA_PROTOTYPE_TRANSFORMATION_PROPSS;
#pragma warning disable 0182
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALDATA_PROTOTYPE_TRANSFORMATION_PROPSS
    {
        /// <summary>
        /// Stays null until the parser meets the first matching child, so an element with no
        /// children round-trips as a null list rather than an empty one.
        /// </summary>
        protected List <DATA_PROTOTYPE_TRANSFORMATION_PROPS> m_DATA_PROTOTYPE_TRANSFORMATION_PROPS;
        public List <DATA_PROTOTYPE_TRANSFORMATION_PROPS> DATA_PROTOTYPE_TRANSFORMATION_PROPS
        {
            get
            {
                return m_DATA_PROTOTYPE_TRANSFORMATION_PROPS;
            }
            set
            {
                m_DATA_PROTOTYPE_TRANSFORMATION_PROPS = value;
            }
        }
        /// <summary>
        /// Conversion to XML-String
        /// </summary>
        /// <param name="sbXML"></param>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // The guard check runs only on this public entry; the internal writer skips it, so
            // nested writes from a parent do not repeat it.
            ASLLGuard.Instance.Check();
            ToXml_SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALDATA_PROTOTYPE_TRANSFORMATION_PROPSS(sbXml, sTag);
            // The internal writer ends right after the closing tag, so this CRLF is added only for
            // top-level calls, and parents decide their own line breaks.
            sbXml.Append('\r', '\n');
        }
        internal void ToXml_SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALDATA_PROTOTYPE_TRANSFORMATION_PROPSS(XmlStreamWriter sbXml, string sTag)
        {
            // The size hint covers only the opening and closing tag text. For example, a
            // 30-character tag gives 5 + 30 = 35, and the children reserve their own space when
            // they write.
            int iXMLLengthEstimated = 5 + sTag.Length;
            sbXml.Prealloc((uint)(iXMLLengthEstimated));
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            // A null list and an empty list both produce only the opening and closing tags.
            if (m_DATA_PROTOTYPE_TRANSFORMATION_PROPS != null)
            {
                foreach (DATA_PROTOTYPE_TRANSFORMATION_PROPS obj in m_DATA_PROTOTYPE_TRANSFORMATION_PROPS)
                {
                    // Null entries are skipped silently, so the written child count can be lower
                    // than the list Count.
                    if (obj != null)
                    {
                        // The tag and type arguments are equal, so a child writer that compares
                        // them against its own type name finds a match.
                        obj.ToXml(sbXml, "DATA-PROTOTYPE-TRANSFORMATION-PROPS", "DATA-PROTOTYPE-TRANSFORMATION-PROPS");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }
        /// <summary>
        /// Conversion from XML-String
        /// </summary>
        /// <param name="Xml"></param>
        /// <returns></returns>
        public static SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALDATA_PROTOTYPE_TRANSFORMATION_PROPSS FromXml(string sXml)
        {
            ASLLGuard.Instance.Check();
            // The scanner is disposed by the using block once parsing returns, and the returned
            // object does not depend on it.
            using (XmlScan pSrc = new XmlScan(sXml, "DATA-PROTOTYPE-TRANSFORMATION-PROPSS", false))
            {
                bool bScanEndTag;
                // The end-tag flag has no use at the top level and is dropped.
                return FromXml_SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALDATA_PROTOTYPE_TRANSFORMATION_PROPSS(pSrc, out bScanEndTag);
            }
        }
        internal static unsafe SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALDATA_PROTOTYPE_TRANSFORMATION_PROPSS FromXml_SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALDATA_PROTOTYPE_TRANSFORMATION_PROPSS(XmlScan pSrc, out bool bScanEndTag)
        {
            SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALDATA_PROTOTYPE_TRANSFORMATION_PROPSS pobj = new SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALDATA_PROTOTYPE_TRANSFORMATION_PROPSS();
            bScanEndTag = true;
            // When the current character is '>' the start tag is closed and content follows.
            // Otherwise ScanEndTag decides, and a false result skips child parsing so an object
            // with a null list is returned.
            if (pSrc.A[pSrc.i] == '>')
            {
                pSrc.i++;
            }
            else
            {
                bScanEndTag = pSrc.ScanEndTag();
            }
            if (bScanEndTag)
            {
                DATA_PROTOTYPE_TRANSFORMATION_PROPS obj;
                bool bDummy;
                // pSrc.d is incremented and the expected child name is stored in pSrc.T at that
                // index. The pSrc.d-- after the loop restores the previous value, so the two must
                // stay paired.
                pSrc.d++;
                pSrc.T[pSrc.d] = "DATA-PROTOTYPE-TRANSFORMATION-PROPS";
                for(;;)
                {
                    {
                        // ScanLiteral runs before each attempt, so the comparison starts at the
                        // position it leaves.
                        pSrc.ScanLiteral();
                        pSrc.Prealloc(37);
                        // Prealloc(37) precedes the unsafe reads, which reach up to i+35. Each
                        // ulong read compares four characters at once, and the single-character
                        // test at i+1 rejects most non-matching tags before any wide read. If any
                        // test fails, the loop ends.
                        if (pSrc.A[pSrc.i] == '<' && pSrc.A[pSrc.i + 1] == 'D' && *(ulong*)&pSrc.A[pSrc.i + 1] == 0x0041005400410044 && *(ulong*)&pSrc.A[pSrc.i + 5] == 0x004F00520050002D && *(ulong*)&pSrc.A[pSrc.i + 9] == 0x00590054004F0054 && *(ulong*)&pSrc.A[pSrc.i + 13] == 0x0054002D00450050 && *(ulong*)&pSrc.A[pSrc.i + 17] == 0x0053004E00410052 && *(ulong*)&pSrc.A[pSrc.i + 21] == 0x004D0052004F0046 && *(ulong*)&pSrc.A[pSrc.i + 25] == 0x004F004900540041 && *(ulong*)&pSrc.A[pSrc.i + 29] == 0x00520050002D004E && *(uint*)&pSrc.A[pSrc.i + 33] == 0x0050004F && pSrc.A[pSrc.i + 35] == 'S' && pSrc.MemEqual(36))
                        {
                            // The index moves past the 36 characters just compared, leaving the
                            // child parser at the start of its attributes.
                            pSrc.i += 36;
                            // The list is created lazily on the first match, which is why a parent
                            // with no children keeps a null list.
                            if (pobj.m_DATA_PROTOTYPE_TRANSFORMATION_PROPS == null)
                            { pobj.m_DATA_PROTOTYPE_TRANSFORMATION_PROPS = new List <DATA_PROTOTYPE_TRANSFORMATION_PROPS>(); }
                            // The child parser consumes the child's attributes and content. Its
                            // out flag reports whether a separate closing tag still has to be
                            // consumed here.
                            obj = ValreRex.ASLL.DATA_PROTOTYPE_TRANSFORMATION_PROPS.FromXml_DATA_PROTOTYPE_TRANSFORMATION_PROPS(pSrc, out bDummy);
                            pobj.m_DATA_PROTOTYPE_TRANSFORMATION_PROPS.Add(obj);
                            // When the flag is false, the child ended without content, and nothing
                            // more is read for it.
                            if (bDummy)
                            {
                                pSrc.Prealloc(38);
                                // Prealloc(38) covers reads up to i+36. Any mismatch in the packed
                                // comparison is reported through ScanError naming the child tag.
                                if (*(uint*)&pSrc.A[pSrc.i] != 0x002F003C || *(ulong*)&pSrc.A[pSrc.i + 2] != 0x0041005400410044 || *(ulong*)&pSrc.A[pSrc.i + 6] != 0x004F00520050002D || *(ulong*)&pSrc.A[pSrc.i + 10] != 0x00590054004F0054 || *(ulong*)&pSrc.A[pSrc.i + 14] != 0x0054002D00450050 || *(ulong*)&pSrc.A[pSrc.i + 18] != 0x0053004E00410052 || *(ulong*)&pSrc.A[pSrc.i + 22] != 0x004D0052004F0046 || *(ulong*)&pSrc.A[pSrc.i + 26] != 0x004F004900540041 || *(ulong*)&pSrc.A[pSrc.i + 30] != 0x00520050002D004E || *(uint*)&pSrc.A[pSrc.i + 34] != 0x0050004F || pSrc.A[pSrc.i + 36] != 'S')
                                {
                                    pSrc.ScanError("DATA-PROTOTYPE-TRANSFORMATION-PROPS");
                                }
                                // This step skips the 37 characters just checked. A '>' is then
                                // consumed directly, and anything else, such as whitespace before
                                // it, is left to ScanTail.
                                pSrc.i += 37;
                                if (pSrc.A[pSrc.i] == '>')
                                {
                                    pSrc.i++;
                                }
                                else
                                {
                                    pSrc.ScanTail();
                                }
                            }
                        }
                        else
                        {
                            // The first content that does not match the child tag ends the list.
                            // Whatever follows, normally the parent's end tag, is left for the
                            // caller.
                            break;
                        }
                    }
                }
                // TrimExcess drops spare list capacity after the last Add. It runs only when at
                // least one child was read.
                if (pobj.m_DATA_PROTOTYPE_TRANSFORMATION_PROPS != null)
                {
                    pobj.m_DATA_PROTOTYPE_TRANSFORMATION_PROPS.TrimExcess();
                }
                // This restores pSrc.d before the trailing ScanLiteral, matching the increment
                // made before the loop.
                pSrc.d--;
                pSrc.ScanLiteral();
            }
            else
            {
                // With no content, the object is returned as constructed, its list still null.
                pSrc.ScanLiteral();
            }
            return pobj;
        }
    }
    public partial class SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTRANSFORMER_REF : ARRefBase
    {
        /// <summary>
        /// The parser requires this value: a reference without DEST throws MissingAttribute.
        /// </summary>
        protected TRANSFORMATION_TECHNOLOGY__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Holds the element's text content, built on parse from ScanEntities followed by
        /// ScanCDATA.
        /// </summary>
        protected string m_Value;
        public TRANSFORMATION_TECHNOLOGY__SUBTYPES_ENUM DEST
        {
            get
            {
                return m_DEST;
            }
            set
            {
                m_DEST = value;
            }
        }
        public string Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }
        /// <summary>
        /// Conversion to XML-String
        /// </summary>
        /// <param name="sbXML"></param>
        /// <param name="sTag"></param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ASLLGuard.Instance.Check();
            ToXml_ARRefBase(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        internal void ToXml_ARRefBase(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The estimate adds fixed overheads plus eight times the length of each non-null
            // inherited attribute. For a 15-character tag with no optional attributes set it gives
            // 5+15+8+25+5+5+8+19+9+63+12 = 174.
            int iXMLLengthEstimated = 5 + sTag.Length + 8 + 25 + 5 + (null != m_S ? m_S.Length * 8 : 0) + 5 + (null != m_T ? m_T.Length * 8 : 0) + 8 + (null != m_BASE ? m_BASE.Length * 8 : 0) + 19 + (null != m_BLUEPRINT_VALUE ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (null != m_INDEX ? m_INDEX.Length * 8 : 0) + 63 + 12;
            sbXml.Prealloc((uint)(iXMLLengthEstimated));
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller's expected type differs from
            // this class's own type name, so the element can still be parsed as this type in a
            // more general slot.
            if (sType != "SOMEIP-TRANSFORMATION-I-SIGNAL-PROPS-CONDITIONALTRANSFORMER-REF")
            {
                sbXml.Append(" xsi:type=\"SOMEIP-TRANSFORMATION-I-SIGNAL-PROPS-CONDITIONALTRANSFORMER-REF\"");
            }
            sbXml.Append(" DEST=\"");
            // Only enum values below 1 are looked up in EnumStrings. Any other value leaves DEST
            // written as an empty string between the quotes.
            if ((int)m_DEST < 1)
            {
                sbXml.AppendRaw(EnumStrings.TRANSFORMATION_TECHNOLOGY__SUBTYPES_ENUM[(int)m_DEST]);
            }
            sbXml.Append('"');
            // S, T, BASE, BLUEPRINT-VALUE and INDEX are each written only when non-null and are
            // escaped, while DEST is always written.
            if (null != m_S)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            if (null != m_T)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            if (null != m_BASE)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('"');
            }
            if (null != m_BLUEPRINT_VALUE)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (null != m_INDEX)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            // A null Value yields an element with no text between the tags.
            if (null != m_Value)
            {
                sbXml.AppendEscaped(m_Value);
            }
            sbXml.AppendEndTag(sTag);
        }
        /// <summary>
        /// Conversion from XML-String
        /// </summary>
        /// <param name="Xml"></param>
        /// <returns></returns>
        public static SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTRANSFORMER_REF FromXml(string sXml)
        {
            ASLLGuard.Instance.Check();
            using (XmlScan pSrc = new XmlScan(sXml, "TRANSFORMER-REF", false))
            {
                bool bScanEndTag;
                return FromXml_SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTRANSFORMER_REF(pSrc, out bScanEndTag);
            }
        }
        internal static unsafe SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTRANSFORMER_REF FromXml_SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTRANSFORMER_REF(XmlScan pSrc, out bool bScanEndTag)
        {
            SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTRANSFORMER_REF pobj = new SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTRANSFORMER_REF();
            // One flag per attribute detects repeats. b_Value tracks DEST, not the text Value, and
            // it also drives the missing-attribute check after the loop.
            bool b_Value = false, bS = false, bT = false, bBASE = false, bBLUEPRINT_VALUE = false, bINDEX = false;
            for(;;)
            {
                // Each pass handles one attribute. The names are tried in a fixed order, and the
                // first match consumes the name and its '='.
                pSrc.ScanLiteral();
                pSrc.Prealloc(16);
                pSrc.sNameLocal = "DEST";
                // The test at i+1 is a cheap pre-check before the four-character read. The '=' at
                // i+4 stops a longer attribute name that shares the prefix from matching.
                if (pSrc.A[pSrc.i + 1] == 'E' && *(ulong*)&pSrc.A[pSrc.i] == 0x0054005300450044 && pSrc.A[pSrc.i + 4] == '=')
                {
                    pSrc.i += 5;
                    // The check comes after the index has already advanced, so the exception's
                    // position points past the repeated name.
                    if (b_Value)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "DEST", pSrc.sPosition);
                    }
                    // ScanEnum maps the attribute text to an index into EnumStrings, which is then
                    // cast to the enum.
                    pobj.m_DEST = (TRANSFORMATION_TECHNOLOGY__SUBTYPES_ENUM)pSrc.ScanEnum(EnumStrings.TRANSFORMATION_TECHNOLOGY__SUBTYPES_ENUM);
                    b_Value = true;
                }
                else
                {
                    pSrc.sNameLocal = "S";
                    // The single-letter names are matched together with their '=' in one
                    // two-character read, so an attribute whose name only starts with S does not
                    // match here.
                    if (*(uint*)&pSrc.A[pSrc.i] == 0x003D0053)
                    {
                        pSrc.i += 2;
                        if (bS)
                        {
                            throw new XmlScanException(Error.DuplicateAttribute, "S", pSrc.sPosition);
                        }
                        pobj.m_S = pSrc.ScanIdent();
                        bS = true;
                    }
                    else
                    {
                        pSrc.sNameLocal = "T";
                        if (*(uint*)&pSrc.A[pSrc.i] == 0x003D0054)
                        {
                            pSrc.i += 2;
                            if (bT)
                            {
                                throw new XmlScanException(Error.DuplicateAttribute, "T", pSrc.sPosition);
                            }
                            pobj.m_T = pSrc.ScanIdent();
                            bT = true;
                        }
                        else
                        {
                            pSrc.sNameLocal = "BASE";
                            if (pSrc.A[pSrc.i + 1] == 'A' && *(ulong*)&pSrc.A[pSrc.i] == 0x0045005300410042 && pSrc.A[pSrc.i + 4] == '=')
                            {
                                pSrc.i += 5;
                                if (bBASE)
                                {
                                    throw new XmlScanException(Error.DuplicateAttribute, "BASE", pSrc.sPosition);
                                }
                                pobj.m_BASE = pSrc.ScanIdent();
                                bBASE = true;
                            }
                            else
                            {
                                pSrc.sNameLocal = "BLUEPRINT-VALUE";
                                // Four ulong reads cover the name and its '=', 16 characters in
                                // all, which is why the index then moves by 16.
                                if (pSrc.A[pSrc.i + 1] == 'L' && *(ulong*)&pSrc.A[pSrc.i] == 0x00450055004C0042 && *(ulong*)&pSrc.A[pSrc.i + 4] == 0x004E004900520050 && *(ulong*)&pSrc.A[pSrc.i + 8] == 0x00410056002D0054 && *(ulong*)&pSrc.A[pSrc.i + 12] == 0x003D00450055004C)
                                {
                                    pSrc.i += 16;
                                    if (bBLUEPRINT_VALUE)
                                    {
                                        throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", pSrc.sPosition);
                                    }
                                    pobj.m_BLUEPRINT_VALUE = pSrc.ScanIdent();
                                    bBLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    pSrc.sNameLocal = "INDEX";
                                    if (pSrc.A[pSrc.i + 1] == 'N' && *(ulong*)&pSrc.A[pSrc.i] == 0x00450044004E0049 && *(uint*)&pSrc.A[pSrc.i + 4] == 0x003D0058)
                                    {
                                        pSrc.i += 6;
                                        if (bINDEX)
                                        {
                                            throw new XmlScanException(Error.DuplicateAttribute, "INDEX", pSrc.sPosition);
                                        }
                                        pobj.m_INDEX = pSrc.ScanIdent();
                                        bINDEX = true;
                                    }
                                    else if (pSrc.A[pSrc.i] == '>' || ((pSrc.A[pSrc.i] == '/' && pSrc.A[pSrc.i + 1] == '>')))
                                    {
                                        break;
                                    }
                                    else
                                    {
                                        // Any other attribute is passed to GobbleAttribu, and the
                                        // loop continues with the next one.
                                        pSrc.GobbleAttribu();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // sNameLocal is cleared before the missing-attribute check. Between attributes it held
            // the name being tried.
            pSrc.sNameLocal = null;
            // DEST is the only mandatory attribute. The error names the element type, not the
            // attribute.
            if (!b_Value)
            {
                throw new XmlScanException(Error.MissingAttribute, "SOMEIP-TRANSFORMATION-I-SIGNAL-PROPS-CONDITIONALTRANSFORMER-REF", pSrc.sPosition);
            }
            bScanEndTag = true;
            // A '>' means text content follows. Otherwise ScanEndTagOpt decides, and if it returns
            // false Value stays null.
            if (pSrc.A[pSrc.i] == '>')
            {
                pSrc.i++;
            }
            else
            {
                bScanEndTag = pSrc.ScanEndTagOpt();
            }
            if (bScanEndTag)
            {
                // Entity substitutions read first are concatenated before the CDATA text, and the
                // two together form Value.
                string sSubstitutes = pSrc.ScanEntities();
                pobj.m_Value = sSubstitutes + pSrc.ScanCDATA();
                pSrc.ScanLiteral();
            }
            else
            {
                pSrc.ScanLiteral();
            }
            return pobj;
        }
    }
    public partial class SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTLV_DATA_IDS
    {
        /// <summary>
        /// Stays null when no TLV-DATA-ID-DEFINITION child was parsed, matching the lazy creation
        /// in the parser.
        /// </summary>
        protected List <TLV_DATA_ID_DEFINITION> m_TLV_DATA_ID_DEFINITION;
        public List <TLV_DATA_ID_DEFINITION> TLV_DATA_ID_DEFINITION
        {
            get
            {
                return m_TLV_DATA_ID_DEFINITION;
            }
            set
            {
                m_TLV_DATA_ID_DEFINITION = value;
            }
        }
        /// <summary>
        /// Conversion to XML-String
        /// </summary>
        /// <param name="sbXML"></param>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ASLLGuard.Instance.Check();
            ToXml_SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTLV_DATA_IDS(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        internal void ToXml_SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTLV_DATA_IDS(XmlStreamWriter sbXml, string sTag)
        {
            // As in the other list writer, only the tag text is estimated, for example 5 + 12 = 17
            // for a 12-character tag.
            int iXMLLengthEstimated = 5 + sTag.Length;
            sbXml.Prealloc((uint)(iXMLLengthEstimated));
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_TLV_DATA_ID_DEFINITION != null)
            {
                foreach (TLV_DATA_ID_DEFINITION obj in m_TLV_DATA_ID_DEFINITION)
                {
                    if (obj != null)
                    {
                        obj.ToXml(sbXml, "TLV-DATA-ID-DEFINITION", "TLV-DATA-ID-DEFINITION");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }
        /// <summary>
        /// Conversion from XML-String
        /// </summary>
        /// <param name="Xml"></param>
        /// <returns></returns>
        public static SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTLV_DATA_IDS FromXml(string sXml)
        {
            ASLLGuard.Instance.Check();
            using (XmlScan pSrc = new XmlScan(sXml, "TLV-DATA-IDS", false))
            {
                bool bScanEndTag;
                return FromXml_SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTLV_DATA_IDS(pSrc, out bScanEndTag);
            }
        }
        internal static unsafe SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTLV_DATA_IDS FromXml_SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTLV_DATA_IDS(XmlScan pSrc, out bool bScanEndTag)
        {
            SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTLV_DATA_IDS pobj = new SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTLV_DATA_IDS();
            bScanEndTag = true;
            // A '>' means children may follow. Otherwise a false ScanEndTag result returns the
            // object with a null list.
            if (pSrc.A[pSrc.i] == '>')
            {
                pSrc.i++;
            }
            else
            {
                bScanEndTag = pSrc.ScanEndTag();
            }
            if (bScanEndTag)
            {
                TLV_DATA_ID_DEFINITION obj;
                bool bDummy;
                // The stored name at the incremented pSrc.d is undone by the pSrc.d-- after the
                // loop, so an exception thrown in between leaves pSrc.d raised.
                pSrc.d++;
                pSrc.T[pSrc.d] = "TLV-DATA-ID-DEFINITION";
                for(;;)
                {
                    {
                        pSrc.ScanLiteral();
                        pSrc.Prealloc(24);
                        // Prealloc(24) precedes reads reaching i+22, and a match advances the
                        // index by 23. The first failing comparison ends the child list.
                        if (pSrc.A[pSrc.i] == '<' && pSrc.A[pSrc.i + 1] == 'T' && *(ulong*)&pSrc.A[pSrc.i + 1] == 0x002D0056004C0054 && *(ulong*)&pSrc.A[pSrc.i + 5] == 0x0041005400410044 && *(ulong*)&pSrc.A[pSrc.i + 9] == 0x002D00440049002D && *(ulong*)&pSrc.A[pSrc.i + 13] == 0x0049004600450044 && *(ulong*)&pSrc.A[pSrc.i + 17] == 0x004900540049004E && *(uint*)&pSrc.A[pSrc.i + 21] == 0x004E004F && pSrc.MemEqual(23))
                        {
                            pSrc.i += 23;
                            if (pobj.m_TLV_DATA_ID_DEFINITION == null)
                            { pobj.m_TLV_DATA_ID_DEFINITION = new List <TLV_DATA_ID_DEFINITION>(); }
                            obj = ValreRex.ASLL.TLV_DATA_ID_DEFINITION.FromXml_TLV_DATA_ID_DEFINITION(pSrc, out bDummy);
                            pobj.m_TLV_DATA_ID_DEFINITION.Add(obj);
                            // The child's closing tag is consumed only when the child parser
                            // reports that content followed its start tag.
                            if (bDummy)
                            {
                                pSrc.Prealloc(25);
                                // A mismatch is reported through ScanError with the child tag
                                // name. On success the index advances 24, and '>' or ScanTail
                                // finishes the tag.
                                if (*(uint*)&pSrc.A[pSrc.i] != 0x002F003C || *(ulong*)&pSrc.A[pSrc.i + 2] != 0x002D0056004C0054 || *(ulong*)&pSrc.A[pSrc.i + 6] != 0x0041005400410044 || *(ulong*)&pSrc.A[pSrc.i + 10] != 0x002D00440049002D || *(ulong*)&pSrc.A[pSrc.i + 14] != 0x0049004600450044 || *(ulong*)&pSrc.A[pSrc.i + 18] != 0x004900540049004E || *(uint*)&pSrc.A[pSrc.i + 22] != 0x004E004F)
                                {
                                    pSrc.ScanError("TLV-DATA-ID-DEFINITION");
                                }
                                pSrc.i += 24;
                                if (pSrc.A[pSrc.i] == '>')
                                {
                                    pSrc.i++;
                                }
                                else
                                {
                                    pSrc.ScanTail();
                                }
                            }
                        }
                        else
                        {
                            break;
                        }
                    }
                }
                // TrimExcess runs only when at least one child was added. An element without
                // children keeps a null list.
                if (pobj.m_TLV_DATA_ID_DEFINITION != null)
                {
                    pobj.m_TLV_DATA_ID_DEFINITION.TrimExcess();
                }
                pSrc.d--;
                pSrc.ScanLiteral();
            }
            else
            {
                pSrc.ScanLiteral();
            }
            return pobj;
        }
    }
}
