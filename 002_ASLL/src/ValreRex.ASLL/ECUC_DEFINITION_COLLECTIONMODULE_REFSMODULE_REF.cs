/*
 * Holds one reference element made of a required DEST enum attribute, optional string attributes
 * S, T, BASE, BLUEPRINT-VALUE and INDEX, and a text value. ToXmlCore writes the attributes in a
 * fixed order, followed by the text and the end tag. FromXmlCore accepts the attributes in any
 * order, rejects an attribute given twice or a missing DEST, and then reads the text content. The
 * parent collection checks this element's closing tag after FromXmlCore returns when bScanEndTag
 * is true.
 */
using XmlTagsScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_DEFINITION_COLLECTIONMODULE_REFSMODULE_REF;
namespace ValreRex.ASLL
{
    using System;
    using System.Diagnostics;

    using ValreRex.Xml.Helper;

    /// <summary>
    /// The fields m_S, m_T, m_BASE, m_BLUEPRINT_VALUE and m_INDEX used below are not declared here;
    /// they come from the base class.
    /// </summary>
    public class ECUC_DEFINITION_COLLECTIONMODULE_REFSMODULE_REF : ARRefBase
    {
        // Source element is a Primitive
        protected ECUC_MODULE_DEF__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// The 0 to 3 range is checked only by Debug.Assert, so release builds store any value.
        /// </summary>
        public ECUC_MODULE_DEF__SUBTYPES_ENUM DEST
        {
            get
            {
                Debug.Assert((int)m_DEST >= 0 && (int)m_DEST < 4);
                return m_DEST;
            }
            set
            {
                Debug.Assert((int)value >= 0 && (int)value < 4);
                m_DEST = value;
            }
        }

        protected string m_Value;
        /// <summary>
        /// The getter asserts in debug builds that the text is neither null nor empty. The setter
        /// asserts that the text is non-null and passes XmlHelper.IsValidXmlString.
        /// </summary>
        public string Value
        {
            get
            {
                Debug.Assert(m_Value != null && !"".Equals(m_Value));
                return m_Value;
            }
            set
            {
                Debug.Assert(value != null);
                Debug.Assert(XmlHelper.IsValidXmlString(value));

                m_Value = value;
            }
        }

        #region Public methods for serialization

        /// <summary>
        /// Overrides the base serializer; the output is ToXmlCore plus a trailing line break.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ToXmlCore(sbXml, sTag, sType);
            sbXml.AddCrLf();
        }

        internal void ToXmlCore(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // sTag.Length + XmlTag(DEST) + m_S.Length + XmlTag(T) + m_T.Length +
            // XmlTag(BASE) + m_BASE.Length +
            // XmlTag(BLUEPRINT - VALUE) + m_BLUEPRINT-VALUE.Length + XmlTag(INDEX) + m_INDEX.Length +
            // CrLfStd + XmlNamespaces
            int iEstimatedMinLength = 5 + sTag.Length + 8 + 15 + 5 + ((m_S == null) ? 0 : m_S.Length * 8) + 5 + ((m_T == null) ? 0 : m_T.Length * 8) + 8 + ((m_BASE == null) ? 0 : m_BASE.Length * 8) + 19 + ((m_BLUEPRINT_VALUE == null) ? 0 : m_BLUEPRINT_VALUE.Length * 8) + 9 + ((m_INDEX == null) ? 0 : m_INDEX.Length * 8) + 47 + 12;
            // Adds fixed overhead for each tag and attribute plus eight times each non-null
            // string's length; m_Value is not counted. With a 10-character tag and all optional
            // strings null, the total is 5+10+8+15+5+5+8+19+9+47+12 = 143.
            sbXml.EnsureLength((uint)iEstimatedMinLength);
            
            sbXml.Add('<');
            sbXml.Add(sTag);

            // xsi:type is written only when the caller expects another type name. The parent
            // collection passes this exact name, so it is left out there.
            if (sType != "ECUC-DEFINITION-COLLECTIONMODULE-REFSMODULE-REF")
            {
                sbXml.Add(" xsi:type=\"ECUC-DEFINITION-COLLECTIONMODULE-REFSMODULE-REF\"");
            }

            sbXml.Add(" DEST=\"");
            if ((int)m_DEST < 1)
            {
                sbXml.Add(ARString.m_EcucModuleDefSubtypes[(int)m_DEST]);
            }
            sbXml.Add('"');

            // Each optional attribute is written only when its field is non-null, so absent
            // attributes stay absent when the element is written back out.
            if (m_S != null)
            {
                sbXml.Add(" S=\"");
                sbXml.Add(m_S);
                sbXml.Add('"');
            }

            if (m_T != null)
            {
                sbXml.Add(" T=\"");
                sbXml.Add(m_T);
                sbXml.Add('"');
            }

            if (m_BASE != null)
            {
                sbXml.Add(" BASE=\"");
                sbXml.Add(m_BASE);
                sbXml.Add('"');
            }

            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Add(" BLUEPRINT-VALUE=\"");
                sbXml.Add(m_BLUEPRINT_VALUE);
                sbXml.Add('"');
            }

