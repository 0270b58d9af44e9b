/*
 * Serializes and parses one reference element with a required DEST enum attribute, optional S, T,
 * BASE, BLUEPRINT-VALUE and INDEX string attributes, and character content held in Value. ToXml
 * and WriteXml build the start tag, the attributes and the encoded text into an XmlStreamWriter.
 * The scanner-based FromXml reads attributes in a loop, rejects repeats, requires DEST, and then
 * reads the text up to the end tag. The string overload of FromXml only wraps its input in a
 * scanner and discards the end-tag flag.
 */
using LengthCharacterDataScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_FILE_TRANSFERREQUEST_FILE_TRANSFER_CLASS_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    #region Class DIAGNOSTIC-REQUEST-FILE-TRANSFERREQUEST-FILE-TRANSFER-CLASS-REF*
    public partial class DIAGNOSTIC_REQUEST_FILE_TRANSFERREQUEST_FILE_TRANSFER_CLASS_REF : ARRefBase
    {
        #region Attribute DEST

        /// <summary>
        /// Value of the DEST attribute
        /// </summary>
        protected DIAGNOSTIC_REQUEST_FILE_TRANSFER_CLASS__SUBTYPES_ENUM m_DEST;

        /// <summary>
        /// Get or Set the DEST attribute
        /// </summary>
        public DIAGNOSTIC_REQUEST_FILE_TRANSFER_CLASS__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }

        #endregion
        /// <summary>Value</summary>
        protected string m_Value;

        /// <summary>Get or Set the character content</summary>
        public string Value { get { return m_Value; } set { m_Value = value; } }

        /// <summary>
        /// Write XML of the element followed by a line break
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // WriteXml adds no line break itself, so it can be used where the caller controls line
            // endings.
            WriteXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The capacity reserves fixed room for markup plus eight units per character of each
            // non-null string attribute, which leaves space for entity encoding. For example, a
            // three-character S adds 24 to the total.
            int n = 5 + sTag.Length + 8 +  38 + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0) + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0) + 8 + (this.m_BASE != null ? this.m_BASE.Length * 8 : 0) + 19 + (this.m_BLUEPRINT_VALUE != null ? this.m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (this.m_INDEX != null ? this.m_INDEX.Length * 8 : 0) + 63 + 12;sbXml.EnsureCapacity((uint)n);
            sbXml.Append('<'); sbXml.Append(sTag); 
            // The xsi:type attribute is written only when the caller's expected type name differs
            // from this element's own type name.
            if (sType != "DIAGNOSTIC-REQUEST-FILE-TRANSFERREQUEST-FILE-TRANSFER-CLASS-REF") { sbXml.Append(" xsi:type=\"DIAGNOSTIC-REQUEST-FILE-TRANSFERREQUEST-FILE-TRANSFER-CLASS-REF\""); }
                    sbXml.Append(" DEST=\"");
                    // Only enum values below 1 are looked up in XmlToEnumValues. Any other value
                    // leaves the DEST quotes empty.
                    if ((int)m_DEST < 1) { sbXml.AppendRaw(DIAGNOSTIC_REQUEST_FILE_TRANSFER_CLASS__SUBTYPES.XmlToEnumValues[(int)m_DEST]); }
                    sbXml.Append('"');
                    if (this.m_S != null) { sbXml.Append(" S=\""); sbXml.XmlEncode(this.m_S); sbXml.Append('"'); }
                    if (this.m_T != null) { sbXml.Append(" T=\""); sbXml.XmlEncode(this.m_T); sbXml.Append('"'); }
                    if (this.m_BASE != null) { sbXml.Append(" BASE=\""); sbXml.XmlEncode(this.m_BASE); sbXml.Append('"'); }
                    if (this.m_BLUEPRINT_VALUE != null) { sbXml.Append(" BLUEPRINT-VALUE=\""); sbXml.XmlEncode(this.m_BLUEPRINT_VALUE); sbXml.Append('"'); }
                    if (this.m_INDEX != null) { sbXml.Append(" INDEX=\""); sbXml.XmlEncode(this.m_INDEX); sbXml.Append('"'); }
                    sbXml.Append('>');
                    // A null Value gives an empty element body, and AppendEndTag still closes the
                    // tag.
                    if (this.m_Value != null) { sbXml.XmlEncode(this.m_Value); }
                    sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Create and parse DiagnosticRequestFileTransferRequestFileTransferClassRef from XML
        /// </summary>
        /// <param name="sXml">XML String</param>
        /// <returns></returns>
        public static DIAGNOSTIC_REQUEST_FILE_TRANSFERREQUEST_FILE_TRANSFER_CLASS_REF FromXml(string sXml)
        {
            // The using block disposes the scanner once parsing returns.
            using(LengthCharacterDataScanner s = new LengthCharacterDataScanner(sXml, "REQUEST-FILE-TRANSFER-CLASS-REF", false))
            {
                return FromXml(s, out bool b);
            }
        }

        /// <summary>
        /// Parse DIAGNOSTIC-REQUEST-FILE-TRANSFERREQUEST-FILE-TRANSFER-CLASS-REF
        /// </summary>
        /// <param name="s">XML string scanner</param>
        /// <param name="bScanEndTag">parsing end tag</param>
        internal static unsafe DIAGNOSTIC_REQUEST_FILE_TRANSFERREQUEST_FILE_TRANSFER_CLASS_REF FromXml(LengthCharacterDataScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_REQUEST_FILE_TRANSFERREQUEST_FILE_TRANSFER_CLASS_REF instance = new DIAGNOSTIC_REQUEST_FILE_TRANSFERREQUEST_FILE_TRANSFER_CLASS_REF();
            // Each flag records whether its attribute has been seen, so a repeat throws
            // AttributeSpecifiedTwice. The DEST flag is also checked after the loop to enforce
            // that the attribute is required.
            bool bDESTChecked = false; bool bSChecked = false; bool bTChecked = false; bool bBASEChecked = false; bool bBLUEPRINT_VALUEChecked = false; bool bINDEXChecked = false;
            for(; ; )
            {
                /* common */ s.SkipWhitespace();
                // The widest test below reads sixteen characters from the current position,
                // through offset 15 in the BLUEPRINT-VALUE check, so this guarantees enough
                // buffered input for every comparison.
                s.EnsureRemainingLength(16);
                /* XmlScanner */
                s.sOpenTag = "DEST";
                // A single character at offset 1 is tested first as a cheap filter. Then the
                // differences between the raw memory and the packed constants are ORed, and the
                // result is zero only if every part matches. On a match, the position advances by
                // the name length plus one character, here four plus one for DEST.
                if (*((ushort*)s.pXml + s.iPosition + 1) == 69 && (*((long*)((ushort*)s.pXml + s.iPosition)) - 23644254530502724L | (long)(*((ushort*)s.pXml + s.iPosition + 4) - 61)) == 0) { s.iPosition += 5;if (bDESTChecked) { throw new XmlScanException(Error.AttributeSpecifiedTwice, "DEST", s.sXml); }instance.m_DEST = (DIAGNOSTIC_REQUEST_FILE_TRANSFER_CLASS__SUBTYPES_ENUM)s.ScanEnum(DIAGNOSTIC_REQUEST_FILE_TRANSFER_CLASS__SUBTYPES.XmlToEnumValues);bDESTChecked = true; } else {
                    s.sOpenTag = "S";
                    // One 32-bit read covers two characters. On a match, the position advances
                    // past the one-letter name and the character that follows it.
                    if (*((uint*)((ushort*)s.pXml + s.iPosition)) == 3997779) { s.iPosition += 2;if (bSChecked) { throw new XmlScanException(Error.AttributeSpecifiedTwice, "S", s.sXml); }instance.m_S = s.ScanString();bSChecked = true; } else {
                        s.sOpenTag = "T";
                        if (*((uint*)((ushort*)s.pXml + s.iPosition)) == 3997780) { s.iPosition += 2;if (bTChecked) { throw new XmlScanException(Error.AttributeSpecifiedTwice, "T", s.sXml); }instance.m_T = s.ScanString();bTChecked = true; } else {
                            s.sOpenTag = "BASE";
                            if (*((ushort*)s.pXml + s.iPosition + 1) == 65 && (*((long*)((ushort*)s.pXml + s.iPosition)) - 19422129879580738L | (long)(*((ushort*)s.pXml + s.iPosition + 4) - 61)) == 0) { s.iPosition += 5;if (bBASEChecked) { throw new XmlScanException(Error.AttributeSpecifiedTwice, "BASE", s.sXml); }instance.m_BASE = s.ScanString();bBASEChecked = true; } else {
                                s.sOpenTag = "BLUEPRINT-VALUE";
                                // Four 64-bit reads cover sixteen characters, which is the
                                // fifteen-letter name plus one, matching the advance of 16.
                                if (*((ushort*)s.pXml + s.iPosition + 1) == 76 && (*((long*)((ushort*)s.pXml + s.iPosition)) - 19422138470236226L | *((long*)((ushort*)s.pXml + s.iPosition + 4)) - 21955361721417808 | *((long*)((ushort*)s.pXml + s.iPosition + 8)) - 18296242856329300 | *((long*)((ushort*)s.pXml + s.iPosition + 12)) - 17170269937664076) == 0) { s.iPosition += 16;if (bBLUEPRINT_VALUEChecked) { throw new XmlScanException(Error.AttributeSpecifiedTwice, "BLUEPRINT-VALUE", s.sXml); }instance.m_BLUEPRINT_VALUE = s.ScanString();bBLUEPRINT_VALUEChecked = true; } else {
                                    s.sOpenTag = "INDEX";
                                    if (*((ushort*)s.pXml + s.iPosition + 1) == 78 && (*((long*)((ushort*)s.pXml + s.iPosition)) - 19422065455923273L | (long)(*((uint*)((ushort*)s.pXml + s.iPosition + 4)) - 3997784)) == 0) { s.iPosition += 6;if (bINDEXChecked) { throw new XmlScanException(Error.AttributeSpecifiedTwice, "INDEX", s.sXml); }instance.m_INDEX = s.ScanString();bINDEXChecked = true; }
                                else
                                {
                                        // When no known name matches, the loop ends if the current
                                        // character, or a two-character sequence, matches the
                                        // tested terminator values.
                                        if ((*((ushort*)s.pXml + s.iPosition)) == 62 || ((*((ushort*)s.pXml + s.iPosition)) == 47 && (*((ushort*)s.pXml + s.iPosition + 1)) == 62))
                                        {
                                            break;
                                        }
                                        // Otherwise an unrecognized attribute is consumed, and the
                                        // loop continues with the next attribute.
                                        s.ScanXmlAttribut();
                                    }
                                
                                }
                            }
                        }
                    }
                }
            }
            /* common */ s.sOpenTag = null;
            // DEST is the only attribute whose absence aborts parsing.
            if(!bDESTChecked) { throw new XmlScanException(Error.MissingRequiredAttribute, "DIAGNOSTIC-REQUEST-FILE-TRANSFERREQUEST-FILE-TRANSFER-CLASS-REF", s.sXml); }
            // parsing end tag or element content
            bScanEndTag = true;
            /* common */ if ((int)*((ushort*)s.pXml + s.iPosition) == 62)
            {
                s.iPosition++;
            }
            else
            {
                bScanEndTag = s.ScanLightWeight();
            }
            if (bScanEndTag)
            {
                // The text is read up to the next tag, and whatever ScanQuickEnd returns is
                // appended, so Value may combine both parts.
                string s_Value = s.ScanCharacterDataUpToNextTag();
                instance.m_Value = s_Value + s.ScanQuickEnd();
                s.SkipWhitespace();
            }
            else
            {
                /* common */ s.SkipWhitespace();
            }
            // When bScanEndTag is false, Value stays null and only the attributes are filled in.
            return instance;
        }
    }
    #endregion
}
