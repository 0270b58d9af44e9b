/*
 * Reads and writes one XML element type with optional S, T and UUID attributes and a fixed
 * sequence of child elements, mapping them onto fields of the class. WriteXml emits the start tag,
 * the attributes, then each non-null child in a fixed order, and ToXml adds a line break after the
 * end tag. FromXml wraps a string in a scanner and hands it to fbs, which takes attributes in any
 * order but children only in the order the writer uses, passing each child's body to that child
 * type's own static parser. The scanner's Position, Depth and ElementStack are shared state that
 * every step advances and restores. Names are matched by reading the scanner's 16-bit character
 * buffer directly in one-, two- and four-unit chunks compared against constants.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_TRANSFER_EXIT_CLASS;
using System; 
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
   /// <summary>
   /// Adds four child values to the inherited identifiable data; the rest of the fields used below
   /// come from ARIdentifiable.
   /// </summary>
   public class DIAGNOSTIC_TRANSFER_EXIT_CLASS: ARIdentifiable
   {
	  /// <summary>
	  /// Each field stays null until set through its property or filled by fbs, and a null field is
	  /// left out by WriteXml.
	  /// </summary>
	  protected DIAGNOSTIC_TRANSFER_EXIT_CLASSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
	  protected VARIATION_POINT m_VARIATION_POINT;
	  protected DIAGNOSTIC_TRANSFER_EXIT_CLASSACCESS_PERMISSION_REF m_ACCESS_PERMISSION_REF;
						   protected DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM m_ACCESS_PERMISSION_VALIDITY;

	  public DIAGNOSTIC_TRANSFER_EXIT_CLASSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
	  {
		 set
		 {
			m_SHORT_NAME_FRAGMENTS = value;
		 }
		 get
		 {
			return m_SHORT_NAME_FRAGMENTS;
		 }
	  }
	  public VARIATION_POINT VARIATION_POINT
	  {
		 set
		 {
			m_VARIATION_POINT = value;
		 }
		 get
		 {
			return m_VARIATION_POINT;
		 }
	  }
	  public DIAGNOSTIC_TRANSFER_EXIT_CLASSACCESS_PERMISSION_REF ACCESS_PERMISSION_REF
	  {
		 set
		 {
			m_ACCESS_PERMISSION_REF = value;
		 }
		 get
		 {
			return m_ACCESS_PERMISSION_REF;
		 }
	  }
	  public DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM ACCESS_PERMISSION_VALIDITY
	  {
		 set
		 {
			m_ACCESS_PERMISSION_VALIDITY = value;
		 }
		 get
		 {
			return m_ACCESS_PERMISSION_VALIDITY;
		 }
	  }
	  /// <summary>
	  /// Public entry for serialization: runs the validator first, then writes the element and ends
	  /// it with a carriage return and line feed.
	  /// </summary>
	  public unsafe override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
	  {
		 LicenseCheck.Validator.Default.Verify();
		 WriteXml(sbXml, sTag, sType);
		 sbXml.Append('\x000d', '\x000a');
	  }

	  /// <summary>
	  /// Writes this object as an element named sTag; sType is the element type the caller expects,
	  /// used only to decide on the xsi:type attribute.
	  /// </summary>
	  internal unsafe void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
	  {
		 // Upper-bound estimate for the start tag, reserving eight units per attribute character;
		 // for example a 30-character tag with S and T null and a 36-character UUID gives
		 // 5+30+5+5+8+288+30+12 = 383.
		 int nSize = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 30 + 12;
		 sbXml.EnsureCapacity((uint)nSize);
		 sbXml.Append('<');
		 sbXml.Append(sTag);
		 // The type attribute is only written when the caller expects a different type, so that a
		 // reader can tell which concrete type the element holds.
		 if(sType != "DIAGNOSTIC-TRANSFER-EXIT-CLASS")
		 {
			sbXml.Append(" xsi:type=\"DIAGNOSTIC-TRANSFER-EXIT-CLASS\"");
		 }
		 // Attribute values go through AppendEscaped, so quotes and markup in S, T or UUID cannot
		 // break the start tag.
		 if (m_S != null)
		 {
			sbXml.Append(" S=\"");
			sbXml.AppendEscaped(m_S);
			sbXml.Append('"');
		 }
		 if (m_T != null)
		 {
			sbXml.Append(" T=\"");
			sbXml.AppendEscaped(m_T);
			sbXml.Append('"');
		 }
		 if (m_UUID != null)
		 {
			sbXml.Append(" UUID=\"");
			sbXml.AppendEscaped(m_UUID);
			sbXml.Append('"');
		 }
		 sbXml.Append('>', '\x000d', '\x000a');
#pragma warning disable 0162
		 // Children are written in the same order fbs expects them; reordering these blocks would
		 // produce XML that fbs does not read back into the same fields.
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
		 if (m_VARIATION_POINT != null)
		 {
			m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
		 }
		 if (m_ACCESS_PERMISSION_REF != null)
		 {
			m_ACCESS_PERMISSION_REF.ToXml(sbXml, "ACCESS-PERMISSION-REF", "DIAGNOSTIC-TRANSFER-EXIT-CLASSACCESS-PERMISSION-REF");
		 }
		 if (m_ACCESS_PERMISSION_VALIDITY != null)
		 {
			m_ACCESS_PERMISSION_VALIDITY.ToXml(sbXml, "ACCESS-PERMISSION-VALIDITY", "DIAGNOSTIC-ACCESS-PERMISSION-VALIDITY-ENUM");
		 }
		 sbXml.AppendEndTag(sTag);
#pragma warning restore 0162
	  }

	  /// <summary>
	  /// Parses a string whose root element is expected to be DIAGNOSTIC-TRANSFER-EXIT-CLASS; the
	  /// using block disposes the scanner even when fbs throws.
	  /// </summary>
	  public unsafe static DIAGNOSTIC_TRANSFER_EXIT_CLASS FromXml(string sXml)
	  {
		 LicenseCheck.Validator.Default.Verify();
		 using (XmlScanner scanner = new XmlScanner(sXml, "DIAGNOSTIC-TRANSFER-EXIT-CLASS", false))
		 {
			// The end-tag flag from fbs is discarded, since no further content is read here.
			return fbs(scanner, out bool _);
		 }
	  }

	  /// <summary>
	  /// Reads one 16-bit unit at Position+offset; the buffer is addressed in 2-byte units, so
	  /// offset counts characters, not bytes.
	  /// </summary>
	  private static unsafe ushort CharAt(XmlScanner s, uint offset)
	  {
		 return *(ushort*)((byte*)s.Buffer + (s.Position + offset) * 2ul);
	  }

	  /// <summary>
	  /// Reads two adjacent units as one uint so two characters are compared in one step; callers
	  /// must have called EnsureCapacity for offset+2 units first.
	  /// </summary>
	  private static unsafe uint UIntAt(XmlScanner s, uint offset)
	  {
		 return *(uint*)((byte*)s.Buffer + (s.Position + offset) * 2ul);
	  }

	  /// <summary>
	  /// Reads four adjacent units as one long; callers must have ensured offset+4 units are
	  /// available.
	  /// </summary>
	  private static unsafe long LongAt(XmlScanner s, uint offset)
	  {
		 return *(long*)((byte*)s.Buffer + (s.Position + offset) * 2ul);
	  }

	  /// <summary>
	  /// Consumes the rest of an end tag: a single closing character when it follows at once,
	  /// otherwise ScanEndTagClose handles whitespace or errors.
	  /// </summary>
	  private static void FinishEndTag(XmlScanner s)
	  {
		 if (CharAt(s, 0) == 0x3e)
		 {
			s.Position++;
		 }
		 else
		 {
			s.ScanEndTagClose();
		 }
	  }

	  /// <summary>
	  /// Parses the attributes and children of this element starting just after its tag name;
	  /// bScanEndTag reports to the caller whether child content was read and a closing tag must
	  /// follow.
	  /// </summary>
	  internal unsafe static DIAGNOSTIC_TRANSFER_EXIT_CLASS fbs(XmlScanner s, out bool bScanEndTag)
	  {
		 DIAGNOSTIC_TRANSFER_EXIT_CLASS result = new DIAGNOSTIC_TRANSFER_EXIT_CLASS();
		 bool hasS = false;
		 bool hasT = false;
		 bool hasUUID = false;
#pragma warning disable 0162
		 // Each pass consumes one attribute and continues, until the start tag's closing
		 // characters are found; the loop never ends on an empty buffer by itself.
		 while(true)
		 {
			s.SkipWhitespace();
			// Five units covers the longest check in this loop, the UUID name plus its separator
			// at offset 4.
			s.EnsureCapacity(5);
			// CurrentAttribute is set before each test so a scan error raised inside
			// ReadAttributeValue names the attribute in progress.
			s.CurrentAttribute = "S";
			if (UIntAt(s, 0) == 0x3d0053u)
			{
			   s.Position += 2;
			   // A repeated S, T or UUID throws EE_DUP_ATTRIBUTE rather than overwriting the first
			   // value.
			   if(hasS)
			   {
				  throw new XmlScanException(Error.EE_DUP_ATTRIBUTE, "S", s.Location);
			   }
			   result.m_S = s.ReadAttributeValue();
			   hasS = true;
			   continue;
			}
			s.CurrentAttribute = "T";
			if (UIntAt(s, 0) == 0x3d0054u)
			{
			   s.Position += 2;
			   if(hasT)
			   {
				  throw new XmlScanException(Error.EE_DUP_ATTRIBUTE, "T", s.Location);
			   }
			   result.m_T = s.ReadAttributeValue();
			   hasT = true;
			   continue;
			}
			s.CurrentAttribute = "UUID";
			// The leading single-unit test rejects most other attributes before the wider reads.
			if (CharAt(s, 0) == 0x0055 &&
				   LongAt(s, 0) == 0x0044004900550055 &&
				   CharAt(s, 4) == 0x003d)
			{
			   s.Position += 5;
			   if(hasUUID)
			   {
				  throw new XmlScanException(Error.EE_DUP_ATTRIBUTE, "UUID", s.Location);
			   }
			   result.m_UUID = s.ReadAttributeValue();
			   hasUUID = true;
			   continue;
			}
			if(CharAt(s, 0) == 0x3e ||
				  CharAt(s, 0) == 0x2f && CharAt(s, 1) == 0x3e)
			{
			   break;
			}
			// Attributes not known here are skipped without error, so extra attributes do not stop
			// parsing.
			s.SkipAttribute();
		 }

		 // Cleared so later errors are not reported against the last attribute.
		 s.CurrentAttribute = null;
		 bScanEndTag = true;
		 if (CharAt(s, 0) == 0x003e)
		 {
			s.Position++;
		 }
		 else
		 {
			// ScanTagClose returns false when the element has no content; then no children are
			// parsed and only whitespace is skipped.
			bScanEndTag = s.ScanTagClose();
		 }
		 if (bScanEndTag)
		 {
			s.SkipWhitespace();
			// Depth is raised and the expected name recorded before matching, so errors inside the
			// child parser or ReportEndTagMismatch can report context; the matching Depth--
			// follows each child.
			s.Depth++;
			s.ElementStack[s.Depth] = "SHORT-NAME";
			// Twelve units: the pattern reads up to offset 10 and IsTagNameEnd checks offset 11.
			s.EnsureCapacity(12);
			if (CharAt(s, 0) == 0x3c &&
			   CharAt(s, 1) == 0x53 &&
			   LongAt(s, 1) == 0x0052004F00480053 &&
			   LongAt(s, 5) == 0x0041004E002D0054 &&
			   UIntAt(s, 9) == 0x45004du && s.IsTagNameEnd(11))
			{
			   s.Position += 11;
			   result.m_SHORT_NAME = IDENTIFIER.aed(s, out bool bEndTag);
			   // When the child parser reports that content was read, its closing tag must be
			   // checked here; otherwise it was self-closed and nothing more is consumed.
			   if (bEndTag)
			   {
				  // Thirteen units: the end-tag check reads to offset 11, and FinishEndTag reads
				  // offset 0 after the 12-unit advance.
				  s.EnsureCapacity(13);
				  if (UIntAt(s, 0) != 0x2f003cu ||
						 LongAt(s, 2) != 0x0052004F00480053 ||
						 LongAt(s, 6) != 0x0041004E002D0054 ||
						 UIntAt(s, 10) != 0x45004du)
				  {
					 s.ReportEndTagMismatch("SHORT-NAME");
				  }
				  // If ReportEndTagMismatch returns instead of throwing, the position still moves
				  // past the expected length.
				  s.Position += 12;
				  FinishEndTag(s);
			   }
			}
			else
			{
			   // SHORT-NAME is the only required child; every later child is optional and simply
			   // skipped when its start tag does not match.
			   throw new XmlScanException(Error.EE_MISSING_STARTTAG, "SHORT-NAME", s.Location);
			}
			s.Depth--;
			s.SkipWhitespace();
			s.Depth++;
			s.ElementStack[s.Depth] = "SHORT-NAME-FRAGMENTS";
			s.EnsureCapacity(22);
			if (CharAt(s, 0) == 0x3c &&
			   CharAt(s, 1) == 0x53 &&
			   LongAt(s, 1) == 0x0052004F00480053 &&
			   LongAt(s, 5) == 0x0041004E002D0054 &&
			   LongAt(s, 9) == 0x0046002D0045004D &&
			   LongAt(s, 13) == 0x004D004700410052 &&
			   LongAt(s, 17) == 0x00530054004E0045 && s.IsTagNameEnd(21))
			{
			   s.Position += 21;
			   // The children that follow use the same pattern, with capacity and advance lengths
			   // sized to each name.
			   result.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_TRANSFER_EXIT_CLASSSHORT_NAME_FRAGMENTS.fbq(s, out bool bEndTag);
			   if (bEndTag)
			   {
				  s.EnsureCapacity(23);
				  if (UIntAt(s, 0) != 0x2f003cu ||
						 LongAt(s, 2) != 0x0052004F00480053 ||
						 LongAt(s, 6) != 0x0041004E002D0054 ||
						 LongAt(s, 10) != 0x0046002D0045004D ||
						 LongAt(s, 14) != 0x004D004700410052 ||
						 LongAt(s, 18) != 0x00530054004E0045)
				  {
					 s.ReportEndTagMismatch("SHORT-NAME-FRAGMENTS");
				  }
				  s.Position += 22;
				  FinishEndTag(s);
			   }
			}
			// A child absent or out of order is left null; because matching only moves forward, an
			// element appearing after a later sibling is not read into its field.
			s.Depth--;
			s.SkipWhitespace();
			s.Depth++;
			s.ElementStack[s.Depth] = "LONG-NAME";
			s.EnsureCapacity(11);
			if (CharAt(s, 0) == 0x3c &&
			   CharAt(s, 1) == 0x4c &&
			   LongAt(s, 1) == 0x0047004E004F004C &&
			   LongAt(s, 5) == 0x004D0041004E002D &&
			   CharAt(s, 9) == 0x0045 && s.IsTagNameEnd(10))
			{
			   s.Position += 10;
			   result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(s, out bool bEndTag);
			   if (bEndTag)
			   {
				  s.EnsureCapacity(12);
				  if (UIntAt(s, 0) != 0x2f003cu ||
						 LongAt(s, 2) != 0x0047004E004F004C ||
						 LongAt(s, 6) != 0x004D0041004E002D ||
						 CharAt(s, 10) != 0x45)
				  {
					 s.ReportEndTagMismatch("LONG-NAME");
				  }
				  s.Position += 11;
				  FinishEndTag(s);
			   }
			}
			s.Depth--;
			s.SkipWhitespace();
			s.Depth++;
			s.ElementStack[s.Depth] = "DESC";
			s.EnsureCapacity(6);
			if (CharAt(s, 0) == 0x3c &&
			   CharAt(s, 1) == 0x44 &&
			   LongAt(s, 1) == 0x0043005300450044 && s.IsTagNameEnd(5))
			{
			   s.Position += 5;
			   result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out bool bEndTag);
			   if (bEndTag)
			   {
				  s.EnsureCapacity(7);
				  if (UIntAt(s, 0) != 0x2f003cu ||
						 LongAt(s, 2) != 0x0043005300450044)
				  {
					 s.ReportEndTagMismatch("DESC");
				  }
				  s.Position += 6;
				  FinishEndTag(s);
			   }
			}
			s.Depth--;
			s.SkipWhitespace();
			s.Depth++;
			s.ElementStack[s.Depth] = "CATEGORY";
			s.EnsureCapacity(10);
			if (CharAt(s, 0) == 0x3c &&
				   CharAt(s, 1) == 0x43 &&
				   LongAt(s, 1) == 0x0045005400410043 &&
				   LongAt(s, 5) == 0x00590052004F0047 && s.IsTagNameEnd(9))
			{
			   s.Position += 9;
			   result.m_CATEGORY = CATEGORY_STRING.afb(s, out bool bEndTag);
			   if (bEndTag)
			   {
				  s.EnsureCapacity(11);
				  if (UIntAt(s, 0) != 0x2f003cu ||
						 LongAt(s, 2) != 0x0045005400410043 ||
						 LongAt(s, 6) != 0x00590052004F0047)
				  {
					 s.ReportEndTagMismatch("CATEGORY");
				  }
				  s.Position += 10;
				  FinishEndTag(s);
			   }
			}
			s.Depth--;
			s.SkipWhitespace();
			s.Depth++;
			s.ElementStack[s.Depth] = "ADMIN-DATA";
			s.EnsureCapacity(12);
			if (CharAt(s, 0) == 0x3c &&
				   CharAt(s, 1) == 0x41 &&
				   LongAt(s, 1) == 0x0049004D00440041 &&
				   LongAt(s, 5) == 0x00410044002D004E &&
				   UIntAt(s, 9) == 0x410054u && s.IsTagNameEnd(11))
			{
			   s.Position += 11;
			   result.m_ADMIN_DATA = ADMIN_DATA.agd(s, out bool bEndTag);
			   if (bEndTag)
			   {
				  s.EnsureCapacity(13);
				  if (UIntAt(s, 0) != 0x2f003cu ||
						 LongAt(s, 2) != 0x0049004D00440041 ||
						 LongAt(s, 6) != 0x00410044002D004E ||
						 UIntAt(s, 10) != 0x410054u)
				  {
					 s.ReportEndTagMismatch("ADMIN-DATA");
				  }
				  s.Position += 12;
				  FinishEndTag(s);
			   }
			}
			s.Depth--;
			s.SkipWhitespace();
			s.Depth++;
			s.ElementStack[s.Depth] = "INTRODUCTION";
			s.EnsureCapacity(14);
			if (CharAt(s, 0) == 0x3c &&
				   CharAt(s, 1) == 0x49 &&
				   LongAt(s, 1) == 0x00520054004E0049 &&
				   LongAt(s, 5) == 0x004300550044004F &&
				   LongAt(s, 9) == 0x004E004F00490054 && s.IsTagNameEnd(13))
			{
			   s.Position += 13;
			   result.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(s, out bool bEndTag);
			   if (bEndTag)
			   {
				  s.EnsureCapacity(15);
				  if (UIntAt(s, 0) != 0x2f003cu ||
						 LongAt(s, 2) != 0x00520054004E0049 ||
						 LongAt(s, 6) != 0x004300550044004F ||
						 LongAt(s, 10) != 0x004E004F00490054)
				  {
					 s.ReportEndTagMismatch("INTRODUCTION");
				  }
				  s.Position += 14;
				  FinishEndTag(s);
			   }
			}
			s.Depth--;
			s.SkipWhitespace();
			s.Depth++;
			s.ElementStack[s.Depth] = "ANNOTATIONS";
			s.EnsureCapacity(13);
			if (CharAt(s, 0) == 0x3c &&
				   CharAt(s, 1) == 0x41 &&
				   LongAt(s, 1) == 0x004F004E004E0041 &&
				   LongAt(s, 5) == 0x0049005400410054 &&
				   UIntAt(s, 9) == 0x4e004fu &&
				   CharAt(s, 11) == 0x53 && s.IsTagNameEnd(12))
			{
			   s.Position += 12;
			   // The ANNOTATIONS body is parsed by that type's own static parser, like every other
			   // child.
			   result.m_ANNOTATIONS = ANNOTATIONS.ohw(s, out bool bEndTag);
			   if (bEndTag)
			   {
				  s.EnsureCapacity(14);
				  if (UIntAt(s, 0) != 0x2f003cu ||
						 LongAt(s, 2) != 0x004F004E004E0041 ||
						 LongAt(s, 6) != 0x0049005400410054 ||
						 UIntAt(s, 10) != 0x4e004fu ||
						 CharAt(s, 12) != 0x53)
				  {
					 s.ReportEndTagMismatch("ANNOTATIONS");
				  }
				  s.Position += 13;
				  FinishEndTag(s);
			   }
			}
			s.Depth--;
			s.SkipWhitespace();
			s.Depth++;
			s.ElementStack[s.Depth] = "VARIATION-POINT";
			s.EnsureCapacity(17);
			if (CharAt(s, 0) == 0x3c &&
				   CharAt(s, 1) == 0x56 &&
				   LongAt(s, 1) == 0x0049005200410056 &&
				   LongAt(s, 5) == 0x004F004900540041 &&
				   LongAt(s, 9) == 0x004F0050002D004E &&
				   UIntAt(s, 13) == 0x4e0049u &&
				   CharAt(s, 15) == 0x54 && s.IsTagNameEnd(16))
			{
			   s.Position += 16;
			   result.m_VARIATION_POINT = VARIATION_POINT.afy(s, out bool bEndTag);
			   if (bEndTag)
			   {
				  s.EnsureCapacity(18);
				  if (UIntAt(s, 0) != 0x2f003cu ||
						 LongAt(s, 2) != 0x0049005200410056 ||
						 LongAt(s, 6) != 0x004F004900540041 ||
						 LongAt(s, 10) != 0x004F0050002D004E ||
						 UIntAt(s, 14) != 0x4e0049u ||
						 CharAt(s, 16) != 0x54)
				  {
					 s.ReportEndTagMismatch("VARIATION-POINT");
				  }
				  s.Position += 17;
				  FinishEndTag(s);
			   }
			}
			s.Depth--;
			s.SkipWhitespace();
			s.Depth++;
			s.ElementStack[s.Depth] = "ACCESS-PERMISSION-REF";
			s.EnsureCapacity(23);
			if (CharAt(s, 0) == 0x3c &&
				   CharAt(s, 1) == 0x41 &&
				   LongAt(s, 1) == 0x0045004300430041 &&
				   LongAt(s, 5) == 0x0050002D00530053 &&
				   LongAt(s, 9) == 0x0049004D00520045 &&
				   LongAt(s, 13) == 0x004F004900530053 &&
				   LongAt(s, 17) == 0x00450052002D004E &&
				   CharAt(s, 21) == 0x46 && s.IsTagNameEnd(22))
			{
			   s.Position += 22;
			   result.m_ACCESS_PERMISSION_REF = DIAGNOSTIC_TRANSFER_EXIT_CLASSACCESS_PERMISSION_REF.fbr(s, out bool bEndTag);
			   if (bEndTag)
			   {
				  s.EnsureCapacity(24);
				  if (UIntAt(s, 0) != 0x2f003cu ||
						 LongAt(s, 2) != 0x0045004300430041 ||
						 LongAt(s, 6) != 0x0050002D00530053 ||
						 LongAt(s, 10) != 0x0049004D00520045 ||
						 LongAt(s, 14) != 0x004F004900530053 ||
						 LongAt(s, 18) != 0x00450052002D004E ||
						 CharAt(s, 22) != 0x46)
				  {
					 s.ReportEndTagMismatch("ACCESS-PERMISSION-REF");
				  }
				  s.Position += 23;
				  FinishEndTag(s);
			   }
			}
			s.Depth--;
			s.SkipWhitespace();
			s.Depth++;
			s.ElementStack[s.Depth] = "ACCESS-PERMISSION-VALIDITY";
			s.EnsureCapacity(28);
			// Twenty-eight units: the pattern reads up to offset 26 and IsTagNameEnd checks offset
			// 27.
			if (CharAt(s, 0) == 0x3c &&
				   CharAt(s, 1) == 0x41 &&
				   LongAt(s, 1) == 0x0045004300430041 &&
				   LongAt(s, 5) == 0x0050002D00530053 &&
				   LongAt(s, 9) == 0x0049004D00520045 &&
				   LongAt(s, 13) == 0x004F004900530053 &&
				   LongAt(s, 17) == 0x00410056002D004E &&
				   LongAt(s, 21) == 0x004900440049004C &&
				   UIntAt(s, 25) == 0x590054u && s.IsTagNameEnd(27))
			{
			   s.Position += 27;
			   // Last child in the sequence; nothing after it is read into this object.
			   result.m_ACCESS_PERMISSION_VALIDITY = DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM.nxp(s, out bool bEndTag);
			   if (bEndTag)
			   {
				  s.EnsureCapacity(29);
				  if (UIntAt(s, 0) != 0x2f003cu ||
						 LongAt(s, 2) != 0x0045004300430041 ||
						 LongAt(s, 6) != 0x0050002D00530053 ||
						 LongAt(s, 10) != 0x0049004D00520045 ||
						 LongAt(s, 14) != 0x004F004900530053 ||
						 LongAt(s, 18) != 0x00410056002D004E ||
						 LongAt(s, 22) != 0x004900440049004C ||
						 UIntAt(s, 26) != 0x590054u)
				  {
					 s.ReportEndTagMismatch("ACCESS-PERMISSION-VALIDITY");
				  }
				  s.Position += 28;
				  FinishEndTag(s);
			   }
			}
			// Depth is back at its entry value here, and Position points past the last matched
			// child and any whitespace.
			s.Depth--;
			s.SkipWhitespace();
		 }
		 else
		 {
			// With no content, only trailing whitespace after the start tag is consumed.
			s.SkipWhitespace();
		 }
#pragma warning restore 0162
		 // The caller owns the returned object and is responsible for consuming this element's own
		 // closing tag when bScanEndTag is true.
		 return result;
	  }
   }
}
