/*
 * Reads and writes two XML elements straight from and to a character buffer: a container that
 * holds a list of SHORT-NAME-FRAGMENT children, and a reference element with a required DEST
 * attribute, several optional string attributes and a text value. Writing goes through ToXml,
 * which calls ToXml2; ToXml2 reserves space in the XmlStreamWriter and then appends the start tag,
 * the body and the end tag. Reading goes through FromXml, which opens an XmlStream on the string
 * and hands it to FromXml2. FromXml2 advances the shared cursor m_iZC and the nesting state of
 * that stream, so nested parsers must run in document order on the same stream. Each FromXml2
 * reports through its out flag whether its caller must still consume the element's end tag.
 */
using XmlStream = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_OPERATION_INVOKED_EVENTSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;

using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class BSW_OPERATION_INVOKED_EVENTSHORT_NAME_FRAGMENTS 
    {
        /// <summary>
        /// Stays null until the first child is parsed, so an element with no children reads back as
        /// null rather than as an empty list.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT = null;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get
            {
                return m_SHORT_NAME_FRAGMENT;
            }
            set
            {
                m_SHORT_NAME_FRAGMENT = value;
            }
        }

        /// <summary>
        /// Writes the element and then one line break after it, so every top-level element ends on
        /// its own line.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXml2(sbXml, sTag);
            sbXml.Append("\r\n");
        }

        /// <summary>
        /// Emits the start tag on its own line, then each non-null child under the fixed child tag,
        /// then the end tag; a null or empty list yields only the start and end tags.
        /// </summary>
        internal void ToXml2(XmlStreamWriter sbXml, string sTag)
        {
            // Space for the start tag: a 20-character tag asks for 25 characters; the children
            // reserve their own space when they write.
            int iLen = 5 + sTag.Length;
            sbXml.SetRequestedAdditional((uint)iLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                for (int ii = 0; ii < m_SHORT_NAME_FRAGMENT.Count; ii++)
                {
                    // Null entries are skipped silently, so the written child count can be lower
                    // than Count.
                    if (m_SHORT_NAME_FRAGMENT[ii] != null)
                    {
                        m_SHORT_NAME_FRAGMENT[ii].ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                        continue;
                    }
                }
            }
            sbXml.EndAppend(sTag);
        }

        /// <summary>
        /// The out flag is discarded here because no enclosing element remains whose end tag would
        /// need to be consumed.
        /// </summary>
        public static BSW_OPERATION_INVOKED_EVENTSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (XmlStream xml = new XmlStream(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bReject;
                return FromXml2(xml, out bReject);
            }
        }

        /// <summary>
        /// Expects the cursor just after the start tag name; consumes the rest of the start tag,
        /// then any run of children, and leaves the end tag for the caller when bScanEndTag is
        /// true.
        /// </summary>
        internal unsafe static BSW_OPERATION_INVOKED_EVENTSHORT_NAME_FRAGMENTS FromXml2(XmlStream xml, out bool bScanEndTag)
        {
            BSW_OPERATION_INVOKED_EVENTSHORT_NAME_FRAGMENTS xmlRoot = new BSW_OPERATION_INVOKED_EVENTSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // A plain '>' is consumed directly; otherwise FindStartTagEnd decides, and a false
            // result means there is no body, so no children are read.
            if (xml.pBuffer[xml.m_iZC] == '>')
            {
                xml.m_iZC++;
            }
            else if (!xml.FindStartTagEnd())
            {
                bScanEndTag = false;
            }
            if (bScanEndTag)
            {
                // Pushes a nesting level and records the expected child tag in that slot; the
                // matching decrement after the loop restores the level for the caller.
                xml.m_iNestingLevel++;
                xml.m_sTag[xml.m_iNestingLevel] = "SHORT-NAME-FRAGMENT";
                bool bGotOne;
                while (true)
                {
                    xml.GoTo();
                    // Asks for 21 characters ahead because the unchecked reads below reach up to
                    // offset 20 from the cursor.
                    xml.SetRequested(21);
                    // Compares several characters at once as 64-, 32- and 16-bit words XORed with
                    // constants; the OR of all differences is zero only when every word matches,
                    // and IsNameEnd(20) rejects a longer name that merely starts the same way.
                    bGotOne = xml.pBuffer[xml.m_iZC] == '<' && xml.pBuffer[xml.m_iZC + 1] == 'S' && ((*(long*)&xml.pBuffer[xml.m_iZC + 1] ^ 23081287397408851) | (*(long*)&xml.pBuffer[xml.m_iZC + 5] ^ 18296208496590932) | (*(long*)&xml.pBuffer[xml.m_iZC + 9] ^ 19703441647796301) | (*(long*)&xml.pBuffer[xml.m_iZC + 13] ^ 21673878153658450) | (*(uint*)&xml.pBuffer[xml.m_iZC + 17] ^ 5111877) | (*(ushort*)&xml.pBuffer[xml.m_iZC + 19] ^ 84)) == 0 && xml.IsNameEnd(20);
                    if (bGotOne)
                    {
                        xml.m_iZC += 20;
                        if (xmlRoot.m_SHORT_NAME_FRAGMENT == null)
                        {
                            xmlRoot.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        }
                        bool bGet;
                        xmlRoot.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml2(xml, out bGet));
                        // When the child reports that its end tag is still pending, this loop
                        // consumes it before looking for the next sibling.
                        if (bGet)
                        {
                            // Asks for 22 characters because the end-tag compare reads up to
                            // offset 21; a mismatch is handed to ScanEndTag.
                            xml.SetRequested(22);
                            if (((*(uint*)&xml.pBuffer[xml.m_iZC] ^ 3080252) | (*(long*)&xml.pBuffer[xml.m_iZC + 2] ^ 23081287397408851) | (*(long*)&xml.pBuffer[xml.m_iZC + 6] ^ 18296208496590932) | (*(long*)&xml.pBuffer[xml.m_iZC + 10] ^ 19703441647796301) | (*(long*)&xml.pBuffer[xml.m_iZC + 14] ^ 21673878153658450) | (*(uint*)&xml.pBuffer[xml.m_iZC + 18] ^ 5111877) | (*(ushort*)&xml.pBuffer[xml.m_iZC + 20] ^ 84)) != 0)
                            {
                                xml.ScanEndTag("SHORT-NAME-FRAGMENT");
                            }
                            // Moves past the matched end-tag text; only a '>' right after it is
                            // accepted directly, anything else goes to ScanUnsupportedStartTag.
                            xml.m_iZC += 21;
                            if (xml.pBuffer[xml.m_iZC] == '>')
                            {
                                xml.m_iZC++;
                            }
                            else
                            {
                                xml.ScanUnsupportedStartTag();
                            }
                        }
                    }
                    else
                    {
                        break;
                    }
                }
                // Drops unused list capacity once parsing has finished, since the list grows one
                // Add at a time.
                if (xmlRoot.m_SHORT_NAME_FRAGMENT != null)
                {
                    xmlRoot.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                xml.m_iNestingLevel--;
                xml.GoTo();
            }
            else
            {
                xml.GoTo();
            }
            return xmlRoot;
        }
    }
    public partial class BSW_OPERATION_INVOKED_EVENTACTIVATION_REASON_REPRESENTATION_REF : ARRefBase
    {
        protected EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM m_DEST;
        protected string m_Value = null;
        public EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM DEST
        {
            get
            {
                return m_DEST;
            }
            set
            {
                m_DEST = value;
            }
        }
        public string Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }
        /// <summary>
        /// Same two-step write as the container, with sType passed through so ToXml2 can decide
        /// whether an xsi:type attribute is needed.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXml2(sbXml, sTag, sType);
            sbXml.Append("\r\n");
        }

        internal void ToXml2(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves fixed room for the tag and attribute text plus eight characters per
            // character of each present string; with only a 36-character tag and all strings null
            // this comes to 205.
            int iLen = 5 + sTag.Length + 8 + 35 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 63 + 12;
            sbXml.SetRequestedAdditional((uint)iLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the expected type differs from this
            // class's own element type.
            if (sType != "BSW-OPERATION-INVOKED-EVENTACTIVATION-REASON-REPRESENTATION-REF")
            {
                sbXml.Append(" xsi:type=\"BSW-OPERATION-INVOKED-EVENTACTIVATION-REASON-REPRESENTATION-REF\"");
            }
            sbXml.Append(" DEST=\"");
            if ((int)m_DEST < 1)
            {
                sbXml.Append(SIGNED_INTEGER_LITERALExts.cr[(int)m_DEST]);
            }
            sbXml.Append('"');
            // Each optional attribute is written only when its field is non-null, and its value is
            // escaped, so null and absent round-trip the same way.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            // A null value gives an element with an empty body, which FromXml2 reads back through
            // the text branch rather than as null.
            if (m_Value != null)
            {
                sbXml.AppendEscaped(m_Value);
            }
            sbXml.EndAppend(sTag);
        }

        /// <summary>
        /// The out flag is ignored here for the same reason as in the container's FromXml.
        /// </summary>
        public static BSW_OPERATION_INVOKED_EVENTACTIVATION_REASON_REPRESENTATION_REF FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (XmlStream xml = new XmlStream(sXml, "ACTIVATION-REASON-REPRESENTATION-REF", false))
            {
                bool bReject;
                return FromXml2(xml, out bReject);
            }
        }

        /// <summary>
        /// Reads the attributes in any order, then the text body; each attribute may occur at most
        /// once and DEST is required.
        /// </summary>
        internal unsafe static BSW_OPERATION_INVOKED_EVENTACTIVATION_REASON_REPRESENTATION_REF FromXml2(XmlStream xml, out bool bScanEndTag)
        {
            BSW_OPERATION_INVOKED_EVENTACTIVATION_REASON_REPRESENTATION_REF xmlRoot = new BSW_OPERATION_INVOKED_EVENTACTIVATION_REASON_REPRESENTATION_REF();
            bool bGotDEST = false;
            bool bGotS = false;
            bool bGotT = false;
            bool bGotBASE = false;
            bool bGotBLUEPRINTVALUE = false;
            bool bGotINDEX = false;
            // Each pass tests the cursor against one attribute name after another; a match reads
            // the value and restarts the loop, and falling through all of them leaves either the
            // end of the start tag or an attribute this element does not accept.
            while (true)
            {
                xml.GoTo();
                xml.SetRequested(16);
                // m_sAttribute holds the name of the attribute currently being tested and is
                // cleared once the loop ends.
                xml.m_sAttribute = "DEST";
                // A one-character test at offset 1 rejects most other names cheaply before the
                // wider word compare runs.
                if (*(ushort*)&xml.pBuffer[xml.m_iZC + 1] == 69 && ((*(long*)&xml.pBuffer[xml.m_iZC] ^ 23644254530502724) | (*(ushort*)&xml.pBuffer[xml.m_iZC + 4] ^ 61)) == 0)
                {
                    xml.m_iZC += 5;
                    // A second DEST throws ATTRIBUTE_REPETITION instead of overwriting the first
                    // value.
                    if (bGotDEST)
                    {
                        throw new XmlScanException(Error.ATTRIBUTE_REPETITION, "DEST", xml.Location);
                    }
                    // The enum is read by looking the attribute text up in the same
                    // SIGNED_INTEGER_LITERALExts.cr table that ToXml2 uses for output.
                    xmlRoot.m_DEST = (EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM)xml.GetENUM(SIGNED_INTEGER_LITERALExts.cr);
                    bGotDEST = true;
                    continue;
                }
                xml.m_sAttribute = "S";
                // A single 32-bit read covers two characters here, so S and T each cost one
                // comparison.
                if (*(uint*)&xml.pBuffer[xml.m_iZC] == 3997779)
                {
                    xml.m_iZC += 2;
                    if (bGotS)
                    {
                        throw new XmlScanException(Error.ATTRIBUTE_REPETITION, "S", xml.Location);
                    }
                    xmlRoot.m_S = xml.GetStringReplaceEntityRef();
                    bGotS = true;
                    continue;
                }
                xml.m_sAttribute = "T";
                if (*(uint*)&xml.pBuffer[xml.m_iZC] == 3997780)
                {
                    xml.m_iZC += 2;
                    if (bGotT)
                    {
                        throw new XmlScanException(Error.ATTRIBUTE_REPETITION, "T", xml.Location);
                    }
                    xmlRoot.m_T = xml.GetStringReplaceEntityRef();
                    bGotT = true;
                    continue;
                }
                xml.m_sAttribute = "BASE";
                if (*(ushort*)&xml.pBuffer[xml.m_iZC + 1] == 65 && ((*(long*)&xml.pBuffer[xml.m_iZC] ^ 19422129879580738) | (*(ushort*)&xml.pBuffer[xml.m_iZC + 4] ^ 61)) == 0)
                {
                    xml.m_iZC += 5;
                    if (bGotBASE)
                    {
                        throw new XmlScanException(Error.ATTRIBUTE_REPETITION, "BASE", xml.Location);
                    }
                    xmlRoot.m_BASE = xml.GetStringReplaceEntityRef();
                    bGotBASE = true;
                    continue;
                }
                xml.m_sAttribute = "BLUEPRINT-VALUE";
                if (*(ushort*)&xml.pBuffer[xml.m_iZC + 1] == 76 && ((*(long*)&xml.pBuffer[xml.m_iZC] ^ 19422138470236226) | (*(long*)&xml.pBuffer[xml.m_iZC + 4] ^ 21955361721417808) | (*(long*)&xml.pBuffer[xml.m_iZC + 8] ^ 18296242856329300) | (*(long*)&xml.pBuffer[xml.m_iZC + 12] ^ 17170269937664076)) == 0)
                {
                    xml.m_iZC += 16;
                    if (bGotBLUEPRINTVALUE)
                    {
                        throw new XmlScanException(Error.ATTRIBUTE_REPETITION, "BLUEPRINT-VALUE", xml.Location);
                    }
                    xmlRoot.m_BLUEPRINT_VALUE = xml.GetStringReplaceEntityRef();
                    bGotBLUEPRINTVALUE = true;
                    continue;
                }
                xml.m_sAttribute = "INDEX";
                if (*(ushort*)&xml.pBuffer[xml.m_iZC + 1] == 78 && ((*(long*)&xml.pBuffer[xml.m_iZC] ^ 19422065455923273) | (*(uint*)&xml.pBuffer[xml.m_iZC + 4] ^ 3997784)) == 0)
                {
                    xml.m_iZC += 6;
                    if (bGotINDEX)
                    {
                        throw new XmlScanException(Error.ATTRIBUTE_REPETITION, "INDEX", xml.Location);
                    }
                    xmlRoot.m_INDEX = xml.GetStringReplaceEntityRef();
                    bGotINDEX = true;
                    continue;
                }
                // Both '>' and '/>' end the attribute list; the cursor is left on them for the
                // tag-end handling below.
                if (xml.pBuffer[xml.m_iZC] == '>' || xml.pBuffer[xml.m_iZC] == '/' && xml.pBuffer[xml.m_iZC + 1] == '>')
                {
                    break;
                }
                // Any other text at the cursor is passed to ScanUndefinedAttribute before the loop
                // tries again.
                xml.ScanUndefinedAttribute();
            }
            xml.m_sAttribute = null;
            // DEST is checked only after all attributes have been seen, because it may appear in
            // any position.
            if (!bGotDEST)
            {
                throw new XmlScanException(Error.MISSING_ATTRIBUTE, "BSW-OPERATION-INVOKED-EVENTACTIVATION-REASON-REPRESENTATION-REF", xml.Location);
            }
            bScanEndTag = true;
            // A plain '>' means a body follows; otherwise ScanEmptyTag decides, and a false result
            // leaves m_Value null and tells the caller there is no end tag to consume.
            if (xml.pBuffer[xml.m_iZC] == '>')
            {
                xml.m_iZC++;
            }
            else if (!xml.ScanEmptyTag())
            {
                bScanEndTag = false;
            }
            if (bScanEndTag)
            {
                // The text is read in two parts, a partial read and its completion, and the parts
                // are joined into a single value.
                string sTemp = xml.PartialGetStringReplaceEntityRef();
                xmlRoot.m_Value = sTemp + xml.FinishGetStringReplaceEntityRef();
                xml.GoTo();
            }
            else
            {
                xml.GoTo();
            }
            return xmlRoot;
        }
    }
}
