using StringScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CRYPTO_PROVIDER_TO_PORT_PROTOTYPE_MAPPINGCRYPTO_PROVIDER_REF;
using System;
using ValreRex.ASLL;
using System.Xml.Serialization;
using System.Collections.Generic;
using ValreRex.Xml.Helper;






/*PRQA Suppress_Message Message 3401 S*/ // depth

namespace ValreRex.ASLL
{
    public partial class CRYPTO_PROVIDER_TO_PORT_PROTOTYPE_MAPPINGCRYPTO_PROVIDER_REF : ARRefBase
    {
        protected CRYPTO_PROVIDER__SUBTYPES_ENUM m_DEST;

        protected string m_Value;
        public CRYPTO_PROVIDER__SUBTYPES_ENUM DEST    // minOccurs(1)
        {
            get {return m_DEST;} 
            set {m_DEST=value;} 
        }
        public string Value			// of SimpleContent
        {
            get {return m_Value;} 
            set {m_Value=value;} 
        }
        public override void     ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ToXml_V49(sbXml, sTag, sType);
            sbXml.Add('\r', '\n');
        }
        internal void     ToXml_V49(XmlStreamWriter sbXml, string sTag, string sType)
        {
            #pragma warning disable 219
            int     l__nSize = 5 + sTag.Length + 8 + 15
            + 5 + (m_S != null ? m_S.Length*8 : 0 )
            + 5 + (m_T != null ? m_T.Length*8 : 0 )
            + 8 + (m_BASE != null ? m_BASE.Length*8 : 0 )
            + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length*8 : 0 )
            + 9 + (m_INDEX != null ? m_INDEX.Length*8 : 0 )
            + 60 + (5 + 7); // "</sTag>" [+ xsi:type..]
            #pragma warning restore 219
            sbXml.Add_Size_NL((uint)l__nSize);


            sbXml.Add('<');
            sbXml.Add(sTag);

            // Add xsi:type if intance of Derived Class, but base class was excepted
            if(sType != "CRYPTO-PROVIDER-TO-PORT-PROTOTYPE-MAPPINGCRYPTO-PROVIDER-REF")
                sbXml.Add(" xsi:type=\"CRYPTO-PROVIDER-TO-PORT-PROTOTYPE-MAPPINGCRYPTO-PROVIDER-REF\"");

            sbXml.Add(" DEST=\"");
            if ((int)m_DEST < 1)
            {
                sbXml.Add_EnumKey(ValreRex.ASLL.Constants.CRYPTO_PROVIDER__SUBTYPES_ENUM_Keys[(int)m_DEST]);
            }
            sbXml.Add('"');
              

               // Add attribute as Nullable<Value_Type> 
              if (m_S != null) 
              { 
                sbXml.Add(" S=\"");
                sbXml.Add_UnifiedEnoughXmlString_ThrowEx(m_S);
                sbXml.Add('"');
              }

               // Add attribute as Nullable<Value_Type> 
              if (m_T != null) 
              { 
                sbXml.Add(" T=\"");
                sbXml.Add_UnifiedEnoughXmlString_ThrowEx(m_T);
                sbXml.Add('"');
              }

               // Add attribute as Nullable<Value_Type> 
              if (m_BASE != null) 
              { 
                sbXml.Add(" BASE=\"");
                sbXml.Add_UnifiedEnoughXmlString_ThrowEx(m_BASE);
                sbXml.Add('"');
              }

               // Add attribute as Nullable<Value_Type> 
              if (m_BLUEPRINT_VALUE != null) 
              { 
                sbXml.Add(" BLUEPRINT-VALUE=\"");
                sbXml.Add_UnifiedEnoughXmlString_ThrowEx(m_BLUEPRINT_VALUE);
                sbXml.Add('"');
              }

               // Add attribute as Nullable<Value_Type> 
              if (m_INDEX != null) 
              { 
                sbXml.Add(" INDEX=\"");
                sbXml.Add_UnifiedEnoughXmlString_ThrowEx(m_INDEX);
                sbXml.Add('"');
              }

            sbXml.Add('>');

            if (m_Value != null)
            {
                sbXml.Add_UnifiedEnoughXmlString_ThrowEx(m_Value);
            }

