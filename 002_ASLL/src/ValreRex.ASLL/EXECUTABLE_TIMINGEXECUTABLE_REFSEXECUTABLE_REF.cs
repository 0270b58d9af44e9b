/*
 * Serializes an executable reference element, and a container holding a list of them, to XML
 * through XmlStreamWriter, and parses both back with an unsafe scanner over a 16-bit character
 * buffer. The reference type writes a DEST enumeration attribute, then the optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes, then escaped text content, after reserving buffer space
 * from a precomputed length. Its parser reads attributes in any order, rejects repeats, requires
 * DEST, and reads text content only when bScanEndTag says content follows. The container writes
 * each non-null item under the tag EXECUTABLE-REF and parses consecutive EXECUTABLE-REF children
 * into a list it creates on first use. Both levels share reader state: the position s.index, the
 * tag stack s._tags_ with s.actTag, and the bScanEndTag flag that tells the caller whether a
 * closing tag must still be matched.
 */
using XmlReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_EXECUTABLE_TIMINGEXECUTABLE_REFSEXECUTABLE_REF;
#pragma warning disable 162

using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// <para>Référence à un executable</para>
    /// </summary>
    public class EXECUTABLE_TIMINGEXECUTABLE_REFSEXECUTABLE_REF: ARRefBase
    {
    
        /// <summary>
        /// <para>Qualification du fonctionnement de l'exécutable</para>
        /// </summary>
        protected EXECUTABLE__SUBTYPES_ENUM m_DEST;

        /// <summary>
        /// Required on parse, since FromXml_opt throws MANDATORY_ATTRIBUT when DEST is absent, and
        /// always emitted as an attribute by ToXml_opt.
        /// </summary>
        public EXECUTABLE__SUBTYPES_ENUM DEST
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
        
        /// <summary>
        /// Text content of the element, stored as the string scanCDATA returns joined with the
        /// string scanElementEndTag returns; null leaves the content empty on output.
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
                m_Value = value;
            }
        }
    
        /// <summary>
        /// Writes the element through ToXml_opt and then a CRLF, so consecutive items in a
        /// container each end on their own line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            
            Kernel.SP_ENTRY();
            
            ToXml_opt(
                sbXml,
                sTag,
                sType);
            
            sbXml.Write('\r', '\n');
            
        }

        /// <summary>
        /// Reserves buffer space once with CheckLength before writing anything. Worked example with
        /// sTag "EXECUTABLE-REF" (14 characters) and every optional attribute null: iVal_Length is
        /// 5+5+8+19+9+46 = 92, so iLength is 23 + 14 + 92 + 12 = 141.
        /// </summary>
        internal void ToXml_opt(XmlStreamWriter sbXml, string sTag, string sType)
        {
            
            const uint _TA_T__Len = 5;
            // Fixed cost of the opening and closing tag markup, excluding the tag name itself,
            // which is added separately as iTag_Length.
            const uint _TA_StartLen_ = _TA_T__Len + 8u + 10u;
            
            uint iTag_Length = (uint)(sTag.Length);
            
            const uint _TA_Q___Len = 5;
            // Each optional attribute value is counted at eight buffer units per character, and at
            // zero when the value is null and will not be written.
            uint _TA_THIS_M_S__Len = (this.m_S == null ? 0u : (uint)(this.m_S.Length * 8));
            uint _TA_T________Len = _TA_Q___Len + _TA_THIS_M_S__Len;
            const uint _TA_Q____Len = 5;
            uint _TA_T__________Len = _TA_T________Len + _TA_Q____Len;
            uint _TA_THIS_M_T__Len = (this.m_T == null ? 0u : (uint)(this.m_T.Length * 8));
            uint _TA_T____________Len = _TA_T__________Len + _TA_THIS_M_T__Len;
            const uint _TA_Q______Len = 8;
            uint _TA_T_______________Len = _TA_T____________Len + _TA_Q______Len;
            uint _TA_THIS_M_BASE__Len = (this.m_BASE == null ? 0u : (uint)(this.m_BASE.Length * 8));
            uint _TA_T_________________Len = _TA_T_______________Len + _TA_THIS_M_BASE__Len;
            const uint _TA_Q________Len = 19;
            uint _TA_T_____________________Len = _TA_T_________________Len + _TA_Q________Len;
            uint _TA_THIS_M_BP__Len = (this.m_BLUEPRINT_VALUE == null ? 0u : (uint)(this.m_BLUEPRINT_VALUE.Length * 8));
            uint _TA_T___________________Len = _TA_T_____________________Len + _TA_THIS_M_BP__Len;
            const uint _TA_Q_Len = 9;
            uint _TA_T_______________________Len = _TA_T___________________Len + _TA_Q_Len;
            uint _TA_THIS_M_I__Len = (this.m_INDEX == null ? 0u : (uint)(this.m_INDEX.Length * 8));
            uint _TA_T_________________________Len = _TA_T_______________________Len + _TA_THIS_M_I__Len;
            // Constant part of the attribute text, covering the DEST attribute written
            // unconditionally.
            const uint _T__Len = 46;
            uint iVal_Length = _TA_T_________________________Len + _T__Len;
            
            const uint _TAq_T__Len = 12;
            
            // Total is the start cost plus the tag length counted once, the attribute values, and
            // the closing allowance.
            uint iLength = _TA_StartLen_ + iTag_Length + iVal_Length + _TAq_T__Len;
            
            sbXml.CheckLength(iLength);
            
            sbXml.Write((char)'<');
            sbXml.Write(sTag);
            // When the caller's sType equals this type's own name, no xsi:type attribute is
            // written. The container passes exactly this name, so its items never carry xsi:type.
            if (sType != "EXECUTABLE-TIMINGEXECUTABLE-REFSEXECUTABLE-REF") 
            {
                sbXml.Write(" xsi:type=\"EXECUTABLE-TIMINGEXECUTABLE-REFSEXECUTABLE-REF\"");
            }
            
            // DEST is written unconditionally, opening and closing quote included, before any
            // optional attribute.
            sbXml.Write(" DEST=\"");
            if ((int)this.m_DEST < 1)
            {
                sbXml.WriteEnum(EnumItems.EXECUTABLE__SUBTYPES__Items[(int)this.m_DEST]);
            }

            sbXml.Write((char)'"');
            // Each optional attribute is written only when non-null, and always in the fixed order
            // S, T, BASE, BLUEPRINT-VALUE, INDEX.
            if (this.m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteEscaped(this.m_S);
                sbXml.Write((char)'"');
            }
            
            if (this.m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteEscaped(this.m_T);
                sbXml.Write((char)'"');
            }
            
            if (this.m_BASE != null)
            {
                sbXml.Write(" BASE=\"");
                sbXml.WriteEscaped(this.m_BASE);
                sbXml.Write((char)'"');
            }
            
            if (this.m_BLUEPRINT_VALUE != null)
            {
                sbXml.Write(" BLUEPRINT-VALUE=\"");
                sbXml.WriteEscaped(this.m_BLUEPRINT_VALUE);
                sbXml.Write((char)'"');
            }
            
            if (this.m_INDEX != null)
            {
                sbXml.Write(" INDEX=\"");
                sbXml.WriteEscaped(this.m_INDEX);
                sbXml.Write((char)'"');
            }
            
            sbXml.Write((char)'>');
            // A null Value produces an empty element body, so the start tag is still followed by
            // an explicit end tag.
            if (this.m_Value != null)
            {
                sbXml.WriteEscaped(this.m_Value);
            }
            
            sbXml.WriteEndTag(sTag);
            
        }
        
        /// <summary>
        /// Parses a standalone string by wrapping it in a reader that is told to expect
        /// EXECUTABLE-REF; the end-tag flag from FromXml_opt is discarded here.
        /// </summary>
        public static EXECUTABLE_TIMINGEXECUTABLE_REFSEXECUTABLE_REF FromXml(string sXml)
        {
            
            Kernel.SP_ENTRY();
            
            // The using block disposes the reader even when parsing throws.
            using (var s = new XmlReader(sXml, "EXECUTABLE-REF", false))
            {
                bool bScanEndTag;
                return ValreRex.ASLL.EXECUTABLE_TIMINGEXECUTABLE_REFSEXECUTABLE_REF.FromXml_opt(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Entered with s.index just past the element name. Reads attributes until '&gt;' or
        /// '/&gt;', then reads text content when needed. On return, bScanEndTag tells the caller
        /// whether a closing tag still has to be matched.
        /// </summary>
        internal unsafe static ValreRex.ASLL.EXECUTABLE_TIMINGEXECUTABLE_REFSEXECUTABLE_REF FromXml_opt(XmlReader s, out bool bScanEndTag)
        {
            
            var __Object = new ValreRex.ASLL.EXECUTABLE_TIMINGEXECUTABLE_REFSEXECUTABLE_REF();
            
            // One flag per attribute. A flag is set after the first read so that a second
            // occurrence throws DUPLICATED_ATTRIBUT, and DEST's flag is checked after the loop to
            // enforce that it is mandatory.
            bool bScan_DEST_ = false;
            bool bScan_S_ = false;
            bool bScan_T_ = false;
            bool bScan_BASE_ = false;
            bool bScan_BLUEPRINT_VALUE_ = false;
            bool bScan_INDEX_ = false;
            
            // Each pass consumes exactly one attribute or leaves the loop at the end of the start
            // tag. The name tests run in order DEST, S, T, BASE, BLUEPRINT-VALUE, INDEX, and the
            // first match wins.
            while (true)
            {
                
                s.SkipWhiteSpace();
                
                // Sixteen units are the longest span any name test below reads, since the
                // BLUEPRINT-VALUE test reads a long at offset 12 that covers units 12 to 15.
                s.CheckLength(16u);
                
                // ActMember is set before each test so that it names the attribute currently being
                // tried.
                s.ActMember = "DEST";
                
                // The single character at offset 1 is checked first, and only then the packed
                // compare of the first four units and the '=' at offset 4.
                if (*((ushort*)s.buff + s.index + 1u) == 'E' && (*(long*)((ushort*)s.buff + s.index) - 0x0054005300450044L) == 0 && *(((ushort*)s.buff + s.index) + 4u) == '=')
                    {
                        
                        // Advances past the four matched name characters and the '=';
                        // scanEnumeration then reads the quoted value.
                        s.index += 5u;
                        
                        if (bScan_DEST_)
                        {
                            throw new XmlScanException(Error.DUPLICATED_ATTRIBUT, "DEST", s.xmlChar);
                        }
                        // attribut
                        
                        __Object.m_DEST = (EXECUTABLE__SUBTYPES_ENUM)s.scanEnumeration(EnumItems.EXECUTABLE__SUBTYPES__Items);
                        {
                            
                            bScan_DEST_ = true;
                        }
                    }
                else
                    {
                        
                        // Two-character names such as S and T are matched with a single 32-bit
                        // compare of the name and '=' together, so a longer name starting with the
                        // same letter does not match here.
                        s.ActMember = "S";
                        
                        // On a match the index moves two units, past the letter and '='.
                        if (*(uint*)((ushort*)s.buff + s.index) == 0x003D0053u)
                            {
                                
                                s.index += 2u;
                                
                                if (bScan_S_)
                                {
                                    throw new XmlScanException(Error.DUPLICATED_ATTRIBUT, "S", s.xmlChar);
                                }
                                // attribut
                                
                                __Object.m_S = s.scanStringInAttribut();
                                {
                                    
                                    bScan_S_ = true;
                                }
                            }
                        else
                            {
                                
                                s.ActMember = "T";
                                
                                if (*(uint*)((ushort*)s.buff + s.index) == 0x003D0054u)
                                    {
                                        
                                        s.index += 2u;
                                        
                                        if (bScan_T_)
                                        {
                                            throw new XmlScanException(Error.DUPLICATED_ATTRIBUT, "T", s.xmlChar);
                                        }
                                        // attribut
                                        
                                        __Object.m_T = s.scanStringInAttribut();
                                        {
                                            
                                            bScan_T_ = true;
                                        }
                                    }
                                else
                                    {
                                        
                                        s.ActMember = "BASE";
                                        
                                        // Same shape as the DEST test: a check at offset 1, then a
                                        // packed compare of four units, then a check for '=' at
                                        // offset 4.
                                        if (*((ushort*)s.buff + s.index + 1u) == 'A' && (*(long*)((ushort*)s.buff + s.index) - 0x0045005300410042L) == 0 && *(((ushort*)s.buff + s.index) + 4u) == '=')
                                            {
                                                
                                                s.index += 5u;
                                                
                                                if (bScan_BASE_)
                                                {
                                                    throw new XmlScanException(Error.DUPLICATED_ATTRIBUT, "BASE", s.xmlChar);
                                                }
                                                // attribut
                                                
                                                __Object.m_BASE = s.scanStringInAttribut();
                                                {
                                                    
                                                    bScan_BASE_ = true;
                                                }
                                            }
                                        else
                                            {
                                                
                                                s.ActMember = "BLUEPRINT-VALUE";
                                                
                                                // Four packed 64-bit compares cover sixteen units,
                                                // the fifteen-character name plus '=', after a cheap
                                                // check at offset 1.
                                                if (*((ushort*)s.buff + s.index + 1u) == 'L' && (*(long*)((ushort*)s.buff + s.index) - 0x00450055004C0042L) == 0 && (*(long*)(((ushort*)s.buff + s.index) + 4u) - 0x004E004900520050L) == 0 && (*(long*)(((ushort*)s.buff + s.index) + 8u) - 0x00410056002D0054L) == 0 && (*(long*)(((ushort*)s.buff + s.index) + 12u) - 0x003D00450055004CL) == 0)
                                                    {
                                                        
                                                        // Skips the sixteen units just compared.
                                                        s.index += 16u;
                                                        
                                                        if (bScan_BLUEPRINT_VALUE_)
                                                        {
                                                            throw new XmlScanException(Error.DUPLICATED_ATTRIBUT, "BLUEPRINT-VALUE", s.xmlChar);
                                                        }
                                                        // attribut
                                                        
                                                        __Object.m_BLUEPRINT_VALUE = s.scanStringInAttribut();
                                                        {
                                                            
                                                            bScan_BLUEPRINT_VALUE_ = true;
                                                        }
                                                    }
                                                else
                                                    {
                                                        
                                                        s.ActMember = "INDEX";
                                                        
                                                        // Five name characters are checked as one long plus
                                                        // a 32-bit compare that also takes in the '=' at
                                                        // offset 5, hence the advance of six.
                                                        if (*((ushort*)s.buff + s.index + 1u) == 'N' && (*(long*)((ushort*)s.buff + s.index) - 0x00450044004E0049L) == 0 && *(uint*)(((ushort*)s.buff + s.index) + 4u) == 0x003D0058u)
                                                            {
                                                                
                                                                s.index += 6u;
                                                                
                                                                if (bScan_INDEX_)
                                                                {
                                                                    throw new XmlScanException(Error.DUPLICATED_ATTRIBUT, "INDEX", s.xmlChar);
                                                                }
                                                                // attribut
                                                                
                                                                __Object.m_INDEX = s.scanStringInAttribut();
                                                                {
                                                                    
                                                                    bScan_INDEX_ = true;
                                                                }
                                                            }
                                                        else
                                                            {
                                                                // Reached when no attribute name matched. '>' or
                                                                // '/>' ends the start tag without being consumed
                                                                // here; anything else is an input error.
                                                                if (*((ushort*)s.buff + s.index) == '>' || ((*((ushort*)s.buff + s.index) == '/') && (*((ushort*)s.buff + s.index + 1u) == '>'))) 
                                                                {
                                                                    
                                                                    break;
                                                                }
                                                                
                                                                // Any unrecognised attribute lands here.
                                                                s.errorInput();
                                                            }
                                                    }
                                            }
                                    }
                            }
                    }
            }
            // Cleared so that later errors are not reported against the last attribute tried.
            s.ActMember = null;
            
            // DEST is the only mandatory attribute. The type name is passed as context for the
            // exception.
            if (!bScan_DEST_) 
            {
                throw new XmlScanException(Error.MANDATORY_ATTRIBUT, "EXECUTABLE-TIMINGEXECUTABLE-REFSEXECUTABLE-REF", s.xmlChar);
            }
            
            // attribut opt
            bScanEndTag = true;
            // A plain '>' is consumed here and keeps bScanEndTag true, meaning content and an end
            // tag follow; otherwise scanEndTag_f handles the remaining input and decides the flag.
            if (*((ushort*)s.buff + s.index) == '>') 
            {
                s.index++;
            }
            else 
            {
                bScanEndTag = s.scanEndTag_f();
            }
            {
                
                // Text content is read only when bScanEndTag is true; otherwise m_Value stays
                // null.
                if (bScanEndTag)
                {
                    // element
                    var sCDATA__Str = s.scanCDATA();
                    // Value is the string from scanCDATA followed by the string returned by
                    // scanElementEndTag.
                    __Object.m_Value = sCDATA__Str + s.scanElementEndTag();
                    s.SkipWhiteSpace();
                }
                else 
                {
                    s.SkipWhiteSpace();
                }
            }
            // bScanEndTag is left as set above for the container's closing-tag check.
            return __Object;
        }
    }
    
    
    /// <summary>
    /// <para>Set of executable references</para>
    /// </summary>
    public partial class EXECUTABLE_TIMINGEXECUTABLE_REFS
    {
    
        /// <summary>
        /// <para>Set of executable references</para>
        /// </summary>
        protected List<EXECUTABLE_TIMINGEXECUTABLE_REFSEXECUTABLE_REF> m_EXECUTABLE_REF;

        /// <summary>
        /// May be null when no child was parsed or none was assigned; both ToXml_opt and callers
        /// must allow for that.
        /// </summary>
        public List<EXECUTABLE_TIMINGEXECUTABLE_REFSEXECUTABLE_REF> EXECUTABLE_REF
        {
            get
            { 
                return m_EXECUTABLE_REF;
            }
            
            set 
            {
                m_EXECUTABLE_REF = value;
            }
        }
    
        /// <summary>
        /// Writes the container element and then a CRLF.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            
            Kernel.SP_ENTRY();
            
            ToXml_opt(
                sbXml,
                sTag);
            
            sbXml.Write('\r', '\n');
            
        }

        // structured
        internal void ToXml_opt(XmlStreamWriter sbXml, string sTag)
        {
            
            const uint _TA_T__Len = 5;
            
            uint iTag_Length = (uint)(sTag.Length);
            
            // Only the opening tag is reserved here. Each item reserves its own space inside its
            // own ToXml_opt call.
            uint iLength = _TA_T__Len + iTag_Length;
            
            sbXml.CheckLength(iLength);
            
            sbXml.Write((char)'<');
            sbXml.Write(sTag);
            // The opening tag is followed by a line break, so every child starts on a new line.
            sbXml.Write('>', '\r', '\n');
            // A null list produces an empty container element with just the opening and closing
            // tags.
            if (this.m_EXECUTABLE_REF != null)
            {
                foreach (var Item in this.m_EXECUTABLE_REF)
                {
                    // Null entries are skipped rather than written as empty elements.
                    if (Item != null)
                    {
                      	// The type argument equals the item's own type name, so ToXml_opt writes
                      	// no xsi:type attribute.
                      	Item.ToXml(
                                    sbXml,
                                    "EXECUTABLE-REF",
                                    "EXECUTABLE-TIMINGEXECUTABLE-REFSEXECUTABLE-REF");
                                    
                    }
                }
            }
            
            sbXml.WriteEndTag(sTag);
            
        }
        
        /// <summary>
        /// Wraps the string in a reader expecting EXECUTABLE-REFS and discards the returned end-tag
        /// flag.
        /// </summary>
        public static EXECUTABLE_TIMINGEXECUTABLE_REFS FromXml(string sXml)
        {
            
            Kernel.SP_ENTRY();
            
            using (var s = new XmlReader(sXml, "EXECUTABLE-REFS", false))
            {
                bool bScanEndTag;
                return ValreRex.ASLL.EXECUTABLE_TIMINGEXECUTABLE_REFS.FromXml_opt(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// The container has no attributes. After the start tag it reads EXECUTABLE-REF children
        /// until the next token is not one, leaving that token unconsumed for the caller.
        /// </summary>
        internal unsafe static ValreRex.ASLL.EXECUTABLE_TIMINGEXECUTABLE_REFS FromXml_opt(XmlReader s, out bool bScanEndTag)
        {
            
            var __Object = new ValreRex.ASLL.EXECUTABLE_TIMINGEXECUTABLE_REFS();
            // attribut opt
            bScanEndTag = true;
            // '>' means children may follow; otherwise scanEndTagStruct_f decides whether the
            // element has content.
            if (*((ushort*)s.buff + s.index) == '>') 
            {
                s.index++;
            }
            else 
            {
                bScanEndTag = s.scanEndTagStruct_f();
            }
            
            // element
            if (bScanEndTag)
            {
                // Pushes the child tag name onto the reader's tag stack for the duration of the
                // child loop. It must be popped after the loop, which happens below.
                s.actTag++;
                s._tags_[s.actTag] = "EXECUTABLE-REF";
                
                while (true)
                {
                    s.SkipWhiteSpace();
                    
                    // Sixteen units cover the '<' plus the fourteen-character child name that the
                    // test reads.
                    s.CheckLength(16u);
                    
                    // Tests for '<' followed by the fourteen characters of EXECUTABLE-REF through
                    // packed compares, and checkLength_Ok confirms that fifteen units are actually
                    // available.
                    if (*((ushort*)s.buff + s.index) == '<' && *((ushort*)s.buff + s.index + 1u) == 'E' && (*(long*)((ushort*)s.buff + s.index + 1u) - 0x0043004500580045L) == 0 && (*(long*)(((ushort*)s.buff + s.index) + 5u) - 0x0042004100540055L) == 0 && (*(long*)(((ushort*)s.buff + s.index) + 9u) - 0x0052002D0045004CL) == 0 && *(uint*)(((ushort*)s.buff + s.index) + 13u) == 0x00460045u && s.checkLength_Ok((14u + 1u)))
                    {
                        // Positions the reader just past the child name, which is where the
                        // child's FromXml_opt expects to start reading attributes.
                        s.index += (14u + 1u);
                        
                        // The list is created only on the first child, so a container with no
                        // children keeps a null list.
                        if (__Object.m_EXECUTABLE_REF == null) 
                        {
                            __Object.m_EXECUTABLE_REF = new System.Collections.Generic.List<ValreRex.ASLL.EXECUTABLE_TIMINGEXECUTABLE_REFSEXECUTABLE_REF>();
                        }
                        
                        {
                            bool Scan;
                            // The child parser advances s.index through its attributes and
                            // content, and reports through Scan whether its closing tag remains.
                            __Object.m_EXECUTABLE_REF.Add(ValreRex.ASLL.EXECUTABLE_TIMINGEXECUTABLE_REFSEXECUTABLE_REF.FromXml_opt(s, out Scan));
                            if (Scan)
                            {
                                // Seventeen units cover "</", the fourteen-character name and the
                                // following character.
                                s.CheckLength(17u);
                                // The fast path compares "</EXECUTABLE-REF" packed. Any mismatch
                                // is handed to ScanEndCheck with the expected name.
                                if (*(uint*)((ushort*)s.buff + s.index) != 0x002F003Cu || (*(long*)(((ushort*)s.buff + s.index) + 2u) - 0x0043004500580045L) != 0 || (*(long*)(((ushort*)s.buff + s.index) + 6u) - 0x0042004100540055L) != 0 || (*(long*)(((ushort*)s.buff + s.index) + 10u) - 0x0052002D0045004CL) != 0 || *(uint*)(((ushort*)s.buff + s.index) + 14u) != 0x00460045u)
                                {
                                    s.ScanEndCheck("EXECUTABLE-REF");
                                }
                                // Skips "</" and the fourteen name characters, then consumes '>'
                                // directly or lets scanEndTag handle the rest.
                                s.index += 14u + 1u + 1u;
                                if (*((ushort*)s.buff + s.index) == '>') 
                                {
                                    s.index++;
                                }
                                else 
                                {
                                    s.scanEndTag();
                                }
                            }
                        }
                    }
                    else
                    {
                        // The loop ends at the first token that is not a child start tag,
                        // typically the container's closing tag, which is left for the caller.
                        break;
                    }
                }
                
                if (__Object.m_EXECUTABLE_REF != null)
                {
                    // Releases unused list capacity once no more children will be added.
                    __Object.m_EXECUTABLE_REF.TrimExcess();
                }
                // Pops the tag pushed before the loop, keeping the stack balanced for the
                // enclosing parser.
                s.actTag--;
                s.SkipWhiteSpace();
            }
            else 
            {
                s.SkipWhiteSpace();
            }
            
            // bScanEndTag is returned to the caller so that it can match the container's own
            // closing tag.
            return __Object;
        }
    }
}
