/*
 * Represents a container of SHORT-NAME-FRAGMENT child elements kept in list order, and converts it
 * to and from XML. WriteXml writes the start tag and a line break, each non-null entry through its
 * own ToXml under the child tag, then the end tag. ScanXml skips any attributes and pushes the
 * child name on the scanner's tag stack. It then reads consecutive child elements, handing each to
 * SHORT_NAME_FRAGMENT.ScanXml and checking its end tag, and pops the stack. The list stays null
 * when no child is read, and WriteXml accepts that.
 */
using ValreRex.Xml.Dialects.File_E_2_E_PROFILE_CONFIGURATIONSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using Type = System.Type;
// ReSharper disable InconsistentNaming
/// <summary>
/// 
/// E-2-E-PROFILE-CONFIGURATIONSHORT-NAME-FRAGMENTS: This is the base class for the ARXML category E-2-E_PROFILE_CONFIGURATION of version 1.0.0. 
/// </summary>

/* PRQA S 1503,4573,0715,0892 ++ */
namespace ValreRex.ASLL
{
    #region Class E_2_E_PROFILE_CONFIGURATIONSHORT_NAME_FRAGMENTS
    public partial class E_2_E_PROFILE_CONFIGURATIONSHORT_NAME_FRAGMENTS
    {
        #region Members
        
        /// <summary>
        /// This is the member holding the values of SHORT-NAME-FRAGMENT of class SHORT_NAME_FRAGMENT.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        #endregion //Members
        #region Properties

        ///<summary>
        /// This is the accessor to the child(s) SHORT_NAME_FRAGMENT ( class SHORT_NAME_FRAGMENT; MinOccurs = 0, MaxOccurs = 255 ).
        ///</summary>
        ///

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get
            {
                return m_SHORT_NAME_FRAGMENT;
            }
            set
            {
                // The list is kept by reference, so later changes to it show up in the next write;
                // null means no children.
                m_SHORT_NAME_FRAGMENT = value;
            }
        }
        #endregion //Properties
            #region Methods to Create Xml

        /// <summary>
        /// <para>Create the XML data for this E_2_E_PROFILE_CONFIGURATIONSHORT_NAME_FRAGMENTS class.</para>
        /// </summary>
        /// <param name="sbXml">The stream XmlStreamWriter of this class is sent to this method for optimum performance.</param>
        /// <param name="sTag">Node name</param>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // The CR LF after the element ends its line, as the reference element's ToXml does.
            WriteXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// <para>Creates the XML data for this E_2_E_PROFILE_CONFIGURATIONSHORT_NAME_FRAGMENTS class.</para>
        /// </summary>
        /// <param name="sbXml">The stream XmlStreamWriter of this class is sent to this method for optimum performance.</param>
        /// <param name="sTag">Node name</param>
        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room only for the start tag; each child is written by its own ToXml call.
            int nSize = 5 + sTag.Length;
            sbXml.Ensure((uint) nSize);
            sbXml.Append('<');

            sbXml.Append(sTag);

            sbXml.Append('>', '\r', '\n');

            if(m_SHORT_NAME_FRAGMENT != null)
            {
                foreach(SHORT_NAME_FRAGMENT sVal in m_SHORT_NAME_FRAGMENT)
                {
                // Null entries are skipped, so a list holding only nulls writes an element with no
                // children.
                if(sVal != null)
                {
                    {sVal.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");} 
                }
                }
            }
            sbXml.NodeEnd(sTag);
        }
        #endregion //Methods to Create Xml

        #region Methods to Create Class E_2_E_PROFILE_CONFIGURATIONSHORT_NAME_FRAGMENTS from XML

