/*
 * Converts one element holding a sequence of blueprint-policy children between XML text and an
 * object whose Choice list keeps those children in document order. ToXml and ias write the opening
 * tag, each child whose type is one of three policy classes, and the closing tag. FromXml creates
 * a scanner and calls iat, which repeatedly tries the three child element names in a fixed order
 * at the current position and hands each match to that child type's own reader. The writer and the
 * reader both share the runtime set up by XmlSerializerRuntime.Initialize, which each public entry
 * point calls before any work.
 */
using XmlCharScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_LIFE_CYCLE_STATEBLUEPRINT_POLICYS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class LIFE_CYCLE_STATEBLUEPRINT_POLICYS
    {


        /// <summary>
        /// Stays null until the reader stores its first child; the writer checks for null before
        /// looping.
        /// </summary>
        protected List<ARObjectBase> m_Choice;
        /// <summary>
        /// The getter returns the stored list itself and the setter stores the reference it is
        /// given, so changes made through either side are seen by this object.
        /// </summary>
        public List<ARObjectBase> Choice
        {
            get { return m_Choice; }
            set { m_Choice = value; }
        }










        /// <summary>
        /// Public entry point: after initialization, ias writes the element and a CR LF then ends
        /// the output.
        /// </summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            XmlSerializerRuntime.Initialize();

            ias(sbXml, sTag);

            sbXml.Write('\r', '\n');
        }

        /// <summary>
        /// Writes the element body without calling Initialize, so callers must have run it first,
        /// as ToXml does.
        /// </summary>
        internal void ias(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {

            // The reserve covers the '<', the tag and the '>' plus line break written next: for a
            // 10-character tag that is 14 characters, and 15 are reserved.
            sbXml.EnsureSpace((uint)(5 + sTag.Length));
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');

            // With a null or empty Choice only the opening and closing tags are written.
            if (m_Choice != null)
            {
                // The three type tests are separate ifs, not else-ifs; an object of none of the
                // three types produces no output and is skipped silently.
                foreach (ARObjectBase ao in m_Choice)
                {
                    BLUEPRINT_POLICY_LIST policyList = ao as BLUEPRINT_POLICY_LIST;
                    if (policyList != null)
                        policyList.ToXml(sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST");

                    BLUEPRINT_POLICY_NOT_MODIFIABLE policyNotModifiable = ao as BLUEPRINT_POLICY_NOT_MODIFIABLE;
                    if (policyNotModifiable != null)
                        policyNotModifiable.ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE");

                    BLUEPRINT_POLICY_SINGLE policySingle = ao as BLUEPRINT_POLICY_SINGLE;
                    if (policySingle != null)
                        policySingle.ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE");

                }
            }

            // Closes the element that was opened with sTag above.
            sbXml.FinalizeElement(sTag);


        }


        /// <summary>
        /// Parses a whole string; the scanner is disposed by the using block even when parsing
        /// throws, and the end-tag flag from iat is not used here.
        /// </summary>
        public static LIFE_CYCLE_STATEBLUEPRINT_POLICYS FromXml(string sXml)
        {
            XmlSerializerRuntime.Initialize();

            using (XmlCharScanner scanner = new XmlCharScanner(sXml, "BLUEPRINT-POLICYS", false))
            {
                bool bScanEndTag;
                return iat(scanner, out bScanEndTag);
            }
        }


        /// <summary>
        /// Reads the element body from the scanner's current position, which must be just after the
        /// element name, and leaves the position after the consumed children and trailing blanks.
        /// </summary>
        internal unsafe static LIFE_CYCLE_STATEBLUEPRINT_POLICYS iat(XmlCharScanner scanner, out bool bScanEndTag)
        {
            LIFE_CYCLE_STATEBLUEPRINT_POLICYS result = new LIFE_CYCLE_STATEBLUEPRINT_POLICYS();

            // If the opening tag ends directly in '>', children follow; otherwise ScanTagRest
            // reads the rest of the tag and its result decides whether children are read at all.
            bScanEndTag = true;
            if (scanner.pEnd[scanner.pScan] == '>')
                scanner.pScan++;
            else
                bScanEndTag = scanner.ScanTagRest();

            if (bScanEndTag)
            {

                // Each pass reads at most one child; the loop ends on the first pass where none of
                // the three names matches.
                while (true)
                {



                    scanner.ScanBlanks();

                    ARObjectBase ao = null;




                    // The candidate name is pushed on the scanner's call stack while it is being
                    // tried and popped afterwards whether or not it matched.
                    scanner.callStackIE = scanner.callStackIE + 1;
                    scanner.callStack[scanner.callStackIE] = "BLUEPRINT-POLICY-LIST";
                    // The longest read below is a two-character value at offset 21, covering
                    // offsets 21 and 22, so 23 characters must be available.
                    scanner.CheckBuffer(23);
                    // Packed reads are XORed against constants and the results ORed, so the whole
                    // expression is zero only when every read matches; the cheap single-character
                    // tests run first to reject most other names, and IsXmlTag confirms the name
                    // ends at offset 22.
                    if (scanner.pEnd[scanner.pScan] == '<'
                        && scanner.pEnd[scanner.pScan + 18] == 'L'
                        && ((*(long*)(scanner.pEnd + (scanner.pScan + 1)) ^ 19422138470236226L)
                        | (*(long*)(scanner.pEnd + (scanner.pScan + 5)) ^ 21955361721417808L)
                        | (*(long*)(scanner.pEnd + (scanner.pScan + 9)) ^ 22236866760474708L)
                        | (*(long*)(scanner.pEnd + (scanner.pScan + 13)) ^ 25051560694841420L)
                        | (*(long*)(scanner.pEnd + (scanner.pScan + 17)) ^ 23362736604577837L)
                        | (*(ushort*)(scanner.pEnd + (scanner.pScan + 21)) ^ 84)) == 0
                        && scanner.IsXmlTag(22u))
                    {
                        scanner.pScan = scanner.pScan + 22;





                        if (ao != null)
                            throw new XmlScanException(Error.ElementAlreadyRead, "BLUEPRINT-POLICY-LIST", scanner.sCurrentPath);


                        // The child reader consumes the child's content and reports through its
                        // out flag whether a closing tag still has to be read here.
                        ao = BLUEPRINT_POLICY_LIST.aww(scanner, out bool bScanListEnd);

                        if (bScanListEnd)
                        {

                            // The end-tag check reads up to offsets 22 and 23, hence 24
                            // characters.
                            scanner.CheckBuffer(24);
                            if (*(uint*)(scanner.pEnd + scanner.pScan) != 3080252u
                                || ((*(long*)(scanner.pEnd + (scanner.pScan + 2)) ^ 19422138470236226L)
                                | (*(long*)(scanner.pEnd + (scanner.pScan + 6)) ^ 21955361721417808L)
                                | (*(long*)(scanner.pEnd + (scanner.pScan + 10)) ^ 22236866760474708L)
                                | (*(long*)(scanner.pEnd + (scanner.pScan + 14)) ^ 25051560694841420L)
                                | (*(long*)(scanner.pEnd + (scanner.pScan + 18)) ^ 23362736604577837L)
                                | (*(ushort*)(scanner.pEnd + (scanner.pScan + 22)) ^ 84)) != 0)
                            {
                                // A closing tag that does not match is passed to the scanner's
                                // mismatch handling.
                                scanner.HandleEndTagMismatch("BLUEPRINT-POLICY-LIST");
                            }

                            scanner.pScan = scanner.pScan + 23;








                            // Anything between the closing name and '>' is skipped by
                            // ScanUntilTagEnd.
                            if (scanner.pEnd[scanner.pScan] == '>')
                                scanner.pScan++;
                            else
                                scanner.ScanUntilTagEnd(); // Tag End

                        }
                    }

                    scanner.callStackIE = scanner.callStackIE - 1;
                    // Only tried when the first name did not match at this position, giving a
                    // fixed order of list, then not-modifiable, then single.
                    if (ao == null)
                    {
                        scanner.callStackIE = scanner.callStackIE + 1;
                        scanner.callStack[scanner.callStackIE] = "BLUEPRINT-POLICY-NOT-MODIFIABLE";
                        // The last read is two characters at offset 31, so 33 characters are
                        // required; the end-tag check below reads through offset 33 and asks for
                        // 34.
                        scanner.CheckBuffer(33);
                        if (scanner.pEnd[scanner.pScan] == '<'
                            && scanner.pEnd[scanner.pScan + 18] == 'N'
                            && ((*(long*)(scanner.pEnd + (scanner.pScan + 1)) ^ 19422138470236226L)
                            | (*(long*)(scanner.pEnd + (scanner.pScan + 5)) ^ 21955361721417808L)
                            | (*(long*)(scanner.pEnd + (scanner.pScan + 9)) ^ 22236866760474708L)
                            | (*(long*)(scanner.pEnd + (scanner.pScan + 13)) ^ 25051560694841420L)
                            | (*(long*)(scanner.pEnd + (scanner.pScan + 17)) ^ 23644237351223341L)
                            | (*(long*)(scanner.pEnd + (scanner.pScan + 21)) ^ 19140637723787309L)
                            | (*(long*)(scanner.pEnd + (scanner.pScan + 25)) ^ 18296187023392841L)
                            | (*(uint*)(scanner.pEnd + (scanner.pScan + 29)) ^ 4980802u)
                            | (*(ushort*)(scanner.pEnd + (scanner.pScan + 31)) ^ 69))
                            == 0
                            && scanner.IsXmlTag(32u))
                        {
                            scanner.pScan = scanner.pScan + 32;





                            if (ao != null)
                                throw new XmlScanException(Error.ElementAlreadyRead, "BLUEPRINT-POLICY-NOT-MODIFIABLE", scanner.sCurrentPath);


                            ao = BLUEPRINT_POLICY_NOT_MODIFIABLE.awx(scanner, out bool bScanNotModifiableEnd);

                            if (bScanNotModifiableEnd)
                            {

                                scanner.CheckBuffer(34);
                                if (((*(uint*)(scanner.pEnd + scanner.pScan) ^ 3080252u)
                                    | (*(long*)(scanner.pEnd + (scanner.pScan + 2)) ^ 19422138470236226L)
                                    | (*(long*)(scanner.pEnd + (scanner.pScan + 6)) ^ 21955361721417808L)
                                    | (*(long*)(scanner.pEnd + (scanner.pScan + 10)) ^ 22236866760474708L)
                                    | (*(long*)(scanner.pEnd + (scanner.pScan + 14)) ^ 25051560694841420L)
                                    | (*(long*)(scanner.pEnd + (scanner.pScan + 18)) ^ 23644237351223341L)
                                    | (*(long*)(scanner.pEnd + (scanner.pScan + 22)) ^ 19140637723787309L)
                                    | (*(long*)(scanner.pEnd + (scanner.pScan + 26)) ^ 18296187023392841L)
                                    | (*(uint*)(scanner.pEnd + (scanner.pScan + 30)) ^ 4980802u)
                                    | (*(ushort*)(scanner.pEnd + (scanner.pScan + 32)) ^ 69))
                                    != 0)
                                {
                                    scanner.HandleEndTagMismatch("BLUEPRINT-POLICY-NOT-MODIFIABLE");
                                }

                                scanner.pScan = scanner.pScan + 33;








                                if (scanner.pEnd[scanner.pScan] == '>')
                                    scanner.pScan++;
                                else
                                    scanner.ScanUntilTagEnd(); // Tag End

                            }
                        }

                        scanner.callStackIE = scanner.callStackIE - 1;
                    }

                    // Same pattern for the third name: reads reach offset 24 here (25 required)
                    // and offset 25 in the end-tag check (26 required).
                    if (ao == null)
                    {
                        scanner.callStackIE = scanner.callStackIE + 1;
                        scanner.callStack[scanner.callStackIE] = "BLUEPRINT-POLICY-SINGLE";
                        scanner.CheckBuffer(25);
                        if (scanner.pEnd[scanner.pScan] == '<'
                            && scanner.pEnd[scanner.pScan + 18] == 'S'
                            && ((*(long*)(scanner.pEnd + (scanner.pScan + 1)) ^ 19422138470236226L)
                            | (*(long*)(scanner.pEnd + (scanner.pScan + 5)) ^ 21955361721417808L)
                            | (*(long*)(scanner.pEnd + (scanner.pScan + 9)) ^ 22236866760474708L)
                            | (*(long*)(scanner.pEnd + (scanner.pScan + 13)) ^ 25051560694841420L)
                            | (*(long*)(scanner.pEnd + (scanner.pScan + 17)) ^ 21955361721483309L)
                            | (*(uint*)(scanner.pEnd + (scanner.pScan + 21)) ^ 4980807u)
                            | (*(ushort*)(scanner.pEnd + (scanner.pScan + 23)) ^ 69))
                            == 0
                            && scanner.IsXmlTag(24u))
                        {
                            scanner.pScan = scanner.pScan + 24;





                            if (ao != null)
                                throw new XmlScanException(Error.ElementAlreadyRead, "BLUEPRINT-POLICY-SINGLE", scanner.sCurrentPath);


                            ao = BLUEPRINT_POLICY_SINGLE.awy(scanner, out bool bScanSingleEnd);

                            if (bScanSingleEnd)
                            {

                                scanner.CheckBuffer(26);
                                if (((*(uint*)(scanner.pEnd + scanner.pScan) ^ 3080252u)
                                    | (*(long*)(scanner.pEnd + (scanner.pScan + 2)) ^ 19422138470236226L)
                                    | (*(long*)(scanner.pEnd + (scanner.pScan + 6)) ^ 21955361721417808L)
                                    | (*(long*)(scanner.pEnd + (scanner.pScan + 10)) ^ 22236866760474708L)
                                    | (*(long*)(scanner.pEnd + (scanner.pScan + 14)) ^ 25051560694841420L)
                                    | (*(long*)(scanner.pEnd + (scanner.pScan + 18)) ^ 21955361721483309L)
                                    | (*(uint*)(scanner.pEnd + (scanner.pScan + 22)) ^ 4980807u)
                                    | (*(ushort*)(scanner.pEnd + (scanner.pScan + 24)) ^ 69))
                                    != 0)
                                {
                                    scanner.HandleEndTagMismatch("BLUEPRINT-POLICY-SINGLE");
                                }

                                scanner.pScan = scanner.pScan + 25;








                                if (scanner.pEnd[scanner.pScan] == '>')
                                    scanner.pScan++;
                                else
                                    scanner.ScanUntilTagEnd(); // Tag End

                            }
                        }

                        scanner.callStackIE = scanner.callStackIE - 1;
                    }

                    // Leaves the loop without advancing, so whatever follows, such as the parent's
                    // closing tag, is left for the caller.
                    if (ao == null)
                        break;

                    // The list is created lazily, so an element without matching children yields a
                    // null Choice rather than an empty list.
                    if (result.m_Choice == null)
                        result.m_Choice = new List<ARObjectBase>();
                    result.m_Choice.Add(ao);
                }

                // Drops unused capacity once parsing is finished, since the list is not added to
                // again here.
                if (result.m_Choice != null)
                    result.m_Choice.TrimExcess();



                // Blanks after the last child are consumed on both paths before returning.
                scanner.ScanBlanks();


            }
            else
                scanner.ScanBlanks();




            return result;
        }
    }
}
