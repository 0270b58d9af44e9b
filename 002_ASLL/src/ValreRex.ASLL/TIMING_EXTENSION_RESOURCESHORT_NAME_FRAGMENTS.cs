/*
 * Serializes and parses three wrapper elements, each holding a single list of child objects. ToXml
 * and ToXmlF write an opening tag, pass each non-null child to its own ToXml, and close the tag.
 * FromXml wraps a string in a scanner named after the wrapper's tag and hands it to FromXmlF.
 * FromXmlF walks the scanner's raw UTF-16 buffer by position: it matches a child start tag,
 * delegates to the child type's FromXmlF, and consumes the child's end tag when the child reports
 * one. The scanner's position, depth and tag stack are shared with those child parsers, so each
 * step must leave the position just past what it consumed.
 */
using ScanXML = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TIMING_EXTENSION_RESOURCESHORT_NAME_FRAGMENTS;
using ValreRex.Xml.Helper;



namespace ValreRex.ASLL
{
public partial class TIMING_EXTENSION_RESOURCESHORT_NAME_FRAGMENTS
{
   /// <summary>
   /// Stays null until a child element is parsed, and FromXmlF trims it afterwards; a null list and
   /// an empty list both serialize as an element with no children.
   /// </summary>
   protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

   /// <summary>
   /// Hands out the backing list itself, so callers can replace it with null or add null items;
   /// ToXmlF skips both.
   /// </summary>
   public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }
  

