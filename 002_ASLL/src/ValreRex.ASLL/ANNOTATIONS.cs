/*
 * Writes and reads a wrapper element that holds a list of ANNOTATION children, scanning UTF-16
 * text through raw pointer reads. ToXml writes the open tag, each non-null child through
 * ANNOTATION.ToXml, the end tag and a line break. FromXml builds a scanner over a string and hands
 * it to ANNOTATIONS_FromXml. That method loops, recognizing child start tags by comparing against
 * fixed packed constants, and passes each child to ANNOTATION.FromXml. The scanner's nDepth and
 * sXpd are shared with the child parsers, so they are pushed before the child loop and popped
 * after it.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ANNOTATIONS;
using System.Collections.Generic;
using System.CodeDom.Compiler;

using ValreRex.Xml.Helper;
using ValreRex.Toolbox.DevTools;

namespace ValreRex.ASLL
{
    public partial class ANNOTATIONS
    {

        /// <summary>
        /// Null until the first child is read or a caller assigns a list. Both the writer and the
        /// reader treat null as having no children.
        /// </summary>
        protected List<ANNOTATION> m_ANNOTATION ; 


        public List<ANNOTATION> ANNOTATION
        {
            get { return m_ANNOTATION; }
            set { m_ANNOTATION = value; }
        }

        public  void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            Oop.Nop(); 

            ANNOTATIONS_ToXml(sbXml, sTag); 
            sbXml.WriteRawData( "\r\n"  ); 
                 
        }

        internal  void ANNOTATIONS_ToXml(XmlStreamWriter sbXml, string sTag)
        {
            
            // Space reserved before the open tag is written. For example, sTag "ANNOTATIONS" (11
            // characters) gives 16.
            int iLen = 5  +    sTag.Length;   

            sbXml.ChkMaxLen((uint)iLen);

            sbXml.WriteRawData('<');
            sbXml.WriteRawData(sTag);
                       
            sbXml.WriteRawData('>' , '\r' , '\n'); 

            if (m_ANNOTATION != null)
            {
                foreach (var val0 in m_ANNOTATION)
                {
                    // Null entries are skipped rather than written as empty elements. Each child
                    // gets "ANNOTATION" as both its tag and its type.
                    if (val0 != null) val0.ToXml(sbXml, "ANNOTATION", "ANNOTATION");
                }

            }        
            sbXml.WriteEndTag(sTag); 
        }



        public static ANNOTATIONS FromXml(string sXml)
        {
            Oop.Nop(); 

            // The scanner is disposed whether parsing returns or throws. The end-tag flag from the
            // inner parse is not used here.
            using (XmlScanner s = new XmlScanner(sXml, "ANNOTATIONS", false))
            {
                bool bScanEndTag;
                return ANNOTATIONS_FromXml(s, out bScanEndTag);
            }
        }

        internal static unsafe ANNOTATIONS ANNOTATIONS_FromXml(XmlScanner s, out bool bScanEndTag)
        {
            ANNOTATIONS r = new ANNOTATIONS();

            bScanEndTag = true;

            // Reads the character at nOfs as a 16-bit unit at byte offset nOfs*2. A plain '>' is
            // consumed and children may follow. Otherwise ScanStartTagEnd decides, and when it
            // returns false the child loop is skipped and the list stays null.
            if ( *(ushort*)((byte*)s.pz + s.nOfs * 2) == '>' ) s.nOfs++; 
            else bScanEndTag = s.ScanStartTagEnd (); 

            
            if (bScanEndTag)
            {
                #region Ignore_WhiteSpace
                
                    // Pushes the child element name at the next depth. The matching decrement
                    // after the loop restores the depth before the caller resumes.
                    s.nDepth++; 
                    s.sXpd[s.nDepth] = "ANNOTATION"; 

                    while(true)
                    {
                        s.SkipWhiteSpace();
                        s.GetMore( 12 );

                        // Each block subtracts a packed constant and the differences are ORed, so
                        // the result is zero only when every block matches. Together with the
                        // single-character checks, this covers the eleven characters starting at
                        // nOfs, and ChkTextAhead(11) must also succeed. Any mismatch ends the
                        // child loop.
                        if (
                            ( *(ushort*)((byte*)s.pz + s.nOfs * 2) == 0x3C) &&
                            ( *(ushort*)((byte*)s.pz + (s.nOfs + 1) * 2) == 0x41) &&
                            ( ( *(long*)((byte*)s.pz + (s.nOfs + 1) * 2) - 0x004F004E004E0041L) |
                              ( *(long*)((byte*)s.pz + (s.nOfs + 5) * 2) - 0x0049005400410054L) |
                              ( (long)( *(uint*)((byte*)s.pz + (s.nOfs + 9) * 2) - 0x004E004Fu))) == 0 &&
                            s.ChkTextAhead(11))
                        {
                            // Moves past the eleven matched characters so ANNOTATION.FromXml
                            // starts on the rest of the start tag.
                            s.nOfs += 11; 
                            
                            #region ANNOTATION_Read
                            if (r.m_ANNOTATION == null) r.m_ANNOTATION = new List<ANNOTATION>(); 

                            bool bScanEndTag0;
                            r.m_ANNOTATION.Add(ValreRex.ASLL.ANNOTATION.FromXml(s, out bScanEndTag0));

                            // The closing tag is checked here only when the child reported
                            // content.
                            if (bScanEndTag0) 
                            {
                                s.GetMore(13);
                                // Compares twelve characters at nOfs against packed constants. A
                                // nonzero OR calls ErrEndTag for ANNOTATION.
                                if (
                                    ( ( (long)( *(uint*)((byte*)s.pz + s.nOfs * 2) - 0x002F003Cu)) |
                                        ( *(long*)((byte*)s.pz + (s.nOfs + 2) * 2) - 0x004F004E004E0041L) |
                                        ( *(long*)((byte*)s.pz + (s.nOfs + 6) * 2) - 0x0049005400410054L) |
                                        ( (long)( *(uint*)((byte*)s.pz + (s.nOfs + 10) * 2) - 0x004E004Fu))) != 0) 
                                
                                    s.ErrEndTag("ANNOTATION"); 
                    
                                    // Advances past the twelve compared characters. A following
                                    // '>' is consumed directly, and anything else is passed over
                                    // by SkipToTagEnd.
                                    s.nOfs+=12;
                                    if( *(ushort*)((byte*)s.pz + s.nOfs * 2) != '>') s.SkipToTagEnd();
                                    else s.nOfs++; 
                            }
                            #endregion
                        }
                        else break; 

                    }

                    
                
                    // Shrinks the list's capacity to its count once reading ends. A list that was
                    // never created stays null.
                    if (r.m_ANNOTATION != null) r.m_ANNOTATION.TrimExcess(); 

                    s.nDepth--;
                    s.SkipWhiteSpace(); 
                #endregion
            }
            else s.SkipWhiteSpace();

            return r; 
        }
        
    }
}
