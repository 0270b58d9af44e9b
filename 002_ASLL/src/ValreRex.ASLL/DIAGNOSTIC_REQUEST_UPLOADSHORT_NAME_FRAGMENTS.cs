/*
 * Writes and reads a container element with no attributes, holding a list of SHORT-NAME-FRAGMENT
 * children. ToXml_ writes the opening tag and a CRLF, passes each non-null list entry to
 * SHORT_NAME_FRAGMENT.ToXml, and closes the tag. FromXml_ repeatedly recognizes a child start tag,
 * hands the scanner to SHORT_NAME_FRAGMENT.FromXml_, and consumes the child's closing tag when the
 * child reports content. nElemLevel and ElemNameStack are raised for the child loop and lowered
 * again when it ends.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_UPLOADSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_REQUEST_UPLOADSHORT_NAME_FRAGMENTS 
    {
    
        /// <summary>
        /// Stays null until the first child is parsed or a list is assigned. Null entries are
        /// skipped when writing.
        /// </summary>
        protected List< SHORT_NAME_FRAGMENT > m_SHORT_NAME_FRAGMENT;
    

        public List< SHORT_NAME_FRAGMENT > SHORT_NAME_FRAGMENT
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

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ToXml_(sbXml, sTag);
            sbXml.Append("\r\n");
        }

        internal void ToXml_(XmlStreamWriter sbXml, string sTag)
        {
            // Covers only the opening tag. For a 20-character tag this gives 25.
            uint uiRequiredCapacity = (uint)(5 + sTag.Length );
            sbXml.EnsureCapacity(uiRequiredCapacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>','\r','\n');
            
            // A null or empty list yields an element that contains only the line break.
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (var t in m_SHORT_NAME_FRAGMENT)
                {
                    if (t != null)
                        t.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }
            
            sbXml.Append("</", sTag);
            sbXml.Append('>');
        }


        public static DIAGNOSTIC_REQUEST_UPLOADSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {

            // The out flag from FromXml_ is not needed here, because the scanner is disposed right
            // after the element is read.
            using (XmlScan scanner = new XmlScan(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool dummy;
                return FromXml_(scanner, out dummy);
            }
        }

        internal static unsafe DIAGNOSTIC_REQUEST_UPLOADSHORT_NAME_FRAGMENTS FromXml_(XmlScan s, out bool bScanEndTag)
        {
            DIAGNOSTIC_REQUEST_UPLOADSHORT_NAME_FRAGMENTS retVal = new DIAGNOSTIC_REQUEST_UPLOADSHORT_NAME_FRAGMENTS();

            // No attributes



            bScanEndTag = true;
            // A plain '>' means children may follow. Otherwise procEndTagDirect decides whether
            // the child loop runs.
            if (s.Xml[s.Idx] == (ushort)'>')
            {
                s.Idx++;
            } else 
            {
                bScanEndTag = s.procEndTagDirect();
            }
            if (bScanEndTag)
            {
                // The child name is pushed one level deeper. The loop's exit branch lowers
                // nElemLevel again, and the two must stay paired.
                s.nElemLevel++;
                s.ElemNameStack[s.nElemLevel] = "SHORT-NAME-FRAGMENT";                
                
                while(true)
                {
                    s.procS();                    
                    s.MinCharsLeft = 21;
                    // '<' followed by a packed character comparison recognizes a child start tag,
                    // guarded by CheckMinCharsLeftLocalMax(20). On a match the cursor skips the 20
                    // matched characters.
                    if ((s.Xml[s.Idx]==(ushort)'<') && ((*(ulong*)&s.Xml[s.Idx + 1])==23081287397408851UL) && ((*(ulong*)&s.Xml[s.Idx + 1 + 4]) == 18296208496590932UL) && ((*(ulong*)&s.Xml[s.Idx + 1 + 8]) == 19703441647796301UL) && ((*(ulong*)&s.Xml[s.Idx + 1 + 12]) == 21673878153658450UL) && (((*(uint*)&s.Xml[s.Idx + 1 + 16]) == 5111877U) && (s.Xml[s.Idx + 1 + 18] == (ushort)'T')) && (s.CheckMinCharsLeftLocalMax(20)))
                    {
                        s.Idx += 20;
                        // The list is created on the first child only, so an element without
                        // children leaves it null.
                        if (retVal.m_SHORT_NAME_FRAGMENT == null)
                        {
                            retVal.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        }
                        bool scanEndTag;
                        retVal.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml_(s, out scanEndTag));
                        // When the child reported content, its closing tag must come next. A
                        // mismatch goes to procEmptyErrorECF.
                        if (scanEndTag)
                        {
                            s.MinCharsLeft = 22;
                            if (((*(uint*)&s.Xml[s.Idx])!=3080252U) || ((*(ulong*)&s.Xml[s.Idx + 2])!=23081287397408851UL) || ((*(ulong*)&s.Xml[s.Idx + 2 + 4]) != 18296208496590932UL) || ((*(ulong*)&s.Xml[s.Idx + 2 + 8]) != 19703441647796301UL) || ((*(ulong*)&s.Xml[s.Idx + 2 + 12]) != 21673878153658450UL) || (((*(uint*)&s.Xml[s.Idx + 2 + 16]) != 5111877U) || (s.Xml[s.Idx + 2 + 18] != (ushort)'T')))
                            {
                                s.procEmptyErrorECF(@"SHORT-NAME-FRAGMENT");
                            }
                            
                            // Skips the 21 checked characters of the closing tag. What remains is
                            // either '>' or is handled by procEndTagRest.
                            s.Idx += 21;
                            
                            if (s.Xml[s.Idx] == (ushort)'>')
                            {
                                s.Idx++;
                            }
                            else
                            {
                                s.procEndTagRest();
                            }
                            
                        }
                        
                    }
                    else
                    {
                        // The first text that does not start a child ends the loop. TrimExcess
                        // drops the unused list capacity.
                        if (retVal.m_SHORT_NAME_FRAGMENT != null)
                        {
                            retVal.m_SHORT_NAME_FRAGMENT.TrimExcess();
                        }
                        s.nElemLevel--;
                        s.procS();
                        break;
                    }
                }                
            } else
            {
                // Without content the list stays null, and only procS runs before returning.
                s.procS();
            }
            return retVal;

            
        }
        
    }
}