         /// <summary>
         /// Writes the element through ToXmlF and then ends the line; ToXmlF itself stops right
         /// after the end tag.
         /// </summary>
         public void ToXml(XmlStreamWriter sbXml, string sTag)
         {
          Guard.Check();
           ToXmlF(sbXml, sTag);
          sbXml.Append('\r', '\n');
         }
	internal void ToXmlF(XmlStreamWriter sbXml, string sTag)
         {
			// Reserves the tag length plus five units before the fixed-size writes; for
			// "SHORT-NAME-FRAGMENTS" (20 characters) that is 25.
			int s = 5;
			s += sTag.Length;
   sbXml.EnsureCapacity((uint)s);
   sbXml.Append('<');
   sbXml.Append(sTag);
   sbXml.Append('>', '\r', '\n');
   // With a null list only the open and end tags are written.
   if (m_SHORT_NAME_FRAGMENT != null)
   {
    foreach (SHORT_NAME_FRAGMENT obj2 in m_SHORT_NAME_FRAGMENT)
    {
     if (obj2 != null)
     {
      // Each child receives the same element name for both tag parameters.
      obj2.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
     }
    }
   }
   sbXml.WriteEndTag( sTag);
         }
  

#region	FromXml
		/// <summary>
		/// Creates a scanner over the string named after the wrapper's tag and disposes it through
		/// using; the end-tag flag from FromXmlF is discarded.
		/// </summary>
		public static TIMING_EXTENSION_RESOURCESHORT_NAME_FRAGMENTS FromXml(string sXml)
         {
          Guard.Check();
		using (ScanXML s = new ScanXML(sXml,"SHORT-NAME-FRAGMENTS",false))
			{
          bool a;
          return TIMING_EXTENSION_RESOURCESHORT_NAME_FRAGMENTS.FromXmlF( s, out a);
		}
	}

/// <summary>
/// Expects the scanner position just after the wrapper's tag name. bScanEndTag tells the caller
/// whether a body was read whose end tag the caller must still consume; this method never consumes
/// its own end tag.
/// </summary>
internal unsafe static TIMING_EXTENSION_RESOURCESHORT_NAME_FRAGMENTS FromXmlF(ScanXML s, out bool bScanEndTag)
{
 TIMING_EXTENSION_RESOURCESHORT_NAME_FRAGMENTS timing_extension_ResourceShort_Name_Fragments = new TIMING_EXTENSION_RESOURCESHORT_NAME_FRAGMENTS();
 bScanEndTag = true;
 // When the current unit equals 62, the tag closes with no attributes and that unit is stepped
 // over. Otherwise ScanAttributes reads the attributes, and its result decides whether a body is
 // parsed.
 if (*(ushort*)(s.m_pData + (long)(s.m_nPos * 2)) == 62)
 {
  s.m_nPos++;
 }
 else
 {
  bScanEndTag = s.ScanAttributes();
 }
 if (bScanEndTag)
 {
  // Pushes the expected child name onto the scanner's tag stack at a new depth. The matching
  // decrement below must stay paired with it, because child parsers share the same depth counter.
  s.m_nDepth++;
  s.m_asTags[s.m_nDepth] = "SHORT-NAME-FRAGMENT";
  while (true)
  {
   s.SkipWhitespace();
   // Makes at least 21 units readable so the unchecked pointer reads below stay inside the buffer.
   s.EnsureCapacity(21);
   // Matches 20 code units at once: the unit at the position, four 64-bit words for units 1 to 16,
   // a 32-bit word for 17 and 18, and unit 19. Each difference is zero only on an exact match, so
   // the OR is zero only if all match. IsNameEnd(20) then rejects longer names that share this
   // prefix. Any other content, including the wrapper's own end tag, ends the loop without being
   // consumed.
   if (*(ushort*)(s.m_pData + (long)(s.m_nPos * 2)) != 60
     || *(ushort*)(s.m_pData + (long)((s.m_nPos + 1L) * 2)) != 83
     || (*(long*)(s.m_pData + (long)((s.m_nPos + 1L) * 2)) - 23081287397408851L |
     *(long*)(s.m_pData + (long)((s.m_nPos + 5L) * 2)) - 18296208496590932L |
     *(long*)(s.m_pData + (long)((s.m_nPos + 9L) * 2)) - 19703441647796301L |
     *(long*)(s.m_pData + (long)((s.m_nPos + 13L) * 2)) - 21673878153658450L |
     (*(uint*)(s.m_pData + (long)((s.m_nPos + 17L) * 2)) - 5111877) |
     (*(ushort*)(s.m_pData + (long)((s.m_nPos + 19L) * 2)) - 84)) != 0L || !s.IsNameEnd(20u))
   {
    break;
   }
   // Moves past the matched name so the child parser starts at its attributes or tag close.
   s.m_nPos += 20u;
   if (timing_extension_ResourceShort_Name_Fragments.m_SHORT_NAME_FRAGMENT == null)
   {
    timing_extension_ResourceShort_Name_Fragments.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
   }
   bool s2;
   // The child advances the shared position itself; s2 reports whether it still has an end tag to
   // consume.
   timing_extension_ResourceShort_Name_Fragments.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlF(s, out s2));
   if (s2)
   {
    // The end-tag check spans 21 units: a 32-bit word for units 0 and 1, four 64-bit words for 2
    // to 17, a 32-bit word for 18 and 19, and unit 20.
    s.EnsureCapacity(22);
    if (((*(uint*)(s.m_pData + (long)(s.m_nPos * 2)) - 3080252) | *(long*)(s.m_pData + (long)((s.m_nPos + 2L) * 2))
     - 23081287397408851L | *(long*)(s.m_pData + (long)((s.m_nPos + 6L) * 2))
     - 18296208496590932L | *(long*)(s.m_pData + (long)((s.m_nPos + 10L) * 2))
     - 19703441647796301L | *(long*)(s.m_pData + (long)((s.m_nPos + 14L) * 2))
     - 21673878153658450L | (*(uint*)(s.m_pData + (long)((s.m_nPos + 18L) * 2)) - 5111877)
     | (*(ushort*)(s.m_pData + (long)((s.m_nPos + 20L) * 2)) - 84)) != 0L)
    {
     // Any mismatch throws, so a child with a body must end exactly here after its content.
     s.ThrowEndTagExpected("SHORT-NAME-FRAGMENT");
    }
    s.m_nPos += 21u;
    // If the tag does not close on the next unit, SkipToTagClose handles what precedes the close;
    // otherwise the single closing unit is stepped over.
    if (*(ushort*)(s.m_pData + (long)(s.m_nPos * 2))
		!= 62)
    {
     s.SkipToTagClose();
    }
    else
    {
     s.m_nPos++;
    }
   }
  }
  if (timing_extension_ResourceShort_Name_Fragments.m_SHORT_NAME_FRAGMENT != null)
  {
   // Drops spare list capacity once all children are read.
   timing_extension_ResourceShort_Name_Fragments.m_SHORT_NAME_FRAGMENT.TrimExcess();
  }
  s.m_nDepth--;
  s.SkipWhitespace();
 }
 else
 {
  // Without a body, no children are read and an empty object is returned.
  s.SkipWhitespace();
 }
 return timing_extension_ResourceShort_Name_Fragments;
}
#endregion
}

