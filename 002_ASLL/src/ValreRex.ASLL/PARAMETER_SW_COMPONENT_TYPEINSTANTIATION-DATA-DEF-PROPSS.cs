/*
 * Converts an INSTANTIATION-DATA-DEF-PROPSS container to and from XML as a list of
 * INSTANTIATION-DATA-DEF-PROPS children. The steps match the other container: writing wraps each
 * non-null child's ToXml output in the container tags. Parsing pushes the child tag onto the
 * nesting stack, reads children while the next tag matches and checks each child's end tag.
 * Children are parsed by INSTANTIATION_DATA_DEF_PROPS.FromXmlInternal instead of a FromXml method
 * on the child type.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PARAMETER_SW_COMPONENT_TYPEINSTANTIATION_DATA_DEF_PROPSS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

















namespace ValreRex.ASLL
{
    public partial class PARAMETER_SW_COMPONENT_TYPEINSTANTIATION_DATA_DEF_PROPSS

    {
        #region protected fields
        /// <summary>
        /// Stays null when no child was parsed, and parsing trims its spare capacity once the loop
        /// ends.
        /// </summary>
        protected List<INSTANTIATION_DATA_DEF_PROPS> m_INSTANTIATION_DATA_DEF_PROPS;
        #endregion
        #region public properties
        public List<INSTANTIATION_DATA_DEF_PROPS> INSTANTIATION_DATA_DEF_PROPS
        {
        get { return m_INSTANTIATION_DATA_DEF_PROPS; }
        set {  m_INSTANTIATION_DATA_DEF_PROPS = value;}
        }
        #endregion
        
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            InternalToXml(sbXml, sTag);
            
            
            sbXml.Append('\r','\n');
        }
        /// <summary>
        /// The size estimate covers only the start tag and the line break after it; children add
        /// their own text through ToXml.
        /// </summary>
        internal void InternalToXml(XmlStreamWriter sbXml, string sTag)
        {
            
            int nLen = 5 + sTag.Length;
            
            
            sbXml.EnsureCapacity(nLen);
            
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append(">\r\n");
            // A null list or null entries produce an empty container element.
            if (m_INSTANTIATION_DATA_DEF_PROPS != null) {
                foreach(INSTANTIATION_DATA_DEF_PROPS _x in m_INSTANTIATION_DATA_DEF_PROPS){
                    if(_x!=null)
                    {
                        // The same name is passed as both the element tag and the expected type
                        // name for each child.
                        _x.ToXml(sbXml, "INSTANTIATION-DATA-DEF-PROPS", "INSTANTIATION-DATA-DEF-PROPS");
                    }
                }
            }
            
            sbXml.Append(@"</",sTag,@">");
        }



        
        public static PARAMETER_SW_COMPONENT_TYPEINSTANTIATION_DATA_DEF_PROPSS FromXml(string sXml)

        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // The scanner is given the element name INSTANTIATION-DATA-DEF-PROPSS and is disposed
            // after the single parse call.
            using (XmlScan s = new XmlScan(sXml, "INSTANTIATION-DATA-DEF-PROPSS", false))
            {
                bool bDummy;
                return(FromXml(s, out bDummy));
            }
        }
        internal static PARAMETER_SW_COMPONENT_TYPEINSTANTIATION_DATA_DEF_PROPSS FromXml(XmlScan s, out bool bScanEndTag)
        {
            unsafe {
        
            PARAMETER_SW_COMPONENT_TYPEINSTANTIATION_DATA_DEF_PROPSS x = new PARAMETER_SW_COMPONENT_TYPEINSTANTIATION_DATA_DEF_PROPSS();

            // A plain '>' means children may follow; otherwise ScanTagEnd decides, and false skips
            // the child loop and the nesting push.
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
                // The pushed child name is popped after the loop, and only on this branch.
                s.m_nnestingLevel++;
                s.m_asNestingTag[s.m_nnestingLevel] = "INSTANTIATION-DATA-DEF-PROPS";
         
        while (true) {
            s.SkipSpaces();
            s.Ensure(30);
            // The child start is matched as '<' followed by the child name, compared by OR-ing the
            // differences of packed character chunks; a match moves the cursor 29 characters to
            // the child's attribute list.
            if ((*(char*)(s.m_wp * 2 + (byte*)s.m_psz) == '<' && *(char*)((s.m_wp + 1) * 2 + (byte*)s.m_psz) == 'I') && ((*(long*)((s.m_wp + 1) * 2 + (byte*)s.m_psz) - 23644254531092553L | *(long*)((s.m_wp + 5) * 2 + (byte*)s.m_psz) - 20548034082242625L | *(long*)((s.m_wp + 9) * 2 + (byte*)s.m_psz) - 22236836698259521L | *(long*)((s.m_wp + 13) * 2 + (byte*)s.m_psz) - 18296165546917966L | *(long*)((s.m_wp + 17) * 2 + (byte*)s.m_psz) - 19140491694112852L | *(long*)((s.m_wp + 21) * 2 + (byte*)s.m_psz) - 22518191414968389L | *(long*)((s.m_wp + 25) * 2 + (byte*)s.m_psz) - 23362766669545554L)) == 0 && s.Ensure(29))
            {
                s.m_wp += 29;
                if(x.m_INSTANTIATION_DATA_DEF_PROPS == null)
                {
                    x.m_INSTANTIATION_DATA_DEF_PROPS = new List<INSTANTIATION_DATA_DEF_PROPS>();
                }
                bool bDummy;
                // FromXmlInternal sets bDummy to show whether the child's end tag still has to be
                // checked here.
                x.m_INSTANTIATION_DATA_DEF_PROPS.Add(global::ValreRex.ASLL.INSTANTIATION_DATA_DEF_PROPS.FromXmlInternal(s, out bDummy)); 
                if (bDummy == true) {
                    // The characters after the child's content must match the expected sequence,
                    // or ThrowUnknownTag is raised for INSTANTIATION-DATA-DEF-PROPS; after a match
                    // the cursor moves 30 characters.
                    s.Ensure(31);
                    if (((int)(*(int*)(s.m_wp * 2 + (byte*)s.m_psz) - 3080252) | *(long*)((s.m_wp + 2) * 2 + (byte*)s.m_psz) - 23644254531092553L | *(long*)((s.m_wp + 6) * 2 + (byte*)s.m_psz) - 20548034082242625L | *(long*)((s.m_wp + 10) * 2 + (byte*)s.m_psz) - 22236836698259521L | *(long*)((s.m_wp + 14) * 2 + (byte*)s.m_psz) - 18296165546917966L | *(long*)((s.m_wp + 18) * 2 + (byte*)s.m_psz) - 19140491694112852L | *(long*)((s.m_wp + 22) * 2 + (byte*)s.m_psz) - 22518191414968389L | *(long*)((s.m_wp + 26) * 2 + (byte*)s.m_psz) - 23362766669545554L) != 0)
                    {
                        s.ThrowUnknownTag("INSTANTIATION-DATA-DEF-PROPS");
                    }
                    s.m_wp += 30;
                    if (*(char*)(s.m_wp * 2 + (byte*)s.m_psz) == '>')
                    {
                        s.m_wp++;
                    }
                    else
                    {
                        // If the character after those 30 is not '>', ScanRemainingNestingSiblings
                        // takes over from that position.
                        s.ScanRemainingNestingSiblings();
                    }
                }
            }
                else 
                {
                    // The loop stops at the first text that does not start an
                    // INSTANTIATION-DATA-DEF-PROPS child.
                    break;
                }
        }
            if( x.m_INSTANTIATION_DATA_DEF_PROPS != null) x.m_INSTANTIATION_DATA_DEF_PROPS.TrimExcess();
            // Pops the nesting entry pushed before the loop so the enclosing parser sees its own
            // level again.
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
