/*
 * Converts a DATA-TYPE-MAPPING-REFS container to and from XML as a list of DATA-TYPE-MAPPING-REF
 * children. Writing emits the container tags around each non-null child's own ToXml output.
 * Parsing pushes the child tag onto the scanner's nesting stack and reads matching children in a
 * loop. Each child is parsed, and then its end tag is checked. The stack entry is popped once no
 * further child matches.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PARAMETER_SW_COMPONENT_TYPEDATA_TYPE_MAPPING_REFSDATA_TYPE_MAPPING_REFS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

















namespace ValreRex.ASLL
{
    public partial class PARAMETER_SW_COMPONENT_TYPEDATA_TYPE_MAPPING_REFS

    {
        #region protected fields
        /// <summary>
        /// Stays null until the parser finds a first child, so an empty container parses to a null
        /// list, not an empty one.
        /// </summary>
        protected List<PARAMETER_SW_COMPONENT_TYPEDATA_TYPE_MAPPING_REFSDATA_TYPE_MAPPING_REF> m_DATA_TYPE_MAPPING_REF;
        #endregion
        #region public properties
        public List<PARAMETER_SW_COMPONENT_TYPEDATA_TYPE_MAPPING_REFSDATA_TYPE_MAPPING_REF> DATA_TYPE_MAPPING_REF
        {
        get { return m_DATA_TYPE_MAPPING_REF; }
        set {  m_DATA_TYPE_MAPPING_REF = value;}
        }
        #endregion
        
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            InternalToXml(sbXml, sTag);
            
            
            sbXml.Append('\r','\n');
        }
        /// <summary>
        /// The size estimate covers only the start tag; a line break follows it so each child
        /// begins on its own line.
        /// </summary>
        internal void InternalToXml(XmlStreamWriter sbXml, string sTag)
        {
            
            int nLen = 5 + sTag.Length;
            
            
            sbXml.EnsureCapacity(nLen);
            
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append(">\r\n");
            // A null list and null entries are both skipped, so they write an empty container.
            if (m_DATA_TYPE_MAPPING_REF != null) {
                foreach(PARAMETER_SW_COMPONENT_TYPEDATA_TYPE_MAPPING_REFSDATA_TYPE_MAPPING_REF _x in m_DATA_TYPE_MAPPING_REF){
                    if(_x!=null)
                    {
                        // The child's own type name is passed as the expected type, so children
                        // are written without xsi:type.
                        _x.ToXml(sbXml, "DATA-TYPE-MAPPING-REF", "PARAMETER-SW-COMPONENT-TYPEDATA-TYPE-MAPPING-REFSDATA-TYPE-MAPPING-REF");
                    }
                }
            }
            
            sbXml.Append(@"</",sTag,@">");
        }



        
        public static PARAMETER_SW_COMPONENT_TYPEDATA_TYPE_MAPPING_REFS FromXml(string sXml)

        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // The scanner is given the element name DATA-TYPE-MAPPING-REFS and is disposed after
            // the single parse call.
            using (XmlScan s = new XmlScan(sXml, "DATA-TYPE-MAPPING-REFS", false))
            {
                bool bDummy;
                return(FromXml(s, out bDummy));
            }
        }
        internal static PARAMETER_SW_COMPONENT_TYPEDATA_TYPE_MAPPING_REFS FromXml(XmlScan s, out bool bScanEndTag)
        {
            unsafe {
        
            PARAMETER_SW_COMPONENT_TYPEDATA_TYPE_MAPPING_REFS x = new PARAMETER_SW_COMPONENT_TYPEDATA_TYPE_MAPPING_REFS();

            // When the tag does not end with a plain '>', ScanTagEnd decides whether content
            // follows; if it returns false, the child loop and the nesting push are skipped.
            bScanEndTag = true;
            
            if (*(char*)(s.m_wp * 2 + (byte*)s.m_psz) == '>')
            {
                s.m_wp++;
            }
            else
            {
                bScanEndTag = s.ScanTagEnd();
            }
            if (bScanEndTag) {
                // Pushes the child tag name onto the scanner's nesting stack; the matching
                // decrement after the loop happens only inside this branch.
                s.m_nnestingLevel++;
                s.m_asNestingTag[s.m_nnestingLevel] = "DATA-TYPE-MAPPING-REF";
         
        while (true) {
            s.SkipSpaces();
            s.Ensure(23);
            // Checks for '<' followed by the child name using packed character comparisons; a
            // match moves the cursor 22 characters, onto the child's attribute list, which is
            // where the child parser expects to start.
            if ((*(char*)(s.m_wp * 2 + (byte*)s.m_psz) == '<' && *(char*)((s.m_wp + 1) * 2 + (byte*)s.m_psz) == 'D') && ((*(long*)((s.m_wp + 1) * 2 + (byte*)s.m_psz) - 18296234267705412L | *(long*)((s.m_wp + 5) * 2 + (byte*)s.m_psz) - 22518380394446893L) | (*(long*)((s.m_wp + 9) * 2 + (byte*)s.m_psz) - 18296204201623621L) | (*(long*)((s.m_wp + 13) * 2 + (byte*)s.m_psz) - 21955361721286736L) | (*(long*)((s.m_wp + 17) * 2 + (byte*)s.m_psz) - 19422125583302727L) | (int)(*(char*)((s.m_wp + 21) * 2 + (byte*)s.m_psz) - 70)) == 0 && s.Ensure(22))
            {
                s.m_wp += 22;
                // The list is created on the first match, which is why zero children leave it
                // null.
                if(x.m_DATA_TYPE_MAPPING_REF == null)
                {
                    x.m_DATA_TYPE_MAPPING_REF = new List<PARAMETER_SW_COMPONENT_TYPEDATA_TYPE_MAPPING_REFSDATA_TYPE_MAPPING_REF>();
                }
                bool bDummy;
                x.m_DATA_TYPE_MAPPING_REF.Add(PARAMETER_SW_COMPONENT_TYPEDATA_TYPE_MAPPING_REFSDATA_TYPE_MAPPING_REF.FromXml(s, out bDummy)); 
                // When the child reports that an end tag remains, the characters after its content
                // must match the expected sequence, or ThrowUnknownTag is raised for
                // DATA-TYPE-MAPPING-REF; after a match the cursor moves 23 characters.
                if (bDummy == true) {
                    s.Ensure(24);
                    if (((int)(*(int*)(s.m_wp * 2 + (byte*)s.m_psz) - 3080252) | *(long*)((s.m_wp + 2) * 2 + (byte*)s.m_psz) - 18296234267705412L | *(long*)((s.m_wp + 6) * 2 + (byte*)s.m_psz) - 22518380394446893L | *(long*)((s.m_wp + 10) * 2 + (byte*)s.m_psz) - 18296204201623621L | *(long*)((s.m_wp + 14) * 2 + (byte*)s.m_psz) - 21955361721286736L | *(long*)((s.m_wp + 18) * 2 + (byte*)s.m_psz) - 19422125583302727L | (int)(*(char*)((s.m_wp + 22) * 2 + (byte*)s.m_psz) - 70)) != 0)
                    {
                        s.ThrowUnknownTag("DATA-TYPE-MAPPING-REF");
                    }
                    s.m_wp += 23;
                    if (*(char*)(s.m_wp * 2 + (byte*)s.m_psz) == '>')
                    {
                        s.m_wp++;
                    }
                    else
                    {
                        // If the character after those 23 is not '>', scanning continues through
                        // ScanRemainingNestingSiblings.
                        s.ScanRemainingNestingSiblings();
                    }
                }
            }
                else 
                {
                    // Any text that does not start a DATA-TYPE-MAPPING-REF child ends the loop and
                    // leaves the cursor where it is.
                    break;
                }
        }
            // Trims the list's spare capacity once parsing is done, then pops the nesting entry
            // pushed before the loop.
            if( x.m_DATA_TYPE_MAPPING_REF != null) x.m_DATA_TYPE_MAPPING_REF.TrimExcess();
            s.m_nnestingLevel--;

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
