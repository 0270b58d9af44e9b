/*
 * Serializes and parses one reference element that has a required enumerated DEST attribute,
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes, and text content held in
 * Value. ToXml checks toolbox state, delegates to ToXml_Internal, and then adds a line break.
 * FromXml wraps a string in a scanner and hands it to FromXml_Internal. FromXml_Internal reads the
 * attributes straight from the scanner's raw buffer, then reads the text, and leaves the scanner
 * at the next start tag for its caller. DEST is written and read through the same
 * DIAGNOSTIC_J_1939_NODE__SUBTYPES_ENUM string table.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_J_1939_FREEZE_FRAMENODE_REF;
using System;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_J_1939_FREEZE_FRAMENODE_REF : ARRefBase
    {
        /// <summary>
        /// Required on read, because FromXml_Internal throws if DEST is absent. On write, an m_DEST
        /// whose integer value is -2 produces an empty DEST attribute.
        /// </summary>
        public DIAGNOSTIC_J_1939_NODE__SUBTYPES_ENUM DEST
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
        /// <summary>
        /// Has no initializer, so a new instance holds the enum's zero value until it is assigned.
        /// </summary>
        protected DIAGNOSTIC_J_1939_NODE__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// On read, this is filled only when bScanEndTag ends up true after the start tag. A null
        /// Value writes an empty body between the tags.
        /// </summary>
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
        protected string m_Value = null;

        /// <summary>
        /// Checks toolbox state before anything is written, then appends CRLF after the end tag,
        /// which ToXml_Internal does not write.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXml_Internal(sbXml, sTag, sType);
            sbXml.Write("\r\n");
        }

        internal void ToXml_Internal(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Each attribute gets a fixed overhead plus 8 units per character of its value when
            // that value is non-null. For example, with tag "NODE-REF" (8 chars) and only S =
            // "abc" set: 14+8+8+22+(5+24)+5+8+19+9+38+12 = 172.
            int nMaxSize = (
                14 + 
                sTag.Length + 
                8 + 
                22 + 
                5 + (m_S != null ? (m_S.Length << 3) : 0) + 
                5 + (m_T != null ? (m_T.Length << 3) : 0) + 
                8 + (m_BASE != null ? (m_BASE.Length << 3) : 0) + 
                19 + (m_BLUEPRINT_VALUE != null ? (m_BLUEPRINT_VALUE.Length << 3) : 0) + 
                9 + (m_INDEX != null ? (m_INDEX.Length << 3) : 0) + 
                38 + 
                (12)
                );
            // Space is reserved once up front, so the writes below run against a buffer sized by
            // this estimate.
            sbXml.EnsureSpace((uint) nMaxSize);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // The xsi:type attribute is added only when the caller's expected type name differs
            // from this element's own type name.
            if (sType != "DIAGNOSTIC-J-1939-FREEZE-FRAMENODE-REF")
            {
                sbXml.Write(" xsi:type=\"DIAGNOSTIC-J-1939-FREEZE-FRAMENODE-REF\"");
            }
            sbXml.Write(" DEST=\"");
            // DEST is always emitted. When (int)m_DEST is -2, nothing goes between the quotes,
            // which gives DEST="".
            if ((int)m_DEST != -2)
            {
                sbXml.WriteEnum((int)m_DEST, EnumStrings.Tables.DIAGNOSTIC_J_1939_NODE__SUBTYPES_ENUM);
            }
            sbXml.Write('"');
            // Optional attributes are written only when non-null, in a fixed order, each value
            // going through WriteEncoded. An empty string still produces the attribute.
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteEncoded(m_S);
                sbXml.Write('"');
            }
            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteEncoded(m_T);
                sbXml.Write('"');
            }
            if (m_BASE != null)
            {
                sbXml.Write(" BASE=\"");
                sbXml.WriteEncoded(m_BASE);
                sbXml.Write('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Write(" BLUEPRINT-VALUE=\"");
                sbXml.WriteEncoded(m_BLUEPRINT_VALUE);
                sbXml.Write('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Write(" INDEX=\"");
                sbXml.WriteEncoded(m_INDEX);
                sbXml.Write('"');
            }
            sbXml.Write('>');
            if (m_Value != null)
            {
                sbXml.WriteEncoded(m_Value);
            }
            sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// The scanner is opened with "NODE-REF" and disposed after one element. The end-tag flag
        /// from FromXml_Internal is discarded.
        /// </summary>
        public static DIAGNOSTIC_J_1939_FREEZE_FRAMENODE_REF FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (XmlScanner s = new XmlScanner(sXml, "NODE-REF", false))
            {
                bool bScanEndTag;
                return (FromXml_Internal(s, out bScanEndTag));
            }
        }

        /// <summary>
        /// Expects the scanner to be positioned inside the start tag just after the element name.
        /// It returns with the scanner at the following start tag.
        /// </summary>
        internal static unsafe DIAGNOSTIC_J_1939_FREEZE_FRAMENODE_REF FromXml_Internal(XmlScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_J_1939_FREEZE_FRAMENODE_REF x = new DIAGNOSTIC_J_1939_FREEZE_FRAMENODE_REF();
            // One flag per attribute, so a repeated attribute is rejected instead of overwriting
            // the first value.
            bool fScanedDEST = false, fScanedS = false, fScanedT = false, fScanedBASE = false, fScanedBLUEPRINT_VALUE = false, fScanedINDEX = false;
            while (true)
            {
                // Each pass moves to the next attribute name and tries the known names in turn. A
                // match consumes that attribute's value, and a miss falls through to the next
                // candidate.
                s.ScanStartTag();
                // The name tests below read several positions ahead of cPos without bounds checks,
                // so space is ensured first.
                s.EnsureSpace(16);
                s.szName = "DEST";
                // The single-character test short-circuits the wider packed comparison. The OR of
                // the differences is zero only if every compared chunk equals its constant. On a
                // match, cPos moves past the five compared positions.
                if ((s.pBuffer[s.cPos + 1] == 'E') && (((23644254530502724ul - *(ulong*)(s.pBuffer + s.cPos)) | (ulong)((ushort)(61u - s.pBuffer[s.cPos + 4]))) == 0))
                {
                    s.cPos += 5;
                    if (fScanedDEST)
                    {
                        // A second occurrence of the same attribute throws with the scanner's
                        // current line number.
                        throw new XmlScanException(Error.ScanAttribute, "DEST", s.LineNumber);
                    }
                    else
                    {
                        x.m_DEST = (DIAGNOSTIC_J_1939_NODE__SUBTYPES_ENUM) s.ScanDirectEnum(EnumStrings.Tables.DIAGNOSTIC_J_1939_NODE__SUBTYPES_ENUM);
                        fScanedDEST = true;
                    }
                }
                else
                {
                    s.szName = "S";
                    // A single 4-byte comparison. On a match, the cursor moves past the two
                    // compared positions before the value is scanned.
                    if ((uint) (3997779 - *(uint*)(s.pBuffer + s.cPos)) == 0)
                    {
                        s.cPos += 2;
                        if (fScanedS)
                        {
                            throw new XmlScanException(Error.ScanAttribute, "S", s.LineNumber);
                        }
                        else
                        {
                            x.m_S = s.ScanString();
                            fScanedS = true;
                        }
                    }
                    else
                    {
                        s.szName = "T";
                        if ((uint) (3997780 - *(uint*)(s.pBuffer + s.cPos)) == 0)
                        {
                            s.cPos += 2;
                            if (fScanedT)
                            {
                                throw new XmlScanException(Error.ScanAttribute, "T", s.LineNumber);
                            }
                            else
                            {
                                x.m_T = s.ScanString();
                                fScanedT = true;
                            }
                        }
                        else
                        {
                            s.szName = "BASE";
                            if ((s.pBuffer[s.cPos + 1] == 'A') && (((19422129879580738ul - *(ulong*)(s.pBuffer + s.cPos)) | (ulong)((ushort)(61u - s.pBuffer[s.cPos + 4]))) == 0))
                            {
                                s.cPos += 5;
                                if (fScanedBASE)
                                {
                                    throw new XmlScanException(Error.ScanAttribute, "BASE", s.LineNumber);
                                }
                                else
                                {
                                    x.m_BASE = s.ScanString();
                                    fScanedBASE = true;
                                }
                            }
                            else
                            {
                                s.szName = "BLUEPRINT-VALUE";
                                // Four overlapping 8-byte comparisons must all give zero. On a
                                // match, cPos moves past the 16 compared positions.
                                if ((s.pBuffer[s.cPos + 1] == 'L') && (((19422138470236226ul - *(ulong*)(s.pBuffer + s.cPos)) | (21955361721417808ul - *(ulong*)(s.pBuffer + s.cPos + 4)) | (18296242856329300ul - *(ulong*)(s.pBuffer + s.cPos + 8)) | (17170269937664076ul - *(ulong*)(s.pBuffer + s.cPos + 12))) == 0))
                                {
                                    s.cPos += 16;
                                    if (fScanedBLUEPRINT_VALUE)
                                    {
                                        throw new XmlScanException(Error.ScanAttribute, "BLUEPRINT-VALUE", s.LineNumber);
                                    }
                                    else
                                    {
                                        x.m_BLUEPRINT_VALUE = s.ScanString();
                                        fScanedBLUEPRINT_VALUE = true;
                                    }
                                }
                                else
                                {
                                    s.szName = "INDEX";
                                    if ((s.pBuffer[s.cPos + 1] == 'N') && (((19422065455923273ul - *(ulong*)(s.pBuffer + s.cPos)) | (ulong)((uint)(3997784u - *(uint*)(s.pBuffer + s.cPos + 4)))) == 0))
                                    {
                                        s.cPos += 6;
                                        if (fScanedINDEX)
                                        {
                                            throw new XmlScanException(Error.ScanAttribute, "INDEX", s.LineNumber);
                                        }
                                        else
                                        {
                                            x.m_INDEX = s.ScanString();
                                            fScanedINDEX = true;
                                        }
                                    }
                                    else
                                    {
                                        // No known name matched. A '>' or '/>' ends the attribute
                                        // list, and anything else goes to ScanExAttribute, which
                                        // has to advance cPos for the loop to progress.
                                        if ((s.pBuffer[s.cPos] == '>') || ((s.pBuffer[s.cPos] == '/') && (s.pBuffer[s.cPos + 1] == '>')))
                                        {
                                            break;
                                        }
                                        else
                                        {
                                            s.ScanExAttribute();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.szName = null;
            // DEST is the only required attribute. The error reports the element type name, not
            // the attribute name.
            if (!fScanedDEST)
            {
                throw new XmlScanException(Error.RequiredAttribute, "DIAGNOSTIC-J-1939-FREEZE-FRAMENODE-REF", s.LineNumber);
            }
            bScanEndTag = true;
            // A plain '>' means content follows. Otherwise ScanEndTokenior's result sets the flag,
            // which is also passed back to the caller.
            if (s.pBuffer[s.cPos] == '>')
            {
                s.cPos++;
            }
            else
            {
                bScanEndTag = s.ScanEndTokenior();
            }
            if (bScanEndTag)
            {
                string StartVal = s.ScanVal();
                // String.Concat returns an empty string, not null, when both parts are null. So
                // Value is non-null whenever this branch runs, even for an empty body.
                x.m_Value = String.Concat(StartVal, s.ScanValueOnly());
                // Both branches advance to the next start tag, so the caller resumes at the
                // following element either way.
                s.ScanStartTag();
            }
            else
            {
                s.ScanStartTag();
            }
            return (x);
        }
    }
}
