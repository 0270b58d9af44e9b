/*
 * Maps a TIMING-CONDITIONS XML element holding TIMING-CONDITION children to and from a list of
 * TIMING_CONDITION objects. Writing goes from ToXml to azu, which emits the open tag, each
 * non-null child through that child's own ToXml, and then the close tag. Reading goes from FromXml
 * to azv, which compares raw characters at the scanner position to find each child open tag and
 * hands each match to TIMING_CONDITION.myz. After reading, the list stays null when no child was
 * found.
 */
using ValreRex.Xml.Dialects.File_BSW_COMPOSITION_TIMINGTIMING_CONDITIONS;
using System;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
    public class BSW_COMPOSITION_TIMINGTIMING_CONDITIONS
    {
        /// <summary>
        /// Null and empty are both allowed here: azu writes only the open and close tags in either
        /// case, and azv leaves the list null when no child was read.
        /// </summary>
        protected System.Collections.Generic.List<ValreRex.ASLL.TIMING_CONDITION> m_TIMING_CONDITION;

        public System.Collections.Generic.List<ValreRex.ASLL.TIMING_CONDITION> TIMING_CONDITION
        {
            get { return m_TIMING_CONDITION; }
            set { m_TIMING_CONDITION = value; }
        }

        /// <summary>
///             Serializes this instance of the object to the given XmlStreamWriter, including the element name given by sTag. The end of the serialization will be marked with an '\r\n' string.</summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            azu(sbXml, sTag);
            // The trailing line break is written only here, not in azu.
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        internal void azu(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // The count passed is five plus the tag length, for example 5 + 17 = 22 for
            // TIMING-CONDITIONS.
            int length = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)length);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            if (m_TIMING_CONDITION != null)
            {
                // Null entries are skipped, so a list holding only nulls serializes like an empty
                // one.
                foreach (var condition in m_TIMING_CONDITION)
                {
                    if (condition != null)
                    {
                        condition.ToXml(sbXml, "TIMING-CONDITION", "TIMING-CONDITION");
                    }
                }
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>
///             Deserializes an instance of the object from the given Xml string.</summary>
        public static ValreRex.ASLL.BSW_COMPOSITION_TIMINGTIMING_CONDITIONS FromXml(System.String sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The scanner is disposed once parsing returns, and the end-tag flag from azv is
            // discarded.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "TIMING-CONDITIONS", false))
            {
                bool scanEndTag;
                return azv(s, out scanEndTag);
            }
        }

        /// <summary>
        /// The loop below reads the same kind of flag from myz and checks a child close tag only
        /// when that flag is true.
        /// </summary>
        internal static unsafe ValreRex.ASLL.BSW_COMPOSITION_TIMINGTIMING_CONDITIONS azv(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            ValreRex.ASLL.BSW_COMPOSITION_TIMINGTIMING_CONDITIONS ret = new ValreRex.ASLL.BSW_COMPOSITION_TIMINGTIMING_CONDITIONS();
            bScanEndTag = true;
            // If the next character is '>', it is consumed; otherwise the flag comes from
            // __nb20b79d72fb45f4d02c9b038.
            if ((*(char*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2))) == ((char)62))
            {
                s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
            }
            if (bScanEndTag)
            {
                // The counter is raised and its slot set to the child name before the loop, then
                // lowered after it, so these steps must stay paired.
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "TIMING-CONDITION";
                for (; ; )
                {
                    s.__n5e747b5623309ecb8547ce49();
                    s.__n25847212264bcb4a2fbc2383(18);
                    // A child is accepted only when one char and four longs at the position equal
                    // the fixed values and __nc8d19c0233e2ff22d8e08c18 agrees for 17 characters;
                    // any mismatch ends the loop.
                    if (((*(char*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2))) == (char)(60))
                    && ((*(char*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) == (char)(84))
                    && ((((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) - (20548004017143892L))
                    | ((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5) * 2))) - (18859016717795406L))
                    | ((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9) * 2))) - (20547965362765903L))
                    | ((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 13) * 2))) - (21955387490631764L))) == 0)
                    && (s.__nc8d19c0233e2ff22d8e08c18((uint)17)))
                    {
                        // Skips 17 characters, the length of "<TIMING-CONDITION".
                        s.__nfbf985a0b409cfd823ca7453 += 17;
                        if (ret.m_TIMING_CONDITION == null)
                        {
                            ret.m_TIMING_CONDITION = new System.Collections.Generic.List<ValreRex.ASLL.TIMING_CONDITION>();
                        }
                        bool bChildScanEndTag;
                        // Children are appended in document order, and the list is created on
                        // first use.
                        ret.m_TIMING_CONDITION.Add(ValreRex.ASLL.TIMING_CONDITION.myz(s, out bChildScanEndTag));
                        if (bChildScanEndTag)
                        {
                            s.__n25847212264bcb4a2fbc2383(19);
                            // Checks 18 characters, the length of "</TIMING-CONDITION"; a mismatch
                            // goes to __ne0e72642323c3b9944a1ee93 with the expected name.
                            if ((((((((((((((long)((*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2))))) - (3080252L))))
                            | (((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2) * 2)))) - (20548004017143892L))))
                            | (((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6) * 2)))) - (18859016717795406L))))
                            | (((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10) * 2)))) - (20547965362765903L))))
                            | (((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 14) * 2)))) - (21955387490631764L)))) != 0)
                            {
                                s.__ne0e72642323c3b9944a1ee93("TIMING-CONDITION");
                            }
                            s.__nfbf985a0b409cfd823ca7453 += 18;
                            if ((*(char*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2))) == ((char)62))
                            {
                                s.__nfbf985a0b409cfd823ca7453++;
                            }
                            else
                            {
                                s.__nf4a8642634f5dd9ed1159f35();
                            }
                        }
                    }
                    else
                    {
                        break;
                    }
                }
                if (ret.m_TIMING_CONDITION != null)
                {
                    // Drops spare capacity once no more children will be added.
                    ret.m_TIMING_CONDITION.TrimExcess();
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                // With no body scanned, the returned object has a null list.
                s.__n5e747b5623309ecb8547ce49();
            }
            return ret;
        }
    }
}
