/*
 * Holds a list of ECUC_VALUE_CONFIGURATION_CLASS children and converts it to and from XML. ToXml
 * writes a caller-named opening tag, then every non-null child by its own ToXml, then the closing
 * tag. FromXml builds an XmlStreamReader over a string for FromXmlRead, which completes the
 * opening tag and then reads child after child while a fixed character run matches at the cursor,
 * passing each to the child type's parser. The reader's position and Level/pTag stack are shared
 * with the child parsers, and the level pushed here is popped before returning.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_LINKER_SYMBOL_DEFVALUE_CONFIG_CLASSES;
using System.Collections.Generic;
using System.Linq;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    /************************************************************************************************************
     * ECUC_LINKER_SYMBOL_DefVALUE_CONFIG_CLASSES Class provides the variables and methods to perform 
     * ECUC_LINKER_SYMBOL_DefVALUE_CONFIG_CLASSES operations.
     * 
     ************************************************************************************************************/
    public partial class ECUC_LINKER_SYMBOL_DEFVALUE_CONFIG_CLASSES
    {
        #region VARIABLES

        /// <summary>
        /// Null until the parser meets a first child, so a childless element leaves it null; the
        /// writer and parser each check for that.
        /// </summary>
        protected List<ECUC_VALUE_CONFIGURATION_CLASS> m_ECUC_VALUE_CONFIGURATION_CLASS = null;

        #endregion

        #region PROPERTIES
        /// <summary>
        /// Hands out and stores the list reference directly, so callers and this object share one
        /// list.
        /// </summary>
        public List<ECUC_VALUE_CONFIGURATION_CLASS> ECUC_VALUE_CONFIGURATION_CLASS
        {
            get{ return m_ECUC_VALUE_CONFIGURATION_CLASS;}
            set{ m_ECUC_VALUE_CONFIGURATION_CLASS = value;}
        }
        #endregion

        #region PUBLIC METHODS
        /*----------------------------------------------------------------
        Name: ToXml
        Description: This function creates XML string for ECUC_LINKER_SYMBOL_DefVALUE_CONFIG_CLASSES object
        Arguments: XmlStreamWriter sbXML, string sTag
        Return: None.
        Side effects: None
        ----------------------------------------------------------------*/
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // Writes with no indent and appends a line break after the closing tag; nested callers
            // use the internal overload, which adds none.
            this.ToXml(sbXml, sTag, null);
            sbXml.Append("\r\n");
        }

        internal void ToXml(XmlStreamWriter sbXml, string sTag, string indent)
        {
            // Reserve made before the opening tag is written; a 30-character sTag reserves 35
            // characters.
            int xmlLength = 5 + sTag.Length;

            sbXml.Ensure((uint)xmlLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append(">\r\n");
            if (m_ECUC_VALUE_CONFIGURATION_CLASS != null)
            {
                // Writes children in list order and drops nulls, so a list holding only nulls
                // gives an empty element.
                foreach (ECUC_VALUE_CONFIGURATION_CLASS ect in m_ECUC_VALUE_CONFIGURATION_CLASS)
                {
                    if (ect == null)
                        continue;
                    ect.ToXml(sbXml, "ECUC-VALUE-CONFIGURATION-CLASS", "ECUC-VALUE-CONFIGURATION-CLASS");
                }
            }
            // Written even for a null or empty list, keeping the open and close tags paired.
            sbXml.Append("</", sTag);
            sbXml.Append('>');
        }
        #endregion

        #region FROM_XML
        /*----------------------------------------------------------------
        Name: FromXML
        Description: This function parse the ECUC_LINKER_SYMBOL_DEFVALUE_CONFIG_CLASSES xml
        Arguments: string sXML
        Return: ECUC_LINKER_SYMBOL_DEFVALUE_CONFIG_CLASSES
        Side effects: None
        ----------------------------------------------------------------*/
        public static ECUC_LINKER_SYMBOL_DEFVALUE_CONFIG_CLASSES FromXml(string sXml)
        {
            // Disposes the reader once parsing ends or throws, and ignores the end-tag flag since
            // this entry point has no outer parser.
            using (XmlStreamReader s = new XmlStreamReader(sXml, "VALUE-CONFIG-CLASSES", false))
            {
                return ECUC_LINKER_SYMBOL_DEFVALUE_CONFIG_CLASSES.FromXmlRead(s, out _);
            }
        }

        /// <summary>
        /// Parses from the reader's current position into a new object; bScanEndTag false means
        /// FindEndOfTag rejected the opening tag and the list stays null.
        /// </summary>
        internal static unsafe ECUC_LINKER_SYMBOL_DEFVALUE_CONFIG_CLASSES FromXmlRead(XmlStreamReader s, out bool bScanEndTag)
        {
            ECUC_LINKER_SYMBOL_DEFVALUE_CONFIG_CLASSES eCUC_LINKER_SYMBOL_DEFVALUE_CONFIG_classes = new ECUC_LINKER_SYMBOL_DEFVALUE_CONFIG_CLASSES();
            bScanEndTag = true;
            // A matching character is stepped over directly; anything else goes to FindEndOfTag,
            // whose result becomes bScanEndTag.
            if (s.pChr[s.Pos] == 62)
                s.Pos++;
            else
                bScanEndTag = s.FindEndOfTag();
            if (bScanEndTag)
            {
                // Records the expected child name at the new depth, balanced by Level-- after the
                // loop.
                s.Level++;
                s.pTag[s.Level] = "ECUC-VALUE-CONFIGURATION-CLASS";
                do
                {
                    // Invoked on every pass, so once per child and once more for the pass that
                    // stops the loop.
                    s.Recursion();
                    // The match reads 31 characters (offsets 0 through 30) and CheckEndTag gets
                    // offset 31, so 32 characters are secured first.
                    s.Ensure(32);
                    // After the two single-character filters, seven long reads cover offsets 1 to
                    // 28 and a uint read covers 29 and 30; every read minus its constant is zero
                    // only on a match, so the OR is zero only when all agree.
                    if ((s.pChr[s.Pos] == 60) && (s.pChr[s.Pos + 1] == 69) &&
                        ((*(long*)(s.pChr + s.Pos + 1) - 18859188516225093L) | (*(long*)(s.pChr + s.Pos + 5) - 21392377408520237L) |
                         (*(long*)(s.pChr + s.Pos + 9) - 18859016717664341L) | (*(long*)(s.pChr + s.Pos + 13) - 20547973952700495L) |
                         (*(long*)(s.pChr + s.Pos + 17) - 18296225679081543L) | (*(long*)(s.pChr + s.Pos + 21) - 21955387490631764L) |
                         (*(long*)(s.pChr + s.Pos + 25) - 18296199908098093L) | (long)(*(uint*)(s.pChr + s.Pos + 29) - 5439571u)) == 0 && s.CheckEndTag(31))
                    {
                        // Advances past the 31 matched characters to where the child parser
                        // begins.
                        s.Pos += 31;
                        if (eCUC_LINKER_SYMBOL_DEFVALUE_CONFIG_classes.m_ECUC_VALUE_CONFIGURATION_CLASS == null)
                            eCUC_LINKER_SYMBOL_DEFVALUE_CONFIG_classes.m_ECUC_VALUE_CONFIGURATION_CLASS = new List<ECUC_VALUE_CONFIGURATION_CLASS>();
                        // The child parser returns the parsed child and sets bScanNextEndTag when
                        // its closing tag is left for this loop.
                        eCUC_LINKER_SYMBOL_DEFVALUE_CONFIG_classes.m_ECUC_VALUE_CONFIGURATION_CLASS.Add(ValreRex.ASLL.ECUC_VALUE_CONFIGURATION_CLASS.FromXml_ECUC_VALUE_CONFIGURATION_CLASS(s, out bool bScanNextEndTag));
                        if (bScanNextEndTag)
                        {
                            // The closing check reads 32 characters (uint at 0-1, seven longs over
                            // 2-29, uint at 30-31), and the character after Pos += 32 is read
                            // next, so 33 are requested.
                            s.Ensure(33);
                            if (((long)(*(uint*)(s.pChr + s.Pos) - 3080252u) |
                                 (*(long*)(s.pChr + s.Pos + 2) - 18859188516225093L) | (*(long*)(s.pChr + s.Pos + 6) - 21392377408520237L) |
                                 (*(long*)(s.pChr + s.Pos + 10) - 18859016717664341L) | (*(long*)(s.pChr + s.Pos + 14) - 20547973952700495L) |
                                 (*(long*)(s.pChr + s.Pos + 18) - 18296225679081543L) | (*(long*)(s.pChr + s.Pos + 22) - 21955387490631764L) |
                                 (*(long*)(s.pChr + s.Pos + 26) - 18296199908098093L) | (long)(*(uint*)(s.pChr + s.Pos + 30) - 5439571u)) != 0)
                            {
                                s.ErrorEndTag("ECUC-VALUE-CONFIGURATION-CLASS");
                            }
                            // Skips the 32 compared characters, then steps over one matching
                            // character or falls back to SkipEndOfTag.
                            s.Pos += 32;
                            if (s.pChr[s.Pos] == 62)
                                s.Pos++;
                            else
                                s.SkipEndOfTag();
                        }
                        // Loops to test the next position; a failed test stops the loop with the
                        // cursor left in place.
                        continue;
                    }
                    break;
                }
                while (true);
                // Cuts spare capacity once all children are read; two items at capacity four are
                // at 50 percent, under the 90 percent cutoff, so capacity drops to two.
                if (eCUC_LINKER_SYMBOL_DEFVALUE_CONFIG_classes.m_ECUC_VALUE_CONFIGURATION_CLASS != null)
                    eCUC_LINKER_SYMBOL_DEFVALUE_CONFIG_classes.m_ECUC_VALUE_CONFIGURATION_CLASS.TrimExcess();
                // Pops the depth pushed before the loop and then makes the final Recursion call.
                s.Level--;
                s.Recursion();
            }
            else
            {
                // No body was scanned, so the depth is unchanged and just Recursion runs.
                s.Recursion();
            }
            return eCUC_LINKER_SYMBOL_DEFVALUE_CONFIG_classes;
        }
        #endregion
    }
}
