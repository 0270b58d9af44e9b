/*
 * Converts a DIAGNOSTIC-PARAMETER-SUPPORT-INFO element between object form and XML text, with the
 * S and T attributes and one optional SUPPORT-INFO-BIT child. ToXml calls __ToXml, which writes
 * the start tag and attributes, passes the child to POSITIVE_INTEGER, and closes the tag. The
 * string FromXml opens an XmlScanner on the text and hands it to the scanner overload. That
 * overload reads attributes up to the tag end, then looks for the child and lets
 * POSITIVE_INTEGER.__FromXml parse it. Both public entry points call ASLLChecksum.CheckChecksum
 * before doing any other work.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_PARAMETER_SUPPORT_INFO_h;
using d.h;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>ARObjectBase DIAGNOSTIC-PARAMETER-SUPPORT-INFO</summary>
    public partial class DIAGNOSTIC_PARAMETER_SUPPORT_INFO : ARObjectBase
    {
        #region Members

        /// <summary>POSITIVE-INTEGER SUPPORT-INFO-BIT</summary>
        protected POSITIVE_INTEGER m_SUPPORT_INFO_BIT;

        #endregion // Members

        #region Properties

        /// <summary>POSITIVE-INTEGER SUPPORT-INFO-BIT</summary>
        public POSITIVE_INTEGER SUPPORT_INFO_BIT
        {
            get { return m_SUPPORT_INFO_BIT; }
            set { m_SUPPORT_INFO_BIT = value; }
        }

        #endregion // Properties

        #region Methods

        /// <summary>
        /// Serialisiert die DIAGNOSTIC_PARAMETER_SUPPORT_INFO in ein XML und fügt das erzeugte XML am Ende eines XmlStreamWriters ein.
        /// </summary>
        /// <param name="sbXml">An einen XmlStreamWriter anzufügendes, zu erzeugendes XML.</param>
        /// <param name="sTag">Im XML zu verwendendes Tag</param>
        /// <param name="sType">Im XML zu verwendendes Type-Attribut</param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ASLLChecksum.CheckChecksum();

            // __ToXml stops right after the end tag, so the CRLF added here is what separates this
            // element from the next output in the writer.
            __ToXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        /// <summary>Serialisiert das Element.</summary>
        /// <param name="sbXml">An einen XmlStreamWriter anzufügendes, zu erzeugendes XML.</param>
        /// <param name="sTag">Im XML zu verwendendes Tag</param>
        /// <param name="sType">Im XML zu verwendendes Type-Attribut</param>
        internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            unsafe
            {
                // Reserves writer space for the start tag and attributes before any Append,
                // counting 8 for every character of S and T. Example: a 16-character tag with S
                // and T both null gives 5+16+5+0+5+0+33+12 = 76.
                int iCap = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 33 + 12;
                sbXml.SetCapacity((uint)iCap);
                sbXml.Append('<');
                sbXml.Append(sTag);
                // The xsi:type attribute is written only when the caller passes a type string
                // other than this element's own name, so the concrete type is then recorded in the
                // XML.
                if (sType != "DIAGNOSTIC-PARAMETER-SUPPORT-INFO")
                    sbXml.Append(" xsi:type=\"DIAGNOSTIC-PARAMETER-SUPPORT-INFO\"");
                // A null S or T is left out entirely; a present value is written between quotes by
                // AppendAttributeValue.
                if (m_S != null)
                {
                    sbXml.Append(" S=\"");
                    sbXml.AppendAttributeValue(m_S);
                    sbXml.Append('"');
                }
                if (m_T != null)
                {
                    sbXml.Append(" T=\"");
                    sbXml.AppendAttributeValue(m_T);
                    sbXml.Append('"');
                }
                sbXml.Append('>', '\r', '\n');

                // A null SUPPORT-INFO-BIT writes no child, leaving only the start and end tags
                // with a line break between them.
                if (m_SUPPORT_INFO_BIT != null)
                    m_SUPPORT_INFO_BIT.ToXml(sbXml, "SUPPORT-INFO-BIT", "POSITIVE-INTEGER");

                sbXml.AppendEndTag(sTag);
            }
        }

        /// <summary>
        /// Liest eine DIAGNOSTIC_PARAMETER_SUPPORT_INFO aus einem XML.
        /// Es wird nur der erste DIAGNOSTIC_PARAMETER_SUPPORT_INFO gelesen. Danach wird das Einlesen des XML beendet.
        /// </summary>
        /// <param name="sXml">XML aus dem die DIAGNOSTIC_PARAMETER_SUPPORT_INFO gelesen werden.</param>
        /// <returns>DIAGNOSTIC_PARAMETER_SUPPORT_INFO aus dem XML.</returns>
        public static DIAGNOSTIC_PARAMETER_SUPPORT_INFO FromXml(string sXml)
        {
            ASLLChecksum.CheckChecksum();
            using (XmlScanner s = new XmlScanner(sXml, "DIAGNOSTIC-PARAMETER-SUPPORT-INFO", false))
            {
                bool bScanEndTag; return FromXml(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Parses from the scanner's current position inside the start tag. bScanEndTag tells the
        /// caller whether a closing tag follows; callers in this code look for the closing tag only
        /// when it is true.
        /// </summary>
        internal static unsafe DIAGNOSTIC_PARAMETER_SUPPORT_INFO FromXml(XmlScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_PARAMETER_SUPPORT_INFO obj = new DIAGNOSTIC_PARAMETER_SUPPORT_INFO();
            bool bS = false, bT = false;
            // Attribute loop. Each pass skips blanks and tests the next two characters with one
            // 32-bit read against a constant. On a match it advances past those two characters and
            // reads the quoted value.
            while (true)
            {
                s.SkipBlanks();
                s.SetCapacity(2);
                // m_sCurrentElement names the attribute currently being tested on the scanner and
                // is set back to null once the loop ends.
                s.m_sCurrentElement = "S";
                if (*((UInt32*)(s.m_pBuffer + s.m_ulpIndex)) == ((UInt32)3997779u)) // S=
                {
                    s.m_ulpIndex += 2;
                    // A second S attribute throws ElementForbidden instead of overwriting the
                    // first value; T below follows the same rule.
                    if (bS) throw new XmlScanException(Error.ElementForbidden, "S", s.m_sFileName);
                    obj.m_S = s.ScanStringAttribute();
                    bS = true;
                    
                    continue;
                }
                s.m_sCurrentElement = "T";
                if (*((UInt32*)(s.m_pBuffer + s.m_ulpIndex)) == ((UInt32)3997780u)) // T=
                {
                    s.m_ulpIndex += 2;
                    if (bT) throw new XmlScanException(Error.ElementForbidden, "T", s.m_sFileName);
                    obj.m_T = s.ScanStringAttribute();
                    bT = true;
                    
                    continue;
                }
                // The loop ends only at '>' or '/>'. Any other attribute is skipped by
                // BypassUnknownAttribute, and the loop tries again.
                if (*(s.m_pBuffer + s.m_ulpIndex) == '>' || (*(s.m_pBuffer + s.m_ulpIndex) == '/' && *(s.m_pBuffer + s.m_ulpIndex + 1) == '>'))
                    break;
                s.BypassUnknownAttribute();
            }
            s.m_sCurrentElement = null;
            bScanEndTag = true;
            // A plain '>' is consumed here and means content follows. Otherwise ScanTagEnd
            // decides, and a false result skips the child search.
            if (*(s.m_pBuffer + s.m_ulpIndex) == '>')
                s.m_ulpIndex++;
            else
                bScanEndTag = s.ScanTagEnd();
            if (bScanEndTag)
            {
                s.SkipBlanks();
                // The depth stack gets an entry before the child search, and the entry is popped
                // afterwards whether or not the child was found.
                s.m_ulDepth++; s.m_sDepth[s.m_ulDepth] = "SUPPORT-INFO-BIT";
                s.SetCapacity(18);
                // Each wide read has its constant subtracted, and the differences are OR-ed,
                // giving zero only when every read matches. A single test therefore covers the
                // whole name. The index then advances 17, one short of the 18 characters in the
                // labelled tag, so POSITIVE_INTEGER.__FromXml reads the tag end itself.
                if (*(s.m_pBuffer + s.m_ulpIndex) == '<' && * (s.m_pBuffer + s.m_ulpIndex + 1) == 'S'
                    && ((*((UInt64*)(s.m_pBuffer + s.m_ulpIndex + 1)) - ((UInt64)22518341739806803uL))
                    | (*((UInt64*)(s.m_pBuffer + s.m_ulpIndex + 5)) - ((UInt64)12666734734606415uL))
                    | (*((UInt64*)(s.m_pBuffer + s.m_ulpIndex + 9)) - ((UInt64)22236823812964425uL))
                    | (*((UInt64*)(s.m_pBuffer + s.m_ulpIndex + 13)) - ((UInt64)23644211580633133uL))) == 0 &&
                    s.RemainingSizeGreaterOrEqual(17)) // "<SUPPORT-INFO-BIT>"
                {
                    s.m_ulpIndex += 17;
                    bool bChildEndTag;
                    obj.m_SUPPORT_INFO_BIT = POSITIVE_INTEGER.__FromXml(s, out bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.SetCapacity(19);
                        // The closing tag is checked the same way over 18 characters, and a
                        // mismatch throws via ThrowTagMismatch. After the 18 characters, a '>' is
                        // consumed directly; anything else goes to ScanExeedingStartTag.
                        if (((*((UInt32*)(s.m_pBuffer + s.m_ulpIndex)) - ((UInt32)3080252u))
                            | (*((UInt64*)(s.m_pBuffer + s.m_ulpIndex + 2)) - ((UInt64)22518341739806803uL))
                            | (*((UInt64*)(s.m_pBuffer + s.m_ulpIndex + 6)) - ((UInt64)12666734734606415uL))
                            | (*((UInt64*)(s.m_pBuffer + s.m_ulpIndex + 10)) - ((UInt64)22236823812964425uL))
                            | (*((UInt64*)(s.m_pBuffer + s.m_ulpIndex + 14)) - ((UInt64)23644211580633133uL))) != 0)
                            s.ThrowTagMismatch("SUPPORT-INFO-BIT");
                        s.m_ulpIndex += 18;
                        if (*(s.m_pBuffer + s.m_ulpIndex) == '>')
                            s.m_ulpIndex++;
                        else
                            s.ScanExeedingStartTag();
                    }
                }
                s.m_ulDepth--;
                s.SkipBlanks();
            }
            else
                s.SkipBlanks();
            // The object is returned even when no SUPPORT-INFO-BIT was found; that property is
            // then null.
            return obj;
        }

        #endregion // Methods

        #region Constructors

        /// <summary>Konstruktor</summary>
        public DIAGNOSTIC_PARAMETER_SUPPORT_INFO() { }

        #endregion // Constructors
    }
}
