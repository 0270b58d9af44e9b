/*
 * Converts two element types to and from XML text: a container that holds a list of
 * SHORT_NAME_FRAGMENT children, and a reference element that stores a DEST enum, optional
 * inherited string attributes and text content. Writing goes ToXml → WriteElement, which reserves
 * an estimated capacity, emits the start tag, attributes and content, and closes with
 * AppendEndTag; ToXml then adds a line break. Reading goes FromXml → ReadElement on a scanner
 * positioned just past the element name, as the child loop below leaves it. Names are recognised
 * by comparing raw buffer words against constants. Each ReadElement consumes its start tag and
 * content but leaves its end tag to the caller, and reports through bScanEndTag whether one
 * follows.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_DATA_RECEIVED_EVENTSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Xml.Schema;


using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class BSW_DATA_RECEIVED_EVENTSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null when no children were read; WriteElement then emits only the open and close
        /// tags.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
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
        public void ToXml(XmlStreamWriter sbXml, String sTag)
        {
            RuntimeGuard.Check();
            WriteElement(sbXml, sTag);
            sbXml.Append_NoAttributes('\r','\n');
        }
        internal void WriteElement(XmlStreamWriter sbXml, String sTag)
        {
            // Reserve hint of the fixed markup plus the tag name, e.g. a 20-character tag gives
            // 25; child output reserves its own space.
            int defaultCapacity = 5 + sTag.Length;
            sbXml.Preserve((uint)defaultCapacity);
            sbXml.Append_NoAttributes('<');
            sbXml.Append_NoAttributes(sTag);
            sbXml.Append_NoAttributes('>', '\r','\n');
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                // Null entries in the list are skipped rather than written as empty elements.
                foreach (SHORT_NAME_FRAGMENT objItem in m_SHORT_NAME_FRAGMENT)
                {
                    if (objItem != null)
                    {
                        objItem.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }
        public static BSW_DATA_RECEIVED_EVENTSHORT_NAME_FRAGMENTS FromXml(String sXml)
        {
            RuntimeGuard.Check();
            using (XmlStreamReader xsrReader = new XmlStreamReader(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool scanEndTag; 
                return ReadElement(xsrReader, out scanEndTag);
            }
        }
        /// <summary>
        /// Called with the scanner just past the element name. It returns with the end tag of this
        /// element still unread; the caller matches it when bScanEndTag is true, as the child loop
        /// below does.
        /// </summary>
        internal static unsafe BSW_DATA_RECEIVED_EVENTSHORT_NAME_FRAGMENTS ReadElement(XmlStreamReader s, out bool bScanEndTag)
        {
            BSW_DATA_RECEIVED_EVENTSHORT_NAME_FRAGMENTS obj = new BSW_DATA_RECEIVED_EVENTSHORT_NAME_FRAGMENTS();

            bScanEndTag = true;
            // A plain '>' means the start tag is closed and content follows; otherwise
            // ScanStartTagClose decides, and a false result skips all child reading.
            if (s.Buffer[s.Position] == '>')
            {
                s.Position++;
            }
            else { bScanEndTag = s.ScanStartTagClose(); }
            if (bScanEndTag)
            {
                // Depth and the expected child name at that depth are set for the child scan and
                // undone by the decrement after the loop.
                s.Depth++;
                s.ChildTags[s.Depth] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.SkipWhitespace();
                    // The start-tag test reads through Position+19 and IsNameEnd inspects
                    // Position+20, hence 21 characters.
                    s.EnsureBuffered(21);
                    // Each chunk is subtracted from a constant and the differences are ORed, so
                    // the result is zero only when every chunk matches. IsNameEnd rejects a longer
                    // name sharing the same prefix. Any other token, including the parent's end
                    // tag, ends the loop and is left in place.
                    if ((s.Buffer[s.Position] == '<') && (s.Buffer[s.Position + 1] == 'S') && (((*(Int64*)&s.Buffer[s.Position + 1]) - 23081287397408851L) | ((*(Int64*)&s.Buffer[s.Position + 5]) - 18296208496590932L) | ((*(Int64*)&s.Buffer[s.Position + 9]) - 19703441647796301L) | ((*(Int64*)&s.Buffer[s.Position + 13]) - 21673878153658450L) | ((*(Int32*)&s.Buffer[s.Position + 17]) - 5111877u) | ((*(Int16*)&s.Buffer[s.Position + 19]) - 84u)) == 0L && s.IsNameEnd(20u))
                    {
                        // Skips the '<' and the matched name so the child ReadElement starts at
                        // its attributes or tag close.
                        s.Position += 20;
                        // The list is created lazily, so an element with no children keeps a null
                        // list.
                        if (obj.m_SHORT_NAME_FRAGMENT == null)
                        {
                            obj.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        }
                        bool scanEndTag; 
                        obj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadElement(s, out scanEndTag));
                        // The child left its own end tag unread; it is matched here only when the
                        // child had content.
                        if (scanEndTag)
                        {
                            // The end-tag test reads through Position+20 and the '>' check after
                            // the advance reads Position+21, hence 22.
                            s.EnsureBuffered(22);
                            // Reuses the start-tag constants shifted by one position, so the end
                            // tag must carry the same name as the child start tag; any mismatch
                            // throws.
                            if ((unchecked(*(UInt32*)&s.Buffer[s.Position] - 3080252u) | ((*(Int64*)&s.Buffer[s.Position + 2]) - 23081287397408851L) | ((*(Int64*)&s.Buffer[s.Position + 6]) - 18296208496590932L) | ((*(Int64*)&s.Buffer[s.Position + 10]) - 19703441647796301L) | ((*(Int64*)&s.Buffer[s.Position + 14]) - 21673878153658450L) | ((*(Int32*)&s.Buffer[s.Position + 18]) - 5111877u) | ((*(Int16*)&s.Buffer[s.Position + 20]) - 84u)) != 0L)
                            {
                                s.ThrowUnexpectedEndTag("SHORT-NAME-FRAGMENT");
                            }
                            s.Position += 21;
                            if (s.Buffer[s.Position] == '>')
                            {
                                s.Position++;
                            }
                            else { s.ScanEndTagClose(); }
                        }
                    }
                    else break;
                }
                // Drops the spare list capacity once reading is done; a null list is left as it
                // is.
                if (obj.m_SHORT_NAME_FRAGMENT != null) { obj.m_SHORT_NAME_FRAGMENT.TrimExcess(); }
                s.Depth--;
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }
            return (obj);
        }
    };
    public partial class BSW_DATA_RECEIVED_EVENTACTIVATION_REASON_REPRESENTATION_REF : ARRefBase
    {
        /// <summary>
        /// Required on read; a missing DEST attribute makes ReadElement throw.
        /// </summary>
        protected EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM m_DEST;
        protected String m_Value;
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
        public String Value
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
        public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
        {
            RuntimeGuard.Check();
            WriteElement(sbXml, sTag, sType);
            sbXml.Append_NoAttributes('\r','\n');
        }
        /// <summary>
        /// The S, T, BASE, BLUEPRINT-VALUE and INDEX attributes come from inherited fields and are
        /// written only when non-null.
        /// </summary>
        internal void WriteElement(XmlStreamWriter sbXml, String sTag, String sType)
        {
            // Fixed counts for markup plus 8 per character of each present optional attribute;
            // with a 10-character tag and none present the sum is 175.
            int defaultCapacity = 5 + sTag.Length + 8 + 35 + 5 + ((m_S != null) ? m_S.Length * 8 : 0) + 5 + ((m_T != null) ? m_T.Length * 8 : 0) + 8 + ((m_BASE != null) ? m_BASE.Length * 8 : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + ((m_INDEX != null) ? m_INDEX.Length * 8 : 0) + 59 + 12;
            sbXml.Preserve((uint)defaultCapacity);
            sbXml.Append_NoAttributes('<');
            sbXml.Append_NoAttributes(sTag);
            // xsi:type is added only when the caller expects a different type name, so writing
            // under this class's own type name omits it.
            if (sType != "BSW-DATA-RECEIVED-EVENTACTIVATION-REASON-REPRESENTATION-REF") { sbXml.Append_NoAttributes(" xsi:type=\"BSW-DATA-RECEIVED-EVENTACTIVATION-REASON-REPRESENTATION-REF\""); }
            sbXml.Append_NoAttributes(" DEST=\"");
            if ((int)m_DEST < 1) sbXml.AppendLiteral(EnumStrings.ActivationReasonSubtypes[(int)m_DEST]);
            sbXml.Append_NoAttributes('\"');
            if (m_S != null)
            {
                sbXml.Append_NoAttributes(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append_NoAttributes('\"');
            }
            if (m_T != null)
            {
                sbXml.Append_NoAttributes(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append_NoAttributes('\"');
            }
            if (m_BASE != null)
            {
                sbXml.Append_NoAttributes(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append_NoAttributes('\"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append_NoAttributes(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append_NoAttributes('\"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append_NoAttributes(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append_NoAttributes('\"');
            }
            sbXml.Append_NoAttributes('>');
            // A null value writes an empty element body, which is also what reading a self-closed
            // element produces.
            if (m_Value != null)
            {
                sbXml.AppendEscaped(m_Value);
            }
            sbXml.AppendEndTag(sTag);
        }
        public static BSW_DATA_RECEIVED_EVENTACTIVATION_REASON_REPRESENTATION_REF FromXml(String sXml)
        {
            RuntimeGuard.Check();
            using (XmlStreamReader xsrReader = new XmlStreamReader(sXml, "ACTIVATION-REASON-REPRESENTATION-REF", false))
            {
                bool scanEndTag; 
                return ReadElement(xsrReader, out scanEndTag);
            }
        }
        /// <summary>
        /// Reads attributes in any order until the start tag closes, then the text content; the end
        /// tag is left to the caller.
        /// </summary>
        internal static unsafe BSW_DATA_RECEIVED_EVENTACTIVATION_REASON_REPRESENTATION_REF ReadElement(XmlStreamReader s, out bool bScanEndTag)
        {
            BSW_DATA_RECEIVED_EVENTACTIVATION_REASON_REPRESENTATION_REF obj = new BSW_DATA_RECEIVED_EVENTACTIVATION_REASON_REPRESENTATION_REF();

            Boolean bDEST = false;
            Boolean bS = false;
            Boolean bT = false;
            Boolean bBASE = false;
            Boolean bBLUEPRINT_VALUE = false;
            Boolean bINDEX = false;
            while (true)
            {
                s.SkipWhitespace();
                // The longest attribute test reads up to Position+15, hence 16 characters.
                s.EnsureBuffered(16);
                s.CurrentAttribute = "DEST";
                // The single-character test at Position+1 rules out most non-matching names before
                // the wide word comparison runs.
                if ((s.Buffer[s.Position + 1] == 'E') && ((((*(Int64*)&s.Buffer[s.Position]) - 23644254530502724L) | ((*(Int16*)&s.Buffer[s.Position + 4]) - 61u)) == 0L))
                {
                    s.Position += 5;
                    // The position has already moved past the name when a duplicate is detected,
                    // so the reported location points after it.
                    if(bDEST)throw new XmlScanException(Error.InvalidDuplicateAttrib, "DEST", s.Location);
                    // Uses the same string table that WriteElement uses, so the written and parsed
                    // names map to the same enum values.
                    obj.m_DEST = (EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM)s.ReadEnumAttribute(EnumStrings.ActivationReasonSubtypes);
                    bDEST = true;
                    continue;
                }
                s.CurrentAttribute = "S";
                // S and T are short enough to be matched with one 4-byte comparison and an advance
                // of 2.
                if ((*(uint*)&s.Buffer[s.Position]) == 3997779u)
                {
                    s.Position += 2;
                    if(bS)throw new XmlScanException(Error.InvalidDuplicateAttrib, "S", s.Location);
                    obj.m_S = s.ReadAttributeValue();
                    bS = true;
                    continue;
                }
                s.CurrentAttribute = "T";
                if ((*(uint*)&s.Buffer[s.Position]) == 3997780u)
                {
                    s.Position += 2;
                    if(bT)throw new XmlScanException(Error.InvalidDuplicateAttrib, "T", s.Location);
                    obj.m_T = s.ReadAttributeValue();
                    bT = true;
                    continue;
                }
                s.CurrentAttribute = "BASE";
                if ((s.Buffer[s.Position + 1] == 'A') && ((((*(Int64*)&s.Buffer[s.Position]) - 19422129879580738L) | ((*(Int16*)&s.Buffer[s.Position + 4]) - 61u)) == 0L))
                {
                    s.Position += 5;
                    if(bBASE)throw new XmlScanException(Error.InvalidDuplicateAttrib, "BASE", s.Location);
                    obj.m_BASE = s.ReadAttributeValue();
                    bBASE = true;
                    continue;
                }
                s.CurrentAttribute = "BLUEPRINT-VALUE";
                if ((s.Buffer[s.Position + 1] == 'L') && ((((*(Int64*)&s.Buffer[s.Position]) - 19422138470236226L) | ((*(Int64*)&s.Buffer[s.Position + 4]) - 21955361721417808L) | ((*(Int64*)&s.Buffer[s.Position + 8]) - 18296242856329300L) | ((*(Int64*)&s.Buffer[s.Position + 12]) - 17170269937664076L)) == 0L))
                {
                    s.Position += 16;
                    if(bBLUEPRINT_VALUE)throw new XmlScanException(Error.InvalidDuplicateAttrib, "BLUEPRINT-VALUE", s.Location);
                    obj.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
                    bBLUEPRINT_VALUE = true;
                    continue;
                }
                s.CurrentAttribute = "INDEX";
                if ((s.Buffer[s.Position + 1] == 'N') && ((((*(Int64*)&s.Buffer[s.Position]) - 19422065455923273L) | ((*(Int32*)&s.Buffer[s.Position + 4]) - 3997784u)) == 0L))
                {
                    s.Position += 6;
                    if(bINDEX)throw new XmlScanException(Error.InvalidDuplicateAttrib, "INDEX", s.Location);
                    obj.m_INDEX = s.ReadAttributeValue();
                    bINDEX = true;
                    continue;
                }
                // Stops at '>' or '/>' without consuming them; the close handling after the loop
                // does that.
                if ((s.Buffer[s.Position] == '>') || (s.Buffer[s.Position] == '/' && (s.Buffer[s.Position + 1] == '>')))
                    break;
                // Attributes that match none of the tests are skipped instead of rejected.
                s.SkipUnknownAttribute();
            }
            s.CurrentAttribute = null;
            // The error names the element type rather than the missing attribute.
            if(!bDEST)throw new XmlScanException(Error.MissingRequiredAttrib, "BSW-DATA-RECEIVED-EVENTACTIVATION-REASON-REPRESENTATION-REF", s.Location);
            bScanEndTag = true;
            if (s.Buffer[s.Position] == '>')
            {
                s.Position++;
            }
            else { bScanEndTag = s.ScanStartTagCloseForValue(); }
            if (bScanEndTag)
            {
                // The two reads are joined so that text returned in more than one piece ends up as
                // a single value.
                String sValue = s.ReadText();
                sValue += s.ReadRemainingText();
                obj.m_Value = sValue;
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }
            return (obj);
        }
    };
}
