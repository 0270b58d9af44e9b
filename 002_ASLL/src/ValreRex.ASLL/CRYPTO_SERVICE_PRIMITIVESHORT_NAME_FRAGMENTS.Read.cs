/*
 * Parses one element from a character buffer with a cursor, collecting consecutive
 * SHORT-NAME-FRAGMENT children into a list. FromXml wraps a string in a scanner and calls dcm,
 * which expects the cursor just after an opening tag name. Each child is parsed by
 * SHORT_NAME_FRAGMENT.aef, and dcm then checks that child's closing tag itself.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CRYPTO_SERVICE_PRIMITIVESHORT_NAME_FRAGMENTS_Read;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class CRYPTO_SERVICE_PRIMITIVESHORT_NAME_FRAGMENTS
    {
        public unsafe static CRYPTO_SERVICE_PRIMITIVESHORT_NAME_FRAGMENTS
            FromXml(string sXml)
        {
            // The flag saying whether a closing tag follows is discarded here.
            using (XmlStreamReader sr
                   = new XmlStreamReader(sXml, "SHORT-NAME-FRAGMENTS", false))
                return dcm(sr, out var dummy_);
        }

        /// <summary>
        /// bScanEndTag tells the caller whether a closing tag is still to be read; dcm never
        /// consumes its own.
        /// </summary>
        internal unsafe static CRYPTO_SERVICE_PRIMITIVESHORT_NAME_FRAGMENTS
            dcm(XmlStreamReader s, out bool bScanEndTag)
        {
            var me = new CRYPTO_SERVICE_PRIMITIVESHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // A '>' at the cursor is consumed directly; otherwise NextTag decides, and false
            // leaves the object empty.
            if (*(s.Data + s.Cursor) != '>') bScanEndTag = s.NextTag();
            else ++s.Cursor;
            if (bScanEndTag)
            {
                // The child name is pushed at the next depth and popped after the loop, keeping
                // the depth balanced.
                ++s.Depth; s.Tags[s.Depth] = "SHORT-NAME-FRAGMENT";
                for (; ; )
                {
                    s.SkipWhiteSpace();
                    s.CheckLength(21);
                    char* p = s.Data + s.Cursor;
                    // Each Int64 read compares four UTF-16 characters and each UInt32 two; the
                    // first non-matching element ends the loop.
                    if (    p[0] == '<'
                        &&  p[1] == 'S'
                        &&  *(Int64*)(p + 1) == 23081287397408851   // SHOR
                        &&  *(Int64*)(p + 5) == 18296208496590932   // T-NA
                        &&  *(Int64*)(p + 9) == 19703441647796301   // ME-F
                        &&  *(Int64*)(p + 13) == 21673878153658450  // RAGM
                        &&  *(UInt32*)(p + 17) == 5111877           // EN
                        &&  p[19] == 'T'
                        && s.NextOptional(20))
                    {   s.Cursor += 20;
                        // With no children the list stays null.
                        if (me.m_SHORT_NAME_FRAGMENT == null)
                            me.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        bool dummy;
                        me.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT
                            .aef(s, out dummy));
                        // True means the child had content, so its closing tag follows: 21
                        // characters, the name constants shifted by two, and any mismatch raises
                        // XFail.
                        if (dummy) {
                            s.CheckLength(22);
                            char* e = s.Data + s.Cursor;
                            if     (*(UInt32*)e != 3080252                  // </
                                || *(Int64*)(e + 2) != 23081287397408851
                                || *(Int64*)(e + 6) != 18296208496590932
                                || *(Int64*)(e + 10) != 19703441647796301
                                || *(Int64*)(e + 14) != 21673878153658450
                                || *(UInt32*)(e + 18) != 5111877
                                || e[20] != 'T')
                                s.XFail("SHORT-NAME-FRAGMENT");
                            s.Cursor += 21;
                            // Attributes or whitespace before '>' are skipped by FindTagEnd.
                            if      (*(s.Data + s.Cursor) == '>')    ++s.Cursor;
                            else    s.FindTagEnd();
                        }
                    } else { break; }
                }
                // Shrinks capacity to the element count.
                if (me.m_SHORT_NAME_FRAGMENT != null) me.m_SHORT_NAME_FRAGMENT.TrimExcess();
                --s.Depth; s.SkipWhiteSpace();
            } else { s.SkipWhiteSpace(); }
            return me;
        }
    }
}
