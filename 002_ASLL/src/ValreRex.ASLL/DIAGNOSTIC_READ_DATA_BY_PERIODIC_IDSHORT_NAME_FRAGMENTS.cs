/*
 * Writes and parses a wrapper element that holds an ordered list of SHORT-NAME-FRAGMENT children,
 * each handled by the SHORT_NAME_FRAGMENT class. Writing emits the wrapper tags with each non-null
 * child between them. Reading loops over matching child start tags and lets
 * SHORT_NAME_FRAGMENT.Scan read each child. When that scan reports content, this code consumes the
 * child's end tag itself. The child list stays null until the first child is read.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_READ_DATA_BY_PERIODIC_IDSHORT_NAME_FRAGMENTS;
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// SHORT-NAME-FRAGMENTS
	/// </summary>
    public partial class DIAGNOSTIC_READ_DATA_BY_PERIODIC_IDSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Null and empty both write as a bare wrapper. After Scan the list is null when no child
        /// was found, and otherwise keeps document order, duplicates included.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }


        public void ToXml( XmlStreamWriter sbXml, string sTag )
        {
            ToXml_Fields( sbXml, sTag );
            sbXml.Append( '\r', '\n' );
        }

        internal void ToXml_Fields( XmlStreamWriter sbXml, string sTag )
        {
            // Reserves space only for the wrapper tags; each child sizes its own output.
            int lengthGuess = (5 + sTag.Length);
            sbXml.EnsureCapacity( (uint)lengthGuess );
            sbXml.Append( '<' );
            sbXml.Append( sTag  );
            sbXml.Append( '>', '\r', '\n' );
            if( m_SHORT_NAME_FRAGMENT != null )
            {
                foreach( var obj in m_SHORT_NAME_FRAGMENT )
                {
                    // Null entries are skipped, so they disappear over a write and read round
                    // trip.
                    if( obj != null )
                    obj.ToXml( sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT" );
                }
            }

            sbXml.AppendEndTag( sTag );
        }

        public static DIAGNOSTIC_READ_DATA_BY_PERIODIC_IDSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            using(var scanner = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return Scan(scanner, out bScanEndTag);
            }
        }

        internal static unsafe DIAGNOSTIC_READ_DATA_BY_PERIODIC_IDSHORT_NAME_FRAGMENTS Scan(XmlScanner s, out bool bScanEndTag)
        {
            var item = new DIAGNOSTIC_READ_DATA_BY_PERIODIC_IDSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // Same content or self-closing decision as in the other scanners, but made through
            // ScanAssert_EndTag_HasAttributes.
            if (s.CharBuffer[s.ReadPosition] == '>') s.Current++; else bScanEndTag = s.ScanAssert_EndTag_HasAttributes();
            
            if (bScanEndTag)
            {
                // The depth and the expected child name are pushed onto the scanner before the
                // child loop and popped after it, so the push and pop must stay balanced.
                s.Depth++;
                s.xmlTag_Context[s.Depth] = "SHORT-NAME-FRAGMENT";
                while(true)
                {
                    s.ScanLeftAngleBracket_MaybeSpaces();
                    // Any mismatch breaks the loop, including the wrapper's own end tag, whose
                    // second character is '/'. Only a matching child start tag continues the list.
                    s.AssertLength(21);
                    if (s.CharBuffer[s.ReadPosition] != '<' || s.CharBuffer[s.ReadPosition + 1] != 'S' || ((*(long*)(s.Buffer + s.Current + 1) ^ 23081287397408851L) | (*(long*)(s.Buffer + s.Current + 5) ^ 18296208496590932L) | (*(long*)(s.Buffer + s.Current + 9) ^ 19703441647796301L) | (*(long*)(s.Buffer + s.Current + 13) ^ 21673878153658450L) | (*(uint*)(s.Buffer + s.Current + 17) ^ 5111877) | (*(ushort*)(s.Buffer + s.Current + 19) ^ 84)) != 0 || !s.AssertOpenTagOnly(20))
                        break;
                    s.Current += 20;
                    if (item.m_SHORT_NAME_FRAGMENT == null)
                    {
                        // The list is created lazily, so a wrapper with no children leaves the
                        // field null.
                        item.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    }
                    item.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.Scan(s, out bool agn));
                    // agn is true when the child had content. Its end tag must then match exactly
                    // or Error_ExpectingEndTag is raised, and a '>' must follow it.
                    if (agn)
                    {
                        s.AssertLength(22);
                        if (((*(uint*)(s.Buffer + s.Current) ^ 3080252) | (*(long*)(s.Buffer + s.Current + 2) ^ 23081287397408851L) | (*(long*)(s.Buffer + s.Current + 6) ^ 18296208496590932L) | (*(long*)(s.Buffer + s.Current + 10) ^ 19703441647796301L) | (*(long*)(s.Buffer + s.Current + 14) ^ 21673878153658450L) | (*(uint*)(s.Buffer + s.Current + 18) ^ 5111877) | (*(ushort*)(s.Buffer + s.Current + 20) ^ 84)) != 0)
                        {
                            s.Error_ExpectingEndTag("SHORT-NAME-FRAGMENT");
                        }
                        s.Current += 21;
                        if (s.CharBuffer[s.ReadPosition] == '>') s.Current++; else s.Error_ExpectingRightAngleBracket();
                    }
                }
                if (item.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Drops spare capacity once the list size is final.
                    item.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                s.Depth--;
                // Both branches leave the cursor on the next left angle bracket for the caller.
                s.ScanLeftAngleBracket_MaybeSpaces();
            } else s.ScanLeftAngleBracket_MaybeSpaces();

            return item;
        }
    }
}
