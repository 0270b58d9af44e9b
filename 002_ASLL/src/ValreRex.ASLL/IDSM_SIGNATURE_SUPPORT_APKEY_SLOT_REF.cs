/*
 * Serializes and parses two XML element kinds through an XmlStreamWriter and a native
 * XmlStreamScanner. The first is a reference element with a required DEST enum attribute, optional
 * string attributes and text content; the second is a container with an optional CRYPTO-PRIMITIVE
 * child and an optional KEY-SLOT-REF child. Writing runs from ToXml to WriteXml, which reserves
 * buffer space and then emits the start tag, the content and the end tag; the container's WriteXml
 * calls the reference's ToXml for its child. Reading runs from FromXml to ReadFrom, which matches
 * attribute and tag names by comparing raw UTF-16 characters at the scanner's Position. The
 * container's ReadFrom calls STRING.ReadFrom and the reference's ReadFrom in a fixed order, and
 * each ReadFrom reports through bScanEndTag whether the caller still has an end tag to match.
 */
using ValreRex.Xml.Dialects.File_IDSM_SIGNATURE_SUPPORT_APKEY_SLOT_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    #region IDSM_INTERNAL_SUBTYPES :: STRING
    #region IDSM_SIGNATURE_SUPPORT_APKEY_SLOT_REF REF
    /// <summary>
    /// Holds a reference whose DEST attribute selects a CRYPTO_KEY_SLOT__SUBTYPES_ENUM member and
    /// whose element text is kept in Value; DEST is the only attribute that ReadFrom requires.
    /// </summary>
    public class IDSM_SIGNATURE_SUPPORT_APKEY_SLOT_REF : ARRefBase
    {
        protected CRYPTO_KEY_SLOT__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text content; when it is null the element body is left empty, and after a read
        /// it holds the text found up to the end tag.
        /// </summary>
        protected string m_Value;

        public CRYPTO_KEY_SLOT__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }
        public string Value { get => m_Value; set => m_Value = value; }

        /// <summary>
        /// Public entry point: initializes the runtime before writing, then ends the element with
        /// CR LF so that sibling elements each start on a new line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            XmlRuntime.Initialize();
            WriteXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate passed to AllocBuffer: fixed counts for tag punctuation and attribute
            // names, plus eight units per character of each non-null string attribute; Value is
            // not counted. Example: tag KEY-SLOT-REF (12 chars) with only S = "ab" gives
            // 5+12+8+15+5+16+5+8+19+9+37+12 = 151.
            int iLength = 5 + sTag.Length + 8 + 15 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 37 + 12;

            sbXml.AllocBuffer((uint)iLength);
            sbXml.Append('<');
            sbXml.Append(sTag);

            // xsi:type is added only when the caller's expected type differs from this one, so a
            // child written under its declared type carries no xsi:type attribute.
            if (sType != "IDSM-SIGNATURE-SUPPORT-APKEY-SLOT-REF")
                sbXml.Append(" xsi:type=\"IDSM-SIGNATURE-SUPPORT-APKEY-SLOT-REF\"");

            // The DEST attribute with its quotes is always written, in line with ReadFrom
            // requiring it; the name is looked up in EnumNames.CryptoKeySlotSubtypes by the enum's
            // integer value, but only under the guard on the next line, and otherwise the quotes
            // stay empty.
            sbXml.Append(" DEST=\"");
            if ((int)m_DEST < 1)
                sbXml.AppendName(EnumNames.CryptoKeySlotSubtypes[(int)m_DEST]);
            sbXml.Append('"');

            // Optional attributes are written only when non-null, each one escaped, in the fixed
            // order S, T, BASE, BLUEPRINT-VALUE, INDEX.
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

            // A null Value writes no content, so the end tag follows the start tag directly.
            if (m_Value != null)
                sbXml.AppendEscaped(m_Value);

            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Parses a standalone string with a scanner that expects KEY-SLOT-REF as its tag name and
        /// is disposed by the using block; the end-tag flag is discarded because no outer element
        /// waits for it.
        /// </summary>
        public static IDSM_SIGNATURE_SUPPORT_APKEY_SLOT_REF FromXml(string sXml)
        {
            XmlRuntime.Initialize();
            using (global::Native.XmlStreamScanner __xrd = new global::Native.XmlStreamScanner(sXml, "KEY-SLOT-REF", false))
            {
                return ReadFrom(__xrd, out var bDummyScanEndTag);
            }
        }
        /// <summary>
        /// Expects Position just after the tag name. It loops over attributes until '&gt;' or
        /// '/&gt;', then reads text content if the tag is not self-closing, and it leaves the end
        /// tag for the caller to check.
        /// </summary>
        internal unsafe static IDSM_SIGNATURE_SUPPORT_APKEY_SLOT_REF ReadFrom(global::Native.XmlStreamScanner __xrd, out bool bScanEndTag)
        {
            unsafe
            {
                IDSM_SIGNATURE_SUPPORT_APKEY_SLOT_REF __xret = new IDSM_SIGNATURE_SUPPORT_APKEY_SLOT_REF();
                // Each flag records that its attribute has already been read, so a second
                // occurrence throws DuplicateProperty; the DEST flag also drives the
                // required-attribute check after the loop.
                bool __DEST_error = false, __S_error = false, __T_error = false, __BASE_error = false, __BLUEPRINT_VALUE_error = false, __INDEX_error = false;
                while (true)
                {
                    __xrd.SkipWhitespace();
                    // Sixteen characters are made available because the longest comparison below
                    // reads offsets 0 through 15.
                    __xrd.EnsureBuffer(16);
                    __xrd.CurrentProperty = "DEST";
                    // The first test checks the character at offset 1. It then ORs the difference
                    // between a 64-bit read of offsets 0–3 and a constant with the difference
                    // between offset 4 and '='. The result is zero only when every part matches,
                    // and on a match Position skips those five characters.
                    if (*(ushort*)((nint)__xrd.Buffer + (nint)((__xrd.Position + 1u) * 2ul)) == 'E' && (*(long*)((nint)__xrd.Buffer + (nint)(__xrd.Position * 2ul)) - 23644254530502724L | (*(ushort*)((nint)__xrd.Buffer + (nint)((__xrd.Position + 4u) * 2ul)) - '=')) == 0)
                    {
                        __xrd.Position += 5;
                        if (__DEST_error)
                        {
                            throw new XmlScanException(Error.DuplicateProperty, "DEST", __xrd.Location);
                        }
                        // ReadEnum maps the attribute value through the same EnumNames table that
                        // WriteXml uses.
                        __xret.m_DEST = (CRYPTO_KEY_SLOT__SUBTYPES_ENUM)__xrd.ReadEnum(EnumNames.CryptoKeySlotSubtypes);
                        __DEST_error = true;
                    }
                    else
                    {
                        __xrd.CurrentProperty = "S";
                        // A single 32-bit read compares two characters at once; on a match
                        // Position advances past both.
                        if (*(uint*)((nint)__xrd.Buffer + (nint)(__xrd.Position * 2ul)) == 3997779u)
                        {
                            __xrd.Position += 2;
                            if (__S_error)
                            {
                                throw new XmlScanException(Error.DuplicateProperty, "S", __xrd.Location);
                            }
                            __xret.m_S = __xrd.ReadAttributeValue();
                            __S_error = true;
                        }
                        else
                        {
                            __xrd.CurrentProperty = "T";
                            if (*(uint*)((nint)__xrd.Buffer + (nint)(__xrd.Position * 2ul)) == 3997780u)
                            {
                                __xrd.Position += 2;
                                if (__T_error)
                                {
                                    throw new XmlScanException(Error.DuplicateProperty, "T", __xrd.Location);
                                }
                                __xret.m_T = __xrd.ReadAttributeValue();
                                __T_error = true;
                            }
                            else
                            {
                                __xrd.CurrentProperty = "BASE";
                                if (*(ushort*)((nint)__xrd.Buffer + (nint)((__xrd.Position + 1u) * 2ul)) == 'A' && (*(long*)((nint)__xrd.Buffer + (nint)(__xrd.Position * 2ul)) - 19422129879580738L | (*(ushort*)((nint)__xrd.Buffer + (nint)((__xrd.Position + 4u) * 2ul)) - '=')) == 0)
                                {
                                    __xrd.Position += 5;
                                    if (__BASE_error)
                                    {
                                        throw new XmlScanException(Error.DuplicateProperty, "BASE", __xrd.Location);
                                    }
                                    __xret.m_BASE = __xrd.ReadAttributeValue();
                                    __BASE_error = true;
                                }
                                else
                                {
                                    __xrd.CurrentProperty = "BLUEPRINT-VALUE";
                                    // Four 64-bit reads at offsets 0, 4, 8 and 12 cover sixteen
                                    // characters, which matches the 16-character advance that
                                    // follows.
                                    if (*(ushort*)((nint)__xrd.Buffer + (nint)((__xrd.Position + 1u) * 2ul)) == 'L' && (*(long*)((nint)__xrd.Buffer + (nint)(__xrd.Position * 2ul)) - 19422138470236226L | *(long*)((nint)__xrd.Buffer + (nint)((__xrd.Position + 4u) * 2ul)) - 21955361721417808L | *(long*)((nint)__xrd.Buffer + (nint)((__xrd.Position + 8u) * 2ul)) - 18296242856329300L | *(long*)((nint)__xrd.Buffer + (nint)((__xrd.Position + 12u) * 2ul)) - 17170269937664076L) == 0)
                                    {
                                        __xrd.Position += 16;
                                        if (__BLUEPRINT_VALUE_error)
                                        {
                                            throw new XmlScanException(Error.DuplicateProperty, "BLUEPRINT-VALUE", __xrd.Location);
                                        }
                                        __xret.m_BLUEPRINT_VALUE = __xrd.ReadAttributeValue();
                                        __BLUEPRINT_VALUE_error = true;
                                    }
                                    else
                                    {
                                        __xrd.CurrentProperty = "INDEX";
                                        // A 64-bit read plus a 32-bit read cover six characters,
                                        // and Position then advances by six.
                                        if (*(ushort*)((nint)__xrd.Buffer + (nint)((__xrd.Position + 1u) * 2ul)) == 'N' && (*(long*)((nint)__xrd.Buffer + (nint)(__xrd.Position * 2ul)) - 19422065455923273L | (*(uint*)((nint)__xrd.Buffer + (nint)((__xrd.Position + 4u) * 2ul)) - 3997784u)) == 0)
                                        {
                                            __xrd.Position += 6;
                                            if (__INDEX_error)
                                            {
                                                throw new XmlScanException(Error.DuplicateProperty, "INDEX", __xrd.Location);
                                            }
                                            __xret.m_INDEX = __xrd.ReadAttributeValue();
                                            __INDEX_error = true;
                                        }
                                        else
                                        {
                                            // A '>' or '/>' ends the attribute list. Any other
                                            // name goes to SkipUnknownProperty, so unrecognised
                                            // attributes are skipped instead of raising an error.
                                            if (*(ushort*)((nint)__xrd.Buffer + (nint)(__xrd.Position * 2ul)) == '>' || (*(ushort*)((nint)__xrd.Buffer + (nint)(__xrd.Position * 2ul)) == '/' && *(ushort*)((nint)__xrd.Buffer + (nint)((__xrd.Position + 1u) * 2ul)) == '>'))
                                            {
                                                break;
                                            }
                                            else
                                            {
                                                __xrd.SkipUnknownProperty();
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                __xrd.CurrentProperty = null;

                // DEST is the only required attribute; the exception names the element type, not
                // the attribute.
                if (!__DEST_error)
                    throw new XmlScanException(Error.MissingProperty, "IDSM-SIGNATURE-SUPPORT-APKEY-SLOT-REF", __xrd.Location);

                // bScanEndTag starts true because a plain '>' means content and an end tag follow;
                // any other case is handed to ScanStartTagEnd, and its result decides whether
                // content is read.
                bScanEndTag = true;

                if (*(ushort*)((nint)__xrd.Buffer + (nint)(__xrd.Position * 2ul)) == '>')
                {
                    __xrd.Position++;
                }
                else
                    bScanEndTag = __xrd.ScanStartTagEnd();

                if (bScanEndTag)
                {
                    // Content is read in two steps and joined into Value; the end tag itself stays
                    // in place for the caller to match.
                    string text = __xrd.ReadText();
                    __xret.m_Value = (text) + (__xrd.ReadTextToEndTag());

                    __xrd.SkipWhitespace();
                }
                else
                    __xrd.SkipWhitespace();

                return __xret;
            }
        }
    }
    #endregion
    #endregion
    #region IDSM_INTERNAL_SUBTYPES :: ARObject
    #region IDSM_SIGNATURE_SUPPORT_AP REF
    public partial class IDSM_SIGNATURE_SUPPORT_AP : ARObjectBase
    {
        /// <summary>
        /// Optional child element: when null it is not written, and it stays null when the child is
        /// absent on read.
        /// </summary>
        protected STRING m_CRYPTO_PRIMITIVE;
        protected IDSM_SIGNATURE_SUPPORT_APKEY_SLOT_REF m_KEY_SLOT_REF;

        public STRING CRYPTO_PRIMITIVE { get => m_CRYPTO_PRIMITIVE; set => m_CRYPTO_PRIMITIVE = value; }
        public IDSM_SIGNATURE_SUPPORT_APKEY_SLOT_REF KEY_SLOT_REF { get => m_KEY_SLOT_REF; set => m_KEY_SLOT_REF = value; }

        /// <summary>
        /// Same entry pattern as the reference type: initialize, write, then end the line with CR
        /// LF.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            XmlRuntime.Initialize();
            WriteXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The estimate covers only the start tag and the S and T attributes, since each child
            // reserves its own space when its ToXml runs. Example: a 25-character tag with both
            // attributes null gives 5+25+5+5+25+12 = 77.
            int iLength = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 25 + 12;

            sbXml.AllocBuffer((uint)iLength);
            sbXml.Append('<');
            sbXml.Append(sTag);

            if (sType != "IDSM-SIGNATURE-SUPPORT-AP")
                sbXml.Append(" xsi:type=\"IDSM-SIGNATURE-SUPPORT-AP\"");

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

            // The start tag ends with CR LF so each child begins on its own line, and each child
            // ends its own line through ToXml.
            sbXml.Append('>', '\r', '\n');

            // Children are written in the order ReadFrom expects: CRYPTO-PRIMITIVE, then
            // KEY-SLOT-REF. The key slot reference receives its own type name, so its writer adds
            // no xsi:type.
            if (m_CRYPTO_PRIMITIVE != null)
                m_CRYPTO_PRIMITIVE.ToXml(sbXml, "CRYPTO-PRIMITIVE", "STRING");

            if (m_KEY_SLOT_REF != null)
                m_KEY_SLOT_REF.ToXml(sbXml, "KEY-SLOT-REF", "IDSM-SIGNATURE-SUPPORT-APKEY-SLOT-REF");

            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Parses a standalone string whose root tag is expected to be IDSM-SIGNATURE-SUPPORT-AP.
        /// </summary>
        public static IDSM_SIGNATURE_SUPPORT_AP FromXml(string sXml)
        {
            XmlRuntime.Initialize();
            using (global::Native.XmlStreamScanner __xrd = new global::Native.XmlStreamScanner(sXml, "IDSM-SIGNATURE-SUPPORT-AP", false))
            {
                return ReadFrom(__xrd, out var bDummyScanEndTag);
            }
        }
        internal unsafe static IDSM_SIGNATURE_SUPPORT_AP ReadFrom(global::Native.XmlStreamScanner __xrd, out bool bScanEndTag)
        {
            unsafe
            {
                IDSM_SIGNATURE_SUPPORT_AP __xret = new IDSM_SIGNATURE_SUPPORT_AP();
                // Only S and T are recognised here; two buffered characters are enough because
                // each test, including the '/>' check, reads at most two.
                bool __S_error = false, __T_error = false;
                while (true)
                {
                    __xrd.SkipWhitespace();
                    __xrd.EnsureBuffer(2);
                    __xrd.CurrentProperty = "S";
                    if (*(uint*)((nint)__xrd.Buffer + (nint)(__xrd.Position * 2ul)) == 3997779u)
                    {
                        __xrd.Position += 2;
                        if (__S_error)
                        {
                            throw new XmlScanException(Error.DuplicateProperty, "S", __xrd.Location);
                        }
                        __xret.m_S = __xrd.ReadAttributeValue();
                        __S_error = true;
                    }
                    else
                    {
                        __xrd.CurrentProperty = "T";
                        if (*(uint*)((nint)__xrd.Buffer + (nint)(__xrd.Position * 2ul)) == 3997780u)
                        {
                            __xrd.Position += 2;
                            if (__T_error)
                            {
                                throw new XmlScanException(Error.DuplicateProperty, "T", __xrd.Location);
                            }
                            __xret.m_T = __xrd.ReadAttributeValue();
                            __T_error = true;
                        }
                        else
                        {
                            if (*(ushort*)((nint)__xrd.Buffer + (nint)(__xrd.Position * 2ul)) == '>' || (*(ushort*)((nint)__xrd.Buffer + (nint)(__xrd.Position * 2ul)) == '/' && *(ushort*)((nint)__xrd.Buffer + (nint)((__xrd.Position + 1u) * 2ul)) == '>'))
                            {
                                break;
                            }
                            else
                            {
                                __xrd.SkipUnknownProperty();
                            }
                        }
                    }
                }
                __xrd.CurrentProperty = null;

                bScanEndTag = true;

                if (*(ushort*)((nint)__xrd.Buffer + (nint)(__xrd.Position * 2ul)) == '>')
                {
                    __xrd.Position++;
                }
                else
                    bScanEndTag = __xrd.ScanStartTagEnd();

                // Each child is optional and tested once in a fixed order. When a child is absent
                // the scanner does not move, so the next test sees the same position.
                if (bScanEndTag)
                {
                    __xrd.SkipWhitespace();
                    // Depth and TagStack hold the expected child name while it is tested, and
                    // Depth is restored afterwards whether or not the child matched.
                    __xrd.Depth++;
                    __xrd.TagStack[__xrd.Depth] = "CRYPTO-PRIMITIVE";
                    // Eighteen characters cover '<', the 16-character name compared at offsets 1
                    // through 16, and the character at offset 17 that IsTagNameEnd inspects.
                    __xrd.EnsureBuffer(18);
                    // The name is tested as an OR of differences so one zero test covers all of
                    // it; IsTagNameEnd rejects a longer tag name that merely starts with this one.
                    if (*(ushort*)((nint)__xrd.Buffer + (nint)(__xrd.Position * 2ul)) == '<' && *(ushort*)((nint)__xrd.Buffer + (nint)((__xrd.Position + 1u) * 2ul)) == 'C' && (*(long*)((nint)__xrd.Buffer + (nint)((__xrd.Position + 1u) * 2ul)) - 22518380394315843L | *(long*)((nint)__xrd.Buffer + (nint)((__xrd.Position + 5u) * 2ul)) - 22518191415558228L | *(long*)((nint)__xrd.Buffer + (nint)((__xrd.Position + 9u) * 2ul)) - 20548004017143890L | *(long*)((nint)__xrd.Buffer + (nint)((__xrd.Position + 13u) * 2ul)) - 19422142765006932L) == 0 && __xrd.IsTagNameEnd(17))
                    {
                        __xrd.Position += 17;
                        // The child reader starts just after the tag name and reports whether an
                        // end tag remains to be matched here.
                        __xret.m_CRYPTO_PRIMITIVE = STRING.ReadFrom(__xrd, out var bDummy1ScanEndTag);
                        if (bDummy1ScanEndTag)
                        {
                            __xrd.EnsureBuffer(19);
                            // Matches '</' and the name in one expression, calling
                            // ThrowEndTagMismatch otherwise. Nineteen buffered characters cover
                            // the 18 matched ones plus the '>' test; after the advance, the '>' or
                            // anything up to the tag end is consumed.
                            if ((*(uint*)((nint)__xrd.Buffer + (nint)(__xrd.Position * 2ul)) - 3080252u | *(long*)((nint)__xrd.Buffer + (nint)((__xrd.Position + 2u) * 2ul)) - 22518380394315843L | *(long*)((nint)__xrd.Buffer + (nint)((__xrd.Position + 6u) * 2ul)) - 22518191415558228L | *(long*)((nint)__xrd.Buffer + (nint)((__xrd.Position + 10u) * 2ul)) - 20548004017143890L | *(long*)((nint)__xrd.Buffer + (nint)((__xrd.Position + 14u) * 2ul)) - 19422142765006932L) != 0)
                            {
                                __xrd.ThrowEndTagMismatch("CRYPTO-PRIMITIVE");
                            }

                            __xrd.Position += 18;

                            if (*(ushort*)((nint)__xrd.Buffer + (nint)(__xrd.Position * 2ul)) == '>')
                            {
                                __xrd.Position++;
                            }
                            else
                                __xrd.SkipToTagEnd();
                        }
                    }
                    __xrd.Depth--;

                    __xrd.SkipWhitespace();
                    __xrd.Depth++;
                    __xrd.TagStack[__xrd.Depth] = "KEY-SLOT-REF";
                    // Fourteen characters cover '<', the 12-character name at offsets 1 through
                    // 12, and the IsTagNameEnd check at offset 13.
                    __xrd.EnsureBuffer(14);
                    if (*(ushort*)((nint)__xrd.Buffer + (nint)(__xrd.Position * 2ul)) == '<' && *(ushort*)((nint)__xrd.Buffer + (nint)((__xrd.Position + 1u) * 2ul)) == 'K' && (*(long*)((nint)__xrd.Buffer + (nint)((__xrd.Position + 1u) * 2ul)) - 12666756208590923L | *(long*)((nint)__xrd.Buffer + (nint)((__xrd.Position + 5u) * 2ul)) - 23644237351092307L | *(long*)((nint)__xrd.Buffer + (nint)((__xrd.Position + 9u) * 2ul)) - 19703544727863341L) == 0 && __xrd.IsTagNameEnd(13))
                    {
                        __xrd.Position += 13;
                        __xret.m_KEY_SLOT_REF = IDSM_SIGNATURE_SUPPORT_APKEY_SLOT_REF.ReadFrom(__xrd, out var bDummy2ScanEndTag);
                        if (bDummy2ScanEndTag)
                        {
                            __xrd.EnsureBuffer(15);
                            // Same end-tag check for KEY-SLOT-REF: '</' plus 12 name characters
                            // account for the 14-character advance, and the fifteenth buffered
                            // character serves the '>' test.
                            if ((*(uint*)((nint)__xrd.Buffer + (nint)(__xrd.Position * 2ul)) - 3080252u | *(long*)((nint)__xrd.Buffer + (nint)((__xrd.Position + 2u) * 2ul)) - 12666756208590923L | *(long*)((nint)__xrd.Buffer + (nint)((__xrd.Position + 6u) * 2ul)) - 23644237351092307L | *(long*)((nint)__xrd.Buffer + (nint)((__xrd.Position + 10u) * 2ul)) - 19703544727863341L) != 0)
                            {
                                __xrd.ThrowEndTagMismatch("KEY-SLOT-REF");
                            }

                            __xrd.Position += 14;

                            if (*(ushort*)((nint)__xrd.Buffer + (nint)(__xrd.Position * 2ul)) == '>')
                            {
                                __xrd.Position++;
                            }
                            else
                                __xrd.SkipToTagEnd();
                        }
                    }
                    __xrd.Depth--;

                    // After the children, trailing whitespace is skipped so the caller finds the
                    // container's end tag at Position.
                    __xrd.SkipWhitespace();
                }
                else
                    __xrd.SkipWhitespace();

                return __xret;
            }
        }
    }
    #endregion
    #endregion
}
