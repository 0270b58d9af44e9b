/*
 * Reads and writes two XML element shapes as objects: a list wrapper whose children are
 * SHORT-NAME-FRAGMENT elements, and a reference element with a required DEST attribute, optional
 * attributes inherited from ARRefBase, and a text value. Writing goes from a public ToXml, which
 * adds a trailing line break, into ToXmlInternal, which emits the start tag, the content and the
 * end tag. Reading goes from a public FromXml, which wraps the string in a scanner, into
 * FromXmlInternal. FromXmlInternal starts with the scanner just past the element name. It reads
 * the attributes and content and reports through bScanEndTag whether the caller still has to
 * consume a separate closing tag.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_SERVICE_SW_MAPPINGSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;

using ValreRex.Xml.Helper;
using XmlScanner = global::Native.XmlStreamScanner;
namespace ValreRex.ASLL
{
    /// <summary>
    /// Holds zero or more SHORT-NAME-FRAGMENT children; a null list and an empty list both
    /// serialize to an empty wrapper element.
    /// </summary>
    public class DIAGNOSTIC_SERVICE_SW_MAPPINGSHORT_NAME_FRAGMENTS
    {
        #region Properties
        /// <summary>
        /// Stays null after parsing when no child element is present; it is created lazily by
        /// FromXmlInternal on the first match.
        /// </summary>
        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }
        #endregion
        #region ToXml
        /// <summary>
        /// Public entry point; the line break is added here rather than in ToXmlInternal, so that
        /// nested writers can call ToXmlInternal without an extra line break.
        /// </summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            Oop.Is();
            ToXmlInternal(sbXml, sTag);
            sbXml.Add('\r', '\n');
        }
        internal void ToXmlInternal(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the start tag and its line break: with a 20-character tag this
            // asks for 25 units. The end tag is written later by AddEndTag.
            int iCap = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)iCap);
            sbXml.Add('<');
            sbXml.Add(sTag);
            sbXml.Add('>', '\r', '\n');
            if (this.m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT fragment in this.m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries in the list are skipped rather than written as empty elements.
                    if (fragment != null)
                    {
                        fragment.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.AddEndTag(sTag);
        }
        #endregion
        #region FromXml
        /// <summary>
        /// The scanner is disposed when parsing ends. The out flag is discarded because no caller
        /// remains to match the root's closing tag.
        /// </summary>
        public static DIAGNOSTIC_SERVICE_SW_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            Oop.Is();
            using (XmlScanner oX = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return FromXmlInternal(oX, out bScanEndTag);
            }
        }
        /// <summary>
        /// On return the closing tag of this element has not been consumed; the caller checks it,
        /// as this method does for each child further down.
        /// </summary>
        internal unsafe static DIAGNOSTIC_SERVICE_SW_MAPPINGSHORT_NAME_FRAGMENTS FromXmlInternal(XmlScanner s, out bool bScanEndTag)
        {
            var retVal = new DIAGNOSTIC_SERVICE_SW_MAPPINGSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // If the current code unit closes the start tag, it is stepped over. Otherwise
            // SkipAttributesUntilTagEnd consumes any attributes and decides whether a body follows
            // (true) or the tag was self-closing (false).
            if (*(ushort*)((byte*)s.Buffer + (s.Position * 2)) == 62)
            {
                s.Position++;
            }
            else
            {
                bScanEndTag = s.SkipAttributesUntilTagEnd();
            }
            if (bScanEndTag)
            {
                // Depth and ExpectedTags are raised for the child level and restored at the end of
                // the loop, so nested parsing sees which tag is expected at each level.
                s.Depth++;
                s.ExpectedTags[s.Depth] = "SHORT-NAME-FRAGMENT";
                // Each pass either parses one child element or breaks out. Any text that does not
                // start the expected child element ends the list, leaving the scanner there for
                // the caller.
                while (true)
                {
                    s.SkipWhitespace();
                    // 21 code units are needed: the comparisons below read indexes 0 through 19
                    // past Position, and IsNameEnd(20) inspects index 20.
                    s.EnsureCapacity(21);
                    if (*(ushort*)((byte*)s.Buffer + (s.Position * 2)) != 60)
                    {
                        break;
                    }
                    // Checking the second code unit alone is a cheap filter before the wide
                    // comparison that follows.
                    if (*(ushort*)((byte*)s.Buffer + ((s.Position + 1) * 2)) != 83)
                    {
                        break;
                    }
                    // Compares 20 code units at once by XOR-ing 64-bit, 32-bit and 16-bit reads
                    // against constants and OR-ing the results. The whole expression is zero only
                    // when every unit matches.
                    if ((*(long*)((byte*)s.Buffer + ((s.Position + 1) * 2)) ^ 0x0052004F00480053L | *(long*)((byte*)s.Buffer + ((s.Position + 5) * 2)) ^ 0x0041004E002D0054L | *(long*)((byte*)s.Buffer + ((s.Position + 9) * 2)) ^ 0x0046002D0045004DL | *(long*)((byte*)s.Buffer + ((s.Position + 13) * 2)) ^ 0x004D004700410052L | (long)(ulong)(*(uint*)((byte*)s.Buffer + ((s.Position + 17) * 2)) ^ 0x004E0045U) | (long)(ulong)(uint)(*(ushort*)((byte*)s.Buffer + ((s.Position + 19) * 2))) ^ 84L) != 0L)
                    {
                        break;
                    }
                    // Rejects a longer element name that merely begins with the same 20 code
                    // units.
                    if (!s.IsNameEnd(20U))
                    {
                        break;
                    }
                    // Steps over the matched 20 units so that the child parser starts just after
                    // the element name, as FromXmlInternal expects.
                    s.Position += 20U;
                    if (retVal.m_SHORT_NAME_FRAGMENT == null)
                    {
                        retVal.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    }
                    bool bScanEndTag2;
                    // The child parser reports through bScanEndTag2 whether it left a closing tag
                    // to consume. When it is false (a self-closing child), the loop simply moves
                    // on to the next sibling.
                    retVal.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlInternal(s, out bScanEndTag2));
                    if (bScanEndTag2)
                    {
                        // 22 units cover the 21-unit closing-tag comparison plus the single unit
                        // read after Position advances by 21.
                        s.EnsureCapacity(22);
                        // The same packed XOR test as above, shifted by two units to cover the
                        // two-unit prefix of a closing tag. Any mismatch means the document closes
                        // a different element here, which is reported as an end-tag mismatch.
                        if (((long)(ulong)(*(uint*)((byte*)s.Buffer + (s.Position * 2)) ^ 0x002F003CU) | *(long*)((byte*)s.Buffer + ((s.Position + 2) * 2)) ^ 0x0052004F00480053L | *(long*)((byte*)s.Buffer + ((s.Position + 6) * 2)) ^ 0x0041004E002D0054L | *(long*)((byte*)s.Buffer + ((s.Position + 10) * 2)) ^ 0x0046002D0045004DL | *(long*)((byte*)s.Buffer + ((s.Position + 14) * 2)) ^ 0x004D004700410052L | (long)(ulong)(*(uint*)((byte*)s.Buffer + ((s.Position + 18) * 2)) ^ 0x004E0045U) | (long)(ulong)(uint)(*(ushort*)((byte*)s.Buffer + ((s.Position + 20) * 2))) ^ 84L) != 0L)
                        {
                            s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENT");
                        }
                        s.Position += 21U;
                        // Normally the tag ends right after the name. If it does not (for example,
                        // trailing whitespace), SkipToTagClose moves past the remainder.
                        if (*(ushort*)((byte*)s.Buffer + (s.Position * 2)) == 62)
                        {
                            s.Position++;
                            continue;
                        }
                        s.SkipToTagClose();
                        continue;
                    }
                }
                // Trims list capacity to the actual child count once parsing is finished; the list
                // remains null if no child was found.
                if (retVal.m_SHORT_NAME_FRAGMENT != null)
                {
                    retVal.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                s.Depth--;
                s.SkipWhitespace();
            }
            else
            {
                // For a self-closing wrapper, no children are read and the returned object keeps a
                // null list.
                s.SkipWhitespace();
            }
            return retVal;
        }
        #endregion
    }
    /// <summary>
    /// Reference element whose required DEST attribute is an enum and whose text content is kept in
    /// Value. The S, T, BASE, BLUEPRINT-VALUE and INDEX attributes come from ARRefBase fields.
    /// </summary>
    public class DIAGNOSTIC_SERVICE_SW_MAPPINGDIAGNOSTIC_DATA_ELEMENT_REF : ARRefBase
    {
        #region Properties
        /// <summary>
        /// Required when parsing: FromXmlInternal throws if the attribute is absent.
        /// </summary>
        protected DIAGNOSTIC_DATA_ELEMENT__SUBTYPES_ENUM m_DEST;
        public DIAGNOSTIC_DATA_ELEMENT__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
        protected string m_Value;
        public string Value { get { return m_Value; } set { m_Value = value; } }
        #endregion
        #region ToXml
        /// <summary>
        /// xsi:type is written only when sType differs from this class's own type name, so that a
        /// reader can tell which subtype the element holds.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            Oop.Is();
            ToXmlInternal(sbXml, sTag, sType);
            sbXml.Add('\r', '\n');
        }
        internal void ToXmlInternal(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Capacity estimate: a fixed allowance for the tag and attribute names, plus eight
            // units per character of each non-null attribute string. With a 27-character tag and
            // all strings null, it comes to 177.
            int iCap = 5 + sTag.Length + 8 + 23 + 5 + (this.m_S == null ? 0 : this.m_S.Length * 8) + 5 + (this.m_T == null ? 0 : this.m_T.Length * 8) + 8 + (this.m_BASE == null ? 0 : this.m_BASE.Length * 8) + 19 + (this.m_BLUEPRINT_VALUE == null ? 0 : this.m_BLUEPRINT_VALUE.Length * 8) + 9 + (this.m_INDEX == null ? 0 : this.m_INDEX.Length * 8) + 56 + 12;
            sbXml.EnsureCapacity((uint)iCap);
            sbXml.Add('<');
            sbXml.Add(sTag);
            if (sType != "DIAGNOSTIC-SERVICE-SW-MAPPINGDIAGNOSTIC-DATA-ELEMENT-REF")
            {
                sbXml.Add(" xsi:type=\"DIAGNOSTIC-SERVICE-SW-MAPPINGDIAGNOSTIC-DATA-ELEMENT-REF\"");
            }
            sbXml.Add(" DEST=\"");
            // Only enum values below 1 write a name from the lookup table; for any other value the
            // attribute is still emitted, but with nothing between the quotes.
            if ((int)this.m_DEST < 1)
            {
                sbXml.AddRaw(EnumStrings.DiagnosticDataElementSubtypes[(int)this.m_DEST]);
            }
            sbXml.Add('\"');
            if (this.m_S != null)
            {
                sbXml.Add(" S=\"");
                // Attribute values go through AddEscaped, while the DEST name uses AddRaw because
                // it comes from the fixed enum table.
                sbXml.AddEscaped(this.m_S);
                sbXml.Add('\"');
            }
            if (this.m_T != null)
            {
                sbXml.Add(" T=\"");
                sbXml.AddEscaped(this.m_T);
                sbXml.Add('\"');
            }
            if (this.m_BASE != null)
            {
                sbXml.Add(" BASE=\"");
                sbXml.AddEscaped(this.m_BASE);
                sbXml.Add('\"');
            }
            if (this.m_BLUEPRINT_VALUE != null)
            {
                sbXml.Add(" BLUEPRINT-VALUE=\"");
                sbXml.AddEscaped(this.m_BLUEPRINT_VALUE);
                sbXml.Add('\"');
            }
            if (this.m_INDEX != null)
            {
                sbXml.Add(" INDEX=\"");
                sbXml.AddEscaped(this.m_INDEX);
                sbXml.Add('\"');
            }
            sbXml.Add('>');
            // A null Value writes nothing between the tags, so the element is written with an
            // empty body rather than omitted.
            if (this.m_Value != null)
            {
                sbXml.AddEscaped(this.m_Value);
            }
            sbXml.AddEndTag(sTag);
        }
        #endregion
        #region FromXml
        public static DIAGNOSTIC_SERVICE_SW_MAPPINGDIAGNOSTIC_DATA_ELEMENT_REF FromXml(string sXml)
        {
            Oop.Is();
            using (XmlScanner oX = new XmlScanner(sXml, "DIAGNOSTIC-DATA-ELEMENT-REF", false))
            {
                bool bScanEndTag;
                return FromXmlInternal(oX, out bScanEndTag);
            }
        }
        /// <summary>
        /// The scanner arrives positioned inside the start tag, just after the element name, with
        /// the attributes still unread.
        /// </summary>
        internal unsafe static DIAGNOSTIC_SERVICE_SW_MAPPINGDIAGNOSTIC_DATA_ELEMENT_REF FromXmlInternal(XmlScanner s, out bool bScanEndTag)
        {
            var retVal = new DIAGNOSTIC_SERVICE_SW_MAPPINGDIAGNOSTIC_DATA_ELEMENT_REF();
            // One flag per known attribute, used to reject a second occurrence and, for DEST, to
            // enforce presence after the loop.
            bool DEST = false;
            bool S = false;
            bool T = false;
            bool BASE = false;
            bool BLUEPRINT_VALUE = false;
            bool INDEX = false;
            // Each pass matches one attribute at the current position, tested in a fixed order:
            // DEST, S, T, BASE, BLUEPRINT-VALUE, INDEX. The loop stops only at one of the two
            // tag-end sequences; unknown attributes are skipped.
            while (true)
            {
                s.SkipWhitespace();
                // 16 units cover the longest test below: four 64-bit reads starting at Position
                // for BLUEPRINT-VALUE.
                s.EnsureCapacity(16);
                s.CurrentAttribute = "DEST";
                // The second code unit is checked before a 64-bit plus 16-bit comparison of five
                // units. Advancing by 5 places the scanner at the value, which ReadEnumValue then
                // reads.
                if (*(ushort*)((byte*)s.Buffer + ((s.Position + 1) * 2)) == 69 && (*(long*)((byte*)s.Buffer + (s.Position * 2)) ^ 0x0054005300450044L | (long)(ulong)(uint)(*(ushort*)((byte*)s.Buffer + ((s.Position + 4) * 2))) ^ 61L) == 0L)
                {
                    s.Position += 5;
                    if (DEST)
                    {
                        throw new XmlScanException(Error.Duplicate_Element, "DEST", s.Location);
                    }
                    // The attribute text is mapped through the same table that ToXml uses for
                    // writing, so reading and writing stay symmetric.
                    retVal.m_DEST = (DIAGNOSTIC_DATA_ELEMENT__SUBTYPES_ENUM)s.ReadEnumValue(EnumStrings.DiagnosticDataElementSubtypes);
                    DEST = true;
                }
                else
                {
                    s.CurrentAttribute = "S";
                    // A single 32-bit read tests two code units at once; S and T differ only in
                    // this constant.
                    if (*(int*)((byte*)s.Buffer + (s.Position * 2)) == 3997779)
                    {
                        s.Position += 2;
                        if (S)
                        {
                            throw new XmlScanException(Error.Duplicate_Element, "S", s.Location);
                        }
                        retVal.m_S = s.ReadAttributeValue();
                        S = true;
                    }
                    else
                    {
                        s.CurrentAttribute = "T";
                        if (*(int*)((byte*)s.Buffer + (s.Position * 2)) == 3997780)
                        {
                            s.Position += 2;
                            if (T)
                            {
                                throw new XmlScanException(Error.Duplicate_Element, "T", s.Location);
                            }
                            retVal.m_T = s.ReadAttributeValue();
                            T = true;
                        }
                        else
                        {
                            s.CurrentAttribute = "BASE";
                            if (*(ushort*)((byte*)s.Buffer + ((s.Position + 1) * 2)) == 65 && (*(long*)((byte*)s.Buffer + (s.Position * 2)) ^ 0x0045005300410042L | (long)(ulong)(uint)(*(ushort*)((byte*)s.Buffer + ((s.Position + 4) * 2))) ^ 61L) == 0L)
                            {
                                s.Position += 5;
                                if (BASE)
                                {
                                    throw new XmlScanException(Error.Duplicate_Element, "BASE", s.Location);
                                }
                                retVal.m_BASE = s.ReadAttributeValue();
                                BASE = true;
                            }
                            else
                            {
                                s.CurrentAttribute = "BLUEPRINT-VALUE";
                                // Matches 16 code units, one more than the 15-character name
                                // stored in CurrentAttribute, so the position lands on the value
                                // that ReadAttributeValue then reads.
                                if (*(ushort*)((byte*)s.Buffer + ((s.Position + 1) * 2)) == 76 && (*(long*)((byte*)s.Buffer + (s.Position * 2)) ^ 0x00450055004C0042L | *(long*)((byte*)s.Buffer + ((s.Position + 4) * 2)) ^ 0x004E004900520050L | *(long*)((byte*)s.Buffer + ((s.Position + 8) * 2)) ^ 0x00410056002D0054L | *(long*)((byte*)s.Buffer + ((s.Position + 12) * 2)) ^ 0x003D00450055004CL) == 0L)
                                {
                                    s.Position += 16;
                                    if (BLUEPRINT_VALUE)
                                    {
                                        throw new XmlScanException(Error.Duplicate_Element, "BLUEPRINT-VALUE", s.Location);
                                    }
                                    retVal.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
                                    BLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    s.CurrentAttribute = "INDEX";
                                    // A 64-bit read plus a 32-bit read test six units, one more
                                    // than the five-character name.
                                    if (*(ushort*)((byte*)s.Buffer + ((s.Position + 1) * 2)) == 78 && (*(long*)((byte*)s.Buffer + (s.Position * 2)) ^ 0x00450044004E0049L | (long)(ulong)(*(uint*)((byte*)s.Buffer + ((s.Position + 4) * 2)) ^ 0x003D0058U)) == 0L)
                                    {
                                        s.Position += 6;
                                        if (INDEX)
                                        {
                                            throw new XmlScanException(Error.Duplicate_Element, "INDEX", s.Location);
                                        }
                                        retVal.m_INDEX = s.ReadAttributeValue();
                                        INDEX = true;
                                    }
                                    else
                                    {
                                        // These two checks detect the end of the start tag: one
                                        // single-unit form and one two-unit form. Both leave
                                        // Position unchanged for the code after the loop.
                                        if (*(ushort*)((byte*)s.Buffer + (s.Position * 2)) == 62)
                                        {
                                            break;
                                        }
                                        if (*(ushort*)((byte*)s.Buffer + (s.Position * 2)) == 47)
                                        {
                                            if (*(ushort*)((byte*)s.Buffer + ((s.Position + 1) * 2)) == 62)
                                            {
                                                break;
                                            }
                                        }
                                        // Any attribute not recognised above is consumed and
                                        // ignored, so unknown attributes do not stop parsing.
                                        s.SkipAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.CurrentAttribute = null;
            // The check runs only after every attribute has been read, so DEST may appear anywhere
            // in the tag.
            if (!DEST)
            {
                throw new XmlScanException(Error.Missing_Required_Element, "DIAGNOSTIC-SERVICE-SW-MAPPINGDIAGNOSTIC-DATA-ELEMENT-REF", s.Location);
            }
            bScanEndTag = true;
            // When the start tag ends in a single unit, it is stepped over and a body follows.
            // Otherwise EndStartTag decides; a false result leaves Value null and tells the caller
            // there is no closing tag.
            if (*(ushort*)((byte*)s.Buffer + (s.Position * 2)) == 62)
            {
                s.Position++;
            }
            else
            {
                bScanEndTag = s.EndStartTag();
            }
            if (bScanEndTag)
            {
                string sText = s.ReadText();
                // The content is read in two parts and concatenated. The caller, not this method,
                // consumes the closing tag that follows.
                retVal.m_Value = sText + s.ReadRemainingText();
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }
            return retVal;
        }
        #endregion
    }
}
