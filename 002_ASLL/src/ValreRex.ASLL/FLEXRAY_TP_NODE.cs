/*
 * Reads and writes the FLEXRAY-TP-NODE XML element for the FLEXRAY_TP_NODE class, which derives
 * from ARIdentifiable. The string FromXml wraps the text in a scanner and passes it to the
 * internal FromXml. That method walks the scanner's character buffer with raw pointer reads: first
 * the S, T and UUID attributes, then up to eleven child elements in a fixed order. Each child is
 * handed to its own type's FromXml, gvn or gvq reader, and all of them share and advance the same
 * scanner position m_i. ToXml goes the other way, writing the attributes and every non-null child
 * in that same order through ToXmlInternal. Both public entry points call
 * VToolbox.INSTANCE.require() before doing any other work.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FLEXRAY_TP_NODE;
using System;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
/// <summary>&lt;FLEXRAY-TP-NODE&gt;
public partial class FLEXRAY_TP_NODE : ARIdentifiable
{
  /// <summary>
  /// Each of these four child fields stays null when FromXml finds no matching element, and
  /// ToXmlInternal then writes nothing for it.
  /// </summary>
  protected FLEXRAY_TP_NODESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
  protected FLEXRAY_TP_NODECONNECTOR_REFS m_CONNECTOR_REFS;
  protected FLEXRAY_TP_NODETP_ADDRESS_REF m_TP_ADDRESS_REF;
  protected VARIATION_POINT m_VARIATION_POINT;
  /// <summary>&lt;SHORT-NAME-FRAGMENTS&gt;
  public FLEXRAY_TP_NODESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; } }
  /// <summary>&lt;CONNECTOR-REFS&gt;
  public FLEXRAY_TP_NODECONNECTOR_REFS CONNECTOR_REFS { get { return m_CONNECTOR_REFS; } set { m_CONNECTOR_REFS = value; } }
  /// <summary>&lt;TP-ADDRESS-REF&gt;
  public FLEXRAY_TP_NODETP_ADDRESS_REF TP_ADDRESS_REF { get { return m_TP_ADDRESS_REF; } set { m_TP_ADDRESS_REF = value; } }
  /// <summary>&lt;VARIATION-POINT&gt;
  public VARIATION_POINT VARIATION_POINT { get { return m_VARIATION_POINT; } set { m_VARIATION_POINT = value; } }
/// <summary>
/// Creates FLEXRAY-TP-NODE from XML text
/// </summary>
/// <param name="sXml">XML text containing &lt;FLEXRAY-TP-NODE&gt;</param>
/// <returns>FLEXRAY-TP-NODE, or null in case of error</returns>
public static FLEXRAY_TP_NODE FromXml( string sXml )
  {
    global::ValreRex.ASLL.VToolbox.INSTANCE.require();
    // The scanner is given the text and the expected root tag name, and the using block disposes
    // it whether the internal reader returns or throws. The end-tag flag the reader reports is
    // discarded, so no closing-tag check follows at this level.
    using (var s = new XmlScanner(sXml, "FLEXRAY-TP-NODE", false))
    {
      return FromXml(s, out bool bScanEndTagDummy);
    }
  }
  /// <summary>
  /// Expects m_i to sit just past the element name, the same position this method leaves before
  /// calling each child's reader. On return, bScanEndTag tells the caller whether it still has to
  /// match the closing tag, which is how this method treats the TS_ flags of its own children.
  /// </summary>
  internal unsafe static FLEXRAY_TP_NODE FromXml(XmlScanner s, out bool bScanEndTag)
  {
    // ENTER
    FLEXRAY_TP_NODE that = new FLEXRAY_TP_NODE();
    // The SF_ flags record which attributes have already been read. A second S, T or UUID
    // therefore throws ELEMENT_COUNT_MISMATCH instead of silently overwriting the first value.
    bool SF_S = false;
    bool SF_T = false;
    bool SF_UUID = false;
    // Loops over the start tag's attributes until the tag ends. S, T and UUID are recognised in
    // any order.
    for(;;)
    {
      s.CheckPointE();
      // ExpandFor(5) matches the longest attribute prefix tested below, "UUID=", which is five
      // characters.
      s.ExpandFor(5);
      s.m_sElementBeingScanned = "S";
      // Offsets are the character index times two, because each character occupies two bytes, as
      // the adjacent reads at m_i*2 and (m_i+1)*2 show. A uint read compares two characters at
      // once: on a little-endian machine 'S' sits in the low 16 bits and '=' in the high 16, so
      // the value matches the text "S=".
      if( *(uint*)(s.base_address + s.m_i*2) == (uint)( 'S' + ('=' << 16)) )
      {
        // Skipping the two characters "S=" leaves GetAttributeAsString at the quoted value.
        s.m_i += 2;
        if( SF_S ) { throw new XmlScanException( Error.ELEMENT_COUNT_MISMATCH, "S", s.m_sOverallDocumentXml); }
        that.m_S = s.GetAttributeAsString();
        SF_S = true;
        continue;
      }
      s.m_sElementBeingScanned = "T";
      if( *(uint*)(s.base_address + s.m_i*2) == (uint)( 'T' + ('=' << 16)) )
      {
        s.m_i += 2;
        if( SF_T ) { throw new XmlScanException( Error.ELEMENT_COUNT_MISMATCH, "T", s.m_sOverallDocumentXml); }
        that.m_T = s.GetAttributeAsString();
        SF_T = true;
        continue;
      }
      s.m_sElementBeingScanned = "UUID";
      // The long read at m_i covers the four characters U, U, I, D, and the ushort at m_i+4 must
      // be '='. A match consumes all five characters of "UUID=".
      if( *(ushort*)(s.base_address + s.m_i*2) == 'U' && *(long*)(s.base_address + s.m_i*2) == ( (Int64) 'U' + ((Int64) 'U' << 16) + ((Int64) 'I' << 32) + ((Int64) 'D' << 48)) && *(ushort*)(s.base_address + (s.m_i+4)*2) == '=' )
      {
        s.m_i += 5;
        if( SF_UUID ) { throw new XmlScanException( Error.ELEMENT_COUNT_MISMATCH, "UUID", s.m_sOverallDocumentXml); }
        that.m_UUID = s.GetAttributeAsString();
        SF_UUID = true;
        continue;
      }
      // Because && binds tighter than ||, the loop ends on a lone '>' or on the pair "/>". Any
      // other text is passed to ScanAnAttributeName and the loop tries again.
      if( *(ushort*)(s.base_address + s.m_i*2) == '>' || *(ushort*)(s.base_address + s.m_i*2) == '/' && *(ushort*)(s.base_address + (s.m_i+1)*2) == '>' ) { break; } else { s.ScanAnAttributeName(); }
    }
    // m_sElementBeingScanned is cleared here, after being set to each attribute name before its
    // test inside the loop.
    s.m_sElementBeingScanned = null;
    bScanEndTag = true;
    // bScanEndTag starts true. A plain '>' is consumed and child content follows. For "/>", the
    // result of IsEmptyElement decides whether children are scanned, and that same result is
    // returned to the caller.
    if( *(ushort*)(s.base_address + s.m_i*2) == '>' ) { s.m_i++; }
    else { bScanEndTag = s.IsEmptyElement(); }
    // Children are tried in one fixed order, each at most once. An element that appears out of
    // that order is not matched at its slot, and later slots do not look back for it.
    if (bScanEndTag)
    {
      s.CheckPointE();
      // Every slot pushes its element name before testing and pops it afterwards, whether or not
      // the element was present. SHORT-NAME is the only mandatory child.
      s.PushElementName("SHORT-NAME");
      s.ExpandFor(12);
      // The test covers the eleven characters "<SHORT-NAME": '<' at m_i, two longs of four
      // characters each, and a uint of two. ExpandFor is given 12, one more than that, and the
      // match also needs HasChars(11u) to hold.
      if( *(ushort*)(s.base_address + s.m_i*2) == '<' && *(ushort*)(s.base_address + (s.m_i+1)*2) == 'S' && *(long*)(s.base_address + (s.m_i+1)*2) == ( (Int64) 'S' + ((Int64) 'H' << 16) + ((Int64) 'O' << 32) + ((Int64) 'R' << 48)) && *(long*)(s.base_address + (s.m_i+5)*2) == ( (Int64) 'T' + ((Int64) '-' << 16) + ((Int64) 'N' << 32) + ((Int64) 'A' << 48)) && *(uint*)(s.base_address + (s.m_i+9)*2) == ( (uint) 'M' + ((uint) 'E' << 16)) && s.HasChars(11u))
      {
        // Skipping those eleven characters places IDENTIFIER.FromXml at the child's attributes,
        // the same entry contract this method has.
        s.m_i += 11;
        bool TS_SHORT_NAME = false;
        that.m_SHORT_NAME = IDENTIFIER.FromXml(s, out TS_SHORT_NAME);
        // A true flag means the child still owes its closing tag. "</SHORT-NAME" is twelve
        // characters ("</" as a uint, two longs, a uint), and ExpandFor(13) also covers the '>'
        // read after it.
        if( TS_SHORT_NAME ) /* Check CLOSING TAG */
        {
          s.ExpandFor(13);
          if( *(uint*)(s.base_address + s.m_i*2) != ( (uint) '<' + ((uint) '/' << 16)) || 
          *(Int64*)(s.base_address + (s.m_i+2)*2) != ( (Int64) 'S' + ((Int64) 'H' << 16) + ((Int64) 'O' << 32) + ((Int64) 'R' << 48)) || 
          *(Int64*)(s.base_address + (s.m_i+6)*2) != ( (Int64) 'T' + ((Int64) '-' << 16) + ((Int64) 'N' << 32) + ((Int64) 'A' << 48)) || 
          *(uint*)(s.base_address + (s.m_i+10)*2) != ( (uint) 'M' + ((uint) 'E' << 16)) )
          {
            // A mismatch goes to ExpectClosingTag. The code then moves m_i by 12 in either case.
            s.ExpectClosingTag("SHORT-NAME");
          }
          s.m_i += 12;
          // SCAN ENDTAG 'SHORT-NAME'
          if( *(ushort*)(s.base_address + s.m_i*2) == '>' )
          {
            s.m_i++;
          }
          else
          {
            // Only '>' may follow the closing name. Anything else, such as a space or an
            // attribute, is handed to NoTokenAllowedHere.
            s.NoTokenAllowedHere();
          }
        }
      }
      else
      {
        // Only this slot throws when its element is absent. Every later slot simply leaves its
        // field null.
        throw new XmlScanException( Error.ELEMENT_MISSING, "SHORT-NAME", s.m_sOverallDocumentXml);
      }
      s.PopName();
      s.CheckPointE();
      s.PushElementName("SHORT-NAME-FRAGMENTS");
      s.ExpandFor(22);
      // "<SHORT-NAME-FRAGMENTS" is 21 characters, checked as '<' plus five longs of four
      // characters (1 + 20). ExpandFor is given 22.
      if( *(ushort*)(s.base_address + s.m_i*2) == '<' && *(ushort*)(s.base_address + (s.m_i+1)*2) == 'S' && *(long*)(s.base_address + (s.m_i+1)*2) == ( (Int64) 'S' + ((Int64) 'H' << 16) + ((Int64) 'O' << 32) + ((Int64) 'R' << 48)) && *(long*)(s.base_address + (s.m_i+5)*2) == ( (Int64) 'T' + ((Int64) '-' << 16) + ((Int64) 'N' << 32) + ((Int64) 'A' << 48)) && *(long*)(s.base_address + (s.m_i+9)*2) == ( (Int64) 'M' + ((Int64) 'E' << 16) + ((Int64) '-' << 32) + ((Int64) 'F' << 48)) && *(long*)(s.base_address + (s.m_i+13)*2) == ( (Int64) 'R' + ((Int64) 'A' << 16) + ((Int64) 'G' << 32) + ((Int64) 'M' << 48)) && *(long*)(s.base_address + (s.m_i+17)*2) == ( (Int64) 'E' + ((Int64) 'N' << 16) + ((Int64) 'T' << 32) + ((Int64) 'S' << 48)) && s.HasChars(21u))
      {
        s.m_i += 21;
        bool TS_SHORT_NAME_FRAGMENTS = false;
        // gvn is called with the same contract as the FromXml readers in the other slots, and its
        // flag drives the same closing-tag check.
        that.m_SHORT_NAME_FRAGMENTS = FLEXRAY_TP_NODESHORT_NAME_FRAGMENTS.gvn(s, out TS_SHORT_NAME_FRAGMENTS);
        if( TS_SHORT_NAME_FRAGMENTS ) /* Check CLOSING TAG */
        {
          // "</SHORT-NAME-FRAGMENTS" is 22 characters, a uint plus five longs (2 + 20). That is
          // why m_i advances by 22 afterwards, and ExpandFor(23) reaches the following '>'.
          s.ExpandFor(23);
          if( *(uint*)(s.base_address + s.m_i*2) != ( (uint) '<' + ((uint) '/' << 16)) || 
          *(Int64*)(s.base_address + (s.m_i+2)*2) != ( (Int64) 'S' + ((Int64) 'H' << 16) + ((Int64) 'O' << 32) + ((Int64) 'R' << 48)) || 
          *(Int64*)(s.base_address + (s.m_i+6)*2) != ( (Int64) 'T' + ((Int64) '-' << 16) + ((Int64) 'N' << 32) + ((Int64) 'A' << 48)) || 
          *(Int64*)(s.base_address + (s.m_i+10)*2) != ( (Int64) 'M' + ((Int64) 'E' << 16) + ((Int64) '-' << 32) + ((Int64) 'F' << 48)) || 
          *(Int64*)(s.base_address + (s.m_i+14)*2) != ( (Int64) 'R' + ((Int64) 'A' << 16) + ((Int64) 'G' << 32) + ((Int64) 'M' << 48)) || 
          *(Int64*)(s.base_address + (s.m_i+18)*2) != ( (Int64) 'E' + ((Int64) 'N' << 16) + ((Int64) 'T' << 32) + ((Int64) 'S' << 48)) )
          {
            s.ExpectClosingTag("SHORT-NAME-FRAGMENTS");
          }
          s.m_i += 22;
          // SCAN ENDTAG 'SHORT-NAME-FRAGMENTS'
          if( *(ushort*)(s.base_address + s.m_i*2) == '>' )
          {
            s.m_i++;
          }
          else
          {
            s.NoTokenAllowedHere();
          }
        }
      }
      s.PopName();
      s.CheckPointE();
      s.PushElementName("LONG-NAME");
      s.ExpandFor(11);
      // "<LONG-NAME" is checked as '<', two longs and a final ushort 'E', giving 1 + 4 + 4 + 1 =
      // 10 characters. The closing form is one character longer, 11.
      if( *(ushort*)(s.base_address + s.m_i*2) == '<' && *(ushort*)(s.base_address + (s.m_i+1)*2) == 'L' && *(long*)(s.base_address + (s.m_i+1)*2) == ( (Int64) 'L' + ((Int64) 'O' << 16) + ((Int64) 'N' << 32) + ((Int64) 'G' << 48)) && *(long*)(s.base_address + (s.m_i+5)*2) == ( (Int64) '-' + ((Int64) 'N' << 16) + ((Int64) 'A' << 32) + ((Int64) 'M' << 48)) && *(ushort*)(s.base_address + (s.m_i+9)*2) == 'E' && s.HasChars(10u))
      {
        s.m_i += 10;
        bool TS_LONG_NAME = false;
        that.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out TS_LONG_NAME);
        if( TS_LONG_NAME ) /* Check CLOSING TAG */
        {
          s.ExpandFor(12);
          if( *(uint*)(s.base_address + s.m_i*2) != ( (uint) '<' + ((uint) '/' << 16)) || 
          *(Int64*)(s.base_address + (s.m_i+2)*2) != ( (Int64) 'L' + ((Int64) 'O' << 16) + ((Int64) 'N' << 32) + ((Int64) 'G' << 48)) || 
          *(Int64*)(s.base_address + (s.m_i+6)*2) != ( (Int64) '-' + ((Int64) 'N' << 16) + ((Int64) 'A' << 32) + ((Int64) 'M' << 48)) || 
          *(ushort*)(s.base_address + (s.m_i+10)*2) != 'E' )
          {
            s.ExpectClosingTag("LONG-NAME");
          }
          s.m_i += 11;
          // SCAN ENDTAG 'LONG-NAME'
          if( *(ushort*)(s.base_address + s.m_i*2) == '>' )
          {
            s.m_i++;
          }
          else
          {
            s.NoTokenAllowedHere();
          }
        }
      }
      s.PopName();
      s.CheckPointE();
      s.PushElementName("DESC");
      s.ExpandFor(6);
      // "<DESC" needs only '<' plus one long, 5 characters. The closing "</DESC" is 6 characters,
      // so m_i advances by 6 there.
      if( *(ushort*)(s.base_address + s.m_i*2) == '<' && *(ushort*)(s.base_address + (s.m_i+1)*2) == 'D' && *(long*)(s.base_address + (s.m_i+1)*2) == ( (Int64) 'D' + ((Int64) 'E' << 16) + ((Int64) 'S' << 32) + ((Int64) 'C' << 48)) && s.HasChars(5u))
      {
        s.m_i += 5;
        bool TS_DESC = false;
        that.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out TS_DESC);
        if( TS_DESC ) /* Check CLOSING TAG */
        {
          s.ExpandFor(7);
          if( *(uint*)(s.base_address + s.m_i*2) != ( (uint) '<' + ((uint) '/' << 16)) || 
          *(Int64*)(s.base_address + (s.m_i+2)*2) != ( (Int64) 'D' + ((Int64) 'E' << 16) + ((Int64) 'S' << 32) + ((Int64) 'C' << 48)) )
          {
            s.ExpectClosingTag("DESC");
          }
          s.m_i += 6;
          // SCAN ENDTAG 'DESC'
          if( *(ushort*)(s.base_address + s.m_i*2) == '>' )
          {
            s.m_i++;
          }
          else
          {
            s.NoTokenAllowedHere();
          }
        }
      }
      s.PopName();
      s.CheckPointE();
      s.PushElementName("CATEGORY");
      s.ExpandFor(10);
      // "<CATEGORY" is '<' plus two longs, 9 characters. "</CATEGORY" is 10.
      if( *(ushort*)(s.base_address + s.m_i*2) == '<' && *(ushort*)(s.base_address + (s.m_i+1)*2) == 'C' && *(long*)(s.base_address + (s.m_i+1)*2) == ( (Int64) 'C' + ((Int64) 'A' << 16) + ((Int64) 'T' << 32) + ((Int64) 'E' << 48)) && *(long*)(s.base_address + (s.m_i+5)*2) == ( (Int64) 'G' + ((Int64) 'O' << 16) + ((Int64) 'R' << 32) + ((Int64) 'Y' << 48)) && s.HasChars(9u))
      {
        s.m_i += 9;
        bool TS_CATEGORY = false;
        that.m_CATEGORY = CATEGORY_STRING.FromXml(s, out TS_CATEGORY);
        if( TS_CATEGORY ) /* Check CLOSING TAG */
        {
          s.ExpandFor(11);
          if( *(uint*)(s.base_address + s.m_i*2) != ( (uint) '<' + ((uint) '/' << 16)) || 
          *(Int64*)(s.base_address + (s.m_i+2)*2) != ( (Int64) 'C' + ((Int64) 'A' << 16) + ((Int64) 'T' << 32) + ((Int64) 'E' << 48)) || 
          *(Int64*)(s.base_address + (s.m_i+6)*2) != ( (Int64) 'G' + ((Int64) 'O' << 16) + ((Int64) 'R' << 32) + ((Int64) 'Y' << 48)) )
          {
            s.ExpectClosingTag("CATEGORY");
          }
          s.m_i += 10;
          // SCAN ENDTAG 'CATEGORY'
          if( *(ushort*)(s.base_address + s.m_i*2) == '>' )
          {
            s.m_i++;
          }
          else
          {
            s.NoTokenAllowedHere();
          }
        }
      }
      s.PopName();
      s.CheckPointE();
      s.PushElementName("ADMIN-DATA");
      s.ExpandFor(12);
      // "<ADMIN-DATA" is '<', two longs and a uint, 11 characters. The closing form is 12.
      if( *(ushort*)(s.base_address + s.m_i*2) == '<' && *(ushort*)(s.base_address + (s.m_i+1)*2) == 'A' && *(long*)(s.base_address + (s.m_i+1)*2) == ( (Int64) 'A' + ((Int64) 'D' << 16) + ((Int64) 'M' << 32) + ((Int64) 'I' << 48)) && *(long*)(s.base_address + (s.m_i+5)*2) == ( (Int64) 'N' + ((Int64) '-' << 16) + ((Int64) 'D' << 32) + ((Int64) 'A' << 48)) && *(uint*)(s.base_address + (s.m_i+9)*2) == ( (uint) 'T' + ((uint) 'A' << 16)) && s.HasChars(11u))
      {
        s.m_i += 11;
        bool TS_ADMIN_DATA = false;
        that.m_ADMIN_DATA = ADMIN_DATA.FromXml(s, out TS_ADMIN_DATA);
        if( TS_ADMIN_DATA ) /* Check CLOSING TAG */
        {
          s.ExpandFor(13);
          if( *(uint*)(s.base_address + s.m_i*2) != ( (uint) '<' + ((uint) '/' << 16)) || 
          *(Int64*)(s.base_address + (s.m_i+2)*2) != ( (Int64) 'A' + ((Int64) 'D' << 16) + ((Int64) 'M' << 32) + ((Int64) 'I' << 48)) || 
          *(Int64*)(s.base_address + (s.m_i+6)*2) != ( (Int64) 'N' + ((Int64) '-' << 16) + ((Int64) 'D' << 32) + ((Int64) 'A' << 48)) || 
          *(uint*)(s.base_address + (s.m_i+10)*2) != ( (uint) 'T' + ((uint) 'A' << 16)) )
          {
            s.ExpectClosingTag("ADMIN-DATA");
          }
          s.m_i += 12;
          // SCAN ENDTAG 'ADMIN-DATA'
          if( *(ushort*)(s.base_address + s.m_i*2) == '>' )
          {
            s.m_i++;
          }
          else
          {
            s.NoTokenAllowedHere();
          }
        }
      }
      s.PopName();
      s.CheckPointE();
      s.PushElementName("INTRODUCTION");
      s.ExpandFor(14);
      // "<INTRODUCTION" is '<' plus three longs, 13 characters. The closing form is 14, which is
      // read with ExpandFor(15).
      if( *(ushort*)(s.base_address + s.m_i*2) == '<' && *(ushort*)(s.base_address + (s.m_i+1)*2) == 'I' && *(long*)(s.base_address + (s.m_i+1)*2) == ( (Int64) 'I' + ((Int64) 'N' << 16) + ((Int64) 'T' << 32) + ((Int64) 'R' << 48)) && *(long*)(s.base_address + (s.m_i+5)*2) == ( (Int64) 'O' + ((Int64) 'D' << 16) + ((Int64) 'U' << 32) + ((Int64) 'C' << 48)) && *(long*)(s.base_address + (s.m_i+9)*2) == ( (Int64) 'T' + ((Int64) 'I' << 16) + ((Int64) 'O' << 32) + ((Int64) 'N' << 48)) && s.HasChars(13u))
      {
        s.m_i += 13;
        bool TS_INTRODUCTION = false;
        that.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out TS_INTRODUCTION);
        if( TS_INTRODUCTION ) /* Check CLOSING TAG */
        {
          s.ExpandFor(15);
          if( *(uint*)(s.base_address + s.m_i*2) != ( (uint) '<' + ((uint) '/' << 16)) || 
          *(Int64*)(s.base_address + (s.m_i+2)*2) != ( (Int64) 'I' + ((Int64) 'N' << 16) + ((Int64) 'T' << 32) + ((Int64) 'R' << 48)) || 
          *(Int64*)(s.base_address + (s.m_i+6)*2) != ( (Int64) 'O' + ((Int64) 'D' << 16) + ((Int64) 'U' << 32) + ((Int64) 'C' << 48)) || 
          *(Int64*)(s.base_address + (s.m_i+10)*2) != ( (Int64) 'T' + ((Int64) 'I' << 16) + ((Int64) 'O' << 32) + ((Int64) 'N' << 48)) )
          {
            s.ExpectClosingTag("INTRODUCTION");
          }
          s.m_i += 14;
          // SCAN ENDTAG 'INTRODUCTION'
          if( *(ushort*)(s.base_address + s.m_i*2) == '>' )
          {
            s.m_i++;
          }
          else
          {
            s.NoTokenAllowedHere();
          }
        }
      }
      s.PopName();
      s.CheckPointE();
      s.PushElementName("ANNOTATIONS");
      s.ExpandFor(13);
      // "<ANNOTATIONS" is '<', two longs, a uint and a final ushort 'S', 12 characters. The
      // closing form is 13.
      if( *(ushort*)(s.base_address + s.m_i*2) == '<' && *(ushort*)(s.base_address + (s.m_i+1)*2) == 'A' && *(long*)(s.base_address + (s.m_i+1)*2) == ( (Int64) 'A' + ((Int64) 'N' << 16) + ((Int64) 'N' << 32) + ((Int64) 'O' << 48)) && *(long*)(s.base_address + (s.m_i+5)*2) == ( (Int64) 'T' + ((Int64) 'A' << 16) + ((Int64) 'T' << 32) + ((Int64) 'I' << 48)) && *(uint*)(s.base_address + (s.m_i+9)*2) == ( (uint) 'O' + ((uint) 'N' << 16)) && *(ushort*)(s.base_address + (s.m_i+11)*2) == 'S' && s.HasChars(12u))
      {
        s.m_i += 12;
        bool TS_ANNOTATIONS = false;
        that.m_ANNOTATIONS = ANNOTATIONS.FromXml(s, out TS_ANNOTATIONS);
        if( TS_ANNOTATIONS ) /* Check CLOSING TAG */
        {
          s.ExpandFor(14);
          if( *(uint*)(s.base_address + s.m_i*2) != ( (uint) '<' + ((uint) '/' << 16)) || 
          *(Int64*)(s.base_address + (s.m_i+2)*2) != ( (Int64) 'A' + ((Int64) 'N' << 16) + ((Int64) 'N' << 32) + ((Int64) 'O' << 48)) || 
          *(Int64*)(s.base_address + (s.m_i+6)*2) != ( (Int64) 'T' + ((Int64) 'A' << 16) + ((Int64) 'T' << 32) + ((Int64) 'I' << 48)) || 
          *(uint*)(s.base_address + (s.m_i+10)*2) != ( (uint) 'O' + ((uint) 'N' << 16)) || 
          *(ushort*)(s.base_address + (s.m_i+12)*2) != 'S' )
          {
            s.ExpectClosingTag("ANNOTATIONS");
          }
          s.m_i += 13;
          // SCAN ENDTAG 'ANNOTATIONS'
          if( *(ushort*)(s.base_address + s.m_i*2) == '>' )
          {
            s.m_i++;
          }
          else
          {
            s.NoTokenAllowedHere();
          }
        }
      }
      s.PopName();
      s.CheckPointE();
      s.PushElementName("CONNECTOR-REFS");
      s.ExpandFor(16);
      // "<CONNECTOR-REFS" is '<', three longs and a uint, 15 characters. This slot's reader is
      // gvq, and the closing form is 16 characters.
      if( *(ushort*)(s.base_address + s.m_i*2) == '<' && *(ushort*)(s.base_address + (s.m_i+1)*2) == 'C' && *(long*)(s.base_address + (s.m_i+1)*2) == ( (Int64) 'C' + ((Int64) 'O' << 16) + ((Int64) 'N' << 32) + ((Int64) 'N' << 48)) && *(long*)(s.base_address + (s.m_i+5)*2) == ( (Int64) 'E' + ((Int64) 'C' << 16) + ((Int64) 'T' << 32) + ((Int64) 'O' << 48)) && *(long*)(s.base_address + (s.m_i+9)*2) == ( (Int64) 'R' + ((Int64) '-' << 16) + ((Int64) 'R' << 32) + ((Int64) 'E' << 48)) && *(uint*)(s.base_address + (s.m_i+13)*2) == ( (uint) 'F' + ((uint) 'S' << 16)) && s.HasChars(15u))
      {
        s.m_i += 15;
        bool TS_CONNECTOR_REFS = false;
        // gvq fills m_CONNECTOR_REFS and reports through TS_CONNECTOR_REFS whether the closing
        // "</CONNECTOR-REFS" must be checked below.
        that.m_CONNECTOR_REFS = FLEXRAY_TP_NODECONNECTOR_REFS.gvq(s, out TS_CONNECTOR_REFS);
        if( TS_CONNECTOR_REFS ) /* Check CLOSING TAG */
        {
          s.ExpandFor(17);
          if( *(uint*)(s.base_address + s.m_i*2) != ( (uint) '<' + ((uint) '/' << 16)) || 
          *(Int64*)(s.base_address + (s.m_i+2)*2) != ( (Int64) 'C' + ((Int64) 'O' << 16) + ((Int64) 'N' << 32) + ((Int64) 'N' << 48)) || 
          *(Int64*)(s.base_address + (s.m_i+6)*2) != ( (Int64) 'E' + ((Int64) 'C' << 16) + ((Int64) 'T' << 32) + ((Int64) 'O' << 48)) || 
          *(Int64*)(s.base_address + (s.m_i+10)*2) != ( (Int64) 'R' + ((Int64) '-' << 16) + ((Int64) 'R' << 32) + ((Int64) 'E' << 48)) || 
          *(uint*)(s.base_address + (s.m_i+14)*2) != ( (uint) 'F' + ((uint) 'S' << 16)) )
          {
            s.ExpectClosingTag("CONNECTOR-REFS");
          }
          s.m_i += 16;
          // SCAN ENDTAG 'CONNECTOR-REFS'
          if( *(ushort*)(s.base_address + s.m_i*2) == '>' )
          {
            s.m_i++;
          }
          else
          {
            s.NoTokenAllowedHere();
          }
        }
      }
      s.PopName();
      s.CheckPointE();
      s.PushElementName("TP-ADDRESS-REF");
      s.ExpandFor(16);
      // "<TP-ADDRESS-REF" has the same length as "<CONNECTOR-REFS", 15 characters. That is why
      // both slots use ExpandFor(16) and advance by 16 after the closing name.
      if( *(ushort*)(s.base_address + s.m_i*2) == '<' && *(ushort*)(s.base_address + (s.m_i+1)*2) == 'T' && *(long*)(s.base_address + (s.m_i+1)*2) == ( (Int64) 'T' + ((Int64) 'P' << 16) + ((Int64) '-' << 32) + ((Int64) 'A' << 48)) && *(long*)(s.base_address + (s.m_i+5)*2) == ( (Int64) 'D' + ((Int64) 'D' << 16) + ((Int64) 'R' << 32) + ((Int64) 'E' << 48)) && *(long*)(s.base_address + (s.m_i+9)*2) == ( (Int64) 'S' + ((Int64) 'S' << 16) + ((Int64) '-' << 32) + ((Int64) 'R' << 48)) && *(uint*)(s.base_address + (s.m_i+13)*2) == ( (uint) 'E' + ((uint) 'F' << 16)) && s.HasChars(15u))
      {
        s.m_i += 15;
        bool TS_TP_ADDRESS_REF = false;
        that.m_TP_ADDRESS_REF = FLEXRAY_TP_NODETP_ADDRESS_REF.FromXml(s, out TS_TP_ADDRESS_REF);
        if( TS_TP_ADDRESS_REF ) /* Check CLOSING TAG */
        {
          s.ExpandFor(17);
          if( *(uint*)(s.base_address + s.m_i*2) != ( (uint) '<' + ((uint) '/' << 16)) || 
          *(Int64*)(s.base_address + (s.m_i+2)*2) != ( (Int64) 'T' + ((Int64) 'P' << 16) + ((Int64) '-' << 32) + ((Int64) 'A' << 48)) || 
          *(Int64*)(s.base_address + (s.m_i+6)*2) != ( (Int64) 'D' + ((Int64) 'D' << 16) + ((Int64) 'R' << 32) + ((Int64) 'E' << 48)) || 
          *(Int64*)(s.base_address + (s.m_i+10)*2) != ( (Int64) 'S' + ((Int64) 'S' << 16) + ((Int64) '-' << 32) + ((Int64) 'R' << 48)) || 
          *(uint*)(s.base_address + (s.m_i+14)*2) != ( (uint) 'E' + ((uint) 'F' << 16)) )
          {
            s.ExpectClosingTag("TP-ADDRESS-REF");
          }
          s.m_i += 16;
          // SCAN ENDTAG 'TP-ADDRESS-REF'
          if( *(ushort*)(s.base_address + s.m_i*2) == '>' )
          {
            s.m_i++;
          }
          else
          {
            s.NoTokenAllowedHere();
          }
        }
      }
      s.PopName();
      s.CheckPointE();
      s.PushElementName("VARIATION-POINT");
      s.ExpandFor(17);
      // "<VARIATION-POINT" is '<', three longs, a uint and a final ushort 'T', 16 characters, the
      // longest name here. The closing form is 17.
      if( *(ushort*)(s.base_address + s.m_i*2) == '<' && *(ushort*)(s.base_address + (s.m_i+1)*2) == 'V' && *(long*)(s.base_address + (s.m_i+1)*2) == ( (Int64) 'V' + ((Int64) 'A' << 16) + ((Int64) 'R' << 32) + ((Int64) 'I' << 48)) && *(long*)(s.base_address + (s.m_i+5)*2) == ( (Int64) 'A' + ((Int64) 'T' << 16) + ((Int64) 'I' << 32) + ((Int64) 'O' << 48)) && *(long*)(s.base_address + (s.m_i+9)*2) == ( (Int64) 'N' + ((Int64) '-' << 16) + ((Int64) 'P' << 32) + ((Int64) 'O' << 48)) && *(uint*)(s.base_address + (s.m_i+13)*2) == ( (uint) 'I' + ((uint) 'N' << 16)) && *(ushort*)(s.base_address + (s.m_i+15)*2) == 'T' && s.HasChars(16u))
      {
        s.m_i += 16;
        bool TS_VARIATION_POINT = false;
        that.m_VARIATION_POINT = VARIATION_POINT.FromXml(s, out TS_VARIATION_POINT);
        if( TS_VARIATION_POINT ) /* Check CLOSING TAG */
        {
          s.ExpandFor(18);
          if( *(uint*)(s.base_address + s.m_i*2) != ( (uint) '<' + ((uint) '/' << 16)) || 
          *(Int64*)(s.base_address + (s.m_i+2)*2) != ( (Int64) 'V' + ((Int64) 'A' << 16) + ((Int64) 'R' << 32) + ((Int64) 'I' << 48)) || 
          *(Int64*)(s.base_address + (s.m_i+6)*2) != ( (Int64) 'A' + ((Int64) 'T' << 16) + ((Int64) 'I' << 32) + ((Int64) 'O' << 48)) || 
          *(Int64*)(s.base_address + (s.m_i+10)*2) != ( (Int64) 'N' + ((Int64) '-' << 16) + ((Int64) 'P' << 32) + ((Int64) 'O' << 48)) || 
          *(uint*)(s.base_address + (s.m_i+14)*2) != ( (uint) 'I' + ((uint) 'N' << 16)) || 
          *(ushort*)(s.base_address + (s.m_i+16)*2) != 'T' )
          {
            s.ExpectClosingTag("VARIATION-POINT");
          }
          s.m_i += 17;
          // SCAN ENDTAG 'VARIATION-POINT'
          if( *(ushort*)(s.base_address + s.m_i*2) == '>' )
          {
            s.m_i++;
          }
          else
          {
            s.NoTokenAllowedHere();
          }
        }
      }
      // After the last slot, m_i is left at whatever follows the children. The node's own closing
      // tag is left for the caller, which checks it when bScanEndTag is true.
      s.PopName();
      s.CheckPointE();
    }
    else
    {
      // When the start tag ends with "/>" and IsEmptyElement returns false, no child is scanned
      // and every child field stays null.
      s.CheckPointE();
    }
    // LEAVE
    return that;
  }

