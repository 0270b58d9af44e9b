/*
 * Writes and parses two XML element types through an XmlStreamWriter and a pointer-based
 * XmlStreamScanner. The first is a container whose children are a list of SHORT-NAME-FRAGMENT
 * elements. The second is a reference element with a required DEST attribute, several optional
 * string attributes and text content. Each public ToXml writes the element through __ToXml and
 * appends a line break, and each public FromXml wraps the string in a scanner and hands it to
 * __FromXml. Both __FromXml methods expect s.pos just past the element name and report through
 * bScanEndTag whether the caller still has to match a closing tag, which the container does for
 * every child fragment. Tag and attribute names are recognised by comparing several UTF-16
 * characters at once through raw pointer reads.
 */
using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_HW_ELEMENTSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Is essentially the same as the HW-ELEMENTS but allows breaking 
    /// the name down into fragments as permitted in newer methodologies.
    /// </summary>
    
    public partial class HW_ELEMENTSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null until the first child is parsed or a list is assigned; __ToXml treats a null
        /// list and an empty list alike and writes no children for either.
        /// </summary>
        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;


        /// <summary>
        /// The getter hands out the list object itself, so callers adding or removing entries
        /// change what __ToXml writes next.
        /// </summary>
        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get
            {
                return m_SHORT_NAME_FRAGMENT;
            }
            set
            {
                m_SHORT_NAME_FRAGMENT = value;
            }
        }
        /// <summary>
        /// Writes the whole element via __ToXml and then a CRLF after its end tag;
        /// WhiteSapce.Ensure runs first here, as it does in both FromXml methods.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
                WhiteSapce.Ensure();


                __ToXml(sbXml, sTag);

                 // allow for XML file to end with empty line
                 sbXml.WriteText('\r', '\n');
        }

        /// <summary>
        /// Emits the opening tag followed by a CRLF, then one child per non-null list entry, then
        /// the end tag through WriteEndTag.
        /// </summary>
        internal void __ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // Asks the writer through BlockWriteCheck for room based on the tag length before the
            // opening tag is written; for sTag "SHORT-NAME-FRAGMENTS", which has 20 characters, it
            // requests 25.
            int iMax = 5 + sTag.Length;
            sbXml.BlockWriteCheck((uint)iMax);
            sbXml.WriteText('<');
            sbXml.WriteText(sTag);
            sbXml.WriteText('>', '\r', '\n');

            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT oElem in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are skipped, so a list of three with one null writes two
                    // SHORT-NAME-FRAGMENT children, and parsing that output gives a list of two.
                    // Each child is given the same string as both tag and type name.
                    if (oElem != null)
                        oElem.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }

            sbXml.WriteEndTag(sTag);
        }


        /// <summary>
        /// Parses a standalone container element; the scanner is disposed when the using block
        /// ends.
        /// </summary>
        public static HW_ELEMENTSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            WhiteSapce.Ensure();
            
            // The bScanEndTag result from __FromXml is not used, so this method checks nothing
            // after the last child it recognises.
            using (XmlStreamScanner s = new XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;

                HW_ELEMENTSHORT_NAME_FRAGMENTS hue = __FromXml(s, out bScanEndTag);
                
                return hue;
            }
            
        }

        /// <summary>
        /// Always returns an object, even when the element has no children; in that case its list
        /// stays null.
        /// </summary>
        internal static HW_ELEMENTSHORT_NAME_FRAGMENTS __FromXml(XmlStreamScanner s, out bool bScanEndTag)
        {
            unsafe
            {
                    HW_ELEMENTSHORT_NAME_FRAGMENTS hue = new HW_ELEMENTSHORT_NAME_FRAGMENTS();
                    bScanEndTag  = true;

                    
                    // Simple element? ''    
                    if (*(s.pText + s.pos) == '>')
                    {
                        s.pos++; 
                    }
                    else
                    {
                        // When attributes are present, ScanOverAttributes skips past them, and its
                        // result decides whether child content is parsed at all.
                        bScanEndTag = s.ScanOverAttributes();
                    }

                    if (bScanEndTag == true)
                    {
                        

                        #region SHORT-NAME-FRAGMENT
                               

                        // Pushes the expected child name onto the scanner's element stack. The
                        // decrement after the loop pops it, and the two must stay paired, or later
                        // elements see a shifted s.track.
                        s.track++; 
                        s.elements[s.track] = "SHORT-NAME-FRAGMENT";  
                                         
                        // Reads children one after another until the text at the cursor is not a
                        // SHORT-NAME-FRAGMENT start tag. That text, such as the parent's closing
                        // tag, is left at s.pos for the caller.
                        while (true)
                        {
                        
                            s.ScanOverWhiteSpace();
                        
                            // BlockReadCheck(21) here and IsBlockReadOk(20) at the end of the
                            // condition come before and after the raw reads below, which reach
                            // index 19 past s.pos.
                            s.BlockReadCheck(21);      
                            // Matches the 20 characters "<SHORT-NAME-FRAGMENT". Each ulong read
                            // compares four UTF-16 characters with the first one in the low 16
                            // bits, matching memory order on little-endian hardware. The reads at
                            // offsets 1, 5, 9 and 13 cover 16 characters, the uint at 17 covers
                            // "EN" and the last test checks 'T' at 19. The single 'S' test rejects
                            // most other tags before the wide reads.
                            if (*(s.pText + s.pos) == '<' && 
                                *(s.pText + s.pos + 1) == 'S' && 
                                *(ulong*)(s.pText + s.pos + 1) == 
                                            ('S'+
                                            ((ulong)'H' << 16)+
                                            ((ulong)'O' << 32)+
                                            ((ulong)'R' << 48)) &&
                                *(ulong*)(s.pText + s.pos + 5) ==
                                            ('T'+
                                            ((ulong)'-' << 16)+
                                            ((ulong)'N' << 32)+
                                            ((ulong)'A' << 48)) &&
                                *(ulong*)(s.pText + s.pos + 9) ==
                                            ('M'+
                                            ((ulong)'E' << 16)+
                                            ((ulong)'-' << 32)+
                                            ((ulong)'F' << 48)) &&
                                *(ulong*)(s.pText + s.pos + 13) ==
                                            ('R'+
                                            ((ulong)'A' << 16)+
                                            ((ulong)'G' << 32)+
                                            ((ulong)'M' << 48)) &&
                                *(uint*)(s.pText + s.pos + 17) ==
                                            ('E'+
                                            ((ulong)'N' << 16))  &&
                                *(s.pText + s.pos + 19) =='T' &&
                                s.IsBlockReadOk(20))
                            {
                                // Skipping the 20 matched characters leaves the child parser at
                                // '>' or at the child's first attribute, which is what its
                                // __FromXml expects.
                                s.pos += 20;

                                // The list is created only when the first child is found, so an
                                // element without children keeps a null list.
                                if (hue.m_SHORT_NAME_FRAGMENT == null)        
                                    hue.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
                            
                                bool bScanEndTagFragment;
                                // The child parser reads the fragment's attributes and content.
                                // Its flag says whether "</SHORT-NAME-FRAGMENT>" still has to be
                                // consumed here before the next child can be matched.
                                hue.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.__FromXml(s, out bScanEndTagFragment));
                                if (bScanEndTagFragment == true) 
                                {
                                    s.BlockReadCheck(22);  
                                    // Compares the 21 characters "</SHORT-NAME-FRAGMENT" in the
                                    // same packed way: "</", four groups of four, "EN", then 'T'
                                    // at offset 20. Any mismatch is handed to ScanEndTag with the
                                    // expected name.
                                    if  (
                                            *(uint*)(s.pText + s.pos) != 
                                                        ('<' + ((uint)'/' << 16)) ||
                                            *(ulong*)(s.pText + s.pos + 2) !=
                                                        ('S'+
                                                        ((ulong)'H' << 16)+
                                                        ((ulong)'O' << 32)+
                                                        ((ulong)'R' << 48))  ||
                                            *(ulong*)(s.pText + s.pos + 6) !=
                                                        ('T'+
                                                        ((ulong)'-' << 16)+
                                                        ((ulong)'N' << 32)+
                                                        ((ulong)'A' << 48))  ||
                                            *(ulong*)(s.pText + s.pos + 10) !=
                                                        ('M'+
                                                        ((ulong)'E' << 16)+
                                                        ((ulong)'-' << 32)+
                                                        ((ulong)'F' << 48))  ||
                                            *(ulong*)(s.pText + s.pos + 14) !=
                                                        ('R'+
                                                        ((ulong)'A' << 16)+
                                                        ((ulong)'G' << 32)+
                                                        ((ulong)'M' << 48))  ||
                                            *(uint*)(s.pText + s.pos + 18) !=
                                                        ('E'+
                                                        ((ulong)'N' << 16))  ||
                                            (*(ushort*)(s.pText + s.pos + 20) != 'T')) 
                                    {
                                        s.ScanEndTag("SHORT-NAME-FRAGMENT");
                                    }
                                    // Moves past the 21 characters of the closing tag name to
                                    // where '>' is expected; anything other than an immediate '>'
                                    // is left to ScanEndTagInBlock.
                                    s.pos += 21;
                                    if (*(s.pText + s.pos) == '>')
                                    {
                                        s.pos++; 
                                    }
                                    else
                                    {
                                        s.ScanEndTagInBlock();
                                    }
                                }
                            
                            } 
                            else
                            {
                                break;
                            }
                        
                        }
                        // Releases spare list capacity once all children are read; a list exists
                        // here only if at least one child was found.
                        if (hue.m_SHORT_NAME_FRAGMENT != null)
                            hue.m_SHORT_NAME_FRAGMENT.TrimExcess();
                        #endregion


                        s.track--;
                        s.ScanOverWhiteSpace(); 
                    }
                    else 
                    {
                        // ScanOverAttributes returned false, so no children are looked for and
                        // only whitespace is skipped.
                        s.ScanOverWhiteSpace(); 
                    }

                    return (hue);

            }
        }

    }



    /// <summary>
    /// Artop Attribute Ref
    /// </summary>
    
    public partial class HW_ELEMENTHW_TYPE_REF : ARRefBase
    {
        /// <summary>
        /// Required when parsing. When writing, its numeric value indexes
        /// HW_TYPE__SUBTYPES_ENUM_Enum.enums to produce the attribute text.
        /// </summary>
        protected HW_TYPE__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Text between the start and end tags. It is written through WriteEncoded and read only
        /// after all attributes.
        /// </summary>
        protected string m_Value;


        public HW_TYPE__SUBTYPES_ENUM DEST
        {
            get
            {
                return m_DEST;
            }
            set
            {
                m_DEST = value;
            }
        }
        public string Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }

        /// <summary>
        /// Works the same way as the container's ToXml, writing the element and then a trailing
        /// CRLF. sType is the type name the caller expects at this position, and __ToXml compares
        /// it to decide on xsi:type.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
                WhiteSapce.Ensure();


                __ToXml(sbXml, sTag, sType);

                 // allow for XML file to end with empty line
                 sbXml.WriteText('\r', '\n');
        }
        internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Adds fixed amounts per attribute plus 8 per character of each optional string, and
            // does not count m_Value. For sTag "HW-TYPE-REF" (11 characters) with every optional
            // string null, the total is 110; setting m_S to "ab" raises it to 126.
            int iMax = 5 + sTag.Length +
                8 + 7 +
                5 + (m_S == null ? 0 : m_S.Length * 8) +
                5 + (m_T == null ? 0 : m_T.Length * 8) +
                8 + (m_BASE == null ? 0 : m_BASE.Length * 8) +
               19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8) +
                9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8) +
               21 + 12;



            sbXml.BlockWriteCheck((uint)iMax);

            sbXml.WriteText('<');
            sbXml.WriteText(sTag);
            // xsi:type is written only when the caller's expected type differs from this class's
            // own name. Passing "HW-ELEMENTHW-TYPE-REF" leaves it out, and any other string adds
            // it.
            if (sType != "HW-ELEMENTHW-TYPE-REF")
            {
                sbXml.WriteText(" xsi:type=\"HW-ELEMENTHW-TYPE-REF\"");
            }


            sbXml.WriteText(" DEST=\"");
            // Only a DEST of 0 passes this range test and is looked up in the name table. A DEST
            // of 1 writes DEST="" with nothing between the quotes.
            if (m_DEST >= 0 && m_DEST < (HW_TYPE__SUBTYPES_ENUM)1)
                sbXml.WriteText(HW_TYPE__SUBTYPES_ENUM_Enum.enums[(int)m_DEST]);
            sbXml.WriteText('"');

            // Optional attributes are written in a fixed order (S, T, BASE, BLUEPRINT-VALUE,
            // INDEX) and only when non-null. An empty string still produces the attribute with an
            // empty value. Values go through WriteEncoded, unlike DEST, which is written straight
            // from the name table.
            if (m_S != null)
            {
                sbXml.WriteText(" S=\"");
                sbXml.WriteEncoded(m_S);
                sbXml.WriteText('"');
            }
            if (m_T != null)
            {
                sbXml.WriteText(" T=\"");
                sbXml.WriteEncoded(m_T);
                sbXml.WriteText('"');
            }
            if (m_BASE != null)
            {
                sbXml.WriteText(" BASE=\"");
                sbXml.WriteEncoded(m_BASE);
                sbXml.WriteText('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.WriteText(" BLUEPRINT-VALUE=\"");
                sbXml.WriteEncoded(m_BLUEPRINT_VALUE);
                sbXml.WriteText('"');
            }
            if (m_INDEX != null)
            {
                sbXml.WriteText(" INDEX=\"");
                sbXml.WriteEncoded(m_INDEX);
                sbXml.WriteText('"');
            }

            
            sbXml.WriteText('>');



            // A null Value gives an element with nothing between '>' and the end tag.
            if (m_Value != null) 
            {
                sbXml.WriteEncoded(m_Value);
            }

            sbXml.WriteEndTag(sTag);

        }
        /// <summary>
        /// Parses a standalone element named HW-TYPE-REF. As in the container's FromXml, the
        /// bScanEndTag result is dropped, so the closing tag is not checked by this method.
        /// </summary>
        public static HW_ELEMENTHW_TYPE_REF FromXml(string sXml)
        {
            WhiteSapce.Ensure();
            
            using (XmlStreamScanner s = new XmlStreamScanner(sXml, "HW-TYPE-REF", false))
            {
                bool bScanEndTag;

                HW_ELEMENTHW_TYPE_REF hue = __FromXml(s, out bScanEndTag);
                
                return hue;
            }
        }

        /// <summary>
        /// Expects s.pos just past the element name. Attributes may appear in any order, each at
        /// most once, and are all read before the text content.
        /// </summary>
        internal static HW_ELEMENTHW_TYPE_REF __FromXml(XmlStreamScanner s, out bool bScanEndTag)
        {
            unsafe
            {
                    HW_ELEMENTHW_TYPE_REF hue = new HW_ELEMENTHW_TYPE_REF();
                    bScanEndTag  = true;

                    // One flag per known attribute records whether it has been read. The flags
                    // reject repeats with AttributeAlreadySet and are used after the loop to check
                    // that DEST was present.
                    bool s_DEST = false;

                    bool s_S = false;

                    bool s_T = false;

                    bool s_BASE = false;

                    bool s_BLUEPRINT_VALUE = false;

                    bool s_INDEX = false;


                    bool bScanFinished = false;
                    

                    // Each pass skips whitespace and tries the known names in turn; a match
                    // consumes name, '=' and value and restarts with continue. For input DEST="…"
                    // S="a">, the loop matches DEST, then S, then sees '>' and breaks.
                    while (bScanFinished == false)
                    { 
                        s.ScanOverWhiteSpace();


                        int iVal;
                    
                    

                        
                        // Comes before the raw reads below; the longest test, "BLUEPRINT-VALUE=",
                        // spans 16 characters.
                        s.BlockReadCheck(16);

                        // Set before each test so that a duplicate-attribute exception names the
                        // attribute being tried; it is cleared to null after the loop.
                        s.scanError_XmlName = "DEST";


                        // Matches "DEST=": one ulong compares D, E, S and T, and a ushort checks
                        // '=' at offset 4, so a longer name such as DESTX= does not match.
                        if (*(s.pText + s.pos + 1) == 'E' &&
                            *(ulong*)(s.pText + s.pos) ==
                                    ('D' +
                                    ((ulong)'E' << 16) +
                                    ((ulong)'S' << 32) +
                                    ((ulong)'T' << 48)) &&
                                    (*(ushort*)(s.pText + s.pos + 4) == '='))

                        // note break test for all attributes                            
                        {
                            // Consuming five characters leaves s.pos at the opening quote of the
                            // value.
                            s.pos += 5;

                            if (s_DEST == true)
                                            throw new XmlScanException(Error.AttributeAlreadySet, s.scanError_XmlName, s.iLineNo);
                            
                            // ScanToEnum is given the same name table that __ToXml indexes with
                            // (int)m_DEST, and its int result is cast straight to the enum.
                            iVal = s.ScanToEnum(HW_TYPE__SUBTYPES_ENUM_Enum.enums); 
                            hue.m_DEST = (HW_TYPE__SUBTYPES_ENUM)iVal;
                        
                            s_DEST = true;
                             continue;
                    
                        }
                        else 

                        

                        
                        s.scanError_XmlName = "S";


                        // "S=" and "T=" each fit in one uint read of two characters. Requiring '='
                        // right after the letter keeps these tests from matching longer names that
                        // start with S or T.
                        if ((*(uint*)(s.pText + s.pos) == ('S' + ((uint)'=' << 16)))) // note break test for all attributes
                        {
                            s.pos += 2;

                            if (s_S == true)
                                            throw new XmlScanException(Error.AttributeAlreadySet, s.scanError_XmlName, s.iLineNo);

                            // ScanToString reads the quoted value that starts at s.pos, which the
                            // two-character skip has placed on the opening quote.
                            hue.m_S = s.ScanToString();
                            s_S = true;
                             continue;
                    
                        }
                        else 

                        

                        
                        s.scanError_XmlName = "T";


                        if ((*(uint*)(s.pText + s.pos) == ('T' + ((uint)'=' << 16)))) // note break test for all attributes
                        {
                            s.pos += 2;

                            if (s_T == true)
                                            throw new XmlScanException(Error.AttributeAlreadySet, s.scanError_XmlName, s.iLineNo);

                            hue.m_T = s.ScanToString();
                            s_T = true;
                             continue;
                    
                        }
                        else 

                        

                        
                        s.scanError_XmlName = "BASE";


                        // The second-character test, 'A' for BASE and 'L' for BLUEPRINT-VALUE,
                        // separates the two names that start with 'B' before any wide read.
                        if (*(s.pText + s.pos + 1) == 'A' &&
                            *(ulong*)(s.pText + s.pos) ==
                                    ('B' +
                                    ((ulong)'A' << 16) +
                                    ((ulong)'S' << 32) +
                                    ((ulong)'E' << 48)) &&
                                    (*(ushort*)(s.pText + s.pos + 4) == '='))

                        // note break test for all attributes                            
                        {
                            s.pos += 5;

                            if (s_BASE == true)
                                            throw new XmlScanException(Error.AttributeAlreadySet, s.scanError_XmlName, s.iLineNo);

                            hue.m_BASE = s.ScanToString();
                            s_BASE = true;
                             continue;
                    
                        }
                        else 

                        

                        
                        s.scanError_XmlName = "BLUEPRINT-VALUE";


                        // "BLUEPRINT-VALUE=" is checked as one packed group of four characters,
                        // then single characters up to '=' at offset 15.
                        if (*(s.pText + s.pos + 1) == 'L' &&
                            *(ulong*)(s.pText + s.pos) ==
                                    ('B' +
                                    ((ulong)'L' << 16) +
                                    ((ulong)'U' << 32) +
                                    ((ulong)'E' << 48)) &&
                                    (*(s.pText + s.pos + 4) == 'P') &&
                                    (*(s.pText + s.pos + 5) == 'R') &&
                                    (*(s.pText + s.pos + 6) == 'I') &&
                                    (*(s.pText + s.pos + 7) == 'N') &&
                                    (*(s.pText + s.pos + 8) == 'T') &&
                                    (*(s.pText + s.pos + 9) == '-') &&
                                    (*(s.pText + s.pos + 10) == 'V') &&
                                    (*(s.pText + s.pos + 11) == 'A') &&
                                    (*(s.pText + s.pos + 12) == 'L') &&
                                    (*(s.pText + s.pos + 13) == 'U') &&
                                    (*(s.pText + s.pos + 14) == 'E') &&
                                    (*(ushort*)(s.pText + s.pos + 15) == '='))

                        // note break test for all attributes                            
                        {
                            // Consuming sixteen characters leaves s.pos at the value's opening
                            // quote.
                            s.pos += 16;

                            if (s_BLUEPRINT_VALUE == true)
                                            throw new XmlScanException(Error.AttributeAlreadySet, s.scanError_XmlName, s.iLineNo);

                            hue.m_BLUEPRINT_VALUE = s.ScanToString();
                            s_BLUEPRINT_VALUE = true;
                             continue;
                    
                        }
                        else 

                        

                        
                        s.scanError_XmlName = "INDEX";


                        // Matches "INDEX=" with a packed I, N, D, E, then 'X' at offset 4 and '='
                        // at offset 5, so six characters are consumed.
                        if (*(s.pText + s.pos + 1) == 'N' &&
                            *(ulong*)(s.pText + s.pos) ==
                                    ('I' +
                                    ((ulong)'N' << 16) +
                                    ((ulong)'D' << 32) +
                                    ((ulong)'E' << 48)) &&
                                    (*(ushort*)(s.pText + s.pos + 4) == 'X') &&
                                    (*(ushort*)(s.pText + s.pos + 5) == '='))

                        // note break test for all attributes                            
                        {
                            s.pos += 6;

                            if (s_INDEX == true)
                                            throw new XmlScanException(Error.AttributeAlreadySet, s.scanError_XmlName, s.iLineNo);

                            hue.m_INDEX = s.ScanToString();
                            s_INDEX = true;
                             continue;
                    
                        }
                        

                        // No known name matched. If the cursor is at '>' or at "/>", the attribute
                        // list is over.
                        if (*(s.pText + s.pos) == '>' || (*(ushort*)(s.pText + s.pos) == '/' && *(s.pText + s.pos + 1) == '>'))
                            break;

                        // Any other attribute, xsi:type included, is skipped without being stored.
                        s.ScanToFollowingAttribute();
                        

                    } // end while

                    s.scanError_XmlName = null;


                    // DEST is mandatory. If it is missing, AttributeNotSet is thrown naming the
                    // element type rather than the attribute.
                    if (s_DEST == false)
                        throw new XmlScanException(Error.AttributeNotSet, "HW-ELEMENTHW-TYPE-REF", s.iLineNo);


                    
                    bScanEndTag = true;
                    // Simple element? ''    
                    if (*(s.pText + s.pos) == '>')
                    {
                        s.pos++; 
                    }
                    else
                    {
                        // Otherwise ScanOverAttributesEndTag takes over, and its result alone
                        // decides whether text content is read.
                        bScanEndTag = s.ScanOverAttributesEndTag();
                    }

                    if (bScanEndTag == true)
                    {
                        // Text content is built from the string ScanTrimWhiteSpace returns
                        // followed by the scanner builder's ScanTrim result. Any closing tag is
                        // left for the caller, as signalled by bScanEndTag.
                        string pre = s.ScanTrimWhiteSpace();



                        hue.m_Value = pre + s.m_sBuilder.ScanTrim();
                        s.ScanOverWhiteSpace();

                    }
                    else 
                    {
                        s.ScanOverWhiteSpace();
                    }

                    return (hue);

            }
        }
    }
}
