/*
 * Reads and writes a wrapper element whose children are
 * COM_METHOD_GRANTREMOTE_SUBJECT_REFSREMOTE_SUBJECT_REF items, kept in one list. ToXml calls
 * __ToXml, which writes the start tag, has each non-null item write itself, and then closes the
 * tag. FromXml opens a scanner over a string and disposes it once __FromXml returns. __FromXml
 * reads the character buffer directly, hands each matching child start tag to the item class's
 * __FromXml, and checks the child's end tag before looking for the next child. The list stays null
 * when no child is read.
 */
using XmlSlidingWindow = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COM_METHOD_GRANTREMOTE_SUBJECT_REFS;
using System.Collections.Generic;
using System;


using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public  partial class COM_METHOD_GRANTREMOTE_SUBJECT_REFS
    {
        #region members
	    /// <summary>
	    /// Null until the first child is parsed or a caller assigns a list. When it is null,
	    /// __ToXml writes only the wrapper tags, and null entries inside the list are skipped.
	    /// </summary>
	    protected List<COM_METHOD_GRANTREMOTE_SUBJECT_REFSREMOTE_SUBJECT_REF> m_REMOTE_SUBJECT_REF; 
        #endregion members

        #region exposed properties
	    public List<COM_METHOD_GRANTREMOTE_SUBJECT_REFSREMOTE_SUBJECT_REF> REMOTE_SUBJECT_REF
	    {
		    get {return m_REMOTE_SUBJECT_REF;}
		    set {m_REMOTE_SUBJECT_REF = value;}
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
            // __ToXml ends with the end tag, so the trailing line break is added only here, on the
            // public path.
            sbXml.Append("\r\n");
        }

        /// <summary>
        /// Serializes the object hierarchy into an existing XmlStreamWriter.
        /// </summary>
        /// <param name="sbXml">XmlStreamWriter receiving generated xml.</param> 
        /// <param name="sTag">Tag to be used to serialize the root object.</param>
        internal  void __ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves 5 characters plus the tag length for '<', the tag, '>' and the two
            // line-break characters written below. A 6-character tag gives 11. Each child item
            // allocates its own space in its own __ToXml.
            int nNumOfChars = 5+sTag.Length;
            sbXml.Alloc((uint)nNumOfChars);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_REMOTE_SUBJECT_REF != null)
            {
                // Each item gets the fixed element name and its own type name as sType. The item
                // class compares sType with that name, so it writes no xsi:type attribute here.
                foreach (COM_METHOD_GRANTREMOTE_SUBJECT_REFSREMOTE_SUBJECT_REF _remotesubjectref in m_REMOTE_SUBJECT_REF)
                    if (_remotesubjectref != null) _remotesubjectref.ToXml(sbXml, "REMOTE-SUBJECT-REF", "COM-METHOD-GRANTREMOTE-SUBJECT-REFSREMOTE-SUBJECT-REF");
            }
            sbXml.AppendEndTag(sTag);	
        }

        /// <summary>
        /// Converts a string containing xml to an instance of the COM_METHOD_GRANTREMOTE_SUBJECT_REFS class.
        /// </summary>
        /// <param name="sXml">String containing xml to be converted.</param>
        /// <returns>Created instance with of the COM_METHOD_GRANTREMOTE_SUBJECT_REFS class.</returns>
        unsafe public static  COM_METHOD_GRANTREMOTE_SUBJECT_REFS FromXml(string sXml)
        {
            DateTime.Today.ToString("yy.MM.dd");
            // The scanner is created over the string with the root element name. The using block
            // disposes it even when parsing throws.
            using (XmlSlidingWindow slider = new XmlSlidingWindow(sXml, "REMOTE-SUBJECT-REFS", false))
            {
                return __FromXml(slider, out _);
            }
        }

        /// <summary>
        /// Converts a string containing xml to an instance of the COM_METHOD_GRANTREMOTE_SUBJECT_REFS class.
        /// </summary>
        unsafe internal static  COM_METHOD_GRANTREMOTE_SUBJECT_REFS __FromXml(XmlSlidingWindow slider, out bool bScanEndTag)
        {
            COM_METHOD_GRANTREMOTE_SUBJECT_REFS cls = new COM_METHOD_GRANTREMOTE_SUBJECT_REFS();
            bScanEndTag = true;
            // The buffer holds two-byte characters, so a character position is shifted left by one
            // to get a byte offset. If '>' is next, it is consumed. Otherwise __FindGtScanEndTag
            // sets bScanEndTag, and when that is false no children are read.
            if (*(ushort*)(slider.__Buffer+(slider.__Pos<<(int)1)) == '>') slider.__Pos++;
            else bScanEndTag = slider.__FindGtScanEndTag();
            if (bScanEndTag)
            {
                // Depth is raised and the child name is recorded while children are read. Depth is
                // lowered again after the loop, so these two steps must stay paired.
                slider.__CurrDepth++;
                slider.__aCurrTags[slider.__CurrDepth] = "REMOTE-SUBJECT-REF";	
                do
                {
                    // Each pass skips content before the next tag and makes sure 20 characters can
                    // be read for the fixed-width comparison below.
                    slider.__ScanContent();
                    slider.__Alloc(20);
                    // The '<' and 'R' checks fail fast. The later 64-bit and 32-bit reads are
                    // compared with fixed constants, and the differences are ORed so the test is
                    // zero only when every read matches. __TryPos(19u) must also succeed before
                    // the position moves past the 19 matched characters. Any other tag ends the
                    // loop.
                    if (*(ushort*)(slider.__Buffer+(slider.__Pos<<(int)1)) == '<' && *(ushort*)(slider.__Buffer+((slider.__Pos+1)<<(int)1)) == 'R' &&
                            ((*(long*)(slider.__Buffer+((slider.__Pos+1)<<(int)1)) - 22236853877145682L) |
                             (*(long*)(slider.__Buffer+((slider.__Pos+5)<<(int)1)) - 23362616345034836L) |
                             (*(long*)(slider.__Buffer+((slider.__Pos+9)<<(int)1)) - 19422091224940629L) |
                             (*(long*)(slider.__Buffer+((slider.__Pos+13)<<(int)1)) - 23081141369307203L) |
                             (*(uint*)(slider.__Buffer+((slider.__Pos+17)<<(int)1)) - 4587589u) ) == 0 &&
                            slider.__TryPos(19u))
                    {
                        slider.__Pos += 19u;
                        // The list is created lazily, so an element without children leaves the
                        // property null rather than empty.
                        if (cls.m_REMOTE_SUBJECT_REF == null)
                            cls.m_REMOTE_SUBJECT_REF = new List<COM_METHOD_GRANTREMOTE_SUBJECT_REFSREMOTE_SUBJECT_REF>();
                        // The child parser reads the item's attributes and content. Through
                        // __bStartScanEndTag it reports whether an end tag still has to be matched
                        // here.
                        cls.m_REMOTE_SUBJECT_REF.Add(ValreRex.ASLL.COM_METHOD_GRANTREMOTE_SUBJECT_REFSREMOTE_SUBJECT_REF.__FromXml(slider, out bool __bStartScanEndTag));
                        if (__bStartScanEndTag)
                        {
                        	slider.__Alloc(21);
                        	// The end tag is checked the same way over 20 characters, starting
                        	// with a 32-bit read. Any difference calls
                        	// __ThrowInvalidEndTagException with REMOTE-SUBJECT-REF.
                        	if (((*(uint*)(slider.__Buffer+(slider.__Pos<<(int)1)) - 3080252u) |
                                 (*(long*)(slider.__Buffer+((slider.__Pos+2)<<(int)1)) - 22236853877145682L) |
                                 (*(long*)(slider.__Buffer+((slider.__Pos+6)<<(int)1)) - 23362616345034836L) |
                                 (*(long*)(slider.__Buffer+((slider.__Pos+10)<<(int)1)) - 19422091224940629L) |
                                 (*(long*)(slider.__Buffer+((slider.__Pos+14)<<(int)1)) - 23081141369307203L) |
                                 (*(uint*)(slider.__Buffer+((slider.__Pos+18)<<(int)1)) - 4587589u) ) != 0)
                        	    slider.__ThrowInvalidEndTagException("REMOTE-SUBJECT-REF");
                            slider.__Pos += 20u;
                        	// If '>' does not follow the 20 matched characters directly,
                        	// __ScanEndTag handles the rest of the end tag.
                        	if (*(ushort*)(slider.__Buffer+(slider.__Pos<<(int)1)) == '>') slider.__Pos++;
                        	else slider.__ScanEndTag();
                        }
                    }
                    else break;
                }
                while (true);
                // Unused list capacity is released once no more children follow. Depth then
                // returns to the wrapper's level before the trailing content is scanned.
                if (cls.m_REMOTE_SUBJECT_REF != null) cls.m_REMOTE_SUBJECT_REF.TrimExcess();
                slider.__CurrDepth--;
                slider.__ScanContent();
            }
            else slider.__ScanContent();
            return cls;
        }
        #endregion methods
        #region  construction/destruction
        /// <summary>
        /// Creates a new instance of the COM_METHOD_GRANTREMOTE_SUBJECT_REFS class.
        /// </summary>
        public COM_METHOD_GRANTREMOTE_SUBJECT_REFS(){}
        #endregion construction/destruction
    }
} // END OF AUTO GENERATED CODE !!!
