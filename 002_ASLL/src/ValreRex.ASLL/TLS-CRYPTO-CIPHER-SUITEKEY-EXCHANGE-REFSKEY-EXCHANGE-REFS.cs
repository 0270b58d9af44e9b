using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TLS_CRYPTO_CIPHER_SUITEKEY_EXCHANGE_REFSKEY_EXCHANGE_REFS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    ///   <para>આ ક્લાસ એ એક KEY-EXCHANGE-REFS-સ્ટ્રક્ચર સે - એટલે કે જેનાં અસ્તિત્વનાં પ્રદશૅન માટે વપરાતો XML એ - ‘KEY-EXCHANGE-REFS’            વડે ૐક્લોઝ કરવામાં આવે            છે.</para>
    /// </summary>
    /// <remarks>
    ///   <list type="number">
    ///     <item>
    ///       <description>
    ///         <para>આ ક્લાસનો ઉપયોગ, સામાન્ય રીતે, TLS-CRYPTO-CIPHER-SUITEKEY_EXCHANGE_REFSKEY_EXCHANGE_REFS તરીકે ઓળખાતા બીજા ક્લાસનું માળખું (સ્ટ્રક્ચર / રચના)               બનાવવામાં થાય છે.</para>
    ///       </description>
    ///     </item>
    ///     <item>
    ///       <description>
    ///         <para>જુઓ: સંબંધિત ક્લાસ, વગૅ, પ્રકાર, અને સરનામાં વિષે માહિતી ઉપર (જે ડૉક્યુમૅન્ટનાં શરૂઆતનાં પાનાં પર જોવા મળે છે).</para>
    ///       </description>
    ///     </item>
    ///   </list>
    /// </remarks>
    public partial class TLS_CRYPTO_CIPHER_SUITEKEY_EXCHANGE_REFS
    {
        #region Private Variables

        protected List<TLS_CRYPTO_CIPHER_SUITEKEY_EXCHANGE_REFSKEY_EXCHANGE_REF> m_KEY_EXCHANGE_REF;

        #endregion Private Variables

        #region Properties

        public List<TLS_CRYPTO_CIPHER_SUITEKEY_EXCHANGE_REFSKEY_EXCHANGE_REF> KEY_EXCHANGE_REF { get => m_KEY_EXCHANGE_REF; set => m_KEY_EXCHANGE_REF = value; }

        #endregion Properties

        #region XML

        /// <summary>
        ///   <para>
        ///     ઓનૅરના  KEY-EXCHANGE-REFSની વ્યાખ્યાને ટેક્ષ્ટ / કાૅેમન / પ્રમાણભૂત XML ફૉરમેટમાં સૅરીયલાઈઝ કરવાની છે.
        ///   </para>
        /// </summary>
        /// <param name="Stream sbXml">
        ///   <para>
        ///     સ્ટ્રીમ કે જેમાં પરિવર્તિત એટલે કે સ્વરૂપ બદલેલ ડેટા ઉમેરવાનો છે.
        ///   </para>
        /// </param>
        /// <param name="string sTag">
        ///   <para>
        ///     આ પરિમાણ ઓનૅરના  KEY-EXCHANGE-REFSના અસ્તિત્વને સુચવતો XML સૅક્ષન ઓપન કરવાંની જરૂરત હોઈ ત્યારે સીરીયલાઈઝેશન / રૂપાંતરણ દરમિયાન વપરાતા XML અસ્તિત્વના નામને દર્શાવે છે.            આ પરિમાણ, જો વપરાયું હોય તો, તેનો ઉપયોગ પેરન્ટ એટલે કે પૂર્ણ રૂપાંતરણને દર્શાવતાં ૐપરના XML સૅક્ષનના ક્લોઝીંગ એટલે કે બંધ કરવાં માટે કરવામાં આવશે.
        ///   </para>
        /// </param>
        /// <returns>void</returns>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            DevelopmentHelper.OOP();

            ToXml_NT(sbXml, sTag);
            sbXml.Add('\r', '\n');
        }

        /// <summary>
        ///   <para>
        ///     ઓનૅરના  KEY-EXCHANGE-REFSની વ્યાખ્યાને ટેક્ષ્ટ / કાૅેમન / પ્રમાણભૂત XML ફૉરમેટમાં સૅરીયલાઈઝ કરવાની છે.
        ///   </para>
        /// </summary>
        /// <param name="Stream sbXml">
        ///   <para>
        ///     સ્ટ્રીમ કે જેમાં પરિવર્તિત એટલે કે સ્વરૂપ બદલેલ ડેટા ઉમેરવાનો છે.
        ///   </para>
        /// </param>
        /// <param name="string sTag">
        ///   <para>
        ///     આ પરિમાણ ઓનૅરના  KEY-EXCHANGE-REFSના અસ્તિત્વને સુચવતો XML સૅક્ષન ઓપન કરવાંની જરૂરત હોઈ ત્યારે સીરીયલાઈઝેશન / રૂપાંતરણ દરમિયાન વપરાતા XML અસ્તિત્વના નામને દર્શાવે છે.            આ પરિમાણ, જો વપરાયું હોય તો, તેનો ઉપયોગ પેરન્ટ એટલે કે પૂર્ણ રૂપાંતરણને દર્શાવતાં ૐપરના XML સૅક્ષનના ક્લોઝીંગ એટલે કે બંધ કરવાં માટે કરવામાં આવશે.
        ///   </para>
        /// </param>
        /// <returns>void</returns>
        internal void ToXml_NT(XmlStreamWriter sbXml, string sTag)
        {
            {
                int __size = 0;
                __size+=5;

                __size += sTag.Length;

                sbXml.IncreaseCapacity((uint)__size);
            }

            sbXml.Add('<');
            sbXml.Add(sTag);

            sbXml.Add('>', '\r', '\n');

            if (m_KEY_EXCHANGE_REF != null)
            {
                foreach (TLS_CRYPTO_CIPHER_SUITEKEY_EXCHANGE_REFSKEY_EXCHANGE_REF __x in m_KEY_EXCHANGE_REF)
                {
                    if (__x != null)
                        __x.ToXml(sbXml, "KEY-EXCHANGE-REF", "TLS-CRYPTO-CIPHER-SUITEKEY-EXCHANGE-REFSKEY-EXCHANGE-REF");
                }
            }

            sbXml.AddXmlEndTag(sTag);
        }

        /// <summary>
        ///   <para>
        ///     ઓનૅરના  TLS_CRYPTO_CIPHER_SUITEKEY_EXCHANGE_REFSKEY_EXCHANGE_REFSની વ્યાખ્યાને ટેક્ષ્ટ / કાૅેમન / પ્રમાણભૂત XML ફૉરમેટમાંથી ડેઝરીયલાઈઝ કરવાની છે.
        ///   </para>
        /// </summary>
        /// <param name="string sXml">
        ///   <para>
        ///     ઓનૅરના   TLS_CRYPTO_CIPHER_SUITEKEY_EXCHANGE_REFSKEY_EXCHANGE_REFSનું વર્ણન કરતું  XML - સારું ફૉરમેટ કરેલું.
        ///   </para>
        /// </param>
        /// <returns>TLS_CRYPTO_CIPHER_SUITEKEY_EXCHANGE_REFSKEY_EXCHANGE_REFS</returns>
        public static TLS_CRYPTO_CIPHER_SUITEKEY_EXCHANGE_REFS FromXml(string sXml)
        {
            DevelopmentHelper.OOP();

            using (XmlScan s = new XmlScan(sXml, "KEY-EXCHANGE-REFS", false))
            {
                bool bSTag;

                return FromXml_NT(s, out bSTag);
            }
        }

        /// <summary>
        ///   <para>
        ///     ઓનૅરના  TLS_CRYPTO_CIPHER_SUITEKEY_EXCHANGE_REFSKEY_EXCHANGE_REFSની વ્યાખ્યાને ટેક્ષ્ટ / કાૅેમન / પ્રમાણભૂત XML ફૉરમેટમાંથી ડેઝરીયલાઈઝ કરવાની છે.
        ///   </para>
        /// </summary>
        /// <param name="string sXml">
        ///   <para>
        ///     ઓનૅરના   TLS_CRYPTO_CIPHER_SUITEKEY_EXCHANGE_REFSKEY_EXCHANGE_REFSનું વર્ણન કરતું  XML - સારું ફૉરમેટ કરેલું.
        ///   </para>
        /// </param>
        /// <returns>TLS_CRYPTO_CIPHER_SUITEKEY_EXCHANGE_REFSKEY_EXCHANGE_REFS</returns>
        internal static unsafe TLS_CRYPTO_CIPHER_SUITEKEY_EXCHANGE_REFS FromXml_NT(XmlScan s, out bool bScanEndTag)
        {
            TLS_CRYPTO_CIPHER_SUITEKEY_EXCHANGE_REFS __x = new TLS_CRYPTO_CIPHER_SUITEKEY_EXCHANGE_REFS();

            bScanEndTag = true;
            if (s.cpTag[s.ipTag] == '>')
            {
                s.ipTag++;
            }
            else
            {
                bScanEndTag = s.ScanStartTagEndNoAttributes();
            }

            if (bScanEndTag)
            {
                ++s.iStackTag;
                s.astrStackTag[s.iStackTag] = "KEY-EXCHANGE-REF";

                while (true)
                {
                    s.Skip();
                    s.IncreaseKnown(18);

                    if (
                        s.cpTag[s.ipTag] != '<' ||
                        s.cpTag[s.ipTag + 1] != 'K' ||
                        (
                            (*(long*)(s.cpTag + s.ipTag + 1) - 12666756208590923L) |
                            (*(long*)(s.cpTag + s.ipTag + 5) - 20266486091743301L) |
                            (*(long*)(s.cpTag + s.ipTag + 9) - 19422078340825153L) |
                            (*(long*)(s.cpTag + s.ipTag + 13) - 19703544727863341L)
                        ) != 0 ||
                            !s.ScanStrictEndTag(17)
                        )
                    {
                        break;
                    }

                    s.ipTag += 17;

                    if (__x.m_KEY_EXCHANGE_REF == null)
                        __x.m_KEY_EXCHANGE_REF = new List<TLS_CRYPTO_CIPHER_SUITEKEY_EXCHANGE_REFSKEY_EXCHANGE_REF>();

                    __x.m_KEY_EXCHANGE_REF.Add(TLS_CRYPTO_CIPHER_SUITEKEY_EXCHANGE_REFSKEY_EXCHANGE_REF.FromXml(s, out bool __bSTag));
                    if (__bSTag == true)
                    {
                        s.IncreaseKnown(19);

                        if (
                            (
                                ((*(uint*)(s.cpTag + s.ipTag) - 3080252u) |
                                (*(long*)(s.cpTag + s.ipTag + 2) - 12666756208590923L) |
                                (*(long*)(s.cpTag + s.ipTag + 6) - 20266486091743301L) |
                                (*(long*)(s.cpTag + s.ipTag + 10) - 19422078340825153L) |
                                (*(long*)(s.cpTag + s.ipTag + 14) - 19703544727863341L))
                            ) != 0
                            )
                        {
                            s.ThrowXmlScanException_ExpectedButFound("KEY-EXCHANGE-REF");
                        }

                        s.ipTag += 18;

                        if (s.cpTag[s.ipTag] == '>')
                        {
                            s.ipTag++;
                        }
                        else
                        {
                            s.ScanEndTagEnd();
                        }
                    }
                }

                if (__x.m_KEY_EXCHANGE_REF != null)
                    __x.m_KEY_EXCHANGE_REF.TrimExcess();

                --s.iStackTag;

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
