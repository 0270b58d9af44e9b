/*
 * Writes and reads an element that holds a sequence of PORT-GROUP children, stored as a list of
 * PORT_GROUP objects. ToXml wraps ToXmlInner and adds a line break. ToXmlInner writes the start
 * tag, then each non-null child through PORT_GROUP.ToXml, then the end tag. FromXml opens a
 * scanner on the string and hands it to FromXmlInner, which expects the scanner to sit just past
 * the element name. FromXmlInner finishes the start tag, then loops over matching child tags,
 * passing each to PORT_GROUP.FromXmlInner and checking that child's closing tag.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COMPOSITION_SW_COMPONENT_TYPEPORT_GROUPS;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;
using ValreRex.ASLL;

namespace ValreRex.ASLL
{
    public partial class COMPOSITION_SW_COMPONENT_TYPEPORT_GROUPS
    {

        /// <summary>
        /// Stays null until a child is parsed or a list is assigned; a null list is written as an
        /// empty element.
        /// </summary>
        protected List< PORT_GROUP > m_PORT_GROUP;

        public List< PORT_GROUP > PORT_GROUP
        {
            get => m_PORT_GROUP;
            set => m_PORT_GROUP = value;
        }

        public void ToXml(XmlStreamWriter sbXml, String sTag)
        {
            RuntimeGuard.Check();

            ToXmlInner(sbXml, sTag);

            sbXml.AppendChar('\r', '\n');

        }

        internal void ToXmlInner(XmlStreamWriter sbXml, String sTag)
        {
            // Size hint written ahead of the tag: for sTag "PORT-GROUPS" (11 characters) it is 5 +
            // 11 = 16.
            int __nSize = 5 + sTag.Length;

            // Allocation
            sbXml.AppendUInt((uint)__nSize);

            sbXml.AppendChar('<');
            sbXml.Append(sTag);
            sbXml.AppendChar('>', '\r', '\n');

            if (m_PORT_GROUP != null)
            {
                // Null entries are skipped, so the number of children written can be lower than
                // the list's Count.
                foreach (var portGroup in m_PORT_GROUP)
                {
                    if (portGroup != null) 
                        portGroup.ToXml(sbXml, "PORT-GROUP", "PORT-GROUP");
                }
            }

            sbXml.AppendEndTag(sTag);

        }

        /**
         * data binding deserialization
         */
        public static COMPOSITION_SW_COMPONENT_TYPEPORT_GROUPS FromXml(String sXml)
        {
            RuntimeGuard.Check();
            using (XmlScan __s = new XmlScan(sXml, "PORT-GROUPS", false))
            {
                // The end-tag flag is discarded here, and FromXmlInner never checks the closing
                // PORT-GROUPS tag itself; a nested caller checks it.
                return FromXmlInner(__s, out bool __b);
            }
        }

        unsafe internal static COMPOSITION_SW_COMPONENT_TYPEPORT_GROUPS FromXmlInner(XmlScan __s, out bool bScanEndTag)
        {
            var __result = new COMPOSITION_SW_COMPONENT_TYPEPORT_GROUPS();

            bScanEndTag = true;


            // Verify > or />

            if (*((UInt16*)__s.Buffer.ToPointer() + __s.Pos) == 62)
                    __s.Pos++;
            else
            {
                // A false result means the start tag has no content, so the child loop and the
                // Depth change are skipped.
                bScanEndTag = __s.ScanStartTagEnd();
            }

            if (bScanEndTag) {
                __s.Depth++;
                // Records the expected child name at the new depth; the Depth-- after the loop
                // returns to the previous level.
                __s.ElementNames[__s.Depth] = "PORT-GROUP";


                while (true)
                {
                    __s.ScanWhiteSpaces();
                    // 12 characters cover the 11 of "<PORT-GROUP" compared below plus the one that
                    // IsNameEnd(11u) inspects.
                    __s.Reserve(12);

                    // The packed 64- and 32-bit reads are subtracted from expected values and the
                    // differences ORed, so one test against zero decides the whole name. Any
                    // content that is not a matching child, including the parent's closing tag,
                    // ends the loop.
                    UInt16* __p = (UInt16*)__s.Buffer.ToPointer() + __s.Pos;

                    // Scan <PORT-GROUP
                    if (*__p == 60
                        && *(__p + 1) == 80
                        && (*(long*)(__p + 1) - 23644250236190800L
                            | *(long*)(__p + 5) - 22236875352113197L
                            | (long)(*(UInt32*)(__p + 9) - 5242965u)) == 0L
                        && __s.IsNameEnd(11u)
                    )
                    {
                        __s.Pos += 11;

                        // Created on the first match, so an element with no children leaves the
                        // list null rather than empty.
                        if (__result.m_PORT_GROUP == null)
                            __result.m_PORT_GROUP = new List< PORT_GROUP >();
                        // The child parser reports through __b whether the child had content. Only
                        // then does a closing PORT-GROUP tag follow here.
                        __result.m_PORT_GROUP.Add(ValreRex.ASLL.PORT_GROUP.FromXmlInner(__s, out bool __b));

                        // SubElement
                        if(__b)
                        {
                            // Verify </PORT-GROUP>

                            __s.Reserve(13);
                            // Rebuilt after the child parse moved Pos. The end-tag compare reuses
                            // the start-tag constants one position later, because the closing tag
                            // opens with two characters instead of one.
                            __p = (UInt16*)__s.Buffer.ToPointer() + __s.Pos;
                            if (((long)(*(UInt32*)__p - 3080252u)
                                | *(long*)(__p + 2) - 23644250236190800L
                                | *(long*)(__p + 6) - 22236875352113197L
                                | (long)(*(UInt32*)(__p + 10) - 5242965u)) != 0L
                            )
                            {
                                __s.SyntaxErrorT("PORT-GROUP");
                            }

                            // Consumes the 12 compared characters; the next one must be '>'.
                            __s.Pos += 12;

                            if (*((UInt16*)__s.Buffer.ToPointer() + __s.Pos) == 62)
                                    __s.Pos++;
                            else 
                                __s.SyntaxErrorEG();
                        }

                    }
                    else
                    {
                        // Found end of element `PORT-GROUPS', break from loop.

                        break;
                    }
                }

                if (__result.m_PORT_GROUP != null)
                    __result.m_PORT_GROUP.TrimExcess();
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
