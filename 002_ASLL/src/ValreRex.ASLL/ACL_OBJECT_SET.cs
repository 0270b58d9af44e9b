/*
 * Converts an ACL-OBJECT-SET XML element to and from an object of this class. Writing emits the S,
 * T and UUID attributes, then each non-null child element in a fixed order. Reading takes the
 * attributes in any order, rejects a repeated S, T or UUID, and skips unknown attributes. It then
 * reads the children in that same fixed order, each at most once. The shared child fields such as
 * m_SHORT_NAME and m_DESC are not declared here and so are inherited, while CharAt and MatchesAt
 * read the scanner's character buffer directly at its current position.
 */
using XmlScanner_core = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ACL_OBJECT_SET;
using System;
using ValreRex.Xml.Helper;
#nullable disable
#pragma warning disable CS0108 // Member hides inherited member; missing new keyword
#pragma warning disable IDE0005 // Using directive is unnecessary.
#pragma warning disable IDE1006 // Naming Styles

namespace ValreRex.ASLL
{
    /// <summary>
    /// Adds the set-specific child elements to the inherited ones and supplies the reader and
    /// writer for the whole element.
    /// </summary>
    public class ACL_OBJECT_SET : ARATPBluePrint
    {
        /// <summary>
        /// Reads one child element whose name has already been consumed; bScanEndTag comes back
        /// true when the child had content and its separate end tag still has to be matched by the
        /// caller.
        /// </summary>
        private delegate void ChildElementReader(XmlScanner_core s, out bool bScanEndTag);

        protected ACL_OBJECT_SETSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

        protected VARIATION_POINT m_VARIATION_POINT;

        protected ACL_OBJECT_SETBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS;

        protected ACL_OBJECT_SETACL_OBJECT_CLASSS m_ACL_OBJECT_CLASSS;

        protected ACL_SCOPE_ENUM m_ACL_SCOPE;

        protected ACL_OBJECT_SETCOLLECTION_REF m_COLLECTION_REF;

        protected ACL_OBJECT_SETDERIVED_FROM_BLUEPRINT_REFS m_DERIVED_FROM_BLUEPRINT_REFS;

        protected ACL_OBJECT_SETENGINEERING_OBJECTS m_ENGINEERING_OBJECTS;

        protected ACL_OBJECT_SETOBJECT_DEFINITION_REFS m_OBJECT_DEFINITION_REFS;

        /// <summary>
        /// Separate from m_OBJECT_DEFINITION_REFS: it maps to the element spelled
        /// OBJECT-DEFINTION-REFS, and the two are written and read independently of each other.
        /// </summary>
        protected ACL_OBJECT_SETOBJECT_DEFINTION_REFS m_OBJECT_DEFINTION_REFS;

        protected ACL_OBJECT_SETOBJECT_REFS m_OBJECT_REFS;

        public ACL_OBJECT_SETSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get
            {
                return m_SHORT_NAME_FRAGMENTS;
            }

            set
            {
                m_SHORT_NAME_FRAGMENTS = value;
            }
        }

        public VARIATION_POINT VARIATION_POINT
        {
            get
            {
                return m_VARIATION_POINT;
            }

            set
            {
                m_VARIATION_POINT = value;
            }
        }

        public ACL_OBJECT_SETBLUEPRINT_POLICYS BLUEPRINT_POLICYS
        {
            get
            {
                return m_BLUEPRINT_POLICYS;
            }

            set
            {
                m_BLUEPRINT_POLICYS = value;
            }
        }

        public ACL_OBJECT_SETACL_OBJECT_CLASSS ACL_OBJECT_CLASSS
        {
            get
            {
                return m_ACL_OBJECT_CLASSS;
            }

            set
            {
                m_ACL_OBJECT_CLASSS = value;
            }
        }

        public ACL_SCOPE_ENUM ACL_SCOPE
        {
            get
            {
                return m_ACL_SCOPE;
            }

            set
            {
                m_ACL_SCOPE = value;
            }
        }

        public ACL_OBJECT_SETCOLLECTION_REF COLLECTION_REF
        {
            get
            {
                return m_COLLECTION_REF;
            }

            set
            {
                m_COLLECTION_REF = value;
            }
        }

