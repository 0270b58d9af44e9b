/*
 * Serialises and parses one XML element that has a required DEST enumeration attribute, optional
 * S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes, and text content kept in Value. ToXml
 * wraps __In_ToXml_Body, which reserves writer capacity and then writes the start tag with
 * whichever attributes are set, the text and the end tag. FromXml opens a scanner over a string
 * and passes it to __In_FromXml_Body. That method walks the start tag attribute by attribute,
 * fills a new instance, rejects repeated attributes and a missing DEST, then reads the text. ToXml
 * and FromXml both call RuntimeGuard.Check before doing any work.
 */
using __In_FromXml_Stream = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_TO_STORAGE_CONDITION_GROUP_MAPPINGSTORAGE_CONDITION_GROUP_REF;
using System;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{

    public partial class DIAGNOSTIC_EVENT_TO_STORAGE_CONDITION_GROUP_MAPPINGSTORAGE_CONDITION_GROUP_REF : ARRefBase
    {
        /// <summary>
        /// Backing field for DEST; parsing fails without the attribute, and serialisation always
        /// writes the attribute's name and quotes.
        /// </summary>
        protected DIAGNOSTIC_STORAGE_CONDITION_GROUP__SUBTYPES_ENUM m_DEST;

        public DIAGNOSTIC_STORAGE_CONDITION_GROUP__SUBTYPES_ENUM DEST
        {
            get
            {
                return this.m_DEST;
            }

            set
            {
                this.m_DEST = value;
            }
        }
        /// <summary>
        /// Holds the element's text content; after parsing it is the scanned text joined with
        /// whatever ReadWS_And_ElementEndTag returns.
        /// </summary>
        protected string m_Value;

        public string Value
        {
            get
            {
                return this.m_Value;
            }

            set
            {
                this.m_Value = value;
            }
        }

        /// <summary>
        /// Writes the element and then a CR LF pair, so elements written by consecutive calls each
        /// start on a new line.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();
            this.__In_ToXml_Body(sbXml, sTag, sType);
            sbXml.AppendUnsafe('\r', '\n');
        }

        internal void __In_ToXml_Body(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Capacity estimate passed to IncreaseUnsafe before the appends below: fixed parts
            // cover the tag and the literal text, and each set optional string adds eight per
            // character. Example: with sTag "REF" and only S set to "ab", the sum is
            // 5+3+8+34+5+16+5+8+19+9+78+12 = 202.
            int iSize = 5 + sTag.Length + 8 + 34 + 5 + (this.m_S != null ? this.m_S.Length : 0) * 8 + 5 + (this.m_T != null ? this.m_T.Length : 0) * 8 + 8 + (this.m_BASE != null ? this.m_BASE.Length : 0) * 8 + 19 + (this.m_BLUEPRINT_VALUE != null ? this.m_BLUEPRINT_VALUE.Length : 0) * 8 + 9 + (this.m_INDEX != null ? this.m_INDEX.Length : 0) * 8 + 78 + 12;
            sbXml.IncreaseUnsafe((UInt32)iSize);
            sbXml.AppendUnsafe('<');
            sbXml.AppendUnsafe(sTag);
            // The xsi:type attribute is added only when the caller passes a different type name,
            // so an element written under another type's tag still records this concrete type.
            if (sType != "DIAGNOSTIC-EVENT-TO-STORAGE-CONDITION-GROUP-MAPPINGSTORAGE-CONDITION-GROUP-REF")
            {
                sbXml.AppendUnsafe(" xsi:type=\"DIAGNOSTIC-EVENT-TO-STORAGE-CONDITION-GROUP-MAPPINGSTORAGE-CONDITION-GROUP-REF\"");
            }

            // DEST is written on every call, matching the parser, which treats it as the only
            // attribute whose absence is an error.
            sbXml.AppendUnsafe(" DEST=\"");
            if ((int)m_DEST < 1)
            {
                sbXml.AppendUnsafeName(EnumStaticInfo.DIAGNOSTIC_STORAGE_CONDITION_GROUP__SUBTYPES_ENUM[(int)m_DEST]);
            }

            sbXml.AppendUnsafe('"');
            // is Optional and is not the "0" value, serialise it 
            if (this.m_S is object)
            {
                sbXml.AppendUnsafe(" S=\"");
                sbXml.AppendPropertyValue(this.m_S);
                sbXml.AppendUnsafe('"');
            }
            // is Optional and is not the "0" value, serialise it 
            if (this.m_T is object)
            {
                sbXml.AppendUnsafe(" T=\"");
                sbXml.AppendPropertyValue(this.m_T);
                sbXml.AppendUnsafe('"');
            }
            // is Optional and is not the "0" value, serialise it 
            if (this.m_BASE is object)
            {
                sbXml.AppendUnsafe(" BASE=\"");
                sbXml.AppendPropertyValue(this.m_BASE);
                sbXml.AppendUnsafe('"');
            }
            // is Optional and is not the "0" value, serialise it 
            if (this.m_BLUEPRINT_VALUE is object)
            {
                sbXml.AppendUnsafe(" BLUEPRINT-VALUE=\"");
                sbXml.AppendPropertyValue(this.m_BLUEPRINT_VALUE);
                sbXml.AppendUnsafe('"');
            }
            // is Optional and is not the "0" value, serialise it 
            if (this.m_INDEX is object)
            {
                sbXml.AppendUnsafe(" INDEX=\"");
                sbXml.AppendPropertyValue(this.m_INDEX);
                sbXml.AppendUnsafe('"');
            }

            // The start tag is never self-closed; when Value is null the element is written with
            // no content between the start and end tags.
            sbXml.AppendUnsafe('>');
            if (this.m_Value is object)
            {
                sbXml.AppendPropertyValue(this.m_Value);
            }

            sbXml.AppendUnsafeEndTag(sTag);
        }

        public static DIAGNOSTIC_EVENT_TO_STORAGE_CONDITION_GROUP_MAPPINGSTORAGE_CONDITION_GROUP_REF FromXml(string sXml)
        {
            RuntimeGuard.Check();

            // The scanner is disposed when the using block ends, after the body has built the
            // whole object; the end-tag flag is not needed at this level and is discarded.
            using (var s = new __In_FromXml_Stream(sXml, "STORAGE-CONDITION-GROUP-REF", false))
            {
                bool bScanEndTag;
                return __In_FromXml_Body(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Loops once per attribute in the start tag, trying the known names in a fixed chain. On a
        /// match, the cursor m_ibLast16b moves past the name and the equals sign before the value
        /// is read. Each name has a seen-flag, so a second occurrence throws XmlScanException with
        /// Error.Property and the current line. bScanEndTag tells the caller whether text and an
        /// end tag were read.
        /// </summary>
        internal unsafe static DIAGNOSTIC_EVENT_TO_STORAGE_CONDITION_GROUP_MAPPINGSTORAGE_CONDITION_GROUP_REF __In_FromXml_Body(__In_FromXml_Stream s, out bool bScanEndTag)
        {
            var oReturn = new DIAGNOSTIC_EVENT_TO_STORAGE_CONDITION_GROUP_MAPPINGSTORAGE_CONDITION_GROUP_REF();
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;
            while (true)
            {
                s.ReadWS();
                // Called before the fixed-width reads below, the widest of which loads sixteen
                // 16-bit units from the cursor.
                s.RequireUnsafe(16);
                // m_sPropertyName is set to the attribute being tried before each name test and is
                // cleared once the loop ends.
                s.m_sPropertyName = "DEST";
                // query name, check for "DEST="
                if (*(UInt16*)(s.m_p16b + (s.m_ibLast16b + 1U) * 2UL) == 69 && ((*(Int64*)(s.m_p16b + s.m_ibLast16b * 2UL) - 23644254530502724L | (long)(ulong)(UInt32)(*(UInt16*)(s.m_p16b + (s.m_ibLast16b + 4U) * 2UL) - 61)) == 0L))
                {
                    // The test first compares one 16-bit unit at offset 1 as a quick filter. It
                    // then subtracts packed constants from wider loads and ORs the differences, so
                    // the result is zero only when every unit matches. Five units are consumed.
                    s.m_ibLast16b += 5U;
                    if (bDEST)
                    {
                        throw new Xml.Helper.XmlScanException(Error.Property, "DEST", s.m_uiXmlReadLine);
                    }

                    // ScanEnumeration reads the value against the same EnumStaticInfo table that
                    // serialisation indexes when writing DEST.
                    oReturn.m_DEST = (DIAGNOSTIC_STORAGE_CONDITION_GROUP__SUBTYPES_ENUM)s.ScanEnumeration(EnumStaticInfo.DIAGNOSTIC_STORAGE_CONDITION_GROUP__SUBTYPES_ENUM);
                    bDEST = true;
                }

                // query name, check for "S="
                else
                {
                    s.m_sPropertyName = "S";
                    // A single-letter name and the unit after it fit in one 32-bit load, so one
                    // comparison decides the match and two units are consumed.
                    if (*(UInt32*)(s.m_p16b + s.m_ibLast16b * 2UL) == 3997779U)
                    {
                        s.m_ibLast16b += 2U;
                        if (bS)
                        {
                            throw new Xml.Helper.XmlScanException(Error.Property, "S", s.m_uiXmlReadLine);
                        }

                        oReturn.m_S = s.ReadWord__IN_ASCII();
                        bS = true;
                    }
                    // query name, check for "T="
                    else
                    {
                        s.m_sPropertyName = "T";
                        if (*(UInt32*)(s.m_p16b + s.m_ibLast16b * 2UL) == 3997780U)
                        {
                            s.m_ibLast16b += 2U;
                            if (bT)
                            {
                                throw new Xml.Helper.XmlScanException(Error.Property, "T", s.m_uiXmlReadLine);
                            }

                            oReturn.m_T = s.ReadWord__IN_ASCII();
                            bT = true;
                        }

                        // query name, check for "BASE="
                        else
                        {
                            s.m_sPropertyName = "BASE";
                            if (*(UInt16*)(s.m_p16b + (s.m_ibLast16b + 1U) * 2UL) == 65 && ((*(Int64*)(s.m_p16b + s.m_ibLast16b * 2UL) - 19422129879580738L | (long)(ulong)(UInt32)(*(UInt16*)(s.m_p16b + (s.m_ibLast16b + 4U) * 2UL) - 61)) == 0L))
                            {
                                s.m_ibLast16b += 5U;
                                if (bBASE)
                                {
                                    throw new Xml.Helper.XmlScanException(Error.Property, "BASE", s.m_uiXmlReadLine);
                                }

                                oReturn.m_BASE = s.ReadWord__IN_ASCII();
                                bBASE = true;
                            }

                            // query name, check for "BLUEPRINT-VALUE="
                            else
                            {
                                s.m_sPropertyName = "BLUEPRINT-VALUE";
                                if (*(UInt16*)(s.m_p16b + (s.m_ibLast16b + 1U) * 2UL) == 76 && ((*(Int64*)(s.m_p16b + s.m_ibLast16b * 2UL) - 19422138470236226L | *(Int64*)(s.m_p16b + (s.m_ibLast16b + 4U) * 2UL) - 21955361721417808L | *(Int64*)(s.m_p16b + (s.m_ibLast16b + 8U) * 2UL) - 18296242856329300L | *(Int64*)(s.m_p16b + (s.m_ibLast16b + 12U) * 2UL) - 17170269937664076L) == 0L))
                                {
                                    // Four 64-bit loads cover all sixteen units of this longest
                                    // name, which is why sixteen units are required at the top of
                                    // the loop.
                                    s.m_ibLast16b += 16U;
                                    if (bBLUEPRINT_VALUE)
                                    {
                                        throw new Xml.Helper.XmlScanException(Error.Property, "BLUEPRINT-VALUE", s.m_uiXmlReadLine);
                                    }

                                    oReturn.m_BLUEPRINT_VALUE = s.ReadWord__IN_ASCII();
                                    bBLUEPRINT_VALUE = true;
                                }

                                // query name, check for "INDEX="
                                else
                                {
                                    s.m_sPropertyName = "INDEX";
                                    if (*(UInt16*)(s.m_p16b + (s.m_ibLast16b + 1U) * 2UL) == 78 && ((*(Int64*)(s.m_p16b + s.m_ibLast16b * 2UL) - 19422065455923273L | (long)(ulong)(*(UInt32*)(s.m_p16b + (s.m_ibLast16b + 4U) * 2UL) - 3997784U)) == 0L))
                                    {
                                        // The tail of this name is checked with a 32-bit load over
                                        // units four and five, giving six units consumed.
                                        s.m_ibLast16b += 6U;
                                        if (bINDEX)
                                        {
                                            throw new Xml.Helper.XmlScanException(Error.Property, "INDEX", s.m_uiXmlReadLine);
                                        }

                                        oReturn.m_INDEX = s.ReadWord__IN_ASCII();
                                        bINDEX = true;
                                    }
                                    // check for the end of the start tag: either "[ >"  or  "[ /" 
                                    else if (*(UInt16*)(s.m_p16b + s.m_ibLast16b * 2UL) == 62 || ((*(UInt16*)(s.m_p16b + s.m_ibLast16b * 2UL) == 47) && (*(UInt16*)(s.m_p16b + (s.m_ibLast16b + 1U) * 2UL) == 62)))
                                    {
                                        // Leaves the cursor on the terminator; the code after the
                                        // loop tells the two forms apart.
                                        break;
                                    }
                                    // couldn't match any property name, skip that attribute
                                    else
                                    {
                                        // Unrecognised attributes are skipped rather than
                                        // rejected, so extra attributes do not stop the parse.
                                        s.SkipOtherAttributes();
                                    }
                                }
                            }
                        }
                    }
                }
            }

            s.m_sPropertyName = null;
            // DEST is the only required attribute; the exception carries this element's type name
            // and the current line.
            if (!bDEST)
            {
                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeNeeded, "DIAGNOSTIC-EVENT-TO-STORAGE-CONDITION-GROUP-MAPPINGSTORAGE-CONDITION-GROUP-REF", s.m_uiXmlReadLine);
            }

            bScanEndTag = true;
            // When the loop stopped on the single-unit terminator, the cursor steps past it and
            // text follows; for the two-unit form, SkipElementEndTagCheckForMoreTails supplies the
            // flag.
            if (*(UInt16*)(s.m_p16b + s.m_ibLast16b * 2UL) == 62)
            {
                s.m_ibLast16b += 1U;
            }
            else
            {
                bScanEndTag = s.SkipElementEndTagCheckForMoreTails();
            }

            // Text is read only when the flag is set; otherwise Value stays null and only trailing
            // whitespace is consumed.
            if (bScanEndTag)
            {
                string VALUE = s.ReadText_IN_ASCII();
                oReturn.m_Value = VALUE + s.ReadWS_And_ElementEndTag();
                s.ReadWS();
            }
            else
            {
                s.ReadWS();
            }

            // Fields whose attributes were absent keep their defaults, so unset optional strings
            // stay null and ToXml leaves them out again.
            return oReturn;
        }
    }
}
