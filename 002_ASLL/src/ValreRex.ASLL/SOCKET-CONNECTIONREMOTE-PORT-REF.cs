/*
 * Serializes one element with a mandatory DEST enumeration attribute, five optional string
 * attributes and text content to XML, and parses that element back from a character buffer. ToXml
 * and FromXml are the public entry points. Each first calls VToolbox.INSTANCE.require() and then
 * hands off to WriteXml or ReadXml, which do the work. WriteXml sizes the writer once, then emits
 * the start tag, attributes, escaped text and end tag in a fixed order. ReadXml loops over
 * attributes in any order, matching names with raw 16-bit character reads through unsafe pointers,
 * rejecting duplicates and skipping unknown names. It then requires that DEST was seen before it
 * reads the element text.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOCKET_CONNECTIONREMOTE_PORT_REF;
using System;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;

// using static ValreRex.ASLL.Internal.Runtime;
using static ValreRex.ASLL.EnumNames;

namespace ValreRex.ASLL
{
    public partial class SOCKET_CONNECTIONREMOTE_PORT_REF : ARRefBase
    {
        /// <summary>
        /// Enumeration value for the DEST attribute. The writer emits a DEST attribute on every
        /// call, and ReadXml throws if the attribute is absent, so every parsed object has it set
        /// from input.
        /// </summary>
        protected SOCKET_ADDRESS__SUBTYPES_ENUM m_DEST;
        public SOCKET_ADDRESS__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
            /// <summary>
            /// Element text content. A null value leaves the element body empty on write, and
            /// ReadXml leaves it null when the element is an empty tag.
            /// </summary>
            protected string m_Value;
            public string Value { get { return m_Value; } set { m_Value = value; } }

        #region Write methods

        /// <summary>
        /// Writes the element and then a CR LF pair, so consecutive ToXml calls into the same
        /// writer put each element on its own line. WriteXml alone writes no line break.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            this.WriteXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// sTag is the element name used for both the start and end tag. sType is the type name the
        /// caller expects; when it differs from this type's name, an xsi:type attribute is added so
        /// a reader can identify the concrete type.
        /// </summary>
        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The estimate reserves the fixed part of every attribute whether or not it is null,
            // and adds eight times the length of each non-null value. Example: sTag
            // "REMOTE-PORT-REF" (15 characters) with only S = "ab" set gives
            // 5+15+8+14+(5+16)+5+8+19+9+32+12 = 148.
            int capacity =
                5 +
                sTag.Length +
                8 +
                14 +
                5 + (!ReferenceEquals(m_S, null) ? m_S.Length * 8 : 0) +
                5 + (!ReferenceEquals(m_T, null) ? m_T.Length * 8 : 0) +
                8 + (!ReferenceEquals(m_BASE, null) ? m_BASE.Length * 8 : 0) +
                19 + (!ReferenceEquals(m_BLUEPRINT_VALUE, null) ? m_BLUEPRINT_VALUE.Length * 8 : 0) +
                9 + (!ReferenceEquals(m_INDEX, null) ? m_INDEX.Length * 8 : 0) +
                32 + 
                12;
            // The capacity is reserved once, before any append, based on the estimate above.
            sbXml.EnsureCapacity((uint)capacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            
                // This is an exact, case-sensitive string comparison. Passing
                // "SOCKET-CONNECTIONREMOTE-PORT-REF" as sType omits the attribute; any other
                // value, including null, adds it.
                if (sType != "SOCKET-CONNECTIONREMOTE-PORT-REF")
                {
                sbXml.Append(" xsi:type=\"SOCKET-CONNECTIONREMOTE-PORT-REF\"");
                }
            // Unlike the string attributes, the DEST attribute and its closing quote are appended
            // on every call. The text between the quotes, when written, is taken from
            // SocketAddressSubtypes indexed by the enum's integer value and appended without
            // escaping.
            sbXml.Append(" DEST=\"");
if ((int)m_DEST < 1) {
                sbXml.AppendUnescaped(SocketAddressSubtypes[(int)m_DEST]);
}
                sbXml.Append('"');
            
                // Each optional attribute is written only when its field is non-null, so an empty
                // string still produces an attribute with an empty value while null omits it.
                // These values are escaped, unlike DEST. Order on write is S, T, BASE,
                // BLUEPRINT-VALUE, INDEX, but the reader accepts any order.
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
            // The start tag is always closed with '>' and followed by an end tag, so even a null
            // Value produces an open and close tag pair, never the "/>" form.
            sbXml.Append('>');
                if (m_Value != null)
                {
                sbXml.AppendEscaped(m_Value);
                }
            sbXml.AppendEndTag(sTag);
        }

        #endregion

        #region Read methods

        /// <summary>
        /// Parses a complete XML string whose element is expected to be named REMOTE-PORT-REF. The
        /// scanner is disposed when parsing ends or throws, and the end-tag flag from ReadXml is
        /// discarded.
        /// </summary>
        public static SOCKET_CONNECTIONREMOTE_PORT_REF FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (XmlScanner s = new XmlScanner(sXml, "REMOTE-PORT-REF", false))
            {
                bool bScanEndTag;
                return ReadXml(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the scanner at the attribute list, with leading whitespace allowed. On return
        /// the scanner sits past the end tag or the empty-tag end and any following whitespace.
        /// bScanEndTag reports whether text and an end tag were read.
        /// </summary>
        internal static unsafe SOCKET_CONNECTIONREMOTE_PORT_REF ReadXml(XmlScanner s, out bool bScanEndTag)
        {
            SOCKET_CONNECTIONREMOTE_PORT_REF obj = new SOCKET_CONNECTIONREMOTE_PORT_REF();

            // One flag per attribute lets the duplicate checks throw on a second occurrence.
            // hasDest also gates the mandatory check after the loop.
            bool hasDest = false;
            bool hasS = false;
            bool hasT = false;
            bool hasBase = false;
            bool hasBlueprintValue = false;
            bool hasIndex = false;
            while (true)
            {
                // Each pass consumes one attribute or exits at the tag end. Sixteen characters are
                // requested because the widest name test below, BLUEPRINT-VALUE=, reads characters
                // Position through Position+15.
                s.SkipWhitespace();
                s.EnsureCapacity(16);

                // Read attribute name "DEST="
                s.CurrentName = "DEST";
                // The buffer holds 16-bit characters, hence the factor 2 on every offset. The
                // cheap test of the second character rejects most names early. The full test then
                // subtracts constants from a 64-bit read of four characters and from the fifth
                // character, ORs the differences and compares once with zero, so any mismatched
                // character makes the result nonzero.
                if (*(char*)(s.Buffer + ((s.Position + 1u) * 2)) == 'E' && (
                    *(long*)(s.Buffer + (s.Position * 2)) - 23644254530502724L |
                    (uint)(*(char*)(s.Buffer + ((s.Position + 4u) * 2)) - '=')
                    ) == 0)
                {
                    s.Position += 5; // Advance read pointer 5 chars: "DEST="

                    // The check comes after advancing, so a duplicate is reported at the location
                    // just past the name and '='.
                    if (hasDest)
                    {
                        throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "DEST", s.Location);
                    }

                    // Read value of attribute DEST
                    obj.m_DEST = (SOCKET_ADDRESS__SUBTYPES_ENUM) s.ReadEnumValue(SocketAddressSubtypes);
                    hasDest = true;
                }
                else
                {
                    
                        // Read attribute name "S="
                        s.CurrentName = "S";
                        // One 32-bit read covers two characters, the name and its '=', so a longer
                        // name that merely starts with S does not match here.
                        if (*(uint*)(s.Buffer + (s.Position * 2)) == 0x003D0053u)
                        {
                            s.Position += 2; // Advance read pointer 2 chars: "S="

                                if (hasS)
                                {
                                    throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "S", s.Location);
                                }

                                // Read value of attribute S
                                obj.m_S = s.ReadAttributeValue();
                                hasS = true;
                        }
                        else
                        {

                                // Read attribute name "T="
                                s.CurrentName = "T";
                                // Same two-character test as for S.
                                if (*(uint*)(s.Buffer + (s.Position * 2)) == 0x003D0054u)
                                {
                                    s.Position += 2; // Advance read pointer 2 chars: "T="

                                        if (hasT)
                                        {
                                            throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "T", s.Location);
                                        }

                                        // Read value of attribute T
                                        obj.m_T = s.ReadAttributeValue();
                                        hasT = true;
                                }
                                else
                                {

                                        // Read attribute name "BASE="
                                        s.CurrentName = "BASE";
                                        // Same pattern as DEST: a second-character pre-check, then
                                        // four characters plus '=' tested together.
                                        if (*(char*)(s.Buffer + ((s.Position + 1u) * 2)) == 'A' && (
                                           *(long*)(s.Buffer + (s.Position * 2)) - 19422129879580738L |
                                            (uint)(*(char*)(s.Buffer + ((s.Position + 4u) * 2)) - '=')
                                            ) == 0)
                                        {
                                            s.Position += 5; // Advance read pointer 5 chars: "BASE="

                                                if (hasBase)
                                                {
                                                    throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "BASE", s.Location);
                                                }

                                                // Read value of attribute BASE
                                                obj.m_BASE = s.ReadAttributeValue();
                                                hasBase = true;
                                        }
                                        else
                                        {

                                                // Read attribute name "BLUEPRINT-VALUE="
                                                s.CurrentName = "BLUEPRINT-VALUE";
                                                // Sixteen characters are checked as four 64-bit
                                                // reads whose differences are ORed, so the name and
                                                // its '=' must match exactly.
                                                if (*(char*)(s.Buffer + ((s.Position + 1u) * 2)) == 'L' && (
                                                    *(long*)(s.Buffer + (s.Position * 2)) - 19422138470236226L |
                                                    *(long*)(s.Buffer + ((s.Position + 4u) * 2)) - 21955361721417808L |
                                                    *(long*)(s.Buffer + ((s.Position + 8u) * 2)) - 18296242856329300L |
                                                    *(long*)(s.Buffer + ((s.Position + 12u) * 2)) - 17170269937664076L
                                                    ) == 0)
                                                {
                                                    s.Position += 16; // Advance read pointer 16 chars: "BLUEPRINT-VALUE="

                                                        if (hasBlueprintValue)
                                                        {
                                                            throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "BLUEPRINT-VALUE", s.Location);
                                                        }

                                                        // Read value of attribute BLUEPRINT-VALUE
                                                        obj.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
                                                        hasBlueprintValue = true;
                                                }
                                                else
                                                {

                                                        // Read attribute name "INDEX="
                                                        s.CurrentName = "INDEX";
                                                        // Six characters are checked: a 64-bit read for the
                                                        // first four, plus a 32-bit read for the fifth
                                                        // character and the '='.
                                                        if (*(char*)(s.Buffer + ((s.Position + 1u) * 2)) == 'N' && (
                                                            *(long*)(s.Buffer + (s.Position * 2)) - 19422065455923273L |
                                                            *(uint*)(s.Buffer + ((s.Position + 4u) * 2)) - 0x003D0058u
                                                            ) == 0)
                                                        {
                                                            s.Position += 6; // Advance read pointer 6 chars: "INDEX="

                                                                if (hasIndex)
                                                                {
                                                                    throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "INDEX", s.Location);
                                                                }

                                                                // Read value of attribute INDEX
                                                                obj.m_INDEX = s.ReadAttributeValue();
                                                                hasIndex = true;
                                                        }
                                                        else
                                                        {

                                                            // Read end of start tag(">") or end of empty tag("/>")
                                                            if (*(char*)(s.Buffer + (s.Position * 2)) == '>' ||
                                                                *(char*)(s.Buffer + (s.Position * 2)) == '/' &&
                                                                *(char*)(s.Buffer + ((s.Position + 1u) * 2)) == '>')
                                                            {
                                                                // Leaves Position on the '>' or '/', so the code
                                                                // after the loop can tell a start tag from an empty
                                                                // tag.
                                                                break;
                                                            }

                                                            // Anything that matches no known name, including an
                                                            // attribute with whitespace before its '=', goes
                                                            // through SkipUnknown, and the loop tries again.
                                                            s.SkipUnknown();// Skip unknown attribute
                                                        }
                                                }
                                        }
                                }
                        }
                    
                }
            }
            s.CurrentName = null; // tell exceptions that errors occured after scanning of attributes

            // Only DEST is mandatory; the optional string fields stay null when absent.
            if (!hasDest)
            {
                throw new XmlScanException(Error.EMPTY_MANDATORY_VARIABLE, "SOCKET-CONNECTIONREMOTE-PORT-REF", s.Location);
            }
               
            // Defaults to true for the plain '>' case; otherwise ReadTagEnd decides.
            bScanEndTag = true;

            // Skip end of start tag or check for end of empty tag
            if (*(char*)(s.Buffer + (s.Position * 2)) == '>')
            {
                s.Position += 1; // Advance read pointer 1 char: ">"
            }
            else
            {
                // Position is on '/' here, since the loop only exits at '>' or "/>". A false
                // result skips text reading and leaves Value null.
                bScanEndTag = s.ReadTagEnd();
            }
            // Read element text contents
            if (bScanEndTag)
            {
                // Value is the text read here joined with the string ReadEndTag returns.
                string sValue = s.ReadText();//Read Text 
                obj.m_Value = sValue + s.ReadEndTag();  // Read and skip end-Tag: "</REMOTE-PORT-REF>"

                s.SkipWhitespace();
            }
            else
            {
                // Both branches skip trailing whitespace, so the caller continues at the next
                // markup.
                s.SkipWhitespace();
            }
            return obj;
        }

        #endregion
    }
}
