/*
 * Serializes and parses a container element whose children are TRACE-REF references of type
 * OFFSET_TIMING_CONSTRAINTTRACE_REFSTRACE_REF. Output opens the caller's tag, writes each non-null
 * reference with tag TRACE-REF and type name OFFSET-TIMING-CONSTRAINTTRACE-REFSTRACE-REF, and
 * closes the tag. Input runs over the shared scanner. After the open tag, each TRACE-REF child is
 * handed to the reference type's FromXml, and this class consumes the child's closing tag when
 * that parser signals that the element had content.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_OFFSET_TIMING_CONSTRAINTTRACE_REFS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using ValreRex.ASLL;


namespace ValreRex.ASLL {
    public class OFFSET_TIMING_CONSTRAINTTRACE_REFS {
        #region Attributes

      
        #endregion

        #region Elements
        // XML Schema: TRACE-REF: REF (Min:0, Max:*, Order:Sequence, Binding:List<OFFSET_TIMING_CONSTRAINTTRACE_REFSTRACE_REF>) 
        protected List<OFFSET_TIMING_CONSTRAINTTRACE_REFSTRACE_REF> m_TRACE_REF;
      
        #endregion
        #region Properties
        /// <summary>
        /// The list may be null or may contain nulls; writing skips both, and parsing assigns a new
        /// list only when a TRACE-REF child appears.
        /// </summary>
        public List<OFFSET_TIMING_CONSTRAINTTRACE_REFSTRACE_REF> TRACE_REF {
            get { return m_TRACE_REF; }
            set { m_TRACE_REF = value; }
        }
        #endregion

        #region Methods
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
        	System.Diagnostics.Debug.Assert(GetType() == typeof(OFFSET_TIMING_CONSTRAINTTRACE_REFS));
            base_OFFSET_TIMING_CONSTRAINTTRACE_REFS__ToXml(sbXml, sTag);
            sbXml.Write((char)'\r', (char)'\n');
        }

        internal void base_OFFSET_TIMING_CONSTRAINTTRACE_REFS__ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // String-Static
            int iLen =
#region Compute StringStatic length
                	   /* Open tag */ 5 +
                  + /* Tag for m_TRACE_REF */  sTag.Length
