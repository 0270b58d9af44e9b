/*
 * Maps the RTE-EVENT-IN-ECU-INSTANCE-REF XML element to an object and back; the object holds
 * optional S and T attribute values and up to three child references. ToXml writes the start tag,
 * the attributes, each non-null child through that child's own ToXml, and then the end tag.
 * FromXml wraps a string in a scanner and hands it to kpa. kpa reads the attributes in any order,
 * then tries each of the three children once, in a fixed order, by comparing raw characters at the
 * scanner position before calling the child type's parser. Any child that is not found stays null.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_RTE_EVENT_IN_ECU_INSTANCE_REF;
using System;


using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class RTE_EVENT_IN_ECU_INSTANCE_REF : ARObjectBase // RTE-EVENT-IN-ECU-INSTANCE-REF
    {
        /// <summary>
        /// Each child field starts null and stays null when parsed input lacks that element; the
        /// writer skips null fields, so an absent child is still absent after a round trip.
        /// </summary>
        protected RTE_EVENT_IN_ECU_INSTANCE_REFCONTEXT_ROOT_COMPOSITION_REF m_CONTEXT_ROOT_COMPOSITION_REF = null; //  CONTEXT-ROOT-COMPOSITION-REF
        protected RTE_EVENT_IN_ECU_INSTANCE_REFCONTEXT_ATOMIC_COMPONENT_REF m_CONTEXT_ATOMIC_COMPONENT_REF = null; //  CONTEXT-ATOMIC-COMPONENT-REF
        protected RTE_EVENT_IN_ECU_INSTANCE_REFTARGET_RTE_EVENT_REF m_TARGET_RTE_EVENT_REF = null; //  TARGET-RTE-EVENT-REF
        
        public RTE_EVENT_IN_ECU_INSTANCE_REFCONTEXT_ROOT_COMPOSITION_REF CONTEXT_ROOT_COMPOSITION_REF
        {
            get
            {
                return m_CONTEXT_ROOT_COMPOSITION_REF;
            }
            set
            {
                m_CONTEXT_ROOT_COMPOSITION_REF = value;
            }
        }
        
        public RTE_EVENT_IN_ECU_INSTANCE_REFCONTEXT_ATOMIC_COMPONENT_REF CONTEXT_ATOMIC_COMPONENT_REF
        {
            get
            {
                return m_CONTEXT_ATOMIC_COMPONENT_REF;
            }
            set
            {
                m_CONTEXT_ATOMIC_COMPONENT_REF = value;
            }
        }
        
        public RTE_EVENT_IN_ECU_INSTANCE_REFTARGET_RTE_EVENT_REF TARGET_RTE_EVENT_REF
        {
            get
            {
                return m_TARGET_RTE_EVENT_REF;
            }
            set
            {
                m_TARGET_RTE_EVENT_REF = value;
            }
        }
        /// <summary>
        /// Writes the element and then a line break; the element body comes from the internal
        /// writer, which adds no trailing break.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.Write('\r','\n');
        }
        internal void    __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, String sTag, String sType)
        {
            // Size estimate handed to Reserve: fixed overheads plus the tag length plus eight per
            // S or T character, which allows for escaping. Example: tag length 6, S null, T length
            // 3 gives 5+6+5+0+5+24+29+12 = 86.
            int iLength = 5 + sTag.Length + 5 + ( m_S != null ? m_S.Length * 8 : 0 ) + 5 + ( m_T != null ? m_T.Length * 8 : 0 ) + 29 + 12;
            sbXml.Reserve( iLength );

            sbXml.Write('<');
            sbXml.Write(sTag);
            // xsi:type is written only when the type the caller expects differs from this
            // element's own type name.
            if( sType != "RTE-EVENT-IN-ECU-INSTANCE-REF" ) { sbXml.Write(" xsi:type=\""); sbXml.Write("RTE-EVENT-IN-ECU-INSTANCE-REF"); sbXml.Write('"'); }
            // S and T are escaped; a null value leaves the attribute out, while an empty string
            // still writes it with an empty value.
            if( m_S != null ) { sbXml.Write(" S=\""); sbXml.WriteEscaped( m_S ); sbXml.Write('"'); }
            if( m_T != null ) { sbXml.Write(" T=\""); sbXml.WriteEscaped( m_T ); sbXml.Write('"'); }
            sbXml.Write('>','\r','\n');
            // Children are written in the same order in which kpa looks for them, and kpa tries
            // each one only once.
            if( m_CONTEXT_ROOT_COMPOSITION_REF != null ) { m_CONTEXT_ROOT_COMPOSITION_REF.ToXml(sbXml, "CONTEXT-ROOT-COMPOSITION-REF", "RTE-EVENT-IN-ECU-INSTANCE-REFCONTEXT-ROOT-COMPOSITION-REF"); }
            if( m_CONTEXT_ATOMIC_COMPONENT_REF != null ) { m_CONTEXT_ATOMIC_COMPONENT_REF.ToXml(sbXml, "CONTEXT-ATOMIC-COMPONENT-REF", "RTE-EVENT-IN-ECU-INSTANCE-REFCONTEXT-ATOMIC-COMPONENT-REF"); }
            if( m_TARGET_RTE_EVENT_REF != null ) { m_TARGET_RTE_EVENT_REF.ToXml(sbXml, "TARGET-RTE-EVENT-REF", "RTE-EVENT-IN-ECU-INSTANCE-REFTARGET-RTE-EVENT-REF"); }
            sbXml.XmlEndTag( sTag );
        }

        public static RTE_EVENT_IN_ECU_INSTANCE_REF FromXml(String sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The using block disposes the scanner even when parsing throws.
            using (XmlScan s = new XmlScan(sXml, "RTE-EVENT-IN-ECU-INSTANCE-REF", false))
                {
                    bool bScanEndTag;
                    // FromXml ignores the end-tag flag and returns only the parsed object.
                    return kpa( s, out bScanEndTag );
                }
        }
        /// <summary>
        /// Parses one element at the scanner's current position and returns a new object.
        /// bScanEndTag is true when the element has content, and false when the end-tag scan for a
        /// self-closed tag reports false.
        /// </summary>
        internal unsafe static RTE_EVENT_IN_ECU_INSTANCE_REF kpa(XmlScan s, out bool bScanEndTag) { // RTE-EVENT-IN-ECU-INSTANCE-REF
            RTE_EVENT_IN_ECU_INSTANCE_REF d = new RTE_EVENT_IN_ECU_INSTANCE_REF();
            bool _S = false;
            bool _T = false;
            while(true) {
                s.ScanStartTagX();
                s.PushStack( 2 );
                s._sAttributeName = "S";
                // Reads two 16-bit characters at once as one 32-bit value, so a single comparison
                // tests the attribute name and its equals sign together.
                if( ((uint*)(s.pXmlZ+s.iPosZ))[0u] == 0x3d0053 ) // "S="
                {
                    s.iPosZ += 2u;
                    // A repeated S (or T) throws DuplicateAttribute with the text position; the
                    // value that was read first is kept.
                    if( _S ) { throw new XmlScanException( Error.DuplicateAttribute, "S", s.PosToTextPos ); }
                    d.m_S = s.ScanAttributeValue();
                    _S = true;
                } else {
                    s._sAttributeName = "T";
                    if( ((uint*)(s.pXmlZ+s.iPosZ))[0u] == 0x3d0054 ) // "T="
                    {
                        s.iPosZ += 2u;
                        if( _T ) { throw new XmlScanException( Error.DuplicateAttribute, "T", s.PosToTextPos ); }
                        d.m_T = s.ScanAttributeValue();
                        _T = true;
                    } else {
                        // The loop stops at either form of tag end without consuming it; the code
                        // after the loop decides which form it was.
                        if( ((ushort*)(s.pXmlZ+s.iPosZ))[0u] == 0x3e ) // ">"
                        {
                            break;
                        } else {
                            if( ((ushort*)(s.pXmlZ+s.iPosZ))[0u] == 0x2f && ((ushort*)(s.pXmlZ+s.iPosZ))[1u] == 0x3e ) // "/>"
                            {
                                break;
                            } else {
                                // Any attribute other than S or T is passed to the scanner's
                                // unknown-attribute handling, and the loop then continues.
                                s.ScanUnknownAttribute();
                            }
                        }
                    }
                }
            }
            s._sAttributeName = null;
            bScanEndTag = true;
            // A plain tag end is consumed here and means content follows; otherwise the
            // self-closing form is handled by ScanEndTag.
            if( ((ushort*)(s.pXmlZ+s.iPosZ))[0u] == 0x3e ) { s.iPosZ++; }
            else {
                bScanEndTag = s.ScanEndTag();
            }
            // When bScanEndTag is false, no children are read and the object is returned with all
            // three references null.
            if( bScanEndTag ) {
                s.ScanStartTagX();
                s.iSP++;
                // Records the child name in a new tag-stack slot. The slot is released by the
                // decrement after the block, whether or not the child matched.
                s._asTagStackA[ s.iSP ] = "CONTEXT-ROOT-COMPOSITION-REF";
                s.PushStack( 30 );
                // Each difference is zero only when its word matches, so ORing them all gives zero
                // only on a full match. The stack check must also pass before the child parser is
                // called.
                if( ((ushort*)(s.pXmlZ+s.iPosZ))[0u] == 0x3c && ((ushort*)(s.pXmlZ+s.iPosZ))[9u] == 0x52 &&
                  ( ((long*)(s.pXmlZ+s.iPosZ))[1u] - 0x54004e004f0043L |
                    ((long*)(s.pXmlZ+s.iPosZ))[5u] - 0x2d005400580045L |
                    ((long*)(s.pXmlZ+s.iPosZ))[9u] - 0x54004f004f0052L |
                    ((long*)(s.pXmlZ+s.iPosZ))[13u] - 0x4d004f0043002dL |
                    ((long*)(s.pXmlZ+s.iPosZ))[17u] - 0x490053004f0050L |
                    ((long*)(s.pXmlZ+s.iPosZ))[21u] - 0x4e004f00490054L |
                    ((long*)(s.pXmlZ+s.iPosZ))[25u] - 0x4600450052002dL ) == 0 && s.CheckStackX(29u) ) {
                    // Skips the matched start-tag text so that the child parser begins right after
                    // it.
                    s.iPosZ += 29u;
                    bool ISCANOK;
                    d.m_CONTEXT_ROOT_COMPOSITION_REF = RTE_EVENT_IN_ECU_INSTANCE_REFCONTEXT_ROOT_COMPOSITION_REF.kox( s, out ISCANOK );
                    // The closing tag is checked only when the child parser reports that its
                    // content was scanned.
                    if( ISCANOK ) {
                        s.PushStack( 31 );
                        // Checks the closing tag with the same method, offset by the extra slash;
                        // any mismatch throws an end-tag exception naming this child.
                        if( ( (long)(((uint*)(s.pXmlZ+s.iPosZ))[0u] - 0x2f003cu) |
                            ((long*)(s.pXmlZ+s.iPosZ))[2u] - 0x54004e004f0043L |
                            ((long*)(s.pXmlZ+s.iPosZ))[6u] - 0x2d005400580045L |
                            ((long*)(s.pXmlZ+s.iPosZ))[10u] - 0x54004f004f0052L |
                            ((long*)(s.pXmlZ+s.iPosZ))[14u] - 0x4d004f0043002dL |
                            ((long*)(s.pXmlZ+s.iPosZ))[18u] - 0x490053004f0050L |
                            ((long*)(s.pXmlZ+s.iPosZ))[22u] - 0x4e004f00490054L |
                            ((long*)(s.pXmlZ+s.iPosZ))[26u] - 0x4600450052002dL ) != 0 ) {
                            s.ThrowEndTagException( "CONTEXT-ROOT-COMPOSITION-REF" );
                        }
                        s.iPosZ += 30u;
                        // After the closing name, the next character must be the tag end; anything
                        // else there throws an attribute-list exception.
                        if( ((ushort*)(s.pXmlZ+s.iPosZ))[0u] == 0x3e ) { s.iPosZ++; }
                        else {
                            s.ThrowAttributeListException();
                        }
                  }
                }
                s.iSP--;
                s.ScanStartTagX();
                s.iSP++;
                s._asTagStackA[ s.iSP ] = "CONTEXT-ATOMIC-COMPONENT-REF";
                s.PushStack( 30 );
                // Same pattern for the second child; if it does not match, its field stays null
                // and the scan goes on to the third child.
                if( ((ushort*)(s.pXmlZ+s.iPosZ))[0u] == 0x3c && ((ushort*)(s.pXmlZ+s.iPosZ))[9u] == 0x41 &&
                  ( ((long*)(s.pXmlZ+s.iPosZ))[1u] - 0x54004e004f0043L |
                    ((long*)(s.pXmlZ+s.iPosZ))[5u] - 0x2d005400580045L |
                    ((long*)(s.pXmlZ+s.iPosZ))[9u] - 0x4d004f00540041L |
                    ((long*)(s.pXmlZ+s.iPosZ))[13u] - 0x43002d00430049L |
                    ((long*)(s.pXmlZ+s.iPosZ))[17u] - 0x4f0050004d004fL |
                    ((long*)(s.pXmlZ+s.iPosZ))[21u] - 0x54004e0045004eL |
                    ((long*)(s.pXmlZ+s.iPosZ))[25u] - 0x4600450052002dL ) == 0 && s.CheckStackX(29u) ) {
                    s.iPosZ += 29u;
                    bool ISCANOK;
                    d.m_CONTEXT_ATOMIC_COMPONENT_REF = RTE_EVENT_IN_ECU_INSTANCE_REFCONTEXT_ATOMIC_COMPONENT_REF.koy( s, out ISCANOK );
                    if( ISCANOK ) {
                        s.PushStack( 31 );
                        if( ( (long)(((uint*)(s.pXmlZ+s.iPosZ))[0u] - 0x2f003cu) |
                            ((long*)(s.pXmlZ+s.iPosZ))[2u] - 0x54004e004f0043L |
                            ((long*)(s.pXmlZ+s.iPosZ))[6u] - 0x2d005400580045L |
                            ((long*)(s.pXmlZ+s.iPosZ))[10u] - 0x4d004f00540041L |
                            ((long*)(s.pXmlZ+s.iPosZ))[14u] - 0x43002d00430049L |
                            ((long*)(s.pXmlZ+s.iPosZ))[18u] - 0x4f0050004d004fL |
                            ((long*)(s.pXmlZ+s.iPosZ))[22u] - 0x54004e0045004eL |
                            ((long*)(s.pXmlZ+s.iPosZ))[26u] - 0x4600450052002dL ) != 0 ) {
                            s.ThrowEndTagException( "CONTEXT-ATOMIC-COMPONENT-REF" );
                        }
                        s.iPosZ += 30u;
                        if( ((ushort*)(s.pXmlZ+s.iPosZ))[0u] == 0x3e ) { s.iPosZ++; }
                        else {
                            s.ThrowAttributeListException();
                        }
                  }
                }
                s.iSP--;
                s.ScanStartTagX();
                s.iSP++;
                s._asTagStackA[ s.iSP ] = "TARGET-RTE-EVENT-REF";
                s.PushStack( 22 );
                // Same pattern for the last child, with a shorter name, hence five compared words
                // and advances of 21 and 22.
                if( ((ushort*)(s.pXmlZ+s.iPosZ))[0u] == 0x3c && ((ushort*)(s.pXmlZ+s.iPosZ))[9u] == 0x54 &&
                  ( ((long*)(s.pXmlZ+s.iPosZ))[1u] - 0x47005200410054L |
                    ((long*)(s.pXmlZ+s.iPosZ))[5u] - 0x52002d00540045L |
                    ((long*)(s.pXmlZ+s.iPosZ))[9u] - 0x45002d00450054L |
                    ((long*)(s.pXmlZ+s.iPosZ))[13u] - 0x54004e00450056L |
                    ((long*)(s.pXmlZ+s.iPosZ))[17u] - 0x4600450052002dL ) == 0 && s.CheckStackX(21u) ) {
                    s.iPosZ += 21u;
                    bool ISCANOK;
                    d.m_TARGET_RTE_EVENT_REF = RTE_EVENT_IN_ECU_INSTANCE_REFTARGET_RTE_EVENT_REF.koz( s, out ISCANOK );
                    if( ISCANOK ) {
                        s.PushStack( 23 );
                        if( ( (long)(((uint*)(s.pXmlZ+s.iPosZ))[0u] - 0x2f003cu) |
                            ((long*)(s.pXmlZ+s.iPosZ))[2u] - 0x47005200410054L |
                            ((long*)(s.pXmlZ+s.iPosZ))[6u] - 0x52002d00540045L |
                            ((long*)(s.pXmlZ+s.iPosZ))[10u] - 0x45002d00450054L |
                            ((long*)(s.pXmlZ+s.iPosZ))[14u] - 0x54004e00450056L |
                            ((long*)(s.pXmlZ+s.iPosZ))[18u] - 0x4600450052002dL ) != 0 ) {
                            s.ThrowEndTagException( "TARGET-RTE-EVENT-REF" );
                        }
                        s.iPosZ += 22u;
                        if( ((ushort*)(s.pXmlZ+s.iPosZ))[0u] == 0x3e ) { s.iPosZ++; }
                        else {
                            s.ThrowAttributeListException();
                        }
                  }
                }
                s.iSP--;
                // Scans to the next tag after the last child before returning.
                s.ScanStartTagX();
            } else {
                s.ScanStartTagX();
            }
            // The returned object carries whichever attributes and children were matched; the
            // caller owns it.
            return d;
        }
    }
}
