/*
 * Serializes and parses one reference element whose text content is a string and whose attributes
 * are a required DEST enum value plus the optional S, T, BASE, BLUEPRINT-VALUE and INDEX strings.
 * ToXml and FromXml are the public entry points: each calls Runtime.Guard.EnsureReady first and
 * then hands off to WriteXml or ReadXml, which do the actual work on a shared writer or scanner.
 * ReadXml walks the start tag attribute by attribute, records which ones it has seen, and then
 * reads the text up to the end tag.
 */
using ValreRex.Xml.Dialects.File_BSW_OS_TASK_EXECUTION_EVENTSTARTS_ON_EVENT_REF;
namespace ValreRex.ASLL
{
    using ValreRex.Xml.Helper;
    using Interop = System.Runtime.InteropServices;

    public partial class BSW_OS_TASK_EXECUTION_EVENTSTARTS_ON_EVENT_REF : ARRefBase
    {
        protected BSW_MODULE_ENTITY__SUBTYPES_ENUM m_DEST;
        public BSW_MODULE_ENTITY__SUBTYPES_ENUM DEST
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

        protected string m_Value;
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
        /// Writes the element through WriteXml and then ends the line with a carriage return and
        /// line feed.
        /// </summary>
        public override unsafe void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            Runtime.Guard.EnsureReady();

            WriteXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal unsafe void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves writer space in one call: fixed counts for the markup plus 8 per character
            // of each optional attribute that is set. For example, with sTag "REF" and every
            // optional value null, the total is 142; setting S to a 4-character string adds 32.
            int sLen = 5 + sTag.Length + 8 + 22 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 46 + 12;
            sbXml.EnsureSpace((uint)sLen);

            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller's expected type differs from
            // this element's own type name.
            if (sType != "BSW-OS-TASK-EXECUTION-EVENTSTARTS-ON-EVENT-REF")
            {
                sbXml.Append(" xsi:type=\"BSW-OS-TASK-EXECUTION-EVENTSTARTS-ON-EVENT-REF\"");
            }

            sbXml.Append(" DEST=\"");
            // When DEST casts to 4 or more, no token is written, which leaves DEST="" in the
            // output.
            if (((int)DEST) < 4)
            {
                sbXml.AppendToken(EnumLiterals.Tables.BswModuleEntitySubtypes[((int)DEST)]);
            }

