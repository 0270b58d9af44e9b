/*
 * Serializes a SAVE-CONFIGURATION-ENTRY element to XML and parses it back from a UTF-16 character
 * buffer. WriteElement writes the start tag with the optional S and T attributes, then asks each
 * non-null child to write itself in a fixed order, then writes the end tag. FromXml wraps a string
 * in a scanner and hands it to Scan. Scan reads attributes until the start tag closes, then tries
 * each of the five children once, in that same order, matching tag names by comparing packed
 * character constants. Every child is optional, and a child that appears out of that order is left
 * unconsumed at the scanner position.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SAVE_CONFIGURATION_ENTRY;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
 public partial class SAVE_CONFIGURATION_ENTRY: ARObjectBase
 {
  /// <summary>
  /// Each child field stays null until it is set or scanned, and WriteElement skips null fields, so
  /// an unset property produces no element at all.
  /// </summary>
  protected DOCUMENTATION_BLOCK  m_INTRODUCTION;
  public DOCUMENTATION_BLOCK  INTRODUCTION
  {
   get
   {
    return  m_INTRODUCTION;
   }
   set
   {
    m_INTRODUCTION = value;
   }
  }
  protected TIME_VALUE  m_DELAY;
  public TIME_VALUE  DELAY
  {
   get
   {
    return  m_DELAY;
   }
   set
   {
    m_DELAY = value;
   }
  }
  protected INTEGER  m_POSITION_IN_TABLE;
  public INTEGER  POSITION_IN_TABLE
  {
   get
   {
    return  m_POSITION_IN_TABLE;
   }
   set
   {
    m_POSITION_IN_TABLE = value;
   }
  }
  protected SAVE_CONFIGURATION_ENTRYASSIGNED_CONTROLLER_REF  m_ASSIGNED_CONTROLLER_REF;
  public SAVE_CONFIGURATION_ENTRYASSIGNED_CONTROLLER_REF  ASSIGNED_CONTROLLER_REF
  {
   get
   {
    return  m_ASSIGNED_CONTROLLER_REF;
   }
   set
   {
    m_ASSIGNED_CONTROLLER_REF = value;
   }
  }
  protected SAVE_CONFIGURATION_ENTRYASSIGNED_LIN_SLAVE_CONFIG_REF  m_ASSIGNED_LIN_SLAVE_CONFIG_REF;
  public SAVE_CONFIGURATION_ENTRYASSIGNED_LIN_SLAVE_CONFIG_REF  ASSIGNED_LIN_SLAVE_CONFIG_REF
  {
   get
   {
    return  m_ASSIGNED_LIN_SLAVE_CONFIG_REF;
   }
   set
   {
    m_ASSIGNED_LIN_SLAVE_CONFIG_REF = value;
   }
  }
  /// <summary>
  /// Writes the whole element followed by a CRLF, because WriteElement itself stops right after the
  /// end tag.
  /// </summary>
  public override void ToXml( XmlStreamWriter  sbXml, string  sTag, string  sType)
  {
   RuntimeGuard.Check();
   WriteElement(sbXml, sTag, sType);
   sbXml.Write('\r', '\n');
  }
  internal void   WriteElement(XmlStreamWriter  sbXml, string  sTag, string  sType)
  {
   // Capacity estimate for the start tag only, since children reserve their own space. Each
   // attribute value is counted at 8 per character to allow for escaping. For the tag
   // SAVE-CONFIGURATION-ENTRY (24 characters) with no S or T, the sum is 5+24+5+5+24+12 = 75; a
   // 3-character S adds 24, giving 99.
   int  iLengthSum = 5
    + sTag.Length
    + 5
    + (m_S != null ? m_S.Length * 8 : 0)
    + 5
    + (m_T != null ? m_T.Length * 8 : 0)
    + 24
    + 12;
   sbXml.EnsureCapacity((uint)iLengthSum);
   sbXml.Write('<');
   sbXml.Write(sTag);
   // The xsi:type attribute is added only when the caller's expected type name differs from this
   // element's own type.
   if( sType != "SAVE-CONFIGURATION-ENTRY")
   {
    sbXml.Write(" xsi:type=\"SAVE-CONFIGURATION-ENTRY\"");
   }
   // The S and T attributes are omitted only when null, so an empty string still writes S="".
   // Values go through WriteEscaped so quotes and markup characters stay inside the attribute.
   if( m_S != null)
   {
    sbXml.Write(" S=\"");
    sbXml.WriteEscaped( m_S);
    sbXml.Write('"');
   }
   if( m_T != null)
   {
    sbXml.Write(" T=\"");
    sbXml.WriteEscaped( m_T);
    sbXml.Write('"');
   }
   // The start tag is always closed with '>' and the end tag is always written, so even an entry
   // with no children never uses the self-closing form.
   sbXml.Write('>', '\r', '\n');
   // This child order must match the order in which Scan tests for children; if it is changed here
   // and not there, read-back silently drops the reordered elements.
   if (m_INTRODUCTION != null)
   {
    m_INTRODUCTION.ToXml( sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
   }
   if (m_DELAY != null)
   {
    m_DELAY.ToXml( sbXml, "DELAY", "TIME-VALUE");
   }
   if (m_POSITION_IN_TABLE != null)
   {
    m_POSITION_IN_TABLE.ToXml( sbXml, "POSITION-IN-TABLE", "INTEGER");
   }
   if (m_ASSIGNED_CONTROLLER_REF != null)
   {
    m_ASSIGNED_CONTROLLER_REF.ToXml( sbXml, "ASSIGNED-CONTROLLER-REF", "SAVE-CONFIGURATION-ENTRYASSIGNED-CONTROLLER-REF");
   }
   if (m_ASSIGNED_LIN_SLAVE_CONFIG_REF != null)
   {
    m_ASSIGNED_LIN_SLAVE_CONFIG_REF.ToXml( sbXml, "ASSIGNED-LIN-SLAVE-CONFIG-REF", "SAVE-CONFIGURATION-ENTRYASSIGNED-LIN-SLAVE-CONFIG-REF");
   }
   sbXml.WriteEndTag(sTag);
  }
  /// <summary>
  /// The flag returned from Scan is discarded, so the root element's end tag is not checked here.
  /// The scanner is disposed by the using block even when Scan throws.
  /// </summary>
  public static SAVE_CONFIGURATION_ENTRY   FromXml(string  sXml)
  {
   RuntimeGuard.Check();
   using( XmlScanner  sl = new XmlScanner( sXml, "SAVE-CONFIGURATION-ENTRY", false)){
    bool bScanEndTag;
    return Scan( sl, out bScanEndTag);
   }
  }
  /// <summary>
  /// Expects the position to be just past the tag name inside the start tag. On return, bScanEndTag
  /// is true when the element had a separate end tag that the caller must still match, and false
  /// when the start tag closed itself. The position is left after the last recognised child and any
  /// following whitespace.
  /// </summary>
  internal static unsafe SAVE_CONFIGURATION_ENTRY   Scan(XmlScanner  s, out bool bScanEndTag)
  {
   SAVE_CONFIGURATION_ENTRY  o = new SAVE_CONFIGURATION_ENTRY();
   bool bS = false;
   bool bT = false;
   for (;;)
   {
    s.SkipWhitespace ();
    // Guarantees two characters are readable, because each attribute test below reads two UTF-16
    // characters at once as a uint.
    s.EnsureCapacity (2);
    s.CurrentAttribute = "S";
    // One uint comparison matches the attribute name and the '=' and quote together. A match
    // advances past those two characters before reading the value.
    if (*(uint*)(s.BufferPtr + (s.Position * 2)) == 3997779 /*S="*/)
    {
     s.Position += 2;
     // A repeated S or T is rejected instead of letting the second value overwrite the first.
     if( bS)
     {
      throw new XmlScanException( Error.MultiTag_Can_Not_Be_Used_Twice, "S", s.Location);
     }
     o.m_S = s.ReadAttributeValue();
     bS = true;
     continue;
    }
    s.CurrentAttribute = "T";
    if (*(uint*)(s.BufferPtr + (s.Position * 2)) == 3997780 /*T="*/)
    {
     s.Position += 2;
     if( bT)
     {
      throw new XmlScanException( Error.MultiTag_Can_Not_Be_Used_Twice, "T", s.Location);
     }
     o.m_T = s.ReadAttributeValue();
     bT = true;
     continue;
    }
    // The loop ends at '>' or '/>'. Anything else is an attribute not handled here and is skipped;
    // for example, the xsi:type that WriteElement may emit lands here.
    if (*(ushort*)(s.BufferPtr + (s.Position * 2)) == 62 /*>*/
     || ( *(ushort*)(s.BufferPtr + (s.Position * 2)) == 47 /* / */
         && *(ushort*)(s.BufferPtr + ((s.Position + 1) * 2)) == 62 /*>*/
    ))
    {
     break;
    }
    s.SkipUnknownAttribute();
   }
   s.CurrentAttribute = null;
   // A plain '>' means content and an end tag follow. Otherwise ScanStartTagEnd consumes the
   // remaining tag end and reports whether an end tag is still expected.
   bScanEndTag = true;
   if (*(ushort*)(s.BufferPtr + (s.Position * 2)) == 62 /*>*/
   )
   {
    s.Position++;
   }
   else
   {
    bScanEndTag = s.ScanStartTagEnd ();
   }
   if (bScanEndTag)
   {
    s.SkipWhitespace ();
    // While a child is tried, its name is recorded in the scanner's element path one level deeper,
    // and the depth is restored afterwards whether or not the child matched.
    s.Depth ++;
    s.ElementPath [s.Depth] = "INTRODUCTION";
    // Room for '<' plus the 12-character name and one more character, so IsNameTerminated(13) can
    // look at the character right after the name.
    s.EnsureCapacity (14);
    // The first-letter test rejects most tags cheaply. Each packed read minus its constant is zero
    // only on an exact match, so the OR is zero only when every chunk matches. IsNameTerminated
    // then rejects a longer tag name that merely begins with this one.
    if (*(ushort*)(s.BufferPtr + (s.Position * 2)) == 60 /*<*/
     && *(ushort*)(s.BufferPtr + ((s.Position + 1) * 2)) == 73 /*I*/
     && (*(long*)(s.BufferPtr + ((s.Position + 1) * 2)) - 23081308872638537L /*INTR*/
      | *(long*)(s.BufferPtr + ((s.Position + 5) * 2)) - 18859188516290639L /*ODUC*/
      | *(long*)(s.BufferPtr + ((s.Position + 9) * 2)) - 21955387490631764L /*TION*/
      ) == 0L
     && s.IsNameTerminated (13))
    {
     // Moves past '<' and the name so the child's own Scan starts at its attributes.
     s.Position += 13;
     bool bScan;
     o.m_INTRODUCTION = DOCUMENTATION_BLOCK.Scan( s, out bScan);
     // The end tag is checked only when the child reported that one follows; a self-closed child
     // has none.
     if( bScan)
     {
      s.EnsureCapacity (15);
      // Matches '</' plus the name with the same subtract-and-OR technique and throws if any chunk
      // differs.
      if( (*(uint*)(s.BufferPtr + (s.Position * 2)) - 3080252u /*</*/
       | *(long*)(s.BufferPtr + ((s.Position + 2) * 2)) - 23081308872638537L /*INTR*/
       | *(long*)(s.BufferPtr + ((s.Position + 6) * 2)) - 18859188516290639L /*ODUC*/
       | *(long*)(s.BufferPtr + ((s.Position + 10) * 2)) - 21955387490631764L /*TION*/
      ) != 0L)
      {
       s.ThrowEndTagExpected("INTRODUCTION");
      }
      // After '</' and the name, a '>' is consumed directly; anything else, such as whitespace
      // before '>', is left to SkipToTagEnd.
      s.Position += 14;
      if (*(ushort*)(s.BufferPtr + (s.Position * 2)) == 62 /*>*/
      )
      {
       s.Position++;
      }
      else
      {
       s.SkipToTagEnd ();
      }
     }
    }
    s.Depth --;
    s.SkipWhitespace ();
    s.Depth ++;
    s.ElementPath [s.Depth] = "DELAY";
    s.EnsureCapacity (7);
    // DELAY is five letters, so one 4-character read plus a single-character read covers the name;
    // '<DELAY' is 6 characters, hence IsNameTerminated(6).
    if (*(ushort*)(s.BufferPtr + (s.Position * 2)) == 60 /*<*/
     && *(ushort*)(s.BufferPtr + ((s.Position + 1) * 2)) == 68 /*D*/
     && (*(long*)(s.BufferPtr + ((s.Position + 1) * 2)) - 18296199908229188L /*DELA*/
      | *(ushort*)(s.BufferPtr + ((s.Position + 5) * 2)) - 89 /*Y*/
      ) == 0L
     && s.IsNameTerminated (6))
    {
     s.Position += 6;
     bool bScan;
     o.m_DELAY = TIME_VALUE.Scan( s, out bScan);
     if( bScan)
     {
      s.EnsureCapacity (8);
      if( (*(uint*)(s.BufferPtr + (s.Position * 2)) - 3080252u /*</*/
       | *(long*)(s.BufferPtr + ((s.Position + 2) * 2)) - 18296199908229188L /*DELA*/
       | *(ushort*)(s.BufferPtr + ((s.Position + 6) * 2)) - 89 /*Y*/
      ) != 0L)
      {
       s.ThrowEndTagExpected("DELAY");
      }
      s.Position += 7;
      if (*(ushort*)(s.BufferPtr + (s.Position * 2)) == 62 /*>*/
      )
      {
       s.Position++;
      }
      else
      {
       s.SkipToTagEnd ();
      }
     }
    }
    s.Depth --;
    s.SkipWhitespace ();
    s.Depth ++;
    s.ElementPath [s.Depth] = "POSITION-IN-TABLE";
    s.EnsureCapacity (19);
    // '<POSITION-IN-TABLE' is 18 characters: four 4-character reads cover positions 1 to 16 and a
    // single read covers position 17.
    if (*(ushort*)(s.BufferPtr + (s.Position * 2)) == 60 /*<*/
     && *(ushort*)(s.BufferPtr + ((s.Position + 1) * 2)) == 80 /*P*/
     && (*(long*)(s.BufferPtr + ((s.Position + 1) * 2)) - 20548029787340880L /*POSI*/
      | *(long*)(s.BufferPtr + ((s.Position + 5) * 2)) - 21955387490631764L /*TION*/
      | *(long*)(s.BufferPtr + ((s.Position + 9) * 2)) - 12666708964212781L /*-IN-*/
      | *(long*)(s.BufferPtr + ((s.Position + 13) * 2)) - 21392381702111316L /*TABL*/
      | *(ushort*)(s.BufferPtr + ((s.Position + 17) * 2)) - 69 /*E*/
      ) == 0L
     && s.IsNameTerminated (18))
    {
     s.Position += 18;
     bool bScan;
     o.m_POSITION_IN_TABLE = INTEGER.Scan( s, out bScan);
     if( bScan)
     {
      s.EnsureCapacity (20);
      if( (*(uint*)(s.BufferPtr + (s.Position * 2)) - 3080252u /*</*/
       | *(long*)(s.BufferPtr + ((s.Position + 2) * 2)) - 20548029787340880L /*POSI*/
       | *(long*)(s.BufferPtr + ((s.Position + 6) * 2)) - 21955387490631764L /*TION*/
       | *(long*)(s.BufferPtr + ((s.Position + 10) * 2)) - 12666708964212781L /*-IN-*/
       | *(long*)(s.BufferPtr + ((s.Position + 14) * 2)) - 21392381702111316L /*TABL*/
       | *(ushort*)(s.BufferPtr + ((s.Position + 18) * 2)) - 69 /*E*/
      ) != 0L)
      {
       s.ThrowEndTagExpected("POSITION-IN-TABLE");
      }
      s.Position += 19;
      if (*(ushort*)(s.BufferPtr + (s.Position * 2)) == 62 /*>*/
      )
      {
       s.Position++;
      }
      else
      {
       s.SkipToTagEnd ();
      }
     }
    }
    s.Depth --;
    s.SkipWhitespace ();
    s.Depth ++;
    s.ElementPath [s.Depth] = "ASSIGNED-CONTROLLER-REF";
    s.EnsureCapacity (25);
    // Both ASSIGNED-… children start with '<A' and share the ASSIGNED prefix, so the first-letter
    // test passes for both and only the later chunks tell them apart.
    if (*(ushort*)(s.BufferPtr + (s.Position * 2)) == 60 /*<*/
     && *(ushort*)(s.BufferPtr + ((s.Position + 1) * 2)) == 65 /*A*/
     && (*(long*)(s.BufferPtr + ((s.Position + 1) * 2)) - 20548029787603009L /*ASSI*/
      | *(long*)(s.BufferPtr + ((s.Position + 5) * 2)) - 19140594774179911L /*GNED*/
      | *(long*)(s.BufferPtr + ((s.Position + 9) * 2)) - 21955387490238509L /*-CON*/
      | *(long*)(s.BufferPtr + ((s.Position + 13) * 2)) - 21392437537800276L /*TROL*/
      | *(long*)(s.BufferPtr + ((s.Position + 17) * 2)) - 12666726143819852L /*LER-*/
      | *(uint*)(s.BufferPtr + ((s.Position + 21) * 2)) - 4522066u /*RE*/
      | *(ushort*)(s.BufferPtr + ((s.Position + 23) * 2)) - 70 /*F*/
      ) == 0L
     && s.IsNameTerminated (24))
    {
     s.Position += 24;
     bool bScan;
     o.m_ASSIGNED_CONTROLLER_REF = SAVE_CONFIGURATION_ENTRYASSIGNED_CONTROLLER_REF._SAVE_CONFIGURATION_ENTRYASSIGNED_CONTROLLER_REF( s, out bScan);
     if( bScan)
     {
      s.EnsureCapacity (26);
      if( (*(uint*)(s.BufferPtr + (s.Position * 2)) - 3080252u /*</*/
       | *(long*)(s.BufferPtr + ((s.Position + 2) * 2)) - 20548029787603009L /*ASSI*/
       | *(long*)(s.BufferPtr + ((s.Position + 6) * 2)) - 19140594774179911L /*GNED*/
       | *(long*)(s.BufferPtr + ((s.Position + 10) * 2)) - 21955387490238509L /*-CON*/
       | *(long*)(s.BufferPtr + ((s.Position + 14) * 2)) - 21392437537800276L /*TROL*/
       | *(long*)(s.BufferPtr + ((s.Position + 18) * 2)) - 12666726143819852L /*LER-*/
       | *(uint*)(s.BufferPtr + ((s.Position + 22) * 2)) - 4522066u /*RE*/
       | *(ushort*)(s.BufferPtr + ((s.Position + 24) * 2)) - 70 /*F*/
      ) != 0L)
      {
       s.ThrowEndTagExpected("ASSIGNED-CONTROLLER-REF");
      }
      s.Position += 25;
      if (*(ushort*)(s.BufferPtr + (s.Position * 2)) == 62 /*>*/
      )
      {
       s.Position++;
      }
      else
      {
       s.SkipToTagEnd ();
      }
     }
    }
    s.Depth --;
    s.SkipWhitespace ();
    s.Depth ++;
    s.ElementPath [s.Depth] = "ASSIGNED-LIN-SLAVE-CONFIG-REF";
    s.EnsureCapacity (31);
    // The remaining chunks from '-LIN' onward distinguish this tag from ASSIGNED-CONTROLLER-REF,
    // which was tried just before it.
    if (*(ushort*)(s.BufferPtr + (s.Position * 2)) == 60 /*<*/
     && *(ushort*)(s.BufferPtr + ((s.Position + 1) * 2)) == 65 /*A*/
     && (*(long*)(s.BufferPtr + ((s.Position + 1) * 2)) - 20548029787603009L /*ASSI*/
      | *(long*)(s.BufferPtr + ((s.Position + 5) * 2)) - 19140594774179911L /*GNED*/
      | *(long*)(s.BufferPtr + ((s.Position + 9) * 2)) - 21955361721024557L /*-LIN*/
      | *(long*)(s.BufferPtr + ((s.Position + 13) * 2)) - 18296199909146669L /*-SLA*/
      | *(long*)(s.BufferPtr + ((s.Position + 17) * 2)) - 18859016717664342L /*VE-C*/
      | *(long*)(s.BufferPtr + ((s.Position + 21) * 2)) - 20547973952700495L /*ONFI*/
      | *(long*)(s.BufferPtr + ((s.Position + 25) * 2)) - 19422125583302727L /*G-RE*/
      | *(ushort*)(s.BufferPtr + ((s.Position + 29) * 2)) - 70 /*F*/
      ) == 0L
     && s.IsNameTerminated (30))
    {
     s.Position += 30;
     bool bScan;
     o.m_ASSIGNED_LIN_SLAVE_CONFIG_REF = SAVE_CONFIGURATION_ENTRYASSIGNED_LIN_SLAVE_CONFIG_REF.Scan( s, out bScan);
     if( bScan)
     {
      s.EnsureCapacity (32);
      if( (*(uint*)(s.BufferPtr + (s.Position * 2)) - 3080252u /*</*/
       | *(long*)(s.BufferPtr + ((s.Position + 2) * 2)) - 20548029787603009L /*ASSI*/
       | *(long*)(s.BufferPtr + ((s.Position + 6) * 2)) - 19140594774179911L /*GNED*/
       | *(long*)(s.BufferPtr + ((s.Position + 10) * 2)) - 21955361721024557L /*-LIN*/
       | *(long*)(s.BufferPtr + ((s.Position + 14) * 2)) - 18296199909146669L /*-SLA*/
       | *(long*)(s.BufferPtr + ((s.Position + 18) * 2)) - 18859016717664342L /*VE-C*/
       | *(long*)(s.BufferPtr + ((s.Position + 22) * 2)) - 20547973952700495L /*ONFI*/
       | *(long*)(s.BufferPtr + ((s.Position + 26) * 2)) - 19422125583302727L /*G-RE*/
       | *(ushort*)(s.BufferPtr + ((s.Position + 30) * 2)) - 70 /*F*/
      ) != 0L)
      {
       s.ThrowEndTagExpected("ASSIGNED-LIN-SLAVE-CONFIG-REF");
      }
      s.Position += 31;
      if (*(ushort*)(s.BufferPtr + (s.Position * 2)) == 62 /*>*/
      )
      {
       s.Position++;
      }
      else
      {
       s.SkipToTagEnd ();
      }
     }
    }
    s.Depth --;
    // Trailing whitespace is skipped in both branches, so the caller finds the next tag or this
    // element's end tag at the position.
    s.SkipWhitespace ();
   }
   else
   {
    s.SkipWhitespace ();
   }
   // The returned object may have any subset of children set, since each one is optional.
   return o;
  }
 }
}
