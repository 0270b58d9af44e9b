/*
 * Writes and reads one reference element. The element carries a mandatory DEST enum attribute,
 * optional inherited string attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and a text value.
 * ToXmlInternal estimates the buffer size, writes the attributes that are set, then the escaped
 * value and the end tag. FromXmlInternal loops over attributes in a fixed order of tests, rejects
 * duplicates and unknown names, and requires DEST. It then reads the text content. The closing tag
 * is left for the caller, which checks it only when the returned flag is true.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DATA_TRANSFORMATIONTRANSFORMER_CHAIN_REFSTRANSFORMER_CHAIN_REF;
using ValreRex.Xml.Helper;
using System;
using System.Linq;

namespace ValreRex.ASLL
{
    public class DATA_TRANSFORMATIONTRANSFORMER_CHAIN_REFSTRANSFORMER_CHAIN_REF : ValreRex.ASLL.ARRefBase
    {
        /// <summary>
        /// The enum value is written through a literal table indexed by its numeric value.
        /// </summary>
        protected TRANSFORMATION_TECHNOLOGY__SUBTYPES_ENUM m_DEST;
        protected string m_Value;

        public TRANSFORMATION_TECHNOLOGY__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }

        /// <summary>
        /// Holds the element's text content. On read it is built from a CDATA part followed by
        /// plain text.
        /// </summary>
        public string Value { get { return m_Value; } set { m_Value = value; } }

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {

            ToXmlInternal(sbXml, sTag, sType);
            
            sbXml.Append('\r', '\n');
        }
		
		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Worst-case size estimate: each optional string counts 8 characters per character,
            // which leaves room for escaping. With the tag "TRANSFORMER-CHAIN-REF" (21 characters)
            // and all optional strings null, the estimate is 179. An S of length 2 adds 16 more.
            // m_Value is not included in the estimate.
            int nLength = 5 + sTag.Length + 8 + 25 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 62 + 12;

            sbXml.ReserveCapacity((uint)nLength);
            
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller's declared type differs from this class's
            // type name.
            if (sType != "DATA-TRANSFORMATIONTRANSFORMER-CHAIN-REFSTRANSFORMER-CHAIN-REF") sbXml.Append(" xsi:type=\"DATA-TRANSFORMATIONTRANSFORMER-CHAIN-REFSTRANSFORMER-CHAIN-REF\"");
            sbXml.Append(" DEST=\"");
            // The literal is written only when the enum's numeric value is below 1. Any other
            // value leaves the attribute as DEST="".
            if((int)m_DEST < 1) sbXml.AppendLiteral(ASLLG.m_aENUM_Literals_TRANSFORMATION_TECHNOLOGY__SUBTYPES_ENUM[(int)m_DEST]);
            sbXml.Append('"');
            // A null string omits the attribute. An empty string still writes it with an empty
            // value.
            if(m_S != null){
                sbXml.Append(" S=\"");
                sbXml.AppendWithQuotReplace(m_S);
                sbXml.Append('"');
            }
            if(m_T != null){
                sbXml.Append(" T=\"");
                sbXml.AppendWithQuotReplace(m_T);
                sbXml.Append('"');
            }
            if(m_BASE != null){
                sbXml.Append(" BASE=\"");
                sbXml.AppendWithQuotReplace(m_BASE);
                sbXml.Append('"');
            }
            if(m_BLUEPRINT_VALUE != null){
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendWithQuotReplace(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if(m_INDEX != null){
                sbXml.Append(" INDEX=\"");
                sbXml.AppendWithQuotReplace(m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            // A null Value gives empty content between the tags.
            if(m_Value != null) sbXml.AppendWithQuotReplace(m_Value);
            sbXml.AppendEndTag(sTag);
        }

        public static DATA_TRANSFORMATIONTRANSFORMER_CHAIN_REFSTRANSFORMER_CHAIN_REF FromXml(string sXml)
        {

            using (XmlScanner xScanner = new XmlScanner(sXml, "TRANSFORMER-CHAIN-REF", false))
            {
                bool bScanEndTag;
                return FromXmlInternal(xScanner, out bScanEndTag);
            }
        }

		/// <summary>
		/// Expects the scanner just past the tag name. Each pass of the loop skips whitespace and
		/// tries the attribute names in a fixed order. NameScanPos records the name being tried and
		/// is cleared once the loop ends. A matched name advances the cursor past the matched text
		/// before the value is scanned.
		/// </summary>
		internal unsafe static DATA_TRANSFORMATIONTRANSFORMER_CHAIN_REFSTRANSFORMER_CHAIN_REF FromXmlInternal(XmlScanner xScanner, out bool bScanEndTag)
        {
            DATA_TRANSFORMATIONTRANSFORMER_CHAIN_REFSTRANSFORMER_CHAIN_REF iObj = new DATA_TRANSFORMATIONTRANSFORMER_CHAIN_REFSTRANSFORMER_CHAIN_REF();
            // Despite its name, this flag tracks DEST. It drives both the duplicate check and the
            // mandatory check.
            bool bXmlnsSet = false;
            bool bSSet = false;
            bool bTSet = false;
            bool bBASESet = false;
            bool bBLUEPRINT_VALUESet = false;
            bool bINDEXSet = false;
            while(true)
            {
                xScanner.TrimStart();
                xScanner.ReserveCapacity(16);
                xScanner.NameScanPos = "DEST";
                // A single-character test comes first so that most non-matches cost one read.
                // After that, the XOR results are ORed together, and the total is zero only when
                // every compared read matches its constant.
                if (*((short*)((char*)(xScanner.Start) + xScanner.Index + 1)) == 69 && ((*((long*)((char*)(xScanner.Start) + xScanner.Index)) ^ 23644254530502724L) | (*((short*)((char*)(xScanner.Start) + xScanner.Index + 4)) ^ 61)) == 0)
                {
                    xScanner.Index += 5;
                    // A second DEST on the same element throws DuplicateElementInContainer. Each
                    // optional attribute below follows the same rule.
                    if (bXmlnsSet) throw new XmlScanException(Error.DuplicateElementInContainer, "DEST", xScanner.XmlInput);
                    iObj.m_DEST = (TRANSFORMATION_TECHNOLOGY__SUBTYPES_ENUM)xScanner.ScanEnum(ASLLG.m_aENUM_Literals_TRANSFORMATION_TECHNOLOGY__SUBTYPES_ENUM);
                    bXmlnsSet = true;
                }
                else
                {
                    xScanner.NameScanPos = "S";
                    if (*((int*)((char*)(xScanner.Start) + xScanner.Index)) == 3997779)
                    {
                        xScanner.Index += 2;
                        if(bSSet) throw new XmlScanException(Error.DuplicateElementInContainer, "S", xScanner.XmlInput);
                        iObj.m_S = xScanner.ScanString();
                        bSSet = true;
                    }
                    else
                    {
                        xScanner.NameScanPos = "T";
                        if (*((int*)((char*)(xScanner.Start) + xScanner.Index)) == 3997780)
                        {
                            xScanner.Index += 2;
                            if(bTSet) throw new XmlScanException(Error.DuplicateElementInContainer, "T", xScanner.XmlInput);
                            iObj.m_T = xScanner.ScanString();
                            bTSet = true;
                        }
                        else
                        {
                            xScanner.NameScanPos = "BASE";
                            if (*((short*)((char*)(xScanner.Start) + xScanner.Index + 1)) == 65 && ((*((long*)((char*)(xScanner.Start) + xScanner.Index)) ^ 19422129879580738L) | (*((short*)((char*)(xScanner.Start) + xScanner.Index + 4)) ^ 61)) == 0)
                            {
                                xScanner.Index += 5;
                                if(bBASESet) throw new XmlScanException(Error.DuplicateElementInContainer, "BASE", xScanner.XmlInput);
                                iObj.m_BASE = xScanner.ScanString();
                                bBASESet = true;
                            }
                            else
                            {
                                xScanner.NameScanPos = "BLUEPRINT-VALUE";
                                if (*((short*)((char*)(xScanner.Start) + xScanner.Index + 1)) == 76 && ((*((long*)((char*)(xScanner.Start) + xScanner.Index)) ^ 19422138470236226L) | (*((long*)((char*)(xScanner.Start) + xScanner.Index + 4)) ^ 21955361721417808L) | (*((long*)((char*)(xScanner.Start) + xScanner.Index + 8)) ^ 18296242856329300L) | (*((long*)((char*)(xScanner.Start) + xScanner.Index + 12)) ^ 17170269937664076L)) == 0)
                                {
                                    xScanner.Index += 16;
                                    if(bBLUEPRINT_VALUESet) throw new XmlScanException(Error.DuplicateElementInContainer, "BLUEPRINT-VALUE", xScanner.XmlInput);
                                    iObj.m_BLUEPRINT_VALUE = xScanner.ScanString();
                                    bBLUEPRINT_VALUESet = true;
                                }
                                else
                                {
                                    xScanner.NameScanPos = "INDEX";
                                    if (*((short*)((char*)(xScanner.Start) + xScanner.Index + 1)) == 78 && ((*((long*)((char*)(xScanner.Start) + xScanner.Index)) ^ 19422065455923273L) | (*((int*)((char*)(xScanner.Start) + xScanner.Index + 4)) ^ 3997784)) == 0)
                                    {
                                        xScanner.Index += 6;
                                        if(bINDEXSet) throw new XmlScanException(Error.DuplicateElementInContainer, "INDEX", xScanner.XmlInput);
                                        iObj.m_INDEX = xScanner.ScanString();
                                        bINDEXSet = true;
                                    }
                                    else{
                                        // The loop ends only at '>' or '/>'. Any other text that
                                        // is not a known name throws.
                                        if(*((char*)(xScanner.Start) + xScanner.Index) == '>' || *((char*)(xScanner.Start) + xScanner.Index) == '/' && *((char*)(xScanner.Start) + xScanner.Index + 1) == '>') break;
                                        xScanner.ThrowUnknownElement();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            xScanner.NameScanPos = null;
            // A missing DEST throws, and the error names this type.
            if (!bXmlnsSet) throw new XmlScanException(Error.MandatoryElementNotFoundInContainer, "DATA-TRANSFORMATIONTRANSFORMER-CHAIN-REFSTRANSFORMER-CHAIN-REF", xScanner.XmlInput);
            bScanEndTag = true;
            // '>' means content follows. Otherwise ScanSkipForFreeString decides whether there is
            // content and a closing tag.
            if (*((char*)(xScanner.Start) + xScanner.Index) == '>')
            {
                xScanner.Index++;
            }
            else bScanEndTag = xScanner.ScanSkipForFreeString();

            if (bScanEndTag)
            {
            // When both a CDATA part and plain text are present, the value joins them with the
            // CDATA part first.
            string sHelper = xScanner.ScanCDataString();
            iObj.m_Value = sHelper + xScanner.ScanText();
                xScanner.TrimStart();
            }
            else xScanner.TrimStart();

            // The cursor is left on the closing tag for the caller to check.
            return iObj;
        }
    }
}