        public ACL_OBJECT_SETDERIVED_FROM_BLUEPRINT_REFS DERIVED_FROM_BLUEPRINT_REFS
        {
            get
            {
                return m_DERIVED_FROM_BLUEPRINT_REFS;
            }

            set
            {
                m_DERIVED_FROM_BLUEPRINT_REFS = value;
            }
        }

        public ACL_OBJECT_SETENGINEERING_OBJECTS ENGINEERING_OBJECTS
        {
            get
            {
                return m_ENGINEERING_OBJECTS;
            }

            set
            {
                m_ENGINEERING_OBJECTS = value;
            }
        }

        public ACL_OBJECT_SETOBJECT_DEFINITION_REFS OBJECT_DEFINITION_REFS
        {
            get
            {
                return m_OBJECT_DEFINITION_REFS;
            }

            set
            {
                m_OBJECT_DEFINITION_REFS = value;
            }
        }

        public ACL_OBJECT_SETOBJECT_DEFINTION_REFS OBJECT_DEFINTION_REFS
        {
            get
            {
                return m_OBJECT_DEFINTION_REFS;
            }

            set
            {
                m_OBJECT_DEFINTION_REFS = value;
            }
        }

        public ACL_OBJECT_SETOBJECT_REFS OBJECT_REFS
        {
            get
            {
                return m_OBJECT_REFS;
            }

            set
            {
                m_OBJECT_REFS = value;
            }
        }

