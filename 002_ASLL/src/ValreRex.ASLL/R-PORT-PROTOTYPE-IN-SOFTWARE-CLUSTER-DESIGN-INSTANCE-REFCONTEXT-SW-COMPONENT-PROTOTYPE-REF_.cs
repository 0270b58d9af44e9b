/*
 * Reads and writes the element that holds a reference to a software component prototype. DEST is
 * typed by SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM and named through the matching SchemaHelpers
 * table. Serialisation emits DEST unconditionally, then the optional attributes that are set, then
 * the text. Parsing tests each known attribute name at the cursor in a fixed chain, advances past
 * a match and records it, and stops at the end of the start tag. It then checks that DEST was
 * present and reads the text and the closing tag for the fixed element name.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_R_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF_;
using System;
using System.Diagnostics.CodeAnalysis;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class R_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF : ARRefBase
    {
        /// <summary>
        /// Zero by default, so writing before DEST is assigned emits the first name in the subtype
        /// table.
        /// </summary>
        protected SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM m_DEST = default;
        public SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }

        /// <summary>
        /// Text content of the element, filled by ScanFromXml from everything before the next
        /// '&lt;'.
        /// </summary>
        protected string m_Value;
        public string Value { get { return m_Value; } set { m_Value = value; } }

        /// <summary>
        /// Attributes are always written in one fixed order, whatever order they were read in.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();

            LabelTables.ToXmlStart(sbXml, sTag, sType);

            {
                sbXml.Append(" DEST=\"");
                // Only values below 1 index the name table; larger values fall back to their
                // decimal form.
                if (((int)m_DEST) < 1)
                    sbXml.Append(XBW.SchemaHelpers.SW_COMPONENT_PROTOTYPE__SUBTYPES[(int)m_DEST]);
                else sbXml.Append((long)m_DEST);
                sbXml.Append('"');
            }
            {
                if (m_S != null)
                {
                    sbXml.Append(" S=\"");
                    sbXml.Append(m_S);
                    sbXml.Append('"');
                }
                if (m_T != null)
                {
                    sbXml.Append(" T=\"");
                    sbXml.Append(m_T);
                    sbXml.Append('"');
                }
                if (m_BASE != null)
                {
                    sbXml.Append(" BASE=\"");
                    sbXml.Append(m_BASE);
                    sbXml.Append('"');
                }
                if (m_BLUEPRINT_VALUE != null)
                {
                    sbXml.Append(" BLUEPRINT-VALUE=\"");
                    sbXml.Append(m_BLUEPRINT_VALUE);
                    sbXml.Append('"');
                }
                if (m_INDEX != null)
                {
                    sbXml.Append(" INDEX=\"");
                    sbXml.Append(m_INDEX);
                    sbXml.Append('"');
                }
            }

            sbXml.Append('>');
            if (m_Value != null) sbXml.Append(m_Value);
            sbXml.Append("</"); sbXml.Append(sTag); sbXml.Append('>');
            sbXml.Append("\r\n");

        }

        /// <summary>
        /// Entry point for a string that holds a single element. The scanner is created for the
        /// fixed tag name and released when the method returns.
        /// </summary>
        static public R_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();

            using var s = new XmlScanner(sXml, "CONTEXT-SW-COMPONENT-PROTOTYPE-REF", false);

            return ScanFromXml(s, out bool _);
        }

        /// <summary>
        /// Builds a new object from the element at the scanner's position. bScanEndTag reports
        /// whether the text and the closing tag were consumed here.
        /// </summary>
        internal unsafe static R_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF ScanFromXml(XmlScanner s, out bool bScanEndTag)
        {
            var sw = new R_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF();
            bool _DEST = false;
            bool _S = false;
            bool _T = false;
            bool _BASE = false;
            bool _BLUEPRINT_VALUE = false;
            bool _INDEX = false;

            while (true)
            {
                s.ScanStartTag();
                s.SkipSpace(16);
                // sAttName is updated before each name test and set to null once the attribute
                // loop ends.
                s.sAttName = "DEST";
                if (*(ushort*)(s.pB + ((nuint)s.iPos + (nuint)1U) * 2) == (ushort)'E' && ((*(long*)(s.pB + (nuint)s.iPos * 2) - 23644254530502724L) | ((uint)((int)*(ushort*)(s.pB + ((nuint)s.iPos + (nuint)4U) * 2) - (int)'='))) == 0L)
                {
                    // Skips the five characters covered by the test, so value scanning starts
                    // right after '='.
                    s.iPos += 5;
                    if (_DEST) throw new XmlScanException(Error.Attribute_double, "DEST", s._mCur);
                    // The position found in the subtype table is cast directly to the enum.
                    sw.m_DEST = (SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM)s.SearchStringInList(XBW.SchemaHelpers.SW_COMPONENT_PROTOTYPE__SUBTYPES);
                    _DEST = true;
                }
                else
                {
                    s.sAttName = "S";
                    if (*(uint*)(s.pB + (nuint)s.iPos * 2) == ('=' << 16) + 'S')
                    {
                        s.iPos += 2;
                        if (_S) throw new XmlScanException(Error.Attribute_double, "S", s._mCur);
                        sw.m_S = s.ScanAttribute();
                        _S = true;
                    }
                    else
                    {
                        s.sAttName = "T";
                        if (*(uint*)(s.pB + (nuint)s.iPos * 2) == ('=' << 16) + 'T')
                        {
                            s.iPos += 2;
                            if (_T) throw new XmlScanException(Error.Attribute_double, "T", s._mCur);
                            sw.m_T = s.ScanAttribute();
                            _T = true;
                        }
                        else
                        {
                            s.sAttName = "BASE";
                            // This has the same shape as the DEST test: a one-character check at
                            // offset 1, then a 64-bit compare plus '=' at offset 4, for five
                            // characters in total.
                            if (*(ushort*)(s.pB + ((nuint)s.iPos + (nuint)1U) * 2) == (ushort)'A' && ((*(long*)(s.pB + (nuint)s.iPos * 2) - 19422129879580738L) | ((uint)((int)*(ushort*)(s.pB + ((nuint)s.iPos + (nuint)4U) * 2) - (int)'='))) == 0L)
                            {
                                s.iPos += 5;
                                if (_BASE) throw new XmlScanException(Error.Attribute_double, "BASE", s._mCur);
                                sw.m_BASE = s.ScanAttribute();
                                _BASE = true;
                            }
                            else
                            {
                                s.sAttName = "BLUEPRINT-VALUE";
                                // The sixteen-character name is compared in four 64-bit reads, and
                                // the cursor then moves past all sixteen.
                                if (*(ushort*)(s.pB + ((nuint)s.iPos + (nuint)1U) * 2) == (ushort)'L' && ((*(long*)(s.pB + (nuint)s.iPos * 2) - 19422138470236226L) | (*(long*)(s.pB + ((nuint)s.iPos + (nuint)4U) * 2) - 21955361721417808L) | (*(long*)(s.pB + ((nuint)s.iPos + (nuint)8U) * 2) - 18296242856329300L) | (*(long*)(s.pB + ((nuint)s.iPos + (nuint)12U) * 2) - 17170269937664076L)) == 0L)
                                {
                                    s.iPos += 16;
                                    if (_BLUEPRINT_VALUE) throw new XmlScanException(Error.Attribute_double, "BLUEPRINT-VALUE", s._mCur);
                                    sw.m_BLUEPRINT_VALUE = s.ScanAttribute();
                                    _BLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    s.sAttName = "INDEX";
                                    // Here the final read is 32 bits over two characters ending in
                                    // '=', so a match advances six.
                                    if (*(ushort*)(s.pB + ((nuint)s.iPos + (nuint)1U) * 2) == (ushort)'N' && ((*(long*)(s.pB + (nuint)s.iPos * 2) - 19422065455923273L) | ((uint)(*(int*)(s.pB + ((nuint)s.iPos + (nuint)4U) * 2) - (('=' << 16) + 'X')))) == 0L)
                                    {
                                        s.iPos += 6;
                                        if (_INDEX) throw new XmlScanException(Error.Attribute_double, "INDEX", s._mCur);
                                        sw.m_INDEX = s.ScanAttribute();
                                        _INDEX = true;
                                    }
                                    else
                                    {
                                        // Both '>' and '/>' end the attribute list.
                                        if ((*(ushort*)(s.pB + (nuint)s.iPos * 2) == '>') || (*(ushort*)(s.pB + (nuint)s.iPos * 2) == '/' && *(ushort*)(s.pB + ((nuint)s.iPos + (nuint)1U) * 2) == '>'))
                                            break;
                                        // An unrecognised attribute is skipped rather than
                                        // rejected, and the loop tries again at the next one.
                                        s.SkipAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            }


            // The missing-DEST error names the element, not the attribute, because sAttName was
            // just cleared.
            s.sAttName = null; if (!_DEST) throw new XmlScanException(Error.Mandatory_attribut, "R-PORT-PROTOTYPE-IN-SOFTWARE-CLUSTER-DESIGN-INSTANCE-REFCONTEXT-SW-COMPONENT-PROTOTYPE-REF", s._mCur);
            bScanEndTag = true;
            // A '>' right at the cursor is consumed directly; only when something else is there
            // does SearchChar decide the flag.
            if (*(ushort*)(s.pB + (nuint)s.iPos * 2) == '>') s.iPos++;
            else bScanEndTag = s.SearchChar('>');

            if (bScanEndTag)
            {
                // Whatever lies before '<' becomes Value, including whitespace. The closing tag
                // must then be '/' followed by the fixed element name.
                string sV = s.ReadUntil('<'); sw.m_Value = sV;
                s.ScanCharAndPos('/');

                s.ScanTagText("CONTEXT-SW-COMPONENT-PROTOTYPE-REF");
                s.ScanEndTag();
            }
            else
            {
                // In the branch without text, only the end-tag scan runs.
                s.ScanEndTag();
            }

            return sw;
        }
    }

}
