using ValreRex.Xml.Dialects.File_ALLOCATORSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{
    using System.Collections.Generic;
    
    // ReSharper disable All


    /// <summary>
    /// Defines the <see cref="ALLOCATORSHORT_NAME_FRAGMENTS" />
    /// </summary>
    public partial class ALLOCATORSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// The m_SHORT_NAME_FRAGMENT
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        /// <summary>
        /// The SHORT_NAME_FRAGMENT
        /// </summary>
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get => m_SHORT_NAME_FRAGMENT;
            set => m_SHORT_NAME_FRAGMENT = value;
        }

        /// <summary>
        /// The ToXml
        /// </summary>
        /// <param name="sbXml">The sbXml<see cref="ValreRex.Xml.Helper.XmlStreamWriter"/></param>
        /// <param name="sTag">The sTag<see cref="string"/></param>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // ReSharper disable InconsistentNaming
global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // ReSharper restore InconsistentNaming
            WriteXml(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }
        /// <summary>
        /// The WriteXml
        /// </summary>
        /// <param name="sbXml">The sbXml<see cref="ValreRex.Xml.Helper.XmlStreamWriter"/></param>
        /// <param name="sTag">The sTag<see cref="string"/></param>
        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            int iTotal = 5 + sTag.Length;
            sbXml.Reserve((uint)iTotal);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');

            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (var propSHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT)
                {
                    if (propSHORT_NAME_FRAGMENT != null)
                        propSHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }

            sbXml.WriteEndTag(sTag);
        }


        /// <summary>
        /// The FromXml
        /// </summary>
        /// <param name="sXml">The sXml<see cref="string"/></param>
        /// <returns>The <see cref="ALLOCATORSHORT_NAME_FRAGMENTS"/></returns>
        public static ALLOCATORSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            // ReSharper disable InconsistentNaming
