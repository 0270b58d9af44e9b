/*
 * Models the XML element BSW-RELEASED-TRIGGER-POLICY, which has optional S and T attributes and
 * three optional children, and converts it to and from XML text. WriteXml writes the start tag and
 * attributes, then hands each non-null child to that child's own ToXml, then closes the tag.
 * FromXml wraps a string in a scanner and calls ReadXml. ReadXml reads the attributes in any
 * order, then the children in a fixed order, and checks each child's end tag itself. ReadXml
 * leaves its own closing tag unread, so the caller has to check and consume it, just as this class
 * does for its children.
 */
using ValreRex.Xml.Dialects.File_BSW_RELEASED_TRIGGER_POLICY;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// S and T are written and read here but are not declared in this class, so they come from
    /// ARObjectBase.
    /// </summary>
    public class BSW_RELEASED_TRIGGER_POLICY : ARObjectBase
    {
        #region Properties

        /// <summary>
        /// Null means the ENABLE-TAKE-ADDRESS child is absent. WriteXml then omits it, and ReadXml
        /// leaves it null when that child does not appear in its slot.
        /// </summary>
        protected BOOLEAN m_ENABLE_TAKE_ADDRESS;
        public BOOLEAN ENABLE_TAKE_ADDRESS
        {
            get { return m_ENABLE_TAKE_ADDRESS; }
            set { m_ENABLE_TAKE_ADDRESS = value; }
        }

        /// <summary>
        /// Null when the RELEASED-TRIGGER-REF child is absent. WriteXml skips it in that case.
        /// </summary>
        protected BSW_RELEASED_TRIGGER_POLICYRELEASED_TRIGGER_REF m_RELEASED_TRIGGER_REF;
        public BSW_RELEASED_TRIGGER_POLICYRELEASED_TRIGGER_REF RELEASED_TRIGGER_REF
        {
            get { return m_RELEASED_TRIGGER_REF; }
            set { m_RELEASED_TRIGGER_REF = value; }
        }

        /// <summary>
        /// Null when the VARIATION-POINT child is absent. WriteXml skips it in that case.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;
        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }
        #endregion

        #region Serialization

        /// <summary>
        /// Writes the whole element, then a CRLF. WriteXml alone leaves out that trailing line
        /// break.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            d.h.oop.Check();
            this.WriteXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
		
        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves space before writing so the appends can run without growing the buffer step
            // by step. Each attribute character counts as 8 units. For example, sTag "X" with S
            // and T both null gives 5+1+5+0+5+0+27+12 = 55.
            int minLenth = 
