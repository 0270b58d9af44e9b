/*
 * Converts a container element to and from XML text, where the element holds a list of
 * SHORT_NAME_FRAGMENT children. ToXml writes the opening tag, each non-null child through the
 * child's own ToXml, then the end tag. FromXml reads from a scanner whose character position is
 * shared with the child parsers: each child's FromXml advances that position past its content, and
 * this class consumes the child's closing tag. The child tag name is pushed on the scanner's tag
 * stack while children are read and popped afterwards.
 */
using HASH_XmlStringScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DEVELOPMENT_ERRORSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using System.Diagnostics;

using ValreRex.Xml.Helper;
using ValreRex;

namespace ValreRex.ASLL
{
    public partial class DEVELOPMENT_ERRORSHORT_NAME_FRAGMENTS
    {

        /// <summary>
        /// Stays null until the first child is parsed or a list is assigned, so an element with no
        /// children leaves it null and ToXml then writes only the open and end tags.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT = null;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            // Returns the stored list itself, so changes made through it affect this object.
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }

        /// <summary>
        /// Same output as ToXmlNoAttributes plus a trailing CR LF after the end tag.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ToXmlNoAttributes(sbXml, sTag);
            sbXml.Write(((char)13), ((char)10));
        }

        internal void ToXmlNoAttributes(XmlStreamWriter sbXml, string sTag)
        {
            // '> <' \r\n
            int iReserve = (5 + sTag.Length);
            // Reserves room for the opening tag only; the children reserve their own space and
            // EndTag writes the closing tag.
            sbXml.ReserveXChars((uint)iReserve);


            sbXml.Write(((char)60));
            sbXml.Write(sTag);
            sbXml.Write(((char)62), ((char)13), ((char)10));


            if ((m_SHORT_NAME_FRAGMENT != null))
            {
                foreach (SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are skipped, so they are lost on a round trip.
                    if ((item != null))
                    {
                        item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }

                }

            }


            //</ >'
            sbXml.EndTag(sTag);
        }

        /// <summary>
        /// The assert runs only in debug builds; in other builds a partly filled object is returned
        /// even when the scanner recorded an error.
        /// </summary>
        public static DEVELOPMENT_ERRORSHORT_NAME_FRAGMENTS FromXml(String sXml)
        {
            using (HASH_XmlStringScanner scr = new HASH_XmlStringScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag = false;
                DEVELOPMENT_ERRORSHORT_NAME_FRAGMENTS obj = FromXml(scr, out bScanEndTag);
                System.Diagnostics.Debug.Assert(!scr.bInError, "Parsing Failed", "Starting at line {0}", scr.LineNumber);
                return obj;
            }
        }

        /// <summary>
        /// Expects the scanner index just after the container's tag name. If the next char is
        /// '&gt;' it is consumed; otherwise ScanForTagEnd decides, and when it returns false no
        /// children are read.
        /// </summary>
        internal static unsafe DEVELOPMENT_ERRORSHORT_NAME_FRAGMENTS FromXml(HASH_XmlStringScanner scr, out bool bScanEndTag)
        {
            DEVELOPMENT_ERRORSHORT_NAME_FRAGMENTS obj = new DEVELOPMENT_ERRORSHORT_NAME_FRAGMENTS();

            bScanEndTag = true;
            // The buffer holds 2-byte chars, so the char at position index lives at byte offset
            // index * 2.
            if (((*((char*)((byte*)(scr.s_Big_Memory) + ((scr.index_Into_Big_Memory) * (((System.UInt32)(2)))))))) == ((char)'>'))
            {
                scr.index_Into_Big_Memory++;
            }
            else
            {
                bScanEndTag = (scr.ScanForTagEnd());

            }

            if (bScanEndTag)
            {
                // Pushes the child tag name for the duration of the loop; the matching pop is
                // after the loop.
                scr.CurrentTagIndex++;
                scr.a_tag[scr.CurrentTagIndex] = "SHORT-NAME-FRAGMENT";

                while (true)
                {
                    scr.ScanPastIgnorable();
                    // ======= BEGIN-Is-SHORT-NAME-FRAGMENT-Tag ======
                    // <SHORT-NAME-FRAGMENT>
                    scr.ReserveReadAhead(21);

                    // Checks '<' and the first letter cheaply, then reads blocks of chars as long,
                    // uint and ushort values, subtracts the expected value from each and ORs the
                    // results; the OR is zero only when every block matches.
                    if (
                        ((*((char*)((byte*)(scr.s_Big_Memory) + ((scr.index_Into_Big_Memory) * (((System.UInt32)(2)))))))) == ((char)'<')
                                && ((*((char*)((byte*)(scr.s_Big_Memory) + (((1 + scr.index_Into_Big_Memory)) * (((System.UInt32)(2)))))))) == ((char)'S')
                                && (((((*((long*)((byte*)(scr.s_Big_Memory) + (((1 + scr.index_Into_Big_Memory)) * (((System.UInt32)(2))))))) - ((long)23081287397408851L))
                                        | ((*((long*)((byte*)(scr.s_Big_Memory) + (((5 + scr.index_Into_Big_Memory)) * (((System.UInt32)(2))))))) - ((long)18296208496590932L))
                                        | ((*((long*)((byte*)(scr.s_Big_Memory) + (((9 + scr.index_Into_Big_Memory)) * (((System.UInt32)(2))))))) - ((long)19703441647796301L))
                                        | ((*((long*)((byte*)(scr.s_Big_Memory) + (((13 + scr.index_Into_Big_Memory)) * (((System.UInt32)(2))))))) - ((long)21673878153658450L))
                                        | ((long)((*((uint*)((byte*)(scr.s_Big_Memory) + (((17 + scr.index_Into_Big_Memory)) * (((System.UInt32)(2))))))) - (((uint)5111877))))
                                        | ((long)((uint)((*((ushort*)((byte*)(scr.s_Big_Memory) + (((19 + scr.index_Into_Big_Memory)) * (((System.UInt32)(2))))))) - (((ushort)84)))))) == 0L))
                                && scr.IsEqual(20)

                        )
                    {


                        // Skips the 20 chars of '<' plus the tag name, leaving the index where the
                        // child's FromXml expects it, just as this method expects for its own tag.
                        scr.index_Into_Big_Memory += ((System.UInt32)(20));
                        // The list is created only when a first child is found.
                        if ((obj.m_SHORT_NAME_FRAGMENT == null)) { obj.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>(); };


                        bool bItemScanEndTag;
                        obj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(scr, out bItemScanEndTag));

                        // The closing tag is consumed here only when the child parser reports that
                        // its opening tag did not end the element.
                        if (bItemScanEndTag)
                        {
                            // The comparison below spans chars 0 to 20, 21 chars, and one more
                            // char at offset 21 is read afterwards, hence 22.
                            scr.ReserveReadAhead(22);

                            // '</SHORT-NAME-FRAGMENT'
                            if (((((long)((*((uint*)((byte*)(scr.s_Big_Memory) + ((scr.index_Into_Big_Memory) * (((System.UInt32)(2))))))) - (((uint)3080252))))
                                    | ((*((long*)((byte*)(scr.s_Big_Memory) + (((2 + scr.index_Into_Big_Memory)) * (((System.UInt32)(2))))))) - ((long)23081287397408851L))
                                    | ((*((long*)((byte*)(scr.s_Big_Memory) + (((6 + scr.index_Into_Big_Memory)) * (((System.UInt32)(2))))))) - ((long)18296208496590932L))
                                    | ((*((long*)((byte*)(scr.s_Big_Memory) + (((10 + scr.index_Into_Big_Memory)) * (((System.UInt32)(2))))))) - ((long)19703441647796301L))
                                    | ((*((long*)((byte*)(scr.s_Big_Memory) + (((14 + scr.index_Into_Big_Memory)) * (((System.UInt32)(2))))))) - ((long)21673878153658450L))
                                    | ((long)((*((uint*)((byte*)(scr.s_Big_Memory) + (((18 + scr.index_Into_Big_Memory)) * (((System.UInt32)(2))))))) - (((uint)5111877))))
                                    | ((long)((uint)((*((ushort*)((byte*)(scr.s_Big_Memory) + (((20 + scr.index_Into_Big_Memory)) * (((System.UInt32)(2))))))) - (((ushort)84)))))) != 0L))
                            {
                                // A mismatch is reported, but the index still advances 21 chars
                                // and parsing goes on.
                                scr.ParseError("SHORT-NAME-FRAGMENT");
                            }
                            scr.index_Into_Big_Memory += ((System.UInt32)(21));
                            // A '>' right after the tag name is consumed directly; anything else
                            // is left to ScanTagEnd.
                            if (((*((char*)((byte*)(scr.s_Big_Memory) + (scr.index_Into_Big_Memory * (((System.UInt32)(2)))))))) == ((char)'>'))
                            {
                                scr.index_Into_Big_Memory++;
                            }
                            else
                            {
                                scr.ScanTagEnd();
                            }
                        }
                    }

                    else
                    {
                        // Any content that is not a child tag ends the loop, including the
                        // container's own closing tag, which this method does not consume.
                        break;
                    }

                }
                // Shrinks the list's capacity to its count once all children are read.
                if ((obj.m_SHORT_NAME_FRAGMENT != null)) { obj.m_SHORT_NAME_FRAGMENT.TrimExcess(); };

                scr.CurrentTagIndex--;

                scr.ScanPastIgnorable();
            }
            else
            {
                scr.ScanPastIgnorable();
            }


            // Errors are recorded on the scanner, not signalled here, so the object is returned in
            // every case.
            return obj;
        }
    } // class DEVELOPMENT_ERRORSHORT_NAME_FRAGMENTS
} // namespace ValreRex.ASLL
