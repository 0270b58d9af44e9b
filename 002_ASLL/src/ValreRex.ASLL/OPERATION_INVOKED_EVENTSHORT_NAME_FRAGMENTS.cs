/*
 * Converts three element kinds to and from XML text: two wrappers that each hold a list of
 * repeated child elements, and a reference element with a mandatory DEST enum attribute, optional
 * S, T, BASE, BLUEPRINT-VALUE and INDEX attributes and a text value. Writing goes through WriteXml
 * on an XmlStreamWriter, and ToXml adds a CR LF after the closing tag; the wrappers hand each
 * non-null list entry to that child's own ToXml. Reading goes through the internal FromXml, which
 * works on a shared XmlScanner cursor positioned just after the element's tag name and moves it
 * past the element's content. It reports through bScanEndTag whether the start tag was left open
 * with content, so the caller knows a closing tag is still due. The public FromXml(string) builds
 * a scanner over a whole string and runs the same path.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_OPERATION_INVOKED_EVENTSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.IO.Compression;
using Microsoft.Win32;
using System.Security.Policy;

namespace ValreRex
{
    namespace ASLL
    {
        #region Global Types and Enums
        public partial class OPERATION_INVOKED_EVENTSHORT_NAME_FRAGMENTS
        {
            #region Fields
            /// <summary>
            /// Stays null until a child element is read or a caller assigns a list; WriteXml treats
            /// null as no children and writes an empty wrapper.
            /// </summary>
            protected List<ValreRex.ASLL.SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

            public List<ValreRex.ASLL.SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
            {
                get
                {
                    return m_SHORT_NAME_FRAGMENT;
                }
                set
                {
                    m_SHORT_NAME_FRAGMENT = value;
                }
            }
            #endregion
            #region Serialization
            /// <summary>
            /// Writes the element through WriteXml and then a CR LF pair, so consecutive siblings
            /// each start on their own line.
            /// </summary>
            public void ToXml(
                        XmlStreamWriter sbXml
                        ,string sTag
                        )
            {
                WriteXml(
                    sbXml
                    , sTag
                    );
                sbXml.PutChar('\r','\n');
            }

            /// <summary>
            /// Writes the start tag and a line break, then each non-null list entry as a
            /// SHORT-NAME-FRAGMENT element, then the closing tag; null entries are skipped rather
            /// than written as empty elements.
            /// </summary>
            internal void WriteXml(
                        XmlStreamWriter sbXml
                        ,string sTag
                        )
            {
                // The size passed to MakeXmlRoom is the tag name plus five fixed characters; for
                // sTag "SHORT-NAME-FRAGMENTS" (20 characters) that gives 25.
                int iSize=5+sTag.Length;
                sbXml.MakeXmlRoom((uint)iSize);
                sbXml.PutChar('<');
                sbXml.PutString(sTag);
                sbXml.PutChar('>','\r','\n');
                if (m_SHORT_NAME_FRAGMENT!=null)
                {
                    foreach (var m_loopSHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT)
                    {
                        if (m_loopSHORT_NAME_FRAGMENT!=null)
                        {
                            m_loopSHORT_NAME_FRAGMENT.ToXml(
                                sbXml
                                , "SHORT-NAME-FRAGMENT"
                                , "SHORT-NAME-FRAGMENT"
                                );
                        }
                    }
                }
                sbXml.PutClosingTag(sTag);
            }

            /// <summary>
            /// Parses a standalone string whose root is SHORT-NAME-FRAGMENTS; the end-tag flag from
            /// the internal overload is discarded, and the using block disposes the scanner whether
            /// parsing returns or throws.
            /// </summary>
            public static OPERATION_INVOKED_EVENTSHORT_NAME_FRAGMENTS FromXml(
                string                sXml
                )
            {
                using (XmlScanner s=new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
                {
                    var bScanEndTag=false;
                    return FromXml(
                        s
                        , out bScanEndTag
                    );
                }
            }

            /// <summary>
            /// Expects the cursor just past the wrapper's tag name. Returns a new object even when
            /// the element has no children; bScanEndTag is true when content followed the start
            /// tag, and in that case the caller still has to consume the wrapper's closing tag.
            /// </summary>
            internal static unsafe OPERATION_INVOKED_EVENTSHORT_NAME_FRAGMENTS FromXml(
                    XmlScanner s
                    , out bool bScanEndTag
                )
            {
                OPERATION_INVOKED_EVENTSHORT_NAME_FRAGMENTS o=new OPERATION_INVOKED_EVENTSHORT_NAME_FRAGMENTS();
                bScanEndTag=true;
                // A '>' at the cursor ends the start tag directly; otherwise ScanStartTagEnd
                // decides, and a false result skips the children loop entirely.
                if (s.ptrBuffer[s.ptrCursor]=='>')
                {
                    s.ptrCursor++;
                }
                else
                {
                    bScanEndTag=s.ScanStartTagEnd();
                }
                if (bScanEndTag)
                {
                    // Pushes the child name onto the scanner's tag stack for the duration of the
                    // loop; the decrement after the loop must stay paired with it, or the stack
                    // index stays off by one for everything parsed afterward.
                    s.ptrTagStackIndex++;(s.tagStack)[s.ptrTagStackIndex]="SHORT-NAME-FRAGMENT";
                    for(;;)
                    {
                        s.SkipSpaces();
                        // The 21 requested is the 20 characters of "<SHORT-NAME-FRAGMENT" plus one
                        // more position beyond them, the offset passed to IsTagNameEnd.
                        s.MakeXmlRoom(21);
                        // The loop ends at the first text that is not this child's start tag, such
                        // as the wrapper's own closing tag or another element; that text is left
                        // unconsumed for the caller.
                        if (!IsText(s, "<SHORT-NAME-FRAGMENT") || !s.IsTagNameEnd(20))
                        {
                            break;
                        }
                        // Skips '<' and the 19-character name, leaving the cursor where the
                        // child's attributes or '>' begin, which is the position the child's
                        // FromXml starts from.
                        s.ptrCursor+=20;
                        // The list is created on the first child, so a wrapper with no children
                        // keeps a null list rather than an empty one.
                        if (o.m_SHORT_NAME_FRAGMENT==null)
                        {
                            o.m_SHORT_NAME_FRAGMENT=new List<ValreRex.ASLL.SHORT_NAME_FRAGMENT>();
                        }
                        bool bScanEndTag_SHORT_NAME_FRAGMENT;
                        o.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bScanEndTag_SHORT_NAME_FRAGMENT));
                        // Only when the child reports its closing tag as still pending is
                        // "</SHORT-NAME-FRAGMENT" (21 characters) matched and skipped, followed by
                        // a required '>'.
                        if (bScanEndTag_SHORT_NAME_FRAGMENT)
                        {
                            s.MakeXmlRoom(22);
                            if (!IsText(s, "</SHORT-NAME-FRAGMENT"))
                            {
                                s.PutErrorClosingTag("SHORT-NAME-FRAGMENT");
                            }
                            s.ptrCursor+=21;
                            if (s.ptrBuffer[s.ptrCursor]=='>')
                            {
                                s.ptrCursor++;
                            }
                            else
                            {
                                s.PutErrorClosingChar();
                            }
                        }
                    }
                    // Drops spare capacity left over from growth while children were appended.
                    if (o.m_SHORT_NAME_FRAGMENT!=null)
                    {
                        o.m_SHORT_NAME_FRAGMENT.TrimExcess();
                    }
                    // Pops the entry pushed before the loop.
                    s.ptrTagStackIndex--;
                    s.SkipSpaces();
                }
                else
                {
                    s.SkipSpaces();
                }
                return o;
            }

            /// <summary>
            /// Compares sText character by character with the buffer at the cursor without moving
            /// it; it reads sText.Length characters and does not check the buffer length, and each
            /// call site here is preceded by MakeXmlRoom with a count at least that long.
            /// </summary>
            private static unsafe bool IsText(
                    XmlScanner s
                    , string sText
                )
            {
                char* p=s.ptrBuffer+s.ptrCursor;
                for (int i=0; i<sText.Length; i++)
                {
                    if (p[i]!=sText[i])
                    {
                        return false;
                    }
                }
                return true;
            }
            #endregion
        }

        public partial class OPERATION_INVOKED_EVENTACTIVATION_REASON_REPRESENTATION_REF
            :
            ValreRex.ASLL.ARRefBase
        {
            #region Fields
            /// <summary>
            /// Mandatory on read, since FromXml throws when DEST is absent; on write its integer
            /// value is used as an index into EnumTables.ExecutableEntityActivationReasonSubtypes.
            /// </summary>
            protected EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM m_DEST;
            /// <summary>
            /// Holds the element's text as read, the raw text from ScanRawXmlTag followed by
            /// ScanReferenceValue; written back only when non-null.
            /// </summary>
            protected string m_Value;

            public EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM DEST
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
            #endregion
            #region Serialization
            /// <summary>
            /// sType is compared with this class's element type name to decide whether an xsi:type
            /// attribute is written.
            /// </summary>
            public override void ToXml(
                        XmlStreamWriter sbXml
                        ,string sTag
                        ,string sType
                        )
            {
                WriteXml(
                    sbXml
                    , sTag
                    , sType
                    );
                sbXml.PutChar('\r','\n');
            }

            internal void WriteXml(
                        XmlStreamWriter sbXml
                        ,string sTag
                        ,string sType
                        )
            {
                // Fixed counts cover the tag, attribute names, quotes and xsi:type text, and each
                // optional string adds 8 per character; with sTag
                // "ACTIVATION-REASON-REPRESENTATION-REF" (36 characters) and every optional
                // attribute null this gives 5+36+8+35+5+5+8+19+9+59+12 = 201.
                int iSize=5+sTag.Length+8+35+5+((m_S==null)?0:m_S.Length*8)+5+((m_T==null)?0:m_T.Length*8)+8+((m_BASE==null)?0:m_BASE.Length*8)+19+((m_BLUEPRINT_VALUE==null)?0:m_BLUEPRINT_VALUE.Length*8)+9+((m_INDEX==null)?0:m_INDEX.Length*8)+59+12;
                sbXml.MakeXmlRoom((uint)iSize);
                sbXml.PutChar('<');
                sbXml.PutString(sTag);
                // xsi:type is written only when the caller's expected type differs from
                // OPERATION-INVOKED-EVENTACTIVATION-REASON-REPRESENTATION-REF.
                if ((sType!="OPERATION-INVOKED-EVENTACTIVATION-REASON-REPRESENTATION-REF"))
                {
                    sbXml.PutString(" xsi:type=\"OPERATION-INVOKED-EVENTACTIVATION-REASON-REPRESENTATION-REF\"");
                }
                // DEST is always written, so the attribute appears even when no enum text follows.
                sbXml.PutString(" DEST=\"");
                // The table is indexed only when the enum's integer value is below 1; for any
                // other value the attribute comes out as DEST="".
                if ((int)m_DEST<1)
                {
                    sbXml.PutEnumString(EnumTables.ExecutableEntityActivationReasonSubtypes[(int)m_DEST]);
                }
                sbXml.PutChar('"');
                // These five optional attributes are fields of the base class and are written only
                // when non-null, each value passed through sbXml.ToXml between the quotes.
                if (m_S!=null)
                {
                    sbXml.PutString(" S=\"");
                    sbXml.ToXml(m_S);
                    sbXml.PutChar('"');
                }
                if (m_T!=null)
                {
                    sbXml.PutString(" T=\"");
                    sbXml.ToXml(m_T);
                    sbXml.PutChar('"');
                }
                if (m_BASE!=null)
                {
                    sbXml.PutString(" BASE=\"");
                    sbXml.ToXml(m_BASE);
                    sbXml.PutChar('"');
                }
                if (m_BLUEPRINT_VALUE!=null)
                {
                    sbXml.PutString(" BLUEPRINT-VALUE=\"");
                    sbXml.ToXml(m_BLUEPRINT_VALUE);
                    sbXml.PutChar('"');
                }
                if (m_INDEX!=null)
                {
                    sbXml.PutString(" INDEX=\"");
                    sbXml.ToXml(m_INDEX);
                    sbXml.PutChar('"');
                }
                sbXml.PutChar('>');
                // A null Value yields an element with nothing between its start and closing tags.
                if (m_Value!=null)
                {
                    sbXml.ToXml(m_Value);
                }
                sbXml.PutClosingTag(sTag);
            }

            public static OPERATION_INVOKED_EVENTACTIVATION_REASON_REPRESENTATION_REF FromXml(
                string                sXml
                )
            {
                // The scanner's root name here is ACTIVATION-REASON-REPRESENTATION-REF, which
                // differs from the type name WriteXml tests for xsi:type.
                using (XmlScanner s=new XmlScanner(sXml, "ACTIVATION-REASON-REPRESENTATION-REF", false))
                {
                    var bScanEndTag=false;
                    return FromXml(
                        s
                        , out bScanEndTag
                    );
                }
            }

            /// <summary>
            /// Reads attributes first, in any order, then the text content; bScanEndTag reports
            /// whether the start tag was left open with content, and in that case the value is read
            /// here before returning.
            /// </summary>
            internal static unsafe OPERATION_INVOKED_EVENTACTIVATION_REASON_REPRESENTATION_REF FromXml(
                    XmlScanner s
                    , out bool bScanEndTag
                )
            {
                OPERATION_INVOKED_EVENTACTIVATION_REASON_REPRESENTATION_REF o=new OPERATION_INVOKED_EVENTACTIVATION_REASON_REPRESENTATION_REF();
                // One flag per attribute lets a repeated attribute be rejected and lets the code
                // confirm after the loop that DEST appeared.
                var bScanned_DEST=false;
                var bScanned_S=false;
                var bScanned_T=false;
                var bScanned_BASE=false;
                var bScanned_BLUEPRINT_VALUE=false;
                var bScanned_INDEX=false;
                for(;;)
                {
                    s.SkipSpaces();
                    s.MakeXmlRoom(16);
                    // ptrCompareString names the attribute being tried and is set before each
                    // IsText test; it is cleared to null once the attribute loop ends.
                    s.ptrCompareString="DEST";
                    // Each test includes the '=', so a name matches only when '=' follows it
                    // directly; MakeXmlRoom(16) covers the longest test, the 16 characters of
                    // "BLUEPRINT-VALUE=".
                    if (IsText(s, "DEST="))
                    {
                        s.ptrCursor+=5;
                        if (bScanned_DEST)
                        {
                            // A second DEST throws XMLReadAttributeMultiply with the scanner's
                            // current error line; the other attributes follow the same rule.
                            throw new XmlScanException(Error.XMLReadAttributeMultiply, "DEST", s.errorLine);
                        }
                        // GetEnumFromList reads the value against the same table that WriteXml
                        // indexes, and the returned number is cast to the enum.
                        o.m_DEST=(EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM)s.GetEnumFromList(EnumTables.ExecutableEntityActivationReasonSubtypes);
                        bScanned_DEST=true;
                        continue;
                    }
                    s.ptrCompareString="S";
                    if (IsText(s, "S="))
                    {
                        s.ptrCursor+=2;
                        if (bScanned_S)
                        {
                            throw new XmlScanException(Error.XMLReadAttributeMultiply, "S", s.errorLine);
                        }
                        // ToStringALC reads the attribute value; the same reader is used for S, T,
                        // BASE, BLUEPRINT-VALUE and INDEX.
                        o.m_S=s.ToStringALC();
                        bScanned_S=true;
                        continue;
                    }
                    s.ptrCompareString="T";
                    if (IsText(s, "T="))
                    {
                        s.ptrCursor+=2;
                        if (bScanned_T)
                        {
                            throw new XmlScanException(Error.XMLReadAttributeMultiply, "T", s.errorLine);
                        }
                        o.m_T=s.ToStringALC();
                        bScanned_T=true;
                        continue;
                    }
                    s.ptrCompareString="BASE";
                    if (IsText(s, "BASE="))
                    {
                        s.ptrCursor+=5;
                        if (bScanned_BASE)
                        {
                            throw new XmlScanException(Error.XMLReadAttributeMultiply, "BASE", s.errorLine);
                        }
                        o.m_BASE=s.ToStringALC();
                        bScanned_BASE=true;
                        continue;
                    }
                    s.ptrCompareString="BLUEPRINT-VALUE";
                    if (IsText(s, "BLUEPRINT-VALUE="))
                    {
                        s.ptrCursor+=16;
                        if (bScanned_BLUEPRINT_VALUE)
                        {
                            throw new XmlScanException(Error.XMLReadAttributeMultiply, "BLUEPRINT-VALUE", s.errorLine);
                        }
                        o.m_BLUEPRINT_VALUE=s.ToStringALC();
                        bScanned_BLUEPRINT_VALUE=true;
                        continue;
                    }
                    s.ptrCompareString="INDEX";
                    if (IsText(s, "INDEX="))
                    {
                        s.ptrCursor+=6;
                        if (bScanned_INDEX)
                        {
                            throw new XmlScanException(Error.XMLReadAttributeMultiply, "INDEX", s.errorLine);
                        }
                        o.m_INDEX=s.ToStringALC();
                        bScanned_INDEX=true;
                        continue;
                    }
                    // The loop ends only at '>' or "/>"; any other unrecognised text goes to
                    // PutErrorUnknownAttribute.
                    if (s.ptrBuffer[s.ptrCursor]=='>' || IsText(s, "/>"))
                    {
                        break;
                    }
                    s.PutErrorUnknownAttribute();
                }
                s.ptrCompareString=null;
                // Checked only after every attribute has been read, so DEST may appear anywhere in
                // the list.
                if (!bScanned_DEST)
                {
                    throw new XmlScanException(Error.XMLMissingMandatoryAttribute, "OPERATION-INVOKED-EVENTACTIVATION-REASON-REPRESENTATION-REF", s.errorLine);
                }
                bScanEndTag=true;
                // A '>' means content follows and it is consumed here; otherwise
                // ScanAttributeListEnd handles the rest of the tag and its result says whether
                // content follows.
                if (s.ptrBuffer[s.ptrCursor]=='>')
                {
                    s.ptrCursor++;
                }
                else
                {
                    bScanEndTag=s.ScanAttributeListEnd();
                }
                if (bScanEndTag)
                {
                    // The stored value is the raw tag text joined with the reference value; when
                    // no content follows, Value stays null.
                    string ssRef=s.ScanRawXmlTag();o.m_Value=ssRef+s.ScanReferenceValue();
                    s.SkipSpaces();
                }
                else
                {
                    s.SkipSpaces();
                }
                return o;
            }

            /// <summary>
            /// Same prefix test as in the wrapper classes: the cursor does not move and the buffer
            /// length is not checked, so callers request room first.
            /// </summary>
            private static unsafe bool IsText(
                    XmlScanner s
                    , string sText
                )
            {
                char* p=s.ptrBuffer+s.ptrCursor;
                for (int i=0; i<sText.Length; i++)
                {
                    if (p[i]!=sText[i])
                    {
                        return false;
                    }
                }
                return true;
            }
            #endregion
        }

        public partial class OPERATION_INVOKED_EVENTDISABLED_MODE_IREFS
        {
            #region Fields
            /// <summary>
            /// Null until a DISABLED-MODE-IREF child is read or a list is assigned; null entries in
            /// the list are skipped on write.
            /// </summary>
            protected List<ValreRex.ASLL.R_MODE_IN_ATOMIC_SWC_INSTANCE_REF> m_DISABLED_MODE_IREF;

            public List<ValreRex.ASLL.R_MODE_IN_ATOMIC_SWC_INSTANCE_REF> DISABLED_MODE_IREF
            {
                get
                {
                    return m_DISABLED_MODE_IREF;
                }
                set
                {
                    m_DISABLED_MODE_IREF = value;
                }
            }
            #endregion
            #region Serialization
            /// <summary>
            /// Writes the element through WriteXml, then CR LF.
            /// </summary>
            public void ToXml(
                        XmlStreamWriter sbXml
                        ,string sTag
                        )
            {
                WriteXml(
                    sbXml
                    , sTag
                    );
                sbXml.PutChar('\r','\n');
            }

            /// <summary>
            /// Same layout as the SHORT-NAME-FRAGMENTS wrapper, except that each child is written
            /// with tag DISABLED-MODE-IREF and type R-MODE-IN-ATOMIC-SWC-INSTANCE-REF, so tag and
            /// type names differ here.
            /// </summary>
            internal void WriteXml(
                        XmlStreamWriter sbXml
                        ,string sTag
                        )
            {
                // For sTag "DISABLED-MODE-IREFS" (19 characters) the size is 24.
                int iSize=5+sTag.Length;
                sbXml.MakeXmlRoom((uint)iSize);
                sbXml.PutChar('<');
                sbXml.PutString(sTag);
                sbXml.PutChar('>','\r','\n');
                if (m_DISABLED_MODE_IREF!=null)
                {
                    foreach (var m_loopDISABLED_MODE_IREF in m_DISABLED_MODE_IREF)
                    {
                        if (m_loopDISABLED_MODE_IREF!=null)
                        {
                            m_loopDISABLED_MODE_IREF.ToXml(
                                sbXml
                                , "DISABLED-MODE-IREF"
                                , "R-MODE-IN-ATOMIC-SWC-INSTANCE-REF"
                                );
                        }
                    }
                }
                sbXml.PutClosingTag(sTag);
            }

            public static OPERATION_INVOKED_EVENTDISABLED_MODE_IREFS FromXml(
                string                sXml
                )
            {
                // Parses a standalone string rooted at DISABLED-MODE-IREFS and discards the
                // end-tag flag.
                using (XmlScanner s=new XmlScanner(sXml, "DISABLED-MODE-IREFS", false))
                {
                    var bScanEndTag=false;
                    return FromXml(
                        s
                        , out bScanEndTag
                    );
                }
            }

            /// <summary>
            /// Expects the cursor just past the wrapper's tag name; each child is read by
            /// R_MODE_IN_ATOMIC_SWC_INSTANCE_REF.FromXml from the position after that child's name.
            /// </summary>
            internal static unsafe OPERATION_INVOKED_EVENTDISABLED_MODE_IREFS FromXml(
                    XmlScanner s
                    , out bool bScanEndTag
                )
            {
                OPERATION_INVOKED_EVENTDISABLED_MODE_IREFS o=new OPERATION_INVOKED_EVENTDISABLED_MODE_IREFS();
                bScanEndTag=true;
                if (s.ptrBuffer[s.ptrCursor]=='>')
                {
                    s.ptrCursor++;
                }
                else
                {
                    bScanEndTag=s.ScanStartTagEnd();
                }
                if (bScanEndTag)
                {
                    // Push paired with the decrement after the loop; both must stay balanced.
                    s.ptrTagStackIndex++;(s.tagStack)[s.ptrTagStackIndex]="DISABLED-MODE-IREF";
                    for(;;)
                    {
                        s.SkipSpaces();
                        // 20 is the 19 characters of "<DISABLED-MODE-IREF" plus one more position,
                        // the offset passed to IsTagNameEnd.
                        s.MakeXmlRoom(20);
                        if (!IsText(s, "<DISABLED-MODE-IREF") || !s.IsTagNameEnd(19))
                        {
                            break;
                        }
                        // Skips '<' and the 18-character name so the child's FromXml starts at its
                        // attributes or '>'.
                        s.ptrCursor+=19;
                        if (o.m_DISABLED_MODE_IREF==null)
                        {
                            o.m_DISABLED_MODE_IREF=new List<ValreRex.ASLL.R_MODE_IN_ATOMIC_SWC_INSTANCE_REF>();
                        }
                        bool bScanEndTag_DISABLED_MODE_IREF;
                        o.m_DISABLED_MODE_IREF.Add(ValreRex.ASLL.R_MODE_IN_ATOMIC_SWC_INSTANCE_REF.FromXml(s, out bScanEndTag_DISABLED_MODE_IREF));
                        // "</DISABLED-MODE-IREF" is 20 characters; MakeXmlRoom(21) also covers the
                        // '>' tested right after it.
                        if (bScanEndTag_DISABLED_MODE_IREF)
                        {
                            s.MakeXmlRoom(21);
                            if (!IsText(s, "</DISABLED-MODE-IREF"))
                            {
                                s.PutErrorClosingTag("DISABLED-MODE-IREF");
                            }
                            s.ptrCursor+=20;
                            if (s.ptrBuffer[s.ptrCursor]=='>')
                            {
                                s.ptrCursor++;
                            }
                            else
                            {
                                s.PutErrorClosingChar();
                            }
                        }
                    }
                    // Created lazily, so a wrapper with no children keeps a null list and has
                    // nothing to trim.
                    if (o.m_DISABLED_MODE_IREF!=null)
                    {
                        o.m_DISABLED_MODE_IREF.TrimExcess();
                    }
                    s.ptrTagStackIndex--;
                    s.SkipSpaces();
                }
                else
                {
                    s.SkipSpaces();
                }
                return o;
            }

            /// <summary>
            /// Reads sText.Length characters from the cursor and returns false at the first
            /// mismatch; each call site requests room for at least that many characters first.
            /// </summary>
            private static unsafe bool IsText(
                    XmlScanner s
                    , string sText
                )
            {
                char* p=s.ptrBuffer+s.ptrCursor;
                for (int i=0; i<sText.Length; i++)
                {
                    if (p[i]!=sText[i])
                    {
                        return false;
                    }
                }
                return true;
            }
            #endregion
        }
        #endregion
    }
}
