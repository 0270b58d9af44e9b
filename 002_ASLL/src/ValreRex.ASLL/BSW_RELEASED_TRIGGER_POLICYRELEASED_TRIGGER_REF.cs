/*
 * Models a reference element whose text content is stored in Value and whose DEST attribute holds
 * an enum. It also carries the optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes. WriteXml
 * always writes DEST, writes each non-null optional attribute, then the escaped text on the same
 * line as the tags. ReadXml accepts the attributes in any order, rejects duplicates and a missing
 * DEST, and then reads the text. FromXml wraps a string in a scanner and calls ReadXml.
 */
using ValreRex.Xml.Dialects.File_BSW_RELEASED_TRIGGER_POLICYRELEASED_TRIGGER_REF;
using ValreRex.Xml.Helper;
using c = ValreRex.ASLL.constants;
// using Scanner = ValreRex.Xml.Helper.Scanner;

namespace ValreRex.ASLL
{
    /// <summary>
    /// S, T, BASE, BLUEPRINT-VALUE and INDEX are handled here but are not declared in this class,
    /// so they come from ARRefBase.
    /// </summary>
    public class BSW_RELEASED_TRIGGER_POLICYRELEASED_TRIGGER_REF : ARRefBase
    {
        #region Properties

        /// <summary>
        /// The DEST attribute is required on input. ReadXml throws when it is missing.
        /// </summary>
        protected TRIGGER__SUBTYPES_ENUM m_DEST;
        public TRIGGER__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }

        /// <summary>
        /// Holds the element's text content. It stays null when the element is self-closed.
        /// </summary>
        protected string m_Value;
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        #endregion

        #region Serialization

        /// <summary>
        /// Writes the element, then a CRLF. WriteXml alone leaves out that line break.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            d.h.oop.Check();
            this.WriteXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
		
        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates the worst-case length, counting each attribute character as 8 units. For
            // example, tag "RELEASED-TRIGGER-REF" with all optional attributes null gives
            // 5+20+8+7+5+5+8+19+9+47+12 = 145.
            int minLenth = 
5
+ sTag.Length
+ 8
+ 7
+ 5+ (this.m_S == null ? 0 : this.m_S.Length * 8)
+ 5+ (this.m_T == null ? 0 : this.m_T.Length * 8)
+ 8+ (this.m_BASE == null ? 0 : this.m_BASE.Length * 8)
+ 19+ (this.m_BLUEPRINT_VALUE == null ? 0 : this.m_BLUEPRINT_VALUE.Length * 8)
+ 9+ (this.m_INDEX == null ? 0 : this.m_INDEX.Length * 8)
+ 47
+ 12;
            sbXml.EnsureCapacity((uint) minLenth);

