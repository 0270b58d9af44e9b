/*
 * Converts a list of SHORT_NAME_FRAGMENT items to and from XML text. On output, ToXml calls
 * __ToXml, which writes a start tag named by the caller, hands each non-null item to
 * SHORT_NAME_FRAGMENT.ToXml and closes the tag; ToXml then passes a CR LF pair. On input, FromXml
 * opens a global::Native.XmlStreamScanner over the string and __FromXml reads consecutive child
 * elements, handing each to SHORT_NAME_FRAGMENT.__FromXml. The parent and its children share the
 * scanner's position and its end-tag stack, so every read moves one shared cursor.
 */
using ValreRex.Xml.Dialects.File_DIAG_EVENT_DEBOUNCE_COUNTER_BASEDSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{


    public partial class DIAG_EVENT_DEBOUNCE_COUNTER_BASEDSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null until a child is parsed or a list is assigned; __ToXml skips a null list and
        /// any null entries.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get => m_SHORT_NAME_FRAGMENT; set => m_SHORT_NAME_FRAGMENT = value; }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            this.__ToXml(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        /// <summary>
        /// Adds no trailing CR LF, unlike ToXml.
        /// </summary>
        internal void __ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // Reserve space for the start tag
            int nNewSize = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)nNewSize);

            // Element start tag
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');

            // With a null list, only the start and end tags are written.
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (var item in m_SHORT_NAME_FRAGMENT)
                {
                    // The child tag name is passed as both string arguments.
                    item?.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }

            // Element end tag
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        public static DIAG_EVENT_DEBOUNCE_COUNTER_BASEDSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            // The third argument is false, and the using block disposes the scanner once parsing
            // returns; the end-tag flag is discarded.
            using (var s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                return __FromXml(s, out _);
            }
        }

        internal static unsafe DIAG_EVENT_DEBOUNCE_COUNTER_BASEDSHORT_NAME_FRAGMENTS __FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            var ret = new DIAG_EVENT_DEBOUNCE_COUNTER_BASEDSHORT_NAME_FRAGMENTS();
            // If the UTF-16 character at base plus position times two is '>', it is stepped over
            // and the flag stays true; otherwise the flag comes from __nb20b79d72fb45f4d02c9b038.
            bScanEndTag = true;
            if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 << 1)) == '>')
            {
                s.__nfbf985a0b409cfd823ca7453 += 1;
            }
            else
            {
                bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
            }

            // When false, no children are read and the result keeps a null list.
            if (bScanEndTag)
            {
                // Push end tag
                s.__n422bc3492ff34cb974613531++;
                // The counter goes up by one here and down by one after the loop, so the stack
                // stays balanced for the caller.
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";
                // Optimized loop element parsing
                // SHORT-NAME-FRAGMENT
                while (true)
                {
                    // Start tag
                    s.__n5e747b5623309ecb8547ce49();
                    // The long condition compares the characters at the position with fixed values
                    // and also needs __nc8d19c0233e2ff22d8e08c18(20u) to hold; on a match the
                    // position moves forward by 20.
                    s.__n25847212264bcb4a2fbc2383(21);
                    // Element <SHORT-NAME-FRAGMENT>
                    if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 << 1)) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 + 1u << 1)) == 83 && (*(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 + 1u << 1)) - 23081287397408851ul | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 + 5u << 1)) - 18296208496590932ul | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 + 9u << 1)) - 19703441647796301ul | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 + 13u << 1)) - 21673878153658450ul | (ulong)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 + 17u << 1)) - 5111877u) | (ulong)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 + 19u << 1)) - 84u)) == 0ul && s.__nc8d19c0233e2ff22d8e08c18(20u))
                    {
                        // Start element <SHORT-NAME-FRAGMENT>
                        s.__nfbf985a0b409cfd823ca7453 += 20u;
                        // The list is created only on the first match, so zero matching children
                        // leave it null.
                        ret.m_SHORT_NAME_FRAGMENT ??= new();
                        ret.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.__FromXml(s, out bool bScanObjEnd));
                        // When true, the child's closing tag must be matched next; a span of
                        // characters at the position is compared and, on any mismatch,
                        // __ne0e72642323c3b9944a1ee93 is called with the child name.
                        if (bScanObjEnd)
                        {
                            s.__n25847212264bcb4a2fbc2383(22);
                            if (((ulong)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 << 1)) - 3080252u) | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 + 2u << 1)) - 23081287397408851ul | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 + 6u << 1)) - 18296208496590932ul | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 + 10u << 1)) - 19703441647796301ul | *(ulong*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 + 14u << 1)) - 21673878153658450ul | (ulong)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 + 18u << 1)) - 5111877u) | (ulong)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 + 20u << 1)) - 84u)) != 0ul)
                            {
                                s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");
                            }
                            // The position moves by 21 whether or not the comparison matched.
                            s.__nfbf985a0b409cfd823ca7453 += 21u;
                            if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 << 1)) == '>')
                            {
                                s.__nfbf985a0b409cfd823ca7453 += 1;
                            }
                            else
                            {
                                // Reached when the character after the closing name is not '>'.
                                s.__nf4a8642634f5dd9ed1159f35();
                            }
                        } // end parse SHORT-NAME-FRAGMENT
                    }
                    else
                    {
                        // The loop stops at the first element that does not match, leaving it for
                        // the caller.
                        break;
                    }
                } // end loop parsing SHORT-NAME-FRAGMENT

                // Drops unused list capacity; a null list is left null.
                ret.m_SHORT_NAME_FRAGMENT?.TrimExcess();

                // Pop end tag
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
            } // end parse SHORT-NAME-FRAGMENTS
            else
            {
                // Even with no children, this call still runs before the result is returned.
                s.__n5e747b5623309ecb8547ce49();
            }
            return ret;
        }
    }
}
