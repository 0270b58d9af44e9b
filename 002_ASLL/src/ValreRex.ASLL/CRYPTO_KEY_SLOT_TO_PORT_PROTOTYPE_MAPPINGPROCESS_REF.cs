/*
 * Reads and writes one XML element whose attributes hold DEST, S, T, BASE, BLUEPRINT-VALUE and
 * INDEX and whose text holds Value. ToXml wraps ToXmlPriv and adds a line break. ToXmlPriv first
 * reserves an estimated size on the writer, then emits the start tag, the attributes, the escaped
 * text and the end tag. FromXml opens a scanner on a string and hands it to FromXmlPriv.
 * FromXmlPriv matches attributes by comparing raw UTF-16 code units at the scanner's cursor,
 * rejects duplicates, requires DEST and then reads the text content. S, T, BASE, BLUEPRINT-VALUE
 * and INDEX are kept in fields that this class does not declare, so they come from ARRefBase or
 * one of its bases.
 */
using System.Diagnostics.Contracts;
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CRYPTO_KEY_SLOT_TO_PORT_PROTOTYPE_MAPPINGPROCESS_REF;
using ValreRex;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class CRYPTO_KEY_SLOT_TO_PORT_PROTOTYPE_MAPPINGPROCESS_REF: ARRefBase 
    {
        #region Fields
        /// <summary>
        /// Filled from the DEST attribute, which FromXmlPriv requires; it is written back as lookup
        /// text only when its integer value is below 1.
        /// </summary>
        protected PROCESS__SUBTYPES_ENUM m_DEST; 

        /// <summary>
        /// Element text; it stays null when FromXmlPriv reads no content, and then ToXmlPriv writes
        /// nothing between the tags.
        /// </summary>
        protected string m_Value; 

        #endregion
        #region AccessorProperties
        public PROCESS__SUBTYPES_ENUM DEST
        {
            get
            {
                return this.m_DEST;
            }
            set
            {
                this.m_DEST = value;
            }
        }
        public string Value
        {
            get
            {
                return this.m_Value;
            }
            set
            {
                this.m_Value = value;
            }
        }
        #endregion

        #region Serialize
        /// <summary>
        /// Requires a non-null writer; the trailing CR LF separates this element from whatever the
        /// writer emits next, and ToXmlPriv is the same output without it.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            
            Contract.Requires(this != null);
            Contract.Requires(sbXml != null);

            ToXmlPriv(sbXml, sTag, sType);
            sbXml.WriteChar('\r', '\n');
        }

        internal void ToXmlPriv(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate made of a fixed overhead per attribute plus 8 per character of each
            // present string. With sTag "PROCESS-REF" (11 chars) and all strings null it is 141;
            // an S of two characters raises it to 157.
            int iLen = 
                5 + sTag.Length + 
            
            8 + 7 
            +5 + (this.m_S == null ? 0 : m_S.Length * 8)
            +5 + (this.m_T == null ? 0 : m_T.Length * 8)
            +8 + (this.m_BASE == null ? 0 : m_BASE.Length * 8)
            +19 + (this.m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8)
            +9 + (this.m_INDEX == null ? 0 : m_INDEX.Length * 8)
            +52 + 12;
             
            
            // The estimate is handed to the writer before any character is written.
            sbXml.IncrementAndCheck((uint)iLen);

            sbXml.WriteChar('<');
            sbXml.Write(sTag);
            // xsi:type is added only when the caller's expected type name differs from this
            // element's own name. DEST is then always written: it holds the text from cXMLD.peArr
            // when its integer value is below 1, and an empty quoted value otherwise.
            if (sType != "CRYPTO-KEY-SLOT-TO-PORT-PROTOTYPE-MAPPINGPROCESS-REF")
            {
                sbXml.Write(@" xsi:type=""CRYPTO-KEY-SLOT-TO-PORT-PROTOTYPE-MAPPINGPROCESS-REF""");
            }
            
            { sbXml.Write(" DEST=\""); if ((int)this.m_DEST < 1) { unsafe { sbXml.Write(cXMLD.peArr[(int)this.m_DEST]); } } sbXml.WriteChar('\"');} 
            // Each optional string attribute is written only when non-null, escaped by
            // WriteXmlUTF16QuotationMark, in the fixed order S, T, BASE, BLUEPRINT-VALUE, INDEX.
            if (this.m_S != null)
            {
                { sbXml.Write(" S=\""); unsafe { sbXml.WriteXmlUTF16QuotationMark(this.m_S); }sbXml.WriteChar('\"'); }

            }
            if (this.m_T != null)
            {
                { sbXml.Write(" T=\""); unsafe { sbXml.WriteXmlUTF16QuotationMark(this.m_T); }sbXml.WriteChar('\"'); }

            }
            if (this.m_BASE != null)
            {
                { sbXml.Write(" BASE=\""); unsafe { sbXml.WriteXmlUTF16QuotationMark(this.m_BASE); }sbXml.WriteChar('\"'); }

            }
            if (this.m_BLUEPRINT_VALUE != null)
            {
                { sbXml.Write(" BLUEPRINT-VALUE=\""); unsafe { sbXml.WriteXmlUTF16QuotationMark(this.m_BLUEPRINT_VALUE); }sbXml.WriteChar('\"'); }

            }
            if (this.m_INDEX != null)
            {
                { sbXml.Write(" INDEX=\""); unsafe { sbXml.WriteXmlUTF16QuotationMark(this.m_INDEX); }sbXml.WriteChar('\"'); }

            }
            
            // A separate end tag is always written, even when Value is null.
            sbXml.WriteChar('>');
            if (this.m_Value != null)
                unsafe { sbXml.WriteXmlUTF16QuotationMark(this.m_Value); }
            sbXml.WriteETag(sTag);

        }
        #endregion

        #region Parse
        /// <summary>
        /// Reads one element from a whole string; the scanner is disposed on return and the end-tag
        /// flag is discarded.
        /// </summary>
        public static new CRYPTO_KEY_SLOT_TO_PORT_PROTOTYPE_MAPPINGPROCESS_REF FromXml(string sXml)
        {
            Contract.Requires(sXml != null);

            using(XmlScanner s = new XmlScanner(sXml, "PROCESS-REF"))
            {
                bool bScanEndTag;
                return FromXmlPriv(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the scanner's cursor at the start tag's attribute list; bScanEndTag reports
        /// whether content was read after the tag.
        /// </summary>
        internal unsafe static CRYPTO_KEY_SLOT_TO_PORT_PROTOTYPE_MAPPINGPROCESS_REF FromXmlPriv(XmlScanner s, out bool bScanEndTag)
        {
            var aCur = new CRYPTO_KEY_SLOT_TO_PORT_PROTOTYPE_MAPPINGPROCESS_REF();

            // One flag per attribute, so a second occurrence of any of them throws
            // ElementAlreadyParsed with the current line number.
            bool bok_DEST = false; 
            bool bok_S = false; 
            bool bok_T = false; 
            bool bok_BASE = false; 
            bool bok_BLUEPRINT_VALUE = false; 
            bool bok_INDEX = false; 

            while (true)
            {
                s.SkipBlanks();
                // The attribute tests below read up to 16 UTF-16 code units from the cursor; the
                // BLUEPRINT-VALUE test reads units 0 to 15.
                s.IncrementAndCheck(16);

                s.pcParseXmlAttributeName = "DEST";
                // Each test reads code units straight from pRecord at byte offset iScanCur*2. It
                // ORs the differences from fixed constants so that a single comparison with zero
                // accepts the whole match. The single-unit test comes first and short-circuits the
                // wider reads.
                if ((*(ushort*)(s.pRecord + ((s.iScanCur + 1) * 2)) == 69) && ((*(long*)(s.pRecord + (s.iScanCur * 2)) - 23644254530502724) | (*(ushort*)(s.pRecord + ((s.iScanCur + 4) * 2)) - 61)) == 0)
                {
                    // The cursor advances by the matched length, here 5 units, so ScanEnum starts
                    // right after the match.
                    s.iScanCur += 5;
                    if (!bok_DEST)
                        bok_DEST = true;
                    else
                        throw new XmlScanException(Error.ElementAlreadyParsed, "DEST", s.LineNumber);
                    // The scanned index into cXMLD.peArr becomes the enum value; ToXmlPriv uses
                    // the same table to write it back.
                    aCur.m_DEST = (PROCESS__SUBTYPES_ENUM)s.ScanEnum(cXMLD.peArr);
                }
                //-- S######
                else if (*(uint*)(s.pRecord + (s.iScanCur * 2)) == 3997779)
                {
                    s.pcParseXmlAttributeName = "S";
                    s.iScanCur += 2;
                    if (!bok_S)
                        bok_S = true;
                    else
                        throw new XmlScanException(Error.ElementAlreadyParsed, "S", s.LineNumber);
            
                    // The same call reads the values of S, T, BASE, BLUEPRINT-VALUE and INDEX,
                    // after advances of 2, 2, 5, 16 and 6 units respectively.
                    aCur.m_S = s.ScanXmlUnicodeString();

                }

                //-- T######
                else if (*(uint*)(s.pRecord + (s.iScanCur * 2)) == 3997780)
                {
                    s.pcParseXmlAttributeName = "T";
                    s.iScanCur += 2;
                    if (!bok_T)
                        bok_T = true;
                    else
                        throw new XmlScanException(Error.ElementAlreadyParsed, "T", s.LineNumber);
            
                    aCur.m_T = s.ScanXmlUnicodeString();

                }

                //-- BASE######
                else if (*(ushort*)(s.pRecord + ((s.iScanCur + 1) * 2)) == 65 && ((*(long*)(s.pRecord + (s.iScanCur * 2)) - 19422129879580738) | (*(ushort*)(s.pRecord + ((s.iScanCur + 4) * 2)) - 61)) == 0)
                {
                    s.pcParseXmlAttributeName = "BASE";
                    s.iScanCur += 5;
                    if (!bok_BASE)
                        bok_BASE = true;
                    else
                        throw new XmlScanException(Error.ElementAlreadyParsed, "BASE", s.LineNumber);
            
                    aCur.m_BASE = s.ScanXmlUnicodeString();

                }

                //-- BLUEPRINT-VALUE######
                else if (*(ushort*)(s.pRecord + ((s.iScanCur + 1) * 2)) == 76 && ((*(long*)(s.pRecord + (s.iScanCur * 2)) - 19422138470236226) | (*(long*)(s.pRecord + ((s.iScanCur + 4) * 2)) - 21955361721417808) | (*(long*)(s.pRecord + ((s.iScanCur + 8) * 2)) - 18296242856329300) | (*(long*)(s.pRecord + ((s.iScanCur + 12) * 2)) - 17170269937664076)) == 0)
                {
                    s.pcParseXmlAttributeName = "BLUEPRINT-VALUE";
                    s.iScanCur += 16;
                    if (!bok_BLUEPRINT_VALUE)
                        bok_BLUEPRINT_VALUE = true;
                    else
                        throw new XmlScanException(Error.ElementAlreadyParsed, "BLUEPRINT-VALUE", s.LineNumber);
            
                    aCur.m_BLUEPRINT_VALUE = s.ScanXmlUnicodeString();

                }

                //-- INDEX######
                else if (*(ushort*)(s.pRecord + ((s.iScanCur + 1) * 2)) == 78 && ((*(long*)(s.pRecord + (s.iScanCur * 2)) - 19422065455923273) | (*(uint*)(s.pRecord + ((s.iScanCur + 4) * 2)) - 3997784)) == 0)
                {
                    s.pcParseXmlAttributeName = "INDEX";
                    s.iScanCur += 6;
                    if (!bok_INDEX)
                        bok_INDEX = true;
                    else
                        throw new XmlScanException(Error.ElementAlreadyParsed, "INDEX", s.LineNumber);
            
                    aCur.m_INDEX = s.ScanXmlUnicodeString();

                }
                else if (*(ushort*)(s.pRecord + (s.iScanCur * 2)) == 62 || (*(ushort*)(s.pRecord + (s.iScanCur * 2)) == 47 && *(ushort*)(s.pRecord + ((s.iScanCur + 1) * 2)) == 62))
                    break;
                else
                    s.XmlScanAttributeAndSkipBlanks();
            }

            // The loop ends only through its break test, and any attribute that no branch matches
            // is skipped by XmlScanAttributeAndSkipBlanks. The attribute name is cleared once no
            // attribute is being read.
            s.pcParseXmlAttributeName = null;

            //-- Check whether all mandatory elements have been parsed.
            if (!(bok_DEST))
                throw new XmlScanException(Error.MissingMandatoryElement, "CRYPTO-KEY-SLOT-TO-PORT-PROTOTYPE-MAPPINGPROCESS-REF", s.LineNumber);


            //-- End Close Tag ?
            bScanEndTag = true;
            // When the cursor holds the same code unit as the first alternative of the break test,
            // that unit is consumed and bScanEndTag stays true; for the other alternative
            // XmlScanEndTag decides.
            if (*(ushort*)(s.pRecord + (s.iScanCur * 2)) == 62) 
                s.iScanCur++;
            else
                bScanEndTag = s.XmlScanEndTag();

            // Content is read only when bScanEndTag is true, and Value is the scanned string
            // followed by the result of ScanXmlDecimalCharacter. For example, "ab" followed by "c"
            // gives "abc". When bScanEndTag is false, Value stays null.
            if (bScanEndTag)
            {
                //-- content parsing
                var sbValue = s.ScanXmlUnicodeString();


                //-- content
                aCur.m_Value = sbValue + s.ScanXmlDecimalCharacter();
                s.SkipBlanks();
            }
            else
                s.SkipBlanks();

            //-- The end
            return aCur;
        }    
        #endregion
    }
    

}
