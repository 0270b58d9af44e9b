/*
 * Serializes and parses a container element that holds a sequence of SHORT-NAME-FRAGMENT children.
 * Writing opens the caller's tag, lets each non-null fragment write itself under the fixed tag
 * name SHORT-NAME-FRAGMENT, then closes the tag. Reading works on a shared XmlScanner whose cursor
 * m_pxAttribute sits just after the opening tag name. Each child is parsed by
 * SHORT_NAME_FRAGMENT.FromXml, and this loop consumes the child's closing tag whenever that parser
 * reports that one is needed. The scanner's recursion depth and its m_strTags slot are raised for
 * the children and lowered again before returning.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_OFFSET_TIMING_CONSTRAINTSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using ValreRex.ASLL;


namespace ValreRex.ASLL {
    public class OFFSET_TIMING_CONSTRAINTSHORT_NAME_FRAGMENTS {
        #region Attributes

      
        #endregion

        #region Elements
        // XML Schema: SHORT-NAME-FRAGMENT: SHORT-NAME-FRAGMENT(Min:2, Max:*, Order:Sequence, Binding:List<SHORT_NAME_FRAGMENT>) 
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
      
        #endregion
        #region Properties
        /// <summary>
        /// Exposes the backing list directly, so callers may replace it or leave it null; ToXml
        /// treats null as no children and skips null entries.
        /// </summary>
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Writes the whole element followed by a line break; the assert limits this entry point to
        /// the exact class and not a subclass.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
        	System.Diagnostics.Debug.Assert(GetType() == typeof(OFFSET_TIMING_CONSTRAINTSHORT_NAME_FRAGMENTS));
            base_OFFSET_TIMING_CONSTRAINTSHORT_NAME_FRAGMENTS__ToXml(sbXml, sTag);
            sbXml.Write((char)'\r', (char)'\n');
        }

        internal void base_OFFSET_TIMING_CONSTRAINTSHORT_NAME_FRAGMENTS__ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // String-Static
            int iLen =
#region Compute StringStatic length
                	   /* Open tag */ 5 +
                  + /* Tag for m_SHORT_NAME_FRAGMENT */  sTag.Length
