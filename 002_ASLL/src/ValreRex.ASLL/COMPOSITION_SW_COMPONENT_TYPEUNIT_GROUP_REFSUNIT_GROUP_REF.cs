/*
 * Binds one reference element whose DEST attribute holds a UNIT_GROUP__SUBTYPES_ENUM value and
 * whose text content is the reference string. It also writes and reads S, T, BASE, BLUEPRINT-VALUE
 * and INDEX through fields declared in ARRefBase. ToXmlInner writes the attributes that are set,
 * then the text, then the end tag. FromXmlInner starts with the scanner just past the element
 * name, matches each attribute by comparing the upcoming characters with every known name,
 * requires DEST, and then reads text if the start tag did not close the element.
 * COMPOSITION_SW_COMPONENT_TYPEUNIT_GROUP_REFS calls it once per child and checks the closing tag
 * afterwards.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COMPOSITION_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF;
using System;
using System.IO;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;
using ValreRex.ASLL;

namespace ValreRex.ASLL
{
    public class COMPOSITION_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF : ARRefBase
    {

        /// <summary>
        /// Required on parse: FromXmlInner throws AttributeMissing when DEST is absent.
        /// </summary>
        protected UNIT_GROUP__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Stays null when parsing meets a start tag without content.
        /// </summary>
        protected String m_Value;

        public UNIT_GROUP__SUBTYPES_ENUM DEST
        {
            get => m_DEST;
            set => m_DEST = value;
        }

        public String Value
        {
            get => m_Value;
            set => m_Value = value;
        }

        public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
        {
            RuntimeGuard.Check();

            ToXmlInner(sbXml, sTag, sType);

            sbXml.AppendChar('\r', '\n');
        }

        internal void ToXmlInner(XmlStreamWriter sbXml, String sTag, String sType)
        {
            // Size hint with a fixed part per attribute plus 8 per character of each set string.
            // With tag "UNIT-GROUP-REF" (14 characters) and every string null it is 153; a
            // 3-character S adds 24.
            int __nSize = 5 + sTag.Length
                + 8 + 10
                + 5 + (m_S != null ? m_S.Length : 0) * 8
                + 5 + (m_T != null ? m_T.Length : 0) * 8
                + 8 + (m_BASE != null ? m_BASE.Length : 0) * 8
                + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length : 0) * 8
                + 9 + (m_INDEX != null ? m_INDEX.Length : 0) * 8
                + 58
                + 12;

            // Allocation
            sbXml.AppendUInt((uint)__nSize);

            sbXml.AppendChar('<');
            sbXml.Append(sTag);

            // xsi:type is written only when the caller's type name differs from this class's name.
            // The collection class passes exactly this name, so its children carry no xsi:type.
            if (sType != "COMPOSITION-SW-COMPONENT-TYPEUNIT-GROUP-REFSUNIT-GROUP-REF") {
                sbXml.Append(" xsi:type=\"COMPOSITION-SW-COMPONENT-TYPEUNIT-GROUP-REFSUNIT-GROUP-REF\"");
            }

            sbXml.Append(" DEST=\"");
            // Only values below 1 index the literal table; any other value leaves DEST="" empty.
            if ((int)m_DEST < 1)
                sbXml.AppendString(EnumLiterals.UnitGroupSubtypes[(int)m_DEST]);
            sbXml.AppendChar('"');

            // Optional attributes appear only when non-null, always in the order S, T, BASE,
            // BLUEPRINT-VALUE, INDEX.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendXmlString(m_S);
                sbXml.AppendChar('"');
            }

            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendXmlString(m_T);
                sbXml.AppendChar('"');
            }

            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendXmlString(m_BASE);
                sbXml.AppendChar('"');
            }

            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendXmlString(m_BLUEPRINT_VALUE);
                sbXml.AppendChar('"');
            }

            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendXmlString(m_INDEX);
                sbXml.AppendChar('"');
            }
            sbXml.AppendChar('>');

            // With a null Value the start tag is followed directly by the end tag.
            if (m_Value != null)
            {
                sbXml.AppendXmlString(m_Value);
            }

            sbXml.AppendEndTag(sTag);
        }


        /**
         * data binding deserialization
         */
        public static COMPOSITION_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF FromXml(String sXml)
        {
            RuntimeGuard.Check();

            // The out flag is dropped; a top-level call does not verify the closing UNIT-GROUP-REF
            // tag.
            using (XmlScan __s = new XmlScan(sXml, "UNIT-GROUP-REF", false))
            {
                return FromXmlInner(__s, out bool __b);
            }
        }

        internal static unsafe COMPOSITION_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF FromXmlInner(XmlScan __s, out bool bScanEndTag)
        {
            var __result = new COMPOSITION_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF();

            // One flag per attribute rejects duplicates, and the DEST flag also drives the
            // required-attribute check after the loop.
            bool __bDEST = false;
            bool __bS = false;
            bool __bT = false;
            bool __bBASE = false;
            bool __bBLUEPRINT_VALUE = false;
            bool __bINDEX = false;


            while (true)
            {
                __s.ScanWhiteSpaces();
                // 16 characters match the longest compare below: BLUEPRINT-VALUE's four 64-bit
                // reads.
                __s.Reserve(16);

                UInt16* __p = (UInt16*)__s.Buffer.ToPointer() + __s.Pos;

                // Each branch stores the name being tested in AttributeName before comparing, and
                // the value is cleared once the loop ends.
                __s.AttributeName = "DEST";

                // The second character is tested alone first, then a packed compare covers four
                // characters plus the one after the name. A match consumes those 5 and leaves the
                // scanner at the value.
                if (*(__p + 1) == 69
                    && (*(long*)__p - 23644254530502724L | (long)(*(__p + 4) - 61)) == 0L)
                {
                    __s.Pos += 5;

                    // A repeated DEST throws AttributeAlreadyDefined instead of overwriting the
                    // first value.
                    if (__bDEST)
                        throw new XmlScanException(Error.AttributeAlreadyDefined, "DEST", __s.Path);

                    __bDEST = true;
                    // ScanEnumValue takes the text from the scanner and matches it against
                    // UnitGroupSubtypes. The result is stored as the enum value that ToXmlInner
                    // later uses as an index into the same table.
                    __result.m_DEST =  (UNIT_GROUP__SUBTYPES_ENUM)__s.ScanEnumValue(EnumLiterals.UnitGroupSubtypes);
                }
                else
                {
                    __s.AttributeName = "S";

                    // A single 32-bit read compares two characters: the one-letter name and the
                    // character after it; a match consumes both.
                    if (*(UInt32*)__p == 3997779u)
                    {
                        __s.Pos += 2;

                        if (__bS)
                            throw new XmlScanException(Error.AttributeAlreadyDefined, "S", __s.Path);

                        __bS = true;
                        __result.m_S = __s.ScanAttributeValue();
                    }
                    else
                    {
                        __s.AttributeName = "T";

                        if (*(UInt32*)__p == 3997780u)
                        {
                            __s.Pos += 2;

                            if (__bT)
                                throw new XmlScanException(Error.AttributeAlreadyDefined, "T", __s.Path);

                            __bT = true;
                            __result.m_T = __s.ScanAttributeValue();
                        }
                        else
                        {
                            __s.AttributeName = "BASE";

                            // Same pattern as DEST: second-character pretest, then five characters
                            // compared and consumed.
                            if (*(__p + 1) == 65
                                && (*(long*)__p - 19422129879580738L | (long)(*(__p + 4) - 61)) == 0L)
                            {
                                __s.Pos += 5;

                                if (__bBASE)
                                    throw new XmlScanException(Error.AttributeAlreadyDefined, "BASE", __s.Path);

                                __bBASE = true;
                                __result.m_BASE = __s.ScanAttributeValue();
                            }
                            else
                            {
                                __s.AttributeName = "BLUEPRINT-VALUE";

                                // Four 64-bit reads compare 16 characters, the 15 of the name plus
                                // one, all consumed on a match.
                                if (*(__p + 1) == 76
                                    && (*(long*)__p - 19422138470236226L
                                        | *(long*)(__p + 4) - 21955361721417808L
                                        | *(long*)(__p + 8) - 18296242856329300L
                                        | *(long*)(__p + 12) - 17170269937664076L) == 0L)
                                {
                                    __s.Pos += 16;

                                    if (__bBLUEPRINT_VALUE)
                                        throw new XmlScanException(Error.AttributeAlreadyDefined, "BLUEPRINT-VALUE", __s.Path);

                                    __bBLUEPRINT_VALUE = true;
                                    __result.m_BLUEPRINT_VALUE = __s.ScanAttributeValue();
                                }
                                else
                                {
                                    __s.AttributeName = "INDEX";

                                    // A 64-bit and a 32-bit read compare 6 characters, the 5 of
                                    // the name plus one.
                                    if (*(__p + 1) == 78
                                        && (*(long*)__p - 19422065455923273L
                                            | (long)(*(UInt32*)(__p + 4) - 3997784u)) == 0L)
                                    {
                                        __s.Pos += 6;

                                        if (__bINDEX)
                                            throw new XmlScanException(Error.AttributeAlreadyDefined, "INDEX", __s.Path);

                                        __bINDEX = true;
                                        __result.m_INDEX = __s.ScanAttributeValue();
                                    }
                                    else
                                    {
                                        // Found end of element `UNIT-GROUP-REF', break from loop.
                                        if (*__p == 62 || *__p == 47 && *(__p + 1) == 62)
                                            break;

                                        // Unknown attributes are skipped, not rejected; the loop
                                        // ends only at '>' or "/>".
                                        __s.SkipAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Release string value
            __s.AttributeName = null;

            // Check for mandatory attributes
            if (!__bDEST)
                throw new XmlScanException(Error.AttributeMissing, "COMPOSITION-SW-COMPONENT-TYPEUNIT-GROUP-REFSUNIT-GROUP-REF", __s.Path);

            // bScanEndTag tells the caller whether content, and so a closing tag, follows.
            bScanEndTag = true;
            if (*((UInt16*)__s.Buffer.ToPointer() + __s.Pos) == 62)
            {
                    __s.Pos++;
            }
            else
            {
                // A false result means the element has no content, so m_Value stays null.
                bScanEndTag = __s.ScanStartTagEndSimple();
            }

            if (bScanEndTag)
            {
                // Here we have one single string

                var sString = __s.ScanText();

                // The text is built from ScanText followed by ScanTextTail.
                __result.m_Value = sString + __s.ScanTextTail();

                __s.ScanWhiteSpaces();
            }
            else
            {
                __s.ScanWhiteSpaces();
            }
                
            return __result;



        }


    }
}
