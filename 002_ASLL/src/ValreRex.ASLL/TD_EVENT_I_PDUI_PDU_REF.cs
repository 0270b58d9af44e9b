/*
 * Writes and reads one reference element: DEST holds an I_PDU__SUBTYPES_ENUM value, S, T, BASE,
 * BLUEPRINT-VALUE and INDEX are optional attributes, and Value holds the element's text. ToXml
 * hands the element to an internal writer that emits the start tag, the attributes, the text and
 * the end. It then appends a carriage return and line feed. FromXml wraps a string in a scanner
 * and passes it to ScanXml, which reads the attributes in any order, rejects repeats and a missing
 * DEST, and then reads the text. The table c.e.ew is used both ways: indexed by the enum's integer
 * value when writing, and handed to the scanner when reading.
 */
using ValreRex.Xml.Dialects.File_TD_EVENT_I_PDUI_PDU_REF;
// ******************************************************************************
// * Code was automatically created with ASLL version 49.
// * Upgrades with newer ASLL versions or with editions of
// * this file are HIGHLY DISCOURAGED !
// ******************************************************************************

#pragma warning disable 162, 219, 414

using c = ValreRex.Xml.Dialects.File_TD_EVENT_I_PDUI_PDU_REF.Const;
using d.h;


namespace ValreRex.ASLL
{
    public partial class TD_EVENT_I_PDUI_PDU_REF : ARRefBase
    {
        /// <summary>
        /// DEST is the only attribute ScanXml requires; parsing without it throws. When writing,
        /// its integer value indexes c.e.ew, and a value of 11 or more leaves the DEST attribute
        /// empty.
        /// </summary>
        protected I_PDU__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Text between the start and end tags. When it is null, ToXml writes no text. ScanXml sets
        /// it only when bScanEndTag ends up true.
        /// </summary>
        protected string m_Value;
        public I_PDU__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
        /// <summary>
        /// Public writer. It makes the call on oop first, writes the element through the internal
        /// method, then adds a CR LF pair, so every element written this way ends its own line.
        /// </summary>
        public override void ToXml(
                                  ValreRex.Xml.Helper.
                                  XmlStreamWriter sbXml,
                                  string sTag,
                                  string sType)
        {
            oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml,
                                       sTag,
                                       sType);
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080('\r',
                                                 '\n');
            }
        }
        /// <summary>
        /// Writes the element with no trailing line break, in this order: start tag, xsi:type if
        /// needed, DEST, any non-null optional attributes, '&gt;', optional text, then the end
        /// built from sTag.
        /// </summary>
        internal unsafe void
        __n2db1beb22c24b1d2b270bcc3(
                                   ValreRex.Xml.Helper.
                                   XmlStreamWriter sbXml,
                                   string sTag,
                                   string sType)
        {
            // The size estimate is fixed counts plus eight per character of each non-null optional
            // attribute. With sTag "I-PDU-REF" (9 characters) and every optional field null, it is
            // 5+9+8+21+5+5+8+19+9+23+12 = 124. A two-character S adds 2*8 = 16, giving 140.
            int nLength =
                (((((((((((((((5 +
                                sTag.Length) + 8) +
                            21) + 5) +
                        ((m_S != null) ?
                         (m_S.Length * 8) : 0)) +
                       5) +
                      ((m_T != null) ?
                       (m_T.Length * 8) : 0)) + 8) +
                    ((m_BASE != null) ?
                     (m_BASE.Length * 8) : 0)) +
                   19) +
                  ((m_BLUEPRINT_VALUE != null) ?
                   (m_BLUEPRINT_VALUE.Length * 8) : 0)) +
                 9) +
                ((m_INDEX != null) ?
                 (m_INDEX.Length * 8) : 0)) +
               23) + 12);
            {
                // The estimate goes to the writer as a uint before the first character is written.
                // If attributes are added or removed below, the constants above no longer describe
                // the output.
                sbXml.__n25847212264bcb4a2fbc2383(
                                                 ((uint)(nLength)));
            }
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080('<');
                sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
                // xsi:type is written only when the caller's expected type name differs from
                // "TD-EVENT-I-PDUI-PDU-REF". An element written where exactly this type is
                // expected carries no xsi:type.
                if (sType != "TD-EVENT-I-PDUI-PDU-REF")
                {
                    sbXml.__n34ba19e9bfdbd1b774bd8080(
                                                     " xsi:type=\"TD-EVENT-I-PDUI-PDU-REF\"");
                }
                {
                    // The DEST attribute and its quotes are always written, whatever the enum
                    // value is.
                    sbXml.__n34ba19e9bfdbd1b774bd8080(
                                                     " DEST=\"");
                }
                // Only integer values below 11 are looked up in c.e.ew. For example, value 3
                // writes table entry 3, while 11 or more writes DEST="".
                if (((int)m_DEST) < 11)
                {
                    sbXml.__nb34cdb7d35bdf9c33b336216(
                                                     (c.e.ew
                                                      [((int)(m_DEST))]));
                }
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
                // Each optional attribute is written only when its field is non-null. The name and
                // quotes go through the literal call and the field's text goes through the value
                // call. An empty string still yields the attribute with empty quotes.
                if (m_S != null)
                {
                    sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                    sbXml.__n3a49d911419a67196df561c9(m_S);
                    sbXml.__n34ba19e9bfdbd1b774bd8080('"');
                }
                if (m_T != null)
                {
                    sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                    sbXml.__n3a49d911419a67196df561c9(m_T);
                    sbXml.__n34ba19e9bfdbd1b774bd8080('"');
                }
                if (m_BASE != null)
                {
                    sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
                    sbXml.__n3a49d911419a67196df561c9(m_BASE);
                    sbXml.__n34ba19e9bfdbd1b774bd8080('"');
                }
                if (m_BLUEPRINT_VALUE != null)
                {
                    sbXml.__n34ba19e9bfdbd1b774bd8080(
                                                     " BLUEPRINT-VALUE=\"");
                    sbXml.__n3a49d911419a67196df561c9(
                                                     m_BLUEPRINT_VALUE);
                    sbXml.__n34ba19e9bfdbd1b774bd8080('"');
                }
                if (m_INDEX != null)
                {
                    sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
                    sbXml.__n3a49d911419a67196df561c9(
                                                     m_INDEX);
                    sbXml.__n34ba19e9bfdbd1b774bd8080('"');
                }
                // Closes the start tag. This method always writes a separate end, so the element
                // is never self-closed, even with no text.
                sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            }
            // A null Value writes nothing between the tags. An empty string still passes through
            // the value call.
            if (m_Value != null)
            {
                sbXml.__n3a49d911419a67196df561c9(m_Value);
            }
            {
                // The end is built from the same sTag as the start, so the two names always match.
                sbXml.__n6d83278b37037cb5896dce68(sTag);
            }
        }
        /// <summary>
        /// Parses a standalone string. The scanner is built over sXml with the name "I-PDU-REF" and
        /// false. The using block disposes it when ScanXml returns or throws. The bScanEndTag
        /// result is discarded here.
        /// </summary>
        public static TD_EVENT_I_PDUI_PDU_REF FromXml(string sXml)
        {
            oop.__n27e57941036901c1dd22e0d4();
            using (global::Native.XmlStreamScanner s =
                   new global::Native.XmlStreamScanner(sXml,
                                                                               "I-PDU-REF",
                                                                               false))
            {
                bool bScanEndTag;
                return ScanXml(s,
                               out bScanEndTag);
            }
        }
        /// <summary>
        /// Builds a new object from the scanner's current position. Each pass tests the code units
        /// at the cursor against DEST, S, T, BASE, BLUEPRINT-VALUE and INDEX in that order, then
        /// tests for the loop's stop condition; anything else goes to another scanner call. The out
        /// flag reports whether text content was read.
        /// </summary>
        internal static unsafe TD_EVENT_I_PDUI_PDU_REF
        ScanXml(
               global::Native.XmlStreamScanner s,
               out bool bScanEndTag)
        {
            TD_EVENT_I_PDUI_PDU_REF obj =
                new TD_EVENT_I_PDUI_PDU_REF();
            // One flag per attribute. A second occurrence of any attribute throws XmlScanException
            // with error 29 and that attribute's name instead of overwriting the first value.
            // After the loop, the DEST flag alone decides whether error 8 is thrown.
            bool bDestFound = false;
            bool bSFound = false;
            bool bTFound = false;
            bool bBaseFound = false;
            bool bBlueprintValueFound = false;
            bool bIndexFound = false;
            while (true)
            {
                // This call opens every loop pass, before any comparison. It is also the last
                // scanner call in both branches after the loop.
                s.__n5e747b5623309ecb8547ce49();
                {
                    // Called with 16, which equals the number of code units the widest comparison
                    // below (BLUEPRINT-VALUE) reads.
                    s.__n25847212264bcb4a2fbc2383(16);
                }
                {
                    // The scanner's name field is set to the name about to be tested before each
                    // comparison, so while a value is being read it holds that attribute's name.
                    s.__n24ab43d3dfc57203cd8291af = "DEST";
                }
                // The cursor counts UTF-16 code units, so each address is the buffer base plus
                // cursor times 2. First the unit at cursor+1 is checked alone. Only if it matches
                // are units 0 to 3 read as one 64-bit value and unit 4 as a 16-bit value. The
                // expected constant is subtracted from each, and the OR of the differences is zero
                // only when all five units match.
                if (
                   (((*((ushort*)(
                                 (((byte*)(((void*)(s.__nc02178d24f5ed778c06f45b1))))) +
                                 ((((((ulong)((s.__nfbf985a0b409cfd823ca7453 +
                                               1))))) *
                                   2))))) ==
                     ((ushort)(0x45)))
                    &&
                    (
                    (((((ulong)((*((long*)(
                                          (((byte*)(((void*)(s.__nc02178d24f5ed778c06f45b1))))) +
                                          ((((((ulong)((s.__nfbf985a0b409cfd823ca7453))))) *
                                            2))))) -
                                23644254530502724L)) |
                      ((ulong)(((uint)(((*((ushort*)(
                                                  (((byte*)(((void*)(s.__nc02178d24f5ed778c06f45b1))))) +
                                                  ((((((ulong)((s.__nfbf985a0b409cfd823ca7453 +
                                                                4))))) *
                                                    2))))) -
                                        ((ushort)(0x3d))))))))) ==
                     ((ulong)(0)))))
                   )
                {
                    // Moves past the five matched units, which is the length of "DEST" plus one,
                    // so the value read starts right after them.
                    s.__nfbf985a0b409cfd823ca7453 += 5;
                    if (bDestFound)
                    {
                        // A repeated DEST throws error 29. The cursor has already moved past the
                        // name at this point.
                        throw new ValreRex.Xml.Helper.
                        XmlScanException(((ValreRex.Xml.Helper.Error)(29)),
                                         "DEST",
                                         s.__nc56c8504fd170a4b9af90909);
                    }
                    {
                        // The scanner reads the value against c.e.ew, the same table ToXml
                        // indexes, and its integer result is cast to the enum.
                        obj.m_DEST = ((I_PDU__SUBTYPES_ENUM)(s.
                                                            __n94e3eb4631c0de35e1c1c7c6
                                                            (c.e.ew)))
                        ;
                    }
                    bDestFound = true;
                }
                else
                {
                    {
                        s.__n24ab43d3dfc57203cd8291af = "S";
                    }
                    // S is two units long, so one 32-bit read at the cursor, compared with a
                    // single constant, checks both units at once.
                    if (
                       (((uint)(0x003d0053)) ==
                        (*((uint*)(
                                  (((byte*)(((void*)(s.__nc02178d24f5ed778c06f45b1))))) +
                                  ((((((ulong)((s.__nfbf985a0b409cfd823ca7453))))) *
                                    2))))))
                       )
                    {
                        // Advance by 2: one unit for "S" plus one.
                        s.__nfbf985a0b409cfd823ca7453 += 2;
                        if (bSFound)
                        {
                            throw new ValreRex.Xml.Helper.
                            XmlScanException(((ValreRex.Xml.Helper.Error)(29)),
                                             "S",
                                             s.__nc56c8504fd170a4b9af90909);
                        }
                        {
                            // The scanner's string read returns the attribute text, which is
                            // stored as is with no conversion.
                            obj.m_S = s.__n895a7a184db74916e849a5ff();
                        }
                        bSFound = true;
                    }
                    else
                    {
                        {
                            s.__n24ab43d3dfc57203cd8291af = "T";
                        }
                        // Same two-unit, single 32-bit comparison as for S, with its own constant.
                        if (
                           (((uint)(0x003d0054)) ==
                            (*((uint*)(
                                      (((byte*)(((void*)(s.__nc02178d24f5ed778c06f45b1))))) +
                                      ((((((ulong)((s.__nfbf985a0b409cfd823ca7453))))) *
                                        2))))))
                           )
                        {
                            // Advance by 2: one unit for "T" plus one.
                            s.__nfbf985a0b409cfd823ca7453 += 2;
                            if (bTFound)
                            {
                                throw new ValreRex.Xml.Helper.
                                XmlScanException(((ValreRex.Xml.Helper.Error)(29)),
                                                 "T",
                                                 s.__nc56c8504fd170a4b9af90909);
                            }
                            {
                                obj.m_T = s.__n895a7a184db74916e849a5ff();
                            }
                            bTFound = true;
                        }
                        else
                        {
                            {
                                s.__n24ab43d3dfc57203cd8291af = "BASE";
                            }
                            // Same shape as the DEST test: a 16-bit check at cursor+1 first, then
                            // a 64-bit read of units 0 to 3 and a 16-bit read of unit 4, combined
                            // by OR-ing the differences.
                            if (
                               (((*((ushort*)(
                                             (((byte*)(((void*)(s.__nc02178d24f5ed778c06f45b1))))) +
                                             ((((((ulong)((s.__nfbf985a0b409cfd823ca7453 +
                                                           1))))) *
                                               2))))) ==
                                 ((ushort)(0x41)))
                                &&
                                (
                                (((((ulong)((*((long*)(
                                                      (((byte*)(((void*)(s.__nc02178d24f5ed778c06f45b1))))) +
                                                      ((((((ulong)((s.__nfbf985a0b409cfd823ca7453))))) *
                                                        2))))) -
                                            19422129879580738L)) |
                                  ((ulong)(((uint)(((*((ushort*)(
                                                              (((byte*)(((void*)(s.__nc02178d24f5ed778c06f45b1))))) +
                                                              ((((((ulong)((s.__nfbf985a0b409cfd823ca7453 +
                                                                            4))))) *
                                                                2))))) -
                                                    ((ushort)(0x3d))))))))) ==
                                 ((ulong)(0)))))
                               )
                            {
                                // Advance by 5: four units for "BASE" plus one.
                                s.__nfbf985a0b409cfd823ca7453 += 5;
                                if (bBaseFound)
                                {
                                    throw new ValreRex.Xml.Helper.
                                    XmlScanException(((ValreRex.Xml.Helper.Error)(29)),
                                                     "BASE",
                                                     s.__nc56c8504fd170a4b9af90909);
                                }
                                {
                                    obj.m_BASE = s.__n895a7a184db74916e849a5ff();
                                }
                                bBaseFound = true;
                            }
                            else
                            {
                                {
                                    s.__n24ab43d3dfc57203cd8291af =
                                        "BLUEPRINT-VALUE";
                                }
                                // The longest test. After the 16-bit check at cursor+1, four
                                // 64-bit reads at unit offsets 0, 4, 8 and 12 cover 16 units, and
                                // all four differences must be zero.
                                if (
                                   (((*((ushort*)(
                                                 (((byte*)(((void*)(s.__nc02178d24f5ed778c06f45b1))))) +
                                                 ((((((ulong)((s.__nfbf985a0b409cfd823ca7453 +
                                                               1))))) *
                                                   2))))) ==
                                     ((ushort)(0x4c)))
                                    &&
                                    (
                                    (((((((((ulong)((*((long*)(
                                                              (((byte*)(((void*)(s.__nc02178d24f5ed778c06f45b1))))) +
                                                              ((((((ulong)((s.__nfbf985a0b409cfd823ca7453))))) *
                                                                2))))) -
                                                    19422138470236226L)) |
                                          ((ulong)((*((long*)(
                                                             (((byte*)(((void*)(s.__nc02178d24f5ed778c06f45b1))))) +
                                                             ((((((ulong)((s.__nfbf985a0b409cfd823ca7453 +
                                                                           4))))) *
                                                               2))))) -
                                                   21955361721417808L))) |
                                        ((ulong)((*((long*)(
                                                           (((byte*)(((void*)(s.__nc02178d24f5ed778c06f45b1))))) +
                                                           ((((((ulong)((s.__nfbf985a0b409cfd823ca7453 +
                                                                         8))))) *
                                                             2))))) -
                                                 18296242856329300L))) |
                                      ((ulong)((*((long*)(
                                                         (((byte*)(((void*)(s.__nc02178d24f5ed778c06f45b1))))) +
                                                         ((((((ulong)((s.__nfbf985a0b409cfd823ca7453 +
                                                                       12))))) *
                                                           2))))) -
                                               17170269937664076L))) ==
                                     ((ulong)(0))))))))
                                   )
                                {
                                    // Advance by 16: fifteen units for "BLUEPRINT-VALUE" plus one.
                                    s.__nfbf985a0b409cfd823ca7453 += 16;
                                    if (bBlueprintValueFound)
                                    {
                                        throw new ValreRex.Xml.Helper.
                                        XmlScanException(((ValreRex.Xml.Helper.Error)(29)),
                                                         "BLUEPRINT-VALUE",
                                                         s.__nc56c8504fd170a4b9af90909);
                                    }
                                    {
                                        obj.m_BLUEPRINT_VALUE =
                                            s.__n895a7a184db74916e849a5ff();
                                    }
                                    bBlueprintValueFound = true;
                                }
                                else
                                {
                                    {
                                        s.__n24ab43d3dfc57203cd8291af = "INDEX";
                                    }
                                    // Six units in all: a 64-bit read of units 0 to 3 plus a
                                    // 32-bit read of units 4 and 5, both subtracted from their
                                    // constants and OR-ed.
                                    if (
                                       (((*((ushort*)(
                                                     (((byte*)(((void*)(s.__nc02178d24f5ed778c06f45b1))))) +
                                                     ((((((ulong)((s.__nfbf985a0b409cfd823ca7453 +
                                                                   1))))) * 2))))) ==
                                         ((ushort)(0x4e))) &&
                                        (
                                        (((((ulong)((*((long*)(
                                                              (((byte*)(((void*)(s.__nc02178d24f5ed778c06f45b1))))) +
                                                              ((((((ulong)(s.__nfbf985a0b409cfd823ca7453)))) * 2))))) -
                                                19422065455923273L)) |
                                          ((ulong)(((*((uint*)(((byte*)(((void*)(s.__nc02178d24f5ed778c06f45b1))))) +
                                                             ((((((ulong)((s.__nfbf985a0b409cfd823ca7453 +
                                                                           4))))) * 2))))) -
                                                   ((uint)(0x003d0058)))))) ==
                                         ((ulong)(0)))))
                                       )
                                    {
                                        // Advance by 6: five units for "INDEX" plus one.
                                        s.__nfbf985a0b409cfd823ca7453 += 6;
                                        if (bIndexFound)
                                        {
                                            throw new ValreRex.Xml.Helper.
                                            XmlScanException(((ValreRex.Xml.Helper.Error)(29)),
                                                             "INDEX",
                                                             s.__nc56c8504fd170a4b9af90909);
                                        }
                                        {
                                            obj.m_INDEX = s.__n895a7a184db74916e849a5ff();
                                        }
                                        bIndexFound = true;
                                    }
                                    else
                                    {
                                        // No name matched. The loop ends either when the unit at
                                        // the cursor equals the first constant, or when it equals
                                        // the second constant and the next unit equals the first.
                                        // After the loop, the single-unit case is stepped over
                                        // directly and the two-unit case goes to a scanner call.
                                        if (
                                           ((((ushort)(0x3e)) ==
                                             (*((ushort*)(
                                                         (((byte*)(((void*)(s.__nc02178d24f5ed778c06f45b1))))) +
                                                         ((((((ulong)(s.__nfbf985a0b409cfd823ca7453))))) * 2))))) ||
                                            ((((ushort)(0x2f)) ==
                                              (*((ushort*)(
                                                          (((byte*)(((void*)(s.__nc02178d24f5ed778c06f45b1))))) +
                                                          ((((((ulong)(s.__nfbf985a0b409cfd823ca7453))))) * 2))))) &&
                                             (((ushort)(0x3e)) ==
                                              (*((ushort*)(
                                                          (((byte*)(((void*)(s.__nc02178d24f5ed778c06f45b1))))) +
                                                          ((((((ulong)((s.__nfbf985a0b409cfd823ca7453 + 1))))) * 2))))))
                                           )
                                           ))
                                        {
                                            break;
                                        }
                                        else
                                        {
                                            // Anything else at the cursor is handed to this
                                            // scanner call. The loop then starts a new pass,
                                            // beginning again with the DEST test.
                                            s.__n81a45d805e05f83160c284ff();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Cleared after the loop, so the name field no longer holds the last name tested.
            s.__n24ab43d3dfc57203cd8291af = null;
            // DEST is mandatory. Without it, error 8 is thrown with this element's type name.
            if (!bDestFound)
            {
                throw new ValreRex.Xml.Helper.
                XmlScanException(((ValreRex.Xml.Helper.Error)(8)),
                                 "TD-EVENT-I-PDUI-PDU-REF",
                                 s.__nc56c8504fd170a4b9af90909);
            }
            // Starts as true. Only the scanner call in the else branch can make it false.
            bScanEndTag = true;
            // Single-unit stop case: the cursor steps over that unit and content is read. In the
            // two-unit case, the scanner call's result decides whether content is read.
            if (((ushort)(0x3e)) ==
                (*((ushort*)(
                            (((byte*)(((void*)(s.__nc02178d24f5ed778c06f45b1))))) +
                            ((((((ulong)((s.__nfbf985a0b409cfd823ca7453))))) *
                              2))))))
            {
                s.__nfbf985a0b409cfd823ca7453 += 1;
            }
            else
            {
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }
            if (bScanEndTag)
            {
                // Value is built by joining two scanner string reads, the first result followed by
                // the second.
                string sXml = s.__n07a82d4871b7af9b64a27f37();
                obj.m_Value = (sXml +
                               (s.__n2b556f842dd784d15915e97c()));
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                s.__n5e747b5623309ecb8547ce49();
            }
            return (obj);
        }
    }
}
