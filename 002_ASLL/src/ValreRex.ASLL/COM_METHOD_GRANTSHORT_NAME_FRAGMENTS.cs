/*
 * Reads and writes a wrapper element whose children are SHORT_NAME_FRAGMENT items, kept in one
 * list. ToXml calls __ToXml, which writes the start tag, has each non-null item write itself with
 * a fixed name and type, and closes the tag. FromXml opens a scanner over a string and disposes it
 * after __FromXml. __FromXml matches each child start tag in the character buffer, passes it to
 * SHORT_NAME_FRAGMENT.__FromXml, and checks the child's end tag before the next child. It follows
 * the same steps as the remote subject reference wrapper, with a name window one character longer.
 */
using XmlSlidingWindow = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COM_METHOD_GRANTSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System;


using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public  partial class COM_METHOD_GRANTSHORT_NAME_FRAGMENTS
    {
        #region members
	    /// <summary>
	    /// Null until the first child is parsed or a caller assigns a list. When it is null, only
	    /// the wrapper tags are written, and null entries are skipped.
	    /// </summary>
	    protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT; 
        #endregion members

        #region exposed properties
	    public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
	    {
		    get {return m_SHORT_NAME_FRAGMENT;}
		    set {m_SHORT_NAME_FRAGMENT = value;}
	    }
        #endregion exposed properties

        #region methods
        /// <summary>
        /// Serializes the object hierarchy into an existing XmlStreamWriter.
        /// </summary>
        /// <param name="sbXml">XmlStreamWriter receiving generated xml.</param> 
        /// <param name="sTag">Tag to be used to serialize the root object.</param>
        public  void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            DateTime.Today.ToString("yy.MM.dd");
            __ToXml(sbXml, sTag);
            // The trailing line break is added here, not in __ToXml, which ends with the end tag.
            sbXml.Append("\r\n");
        }

        /// <summary>
        /// Serializes the object hierarchy into an existing XmlStreamWriter.
        /// </summary>
        /// <param name="sbXml">XmlStreamWriter receiving generated xml.</param> 
        /// <param name="sTag">Tag to be used to serialize the root object.</param>
        internal  void __ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves 5 characters plus the tag length for '<', the tag, '>' and the line break.
            // A 20-character tag gives 25.
            int nNumOfChars = 5+sTag.Length;
            sbXml.Alloc((uint)nNumOfChars);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                // Each item is written with the fixed element name SHORT-NAME-FRAGMENT, which is
                // also passed as sType.
                foreach (SHORT_NAME_FRAGMENT _shortnamefragment in m_SHORT_NAME_FRAGMENT)
                    if (_shortnamefragment != null) _shortnamefragment.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
            }
            sbXml.AppendEndTag(sTag);	
        }

        /// <summary>
        /// Converts a string containing xml to an instance of the COM_METHOD_GRANTSHORT_NAME_FRAGMENTS class.
        /// </summary>
        /// <param name="sXml">String containing xml to be converted.</param>
        /// <returns>Created instance with of the COM_METHOD_GRANTSHORT_NAME_FRAGMENTS class.</returns>
        unsafe public static  COM_METHOD_GRANTSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            DateTime.Today.ToString("yy.MM.dd");
            // The scanner starts with SHORT-NAME-FRAGMENTS as the root name. The using block
            // disposes it even when parsing throws.
            using (XmlSlidingWindow slider = new XmlSlidingWindow(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                return __FromXml(slider, out _);
            }
        }

        /// <summary>
        /// Converts a string containing xml to an instance of the COM_METHOD_GRANTSHORT_NAME_FRAGMENTS class.
        /// </summary>
        unsafe internal static  COM_METHOD_GRANTSHORT_NAME_FRAGMENTS __FromXml(XmlSlidingWindow slider, out bool bScanEndTag)
        {
            COM_METHOD_GRANTSHORT_NAME_FRAGMENTS cls = new COM_METHOD_GRANTSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // Positions count two-byte characters, hence the shift by one. If '>' is next it is
            // consumed. Otherwise __FindGtScanEndTag sets bScanEndTag, and when that is false the
            // child loop is skipped.
            if (*(ushort*)(slider.__Buffer+(slider.__Pos<<(int)1)) == '>') slider.__Pos++;
            else bScanEndTag = slider.__FindGtScanEndTag();
            if (bScanEndTag)
            {
                // Depth and the recorded child name stay in effect for the whole loop and are
                // undone after it. These steps must stay paired.
                slider.__CurrDepth++;
                slider.__aCurrTags[slider.__CurrDepth] = "SHORT-NAME-FRAGMENT";	
                do
                {
                    slider.__ScanContent();
                    // A 21-character window is needed because the comparison below reaches up to
                    // offset 20.
                    slider.__Alloc(21);
                    // The '<' and 'S' checks fail fast. Then four 64-bit reads, one 32-bit read
                    // and one 16-bit read are subtracted from constants and ORed, so the result is
                    // zero only when all match. __TryPos(20u) must also succeed, and any other tag
                    // ends the loop.
                    if (*(ushort*)(slider.__Buffer+(slider.__Pos<<(int)1)) == '<' && *(ushort*)(slider.__Buffer+((slider.__Pos+1)<<(int)1)) == 'S' &&
                            ((*(long*)(slider.__Buffer+((slider.__Pos+1)<<(int)1)) - 23081287397408851L) |
                             (*(long*)(slider.__Buffer+((slider.__Pos+5)<<(int)1)) - 18296208496590932L) |
                             (*(long*)(slider.__Buffer+((slider.__Pos+9)<<(int)1)) - 19703441647796301L) |
                             (*(long*)(slider.__Buffer+((slider.__Pos+13)<<(int)1)) - 21673878153658450L) |
                             (*(uint*)(slider.__Buffer+((slider.__Pos+17)<<(int)1)) - 5111877u) | 
                             (*(ushort*)(slider.__Buffer+((slider.__Pos+19)<<(int)1)) - 84) ) == 0 &&
                            slider.__TryPos(20u))
                    {
                        slider.__Pos += 20u;
                        // The list is created lazily, so an element without children leaves the
                        // property null.
                        if (cls.m_SHORT_NAME_FRAGMENT == null)
                            cls.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        // The child parser reports through __bStartScanEndTag whether an end tag
                        // still has to be matched here.
                        cls.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.__FromXml(slider, out bool __bStartScanEndTag));
                        if (__bStartScanEndTag)
                        {
                        	slider.__Alloc(22);
                        	// The end tag is checked over 21 characters with the same
                        	// OR-of-differences test. On a mismatch, __ThrowInvalidEndTagException
                        	// is called with SHORT-NAME-FRAGMENT.
                        	if (((*(uint*)(slider.__Buffer+(slider.__Pos<<(int)1)) - 3080252u) |
                                 (*(long*)(slider.__Buffer+((slider.__Pos+2)<<(int)1)) - 23081287397408851L) |
                                 (*(long*)(slider.__Buffer+((slider.__Pos+6)<<(int)1)) - 18296208496590932L) |
                                 (*(long*)(slider.__Buffer+((slider.__Pos+10)<<(int)1)) - 19703441647796301L) |
                                 (*(long*)(slider.__Buffer+((slider.__Pos+14)<<(int)1)) - 21673878153658450L) |
                                 (*(uint*)(slider.__Buffer+((slider.__Pos+18)<<(int)1)) - 5111877u) | 
                                 (*(ushort*)(slider.__Buffer+((slider.__Pos+20)<<(int)1)) - 84) ) != 0)
                        	    slider.__ThrowInvalidEndTagException("SHORT-NAME-FRAGMENT");
                            slider.__Pos += 21u;
                        	// After the 21 matched characters, a direct '>' is consumed. Otherwise
                        	// __ScanEndTag handles the rest of the end tag.
                        	if (*(ushort*)(slider.__Buffer+(slider.__Pos<<(int)1)) == '>') slider.__Pos++;
                        	else slider.__ScanEndTag();
                        }
                    }
                    else break;
                }
                while (true);
                // Unused capacity is released once the last child is read. Depth then returns to
                // the wrapper's level before the trailing content is scanned.
                if (cls.m_SHORT_NAME_FRAGMENT != null) cls.m_SHORT_NAME_FRAGMENT.TrimExcess();
                slider.__CurrDepth--;
                slider.__ScanContent();
            }
            else slider.__ScanContent();
            // When the start tag did not open content, the returned object has a null list.
            return cls;
        }
        #endregion methods
        #region  construction/destruction
        /// <summary>
        /// Creates a new instance of the COM_METHOD_GRANTSHORT_NAME_FRAGMENTS class.
        /// </summary>
        public COM_METHOD_GRANTSHORT_NAME_FRAGMENTS(){}
        #endregion construction/destruction
    }
} // END OF AUTO GENERATED CODE !!!
