/*
 * Reads and writes two XML element types with a hand-written scanner and writer: a container
 * holding a list of SHORT_NAME_FRAGMENT children, and a FIELD-REF reference carrying a required
 * DEST enum attribute, optional string attributes and text content. Parsing goes through a shared
 * XmlScan whose cursor `s.i` walks a UTF-16 buffer `pwBuf`, and tag and attribute names are
 * matched by comparing several characters at once as packed integers. Each `FromXml` overload
 * reports through `bScanEndTag` whether the element had a body, so the caller knows whether a
 * closing tag still has to be consumed. Writing goes `ToXml` → `WriteXml`, which reserves capacity
 * first and then appends the text.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DDS_FIELD_DEPLOYMENTSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using System.Runtime.CompilerServices;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Container element whose only content is a sequence of SHORT-NAME-FRAGMENT children.
	/// </summary>
	public class DDS_FIELD_DEPLOYMENTSHORT_NAME_FRAGMENTS
	{
		#region Members
        /// <summary>
        /// Stays null when parsing finds no child, so an empty element round-trips to a null list
        /// rather than an empty one.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
	    #endregion
        #region Properties
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return this.m_SHORT_NAME_FRAGMENT; } set { this.m_SHORT_NAME_FRAGMENT = value; } }
        
		#endregion
		#region XML Serialisierung    
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // ToXml adds a line break after the element, while WriteXml writes only the element so
            // it can be nested inside a parent's output.
            this.WriteXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for '<', the tag, '>' and CR LF before appending; the children reserve
            // their own space when they are written.
            int iLen = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)iLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            // A null list, and null entries inside it, are skipped, so the output is then just the
            // opening and closing tags.
            if (this.m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT oSHORT_NAME_FRAGMENT in this.m_SHORT_NAME_FRAGMENT)
                {
                    if (oSHORT_NAME_FRAGMENT != null)
                        oSHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }
            sbXml.AppendEndTag(sTag);
        }
        public static DDS_FIELD_DEPLOYMENTSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            // The scanner is created over the whole string with the expected root name and
            // disposed afterwards; the end-tag flag is not needed at top level.
            using (XmlScan s = new XmlScan(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return FromXml(s, out bScanEndTag);
            }
        }
        internal unsafe static DDS_FIELD_DEPLOYMENTSHORT_NAME_FRAGMENTS FromXml(XmlScan s, out bool bScanEndTag)
        {
            DDS_FIELD_DEPLOYMENTSHORT_NAME_FRAGMENTS objDDS_FIELD_DEPLOYMENTSHORT_NAME_FRAGMENTS = new DDS_FIELD_DEPLOYMENTSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // A '>' right at the cursor means the start tag has ended with a body to follow;
            // anything else is left to ScanStartTagEnd, and a false result means no children are
            // read.
            if (s.pwBuf[s.i] == '>')
                s.i++;
            else
                bScanEndTag = s.ScanStartTagEnd();
            if (bScanEndTag)
            {
                // Raises the depth and records the expected child name at that level for the
                // scanner; the depth is lowered again once the loop ends.
                s.iDepth++;
                s.pXmlHier[s.iDepth] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.SkipWhitespace();
                    // Ensures 21 characters are readable so the packed compare below can look at
                    // '<' plus the 19 characters after it.
                    s.EnsureCapacity(21);
                    // Leaves the loop at the first thing that is not a matching child start tag,
                    // which is normally the container's own closing tag; the second-character test
                    // rejects most mismatches before the wide compare.
                    if (s.pwBuf[s.i] != '<' || s.pwBuf[s.i + 1] != 'S' || (((*(long*)(s.pwBuf + (s.i + 1)) - 23081287397408851) | (*(long*)(s.pwBuf + (s.i + 0x5)) - 18296208496590932) | (*(long*)(s.pwBuf + (s.i + 0x9)) - 19703441647796301) | (*(long*)(s.pwBuf + (s.i + 0xD)) - 21673878153658450) | (long)(*(uint*)(s.pwBuf + (s.i + 0x11)) - 0x004E0045) | (long)(ushort)(*(ushort*)(s.pwBuf + (s.i + 0x13)) - 'T')) != 0) || !s.HasRemaining(20u))
                        break;
                    // Skips '<' and the 19-character name so the child parser starts at its
                    // attributes or '>'.
                    s.i += 20;
                    if (objDDS_FIELD_DEPLOYMENTSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT == null)
                        objDDS_FIELD_DEPLOYMENTSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    bool bFragmentEndTag;
                    // The child parser sets bFragmentEndTag when the child had a body, and in that
                    // case the child's closing tag is still unread here.
                    objDDS_FIELD_DEPLOYMENTSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bFragmentEndTag));
                    if (bFragmentEndTag)
                    {
                        s.EnsureCapacity(22);
                        // Checks "</" plus the 19-character name in one expression; on a mismatch
                        // ExpectedEndTag is called with the expected name.
                        if ((((long)(*(uint*)(s.pwBuf + s.i) - 0x002F003C) | (*(long*)(s.pwBuf + (s.i + 0x2)) - 23081287397408851) | (*(long*)(s.pwBuf + (s.i + 0x6)) - 18296208496590932) | (*(long*)(s.pwBuf + (s.i + 0xA)) - 19703441647796301) | (*(long*)(s.pwBuf + (s.i + 0xE)) - 21673878153658450) | (long)(*(uint*)(s.pwBuf + (s.i + 0x12)) - 0x004E0045) | (long)(ushort)(*(ushort*)(s.pwBuf + (s.i + 0x14)) - 'T')) != 0))
                            s.ExpectedEndTag("SHORT-NAME-FRAGMENT");
                        // Moves past "</" and the name, then steps over '>' or skips anything
                        // before the tag end.
                        s.i += 21;
                        if (s.pwBuf[s.i] == '>')
                            s.i++;
                        else
                            s.SkipToTagEnd();
                    }
                }
                // Releases the list's spare capacity once all children have been added.
                if (objDDS_FIELD_DEPLOYMENTSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT != null)
                    objDDS_FIELD_DEPLOYMENTSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.TrimExcess();
                s.iDepth--;
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }
            return objDDS_FIELD_DEPLOYMENTSHORT_NAME_FRAGMENTS;
        }
        #endregion
	 }
	/// <summary>
	/// Reference element whose text content is the referenced path; the S, T, BASE, BLUEPRINT-VALUE
	/// and INDEX fields it writes come from ARRefBase.
	/// </summary>
	public class DDS_FIELD_DEPLOYMENTFIELD_REF : ARRefBase
	{
		#region Members
        protected FIELD__SUBTYPES_ENUM m_DEST;
        protected string m_Value;
	    #endregion
        #region Properties
        public FIELD__SUBTYPES_ENUM DEST { get { return this.m_DEST; } set { this.m_DEST = value; } }
        public string Value { get { return this.m_Value; } set { this.m_Value = value; } }
	    #endregion
		#region XML Serialisierung    
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            this.WriteXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates output size as fixed amounts for the tag, attribute names and quotes plus
            // eight per character of each optional attribute; for sTag "FIELD-REF" and no optional
            // attributes this is 5+9+8+5+5+5+8+19+9+29+12 = 114.
            int iLen = 5 + sTag.Length + 8 + 5 + 5 + (this.m_S == null ? 0 : this.m_S.Length * 8) + 5 + (this.m_T == null ? 0 : this.m_T.Length * 8) + 8 + (this.m_BASE == null ? 0 : this.m_BASE.Length * 8) + 19 + (this.m_BLUEPRINT_VALUE == null ? 0 : this.m_BLUEPRINT_VALUE.Length * 8) + 9 + (this.m_INDEX == null ? 0 : this.m_INDEX.Length * 8) + 29 + 12;
            sbXml.EnsureCapacity((uint)iLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller's declared type differs from this element's
            // own type name.
            if(sType != "DDS-FIELD-DEPLOYMENTFIELD-REF")
                sbXml.Append(" xsi:type=\"DDS-FIELD-DEPLOYMENTFIELD-REF\"");
            sbXml.Append(" DEST=\"");
            if ((int)m_DEST < 1)
                sbXml.AppendRaw(EnumTables.FIELD__SUBTYPES_ENUM__VALUES[(int)this.m_DEST]);
            sbXml.Append('"');
            // Each optional attribute is written only when non-null, and its value is escaped.
            if (this.m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(this.m_S);
                sbXml.Append('"');
            }
            if (this.m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(this.m_T);
                sbXml.Append('"');
            }
            if (this.m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(this.m_BASE);
                sbXml.Append('"');
            }
            if (this.m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(this.m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (this.m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(this.m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            // A null Value yields an element with no text between its tags.
            if(this.m_Value != null)
                sbXml.AppendEscaped(this.m_Value);
            sbXml.AppendEndTag(sTag);
        }
        public new static DDS_FIELD_DEPLOYMENTFIELD_REF FromXml(string sXml)
        {
            // Top-level entry point expecting a FIELD-REF root; the end-tag flag is discarded
            // here.
            using (XmlScan s = new XmlScan(sXml, "FIELD-REF", false))
            {
                bool bScanEndTag;
                return FromXml(s, out bScanEndTag);
            }
        }
        internal unsafe static DDS_FIELD_DEPLOYMENTFIELD_REF FromXml(XmlScan s, out bool bScanEndTag)
        {
            DDS_FIELD_DEPLOYMENTFIELD_REF objDDS_FIELD_DEPLOYMENTFIELD_REF = new DDS_FIELD_DEPLOYMENTFIELD_REF();
            // One flag per attribute, used to reject duplicates and to check that DEST is present.
            bool bDDS_FIELD_DEPLOYMENTFIELD_REF_DEST_Set = false;
            bool bDDS_FIELD_DEPLOYMENTFIELD_REF_S_Set = false;
            bool bDDS_FIELD_DEPLOYMENTFIELD_REF_T_Set = false;
            bool bDDS_FIELD_DEPLOYMENTFIELD_REF_BASE_Set = false;
            bool bDDS_FIELD_DEPLOYMENTFIELD_REF_BLUEPRINT_VALUE_Set = false;
            bool bDDS_FIELD_DEPLOYMENTFIELD_REF_INDEX_Set = false;
            // Reads attributes in any order until '>' or "/>"; each branch consumes its name and
            // '=' and then continues, so the cheap second-character test screens out most
            // non-matches before the wide compare.
            while (true)
            {
                s.SkipWhitespace();
                s.EnsureCapacity(16);
                // sAttr is set before each test so that a scanner error raised while reading the
                // value can name the attribute.
                s.sAttr = "DEST";
                if ((s.pwBuf[s.i + 1] == 'E') && ((*(long*)(s.pwBuf + s.i) - 23644254530502724 | (long)(ushort)(*(ushort*)(s.pwBuf + (0x4 + s.i)) - '=')) == 0))
                {
                    s.i += 5;
                    if (bDDS_FIELD_DEPLOYMENTFIELD_REF_DEST_Set)
                        throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.Position);
                    // ScanEnumAttribute maps the attribute text through the same value table that
                    // WriteXml uses for output.
                    objDDS_FIELD_DEPLOYMENTFIELD_REF.m_DEST = (FIELD__SUBTYPES_ENUM)s.ScanEnumAttribute(EnumTables.FIELD__SUBTYPES_ENUM__VALUES);
                    bDDS_FIELD_DEPLOYMENTFIELD_REF_DEST_Set = true;
                    continue;
                }
                s.sAttr = "S";
                // A one-letter name and its '=' fit in a single 32-bit compare, and the cursor
                // then advances by 2.
                if (*(uint*)(s.pwBuf + s.i) == 0x003D0053)
                {
                    s.i += 2;
                    if (bDDS_FIELD_DEPLOYMENTFIELD_REF_S_Set)
                        throw new XmlScanException(Error.DuplicateAttribute, "S", s.Position);
                    objDDS_FIELD_DEPLOYMENTFIELD_REF.m_S = s.ScanAttributeValue();
                    bDDS_FIELD_DEPLOYMENTFIELD_REF_S_Set = true;
                    continue;
                }
                s.sAttr = "T";
                if (*(uint*)(s.pwBuf + s.i) == 0x003D0054)
                {
                    s.i += 2;
                    if (bDDS_FIELD_DEPLOYMENTFIELD_REF_T_Set)
                        throw new XmlScanException(Error.DuplicateAttribute, "T", s.Position);
                    objDDS_FIELD_DEPLOYMENTFIELD_REF.m_T = s.ScanAttributeValue();
                    bDDS_FIELD_DEPLOYMENTFIELD_REF_T_Set = true;
                    continue;
                }
                s.sAttr = "BASE";
                if ((s.pwBuf[s.i + 1] == 'A') && ((*(long*)(s.pwBuf + s.i) - 19422129879580738 | (long)(ushort)(*(ushort*)(s.pwBuf + (0x4 + s.i)) - '=')) == 0))
                {
                    s.i += 5;
                    if (bDDS_FIELD_DEPLOYMENTFIELD_REF_BASE_Set)
                        throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.Position);
                    objDDS_FIELD_DEPLOYMENTFIELD_REF.m_BASE = s.ScanAttributeValue();
                    bDDS_FIELD_DEPLOYMENTFIELD_REF_BASE_Set = true;
                    continue;
                }
                s.sAttr = "BLUEPRINT-VALUE";
                if ((s.pwBuf[s.i + 1] == 'L') && ((*(long*)(s.pwBuf + s.i) - 19422138470236226 | *(long*)(s.pwBuf + (0x4 + s.i)) - 21955361721417808 | *(long*)(s.pwBuf + (0x8 + s.i)) - 18296242856329300 | *(long*)(s.pwBuf + (0xC + s.i)) - 17170269937664076) == 0))
                {
                    s.i += 16;
                    if (bDDS_FIELD_DEPLOYMENTFIELD_REF_BLUEPRINT_VALUE_Set)
                        throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.Position);
                    objDDS_FIELD_DEPLOYMENTFIELD_REF.m_BLUEPRINT_VALUE = s.ScanAttributeValue();
                    bDDS_FIELD_DEPLOYMENTFIELD_REF_BLUEPRINT_VALUE_Set = true;
                    continue;
                }
                s.sAttr = "INDEX";
                if ((s.pwBuf[s.i + 1] == 'N') && ((*(long*)(s.pwBuf + s.i) - 19422065455923273 | (long)(*(uint*)(s.pwBuf + (0x4 + s.i)) - 0x003D0058)) == 0))
                {
                    s.i += 6;
                    if (bDDS_FIELD_DEPLOYMENTFIELD_REF_INDEX_Set)
                        throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.Position);
                    objDDS_FIELD_DEPLOYMENTFIELD_REF.m_INDEX = s.ScanAttributeValue();
                    bDDS_FIELD_DEPLOYMENTFIELD_REF_INDEX_Set = true;
                    continue;
                }
                // Stops at the end of the start tag; anything else is treated as an unrecognised
                // attribute and skipped.
                if ((*(ushort*)(s.pwBuf + s.i) == '>') || ((*(ushort*)(s.pwBuf + s.i) == '/') && (s.pwBuf[s.i + 1] == '>')))
                    break;
                s.SkipUnknownAttribute();
            }
            s.sAttr = null;
            // DEST is the only required attribute; the error names the element type, not the
            // attribute.
            if (bDDS_FIELD_DEPLOYMENTFIELD_REF_DEST_Set == false)
                throw new XmlScanException(Error.MissingAttribute, "DDS-FIELD-DEPLOYMENTFIELD-REF", s.Position);
            bScanEndTag = true;
            if (*(ushort*)(s.pwBuf + s.i) == '>')
                s.i++;
            else
                bScanEndTag = s.ScanValueStartTagEnd();
            if (bScanEndTag)
            {
                // The text is read in two parts that are joined; the combined string is stored as
                // Value.
                string _sValue = s.ScanText();
                objDDS_FIELD_DEPLOYMENTFIELD_REF.m_Value = _sValue + s.ScanRemainingText();
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }
            return objDDS_FIELD_DEPLOYMENTFIELD_REF;
        }
		#endregion
    }
}
