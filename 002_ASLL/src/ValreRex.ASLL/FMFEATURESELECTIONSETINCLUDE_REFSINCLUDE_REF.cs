/*
 * Represents a reference element whose text content is the reference value. It has a required DEST
 * attribute taken from an enumeration, and optional S, T, BASE, BLUEPRINT-VALUE and INDEX
 * attributes held in fields inherited from ARRefBase. Writing emits the start tag, an xsi:type
 * attribute only when the caller expects a different type, DEST, each non-null optional attribute,
 * the text and the end tag. Reading loops over the attributes using fixed character comparisons,
 * rejects repeated attributes, requires DEST, then reads the text and tells the caller through
 * bScanEndTag whether an end tag follows.
 */
using ValreRex.Xml.Dialects.File_FMFEATURESELECTIONSETINCLUDE_REFSINCLUDE_REF;
using System;


namespace ValreRex.ASLL
{
    /// <summary>
    /// 
    /// <CODE>
    /// &lt;xsd:complexType name=&quot;FM-FEATURE-SELECTION-SETINCLUDE-REFSINCLUDE-REF&quot;&gt;
    /// 	&lt;xsd:simpleContent&gt;
    /// 		&lt;xsd:extension base=&quot;AR-REF-TYPE&quot;&gt;
    /// 			&lt;xsd:attribute name=&quot;DEST&quot; type=&quot;FM-FEATURE-SELECTION-SET__SUBTYPES-ENUM&quot; use=&quot;required&quot;/&gt;
    /// 		&lt;/xsd:extension&gt;
    /// 	&lt;/xsd:simpleContent&gt;
    /// &lt;/xsd:complexType&gt;
    /// </CODE>
    /// </summary>

    public class FM_FEATURE_SELECTION_SETINCLUDE_REFSINCLUDE_REF : ARRefBase
    {
        /// <summary>
        /// Required attribute. A newly constructed object holds the enum value 0 until parsing or
        /// the setter changes it.
        /// </summary>
        protected FM_FEATURE_SELECTION_SET__SUBTYPES_ENUM m_DEST;

        //SimpleContent... Value
        protected string m_Value;

        /// <summary>
        /// Property for required XML Attribute DEST
        /// </summary>
        /// <value>The value of DEST</value>
        public FM_FEATURE_SELECTION_SET__SUBTYPES_ENUM DEST
        {
            get => m_DEST;
            set => m_DEST = value;
        }

        /// <summary>
        /// Property for XML SimpleContent Value.
        /// </summary>
        /// <value>XML schema: "AR-REF-TYPE" data type: string</value>
        public string Value
        {
            get => m_Value;
            set
            {
                // Stored as given. A null value means no text is written between the tags.
                m_Value = value;
            }
        }

        /// <summary>
        /// Overrides ARRefBase's ToXml. sType is the type name the caller expects at this position.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            PRIMITIVE.CheckNotSAXMode();

            ToXmlElement(sbXml, sTag, sType);

            sbXml.Append('\r', '\n');
        }