global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // ReSharper restore InconsistentNaming

            using (var s = new global::Native.XmlStreamScanner(sXml,"SHORT-NAME-FRAGMENTS", false))
            {
                return FromXml(s, out bool bScanEndTag);
            }
        }
        /// <summary>
        /// The FromXml
        /// </summary>
        /// <param name="s">The s<see cref="global::Native.XmlStreamScanner"/></param>
        /// <param name="bScanEndTag">The bScanEndTag<see cref="bool"/></param>
        /// <returns>The <see cref="ALLOCATORSHORT_NAME_FRAGMENTS"/></returns>
        internal static unsafe ALLOCATORSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            var obj = new ALLOCATORSHORT_NAME_FRAGMENTS();

            bScanEndTag = true;
            if (s.pc[s.i] == '>')
                s.i++;
            else
                bScanEndTag = s.EndElement();

            if (bScanEndTag)
            {
                s.Level++;
                s.Levels[s.Level] = "SHORT-NAME-FRAGMENT";

                while (true)
                {
                    s.SkipBlankOrComment();
                    s.Reserve(21);

                    // Scan SHORT-NAME-FRAGMENT, we enter when: <SHORT-NAME-FRAGMENT
                    // When we leave s.i has the offset after: <SHORT-NAME-FRAGMENT
                    if (s.pc[s.i] != '<' || s.pc[s.i + 1] != 'S' || !IsAt(s.pc + s.i + 1, "SHORT-NAME-FRAGMENT") || !s.IsNameEnd(20u)) break;
                    s.i += 20u;

                    if (obj.m_SHORT_NAME_FRAGMENT == null)
                        obj.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    obj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bool bScan));

                    if (bScan == false)
                        continue;

                    // We are in start tag SHORT-NAME-FRAGMENT because we did not meet
                    // the '/' sign just there. Please scan ending string. End of content.
                    // When we leave s.i has the offset after: </SHORT-NAME-FRAGMENT>
                    s.Reserve(22);
                    if ((*(uint*)(s.pc + s.i) != 3080252 || !IsAt(s.pc + s.i + 2, "SHORT-NAME-FRAGMENT")))
                        s.No01("SHORT-NAME-FRAGMENT");
                    // ReSharper disable once ArrangeRedundantParentheses
                    s.i += 21u;

                    if (s.pc[s.i] == '>')
                        s.i++;
                    else
                        s.No02();
                        
                        
                    // ... we entered when: <SHORT-NAME-FRAGMENT
                    // Now we left: <SHORT-NAME-FRAGMENT/> or <SHORT-NAME-FRAGMENT>...</SHORT-NAME-FRAGMENT>
                }

                // Recover loaded list in result
                if (obj.m_SHORT_NAME_FRAGMENT != null)
                {
                    obj.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }

                s.Level--;
                s.SkipBlankOrComment();
            }
            else
            {
                s.SkipBlankOrComment();
            }

            return obj;

        }

        /// <summary>
        /// Checks whether the characters at the given position equal the given text
        /// </summary>
        /// <param name="p">The p<see cref="char"/></param>
        /// <param name="sText">The sText<see cref="string"/></param>
        /// <returns>The <see cref="bool"/></returns>
        private static unsafe bool IsAt(char* p, string sText)
        {
            for (int k = 0; k < sText.Length; k++)
            {
                if (p[k] != sText[k])
                    return false;
            }
            return true;
        }
    }



    /// <summary>
    /// Defines the <see cref="ALLOCATORNAMESPACES" />
    /// </summary>
    public partial class ALLOCATORNAMESPACES
    {
        /// <summary>
        /// The m_SYMBOL_PROPS
        /// </summary>
        protected List<SYMBOL_PROPS> m_SYMBOL_PROPS;
        /// <summary>
        /// The SYMBOL_PROPS
        /// </summary>
        public List<SYMBOL_PROPS> SYMBOL_PROPS
        {
            get => m_SYMBOL_PROPS;
            set => m_SYMBOL_PROPS = value;
        }

        /// <summary>
        /// The ToXml
        /// </summary>
        /// <param name="sbXml">The sbXml<see cref="ValreRex.Xml.Helper.XmlStreamWriter"/></param>
        /// <param name="sTag">The sTag<see cref="string"/></param>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // ReSharper disable InconsistentNaming
global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // ReSharper restore InconsistentNaming
            WriteXml(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }
        /// <summary>
        /// The WriteXml
        /// </summary>
        /// <param name="sbXml">The sbXml<see cref="ValreRex.Xml.Helper.XmlStreamWriter"/></param>
        /// <param name="sTag">The sTag<see cref="string"/></param>
        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            int iTotal = 5 + sTag.Length;
            sbXml.Reserve((uint)iTotal);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');

            if (m_SYMBOL_PROPS != null)
            {
                foreach (var propSYMBOL_PROPS in m_SYMBOL_PROPS)
                {
                    if (propSYMBOL_PROPS != null)
                        propSYMBOL_PROPS.ToXml(sbXml, "SYMBOL-PROPS", "SYMBOL-PROPS");
                }
            }

            sbXml.WriteEndTag(sTag);
        }


        /// <summary>
        /// The FromXml
        /// </summary>
        /// <param name="sXml">The sXml<see cref="string"/></param>
        /// <returns>The <see cref="ALLOCATORNAMESPACES"/></returns>
        public static ALLOCATORNAMESPACES FromXml(string sXml)
        {
            // ReSharper disable InconsistentNaming
global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // ReSharper restore InconsistentNaming

            using (var s = new global::Native.XmlStreamScanner(sXml,"NAMESPACES", false))
            {
                return FromXml(s, out bool bScanEndTag);
            }
        }
        /// <summary>
        /// The FromXml
        /// </summary>
        /// <param name="s">The s<see cref="global::Native.XmlStreamScanner"/></param>
        /// <param name="bScanEndTag">The bScanEndTag<see cref="bool"/></param>
        /// <returns>The <see cref="ALLOCATORNAMESPACES"/></returns>
        internal static unsafe ALLOCATORNAMESPACES FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            var obj = new ALLOCATORNAMESPACES();

            bScanEndTag = true;
            if (s.pc[s.i] == '>')
                s.i++;
            else
                bScanEndTag = s.EndElement();

            if (bScanEndTag)
            {
                s.Level++;
                s.Levels[s.Level] = "SYMBOL-PROPS";

                while (true)
                {
                    s.SkipBlankOrComment();
                    s.Reserve(14);

                    // Scan SYMBOL-PROPS, we enter when: <SYMBOL-PROPS
                    // When we leave s.i has the offset after: <SYMBOL-PROPS
                    if (s.pc[s.i] != '<' || s.pc[s.i + 1] != 'S' || !IsAt(s.pc + s.i + 1, "SYMBOL-PROPS") || !s.IsNameEnd(13u)) break;
                    s.i += 13u;

                    if (obj.m_SYMBOL_PROPS == null)
                        obj.m_SYMBOL_PROPS = new List<SYMBOL_PROPS>();
                    obj.m_SYMBOL_PROPS.Add(ValreRex.ASLL.SYMBOL_PROPS.FromXml(s, out bool bScan));

                    if (bScan == false)
                        continue;

                    // We are in start tag SYMBOL-PROPS because we did not meet
                    // the '/' sign just there. Please scan ending string. End of content.
                    // When we leave s.i has the offset after: </SYMBOL-PROPS>
                    s.Reserve(15);
                    if ((*(uint*)(s.pc + s.i) != 3080252 || !IsAt(s.pc + s.i + 2, "SYMBOL-PROPS")))
                        s.No01("SYMBOL-PROPS");
                    // ReSharper disable once ArrangeRedundantParentheses
                    s.i += 14u;

                    if (s.pc[s.i] == '>')
                        s.i++;
                    else
                        s.No02();
                        
                        
                    // ... we entered when: <SYMBOL-PROPS
                    // Now we left: <SYMBOL-PROPS/> or <SYMBOL-PROPS>...</SYMBOL-PROPS>
                }

                // Recover loaded list in result
                if (obj.m_SYMBOL_PROPS != null)
                {
                    obj.m_SYMBOL_PROPS.TrimExcess();
                }

                s.Level--;
                s.SkipBlankOrComment();
            }
            else
            {
                s.SkipBlankOrComment();
            }

            return obj;

        }

        /// <summary>
        /// Checks whether the characters at the given position equal the given text
        /// </summary>
        /// <param name="p">The p<see cref="char"/></param>
        /// <param name="sText">The sText<see cref="string"/></param>
        /// <returns>The <see cref="bool"/></returns>
        private static unsafe bool IsAt(char* p, string sText)
        {
            for (int k = 0; k < sText.Length; k++)
            {
                if (p[k] != sText[k])
                    return false;
            }
            return true;
        }
    }



}
