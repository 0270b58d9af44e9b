/*
 * Reads and writes a MODE-SWITCHED-ACK-EVENT element as a MODE_SWITCHED_ACK_EVENT object, which
 * extends ARIdentifiable with its own reference, instance-reference and variation-point children.
 * ToXml and WriteXml write the start tag with optional xsi:type, S, T and UUID attributes, then
 * each non-null child in one fixed order, inherited children first. FromXml wraps a string in an
 * XmlStreamScanner and passes it to ScanXml. ScanXml accepts attributes in any order but looks for
 * children only in that same fixed order, each at most once. It shares the scanner's buffer,
 * index, tag stack and level with the child types' own ScanXml methods.
 */
using XmlScanState = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ModeSwitchedAckEvent;
using System;
using ValreRex.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// XML binding for the MODE-SWITCHED-ACK-EVENT element.
    /// </summary>
    public partial class MODE_SWITCHED_ACK_EVENT : ARIdentifiable
    {
        /// <summary>
        /// Declared here but written and scanned inside the inherited block, between SHORT-NAME and
        /// LONG-NAME. Null means the SHORT-NAME-FRAGMENTS child is absent, and WriteXml then writes
        /// nothing for it.
        /// </summary>
        protected MODE_SWITCHED_ACK_EVENTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

        /// <summary>
        /// Stays null unless ScanXml finds an ACTIVATION-REASON-REPRESENTATION-REF child or a
        /// caller sets it. It is the first of the children declared in this class in both the write
        /// order and the scan order.
        /// </summary>
        protected MODE_SWITCHED_ACK_EVENTACTIVATION_REASON_REPRESENTATION_REF m_ACTIVATION_REASON_REPRESENTATION_REF;

        /// <summary>
        /// Written and scanned as DISABLED-MODE-IREFS, right after
        /// ACTIVATION-REASON-REPRESENTATION-REF. Its ToXml is called with only a tag and no
        /// expected type.
        /// </summary>
        protected MODE_SWITCHED_ACK_EVENTDISABLED_MODE_IREFS m_DISABLED_MODE_IREFS;

        /// <summary>
        /// Written and scanned as START-ON-EVENT-REF, after DISABLED-MODE-IREFS and before
        /// VARIATION-POINT.
        /// </summary>
        protected MODE_SWITCHED_ACK_EVENTSTART_ON_EVENT_REF m_START_ON_EVENT_REF;

        /// <summary>
        /// Uses the VARIATION_POINT type directly. It is written with both the tag and the expected
        /// type set to VARIATION-POINT.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;

        /// <summary>
        /// Last child in both orders; once the EVENT-SOURCE-REF position has been tested, ScanXml
        /// reads no more children and returns.
        /// </summary>
        protected MODE_SWITCHED_ACK_EVENTEVENT_SOURCE_REF m_EVENT_SOURCE_REF;

        /// <summary>
        /// Fragments for the SHORT-NAME to identify the origin.
        /// 
        /// The order of the elements is used to specify the order in which
        /// the fragments shall re-combined to a string via concatenation.
        /// 
        /// Tags: atp.Splitkey=SHORT-NAME-FRAGMENTS.FRAGMENT
        /// atp.Status=draft
        /// </summary>
        public MODE_SWITCHED_ACK_EVENTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get
            {
                return m_SHORT_NAME_FRAGMENTS;
            }
            set
            {
                m_SHORT_NAME_FRAGMENTS = value;
            }
        }
        
        /// <summary>
        /// Plain accessor with no validation. Assigning null removes this child from the next
        /// WriteXml output.
        /// </summary>
        public MODE_SWITCHED_ACK_EVENTACTIVATION_REASON_REPRESENTATION_REF ACTIVATION_REASON_REPRESENTATION_REF
        {
            get
            {
                return m_ACTIVATION_REASON_REPRESENTATION_REF;
            }
            set
            {
                m_ACTIVATION_REASON_REPRESENTATION_REF = value;
            }
        }
        
        /// <summary>
        /// Returns the stored object itself; changes made through it show up in the next WriteXml
        /// without reassigning the property.
        /// </summary>
        public MODE_SWITCHED_ACK_EVENTDISABLED_MODE_IREFS DISABLED_MODE_IREFS
        {
            get
            {
                return m_DISABLED_MODE_IREFS;
            }
            set
            {
                m_DISABLED_MODE_IREFS = value;
            }
        }
        
        /// <summary>
        /// Setter stores the value as given; WriteXml writes it under the tag START-ON-EVENT-REF
        /// whatever object is assigned.
        /// </summary>
        public MODE_SWITCHED_ACK_EVENTSTART_ON_EVENT_REF START_ON_EVENT_REF
        {
            get
            {
                return m_START_ON_EVENT_REF;
            }
            set
            {
                m_START_ON_EVENT_REF = value;
            }
        }
        
        /// <summary>
        /// Property and type share the name VARIATION_POINT, which is why ScanXml names the type
        /// with its namespace when it calls the type's ScanXml.
        /// </summary>
        public VARIATION_POINT VARIATION_POINT
        {
            get
            {
                return m_VARIATION_POINT;
            }
            set
            {
                m_VARIATION_POINT = value;
            }
        }
        
        /// <summary>
        /// Null here only drops the final EVENT-SOURCE-REF child; the other children are written
        /// unchanged.
        /// </summary>
        public MODE_SWITCHED_ACK_EVENTEVENT_SOURCE_REF EVENT_SOURCE_REF
        {
            get
            {
                return m_EVENT_SOURCE_REF;
            }
            set
            {
                m_EVENT_SOURCE_REF = value;
            }
        }

        /// <summary>
        /// XML encoding.
        /// 
        /// Derived classes with content that has highest level XML encoding needs
        /// to use xsi:type attribute to identify type in inheritance hierarchy.
        /// </summary>
        /// <param name="sbXml">Buffer to receive XML encoding.</param>
        /// <param name="sTag">Tag to use for this object.</param>
        /// <param name="sType">Expected type to appear in xsi:type attribute (if any).</param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, String sType)
        {

            // Runs before any text is written. WriteXml does not repeat this call, so only the
            // ToXml and FromXml entry points make it.
            LicenseGuard.Check();
            // sType is passed on unchanged, so whether xsi:type appears depends on the type the
            // caller expects.
            WriteXml(sbXml,sTag, sType);

            // terminate a hightest level tag by new line
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Writes the start tag, the attributes, every non-null child and the end tag, without the
        /// trailing CRLF that ToXml adds. The child order here must match the order of the blocks
        /// in ScanXml, because the scanner looks for each child at only one position. Moving a
        /// block here without also moving its scan block produces XML that ScanXml leaves partly
        /// unread.
        /// </summary>
        internal void WriteXml(XmlStreamWriter sbXml, string sTag, String sType)
        {
            // Estimate of buffer size required

            int length = 5 + sTag.Length 
                + 5 + (m_S != null ? m_S.Length*8 : 0)
                + 5 + (m_T != null ? m_T.Length*8 : 0)
                + 8 + (m_UUID != null ? m_UUID.Length*8 : 0) + 23
                + 12; // for case when element has no child elements

            // Reserves room for the start tag before anything is appended; child elements are not
            // counted in this estimate.
            sbXml.Ensure((uint)length);

            // Tag prefix
            sbXml.Append('<');
            // sTag is written as given, so the caller chooses the element name and it need not be
            // MODE-SWITCHED-ACK-EVENT.
            sbXml.Append(sTag);

            // Any other expected type, including null, causes the concrete type to be named. A
            // caller that passes a base type name gets xsi:type="MODE-SWITCHED-ACK-EVENT", while
            // passing "MODE-SWITCHED-ACK-EVENT" writes no xsi:type.
            if( sType != "MODE-SWITCHED-ACK-EVENT")
            {
                sbXml.Append(" xsi:type=\"MODE-SWITCHED-ACK-EVENT\"");
            }

            // A null m_S leaves the S attribute out; a set value is written through AppendEscaped
            // inside double quotes.
            if( m_S != null )
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('\"');
            }

            // Same rule for T: written only when m_T is not null, always after S and before UUID.
            if( m_T != null )
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('\"');
            }

            // UUID is the last attribute written. ScanXml reads the three attributes in any order,
            // so this order matters only for the shape of the output.
            if( m_UUID != null )
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendEscaped(m_UUID);
                sbXml.Append('\"');
            }
            // Closes the start tag and adds a line break even when no child follows. An object
            // whose children are all null is therefore written as a start and end tag pair, never
            // as a self-closed tag.
            sbXml.Append('>', '\r','\n');

            // Inherited fields
            if( this.m_SHORT_NAME != null)
            {
                // SHORT-NAME is inherited and is the only child ScanXml requires. An object
                // written with it null produces XML that FromXml rejects with a MissingElement
                // error.
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME","IDENTIFIER");
            }
            if( this.m_SHORT_NAME_FRAGMENTS != null)
            {
                // Written inside the inherited block even though it is declared in this class,
                // matching the position where ScanXml looks for it.
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            if( this.m_LONG_NAME != null)
            {
                // LONG-NAME, DESC, CATEGORY, ADMIN-DATA and INTRODUCTION are each written with
                // their tag and the expected type name that ScanXml's matching block reads them
                // as.
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME","MULTILANGUAGE-LONG-NAME");
            }
            if( this.m_DESC != null)
            {
                m_DESC.ToXml(sbXml, "DESC","MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if( this.m_CATEGORY != null)
            {
                m_CATEGORY.ToXml(sbXml, "CATEGORY","CATEGORY-STRING");
            }
            if( this.m_ADMIN_DATA != null)
            {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA","ADMIN-DATA");
            }
            if( this.m_INTRODUCTION != null)
            {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION","DOCUMENTATION-BLOCK");
            }
            if( this.m_ANNOTATIONS != null)
            {
                // ANNOTATIONS, like SHORT-NAME-FRAGMENTS and DISABLED-MODE-IREFS, uses the
                // two-argument ToXml that takes no expected type.
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }

            // Fields declared in this class
            if( this.m_ACTIVATION_REASON_REPRESENTATION_REF != null)
            {
                // The children declared in this class follow all inherited ones, in the order
                // ScanXml tests for them.
                m_ACTIVATION_REASON_REPRESENTATION_REF.ToXml(sbXml, "ACTIVATION-REASON-REPRESENTATION-REF","MODE-SWITCHED-ACK-EVENTACTIVATION-REASON-REPRESENTATION-REF");
            }
            if( this.m_DISABLED_MODE_IREFS != null)
            {
                m_DISABLED_MODE_IREFS.ToXml(sbXml, "DISABLED-MODE-IREFS");
            }
            if( this.m_START_ON_EVENT_REF != null)
            {
                m_START_ON_EVENT_REF.ToXml(sbXml, "START-ON-EVENT-REF","MODE-SWITCHED-ACK-EVENTSTART-ON-EVENT-REF");
            }
            if( this.m_VARIATION_POINT != null)
            {
                // Written after START-ON-EVENT-REF and before EVENT-SOURCE-REF, as the scanner
                // expects.
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT","VARIATION-POINT");
            }
            if( this.m_EVENT_SOURCE_REF != null)
            {
                m_EVENT_SOURCE_REF.ToXml(sbXml, "EVENT-SOURCE-REF","MODE-SWITCHED-ACK-EVENTEVENT-SOURCE-REF");
            }
            // Closes with the caller's tag, so the end tag always matches the start tag written
            // above.
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Scan an object from XML encoding
        /// </summary>
        /// <param name="sXml">String with the XML to be decoded</param>
        /// <returns>The object constructed from the XML</returns>
        public static new MODE_SWITCHED_ACK_EVENT FromXml(string sXml)
        {
            // Runs before the scanner is created, so nothing is read from sXml if this call does
            // not return.
            LicenseGuard.Check();
            // The scanner gets the whole string, the expected root tag name and false. The using
            // block disposes it whether ScanXml returns normally or throws.
            using( XmlScanState s = new XmlScanState(sXml, "MODE-SWITCHED-ACK-EVENT", false))
            {
                bool bScanEndTag;
                // The out value says whether an end tag still follows; FromXml discards it and
                // reads nothing after ScanXml returns.
                return ScanXml(s, out bScanEndTag);
            }
          
        }

        /// <summary>
        /// Expects s to sit just past the element's tag name, which is how the child blocks below
        /// call their children's ScanXml. Returns a new object built from the attributes and
        /// children. When bScanEndTag is true, s.m_Index is left at the element's end tag, and
        /// matching that end tag is the caller's job, as this method does for its own children.
        /// Hides the base ScanXml with new, so a caller sees this version only through this type.
        /// </summary>
        internal new static unsafe MODE_SWITCHED_ACK_EVENT ScanXml(
            XmlScanState s, out bool bScanEndTag)
        {
            MODE_SWITCHED_ACK_EVENT ret  = new MODE_SWITCHED_ACK_EVENT();
            // One flag per recognised attribute: t for S, at for T, ia for UUID. Each flag is set
            // on the first occurrence, so a second occurrence throws DuplicateAttribute.
            bool t = false, at = false, ia = false;

            for(;;)
            {
                // Ensure(5) makes the five characters of the longest test, UUID=, readable at
                // once. The S and T tests read only the first two of them.
                s.SkipWhitespace();
                s.Ensure(5);
                // The duplicate-attribute exception reports s.m_Attribute, so it is set to the
                // name being tested before each test.
                s.m_Attribute = "S";

                // Adding '\x0000' adds zero, so each comparison is a plain character test. The
                // name must be followed directly by '='; text such as S = with a space does not
                // match here and falls through to SkipAttribute.
                if( s.m_Buffer[s.m_Index]==((int)'\x0000'+(int)'S')
                    && s.m_Buffer[s.m_Index+1]==((int)'\x0000'+(int)'='))
                {                       
                    // Skips the two characters S= so that ScanAttributeValue starts at the value.
                    s.m_Index+=2;
                    if(t)
                    {
                        // A repeated S is an error rather than being overwritten, so the first
                        // value can never be silently replaced.
                        throw new XmlScanException(Error.DuplicateAttribute,
                            s.m_Attribute, s.Position);
                    }
                    // ScanAttributeValue reads the value and advances past it; continue then
                    // restarts the loop at the next attribute or at the tag end.
                    ret.m_S =  s.ScanAttributeValue();
                    t = true;
                    continue;
                }

                s.m_Attribute = "T";

                if( s.m_Buffer[s.m_Index]==((int)'\x0000'+(int)'T')
                    && s.m_Buffer[s.m_Index+1]==((int)'\x0000'+(int)'='))
                {                       
                    s.m_Index+=2;
                    if(at)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute,
                            s.m_Attribute, s.Position);
                    }
                    // Same steps as for S: store the value, mark T as seen, then loop again.
                    ret.m_T =  s.ScanAttributeValue();
                    at = true;
                    continue;
                }

                s.m_Attribute = "UUID";

                // UUID needs all four letters followed by '='. A name such as UUIDX= fails at
                // index 4 and is skipped like any unknown attribute.
                if( s.m_Buffer[s.m_Index]==((int)'\x0000'+(int)'U')
                    && s.m_Buffer[s.m_Index+1]==((int)'\x0000'+(int)'U')
                    && s.m_Buffer[s.m_Index+2]==((int)'\x0000'+(int)'I')
                    && s.m_Buffer[s.m_Index+3]==((int)'\x0000'+(int)'D')
                    && s.m_Buffer[s.m_Index+4]==((int)'\x0000'+(int)'='))
                {                       
                    // Skips the five characters UUID= before the duplicate check and the value
                    // scan.
                    s.m_Index+=5;
                    if(ia)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute,
                            s.m_Attribute, s.Position);
                    }
                    ret.m_UUID =  s.ScanAttributeValue();
                    ia = true;
                    continue;
                }

                // The loop ends only at '>' or '/>'. Anything else, such as an xsi:type attribute
                // or a namespace declaration, goes to SkipAttribute, which must move the index
                // forward for the loop to make progress.
                if (s.m_Buffer[s.m_Index]==((int)'\x0000'+(int)'>') 
                    ||( s.m_Buffer[s.m_Index]==((int)'\x0000'+(int)'/')
                    && s.m_Buffer[s.m_Index+1]==((int)'\x0000'+(int)'>')))
                {
                    // Empty element or element containing only child elements.
                    break;
                }

                // Unknown attributes are dropped: nothing is stored for them, and WriteXml never
                // writes them back.
                s.SkipAttribute();
            }

            // Cleared once attribute scanning ends, so later errors are not reported against the
            // last tested attribute name.
            s.m_Attribute = null;            
            // Defaults to true, which is the outcome of the '>' branch; only the self-closed
            // branch can change it.
            bScanEndTag = true;

            // '>' means children or an end tag follow, so only that character is consumed. After
            // '/>' the value of ScanElementEnd decides whether children are scanned and is passed
            // back to the caller.
            if( s.m_Buffer[s.m_Index]==((int)'\x0000'+(int)'>'))
            {
                s.m_Index+=1;

                // Element not empty. Parse child elements
            }
            else
            {
                // Element was self closed (with attribute(s))
                bScanEndTag = s.ScanElementEnd();                    
            }

            // Children are scanned only when an end tag is expected. Otherwise every child field
            // stays null and SHORT-NAME is not demanded.
            if (bScanEndTag) 
            {
                s.SkipWhitespace();
                // Each child block pushes its name at ++m_Level before testing and pops it
                // afterwards, so s.m_Tag[s.m_Level] names the child being looked for while that
                // block runs.
                s.m_Tag[++s.m_Level] = "SHORT-NAME";
                // 12 = one for '<', plus the 10 letters of SHORT-NAME, plus one more character
                // checked by IsNameEnd(11). Every start-tag Ensure below uses the same sum.
                s.Ensure(12);
               
                // SHORT-NAME
                if( s.m_Buffer[s.m_Index]==((int)'\x0000'+(int)'<')
                        && s.m_Buffer[s.m_Index+1]==((int)'\x0000'+(int)'S')
                    && s.m_Buffer[s.m_Index+2]==((int)'\x0000'+(int)'H')
                    && s.m_Buffer[s.m_Index+3]==((int)'\x0000'+(int)'O')
                    && s.m_Buffer[s.m_Index+4]==((int)'\x0000'+(int)'R')
                    && s.m_Buffer[s.m_Index+5]==((int)'\x0000'+(int)'T')
                    && s.m_Buffer[s.m_Index+6]==((int)'\x0000'+(int)'-')
                    && s.m_Buffer[s.m_Index+7]==((int)'\x0000'+(int)'N')
                    && s.m_Buffer[s.m_Index+8]==((int)'\x0000'+(int)'A')
                    && s.m_Buffer[s.m_Index+9]==((int)'\x0000'+(int)'M')
                    && s.m_Buffer[s.m_Index+10]==((int)'\x0000'+(int)'E')
                    && s.IsNameEnd(11))
                {
                    // Skips '<' and the 10-letter name, so the child's ScanXml starts at its
                    // attributes.
                    s.m_Index+=11;
                    bool b;
                    // The child reports through b whether its own end tag still has to be read;
                    // when b is false nothing more is consumed for it here.
                    ret.m_SHORT_NAME = (IDENTIFIER)IDENTIFIER.ScanXml(s, out b);
                    if(b)
                    {
                        // 13 = two for '</', plus 10 letters, plus the character after the name
                        // that is tested for '>'.
                        s.Ensure(13);

                        if( s.m_Buffer[s.m_Index]!=((int)'\x0000'+(int)'<')
                            || s.m_Buffer[s.m_Index+1]!=((int)'\x0000'+(int)'/')
                            || s.m_Buffer[s.m_Index+2]!=((int)'\x0000'+(int)'S')
                            || s.m_Buffer[s.m_Index+3]!=((int)'\x0000'+(int)'H')
                            || s.m_Buffer[s.m_Index+4]!=((int)'\x0000'+(int)'O')
                            || s.m_Buffer[s.m_Index+5]!=((int)'\x0000'+(int)'R')
                            || s.m_Buffer[s.m_Index+6]!=((int)'\x0000'+(int)'T')
                            || s.m_Buffer[s.m_Index+7]!=((int)'\x0000'+(int)'-')
                            || s.m_Buffer[s.m_Index+8]!=((int)'\x0000'+(int)'N')
                            || s.m_Buffer[s.m_Index+9]!=((int)'\x0000'+(int)'A')
                            || s.m_Buffer[s.m_Index+10]!=((int)'\x0000'+(int)'M')
                            || s.m_Buffer[s.m_Index+11]!=((int)'\x0000'+(int)'E'))
                        {
                            // Any other tag found where </SHORT-NAME should be is reported through
                            // EndTagMismatch with the expected name.
                            s.EndTagMismatch("SHORT-NAME");
                        }

                        // Skips the 12 characters of </SHORT-NAME. A '>' directly after is
                        // consumed here; any other character is handed to ScanEndTagClose.
                        s.m_Index+=12;

                        if( s.m_Buffer[s.m_Index]==((int)'\x0000'+(int)'>'))
                        {
                            s.m_Index+=1;
                        }
                        else
                        {
                            s.ScanEndTagClose();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only child whose absence throws. Every other block below
                    // just leaves its field null when its start tag is not found.
                    throw new XmlScanException(Error.MissingElement, "SHORT-NAME",
                             s.Position);
                }

                // Pops SHORT-NAME so that the next child is pushed at the same level.
                s.m_Level--;
                s.SkipWhitespace();
                s.m_Tag[++s.m_Level] = "SHORT-NAME-FRAGMENTS";
                // 22 = one for '<', plus the 20 letters of SHORT-NAME-FRAGMENTS, plus one for the
                // IsNameEnd(21) check.
                s.Ensure(22);
               
                // SHORT-NAME-FRAGMENTS
                if( s.m_Buffer[s.m_Index]==((int)'\x0000'+(int)'<')
                        && s.m_Buffer[s.m_Index+1]==((int)'\x0000'+(int)'S')
                    && s.m_Buffer[s.m_Index+2]==((int)'\x0000'+(int)'H')
                    && s.m_Buffer[s.m_Index+3]==((int)'\x0000'+(int)'O')
                    && s.m_Buffer[s.m_Index+4]==((int)'\x0000'+(int)'R')
                    && s.m_Buffer[s.m_Index+5]==((int)'\x0000'+(int)'T')
                    && s.m_Buffer[s.m_Index+6]==((int)'\x0000'+(int)'-')
                    && s.m_Buffer[s.m_Index+7]==((int)'\x0000'+(int)'N')
                    && s.m_Buffer[s.m_Index+8]==((int)'\x0000'+(int)'A')
                    && s.m_Buffer[s.m_Index+9]==((int)'\x0000'+(int)'M')
                    && s.m_Buffer[s.m_Index+10]==((int)'\x0000'+(int)'E')
                    && s.m_Buffer[s.m_Index+11]==((int)'\x0000'+(int)'-')
                    && s.m_Buffer[s.m_Index+12]==((int)'\x0000'+(int)'F')
                    && s.m_Buffer[s.m_Index+13]==((int)'\x0000'+(int)'R')
                    && s.m_Buffer[s.m_Index+14]==((int)'\x0000'+(int)'A')
                    && s.m_Buffer[s.m_Index+15]==((int)'\x0000'+(int)'G')
                    && s.m_Buffer[s.m_Index+16]==((int)'\x0000'+(int)'M')
                    && s.m_Buffer[s.m_Index+17]==((int)'\x0000'+(int)'E')
                    && s.m_Buffer[s.m_Index+18]==((int)'\x0000'+(int)'N')
                    && s.m_Buffer[s.m_Index+19]==((int)'\x0000'+(int)'T')
                    && s.m_Buffer[s.m_Index+20]==((int)'\x0000'+(int)'S')
                    && s.IsNameEnd(21))
                {
                    // Skips the 21 characters of <SHORT-NAME-FRAGMENTS before the child's
                    // attributes are read.
                    s.m_Index+=21;
                    bool b;
                    ret.m_SHORT_NAME_FRAGMENTS = (MODE_SWITCHED_ACK_EVENTSHORT_NAME_FRAGMENTS)MODE_SWITCHED_ACK_EVENTSHORT_NAME_FRAGMENTS.ScanXml(s, out b);
                    if(b)
                    {
                        // 23 = two for '</', plus 20 letters, plus the closing character.
                        s.Ensure(23);

                        if( s.m_Buffer[s.m_Index]!=((int)'\x0000'+(int)'<')
                            || s.m_Buffer[s.m_Index+1]!=((int)'\x0000'+(int)'/')
                            || s.m_Buffer[s.m_Index+2]!=((int)'\x0000'+(int)'S')
                            || s.m_Buffer[s.m_Index+3]!=((int)'\x0000'+(int)'H')
                            || s.m_Buffer[s.m_Index+4]!=((int)'\x0000'+(int)'O')
                            || s.m_Buffer[s.m_Index+5]!=((int)'\x0000'+(int)'R')
                            || s.m_Buffer[s.m_Index+6]!=((int)'\x0000'+(int)'T')
                            || s.m_Buffer[s.m_Index+7]!=((int)'\x0000'+(int)'-')
                            || s.m_Buffer[s.m_Index+8]!=((int)'\x0000'+(int)'N')
                            || s.m_Buffer[s.m_Index+9]!=((int)'\x0000'+(int)'A')
                            || s.m_Buffer[s.m_Index+10]!=((int)'\x0000'+(int)'M')
                            || s.m_Buffer[s.m_Index+11]!=((int)'\x0000'+(int)'E')
                            || s.m_Buffer[s.m_Index+12]!=((int)'\x0000'+(int)'-')
                            || s.m_Buffer[s.m_Index+13]!=((int)'\x0000'+(int)'F')
                            || s.m_Buffer[s.m_Index+14]!=((int)'\x0000'+(int)'R')
                            || s.m_Buffer[s.m_Index+15]!=((int)'\x0000'+(int)'A')
                            || s.m_Buffer[s.m_Index+16]!=((int)'\x0000'+(int)'G')
                            || s.m_Buffer[s.m_Index+17]!=((int)'\x0000'+(int)'M')
                            || s.m_Buffer[s.m_Index+18]!=((int)'\x0000'+(int)'E')
                            || s.m_Buffer[s.m_Index+19]!=((int)'\x0000'+(int)'N')
                            || s.m_Buffer[s.m_Index+20]!=((int)'\x0000'+(int)'T')
                            || s.m_Buffer[s.m_Index+21]!=((int)'\x0000'+(int)'S'))
                        {
                            s.EndTagMismatch("SHORT-NAME-FRAGMENTS");
                        }

                        // Skips the 22 characters of </SHORT-NAME-FRAGMENTS.
                        s.m_Index+=22;

                        if( s.m_Buffer[s.m_Index]==((int)'\x0000'+(int)'>'))
                        {
                            s.m_Index+=1;
                        }
                        else
                        {
                            s.ScanEndTagClose();
                        }
                    }
                }

                // Every optional child follows the same steps: pop the previous tag, skip
                // whitespace, push the new name, and test for its start tag. If the text there is
                // anything else, the field stays null and the same position is tested for the next
                // child.
                s.m_Level--;
                s.SkipWhitespace();
                s.m_Tag[++s.m_Level] = "LONG-NAME";
                // 11 = one for '<', plus the 9 letters of LONG-NAME, plus one.
                s.Ensure(11);
               
                // LONG-NAME
                if( s.m_Buffer[s.m_Index]==((int)'\x0000'+(int)'<')
                        && s.m_Buffer[s.m_Index+1]==((int)'\x0000'+(int)'L')
                    && s.m_Buffer[s.m_Index+2]==((int)'\x0000'+(int)'O')
                    && s.m_Buffer[s.m_Index+3]==((int)'\x0000'+(int)'N')
                    && s.m_Buffer[s.m_Index+4]==((int)'\x0000'+(int)'G')
                    && s.m_Buffer[s.m_Index+5]==((int)'\x0000'+(int)'-')
                    && s.m_Buffer[s.m_Index+6]==((int)'\x0000'+(int)'N')
                    && s.m_Buffer[s.m_Index+7]==((int)'\x0000'+(int)'A')
                    && s.m_Buffer[s.m_Index+8]==((int)'\x0000'+(int)'M')
                    && s.m_Buffer[s.m_Index+9]==((int)'\x0000'+(int)'E')
                    && s.IsNameEnd(10))
                {
                    s.m_Index+=10;
                    bool b;
                    // LONG-NAME is read as MULTILANGUAGE_LONG_NAME, the type WriteXml names as its
                    // expected type.
                    ret.m_LONG_NAME = (MULTILANGUAGE_LONG_NAME)MULTILANGUAGE_LONG_NAME.ScanXml(s, out b);
                    if(b)
                    {
                        // 12 = two for '</', plus 9 letters, plus one.
                        s.Ensure(12);

                        if( s.m_Buffer[s.m_Index]!=((int)'\x0000'+(int)'<')
                            || s.m_Buffer[s.m_Index+1]!=((int)'\x0000'+(int)'/')
                            || s.m_Buffer[s.m_Index+2]!=((int)'\x0000'+(int)'L')
                            || s.m_Buffer[s.m_Index+3]!=((int)'\x0000'+(int)'O')
                            || s.m_Buffer[s.m_Index+4]!=((int)'\x0000'+(int)'N')
                            || s.m_Buffer[s.m_Index+5]!=((int)'\x0000'+(int)'G')
                            || s.m_Buffer[s.m_Index+6]!=((int)'\x0000'+(int)'-')
                            || s.m_Buffer[s.m_Index+7]!=((int)'\x0000'+(int)'N')
                            || s.m_Buffer[s.m_Index+8]!=((int)'\x0000'+(int)'A')
                            || s.m_Buffer[s.m_Index+9]!=((int)'\x0000'+(int)'M')
                            || s.m_Buffer[s.m_Index+10]!=((int)'\x0000'+(int)'E'))
                        {
                            s.EndTagMismatch("LONG-NAME");
                        }

                        // Skips the 11 characters of </LONG-NAME.
                        s.m_Index+=11;

                        if( s.m_Buffer[s.m_Index]==((int)'\x0000'+(int)'>'))
                        {
                            s.m_Index+=1;
                        }
                        else
                        {
                            s.ScanEndTagClose();
                        }
                    }
                }

                s.m_Level--;
                s.SkipWhitespace();
                s.m_Tag[++s.m_Level] = "DESC";
                // 6 = one for '<', plus the 4 letters of DESC, plus one for the name-end check.
                s.Ensure(6);
               
                // DESC
                if( s.m_Buffer[s.m_Index]==((int)'\x0000'+(int)'<')
                        && s.m_Buffer[s.m_Index+1]==((int)'\x0000'+(int)'D')
                    && s.m_Buffer[s.m_Index+2]==((int)'\x0000'+(int)'E')
                    && s.m_Buffer[s.m_Index+3]==((int)'\x0000'+(int)'S')
                    && s.m_Buffer[s.m_Index+4]==((int)'\x0000'+(int)'C')
                    && s.IsNameEnd(5))
                {
                    s.m_Index+=5;
                    bool b;
                    // DESC is read as MULTI_LANGUAGE_OVERVIEW_PARAGRAPH, the type WriteXml passes
                    // for it.
                    ret.m_DESC = (MULTI_LANGUAGE_OVERVIEW_PARAGRAPH)MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ScanXml(s, out b);
                    if(b)
                    {
                        s.Ensure(7);

                        if( s.m_Buffer[s.m_Index]!=((int)'\x0000'+(int)'<')
                            || s.m_Buffer[s.m_Index+1]!=((int)'\x0000'+(int)'/')
                            || s.m_Buffer[s.m_Index+2]!=((int)'\x0000'+(int)'D')
                            || s.m_Buffer[s.m_Index+3]!=((int)'\x0000'+(int)'E')
                            || s.m_Buffer[s.m_Index+4]!=((int)'\x0000'+(int)'S')
                            || s.m_Buffer[s.m_Index+5]!=((int)'\x0000'+(int)'C'))
                        {
                            s.EndTagMismatch("DESC");
                        }

                        // Skips the 6 characters of </DESC.
                        s.m_Index+=6;

                        if( s.m_Buffer[s.m_Index]==((int)'\x0000'+(int)'>'))
                        {
                            s.m_Index+=1;
                        }
                        else
                        {
                            s.ScanEndTagClose();
                        }
                    }
                }

                s.m_Level--;
                s.SkipWhitespace();
                s.m_Tag[++s.m_Level] = "CATEGORY";
                // 10 = one for '<', plus the 8 letters of CATEGORY, plus one.
                s.Ensure(10);
               
                // CATEGORY
                if( s.m_Buffer[s.m_Index]==((int)'\x0000'+(int)'<')
                        && s.m_Buffer[s.m_Index+1]==((int)'\x0000'+(int)'C')
                    && s.m_Buffer[s.m_Index+2]==((int)'\x0000'+(int)'A')
                    && s.m_Buffer[s.m_Index+3]==((int)'\x0000'+(int)'T')
                    && s.m_Buffer[s.m_Index+4]==((int)'\x0000'+(int)'E')
                    && s.m_Buffer[s.m_Index+5]==((int)'\x0000'+(int)'G')
                    && s.m_Buffer[s.m_Index+6]==((int)'\x0000'+(int)'O')
                    && s.m_Buffer[s.m_Index+7]==((int)'\x0000'+(int)'R')
                    && s.m_Buffer[s.m_Index+8]==((int)'\x0000'+(int)'Y')
                    && s.IsNameEnd(9))
                {
                    s.m_Index+=9;
                    bool b;
                    // CATEGORY is read as CATEGORY_STRING.
                    ret.m_CATEGORY = (CATEGORY_STRING)CATEGORY_STRING.ScanXml(s, out b);
                    if(b)
                    {
                        s.Ensure(11);

                        if( s.m_Buffer[s.m_Index]!=((int)'\x0000'+(int)'<')
                            || s.m_Buffer[s.m_Index+1]!=((int)'\x0000'+(int)'/')
                            || s.m_Buffer[s.m_Index+2]!=((int)'\x0000'+(int)'C')
                            || s.m_Buffer[s.m_Index+3]!=((int)'\x0000'+(int)'A')
                            || s.m_Buffer[s.m_Index+4]!=((int)'\x0000'+(int)'T')
                            || s.m_Buffer[s.m_Index+5]!=((int)'\x0000'+(int)'E')
                            || s.m_Buffer[s.m_Index+6]!=((int)'\x0000'+(int)'G')
                            || s.m_Buffer[s.m_Index+7]!=((int)'\x0000'+(int)'O')
                            || s.m_Buffer[s.m_Index+8]!=((int)'\x0000'+(int)'R')
                            || s.m_Buffer[s.m_Index+9]!=((int)'\x0000'+(int)'Y'))
                        {
                            s.EndTagMismatch("CATEGORY");
                        }

                        // Skips the 10 characters of </CATEGORY.
                        s.m_Index+=10;

                        if( s.m_Buffer[s.m_Index]==((int)'\x0000'+(int)'>'))
                        {
                            s.m_Index+=1;
                        }
                        else
                        {
                            s.ScanEndTagClose();
                        }
                    }
                }

                s.m_Level--;
                s.SkipWhitespace();
                s.m_Tag[++s.m_Level] = "ADMIN-DATA";
                // 12 = one for '<', plus the 10 letters of ADMIN-DATA, plus one.
                s.Ensure(12);
               
                // ADMIN-DATA
                if( s.m_Buffer[s.m_Index]==((int)'\x0000'+(int)'<')
                        && s.m_Buffer[s.m_Index+1]==((int)'\x0000'+(int)'A')
                    && s.m_Buffer[s.m_Index+2]==((int)'\x0000'+(int)'D')
                    && s.m_Buffer[s.m_Index+3]==((int)'\x0000'+(int)'M')
                    && s.m_Buffer[s.m_Index+4]==((int)'\x0000'+(int)'I')
                    && s.m_Buffer[s.m_Index+5]==((int)'\x0000'+(int)'N')
                    && s.m_Buffer[s.m_Index+6]==((int)'\x0000'+(int)'-')
                    && s.m_Buffer[s.m_Index+7]==((int)'\x0000'+(int)'D')
                    && s.m_Buffer[s.m_Index+8]==((int)'\x0000'+(int)'A')
                    && s.m_Buffer[s.m_Index+9]==((int)'\x0000'+(int)'T')
                    && s.m_Buffer[s.m_Index+10]==((int)'\x0000'+(int)'A')
                    && s.IsNameEnd(11))
                {
                    s.m_Index+=11;
                    bool b;
                    // Names the type with its namespace so that ADMIN_DATA refers to the type's
                    // ScanXml.
                    ret.m_ADMIN_DATA = (ValreRex.ASLL.ADMIN_DATA)ValreRex.ASLL.ADMIN_DATA.ScanXml(s, out b);
                    if(b)
                    {
                        s.Ensure(13);

                        if( s.m_Buffer[s.m_Index]!=((int)'\x0000'+(int)'<')
                            || s.m_Buffer[s.m_Index+1]!=((int)'\x0000'+(int)'/')
                            || s.m_Buffer[s.m_Index+2]!=((int)'\x0000'+(int)'A')
                            || s.m_Buffer[s.m_Index+3]!=((int)'\x0000'+(int)'D')
                            || s.m_Buffer[s.m_Index+4]!=((int)'\x0000'+(int)'M')
                            || s.m_Buffer[s.m_Index+5]!=((int)'\x0000'+(int)'I')
                            || s.m_Buffer[s.m_Index+6]!=((int)'\x0000'+(int)'N')
                            || s.m_Buffer[s.m_Index+7]!=((int)'\x0000'+(int)'-')
                            || s.m_Buffer[s.m_Index+8]!=((int)'\x0000'+(int)'D')
                            || s.m_Buffer[s.m_Index+9]!=((int)'\x0000'+(int)'A')
                            || s.m_Buffer[s.m_Index+10]!=((int)'\x0000'+(int)'T')
                            || s.m_Buffer[s.m_Index+11]!=((int)'\x0000'+(int)'A'))
                        {
                            s.EndTagMismatch("ADMIN-DATA");
                        }

                        // Skips the 12 characters of </ADMIN-DATA.
                        s.m_Index+=12;

                        if( s.m_Buffer[s.m_Index]==((int)'\x0000'+(int)'>'))
                        {
                            s.m_Index+=1;
                        }
                        else
                        {
                            s.ScanEndTagClose();
                        }
                    }
                }

                s.m_Level--;
                s.SkipWhitespace();
                s.m_Tag[++s.m_Level] = "INTRODUCTION";
                // 14 = one for '<', plus the 12 letters of INTRODUCTION, plus one.
                s.Ensure(14);
               
                // INTRODUCTION
                if( s.m_Buffer[s.m_Index]==((int)'\x0000'+(int)'<')
                        && s.m_Buffer[s.m_Index+1]==((int)'\x0000'+(int)'I')
                    && s.m_Buffer[s.m_Index+2]==((int)'\x0000'+(int)'N')
                    && s.m_Buffer[s.m_Index+3]==((int)'\x0000'+(int)'T')
                    && s.m_Buffer[s.m_Index+4]==((int)'\x0000'+(int)'R')
                    && s.m_Buffer[s.m_Index+5]==((int)'\x0000'+(int)'O')
                    && s.m_Buffer[s.m_Index+6]==((int)'\x0000'+(int)'D')
                    && s.m_Buffer[s.m_Index+7]==((int)'\x0000'+(int)'U')
                    && s.m_Buffer[s.m_Index+8]==((int)'\x0000'+(int)'C')
                    && s.m_Buffer[s.m_Index+9]==((int)'\x0000'+(int)'T')
                    && s.m_Buffer[s.m_Index+10]==((int)'\x0000'+(int)'I')
                    && s.m_Buffer[s.m_Index+11]==((int)'\x0000'+(int)'O')
                    && s.m_Buffer[s.m_Index+12]==((int)'\x0000'+(int)'N')
                    && s.IsNameEnd(13))
                {
                    s.m_Index+=13;
                    bool b;
                    // INTRODUCTION is read as DOCUMENTATION_BLOCK.
                    ret.m_INTRODUCTION = (DOCUMENTATION_BLOCK)DOCUMENTATION_BLOCK.ScanXml(s, out b);
                    if(b)
                    {
                        s.Ensure(15);

                        if( s.m_Buffer[s.m_Index]!=((int)'\x0000'+(int)'<')
                            || s.m_Buffer[s.m_Index+1]!=((int)'\x0000'+(int)'/')
                            || s.m_Buffer[s.m_Index+2]!=((int)'\x0000'+(int)'I')
                            || s.m_Buffer[s.m_Index+3]!=((int)'\x0000'+(int)'N')
                            || s.m_Buffer[s.m_Index+4]!=((int)'\x0000'+(int)'T')
                            || s.m_Buffer[s.m_Index+5]!=((int)'\x0000'+(int)'R')
                            || s.m_Buffer[s.m_Index+6]!=((int)'\x0000'+(int)'O')
                            || s.m_Buffer[s.m_Index+7]!=((int)'\x0000'+(int)'D')
                            || s.m_Buffer[s.m_Index+8]!=((int)'\x0000'+(int)'U')
                            || s.m_Buffer[s.m_Index+9]!=((int)'\x0000'+(int)'C')
                            || s.m_Buffer[s.m_Index+10]!=((int)'\x0000'+(int)'T')
                            || s.m_Buffer[s.m_Index+11]!=((int)'\x0000'+(int)'I')
                            || s.m_Buffer[s.m_Index+12]!=((int)'\x0000'+(int)'O')
                            || s.m_Buffer[s.m_Index+13]!=((int)'\x0000'+(int)'N'))
                        {
                            s.EndTagMismatch("INTRODUCTION");
                        }

                        // Skips the 14 characters of </INTRODUCTION.
                        s.m_Index+=14;

                        if( s.m_Buffer[s.m_Index]==((int)'\x0000'+(int)'>'))
                        {
                            s.m_Index+=1;
                        }
                        else
                        {
                            s.ScanEndTagClose();
                        }
                    }
                }

                s.m_Level--;
                s.SkipWhitespace();
                s.m_Tag[++s.m_Level] = "ANNOTATIONS";
                // 13 = one for '<', plus the 11 letters of ANNOTATIONS, plus one.
                s.Ensure(13);
               
                // ANNOTATIONS
                if( s.m_Buffer[s.m_Index]==((int)'\x0000'+(int)'<')
                        && s.m_Buffer[s.m_Index+1]==((int)'\x0000'+(int)'A')
                    && s.m_Buffer[s.m_Index+2]==((int)'\x0000'+(int)'N')
                    && s.m_Buffer[s.m_Index+3]==((int)'\x0000'+(int)'N')
                    && s.m_Buffer[s.m_Index+4]==((int)'\x0000'+(int)'O')
                    && s.m_Buffer[s.m_Index+5]==((int)'\x0000'+(int)'T')
                    && s.m_Buffer[s.m_Index+6]==((int)'\x0000'+(int)'A')
                    && s.m_Buffer[s.m_Index+7]==((int)'\x0000'+(int)'T')
                    && s.m_Buffer[s.m_Index+8]==((int)'\x0000'+(int)'I')
                    && s.m_Buffer[s.m_Index+9]==((int)'\x0000'+(int)'O')
                    && s.m_Buffer[s.m_Index+10]==((int)'\x0000'+(int)'N')
                    && s.m_Buffer[s.m_Index+11]==((int)'\x0000'+(int)'S')
                    && s.IsNameEnd(12))
                {
                    s.m_Index+=12;
                    bool b;
                    // Names the type with its namespace, as for ADMIN-DATA.
                    ret.m_ANNOTATIONS = (ValreRex.ASLL.ANNOTATIONS)ValreRex.ASLL.ANNOTATIONS.ScanXml(s, out b);
                    if(b)
                    {
                        s.Ensure(14);

                        if( s.m_Buffer[s.m_Index]!=((int)'\x0000'+(int)'<')
                            || s.m_Buffer[s.m_Index+1]!=((int)'\x0000'+(int)'/')
                            || s.m_Buffer[s.m_Index+2]!=((int)'\x0000'+(int)'A')
                            || s.m_Buffer[s.m_Index+3]!=((int)'\x0000'+(int)'N')
                            || s.m_Buffer[s.m_Index+4]!=((int)'\x0000'+(int)'N')
                            || s.m_Buffer[s.m_Index+5]!=((int)'\x0000'+(int)'O')
                            || s.m_Buffer[s.m_Index+6]!=((int)'\x0000'+(int)'T')
                            || s.m_Buffer[s.m_Index+7]!=((int)'\x0000'+(int)'A')
                            || s.m_Buffer[s.m_Index+8]!=((int)'\x0000'+(int)'T')
                            || s.m_Buffer[s.m_Index+9]!=((int)'\x0000'+(int)'I')
                            || s.m_Buffer[s.m_Index+10]!=((int)'\x0000'+(int)'O')
                            || s.m_Buffer[s.m_Index+11]!=((int)'\x0000'+(int)'N')
                            || s.m_Buffer[s.m_Index+12]!=((int)'\x0000'+(int)'S'))
                        {
                            s.EndTagMismatch("ANNOTATIONS");
                        }

                        // Skips the 13 characters of </ANNOTATIONS.
                        s.m_Index+=13;

                        if( s.m_Buffer[s.m_Index]==((int)'\x0000'+(int)'>'))
                        {
                            s.m_Index+=1;
                        }
                        else
                        {
                            s.ScanEndTagClose();
                        }
                    }
                }

                // The inherited children end here. From this point the blocks read fields declared
                // in this class, in the order WriteXml writes them.
                s.m_Level--;
                s.SkipWhitespace();
                s.m_Tag[++s.m_Level] = "ACTIVATION-REASON-REPRESENTATION-REF";
                // 38 = one for '<', plus the 36 characters of
                // ACTIVATION-REASON-REPRESENTATION-REF, plus one; the largest start-tag lookahead
                // in this method.
                s.Ensure(38);
               
                // ACTIVATION-REASON-REPRESENTATION-REF
                if( s.m_Buffer[s.m_Index]==((int)'\x0000'+(int)'<')
                        && s.m_Buffer[s.m_Index+1]==((int)'\x0000'+(int)'A')
                    && s.m_Buffer[s.m_Index+2]==((int)'\x0000'+(int)'C')
                    && s.m_Buffer[s.m_Index+3]==((int)'\x0000'+(int)'T')
                    && s.m_Buffer[s.m_Index+4]==((int)'\x0000'+(int)'I')
                    && s.m_Buffer[s.m_Index+5]==((int)'\x0000'+(int)'V')
                    && s.m_Buffer[s.m_Index+6]==((int)'\x0000'+(int)'A')
                    && s.m_Buffer[s.m_Index+7]==((int)'\x0000'+(int)'T')
                    && s.m_Buffer[s.m_Index+8]==((int)'\x0000'+(int)'I')
                    && s.m_Buffer[s.m_Index+9]==((int)'\x0000'+(int)'O')
                    && s.m_Buffer[s.m_Index+10]==((int)'\x0000'+(int)'N')
                    && s.m_Buffer[s.m_Index+11]==((int)'\x0000'+(int)'-')
                    && s.m_Buffer[s.m_Index+12]==((int)'\x0000'+(int)'R')
                    && s.m_Buffer[s.m_Index+13]==((int)'\x0000'+(int)'E')
                    && s.m_Buffer[s.m_Index+14]==((int)'\x0000'+(int)'A')
                    && s.m_Buffer[s.m_Index+15]==((int)'\x0000'+(int)'S')
                    && s.m_Buffer[s.m_Index+16]==((int)'\x0000'+(int)'O')
                    && s.m_Buffer[s.m_Index+17]==((int)'\x0000'+(int)'N')
                    && s.m_Buffer[s.m_Index+18]==((int)'\x0000'+(int)'-')
                    && s.m_Buffer[s.m_Index+19]==((int)'\x0000'+(int)'R')
                    && s.m_Buffer[s.m_Index+20]==((int)'\x0000'+(int)'E')
                    && s.m_Buffer[s.m_Index+21]==((int)'\x0000'+(int)'P')
                    && s.m_Buffer[s.m_Index+22]==((int)'\x0000'+(int)'R')
                    && s.m_Buffer[s.m_Index+23]==((int)'\x0000'+(int)'E')
                    && s.m_Buffer[s.m_Index+24]==((int)'\x0000'+(int)'S')
                    && s.m_Buffer[s.m_Index+25]==((int)'\x0000'+(int)'E')
                    && s.m_Buffer[s.m_Index+26]==((int)'\x0000'+(int)'N')
                    && s.m_Buffer[s.m_Index+27]==((int)'\x0000'+(int)'T')
                    && s.m_Buffer[s.m_Index+28]==((int)'\x0000'+(int)'A')
                    && s.m_Buffer[s.m_Index+29]==((int)'\x0000'+(int)'T')
                    && s.m_Buffer[s.m_Index+30]==((int)'\x0000'+(int)'I')
                    && s.m_Buffer[s.m_Index+31]==((int)'\x0000'+(int)'O')
                    && s.m_Buffer[s.m_Index+32]==((int)'\x0000'+(int)'N')
                    && s.m_Buffer[s.m_Index+33]==((int)'\x0000'+(int)'-')
                    && s.m_Buffer[s.m_Index+34]==((int)'\x0000'+(int)'R')
                    && s.m_Buffer[s.m_Index+35]==((int)'\x0000'+(int)'E')
                    && s.m_Buffer[s.m_Index+36]==((int)'\x0000'+(int)'F')
                    && s.IsNameEnd(37))
                {
                    // Skips the 37 characters of '<' and the name.
                    s.m_Index+=37;
                    bool b;
                    ret.m_ACTIVATION_REASON_REPRESENTATION_REF = (MODE_SWITCHED_ACK_EVENTACTIVATION_REASON_REPRESENTATION_REF)MODE_SWITCHED_ACK_EVENTACTIVATION_REASON_REPRESENTATION_REF.ScanXml(s, out b);
                    if(b)
                    {
                        // 39 = two for '</', plus 36 characters, plus one.
                        s.Ensure(39);

                        if( s.m_Buffer[s.m_Index]!=((int)'\x0000'+(int)'<')
                            || s.m_Buffer[s.m_Index+1]!=((int)'\x0000'+(int)'/')
                            || s.m_Buffer[s.m_Index+2]!=((int)'\x0000'+(int)'A')
                            || s.m_Buffer[s.m_Index+3]!=((int)'\x0000'+(int)'C')
                            || s.m_Buffer[s.m_Index+4]!=((int)'\x0000'+(int)'T')
                            || s.m_Buffer[s.m_Index+5]!=((int)'\x0000'+(int)'I')
                            || s.m_Buffer[s.m_Index+6]!=((int)'\x0000'+(int)'V')
                            || s.m_Buffer[s.m_Index+7]!=((int)'\x0000'+(int)'A')
                            || s.m_Buffer[s.m_Index+8]!=((int)'\x0000'+(int)'T')
                            || s.m_Buffer[s.m_Index+9]!=((int)'\x0000'+(int)'I')
                            || s.m_Buffer[s.m_Index+10]!=((int)'\x0000'+(int)'O')
                            || s.m_Buffer[s.m_Index+11]!=((int)'\x0000'+(int)'N')
                            || s.m_Buffer[s.m_Index+12]!=((int)'\x0000'+(int)'-')
                            || s.m_Buffer[s.m_Index+13]!=((int)'\x0000'+(int)'R')
                            || s.m_Buffer[s.m_Index+14]!=((int)'\x0000'+(int)'E')
                            || s.m_Buffer[s.m_Index+15]!=((int)'\x0000'+(int)'A')
                            || s.m_Buffer[s.m_Index+16]!=((int)'\x0000'+(int)'S')
                            || s.m_Buffer[s.m_Index+17]!=((int)'\x0000'+(int)'O')
                            || s.m_Buffer[s.m_Index+18]!=((int)'\x0000'+(int)'N')
                            || s.m_Buffer[s.m_Index+19]!=((int)'\x0000'+(int)'-')
                            || s.m_Buffer[s.m_Index+20]!=((int)'\x0000'+(int)'R')
                            || s.m_Buffer[s.m_Index+21]!=((int)'\x0000'+(int)'E')
                            || s.m_Buffer[s.m_Index+22]!=((int)'\x0000'+(int)'P')
                            || s.m_Buffer[s.m_Index+23]!=((int)'\x0000'+(int)'R')
                            || s.m_Buffer[s.m_Index+24]!=((int)'\x0000'+(int)'E')
                            || s.m_Buffer[s.m_Index+25]!=((int)'\x0000'+(int)'S')
                            || s.m_Buffer[s.m_Index+26]!=((int)'\x0000'+(int)'E')
                            || s.m_Buffer[s.m_Index+27]!=((int)'\x0000'+(int)'N')
                            || s.m_Buffer[s.m_Index+28]!=((int)'\x0000'+(int)'T')
                            || s.m_Buffer[s.m_Index+29]!=((int)'\x0000'+(int)'A')
                            || s.m_Buffer[s.m_Index+30]!=((int)'\x0000'+(int)'T')
                            || s.m_Buffer[s.m_Index+31]!=((int)'\x0000'+(int)'I')
                            || s.m_Buffer[s.m_Index+32]!=((int)'\x0000'+(int)'O')
                            || s.m_Buffer[s.m_Index+33]!=((int)'\x0000'+(int)'N')
                            || s.m_Buffer[s.m_Index+34]!=((int)'\x0000'+(int)'-')
                            || s.m_Buffer[s.m_Index+35]!=((int)'\x0000'+(int)'R')
                            || s.m_Buffer[s.m_Index+36]!=((int)'\x0000'+(int)'E')
                            || s.m_Buffer[s.m_Index+37]!=((int)'\x0000'+(int)'F'))
                        {
                            s.EndTagMismatch("ACTIVATION-REASON-REPRESENTATION-REF");
                        }

                        // Skips the 38 characters of the end tag name with its '</'.
                        s.m_Index+=38;

                        if( s.m_Buffer[s.m_Index]==((int)'\x0000'+(int)'>'))
                        {
                            s.m_Index+=1;
                        }
                        else
                        {
                            s.ScanEndTagClose();
                        }
                    }
                }

                s.m_Level--;
                s.SkipWhitespace();
                s.m_Tag[++s.m_Level] = "DISABLED-MODE-IREFS";
                // 21 = one for '<', plus the 19 characters of DISABLED-MODE-IREFS, plus one.
                s.Ensure(21);
               
                // DISABLED-MODE-IREFS
                if( s.m_Buffer[s.m_Index]==((int)'\x0000'+(int)'<')
                        && s.m_Buffer[s.m_Index+1]==((int)'\x0000'+(int)'D')
                    && s.m_Buffer[s.m_Index+2]==((int)'\x0000'+(int)'I')
                    && s.m_Buffer[s.m_Index+3]==((int)'\x0000'+(int)'S')
                    && s.m_Buffer[s.m_Index+4]==((int)'\x0000'+(int)'A')
                    && s.m_Buffer[s.m_Index+5]==((int)'\x0000'+(int)'B')
                    && s.m_Buffer[s.m_Index+6]==((int)'\x0000'+(int)'L')
                    && s.m_Buffer[s.m_Index+7]==((int)'\x0000'+(int)'E')
                    && s.m_Buffer[s.m_Index+8]==((int)'\x0000'+(int)'D')
                    && s.m_Buffer[s.m_Index+9]==((int)'\x0000'+(int)'-')
                    && s.m_Buffer[s.m_Index+10]==((int)'\x0000'+(int)'M')
                    && s.m_Buffer[s.m_Index+11]==((int)'\x0000'+(int)'O')
                    && s.m_Buffer[s.m_Index+12]==((int)'\x0000'+(int)'D')
                    && s.m_Buffer[s.m_Index+13]==((int)'\x0000'+(int)'E')
                    && s.m_Buffer[s.m_Index+14]==((int)'\x0000'+(int)'-')
                    && s.m_Buffer[s.m_Index+15]==((int)'\x0000'+(int)'I')
                    && s.m_Buffer[s.m_Index+16]==((int)'\x0000'+(int)'R')
                    && s.m_Buffer[s.m_Index+17]==((int)'\x0000'+(int)'E')
                    && s.m_Buffer[s.m_Index+18]==((int)'\x0000'+(int)'F')
                    && s.m_Buffer[s.m_Index+19]==((int)'\x0000'+(int)'S')
                    && s.IsNameEnd(20))
                {
                    s.m_Index+=20;
                    bool b;
                    // Stored in the field that WriteXml later writes with the two-argument ToXml.
                    ret.m_DISABLED_MODE_IREFS = (MODE_SWITCHED_ACK_EVENTDISABLED_MODE_IREFS)MODE_SWITCHED_ACK_EVENTDISABLED_MODE_IREFS.ScanXml(s, out b);
                    if(b)
                    {
                        s.Ensure(22);

                        if( s.m_Buffer[s.m_Index]!=((int)'\x0000'+(int)'<')
                            || s.m_Buffer[s.m_Index+1]!=((int)'\x0000'+(int)'/')
                            || s.m_Buffer[s.m_Index+2]!=((int)'\x0000'+(int)'D')
                            || s.m_Buffer[s.m_Index+3]!=((int)'\x0000'+(int)'I')
                            || s.m_Buffer[s.m_Index+4]!=((int)'\x0000'+(int)'S')
                            || s.m_Buffer[s.m_Index+5]!=((int)'\x0000'+(int)'A')
                            || s.m_Buffer[s.m_Index+6]!=((int)'\x0000'+(int)'B')
                            || s.m_Buffer[s.m_Index+7]!=((int)'\x0000'+(int)'L')
                            || s.m_Buffer[s.m_Index+8]!=((int)'\x0000'+(int)'E')
                            || s.m_Buffer[s.m_Index+9]!=((int)'\x0000'+(int)'D')
                            || s.m_Buffer[s.m_Index+10]!=((int)'\x0000'+(int)'-')
                            || s.m_Buffer[s.m_Index+11]!=((int)'\x0000'+(int)'M')
                            || s.m_Buffer[s.m_Index+12]!=((int)'\x0000'+(int)'O')
                            || s.m_Buffer[s.m_Index+13]!=((int)'\x0000'+(int)'D')
                            || s.m_Buffer[s.m_Index+14]!=((int)'\x0000'+(int)'E')
                            || s.m_Buffer[s.m_Index+15]!=((int)'\x0000'+(int)'-')
                            || s.m_Buffer[s.m_Index+16]!=((int)'\x0000'+(int)'I')
                            || s.m_Buffer[s.m_Index+17]!=((int)'\x0000'+(int)'R')
                            || s.m_Buffer[s.m_Index+18]!=((int)'\x0000'+(int)'E')
                            || s.m_Buffer[s.m_Index+19]!=((int)'\x0000'+(int)'F')
                            || s.m_Buffer[s.m_Index+20]!=((int)'\x0000'+(int)'S'))
                        {
                            s.EndTagMismatch("DISABLED-MODE-IREFS");
                        }

                        // Skips the 21 characters of </DISABLED-MODE-IREFS.
                        s.m_Index+=21;

                        if( s.m_Buffer[s.m_Index]==((int)'\x0000'+(int)'>'))
                        {
                            s.m_Index+=1;
                        }
                        else
                        {
                            s.ScanEndTagClose();
                        }
                    }
                }

                s.m_Level--;
                s.SkipWhitespace();
                s.m_Tag[++s.m_Level] = "START-ON-EVENT-REF";
                // 20 = one for '<', plus the 18 characters of START-ON-EVENT-REF, plus one.
                s.Ensure(20);
               
                // START-ON-EVENT-REF
                if( s.m_Buffer[s.m_Index]==((int)'\x0000'+(int)'<')
                        && s.m_Buffer[s.m_Index+1]==((int)'\x0000'+(int)'S')
                    && s.m_Buffer[s.m_Index+2]==((int)'\x0000'+(int)'T')
                    && s.m_Buffer[s.m_Index+3]==((int)'\x0000'+(int)'A')
                    && s.m_Buffer[s.m_Index+4]==((int)'\x0000'+(int)'R')
                    && s.m_Buffer[s.m_Index+5]==((int)'\x0000'+(int)'T')
                    && s.m_Buffer[s.m_Index+6]==((int)'\x0000'+(int)'-')
                    && s.m_Buffer[s.m_Index+7]==((int)'\x0000'+(int)'O')
                    && s.m_Buffer[s.m_Index+8]==((int)'\x0000'+(int)'N')
                    && s.m_Buffer[s.m_Index+9]==((int)'\x0000'+(int)'-')
                    && s.m_Buffer[s.m_Index+10]==((int)'\x0000'+(int)'E')
                    && s.m_Buffer[s.m_Index+11]==((int)'\x0000'+(int)'V')
                    && s.m_Buffer[s.m_Index+12]==((int)'\x0000'+(int)'E')
                    && s.m_Buffer[s.m_Index+13]==((int)'\x0000'+(int)'N')
                    && s.m_Buffer[s.m_Index+14]==((int)'\x0000'+(int)'T')
                    && s.m_Buffer[s.m_Index+15]==((int)'\x0000'+(int)'-')
                    && s.m_Buffer[s.m_Index+16]==((int)'\x0000'+(int)'R')
                    && s.m_Buffer[s.m_Index+17]==((int)'\x0000'+(int)'E')
                    && s.m_Buffer[s.m_Index+18]==((int)'\x0000'+(int)'F')
                    && s.IsNameEnd(19))
                {
                    s.m_Index+=19;
                    bool b;
                    ret.m_START_ON_EVENT_REF = (MODE_SWITCHED_ACK_EVENTSTART_ON_EVENT_REF)MODE_SWITCHED_ACK_EVENTSTART_ON_EVENT_REF.ScanXml(s, out b);
                    if(b)
                    {
                        s.Ensure(21);

                        if( s.m_Buffer[s.m_Index]!=((int)'\x0000'+(int)'<')
                            || s.m_Buffer[s.m_Index+1]!=((int)'\x0000'+(int)'/')
                            || s.m_Buffer[s.m_Index+2]!=((int)'\x0000'+(int)'S')
                            || s.m_Buffer[s.m_Index+3]!=((int)'\x0000'+(int)'T')
                            || s.m_Buffer[s.m_Index+4]!=((int)'\x0000'+(int)'A')
                            || s.m_Buffer[s.m_Index+5]!=((int)'\x0000'+(int)'R')
                            || s.m_Buffer[s.m_Index+6]!=((int)'\x0000'+(int)'T')
                            || s.m_Buffer[s.m_Index+7]!=((int)'\x0000'+(int)'-')
                            || s.m_Buffer[s.m_Index+8]!=((int)'\x0000'+(int)'O')
                            || s.m_Buffer[s.m_Index+9]!=((int)'\x0000'+(int)'N')
                            || s.m_Buffer[s.m_Index+10]!=((int)'\x0000'+(int)'-')
                            || s.m_Buffer[s.m_Index+11]!=((int)'\x0000'+(int)'E')
                            || s.m_Buffer[s.m_Index+12]!=((int)'\x0000'+(int)'V')
                            || s.m_Buffer[s.m_Index+13]!=((int)'\x0000'+(int)'E')
                            || s.m_Buffer[s.m_Index+14]!=((int)'\x0000'+(int)'N')
                            || s.m_Buffer[s.m_Index+15]!=((int)'\x0000'+(int)'T')
                            || s.m_Buffer[s.m_Index+16]!=((int)'\x0000'+(int)'-')
                            || s.m_Buffer[s.m_Index+17]!=((int)'\x0000'+(int)'R')
                            || s.m_Buffer[s.m_Index+18]!=((int)'\x0000'+(int)'E')
                            || s.m_Buffer[s.m_Index+19]!=((int)'\x0000'+(int)'F'))
                        {
                            s.EndTagMismatch("START-ON-EVENT-REF");
                        }

                        // Skips the 20 characters of </START-ON-EVENT-REF.
                        s.m_Index+=20;

                        if( s.m_Buffer[s.m_Index]==((int)'\x0000'+(int)'>'))
                        {
                            s.m_Index+=1;
                        }
                        else
                        {
                            s.ScanEndTagClose();
                        }
                    }
                }

                s.m_Level--;
                s.SkipWhitespace();
                s.m_Tag[++s.m_Level] = "VARIATION-POINT";
                // 17 = one for '<', plus the 15 characters of VARIATION-POINT, plus one.
                s.Ensure(17);
               
                // VARIATION-POINT
                if( s.m_Buffer[s.m_Index]==((int)'\x0000'+(int)'<')
                        && s.m_Buffer[s.m_Index+1]==((int)'\x0000'+(int)'V')
                    && s.m_Buffer[s.m_Index+2]==((int)'\x0000'+(int)'A')
                    && s.m_Buffer[s.m_Index+3]==((int)'\x0000'+(int)'R')
                    && s.m_Buffer[s.m_Index+4]==((int)'\x0000'+(int)'I')
                    && s.m_Buffer[s.m_Index+5]==((int)'\x0000'+(int)'A')
                    && s.m_Buffer[s.m_Index+6]==((int)'\x0000'+(int)'T')
                    && s.m_Buffer[s.m_Index+7]==((int)'\x0000'+(int)'I')
                    && s.m_Buffer[s.m_Index+8]==((int)'\x0000'+(int)'O')
                    && s.m_Buffer[s.m_Index+9]==((int)'\x0000'+(int)'N')
                    && s.m_Buffer[s.m_Index+10]==((int)'\x0000'+(int)'-')
                    && s.m_Buffer[s.m_Index+11]==((int)'\x0000'+(int)'P')
                    && s.m_Buffer[s.m_Index+12]==((int)'\x0000'+(int)'O')
                    && s.m_Buffer[s.m_Index+13]==((int)'\x0000'+(int)'I')
                    && s.m_Buffer[s.m_Index+14]==((int)'\x0000'+(int)'N')
                    && s.m_Buffer[s.m_Index+15]==((int)'\x0000'+(int)'T')
                    && s.IsNameEnd(16))
                {
                    s.m_Index+=16;
                    bool b;
                    // VARIATION_POINT is also a property of this class, so the namespace makes the
                    // name refer to the type.
                    ret.m_VARIATION_POINT = (ValreRex.ASLL.VARIATION_POINT)ValreRex.ASLL.VARIATION_POINT.ScanXml(s, out b);
                    if(b)
                    {
                        s.Ensure(18);

                        if( s.m_Buffer[s.m_Index]!=((int)'\x0000'+(int)'<')
                            || s.m_Buffer[s.m_Index+1]!=((int)'\x0000'+(int)'/')
                            || s.m_Buffer[s.m_Index+2]!=((int)'\x0000'+(int)'V')
                            || s.m_Buffer[s.m_Index+3]!=((int)'\x0000'+(int)'A')
                            || s.m_Buffer[s.m_Index+4]!=((int)'\x0000'+(int)'R')
                            || s.m_Buffer[s.m_Index+5]!=((int)'\x0000'+(int)'I')
                            || s.m_Buffer[s.m_Index+6]!=((int)'\x0000'+(int)'A')
                            || s.m_Buffer[s.m_Index+7]!=((int)'\x0000'+(int)'T')
                            || s.m_Buffer[s.m_Index+8]!=((int)'\x0000'+(int)'I')
                            || s.m_Buffer[s.m_Index+9]!=((int)'\x0000'+(int)'O')
                            || s.m_Buffer[s.m_Index+10]!=((int)'\x0000'+(int)'N')
                            || s.m_Buffer[s.m_Index+11]!=((int)'\x0000'+(int)'-')
                            || s.m_Buffer[s.m_Index+12]!=((int)'\x0000'+(int)'P')
                            || s.m_Buffer[s.m_Index+13]!=((int)'\x0000'+(int)'O')
                            || s.m_Buffer[s.m_Index+14]!=((int)'\x0000'+(int)'I')
                            || s.m_Buffer[s.m_Index+15]!=((int)'\x0000'+(int)'N')
                            || s.m_Buffer[s.m_Index+16]!=((int)'\x0000'+(int)'T'))
                        {
                            s.EndTagMismatch("VARIATION-POINT");
                        }

                        // Skips the 17 characters of </VARIATION-POINT.
                        s.m_Index+=17;

                        if( s.m_Buffer[s.m_Index]==((int)'\x0000'+(int)'>'))
                        {
                            s.m_Index+=1;
                        }
                        else
                        {
                            s.ScanEndTagClose();
                        }
                    }
                }

                s.m_Level--;
                s.SkipWhitespace();
                s.m_Tag[++s.m_Level] = "EVENT-SOURCE-REF";
                // 18 = one for '<', plus the 16 characters of EVENT-SOURCE-REF, plus one.
                s.Ensure(18);
               
                // EVENT-SOURCE-REF
                if( s.m_Buffer[s.m_Index]==((int)'\x0000'+(int)'<')
                        && s.m_Buffer[s.m_Index+1]==((int)'\x0000'+(int)'E')
                    && s.m_Buffer[s.m_Index+2]==((int)'\x0000'+(int)'V')
                    && s.m_Buffer[s.m_Index+3]==((int)'\x0000'+(int)'E')
                    && s.m_Buffer[s.m_Index+4]==((int)'\x0000'+(int)'N')
                    && s.m_Buffer[s.m_Index+5]==((int)'\x0000'+(int)'T')
                    && s.m_Buffer[s.m_Index+6]==((int)'\x0000'+(int)'-')
                    && s.m_Buffer[s.m_Index+7]==((int)'\x0000'+(int)'S')
                    && s.m_Buffer[s.m_Index+8]==((int)'\x0000'+(int)'O')
                    && s.m_Buffer[s.m_Index+9]==((int)'\x0000'+(int)'U')
                    && s.m_Buffer[s.m_Index+10]==((int)'\x0000'+(int)'R')
                    && s.m_Buffer[s.m_Index+11]==((int)'\x0000'+(int)'C')
                    && s.m_Buffer[s.m_Index+12]==((int)'\x0000'+(int)'E')
                    && s.m_Buffer[s.m_Index+13]==((int)'\x0000'+(int)'-')
                    && s.m_Buffer[s.m_Index+14]==((int)'\x0000'+(int)'R')
                    && s.m_Buffer[s.m_Index+15]==((int)'\x0000'+(int)'E')
                    && s.m_Buffer[s.m_Index+16]==((int)'\x0000'+(int)'F')
                    && s.IsNameEnd(17))
                {
                    s.m_Index+=17;
                    bool b;
                    // Last child read; an EVENT-SOURCE-REF placed earlier in the input is not
                    // found at this position.
                    ret.m_EVENT_SOURCE_REF = (MODE_SWITCHED_ACK_EVENTEVENT_SOURCE_REF)MODE_SWITCHED_ACK_EVENTEVENT_SOURCE_REF.ScanXml(s, out b);
                    if(b)
                    {
                        s.Ensure(19);

                        if( s.m_Buffer[s.m_Index]!=((int)'\x0000'+(int)'<')
                            || s.m_Buffer[s.m_Index+1]!=((int)'\x0000'+(int)'/')
                            || s.m_Buffer[s.m_Index+2]!=((int)'\x0000'+(int)'E')
                            || s.m_Buffer[s.m_Index+3]!=((int)'\x0000'+(int)'V')
                            || s.m_Buffer[s.m_Index+4]!=((int)'\x0000'+(int)'E')
                            || s.m_Buffer[s.m_Index+5]!=((int)'\x0000'+(int)'N')
                            || s.m_Buffer[s.m_Index+6]!=((int)'\x0000'+(int)'T')
                            || s.m_Buffer[s.m_Index+7]!=((int)'\x0000'+(int)'-')
                            || s.m_Buffer[s.m_Index+8]!=((int)'\x0000'+(int)'S')
                            || s.m_Buffer[s.m_Index+9]!=((int)'\x0000'+(int)'O')
                            || s.m_Buffer[s.m_Index+10]!=((int)'\x0000'+(int)'U')
                            || s.m_Buffer[s.m_Index+11]!=((int)'\x0000'+(int)'R')
                            || s.m_Buffer[s.m_Index+12]!=((int)'\x0000'+(int)'C')
                            || s.m_Buffer[s.m_Index+13]!=((int)'\x0000'+(int)'E')
                            || s.m_Buffer[s.m_Index+14]!=((int)'\x0000'+(int)'-')
                            || s.m_Buffer[s.m_Index+15]!=((int)'\x0000'+(int)'R')
                            || s.m_Buffer[s.m_Index+16]!=((int)'\x0000'+(int)'E')
                            || s.m_Buffer[s.m_Index+17]!=((int)'\x0000'+(int)'F'))
                        {
                            s.EndTagMismatch("EVENT-SOURCE-REF");
                        }

                        // Skips the 18 characters of </EVENT-SOURCE-REF.
                        s.m_Index+=18;

                        if( s.m_Buffer[s.m_Index]==((int)'\x0000'+(int)'>'))
                        {
                            s.m_Index+=1;
                        }
                        else
                        {
                            s.ScanEndTagClose();
                        }
                    }
                }

                // Pops the last child. After the whitespace is skipped, s.m_Index sits at the
                // parent's end tag, or at any child that did not fit the fixed order or appeared
                // twice; this method leaves that text for the caller.
                s.m_Level--;
                s.SkipWhitespace();
            }
            else
            {
                // When no end tag is expected, only the whitespace that follows is skipped and no
                // child is looked for.
                s.SkipWhitespace();
            }

            // Returns the object even when every optional child was absent; the fields for missing
            // children stay null.
            return ret;
        }
    }
}
