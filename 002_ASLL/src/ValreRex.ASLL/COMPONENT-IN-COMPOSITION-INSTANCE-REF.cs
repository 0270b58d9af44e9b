/*
 * Converts two element types to and from XML text, each class pairing a ToXml writer with a static
 * FromXml parser. ToXml calls an internal worker that writes the opening tag, attributes and
 * children through the XmlStreamWriter, and FromXml opens a Native.XmlStreamScanner and hands it
 * to the internal clm or cln parser. The parsers read the scanner's UTF-16 buffer through unsafe
 * pointer reads at its cursor field, comparing packed character codes to recognise names.
 * COMPONENT_IN_COMPOSITION_INSTANCE_REF holds a list of context references and one target
 * reference, and each of those is written and parsed by its own class.
 * COMPONENT_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF is a leaf with a required DEST attribute
 * and text content.
 */
using ValreRex.Xml.Dialects.File_COMPONENT_IN_COMPOSITION_INSTANCE_REF;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using ValreRex.Xml.Helper;


namespace ValreRex.ASLL {
    using System = global::System;


  // ----------------------------------------------------------
  public partial class COMPONENT_IN_COMPOSITION_INSTANCE_REF : ARObjectBase
  {
    /// <summary>
    /// Child context references in document order. The list is null until the parser meets the
    /// first CONTEXT-COMPONENT-REF child, so callers and ToXml must allow for null.
    /// </summary>
    protected System.Collections.Generic.List<COMPONENT_IN_COMPOSITION_INSTANCE_REFCONTEXT_COMPONENT_REF> m_CONTEXT_COMPONENT_REF;
    /// <summary>
    /// Single optional target reference. It stays null when the input has no matching child, and
    /// ToXml then writes no TARGET-COMPONENT-REF element.
    /// </summary>
    protected COMPONENT_IN_COMPOSITION_INSTANCE_REFTARGET_COMPONENT_REF m_TARGET_COMPONENT_REF;

    public System.Collections.Generic.List<COMPONENT_IN_COMPOSITION_INSTANCE_REFCONTEXT_COMPONENT_REF> CONTEXT_COMPONENT_REF {
      get { return m_CONTEXT_COMPONENT_REF; }
      set { m_CONTEXT_COMPONENT_REF = value; }
    }

    public COMPONENT_IN_COMPOSITION_INSTANCE_REFTARGET_COMPONENT_REF TARGET_COMPONENT_REF {
      get { return m_TARGET_COMPONENT_REF; }
      set { m_TARGET_COMPONENT_REF = value; }
    }

    /// <summary>
    /// Entry point for writers: calls d.h.oop.__n27e57941036901c1dd22e0d4 first, then the internal
    /// worker, and finally writes a CR LF pair after the element. Nested children are written
    /// through their own public ToXml, so each child element is followed by its own CR LF.
    /// </summary>
    public override void ToXml (XmlStreamWriter sbXml, string sTag, string sType)
    {
      d.h.oop.__n27e57941036901c1dd22e0d4();
      __n2db1beb22c24b1d2b270bcc3 (sbXml, sTag, sType);
      sbXml.__n34ba19e9bfdbd1b774bd8080 ('\r', '\n');
    }