5
+ sTag.Length
+ 5+ (this.m_S == null ? 0 : this.m_S.Length * 8)
+ 5+ (this.m_T == null ? 0 : this.m_T.Length * 8)
+ 27
+ 12;
            sbXml.EnsureCapacity((uint) minLenth);

            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller expects a different type name
            // than this class's own.
            if (sType != "BSW-RELEASED-TRIGGER-POLICY")
            {
                sbXml.Append(" xsi:type=\"BSW-RELEASED-TRIGGER-POLICY\"");
            }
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
            // The start tag ends with a line break. The children follow in the same order in which
            // ReadXml looks for them, so the output can be read back.
            sbXml.Append('>', '\r', '\n');
            if(this.m_ENABLE_TAKE_ADDRESS != null)
            {
            this.m_ENABLE_TAKE_ADDRESS.ToXml(sbXml, "ENABLE-TAKE-ADDRESS", "BOOLEAN");
            }
            if(this.m_RELEASED_TRIGGER_REF != null)
            {
            this.m_RELEASED_TRIGGER_REF.ToXml(sbXml, "RELEASED-TRIGGER-REF", "BSW-RELEASED-TRIGGER-POLICYRELEASED-TRIGGER-REF");
            }
            if(this.m_VARIATION_POINT != null)
            {
            this.m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            // Closes with the same tag name that opened the element.
            sbXml.Append_toEndTag(sTag);
        }

        /// <summary>
        /// The using block disposes of the scanner once parsing returns. Whether the element had
        /// content is discarded.
        /// </summary>
        public static BSW_RELEASED_TRIGGER_POLICY FromXml( string sXml)
        {
            d.h.oop.Check();
            using( global::Native.XmlStreamScanner strings = new global::Native.XmlStreamScanner(sXml, "BSW-RELEASED-TRIGGER-POLICY", false))
            {
                return BSW_RELEASED_TRIGGER_POLICY.ReadXml(strings, out bool bScanEndTag);
            }
        }
        /// <summary>
        /// Expects the scanner to be just past the start tag's name. It returns a new instance and
        /// sets bScanEndTag to true when the element has content and its closing tag still lies
        /// ahead.
        /// </summary>
        internal unsafe static BSW_RELEASED_TRIGGER_POLICY ReadXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            BSW_RELEASED_TRIGGER_POLICY instance = new BSW_RELEASED_TRIGGER_POLICY();
            // These flags record which attributes were already seen, so a repeated attribute is
            // rejected.
            bool bValidS = false;
            bool bValidT = false;

            // Runs once per attribute until the start tag ends. Unknown attributes are skipped,
            // not rejected.
            while (true)
            {
                s.SkipWhitespace();
                // Makes sure enough characters are buffered before the raw pointer reads below.
                s.EnsureCapacity(2);
                s.CurrentAttribute = "S";
                // Reads two UTF-16 units as one uint and compares them to a fixed constant in a
                // single test.
                if(*(uint*)((ushort*)s.pBuffer + s.Position) == 3997779u)
                {
                    s.Position += 2;
                    // A second S attribute throws a ScanRedundantCharacter error with the
                    // scanner's location.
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
                        // Either ">" or "/>" ends the attribute list. Anything else is treated as
                        // an attribute this class doesn't know.
                        if(*((char*)s.pBuffer + s.Position) == '>' || *((char*)s.pBuffer + s.Position) == '/' && *((char*)s.pBuffer + (s.Position + 1u)) == '>')
                        {
                            break;
                        }
                        s.SkipAttribute();
                    }
                }
            }
            // Clears the attribute name so that later errors are not reported against an
            // attribute.
            s.CurrentAttribute = null;
            bScanEndTag = true;
            // A plain ">" means content follows. Otherwise ReadStartTagClose decides, and its
            // result becomes bScanEndTag.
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
                s.SkipWhitespace();
                // Depth and TagStack are set before the test and restored after it whether or not
                // the child matched, so the stack always reflects the slot being tried.
                s.Depth++;
                s.TagStack[s.Depth] = "ENABLE-TAKE-ADDRESS";
                s.EnsureCapacity(21);
                // Checks the first character cheaply, then compares the rest of the name in 8-byte
                // chunks against packed constants. The differences are ORed together, so the
                // result is zero only if every chunk matches. IsTagNameEnd then rejects a longer
                // name that merely starts the same way.
                if(*((char*)s.pBuffer + s.Position) =='<' && *((char*)s.pBuffer + (s.Position + 1u)) == 'E' && ((*(long*)((ushort*)s.pBuffer + (s.Position + 1u))) - 0x420041004E0045L|(*(long*)((ushort*)s.pBuffer + (s.Position + 5u))) - 0x54002D0045004CL|(*(long*)((ushort*)s.pBuffer + (s.Position + 9u))) - 0x2D0045004B0041L|(*(long*)((ushort*)s.pBuffer + (s.Position + 13u))) - 0x52004400440041L|(*(uint*)((ushort*)s.pBuffer + (s.Position + 17u))) - 5439557u|(*(ushort*)((ushort*)s.pBuffer + (s.Position + 19u))) - 83u)==0 && s.IsTagNameEnd(20u))
                {
                    s.Position += 20;
                    // The child's ReadXml leaves its closing tag unread. That tag is checked here
                    // when bGotEndTag says it is pending.
                    instance.m_ENABLE_TAKE_ADDRESS = BOOLEAN.ReadXml(s, out bool bGotEndTag);
                    if (bGotEndTag)
                    {
                        s.EnsureCapacity(22);
                        // Compares the expected end tag the same way. Any nonzero difference
                        // throws ThrowEndTagMismatch.
                        if(((long)(*(uint*)((ushort*)s.pBuffer + s.Position) - 0x2F003Cu)|(*(long*)((ushort*)s.pBuffer + s.Position + 2u)) - 0x420041004E0045L|(*(long*)((ushort*)s.pBuffer + s.Position + 6u)) - 0x54002D0045004CL|(*(long*)((ushort*)s.pBuffer + s.Position + 10u)) - 0x2D0045004B0041L|(*(long*)((ushort*)s.pBuffer + s.Position + 14u)) - 0x52004400440041L|(*(uint*)((ushort*)s.pBuffer + s.Position + 18u)) - 5439557u|(*(ushort*)((ushort*)s.pBuffer + s.Position + 20u)) - 83u)!=0)
                        {
                            s.ThrowEndTagMismatch("ENABLE-TAKE-ADDRESS");
                        }
                        // Steps past the end tag's name, then accepts a direct ">" or uses
                        // SkipToTagEnd to skip whatever remains up to the tag's end.
                        s.Position += 21;
                        if(*((char*)s.pBuffer + s.Position) =='>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                // Each child is tested once, in a fixed order, so a child only matches in its own
                // slot. A missing child leaves its field null and the scan moves on to the next
                // slot.
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.TagStack[s.Depth] = "RELEASED-TRIGGER-REF";
                s.EnsureCapacity(22);
                // Same matching scheme for RELEASED-TRIGGER-REF, whose name fits into five 8-byte
                // chunks.
                if(*((char*)s.pBuffer + s.Position) =='<' && *((char*)s.pBuffer + (s.Position + 1u)) == 'R' && ((*(long*)((ushort*)s.pBuffer + (s.Position + 1u))) - 0x45004C00450052L|(*(long*)((ushort*)s.pBuffer + (s.Position + 5u))) - 0x44004500530041L|(*(long*)((ushort*)s.pBuffer + (s.Position + 9u))) - 0x4900520054002DL|(*(long*)((ushort*)s.pBuffer + (s.Position + 13u))) - 0x52004500470047L|(*(long*)((ushort*)s.pBuffer + (s.Position + 17u))) - 0x4600450052002DL)==0 && s.IsTagNameEnd(21u))
                {
                    s.Position += 21;
                    instance.m_RELEASED_TRIGGER_REF = BSW_RELEASED_TRIGGER_POLICYRELEASED_TRIGGER_REF.ReadXml(s, out bool bGotEndTag);
                    if (bGotEndTag)
                    {
                        s.EnsureCapacity(23);
                        if(((long)(*(uint*)((ushort*)s.pBuffer + s.Position) - 0x2F003Cu)|(*(long*)((ushort*)s.pBuffer + s.Position + 2u)) - 0x45004C00450052L|(*(long*)((ushort*)s.pBuffer + s.Position + 6u)) - 0x44004500530041L|(*(long*)((ushort*)s.pBuffer + s.Position + 10u)) - 0x4900520054002DL|(*(long*)((ushort*)s.pBuffer + s.Position + 14u)) - 0x52004500470047L|(*(long*)((ushort*)s.pBuffer + s.Position + 18u)) - 0x4600450052002DL)!=0)
                        {
                            s.ThrowEndTagMismatch("RELEASED-TRIGGER-REF");
                        }
                        s.Position += 22;
                        if(*((char*)s.pBuffer + s.Position) =='>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.TagStack[s.Depth] = "VARIATION-POINT";
                s.EnsureCapacity(17);
                // Same matching scheme for VARIATION-POINT, the last slot.
                if(*((char*)s.pBuffer + s.Position) =='<' && *((char*)s.pBuffer + (s.Position + 1u)) == 'V' && ((*(long*)((ushort*)s.pBuffer + (s.Position + 1u))) - 0x49005200410056L|(*(long*)((ushort*)s.pBuffer + (s.Position + 5u))) - 0x4F004900540041L|(*(long*)((ushort*)s.pBuffer + (s.Position + 9u))) - 0x4F0050002D004EL|(*(uint*)((ushort*)s.pBuffer + (s.Position + 13u))) - 5111881u|(*(ushort*)((ushort*)s.pBuffer + (s.Position + 15u))) - 84u)==0 && s.IsTagNameEnd(16u))
                {
                    s.Position += 16;
                    instance.m_VARIATION_POINT = VARIATION_POINT.ReadXml(s, out bool bGotEndTag);
                    if (bGotEndTag)
                    {
                        s.EnsureCapacity(18);
                        if(((long)(*(uint*)((ushort*)s.pBuffer + s.Position) - 0x2F003Cu)|(*(long*)((ushort*)s.pBuffer + s.Position + 2u)) - 0x49005200410056L|(*(long*)((ushort*)s.pBuffer + s.Position + 6u)) - 0x4F004900540041L|(*(long*)((ushort*)s.pBuffer + s.Position + 10u)) - 0x4F0050002D004EL|(*(uint*)((ushort*)s.pBuffer + s.Position + 14u)) - 5111881u|(*(ushort*)((ushort*)s.pBuffer + s.Position + 16u)) - 84u)!=0)
                        {
                            s.ThrowEndTagMismatch("VARIATION-POINT");
                        }
                        s.Position += 17;
                        if(*((char*)s.pBuffer + s.Position) =='>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
            }
            else
            {
                // A self-closed element has no children, so all three fields stay null.
                s.SkipWhitespace();
            }
            return instance;
        }
        #endregion
    }
}
