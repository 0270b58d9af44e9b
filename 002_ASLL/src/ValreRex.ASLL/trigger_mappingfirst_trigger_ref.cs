/*
 * Converts one element to and from XML: a required DEST enum attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX strings, and optional text content. ToXml goes through WriteXml, which
 * writes a computed length value and then the element. The public FromXml wraps the string in a
 * scanner rooted at FIRST-TRIGGER-REF and passes it to the internal overload, which reads
 * attributes in any order and then the text. Both directions map DEST through the same
 * Tables_e.SUBTYPES table.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_trigger_mappingfirst_trigger_ref;
using System;

using ValreRex.Xml.Helper;




namespace ValreRex.ASLL
{
    /// <summary>
    /// S, T, BASE, BLUEPRINT-VALUE and INDEX are base-class fields; a null one is skipped on write
    /// and stays null when absent on read.
    /// </summary>
    public class TRIGGER_MAPPINGFIRST_TRIGGER_REF : ARRefBase
    {
      #region Properties

        /// <summary>
        /// Cast to int and used as an index into Tables_e.SUBTYPES; a new object holds 0 until set.
        /// </summary>
        protected TRIGGER__SUBTYPES_ENUM m_DEST;

        public TRIGGER__SUBTYPES_ENUM DEST
        {
            get
            {
                return m_DEST;
            }
            set
            {
                m_DEST=value;
            }
        }

        /// <summary>
        /// Element text; null unless FromXml read content or a caller set it.
        /// </summary>
        protected string m_Value;

        public string Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value=value;
            }
        }

      #endregion

        /// <summary>
        /// Ends the element with CR LF, which WriteXml alone does not add.
        /// </summary>
        public override void ToXml( XmlStreamWriter sbXml , string sTag , string sType )
        {
            ARHelper.MustInitialize();
            WriteXml(sbXml , sTag , sType );
            sbXml.OneChar('\r', '\n');
        }

        /// <summary>
        /// sTag names the element; sType is the type the caller already expects, which controls
        /// whether xsi:type is written.
        /// </summary>
        internal void WriteXml( XmlStreamWriter sbXml , string sTag , string sType )
        {
          // Fixed overhead plus 8 per character of each non-null attribute string; m_Value is not
          // counted. Example: tag FIRST-TRIGGER-REF (17 chars), all optional null:
          // 5+17+8+7+5+5+8+19+9+32+12 = 127; S="ab" adds 16, giving 143.
          int len=
              5+ sTag.Length // < TAG xsi:type="..
              +8+7 // " DEST="
              +5 // Size of DEST
              +(m_S==null ? 0 : m_S.Length*8)// Size of m_S
              +5 +(m_T==null ? 0 : m_T.Length * 8)// Size of m_T
              +8 +(m_BASE==null ? 0 : m_BASE.Length * 8)// Size of base
              +19 +(m_BLUEPRINT_VALUE==null ? 0 : m_BLUEPRINT_VALUE.Length * 8)// Size of Blueprint value
              +9 +(m_INDEX==null ? 0 : m_INDEX.Length * 8)// Size of Index
              +32 // Size of type name
              +12; // </TAG >;

            // The length value is written before the '<', so it precedes the element in the
            // stream.
            sbXml.OneInt32HexFixedValue((uint)len);
            sbXml.OneChar('<');
            sbXml.OneString(sTag);

            // xsi:type is emitted only when the expected type differs from this class's type name.
            if ( sType!="TRIGGER-MAPPINGFIRST-TRIGGER-REF")
                sbXml.OneString(" xsi:type=\"TRIGGER-MAPPINGFIRST-TRIGGER-REF\"");

            // ....  DEST
            sbXml.OneString(" DEST=\"");
            // Only an integer value below 1 is looked up in the table; any other value leaves the
            // quotes empty, giving DEST="".
            if ((int)m_DEST < 1)
                sbXml.OneEnumString(Tables_e.SUBTYPES[(int)m_DEST]) ;
            sbXml.OneChar('"');


            // Optional attributes follow in fixed order S, T, BASE, BLUEPRINT-VALUE, INDEX, each
            // only when non-null.
            if (m_S != null)
                {
                    sbXml.OneString(" S=\"");
                    sbXml.OneXmlString(m_S);
                    sbXml.OneChar('\"');
                }
            if (m_T != null)
                {
                sbXml.OneString(" T=\"");
                sbXml.OneXmlString(m_T);
                sbXml.OneChar('\"');
                }
            if (m_BASE != null)
                {
                sbXml.OneString(" BASE=\"");
                sbXml.OneXmlString(m_BASE);
                sbXml.OneChar('\"');
                }
            if (m_BLUEPRINT_VALUE != null)
                {
                sbXml.OneString(" BLUEPRINT-VALUE=\"");
                sbXml.OneXmlString(m_BLUEPRINT_VALUE);
                sbXml.OneChar('\"');
                }
            if (m_INDEX != null)
                {
                sbXml.OneString(" INDEX=\"");
                sbXml.OneXmlString(m_INDEX);
                sbXml.OneChar('\"');
                }


            sbXml.OneChar('>');   // '<' plus Tag Plus '>'


            // With a null m_Value the start and end tags are still written, with nothing between
            // them.
            if (m_Value != null)
                {
                sbXml.OneXmlString(m_Value);
                }

            sbXml.OneLtSlashTagGt(sTag); 
        }


        public static TRIGGER_MAPPINGFIRST_TRIGGER_REF FromXml( 
            string sXml )
        {
          ARHelper.MustInitialize();

            // The using block disposes the scanner even when parsing throws; the end-tag flag is
            // discarded.
            using(XmlScan s = new XmlScan(sXml , "FIRST-TRIGGER-REF" , false) )
            {
            bool b;
            return(FromXml(s,out b));
            }
        }

        /// <summary>
        /// bScanEndTag reports whether content and end-tag scanning took place.
        /// </summary>
        internal static TRIGGER_MAPPINGFIRST_TRIGGER_REF FromXml(
                                 XmlScan s ,
                                 out bool bScanEndTag )
        {
        TRIGGER_MAPPINGFIRST_TRIGGER_REF Obj=new TRIGGER_MAPPINGFIRST_TRIGGER_REF();
            bool DESTFound=false;
            bool SFound=false;
            bool TFound=false;
            bool BASEFound=false;
            bool BP_VALUEFound=false;
            bool INDEXFound=false;

            // Each pass tries the known names at the current position; a match consumes the name
            // and '=' and restarts the loop, so attribute order is free.
            for (;;)
            {
            s.ScipRBrace();
            s.SkipDelimitor(16);
            // s.sTag names the attribute being tried and is cleared after the loop.
            s.sTag = "DEST";
            if (s.StartsWith("DEST=")  )
                {
                // 5 is the length of "DEST="; each branch skips its own prefix, e.g. 16 for
                // "BLUEPRINT-VALUE=".
                s.StartOfData += 5;

                // The scanner is already past the name when a second DEST throws DoubleTag.
                if (DESTFound)
                   throw new XmlScanException(Error.DoubleTag , "DEST" , s.sXml );

                // ................. DEST *Subtype and Enum
                   Obj.m_DEST =(TRIGGER__SUBTYPES_ENUM) s.ScanEnum(Tables_e.SUBTYPES);
                DESTFound = true;
                continue;
                } // "DEST"

            s.sTag = "S";
            if (s.StartsWith("S="))
            {
                s.StartOfData += 2;
                if (SFound)
                      throw new XmlScanException( Error.DoubleTag , "S" , s.sXml );
                Obj.m_S=s.ScanValue();
                SFound=true;
                continue;
            }

            s.sTag = "T";
            if (s.StartsWith("T="))
            {
                s.StartOfData += 2;
                if (TFound)
                      throw new XmlScanException( Error.DoubleTag , "T" , s.sXml );
                Obj.m_T=s.ScanValue();
                TFound=true;
                continue;
            }

            s.sTag = "BASE";
            if (s.StartsWith("BASE=")  )
                {
                s.StartOfData += 5;
                if (BASEFound)
                      throw new XmlScanException( Error.DoubleTag , "BASE" , s.sXml );
                Obj.m_BASE=s.ScanValue();
                BASEFound=true;
                continue;
                } // "BASE"

            s.sTag = "BLUEPRINT-VALUE";
            if (s.StartsWith("BLUEPRINT-VALUE=")  )
                {
                s.StartOfData += 16;
                if (BP_VALUEFound)
                      throw new XmlScanException( Error.DoubleTag , "BLUEPRINT-VALUE" , s.sXml );
                Obj.m_BLUEPRINT_VALUE=s.ScanValue();
                BP_VALUEFound=true;
                continue;
                } // "BLUEPRINT-VALUE"

            s.sTag = "INDEX";
            if (s.StartsWith("INDEX=")  )
                {
                s.StartOfData += 6;
                if (INDEXFound)
                      throw new XmlScanException( Error.DoubleTag , "INDEX" , s.sXml );
                Obj.m_INDEX=s.ScanValue();
                INDEXFound=true;
                continue;
                } // "INDEX"            
            // Only > or /> ends the attribute list; other text is skipped one atom at a time.
            if (s.StartsWith(">")              || s.StartsWith("/>"))
                break;
            s.ScipNextAtom();
            } // for
            
            s.sTag=null;
           // DEST is the only required attribute.
           if (!DESTFound)
                throw new XmlScanException(Error.MissingTag,"TRIGGER-MAPPINGFIRST-TRIGGER-REF" , s.sXml );         

            bScanEndTag=true;
            // After >, bScanEndTag stays true; for /> the result of ScanEndTag decides whether
            // content is read.
            if (s.StartsWith(">"))
                s.StartOfData++;
            else            
                bScanEndTag = s.ScanEndTag();

            if (bScanEndTag)
                {
                // Text up to the next tag start and then up to this element's end tag are joined
                // into m_Value.
                string s1 = s.ScanUntilStartOfTag();
                Obj.m_Value=s1+s.ScanUntilStartOfCurrentTagEnd();
                s.ScipRBrace();
                }
                else
                    s.ScipRBrace();

            return ( Obj );
        }
    }
}