    internal void __n2db1beb22c24b1d2b270bcc3 (XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Sums fixed counts, the tag length and eight per character of each present attribute value,
      // and passes the total to __n25847212264bcb4a2fbc2383 before anything is written. Example: a
      // one-character tag, null S and a two-character T gives 5+1+5+0+5+16+37+12 = 81.
      int nLen = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 37 + 12;
      sbXml.__n25847212264bcb4a2fbc2383 ((uint) nLen);
      sbXml.__n34ba19e9bfdbd1b774bd8080 ('<');
      sbXml.__n34ba19e9bfdbd1b774bd8080 (sTag);
      // The xsi:type attribute is added only when the caller's expected type name differs from
      // this element's own type. Children below are passed their own type names, so they never
      // emit it.
      if (sType != "COMPONENT-IN-COMPOSITION-INSTANCE-REF")
        sbXml.__n34ba19e9bfdbd1b774bd8080 (" xsi:type=\"COMPONENT-IN-COMPOSITION-INSTANCE-REF\"");
      if (m_S != null) {
        sbXml.__n34ba19e9bfdbd1b774bd8080 (" S=\"");
        sbXml.__n3a49d911419a67196df561c9 (m_S);
        sbXml.__n34ba19e9bfdbd1b774bd8080 ('"');
      }
      if (m_T != null) {
        sbXml.__n34ba19e9bfdbd1b774bd8080 (" T=\"");
        sbXml.__n3a49d911419a67196df561c9 (m_T);
        sbXml.__n34ba19e9bfdbd1b774bd8080 ('"');
      }
      // The opening tag is closed and followed by a line break before the children, so child
      // elements start on fresh lines.
      sbXml.__n34ba19e9bfdbd1b774bd8080 ('>', '\r', '\n');
      if (m_CONTEXT_COMPONENT_REF != null) {
        // Entries are tested with "is", so null entries in the list are skipped and produce no
        // output.
        foreach (object fo in m_CONTEXT_COMPONENT_REF) {
          if (fo is COMPONENT_IN_COMPOSITION_INSTANCE_REFCONTEXT_COMPONENT_REF)
            ((COMPONENT_IN_COMPOSITION_INSTANCE_REFCONTEXT_COMPONENT_REF) fo).ToXml (sbXml, "CONTEXT-COMPONENT-REF", "COMPONENT-IN-COMPOSITION-INSTANCE-REFCONTEXT-COMPONENT-REF");
        }
      }
      if (m_TARGET_COMPONENT_REF != null) {
        m_TARGET_COMPONENT_REF.ToXml (sbXml, "TARGET-COMPONENT-REF", "COMPONENT-IN-COMPOSITION-INSTANCE-REFTARGET-COMPONENT-REF");
      }
      // Receives sTag after all children have been written, so the element's end comes last.
      sbXml.__n6d83278b37037cb5896dce68 (sTag);
    }

    public static COMPONENT_IN_COMPOSITION_INSTANCE_REF FromXml (string sXml)
    {
      d.h.oop.__n27e57941036901c1dd22e0d4();
      // The using block disposes the scanner even when parsing throws. The scanner is given the
      // expected root tag name and false.
      using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner (sXml, "COMPONENT-IN-COMPOSITION-INSTANCE-REF", false))
      {
        bool bScanEndTag;
        // The end-tag flag from the parser is not needed at the top level and is discarded.
        return clm (s, out bScanEndTag);
      }
    }

