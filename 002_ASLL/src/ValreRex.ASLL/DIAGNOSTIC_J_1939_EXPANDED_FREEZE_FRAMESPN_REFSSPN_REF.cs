/*
 * Writes and parses an XML reference element whose required DEST attribute carries a J1939 SPN
 * subtype enum, alongside optional S, T, BASE, BLUEPRINT-VALUE and INDEX strings and a text body
 * held in Value. Output goes through ToXmlOps, which sizes the writer buffer once and emits the
 * start tag, attributes, body and end tag; ToXml adds a line break. Input goes through FromXmlOps,
 * which matches attribute names by comparing packed characters straight out of the scanner buffer.
 * It throws on duplicates or a missing DEST, then reads the body.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_J_1939_EXPANDED_FREEZE_FRAMESPN_REFSSPN_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_J_1939_EXPANDED_FREEZE_FRAMESPN_REFSSPN_REF : ARRefBase
    {
        /// <summary>
        /// Stored as the enum; its XML text comes from EnumText.J1939SpnSubtypes at the enum's
        /// integer index.
        /// </summary>
        protected DIAGNOSTIC_J_1939_SPN__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Text between the tags; FromXmlOps assigns it only when the element has a body.
        /// </summary>
        protected string m_Value;

        public DIAGNOSTIC_J_1939_SPN__SUBTYPES_ENUM DEST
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
        /// Checks RuntimeGuard, writes the element, then a CRLF; ToXmlOps by itself leaves the line
        /// open.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();

            ToXmlOps(sbXml, sTag, sType);

            sbXml.Write('\r', '\n');
        }


        internal void ToXmlOps(XmlStreamWriter sbXml, string sTag, string sType)
        {
            int iXmlMaxLength;
            // Buffer bound: constants cover markup and attribute names, and each non-null string
            // adds eight per character. For sTag "SPN-REF", S "ab" and the rest null:
            // 5+7+8+21+5+16+5+8+19+9+54+12 = 169.
            iXmlMaxLength = 5 + sTag.Length + 8 + 21 + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_BASE == null ? 0 : m_BASE.Length * 8) + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8) + 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8) + 54 + 12;

            sbXml.CheckBuffer((uint)iXmlMaxLength);
            sbXml.Write('<');
            sbXml.Write(sTag);

            // Omitted when sType already names this element type.
            if (sType != "DIAGNOSTIC-J-1939-EXPANDED-FREEZE-FRAMESPN-REFSSPN-REF")
            {
                sbXml.Write(@" xsi:type=""DIAGNOSTIC-J-1939-EXPANDED-FREEZE-FRAMESPN-REFSSPN-REF""");
            }

            sbXml.Write(@" DEST=""");
            if ((int)m_DEST < 1)
            {
                sbXml.WriteEnum(EnumText.J1939SpnSubtypes[(int)m_DEST]);
            }
            sbXml.Write('"');

            // Null strings skip their attribute entirely; an empty string still writes it with an
            // empty value.
            if (m_S != null)
            {
                sbXml.Write(@" S=""");
                sbXml.WriteXmlText(m_S);
                sbXml.Write('"');
            }

            if (m_T != null)
            {
                sbXml.Write(@" T=""");
                sbXml.WriteXmlText(m_T);
                sbXml.Write('"');
            }

            if (m_BASE != null)
            {
                sbXml.Write(@" BASE=""");
                sbXml.WriteXmlText(m_BASE);
                sbXml.Write('"');
            }

            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Write(@" BLUEPRINT-VALUE=""");
                sbXml.WriteXmlText(m_BLUEPRINT_VALUE);
                sbXml.Write('"');
            }

            if (m_INDEX != null)
            {
                sbXml.Write(@" INDEX=""");
                sbXml.WriteXmlText(m_INDEX);
                sbXml.Write('"');
            }

            sbXml.Write('>');

            if (m_Value != null)
            {
                sbXml.WriteXmlText(m_Value);
            }

            // The end tag repeats sTag, so it matches whatever element name the caller chose.
            sbXml.Write('<', '/'); sbXml.Write(sTag); sbXml.Write('>');
        }


        /// <summary>
        /// Builds a scanner over sXml, passing "SPN-REF", and disposes it after a single FromXmlOps
        /// call; only the parsed object is returned.
        /// </summary>
        public static DIAGNOSTIC_J_1939_EXPANDED_FREEZE_FRAMESPN_REFSSPN_REF FromXml(string sXml)
        {
            bool bScanEndTag;
            DIAGNOSTIC_J_1939_EXPANDED_FREEZE_FRAMESPN_REFSSPN_REF rVal;

            RuntimeGuard.Check();

            using (XmlStreamReader xmlReader = new XmlStreamReader(sXml, "SPN-REF", false))
                rVal = FromXmlOps(xmlReader, out bScanEndTag);


            return rVal;
        }


        /// <summary>
        /// Reads attributes from the scanner's current position until the start tag closes. It then
        /// reads the body when there is one and skips whitespace before returning.
        /// </summary>
        internal static DIAGNOSTIC_J_1939_EXPANDED_FREEZE_FRAMESPN_REFSSPN_REF FromXmlOps(XmlStreamReader xml, out bool bScanEndTag)
        {
            unsafe
            {
                DIAGNOSTIC_J_1939_EXPANDED_FREEZE_FRAMESPN_REFSSPN_REF rVal = new DIAGNOSTIC_J_1939_EXPANDED_FREEZE_FRAMESPN_REFSSPN_REF();
                bool bDEST = false;
                bool bS = false;
                bool bT = false;
                bool bBASE = false;
                bool bBLUEPRINT_VALUE = false;
                bool bINDEX = false;

                while (true)
                {
                    // Every pass skips whitespace and tries the names in a fixed order; a match
                    // reads its value and restarts the loop.
                    xml.SkipSpace();

                    xml.CheckBuffer(16);

                    xml.zXmlVariableName = "DEST";


                    // npos counts UTF-16 characters, hence the *2 byte offsets. Subtracting
                    // expected words and ORing the differences folds several comparisons into one
                    // zero test. The check on the second character in front rejects a mismatch
                    // there before the wider reads.
                    if (*(ushort*)((byte*)xml.nbuffer + (xml.npos + 1) * 2) == ((UInt16)'E') && ((*(UInt64*)((byte*)xml.nbuffer + xml.npos * 2) - 23644254530502724) | (UInt64)(UInt16)(*(UInt16*)((byte*)xml.nbuffer + (xml.npos + 4) * 2) - '=')) == 0)
                    {
                        xml.npos += 5;

                        // Duplicate attributes are rejected rather than overwritten.
                        if (bDEST)
                            throw new XmlScanException(Error.ElementAlreadUsed, "DEST", xml.nmcurrent);

                        rVal.m_DEST = (DIAGNOSTIC_J_1939_SPN__SUBTYPES_ENUM)xml.GetEnumFromXml(EnumText.J1939SpnSubtypes);

                        bDEST = true;

                        continue;
                    }


                    xml.zXmlVariableName = "S";

                    // 'S' and '=' are packed into one 32-bit value, with the first character in
                    // the low 16 bits.
                    if (*(uint*)((byte*)xml.nbuffer + xml.npos * 2) == ((uint)'S') + ((uint)'=' << 16))
                    {
                        xml.npos += 2;

                        if (bS)
                            throw new XmlScanException(Error.ElementAlreadUsed, "S", xml.nmcurrent);

                        rVal.m_S = xml.GetStringFromXml();

                        bS = true;

                        continue;
                    }


                    xml.zXmlVariableName = "T";

                    if (*(uint*)((byte*)xml.nbuffer + xml.npos * 2) == ((uint)'T') + ((uint)'=' << 16))
                    {
                        xml.npos += 2;

                        if (bT)
                            throw new XmlScanException(Error.ElementAlreadUsed, "T", xml.nmcurrent);

                        rVal.m_T = xml.GetStringFromXml();

                        bT = true;

                        continue;
                    }


                    xml.zXmlVariableName = "BASE";

                    // Same pattern as DEST: a second-character check, then four characters in one
                    // 64-bit word plus '=' as the fifth; npos advances by 5.
                    if (*(ushort*)((byte*)xml.nbuffer + (xml.npos + 1) * 2) == ((UInt16)'A') && ((*(UInt64*)((byte*)xml.nbuffer + xml.npos * 2) - 19422129879580738) | (UInt64)(UInt16)(*(UInt16*)((byte*)xml.nbuffer + (xml.npos + 4) * 2) - '=')) == 0)
                    {
                        xml.npos += 5;

                        if (bBASE)
                            throw new XmlScanException(Error.ElementAlreadUsed, "BASE", xml.nmcurrent);

                        rVal.m_BASE = xml.GetStringFromXml();

                        bBASE = true;

                        continue;
                    }


                    xml.zXmlVariableName = "BLUEPRINT-VALUE";


                    if (*(ushort*)((byte*)xml.nbuffer + (xml.npos + 1) * 2) == ((UInt16)'L') && ((*(UInt64*)((byte*)xml.nbuffer + xml.npos * 2) - 19422138470236226) | (*(UInt64*)((byte*)xml.nbuffer + (xml.npos + 4) * 2) - 21955361721417808) | (*(UInt64*)((byte*)xml.nbuffer + (xml.npos + 8) * 2) - 18296242856329300) | (*(UInt64*)((byte*)xml.nbuffer + (xml.npos + 12) * 2) - 17170269937664076)) == 0)
                    {
                        xml.npos += 16;

                        if (bBLUEPRINT_VALUE)
                            throw new XmlScanException(Error.ElementAlreadUsed, "BLUEPRINT-VALUE", xml.nmcurrent);

                        rVal.m_BLUEPRINT_VALUE = xml.GetStringFromXml();

                        bBLUEPRINT_VALUE = true;

                        continue;
                    }


                    xml.zXmlVariableName = "INDEX";

                    // Six characters: a 64-bit word for the first four and a 32-bit word for the
                    // next two, hence npos += 6.
                    if (*(ushort*)((byte*)xml.nbuffer + (xml.npos + 1) * 2) == ((UInt16)'N') && ((*(UInt64*)((byte*)xml.nbuffer + xml.npos * 2) - 19422065455923273) | (UInt64)(*(UInt32*)((byte*)xml.nbuffer + (xml.npos + 4) * 2) - 3997784u)) == 0)
                    {
                        xml.npos += 6;

                        if (bINDEX)
                            throw new XmlScanException(Error.ElementAlreadUsed, "INDEX", xml.nmcurrent);

                        rVal.m_INDEX = xml.GetStringFromXml();

                        bINDEX = true;

                        continue;
                    }

                    if (*(ushort*)((byte*)xml.nbuffer + xml.npos * 2) == (UInt16)'>' || *(ushort*)((byte*)xml.nbuffer + xml.npos * 2) == (UInt16)'/' && *(ushort*)((byte*)xml.nbuffer + (xml.npos + 1) * 2) == (UInt16)'>')
                        break;

                    // Unrecognised names are skipped rather than rejected, so extra attributes do
                    // not fail the parse.
                    xml.SkipTagWithNameAttribute();
                }

                xml.zXmlVariableName = null;

                // Only DEST is required; the other attributes may be absent.
                if (!bDEST)
                    throw new XmlScanException(Error.MissingMandatoryElement, "DIAGNOSTIC-J-1939-EXPANDED-FREEZE-FRAMESPN-REFSSPN-REF", xml.nmcurrent);

                bScanEndTag = true;

                // '>' means a body follows; otherwise SkipEmptyXml's return value decides
                // bScanEndTag.
                if (*(ushort*)((byte*)xml.nbuffer + xml.npos * 2) == '>')
                {
                    xml.npos++;
                }
                else
                {
                    bScanEndTag = xml.SkipEmptyXml();
                }

                if (bScanEndTag)
                {
                    string sText;

                    sText = xml.GetStringUntilStartTag();
                    // Text up to any nested start tag and text up to the end tag are concatenated
                    // into Value.
                    rVal.m_Value = sText + xml.GetStringUntilEndTag();

                    xml.SkipSpace();
                }
                else
                {
                    xml.SkipSpace();
                }

                return rVal;
            }
        }
    }
}
