/*
 * Converts a container element holding a list of SHORT-NAME-FRAGMENT children to and from XML.
 * Writing emits the start tag, each non-null list entry through SHORT_NAME_FRAGMENT.ToXml, and
 * then the end tag. Parsing skips the container's attributes, then repeatedly matches a child
 * start tag, hands the child to SHORT_NAME_FRAGMENT.Parse, and consumes the child's end tag when
 * that parse reports one. scanner.Depth and ElementStack are pushed before the child loop, and
 * Depth is popped after it.
 */
using ValreRex.Xml.Dialects.File_CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGSHORT_NAME_FRAGMENTS;
using System;
using ValreRex.Xml.Helper;

#region Disable warnings
#pragma warning disable 108
#pragma warning disable 114
#pragma warning disable 162
#pragma warning disable 219
#pragma warning disable 414
#pragma warning disable 649
#pragma warning disable 1591
#pragma warning disable 1573
#pragma warning disable 1570
#pragma warning disable RECS0020
#pragma warning disable SYSLIB6001
#pragma warning disable SYSLIB0021
#pragma warning disable SYSLIB0011
#pragma warning disable SYSLIB0012
#pragma warning disable SYSLIB0013
#pragma warning disable SYSLIB0014
#pragma warning disable SYSLIB0003
#pragma warning disable SYSLIB0001
#pragma warning disable CA1416
#endregion

namespace ValreRex.ASLL
{
#pragma warning disable 108, 109, 114, 628, 1591
    public partial class CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGSHORT_NAME_FRAGMENTS
    {
         /// <summary>
         /// Null means no children; Parse creates the list only on the first child, so an empty
         /// container leaves it null.
         /// </summary>
         protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
         /// <summary>
         /// Gets and sets the SHORT_NAME_FRAGMENT.
         /// </summary>
         public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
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
        /// Writes the element followed by CR LF.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            LicenseGuard.Check();
            WriteXmlContent(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag)
        {
            // Capacity is reserved only for the start tag; children are written by their own ToXml
            // calls.
            int requiredSize = (5+sTag.Length);
            sbXml.RequireAdditionalCapacity((uint)requiredSize);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_SHORT_NAME_FRAGMENT!= null) {
                foreach (var element in m_SHORT_NAME_FRAGMENT) {
                    // Null entries are skipped without error.
                    if (!ReferenceEquals(element, null)) { element.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT"); }
                }
            }
            sbXml.AppendEndTag(sTag);
        }
        public static CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            LicenseGuard.Check();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bDummy;
                return Parse(scanner, out bDummy);
            }
        }
        internal static CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGSHORT_NAME_FRAGMENTS Parse(global::Native.XmlStreamScanner scanner, out bool bScanEndTag)
        {
            CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGSHORT_NAME_FRAGMENTS result = new CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            unsafe {
                // With a plain '>', children may follow; otherwise SkipAttributesToTagEnd ignores
                // every attribute and returns whether the element has content.
                if (*(ushort*)((ulong)scanner.Buffer + scanner.Position * 2UL) == '>')
                {
                    scanner.Position++;
                }
                else
                {
                    bScanEndTag = scanner.SkipAttributesToTagEnd();
                }
            }
            if (bScanEndTag) {
                // Pushes the expected child name for the loop's duration; Depth is restored after
                // the loop.
                scanner.Depth++;
                scanner.ElementStack[scanner.Depth] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    scanner.SkipWhitespace();
                    // Covers the start-tag test, whose last read is one character at offset 19,
                    // plus the IsNameEnd check at offset 20.
                    scanner.RequireAdditionalCapacity(21);
                    unsafe {
                        // Stops the loop unless the text is '<', the fixed constants all match,
                        // and IsNameEnd(20) holds; that last check keeps a longer element name
                        // with the same prefix from counting as a child.
                        if (*(ushort*)((ulong)scanner.Buffer + scanner.Position * 2UL) != '<' || *(ushort*)((ulong)scanner.Buffer + ((ulong)scanner.Position + 1) * 2UL) != unchecked((ushort)'S') || (*(long*)((ulong)scanner.Buffer + ((ulong)scanner.Position + 1) * 2UL) - 23081287397408851L | *(long*)((ulong)scanner.Buffer + ((ulong)scanner.Position + 5) * 2UL) - 18296208496590932L | *(long*)((ulong)scanner.Buffer + ((ulong)scanner.Position + 9) * 2UL) - 19703441647796301L | *(long*)((ulong)scanner.Buffer + ((ulong)scanner.Position + 13) * 2UL) - 21673878153658450L | (long)(*(uint*)((ulong)scanner.Buffer + ((ulong)scanner.Position + 17) * 2UL) - 5111877U) | (long)(*(ushort*)((ulong)scanner.Buffer + ((ulong)scanner.Position + 19) * 2UL) - 84U)) != 0 || !scanner.IsNameEnd(20))
                        {
                            break;
                        }
                    }
                    // Skips '<' and the 19-character name before the child parser reads
                    // attributes.
                    scanner.Position+=20;
                    if (result.m_SHORT_NAME_FRAGMENT == null) { result.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>(); }
                    bool scanEndTag;
                    result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.Parse(scanner, out scanEndTag));
                    // The child had content, so its end tag must come next.
                    if (scanEndTag) {
                        scanner.RequireAdditionalCapacity(22);
                        unsafe {
                            // A mismatch is passed to ReportUnexpectedEndTag; the code then
                            // advances 21 characters as if it had matched.
                            if ((*(int*)((ulong)scanner.Buffer + scanner.Position * 2UL) - 3080252 | *(long*)((ulong)scanner.Buffer + ((ulong)scanner.Position + 2) * 2UL) - 23081287397408851L | *(long*)((ulong)scanner.Buffer + ((ulong)scanner.Position + 6) * 2UL) - 18296208496590932L | *(long*)((ulong)scanner.Buffer + ((ulong)scanner.Position + 10) * 2UL) - 19703441647796301L | *(long*)((ulong)scanner.Buffer + ((ulong)scanner.Position + 14) * 2UL) - 21673878153658450L | (long)(*(uint*)((ulong)scanner.Buffer + ((ulong)scanner.Position + 18) * 2UL) - 5111877U) | (long)(*(ushort*)((ulong)scanner.Buffer + ((ulong)scanner.Position + 20) * 2UL) - 84U)) != 0) { scanner.ReportUnexpectedEndTag("SHORT-NAME-FRAGMENT"); }
                        }
                        scanner.Position+=21;
                        unsafe {
                            // Consumes '>' directly, or lets SkipToTagEnd move past anything
                            // before it.
                            if (*(ushort*)((ulong)scanner.Buffer + scanner.Position * 2UL) == '>')
                            {
                                scanner.Position++;
                            }
                            else
                            {
                                scanner.SkipToTagEnd();
                            }
                        }
                    }
                }
                // Shrinks the list's capacity to its count once all children are read.
                if (result.m_SHORT_NAME_FRAGMENT != null) { result.m_SHORT_NAME_FRAGMENT.TrimExcess(); }
                // Pops the level pushed before the loop, so the scanner's depth matches the
                // container again.
                scanner.Depth--;
                scanner.SkipWhitespace();
            }
            else
            {
                scanner.SkipWhitespace();
            }
            return result;
        }
        
    }
}
#pragma warning restore 108, 109, 114, 628, 1591
