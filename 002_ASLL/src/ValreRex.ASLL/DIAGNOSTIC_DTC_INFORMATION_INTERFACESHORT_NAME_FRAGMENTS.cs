/*
 * Reads and writes a SHORT-NAME-FRAGMENTS wrapper whose content is a list of SHORT-NAME-FRAGMENT
 * elements. ToXml checks the license and calls ToXmlElement, which writes the wrapper tag and then
 * each non-null item. The string FromXml wraps the text in a scanner, and the scanner FromXml
 * collects consecutive child elements until it meets something else. The list stays null when no
 * child is read and is trimmed after reading.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_DTC_INFORMATION_INTERFACESHORT_NAME_FRAGMENTS;
using System; 
using System.Linq; 
using System.Collections.Generic;  
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    /// <summary>
    /// <para>Class for XML-type .</para>
    /// </summary>
	public partial class DIAGNOSTIC_DTC_INFORMATION_INTERFACESHORT_NAME_FRAGMENTS
	{
	    /// <summary>
	    /// Null and empty both produce no child elements. Reading with no fragments yields null,
	    /// not an empty list.
	    /// </summary>
	    protected List<SHORT_NAME_FRAGMENT > m_SHORT_NAME_FRAGMENT;

        /// <summary>
        /// <para>get/set for list of property [SHORT-NAME-FRAGMENT]</para>
        /// <para>Type of Element [SHORT-NAME-FRAGMENT] is SHORT-NAME-FRAGMENT</para>
        /// </summary>
	    public List<SHORT_NAME_FRAGMENT > SHORT_NAME_FRAGMENT
	    {
	        get { return m_SHORT_NAME_FRAGMENT; }
	        set { m_SHORT_NAME_FRAGMENT = value; }
        }

        /// <summary>
        /// <para>Create XML-representation in a StringBuilder instance for this class and its descendants.</para>
        /// </summary>
        /// <param name="sbXml">StringBuilder to create XML-structure in</param>
        /// <param name="sTag">XML-tag to enclose the element</param>
        /// <exception cref="System.Security.SecurityException">No valid ASLL-License.</exception>
        public void ToXml(XmlStreamWriter sbXml, String sTag)
        {
            ArHelpers.ThrowIfNotLicensed();

            ToXmlElement(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        internal void ToXmlElement(XmlStreamWriter sbXml, String sTag)
        {
            // Reserves room only for the wrapper's opening tag; the children are not counted here.
            int len = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)len);
            sbXml.Append('<'); sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');

            if (null != m_SHORT_NAME_FRAGMENT)
            {
                foreach (SHORT_NAME_FRAGMENT _item in m_SHORT_NAME_FRAGMENT)
                {
                   // Null entries are skipped, so the number of elements written can be smaller
                   // than the list's Count.
                   if(_item != null)
                       _item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }
            sbXml.CloseTag(sTag);
        }

        /// <summary>
        /// <para>read XML-structure into memory object</para>
        /// </summary>
        /// <param name="sXml">String containing XML-Text</param>
        /// <return>fully initialized memory object returned</return>
        /// <exception cref="System.Security.SecurityException">No valid ASLL-License.</exception>
        /// <exception cref="XmlScanException">XML-layout invalid</exception>
        public static DIAGNOSTIC_DTC_INFORMATION_INTERFACESHORT_NAME_FRAGMENTS FromXml(String sXml)
        {
            ArHelpers.ThrowIfNotLicensed();


            // The expected root tag is SHORT-NAME-FRAGMENTS, not the class name.
            using(XmlScanner scanner = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                return FromXml(scanner, out bool bScanEndTag);
            }
        }

        internal unsafe static DIAGNOSTIC_DTC_INFORMATION_INTERFACESHORT_NAME_FRAGMENTS FromXml(XmlScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_DTC_INFORMATION_INTERFACESHORT_NAME_FRAGMENTS _ret = new DIAGNOSTIC_DTC_INFORMATION_INTERFACESHORT_NAME_FRAGMENTS();
            
            // No attributes are parsed here. Unless the next character is '>', GoToTagEnd decides
            // whether content follows.
            bScanEndTag = true;
            if ( ((*(Int16*)(s.Here + s.Offset)))  == 62 /* '>' */)
                s.Offset++;
            else
                bScanEndTag = s.GoToTagEnd();

            if (bScanEndTag)
            {
                // A single TagStack entry serves the whole loop, because every child has the same
                // name.
                s.StartTag++;
                s.TagStack[s.StartTag] = "SHORT-NAME-FRAGMENT";
                for(;;)
                {
                    s.SkipWhiteSpace();
                    s.EnsureRemaining(21);      // "<SHORT-NAME-FRAGMENT>"
                    // The loop ends at the first element that is not SHORT-NAME-FRAGMENT, such as
                    // the wrapper's end tag. NameDelimit(20) stops a longer name with the same
                    // prefix from matching.
                    if (( ((*(Int16*)(s.Here + s.Offset)))  != 60 /* '<' */ ) ||
                         ( ((*(Int16*)(s.Here + s.Offset + 1)))  != 83 /* 'S' */ ) ||
                         ( ((*(Int64*)(s.Here + s.Offset + 1)))  != 23081287397408851 /* 'SHOR' */ ) ||
                         ( ((*(Int64*)(s.Here + s.Offset + 5)))  != 18296208496590932 /* 'T-NA' */ ) ||
                         ( ((*(Int64*)(s.Here + s.Offset + 9)))  != 19703441647796301 /* 'ME-F' */ ) ||
                         ( ((*(Int64*)(s.Here + s.Offset + 13)))  != 21673878153658450 /* 'RAGM' */ ) ||
                         ( ((*(UInt32*)(s.Here + s.Offset + 17)))  != 5111877 /* 'EN' */ ) ||
                         ( ((*(Int16*)(s.Here + s.Offset + 19)))  != 84 /* 'T' */ ) ||
                         (!s.NameDelimit(20))) break;
                    // 20 = '<' plus the 19 characters of SHORT-NAME-FRAGMENT.
                    s.Offset += 20;
                    // The list is created only when the first fragment is found, which is what
                    // keeps it null for an empty wrapper.
                    if (_ret.m_SHORT_NAME_FRAGMENT == null) _ret.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    // Items are appended in document order; duplicates are kept.
                    _ret.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bool b3));
                    if (b3)
                    {
                        s.EnsureRemaining(22);      // "</SHORT-NAME-FRAGMENT>"
                        if (( ((Int64)(*(UInt32*)(s.Here + s.Offset)) ^ 3080252 /* '</' */ )
                             | ((*(Int64*)(s.Here + s.Offset + 2)) ^ 23081287397408851 /* 'SHOR' */ )
                             | ((*(Int64*)(s.Here + s.Offset + 6)) ^ 18296208496590932 /* 'T-NA' */ )
                             | ((*(Int64*)(s.Here + s.Offset + 10)) ^ 19703441647796301 /* 'ME-F' */ )
                             | ((*(Int64*)(s.Here + s.Offset + 14)) ^ 21673878153658450 /* 'RAGM' */ )
                             | ((Int64)(*(UInt32*)(s.Here + s.Offset + 18)) ^ 5111877 /* 'EN' */ )
                             | ((Int64)(*(UInt16*)(s.Here + s.Offset + 20)) ^ 84 /* 'T' */ )) != 0)
                            s.SkipTag("SHORT-NAME-FRAGMENT");            // maybe unknown tags
                        
                        // Steps past "</" plus the 19-character name (21 in total), then expects
                        // '>'.
                        s.Offset += 21;
                        if ( ((*(Int16*)(s.Here + s.Offset)))  == 62 /* '>' */)
                            s.Offset++;
                        else
                            s.NoSignificantCharacter();
                    }
                }
                // Shrinks the list's capacity to its count once reading is finished.
                if (_ret.m_SHORT_NAME_FRAGMENT != null) _ret.m_SHORT_NAME_FRAGMENT.TrimExcess();
                // Pops the child entry pushed before the loop, restoring StartTag for the caller.
                s.StartTag--;

                s.SkipWhiteSpace();
            }
            else
            {
                s.SkipWhiteSpace();
            }
            return _ret;
        }

// end of class
    }
}
