/*
 * Converts a SECURE-COMMUNICATION-PROPS-SET XML element to and from an object holding S, T and
 * UUID attributes and a fixed sequence of child elements. Writing goes from ToXml to ToXmlInt,
 * which reserves writer capacity, emits the start tag and any attributes, then asks each non-null
 * child to write itself in a fixed order. Reading goes from FromXml to FromXmlInt, which scans
 * attributes through a raw character pointer. When the start-tag scan reports that content
 * follows, it then reads the children in the same order, pushing each child's tag onto the
 * scanner's Scope stack while that child is parsed. The writer's child order and the reader's
 * order must stay identical, because the reader tests for each tag only once, at its own position.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SECURE_COMMUNICATION_PROPS_SET;
using System;
using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;
using Chars = System.Char;
using String = System.String;
using Enum = System.Enum;
#pragma warning disable 0067
#pragma warning disable 0168
#pragma warning disable 0169

namespace ValreRex.ASLL {
  /// <summary>
  /// Adds three optional child elements and a variation point to the identifiable base. The
  /// attribute fields and the name, description, category, admin, introduction and annotation
  /// fields used below are not declared in this class, so they come from ARIdentifiable.
  /// </summary>
  public class SECURE_COMMUNICATION_PROPS_SET : ARIdentifiable {
    /// <summary>
    /// A null value in any of these fields means that child element is left out when writing. It
    /// also means the element was absent, or the start tag had no content, when reading.
    /// </summary>
    protected SECURE_COMMUNICATION_PROPS_SETSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
    protected VARIATION_POINT m_VARIATION_POINT;
    protected SECURE_COMMUNICATION_PROPS_SETAUTHENTICATION_PROPSS m_AUTHENTICATION_PROPSS;
    protected SECURE_COMMUNICATION_PROPS_SETFRESHNESS_PROPSS m_FRESHNESS_PROPSS;
    public SECURE_COMMUNICATION_PROPS_SETSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
      get => m_SHORT_NAME_FRAGMENTS; 
      set => m_SHORT_NAME_FRAGMENTS = value;
    }
    public VARIATION_POINT VARIATION_POINT {
      get => m_VARIATION_POINT; 
      set => m_VARIATION_POINT = value;
    }
    public SECURE_COMMUNICATION_PROPS_SETAUTHENTICATION_PROPSS AUTHENTICATION_PROPSS {
      get => m_AUTHENTICATION_PROPSS; 
      set => m_AUTHENTICATION_PROPSS = value;
    }
    public SECURE_COMMUNICATION_PROPS_SETFRESHNESS_PROPSS FRESHNESS_PROPSS {
      get => m_FRESHNESS_PROPSS; 
      set => m_FRESHNESS_PROPSS = value;
    }
    /// <summary>
    /// Writes the whole element and then a CR LF pair. The pair is appended here rather than in
    /// ToXmlInt, so ToXml is the entry point when an element should end its own line.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
      Assert.NotNull(sbXml);
      ToXmlInt(sbXml, sTag, sType);
      sbXml.Append((Char)13, (Char)10);
    }
    /// <summary>
    /// Emits the start tag, the attributes, the children and the end tag. It does not null-check
    /// sTag: sTag.Length is read on the first line, so a null tag fails there.
    /// </summary>
    internal unsafe void ToXmlInt(XmlStreamWriter sbXml, string sTag, string sType) {
      // Reserves room for the tag plus fixed overheads, and 8 units per character of each
      // attribute value. For example, with a 30-character tag, S and T null, and a 36-character
      // UUID, the total is 5+30+5+0+5+0+8+288+30+12 = 383.
      UInt32 nSpace = (UInt32)(5+sTag.Length+5+(m_S == null ? 0 : (uint)m_S.Length*8)+5+(m_T == null ? 0 : (uint)m_T.Length*8)+8+(m_UUID == null ? 0 : (uint)m_UUID.Length*8)+30+12);
      sbXml.CheckCapacity(nSpace);

      sbXml.Append('<');
      sbXml.Append(sTag);
      // The xsi:type attribute is written only when the caller expects a different type name. This
      // lets the element appear where a base type is declared.
      if (sType != "SECURE-COMMUNICATION-PROPS-SET") {
        sbXml.Append(" xsi:type=\"SECURE-COMMUNICATION-PROPS-SET\"");
      }
      // Each attribute is written only when set, so a null S, T or UUID leaves no trace in the
      // output. The values go through AppendEx, not Append.
      if (m_S != null) {
        sbXml.Append(" S=\"");
        sbXml.AppendEx(m_S);
        sbXml.Append('\"');
      }
      if (m_T != null) {
        sbXml.Append(" T=\"");
        sbXml.AppendEx(m_T);
        sbXml.Append('\"');
      }
      if (m_UUID != null) {
        sbXml.Append(" UUID=\"");
        sbXml.AppendEx(m_UUID);
        sbXml.Append('\"');
      }
      // The start tag is always closed with a separate terminator, so this method never produces a
      // self-closing element, even when every child is null.
      sbXml.Append('>', (Char)13, (Char)10);
      // Children follow the order FromXmlInt expects. Moving one here without moving its read
      // block would make the reader miss that child.
      if(m_SHORT_NAME != null) {
        m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
      }
      if(m_SHORT_NAME_FRAGMENTS != null) {
        m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
      }
      if(m_LONG_NAME != null) {
        m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
      }
      if(m_DESC != null) {
        m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
      }
      if(m_CATEGORY != null) {
        m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
      }
      if(m_ADMIN_DATA != null) {
        m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
      }
      if(m_INTRODUCTION != null) {
        m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
      }
      if(m_ANNOTATIONS != null) {
        m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
      }
      if(m_VARIATION_POINT != null) {
        m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
      }
      if(m_AUTHENTICATION_PROPSS != null) {
        m_AUTHENTICATION_PROPSS.ToXml(sbXml, "AUTHENTICATION-PROPSS");
      }
      if(m_FRESHNESS_PROPSS != null) {
        m_FRESHNESS_PROPSS.ToXml(sbXml, "FRESHNESS-PROPSS");
      }
      // The end tag is written without a trailing line break. ToXml adds the line break for
      // top-level calls.
      sbXml.AppendEndTag(sTag);
    }
    /// <summary>
    /// Parses a standalone element from a string. The scanner is disposed when the using block
    /// ends, and the end-tag flag is discarded.
    /// </summary>
    public static SECURE_COMMUNICATION_PROPS_SET FromXml(string sXml) {
      Assert.NotNull(sXml);
      // The root tag name is passed to the scanner. The boolean argument is passed as false.
      using(var scan = new XmlStreamReader(sXml, "SECURE-COMMUNICATION-PROPS-SET", false)) {
        Boolean bScanEndTag;
        return FromXmlInt(scan, out bScanEndTag);
      }
    }
    /// <summary>
    /// Reads from the scanner's current position, just past the tag name. It leaves this element's
    /// own closing tag for the caller, as the child blocks below do for their children. bScanEndTag
    /// reports whether content and a closing tag follow.
    /// </summary>
    internal static unsafe SECURE_COMMUNICATION_PROPS_SET FromXmlInt(XmlStreamReader s, out Boolean bScanEndTag) {
      var v = new SECURE_COMMUNICATION_PROPS_SET();
      Boolean bSScanned = false;
      Boolean bTScanned = false;
      Boolean bUUIDScanned = false;
      // The attribute loop accepts S, T and UUID in any order. It throws KeyAlreadyUsed on a
      // repeat and skips any other attribute through SkipIgnored. It exits only through the break
      // on the tag terminator, or through an exception.
      for(;;) {
        s.SkipSpaceEx();
        // At least 5 characters must be available before the wide pointer reads below. The UUID
        // test reads the furthest, through its 64-bit and 16-bit loads.
        s.RequireNSpace(5);
        // sName holds the attribute currently being tested and is reset to null after the loop.
        s.sName = "S";
        if(*(UInt32*)(s.pC+s.iC) == 0x003D0053u) {
          s.iC+=2;
          // The flags make a second occurrence of an attribute an error instead of letting it
          // overwrite the first.
          if(bSScanned) {
            throw new XmlScanException(Error.KeyAlreadyUsed, "S", s.nLinePos);
          }
          v.m_S = s.scanString();
          bSScanned = true;
        }else{
          s.sName = "T";
          if(*(UInt32*)(s.pC+s.iC) == 0x003D0054u) {
            s.iC+=2;
            if(bTScanned) {
              throw new XmlScanException(Error.KeyAlreadyUsed, "T", s.nLinePos);
            }
            v.m_T = s.scanString();
            bTScanned = true;
          }else{
            s.sName = "UUID";
            if(*(UInt16*)(s.pC+s.iC) == 0x55 && (*(UInt64*)(s.pC+s.iC) - 0x0044004900550055u | ((UInt64)(*(UInt16*)(s.pC+s.iC+4))) - 0x3D) == 0) {
              s.iC+=5;
              if(bUUIDScanned) {
                throw new XmlScanException(Error.KeyAlreadyUsed, "UUID", s.nLinePos);
              }
              v.m_UUID = s.scanString();
              bUUIDScanned = true;
            }else{
              if(*(UInt16*)(s.pC+s.iC) == 0x3E || *(UInt16*)(s.pC+s.iC) == 0x2F && *(UInt16*)(s.pC+s.iC+1) == 0x3E) {
                break;
              }
              // Unrecognised attributes are skipped rather than rejected, so extra attributes
              // still parse.
              s.SkipIgnored();
            }
          }
        }
      }
      s.sName = null;
      bScanEndTag = true;
      // Either the start tag ends here and content follows, or ScanStartTagEnd decides. When it
      // returns false, no children are read and all child fields stay null.
      if(*(UInt16*)(s.pC+s.iC) == 0x3E) {
        s.iC+=1;
      }else{
        bScanEndTag = s.ScanStartTagEnd();
      }
      if(bScanEndTag) {
        s.SkipSpaceEx();
        // Each child block raises CurDepth and records its tag in Scope, then lowers CurDepth
        // afterward. The depth must be restored before the next block reuses the same slot.
        s.CurDepth++;
        s.Scope[s.CurDepth] = "SHORT-NAME";
        // Twelve characters are required because the compare below reads from iC up to iC+11: a
        // 64-bit load at iC+5 and a 32-bit load at iC+9.
        s.RequireNSpace(12);
        // On a match, the cursor moves past the tag name, and the child parser reads that child's
        // attributes and content.
        if(*(UInt16*)(s.pC+s.iC) == 0x3C && *(UInt16*)(s.pC+s.iC+1) == 0x53 && (*(UInt64*)(s.pC+s.iC+1) - 0x0052004F00480053u | *(UInt64*)(s.pC+s.iC+5) - 0x0041004E002D0054u | (*(UInt32*)(s.pC+s.iC+9) - 0x0045004Du)) == 0 && s.RequireVSpace(11u)) {
          s.iC+=11;
          Boolean bEmpty;
          v.m_SHORT_NAME =IDENTIFIER.FromXmlInt(s, out bEmpty);
          // A true flag from the child means content followed its start tag. This parser must then
          // consume the matching closing tag and its terminator, and it reports mismatches through
          // MissingStartTag or MissingClosingCharacter.
          if(bEmpty) {
            s.RequireNSpace(13);
            if((*(UInt32*)(s.pC+s.iC) - 0x2F003Cu | *(UInt64*)(s.pC+s.iC+2) - 0x0052004F00480053u | *(UInt64*)(s.pC+s.iC+6) - 0x0041004E002D0054u | (*(UInt32*)(s.pC+s.iC+10) - 0x0045004Du)) != 0) {
              s.MissingStartTag("SHORT-NAME");
            }
            // The cursor skips the closing tag's opening characters and name, one less than the
            // thirteen characters checked. The remaining character must be the terminator.
            s.iC+=12;
            if(*(UInt16*)(s.pC+s.iC) == 0x3E) {
              s.iC+=1;
            }else{
              s.MissingClosingCharacter();
            }
          }
        }else{
          // SHORT-NAME is the only child whose absence throws. This check runs only when the start
          // tag has content, so an element with no content parses without it.
          throw new XmlScanException(Error.XmlMissing, "SHORT-NAME", s.nLinePos);
        }
        s.CurDepth--;
        s.SkipSpaceEx();
        s.CurDepth++;
        s.Scope[s.CurDepth] = "SHORT-NAME-FRAGMENTS";
        s.RequireNSpace(22);
        // The remaining children are optional. If the expected tag is not at the cursor, the block
        // is skipped and the field stays null. An element placed out of order is therefore not
        // matched here.
        if(*(UInt16*)(s.pC+s.iC) == 0x3C && *(UInt16*)(s.pC+s.iC+1) == 0x53 && (*(UInt64*)(s.pC+s.iC+1) - 0x0052004F00480053u | *(UInt64*)(s.pC+s.iC+5) - 0x0041004E002D0054u | *(UInt64*)(s.pC+s.iC+9) - 0x0046002D0045004Du | *(UInt64*)(s.pC+s.iC+13) - 0x004D004700410052u | *(UInt64*)(s.pC+s.iC+17) - 0x00530054004E0045u) == 0 && s.RequireVSpace(21u)) {
          s.iC+=21;
          Boolean bEmpty;
          v.m_SHORT_NAME_FRAGMENTS =SECURE_COMMUNICATION_PROPS_SETSHORT_NAME_FRAGMENTS.FromXmlInt(s, out bEmpty);
          if(bEmpty) {
            s.RequireNSpace(23);
            if((*(UInt32*)(s.pC+s.iC) - 0x2F003Cu | *(UInt64*)(s.pC+s.iC+2) - 0x0052004F00480053u | *(UInt64*)(s.pC+s.iC+6) - 0x0041004E002D0054u | *(UInt64*)(s.pC+s.iC+10) - 0x0046002D0045004Du | *(UInt64*)(s.pC+s.iC+14) - 0x004D004700410052u | *(UInt64*)(s.pC+s.iC+18) - 0x00530054004E0045u) != 0) {
              s.MissingStartTag("SHORT-NAME-FRAGMENTS");
            }
            s.iC+=22;
            if(*(UInt16*)(s.pC+s.iC) == 0x3E) {
              s.iC+=1;
            }else{
              s.MissingClosingCharacter();
            }
          }
        }
        s.CurDepth--;
        s.SkipSpaceEx();
        s.CurDepth++;
        s.Scope[s.CurDepth] = "LONG-NAME";
        s.RequireNSpace(11);
        // Same pattern as SHORT-NAME: the space required is one more than the matched length, and
        // the closing-tag check needs two more characters than that.
        if(*(UInt16*)(s.pC+s.iC) == 0x3C && *(UInt16*)(s.pC+s.iC+1) == 0x4C && (*(UInt64*)(s.pC+s.iC+1) - 0x0047004E004F004Cu | *(UInt64*)(s.pC+s.iC+5) - 0x004D0041004E002Du | ((UInt64)(*(UInt16*)(s.pC+s.iC+9))) - 0x45) == 0 && s.RequireVSpace(10u)) {
          s.iC+=10;
          Boolean bEmpty;
          v.m_LONG_NAME =MULTILANGUAGE_LONG_NAME.FromXmlInt(s, out bEmpty);
          if(bEmpty) {
            s.RequireNSpace(12);
            if((*(UInt32*)(s.pC+s.iC) - 0x2F003Cu | *(UInt64*)(s.pC+s.iC+2) - 0x0047004E004F004Cu | *(UInt64*)(s.pC+s.iC+6) - 0x004D0041004E002Du | ((UInt64)(*(UInt16*)(s.pC+s.iC+10))) - 0x45) != 0) {
              s.MissingStartTag("LONG-NAME");
            }
            s.iC+=11;
            if(*(UInt16*)(s.pC+s.iC) == 0x3E) {
              s.iC+=1;
            }else{
              s.MissingClosingCharacter();
            }
          }
        }
        s.CurDepth--;
        s.SkipSpaceEx();
        s.CurDepth++;
        s.Scope[s.CurDepth] = "DESC";
        s.RequireNSpace(6);
        if(*(UInt16*)(s.pC+s.iC) == 0x3C && *(UInt16*)(s.pC+s.iC+1) == 0x44 && *(UInt64*)(s.pC+s.iC+1) - 0x0043005300450044u == 0 && s.RequireVSpace(5u)) {
          s.iC+=5;
          Boolean bEmpty;
          v.m_DESC =MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlInt(s, out bEmpty);
          if(bEmpty) {
            s.RequireNSpace(7);
            if((*(UInt32*)(s.pC+s.iC) - 0x2F003Cu | *(UInt64*)(s.pC+s.iC+2) - 0x0043005300450044u) != 0) {
              s.MissingStartTag("DESC");
            }
            s.iC+=6;
            if(*(UInt16*)(s.pC+s.iC) == 0x3E) {
              s.iC+=1;
            }else{
              s.MissingClosingCharacter();
            }
          }
        }
        s.CurDepth--;
        s.SkipSpaceEx();
        s.CurDepth++;
        s.Scope[s.CurDepth] = "CATEGORY";
        s.RequireNSpace(10);
        if(*(UInt16*)(s.pC+s.iC) == 0x3C && *(UInt16*)(s.pC+s.iC+1) == 0x43 && (*(UInt64*)(s.pC+s.iC+1) - 0x0045005400410043u | *(UInt64*)(s.pC+s.iC+5) - 0x00590052004F0047u) == 0 && s.RequireVSpace(9u)) {
          s.iC+=9;
          Boolean bEmpty;
          v.m_CATEGORY =CATEGORY_STRING.FromXmlInt(s, out bEmpty);
          if(bEmpty) {
            s.RequireNSpace(11);
            if((*(UInt32*)(s.pC+s.iC) - 0x2F003Cu | *(UInt64*)(s.pC+s.iC+2) - 0x0045005400410043u | *(UInt64*)(s.pC+s.iC+6) - 0x00590052004F0047u) != 0) {
              s.MissingStartTag("CATEGORY");
            }
            s.iC+=10;
            if(*(UInt16*)(s.pC+s.iC) == 0x3E) {
              s.iC+=1;
            }else{
              s.MissingClosingCharacter();
            }
          }
        }
        s.CurDepth--;
        s.SkipSpaceEx();
        s.CurDepth++;
        s.Scope[s.CurDepth] = "ADMIN-DATA";
        s.RequireNSpace(12);
        if(*(UInt16*)(s.pC+s.iC) == 0x3C && *(UInt16*)(s.pC+s.iC+1) == 0x41 && (*(UInt64*)(s.pC+s.iC+1) - 0x0049004D00440041u | *(UInt64*)(s.pC+s.iC+5) - 0x00410044002D004Eu | (*(UInt32*)(s.pC+s.iC+9) - 0x00410054u)) == 0 && s.RequireVSpace(11u)) {
          s.iC+=11;
          Boolean bEmpty;
          v.m_ADMIN_DATA = ADMIN_DATA.FromXmlInt(s, out bEmpty);
          if(bEmpty) {
            s.RequireNSpace(13);
            if((*(UInt32*)(s.pC+s.iC) - 0x2F003Cu | *(UInt64*)(s.pC+s.iC+2) - 0x0049004D00440041u | *(UInt64*)(s.pC+s.iC+6) - 0x00410044002D004Eu | (*(UInt32*)(s.pC+s.iC+10) - 0x00410054u)) != 0) {
              s.MissingStartTag("ADMIN-DATA");
            }
            s.iC+=12;
            if(*(UInt16*)(s.pC+s.iC) == 0x3E) {
              s.iC+=1;
            }else{
              s.MissingClosingCharacter();
            }
          }
        }
        s.CurDepth--;
        s.SkipSpaceEx();
        s.CurDepth++;
        s.Scope[s.CurDepth] = "INTRODUCTION";
        s.RequireNSpace(14);
        if(*(UInt16*)(s.pC+s.iC) == 0x3C && *(UInt16*)(s.pC+s.iC+1) == 0x49 && (*(UInt64*)(s.pC+s.iC+1) - 0x00520054004E0049u | *(UInt64*)(s.pC+s.iC+5) - 0x004300550044004Fu | *(UInt64*)(s.pC+s.iC+9) - 0x004E004F00490054u) == 0 && s.RequireVSpace(13u)) {
          s.iC+=13;
          Boolean bEmpty;
          v.m_INTRODUCTION =DOCUMENTATION_BLOCK.FromXmlInt(s, out bEmpty);
          if(bEmpty) {
            s.RequireNSpace(15);
            if((*(UInt32*)(s.pC+s.iC) - 0x2F003Cu | *(UInt64*)(s.pC+s.iC+2) - 0x00520054004E0049u | *(UInt64*)(s.pC+s.iC+6) - 0x004300550044004Fu | *(UInt64*)(s.pC+s.iC+10) - 0x004E004F00490054u) != 0) {
              s.MissingStartTag("INTRODUCTION");
            }
            s.iC+=14;
            if(*(UInt16*)(s.pC+s.iC) == 0x3E) {
              s.iC+=1;
            }else{
              s.MissingClosingCharacter();
            }
          }
        }
        s.CurDepth--;
        s.SkipSpaceEx();
        s.CurDepth++;
        s.Scope[s.CurDepth] = "ANNOTATIONS";
        s.RequireNSpace(13);
        if(*(UInt16*)(s.pC+s.iC) == 0x3C && *(UInt16*)(s.pC+s.iC+1) == 0x41 && (*(UInt64*)(s.pC+s.iC+1) - 0x004F004E004E0041u | *(UInt64*)(s.pC+s.iC+5) - 0x0049005400410054u | (*(UInt32*)(s.pC+s.iC+9) - 0x004E004Fu) | ((UInt64)(*(UInt16*)(s.pC+s.iC+11))) - 0x53) == 0 && s.RequireVSpace(12u)) {
          s.iC+=12;
          Boolean bEmpty;
          v.m_ANNOTATIONS = ANNOTATIONS.FromXmlInt(s, out bEmpty);
          if(bEmpty) {
            s.RequireNSpace(14);
            if((*(UInt32*)(s.pC+s.iC) - 0x2F003Cu | *(UInt64*)(s.pC+s.iC+2) - 0x004F004E004E0041u | *(UInt64*)(s.pC+s.iC+6) - 0x0049005400410054u | (*(UInt32*)(s.pC+s.iC+10) - 0x004E004Fu) | ((UInt64)(*(UInt16*)(s.pC+s.iC+12))) - 0x53) != 0) {
              s.MissingStartTag("ANNOTATIONS");
            }
            s.iC+=13;
            if(*(UInt16*)(s.pC+s.iC) == 0x3E) {
              s.iC+=1;
            }else{
              s.MissingClosingCharacter();
            }
          }
        }
        s.CurDepth--;
        s.SkipSpaceEx();
        s.CurDepth++;
        s.Scope[s.CurDepth] = "VARIATION-POINT";
        s.RequireNSpace(17);
        if(*(UInt16*)(s.pC+s.iC) == 0x3C && *(UInt16*)(s.pC+s.iC+1) == 0x56 && (*(UInt64*)(s.pC+s.iC+1) - 0x0049005200410056u | *(UInt64*)(s.pC+s.iC+5) - 0x004F004900540041u | *(UInt64*)(s.pC+s.iC+9) - 0x004F0050002D004Eu | (*(UInt32*)(s.pC+s.iC+13) - 0x004E0049u) | ((UInt64)(*(UInt16*)(s.pC+s.iC+15))) - 0x54) == 0 && s.RequireVSpace(16u)) {
          s.iC+=16;
          Boolean bEmpty;
          v.m_VARIATION_POINT = VARIATION_POINT.FromXmlInt(s, out bEmpty);
          if(bEmpty) {
            s.RequireNSpace(18);
            if((*(UInt32*)(s.pC+s.iC) - 0x2F003Cu | *(UInt64*)(s.pC+s.iC+2) - 0x0049005200410056u | *(UInt64*)(s.pC+s.iC+6) - 0x004F004900540041u | *(UInt64*)(s.pC+s.iC+10) - 0x004F0050002D004Eu | (*(UInt32*)(s.pC+s.iC+14) - 0x004E0049u) | ((UInt64)(*(UInt16*)(s.pC+s.iC+16))) - 0x54) != 0) {
              s.MissingStartTag("VARIATION-POINT");
            }
            s.iC+=17;
            if(*(UInt16*)(s.pC+s.iC) == 0x3E) {
              s.iC+=1;
            }else{
              s.MissingClosingCharacter();
            }
          }
        }
        s.CurDepth--;
        s.SkipSpaceEx();
        s.CurDepth++;
        // The AUTHENTICATION-PROPSS and FRESHNESS-PROPSS wrappers have their own FromXmlInt on
        // dedicated collection types. The field types must keep matching those parsers.
        s.Scope[s.CurDepth] = "AUTHENTICATION-PROPSS";
        s.RequireNSpace(23);
        if(*(UInt16*)(s.pC+s.iC) == 0x3C && *(UInt16*)(s.pC+s.iC+1) == 0x41 && (*(UInt64*)(s.pC+s.iC+1) - 0x0048005400550041u | *(UInt64*)(s.pC+s.iC+5) - 0x00490054004E0045u | *(UInt64*)(s.pC+s.iC+9) - 0x0049005400410043u | *(UInt64*)(s.pC+s.iC+13) - 0x0050002D004E004Fu | *(UInt64*)(s.pC+s.iC+17) - 0x00530050004F0052u | ((UInt64)(*(UInt16*)(s.pC+s.iC+21))) - 0x53) == 0 && s.RequireVSpace(22u)) {
          s.iC+=22;
          Boolean bEmpty;
          v.m_AUTHENTICATION_PROPSS =SECURE_COMMUNICATION_PROPS_SETAUTHENTICATION_PROPSS.FromXmlInt(s, out bEmpty);
          if(bEmpty) {
            s.RequireNSpace(24);
            if((*(UInt32*)(s.pC+s.iC) - 0x2F003Cu | *(UInt64*)(s.pC+s.iC+2) - 0x0048005400550041u | *(UInt64*)(s.pC+s.iC+6) - 0x00490054004E0045u | *(UInt64*)(s.pC+s.iC+10) - 0x0049005400410043u | *(UInt64*)(s.pC+s.iC+14) - 0x0050002D004E004Fu | *(UInt64*)(s.pC+s.iC+18) - 0x00530050004F0052u | ((UInt64)(*(UInt16*)(s.pC+s.iC+22))) - 0x53) != 0) {
              s.MissingStartTag("AUTHENTICATION-PROPSS");
            }
            s.iC+=23;
            if(*(UInt16*)(s.pC+s.iC) == 0x3E) {
              s.iC+=1;
            }else{
              s.MissingClosingCharacter();
            }
          }
        }
        s.CurDepth--;
        s.SkipSpaceEx();
        s.CurDepth++;
        s.Scope[s.CurDepth] = "FRESHNESS-PROPSS";
        s.RequireNSpace(18);
        if(*(UInt16*)(s.pC+s.iC) == 0x3C && *(UInt16*)(s.pC+s.iC+1) == 0x46 && (*(UInt64*)(s.pC+s.iC+1) - 0x0053004500520046u | *(UInt64*)(s.pC+s.iC+5) - 0x00530045004E0048u | *(UInt64*)(s.pC+s.iC+9) - 0x00520050002D0053u | *(UInt64*)(s.pC+s.iC+13) - 0x005300530050004Fu) == 0 && s.RequireVSpace(17u)) {
          s.iC+=17;
          Boolean bEmpty;
          v.m_FRESHNESS_PROPSS =SECURE_COMMUNICATION_PROPS_SETFRESHNESS_PROPSS.FromXmlInt(s, out bEmpty);
          if(bEmpty) {
            s.RequireNSpace(19);
            if((*(UInt32*)(s.pC+s.iC) - 0x2F003Cu | *(UInt64*)(s.pC+s.iC+2) - 0x0053004500520046u | *(UInt64*)(s.pC+s.iC+6) - 0x00530045004E0048u | *(UInt64*)(s.pC+s.iC+10) - 0x00520050002D0053u | *(UInt64*)(s.pC+s.iC+14) - 0x005300530050004Fu) != 0) {
              s.MissingStartTag("FRESHNESS-PROPSS");
            }
            s.iC+=18;
            if(*(UInt16*)(s.pC+s.iC) == 0x3E) {
              s.iC+=1;
            }else{
              s.MissingClosingCharacter();
            }
          }
        }
        s.CurDepth--;
        // Trailing whitespace is skipped so that the caller finds this element's closing tag at
        // the cursor.
        s.SkipSpaceEx();
      }else{
        // With no content, only whitespace is skipped. Any attributes read above are kept.
        s.SkipSpaceEx();
      }
      // The returned object may have any of its child fields set to null. Callers must check them
      // before use.
      return v;
    }
  }
}
