/*
 * Maps two XML reference elements to objects and back; each class holds a required DEST enum and
 * text content, alongside the S, T, BASE, BLUEPRINT-VALUE and INDEX strings it reads and writes.
 * ToXml delegates to ToXmlInternal, which reserves writer capacity and then emits the start tag,
 * attributes, text and end tag. FromXml wraps a string in a scanner and hands it to
 * FromXmlInternal. That method loops over attributes by comparing raw character blocks at the
 * scanner position, then reads the text content. Both classes follow the same steps and differ
 * only in the DEST enum type, its value table, the type name and the buffer estimate.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_P_MODE_IN_SYSTEM_INSTANCE_REFCONTEXT_MODE_DECLARATION_GROUP_REF;
using static ValreRex.Xml.Dialects.File_P_MODE_IN_SYSTEM_INSTANCE_REFCONTEXT_MODE_DECLARATION_GROUP_REF.LabelTables;
using System;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
#pragma warning disable 1591

    public partial class P_MODE_IN_SYSTEM_INSTANCE_REFCONTEXT_MODE_DECLARATION_GROUP_REF : ARRefBase
    {
        /// <summary>
        /// Enum behind the DEST attribute; parsing fails unless DEST is present, and ToXml always
        /// writes a DEST attribute.
        /// </summary>
        protected MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text content; it stays null when parsing finds no content to read and is written
        /// between the tags when not null.
        /// </summary>
        protected string m_Value;





        public MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }




        /// <summary>
        /// Create the sbXml with '\r' and '\n' for easier debugging
        /// </summary>
        /// <param name="sbXml"></param>
        /// <param name="sTag"></param>
        /// <param name="sType"></param>
        override public void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            // These contracts state the preconditions; the call below does the actual work.
            System.Diagnostics.Contracts.Contract.Requires(sbXml != null);
            System.Diagnostics.Contracts.Contract.Requires(sTag != null);
            System.Diagnostics.Contracts.Contract.Requires(sType != null);


            // All element output comes from ToXmlInternal; this overload only appends the line
            // break after it.
            ToXmlInternal(sbXml, sTag, sType);
            // The CR LF goes after the end tag, so elements written in sequence each sit on their
            // own line.
            sbXml.WriteCharacter('\r', '\n');
        }


        /// <summary>
        /// Create the XML without spaces for minimum filesize
        /// </summary>
        /// <param name="sbXml"></param>
        /// <param name="sTag"></param>
        /// <param name="sType"></param>
        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType) {
            System.Diagnostics.Contracts.Contract.Requires(sbXml != null);
            System.Diagnostics.Contracts.Contract.Requires(sTag != null);
            System.Diagnostics.Contracts.Contract.Requires(sType != null);


            //
            // Calculate the buffersize which should be at least available
            //
            int iBufferLen =
                5 +
                sTag.Length +
                8 + 32 +                                                            // 'DEST="XXX"'
                5 + (m_S != null ? m_S.Length * 8 : 0) +                            // 'S="XXX"'
                5 + (m_T != null ? m_T.Length * 8 : 0) +                            // 'T="XXX"'
                8 + (m_BASE != null ? m_BASE.Length * 8 : 0) +                      // 'BASE="XXX"'
                19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) +   // 'BLUEPRINT-VALUE="XXX"'
                9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) +                    // 'INDEX="XXX"'
                63 + 12;                                                            // 'xsi:type="P-MODE-IN-SYSTEM-INSTANCE-REFCONTEXT-MODE-DECLARATION-GROUP-REF"'

            //
            // write the xml
            //
            sbXml.EnsureCapacity((uint)iBufferLen);
            // The capacity reserved above counts 8 units per character of each non-null string
            // plus fixed overheads; with tag CONTEXT-MODE-DECLARATION-GROUP-REF (34 characters)
            // and all strings null it is 5+34+40+5+5+8+19+9+75 = 200, and a two-character m_S
            // raises it to 216.
            sbXml.WriteCharacter('<');
            // The caller's tag name is used as the element name, so the same object can be written
            // under different parent tags.
            sbXml.WriteCharacters(sTag);
            // write the TYPE if it was not the expected one
            if (sType != "P-MODE-IN-SYSTEM-INSTANCE-REFCONTEXT-MODE-DECLARATION-GROUP-REF")
            {
                // When the caller expects some other type, this attribute names the concrete type
                // so that a reader can tell which type was written.
                sbXml.WriteCharacters(" xsi:type=\"P-MODE-IN-SYSTEM-INSTANCE-REFCONTEXT-MODE-DECLARATION-GROUP-REF\"");
            }
            
            // Enum V
            sbXml.WriteCharacters(" DEST=\"");
            // The DEST attribute is written even when empty; its text is taken from the values
            // table only when the enum's integer value is below 1, and otherwise the quotes stay
            // empty.
            if ((int)m_DEST < 1)
            {
                sbXml.WriteXmlString(MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM_values[(int)m_DEST]);
            }
            sbXml.WriteCharacter('"');
            // String V
            if (m_S != null)
            {
                // Each optional string attribute is written only when its field is not null; an
                // empty string still produces the attribute with empty quotes.
                sbXml.WriteCharacters(" S=\"");
                sbXml.WriteCString(m_S);
                sbXml.WriteCharacter('"');
            }

            // String V
            if (m_T != null)
            {
                sbXml.WriteCharacters(" T=\"");
                sbXml.WriteCString(m_T);
                sbXml.WriteCharacter('"');
            }

            // String V
            if (m_BASE != null)
            {
                sbXml.WriteCharacters(" BASE=\"");
                sbXml.WriteCString(m_BASE);
                sbXml.WriteCharacter('"');
            }

            // String V
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.WriteCharacters(" BLUEPRINT-VALUE=\"");
                sbXml.WriteCString(m_BLUEPRINT_VALUE);
                sbXml.WriteCharacter('"');
            }

            // String V
            if (m_INDEX != null)
            {
                sbXml.WriteCharacters(" INDEX=\"");
                sbXml.WriteCString(m_INDEX);
                sbXml.WriteCharacter('"');
            }

            // Handle String value
            sbXml.WriteCharacter('>');
            // The start tag is always closed with '>' and a separate end tag follows, even when
            // there is no text, so a short-closed tag is never produced.
            if (m_Value != null)
            {
                sbXml.WriteCString(m_Value);
            }

            //
            // close the tag
            //
            sbXml.WriteEndTag(sTag);
        }



        /// <summary>
        /// Parses a standalone XML string; the flag from FromXmlInternal is discarded here, and the
        /// using block disposes the scanner when parsing ends or throws.
        /// </summary>
        public static P_MODE_IN_SYSTEM_INSTANCE_REFCONTEXT_MODE_DECLARATION_GROUP_REF FromXml(string sXml) {
            System.Diagnostics.Contracts.Contract.Requires(sXml != null);


            //
            // (1) make a copy of the string
            //
            using(XmlScanner xs = new XmlScanner(sXml, "CONTEXT-MODE-DECLARATION-GROUP-REF", false)) {
                //
                // (3) call the low level function
                //
                return FromXmlInternal(xs, out bool dummy);
            }
        }


        /// <summary>
        /// Reads the attributes at the scanner's current position, fills a new object, then reads
        /// the text content; it leaves the scanner after the content and reports through
        /// bScanEndTag which way the start tag ended.
        /// </summary>
        unsafe internal static P_MODE_IN_SYSTEM_INSTANCE_REFCONTEXT_MODE_DECLARATION_GROUP_REF FromXmlInternal(XmlScanner s, out bool bScanEndTag) {
            System.Diagnostics.Contracts.Contract.Requires(s != null);
            System.Diagnostics.Contracts.Contract.Ensures(System.Diagnostics.Contracts.Contract.ValueAtReturn(out bScanEndTag)== true ||
                                                          System.Diagnostics.Contracts.Contract.ValueAtReturn(out bScanEndTag) == false);


            //
            // create the deleriverd type
            //
            P_MODE_IN_SYSTEM_INSTANCE_REFCONTEXT_MODE_DECLARATION_GROUP_REF obj = new P_MODE_IN_SYSTEM_INSTANCE_REFCONTEXT_MODE_DECLARATION_GROUP_REF();

            // Track the found attributes
            bool DEST_defined = false;
            // One flag per attribute, so that a second occurrence of the same attribute throws
            // rather than overwriting the first value.
            bool S_defined = false;
            bool T_defined = false;
            bool BASE_defined = false;
            bool BLUEPRINT_VALUE_defined = false;
            bool INDEX_defined = false;

            // Each pass tests the known attributes in a fixed order, and the first match consumes
            // its name; the loop exits only at '>' or '/>'.
            while (true) {
                s.SkipWhitespace();

                // The longest comparison below reads 16 characters (four 8-byte reads at offsets
                // 0, 4, 8 and 12), so at least that many must be readable before any test.
                s.EnsureCharactersAreAvailable(16);
                // The attribute name is set before each test, so the scanner holds the name of the
                // last attribute tried, including when ScanEnum or ScanXmlString throws.
                s.sCurrentAttribute = "DEST";
                // The single-character test at offset 1 rejects most non-matches cheaply; then the
                // 4-character block and the character at offset 4 are compared against constants
                // by subtraction and OR, and the result is zero only if both differences are zero.
                if ((s.pInput[s.iPos + 1]=='E') && ((((*(long*)(s.pInput + (s.iPos + 0))) - 23644254530502724) |((s.pInput[s.iPos+4]) - 61)) == 0)) {
                    // Advances past the five characters just matched, so the value scan begins at
                    // the opening quote.
                    s.iPos += 5;
                    if (DEST_defined) {
                        throw new XmlScanException(Error.MissingAttribute, "DEST", s.sContext);
                    }
                
                    // ScanEnum returns an index into the same values table that ToXmlInternal uses
                    // for output, so a value that is read and then written goes through one table.
                    obj.m_DEST = (MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM)s.ScanEnum(MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM_values);
                    DEST_defined = true;
                }
                else {
                    s.sCurrentAttribute = "S";
                    // A single 2-character block (one uint) decides the match, and the position
                    // then advances by exactly those 2 characters.
                    if (((*(uint*)(s.pInput + (s.iPos + 0)))) == 3997779) {
                        s.iPos+=2;
                        if (S_defined) {
                            throw new XmlScanException(Error.MissingAttribute, "S", s.sContext);
                        }
                
                        obj.m_S = s.ScanXmlString();
                        S_defined = true;
                    }
                    else {
                        s.sCurrentAttribute = "T";
                        if (((*(uint*)(s.pInput + (s.iPos + 0)))) == 3997780) {
                            s.iPos+=2;
                            if (T_defined) {
                                throw new XmlScanException(Error.MissingAttribute, "T", s.sContext);
                            }
                
                            obj.m_T = s.ScanXmlString();
                            T_defined = true;
                        }
                        else {
                            s.sCurrentAttribute = "BASE";
                            // Same pattern as DEST: a character pre-check, then 4 characters and
                            // the fifth compared, and a 5-character advance on success.
                            if (((((s.pInput[s.iPos + 1]=='A') && (((*(long*)(s.pInput + (s.iPos + 0))) - 19422129879580738) == 0))) && (((s.pInput[s.iPos+4]) - 61)) == 0)) {
                                s.iPos += 5;
                                if (BASE_defined) {
                                    throw new XmlScanException(Error.MissingAttribute, "BASE", s.sContext);
                                }
                
                                obj.m_BASE = s.ScanXmlString();
                                BASE_defined = true;
                            }
                            else {
                                s.sCurrentAttribute = "BLUEPRINT-VALUE";
                                // Four overlapping 8-byte reads cover 16 characters, all of which
                                // must match, and the position then moves past all 16.
                                if ((s.pInput[s.iPos + 1]=='L') && (((*(long*)(s.pInput + (s.iPos + 0))) - 19422138470236226) |(*(long*)(s.pInput + (s.iPos + 4))) - 21955361721417808 |(*(long*)(s.pInput + (s.iPos + 8))) - 18296242856329300 |(*(long*)(s.pInput + (s.iPos + 12))) - 17170269937664076) == 0) {
                                    s.iPos += 16;
                                    if (BLUEPRINT_VALUE_defined) {
                                        throw new XmlScanException(Error.MissingAttribute, "BLUEPRINT-VALUE", s.sContext);
                                    }
                
                                    obj.m_BLUEPRINT_VALUE = s.ScanXmlString();
                                    BLUEPRINT_VALUE_defined = true;
                                }
                                else {
                                    s.sCurrentAttribute = "INDEX";
                                    // An 8-byte read plus a 4-byte read cover 6 characters, which
                                    // are consumed together on a match.
                                    if ((s.pInput[s.iPos + 1]=='N') && ((((*(long*)(s.pInput + (s.iPos + 0))) - 19422065455923273) |(((*(uint*)(s.pInput + (s.iPos + 4)))) - 3997784)) == 0)) {
                                        s.iPos += 6;
                                        if (INDEX_defined) {
                                            throw new XmlScanException(Error.MissingAttribute, "INDEX", s.sContext);
                                        }
                
                                        obj.m_INDEX = s.ScanXmlString();
                                        INDEX_defined = true;
                                    }
                                    else {
                                        // Abort the loop if:  CloseTag or ShortClose
                                        if (s.pInput[s.iPos + 0] == (ushort)'>' || ((s.pInput[s.iPos + 0] == (ushort)'/') && (s.pInput[s.iPos + 1] == (ushort)'>'))) {
                                            // The loop ends without consuming '>' or '/', and the
                                            // code after the loop uses that character to decide
                                            // how the tag closed.
                                            break;
                                        }
                
                                        // Attributes that match none of the known names are
                                        // skipped rather than rejected, so extra attributes do not
                                        // stop parsing.
                                        s.SkipUnknownAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Clearing the name marks the end of attribute scanning, so it no longer points at the
            // last attribute tried.
            s.sCurrentAttribute = null;


            //
            // check if the mandatory member attributes are set
            //
            if (DEST_defined==false) {
                // DEST is the only mandatory attribute; leaving out any of the others just leaves
                // that field null.
                throw new XmlScanException(Error.NoElement, "P-MODE-IN-SYSTEM-INSTANCE-REFCONTEXT-MODE-DECLARATION-GROUP-REF", s.sContext);
            }
                
            //
            // close the tag by a ShortClose (do not scan the End Tag)
            //
            bScanEndTag = true;
            // After '>' the element has content, so only the bracket is consumed and the flag
            // stays true.
            if (s.pInput[s.iPos + 0] == (ushort)'>') {
                s.iPos++;
            }
            else {
                // This branch is reached at '/>'; the flag takes whatever ScanTillEndTag returns.
                bScanEndTag = s.ScanTillEndTag();
            }

            //
            // XML handling for a generated String
            //
            if (bScanEndTag == true) {
                // A CDATA section, if present, comes first, and the plain characters after it are
                // appended, so "<![CDATA[a]]>b" gives "ab".
                string sData = s.ScanCData();
                obj.m_Value = sData + s.ScanCharacters();
                s.SkipWhitespace();
            }
            else {
                // With the flag false no content is read, and m_Value stays null.
                s.SkipWhitespace();
            }

            // The object is returned with every field that was not seen in the input left at its
            // default.
            return obj;
        }


    }




    public partial class P_MODE_IN_SYSTEM_INSTANCE_REFTARGET_MODE_REF : ARRefBase
    {
        /// <summary>
        /// Enum behind the DEST attribute of the target reference; parsing fails unless it is
        /// present.
        /// </summary>
        protected MODE_DECLARATION__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Text content of the target reference element; it stays null when parsing reads no
        /// content.
        /// </summary>
        protected string m_Value;





        public MODE_DECLARATION__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }




        /// <summary>
        /// Create the sbXml with '\r' and '\n' for easier debugging
        /// </summary>
        /// <param name="sbXml"></param>
        /// <param name="sTag"></param>
        /// <param name="sType"></param>
        override public void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            System.Diagnostics.Contracts.Contract.Requires(sbXml != null);
            System.Diagnostics.Contracts.Contract.Requires(sTag != null);
            System.Diagnostics.Contracts.Contract.Requires(sType != null);


            // Output comes from ToXmlInternal, and the CR LF after the end tag puts each element
            // on its own line.
            ToXmlInternal(sbXml, sTag, sType);
            sbXml.WriteCharacter('\r', '\n');
        }


        /// <summary>
        /// Create the XML without spaces for minimum filesize
        /// </summary>
        /// <param name="sbXml"></param>
        /// <param name="sTag"></param>
        /// <param name="sType"></param>
        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType) {
            System.Diagnostics.Contracts.Contract.Requires(sbXml != null);
            System.Diagnostics.Contracts.Contract.Requires(sTag != null);
            System.Diagnostics.Contracts.Contract.Requires(sType != null);


            //
            // Calculate the buffersize which should be at least available
            //
            int iBufferLen =
                5 +
                sTag.Length +
                8 + 16 +                                                            // 'DEST="XXX"'
                5 + (m_S != null ? m_S.Length * 8 : 0) +                            // 'S="XXX"'
                5 + (m_T != null ? m_T.Length * 8 : 0) +                            // 'T="XXX"'
                8 + (m_BASE != null ? m_BASE.Length * 8 : 0) +                      // 'BASE="XXX"'
                19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) +   // 'BLUEPRINT-VALUE="XXX"'
                9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) +                    // 'INDEX="XXX"'
                44 + 12;                                                            // 'xsi:type="P-MODE-IN-SYSTEM-INSTANCE-REFTARGET-MODE-REF"'

            //
            // write the xml
            //
            sbXml.EnsureCapacity((uint)iBufferLen);
            // This version reserves 16 instead of 32 for DEST and 44+12 for the type attribute;
            // with tag TARGET-MODE-REF (15 characters) and all strings null the estimate is
            // 5+15+24+5+5+8+19+9+56 = 146.
            sbXml.WriteCharacter('<');
            sbXml.WriteCharacters(sTag);
            // write the TYPE if it was not the expected one
            if (sType != "P-MODE-IN-SYSTEM-INSTANCE-REFTARGET-MODE-REF")
            {
                // The type attribute is emitted only when the caller's expected type differs from
                // this class's type name.
                sbXml.WriteCharacters(" xsi:type=\"P-MODE-IN-SYSTEM-INSTANCE-REFTARGET-MODE-REF\"");
            }
            
            // Enum V
            sbXml.WriteCharacters(" DEST=\"");
            // DEST is always written; the value text comes from the MODE_DECLARATION values table
            // only when the integer value is below 1, and otherwise the quotes stay empty.
            if ((int)m_DEST < 1)
            {
                sbXml.WriteXmlString(MODE_DECLARATION__SUBTYPES_ENUM_values[(int)m_DEST]);
            }
            sbXml.WriteCharacter('"');
            // String V
            if (m_S != null)
            {
                sbXml.WriteCharacters(" S=\"");
                sbXml.WriteCString(m_S);
                sbXml.WriteCharacter('"');
            }

            // String V
            if (m_T != null)
            {
                sbXml.WriteCharacters(" T=\"");
                sbXml.WriteCString(m_T);
                sbXml.WriteCharacter('"');
            }

            // String V
            if (m_BASE != null)
            {
                sbXml.WriteCharacters(" BASE=\"");
                sbXml.WriteCString(m_BASE);
                sbXml.WriteCharacter('"');
            }

            // String V
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.WriteCharacters(" BLUEPRINT-VALUE=\"");
                sbXml.WriteCString(m_BLUEPRINT_VALUE);
                sbXml.WriteCharacter('"');
            }

            // String V
            if (m_INDEX != null)
            {
                sbXml.WriteCharacters(" INDEX=\"");
                sbXml.WriteCString(m_INDEX);
                sbXml.WriteCharacter('"');
            }

            // Handle String value
            sbXml.WriteCharacter('>');
            // The text is written after '>' whether or not any attributes came before it, and an
            // explicit end tag follows.
            if (m_Value != null)
            {
                sbXml.WriteCString(m_Value);
            }

            //
            // close the tag
            //
            sbXml.WriteEndTag(sTag);
        }



        /// <summary>
        /// Parses a standalone string with TARGET-MODE-REF as the scanner context, discards the
        /// end-tag flag, and disposes the scanner on return or exception.
        /// </summary>
        public static P_MODE_IN_SYSTEM_INSTANCE_REFTARGET_MODE_REF FromXml(string sXml) {
            System.Diagnostics.Contracts.Contract.Requires(sXml != null);


            //
            // (1) make a copy of the string
            //
            using(XmlScanner xs = new XmlScanner(sXml, "TARGET-MODE-REF", false)) {
                //
                // (3) call the low level function
                //
                return FromXmlInternal(xs, out bool dummy);
            }
        }


        /// <summary>
        /// Same parsing sequence as the context reference: attribute loop, check for the mandatory
        /// DEST, how the tag closed, then the text; only the enum type and its values table differ.
        /// </summary>
        unsafe internal static P_MODE_IN_SYSTEM_INSTANCE_REFTARGET_MODE_REF FromXmlInternal(XmlScanner s, out bool bScanEndTag) {
            System.Diagnostics.Contracts.Contract.Requires(s != null);
            System.Diagnostics.Contracts.Contract.Ensures(System.Diagnostics.Contracts.Contract.ValueAtReturn(out bScanEndTag)== true ||
                                                          System.Diagnostics.Contracts.Contract.ValueAtReturn(out bScanEndTag) == false);


            //
            // create the deleriverd type
            //
            P_MODE_IN_SYSTEM_INSTANCE_REFTARGET_MODE_REF obj = new P_MODE_IN_SYSTEM_INSTANCE_REFTARGET_MODE_REF();

            // Track the found attributes
            bool DEST_defined = false;
            bool S_defined = false;
            bool T_defined = false;
            bool BASE_defined = false;
            bool BLUEPRINT_VALUE_defined = false;
            bool INDEX_defined = false;

            while (true) {
                s.SkipWhitespace();

                // The 16-character window covers the widest comparison, which is the four 8-byte
                // reads of the BLUEPRINT-VALUE test.
                s.EnsureCharactersAreAvailable(16);
                s.sCurrentAttribute = "DEST";
                if ((s.pInput[s.iPos + 1]=='E') && ((((*(long*)(s.pInput + (s.iPos + 0))) - 23644254530502724) |((s.pInput[s.iPos+4]) - 61)) == 0)) {
                    s.iPos += 5;
                    if (DEST_defined) {
                        throw new XmlScanException(Error.MissingAttribute, "DEST", s.sContext);
                    }
                
                    // The scanned index is cast to MODE_DECLARATION__SUBTYPES_ENUM and comes from
                    // the same table that output uses.
                    obj.m_DEST = (MODE_DECLARATION__SUBTYPES_ENUM)s.ScanEnum(MODE_DECLARATION__SUBTYPES_ENUM_values);
                    DEST_defined = true;
                }
                else {
                    s.sCurrentAttribute = "S";
                    if (((*(uint*)(s.pInput + (s.iPos + 0)))) == 3997779) {
                        s.iPos+=2;
                        if (S_defined) {
                            throw new XmlScanException(Error.MissingAttribute, "S", s.sContext);
                        }
                
                        obj.m_S = s.ScanXmlString();
                        S_defined = true;
                    }
                    else {
                        s.sCurrentAttribute = "T";
                        if (((*(uint*)(s.pInput + (s.iPos + 0)))) == 3997780) {
                            s.iPos+=2;
                            if (T_defined) {
                                throw new XmlScanException(Error.MissingAttribute, "T", s.sContext);
                            }
                
                            obj.m_T = s.ScanXmlString();
                            T_defined = true;
                        }
                        else {
                            s.sCurrentAttribute = "BASE";
                            if (((((s.pInput[s.iPos + 1]=='A') && (((*(long*)(s.pInput + (s.iPos + 0))) - 19422129879580738) == 0))) && (((s.pInput[s.iPos+4]) - 61)) == 0)) {
                                s.iPos += 5;
                                if (BASE_defined) {
                                    throw new XmlScanException(Error.MissingAttribute, "BASE", s.sContext);
                                }
                
                                obj.m_BASE = s.ScanXmlString();
                                BASE_defined = true;
                            }
                            else {
                                s.sCurrentAttribute = "BLUEPRINT-VALUE";
                                if ((s.pInput[s.iPos + 1]=='L') && (((*(long*)(s.pInput + (s.iPos + 0))) - 19422138470236226) |(*(long*)(s.pInput + (s.iPos + 4))) - 21955361721417808 |(*(long*)(s.pInput + (s.iPos + 8))) - 18296242856329300 |(*(long*)(s.pInput + (s.iPos + 12))) - 17170269937664076) == 0) {
                                    s.iPos += 16;
                                    if (BLUEPRINT_VALUE_defined) {
                                        throw new XmlScanException(Error.MissingAttribute, "BLUEPRINT-VALUE", s.sContext);
                                    }
                
                                    obj.m_BLUEPRINT_VALUE = s.ScanXmlString();
                                    BLUEPRINT_VALUE_defined = true;
                                }
                                else {
                                    s.sCurrentAttribute = "INDEX";
                                    // Six characters are compared, as an 8-byte block plus a
                                    // 4-byte block, and all six are consumed on a match.
                                    if ((s.pInput[s.iPos + 1]=='N') && ((((*(long*)(s.pInput + (s.iPos + 0))) - 19422065455923273) |(((*(uint*)(s.pInput + (s.iPos + 4)))) - 3997784)) == 0)) {
                                        s.iPos += 6;
                                        if (INDEX_defined) {
                                            throw new XmlScanException(Error.MissingAttribute, "INDEX", s.sContext);
                                        }
                
                                        obj.m_INDEX = s.ScanXmlString();
                                        INDEX_defined = true;
                                    }
                                    else {
                                        // Abort the loop if:  CloseTag or ShortClose
                                        if (s.pInput[s.iPos + 0] == (ushort)'>' || ((s.pInput[s.iPos + 0] == (ushort)'/') && (s.pInput[s.iPos + 1] == (ushort)'>'))) {
                                            // The closing '>' or '/>' stays unconsumed here, so
                                            // the code below can see how the tag ended.
                                            break;
                                        }
                
                                        // Unknown attributes are skipped, so the loop carries on
                                        // with the next one.
                                        s.SkipUnknownAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            }

            s.sCurrentAttribute = null;


            //
            // check if the mandatory member attributes are set
            //
            if (DEST_defined==false) {
                // A missing DEST throws with this element's type name, even when every other
                // attribute was present.
                throw new XmlScanException(Error.NoElement, "P-MODE-IN-SYSTEM-INSTANCE-REFTARGET-MODE-REF", s.sContext);
            }
                
            //
            // close the tag by a ShortClose (do not scan the End Tag)
            //
            bScanEndTag = true;
            if (s.pInput[s.iPos + 0] == (ushort)'>') {
                s.iPos++;
            }
            else {
                // Taken at '/>'; the returned flag decides below whether text content is read.
                bScanEndTag = s.ScanTillEndTag();
            }

            //
            // XML handling for a generated String
            //
            if (bScanEndTag == true) {
                // CDATA text comes first and any plain characters after it are appended to it.
                string sData = s.ScanCData();
                obj.m_Value = sData + s.ScanCharacters();
                s.SkipWhitespace();
            }
            else {
                s.SkipWhitespace();
            }

            // Fields for attributes that were not found keep their defaults: null for strings and
            // the zero value for DEST, although DEST is checked above.
            return obj;
        }


    }

#pragma warning restore 1591
}