#endregion
            ;

            // iLen counts five fixed characters plus the tag, so for sTag SHORT-NAME-FRAGMENTS (20
            // characters) BeginTag receives 25.
            sbXml.BeginTag((uint)iLen);

            // Open tag 
            sbXml.Write((char)'<');
            sbXml.Write(sTag);

            // The open tag is followed by a line break before any child is written; an empty or
            // null list still produces the open tag, the line break and EndTag.
            sbXml.Write((char)'>', (char)'\r', (char)'\n');

            // Elements 
            if(m_SHORT_NAME_FRAGMENT != null)
            {
                foreach(SHORT_NAME_FRAGMENT oSHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT)
                {
                    if(oSHORT_NAME_FRAGMENT != null)
                    {
                        // Children are written in list order under the fixed tag
                        // SHORT-NAME-FRAGMENT; the caller's sTag is used only for this container.
                        oSHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }

            // Close tag  
            sbXml.EndTag(sTag);
        }
        #endregion

        #region From Xml methods
        public static OFFSET_TIMING_CONSTRAINTSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
        	System.Diagnostics.Debug.Assert(typeof(OFFSET_TIMING_CONSTRAINTSHORT_NAME_FRAGMENTS) == typeof(OFFSET_TIMING_CONSTRAINTSHORT_NAME_FRAGMENTS));
            // The scanner is built over the whole string with the container's tag name and is
            // disposed on return; the end-tag flag from the inner parse is discarded.
            using (XmlScanner scanner = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return FromXml(scanner, out bScanEndTag);
            }
        }

        internal unsafe static OFFSET_TIMING_CONSTRAINTSHORT_NAME_FRAGMENTS FromXml(XmlScanner s, out bool bScanEndTag)
        {
            OFFSET_TIMING_CONSTRAINTSHORT_NAME_FRAGMENTS oResult = new OFFSET_TIMING_CONSTRAINTSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;

            // The cursor sits right after the tag name. A plain '>' means content follows;
            // otherwise ScanXmlIfOpenTagWasSelfclosed reads the rest of the open tag, and a false
            // result yields an object with a null list.
            if (*(((char*)s.m_pTags) + s.m_pxAttribute) == '>')
                s.m_pxAttribute += 1;// ">".Length;
            else
                bScanEndTag = s.ScanXmlIfOpenTagWasSelfclosed();
            if (bScanEndTag)
            {
                // Increment Recursion-Depth
                ++s.m_uRecursionDepth;
                // The expected child name is recorded in the scanner slot for the new depth before
                // any child is scanned.
                s.m_strTags[s.m_uRecursionDepth] = "SHORT-NAME-FRAGMENT";
                for(;;)
                {
                    s.ScanRough();
                    // The match first tests '<' and 'S' cheaply, then reads the name in 64-bit
                    // chunks of four UTF-16 characters, subtracts each expected chunk and ORs the
                    // differences. The result is zero only when every chunk matches, and
                    // CheckIfNextElementIsTags(20) must also accept what follows the 20-character
                    // name.
                    s.Check(21);// "<SHORT-NAME-FRAGMENT ".Length
                    // Element: SHORT_NAME_FRAGMENT
                    if (*(((char*)s.m_pTags) + s.m_pxAttribute) == '<' && *(((char*)s.m_pTags) + s.m_pxAttribute + 1U) == 'S' && (*(UInt64*)(((char*)s.m_pTags) + s.m_pxAttribute + 1U) - 23081287397408851UL/* SHOR */ | *(UInt64*)(((char*)s.m_pTags) + s.m_pxAttribute + 5U) - 18296208496590932UL/* T-NA */ | *(UInt64*)(((char*)s.m_pTags) + s.m_pxAttribute + 9U) - 19703441647796301UL/* ME-F */ | *(UInt64*)(((char*)s.m_pTags) + s.m_pxAttribute + 13U) - 21673878153658450UL/* RAGM */ | (UInt64)(*(uint*)(((char*)s.m_pTags) + s.m_pxAttribute + 17U) - 5111877U)/* EN */ | (UInt64)(*(UInt16*)(((char*)s.m_pTags) + s.m_pxAttribute + 19U) - 84U)/* T */) == 0UL && s.CheckIfNextElementIsTags(20))
                    {
                        // Skips the name so that the child parser starts at its attributes; the
                        // list is created lazily on the first match.
                        s.m_pxAttribute += 20U;// "<SHORT-NAME-FRAGMENT".Length
                        if (oResult.m_SHORT_NAME_FRAGMENT == null)
                            oResult.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        bool bNeedToScanEndTag;
                        oResult.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bNeedToScanEndTag));
                        // When the child reports content, this loop consumes its closing tag. A
                        // mismatch with </SHORT-NAME-FRAGMENT goes to
                        // OnSchemaValidationErrorSeqExtender, the cursor advances 21 characters
                        // either way, and then it passes '>' directly or through ScanEndXmlTag.
                        if (bNeedToScanEndTag)
                        {
                            s.Check(22);// "</SHORT-NAME-FRAGMENT>".Length
                            if (((UInt64)(*(uint*)(((char*)s.m_pTags) + s.m_pxAttribute) - 3080252U)/* </ */ | *(UInt64*)(((char*)s.m_pTags) + s.m_pxAttribute + 2U) - 23081287397408851UL/* SHOR */ | *(UInt64*)(((char*)s.m_pTags) + s.m_pxAttribute + 6U) - 18296208496590932UL/* T-NA */ | *(UInt64*)(((char*)s.m_pTags) + s.m_pxAttribute + 10U) - 19703441647796301UL/* ME-F */ | *(UInt64*)(((char*)s.m_pTags) + s.m_pxAttribute + 14U) - 21673878153658450UL/* RAGM */ | (UInt64)(*(uint*)(((char*)s.m_pTags) + s.m_pxAttribute + 18U) - 5111877U)/* EN */ | (UInt64)(*(UInt16*)(((char*)s.m_pTags) + s.m_pxAttribute + 20U) - 84U)/* T */) != 0UL)
                                s.OnSchemaValidationErrorSeqExtender("SHORT-NAME-FRAGMENT");
                            s.m_pxAttribute += 21U;// "</SHORT-NAME-FRAGMENT".Length
                            if (*(((char*)s.m_pTags) + s.m_pxAttribute) == '>')
                                s.m_pxAttribute += 1;// ">".Length;
                            else
                                s.ScanEndXmlTag();
                        }
                    }
                    else
                    {
                        // Any element that is not a fragment ends the sequence, and the cursor
                        // stays on it for the caller.
                        break;
                    }
                }
                // TrimExcess shrinks the capacity to the count after the last add; a list that was
                // never created stays null.
                if (oResult.m_SHORT_NAME_FRAGMENT != null)
                    oResult.m_SHORT_NAME_FRAGMENT.TrimExcess();

                // Decrement Recursion-Depth
                --s.m_uRecursionDepth;
                // Depth is restored before the final ScanRough, which both branches run before
                // returning.
                s.ScanRough();
            }
            else
            {
                s.ScanRough();
            }
            return oResult;
        }
        #endregion
    }
}
