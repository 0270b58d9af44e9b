/*
 * Reads and writes an XML element that holds a list of SHORT-NAME-FRAGMENT children, using a
 * stream writer and a pointer-based scanner. ToXml writes the start tag, each non-null child and
 * the end tag. FromXml opens a scanner on a string and hands it to FromXmlInternal, which reads
 * children in a loop until the next element does not match. The caller is left to consume the
 * container's own end tag, just as this class does for each child.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_V_2_X_M_USER_NEEDSSHORT_NAME_FRAGMENTS;
using System.Security;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Xml.XPath;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public class V_2_X_M_USER_NEEDSSHORT_NAME_FRAGMENTS
    {

        #region Protected Members
        
        /// <summary>
        /// Stays null until a child is parsed or the list is assigned, so an element with no
        /// children comes back with a null list, not an empty one.
        /// </summary>
        protected System.Collections.Generic.List< SHORT_NAME_FRAGMENT > m_SHORT_NAME_FRAGMENT;
        
        public System.Collections.Generic.List< SHORT_NAME_FRAGMENT > SHORT_NAME_FRAGMENT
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
        
        #endregion

        public
        void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ToXml_internal(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        
        internal
        void ToXml_internal(XmlStreamWriter sbXml, string sTag)
        {
            int n1;
            // The start tag needs four characters beyond the name ('<', '>', CR, LF), so this
            // reserves at least that much before the appends.
            n1 = 5 + sTag.Length;

            sbXml.EnsureCapacity((uint)n1);
                               
            sbXml.Append ('<');
             sbXml.Append ( sTag );
            sbXml.Append ('>', '\r', '\n');
            
            // A null list still produces an empty start/end tag pair, and null entries are skipped
            // rather than written.
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT v_Optional_SHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT)
                {
                    if (v_Optional_SHORT_NAME_FRAGMENT != null)
                    {
                        v_Optional_SHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
 
            sbXml.AppendEndTag( sTag );
        } // ToXml


        public
        static
        V_2_X_M_USER_NEEDSSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            // The out flag is discarded because this top-level call has no enclosing element whose
            // end tag must be checked.
            using (   XmlStreamReader s = new XmlStreamReader(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool b1;
                return FromXmlInternal (s, out b1);
            }    
        }

        
        
        internal
        unsafe
        static
        V_2_X_M_USER_NEEDSSHORT_NAME_FRAGMENTS FromXmlInternal(XmlStreamReader s, out bool bScanEndTag)
        {
             
            V_2_X_M_USER_NEEDSSHORT_NAME_FRAGMENTS oV_2_X_M_USER_NEEDSSHORT_NAME_FRAGMENTS = new  V_2_X_M_USER_NEEDSSHORT_NAME_FRAGMENTS();
            
                    // Tells the caller whether it must now scan this element's end tag; it is only
                    // false when AtClosingOfStartTag reports no content follows.
                    bScanEndTag = true;
                    
                    if (s.fs[s.i] == '>')
                    {
                        s.i++;
                    }
                    else
                    {
                        bScanEndTag = s.AtClosingOfStartTag();
                    }
                    
                    if (bScanEndTag)
                    {
                        // Pushes the expected child name onto the reader's start-tag stack; it is
                        // popped after the loop.
                        s.iStart[++s.iStartI]  =  "SHORT-NAME-FRAGMENT";
                        while (true)
                        {
                            s.ScanWhiteSpaceSkip();
                            // The check reads 20 characters from the '<', and
                            // AtAttributeOrEndOfXmlTag(20) looks at one more, so 21 are ensured.
                            s.EnsureCapacity(21);
                            // Compares several characters per pointer read against constants; any
                            // nonzero difference, or no attribute or tag end after them, ends the
                            // loop, so unrelated content is left for the caller.
                            if (s.fs[s.i] != '<' || s.fs[s.i + 1] != 'S' ||   (*(long*)(s.fs + s.i + 1) - 0x0052004F00480053L |
                                *(long*)(s.fs + s.i + 5) - 0x0041004E002D0054L |
                                *(long*)(s.fs + s.i + 9) - 0x0046002D0045004DL |
                                *(long*)(s.fs + s.i + 13) - 0x004D004700410052L |
                                (long)(*(uint*)(s.fs + s.i + 17) - 0x004E0045u) |
                                (long)(uint)(s.fs[s.i + 19] - 'T')) != 0L ||
                                !s.AtAttributeOrEndOfXmlTag(20))
                            {
                                break;   
                            }                                
                            
                            // Skips exactly the 20 characters just matched.
                            s.i = s.i + 20;
                            
                            // The list is created lazily on the first matching child.
                            if (oV_2_X_M_USER_NEEDSSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT == null) 
                            {
                                oV_2_X_M_USER_NEEDSSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List< SHORT_NAME_FRAGMENT >();
                            }
                            bool bScanEndtag;
                            
                            oV_2_X_M_USER_NEEDSSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlInternal(s, out bScanEndtag));
                            // The child reports whether it had content; only then must its end tag
                            // follow here.
                            if (bScanEndtag)
                            {
                                // The end-tag comparison covers 21 characters from the '<', so 22
                                // are ensured.
                                s.EnsureCapacity(22);
                                if ( ((long)(*(uint*)(s.fs + s.i) - 0x002F003Cu) |
                                        *(long*)(s.fs + s.i + 2) - 0x0052004F00480053L |
                                        *(long*)(s.fs + s.i + 6) - 0x0041004E002D0054L |
                                        *(long*)(s.fs + s.i + 10) - 0x0046002D0045004DL |
                                        *(long*)(s.fs + s.i + 14) - 0x004D004700410052L |
                                        (long)(*(uint*)(s.fs + s.i + 18) - 0x004E0045u) |
                                        (long)(uint)(s.fs[s.i + 20] - 'T')) != 0L)
                                {
                                    // Any mismatch in the closing tag is an error rather than a
                                    // loop exit.
                                    s.ThrowTagMismatchException("SHORT-NAME-FRAGMENT");
                                }
                                s.i = s.i + 21;
                                
                                // A '>' right after the name is consumed directly; anything else
                                // goes through ScanToEndOfStartTag.
                                if (s.fs[s.i] == '>')
                                {
                                    s.i++;
                                }
                                else
                                {
                                    s.ScanToEndOfStartTag();
                                }
                            }
                        }    
                        
                        if (oV_2_X_M_USER_NEEDSSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT != null) 
                        {
                            // Drops spare capacity left over from the Add calls once the child
                            // count is final.
                            oV_2_X_M_USER_NEEDSSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.TrimExcess();
                        }
                        s.iStartI--;
                        s.ScanWhiteSpaceSkip();
                    }
                    else
                    {
                        s.ScanWhiteSpaceSkip();
                    }             
            
            
            return oV_2_X_M_USER_NEEDSSHORT_NAME_FRAGMENTS;
        }
        
    }
}
