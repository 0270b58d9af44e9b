using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MEASURED_EXECUTION_TIMESHORT_NAME_FRAGMENTS;
using System;

using d.h;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    /// <summary>
    /// Die Definition"BASI_MEASURED_EXECUTION_TIMESHORT_NAME_FRAGMENTS" wird auf dem Element "MEASURED-EXECUTION-TIMESHORT-NAME-FRAGMENTS" basieren.
    /// <para>Kind-Elemente:SHORT-NAME-FRAGMENT (0..n)</para>
    /// <para>xml-tag:MEASURED-EXECUTION-TIMESHORT-NAME-FRAGMENTS</para>
    /// <para>xsd-source:AUTOSAR_4-0-1</para>
    /// <para>role:Contains</para>
    /// </summary>
    public partial class MEASURED_EXECUTION_TIMESHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// <para>Kind-Element(e):SHORT-NAME-FRAGMENT</para>
        /// <para>xml-tag:SHORT-NAME-FRAGMENT</para>
        /// <para>xsd-source:AUTOSAR_4-0-1</para>
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        /// <summary>
        /// <para>Kind-Element(e):SHORT-NAME-FRAGMENT</para>
        /// <para>xml-tag:SHORT-NAME-FRAGMENT</para>
        /// <para>xsd-source:AUTOSAR_4-0-1</para>
        /// </summary>
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get
            {
                return m_SHORT_NAME_FRAGMENT;
            }
            set
            {
                m_SHORT_NAME_FRAGMENT = value;
            }
        }
        /// <summary>
        /// Serialisiert das Attributobjekt.
        /// <para>Ein das Attributobjekt enthaltendes XML-Element wird erzeugt.
        /// Wird von der ToXml-Methode der enthaltenden Klasse aufgerufen.
        /// Dort wird festgelegt um welches Element es sich handelt.</para>
        /// </summary>
        /// <param name="sbXml">das XML-Element ist in einen String serialisiert</param>
        /// <param name="sTag">Name des Elements in dem Attribute-Objekte serialisiert werden</param>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            oop.__n27e57941036901c1dd22e0d4();
            ilm(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        /// <summary>
        /// Serializes the object into the given writer as ToXml does, without the trailing line break.
        /// </summary>
        internal void ilm(XmlStreamWriter sbXml, string sTag)
        {
            int __iLength = 5 // `_CRLF + '<'`
                + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)__iLength);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT __SHORT_NAME_FRAGMENT1 in m_SHORT_NAME_FRAGMENT)
                {
                    if (__SHORT_NAME_FRAGMENT1 != null)
                    {
                        __SHORT_NAME_FRAGMENT1.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
            return;
        }

        /// <summary>
        /// Deserialisierung des XML-Elementes "SHORT-NAME-FRAGMENTS" in ein Objekt dieser Klasse.
        /// </summary>
        /// <param name="sXml"> Der String muß beispielsweise wie folgt formatiert sein: "<SHORT-NAME-FRAGMENTS xmlns="...autosar...">...</SHORT-NAME-FRAGMENTS>" </param>
        public static MEASURED_EXECUTION_TIMESHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            oop.__n27e57941036901c1dd22e0d4();
            using (__n6045912dfca806d1449910ff _s = new __n6045912dfca806d1449910ff(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool __bScanEndTag;
                MEASURED_EXECUTION_TIMESHORT_NAME_FRAGMENTS _o = iln(_s, out __bScanEndTag);
                return _o;
            }
        }

        /// <summary>
        /// Return a newly created object based on the value of the element.
        /// Skip beyond the closing right angle bracket ('&gt') of the element.
        /// If the element was created from a short version end tag ("/&gt"),
        /// set bScanEndTag to false, otherwise set it to true indicating the
        /// caller should skip over the end tag, if any.
        /// </summary>
        internal static unsafe MEASURED_EXECUTION_TIMESHORT_NAME_FRAGMENTS iln(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
        {
            MEASURED_EXECUTION_TIMESHORT_NAME_FRAGMENTS __o = new MEASURED_EXECUTION_TIMESHORT_NAME_FRAGMENTS();
            // Read element normally ending with its end tag.
            bScanEndTag = true;
            if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>')
                s.__nfbf985a0b409cfd823ca7453++;
            else
                bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
            if (bScanEndTag)
            {
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";
                for (; ; )
                {
                    s.__n5e747b5623309ecb8547ce49();
                    s.__n25847212264bcb4a2fbc2383(21);
                    if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '<'
                        && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 'S'
                        && (*(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] - 0x0052004F00480053L | *(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 5] - 0x0041004E002D0054L | *(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 9] - 0x0046002D0045004DL | *(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 13] - 0x004D004700410052L | *(uint*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 17] - 0x004E0045U | (uint)(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 19] - 0x0054)) == 0
                        && s.__nc8d19c0233e2ff22d8e08c18(20))
                    {
                        // It's confirmed we have a SHORT-NAME-FRAGMENT element.
                        s.__nfbf985a0b409cfd823ca7453 += 20;
                        if (__o.m_SHORT_NAME_FRAGMENT == null)
                            __o.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        bool __bScanEndTagForSHORT_NAME_FRAGMENT;
                        __o.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out __bScanEndTagForSHORT_NAME_FRAGMENT));
                        if (__bScanEndTagForSHORT_NAME_FRAGMENT)
                        {
                            s.__n25847212264bcb4a2fbc2383(22);
                            if ((*(uint*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] - 0x002F003CU | *(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 2] - 0x0052004F00480053L | *(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 6] - 0x0041004E002D0054L | *(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 10] - 0x0046002D0045004DL | *(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 14] - 0x004D004700410052L | *(uint*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 18] - 0x004E0045U | (uint)(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 20] - 0x0054)) != 0)
                                s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");
                            s.__nfbf985a0b409cfd823ca7453 += 21;
                            if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>')
                                s.__nfbf985a0b409cfd823ca7453++;
                            else
                                s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                    else
                        // No further SHORT-NAME-FRAGMENT element follows.
                        break;
                }
                if (__o.m_SHORT_NAME_FRAGMENT != null)
                    __o.m_SHORT_NAME_FRAGMENT.TrimExcess();
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                return __o;
            }
            else
            { // here we read an element with a shortened end tag ending with "/>".
                s.__n5e747b5623309ecb8547ce49();
                return __o;
            }
        }
    }
} // end of namespace ValreRex.ASLL
