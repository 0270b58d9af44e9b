/*
 * Serializes and parses a container element that holds a list of
 * NM_NETWORK_HANDLEVLAN_REFSVLAN_REF children. ToXml writes the start tag, hands each non-null
 * child to the child's own ToXml, and closes the tag. FromXml(string) opens a scanner on the root
 * element and passes it to the pointer-based FromXml, which calls the child's scanner-level
 * FromXml once for each child tag it recognizes. Parent and child share the scanner's cursor i,
 * its buffer and its tag stack, so each side must leave the cursor just past what it consumed.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_NM_NETWORK_HANDLEVLAN_REFS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class NM_NETWORK_HANDLEVLAN_REFS
    {
        /// <summary>
        /// Stays null until the first child is parsed or a caller assigns a list; both ToXml and
        /// FromXml treat null as having no children.
        /// </summary>
        protected System.Collections.Generic.List<NM_NETWORK_HANDLEVLAN_REFSVLAN_REF> m_VLAN_REF;

        public System.Collections.Generic.List<NM_NETWORK_HANDLEVLAN_REFSVLAN_REF> VLAN_REF { get { return m_VLAN_REF; } set { m_VLAN_REF = value; } }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            #region Body

        #region Compiler directives

            #pragma warning disable CS1591

        #endregion

            LibraryGuard.Check();
            Tag4(sbXml,sTag);
            sbXml.Append("\r\n");
        #endregion
        }
        
        internal void Tag4(XmlStreamWriter sbXml, string sTag)
        {
            #region Body

        #region Compiler directives

            #pragma warning disable CS1591

        #endregion

            // The start tag is '<', the tag and '>' plus CR LF, which is length+4 characters, so
            // 5+length leaves one spare; for the tag "VLAN-REFS" this requests 14.
            int iLength = (5+sTag.Length);
            sbXml.Extend((uint)iLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append(">\r\n");
            if (m_VLAN_REF!=null)
            {
                // Null entries are skipped, so a list of only nulls produces an empty element.
                foreach (NM_NETWORK_HANDLEVLAN_REFSVLAN_REF xVlanref in m_VLAN_REF) {
                    if (xVlanref!=null)
                    {
                        // The type argument equals the child's own type name, so the child writes
                        // no xsi:type attribute.
                        xVlanref.ToXml(sbXml,"VLAN-REF","NM-NETWORK-HANDLEVLAN-REFSVLAN-REF");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
            #pragma warning restore CS0164
        #endregion
        }

        public static NM_NETWORK_HANDLEVLAN_REFS FromXml(string sXml)
        {
            #region Body

            LibraryGuard.Check();
            // The scanner is disposed when parsing ends, and the end-tag flag from the inner call
            // is not needed at the top level.
            using(XmlScanner xScanner=new XmlScanner(sXml,"VLAN-REFS",false))
            {
                bool bScanEndTag;
                return FromXml(xScanner, out bScanEndTag);
            }
            #endregion
        }
        
        internal static unsafe NM_NETWORK_HANDLEVLAN_REFS FromXml(XmlScanner xScanner, out bool bScanEndTag)
        {
            #region Body
            #region Compiler directives

            #pragma warning disable CS1591

            #endregion
            NM_NETWORK_HANDLEVLAN_REFS xClass=new NM_NETWORK_HANDLEVLAN_REFS();
        
            bScanEndTag=true;
            // A '>' at the cursor closes the start tag and content follows; otherwise ExpectBody
            // decides, and false means no children are read and the list stays null.
            if (((char*)xScanner.m_pString)[xScanner.i]=='>')
            {
                xScanner.i++;
            }
            else
            {
                bScanEndTag=xScanner.ExpectBody();
            }
            if (bScanEndTag)
            {
                // Pushes the child tag name onto the scanner's tag stack for the duration of the
                // loop; it is popped again after the loop.
                xScanner.m_iXmlTagStackLength++;
                xScanner.m_sXmlTagStack[xScanner.m_iXmlTagStackLength]="VLAN-REF";
                for(;;)
                {
                    xScanner.GetAttributes();
                    // The match below reads characters i through i+8, and DetectWhiteSpaceEnd
                    // looks at i+9, so at least 10 characters must be available.
                    xScanner.DetectMinBufferSize(10);
                    // '<' and 'V' are checked first as a cheap reject. Two 64-bit reads then
                    // compare characters i+1 to i+8 against fixed constants, and
                    // DetectWhiteSpaceEnd(9) requires the name to end there, so a longer name with
                    // the same prefix does not match.
                    if (((char*)xScanner.m_pString)[xScanner.i]=='<' && ((char*)xScanner.m_pString)[xScanner.i+1]=='V' && (*(long*)((char*)xScanner.m_pString+xScanner.i+1)-21955327361286230L|*(long*)((char*)xScanner.m_pString+xScanner.i+5)-19703544727863341L)==0L && xScanner.DetectWhiteSpaceEnd(9))
                    {
                        xScanner.i+=9;
                        if (xClass.m_VLAN_REF==null)
                        {
                            xClass.m_VLAN_REF=new System.Collections.Generic.List<NM_NETWORK_HANDLEVLAN_REFSVLAN_REF>();
                        }
                        bool bChildEndTag;
                        // The child parser continues from the shared cursor and reports whether it
                        // read a body; only in that case must the closing tag be consumed here.
                        xClass.m_VLAN_REF.Add(NM_NETWORK_HANDLEVLAN_REFSVLAN_REF.FromXml(xScanner, out bChildEndTag));
                        if (bChildEndTag)
                        {
                            // The closing-tag test reads characters i to i+9 and then looks at
                            // i+10 for '>', so 11 characters are needed.
                            xScanner.DetectMinBufferSize(11);
                            // Compares the 10 characters at the cursor against fixed constants in
                            // a single OR-ed test; any mismatch raises BadEndTagError.
                            if (((long)(*(uint*)((char*)xScanner.m_pString+xScanner.i)-3080252u) | *(long*)((char*)xScanner.m_pString+xScanner.i+2)-21955327361286230L | *(long*)((char*)xScanner.m_pString+xScanner.i+6)-19703544727863341L) != 0L)
                            {
                                xScanner.BadEndTagError("VLAN-REF");
                            }
                            xScanner.i+=10;
                            if (((char*)xScanner.m_pString)[xScanner.i]=='>')
                            {
                                xScanner.i++;
                            }
                            else
                            {
                                xScanner.GetAttributesAndVerifyEndTag();
                            }
                        }
                    }
                    else
                    {
                        // Any other content, including this element's own end tag, ends the list
                        // and is left unconsumed.
                        break;
                    }
                    
                }
                if (xClass.m_VLAN_REF!=null) {
                    // Capacity is trimmed once all children have been added.
                    xClass.m_VLAN_REF.TrimExcess();
                }
                xScanner.m_iXmlTagStackLength--;
                xScanner.GetAttributes();
            }
            else
            {
                xScanner.GetAttributes();
            }
            return xClass;
            #pragma warning restore CS0164
            #endregion
        }    
    }
}
