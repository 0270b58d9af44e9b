/*
 * Converts the SHORT-NAME-FRAGMENTS wrapper element between XML and a list of SHORT_NAME_FRAGMENT
 * objects. ToXml writes a start tag without attributes, one SHORT-NAME-FRAGMENT child per non-null
 * list entry, and the end tag. The string FromXml wraps the text in an XmlScanner, and ____FromXml
 * reads the tag end and then repeated SHORT-NAME-FRAGMENT children. Each child is parsed by
 * SHORT_NAME_FRAGMENT.____FromXml and added to the list. Both public entry points call
 * ASLLChecksum.CheckChecksum first.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_POWERTRAIN_FREEZE_FRAME_SHORT_NAME_FRAGMENTS;
using d.h;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// SHORT-NAME-FRAGMENTS der DIAGNOSTIC-POWERTRAIN-FREEZE-FRAME
    /// </summary>
    public partial class DIAGNOSTIC_POWERTRAIN_FREEZE_FRAMESHORT_NAME_FRAGMENTS
    {
        #region Members

        /// <summary>
        /// SHORT-NAME-FRAGMENT This is the list of SHORT-NAME-FRAGMENT-INFO for a specific service.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        #endregion // Members

        #region Properties

        /// <summary>SHORT-NAME-FRAGMENT This is the list of SHORT-NAME-FRAGMENT-INFO for a specific service.</summary>
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }

        #endregion // Properties

        #region Methods

        /// <summary>
        /// Serialisiert die DIAGNOSTIC_POWERTRAIN_FREEZE_FRAMESHORT_NAME_FRAGMENTS in ein XML und fügt das erzeugte XML am Ende eines XmlStreamWriters ein.
        /// </summary>
        /// <param name="sbXml">An einen XmlStreamWriter anzufügendes, zu erzeugendes XML.</param>
        /// <param name="sTag">Im XML zu verwendendes Tag</param>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ASLLChecksum.CheckChecksum();

            // ____ToXml stops after the end tag; this CRLF separates the wrapper from the next
            // output in the writer.
            ____ToXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        /// <summary>Serialisiert das Element.</summary>
        /// <param name="sbXml">An einen XmlStreamWriter anzufügendes, zu erzeugendes XML.</param>
        /// <param name="sTag">Im XML zu verwendendes Tag</param>
        internal void ____ToXml(XmlStreamWriter sbXml, string sTag)
        {
            unsafe
            {
                // Unlike the attribute-bearing elements, this reserves space only for the bare
                // start tag. Example: the tag SHORT-NAME-FRAGMENTS has 20 characters, so 5+20 =
                // 25.
                int iCap = 5 + sTag.Length;
                sbXml.SetCapacity((uint)iCap);
                sbXml.Append('<');
                sbXml.Append(sTag);
                sbXml.Append('>', '\r', '\n');

                // A null list writes only the start and end tags. Null entries inside the list are
                // skipped, so they produce no empty child.
                if (m_SHORT_NAME_FRAGMENT != null)
                {
                    foreach (SHORT_NAME_FRAGMENT obj in m_SHORT_NAME_FRAGMENT)
                    {
                        if (obj != null)
                            obj.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }

                sbXml.AppendEndTag(sTag);
            }
        }

        /// <summary>
        /// Liest eine DIAGNOSTIC_POWERTRAIN_FREEZE_FRAMESHORT_NAME_FRAGMENTS aus einem XML.
        /// Es wird nur der erste DIAGNOSTIC_POWERTRAIN_FREEZE_FRAMESHORT_NAME_FRAGMENTS gelesen. Danach wird das Einlesen des XML beendet.
        /// </summary>
        /// <param name="sXml">XML aus dem die DIAGNOSTIC_POWERTRAIN_FREEZE_FRAMESHORT_NAME_FRAGMENTS gelesen werden.</param>
        /// <returns>DIAGNOSTIC_POWERTRAIN_FREEZE_FRAMESHORT_NAME_FRAGMENTS aus dem XML.</returns>
        public static DIAGNOSTIC_POWERTRAIN_FREEZE_FRAMESHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            ASLLChecksum.CheckChecksum();
            using (XmlScanner s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag; return ____FromXml(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// The wrapper has no attribute loop. A '&gt;' is consumed directly; otherwise
        /// ScanTagEndWithoutAttributes decides whether content and a closing tag follow, and the
        /// result goes back to the caller through bScanEndTag.
        /// </summary>
        internal static unsafe DIAGNOSTIC_POWERTRAIN_FREEZE_FRAMESHORT_NAME_FRAGMENTS ____FromXml(XmlScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_POWERTRAIN_FREEZE_FRAMESHORT_NAME_FRAGMENTS obj = new DIAGNOSTIC_POWERTRAIN_FREEZE_FRAMESHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            if (*(s.m_pBuffer + s.m_ulpIndex) == '>')
                s.m_ulpIndex++;
            else
                bScanEndTag = s.ScanTagEndWithoutAttributes();
            if (bScanEndTag)
            {
                // One depth-stack entry covers the whole child loop and is popped after the last
                // fragment.
                s.m_ulDepth++; s.m_sDepth[s.m_ulDepth] = "SHORT-NAME-FRAGMENT";
                // Each pass skips blanks and checks whether the next tag is a fragment. The
                // subtract-and-OR test over the wide reads plus one last single character must
                // give zero, or the loop ends and the element is left for the caller.
                while (true)
                {
                    s.SkipBlanks();
                    s.SetCapacity(21);
                    if (*(s.m_pBuffer + s.m_ulpIndex) != '<' || *(s.m_pBuffer + s.m_ulpIndex + 1) != 'S'
                    || ((*((UInt64*)(s.m_pBuffer + s.m_ulpIndex + 1)) - ((UInt64)23081287397408851uL))
                    | (*((UInt64*)(s.m_pBuffer + s.m_ulpIndex + 5)) - ((UInt64)18296208496590932uL))
                    | (*((UInt64*)(s.m_pBuffer + s.m_ulpIndex + 9)) - ((UInt64)19703441647796301uL))
                    | (*((UInt64*)(s.m_pBuffer + s.m_ulpIndex + 13)) - ((UInt64)21673878153658450uL))
                    | (*((UInt32*)(s.m_pBuffer + s.m_ulpIndex + 17)) - ((UInt32)5111877u))
                    | ((UInt32)(*(s.m_pBuffer + s.m_ulpIndex + 19) - 'T'))) != 0 ||
                    !s.RemainingSizeGreaterOrEqual(20)) // "<SHORT-NAME-FRAGMENT>"
                        break;
                    // Advances 20, one short of the 21 characters in the labelled tag, so the
                    // fragment parser reads its own tag end.
                    s.m_ulpIndex += 20;
                    // The list is created only when the first fragment is found. An element with
                    // no fragments therefore reads back as a null list, even if it was written
                    // from an empty one.
                    if (obj.m_SHORT_NAME_FRAGMENT == null)
                        obj.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    bool bFragmentEndTag;
                    obj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.____FromXml(s, out bFragmentEndTag));
                    if (bFragmentEndTag)
                    {
                        s.SetCapacity(22);
                        // The closing tag is checked over 21 characters, and a mismatch throws
                        // ThrowTagMismatch. After advancing 21, '>' is consumed or
                        // ScanExeedingStartTag takes over.
                        if (((*((UInt32*)(s.m_pBuffer + s.m_ulpIndex)) - ((UInt32)3080252u))
                            | (*((UInt64*)(s.m_pBuffer + s.m_ulpIndex + 2)) - ((UInt64)23081287397408851uL))
                            | (*((UInt64*)(s.m_pBuffer + s.m_ulpIndex + 6)) - ((UInt64)18296208496590932uL))
                            | (*((UInt64*)(s.m_pBuffer + s.m_ulpIndex + 10)) - ((UInt64)19703441647796301uL))
                            | (*((UInt64*)(s.m_pBuffer + s.m_ulpIndex + 14)) - ((UInt64)21673878153658450uL))
                            | (*((UInt32*)(s.m_pBuffer + s.m_ulpIndex + 18)) - ((UInt32)5111877u))
                            | ((UInt32)(*(s.m_pBuffer + s.m_ulpIndex + 20) - 'T'))) != 0)
                            s.ThrowTagMismatch("SHORT-NAME-FRAGMENT");
                        s.m_ulpIndex += 21;
                        if (*(s.m_pBuffer + s.m_ulpIndex) == '>')
                            s.m_ulpIndex++;
                        else
                            s.ScanExeedingStartTag();
                    }
                }
                // TrimExcess shrinks the list's capacity to its final count once all fragments
                // have been added.
                if (obj.m_SHORT_NAME_FRAGMENT != null)
                    obj.m_SHORT_NAME_FRAGMENT.TrimExcess();
                s.m_ulDepth--;
                s.SkipBlanks();
            }
            else
                s.SkipBlanks();
            return obj;
        }

        #endregion // Methods

        #region Constructors

        /// <summary>Konstruktor</summary>
        public DIAGNOSTIC_POWERTRAIN_FREEZE_FRAMESHORT_NAME_FRAGMENTS() { }

        #endregion // Constructors
    }
}
