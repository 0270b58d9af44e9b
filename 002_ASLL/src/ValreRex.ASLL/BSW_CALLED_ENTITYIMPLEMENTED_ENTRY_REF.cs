/*
 * Serializes and parses one reference element whose text content is the string Value and whose
 * attributes are a required enum DEST plus optional S, T, BASE, BLUEPRINT-VALUE and INDEX strings.
 * ToXml checks XmlSupport readiness, calls ToXmlF and then ends the line with CRLF. ToXmlF writes
 * the element with no trailing line break. The string FromXml builds an XmlStreamScanner over the
 * text and passes it to the scanner overload. That overload reads attributes in any order, rejects
 * duplicates and a missing DEST, and then collects the text content, reporting through its out
 * flag whether the body path was taken.
 */
using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_CALLED_ENTITYIMPLEMENTED_ENTRY_REF;
namespace ValreRex.ASLL
{
    using System;
    using ValreRex.Xml.Helper;

    public partial class BSW_CALLED_ENTITYIMPLEMENTED_ENTRY_REF : ARRefBase
    {
        #region smemb
        /// <summary>
        /// Required on input, since FromXml throws MissingAttribute when DEST is absent; on output
        /// the DEST attribute is written on every call.
        /// </summary>
        protected BSW_MODULE_ENTRY__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text content; null means nothing is written between the tags.
        /// </summary>
        protected String m_Value;
        #endregion

        #region mprop
        public BSW_MODULE_ENTRY__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }
        public String Value { get => m_Value; set => m_Value = value; }
        #endregion

