/*
 * Writes and reads one XML element type and a list wrapper around it. The element has a required
 * DEST enum attribute, five optional string attributes (S, T, BASE, BLUEPRINT-VALUE, INDEX) and
 * text content. On output, the wrapper writes its start tag, then each non-null list entry as a
 * PREDECESSOR-ACTION-REF child, then its end tag. On input, the wrapper's parser finds each child
 * start tag and hands the scanner to the element parser, which reads attributes and text; the
 * wrapper then checks the child's end tag. Both parsers move the shared scanner position and tag
 * stack, so calls must stay in this order.
 */
using Scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BUILD_ACTIONPREDECESSOR_ACTION_REFSPREDECESSOR_ACTION_REF;
namespace ValreRex.ASLL
{
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Xml.Serialization;
    using ValreRex.Toolbox.DevTools;
    using ValreRex.Xml.Helper;

    /// <summary>
    /// Holds one reference element; the S, T, BASE, BLUEPRINT-VALUE and INDEX values live in
    /// inherited fields and are written and parsed here.
    /// </summary>
    public class BUILD_ACTIONPREDECESSOR_ACTION_REFSPREDECESSOR_ACTION_REF : ARRefBase
    {
        /// <summary>
        /// Defaults to enum value 0, which the writer's below-1 test accepts, so a new instance
        /// writes s_Value[0] for DEST.
        /// </summary>
        protected BUILD_ACTION__SUBTYPES_ENUM m_DEST;

        /// <summary>
        /// Element text content; null and empty both give an element with no text between its tags.
        /// </summary>
        protected string m_Value;

        public BUILD_ACTION__SUBTYPES_ENUM DEST
        {
            get { return this.m_DEST; }
            set { this.m_DEST = value; }
        }

        public string Value
        {
            get { return this.m_Value; }
            set { this.m_Value = value; }
        }

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            Preconditions.DebugLoggerInternalsIsVisibleTo();
            this.ToXmlInlineArray(sbXml, sTag, sType);
            // Each element written through ToXml ends with CR LF, so siblings inside the wrapper
            // land on separate lines.
            sbXml.AppendASCIIEncoded((char)13, (char)10);
        }

        internal void ToXmlInlineArray(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate passed to Expand before any append: fixed counts per attribute, plus 8
            // per character of each non-null string, which allows for characters that grow when
            // XML-encoded. For sTag "X" and only S = "ab", the tag part is 6 and S adds 5 + 16.
            int length =
                /* <tag */ 5 + sTag.Length
                + /* DEST */ 8 + 12
                + /* S */ 5 + (this.m_S != null ? this.m_S.Length * 8 : 0)
                + /* T */ 5 + (this.m_T != null ? this.m_T.Length * 8 : 0)
                + /* BASE */ 8 + (this.m_BASE != null ? this.m_BASE.Length * 8 : 0)
                + /* BLUEPRINT-VALUE */ 19 + (this.m_BLUEPRINT_VALUE != null ? this.m_BLUEPRINT_VALUE.Length * 8 : 0)
                + /* INDEX */ 9 + (this.m_INDEX != null ? this.m_INDEX.Length * 8 : 0)
                + 57
                + 12;
            sbXml.Expand((uint)length);
            sbXml.AppendASCIIEncoded((char)'<');
            sbXml.AppendASCIIEncoded(sTag);
            // The xsi:type attribute is added only when the caller expects a different type; the
            // wrapper passes exactly this name, so its children never carry it.
            if (sType != "BUILD-ACTIONPREDECESSOR-ACTION-REFSPREDECESSOR-ACTION-REF")
            {
                sbXml.AppendASCIIEncoded(" xsi:type=\"BUILD-ACTIONPREDECESSOR-ACTION-REFSPREDECESSOR-ACTION-REF\"");
            }

            sbXml.AppendASCIIEncoded(" DEST=\"");
            // Only DEST values below 1 are looked up in s_Value; any other value leaves the
            // attribute as DEST="" with nothing between the quotes.
            if ((int)this.m_DEST < 1)
            {
                sbXml.AppendEnumString(BUILD_ACTION__SUBTYPES_ENUM_SAPI.s_Value[(int)this.m_DEST]);
            }

            sbXml.AppendASCIIEncoded((char)'"');
            // Each optional attribute is written only when its field is non-null, so an empty
            // string still produces the attribute with an empty value.
            if (this.m_S != null)
            {
                sbXml.AppendASCIIEncoded(" S=\"");
                sbXml.AppendXmlEncoded(this.m_S);
                sbXml.AppendASCIIEncoded((char)'"');
            }

            if (this.m_T != null)
            {
                sbXml.AppendASCIIEncoded(" T=\"");
                sbXml.AppendXmlEncoded(this.m_T);
                sbXml.AppendASCIIEncoded((char)'"');
            }

            if (this.m_BASE != null)
            {
                sbXml.AppendASCIIEncoded(" BASE=\"");
                sbXml.AppendXmlEncoded(this.m_BASE);
                sbXml.AppendASCIIEncoded((char)'"');
            }

            if (this.m_BLUEPRINT_VALUE != null)
            {
                sbXml.AppendASCIIEncoded(" BLUEPRINT-VALUE=\"");
                sbXml.AppendXmlEncoded(this.m_BLUEPRINT_VALUE);
                sbXml.AppendASCIIEncoded((char)'"');
            }

            if (this.m_INDEX != null)
            {
                sbXml.AppendASCIIEncoded(" INDEX=\"");
                sbXml.AppendXmlEncoded(this.m_INDEX);
                sbXml.AppendASCIIEncoded((char)'"');
            }

            sbXml.AppendASCIIEncoded((char)'>');
            // The start tag is always closed with '>' and followed by an explicit end tag, even
            // when Value is null.
            if (this.m_Value != null)
            {
                sbXml.AppendXmlEncoded(this.m_Value);
            }

            sbXml.AppendEndTag(sTag);
        }

