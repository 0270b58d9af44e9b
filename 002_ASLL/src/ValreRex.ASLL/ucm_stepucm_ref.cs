/*
 * Writes and reads a reference element with a required DEST enum attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX string attributes, and text content kept in Value. _ToXml writes the
 * open tag, an xsi:type attribute when the caller expects a different type, each attribute that is
 * set, then the text and end tag. _FromXml loops over attributes at the scanner cursor, matching
 * each name against packed character constants and rejecting repeats. It then requires DEST and
 * reads the text up to the end tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ucm_stepucm_ref;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class UCM_STEPUCM_REF : ARRefBase
    {
        /// <summary>
        /// Written through EnumTables.UCM_DESCRIPTION__SUBTYPES_ENUM_xml and read back through
        /// _GetEnum on the same table.
        /// </summary>
        protected UCM_DESCRIPTION__SUBTYPES_ENUM m_DEST;
        protected string m_Value;
        public UCM_DESCRIPTION__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            _ToXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        internal void _ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Each optional attribute reserves a fixed amount for its name plus 8 characters per
            // value character, so S="ab" adds 5 + 16 = 21. A null attribute adds only its fixed
            // part, and the text content is not counted.
            int nLen = 5 + sTag.Length 
            + 8 + 15 
            + 5 + (null != m_S ? m_S.Length * 8 : 0) 
            + 5 + (null != m_T ? m_T.Length * 8 : 0) 
            + 8 + (null != m_BASE ? m_BASE.Length * 8 : 0) 
            + 19 + (null != m_BLUEPRINT_VALUE ? m_BLUEPRINT_VALUE.Length * 8 : 0) 
            + 9 + (null != m_INDEX ? m_INDEX.Length * 8 : 0) 
            + 15 + 12;
            sbXml.EnsureCapacity((uint)nLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is added only when the caller's expected type differs, so an
            // element already of this type is written without it.
            if (sType != "UCM-STEPUCM-REF")
            {
                sbXml.Append(" xsi:type=\"UCM-STEPUCM-REF\"");
            }
            sbXml.Append(" DEST=\"");
            // Only enum values below 1 are looked up and written; any value of 1 or more leaves an
            // empty DEST="".
            if ((int)m_DEST < 1)
            {
                sbXml.AppendEscaped(EnumTables.UCM_DESCRIPTION__SUBTYPES_ENUM_xml[(int)m_DEST]);
            }
            sbXml.Append('"');
            // Null attributes are left out entirely, while an empty string is still written as an
            // empty attribute.
            if (null != m_S) 
            {
                sbXml.Append(" S=\"");
                sbXml.AppendText(m_S);
                sbXml.Append('"');
            }
            if (null != m_T) 
            {
                sbXml.Append(" T=\"");
                sbXml.AppendText(m_T);
                sbXml.Append('"');
            }
            if (null != m_BASE) 
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendText(m_BASE);
                sbXml.Append('"');
            }
            if (null != m_BLUEPRINT_VALUE) 
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendText(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (null != m_INDEX) 
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendText(m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            // A null Value gives an element with nothing between its tags.
            if (null != m_Value)
            {
                sbXml.AppendText(m_Value);
            }
            sbXml.WriteEndTag(sTag);
        }
        #region XML-parsing
        public static UCM_STEPUCM_REF FromXml(string sXml)
        {
            using (XmlScanner scr = new XmlScanner(sXml, "UCM-REF", false))
            {
                bool bScanEndTag;
                return _FromXml(scr, out bScanEndTag);
            }
        }
        internal static unsafe UCM_STEPUCM_REF _FromXml(XmlScanner scr, out bool bScanEndTag)
        {
            UCM_STEPUCM_REF obj = new UCM_STEPUCM_REF();
            // These flags detect a repeated attribute, and mark_DEST also enforces that DEST is
            // present.
            bool mark_DEST = false;
            bool mark_S = false;
            bool mark_T = false;
            bool mark_BASE = false;
            bool mark_BLUEPRINT_VALUE = false;
            bool mark_INDEX = false;
            while ( true )
            {
                scr._ScanTag();
                // Buffers 16 characters, enough for the longest probe below.
                scr._EnsureAvail(16);
                scr.sTagName = "DEST";
                // A single-character pre-check on offset 1 skips the 64-bit compare on most
                // mismatches. The character at offset 4 must be '=', so a longer name that starts
                // with the same letters does not match.
                if (*(scr.pTag + scr.nTagPos + 1) == 'E' && 0L == ((*(long*)(scr.pTag + scr.nTagPos) - 23644254530502724L) | (long)(*(scr.pTag + scr.nTagPos + 4) - '=')))
                {
                    scr.nTagPos += 5;
                    /* ATTRIBUTE DEST = */
                    if ( mark_DEST ) throw new XmlScanException(Error.DuplicateAttribute, "DEST", scr.sSource);
                    // A second DEST raises DuplicateAttribute before this line runs; _GetEnum maps
                    // the value through the same table the writer uses.
                    obj.m_DEST = (UCM_DESCRIPTION__SUBTYPES_ENUM) scr._GetEnum(EnumTables.UCM_DESCRIPTION__SUBTYPES_ENUM_xml);
                    mark_DEST = true;
                    continue;
                }

                scr.sTagName = "S";
                // One 32-bit read tests two characters at once, and the cursor moves past both.
                if ( *(uint*)(scr.pTag + scr.nTagPos) == 3997779u )
                {
                    scr.nTagPos += 2;
                    /* ATTRIBUTE S = */
                    if ( mark_S ) throw new XmlScanException(Error.DuplicateAttribute, "S", scr.sSource);
                    obj.m_S = scr._ScanString();
                    mark_S = true;
                    continue;
                }

                scr.sTagName = "T";
                if ( *(uint*)(scr.pTag + scr.nTagPos) == 3997780u )
                {
                    scr.nTagPos += 2;
                    /* ATTRIBUTE T = */
                    if ( mark_T ) throw new XmlScanException(Error.DuplicateAttribute, "T", scr.sSource);
                    obj.m_T = scr._ScanString();
                    mark_T = true;
                    continue;
                }

                scr.sTagName = "BASE";
                if (*(scr.pTag + scr.nTagPos + 1) == 'A' && 0L == ((*(long*)(scr.pTag + scr.nTagPos) - 19422129879580738L) | (long)(*(scr.pTag + scr.nTagPos + 4) - '=')))
                {
                    scr.nTagPos += 5;
                    /* ATTRIBUTE BASE = */
                    if ( mark_BASE ) throw new XmlScanException(Error.DuplicateAttribute, "BASE", scr.sSource);
                    obj.m_BASE = scr._ScanString();
                    mark_BASE = true;
                    continue;
                }

                scr.sTagName = "BLUEPRINT-VALUE";
                // Four packed 64-bit reads cover 16 characters, so every one must match before the
                // cursor skips them.
                if (*(scr.pTag + scr.nTagPos + 1) == 'L' && 0L == ((*(long*)(scr.pTag + scr.nTagPos) - 19422138470236226L) | (*(long*)(scr.pTag + scr.nTagPos + 4) - 21955361721417808L) | (*(long*)(scr.pTag + scr.nTagPos + 8) - 18296242856329300L) | (*(long*)(scr.pTag + scr.nTagPos + 12) - 17170269937664076L)))
                {
                    scr.nTagPos += 16;
                    /* ATTRIBUTE BLUEPRINT-VALUE = */
                    if ( mark_BLUEPRINT_VALUE ) throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", scr.sSource);
                    obj.m_BLUEPRINT_VALUE = scr._ScanString();
                    mark_BLUEPRINT_VALUE = true;
                    continue;
                }

                scr.sTagName = "INDEX";
                if (*(scr.pTag + scr.nTagPos + 1) == 'N' && 0L == ((*(long*)(scr.pTag + scr.nTagPos) - 19422065455923273L) | (long)(*(uint*)(scr.pTag + scr.nTagPos + 4) - 3997784u)))
                {
                    scr.nTagPos += 6;
                    /* ATTRIBUTE INDEX = */
                    if ( mark_INDEX ) throw new XmlScanException(Error.DuplicateAttribute, "INDEX", scr.sSource);
                    obj.m_INDEX = scr._ScanString();
                    mark_INDEX = true;
                    continue;
                }

                // The loop ends at '>' or "/>"; any other unrecognized attribute goes to
                // _SkipUnknownAttribute, so unknown attributes are passed over instead of
                // rejected.
                if (*(scr.pTag + scr.nTagPos) == '>' || *(scr.pTag + scr.nTagPos) == '/' && *(scr.pTag + scr.nTagPos + 1) == '>')
                {
                    break;
                }
                scr._SkipUnknownAttribute();
            }
            scr.sTagName = null;

            // DEST is required; its absence raises MissingAttribute naming the element type.
            if ( false == mark_DEST ) throw new XmlScanException(Error.MissingAttribute, "UCM-STEPUCM-REF", scr.sSource);
            bScanEndTag = true;
            if (*(scr.pTag + scr.nTagPos) == '>')
            {
                scr.nTagPos++;
            }
            else
            {
                // Used when the tag did not close with '>'; a false result means there is no
                // content, so Value stays null.
                bScanEndTag = scr._ScanEndTagAbbrev();
            }
            if (bScanEndTag)
            {
                string sAddToString = scr._ScanText();
                // Value joins the text from _ScanText with whatever _ScanUntilEndTagZero reads
                // before the end tag.
                obj.m_Value = sAddToString + scr._ScanUntilEndTagZero();
                // Both branches scan ahead, so the caller always resumes on the next tag.
                scr._ScanTag();
            }
            else
            {
                scr._ScanTag();
            }
            return obj;
        }
        #endregion
    }
}