            sbXml.Add_EndTag(sTag);
        }
        // --- StaticParseXml
        public static CRYPTO_PROVIDER_TO_PORT_PROTOTYPE_MAPPINGCRYPTO_PROVIDER_REF FromXml(string sXml)
        {
            const string    cs__TagCRYPTO_PROVIDER_REF = "CRYPTO-PROVIDER-REF";

            using (var l__Scan = new StringScan(sXml, cs__TagCRYPTO_PROVIDER_REF, false))
            {
                bool    l__bEmptyTag;
                return StaticParseXml(l__Scan, out l__bEmptyTag);
            }
        }
        internal unsafe static CRYPTO_PROVIDER_TO_PORT_PROTOTYPE_MAPPINGCRYPTO_PROVIDER_REF  StaticParseXml(StringScan pScan, out bool    bScanEndTag)
        {
            const uint      cs__NumberOfMandatoryAttr = 1;
            uint            l__cntFoundMandantoryAttributes = 0;
            // Attribute flags if occurence was spotted
            bool            l__ex_S = false; // Attribute S (Existance Variable)
            bool            l__ex_T = false; // Attribute T (Existance Variable)
            bool            l__ex_BASE = false; // Attribute BASE (Existance Variable)
            bool            l__ex_BLUEPINT_VALUE = false; // Attribute BLUEPINT_VALUE (Existance Variable)
            bool            l__ex_INDEX = false; // Attribute INDEX (Existance Variable)

            var l__SetMe = new CRYPTO_PROVIDER_TO_PORT_PROTOTYPE_MAPPINGCRYPTO_PROVIDER_REF();

            // Fast check whether Attributes starting with 'DEST'
            while (true) // DEST to INDEX - Loop until no ELements/Attributes left
            {
                pScan.ConsumeWhiteSpaces();

                pScan.Seek_MinSpace(16); // MinLen = 5+1+6+1+1 of at least 1 Attributes

                pScan.pszNameOfCurrentXmlSymbol = "DEST";
                if (pScan.pc1[pScan.nc1 + 1] == 'E' // Speedup vs String.StartsWith("DES")
                    && *(long*)(pScan.pc1 + pScan.nc1) == 0x0054005300450044 //  DEST
                    && pScan.pc1[pScan.nc1 + 4] == '=')
                {
                    pScan.nc1 += 5;
                    if (l__cntFoundMandantoryAttributes >= cs__NumberOfMandatoryAttr)
                        pScan.Throw_DoubleAttribute("DEST");

                    l__SetMe.m_DEST = (CRYPTO_PROVIDER__SUBTYPES_ENUM)pScan.TryParseEnumValand(ValreRex.ASLL.Constants.CRYPTO_PROVIDER__SUBTYPES_ENUM_Keys);
                    l__cntFoundMandantoryAttributes++;
                    continue; // Hop to next loop to Search/Scan another Attribute
                }

                pScan.pszNameOfCurrentXmlSymbol = "S";
                if (*(uint*)(pScan.pc1 + pScan.nc1) == 0x003D0053u) // S=
                {
                    pScan.nc1 += 2;
                    if (l__ex_S)
                        pScan.Throw_DoubleAttribute("S");

                    l__SetMe.m_S = pScan.TryAttr_UnifiedEnoughXmlStringUntilQuote();
                    l__ex_S = true;
                    continue; // Hop to next loop to Search/Scan another Attribute
                }

                pScan.pszNameOfCurrentXmlSymbol = "T";
                if (*(uint*)(pScan.pc1 + pScan.nc1) == 0x003D0054u) // T=
                {
                    pScan.nc1 += 2;
                    if (l__ex_T)
                        pScan.Throw_DoubleAttribute("T");

                    l__SetMe.m_T = pScan.TryAttr_UnifiedEnoughXmlStringUntilQuote();
                    l__ex_T = true;
                    continue; // Hop to next loop to Search/Scan another Attribute
                }

                pScan.pszNameOfCurrentXmlSymbol = "BASE";
                if (pScan.pc1[pScan.nc1 + 1] == 'A' // Speedup vs String.StartsWith("BAS")
                    && *(long*)(pScan.pc1 + pScan.nc1) == 0x0045005300410042 //  BASE
                    && pScan.pc1[pScan.nc1 + 4] == '=')
                {
                    pScan.nc1 += 5;
                    if (l__ex_BASE)
                        pScan.Throw_DoubleAttribute("BASE");

                    l__SetMe.m_BASE = pScan.TryAttr_UnifiedEnoughXmlStringUntilQuote();
                    l__ex_BASE = true;
                    continue; // Hop to next loop to Search/Scan another Attribute
                }

                pScan.pszNameOfCurrentXmlSymbol = "BLUEPRINT-VALUE";
                if (pScan.pc1[pScan.nc1 + 1] == 'L' // Speedup vs String.StartsWith("BLU")
                    && *(long*)(pScan.pc1 + pScan.nc1) == 0x00450055004C0042 // BLUE
                    && *(long*)(pScan.pc1 + pScan.nc1 + 4) == 0x004E004900520050 // PRIN
                    && *(long*)(pScan.pc1 + pScan.nc1 + 8) == 0x00410056002D0054 // T-VA
                    && *(long*)(pScan.pc1 + pScan.nc1 + 12) == 0x003D00450055004C) // LUE=
                {
                    pScan.nc1 += 16;
                    if (l__ex_BLUEPINT_VALUE)
                        pScan.Throw_DoubleAttribute("BLUEPRINT-VALUE");

                    l__SetMe.m_BLUEPRINT_VALUE = pScan.TryAttr_UnifiedEnoughXmlStringUntilQuote();
                    l__ex_BLUEPINT_VALUE = true;
                    continue; // Hop to next loop to Search/Scan another Attribute
                }

                pScan.pszNameOfCurrentXmlSymbol = "INDEX";
                if (pScan.pc1[pScan.nc1 + 1] == 'N' // Speedup vs String.StartsWith("IND")
                    && *(long*)(pScan.pc1 + pScan.nc1) == 0x00450044004E0049 // INDE
                    && *(uint*)(pScan.pc1 + pScan.nc1 + 4) == 0x003D0058u) //  X=
                {
                    pScan.nc1 += 6;
                    if (l__ex_INDEX)
                        pScan.Throw_DoubleAttribute("INDEX");

                    l__SetMe.m_INDEX = pScan.TryAttr_UnifiedEnoughXmlStringUntilQuote();
                    l__ex_INDEX = true;
                    continue; // Hop to next loop to Search/Scan another Attribute
                }

                // .. or end of Start Tag/Element??
                if (pScan.pc1[pScan.nc1] == '>' || (pScan.pc1[pScan.nc1] == '/' && pScan.pc1[pScan.nc1 + 1] == '>')) // '/' '>' = /> '>'
                    break;

                // Unexpected char, next fast check whether its at least a valid attribute name or with fallback a valid element name
                pScan.RescanForValidXmlSymbol();
            } // End of While Loop Scan Attributes List for StartTag of Element
            pScan.pszNameOfCurrentXmlSymbol = null; // Reset "CheckPoint" in modal note Exception message

            if( l__cntFoundMandantoryAttributes < cs__NumberOfMandatoryAttr)
                pScan.Throw_MissingMandatoryAttributes("CRYPTO-PROVIDER-TO-PORT-PROTOTYPE-MAPPINGCRYPTO-PROVIDER-REF");

            // Check for whiteSpace in StartTag
            bScanEndTag = true;
            if (pScan.pc1[pScan.nc1] == '>')
                ++pScan.nc1;
            else
                bScanEndTag = pScan.TryAttr_EndTagClose();


            if (bScanEndTag)
            {
                string l__tmpValue_Value;
                {
                    l__tmpValue_Value = pScan.TryScanSimpleContent();
                    l__SetMe.m_Value = string.Concat(l__tmpValue_Value, pScan.RelaxedConsumeWhiteSpaces());
                }// of Scan - SimpleContent

                pScan.ConsumeWhiteSpaces();
            }
            else
                pScan.ConsumeWhiteSpaces();

            return  l__SetMe;
        }   // internal static CRYPTO_PROVIDER_TO_PORT_PROTOTYPE_MAPPINGCRYPTO_PROVIDER_REF  StaticParseXml(StringScan pScan, out bool bScanEndTag)

    } // class CRYPTO_PROVIDER_TO_PORT_PROTOTYPE_MAPPINGCRYPTO_PROVIDER_REF

}