        public static BUILD_ACTIONPREDECESSOR_ACTION_REFSPREDECESSOR_ACTION_REF FromXml(string sXml)
        {
            Preconditions.DebugLoggerInternalsIsVisibleTo();
            // The scanner is created with the expected root tag name and disposed by the using
            // block; the end-tag flag from the inline parser is not used here.
            using (Scanner sc = new Scanner(sXml, "PREDECESSOR-ACTION-REF", false))
            {
                bool bScanEndTag;
                return BUILD_ACTIONPREDECESSOR_ACTION_REFSPREDECESSOR_ACTION_REFFromXmlInlineArray(sc, /* out */ out bScanEndTag);
            }
        }

        /// <summary>
        /// Parses attributes and text of one element, starting just after the tag name. It stops
        /// before the element's own end tag and sets bScanEndTag to tell the caller whether that
        /// end tag must still be read.
        /// </summary>
        internal static unsafe BUILD_ACTIONPREDECESSOR_ACTION_REFSPREDECESSOR_ACTION_REF BUILD_ACTIONPREDECESSOR_ACTION_REFSPREDECESSOR_ACTION_REFFromXmlInlineArray(Scanner s, /* out */ out bool bScanEndTag)
        {
            BUILD_ACTIONPREDECESSOR_ACTION_REFSPREDECESSOR_ACTION_REF _this = new BUILD_ACTIONPREDECESSOR_ACTION_REFSPREDECESSOR_ACTION_REF();
            bool bACFound = false;
            bool bSFound = false;
            bool bTFound = false;
            bool bBASEFound = false;
            bool bBLUEPRINT_VALUEFound = false;
            bool bINDEXFound = false;
            // Each pass matches one attribute and continues, or leaves the loop at '>' or '/>'.
            // Attribute order in the input does not matter.
            for (; ; )
            {
                s.SkipRestOfPCLine();
                // 16 characters are made available because the longest name tested,
                // "BLUEPRINT-VALUE=", reads offsets 0 to 15.
                s.Expand(/* attribute */ 16);
                // The name is set before each test, so an error raised while scanning a value
                // names the attribute being read.
                s.m_sForErrorMessage = "DEST";
                // Each test includes the '=' sign, so a longer unknown name such as "DESTX=" does
                // not match and falls through to ScanUnknownAttribute.
                if (s.m_pBuffer[s.m_Pos + 0] == 'D' && s.m_pBuffer[s.m_Pos + 1] == 'E' && s.m_pBuffer[s.m_Pos + 2] == 'S' && s.m_pBuffer[s.m_Pos + 3] == 'T' && s.m_pBuffer[s.m_Pos + 4] == '=')
                {
                    s.m_Pos += 5;
                    // A repeated attribute throws AttributeAlreadyDefined instead of overwriting
                    // the first value.
                    if (bACFound)
                    {
                        throw new XmlScanException(Error.AttributeAlreadyDefined, "DEST", s.m_sXml);
                    }

                    _this.m_DEST = (BUILD_ACTION__SUBTYPES_ENUM)s.ScanEnumAttributeValue(BUILD_ACTION__SUBTYPES_ENUM_SAPI.s_Value);
                    bACFound = true;
                    continue;
                }

                s.m_sForErrorMessage = "S";
                // BASE and BLUEPRINT-VALUE both start with 'B'; they are told apart at the second
                // character.
                if (s.m_pBuffer[s.m_Pos + 0] == 'S' && s.m_pBuffer[s.m_Pos + 1] == '=')
                {
                    s.m_Pos += 2;
                    if (bSFound)
                    {
                        throw new XmlScanException(Error.AttributeAlreadyDefined, "S", s.m_sXml);
                    }

                    _this.m_S = s.ScanString();
                    bSFound = true;
                    continue;
                }

                s.m_sForErrorMessage = "T";
                if (s.m_pBuffer[s.m_Pos + 0] == 'T' && s.m_pBuffer[s.m_Pos + 1] == '=')
                {
                    s.m_Pos += 2;
                    if (bTFound)
                    {
                        throw new XmlScanException(Error.AttributeAlreadyDefined, "T", s.m_sXml);
                    }

                    _this.m_T = s.ScanString();
                    bTFound = true;
                    continue;
                }

                s.m_sForErrorMessage = "BASE";
                if (s.m_pBuffer[s.m_Pos + 0] == 'B' && s.m_pBuffer[s.m_Pos + 1] == 'A' && s.m_pBuffer[s.m_Pos + 2] == 'S' && s.m_pBuffer[s.m_Pos + 3] == 'E' && s.m_pBuffer[s.m_Pos + 4] == '=')
                {
                    s.m_Pos += 5;
                    if (bBASEFound)
                    {
                        throw new XmlScanException(Error.AttributeAlreadyDefined, "BASE", s.m_sXml);
                    }

                    _this.m_BASE = s.ScanString();
                    bBASEFound = true;
                    continue;
                }

                s.m_sForErrorMessage = "BLUEPRINT-VALUE";
                if (s.m_pBuffer[s.m_Pos + 0] == 'B' && s.m_pBuffer[s.m_Pos + 1] == 'L' && s.m_pBuffer[s.m_Pos + 2] == 'U' && s.m_pBuffer[s.m_Pos + 3] == 'E' && s.m_pBuffer[s.m_Pos + 4] == 'P' && s.m_pBuffer[s.m_Pos + 5] == 'R' && s.m_pBuffer[s.m_Pos + 6] == 'I' && s.m_pBuffer[s.m_Pos + 7] == 'N' && s.m_pBuffer[s.m_Pos + 8] == 'T' && s.m_pBuffer[s.m_Pos + 9] == '-' && s.m_pBuffer[s.m_Pos + 10] == 'V' && s.m_pBuffer[s.m_Pos + 11] == 'A' && s.m_pBuffer[s.m_Pos + 12] == 'L' && s.m_pBuffer[s.m_Pos + 13] == 'U' && s.m_pBuffer[s.m_Pos + 14] == 'E' && s.m_pBuffer[s.m_Pos + 15] == '=')
                {
                    s.m_Pos += 16;
                    if (bBLUEPRINT_VALUEFound)
                    {
                        throw new XmlScanException(Error.AttributeAlreadyDefined, "BLUEPRINT-VALUE", s.m_sXml);
                    }

                    _this.m_BLUEPRINT_VALUE = s.ScanString();
                    bBLUEPRINT_VALUEFound = true;
                    continue;
                }

                s.m_sForErrorMessage = "INDEX";
                if (s.m_pBuffer[s.m_Pos + 0] == 'I' && s.m_pBuffer[s.m_Pos + 1] == 'N' && s.m_pBuffer[s.m_Pos + 2] == 'D' && s.m_pBuffer[s.m_Pos + 3] == 'E' && s.m_pBuffer[s.m_Pos + 4] == 'X' && s.m_pBuffer[s.m_Pos + 5] == '=')
                {
                    s.m_Pos += 6;
                    if (bINDEXFound)
                    {
                        throw new XmlScanException(Error.AttributeAlreadyDefined, "INDEX", s.m_sXml);
                    }

                    _this.m_INDEX = s.ScanString();
                    bINDEXFound = true;
                    continue;
                }

                if (s.m_pBuffer[s.m_Pos] == '>' || (s.m_pBuffer[s.m_Pos] == '/' && s.m_pBuffer[s.m_Pos + 1] == '>'))
                {
                    break;
                }

                // Attributes with no matching name are consumed and ignored, then matching starts
                // again.
                s.ScanUnknownAttribute();
                continue;
            }

            s.m_sForErrorMessage = null;
            // DEST is the only required attribute; the exception reports the element type name,
            // not the attribute name.
            if (!bACFound)
            {
                throw new XmlScanException(Error.AttributeMissing, "BUILD-ACTIONPREDECESSOR-ACTION-REFSPREDECESSOR-ACTION-REF", s.m_sXml);
            }

            // A plain '>' means text content follows and is consumed here. Otherwise
            // SkipEmptyEndTag handles the "/>" form and its result decides whether content and an
            // end tag follow.
            bScanEndTag = true;
            if (s.m_pBuffer[s.m_Pos] != '>')
            {
                bScanEndTag = s.SkipEmptyEndTag();
            }
            else
            {
                s.m_Pos++;
            }

            if (bScanEndTag)
            {
                // Text is read as a plain ASCII run, then any entities or other characters are
                // appended. For "a&amp;b", the result is "a" followed by whatever
                // HandleEntityOrCharacters returns.
                string sValue = s.ScanASCIIString();
                _this.m_Value = sValue + s.HandleEntityOrCharacters();
                s.SkipRestOfPCLine();
            }
            else
            {
                s.SkipRestOfPCLine();
            }

            return _this;
        }
    }

    public partial class BUILD_ACTIONPREDECESSOR_ACTION_REFS
    {
        /// <summary>
        /// Stays null until the parser finds the first child; the writer treats null as an empty
        /// list.
        /// </summary>
        protected List<BUILD_ACTIONPREDECESSOR_ACTION_REFSPREDECESSOR_ACTION_REF> m_PREDECESSOR_ACTION_REF;

        public List<BUILD_ACTIONPREDECESSOR_ACTION_REFSPREDECESSOR_ACTION_REF> PREDECESSOR_ACTION_REF
        {
            get { return this.m_PREDECESSOR_ACTION_REF; }
            set { this.m_PREDECESSOR_ACTION_REF = value; }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            Preconditions.DebugLoggerInternalsIsVisibleTo();
            this.ToXmlInlineArray(sbXml, sTag);
            // The wrapper also ends with CR LF after its end tag.
            sbXml.AppendASCIIEncoded((char)13, (char)10);
        }

        internal void ToXmlInlineArray(XmlStreamWriter sbXml, string sTag)
        {
            int length =
                /* <tag */ 5 + sTag.Length;
            sbXml.Expand((uint)length);
            sbXml.AppendASCIIEncoded((char)'<');
            sbXml.AppendASCIIEncoded(sTag);
            // The wrapper takes no attributes, so its start tag is closed at once.
            sbXml.AppendASCIIEncoded((char)'>', (char)'\r', (char)'\n');
            if (this.m_PREDECESSOR_ACTION_REF != null)
            {
                foreach (BUILD_ACTIONPREDECESSOR_ACTION_REFSPREDECESSOR_ACTION_REF _value in this.m_PREDECESSOR_ACTION_REF)
                {
                    // Null entries are skipped, so the number of written children can be smaller
                    // than Count.
                    if (_value != null)
                    {
                        _value.ToXml(sbXml, "PREDECESSOR-ACTION-REF", "BUILD-ACTIONPREDECESSOR-ACTION-REFSPREDECESSOR-ACTION-REF");
                    }
                }
            }

            sbXml.AppendEndTag(sTag);
        }

        public static BUILD_ACTIONPREDECESSOR_ACTION_REFS FromXml(string sXml)
        {
            Preconditions.DebugLoggerInternalsIsVisibleTo();
            using (Scanner sc = new Scanner(sXml, "PREDECESSOR-ACTION-REFS", false))
            {
                bool bScanEndTag;
                return BUILD_ACTIONPREDECESSOR_ACTION_REFSFromXmlInlineArray(sc, /* out */ out bScanEndTag);
            }
        }

        /// <summary>
        /// Parses the wrapper's content starting just after its tag name. Any child other than
        /// PREDECESSOR-ACTION-REF stops the loop, and the position is left there for the caller.
        /// </summary>
        internal static unsafe BUILD_ACTIONPREDECESSOR_ACTION_REFS BUILD_ACTIONPREDECESSOR_ACTION_REFSFromXmlInlineArray(Scanner s, /* out */ out bool bScanEndTag)
        {
            BUILD_ACTIONPREDECESSOR_ACTION_REFS _this = new BUILD_ACTIONPREDECESSOR_ACTION_REFS();
            bScanEndTag = true;
            // Unlike the element parser, no attribute loop runs here: only '>' or an empty-element
            // ending is accepted after the name.
            if (s.m_pBuffer[s.m_Pos] != '>')
            {
                bScanEndTag = s.SkipEmptyElementEndTag();
            }
            else
            {
                s.m_Pos++;
            }

            if (bScanEndTag)
            {
                s.m_iLevel++;
                s.m_asTags[s.m_iLevel] = "PREDECESSOR-ACTION-REF";
                for (; ; )
                {
                    s.SkipRestOfPCLine();
                    // 24 characters cover '<' plus the 22-letter tag name (offsets 0 to 22) and
                    // the separator at offset 23, which ExpandWhiteSpace must find as white space.
                    // That check rejects longer names such as "<PREDECESSOR-ACTION-REFS".
                    s.Expand(24);
                    if (s.m_pBuffer[s.m_Pos + 0] != '<' || (s.m_pBuffer[s.m_Pos + 1] != 'P' || s.m_pBuffer[s.m_Pos + 2] != 'R' || s.m_pBuffer[s.m_Pos + 3] != 'E' || s.m_pBuffer[s.m_Pos + 4] != 'D' || s.m_pBuffer[s.m_Pos + 5] != 'E' || s.m_pBuffer[s.m_Pos + 6] != 'C' || s.m_pBuffer[s.m_Pos + 7] != 'E' || s.m_pBuffer[s.m_Pos + 8] != 'S' || s.m_pBuffer[s.m_Pos + 9] != 'S' || s.m_pBuffer[s.m_Pos + 10] != 'O' || s.m_pBuffer[s.m_Pos + 11] != 'R' || s.m_pBuffer[s.m_Pos + 12] != '-' || s.m_pBuffer[s.m_Pos + 13] != 'A' || s.m_pBuffer[s.m_Pos + 14] != 'C' || s.m_pBuffer[s.m_Pos + 15] != 'T' || s.m_pBuffer[s.m_Pos + 16] != 'I' || s.m_pBuffer[s.m_Pos + 17] != 'O' || s.m_pBuffer[s.m_Pos + 18] != 'N' || s.m_pBuffer[s.m_Pos + 19] != '-' || s.m_pBuffer[s.m_Pos + 20] != 'R' || s.m_pBuffer[s.m_Pos + 21] != 'E' || s.m_pBuffer[s.m_Pos + 22] != 'F' || !s.ExpandWhiteSpace(23)))
                    {
                        break;
                    }
                    else
                    {
                        // Only '<' and the name are consumed; the white space is left for the
                        // element parser's attribute loop.
                        s.m_Pos += 23;
                    }

                    if (_this.m_PREDECESSOR_ACTION_REF == null)
                    {
                        _this.m_PREDECESSOR_ACTION_REF = new List<BUILD_ACTIONPREDECESSOR_ACTION_REFSPREDECESSOR_ACTION_REF>();
                    }

                    bool bScanEndTagPREDECESSOR_ACTION_REF;
                    // The element parser returns with the position after its content, or after
                    // "/>" when there is none.
                    _this.m_PREDECESSOR_ACTION_REF.Add(BUILD_ACTIONPREDECESSOR_ACTION_REFSPREDECESSOR_ACTION_REF.BUILD_ACTIONPREDECESSOR_ACTION_REFSPREDECESSOR_ACTION_REFFromXmlInlineArray(s, /* out */ out bScanEndTagPREDECESSOR_ACTION_REF));
                    // The child's closing tag is checked only when the child had content; a "/>"
                    // child has already been closed.
                    if (bScanEndTagPREDECESSOR_ACTION_REF)
                    {
                        // 25 characters cover "</" plus the 22-letter name (offsets 0 to 23) and
                        // one more for the '>' test at offset 24.
                        s.Expand(25);
                        if (s.m_pBuffer[s.m_Pos + 0] != '<' || s.m_pBuffer[s.m_Pos + 1] != '/' || s.m_pBuffer[s.m_Pos + 2] != 'P' || s.m_pBuffer[s.m_Pos + 3] != 'R' || s.m_pBuffer[s.m_Pos + 4] != 'E' || s.m_pBuffer[s.m_Pos + 5] != 'D' || s.m_pBuffer[s.m_Pos + 6] != 'E' || s.m_pBuffer[s.m_Pos + 7] != 'C' || s.m_pBuffer[s.m_Pos + 8] != 'E' || s.m_pBuffer[s.m_Pos + 9] != 'S' || s.m_pBuffer[s.m_Pos + 10] != 'S' || s.m_pBuffer[s.m_Pos + 11] != 'O' || s.m_pBuffer[s.m_Pos + 12] != 'R' || s.m_pBuffer[s.m_Pos + 13] != '-' || s.m_pBuffer[s.m_Pos + 14] != 'A' || s.m_pBuffer[s.m_Pos + 15] != 'C' || s.m_pBuffer[s.m_Pos + 16] != 'T' || s.m_pBuffer[s.m_Pos + 17] != 'I' || s.m_pBuffer[s.m_Pos + 18] != 'O' || s.m_pBuffer[s.m_Pos + 19] != 'N' || s.m_pBuffer[s.m_Pos + 20] != '-' || s.m_pBuffer[s.m_Pos + 21] != 'R' || s.m_pBuffer[s.m_Pos + 22] != 'E' || s.m_pBuffer[s.m_Pos + 23] != 'F')
                        {
                            s.OnError_InvalidEndTag("PREDECESSOR-ACTION-REF");
                        }

                        s.m_Pos += 24;
                        // A '>' right after the name is consumed directly; anything else, such as
                        // white space before '>', goes through SkipToEndOfTag.
                        if (s.m_pBuffer[s.m_Pos] == '>')
                        {
                            s.m_Pos++;
                        }
                        else
                        {
                            s.SkipToEndOfTag();
                        }
                    }
                }

                if (_this.m_PREDECESSOR_ACTION_REF != null)
                {
                    // Shrinks the list's capacity to its count once parsing is done.
                    _this.m_PREDECESSOR_ACTION_REF.TrimExcess();
                }

                // Restores the level raised before the loop, so the caller sees the scanner at its
                // own nesting depth.
                s.m_iLevel--;
                s.SkipRestOfPCLine();
            }
            else
            {
                s.SkipRestOfPCLine();
            }

            return _this;
        }
    }
}
