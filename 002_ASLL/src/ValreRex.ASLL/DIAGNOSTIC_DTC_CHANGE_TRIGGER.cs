/*
 * Converts a DIAGNOSTIC-DTC-CHANGE-TRIGGER element between XML text and an object holding an
 * optional initial event status, an optional DTC status mask, and the S and T attributes kept in
 * the inherited fields m_S and m_T. Writing runs through ToXml, which checks the license, into
 * ToXmlElement, which emits the opening tag with its attributes and hands each present child to
 * that child's own ToXml. Reading runs from the string FromXml, which wraps the text in a scanner,
 * into the scanner FromXml, which parses attributes first and then children in a fixed order. The
 * scanner's Offset, StartTag and TagStack are shared by every nested FromXml, and each child step
 * raises StartTag and lowers it again.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_DTC_CHANGE_TRIGGER;
using System; 
using System.Linq; 
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    /// <summary>
    /// <para>Class for XML-type with tag wert DIAGNOSTIC-DTC-CHANGE-TRIGGER.</para>
    /// </summary>
	public partial class DIAGNOSTIC_DTC_CHANGE_TRIGGER : ARObjectBase
	{
	    /// <summary>
	    /// A null value means the element is absent: ToXmlElement writes nothing for it, and
	    /// FromXml leaves it null when the matching tag is not next.
	    /// </summary>
	    protected DIAGNOSTIC_INITIAL_EVENT_STATUS_ENUM m_INITIAL_EVENT_STATUS;
	    protected POSITIVE_INTEGER m_DTC_STATUS_MASK;

        /// <summary>
        /// <para>get/set for property [INITIAL-EVENT-STATUS]</para>
        /// <para>Type of Element [INITIAL-EVENT-STATUS] is DIAGNOSTIC-INITIAL-EVENT-STATUS-ENUM</para>
        /// </summary>
	    public DIAGNOSTIC_INITIAL_EVENT_STATUS_ENUM INITIAL_EVENT_STATUS
	    {
	        get { return m_INITIAL_EVENT_STATUS; }
	        set { m_INITIAL_EVENT_STATUS = value; }
        }

        /// <summary>
        /// <para>get/set for property [DTC-STATUS-MASK]</para>
        /// <para>Type of Element [DTC-STATUS-MASK] is POSITIVE-INTEGER</para>
        /// </summary>
	    public POSITIVE_INTEGER DTC_STATUS_MASK
	    {
	        get { return m_DTC_STATUS_MASK; }
	        set { m_DTC_STATUS_MASK = value; }
        }

        /// <summary>
        /// <para>Create XML-representation in a StringBuilder instance for this class and its descendants.</para>
        /// </summary>
        /// <param name="sbXml">StringBuilder to create XML-structure in</param>
        /// <param name="sTag">XML-tag to enclose the element</param>
        /// <param name="sType">Output the xsi:type attribute?</param>
        public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
        {
            // The check runs before any output, so an unlicensed call throws before anything is
            // written to sbXml.
            ArHelpers.ThrowIfNotLicensed();

            ToXmlElement(sbXml, sTag, sType);
            // The trailing line break is added here rather than in ToXmlElement.
            sbXml.Append('\r', '\n');
        }

        internal override void ToXmlElement(XmlStreamWriter sbXml, String sTag, String sType)
        {
            // Estimates the output size: fixed overhead plus the tag length, plus eight characters
            // for each attribute character. For example, tag "X" with S and T null gives
            // 5+1+5+0+5+0 = 16, then 16+41 = 57.
            int len = 5 + sTag.Length + 5 + (null == m_S ? 0 : 8 * m_S.Length) + 5 + (null == m_T ? 0 : 8 * m_T.Length);
            len +=29 + 12;
            sbXml.EnsureCapacity((uint)len);
            sbXml.Append('<'); sbXml.Append(sTag);
            // If the caller passes this class's own type name, no attribute is written. Any other
            // value, including null, adds an xsi:type that names this class.
            if (sType != "DIAGNOSTIC-DTC-CHANGE-TRIGGER")
            {
                sbXml.Append(" xsi:type=\"DIAGNOSTIC-DTC-CHANGE-TRIGGER\"");
            }

            // S and T are written only when non-null, and their values go through XmlEscape.
            if( null != m_S )
            {
                sbXml.Append(" S=\"");
                sbXml.XmlEscape(m_S );
                sbXml.Append('\"');
            }
            if( null != m_T )
            {
                sbXml.Append(" T=\"");
                sbXml.XmlEscape(m_T );
                sbXml.Append('\"');
            }
            sbXml.Append('>', '\r', '\n');

            // Children are written in the same order that FromXml expects them:
            // INITIAL-EVENT-STATUS, then DTC-STATUS-MASK.
            if( null != m_INITIAL_EVENT_STATUS )
                m_INITIAL_EVENT_STATUS.ToXml(sbXml, "INITIAL-EVENT-STATUS", "DIAGNOSTIC-INITIAL-EVENT-STATUS-ENUM");
                
            if( null != m_DTC_STATUS_MASK )
                m_DTC_STATUS_MASK.ToXml(sbXml, "DTC-STATUS-MASK", "POSITIVE-INTEGER");
                
            sbXml.CloseTag(sTag);
        }

        /// <summary>
        /// <para>read XML-structure into memory object</para>
        /// </summary>
        /// <param name="sXml">String containing XML-Text to read</param>
        /// <return>fully initialized memory object returned</return>
        /// <exception cref="System.Security.SecurityException">No valid ASLL-License.</exception>
        /// <exception cref="XmlScanException">XML-layout invalid</exception>
        public static DIAGNOSTIC_DTC_CHANGE_TRIGGER FromXml(String sXml)
        {
            ArHelpers.ThrowIfNotLicensed();

            // The scanner is given the expected root tag name and is disposed when the block
            // exits. The end-tag flag from the inner call is not used here.
            using(XmlScanner scanner = new XmlScanner(sXml, "DIAGNOSTIC-DTC-CHANGE-TRIGGER", false))
            {
                return FromXml(scanner, out bool bScanEndTag);
            }
        }

        internal unsafe static DIAGNOSTIC_DTC_CHANGE_TRIGGER FromXml(XmlScanner s, out bool bScanEndTag)
        {
            // Any attribute or child that is not found in the input stays null on the returned
            // object.
            DIAGNOSTIC_DTC_CHANGE_TRIGGER _ret = new DIAGNOSTIC_DTC_CHANGE_TRIGGER();
            
            // These flags make a repeated S or T attribute throw AttributeAlreadySet instead of
            // overwriting the first value.
            bool bSSet = false;
            bool bTSet = false;

			// Reads attributes until the opening tag ends with '>' or "/>". Anything else that is
			// neither S= nor T= goes to UnknownAttribute.
			for(;;)
			{
				
				s.SkipWhiteSpace();
				s.EnsureRemaining(2);        // "/>"
                 // MyPropertyName holds the name of the attribute being tested and is reset to
                 // null after the loop.
                 s.MyPropertyName = "S";
                // Reads the next characters as one integer and compares it with the pattern noted
                // beside it. On a match, it steps past the two characters and reads the value with
                // GetAttributeValue.
                if ( ((*(UInt32*)(s.Here + s.Offset)))  == 3997779 /* 'S=' */)
                {
                    s.Offset += 2;
                    if (bSSet)
                        throw new XmlScanException(Error.AttributeAlreadySet, "S", s.FullText);
                    _ret.m_S = s.GetAttributeValue();
                    bSSet = true;
                } 
                else
                {
                     s.MyPropertyName = "T";
                    if ( ((*(UInt32*)(s.Here + s.Offset)))  == 3997780 /* 'T=' */)
                    {
                        s.Offset += 2;
                        if (bTSet)
                            throw new XmlScanException(Error.AttributeAlreadySet, "T", s.FullText);
                        _ret.m_T = s.GetAttributeValue();
                        bTSet = true;
                    } 
                    else if (( ((*(Int16*)(s.Here + s.Offset)))  == 62 /* '>' */ ) || (( ((*(Int16*)(s.Here + s.Offset)))  == 47 /* '/' */ ) && ( ((*(Int16*)(s.Here + s.Offset + 1)))  == 62 /* '>' */ ))) break;
                    else s.UnknownAttribute();
                }
            }

            s.MyPropertyName = null;
            
            // After '>', content follows, so the flag stays true. Otherwise GoToTagEnd moves past
            // the tag end, and its result tells this method and the caller whether an end tag is
            // still to be scanned.
            bScanEndTag = true;
            if ( ((*(Int16*)(s.Here + s.Offset)))  == 62 /* '>' */)
                s.Offset++;
            else
                bScanEndTag = s.GoToTagEnd();

            // Children are parsed only when the element has content.
            if (bScanEndTag)
            {
                s.SkipWhiteSpace();
                // Pushes the child's name on TagStack while it is being scanned; it is popped
                // again after the child is handled.
                s.StartTag++;
                s.TagStack[s.StartTag] = "INITIAL-EVENT-STATUS";
                s.EnsureRemaining(22);      // "<INITIAL-EVENT-STATUS>"
                // Matches '<' plus the 20-character name. NameDelimit(21) rejects a longer name
                // that shares the prefix. If there is no match, the optional child is skipped and
                // the field stays null.
                if (( ((*(Int16*)(s.Here + s.Offset)))  == 60 /* '<' */ ) && 
                     ( ((*(Int16*)(s.Here + s.Offset + 1)))  == 73 /* 'I' */ ) &&
                     ( ((*(Int64*)(s.Here + s.Offset + 1)))  == 23644211581419593 /* 'INIT' */ ) &&
                     ( ((*(Int64*)(s.Here + s.Offset + 5)))  == 12666700373753929 /* 'IAL-' */ ) &&
                     ( ((*(Int64*)(s.Here + s.Offset + 9)))  == 21955344541810757 /* 'EVEN' */ ) &&
                     ( ((*(Int64*)(s.Here + s.Offset + 13)))  == 23644254528929876 /* 'T-ST' */ ) &&
                     ( ((*(Int64*)(s.Here + s.Offset + 17)))  == 23362788144709697 /* 'ATUS' */ ) &&
                      s.NameDelimit(21))
                {
                    // 21 = '<' plus the 20 characters of INITIAL-EVENT-STATUS.
                    s.Offset += 21;
                    // b3 reports whether the child expects its own end tag, which is checked next.
                    _ret.m_INITIAL_EVENT_STATUS=DIAGNOSTIC_INITIAL_EVENT_STATUS_ENUM.FromXml(s, out bool b3);
                    if (b3)
                    {
                        s.EnsureRemaining(23);      // "</INITIAL-EVENT-STATUS>"
                        // Each XOR is zero only when its segment matches, so the OR is zero only
                        // for an exact "</INITIAL-EVENT-STATUS" match. Any other content is handed
                        // to SkipTag.
                        if (( ((Int64)(*(UInt32*)(s.Here + s.Offset)) ^ 3080252 /* '</' */ )
                             | ((*(Int64*)(s.Here + s.Offset + 2)) ^ 23644211581419593 /* 'INIT' */ )
                             | ((*(Int64*)(s.Here + s.Offset + 6)) ^ 12666700373753929 /* 'IAL-' */ )
                             | ((*(Int64*)(s.Here + s.Offset + 10)) ^ 21955344541810757 /* 'EVEN' */ )
                             | ((*(Int64*)(s.Here + s.Offset + 14)) ^ 23644254528929876 /* 'T-ST' */ )
                             | ((*(Int64*)(s.Here + s.Offset + 18)) ^ 23362788144709697 /* 'ATUS' */ )) != 0)
                            s.SkipTag("INITIAL-EVENT-STATUS");            // maybe unknown tags
                        
                        // Steps past "</" plus the name (2+20 = 22), then expects '>'. Anything
                        // else goes to NoSignificantCharacter.
                        s.Offset += 22;
                        if ( ((*(Int16*)(s.Here + s.Offset)))  == 62 /* '>' */)
                            s.Offset++;
                        else
                            s.NoSignificantCharacter();
                    }
                }
                s.StartTag--;

                s.SkipWhiteSpace();
                s.StartTag++;
                s.TagStack[s.StartTag] = "DTC-STATUS-MASK";
                // DTC-STATUS-MASK has 15 characters, so the opening tag needs 17 including '<' and
                // '>'.
                s.EnsureRemaining(17);      // "<DTC-STATUS-MASK>"
                if (( ((*(Int16*)(s.Here + s.Offset)))  == 60 /* '<' */ ) && 
                     ( ((*(Int16*)(s.Here + s.Offset + 1)))  == 68 /* 'D' */ ) &&
                     ( ((*(Int64*)(s.Here + s.Offset + 1)))  == 12666661720293444 /* 'DTC-' */ ) &&
                     ( ((*(Int64*)(s.Here + s.Offset + 5)))  == 23644177222074451 /* 'STAT' */ ) &&
                     ( ((*(Int64*)(s.Here + s.Offset + 9)))  == 21673766485688405 /* 'US-M' */ ) &&
                     ( ((*(UInt32*)(s.Here + s.Offset + 13)))  == 5439553 /* 'AS' */ ) &&
                     ( ((*(Int16*)(s.Here + s.Offset + 15)))  == 75 /* 'K' */ ) &&
                      s.NameDelimit(16))
                {
                    // 16 = '<' plus the 15-character name.
                    s.Offset += 16;
                    _ret.m_DTC_STATUS_MASK=POSITIVE_INTEGER.FromXml(s, out bool b4);
                    if (b4)
                    {
                        s.EnsureRemaining(18);      // "</DTC-STATUS-MASK>"
                        if (( ((Int64)(*(UInt32*)(s.Here + s.Offset)) ^ 3080252 /* '</' */ )
                             | ((*(Int64*)(s.Here + s.Offset + 2)) ^ 12666661720293444 /* 'DTC-' */ )
                             | ((*(Int64*)(s.Here + s.Offset + 6)) ^ 23644177222074451 /* 'STAT' */ )
                             | ((*(Int64*)(s.Here + s.Offset + 10)) ^ 21673766485688405 /* 'US-M' */ )
                             | ((Int64)(*(UInt32*)(s.Here + s.Offset + 14)) ^ 5439553 /* 'AS' */ )
                             | ((Int64)(*(UInt16*)(s.Here + s.Offset + 16)) ^ 75 /* 'K' */ )) != 0)
                            s.SkipTag("DTC-STATUS-MASK");            // maybe unknown tags
                        
                        // 17 = "</" plus the 15-character name; the closing '>' is checked next.
                        s.Offset += 17;
                        if ( ((*(Int16*)(s.Here + s.Offset)))  == 62 /* '>' */)
                            s.Offset++;
                        else
                            s.NoSignificantCharacter();
                    }
                }
                s.StartTag--;

                // Whitespace after the children is consumed in both branches, so the caller
                // resumes at the next significant character.
                s.SkipWhiteSpace();
            }
            else
            {
                s.SkipWhiteSpace();
            }
            return _ret;
        }
// end of class
    }
}
