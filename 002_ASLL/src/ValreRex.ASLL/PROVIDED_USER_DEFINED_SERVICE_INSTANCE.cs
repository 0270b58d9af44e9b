/*
 * Converts a provided user-defined service instance element between XML text and an object. ToXml
 * writes the element through WriteXmlElement: first the inherited identity attributes, then each
 * non-null child in a fixed order. FromXml wraps a string in a scanner and hands it to ScanXml,
 * which fills a fresh instance. ScanXml reads attributes in any order, each at most once, then
 * tries child tags one at a time in the same order WriteXmlElement writes them, so the two methods
 * have to change together. Nested children are read and written by their own types' ScanXml and
 * ToXml, which share this scanner's position and element stack.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PROVIDED_USER_DEFINED_SERVICE_INSTANCE;
namespace ValreRex.ASLL
{
    using ValreRex.Xml.Helper;

    /// <summary>
    /// Adds two protection property groups, secure communication configs, a variation point,
    /// short-name fragments and a deployment reference to the base type. The S, T, UUID, short
    /// name, long name, description, category, admin data, introduction and annotations members
    /// used below aren't declared in this class, so they are inherited through ARIdentifiable.
    /// </summary>
    public class PROVIDED_USER_DEFINED_SERVICE_INSTANCE : ARIdentifiable

    {
        #region Fields

        /// <summary>
        /// A null field means the element is absent. WriteXmlElement skips null fields, and ScanXml
        /// leaves a field null when its tag isn't found at its slot.
        /// </summary>
        protected PROVIDED_USER_DEFINED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

        /// <summary>
        /// ScanXml reads this after the base-class annotations and before the two protection
        /// groups, and WriteXmlElement writes it at the same point.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;

        /// <summary>
        /// Its tag begins with the same packed word as the method group's tag. ScanXml tries this
        /// one first and tells the two apart by later words of the comparison.
        /// </summary>
        protected PROVIDED_USER_DEFINED_SERVICE_INSTANCEE_2_E_EVENT_PROTECTION_PROPSS m_E_2_E_EVENT_PROTECTION_PROPSS;

        protected PROVIDED_USER_DEFINED_SERVICE_INSTANCEE_2_E_METHOD_PROTECTION_PROPSS m_E_2_E_METHOD_PROTECTION_PROPSS;

        /// <summary>
        /// Optional group, tried after both protection groups.
        /// </summary>
        protected PROVIDED_USER_DEFINED_SERVICE_INSTANCESECURE_COM_CONFIGS m_SECURE_COM_CONFIGS;

        /// <summary>
        /// The last child slot that ScanXml tries. Nothing placed after it in the XML is consumed
        /// by this class.
        /// </summary>
        protected PROVIDED_USER_DEFINED_SERVICE_INSTANCESERVICE_INTERFACE_DEPLOYMENT_REF m_SERVICE_INTERFACE_DEPLOYMENT_REF;
        #endregion

        #region Properties

        /// <summary>
        /// The properties read and write the backing fields directly, with no checks. Assigning
        /// null removes that element from later output.
        /// </summary>
        public PROVIDED_USER_DEFINED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get => m_SHORT_NAME_FRAGMENTS; set => m_SHORT_NAME_FRAGMENTS = value; }

        public VARIATION_POINT VARIATION_POINT { get => m_VARIATION_POINT; set => m_VARIATION_POINT = value; }

        public PROVIDED_USER_DEFINED_SERVICE_INSTANCEE_2_E_EVENT_PROTECTION_PROPSS E_2_E_EVENT_PROTECTION_PROPSS { get => m_E_2_E_EVENT_PROTECTION_PROPSS; set => m_E_2_E_EVENT_PROTECTION_PROPSS = value; }

        public PROVIDED_USER_DEFINED_SERVICE_INSTANCEE_2_E_METHOD_PROTECTION_PROPSS E_2_E_METHOD_PROTECTION_PROPSS { get => m_E_2_E_METHOD_PROTECTION_PROPSS; set => m_E_2_E_METHOD_PROTECTION_PROPSS = value; }

        public PROVIDED_USER_DEFINED_SERVICE_INSTANCESECURE_COM_CONFIGS SECURE_COM_CONFIGS { get => m_SECURE_COM_CONFIGS; set => m_SECURE_COM_CONFIGS = value; }

        public PROVIDED_USER_DEFINED_SERVICE_INSTANCESERVICE_INTERFACE_DEPLOYMENT_REF SERVICE_INTERFACE_DEPLOYMENT_REF { get => m_SERVICE_INTERFACE_DEPLOYMENT_REF; set => m_SERVICE_INTERFACE_DEPLOYMENT_REF = value; }
        #endregion

        #region Constructor
        #endregion

        #region "XML"
        /// <summary>
        /// Counts the use, writes the element, and then ends the line after the closing tag. The
        /// next sibling written by the caller therefore starts on a new line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            XmlRuntime.UsageCounter.Count();
            WriteXmlElement(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }
        /// <summary>
        /// sTag is the element name the parent chose, and sType is the type name the parent expects
        /// at that slot. The two can differ, so one instance can be written under different tags
        /// and typings.
        /// </summary>
        internal void WriteXmlElement(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Counts only the start tag. Each attribute's fixed text is added, such as 5 for S or
            // T and 8 for UUID, plus eight units per value character as room for escaping. 38 + 12
            // equals the 50 characters of the xsi:type attribute. Example: a 38-character tag, S
            // null, a 3-character T and a 36-character UUID give 5+38+5+0+5+24+8+288+38+12 = 423.
            int iCapacity = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length) * 8 + 5 + (m_T == null ? 0 : m_T.Length) * 8 + 8 + (m_UUID == null ? 0 : m_UUID.Length) * 8 + 38 + 12;
            // Children are written after the start tag and aren't counted in this figure.
            sbXml.EnsureCapacity((uint)(iCapacity));
            sbXml.Write('<');
            sbXml.Write(sTag);
            // The type attribute is added only when the caller's expected type differs from this
            // class's own type name. When they match, it is left out.
            if (sType != "PROVIDED-USER-DEFINED-SERVICE-INSTANCE")
            {
                sbXml.Write(" xsi:type=\"PROVIDED-USER-DEFINED-SERVICE-INSTANCE\"");
            }
            // Each attribute is written only when its field is non-null, and its value goes
            // through WriteEscaped. An empty string still produces the attribute, with an empty
            // value.
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteEscaped(m_S);
                sbXml.Write('"');
            }
            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteEscaped(m_T);
                sbXml.Write('"');
            }
            if (m_UUID != null)
            {
                sbXml.Write(" UUID=\"");
                sbXml.WriteEscaped(m_UUID);
                sbXml.Write('"');
            }
            // The start tag is closed here in every case. An instance with no children therefore
            // still gets a separate end tag from WriteEndElement.
            sbXml.Write('>', '\r', '\n');
            // Written only if set, but ScanXml throws when SHORT-NAME is missing. An instance
            // without one produces XML that FromXml rejects.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            // Keep this order the same as in ScanXml. The reader looks for each tag only at its
            // own place in the sequence.
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                // Groups are called with the tag alone. Single-valued children also receive the
                // type name they are expected to have.
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            if (m_LONG_NAME != null)
            {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }
            if (m_DESC != null)
            {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if (m_CATEGORY != null)
            {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }
            if (m_ADMIN_DATA != null)
            {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }
            if (m_INTRODUCTION != null)
            {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
            if (m_ANNOTATIONS != null)
            {
                // Annotations are written as a group, like the fragments, with no expected type
                // name.
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            if (m_E_2_E_EVENT_PROTECTION_PROPSS != null)
            {
                m_E_2_E_EVENT_PROTECTION_PROPSS.ToXml(sbXml, "E-2-E-EVENT-PROTECTION-PROPSS");
            }
            if (m_E_2_E_METHOD_PROTECTION_PROPSS != null)
            {
                m_E_2_E_METHOD_PROTECTION_PROPSS.ToXml(sbXml, "E-2-E-METHOD-PROTECTION-PROPSS");
            }
            if (m_SECURE_COM_CONFIGS != null)
            {
                m_SECURE_COM_CONFIGS.ToXml(sbXml, "SECURE-COM-CONFIGS");
            }
            if (m_SERVICE_INTERFACE_DEPLOYMENT_REF != null)
            {
                // The reference child receives a type name that joins this class's name with its
                // field name.
                m_SERVICE_INTERFACE_DEPLOYMENT_REF.ToXml(sbXml, "SERVICE-INTERFACE-DEPLOYMENT-REF", "PROVIDED-USER-DEFINED-SERVICE-INSTANCESERVICE-INTERFACE-DEPLOYMENT-REF");
            }
            // Closes with the tag the caller chose rather than a fixed name, which matches the
            // start tag written above.
            sbXml.WriteEndElement(sTag);
        }
        /// <summary>
        /// Parses a complete XML string for one element of this type. The using block disposes the
        /// scanner even when ScanXml throws. The end-tag flag is discarded, since there is no
        /// caller to consume a closing tag.
        /// </summary>
        public static PROVIDED_USER_DEFINED_SERVICE_INSTANCE FromXml(string sXml)
        {
            // FromXml counts the use here because ScanXml itself does not count. Nested parses
            // reached through a parent's ScanXml are not counted.
            XmlRuntime.UsageCounter.Count();
            using (XmlScanner s = new XmlScanner(sXml, "PROVIDED-USER-DEFINED-SERVICE-INSTANCE", false))
            {
                return ScanXml(s, out bool bScanEndTag);
            }
        }
        /// <summary>
        /// Expects the scanner just past this element's start-tag name; the child calls below
        /// advance past a child's name the same way before calling. Returns the filled object.
        /// bScanEndTag tells the caller whether the element had a body, and therefore a closing tag
        /// still to consume.
        /// </summary>
        internal static unsafe PROVIDED_USER_DEFINED_SERVICE_INSTANCE ScanXml(XmlScanner s, out bool bScanEndTag)
        {
            PROVIDED_USER_DEFINED_SERVICE_INSTANCE o = new PROVIDED_USER_DEFINED_SERVICE_INSTANCE();
            // One flag per known attribute, so a repeated attribute is rejected instead of
            // silently overwriting the first value.
            bool S_has_been_set = false;
            bool T_has_been_set = false;
            bool UUID_has_been_set = false;
            // Each pass skips whitespace and tries the known names. A match reads the value and
            // starts the next pass. The end of the start tag breaks out of the loop, and anything
            // else is skipped as an unknown attribute.
            for (; ; )
            {
                s.SkipWhitespace();
                // The raw pointer reads below assume enough buffered characters. The widest test,
                // for UUID, reads a long at offset 0 and a ushort at offset 4, so 5 characters are
                // needed.
                s.EnsureRemaining(5);
                // Set before each test, so anything the scanner reports during this step carries
                // the attribute's name.
                s.CurrentAttributeName = "S";
                // Two characters are compared in one 32-bit read against a constant. On a match,
                // both characters are consumed before the value is read.
                if (*(uint*)(s.Buffer + s.CurrentScannerPosition) == 3997779)
                {
                    s.CurrentScannerPosition += 2;
                    // Throws before reading the value. A repeated attribute fails the whole parse
                    // and leaves no partial object.
                    if (S_has_been_set == true)
                    {
                        throw new XmlScanException(Error.E_033_ATTRIBUTE_OUT_OF_LIST_DUPLICATE_ITEM, "S", s.ScannerDebugContext);
                    }
                    // ReadAttributeValue returns the value and moves the position past it, ready
                    // for the next pass.
                    o.m_S = s.ReadAttributeValue();
                    S_has_been_set = true;
                    continue;
                }
                s.CurrentAttributeName = "T";
                if (*(uint*)(s.Buffer + s.CurrentScannerPosition) == 3997780)
                {
                    s.CurrentScannerPosition += 2;
                    if (T_has_been_set == true)
                    {
                        throw new XmlScanException(Error.E_033_ATTRIBUTE_OUT_OF_LIST_DUPLICATE_ITEM, "T", s.ScannerDebugContext);
                    }
                    o.m_T = s.ReadAttributeValue();
                    T_has_been_set = true;
                    continue;
                }
                s.CurrentAttributeName = "UUID";
                // A single ushort test acts as a cheap first filter. The full test subtracts each
                // expected constant and ORs the differences. The result is zero only when every
                // difference is zero, meaning all compared characters match.
                if (*(ushort*)(s.Buffer + s.CurrentScannerPosition) == 85 && ((*(long*)(s.Buffer + s.CurrentScannerPosition) - 19140611954507861L) | (((uint)(*(ushort*)(s.Buffer + s.CurrentScannerPosition + 4)) - 61))) == 0L)
                {
                    // Five characters are consumed here, against two for S and T.
                    s.CurrentScannerPosition += 5;
                    if (UUID_has_been_set == true)
                    {
                        throw new XmlScanException(Error.E_033_ATTRIBUTE_OUT_OF_LIST_DUPLICATE_ITEM, "UUID", s.ScannerDebugContext);
                    }
                    o.m_UUID = s.ReadAttributeValue();
                    UUID_has_been_set = true;
                    continue;
                }
                // By C# precedence this reads as the one-character test OR (the two-character
                // test), so either one ends the attribute loop.
                if (*(ushort*)(s.Buffer + s.CurrentScannerPosition) == 62 || *(ushort*)(s.Buffer + s.CurrentScannerPosition) == 47 && *(ushort*)(s.Buffer + s.CurrentScannerPosition + 1) == 62)
                {
                    break;
                }
                // Attributes this class doesn't know are stepped over, so they don't fail the
                // parse.
                s.SkipUnkownAttribute();
            }
            // Cleared once attributes are done, so later errors during child scanning aren't
            // reported against an attribute.
            s.CurrentAttributeName = null;
            bScanEndTag = true;
            // If the single-character test (value 62) matches, one character is consumed and
            // children follow. Otherwise CheckEndTag handles the other ending, and its result
            // decides whether children are scanned.
            if (*(ushort*)(s.Buffer + s.CurrentScannerPosition) == 62)
            {
                s.CurrentScannerPosition += 1;
            }
            else
            {
                bScanEndTag = s.CheckEndTag();
            }
            // When there is no body, every child field stays null and only trailing whitespace is
            // skipped.
            if (bScanEndTag == true)
            {
                s.SkipWhitespace();
                // Each child slot pushes its expected name onto the scanner's element stack before
                // matching. The slot pops it afterwards whether or not it matched, so nested scans
                // and errors see the right path.
                s.StackDepth++;
                s.ElementStack[s.StackDepth] = "SHORT-NAME";
                // 11 characters are compared, plus 1 so that IsTagNameEnd can read the character
                // just after them.
                s.EnsureRemaining(12);
                // The first character and the one at offset 4 are filters, and the packed words
                // cover the rest. IsTagNameEnd(11) rejects a longer tag name that merely begins
                // with the same characters.
                if (*(ushort*)(s.Buffer + s.CurrentScannerPosition) == 60 && *(ushort*)(s.Buffer + s.CurrentScannerPosition + 4) == 82 && ((((*(long*)(s.Buffer + s.CurrentScannerPosition + 1) - 23081287397408851L) | (*(long*)(s.Buffer + s.CurrentScannerPosition + 5) - 18296208496590932L)) | (((uint)(*(uint*)(s.Buffer + s.CurrentScannerPosition + 9)) - 4522061)))) == 0L && s.IsTagNameEnd(11))
                {
                    // The position lands right after the tag name, where the child's own attribute
                    // loop begins.
                    s.CurrentScannerPosition += 11;
                    // The child reports through its flag whether it had a body. Only then is a
                    // closing tag checked here.
                    o.m_SHORT_NAME = IDENTIFIER.ScanXml(s, out bool __zSHORT_NAME_has_been_set);
                    if (__zSHORT_NAME_has_been_set == true)
                    {
                        // The closing-tag test reads 12 characters: a uint at 0, longs at 2 and 6,
                        // and a uint at 10. The 13th character is read after the position
                        // advances.
                        s.EnsureRemaining(13);
                        // Same OR-of-differences test for the closing tag. A mismatch is passed to
                        // SkipEndTag along with the expected name.
                        if ((((((uint)(*(uint*)(s.Buffer + s.CurrentScannerPosition)) - 3080252) | (*(long*)(s.Buffer + s.CurrentScannerPosition + 2) - 23081287397408851L)) | (*(long*)(s.Buffer + s.CurrentScannerPosition + 6) - 18296208496590932L)) | (((uint)(*(uint*)(s.Buffer + s.CurrentScannerPosition + 10)) - 4522061))) != 0L)
                        {
                            s.SkipEndTag("SHORT-NAME");
                        }
                        // After the closing name, either the single tested character is consumed
                        // or Check_EndA deals with what follows.
                        s.CurrentScannerPosition += 12;
                        if (*(ushort*)(s.Buffer + s.CurrentScannerPosition) == 62)
                        {
                            s.CurrentScannerPosition += 1;
                        }
                        else
                        {
                            s.Check_EndA();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the one required child. When it isn't next after the
                    // attributes, the whole parse fails with E_041.
                    throw new XmlScanException(Error.E_041_ERROR_START_TAG_NOT_FOUND, "SHORT-NAME", s.ScannerDebugContext);
                }
                // Pop before trying the next slot. The stack depth goes back to this element's
                // level after every child.
                s.StackDepth--;
                s.SkipWhitespace();
                s.StackDepth++;
                s.ElementStack[s.StackDepth] = "SHORT-NAME-FRAGMENTS";
                s.EnsureRemaining(22);
                // Optional slot with no else branch. If the tag is absent, nothing is consumed and
                // the same position is tried for the next tag. The comparison covers 21 characters
                // with five longs.
                if (*(ushort*)(s.Buffer + s.CurrentScannerPosition) == 60 && *(ushort*)(s.Buffer + s.CurrentScannerPosition + 4) == 82 && ((((((*(long*)(s.Buffer + s.CurrentScannerPosition + 1) - 23081287397408851L) | (*(long*)(s.Buffer + s.CurrentScannerPosition + 5) - 18296208496590932L)) | (*(long*)(s.Buffer + s.CurrentScannerPosition + 9) - 19703441647796301L)) | (*(long*)(s.Buffer + s.CurrentScannerPosition + 13) - 21673878153658450L)) | (*(long*)(s.Buffer + s.CurrentScannerPosition + 17) - 23362783849349189L))) == 0L && s.IsTagNameEnd(21))
                {
                    s.CurrentScannerPosition += 21;
                    o.m_SHORT_NAME_FRAGMENTS = PROVIDED_USER_DEFINED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS.ScanXml(s, out bool __zSHORT_NAME_FRAGMENTS_has_been_set);
                    if (__zSHORT_NAME_FRAGMENTS_has_been_set == true)
                    {
                        // 23 = 22 characters for the closing-tag test plus the one read after it.
                        s.EnsureRemaining(23);
                        if ((((((((uint)(*(uint*)(s.Buffer + s.CurrentScannerPosition)) - 3080252) | (*(long*)(s.Buffer + s.CurrentScannerPosition + 2) - 23081287397408851L)) | (*(long*)(s.Buffer + s.CurrentScannerPosition + 6) - 18296208496590932L)) | (*(long*)(s.Buffer + s.CurrentScannerPosition + 10) - 19703441647796301L)) | (*(long*)(s.Buffer + s.CurrentScannerPosition + 14) - 21673878153658450L)) | (*(long*)(s.Buffer + s.CurrentScannerPosition + 18) - 23362783849349189L)) != 0L)
                        {
                            s.SkipEndTag("SHORT-NAME-FRAGMENTS");
                        }
                        s.CurrentScannerPosition += 22;
                        if (*(ushort*)(s.Buffer + s.CurrentScannerPosition) == 62)
                        {
                            s.CurrentScannerPosition += 1;
                        }
                        else
                        {
                            s.Check_EndA();
                        }
                    }
                }
                // Whitespace is skipped between every pair of slots, so indentation between
                // children never blocks a match.
                s.StackDepth--;
                s.SkipWhitespace();
                s.StackDepth++;
                s.ElementStack[s.StackDepth] = "LONG-NAME";
                s.EnsureRemaining(11);
                // The last part compared is a single ushort, so a tag width need not be a multiple
                // of four characters. Here the width is 10, and IsTagNameEnd reads offset 10.
                if (*(ushort*)(s.Buffer + s.CurrentScannerPosition) == 60 && *(ushort*)(s.Buffer + s.CurrentScannerPosition + 4) == 71 && ((((*(long*)(s.Buffer + s.CurrentScannerPosition + 1) - 19985058359083084L) | (*(long*)(s.Buffer + s.CurrentScannerPosition + 5) - 21673852384706605L)) | (((uint)(*(ushort*)(s.Buffer + s.CurrentScannerPosition + 9)) - 69)))) == 0L && s.IsTagNameEnd(10))
                {
                    s.CurrentScannerPosition += 10;
                    // A missing long name leaves the field null. Absence is never an error here.
                    o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ScanXml(s, out bool __zLONG_NAME_has_been_set);
                    if (__zLONG_NAME_has_been_set == true)
                    {
                        s.EnsureRemaining(12);
                        if ((((((uint)(*(uint*)(s.Buffer + s.CurrentScannerPosition)) - 3080252) | (*(long*)(s.Buffer + s.CurrentScannerPosition + 2) - 19985058359083084L)) | (*(long*)(s.Buffer + s.CurrentScannerPosition + 6) - 21673852384706605L)) | (((uint)(*(ushort*)(s.Buffer + s.CurrentScannerPosition + 10)) - 69))) != 0L)
                        {
                            s.SkipEndTag("LONG-NAME");
                        }
                        s.CurrentScannerPosition += 11;
                        if (*(ushort*)(s.Buffer + s.CurrentScannerPosition) == 62)
                        {
                            s.CurrentScannerPosition += 1;
                        }
                        else
                        {
                            s.Check_EndA();
                        }
                    }
                }
                s.StackDepth--;
                s.SkipWhitespace();
                s.StackDepth++;
                s.ElementStack[s.StackDepth] = "DESC";
                s.EnsureRemaining(6);
                // The shortest tag in this class: two filter characters and one long make 5
                // characters, so EnsureRemaining asks for 6.
                if (*(ushort*)(s.Buffer + s.CurrentScannerPosition) == 60 && *(ushort*)(s.Buffer + s.CurrentScannerPosition + 4) == 67 && ((*(long*)(s.Buffer + s.CurrentScannerPosition + 1) - 18859179926421572L)) == 0L && s.IsTagNameEnd(5))
                {
                    s.CurrentScannerPosition += 5;
                    // Parsed as an overview paragraph type, the same type name WriteXmlElement
                    // passes for DESC.
                    o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ScanXml(s, out bool __zDESC_has_been_set);
                    if (__zDESC_has_been_set == true)
                    {
                        s.EnsureRemaining(7);
                        if (((((uint)(*(uint*)(s.Buffer + s.CurrentScannerPosition)) - 3080252) | (*(long*)(s.Buffer + s.CurrentScannerPosition + 2) - 18859179926421572L))) != 0L)
                        {
                            s.SkipEndTag("DESC");
                        }
                        s.CurrentScannerPosition += 6;
                        if (*(ushort*)(s.Buffer + s.CurrentScannerPosition) == 62)
                        {
                            s.CurrentScannerPosition += 1;
                        }
                        else
                        {
                            s.Check_EndA();
                        }
                    }
                }
                s.StackDepth--;
                s.SkipWhitespace();
                s.StackDepth++;
                s.ElementStack[s.StackDepth] = "CATEGORY";
                s.EnsureRemaining(10);
                // Two longs starting at offsets 1 and 5 cover characters 1 through 8, giving a
                // width of 9 and a request of 10.
                if (*(ushort*)(s.Buffer + s.CurrentScannerPosition) == 60 && *(ushort*)(s.Buffer + s.CurrentScannerPosition + 4) == 69 && ((((*(long*)(s.Buffer + s.CurrentScannerPosition + 1) - 19422134174548035L) | (*(long*)(s.Buffer + s.CurrentScannerPosition + 5) - 25051625119744071L)))) == 0L && s.IsTagNameEnd(9))
                {
                    s.CurrentScannerPosition += 9;
                    o.m_CATEGORY = CATEGORY_STRING.ScanXml(s, out bool __zCATEGORY_has_been_set);
                    if (__zCATEGORY_has_been_set == true)
                    {
                        s.EnsureRemaining(11);
                        if (((((uint)(*(uint*)(s.Buffer + s.CurrentScannerPosition)) - 3080252) | (*(long*)(s.Buffer + s.CurrentScannerPosition + 2) - 19422134174548035L)) | (*(long*)(s.Buffer + s.CurrentScannerPosition + 6) - 25051625119744071L)) != 0L)
                        {
                            s.SkipEndTag("CATEGORY");
                        }
                        s.CurrentScannerPosition += 10;
                        if (*(ushort*)(s.Buffer + s.CurrentScannerPosition) == 62)
                        {
                            s.CurrentScannerPosition += 1;
                        }
                        else
                        {
                            s.Check_EndA();
                        }
                    }
                }
                s.StackDepth--;
                s.SkipWhitespace();
                s.StackDepth++;
                s.ElementStack[s.StackDepth] = "ADMIN-DATA";
                s.EnsureRemaining(12);
                if (*(ushort*)(s.Buffer + s.CurrentScannerPosition) == 60 && *(ushort*)(s.Buffer + s.CurrentScannerPosition + 4) == 73 && ((((*(long*)(s.Buffer + s.CurrentScannerPosition + 1) - 20548004016816193L) | (*(long*)(s.Buffer + s.CurrentScannerPosition + 5) - 18296165546917966L)) | (((uint)(*(uint*)(s.Buffer + s.CurrentScannerPosition + 9)) - 4259924)))) == 0L && s.IsTagNameEnd(11))
                {
                    s.CurrentScannerPosition += 11;
                    // Written with the namespace, so the name resolves to the type even where a
                    // member of the same name is in scope.
                    o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ScanXml(s, out bool __zADMIN_DATA_has_been_set);
                    if (__zADMIN_DATA_has_been_set == true)
                    {
                        s.EnsureRemaining(13);
                        if ((((((uint)(*(uint*)(s.Buffer + s.CurrentScannerPosition)) - 3080252) | (*(long*)(s.Buffer + s.CurrentScannerPosition + 2) - 20548004016816193L)) | (*(long*)(s.Buffer + s.CurrentScannerPosition + 6) - 18296165546917966L)) | (((uint)(*(uint*)(s.Buffer + s.CurrentScannerPosition + 10)) - 4259924))) != 0L)
                        {
                            s.SkipEndTag("ADMIN-DATA");
                        }
                        s.CurrentScannerPosition += 12;
                        if (*(ushort*)(s.Buffer + s.CurrentScannerPosition) == 62)
                        {
                            s.CurrentScannerPosition += 1;
                        }
                        else
                        {
                            s.Check_EndA();
                        }
                    }
                }
                s.StackDepth--;
                s.SkipWhitespace();
                s.StackDepth++;
                s.ElementStack[s.StackDepth] = "INTRODUCTION";
                s.EnsureRemaining(14);
                // Three longs at offsets 1, 5 and 9 reach character 12, so the width is 13 with
                // one extra character requested.
                if (*(ushort*)(s.Buffer + s.CurrentScannerPosition) == 60 && *(ushort*)(s.Buffer + s.CurrentScannerPosition + 4) == 82 && ((((*(long*)(s.Buffer + s.CurrentScannerPosition + 1) - 23081308872638537L) | (*(long*)(s.Buffer + s.CurrentScannerPosition + 5) - 18859188516290639L)) | (*(long*)(s.Buffer + s.CurrentScannerPosition + 9) - 21955387490631764L))) == 0L && s.IsTagNameEnd(13))
                {
                    s.CurrentScannerPosition += 13;
                    // Parsed as a documentation block, matching the type name used when writing.
                    o.m_INTRODUCTION = DOCUMENTATION_BLOCK.ScanXml(s, out bool __zINTRODUCTION_has_been_set);
                    if (__zINTRODUCTION_has_been_set == true)
                    {
                        s.EnsureRemaining(15);
                        if ((((((uint)(*(uint*)(s.Buffer + s.CurrentScannerPosition)) - 3080252) | (*(long*)(s.Buffer + s.CurrentScannerPosition + 2) - 23081308872638537L)) | (*(long*)(s.Buffer + s.CurrentScannerPosition + 6) - 18859188516290639L)) | (*(long*)(s.Buffer + s.CurrentScannerPosition + 10) - 21955387490631764L)) != 0L)
                        {
                            s.SkipEndTag("INTRODUCTION");
                        }
                        s.CurrentScannerPosition += 14;
                        if (*(ushort*)(s.Buffer + s.CurrentScannerPosition) == 62)
                        {
                            s.CurrentScannerPosition += 1;
                        }
                        else
                        {
                            s.Check_EndA();
                        }
                    }
                }
                s.StackDepth--;
                s.SkipWhitespace();
                s.StackDepth++;
                s.ElementStack[s.StackDepth] = "ANNOTATIONS";
                s.EnsureRemaining(13);
                // A uint and a ushort finish a width of 12 that whole longs alone wouldn't reach.
                if (*(ushort*)(s.Buffer + s.CurrentScannerPosition) == 60 && *(ushort*)(s.Buffer + s.CurrentScannerPosition + 4) == 79 && (((((*(long*)(s.Buffer + s.CurrentScannerPosition + 1) - 22236858172702785L) | (*(long*)(s.Buffer + s.CurrentScannerPosition + 5) - 20548034081390676L)) | (((uint)(*(uint*)(s.Buffer + s.CurrentScannerPosition + 9)) - 5111887))) | (((uint)(*(ushort*)(s.Buffer + s.CurrentScannerPosition + 11)) - 83)))) == 0L && s.IsTagNameEnd(12))
                {
                    s.CurrentScannerPosition += 12;
                    // Namespace-qualified for the same reason as ADMIN_DATA.
                    o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ScanXml(s, out bool __zANNOTATIONS_has_been_set);
                    if (__zANNOTATIONS_has_been_set == true)
                    {
                        s.EnsureRemaining(14);
                        if (((((((uint)(*(uint*)(s.Buffer + s.CurrentScannerPosition)) - 3080252) | (*(long*)(s.Buffer + s.CurrentScannerPosition + 2) - 22236858172702785L)) | (*(long*)(s.Buffer + s.CurrentScannerPosition + 6) - 20548034081390676L)) | (((uint)(*(uint*)(s.Buffer + s.CurrentScannerPosition + 10)) - 5111887))) | (((uint)(*(ushort*)(s.Buffer + s.CurrentScannerPosition + 12)) - 83))) != 0L)
                        {
                            s.SkipEndTag("ANNOTATIONS");
                        }
                        s.CurrentScannerPosition += 13;
                        if (*(ushort*)(s.Buffer + s.CurrentScannerPosition) == 62)
                        {
                            s.CurrentScannerPosition += 1;
                        }
                        else
                        {
                            s.Check_EndA();
                        }
                    }
                }
                s.StackDepth--;
                s.SkipWhitespace();
                s.StackDepth++;
                s.ElementStack[s.StackDepth] = "VARIATION-POINT";
                s.EnsureRemaining(17);
                // Width 16, made of three longs, a uint at 13 and a ushort at 15.
                if (*(ushort*)(s.Buffer + s.CurrentScannerPosition) == 60 && *(ushort*)(s.Buffer + s.CurrentScannerPosition + 4) == 73 && ((((((*(long*)(s.Buffer + s.CurrentScannerPosition + 1) - 20548025491456086L) | (*(long*)(s.Buffer + s.CurrentScannerPosition + 5) - 22236836698259521L)) | (*(long*)(s.Buffer + s.CurrentScannerPosition + 9) - 22236866760474702L)) | (((uint)(*(uint*)(s.Buffer + s.CurrentScannerPosition + 13)) - 5111881))) | (((uint)(*(ushort*)(s.Buffer + s.CurrentScannerPosition + 15)) - 84)))) == 0L && s.IsTagNameEnd(16))
                {
                    s.CurrentScannerPosition += 16;
                    o.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.ScanXml(s, out bool __zVARIATION_POINT_has_been_set);
                    if (__zVARIATION_POINT_has_been_set == true)
                    {
                        s.EnsureRemaining(18);
                        if ((((((((uint)(*(uint*)(s.Buffer + s.CurrentScannerPosition)) - 3080252) | (*(long*)(s.Buffer + s.CurrentScannerPosition + 2) - 20548025491456086L)) | (*(long*)(s.Buffer + s.CurrentScannerPosition + 6) - 22236836698259521L)) | (*(long*)(s.Buffer + s.CurrentScannerPosition + 10) - 22236866760474702L)) | (((uint)(*(uint*)(s.Buffer + s.CurrentScannerPosition + 14)) - 5111881))) | (((uint)(*(ushort*)(s.Buffer + s.CurrentScannerPosition + 16)) - 84))) != 0L)
                        {
                            s.SkipEndTag("VARIATION-POINT");
                        }
                        s.CurrentScannerPosition += 17;
                        if (*(ushort*)(s.Buffer + s.CurrentScannerPosition) == 62)
                        {
                            s.CurrentScannerPosition += 1;
                        }
                        else
                        {
                            s.Check_EndA();
                        }
                    }
                }
                s.StackDepth--;
                s.SkipWhitespace();
                s.StackDepth++;
                s.ElementStack[s.StackDepth] = "E-2-E-EVENT-PROTECTION-PROPSS";
                s.EnsureRemaining(31);
                // The longest filter chain so far: seven longs and a ushort give a width of 30,
                // with 31 characters requested.
                if (*(ushort*)(s.Buffer + s.CurrentScannerPosition) == 60 && *(ushort*)(s.Buffer + s.CurrentScannerPosition + 4) == 45 && (((((((((*(long*)(s.Buffer + s.CurrentScannerPosition + 1) - 12666588703293509L) | (*(long*)(s.Buffer + s.CurrentScannerPosition + 5) - 24207144352809029L)) | (*(long*)(s.Buffer + s.CurrentScannerPosition + 9) - 12666734734344261L)) | (*(long*)(s.Buffer + s.CurrentScannerPosition + 13) - 23644237351485520L)) | (*(long*)(s.Buffer + s.CurrentScannerPosition + 17) - 20548034081521733L)) | (*(long*)(s.Buffer + s.CurrentScannerPosition + 21) - 22518191415492687L)) | (*(long*)(s.Buffer + s.CurrentScannerPosition + 25) - 23362766669545554L)) | (((uint)(*(ushort*)(s.Buffer + s.CurrentScannerPosition + 29)) - 83)))) == 0L && s.IsTagNameEnd(30))
                {
                    s.CurrentScannerPosition += 30;
                    // A group type specific to this class, parsed the same way as the
                    // single-valued children.
                    o.m_E_2_E_EVENT_PROTECTION_PROPSS = PROVIDED_USER_DEFINED_SERVICE_INSTANCEE_2_E_EVENT_PROTECTION_PROPSS.ScanXml(s, out bool __zE_2_E_EVENT_PROTECTION_PROPSS_has_been_set);
                    if (__zE_2_E_EVENT_PROTECTION_PROPSS_has_been_set == true)
                    {
                        s.EnsureRemaining(32);
                        if (((((((((((uint)(*(uint*)(s.Buffer + s.CurrentScannerPosition)) - 3080252) | (*(long*)(s.Buffer + s.CurrentScannerPosition + 2) - 12666588703293509L)) | (*(long*)(s.Buffer + s.CurrentScannerPosition + 6) - 24207144352809029L)) | (*(long*)(s.Buffer + s.CurrentScannerPosition + 10) - 12666734734344261L)) | (*(long*)(s.Buffer + s.CurrentScannerPosition + 14) - 23644237351485520L)) | (*(long*)(s.Buffer + s.CurrentScannerPosition + 18) - 20548034081521733L)) | (*(long*)(s.Buffer + s.CurrentScannerPosition + 22) - 22518191415492687L)) | (*(long*)(s.Buffer + s.CurrentScannerPosition + 26) - 23362766669545554L)) | (((uint)(*(ushort*)(s.Buffer + s.CurrentScannerPosition + 30)) - 83))) != 0L)
                        {
                            s.SkipEndTag("E-2-E-EVENT-PROTECTION-PROPSS");
                        }
                        s.CurrentScannerPosition += 31;
                        if (*(ushort*)(s.Buffer + s.CurrentScannerPosition) == 62)
                        {
                            s.CurrentScannerPosition += 1;
                        }
                        else
                        {
                            s.Check_EndA();
                        }
                    }
                }
                s.StackDepth--;
                s.SkipWhitespace();
                s.StackDepth++;
                s.ElementStack[s.StackDepth] = "E-2-E-METHOD-PROTECTION-PROPSS";
                s.EnsureRemaining(32);
                // Its first long constant is the same as the event group's. The words from offset
                // 5 onward separate the two, so a mismatch there sends the event tag past this
                // slot untouched.
                if (*(ushort*)(s.Buffer + s.CurrentScannerPosition) == 60 && *(ushort*)(s.Buffer + s.CurrentScannerPosition + 4) == 45 && (((((((((*(long*)(s.Buffer + s.CurrentScannerPosition + 1) - 12666588703293509L) | (*(long*)(s.Buffer + s.CurrentScannerPosition + 5) - 19422104108466245L)) | (*(long*)(s.Buffer + s.CurrentScannerPosition + 9) - 19140637723459668L)) | (*(long*)(s.Buffer + s.CurrentScannerPosition + 13) - 22236875352703021L)) | (*(long*)(s.Buffer + s.CurrentScannerPosition + 17) - 23644185811026004L)) | (*(long*)(s.Buffer + s.CurrentScannerPosition + 21) - 12666708964606025L)) | (*(long*)(s.Buffer + s.CurrentScannerPosition + 25) - 22518337444642896L)) | (((uint)(*(uint*)(s.Buffer + s.CurrentScannerPosition + 29)) - 5439571)))) == 0L && s.IsTagNameEnd(31))
                {
                    s.CurrentScannerPosition += 31;
                    o.m_E_2_E_METHOD_PROTECTION_PROPSS = PROVIDED_USER_DEFINED_SERVICE_INSTANCEE_2_E_METHOD_PROTECTION_PROPSS.ScanXml(s, out bool __zE_2_E_METHOD_PROTECTION_PROPSS_has_been_set);
                    if (__zE_2_E_METHOD_PROTECTION_PROPSS_has_been_set == true)
                    {
                        s.EnsureRemaining(33);
                        if (((((((((((uint)(*(uint*)(s.Buffer + s.CurrentScannerPosition)) - 3080252) | (*(long*)(s.Buffer + s.CurrentScannerPosition + 2) - 12666588703293509L)) | (*(long*)(s.Buffer + s.CurrentScannerPosition + 6) - 19422104108466245L)) | (*(long*)(s.Buffer + s.CurrentScannerPosition + 10) - 19140637723459668L)) | (*(long*)(s.Buffer + s.CurrentScannerPosition + 14) - 22236875352703021L)) | (*(long*)(s.Buffer + s.CurrentScannerPosition + 18) - 23644185811026004L)) | (*(long*)(s.Buffer + s.CurrentScannerPosition + 22) - 12666708964606025L)) | (*(long*)(s.Buffer + s.CurrentScannerPosition + 26) - 22518337444642896L)) | (((uint)(*(uint*)(s.Buffer + s.CurrentScannerPosition + 30)) - 5439571))) != 0L)
                        {
                            s.SkipEndTag("E-2-E-METHOD-PROTECTION-PROPSS");
                        }
                        // 32 = 31 characters for the name plus the leading characters checked by
                        // the first uint.
                        s.CurrentScannerPosition += 32;
                        if (*(ushort*)(s.Buffer + s.CurrentScannerPosition) == 62)
                        {
                            s.CurrentScannerPosition += 1;
                        }
                        else
                        {
                            s.Check_EndA();
                        }
                    }
                }
                s.StackDepth--;
                s.SkipWhitespace();
                s.StackDepth++;
                s.ElementStack[s.StackDepth] = "SECURE-COM-CONFIGS";
                s.EnsureRemaining(20);
                // Width 19: four longs reach character 16, and a uint covers 17 and 18.
                if (*(ushort*)(s.Buffer + s.CurrentScannerPosition) == 60 && *(ushort*)(s.Buffer + s.CurrentScannerPosition + 4) == 85 && ((((((*(long*)(s.Buffer + s.CurrentScannerPosition + 1) - 23925660787736659L) | (*(long*)(s.Buffer + s.CurrentScannerPosition + 5) - 18859016717664338L)) | (*(long*)(s.Buffer + s.CurrentScannerPosition + 9) - 18859016718188623L)) | (*(long*)(s.Buffer + s.CurrentScannerPosition + 13) - 20547973952700495L)) | (((uint)(*(uint*)(s.Buffer + s.CurrentScannerPosition + 17)) - 5439559)))) == 0L && s.IsTagNameEnd(19))
                {
                    s.CurrentScannerPosition += 19;
                    o.m_SECURE_COM_CONFIGS = PROVIDED_USER_DEFINED_SERVICE_INSTANCESECURE_COM_CONFIGS.ScanXml(s, out bool __zSECURE_COM_CONFIGS_has_been_set);
                    if (__zSECURE_COM_CONFIGS_has_been_set == true)
                    {
                        s.EnsureRemaining(21);
                        if ((((((((uint)(*(uint*)(s.Buffer + s.CurrentScannerPosition)) - 3080252) | (*(long*)(s.Buffer + s.CurrentScannerPosition + 2) - 23925660787736659L)) | (*(long*)(s.Buffer + s.CurrentScannerPosition + 6) - 18859016717664338L)) | (*(long*)(s.Buffer + s.CurrentScannerPosition + 10) - 18859016718188623L)) | (*(long*)(s.Buffer + s.CurrentScannerPosition + 14) - 20547973952700495L)) | (((uint)(*(uint*)(s.Buffer + s.CurrentScannerPosition + 18)) - 5439559))) != 0L)
                        {
                            s.SkipEndTag("SECURE-COM-CONFIGS");
                        }
                        s.CurrentScannerPosition += 20;
                        if (*(ushort*)(s.Buffer + s.CurrentScannerPosition) == 62)
                        {
                            s.CurrentScannerPosition += 1;
                        }
                        else
                        {
                            s.Check_EndA();
                        }
                    }
                }
                s.StackDepth--;
                s.SkipWhitespace();
                s.StackDepth++;
                s.ElementStack[s.StackDepth] = "SERVICE-INTERFACE-DEPLOYMENT-REF";
                s.EnsureRemaining(34);
                // Eight longs from offset 1 cover exactly 32 characters, so the width is 33 with
                // no trailing ushort or uint.
                if (*(ushort*)(s.Buffer + s.CurrentScannerPosition) == 60 && *(ushort*)(s.Buffer + s.CurrentScannerPosition + 4) == 86 && (((((((((*(long*)(s.Buffer + s.CurrentScannerPosition + 1) - 24207200188956755L) | (*(long*)(s.Buffer + s.CurrentScannerPosition + 5) - 12666670309113929L)) | (*(long*)(s.Buffer + s.CurrentScannerPosition + 9) - 19422134175400009L)) | (*(long*)(s.Buffer + s.CurrentScannerPosition + 13) - 18859102617075794L)) | (*(long*)(s.Buffer + s.CurrentScannerPosition + 17) - 19422065453760581L)) | (*(long*)(s.Buffer + s.CurrentScannerPosition + 21) - 25051612234645584L)) | (*(long*)(s.Buffer + s.CurrentScannerPosition + 25) - 23644233055666253L)) | (*(long*)(s.Buffer + s.CurrentScannerPosition + 29) - 19703544727863341L))) == 0L && s.IsTagNameEnd(33))
                {
                    s.CurrentScannerPosition += 33;
                    o.m_SERVICE_INTERFACE_DEPLOYMENT_REF = PROVIDED_USER_DEFINED_SERVICE_INSTANCESERVICE_INTERFACE_DEPLOYMENT_REF.ScanXml(s, out bool __zSERVICE_INTERFACE_DEPLOYMENT_REF_has_been_set);
                    if (__zSERVICE_INTERFACE_DEPLOYMENT_REF_has_been_set == true)
                    {
                        s.EnsureRemaining(35);
                        if (((((((((((uint)(*(uint*)(s.Buffer + s.CurrentScannerPosition)) - 3080252) | (*(long*)(s.Buffer + s.CurrentScannerPosition + 2) - 24207200188956755L)) | (*(long*)(s.Buffer + s.CurrentScannerPosition + 6) - 12666670309113929L)) | (*(long*)(s.Buffer + s.CurrentScannerPosition + 10) - 19422134175400009L)) | (*(long*)(s.Buffer + s.CurrentScannerPosition + 14) - 18859102617075794L)) | (*(long*)(s.Buffer + s.CurrentScannerPosition + 18) - 19422065453760581L)) | (*(long*)(s.Buffer + s.CurrentScannerPosition + 22) - 25051612234645584L)) | (*(long*)(s.Buffer + s.CurrentScannerPosition + 26) - 23644233055666253L)) | (*(long*)(s.Buffer + s.CurrentScannerPosition + 30) - 19703544727863341L)) != 0L)
                        {
                            s.SkipEndTag("SERVICE-INTERFACE-DEPLOYMENT-REF");
                        }
                        // The largest step in this method. EnsureRemaining(35) above guarantees
                        // the single character read after it.
                        s.CurrentScannerPosition += 34;
                        if (*(ushort*)(s.Buffer + s.CurrentScannerPosition) == 62)
                        {
                            s.CurrentScannerPosition += 1;
                        }
                        else
                        {
                            s.Check_EndA();
                        }
                    }
                }
                // Final pop. It brings the stack back to this element's depth before control
                // returns to the caller.
                s.StackDepth--;
                // Leaves the scanner at the next non-whitespace character. When bScanEndTag is
                // true, the caller checks it as this element's closing tag.
                s.SkipWhitespace();
            }
            else
            {
                // A body-less element still has trailing whitespace skipped, so the caller sees
                // its next token.
                s.SkipWhitespace();
            }
            // Returned whatever subset of children was found. Nothing here checks that the closing
            // tag follows the last slot.
            return o;
        }
        #endregion
    }
}
