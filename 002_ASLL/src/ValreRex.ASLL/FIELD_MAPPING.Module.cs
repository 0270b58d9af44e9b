/*
 * Writes a FIELD_MAPPING object as an XML element and reads one back from a string. ToXml wraps
 * ToXmlInner, which writes the S, T and UUID attributes and then each non-null child through that
 * child's own ToXml, in a fixed order. FromXml opens an XmlStreamScanner and hands it to
 * ScanFIELD_MAPPING. That method matches attributes, then child start and end tags, by comparing
 * buffered UTF-16 characters packed into uint and long values. The reader tests the same twelve
 * children once each, in the order the writer emits them, so the two lists must change together.
 * SHORT-NAME is the only child whose absence makes the reader throw.
 */
using ValreRex.Xml.Dialects.File_FIELD_MAPPING_Module;
using System;


namespace ValreRex.ASLL
{
    /// <summary>
    /// Die class implementiert das XML Element FIELD-MAPPING.
    /// <para>Die folgende Dokumentation der Definition der ASLL XML-Tags und -Typen wird dem zu parsenden Dateikopf entnommen.</para>
    /// </summary>
    /// <remarks>
    /// <para>Die Definition des XML Elements FIELD-MAPPING aus dem XML Namensraum http://autosar.org/schema/r4.0 lautet:</para>
    /// <para><code>FIELD-MAPPING</code>.</para>
    /// <para>Class <c>FIELD-MAPPING</c>:</para>
    /// <para>Specification of a mapping of one provides field to one provides getter API operation, one provides setter API operation and one provides notifier API data elementThis mapping setion is derived from the IdentifiableSpecification of the mapping of a definition for a generic fields to the operations and data elements.ATP.Status = draftTags: atp.Status=draft</para>
    /// </remarks>
    public partial class FIELD_MAPPING : ARIdentifiable
    {
        /// <summary>
        /// Die Klasse implementiert das XML Element SHORT-NAME-FRAGMENTS vom Typ FIELD-MAPPINGSHORT-NAME-FRAGMENTS.
        /// <para>Die Definition des XML Elements SHORT-NAME-FRAGMENTS aus dem XML Namensraum http://autosar.org/schema/r4.0 lautet:</para>
        /// <para><code>SHORT-NAME-FRAGMENTS</code>.</para>
        /// <para>The list of SHORT-NAME fragments of this field.</para>
        /// <para>ATP.Status = draftTags: atp.Status=draft</para>
        /// </summary>
        /// <remarks>
        /// <para>Der <c>Defaultwert</c> des XML Elements <c>SHORT-NAME-FRAGMENTS</c> ist: leer.</para>
        /// </remarks>
        protected FIELD_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        /// <summary>
        /// Die Klasse implementiert das XML Element FIELD-REF vom Typ FIELD-MAPPINGFIELD-REF.
        /// <para>Die Definition des XML Elements FIELD-REF aus dem XML Namensraum http://autosar.org/schema/r4.0 lautet:</para>
        /// <para><code>FIELD-REF</code>.</para>
        /// <para>The provides field which is the subject to the mapping.</para>
        /// <para>ATP.Status = draftTags: atp.Status=draft</para>
        /// </summary>
        /// <remarks>
        /// <para>Der <c>Defaultwert</c> des XML Elements <c>FIELD-REF</c> ist: leer.</para>
        /// </remarks>
        protected FIELD_MAPPINGFIELD_REF m_FIELD_REF;
        /// <summary>
        /// Die Klasse implementiert das XML Element GETTER-OPERATION-REF vom Typ FIELD-MAPPINGGETTER-OPERATION-REF.
        /// <para>Die Definition des XML Elements GETTER-OPERATION-REF aus dem XML Namensraum http://autosar.org/schema/r4.0 lautet:</para>
        /// <para><code>GETTER-OPERATION-REF</code>.</para>
        /// <para>The provides API operation which is the getter for the mapped field.</para>
        /// <para>ATP.Status = draftTags: atp.Status=draft</para>
        /// </summary>
        /// <remarks>
        /// <para>Der <c>Defaultwert</c> des XML Elements <c>GETTER-OPERATION-REF</c> ist: leer.</para>
        /// </remarks>
        protected FIELD_MAPPINGGETTER_OPERATION_REF m_GETTER_OPERATION_REF;
        /// <summary>
        /// Die Klasse implementiert das XML Element NOTIFIER-DATA-ELEMENT-REF vom Typ FIELD-MAPPINGNOTIFIER-DATA-ELEMENT-REF.
        /// <para>Die Definition des XML Elements NOTIFIER-DATA-ELEMENT-REF aus dem XML Namensraum http://autosar.org/schema/r4.0 lautet:</para>
        /// <para><code>NOTIFIER-DATA-ELEMENT-REF</code>.</para>
        /// <para>The provides API data element which is the notifier for the mapped field.</para>
        /// <para>ATP.Status = draftTags: atp.Status=draft</para>
        /// </summary>
        /// <remarks>
        /// <para>Der <c>Defaultwert</c> des XML Elements <c>NOTIFIER-DATA-ELEMENT-REF</c> ist: leer.</para>
        /// </remarks>
        protected FIELD_MAPPINGNOTIFIER_DATA_ELEMENT_REF m_NOTIFIER_DATA_ELEMENT_REF;
        /// <summary>
        /// Die Klasse implementiert das XML Element SETTER-OPERATION-REF vom Typ FIELD-MAPPINGSETTER-OPERATION-REF.
        /// <para>Die Definition des XML Elements SETTER-OPERATION-REF aus dem XML Namensraum http://autosar.org/schema/r4.0 lautet:</para>
        /// <para><code>SETTER-OPERATION-REF</code>.</para>
        /// <para>The provides API operation which is the setter for the mapped field.</para>
        /// <para>ATP.Status = draftTags: atp.Status=draft</para>
        /// </summary>
        /// <remarks>
        /// <para>Der <c>Defaultwert</c> des XML Elements <c>SETTER-OPERATION-REF</c> ist: leer.</para>
        /// </remarks>
        protected FIELD_MAPPINGSETTER_OPERATION_REF m_SETTER_OPERATION_REF;

