/*
 * Reads and writes a UNIT-GROUP-REFS container whose children are UNIT-GROUP-REF reference
 * elements held in one list. Writing opens the tag, writes each non-null reference with its own
 * tag and type name, and closes the tag. Reading shares the caller's scanner. It matches
 * "<UNIT-GROUP-REF" by comparing raw UTF-16 blocks and hands each match to the reference parser.
 * It then verifies the matching closing tag at the cursor before it loops again. The child list is
 * created on the first match and stays null if none is found.
 */
using ValreRex.Xml.Dialects.File_ADAPTIVE_APPLICATION_SW_COMPONENT_TYPEUNIT_GROUP_REFS;
namespace ValreRex.ASLL
{
    /// <summary>
    /// ADAPTIVE_APPLICATION_SW_COMPONENT_TYPE / UNIT-GROUP-REFS
    /// </summary>
    public partial class ADAPTIVE_APPLICATION_SW_COMPONENT_TYPEUNIT_GROUP_REFS 
    {
        
        /// <summary>
        /// Null and empty lists both produce an element with no children.
        /// </summary>
        protected System.Collections.Generic.List<ADAPTIVE_APPLICATION_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF> m_UNIT_GROUP_REF;
        public System.Collections.Generic.List<ADAPTIVE_APPLICATION_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF> UNIT_GROUP_REF
        {
            get { return m_UNIT_GROUP_REF;}
            set { m_UNIT_GROUP_REF = value; }
        }

        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            InterruptHandler.CheckForInterrupt();
            ToXmlImpl(sbXml,sTag);
            sbXml.Append("\r\n");
        }
		