        #region xml
        public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
        {
            XmlSupport.EnsureReady();
            ToXmlF(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// The capacity estimate allows eight characters for each character of every optional
        /// string, plus fixed room for markup. For a 21-character tag with every optional string
        /// null it comes to 5+21+8+16+5+5+8+19+9+38+12 = 146.
        /// </summary>
        internal void ToXmlF(XmlStreamWriter sbXml, String sTag, String sType)
        {
            /* calculate potential size of xml string to initialize stringbuilder capacity: */
            var iCapacity = 5 + sTag.Length + 8 + 16 + 5 +
                (m_S is null ? 0 : m_S.Length * 8) + 5 +
                (m_T is null ? 0 : m_T.Length * 8) + 8 +
                (m_BASE is null ? 0 : m_BASE.Length * 8) + 19 +
                (m_BLUEPRINT_VALUE is null ? 0 : m_BLUEPRINT_VALUE.Length * 8) + 9 +
                (m_INDEX is null ? 0 : m_INDEX.Length * 8) + 38 + 12;
            /* write to stream
            *  */
            sbXml.EnsureCapacity((UInt32)iCapacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when sType names a different type, so a caller that passes
            // this element's own type name gets a plain tag.
            if (sType != "BSW-CALLED-ENTITYIMPLEMENTED-ENTRY-REF")
            {
                sbXml.Append(" xsi:type=\"BSW-CALLED-ENTITYIMPLEMENTED-ENTRY-REF\"");
            }
            // Value type Enum: DEST
            sbXml.Append(" DEST=\"");
            if ((Int32)m_DEST < 1)
            {
                sbXml.AppendRaw(BSW_MODULE_ENTRY__SUBTYPES_ENUM_Str.Names[(Int32)m_DEST]);
            }
            sbXml.Append('\"');
            // Value type String: S
            if (m_S is not null)
            {
                // Each optional attribute is written only when it is non-null; an empty string
                // still produces the attribute with empty quotes.
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('\"');
            }
            // Value type String: T
            if (m_T is not null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('\"');
            }
            // Value type String: BASE
            if (m_BASE is not null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('\"');
            }
            // Value type String: BLUEPRINT_VALUE
            if (m_BLUEPRINT_VALUE is not null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('\"');
            }
            // Value type String: INDEX
            if (m_INDEX is not null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('\"');
            }
            // The start tag is closed with '>' and followed by a separate end tag even when Value
            // is null, so an empty element comes out as an open/close pair.
            sbXml.Append('>');
            if (m_Value is not null)
            {
                sbXml.AppendEscaped(m_Value);
            }
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// The scanner is disposed when parsing finishes, and the end-tag flag from the inner call
        /// is discarded.
        /// </summary>
        public static BSW_CALLED_ENTITYIMPLEMENTED_ENTRY_REF FromXml(String sXml)
        {
            XmlSupport.EnsureReady();
            using (XmlStreamScanner scanner = new(sXml, "IMPLEMENTED-ENTRY-REF", false))
            {
                return FromXml(scanner, out Boolean bScanEndTag);
            }
        }

        /// <summary>
        /// Reads from the current scanner position inside the start tag, before its attributes. It
        /// leaves Pos past the start tag, or past the body text and any trailing whitespace.
        /// </summary>
        internal static unsafe BSW_CALLED_ENTITYIMPLEMENTED_ENTRY_REF FromXml(XmlStreamScanner scanner, out Boolean bScanEndTag)
        {
            var obj = new BSW_CALLED_ENTITYIMPLEMENTED_ENTRY_REF();
            // Each known attribute has one flag that detects a second occurrence; only hit_DEST is
            // also checked after the loop, because DEST is the one required attribute.
            Boolean hit_DEST = false;
            Boolean hit_value_S = false;
            Boolean hit_value_T = false;
            Boolean hit_value_BASE = false;
            Boolean hit_value_BLUEPRINT_VALUE = false;
            Boolean hit_value_INDEX = false;

            while (true)
            {
                scanner.SkipWhitespace();
                // At least 16 characters must be buffered because the longest test below, for
                // BLUEPRINT-VALUE, reads four 8-byte words, which is 16 UTF-16 characters from
                // Pos.
                scanner.EnsureCapacity(16);
                // Attribute value tag DEST
                scanner.CurrentName = "DEST";
                // Each test reads UTF-16 characters at Pos as packed integers and subtracts
                // expected constants. OR-ing the differences gives zero only when every word
                // matches, and one character is tested first so that most non-matching input fails
                // cheaply. The match includes the trailing '=', so Pos then moves past the name
                // and '=', which is five characters here.
                if ((*(UInt16*)(scanner.Buffer + (scanner.Pos + 1) * 2) == 'E')
                    && (((*(UInt64*)(scanner.Buffer + scanner.Pos * 2) - 23644254530502724uL)
                         | (UInt16)(*(UInt16*)(scanner.Buffer + (scanner.Pos + 4) * 2) - '=')) == 0uL))
                {
                    scanner.Pos += 5;
                    if (hit_DEST)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, scanner.CurrentName, scanner.Location);
                    }

                    // Enum BSW_MODULE_ENTRY__SUBTYPES_ENUM
                    obj.m_DEST = (BSW_MODULE_ENTRY__SUBTYPES_ENUM)scanner.ReadEnumAttribute(BSW_MODULE_ENTRY__SUBTYPES_ENUM_Str.Names);
                    hit_DEST = true;
                    continue;
                }
                // Attribute value tag S
                scanner.CurrentName = "S";
                // A one-letter name and its '=' fit in a single 32-bit read of two characters,
                // hence Pos += 2.
                if (*(UInt32*)(scanner.Buffer + scanner.Pos * 2) == 3997779u)
                {
                    scanner.Pos += 2;
                    if (hit_value_S)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, scanner.CurrentName, scanner.Location);
                    }

                    obj.m_S = scanner.ReadAttribute();
                    hit_value_S = true;
                    continue;
                }
                // Attribute value tag T
                scanner.CurrentName = "T";
                if (*(UInt32*)(scanner.Buffer + scanner.Pos * 2) == 3997780u)
                {
                    scanner.Pos += 2;
                    if (hit_value_T)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, scanner.CurrentName, scanner.Location);
                    }

                    obj.m_T = scanner.ReadAttribute();
                    hit_value_T = true;
                    continue;
                }
                // Attribute value tag BASE
                scanner.CurrentName = "BASE";
                if ((*(UInt16*)(scanner.Buffer + (scanner.Pos + 1) * 2) == 'A')
                    && (((*(UInt64*)(scanner.Buffer + scanner.Pos * 2) - 19422129879580738uL)
                         | (UInt16)(*(UInt16*)(scanner.Buffer + (scanner.Pos + 4) * 2) - '=')) == 0uL))
                {
                    scanner.Pos += 5;
                    if (hit_value_BASE)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, scanner.CurrentName, scanner.Location);
                    }

                    obj.m_BASE = scanner.ReadAttribute();
                    hit_value_BASE = true;
                    continue;
                }
                // Attribute value tag BLUEPRINT-VALUE
                scanner.CurrentName = "BLUEPRINT-VALUE";
                // The 15-character name plus '=' makes 16 characters, compared as four 64-bit
                // words.
                if ((*(UInt16*)(scanner.Buffer + (scanner.Pos + 1) * 2) == 'L')
                    && (((*(UInt64*)(scanner.Buffer + scanner.Pos * 2) - 19422138470236226uL)
                         | (*(UInt64*)(scanner.Buffer + (scanner.Pos + 4) * 2) - 21955361721417808uL)
                         | (*(UInt64*)(scanner.Buffer + (scanner.Pos + 8) * 2) - 18296242856329300uL)
                         | (*(UInt64*)(scanner.Buffer + (scanner.Pos + 12) * 2) - 17170269937664076uL)) == 0uL))
                {
                    scanner.Pos += 16;
                    if (hit_value_BLUEPRINT_VALUE)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, scanner.CurrentName, scanner.Location);
                    }

                    obj.m_BLUEPRINT_VALUE = scanner.ReadAttribute();
                    hit_value_BLUEPRINT_VALUE = true;
                    continue;
                }
                // Attribute value tag INDEX
                scanner.CurrentName = "INDEX";
                // INDEX plus '=' spans six characters, checked as one 64-bit word and one 32-bit
                // word.
                if ((*(UInt16*)(scanner.Buffer + (scanner.Pos + 1) * 2) == 'N')
                    && (((*(UInt64*)(scanner.Buffer + scanner.Pos * 2) - 19422065455923273uL)
                         | (*(UInt32*)(scanner.Buffer + (scanner.Pos + 4) * 2) - 3997784u)) == 0uL))
                {
                    scanner.Pos += 6;
                    if (hit_value_INDEX)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, scanner.CurrentName, scanner.Location);
                    }

                    obj.m_INDEX = scanner.ReadAttribute();
                    hit_value_INDEX = true;
                    continue;
                }
                // Whitespace has already been skipped, so '>' or '/>' ends the attribute list.
                // Anything else is an unrecognised attribute, which SkipAttribute steps over
                // before the loop tries again.
                if (*(UInt16*)(scanner.Buffer + scanner.Pos * 2) == '>'
                    || *(UInt16*)(scanner.Buffer + scanner.Pos * 2) == '/' && *(UInt16*)(scanner.Buffer + (scanner.Pos + 1) * 2) == '>')
                {
                    break;
                }
                scanner.SkipAttribute();
            }
            // CurrentName is cleared so that later errors are not reported against the last
            // attribute tried.
            scanner.CurrentName = null;
            if (!hit_DEST)
            {
                // This error names the element type, not the attribute.
                throw new XmlScanException(Error.MissingAttribute, "BSW-CALLED-ENTITYIMPLEMENTED-ENTRY-REF", scanner.Location);
            }
            bScanEndTag = true;
            // A plain '>' means a body follows. Any other character is left to ReadStartTagEnd,
            // whose result decides whether a body is read.
            if (*(UInt16*)(scanner.Buffer + scanner.Pos * 2) == '>')
            {
                scanner.Pos++;
            }
            else
            {
                bScanEndTag = scanner.ReadStartTagEnd();
            }
            if (bScanEndTag)
            {
                // The text content is ReadText followed by ReadTextToEndTag; trailing whitespace
                // is then skipped so that the caller finds the next markup at Pos.
                String sValue = scanner.ReadText();
                obj.m_Value = sValue + scanner.ReadTextToEndTag();
                scanner.SkipWhitespace();
            }
            else
            {
                scanner.SkipWhitespace();
            }

            return obj;
        }
        #endregion
    }
}
