/*
 * Reads and writes the XML element DIAGNOSTIC-REQUEST-FILE-TRANSFER. FromXml opens a scanner over
 * a string and hands it to eru, which takes the S, T and UUID attributes in any order and then the
 * child elements in one fixed order, each through its own type's parser. ToXml goes the other way:
 * it writes the start tag, the attributes and every non-null child in that same order, then closes
 * the tag. Both entry points call VToolbox.INSTANCE.require() before doing any work. Parsing state
 * lives in the shared scanner: the cursor offset stw_nRemaining, and the parent-tag stack that
 * BeginChild pushes and eru pops after each child.
 */
using XmlParseString = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_FILE_TRANSFER;
namespace ValreRex.ASLL
{
    using ValreRex.Xml.Helper;

    /// <summary>
    /// DIAGNOSTIC-REQUEST-FILE-TRANSFERs
    /// </summary>
    public class DIAGNOSTIC_REQUEST_FILE_TRANSFER : ARIdentifiable
    {
        /// <summary>
        /// SHORT-NAME-FRAGMENTS
        /// </summary>
        protected DIAGNOSTIC_REQUEST_FILE_TRANSFERSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        /// <summary>
        /// VARIATION-POINT
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;
        /// <summary>
        /// ACCESS-PERMISSION-REFs
        /// </summary>
        protected DIAGNOSTIC_REQUEST_FILE_TRANSFERACCESS_PERMISSION_REF m_ACCESS_PERMISSION_REF;
        /// <summary>
        /// REQUEST-FILE-TRANSFER-CLASS-REFs
        /// </summary>
        protected DIAGNOSTIC_REQUEST_FILE_TRANSFERREQUEST_FILE_TRANSFER_CLASS_REF m_REQUEST_FILE_TRANSFER_CLASS_REF;


