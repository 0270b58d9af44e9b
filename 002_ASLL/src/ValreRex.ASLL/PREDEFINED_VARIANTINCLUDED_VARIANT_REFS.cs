using System.Diagnostics.Contracts;
using ValreRex.Xml.Dialects.File_PREDEFINED_VARIANTINCLUDED_VARIANT_REFS;
namespace ValreRex.ASLL
{
    using System.Runtime.CompilerServices;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using ValreRex.Xml.Helper;

    public partial class PREDEFINED_VARIANTINCLUDED_VARIANT_REFS
    {
        protected List<PREDEFINED_VARIANTINCLUDED_VARIANT_REFSINCLUDED_VARIANT_REF> m_INCLUDED_VARIANT_REF;

        public List<PREDEFINED_VARIANTINCLUDED_VARIANT_REFSINCLUDED_VARIANT_REF> INCLUDED_VARIANT_REF
        {
            get { return m_INCLUDED_VARIANT_REF; }
            set { m_INCLUDED_VARIANT_REF = value; }
        }

        #region ToXml

        /// <summary>
        /// Serializes the PREDEFINED_VARIANTINCLUDED_VARIANT_REFS element to the specifie XmlStreamWriterr.
        /// </summary>
        /// <param name="sbXml">
        /// The XmlStreamWriter where the serialized PREDEFINED_VARIANTINCLUDED_VARIANT_REFS element will be added.
        /// </param>
        /// <param name="sTag">
        /// Name of the tag for the PREDEFINED_VARIANTINCLUDED_VARIANT_REFS element that will be used in the xml.
        /// </param>
        /// <exception cref="System.Runtime.Serialization.SerializationException">
        /// Thrown if this instance contains invalid values.
        /// </exception>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            Contract.EnsuresSerializing(this);
            InternalToXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void InternalToXml(XmlStreamWriter sbXml, string sTag)
        {
            int iAllocated = sTag.Length + 5;
            sbXml.EnsureCapacity((uint)iAllocated);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');

            // Serialize INCLUDED_VARIANT_REF
            if (m_INCLUDED_VARIANT_REF != null)
            {
                foreach(var pi in m_INCLUDED_VARIANT_REF)
                {
                    if(pi!=null)
                    {
                        pi.ToXml(sbXml, "INCLUDED-VARIANT-REF", "PREDEFINED-VARIANTINCLUDED-VARIANT-REFSINCLUDED-VARIANT-REF");
                    }
                }
            }
            sbXml.Append('<', '/');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
        }

        #endregion

        #region FromXml
        /// <summary>
        ///  Deserializes the PREDEFINED_VARIANTINCLUDED_VARIANT_REFS element, that starts at the current scan possition of
        ///  the specified ScanXML instance.
        /// </summary>
        /// <param name="sXml">
        ///  The sXml that contains the serialized PREDEFINED_VARIANTINCLUDED_VARIANT_REFS element.
        /// </param>
        /// <remarks>
        /// Exceptions:
        /// This method will throw a XmlScanException XmlScanException if the parsed sXml has incorrect format.
        /// In this exception the field XmlScanException.FailedDataType is set to PREDEFINED_VARIANTINCLUDED_VARIANT_REFS.
        /// </remarks>
        public static PREDEFINED_VARIANTINCLUDED_VARIANT_REFS FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (var s = new global::Native.XmlStreamScanner(sXml, "INCLUDED-VARIANT-REFS", false))
            {
                return FromXml(s, out bool b);
            }
        }

        /// <summary>
        /// Internal sub method that supports the public static PREDEFINED_VARIANTINCLUDED_VARIANT_REFS FromXml(string sXml)
        /// method.
        /// </summary>
        /// <param name="s">This is a reference to the current ScanXML instance. At entry this method assumes that the current position
        /// in the XML stream contains the INCLUDED-VARIANT-REFS element.</param>
        /// <param name="bScanEndTag">Out parameter that will be set to true if we have a beginning tag but no matching end tag and the
        /// scanner will need to verify that he matching end tag is present</param>
        /// <returns>This method will always return a 'valid' PREDEFINED_VARIANTINCLUDED_VARIANT_REFS instance (No null). IF the function fails an XmlScanException
        /// will be thrown.</returns>
        internal static PREDEFINED_VARIANTINCLUDED_VARIANT_REFS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            PREDEFINED_VARIANTINCLUDED_VARIANT_REFS sl = new PREDEFINED_VARIANTINCLUDED_VARIANT_REFS();
            bScanEndTag = true;
            if (s.Scan('>') == true)
            {
                s.SkipCh();
            }
            else
            {
                bScanEndTag = s.OpenXmlTagEndOrStartupTagEnd();
            }
            if (bScanEndTag)
            {
                s.IncScanStackPtr();
                s._scanTags[(int)s.m_dwScanStackPtr] = "INCLUDED-VARIANT-REF";

                while (true)
                {
                    s.SkipWs();
                    s.Expect(5 + 16 + 1);
                    if (s.Scan('<', 'I', 'N', 'C', 'L', 'U', 'D', 'E', 'D', '-', 'V', 'A', 'R', 'I', 'A', 'N', 'T', '-', 'R', 'E', 'F') == true)
                    {
                        s.IncScanW(5 + 16);
                        if (sl.m_INCLUDED_VARIANT_REF == null)
                        {
                            sl.m_INCLUDED_VARIANT_REF = new List<PREDEFINED_VARIANTINCLUDED_VARIANT_REFSINCLUDED_VARIANT_REF>();
                        }
                        sl.m_INCLUDED_VARIANT_REF.Add(PREDEFINED_VARIANTINCLUDED_VARIANT_REFSINCLUDED_VARIANT_REF.FromXml(s, out bool bScanEndTagWithChild));
                        if (bScanEndTagWithChild)
                        {
                            s.Expect(5 + 17 + 1);
                            if (s.Scan('<', '/', 'I', 'N', 'C', 'L', 'U', 'D', 'E', 'D', '-', 'V', 'A', 'R', 'I', 'A', 'N', 'T', '-', 'R', 'E', 'F') == false)
                            {
                                s.XmlScanEndTagFailed("INCLUDED-VARIANT-REF");
                            }
                            s.IncScanW(5 + 17);
                            if (s.Scan('>') == true)
                            {
                                s.IncScanW();
                            }
                            else
                            {
                                s.XmlScanEndTagFailedOrAtEndOfXml();
                            }
                        }
                    }
                    else
                        break;
                }
                if (sl.m_INCLUDED_VARIANT_REF != null)
                {
                    sl.m_INCLUDED_VARIANT_REF.TrimExcess();
                }
                s.DecScanStackPtr();
                s.SkipWs();
            }
            else
            {
                s.SkipWs();
            }
            return sl;
        }
        
        #endregion




    }
}
