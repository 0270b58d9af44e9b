/*
 * Writes and reads a SHORT-NAME-FRAGMENTS wrapper that holds a list of SHORT-NAME-FRAGMENT
 * elements. ToXml writes the wrapper tag and passes each non-null list item to
 * SHORT_NAME_FRAGMENT.ToXml. FromXml(String) opens a scanner, and the internal FromXml reads
 * consecutive child elements until one does not match, handing each one to
 * SHORT_NAME_FRAGMENT.FromXml. The list stays null when nothing was read or assigned, and both
 * directions treat null as having no children.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_GLOBAL_SUPERVISIONSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using d.h;
namespace ValreRex.ASLL
{
    public unsafe class GLOBAL_SUPERVISIONSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// A null list and an empty list both produce no child elements; the parser creates the
        /// list only when it finds the first child.
        /// </summary>
        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT = null;
        /// <summary>
        /// Provides really fast access to @SHORT-NAME-FRAGMENT.
        /// 
        /// XML-Representation:
        /// <SHORT-NAME-FRAGMENT>...</SHORT-NAME-FRAGMENT> (occurs any)
        /// 
        /// UML-Representation:
        /// -SHORT_NAME_FRAGMENT : SHORT_NAME_FRAGMENT [0..*] {ordered}       +GLOBAL_SUPERVISIONSHORT_NAME_FRAGMENTS
        /// </summary>
        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return this.m_SHORT_NAME_FRAGMENT; }
            set { this.m_SHORT_NAME_FRAGMENT = value; } 
        }

        /// <summary>
        /// Writes the wrapper, then a CR LF pair after its end tag.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, String sTag)
        {
            oop.ThrowIfSmartTerrorAttackApplication();
            this.__ToXml(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }
        internal void __ToXml(XmlStreamWriter sbXml, String sTag)
        {
            // Example: for sTag "SHORT-NAME-FRAGMENTS" (20 characters) the estimate is 5 + 20 =
            // 25.
            int iTotalLength = 5 + sTag.Length;
            sbXml.IncrementTextLength((UInt32)iTotalLength);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');
            if (this.m_SHORT_NAME_FRAGMENT != null)
            {
                // Null entries are skipped, so a list of three items with one null writes two
                // elements, in list order.
                foreach (SHORT_NAME_FRAGMENT _o_ in this.m_SHORT_NAME_FRAGMENT)
                {
                    if (_o_ != null)
                    {
                        _o_.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.AddEndTag(sTag);
        }
        /// <summary>
        /// Returns a new GLOBAL_SUPERVISIONSHORT_NAME_FRAGMENTS object.
        /// </summary>
        public static GLOBAL_SUPERVISIONSHORT_NAME_FRAGMENTS FromXml(String sXml)
        {
            oop.ThrowIfSmartTerrorAttackApplication();
            // The scanner is given the root tag name "SHORT-NAME-FRAGMENTS", not the class name.
            using (XmlScan s = new XmlScan(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return GLOBAL_SUPERVISIONSHORT_NAME_FRAGMENTS.FromXml(s, out bScanEndTag);
            }
        }
        /// <summary>
        /// Reads no attributes itself. It goes straight to the end of the start tag and returns
        /// bScanEndTag for the caller, as the GENERIC_TP parser does.
        /// </summary>
        internal static GLOBAL_SUPERVISIONSHORT_NAME_FRAGMENTS FromXml(XmlScan s, out bool bScanEndTag)
        {
            GLOBAL_SUPERVISIONSHORT_NAME_FRAGMENTS _o_ = new GLOBAL_SUPERVISIONSHORT_NAME_FRAGMENTS();
            // bScanEndTag stays true when the start tag ends with one closing character; otherwise
            // the result of __ScanEndTag decides, and false skips every child.
            bScanEndTag = true;
            if (   ( *(UInt16*)(s.Source + s.Position)           & 65535U) == 62  )
            {
              s.Position++;
            }
            else
            {
              bScanEndTag = s.__ScanEndTag();
            }
            if (bScanEndTag)
            {
                // The child name is pushed once for the whole loop and popped after it.
                s._Path_[++s._Index_] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.__SetEmptyElementTag();
                    // Each pass matches the full start tag with XOR and OR over fixed-width reads,
                    // plus __Check(20). The first element that does not match ends collection, so
                    // the children must be consecutive.
                    s.IncrementCheckPosition(21);
                    if(    ( *(UInt16*)(s.Source + s.Position)           & 65535U) == 60   &&  (*(UInt16*)(s.Source + s.Position + (1 * sizeof(Char))) & 65535U) == 83   && ( (*(UInt64*)(s.Source + s.Position + (1 * sizeof(Char))) ^ 23081287397408851)
                          |  (*(UInt64*)(s.Source + s.Position + (5 * sizeof(Char))) ^ 18296208496590932)
                          |  (*(UInt64*)(s.Source + s.Position + (9 * sizeof(Char))) ^ 19703441647796301)
                          |  (*(UInt64*)(s.Source + s.Position + (13 * sizeof(Char))) ^ 21673878153658450)
                          | ((uint)*(UInt32*)(s.Source + s.Position + (17 * sizeof(Char))) ^ 5111877U)
                          | ((uint)*(UInt16*)(s.Source + s.Position + (19 * sizeof(Char))) ^ 84) ) == 0   &&  s.__Check(20)    )
                    {
                        // 20 is the opening character plus the nineteen-character name.
                        s.Position+=20;
                        if (_o_.m_SHORT_NAME_FRAGMENT == null)
                        {
                            _o_.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
                        }
                        bool b;
                        // The child's own parse reports whether it has an end tag to consume; a
                        // child closed as an empty element skips straight to the next pass.
                        _o_.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out b));
                        if (b)
                        {
                            s.IncrementCheckPosition(22);
                            // Fast test for the exact end tag; __ScanEndTag is used only when it
                            // does not match.
                            if( (((uint)*(UInt32*)(s.Source + s.Position)           ^ 3080252U)
                              |  (*(UInt64*)(s.Source + s.Position + (2 * sizeof(Char))) ^ 23081287397408851)
                              |  (*(UInt64*)(s.Source + s.Position + (6 * sizeof(Char))) ^ 18296208496590932)
                              |  (*(UInt64*)(s.Source + s.Position + (10 * sizeof(Char))) ^ 19703441647796301)
                              |  (*(UInt64*)(s.Source + s.Position + (14 * sizeof(Char))) ^ 21673878153658450)
                              | ((uint)*(UInt32*)(s.Source + s.Position + (18 * sizeof(Char))) ^ 5111877U)
                              | ((uint)*(UInt16*)(s.Source + s.Position + (20 * sizeof(Char))) ^ 84) ) != 0 )s.__ScanEndTag("SHORT-NAME-FRAGMENT");
                            // 21 is the two opening characters plus the nineteen-character name,
                            // before the final closing character.
                            s.Position += 21;
                            if (   ( *(UInt16*)(s.Source + s.Position)           & 65535U) == 62  )
                            {
                              s.Position++;
                            }
                            else
                            {
                              s.__ScanAfterEmptyElementTag();
                            }
                        }
                    }
                    else
                    {
                        break;
                    }
                }
                if (_o_.m_SHORT_NAME_FRAGMENT != null)
                {
                    // TrimExcess releases spare capacity left by growth during Add, once the count
                    // is final.
                    _o_.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                 s._Index_--;
                s.__SetEmptyElementTag();
            }
            else
            {
              s.__SetEmptyElementTag();
            }
            // Returns the wrapper with the list left null if no child matched.
            return _o_;
        }
    }
}
