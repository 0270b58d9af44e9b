/*
 * Reads and writes a FUNCTIONAL-REQUEST-REFS container element and its FUNCTIONAL-REQUEST-REF
 * children through XmlStreamWriter and global::Native.XmlStreamScanner. On output, the container's
 * ToXmlContent writes its own tag around each non-null child, and each child's writer adds its own
 * attributes and text. On input, FromXml opens a scanner on the string and hands it to the
 * container's ScanXml. That method loops over child start tags, calls the child's ScanXml for each
 * one, and then checks the child's closing tag itself. Both ScanXml methods share the scanner's
 * position __nfbf985a0b409cfd823ca7453 and the counter __n422bc3492ff34cb974613531, so each must
 * leave the position where the other expects it.
 */
using ValreRex.Xml.Dialects.File_DiagnosticConnectionFunctionalRequestRefs;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
public partial class DIAGNOSTIC_CONNECTIONFUNCTIONAL_REQUEST_REFS
{
    /// <summary>
    /// Child entries in document order. The list stays null when scanning finds no matching child,
    /// and null entries are skipped on output.
    /// </summary>
    protected List<DIAGNOSTIC_CONNECTIONFUNCTIONAL_REQUEST_REFSFUNCTIONAL_REQUEST_REF> m_FUNCTIONAL_REQUEST_REF;
    public List<DIAGNOSTIC_CONNECTIONFUNCTIONAL_REQUEST_REFSFUNCTIONAL_REQUEST_REF> FUNCTIONAL_REQUEST_REF
    {
        get { return m_FUNCTIONAL_REQUEST_REF; }
        set { m_FUNCTIONAL_REQUEST_REF = value; }
    }
    #region XML Serialization

