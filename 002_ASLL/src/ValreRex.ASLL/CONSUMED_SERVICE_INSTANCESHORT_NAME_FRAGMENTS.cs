/*
 * Three list-holder types each hold one List of child elements, write themselves as XML through an
 * XmlStreamWriter and read themselves back from a global::Native.XmlStreamScanner. Writing runs
 * ToXml into the internal writer (cse, csg, csi), which emits the open tag and CR LF, hands each
 * non-null child to its own ToXml, then closes the tag; ToXml then appends CR LF. Reading runs
 * FromXml into the internal static reader (csf, csh, csj), which walks the scanner's character
 * buffer through raw pointers and matches each child start tag with packed multi-character
 * compares before passing the scanner to the child type's reader. All readers share the scanner's
 * position index, its depth counter and its per-depth name array, and advance or restore them so
 * the caller continues where they stop. A collection with no children reads back with a null list,
 * not an empty one.
 */
using ValreRex.Xml.Dialects.File_CONSUMED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.ASLL;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    #region Class CONSUMED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS (versioning: skip)
    /// <summary>
    /// Holds only a sequence of SHORT_NAME_FRAGMENT children and has no leaf values; FromXml
    /// expects SHORT-NAME-FRAGMENTS as the root element.
    /// </summary>
    public class CONSUMED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS
    {
        #region Fields

        #region LEAF Fields

        #endregion LEAF Fields

        #region NODE Fields

        /// <summary>
        /// Stays null until the reader sees the first child. The writer treats null like an empty
        /// list and emits only the open and close tags.
        /// </summary>
        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        #endregion NODE Fields

        #endregion Fields

        #region Properties

        #region LEAF Properties

        #endregion LEAF Properties

        #region NODE Properties

        /// <summary>
        /// Hands out the list itself, with no copy, so a caller that changes it changes what ToXml
        /// writes; assigning null is accepted.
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

        #endregion NODE Properties

        #endregion Properties

        #region Methods

        /// <summary>
        /// The element name comes from the caller, so the same content can be written under any
        /// tag. cse stops at the close tag, and the trailing CR LF is added here afterwards.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();


            cse(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        internal void cse(XmlStreamWriter sbXml, string sTag)
        {
            // Example: sTag "SHORT-NAME-FRAGMENTS" has 20 characters, so iLen is 25, and it is
            // passed as a uint before the open tag is written.
            int iLen = (5 + sTag.Length);
            sbXml.__n25847212264bcb4a2fbc2383((uint)(iLen));
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');

            // A null list and null entries are both skipped, so a list that holds only nulls
            // writes the same as an empty one, and null entries do not come back when the output
            // is read.
            if ((m_SHORT_NAME_FRAGMENT != null))
            {
                foreach (SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT)
                {
                    if ((item != null))
                    {
                        // Children are written in list order, each under its own element name.
                        item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            // The close tag uses the same sTag as the open tag, so the two always match.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>
        /// The using block disposes the scanner even if parsing throws. The end-tag flag that csf
        /// returns is dropped here.
        /// </summary>
        public static ValreRex.ASLL.CONSUMED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();


            using (global::Native.XmlStreamScanner sScanner = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return csf(sScanner, out bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the scanner index to sit just after the element name of the open tag. Every path
        /// returns a new object, and its list is filled only when child scanning runs and at least
        /// one child matches.
        /// </summary>
        internal unsafe static ValreRex.ASLL.CONSUMED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS csf(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            ValreRex.ASLL.CONSUMED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS p = new ValreRex.ASLL.CONSUMED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS();


            bScanEndTag = true;
            // Reads the UTF-16 character at the scanner index as base pointer plus index times 2
            // bytes. A '>' means a plain open tag: the index steps past it and children follow.
            // Any other character goes to __nb20b79d72fb45f4d02c9b038, whose result decides
            // whether child scanning runs.
            if (*((ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == '>')
            {
                s.__nfbf985a0b409cfd823ca7453 += 1;
            }
            else
            {
                bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
            }

            // When bScanEndTag is false, no children are read and the list stays null.
            if (bScanEndTag)
            {
                // Raises the depth counter and records the expected child name at that depth. The
                // matching decrement after the loop must stay paired with this, or later readers
                // would work at the wrong depth.
                s.__n422bc3492ff34cb974613531 += 1;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";

                while (true)
                {
                    // Runs at the top of every pass, so each match starts from where the previous
                    // child or the open tag left the index.
                    s.__n5e747b5623309ecb8547ce49();
                    // The argument 21 is one more than the 20 characters the start-tag compare
                    // below reads.
                    s.__n25847212264bcb4a2fbc2383(21);
                    // Cheap checks come first: '<', then 'S' at index+1. The rest is compared in
                    // packed form, four UTF-16 units per long read at offsets 1, 5, 9 and 13, two
                    // units per uint at 17 and one ushort at 19, which covers index+1 to index+19.
                    // Each read is subtracted from a constant and the results are OR-ed, so any
                    // mismatch gives a nonzero value. __nc8d19c0233e2ff22d8e08c18(20) must also
                    // return true. Any failure ends the loop, and that is the normal exit once the
                    // next item is not this child.
                    if (((*((ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) != '<') || ((*((ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) != 'S') || (((*((long*)((long)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) - 0x0052004F00480053L) | (*((long*)((long)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5) * 2))) - 0x0041004E002D0054L) | (*((long*)((long)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9) * 2))) - 0x0046002D0045004DL) | (*((long*)((long)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 13) * 2))) - 0x004D004700410052L) | (*((uint*)((long)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 17) * 2))) - 0x004E0045L) | (*((ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 19) * 2))) - 'T')) != 0x0))) || !s.__nc8d19c0233e2ff22d8e08c18(20))
                        break;
                    // Skips '<' and the 19 name characters, which leaves the index just after the
                    // child's name.
                    s.__nfbf985a0b409cfd823ca7453 += 20;
                    // The list is created on the first match, which is why an element with no
                    // children yields a null list.
                    if (p.m_SHORT_NAME_FRAGMENT == null)
                        p.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT>();
                    bool bPartialAggregate;
                    // aef is handed the shared scanner. When it sets bPartialAggregate to true,
                    // this loop checks and consumes the child's closing tag itself.
                    p.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out bPartialAggregate));
                    if (bPartialAggregate)
                    {
                        // 22 is again one more than the 21 characters compared next.
                        s.__n25847212264bcb4a2fbc2383(22);
                        // The uint at the index covers two characters, followed by longs at +2,
                        // +6, +10 and +14, a uint at +18 and a ushort at +20, which makes 21
                        // characters. On a mismatch, __ne0e72642323c3b9944a1ee93 receives the
                        // child name. The index still advances by 21 afterwards, so if that call
                        // returns, scanning moves on anyway.
                        if ((((*((uint*)((long)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) - 0x002F003CL) | (*((long*)((long)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2)) - 0x0052004F00480053L) | (*((long*)((long)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2)) - 0x0041004E002D0054L) | (*((long*)((long)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2)) - 0x0046002D0045004DL) | (*((long*)((long)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2)) - 0x004D004700410052L) | (*((uint*)((long)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18) * 2)) - 0x004E0045L) | (*((ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 20) * 2)) - 'T')) != 0x0))
                            s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");
                        s.__nfbf985a0b409cfd823ca7453 += 21;
                        // A '>' right after the name ends the closing tag; anything else is left
                        // to __nf4a8642634f5dd9ed1159f35.
                        if (*((ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == '>')
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 1;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                // Shrinks the capacity to the item count once the list is complete; this is
                // skipped when nothing matched.
                if (p.m_SHORT_NAME_FRAGMENT != null)
                    p.m_SHORT_NAME_FRAGMENT.TrimExcess();
                // Undoes the depth increment made before the loop, then
                // __n5e747b5623309ecb8547ce49 runs once more after the last child.
                s.__n422bc3492ff34cb974613531 -= 1;
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                // The same call that ends the other branch, so both paths finish with it.
                s.__n5e747b5623309ecb8547ce49();
            }

            return p;
        }

        #endregion Methods

        /// <summary>
        /// Leaves the list null; the readers build objects through this constructor and set the
        /// field directly.
        /// </summary>
        public CONSUMED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS() { }
    }
    #endregion Class CONSUMED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS (versioning: 0)

    #region Class CONSUMED_SERVICE_INSTANCECAPABILITY_RECORDS (versioning: skip)
    /// <summary>
    /// Has the same shape as the class above. It holds TAG_WITH_OPTIONAL_VALUE children, and
    /// CAPABILITY-RECORDS is the root element that FromXml expects.
    /// </summary>
    public class CONSUMED_SERVICE_INSTANCECAPABILITY_RECORDS
    {
        #region Fields

        #region LEAF Fields

        #endregion LEAF Fields

        #region NODE Fields

        /// <summary>
        /// Null until the first child is read, as with m_SHORT_NAME_FRAGMENT.
        /// </summary>
        protected System.Collections.Generic.List<TAG_WITH_OPTIONAL_VALUE> m_TAG_WITH_OPTIONAL_VALUE;

        #endregion NODE Fields

        #endregion Fields

        #region Properties

        #region LEAF Properties

        #endregion LEAF Properties

        #region NODE Properties

        public System.Collections.Generic.List<TAG_WITH_OPTIONAL_VALUE> TAG_WITH_OPTIONAL_VALUE
        {
            get
            {
                return m_TAG_WITH_OPTIONAL_VALUE;
            }

            set
            {
                m_TAG_WITH_OPTIONAL_VALUE = value;
            }

        }

        #endregion NODE Properties

        #endregion Properties

        #region Methods

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();


            csg(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        internal void csg(XmlStreamWriter sbXml, string sTag)
        {
            // Example: "CAPABILITY-RECORDS" has 18 characters, so iLen is 23.
            int iLen = (5 + sTag.Length);
            sbXml.__n25847212264bcb4a2fbc2383((uint)(iLen));
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');

            if ((m_TAG_WITH_OPTIONAL_VALUE != null))
            {
                foreach (TAG_WITH_OPTIONAL_VALUE item in m_TAG_WITH_OPTIONAL_VALUE)
                {
                    if ((item != null))
                    {
                        // Null entries are skipped, so they are not written.
                        item.ToXml(sbXml, "TAG-WITH-OPTIONAL-VALUE", "TAG-WITH-OPTIONAL-VALUE");
                    }
                }
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        public static ValreRex.ASLL.CONSUMED_SERVICE_INSTANCECAPABILITY_RECORDS FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();


            using (global::Native.XmlStreamScanner sScanner = new global::Native.XmlStreamScanner(sXml, "CAPABILITY-RECORDS", false))
            {
                bool bScanEndTag;
                return csh(sScanner, out bScanEndTag);
            }
        }

        internal unsafe static ValreRex.ASLL.CONSUMED_SERVICE_INSTANCECAPABILITY_RECORDS csh(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            ValreRex.ASLL.CONSUMED_SERVICE_INSTANCECAPABILITY_RECORDS p = new ValreRex.ASLL.CONSUMED_SERVICE_INSTANCECAPABILITY_RECORDS();


            bScanEndTag = true;
            if (*((ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == '>')
            {
                s.__nfbf985a0b409cfd823ca7453 += 1;
            }
            else
            {
                bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
            }

            if (bScanEndTag)
            {
                s.__n422bc3492ff34cb974613531 += 1;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "TAG-WITH-OPTIONAL-VALUE";

                while (true)
                {
                    s.__n5e747b5623309ecb8547ce49();
                    // 25 is one more than the 24 characters compared next.
                    s.__n25847212264bcb4a2fbc2383(25);
                    // Same pattern with a longer name: '<', a fast 'T' check, longs at +1 through
                    // +17, a uint at +21 and a ushort at +23, covering index+1 to index+23.
                    // TAG-WITH-OPTIONAL-VALUE has 23 characters, so together with '<' the match
                    // spans 24, which is the value passed to __nc8d19c0233e2ff22d8e08c18 and the
                    // advance that follows.
                    if (((*((ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) != '<') || ((*((ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) != 'T') || (((*((long*)((long)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) - 0x002D004700410054L) | (*((long*)((long)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5) * 2))) - 0x0048005400490057L) | (*((long*)((long)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9) * 2))) - 0x00540050004F002DL) | (*((long*)((long)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 13) * 2))) - 0x0041004E004F0049L) | (*((long*)((long)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 17) * 2))) - 0x00410056002D004CL) | (*((uint*)((long)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 21) * 2))) - 0x0055004CL) | (*((ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 23) * 2))) - 'E')) != 0x0))) || !s.__nc8d19c0233e2ff22d8e08c18(24))
                        break;
                    s.__nfbf985a0b409cfd823ca7453 += 24;
                    if (p.m_TAG_WITH_OPTIONAL_VALUE == null)
                        p.m_TAG_WITH_OPTIONAL_VALUE = new System.Collections.Generic.List<ValreRex.ASLL.TAG_WITH_OPTIONAL_VALUE>();
                    bool bPartialAggregate;
                    // mrc is handed the shared scanner. When it sets bPartialAggregate, the
                    // closing tag is checked and consumed below.
                    p.m_TAG_WITH_OPTIONAL_VALUE.Add(ValreRex.ASLL.TAG_WITH_OPTIONAL_VALUE.mrc(s, out bPartialAggregate));
                    if (bPartialAggregate)
                    {
                        s.__n25847212264bcb4a2fbc2383(26);
                        // The closing-tag compare reads two characters from the uint at the index,
                        // then longs at +2 to +18, a uint at +22 and a ushort at +24. That makes
                        // 25 characters, matching the advance of 25 that follows.
                        if ((((*((uint*)((long)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) - 0x002F003CL) | (*((long*)((long)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2)) - 0x002D004700410054L) | (*((long*)((long)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2)) - 0x0048005400490057L) | (*((long*)((long)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2)) - 0x00540050004F002DL) | (*((long*)((long)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2)) - 0x0041004E004F0049L) | (*((long*)((long)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18) * 2)) - 0x00410056002D004CL) | (*((uint*)((long)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 22) * 2)) - 0x0055004CL) | (*((ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 24) * 2)) - 'E')) != 0x0))
                            s.__ne0e72642323c3b9944a1ee93("TAG-WITH-OPTIONAL-VALUE");
                        s.__nfbf985a0b409cfd823ca7453 += 25;
                        if (*((ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == '>')
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 1;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                // Capacity is trimmed only when at least one child was added.
                if (p.m_TAG_WITH_OPTIONAL_VALUE != null)
                    p.m_TAG_WITH_OPTIONAL_VALUE.TrimExcess();
                // Brings the depth counter back to its value on entry.
                s.__n422bc3492ff34cb974613531 -= 1;
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                s.__n5e747b5623309ecb8547ce49();
            }

            return p;
        }

        #endregion Methods

        public CONSUMED_SERVICE_INSTANCECAPABILITY_RECORDS() { }
    }
    #endregion Class CONSUMED_SERVICE_INSTANCECAPABILITY_RECORDS (versioning: 0)

    #region Class CONSUMED_SERVICE_INSTANCEMETHOD_ACTIVATION_ROUTING_GROUPS (versioning: skip)
    /// <summary>
    /// Same shape again, holding PDU_ACTIVATION_ROUTING_GROUP children under a
    /// METHOD-ACTIVATION-ROUTING-GROUPS root.
    /// </summary>
    public class CONSUMED_SERVICE_INSTANCEMETHOD_ACTIVATION_ROUTING_GROUPS
    {
        #region Fields

        #region LEAF Fields

        #endregion LEAF Fields

        #region NODE Fields

        /// <summary>
        /// Null until the first child is read; the writer skips it when null.
        /// </summary>
        protected System.Collections.Generic.List<PDU_ACTIVATION_ROUTING_GROUP> m_PDU_ACTIVATION_ROUTING_GROUP;

        #endregion NODE Fields

        #endregion Fields

        #region Properties

        #region LEAF Properties

        #endregion LEAF Properties

        #region NODE Properties

        public System.Collections.Generic.List<PDU_ACTIVATION_ROUTING_GROUP> PDU_ACTIVATION_ROUTING_GROUP
        {
            get
            {
                return m_PDU_ACTIVATION_ROUTING_GROUP;
            }

            set
            {
                m_PDU_ACTIVATION_ROUTING_GROUP = value;
            }

        }

        #endregion NODE Properties

        #endregion Properties

        #region Methods

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();


            csi(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        internal void csi(XmlStreamWriter sbXml, string sTag)
        {
            // Example: "METHOD-ACTIVATION-ROUTING-GROUPS" has 32 characters, so iLen is 37.
            int iLen = (5 + sTag.Length);
            sbXml.__n25847212264bcb4a2fbc2383((uint)(iLen));
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');

            if ((m_PDU_ACTIVATION_ROUTING_GROUP != null))
            {
                foreach (PDU_ACTIVATION_ROUTING_GROUP item in m_PDU_ACTIVATION_ROUTING_GROUP)
                {
                    if ((item != null))
                    {
                        // Null entries are skipped here, as in the other writers.
                        item.ToXml(sbXml, "PDU-ACTIVATION-ROUTING-GROUP", "PDU-ACTIVATION-ROUTING-GROUP");
                    }
                }
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        public static ValreRex.ASLL.CONSUMED_SERVICE_INSTANCEMETHOD_ACTIVATION_ROUTING_GROUPS FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();


            using (global::Native.XmlStreamScanner sScanner = new global::Native.XmlStreamScanner(sXml, "METHOD-ACTIVATION-ROUTING-GROUPS", false))
            {
                bool bScanEndTag;
                return csj(sScanner, out bScanEndTag);
            }
        }

        internal unsafe static ValreRex.ASLL.CONSUMED_SERVICE_INSTANCEMETHOD_ACTIVATION_ROUTING_GROUPS csj(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            ValreRex.ASLL.CONSUMED_SERVICE_INSTANCEMETHOD_ACTIVATION_ROUTING_GROUPS p = new ValreRex.ASLL.CONSUMED_SERVICE_INSTANCEMETHOD_ACTIVATION_ROUTING_GROUPS();


            bScanEndTag = true;
            if (*((ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == '>')
            {
                s.__nfbf985a0b409cfd823ca7453 += 1;
            }
            else
            {
                bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
            }

            if (bScanEndTag)
            {
                s.__n422bc3492ff34cb974613531 += 1;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "PDU-ACTIVATION-ROUTING-GROUP";

                while (true)
                {
                    s.__n5e747b5623309ecb8547ce49();
                    // 30 is one more than the 29 characters read.
                    s.__n25847212264bcb4a2fbc2383(30);
                    // Here the name fits exactly in whole longs: reads at +1, +5, ..., +25 each
                    // cover four characters and reach index+28, with no trailing uint or ushort.
                    // 'P' is the fast first-character check. PDU-ACTIVATION-ROUTING-GROUP has 28
                    // characters, so with '<' the match spans 29, the value passed to
                    // __nc8d19c0233e2ff22d8e08c18 and the advance that follows.
                    if (((*((ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) != '<') || ((*((ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) != 'P') || (((*((long*)((long)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) - 0x002D005500440050L) | (*((long*)((long)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5) * 2))) - 0x0049005400430041L) | (*((long*)((long)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9) * 2))) - 0x0049005400410056L) | (*((long*)((long)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 13) * 2))) - 0x0052002D004E004FL) | (*((long*)((long)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 17) * 2))) - 0x004900540055004FL) | (*((long*)((long)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 21) * 2))) - 0x0047002D0047004EL) | (*((long*)((long)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 25) * 2))) - 0x00500055004F0052L)) != 0x0))) || !s.__nc8d19c0233e2ff22d8e08c18(29))
                        break;
                    s.__nfbf985a0b409cfd823ca7453 += 29;
                    if (p.m_PDU_ACTIVATION_ROUTING_GROUP == null)
                        p.m_PDU_ACTIVATION_ROUTING_GROUP = new System.Collections.Generic.List<ValreRex.ASLL.PDU_ACTIVATION_ROUTING_GROUP>();
                    bool bPartialAggregate;
                    // jff is handed the shared scanner, and after it returns the index is wherever
                    // jff left it.
                    p.m_PDU_ACTIVATION_ROUTING_GROUP.Add(ValreRex.ASLL.PDU_ACTIVATION_ROUTING_GROUP.jff(s, out bPartialAggregate));
                    if (bPartialAggregate)
                    {
                        s.__n25847212264bcb4a2fbc2383(31);
                        // The closing-tag compare spans 30 characters: two from the uint plus
                        // seven longs at +2 to +26, matching the advance of 30.
                        if ((((*((uint*)((long)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) - 0x002F003CL) | (*((long*)((long)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2)) - 0x002D005500440050L) | (*((long*)((long)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2)) - 0x0049005400430041L) | (*((long*)((long)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2)) - 0x0049005400410056L) | (*((long*)((long)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2)) - 0x0052002D004E004FL) | (*((long*)((long)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18) * 2)) - 0x004900540055004FL) | (*((long*)((long)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 22) * 2)) - 0x0047002D0047004EL) | (*((long*)((long)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 26) * 2)) - 0x00500055004F0052L)) != 0x0))
                            s.__ne0e72642323c3b9944a1ee93("PDU-ACTIVATION-ROUTING-GROUP");
                        s.__nfbf985a0b409cfd823ca7453 += 30;
                        if (*((ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2)) == '>')
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 1;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                // Trimmed only when a child was added; otherwise the list stays null.
                if (p.m_PDU_ACTIVATION_ROUTING_GROUP != null)
                    p.m_PDU_ACTIVATION_ROUTING_GROUP.TrimExcess();
                // The depth decrement pairs with the increment before the loop.
                s.__n422bc3492ff34cb974613531 -= 1;
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                s.__n5e747b5623309ecb8547ce49();
            }

            // The returned object is never null, but when the element had no children its list is
            // null.
            return p;
        }

        #endregion Methods

        public CONSUMED_SERVICE_INSTANCEMETHOD_ACTIVATION_ROUTING_GROUPS() { }
    }
    #endregion Class CONSUMED_SERVICE_INSTANCEMETHOD_ACTIVATION_ROUTING_GROUPS (versioning: 0)
}
