/*
 * Maps one XML element to an object and back. The element holds six child fields of its own, added
 * to identifiable fields, such as the short name, description and UUID, that come from the base
 * class chain. ToXml writes a start tag with optional S, T and UUID attributes and an optional
 * xsi:type, then every non-null child in a fixed order, then the closing tag. FromXml reads the
 * same layout with a hand-unrolled scanner that compares raw UTF-16 code units in place and moves
 * the shared scanner state (m_iPos, m_aPath, m_iPath) forward step by step. The child order is the
 * same in both directions and must stay the same, since the reader only accepts children in that
 * sequence.
 */
using ValreRex.Xml.Dialects.File_PERSISTENCY_DEPLOYMENT_TO_CRYPTO_KEY_SLOT_MAPPING;
using System.Xml;

namespace ValreRex.ASLL {
  /// <summary>
  /// Besides the fields declared here, the serializer reads and writes m_S, m_T, m_UUID and the
  /// name, description, category, admin, introduction and annotation fields, which are not declared
  /// in this class and so come from the ARIdentifiable chain. Both directions handle those
  /// inherited children before this class's own ones.
  /// </summary>
  public class PERSISTENCY_DEPLOYMENT_TO_CRYPTO_KEY_SLOT_MAPPING : ARIdentifiable {
    /// <summary>
    /// Each child field stays null when its element is absent on read. ToXmlInternal then leaves it
    /// out, so null means "absent" rather than "empty".
    /// </summary>
    protected PERSISTENCY_DEPLOYMENT_TO_CRYPTO_KEY_SLOT_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

    protected VARIATION_POINT m_VARIATION_POINT;

    protected PERSISTENCY_DEPLOYMENT_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_KEY_SLOT_REF m_CRYPTO_KEY_SLOT_REF;

    protected CRYPTO_KEY_SLOT_USAGE_ENUM m_KEY_SLOT_USAGE;

    protected PERSISTENCY_DEPLOYMENT_TO_CRYPTO_KEY_SLOT_MAPPINGPERSISTENCY_DEPLOYMENT_REF m_PERSISTENCY_DEPLOYMENT_REF;

    /// <summary>
    /// Written under VERIFICATION-HASH with the plain STRING type name. Nothing here computes or
    /// checks the stored text.
    /// </summary>
    protected STRING m_VERIFICATION_HASH;

