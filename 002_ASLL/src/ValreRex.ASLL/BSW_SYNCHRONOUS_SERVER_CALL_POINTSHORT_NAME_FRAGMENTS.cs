/*
 * Reads and writes a SHORT-NAME-FRAGMENTS wrapper that holds a list of SHORT_NAME_FRAGMENT
 * children. It works the same way as the other list wrappers: writing delegates each non-null
 * entry to the child's ToXml under the SHORT-NAME-FRAGMENT tag. Scan collects children while the
 * next element is a SHORT-NAME-FRAGMENT start tag. It consumes each child's end tag when the child
 * reports one and leaves its own end tag to the caller.
 */
using ValreRex.Xml.Dialects.File_BSW_SYNCHRONOUS_SERVER_CALL_POINTSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class BSW_SYNCHRONOUS_SERVER_CALL_POINTSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Null until at least one child is read or a list is assigned; an empty wrapper reads back
        /// as a null list rather than an empty one.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            RuntimeGuard.Check();
            WriteXml(sbXml, sTag);
            // The trailing line break is added only on this public path; the internal WriteXml
            // leaves line endings to whatever calls it.
            sbXml.Append('\r', '\n');
        }
        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            var nSize = 5 + sTag.Length;
            sbXml.TryEnsurePadding((uint)nSize);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT)
                {
                    if (item != null)
                    {
                        // Tag name and declared type are the same string here, so the child is
                        // written without a type attribute.
                        item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }
        public static BSW_SYNCHRONOUS_SERVER_CALL_POINTSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            RuntimeGuard.Check();
            using (var scanner = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                return Scan(scanner, out _);
            }
        }
        internal static unsafe BSW_SYNCHRONOUS_SERVER_CALL_POINTSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner scanner, out bool bScanEndTag)
        {
            BSW_SYNCHRONOUS_SERVER_CALL_POINTSHORT_NAME_FRAGMENTS result = new BSW_SYNCHRONOUS_SERVER_CALL_POINTSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // A '>' here means the start tag is complete and content follows; otherwise
            // ScanElementContentStart reports whether any content and end tag exist.
            if (*(ushort*)((nint)scanner.pData + (nint)(scanner.position * 2ul)) == 62)
            {
                scanner.position++;
            }
            else
            {
                bScanEndTag = scanner.ScanElementContentStart();
            }
            if (bScanEndTag)
            {
                scanner.depth++;
                // The child tag name stays on the scanner's stack until the matching depth-- after
                // the loop.
                scanner.tag[scanner.depth] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    scanner.SkipWhitespace();
                    scanner.TryEnsurePadding(21);
                    // Requires '<', the 19-character child name and a name end. Anything else ends
                    // the loop, including the wrapper's own end tag or a longer name that begins
                    // with SHORT-NAME-FRAGMENT.
                    if (*(ushort*)((nint)scanner.pData + (nint)(scanner.position * 2ul)) != 60 || *(ushort*)((nint)scanner.pData + (nint)((scanner.position + 1u) * 2ul)) != 83 || ((*(long*)((nint)scanner.pData + (nint)((scanner.position + 1u) * 2ul)) - 23081287397408851L) | (*(long*)((nint)scanner.pData + (nint)((scanner.position + 5u) * 2ul)) - 18296208496590932L) | (*(long*)((nint)scanner.pData + (nint)((scanner.position + 9u) * 2ul)) - 19703441647796301L) | (*(long*)((nint)scanner.pData + (nint)((scanner.position + 13u) * 2ul)) - 21673878153658450L) | (long)((ulong)(*(uint*)((nint)scanner.pData + (nint)((scanner.position + 17u) * 2ul)) - 5111877u)) | (long)((uint)(*(ushort*)((nint)scanner.pData + (nint)((scanner.position + 19u) * 2ul)) - 84))) != 0 || !scanner.IsTagNameEnd(20u))
                    {
                        break;
                    }
                    // 20 is the '<' plus the 19 characters of SHORT-NAME-FRAGMENT.
                    scanner.position += 20u;
                    if (result.m_SHORT_NAME_FRAGMENT == null)
                    {
                        result.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    }
                    // The type is fully qualified because the property on this class has the same
                    // name as the child type.
                    result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.Scan(scanner, out var bChildScanEndTag));
                    if (bChildScanEndTag)
                    {
                        scanner.TryEnsurePadding(22);
                        // A closing tag for any other name throws rather than being skipped, so
                        // the children must be properly nested.
                        if (((long)((ulong)(*(uint*)((nint)scanner.pData + (nint)(scanner.position * 2ul)) - 3080252u)) | (*(long*)((nint)scanner.pData + (nint)((scanner.position + 2u) * 2ul)) - 23081287397408851L) | (*(long*)((nint)scanner.pData + (nint)((scanner.position + 6u) * 2ul)) - 18296208496590932L) | (*(long*)((nint)scanner.pData + (nint)((scanner.position + 10u) * 2ul)) - 19703441647796301L) | (*(long*)((nint)scanner.pData + (nint)((scanner.position + 14u) * 2ul)) - 21673878153658450L) | (long)((ulong)(*(uint*)((nint)scanner.pData + (nint)((scanner.position + 18u) * 2ul)) - 5111877u)) | (long)((uint)(*(ushort*)((nint)scanner.pData + (nint)((scanner.position + 20u) * 2ul)) - 84))) != 0)
                        {
                            scanner.ThrowEndTagMismatch("SHORT-NAME-FRAGMENT");
                        }
                        // 21 is "</" plus the 19-character name.
                        scanner.position += 21u;
                        if (*(ushort*)((nint)scanner.pData + (nint)(scanner.position * 2ul)) == 62)
                        {
                            scanner.position++;
                        }
                        else
                        {
                            scanner.ScanEndTagClose();
                        }
                    }
                }
                if (result.m_SHORT_NAME_FRAGMENT != null)
                {
                    result.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                // Pops the child tag pushed before the loop, so the caller's scanner depth is the
                // same as on entry.
                scanner.depth--;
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
