/*
 * Converts three nested element types to XML and back: ETH_TP_CONNECTION holds an optional IDENT
 * child and an optional TP-SDU-REFS container, and the container holds a list of TP-SDU-REF items.
 * Writing runs top-down: each ToXml_body reserves buffer space with Extend, writes its open tag
 * and attributes, calls each non-null child's ToXml, and closes with AppendEndTag. Parsing shares
 * one XmlStreamScanner whose cursor iXml every FromXml_body advances in place. A parent consumes a
 * child's opening name, calls the child's FromXml_body, and then, if the child reports content,
 * checks and consumes the child's closing tag itself.
 */
using ValreRex.Xml.Dialects.File_ETH_TP_CONNECTION;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using XmlHelper = ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{

  /// <summary>
  /// One TP-SDU-REF item: a required DEST enum, optional string attributes written by name (S, T,
  /// BASE, BLUEPRINT-VALUE, INDEX), and optional text content held in m_Value.
  /// </summary>
  public class ETH_TP_CONNECTIONTP_SDU_REFSTP_SDU_REF
    : ARRefBase
  {

    /// <summary>
    /// Required on parse: FromXml_body throws missAttr when the element carries no DEST attribute.
    /// </summary>
    protected PDU_TRIGGERING__SUBTYPES_ENUM m_DEST;

    /// <summary>
    /// Stays null when the parsed element was self-closing; ToXml_body then writes an empty
    /// open/close pair rather than a self-closing tag.
    /// </summary>
    protected String m_Value;

    public PDU_TRIGGERING__SUBTYPES_ENUM DEST
    {
      get
      {
        return (m_DEST);
      } // get
      set
      {
        m_DEST = value;
      } // set
    } // DEST

    public String Value
    {
      get
      {
        return (m_Value);
      } // get
      set
      {
        m_Value = value;
      } // set
    } // Value

    /// <summary>
    /// Writes the element followed by a line break; ToXml_body writes the same markup without the
    /// trailing CRLF.
    /// </summary>
    public override
    void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml
              ,
               String sTag
              ,
               String sType
              )
    {
      LibraryGuard.Instance.Ping();
      ToXml_body(sbXml
                ,
                 sTag
                ,
                 sType
                );
      sbXml.Append('\r', '\n');
    } // ToXml

    /// <summary>
    /// sType is the type name the caller expects; xsi:type is written only when it differs from
    /// this class's own type name.
    /// </summary>
    internal 
    void ToXml_body(ValreRex.Xml.Helper.XmlStreamWriter sbXml
                   ,
                    String sTag
                   ,
                    String sType
                   )
    {
      // Estimates the output size before writing: fixed counts for markup plus eight units per
      // character of each non-null attribute string. With sTag "TP-SDU-REF" and every optional
      // string null, l = 15+8+14+5+5+8+19+9+38+12 = 133; a one-character BASE adds 8, giving 141.
      var l = 0;
      l += 5 + sTag.Length;
      l += 8;
      l += 14;
      l += 5;
      if (m_S != null)
      {
        l += 8 * m_S.Length;
      } // if
      l += 5;
      if (m_T != null)
      {
        l += 8 * m_T.Length;
      } // if
      l += 8;
      if (m_BASE != null)
      {
        l += 8 * m_BASE.Length;
      } // if
      l += 19;
      if (m_BLUEPRINT_VALUE != null)
      {
        l += 8 * m_BLUEPRINT_VALUE.Length;
      } // if
      l += 9;
      if (m_INDEX != null)
      {
        l += 8 * m_INDEX.Length;
      } // if
      l += 38;
      l += 12;
      // Reserves the estimated space in one call, so the appends that follow write into a buffer
      // already sized for them.
      sbXml.Extend((UInt32)l);
      sbXml.Append('<');
      sbXml.Append(sTag);
      // The container passes this exact type name as sType, so list items never get an xsi:type
      // attribute.
      if (sType != "ETH-TP-CONNECTIONTP-SDU-REFSTP-SDU-REF")
      {
        sbXml.Append(" xsi:type=\"ETH-TP-CONNECTIONTP-SDU-REFSTP-SDU-REF\"");
      } // if
      sbXml.Append(" DEST=\"");
      // The enum text is looked up only when the numeric value is below 1; any other value leaves
      // the DEST attribute empty between its quotes.
      if ((Int32)m_DEST < 1)
      {
        sbXml.AppendLiteral(EnumTexts.PDU_TRIGGERING__SUBTYPES_ENUM[(Int32)m_DEST]);
      } // if
      sbXml.Append('"');
      if (m_S != null)
      {
        sbXml.Append(" S=\"");
        sbXml.AppendEscape(m_S);
        sbXml.Append('"');
      } // if
      if (m_T != null)
      {
        sbXml.Append(" T=\"");
        sbXml.AppendEscape(m_T);
        sbXml.Append('"');
      } // if
      if (m_BASE != null)
      {
        sbXml.Append(" BASE=\"");
        sbXml.AppendEscape(m_BASE);
        sbXml.Append('"');
      } // if
      if (m_BLUEPRINT_VALUE != null)
      {
        sbXml.Append(" BLUEPRINT-VALUE=\"");
        sbXml.AppendEscape(m_BLUEPRINT_VALUE);
        sbXml.Append('"');
      } // if
      if (m_INDEX != null)
      {
        sbXml.Append(" INDEX=\"");
        sbXml.AppendEscape(m_INDEX);
        sbXml.Append('"');
      } // if
      sbXml.Append('>');
      // Content is escaped like the attribute values; a null value writes nothing between the
      // tags.
      if (m_Value != null)
        sbXml.AppendEscape(m_Value);
      sbXml.AppendEndTag(sTag);
    } // ToXml_body

    /// <summary>
    /// Parses a standalone string by wrapping it in a scanner that is disposed when the using block
    /// ends; whether the element had content is not returned to the caller.
    /// </summary>
    public static
    new ETH_TP_CONNECTIONTP_SDU_REFSTP_SDU_REF FromXml(String sXml)
    {
      LibraryGuard.Instance.Ping();
      using (var s = new global::Native.XmlStreamScanner(sXml
                                             ,
                                              "TP-SDU-REF"
                                             ,
                                              false
                                             )
            )
      {
        var bScanEndTag = default(Boolean);
        return (FromXml_body(s
                            ,
                             out bScanEndTag
                            ));
      } // using XmlScanner
    } // FromXml

    /// <summary>
    /// Expects the scanner cursor to sit just after the element name, before its attributes.
    /// bScanEndTag reports whether a closing tag must follow; when it is true the caller is
    /// responsible for consuming that closing tag.
    /// </summary>
    internal static
    unsafe ETH_TP_CONNECTIONTP_SDU_REFSTP_SDU_REF FromXml_body(global::Native.XmlStreamScanner s
                                                              ,
                                                               out Boolean bScanEndTag
                                                              )
    {
      var o = default(ETH_TP_CONNECTIONTP_SDU_REFSTP_SDU_REF);
      o = new ETH_TP_CONNECTIONTP_SDU_REFSTP_SDU_REF();
      var bDEST = default(Boolean);
      var bS = default(Boolean);
      var bT = default(Boolean);
      var bBASE = default(Boolean);
      var bBLUEPRINT_VALUE = default(Boolean);
      var bINDEX = default(Boolean);
      // Reads one attribute per pass until the tag ends. Each flag tracks whether its attribute
      // has been seen, so a repeated attribute throws doubleAttr instead of overwriting the
      // earlier value.
      for (; ; )
      {
        s.SkipWhitespace();
        // Called with 16, the widest window the comparisons below read: the BLUEPRINT-VALUE test
        // reads four 8-byte words starting at character offsets 0, 4, 8 and 12, which covers 16
        // characters.
        s.SetLength(16);
        s.sToken = "DEST";
        // Characters are UTF-16, so index i sits at byte offset i*2. One 16-bit character is
        // compared first as a cheap filter. Wider words are then compared with constants, and
        // their differences are ORed together, so the result is zero only when every word matches.
        if ((*(UInt16*)((Byte*)(void*)s.pcXml + (s.iXml + 1) * 2) == 'E') &&
            (((*(Int64*)((Byte*)(void*)s.pcXml + s.iXml * 2) - 23644254530502724L) |
              (Int64)(UInt32)(*(UInt16*)((Byte*)(void*)s.pcXml + (s.iXml + 4) * 2) - 61)
             ) == 0L
            )
           )
        {
          // Steps over the characters just matched, so the cursor reaches the attribute value that
          // s.Enum reads.
          s.iXml += 5;
          if (bDEST)
            throw new XmlHelper.XmlScanException(XmlHelper.Error.doubleAttr, "DEST", s.pcFileName);
          // s.Enum maps the attribute text to an index into the same text table that ToXml_body
          // uses for writing.
          o.m_DEST = (PDU_TRIGGERING__SUBTYPES_ENUM) s.Enum(EnumTexts.PDU_TRIGGERING__SUBTYPES_ENUM);
          bDEST = true;
        } // if ...
        else
        {
          s.sToken = "S";
          // A single 32-bit read covers two characters, which is enough for the one-letter S name;
          // the T branch below works the same way.
          if (*(UInt32*)((Byte*)(void*)s.pcXml + s.iXml * 2) == 3997779u)
          {
            s.iXml += 2;
            if (bS)
              throw new XmlHelper.XmlScanException(XmlHelper.Error.doubleAttr, "S", s.pcFileName);
            o.m_S = s.String();
            bS = true;
          } // if ...
          else
          {
            s.sToken = "T";
            if (*(UInt32*)((Byte*)(void*)s.pcXml + s.iXml * 2) == 3997780u)
            {
              s.iXml += 2;
              if (bT)
                throw new XmlHelper.XmlScanException(XmlHelper.Error.doubleAttr, "T", s.pcFileName);
              o.m_T = s.String();
              bT = true;
            } // if ...
            else
            {
              s.sToken = "BASE";
              if ((*(UInt16*)((Byte*)(void*)s.pcXml + (s.iXml + 1) * 2) == 'A') &&
                  (((*(Int64*)((Byte*)(void*)s.pcXml + s.iXml * 2) - 19422129879580738L) |
                    (Int64)(UInt32)(*(UInt16*)((Byte*)(void*)s.pcXml + (s.iXml + 4) * 2) - 61)
                   ) == 0L
                  )
                 )
              {
                s.iXml += 5;
                if (bBASE)
                  throw new XmlHelper.XmlScanException(XmlHelper.Error.doubleAttr, "BASE", s.pcFileName);
                o.m_BASE = s.String();
                bBASE = true;
              } // if ...
              else
              {
                s.sToken = "BLUEPRINT-VALUE";
                // The longest attribute test, built from four 64-bit words; the cursor then
                // advances 16 characters.
                if ((*(UInt16*)((Byte*)(void*)s.pcXml + (s.iXml + 1) * 2) == 'L') &&
                    (((*(Int64*)((Byte*)(void*)s.pcXml + s.iXml * 2) - 19422138470236226L) |
                      (*(Int64*)((Byte*)(void*)s.pcXml + (s.iXml + 4) * 2) - 21955361721417808L) |
                      (*(Int64*)((Byte*)(void*)s.pcXml + (s.iXml + 8) * 2) - 18296242856329300L) |
                      (*(Int64*)((Byte*)(void*)s.pcXml + (s.iXml + 12) * 2) - 17170269937664076L)
                     ) == 0L
                    )
                   )
                {
                  s.iXml += 16;
                  if (bBLUEPRINT_VALUE)
                    throw new XmlHelper.XmlScanException(XmlHelper.Error.doubleAttr, "BLUEPRINT-VALUE", s.pcFileName);
                  o.m_BLUEPRINT_VALUE = s.String();
                  bBLUEPRINT_VALUE = true;
                } // if ...
                else
                {
                  s.sToken = "INDEX";
                  // An 8-byte word plus a 4-byte word covers six characters, matching the advance
                  // of 6 below.
                  if ((*(UInt16*)((Byte*)(void*)s.pcXml + (s.iXml + 1) * 2) == 'N') &&
                      (((*(Int64*)((Byte*)(void*)s.pcXml + s.iXml * 2) - 19422065455923273L) |
                        (Int64)(*(UInt32*)((Byte*)(void*)s.pcXml + (s.iXml + 4) * 2) - 3997784u)
                       ) == 0L
                      )
                     )
                  {
                    s.iXml += 6;
                    if (bINDEX)
                      throw new XmlHelper.XmlScanException(XmlHelper.Error.doubleAttr, "INDEX", s.pcFileName);
                    o.m_INDEX = s.String();
                    bINDEX = true;
                  } // if ...
                  else if ((*(UInt16*)((Byte*)(void*)s.pcXml + s.iXml * 2) == '>') ||
                      ((*(UInt16*)((Byte*)(void*)s.pcXml + s.iXml * 2) == '/') &&
                       (*(UInt16*)((Byte*)(void*)s.pcXml + (s.iXml + 1) * 2) == '>')
                      )
                    )
                  {
                    // The tag ends at either '>' or "/>". Text matching none of the attribute
                    // names is passed to SkipUntilOptional, so unknown attributes are skipped
                    // instead of failing the parse.
                    break;
                  } // else if ...
                  else
                    s.SkipUntilOptional();
                }
              }
            }
          }
        }
      }
      // Cleared once attribute parsing is done; each branch above set it to the name it was
      // testing, so it refers only to that attribute phase.
      s.sToken = null;
      // Throws after every attribute has been read, so a missing DEST is reported even when the
      // other attributes parsed correctly.
      if (!bDEST)
        throw new XmlHelper.XmlScanException(XmlHelper.Error.missAttr, "ETH-TP-CONNECTIONTP-SDU-REFSTP-SDU-REF", s.pcFileName);
      bScanEndTag = true;
      // A plain '>' means content and a closing tag follow. Any other ending is left to ScanEnd,
      // whose result decides whether content is read.
      if (*(UInt16*)((Byte*)(void*)s.pcXml + s.iXml * 2) == '>')
      {
        s.iXml += 1;
      }
      else
      {
        bScanEndTag = s.ScanEnd();
      }
      if (bScanEndTag)
      {
        // Content is assembled from two scanner reads, GetString followed by getTextBlock, joined
        // into one string.
        var pValue = s.GetString();
        o.m_Value = pValue + s.getTextBlock();
        s.SkipWhitespace();
      } // if ...
      else
        s.SkipWhitespace();
      return (o);
    } // FromXml_body

  }

  /// <summary>
  /// Container element whose only content is a list of TP-SDU-REF items; it has no attributes of
  /// its own.
  /// </summary>
  public class ETH_TP_CONNECTIONTP_SDU_REFS
  {

    /// <summary>
    /// Stays null until the parser meets the first item, so an empty container and a self-closing
    /// container both leave it null.
    /// </summary>
    protected List<ETH_TP_CONNECTIONTP_SDU_REFSTP_SDU_REF> m_TP_SDU_REF;

    public List<ETH_TP_CONNECTIONTP_SDU_REFSTP_SDU_REF> TP_SDU_REF
    {
      get
      {
        return (m_TP_SDU_REF);
      } // get
      set
      {
        m_TP_SDU_REF = value;
      } // set
    } // TP_SDU_REF

    public
    void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml
              ,
               String sTag
              )
    {
      LibraryGuard.Instance.Ping();
      ToXml_body(sbXml
                ,
                 sTag
                );
      sbXml.Append('\r', '\n');
    } // ToXml

    internal
    void ToXml_body(ValreRex.Xml.Helper.XmlStreamWriter sbXml
                   ,
                    String sTag
                   )
    {
      // Reserves space only for the opening tag; each item's ToXml does its own Extend.
      var l = 5 + sTag.Length;
      sbXml.Extend((UInt32)l);
      sbXml.Append('<');
      sbXml.Append(sTag);
      // The opening tag is closed and followed by a line break. Each child ToXml adds its own
      // CRLF, so every item sits on its own line.
      sbXml.Append('>', '\r', '\n');
      // Null items inside the list are skipped silently, so they vanish from the output instead of
      // producing empty elements.
      if (m_TP_SDU_REF != null)
        foreach (var s0 in m_TP_SDU_REF)
          if (s0 != null)
            s0.ToXml(sbXml
                    ,
                     "TP-SDU-REF"
                    ,
                     "ETH-TP-CONNECTIONTP-SDU-REFSTP-SDU-REF"
                    );
      sbXml.AppendEndTag(sTag);
    } // ToXml_body

    public static
    ETH_TP_CONNECTIONTP_SDU_REFS FromXml(String sXml)
    {
      LibraryGuard.Instance.Ping();
      using (var s = new global::Native.XmlStreamScanner(sXml
                                             ,
                                              "TP-SDU-REFS"
                                             ,
                                              false
                                             )
            )
      {
        var bScanEndTag = default(Boolean);
        return (FromXml_body(s
                            ,
                             out bScanEndTag
                            ));
      } // using XmlScanner
    } // FromXml

    /// <summary>
    /// Expects the cursor right after the container's name. There is no attribute loop;
    /// ScanEndNoAttributes handles any tag ending other than a plain '&gt;'.
    /// </summary>
    internal static
    unsafe ETH_TP_CONNECTIONTP_SDU_REFS FromXml_body(global::Native.XmlStreamScanner s
                                                    ,
                                                     out Boolean bScanEndTag
                                                    )
    {
      var o = default(ETH_TP_CONNECTIONTP_SDU_REFS);
      o = new ETH_TP_CONNECTIONTP_SDU_REFS();
      bScanEndTag = true;
      if (*(UInt16*)((Byte*)(void*)s.pcXml + s.iXml * 2) == '>')
      {
        s.iXml += 1;
      }
      else
      {
        bScanEndTag = s.ScanEndNoAttributes();
      }
      if (bScanEndTag)
      {
        // Pushes the expected child name onto the scanner's depth stack while the children are
        // read; the push is undone at iDeep -= 1 below.
        s.iDeep += 1;
        s.sDeep[s.iDeep] = "TP-SDU-REF";
        for (; ; )
        {
          s.SkipWhitespace();
          // Called with 12; the opening-tag test reads characters 0 through 10, so the window is
          // at least that wide.
          s.SetLength(12);
          // Matches an item's opening tag. The checks on the first two characters short-circuit
          // before the wider word compare, and LengthWithout(11) must also pass; any mismatch ends
          // the loop.
          if ((*(UInt16*)((Byte*)(void*)s.pcXml + s.iXml * 2) == '<') &&
              (*(UInt16*)((Byte*)(void*)s.pcXml + (s.iXml + 1) * 2) == 'T') &&
              (((*(Int64*)((Byte*)(void*)s.pcXml + (s.iXml + 1) * 2) - 23362616345755732L) |
                (*(Int64*)((Byte*)(void*)s.pcXml + (s.iXml + 5) * 2) - 23081141369372740L) |
                (Int64)(*(UInt32*)((Byte*)(void*)s.pcXml + (s.iXml + 9) * 2) - 4587589u)
               ) == 0L
              ) &&
              s.LengthWithout(11)
             )
          {
            // Skips 11 characters, one plus the 10-character name on the depth stack, leaving the
            // cursor where the item's attribute parsing starts.
            s.iXml += 11;
            if (o.m_TP_SDU_REF == null)
              o.m_TP_SDU_REF = new List<ETH_TP_CONNECTIONTP_SDU_REFSTP_SDU_REF>();
            var bTP_SDU_REF = default(Boolean);
            // The item parser advances the shared cursor through the item's attributes and
            // content.
            o.m_TP_SDU_REF.Add(ETH_TP_CONNECTIONTP_SDU_REFSTP_SDU_REF.FromXml_body(s
                                                                                   ,
                                                                                    out bTP_SDU_REF
                                                                                   ));
            // An item with content leaves its closing tag to this loop. A mismatch calls
            // NameError, then the cursor skips the 12 characters compared, and a missing '>' goes
            // to Error_Bracket.
            if (bTP_SDU_REF)
            {
              s.SetLength(13);
              if (((Int64)(*(UInt32*)((Byte*)(void*)s.pcXml + s.iXml * 2) - 3080252u) |
                   (*(Int64*)((Byte*)(void*)s.pcXml + (s.iXml + 2) * 2) - 23362616345755732L) |
                   (*(Int64*)((Byte*)(void*)s.pcXml + (s.iXml + 6) * 2) - 23081141369372740L) |
                   (Int64)(*(UInt32*)((Byte*)(void*)s.pcXml + (s.iXml + 10) * 2) - 4587589u)
                  ) != 0L
                 )
                s.NameError("TP-SDU-REF");
              s.iXml += 12;
              if (*(UInt16*)((Byte*)(void*)s.pcXml + s.iXml * 2) == '>')
              {
                s.iXml += 1;
              }
              else
              {
                s.Error_Bracket();
              }
            }
          }
          else
          {
            // The first text that is not an item's opening tag ends the list, and that text is
            // left unconsumed for the caller.
            break;
          }
        }
        // Shrinks the list's capacity to its item count once parsing is done.
        if (o.m_TP_SDU_REF != null)
          o.m_TP_SDU_REF.TrimExcess();
        s.iDeep -= 1;
        s.SkipWhitespace();
      } // if ...
      else
        s.SkipWhitespace();
      return (o);
    } // FromXml_body

  }

  public partial class ETH_TP_CONNECTION
    : ARObjectBase
  {

    /// <summary>
    /// Optional child, written as IDENT with expected type TP-CONNECTION-IDENT; it stays null when
    /// the parsed element has no IDENT child.
    /// </summary>
    protected TP_CONNECTION_IDENT m_IDENT;

    /// <summary>
    /// Optional child, written as TP-SDU-REFS; it stays null when absent on parse.
    /// </summary>
    protected ETH_TP_CONNECTIONTP_SDU_REFS m_TP_SDU_REFS;

    public TP_CONNECTION_IDENT IDENT
    {
      get
      {
        return (m_IDENT);
      } // get
      set
      {
        m_IDENT = value;
      } // set
    } // IDENT

    public ETH_TP_CONNECTIONTP_SDU_REFS TP_SDU_REFS
    {
      get
      {
        return (m_TP_SDU_REFS);
      } // get
      set
      {
        m_TP_SDU_REFS = value;
      } // set
    } // TP_SDU_REFS

    public override
    void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml
              ,
               String sTag
              ,
               String sType
              )
    {
      LibraryGuard.Instance.Ping();
      ToXml_body(sbXml
                ,
                 sTag
                ,
                 sType
                );
      sbXml.Append('\r', '\n');
    } // ToXml

    internal 
    void ToXml_body(ValreRex.Xml.Helper.XmlStreamWriter sbXml
                   ,
                    String sTag
                   ,
                    String sType
                   )
    {
      // Same size estimate as in the reference class, but only S and T are counted. With sTag
      // "ETH-TP-CONNECTION" and both null, l = 22+5+5+17+12 = 61; a three-character S adds 24.
      var l = 0;
      l += 5 + sTag.Length;
      l += 5;
      if (m_S != null)
      {
        l += 8 * m_S.Length;
      } // if
      l += 5;
      if (m_T != null)
      {
        l += 8 * m_T.Length;
      } // if
      l += 17;
      l += 12;
      sbXml.Extend((UInt32)l);
      sbXml.Append('<');
      sbXml.Append(sTag);
      // xsi:type is emitted only when the caller's expected type name differs from this class's
      // own type name.
      if (sType != "ETH-TP-CONNECTION")
      {
        sbXml.Append(" xsi:type=\"ETH-TP-CONNECTION\"");
      } // if
      if (m_S != null)
      {
        sbXml.Append(" S=\"");
        sbXml.AppendEscape(m_S);
        sbXml.Append('"');
      } // if
      if (m_T != null)
      {
        sbXml.Append(" T=\"");
        sbXml.AppendEscape(m_T);
        sbXml.Append('"');
      } // if
      // A line break follows the opening tag so that each child, which ends with its own CRLF,
      // starts on a fresh line.
      sbXml.Append('>', '\r', '\n');
      // Children are written in a fixed order, IDENT then TP-SDU-REFS, which is the order
      // FromXml_body reads them.
      if (m_IDENT != null)
        m_IDENT.ToXml(sbXml
                     ,
                      "IDENT"
                     ,
                      "TP-CONNECTION-IDENT"
                     );
      if (m_TP_SDU_REFS != null)
        m_TP_SDU_REFS.ToXml(sbXml
                           ,
                            "TP-SDU-REFS"
                           );
      sbXml.AppendEndTag(sTag);
    } // ToXml_body

    public static
    new ETH_TP_CONNECTION FromXml(String sXml)
    {
      LibraryGuard.Instance.Ping();
      using (var s = new global::Native.XmlStreamScanner(sXml
                                             ,
                                              "ETH-TP-CONNECTION"
                                             ,
                                              false
                                             )
            )
      {
        var bScanEndTag = default(Boolean);
        return (FromXml_body(s
                            ,
                             out bScanEndTag
                            ));
      } // using XmlScanner
    } // FromXml

    /// <summary>
    /// Reads the S and T attributes, then at most one IDENT and then at most one TP-SDU-REFS, in
    /// that order. A TP-SDU-REFS that comes before IDENT means the IDENT test fails and IDENT is
    /// left unread.
    /// </summary>
    internal static
    unsafe ETH_TP_CONNECTION FromXml_body(global::Native.XmlStreamScanner s
                                         ,
                                          out Boolean bScanEndTag
                                         )
    {
      var o = default(ETH_TP_CONNECTION);
      o = new ETH_TP_CONNECTION();
      var bS = default(Boolean);
      var bT = default(Boolean);
      for (; ; )
      {
        s.SkipWhitespace();
        // Called with 2, which covers the single 32-bit read used by both attribute tests below.
        s.SetLength(2);
        s.sToken = "S";
        if (*(UInt32*)((Byte*)(void*)s.pcXml + s.iXml * 2) == 3997779u)
        {
          s.iXml += 2;
          if (bS)
            throw new XmlHelper.XmlScanException(XmlHelper.Error.doubleAttr, "S", s.pcFileName);
          o.m_S = s.String();
          bS = true;
        } // if ...
        else
        {
          s.sToken = "T";
          if (*(UInt32*)((Byte*)(void*)s.pcXml + s.iXml * 2) == 3997780u)
          {
            s.iXml += 2;
            if (bT)
              throw new XmlHelper.XmlScanException(XmlHelper.Error.doubleAttr, "T", s.pcFileName);
            o.m_T = s.String();
            bT = true;
          } // if ...
          else if ((*(UInt16*)((Byte*)(void*)s.pcXml + s.iXml * 2) == '>') ||
              ((*(UInt16*)((Byte*)(void*)s.pcXml + s.iXml * 2) == '/') &&
               (*(UInt16*)((Byte*)(void*)s.pcXml + (s.iXml + 1) * 2) == '>')
              )
            )
          {
            // Any other text is passed to SkipUntilOptional, so unknown attributes do not stop
            // parsing; neither S nor T is required.
            break;
          } // else if ...
          else
            s.SkipUntilOptional();
        }
      }
      s.sToken = null;
      // Set to true by default; ScanEnd overrides it when the tag does not end with a plain '>'.
      bScanEndTag = true;
      if (*(UInt16*)((Byte*)(void*)s.pcXml + s.iXml * 2) == '>')
      {
        s.iXml += 1;
      }
      else
      {
        bScanEndTag = s.ScanEnd();
      }
      if (bScanEndTag)
      {
        s.SkipWhitespace();
        // Pushes IDENT as the expected name while the optional child is tried; it is popped at
        // iDeep -= 1 whether or not the child was found.
        s.iDeep += 1;
        s.sDeep[s.iDeep] = "IDENT";
        s.SetLength(7);
        // The opening test covers characters 1 through 5 after the first character. When it fails,
        // the cursor stays where it was and m_IDENT stays null.
        if ((*(UInt16*)((Byte*)(void*)s.pcXml + s.iXml * 2) == '<') &&
            (*(UInt16*)((Byte*)(void*)s.pcXml + (s.iXml + 1) * 2) == 'I') &&
            (((*(Int64*)((Byte*)(void*)s.pcXml + (s.iXml + 1) * 2) - 21955344540631113L) |
              (Int64)(UInt32)(*(UInt16*)((Byte*)(void*)s.pcXml + (s.iXml + 5) * 2) - 84)
             ) == 0L
            ) &&
            s.LengthWithout(6)
           )
        {
          s.iXml += 6;
          var bIDENT = default(Boolean);
          // Parsing is delegated to TP_CONNECTION_IDENT, which advances the same shared scanner.
          o.m_IDENT = TP_CONNECTION_IDENT.FromXml_body(s
                                                      ,
                                                       out bIDENT
                                                      );
          // Only a child with content needs its closing tag checked here. A mismatch calls
          // NameError, then 7 compared characters are skipped, and a '>' must follow.
          if (bIDENT)
          {
            s.SetLength(8);
            if (((Int64)(*(UInt32*)((Byte*)(void*)s.pcXml + s.iXml * 2) - 3080252u) |
                 (*(Int64*)((Byte*)(void*)s.pcXml + (s.iXml + 2) * 2) - 21955344540631113L) |
                 (Int64)(UInt32)(*(UInt16*)((Byte*)(void*)s.pcXml + (s.iXml + 6) * 2) - 84)
                ) != 0L
               )
              s.NameError("IDENT");
            s.iXml += 7;
            if (*(UInt16*)((Byte*)(void*)s.pcXml + s.iXml * 2) == '>')
            {
              s.iXml += 1;
            }
            else
            {
              s.Error_Bracket();
            }
          }
        }
        s.iDeep -= 1;
        s.SkipWhitespace();
        s.iDeep += 1;
        s.sDeep[s.iDeep] = "TP-SDU-REFS";
        s.SetLength(13);
        // Unlike the item test in the container, this compare also checks the character at offset
        // 11, so it spans 12 characters, matching the advance of 12 below.
        if ((*(UInt16*)((Byte*)(void*)s.pcXml + s.iXml * 2) == '<') &&
            (*(UInt16*)((Byte*)(void*)s.pcXml + (s.iXml + 1) * 2) == 'T') &&
            (((*(Int64*)((Byte*)(void*)s.pcXml + (s.iXml + 1) * 2) - 23362616345755732L) |
              (*(Int64*)((Byte*)(void*)s.pcXml + (s.iXml + 5) * 2) - 23081141369372740L) |
              (Int64)(*(UInt32*)((Byte*)(void*)s.pcXml + (s.iXml + 9) * 2) - 4587589u) |
              (Int64)(UInt32)(*(UInt16*)((Byte*)(void*)s.pcXml + (s.iXml + 11) * 2) - 83)
             ) == 0L
            ) &&
            s.LengthWithout(12)
           )
        {
          s.iXml += 12;
          var bTP_SDU_REFS = default(Boolean);
          o.m_TP_SDU_REFS = ETH_TP_CONNECTIONTP_SDU_REFS.FromXml_body(s
                                                                     ,
                                                                      out bTP_SDU_REFS
                                                                     );
          // As with IDENT, the closing tag is checked only when the container reported content; 13
          // characters are compared and then skipped.
          if (bTP_SDU_REFS)
          {
            s.SetLength(14);
            if (((Int64)(*(UInt32*)((Byte*)(void*)s.pcXml + s.iXml * 2) - 3080252u) |
                 (*(Int64*)((Byte*)(void*)s.pcXml + (s.iXml + 2) * 2) - 23362616345755732L) |
                 (*(Int64*)((Byte*)(void*)s.pcXml + (s.iXml + 6) * 2) - 23081141369372740L) |
                 (Int64)(*(UInt32*)((Byte*)(void*)s.pcXml + (s.iXml + 10) * 2) - 4587589u) |
                 (Int64)(UInt32)(*(UInt16*)((Byte*)(void*)s.pcXml + (s.iXml + 12) * 2) - 83)
                ) != 0L
               )
              s.NameError("TP-SDU-REFS");
            s.iXml += 13;
            if (*(UInt16*)((Byte*)(void*)s.pcXml + s.iXml * 2) == '>')
            {
              s.iXml += 1;
            }
            else
            {
              s.Error_Bracket();
            }
          }
        }
        s.iDeep -= 1;
        s.SkipWhitespace();
      } // if ...
      else
        s.SkipWhitespace();
      // Returns with the cursor after trailing whitespace; this element's own closing tag is left
      // for the caller or for FromXml to handle.
      return (o);
    } // FromXml_body

  }

}
