/*
 * Maps one XML element, tagged SERVICE-INTERFACE-ELEMENT-SECURE-COM-CONFIG by default, to an
 * object that holds three optional attributes and up to eighteen optional child values, and
 * converts it both ways. WriteElement emits the S, T and UUID attributes and then each non-null
 * child in a fixed sequence. Scan reads the attributes in any order and then expects the children
 * in that same sequence, handing each child to its own type's scan method. Parsing shares one
 * XmlStreamScanner: every nested call advances the same Pos and pushes onto, then pops from, the
 * same TagDepth and TagStack, so each call must leave Pos just past what it consumed. FromXml is
 * the string entry point that wraps Scan.
 */
using ValreRex.Xml.Dialects.File_SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG;
namespace ValreRex.ASLL;

public partial class SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG : ValreRex.ASLL.ARIdentifiable {
    /// <summary>
    /// Every child field starts out null, and null means the element is absent. WriteElement skips
    /// null fields, and Scan assigns a field only when its start tag is found at that field's
    /// position in the sequence.
    /// </summary>
    protected ValreRex.ASLL.SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
    /// <summary>
    /// DATA_ID and FRESHNESS_VALUE_ID share the POSITIVE_INTEGER type, and Scan parses both with
    /// POSITIVE_INTEGER.Scan.
    /// </summary>
    protected ValreRex.ASLL.POSITIVE_INTEGER m_DATA_ID;
    /// <summary>
    /// EVENT_REF and SHORT_NAME_FRAGMENTS are parsed through their type's FromXmlScan; the other
    /// reference fields use Scan.
    /// </summary>
    protected ValreRex.ASLL.SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGEVENT_REF m_EVENT_REF;
    protected ValreRex.ASLL.SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGFIELD_NOTIFIER_REF m_FIELD_NOTIFIER_REF;
    protected ValreRex.ASLL.POSITIVE_INTEGER m_FRESHNESS_VALUE_ID;
    protected ValreRex.ASLL.SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGGETTER_CALL_REF m_GETTER_CALL_REF;
    protected ValreRex.ASLL.SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGGETTER_RETURN_REF m_GETTER_RETURN_REF;
    protected ValreRex.ASLL.SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGMETHOD_CALL_REF m_METHOD_CALL_REF;
    protected ValreRex.ASLL.SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGMETHOD_RETURN_REF m_METHOD_RETURN_REF;
    protected ValreRex.ASLL.SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGSETTER_CALL_REF m_SETTER_CALL_REF;
    protected ValreRex.ASLL.SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGSETTER_RETURN_REF m_SETTER_RETURN_REF;

    #region Public Properties