        internal void ToXmlElement(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Capacity estimate: fixed amounts for the tag, the markup and DEST, plus eight
            // characters per character of each non-null optional attribute. For example, with tag
            // INCLUDE-REF (11 characters) and every optional attribute null, the total is
            // 5+11+8+24+5+5+8+19+9+47+12 = 153.
            int nStringLength = (((5 + sTag.Length) + 8) + 24 + (5 + (((m_S != null))?(m_S.Length * 8):0)) + (5 + (((m_T != null))?(m_T.Length * 8):0)) + (8 + (((m_BASE != null))?(m_BASE.Length * 8):0)) + (19 + (((m_BLUEPRINT_VALUE != null))?(m_BLUEPRINT_VALUE.Length * 8):0)) + (9 + (((m_INDEX != null))?(m_INDEX.Length * 8):0)) + 47 + 12);

            sbXml.EnsureCapacity((uint)nStringLength);

            sbXml.Append('<');
            sbXml.Append(sTag);

            // Plain string comparison. When the caller passes exactly this type name, as the
            // INCLUDE-REFS container does, no xsi:type attribute is written.
            if (!((sType == "FM-FEATURE-SELECTION-SETINCLUDE-REFSINCLUDE-REF")))
            {
                sbXml.Append(" xsi:type=\"FM-FEATURE-SELECTION-SETINCLUDE-REFSINCLUDE-REF\"");
            }

            // The DEST attribute name and quotes are written on every call, because the schema
            // marks DEST as required.
            sbXml.Append(" DEST=\"");
            if ((int)m_DEST < 1)
            {
                sbXml.AppendToken(EnumStrings.FmFeatureSelectionSetSubtypes[(int)m_DEST]);
            }

            sbXml.Append('"');

            // Optional attributes are written only when non-null, always in the order S, T, BASE,
            // BLUEPRINT-VALUE, INDEX, and their values go through XmlAppend rather than Append.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.XmlAppend(m_S);
                sbXml.Append('"');
            }

            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.XmlAppend(m_T);
                sbXml.Append('"');
            }

            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.XmlAppend(m_BASE);
                sbXml.Append('"');
            }

            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.XmlAppend(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }

            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.XmlAppend(m_INDEX);
                sbXml.Append('"');
            }

            sbXml.Append('>');

            // When Value is null, nothing is written between the '>' of the start tag and the end
            // tag.
            if (m_Value != null)
            {
                sbXml.XmlAppend(m_Value);
            }

            sbXml.CloseTag(sTag);
        }

        /// <summary>
        /// Parses a standalone string with its own scanner, which the using block disposes. The
        /// end-tag flag is dropped.
        /// </summary>
        public static FM_FEATURE_SELECTION_SETINCLUDE_REFSINCLUDE_REF FromXml(string sXml)
        {
            PRIMITIVE.CheckNotSAXMode();

            using (var s = new global::Native.XmlStreamScanner(sXml, "INCLUDE-REF", false))
            {
                bool bScanEndTag;
                var _Value = FromXmlElement(s, out bScanEndTag);

                return _Value;
            }
        }

        /// <summary>
        /// Expects s.index to be just after the element name. Attributes are read first, then the
        /// optional text. bScanEndTag tells the caller whether it must still read the end tag.
        /// </summary>
        internal static unsafe FM_FEATURE_SELECTION_SETINCLUDE_REFSINCLUDE_REF FromXmlElement(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            FM_FEATURE_SELECTION_SETINCLUDE_REFSINCLUDE_REF _Value = new FM_FEATURE_SELECTION_SETINCLUDE_REFSINCLUDE_REF();

            // One flag per attribute. The flags catch repeated attributes and, for DEST, check
            // presence after the loop.
            bool bDESTFound = false;
            bool bSFound = false;
            bool bTFound = false;
            bool bBASEFound = false;
            bool bBLUEPRINTVALUEFound = false;
            bool bINDEXFound = false;

            while (true)
            {
                s.GoAhead();

                // Each pass skips ahead to the next token and checks for end of input before the
                // multi-character reads below.
                s.ThrowIfEOF(16);

                // no namespace support

                s.LOCAL = "DEST";
                // Checks the second character first as a cheap filter. It then reads four
                // characters as one long and requires '=' at offset 4, so the name must be
                // followed directly by '='. The advance of 5 skips the name and the '='.
                if (*((char*)s.pCharArray + s.index + 1) == 'E' &&
                    ((*(long*)((char*)s.pCharArray + s.index) - 23644254530502724L) |
                     (long)(uint)(*((char*)s.pCharArray + s.index + 4) - '=')) == 0L)
                {
                    s.index += 5;

                    // Attribute 'DEST'
                    if (bDESTFound) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ELEMENT_ALREADY_PARSED, "DEST", s.Pos);
                    // The value is looked up in the same enum string table the writer uses. A
                    // second DEST throws ELEMENT_ALREADY_PARSED before the value is read.
                    _Value.m_DEST = (FM_FEATURE_SELECTION_SET__SUBTYPES_ENUM)s.ParseAttributeDirect__enum(EnumStrings.FmFeatureSelectionSetSubtypes);
                    bDESTFound = true;
                    // Restarts the loop, so attributes may appear in any order.
                    continue;
                }

                s.LOCAL = "S";
                // For a one-character name, a single 32-bit read covers the name and the character
                // after it, and both are consumed together.
                if (*(uint*)((char*)s.pCharArray + s.index) == 3997779u)
                {
                    s.index += 2;

                    // Attribute 'ARRef.S'
                    if (bSFound) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ELEMENT_ALREADY_PARSED, "S", s.Pos);
                    _Value.m_S = s.ParseAttributeDirect__string();
                    bSFound = true;
                    continue;
                }

                s.LOCAL = "T";
                // Same two-character pattern as S; duplicates throw in the same way.
                if (*(uint*)((char*)s.pCharArray + s.index) == 3997780u)
                {
                    s.index += 2;

                    // Attribute 'ARRef.T'
                    if (bTFound) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ELEMENT_ALREADY_PARSED, "T", s.Pos);
                    _Value.m_T = s.ParseAttributeDirect__string();
                    bTFound = true;
                    continue;
                }

                s.LOCAL = "BASE";
                // Same shape as the DEST test: a second-character filter, one long read, then '='
                // at offset 4.
                if (*((char*)s.pCharArray + s.index + 1) == 'A' &&
                    ((*(long*)((char*)s.pCharArray + s.index) - 19422129879580738L) |
                     (long)(uint)(*((char*)s.pCharArray + s.index + 4) - '=')) == 0L)
                {
                    s.index += 5;

                    // Attribute 'ARRef.BASE'
                    if (bBASEFound) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ELEMENT_ALREADY_PARSED, "BASE", s.Pos);
                    _Value.m_BASE = s.ParseAttributeDirect__string();
                    bBASEFound = true;
                    continue;
                }

                s.LOCAL = "BLUEPRINT-VALUE";
                // Four long reads cover 16 characters, and all of them must match before the index
                // moves past them.
                if (*((char*)s.pCharArray + s.index + 1) == 'L' &&
                    ((*(long*)((char*)s.pCharArray + s.index) - 19422138470236226L) |
                     (*(long*)((char*)s.pCharArray + s.index + 4) - 21955361721417808L) |
                     (*(long*)((char*)s.pCharArray + s.index + 8) - 18296242856329300L) |
                     (*(long*)((char*)s.pCharArray + s.index + 12) - 17170269937664076L)) == 0L)
                {
                    s.index += 16;

                    // Attribute 'ARRef.BLUEPRINT-VALUE'
                    if (bBLUEPRINTVALUEFound) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ELEMENT_ALREADY_PARSED, "BLUEPRINT-VALUE", s.Pos);
                    _Value.m_BLUEPRINT_VALUE = s.ParseAttributeDirect__string();
                    bBLUEPRINTVALUEFound = true;
                    continue;
                }

                s.LOCAL = "INDEX";
                // A long read plus a 32-bit read cover six characters, which are consumed
                // together.
                if (*((char*)s.pCharArray + s.index + 1) == 'N' &&
                    ((*(long*)((char*)s.pCharArray + s.index) - 19422065455923273L) |
                     (long)(*(uint*)((char*)s.pCharArray + s.index + 4) - 3997784u)) == 0L)
                {
                    s.index += 6;

                    // Attribute 'ARRef.INDEX'
                    if (bINDEXFound) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ELEMENT_ALREADY_PARSED, "INDEX", s.Pos);
                    _Value.m_INDEX = s.ParseAttributeDirect__string();
                    bINDEXFound = true;
                    continue;
                }

                // A '>' or '/>' ends the attribute list. It is left unconsumed so the code after
                // the loop can tell which one it was.
                if (*((char*)s.pCharArray + s.index) == '>' || ((*((char*)s.pCharArray + s.index)) == '/' && (*((char*)s.pCharArray + s.index + 1) == '>')))
                {
                    break;
                }

                // Any other text here, such as an attribute this type does not handle, goes to
                // ContinueScan before the next pass.
                s.ContinueScan();
            }

            // Required XML Attribute 'DEST'
            s.LOCAL = null;
            // Checked only after every attribute has been seen. The error names the type, not the
            // missing attribute.
            if (!bDESTFound)
            {
                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MISSING_MANDATORY_ATTRIBUTE, "FM-FEATURE-SELECTION-SETINCLUDE-REFSINCLUDE-REF", s.Pos);
            }

            // Light element end
            bScanEndTag = true;
            // A '>' means text content follows and the caller must read the end tag. Otherwise
            // SkipToEndOfElement decides the flag.
            if (*((char*)s.pCharArray + s.index) == 62)
            {
                s.index++;
            }
            else
            {
                bScanEndTag = s.SkipToEndOfElement();
            }

            // SimpleContent Value
            if (bScanEndTag)
            {
                // The text is the captured content joined with the scanned character block. When
                // bScanEndTag is false, Value stays null.
                string sVal = s.CaptureContent();
                _Value.m_Value = sVal + s.ScanCharacterBlock();

                s.GoAhead();
            } else
            {
                s.GoAhead();
            }

            return _Value;
        }
    }
}
