/*
 * Converts a PORT-GROUPS container element to and from XML text and keeps its PORT-GROUP children
 * in one list. On write it emits the opening tag, then each non-null child through that child's
 * own ToXml, then the closing tag. On read it moves a shared scanner forward over UTF-16 text by
 * character index, adds one child per matching start tag, and checks that child's closing tag
 * before it looks for the next one. The list stays null until the first child is read and is
 * trimmed at the end, so a container with no children comes back with a null list.
 */
using ValreRex.Xml.Dialects.File_ADAPTIVE_APPLICATION_SW_COMPONENT_TYPEPORT_GROUPS;
namespace ValreRex.ASLL
{
    /// <summary>
    /// ADAPTIVE_APPLICATION_SW_COMPONENT_TYPE / PORT-GROUPS
    /// </summary>
    public partial class ADAPTIVE_APPLICATION_SW_COMPONENT_TYPEPORT_GROUPS 
    {
        
        /// <summary>
        /// Null and empty both mean no children, and ToXml writes an empty element in either case.
        /// </summary>
        protected System.Collections.Generic.List<PORT_GROUP> m_PORT_GROUP;
        public System.Collections.Generic.List<PORT_GROUP> PORT_GROUP
        {
            get { return m_PORT_GROUP;}
            set { m_PORT_GROUP = value; }
        }

        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            InterruptHandler.CheckForInterrupt();
            ToXmlImpl(sbXml,sTag);
            sbXml.Append("\r\n");
        }
		