        public static E_2_E_PROFILE_CONFIGURATIONSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            using(global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return ScanXml(s, out bScanEndTag);
            }

        }

        internal static unsafe E_2_E_PROFILE_CONFIGURATIONSHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            E_2_E_PROFILE_CONFIGURATIONSHORT_NAME_FRAGMENTS __this = new E_2_E_PROFILE_CONFIGURATIONSHORT_NAME_FRAGMENTS();
            // bScanEndTag starts true and stays true when the start tag closes at the cursor;
            // otherwise SkipAttributesUntilTagEnd passes over attributes and reports whether
            // content follows.
            bScanEndTag = true;

            if (*((ushort*)((byte*)s.pDataArray + s.i * 2))== 62)
            {
                s.i++;
            }
            else
            {
                bScanEndTag = s.SkipAttributesUntilTagEnd();
            }
            // Without content no child is read, the list stays null and only NodeStart runs.
            if(bScanEndTag)
            {
                // The child name is pushed on the scanner's tag stack for the whole loop and
                // popped after it, so the increment and the later decrement of i_tag must stay
                // paired.
                s.i_tag ++;
                s.tags[s.i_tag] = "SHORT-NAME-FRAGMENT";
                for (;;)
                {
                    s.NodeStart();
                    // Twenty-one characters are made readable because the start-tag test reads
                    // positions s.i through s.i + 19 and IsTokenEnd looks at s.i + 20.
                    s.EnsureFill(21);
                    // The first two characters are tested singly, then the rest are compared in
                    // eight-, four- and two-byte reads ORed together. IsTokenEnd(20) rejects a
                    // longer name that only starts with the same characters, and anything that
                    // fails the test ends the loop.
                    if(*((ushort*)((byte*)s.pDataArray + s.i * 2))== 60 && *((ushort*)((byte*)s.pDataArray + (s.i + 1) * 2))== 83 && (*((long*)((byte*)s.pDataArray + (s.i + 1) * 2)) - 23081287397408851L | *((long*)((byte*)s.pDataArray + (s.i + 5) * 2)) - 18296208496590932L | *((long*)((byte*)s.pDataArray + (s.i + 9) * 2)) - 19703441647796301L | *((long*)((byte*)s.pDataArray + (s.i + 13) * 2)) - 21673878153658450L | (long)(*((uint*)((byte*)s.pDataArray + (s.i + 17) * 2)) - 5111877u) | (long)(*((ushort*)((byte*)s.pDataArray + (s.i + 19) * 2)) - 84)) == 0 && s.IsTokenEnd(20))
                    {
                        s.i += 20;
                        // The list is created only on the first matching child, which keeps it
                        // null for an empty container.
                        if(__this.m_SHORT_NAME_FRAGMENT == null)
                        {
                            __this.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        } //if(__this.m_SHORT_NAME_FRAGMENT == null)
                        bool bScanEndTagtemp;
                        __this.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ScanXml(s, out bScanEndTagtemp));
                        // When the child reported content its end tag must follow. EnsureFill(22)
                        // covers the 21 compared characters plus the one tested after the advance
                        // of 21, and any mismatch goes to NodeError.
                        if(bScanEndTagtemp)
                        {
                            s.EnsureFill(22);
                            if(((long)(*((uint*)((byte*)s.pDataArray + s.i * 2)) - 3080252u) | *((long*)((byte*)s.pDataArray + (s.i + 2) * 2)) - 23081287397408851L | *((long*)((byte*)s.pDataArray + (s.i + 6) * 2)) - 18296208496590932L | *((long*)((byte*)s.pDataArray + (s.i + 10) * 2)) - 19703441647796301L | *((long*)((byte*)s.pDataArray + (s.i + 14) * 2)) - 21673878153658450L | (long)(*((uint*)((byte*)s.pDataArray + (s.i + 18) * 2)) - 5111877u) | (long)(*((ushort*)((byte*)s.pDataArray + (s.i + 20) * 2)) - 84)) != 0)
                            {
                                s.NodeError("SHORT-NAME-FRAGMENT");
                            }
                            s.i += 21;
                            // If the next character is the single-character terminator it is
                            // consumed; otherwise SkipEndTag moves past the rest.
                            if(*((ushort*)((byte*)s.pDataArray + s.i * 2))== 62)
                            {
                                s.i++;
                            }
                            else
                            {
                                s.SkipEndTag();
                            }
                        }
                    }
                    else{break;}
                }
                if(__this.m_SHORT_NAME_FRAGMENT != null)
                {
                    // TrimExcess drops spare list capacity once reading is done.
                    __this.m_SHORT_NAME_FRAGMENT.TrimExcess();
                } //if(__this.m_SHORT_NAME_FRAGMENT != null)
                // Pops the child name pushed before the loop; NodeStart then repositions the
                // scanner for the caller.
                s.i_tag--;
                s.NodeStart();
            } 
            else
            {
                s.NodeStart();
            } 
            return __this;
        }
        #endregion //Methods to Create Class E_2_E_PROFILE_CONFIGURATIONSHORT_NAME_FRAGMENTS from XML
    }
    #endregion //Class E_2_E_PROFILE_CONFIGURATIONSHORT_NAME_FRAGMENTS
}
/* PRQA S 1503,4573,0715,0892 -- */
