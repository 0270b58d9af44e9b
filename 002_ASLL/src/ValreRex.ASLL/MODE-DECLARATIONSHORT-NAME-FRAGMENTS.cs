/*
 * Converts a container of SHORT-NAME-FRAGMENT elements to and from XML text. ToXml delegates to
 * inn, which writes the start tag, each non-null fragment and the end tag. FromXml opens a scanner
 * over the text and hands it to ino. ino walks the scanner's position pointer through matching
 * child elements and fills the list, which stays null if no child is found. Both directions rely
 * on the scanner and writer keeping position and capacity state across calls into the fragment
 * type's own inn and ToXml.
 */
using ValreRex.Xml.Dialects.File_MODE_DECLARATIONSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{
    using System.Collections.Generic;
    using System.Runtime.InteropServices;


    public partial class MODE_DECLARATIONSHORT_NAME_FRAGMENTS
    {

        /// <summary>
        /// Backing list for the fragments. It can be null, and null entries inside it are skipped
        /// when writing.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get
            {
                return this.m_SHORT_NAME_FRAGMENT;
            }
            set
            {
                this.m_SHORT_NAME_FRAGMENT = value;
            }
        }

        /// <summary>
        /// XML-Helper Code erstellen
        /// </summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // Create XML code
            inn(sbXml, sTag);
            
            // Add line break at the end of the closing tag
            sbXml.Add('\r', '\n');
        }

        /// <summary>
        /// Writes the element without a trailing line break. The end tag written here already ends
        /// in CRLF, so ToXml's extra CRLF adds a second one. A null list still produces an empty
        /// start/end pair.
        /// </summary>
        internal void inn(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // XML starttag "<" + Tag + ">" + "\r\n"
            sbXml.HasChars((uint)(4+1+sTag.Length));
            // "<" + tag + ">\r\n" is the tag length plus 4 chars, which fits within the HasChars
            // reservation of tag length plus 5.
            sbXml.Add('<').Add(sTag).Add('>').Add('\r').Add('\n');
            
            #region if(this.m_SHORT_NAME_FRAGMENT != null)
            if(this.m_SHORT_NAME_FRAGMENT != null)
            {
                foreach(ValreRex.ASLL.SHORT_NAME_FRAGMENT oSHORT_NAME_FRAGMENT in this.m_SHORT_NAME_FRAGMENT)
                {
                    if(oSHORT_NAME_FRAGMENT!=null)
                    {
                        // Each child is written under the fixed tag name SHORT-NAME-FRAGMENT,
                        // whatever sTag the container uses.
                        oSHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            #endregion
            // XML endtag "</" + sTag + ">" + "\r\n"
            sbXml.Add('<', '/').Add(sTag).Add('>', '\r', '\n');
        }
        /// <summary>
        /// XML-Helper Code einlesen
        /// </summary>
        public static ValreRex.ASLL.MODE_DECLARATIONSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {


            
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                return ino(s, out _);
            }
        }

        /// <summary>
        /// Parses the children starting just after the container's tag name. The container's own
        /// end tag is not consumed here. bScanEndTag reports whether the element had content, and
        /// it is false when ScanStartTagEnd returns false.
        /// </summary>
        internal static unsafe ValreRex.ASLL.MODE_DECLARATIONSHORT_NAME_FRAGMENTS ino(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            ValreRex.ASLL.MODE_DECLARATIONSHORT_NAME_FRAGMENTS o = new ValreRex.ASLL.MODE_DECLARATIONSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            if (*((ushort*)s.sXml + s.lp) == '>')
                s.lp++;
            else
                bScanEndTag = s.ScanStartTagEnd();
            
            if(bScanEndTag)
            {

                // Pushes a nesting level whose expected end tag is the child name. It must be
                // popped at the end of this branch to keep later levels aligned.
                s.lpLevel++;
                s.sbEndTag[s.lpLevel] = "SHORT-NAME-FRAGMENT";
                for(;;)
                {

                    s.ScanSpacesAndComments();


                    // Reserves 21 chars: '<', the 19-char name and one more char for the IsTagEnd
                    // check.
                    s.HasChars(21);
                    // Compares '<' plus the name four UTF-16 chars at a time through long reads,
                    // then the remaining 3 chars. The first element that does not match ends the
                    // loop.
                    if(
                            *((ushort*)s.sXml + s.lp) != '<' ||
                            *((ushort*)s.sXml + s.lp + 1) != 'S' ||
                            *(((long*)((ushort*)s.sXml + s.lp + 1)) + 0) != ('S' + ('H' << 16) + ((long)'O' << 32) + ((long)'R' << 48)) ||
                            *(((long*)((ushort*)s.sXml + s.lp + 1)) + 1) != ('T' + ('-' << 16) + ((long)'N' << 32) + ((long)'A' << 48)) ||
                            *(((long*)((ushort*)s.sXml + s.lp + 1)) + 2) != ('M' + ('E' << 16) + ((long)'-' << 32) + ((long)'F' << 48)) ||
                            *(((long*)((ushort*)s.sXml + s.lp + 1)) + 3) != ('R' + ('A' << 16) + ((long)'G' << 32) + ((long)'M' << 48)) ||
                            *(((uint*)((ushort*)s.sXml + s.lp + 1)) + 8) != ('E' + ('N' << 16)) ||
                            *((ushort*)s.sXml + s.lp + 1 + 18) != 'T' ||
                            !s.IsTagEnd(20u)
                      )
                    {
                        break;
                    }
                    // Skips '<' and the 19-char name, leaving the child parser at its attributes
                    // or '>'.
                    s.lp += 20;
                    if(o.m_SHORT_NAME_FRAGMENT==null)
                    {
                        o.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    }
                    
                    bool bSSS;
                    o.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.inn(s, out bSSS));

                    // bSSS is true when the child has content, so its explicit end tag must
                    // follow.
                    if (bSSS)
                    {

                        // 22 chars cover "</", the 19-char name and the closing '>'.
                        s.HasChars(22);

                        if (
                        *((uint*)((ushort*)s.sXml + s.lp)) != ('<' + ('/' << 16)) ||
                        *((long*)((ushort*)s.sXml + s.lp + 2) + 0) != ('S' + ('H' << 16) + ((long)'O' << 32) + ((long)'R' << 48)) ||
                        *(((long*)((ushort*)s.sXml + s.lp + 2) + 1)) != ('T' + ('-' << 16) + ((long)'N' << 32) + ((long)'A' << 48)) ||
                        *(((long*)((ushort*)s.sXml + s.lp + 2) + 2)) != ('M' + ('E' << 16) + ((long)'-' << 32) + ((long)'F' << 48)) ||
                        *(((long*)((ushort*)s.sXml + s.lp + 2) + 3)) != ('R' + ('A' << 16) + ((long)'G' << 32) + ((long)'M' << 48)) ||
                        *(((uint*)((ushort*)s.sXml + s.lp + 2) + 8)) != ('E' + ('N' << 16)) ||
                        *((ushort*)s.sXml + s.lp + 20) != 'T'
                        )
                        {
                            s.ThrowEndTagError("SHORT-NAME-FRAGMENT");
                        }
                        // Skips "</" plus the name (2 + 19 = 21). Then it takes '>' directly or
                        // lets ScanEndTag handle anything before it.
                        s.lp+=21;
                        if (*((ushort*)s.sXml + s.lp) == '>')
                            s.lp++;
                        else
                            s.ScanEndTag();
                    }
                }
                if (o.m_SHORT_NAME_FRAGMENT != null)
                {
                        // Shrinks the list's capacity to its final count once parsing is done.
                        o.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }

                s.lpLevel--;

                s.ScanSpacesAndComments();

            }
            else
            {
                s.ScanSpacesAndComments();
            }
            return o;
        }
    }
}