    /// <summary>
    /// Calls global::d.h.oop.__n27e57941036901c1dd22e0d4 first, as each public ToXml and FromXml in
    /// this file does, then writes the container through ToXmlContent and finally passes '\r', '\n'
    /// to __n34ba19e9bfdbd1b774bd8080.
    /// </summary>
    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
        global::d.h.oop.__n27e57941036901c1dd22e0d4();
        ToXmlContent(sbXml, sTag);
        sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
    }

    unsafe internal void ToXmlContent(XmlStreamWriter sbXml, string sTag)
    {
        // This size figure goes to __n25847212264bcb4a2fbc2383 before anything is written: 5 plus
        // the tag length, so 28 for the 23-character "FUNCTIONAL-REQUEST-REFS".
        int length = 5 + sTag.Length;
        sbXml.__n25847212264bcb4a2fbc2383((uint)length);
        // The values handed over in order are '<', sTag, '>' and CR LF, so each child starts on a
        // new line.
        sbXml.__n34ba19e9bfdbd1b774bd8080('<');
        sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
        sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
        // A null list produces only the opening and the closing call. Null items are skipped
        // rather than written as empty elements.
        if (m_FUNCTIONAL_REQUEST_REF != null)
        {
            foreach (DIAGNOSTIC_CONNECTIONFUNCTIONAL_REQUEST_REFSFUNCTIONAL_REQUEST_REF requestRef in m_FUNCTIONAL_REQUEST_REF)
            {
                // Each child gets the tag "FUNCTIONAL-REQUEST-REF" and its own type name as sType,
                // so the child writer's sType test matches and no xsi:type attribute is written.
                if (requestRef != null)
                     requestRef.ToXml(sbXml, "FUNCTIONAL-REQUEST-REF", "DIAGNOSTIC-CONNECTIONFUNCTIONAL-REQUEST-REFSFUNCTIONAL-REQUEST-REF");
            }
        }
        // Receives the same sTag as the opening, after all children, even when the list is null.
        sbXml.__n6d83278b37037cb5896dce68(sTag);
    }
    
            /// <summary>
            /// Parses a string whose root is expected to be "FUNCTIONAL-REQUEST-REFS". The using
            /// block disposes the scanner once ScanXml returns, and the end-tag flag is discarded.
            /// </summary>
            public static DIAGNOSTIC_CONNECTIONFUNCTIONAL_REQUEST_REFS FromXml(string sXml)
        {
            global::d.h.oop.__n27e57941036901c1dd22e0d4();
            using (var scanner = new global::Native.XmlStreamScanner(sXml, "FUNCTIONAL-REQUEST-REFS", false))
            {
                bool scanEndTag;
                return ScanXml(scanner, out scanEndTag);
            }
        }
        /// <summary>
        /// Expects the scanner positioned just after the container's tag name. It sets bScanEndTag
        /// from how the start tag ends and, when the flag is true, reads consecutive
        /// FUNCTIONAL-REQUEST-REF children until some other content appears.
        /// </summary>
        internal unsafe static DIAGNOSTIC_CONNECTIONFUNCTIONAL_REQUEST_REFS ScanXml(global::Native.XmlStreamScanner scanner, out bool bScanEndTag)
        {
            var result = new DIAGNOSTIC_CONNECTIONFUNCTIONAL_REQUEST_REFS();
            
            bScanEndTag = true;
            // A '>' at the position is stepped over and keeps bScanEndTag true. Any other
            // character leaves the decision to __nb20b79d72fb45f4d02c9b038.
            if (scanner.__nc02178d24f5ed778c06f45b1[scanner.__nfbf985a0b409cfd823ca7453] == '>')
            {
                scanner.__nfbf985a0b409cfd823ca7453++;
            }
            else
                bScanEndTag = scanner.__nb20b79d72fb45f4d02c9b038();
            
            if (bScanEndTag)
            {
                // The counter is raised here and lowered after the loop, and meanwhile its slot in
                // __n47583fe7b7ca5a7c666238e6 holds the child name. The raise and the lower must
                // stay paired.
                scanner.__n422bc3492ff34cb974613531++;
                scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "FUNCTIONAL-REQUEST-REF";
                while (true)
                {
                    scanner.__n5e747b5623309ecb8547ce49();
                	
                    // Passes 24 to __n25847212264bcb4a2fbc2383 before the start-tag test reads
                    // ahead of the position. The test needs '<' and 'F', then compares fixed words
                    // read from one past the position, and it also needs
                    // __nc8d19c0233e2ff22d8e08c18(23) to return true. The word comparisons use |
                    // so every one is evaluated. Any mismatch ends the list without an error, so
                    // an unexpected element simply stops the loop.
                    scanner.__n25847212264bcb4a2fbc2383(24);

                    //assert that the localname is the expected one, then jump after the xml tagname
                    if (
                        scanner.__nc02178d24f5ed778c06f45b1[scanner.__nfbf985a0b409cfd823ca7453] != '<' ||
                        scanner.__nc02178d24f5ed778c06f45b1[scanner.__nfbf985a0b409cfd823ca7453 + 1] != 'F' ||
                        (((long*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 1))[0] != 18859158452633670L |
                		((long*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 1))[1] != 21955387490631764L |
                		((long*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 1))[2] != 23081141368782913L |
                		((long*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 1))[3] != 19422138470563909L |
                		((long*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 1))[4] != 23081141369307219L |
                		((int*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 1))[10] != 4587589) ||
                		!scanner.__nc8d19c0233e2ff22d8e08c18(23))
                    {
                        //if the next tag is not the expected one, we can exit from the
                        //list loop
                        break;
                    }
                    else
                        scanner.__nfbf985a0b409cfd823ca7453 += 23;
                    
                    // The list is created only on the first matched child, so a container whose
                    // children never match keeps a null list rather than an empty one. The step of
                    // 23 taken just before this is one plus the length of
                    // "FUNCTIONAL-REQUEST-REF".
                    if (result.m_FUNCTIONAL_REQUEST_REF == null)
                        result.m_FUNCTIONAL_REQUEST_REF = new List<DIAGNOSTIC_CONNECTIONFUNCTIONAL_REQUEST_REFSFUNCTIONAL_REQUEST_REF>();
                    
                    // The child's ScanXml reads its attributes and text. It reports through
                    // itemEndTag whether a closing tag follows for this loop to check.
                    bool itemEndTag;
                    result.m_FUNCTIONAL_REQUEST_REF.Add(DIAGNOSTIC_CONNECTIONFUNCTIONAL_REQUEST_REFSFUNCTIONAL_REQUEST_REF.ScanXml(scanner, out itemEndTag));
                    if (itemEndTag)
                    {
                        // When a closing tag is expected, this code compares the leading word at
                        // the position, and the words two places in, against the start tag's
                        // constants. A mismatch calls __ne0e72642323c3b9944a1ee93 with the
                        // expected name.
                        scanner.__n25847212264bcb4a2fbc2383(25);
                        if (
                            ((int*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453))[0] != 3080252 |
                    		((long*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 2))[0] != 18859158452633670L |
                    		((long*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 2))[1] != 21955387490631764L |
                    		((long*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 2))[2] != 23081141368782913L |
                    		((long*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 2))[3] != 19422138470563909L |
                    		((long*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 2))[4] != 23081141369307219L |
                    		((int*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 2))[10] != 4587589)
                        	scanner.__ne0e72642323c3b9944a1ee93("FUNCTIONAL-REQUEST-REF");
                        // 24 is two plus the 22 characters of "FUNCTIONAL-REQUEST-REF", one more
                        // than the start-tag step of 23.
                        scanner.__nfbf985a0b409cfd823ca7453 += 24;
                        // A '>' ending the closing tag is stepped over here; anything else is
                        // handed to __nf4a8642634f5dd9ed1159f35.
                        if (scanner.__nc02178d24f5ed778c06f45b1[scanner.__nfbf985a0b409cfd823ca7453] == '>')
                        {
                            scanner.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                            scanner.__nf4a8642634f5dd9ed1159f35();
                    }
                } //loop of list items
                // Once the list is complete its spare capacity is trimmed. A null list stays null.
                if (result.m_FUNCTIONAL_REQUEST_REF!=null)
                    result.m_FUNCTIONAL_REQUEST_REF.TrimExcess();
                // Lowers the counter raised before the loop, then calls
                // __n5e747b5623309ecb8547ce49, as the no-children branch also does, so both paths
                // end with that call.
                scanner.__n422bc3492ff34cb974613531--;
                scanner.__n5e747b5623309ecb8547ce49();
            } //first child tag exists
            else
                //no childs at all
                scanner.__n5e747b5623309ecb8547ce49();
            return result;
        }
        #endregion
    }
    
        /// <summary>
        /// One FUNCTIONAL-REQUEST-REF entry. It holds a required DEST enum attribute and the
        /// element's text in Value. The optional S, T, BASE, BLUEPRINT-VALUE and INDEX string
        /// attributes are members inherited from ARRefBase.
        /// </summary>
        public class DIAGNOSTIC_CONNECTIONFUNCTIONAL_REQUEST_REFSFUNCTIONAL_REQUEST_REF : ARRefBase
        {
            /// <summary>
            /// Required on input: ScanXml throws when no DEST attribute is read. On output, only
            /// values whose int is below 1 are looked up in c.e.ij.
            /// </summary>
            protected TP_CONNECTION_IDENT__SUBTYPES_ENUM m_DEST;
            public TP_CONNECTION_IDENT__SUBTYPES_ENUM DEST
            {
                get { return m_DEST; }
                set { m_DEST = value; }
            }
            /// <summary>
            /// Element text. Null writes an empty body, and on input it stays null when no body is
            /// scanned.
            /// </summary>
            protected string m_Value;
            public string Value
            {
                get { return m_Value; }
                set { m_Value = value; }
            }
            #region XML Serialization

            /// <summary>
            /// Writes the element through __n2db1beb22c24b1d2b270bcc3 and then CR LF, so each entry
            /// sits on its own line inside the container.
            /// </summary>
            public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
            {
                global::d.h.oop.__n27e57941036901c1dd22e0d4();
                __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
            }

            unsafe internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
            {
                // Size figure for __n25847212264bcb4a2fbc2383: fixed parts plus the tag length
                // plus 8 per character of each non-null optional attribute. With tag
                // "FUNCTIONAL-REQUEST-REF" and every optional null it is 178; an S of "ab" adds
                // 16, giving 194.
                int i = 5 + sTag.Length + 8 + 19 + 5 + (m_S!=null ? m_S.Length *8 : 0) + 5 + (m_T!=null ? m_T.Length *8 : 0) + 8 + (m_BASE!=null ? m_BASE.Length *8 : 0) + 19 + (m_BLUEPRINT_VALUE!=null ? m_BLUEPRINT_VALUE.Length *8 : 0) + 9 + (m_INDEX!=null ? m_INDEX.Length *8 : 0) + 66 + 12;
                sbXml.__n25847212264bcb4a2fbc2383((uint)i);
                sbXml.__n34ba19e9bfdbd1b774bd8080('<');
                sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
                // xsi:type is added only when the caller's sType differs from this type's name.
                // The container passes exactly that name, so the attribute is left out there.
                if (sType != "DIAGNOSTIC-CONNECTIONFUNCTIONAL-REQUEST-REFSFUNCTIONAL-REQUEST-REF")
                    sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"DIAGNOSTIC-CONNECTIONFUNCTIONAL-REQUEST-REFSFUNCTIONAL-REQUEST-REF\"");
                sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
                // DEST is always written. For an enum value whose int is 1 or more no lookup
                // happens, and the attribute comes out with empty quotes.
                if ((int)m_DEST < 1)
                    sbXml.__nb34cdb7d35bdf9c33b336216(c.e.ij[(int)m_DEST]);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
                // Optional attributes are written only when non-null, always in the order S, T,
                // BASE, BLUEPRINT-VALUE, INDEX. An empty string still produces the attribute with
                // empty quotes. Their values go through __n3a49d911419a67196df561c9, while fixed
                // markup goes through __n34ba19e9bfdbd1b774bd8080.
                if (m_S != null)
                {
                    sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                    sbXml.__n3a49d911419a67196df561c9(m_S);
                    sbXml.__n34ba19e9bfdbd1b774bd8080('"');
                }
                if (m_T != null)
                {
                    sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                    sbXml.__n3a49d911419a67196df561c9(m_T);
                    sbXml.__n34ba19e9bfdbd1b774bd8080('"');
                }
                if (m_BASE != null)
                {
                    sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
                    sbXml.__n3a49d911419a67196df561c9(m_BASE);
                    sbXml.__n34ba19e9bfdbd1b774bd8080('"');
                }
                if (m_BLUEPRINT_VALUE != null)
                {
                    sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
                    sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
                    sbXml.__n34ba19e9bfdbd1b774bd8080('"');
                }
                if (m_INDEX != null)
                {
                    sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
                    sbXml.__n3a49d911419a67196df561c9(m_INDEX);
                    sbXml.__n34ba19e9bfdbd1b774bd8080('"');
                }
                // The start tag always closes with '>' and never in self-closing form, so every
                // entry gets a closing call even with no text.
                sbXml.__n34ba19e9bfdbd1b774bd8080('>');
                if (m_Value != null)
                    sbXml.__n3a49d911419a67196df561c9(m_Value);
                // Closes with the same sTag used for the opening, with no line break; ToXml adds
                // that afterwards.
                sbXml.__n6d83278b37037cb5896dce68(sTag);
            }
            
            /// <summary>
            /// Parses a string whose root is expected to be "FUNCTIONAL-REQUEST-REF". The scanner
            /// is disposed when ScanXml returns.
            /// </summary>
            public static DIAGNOSTIC_CONNECTIONFUNCTIONAL_REQUEST_REFSFUNCTIONAL_REQUEST_REF FromXml(string sXml)
                {
                    global::d.h.oop.__n27e57941036901c1dd22e0d4();
                    using (var scanner = new global::Native.XmlStreamScanner(sXml, "FUNCTIONAL-REQUEST-REF", false))
                    {
                        bool scanEndTag;
                        return ScanXml(scanner, out scanEndTag);
                    }
                }
                /// <summary>
                /// Expects the position right after the tag name. It reads attributes in any order
                /// and then the text. When bScanEndTag is true, the container then runs its
                /// closing-tag check from wherever this method leaves the position.
                /// </summary>
                internal unsafe static DIAGNOSTIC_CONNECTIONFUNCTIONAL_REQUEST_REFSFUNCTIONAL_REQUEST_REF ScanXml(global::Native.XmlStreamScanner scanner, out bool bScanEndTag)
                {
                    var result = new DIAGNOSTIC_CONNECTIONFUNCTIONAL_REQUEST_REFSFUNCTIONAL_REQUEST_REF();
                    // One flag per attribute: a second occurrence of the same attribute throws
                    // AttributeAlreadySet. destSet also drives the required-DEST check after the
                    // loop.
                    bool destSet = false;
bool sSet = false;
bool tSet = false;
bool baseSet = false;
bool blueprintValueSet = false;
bool indexSet = false;
                    // Each pass tries the attribute names in a fixed order and consumes at most
                    // one attribute. The loop is left normally only at '>' or '/>'.
                    while (true)
                    {
                        scanner.__n5e747b5623309ecb8547ce49();
                    	
                        // Passes 16 to __n25847212264bcb4a2fbc2383 before any comparison reads
                        // ahead of the position.
                        scanner.__n25847212264bcb4a2fbc2383(16);

                        // __n24ab43d3dfc57203cd8291af holds the attribute name currently being
                        // tried and is reset to null after the loop.
                        scanner.__n24ab43d3dfc57203cd8291af = "DEST";
                        //attribute DEST
                        if (
                            scanner.__nc02178d24f5ed778c06f45b1[scanner.__nfbf985a0b409cfd823ca7453 + 1] == 'E' &&
            				((long*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453))[0] == 23644254530502724L & 
            				scanner.__nc02178d24f5ed778c06f45b1[scanner.__nfbf985a0b409cfd823ca7453 + 4] == '=')
                        {
                            // A step of 5 covers the four letters of DEST plus '=', and the value
                            // is read from the new position.
                            scanner.__nfbf985a0b409cfd823ca7453 += 5; //jump to values

                            if (destSet)
                                throw new XmlScanException(Error.AttributeAlreadySet, "DEST", scanner.__nc56c8504fd170a4b9af90909);
                            // The enum value comes from __n94e3eb4631c0de35e1c1c7c6, given c.e.ij,
                            // the same table the writer indexes.
                            result.m_DEST = (TP_CONNECTION_IDENT__SUBTYPES_ENUM)scanner.__n94e3eb4631c0de35e1c1c7c6(c.e.ij);
                            
                            destSet = true;
                        }
                        else
                        {
                        	scanner.__n24ab43d3dfc57203cd8291af = "S";
                            //attribute S
                            if (
                                ((int*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453))[0] == 3997779
                                )
                            {
                                // A step of 2 covers the single letter plus '='; T below uses the
                                // same step.
                                scanner.__nfbf985a0b409cfd823ca7453 += 2; //jump to values

                                if (sSet)
                                    throw new XmlScanException(Error.AttributeAlreadySet, "S", scanner.__nc56c8504fd170a4b9af90909);
                                // Optional string attributes are read with
                                // __n895a7a184db74916e849a5ff.
                                result.m_S = scanner.__n895a7a184db74916e849a5ff();
                                
                                sSet = true;
                            }
                            else
                            {
                            	scanner.__n24ab43d3dfc57203cd8291af = "T";
                                //attribute T
                                if (
                                    ((int*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453))[0] == 3997780
                                    )
                                {
                                    scanner.__nfbf985a0b409cfd823ca7453 += 2; //jump to values

                                    if (tSet)
                                        throw new XmlScanException(Error.AttributeAlreadySet, "T", scanner.__nc56c8504fd170a4b9af90909);
                                    result.m_T = scanner.__n895a7a184db74916e849a5ff();
                                    
                                    tSet = true;
                                }
                                else
                                {
                                	scanner.__n24ab43d3dfc57203cd8291af = "BASE";
                                    //attribute BASE
                                    if (
                                        scanner.__nc02178d24f5ed778c06f45b1[scanner.__nfbf985a0b409cfd823ca7453 + 1] == 'A' &&
                    					((long*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453))[0] == 19422129879580738L & 
                    					scanner.__nc02178d24f5ed778c06f45b1[scanner.__nfbf985a0b409cfd823ca7453 + 4] == '=')
                                    {
                                        // A step of 5 covers BASE plus '='.
                                        scanner.__nfbf985a0b409cfd823ca7453 += 5; //jump to values

                                        if (baseSet)
                                            throw new XmlScanException(Error.AttributeAlreadySet, "BASE", scanner.__nc56c8504fd170a4b9af90909);
                                        result.m_BASE = scanner.__n895a7a184db74916e849a5ff();
                                        
                                        baseSet = true;
                                    }
                                    else
                                    {
                                    	scanner.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                                        //attribute BLUEPRINT-VALUE
                                        if (
                                            scanner.__nc02178d24f5ed778c06f45b1[scanner.__nfbf985a0b409cfd823ca7453 + 1] == 'L' &&
                        					((long*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453))[0] == 19422138470236226L & 
                        					((long*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453))[1] == 21955361721417808L & 
                        					((long*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453))[2] == 18296242856329300L & 
                        					((long*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453))[3] == 17170269937664076L)
                                        {
                                            // A step of 16 covers the 15 characters of
                                            // BLUEPRINT-VALUE plus '='.
                                            scanner.__nfbf985a0b409cfd823ca7453 += 16; //jump to values

                                            if (blueprintValueSet)
                                                throw new XmlScanException(Error.AttributeAlreadySet, "BLUEPRINT-VALUE", scanner.__nc56c8504fd170a4b9af90909);
                                            result.m_BLUEPRINT_VALUE = scanner.__n895a7a184db74916e849a5ff();
                                            
                                            blueprintValueSet = true;
                                        }
                                        else
                                        {
                                        	scanner.__n24ab43d3dfc57203cd8291af = "INDEX";
                                            //attribute INDEX
                                            if (
                                                scanner.__nc02178d24f5ed778c06f45b1[scanner.__nfbf985a0b409cfd823ca7453 + 1] == 'N' &&
                            					((long*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453))[0] == 19422065455923273L &
                            					((int*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453))[2] == 3997784
                            					)
                                            {
                                                // A step of 6 covers INDEX plus '='.
                                                scanner.__nfbf985a0b409cfd823ca7453 += 6; //jump to values

                                                if (indexSet)
                                                    throw new XmlScanException(Error.AttributeAlreadySet, "INDEX", scanner.__nc56c8504fd170a4b9af90909);
                                                result.m_INDEX = scanner.__n895a7a184db74916e849a5ff();
                                                
                                                indexSet = true;
                                            }
                                            //empty tag?
                                            else if (scanner.__nc02178d24f5ed778c06f45b1[scanner.__nfbf985a0b409cfd823ca7453] == '>' ||
                                                    (
                                                        scanner.__nc02178d24f5ed778c06f45b1[scanner.__nfbf985a0b409cfd823ca7453] == '/' &&
                                                        scanner.__nc02178d24f5ed778c06f45b1[scanner.__nfbf985a0b409cfd823ca7453 + 1] == '>'
                                                    )
                                            )
                                                break;
                                            else
                                            {
                                                // Anything that matches no known name and is neither
                                                // '>' nor '/>' goes to __n81a45d805e05f83160c284ff,
                                                // and the loop tries again.
                                                scanner.__n81a45d805e05f83160c284ff();
                                            }
                                        }
                                    }
                                }
                            }
                        }


                    } //loop of the properties
                    scanner.__n24ab43d3dfc57203cd8291af = null;
                    // DEST is required. If it is absent, AttributeMissing is thrown with this
                    // element's type name.
                    if (!destSet)
                        throw new XmlScanException(Error.AttributeMissing, "DIAGNOSTIC-CONNECTIONFUNCTIONAL-REQUEST-REFSFUNCTIONAL-REQUEST-REF", scanner.__nc56c8504fd170a4b9af90909);

                    bScanEndTag = true;

                    // A '>' is stepped over with bScanEndTag true. Otherwise, which includes '/>',
                    // __nfe493f531edc16447b242354 decides.
                    if (scanner.__nc02178d24f5ed778c06f45b1[scanner.__nfbf985a0b409cfd823ca7453] == '>')
                    {
                        scanner.__nfbf985a0b409cfd823ca7453++;
                    }
                    else
                        bScanEndTag = scanner.__nfe493f531edc16447b242354();

                    if (bScanEndTag)
                    {
                        // With a body, Value is the two scanner results joined. Without one, Value
                        // stays null, and __n5e747b5623309ecb8547ce49 is called on both paths.
                        var text = scanner.__n07a82d4871b7af9b64a27f37();
                        result.m_Value = text + scanner.__n2b556f842dd784d15915e97c();
                        
                        scanner.__n5e747b5623309ecb8547ce49();
                    }
                    else
                        scanner.__n5e747b5623309ecb8547ce49();
                    
                    return result;
                }
            #endregion
        }
}