        #region ============================== properties ==================================================================

        /// <summary>
        /// Property for XML element SHORT-NAME-FRAGMENTS of type <c>FIELD-MAPPINGSHORT-NAME-FRAGMENTS</c>.
        /// </summary>
        public FIELD_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get => m_SHORT_NAME_FRAGMENTS; set => m_SHORT_NAME_FRAGMENTS = value; }

        /// <summary>
        /// Property for XML element FIELD-REF of type <c>FIELD-MAPPINGFIELD-REF</c>.
        /// </summary>
        public FIELD_MAPPINGFIELD_REF FIELD_REF { get => m_FIELD_REF; set => m_FIELD_REF = value; }

        /// <summary>
        /// Property for XML element GETTER-OPERATION-REF of type <c>FIELD-MAPPINGGETTER-OPERATION-REF</c>.
        /// </summary>
        public FIELD_MAPPINGGETTER_OPERATION_REF GETTER_OPERATION_REF { get => m_GETTER_OPERATION_REF; set => m_GETTER_OPERATION_REF = value; }

        /// <summary>
        /// Property for XML element NOTIFIER-DATA-ELEMENT-REF of type <c>FIELD-MAPPINGNOTIFIER-DATA-ELEMENT-REF</c>.
        /// </summary>
        public FIELD_MAPPINGNOTIFIER_DATA_ELEMENT_REF NOTIFIER_DATA_ELEMENT_REF { get => m_NOTIFIER_DATA_ELEMENT_REF; set => m_NOTIFIER_DATA_ELEMENT_REF = value; }

        /// <summary>
        /// Property for XML element SETTER-OPERATION-REF of type <c>FIELD-MAPPINGSETTER-OPERATION-REF</c>.
        /// </summary>
        public FIELD_MAPPINGSETTER_OPERATION_REF SETTER_OPERATION_REF { get => m_SETTER_OPERATION_REF; set => m_SETTER_OPERATION_REF = value; }

        #endregion

        #region ============================== methods ==================================================================

        /// <summary>
        /// Die virtuelle Methode serialisiert die Klasse in ein XML Fragment.
        /// </summary>
        /// <param name="sbXml">Instanz von XmlStreamWriter, in der die erzeugte(n) Zeilen(n) gespeichert werden.</param>
        /// <param name="sTag">Der Tag-Name, unter dem das Element geschrieben wird.</param>
        /// <param name="sType">Der XML-Type-Name, den der Aufrufer erwartet; weicht er von FIELD-MAPPING ab, wird xsi:type geschrieben.</param>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType )
        {
            // Runs before anything is added to sbXml; FromXml makes the same call before it starts
            // scanning.
            ASLLValidate.Validate();
        
            // sTag and sType are passed through unchanged; sType only decides whether ToXmlInner
            // adds an xsi:type attribute.
            this.ToXmlInner(sbXml, sTag,sType);
            // The closing CR LF is added here rather than in ToXmlInner, so ToXmlInner's output
            // ends exactly at the end tag.
            sbXml.Add("\r\n");  

        }   

        /// <summary>
        /// Schreibt das Element mit seinen Attributen und Kindelementen ohne abschliessenden Zeilenumbruch.
        /// </summary>
        internal void ToXmlInner(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The size estimate has these parts: 5 plus the tag length; 5 plus 8 per character of
            // S; 5 plus 8 per character of T; 8 plus 8 per character of UUID; then a fixed 13 and
            // 12. Child elements are not counted. Example: sTag "FIELD-MAPPING" (13 characters), S
            // and T null and a 36-character UUID give 5+13+5+5+8+288+13+12 = 349.
            int iConstant = 5 + sTag.Length /* TAG */
                          + 5 + (m_S == null ? 0 : m_S.Length * 8) /* S */
                          + 5 + (m_T == null ? 0 : m_T.Length * 8) /* T */
                          + 8 + (m_UUID == null ? 0 : m_UUID.Length * 8) /* UUID */
                          + 13 /* END TAG */
                          + 12;

            // The int estimate goes to InitLine as an unsigned value. Convert.ToUInt32 throws
            // OverflowException for a negative int, and with these non-negative terms only an int
            // overflow of the sum could produce one.
            sbXml.InitLine(Convert.ToUInt32(iConstant));
            // The start tag uses the caller's sTag rather than a fixed name, so the parent decides
            // which element name this object is written under.
            sbXml.Add("<");
            sbXml.Add(sTag);
            // The comparison is ordinal and case-sensitive. If the caller expects type
            // FIELD-MAPPING, nothing extra is written. For any other sType, xsi:type names this
            // concrete type. ScanFIELD_MAPPING reads that attribute back through
            // ScanUnknownAttribute.
            if (sType != "FIELD-MAPPING")
            {
                sbXml.Add(" xsi:type=\"FIELD-MAPPING\"");
            }
    
            // A null attribute field means the attribute is left out; any non-null value is
            // written. The literal parts go through Add and the value goes through
            // AddEscapedXmlString.
            if (m_S != null)
            {
                sbXml.Add(" S=\"");
                sbXml.AddEscapedXmlString(m_S);
                sbXml.Add("\"");
            }
    
            // Same pattern as S; the attribute order S, T, UUID matches the order of the tests in
            // the scan loop, though the reader accepts them in any order.
            if (m_T != null)
            {
                sbXml.Add(" T=\"");
                sbXml.AddEscapedXmlString(m_T);
                sbXml.Add("\"");
            }
    
            // UUID is written last among the attributes, with the same null rule as S and T.
            if (m_UUID != null)
            {
                sbXml.Add(" UUID=\"");
                sbXml.AddEscapedXmlString(m_UUID);
                sbXml.Add("\"");
            }
    
            // The start tag is always closed with '>' and a line break, never with '/>', even when
            // every child is null. The reader then demands SHORT-NAME, so m_SHORT_NAME must be set
            // for this output to be read back by FromXml.
            sbXml.Add(">\r\n");
    
            // SHORT-NAME comes first because ScanFIELD_MAPPING tests for it first and throws
            // RequiredTag if another element is found in its place.
            if (m_SHORT_NAME != null)
            {
                // Each child writes itself with the element name and the type name this class
                // expects for it, the same (tag, type) convention this method receives from its
                // own parent.
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            } 
    
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                // SHORT-NAME-FRAGMENTS and ANNOTATIONS are written through a two-argument ToXml
                // with no type name, unlike the other ten children.
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            } 
    
