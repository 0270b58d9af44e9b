/*
 * Writes and reads an ECU-SCOPE-REFS element, which holds a list of ECU-SCOPE-REF children. ToXml
 * writes the open tag, hands each non-null list entry to the child's own ToXml, and closes the
 * tag. FromXml wraps the string in a scanner and passes it to the internal parser. The internal
 * parser and the child parser share one XmlStreamScanner and advance its m_iPos in turn: the child
 * reads its attributes and text, and this parser checks and skips the child's closing tag. The
 * scanner's element stack level is raised before the child loop and lowered after it, so the two
 * steps must stay paired.
 */
using XmlState = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CP_SOFTWARE_CLUSTER_RESOURCE_POOLECU_SCOPE_REFS;
//
// CP_SOFTWARE_CLUSTER_RESOURCE_POOLECU_SCOPE_REFS.cs : Implementation of CP_SOFTWARE_CLUSTER_RESOURCE_POOLECU_SCOPE_REFSs class.
//
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    //----------------------------------------------------------------------
    /// <summary>
    /// Class representing ECU-SCOPE-REFS."
    /// </summary>
    public partial class CP_SOFTWARE_CLUSTER_RESOURCE_POOLECU_SCOPE_REFS
    {
        // ECU-SCOPE-REF is container of type CP_SOFTWARE_CLUSTER_RESOURCE_POOLECU_SCOPE_REFSECU_SCOPE_REF.
        protected List<CP_SOFTWARE_CLUSTER_RESOURCE_POOLECU_SCOPE_REFSECU_SCOPE_REF> m_ECU_SCOPE_REF;
        /// <summary>
        /// Gets and sets ECU-SCOPE-REFs property.
        /// </summary>
        public List<CP_SOFTWARE_CLUSTER_RESOURCE_POOLECU_SCOPE_REFSECU_SCOPE_REF> ECU_SCOPE_REF
        {
            get { return this.m_ECU_SCOPE_REF; }
            // The list may be null and may hold null entries; the writer skips both, and the
            // parser leaves it null when no child is found.
            set { this.m_ECU_SCOPE_REF = value; }
        }

        //----------------------------------------------------------------------
        /// <summary>
        /// Generates an XML string from the specified CP_SOFTWARE_CLUSTER_RESOURCE_POOLECU_SCOPE_REFS.
        /// </summary>
        /// <param name="sbXml">Target where to append XML.</param>
        /// <param name="sTag">The string value to use as tagname of the CP_SOFTWARE_CLUSTER_RESOURCE_POOLECU_SCOPE_REFS.</param>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // Unlike the internal writer, this public one ends the output with a CRLF after the
            // closing tag.
            ToXml_SOFTWARE_CLUSTER_RESOURCE_POOLECU_SCOPE_REFSElementName(sbXml, sTag);
            sbXml.Append((char)13, (char)10); // "\r\n".
        }

        //----------------------------------------------------------------------
        internal void ToXml_SOFTWARE_CLUSTER_RESOURCE_POOLECU_SCOPE_REFSElementName(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the opening tag only. For example, sTag "ECU-SCOPE-REFS" (14
            // chars) gives 2 + 3 + 14 = 19. Each child reserves its own room in its ToXml.
            int iLen = 2 + 3 + sTag.Length;
            sbXml.Ensure((uint)iLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', (char)13, (char)10);
            // A null list produces only the open and close tags.
            if (m_ECU_SCOPE_REF != null)
            {
                foreach (CP_SOFTWARE_CLUSTER_RESOURCE_POOLECU_SCOPE_REFSECU_SCOPE_REF item in m_ECU_SCOPE_REF)
                {
                    // Passing the child's own type name as sType means the child writes no
                    // xsi:type attribute.
                    if (item != null)
                        item.ToXml(sbXml, "ECU-SCOPE-REF", "CP-SOFTWARE-CLUSTER-RESOURCE-POOLECU-SCOPE-REFSECU-SCOPE-REF");
                }
            }
            sbXml.AppendEndTag(sTag);
        }

        //----------------------------------------------------------------------
        // **** Static methods for loading class from string ****

        //----------------------------------------------------------------------
        /// <summary>
        /// Initializes a new instance of the <see cref="CP_SOFTWARE_CLUSTER_RESOURCE_POOLECU_SCOPE_REFS"/> class from the specified XML string.
        /// </summary>
        /// <param name="sXml">XML string to be deserialized.</param>
        /// <returns>An instance of <see cref="CP_SOFTWARE_CLUSTER_RESOURCE_POOLECU_SCOPE_REFS"/> class.</returns>
        public static CP_SOFTWARE_CLUSTER_RESOURCE_POOLECU_SCOPE_REFS FromXml(string sXml)
        {
            // The scanner is disposed when parsing ends. The root's end-tag flag is not needed
            // here, so it is dropped.
            using (var state = new XmlState(sXml, "ECU-SCOPE-REFS", false))
            {
                bool bDummy;
                return FromXml_SOFTWARE_CLUSTER_RESOURCE_POOLECU_SCOPE_REFSElementName(state, out bDummy);
            }
        }

        //----------------------------------------------------------------------
        internal static unsafe CP_SOFTWARE_CLUSTER_RESOURCE_POOLECU_SCOPE_REFS FromXml_SOFTWARE_CLUSTER_RESOURCE_POOLECU_SCOPE_REFSElementName(XmlState state, out bool bScanEndTag)
        {
            var instance = new CP_SOFTWARE_CLUSTER_RESOURCE_POOLECU_SCOPE_REFS();
            bScanEndTag = true;
            // A '>' right after the tag name means content follows. Otherwise ScanOptionalEndTag
            // decides, and a false result skips the child loop and returns an instance with a null
            // list.
            if (state.m_pStr[state.m_iPos] == '>')
                ++state.m_iPos;
            else
                bScanEndTag = state.ScanOptionalEndTag();
            if (bScanEndTag)
            {
                state.m_iStackLevel++;
                state.m_aElementStack[state.m_iStackLevel] = "ECU-SCOPE-REF";
                for (;;)
                {
                    state.ScanIgnoredData();
                    state.NeedChars(15);
                    // The loop stops at the first input that is not an ECU-SCOPE-REF start tag.
                    // The characters after '<' are compared in blocks of four UTF-16 characters
                    // read as one long, and ScanAhead(14) must also accept what follows the name.
                    if (state.m_pStr[state.m_iPos] != '<'
                        || state.m_pStr[state.m_iPos + 1] != 'E'
                        || *(long*)&state.m_pStr[state.m_iPos + 1] != 0x002D005500430045L /*"ECU-"*/
                        || *(long*)&state.m_pStr[state.m_iPos + 5] != 0x0050004F00430053L /*"SCOP"*/
                        || *(long*)&state.m_pStr[state.m_iPos + 9] != 0x00450052002D0045L /*"E-RE"*/
                        || state.m_pStr[state.m_iPos + 13] != 'F' // <ECU-SCOPE-REF tag start found.
                        || !state.ScanAhead(14))
                        break;
                    // Skips '<' and the 13-character name, leaving the scanner at the attributes,
                    // where the child parser expects to start.
                    state.m_iPos += 14;
                    // The list is created only when the first child is found.
                    if (instance.m_ECU_SCOPE_REF == null)
                        instance.m_ECU_SCOPE_REF = new List<CP_SOFTWARE_CLUSTER_RESOURCE_POOLECU_SCOPE_REFSECU_SCOPE_REF>();
                    bool bChildEndTag;
                    instance.m_ECU_SCOPE_REF.Add(CP_SOFTWARE_CLUSTER_RESOURCE_POOLECU_SCOPE_REFSECU_SCOPE_REF.FromXml_CP_SOFTWARE_CLUSTER_RESOURCE_POOLECU_SCOPE_REFSECU_SCOPE_REF(state, out bChildEndTag));
                    // True means the child had content and its closing tag is still in the input.
                    // This parser checks that tag and calls ScanError with the tag name on a
                    // mismatch.
                    if (bChildEndTag)
                    {
                        state.NeedChars(16);

                        // *** Parsing XML.ETag ***
                        if (*(uint*)&state.m_pStr[state.m_iPos] != 0x002F003CU /*"</"*/
                            || *(long*)&state.m_pStr[state.m_iPos + 2] != 0x002D005500430045L /*"ECU-"*/
                            || *(long*)&state.m_pStr[state.m_iPos + 6] != 0x0050004F00430053L /*"SCOP"*/
                            || *(long*)&state.m_pStr[state.m_iPos + 10] != 0x00450052002D0045L /*"E-RE"*/
                            || state.m_pStr[state.m_iPos + 14] != 'F' // </ECU-SCOPE-REF endtag found.
                            )
                            state.ScanError("ECU-SCOPE-REF");
                        // 15 = "</" plus the 13 name characters. Then either '>' follows directly
                        // or ScanEndTag handles the rest.
                        state.m_iPos += 15;
                        if (state.m_pStr[state.m_iPos] == '>')
                            ++state.m_iPos;
                        else
                            state.ScanEndTag();
                    }
                }
                // Drops spare list capacity once all children are read.
                if (instance.m_ECU_SCOPE_REF != null)
                    instance.m_ECU_SCOPE_REF.TrimExcess();
                state.m_iStackLevel--;
                state.ScanIgnoredData();
                return instance;
            }
            state.ScanIgnoredData();
            return instance;
        }
    } // End of definition of CP_SOFTWARE_CLUSTER_RESOURCE_POOLECU_SCOPE_REFSs class.

} // End of ValreRex.ASLL namespace.