            if (m_INDEX != null)
            {
                sbXml.Add(" INDEX=\"");
                sbXml.Add(m_INDEX);
                sbXml.Add('"');
            }

            sbXml.Add('>');

            // A null value gives an element with nothing between its start and end tags.
            if (m_Value != null)
            {
                sbXml.Add(m_Value);
            }
            sbXml.AddEndTag(sTag);
        }

        public static ECUC_DEFINITION_COLLECTIONMODULE_REFSMODULE_REF FromXml(string sXml)
        {
            // The end-tag flag is discarded, and the scanner is disposed after parsing.
            using (XmlTagsScan s = new XmlTagsScan(sXml, "MODULE-REF", false))
            {
                return FromXmlCore(s, out var _);
            }
        }

        internal static unsafe ECUC_DEFINITION_COLLECTIONMODULE_REFSMODULE_REF FromXmlCore(XmlTagsScan s, out bool bScanEndTag)
        {
            // Create an instance of the object to hold the information
            ECUC_DEFINITION_COLLECTIONMODULE_REFSMODULE_REF obj = new ECUC_DEFINITION_COLLECTIONMODULE_REFSMODULE_REF();

            // Scan attributes.

            bool bDEST = false;
            // There is one flag per attribute. A second match on a set flag throws AttributeTwice,
            // and each match continues the loop, so any attribute order is accepted.
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;
            for (;;)
            {
                s.SkipWhiteSpaceInTag();
                s.FastFailure(16);
                // sCurTag names the attribute currently being tried and is reset to null after the
                // loop.
                s.sCurTag = "DEST";
                // Checks a single character cheaply first, then compares a block of the name and
                // the '=' in one expression; a nonzero result means some other attribute.
                if (s.pTags[s.iPos + 1u] == 'E' &&
                    ((*(long*)(s.pTags + s.iPos) - 23644254530502724L | (s.pTags[s.iPos + 4u] ^ '=')) == 0L))
                {
                    s.iPos += 5u;
                    if (bDEST)
                    {
                        throw new XmlScanException(Error.AttributeTwice, "DEST", s.iCurTagPos);
                    }
                    obj.m_DEST = (ECUC_MODULE_DEF__SUBTYPES_ENUM)s.ScanEnum(ARString.m_EcucModuleDefSubtypes);
                    bDEST = true;
                    continue;
                }
                s.sCurTag = "S";
                // A one-letter name and its '=' fit into a single 4-byte read of two UTF-16
                // characters.
                if (*(uint*)(s.pTags + s.iPos) == 0x3D0053u)
                {
                    s.iPos += 2u;
                    if (bS)
                    {
                        throw new XmlScanException(Error.AttributeTwice, "S", s.iCurTagPos);
                    }
                    obj.m_S = s.ScanString();
                    bS = true;
                    continue;
                }
                s.sCurTag = "T";
                if (*(uint*)(s.pTags + s.iPos) == 0x3D0054u)
                {
                    s.iPos += 2u;
                    if (bT)
                    {
                        throw new XmlScanException(Error.AttributeTwice, "T", s.iCurTagPos);
                    }
                    obj.m_T = s.ScanString();
                    bT = true;
                    continue;
                }
                s.sCurTag = "BASE";
                if (s.pTags[s.iPos + 1u] == 'A' &&
                    ((*(long*)(s.pTags + s.iPos) - 19422129879580738L | (s.pTags[s.iPos + 4u] ^ '=')) == 0L))
                {
                    s.iPos += 5u;
                    if (bBASE)
                    {
                        throw new XmlScanException(Error.AttributeTwice, "BASE", s.iCurTagPos);
                    }
                    obj.m_BASE = s.ScanString();
                    bBASE = true;
                    continue;
                }
                s.sCurTag = "BLUEPRINT-VALUE";
                // The longest name is compared in four overlapping 8-byte reads. The 16-character
                // advance covers the 15-character name and its '='.
                if (s.pTags[s.iPos + 1u] == 'L' &&
                    ((*(long*)(s.pTags + s.iPos) - 19422138470236226L |
                      *(long*)(s.pTags + s.iPos + 4u) - 21955361721417808L |
                      *(long*)(s.pTags + s.iPos + 8u) - 18296242856329300L |
                      *(long*)(s.pTags + s.iPos + 12u) - 17170269937664076L) == 0L))
                {
                    s.iPos += 16;
                    if (bBLUEPRINT_VALUE)
                    {
                        throw new XmlScanException(Error.AttributeTwice, "BLUEPRINT-VALUE", s.iCurTagPos);
                    }
                    obj.m_BLUEPRINT_VALUE = s.ScanString(); 
                    bBLUEPRINT_VALUE = true;
                    continue;
                }
                s.sCurTag = "INDEX";
                if (s.pTags[s.iPos + 1u] == 'N' &&
                    ((*(long*)(s.pTags + s.iPos) - 19422065455923273L | (*(uint*)(s.pTags + s.iPos + 4u) ^ 0x3D0058u)) == 0L))
                {
                    s.iPos += 6u;
                    if (bINDEX)
                    {
                        throw new XmlScanException(Error.AttributeTwice, "INDEX", s.iCurTagPos);
                    }
                    obj.m_INDEX = s.ScanString();
                    bINDEX = true;
                    continue;
                }
                // The loop stops at '>' or "/>". Any other attribute goes to ScanUnknownAttribute,
                // and scanning continues.
                if (s.pTags[s.iPos] == '>' || (s.pTags[s.iPos] == '/' && s.pTags[s.iPos + 1u] == '>'))
                {
                    break;
                }
                s.ScanUnknownAttribute();
            }
            s.sCurTag = null;

            // Required attributes.

            if (!bDEST)
            {
                // DEST is the only mandatory attribute; the error carries the element's type name
                // and iCurTagPos.
                throw new XmlScanException(Error.MissingMandatoryAttribute,
                                           "ECUC-DEFINITION-COLLECTIONMODULE-REFSMODULE-REF", s.iCurTagPos);
            }

            // Handle the end of the opening tag.

            bScanEndTag = true;
            // A '>' here means the opening tag is finished. Otherwise SkipToTagEnd's result
            // decides whether text content is read.
            if (s.pTags[s.iPos] == '>')
            {
                s.iPos++;
            }
            else
            {
                bScanEndTag = s.SkipToTagEnd();
            }

            if (bScanEndTag)
            {
                // Handle mixed-mode values.
                string sBeforeTag = s.ScanContent();
                // The scanned content followed by s.sUnscanned() becomes the stored text value.
                obj.m_Value = sBeforeTag + s.sUnscanned();

                // Position is set after ending tag.
                s.SkipWhiteSpaceInTag();
            }
            else
            {
                // Process the white space.
                s.SkipWhiteSpaceInTag();
            }

            // Done
            return obj;
        }

        #endregion
    }
}
