/*
 * Converts a list of blueprint-policy elements to and from XML text. Writing emits the given start
 * tag, then each list element whose runtime type is one of three policy types, each under its own
 * fixed tag, and then the end tag. Reading walks an XmlStreamScanner through the element's
 * children. It tries the three policy types in a fixed order, appends the first that matches, and
 * stops at the first child that matches none of them. The public entry points call
 * LibraryGuard.Check(); the internal overloads do not, so nested callers can invoke them directly.
 */
using XmlStringReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_STD_CPP_IMPLEMENTATION_DATA_TYPEBLUEPRINT_POLICYS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class STD_CPP_IMPLEMENTATION_DATA_TYPEBLUEPRINT_POLICYS
    {
        #region Properties
        /// <summary>
        /// Stays null until a policy element is read or the property is set. It may hold any
        /// ARObjectBase, but ToXmlInternal writes only the three policy types and silently skips
        /// everything else.
        /// </summary>
        protected List<ARObjectBase> m_Choice;
        public List<ARObjectBase> Choice
        {
            set { m_Choice = value; }
            get { return m_Choice; }
        }
        #endregion

        #region ToXml
        /// <summary>
        /// Public wrapper that runs the guard check and then the shared writer. It adds a line
        /// break after the end tag, which ToXmlInternal leaves out.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            LibraryGuard.Check();

            ToXmlInternal(sbXml, sTag);
            sbXml.AppendExact('\r', '\n');
        }

        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the start tag: 5 extra characters plus the tag name. For example,
            // "BLUEPRINT-POLICYS" has 17 characters, so 22 are reserved before the fast appends.
            uint iRemaining = (uint)(1 + 3 + 1) + (uint)sTag.Length;

            sbXml.Resize(iRemaining);
            sbXml.AppendFast('<');
            sbXml.AppendFast(sTag);
            sbXml.AppendExact('>', '\r', '\n');
            // A null list still produces a matching start and end tag, with nothing between them.
            if (m_Choice != null)
            {
                foreach (ARObjectBase val in m_Choice)
                {
                    // Each element is tested with three independent as-casts. An element that is
                    // null, or of any other type, passes all three and writes nothing, while a
                    // policy element matches its own type's cast.
                    BLUEPRINT_POLICY_LIST valBLUEPRINT_POLICY_LIST = val as BLUEPRINT_POLICY_LIST;
                    if (valBLUEPRINT_POLICY_LIST != null)
                        valBLUEPRINT_POLICY_LIST.ToXml(sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST");
                    BLUEPRINT_POLICY_NOT_MODIFIABLE valBLUEPRINT_POLICY_NOT_MODIFIABLE = val as BLUEPRINT_POLICY_NOT_MODIFIABLE;
                    if (valBLUEPRINT_POLICY_NOT_MODIFIABLE != null)
                        valBLUEPRINT_POLICY_NOT_MODIFIABLE.ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE");
                    BLUEPRINT_POLICY_SINGLE valBLUEPRINT_POLICY_SINGLE = val as BLUEPRINT_POLICY_SINGLE;
                    if (valBLUEPRINT_POLICY_SINGLE != null)
                        valBLUEPRINT_POLICY_SINGLE.ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE");
                }
            }
            sbXml.AppendEndTag(sTag);
        }
        #endregion

        #region FromXml

        /// <summary>
        /// Parses a whole XML string whose root is expected to be "BLUEPRINT-POLICYS". The end-tag
        /// flag is discarded, and the using block disposes the scanner before the result is
        /// returned.
        /// </summary>
        public static STD_CPP_IMPLEMENTATION_DATA_TYPEBLUEPRINT_POLICYS FromXml(string sXml)
        {
            LibraryGuard.Check();
            using (XmlStringReader s = new XmlStringReader(sXml, "BLUEPRINT-POLICYS", false))
            {
                bool lScanEndTag;
                return FromXml(s, out lScanEndTag);
            }
        }

        /// <summary>
        /// Expects the scanner to sit just after the start-tag name. It returns a new instance and
        /// reports through bScanEndTag whether the element had content, so the caller knows whether
        /// a separate closing tag must be consumed.
        /// </summary>
        internal unsafe static STD_CPP_IMPLEMENTATION_DATA_TYPEBLUEPRINT_POLICYS FromXml(XmlStringReader s, out bool bScanEndTag)
        {
            STD_CPP_IMPLEMENTATION_DATA_TYPEBLUEPRINT_POLICYS val = new STD_CPP_IMPLEMENTATION_DATA_TYPEBLUEPRINT_POLICYS();

            bScanEndTag = true;
            // If the current character is 62, the start tag ends there and the scanner steps past
            // it. Otherwise ScanEndTag handles the remainder of the tag, and its result decides
            // whether children are read.
            if (*(ushort*)(s.psCurrent + s.iPos) == 62)
                s.iPos += 1;
            else
                bScanEndTag = s.ScanEndTag();

            // read complex type group
            if (bScanEndTag)
            {
                // Each pass reads at most one child: val2 stays null unless one of the three
                // alternatives matches. Because of that null test, a later alternative is tried
                // only when the earlier ones failed.
                while (true)
                {
                    s.CheckRemaining();
                    ARObjectBase val2 = null;
                    // SaveTag and RestoreTag bracket each attempt, so the scanner's tag context is
                    // back to its prior state whether or not the child matched.
                    s.SaveTag("BLUEPRINT-POLICY-LIST");
                    // Makes sure enough characters are buffered for the fixed-width reads in the
                    // comparison below, so the pointer reads stay inside the buffer.
                    s.CheckRemaining(23);
                    // A single character at offset 18 is checked first as a cheap discriminator,
                    // since it differs between the three candidates (76, 78, 83). The wide reads
                    // are XORed against constants and ORed together, so a result of zero means
                    // every compared character matched.
                    if (*(ushort*)(s.psCurrent + s.iPos) == 60 && *(ushort*)(s.psCurrent + s.iPos + 18) == 76 && ((*(long*)(s.psCurrent + s.iPos + 1) ^ 19422138470236226) | (*(long*)(s.psCurrent + s.iPos + 5) ^ 21955361721417808) | (*(long*)(s.psCurrent + s.iPos + 9) ^ 22236866760474708) | (*(long*)(s.psCurrent + s.iPos + 13) ^ 25051560694841420) | (*(long*)(s.psCurrent + s.iPos + 17) ^ 23362736604577837) | ((uint)*(ushort*)(s.psCurrent + s.iPos + 21) ^ (uint)84)) == 0 && s.IsBuffEnd(22))
                    {
                        // Steps past the matched part of the start tag, leaving the scanner where
                        // the child's own FromXml expects to begin.
                        s.iPos += 22;
                        if (val2 != null)
                            s.ScanUnexpectedTag("BLUEPRINT-POLICY-LIST");
                        bool lScanEndTag2;
                        // The child reports through lScanEndTag2 whether it had content. Only then
                        // is a separate closing tag expected here.
                        val2 = BLUEPRINT_POLICY_LIST.FromXml(s, out lScanEndTag2);
                        if (lScanEndTag2)
                        {
                            const int sTag14Len = 23;

                            s.CheckRemaining(sTag14Len + 1);
                            // Compares the closing tag in one pass, the same way as the start tag.
                            // On a mismatch, ScanEndTag with the expected name takes over.
                            if ((((uint)*(uint*)(s.psCurrent + s.iPos) ^ (uint)3080252) | (*(long*)(s.psCurrent + s.iPos + 2) ^ 19422138470236226) | (*(long*)(s.psCurrent + s.iPos + 6) ^ 21955361721417808) | (*(long*)(s.psCurrent + s.iPos + 10) ^ 22236866760474708) | (*(long*)(s.psCurrent + s.iPos + 14) ^ 25051560694841420) | (*(long*)(s.psCurrent + s.iPos + 18) ^ 23362736604577837) | ((uint)*(ushort*)(s.psCurrent + s.iPos + 22) ^ (uint)84)) != 0)
                                s.ScanEndTag("BLUEPRINT-POLICY-LIST");

                            s.iPos += sTag14Len;
                            // After the closing-tag name, a character of 62 is consumed directly;
                            // anything else is left to ScanEndTagChar.
                            if (*(ushort*)(s.psCurrent + s.iPos) == 62)
                                s.iPos += 1;
                            else
                                s.ScanEndTagChar();
                        }
                    }
                    s.RestoreTag();
                    // Tried only when the first alternative did not match. The discriminator
                    // character at offset 18 must be 78 here.
                    if (val2 == null)
                    {
                        s.SaveTag("BLUEPRINT-POLICY-NOT-MODIFIABLE");
                        s.CheckRemaining(33);
                        if (*(ushort*)(s.psCurrent + s.iPos) == 60 && *(ushort*)(s.psCurrent + s.iPos + 18) == 78 && ((*(long*)(s.psCurrent + s.iPos + 1) ^ 19422138470236226) | (*(long*)(s.psCurrent + s.iPos + 5) ^ 21955361721417808) | (*(long*)(s.psCurrent + s.iPos + 9) ^ 22236866760474708) | (*(long*)(s.psCurrent + s.iPos + 13) ^ 25051560694841420) | (*(long*)(s.psCurrent + s.iPos + 17) ^ 23644237351223341) | (*(long*)(s.psCurrent + s.iPos + 21) ^ 19140637723787309) | (*(long*)(s.psCurrent + s.iPos + 25) ^ 18296187023392841) | ((uint)*(uint*)(s.psCurrent + s.iPos + 29) ^ (uint)4980802) | ((uint)*(ushort*)(s.psCurrent + s.iPos + 31) ^ (uint)69)) == 0 && s.IsBuffEnd(32))
                        {
                            s.iPos += 32;
                            if (val2 != null)
                                s.ScanUnexpectedTag("BLUEPRINT-POLICY-NOT-MODIFIABLE");
                            bool lScanEndTag3;
                            val2 = BLUEPRINT_POLICY_NOT_MODIFIABLE.FromXml(s, out lScanEndTag3);
                            if (lScanEndTag3)
                            {
                                const int sTag17Len = 33;

                                s.CheckRemaining(sTag17Len + 1);
                                if ((((uint)*(uint*)(s.psCurrent + s.iPos) ^ (uint)3080252) | (*(long*)(s.psCurrent + s.iPos + 2) ^ 19422138470236226) | (*(long*)(s.psCurrent + s.iPos + 6) ^ 21955361721417808) | (*(long*)(s.psCurrent + s.iPos + 10) ^ 22236866760474708) | (*(long*)(s.psCurrent + s.iPos + 14) ^ 25051560694841420) | (*(long*)(s.psCurrent + s.iPos + 18) ^ 23644237351223341) | (*(long*)(s.psCurrent + s.iPos + 22) ^ 19140637723787309) | (*(long*)(s.psCurrent + s.iPos + 26) ^ 18296187023392841) | ((uint)*(uint*)(s.psCurrent + s.iPos + 30) ^ (uint)4980802) | ((uint)*(ushort*)(s.psCurrent + s.iPos + 32) ^ (uint)69)) != 0)
                                    s.ScanEndTag("BLUEPRINT-POLICY-NOT-MODIFIABLE");

                                s.iPos += sTag17Len;
                                if (*(ushort*)(s.psCurrent + s.iPos) == 62)
                                    s.iPos += 1;
                                else
                                    s.ScanEndTagChar();
                            }
                        }
                        s.RestoreTag();
                    }
                    // The last alternative, reached only when neither earlier one matched. Its
                    // discriminator at offset 18 is 83.
                    if (val2 == null)
                    {
                        s.SaveTag("BLUEPRINT-POLICY-SINGLE");
                        s.CheckRemaining(25);
                        if (*(ushort*)(s.psCurrent + s.iPos) == 60 && *(ushort*)(s.psCurrent + s.iPos + 18) == 83 && ((*(long*)(s.psCurrent + s.iPos + 1) ^ 19422138470236226) | (*(long*)(s.psCurrent + s.iPos + 5) ^ 21955361721417808) | (*(long*)(s.psCurrent + s.iPos + 9) ^ 22236866760474708) | (*(long*)(s.psCurrent + s.iPos + 13) ^ 25051560694841420) | (*(long*)(s.psCurrent + s.iPos + 17) ^ 21955361721483309) | ((uint)*(uint*)(s.psCurrent + s.iPos + 21) ^ (uint)4980807) | ((uint)*(ushort*)(s.psCurrent + s.iPos + 23) ^ (uint)69)) == 0 && s.IsBuffEnd(24))
                        {
                            s.iPos += 24;
                            if (val2 != null)
                                s.ScanUnexpectedTag("BLUEPRINT-POLICY-SINGLE");
                            bool lScanEndTag4;
                            val2 = BLUEPRINT_POLICY_SINGLE.FromXml(s, out lScanEndTag4);
                            if (lScanEndTag4)
                            {
                                const int sTag20Len = 25;

                                s.CheckRemaining(sTag20Len + 1);
                                if ((((uint)*(uint*)(s.psCurrent + s.iPos) ^ (uint)3080252) | (*(long*)(s.psCurrent + s.iPos + 2) ^ 19422138470236226) | (*(long*)(s.psCurrent + s.iPos + 6) ^ 21955361721417808) | (*(long*)(s.psCurrent + s.iPos + 10) ^ 22236866760474708) | (*(long*)(s.psCurrent + s.iPos + 14) ^ 25051560694841420) | (*(long*)(s.psCurrent + s.iPos + 18) ^ 21955361721483309) | ((uint)*(uint*)(s.psCurrent + s.iPos + 22) ^ (uint)4980807) | ((uint)*(ushort*)(s.psCurrent + s.iPos + 24) ^ (uint)69)) != 0)
                                    s.ScanEndTag("BLUEPRINT-POLICY-SINGLE");

                                s.iPos += sTag20Len;
                                if (*(ushort*)(s.psCurrent + s.iPos) == 62)
                                    s.iPos += 1;
                                else
                                    s.ScanEndTagChar();
                            }
                        }
                        s.RestoreTag();
                    }
                    // A child that matches none of the three ends the loop, leaving the scanner on
                    // that child for the code that follows.
                    if (val2 == null)
                        break;
                    // The list is created lazily, so an element with no matching children leaves
                    // Choice null rather than empty.
                    if (val.m_Choice == null)
                        val.m_Choice = new List<ARObjectBase>();
                    val.m_Choice.Add(val2);
                }
                // After reading, the list's capacity is shrunk to its count.
                if (val.m_Choice != null)
                    val.m_Choice.TrimExcess(); // release unused memory
                s.CheckRemaining();
            }
            else
                s.CheckRemaining();

            return val;
        }
        #endregion
    }
}