    /// <summary>
    /// Parses attributes, then the children, leaving the scanner cursor after this element. The out
    /// flag reports whether the start tag was followed by content that needs a separate end tag,
    /// rather than being closed immediately.
    /// </summary>
    internal static unsafe COMPONENT_IN_COMPOSITION_INSTANCE_REF clm (global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
      COMPONENT_IN_COMPOSITION_INSTANCE_REF result = new COMPONENT_IN_COMPOSITION_INSTANCE_REF();
      // Seen flags, so that a second S or T attribute throws DUP_ATTRIBUTE instead of silently
      // replacing the first value.
      bool _b_S = false;
      bool _b_T = false;

      // Each pass handles one attribute. The attribute name field is set before each test, the
      // packed comparison checks the characters at the cursor (cursor times two gives the byte
      // offset into the UTF-16 buffer), and a match advances the cursor past the matched name
      // before the value is read.
      while (true)
      {
        s.__n5e747b5623309ecb8547ce49 ();
        s.__n25847212264bcb4a2fbc2383 (2);
        s.__n24ab43d3dfc57203cd8291af = "S";
        if (*(uint*)( ((byte*) s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 * 2)== 3997779){
          s.__nfbf985a0b409cfd823ca7453 += 2u;
          if (_b_S)
            throw new XmlScanException (Error.DUP_ATTRIBUTE, "S", s.__nc56c8504fd170a4b9af90909);
          result.m_S = s.__n895a7a184db74916e849a5ff ();
          _b_S = true;
        }
        else {
          s.__n24ab43d3dfc57203cd8291af = "T";
          if (*(uint*)( ((byte*) s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 * 2)== 3997780){
            s.__nfbf985a0b409cfd823ca7453 += 2u;
            if (_b_T)
              throw new XmlScanException (Error.DUP_ATTRIBUTE, "T", s.__nc56c8504fd170a4b9af90909);
            result.m_T = s.__n895a7a184db74916e849a5ff ();
            _b_T = true;
          }
          else {
            // When neither name matched, this compares the characters at the cursor against two
            // fixed code patterns and leaves the loop if either matches. Otherwise
            // __n81a45d805e05f83160c284ff is called for the unrecognised attribute, and scanning
            // continues.
            if (*(ushort*)( ((byte*) s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 * 2)== 62 || *(ushort*)( ((byte*) s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 * 2)== 47 && *(ushort*)((((byte*) s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2))== 62)
              break;
            s.__n81a45d805e05f83160c284ff ();
          }
        }
      }
      // Cleared after the attribute loop so the name field no longer refers to an attribute.
      s.__n24ab43d3dfc57203cd8291af = null;
      bScanEndTag = true;
      // If the single character at the cursor matches, the cursor steps over it and bScanEndTag
      // stays true. Otherwise __nfe493f531edc16447b242354 decides the flag, and a false result
      // skips all child parsing.
      if (*(ushort*) (((byte*) s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 * 2)== 62)
        ++s.__nfbf985a0b409cfd823ca7453;
      else
        bScanEndTag = s.__nfe493f531edc16447b242354 ();
      if (bScanEndTag) {
        // Raises the counter and stores the expected child name in the scanner's array at that
        // index. The name is replaced for the target child and the counter lowered again
        // afterwards, so the counter returns to its entry value.
        ++s.__n422bc3492ff34cb974613531;
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CONTEXT-COMPONENT-REF";
        while (true)
        {
          s.__n5e747b5623309ecb8547ce49 ();
          s.__n25847212264bcb4a2fbc2383 (23);
          // The loop continues only while the characters at the cursor match the packed codes and
          // __nc8d19c0233e2ff22d8e08c18(22u) succeeds. Any other child ends the context list, so
          // context references must all come before the target.
          if (*(ushort*) (((byte*) s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 * 2)!= 60 || *(ushort*)(((byte*) s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2)!= 67 || (*(long*)(((byte*) s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2)- 23644233056321603L | *(long*)(((byte*) s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 5u) * 2)- 12666734734999621L | *(long*)(((byte*) s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 9u) * 2)- 22518328854511683L | *(long*)(((byte*) s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 13u) * 2)- 21955344541286479L | *(long*)(((byte*) s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 17u) * 2)- 19422125583302740L | (long) (ulong)(uint) (*(ushort*)(((byte*) s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 21u) * 2)- 70))!= 0L || !s.__nc8d19c0233e2ff22d8e08c18 (22u))
            break;
          s.__nfbf985a0b409cfd823ca7453 += 22u;
          // The list is created lazily, so an element with no context children keeps a null list
          // rather than an empty one.
          if (result.m_CONTEXT_COMPONENT_REF == null)
            result.m_CONTEXT_COMPONENT_REF = new System.Collections.Generic.List<COMPONENT_IN_COMPOSITION_INSTANCE_REFCONTEXT_COMPONENT_REF>();
          bool bContextEndTag;
          result.m_CONTEXT_COMPONENT_REF.Add (COMPONENT_IN_COMPOSITION_INSTANCE_REFCONTEXT_COMPONENT_REF.clk (s, out bContextEndTag));
          // When the child had content, the following 24 characters are compared against the
          // matching end pattern. On a mismatch __ne0e72642323c3b9944a1ee93 is called with the
          // child name, and the cursor then moves past the end name and its final character.
          if (bContextEndTag) {
            s.__n25847212264bcb4a2fbc2383 (24);
            if (((long)(ulong)(*(uint*)(((byte*) s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 * 2)- 3080252u) | *(long*)(((byte*) s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 2u) * 2)- 23644233056321603L | *(long*)(((byte*) s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 6u) * 2)- 12666734734999621L | *(long*)(((byte*) s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 10u) * 2)- 22518328854511683L | *(long*)(((byte*) s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 14u) * 2)- 21955344541286479L | *(long*)(((byte*) s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 18u) * 2)- 19422125583302740L | (long) (ulong)(uint) (*(ushort*)(((byte*) s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 22u) * 2)- 70))!= 0L)
              s.__ne0e72642323c3b9944a1ee93 ("CONTEXT-COMPONENT-REF");
            s.__nfbf985a0b409cfd823ca7453 += 23u;
            if (*(ushort*) (((byte*) s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 * 2)== 62)
              ++s.__nfbf985a0b409cfd823ca7453;
            else
              s.__nf4a8642634f5dd9ed1159f35 ();
          }
        }
        // Shrinks the list's capacity to its count once all context children are read.
        if (result.m_CONTEXT_COMPONENT_REF != null)
          result.m_CONTEXT_COMPONENT_REF.TrimExcess ();
        // Lowers and raises the counter around __n5e747b5623309ecb8547ce49, then overwrites the
        // same slot with the target child's name.
        --s.__n422bc3492ff34cb974613531;
        s.__n5e747b5623309ecb8547ce49 ();
        ++s.__n422bc3492ff34cb974613531;
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "TARGET-COMPONENT-REF";
        s.__n25847212264bcb4a2fbc2383 (22);
        // At most one target child is read, and only if it directly follows the context children.
        // If the pattern does not match, the target stays null and parsing moves on.
        if (*(ushort*) (((byte*) s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 * 2)== 60 && *(ushort*)(((byte*) s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2)== 84 && (*(long*)(((byte*) s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2)- 19985075538034772L | *(long*)(((byte*) s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 5u) * 2)- 18859016718647365L | *(long*)(((byte*) s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 9u) * 2)- 22236866762571855L | *(long*)(((byte*) s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 13u) * 2)- 23644233055666254L | *(long*)(((byte*) s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 17u) * 2)- 19703544727863341L)== 0L && s.__nc8d19c0233e2ff22d8e08c18 (21u)) {
          s.__nfbf985a0b409cfd823ca7453 += 21u;
          bool bTargetEndTag;
          result.m_TARGET_COMPONENT_REF = COMPONENT_IN_COMPOSITION_INSTANCE_REFTARGET_COMPONENT_REF.cll (s, out bTargetEndTag);
          if (bTargetEndTag) {
            s.__n25847212264bcb4a2fbc2383 (23);
            // Same end-name check as for context children, using the target name's packed codes
            // and a span one character shorter.
            if (((long)(ulong)(*(uint*)(((byte*) s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 * 2)- 3080252u) | *(long*)(((byte*) s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 2u) * 2)- 19985075538034772L | *(long*)(((byte*) s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 6u) * 2)- 18859016718647365L | *(long*)(((byte*) s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 10u) * 2)- 22236866762571855L | *(long*)(((byte*) s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 14u) * 2)- 23644233055666254L | *(long*)(((byte*) s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 18u) * 2)- 19703544727863341L)!= 0L)
              s.__ne0e72642323c3b9944a1ee93 ("TARGET-COMPONENT-REF");
            s.__nfbf985a0b409cfd823ca7453 += 22u;
            if (*(ushort*) (((byte*) s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 * 2)== 62)
              ++s.__nfbf985a0b409cfd823ca7453;
            else
              s.__nf4a8642634f5dd9ed1159f35 ();
          }
        }
        // Restores the counter to its value before children were parsed, keeping nested parsers'
        // slots consistent.
        --s.__n422bc3492ff34cb974613531;
        s.__n5e747b5623309ecb8547ce49 ();
      }
      else
        s.__n5e747b5623309ecb8547ce49 ();
      return result;
    }
  }

  // ----------------------------------------------------------
  public partial class COMPONENT_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF : ARRefBase
  {
    /// <summary>
    /// Enum value written as the DEST attribute. cln requires it, and the conversion in both
    /// directions goes through the c.e.bo table.
    /// </summary>
    protected ROOT_SW_COMPOSITION_PROTOTYPE__SUBTYPES_ENUM m_DEST;
    /// <summary>
    /// Text content between the tags. It is null when the element was closed without content.
    /// </summary>
    protected string m_Value;

    public ROOT_SW_COMPOSITION_PROTOTYPE__SUBTYPES_ENUM DEST {
      get { return m_DEST; }
      set { m_DEST = value; }
    }

    public string Value {
      get { return m_Value; }
      set { m_Value = value; }
    }

    public override void ToXml (XmlStreamWriter sbXml, string sTag, string sType)
    {
      d.h.oop.__n27e57941036901c1dd22e0d4();
      __n2db1beb22c24b1d2b270bcc3 (sbXml, sTag, sType);
      sbXml.__n34ba19e9bfdbd1b774bd8080 ('\r', '\n');
    }

    internal void __n2db1beb22c24b1d2b270bcc3 (XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Same sizing scheme as above, with more fixed parts and five optional attributes. Example:
      // a ten-character tag with every optional attribute null gives 5+10+8+29+5+5+8+19+9+55+12 =
      // 165.
      int nLen = 5 + sTag.Length + 8 + 29 + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_BASE == null ? 0 : m_BASE.Length * 8) + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8) + 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8) + 55 + 12;
      sbXml.__n25847212264bcb4a2fbc2383 ((uint) nLen);
      sbXml.__n34ba19e9bfdbd1b774bd8080 ('<');
      sbXml.__n34ba19e9bfdbd1b774bd8080 (sTag);
      if (sType != "COMPONENT-IN-SYSTEM-INSTANCE-REFCONTEXT-COMPOSITION-REF")
        sbXml.__n34ba19e9bfdbd1b774bd8080 (" xsi:type=\"COMPONENT-IN-SYSTEM-INSTANCE-REFCONTEXT-COMPOSITION-REF\"");
      // DEST is always written, even when no text is available for it.
      sbXml.__n34ba19e9bfdbd1b774bd8080 (" DEST=\"");
      // Only enum values below 1 take their text from c.e.bo. For any other value the attribute is
      // written with nothing between the quotes.
      if (m_DEST < (ROOT_SW_COMPOSITION_PROTOTYPE__SUBTYPES_ENUM)1)
        sbXml.__nb34cdb7d35bdf9c33b336216 (c.e.bo [(int) m_DEST]);
      sbXml.__n34ba19e9bfdbd1b774bd8080 ('"');
      if (m_S != null) {
        sbXml.__n34ba19e9bfdbd1b774bd8080 (" S=\"");
        sbXml.__n3a49d911419a67196df561c9 (m_S);
        sbXml.__n34ba19e9bfdbd1b774bd8080 ('"');
      }
      if (m_T != null) {
        sbXml.__n34ba19e9bfdbd1b774bd8080 (" T=\"");
        sbXml.__n3a49d911419a67196df561c9 (m_T);
        sbXml.__n34ba19e9bfdbd1b774bd8080 ('"');
      }
      if (m_BASE != null) {
        sbXml.__n34ba19e9bfdbd1b774bd8080 (" BASE=\"");
        sbXml.__n3a49d911419a67196df561c9 (m_BASE);
        sbXml.__n34ba19e9bfdbd1b774bd8080 ('"');
      }
      if (m_BLUEPRINT_VALUE != null) {
        sbXml.__n34ba19e9bfdbd1b774bd8080 (" BLUEPRINT-VALUE=\"");
        sbXml.__n3a49d911419a67196df561c9 (m_BLUEPRINT_VALUE);
        sbXml.__n34ba19e9bfdbd1b774bd8080 ('"');
      }
      if (m_INDEX != null) {
        sbXml.__n34ba19e9bfdbd1b774bd8080 (" INDEX=\"");
        sbXml.__n3a49d911419a67196df561c9 (m_INDEX);
        sbXml.__n34ba19e9bfdbd1b774bd8080 ('"');
      }
      sbXml.__n34ba19e9bfdbd1b774bd8080 ('>');
      // A null Value writes nothing, so the element ends with its start tag directly followed by
      // the end.
      if (m_Value != null)
        sbXml.__n3a49d911419a67196df561c9 (m_Value);
      sbXml.__n6d83278b37037cb5896dce68 (sTag);
    }

    public static COMPONENT_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF FromXml (string sXml)
    {
      d.h.oop.__n27e57941036901c1dd22e0d4();
      using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner (sXml, "CONTEXT-COMPOSITION-REF", false))
      {
        bool bScanEndTag;
        return cln (s, out bScanEndTag);
      }
    }

    /// <summary>
    /// Parses DEST, S, T, BASE, BLUEPRINT-VALUE and INDEX attributes in any order, each with its
    /// own duplicate check, then reads the text content.
    /// </summary>
    internal static unsafe COMPONENT_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF cln (global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
      COMPONENT_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF result = new COMPONENT_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF();
      bool _b_DEST = false;
      bool _b_S = false;
      bool _b_T = false;
      bool _b_BASE = false;
      bool _b_BLUEPRINT_VALUE = false;
      bool _b_INDEX = false;

      // Names are tried in a fixed order in nested else branches, and the first match wins. Each
      // match advances the cursor past the name's span (5, 2, 2, 5, 16 or 6 characters) before the
      // value is read.
      while (true)
      {
        s.__n5e747b5623309ecb8547ce49 ();
        s.__n25847212264bcb4a2fbc2383 (16);
        s.__n24ab43d3dfc57203cd8291af = "DEST";
        if (*(ushort*)(((byte*) s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2)== 69 && (*(long*)(((byte*) s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 * 2)- 23644254530502724L | (long) (ulong)(uint) (*(ushort*)(((byte*) s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 4u) * 2)- 61))== 0L) {
          s.__nfbf985a0b409cfd823ca7453 += 5u;
          if (_b_DEST)
            throw new XmlScanException (Error.DUP_ATTRIBUTE, "DEST", s.__nc56c8504fd170a4b9af90909);
          // The enum is produced by passing the c.e.bo table to the scanner's
          // __n94e3eb4631c0de35e1c1c7c6, the same table ToXml indexes when writing DEST.
          result.m_DEST = (ROOT_SW_COMPOSITION_PROTOTYPE__SUBTYPES_ENUM) s.__n94e3eb4631c0de35e1c1c7c6 (c.e.bo);
          _b_DEST = true;
        }
        else {
          s.__n24ab43d3dfc57203cd8291af = "S";
          if (*(uint*)( ((byte*) s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 * 2)== 3997779){
            s.__nfbf985a0b409cfd823ca7453 += 2u;
            if (_b_S)
              throw new XmlScanException (Error.DUP_ATTRIBUTE, "S", s.__nc56c8504fd170a4b9af90909);
            result.m_S = s.__n895a7a184db74916e849a5ff ();
            _b_S = true;
          }
          else {
            s.__n24ab43d3dfc57203cd8291af = "T";
            if (*(uint*)( ((byte*) s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 * 2)== 3997780){
              s.__nfbf985a0b409cfd823ca7453 += 2u;
              if (_b_T)
                throw new XmlScanException (Error.DUP_ATTRIBUTE, "T", s.__nc56c8504fd170a4b9af90909);
              result.m_T = s.__n895a7a184db74916e849a5ff ();
              _b_T = true;
            }
            else {
              s.__n24ab43d3dfc57203cd8291af = "BASE";
              if (*(ushort*)(((byte*) s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2)== 65 && (*(long*)(((byte*) s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 * 2)- 19422129879580738L | (long) (ulong)(uint) (*(ushort*)(((byte*) s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 4u) * 2)- 61))== 0L) {
                s.__nfbf985a0b409cfd823ca7453 += 5u;
                if (_b_BASE)
                  throw new XmlScanException (Error.DUP_ATTRIBUTE, "BASE", s.__nc56c8504fd170a4b9af90909);
                result.m_BASE = s.__n895a7a184db74916e849a5ff ();
                _b_BASE = true;
              }
              else {
                s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                if (*(ushort*)(((byte*) s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2)== 76 && (*(long*)(((byte*) s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 * 2)- 19422138470236226L | *(long*)(((byte*) s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 4u) * 2)- 21955361721417808L | *(long*)(((byte*) s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 8u) * 2)- 18296242856329300L | *(long*)(((byte*) s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 12u) * 2)- 17170269937664076L)== 0L) {
                  s.__nfbf985a0b409cfd823ca7453 += 16u;
                  if (_b_BLUEPRINT_VALUE)
                    throw new XmlScanException (Error.DUP_ATTRIBUTE, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
                  result.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff ();
                  _b_BLUEPRINT_VALUE = true;
                }
                else {
                  s.__n24ab43d3dfc57203cd8291af = "INDEX";
                  if (*(ushort*)(((byte*) s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2)== 78 && (*(long*)(((byte*) s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 * 2)- 19422065455923273L | (long) (ulong)(*(uint*)(((byte*) s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 4u) * 2)- 3997784))== 0L) {
                    s.__nfbf985a0b409cfd823ca7453 += 6u;
                    if (_b_INDEX)
                      throw new XmlScanException (Error.DUP_ATTRIBUTE, "INDEX", s.__nc56c8504fd170a4b9af90909);
                    result.m_INDEX = s.__n895a7a184db74916e849a5ff ();
                    _b_INDEX = true;
                  }
                  else {
                    // Same termination test as in clm. Unmatched attributes go to
                    // __n81a45d805e05f83160c284ff and do not stop the loop.
                    if (*(ushort*)( ((byte*) s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 * 2)== 62 || *(ushort*)( ((byte*) s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 * 2)== 47 && *(ushort*)((((byte*) s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2))== 62)
                      break;
                    s.__n81a45d805e05f83160c284ff ();
                  }
                }
              }
            }
          }
        }
      }
      s.__n24ab43d3dfc57203cd8291af = null;
      // DEST is the only required attribute. Its absence throws MISSING_ATTRIBUTE naming the
      // element type, after all attributes have been scanned.
      if (!_b_DEST)
        throw new XmlScanException (Error.MISSING_ATTRIBUTE, "COMPONENT-IN-SYSTEM-INSTANCE-REFCONTEXT-COMPOSITION-REF", s.__nc56c8504fd170a4b9af90909);
      bScanEndTag = true;
      if (*(ushort*)( ((byte*) s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 * 2)== 62)
        ++s.__nfbf985a0b409cfd823ca7453;
      else
        bScanEndTag = s.__nfe493f531edc16447b242354 ();
      if (bScanEndTag) {
        // Text is read only when the element has content. The result of
        // __n07a82d4871b7af9b64a27f37 is stored first, then combined with
        // __n2b556f842dd784d15915e97c's result, so the two calls run in that order.
        string _lastValue = s.__n07a82d4871b7af9b64a27f37();
        result.m_Value = _lastValue + s.__n2b556f842dd784d15915e97c();
        s.__n5e747b5623309ecb8547ce49 ();
      }
      else
        s.__n5e747b5623309ecb8547ce49 ();
      return result;
    }
  }
}
