using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEDATA_ELEMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEDATA_ELEMENTS
    {
        #region Properties
        protected List<PERSISTENCY_DATA_ELEMENT> m_PERSISTENCY_DATA_ELEMENT;
        /// <summary>
        /// Gets or sets PERSISTENCY_DATA_ELEMENT.
        /// PERSISTENCY_DATA_ELEMENTs will be stored in PERSISTENCY_DATA_ELEMENT_list.
        /// </summary>
        public List<PERSISTENCY_DATA_ELEMENT> PERSISTENCY_DATA_ELEMENT
        { 
            get => m_PERSISTENCY_DATA_ELEMENT;
            set => m_PERSISTENCY_DATA_ELEMENT = value;
        }
        #endregion




        #region Xml serialize
        /// <summary>
        /// Convert PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEDATA_ELEMENTS to xml string.
        /// </summary>
        /// <param name="sbXml">XML output.</param>
        /// <param name="sTag">XML node name of PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEDATA_ELEMENTS data.</param>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            /// ASLL XML serialize code.
            /// ASLL version: 49.0.0.0
            AsllRuntime.Instance.Check();

            /// Call function with all if-clause.
            ToXml1(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }

        #region internal Xml serialize function
        /// <summary>
        /// Convert PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEDATA_ELEMENTS to xml string.
        /// </summary>
        /// <param name="sbXml">XML output.</param>
        /// <param name="sTag">XML node name of PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEDATA_ELEMENTS data.</param>
        internal void ToXml1(XmlStreamWriter sbXml, string sTag)
        {
            // Allocate data size to XML buffer.
            int nSize = 5 + sTag.Length;
            sbXml.SetBufferOffsetIndex((uint)nSize);

            // element start.
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');

            #region PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEDATA_ELEMENTS
            if (m_PERSISTENCY_DATA_ELEMENT != null)
            {
                foreach (var item in m_PERSISTENCY_DATA_ELEMENT)
                {
                    if (item != null)
                    {
                        item.ToXml(sbXml, "PERSISTENCY-DATA-ELEMENT", "PERSISTENCY-DATA-ELEMENT");
                    }
                }
            }
            #endregion PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEDATA_ELEMENTS

            // element end.
            sbXml.WriteFormatEndTag(sTag);
        }
        #endregion internal Xml serialize function
        #endregion Xml serialize

        #region Xml desirialize
        /// <summary>
        /// Convert XML string to PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEDATA_ELEMENTS data.
        /// This function was defined by ASLL compiler.
        /// </summary>
        /// <param name="sXml">XML string.</param>
        /// <returns>PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEDATA_ELEMENTS data.</returns>
        public static PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEDATA_ELEMENTS FromXml(string sXml)
        {
            #region to xml
            // ASLL XML desirialize code.
            // ASLL version: 49.0.0.0
            AsllRuntime.Instance.Check();

            // xml - PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEDATA_ELEMENTS
            using (var s = new XmlScan(sXml, "DATA-ELEMENTS", false))
            {
                return FromXml1(s, out bool bScanEndTag3);
            }
            #endregion to xml
        }
        #region internal Xml desirialize function
        /// <summary>
        /// Convert XML string to PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEDATA_ELEMENTS data.
        /// This function was defined by ASLL compiler.
        /// </summary>
        /// <param name="s">XmlScan data to scan.</param>
        /// <param name="bScanEndTag">Set to true when the element has a body and an end tag to scan.</param>
        /// <returns>PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEDATA_ELEMENTS data.</returns>
        /// <exception cref="XmlScanException">When ASLL parse XML string, throw XmlScanException.</exception>
        internal static PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEDATA_ELEMENTS FromXml1(XmlScan s, out bool bScanEndTag)
        {
            #region definition of variables
            PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEDATA_ELEMENTS out_var = new PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEDATA_ELEMENTS();
            bScanEndTag = true;
            #endregion definition of variables

            #region PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEDATA_ELEMENTS
            // >
            if (s.GetChar() != '>')
            {
                // Read start tag end '>'.
                bScanEndTag = s.ReadStartTagEnd();
            }
            else
            {
                // Get char '>' offset +1
                s.Forward();
            }

            if (bScanEndTag)
            {
                s.NodeStackPush("PERSISTENCY-DATA-ELEMENT");
                // loop
                while (true)
                {
                    // Call all element SkipSpacesOrPrefix in SEQUENCE.
                    s.SkipSpacesOrPrefix();

                    // Scan tag.
                    s.EnsureRemainIndexCharLength(26);

                    // Check start tag of next element.
                    if (s.GetChar() != '<' || !s.IsMatchTagOfDword(1, "PERSISTENCY-DATA-ELEMENT") || !s.IsTagNameEnd(25))
                    {
                        break;
                    }
                    #region PERSISTENCY-DATA-ELEMENT
                    // PERSISTENCY-DATA-ELEMENT.
                    s.Index += 25;

                    // Create List<PERSISTENCY_DATA_ELEMENT> instance.
                    if (out_var.m_PERSISTENCY_DATA_ELEMENT == null)
                    {
                        out_var.m_PERSISTENCY_DATA_ELEMENT = new List<PERSISTENCY_DATA_ELEMENT>();
                    }
                    out_var.m_PERSISTENCY_DATA_ELEMENT.Add(ValreRex.ASLL.PERSISTENCY_DATA_ELEMENT.FromXml1(s, out bool bScanEndTag3));

                    // If element has scan end tag, check it.
                    if (bScanEndTag3)
                    {
                        // Confirm
                        s.EnsureRemainIndexCharLength(27);

                        // element check start.
                        if (s.GetChar() != '<' || s.GetChar(1) != '/' || !s.IsMatchTagOfDword(2, "PERSISTENCY-DATA-ELEMENT"))
                        {
                            s.ThrowEndTagError("PERSISTENCY-DATA-ELEMENT");
                        }
                        // forward char count;
                        s.Index += 26;

                        // Read end tag end '>'.
                        if (s.GetChar() == '>')
                        {
                            s.Forward();
                        }
                        else
                        {
                            s.ReadEndTagEnd();
                        }
                    }
                    #endregion PERSISTENCY-DATA-ELEMENT
                }

                // Trim list capacity.
                if (out_var.m_PERSISTENCY_DATA_ELEMENT != null)
                {
                    out_var.m_PERSISTENCY_DATA_ELEMENT.TrimExcess();
                }
                s.NodeStackPop();

                // Call all element reading pos in SEQUENCE.
                s.SkipSpacesOrPrefix();
            }
            else
            {
                // Call all element reading pos in SEQUENCE.
                s.SkipSpacesOrPrefix();
            }
            #endregion PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEDATA_ELEMENTS

            return out_var;
        }
        #endregion internal Xml desirialize function
        #endregion Xml desirialize
    }
}
