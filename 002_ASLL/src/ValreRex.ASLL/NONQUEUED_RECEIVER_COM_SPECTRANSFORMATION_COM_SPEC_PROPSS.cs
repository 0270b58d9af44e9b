/*
 * Holds an ordered list of transformation props children, each either end-to-end or user-defined,
 * inside one wrapper element, and maps it to and from XML. ToXml writes the wrapper tag on its own
 * line and hands each recognised list item to that item's own ToXml. FromXml opens the wrapper and
 * repeatedly tries the two child kinds until the next element matches neither. Child parsing is
 * delegated to each child type's internal FromXml on the shared scanner, while this class checks
 * the closing tag. The scanner's section depth is raised and its expected-tag slot set before each
 * child attempt, and the depth is lowered again after it.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_NONQUEUED_RECEIVER_COM_SPECTRANSFORMATION_COM_SPEC_PROPSS;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text;
using ValreRex.Xml.Helper;
using StringBuilder = ValreRex.Xml.Helper.XmlStreamWriter;

namespace ValreRex.ASLL
{
    public class NONQUEUED_RECEIVER_COM_SPECTRANSFORMATION_COM_SPEC_PROPSS
    {
        /// <summary>
        /// Null when no children were parsed or set; otherwise items appear in document order.
        /// Writing handles only the two child types and skips any other item.
        /// </summary>
        protected List<ARObjectBase> m_Choice;

        public List<ARObjectBase> Choice
        {
            get { return m_Choice; }
            set { m_Choice = value; }
        }

        public void ToXml(StringBuilder sbXml, string sTag)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXmlInternal(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlInternal(StringBuilder sbXml, string sTag)
        {
            // Reserves space for the wrapper tag only.
            int iReserve = 5 + sTag.Length;
            sbXml.Reserve((uint)iReserve);

            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_Choice != null)
            {
                // Items are written in list order, with both tag and type set to the child's own
                // element name. A null list writes just the open tag, a line break and the close
                // tag.
                foreach (ARObjectBase a in m_Choice)
                {
                    if (a is END_TO_END_TRANSFORMATION_COM_SPEC_PROPS vEND_TO_END_TRANSFORMATION_COM_SPEC_PROPS)
                    {
                        vEND_TO_END_TRANSFORMATION_COM_SPEC_PROPS.ToXml(sbXml, "END-TO-END-TRANSFORMATION-COM-SPEC-PROPS", "END-TO-END-TRANSFORMATION-COM-SPEC-PROPS");
                    }
                    if (a is USER_DEFINED_TRANSFORMATION_COM_SPEC_PROPS vUSER_DEFINED_TRANSFORMATION_COM_SPEC_PROPS)
                    {
                        vUSER_DEFINED_TRANSFORMATION_COM_SPEC_PROPS.ToXml(sbXml, "USER-DEFINED-TRANSFORMATION-COM-SPEC-PROPS", "USER-DEFINED-TRANSFORMATION-COM-SPEC-PROPS");
                    }
                }
            }

            sbXml.EndElement(sTag);
        }

        public static NONQUEUED_RECEIVER_COM_SPECTRANSFORMATION_COM_SPEC_PROPSS FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (XmlScanner s = new XmlScanner(sXml, "TRANSFORMATION-COM-SPEC-PROPSS", false))
            { return FromXml(s, out _); }
        }

        /// <summary>
        /// Called with the scanner just after the wrapper's name. bScanEndTag comes back false for
        /// an empty wrapper, which then has no children and a null Choice.
        /// </summary>
        internal static NONQUEUED_RECEIVER_COM_SPECTRANSFORMATION_COM_SPEC_PROPSS FromXml(XmlScanner s, out bool bScanEndTag)
        {
            NONQUEUED_RECEIVER_COM_SPECTRANSFORMATION_COM_SPEC_PROPSS obj = new NONQUEUED_RECEIVER_COM_SPECTRANSFORMATION_COM_SPEC_PROPSS();
            bScanEndTag = true;
            if (s.TagIsStartTagEnd())
            {
                s.Skip();
            }
            else
            {
                bScanEndTag = s.TagScanToStartTagEnd();
            }
            if (bScanEndTag)
            {
                // Each pass reads at most one child: end-to-end is tried first, and the
                // user-defined kind only if that failed. The loop stops at the first element that
                // is neither.
                while (true)
                {
                    s.ScanWhiteSpaceToOrSkipTillEndOfData();
                    ARObjectBase anObject = null;
                    s.m_section_mode++;
                    s.m_expected_tag[s.m_section_mode] = "END-TO-END-TRANSFORMATION-COM-SPEC-PROPS";
                    s.ReserveToken(42);
                    // Both the name check and CanScanString must pass; 41 is the length of '<'
                    // plus the 40-character element name.
                    if (s.TagIsName("END-TO-END-TRANSFORMATION-COM-SPEC-PROPS")
                        && s.CanScanString(41/*"<END-TO-END-TRANSFORMATION-COM-SPEC-PROPS"*/))
                    {
                        s.Skip(41);
                        if (anObject != null)
                        {
                            throw new XmlScanException(Error.DuplicateLocationInParentObject, "END-TO-END-TRANSFORMATION-COM-SPEC-PROPS", s.PosLineColumn);
                        }
                        else
                        {
                            anObject = END_TO_END_TRANSFORMATION_COM_SPEC_PROPS.FromXml(s, out bool b);
                            // b is true when the child had a body, so its closing tag is checked
                            // here. Skip(42) passes '</' and the name; if the end tag does not
                            // follow at once, ScanToEndTagEnd reads on to its end.
                            if (b)
                            {
                                s.ReserveToken(43);
                                if (!(s.TagIsTagNMTOKEN("END-TO-END-TRANSFORMATION-COM-SPEC-PROPS")))
                                {
                                    s.ThrowWrongClosingTag("END-TO-END-TRANSFORMATION-COM-SPEC-PROPS");
                                }
                                s.Skip(42);
                                if (s.TagIsEndTag())
                                {
                                    s.Skip();
                                }
                                else
                                {
                                    s.ScanToEndTagEnd();
                                }
                            }
                        }
                    }
                    s.m_section_mode--;
                    if (anObject == null)
                    {
                        s.m_section_mode++;
                        s.m_expected_tag[s.m_section_mode] = "USER-DEFINED-TRANSFORMATION-COM-SPEC-PROPS";
                        s.ReserveToken(44);
                        // Same sequence as above for the 42-character user-defined name: 43 covers
                        // '<' plus the name, and 44 covers '</' plus the name.
                        if (s.TagIsName("USER-DEFINED-TRANSFORMATION-COM-SPEC-PROPS")
                            && s.CanScanString(43/*"<USER-DEFINED-TRANSFORMATION-COM-SPEC-PROPS"*/))
                        {
                            s.Skip(43);
                            if (anObject != null)
                            {
                                throw new XmlScanException(Error.DuplicateLocationInParentObject, "USER-DEFINED-TRANSFORMATION-COM-SPEC-PROPS", s.PosLineColumn);
                            }
                            else
                            {
                                anObject = USER_DEFINED_TRANSFORMATION_COM_SPEC_PROPS.FromXml(s, out bool b);
                                if (b)
                                {
                                    s.ReserveToken(45);
                                    if (!(s.TagIsTagNMTOKEN("USER-DEFINED-TRANSFORMATION-COM-SPEC-PROPS")))
                                    {
                                        s.ThrowWrongClosingTag("USER-DEFINED-TRANSFORMATION-COM-SPEC-PROPS");
                                    }
                                    s.Skip(44);
                                    if (s.TagIsEndTag())
                                    {
                                        s.Skip();
                                    }
                                    else
                                    {
                                        s.ScanToEndTagEnd();
                                    }
                                }
                            }
                        }
                        s.m_section_mode--;
                    }
                    if (anObject == null)
                    {
                        break;
                    }
                    // The list is created only on the first child, so a wrapper without children
                    // leaves Choice null.
                    if (obj.m_Choice == null)
                    {
                        obj.m_Choice = new List<ARObjectBase>();
                    }
                    obj.m_Choice.Add(anObject);
                }
                if (obj.m_Choice != null)
                {
                    // Shrinks the list's capacity to its count once reading ends.
                    obj.m_Choice.TrimExcess();
                }
                s.ScanWhiteSpaceToOrSkipTillEndOfData();
            }
            else
            {
                s.ScanWhiteSpaceToOrSkipTillEndOfData();
            }
            return obj;
        }
    }
}
