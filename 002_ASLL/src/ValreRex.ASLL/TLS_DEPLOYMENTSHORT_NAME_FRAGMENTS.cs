/*
 * Three list-wrapper types write and parse XML elements whose only content is a run of one
 * repeated child element. Writing emits the wrapper's open tag and a CRLF, hands each non-null
 * item to that item's own ToXml, then closes the tag. Parsing shares one XmlScanner cursor:
 * FromXml opens a scanner on the root element name, and FromXmlMySelf, entered just past a tag
 * name, consumes attributes, pushes the child name on the scanner's stack, reads each matching
 * child with the child type's FromXmlMySelf and consumes that child's closing tag, then pops the
 * stack. The out flag reports whether content and a closing tag follow, so the caller knows
 * whether it must consume that end tag itself.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TLS_DEPLOYMENTSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using ValreRex.Xml.Helper;
using global::System.CodeDom.Compiler;
using global::System.Diagnostics;
using global::System.Xml.Schema;

namespace ValreRex.ASLL
{

    public partial class TLS_DEPLOYMENTSHORT_NAME_FRAGMENTS
    {
    

        /// <summary>
        /// Stays null until the first child is parsed or a list is assigned, so an element with no
        /// children leaves it null; ToXmlMySelf treats null as empty.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

          public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { 
            get { return m_SHORT_NAME_FRAGMENT;}
            set { m_SHORT_NAME_FRAGMENT = value; }
        }

            /// <summary>
            /// Public entry point: writes the element through ToXmlMySelf, then a CRLF after its
            /// end tag.
            /// </summary>
            public void ToXml (XmlStreamWriter sbXml, string sTag)
    {
                
        ToXmlMySelf (sbXml, sTag);
        sbXml.Append ('\r', '\n');
    }


      internal void  ToXmlMySelf(XmlStreamWriter sbXml, string sTag)
    {
        // Reserves room for '<', the tag, '>' and CRLF before writing; for the 20-character tag
        // SHORT-NAME-FRAGMENTS this is 25.
        int itemp = 5 + sTag.Length;
        sbXml.ExpandBy ((UInt32)itemp);
    sbXml.Append ('<');
    sbXml.Append (sTag);
    sbXml.Append ('>', '\r', '\n');

    if (m_SHORT_NAME_FRAGMENT != null)
    {
        foreach (SHORT_NAME_FRAGMENT aTesttemp in m_SHORT_NAME_FRAGMENT)
        {
            // Null entries are skipped, so they are lost on a write-then-parse round trip.
            if (aTesttemp != null)  
            {
                aTesttemp.ToXml (sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
            }
        }
    }
    sbXml.AppendEndTag (sTag);  // writes closing tag for current element
     }



     /// <summary>
     /// Parses a whole string whose root is SHORT-NAME-FRAGMENTS; the scanner is disposed on
     /// return, and the end-tag flag is dropped because no outer element waits for it.
     /// </summary>
     public static TLS_DEPLOYMENTSHORT_NAME_FRAGMENTS FromXml (string sXml)
        {
             using  (XmlScanner s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {             
                 bool scanEndTagtemp; 
                return FromXmlMySelf (s, out scanEndTagtemp);
            }
        }



        internal static TLS_DEPLOYMENTSHORT_NAME_FRAGMENTS FromXmlMySelf (XmlScanner s, out bool scanEndTag)
    {
             
        TLS_DEPLOYMENTSHORT_NAME_FRAGMENTS s1 = new TLS_DEPLOYMENTSHORT_NAME_FRAGMENTS();

        scanEndTag = true;
            // The cursor sits just after the tag name. A bare '>' means no attributes; otherwise
            // ParseAttributes consumes them, and its result decides whether content and a closing
            // tag follow.
            if (s.CompareFastLower (s.m_iScanPos, '>')) {
                s.m_iScanPos += 1;
            } else {
                scanEndTag = s.ParseAttributes();
            }
    

        if (scanEndTag)
        {
            // The push here and the pop after the loop must stay paired so the stack depth returns
            // to where the caller left it.
            s.m_iStackPos ++;
            s.m_arrstrStack [s.m_iStackPos] = "SHORT-NAME-FRAGMENT";
              while (true)
                {
                    s.AssureBufferHasEnoughBytes ();
                    // Makes 21 characters available: the 20 of "<SHORT-NAME-FRAGMENT" plus the one
                    // IsTagNameEnd(20) tests. That test makes "<SHORT-NAME-FRAGMENTS" fail and end
                    // the loop.
                    s.ExpandAlloc (21);
                    if (!s.CompareFastUpper (s.m_iScanPos, "<SHORT-NAME-FRAGMENT") || !s.IsTagNameEnd (20u))
                    {
    
                        // Any other markup, such as this element's own closing tag, ends the loop
                        // with the cursor left on it for the caller.
                        break;
                    }
                    s.m_iScanPos += 20;

                    // Created lazily on the first child, keeping the field null for an empty
                    // element.
                    if (s1.m_SHORT_NAME_FRAGMENT == null)
                {
                    s1.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                }
    
                    bool scanEndTagtest;
                     // The child parser starts just past its tag name, the same entry state this
                     // method expects.
                     s1.m_SHORT_NAME_FRAGMENT.Add (ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlMySelf (s, out scanEndTagtest));
                
                    // The closing tag is consumed here only when the child reports that content
                    // and an end tag follow.
                    if (scanEndTagtest)
                    {
                        // 22 is the 21 characters of "</SHORT-NAME-FRAGMENT" plus its '>'. When
                        // the fast compare misses, ParseForEndOfTagName runs before the fixed
                        // 21-character skip.
                        s.ExpandAlloc (22);
                        if (!s.CompareFastLowerSafe (s.m_iScanPos, "</SHORT-NAME-FRAGMENT")) {
                            s.ParseForEndOfTagName ("SHORT-NAME-FRAGMENT");
                        }
                        s.m_iScanPos += 21;
                        // A '>' right after the name is skipped directly; otherwise
                        // ParseForEndChar is left to reach the tag's end.
                        if(s.CompareFastLower(s.m_iScanPos,'>'))
                        {
                            s.m_iScanPos +=1;
                        }
                        else
                        {
                            s.ParseForEndChar ();
                        }
                        
                    }
                    
                }

                      if (s1.m_SHORT_NAME_FRAGMENT != null)
            {
                // Drops spare capacity once no more children will be added.
                s1.m_SHORT_NAME_FRAGMENT.TrimExcess ();
            }
            s.m_iStackPos --;
            s.AssureBufferHasEnoughBytes ();
    }
    else
    {
        s.AssureBufferHasEnoughBytes ();
    }

        return s1;
    }


    }

    public partial class TLS_DEPLOYMENTPSK_IDENTITY_TO_KEY_SLOT_MAPPINGS
    {
    

        /// <summary>
        /// Null until a child is parsed or a list is assigned; empty input leaves it null.
        /// </summary>
        protected List<PSK_IDENTITY_TO_KEY_SLOT_MAPPING> m_PSK_IDENTITY_TO_KEY_SLOT_MAPPING;

          public List<PSK_IDENTITY_TO_KEY_SLOT_MAPPING> PSK_IDENTITY_TO_KEY_SLOT_MAPPING { 
            get { return m_PSK_IDENTITY_TO_KEY_SLOT_MAPPING;}
            set { m_PSK_IDENTITY_TO_KEY_SLOT_MAPPING = value; }
        }

            public void ToXml (XmlStreamWriter sbXml, string sTag)
    {
                
        ToXmlMySelf (sbXml, sTag);
        sbXml.Append ('\r', '\n');
    }


      internal void  ToXmlMySelf(XmlStreamWriter sbXml, string sTag)
    {
        // A tag of length n reserves n + 5 characters before the open tag is written.
        int itemp = 5 + sTag.Length;
        sbXml.ExpandBy ((UInt32)itemp);
    sbXml.Append ('<');
    sbXml.Append (sTag);
    sbXml.Append ('>', '\r', '\n');

    if (m_PSK_IDENTITY_TO_KEY_SLOT_MAPPING != null)
    {
        foreach (PSK_IDENTITY_TO_KEY_SLOT_MAPPING aTesttemp in m_PSK_IDENTITY_TO_KEY_SLOT_MAPPING)
        {
            // Null items are not written.
            if (aTesttemp != null)  
            {
                aTesttemp.ToXml (sbXml, "PSK-IDENTITY-TO-KEY-SLOT-MAPPING", "PSK-IDENTITY-TO-KEY-SLOT-MAPPING");
            }
        }
    }
    sbXml.AppendEndTag (sTag);  // writes closing tag for current element
     }



     /// <summary>
     /// Expects the root element PSK-IDENTITY-TO-KEY-SLOT-MAPPINGS and discards the end-tag flag.
     /// </summary>
     public static TLS_DEPLOYMENTPSK_IDENTITY_TO_KEY_SLOT_MAPPINGS FromXml (string sXml)
        {
             using  (XmlScanner s = new XmlScanner(sXml, "PSK-IDENTITY-TO-KEY-SLOT-MAPPINGS", false))
            {             
                 bool scanEndTagtemp; 
                return FromXmlMySelf (s, out scanEndTagtemp);
            }
        }



        internal static TLS_DEPLOYMENTPSK_IDENTITY_TO_KEY_SLOT_MAPPINGS FromXmlMySelf (XmlScanner s, out bool scanEndTag)
    {
             
        TLS_DEPLOYMENTPSK_IDENTITY_TO_KEY_SLOT_MAPPINGS s1 = new TLS_DEPLOYMENTPSK_IDENTITY_TO_KEY_SLOT_MAPPINGS();

        scanEndTag = true;
            if (s.CompareFastLower (s.m_iScanPos, '>')) {
                s.m_iScanPos += 1;
            } else {
                // A false result skips the child loop entirely and is passed back to the caller
                // through scanEndTag.
                scanEndTag = s.ParseAttributes();
            }
    

        if (scanEndTag)
        {
            s.m_iStackPos ++;
            s.m_arrstrStack [s.m_iStackPos] = "PSK-IDENTITY-TO-KEY-SLOT-MAPPING";
              while (true)
                {
                    s.AssureBufferHasEnoughBytes ();
                    // 34 is the 33 characters of "<PSK-IDENTITY-TO-KEY-SLOT-MAPPING" plus the
                    // name-end character that IsTagNameEnd checks at offset 33.
                    s.ExpandAlloc (34);
                    if (!s.CompareFastUpper (s.m_iScanPos, "<PSK-IDENTITY-TO-KEY-SLOT-MAPPING") || !s.IsTagNameEnd (33u))
                    {
    
                        break;
                    }
                    s.m_iScanPos += 33;

                    if (s1.m_PSK_IDENTITY_TO_KEY_SLOT_MAPPING == null)
                {
                    s1.m_PSK_IDENTITY_TO_KEY_SLOT_MAPPING = new List<PSK_IDENTITY_TO_KEY_SLOT_MAPPING>();
                }
    
                    bool scanEndTagtest;
                     s1.m_PSK_IDENTITY_TO_KEY_SLOT_MAPPING.Add (global::ValreRex.ASLL.PSK_IDENTITY_TO_KEY_SLOT_MAPPING.FromXmlMySelf (s, out scanEndTagtest));
                
                    if (scanEndTagtest)
                    {
                        // 35 is the 34-character closing prefix plus '>'. The later skip of 34
                        // relies on the cursor being on that prefix.
                        s.ExpandAlloc (35);
                        if (!s.CompareFastLowerSafe (s.m_iScanPos, "</PSK-IDENTITY-TO-KEY-SLOT-MAPPING")) {
                            s.ParseForEndOfTagName ("PSK-IDENTITY-TO-KEY-SLOT-MAPPING");
                        }
                        s.m_iScanPos += 34;
                        if(s.CompareFastLower(s.m_iScanPos,'>'))
                        {
                            s.m_iScanPos +=1;
                        }
                        else
                        {
                            s.ParseForEndChar ();
                        }
                        
                    }
                    
                }

                      if (s1.m_PSK_IDENTITY_TO_KEY_SLOT_MAPPING != null)
            {
                // Only a list that received at least one child reaches this point non-null.
                s1.m_PSK_IDENTITY_TO_KEY_SLOT_MAPPING.TrimExcess ();
            }
            // Pops the child name pushed before the loop.
            s.m_iStackPos --;
            s.AssureBufferHasEnoughBytes ();
    }
    else
    {
        s.AssureBufferHasEnoughBytes ();
    }

        return s1;
    }


    }

    public partial class TLS_DEPLOYMENTTLS_JOB_MAPPINGS
    {
    

        /// <summary>
        /// Null for an element with no TLS-JOB-MAPPING children.
        /// </summary>
        protected List<TLS_JOB_MAPPING> m_TLS_JOB_MAPPING;

          public List<TLS_JOB_MAPPING> TLS_JOB_MAPPING { 
            get { return m_TLS_JOB_MAPPING;}
            set { m_TLS_JOB_MAPPING = value; }
        }

            public void ToXml (XmlStreamWriter sbXml, string sTag)
    {
                
        ToXmlMySelf (sbXml, sTag);
        sbXml.Append ('\r', '\n');
    }


      internal void  ToXmlMySelf(XmlStreamWriter sbXml, string sTag)
    {
        // For a tag such as TLS-JOB-MAPPINGS (16 characters), 21 characters are reserved.
        int itemp = 5 + sTag.Length;
        sbXml.ExpandBy ((UInt32)itemp);
    sbXml.Append ('<');
    sbXml.Append (sTag);
    sbXml.Append ('>', '\r', '\n');

    if (m_TLS_JOB_MAPPING != null)
    {
        foreach (TLS_JOB_MAPPING aTesttemp in m_TLS_JOB_MAPPING)
        {
            if (aTesttemp != null)  
            {
                aTesttemp.ToXml (sbXml, "TLS-JOB-MAPPING", "TLS-JOB-MAPPING");
            }
        }
    }
    sbXml.AppendEndTag (sTag);  // writes closing tag for current element
     }



     /// <summary>
     /// Expects the root element TLS-JOB-MAPPINGS. The returned object holds a null list when that
     /// root has no children.
     /// </summary>
     public static TLS_DEPLOYMENTTLS_JOB_MAPPINGS FromXml (string sXml)
        {
             using  (XmlScanner s = new XmlScanner(sXml, "TLS-JOB-MAPPINGS", false))
            {             
                 bool scanEndTagtemp; 
                return FromXmlMySelf (s, out scanEndTagtemp);
            }
        }



        internal static TLS_DEPLOYMENTTLS_JOB_MAPPINGS FromXmlMySelf (XmlScanner s, out bool scanEndTag)
    {
             
        TLS_DEPLOYMENTTLS_JOB_MAPPINGS s1 = new TLS_DEPLOYMENTTLS_JOB_MAPPINGS();

        scanEndTag = true;
            if (s.CompareFastLower (s.m_iScanPos, '>')) {
                s.m_iScanPos += 1;
            } else {
                scanEndTag = s.ParseAttributes();
            }
    

        if (scanEndTag)
        {
            s.m_iStackPos ++;
            s.m_arrstrStack [s.m_iStackPos] = "TLS-JOB-MAPPING";
              while (true)
                {
                    s.AssureBufferHasEnoughBytes ();
                    // 17 is the 16 characters of "<TLS-JOB-MAPPING" plus one for the name-end test
                    // at offset 16.
                    s.ExpandAlloc (17);
                    if (!s.CompareFastUpper (s.m_iScanPos, "<TLS-JOB-MAPPING") || !s.IsTagNameEnd (16u))
                    {
    
                        break;
                    }
                    s.m_iScanPos += 16;

                    if (s1.m_TLS_JOB_MAPPING == null)
                {
                    s1.m_TLS_JOB_MAPPING = new List<TLS_JOB_MAPPING>();
                }
    
                    bool scanEndTagtest;
                     // Each child is appended in document order.
                     s1.m_TLS_JOB_MAPPING.Add (global::ValreRex.ASLL.TLS_JOB_MAPPING.FromXmlMySelf (s, out scanEndTagtest));
                
                    if (scanEndTagtest)
                    {
                        // 18 is the 17 characters of "</TLS-JOB-MAPPING" plus '>'.
                        s.ExpandAlloc (18);
                        if (!s.CompareFastLowerSafe (s.m_iScanPos, "</TLS-JOB-MAPPING")) {
                            s.ParseForEndOfTagName ("TLS-JOB-MAPPING");
                        }
                        s.m_iScanPos += 17;
                        if(s.CompareFastLower(s.m_iScanPos,'>'))
                        {
                            s.m_iScanPos +=1;
                        }
                        else
                        {
                            s.ParseForEndChar ();
                        }
                        
                    }
                    
                }

                      if (s1.m_TLS_JOB_MAPPING != null)
            {
                s1.m_TLS_JOB_MAPPING.TrimExcess ();
            }
            // Restores the stack depth the caller had before this element's children were read.
            s.m_iStackPos --;
            s.AssureBufferHasEnoughBytes ();
    }
    else
    {
        s.AssureBufferHasEnoughBytes ();
    }

        return s1;
    }


    }
    }
