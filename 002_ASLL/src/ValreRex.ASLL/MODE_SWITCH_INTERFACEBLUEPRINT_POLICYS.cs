/*
 * Reads and writes two XML containers: one holds an ordered mix of three blueprint-policy element
 * kinds, and the other holds a sequence of SYMBOL-PROPS elements. Each class pairs a
 * ToXml/ToXmlInner writer with a FromXml/FromXmlInner reader. The writer emits an opening tag,
 * then each child through the child's own ToXml, then a closing tag. The readers work directly on
 * the scanner's UTF-16 input through unsafe pointer reads, match expected opening and closing tags
 * several characters at a time, and hand each child body to that child type's FromXmlInner. Both
 * readers push and pop TagStack entries so that TagDepth returns to its starting value on every
 * path that does not throw.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MODE_SWITCH_INTERFACEBLUEPRINT_POLICYS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using _XmlScanException = ValreRex.Xml.Helper.XmlScanException;

namespace ValreRex.ASLL
{
      public partial class MODE_SWITCH_INTERFACEBLUEPRINT_POLICYS
      {
            /// <summary>
            /// Children in the order they were read or are to be written. ToXmlInner writes only
            /// entries of the three blueprint-policy types; null entries and entries of any other
            /// type produce no output. The field stays null when parsing finds no child.
            /// </summary>
            protected List<ARObjectBase> m_Choice;

            /// <summary>
            /// Returns the list instance itself, so a caller that adds to it changes what
            /// ToXmlInner later walks.
            /// </summary>
            public List<ARObjectBase> Choice
            {
                  get { return m_Choice; }
                  set { m_Choice = value; }
            }

            /// <summary>
            /// Writes the element and then a CRLF. ToXmlInner alone leaves the line open, so a
            /// parent decides what follows the closing tag.
            /// </summary>
            public void ToXml(XmlStreamWriter sbXml, string sTag)
            {
                  d.h.oop.TMC();
                  ToXmlInner(sbXml, sTag);
                  sbXml.Append('\r', '\n');
            }

            /// <summary>
            /// Emits '&lt;sTag&gt;' and a CRLF, then each recognised child, then the closing tag. A
            /// null list gives only the open and close tags, the same output as an empty list.
            /// </summary>
            internal void ToXmlInner(XmlStreamWriter sbXml, string sTag)
            {
                  // The reservation is the tag length plus 5, which covers the '<', '>', CR and LF
                  // appended next with one position more. For example, a 10-character tag reserves
                  // 15.
                  int iSize = 5 + sTag.Length;
                  sbXml.Allocate((uint)iSize);
                  sbXml.Append('<');
                  sbXml.Append(sTag);
                  sbXml.Append('>', '\r', '\n');
                  // The null check is needed because the list exists only after a child has been
                  // parsed or a caller has assigned one.
                  if (m_Choice != null)
                        foreach (ARObjectBase t in m_Choice)
                        {
                              // Each entry is tested against all three types with 'as', and a null
                              // entry matches none of them. Every matched child is written with
                              // its own element name as the tag.
                              BLUEPRINT_POLICY_LIST ab2 =
                                    t as BLUEPRINT_POLICY_LIST;
                              if (ab2 != null)
                                    ab2.ToXml(sbXml, "BLUEPRINT-POLICY-LIST",
                                          "BLUEPRINT-POLICY-LIST");
                              BLUEPRINT_POLICY_NOT_MODIFIABLE ab3 =
                                    t as BLUEPRINT_POLICY_NOT_MODIFIABLE;
                              if (ab3 != null)
                                    ab3.ToXml(sbXml,
                                          "BLUEPRINT-POLICY-NOT-MODIFIABLE",
                                          "BLUEPRINT-POLICY-NOT-MODIFIABLE");
                              BLUEPRINT_POLICY_SINGLE ab4 =
                                    t as BLUEPRINT_POLICY_SINGLE;
                              if (ab4 != null)
                                    ab4.ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE",
                                          "BLUEPRINT-POLICY-SINGLE");
                        }
                  // AppendEndTag receives the same sTag as the opening line, so the opening and
                  // closing names always agree.
                  sbXml.AppendEndTag(sTag);
            }

            /// <summary>
            /// Parses a standalone string. The scanner is built over sXml with the root name and is
            /// disposed after FromXmlInner returns. The end-tag flag is discarded because no outer
            /// element follows the root.
            /// </summary>
            public static MODE_SWITCH_INTERFACEBLUEPRINT_POLICYS FromXml(
                  string sXml)
            {
                  d.h.oop.TMC();
                  using (XmlScanner oXmlScanner = new XmlScanner(sXml,
                        "BLUEPRINT-POLICYS", false))
                  {
                        bool bScanEndTag;
                        return FromXmlInner(oXmlScanner,
                              out bScanEndTag);
                  }
            }

            /// <summary>
            /// Expects the scanner to be positioned just after the element name of the opening tag.
            /// Returns a new instance whose m_Choice lists the children in input order. bScanEndTag
            /// tells the caller whether it must still match this element's closing tag, the same
            /// duty this method takes on for its own children.
            /// </summary>
            internal static unsafe MODE_SWITCH_INTERFACEBLUEPRINT_POLICYS
                  FromXmlInner(XmlScanner oXmlScanner,
                        out bool bScanEndTag)
            {
                  MODE_SWITCH_INTERFACEBLUEPRINT_POLICYS
                        oMODE_SWITCH_INTERFACEBLUEPRINT_POLICYS =
                              new MODE_SWITCH_INTERFACEBLUEPRINT_POLICYS();
                  // Defaults to true, so the direct path below reports that content and a closing
                  // tag follow.
                  bScanEndTag = true;
                  XmlScanner s = oXmlScanner;
                  // Pointer counts UTF-16 positions, so the byte address is XmlInput plus Pointer
                  // times 2. When the character there equals 62, the pointer just steps past it.
                  // Otherwise ScanTag is called and its result becomes bScanEndTag.
                  if (*(ushort*)((long)s.XmlInput + (long)(s.Pointer * 2)) ==
                        62)
                        s.Pointer++;
                  else
                        bScanEndTag = s.ScanTag();
                  // When bScanEndTag is false, no children are read and the returned list stays
                  // null.
                  if (bScanEndTag)
                        while (true)
                        {
                              // Each pass looks for one child opening tag, and the first of the
                              // three candidates that matches produces aro2. A pass in which none
                              // matches ends the loop and leaves the following markup, such as the
                              // parent's closing tag, unconsumed for the caller.
                              oXmlScanner.SkipWhitespace();
                              // Reset on every pass, so the null tests below mean that nothing has
                              // matched yet in this pass.
                              ARObjectBase aro2 = null;
                              XmlScanner s2 = oXmlScanner;
                              // The candidate name is pushed before the match is attempted and
                              // popped after it, whether it matched or not.
                              s2.TagDepth++;
                              s2.TagStack[s2.TagDepth] =
                                    "BLUEPRINT-POLICY-LIST";
                              // The argument spans the positions read below: offsets 0 to 21 by
                              // the comparisons and offset 22 by IsTagNameEnd.
                              s2.Allocate(23);
                              // The cheap checks come first: position 0 against '<' and position
                              // 18 against 'L', the offset where the three candidate names differ
                              // ('L', 'N', 'S'). Next, five 64-bit reads of four characters each
                              // and one 16-bit read are each subtracted from a constant, and the
                              // differences are OR-ed together, so the result is zero only if
                              // every chunk equals its constant. Finally, IsTagNameEnd must accept
                              // offset 22, the position just after the name.
                              if (*(ushort*)((long)s2.XmlInput +
                                          (long)(s2.Pointer * (int)2)) ==
                                    (ushort)'<' &&
                                    *(ushort*)((long)s2.XmlInput +
                                          (long)((s2.Pointer + 18u) * (ulong)2)) ==
                                    (ushort)'L' &&
                                    ((*(long*)((long)s2.XmlInput +
                                          (long)((s2.Pointer + 1u) * (ulong)2)) -
                                       19422138470236226L) |
                                     (*(long*)((long)s2.XmlInput +
                                          (long)((s2.Pointer + 5u) * (ulong)2)) -
                                       21955361721417808L) |
                                     (*(long*)((long)s2.XmlInput +
                                          (long)((s2.Pointer + 9u) * (ulong)2)) -
                                       22236866760474708L) |
                                     (*(long*)((long)s2.XmlInput +
                                          (long)((s2.Pointer + 13u) * (ulong)2)) -
                                       25051560694841420L) |
                                     (*(long*)((long)s2.XmlInput +
                                          (long)((s2.Pointer + 17u) * (ulong)2)) -
                                       23362736604577837L) |
                                     ((long)(ulong)(uint)(*(ushort*)((long)s2.XmlInput +
                                          (long)((s2.Pointer + 21u) * (ulong)2)) -
                                       (ushort)'T'))) == 0L &&
                                    s2.IsTagNameEnd(22u))
                              {
                                    // Moves past '<' and the 21-character name, leaving the
                                    // pointer where the child's FromXmlInner expects it.
                                    s2.Pointer += 22u;
                                    if (aro2 != null)
                                          throw new _XmlScanException(
                                                Error.ASLL_ObjectNotNull,
                                                "BLUEPRINT-POLICY-LIST",
                                                s2.XmlSource);
                                    bool b;
                                    // The child parses its own body. Its out flag b tells whether
                                    // its closing tag still has to be matched here.
                                    aro2 =
                                          BLUEPRINT_POLICY_LIST.FromXmlInner(
                                                s2, out b);
                                    if (b)
                                    {
                                          // Covers the 32-bit read at offsets 0 to 1, the 64-bit
                                          // reads through offset 21, the 16-bit read at 22 and the
                                          // '>' test at 23.
                                          s2.Allocate(24);
                                          // The same OR-of-differences test, shifted by one
                                          // position: a 32-bit read covers the two characters
                                          // before the name, so the name chunks start at offset 2.
                                          // Any difference throws through ThrowInvalidTag instead
                                          // of ending the loop, because a child that has started
                                          // must be closed by its own name.
                                          if (((long)(ulong)(*(uint*)((long)s2.XmlInput +
                                                      (long)(s2.Pointer * (int)2)) -
                                                   3080252u) |
                                                (*(long*)((long)s2.XmlInput +
                                                      (long)((s2.Pointer + 2u) * (ulong)2)) -
                                                   19422138470236226L) |
                                                (*(long*)((long)s2.XmlInput +
                                                      (long)((s2.Pointer + 6u) * (ulong)2)) -
                                                   21955361721417808L) |
                                                (*(long*)((long)s2.XmlInput +
                                                      (long)((s2.Pointer + 10u) * (ulong)2)) -
                                                   22236866760474708L) |
                                                (*(long*)((long)s2.XmlInput +
                                                      (long)((s2.Pointer + 14u) * (ulong)2)) -
                                                   25051560694841420L) |
                                                (*(long*)((long)s2.XmlInput +
                                                      (long)((s2.Pointer + 18u) * (ulong)2)) -
                                                   23362736604577837L) |
                                                ((long)(ulong)(uint)(*(ushort*)((long)s2.XmlInput +
                                                      (long)((s2.Pointer + 22u) * (ulong)2)) -
                                                   (ushort)'T'))) != 0L)
                                                s2.ThrowInvalidTag(
                                                      "BLUEPRINT-POLICY-LIST");
                                          // Skips the two leading characters and the 21-character
                                          // name. The next character is consumed directly when it
                                          // is '>'; anything else is left to ScanTagEnd.
                                          s2.Pointer += 23u;
                                          if (*(ushort*)((long)s2.XmlInput +
                                                (long)(s2.Pointer * (int)2)) ==
                                                (ushort)'>')
                                                s2.Pointer++;
                                          else
                                                s2.ScanTagEnd();
                                    }
                              }
                              // Pops the LIST candidate whether or not it matched.
                              s2.TagDepth--;
                              // Tried only when the earlier candidate did not match, which keeps
                              // each pass to at most one child.
                              if (aro2 == null)
                              {
                                    s2.TagDepth++;
                                    s2.TagStack[s2.TagDepth] =
                                          "BLUEPRINT-POLICY-NOT-MODIFIABLE";
                                    // Offsets 0 to 32 are read: the comparisons reach 31 and
                                    // IsTagNameEnd checks 32.
                                    s2.Allocate(33);
                                    // The same scheme for a 31-character name. '<' at 0 and 'N' at
                                    // 18 are tested first. Then seven 64-bit chunks covering
                                    // offsets 1 to 28, one 32-bit chunk at 29 to 30 and one 16-bit
                                    // chunk at 31 must all equal their constants.
                                    if (*(ushort*)((long)s2.XmlInput +
                                                (long)(s2.Pointer * (int)2)) ==
                                          (ushort)'<' &&
                                          *(ushort*)((long)s2.XmlInput +
                                                (long)((s2.Pointer + 18u) * (ulong)2)) ==
                                          (ushort)'N' &&
                                          ((*(long*)((long)s2.XmlInput +
                                                (long)((s2.Pointer + 1u) * (ulong)2)) -
                                             19422138470236226L) |
                                           (*(long*)((long)s2.XmlInput +
                                                (long)((s2.Pointer + 5u) * (ulong)2)) -
                                             21955361721417808L) |
                                           (*(long*)((long)s2.XmlInput +
                                                (long)((s2.Pointer + 9u) * (ulong)2)) -
                                             22236866760474708L) |
                                           (*(long*)((long)s2.XmlInput +
                                                (long)((s2.Pointer + 13u) * (ulong)2)) -
                                             25051560694841420L) |
                                           (*(long*)((long)s2.XmlInput +
                                                (long)((s2.Pointer + 17u) * (ulong)2)) -
                                             23644237351223341L) |
                                           (*(long*)((long)s2.XmlInput +
                                                (long)((s2.Pointer + 21u) * (ulong)2)) -
                                             19140637723787309L) |
                                           (*(long*)((long)s2.XmlInput +
                                                (long)((s2.Pointer + 25u) * (ulong)2)) -
                                             18296187023392841L) |
                                           (long)(ulong)(*(uint*)((long)s2.XmlInput +
                                                (long)((s2.Pointer + 29u) * (ulong)2)) -
                                             4980802u) |
                                           ((long)(ulong)(uint)(*(ushort*)((long)s2.XmlInput +
                                                (long)((s2.Pointer + 31u) * (ulong)2)) -
                                             (ushort)'E'))) == 0L &&
                                          s2.IsTagNameEnd(32u))
                                    {
                                          // The pointer now sits after '<' and the 31-character
                                          // name, ready for the child's own parser.
                                          s2.Pointer += 32u;
                                          if (aro2 != null)
                                                throw new _XmlScanException(
                                                      Error.ASLL_ObjectNotNull,
                                                      "BLUEPRINT-POLICY-NOT-MODIFIABLE",
                                                      s2.XmlSource);
                                          bool b2;
                                          // The child's flag b2 decides whether this method must
                                          // match the closing tag next.
                                          aro2 =
                                                BLUEPRINT_POLICY_NOT_MODIFIABLE
                                                      .FromXmlInner(
                                                            s2, out b2);
                                          if (b2)
                                          {
                                                // Covers offsets 0 to 33: the closing-name reads end
                                                // at 32 and the '>' test reads 33.
                                                s2.Allocate(34);
                                                // The name chunks start at offset 2, after the
                                                // 32-bit read of the two characters that open a
                                                // closing tag. Any mismatch throws.
                                                if (((long)(ulong)(*(uint*)((long)s2.XmlInput +
                                                            (long)(s2.Pointer * (int)2)) -
                                                         3080252u) |
                                                      (*(long*)((long)s2.XmlInput +
                                                            (long)((s2.Pointer + 2u) * (ulong)2)) -
                                                         19422138470236226L) |
                                                      (*(long*)((long)s2.XmlInput +
                                                            (long)((s2.Pointer + 6u) * (ulong)2)) -
                                                         21955361721417808L) |
                                                      (*(long*)((long)s2.XmlInput +
                                                            (long)((s2.Pointer + 10u) * (ulong)2)) -
                                                         22236866760474708L) |
                                                      (*(long*)((long)s2.XmlInput +
                                                            (long)((s2.Pointer + 14u) * (ulong)2)) -
                                                         25051560694841420L) |
                                                      (*(long*)((long)s2.XmlInput +
                                                            (long)((s2.Pointer + 18u) * (ulong)2)) -
                                                         23644237351223341L) |
                                                      (*(long*)((long)s2.XmlInput +
                                                            (long)((s2.Pointer + 22u) * (ulong)2)) -
                                                         19140637723787309L) |
                                                      (*(long*)((long)s2.XmlInput +
                                                            (long)((s2.Pointer + 26u) * (ulong)2)) -
                                                         18296187023392841L) |
                                                      (long)(ulong)(*(uint*)((long)s2.XmlInput +
                                                            (long)((s2.Pointer + 30u) * (ulong)2)) -
                                                         4980802u) |
                                                      ((long)(ulong)(uint)(*(ushort*)((long)s2.XmlInput +
                                                            (long)((s2.Pointer + 32u) * (ulong)2)) -
                                                         (ushort)'E'))) != 0L)
                                                      s2.ThrowInvalidTag(
                                                            "BLUEPRINT-POLICY-NOT-MODIFIABLE");
                                                // Consumes 2 plus 31 positions, so for example a
                                                // pointer at 100 moves to 133, where the '>' test
                                                // looks.
                                                s2.Pointer += 33u;
                                                if (*(ushort*)((long)s2.XmlInput +
                                                      (long)(s2.Pointer * (int)2)) ==
                                                      (ushort)'>')
                                                      s2.Pointer++;
                                                else
                                                      s2.ScanTagEnd();
                                          }
                                    }
                                    // Pops the NOT-MODIFIABLE candidate, restoring the depth from
                                    // before its push.
                                    s2.TagDepth--;
                              }
                              // The last candidate; if it also fails, aro2 stays null and the loop
                              // ends below.
                              if (aro2 == null)
                              {
                                    s2.TagDepth++;
                                    s2.TagStack[s2.TagDepth] =
                                          "BLUEPRINT-POLICY-SINGLE";
                                    // Offsets 0 to 24 are read: the comparisons reach 23 and
                                    // IsTagNameEnd checks 24.
                                    s2.Allocate(25);
                                    // A 23-character name. '<' at 0 and 'S' at 18 are tested
                                    // first. Then five 64-bit chunks covering offsets 1 to 20, a
                                    // 32-bit chunk at 21 to 22 and a 16-bit chunk at 23 must all
                                    // equal their constants.
                                    if (*(ushort*)((long)s2.XmlInput +
                                                (long)(s2.Pointer * (int)2)) ==
                                          (ushort)'<' &&
                                          *(ushort*)((long)s2.XmlInput +
                                                (long)((s2.Pointer + 18u) * (ulong)2)) ==
                                          (ushort)'S' &&
                                          ((*(long*)((long)s2.XmlInput +
                                                (long)((s2.Pointer + 1u) * (ulong)2)) -
                                             19422138470236226L) |
                                           (*(long*)((long)s2.XmlInput +
                                                (long)((s2.Pointer + 5u) * (ulong)2)) -
                                             21955361721417808L) |
                                           (*(long*)((long)s2.XmlInput +
                                                (long)((s2.Pointer + 9u) * (ulong)2)) -
                                             22236866760474708L) |
                                           (*(long*)((long)s2.XmlInput +
                                                (long)((s2.Pointer + 13u) * (ulong)2)) -
                                             25051560694841420L) |
                                           (*(long*)((long)s2.XmlInput +
                                                (long)((s2.Pointer + 17u) * (ulong)2)) -
                                             21955361721483309L) |
                                           (long)(ulong)(*(uint*)((long)s2.XmlInput +
                                                (long)((s2.Pointer + 21u) * (ulong)2)) -
                                             4980807u) |
                                           ((long)(ulong)(uint)(*(ushort*)((long)s2.XmlInput +
                                                (long)((s2.Pointer + 23u) * (ulong)2)) -
                                             (ushort)'E'))) == 0L &&
                                          s2.IsTagNameEnd(24u))
                                    {
                                          // Moves past '<' and the 23 name characters.
                                          s2.Pointer += 24u;
                                          if (aro2 != null)
                                                throw new _XmlScanException(
                                                      Error.ASLL_ObjectNotNull,
                                                      "BLUEPRINT-POLICY-SINGLE",
                                                      s2.XmlSource);
                                          bool b3;
                                          // The child's flag b3 decides whether the closing tag is
                                          // checked here.
                                          aro2 =
                                                BLUEPRINT_POLICY_SINGLE.
                                                      FromXmlInner(
                                                            s2, out b3);
                                          if (b3)
                                          {
                                                // Covers offsets 0 to 25: the closing-name reads end
                                                // at 24 and the '>' test reads 25.
                                                s2.Allocate(26);
                                                // The closing-tag check for the same name, shifted
                                                // by the two leading characters. Any mismatch
                                                // throws.
                                                if (((long)(ulong)(*(uint*)((long)s2.XmlInput +
                                                            (long)(s2.Pointer * (int)2)) -
                                                         3080252u) |
                                                      (*(long*)((long)s2.XmlInput +
                                                            (long)((s2.Pointer + 2u) * (ulong)2)) -
                                                         19422138470236226L) |
                                                      (*(long*)((long)s2.XmlInput +
                                                            (long)((s2.Pointer + 6u) * (ulong)2)) -
                                                         21955361721417808L) |
                                                      (*(long*)((long)s2.XmlInput +
                                                            (long)((s2.Pointer + 10u) * (ulong)2)) -
                                                         22236866760474708L) |
                                                      (*(long*)((long)s2.XmlInput +
                                                            (long)((s2.Pointer + 14u) * (ulong)2)) -
                                                         25051560694841420L) |
                                                      (*(long*)((long)s2.XmlInput +
                                                            (long)((s2.Pointer + 18u) * (ulong)2)) -
                                                         21955361721483309L) |
                                                      (long)(ulong)(*(uint*)((long)s2.XmlInput +
                                                            (long)((s2.Pointer + 22u) * (ulong)2)) -
                                                         4980807u) |
                                                      ((long)(ulong)(uint)(*(ushort*)((long)s2.XmlInput +
                                                            (long)((s2.Pointer + 24u) * (ulong)2)) -
                                                         (ushort)'E'))) != 0L)
                                                      s2.ThrowInvalidTag(
                                                            "BLUEPRINT-POLICY-SINGLE");
                                                // Consumes 2 plus 23 positions, which puts the '>'
                                                // test at offset 25.
                                                s2.Pointer += 25u;
                                                if (*(ushort*)((long)s2.XmlInput +
                                                      (long)(s2.Pointer * (int)2)) ==
                                                      (ushort)'>')
                                                      s2.Pointer++;
                                                else
                                                      s2.ScanTagEnd();
                                          }
                                    }
                                    s2.TagDepth--;
                              }
                              // No candidate matched in this pass, so the sequence of children is
                              // over.
                              if (aro2 == null) break;
                              // The list is created on the first child, so an element with no
                              // children yields a null list rather than an empty one.
                              if (oMODE_SWITCH_INTERFACEBLUEPRINT_POLICYS
                                          .m_Choice == null)
                                    oMODE_SWITCH_INTERFACEBLUEPRINT_POLICYS
                                          .m_Choice = new List<ARObjectBase>();
                              oMODE_SWITCH_INTERFACEBLUEPRINT_POLICYS.m_Choice.
                                    Add(aro2);
                        }
                  // Drops spare capacity once the final count is known.
                  if (oMODE_SWITCH_INTERFACEBLUEPRINT_POLICYS.m_Choice != null)
                        oMODE_SWITCH_INTERFACEBLUEPRINT_POLICYS.m_Choice.
                              TrimExcess();
                  // Skips whitespace after the last child, so the caller sees the next markup
                  // directly.
                  oXmlScanner.SkipWhitespace();
                  return oMODE_SWITCH_INTERFACEBLUEPRINT_POLICYS;
            }
      }

      public partial class MODE_SWITCH_INTERFACENAMESPACES
      {
            /// <summary>
            /// SYMBOL-PROPS children in input order. The field is null until the first one is
            /// parsed or a list is assigned, and null entries are skipped on output.
            /// </summary>
            protected List<SYMBOL_PROPS> m_SYMBOL_PROPS;

            public List<SYMBOL_PROPS> SYMBOL_PROPS
            {
                  get { return m_SYMBOL_PROPS; }
                  set { m_SYMBOL_PROPS = value; }
            }

            /// <summary>
            /// Like the writer above, this adds a CRLF after the closing tag, which ToXmlInner
            /// leaves out.
            /// </summary>
            public void ToXml(XmlStreamWriter sbXml, string sTag)
            {
                  d.h.oop.TMC();
                  ToXmlInner(sbXml, sTag);
                  sbXml.Append('\r', '\n');
            }

            /// <summary>
            /// Writes the open tag, then each non-null entry under the name SYMBOL-PROPS, then the
            /// close tag.
            /// </summary>
            internal void ToXmlInner(XmlStreamWriter sbXml,
                  string sTag)
            {
                  // The same sizing as above: the tag length plus 5 covers '<', '>', CR and LF.
                  int iSize = 5 + sTag.Length;
                  sbXml.Allocate((uint)iSize);
                  sbXml.Append('<');
                  sbXml.Append(sTag);
                  sbXml.Append('>', '\r', '\n');
                  // Null entries are skipped, so they disappear in a write-then-read round trip.
                  if (m_SYMBOL_PROPS != null)
                        foreach (SYMBOL_PROPS sp in m_SYMBOL_PROPS)
                              if (sp != null)
                                    sp.ToXml(sbXml, "SYMBOL-PROPS",
                                          "SYMBOL-PROPS");
                  sbXml.AppendEndTag(sTag);
            }

            /// <summary>
            /// Standalone entry point. The scanner receives the root name NAMESPACES, and the
            /// end-tag flag is dropped because nothing encloses the root.
            /// </summary>
            public static MODE_SWITCH_INTERFACENAMESPACES FromXml(string sXml)
            {
                  d.h.oop.TMC();
                  using (XmlScanner oXmlScanner =
                        new XmlScanner(sXml, "NAMESPACES", false))
                  {
                        bool bScanEndTag;
                        return FromXmlInner(oXmlScanner,
                              out bScanEndTag);
                  }
            }

            /// <summary>
            /// Only one child name is possible here, so the name is pushed once for the whole loop
            /// and a failed match simply ends the loop.
            /// </summary>
            internal static unsafe MODE_SWITCH_INTERFACENAMESPACES
                  FromXmlInner(XmlScanner oXmlScanner,
                        out bool bScanEndTag)
            {
                  MODE_SWITCH_INTERFACENAMESPACES
                        oMODE_SWITCH_INTERFACENAMESPACES =
                              new MODE_SWITCH_INTERFACENAMESPACES();
                  bScanEndTag = true;
                  XmlScanner s = oXmlScanner;
                  // The same test as in the choice reader: the character at the pointer is either
                  // stepped over, or ScanTag decides bScanEndTag.
                  if (*(ushort*)((long)s.XmlInput + (long)(s.Pointer * 2)) ==
                        62)
                        s.Pointer++;
                  else
                        bScanEndTag = s.ScanTag();
                  if (bScanEndTag)
                  {
                        // Pushed once for all children and popped after the loop, so depth stays
                        // one level deeper throughout the child parses.
                        s.TagDepth++;
                        s.TagStack[s.TagDepth] = "SYMBOL-PROPS";
                        while (true)
                        {
                              oXmlScanner.SkipWhitespace();
                              // Offsets 0 to 13 are read: the comparisons reach 12 and
                              // IsTagNameEnd checks 13.
                              s.Allocate(14);
                              // An inverted test, so any mismatch breaks out. '<' at 0 and 'S' at
                              // 1 are checked first. Then three 64-bit chunks covering offsets 1
                              // to 12 must equal their constants, and IsTagNameEnd must accept
                              // offset 13. Text that is not this opening tag ends the loop without
                              // being consumed.
                              if (*(ushort*)((long)s.XmlInput +
                                          (long)(s.Pointer * (int)2)) !=
                                    (ushort)'<' ||
                                    *(ushort*)((long)s.XmlInput +
                                          (long)((s.Pointer + 1u) * (ulong)2)) !=
                                    (ushort)'S' ||
                                    ((*(long*)((long)s.XmlInput +
                                             (long)((s.Pointer + 1u) *
                                                (ulong)2)) -
                                        18577679181217875L) |
                                     (*(long*)((long)s.XmlInput +
                                          (long)((s.Pointer + 5u) *
                                             (ulong)2)) -
                                        22518191415361615L) |
                                     (*(long*)((long)s.XmlInput +
                                          (long)((s.Pointer + 9u) *
                                             (ulong)2)) -
                                        23362766669545554L)) !=
                                    0L ||
                                    !s.IsTagNameEnd(13u))
                                    break;
                              // Moves past '<' and the 12-character name.
                              s.Pointer += 13u;
                              // The list is created on the first match, so an element without
                              // children keeps a null list.
                              if (oMODE_SWITCH_INTERFACENAMESPACES.
                                          m_SYMBOL_PROPS == null)
                                    oMODE_SWITCH_INTERFACENAMESPACES.
                                          m_SYMBOL_PROPS =
                                          new List<SYMBOL_PROPS>();
                              bool b;
                              // Whatever the child parser returns is appended. Its flag b decides
                              // whether the closing tag is checked here.
                              oMODE_SWITCH_INTERFACENAMESPACES.
                                    m_SYMBOL_PROPS.Add(ValreRex.ASLL.SYMBOL_PROPS.FromXmlInner(
                                          s, out b));
                              if (b)
                              {
                                    // Covers offsets 0 to 14: the closing-name reads end at 13 and
                                    // the '>' test reads 14.
                                    s.Allocate(15);
                                    // A 32-bit read of the two leading characters, then three
                                    // 64-bit chunks for the name from offset 2. Any difference
                                    // throws through ThrowInvalidTag.
                                    if (((long)(ulong)(*(uint*)((long)s.XmlInput +
                                                (long)(s.Pointer * (int)2)) -
                                                   3080252u) |
                                             (*(long*)((long)s.XmlInput +
                                                   (long)((s.Pointer + 2u) *
                                                      (ulong)2)) -
                                              18577679181217875L) |
                                             (*(long*)((long)s.XmlInput +
                                                   (long)((s.Pointer + 6u) *
                                                      (ulong)2)) -
                                              22518191415361615L) |
                                             (*(long*)((long)s.XmlInput +
                                                   (long)((s.Pointer + 10u) *
                                                      (ulong)2)) -
                                              23362766669545554L)) !=
                                          0L)
                                          s.ThrowInvalidTag("SYMBOL-PROPS");
                                    // Consumes 2 plus 12 positions, so the '>' test reads offset
                                    // 14.
                                    s.Pointer += 14u;
                                    if (*(ushort*)((long)s.XmlInput +
                                          (long)(s.Pointer * (int)2)) == (ushort)'>')
                                          s.Pointer++;
                                    else
                                          s.ScanTagEnd();
                              }
                        }
                        // Drops spare capacity once all children are in.
                        if (oMODE_SWITCH_INTERFACENAMESPACES.m_SYMBOL_PROPS !=
                              null)
                              oMODE_SWITCH_INTERFACENAMESPACES.
                                    m_SYMBOL_PROPS.TrimExcess();
                        // Pops the single push made before the loop.
                        s.TagDepth--;
                        oXmlScanner.SkipWhitespace();
                  }
                  else
                        oXmlScanner.SkipWhitespace();
                  // When there are no SYMBOL-PROPS children, or ScanTag returned false, the
                  // instance is returned with a null list.
                  return oMODE_SWITCH_INTERFACENAMESPACES;
            }
      }

}