        /// <summary>
        /// Writes the element through ToXml2 and then adds a line break, which ToXml2 itself does
        /// not write after the element.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();
            ToXml2(sbXml, sTag, sType);
            sbXml.WriteRaw('\r', '\n');
        }

        internal void ToXml2(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate for the opening tag only: fixed amounts for the markup plus eight
            // units per character of each present attribute; e.g. tag ACL-OBJECT-SET (14) with S
            // "ab" and no T or UUID gives 5+14+5+16+5+8+14+12 = 79.
            int num = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_UUID != null) ? (m_UUID.Length * 8) : 0) + 14 + 12;
            // Reserves the estimate before the raw writes of the opening tag below.
            sbXml.PrepareDirectWrite((uint)num);
            sbXml.WriteRaw('<');
            sbXml.WriteRaw(sTag);
            // The xsi:type attribute is written only when the caller expects a different type
            // name, so an element written in its own slot carries no type attribute.
            if (sType != "ACL-OBJECT-SET")
            {
                sbXml.WriteRaw(" xsi:type=\"ACL-OBJECT-SET\"");
            }

            if (m_S != null)
            {
                sbXml.WriteRaw(" S=\"");
                sbXml.WriteEscaped(m_S);
                sbXml.WriteRaw('"');
            }

            if (m_T != null)
            {
                sbXml.WriteRaw(" T=\"");
                sbXml.WriteEscaped(m_T);
                sbXml.WriteRaw('"');
            }

            if (m_UUID != null)
            {
                sbXml.WriteRaw(" UUID=\"");
                sbXml.WriteEscaped(m_UUID);
                sbXml.WriteRaw('"');
            }

            // The opening tag ends here; children follow, each writing its own tag.
            sbXml.WriteRaw('>', '\r', '\n');
            // This child order must match the order of the ScanChildElement steps in FromXml,
            // because the reader accepts each child only at its own position in the sequence.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }

            if (m_SHORT_NAME_FRAGMENTS != null)
            {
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
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }

            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }

            if (m_BLUEPRINT_POLICYS != null)
            {
                m_BLUEPRINT_POLICYS.ToXml(sbXml, "BLUEPRINT-POLICYS");
            }

            if (m_SHORT_NAME_PATTERN != null)
            {
                m_SHORT_NAME_PATTERN.ToXml(sbXml, "SHORT-NAME-PATTERN", "STRING");
            }

            if (m_ACL_OBJECT_CLASSS != null)
            {
                m_ACL_OBJECT_CLASSS.ToXml(sbXml, "ACL-OBJECT-CLASSS");
            }

            if (m_ACL_SCOPE != null)
            {
                m_ACL_SCOPE.ToXml(sbXml, "ACL-SCOPE", "ACL-SCOPE-ENUM");
            }

            if (m_COLLECTION_REF != null)
            {
                m_COLLECTION_REF.ToXml(sbXml, "COLLECTION-REF", "ACL-OBJECT-SETCOLLECTION-REF");
            }

            if (m_DERIVED_FROM_BLUEPRINT_REFS != null)
            {
                m_DERIVED_FROM_BLUEPRINT_REFS.ToXml(sbXml, "DERIVED-FROM-BLUEPRINT-REFS");
            }

            if (m_ENGINEERING_OBJECTS != null)
            {
                m_ENGINEERING_OBJECTS.ToXml(sbXml, "ENGINEERING-OBJECTS");
            }

            if (m_OBJECT_DEFINITION_REFS != null)
            {
                m_OBJECT_DEFINITION_REFS.ToXml(sbXml, "OBJECT-DEFINITION-REFS");
            }

            if (m_OBJECT_DEFINTION_REFS != null)
            {
                m_OBJECT_DEFINTION_REFS.ToXml(sbXml, "OBJECT-DEFINTION-REFS");
            }

            if (m_OBJECT_REFS != null)
            {
                m_OBJECT_REFS.ToXml(sbXml, "OBJECT-REFS");
            }

            // Closes the element that was opened with sTag.
            sbXml.FinishedWriteObject(sTag);
        }

        /// <summary>
        /// Parses a complete document whose root is expected to be ACL-OBJECT-SET; the end-tag flag
        /// is not needed at top level, and the using declaration disposes the scanner after the
        /// parse.
        /// </summary>
        public static ACL_OBJECT_SET FromXml(string sXml)
        {
            RuntimeGuard.Check();
            using XmlScanner_core s = new XmlScanner_core(sXml, "ACL-OBJECT-SET", false);
            return FromXml(s, out var _);
        }

        /// <summary>
        /// Expects the scanner to sit just after the element name, where the attributes begin, and
        /// leaves it either after the content or after the self-closing tag.
        /// </summary>
        internal static ACL_OBJECT_SET FromXml(XmlScanner_core s, out bool bScanEndTag)
        {
            ACL_OBJECT_SET result = new ACL_OBJECT_SET();
            bool hasS = false;
            bool hasT = false;
            bool hasUuid = false;
            while (true)
            {
                s.SkipWhitespace();
                // Five characters cover the longest attribute prefix tested, "UUID=", as well as
                // the two characters of "/>".
                s.EnsureAvailable(5);
                // CurrentAttribute is set before each match so that it names the attribute being
                // tried.
                s.CurrentAttribute = "S";
                // The name must be followed directly by '='; a name that only starts with S, such
                // as SX=, fails here because the second character differs.
                if (MatchesAt(s, 0u, "S="))
                {
                    s.Position += 2u;
                    // A second S is rejected only after its name has been consumed, so the
                    // reported location lies past "S=".
                    if (hasS)
                    {
                        throw new XmlScanException(Error.NOT_EXPECTED_ATTRIBUTE, "S", s.Location);
                    }

                    result.m_S = s.ScanAttributeValue();
                    hasS = true;
                    continue;
                }

                s.CurrentAttribute = "T";
                if (MatchesAt(s, 0u, "T="))
                {
                    s.Position += 2u;
                    if (hasT)
                    {
                        throw new XmlScanException(Error.NOT_EXPECTED_ATTRIBUTE, "T", s.Location);
                    }

                    result.m_T = s.ScanAttributeValue();
                    hasT = true;
                    continue;
                }

                s.CurrentAttribute = "UUID";
                if (MatchesAt(s, 0u, "UUID="))
                {
                    s.Position += 5u;
                    if (hasUuid)
                    {
                        throw new XmlScanException(Error.NOT_EXPECTED_ATTRIBUTE, "UUID", s.Location);
                    }

                    result.m_UUID = s.ScanAttributeValue();
                    hasUuid = true;
                    continue;
                }

                // Only '>' or "/>" ends the attribute list; anything else is passed to
                // SkipUnknownAttribute, which lets the loop move on.
                if (CharAt(s, 0u) == '>' || (CharAt(s, 0u) == '/' && CharAt(s, 1u) == '>'))
                {
                    break;
                }

                s.SkipUnknownAttribute();
            }

            // Cleared so that later errors are not tied to an attribute.
            s.CurrentAttribute = null;
            // A plain '>' means content follows, so a matching end tag is still due.
            bScanEndTag = true;
            if (CharAt(s, 0u) == '>')
            {
                s.Position++;
            }
            else
            {
                // Otherwise ScanTagClose handles the close and decides whether an end tag is still
                // expected.
                bScanEndTag = s.ScanTagClose();
            }

            // Children are read only when the element has content; after a self-closing tag none
            // are read, so the required SHORT-NAME is not checked in that case.
            if (bScanEndTag)
            {
                s.SkipWhitespace();
                // SHORT-NAME is the only required child. A child that appears out of this order is
                // not matched by its own step. It is left in place, where the caller's end-tag
                // check meets it.
                ScanChildElement(s, "SHORT-NAME", true, (XmlScanner_core r, out bool e) => result.m_SHORT_NAME = IDENTIFIER.FromXml(r, out e));
                ScanChildElement(s, "SHORT-NAME-FRAGMENTS", false, (XmlScanner_core r, out bool e) => result.m_SHORT_NAME_FRAGMENTS = ACL_OBJECT_SETSHORT_NAME_FRAGMENTS.FromXml(r, out e));
                ScanChildElement(s, "LONG-NAME", false, (XmlScanner_core r, out bool e) => result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(r, out e));
                ScanChildElement(s, "DESC", false, (XmlScanner_core r, out bool e) => result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(r, out e));
                ScanChildElement(s, "CATEGORY", false, (XmlScanner_core r, out bool e) => result.m_CATEGORY = CATEGORY_STRING.FromXml(r, out e));
                ScanChildElement(s, "ADMIN-DATA", false, (XmlScanner_core r, out bool e) => result.m_ADMIN_DATA = ADMIN_DATA.FromXml(r, out e));
                ScanChildElement(s, "INTRODUCTION", false, (XmlScanner_core r, out bool e) => result.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(r, out e));
                ScanChildElement(s, "ANNOTATIONS", false, (XmlScanner_core r, out bool e) => result.m_ANNOTATIONS = ANNOTATIONS.FromXml(r, out e));
                ScanChildElement(s, "VARIATION-POINT", false, (XmlScanner_core r, out bool e) => result.m_VARIATION_POINT = VARIATION_POINT.FromXml(r, out e));
                ScanChildElement(s, "BLUEPRINT-POLICYS", false, (XmlScanner_core r, out bool e) => result.m_BLUEPRINT_POLICYS = ACL_OBJECT_SETBLUEPRINT_POLICYS.FromXml(r, out e));
                ScanChildElement(s, "SHORT-NAME-PATTERN", false, (XmlScanner_core r, out bool e) => result.m_SHORT_NAME_PATTERN = STRING.FromXml(r, out e));
                ScanChildElement(s, "ACL-OBJECT-CLASSS", false, (XmlScanner_core r, out bool e) => result.m_ACL_OBJECT_CLASSS = ACL_OBJECT_SETACL_OBJECT_CLASSS.FromXml(r, out e));
                ScanChildElement(s, "ACL-SCOPE", false, (XmlScanner_core r, out bool e) => result.m_ACL_SCOPE = ACL_SCOPE_ENUM.FromXml(r, out e));
                ScanChildElement(s, "COLLECTION-REF", false, (XmlScanner_core r, out bool e) => result.m_COLLECTION_REF = ACL_OBJECT_SETCOLLECTION_REF.FromXml(r, out e));
                ScanChildElement(s, "DERIVED-FROM-BLUEPRINT-REFS", false, (XmlScanner_core r, out bool e) => result.m_DERIVED_FROM_BLUEPRINT_REFS = ACL_OBJECT_SETDERIVED_FROM_BLUEPRINT_REFS.FromXml(r, out e));
                ScanChildElement(s, "ENGINEERING-OBJECTS", false, (XmlScanner_core r, out bool e) => result.m_ENGINEERING_OBJECTS = ACL_OBJECT_SETENGINEERING_OBJECTS.FromXml(r, out e));
                ScanChildElement(s, "OBJECT-DEFINITION-REFS", false, (XmlScanner_core r, out bool e) => result.m_OBJECT_DEFINITION_REFS = ACL_OBJECT_SETOBJECT_DEFINITION_REFS.FromXml(r, out e));
                ScanChildElement(s, "OBJECT-DEFINTION-REFS", false, (XmlScanner_core r, out bool e) => result.m_OBJECT_DEFINTION_REFS = ACL_OBJECT_SETOBJECT_DEFINTION_REFS.FromXml(r, out e));
                ScanChildElement(s, "OBJECT-REFS", false, (XmlScanner_core r, out bool e) => result.m_OBJECT_REFS = ACL_OBJECT_SETOBJECT_REFS.FromXml(r, out e));
                // The scanner now sits at this element's own end tag, which the caller checks and
                // consumes.
                return result;
            }

            s.SkipWhitespace();
            return result;
        }

        /// <summary>
        /// Enters one level in the element stack, and when the next tag is sTag, lets read parse it
        /// and then consumes the matching end tag. An absent optional child leaves the position
        /// unchanged, while an absent required child throws.
        /// </summary>
        private static void ScanChildElement(XmlScanner_core s, string sTag, bool bRequired, ChildElementReader read)
        {
            s.Depth++;
            s.ElementStack[s.Depth] = sTag;
            // Room for '<', the name and one more character, which IsNameEnd inspects.
            s.EnsureAvailable(sTag.Length + 2);
            // IsNameEnd stops a prefix match: for "<SHORT-NAME-FRAGMENTS" the test for SHORT-NAME
            // finds '-' after the ten name characters and does not match.
            if (CharAt(s, 0u) == '<' && MatchesAt(s, 1u, sTag) && s.IsNameEnd((uint)(sTag.Length + 1)))
            {
                // Moves past '<' and the name, so read starts at the attributes as FromXml
                // expects.
                s.Position += (uint)(sTag.Length + 1);
                read(s, out bool bScanEndTag);
                if (bScanEndTag)
                {
                    // Room for "</", the name and the character after it.
                    s.EnsureAvailable(sTag.Length + 3);
                    if (!(MatchesAt(s, 0u, "</") && MatchesAt(s, 2u, sTag)))
                    {
                        s.ReportUnexpectedEndTag(sTag);
                    }

                    // Moves past "</" and the name, then consumes '>' directly or scans forward to
                    // the end of the tag.
                    s.Position += (uint)(sTag.Length + 2);
                    if (CharAt(s, 0u) == '>')
                    {
                        s.Position++;
                    }
                    else
                    {
                        s.SkipToTagEnd();
                    }
                }
            }
            else if (bRequired)
            {
                throw new XmlScanException(Error.MISSING_ELEMENT, sTag, s.Location);
            }

            // Depth is restored on every path that does not throw, so sibling steps push their
            // names at the same level.
            s.Depth--;
            s.SkipWhitespace();
        }

        /// <summary>
        /// Reads the UTF-16 character at Position + offset, two bytes per character, with no bounds
        /// check; callers must first call EnsureAvailable to cover every offset they read.
        /// </summary>
        private static unsafe char CharAt(XmlScanner_core s, uint offset)
        {
            return *(char*)((nint)s.Buffer + (nint)((s.Position + offset) * 2ul));
        }

        /// <summary>
        /// Compares character by character from Position + offset and stops at the first
        /// difference; an empty sText always matches.
        /// </summary>
        private static bool MatchesAt(XmlScanner_core s, uint offset, string sText)
        {
            for (int i = 0; i < sText.Length; i++)
            {
                if (CharAt(s, offset + (uint)i) != sText[i])
                {
                    return false;
                }
            }

            return true;
        }
    }
}
