/*
 * Serializes and parses an XML element that wraps a list of child reference entries. ToXml1 writes
 * the opening tag and hands each non-null child to the child type's ToXml with a fixed tag and
 * type name, then writes the end tag. FromXml builds a scanner over a string, and FromXml1 reads
 * the element body. It matches child start tags by packed character comparisons and passes each
 * one to the child's FromXml1. When a child reports a body, FromXml1 consumes that child's closing
 * tag itself. The child list stays null until the first child is found.
 */
using Scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_TCP_REFS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using c = ValreRex.ASLL.Constants;
using g = ValreRex.ASLL.Globals;

namespace ValreRex.ASLL
{
    public partial class DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_TCP_REFS
    {
        /// <summary>
        /// Stays null when parsing finds no child; ToXml1 skips a null list and null items alike,
        /// writing an empty element.
        /// </summary>
        protected System.Collections.Generic.List<DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_TCP_REFSSECURE_COM_PROPS_FOR_TCP_REF> m_SECURE_COM_PROPS_FOR_TCP_REF;

        public System.Collections.Generic.List<DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_TCP_REFSSECURE_COM_PROPS_FOR_TCP_REF> SECURE_COM_PROPS_FOR_TCP_REF
        {
            get
            {
                return m_SECURE_COM_PROPS_FOR_TCP_REF;
            }
            set
            {
                m_SECURE_COM_PROPS_FOR_TCP_REF = value;
            }
        }
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            g.CallTrace();
            ToXml1(sbXml, sTag);
            // ToXml1 leaves this line break off, so the public ToXml is the entry point that ends
            // the element on its own line.
            sbXml.AppendByte((byte)'\r'); sbXml.AppendByte((byte)'\n');
        }
        internal void ToXml1(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the opening tag. The '<', the tag, '>' and CR LF take the tag
            // length plus 4 units, so a 28-character tag asks for 33.
            int iSize =  (5 + sTag.Length);
            sbXml.Enlarge((uint)iSize);
            sbXml.AppendChar('<');
            sbXml.Append(sTag);
            sbXml.AppendChar('>', '\r', '\n');
            if (m_SECURE_COM_PROPS_FOR_TCP_REF != null)
            {
                foreach (var it in m_SECURE_COM_PROPS_FOR_TCP_REF)
                {
                    if (it != null)
                    {
                        // The second argument equals the child type's own name, so the child omits
                        // its xsi:type attribute.
                        it.ToXml(sbXml, "SECURE-COM-PROPS-FOR-TCP-REF", "DDS-SERVICE-INSTANCE-TO-MACHINE-MAPPINGSECURE-COM-PROPS-FOR-TCP-REFSSECURE-COM-PROPS-FOR-TCP-REF");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }

        public static DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_TCP_REFS FromXml(string sXml)
        {
            g.CallTrace();
            using (Scanner s = new Scanner(sXml, "SECURE-COM-PROPS-FOR-TCP-REFS", false))
            {
                bool bScanEndTag;
                return FromXml1(s, out bScanEndTag);
            }
        }
        internal unsafe static DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_TCP_REFS FromXml1(Scanner s, out bool bScanEndTag)
        {
            DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_TCP_REFS _result = new DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_TCP_REFS();
            bScanEndTag = true;
            // Reads the UTF-16 unit at index s.i: s.p is the buffer start and each unit is 2
            // bytes. One fixed value means a body follows and is stepped over; otherwise
            // ScanEndTagNested decides, and its result says whether a body follows.
            if (*(ushort*)((byte*)s.p + (s.i) * 2) == 62)
            {
                s.i++;
            }
            else
            {
                bScanEndTag = s.ScanEndTagNested();
            }
            if (bScanEndTag == true)
            {
                // Pushes the expected child name onto the scanner's tag stack for the whole loop;
                // the decrement after the loop pops it, so the two must stay paired.
                ++s.iTag;
                s.sTag[s.iTag] = "SECURE-COM-PROPS-FOR-TCP-REF";
                for (; ; )
                {
                    s.SkipWhite();
                    // The test below reads a long at i+25, covering units i+25 to i+28, and
                    // IsEndOfName(29) looks at i+29, so 30 units must be buffered.
                    s.Ensure(30);
                    // Each difference is zero only when the units match, so the OR is zero only
                    // when all 29 units of the child start tag match. The single-unit test first
                    // rejects most other tags cheaply. IsEndOfName stops a longer name with the
                    // same prefix from matching.
                    if (*(ushort*)((byte*)s.p + (s.i) * 2) == 60 && *(ushort*)((byte*)s.p + (s.i + 1) * 2) == 83 && ((*(long*)((byte*)s.p + (s.i + 1) * 2) - 23925660787736659) | (*(long*)((byte*)s.p + (s.i + 5) * 2) - 18859016717664338) | (*(long*)((byte*)s.p + (s.i + 9) * 2) - 22518191415427151) | (*(long*)((byte*)s.p + (s.i + 13) * 2) - 23362766669545554) | (*(long*)((byte*)s.p + (s.i + 17) * 2) - 23081287397277741) | (*(long*)((byte*)s.p + (s.i + 21) * 2) - 22518285905166381) | (*(long*)((byte*)s.p + (s.i + 25) * 2) - 19703544727863341)) == 0 && s.IsEndOfName(29))
                    {
                        s.i += 29;
                        if (_result.m_SECURE_COM_PROPS_FOR_TCP_REF == null) _result.m_SECURE_COM_PROPS_FOR_TCP_REF = new System.Collections.Generic.List<DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_TCP_REFSSECURE_COM_PROPS_FOR_TCP_REF>();
                        _result.m_SECURE_COM_PROPS_FOR_TCP_REF.Add(DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_TCP_REFSSECURE_COM_PROPS_FOR_TCP_REF.FromXml1(s, out bool __bScanEndTag));
                        // A true flag means the child had a body and left its closing tag unread,
                        // so that tag is consumed here.
                        if (__bScanEndTag)
                        {
                            // The uint at i and the long at i+26 cover units i through i+29, and
                            // after skipping 30 units one more unit is read at i+30, so 31 units
                            // are needed.
                            s.Ensure(31);
                            if (((*(uint*)((byte*)s.p + (s.i) * 2) - 3080252) | (*(long*)((byte*)s.p + (s.i + 2) * 2) - 23925660787736659) | (*(long*)((byte*)s.p + (s.i + 6) * 2) - 18859016717664338) | (*(long*)((byte*)s.p + (s.i + 10) * 2) - 22518191415427151) | (*(long*)((byte*)s.p + (s.i + 14) * 2) - 23362766669545554) | (*(long*)((byte*)s.p + (s.i + 18) * 2) - 23081287397277741) | (*(long*)((byte*)s.p + (s.i + 22) * 2) - 22518285905166381) | (*(long*)((byte*)s.p + (s.i + 26) * 2) - 19703544727863341)) != 0)
                            {
                                // When the 30 units differ from the expected closing tag,
                                // ScanEndTag is given the tag name to handle it.
                                s.ScanEndTag("SECURE-COM-PROPS-FOR-TCP-REF");
                            }
                            s.i += 30;
                            if (*(ushort*)((byte*)s.p + (s.i) * 2) == 62)
                            {
                                s.i++;
                            }
                            else
                            {
                                s.ScanEndTag1();
                            }
                        }
                    }
                    else
                    {
                        // The first token that is not this child's start tag ends the loop,
                        // leaving the parent's closing tag for later steps.
                        break;
                    }
                }
                if (_result.m_SECURE_COM_PROPS_FOR_TCP_REF != null)
                {
                    // Shrinks the list's capacity to the number of parsed children.
                    _result.m_SECURE_COM_PROPS_FOR_TCP_REF.TrimExcess();
                }
                --s.iTag;
                s.SkipWhite();
            }
            else
            {
                s.SkipWhite();
            }
            return _result;
        }
    }
}