        /// <summary>
        /// Like the other three properties, this reads and writes the backing field directly. A
        /// null value means ToXml writes no element for it.
        /// </summary>
        public DIAGNOSTIC_REQUEST_FILE_TRANSFERSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }

        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }

        public DIAGNOSTIC_REQUEST_FILE_TRANSFERACCESS_PERMISSION_REF ACCESS_PERMISSION_REF
        {
            get { return m_ACCESS_PERMISSION_REF; }
            set { m_ACCESS_PERMISSION_REF = value; }
        }

        public DIAGNOSTIC_REQUEST_FILE_TRANSFERREQUEST_FILE_TRANSFER_CLASS_REF REQUEST_FILE_TRANSFER_CLASS_REF
        {
            get { return m_REQUEST_FILE_TRANSFER_CLASS_REF; }
            set { m_REQUEST_FILE_TRANSFER_CLASS_REF = value; }
        }

        /// <summary>
        /// The caller passes the tag to write and the type name it expects. The helper writes the
        /// whole element, and stw_Break follows the closing tag.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.stw_Break();
        }

        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // This sums a fixed amount, the tag length and eight times the length of each present
            // S, T and UUID string, and passes the total to Cap before anything is written. For
            // example, with tag "X" and no attributes the sum is 5+1+5+0+5+0+8+0+32+12 = 68.
            int n = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 32 + 12;
            sbXml.Cap((uint)n);
            sbXml.stw_Char('<');
            sbXml.stw_String(sTag);
            // The xsi:type attribute is written only when the caller's expected type differs from
            // this element's own name, for example when a parent passes a more general type name.
            if (sType != "DIAGNOSTIC-REQUEST-FILE-TRANSFER")
            {
                sbXml.stw_String(" xsi:type=\"DIAGNOSTIC-REQUEST-FILE-TRANSFER\"");
            }
            // Each attribute is written only when its inherited field is non-null, and its value
            // is escaped. An empty string still produces an attribute such as S="".
            if (m_S != null)
            {
                sbXml.stw_String(" S=\"");
                sbXml.stw_EscapedString(m_S);
                sbXml.stw_Char('\"');
            }
            if (m_T != null)
            {
                sbXml.stw_String(" T=\"");
                sbXml.stw_EscapedString(m_T);
                sbXml.stw_Char('\"');
            }
            if (m_UUID != null)
            {
                sbXml.stw_String(" UUID=\"");
                sbXml.stw_EscapedString(m_UUID);
                sbXml.stw_Char('\"');
            }
            // Children are written in the same order that eru reads them, so output from this
            // method can be parsed back. Any null child is skipped.
            sbXml.stw_Char('>').stw_Break();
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
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            if (m_ACCESS_PERMISSION_REF != null)
            {
                m_ACCESS_PERMISSION_REF.ToXml(sbXml, "ACCESS-PERMISSION-REF", "DIAGNOSTIC-REQUEST-FILE-TRANSFERACCESS-PERMISSION-REF");
            }
            if (m_REQUEST_FILE_TRANSFER_CLASS_REF != null)
            {
                m_REQUEST_FILE_TRANSFER_CLASS_REF.ToXml(sbXml, "REQUEST-FILE-TRANSFER-CLASS-REF", "DIAGNOSTIC-REQUEST-FILE-TRANSFERREQUEST-FILE-TRANSFER-CLASS-REF");
            }
            sbXml.etw_CloseTag(sTag);
        }

        /// <param name="sXml">
        /// Xml-fragment.
        /// </param>
        /// <returns>
        /// A new DIAGNOSTIC_REQUEST_FILE_TRANSFER instance.
        /// </returns>
        public static DIAGNOSTIC_REQUEST_FILE_TRANSFER FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // The scanner is created for this element name and disposed by the using block when
            // eru returns or throws. The bScanEndTag result is discarded here.
            using (XmlParseString xps = new XmlParseString(sXml, "DIAGNOSTIC-REQUEST-FILE-TRANSFER", false))
            {
                bool bScanEndTag;
                return eru(xps, out bScanEndTag);
            }
        }

        /// <summary>
        /// Peeks at the character nOffset positions past the cursor, which is stw_nRemaining
        /// characters from stw_MemPos. There is no bounds check in this method, so callers run
        /// sta_Chk with the length they are about to read first.
        /// </summary>
        private static unsafe char ChrAt(XmlParseString s, uint nOffset)
        {
            return ((char*)s.stw_MemPos)[s.stw_nRemaining + nOffset];
        }

        /// <summary>
        /// Compares sText character by character against the input from the given offset. It stops
        /// at the first difference, and an empty sText always matches.
        /// </summary>
        private static bool TextAt(XmlParseString s, uint nOffset, string sText)
        {
            for (int i = 0; i < sText.Length; i++)
            {
                if (ChrAt(s, nOffset + (uint)i) != sText[i])
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The parent level is pushed and the name recorded even when the tag does not match. For
        /// that reason, eru decrements stw_nParentLevel after every BeginChild call, whatever the
        /// result. On a match, the cursor moves past '&lt;' and the name, so "&lt;DESC" advances by
        /// 5.
        /// </summary>
        private static bool BeginChild(XmlParseString s, string sName)
        {
            s.szw_ClearError();
            s.stw_nParentLevel++;
            s.stw_ParentTags[s.stw_nParentLevel] = sName;
            s.sta_Chk(sName.Length + 2);
            // TextAt alone would also match a name that is a prefix of a longer tag, such as
            // SHORT-NAME at the start of SHORT-NAME-FRAGMENTS. The ssg_CmpTag call at the offset
            // after the name is required as well.
            if (ChrAt(s, 0) == '<' && TextAt(s, 1, sName) && s.ssg_CmpTag((uint)sName.Length + 1))
            {
                s.stw_nRemaining += (uint)sName.Length + 1;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Expects "&lt;/" plus the name and then '&gt;'. For "&lt;/DESC&gt;", it checks offsets 0
        /// to 5, advances 6, finds '&gt;' at the new offset 0 and advances 1 more, for 7 in total.
        /// </summary>
        private static void EndChild(XmlParseString s, string sName)
        {
            s.sta_Chk(sName.Length + 3);
            if (ChrAt(s, 0) != '<' || ChrAt(s, 1) != '/' || !TextAt(s, 2, sName))
            {
                s.ssg_ErrTagMismatch(sName);
            }
            // The cursor advances past the name even after ssg_ErrTagMismatch has been called.
            s.stw_nRemaining += (uint)sName.Length + 2;
            if (ChrAt(s, 0) == '>')
            {
                s.stw_nRemaining++;
            }
            else
            {
                s.sta_ErrEndTagNotFound();
            }
        }

        /// <summary>
        /// Builds a new instance from the scanner, whose cursor is positioned inside this element's
        /// start tag. bScanEndTag tells the caller whether the start tag was followed by content
        /// that needs a matching end tag.
        /// </summary>
        internal static DIAGNOSTIC_REQUEST_FILE_TRANSFER eru(XmlParseString s, out bool bScanEndTag)
        {
            DIAGNOSTIC_REQUEST_FILE_TRANSFER o = new DIAGNOSTIC_REQUEST_FILE_TRANSFER();
            // These flags let each attribute appear in any order but only once. A second S, T or
            // UUID throws DuplicateAttr.
            bool bFoundS = false, bFoundT = false, bFoundUUID = false;
            while (true)
            {
                s.szw_ClearError();
                // 5 is the length of "UUID=", the longest prefix tested in one pass of the loop.
                s.sta_Chk(5);
                // stw_ErrorAttrName is set before each probe and cleared after the loop.
                s.stw_ErrorAttrName = "S";
                if (TextAt(s, 0, "S="))
                {
                    s.stw_nRemaining += 2;
                    if (bFoundS)
                    {
                        throw new XmlScanException(Error.DuplicateAttr, "S", s.stw_Name);
                    }
                    o.m_S = s.ssg_PChrd();
                    bFoundS = true;
                }
                else
                {
                    s.stw_ErrorAttrName = "T";
                    if (TextAt(s, 0, "T="))
                    {
                        s.stw_nRemaining += 2;
                        if (bFoundT)
                        {
                            throw new XmlScanException(Error.DuplicateAttr, "T", s.stw_Name);
                        }
                        o.m_T = s.ssg_PChrd();
                        bFoundT = true;
                    }
                    else
                    {
                        s.stw_ErrorAttrName = "UUID";
                        if (TextAt(s, 0, "UUID="))
                        {
                            s.stw_nRemaining += 5;
                            if (bFoundUUID)
                            {
                                throw new XmlScanException(Error.DuplicateAttr, "UUID", s.stw_Name);
                            }
                            o.m_UUID = s.ssg_PChrd();
                            bFoundUUID = true;
                        }
                        else
                        {
                            // The loop ends only at '>' or "/>". Any other text goes to
                            // ssg_ChkAtName and the loop runs again.
                            if (ChrAt(s, 0) == '>' || ChrAt(s, 0) == '/' && ChrAt(s, 1) == '>')
                            {
                                break;
                            }
                            else
                            {
                                s.ssg_ChkAtName();
                            }
                        }
                    }
                }
            }
            s.stw_ErrorAttrName = null;
            bScanEndTag = true;
            // At '>', the element has content and the cursor steps past it. For "/>",
            // sta_ScanEndTag decides the flag. When the flag is false, no children are read and
            // the object keeps only its attributes.
            if (ChrAt(s, 0) == '>')
            {
                s.stw_nRemaining++;
            }
            else
            {
                bScanEndTag = s.sta_ScanEndTag();
            }
            if (bScanEndTag)
            {
                // SHORT-NAME is the only required child, and its absence throws TagMissing. Each
                // later child is optional and is checked once, in this fixed order. A child that
                // appears out of order is not matched by any of these checks.
                if (BeginChild(s, "SHORT-NAME"))
                {
                    // Each child parser reports through b0 whether its element has a separate end
                    // tag. EndChild is called only then, so a self-closed child is not checked for
                    // "</name>".
                    o.m_SHORT_NAME = IDENTIFIER.aed(s, out var b0);
                    if (b0)
                    {
                        EndChild(s, "SHORT-NAME");
                    }
                }
                else
                {
                    throw new XmlScanException(Error.TagMissing, "SHORT-NAME", s.stw_Name);
                }
                // This pops the level pushed by BeginChild, keeping stw_ParentTags balanced
                // whether or not the child was present.
                s.stw_nParentLevel--;
                if (BeginChild(s, "SHORT-NAME-FRAGMENTS"))
                {
                    o.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_REQUEST_FILE_TRANSFERSHORT_NAME_FRAGMENTS.err(s, out var b0);
                    if (b0)
                    {
                        EndChild(s, "SHORT-NAME-FRAGMENTS");
                    }
                }
                s.stw_nParentLevel--;
                if (BeginChild(s, "LONG-NAME"))
                {
                    o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(s, out var b0);
                    if (b0)
                    {
                        EndChild(s, "LONG-NAME");
                    }
                }
                s.stw_nParentLevel--;
                if (BeginChild(s, "DESC"))
                {
                    o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out var b0);
                    if (b0)
                    {
                        EndChild(s, "DESC");
                    }
                }
                s.stw_nParentLevel--;
                if (BeginChild(s, "CATEGORY"))
                {
                    o.m_CATEGORY = CATEGORY_STRING.afb(s, out var b0);
                    if (b0)
                    {
                        EndChild(s, "CATEGORY");
                    }
                }
                s.stw_nParentLevel--;
                if (BeginChild(s, "ADMIN-DATA"))
                {
                    o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.agd(s, out var b0);
                    if (b0)
                    {
                        EndChild(s, "ADMIN-DATA");
                    }
                }
                s.stw_nParentLevel--;
                if (BeginChild(s, "INTRODUCTION"))
                {
                    o.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(s, out var b0);
                    if (b0)
                    {
                        EndChild(s, "INTRODUCTION");
                    }
                }
                s.stw_nParentLevel--;
                if (BeginChild(s, "ANNOTATIONS"))
                {
                    o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ohw(s, out var b0);
                    if (b0)
                    {
                        EndChild(s, "ANNOTATIONS");
                    }
                }
                s.stw_nParentLevel--;
                if (BeginChild(s, "VARIATION-POINT"))
                {
                    o.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.afy(s, out var b0);
                    if (b0)
                    {
                        EndChild(s, "VARIATION-POINT");
                    }
                }
                s.stw_nParentLevel--;
                if (BeginChild(s, "ACCESS-PERMISSION-REF"))
                {
                    o.m_ACCESS_PERMISSION_REF = DIAGNOSTIC_REQUEST_FILE_TRANSFERACCESS_PERMISSION_REF.ers(s, out var b0);
                    if (b0)
                    {
                        EndChild(s, "ACCESS-PERMISSION-REF");
                    }
                }
                s.stw_nParentLevel--;
                if (BeginChild(s, "REQUEST-FILE-TRANSFER-CLASS-REF"))
                {
                    o.m_REQUEST_FILE_TRANSFER_CLASS_REF = DIAGNOSTIC_REQUEST_FILE_TRANSFERREQUEST_FILE_TRANSFER_CLASS_REF.ert(s, out var b0);
                    if (b0)
                    {
                        EndChild(s, "REQUEST-FILE-TRANSFER-CLASS-REF");
                    }
                }
                s.stw_nParentLevel--;
                // The scanner's error state is cleared on both branches before the object is
                // returned, so no state from this element's scan remains for the caller's next
                // step.
                s.szw_ClearError();
            }
            else
            {
                s.szw_ClearError();
            }
            return o;
        }
    }
}
