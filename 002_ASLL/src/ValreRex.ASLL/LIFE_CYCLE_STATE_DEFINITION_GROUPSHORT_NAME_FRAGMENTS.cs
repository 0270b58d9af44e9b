/*
 * Writes and reads two XML wrapper elements: one holds a list of SHORT-NAME-FRAGMENT children, the
 * other a mixed list of BLUEPRINT-POLICY-LIST, BLUEPRINT-POLICY-NOT-MODIFIABLE and
 * BLUEPRINT-POLICY-SINGLE children. Writing goes from ToXml to WriteXml, which emits the start tag
 * and a line break, hands each non-null child to its own ToXml, then closes the tag. Reading goes
 * from FromXml to ReadXml, which finishes the start tag and then repeatedly matches a known child
 * start tag at the scanner's position. Each match is handed to that child type's ReadXml, and its
 * end tag is consumed afterwards. Both classes advance the same scanner's Position, Depth and
 * TagStack, so each child reader starts where the previous one stopped.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_LIFE_CYCLE_STATE_DEFINITION_GROUPSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
   public partial class LIFE_CYCLE_STATE_DEFINITION_GROUPSHORT_NAME_FRAGMENTS {
      protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

      public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {
         get { return m_SHORT_NAME_FRAGMENT; }
         set {
            m_SHORT_NAME_FRAGMENT = value;
         }
      }

      /// <summary>
      /// Adds a line break after the element; WriteXml leaves that out so enclosing writers can
      /// call it directly.
      /// </summary>
      public void ToXml(XmlStreamWriter sbXml, string sTag) {
         Guard.Check();
         WriteXml(sbXml, sTag);
         sbXml.Append('\r', '\n');
      }

      internal void WriteXml(XmlStreamWriter sbXml, string sTag) {
         // Reserves room for the start tag and line break; for the tag "SHORT-NAME-FRAGMENTS" (20
         // chars) this asks for 25.
         int length = 5 + sTag.Length; // <.....>NL
         sbXml.EnsureCapacity(( uint )length);
         sbXml.Append('<');
         sbXml.Append(sTag);
         sbXml.Append('>', '\x000d', '\x000a');
         if (m_SHORT_NAME_FRAGMENT != null) {
            foreach (SHORT_NAME_FRAGMENT fragment in m_SHORT_NAME_FRAGMENT) {
               // Null entries are skipped, so they are dropped on a write/read round trip.
               if (fragment != null) fragment.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
            }
         }
         sbXml.AppendEndTag(sTag);
      }

      public static LIFE_CYCLE_STATE_DEFINITION_GROUPSHORT_NAME_FRAGMENTS FromXml(string sXml) {
         Guard.Check();
         using (XmlScanner scanner = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false)) {
            bool bScanEndTag;
            return ReadXml(scanner, out bScanEndTag);
         }
      }

      /// <summary>
      /// Expects the scanner positioned just past the wrapper's tag name; the children are parsed
      /// into a new instance.
      /// </summary>
      internal static LIFE_CYCLE_STATE_DEFINITION_GROUPSHORT_NAME_FRAGMENTS ReadXml(XmlScanner s, out bool bScanEndTag) {
         LIFE_CYCLE_STATE_DEFINITION_GROUPSHORT_NAME_FRAGMENTS result = new LIFE_CYCLE_STATE_DEFINITION_GROUPSHORT_NAME_FRAGMENTS();

         bScanEndTag = true;
         // A bare '>' is consumed directly; otherwise ScanStartTagEnd finishes the start tag, and
         // its result decides whether children are read and is passed back through bScanEndTag.
         if (IsAt(s, ">")) {
            s.Position += 1;
         }
         else {
            bScanEndTag = s.ScanStartTagEnd();
         }
         if (bScanEndTag) {
            // The expected child name is recorded at the new depth, which is restored after the
            // loop.
            s.Depth++;
            s.TagStack[s.Depth] = "SHORT-NAME-FRAGMENT";
            while (true) {
               s.SkipWhitespace();
               // 20 chars for "<SHORT-NAME-FRAGMENT" plus one more, so IsTagNameEnd(20) can reject
               // a longer name such as "<SHORT-NAME-FRAGMENTS".
               s.EnsureAvailable(21);
               // The first content that is not this child's start tag ends the loop and is left
               // for the caller, normally the wrapper's own end tag.
               if (!IsAt(s, "<SHORT-NAME-FRAGMENT") || !s.IsTagNameEnd(20)) {
                  break;
               }
               // Skips the 20-char tag name, so the child reader starts just past it, as this
               // ReadXml does.
               s.Position += 20;
               // The list is created lazily, so an element with no children reads back with a null
               // list.
               if (result.m_SHORT_NAME_FRAGMENT == null) {
                  result.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
               }
               bool bItemEndTag;
               result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadXml(s, out bItemEndTag));
               if (bItemEndTag) {
                  // 21 chars for "</SHORT-NAME-FRAGMENT" plus one for a following '>'; any other
                  // end tag throws.
                  s.EnsureAvailable(22);
                  if (!IsAt(s, "</SHORT-NAME-FRAGMENT")) {
                     s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENT");
                  }
                  s.Position += 21;
                  // A '>' right after the name is taken directly; anything else is left for
                  // ScanEndTagClose.
                  if (IsAt(s, ">")) {
                     s.Position += 1;
                  }
                  else {
                     s.ScanEndTagClose();
                  }
               }
            }
            if (result.m_SHORT_NAME_FRAGMENT != null) result.m_SHORT_NAME_FRAGMENT.TrimExcess();
            s.Depth--;
            s.SkipWhitespace();
         }
         else {
            s.SkipWhitespace();
         }
         return result;
      }

      /// <summary>
      /// Compares text with the buffer from Position onward with no bounds check, which is why the
      /// tag tests above call EnsureAvailable for at least the tag length first.
      /// </summary>
      private static unsafe bool IsAt(XmlScanner s, string text) {
         char* p = (char*)(void*)s.Buffer + s.Position;
         for (int i = 0; i < text.Length; i++) {
            if (p[i] != text[i]) return false;
         }
         return true;
      }
   }

   public partial class LIFE_CYCLE_STATE_DEFINITION_GROUPBLUEPRINT_POLICYS {
      /// <summary>
      /// Holds the policy children in document order; each item should be one of the three policy
      /// types written below.
      /// </summary>
      protected List<ARObjectBase> m_Choice;

      public List<ARObjectBase> Choice {
         get { return m_Choice; }
         set {
            m_Choice = value;
         }
      }

      public void ToXml(XmlStreamWriter sbXml, string sTag) {
         Guard.Check();
         WriteXml(sbXml, sTag);
         sbXml.Append('\r', '\n');
      }

      internal void WriteXml(XmlStreamWriter sbXml, string sTag) {
         int length = 5 + sTag.Length; // <.....>NL
         sbXml.EnsureCapacity(( uint )length);
         sbXml.Append('<');
         sbXml.Append(sTag);
         sbXml.Append('>', '\x000d', '\x000a');
         if (m_Choice != null) {
            foreach (ARObjectBase item in m_Choice) {
               // Each item is tested against all three types; an item of any other ARObjectBase
               // type, or null, writes nothing.
               BLUEPRINT_POLICY_LIST policyList = item as BLUEPRINT_POLICY_LIST;
               if (policyList != null) policyList.ToXml(sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST");
               BLUEPRINT_POLICY_NOT_MODIFIABLE policyNotModifiable = item as BLUEPRINT_POLICY_NOT_MODIFIABLE;
               if (policyNotModifiable != null) policyNotModifiable.ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE");
               BLUEPRINT_POLICY_SINGLE policySingle = item as BLUEPRINT_POLICY_SINGLE;
               if (policySingle != null) policySingle.ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE");
            }
         }
         sbXml.AppendEndTag(sTag);
      }

      public static LIFE_CYCLE_STATE_DEFINITION_GROUPBLUEPRINT_POLICYS FromXml(string sXml) {
         Guard.Check();
         using (XmlScanner scanner = new XmlScanner(sXml, "BLUEPRINT-POLICYS", false)) {
            bool bScanEndTag;
            return ReadXml(scanner, out bScanEndTag);
         }
      }

      internal static LIFE_CYCLE_STATE_DEFINITION_GROUPBLUEPRINT_POLICYS ReadXml(XmlScanner s, out bool bScanEndTag) {
         LIFE_CYCLE_STATE_DEFINITION_GROUPBLUEPRINT_POLICYS result = new LIFE_CYCLE_STATE_DEFINITION_GROUPBLUEPRINT_POLICYS();

         bScanEndTag = true;
         if (IsAt(s, ">")) {
            s.Position += 1;
         }
         else {
            bScanEndTag = s.ScanStartTagEnd();
         }
         if (bScanEndTag) {
            // Each pass tries the three child names in a fixed order, takes the first that
            // matches, and stops when none does.
            while (true) {
               s.SkipWhitespace();
               ARObjectBase choice = null;

               // Depth is raised for each attempt and lowered again whether or not the tag
               // matched, so it is balanced on every path.
               s.Depth++;
               s.TagStack[s.Depth] = "BLUEPRINT-POLICY-LIST";
               // 22 chars for "<BLUEPRINT-POLICY-LIST" plus one for the tag-name-end check.
               s.EnsureAvailable(23);
               if (IsAt(s, "<BLUEPRINT-POLICY-LIST") && s.IsTagNameEnd(22)) {
                  s.Position += 22;
                  bool bListEndTag;
                  choice = BLUEPRINT_POLICY_LIST.ReadXml(s, out bListEndTag);
                  if (bListEndTag) {
                     s.EnsureAvailable(24);
                     if (!IsAt(s, "</BLUEPRINT-POLICY-LIST")) {
                        s.ThrowEndTagMismatch("BLUEPRINT-POLICY-LIST");
                     }
                     s.Position += 23;
                     if (IsAt(s, ">")) {
                        s.Position += 1;
                     }
                     else {
                        s.ScanEndTagClose();
                     }
                  }
               }
               s.Depth--;

               // Tried only when the previous name did not match at this position.
               if (choice == null) {
                  s.Depth++;
                  s.TagStack[s.Depth] = "BLUEPRINT-POLICY-NOT-MODIFIABLE";
                  // 32 chars for "<BLUEPRINT-POLICY-NOT-MODIFIABLE" plus one for the tag-name-end
                  // check.
                  s.EnsureAvailable(33);
                  if (IsAt(s, "<BLUEPRINT-POLICY-NOT-MODIFIABLE") && s.IsTagNameEnd(32)) {
                     s.Position += 32;
                     bool bNotModifiableEndTag;
                     choice = BLUEPRINT_POLICY_NOT_MODIFIABLE.ReadXml(s, out bNotModifiableEndTag);
                     if (bNotModifiableEndTag) {
                        s.EnsureAvailable(34);
                        if (!IsAt(s, "</BLUEPRINT-POLICY-NOT-MODIFIABLE")) {
                           s.ThrowEndTagMismatch("BLUEPRINT-POLICY-NOT-MODIFIABLE");
                        }
                        s.Position += 33;
                        if (IsAt(s, ">")) {
                           s.Position += 1;
                        }
                        else {
                           s.ScanEndTagClose();
                        }
                     }
                  }
                  s.Depth--;
               }

               if (choice == null) {
                  s.Depth++;
                  s.TagStack[s.Depth] = "BLUEPRINT-POLICY-SINGLE";
                  // 24 chars for "<BLUEPRINT-POLICY-SINGLE" plus one for the tag-name-end check.
                  s.EnsureAvailable(25);
                  if (IsAt(s, "<BLUEPRINT-POLICY-SINGLE") && s.IsTagNameEnd(24)) {
                     s.Position += 24;
                     bool bSingleEndTag;
                     choice = BLUEPRINT_POLICY_SINGLE.ReadXml(s, out bSingleEndTag);
                     if (bSingleEndTag) {
                        s.EnsureAvailable(26);
                        if (!IsAt(s, "</BLUEPRINT-POLICY-SINGLE")) {
                           s.ThrowEndTagMismatch("BLUEPRINT-POLICY-SINGLE");
                        }
                        s.Position += 25;
                        if (IsAt(s, ">")) {
                           s.Position += 1;
                        }
                        else {
                           s.ScanEndTagClose();
                        }
                     }
                  }
                  s.Depth--;
               }

               // No name matched, so the scanner is left at the unrecognized content, normally the
               // wrapper's end tag.
               if (choice == null) break;
               // The list is created only on the first child, so a wrapper with no policies keeps
               // a null list.
               if (result.m_Choice == null) { result.m_Choice = new List<ARObjectBase>(); }
               result.m_Choice.Add(choice);
            }
            if (result.m_Choice != null) result.m_Choice.TrimExcess();
            s.SkipWhitespace();
         }
         else {
            s.SkipWhitespace();
         }
         return result;
      }

      /// <summary>
      /// The same unchecked prefix comparison as in the fragments class, relying on the
      /// EnsureAvailable calls before each tag test.
      /// </summary>
      private static unsafe bool IsAt(XmlScanner s, string text) {
         char* p = (char*)(void*)s.Buffer + s.Position;
         for (int i = 0; i < text.Length; i++) {
            if (p[i] != text[i]) return false;
         }
         return true;
      }
   }
}