/// <summary>
/// Writes FLEXRAY-TP-NODE to XML text
/// </summary>
/// <param name="sTag">Outer tag that will be written</param>
/// <param name="sType">Type that will be written</param>
  public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
  {
    // The toolbox check runs before anything is written. A CRLF is appended after the closing tag
    // written by ToXmlInternal.
    global::ValreRex.ASLL.VToolbox.INSTANCE.require();
    ToXmlInternal(sbXml, sTag, sType);
    sbXml.AppendRaw('\r', '\n');

  }

    /// <summary>
    /// Optimized internal logic. Used internally.
    /// </summary>
    internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // The estimate reserves eight output characters per attribute character, leaving room for
      // escaping, plus fixed amounts per part. The 5, 5 and 8 match the wrappers ` S=""`, ` T=""`
      // and ` UUID=""`. For example, with tag "FLEXRAY-TP-NODE" (15 characters), no S or T, and a
      // 3-character UUID, the total is 5 + 15 + 5 + 0 + 5 + 0 + 8 + 24 + 15 + 12 = 89.
      int iBufferLength = 5 + sTag.Length + 5
        + (m_S != null ? m_S.Length*8 : 0) + 5
        + (m_T != null ? m_T.Length*8 : 0) + 8
        + (m_UUID != null ? m_UUID.Length*8 : 0) + 15
        + 12; // extra

      sbXml.ExpandFor( (uint) iBufferLength);
      sbXml.AppendRaw('<');
        sbXml.AppendRaw(sTag);
        // xsi:type is written only when the caller names a different type for the tag. Writing
        // under the node's own type name leaves the attribute out.
        if( sType != "FLEXRAY-TP-NODE" )
        {
      sbXml.AppendRaw(@" xsi:type=""FLEXRAY-TP-NODE""");
        }
        // Each attribute is written only when non-null, always in the order S, T, UUID. Values go
        // through AppendEscapedString, while names and quotes are written raw.
        if (m_S != null)
        {
      sbXml.AppendRaw(@" S=""");
          sbXml.AppendEscapedString(m_S);
      sbXml.AppendRaw('"');
        }
        if (m_T != null)
        {
      sbXml.AppendRaw(@" T=""");
          sbXml.AppendEscapedString(m_T);
      sbXml.AppendRaw('"');
        }
        if (m_UUID != null)
        {
      sbXml.AppendRaw(@" UUID=""");
          sbXml.AppendEscapedString(m_UUID);
      sbXml.AppendRaw('"');
        }
      // The start tag is always closed with '>' and a line break, so this writer never produces
      // the "/>" form that the reader also accepts.
      sbXml.AppendRaw('>', '\r', '\n');
      // Children are written in exactly the slot order FromXml expects, so output read back
      // matches each element at its own slot. Most children get both a tag and a type name.
      // SHORT-NAME-FRAGMENTS, ANNOTATIONS and CONNECTOR-REFS get only the tag.
      if (m_SHORT_NAME != null)
      {
        m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
      }
      if (m_SHORT_NAME_FRAGMENTS != null)
      {
        m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
      }
      if (m_LONG_NAME != null)
      {
        m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
      }
      if (m_DESC != null)
      {
        m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
      }
      if (m_CATEGORY != null)
      {
        m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
      }
      if (m_ADMIN_DATA != null)
      {
        m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
      }
      if (m_INTRODUCTION != null)
      {
        m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
      }
      if (m_ANNOTATIONS != null)
      {
        m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
      }
      if (m_CONNECTOR_REFS != null)
      {
        m_CONNECTOR_REFS.ToXml(sbXml, "CONNECTOR-REFS");
      }
      if (m_TP_ADDRESS_REF != null)
      {
        m_TP_ADDRESS_REF.ToXml(sbXml, "TP-ADDRESS-REF", "FLEXRAY-TP-NODETP-ADDRESS-REF");
      }
      if (m_VARIATION_POINT != null)
      {
        m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
      }
      // CloseTagWithId receives the same sTag that opened the element, so the end tag matches
      // whatever outer tag the caller chose.
      sbXml.CloseTagWithId(sTag);
    }

}

}