        internal void ToXmlImpl(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {

            // Leaves room for "<", the tag and ">\r\n": that is four characters plus the tag
            // length, with one character to spare.
            int init=5+sTag.Length;
            sbXml.Reserve((uint)init);
            sbXml.Append("<");sbXml.Append(sTag);sbXml.Append(">\r\n");

            if(null!=m_PORT_GROUP)
            {
                foreach(PORT_GROUP obj in m_PORT_GROUP)
                {
                    if(null!=obj)
                    {
                        // Null entries are skipped, so fewer children can be written than the list
                        // holds.
                        obj.ToXml(sbXml,"PORT-GROUP","PORT-GROUP");
                    }
                }
            }

            sbXml.AppendEndTag(sTag);
        }
        /// <summary>
        /// The scanner gets the expected root name and is disposed when parsing returns; the
        /// end-tag flag is not used.
        /// </summary>
        public static ADAPTIVE_APPLICATION_SW_COMPONENT_TYPEPORT_GROUPS FromXml(string sXml)
        {
            InterruptHandler.CheckForInterrupt();

            bool bRet;
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "PORT-GROUPS", false))
            {
                ADAPTIVE_APPLICATION_SW_COMPONENT_TYPEPORT_GROUPS ret = FromXmlImpl(scanner, out bRet);
                return ret;
            }
        }
        internal static unsafe ADAPTIVE_APPLICATION_SW_COMPONENT_TYPEPORT_GROUPS FromXmlImpl(global::Native.XmlStreamScanner s, out  bool bScanEndTag)
        {
            ADAPTIVE_APPLICATION_SW_COMPONENT_TYPEPORT_GROUPS ret= new ADAPTIVE_APPLICATION_SW_COMPONENT_TYPEPORT_GROUPS();

            bScanEndTag = true;
            // pS is read as UTF-16, so character n sits at byte n*2. A '>' here means the start
            // tag has no more attributes. Otherwise ScanRestOfStartTag reads the rest, and a false
            // result skips both the child loop and the tag-stack push.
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
                // Pushed before the children and popped after the loop, so the stack depth comes
                // out balanced on the true branch.
                s.m_stackTags[++s.m_npStackTags] = "PORT-GROUP";

                #region optFreqTag
                while(true)
                {
                    #region PORT_GROUPS
                    s.CheckForInterrupt();
                    // Twelve characters cover '<', the ten-character name and the one character
                    // after it that IsEndOfTagName inspects.
                    s.Reserve(12);
                    // Checks "<P" first, then XORs the name in 8-, 8- and 4-byte blocks ("PORT",
                    // "-GRO" and "UP" at offsets 1, 5 and 9). OR-ing the differences gives zero
                    // only on an exact match. IsEndOfTagName(11) rejects a name that runs on past
                    // "PORT-GROUP".
                    if( (*(ushort*)((byte*)s.pS + s.m_xmlItem * 2 )   == (ushort)'<' )
                        &&
                        (*(ushort*)((byte*)s.pS + (s.m_xmlItem + 1) * 2 )   == (ushort)'P' )
                        &&
                        (
                        (
                            (*(ulong*)((byte*)s.pS + (s.m_xmlItem + 1) * 2 )  ^ ((ulong)'P' | ((ulong)'O' << 16) | ((ulong)'R' << 32) | ((ulong)'T' << 48)))
                           | 
                            (*(ulong*)((byte*)s.pS + (s.m_xmlItem + 5) * 2 )  ^ ((ulong)'-' | ((ulong)'G' << 16) | ((ulong)'R' << 32) | ((ulong)'O' << 48)))
                           | 
                            (*(uint*) ((byte*)s.pS + (s.m_xmlItem + 9) * 2 )  ^ ((uint)'U' | ((uint)'P' << 16)))
                        )
                        == 0)
                        && 
                        s.IsEndOfTagName(11)
                    )
                    {
                        // Moves past "<PORT-GROUP" (1 + 10 characters), so the child parser starts
                        // at its attributes or at '>'.
                        s.m_xmlItem += 11;

                        if(ret.m_PORT_GROUP == null) 
                        { 
                            ret.m_PORT_GROUP = new System.Collections.Generic.List<PORT_GROUP>(); 
                        }

                        bool scanEndTag; 
                        // When the flag is true, the check below expects the child's closing tag
                        // to begin exactly at the cursor.
                        ret.m_PORT_GROUP.Add(ValreRex.ASLL.PORT_GROUP.FromXmlImpl(s, out scanEndTag));
                        if(scanEndTag == true)
                        {

                            // "</PORT-GROUP" is twelve characters, and the '>' after it makes
                            // thirteen.
                            s.Reserve(13);
                            if( (
                                    (*(uint*) ((byte*)s.pS + s.m_xmlItem * 2 )        ^ ((uint)'<' | ((uint)'/' << 16)))
                                    | 
                                    (*(ulong*)((byte*)s.pS + (s.m_xmlItem + 2) * 2 )  ^ ((ulong)'P' | ((ulong)'O' << 16) | ((ulong)'R' << 32) | ((ulong)'T' << 48)))
                                    | 
                                    (*(ulong*)((byte*)s.pS + (s.m_xmlItem + 6) * 2 )  ^ ((ulong)'-' | ((ulong)'G' << 16) | ((ulong)'R' << 32) | ((ulong)'O' << 48)))
                                    | 
                                    (*(uint*) ((byte*)s.pS + (s.m_xmlItem + 10) * 2 ) ^ ((uint)'U' | ((uint)'P' << 16)))
                                )
                                != 0)
                            {
                                s.ReportUnexpectedEndTag("PORT-GROUP");
                            }

                            s.m_xmlItem += 12;
                            if(*(ushort*)((byte*)s.pS + s.m_xmlItem * 2 ) == (ushort)'>')
                            {
                                s.m_xmlItem +=1;
                            }
                            else
                            {
                                // SkipToTagEnd passes over anything between the closing name and
                                // its '>'.
                                s.SkipToTagEnd();
                            }



                        }
                    }
                    #endregion
                    else
                    {
                        // The first item that is not a PORT-GROUP start tag ends the loop and
                        // stays at the cursor for the caller to read.
                        break;
                    }
                }
                if(ret.m_PORT_GROUP != null) 
                { 
                    // Drops spare capacity; a list that was never created stays null.
                    ret.m_PORT_GROUP.TrimExcess();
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