#endregion
            ;

            // For sTag TRACE-REFS (10 characters), iLen is 5 + 10 = 15.
            sbXml.BeginTag((uint)iLen);

            // Open tag 
            sbXml.Write((char)'<');
            sbXml.Write(sTag);

            sbXml.Write((char)'>', (char)'\r', (char)'\n');

            // Elements 
            if(m_TRACE_REF != null)
            {
                foreach(OFFSET_TIMING_CONSTRAINTTRACE_REFSTRACE_REF oTRACE_REF in m_TRACE_REF)
                {
                    if(oTRACE_REF != null)
                    {
                        // The reference's own type name is passed as sType, so its ToXml writes no
                        // xsi:type attribute; any other string would add one.
                        oTRACE_REF.ToXml(sbXml, "TRACE-REF", "OFFSET-TIMING-CONSTRAINTTRACE-REFSTRACE-REF");
                    }
                }
            }

            // Close tag  
            sbXml.EndTag(sTag);
        }
        #endregion

        #region From Xml methods
        public static OFFSET_TIMING_CONSTRAINTTRACE_REFS FromXml(string sXml)
        {
        	System.Diagnostics.Debug.Assert(typeof(OFFSET_TIMING_CONSTRAINTTRACE_REFS) == typeof(OFFSET_TIMING_CONSTRAINTTRACE_REFS));
            // Parsing from a string starts a scanner that expects TRACE-REFS as the root and
            // disposes it when done.
            using (XmlScanner scanner = new XmlScanner(sXml, "TRACE-REFS", false))
            {
                bool bScanEndTag;
                return FromXml(scanner, out bScanEndTag);
            }
        }

        internal unsafe static OFFSET_TIMING_CONSTRAINTTRACE_REFS FromXml(XmlScanner s, out bool bScanEndTag)
        {
            OFFSET_TIMING_CONSTRAINTTRACE_REFS oResult = new OFFSET_TIMING_CONSTRAINTTRACE_REFS();
            bScanEndTag = true;

            // A self-closed container skips the child loop and returns an object whose list is
            // null.
            if (*(((char*)s.m_pTags) + s.m_pxAttribute) == '>')
                s.m_pxAttribute += 1;// ">".Length;
            else
                bScanEndTag = s.ScanXmlIfOpenTagWasSelfclosed();
            if (bScanEndTag)
            {
                // Increment Recursion-Depth
                ++s.m_uRecursionDepth;
                s.m_strTags[s.m_uRecursionDepth] = "TRACE-REF";
                for(;;)
                {
                    s.ScanRough();
                    // The name test reads TRAC and E-RE as 64-bit chunks and F as one character,
                    // which covers characters 1 to 9 after the '<'. The OR of the differences is
                    // zero only on an exact match of the 10-character <TRACE-REF.
                    s.Check(11);// "<TRACE-REF ".Length
                    // Element: TRACE_REF
                    if (*(((char*)s.m_pTags) + s.m_pxAttribute) == '<' && *(((char*)s.m_pTags) + s.m_pxAttribute + 1U) == 'T' && (*(UInt64*)(((char*)s.m_pTags) + s.m_pxAttribute + 1U) - 18859102617862228UL/* TRAC */ | *(UInt64*)(((char*)s.m_pTags) + s.m_pxAttribute + 5U) - 19422125583302725UL/* E-RE */ | (UInt64)(*(UInt16*)(((char*)s.m_pTags) + s.m_pxAttribute + 9U) - 70U)/* F */) == 0UL && s.CheckIfNextElementIsTags(10))
                    {
                        s.m_pxAttribute += 10U;// "<TRACE-REF".Length
                        if (oResult.m_TRACE_REF == null)
                            oResult.m_TRACE_REF = new List<OFFSET_TIMING_CONSTRAINTTRACE_REFSTRACE_REF>();
                        bool bNeedToScanEndTag;
                        oResult.m_TRACE_REF.Add(OFFSET_TIMING_CONSTRAINTTRACE_REFSTRACE_REF.FromXml(s, out bNeedToScanEndTag));
                        // bNeedToScanEndTag is false for a self-closed reference, so no closing
                        // tag is expected. Otherwise the 11 characters of </TRACE-REF are checked
                        // and skipped, and then the '>' is consumed.
                        if (bNeedToScanEndTag)
                        {
                            s.Check(12);// "</TRACE-REF>".Length
                            if (((UInt64)(*(uint*)(((char*)s.m_pTags) + s.m_pxAttribute) - 3080252U)/* </ */ | *(UInt64*)(((char*)s.m_pTags) + s.m_pxAttribute + 2U) - 18859102617862228UL/* TRAC */ | *(UInt64*)(((char*)s.m_pTags) + s.m_pxAttribute + 6U) - 19422125583302725UL/* E-RE */ | (UInt64)(*(UInt16*)(((char*)s.m_pTags) + s.m_pxAttribute + 10U) - 70U)/* F */) != 0UL)
                                s.OnSchemaValidationErrorSeqExtender("TRACE-REF");
                            s.m_pxAttribute += 11U;// "</TRACE-REF".Length
                            if (*(((char*)s.m_pTags) + s.m_pxAttribute) == '>')
                                s.m_pxAttribute += 1;// ">".Length;
                            else
                                s.ScanEndXmlTag();
                        }
                    }
                    else
                    {
                        // The first element that is not TRACE-REF ends the sequence without being
                        // consumed.
                        break;
                    }
                }
                if (oResult.m_TRACE_REF != null)
                    oResult.m_TRACE_REF.TrimExcess();

                // Decrement Recursion-Depth
                --s.m_uRecursionDepth;
                // After the children, the depth is restored and ScanRough advances before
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
