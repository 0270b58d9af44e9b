/*
 * Reads and writes two XML container elements using a streaming writer and an unsafe scanner over
 * a UTF-16 buffer. Each class pairs a public ToXml/FromXml entry with an internal WriteXml/ReadXml
 * that does the work. Enclosing elements can call the internal pair directly, and the public entry
 * first calls VToolbox.INSTANCE.require(). Writing emits an open tag, each recognised non-null
 * child through that child's own ToXml, and an end tag. Reading matches child start tags by
 * comparing packed words against constants, hands the child body to that child type's ReadXml,
 * then checks its end tag, stopping at the first position that matches no child. The scanner's
 * Pos, Depth and TagStack are shared with the child readers, and each ReadXml leaves Depth where
 * it found it.
 */
using ValreRex.Xml.Dialects.File_ACL_ROLESHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{
  public partial class ACL_ROLESHORT_NAME_FRAGMENTS
  {
    /// <summary>
    /// Stays null until the first child is read; WriteXml treats null as no children.
    /// </summary>
    protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
    public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { this.m_SHORT_NAME_FRAGMENT = value; } }
    /// <summary>
    /// After WriteXml, appends one more carriage return and line feed, so top-level output ends
    /// with a line break; nested writers call WriteXml directly and skip that trailer.
    /// </summary>
    public void ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      this.WriteXml(sbXml, sTag);
      sbXml.Append('\r', '\n');
      return;
    }
    
    internal void WriteXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
    {
      // Reserves room before the three Appends that follow. For a 20-character tag this reserves
      // 25, enough for the 24 characters those calls write.
      int length = (5 + sTag.Length);
      sbXml.Ensure(((uint)length));
      sbXml.Append('<');
      sbXml.Append(sTag);
      sbXml.Append('>', '\r', '\n');
      if ((this.m_SHORT_NAME_FRAGMENT != null))
      {
        foreach (ValreRex.ASLL.SHORT_NAME_FRAGMENT fragment in this.m_SHORT_NAME_FRAGMENT)
        {
          // Null entries are skipped, so a list holding nulls writes fewer children than its
          // Count.
          if ((fragment != null))
          {
            fragment.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
            continue;
          };
        };
      };
      sbXml.AppendEndTag(sTag);
      return;
    }

    /// <summary>
    /// The scanner is built for the given root tag and disposed by the using block after ReadXml
    /// returns; the end-tag flag is discarded here.
    /// </summary>
    public static ValreRex.ASLL.ACL_ROLESHORT_NAME_FRAGMENTS FromXml(string sXml)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      using (global::Native.XmlStreamScanner ss = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
      {
        bool scanEndTag;
        return ValreRex.ASLL.ACL_ROLESHORT_NAME_FRAGMENTS.ReadXml(ss, out scanEndTag);
      };
    }
    
    /// <summary>
    /// Entered with s.Pos just past the element's tag name, as the caller pattern at 73 and 79
    /// shows. The out flag tells the caller whether an end tag must be matched afterwards.
    /// </summary>
    internal unsafe static ValreRex.ASLL.ACL_ROLESHORT_NAME_FRAGMENTS ReadXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
      ValreRex.ASLL.ACL_ROLESHORT_NAME_FRAGMENTS result = new ValreRex.ASLL.ACL_ROLESHORT_NAME_FRAGMENTS();
      bScanEndTag = true;
      // If the unit at Pos is 62, the start tag closes at once and content follows. Otherwise
      // ScanStartTagRest deals with the rest of the start tag, and its result decides whether
      // content and an end tag follow.
      if ((*((ushort*)((byte*)s.Buffer + ((nint)(s.Pos * 2)))) == 62))
      {
        s.Pos++;
      }
      else
      {
        bScanEndTag = s.ScanStartTagRest();
      };
      if (bScanEndTag)
      {
        // Pushes the child name one level down; it is popped at 102 only on this path, so Depth is
        // balanced.
        s.Depth++;
        s.TagStack[s.Depth] = "SHORT-NAME-FRAGMENT";
        for (; ; )
        {
          s.SkipWhitespace();
          // The unguarded reads below reach unit Pos+19, and IsTagNameEnd inspects offset 20, so
          // 21 units must be available.
          s.Ensure(21);
          // Loads 8-, 4- and 2-byte words, subtracts a constant from each and ORs the differences,
          // so the name matches only when the OR is zero. Any mismatch, or a name that continues
          // past offset 20, ends the loop with Pos untouched and leaves that input for the caller.
          if (*((ushort*)((byte*)s.Buffer + ((nint)(s.Pos * 2)))) != 60 || *((ushort*)((byte*)s.Buffer + ((nint)((s.Pos + 1) * 2)))) != 83 || ((ulong)((ulong)((ulong)(((ulong)(*((ulong*)((byte*)s.Buffer + ((nint)((s.Pos + 1) * 2)))) - (ulong)23081287397408851L) | (ulong)(*((ulong*)((byte*)s.Buffer + ((nint)((s.Pos + 5) * 2)))) - (ulong)18296208496590932L) | (ulong)(*((ulong*)((byte*)s.Buffer + ((nint)((s.Pos + 9) * 2)))) - (ulong)19703441647796301L)) | (ulong)(((ulong)(*((ulong*)((byte*)s.Buffer + ((nint)((s.Pos + 13) * 2))))) - (ulong)21673878153658450L)) | (ulong)((ulong)(*((uint*)((byte*)s.Buffer + ((nint)((s.Pos + 17) * 2)))) - (uint)5111877))) | (ulong)(((uint)(((uint)(*((ushort*)((byte*)s.Buffer + ((nint)((s.Pos + 19) * 2)))) - 84)))))))) != (ulong)0L || !s.IsTagNameEnd(20))
          {
            break;
          }
          // Skips the 20 units just matched, leaving Pos where the child's ReadXml expects it.
          s.Pos += 20;
          if ((result.m_SHORT_NAME_FRAGMENT == null))
          {
            result.m_SHORT_NAME_FRAGMENT = new global::System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT>();
          };
          bool hasEndTag;
          // The child reader consumes the rest of the child's start tag and its content. hasEndTag
          // says whether an end tag follows.
          result.m_SHORT_NAME_FRAGMENT.Add(global::ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadXml(s, out hasEndTag));
          if (hasEndTag)
          {
            // The end-tag check reads units Pos to Pos+20, and after the advance at 87 the test at
            // 88 reads Pos+21, so 22 units are needed.
            s.Ensure(22);
            // Uses the same constants as the start-tag match, shifted one unit later because the
            // leading 4-byte load covers two units. Any difference throws ThrowEndTagExpected.
            if (((ulong)((ulong)(((ulong)(*((uint*)((byte*)s.Buffer + ((nint)(s.Pos * 2)))) - (uint)3080252)) | (ulong)(((ulong)(*((ulong*)((byte*)s.Buffer + ((nint)((s.Pos + 2) * 2)))) - (ulong)23081287397408851L))) | (ulong)((ulong)(*((ulong*)((byte*)s.Buffer + ((nint)((s.Pos + 6) * 2)))) - (ulong)18296208496590932L)) | (ulong)((ulong)(((ulong)(*((ulong*)((byte*)s.Buffer + ((nint)((s.Pos + 10) * 2)))) - (ulong)19703441647796301L))) | (ulong)((ulong)(((ulong)(*((ulong*)((byte*)s.Buffer + ((nint)((s.Pos + 14) * 2)))) - (ulong)21673878153658450L))) | (ulong)(((ulong)(*((uint*)((byte*)s.Buffer + ((nint)((s.Pos + 18) * 2)))) - (uint)5111877))) | (ulong)(((uint)(((uint)(*((ushort*)((byte*)s.Buffer + ((nint)((s.Pos + 20) * 2)))) - 84)))))))))) != (ulong)0L)
            {
              s.ThrowEndTagExpected("SHORT-NAME-FRAGMENT");
            };
            s.Pos += 21;
            // A 62 here closes the end tag directly; anything else goes to ScanTagClose.
            if ((*((ushort*)((byte*)s.Buffer + ((nint)(s.Pos * 2)))) == 62))
            {
              s.Pos++;
            }
            else
            {
              s.ScanTagClose();
            };
          };
        };
        // TrimExcess shrinks capacity to the count. When no child matched, the list stays null, so
        // an element with no children reads back as null rather than an empty list.
        if ((result.m_SHORT_NAME_FRAGMENT != null))
        {
          result.m_SHORT_NAME_FRAGMENT.TrimExcess();
        };
        s.Depth--;
        s.SkipWhitespace();
      }
      else
      {
        // With no content there are no children and no Depth change; only whitespace after the
        // element is skipped.
        s.SkipWhitespace();
      };
      return result;
    }

  }

  public partial class ACL_ROLEBLUEPRINT_POLICYS
  {
    /// <summary>
    /// Holds children of mixed types in document order. WriteXml emits only the three policy types
    /// it tests for, so any other ARObjectBase in the list is dropped silently.
    /// </summary>
    protected System.Collections.Generic.List<ValreRex.ASLL.ARObjectBase> m_Choice;
    public System.Collections.Generic.List<ValreRex.ASLL.ARObjectBase> Choice { get { return m_Choice; } set { this.m_Choice = value; } }
    public void ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      this.WriteXml(sbXml, sTag);
      sbXml.Append('\r', '\n');
      return;
    }
    
    internal void WriteXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
    {
      int length = (5 + sTag.Length);
      sbXml.Ensure(((uint)length));
      sbXml.Append('<');
      sbXml.Append(sTag);
      sbXml.Append('>', '\r', '\n');
      if ((this.m_Choice != null))
      {
        // Each item is tried against the three types with `as`; the `when` guard makes each switch
        // act as a type test. An item matching none of them, including null, writes nothing.
        foreach (ValreRex.ASLL.ARObjectBase item in this.m_Choice)
        {
          switch ((item as ValreRex.ASLL.BLUEPRINT_POLICY_LIST))
          {
            case ValreRex.ASLL.BLUEPRINT_POLICY_LIST list when list != null:
              {
                list.ToXml(sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST");
                break;
              };
          };
          switch ((item as ValreRex.ASLL.BLUEPRINT_POLICY_NOT_MODIFIABLE))
          {
            case ValreRex.ASLL.BLUEPRINT_POLICY_NOT_MODIFIABLE notModifiable when notModifiable != null:
              {
                notModifiable.ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE");
                break;
              };
          };
          switch ((item as ValreRex.ASLL.BLUEPRINT_POLICY_SINGLE))
          {
            case ValreRex.ASLL.BLUEPRINT_POLICY_SINGLE single when single != null:
              {
                single.ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE");
                break;
              };
          };
        };
      };
      sbXml.AppendEndTag(sTag);
      return;
    }

    public static ValreRex.ASLL.ACL_ROLEBLUEPRINT_POLICYS FromXml(string sXml)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      // Same flow as the other FromXml, with this element's root tag.
      using (global::Native.XmlStreamScanner ss = new global::Native.XmlStreamScanner(sXml, "BLUEPRINT-POLICYS", false))
      {
        bool scanEndTag;
        return ValreRex.ASLL.ACL_ROLEBLUEPRINT_POLICYS.ReadXml(ss, out scanEndTag);
      };
    }
    
    internal unsafe static ValreRex.ASLL.ACL_ROLEBLUEPRINT_POLICYS ReadXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
      ValreRex.ASLL.ACL_ROLEBLUEPRINT_POLICYS result = new ValreRex.ASLL.ACL_ROLEBLUEPRINT_POLICYS();
      bScanEndTag = true;
      if ((*((ushort*)((byte*)s.Buffer + ((nint)(s.Pos * 2)))) == 62))
      {
        s.Pos++;
      }
      else
      {
        bScanEndTag = s.ScanStartTagRest();
      };
      if (bScanEndTag)
      {
        // Each pass tries the three alternatives in a fixed order and takes the first that
        // matches. If none matches, choice stays null and the loop ends at 296.
        for (; ; )
        {
          s.SkipWhitespace();
          ValreRex.ASLL.ARObjectBase choice = null;
          // Depth is raised and the candidate name pushed before each attempt, then lowered after
          // it whether or not the attempt matched, so Depth is balanced on every path.
          s.Depth++;
          s.TagStack[s.Depth] = "BLUEPRINT-POLICY-LIST";
          // The 22-unit name plus the IsTagNameEnd check at offset 22 needs 23 units.
          s.Ensure(23);
          // Tests the first unit and unit Pos+18 before the packed compare. All three candidates
          // share the packed words at offsets 1, 5, 9 and 13, and unit 18 differs among them (76,
          // 78, 83), so a wrong candidate usually fails early.
          if (*((ushort*)((byte*)s.Buffer + ((nint)(s.Pos * 2)))) == 60 && *((ushort*)((byte*)s.Buffer + ((nint)((s.Pos + 18) * 2)))) == 76 && ((ulong)((ulong)((ulong)(((ulong)(*((ulong*)((byte*)s.Buffer + ((nint)((s.Pos + 1) * 2)))) - (ulong)19422138470236226L) | (ulong)(*((ulong*)((byte*)s.Buffer + ((nint)((s.Pos + 5) * 2)))) - (ulong)21955361721417808L) | (ulong)(*((ulong*)((byte*)s.Buffer + ((nint)((s.Pos + 9) * 2)))) - (ulong)22236866760474708L)) | (ulong)(((ulong)(*((ulong*)((byte*)s.Buffer + ((nint)((s.Pos + 13) * 2))))) - (ulong)25051560694841420L)) | (ulong)((ulong)(*((ulong*)((byte*)s.Buffer + ((nint)((s.Pos + 17) * 2))))) - (ulong)23362736604577837L)) | (ulong)(((uint)(((uint)(*((ushort*)((byte*)s.Buffer + ((nint)((s.Pos + 21) * 2)))) - 84)))))))) == (ulong)0L && s.IsTagNameEnd(22))
          {
            s.Pos += 22;
            if ((choice != null))
            {
              throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.DUPLICATE_CHILD, "BLUEPRINT-POLICY-LIST", s.Location);
            };
            bool listHasEndTag;
            choice = global::ValreRex.ASLL.BLUEPRINT_POLICY_LIST.ReadXml(s, out listHasEndTag);
            if (listHasEndTag)
            {
              // The end-tag compare reaches Pos+22, and after the 23-unit advance the test at 215
              // reads one more unit, so 24 are needed.
              s.Ensure(24);
              if (((ulong)((ulong)(((ulong)(*((uint*)((byte*)s.Buffer + ((nint)(s.Pos * 2)))) - (uint)3080252)) | (ulong)(((ulong)(*((ulong*)((byte*)s.Buffer + ((nint)((s.Pos + 2) * 2)))) - (ulong)19422138470236226L))) | (ulong)((ulong)(*((ulong*)((byte*)s.Buffer + ((nint)((s.Pos + 6) * 2)))) - (ulong)21955361721417808L)) | (ulong)((ulong)(*((ulong*)((byte*)s.Buffer + ((nint)((s.Pos + 10) * 2)))) - (ulong)22236866760474708L)) | (ulong)((ulong)(((ulong)(*((ulong*)((byte*)s.Buffer + ((nint)((s.Pos + 14) * 2)))) - (ulong)25051560694841420L))) | (ulong)((ulong)(((ulong)(*((ulong*)((byte*)s.Buffer + ((nint)((s.Pos + 18) * 2)))) - (ulong)23362736604577837L))) | (ulong)(((ulong)(*((ushort*)((byte*)s.Buffer + ((nint)((s.Pos + 22) * 2)))) - (ushort)84)))))))) != (ulong)0L)
              {
                s.ThrowEndTagExpected("BLUEPRINT-POLICY-LIST");
              };
              s.Pos += 23;
              if ((*((ushort*)((byte*)s.Buffer + ((nint)(s.Pos * 2)))) == 62))
              {
                s.Pos++;
              }
              else
              {
                s.ScanTagClose();
              };
            };
          };
          s.Depth--;
          // The second alternative is tried only when the first did not match, at the same Pos.
          if ((choice == null))
          {
            s.Depth++;
            s.TagStack[s.Depth] = "BLUEPRINT-POLICY-NOT-MODIFIABLE";
            // This name is 32 units, so 33 are checked before the reads, counting the IsTagNameEnd
            // check at offset 32.
            s.Ensure(33);
            if (*((ushort*)((byte*)s.Buffer + ((nint)(s.Pos * 2)))) == 60 && *((ushort*)((byte*)s.Buffer + ((nint)((s.Pos + 18) * 2)))) == 78 && ((ulong)(*((ulong*)((byte*)s.Buffer + ((nint)((s.Pos + 1) * 2)))) - (ulong)19422138470236226L) | (ulong)(*((ulong*)((byte*)s.Buffer + ((nint)((s.Pos + 5) * 2)))) - (ulong)21955361721417808L) | (ulong)(*((ulong*)((byte*)s.Buffer + ((nint)((s.Pos + 9) * 2)))) - (ulong)22236866760474708L) | (ulong)(*((ulong*)((byte*)s.Buffer + ((nint)((s.Pos + 13) * 2)))) - (ulong)25051560694841420L) | (ulong)(*((ulong*)((byte*)s.Buffer + ((nint)((s.Pos + 17) * 2)))) - (ulong)23644237351223341L) | (ulong)(*((ulong*)((byte*)s.Buffer + ((nint)((s.Pos + 21) * 2)))) - (ulong)19140637723787309L) | (ulong)(*((ulong*)((byte*)s.Buffer + ((nint)((s.Pos + 25) * 2)))) - (ulong)18296187023392841L) | (ulong)(*((uint*)((byte*)s.Buffer + ((nint)((s.Pos + 29) * 2)))) - (uint)4980802) | (ulong)(uint)(*((ushort*)((byte*)s.Buffer + ((nint)((s.Pos + 31) * 2)))) - 69)) == (ulong)0L && s.IsTagNameEnd(32))
            {
              s.Pos += 32;
              if ((choice != null))
              {
                throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.DUPLICATE_CHILD, "BLUEPRINT-POLICY-NOT-MODIFIABLE", s.Location);
              };
              bool notModifiableHasEndTag;
              choice = global::ValreRex.ASLL.BLUEPRINT_POLICY_NOT_MODIFIABLE.ReadXml(s, out notModifiableHasEndTag);
              if (notModifiableHasEndTag)
              {
                s.Ensure(34);
                // End tag for the 32-unit name. The compare covers units Pos to Pos+32, and the
                // advance at 247 puts Pos on the unit tested at 248.
                if (((ulong)(*((uint*)((byte*)s.Buffer + ((nint)(s.Pos * 2)))) - (uint)3080252) | (ulong)(*((ulong*)((byte*)s.Buffer + ((nint)((s.Pos + 2) * 2)))) - (ulong)19422138470236226L) | (ulong)(*((ulong*)((byte*)s.Buffer + ((nint)((s.Pos + 6) * 2)))) - (ulong)21955361721417808L) | (ulong)(*((ulong*)((byte*)s.Buffer + ((nint)((s.Pos + 10) * 2)))) - (ulong)22236866760474708L) | (ulong)(*((ulong*)((byte*)s.Buffer + ((nint)((s.Pos + 14) * 2)))) - (ulong)25051560694841420L) | (ulong)(*((ulong*)((byte*)s.Buffer + ((nint)((s.Pos + 18) * 2)))) - (ulong)23644237351223341L) | (ulong)(*((ulong*)((byte*)s.Buffer + ((nint)((s.Pos + 22) * 2)))) - (ulong)19140637723787309L) | (ulong)(*((ulong*)((byte*)s.Buffer + ((nint)((s.Pos + 26) * 2)))) - (ulong)18296187023392841L) | (ulong)(*((uint*)((byte*)s.Buffer + ((nint)((s.Pos + 30) * 2)))) - (uint)4980802) | (ulong)(uint)(*((ushort*)((byte*)s.Buffer + ((nint)((s.Pos + 32) * 2)))) - 69)) != (ulong)0L)
                {
                  s.ThrowEndTagExpected("BLUEPRINT-POLICY-NOT-MODIFIABLE");
                };
                s.Pos += 33;
                if ((*((ushort*)((byte*)s.Buffer + ((nint)(s.Pos * 2)))) == 62))
                {
                  s.Pos++;
                }
                else
                {
                  s.ScanTagClose();
                };
              };
            };
            s.Depth--;
          };
          if ((choice == null))
          {
            s.Depth++;
            s.TagStack[s.Depth] = "BLUEPRINT-POLICY-SINGLE";
            // The 24-unit name needs 25 units with its IsTagNameEnd check.
            s.Ensure(25);
            if (*((ushort*)((byte*)s.Buffer + ((nint)(s.Pos * 2)))) == 60 && *((ushort*)((byte*)s.Buffer + ((nint)((s.Pos + 18) * 2)))) == 83 && ((ulong)(*((ulong*)((byte*)s.Buffer + ((nint)((s.Pos + 1) * 2)))) - (ulong)19422138470236226L) | (ulong)(*((ulong*)((byte*)s.Buffer + ((nint)((s.Pos + 5) * 2)))) - (ulong)21955361721417808L) | (ulong)(*((ulong*)((byte*)s.Buffer + ((nint)((s.Pos + 9) * 2)))) - (ulong)22236866760474708L) | (ulong)(*((ulong*)((byte*)s.Buffer + ((nint)((s.Pos + 13) * 2)))) - (ulong)25051560694841420L) | (ulong)(*((ulong*)((byte*)s.Buffer + ((nint)((s.Pos + 17) * 2)))) - (ulong)21955361721483309L) | (ulong)(*((uint*)((byte*)s.Buffer + ((nint)((s.Pos + 21) * 2)))) - (uint)4980807) | (ulong)(uint)(*((ushort*)((byte*)s.Buffer + ((nint)((s.Pos + 23) * 2)))) - 69)) == (ulong)0L && s.IsTagNameEnd(24))
            {
              s.Pos += 24;
              if ((choice != null))
              {
                throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.DUPLICATE_CHILD, "BLUEPRINT-POLICY-SINGLE", s.Location);
              };
              bool singleHasEndTag;
              choice = global::ValreRex.ASLL.BLUEPRINT_POLICY_SINGLE.ReadXml(s, out singleHasEndTag);
              if (singleHasEndTag)
              {
                s.Ensure(26);
                // Same end-tag pattern as the other two alternatives, shifted for a 24-unit name.
                // Ensure(26) also covers the unit read at 282.
                if (((ulong)(*((uint*)((byte*)s.Buffer + ((nint)(s.Pos * 2)))) - (uint)3080252) | (ulong)(*((ulong*)((byte*)s.Buffer + ((nint)((s.Pos + 2) * 2)))) - (ulong)19422138470236226L) | (ulong)(*((ulong*)((byte*)s.Buffer + ((nint)((s.Pos + 6) * 2)))) - (ulong)21955361721417808L) | (ulong)(*((ulong*)((byte*)s.Buffer + ((nint)((s.Pos + 10) * 2)))) - (ulong)22236866760474708L) | (ulong)(*((ulong*)((byte*)s.Buffer + ((nint)((s.Pos + 14) * 2)))) - (ulong)25051560694841420L) | (ulong)(*((ulong*)((byte*)s.Buffer + ((nint)((s.Pos + 18) * 2)))) - (ulong)21955361721483309L) | (ulong)(*((uint*)((byte*)s.Buffer + ((nint)((s.Pos + 22) * 2)))) - (uint)4980807) | (ulong)(uint)(*((ushort*)((byte*)s.Buffer + ((nint)((s.Pos + 24) * 2)))) - 69)) != (ulong)0L)
                {
                  s.ThrowEndTagExpected("BLUEPRINT-POLICY-SINGLE");
                };
                s.Pos += 25;
                if ((*((ushort*)((byte*)s.Buffer + ((nint)(s.Pos * 2)))) == 62))
                {
                  s.Pos++;
                }
                else
                {
                  s.ScanTagClose();
                };
              };
            };
            s.Depth--;
          };
          if ((choice == null))
          {
            break;
          };
          // As in the first class, the list is created only on the first match, so no matching
          // children leaves m_Choice null.
          if ((result.m_Choice == null))
          {
            result.m_Choice = new global::System.Collections.Generic.List<ValreRex.ASLL.ARObjectBase>();
          };
          result.m_Choice.Add(choice);
        };
        if ((result.m_Choice != null))
        {
          result.m_Choice.TrimExcess();
        };
        // Unlike the first class, Depth was already restored inside each attempt, so only trailing
        // whitespace is skipped here.
        s.SkipWhitespace();
      }
      else
      {
        s.SkipWhitespace();
      };
      return result;
    }

  }

}