    /// <summary>
    /// Like the other properties below, this one reads and writes the backing field directly with
    /// no validation, so assigning null removes the element from the next WriteElement output.
    /// </summary>
    public ValreRex.ASLL.SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
        get {
            return m_SHORT_NAME_FRAGMENTS;
        }
        set {
            m_SHORT_NAME_FRAGMENTS=value;
        }
    }

    /// <summary>
    /// The value is stored as given; any range check on the integer is left to the POSITIVE_INTEGER
    /// type itself.
    /// </summary>
    public ValreRex.ASLL.POSITIVE_INTEGER DATA_ID {
        get {
            return m_DATA_ID;
        }
        set {
            m_DATA_ID=value;
        }
    }

    public ValreRex.ASLL.SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGEVENT_REF EVENT_REF {
        get {
            return m_EVENT_REF;
        }
        set {
            m_EVENT_REF=value;
        }
    }

    public ValreRex.ASLL.SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGFIELD_NOTIFIER_REF FIELD_NOTIFIER_REF {
        get {
            return m_FIELD_NOTIFIER_REF;
        }
        set {
            m_FIELD_NOTIFIER_REF=value;
        }
    }

    public ValreRex.ASLL.POSITIVE_INTEGER FRESHNESS_VALUE_ID {
        get {
            return m_FRESHNESS_VALUE_ID;
        }
        set {
            m_FRESHNESS_VALUE_ID=value;
        }
    }

    public ValreRex.ASLL.SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGGETTER_CALL_REF GETTER_CALL_REF {
        get {
            return m_GETTER_CALL_REF;
        }
        set {
            m_GETTER_CALL_REF=value;
        }
    }

    public ValreRex.ASLL.SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGGETTER_RETURN_REF GETTER_RETURN_REF {
        get {
            return m_GETTER_RETURN_REF;
        }
        set {
            m_GETTER_RETURN_REF=value;
        }
    }

    public ValreRex.ASLL.SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGMETHOD_CALL_REF METHOD_CALL_REF {
        get {
            return m_METHOD_CALL_REF;
        }
        set {
            m_METHOD_CALL_REF=value;
        }
    }

    public ValreRex.ASLL.SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGMETHOD_RETURN_REF METHOD_RETURN_REF {
        get {
            return m_METHOD_RETURN_REF;
        }
        set {
            m_METHOD_RETURN_REF=value;
        }
    }

    public ValreRex.ASLL.SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGSETTER_CALL_REF SETTER_CALL_REF {
        get {
            return m_SETTER_CALL_REF;
        }
        set {
            m_SETTER_CALL_REF=value;
        }
    }

    public ValreRex.ASLL.SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGSETTER_RETURN_REF SETTER_RETURN_REF {
        get {
            return m_SETTER_RETURN_REF;
        }
        set {
            m_SETTER_RETURN_REF=value;
        }
    }
    #endregion

    /// <summary>
    /// Writes the complete element and then a CR LF pair, so sibling elements written by a parent
    /// each start on a new line.
    /// </summary>
    public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml,System.String sTag,System.String sType) {
        this.WriteElement(sbXml,sTag,sType);
        sbXml.Append('\r','\n');
    }

    /// <summary>
    /// The output order is: start tag, the optional xsi:type, the S/T/UUID attributes, the children
    /// in a fixed sequence, and the end tag. Scan expects children in this same sequence, so moving
    /// a block here without moving it in Scan makes written output unreadable by this class.
    /// </summary>
    internal void WriteElement(ValreRex.Xml.Helper.XmlStreamWriter sbXml,System.String sTag,System.String sType) {
        // Each attribute character is allotted 8 units; the fixed terms cover the tag, attribute
        // names and punctuation. For example, sTag of length 10 with only a 36-character UUID
        // gives 5+10+5+0+5+0+8+288+1+42+12 = 376.
        System.Int32 iSize=5 +sTag.Length +5 +(this.m_S !=null?this.m_S.Length *2 *4 :0) +5 +(this.m_T !=null?this.m_T.Length *2 *4 :0) +8 +(this.m_UUID !=null?this.m_UUID.Length *2 *4 :0) +1 +42 +12;
        // The estimate is only passed ahead to the writer; children append their own text
        // afterwards through their own ToXml calls.
        sbXml.EnsureCapacity((System.UInt32)iSize);
        sbXml.Append('<');
        sbXml.Append(sTag);
        // The type attribute is added only when the caller's expected type name differs from this
        // class's name. A parent that declares its slot with a base type therefore still produces
        // output that names the concrete type.
        if (sType !="SERVICE-INTERFACE-ELEMENT-SECURE-COM-CONFIG") {
            sbXml.Append(" xsi:type=\"SERVICE-INTERFACE-ELEMENT-SECURE-COM-CONFIG\"");
        }

        // Null attributes are omitted entirely; present values go through AppendEscaped so the
        // quote and markup characters in them cannot end the attribute early.
        if (this.m_S !=null) {
            sbXml.Append(" S=\"");
            sbXml.AppendEscaped(this.m_S);
            sbXml.Append('"');
        }

        if (this.m_T !=null) {
            sbXml.Append(" T=\"");
            sbXml.AppendEscaped(this.m_T);
            sbXml.Append('"');
        }

        if (this.m_UUID !=null) {
            sbXml.Append(" UUID=\"");
            sbXml.AppendEscaped(this.m_UUID);
            sbXml.Append('"');
        }

        // The start tag is always closed as a full '>' followed by a line break, even when every
        // child is null, so this writer never emits a self-closing tag.
        sbXml.Append((System.Char)'>',(System.Char)'\r',(System.Char)'\n');
        // SHORT_NAME is optional here, whereas Scan throws when its start tag is missing. An
        // object written with a null SHORT_NAME therefore cannot be read back through Scan.
        if (this.m_SHORT_NAME !=null) {
            this.m_SHORT_NAME.ToXml(sbXml,"SHORT-NAME","IDENTIFIER");
        }

        // This child's ToXml takes no type name, unlike the other children, which receive both a
        // tag and a type string.
        if (this.m_SHORT_NAME_FRAGMENTS !=null) {
            this.m_SHORT_NAME_FRAGMENTS.ToXml(sbXml,"SHORT-NAME-FRAGMENTS");
        }

        if (this.m_LONG_NAME !=null) {
            this.m_LONG_NAME.ToXml(sbXml,"LONG-NAME","MULTILANGUAGE-LONG-NAME");
        }

        if (this.m_DESC !=null) {
            this.m_DESC.ToXml(sbXml,"DESC","MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
        }

        if (this.m_CATEGORY !=null) {
            this.m_CATEGORY.ToXml(sbXml,"CATEGORY","CATEGORY-STRING");
        }

        if (this.m_ADMIN_DATA !=null) {
            this.m_ADMIN_DATA.ToXml(sbXml,"ADMIN-DATA","ADMIN-DATA");
        }

        if (this.m_INTRODUCTION !=null) {
            this.m_INTRODUCTION.ToXml(sbXml,"INTRODUCTION","DOCUMENTATION-BLOCK");
        }

        if (this.m_ANNOTATIONS !=null) {
            this.m_ANNOTATIONS.ToXml(sbXml,"ANNOTATIONS");
        }

        // From here on, the service-element children follow the members common to identifiable
        // elements. Their order, DATA-ID through SETTER-RETURN-REF, matches the slot order in
        // Scan.
        if (this.m_DATA_ID !=null) {
            this.m_DATA_ID.ToXml(sbXml,"DATA-ID","POSITIVE-INTEGER");
        }

        if (this.m_EVENT_REF !=null) {
            this.m_EVENT_REF.ToXml(sbXml,"EVENT-REF","SERVICE-INTERFACE-ELEMENT-SECURE-COM-CONFIGEVENT-REF");
        }

        if (this.m_FIELD_NOTIFIER_REF !=null) {
            this.m_FIELD_NOTIFIER_REF.ToXml(sbXml,"FIELD-NOTIFIER-REF","SERVICE-INTERFACE-ELEMENT-SECURE-COM-CONFIGFIELD-NOTIFIER-REF");
        }

        if (this.m_FRESHNESS_VALUE_ID !=null) {
            this.m_FRESHNESS_VALUE_ID.ToXml(sbXml,"FRESHNESS-VALUE-ID","POSITIVE-INTEGER");
        }

        if (this.m_GETTER_CALL_REF !=null) {
            this.m_GETTER_CALL_REF.ToXml(sbXml,"GETTER-CALL-REF","SERVICE-INTERFACE-ELEMENT-SECURE-COM-CONFIGGETTER-CALL-REF");
        }

        if (this.m_GETTER_RETURN_REF !=null) {
            this.m_GETTER_RETURN_REF.ToXml(sbXml,"GETTER-RETURN-REF","SERVICE-INTERFACE-ELEMENT-SECURE-COM-CONFIGGETTER-RETURN-REF");
        }

        if (this.m_METHOD_CALL_REF !=null) {
            this.m_METHOD_CALL_REF.ToXml(sbXml,"METHOD-CALL-REF","SERVICE-INTERFACE-ELEMENT-SECURE-COM-CONFIGMETHOD-CALL-REF");
        }

        if (this.m_METHOD_RETURN_REF !=null) {
            this.m_METHOD_RETURN_REF.ToXml(sbXml,"METHOD-RETURN-REF","SERVICE-INTERFACE-ELEMENT-SECURE-COM-CONFIGMETHOD-RETURN-REF");
        }

        if (this.m_SETTER_CALL_REF !=null) {
            this.m_SETTER_CALL_REF.ToXml(sbXml,"SETTER-CALL-REF","SERVICE-INTERFACE-ELEMENT-SECURE-COM-CONFIGSETTER-CALL-REF");
        }

        if (this.m_SETTER_RETURN_REF !=null) {
            this.m_SETTER_RETURN_REF.ToXml(sbXml,"SETTER-RETURN-REF","SERVICE-INTERFACE-ELEMENT-SECURE-COM-CONFIGSETTER-RETURN-REF");
        }

        // Closes with the same tag name that opened the element, so a custom sTag is honoured at
        // both ends.
        sbXml.AppendEndTag(sTag);
    }

    /// <summary>
    /// Parses a string whose root element is expected to be
    /// SERVICE-INTERFACE-ELEMENT-SECURE-COM-CONFIG. The using block disposes the scanner even when
    /// Scan throws.
    /// </summary>
    public static ValreRex.ASLL.SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG FromXml(System.String sXml) {
        using (global::Native.XmlStreamScanner s=new global::Native.XmlStreamScanner(sXml,"SERVICE-INTERFACE-ELEMENT-SECURE-COM-CONFIG",false)) {
            System.Boolean bScanEndTag;
            // The flag that says whether an end tag was read has no use at the top level, so it is
            // discarded here.
            return ValreRex.ASLL.SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG.Scan(s,out bScanEndTag);
        }
    }

    /// <summary>
    /// Unsafe because it reads the scanner's buffer through raw pointers. Pos counts characters,
    /// and pBuffer+Pos*2 is the byte address of the character at Pos. An Int64 read therefore
    /// covers four characters, a UInt32 read two, and a UInt16 read one. On return, bScanEndTag is
    /// false when the start tag ended without content, in which case the caller must not look for
    /// an end tag.
    /// </summary>
    internal static unsafe ValreRex.ASLL.SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG Scan(global::Native.XmlStreamScanner s,out System.Boolean bScanEndTag) {
        // The object is built directly through its fields, not through the properties.
        ValreRex.ASLL.SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG result=new ValreRex.ASLL.SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG();
        // These flags make a repeated S, T or UUID attribute throw instead of silently replacing
        // the earlier value.
        System.Boolean bHasS=false;
        System.Boolean bHasT=false;
        System.Boolean bHasUUID=false;
        // Attributes may appear in any order; each pass consumes one attribute or skips an unknown
        // one. The loop ends only at '>' or "/>".
        while (true) {
            s.SkipWhitespace();
            // Five characters is the widest look-ahead in this loop, used by the UUID test (a
            // four-character Int64 read plus one UInt16).
            s.EnsureCapacity(5);
            // CurrentAttribute is set to the name under test before each comparison and reset to
            // null after the loop.
            s.CurrentAttribute="S";
            // The two characters at Pos are compared as one UInt32 against a fixed constant; on a
            // match both are skipped and the value follows.
            if ((*((System.UInt32* )(s.pBuffer+s.Pos *2 )))==3997779) {
                s.Pos +=2;
                // A second S attribute raises an XmlScanException that names the attribute and the
                // scanner's current location.
                if (bHasS) {
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Erreur_ExpectedCloseTag,"S",s.Location);
                }

                // ReadAttributeValue reads from the current Pos, so the two-character skip above
                // must happen first.
                result.m_S=s.ReadAttributeValue();
                bHasS=true;
            }
 else {
                s.CurrentAttribute="T";
                // Same two-character test as for S, with its own constant; a match is stored in
                // m_T.
                if ((*((System.UInt32* )(s.pBuffer+s.Pos *2 )))==3997780) {
                    s.Pos +=2;
                    if (bHasT) {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Erreur_ExpectedCloseTag,"T",s.Location);
                    }

                    result.m_T=s.ReadAttributeValue();
                    bHasT=true;
                }
 else {
                    s.CurrentAttribute="UUID";
                    // The single-character 'U' test rejects most other attributes cheaply. The
                    // remainder compares four characters as one Int64 and the fifth against '='.
                    // The OR of the differences is zero only if every part matches, which is why
                    // Pos then advances by exactly 5.
                    if ((*((System.UInt16* )(s.pBuffer+s.Pos *2 )))==(System.UInt16)'U' && (System.UInt64)((*((System.Int64* )(s.pBuffer+s.Pos *2 )))-19140611954507861 |(System.UInt32)((*((System.UInt16* )(s.pBuffer+(s.Pos +4)*2 )))-'='))==0) {
                        s.Pos +=5;
                        if (bHasUUID) {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Erreur_ExpectedCloseTag,"UUID",s.Location);
                        }

                        result.m_UUID=s.ReadAttributeValue();
                        bHasUUID=true;
                    }
 else if ((*((System.UInt16* )(s.pBuffer+s.Pos *2 )))=='>' || (*((System.UInt16* )(s.pBuffer+s.Pos *2 )))=='/' && (*((System.UInt16* )(s.pBuffer+(s.Pos +1)*2 )))=='>') {
                        break;
                    }
 else {
                        // Any attribute other than S, T or UUID is skipped without being stored,
                        // so unknown attributes do not stop parsing.
                        s.SkipAttribute();
                    }

                }

            }

        }

        s.CurrentAttribute=null;
        bScanEndTag=true;
        // A plain '>' means the element has content, so bScanEndTag stays true. For any other
        // ending, ScanStartTagEnd consumes it and its result decides whether child elements and an
        // end tag follow.
        if ((*((System.UInt16* )(s.pBuffer+s.Pos *2 )))=='>') {
            s.Pos++;
        }
 else {
            bScanEndTag=s.ScanStartTagEnd();
        }

        // Children are tried once each, in the fixed sequence WriteElement uses. A child that
        // appears out of that order is not matched at its own slot, and later slots never look
        // back for it.
        if (bScanEndTag) {
            s.SkipWhitespace();
            // Each slot pushes its tag name onto TagStack before testing and pops it afterwards,
            // so the scanner's context names the child being looked for.
            s.TagDepth++;
            s.TagStack[s.TagDepth]="SHORT-NAME";
            // Twelve characters are requested: the eleven compared for '<' plus the name, and one
            // more for the IsNameEnd test at offset 11.
            s.EnsureCapacity(12);
            // '<' and the character at offset 4 are tested first as a cheap filter. Then two Int64
            // reads (characters 1–4 and 5–8) and one UInt32 read (characters 9–10) must all match,
            // which totals the 11 characters Pos skips. SHORT-NAME-FRAGMENTS begins with the same
            // characters, so IsNameEnd(11) is also required for a match.
            if ((*((System.UInt16* )(s.pBuffer+s.Pos *2 )))=='<' && (*((System.UInt16* )(s.pBuffer+(s.Pos +4)*2 )))=='R' && (System.UInt64)((*((System.Int64* )(s.pBuffer+(s.Pos +1)*2 )))-23081287397408851 |(*((System.Int64* )(s.pBuffer+(s.Pos +5)*2 )))-18296208496590932 |(System.UInt32)((*((System.UInt32* )(s.pBuffer+(s.Pos +9)*2 )))-4522061))==0 && s.IsNameEnd(11)) {
                s.Pos +=11;
                System.Boolean bShortNameEnd;
                // IDENTIFIER.Scan continues from just after the tag name, so it reads the
                // attributes and content of SHORT-NAME itself.
                result.m_SHORT_NAME=ValreRex.ASLL.IDENTIFIER.Scan(s,out bShortNameEnd);
                // A true flag means SHORT-NAME had content and its closing tag must be consumed
                // here; when it is false, the child needs no end tag.
                if (bShortNameEnd) {
                    s.EnsureCapacity(13);
                    // The closing tag is two characters longer than the name prefix, so the same
                    // name constants reappear shifted by one position, after a UInt32 read of the
                    // first two characters. Changing a tag name means updating both comparisons.
                    // Here 2+4+4+2 = 12 characters are checked.
                    if (((System.UInt64)((*((System.UInt32* )(s.pBuffer+s.Pos *2 )))-3080252 |(*((System.Int64* )(s.pBuffer+(s.Pos +2)*2 )))-23081287397408851 |(*((System.Int64* )(s.pBuffer+(s.Pos +6)*2 )))-18296208496590932 |(System.UInt32)((*((System.UInt32* )(s.pBuffer+(s.Pos +10)*2 )))-4522061)))!=0) {
                        // A mismatch is reported through the scanner, and Pos still advances by
                        // the fixed length below.
                        s.ReportEndTagMismatch("SHORT-NAME");
                    }

                    s.Pos +=12;
                    // The closing '>' is usually the next character; otherwise SkipToTagClose
                    // moves past whatever precedes it.
                    if ((*((System.UInt16* )(s.pBuffer+s.Pos *2 )))=='>') {
                        s.Pos++;
                    }
 else {
                        s.SkipToTagClose();
                    }

                }

            }
 else {
                // SHORT-NAME is the only child whose absence makes Scan throw; every later slot
                // simply leaves its field null.
                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Erreur_unknownEndTag,"SHORT-NAME",s.Location);
            }

            // The pop is balanced against the push above, so TagDepth is unchanged once the slot
            // is done.
            s.TagDepth--;
            s.SkipWhitespace();
            s.TagDepth++;
            s.TagStack[s.TagDepth]="SHORT-NAME-FRAGMENTS";
            // Twenty-two characters: '<' plus the 20-character name checked by five Int64 reads
            // (4×5 = 20), and one more for IsNameEnd(21).
            s.EnsureCapacity(22);
            if ((*((System.UInt16* )(s.pBuffer+s.Pos *2 )))=='<' && (*((System.UInt16* )(s.pBuffer+(s.Pos +4)*2 )))=='R' && (System.UInt64)((*((System.Int64* )(s.pBuffer+(s.Pos +1)*2 )))-23081287397408851 |(*((System.Int64* )(s.pBuffer+(s.Pos +5)*2 )))-18296208496590932 |(*((System.Int64* )(s.pBuffer+(s.Pos +9)*2 )))-19703441647796301 |(*((System.Int64* )(s.pBuffer+(s.Pos +13)*2 )))-21673878153658450 |(*((System.Int64* )(s.pBuffer+(s.Pos +17)*2 )))-23362783849349189)==0 && s.IsNameEnd(21)) {
                s.Pos +=21;
                System.Boolean bShortNameFragmentsEnd;
                // FromXmlScan fills the fragments object and reports whether an end tag follows,
                // in the same way Scan does.
                result.m_SHORT_NAME_FRAGMENTS=ValreRex.ASLL.SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGSHORT_NAME_FRAGMENTS.FromXmlScan(s,out bShortNameFragmentsEnd);
                if (bShortNameFragmentsEnd) {
                    s.EnsureCapacity(23);
                    // Closing check: a two-character UInt32 plus five Int64 reads cover 22
                    // characters, matching the Pos += 22 below.
                    if (((System.UInt64)((*((System.UInt32* )(s.pBuffer+s.Pos *2 )))-3080252 |(*((System.Int64* )(s.pBuffer+(s.Pos +2)*2 )))-23081287397408851 |(*((System.Int64* )(s.pBuffer+(s.Pos +6)*2 )))-18296208496590932 |(*((System.Int64* )(s.pBuffer+(s.Pos +10)*2 )))-19703441647796301 |(*((System.Int64* )(s.pBuffer+(s.Pos +14)*2 )))-21673878153658450 |(*((System.Int64* )(s.pBuffer+(s.Pos +18)*2 )))-23362783849349189))!=0) {
                        s.ReportEndTagMismatch("SHORT-NAME-FRAGMENTS");
                    }

                    s.Pos +=22;
                    if ((*((System.UInt16* )(s.pBuffer+s.Pos *2 )))=='>') {
                        s.Pos++;
                    }
 else {
                        s.SkipToTagClose();
                    }

                }

            }

            s.TagDepth--;
            s.SkipWhitespace();
            s.TagDepth++;
            s.TagStack[s.TagDepth]="LONG-NAME";
            s.EnsureCapacity(11);
            // LONG-NAME slot: two Int64 reads and a final UInt16 cover characters 1–9, so the
            // match spans 10 characters including '<'.
            if ((*((System.UInt16* )(s.pBuffer+s.Pos *2 )))=='<' && (*((System.UInt16* )(s.pBuffer+(s.Pos +4)*2 )))=='G' && (System.UInt64)((*((System.Int64* )(s.pBuffer+(s.Pos +1)*2 )))-19985058359083084 |(*((System.Int64* )(s.pBuffer+(s.Pos +5)*2 )))-21673852384706605 |(System.UInt32)((*((System.UInt16* )(s.pBuffer+(s.Pos +9)*2 )))-'E'))==0 && s.IsNameEnd(10)) {
                s.Pos +=10;
                System.Boolean bLongNameEnd;
                // MULTILANGUAGE_LONG_NAME.Scan reads the long name's content and sets bLongNameEnd
                // in the same way as the other child scans.
                result.m_LONG_NAME=ValreRex.ASLL.MULTILANGUAGE_LONG_NAME.Scan(s,out bLongNameEnd);
                if (bLongNameEnd) {
                    s.EnsureCapacity(12);
                    if (((System.UInt64)((*((System.UInt32* )(s.pBuffer+s.Pos *2 )))-3080252 |(*((System.Int64* )(s.pBuffer+(s.Pos +2)*2 )))-19985058359083084 |(*((System.Int64* )(s.pBuffer+(s.Pos +6)*2 )))-21673852384706605 |(System.UInt32)((*((System.UInt16* )(s.pBuffer+(s.Pos +10)*2 )))-'E')))!=0) {
                        s.ReportEndTagMismatch("LONG-NAME");
                    }

                    s.Pos +=11;
                    if ((*((System.UInt16* )(s.pBuffer+s.Pos *2 )))=='>') {
                        s.Pos++;
                    }
 else {
                        s.SkipToTagClose();
                    }

                }

            }

            s.TagDepth--;
            s.SkipWhitespace();
            s.TagDepth++;
            s.TagStack[s.TagDepth]="DESC";
            s.EnsureCapacity(6);
            // DESC is short enough for one Int64 read (characters 1–4), so with '<' the match
            // spans 5 characters.
            if ((*((System.UInt16* )(s.pBuffer+s.Pos *2 )))=='<' && (*((System.UInt16* )(s.pBuffer+(s.Pos +4)*2 )))=='C' && (*((System.Int64* )(s.pBuffer+(s.Pos +1)*2 )))-18859179926421572==0 && s.IsNameEnd(5)) {
                s.Pos +=5;
                System.Boolean bDescEnd;
                result.m_DESC=ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan(s,out bDescEnd);
                if (bDescEnd) {
                    s.EnsureCapacity(7);
                    // Closing check for DESC: a UInt32 plus one Int64 cover 6 characters.
                    if (((System.UInt64)((*((System.UInt32* )(s.pBuffer+s.Pos *2 )))-3080252 |(*((System.Int64* )(s.pBuffer+(s.Pos +2)*2 )))-18859179926421572))!=0) {
                        s.ReportEndTagMismatch("DESC");
                    }

                    s.Pos +=6;
                    if ((*((System.UInt16* )(s.pBuffer+s.Pos *2 )))=='>') {
                        s.Pos++;
                    }
 else {
                        s.SkipToTagClose();
                    }

                }

            }

            s.TagDepth--;
            s.SkipWhitespace();
            s.TagDepth++;
            s.TagStack[s.TagDepth]="CATEGORY";
            s.EnsureCapacity(10);
            // CATEGORY tests its two Int64 reads as separate equalities instead of OR-ing the
            // differences, but both must match; the name spans characters 1–8.
            if ((*((System.UInt16* )(s.pBuffer+s.Pos *2 )))=='<' && (*((System.UInt16* )(s.pBuffer+(s.Pos +4)*2 )))=='E' && (*((System.Int64* )(s.pBuffer+(s.Pos +1)*2 )))-19422134174548035==0 && (*((System.Int64* )(s.pBuffer+(s.Pos +5)*2 )))-25051625119744071==0 && s.IsNameEnd(9)) {
                s.Pos +=9;
                System.Boolean bCategoryEnd;
                result.m_CATEGORY=ValreRex.ASLL.CATEGORY_STRING.Scan(s,out bCategoryEnd);
                if (bCategoryEnd) {
                    s.EnsureCapacity(11);
                    if (((System.UInt64)((*((System.UInt32* )(s.pBuffer+s.Pos *2 )))-3080252 |(*((System.Int64* )(s.pBuffer+(s.Pos +2)*2 )))-19422134174548035 |(*((System.Int64* )(s.pBuffer+(s.Pos +6)*2 )))-25051625119744071))!=0) {
                        s.ReportEndTagMismatch("CATEGORY");
                    }

                    s.Pos +=10;
                    if ((*((System.UInt16* )(s.pBuffer+s.Pos *2 )))=='>') {
                        s.Pos++;
                    }
 else {
                        s.SkipToTagClose();
                    }

                }

            }

            s.TagDepth--;
            s.SkipWhitespace();
            s.TagDepth++;
            s.TagStack[s.TagDepth]="ADMIN-DATA";
            s.EnsureCapacity(12);
            // ADMIN-DATA uses Int64, Int64 and UInt32 reads, covering characters 1–10 for an
            // 11-character match.
            if ((*((System.UInt16* )(s.pBuffer+s.Pos *2 )))=='<' && (*((System.UInt16* )(s.pBuffer+(s.Pos +4)*2 )))=='I' && (System.UInt64)((*((System.Int64* )(s.pBuffer+(s.Pos +1)*2 )))-20548004016816193 |(*((System.Int64* )(s.pBuffer+(s.Pos +5)*2 )))-18296165546917966 |(System.UInt32)((*((System.UInt32* )(s.pBuffer+(s.Pos +9)*2 )))-4259924))==0 && s.IsNameEnd(11)) {
                s.Pos +=11;
                System.Boolean bAdminDataEnd;
                // ADMIN_DATA.Scan parses the nested administrative block; its end flag controls
                // whether the closing tag is checked below.
                result.m_ADMIN_DATA=ValreRex.ASLL.ADMIN_DATA.Scan(s,out bAdminDataEnd);
                if (bAdminDataEnd) {
                    s.EnsureCapacity(13);
                    if (((System.UInt64)((*((System.UInt32* )(s.pBuffer+s.Pos *2 )))-3080252 |(*((System.Int64* )(s.pBuffer+(s.Pos +2)*2 )))-20548004016816193 |(*((System.Int64* )(s.pBuffer+(s.Pos +6)*2 )))-18296165546917966 |(System.UInt32)((*((System.UInt32* )(s.pBuffer+(s.Pos +10)*2 )))-4259924)))!=0) {
                        s.ReportEndTagMismatch("ADMIN-DATA");
                    }

                    s.Pos +=12;
                    if ((*((System.UInt16* )(s.pBuffer+s.Pos *2 )))=='>') {
                        s.Pos++;
                    }
 else {
                        s.SkipToTagClose();
                    }

                }

            }

            s.TagDepth--;
            s.SkipWhitespace();
            s.TagDepth++;
            s.TagStack[s.TagDepth]="INTRODUCTION";
            s.EnsureCapacity(14);
            // INTRODUCTION uses three Int64 reads, covering 12 name characters plus '<', for 13 in
            // total.
            if ((*((System.UInt16* )(s.pBuffer+s.Pos *2 )))=='<' && (*((System.UInt16* )(s.pBuffer+(s.Pos +4)*2 )))=='R' && (System.UInt64)((*((System.Int64* )(s.pBuffer+(s.Pos +1)*2 )))-23081308872638537 |(*((System.Int64* )(s.pBuffer+(s.Pos +5)*2 )))-18859188516290639 |(*((System.Int64* )(s.pBuffer+(s.Pos +9)*2 )))-21955387490631764)==0 && s.IsNameEnd(13)) {
                s.Pos +=13;
                System.Boolean bIntroductionEnd;
                result.m_INTRODUCTION=ValreRex.ASLL.DOCUMENTATION_BLOCK.Scan(s,out bIntroductionEnd);
                if (bIntroductionEnd) {
                    s.EnsureCapacity(15);
                    if (((System.UInt64)((*((System.UInt32* )(s.pBuffer+s.Pos *2 )))-3080252 |(*((System.Int64* )(s.pBuffer+(s.Pos +2)*2 )))-23081308872638537 |(*((System.Int64* )(s.pBuffer+(s.Pos +6)*2 )))-18859188516290639 |(*((System.Int64* )(s.pBuffer+(s.Pos +10)*2 )))-21955387490631764))!=0) {
                        s.ReportEndTagMismatch("INTRODUCTION");
                    }

                    s.Pos +=14;
                    if ((*((System.UInt16* )(s.pBuffer+s.Pos *2 )))=='>') {
                        s.Pos++;
                    }
 else {
                        s.SkipToTagClose();
                    }

                }

            }

            s.TagDepth--;
            s.SkipWhitespace();
            s.TagDepth++;
            s.TagStack[s.TagDepth]="ANNOTATIONS";
            s.EnsureCapacity(13);
            // ANNOTATIONS combines Int64, Int64, UInt32 and UInt16 reads, covering 4+4+2+1 = 11
            // name characters, so Pos advances 12.
            if ((*((System.UInt16* )(s.pBuffer+s.Pos *2 )))=='<' && (*((System.UInt16* )(s.pBuffer+(s.Pos +4)*2 )))=='O' && (System.UInt64)((*((System.Int64* )(s.pBuffer+(s.Pos +1)*2 )))-22236858172702785 |(*((System.Int64* )(s.pBuffer+(s.Pos +5)*2 )))-20548034081390676 |(System.UInt32)((*((System.UInt32* )(s.pBuffer+(s.Pos +9)*2 )))-5111887) |(*((System.UInt16* )(s.pBuffer+(s.Pos +11)*2 )))-'S')==0 && s.IsNameEnd(12)) {
                s.Pos +=12;
                System.Boolean bAnnotationsEnd;
                // ANNOTATIONS.Scan reads the annotation collection; a self-closed ANNOTATIONS tag
                // returns with bAnnotationsEnd false and no closing-tag check.
                result.m_ANNOTATIONS=ValreRex.ASLL.ANNOTATIONS.Scan(s,out bAnnotationsEnd);
                if (bAnnotationsEnd) {
                    s.EnsureCapacity(14);
                    if (((System.UInt64)((*((System.UInt32* )(s.pBuffer+s.Pos *2 )))-3080252 |(*((System.Int64* )(s.pBuffer+(s.Pos +2)*2 )))-22236858172702785 |(*((System.Int64* )(s.pBuffer+(s.Pos +6)*2 )))-20548034081390676 |(System.UInt32)((*((System.UInt32* )(s.pBuffer+(s.Pos +10)*2 )))-5111887) |(*((System.UInt16* )(s.pBuffer+(s.Pos +12)*2 )))-'S'))!=0) {
                        s.ReportEndTagMismatch("ANNOTATIONS");
                    }

                    s.Pos +=13;
                    if ((*((System.UInt16* )(s.pBuffer+s.Pos *2 )))=='>') {
                        s.Pos++;
                    }
 else {
                        s.SkipToTagClose();
                    }

                }

            }

            s.TagDepth--;
            s.SkipWhitespace();
            s.TagDepth++;
            s.TagStack[s.TagDepth]="DATA-ID";
            s.EnsureCapacity(9);
            // DATA-ID: one Int64, one UInt32 and one UInt16 cover 4+2+1 = 7 name characters, so
            // with '<' the match spans 8.
            if ((*((System.UInt16* )(s.pBuffer+s.Pos *2 )))=='<' && (*((System.UInt16* )(s.pBuffer+(s.Pos +4)*2 )))=='A' && ((*((System.Int64* )(s.pBuffer+(s.Pos +1)*2 )))-18296234267705412 |(System.UInt32)((*((System.UInt32* )(s.pBuffer+(s.Pos +5)*2 )))-4784173) |(*((System.UInt16* )(s.pBuffer+(s.Pos +7)*2 )))-'D')==0 && s.IsNameEnd(8)) {
                s.Pos +=8;
                System.Boolean bDataIdEnd;
                // The same POSITIVE_INTEGER.Scan is used again for FRESHNESS-VALUE-ID further
                // down; only the slot position tells the two fields apart.
                result.m_DATA_ID=ValreRex.ASLL.POSITIVE_INTEGER.Scan(s,out bDataIdEnd);
                if (bDataIdEnd) {
                    s.EnsureCapacity(10);
                    if (((System.UInt64)((*((System.UInt32* )(s.pBuffer+s.Pos *2 )))-3080252 |(*((System.Int64* )(s.pBuffer+(s.Pos +2)*2 )))-18296234267705412 |(System.UInt32)((*((System.UInt32* )(s.pBuffer+(s.Pos +6)*2 )))-4784173) |(*((System.UInt16* )(s.pBuffer+(s.Pos +8)*2 )))-'D'))!=0) {
                        s.ReportEndTagMismatch("DATA-ID");
                    }

                    s.Pos +=9;
                    if ((*((System.UInt16* )(s.pBuffer+s.Pos *2 )))=='>') {
                        s.Pos++;
                    }
 else {
                        s.SkipToTagClose();
                    }

                }

            }

            s.TagDepth--;
            s.SkipWhitespace();
            s.TagDepth++;
            s.TagStack[s.TagDepth]="EVENT-REF";
            s.EnsureCapacity(11);
            // EVENT-REF: two Int64 reads plus a UInt16 cover 9 name characters, for a 10-character
            // match.
            if ((*((System.UInt16* )(s.pBuffer+s.Pos *2 )))=='<' && (*((System.UInt16* )(s.pBuffer+(s.Pos +4)*2 )))=='N' && (System.UInt64)((*((System.Int64* )(s.pBuffer+(s.Pos +1)*2 )))-21955344541810757 |(*((System.Int64* )(s.pBuffer+(s.Pos +5)*2 )))-19422125583302740 |(System.UInt32)((*((System.UInt16* )(s.pBuffer+(s.Pos +9)*2 )))-'F'))==0 && s.IsNameEnd(10)) {
                s.Pos +=10;
                System.Boolean bEventRefEnd;
                result.m_EVENT_REF=ValreRex.ASLL.SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGEVENT_REF.FromXmlScan(s,out bEventRefEnd);
                if (bEventRefEnd) {
                    s.EnsureCapacity(12);
                    if (((System.UInt64)((*((System.UInt32* )(s.pBuffer+s.Pos *2 )))-3080252 |(*((System.Int64* )(s.pBuffer+(s.Pos +2)*2 )))-21955344541810757 |(*((System.Int64* )(s.pBuffer+(s.Pos +6)*2 )))-19422125583302740 |(System.UInt32)((*((System.UInt16* )(s.pBuffer+(s.Pos +10)*2 )))-'F')))!=0) {
                        s.ReportEndTagMismatch("EVENT-REF");
                    }

                    s.Pos +=11;
                    if ((*((System.UInt16* )(s.pBuffer+s.Pos *2 )))=='>') {
                        s.Pos++;
                    }
 else {
                        s.SkipToTagClose();
                    }

                }

            }

            s.TagDepth--;
            s.SkipWhitespace();
            s.TagDepth++;
            s.TagStack[s.TagDepth]="FIELD-NOTIFIER-REF";
            s.EnsureCapacity(20);
            // FIELD-NOTIFIER-REF: four Int64 reads and a UInt32 cover 18 name characters;
            // IsNameEnd(19) is checked after the last one.
            if ((*((System.UInt16* )(s.pBuffer+s.Pos *2 )))=='<' && (*((System.UInt16* )(s.pBuffer+(s.Pos +4)*2 )))=='L' && (System.UInt64)((*((System.Int64* )(s.pBuffer+(s.Pos +1)*2 )))-21392394587537478 |(*((System.Int64* )(s.pBuffer+(s.Pos +5)*2 )))-22236858170540100 |(*((System.Int64* )(s.pBuffer+(s.Pos +9)*2 )))-20547973952372820 |(*((System.Int64* )(s.pBuffer+(s.Pos +13)*2 )))-23081141369176133 |(System.UInt32)((*((System.UInt32* )(s.pBuffer+(s.Pos +17)*2 )))-4587589))==0 && s.IsNameEnd(19)) {
                s.Pos +=19;
                System.Boolean bFieldNotifierRefEnd;
                // Unlike EVENT-REF, this reference type is read through Scan, not FromXmlScan.
                result.m_FIELD_NOTIFIER_REF=ValreRex.ASLL.SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGFIELD_NOTIFIER_REF.Scan(s,out bFieldNotifierRefEnd);
                if (bFieldNotifierRefEnd) {
                    s.EnsureCapacity(21);
                    if (((System.UInt64)((*((System.UInt32* )(s.pBuffer+s.Pos *2 )))-3080252 |(*((System.Int64* )(s.pBuffer+(s.Pos +2)*2 )))-21392394587537478 |(*((System.Int64* )(s.pBuffer+(s.Pos +6)*2 )))-22236858170540100 |(*((System.Int64* )(s.pBuffer+(s.Pos +10)*2 )))-20547973952372820 |(*((System.Int64* )(s.pBuffer+(s.Pos +14)*2 )))-23081141369176133 |(System.UInt32)((*((System.UInt32* )(s.pBuffer+(s.Pos +18)*2 )))-4587589)))!=0) {
                        s.ReportEndTagMismatch("FIELD-NOTIFIER-REF");
                    }

                    s.Pos +=20;
                    if ((*((System.UInt16* )(s.pBuffer+s.Pos *2 )))=='>') {
                        s.Pos++;
                    }
 else {
                        s.SkipToTagClose();
                    }

                }

            }

            s.TagDepth--;
            s.SkipWhitespace();
            s.TagDepth++;
            s.TagStack[s.TagDepth]="FRESHNESS-VALUE-ID";
            s.EnsureCapacity(20);
            // FRESHNESS-VALUE-ID has the same length as FIELD-NOTIFIER-REF and is checked with the
            // same read pattern but different constants.
            if ((*((System.UInt16* )(s.pBuffer+s.Pos *2 )))=='<' && (*((System.UInt16* )(s.pBuffer+(s.Pos +4)*2 )))=='S' && (System.UInt64)((*((System.Int64* )(s.pBuffer+(s.Pos +1)*2 )))-23362719425101894 |(*((System.Int64* )(s.pBuffer+(s.Pos +5)*2 )))-23362719424839752 |(*((System.Int64* )(s.pBuffer+(s.Pos +9)*2 )))-18296242856329299 |(*((System.Int64* )(s.pBuffer+(s.Pos +13)*2 )))-12666670310293580 |(System.UInt32)((*((System.UInt32* )(s.pBuffer+(s.Pos +17)*2 )))-4456521))==0 && s.IsNameEnd(19)) {
                s.Pos +=19;
                System.Boolean bFreshnessValueIdEnd;
                result.m_FRESHNESS_VALUE_ID=ValreRex.ASLL.POSITIVE_INTEGER.Scan(s,out bFreshnessValueIdEnd);
                if (bFreshnessValueIdEnd) {
                    s.EnsureCapacity(21);
                    if (((System.UInt64)((*((System.UInt32* )(s.pBuffer+s.Pos *2 )))-3080252 |(*((System.Int64* )(s.pBuffer+(s.Pos +2)*2 )))-23362719425101894 |(*((System.Int64* )(s.pBuffer+(s.Pos +6)*2 )))-23362719424839752 |(*((System.Int64* )(s.pBuffer+(s.Pos +10)*2 )))-18296242856329299 |(*((System.Int64* )(s.pBuffer+(s.Pos +14)*2 )))-12666670310293580 |(System.UInt32)((*((System.UInt32* )(s.pBuffer+(s.Pos +18)*2 )))-4456521)))!=0) {
                        s.ReportEndTagMismatch("FRESHNESS-VALUE-ID");
                    }

                    s.Pos +=20;
                    if ((*((System.UInt16* )(s.pBuffer+s.Pos *2 )))=='>') {
                        s.Pos++;
                    }
 else {
                        s.SkipToTagClose();
                    }

                }

            }

            s.TagDepth--;
            s.SkipWhitespace();
            s.TagDepth++;
            s.TagStack[s.TagDepth]="GETTER-CALL-REF";
            s.EnsureCapacity(17);
            // GETTER-CALL-REF: three Int64 reads, one UInt32 and one UInt16 cover 15 name
            // characters, for a 16-character match. SETTER-CALL-REF below differs only in the
            // first Int64 constant.
            if ((*((System.UInt16* )(s.pBuffer+s.Pos *2 )))=='<' && (*((System.UInt16* )(s.pBuffer+(s.Pos +4)*2 )))=='T' && (System.UInt64)((*((System.Int64* )(s.pBuffer+(s.Pos +1)*2 )))-23644258825470023 |(*((System.Int64* )(s.pBuffer+(s.Pos +5)*2 )))-18859016718516293 |(*((System.Int64* )(s.pBuffer+(s.Pos +9)*2 )))-12666700374474817 |(System.UInt32)((*((System.UInt32* )(s.pBuffer+(s.Pos +13)*2 )))-4522066) |(*((System.UInt16* )(s.pBuffer+(s.Pos +15)*2 )))-'F')==0 && s.IsNameEnd(16)) {
                s.Pos +=16;
                System.Boolean bGetterCallRefEnd;
                result.m_GETTER_CALL_REF=ValreRex.ASLL.SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGGETTER_CALL_REF.Scan(s,out bGetterCallRefEnd);
                if (bGetterCallRefEnd) {
                    s.EnsureCapacity(18);
                    if (((System.UInt64)((*((System.UInt32* )(s.pBuffer+s.Pos *2 )))-3080252 |(*((System.Int64* )(s.pBuffer+(s.Pos +2)*2 )))-23644258825470023 |(*((System.Int64* )(s.pBuffer+(s.Pos +6)*2 )))-18859016718516293 |(*((System.Int64* )(s.pBuffer+(s.Pos +10)*2 )))-12666700374474817 |(System.UInt32)((*((System.UInt32* )(s.pBuffer+(s.Pos +14)*2 )))-4522066) |(*((System.UInt16* )(s.pBuffer+(s.Pos +16)*2 )))-'F'))!=0) {
                        s.ReportEndTagMismatch("GETTER-CALL-REF");
                    }

                    s.Pos +=17;
                    if ((*((System.UInt16* )(s.pBuffer+s.Pos *2 )))=='>') {
                        s.Pos++;
                    }
 else {
                        s.SkipToTagClose();
                    }

                }

            }

            s.TagDepth--;
            s.SkipWhitespace();
            s.TagDepth++;
            s.TagStack[s.TagDepth]="GETTER-RETURN-REF";
            s.EnsureCapacity(19);
            // GETTER-RETURN-REF: four Int64 reads plus a UInt16 cover 17 name characters. Its
            // later constants are also used by the METHOD and SETTER return slots.
            if ((*((System.UInt16* )(s.pBuffer+s.Pos *2 )))=='<' && (*((System.UInt16* )(s.pBuffer+(s.Pos +4)*2 )))=='T' && (System.UInt64)((*((System.Int64* )(s.pBuffer+(s.Pos +1)*2 )))-23644258825470023 |(*((System.Int64* )(s.pBuffer+(s.Pos +5)*2 )))-23081141369176133 |(*((System.Int64* )(s.pBuffer+(s.Pos +9)*2 )))-23081313167999045 |(*((System.Int64* )(s.pBuffer+(s.Pos +13)*2 )))-19422125583302734 |(System.UInt32)((*((System.UInt16* )(s.pBuffer+(s.Pos +17)*2 )))-'F'))==0 && s.IsNameEnd(18)) {
                s.Pos +=18;
                System.Boolean bGetterReturnRefEnd;
                result.m_GETTER_RETURN_REF=ValreRex.ASLL.SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGGETTER_RETURN_REF.Scan(s,out bGetterReturnRefEnd);
                if (bGetterReturnRefEnd) {
                    s.EnsureCapacity(20);
                    if (((System.UInt64)((*((System.UInt32* )(s.pBuffer+s.Pos *2 )))-3080252 |(*((System.Int64* )(s.pBuffer+(s.Pos +2)*2 )))-23644258825470023 |(*((System.Int64* )(s.pBuffer+(s.Pos +6)*2 )))-23081141369176133 |(*((System.Int64* )(s.pBuffer+(s.Pos +10)*2 )))-23081313167999045 |(*((System.Int64* )(s.pBuffer+(s.Pos +14)*2 )))-19422125583302734 |(System.UInt32)((*((System.UInt16* )(s.pBuffer+(s.Pos +18)*2 )))-'F')))!=0) {
                        s.ReportEndTagMismatch("GETTER-RETURN-REF");
                    }

                    s.Pos +=19;
                    if ((*((System.UInt16* )(s.pBuffer+s.Pos *2 )))=='>') {
                        s.Pos++;
                    }
 else {
                        s.SkipToTagClose();
                    }

                }

            }

            s.TagDepth--;
            s.SkipWhitespace();
            s.TagDepth++;
            s.TagStack[s.TagDepth]="METHOD-CALL-REF";
            s.EnsureCapacity(17);
            // METHOD-CALL-REF has the same length and read pattern as GETTER-CALL-REF; it is
            // tested only after both GETTER slots.
            if ((*((System.UInt16* )(s.pBuffer+s.Pos *2 )))=='<' && (*((System.UInt16* )(s.pBuffer+(s.Pos +4)*2 )))=='H' && (System.UInt64)((*((System.Int64* )(s.pBuffer+(s.Pos +1)*2 )))-20266559104942157 |(*((System.Int64* )(s.pBuffer+(s.Pos +5)*2 )))-18859016717598799 |(*((System.Int64* )(s.pBuffer+(s.Pos +9)*2 )))-12666700374474817 |(System.UInt32)((*((System.UInt32* )(s.pBuffer+(s.Pos +13)*2 )))-4522066) |(*((System.UInt16* )(s.pBuffer+(s.Pos +15)*2 )))-'F')==0 && s.IsNameEnd(16)) {
                s.Pos +=16;
                System.Boolean bMethodCallRefEnd;
                result.m_METHOD_CALL_REF=ValreRex.ASLL.SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGMETHOD_CALL_REF.Scan(s,out bMethodCallRefEnd);
                if (bMethodCallRefEnd) {
                    s.EnsureCapacity(18);
                    if (((System.UInt64)((*((System.UInt32* )(s.pBuffer+s.Pos *2 )))-3080252 |(*((System.Int64* )(s.pBuffer+(s.Pos +2)*2 )))-20266559104942157 |(*((System.Int64* )(s.pBuffer+(s.Pos +6)*2 )))-18859016717598799 |(*((System.Int64* )(s.pBuffer+(s.Pos +10)*2 )))-12666700374474817 |(System.UInt32)((*((System.UInt32* )(s.pBuffer+(s.Pos +14)*2 )))-4522066) |(*((System.UInt16* )(s.pBuffer+(s.Pos +16)*2 )))-'F'))!=0) {
                        s.ReportEndTagMismatch("METHOD-CALL-REF");
                    }

                    s.Pos +=17;
                    if ((*((System.UInt16* )(s.pBuffer+s.Pos *2 )))=='>') {
                        s.Pos++;
                    }
 else {
                        s.SkipToTagClose();
                    }

                }

            }

            s.TagDepth--;
            s.SkipWhitespace();
            s.TagDepth++;
            s.TagStack[s.TagDepth]="METHOD-RETURN-REF";
            s.EnsureCapacity(19);
            // METHOD-RETURN-REF follows the 18-character pattern of GETTER-RETURN-REF, with
            // different leading constants.
            if ((*((System.UInt16* )(s.pBuffer+s.Pos *2 )))=='<' && (*((System.UInt16* )(s.pBuffer+(s.Pos +4)*2 )))=='H' && (System.UInt64)((*((System.Int64* )(s.pBuffer+(s.Pos +1)*2 )))-20266559104942157 |(*((System.Int64* )(s.pBuffer+(s.Pos +5)*2 )))-23081141368258639 |(*((System.Int64* )(s.pBuffer+(s.Pos +9)*2 )))-23081313167999045 |(*((System.Int64* )(s.pBuffer+(s.Pos +13)*2 )))-19422125583302734 |(System.UInt32)((*((System.UInt16* )(s.pBuffer+(s.Pos +17)*2 )))-'F'))==0 && s.IsNameEnd(18)) {
                s.Pos +=18;
                System.Boolean bMethodReturnRefEnd;
                result.m_METHOD_RETURN_REF=ValreRex.ASLL.SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGMETHOD_RETURN_REF.Scan(s,out bMethodReturnRefEnd);
                if (bMethodReturnRefEnd) {
                    s.EnsureCapacity(20);
                    if (((System.UInt64)((*((System.UInt32* )(s.pBuffer+s.Pos *2 )))-3080252 |(*((System.Int64* )(s.pBuffer+(s.Pos +2)*2 )))-20266559104942157 |(*((System.Int64* )(s.pBuffer+(s.Pos +6)*2 )))-23081141368258639 |(*((System.Int64* )(s.pBuffer+(s.Pos +10)*2 )))-23081313167999045 |(*((System.Int64* )(s.pBuffer+(s.Pos +14)*2 )))-19422125583302734 |(System.UInt32)((*((System.UInt16* )(s.pBuffer+(s.Pos +18)*2 )))-'F')))!=0) {
                        s.ReportEndTagMismatch("METHOD-RETURN-REF");
                    }

                    s.Pos +=19;
                    if ((*((System.UInt16* )(s.pBuffer+s.Pos *2 )))=='>') {
                        s.Pos++;
                    }
 else {
                        s.SkipToTagClose();
                    }

                }

            }

            s.TagDepth--;
            s.SkipWhitespace();
            s.TagDepth++;
            s.TagStack[s.TagDepth]="SETTER-CALL-REF";
            s.EnsureCapacity(17);
            // SETTER-CALL-REF shares every constant but the first with GETTER-CALL-REF, so that
            // first Int64 alone tells the two names apart.
            if ((*((System.UInt16* )(s.pBuffer+s.Pos *2 )))=='<' && (*((System.UInt16* )(s.pBuffer+(s.Pos +4)*2 )))=='T' && (System.UInt64)((*((System.Int64* )(s.pBuffer+(s.Pos +1)*2 )))-23644258825470035 |(*((System.Int64* )(s.pBuffer+(s.Pos +5)*2 )))-18859016718516293 |(*((System.Int64* )(s.pBuffer+(s.Pos +9)*2 )))-12666700374474817 |(System.UInt32)((*((System.UInt32* )(s.pBuffer+(s.Pos +13)*2 )))-4522066) |(*((System.UInt16* )(s.pBuffer+(s.Pos +15)*2 )))-'F')==0 && s.IsNameEnd(16)) {
                s.Pos +=16;
                System.Boolean bSetterCallRefEnd;
                result.m_SETTER_CALL_REF=ValreRex.ASLL.SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGSETTER_CALL_REF.Scan(s,out bSetterCallRefEnd);
                if (bSetterCallRefEnd) {
                    s.EnsureCapacity(18);
                    if (((System.UInt64)((*((System.UInt32* )(s.pBuffer+s.Pos *2 )))-3080252 |(*((System.Int64* )(s.pBuffer+(s.Pos +2)*2 )))-23644258825470035 |(*((System.Int64* )(s.pBuffer+(s.Pos +6)*2 )))-18859016718516293 |(*((System.Int64* )(s.pBuffer+(s.Pos +10)*2 )))-12666700374474817 |(System.UInt32)((*((System.UInt32* )(s.pBuffer+(s.Pos +14)*2 )))-4522066) |(*((System.UInt16* )(s.pBuffer+(s.Pos +16)*2 )))-'F'))!=0) {
                        s.ReportEndTagMismatch("SETTER-CALL-REF");
                    }

                    s.Pos +=17;
                    if ((*((System.UInt16* )(s.pBuffer+s.Pos *2 )))=='>') {
                        s.Pos++;
                    }
 else {
                        s.SkipToTagClose();
                    }

                }

            }

            s.TagDepth--;
            s.SkipWhitespace();
            s.TagDepth++;
            s.TagStack[s.TagDepth]="SETTER-RETURN-REF";
            s.EnsureCapacity(19);
            // SETTER-RETURN-REF is the last slot; anything after it is left at Pos for the caller,
            // which is expected to find this element's own end tag there.
            if ((*((System.UInt16* )(s.pBuffer+s.Pos *2 )))=='<' && (*((System.UInt16* )(s.pBuffer+(s.Pos +4)*2 )))=='T' && (System.UInt64)((*((System.Int64* )(s.pBuffer+(s.Pos +1)*2 )))-23644258825470035 |(*((System.Int64* )(s.pBuffer+(s.Pos +5)*2 )))-23081141369176133 |(*((System.Int64* )(s.pBuffer+(s.Pos +9)*2 )))-23081313167999045 |(*((System.Int64* )(s.pBuffer+(s.Pos +13)*2 )))-19422125583302734 |(System.UInt32)((*((System.UInt16* )(s.pBuffer+(s.Pos +17)*2 )))-'F'))==0 && s.IsNameEnd(18)) {
                s.Pos +=18;
                System.Boolean bSetterReturnRefEnd;
                result.m_SETTER_RETURN_REF=ValreRex.ASLL.SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGSETTER_RETURN_REF.Scan(s,out bSetterReturnRefEnd);
                if (bSetterReturnRefEnd) {
                    s.EnsureCapacity(20);
                    if (((System.UInt64)((*((System.UInt32* )(s.pBuffer+s.Pos *2 )))-3080252 |(*((System.Int64* )(s.pBuffer+(s.Pos +2)*2 )))-23644258825470035 |(*((System.Int64* )(s.pBuffer+(s.Pos +6)*2 )))-23081141369176133 |(*((System.Int64* )(s.pBuffer+(s.Pos +10)*2 )))-23081313167999045 |(*((System.Int64* )(s.pBuffer+(s.Pos +14)*2 )))-19422125583302734 |(System.UInt32)((*((System.UInt16* )(s.pBuffer+(s.Pos +18)*2 )))-'F')))!=0) {
                        s.ReportEndTagMismatch("SETTER-RETURN-REF");
                    }

                    s.Pos +=19;
                    if ((*((System.UInt16* )(s.pBuffer+s.Pos *2 )))=='>') {
                        s.Pos++;
                    }
 else {
                        s.SkipToTagClose();
                    }

                }

            }

            // The final pop and whitespace skip leave Pos at the next significant character, which
            // should be the start of this element's closing tag.
            s.TagDepth--;
            s.SkipWhitespace();
        }
 else {
            // An element without content reaches here with all child fields null; only the
            // whitespace after the tag is consumed.
            s.SkipWhitespace();
        }

        // The caller receives only the fields that were matched; every unmatched attribute or
        // child stays null.
        return result;
    }
}
