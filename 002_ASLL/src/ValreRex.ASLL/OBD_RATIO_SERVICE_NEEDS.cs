/*
 * Reads and writes one XML element, with optional S, T and UUID attributes and a fixed sequence of
 * child elements, to and from the fields of this class and its base. ToXml hands off to __ToXml,
 * which reserves buffer space and writes the start tag and its attributes. It then writes each
 * non-null child in a fixed order and closes the tag. FromXml wraps a string in a scanner and
 * calls Scan, which reads the attributes in any order and then, unless the tag is self-closed,
 * reads the children in that same order through ScanElement. ScanElement checks only the next
 * element, so the write order and the read order must stay the same, or a child that appears out
 * of place is not picked up by its call.
 */
using XmlSequentialReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_OBD_RATIO_SERVICE_NEEDS;
using System.Linq;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;
using ValreRex.ASLL;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Fields such as m_S, m_T, m_UUID, m_SHORT_NAME and m_DESC are used here but not declared
    /// here, so they come from ARIdentifiable or its bases.
    /// </summary>
    public class OBD_RATIO_SERVICE_NEEDS : ARIdentifiable
    {
        /// <summary>
        /// Each child field uses null to mean absent: __ToXml skips a null field, and Scan leaves
        /// it null when the element is not found.
        /// </summary>
        protected OBD_RATIO_SERVICE_NEEDSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS; 
        public OBD_RATIO_SERVICE_NEEDSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            set { m_SHORT_NAME_FRAGMENTS = value; }
            get { return m_SHORT_NAME_FRAGMENTS; }
        }
	
        protected OBD_RATIO_SERVICE_NEEDSAUDIENCES m_AUDIENCES; 
        public OBD_RATIO_SERVICE_NEEDSAUDIENCES AUDIENCES
        {
            set { m_AUDIENCES = value; }
            get { return m_AUDIENCES; }
        }
	
        protected DIAG_REQUIREMENT_ID_STRING m_DIAG_REQUIREMENT; 
        public DIAG_REQUIREMENT_ID_STRING DIAG_REQUIREMENT
        {
            set { m_DIAG_REQUIREMENT = value; }
            get { return m_DIAG_REQUIREMENT; }
        }
	
        protected POSITIVE_INTEGER m_SECURITY_ACCESS_LEVEL; 
        public POSITIVE_INTEGER SECURITY_ACCESS_LEVEL
        {
            set { m_SECURITY_ACCESS_LEVEL = value; }
            get { return m_SECURITY_ACCESS_LEVEL; }
        }
	
        protected OBD_RATIO_CONNECTION_KIND_ENUM m_CONNECTION_TYPE; 
        public OBD_RATIO_CONNECTION_KIND_ENUM CONNECTION_TYPE
        {
            set { m_CONNECTION_TYPE = value; }
            get { return m_CONNECTION_TYPE; }
        }
	
        protected DIAGNOSTIC_DENOMINATOR_CONDITION_ENUM m_DENOMINATOR_GROUP; 
        public DIAGNOSTIC_DENOMINATOR_CONDITION_ENUM DENOMINATOR_GROUP
        {
            set { m_DENOMINATOR_GROUP = value; }
            get { return m_DENOMINATOR_GROUP; }
        }
	
        protected NMTOKEN_STRING m_IUMPR_GROUP; 
        public NMTOKEN_STRING IUMPR_GROUP
        {
            set { m_IUMPR_GROUP = value; }
            get { return m_IUMPR_GROUP; }
        }
	
        protected OBD_RATIO_SERVICE_NEEDSRATE_BASED_MONITORED_EVENT_REF m_RATE_BASED_MONITORED_EVENT_REF; 
        public OBD_RATIO_SERVICE_NEEDSRATE_BASED_MONITORED_EVENT_REF RATE_BASED_MONITORED_EVENT_REF
        {
            set { m_RATE_BASED_MONITORED_EVENT_REF = value; }
            get { return m_RATE_BASED_MONITORED_EVENT_REF; }
        }
	
        protected OBD_RATIO_SERVICE_NEEDSUSED_FID_REF m_USED_FID_REF; 
        public OBD_RATIO_SERVICE_NEEDSUSED_FID_REF USED_FID_REF
        {
            set { m_USED_FID_REF = value; }
            get { return m_USED_FID_REF; }
        }
	
        protected OBD_RATIO_SERVICE_NEEDSUSED_SECONDARY_FID_REFS m_USED_SECONDARY_FID_REFS; 
        public OBD_RATIO_SERVICE_NEEDSUSED_SECONDARY_FID_REFS USED_SECONDARY_FID_REFS
        {
            set { m_USED_SECONDARY_FID_REFS = value; }
            get { return m_USED_SECONDARY_FID_REFS; }
        }
	


        #region Xml     

        /// <summary>
        /// Public entry point: writes the element and then a CRLF, while __ToXml writes only the
        /// element itself.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            this.__ToXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // This is a size estimate for the start tag only, and each attribute character counts
            // as 8 to leave room for escaping. For example, with sTag "OBD-RATIO-SERVICE-NEEDS"
            // (23 chars), S and T null, and a 36-char UUID, the sum is 5+23+5+5+8+288+23+12 = 369.
            int iLenCapacity = 5 + sTag.Length
                +  5 + (m_S == null ? 0 : m_S.Length * 8)
                +  5 + (m_T == null ? 0 : m_T.Length * 8)
                +  8 + (m_UUID == null ? 0 : m_UUID.Length * 8)
                + 23 + 12;
            // Space is reserved once before the start tag is written; the children are written
            // afterwards by their own ToXml calls.
            sbXml.AppendCapacity((uint)iLenCapacity);

            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is added only when the caller's expected type name differs from this
            // class's element type.
            if (sType != "OBD-RATIO-SERVICE-NEEDS") sbXml.Append(@" xsi:type=""OBD-RATIO-SERVICE-NEEDS""");
            if (m_S != null)
            {
                sbXml.Append(@" S=""");
                // Attribute values are escaped, while the attribute names are fixed literals.
                sbXml.AppendEscaped(m_S);
                sbXml.Append('\"');
            }

            if (m_T != null)
            {
                sbXml.Append(@" T=""");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('\"');
            }

            if (m_UUID != null)
            {
                sbXml.Append(@" UUID=""");
                sbXml.AppendEscaped(m_UUID);
                sbXml.Append('\"');
            }

            // The start tag is always closed with '>', even when there are no children, so this
            // writer never produces the "/>" form, although Scan accepts it.
            sbXml.Append('>', '\r', '\n');
            // Children are written in the same order that Scan reads them; changing one order
            // without the other breaks round-tripping.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            if (m_LONG_NAME != null)
            {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }
            if (m_DESC != null)
            {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if (m_CATEGORY != null)
            {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }
            if (m_ADMIN_DATA != null)
            {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }
            if (m_INTRODUCTION != null)
            {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
            if (m_ANNOTATIONS != null)
            {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
            if (m_AUDIENCES != null)
            {
                m_AUDIENCES.ToXml(sbXml, "AUDIENCES");
            }
            if (m_DIAG_REQUIREMENT != null)
            {
                m_DIAG_REQUIREMENT.ToXml(sbXml, "DIAG-REQUIREMENT", "DIAG-REQUIREMENT-ID-STRING");
            }
            if (m_SECURITY_ACCESS_LEVEL != null)
            {
                m_SECURITY_ACCESS_LEVEL.ToXml(sbXml, "SECURITY-ACCESS-LEVEL", "POSITIVE-INTEGER");
            }
            if (m_CONNECTION_TYPE != null)
            {
                m_CONNECTION_TYPE.ToXml(sbXml, "CONNECTION-TYPE", "OBD-RATIO-CONNECTION-KIND-ENUM");
            }
            if (m_DENOMINATOR_GROUP != null)
            {
                m_DENOMINATOR_GROUP.ToXml(sbXml, "DENOMINATOR-GROUP", "DIAGNOSTIC-DENOMINATOR-CONDITION-ENUM");
            }
            if (m_IUMPR_GROUP != null)
            {
                m_IUMPR_GROUP.ToXml(sbXml, "IUMPR-GROUP", "NMTOKEN-STRING");
            }
            if (m_RATE_BASED_MONITORED_EVENT_REF != null)
            {
                m_RATE_BASED_MONITORED_EVENT_REF.ToXml(sbXml, "RATE-BASED-MONITORED-EVENT-REF", "OBD-RATIO-SERVICE-NEEDSRATE-BASED-MONITORED-EVENT-REF");
            }
            if (m_USED_FID_REF != null)
            {
                m_USED_FID_REF.ToXml(sbXml, "USED-FID-REF", "OBD-RATIO-SERVICE-NEEDSUSED-FID-REF");
            }
            if (m_USED_SECONDARY_FID_REFS != null)
            {
                m_USED_SECONDARY_FID_REFS.ToXml(sbXml, "USED-SECONDARY-FID-REFS");
            }
            // The closing tag uses the caller's sTag, so it matches the start tag written above.
            sbXml.AppendCloseTag(sTag);
		}

        /// <summary>
        /// The using block disposes the scanner even when Scan throws; the end-tag flag is
        /// discarded here.
        /// </summary>
        public static OBD_RATIO_SERVICE_NEEDS FromXml(string sXml)
        {
			using (XmlSequentialReader scanner = new XmlSequentialReader(sXml, "OBD-RATIO-SERVICE-NEEDS", false))
			{
                bool bScanEndTag;
            	return Scan(scanner, out bScanEndTag);
            }
        }

        /// <summary>
        /// Precondition: the scanner sits just past "&lt;" plus the tag name. On return,
        /// bScanEndTag tells the caller whether a matching closing tag still follows (true) or the
        /// element was self-closed.
        /// </summary>
        internal static OBD_RATIO_SERVICE_NEEDS Scan(XmlSequentialReader s, out bool bScanEndTag)
        {
            OBD_RATIO_SERVICE_NEEDS a = new OBD_RATIO_SERVICE_NEEDS();
            bool bHasS = false;
            bool bHasT = false;
            bool bHasUUID = false;

            while (true)
            {
                s.SkipWhitespace();
                // Five characters is enough to test the longest attribute prefix, "UUID=".
                s.EnsureCapacity(5);
                s.CurrentAttribute = "S";
                if (s.Matches("S="))
                {
                    s.Position += 2u;
                    // The position is advanced before the duplicate check, so the exception is
                    // raised with the scanner already past the attribute name.
                    if (bHasS) throw new XmlScanException(Error.AttributeDuplicated, "S", s.LineInfo);
                    a.m_S = s.ReadAttributeValue();
                    bHasS = true;
                    continue;
                }

                s.CurrentAttribute = "T";
                if (s.Matches("T="))
                {
                    s.Position += 2u;
                    if (bHasT) throw new XmlScanException(Error.AttributeDuplicated, "T", s.LineInfo);
                    a.m_T = s.ReadAttributeValue();
                    bHasT = true;
                    continue;
                }

                s.CurrentAttribute = "UUID";
                if (s.Matches("UUID="))
                {
                    s.Position += 5u;
                    if (bHasUUID) throw new XmlScanException(Error.AttributeDuplicated, "UUID", s.LineInfo);
                    a.m_UUID = s.ReadAttributeValue();
                    bHasUUID = true;
                    continue;
                }

                // The attribute loop stops at '>' or "/>". Any other attribute, such as xsi:type,
                // is consumed by SkipAttribute and not stored.
                if (s.PeekChar(0) == '>' || (s.PeekChar(0) == '/' && s.PeekChar(1) == '>'))
                {
                    break;
                }
                s.SkipAttribute();
            }

            s.CurrentAttribute = null;
            // bScanEndTag defaults to true for the '>' form; in the other case the result of
            // ScanEmptyTagEnd decides it.
            bScanEndTag = true;
            if (s.PeekChar(0) == '>')
            {
                s.Position++;
            }
            else
            {
                bScanEndTag = s.ScanEmptyTagEnd();
            }

            // Children are read only when the element has a body; a self-closed element leaves
            // every child field null.
            if (bScanEndTag)
            {
                // SHORT-NAME is the only required child: if it is missing, ScanElement throws
                // ElementMissing. Every other child may be absent.
                a.m_SHORT_NAME = ScanElement<IDENTIFIER>(s, "SHORT-NAME", true, IDENTIFIER.Scan);
                a.m_SHORT_NAME_FRAGMENTS = ScanElement<OBD_RATIO_SERVICE_NEEDSSHORT_NAME_FRAGMENTS>(s, "SHORT-NAME-FRAGMENTS", false, OBD_RATIO_SERVICE_NEEDSSHORT_NAME_FRAGMENTS.FromXml);
                a.m_LONG_NAME = ScanElement<MULTILANGUAGE_LONG_NAME>(s, "LONG-NAME", false, MULTILANGUAGE_LONG_NAME.Scan);
                a.m_DESC = ScanElement<MULTI_LANGUAGE_OVERVIEW_PARAGRAPH>(s, "DESC", false, MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan);
                a.m_CATEGORY = ScanElement<CATEGORY_STRING>(s, "CATEGORY", false, CATEGORY_STRING.Scan);
                a.m_ADMIN_DATA = ScanElement<ValreRex.ASLL.ADMIN_DATA>(s, "ADMIN-DATA", false, ValreRex.ASLL.ADMIN_DATA.Scan);
                a.m_INTRODUCTION = ScanElement<DOCUMENTATION_BLOCK>(s, "INTRODUCTION", false, DOCUMENTATION_BLOCK.Scan);
                a.m_ANNOTATIONS = ScanElement<ValreRex.ASLL.ANNOTATIONS>(s, "ANNOTATIONS", false, ValreRex.ASLL.ANNOTATIONS.Scan);
                a.m_AUDIENCES = ScanElement<OBD_RATIO_SERVICE_NEEDSAUDIENCES>(s, "AUDIENCES", false, OBD_RATIO_SERVICE_NEEDSAUDIENCES.FromXml);
                a.m_DIAG_REQUIREMENT = ScanElement<DIAG_REQUIREMENT_ID_STRING>(s, "DIAG-REQUIREMENT", false, DIAG_REQUIREMENT_ID_STRING.FromXmlCore);
                a.m_SECURITY_ACCESS_LEVEL = ScanElement<POSITIVE_INTEGER>(s, "SECURITY-ACCESS-LEVEL", false, POSITIVE_INTEGER.Scan);
                a.m_CONNECTION_TYPE = ScanElement<OBD_RATIO_CONNECTION_KIND_ENUM>(s, "CONNECTION-TYPE", false, OBD_RATIO_CONNECTION_KIND_ENUM.ocz);
                a.m_DENOMINATOR_GROUP = ScanElement<DIAGNOSTIC_DENOMINATOR_CONDITION_ENUM>(s, "DENOMINATOR-GROUP", false, DIAGNOSTIC_DENOMINATOR_CONDITION_ENUM.FromXml);
                a.m_IUMPR_GROUP = ScanElement<NMTOKEN_STRING>(s, "IUMPR-GROUP", false, NMTOKEN_STRING.Scan);
                a.m_RATE_BASED_MONITORED_EVENT_REF = ScanElement<OBD_RATIO_SERVICE_NEEDSRATE_BASED_MONITORED_EVENT_REF>(s, "RATE-BASED-MONITORED-EVENT-REF", false, OBD_RATIO_SERVICE_NEEDSRATE_BASED_MONITORED_EVENT_REF.FromXml);
                a.m_USED_FID_REF = ScanElement<OBD_RATIO_SERVICE_NEEDSUSED_FID_REF>(s, "USED-FID-REF", false, OBD_RATIO_SERVICE_NEEDSUSED_FID_REF.FromXml_Tag);
                a.m_USED_SECONDARY_FID_REFS = ScanElement<OBD_RATIO_SERVICE_NEEDSUSED_SECONDARY_FID_REFS>(s, "USED-SECONDARY-FID-REFS", false, OBD_RATIO_SERVICE_NEEDSUSED_SECONDARY_FID_REFS.FromXml);
            }
            // Trailing whitespace is consumed so that the caller's closing-tag match starts right
            // at '<'.
            s.SkipWhitespace();
            return a;
        }

        /// <summary>
        /// The delegate has the same shape as Scan, so each child type's scan method can be passed
        /// to ScanElement.
        /// </summary>
        private delegate T ElementScanner<T>(XmlSequentialReader s, out bool bScanEndTag);

        /// <summary>
        /// Reads one optional or required child element at the current position and returns it, or
        /// null when the next element has a different name and bRequired is false.
        /// </summary>
        private static T ScanElement<T>(XmlSequentialReader s, string sTag, bool bRequired, ElementScanner<T> scanElement) where T : class
        {
            T value = null;
            s.SkipWhitespace();
            s.Depth++;
            // Depth and TagStack record the current element name on the shared scanner; Depth is
            // decremented again before a normal return.
            s.TagStack[s.Depth] = sTag;
            s.EnsureCapacity(sTag.Length + 2);
            // IsNameEnd requires the name to end right after the tag, so "<SHORT-NAME" does not
            // match the start of "<SHORT-NAME-FRAGMENTS".
            if (s.Matches("<" + sTag) && s.IsNameEnd((uint)(sTag.Length + 1)))
            {
                // Only "<" plus the name is consumed, leaving the attributes for the child's
                // scanner.
                s.Position += (uint)(sTag.Length + 1);
                bool bScanEndTag;
                value = scanElement(s, out bScanEndTag);
                // A closing tag is expected only when the child reported a body; a self-closed
                // child needs no "</tag>".
                if (bScanEndTag)
                {
                    s.EnsureCapacity(sTag.Length + 3);
                    // If a different closing tag is found here, ThrowEndTagMismatch is called.
                    if (!s.Matches("</" + sTag))
                    {
                        s.ThrowEndTagMismatch(sTag);
                    }
                    s.Position += (uint)(sTag.Length + 2);
                    // After "</tag", a '>' that follows directly is consumed; otherwise
                    // SkipToTagEnd handles anything before the '>', such as whitespace.
                    if (s.PeekChar(0) == '>')
                    {
                        s.Position++;
                    }
                    else
                    {
                        s.SkipToTagEnd();
                    }
                }
            }
            else if (bRequired)
            {
                // A missing required element is reported with the scanner's current line
                // information.
                throw new XmlScanException(Error.ElementMissing, sTag, s.LineInfo);
            }
            s.Depth--;
            return value;
        }

        #endregion
    }
}
