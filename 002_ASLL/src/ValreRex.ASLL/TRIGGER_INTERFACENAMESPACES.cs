/*
 * Holds a list of SYMBOL_PROPS items and converts it to and from XML text. ToXml writes an opening
 * tag named by the caller, then each non-null item through its own ToXml under the tag
 * "SYMBOL-PROPS", then closes with the same tag. FromXml wraps the string in an XmlScanner given
 * "NAMESPACES" and passes it to __FromXml. __FromXml reads child elements in a loop, handing each
 * one to SYMBOL_PROPS.__FromXml on the same scanner, so the cursor each call leaves behind is
 * where the next step reads.
 */
using ValreRex.Xml.Dialects.File_TRIGGER_INTERFACENAMESPACES;
using System;
using System.Collections.Generic;
using System.Reflection;
using ValreRex.Xml.Helper;
using d.h;
using XmlScanner = global::Native.XmlStreamScanner;

#region Disable compiler warnings

#pragma warning disable 169     // The private field Xyz is never used...
#pragma warning disable 642     // Possible mistaken empty statement...
#pragma warning disable 1591    // Missing XML comment for publicly visible
#pragma warning disable 1998    // Async method lacks 'await' operators

#pragma warning disable CS0169  // The private field Xyz is never used...
#pragma warning disable CS0642  // Possible mistaken empty statement...
#pragma warning disable CS1591  // Missing XML comment for publicly visible
#pragma warning disable CS1998  // Async method lacks 'await' operators

#pragma warning disable SYSLIB0011  // Type or member is obsolete

#endregion

namespace ValreRex.ASLL
{
    #region Namespace TRIGGER_INTERFACE_NAMESPACES

    public partial class TRIGGER_INTERFACENAMESPACES
    {
        /// <summary>
        /// Null until it is set or until parsing finds a first matching child. Writing treats null
        /// as having no items.
        /// </summary>
        protected List<SYMBOL_PROPS> m_SYMBOL_PROPS;

        public List<SYMBOL_PROPS> SYMBOL_PROPS
        {
            get { return m_SYMBOL_PROPS; }
            set { m_SYMBOL_PROPS = value; }
        }

        /// <summary>
        /// The element body is produced by __MarkStartTag; this adds only the trailing line-break
        /// pair.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            oop.__n27e57941036901c1dd22e0d4();
            __MarkStartTag(sbXml, sTag);

            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        internal void __MarkStartTag(XmlStreamWriter sbXml, string sTag)
        {
            // Five more than the tag length, so a 10-character tag passes 15. The '<', '>', '\r'
            // and '\n' written next account for four of them.
            int iLength = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)iLength);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');


            // A null list writes nothing between the tags, and null entries are skipped. Reading
            // the output back therefore returns neither the null entries nor an empty list: it
            // gives null when nothing was written.
            if (m_SYMBOL_PROPS != null)
            {
                foreach (SYMBOL_PROPS __Items in m_SYMBOL_PROPS)
                {
                    if (null != __Items)
                    {
                        __Items.ToXml(sbXml, "SYMBOL-PROPS", "SYMBOL-PROPS");
                    }
                }
            }

            // Closes with the same sTag that opened the element.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }


        /// <summary>
        /// The out flag from __FromXml is dropped. The using block disposes the scanner once the
        /// result has been built.
        /// </summary>
        static public TRIGGER_INTERFACENAMESPACES FromXml(string sXml)
        {
            oop.__n27e57941036901c1dd22e0d4();
            using (XmlScanner sc = new XmlScanner(sXml, "NAMESPACES", false))
            {
                return __FromXml(sc, out bool __BScanEndTag);
            }
        }

        /// <summary>
        /// Starts at the scanner's current cursor. When bScanEndTag comes back true, the caller
        /// still has to consume this element's end tag, as the loop below does for each child. When
        /// it is false, no end tag is read.
        /// </summary>
        unsafe internal static TRIGGER_INTERFACENAMESPACES __FromXml(XmlScanner s, out bool bScanEndTag)
        {
            TRIGGER_INTERFACENAMESPACES __Result = new TRIGGER_INTERFACENAMESPACES();

            // Scan the start-tag if not done so far
            bScanEndTag = true;
            // The text is read as 2-byte units at the base pointer plus the cursor times two. If
            // the unit at the cursor equals code 62, the cursor steps past it and an end tag is
            // expected. Otherwise the scanner method decides, and its result sets bScanEndTag.
            if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
            {
                s.__nfbf985a0b409cfd823ca7453 += 1;
            }
            else
            {
                bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
            }

            if (bScanEndTag)
            {
                // Raises the depth counter and records the child tag name at the new depth. The
                // decrement after the loop undoes this; break is the loop's only exit.
                s.__n422bc3492ff34cb974613531 += 1;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SYMBOL-PROPS";

                // List of ONE:MANY element
                while (true)
                {
                    s.__n5e747b5623309ecb8547ce49();
                    s.__n25847212264bcb4a2fbc2383(14);

                    // A child matches only if the first unit is code 60, the next is code 83, and
                    // three 8-byte reads at 1, 5 and 9 units past the cursor equal fixed
                    // constants. The differences are OR-ed, so the result is zero only when all
                    // three match. The call with 13 must also return true. Any mismatch ends the
                    // list.
                    if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)) != 60
                        || *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) != 83
                        || ((*(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) - 18577679181217875)
                            | (*(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5) * 2)) - 22518191415361615)
                            | (*(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9) * 2)) - 23362766669545554)) != 0
                        || !s.__nc8d19c0233e2ff22d8e08c18(13))
                    {
                        break;
                    }

                    // Consumes 13 units: the first one plus the twelve covered by the three 8-byte
                    // reads.
                    s.__nfbf985a0b409cfd823ca7453 += 13;

                    // The list is created lazily, so an element with no matching children keeps it
                    // null rather than empty.
                    if (__Result.m_SYMBOL_PROPS == null)
                    {
                        __Result.m_SYMBOL_PROPS = new List<SYMBOL_PROPS>();
                    }

                    bool __BScanEndTag;
                    __Result.m_SYMBOL_PROPS.Add(ValreRex.ASLL.SYMBOL_PROPS.__FromXml(s, out __BScanEndTag));
                    if (__BScanEndTag)
                    {
                        // A 4-byte read at the cursor and the same three constants at offsets 2, 6
                        // and 10 cover 14 units. A mismatch calls the scanner method with the tag
                        // name, and the cursor moves 14 either way. A following code 62 is
                        // skipped; anything else goes to the other scanner method.
                        s.__n25847212264bcb4a2fbc2383(15);

                        if (((long)((ulong)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2))) - 3080252)
                            | (*(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2) * 2)) - 18577679181217875)
                            | (*(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6) * 2)) - 22518191415361615)
                            | (*(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10) * 2)) - 23362766669545554)) != 0)
                        {
                            s.__ne0e72642323c3b9944a1ee93("SYMBOL-PROPS");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 14;
                        if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 1;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                if (__Result.m_SYMBOL_PROPS != null)
                {
                    // Drops spare capacity left over from the list growing one Add at a time.
                    __Result.m_SYMBOL_PROPS.TrimExcess();
                }

                s.__n422bc3492ff34cb974613531 -= 1;
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                // The element had no end tag to wait for, so no children are read and only this
                // scanner call runs.
                s.__n5e747b5623309ecb8547ce49();
            }

            return __Result;
        }
    }

    #endregion  // Namespace TRIGGER_INTERFACE_NAMESPACES
}
