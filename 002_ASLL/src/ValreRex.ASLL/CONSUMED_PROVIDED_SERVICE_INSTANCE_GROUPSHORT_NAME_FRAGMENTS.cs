/*
 * Reads and writes three XML container types, each holding one list of a single child element
 * type. For each class, ToXml writes an opening tag line, hands every non-null list item to that
 * item's own ToXml, and ends with one more writer call on the same tag. FromXml opens a native
 * scanner over a string and passes it to a static parse method. That method reads the scanner's
 * UTF-16 buffer through unsafe pointer reads at the scanner's cursor, collects children while the
 * units at the cursor equal a fixed constant sequence, and calls the child type's own static
 * parser for each one. The cursor, a depth counter and a per-depth name array live on the scanner
 * and are shared with the child parsers, so each parser has to leave the cursor just past what it
 * consumed.
 */
using ValreRex.Xml.Dialects.File_CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUPSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL

{
    public partial class CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUPSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Backing list for the child items. It stays null after parsing when no child was read, so
        /// an empty list written out comes back as null.
        /// </summary>
        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        /// <summary>
        /// Returns and replaces the backing list itself rather than a copy, so changes made through
        /// it are seen by the next ToXml call; null is accepted and writes no children.
        /// </summary>
        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get
            {
                return this.m_SHORT_NAME_FRAGMENT;
            }

            set
            {
                this.m_SHORT_NAME_FRAGMENT = value;
            }
        }

        /// <summary>
        /// Public entry for writing: crv emits the element, then this method adds CR LF so the
        /// element ends on its own line. Code that calls crv directly gets no trailing line break.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            this.crv(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        /// <summary>
        /// Writes the opening tag line, then each child, then a closing writer call with sTag; sTag
        /// must not be null because its Length is read first.
        /// </summary>
        internal void crv(XmlStreamWriter sbXml, string sTag)
        {
            // The value passed to the writer is five plus the tag length, computed before anything
            // is written. For a 20-character tag it is 25.
            var length = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)length);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            // A null list still produces the opening line and the final call, so the element is
            // always written, only without children.
            if ((this.m_SHORT_NAME_FRAGMENT != null))
            {
                foreach (var item in this.m_SHORT_NAME_FRAGMENT)
                    if (item != null)
                    {
                        // Null entries are skipped silently, so reading the output back yields a
                        // list without those entries.
                        item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
            }

            // Called with the same sTag as the opening line; it is reached whether or not any
            // child was written.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>
        /// Parses a complete string whose root tag is given to the scanner; the end-tag flag from
        /// crw is not passed on to the caller.
        /// </summary>
        public static CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUPSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The scanner is disposed when the using block exits, after crw has returned; the
            // result object does not depend on it afterwards.
            using (var reader = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return crw(reader, out bScanEndTag);
            }
        }

        /// <summary>
        /// Builds one instance from the scanner's current position and reports through bScanEndTag
        /// which branch was taken, the same way this method reads itemScanEndTag from its child
        /// parser.
        /// </summary>
        internal unsafe static CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUPSHORT_NAME_FRAGMENTS crw(global::Native.XmlStreamScanner reader, out bool bScanEndTag)
        {
            var result = new CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUPSHORT_NAME_FRAGMENTS();
            // Stays true when the unit at the cursor equals 62; otherwise the scanner call below
            // decides it.
            bScanEndTag = true;
            // The address is the buffer base plus cursor times two, so this reads the single
            // UTF-16 unit at the cursor.
            if ((*(ushort*)(((nint)reader.__nc02178d24f5ed778c06f45b1) + ((nint)(reader.__nfbf985a0b409cfd823ca7453 * 2)))) == 62)
            {
                ++reader.__nfbf985a0b409cfd823ca7453;
            }
            else
            {
                // When this returns false, no children are read, the list stays null and only the
                // single scanner call in the else branch runs.
                bScanEndTag = reader.__nb20b79d72fb45f4d02c9b038();
            }

            if (bScanEndTag)
            {
                // The depth counter is raised and the child name is stored in the array slot for
                // the new depth; both are restored after the loop.
                ++reader.__n422bc3492ff34cb974613531;
                reader.__n47583fe7b7ca5a7c666238e6[reader.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    // Runs at the top of every iteration, so it also runs once more before the
                    // mismatch that ends the loop.
                    reader.__n5e747b5623309ecb8547ce49();
                    // The argument, 21, is one more than the 20 code units the following
                    // comparison reads.
                    reader.__n25847212264bcb4a2fbc2383(21);
                    // Compares 20 code units at the cursor: one unit, then the unit after it as a
                    // quick early exit, then four 8-byte reads of four units each starting at
                    // offset 1, one 4-byte read of two units at offset 17, and one unit at offset
                    // 19. Each read has its expected constant subtracted and the differences are
                    // ORed, so the total is zero only if every read matched. The scanner must also
                    // return true for offset 20, just past the span.
                    if (*(ushort*)(((nint)reader.__nc02178d24f5ed778c06f45b1) + ((nint)(reader.__nfbf985a0b409cfd823ca7453 * 2))) != 60
                        || *(ushort*)(((nint)reader.__nc02178d24f5ed778c06f45b1) + ((nint)((reader.__nfbf985a0b409cfd823ca7453 + 1) * 2))) != 83
                        || ((*(long*)(((nint)reader.__nc02178d24f5ed778c06f45b1) + ((nint)((reader.__nfbf985a0b409cfd823ca7453 + 1) * 2))) - 23081287397408851L)
                            | (*(long*)(((nint)reader.__nc02178d24f5ed778c06f45b1) + ((nint)((reader.__nfbf985a0b409cfd823ca7453 + 5) * 2))) - 18296208496590932L)
                            | (*(long*)(((nint)reader.__nc02178d24f5ed778c06f45b1) + ((nint)((reader.__nfbf985a0b409cfd823ca7453 + 9) * 2))) - 19703441647796301L)
                            | (*(long*)(((nint)reader.__nc02178d24f5ed778c06f45b1) + ((nint)((reader.__nfbf985a0b409cfd823ca7453 + 13) * 2))) - 21673878153658450L)
                            | (long)(ulong)(*(uint*)(((nint)reader.__nc02178d24f5ed778c06f45b1) + ((nint)((reader.__nfbf985a0b409cfd823ca7453 + 17) * 2))) - 5111877u)
                            | (long)(ulong)(uint)(*(ushort*)(((nint)reader.__nc02178d24f5ed778c06f45b1) + ((nint)((reader.__nfbf985a0b409cfd823ca7453 + 19) * 2))) - 84)) != 0L
                        || !reader.__nc8d19c0233e2ff22d8e08c18(20))
                    {
                        // Any mismatch ends the child loop without consuming input, leaving the
                        // cursor where the non-matching content starts.
                        break;
                    }

                    // Skips the 20 units just matched, so the child parser starts right after
                    // them.
                    reader.__nfbf985a0b409cfd823ca7453 += 20;
                    // The list is created only when the first child is found, which is why no
                    // children leaves the field null.
                    if ((result.m_SHORT_NAME_FRAGMENT == null))
                    {
                        result.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
                    }

                    bool itemScanEndTag;
                    // The child parser moves the shared cursor itself and reports through
                    // itemScanEndTag whether a closing sequence follows its content.
                    result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(reader, out itemScanEndTag));
                    if (itemScanEndTag)
                    {
                        // The argument, 22, counts the 21 units compared below plus the unit
                        // inspected after the cursor moves past them.
                        reader.__n25847212264bcb4a2fbc2383(22);
                        // Same subtract-and-OR equality test over 21 units: a two-unit prefix read
                        // as one 4-byte value, then the same four 8-byte constants and trailing
                        // 4-byte and 2-byte constants as the opening comparison, each one unit
                        // further along because of the prefix. A nonzero result leads to the
                        // scanner call naming the child tag.
                        if (((long)(ulong)(*(uint*)(((nint)reader.__nc02178d24f5ed778c06f45b1) + ((nint)(reader.__nfbf985a0b409cfd823ca7453 * 2))) - 3080252u)
                            | (*(long*)(((nint)reader.__nc02178d24f5ed778c06f45b1) + ((nint)((reader.__nfbf985a0b409cfd823ca7453 + 2) * 2))) - 23081287397408851L)
                            | (*(long*)(((nint)reader.__nc02178d24f5ed778c06f45b1) + ((nint)((reader.__nfbf985a0b409cfd823ca7453 + 6) * 2))) - 18296208496590932L)
                            | (*(long*)(((nint)reader.__nc02178d24f5ed778c06f45b1) + ((nint)((reader.__nfbf985a0b409cfd823ca7453 + 10) * 2))) - 19703441647796301L)
                            | (*(long*)(((nint)reader.__nc02178d24f5ed778c06f45b1) + ((nint)((reader.__nfbf985a0b409cfd823ca7453 + 14) * 2))) - 21673878153658450L)
                            | (long)(ulong)(*(uint*)(((nint)reader.__nc02178d24f5ed778c06f45b1) + ((nint)((reader.__nfbf985a0b409cfd823ca7453 + 18) * 2))) - 5111877u)
                            | (long)(ulong)(uint)(*(ushort*)(((nint)reader.__nc02178d24f5ed778c06f45b1) + ((nint)((reader.__nfbf985a0b409cfd823ca7453 + 20) * 2))) - 84)) != 0L)
                            reader.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");
                        // Advances past the 21 compared units even if the comparison failed and
                        // the error call above returned.
                        reader.__nfbf985a0b409cfd823ca7453 += 21;
                        // One unit is consumed when it equals 62; otherwise the scanner call
                        // handles the unit at that position.
                        if ((*(ushort*)(((nint)reader.__nc02178d24f5ed778c06f45b1) + ((nint)(reader.__nfbf985a0b409cfd823ca7453 * 2)))) == 62)
                        {
                            ++reader.__nfbf985a0b409cfd823ca7453;
                        }
                        else
                        {
                            reader.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                // Trims spare capacity left by list growth, since no further children are added
                // once the loop has ended.
                if ((result.m_SHORT_NAME_FRAGMENT != null))
                {
                    result.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }

                // Restores the depth counter raised before the loop, so the parent's slot in the
                // name array is current again.
                --reader.__n422bc3492ff34cb974613531;
                reader.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                // Reached when the earlier scanner call returned false; no depth change was made,
                // so none is undone here.
                reader.__n5e747b5623309ecb8547ce49();
            }

            return result;
        }
    }

    public partial class CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUPCONSUMED_SERVICE_INSTANCES
    {
        /// <summary>
        /// Backing list of consumed references; null after parsing when no matching child was
        /// found, so an empty list written out reads back as null.
        /// </summary>
        protected System.Collections.Generic.List<CONSUMED_SERVICE_INSTANCE_REF_CONDITIONAL> m_CONSUMED_SERVICE_INSTANCE_REF_CONDITIONAL;

        /// <summary>
        /// Gives direct access to the backing list; assigning null is allowed and results in no
        /// children being written.
        /// </summary>
        public System.Collections.Generic.List<CONSUMED_SERVICE_INSTANCE_REF_CONDITIONAL> CONSUMED_SERVICE_INSTANCE_REF_CONDITIONAL
        {
            get
            {
                return this.m_CONSUMED_SERVICE_INSTANCE_REF_CONDITIONAL;
            }

            set
            {
                this.m_CONSUMED_SERVICE_INSTANCE_REF_CONDITIONAL = value;
            }
        }

        /// <summary>
        /// Writes the element through crx and then appends CR LF, so the whole element ends with a
        /// line break.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            this.crx(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        /// <summary>
        /// For a tag of 26 characters the value passed to the writer first is 31. Null items in the
        /// list are skipped.
        /// </summary>
        internal void crx(XmlStreamWriter sbXml, string sTag)
        {
            var length = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)length);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            if ((this.m_CONSUMED_SERVICE_INSTANCE_REF_CONDITIONAL != null))
            {
                foreach (var item in this.m_CONSUMED_SERVICE_INSTANCE_REF_CONDITIONAL)
                    if (item != null)
                    {
                        item.ToXml(sbXml, "CONSUMED-SERVICE-INSTANCE-REF-CONDITIONAL", "CONSUMED-SERVICE-INSTANCE-REF-CONDITIONAL");
                    }
            }

            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>
        /// Uses the scanner with its own root tag and discards the end-tag flag returned by cry.
        /// </summary>
        public static CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUPCONSUMED_SERVICE_INSTANCES FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using (var reader = new global::Native.XmlStreamScanner(sXml, "CONSUMED-SERVICE-INSTANCES", false))
            {
                bool bScanEndTag;
                return cry(reader, out bScanEndTag);
            }
        }

        /// <summary>
        /// Same flow as the other parse methods in this group, but every child span is 42 units
        /// long and the closing span is 43.
        /// </summary>
        internal unsafe static CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUPCONSUMED_SERVICE_INSTANCES cry(global::Native.XmlStreamScanner reader, out bool bScanEndTag)
        {
            var result = new CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUPCONSUMED_SERVICE_INSTANCES();
            bScanEndTag = true;
            if ((*(ushort*)(((nint)reader.__nc02178d24f5ed778c06f45b1) + ((nint)(reader.__nfbf985a0b409cfd823ca7453 * 2)))) == 62)
            {
                ++reader.__nfbf985a0b409cfd823ca7453;
            }
            else
            {
                // A false result leaves the list null and skips the loop entirely.
                bScanEndTag = reader.__nb20b79d72fb45f4d02c9b038();
            }

            if (bScanEndTag)
            {
                // Records the child name for the new depth before any child is parsed; the depth
                // is lowered again after the loop.
                ++reader.__n422bc3492ff34cb974613531;
                reader.__n47583fe7b7ca5a7c666238e6[reader.__n422bc3492ff34cb974613531] = "CONSUMED-SERVICE-INSTANCE-REF-CONDITIONAL";
                while (true)
                {
                    reader.__n5e747b5623309ecb8547ce49();
                    // 43 is one more than the 42 units compared: one unit, ten 8-byte reads
                    // starting at offset 1 covering offsets 1 to 40, and one unit at offset 41.
                    reader.__n25847212264bcb4a2fbc2383(43);
                    if (*(ushort*)(((nint)reader.__nc02178d24f5ed778c06f45b1) + ((nint)(reader.__nfbf985a0b409cfd823ca7453 * 2))) != 60
                        || *(ushort*)(((nint)reader.__nc02178d24f5ed778c06f45b1) + ((nint)((reader.__nfbf985a0b409cfd823ca7453 + 1) * 2))) != 67
                        || ((*(long*)(((nint)reader.__nc02178d24f5ed778c06f45b1) + ((nint)((reader.__nfbf985a0b409cfd823ca7453 + 1) * 2))) - 23362758079610947L)
                            | (*(long*)(((nint)reader.__nc02178d24f5ed778c06f45b1) + ((nint)((reader.__nfbf985a0b409cfd823ca7453 + 5) * 2))) - 19140594774114389L)
                            | (*(long*)(((nint)reader.__nc02178d24f5ed778c06f45b1) + ((nint)((reader.__nfbf985a0b409cfd823ca7453 + 9) * 2))) - 23081244448456749L)
                            | (*(long*)(((nint)reader.__nc02178d24f5ed778c06f45b1) + ((nint)((reader.__nfbf985a0b409cfd823ca7453 + 13) * 2))) - 19422061160628310L)
                            | (*(long*)(((nint)reader.__nc02178d24f5ed778c06f45b1) + ((nint)((reader.__nfbf985a0b409cfd823ca7453 + 17) * 2))) - 23362758079217709L)
                            | (*(long*)(((nint)reader.__nc02178d24f5ed778c06f45b1) + ((nint)((reader.__nfbf985a0b409cfd823ca7453 + 21) * 2))) - 18859158451322964L)
                            | (*(long*)(((nint)reader.__nc02178d24f5ed778c06f45b1) + ((nint)((reader.__nfbf985a0b409cfd823ca7453 + 25) * 2))) - 19422125583302725L)
                            | (*(long*)(((nint)reader.__nc02178d24f5ed778c06f45b1) + ((nint)((reader.__nfbf985a0b409cfd823ca7453 + 29) * 2))) - 22236810925899846L)
                            | (*(long*)(((nint)reader.__nc02178d24f5ed778c06f45b1) + ((nint)((reader.__nfbf985a0b409cfd823ca7453 + 33) * 2))) - 23644211580764238L)
                            | (*(long*)(((nint)reader.__nc02178d24f5ed778c06f45b1) + ((nint)((reader.__nfbf985a0b409cfd823ca7453 + 37) * 2))) - 18296208498819145L)
                            | (long)(ulong)(uint)(*(ushort*)(((nint)reader.__nc02178d24f5ed778c06f45b1) + ((nint)((reader.__nfbf985a0b409cfd823ca7453 + 41) * 2))) - 76)) != 0L
                        || !reader.__nc8d19c0233e2ff22d8e08c18(42))
                    {
                        // Ending the loop here leaves the cursor unchanged, so the non-matching
                        // content is left for the scanner calls after the loop.
                        break;
                    }

                    // Skips the 42 matched units before the child parser reads attributes or
                    // content.
                    reader.__nfbf985a0b409cfd823ca7453 += 42;
                    if ((result.m_CONSUMED_SERVICE_INSTANCE_REF_CONDITIONAL == null))
                    {
                        result.m_CONSUMED_SERVICE_INSTANCE_REF_CONDITIONAL = new System.Collections.Generic.List<CONSUMED_SERVICE_INSTANCE_REF_CONDITIONAL>();
                    }

                    bool itemScanEndTag;
                    // Each parsed reference is appended in input order; the child parser advances
                    // the shared cursor.
                    result.m_CONSUMED_SERVICE_INSTANCE_REF_CONDITIONAL.Add(ValreRex.ASLL.CONSUMED_SERVICE_INSTANCE_REF_CONDITIONAL.cta(reader, out itemScanEndTag));
                    if (itemScanEndTag)
                    {
                        // 44 counts the 43-unit closing comparison plus the unit inspected right
                        // after it.
                        reader.__n25847212264bcb4a2fbc2383(44);
                        // The two-unit prefix is followed by the same ten 8-byte constants and
                        // final one-unit constant as the opening test, each shifted by one unit.
                        // Any difference triggers the scanner call naming the child tag.
                        if (((long)(ulong)(*(uint*)(((nint)reader.__nc02178d24f5ed778c06f45b1) + ((nint)(reader.__nfbf985a0b409cfd823ca7453 * 2))) - 3080252u)
                            | (*(long*)(((nint)reader.__nc02178d24f5ed778c06f45b1) + ((nint)((reader.__nfbf985a0b409cfd823ca7453 + 2) * 2))) - 23362758079610947L)
                            | (*(long*)(((nint)reader.__nc02178d24f5ed778c06f45b1) + ((nint)((reader.__nfbf985a0b409cfd823ca7453 + 6) * 2))) - 19140594774114389L)
                            | (*(long*)(((nint)reader.__nc02178d24f5ed778c06f45b1) + ((nint)((reader.__nfbf985a0b409cfd823ca7453 + 10) * 2))) - 23081244448456749L)
                            | (*(long*)(((nint)reader.__nc02178d24f5ed778c06f45b1) + ((nint)((reader.__nfbf985a0b409cfd823ca7453 + 14) * 2))) - 19422061160628310L)
                            | (*(long*)(((nint)reader.__nc02178d24f5ed778c06f45b1) + ((nint)((reader.__nfbf985a0b409cfd823ca7453 + 18) * 2))) - 23362758079217709L)
                            | (*(long*)(((nint)reader.__nc02178d24f5ed778c06f45b1) + ((nint)((reader.__nfbf985a0b409cfd823ca7453 + 22) * 2))) - 18859158451322964L)
                            | (*(long*)(((nint)reader.__nc02178d24f5ed778c06f45b1) + ((nint)((reader.__nfbf985a0b409cfd823ca7453 + 26) * 2))) - 19422125583302725L)
                            | (*(long*)(((nint)reader.__nc02178d24f5ed778c06f45b1) + ((nint)((reader.__nfbf985a0b409cfd823ca7453 + 30) * 2))) - 22236810925899846L)
                            | (*(long*)(((nint)reader.__nc02178d24f5ed778c06f45b1) + ((nint)((reader.__nfbf985a0b409cfd823ca7453 + 34) * 2))) - 23644211580764238L)
                            | (*(long*)(((nint)reader.__nc02178d24f5ed778c06f45b1) + ((nint)((reader.__nfbf985a0b409cfd823ca7453 + 38) * 2))) - 18296208498819145L)
                            | (long)(ulong)(uint)(*(ushort*)(((nint)reader.__nc02178d24f5ed778c06f45b1) + ((nint)((reader.__nfbf985a0b409cfd823ca7453 + 42) * 2))) - 76)) != 0L)
                            reader.__ne0e72642323c3b9944a1ee93("CONSUMED-SERVICE-INSTANCE-REF-CONDITIONAL");
                        // Moves past the 43 compared units before the single-unit check that
                        // follows.
                        reader.__nfbf985a0b409cfd823ca7453 += 43;
                        if ((*(ushort*)(((nint)reader.__nc02178d24f5ed778c06f45b1) + ((nint)(reader.__nfbf985a0b409cfd823ca7453 * 2)))) == 62)
                        {
                            ++reader.__nfbf985a0b409cfd823ca7453;
                        }
                        else
                        {
                            reader.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                if ((result.m_CONSUMED_SERVICE_INSTANCE_REF_CONDITIONAL != null))
                {
                    // Frees the list's spare capacity once parsing of this element is done.
                    result.m_CONSUMED_SERVICE_INSTANCE_REF_CONDITIONAL.TrimExcess();
                }

                // Balances the depth increment made before the loop.
                --reader.__n422bc3492ff34cb974613531;
                reader.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                reader.__n5e747b5623309ecb8547ce49();
            }

            return result;
        }
    }

    public partial class CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUPPROVIDED_SERVICE_INSTANCES
    {
        /// <summary>
        /// Backing list of provided references; it is created only while parsing the first matching
        /// child, so it is null if none is found.
        /// </summary>
        protected System.Collections.Generic.List<PROVIDED_SERVICE_INSTANCE_REF_CONDITIONAL> m_PROVIDED_SERVICE_INSTANCE_REF_CONDITIONAL;

        /// <summary>
        /// Exposes the list directly; the setter stores whatever reference it is given, including
        /// null.
        /// </summary>
        public System.Collections.Generic.List<PROVIDED_SERVICE_INSTANCE_REF_CONDITIONAL> PROVIDED_SERVICE_INSTANCE_REF_CONDITIONAL
        {
            get
            {
                return this.m_PROVIDED_SERVICE_INSTANCE_REF_CONDITIONAL;
            }

            set
            {
                this.m_PROVIDED_SERVICE_INSTANCE_REF_CONDITIONAL = value;
            }
        }

        /// <summary>
        /// Writes through crz, then adds the CR LF that crz itself does not emit.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            this.crz(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        /// <summary>
        /// Non-null items are written in list order, each under the fixed child tag, between the
        /// opening line and the final call on sTag.
        /// </summary>
        internal void crz(XmlStreamWriter sbXml, string sTag)
        {
            var length = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)length);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            if ((this.m_PROVIDED_SERVICE_INSTANCE_REF_CONDITIONAL != null))
            {
                foreach (var item in this.m_PROVIDED_SERVICE_INSTANCE_REF_CONDITIONAL)
                    if (item != null)
                    {
                        item.ToXml(sbXml, "PROVIDED-SERVICE-INSTANCE-REF-CONDITIONAL", "PROVIDED-SERVICE-INSTANCE-REF-CONDITIONAL");
                    }
            }

            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>
        /// Creates the scanner with this element's root tag and returns whatever csa builds; the
        /// end-tag flag is dropped.
        /// </summary>
        public static CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUPPROVIDED_SERVICE_INSTANCES FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using (var reader = new global::Native.XmlStreamScanner(sXml, "PROVIDED-SERVICE-INSTANCES", false))
            {
                bool bScanEndTag;
                return csa(reader, out bScanEndTag);
            }
        }

        /// <summary>
        /// Mirrors cry: the units at offset 1 and the first 8-byte constant differ, while the span
        /// lengths of 42 and 43 units are the same.
        /// </summary>
        internal unsafe static CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUPPROVIDED_SERVICE_INSTANCES csa(global::Native.XmlStreamScanner reader, out bool bScanEndTag)
        {
            var result = new CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUPPROVIDED_SERVICE_INSTANCES();
            bScanEndTag = true;
            if ((*(ushort*)(((nint)reader.__nc02178d24f5ed778c06f45b1) + ((nint)(reader.__nfbf985a0b409cfd823ca7453 * 2)))) == 62)
            {
                ++reader.__nfbf985a0b409cfd823ca7453;
            }
            else
            {
                // When this returns false, the element is treated as having no children and only
                // the final scanner call runs.
                bScanEndTag = reader.__nb20b79d72fb45f4d02c9b038();
            }

            if (bScanEndTag)
            {
                // The depth slot gets this child name, so nested parsing sees it until the counter
                // is lowered after the loop.
                ++reader.__n422bc3492ff34cb974613531;
                reader.__n47583fe7b7ca5a7c666238e6[reader.__n422bc3492ff34cb974613531] = "PROVIDED-SERVICE-INSTANCE-REF-CONDITIONAL";
                while (true)
                {
                    reader.__n5e747b5623309ecb8547ce49();
                    // 43 again allows one unit past the 42-unit comparison, which the scanner call
                    // with 42 then inspects.
                    reader.__n25847212264bcb4a2fbc2383(43);
                    if (*(ushort*)(((nint)reader.__nc02178d24f5ed778c06f45b1) + ((nint)(reader.__nfbf985a0b409cfd823ca7453 * 2))) != 60
                        || *(ushort*)(((nint)reader.__nc02178d24f5ed778c06f45b1) + ((nint)((reader.__nfbf985a0b409cfd823ca7453 + 1) * 2))) != 80
                        || ((*(long*)(((nint)reader.__nc02178d24f5ed778c06f45b1) + ((nint)((reader.__nfbf985a0b409cfd823ca7453 + 1) * 2))) - 24207187304906832L)
                            | (*(long*)(((nint)reader.__nc02178d24f5ed778c06f45b1) + ((nint)((reader.__nfbf985a0b409cfd823ca7453 + 5) * 2))) - 19140594773524553L)
                            | (*(long*)(((nint)reader.__nc02178d24f5ed778c06f45b1) + ((nint)((reader.__nfbf985a0b409cfd823ca7453 + 9) * 2))) - 23081244448456749L)
                            | (*(long*)(((nint)reader.__nc02178d24f5ed778c06f45b1) + ((nint)((reader.__nfbf985a0b409cfd823ca7453 + 13) * 2))) - 19422061160628310L)
                            | (*(long*)(((nint)reader.__nc02178d24f5ed778c06f45b1) + ((nint)((reader.__nfbf985a0b409cfd823ca7453 + 17) * 2))) - 23362758079217709L)
                            | (*(long*)(((nint)reader.__nc02178d24f5ed778c06f45b1) + ((nint)((reader.__nfbf985a0b409cfd823ca7453 + 21) * 2))) - 18859158451322964L)
                            | (*(long*)(((nint)reader.__nc02178d24f5ed778c06f45b1) + ((nint)((reader.__nfbf985a0b409cfd823ca7453 + 25) * 2))) - 19422125583302725L)
                            | (*(long*)(((nint)reader.__nc02178d24f5ed778c06f45b1) + ((nint)((reader.__nfbf985a0b409cfd823ca7453 + 29) * 2))) - 22236810925899846L)
                            | (*(long*)(((nint)reader.__nc02178d24f5ed778c06f45b1) + ((nint)((reader.__nfbf985a0b409cfd823ca7453 + 33) * 2))) - 23644211580764238L)
                            | (*(long*)(((nint)reader.__nc02178d24f5ed778c06f45b1) + ((nint)((reader.__nfbf985a0b409cfd823ca7453 + 37) * 2))) - 18296208498819145L)
                            | (long)(ulong)(uint)(*(ushort*)(((nint)reader.__nc02178d24f5ed778c06f45b1) + ((nint)((reader.__nfbf985a0b409cfd823ca7453 + 41) * 2))) - 76)) != 0L
                        || !reader.__nc8d19c0233e2ff22d8e08c18(42))
                    {
                        // No units are consumed when the comparison fails.
                        break;
                    }

                    // Cursor moves past the 42 matched units before the child parser runs.
                    reader.__nfbf985a0b409cfd823ca7453 += 42;
                    if ((result.m_PROVIDED_SERVICE_INSTANCE_REF_CONDITIONAL == null))
                    {
                        result.m_PROVIDED_SERVICE_INSTANCE_REF_CONDITIONAL = new System.Collections.Generic.List<PROVIDED_SERVICE_INSTANCE_REF_CONDITIONAL>();
                    }

                    bool itemScanEndTag;
                    // The child parser shares the scanner and reports through itemScanEndTag
                    // whether a closing span follows.
                    result.m_PROVIDED_SERVICE_INSTANCE_REF_CONDITIONAL.Add(ValreRex.ASLL.PROVIDED_SERVICE_INSTANCE_REF_CONDITIONAL.jyg(reader, out itemScanEndTag));
                    if (itemScanEndTag)
                    {
                        reader.__n25847212264bcb4a2fbc2383(44);
                        // Closing comparison over 43 units using the two-unit prefix and the
                        // opening constants shifted by one unit.
                        if (((long)(ulong)(*(uint*)(((nint)reader.__nc02178d24f5ed778c06f45b1) + ((nint)(reader.__nfbf985a0b409cfd823ca7453 * 2))) - 3080252u)
                            | (*(long*)(((nint)reader.__nc02178d24f5ed778c06f45b1) + ((nint)((reader.__nfbf985a0b409cfd823ca7453 + 2) * 2))) - 24207187304906832L)
                            | (*(long*)(((nint)reader.__nc02178d24f5ed778c06f45b1) + ((nint)((reader.__nfbf985a0b409cfd823ca7453 + 6) * 2))) - 19140594773524553L)
                            | (*(long*)(((nint)reader.__nc02178d24f5ed778c06f45b1) + ((nint)((reader.__nfbf985a0b409cfd823ca7453 + 10) * 2))) - 23081244448456749L)
                            | (*(long*)(((nint)reader.__nc02178d24f5ed778c06f45b1) + ((nint)((reader.__nfbf985a0b409cfd823ca7453 + 14) * 2))) - 19422061160628310L)
                            | (*(long*)(((nint)reader.__nc02178d24f5ed778c06f45b1) + ((nint)((reader.__nfbf985a0b409cfd823ca7453 + 18) * 2))) - 23362758079217709L)
                            | (*(long*)(((nint)reader.__nc02178d24f5ed778c06f45b1) + ((nint)((reader.__nfbf985a0b409cfd823ca7453 + 22) * 2))) - 18859158451322964L)
                            | (*(long*)(((nint)reader.__nc02178d24f5ed778c06f45b1) + ((nint)((reader.__nfbf985a0b409cfd823ca7453 + 26) * 2))) - 19422125583302725L)
                            | (*(long*)(((nint)reader.__nc02178d24f5ed778c06f45b1) + ((nint)((reader.__nfbf985a0b409cfd823ca7453 + 30) * 2))) - 22236810925899846L)
                            | (*(long*)(((nint)reader.__nc02178d24f5ed778c06f45b1) + ((nint)((reader.__nfbf985a0b409cfd823ca7453 + 34) * 2))) - 23644211580764238L)
                            | (*(long*)(((nint)reader.__nc02178d24f5ed778c06f45b1) + ((nint)((reader.__nfbf985a0b409cfd823ca7453 + 38) * 2))) - 18296208498819145L)
                            | (long)(ulong)(uint)(*(ushort*)(((nint)reader.__nc02178d24f5ed778c06f45b1) + ((nint)((reader.__nfbf985a0b409cfd823ca7453 + 42) * 2))) - 76)) != 0L)
                            reader.__ne0e72642323c3b9944a1ee93("PROVIDED-SERVICE-INSTANCE-REF-CONDITIONAL");
                        // Skips the closing span, then the unit after it is checked against 62.
                        reader.__nfbf985a0b409cfd823ca7453 += 43;
                        if ((*(ushort*)(((nint)reader.__nc02178d24f5ed778c06f45b1) + ((nint)(reader.__nfbf985a0b409cfd823ca7453 * 2)))) == 62)
                        {
                            ++reader.__nfbf985a0b409cfd823ca7453;
                        }
                        else
                        {
                            reader.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                if ((result.m_PROVIDED_SERVICE_INSTANCE_REF_CONDITIONAL != null))
                {
                    // Trims capacity after the last child has been added.
                    result.m_PROVIDED_SERVICE_INSTANCE_REF_CONDITIONAL.TrimExcess();
                }

                // Depth goes back to the value it had on entry, and the final scanner call follows
                // in both branches.
                --reader.__n422bc3492ff34cb974613531;
                reader.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                reader.__n5e747b5623309ecb8547ce49();
            }

            return result;
        }
    }
}
