/*
 * Converts a DIAGNOSTIC-PERIODIC-RATE element between object form and XML text. It carries the S
 * and T attributes and two optional children, PERIOD as a TIME_VALUE and PERIODIC-RATE-CATEGORY as
 * a DIAGNOSTIC_PERIODIC_RATE_CATEGORY_ENUM. ToXml calls __ToXml, which writes the start tag, each
 * child through its own ToXml, and the end tag. The string FromXml wraps the text in an XmlScanner
 * and calls the scanner overload. That overload reads attributes and then looks for the two
 * children in a fixed order, passing each to that child type's __FromXml. Both public entry points
 * call ASLLChecksum.CheckChecksum first.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_PERIODIC_RATE_h;
using d.h;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// ARObjectBase zum Beschreiben der Information über die Periodische Überwachungsklasse
    /// </summary>
    public partial class DIAGNOSTIC_PERIODIC_RATE : ARObjectBase
    {
        #region Members

        /// <summary>
        /// TIME_VALUE Hier wird der Wertebereich der Überwachung vorgegeben
        /// </summary>
        protected TIME_VALUE m_PERIOD;

        /// <summary>
        /// DIAGNOSTIC_PERIODIC_RATE_CATEGORY_ENUM: Hier kann eine Überwachungskategorie ausgewählt werden.
        /// </summary>
        protected DIAGNOSTIC_PERIODIC_RATE_CATEGORY_ENUM m_PERIODIC_RATE_CATEGORY;

        #endregion // Members

        #region Properties

        /// <summary>
        /// TIME_VALUE Hier wird der Wertebereich der Überwachung vorgegeben
        /// </summary>
        public TIME_VALUE PERIOD
        {
            get { return m_PERIOD; }
            set { m_PERIOD = value; }
        }

        /// <summary>
        /// DIAGNOSTIC_PERIODIC_RATE_CATEGORY_ENUM: Hier kann eine Überwachungskategorie ausgewählt werden.
        /// </summary>
        public DIAGNOSTIC_PERIODIC_RATE_CATEGORY_ENUM PERIODIC_RATE_CATEGORY
        {
            get { return m_PERIODIC_RATE_CATEGORY; }
            set { m_PERIODIC_RATE_CATEGORY = value; }
        }

        #endregion // Properties

        #region Methods
        /// <summary>
        /// Serialisiert die DIAGNOSTIC_PERIODIC_RATE in ein XML und fügt das erzeugte XML am Ende eines XmlStreamWriters ein.
        /// </summary>
        /// <param name="sbXml">An einen XmlStreamWriter anzufügendes, zu erzeugendes XML.</param>
        /// <param name="sTag">Im XML zu verwendendes Tag</param>
        /// <param name="sType">Im XML zu verwendendes Type-Attribut</param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ASLLChecksum.CheckChecksum();

            // __ToXml stops after the end tag, and this CRLF separates this element from the next
            // output in the writer.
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
                // Reserves writer space for the start tag and attributes only, counting 8 for
                // every character of S and T. Example: a 24-character tag, S = "ab" and T null
                // gives 5+24+5+16+5+0+24+12 = 91.
                int iCap = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 24 + 12;
                sbXml.SetCapacity((uint)iCap);
                sbXml.Append('<');
                sbXml.Append(sTag);
                // xsi:type is emitted only when the caller's type string differs from this
                // element's own name.
                if (sType != "DIAGNOSTIC-PERIODIC-RATE")
                    sbXml.Append(" xsi:type=\"DIAGNOSTIC-PERIODIC-RATE\"");
                // S and T are each written only when non-null, with AppendAttributeValue producing
                // the text between the quotes.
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

                // Children are written in the order PERIOD, then PERIODIC-RATE-CATEGORY, which is
                // the order the parser below expects. A null child is simply left out.
                if (m_PERIOD != null)
                    m_PERIOD.ToXml(sbXml, "PERIOD", "TIME-VALUE");

                if (m_PERIODIC_RATE_CATEGORY != null)
                    m_PERIODIC_RATE_CATEGORY.ToXml(sbXml, "PERIODIC-RATE-CATEGORY", "DIAGNOSTIC-PERIODIC-RATE-CATEGORY-ENUM");

                sbXml.AppendEndTag(sTag);
            }
        }

        /// <summary>
        /// Liest eine DIAGNOSTIC_PERIODIC_RATE aus einem XML.
        /// Es wird nur der erste DIAGNOSTIC_PERIODIC_RATE gelesen. Danach wird das Einlesen des XML beendet.
        /// </summary>
        /// <param name="sXml">XML aus dem die DIAGNOSTIC_PERIODIC_RATE gelesen werden.</param>
        /// <returns>DIAGNOSTIC_PERIODIC_RATE aus dem XML.</returns>
        public static DIAGNOSTIC_PERIODIC_RATE FromXml(string sXml)
        {
            ASLLChecksum.CheckChecksum();
            using (XmlScanner s = new XmlScanner(sXml, "DIAGNOSTIC-PERIODIC-RATE", false))
            {
                bool bScanEndTag; return FromXml(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Reads one element from the scanner, starting inside its start tag. bScanEndTag reports
        /// whether a closing tag remains for the caller to check.
        /// </summary>
        internal static unsafe DIAGNOSTIC_PERIODIC_RATE FromXml(XmlScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_PERIODIC_RATE obj = new DIAGNOSTIC_PERIODIC_RATE();
            bool bS = false, bT = false;
            // Attribute loop. After skipping blanks, a single 32-bit read of the next two
            // characters is compared with a constant for S and then for T. A repeated S or T
            // throws ElementForbidden, and any other attribute is skipped until '>' or '/>' ends
            // the tag.
            while (true)
            {
                s.SkipBlanks();
                s.SetCapacity(2);
                s.m_sCurrentElement = "S";
                if (*((UInt32*)(s.m_pBuffer + s.m_ulpIndex)) == ((UInt32)3997779u)) // S=
                {
                    s.m_ulpIndex += 2;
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
                if (*(s.m_pBuffer + s.m_ulpIndex) == '>' || (*(s.m_pBuffer + s.m_ulpIndex) == '/' && *(s.m_pBuffer + s.m_ulpIndex + 1) == '>'))
                    break;
                s.BypassUnknownAttribute();
            }
            s.m_sCurrentElement = null;
            bScanEndTag = true;
            // A '>' is consumed here and means children may follow. Otherwise ScanTagEnd decides,
            // and when it returns false neither child is searched for.
            if (*(s.m_pBuffer + s.m_ulpIndex) == '>')
                s.m_ulpIndex++;
            else
                bScanEndTag = s.ScanTagEnd();
            if (bScanEndTag)
            {
                s.SkipBlanks();
                // Pushes PERIOD on the depth stack for the search, and pops it afterwards whether
                // or not the search matched.
                s.m_ulDepth++; s.m_sDepth[s.m_ulDepth] = "PERIOD";
                s.SetCapacity(8);
                // The start character, the 'P', one 64-bit read at offset 1 and one 32-bit read at
                // offset 5 must all match; the differences are OR-ed so one zero test covers the
                // name. The index then advances 7, one short of the 8 characters of the labelled
                // tag, so TIME_VALUE.__FromXml handles the tag end.
                if (*(s.m_pBuffer + s.m_ulpIndex) == '<' && *(s.m_pBuffer + s.m_ulpIndex + 1) == 'P'
                    && ((*((UInt64*)(s.m_pBuffer + s.m_ulpIndex + 1)) - ((UInt64)20548025491718224uL))
                    | (*((UInt32*)(s.m_pBuffer + s.m_ulpIndex + 5)) - ((UInt32)4456527u))) == 0 &&
                    s.RemainingSizeGreaterOrEqual(7)) // "<PERIOD>"
                {
                    s.m_ulpIndex += 7;
                    bool bPeriodEndTag;
                    obj.m_PERIOD = TIME_VALUE.__FromXml(s, out bPeriodEndTag);
                    if (bPeriodEndTag)
                    {
                        s.SetCapacity(9);
                        // The closing tag is matched over 8 characters and the index advances 8. A
                        // '>' is then consumed directly; anything else goes to
                        // ScanExeedingStartTag. A mismatch throws via ThrowTagMismatch.
                        if (((*((UInt32*)(s.m_pBuffer + s.m_ulpIndex)) - ((UInt32)3080252u))
                            | (*((UInt64*)(s.m_pBuffer + s.m_ulpIndex + 2)) - ((UInt64)20548025491718224uL))
                            | (*((UInt32*)(s.m_pBuffer + s.m_ulpIndex + 6)) - ((UInt32)4456527u))) != 0)
                            s.ThrowTagMismatch("PERIOD");
                        s.m_ulpIndex += 8;
                        if (*(s.m_pBuffer + s.m_ulpIndex) == '>')
                            s.m_ulpIndex++;
                        else
                            s.ScanExeedingStartTag();
                    }
                }
                s.m_ulDepth--;
                s.SkipBlanks();
                // This search runs after the PERIOD search whether or not that matched, so each
                // child is read at most once and only in this sequence.
                s.m_ulDepth++; s.m_sDepth[s.m_ulDepth] = "PERIODIC-RATE-CATEGORY";
                s.SetCapacity(24);
                // Same subtract-and-OR test across five 64-bit reads and one 32-bit read. The
                // index advances 23, one short of the 24 characters in the labelled tag, so the
                // enum parser reads the tag end. SetCapacity(24) comes before the reads.
                if (*(s.m_pBuffer + s.m_ulpIndex) == '<' && *(s.m_pBuffer + s.m_ulpIndex + 1) == 'P'
                    && ((*((UInt64*)(s.m_pBuffer + s.m_ulpIndex + 1)) - ((UInt64)20548025491718224uL))
                    | (*((UInt64*)(s.m_pBuffer + s.m_ulpIndex + 5)) - ((UInt64)18859136976683087uL))
                    | (*((UInt64*)(s.m_pBuffer + s.m_ulpIndex + 9)) - ((UInt64)23644177221943341uL))
                    | (*((UInt64*)(s.m_pBuffer + s.m_ulpIndex + 13)) - ((UInt64)18296161251950661uL))
                    | (*((UInt64*)(s.m_pBuffer + s.m_ulpIndex + 17)) - ((UInt64)22236828107341908uL))
                    | (*((UInt32*)(s.m_pBuffer + s.m_ulpIndex + 21)) - ((UInt32)5832786u))) == 0 &&
                    s.RemainingSizeGreaterOrEqual(23)) // "<PERIODIC-RATE-CATEGORY>"
                {
                    s.m_ulpIndex += 23;
                    bool bCategoryEndTag;
                    obj.m_PERIODIC_RATE_CATEGORY = DIAGNOSTIC_PERIODIC_RATE_CATEGORY_ENUM.__FromXml(s, out bCategoryEndTag);
                    if (bCategoryEndTag)
                    {
                        s.SetCapacity(25);
                        // The closing tag is matched over 24 characters and the index advances 24;
                        // then '>' is consumed or ScanExeedingStartTag takes over. A mismatch
                        // throws ThrowTagMismatch.
                        if (((*((UInt32*)(s.m_pBuffer + s.m_ulpIndex)) - ((UInt32)3080252u))
                            | (*((UInt64*)(s.m_pBuffer + s.m_ulpIndex + 2)) - ((UInt64)20548025491718224uL))
                            | (*((UInt64*)(s.m_pBuffer + s.m_ulpIndex + 6)) - ((UInt64)18859136976683087uL))
                            | (*((UInt64*)(s.m_pBuffer + s.m_ulpIndex + 10)) - ((UInt64)23644177221943341uL))
                            | (*((UInt64*)(s.m_pBuffer + s.m_ulpIndex + 14)) - ((UInt64)18296161251950661uL))
                            | (*((UInt64*)(s.m_pBuffer + s.m_ulpIndex + 18)) - ((UInt64)22236828107341908uL))
                            | (*((UInt32*)(s.m_pBuffer + s.m_ulpIndex + 22)) - ((UInt32)5832786u))) != 0)
                            s.ThrowTagMismatch("PERIODIC-RATE-CATEGORY");
                        s.m_ulpIndex += 24;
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
            // Children that were not found stay null in the returned object.
            return obj;
        }

        #endregion // Methods

        #region Constructors

        /// <summary>Konstruktor</summary>
        public DIAGNOSTIC_PERIODIC_RATE() { }

        #endregion // Constructors
    }
}