            // The order of these blocks is the order in which ScanFIELD_MAPPING tests for
            // children. Each is tested exactly once, so moving a block here means the reader no
            // longer picks that element up at its new position.
            if (m_LONG_NAME != null)
            {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            } 
    
            if (m_DESC != null)
            {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            } 
    
            if (m_CATEGORY != null)
            {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            } 
    
            if (m_ADMIN_DATA != null)
            {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            } 
    
            if (m_INTRODUCTION != null)
            {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            } 
    
            if (m_ANNOTATIONS != null)
            {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            } 
    
            // The four reference children follow the naming and documentation children, in the
            // same order as the last four tests in ScanFIELD_MAPPING.
            if (m_FIELD_REF != null)
            {
                m_FIELD_REF.ToXml(sbXml, "FIELD-REF", "FIELD-MAPPINGFIELD-REF");
            } 
    
            if (m_GETTER_OPERATION_REF != null)
            {
                m_GETTER_OPERATION_REF.ToXml(sbXml, "GETTER-OPERATION-REF", "FIELD-MAPPINGGETTER-OPERATION-REF");
            } 
    
            if (m_NOTIFIER_DATA_ELEMENT_REF != null)
            {
                m_NOTIFIER_DATA_ELEMENT_REF.ToXml(sbXml, "NOTIFIER-DATA-ELEMENT-REF", "FIELD-MAPPINGNOTIFIER-DATA-ELEMENT-REF");
            } 
    
            if (m_SETTER_OPERATION_REF != null)
            {
                m_SETTER_OPERATION_REF.ToXml(sbXml, "SETTER-OPERATION-REF", "FIELD-MAPPINGSETTER-OPERATION-REF");
            } 
    