        internal void ToXmlImpl(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {

            // The opening tag needs "<", the tag and ">\r\n"; five plus the tag length covers
            // that.
            int init=5+sTag.Length;
            sbXml.Reserve((uint)init);
            sbXml.Append("<");sbXml.Append(sTag);sbXml.Append(">\r\n");

            if(null!=m_UNIT_GROUP_REF)
            {
                foreach(ADAPTIVE_APPLICATION_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF obj in m_UNIT_GROUP_REF)
                {
                    if(null!=obj)
                    {
                        // The type name passed here is the one the child compares sType against,
                        // so these children are written without an xsi:type attribute.
                        obj.ToXml(sbXml,"UNIT-GROUP-REF","ADAPTIVE-APPLICATION-SW-COMPONENT-TYPEUNIT-GROUP-REFSUNIT-GROUP-REF");
                    }
                }
            }

            sbXml.AppendEndTag(sTag);
        }
        public static ADAPTIVE_APPLICATION_SW_COMPONENT_TYPEUNIT_GROUP_REFS FromXml(string sXml)
        {
            InterruptHandler.CheckForInterrupt();

            bool bRet;
            // The scanner starts at the root name given here and is disposed when parsing returns.
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "UNIT-GROUP-REFS", false))
            {
                ADAPTIVE_APPLICATION_SW_COMPONENT_TYPEUNIT_GROUP_REFS ret = FromXmlImpl(scanner, out bRet);
                return ret;
            }
        }
        internal static unsafe ADAPTIVE_APPLICATION_SW_COMPONENT_TYPEUNIT_GROUP_REFS FromXmlImpl(global::Native.XmlStreamScanner s, out  bool bScanEndTag)
        {
            ADAPTIVE_APPLICATION_SW_COMPONENT_TYPEUNIT_GROUP_REFS ret= new ADAPTIVE_APPLICATION_SW_COMPONENT_TYPEUNIT_GROUP_REFS();

            bScanEndTag = true;
            // Character n of the UTF-16 buffer sits at byte offset n*2. If '>' is not next,
            // ScanRestOfStartTag reads the rest of the start tag, and a false result skips the
            // child loop.
            if(*(ushort*)((byte*)s.pS + s.m_xmlItem * 2 ) == (ushort)'>')
            {
                s.m_xmlItem +=1;
            }
            else
            {
                bScanEndTag = s.ScanRestOfStartTag();
            }
            if (bScanEndTag == true)
            {
                // Every push here is matched by the decrement after the loop, which keeps the tag
                // stack depth balanced.
                s.m_stackTags[++s.m_npStackTags] = "UNIT-GROUP-REF";

                #region optFreqTag
                while(true)
                {
                    #region UNIT_GROUP_REFS
                    s.CheckForInterrupt();
                    // Sixteen characters: '<', the fourteen-character name, and the character
                    // after it that IsEndOfTagName(15) inspects.
                    s.Reserve(16);
                    // After the quick "<U" check, the name is compared in four XORed blocks
                    // ("UNIT", "-GRO", "UP-R" and "EF" at offsets 1, 5, 9 and 13). The OR of the
                    // differences is zero only when all fourteen characters match.
                    if( (*(ushort*)((byte*)s.pS + s.m_xmlItem * 2 )   == (ushort)'<' )
                        &&
                        (*(ushort*)((byte*)s.pS + (s.m_xmlItem + 1) * 2 )   == (ushort)'U' )
                        &&
                        (
                        (
                            (*(ulong*)((byte*)s.pS + (s.m_xmlItem + 1) * 2 )  ^ ((ulong)'U' | ((ulong)'N' << 16) | ((ulong)'I' << 32) | ((ulong)'T' << 48)))
                           | 
                            (*(ulong*)((byte*)s.pS + (s.m_xmlItem + 5) * 2 )  ^ ((ulong)'-' | ((ulong)'G' << 16) | ((ulong)'R' << 32) | ((ulong)'O' << 48)))
                           | 
                            (*(ulong*)((byte*)s.pS + (s.m_xmlItem + 9) * 2 )  ^ ((ulong)'U' | ((ulong)'P' << 16) | ((ulong)'-' << 32) | ((ulong)'R' << 48)))
                           | 
                            (*(uint*) ((byte*)s.pS + (s.m_xmlItem + 13) * 2 ) ^ ((uint)'E' | ((uint)'F' << 16)))
                        )
                        == 0)
                        && 
                        s.IsEndOfTagName(15)
                    )
                    {
                        // Skips "<UNIT-GROUP-REF" (1 + 14 characters), leaving the cursor at the
                        // child's attributes.
                        s.m_xmlItem += 15;

                        if(ret.m_UNIT_GROUP_REF == null) 
                        { 
                            // Created lazily, so a container with no children keeps a null list.
                            ret.m_UNIT_GROUP_REF = new System.Collections.Generic.List<ADAPTIVE_APPLICATION_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF>(); 
                        }

                        bool scanEndTag; 
                        // If the flag comes back false, no closing tag is looked for; if true, the
                        // child's closing tag must start at the cursor.
                        ret.m_UNIT_GROUP_REF.Add(ADAPTIVE_APPLICATION_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF.FromXmlImpl(s, out scanEndTag));
                        if(scanEndTag == true)
                        {

                            // "</UNIT-GROUP-REF" is sixteen characters, plus one for the '>' that
                            // follows.
                            s.Reserve(17);
                            if( (
                                    (*(uint*) ((byte*)s.pS + s.m_xmlItem * 2 )        ^ ((uint)'<' | ((uint)'/' << 16)))
                                    | 
                                    (*(ulong*)((byte*)s.pS + (s.m_xmlItem + 2) * 2 )  ^ ((ulong)'U' | ((ulong)'N' << 16) | ((ulong)'I' << 32) | ((ulong)'T' << 48)))
                                    | 
                                    (*(ulong*)((byte*)s.pS + (s.m_xmlItem + 6) * 2 )  ^ ((ulong)'-' | ((ulong)'G' << 16) | ((ulong)'R' << 32) | ((ulong)'O' << 48)))
                                    | 
                                    (*(ulong*)((byte*)s.pS + (s.m_xmlItem + 10) * 2 ) ^ ((ulong)'U' | ((ulong)'P' << 16) | ((ulong)'-' << 32) | ((ulong)'R' << 48)))
                                    | 
                                    (*(uint*) ((byte*)s.pS + (s.m_xmlItem + 14) * 2 ) ^ ((uint)'E' | ((uint)'F' << 16)))
                                )
                                != 0)
                            {
                                s.ReportUnexpectedEndTag("UNIT-GROUP-REF");
                            }

                            // Steps over "</UNIT-GROUP-REF"; the '>' test comes next.
                            s.m_xmlItem += 16;
                            if(*(ushort*)((byte*)s.pS + s.m_xmlItem * 2 ) == (ushort)'>')
                            {
                                s.m_xmlItem +=1;
                            }
                            else
                            {
                                // Used when something stands between the closing name and its '>'.
                                s.SkipToTagEnd();
                            }



                        }
                    }
                    #endregion
                    else
                    {
                        // Any other element, or the container's own closing tag, stops the loop
                        // with the cursor left on it.
                        break;
                    }
                }
                if(ret.m_UNIT_GROUP_REF != null) 
                { 
                    // Trims spare capacity only when at least one child was read.
                    ret.m_UNIT_GROUP_REF.TrimExcess();
                }
                #endregion optFreqTag

                s.m_npStackTags--;
                s.CheckForInterrupt();
            }
            else
            {
                s.CheckForInterrupt();
            }

            return ret;
        }

    }

}