            sbXml.Append('<');
            sbXml.Append(sTag);
            if (sType != "BSW-RELEASED-TRIGGER-POLICYRELEASED-TRIGGER-REF")
            {
                sbXml.Append(" xsi:type=\"BSW-RELEASED-TRIGGER-POLICYRELEASED-TRIGGER-REF\"");
            }
            // DEST is always written, even when its value ends up empty.
            sbXml.Append(" DEST=\"");
            // Only enum values below 1 are looked up in the table. Any other value leaves the
            // quotes empty. ReadXml passes the same table to ReadEnumValue.
            if((int)m_DEST < 1)
            {
                sbXml.Append_raw(c.e.dt[(int)m_DEST]);
            }
            sbXml.Append('\"');
            if(this.m_S != null)
            {
            sbXml.Append(" S=\"");
            sbXml.Append_escape(this.m_S);
            sbXml.Append('\"');
            }
            if(this.m_T != null)
            {
            sbXml.Append(" T=\"");
            sbXml.Append_escape(this.m_T);
            sbXml.Append('\"');
            }
            if(this.m_BASE != null)
            {
            sbXml.Append(" BASE=\"");
            sbXml.Append_escape(this.m_BASE);
            sbXml.Append('\"');
            }
            if(this.m_BLUEPRINT_VALUE != null)
            {
            sbXml.Append(" BLUEPRINT-VALUE=\"");
            sbXml.Append_escape(this.m_BLUEPRINT_VALUE);
            sbXml.Append('\"');
            }
            if(this.m_INDEX != null)
            {
            sbXml.Append(" INDEX=\"");
            sbXml.Append_escape(this.m_INDEX);
            sbXml.Append('\"');
            }
            // No line break after ">", because the text is part of the element's value and must
            // not be padded.
            sbXml.Append('>');
            // A null Value produces an element with empty content.
            if(m_Value != null)
            {
            sbXml.Append_escape(m_Value);
            }
            sbXml.Append_toEndTag(sTag);
        }

        /// <summary>
        /// The scanner is created for the tag name RELEASED-TRIGGER-REF, not for the type name
        /// written in xsi:type.
        /// </summary>
        public static BSW_RELEASED_TRIGGER_POLICYRELEASED_TRIGGER_REF FromXml( string sXml)
        {
            d.h.oop.Check();
            using( global::Native.XmlStreamScanner strings = new global::Native.XmlStreamScanner(sXml, "RELEASED-TRIGGER-REF", false))
            {
                return BSW_RELEASED_TRIGGER_POLICYRELEASED_TRIGGER_REF.ReadXml(strings, out bool bScanEndTag);
            }
        }
        internal unsafe static BSW_RELEASED_TRIGGER_POLICYRELEASED_TRIGGER_REF ReadXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            BSW_RELEASED_TRIGGER_POLICYRELEASED_TRIGGER_REF instance = new BSW_RELEASED_TRIGGER_POLICYRELEASED_TRIGGER_REF();
            // One flag per attribute. A repeat throws ScanRedundantCharacter, and the DEST flag is
            // also checked after the loop.
            bool bValidDEST = false;
            bool bValidS = false;
            bool bValidT = false;
            bool bValidBASE = false;
            bool bValidBLUEPRINT_VALUE = false;
            bool bValidINDEX = false;

            while (true)
            {
                s.SkipWhitespace();
                // Buffers enough characters for the longest attribute test below.
                s.EnsureCapacity(16);
                s.CurrentAttribute = "DEST";
                // Tests a single character before the packed compare, so most other attributes
                // fail the cheap check first. The last term checks the character after the name.
                if (*((char*)s.pBuffer + (s.Position + 1u)) == 'E' && ((*(long*)((ushort*)s.pBuffer + s.Position)) - 0x54005300450044L|(*((char*)s.pBuffer + (s.Position + 4u))) - 0x3d)==0)
                {
                    s.Position += 5;
                    if(bValidDEST)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ScanRedundantCharacter, "DEST", s.Location);
                    }
                    // Parses the value through the same table that WriteXml uses when writing
                    // DEST.
                    instance.m_DEST = (TRIGGER__SUBTYPES_ENUM)s.ReadEnumValue(c.e.dt);
                    bValidDEST = true;
                }
                else
                {
                    s.CurrentAttribute = "S";
                    if(*(uint*)((ushort*)s.pBuffer + s.Position) == 3997779u)
                    {
                        s.Position += 2;
                        if(bValidS)
                        {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ScanRedundantCharacter, "S", s.Location);
                        }
                        instance.m_S = s.ReadAttributeValue();
                        bValidS = true;
                    }
                    else
                    {
                        s.CurrentAttribute = "T";
                        if(*(uint*)((ushort*)s.pBuffer + s.Position) == 3997780u)
                        {
                            s.Position += 2;
                            if(bValidT)
                            {
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ScanRedundantCharacter, "T", s.Location);
                            }
                            instance.m_T = s.ReadAttributeValue();
                            bValidT = true;
                        }
                        else
                        {
                            s.CurrentAttribute = "BASE";
                            // BASE shares its length with DEST and is matched the same way. It
                            // differs in the checked second character and in the constant.
                            if(*((char*)s.pBuffer + (s.Position + 1u)) == 'A' && ((*(long*)((ushort*)s.pBuffer + s.Position)) - 0x45005300410042L|(*((char*)s.pBuffer + (s.Position + 4u))) - 0x3d)==0)
                            {
                                s.Position += 5;
                                if(bValidBASE)
                                {
                                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ScanRedundantCharacter, "BASE", s.Location);
                                }
                                instance.m_BASE = s.ReadAttributeValue();
                                bValidBASE = true;
                            }
                            else
                            {
                                s.CurrentAttribute = "BLUEPRINT-VALUE";
                                // BLUEPRINT-VALUE is compared in four 8-byte chunks. On a match
                                // the position advances 16 characters, past the matched
                                // characters.
                                if(*((char*)s.pBuffer + (s.Position + 1u)) == 'L' && ((*(long*)((ushort*)s.pBuffer + s.Position)) - 0x450055004C0042L|(*(long*)((ushort*)s.pBuffer + (s.Position + 4u))) - 0x4E004900520050L|(*(long*)((ushort*)s.pBuffer + (s.Position + 8u))) - 0x410056002D0054L|(*(long*)((ushort*)s.pBuffer + (s.Position + 12u))) - 0x3D00450055004CL)==0)
                                {
                                    s.Position += 16;
                                    if(bValidBLUEPRINT_VALUE)
                                    {
                                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ScanRedundantCharacter, "BLUEPRINT-VALUE", s.Location);
                                    }
                                    instance.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
                                    bValidBLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    s.CurrentAttribute = "INDEX";
                                    // INDEX is compared with one 8-byte chunk plus one 4-byte
                                    // chunk, and the position then advances six characters.
                                    if(*((char*)s.pBuffer + (s.Position + 1u)) == 'N' && ((*(long*)((ushort*)s.pBuffer + s.Position)) - 0x450044004E0049L|(*(uint*)((ushort*)s.pBuffer + (s.Position + 4u))) - 3997784u)==0)
                                    {
                                        s.Position += 6;
                                        if(bValidINDEX)
                                        {
                                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ScanRedundantCharacter, "INDEX", s.Location);
                                        }
                                        instance.m_INDEX = s.ReadAttributeValue();
                                        bValidINDEX = true;
                                    }
                                    else
                                    {
                                        // Either ">" or "/>" ends the attribute list. Any other
                                        // unknown attribute is skipped.
                                        if(*((char*)s.pBuffer + s.Position) == '>' || *((char*)s.pBuffer + s.Position) == '/' && *((char*)s.pBuffer + (s.Position + 1u)) == '>')
                                        {
                                            break;
                                        }
                                        s.SkipAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.CurrentAttribute = null;
            // Reaching the end of the start tag without DEST throws a ScanUnexpectedExtraTag error
            // naming this type.
            if(!bValidDEST)
            {
                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ScanUnexpectedExtraTag, "BSW-RELEASED-TRIGGER-POLICYRELEASED-TRIGGER-REF", s.Location);
            }
            bScanEndTag = true;
            // A plain ">" means text follows. Otherwise ReadStartTagClose decides whether a
            // closing tag is still ahead.
            if(*((char*)s.pBuffer + s.Position) =='>')
            {
                s.Position++;
            }
            else
            {
                bScanEndTag = s.ReadStartTagClose();
            }
            if(bScanEndTag)
            {
                // The text is read in two parts and joined: ReadText first, then ReadTextToEndTag.
                // The closing tag itself is left for the caller to check, as the parent policy
                // does.
                string str = s.ReadText();
                instance.m_Value = str + s.ReadTextToEndTag();
                s.SkipWhitespace();
            }
            else
            {
                // A self-closed reference keeps Value null, and WriteXml later writes it with
                // empty content.
                s.SkipWhitespace();
            }
            return instance;
        }
        #endregion
    }
}
