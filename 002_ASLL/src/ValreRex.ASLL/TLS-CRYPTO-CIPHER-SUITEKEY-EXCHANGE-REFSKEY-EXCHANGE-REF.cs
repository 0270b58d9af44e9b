using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TLS_CRYPTO_CIPHER_SUITEKEY_EXCHANGE_REFSKEY_EXCHANGE_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    ///   <para>આ ક્લાસ એ એક KEY-EXCHANGE-REF-સ્ટ્રક્ચર સે - એટલે કે જેનાં અસ્તિત્વનાં પ્રદશૅન માટે વપરાતો XML એ - ‘KEY-EXCHANGE-REF’            વડે ૐક્લોઝ કરવામાં આવે            છે.</para>
    /// </summary>
    /// <remarks>
    ///   <list type="number">
    ///     <item>
    ///       <description>
    ///         <para>આ ક્લાસનો ઉપયોગ, સામાન્ય રીતે, TLS-CRYPTO-CIPHER-SUITEKEY_EXCHANGE_REFSKEY_EXCHANGE_REF તરીકે ઓળખાતા બીજા ક્લાસનું માળખું (સ્ટ્રક્ચર / રચના)               બનાવવામાં થાય છે.</para>
    ///       </description>
    ///     </item>
    ///     <item>
    ///       <description>
    ///         <para>આ ક્લાસ પોતે પણ ‘ARRefBase’ ક્લાસમાંથી પ્રમાણભૂત/પૂવૅનક્કી રીતે ઉતરી આવેલો ક્લાસ છે.                 જુઓ: સંબંધિત ક્લાસ, વગૅ, પ્રકાર, અને સરનામાં વિષે માહિતી ઉપર (જે ડૉક્યુમૅન્ટનાં શરૂઆતનાં પાનાં પર જોવા મળે છે).</para>
    ///       </description>
    ///     </item>
    ///   </list>
    /// </remarks>
    public class TLS_CRYPTO_CIPHER_SUITEKEY_EXCHANGE_REFSKEY_EXCHANGE_REF : ARRefBase
    {
        #region Private Variables

        protected CRYPTO_SERVICE_PRIMITIVE__SUBTYPES_ENUM m_DEST;
        protected string m_Value;

        #endregion Private Variables

        #region Properties

        public CRYPTO_SERVICE_PRIMITIVE__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }
        public string Value { get => m_Value; set => m_Value = value; }

        #endregion Properties

        #region XML

        /// <summary>
        ///   <para>
        ///     ઓનૅરના  KEY-EXCHANGE-REFની વ્યાખ્યાને ટેક્ષ્ટ / કાૅેમન / પ્રમાણભૂત XML ફૉરમેટમાં સૅરીયલાઈઝ કરવાની છે.
        ///   </para>
        /// </summary>
        /// <param name="Stream sbXml">
        ///   <para>
        ///     સ્ટ્રીમ કે જેમાં પરિવર્તિત એટલે કે સ્વરૂપ બદલેલ ડેટા ઉમેરવાનો છે.
        ///   </para>
        /// </param>
        /// <param name="string sTag">
        ///   <para>
        ///     આ પરિમાણ ઓનૅરના  KEY-EXCHANGE-REFના અસ્તિત્વને સુચવતો XML સૅક્ષન ઓપન કરવાંની જરૂરત હોઈ ત્યારે સીરીયલાઈઝેશન / રૂપાંતરણ દરમિયાન વપરાતા XML અસ્તિત્વના નામને દર્શાવે છે.            આ પરિમાણ, જો વપરાયું હોય તો, તેનો ઉપયોગ પેરન્ટ એટલે કે પૂર્ણ રૂપાંતરણને દર્શાવતાં ૐપરના XML સૅક્ષનના ક્લોઝીંગ એટલે કે બંધ કરવાં માટે કરવામાં આવશે.
        ///   </para>
        /// </param>
        /// <returns>void</returns>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            DevelopmentHelper.OOP();

            ToXml_NT(sbXml, sTag, sType);
            sbXml.Add('\r', '\n');
        }

        /// <summary>
        ///   <para>
        ///     ઓનૅરના  KEY-EXCHANGE-REFની વ્યાખ્યાને ટેક્ષ્ટ / કાૅેમન / પ્રમાણભૂત XML ફૉરમેટમાં સૅરીયલાઈઝ કરવાની છે.
        ///   </para>
        /// </summary>
        /// <param name="Stream sbXml">
        ///   <para>
        ///     સ્ટ્રીમ કે જેમાં પરિવર્તિત એટલે કે સ્વરૂપ બદલેલ ડેટા ઉમેરવાનો છે.
        ///   </para>
        /// </param>
        /// <param name="string sTag">
        ///   <para>
        ///     આ પરિમાણ ઓનૅરના  KEY-EXCHANGE-REFના અસ્તિત્વને સુચવતો XML સૅક્ષન ઓપન કરવાંની જરૂરત હોઈ ત્યારે સીરીયલાઈઝેશન / રૂપાંતરણ દરમિયાન વપરાતા XML અસ્તિત્વના નામને દર્શાવે છે.            આ પરિમાણ, જો વપરાયું હોય તો, તેનો ઉપયોગ પેરન્ટ એટલે કે પૂર્ણ રૂપાંતરણને દર્શાવતાં ૐપરના XML સૅક્ષનના ક્લોઝીંગ એટલે કે બંધ કરવાં માટે કરવામાં આવશે.
        ///   </para>
        /// </param>
        /// <returns>void</returns>
        internal void ToXml_NT(XmlStreamWriter sbXml, string sTag, string sType)
        {
            {
                int __size = 0;
                __size+=5;

                __size += sTag.Length;
                __size += 8;
                __size += 24;
                __size += 5;
                __size +=  m_S == null ? 0 : m_S.Length << 3;
                __size += 5;
                __size +=  m_T == null ? 0 : m_T.Length << 3;
                __size += 8;
                __size +=  m_BASE == null ? 0 : m_BASE.Length << 3;
                __size += 19;
                __size +=  m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length << 3;
                __size += 9;
                __size +=  m_INDEX == null ? 0 : m_INDEX.Length << 3;
                __size += 56;
                __size += 12;

                sbXml.IncreaseCapacity((uint)__size);
            }

            sbXml.Add('<');
            sbXml.Add(sTag);
            if (sType != "TLS-CRYPTO-CIPHER-SUITEKEY-EXCHANGE-REFSKEY-EXCHANGE-REF")
                sbXml.Add(" xsi:type=\"TLS-CRYPTO-CIPHER-SUITEKEY-EXCHANGE-REFSKEY-EXCHANGE-REF\"");

            sbXml.Add(" DEST=\"");
            if ((int) m_DEST < 1)
            {
                sbXml.AddRaw(__Consts_Enum.CRYPTO_SERVICE_PRIMITIVE__SUBTYPES_ENUM.s_CRYPTO_SERVICE_PRIMITIVE__SUBTYPES_ENUM_Strings[(int) m_DEST]);
            }

            sbXml.Add('"');

            if (m_S != null)
            {
                sbXml.Add(" S=\"");
                sbXml.AddXmlEscaped( m_S);
                sbXml.Add('"');
            }

            if (m_T != null)
            {
                sbXml.Add(" T=\"");
                sbXml.AddXmlEscaped( m_T);
                sbXml.Add('"');
            }

            if (m_BASE != null)
            {
                sbXml.Add(" BASE=\"");
                sbXml.AddXmlEscaped( m_BASE);
                sbXml.Add('"');
            }

            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Add(" BLUEPRINT-VALUE=\"");
                sbXml.AddXmlEscaped( m_BLUEPRINT_VALUE);
                sbXml.Add('"');
            }

            if (m_INDEX != null)
            {
                sbXml.Add(" INDEX=\"");
                sbXml.AddXmlEscaped( m_INDEX);
                sbXml.Add('"');
            }

            sbXml.Add('>');

            if (m_Value != null)
                sbXml.AddXmlEscaped(m_Value);

            sbXml.AddXmlEndTag(sTag);
        }

        /// <summary>
        ///   <para>
        ///     ઓનૅરના  TLS_CRYPTO_CIPHER_SUITEKEY_EXCHANGE_REFSKEY_EXCHANGE_REFની વ્યાખ્યાને ટેક્ષ્ટ / કાૅેમન / પ્રમાણભૂત XML ફૉરમેટમાંથી ડેઝરીયલાઈઝ કરવાની છે.
        ///   </para>
        /// </summary>
        /// <param name="string sXml">
        ///   <para>
        ///     ઓનૅરના   TLS_CRYPTO_CIPHER_SUITEKEY_EXCHANGE_REFSKEY_EXCHANGE_REFનું વર્ણન કરતું  XML - સારું ફૉરમેટ કરેલું.
        ///   </para>
        /// </param>
        /// <returns>TLS_CRYPTO_CIPHER_SUITEKEY_EXCHANGE_REFSKEY_EXCHANGE_REF</returns>
        public static TLS_CRYPTO_CIPHER_SUITEKEY_EXCHANGE_REFSKEY_EXCHANGE_REF FromXml(string sXml)
        {
            DevelopmentHelper.OOP();

            using (XmlScan s = new XmlScan(sXml, "KEY-EXCHANGE-REF", false))
            {
                bool bSTag;

                return FromXml(s, out bSTag);
            }
        }

        /// <summary>
        ///   <para>
        ///     ઓનૅરના  TLS_CRYPTO_CIPHER_SUITEKEY_EXCHANGE_REFSKEY_EXCHANGE_REFની વ્યાખ્યાને ટેક્ષ્ટ / કાૅેમન / પ્રમાણભૂત XML ફૉરમેટમાંથી ડેઝરીયલાઈઝ કરવાની છે.
        ///   </para>
        /// </summary>
        /// <param name="string sXml">
        ///   <para>
        ///     ઓનૅરના   TLS_CRYPTO_CIPHER_SUITEKEY_EXCHANGE_REFSKEY_EXCHANGE_REFનું વર્ણન કરતું  XML - સારું ફૉરમેટ કરેલું.
        ///   </para>
        /// </param>
        /// <returns>TLS_CRYPTO_CIPHER_SUITEKEY_EXCHANGE_REFSKEY_EXCHANGE_REF</returns>
        internal static unsafe TLS_CRYPTO_CIPHER_SUITEKEY_EXCHANGE_REFSKEY_EXCHANGE_REF FromXml(XmlScan s, out bool bScanEndTag)
        {
            TLS_CRYPTO_CIPHER_SUITEKEY_EXCHANGE_REFSKEY_EXCHANGE_REF __x = new TLS_CRYPTO_CIPHER_SUITEKEY_EXCHANGE_REFSKEY_EXCHANGE_REF();

            bool __bDEST = false;
            bool __bS = false;
            bool __bT = false;
            bool __bBASE = false;
            bool __bBLUEPRINT_VALUE = false;
            bool __bINDEX = false;

            while (true)
            {
                s.Skip();
                s.IncreaseKnown(16);

                s.sLast = "DEST";
                if (s.cpTag[s.ipTag + 1] == 'E' && ((*(long*)(s.cpTag + s.ipTag) - 23644254530502724L) | (s.cpTag[s.ipTag + 4] - '=')) == 0)
                {
                    s.ipTag += 5;

                    if (__bDEST == true)
                        throw new XmlScanException(
                            Error.E00029_XmlScanTooManyOccurancesOfTag,
                            s.sLast,
                            s.iLine
                            );

                    __x.m_DEST = (CRYPTO_SERVICE_PRIMITIVE__SUBTYPES_ENUM) s.GetXmlEnum(__Consts_Enum.CRYPTO_SERVICE_PRIMITIVE__SUBTYPES_ENUM.s_CRYPTO_SERVICE_PRIMITIVE__SUBTYPES_ENUM_Strings);
                    __bDEST = true;
                    continue;
                }

                s.sLast = "S";
                if (s.cpTag[s.ipTag] == 'S' && s.cpTag[s.ipTag + 1] == '=')
                {
                    s.ipTag += 2;

                    if (__bS == true)
                        throw new XmlScanException(
                            Error.E00029_XmlScanTooManyOccurancesOfTag,
                            s.sLast,
                            s.iLine
                            );

                    __x.m_S = s.GetXmlUnicode_XmlToken();
                    __bS = true;
                    continue;
                }

                s.sLast = "T";
                if (s.cpTag[s.ipTag] == 'T' && s.cpTag[s.ipTag + 1] == '=')
                {
                    s.ipTag += 2;

                    if (__bT == true)
                        throw new XmlScanException(
                            Error.E00029_XmlScanTooManyOccurancesOfTag,
                            s.sLast,
                            s.iLine
                            );

                    __x.m_T = s.GetXmlUnicode_XmlToken();
                    __bT = true;
                    continue;
                }

                s.sLast = "BASE";
                if (s.cpTag[s.ipTag + 1] == 'A' && ((*(long*)(s.cpTag + s.ipTag) - 19422129879580738L) | (s.cpTag[s.ipTag + 4] - '=')) == 0)
                {
                    s.ipTag += 5;

                    if (__bBASE == true)
                        throw new XmlScanException(
                            Error.E00029_XmlScanTooManyOccurancesOfTag,
                            s.sLast,
                            s.iLine
                            );

                    __x.m_BASE = s.GetXmlUnicode_XmlToken();
                    __bBASE = true;
                    continue;
                }

                s.sLast = "BLUEPRINT-VALUE";
                if (s.cpTag[s.ipTag + 1] == 'L' && (
                        ((*(long*)(s.cpTag + s.ipTag) - 19422138470236226L) |
                        (*(long*)(s.cpTag + s.ipTag + 4) - 21955361721417808L) |
                        (*(long*)(s.cpTag + s.ipTag + 8) - 18296242856329300L) |
                        (*(long*)(s.cpTag + s.ipTag + 12) - 17170269937664076L)
                        ) == 0)
                    )
                {
                    s.ipTag += 16;

                    if (__bBLUEPRINT_VALUE == true)
                        throw new XmlScanException(
                            Error.E00029_XmlScanTooManyOccurancesOfTag,
                            s.sLast,
                            s.iLine
                            );

                    __x.m_BLUEPRINT_VALUE = s.GetXmlUnicode_XmlToken();
                    __bBLUEPRINT_VALUE = true;
                    continue;
                }

                s.sLast = "INDEX";
                if (s.cpTag[s.ipTag + 1] == 'N' && ((*(long*)(s.cpTag + s.ipTag) - 19422065455923273L) | (*(uint*)(s.cpTag + s.ipTag + 4) - 3997784u)) == 0)
                {
                    s.ipTag += 6;

                    if (__bINDEX == true)
                        throw new XmlScanException(
                            Error.E00029_XmlScanTooManyOccurancesOfTag,
                            s.sLast,
                            s.iLine
                            );

                    __x.m_INDEX = s.GetXmlUnicode_XmlToken();
                    __bINDEX = true;
                    continue;
                }

                if (s.cpTag[s.ipTag] == '>' || (s.cpTag[s.ipTag] == '/' && s.cpTag[s.ipTag + 1] == '>'))
                    break;

                s.SkipUnknown_XmlTag();
            }

            s.sLast = null;

            if (__bDEST == false)
                throw new XmlScanException(
                    Error.E00008_XmlScanMissingMandatoryTag,
                    "TLS-CRYPTO-CIPHER-SUITEKEY-EXCHANGE-REFSKEY-EXCHANGE-REF",
                    s.iLine
                    );

            bScanEndTag = true;
            if (s.cpTag[s.ipTag] == '>')
            {
                s.ipTag++;
            }
            else
            {
                bScanEndTag = s.ScanStartTagEnd();
            }

            if (bScanEndTag)
            {
                string __s = s.GetXmlValueUnicode();

                __x.m_Value = __s + s.GetXmlUnicode_EndTag();

                s.Skip();
            }
            else
            {
                s.Skip();
            }

            return __x;
        }

        #endregion XML
    }
}
