/*
 * Writes and reads an element holding a sequence of UNIT-GROUP-REF children, each a
 * COMPOSITION_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF. ToXml calls ToXmlInner, then ends
 * the line. ToXmlInner emits the start tag, every non-null reference, then the end tag. FromXml
 * wraps a scanner around the string. FromXmlInner reads the remainder of the start tag, collects
 * each matching child through the reference class's FromXmlInner, and verifies that child's
 * closing tag when it had content.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COMPOSITION_SW_COMPONENT_TYPEUNIT_GROUP_REFS;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;
using ValreRex.ASLL;

namespace ValreRex.ASLL
{
    public partial class COMPOSITION_SW_COMPONENT_TYPEUNIT_GROUP_REFS
    {

        /// <summary>
        /// Null until the first child is parsed or a list is assigned; when null only the start and
        /// end tags are written.
        /// </summary>
        protected List< COMPOSITION_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF > m_UNIT_GROUP_REF;

        public List< COMPOSITION_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF > UNIT_GROUP_REF
        {
            get => m_UNIT_GROUP_REF;
            set => m_UNIT_GROUP_REF = value;
        }

        public void ToXml(XmlStreamWriter sbXml, String sTag)
        {
            RuntimeGuard.Check();

            ToXmlInner(sbXml, sTag);

            sbXml.AppendChar('\r', '\n');

        }

        internal void ToXmlInner(XmlStreamWriter sbXml, String sTag)
        {
            // For sTag "UNIT-GROUP-REFS" (15 characters) the hint written is 20.
            int __nSize = 5 + sTag.Length;

            // Allocation
            sbXml.AppendUInt((uint)__nSize);

            sbXml.AppendChar('<');
            sbXml.Append(sTag);
            sbXml.AppendChar('>', '\r', '\n');

            if (m_UNIT_GROUP_REF != null)
            {
                foreach (var unitGroupRef in m_UNIT_GROUP_REF)
                {
                    // Null entries produce no output. The type name passed equals the one the
                    // child compares against, so no xsi:type attribute is written for these
                    // children.
                    if (unitGroupRef != null) 
                        unitGroupRef.ToXml(sbXml, "UNIT-GROUP-REF", "COMPOSITION-SW-COMPONENT-TYPEUNIT-GROUP-REFSUNIT-GROUP-REF");
                }
            }

            sbXml.AppendEndTag(sTag);

        }

        /**
         * data binding deserialization
         */
        public static COMPOSITION_SW_COMPONENT_TYPEUNIT_GROUP_REFS FromXml(String sXml)
        {
            RuntimeGuard.Check();
            using (XmlScan __s = new XmlScan(sXml, "UNIT-GROUP-REFS", false))
            {
                // The returned flag is ignored; the closing UNIT-GROUP-REFS tag is not verified by
                // FromXmlInner.
                return FromXmlInner(__s, out bool __b);
            }
        }

        unsafe internal static COMPOSITION_SW_COMPONENT_TYPEUNIT_GROUP_REFS FromXmlInner(XmlScan __s, out bool bScanEndTag)
        {
            var __result = new COMPOSITION_SW_COMPONENT_TYPEUNIT_GROUP_REFS();

            bScanEndTag = true;


            // Verify > or />

            if (*((UInt16*)__s.Buffer.ToPointer() + __s.Pos) == 62)
                    __s.Pos++;
            else
            {
                // A false result means the element has no content; the loop, Depth change and list
                // creation are then skipped.
                bScanEndTag = __s.ScanStartTagEnd();
            }

            if (bScanEndTag) {
                __s.Depth++;
                // Sets the child name for the new depth level; the Depth-- after the loop undoes
                // it.
                __s.ElementNames[__s.Depth] = "UNIT-GROUP-REF";


                while (true)
                {
                    __s.ScanWhiteSpaces();
                    // 16 characters: the 15 of "<UNIT-GROUP-REF" plus the one after the name that
                    // IsNameEnd(15u) inspects.
                    __s.Reserve(16);

                    // The name is matched by ORing the differences of three 64-bit reads and one
                    // 32-bit read, so a zero result means every character matched. Anything else,
                    // an unknown element or the parent's end tag, stops the loop.
                    UInt16* __p = (UInt16*)__s.Buffer.ToPointer() + __s.Pos;

                    // Scan <UNIT-GROUP-REF
                    if (*__p == 60
                        && *(__p + 1) == 85
                        && (*(long*)(__p + 1) - 23644211581419605L
                            | *(long*)(__p + 5) - 22236875352113197L
                            | *(long*)(__p + 9) - 23081141369045077L
                            | (long)(*(UInt32*)(__p + 13) - 4587589u)) == 0L
                        && __s.IsNameEnd(15u)
                    )
                    {
                        // Leaves the scanner just past the name, which is where the child parser
                        // starts reading attributes.
                        __s.Pos += 15;

                        // Created lazily, so an element without children keeps a null list.
                        if (__result.m_UNIT_GROUP_REF == null)
                            __result.m_UNIT_GROUP_REF = new List< COMPOSITION_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF >();
                        // __b is true only when the child had content, and only then is a closing
                        // tag expected below.
                        __result.m_UNIT_GROUP_REF.Add(COMPOSITION_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF.FromXmlInner(__s, out bool __b));

                        // SubElement
                        if(__b)
                        {
                            // Verify </UNIT-GROUP-REF>

                            __s.Reserve(17);
                            // The pointer is taken again after the child parse advanced Pos. The
                            // closing-tag compare uses the start-tag constants shifted one
                            // position, since the closing tag begins with two characters.
                            __p = (UInt16*)__s.Buffer.ToPointer() + __s.Pos;
                            if (((long)(*(UInt32*)__p - 3080252u)
                                | *(long*)(__p + 2) - 23644211581419605L
                                | *(long*)(__p + 6) - 22236875352113197L
                                | *(long*)(__p + 10) - 23081141369045077L
                                | (long)(*(UInt32*)(__p + 14) - 4587589u)) != 0L
                            )
                            {
                                __s.SyntaxErrorT("UNIT-GROUP-REF");
                            }

                            // The 16 compared characters are consumed, and the next must close the
                            // tag with '>'.
                            __s.Pos += 16;

                            if (*((UInt16*)__s.Buffer.ToPointer() + __s.Pos) == 62)
                                    __s.Pos++;
                            else 
                                __s.SyntaxErrorEG();
                        }

                    }
                    else
                    {
                        // Found end of element `UNIT-GROUP-REFS', break from loop.

                        break;
                    }
                }

                // Releases unused list capacity once all children are in.
                if (__result.m_UNIT_GROUP_REF != null)
                    __result.m_UNIT_GROUP_REF.TrimExcess();
                __s.Depth--;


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
