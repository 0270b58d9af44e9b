/*
 * Converts one SW-SYSTEMCONSTANT-VALUE-SET-REF reference element to and from XML text. ToXml
 * writes an opening tag with an optional xsi:type, a DEST attribute, and whichever of S, T, BASE,
 * BLUEPRINT-VALUE and INDEX are non-null, followed by the Value text, a closing tag and CR LF.
 * FromXml wraps the input string in a scanner and passes it to ScanXml. ScanXml accepts attributes
 * in any order, rejects repeated ones and a missing DEST, and then reads the element text into
 * Value. When writing DEST the code indexes c.e.nl, and when reading DEST it passes c.e.nl to the
 * scanner.
 */
using ValreRex.Xml.Dialects.File_FM_FEATURE_MAP_ELEMENTSW_SYSTEMCONSTANT_VALUE_SET_REFSSW_SYSTEMCONSTANT_VALUE_SET_REF;
using System;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    /// <summary>
    /// DEST and Value are declared here, while m_S, m_T, m_BASE, m_BLUEPRINT_VALUE and m_INDEX come
    /// from the base class chain and are read and written by both the XML writer and ScanXml.
    /// </summary>
    public class FM_FEATURE_MAP_ELEMENTSW_SYSTEMCONSTANT_VALUE_SET_REFSSW_SYSTEMCONSTANT_VALUE_SET_REF : ValreRex.ASLL.ARRefBase
    {
        /// <summary>
        /// Destination of the SW-SYSTEMCONSTANT-VALUE-SET.
        /// </summary>
        protected SW_SYSTEMCONSTANT_VALUE_SET__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Reference to an SW-SYSTEMCONSTANT-VALUE-SET.
        /// </summary>
        protected String m_Value;
        /// <summary>
        /// Destination of the SW-SYSTEMCONSTANT-VALUE-SET.
        /// </summary>
        public SW_SYSTEMCONSTANT_VALUE_SET__SUBTYPES_ENUM DEST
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
        /// <summary>
        /// Reference to an SW-SYSTEMCONSTANT-VALUE-SET.
        /// </summary>
        public String Value
        {
            // A null Value produces an element with no text between its tags, and ScanXml assigns
            // it only after it has scanned past the end of the opening tag.
            get
            {
                return this.m_Value;
            }
            set
            {
                this.m_Value = value;
            }
        }
        ///<summary>
        ///Converts the object to XML.
        ///</summary>
        ///<param name="sbXml">String buffer to append XML code to.</param>
        ///<param name="sTag">Name of the XML tag enclosing this element.</param>
        ///<param name="sType">xsi:type attribute of this element. Only written to XML when it differs from the target type.</param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The element is written first and the CR LF pair follows it, so callers that use the
            // internal writer directly get the element without a trailing line break.
            this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        /// <summary>
        /// Writes the element without a line ending. The size is computed first, then the tag,
        /// attributes, text and close tag are appended in that order.
        /// </summary>
        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Fixed amounts are added for tag and attribute markup, plus 8 per character of each
            // non-null optional attribute. For example, with sTag "REF" and only S set to a
            // 4-character string: 5+3+8+27+5+32+5+8+19+9+85+12 = 218.
            int nLength = 5 + sTag.Length + 8 + 27 + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0) + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0) + 8 + (this.m_BASE != null ? this.m_BASE.Length * 8 : 0) + 19 + (this.m_BLUEPRINT_VALUE != null ? this.m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (this.m_INDEX != null ? this.m_INDEX.Length * 8 : 0) + 85 + 12;
            // The total is passed as an unsigned value before anything is appended, so it must be
            // computed from the same fields that are written below.
            sbXml.__n25847212264bcb4a2fbc2383((uint) nLength);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // A null sType also differs from the literal, so xsi:type is written in that case too.
            if(sType != "FM-FEATURE-MAP-ELEMENTSW-SYSTEMCONSTANT-VALUE-SET-REFSSW-SYSTEMCONSTANT-VALUE-SET-REF")
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"FM-FEATURE-MAP-ELEMENTSW-SYSTEMCONSTANT-VALUE-SET-REFSSW-SYSTEMCONSTANT-VALUE-SET-REF\"");
            // DEST is always emitted, even though only part of its range produces text.
            sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
            // Text is written between the quotes only when the enum's integer value is below 1,
            // and that value is used as the index into c.e.nl. Any other value leaves DEST as an
            // empty attribute.
            if((int) this.m_DEST < 1)
                sbXml.__nb34cdb7d35bdf9c33b336216(c.e.nl[(int) this.m_DEST]);
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            // Each optional attribute is omitted entirely when its field is null, and its value
            // goes through a different writer method than the fixed markup.
            if(this.m_S != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if(this.m_T != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if(this.m_BASE != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_BASE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if(this.m_BLUEPRINT_VALUE != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_BLUEPRINT_VALUE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if(this.m_INDEX != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_INDEX);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            // The closing call below runs whether or not any text was written, so a null Value
            // still yields a closed element.
            if(this.m_Value != null)
                sbXml.__n3a49d911419a67196df561c9(this.m_Value);
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>
        /// Creates an instance of the FM_FEATURE_MAP_ELEMENTSW_SYSTEMCONSTANT_VALUE_SET_REFSSW_SYSTEMCONSTANT_VALUE_SET_REF class from raw XML data.
        /// </summary>
        /// <param name="sXml">String of XML data to create instance from.</param>
        /// <returns>Instance of the FM_FEATURE_MAP_ELEMENTSW_SYSTEMCONSTANT_VALUE_SET_REFSSW_SYSTEMCONSTANT_VALUE_SET_REF class.</returns>
        public static FM_FEATURE_MAP_ELEMENTSW_SYSTEMCONSTANT_VALUE_SET_REFSSW_SYSTEMCONSTANT_VALUE_SET_REF FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The scanner is disposed when ScanXml returns or throws, so the returned object holds
            // only the strings copied out of it.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SW-SYSTEMCONSTANT-VALUE-SET-REF", false))
            {
                bool bScanEndTag;
                // The end-tag flag is not used here, and only the built object is returned.
                return FM_FEATURE_MAP_ELEMENTSW_SYSTEMCONSTANT_VALUE_SET_REFSSW_SYSTEMCONSTANT_VALUE_SET_REF.ScanXml(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Reads one element starting at the scanner's cursor. It dereferences the scanner's
        /// character buffer directly at cursor times two bytes, which is why the method is unsafe.
        /// Each pass of the loop tests every known attribute name in turn, so attributes may appear
        /// in any order.
        /// </summary>
        internal static unsafe FM_FEATURE_MAP_ELEMENTSW_SYSTEMCONSTANT_VALUE_SET_REFSSW_SYSTEMCONSTANT_VALUE_SET_REF ScanXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            FM_FEATURE_MAP_ELEMENTSW_SYSTEMCONSTANT_VALUE_SET_REFSSW_SYSTEMCONSTANT_VALUE_SET_REF featureMapElementswSystemconstantValueSetRefssSwSystemconstantValueSetRef = new FM_FEATURE_MAP_ELEMENTSW_SYSTEMCONSTANT_VALUE_SET_REFSSW_SYSTEMCONSTANT_VALUE_SET_REF();
            // One flag per attribute records whether it has already been read. The flags drive the
            // duplicate checks, and bDEST also drives the required-attribute check after the loop.
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;
            while(true)
            {
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383(16U);
                // The name field is set before each test, so on an exception it holds the last
                // attribute name tried, and it is cleared after the loop.
                s.__n24ab43d3dfc57203cd8291af = "DEST";
                // Loads 8-byte blocks and single characters at the cursor and subtracts fixed
                // constants. The results are OR-ed together, so the whole expression is zero only
                // when every block equals its constant.
                if((int) *(ushort*) ((long) s.__nc02178d24f5ed778c06f45b1 + (long) ((s.__nfbf985a0b409cfd823ca7453 + 1U) * 2UL)) == 69 && ((*(long*) ((long) s.__nc02178d24f5ed778c06f45b1 + (long) ((ulong) s.__nfbf985a0b409cfd823ca7453 * 2UL))) - 23644254530502724L | (long) ((ulong) (uint) *(ushort*) ((long) s.__nc02178d24f5ed778c06f45b1 + (long) ((s.__nfbf985a0b409cfd823ca7453 + 4U) * 2UL)) - 61UL)) == 0L)
                {
                    // On a match the cursor moves past the compared characters, here 5 of them,
                    // before the attribute value is read.
                    s.__nfbf985a0b409cfd823ca7453  +=  5U;
                    // A second occurrence throws DuplicateAttribute instead of overwriting the
                    // first value.
                    if(bDEST)
                        throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.__nc56c8504fd170a4b9af90909);
                    // The scanner result obtained with c.e.nl is cast straight to the enum, with
                    // no range check in this method.
                    featureMapElementswSystemconstantValueSetRefssSwSystemconstantValueSetRef.m_DEST = (SW_SYSTEMCONSTANT_VALUE_SET__SUBTYPES_ENUM) s.__n94e3eb4631c0de35e1c1c7c6(c.e.nl);
                    bDEST = true;
                }
                else
                {
                    s.__n24ab43d3dfc57203cd8291af = "S";
                    // A single 4-byte read compares two characters at once, and the cursor
                    // advances 2 on a match.
                    if(*(int*) ((long) s.__nc02178d24f5ed778c06f45b1 + (long) ((ulong) s.__nfbf985a0b409cfd823ca7453 * 2UL)) == 3997779)
                    {
                        s.__nfbf985a0b409cfd823ca7453  +=  2U;
                        if(bS)
                            throw new XmlScanException(Error.DuplicateAttribute, "S", s.__nc56c8504fd170a4b9af90909);
                        featureMapElementswSystemconstantValueSetRefssSwSystemconstantValueSetRef.m_S = s.__n895a7a184db74916e849a5ff();
                        bS = true;
                    }
                    else
                    {
                        s.__n24ab43d3dfc57203cd8291af = "T";
                        if(*(int*) ((long) s.__nc02178d24f5ed778c06f45b1 + (long) ((ulong) s.__nfbf985a0b409cfd823ca7453 * 2UL)) == 3997780)
                        {
                            s.__nfbf985a0b409cfd823ca7453  +=  2U;
                            if(bT)
                                throw new XmlScanException(Error.DuplicateAttribute, "T", s.__nc56c8504fd170a4b9af90909);
                            featureMapElementswSystemconstantValueSetRefssSwSystemconstantValueSetRef.m_T = s.__n895a7a184db74916e849a5ff();
                            bT = true;
                        }
                        else
                        {
                            s.__n24ab43d3dfc57203cd8291af = "BASE";
                            if((int) *(ushort*) ((long) s.__nc02178d24f5ed778c06f45b1 + (long) ((s.__nfbf985a0b409cfd823ca7453 + 1U) * 2UL)) == 65 && ((*(long*) ((long) s.__nc02178d24f5ed778c06f45b1 + (long) ((ulong) s.__nfbf985a0b409cfd823ca7453 * 2UL))) - 19422129879580738L | (long) ((ulong) (uint) *(ushort*) ((long) s.__nc02178d24f5ed778c06f45b1 + (long) ((s.__nfbf985a0b409cfd823ca7453 + 4U) * 2UL)) - 61UL)) == 0L)
                            {
                                s.__nfbf985a0b409cfd823ca7453  +=  5U;
                                if(bBASE)
                                    throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.__nc56c8504fd170a4b9af90909);
                                featureMapElementswSystemconstantValueSetRefssSwSystemconstantValueSetRef.m_BASE = s.__n895a7a184db74916e849a5ff();
                                bBASE = true;
                            }
                            else
                            {
                                s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                                // Four consecutive 8-byte blocks, 16 characters in total, must all
                                // match, and the cursor advances 16.
                                if((int) *(ushort*) ((long) s.__nc02178d24f5ed778c06f45b1 + (long) ((s.__nfbf985a0b409cfd823ca7453 + 1U) * 2UL)) == 76 && ((*(long*) ((long) s.__nc02178d24f5ed778c06f45b1 + (long) ((ulong) s.__nfbf985a0b409cfd823ca7453 * 2UL))) - 19422138470236226L | *(long*) ((long) s.__nc02178d24f5ed778c06f45b1 + (long) ((s.__nfbf985a0b409cfd823ca7453 + 4U) * 2UL)) - 21955361721417808L | *(long*) ((long) s.__nc02178d24f5ed778c06f45b1 + (long) ((s.__nfbf985a0b409cfd823ca7453 + 8U) * 2UL)) - 18296242856329300L | *(long*) ((long) s.__nc02178d24f5ed778c06f45b1 + (long) ((s.__nfbf985a0b409cfd823ca7453 + 12U) * 2UL)) - 17170269937664076L) == 0L)
                                {
                                    s.__nfbf985a0b409cfd823ca7453  +=  16U;
                                    if(bBLUEPRINT_VALUE)
                                        throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
                                    featureMapElementswSystemconstantValueSetRefssSwSystemconstantValueSetRef.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                                    bBLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    s.__n24ab43d3dfc57203cd8291af = "INDEX";
                                    // An 8-byte block, a 4-byte block and a separate character
                                    // check must all match, and the cursor advances 6.
                                    if((int) *(ushort*) ((long) s.__nc02178d24f5ed778c06f45b1 + (long) ((s.__nfbf985a0b409cfd823ca7453 + 1U) * 2UL)) == 78 && ((*(long*) ((long) s.__nc02178d24f5ed778c06f45b1 + (long) ((ulong) s.__nfbf985a0b409cfd823ca7453 * 2UL))) - 19422065455923273L | (long) ((ulong) (uint) *(int*) ((long) s.__nc02178d24f5ed778c06f45b1 + (long) ((s.__nfbf985a0b409cfd823ca7453 + 4U) * 2UL)) - 3997784UL)) == 0L)
                                    {
                                        s.__nfbf985a0b409cfd823ca7453  +=  6U;
                                        if(bINDEX)
                                            throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.__nc56c8504fd170a4b9af90909);
                                        featureMapElementswSystemconstantValueSetRefssSwSystemconstantValueSetRef.m_INDEX = s.__n895a7a184db74916e849a5ff();
                                        bINDEX = true;
                                    }
                                    else
                                    {
                                        // When no name matches, the loop ends if the character at
                                        // the cursor equals 62, or if it equals 47 and the next
                                        // one equals 62. In every other case the scanner method
                                        // below is called and the loop starts again.
                                        if((int) *(ushort*) ((long) s.__nc02178d24f5ed778c06f45b1 + (long) ((ulong) s.__nfbf985a0b409cfd823ca7453 * 2UL)) == 62 || (int) *(ushort*) ((long) s.__nc02178d24f5ed778c06f45b1 + (long) ((ulong) s.__nfbf985a0b409cfd823ca7453 * 2UL)) == 47 && (int) *(ushort*) ((long) s.__nc02178d24f5ed778c06f45b1 + (long) ((s.__nfbf985a0b409cfd823ca7453 + 1U) * 2UL)) == 62)
                                            break;
                                        s.__n81a45d805e05f83160c284ff();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.__n24ab43d3dfc57203cd8291af = null;
            // A missing DEST throws MissingAttribute, and the error carries the element type name
            // rather than the attribute name.
            if(!bDEST)
                throw new XmlScanException(Error.MissingAttribute, "FM-FEATURE-MAP-ELEMENTSW-SYSTEMCONSTANT-VALUE-SET-REFSSW-SYSTEMCONSTANT-VALUE-SET-REF", s.__nc56c8504fd170a4b9af90909);
            // The flag starts as true and stays true when the character at the cursor is 62, which
            // is then consumed. Otherwise the scanner call below decides the flag.
            bScanEndTag = true;
            if((int) *(ushort*) ((long) s.__nc02178d24f5ed778c06f45b1 + (long) ((ulong) s.__nfbf985a0b409cfd823ca7453 * 2UL)) == 62)
            {
                s.__nfbf985a0b409cfd823ca7453  +=  1U;
            }
            else
            {
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }
            if(bScanEndTag)
            {
                // Value is set to the concatenation of two scanner results whenever the flag is
                // true, so it may be an empty string, but it is not null.
                string sText = s.__n07a82d4871b7af9b64a27f37();
                featureMapElementswSystemconstantValueSetRefssSwSystemconstantValueSetRef.m_Value = sText + s.__n2b556f842dd784d15915e97c();
                s.__n5e747b5623309ecb8547ce49();
            }
            else
                s.__n5e747b5623309ecb8547ce49();
            // Optional attributes that never appeared keep their default values in the returned
            // object.
            return featureMapElementswSystemconstantValueSetRefssSwSystemconstantValueSetRef;
        }
    }
}
