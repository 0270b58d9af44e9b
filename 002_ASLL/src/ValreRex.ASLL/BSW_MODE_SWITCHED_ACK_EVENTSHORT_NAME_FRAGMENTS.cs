using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_MODE_SWITCHED_ACK_EVENTSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using ValreRex.Toolbox.DevTools;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Representation of the xsd complexType
    /// 
    ///  Stage: AUTOSAR CP R4.3.1
    /// </summary>
    public partial class BSW_MODE_SWITCHED_ACK_EVENTSHORT_NAME_FRAGMENTS
    {
        #region Properties
        /// <summary>
        /// The SHORT-NAME-FRAGMENT property holds the <see cref="SHORT_NAME_FRAGMENT"/> object.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        /// <summary>
        /// Represents the "SHORT_NAME_FRAGMENT" element
        /// </summary>
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }
        #endregion

        #region Methods
        #region XML file related methods
        /// <summary>
        /// Converts the object to an XML string.
        /// </summary>
        /// <param name="sbXml">XmlStreamWriter object to append XML data to.</param>
        /// <param name="sTag">The name of the tag for the class object.
        /// For top level elements, this should be the element/class name.
        /// This cannot be NULL for nested objects.</param>
        /// <exception cref="XmlScanException"></exception>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            LibraryGuard.ThrowIfNotInitialized();
            WriteXml(sbXml, sTag);
            sbXml.Write("\r\n");
        }

        /// <summary>
        /// Converts the object to an XML string.
        /// </summary>
        /// <param name="sbXml">XmlStreamWriter object to write to.</param>
        /// <param name="sTag">The name of the tag for the class object.
        /// For top level elements, this should be the element/class name.
        /// This cannot be NULL for nested objects.</param>
        /// <exception cref="XmlScanException"></exception>
        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            // Calculate the estimated space of this object
            var esize = 0;
            esize += 5 + sTag.Length;

            sbXml.Reserve((uint)esize);

            sbXml.Write("<");
            sbXml.Write(sTag);
            sbXml.Write(">\r\n");

            if (m_SHORT_NAME_FRAGMENT != null) { foreach (var v in m_SHORT_NAME_FRAGMENT) { if (v != null) { v.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT"); } } }

            sbXml.CloseTag(sTag);
        }
        #endregion

        #region Parsing related methods
        /// <summary>
        /// Create an object from a XML string.
        /// </summary>
        /// <param name="sXml">XML string to create object from</param>
        /// <returns>Newly created object.</returns>
        public static BSW_MODE_SWITCHED_ACK_EVENTSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            LibraryGuard.ThrowIfNotInitialized();
            using (XmlScan s = new XmlScan(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return FromXml(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// <code>FromXml(string)</code> wraps this method. Only change this
        /// method if all clients of this method are completely understood. 
        /// 
        /// </summary>
        /// <param name="s">XmlScan object to scan and read XML form.</param>
        /// <param name="bScanEndTag">Scan the end tag </param>
        /// <returns>Newly created object.</returns>
        /// <exception cref="XmlScanException"></exception>
        internal static unsafe BSW_MODE_SWITCHED_ACK_EVENTSHORT_NAME_FRAGMENTS FromXml(XmlScan s, out bool bScanEndTag)
        {
            BSW_MODE_SWITCHED_ACK_EVENTSHORT_NAME_FRAGMENTS o = new BSW_MODE_SWITCHED_ACK_EVENTSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;

            if (s.s[s.pos] == '>') { s.AdvancePos(); } else { bScanEndTag = s.ScanEndTag(); }

            if (bScanEndTag)
            {
                // Recurring element.
                s.push("SHORT-NAME-FRAGMENT");
                while (true)
                {
                    s.SkipWhiteSpace(); s.Align(21);
                    if (s.s[s.pos] == '<' &&
                    (0L == (s.lv(1) - 23081287397408851L)) &&
                    (0L == (s.lv(5) - 18296208496590932L)) &&
                    (0L == (s.lv(9) - 19703441647796301L)) &&
                    (0L == (s.lv(13) - 21673878153658450L)) &&
                    (0L == ((ulong)s.i(17) - 5111877UL)) &&
                    (0L == ((UInt64)s.sh(19) - (UInt64)'T')) &&
                    s.IsTagNameEnd(20))
                    {
                        s.pos += 20;

                        if (o.m_SHORT_NAME_FRAGMENT == null) { o.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>(); }
                        o.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bool bMoreScanning)); if (bMoreScanning)
                        {
                            s.Align(22);
                            if ((0L == ((ulong)s.i(0) - 3080252UL)) &&
                            (0L == (s.lv(2) - 23081287397408851L)) &&
                            (0L == (s.lv(6) - 18296208496590932L)) &&
                            (0L == (s.lv(10) - 19703441647796301L)) &&
                            (0L == (s.lv(14) - 21673878153658450L)) &&
                            (0L == ((ulong)s.i(18) - 5111877UL)) &&
                            (0L == ((UInt64)s.sh(20) - (UInt64)'T')))
                            { }
                            else s.ScanEndTagNotFound("SHORT-NAME-FRAGMENT");

                            s.pos += 21;

                            if (s.s[s.pos] == '>') { s.AdvancePos(); } else { s.ExpectedElementEndTag(); }
                        }
                    }
                    else
                    {
                        break;
                    }
                }
                if (o.m_SHORT_NAME_FRAGMENT != null)
                {
                    o.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }

                // Reset element name.
                s.pop();
                s.SkipWhiteSpace(); // Follow-up scan assumes to start from first non-whitespace char

            }
            else { s.SkipWhiteSpace(); }


            return o;
        }
        #endregion
        #endregion
    }
}