            sbXml.Append('"');
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }

            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }

            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('"');
            }

            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }

            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('"');
            }

            sbXml.Append('>');
            // A null Value produces an empty element body; the end tag is still written.
            if (Value != null)
            {
                sbXml.AppendEscaped(Value);
            }

            sbXml.AppendEndTag(sTag);
        }

        public static unsafe BSW_OS_TASK_EXECUTION_EVENTSTARTS_ON_EVENT_REF FromXml(string sXml)
        {
            Runtime.Guard.EnsureReady();

            // The scanner is disposed when parsing ends. The end-tag flag that ReadXml returns is
            // discarded here.
            using (var s = new global::Native.XmlStreamScanner(sXml, "STARTS-ON-EVENT-REF", false))
            {
                return ReadXml(s, out _);
            }
        }

        /// <summary>
        /// Expects the scanner to be positioned inside a start tag, just past the tag name. The oX
        /// flags record which attributes have been read so far, so that a repeated attribute throws
        /// DuplicatedValue instead of overwriting the earlier value.
        /// </summary>
        internal static unsafe BSW_OS_TASK_EXECUTION_EVENTSTARTS_ON_EVENT_REF ReadXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            var o = new BSW_OS_TASK_EXECUTION_EVENTSTARTS_ON_EVENT_REF();
            var oDEST = false;
            var oS = false;
            var oT = false;
            var oBASE = false;
            var oBLUEPRINT_VALUE = false;
            var oINDEX = false;
            while (true)
            {
                s.SkipWhitespace();
                // Guarantees 16 readable characters at the cursor, which is as far as the longest
                // comparison below reaches (the ulong read at offset 12).
                s.EnsureSpace(16);
                // sDataRef is set to the name of the attribute being tried at each step and is
                // cleared to null once the loop finishes.
                s.sDataRef = "DEST";
                // First tests one character as a cheap filter. The wider test then subtracts
                // packed constants from characters read as integers and ORs the differences, so
                // the result is zero only when every part matches. On a match, the cursor moves
                // past the name and the '='.
                if (*(ushort*)(s.pSource + (s.uSourceIndex + 1) * 2) == 'E' && ((*(ulong*)(s.pSource + s.uSourceIndex * 2) - 23644254530502724) | ((uint)(*(ushort*)(s.pSource + (s.uSourceIndex + 4) * 2)) - '=')) == 0)
                {
                    s.uSourceIndex += 5;
                    if (oDEST)
                    {
                        throw new XmlScanException(Error.DuplicatedValue, "DEST", s.sSrc);
                    }

                    o.m_DEST = (BSW_MODULE_ENTITY__SUBTYPES_ENUM)s.ReadEnumValue(EnumLiterals.Tables.BswModuleEntitySubtypes);
                    oDEST = true;
                    continue;
                }

                s.sDataRef = "S";
                // Reads two UTF-16 characters as one uint, with the first in the low half, and
                // compares them against 'S' followed by '='.
                if (*(uint*)(s.pSource + s.uSourceIndex * 2) == 'S' + ('=' << 16))
                {
                    s.uSourceIndex += 2;
                    if (oS)
                    {
                        throw new XmlScanException(Error.DuplicatedValue, "S", s.sSrc);
                    }

                    o.m_S = s.ReadAttributeValue();
                    oS = true;
                    continue;
                }

                s.sDataRef = "T";
                if (*(uint*)(s.pSource + s.uSourceIndex * 2) == 'T' + ('=' << 16))
                {
                    s.uSourceIndex += 2;
                    if (oT)
                    {
                        throw new XmlScanException(Error.DuplicatedValue, "T", s.sSrc);
                    }

                    o.m_T = s.ReadAttributeValue();
                    oT = true;
                    continue;
                }

                s.sDataRef = "BASE";
                if (*(ushort*)(s.pSource + (s.uSourceIndex + 1) * 2) == 'A' && ((*(ulong*)(s.pSource + s.uSourceIndex * 2) - 19422129879580738) | ((uint)(*(ushort*)(s.pSource + (s.uSourceIndex + 4) * 2)) - '=')) == 0)
                {
                    s.uSourceIndex += 5;
                    if (oBASE)
                    {
                        throw new XmlScanException(Error.DuplicatedValue, "BASE", s.sSrc);
                    }

                    o.m_BASE = s.ReadAttributeValue();
                    oBASE = true;
                    continue;
                }

                s.sDataRef = "BLUEPRINT-VALUE";
                if (*(ushort*)(s.pSource + (s.uSourceIndex + 1) * 2) == 'L' && ((*(ulong*)(s.pSource + s.uSourceIndex * 2) - 19422138470236226) | (*(ulong*)(s.pSource + (s.uSourceIndex + 4) * 2) - 21955361721417808) | (*(ulong*)(s.pSource + (s.uSourceIndex + 8) * 2) - 18296242856329300) | (*(ulong*)(s.pSource + (s.uSourceIndex + 12) * 2) - 17170269937664076)) == 0)
                {
                    s.uSourceIndex += 16;
                    if (oBLUEPRINT_VALUE)
                    {
                        throw new XmlScanException(Error.DuplicatedValue, "BLUEPRINT-VALUE", s.sSrc);
                    }

                    o.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
                    oBLUEPRINT_VALUE = true;
                    continue;
                }

                s.sDataRef = "INDEX";
                if (*(ushort*)(s.pSource + (s.uSourceIndex + 1) * 2) == 'N' && ((*(ulong*)(s.pSource + s.uSourceIndex * 2) - 19422065455923273) | (*(uint*)(s.pSource + (s.uSourceIndex + 4) * 2) - ('X' + ((uint)'=' << 16)))) == 0)
                {
                    s.uSourceIndex += 6;
                    if (oINDEX)
                    {
                        throw new XmlScanException(Error.DuplicatedValue, "INDEX", s.sSrc);
                    }

                    o.m_INDEX = s.ReadAttributeValue();
                    oINDEX = true;
                    continue;
                }

                // A '>' or "/>" at the cursor ends the attribute list. Anything that matches none
                // of the known names is skipped by SkipXmlAttribute, so unknown attributes are
                // tolerated.
                if (*(ushort*)(s.pSource + s.uSourceIndex * 2) == '>' || ((uint)(*(ushort*)(s.pSource + s.uSourceIndex * 2)) - '/') == 0 && ((uint)(*(ushort*)(s.pSource + (s.uSourceIndex + 1) * 2)) - '>') == 0)
                {
                    break;
                }

                s.SkipXmlAttribute();
            }

            s.sDataRef = null;

            // DEST is the only required attribute. If it is absent, parsing throws even when
            // everything else is valid.
            if (!oDEST)
            {
                throw new XmlScanException(Error.MissingRequiredAttributeFirst, "BSW-OS-TASK-EXECUTION-EVENTSTARTS-ON-EVENT-REF", s.sSrc);
            }

            // A plain '>' means content follows, so the cursor just steps over it. Otherwise
            // ScanStartTagEnd decides whether there is a body to read.
            bScanEndTag = true;
            if (*(ushort*)(s.pSource + s.uSourceIndex * 2) == '>')
            {
                s.uSourceIndex++;
            }
            else
            {
                bScanEndTag = s.ScanStartTagEnd();
            }

            if (bScanEndTag)
            {
                // The value is the text read up to the end tag, concatenating the result of
                // ReadText with that of ReadTextToEndTag. When there is no body, m_Value stays
                // null.
                var str = s.ReadText();
                o.m_Value = str + s.ReadTextToEndTag();
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }

            return o;
        }
    }
}
