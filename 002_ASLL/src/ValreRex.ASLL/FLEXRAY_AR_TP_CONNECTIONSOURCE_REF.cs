/*
 * Reads and writes one XML reference element that has the attributes DEST, S, T, BASE,
 * BLUEPRINT-VALUE and INDEX, with its text content held in Value. ToXml wraps ToXmlContent, which
 * sizes the writer and then writes the start tag, the attributes, the escaped text and the end
 * tag. The string FromXml opens a scanner and passes it to the scanner FromXml, which matches
 * attribute names by comparing raw buffer chars, rejects repeated attributes, requires DEST and
 * then reads the text. Only DEST and Value are declared here, and the other five attribute fields
 * are inherited.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FLEXRAY_AR_TP_CONNECTIONSOURCE_REF;
using System;
using System.Xml;
using System.Security;
using ValreRex.Xml.Helper;
using c = ValreRex.ASLL.Conversion;
using e = ValreRex.Xml.Helper.Error;
namespace ValreRex.ASLL
{
    /// <summary>
    /// Klasse FLEXRAY_AR_TP_CONNECTIONSOURCE_REF
    /// </summary>
    public class FLEXRAY_AR_TP_CONNECTIONSOURCE_REF : ARRefBase
    {
        #region ***** Felder, Attribute und Properties *****
        /// <summary>
        /// Attribut DEST
        /// </summary>
        protected FLEXRAY_AR_TP_NODE__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// DEST is the one required attribute. The parser throws when it is absent, and the writer
        /// always emits a DEST attribute.
        /// </summary>
        public FLEXRAY_AR_TP_NODE__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }
        /// <summary>
        /// Feld Value
        /// </summary>
        protected string m_Value;
        /// <summary>
        /// Holds the element's text content. It stays null when parsing does not read any text, and
        /// it is written only when it is non-null.
        /// </summary>
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
        #endregion
        #region ***** Methoden *****
        /// <summary>
        /// XMLisieren der Klasse
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The public entry point runs RuntimeGuard.Check() first. The internal ToXmlContent
            // skips that call and adds no CRLF after the end tag.
            RuntimeGuard.Check();
            unchecked
            {
                ToXmlContent(sbXml, sTag, sType);
                sbXml.Add("\r\n");
            }
        }
        /// <summary>
        /// XMLisieren des Inhaltsttribute der Klasse mit vorangegangenen Tags und nachfolgenden Tags
        /// </summary>
        internal void ToXmlContent(XmlStreamWriter sbXml, string sTag, string sType)
        {
            unchecked
            {
                // max. ein Zeichen je ASCII-Zeichen bei der Ausgabe plus Gesamtlänge Attribute-String plus fester Teil des Attribute-Textes
                int nprognosticatedLength = 5 + sTag.Length + 8 + 18 + 5 + (null == m_S ? 0 : m_S.Length * 8) + 5 + (null == m_T ? 0 : m_T.Length * 8) + 8 + (null == m_BASE ? 0 : m_BASE.Length * 8) + 19 + (null == m_BLUEPRINT_VALUE ? 0 : m_BLUEPRINT_VALUE.Length * 8) + 9 + (null == m_INDEX ? 0 : m_INDEX.Length * 8) + 34 + 12;
                // The estimate is a set of fixed parts, plus the tag length, plus 8 per char of
                // each non-null attribute value. The 34 term equals the length of the type name
                // written in xsi:type. With the tag SOURCE-REF (10 chars) and all optional
                // attributes null, it sums to 133, and a 3-char S adds 24. It is passed to Check
                // before any Add.
                sbXml.Check((uint) nprognosticatedLength);
                sbXml.Add('<');
                sbXml.Add(sTag);
                // xsi:type is written only when sType differs from this class's type name, so
                // passing that exact name suppresses it.
                if (("FLEXRAY-AR-TP-CONNECTIONSOURCE-REF") != (sType)) sbXml.Add(" xsi:type=\"FLEXRAY-AR-TP-CONNECTIONSOURCE-REF\"");
                //m_DEST
                sbXml.Add(" DEST=\"");
                // The name is looked up in the names table by the enum's integer value only when
                // that value is below 1. Otherwise the DEST quotes stay empty.
                if ((int) m_DEST < 1) sbXml.AddEnumValue(c.Names_FLEXRAY_AR_TP_NODE__SUBTYPES_ENUM[(int) m_DEST]);
                sbXml.Add('"');
                //m_S
                if (null != m_S)
                {
                    // Optional attributes are written only when non-null, in this fixed order,
                    // each through AddXml between literal quotes. An empty string still gives an
                    // empty attribute.
                    sbXml.Add(" S=\"");
                    sbXml.AddXml(m_S);
                    sbXml.Add('"');
                }
                //m_T
                if (null != m_T)
                {
                    sbXml.Add(" T=\"");
                    sbXml.AddXml(m_T);
                    sbXml.Add('"');
                }
                //m_BASE
                if (null != m_BASE)
                {
                    sbXml.Add(" BASE=\"");
                    sbXml.AddXml(m_BASE);
                    sbXml.Add('"');
                }
                //m_BLUEPRINT_VALUE
                if (null != m_BLUEPRINT_VALUE)
                {
                    sbXml.Add(" BLUEPRINT-VALUE=\"");
                    sbXml.AddXml(m_BLUEPRINT_VALUE);
                    sbXml.Add('"');
                }
                //m_INDEX
                if (null != m_INDEX)
                {
                    sbXml.Add(" INDEX=\"");
                    sbXml.AddXml(m_INDEX);
                    sbXml.Add('"');
                }
                sbXml.Add('>');
                {
                    // A null Value gives an element with nothing between '>' and the end tag.
                    if (null != m_Value) sbXml.AddXml(m_Value);
                }
                sbXml.AddEndTag(sTag);
            }
        }
        /// <summary>
        /// Erzeugen/Einlesen der Klasse aus einem XML-String
        /// </summary>
        /// <param name="sXml">XML-Inputstring</param>
        /// <returns>Klasse mit geparsten Daten</returns>
        public static FLEXRAY_AR_TP_CONNECTIONSOURCE_REF FromXml(string sXml)
        {
            RuntimeGuard.Check();
            // The using block disposes the scanner whether parsing returns or throws. The out flag
            // from the inner FromXml is discarded.
            using (XmlScanner s = new XmlScanner(sXml, "SOURCE-REF", false))
            {
                bool x;
                return FromXml(s, out x);
            }
        }
        /// <summary>
        /// Parsen des XML-Inhalts (nur das ATTRIBUTES der Klasse ohne vorangegangenes Tag und nachfolgendem Endetag)
        /// </summary>
        /// <param name="s">Scanner</param>
        /// <param name="bScanEndTag">wenn kein Attribute Endtag vorkommt: Anweisung es zu ignorieren und nicht weiter zu Scannen</param>
        /// <returns>Klasse mit geparsten Daten</returns>
        internal static unsafe FLEXRAY_AR_TP_CONNECTIONSOURCE_REF FromXml(XmlScanner s, out bool bScanEndTag)
        {
            // Each flag is set once its attribute has been stored, so a second occurrence of the
            // same name throws.
            FLEXRAY_AR_TP_CONNECTIONSOURCE_REF newObject = new FLEXRAY_AR_TP_CONNECTIONSOURCE_REF();
            bool bm_DEST = false;
            bool bm_S = false;
            bool bm_T = false;
            bool bm_BASE = false;
            bool bm_BLUEPRINT_VALUE = false;
            bool bm_INDEX = false;
            unchecked
            {
                while (true)
                {
                    s.SkipWhitespaces();
                    // 16 units are requested because the longest test, for BLUEPRINT-VALUE=, reads
                    // four 64-bit words covering offsets 0 through 15.
                    s.Check(16);
                    // s.Path is set to the name being tried before each test and reset to null
                    // after the loop.
                    s.Path = "DEST";
                    // One char at offset 1 is tested first. Then four chars are read as one 64-bit
                    // word and subtracted from a constant packed at 16 bits per char, and the char
                    // at offset 4 is compared with '='. OR-ing the differences gives 0 only when
                    // every part matches.
                    if ((69 == s.Buffer[s.Index + 1]) && (0 == ((*(long*) (s.Buffer + s.Index) - ('D' + ((long) 'E' << 16) + ((long) 'S' << 32) + ((long) 'T' << 48)))
                        | (s.Buffer[s.Index + 4] - '='))))
                    {
                        // Skips the 5 chars of DEST= before the duplicate check, so the reported
                        // position lies past the name.
                        s.Index += 5;
                        if (bm_DEST) throw new XmlScanException(e.Enumo, "DEST", s.Position);
                        // s.Enumo reads the value against the same names table the writer uses.
                        newObject.m_DEST = (FLEXRAY_AR_TP_NODE__SUBTYPES_ENUM) s.Enumo(c.Names_FLEXRAY_AR_TP_NODE__SUBTYPES_ENUM);
                        bm_DEST = true;
                    }
                    else
                    {
                        s.Path = "S";
                        // S and T are each matched by one 32-bit read of two chars against a
                        // constant, and each match advances 2.
                        if (3997779 == *(uint*) (s.Buffer + s.Index))
                        {
                            s.Index += 2;
                            if (bm_S) throw new XmlScanException(e.Enumo, "S", s.Position);
                            newObject.m_S = s.String();
                            bm_S = true;
                        }
                        else
                        {
                            s.Path = "T";
                            if (3997780 == *(uint*) (s.Buffer + s.Index))
                            {
                                s.Index += 2;
                                if (bm_T) throw new XmlScanException(e.Enumo, "T", s.Position);
                                newObject.m_T = s.String();
                                bm_T = true;
                            }
                            else
                            {
                                s.Path = "BASE";
                                if ((65 == s.Buffer[s.Index + 1]) && (0 == ((*(long*) (s.Buffer + s.Index) - ('B' + ((long) 'A' << 16) + ((long) 'S' << 32) + ((long) 'E' << 48)))
                                    | (s.Buffer[s.Index + 4] - '='))))
                                {
                                    s.Index += 5;
                                    if (bm_BASE) throw new XmlScanException(e.Enumo, "BASE", s.Position);
                                    newObject.m_BASE = s.String();
                                    bm_BASE = true;
                                }
                                else
                                {
                                    s.Path = "BLUEPRINT-VALUE";
                                    // BLUEPRINT-VALUE= is 16 chars, compared as four packed 64-bit
                                    // words after the offset-1 pre-check.
                                    if ((76 == s.Buffer[s.Index + 1]) && (0 == ((*(long*) (s.Buffer + s.Index) - ('B' + ((long) 'L' << 16) + ((long) 'U' << 32) + ((long) 'E' << 48)))
                                        | (*(long*) (s.Buffer + s.Index + 4) - ('P' + ((long) 'R' << 16) + ((long) 'I' << 32) + ((long) 'N' << 48)))
                                        | (*(long*) (s.Buffer + s.Index + 8) - ('T' + ((long) '-' << 16) + ((long) 'V' << 32) + ((long) 'A' << 48)))
                                        | (*(long*) (s.Buffer + s.Index + 12) - ('L' + ((long) 'U' << 16) + ((long) 'E' << 32) + ((long) '=' << 48))))))
                                    {
                                        s.Index += 16;
                                        if (bm_BLUEPRINT_VALUE) throw new XmlScanException(e.Enumo, "BLUEPRINT-VALUE", s.Position);
                                        newObject.m_BLUEPRINT_VALUE = s.String();
                                        bm_BLUEPRINT_VALUE = true;
                                    }
                                    else
                                    {
                                        s.Path = "INDEX";
                                        // INDEX= is 6 chars: a 64-bit word covers the first four,
                                        // and a 32-bit word covers X and '='. That difference is
                                        // widened to long before the OR.
                                        if ((78 == s.Buffer[s.Index + 1]) && (0 == ((*(long*) (s.Buffer + s.Index) - ('I' + ((long) 'N' << 16) + ((long) 'D' << 32) + ((long) 'E' << 48)))
                                            | (long) (*(uint*) (s.Buffer + s.Index + 4) - ('X' + ((uint) '=' << 16))))))
                                        {
                                            s.Index += 6;
                                            if (bm_INDEX) throw new XmlScanException(e.Enumo, "INDEX", s.Position);
                                            newObject.m_INDEX = s.String();
                                            bm_INDEX = true;
                                        }
                                        else
                                        {
                                            // The loop ends on '>' or '/>' without consuming it.
                                            // Any other unmatched text goes to
                                            // s.IllegalAttribute().
                                            if ((s.Buffer[s.Index] == '>') || ((s.Buffer[s.Index] == '/') && (s.Buffer[s.Index + 1] == '>')))
                                                break;
                                            s.IllegalAttribute();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                s.Path = null;
                // DEST is checked only after all attributes are read, so its place in the tag does
                // not matter.
                if (!bm_DEST) throw new XmlScanException(e.MissExO, "FLEXRAY-AR-TP-CONNECTIONSOURCE-REF", s.Position);
                bScanEndTag = true;
                // On '>' the element stays open for text. Otherwise SkipEndTag sets the flag, and
                // when the flag is false, Value stays null.
                if ('>' == s.Buffer[s.Index])
                {
                    ++s.Index;
                }
                else
                {
                    bScanEndTag = s.SkipEndTag();
                }
                if (bScanEndTag)
                {
                    string Text__ = s.Otherwise();
                    // The text is s.Otherwise() followed by s.Text(), read in that order.
                    newObject.m_Value = Text__ + s.Text();
                    s.SkipWhitespaces();
                }
                else
                {
                    // Trailing whitespace is skipped on both paths, so the scanner ends at the
                    // next token.
                    s.SkipWhitespaces();
                }
                return newObject;
            }
        }
        #endregion
    }
}
