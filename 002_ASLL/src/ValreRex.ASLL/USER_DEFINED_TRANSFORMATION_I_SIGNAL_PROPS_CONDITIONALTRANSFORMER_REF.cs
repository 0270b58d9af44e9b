/*
 * Maps a reference element to and from XML. The element has a required DEST enum attribute, the
 * optional attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and text content. ToXml writes the
 * attributes in a fixed order, and adds xsi:type only when the caller's expected type name differs
 * from this class's. FromXml parses the attributes in any order in a loop. It rejects duplicates,
 * skips unknown attributes and requires DEST. It then reads the text content when the tag is not
 * self-closing. The out flag bScanEndTag reports whether a closing tag is still to be read by the
 * caller.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTRANSFORMER_REF;
using System;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTRANSFORMER_REF : ARRefBase
    {
        #region Required attribute DEST

        /// <summary>
        /// Attribute DEST, Refer to XSD Documentation in <see cref="DEST"/> for description
        /// <see cref="m_DEST">m_DEST</see>
        /// </summary>
        protected TRANSFORMATION_TECHNOLOGY__SUBTYPES_ENUM m_DEST;

        /// <summary>
        /// Property DEST
        /// <see cref="m_DEST">m_DEST</see>
        /// </summary>
        public TRANSFORMATION_TECHNOLOGY__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }
        #endregion

        #region Content value of XML element
        /// <summary>
        /// CONTENT, Refer to XSD Documentation in <see cref="Value"/> for description
        /// <see cref="m_Value">m_Value</see>
        /// </summary>
        protected string m_Value;

        /// <summary>
        /// Property Value
        /// <see cref="m_Value">m_Value</see>
        /// </summary>
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
        #endregion

        /// <summary>
        /// Writes the element and then a line break; the internal writer leaves the line break out.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            debug_helper_linemap.DebugHelper.WriteDebugInfo();
            USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTRANSFORMER_REF_ToXml(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }

        internal void USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTRANSFORMER_REF_ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            #region optimized code for length and capacity
            // estimation of minimal required bytes for both capacity and length
            int iStringBuilderLength = 5 + sTag.Length + 8 + 25 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 69 + 12;
            // ensure capacity for length and new string
            sbXml.EnsureCapacity((uint)iStringBuilderLength);
            #endregion optimized code for length and capacity

            sbXml.Write('<');
            sbXml.Write(sTag);
            // The xsi:type attribute appears only when the caller expects a different type name.
            // This lets a derived element be written where a base type is declared.
            if (sType != "USER-DEFINED-TRANSFORMATION-I-SIGNAL-PROPS-CONDITIONALTRANSFORMER-REF")
            {
                sbXml.Write(" xsi:type=\"USER-DEFINED-TRANSFORMATION-I-SIGNAL-PROPS-CONDITIONALTRANSFORMER-REF\"");
            }

            // DEST is required, so its name and quotes are always written.
            sbXml.Write(" DEST=\"");
            if (m_DEST < (TRANSFORMATION_TECHNOLOGY__SUBTYPES_ENUM)1)
            {
                sbXml.WriteString(EnumStrings.TRANSFORMATION_TECHNOLOGY__SUBTYPES_ENUM_Values[(int)m_DEST]);
            }
            sbXml.Write('"');

            // Each optional attribute is written only when it is non-null, so a null value and an
            // absent attribute look the same after parsing.
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteQuoted(m_S);
                sbXml.Write('"');
            }

            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteQuoted(m_T);
                sbXml.Write('"');
            }

            if (m_BASE != null)
            {
                sbXml.Write(" BASE=\"");
                sbXml.WriteQuoted(m_BASE);
                sbXml.Write('"');
            }

            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Write(" BLUEPRINT-VALUE=\"");
                sbXml.WriteQuoted(m_BLUEPRINT_VALUE);
                sbXml.Write('"');
            }

            if (m_INDEX != null)
            {
                sbXml.Write(" INDEX=\"");
                sbXml.WriteQuoted(m_INDEX);
                sbXml.Write('"');
            }

            sbXml.Write('>');
            // A null value produces an element with empty content.
            if (m_Value != null)
            {
                sbXml.WriteQuoted(m_Value);
            }
            sbXml.WriteEndTag(sTag);
        }

        public static USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTRANSFORMER_REF FromXml(string sXml)
        {
            debug_helper_linemap.DebugHelper.WriteDebugInfo();
            // The scanner is created with "TRANSFORMER-REF" as the element name. The end-tag flag
            // is discarded for a top-level parse.
            using (XmlScanner s = new XmlScanner(sXml, "TRANSFORMER-REF", false))
            {
                bool bScanEndTag;
                return USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTRANSFORMER_REF_FromXml(s, out bScanEndTag);
            }
        }

        internal static unsafe USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTRANSFORMER_REF USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTRANSFORMER_REF_FromXml(XmlScanner s, out bool bScanEndTag)
        {
            USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTRANSFORMER_REF USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTRANSFORMER_REFObject = new USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTRANSFORMER_REF();

            #region optimized code for parse attributes
            // These flags track which attributes have been seen. They detect duplicates, and bDEST
            // also enforces the required attribute after the loop.
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;
            // Each pass matches one attribute name and reads its value. The loop ends at '>' or
            // "/>".
            while (true)
            {
                // skip whitespace
                s.Skip_S_TSM();
                // 16 chars covers the longest probe below, "BLUEPRINT-VALUE=" (15 chars plus '=').
                s.EnsureLength(16);

                // Names the attribute being probed. It is cleared once the loop ends.
                s.sTag = "DEST";
                // The single-char test is a cheap pre-filter. The 64-bit read then compares four
                // chars at once, together with the char after them. The OR of the differences is
                // zero only on a full match, so a longer name with the same prefix does not match.
                if ( /* DEST */ ((ushort*)s.sXmlClean)[s.iScan + 1] == 69 && ((*(long*)((char*)s.sXmlClean + s.iScan) - 23644254530502724) | (((ushort*)s.sXmlClean)[s.iScan + 4] - 61)) == 0)
                {
                    // Skips the four-char name and the '=' that the match included.
                    s.iScan += 5;
                    // A repeated attribute throws rather than overwriting the first value.
                    if (bDEST) throw new XmlScanException(Error.AttributeNotUnique, "DEST", s.sFileName);
                    // The attribute text is looked up in the enum's string table, and the position
                    // found becomes the enum value.
                    USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTRANSFORMER_REFObject.m_DEST = (TRANSFORMATION_TECHNOLOGY__SUBTYPES_ENUM)s.ScanAttributeEnum(EnumStrings.TRANSFORMATION_TECHNOLOGY__SUBTYPES_ENUM_Values);

                    bDEST = true;
                    continue;
                }

                s.sTag = "S";
                // A 32-bit read compares the one-letter name together with the following char. A
                // longer name that starts with the same letter therefore fails and falls through
                // to the other probes.
                if ( /* S */ *(uint*)((char*)s.sXmlClean + s.iScan) == 3997779)
                {
                    s.iScan += 2;
                    if (bS) throw new XmlScanException(Error.AttributeNotUnique, "S", s.sFileName);
                    USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTRANSFORMER_REFObject.m_S = s.ScanAttributeValue();
                    bS = true;
                    continue;
                }

                s.sTag = "T";
                if ( /* T */ *(uint*)((char*)s.sXmlClean + s.iScan) == 3997780)
                {
                    s.iScan += 2;
                    if (bT) throw new XmlScanException(Error.AttributeNotUnique, "T", s.sFileName);
                    USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTRANSFORMER_REFObject.m_T = s.ScanAttributeValue();

                    bT = true;
                    continue;
                }

                s.sTag = "BASE";
                if ( /* BASE */ ((ushort*)s.sXmlClean)[s.iScan + 1] == 65 && ((*(long*)((char*)s.sXmlClean + s.iScan) - 19422129879580738) | (((ushort*)s.sXmlClean)[s.iScan + 4] - 61)) == 0)
                {
                    s.iScan += 5;
                    if (bBASE) throw new XmlScanException(Error.AttributeNotUnique, "BASE", s.sFileName);
                    USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTRANSFORMER_REFObject.m_BASE = s.ScanAttributeValue();
                    bBASE = true;
                    continue;
                }

                s.sTag = "BLUEPRINT-VALUE";
                if ( /* BLUEPRINT_VALUE */ ((ushort*)s.sXmlClean)[s.iScan + 1] == 76 && ((*(long*)((char*)s.sXmlClean + s.iScan) - 19422138470236226) |
                   (*(long*)((char*)s.sXmlClean + s.iScan + 4) - 21955361721417808) |
                   (*(long*)((char*)s.sXmlClean + s.iScan + 8) - 18296242856329300) |
                   (*(long*)((char*)s.sXmlClean + s.iScan + 12) - 17170269937664076)) == 0)
                {
                    // Skips the 15-char name plus '='.
                    s.iScan += 16;
                    if (bBLUEPRINT_VALUE) throw new XmlScanException(Error.AttributeNotUnique, "BLUEPRINT-VALUE", s.sFileName);
                    USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTRANSFORMER_REFObject.m_BLUEPRINT_VALUE = s.ScanAttributeValue();
                    bBLUEPRINT_VALUE = true;
                    continue;
                }

                s.sTag = "INDEX";
                if ( /* INDEX */ ((ushort*)s.sXmlClean)[s.iScan + 1] == 78 && ((*(long*)((char*)s.sXmlClean + s.iScan) - 19422065455923273) | (*(uint*)((char*)s.sXmlClean + s.iScan + 4) - 3997784)) == 0)
                {
                    // Skips the five-char name plus '='.
                    s.iScan += 6;
                    if (bINDEX) throw new XmlScanException(Error.AttributeNotUnique, "INDEX", s.sFileName);
                    USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTRANSFORMER_REFObject.m_INDEX = s.ScanAttributeValue();
                    bINDEX = true;
                    continue;
                }

                // could be an unknown attribute, or end of element (> or />...)
                if ( /* > */ ((ushort*)s.sXmlClean)[s.iScan] == 62 || ( /* / */ ((ushort*)s.sXmlClean)[s.iScan] == 47 && ((ushort*)s.sXmlClean)[s.iScan + 1] == 62))
                {
                    break;
                }
                // Any other attribute name is skipped rather than rejected, so unknown attributes
                // do not stop parsing.
                s.SkipUnknownAttribute(); // skip attribute and loop again
            }
            s.sTag = null;

            // This check runs after all attributes are read, so DEST may appear in any position.
            if (!bDEST) throw new XmlScanException(Error.RequiredAttributeMissing,
                "USER-DEFINED-TRANSFORMATION-I-SIGNAL-PROPS-CONDITIONALTRANSFORMER-REF", s.sFileName);

            #endregion

            bScanEndTag = true; // until we find out otherwise

            // no attributes?
            if ((((ushort*)s.sXmlClean)[s.iScan]) == 62 /* '>' */) s.iScan++; // fast forward, scan beyond '>'
            else bScanEndTag = s.Scan_XML_WS_GT(); // full scan for '>' and possibly '/>'

            if (bScanEndTag) // container, not empty tag or element
            {
                // The text content is joined with whatever ScanCOMMENT_AS returns, and the result
                // becomes the stored value.
                string sOldValue = s.Scan_Content_AS();
                USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTRANSFORMER_REFObject.m_Value = sOldValue + s.ScanCOMMENT_AS();

                // skip whitespace and comments (element content is Tags or Whitespace)
                s.Skip_S_TSM();
            }
            else // no, not a container!
            {
                // A self-closing tag leaves m_Value null.
                s.Skip_S_TSM();
            }

            return USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTRANSFORMER_REFObject;
        }

        /// <summary>
        /// Used by FromXml to create the object before its fields are filled.
        /// </summary>
        public USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTRANSFORMER_REF() { }
    }
}
