/*
 * Converts one mapping-reference element to and from XML text: a required DEST attribute taken
 * from an enum table, optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and the element's
 * text as Value. ToXml wraps InternalToXml, which writes the start tag, its attributes, the text
 * and the end tag. FromXml(string) opens a scanner on the text and hands it to FromXml(XmlScan,
 * out bool). That method reads the attributes in any order by comparing raw characters at the
 * scanner's cursor, then reads the text content. The out flag tells a containing parser whether it
 * still has to consume the end tag.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PARAMETER_SW_COMPONENT_TYPEDATA_TYPE_MAPPING_REFSDATA_TYPE_MAPPING_REF;
using ValreRex.Xml.Helper;

















namespace ValreRex.ASLL
{
    public class PARAMETER_SW_COMPONENT_TYPEDATA_TYPE_MAPPING_REFSDATA_TYPE_MAPPING_REF : ARRefBase

    {
        #region protected fields
        /// <summary>
        /// Holds an index into DATA_TYPE_MAPPING_SET__SUBTYPES_ENUM_SPECIFIED.dz_astr, and that
        /// table is used both to write the attribute and to parse it; at 0 or below, InternalToXml
        /// writes an empty DEST="".
        /// </summary>
        protected DATA_TYPE_MAPPING_SET__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Holds the element's text content; null produces an element with nothing between its
        /// start and end tags.
        /// </summary>
        protected string m_Value;
        #endregion
        #region public properties
        public DATA_TYPE_MAPPING_SET__SUBTYPES_ENUM DEST
        {
        get { return m_DEST; }
        set {  m_DEST = value;}
        }
        public string Value
        {
        get { return m_Value; }
        set {  m_Value = value;}
        }
        #endregion

        /// <summary>
        /// Appends CR LF after the element, so when a collection writes its children this way each
        /// one ends with a line break.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            InternalToXml(sbXml, sTag, sType);
            
            
            sbXml.Append('\r','\n');
        }
        internal void InternalToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            
            // Sums a size estimate from the fixed markup lengths, the tag length and eight times
            // the length of each inherited attribute string that is set; for the tag
            // DATA-TYPE-MAPPING-REF (21 characters) with all five optional strings null, the sum
            // is 5+21+8+21+5+5+8+19+9+70+12 = 183.
            int nLen = 5 + sTag.Length + 8 + 21 + 5 + ((m_S != null) ? m_S.Length*8 : 0) + 5 + ((m_T != null) ? m_T.Length*8 : 0) + 8 + ((m_BASE != null) ? m_BASE.Length*8 : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? m_BLUEPRINT_VALUE.Length*8 : 0) + 9 + ((m_INDEX != null) ? m_INDEX.Length*8 : 0) + 70 + 12;
            
            
            sbXml.EnsureCapacity(nLen);
            
            sbXml.Append('<');
            sbXml.Append(sTag);
            // Adds xsi:type only when the caller's expected type name differs from this class's
            // own; a collection that passes that exact name gets no xsi:type attribute.
            if(sType!=@"PARAMETER-SW-COMPONENT-TYPEDATA-TYPE-MAPPING-REFSDATA-TYPE-MAPPING-REF"){
                sbXml.Append(" xsi:type=\"PARAMETER-SW-COMPONENT-TYPEDATA-TYPE-MAPPING-REFSDATA-TYPE-MAPPING-REF\"");
            }
            sbXml.Append(@" DEST=""");
            // Any value of 1 or more is looked up in dz_astr, while 0 or a negative value leaves
            // the quotes empty.
            if((int)m_DEST>=1){
                sbXml.Append(DATA_TYPE_MAPPING_SET__SUBTYPES_ENUM_SPECIFIED.dz_astr[(int)m_DEST]);
            }
            sbXml.Append('"');
            if(m_S!=null){
                sbXml.Append(@" S=""");
                sbXml.Append(m_S);
                sbXml.Append('"');
            }
            if(m_T!=null){
                sbXml.Append(@" T=""");
                sbXml.Append(m_T);
                sbXml.Append('"');
            }
            if(m_BASE!=null){
                sbXml.Append(@" BASE=""");
                sbXml.Append(m_BASE);
                sbXml.Append('"');
            }
            if(m_BLUEPRINT_VALUE!=null){
                sbXml.Append(@" BLUEPRINT-VALUE=""");
                sbXml.Append(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if(m_INDEX!=null){
                sbXml.Append(@" INDEX=""");
                sbXml.Append(m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            
            // Value is appended exactly as stored; a null Value just produces an empty element.
            if(m_Value!=null){
                sbXml.Append(m_Value);
            }
            
            sbXml.Append(@"</",sTag,@">");
        }



        
        /// <summary>
        /// The scanner is given the element name DATA-TYPE-MAPPING-REF and disposed by the using
        /// block, and the end-tag flag is thrown away because no caller needs it.
        /// </summary>
        public static PARAMETER_SW_COMPONENT_TYPEDATA_TYPE_MAPPING_REFSDATA_TYPE_MAPPING_REF FromXml(string sXml)

        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (XmlScan s = new XmlScan(sXml, "DATA-TYPE-MAPPING-REF", false))
            {
                bool bDummy;
                return(FromXml(s, out bDummy));
            }
        }
        /// <summary>
        /// Expects the cursor on the attribute list right after the element name. It returns a new
        /// instance with bScanEndTag true when content and an end tag follow, or the result of
        /// ScanTagEnd otherwise.
        /// </summary>
        internal static PARAMETER_SW_COMPONENT_TYPEDATA_TYPE_MAPPING_REFSDATA_TYPE_MAPPING_REF FromXml(XmlScan s, out bool bScanEndTag)
        {
            unsafe {
        
            PARAMETER_SW_COMPONENT_TYPEDATA_TYPE_MAPPING_REFSDATA_TYPE_MAPPING_REF x = new PARAMETER_SW_COMPONENT_TYPEDATA_TYPE_MAPPING_REFSDATA_TYPE_MAPPING_REF();
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;

        // Each pass skips whitespace and tries the attribute branches one after another; a
        // matching branch consumes its name and value, and the loop ends only at '>' or '/>'.
        while (true) {
            s.SkipSpaces();
            // Called before the character reads below; the longest branch reads 16 characters from
            // the cursor, from m_wp to m_wp+15.
            s.Ensure(16);
            s.m_sScanState = "DEST";
            // m_psz is read as UTF-16 text, so character i is at byte offset i*2. The
            // single-character test runs first as a cheap filter. The subtracted differences are
            // OR'ed together, so the result is zero only when every compared chunk matches; this
            // match covers 5 characters, which is why the cursor moves 5.
            if ((*(char*)((s.m_wp + 1) * 2 + (byte*)s.m_psz) == 'E') && ((*(long*)(s.m_wp * 2 + (byte*)s.m_psz) - 23644254530502724L | (int)(*(char*)((s.m_wp + 4) * 2 + (byte*)s.m_psz)) - 61) == 0))
            {
                s.m_wp += 5;
                // A second occurrence of the same attribute throws XMLSCAN_DUPLICATED_ATTR instead
                // of overwriting the first value.
                if (bDEST == true) {
                    throw new XmlScanException(Error.XMLSCAN_DUPLICATED_ATTR, "DEST", s.m_nErrorOffset);
                }
                // ScanEnumAttrValue uses the same dz_astr table that InternalToXml writes from, so
                // DEST survives a round trip as the same index.
                x.m_DEST = (DATA_TYPE_MAPPING_SET__SUBTYPES_ENUM)(s.ScanEnumAttrValue(DATA_TYPE_MAPPING_SET__SUBTYPES_ENUM_SPECIFIED.dz_astr));
                 
                bDEST = true;
            }
            else 
            {
            s.m_sScanState = "S";
            // A single int covers two UTF-16 characters, so the S and T branches compare and then
            // skip 2 characters.
            if ((*(int*)(s.m_wp * 2 + (byte*)s.m_psz) - 3997779) == 0)
            {
                s.m_wp += 2;
                if (bS == true) {
                    throw new XmlScanException(Error.XMLSCAN_DUPLICATED_ATTR, "S", s.m_nErrorOffset);
                }
                x.m_S = s.ScanAStringAttr();
                 
                bS = true;
            }
            else 
            {
            s.m_sScanState = "T";
            if ((*(int*)(s.m_wp * 2 + (byte*)s.m_psz) - 3997780) == 0)
            {
                s.m_wp += 2;
                if (bT == true) {
                    throw new XmlScanException(Error.XMLSCAN_DUPLICATED_ATTR, "T", s.m_nErrorOffset);
                }
                x.m_T = s.ScanAStringAttr();
                 
                bT = true;
            }
            else 
            {
            s.m_sScanState = "BASE";
            if ((*(char*)((s.m_wp + 1) * 2 + (byte*)s.m_psz) == 'A') && ((*(long*)(s.m_wp * 2 + (byte*)s.m_psz) - 19422129879580738L | (int)(*(char*)((s.m_wp + 4) * 2 + (byte*)s.m_psz)) - 61) == 0))
            {
                s.m_wp += 5;
                if (bBASE == true) {
                    throw new XmlScanException(Error.XMLSCAN_DUPLICATED_ATTR, "BASE", s.m_nErrorOffset);
                }
                x.m_BASE = s.ScanAStringAttr();
                 
                bBASE = true;
            }
            else 
            {
            s.m_sScanState = "BLUEPRINT-VALUE";
            // Four longs cover 16 characters, matching the Ensure(16) lookahead and the
            // 16-character advance.
            if ((*(char*)((s.m_wp + 1) * 2 + (byte*)s.m_psz) == 'L') && ((*(long*)(s.m_wp * 2 + (byte*)s.m_psz) - 19422138470236226L | (*(long*)((s.m_wp + 4) * 2 + (byte*)s.m_psz) - 21955361721417808L) | (*(long*)((s.m_wp + 8) * 2 + (byte*)s.m_psz) - 18296242856329300L) | (*(long*)((s.m_wp + 12) * 2 + (byte*)s.m_psz) - 17170269937664076L)) == 0))
            {
                s.m_wp += 16;
                if (bBLUEPRINT_VALUE == true) {
                    throw new XmlScanException(Error.XMLSCAN_DUPLICATED_ATTR, "BLUEPRINT-VALUE", s.m_nErrorOffset);
                }
                x.m_BLUEPRINT_VALUE = s.ScanAStringAttr();
                 
                bBLUEPRINT_VALUE = true;
            }
            else 
            {
            s.m_sScanState = "INDEX";
            // One long plus one int compares 6 characters, so the cursor moves 6 on a match.
            if ((*(char*)((s.m_wp + 1) * 2 + (byte*)s.m_psz) == 'N') && ((*(long*)(s.m_wp * 2 + (byte*)s.m_psz) - 19422065455923273L | (int)(*(int*)((s.m_wp + 4) * 2 + (byte*)s.m_psz) - 3997784)) == 0))
            {
                s.m_wp += 6;
                if (bINDEX == true) {
                    throw new XmlScanException(Error.XMLSCAN_DUPLICATED_ATTR, "INDEX", s.m_nErrorOffset);
                }
                x.m_INDEX = s.ScanAStringAttr();
                 
                bINDEX = true;
            }
            else 
            {
                // '>' or '/>' ends the attribute list; the cursor stays on that character so the
                // end-tag step below can examine it.
                if (*(char*)(s.m_wp * 2 + (byte*)s.m_psz) == '>' || *(char*)(s.m_wp * 2 + (byte*)s.m_psz) == '/' && *(char*)((s.m_wp + 1) * 2 + (byte*)s.m_psz) == '>')
                {
                    break;
                }
                // Anything that matches no branch and is not the end of the tag is skipped as an
                // unknown attribute, not rejected.
                s.ScanSkipUnknownAttribute();
            }
            }
            }
            }
            }
            }
        }
            // m_sScanState records which attribute branch is being tried and is set back to null
            // once attribute scanning is over.
            s.m_sScanState = null;
            
            // DEST is the only required attribute; if the loop ends without it,
            // XMLSCAN_SEQ_CHOICE_IS_EMPTY is thrown.
            if (!bDEST) {
                throw new XmlScanException(Error.XMLSCAN_SEQ_CHOICE_IS_EMPTY, "PARAMETER-SW-COMPONENT-TYPEDATA-TYPE-MAPPING-REFSDATA-TYPE-MAPPING-REF", s.m_nErrorOffset);
            }
            
            // A plain '>' means content follows and the cursor moves past it; otherwise ScanTagEnd
            // decides, and a false result means no content is read.
            bScanEndTag = true;
            if (*(char*)(s.m_wp * 2 + (byte*)s.m_psz) == '>')
            {
                s.m_wp++;
            }
            else
            {
                bScanEndTag = s.ScanTagEnd();
            }
            if(bScanEndTag == true)
            {
                string val_Value;
                // The text returned by ScanOpenTag comes before the result of ScanStringValue, and
                // the two together form Value.
                val_Value = s.ScanOpenTag();
                x.m_Value = val_Value + s.ScanStringValue();
                 
                 
                s.SkipSpaces();
            }
            else
            {
                s.SkipSpaces();
            }
            return(x);
            }
        }
    }
}
