/*
 * Reads and writes a container element whose content is a list of SHORT_NAME_FRAGMENT children.
 * ToXml writes the opening tag, asks each non-null child to write itself, then closes with the
 * caller's tag. FromXml wraps the text in the aliased scanner and hands it to impFromXml, which
 * steps through child start tags at the scanner's position, letting SHORT_NAME_FRAGMENT.impFromXml
 * consume each child's content. The parent and its children share the scanner's position, depth
 * counter and per-depth tag array, so each parser must leave the position just past what it
 * consumed.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_AUTOSAR_VARIABLE_INSTANCESHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class AUTOSAR_VARIABLE_INSTANCESHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null until the first child is parsed, so an element with no children yields a null
        /// list rather than an empty one.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            IToXml(sbXml, sTag);
            // ToXml differs from IToXml only in the call before it and in passing '\r', '\n'
            // afterwards; IToXml is the form used when this element is nested inside another.
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        internal void IToXml(XmlStreamWriter sbXml, string sTag)
        {
            // For sTag "SHORT-NAME-FRAGMENTS" (20 characters) this passes 25, which is five more
            // than the tag's length.
            uint length = (uint)(5 + sTag.Length);
            sbXml.__n25847212264bcb4a2fbc2383(length);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            // A null list and null entries are both skipped, so only the opening and closing tags
            // are written for them.
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT actual in m_SHORT_NAME_FRAGMENT)
                {
                    if (actual != null)
                    {
                        actual.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        public static AUTOSAR_VARIABLE_INSTANCESHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using (__n6045912dfca806d1449910ff xml_scan = new __n6045912dfca806d1449910ff(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return impFromXml(xml_scan, out bScanEndTag);
            }
        }

        /// <summary>
        /// Starts with the scanner positioned just after this element's tag name; bScanEndTag
        /// reports whether the element has content to scan before its end tag.
        /// </summary>
        internal unsafe static AUTOSAR_VARIABLE_INSTANCESHORT_NAME_FRAGMENTS impFromXml(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
        {
            AUTOSAR_VARIABLE_INSTANCESHORT_NAME_FRAGMENTS ret_value = new AUTOSAR_VARIABLE_INSTANCESHORT_NAME_FRAGMENTS();
            bScanEndTag = true;

            // find xml content
            if (*(char*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) == '>')
            {
                s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
            }
            if (bScanEndTag)
            {
                // Raises the depth and records the child tag name at the new depth; the decrement
                // after the loop must stay paired with this so the parent sees its own depth
                // again.
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.__n5e747b5623309ecb8547ce49();
                    s.__n25847212264bcb4a2fbc2383(21u);
                    // Breaks out unless the text starts with '<' and 'S' and the following
                    // characters match packed constants. Each chunk read as a uint or long minus
                    // its constant is OR-ed together, so the result is zero only when every chunk
                    // matches.
                    if (*(char*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) != '<'
                        || *(char*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) != 'S'
                        || ((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) - 23081287397408851L)
                            | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul)) - 18296208496590932L)
                            | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2ul)) - 19703441647796301L)
                            | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 13u) * 2ul)) - 21673878153658450L)
                            | (long)(ulong)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 17u) * 2ul)) - 5111877u)
                            | (long)(ulong)(uint)(*(char*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 19u) * 2ul)) - 84)) != 0L
                        || !s.__nc8d19c0233e2ff22d8e08c18(20u))
                    {
                        break;
                    }
                    // Steps past '<' and the 19 characters of the child name, leaving the position
                    // where the child parser expects it.
                    s.__nfbf985a0b409cfd823ca7453 += 20u;
                    if (ret_value.m_SHORT_NAME_FRAGMENT == null)
                    {
                        ret_value.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    }

                    bool bLocalScanEndTag;
                    ret_value.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.impFromXml(s, out bLocalScanEndTag));

                    // When the child has content, its closing tag must follow. It is checked the
                    // same way as the start tag but over 21 characters, starting with the leading
                    // uint chunk.
                    if (bLocalScanEndTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(22);
                        if (((long)(ulong)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) - 3080252u)
                            | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul)) - 23081287397408851L)
                            | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul)) - 18296208496590932L)
                            | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul)) - 19703441647796301L)
                            | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 14u) * 2ul)) - 21673878153658450L)
                            | (long)(ulong)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 18u) * 2ul)) - 5111877u)
                            | (long)(ulong)(uint)(*(char*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 20u) * 2ul)) - 84)) != 0L)
                        {
                            // Reached only when the closing-tag comparison is non-zero; the child
                            // tag name is passed along.
                            s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 21u;
                        // After the closing tag, a directly following '>' is skipped; otherwise
                        // the scanner's other method handles what follows.
                        if (*(char*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) == '>')
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                // Drops spare capacity once all children are read; the list is still null when no
                // child matched.
                if (ret_value.m_SHORT_NAME_FRAGMENT != null)
                {
                    ret_value.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                // With no content to scan, the depth and tag array are left unchanged and the
                // element is returned with a null list.
                s.__n5e747b5623309ecb8547ce49();
            }
            return ret_value;
        }
    }
}