public partial class TIMING_EXTENSION_RESOURCETIMING_ARGUMENTS
{
   /// <summary>
   /// Same lazily created, nullable list as in the fragments wrapper, here holding
   /// argument-instance children.
   /// </summary>
   protected System.Collections.Generic.List<AUTOSAR_OPERATION_ARGUMENT_INSTANCE> m_AUTOSAR_OPERATION_ARGUMENT_INSTANCE;

   public System.Collections.Generic.List<AUTOSAR_OPERATION_ARGUMENT_INSTANCE> AUTOSAR_OPERATION_ARGUMENT_INSTANCE { get { return m_AUTOSAR_OPERATION_ARGUMENT_INSTANCE; } set { m_AUTOSAR_OPERATION_ARGUMENT_INSTANCE = value; } }
  

         public void ToXml(XmlStreamWriter sbXml, string sTag)
         {
          Guard.Check();
           ToXmlF(sbXml, sTag);
          sbXml.Append('\r', '\n');
         }
	internal void ToXmlF(XmlStreamWriter sbXml, string sTag)
         {
			// For "TIMING-ARGUMENTS" (16 characters) this reserves 21 units.
			int s = 5;
			s += sTag.Length;
   sbXml.EnsureCapacity((uint)s);
   sbXml.Append('<');
   sbXml.Append(sTag);
   sbXml.Append('>', '\r', '\n');
   if (m_AUTOSAR_OPERATION_ARGUMENT_INSTANCE != null)
   {
    foreach (AUTOSAR_OPERATION_ARGUMENT_INSTANCE obj2 in m_AUTOSAR_OPERATION_ARGUMENT_INSTANCE)
    {
     if (obj2 != null)
     {
      obj2.ToXml(sbXml, "AUTOSAR-OPERATION-ARGUMENT-INSTANCE", "AUTOSAR-OPERATION-ARGUMENT-INSTANCE");
     }
    }
   }
   sbXml.WriteEndTag( sTag);
         }
  

#region	FromXml
		/// <summary>
		/// Same flow as the fragments wrapper, with the scanner named "TIMING-ARGUMENTS".
		/// </summary>
		public static TIMING_EXTENSION_RESOURCETIMING_ARGUMENTS FromXml(string sXml)
         {
          Guard.Check();
		using (ScanXML s = new ScanXML(sXml,"TIMING-ARGUMENTS",false))
			{
          bool a;
          return TIMING_EXTENSION_RESOURCETIMING_ARGUMENTS.FromXmlF( s, out a);
		}
	}

internal unsafe static TIMING_EXTENSION_RESOURCETIMING_ARGUMENTS FromXmlF(ScanXML s, out bool bScanEndTag)
{
 TIMING_EXTENSION_RESOURCETIMING_ARGUMENTS timing_extension_ResourceTiming_Arguments = new TIMING_EXTENSION_RESOURCETIMING_ARGUMENTS();
 bScanEndTag = true;
 if (*(ushort*)(s.m_pData + (long)(s.m_nPos * 2)) == 62)
 {
  s.m_nPos++;
 }
 else
 {
  bScanEndTag = s.ScanAttributes();
 }
 if (bScanEndTag)
 {
  s.m_nDepth++;
  s.m_asTags[s.m_nDepth] = "AUTOSAR-OPERATION-ARGUMENT-INSTANCE";
  while (true)
  {
   s.SkipWhitespace();
   // The child name below is 36 units, so 37 must be readable.
   s.EnsureCapacity(37);
   // Covers 36 units: unit 0, eight 64-bit words for units 1 to 32, a 32-bit word for 33 and 34,
   // and unit 35. IsNameEnd(36) confirms the name stops there.
   if (*(ushort*)(s.m_pData + (long)(s.m_nPos * 2)) != 60
     || *(ushort*)(s.m_pData + (long)((s.m_nPos + 1L) * 2)) != 65
     || (*(long*)(s.m_pData + (long)((s.m_nPos + 1L) * 2)) - 22236883942965313L |
     *(long*)(s.m_pData + (long)((s.m_nPos + 5L) * 2)) - 12666726143557715L |
     *(long*)(s.m_pData + (long)((s.m_nPos + 9L) * 2)) - 23081244448260175L |
     *(long*)(s.m_pData + (long)((s.m_nPos + 13L) * 2)) - 22236836698259521L |
     *(long*)(s.m_pData + (long)((s.m_nPos + 17L) * 2)) - 23081227266097230L |
     *(long*)(s.m_pData + (long)((s.m_nPos + 21L) * 2)) - 19422104111087687L |
     *(long*)(s.m_pData + (long)((s.m_nPos + 25L) * 2)) - 20547866578911310L |
     *(long*)(s.m_pData + (long)((s.m_nPos + 29L) * 2)) - 18296234268885070L |
     (*(uint*)(s.m_pData + (long)((s.m_nPos + 33L) * 2)) - 4390990) |
     (*(ushort*)(s.m_pData + (long)((s.m_nPos + 35L) * 2)) - 69)) != 0L || !s.IsNameEnd(36u))
   {
    break;
   }
   // Moves past the name so the child parser starts at its attributes or tag close.
   s.m_nPos += 36u;
   if (timing_extension_ResourceTiming_Arguments.m_AUTOSAR_OPERATION_ARGUMENT_INSTANCE == null)
   {
    timing_extension_ResourceTiming_Arguments.m_AUTOSAR_OPERATION_ARGUMENT_INSTANCE = new System.Collections.Generic.List<AUTOSAR_OPERATION_ARGUMENT_INSTANCE>();
   }
   bool s2;
   timing_extension_ResourceTiming_Arguments.m_AUTOSAR_OPERATION_ARGUMENT_INSTANCE.Add(ValreRex.ASLL.AUTOSAR_OPERATION_ARGUMENT_INSTANCE.FromXmlF(s, out s2));
   if (s2)
   {
    // The end-tag match covers 37 units: a 32-bit word for units 0 and 1, eight words for 2 to 33,
    // a 32-bit word for 34 and 35, and unit 36. The position then advances by 37.
    s.EnsureCapacity(38);
    if (((*(uint*)(s.m_pData + (long)(s.m_nPos * 2)) - 3080252) | *(long*)(s.m_pData + (long)((s.m_nPos + 2L) * 2))
     - 22236883942965313L | *(long*)(s.m_pData + (long)((s.m_nPos + 6L) * 2))
     - 12666726143557715L | *(long*)(s.m_pData + (long)((s.m_nPos + 10L) * 2))
     - 23081244448260175L | *(long*)(s.m_pData + (long)((s.m_nPos + 14L) * 2))
     - 22236836698259521L | *(long*)(s.m_pData + (long)((s.m_nPos + 18L) * 2))
     - 23081227266097230L | *(long*)(s.m_pData + (long)((s.m_nPos + 22L) * 2))
     - 19422104111087687L | *(long*)(s.m_pData + (long)((s.m_nPos + 26L) * 2))
     - 20547866578911310L | *(long*)(s.m_pData + (long)((s.m_nPos + 30L) * 2))
     - 18296234268885070L | (*(uint*)(s.m_pData + (long)((s.m_nPos + 34L) * 2)) - 4390990)
     | (*(ushort*)(s.m_pData + (long)((s.m_nPos + 36L) * 2)) - 69)) != 0L)
    {
     // Thrown when the child reported a body but its end tag is not next.
     s.ThrowEndTagExpected("AUTOSAR-OPERATION-ARGUMENT-INSTANCE");
    }
    s.m_nPos += 37u;
    if (*(ushort*)(s.m_pData + (long)(s.m_nPos * 2))
		!= 62)
    {
     s.SkipToTagClose();
    }
    else
    {
     s.m_nPos++;
    }
   }
  }
  if (timing_extension_ResourceTiming_Arguments.m_AUTOSAR_OPERATION_ARGUMENT_INSTANCE != null)
  {
   // Trimmed only when at least one child was read.
   timing_extension_ResourceTiming_Arguments.m_AUTOSAR_OPERATION_ARGUMENT_INSTANCE.TrimExcess();
  }
  // Pops the depth pushed before the loop, so the caller sees its own level again.
  s.m_nDepth--;
  s.SkipWhitespace();
 }
 else
 {
  s.SkipWhitespace();
 }
 return timing_extension_ResourceTiming_Arguments;
}
#endregion
}

