/*
 * Serializes and parses two container elements, one holding a list of SHORT_NAME_FRAGMENT children
 * and one holding a list of DIAGNOSTIC_AUDIENCE_ENUM children. On output, each class writes its
 * open tag, passes every non-null child to that child's own ToXml with a fixed tag name, then
 * closes the tag. Parsing goes from FromXml to xmlParseThis. That method consumes the rest of the
 * open tag, matches each child start tag by raw pointer comparison, hands the scanner to the
 * child's xmlParseThis, and consumes the child's closing tag when the child reports it must. The
 * scanner's startTag stack is pushed before the child loop and popped after it.
 */
using XmlParseString = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_STORAGE_CONDITION_NEEDSSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_STORAGE_CONDITION_NEEDSSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null until a first child is parsed or a caller assigns a list. Serialization
        /// treats null and empty alike, writing only the open and close tags.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        /// <summary>
        /// The assigned list instance is stored and returned as is.
        /// </summary>
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            set
            {
                this.m_SHORT_NAME_FRAGMENT = value;
            }
            get
            {
                return this.m_SHORT_NAME_FRAGMENT;
            }
        }
        /// <summary>
        /// Writes the element through ToXmlMethodCalled, then writes a CRLF after the closing tag.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml,string sTag)
        {
            RuntimeGuard.Check();
            ToXmlMethodCalled(sbXml,sTag);
            sbXml.Write('\r', '\n');
        }
        internal void ToXmlMethodCalled(XmlStreamWriter sbXml,string sTag)
        { 
            // For sTag "SHORT-NAME-FRAGMENTS" (20 characters) this gives 25, the value passed to
            // WriteTAB.
            int nTagLen = 5 + sTag.Length;
            sbXml.WriteTAB((uint)nTagLen);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');
            if (this.m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (var item in this.m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are skipped, so they leave no element in the output.
                    if (item != null)
                    {
                        // Every child is written under the fixed tag SHORT-NAME-FRAGMENT, whatever
                        // sTag the container itself uses.
                        item.ToXml(sbXml,"SHORT-NAME-FRAGMENT","SHORT-NAME-FRAGMENT");
                    }
                }
            }
        sbXml.WriteEndTag(sTag);
        }
        public static DIAGNOSTIC_STORAGE_CONDITION_NEEDSSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            RuntimeGuard.Check();
            // The scanner is created over the whole input with the container tag name and is
            // disposed when parsing returns. The end-tag flag from xmlParseThis is not used here.
            using (XmlParseString parseMachine = new XmlParseString(sXml,"SHORT-NAME-FRAGMENTS",false))
            {
                bool bScanEndTag;
                return DIAGNOSTIC_STORAGE_CONDITION_NEEDSSHORT_NAME_FRAGMENTS.xmlParseThis(parseMachine,out bScanEndTag);
            }
        }
        /// <summary>
        /// Expects the scanner positioned just after the container's tag name. The out flag tells
        /// the caller whether it still has to consume the container's closing tag, the same
        /// convention this method applies to each child through bDummy.
        /// </summary>
        internal static unsafe DIAGNOSTIC_STORAGE_CONDITION_NEEDSSHORT_NAME_FRAGMENTS xmlParseThis(XmlParseString s,out bool bScanEndTag)
        {
            DIAGNOSTIC_STORAGE_CONDITION_NEEDSSHORT_NAME_FRAGMENTS obj = new DIAGNOSTIC_STORAGE_CONDITION_NEEDSSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;

            // A plain '>' ends the open tag here. Otherwise ScanToEndTag handles the remainder,
            // and a false result skips the child loop and tells the caller not to look for a
            // closing tag.
            if(s.pText[s.idxText] == '>')
            {
                s.idxText+= 1; // '>'
            }
            else if ( s.ScanToEndTag())
            {
                bScanEndTag = true;
            }
            else
            {
                bScanEndTag = false;
            }
            if (bScanEndTag)
            {
            // Pushes the expected child tag onto the scanner's startTag stack. The decrement after
            // the loop pops it, so the push and the pop must stay paired.
            s.startTag[++s.idxStartTag] = "SHORT-NAME-FRAGMENT";

                while ( true )
                {
            s.ScanWhitespaces();

            // Requests 21 characters of lookahead before the unaligned multi-character reads
            // below.
            s.EnsureLookahead(21);
                    // The single-character checks reject most non-matches cheaply. The chunked
                    // test reads characters 1 to 19 as four longs (four characters each), a uint
                    // and a ushort, XORs each with a constant and ORs the results, so the result
                    // is zero only when every chunk matches. On a mismatch the loop ends, leaving
                    // the cursor at the unmatched text.
                    if ( s.pText[s.idxText + 0] == '<'
                        && s.pText[s.idxText+1] == 'S'
                        && (((*(long*)(s.pText + s.idxText+1) ^ 23081287397408851L) | (*(long*)(s.pText + s.idxText+5) ^ 18296208496590932L) | (*(long*)(s.pText + s.idxText+9) ^ 19703441647796301L) | (*(long*)(s.pText + s.idxText+13) ^ 21673878153658450L) | (*(uint*)(s.pText + s.idxText+17) ^ 5111877u) | (*(ushort*)(s.pText + s.idxText+19) ^ 84)) == 0L)
                        && s.SpareStorage(20u)
                        )
                    {
                        s.idxText+= 20u; // strlen("<SHORT-NAME-FRAGMENT")

                        // The list is created lazily, so it stays null when the element has no
                        // children.
                        if (obj.m_SHORT_NAME_FRAGMENT == null)
                        {
                            obj.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        }

                        bool bDummy;
                        // The child parser continues from just after its tag name and reports in
                        // bDummy whether its closing tag is left for this method to consume.
                        obj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.xmlParseThis(s,out bDummy));
                        
                        if(bDummy)
                        {
            s.EnsureLookahead(22);
            // Checks '<' and '/' together as one uint, then the tag name in the same chunks as the
            // start-tag test, shifted by one character.
            if(  (((*(uint*)(s.pText + s.idxText+0) ^ 0x2F003Cu) | (*(long*)(s.pText + s.idxText+2) ^ 23081287397408851L) | (*(long*)(s.pText + s.idxText+6) ^ 18296208496590932L) | (*(long*)(s.pText + s.idxText+10) ^ 19703441647796301L) | (*(long*)(s.pText + s.idxText+14) ^ 21673878153658450L) | (*(uint*)(s.pText + s.idxText+18) ^ 5111877u) | (*(ushort*)(s.pText + s.idxText+20) ^ 84)) != 0L)
            ) // "</SHORT-NAME-FRAGMENT"
                            {
                                s.reportMissingEndTag("SHORT-NAME-FRAGMENT");
                            }
                            s.idxText+= 21u;// strlen("</SHORT-NAME-FRAGMENT")
                            if ( s.pText[s.idxText] == '>' ) // '>'
                            {
                                s.idxText+= 1; // '>'
                            }
                            else
                            {
                                s.reportBadCharFound();
                            }
                        }
                    }
                    else
                    {
                        break;
                    }
                }
                // Releases spare capacity once the list's final size is known.
                if(obj.m_SHORT_NAME_FRAGMENT != null) obj.m_SHORT_NAME_FRAGMENT.TrimExcess();
                s.idxStartTag--;
            s.ScanWhitespaces();
            }
            else
            {
            // No children were read, so only whitespace is skipped before the empty object is
            // returned.
            s.ScanWhitespaces();
            }
            return obj;
        }
    }

    public partial class DIAGNOSTIC_STORAGE_CONDITION_NEEDSAUDIENCES
    {
        /// <summary>
        /// Follows the same null-until-first-child rule as m_SHORT_NAME_FRAGMENT. Each item is
        /// written as an AUDIENCE element.
        /// </summary>
        protected List<DIAGNOSTIC_AUDIENCE_ENUM> m_AUDIENCE;
        public List<DIAGNOSTIC_AUDIENCE_ENUM> AUDIENCE
        {
            set
            {
                this.m_AUDIENCE = value;
            }
            get
            {
                return this.m_AUDIENCE;
            }
        }
        public void ToXml(XmlStreamWriter sbXml,string sTag)
        {
            RuntimeGuard.Check();
            ToXmlMethodCalled(sbXml,sTag);
            sbXml.Write('\r', '\n');
        }
        internal void ToXmlMethodCalled(XmlStreamWriter sbXml,string sTag)
        { 
            // For sTag "AUDIENCES" (9 characters) this gives 14.
            int nTagLen = 5 + sTag.Length;
            sbXml.WriteTAB((uint)nTagLen);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');
            if (this.m_AUDIENCE != null)
            {
                foreach (var item in this.m_AUDIENCE)
                {
                    if (item != null)
                    {
                        item.ToXml(sbXml,"AUDIENCE","DIAGNOSTIC-AUDIENCE-ENUM");
                    }
                }
            }
        sbXml.WriteEndTag(sTag);
        }
        public static DIAGNOSTIC_STORAGE_CONDITION_NEEDSAUDIENCES FromXml(string sXml)
        {
            RuntimeGuard.Check();
            using (XmlParseString parseMachine = new XmlParseString(sXml,"AUDIENCES",false))
            {
                bool bScanEndTag;
                return DIAGNOSTIC_STORAGE_CONDITION_NEEDSAUDIENCES.xmlParseThis(parseMachine,out bScanEndTag);
            }
        }
        /// <summary>
        /// Mirrors the fragment parser with AUDIENCE as the child tag. The chunked comparisons are
        /// shorter because the tag name is shorter.
        /// </summary>
        internal static unsafe DIAGNOSTIC_STORAGE_CONDITION_NEEDSAUDIENCES xmlParseThis(XmlParseString s,out bool bScanEndTag)
        {
            DIAGNOSTIC_STORAGE_CONDITION_NEEDSAUDIENCES obj = new DIAGNOSTIC_STORAGE_CONDITION_NEEDSAUDIENCES();
            bScanEndTag = true;

            if(s.pText[s.idxText] == '>')
            {
                s.idxText+= 1; // '>'
            }
            else if ( s.ScanToEndTag())
            {
                bScanEndTag = true;
            }
            else
            {
                bScanEndTag = false;
            }
            if (bScanEndTag)
            {
            s.startTag[++s.idxStartTag] = "AUDIENCE";

                while ( true )
                {
            s.ScanWhitespaces();

            // Ten characters cover '<' plus the two longs read from offsets 1 and 5, which span
            // characters 1 to 8.
            s.EnsureLookahead(10);
                    if ( s.pText[s.idxText + 0] == '<'
                        && s.pText[s.idxText+1] == 'A'
                        && (((*(long*)(s.pText + s.idxText+1) ^ 20547965363224641L) | (*(long*)(s.pText + s.idxText+5) ^ 19422061160955973L)) == 0L)
                        && s.SpareStorage(9u)
                        )
                    {
                        s.idxText+= 9u; // strlen("<AUDIENCE")

                        if (obj.m_AUDIENCE == null)
                        {
                            obj.m_AUDIENCE = new List<DIAGNOSTIC_AUDIENCE_ENUM>();
                        }

                        bool bDummy;
                        obj.m_AUDIENCE.Add(DIAGNOSTIC_AUDIENCE_ENUM.xmlParseThis(s,out bDummy));
                        
                        if(bDummy)
                        {
            s.EnsureLookahead(11);
            // The uint at offset 0 covers '<' and '/', and the longs at offsets 2 and 6 cover
            // characters 2 to 9. Any nonzero OR means the expected closing tag is not at the
            // cursor.
            if(  (((*(uint*)(s.pText + s.idxText+0) ^ 0x2F003Cu) | (*(long*)(s.pText + s.idxText+2) ^ 20547965363224641L) | (*(long*)(s.pText + s.idxText+6) ^ 19422061160955973L)) != 0L)
            ) // "</AUDIENCE"
                            {
                                s.reportMissingEndTag("AUDIENCE");
                            }
                            s.idxText+= 10u;// strlen("</AUDIENCE")
                            if ( s.pText[s.idxText] == '>' ) // '>'
                            {
                                s.idxText+= 1; // '>'
                            }
                            else
                            {
                                s.reportBadCharFound();
                            }
                        }
                    }
                    else
                    {
                        break;
                    }
                }
                if(obj.m_AUDIENCE != null) obj.m_AUDIENCE.TrimExcess();
                // Pops AUDIENCE from the startTag stack, balancing the push made before the loop.
                s.idxStartTag--;
            s.ScanWhitespaces();
            }
            else
            {
            s.ScanWhitespaces();
            }
            return obj;
        }
    }
}
