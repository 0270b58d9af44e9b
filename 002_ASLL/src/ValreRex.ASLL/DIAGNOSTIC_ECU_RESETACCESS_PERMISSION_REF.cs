/*
 * Maps a reference element to and from XML text, holding an enum DEST target, the optional string
 * attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and the element's text content. ToXml and
 * WriteElement write the start tag, the attributes in a fixed order, the escaped text and the end
 * tag into an XmlStreamWriter. FromXml wraps a string in a scanner and passes it to Parse, which
 * reads attributes in any order, rejects duplicates, requires DEST, and then reads the text. Both
 * directions call VToolbox.INSTANCE.require() before any work.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_ECU_RESETACCESS_PERMISSION_REF;
namespace ValreRex.ASLL
{
    using System;
    using ValreRex.Xml.Helper;

    public partial class DIAGNOSTIC_ECU_RESETACCESS_PERMISSION_REF : ARRefBase
    {
        /// <summary>
        /// Filled from the DEST attribute by looking its text up in the
        /// DiagnosticAccessPermissionSubtypes name table; Parse throws if DEST is absent.
        /// </summary>
        protected DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text; null writes nothing between the tags, and Parse leaves it null when its
        /// tag-close check reports no content.
        /// </summary>
        protected string m_Value;

        public DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM DEST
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

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Runs before writing, as FromXml does before parsing.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            this.WriteElement(sbXml, sTag, sType);
            // The line break follows the end tag, so WriteElement alone emits no trailing newline.
            sbXml.Append('\r', '\n');
        }

        internal void WriteElement(
            XmlStreamWriter sbXml,
            string sTag,
            string sType)
        {
            // Capacity estimate is fixed counts plus 8 units per character of each non-null
            // optional attribute; m_Value is not counted. Example: sTag "ACCESS-PERMISSION-REF"
            // (21 chars) with all optional attributes null gives 5+21+8+28+5+5+8+19+9+41+12 = 161.
            int num1 = 5 + sTag.Length + 8 + 28 + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0) + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0) + 8 + (this.m_BASE != null ? this.m_BASE.Length * 8 : 0) + 19 + (this.m_BLUEPRINT_VALUE != null ? this.m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (this.m_INDEX != null ? this.m_INDEX.Length * 8 : 0) + 41 + 12;
            sbXml.Reserve((uint)num1);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller's expected type differs from this element's
            // type, so passing the type name suppresses it.
            if (sType != "DIAGNOSTIC-ECU-RESETACCESS-PERMISSION-REF")
                sbXml.Append(
                    " xsi:type=\"DIAGNOSTIC-ECU-RESETACCESS-PERMISSION-REF\"");
            // DEST is always written, even when no name is appended for it.
            sbXml.Append(" DEST=\"");
            // Only enum values below 1 are looked up in the name table; for any other value the
            // attribute is written as DEST="".
            if ((int)this.m_DEST < 1)
                sbXml.AppendRaw(
                    EnumTables.EnumNames.DiagnosticAccessPermissionSubtypes[(int)this.m_DEST]);
            sbXml.Append('"');
            // Optional attributes follow in the fixed order S, T, BASE, BLUEPRINT-VALUE, INDEX,
            // each skipped when null and each value escaped.
            if (this.m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(this.m_S);
                sbXml.Append('"');
            }

            if (this.m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(this.m_T);
                sbXml.Append('"');
            }

            if (this.m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(this.m_BASE);
                sbXml.Append('"');
            }

            if (this.m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(this.m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }

            if (this.m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(this.m_INDEX);
                sbXml.Append('"');
            }

            sbXml.Append('>');
            if (this.m_Value != null)
                sbXml.AppendEscaped(this.m_Value);
            // The end tag is always written, even with null text, so the output is never a
            // self-closing tag.
            sbXml.WriteEndTag(sTag);
        }

        public static DIAGNOSTIC_ECU_RESETACCESS_PERMISSION_REF FromXml(
            string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // The using block disposes the scanner once Parse returns or throws; Parse's end-tag
            // flag is discarded.
            using (global::Native.XmlStreamScanner
                   scanner = new
                       global::Native.XmlStreamScanner(sXml, "ACCESS-PERMISSION-REF", false))
                return
                    Parse(
                        scanner, out _);
        }

        internal static unsafe DIAGNOSTIC_ECU_RESETACCESS_PERMISSION_REF Parse(
            global::Native.XmlStreamScanner s,
            out bool bScanEndTag)
        {
            // Each has-flag records that an attribute was already read, so a second occurrence
            // throws AttributeOccurredTwice.
            DIAGNOSTIC_ECU_RESETACCESS_PERMISSION_REF resetaccessPermissionRef =
                new DIAGNOSTIC_ECU_RESETACCESS_PERMISSION_REF();
            bool hasDest = false;
            bool hasS = false;
            bool hasT = false;
            bool hasBase = false;
            bool hasBlueprintValue = false;
            bool hasIndex = false;
            while (true)
            {
                s.SkipWhitespace();
                // The widest name test reads code units 0 through 15 from Position, so 16 units
                // are reserved before any test.
                s.Reserve(16U);
                // CurrentAttribute is set on the scanner before each name test.
                s.CurrentAttribute = "DEST";
                // Buffer units are 2 bytes, so offsets are Position times 2. A cheap test of the
                // unit at offset 1 runs first, then one 8-byte read at Position and the unit at
                // offset 4 are each subtracted from constants and OR-ed, which is zero only when
                // every part matches.
                if (*(ushort*)((byte*)s.Buffer + (s.Position + 1U) * 2UL) == 69
                    && (*(long*)((byte*)s.Buffer + s.Position * 2UL) - 23644254530502724L
                        | (long)(ulong)(uint)(*(ushort*)((byte*)s.Buffer + (s.Position + 4U) * 2UL) - 61)) == 0L)
                {
                    // Moves past the five tested units before the duplicate check and the value
                    // read.
                    s.Position += 5U;
                    if (hasDest)
                        throw new
                            XmlScanException(
                                Error.AttributeOccurredTwice,
                                "DEST", s.Location);
                    resetaccessPermissionRef.m_DEST =
                        (DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM)
                        s.ReadEnumAttribute(
                            EnumTables.EnumNames.DiagnosticAccessPermissionSubtypes);
                    hasDest = true;
                }
                else
                {
                    // Reached only when the DEST test fails; the 4-byte read covers two code
                    // units.
                    s.CurrentAttribute = "S";
                    if (*(uint*)((byte*)s.Buffer + s.Position * 2UL) ==
                        3997779U)
                    {
                        s.Position += 2U;
                        if (hasS)
                            throw new
                                XmlScanException(
                                    Error.AttributeOccurredTwice,
                                    "S", s.Location);
                        resetaccessPermissionRef.m_S = s.ReadAttributeValue();
                        hasS = true;
                    }
                    else
                    {
                        s.CurrentAttribute = "T";
                        if (*(uint*)((byte*)s.Buffer + s.Position * 2UL) ==
                            3997780U)
                        {
                            s.Position += 2U;
                            if (hasT)
                                throw new
                                    XmlScanException(
                                        Error.AttributeOccurredTwice,
                                        "T", s.Location);
                            resetaccessPermissionRef.m_T = s.ReadAttributeValue();
                            hasT = true;
                        }
                        else
                        {
                            // BASE uses the same two-step test as DEST and also advances 5 units.
                            s.CurrentAttribute = "BASE";
                            if (*(ushort*)((byte*)s.Buffer + (s.Position + 1U) * 2UL) == 65
                                && (*(long*)((byte*)s.Buffer + s.Position * 2UL) - 19422129879580738L
                                    | (long)(ulong)(uint)(*(ushort*)((byte*)s.Buffer + (s.Position + 4U) * 2UL) - 61)) == 0L)
                            {
                                s.Position += 5U;
                                if (hasBase)
                                    throw new
                                        XmlScanException(
                                            Error.AttributeOccurredTwice,
                                            "BASE", s.Location);
                                resetaccessPermissionRef.m_BASE = s.ReadAttributeValue();
                                hasBase = true;
                            }
                            else
                            {
                                s.CurrentAttribute =
                                   "BLUEPRINT-VALUE";
                                // Four 8-byte reads cover units 0 through 15, which is why 16
                                // units are reserved and the match advances by 16.
                                if (*(ushort*)((byte*)s.Buffer + (s.Position + 1U) * 2UL) == 76
                                    && (*(long*)((byte*)s.Buffer + s.Position * 2UL) - 19422138470236226L
                                        | *(long*)((byte*)s.Buffer + (s.Position + 4U) * 2UL) - 21955361721417808L
                                        | *(long*)((byte*)s.Buffer + (s.Position + 8U) * 2UL) - 18296242856329300L
                                        | *(long*)((byte*)s.Buffer + (s.Position + 12U) * 2UL) - 17170269937664076L) == 0L)
                                {
                                    s.Position += 16U;
                                    if (hasBlueprintValue)
                                        throw new
                                            XmlScanException(
                                                Error.AttributeOccurredTwice,
                                                "BLUEPRINT-VALUE", s.Location);
                                    resetaccessPermissionRef.m_BLUEPRINT_VALUE =
                                        s.ReadAttributeValue();
                                    hasBlueprintValue = true;
                                }
                                else
                                {
                                    s.CurrentAttribute = "INDEX";
                                    // An 8-byte read plus a 4-byte read at offset 4 cover six
                                    // units, matching the 6-unit advance.
                                    if (*(ushort*)((byte*)s.Buffer + (s.Position + 1U) * 2UL) == 78
                                        && (*(long*)((byte*)s.Buffer + s.Position * 2UL) - 19422065455923273L
                                            | (long)(ulong)(*(uint*)((byte*)s.Buffer + (s.Position + 4U) * 2UL) - 3997784U)) == 0L)
                                    {
                                        s.Position += 6U;
                                        if (hasIndex)
                                            throw new
                                                XmlScanException(
                                                    Error.AttributeOccurredTwice,
                                                    "INDEX",
                                                    s.Location);
                                        resetaccessPermissionRef.m_INDEX =
                                            s.ReadAttributeValue();
                                        hasIndex = true;
                                    }
                                    else
                                    {
                                        // The loop stops only when no known name matched and the
                                        // scanner sits on '>' or on "/>"; anything else is skipped
                                        // as an unknown attribute and the loop repeats.
                                        if (*(ushort*)((byte*)s.Buffer + s.Position * 2UL)
                                            == '>' || *(ushort*)((byte*)s.Buffer + s.Position * 2UL)
                                            == '/' && *(ushort*)((byte*)s.Buffer + (s.Position + 1U) * 2UL)
                                            == '>')
                                            break;
                                        s.SkipAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Cleared once attribute scanning is over.
            s.CurrentAttribute = null;
            // DEST is the only required attribute; the five string attributes may all be absent.
            if (!hasDest)
                throw new
                    XmlScanException(Error.MissingAttributes,
                                     "DIAGNOSTIC-ECU-RESETACCESS-PERMISSION-REF",
                                     s.Location);
            bScanEndTag = true;
            // A plain '>' (62) means content follows; otherwise ScanTagClose's result decides
            // whether text is read.
            if (*(ushort*)((byte*)s.Buffer + s.Position * 2UL) == 62)
                ++s.Position;
            else
                bScanEndTag = s.ScanTagClose();
            if (bScanEndTag)
            {
                // Text comes from ReadText followed by ReadRemainingText, joined into one string.
                string displayValue = s.ReadText();
                string str = displayValue +
                             s.ReadRemainingText();
                resetaccessPermissionRef.m_Value = str;
                // Trailing whitespace is skipped in both branches before the object is returned.
                s.SkipWhitespace();
            }
            else
                s.SkipWhitespace();
            return resetaccessPermissionRef;
        }
    }
}
