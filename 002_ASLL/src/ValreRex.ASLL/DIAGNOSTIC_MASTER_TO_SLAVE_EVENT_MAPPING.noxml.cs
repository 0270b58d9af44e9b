/*
 * Turns a diagnostic master-to-slave event mapping object into an XML element and builds one back
 * from XML text. Writing and reading both call VToolbox.INSTANCE.require() first, then work on a
 * shared stream object: writing appends to an XmlStreamWriter, and reading advances one
 * XmlStreamScanner through its Index, lvl and levels fields. The element has three optional
 * attributes and eleven child elements. Both directions handle the children in the same fixed
 * order. On reading, a child found out of that order is not matched at its own step, and only
 * SHORT-NAME must be present.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING_noxml;
using System;
using ValreRex.ASLL;

namespace ValreRex.ASLL
{
  public partial class DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING
  {
    /// <summary>
    /// Writes the element and then a CR LF pair. The pair ends the line after the closing tag,
    /// which _ToXml on its own does not write.
    /// </summary>
    public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Runs before any output is written, the same as in FromXml before any scanning.
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      _ToXml(sbXml, sTag, sType);
      sbXml.Append('\r', '\n');
    }
    
    /// <summary>
    /// Writes the start tag, the attributes that are set and the non-null children, then the end
    /// tag. The caller decides what follows the end tag, so nested or repeated use can control line
    /// breaks itself.
    /// </summary>
    internal void _ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Estimates the size as fixed overhead plus eight units per attribute character. Child
      // elements are not counted. With sTag of 40 characters, S and T null and a 36-character
      // UUID, the estimate is 5+40+5+0+5+0+8+288+40+12 = 403.
      int Needed = 5 + sTag.Length + 5 + (m_S is null ? 0 : m_S.Length * 8) + 5 + (m_T is null ? 0 : m_T.Length * 8) + 8 + (m_UUID is null ? 0 : m_UUID.Length * 8) + 40 + 12;
      // Reserves the estimate once, before any Append, so the start tag and attributes are written
      // into space that is already there.
      sbXml.EnsureCapacity((uint)Needed);
      sbXml.Append('<');
      sbXml.Append(sTag);
      // The xsi:type attribute is added only when the caller's expected type differs from this
      // element's own type. An element written in its natural position carries no type attribute.
      if (sType != "DIAGNOSTIC-MASTER-TO-SLAVE-EVENT-MAPPING")
      {
        sbXml.Append(@" xsi:type=""DIAGNOSTIC-MASTER-TO-SLAVE-EVENT-MAPPING""");
      }

      // A null attribute is left out entirely. An empty, non-null value is still written as an
      // attribute with empty quotes.
      if (m_S is not null)
      {
        sbXml.Append(@" S=""");
        sbXml.AppendEscaped(m_S);
        sbXml.Append('"');
      }

      if (m_T is not null)
      {
        sbXml.Append(@" T=""");
        sbXml.AppendEscaped(m_T);
        sbXml.Append('"');
      }

      if (m_UUID is not null)
      {
        sbXml.Append(@" UUID=""");
        sbXml.AppendEscaped(m_UUID);
        sbXml.Append('"');
      }

      // Closes the start tag and breaks the line before the children. This happens even when every
      // child is null, so an empty mapping still gets a separate end tag and never uses the short
      // form.
      sbXml.Append('>', '\r', '\n');
      // The children are written in the same order in which ekl probes for them when reading.
      // Writing them in another order would make ekl skip past elements it expects earlier.
      if (m_SHORT_NAME is not null)
        m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
      if (m_SHORT_NAME_FRAGMENTS is not null)
        m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
      if (m_LONG_NAME is not null)
        m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
      if (m_DESC is not null)
        m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
      if (m_CATEGORY is not null)
        m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
      if (m_ADMIN_DATA is not null)
        m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
      if (m_INTRODUCTION is not null)
        m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
      if (m_ANNOTATIONS is not null)
        m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
      if (m_VARIATION_POINT is not null)
        m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
      // The two reference children are written with type names that join this class's element name
      // and the child tag. These match the dedicated classes that ekl uses to read them.
      if (m_MASTER_EVENT_REF is not null)
        m_MASTER_EVENT_REF.ToXml(sbXml, "MASTER-EVENT-REF", "DIAGNOSTIC-MASTER-TO-SLAVE-EVENT-MAPPINGMASTER-EVENT-REF");
      if (m_SLAVE_EVENT_REF is not null)
        m_SLAVE_EVENT_REF.ToXml(sbXml, "SLAVE-EVENT-REF", "DIAGNOSTIC-MASTER-TO-SLAVE-EVENT-MAPPINGSLAVE-EVENT-REF");
      // Writes only the end tag. The line break after it is left to ToXml.
      sbXml.AppendEndTag(sTag);
    }

    /// <summary>
    /// Parses a complete XML string whose root must be this element and returns the new object.
    /// Whether the root had content is dropped here, because no outer element is waiting for an end
    /// tag.
    /// </summary>
    public static DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING FromXml(string sXml)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();

      // The scanner gets the root tag name it expects. The using block disposes of it even when
      // parsing throws.
      using (var xrScan = new global::Native.XmlStreamScanner(sXml, "DIAGNOSTIC-MASTER-TO-SLAVE-EVENT-MAPPING", false))
      {
        bool bScanEndTag;
        return ekl(xrScan, out bScanEndTag);
      }
    }

    /// <summary>
    /// Reads the attributes and then the children of one element, with the scanner's Index placed
    /// just past the tag name. The out flag is true when the start tag was closed in a way that
    /// lets content follow. In that case the element's own end tag is left for the caller, because
    /// this method stops after the last child and the whitespace after it.
    /// </summary>
    internal static unsafe DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING ekl(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
      // Fields that are not found stay null. The caller can tell a missing attribute or child from
      // an empty one.
      var o = new DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING();
      // Each of these three flags marks an attribute as already read, so a second occurrence
      // raises AttributeRedundant and does not overwrite the first.
      bool bS = false;
      bool bT = false;
      bool bUUID = false;
      // Loops once per attribute until the start tag's closing characters appear. Unknown
      // attributes are skipped one at a time.
      while (true)
      {
        s.SkipWhitespace();
        // Five characters cover the widest read in this loop. The UUID test reads a long at Index,
        // which is four two-byte units, plus one more unit at Index+4.
        s.EnsureContent(5);
        s.sName = "S";
        // Compares two characters at once by reading them as one uint. pc points to two-byte
        // units, so Index is doubled to get a byte offset.
        if (*(uint*)((byte*)s.pc + (long)((ulong)s.Index * 2uL)) == 3997779u)
        {
          // Steps past the two matched characters, leaving the scanner at the attribute value for
          // AttributeValue.
          s.Index = s.Index + 2u;
          // The scanner's line number goes into the exception, so a duplicate is reported where it
          // occurs.
          if (bS)
            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeRedundant, "S", s.lLineNo);
          o.m_S = s.AttributeValue();
          bS = true;
          continue;
        }
        s.sName = "T";
        if (*(uint*)((byte*)s.pc + (long)((ulong)s.Index * 2uL)) == 3997780u)
        {
          s.Index = s.Index + 2u;
          if (bT)
            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeRedundant, "T", s.lLineNo);
          o.m_T = s.AttributeValue();
          bT = true;
          continue;
        }
        s.sName = "UUID";
        // The long is compared after subtracting the expected value, and the result is ORed with
        // the difference of the fifth character. The OR is zero only when both parts match. The
        // first-character test beforehand lets most inputs fail early.
        if (*(ushort*)((byte*)s.pc + (long)((ulong)s.Index * 2uL)) == 85 && (*(long*)((byte*)s.pc + (long)(((ulong)s.Index + 0uL) * 2uL)) - 19140611954507861L | (long)*(ushort*)((byte*)s.pc + (long)(((ulong)s.Index + 4uL) * 2uL)) - 61L) == 0L)
        {
          s.Index = s.Index + 5u;
          if (bUUID)
            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeRedundant, "UUID", s.lLineNo);
          o.m_UUID = s.AttributeValue();
          bUUID = true;
          continue;
        }

        // Leaves the loop at the one-character or the two-character form of the start-tag close.
        // Anything else is taken as an attribute that is not recognised.
        if (*(ushort*)((byte*)s.pc + (long)((ulong)s.Index * 2uL)) == 62 || (*(ushort*)((byte*)s.pc + (long)((ulong)s.Index * 2uL)) == 47 && *(ushort*)((byte*)s.pc + (long)(((ulong)s.Index + 1uL) * 2uL)) == 62))
          break;
        // Consumes the unknown attribute so the loop can test the next one. Its value is
        // discarded.
        s.IgnoreAttribute();
      }
    
      // Clears the attribute name that was set last, so it does not linger after the attribute
      // phase.
      s.sName = null;
      bScanEndTag = true;
      // The one-character close always means content follows. The two-character form goes to
      // ScanEnd, whose result decides whether children are read.
      if (*(ushort*)((byte*)s.pc + (long)((ulong)s.Index * 2uL)) == 62)
      {
        s.Index = s.Index + 1u;
      }
      else
      {
        bScanEndTag = s.ScanEnd();
      }

      // When the flag is false, no child is probed and the object comes back with attributes only.
      if (bScanEndTag)
      {
        s.SkipWhitespace();
        // Each child raises lvl by one and stores the expected child name in levels at that depth
        // before probing. It lowers lvl again afterwards, so lvl ends where it began.
        s.lvl = s.lvl + 1;
        s.levels[s.lvl] = "SHORT-NAME";
        // Twelve is the eleven characters compared by the probe plus one. The same rule of matched
        // length plus one sets every EnsureContent count below.
        s.EnsureContent(12);
        // The first two characters are tested one at a time before the wide comparison. That wide
        // comparison starts at Index+1 and overlaps the second character. IsNameEnd is given the
        // full matched length of 11.
        if (*(ushort*)((byte*)s.pc + (long)((ulong)s.Index * 2uL)) == 60 && *(ushort*)((byte*)s.pc + (long)(((ulong)s.Index + 1uL) * 2uL)) == 83 && (*(long*)((byte*)s.pc + (long)(((ulong)s.Index + 1uL) * 2uL)) - 23081287397408851L | *(long*)((byte*)s.pc + (long)(((ulong)s.Index + 5uL) * 2uL)) - 18296208496590932L | *(uint*)((byte*)s.pc + (long)(((ulong)s.Index + 9uL) * 2uL)) - 4522061u) == 0L && s.IsNameEnd(11u))
        {
          s.Index = s.Index + 11u;
          bool bDouble;
          // The child parser starts just past the tag name. It reports in bDouble whether this
          // method still has to consume the child's end tag.
          o.m_SHORT_NAME = ValreRex.ASLL.IDENTIFIER.aed(s, out bDouble);
          // When bDouble is false, nothing more is read for this child.
          if (bDouble)
          {
            s.EnsureContent(13);
            // Compares the twelve characters of the expected closing tag. On a mismatch,
            // ScanEndTagFrom is handed the tag name to deal with what is actually there.
            if (((long)*(uint*)((byte*)s.pc + (long)((ulong)s.Index * 2uL)) - 3080252u | *(long*)((byte*)s.pc + (long)(((ulong)s.Index + 2uL) * 2uL)) - 23081287397408851L | *(long*)((byte*)s.pc + (long)(((ulong)s.Index + 6uL) * 2uL)) - 18296208496590932L | *(uint*)((byte*)s.pc + (long)(((ulong)s.Index + 10uL) * 2uL)) - 4522061u) != 0L)
              s.ScanEndTagFrom("SHORT-NAME");
            // Steps over the closing tag name. A single closing character right after it is taken
            // directly, and any other text goes to ScanEndTag.
            s.Index = s.Index + 12u;
            if (*(ushort*)((byte*)s.pc + (long)((ulong)s.Index * 2uL)) == 62)
            {
              s.Index = s.Index + 1u;
            }
            else
            {
              s.ScanEndTag();
            }
          }
        }
        else
        {
          // SHORT-NAME is the only child whose absence throws. Every later child is optional and
          // simply stays null when its probe fails.
          throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ElementMissing, "SHORT-NAME", s.lLineNo);
        }

        // Lowers lvl before skipping whitespace and raises it again for the next child. The
        // whitespace between siblings is therefore skipped at the parent's depth.
        s.lvl = s.lvl - 1;
        s.SkipWhitespace();
        s.lvl = s.lvl + 1;
        s.levels[s.lvl] = "SHORT-NAME-FRAGMENTS";
        // Twenty-two is the twenty-one matched characters plus one. The probe's first two packed
        // constants are the same as in the SHORT-NAME probe.
        s.EnsureContent(22);
        if (*(ushort*)((byte*)s.pc + (long)((ulong)s.Index * 2uL)) == 60 && *(ushort*)((byte*)s.pc + (long)(((ulong)s.Index + 1uL) * 2uL)) == 83 && (*(long*)((byte*)s.pc + (long)(((ulong)s.Index + 1uL) * 2uL)) - 23081287397408851L | *(long*)((byte*)s.pc + (long)(((ulong)s.Index + 5uL) * 2uL)) - 18296208496590932L | *(long*)((byte*)s.pc + (long)(((ulong)s.Index + 9uL) * 2uL)) - 19703441647796301L | *(long*)((byte*)s.pc + (long)(((ulong)s.Index + 13uL) * 2uL)) - 21673878153658450L | *(long*)((byte*)s.pc + (long)(((ulong)s.Index + 17uL) * 2uL)) - 23362783849349189L) == 0L && s.IsNameEnd(21u))
        {
          s.Index = s.Index + 21u;
          bool bDouble;
          // This child uses a class specific to this mapping, not a shared fragment type. The same
          // holds for both event references.
          o.m_SHORT_NAME_FRAGMENTS = ValreRex.ASLL.DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPINGSHORT_NAME_FRAGMENTS.eki(s, out bDouble);
          if (bDouble)
          {
            s.EnsureContent(23);
            if (((long)*(uint*)((byte*)s.pc + (long)((ulong)s.Index * 2uL)) - 3080252u | *(long*)((byte*)s.pc + (long)(((ulong)s.Index + 2uL) * 2uL)) - 23081287397408851L | *(long*)((byte*)s.pc + (long)(((ulong)s.Index + 6uL) * 2uL)) - 18296208496590932L | *(long*)((byte*)s.pc + (long)(((ulong)s.Index + 10uL) * 2uL)) - 19703441647796301L | *(long*)((byte*)s.pc + (long)(((ulong)s.Index + 14uL) * 2uL)) - 21673878153658450L | *(long*)((byte*)s.pc + (long)(((ulong)s.Index + 18uL) * 2uL)) - 23362783849349189L) != 0L)
              s.ScanEndTagFrom("SHORT-NAME-FRAGMENTS");
            s.Index = s.Index + 22u;
            if (*(ushort*)((byte*)s.pc + (long)((ulong)s.Index * 2uL)) == 62)
            {
              s.Index = s.Index + 1u;
            }
            else
            {
              s.ScanEndTag();
            }
          }
        }

        s.lvl = s.lvl - 1;
        s.SkipWhitespace();
        s.lvl = s.lvl + 1;
        s.levels[s.lvl] = "LONG-NAME";
        s.EnsureContent(11);
        // The probe for LONG-NAME follows the same pattern over ten characters, ending with a
        // single-character comparison at Index+9.
        if (*(ushort*)((byte*)s.pc + (long)((ulong)s.Index * 2uL)) == 60 && *(ushort*)((byte*)s.pc + (long)(((ulong)s.Index + 1uL) * 2uL)) == 76 && (*(long*)((byte*)s.pc + (long)(((ulong)s.Index + 1uL) * 2uL)) - 19985058359083084L | *(long*)((byte*)s.pc + (long)(((ulong)s.Index + 5uL) * 2uL)) - 21673852384706605L | (long)*(ushort*)((byte*)s.pc + (long)(((ulong)s.Index + 9uL) * 2uL)) - 69L) == 0L && s.IsNameEnd(10u))
        {
          s.Index = s.Index + 10u;
          bool bDouble;
          o.m_LONG_NAME = ValreRex.ASLL.MULTILANGUAGE_LONG_NAME.aeo(s, out bDouble);
          if (bDouble)
          {
            s.EnsureContent(12);
            if (((long)*(uint*)((byte*)s.pc + (long)((ulong)s.Index * 2uL)) - 3080252u | *(long*)((byte*)s.pc + (long)(((ulong)s.Index + 2uL) * 2uL)) - 19985058359083084L | *(long*)((byte*)s.pc + (long)(((ulong)s.Index + 6uL) * 2uL)) - 21673852384706605L | (long)*(ushort*)((byte*)s.pc + (long)(((ulong)s.Index + 10uL) * 2uL)) - 69L) != 0L)
              s.ScanEndTagFrom("LONG-NAME");
            s.Index = s.Index + 11u;
            if (*(ushort*)((byte*)s.pc + (long)((ulong)s.Index * 2uL)) == 62)
            {
              s.Index = s.Index + 1u;
            }
            else
            {
              s.ScanEndTag();
            }
          }
        }

        s.lvl = s.lvl - 1;
        s.SkipWhitespace();
        s.lvl = s.lvl + 1;
        s.levels[s.lvl] = "DESC";
        s.EnsureContent(6);
        // DESC is short enough that one long read at Index+1 covers the whole name after the first
        // character. IsNameEnd at 5 completes the test.
        if (*(ushort*)((byte*)s.pc + (long)((ulong)s.Index * 2uL)) == 60 && *(ushort*)((byte*)s.pc + (long)(((ulong)s.Index + 1uL) * 2uL)) == 68 && *(long*)((byte*)s.pc + (long)(((ulong)s.Index + 1uL) * 2uL)) - 18859179926421572L == 0L && s.IsNameEnd(5u))
        {
          s.Index = s.Index + 5u;
          bool bDouble;
          o.m_DESC = ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out bDouble);
          if (bDouble)
          {
            s.EnsureContent(7);
            if (((long)*(uint*)((byte*)s.pc + (long)((ulong)s.Index * 2uL)) - 3080252u | *(long*)((byte*)s.pc + (long)(((ulong)s.Index + 2uL) * 2uL)) - 18859179926421572L) != 0L)
              s.ScanEndTagFrom("DESC");
            s.Index = s.Index + 6u;
            if (*(ushort*)((byte*)s.pc + (long)((ulong)s.Index * 2uL)) == 62)
            {
              s.Index = s.Index + 1u;
            }
            else
            {
              s.ScanEndTag();
            }
          }
        }

        s.lvl = s.lvl - 1;
        s.SkipWhitespace();
        s.lvl = s.lvl + 1;
        s.levels[s.lvl] = "CATEGORY";
        s.EnsureContent(10);
        if (*(ushort*)((byte*)s.pc + (long)((ulong)s.Index * 2uL)) == 60 && *(ushort*)((byte*)s.pc + (long)(((ulong)s.Index + 1uL) * 2uL)) == 67 && (*(long*)((byte*)s.pc + (long)(((ulong)s.Index + 1uL) * 2uL)) - 19422134174548035L | *(long*)((byte*)s.pc + (long)(((ulong)s.Index + 5uL) * 2uL)) - 25051625119744071L) == 0L && s.IsNameEnd(9u))
        {
          s.Index = s.Index + 9u;
          bool bDouble;
          o.m_CATEGORY = ValreRex.ASLL.CATEGORY_STRING.afb(s, out bDouble);
          if (bDouble)
          {
            s.EnsureContent(11);
            if (((long)*(uint*)((byte*)s.pc + (long)((ulong)s.Index * 2uL)) - 3080252u | *(long*)((byte*)s.pc + (long)(((ulong)s.Index + 2uL) * 2uL)) - 19422134174548035L | *(long*)((byte*)s.pc + (long)(((ulong)s.Index + 6uL) * 2uL)) - 25051625119744071L) != 0L)
              s.ScanEndTagFrom("CATEGORY");
            s.Index = s.Index + 10u;
            if (*(ushort*)((byte*)s.pc + (long)((ulong)s.Index * 2uL)) == 62)
            {
              s.Index = s.Index + 1u;
            }
            else
            {
              s.ScanEndTag();
            }
          }
        }

        s.lvl = s.lvl - 1;
        s.SkipWhitespace();
        s.lvl = s.lvl + 1;
        s.levels[s.lvl] = "ADMIN-DATA";
        s.EnsureContent(12);
        // The probe for ADMIN-DATA compares eleven characters, the same length as SHORT-NAME, but
        // against different constants.
        if (*(ushort*)((byte*)s.pc + (long)((ulong)s.Index * 2uL)) == 60 && *(ushort*)((byte*)s.pc + (long)(((ulong)s.Index + 1uL) * 2uL)) == 65 && (*(long*)((byte*)s.pc + (long)(((ulong)s.Index + 1uL) * 2uL)) - 20548004016816193L | *(long*)((byte*)s.pc + (long)(((ulong)s.Index + 5uL) * 2uL)) - 18296165546917966L | *(uint*)((byte*)s.pc + (long)(((ulong)s.Index + 9uL) * 2uL)) - 4259924u) == 0L && s.IsNameEnd(11u))
        {
          s.Index = s.Index + 11u;
          bool bDouble;
          o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.agd(s, out bDouble);
          if (bDouble)
          {
            s.EnsureContent(13);
            if (((long)*(uint*)((byte*)s.pc + (long)((ulong)s.Index * 2uL)) - 3080252u | *(long*)((byte*)s.pc + (long)(((ulong)s.Index + 2uL) * 2uL)) - 20548004016816193L | *(long*)((byte*)s.pc + (long)(((ulong)s.Index + 6uL) * 2uL)) - 18296165546917966L | (long)*(uint*)((byte*)s.pc + (long)(((ulong)s.Index + 10uL) * 2uL)) - 4259924L) != 0L)
              s.ScanEndTagFrom("ADMIN-DATA");
            s.Index = s.Index + 12u;
            if (*(ushort*)((byte*)s.pc + (long)((ulong)s.Index * 2uL)) == 62)
            {
              s.Index = s.Index + 1u;
            }
            else
            {
              s.ScanEndTag();
            }
          }
        }

        s.lvl = s.lvl - 1;
        s.SkipWhitespace();
        s.lvl = s.lvl + 1;
        s.levels[s.lvl] = "INTRODUCTION";
        s.EnsureContent(14);
        if (*(ushort*)((byte*)s.pc + (long)((ulong)s.Index * 2uL)) == 60 && *(ushort*)((byte*)s.pc + (long)(((ulong)s.Index + 1uL) * 2uL)) == 73 && (*(long*)((byte*)s.pc + (long)(((ulong)s.Index + 1uL) * 2uL)) - 23081308872638537L | *(long*)((byte*)s.pc + (long)(((ulong)s.Index + 5uL) * 2uL)) - 18859188516290639L | *(long*)((byte*)s.pc + (long)(((ulong)s.Index + 9uL) * 2uL)) - 21955387490631764L) == 0L && s.IsNameEnd(13u))
        {
          s.Index = s.Index + 13u;
          bool bDouble;
          o.m_INTRODUCTION = ValreRex.ASLL.DOCUMENTATION_BLOCK.afx(s, out bDouble);
          if (bDouble)
          {
            s.EnsureContent(15);
            if (((long)*(uint*)((byte*)s.pc + (long)((ulong)s.Index * 2uL)) - 3080252u | *(long*)((byte*)s.pc + (long)(((ulong)s.Index + 2uL) * 2uL)) - 23081308872638537L | *(long*)((byte*)s.pc + (long)(((ulong)s.Index + 6uL) * 2uL)) - 18859188516290639L | *(long*)((byte*)s.pc + (long)(((ulong)s.Index + 10uL) * 2uL)) - 21955387490631764L) != 0L)
              s.ScanEndTagFrom("INTRODUCTION");
            s.Index = s.Index + 14u;
            if (*(ushort*)((byte*)s.pc + (long)((ulong)s.Index * 2uL)) == 62)
            {
              s.Index = s.Index + 1u;
            }
            else
            {
              s.ScanEndTag();
            }
          }
        }

        s.lvl = s.lvl - 1;
        s.SkipWhitespace();
        s.lvl = s.lvl + 1;
        s.levels[s.lvl] = "ANNOTATIONS";
        s.EnsureContent(13);
        // The probe for ANNOTATIONS combines two longs, a uint and a ushort to cover twelve
        // characters. Each part is compared by subtraction and all parts are ORed, so any
        // difference makes the result nonzero.
        if (*(ushort*)((byte*)s.pc + (long)((ulong)s.Index * 2uL)) == 60 && *(ushort*)((byte*)s.pc + (long)(((ulong)s.Index + 1uL) * 2uL)) == 65 && (*(long*)((byte*)s.pc + (long)(((ulong)s.Index + 1uL) * 2uL)) - 22236858172702785L | *(long*)((byte*)s.pc + (long)(((ulong)s.Index + 5uL) * 2uL)) - 20548034081390676L | (long)*(uint*)((byte*)s.pc + (long)(((ulong)s.Index + 9uL) * 2uL)) - 5111887L | (long)*(ushort*)((byte*)s.pc + (long)(((ulong)s.Index + 11uL) * 2uL)) - 83L) == 0L && s.IsNameEnd(12u))
        {
          s.Index = s.Index + 12u;
          bool bDouble;
          o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ohw(s, out bDouble);
          if (bDouble)
          {
            s.EnsureContent(14);
            if (((long)*(uint*)((byte*)s.pc + (long)((ulong)s.Index * 2uL)) - 3080252u | *(long*)((byte*)s.pc + (long)(((ulong)s.Index + 2uL) * 2uL)) - 22236858172702785L | *(long*)((byte*)s.pc + (long)(((ulong)s.Index + 6uL) * 2uL)) - 20548034081390676L | (long)*(uint*)((byte*)s.pc + (long)(((ulong)s.Index + 10uL) * 2uL)) - 5111887L | (long)*(ushort*)((byte*)s.pc + (long)(((ulong)s.Index + 12uL) * 2uL)) - 83L) != 0L)
              s.ScanEndTagFrom("ANNOTATIONS");
            s.Index = s.Index + 13u;
            if (*(ushort*)((byte*)s.pc + (long)((ulong)s.Index * 2uL)) == 62)
            {
              s.Index = s.Index + 1u;
            }
            else
            {
              s.ScanEndTag();
            }
          }
        }

        s.lvl = s.lvl - 1;
        s.SkipWhitespace();
        s.lvl = s.lvl + 1;
        s.levels[s.lvl] = "VARIATION-POINT";
        s.EnsureContent(17);
        // The probe for VARIATION-POINT covers sixteen characters. Its end-tag check below reads
        // through Index+16, which is why EnsureContent asks for eighteen there.
        if (*(ushort*)((byte*)s.pc + (long)((ulong)s.Index * 2uL)) == 60 && *(ushort*)((byte*)s.pc + (long)(((ulong)s.Index + 1uL) * 2uL)) == 86 && (*(long*)((byte*)s.pc + (long)(((ulong)s.Index + 1uL) * 2uL)) - 20548025491456086L | *(long*)((byte*)s.pc + (long)(((ulong)s.Index + 5uL) * 2uL)) - 22236836698259521L | *(long*)((byte*)s.pc + (long)(((ulong)s.Index + 9uL) * 2uL)) - 22236866760474702L | (long)*(uint*)((byte*)s.pc + (long)(((ulong)s.Index + 13uL) * 2uL)) - 5111881L | (long)*(ushort*)((byte*)s.pc + (long)(((ulong)s.Index + 15uL) * 2uL)) - 84L) == 0L && s.IsNameEnd(16u))
        {
          s.Index = s.Index + 16u;
          bool bDouble;
          o.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.afy(s, out bDouble);
          if (bDouble)
          {
            s.EnsureContent(18);
            if (((long)*(uint*)((byte*)s.pc + (long)((ulong)s.Index * 2uL)) - 3080252u | *(long*)((byte*)s.pc + (long)(((ulong)s.Index + 2uL) * 2uL)) - 20548025491456086L | *(long*)((byte*)s.pc + (long)(((ulong)s.Index + 6uL) * 2uL)) - 22236836698259521L | *(long*)((byte*)s.pc + (long)(((ulong)s.Index + 10uL) * 2uL)) - 22236866760474702L | (long)*(uint*)((byte*)s.pc + (long)(((ulong)s.Index + 14uL) * 2uL)) - 5111881L | (long)*(ushort*)((byte*)s.pc + (long)(((ulong)s.Index + 16uL) * 2uL)) - 84L) != 0L)
              s.ScanEndTagFrom("VARIATION-POINT");
            s.Index = s.Index + 17u;
            if (*(ushort*)((byte*)s.pc + (long)((ulong)s.Index * 2uL)) == 62)
            {
              s.Index = s.Index + 1u;
            }
            else
            {
              s.ScanEndTag();
            }
          }
        }

        s.lvl = s.lvl - 1;
        s.SkipWhitespace();
        s.lvl = s.lvl + 1;
        s.levels[s.lvl] = "MASTER-EVENT-REF";
        s.EnsureContent(18);
        // The master event reference is probed before the slave event reference. A slave reference
        // written first in the input would be missed at this step.
        if (*(ushort*)((byte*)s.pc + (long)((ulong)s.Index * 2uL)) == 60 && *(ushort*)((byte*)s.pc + (long)(((ulong)s.Index + 1uL) * 2uL)) == 77 && (*(long*)((byte*)s.pc + (long)(((ulong)s.Index + 1uL) * 2uL)) - 23644254530240589L | *(long*)((byte*)s.pc + (long)(((ulong)s.Index + 5uL) * 2uL)) - 19421966671937605L | *(long*)((byte*)s.pc + (long)(((ulong)s.Index + 9uL) * 2uL)) - 23644233055666262L | *(long*)((byte*)s.pc + (long)(((ulong)s.Index + 13uL) * 2uL)) - 19703544727863341L) == 0L && s.IsNameEnd(17u))
        {
          s.Index = s.Index + 17u;
          bool bDouble;
          o.m_MASTER_EVENT_REF = ValreRex.ASLL.DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPINGMASTER_EVENT_REF.ekj(s, out bDouble);
          if (bDouble)
          {
            s.EnsureContent(19);
            if (((long)*(uint*)((byte*)s.pc + (long)((ulong)s.Index * 2uL)) - 3080252u | *(long*)((byte*)s.pc + (long)(((ulong)s.Index + 2uL) * 2uL)) - 23644254530240589L | *(long*)((byte*)s.pc + (long)(((ulong)s.Index + 6uL) * 2uL)) - 19421966671937605L | *(long*)((byte*)s.pc + (long)(((ulong)s.Index + 10uL) * 2uL)) - 23644233055666262L | *(long*)((byte*)s.pc + (long)(((ulong)s.Index + 14uL) * 2uL)) - 19703544727863341L) != 0L)
              s.ScanEndTagFrom("MASTER-EVENT-REF");
            s.Index = s.Index + 18u;
            if (*(ushort*)((byte*)s.pc + (long)((ulong)s.Index * 2uL)) == 62)
            {
              s.Index = s.Index + 1u;
            }
            else
            {
              s.ScanEndTag();
            }
          }
        }

        s.lvl = s.lvl - 1;
        s.SkipWhitespace();
        s.lvl = s.lvl + 1;
        s.levels[s.lvl] = "SLAVE-EVENT-REF";
        s.EnsureContent(17);
        // This is the last child probed. Whatever follows it is left for the caller, which is
        // normally the parent element's end tag.
        if (*(ushort*)((byte*)s.pc + (long)((ulong)s.Index * 2uL)) == 60 && *(ushort*)((byte*)s.pc + (long)(((ulong)s.Index + 1uL) * 2uL)) == 83 && (*(long*)((byte*)s.pc + (long)(((ulong)s.Index + 1uL) * 2uL)) - 24207127174971475L | *(long*)((byte*)s.pc + (long)(((ulong)s.Index + 5uL) * 2uL)) - 24207144352809029L | *(long*)((byte*)s.pc + (long)(((ulong)s.Index + 9uL) * 2uL)) - 12666734734344261L | (long)(*(uint*)((byte*)s.pc + (long)(((ulong)s.Index + 13uL) * 2uL)) - 4522066u) | (long)*(ushort*)((byte*)s.pc + (long)(((ulong)s.Index + 15uL) * 2uL)) - 70L) == 0L && s.IsNameEnd(16u))
        {
          s.Index = s.Index + 16u;
          bool bDouble;
          o.m_SLAVE_EVENT_REF = ValreRex.ASLL.DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPINGSLAVE_EVENT_REF.ekk(s, out bDouble);
          if (bDouble)
          {
            s.EnsureContent(18);
            // The closing-tag comparison for SLAVE-EVENT-REF is the same as the opening probe,
            // shifted by one character so that the first uint covers the two characters that begin
            // a closing tag.
            if (((long)*(uint*)((byte*)s.pc + (long)((ulong)s.Index * 2uL)) - 3080252u | *(long*)((byte*)s.pc + (long)(((ulong)s.Index + 2uL) * 2uL)) - 24207127174971475L | *(long*)((byte*)s.pc + (long)(((ulong)s.Index + 6uL) * 2uL)) - 24207144352809029L | *(long*)((byte*)s.pc + (long)(((ulong)s.Index + 10uL) * 2uL)) - 12666734734344261L | (long)(*(uint*)((byte*)s.pc + (long)(((ulong)s.Index + 14uL) * 2uL)) - 4522066u) | (long)*(ushort*)((byte*)s.pc + (long)(((ulong)s.Index + 16uL) * 2uL)) - 70L) != 0L)
              s.ScanEndTagFrom("SLAVE-EVENT-REF");
            s.Index = s.Index + 17u;
            if (*(ushort*)((byte*)s.pc + (long)((ulong)s.Index * 2uL)) == 62)
            {
              s.Index = s.Index + 1u;
            }
            else
            {
              s.ScanEndTag();
            }
          }
        }

        // Restores lvl to its value on entry and skips the whitespace before this element's own
        // end tag. The caller consumes that end tag.
        s.lvl = s.lvl - 1;
        s.SkipWhitespace();
      }
      else
      {
        // With no content to read, only the trailing whitespace is skipped, so the scanner ends in
        // a position comparable to the content case.
        s.SkipWhitespace();
      }

      // Returns the object even when every optional field is still null.
      return o;
    }
  }
}
