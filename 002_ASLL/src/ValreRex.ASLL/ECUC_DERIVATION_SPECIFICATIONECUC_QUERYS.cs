using RdXml = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_DERIVATION_SPECIFICATIONECUC_QUERYS;
using System;
using System.Collections.Generic;
using System.Linq;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class ECUC_DERIVATION_SPECIFICATIONECUC_QUERYS
    {
        #region Properties
        #region Protected members
        protected List<ECUC_QUERY> m_ECUC_QUERY;
        #endregion
        public System.Collections.Generic.List<ECUC_QUERY> ECUC_QUERY
        {
            get
            {
                return m_ECUC_QUERY;
            }
            set
            {
                m_ECUC_QUERY = value;
            }
        }
        #endregion

        #region ToXml
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXmlMaxPerformance(sbXml, sTag);
            sbXml.AddChar('\r', '\n');
        }

        internal void ToXmlMaxPerformance(XmlStreamWriter sbXml, string sTag)
        {
            int iNewCharsMaxCalc;

            iNewCharsMaxCalc = 5 +
                // ECUC_DERIVATION_SPECIFICATIONECUC_QUERYS
                sTag.Length;
            sbXml.AddReserve((uint)iNewCharsMaxCalc);


            sbXml.AddChar('<');
            sbXml.AddChars(sTag);

            sbXml.AddChar('>', '\r', '\n');
            if (m_ECUC_QUERY != null)
            {
                foreach (ECUC_QUERY x in m_ECUC_QUERY)
                {
                    if (x != null)
                    {
                        x.ToXml(sbXml, "ECUC-QUERY", "ECUC-QUERY");
                    }
                } // foreach
            } // if
            sbXml.AddEndTag(sTag);
        }
        #endregion

        #region FromXml
        /// <summary>Read all properties from XML String.</summary>
        /// <param name="sXml">XML string that must be read and mapped to properties in class.</param>
        /// <exception cref="XmlScanException">Something happened that is unable to recover from, that caused the scan to stop ex datatype mismatch, wrong property/attribute name or read datatype oversize data</exception>
        public static ECUC_DERIVATION_SPECIFICATIONECUC_QUERYS FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (RdXml rdPar = new RdXml(sXml, "ECUC-QUERYS", false))
            {
                bool bScanEndTag;
                return FromXmlMaxPerformance(rdPar, out bScanEndTag);
            }
        }

        internal unsafe static ECUC_DERIVATION_SPECIFICATIONECUC_QUERYS FromXmlMaxPerformance(RdXml rdPar, out bool bScanEndTag)
        {
            ECUC_DERIVATION_SPECIFICATIONECUC_QUERYS x = new ECUC_DERIVATION_SPECIFICATIONECUC_QUERYS();
            bScanEndTag = true;
            if (rdPar.BPTR[rdPar.iSrc] == '>')
                rdPar.iSrc++;
            else
                bScanEndTag = rdPar.SetStartTagEnd();
            if (bScanEndTag)
            {
                rdPar.xmlLevel++; rdPar.xmlTagName[rdPar.xmlLevel] = "ECUC-QUERY";
                for (; ; )
                {
                    rdPar.Eat();
                    rdPar.AssertTextAvail(12); // test for 12 chars in sXml, if not, it will go back and read the next chunk of lines from file
                    if (
                        rdPar.BPTR[rdPar.iSrc] == '<' && rdPar.BPTR[rdPar.iSrc + 1] == 'E' && ((*(long*)&rdPar.BPTR[rdPar.iSrc + 1]) == 0x0043005500430045 && (*(long*)&rdPar.BPTR[rdPar.iSrc + 5]) == 0x004500550051002D && (*(uint*)&rdPar.BPTR[rdPar.iSrc + 9]) == 0x00590052 && rdPar.AvailInLineChar(11))
                        )
                    { // "ECUC-QUERY"
                        rdPar.iSrc += 11;
                        if (x.m_ECUC_QUERY == null)
                            x.m_ECUC_QUERY = new List<ECUC_QUERY>();
                        bool bAdd1;
                        x.m_ECUC_QUERY.Add(ValreRex.ASLL.ECUC_QUERY.FromXmlMaxPerformance(rdPar, out bAdd1));
                        if (bAdd1)
                        {
                            rdPar.AssertTextAvail(13); // test for 13 chars in sXml, if not, it will go back and read the next chunk of lines from file
                            if (*(uint*)&rdPar.BPTR[rdPar.iSrc] != 0x002F003C || *(long*)&rdPar.BPTR[rdPar.iSrc + 2] != 0x0043005500430045 || *(long*)&rdPar.BPTR[rdPar.iSrc + 6] != 0x004500550051002D || *(uint*)&rdPar.BPTR[rdPar.iSrc + 10] != 0x00590052) // ECUC-QUERY
                                rdPar.EncounteredUnexpectedElement("ECUC-QUERY");
                            rdPar.iSrc += 12;
                            if (rdPar.BPTR[rdPar.iSrc] == '>')
                                rdPar.iSrc++;
                            else
                                rdPar.UntilStartTagEnd();
                        }
                    } // end of ["ECUC-QUERY"]
                    else
                        break;
                } // finished loop on elements with ()maxOccurs underbounded)

                if (x.m_ECUC_QUERY != null)
                    x.m_ECUC_QUERY.TrimExcess();
                rdPar.xmlLevel--;
                rdPar.Eat(); // locate beginning of next element of read attribute...
            }
            else
            {
                rdPar.Eat(); // locate beginning of next element of read attribute...
            }
            return x;
        }
        #endregion
    }

    public partial class ECUC_DERIVATION_SPECIFICATION : ARObjectBase
    {
        #region Properties
        #region Protected members
        protected ECUC_PARAMETER_DERIVATION_FORMULA m_CALCULATION_FORMULA;
        protected ECUC_DERIVATION_SPECIFICATIONECUC_QUERYS m_ECUC_QUERYS;
        protected ML_FORMULA m_INFORMAL_FORMULA;
        #endregion
        public ECUC_PARAMETER_DERIVATION_FORMULA CALCULATION_FORMULA
        {
            get
            {
                return m_CALCULATION_FORMULA;
            }
            set
            {
                m_CALCULATION_FORMULA = value;
            }
        }
        public ECUC_DERIVATION_SPECIFICATIONECUC_QUERYS ECUC_QUERYS
        {
            get
            {
                return m_ECUC_QUERYS;
            }
            set
            {
                m_ECUC_QUERYS = value;
            }
        }
        public ML_FORMULA INFORMAL_FORMULA
        {
            get
            {
                return m_INFORMAL_FORMULA;
            }
            set
            {
                m_INFORMAL_FORMULA = value;
            }
        }
        #endregion

        #region ToXml
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXmlMaxPerformance(sbXml, sTag, sType);
            sbXml.AddChar('\r', '\n');
        }

        internal void ToXmlMaxPerformance(XmlStreamWriter sbXml, string sTag, string sType)
        {
            int iNewCharsMaxCalc;

            iNewCharsMaxCalc = 5 +
                // ECUC_DERIVATION_SPECIFICATION
                sTag.Length +
                5 + (m_S != null ? m_S.Length * 8 : 0) +
                5 + (m_T != null ? m_T.Length * 8 : 0) +
                29 + 12;
            sbXml.AddReserve((uint)iNewCharsMaxCalc);


            sbXml.AddChar('<');
            sbXml.AddChars(sTag);

            if (sType != "ECUC-DERIVATION-SPECIFICATION")
            {
            sbXml.AddChars(
              " xsi:type=\"" +
              "ECUC-DERIVATION-SPECIFICATION" +
              '"'
              );
            }

            if (m_S != null)
            {
            sbXml.AddChars(" S=\"");
            sbXml.AddCharsEncoded(m_S);
            sbXml.AddChar('"');
            }
            if (m_T != null)
            {
            sbXml.AddChars(" T=\"");
            sbXml.AddCharsEncoded(m_T);
            sbXml.AddChar('"');
            }


            sbXml.AddChar('>', '\r', '\n');
            if (m_CALCULATION_FORMULA != null)
            {
                m_CALCULATION_FORMULA.ToXml(sbXml, "CALCULATION-FORMULA", "ECUC-PARAMETER-DERIVATION-FORMULA");
            }
            if (m_ECUC_QUERYS != null)
            {
                m_ECUC_QUERYS.ToXml(sbXml, "ECUC-QUERYS");
            }
            if (m_INFORMAL_FORMULA != null)
            {
                m_INFORMAL_FORMULA.ToXml(sbXml, "INFORMAL-FORMULA", "ML-FORMULA");
            }
            sbXml.AddEndTag(sTag);
        }
        #endregion

        #region FromXml
        /// <summary>Read all properties from XML String.</summary>
        /// <param name="sXml">XML string that must be read and mapped to properties in class.</param>
        /// <exception cref="XmlScanException">Something happened that is unable to recover from, that caused the scan to stop ex datatype mismatch, wrong property/attribute name or read datatype oversize data</exception>
        public static ECUC_DERIVATION_SPECIFICATION FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (RdXml rdPar = new RdXml(sXml, "ECUC-DERIVATION-SPECIFICATION", false))
            {
                bool bScanEndTag;
                return FromXmlMaxPerformance(rdPar, out bScanEndTag);
            }
        }

        internal unsafe static ECUC_DERIVATION_SPECIFICATION FromXmlMaxPerformance(RdXml rdPar, out bool bScanEndTag)
        {
            ECUC_DERIVATION_SPECIFICATION x = new ECUC_DERIVATION_SPECIFICATION();
            bool biS = false;
            bool biT = false;

            for (; ; )
            {
                rdPar.Eat();
                rdPar.AssertTextAvail(2);
                rdPar.szAttribute = "S";
                if (*(uint*)&rdPar.BPTR[rdPar.iSrc] == 0x003D0053)
                {
                    rdPar.iSrc += 2;
                    if (biS)
                        throw new XmlScanException(ValreRex.Xml.Helper.Error.DUPLI_ATTR, "S", rdPar.pStrReader);
                    x.m_S = rdPar.TextAttribUtf8();
                    biS = true;
                }
                else
                {
                    rdPar.szAttribute = "T";
                    if (*(uint*)&rdPar.BPTR[rdPar.iSrc] == 0x003D0054)
                    {
                        rdPar.iSrc += 2;
                        if (biT)
                            throw new XmlScanException(ValreRex.Xml.Helper.Error.DUPLI_ATTR, "T", rdPar.pStrReader);
                        x.m_T = rdPar.TextAttribUtf8();
                        biT = true;
                    }
                    else if (rdPar.BPTR[rdPar.iSrc] == '>' || rdPar.BPTR[rdPar.iSrc] == '/' && rdPar.BPTR[rdPar.iSrc + 1] == '>')
                        break;
                    else
                        rdPar.StepNextAttribute();
                }
            } // loop searching attributes
            rdPar.szAttribute = null;


            // continue if there's child elements to scan
            bScanEndTag = true;
            if (rdPar.BPTR[rdPar.iSrc] == '>')
                rdPar.iSrc++;
            else
                bScanEndTag = rdPar.UntilStartTagEndClosedTag();
            if (bScanEndTag)
            {
                rdPar.Eat();
                rdPar.xmlLevel++; rdPar.xmlTagName[rdPar.xmlLevel] = "CALCULATION-FORMULA";
                rdPar.AssertTextAvail(21); // test for 21 chars in sXml, if not, it will go back and read the next chunk of lines from file
                if (
                    rdPar.BPTR[rdPar.iSrc] == '<' && rdPar.BPTR[rdPar.iSrc + 1] == 'C' && ((*(long*)&rdPar.BPTR[rdPar.iSrc + 1]) == 0x0043004C00410043 && (*(long*)&rdPar.BPTR[rdPar.iSrc + 5]) == 0x00540041004C0055 && (*(long*)&rdPar.BPTR[rdPar.iSrc + 9]) == 0x002D004E004F0049 && (*(long*)&rdPar.BPTR[rdPar.iSrc + 13]) == 0x004D0052004F0046 && (*(uint*)&rdPar.BPTR[rdPar.iSrc + 17]) == 0x004C0055 && rdPar.BPTR[rdPar.iSrc + 19] == 'A' && rdPar.AvailInLineChar(20))
                    )
                { // "CALCULATION-FORMULA"
                    rdPar.iSrc += 20;
                    bool bCALCULATION_FORMULA;
                    x.m_CALCULATION_FORMULA = ECUC_PARAMETER_DERIVATION_FORMULA.FromXmlMaxPerformance(rdPar, out bCALCULATION_FORMULA);
                    if (bCALCULATION_FORMULA)
                    {
                        rdPar.AssertTextAvail(22); // test for 22 chars in sXml, if not, it will go back and read the next chunk of lines from file
                        if (*(uint*)&rdPar.BPTR[rdPar.iSrc] != 0x002F003C || *(long*)&rdPar.BPTR[rdPar.iSrc + 2] != 0x0043004C00410043 || *(long*)&rdPar.BPTR[rdPar.iSrc + 6] != 0x00540041004C0055 || *(long*)&rdPar.BPTR[rdPar.iSrc + 10] != 0x002D004E004F0049 || *(long*)&rdPar.BPTR[rdPar.iSrc + 14] != 0x004D0052004F0046 || *(uint*)&rdPar.BPTR[rdPar.iSrc + 18] != 0x004C0055 || rdPar.BPTR[rdPar.iSrc + 20] != 'A') // CALCULATION-FORMULA
                            rdPar.EncounteredUnexpectedElement("CALCULATION-FORMULA");
                        rdPar.iSrc += 21;
                        if (rdPar.BPTR[rdPar.iSrc] == '>')
                            rdPar.iSrc++;
                        else
                            rdPar.UntilStartTagEnd();
                    }
                } // end of ["CALCULATION-FORMULA"]
                rdPar.xmlLevel--;

                rdPar.Eat();
                bool bECUC_QUERYS;
                rdPar.xmlLevel++; rdPar.xmlTagName[rdPar.xmlLevel] = "ECUC-QUERYS";
                rdPar.AssertTextAvail(13); // test for 13 chars in sXml, if not, it will go back and read the next chunk of lines from file
                if (
                    rdPar.BPTR[rdPar.iSrc] == '<' && rdPar.BPTR[rdPar.iSrc + 1] == 'E' && ((*(long*)&rdPar.BPTR[rdPar.iSrc + 1]) == 0x0043005500430045 && (*(long*)&rdPar.BPTR[rdPar.iSrc + 5]) == 0x004500550051002D && (*(uint*)&rdPar.BPTR[rdPar.iSrc + 9]) == 0x00590052 && rdPar.BPTR[rdPar.iSrc + 11] == 'S' && rdPar.AvailInLineChar(12))
                    )
                { // "ECUC-QUERYS"
                    rdPar.iSrc += 12;
                    x.m_ECUC_QUERYS = ECUC_DERIVATION_SPECIFICATIONECUC_QUERYS.FromXmlMaxPerformance(rdPar, out bECUC_QUERYS);
                    if (bECUC_QUERYS)
                    {
                        rdPar.AssertTextAvail(14); // test for 14 chars in sXml, if not, it will go back and read the next chunk of lines from file
                        if (*(uint*)&rdPar.BPTR[rdPar.iSrc] != 0x002F003C || *(long*)&rdPar.BPTR[rdPar.iSrc + 2] != 0x0043005500430045 || *(long*)&rdPar.BPTR[rdPar.iSrc + 6] != 0x004500550051002D || *(uint*)&rdPar.BPTR[rdPar.iSrc + 10] != 0x00590052 || rdPar.BPTR[rdPar.iSrc + 12] != 'S') // ECUC-QUERYS
                            rdPar.EncounteredUnexpectedElement("ECUC-QUERYS");
                        rdPar.iSrc += 13;
                        if (rdPar.BPTR[rdPar.iSrc] == '>')
                            rdPar.iSrc++;
                        else
                            rdPar.UntilStartTagEnd();
                    }
                } // end of ["ECUC-QUERYS"]
                rdPar.xmlLevel--;

                rdPar.Eat();
                rdPar.xmlLevel++; rdPar.xmlTagName[rdPar.xmlLevel] = "INFORMAL-FORMULA";
                rdPar.AssertTextAvail(18); // test for 18 chars in sXml, if not, it will go back and read the next chunk of lines from file
                if (
                    rdPar.BPTR[rdPar.iSrc] == '<' && rdPar.BPTR[rdPar.iSrc + 1] == 'I' && ((*(long*)&rdPar.BPTR[rdPar.iSrc + 1]) == 0x004F0046004E0049 && (*(long*)&rdPar.BPTR[rdPar.iSrc + 5]) == 0x004C0041004D0052 && (*(long*)&rdPar.BPTR[rdPar.iSrc + 9]) == 0x0052004F0046002D && (*(long*)&rdPar.BPTR[rdPar.iSrc + 13]) == 0x0041004C0055004D && rdPar.AvailInLineChar(17))
                    )
                { // "INFORMAL-FORMULA"
                    rdPar.iSrc += 17;
                    bool bINFORMAL_FORMULA1;
                    x.m_INFORMAL_FORMULA = ML_FORMULA.FromXmlMaxPerformance(rdPar, out bINFORMAL_FORMULA1);
                    if (bINFORMAL_FORMULA1)
                    {
                        rdPar.AssertTextAvail(19); // test for 19 chars in sXml, if not, it will go back and read the next chunk of lines from file
                        if (*(uint*)&rdPar.BPTR[rdPar.iSrc] != 0x002F003C || *(long*)&rdPar.BPTR[rdPar.iSrc + 2] != 0x004F0046004E0049 || *(long*)&rdPar.BPTR[rdPar.iSrc + 6] != 0x004C0041004D0052 || *(long*)&rdPar.BPTR[rdPar.iSrc + 10] != 0x0052004F0046002D || *(long*)&rdPar.BPTR[rdPar.iSrc + 14] != 0x0041004C0055004D) // INFORMAL-FORMULA
                            rdPar.EncounteredUnexpectedElement("INFORMAL-FORMULA");
                        rdPar.iSrc += 18;
                        if (rdPar.BPTR[rdPar.iSrc] == '>')
                            rdPar.iSrc++;
                        else
                            rdPar.UntilStartTagEnd();
                    }
                } // end of ["INFORMAL-FORMULA"]
                rdPar.xmlLevel--;

                rdPar.Eat(); // locate beginning of next element of read attribute...
            }
            else
            {
                rdPar.Eat(); // locate beginning of next element of read attribute...
            }
            return x;
        }
        #endregion
    }

    public partial class ECUC_DESTINATION_URI_DEFSHORT_NAME_FRAGMENTS
    {
        #region Properties
        #region Protected members
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        #endregion
        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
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
        #endregion

        #region ToXml
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXmlMaxPerformance(sbXml, sTag);
            sbXml.AddChar('\r', '\n');
        }

        internal void ToXmlMaxPerformance(XmlStreamWriter sbXml, string sTag)
        {
            int iNewCharsMaxCalc;

            iNewCharsMaxCalc = 5 +
                // ECUC_DESTINATION_URI_DEFSHORT_NAME_FRAGMENTS
                sTag.Length;
            sbXml.AddReserve((uint)iNewCharsMaxCalc);


            sbXml.AddChar('<');
            sbXml.AddChars(sTag);

            sbXml.AddChar('>', '\r', '\n');
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT x in m_SHORT_NAME_FRAGMENT)
                {
                    if (x != null)
                    {
                        x.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                } // foreach
            } // if
            sbXml.AddEndTag(sTag);
        }
        #endregion

        #region FromXml
        /// <summary>Read all properties from XML String.</summary>
        /// <param name="sXml">XML string that must be read and mapped to properties in class.</param>
        /// <exception cref="XmlScanException">Something happened that is unable to recover from, that caused the scan to stop ex datatype mismatch, wrong property/attribute name or read datatype oversize data</exception>
        public static ECUC_DESTINATION_URI_DEFSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (RdXml rdPar = new RdXml(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return FromXmlMaxPerformance(rdPar, out bScanEndTag);
            }
        }

        internal unsafe static ECUC_DESTINATION_URI_DEFSHORT_NAME_FRAGMENTS FromXmlMaxPerformance(RdXml rdPar, out bool bScanEndTag)
        {
            ECUC_DESTINATION_URI_DEFSHORT_NAME_FRAGMENTS x = new ECUC_DESTINATION_URI_DEFSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            if (rdPar.BPTR[rdPar.iSrc] == '>')
                rdPar.iSrc++;
            else
                bScanEndTag = rdPar.SetStartTagEnd();
            if (bScanEndTag)
            {
                rdPar.xmlLevel++; rdPar.xmlTagName[rdPar.xmlLevel] = "SHORT-NAME-FRAGMENT";
                for (; ; )
                {
                    rdPar.Eat();
                    rdPar.AssertTextAvail(21); // test for 21 chars in sXml, if not, it will go back and read the next chunk of lines from file
                    if (
                        rdPar.BPTR[rdPar.iSrc] == '<' && rdPar.BPTR[rdPar.iSrc + 1] == 'S' && ((*(long*)&rdPar.BPTR[rdPar.iSrc + 1]) == 0x0052004F00480053 && (*(long*)&rdPar.BPTR[rdPar.iSrc + 5]) == 0x0041004E002D0054 && (*(long*)&rdPar.BPTR[rdPar.iSrc + 9]) == 0x0046002D0045004D && (*(long*)&rdPar.BPTR[rdPar.iSrc + 13]) == 0x004D004700410052 && (*(uint*)&rdPar.BPTR[rdPar.iSrc + 17]) == 0x004E0045 && rdPar.BPTR[rdPar.iSrc + 19] == 'T' && rdPar.AvailInLineChar(20))
                        )
                    { // "SHORT-NAME-FRAGMENT"
                        rdPar.iSrc += 20;
                        if (x.m_SHORT_NAME_FRAGMENT == null)
                            x.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        bool bAdd1;
                        x.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlMaxPerformance(rdPar, out bAdd1));
                        if (bAdd1)
                        {
                            rdPar.AssertTextAvail(22); // test for 22 chars in sXml, if not, it will go back and read the next chunk of lines from file
                            if (*(uint*)&rdPar.BPTR[rdPar.iSrc] != 0x002F003C || *(long*)&rdPar.BPTR[rdPar.iSrc + 2] != 0x0052004F00480053 || *(long*)&rdPar.BPTR[rdPar.iSrc + 6] != 0x0041004E002D0054 || *(long*)&rdPar.BPTR[rdPar.iSrc + 10] != 0x0046002D0045004D || *(long*)&rdPar.BPTR[rdPar.iSrc + 14] != 0x004D004700410052 || *(uint*)&rdPar.BPTR[rdPar.iSrc + 18] != 0x004E0045 || rdPar.BPTR[rdPar.iSrc + 20] != 'T') // SHORT-NAME-FRAGMENT
                                rdPar.EncounteredUnexpectedElement("SHORT-NAME-FRAGMENT");
                            rdPar.iSrc += 21;
                            if (rdPar.BPTR[rdPar.iSrc] == '>')
                                rdPar.iSrc++;
                            else
                                rdPar.UntilStartTagEnd();
                        }
                    } // end of ["SHORT-NAME-FRAGMENT"]
                    else
                        break;
                } // finished loop on elements with ()maxOccurs underbounded)

                if (x.m_SHORT_NAME_FRAGMENT != null)
                    x.m_SHORT_NAME_FRAGMENT.TrimExcess();
                rdPar.xmlLevel--;
                rdPar.Eat(); // locate beginning of next element of read attribute...
            }
            else
            {
                rdPar.Eat(); // locate beginning of next element of read attribute...
            }
            return x;
        }
        #endregion
    }
}
