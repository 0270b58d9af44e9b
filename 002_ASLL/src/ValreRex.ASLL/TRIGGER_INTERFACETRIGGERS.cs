/*
 * Keeps a list of TRIGGER items and converts it to and from XML text. ToXml wraps the non-null
 * items, each written by TRIGGER.ToXml under the tag "TRIGGER", in an element named by the caller.
 * FromXml builds an XmlScanner over the string with "TRIGGERS" and calls __FromXml. __FromXml
 * loops over child elements, letting TRIGGER.__FromXml parse each one on the shared scanner, and
 * stops at the first element that does not match.
 */
using ValreRex.Xml.Dialects.File_TRIGGER_INTERFACETRIGGERS;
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
    #region Namespace TRIGGER_INTERFACETRIGGERS

    public partial class TRIGGER_INTERFACETRIGGERS
    {
        /// <summary>
        /// Stays null if never assigned and no child is parsed. Serialising a null list emits an
        /// element with no children.
        /// </summary>
        protected List<TRIGGER> m_TRIGGER;

        public List<TRIGGER> TRIGGER
        {
            get { return m_TRIGGER; }
            set { m_TRIGGER = value; }
        }

        /// <summary>
        /// Writing happens in __MarkStartTag; this method appends a line-break pair after the
        /// element.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            oop.__n27e57941036901c1dd22e0d4();
            __MarkStartTag(sbXml, sTag);

            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        internal void __MarkStartTag(XmlStreamWriter sbXml, string sTag)
        {
            // Passes the tag length plus five; for "TRIGGERS" that is 13. Four of those units are
            // the bracket characters and the line-break pair written just after.
            int iLength = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)iLength);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');


            // Items that are null are left out of the output, so parsing the result produces a
            // list without them.
            if (m_TRIGGER != null)
            {
                foreach (TRIGGER __Items in m_TRIGGER)
                {
                    if (null != __Items)
                    {
                        __Items.ToXml(sbXml, "TRIGGER", "TRIGGER");
                    }
                }
            }

            // Uses the caller's sTag for the closing tag, matching the opening one.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }


        /// <summary>
        /// Discards the end-tag flag, and the scanner is disposed when the using block exits.
        /// </summary>
        static public TRIGGER_INTERFACETRIGGERS FromXml(string sXml)
        {
            oop.__n27e57941036901c1dd22e0d4();
            using (XmlScanner sc = new XmlScanner(sXml, "TRIGGERS", false))
            {
                return __FromXml(sc, out bool __BScanEndTag);
            }
        }

        /// <summary>
        /// Parses from wherever the scanner cursor stands. A true bScanEndTag tells the caller that
        /// an end tag follows and must be read, as the child loop below does.
        /// </summary>
        unsafe internal static TRIGGER_INTERFACETRIGGERS __FromXml(XmlScanner s, out bool bScanEndTag)
        {
            TRIGGER_INTERFACETRIGGERS __Result = new TRIGGER_INTERFACETRIGGERS();

            // Scan the start-tag if not done so far
            bScanEndTag = true;
            // Reads the 2-byte unit at the cursor. Code 62 is stepped over and keeps bScanEndTag
            // true; any other value leaves the choice to the scanner method.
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
                // Nesting depth goes up by one and the slot at that depth gets "TRIGGER". The
                // decrement after the loop restores it.
                s.__n422bc3492ff34cb974613531 += 1;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "TRIGGER";

                // List of ONE:MANY element
                while (true)
                {
                    s.__n5e747b5623309ecb8547ce49();
                    s.__n25847212264bcb4a2fbc2383(9);

                    // The match needs code 60 at the cursor and code 84 after it. An 8-byte read
                    // at offset 1, a 4-byte read at 5 and a 2-byte read at 7 must equal fixed
                    // constants, their differences OR-ed so any mismatch is nonzero. The call with
                    // 8 must also succeed. Otherwise the loop ends and leaves the cursor at that
                    // element.
                    if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)) != 60
                        || *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) != 84
                        || ((*(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) - 19985036884443220)
                            | (long)((ulong)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5) * 2))) - 4522055)
                            | (uint)((*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 7) * 2)) - 82))) != 0
                        || !s.__nc8d19c0233e2ff22d8e08c18(8))
                    {
                        break;
                    }

                    // Advances 8 units: offset 0 plus the seven covered by the reads at 1, 5 and
                    // 7.
                    s.__nfbf985a0b409cfd823ca7453 += 8;

                    // No list exists until the first matching child, so an element without one
                    // leaves it null.
                    if (__Result.m_TRIGGER == null)
                    {
                        __Result.m_TRIGGER = new List<TRIGGER>();
                    }

                    bool __BScanEndTag;
                    __Result.m_TRIGGER.Add(ValreRex.ASLL.TRIGGER.__FromXml(s, out __BScanEndTag));
                    if (__BScanEndTag)
                    {
                        // The end-tag check covers 9 units: four bytes at the cursor, then eight
                        // at offset 2, four at 6 and two at 8. A mismatch calls the scanner method
                        // with "TRIGGER", and the cursor moves 9 regardless. It then skips a code
                        // 62, or else calls the other scanner method.
                        s.__n25847212264bcb4a2fbc2383(10);

                        if (((long)((ulong)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2))) - 3080252)
                            | (*(Int64*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2) * 2)) - 19985036884443220)
                            | (long)((ulong)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6) * 2))) - 4522055)
                            | (uint)((*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 8) * 2)) - 82))) != 0)
                        {
                            s.__ne0e72642323c3b9944a1ee93("TRIGGER");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 9;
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

                if (__Result.m_TRIGGER != null)
                {
                    // Shrinks the list's capacity to its count once parsing is done.
                    __Result.m_TRIGGER.TrimExcess();
                }

                s.__n422bc3492ff34cb974613531 -= 1;
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                // No end tag is expected, so the child loop is skipped entirely.
                s.__n5e747b5623309ecb8547ce49();
            }

            return __Result;
        }
    }

    #endregion  // Namespace TRIGGER_INTERFACETRIGGERS
}