    /// <summary>
    /// The accessors do no validation. Setting any of them to null drops that element from the next
    /// ToXml output.
    /// </summary>
    public PERSISTENCY_DEPLOYMENT_TO_CRYPTO_KEY_SLOT_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; } }

    public VARIATION_POINT VARIATION_POINT { get { return m_VARIATION_POINT; } set { m_VARIATION_POINT = value; } }

    public PERSISTENCY_DEPLOYMENT_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_KEY_SLOT_REF CRYPTO_KEY_SLOT_REF { get { return m_CRYPTO_KEY_SLOT_REF; } set { m_CRYPTO_KEY_SLOT_REF = value; } }

    public CRYPTO_KEY_SLOT_USAGE_ENUM KEY_SLOT_USAGE { get { return m_KEY_SLOT_USAGE; } set { m_KEY_SLOT_USAGE = value; } }

    public PERSISTENCY_DEPLOYMENT_TO_CRYPTO_KEY_SLOT_MAPPINGPERSISTENCY_DEPLOYMENT_REF PERSISTENCY_DEPLOYMENT_REF { get { return m_PERSISTENCY_DEPLOYMENT_REF; } set { m_PERSISTENCY_DEPLOYMENT_REF = value; } }

    public STRING VERIFICATION_HASH { get { return m_VERIFICATION_HASH; } set { m_VERIFICATION_HASH = value; } }

    /// <summary>
    /// Public entry point. It calls require on the shared VToolbox instance before any output and
    /// appends a CR LF pair after the closing tag. Code inside the assembly can call ToXmlInternal
    /// directly, which does neither of these steps.
    /// </summary>
    public override void ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      ToXmlInternal(sbXml, sTag, sType);
      sbXml.WriteNoCheck('\r', '\n');
    }

    internal void ToXmlInternal(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
      // Size reserved for the start tag: fixed counts for the literals plus eight units per
      // character of each attribute value, with null values counting zero. Example: a
      // ten-character tag, no S or T and a 36-character UUID give 5+10+5+0+5+0+8+288+49+12 = 382.
      int iGuardLength = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length) * 8 + 5 + (m_T == null ? 0 : m_T.Length) * 8 + 8 + (m_UUID == null ? 0 : m_UUID.Length) * 8 + 49 + 12;
      // The reservation is made once, before all the unchecked writes of the start tag. If any
      // literal written there changes length, the constants in the guard have to change with it.
      sbXml.Ensure((uint)iGuardLength);
      sbXml.WriteNoCheck('<');
      sbXml.WriteNoCheck(sTag);
      // The xsi:type attribute is written only when sType differs from this element's own type
      // name. A caller that passes exactly that name gets a bare start tag.
      if (sType != "PERSISTENCY-DEPLOYMENT-TO-CRYPTO-KEY-SLOT-MAPPING") {
        sbXml.WriteNoCheck(" xsi:type=\"PERSISTENCY-DEPLOYMENT-TO-CRYPTO-KEY-SLOT-MAPPING\"");
      }
      // Attribute values go through Write rather than WriteNoCheck. Each of the three is emitted
      // only when non-null, matching the three attributes FromXml recognises.
      if (m_S != null) {
        sbXml.WriteNoCheck(" S=\"");
        sbXml.Write(m_S);
        sbXml.WriteNoCheck('"');
      }
      if (m_T != null) {
        sbXml.WriteNoCheck(" T=\"");
        sbXml.Write(m_T);
        sbXml.WriteNoCheck('"');
      }
      if (m_UUID != null) {
        sbXml.WriteNoCheck(" UUID=\"");
        sbXml.Write(m_UUID);
        sbXml.WriteNoCheck('"');
      }
      // The start tag is always written in open form and followed by a line break, even when every
      // child is null, so the output always has a separate closing tag.
      sbXml.WriteNoCheck('>', '\r', '\n');
      // Children are written in the same fixed order that FromXml reads them. FromXml rejects
      // input without SHORT-NAME, so an object written with m_SHORT_NAME null does not read back.
      if (m_SHORT_NAME != null) {
        m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
      }
      if (m_SHORT_NAME_FRAGMENTS != null) {
        // SHORT-NAME-FRAGMENTS and ANNOTATIONS are written with a tag only and no type name,
        // unlike the other children.
        m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
      }
      if (m_LONG_NAME != null) {
        m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
      }
      if (m_DESC != null) {
        m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
      }
      if (m_CATEGORY != null) {
        m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
      }
      if (m_ADMIN_DATA != null) {
        m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
      }
      if (m_INTRODUCTION != null) {
        m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
      }
      if (m_ANNOTATIONS != null) {
        m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
      }
      // From here on the class's own fields are written, always after all of the inherited
      // children.
      if (m_VARIATION_POINT != null) {
        m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
      }
      if (m_CRYPTO_KEY_SLOT_REF != null) {
        m_CRYPTO_KEY_SLOT_REF.ToXml(sbXml, "CRYPTO-KEY-SLOT-REF", "PERSISTENCY-DEPLOYMENT-TO-CRYPTO-KEY-SLOT-MAPPINGCRYPTO-KEY-SLOT-REF");
      }
      if (m_KEY_SLOT_USAGE != null) {
        m_KEY_SLOT_USAGE.ToXml(sbXml, "KEY-SLOT-USAGE", "CRYPTO-KEY-SLOT-USAGE-ENUM");
      }
      if (m_PERSISTENCY_DEPLOYMENT_REF != null) {
        m_PERSISTENCY_DEPLOYMENT_REF.ToXml(sbXml, "PERSISTENCY-DEPLOYMENT-REF", "PERSISTENCY-DEPLOYMENT-TO-CRYPTO-KEY-SLOT-MAPPINGPERSISTENCY-DEPLOYMENT-REF");
      }
      if (m_VERIFICATION_HASH != null) {
        m_VERIFICATION_HASH.ToXml(sbXml, "VERIFICATION-HASH", "STRING");
      }
      // Closes with the same sTag the caller chose for the start tag, not with the type name.
      sbXml.End(sTag);
    }

    /// <summary>
    /// Parses a complete XML string whose root is expected under this element's name. The using
    /// block disposes the scanner when parsing ends, including when an exception is thrown. The
    /// end-tag flag from the inner call is discarded.
    /// </summary>
    public static global::ValreRex.ASLL.PERSISTENCY_DEPLOYMENT_TO_CRYPTO_KEY_SLOT_MAPPING FromXml(string sXml) {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "PERSISTENCY-DEPLOYMENT-TO-CRYPTO-KEY-SLOT-MAPPING", false)) {
        bool bScanEndTag;
        return FromXml(s, out bScanEndTag);
      }
    }

    /// <summary>
    /// Starts with the scanner just past the start tag's name. It reads attributes, then children.
    /// bScanEndTag reports whether the start tag left content to read. On return the position is
    /// after the last matched child and any following whitespace. This element's own closing tag is
    /// not consumed here; the caller consumes it, as this method does for its own children.
    /// </summary>
    internal static unsafe PERSISTENCY_DEPLOYMENT_TO_CRYPTO_KEY_SLOT_MAPPING FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
      // The result is filled in field by field. Any field whose element never appears stays null.
      PERSISTENCY_DEPLOYMENT_TO_CRYPTO_KEY_SLOT_MAPPING pPERSISTENCY_DEPLOYMENT_TO_CRYPTO_KEY_SLOT_MAPPING = new PERSISTENCY_DEPLOYMENT_TO_CRYPTO_KEY_SLOT_MAPPING();
      // One flag per recognised attribute, so a repeated attribute is caught. Each may appear at
      // most once.
      bool bS = false;
      bool bT = false;
      bool bUUID = false;
      while (true) {
        // Ensure(5) covers the widest read in this loop, the UUID test, which spans five units: a
        // long of four units plus one more ushort.
        s.SkipWhitespace();
        s.Ensure(5);
        // m_sPath names the attribute being tried while its test runs. It is reset to null once
        // the loop ends.
        s.m_sPath = "S";
        // The text is UTF-16 in memory, so unit i sits at byte offset i*2, and a uint read
        // compares two units at once against a packed constant. On a match those two units are
        // skipped and ScanStringAttribute reads the value.
        if (*(uint*)(&((byte*)s.m_pText)[s.m_iPos * 2]) == 3997779) {
          s.m_iPos += 2;
          // A second occurrence throws AttributeDuplicate with the attribute name and the
          // scanner's file.
          if (bS) {
            throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.AttributeDuplicate, "S", s.m_sFile);
          }
          pPERSISTENCY_DEPLOYMENT_TO_CRYPTO_KEY_SLOT_MAPPING.m_S = s.ScanStringAttribute();
          bS = true;
        }
        else {
          s.m_sPath = "T";
          if (*(uint*)(&((byte*)s.m_pText)[s.m_iPos * 2]) == 3997780) {
            s.m_iPos += 2;
            if (bT) {
              throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.AttributeDuplicate, "T", s.m_sFile);
            }
            pPERSISTENCY_DEPLOYMENT_TO_CRYPTO_KEY_SLOT_MAPPING.m_T = s.ScanStringAttribute();
            bT = true;
          }
          else {
            s.m_sPath = "UUID";
            // The single-unit test on 85 rejects most input before the wider test. The wider test
            // ORs the differences of a four-unit long and a one-unit tail, and the OR is zero only
            // when every part matches. A match consumes five units.
            if (*(ushort*)(&((byte*)s.m_pText)[s.m_iPos * 2]) == 85 && (*(long*)(&((byte*)s.m_pText)[s.m_iPos * 2]) - 19140611954507861L | (uint)(*(ushort*)(&((byte*)s.m_pText)[(s.m_iPos + 4) * 2]) - 61)) == 0L) {
              s.m_iPos += 5;
              if (bUUID) {
                throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.AttributeDuplicate, "UUID", s.m_sFile);
              }
              pPERSISTENCY_DEPLOYMENT_TO_CRYPTO_KEY_SLOT_MAPPING.m_UUID = s.ScanStringAttribute();
              bUUID = true;
            }
            else {
              // No known attribute matched. The loop exits only when the current position holds
              // one of the two start-tag terminators tested here, and the exit consumes nothing.
              // Any other attribute is passed over by SkipAttribute, so unknown attributes are
              // ignored rather than rejected.
              if (*(ushort*)(&((byte*)s.m_pText)[s.m_iPos * 2]) == 62 || *(ushort*)(&((byte*)s.m_pText)[s.m_iPos * 2]) == 47 && *(ushort*)(&((byte*)s.m_pText)[(s.m_iPos + 1) * 2]) == 62) {
                break;
              }
              s.SkipAttribute();
            }
          }
        }
      }
      s.m_sPath = default(string);
      bScanEndTag = true;
      // A terminator of the single unit 62 is consumed here and means content follows. Otherwise
      // IsEndTagFast decides. A false result skips all child parsing and leaves every child field
      // null.
      if (*(ushort*)(&((byte*)s.m_pText)[s.m_iPos * 2]) == 62) {
        s.m_iPos++;
      }
      else {
        bScanEndTag = s.IsEndTagFast();
      }
      // Each child step below pushes its name at m_aPath[m_iPath+1] and pops it afterwards, so
      // anything reported inside the child parser sees the full element path. The steps run in a
      // fixed sequence. A child that appears out of this order is not matched by any later step
      // and is left at the scan position.
      if (bScanEndTag) {
        s.SkipWhitespace();
        s.m_iPath++;
        s.m_aPath[s.m_iPath] = "SHORT-NAME";
        // Ensure is sized one unit past the eleven units the start test compares, so the wide
        // reads and IsTagNameEnd(11) stay inside the available text.
        s.Ensure(12);
        // The leading long constants are the same as in the SHORT-NAME-FRAGMENTS test below.
        // IsTagNameEnd(11) is therefore what keeps that longer tag from being taken as this one.
        // Without it, the fragments element would be parsed as an IDENTIFIER.
        if (*(ushort*)(&((byte*)s.m_pText)[s.m_iPos * 2]) == 60 && *(ushort*)(&((byte*)s.m_pText)[(s.m_iPos + 1) * 2]) == 83 && (*(long*)(&((byte*)s.m_pText)[(s.m_iPos + 1) * 2]) - 23081287397408851L | *(long*)(&((byte*)s.m_pText)[(s.m_iPos + 5) * 2]) - 18296208496590932L | (*(uint*)(&((byte*)s.m_pText)[(s.m_iPos + 9) * 2]) - 4522061u)) == 0L && s.IsTagNameEnd(11)) {
          s.m_iPos += 11;
          bool bEndTag;
          // The child parser reads its own attributes and content. bEndTag true means a closing
          // tag must follow, and that closing tag is checked inline here.
          pPERSISTENCY_DEPLOYMENT_TO_CRYPTO_KEY_SLOT_MAPPING.m_SHORT_NAME = global::ValreRex.ASLL.IDENTIFIER.FromXml(s, out bEndTag);
          if (bEndTag) {
            s.Ensure(13);
            // The closing check compares one leading uint and then the same constants as the start
            // test, shifted by one unit. A mismatch is passed to UnexpectedTag with the expected
            // name.
            if (((*(uint*)(&((byte*)s.m_pText)[s.m_iPos * 2]) - 3080252u) | *(long*)(&((byte*)s.m_pText)[(s.m_iPos + 2) * 2]) - 23081287397408851L | *(long*)(&((byte*)s.m_pText)[(s.m_iPos + 6) * 2]) - 18296208496590932L | (*(uint*)(&((byte*)s.m_pText)[(s.m_iPos + 10) * 2]) - 4522061u)) != 0L) {
              s.UnexpectedTag("SHORT-NAME");
            }
            // Twelve units are skipped, one more than the start test matched. The next unit is
            // either 62, which is consumed directly, or is left for IsEndTag to handle.
            s.m_iPos += 12;
            if (*(ushort*)(&((byte*)s.m_pText)[s.m_iPos * 2]) == 62) {
              s.m_iPos++;
            }
            else {
              s.IsEndTag();
            }
          }
        }
        else {
          // SHORT-NAME is the only required child, and its absence throws TagOccurrenceInvalid.
          // Every later child is optional and is skipped without error when its start test fails.
          throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.TagOccurrenceInvalid, "SHORT-NAME", s.m_sFile);
        }
        s.m_iPath--;
        s.SkipWhitespace();
        s.m_iPath++;
        s.m_aPath[s.m_iPath] = "SHORT-NAME-FRAGMENTS";
        s.Ensure(22);
        // Each optional child follows the same width pattern. A k-unit start test is preceded by
        // Ensure(k+1). The closing side then uses Ensure(k+2) and skips k+1 units. Here k is 21,
        // giving Ensure(22), then Ensure(23) and a skip of 22.
        if (*(ushort*)(&((byte*)s.m_pText)[s.m_iPos * 2]) == 60 && *(ushort*)(&((byte*)s.m_pText)[(s.m_iPos + 1) * 2]) == 83 && (*(long*)(&((byte*)s.m_pText)[(s.m_iPos + 1) * 2]) - 23081287397408851L | *(long*)(&((byte*)s.m_pText)[(s.m_iPos + 5) * 2]) - 18296208496590932L | *(long*)(&((byte*)s.m_pText)[(s.m_iPos + 9) * 2]) - 19703441647796301L | *(long*)(&((byte*)s.m_pText)[(s.m_iPos + 13) * 2]) - 21673878153658450L | *(long*)(&((byte*)s.m_pText)[(s.m_iPos + 17) * 2]) - 23362783849349189L) == 0L && s.IsTagNameEnd(21)) {
          s.m_iPos += 21;
          bool bEndTag;
          pPERSISTENCY_DEPLOYMENT_TO_CRYPTO_KEY_SLOT_MAPPING.m_SHORT_NAME_FRAGMENTS = global::ValreRex.ASLL.PERSISTENCY_DEPLOYMENT_TO_CRYPTO_KEY_SLOT_MAPPINGSHORT_NAME_FRAGMENTS.FromXml(s, out bEndTag);
          if (bEndTag) {
            s.Ensure(23);
            if (((*(uint*)(&((byte*)s.m_pText)[s.m_iPos * 2]) - 3080252u) | *(long*)(&((byte*)s.m_pText)[(s.m_iPos + 2) * 2]) - 23081287397408851L | *(long*)(&((byte*)s.m_pText)[(s.m_iPos + 6) * 2]) - 18296208496590932L | *(long*)(&((byte*)s.m_pText)[(s.m_iPos + 10) * 2]) - 19703441647796301L | *(long*)(&((byte*)s.m_pText)[(s.m_iPos + 14) * 2]) - 21673878153658450L | *(long*)(&((byte*)s.m_pText)[(s.m_iPos + 18) * 2]) - 23362783849349189L) != 0L) {
              s.UnexpectedTag("SHORT-NAME-FRAGMENTS");
            }
            s.m_iPos += 22;
            if (*(ushort*)(&((byte*)s.m_pText)[s.m_iPos * 2]) == 62) {
              s.m_iPos++;
            }
            else {
              s.IsEndTag();
            }
          }
        }
        s.m_iPath--;
        s.SkipWhitespace();
        s.m_iPath++;
        s.m_aPath[s.m_iPath] = "LONG-NAME";
        s.Ensure(11);
        // The reads mix long, uint and ushort widths so the compared span equals the tag length
        // exactly. Here that is ten units, ending in a single ushort at offset 9.
        if (*(ushort*)(&((byte*)s.m_pText)[s.m_iPos * 2]) == 60 && *(ushort*)(&((byte*)s.m_pText)[(s.m_iPos + 1) * 2]) == 76 && (*(long*)(&((byte*)s.m_pText)[(s.m_iPos + 1) * 2]) - 19985058359083084L | *(long*)(&((byte*)s.m_pText)[(s.m_iPos + 5) * 2]) - 21673852384706605L | (uint)(*(ushort*)(&((byte*)s.m_pText)[(s.m_iPos + 9) * 2]) - 69)) == 0L && s.IsTagNameEnd(10)) {
          s.m_iPos += 10;
          bool bEndTag;
          pPERSISTENCY_DEPLOYMENT_TO_CRYPTO_KEY_SLOT_MAPPING.m_LONG_NAME = global::ValreRex.ASLL.MULTILANGUAGE_LONG_NAME.FromXml(s, out bEndTag);
          if (bEndTag) {
            s.Ensure(12);
            if (((*(uint*)(&((byte*)s.m_pText)[s.m_iPos * 2]) - 3080252u) | *(long*)(&((byte*)s.m_pText)[(s.m_iPos + 2) * 2]) - 19985058359083084L | *(long*)(&((byte*)s.m_pText)[(s.m_iPos + 6) * 2]) - 21673852384706605L | (uint)(*(ushort*)(&((byte*)s.m_pText)[(s.m_iPos + 10) * 2]) - 69)) != 0L) {
              s.UnexpectedTag("LONG-NAME");
            }
            s.m_iPos += 11;
            if (*(ushort*)(&((byte*)s.m_pText)[s.m_iPos * 2]) == 62) {
              s.m_iPos++;
            }
            else {
              s.IsEndTag();
            }
          }
        }
        s.m_iPath--;
        s.SkipWhitespace();
        s.m_iPath++;
        s.m_aPath[s.m_iPath] = "DESC";
        s.Ensure(6);
        // A five-unit name needs only the leading single-unit test plus one long, so there is a
        // single difference and no OR chain.
        if (*(ushort*)(&((byte*)s.m_pText)[s.m_iPos * 2]) == 60 && *(ushort*)(&((byte*)s.m_pText)[(s.m_iPos + 1) * 2]) == 68 && *(long*)(&((byte*)s.m_pText)[(s.m_iPos + 1) * 2]) - 18859179926421572L == 0L && s.IsTagNameEnd(5)) {
          s.m_iPos += 5;
          bool bEndTag;
          pPERSISTENCY_DEPLOYMENT_TO_CRYPTO_KEY_SLOT_MAPPING.m_DESC = global::ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bEndTag);
          if (bEndTag) {
            s.Ensure(7);
            if (((*(uint*)(&((byte*)s.m_pText)[s.m_iPos * 2]) - 3080252u) | *(long*)(&((byte*)s.m_pText)[(s.m_iPos + 2) * 2]) - 18859179926421572L) != 0L) {
              s.UnexpectedTag("DESC");
            }
            s.m_iPos += 6;
            if (*(ushort*)(&((byte*)s.m_pText)[s.m_iPos * 2]) == 62) {
              s.m_iPos++;
            }
            else {
              s.IsEndTag();
            }
          }
        }
        s.m_iPath--;
        s.SkipWhitespace();
        s.m_iPath++;
        s.m_aPath[s.m_iPath] = "CATEGORY";
        s.Ensure(10);
        if (*(ushort*)(&((byte*)s.m_pText)[s.m_iPos * 2]) == 60 && *(ushort*)(&((byte*)s.m_pText)[(s.m_iPos + 1) * 2]) == 67 && (*(long*)(&((byte*)s.m_pText)[(s.m_iPos + 1) * 2]) - 19422134174548035L | *(long*)(&((byte*)s.m_pText)[(s.m_iPos + 5) * 2]) - 25051625119744071L) == 0L && s.IsTagNameEnd(9)) {
          s.m_iPos += 9;
          bool bEndTag;
          pPERSISTENCY_DEPLOYMENT_TO_CRYPTO_KEY_SLOT_MAPPING.m_CATEGORY = global::ValreRex.ASLL.CATEGORY_STRING.FromXml(s, out bEndTag);
          if (bEndTag) {
            s.Ensure(11);
            if (((*(uint*)(&((byte*)s.m_pText)[s.m_iPos * 2]) - 3080252u) | *(long*)(&((byte*)s.m_pText)[(s.m_iPos + 2) * 2]) - 19422134174548035L | *(long*)(&((byte*)s.m_pText)[(s.m_iPos + 6) * 2]) - 25051625119744071L) != 0L) {
              s.UnexpectedTag("CATEGORY");
            }
            s.m_iPos += 10;
            if (*(ushort*)(&((byte*)s.m_pText)[s.m_iPos * 2]) == 62) {
              s.m_iPos++;
            }
            else {
              s.IsEndTag();
            }
          }
        }
        s.m_iPath--;
        s.SkipWhitespace();
        s.m_iPath++;
        s.m_aPath[s.m_iPath] = "ADMIN-DATA";
        s.Ensure(12);
        // Same pattern with k = 11: a long, a long and a uint after the first unit, then
        // Ensure(13) and a skip of 12 on the closing side.
        if (*(ushort*)(&((byte*)s.m_pText)[s.m_iPos * 2]) == 60 && *(ushort*)(&((byte*)s.m_pText)[(s.m_iPos + 1) * 2]) == 65 && (*(long*)(&((byte*)s.m_pText)[(s.m_iPos + 1) * 2]) - 20548004016816193L | *(long*)(&((byte*)s.m_pText)[(s.m_iPos + 5) * 2]) - 18296165546917966L | (*(uint*)(&((byte*)s.m_pText)[(s.m_iPos + 9) * 2]) - 4259924u)) == 0L && s.IsTagNameEnd(11)) {
          s.m_iPos += 11;
          bool bEndTag;
          pPERSISTENCY_DEPLOYMENT_TO_CRYPTO_KEY_SLOT_MAPPING.m_ADMIN_DATA = global::ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bEndTag);
          if (bEndTag) {
            s.Ensure(13);
            if (((*(uint*)(&((byte*)s.m_pText)[s.m_iPos * 2]) - 3080252u) | *(long*)(&((byte*)s.m_pText)[(s.m_iPos + 2) * 2]) - 20548004016816193L | *(long*)(&((byte*)s.m_pText)[(s.m_iPos + 6) * 2]) - 18296165546917966L | (*(uint*)(&((byte*)s.m_pText)[(s.m_iPos + 10) * 2]) - 4259924u)) != 0L) {
              s.UnexpectedTag("ADMIN-DATA");
            }
            s.m_iPos += 12;
            if (*(ushort*)(&((byte*)s.m_pText)[s.m_iPos * 2]) == 62) {
              s.m_iPos++;
            }
            else {
              s.IsEndTag();
            }
          }
        }
        s.m_iPath--;
        s.SkipWhitespace();
        s.m_iPath++;
        s.m_aPath[s.m_iPath] = "INTRODUCTION";
        s.Ensure(14);
        if (*(ushort*)(&((byte*)s.m_pText)[s.m_iPos * 2]) == 60 && *(ushort*)(&((byte*)s.m_pText)[(s.m_iPos + 1) * 2]) == 73 && (*(long*)(&((byte*)s.m_pText)[(s.m_iPos + 1) * 2]) - 23081308872638537L | *(long*)(&((byte*)s.m_pText)[(s.m_iPos + 5) * 2]) - 18859188516290639L | *(long*)(&((byte*)s.m_pText)[(s.m_iPos + 9) * 2]) - 21955387490631764L) == 0L && s.IsTagNameEnd(13)) {
          s.m_iPos += 13;
          bool bEndTag;
          pPERSISTENCY_DEPLOYMENT_TO_CRYPTO_KEY_SLOT_MAPPING.m_INTRODUCTION = global::ValreRex.ASLL.DOCUMENTATION_BLOCK.FromXml(s, out bEndTag);
          if (bEndTag) {
            s.Ensure(15);
            if (((*(uint*)(&((byte*)s.m_pText)[s.m_iPos * 2]) - 3080252u) | *(long*)(&((byte*)s.m_pText)[(s.m_iPos + 2) * 2]) - 23081308872638537L | *(long*)(&((byte*)s.m_pText)[(s.m_iPos + 6) * 2]) - 18859188516290639L | *(long*)(&((byte*)s.m_pText)[(s.m_iPos + 10) * 2]) - 21955387490631764L) != 0L) {
              s.UnexpectedTag("INTRODUCTION");
            }
            s.m_iPos += 14;
            if (*(ushort*)(&((byte*)s.m_pText)[s.m_iPos * 2]) == 62) {
              s.m_iPos++;
            }
            else {
              s.IsEndTag();
            }
          }
        }
        s.m_iPath--;
        s.SkipWhitespace();
        s.m_iPath++;
        s.m_aPath[s.m_iPath] = "ANNOTATIONS";
        s.Ensure(13);
        if (*(ushort*)(&((byte*)s.m_pText)[s.m_iPos * 2]) == 60 && *(ushort*)(&((byte*)s.m_pText)[(s.m_iPos + 1) * 2]) == 65 && (*(long*)(&((byte*)s.m_pText)[(s.m_iPos + 1) * 2]) - 22236858172702785L | *(long*)(&((byte*)s.m_pText)[(s.m_iPos + 5) * 2]) - 20548034081390676L | (*(uint*)(&((byte*)s.m_pText)[(s.m_iPos + 9) * 2]) - 5111887u) | (uint)(*(ushort*)(&((byte*)s.m_pText)[(s.m_iPos + 11) * 2]) - 83)) == 0L && s.IsTagNameEnd(12)) {
          s.m_iPos += 12;
          bool bEndTag;
          pPERSISTENCY_DEPLOYMENT_TO_CRYPTO_KEY_SLOT_MAPPING.m_ANNOTATIONS = global::ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bEndTag);
          if (bEndTag) {
            s.Ensure(14);
            if (((*(uint*)(&((byte*)s.m_pText)[s.m_iPos * 2]) - 3080252u) | *(long*)(&((byte*)s.m_pText)[(s.m_iPos + 2) * 2]) - 22236858172702785L | *(long*)(&((byte*)s.m_pText)[(s.m_iPos + 6) * 2]) - 20548034081390676L | (*(uint*)(&((byte*)s.m_pText)[(s.m_iPos + 10) * 2]) - 5111887u) | (uint)(*(ushort*)(&((byte*)s.m_pText)[(s.m_iPos + 12) * 2]) - 83)) != 0L) {
              s.UnexpectedTag("ANNOTATIONS");
            }
            s.m_iPos += 13;
            if (*(ushort*)(&((byte*)s.m_pText)[s.m_iPos * 2]) == 62) {
              s.m_iPos++;
            }
            else {
              s.IsEndTag();
            }
          }
        }
        s.m_iPath--;
        s.SkipWhitespace();
        s.m_iPath++;
        // Everything from this step onward fills the class's own fields rather than inherited
        // ones.
        s.m_aPath[s.m_iPath] = "VARIATION-POINT";
        s.Ensure(17);
        if (*(ushort*)(&((byte*)s.m_pText)[s.m_iPos * 2]) == 60 && *(ushort*)(&((byte*)s.m_pText)[(s.m_iPos + 1) * 2]) == 86 && (*(long*)(&((byte*)s.m_pText)[(s.m_iPos + 1) * 2]) - 20548025491456086L | *(long*)(&((byte*)s.m_pText)[(s.m_iPos + 5) * 2]) - 22236836698259521L | *(long*)(&((byte*)s.m_pText)[(s.m_iPos + 9) * 2]) - 22236866760474702L | (*(uint*)(&((byte*)s.m_pText)[(s.m_iPos + 13) * 2]) - 5111881u) | (uint)(*(ushort*)(&((byte*)s.m_pText)[(s.m_iPos + 15) * 2]) - 84)) == 0L && s.IsTagNameEnd(16)) {
          s.m_iPos += 16;
          bool bEndTag;
          pPERSISTENCY_DEPLOYMENT_TO_CRYPTO_KEY_SLOT_MAPPING.m_VARIATION_POINT = global::ValreRex.ASLL.VARIATION_POINT.FromXml(s, out bEndTag);
          if (bEndTag) {
            s.Ensure(18);
            if (((*(uint*)(&((byte*)s.m_pText)[s.m_iPos * 2]) - 3080252u) | *(long*)(&((byte*)s.m_pText)[(s.m_iPos + 2) * 2]) - 20548025491456086L | *(long*)(&((byte*)s.m_pText)[(s.m_iPos + 6) * 2]) - 22236836698259521L | *(long*)(&((byte*)s.m_pText)[(s.m_iPos + 10) * 2]) - 22236866760474702L | (*(uint*)(&((byte*)s.m_pText)[(s.m_iPos + 14) * 2]) - 5111881u) | (uint)(*(ushort*)(&((byte*)s.m_pText)[(s.m_iPos + 16) * 2]) - 84)) != 0L) {
              s.UnexpectedTag("VARIATION-POINT");
            }
            s.m_iPos += 17;
            if (*(ushort*)(&((byte*)s.m_pText)[s.m_iPos * 2]) == 62) {
              s.m_iPos++;
            }
            else {
              s.IsEndTag();
            }
          }
        }
        s.m_iPath--;
        s.SkipWhitespace();
        s.m_iPath++;
        s.m_aPath[s.m_iPath] = "CRYPTO-KEY-SLOT-REF";
        s.Ensure(21);
        // CRYPTO-KEY-SLOT-REF is read by a nested type specific to this mapping. The same holds
        // for PERSISTENCY-DEPLOYMENT-REF below. Both use k = 20 and k = 27 in the width pattern.
        if (*(ushort*)(&((byte*)s.m_pText)[s.m_iPos * 2]) == 60 && *(ushort*)(&((byte*)s.m_pText)[(s.m_iPos + 1) * 2]) == 67 && (*(long*)(&((byte*)s.m_pText)[(s.m_iPos + 1) * 2]) - 22518380394315843L | *(long*)(&((byte*)s.m_pText)[(s.m_iPos + 5) * 2]) - 21110816532004948L | *(long*)(&((byte*)s.m_pText)[(s.m_iPos + 9) * 2]) - 23362616346345541L | *(long*)(&((byte*)s.m_pText)[(s.m_iPos + 13) * 2]) - 12666734734409804L | (*(uint*)(&((byte*)s.m_pText)[(s.m_iPos + 17) * 2]) - 4522066u) | (uint)(*(ushort*)(&((byte*)s.m_pText)[(s.m_iPos + 19) * 2]) - 70)) == 0L && s.IsTagNameEnd(20)) {
          s.m_iPos += 20;
          bool bEndTag;
          pPERSISTENCY_DEPLOYMENT_TO_CRYPTO_KEY_SLOT_MAPPING.m_CRYPTO_KEY_SLOT_REF = global::ValreRex.ASLL.PERSISTENCY_DEPLOYMENT_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_KEY_SLOT_REF.FromXml(s, out bEndTag);
          if (bEndTag) {
            s.Ensure(22);
            if (((*(uint*)(&((byte*)s.m_pText)[s.m_iPos * 2]) - 3080252u) | *(long*)(&((byte*)s.m_pText)[(s.m_iPos + 2) * 2]) - 22518380394315843L | *(long*)(&((byte*)s.m_pText)[(s.m_iPos + 6) * 2]) - 21110816532004948L | *(long*)(&((byte*)s.m_pText)[(s.m_iPos + 10) * 2]) - 23362616346345541L | *(long*)(&((byte*)s.m_pText)[(s.m_iPos + 14) * 2]) - 12666734734409804L | (*(uint*)(&((byte*)s.m_pText)[(s.m_iPos + 18) * 2]) - 4522066u) | (uint)(*(ushort*)(&((byte*)s.m_pText)[(s.m_iPos + 20) * 2]) - 70)) != 0L) {
              s.UnexpectedTag("CRYPTO-KEY-SLOT-REF");
            }
            s.m_iPos += 21;
            if (*(ushort*)(&((byte*)s.m_pText)[s.m_iPos * 2]) == 62) {
              s.m_iPos++;
            }
            else {
              s.IsEndTag();
            }
          }
        }
        s.m_iPath--;
        s.SkipWhitespace();
        s.m_iPath++;
        s.m_aPath[s.m_iPath] = "KEY-SLOT-USAGE";
        s.Ensure(16);
        // Here k is 15, so this step uses Ensure(16), then Ensure(17) and a 16-unit skip on the
        // closing side.
        if (*(ushort*)(&((byte*)s.m_pText)[s.m_iPos * 2]) == 60 && *(ushort*)(&((byte*)s.m_pText)[(s.m_iPos + 1) * 2]) == 75 && (*(long*)(&((byte*)s.m_pText)[(s.m_iPos + 1) * 2]) - 12666756208590923L | *(long*)(&((byte*)s.m_pText)[(s.m_iPos + 5) * 2]) - 23644237351092307L | *(long*)(&((byte*)s.m_pText)[(s.m_iPos + 9) * 2]) - 18296229974048813L | (*(uint*)(&((byte*)s.m_pText)[(s.m_iPos + 13) * 2]) - 4522055u)) == 0L && s.IsTagNameEnd(15)) {
          s.m_iPos += 15;
          bool bEndTag;
          pPERSISTENCY_DEPLOYMENT_TO_CRYPTO_KEY_SLOT_MAPPING.m_KEY_SLOT_USAGE = global::ValreRex.ASLL.CRYPTO_KEY_SLOT_USAGE_ENUM.FromXml(s, out bEndTag);
          if (bEndTag) {
            s.Ensure(17);
            if (((*(uint*)(&((byte*)s.m_pText)[s.m_iPos * 2]) - 3080252u) | *(long*)(&((byte*)s.m_pText)[(s.m_iPos + 2) * 2]) - 12666756208590923L | *(long*)(&((byte*)s.m_pText)[(s.m_iPos + 6) * 2]) - 23644237351092307L | *(long*)(&((byte*)s.m_pText)[(s.m_iPos + 10) * 2]) - 18296229974048813L | (*(uint*)(&((byte*)s.m_pText)[(s.m_iPos + 14) * 2]) - 4522055u)) != 0L) {
              s.UnexpectedTag("KEY-SLOT-USAGE");
            }
            s.m_iPos += 16;
            if (*(ushort*)(&((byte*)s.m_pText)[s.m_iPos * 2]) == 62) {
              s.m_iPos++;
            }
            else {
              s.IsEndTag();
            }
          }
        }
        s.m_iPath--;
        s.SkipWhitespace();
        s.m_iPath++;
        s.m_aPath[s.m_iPath] = "PERSISTENCY-DEPLOYMENT-REF";
        s.Ensure(28);
        // This is the longest child name, 27 units, so it has the widest Ensure in the method: 28
        // on the start side and 29 on the closing side.
        if (*(ushort*)(&((byte*)s.m_pText)[s.m_iPos * 2]) == 60 && *(ushort*)(&((byte*)s.m_pText)[(s.m_iPos + 1) * 2]) == 80 && (*(long*)(&((byte*)s.m_pText)[(s.m_iPos + 1) * 2]) - 23362775258824784L | *(long*)(&((byte*)s.m_pText)[(s.m_iPos + 5) * 2]) - 19422134175727689L | *(long*)(&((byte*)s.m_pText)[(s.m_iPos + 9) * 2]) - 12666756208459854L | *(long*)(&((byte*)s.m_pText)[(s.m_iPos + 13) * 2]) - 21392441831915588L | *(long*)(&((byte*)s.m_pText)[(s.m_iPos + 17) * 2]) - 19422104111349839L | *(long*)(&((byte*)s.m_pText)[(s.m_iPos + 21) * 2]) - 23081141369307214L | (*(uint*)(&((byte*)s.m_pText)[(s.m_iPos + 25) * 2]) - 4587589u)) == 0L && s.IsTagNameEnd(27)) {
          s.m_iPos += 27;
          bool bEndTag;
          pPERSISTENCY_DEPLOYMENT_TO_CRYPTO_KEY_SLOT_MAPPING.m_PERSISTENCY_DEPLOYMENT_REF = global::ValreRex.ASLL.PERSISTENCY_DEPLOYMENT_TO_CRYPTO_KEY_SLOT_MAPPINGPERSISTENCY_DEPLOYMENT_REF.FromXml(s, out bEndTag);
          if (bEndTag) {
            s.Ensure(29);
            if (((*(uint*)(&((byte*)s.m_pText)[s.m_iPos * 2]) - 3080252u) | *(long*)(&((byte*)s.m_pText)[(s.m_iPos + 2) * 2]) - 23362775258824784L | *(long*)(&((byte*)s.m_pText)[(s.m_iPos + 6) * 2]) - 19422134175727689L | *(long*)(&((byte*)s.m_pText)[(s.m_iPos + 10) * 2]) - 12666756208459854L | *(long*)(&((byte*)s.m_pText)[(s.m_iPos + 14) * 2]) - 21392441831915588L | *(long*)(&((byte*)s.m_pText)[(s.m_iPos + 18) * 2]) - 19422104111349839L | *(long*)(&((byte*)s.m_pText)[(s.m_iPos + 22) * 2]) - 23081141369307214L | (*(uint*)(&((byte*)s.m_pText)[(s.m_iPos + 26) * 2]) - 4587589u)) != 0L) {
              s.UnexpectedTag("PERSISTENCY-DEPLOYMENT-REF");
            }
            s.m_iPos += 28;
            if (*(ushort*)(&((byte*)s.m_pText)[s.m_iPos * 2]) == 62) {
              s.m_iPos++;
            }
            else {
              s.IsEndTag();
            }
          }
        }
        s.m_iPath--;
        s.SkipWhitespace();
        s.m_iPath++;
        s.m_aPath[s.m_iPath] = "VERIFICATION-HASH";
        s.Ensure(19);
        // The last child in the sequence. Anything after it, including an element that appeared
        // out of order, is left for the caller.
        if (*(ushort*)(&((byte*)s.m_pText)[s.m_iPos * 2]) == 60 && *(ushort*)(&((byte*)s.m_pText)[(s.m_iPos + 1) * 2]) == 86 && (*(long*)(&((byte*)s.m_pText)[(s.m_iPos + 1) * 2]) - 20548025491718230L | *(long*)(&((byte*)s.m_pText)[(s.m_iPos + 5) * 2]) - 18296161253785670L | *(long*)(&((byte*)s.m_pText)[(s.m_iPos + 9) * 2]) - 21955387490631764L | *(long*)(&((byte*)s.m_pText)[(s.m_iPos + 13) * 2]) - 23362702244577325L | (uint)(*(ushort*)(&((byte*)s.m_pText)[(s.m_iPos + 17) * 2]) - 72)) == 0L && s.IsTagNameEnd(18)) {
          s.m_iPos += 18;
          bool bEndTag;
          pPERSISTENCY_DEPLOYMENT_TO_CRYPTO_KEY_SLOT_MAPPING.m_VERIFICATION_HASH = global::ValreRex.ASLL.STRING.FromXml(s, out bEndTag);
          if (bEndTag) {
            s.Ensure(20);
            if (((*(uint*)(&((byte*)s.m_pText)[s.m_iPos * 2]) - 3080252u) | *(long*)(&((byte*)s.m_pText)[(s.m_iPos + 2) * 2]) - 20548025491718230L | *(long*)(&((byte*)s.m_pText)[(s.m_iPos + 6) * 2]) - 18296161253785670L | *(long*)(&((byte*)s.m_pText)[(s.m_iPos + 10) * 2]) - 21955387490631764L | *(long*)(&((byte*)s.m_pText)[(s.m_iPos + 14) * 2]) - 23362702244577325L | (uint)(*(ushort*)(&((byte*)s.m_pText)[(s.m_iPos + 18) * 2]) - 72)) != 0L) {
              s.UnexpectedTag("VERIFICATION-HASH");
            }
            s.m_iPos += 19;
            if (*(ushort*)(&((byte*)s.m_pText)[s.m_iPos * 2]) == 62) {
              s.m_iPos++;
            }
            else {
              s.IsEndTag();
            }
          }
        }
        // Pops the last path level. Trailing whitespace is skipped so the caller's closing-tag
        // check starts directly at this element's closing tag.
        s.m_iPath--;
        s.SkipWhitespace();
      }
      else {
        // No content: only whitespace is skipped, and every field keeps its null default.
        s.SkipWhitespace();
      }
      // When bScanEndTag is true, the caller must still consume this element's closing tag.
      return pPERSISTENCY_DEPLOYMENT_TO_CRYPTO_KEY_SLOT_MAPPING;
    }

  }
}
