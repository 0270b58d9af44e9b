/*
 * Converts between an XML element whose children are value specifications of three kinds, in any
 * order and mix, and a list of ARObjectBase. Writing emits the wrapping tag, then each list item
 * whose runtime type is one of the three supported kinds under that kind's own tag, then closes
 * the wrapper. Reading works on a scanner over a UTF-16 character buffer and takes one child per
 * loop pass. It tries the three tag names in a fixed order, hands the child's body to that type's
 * handler, checks the closing tag and appends the result. It stops at the first position where no
 * name matches, and the list stays null when no child was read.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COMPOSITE_RULE_BASED_VALUE_SPECIFICATIONARGUMENTS;
using System;
using System.Collections.Generic;
using System.Linq;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  /// <summary>
  /// Generated from XSD
  /// </summary>
  public partial class COMPOSITE_RULE_BASED_VALUE_SPECIFICATIONARGUMENTS
  {
    #region class members.

    /// <summary>
    /// Children in document order, of mixed runtime types; null when none were read or set, in
    /// which case the writer emits an empty wrapper element.
    /// </summary>
    protected System.Collections.Generic.List<ARObjectBase> m_Choice;
    public System.Collections.Generic.List<ARObjectBase> Choice { get { return m_Choice; } set { m_Choice = value; } }

    #endregion class members.

    /// <summary>
    /// Same as ToXml_Internal but ends the output with a CR LF after the closing tag.
    /// </summary>
    public void ToXml(XmlStreamWriter sbXml, String sTag)
    {
        ToXml_Internal(sbXml, sTag);
        sbXml.Append('\r', '\n');
    }

    internal void ToXml_Internal(XmlStreamWriter sbXml, String sTag)
    {
        // For sTag "ARGUMENTS" (9 characters) this requests a capacity of 14.
        int iCapacity = 5 + sTag.Length;
        sbXml.AssertCapacity((uint)iCapacity);
        sbXml.Append('<');
        sbXml.Append(sTag);
        sbXml.Append('>', '\r', '\n');
        if (m_Choice != null)
        {
          // Each item is tested against all three types separately; an item of any other type
          // matches no cast and is skipped without error, so the output can hold fewer children
          // than the list.
          foreach (ARObjectBase o in m_Choice)
          {
            APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION __cApplicationAssocMapValueSpecification = o  as  APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION;
            if (__cApplicationAssocMapValueSpecification != null)
            {
              __cApplicationAssocMapValueSpecification.ToXml(sbXml, "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION", "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION");
            }

            ARRAY_VALUE_SPECIFICATION __cArrayValueSpecification = o  as  ARRAY_VALUE_SPECIFICATION;
            if (__cArrayValueSpecification != null)
            {
              __cArrayValueSpecification.ToXml(sbXml, "ARRAY-VALUE-SPECIFICATION", "ARRAY-VALUE-SPECIFICATION");
            }

            RECORD_VALUE_SPECIFICATION __cRecordValueSpecification = o  as  RECORD_VALUE_SPECIFICATION;
            if (__cRecordValueSpecification != null)
            {
              __cRecordValueSpecification.ToXml(sbXml, "RECORD-VALUE-SPECIFICATION", "RECORD-VALUE-SPECIFICATION");
            }
          }
        }

        sbXml.TerminateTag(sTag);
    }

    /// <summary>
    /// The end-tag flag from the internal reader is discarded, so nothing after the children is
    /// checked by this method.
    /// </summary>
    public static COMPOSITE_RULE_BASED_VALUE_SPECIFICATIONARGUMENTS FromXml(String sXml)
    {
        using (XmlScanner sc = new XmlScanner(sXml, "ARGUMENTS", false)  )
        {
          bool bScanEndTag;
          return FromXml_Internal(sc, out bScanEndTag);
        }
    }

    /// <summary>
    /// Expects s.i on the character right after the opening tag's name; returns with s.i past the
    /// children and trailing whitespace, leaving the wrapper's own closing tag for the caller to
    /// check when bScanEndTag is true, as this method does for its children.
    /// </summary>
    internal static unsafe COMPOSITE_RULE_BASED_VALUE_SPECIFICATIONARGUMENTS FromXml_Internal(XmlScanner s, out bool bScanEndTag)
    {
        COMPOSITE_RULE_BASED_VALUE_SPECIFICATIONARGUMENTS __o = new COMPOSITE_RULE_BASED_VALUE_SPECIFICATIONARGUMENTS();

    
        bScanEndTag = true;
        // Reads the UTF-16 character at index s.i straight from the raw buffer; a '>' right after
        // the name means the tag has no attributes.
        if (*((char*)s.Buf + s.i) == '>')
        {
          s.i++;
        }
        else
        {
          // Otherwise the rest of the tag is skipped, and its result decides whether child content
          // follows.
          bScanEndTag = s.SkipToEndOfTag();
        }

        // When false, no children are read and an object with a null Choice is returned.
        if (bScanEndTag)
        {
    
          // Each pass reads at most one child and appends it; the loop ends at the first pass that
          // reads none.
          while (true)
          {
            s.EatWhitespaces();
            //
            // element 'APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION'
            //
            ARObjectBase APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION_2 = null;
            // Pushes the expected element name on the scanner's name stack for the duration of
            // this attempt.
            s.Icf[++s.Icf_len] = "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION";
            s.AssertCapacity(43);
            // Compares characters s.i+1 through s.i+41 with the expected name, four characters (8
            // bytes) at a time plus one last 2-byte read; each chunk minus its constant is zero
            // only on an exact match, and OR-ing all differences gives zero only if every chunk
            // matched. The single-character test at s.i+2 rejects most other tags before the wide
            // reads, and AssertEnough(42) is evaluated only after the comparison succeeds.
            if (*((char*)s.Buf + s.i) == '<' && *((ushort*)s.Buf + (s.i + 2)) == 'P' &&  ( ((*((long*)((byte*)s.Buf + ((s.i + 1) * 2))) - 0x4C005000500041L)  | (*((long*)((byte*)s.Buf + ((s.i + 5) * 2))) - 0x54004100430049L)  | (*((long*)((byte*)s.Buf + ((s.i + 9) * 2))) - 0x2D004E004F0049L)  | (*((long*)((byte*)s.Buf + ((s.i + 13) * 2))) - 0x4F005300530041L)  | (*((long*)((byte*)s.Buf + ((s.i + 17) * 2))) - 0x41004D002D0043L)  | (*((long*)((byte*)s.Buf + ((s.i + 21) * 2))) - 0x410056002D0050L)  | (*((long*)((byte*)s.Buf + ((s.i + 25) * 2))) - 0x2D00450055004CL)  | (*((long*)((byte*)s.Buf + ((s.i + 29) * 2))) - 0x43004500500053L)  | (*((long*)((byte*)s.Buf + ((s.i + 33) * 2))) - 0x43004900460049L)  | (*((long*)((byte*)s.Buf + ((s.i + 37) * 2))) - 0x4F004900540041L)  | (uint)(*((ushort*)((byte*)s.Buf + ((s.i + 41) * 2))) - 0x000000004E)  ) == 0 &&  s.AssertEnough(42) ))
            {
              // 42 is '<' plus the 41-character name, leaving s.i where the child handler expects
              // it, right after the name.
              s.i += 42;
              if (APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION_2 != null)
              {
                  throw new XmlScanException(Error.DEFAULT, "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION", s.CurrentLocation);
              }
              bool APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION_2_ScanEndTag;
              // The handler returns the parsed child and reports whether a separate closing tag
              // must follow.
              APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION_2 = APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION.ManualHandlersApplicationAssocMapValueSpecification(s, out APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION_2_ScanEndTag);
              if (APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION_2_ScanEndTag)
              {
                // One more than the 43 characters the closing-tag comparison reads from s.i.
                s.AssertCapacity(44);
                // Same chunk comparison for the closing tag: a 4-byte read at s.i covers the two
                // characters "</", then the name is compared from s.i+2; any nonzero difference is
                // passed to UnexpectedHandler.
                if (  ((uint)(*((uint*)((byte*)s.Buf + (s.i * 2))) - 0x2F003CuL)  | (*((long*)((byte*)s.Buf + ((s.i + 2) * 2))) - 0x4C005000500041L)  | (*((long*)((byte*)s.Buf + ((s.i + 6) * 2))) - 0x54004100430049L)  | (*((long*)((byte*)s.Buf + ((s.i + 10) * 2))) - 0x2D004E004F0049L)  | (*((long*)((byte*)s.Buf + ((s.i + 14) * 2))) - 0x4F005300530041L)  | (*((long*)((byte*)s.Buf + ((s.i + 18) * 2))) - 0x41004D002D0043L)  | (*((long*)((byte*)s.Buf + ((s.i + 22) * 2))) - 0x410056002D0050L)  | (*((long*)((byte*)s.Buf + ((s.i + 26) * 2))) - 0x2D00450055004CL)  | (*((long*)((byte*)s.Buf + ((s.i + 30) * 2))) - 0x43004500500053L)  | (*((long*)((byte*)s.Buf + ((s.i + 34) * 2))) - 0x43004900460049L)  | (*((long*)((byte*)s.Buf + ((s.i + 38) * 2))) - 0x4F004900540041L)  | (uint)(*((ushort*)((byte*)s.Buf + ((s.i + 42) * 2))) - 0x000000004E)  ) != 0)
                {
                  s.UnexpectedHandler("APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION");
                }
                // 43 is "</" (2) plus the 41-character name.
                s.i += 43;
                if (*((char*)s.Buf + s.i) == '>')
                {
                  s.i++;
                }
                else
                {
                  // Anything other than an immediate '>' is left to SkipToEndOfCloseTag.
                  s.SkipToEndOfCloseTag();
                }
              }
            }

            // Pops the name pushed above; every push in this loop is paired with a pop, so Icf_len
            // is back to its earlier value before the next attempt.
            s.Icf_len--;
            // The same local holds whichever alternative matched, so the next name is tried only
            // while nothing has been read in this pass.
            if (APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION_2 == null)
            {
              //
              // element 'ARRAY-VALUE-SPECIFICATION'
              //
              s.Icf[++s.Icf_len] = "ARRAY-VALUE-SPECIFICATION";
              s.AssertCapacity(27);
              // Covers characters s.i+1 through s.i+25, the 25-character name, ending with a
              // single 2-byte read.
              if (*((char*)s.Buf + s.i) == '<' && *((ushort*)s.Buf + (s.i + 2)) == 'R' &&  ( ((*((long*)((byte*)s.Buf + ((s.i + 1) * 2))) - 0x41005200520041L)  | (*((long*)((byte*)s.Buf + ((s.i + 5) * 2))) - 0x410056002D0059L)  | (*((long*)((byte*)s.Buf + ((s.i + 9) * 2))) - 0x2D00450055004CL)  | (*((long*)((byte*)s.Buf + ((s.i + 13) * 2))) - 0x43004500500053L)  | (*((long*)((byte*)s.Buf + ((s.i + 17) * 2))) - 0x43004900460049L)  | (*((long*)((byte*)s.Buf + ((s.i + 21) * 2))) - 0x4F004900540041L)  | (uint)(*((ushort*)((byte*)s.Buf + ((s.i + 25) * 2))) - 0x000000004E)  ) == 0 &&  s.AssertEnough(26) ))
              {
                // 26 is '<' plus the 25-character name.
                s.i += 26;
                if (APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION_2 != null)
                {
                    throw new XmlScanException(Error.DEFAULT, "ARRAY-VALUE-SPECIFICATION", s.CurrentLocation);
                }
                bool APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION_2_ScanEndTag;
                APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION_2 = ARRAY_VALUE_SPECIFICATION.ManualHandlersArrayValueSpecification(s, out APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION_2_ScanEndTag);
                if (APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION_2_ScanEndTag)
                {
                  s.AssertCapacity(28);
                  if (  ((uint)(*((uint*)((byte*)s.Buf + (s.i * 2))) - 0x2F003CuL)  | (*((long*)((byte*)s.Buf + ((s.i + 2) * 2))) - 0x41005200520041L)  | (*((long*)((byte*)s.Buf + ((s.i + 6) * 2))) - 0x410056002D0059L)  | (*((long*)((byte*)s.Buf + ((s.i + 10) * 2))) - 0x2D00450055004CL)  | (*((long*)((byte*)s.Buf + ((s.i + 14) * 2))) - 0x43004500500053L)  | (*((long*)((byte*)s.Buf + ((s.i + 18) * 2))) - 0x43004900460049L)  | (*((long*)((byte*)s.Buf + ((s.i + 22) * 2))) - 0x4F004900540041L)  | (uint)(*((ushort*)((byte*)s.Buf + ((s.i + 26) * 2))) - 0x000000004E)  ) != 0)
                  {
                    s.UnexpectedHandler("ARRAY-VALUE-SPECIFICATION");
                  }
                  // 27 is "</" plus the 25-character name.
                  s.i += 27;
                  if (*((char*)s.Buf + s.i) == '>')
                  {
                    s.i++;
                  }
                  else
                  {
                    s.SkipToEndOfCloseTag();
                  }
                }
              }

              s.Icf_len--;
            }

            if (APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION_2 == null)
            {
              //
              // element 'RECORD-VALUE-SPECIFICATION'
              //
              s.Icf[++s.Icf_len] = "RECORD-VALUE-SPECIFICATION";
              s.AssertCapacity(28);
              // Covers the 26-character name at s.i+1 through s.i+26; the last read is 4 bytes
              // wide and takes two characters.
              if (*((char*)s.Buf + s.i) == '<' && *((ushort*)s.Buf + (s.i + 2)) == 'E' &&  ( ((*((long*)((byte*)s.Buf + ((s.i + 1) * 2))) - 0x4F004300450052L)  | (*((long*)((byte*)s.Buf + ((s.i + 5) * 2))) - 0x56002D00440052L)  | (*((long*)((byte*)s.Buf + ((s.i + 9) * 2))) - 0x450055004C0041L)  | (*((long*)((byte*)s.Buf + ((s.i + 13) * 2))) - 0x4500500053002DL)  | (*((long*)((byte*)s.Buf + ((s.i + 17) * 2))) - 0x49004600490043L)  | (*((long*)((byte*)s.Buf + ((s.i + 21) * 2))) - 0x49005400410043L)  | (uint)(*((uint*)((byte*)s.Buf + ((s.i + 25) * 2))) - 0x4E004FuL)  ) == 0 &&  s.AssertEnough(27) ))
              {
                // 27 is '<' plus the 26-character name.
                s.i += 27;
                if (APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION_2 != null)
                {
                    throw new XmlScanException(Error.DEFAULT, "RECORD-VALUE-SPECIFICATION", s.CurrentLocation);
                }
                bool APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION_2_ScanEndTag;
                APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION_2 = RECORD_VALUE_SPECIFICATION.ManualHandlersRecordValueSpecification(s, out APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION_2_ScanEndTag);
                if (APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION_2_ScanEndTag)
                {
                  s.AssertCapacity(29);
                  if (  ((uint)(*((uint*)((byte*)s.Buf + (s.i * 2))) - 0x2F003CuL)  | (*((long*)((byte*)s.Buf + ((s.i + 2) * 2))) - 0x4F004300450052L)  | (*((long*)((byte*)s.Buf + ((s.i + 6) * 2))) - 0x56002D00440052L)  | (*((long*)((byte*)s.Buf + ((s.i + 10) * 2))) - 0x450055004C0041L)  | (*((long*)((byte*)s.Buf + ((s.i + 14) * 2))) - 0x4500500053002DL)  | (*((long*)((byte*)s.Buf + ((s.i + 18) * 2))) - 0x49004600490043L)  | (*((long*)((byte*)s.Buf + ((s.i + 22) * 2))) - 0x49005400410043L)  | (uint)(*((uint*)((byte*)s.Buf + ((s.i + 26) * 2))) - 0x4E004FuL)  ) != 0)
                  {
                    s.UnexpectedHandler("RECORD-VALUE-SPECIFICATION");
                  }
                  // 28 is "</" plus the 26-character name.
                  s.i += 28;
                  if (*((char*)s.Buf + s.i) == '>')
                  {
                    s.i++;
                  }
                  else
                  {
                    s.SkipToEndOfCloseTag();
                  }
                }
              }

              s.Icf_len--;
            }

            // No name matched at s.i, so the loop ends and whatever is there, normally the
            // wrapper's closing tag, is left for the caller.
            if ((APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION_2 == null))
            {
              break;
            }

            // The list is created on the first child only, so an element without children keeps
            // Choice null.
            if (__o.m_Choice == null)
            {
              __o.m_Choice = new System.Collections.Generic.List<ARObjectBase>();
            }

            __o.m_Choice.Add(APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION_2);
          }

          if (__o.m_Choice != null)
          {
            // Drops the list's spare capacity once reading is finished.
            __o.m_Choice.TrimExcess();
          }

    
          // Skips whitespace before the closing tag so the caller's check starts on '<'.
          s.EatWhitespaces();
        }
        else
        {
          s.EatWhitespaces();
        }

        return __o;
    }
  }
}