public partial class TIMING_EXTENSION_RESOURCETIMING_MODES
{
   /// <summary>
   /// Lazily created, nullable list of mode-instance children, with the same null handling as the
   /// other two wrappers.
   /// </summary>
   protected System.Collections.Generic.List<TIMING_MODE_INSTANCE> m_TIMING_MODE_INSTANCE;

   public System.Collections.Generic.List<TIMING_MODE_INSTANCE> TIMING_MODE_INSTANCE { get { return m_TIMING_MODE_INSTANCE; } set { m_TIMING_MODE_INSTANCE = value; } }
  

         public void ToXml(XmlStreamWriter sbXml, string sTag)
         {
          Guard.Check();
           ToXmlF(sbXml, sTag);
          sbXml.Append('\r', '\n');
         }
	internal void ToXmlF(XmlStreamWriter sbXml, string sTag)
         {
			// For "TIMING-MODES" (12 characters) this reserves 17 units.
			int s = 5;
			s += sTag.Length;
   sbXml.EnsureCapacity((uint)s);
   sbXml.Append('<');
   sbXml.Append(sTag);
   sbXml.Append('>', '\r', '\n');
   if (m_TIMING_MODE_INSTANCE != null)
   {
    foreach (TIMING_MODE_INSTANCE obj2 in m_TIMING_MODE_INSTANCE)
    {
     if (obj2 != null)
     {
      obj2.ToXml(sbXml, "TIMING-MODE-INSTANCE", "TIMING-MODE-INSTANCE");
     }
    }
   }
   sbXml.WriteEndTag( sTag);
         }
  

#region	FromXml
		public static TIMING_EXTENSION_RESOURCETIMING_MODES FromXml(string sXml)
         {
          Guard.Check();
		// Scanner named "TIMING-MODES"; the end-tag flag is discarded as in the other wrappers.
		using (ScanXML s = new ScanXML(sXml,"TIMING-MODES",false))
			{
          bool a;
          return TIMING_EXTENSION_RESOURCETIMING_MODES.FromXmlF( s, out a);
		}
	}

internal unsafe static TIMING_EXTENSION_RESOURCETIMING_MODES FromXmlF(ScanXML s, out bool bScanEndTag)
{
 TIMING_EXTENSION_RESOURCETIMING_MODES timing_extension_ResourceTiming_Modes = new TIMING_EXTENSION_RESOURCETIMING_MODES();
 bScanEndTag = true;
 if (*(ushort*)(s.m_pData + (long)(s.m_nPos * 2)) == 62)
 {
  s.m_nPos++;
 }
 else
 {
  bScanEndTag = s.ScanAttributes();
 }
 if (bScanEndTag)
 {
  s.m_nDepth++;
  s.m_asTags[s.m_nDepth] = "TIMING-MODE-INSTANCE";
  while (true)
  {
   s.SkipWhitespace();
   // 22 units must be readable for the 21-unit name match plus one more.
   s.EnsureCapacity(22);
   // Uses only 64-bit words: unit 0 plus five words for units 1 to 20, 21 units in all, so no
   // trailing 32-bit or single-unit term is needed. IsNameEnd(21) checks the name ends there.
   if (*(ushort*)(s.m_pData + (long)(s.m_nPos * 2)) != 60
     || *(ushort*)(s.m_pData + (long)((s.m_nPos + 1L) * 2)) != 84
     || (*(long*)(s.m_pData + (long)((s.m_nPos + 1L) * 2)) - 20548004017143892L |
     *(long*)(s.m_pData + (long)((s.m_nPos + 5L) * 2)) - 21673766484901966L |
     *(long*)(s.m_pData + (long)((s.m_nPos + 9L) * 2)) - 12666670309179471L |
     *(long*)(s.m_pData + (long)((s.m_nPos + 13L) * 2)) - 23644254531092553L |
     *(long*)(s.m_pData + (long)((s.m_nPos + 17L) * 2)) - 19422061160955969L) != 0L || !s.IsNameEnd(21u))
   {
    break;
   }
   s.m_nPos += 21u;
   if (timing_extension_ResourceTiming_Modes.m_TIMING_MODE_INSTANCE == null)
   {
    timing_extension_ResourceTiming_Modes.m_TIMING_MODE_INSTANCE = new System.Collections.Generic.List<TIMING_MODE_INSTANCE>();
   }
   bool s2;
   timing_extension_ResourceTiming_Modes.m_TIMING_MODE_INSTANCE.Add(ValreRex.ASLL.TIMING_MODE_INSTANCE.FromXmlF(s, out s2));
   if (s2)
   {
    s.EnsureCapacity(23);
    // A 32-bit word for units 0 and 1 plus five words for units 2 to 21 gives 22 units, which
    // matches the 22-unit advance after it.
    if (((*(uint*)(s.m_pData + (long)(s.m_nPos * 2)) - 3080252) | *(long*)(s.m_pData + (long)((s.m_nPos + 2L) * 2))
     - 20548004017143892L | *(long*)(s.m_pData + (long)((s.m_nPos + 6L) * 2))
     - 21673766484901966L | *(long*)(s.m_pData + (long)((s.m_nPos + 10L) * 2))
     - 12666670309179471L | *(long*)(s.m_pData + (long)((s.m_nPos + 14L) * 2))
     - 23644254531092553L | *(long*)(s.m_pData + (long)((s.m_nPos + 18L) * 2))
     - 19422061160955969L) != 0L)
    {
     // Thrown when the mode instance reported a body but its end tag is not next.
     s.ThrowEndTagExpected("TIMING-MODE-INSTANCE");
    }
    s.m_nPos += 22u;
    if (*(ushort*)(s.m_pData + (long)(s.m_nPos * 2))
		!= 62)
    {
     s.SkipToTagClose();
    }
    else
    {
     s.m_nPos++;
    }
   }
  }
  if (timing_extension_ResourceTiming_Modes.m_TIMING_MODE_INSTANCE != null)
  {
   timing_extension_ResourceTiming_Modes.m_TIMING_MODE_INSTANCE.TrimExcess();
  }
  // Pops the depth pushed before the loop.
  s.m_nDepth--;
  s.SkipWhitespace();
 }
 else
 {
  s.SkipWhitespace();
 }
 // Holds the mode instances read, or a null list if there were none.
 return timing_extension_ResourceTiming_Modes;
}
#endregion
}


}
