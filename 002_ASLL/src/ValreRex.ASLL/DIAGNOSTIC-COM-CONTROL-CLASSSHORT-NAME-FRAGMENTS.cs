/*
 * Reads and writes a container element that holds a list of SHORT-NAME-FRAGMENT children.
 * ToXmlInternal writes the start tag, delegates each non-null list entry to
 * SHORT_NAME_FRAGMENT.ToXml, and closes with the end tag. FromXmlInternal loops over child start
 * tags on the shared scanner, hands each one to SHORT_NAME_FRAGMENT.FromXmlInternal and consumes
 * its closing tag. The scanner's CurrentTags stack is pushed before the child loop and popped
 * after it.
 */
using TokenStream = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_COM_CONTROL_CLASSSHORT_NAME_FRAGMENTS;
using System.Xml;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using Error = ValreRex.Xml.Helper.Error;
using ValreRex.Toolbox.DevTools;

namespace ValreRex.ASLL 
{ 
    public partial class DIAGNOSTIC_COM_CONTROL_CLASSSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null after parsing when no child is found; a null list and null entries are both
        /// skipped on write.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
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

        /// <summary>
        /// Debug.Assert checks SystemInfo.oop only in debug builds, before writing starts.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            System.Diagnostics.Debug.Assert(SystemInfo.oop);
            ToXmlInternal(sbXml, sTag);
            sbXml.Append("\r\n");
        }
        
internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
{
// Reserves room for the start tag only; the writer is left to grow as the children append.
int nXmlLength = 5 + sTag.Length;
sbXml.EnsureCapacity((uint)nXmlLength);
sbXml.Append('<');
sbXml.Append(sTag);
sbXml.Append('>', '\r', '\n');
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT i_SHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT)
                {
                    if (i_SHORT_NAME_FRAGMENT != null)
                    {
                        i_SHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
sbXml.EndTag(sTag);
}
        
public static DIAGNOSTIC_COM_CONTROL_CLASSSHORT_NAME_FRAGMENTS FromXml(string sXml)
{
System.Diagnostics.Debug.Assert(SystemInfo.oop);
using (TokenStream s = new TokenStream(sXml, "SHORT-NAME-FRAGMENTS", false))
{
bool bScanEndTag;
return FromXmlInternal(s, out bScanEndTag);
}
}
internal static unsafe DIAGNOSTIC_COM_CONTROL_CLASSSHORT_NAME_FRAGMENTS FromXmlInternal(TokenStream s, out bool bScanEndTag)
{
DIAGNOSTIC_COM_CONTROL_CLASSSHORT_NAME_FRAGMENTS VALUE__ = new DIAGNOSTIC_COM_CONTROL_CLASSSHORT_NAME_FRAGMENTS();
// bScanEndTag starts true for a plain '>'; for anything else, ScanToEndTag's result decides
// whether children are scanned at all.
bScanEndTag = true;
if (*(char*)(s.Data + s.BufferIndex) != '>')
{
bScanEndTag = s.ScanToEndTag();
}
else s.BufferIndex++;
if (bScanEndTag)
{
    // Pushes the child tag name so that errors raised inside the loop report it; it is popped by
    // the matching decrement after the loop.
    s.CurrentTagIndex++;
    s.CurrentTags[s.CurrentTagIndex] = "SHORT-NAME-FRAGMENT";
while (true)
{
    s.SkipWhitespaces();
    s.EnsureBytes(21);
            // The loop stops at the first position that is not '<' followed by the child name and
            // a proper name end (IsMatchEndName at offset 20); the caller then handles whatever
            // follows.
            if ((*(char*)(s.Data + s.BufferIndex + 0) != '<') || (*(char*)(s.Data + s.BufferIndex + 1) != 'S') ||
(((*(long*)(s.Data + s.BufferIndex + 1) - 23081287397408851L) |
(*(long*)(s.Data + s.BufferIndex + 5) - 18296208496590932L) |
(*(long*)(s.Data + s.BufferIndex + 9) - 19703441647796301L) |
(*(long*)(s.Data + s.BufferIndex + 13) - 21673878153658450L) |
(*(int*)(s.Data + s.BufferIndex + 17) - 5111877L) |
(*(char*)(s.Data + s.BufferIndex + 19) - 84)) != 0)
 || (!s.IsMatchEndName(20))) {
break;
}
s.BufferIndex += 20;
if (VALUE__.m_SHORT_NAME_FRAGMENT == null)
{
    VALUE__.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
}
bool ____bScanEndTag1;
// The child parser starts right after the child's name and reports through its out flag whether a
// closing tag must still be read.
VALUE__.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlInternal(s, out ____bScanEndTag1));
if (____bScanEndTag1)
{
s.EnsureBytes(22);
    // A mismatched closing tag is reported through s.Error with ETAG_START; after that check, the
    // index advances by 21 past the closing tag name.
    if ((*(char*)(s.Data + s.BufferIndex + 0) != '<') || (*(char*)(s.Data + s.BufferIndex + 1) != '/') ||
(((*(long*)(s.Data + s.BufferIndex + 2) - 23081287397408851L) |
(*(long*)(s.Data + s.BufferIndex + 6) - 18296208496590932L) |
(*(long*)(s.Data + s.BufferIndex + 10) - 19703441647796301L) |
(*(long*)(s.Data + s.BufferIndex + 14) - 21673878153658450L) |
(*(int*)(s.Data + s.BufferIndex + 18) - 5111877L) |
(*(char*)(s.Data + s.BufferIndex + 20) - 84)) != 0)) {
    s.Error(Error.ETAG_START, "SHORT-NAME-FRAGMENT");
    }
s.BufferIndex += 21;
// A closing tag not directly followed by '>' is handed to ScanToEndTag; otherwise only the '>' is
// consumed.
if (*(char*)(s.Data + s.BufferIndex) != '>')
{
s.ScanToEndTag();
}
else s.BufferIndex++;
}
}
if (VALUE__.m_SHORT_NAME_FRAGMENT != null)
{
// TrimExcess drops spare list capacity once all the children have been added.
VALUE__.m_SHORT_NAME_FRAGMENT.TrimExcess();
}
    s.CurrentTagIndex--;
s.SkipWhitespaces();
}
else s.SkipWhitespaces();
return VALUE__;
}
    }
}