            // The end tag repeats sTag, so whatever name the parent chose for the start tag is
            // also used to close it.
            sbXml.AddEndTag(sTag);
    
    
        }


        /// <summary>
        /// Die statische Methode dient als Factory zur Erzeugung einer Klasseninstanz aus einer XML-Zeichenkette.
        /// <para>Die Methode implementiert einen rekursive Abstiegsparser (recursive descend parser) auf Basis eines LL-Scanners.</para>
        /// </summary>
        /// <remarks>
        /// <para>Die Zeichenkette kann mit Whitespace beginnen und anschliessend den FIELD-MAPPING Tag enthalten.</para>
        /// </remarks>
        /// <param name="sXml">
        /// Die zu parsende Zeichenkette enthält die XML Repräsentation der Klasse.
        /// </param>
        /// <returns>
        /// Das Ergebnis ist eine Instanz der Klasse sofern der Parser ohne Fehler die XML Zeichenkette verarbeitete. Tritt ein Scannerfehler auf, so wird ein Fehler geworfen.
        /// </returns>
        public static FIELD_MAPPING FromXml(string sXml)
        {
            ASLLValidate.Validate();
            // The using block disposes the scanner whether ScanFIELD_MAPPING returns or throws, so
            // scanner exceptions reach the caller after cleanup. ScanFIELD_MAPPING begins by
            // testing for attribute names, so it expects the scanner to be positioned inside the
            // start tag, after the element name.
            using(global::Native.XmlStreamScanner oScanner = new global::Native.XmlStreamScanner(sXml, "FIELD-MAPPING", false))
            {
                bool ignoreScan;
                // The flag that says whether children and an end tag were present is discarded.
                // FromXml reads nothing after this element, and the returned object already holds
                // everything parsed.
                return FIELD_MAPPING.ScanFIELD_MAPPING(oScanner, out ignoreScan);
            }
        }   
        
        /// <summary>
        /// FIELD_MAPPING : ( 'S' '=' STRING | 'T' '=' STRING | 'UUID' '=' STRING | ATTRIBUTE )* ( '/>' | '>' SHORT_NAME ( SHORT_NAME_FRAGMENTS )? ( LONG_NAME )? ( DESC )? ( CATEGORY )? ( ADMIN_DATA )? ( INTRODUCTION )? ( ANNOTATIONS )? ( FIELD_REF )? ( GETTER_OPERATION_REF )? ( NOTIFIER_DATA_ELEMENT_REF )? ( SETTER_OPERATION_REF )? )
        /// </summary>
        internal static unsafe FIELD_MAPPING ScanFIELD_MAPPING(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            // All fields start null. Any attribute or optional child not found stays null, and
            // ToXmlInner later omits it when writing.
            FIELD_MAPPING oFIELD_MAPPING = new FIELD_MAPPING();
            // These flags record which attributes have been seen, so a second S, T or UUID raises
            // XmlMultipleReadOfAttr instead of overwriting the first value.
            bool b_S = false;
            bool b_T = false;
            bool bUUID = false;
            // p points into the scanner's character buffer. It is recomputed from s.Buffer and
            // s.Position after every FillBuffer and is never reused across one.
            char* p;
        
            // The loop reads one attribute per pass and leaves only on '>' or '/>'. Each
            // recognised attribute uses continue to start the next pass with a fresh StackPush and
            // FillBuffer.
            for (;;)
            {
                s.StackPush();
                // The count 5 matches the widest test below, the five characters read for UUID=;
                // S= and T= need only two.
                s.FillBuffer(5);
                // TextPosition is set to the attribute being tried before each test; after the
                // loop it is reset to null.
                s.TextPosition = "S";
                p = s.Buffer + s.Position;
                // Two UTF-16 characters are read as one 32-bit value and compared in a single step
                // with the packed value named in the comment. The '=' is part of the match, so a
                // name such as SX= fails here, because its second character is X.
                if (*(uint*)p == 3997779u /* S= */)
                {
                    // Position skips the two matched characters, so ScanString starts right after
                    // the '='. The duplicate check follows, and the exception takes its line from
                    // s.LastInputLine.
                    s.Position += 2u;
                    if (b_S == true)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XmlMultipleReadOfAttr, "S", s.LastInputLine);
                    }
                    oFIELD_MAPPING.m_S = s.ScanString();
                    b_S = true;
                    continue;
                }  

                // The T test reuses the same p; no characters were consumed since it was computed
                // because the S branch did not match.
                s.TextPosition = "T";
                if (*(uint*)p == 3997780u /* T= */)
                {
                    s.Position += 2u;
                    if (b_T == true)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XmlMultipleReadOfAttr, "T", s.LastInputLine);
                    }
                    oFIELD_MAPPING.m_T = s.ScanString();
                    b_T = true;
                    continue;
                }  

                s.TextPosition = "UUID";
                // p[0]=='U' is a cheap first reject. Then four characters are read as a long and
                // the packed value is subtracted, and the result is OR'ed with p[4]-'='. The OR is
                // zero only when every difference is zero, so all five characters must match;
                // UUIDX= fails because p[4] is X.
                if (p[0] == 'U' && (*(long*)p - 19140611954507861L /* UUID */ | (long)(p[4] - '=')) == 0L)
                {
                    // Five characters are consumed, the four of the name plus '=', before
                    // ScanString reads the value.
                    s.Position += 5u;
                    if (bUUID == true)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XmlMultipleReadOfAttr, "UUID", s.LastInputLine);
                    }
                    oFIELD_MAPPING.m_UUID = s.ScanString();
                    bUUID = true;
                    continue;
                }  

                // '>' opens content and '/>' ends an element with no children. Neither is consumed
                // here, so the code after the loop can tell the two apart.
                if (p[0] == '>' || (p[0] == '/' && p[1] == '>'))
                {
                    break;
                }

                // Any other attribute, for example the xsi:type that ToXmlInner may write, goes to
                // ScanUnknownAttribute, and the next pass tries S, T and UUID again at the new
                // position.
                s.ScanUnknownAttribute();
            }

            s.TextPosition = null;
            // bScanEndTag is preset for the '>' case. For '/>' it takes whatever IgnoreSelfEndTag
            // returns, and it tells the caller whether a closing tag still has to be matched.
            bScanEndTag = true;
            if (s.Buffer[s.Position] == '>')
            {
                s.Position++;
            }  
            else
            {
                bScanEndTag = s.IgnoreSelfEndTag();
            }  
        
            // Children are read only in the content case. Otherwise the object is returned with
            // attributes only, and SHORT-NAME is not demanded.
            if (bScanEndTag)
            {
                // For each child the expected element name is stored one slot above the current
                // StackIndex. StackIndex is lowered again after the block, so every block leaves
                // the index as it found it.
                s.StackPush();
                s.StackIndex++;
                s.StackElement[s.StackIndex] = "SHORT-NAME";
                // One more character is requested than the 11 the tag test reads, p[0] through
                // p[10].
                s.FillBuffer(12);
                // p[1] is tested alone as a fast reject and again inside the first long.
                // Overlapping reads at p+1 and p+5 cover characters 1 to 8, and a uint at p+9
                // covers 9 and 10. The character test alone also matches the start of
                // <SHORT-NAME-FRAGMENTS, so the decision at this position also rests on
                // IsValidCountCharTokens(11u).
                p = s.Buffer + s.Position;
                // "<SHORT-NAME"
                if (p[0] == '<' && p[1] == 'S'
                    && (*(long*)(p + 1) - 23081287397408851L
                      | *(long*)(p + 5) - 18296208496590932L
                      | (long)(*(uint*)(p + 9) - 4522061u)) == 0L
                    && s.IsValidCountCharTokens(11u))
                {
                    // Position stops right after the element name, so ScanIDENTIFIER starts in the
                    // child's attribute area, just as ScanFIELD_MAPPING itself does.
                    s.Position += 11u;
                    bool b;
                    oFIELD_MAPPING.m_SHORT_NAME = IDENTIFIER.ScanIDENTIFIER(s, out b);
                    // b is false when the child was self-closing; then no end tag is looked for.
                    if (b)
                    {
                        // 13 covers the 12 characters of the end-tag text compared below plus the
                        // '>' checked after the advance.
                        s.FillBuffer(13);
                        // The end-tag test reads "</" as one uint at p, then the name from p+2
                        // with the same constants as the start-tag test.
                        p = s.Buffer + s.Position;
                        // "</SHORT-NAME"
                        if (((long)(*(uint*)p - 3080252u)
                            | *(long*)(p + 2) - 23081287397408851L
                            | *(long*)(p + 6) - 18296208496590932L
                            | (long)(*(uint*)(p + 10) - 4522061u)) != 0L)
                        {
                            // A different name here is reported through ErrorInvalidEndTagName;
                            // the tag name on both sides must match exactly, including case.
                            s.ErrorInvalidEndTagName("SHORT-NAME");
                        }  
                        s.Position += 12u;
                        // The '>' must follow the name directly. Whitespace before it is not
                        // accepted here and leads to ErrorMissingCloseAngledBracket.
                        if (s.Buffer[s.Position] == '>')
                        {
                            s.Position++;
                        }  
                        else
                        {
                            s.ErrorMissingCloseAngledBracket();
                        }  
                    }   // if (b)
                }   // if (s.IsValidCountCharTokens(11u))
                else
                {
                    // This is the only child whose absence throws. The test looks only at the
                    // current position, so a SHORT-NAME that appears after some other element is
                    // also rejected with RequiredTag.
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.RequiredTag, "SHORT-NAME", s.LastInputLine);
                }
                // StackIndex is restored before the next child's frame is pushed; every block
                // below repeats this decrement, StackPush, increment sequence.
                s.StackIndex--;
                s.StackPush();
                s.StackIndex++;
                s.StackElement[s.StackIndex] = "SHORT-NAME-FRAGMENTS";
                // 22 is one more than the 21 characters of the start-tag text.
                s.FillBuffer(22);
                // Five overlapping longs at p+1, p+5, p+9, p+13 and p+17 cover characters 1 to 20,
                // so the whole name is checked in one OR expression.
                p = s.Buffer + s.Position;
                // "<SHORT-NAME-FRAGMENTS"
                if (p[0] == '<' && p[1] == 'S'
                    && (*(long*)(p + 1) - 23081287397408851L
                      | *(long*)(p + 5) - 18296208496590932L
                      | *(long*)(p + 9) - 19703441647796301L
                      | *(long*)(p + 13) - 21673878153658450L
                      | *(long*)(p + 17) - 23362783849349189L) == 0L
                    && s.IsValidCountCharTokens(21u))
                {
                    s.Position += 21u;
                    bool b;
                    // This child is optional. No else branch exists, so when the tag is absent the
                    // field stays null and the scan moves on to LONG-NAME at the same position.
                    oFIELD_MAPPING.m_SHORT_NAME_FRAGMENTS = FIELD_MAPPINGSHORT_NAME_FRAGMENTS.ScanFIELD_MAPPINGSHORT_NAME_FRAGMENTS(s, out b);
                    if (b)
                    {
                        // 23 covers the 22 characters of the end-tag text plus the following '>'.
                        s.FillBuffer(23);
                        p = s.Buffer + s.Position;
                        // "</SHORT-NAME-FRAGMENTS"
                        if (((long)(*(uint*)p - 3080252u)
                            | *(long*)(p + 2) - 23081287397408851L
                            | *(long*)(p + 6) - 18296208496590932L
                            | *(long*)(p + 10) - 19703441647796301L
                            | *(long*)(p + 14) - 21673878153658450L
                            | *(long*)(p + 18) - 23362783849349189L) != 0L)
                        {
                            s.ErrorInvalidEndTagName("SHORT-NAME-FRAGMENTS");
                        }  
                        s.Position += 22u;
                        if (s.Buffer[s.Position] == '>')
                        {
                            s.Position++;
                        }  
                        else
                        {
                            s.ErrorMissingCloseAngledBracket();
                        }  
                    }   // if (b)
                }   // if (s.IsValidCountCharTokens(21u))
                // From here on each block has the same shape; only the name, the widths and the
                // nested Scan method differ.
                s.StackIndex--;
                s.StackPush();
                s.StackIndex++;
                s.StackElement[s.StackIndex] = "LONG-NAME";
                // 11 is one more than the 10 characters tested: longs at p+1 and p+5 cover
                // characters 1 to 8, and the single character p[9] ends the name.
                s.FillBuffer(11);
                p = s.Buffer + s.Position;
                // "<LONG-NAME"
                if (p[0] == '<' && p[1] == 'L'
                    && (*(long*)(p + 1) - 19985058359083084L
                      | *(long*)(p + 5) - 21673852384706605L
                      | (long)(p[9] - 'E')) == 0L
                    && s.IsValidCountCharTokens(10u))
                {
                    s.Position += 10u;
                    bool b;
                    // The nested scanner gets the same scanner instance and advances its Position;
                    // the end-tag test below reads from wherever that call left it.
                    oFIELD_MAPPING.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ScanMULTILANGUAGE_LONG_NAME(s, out b);
                    if (b)
                    {
                        // 12 covers the 11 end-tag characters plus the following '>'.
                        s.FillBuffer(12);
                        p = s.Buffer + s.Position;
                        // "</LONG-NAME"
                        if (((long)(*(uint*)p - 3080252u)
                            | *(long*)(p + 2) - 19985058359083084L
                            | *(long*)(p + 6) - 21673852384706605L
                            | (long)(p[10] - 'E')) != 0L)
                        {
                            s.ErrorInvalidEndTagName("LONG-NAME");
                        }  
                        s.Position += 11u;
                        if (s.Buffer[s.Position] == '>')
                        {
                            s.Position++;
                        }  
                        else
                        {
                            s.ErrorMissingCloseAngledBracket();
                        }  
                    }   // if (b)
                }   // if (s.IsValidCountCharTokens(10u))
                s.StackIndex--;
                s.StackPush();
                s.StackIndex++;
                s.StackElement[s.StackIndex] = "DESC";
                // "<DESC" is five characters, so one long at p+1 after the two single-character
                // tests covers the whole name.
                s.FillBuffer(6);
                p = s.Buffer + s.Position;
                // "<DESC"
                if (p[0] == '<' && p[1] == 'D'
                    && *(long*)(p + 1) == 18859179926421572L
                    && s.IsValidCountCharTokens(5u))
                {
                    s.Position += 5u;
                    bool b;
                    oFIELD_MAPPING.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ScanMULTI_LANGUAGE_OVERVIEW_PARAGRAPH(s, out b);
                    if (b)
                    {
                        // The end-tag text is six characters: one uint for "</" and one long for
                        // the name.
                        s.FillBuffer(7);
                        p = s.Buffer + s.Position;
                        // "</DESC"
                        if (((long)(*(uint*)p - 3080252u)
                            | *(long*)(p + 2) - 18859179926421572L) != 0L)
                        {
                            s.ErrorInvalidEndTagName("DESC");
                        }  
                        s.Position += 6u;
                        if (s.Buffer[s.Position] == '>')
                        {
                            s.Position++;
                        }  
                        else
                        {
                            s.ErrorMissingCloseAngledBracket();
                        }  
                    }   // if (b)
                }   // if (s.IsValidCountCharTokens(5u))
                s.StackIndex--;
                s.StackPush();
                s.StackIndex++;
                s.StackElement[s.StackIndex] = "CATEGORY";
                // Nine characters: longs at p+1 and p+5 cover characters 1 to 8 with no remainder.
                s.FillBuffer(10);
                p = s.Buffer + s.Position;
                // "<CATEGORY"
                if (p[0] == '<' && p[1] == 'C'
                    && (*(long*)(p + 1) - 19422134174548035L
                      | *(long*)(p + 5) - 25051625119744071L) == 0L
                    && s.IsValidCountCharTokens(9u))
                {
                    s.Position += 9u;
                    bool b;
                    oFIELD_MAPPING.m_CATEGORY = CATEGORY_STRING.ScanCATEGORY_STRING(s, out b);
                    if (b)
                    {
                        // 11 covers the 10 end-tag characters and the '>'.
                        s.FillBuffer(11);
                        p = s.Buffer + s.Position;
                        // "</CATEGORY"
                        if (((long)(*(uint*)p - 3080252u)
                            | *(long*)(p + 2) - 19422134174548035L
                            | *(long*)(p + 6) - 25051625119744071L) != 0L)
                        {
                            s.ErrorInvalidEndTagName("CATEGORY");
                        }  
                        s.Position += 10u;
                        if (s.Buffer[s.Position] == '>')
                        {
                            s.Position++;
                        }  
                        else
                        {
                            s.ErrorMissingCloseAngledBracket();
                        }  
                    }   // if (b)
                }   // if (s.IsValidCountCharTokens(9u))
                s.StackIndex--;
                s.StackPush();
                s.StackIndex++;
                s.StackElement[s.StackIndex] = "ADMIN-DATA";
                // Same widths as SHORT-NAME: longs at p+1 and p+5 plus a uint at p+9, 11
                // characters in all.
                s.FillBuffer(12);
                p = s.Buffer + s.Position;
                // "<ADMIN-DATA"
                if (p[0] == '<' && p[1] == 'A'
                    && (*(long*)(p + 1) - 20548004016816193L
                      | *(long*)(p + 5) - 18296165546917966L
                      | (long)(*(uint*)(p + 9) - 4259924u)) == 0L
                    && s.IsValidCountCharTokens(11u))
                {
                    s.Position += 11u;
                    bool b;
                    // The nested scanner is named with its full namespace; the parsed result is
                    // stored in m_ADMIN_DATA, which ToXmlInner writes after CATEGORY.
                    oFIELD_MAPPING.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ScanADMIN_DATA(s, out b);
                    if (b)
                    {
                        s.FillBuffer(13);
                        p = s.Buffer + s.Position;
                        // "</ADMIN-DATA"
                        if (((long)(*(uint*)p - 3080252u)
                            | *(long*)(p + 2) - 20548004016816193L
                            | *(long*)(p + 6) - 18296165546917966L
                            | (long)(*(uint*)(p + 10) - 4259924u)) != 0L)
                        {
                            s.ErrorInvalidEndTagName("ADMIN-DATA");
                        }  
                        s.Position += 12u;
                        if (s.Buffer[s.Position] == '>')
                        {
                            s.Position++;
                        }  
                        else
                        {
                            s.ErrorMissingCloseAngledBracket();
                        }  
                    }   // if (b)
                }   // if (s.IsValidCountCharTokens(11u))
                s.StackIndex--;
                s.StackPush();
                s.StackIndex++;
                s.StackElement[s.StackIndex] = "INTRODUCTION";
                // 13 characters: three longs at p+1, p+5 and p+9 cover characters 1 to 12.
                s.FillBuffer(14);
                p = s.Buffer + s.Position;
                // "<INTRODUCTION"
                if (p[0] == '<' && p[1] == 'I'
                    && (*(long*)(p + 1) - 23081308872638537L
                      | *(long*)(p + 5) - 18859188516290639L
                      | *(long*)(p + 9) - 21955387490631764L) == 0L
                    && s.IsValidCountCharTokens(13u))
                {
                    s.Position += 13u;
                    bool b;
                    oFIELD_MAPPING.m_INTRODUCTION = DOCUMENTATION_BLOCK.ScanDOCUMENTATION_BLOCK(s, out b);
                    if (b)
                    {
                        // 15 covers the 14 end-tag characters and the '>'.
                        s.FillBuffer(15);
                        p = s.Buffer + s.Position;
                        // "</INTRODUCTION"
                        if (((long)(*(uint*)p - 3080252u)
                            | *(long*)(p + 2) - 23081308872638537L
                            | *(long*)(p + 6) - 18859188516290639L
                            | *(long*)(p + 10) - 21955387490631764L) != 0L)
                        {
                            s.ErrorInvalidEndTagName("INTRODUCTION");
                        }  
                        s.Position += 14u;
                        if (s.Buffer[s.Position] == '>')
                        {
                            s.Position++;
                        }  
                        else
                        {
                            s.ErrorMissingCloseAngledBracket();
                        }  
                    }   // if (b)
                }   // if (s.IsValidCountCharTokens(13u))
                s.StackIndex--;
                s.StackPush();
                s.StackIndex++;
                s.StackElement[s.StackIndex] = "ANNOTATIONS";
                // 12 characters: longs at p+1 and p+5, a uint at p+9 and the single character
                // p[11].
                s.FillBuffer(13);
                p = s.Buffer + s.Position;
                // "<ANNOTATIONS"
                if (p[0] == '<' && p[1] == 'A'
                    && (*(long*)(p + 1) - 22236858172702785L
                      | *(long*)(p + 5) - 20548034081390676L
                      | (long)(*(uint*)(p + 9) - 5111887u)
                      | (long)(p[11] - 'S')) == 0L
                    && s.IsValidCountCharTokens(12u))
                {
                    s.Position += 12u;
                    bool b;
                    // Like SHORT-NAME-FRAGMENTS, this child is written without a type name, but it
                    // is read through its own Scan method in the same way as the others.
                    oFIELD_MAPPING.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ScanANNOTATIONS(s, out b);
                    if (b)
                    {
                        s.FillBuffer(14);
                        p = s.Buffer + s.Position;
                        // "</ANNOTATIONS"
                        if (((long)(*(uint*)p - 3080252u)
                            | *(long*)(p + 2) - 22236858172702785L
                            | *(long*)(p + 6) - 20548034081390676L
                            | (long)(*(uint*)(p + 10) - 5111887u)
                            | (long)(p[12] - 'S')) != 0L)
                        {
                            s.ErrorInvalidEndTagName("ANNOTATIONS");
                        }  
                        s.Position += 13u;
                        if (s.Buffer[s.Position] == '>')
                        {
                            s.Position++;
                        }  
                        else
                        {
                            s.ErrorMissingCloseAngledBracket();
                        }  
                    }   // if (b)
                }   // if (s.IsValidCountCharTokens(12u))
                s.StackIndex--;
                s.StackPush();
                s.StackIndex++;
                s.StackElement[s.StackIndex] = "FIELD-REF";
                // Ten characters, the same layout as LONG-NAME: two longs and the single character
                // p[9].
                s.FillBuffer(11);
                p = s.Buffer + s.Position;
                // "<FIELD-REF"
                if (p[0] == '<' && p[1] == 'F'
                    && (*(long*)(p + 1) - 21392394587537478L
                      | *(long*)(p + 5) - 19422125583302724L
                      | (long)(p[9] - 'F')) == 0L
                    && s.IsValidCountCharTokens(10u))
                {
                    s.Position += 10u;
                    bool b;
                    // The four reference children are optional; any of them may be missing and its
                    // field then stays null.
                    oFIELD_MAPPING.m_FIELD_REF = FIELD_MAPPINGFIELD_REF.ScanFIELD_MAPPINGFIELD_REF(s, out b);
                    if (b)
                    {
                        s.FillBuffer(12);
                        p = s.Buffer + s.Position;
                        // "</FIELD-REF"
                        if (((long)(*(uint*)p - 3080252u)
                            | *(long*)(p + 2) - 21392394587537478L
                            | *(long*)(p + 6) - 19422125583302724L
                            | (long)(p[10] - 'F')) != 0L)
                        {
                            s.ErrorInvalidEndTagName("FIELD-REF");
                        }  
                        s.Position += 11u;
                        if (s.Buffer[s.Position] == '>')
                        {
                            s.Position++;
                        }  
                        else
                        {
                            s.ErrorMissingCloseAngledBracket();
                        }  
                    }   // if (b)
                }   // if (s.IsValidCountCharTokens(10u))
                s.StackIndex--;
                s.StackPush();
                s.StackIndex++;
                s.StackElement[s.StackIndex] = "GETTER-OPERATION-REF";
                // 22 is one more than the 21 characters tested. The last four longs use the same
                // constants as the SETTER-OPERATION-REF test below; only p[1] and the first long
                // differ.
                s.FillBuffer(22);
                p = s.Buffer + s.Position;
                // "<GETTER-OPERATION-REF"
                if (p[0] == '<' && p[1] == 'G'
                    && (*(long*)(p + 1) - 23644258825470023L
                      | *(long*)(p + 5) - 22236716439044165L
                      | *(long*)(p + 9) - 18296225678032976L
                      | *(long*)(p + 13) - 21955387490631764L
                      | *(long*)(p + 17) - 19703544727863341L) == 0L
                    && s.IsValidCountCharTokens(21u))
                {
                    s.Position += 21u;
                    bool b;
                    oFIELD_MAPPING.m_GETTER_OPERATION_REF = FIELD_MAPPINGGETTER_OPERATION_REF.ScanFIELD_MAPPINGGETTER_OPERATION_REF(s, out b);
                    if (b)
                    {
                        // 23 covers the 22 end-tag characters and the '>'.
                        s.FillBuffer(23);
                        p = s.Buffer + s.Position;
                        // "</GETTER-OPERATION-REF"
                        if (((long)(*(uint*)p - 3080252u)
                            | *(long*)(p + 2) - 23644258825470023L
                            | *(long*)(p + 6) - 22236716439044165L
                            | *(long*)(p + 10) - 18296225678032976L
                            | *(long*)(p + 14) - 21955387490631764L
                            | *(long*)(p + 18) - 19703544727863341L) != 0L)
                        {
                            s.ErrorInvalidEndTagName("GETTER-OPERATION-REF");
                        }  
                        s.Position += 22u;
                        if (s.Buffer[s.Position] == '>')
                        {
                            s.Position++;
                        }  
                        else
                        {
                            s.ErrorMissingCloseAngledBracket();
                        }  
                    }   // if (b)
                }   // if (s.IsValidCountCharTokens(21u))
                s.StackIndex--;
                s.StackPush();
                s.StackIndex++;
                s.StackElement[s.StackIndex] = "NOTIFIER-DATA-ELEMENT-REF";
                // 27 is one more than the 26 characters tested: six longs at p+1 to p+21 cover
                // characters 1 to 24, and p[25] ends the name.
                s.FillBuffer(27);
                p = s.Buffer + s.Position;
                // "<NOTIFIER-DATA-ELEMENT-REF"
                if (p[0] == '<' && p[1] == 'N'
                    && (*(long*)(p + 1) - 20548034082308174L
                      | *(long*)(p + 5) - 23081244447801414L
                      | *(long*)(p + 9) - 23644177221025837L
                      | *(long*)(p + 13) - 21392394585702465L
                      | *(long*)(p + 17) - 21955344541220933L
                      | *(long*)(p + 21) - 19422125583302740L
                      | (long)(p[25] - 'F')) == 0L
                    && s.IsValidCountCharTokens(26u))
                {
                    s.Position += 26u;
                    bool b;
                    oFIELD_MAPPING.m_NOTIFIER_DATA_ELEMENT_REF = FIELD_MAPPINGNOTIFIER_DATA_ELEMENT_REF.ScanFIELD_MAPPINGNOTIFIER_DATA_ELEMENT_REF(s, out b);
                    if (b)
                    {
                        // 28 covers the 27 end-tag characters and the '>'.
                        s.FillBuffer(28);
                        p = s.Buffer + s.Position;
                        // "</NOTIFIER-DATA-ELEMENT-REF"
                        if (((long)(*(uint*)p - 3080252u)
                            | *(long*)(p + 2) - 20548034082308174L
                            | *(long*)(p + 6) - 23081244447801414L
                            | *(long*)(p + 10) - 23644177221025837L
                            | *(long*)(p + 14) - 21392394585702465L
                            | *(long*)(p + 18) - 21955344541220933L
                            | *(long*)(p + 22) - 19422125583302740L
                            | (long)(p[26] - 'F')) != 0L)
                        {
                            s.ErrorInvalidEndTagName("NOTIFIER-DATA-ELEMENT-REF");
                        }  
                        s.Position += 27u;
                        if (s.Buffer[s.Position] == '>')
                        {
                            s.Position++;
                        }  
                        else
                        {
                            s.ErrorMissingCloseAngledBracket();
                        }  
                    }   // if (b)
                }   // if (s.IsValidCountCharTokens(26u))
                s.StackIndex--;
                s.StackPush();
                s.StackIndex++;
                s.StackElement[s.StackIndex] = "SETTER-OPERATION-REF";
                // 22 is one more than the 21 characters tested. The p[1] test is the same as for
                // SHORT-NAME, and the first long tells the two apart.
                s.FillBuffer(22);
                p = s.Buffer + s.Position;
                // "<SETTER-OPERATION-REF"
                if (p[0] == '<' && p[1] == 'S'
                    && (*(long*)(p + 1) - 23644258825470035L
                      | *(long*)(p + 5) - 22236716439044165L
                      | *(long*)(p + 9) - 18296225678032976L
                      | *(long*)(p + 13) - 21955387490631764L
                      | *(long*)(p + 17) - 19703544727863341L) == 0L
                    && s.IsValidCountCharTokens(21u))
                {
                    s.Position += 21u;
                    bool b;
                    // This is the last child tested; nothing after it is read by this method.
                    oFIELD_MAPPING.m_SETTER_OPERATION_REF = FIELD_MAPPINGSETTER_OPERATION_REF.ScanFIELD_MAPPINGSETTER_OPERATION_REF(s, out b);
                    if (b)
                    {
                        s.FillBuffer(23);
                        p = s.Buffer + s.Position;
                        // "</SETTER-OPERATION-REF"
                        if (((long)(*(uint*)p - 3080252u)
                            | *(long*)(p + 2) - 23644258825470035L
                            | *(long*)(p + 6) - 22236716439044165L
                            | *(long*)(p + 10) - 18296225678032976L
                            | *(long*)(p + 14) - 21955387490631764L
                            | *(long*)(p + 18) - 19703544727863341L) != 0L)
                        {
                            s.ErrorInvalidEndTagName("SETTER-OPERATION-REF");
                        }  
                        s.Position += 22u;
                        if (s.Buffer[s.Position] == '>')
                        {
                            s.Position++;
                        }  
                        else
                        {
                            s.ErrorMissingCloseAngledBracket();
                        }  
                    }   // if (b)
                }   // if (s.IsValidCountCharTokens(21u))
                // This final decrement balances the last increment, so StackIndex ends where it
                // was when the children were entered.
                s.StackIndex--;
                s.StackPush();
        
            }
            else
            {
                // This is the self-closing case: no child frames were opened, and only the
                // StackPush is done before returning.
                s.StackPush();
            }  
            // The object is returned even when optional children were missing. An element that
            // appears after SETTER-OPERATION-REF, or out of the order tested above, is not
            // consumed and stays at the scanner's position for the caller.
            return oFIELD_MAPPING;
        }

        #endregion
    }
}
