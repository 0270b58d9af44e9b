/*
 * Writes and reads an ordered, mixed list of blueprint policy elements held in Choice. ToXml
 * writes the opening tag, then each entry that is a BLUEPRINT_POLICY_LIST,
 * BLUEPRINT_POLICY_NOT_MODIFIABLE or BLUEPRINT_POLICY_SINGLE under its own tag, then the end tag.
 * FromXml wraps a string in a scanner and passes it to FromXmlInternal, which reads one child per
 * pass, trying the three tags in a fixed order, until none matches. Parsing moves the scanner
 * position ip and pushes and pops names on the ecx/ix tag stack in pairs.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_OPERATION_CYCLE_INTERFACEBLUEPRINT_POLICYS;
namespace ValreRex.ASLL
{
    using System.Collections.Generic;
    using ValreRex.Xml.Helper;

    public partial class DIAGNOSTIC_OPERATION_CYCLE_INTERFACEBLUEPRINT_POLICYS
    {
        /// <summary>
        /// Entries keep document order and may mix the three policy types; the list stays null when
        /// parsing found no child.
        /// </summary>
        protected List<ARObjectBase> m_Choice;


        public List<ARObjectBase> Choice { get => m_Choice; set => m_Choice = value; }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ToXmlInternal(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room before the opening tag is appended; for sTag "BLUEPRINT-POLICYS" (17
            // chars) this asks for 22.
            int nEST = 5 + sTag.Length;
            sbXml.EnsureSize( (uint) nEST);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>','\r','\n');
            if( m_Choice != null)
            {
                // Null entries and entries of any other type match none of the checks and produce
                // no output.
                foreach (ARObjectBase o0 in m_Choice)
                {
                    if( o0 is BLUEPRINT_POLICY_LIST o1)
                    {
                        o1.ToXml(sbXml, "BLUEPRINT-POLICY-LIST","BLUEPRINT-POLICY-LIST");
                    }
                    if( o0 is BLUEPRINT_POLICY_NOT_MODIFIABLE o2)
                    {
                        o2.ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE","BLUEPRINT-POLICY-NOT-MODIFIABLE");
                    }
                    if( o0 is BLUEPRINT_POLICY_SINGLE o3)
                    {
                        o3.ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE","BLUEPRINT-POLICY-SINGLE");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }

        public static DIAGNOSTIC_OPERATION_CYCLE_INTERFACEBLUEPRINT_POLICYS FromXml(string sXml)
        {
            // The scanner is disposed when parsing returns or throws; the end-tag flag is
            // discarded, so no closing tag is scanned here.
            using (XmlScanner xl = new XmlScanner(sXml, "BLUEPRINT-POLICYS", false))
            {
                return FromXmlInternal(xl, out _);
            }
        }

        internal static unsafe DIAGNOSTIC_OPERATION_CYCLE_INTERFACEBLUEPRINT_POLICYS FromXmlInternal( XmlScanner xl, out bool bScanEndTag)
        {
            DIAGNOSTIC_OPERATION_CYCLE_INTERFACEBLUEPRINT_POLICYS obj = new DIAGNOSTIC_OPERATION_CYCLE_INTERFACEBLUEPRINT_POLICYS();

            ARObjectBase o0;

            bScanEndTag = true;
            // A '>' leaves the flag true and children are read; otherwise ScanCharEQ decides, and
            // false skips child parsing and tells the caller not to scan a closing tag.
            if ( xl.pc[xl.ip] == '>')
                xl.ip++;
            else bScanEndTag = xl.ScanCharEQ();
            if( bScanEndTag)
            {
                while (true)
                {
                    xl.ScanWhiteSpace();
                    // Reset on each pass so that a null after all three attempts means no
                    // recognised child follows and the loop ends.
                    o0 = null;
                    // Push the expected tag name; the xl.ix-- after each attempt pops it whether
                    // or not the tag opened.
                    xl.ecx[++xl.ix] = "BLUEPRINT-POLICY-LIST";
                    if (xl.ScanTagOpen("BLUEPRINT-POLICY-LIST"))
                    {
                        if (o0 != null)
                            throw new XmlScanException(Error.DupAssign, "BLUEPRINT-POLICY-LIST", xl.ecd);
                        // The child's own flag decides whether its closing tag is consumed here.
                        o0 = BLUEPRINT_POLICY_LIST.FromXml(xl, out bool bScanEndTagISO);
                        if( bScanEndTagISO)
                        {
                            xl.ScanCloseTag("BLUEPRINT-POLICY-LIST");
                        }
                    }
                    xl.ix--;
                    // Later tags are tried only when earlier ones did not match, so each pass
                    // reads at most one child.
                    if (o0 == null)
                    {
                        xl.ecx[++xl.ix] = "BLUEPRINT-POLICY-NOT-MODIFIABLE";
                        if (xl.ScanTagOpen("BLUEPRINT-POLICY-NOT-MODIFIABLE"))
                        {
                            if (o0 != null)
                                throw new XmlScanException(Error.DupAssign, "BLUEPRINT-POLICY-NOT-MODIFIABLE", xl.ecd);
                            o0 = BLUEPRINT_POLICY_NOT_MODIFIABLE.FromXml(xl, out bool bScanEndTagISO);
                            if( bScanEndTagISO)
                            {
                                xl.ScanCloseTag("BLUEPRINT-POLICY-NOT-MODIFIABLE");
                            }
                        }
                        xl.ix--;
                    }
                    if (o0 == null)
                    {
                        xl.ecx[++xl.ix] = "BLUEPRINT-POLICY-SINGLE";
                        if (xl.ScanTagOpen("BLUEPRINT-POLICY-SINGLE"))
                        {
                            if (o0 != null)
                                throw new XmlScanException(Error.DupAssign, "BLUEPRINT-POLICY-SINGLE", xl.ecd);
                            o0 = BLUEPRINT_POLICY_SINGLE.FromXml(xl, out bool bScanEndTagISO);
                            if( bScanEndTagISO)
                            {
                                xl.ScanCloseTag("BLUEPRINT-POLICY-SINGLE");
                            }
                        }
                        xl.ix--;
                    }
                    if( o0 == null)
                        break;
                    // Created only on the first child, so an element with no recognised children
                    // leaves Choice null rather than empty.
                    if (obj.m_Choice == null)
                        obj.m_Choice = new List<ARObjectBase>();
                    obj.m_Choice.Add(o0);

                }
                if( obj.m_Choice != null)
                {
                    obj.m_Choice.TrimExcess();
                }
                xl.ScanWhiteSpace();
            }
            else xl.ScanWhiteSpace();

            return obj;
        }
    }
}
