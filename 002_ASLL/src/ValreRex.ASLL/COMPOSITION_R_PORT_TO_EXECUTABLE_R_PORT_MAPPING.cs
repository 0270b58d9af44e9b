/*
 * Writes and reads one XML element that carries the identity attributes S, T and UUID, naming and
 * documentation children, a variation point and three reference children, using a hand-written
 * writer and a pointer-based scanner. WriteXml emits the start tag with any non-null attributes,
 * then each non-null child in a fixed order, then the end tag; ToXml wraps it for a top-level
 * write. The two FromXml overloads walk the same element in the same order: attributes in any
 * order, then each child probed once by comparing raw buffer contents through pointers, with only
 * SHORT-NAME required. Reading back what was written depends on both sides keeping that child
 * order identical. Parsing advances shared scanner state (buffer position, lookahead capacity and
 * an element-name stack) step by step, so each step assumes the one before left the position where
 * it expects it.
 */
using HelperBuffer = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COMPOSITION_R_PORT_TO_EXECUTABLE_R_PORT_MAPPING;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  /// <summary>
  /// A new object has every field null. FromXml fills only the fields whose elements are present,
  /// and WriteXml skips any that are null, so on both sides null means the element is absent.
  /// </summary>
  public class COMPOSITION_R_PORT_TO_EXECUTABLE_R_PORT_MAPPING : ARIdentifiable
  {
    /// <summary>
    /// These five fields are written and read alongside the base-class fields in one shared order:
    /// SHORT_NAME_FRAGMENTS sits between SHORT-NAME and LONG-NAME, and the other four follow
    /// ANNOTATIONS.
    /// </summary>
    protected COMPOSITION_R_PORT_TO_EXECUTABLE_R_PORT_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
    protected VARIATION_POINT m_VARIATION_POINT;
    protected COMPOSITION_R_PORT_TO_EXECUTABLE_R_PORT_MAPPINGPROCESS_DESIGN_REF m_PROCESS_DESIGN_REF;
    protected R_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF m_EXECUTABLE_REQUIRED_PORT_IREF;
    protected R_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REF m_SW_CLUSTER_DESIGN_REQUIRED_PORT_IREF;

    public      COMPOSITION_R_PORT_TO_EXECUTABLE_R_PORT_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; } }
    public      VARIATION_POINT VARIATION_POINT { get { return m_VARIATION_POINT; } set { m_VARIATION_POINT = value; } }
    public      COMPOSITION_R_PORT_TO_EXECUTABLE_R_PORT_MAPPINGPROCESS_DESIGN_REF PROCESS_DESIGN_REF { get { return m_PROCESS_DESIGN_REF; } set { m_PROCESS_DESIGN_REF = value; } }
    public      R_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF EXECUTABLE_REQUIRED_PORT_IREF { get { return m_EXECUTABLE_REQUIRED_PORT_IREF; } set { m_EXECUTABLE_REQUIRED_PORT_IREF = value; } }
    public      R_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REF SW_CLUSTER_DESIGN_REQUIRED_PORT_IREF { get { return m_SW_CLUSTER_DESIGN_REQUIRED_PORT_IREF; } set { m_SW_CLUSTER_DESIGN_REQUIRED_PORT_IREF = value; } }

    /// <summary>
    /// Top-level write: resets the shared XmlIndent state first, then appends a line break after
    /// the end tag. WriteXml produces the same element without the reset and without the trailing
    /// break.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
        XmlIndent.Reset();
			  WriteXml(sbXml, sTag, sType);
      	sbXml.Add('\r', '\n');
		}

    internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
      int iMaxXmlSize = 5 
                      + sTag.Length + 5 
                      + ((null != m_S) ? m_S.Length * 8 : 0) + 5 
                      + ((null != m_T) ? m_T.Length * 8 : 0) + 8 
			                + ((null != m_UUID) ? m_UUID.Length * 8 : 0) + 47 + 12;;

      sbXml.EnsureCapacity((uint)iMaxXmlSize);
      sbXml.Add('<');
      sbXml.Add((string)sTag);
      // When the caller's declared type differs from this element's own type name, the concrete
      // type is written as an xsi:type attribute; otherwise no type attribute appears.
      if(sType != "COMPOSITION-R-PORT-TO-EXECUTABLE-R-PORT-MAPPING")
      {
        sbXml.Add(" xsi:type=\"COMPOSITION-R-PORT-TO-EXECUTABLE-R-PORT-MAPPING\"");
      }
			// Attributes appear only when non-null, always in the order S, T, UUID. Values pass
			// through AddEscaped, while attribute names and quotes are added as they are.
			if(null != m_S)
      {
        sbXml.Add(" S=\"");
        sbXml.AddEscaped(m_S);
        sbXml.Add('"');
      }
			if(null != m_T)
      {
        sbXml.Add(" T=\"");
        sbXml.AddEscaped(m_T);
        sbXml.Add('"');
      }
			if(null != m_UUID)
      {
        sbXml.Add(" UUID=\"");
        sbXml.AddEscaped(m_UUID);
        sbXml.Add('"');
      }

      // The start tag is closed and the line broken even when no child follows. An element with no
      // children is therefore written with a separate end tag, never in self-closing form.
      sbXml.Add('>', '\r', '\n');

			// Children are written in exactly the order FromXml probes them. If one is moved here
			// without moving its probe there, the scanner no longer matches it at that point and
			// leaves it unread.
			if(null != m_SHORT_NAME)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if(null != m_SHORT_NAME_FRAGMENTS)
			{
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}
			if(null != m_LONG_NAME)
			{
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}
			if(null != m_DESC)
			{
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if(null != m_CATEGORY)
			{
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}
			if(null != m_ADMIN_DATA)
			{
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}
			if(null != m_INTRODUCTION)
			{
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}
			if(null != m_ANNOTATIONS)
			{
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}
			if(null != m_VARIATION_POINT)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			if(null != m_PROCESS_DESIGN_REF)
			{
				m_PROCESS_DESIGN_REF.ToXml(sbXml, "PROCESS-DESIGN-REF", "COMPOSITION-R-PORT-TO-EXECUTABLE-R-PORT-MAPPINGPROCESS-DESIGN-REF");
			}
			if(null != m_EXECUTABLE_REQUIRED_PORT_IREF)
			{
				m_EXECUTABLE_REQUIRED_PORT_IREF.ToXml(sbXml, "EXECUTABLE-REQUIRED-PORT-IREF", "R-PORT-PROTOTYPE-IN-EXECUTABLE-INSTANCE-REF");
			}
			if(null != m_SW_CLUSTER_DESIGN_REQUIRED_PORT_IREF)
			{
				m_SW_CLUSTER_DESIGN_REQUIRED_PORT_IREF.ToXml(sbXml, "SW-CLUSTER-DESIGN-REQUIRED-PORT-IREF", "R-PORT-PROTOTYPE-IN-SOFTWARE-CLUSTER-DESIGN-INSTANCE-REF");
			}
      // AddEndTag receives the same sTag as the start tag, so the pair matches whatever name the
      // caller chose.
      sbXml.AddEndTag(sTag);
    }
    /// <summary>
    /// Entry point for a complete XML string. It resets XmlIndent and builds a scanner over the
    /// string with this element's tag name, then parses. The using block disposes the scanner even
    /// if parsing throws, and the end-tag flag is not needed here, so it is discarded.
    /// </summary>
    public static COMPOSITION_R_PORT_TO_EXECUTABLE_R_PORT_MAPPING FromXml(string sXml)
    {
      XmlIndent.Reset();
      using(HelperBuffer s = new HelperBuffer(sXml, "COMPOSITION-R-PORT-TO-EXECUTABLE-R-PORT-MAPPING", false))
      {
        bool bScanEndTag;
        return FromXml(s, out bScanEndTag);
      }
    }

  /// <summary>
  /// Scan an XML document for element COMPOSITION-R-PORT-TO-EXECUTABLE-R-PORT-MAPPING
  /// </summary>
  /// <param name="s"> reference of input buffer</param>
  /// <param name="bScanEndTag">defines whether to scan for end tag</param>
  /// <returns>reference of created object</returns>
    internal static unsafe COMPOSITION_R_PORT_TO_EXECUTABLE_R_PORT_MAPPING FromXml(HelperBuffer s, out bool bScanEndTag)
    {
      // Nested callers in this file advance past the opening bracket and the name before calling,
      // so scanning starts at the attributes. The method returns with the position after the last
      // child it recognised; its own end tag is left to the caller, which bScanEndTag tells
      // whether one must follow.
      COMPOSITION_R_PORT_TO_EXECUTABLE_R_PORT_MAPPING item = new COMPOSITION_R_PORT_TO_EXECUTABLE_R_PORT_MAPPING();

  		// One flag per attribute turns a repeated S, T or UUID into a SYNTAX_ERROR that names the
  		// attribute and the current tag. The attributes themselves may come in any order.
  		bool bAttributeS = false;
  		bool bAttributeT = false;
  		bool bAttributeUUID = false;
      for(;;)
    	{
        s.SkipWhite();
        // Five positions of lookahead cover the longest probe below, the UUID check, which reads
        // offsets 0 through 4.
        s.EnsureCapacity(5);
        s.m_sExpected = "S";
        // Each probe compares the attribute name and its separator in one wide read of raw memory.
        // On a match, the position skips both and ScanString reads the quoted value. Changing a
        // name means changing the constant and the skip count together.
        if(0x003D0053 == *(uint*)(s.m_buf + s.m_iBufPos))
		    {
		    	s.m_iBufPos+=2;
			    if(bAttributeS) 
			      throw new XmlScanException(Error.SYNTAX_ERROR, "S", s.m_sTag);
		    	item.m_S = s.ScanString();
		    	bAttributeS = true;
		    }
        else
		    {
          s.m_sExpected = "T";
          if(0x003D0054 == *(uint*)(s.m_buf + s.m_iBufPos))
		      {
		      	s.m_iBufPos+=2;
			      if(bAttributeT) 
			        throw new XmlScanException(Error.SYNTAX_ERROR, "T", s.m_sTag);
		      	item.m_T = s.ScanString();
		      	bAttributeT = true;
		      }
          else
		      {
            // When no name matches, the loop ends only at the end of the start tag, in either its
            // plain closing form or its self-closing two-character form. Anything else is passed
            // to UnexpectedAttribute.
            s.m_sExpected = "UUID";
            // A single-position test runs first, so the eight-byte compare happens only when the
            // name can start here. The test at offset 4 completes the five-position match that +=5
            // then skips.
            if(0x55 == s.m_buf[s.m_iBufPos] 
	            && 0x0044004900550055 == *(ulong*)(s.m_buf + s.m_iBufPos) 
	            && 0x3D == s.m_buf[s.m_iBufPos + 4])
		        {
		        	s.m_iBufPos+=5;
			        if(bAttributeUUID) 
			          throw new XmlScanException(Error.SYNTAX_ERROR, "UUID", s.m_sTag);
		        	item.m_UUID = s.ScanString();
		        	bAttributeUUID = true;
		        }
            else if(0x3E == s.m_buf[s.m_iBufPos] || (0x2F == s.m_buf[s.m_iBufPos] && 0x3E == s.m_buf[s.m_iBufPos + 1]))
		          break;
            else
		          s.UnexpectedAttribute();
		      }
		    }
		  }
  		// bScanEndTag starts true. The plain closing form is consumed directly, and any other form
  		// goes to FinishTag, whose result decides whether children and an end tag follow. When the
  		// result is false, the item keeps only its attributes and the caller must not look for an
  		// end tag.
  		s.m_sExpected = null;
      bScanEndTag = true;
  		if(0x3E == s.m_buf[s.m_iBufPos])
		    s.m_iBufPos += 1;
  		else
        bScanEndTag = s.FinishTag();

      // Each child is probed at most once, in a fixed order. An absent optional child leaves its
      // field null. A child that is out of order or repeated is not consumed and stays at the
      // position the method returns with.
      if(bScanEndTag)
      {
          s.SkipWhite();
          // Every child step pushes its tag name onto m_astrElements before probing and pops it
          // afterwards, so while the step runs, the top of the stack is the element being looked
          // for.
          s.m_astrElements[++s.m_iElemtsPos] = "SHORT-NAME";
          // Lookahead is the name length plus two. For SHORT-NAME, 10 characters, the probe covers
          // the opening bracket and the name (11 positions) and keeps one more position buffered
          // beyond them.
          s.EnsureCapacity(12);
          // The name also begins SHORT-NAME-FRAGMENTS, so this prefix compare alone matches that
          // tag too. The outcome at that boundary rests on GetTagRange(11).
          if(0x3C == s.m_buf[s.m_iBufPos] && 0x53 == s.m_buf[s.m_iBufPos + 1]
            && 0x0052004F00480053 == *(ulong*)(s.m_buf + s.m_iBufPos + 1) && 0x0041004E002D0054 == *(ulong*)(s.m_buf + s.m_iBufPos + 5)
            && 0x0045004D == *(uint*)(s.m_buf + s.m_iBufPos + 9) && s.GetTagRange(11))
  	      {
  		      // Skipping 11 positions lands just past the name, where IDENTIFIER.FromXml starts
  		      // reading the child's attributes.
  		      s.m_iBufPos+=11;
  		      bool bScannedEndTag;
            item.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bScannedEndTag);
            // Only when the child reports that it has content is its end tag checked here; a child
            // in self-closing form has already been finished by its own FromXml.
            if(bScannedEndTag)
            {
              s.EnsureCapacity(13);
              // The end-tag check covers the two-character opener plus the 10-character name, 12
              // positions, with 13 buffered. A mismatch is passed to ExpectedTag with the name.
              // After the 12-position skip, a direct closing character is consumed; otherwise
              // FinishEndTag handles what comes before it.
              if(0x002F003C != *(uint*)(s.m_buf + s.m_iBufPos)
                || 0x0052004F00480053 != *(ulong*)(s.m_buf + s.m_iBufPos + 2) || 0x0041004E002D0054 != *(ulong*)(s.m_buf + s.m_iBufPos + 6)
                || 0x0045004D != *(uint*)(s.m_buf + s.m_iBufPos + 10))
    	          s.ExpectedTag("SHORT-NAME");
              s.m_iBufPos+=12;
              if(0x3E == s.m_buf[s.m_iBufPos])
                s.m_iBufPos += 1;
              else
                s.FinishEndTag();
            }
  	      }
          else
         		throw new XmlScanException(Error.TAG_NOT_FOUND, "SHORT-NAME", s.m_sTag);
					// SHORT-NAME is the only required child: its absence throws TAG_NOT_FOUND
					// naming the current tag before this pop. No later child step has an else
					// branch, so every later child is optional.
					s.m_iElemtsPos--;
          s.SkipWhite();
          s.m_astrElements[++s.m_iElemtsPos] = "SHORT-NAME-FRAGMENTS";
          s.EnsureCapacity(22);
          // Same pattern for a 20-character name: the probe covers 21 positions with 22 buffered,
          // and the end-tag check covers 22 positions with 23 buffered.
          if(0x3C == s.m_buf[s.m_iBufPos] && 0x53 == s.m_buf[s.m_iBufPos + 1]
            && 0x0052004F00480053 == *(ulong*)(s.m_buf + s.m_iBufPos + 1) && 0x0041004E002D0054 == *(ulong*)(s.m_buf + s.m_iBufPos + 5)
            && 0x0046002D0045004D == *(ulong*)(s.m_buf + s.m_iBufPos + 9) && 0x004D004700410052 == *(ulong*)(s.m_buf + s.m_iBufPos + 13)
            && 0x00530054004E0045 == *(ulong*)(s.m_buf + s.m_iBufPos + 17) && s.GetTagRange(21))
  	      {
  		      s.m_iBufPos+=21;
  		      bool bScannedEndTag;
            // The fragments child uses a type specific to this class, and WriteXml writes it with
            // the ToXml overload that takes no type name.
            item.m_SHORT_NAME_FRAGMENTS = COMPOSITION_R_PORT_TO_EXECUTABLE_R_PORT_MAPPINGSHORT_NAME_FRAGMENTS.FromXml(s, out bScannedEndTag);
            if(bScannedEndTag)
            {
              s.EnsureCapacity(23);
              if(0x002F003C != *(uint*)(s.m_buf + s.m_iBufPos)
                || 0x0052004F00480053 != *(ulong*)(s.m_buf + s.m_iBufPos + 2) || 0x0041004E002D0054 != *(ulong*)(s.m_buf + s.m_iBufPos + 6)
                || 0x0046002D0045004D != *(ulong*)(s.m_buf + s.m_iBufPos + 10) || 0x004D004700410052 != *(ulong*)(s.m_buf + s.m_iBufPos + 14)
                || 0x00530054004E0045 != *(ulong*)(s.m_buf + s.m_iBufPos + 18))
    	          s.ExpectedTag("SHORT-NAME-FRAGMENTS");
              s.m_iBufPos+=22;
              if(0x3E == s.m_buf[s.m_iBufPos])
                s.m_iBufPos += 1;
              else
                s.FinishEndTag();
            }
  	      }
					s.m_iElemtsPos--;
          s.SkipWhite();
          s.m_astrElements[++s.m_iElemtsPos] = "LONG-NAME";
          s.EnsureCapacity(11);
          // LONG-NAME has 9 characters: 10 positions for the probe and 11 for the end-tag check.
          // Neither fits whole wide reads, so a single-position test finishes each.
          if(0x3C == s.m_buf[s.m_iBufPos] && 0x4C == s.m_buf[s.m_iBufPos + 1]
            && 0x0047004E004F004C == *(ulong*)(s.m_buf + s.m_iBufPos + 1) && 0x004D0041004E002D == *(ulong*)(s.m_buf + s.m_iBufPos + 5)
      		  && 0x45 == s.m_buf[s.m_iBufPos + 9] && s.GetTagRange(10))
  	      {
  		      s.m_iBufPos+=10;
  		      bool bScannedEndTag;
            item.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bScannedEndTag);
            if(bScannedEndTag)
            {
              s.EnsureCapacity(12);
              if(0x002F003C != *(uint*)(s.m_buf + s.m_iBufPos)
                || 0x0047004E004F004C != *(ulong*)(s.m_buf + s.m_iBufPos + 2) || 0x004D0041004E002D != *(ulong*)(s.m_buf + s.m_iBufPos + 6)
                || 0x45 != s.m_buf[s.m_iBufPos + 10])
    	          s.ExpectedTag("LONG-NAME");
              s.m_iBufPos+=11;
              if(0x3E == s.m_buf[s.m_iBufPos])
                s.m_iBufPos += 1;
              else
                s.FinishEndTag();
            }
  	      }
					s.m_iElemtsPos--;
          s.SkipWhite();
          s.m_astrElements[++s.m_iElemtsPos] = "DESC";
          s.EnsureCapacity(6);
          // DESC has 4 characters, so one wide read after the bracket test covers the whole name,
          // and the end tag needs only a 6-position skip.
          if(0x3C == s.m_buf[s.m_iBufPos] && 0x44 == s.m_buf[s.m_iBufPos + 1]
            && 0x0043005300450044 == *(ulong*)(s.m_buf + s.m_iBufPos + 1) && s.GetTagRange(5))
  	      {
  		      s.m_iBufPos+=5;
  		      bool bScannedEndTag;
            item.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bScannedEndTag);
            if(bScannedEndTag)
            {
              s.EnsureCapacity(7);
              if(0x002F003C != *(uint*)(s.m_buf + s.m_iBufPos)
                || 0x0043005300450044 != *(ulong*)(s.m_buf + s.m_iBufPos + 2))
    	          s.ExpectedTag("DESC");
              s.m_iBufPos+=6;
              if(0x3E == s.m_buf[s.m_iBufPos])
                s.m_iBufPos += 1;
              else
                s.FinishEndTag();
            }
  	      }
					s.m_iElemtsPos--;
          s.SkipWhite();
          s.m_astrElements[++s.m_iElemtsPos] = "CATEGORY";
          s.EnsureCapacity(10);
          if(0x3C == s.m_buf[s.m_iBufPos] && 0x43 == s.m_buf[s.m_iBufPos + 1]
            && 0x0045005400410043 == *(ulong*)(s.m_buf + s.m_iBufPos + 1) && 0x00590052004F0047 == *(ulong*)(s.m_buf + s.m_iBufPos + 5)
            && s.GetTagRange(9))
  	      {
  		      s.m_iBufPos+=9;
  		      bool bScannedEndTag;
            item.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bScannedEndTag);
            if(bScannedEndTag)
            {
              s.EnsureCapacity(11);
              if(0x002F003C != *(uint*)(s.m_buf + s.m_iBufPos)
                || 0x0045005400410043 != *(ulong*)(s.m_buf + s.m_iBufPos + 2) || 0x00590052004F0047 != *(ulong*)(s.m_buf + s.m_iBufPos + 6))
    	          s.ExpectedTag("CATEGORY");
              s.m_iBufPos+=10;
              if(0x3E == s.m_buf[s.m_iBufPos])
                s.m_iBufPos += 1;
              else
                s.FinishEndTag();
            }
  	      }
					s.m_iElemtsPos--;
          s.SkipWhite();
          s.m_astrElements[++s.m_iElemtsPos] = "ADMIN-DATA";
          s.EnsureCapacity(12);
          if(0x3C == s.m_buf[s.m_iBufPos] && 0x41 == s.m_buf[s.m_iBufPos + 1]
            && 0x0049004D00440041 == *(ulong*)(s.m_buf + s.m_iBufPos + 1) && 0x00410044002D004E == *(ulong*)(s.m_buf + s.m_iBufPos + 5)
            && 0x00410054 == *(uint*)(s.m_buf + s.m_iBufPos + 9) && s.GetTagRange(11))
  	      {
  		      s.m_iBufPos+=11;
  		      bool bScannedEndTag;
            // The target type is fully qualified here and for ANNOTATIONS, unlike most other child
            // types in this method.
            item.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bScannedEndTag);
            if(bScannedEndTag)
            {
              s.EnsureCapacity(13);
              if(0x002F003C != *(uint*)(s.m_buf + s.m_iBufPos)
                || 0x0049004D00440041 != *(ulong*)(s.m_buf + s.m_iBufPos + 2) || 0x00410044002D004E != *(ulong*)(s.m_buf + s.m_iBufPos + 6)
                || 0x00410054 != *(uint*)(s.m_buf + s.m_iBufPos + 10))
    	          s.ExpectedTag("ADMIN-DATA");
              s.m_iBufPos+=12;
              if(0x3E == s.m_buf[s.m_iBufPos])
                s.m_iBufPos += 1;
              else
                s.FinishEndTag();
            }
  	      }
					s.m_iElemtsPos--;
          s.SkipWhite();
          s.m_astrElements[++s.m_iElemtsPos] = "INTRODUCTION";
          s.EnsureCapacity(14);
          if(0x3C == s.m_buf[s.m_iBufPos] && 0x49 == s.m_buf[s.m_iBufPos + 1]
            && 0x00520054004E0049 == *(ulong*)(s.m_buf + s.m_iBufPos + 1) && 0x004300550044004F == *(ulong*)(s.m_buf + s.m_iBufPos + 5)
            && 0x004E004F00490054 == *(ulong*)(s.m_buf + s.m_iBufPos + 9) && s.GetTagRange(13))
  	      {
  		      s.m_iBufPos+=13;
  		      bool bScannedEndTag;
            item.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bScannedEndTag);
            if(bScannedEndTag)
            {
              s.EnsureCapacity(15);
              if(0x002F003C != *(uint*)(s.m_buf + s.m_iBufPos)
                || 0x00520054004E0049 != *(ulong*)(s.m_buf + s.m_iBufPos + 2) || 0x004300550044004F != *(ulong*)(s.m_buf + s.m_iBufPos + 6)
                || 0x004E004F00490054 != *(ulong*)(s.m_buf + s.m_iBufPos + 10))
    	          s.ExpectedTag("INTRODUCTION");
              s.m_iBufPos+=14;
              if(0x3E == s.m_buf[s.m_iBufPos])
                s.m_iBufPos += 1;
              else
                s.FinishEndTag();
            }
  	      }
					s.m_iElemtsPos--;
          s.SkipWhite();
          s.m_astrElements[++s.m_iElemtsPos] = "ANNOTATIONS";
          s.EnsureCapacity(13);
          if(0x3C == s.m_buf[s.m_iBufPos] && 0x41 == s.m_buf[s.m_iBufPos + 1]
            && 0x004F004E004E0041 == *(ulong*)(s.m_buf + s.m_iBufPos + 1) && 0x0049005400410054 == *(ulong*)(s.m_buf + s.m_iBufPos + 5)
            && 0x004E004F == *(uint*)(s.m_buf + s.m_iBufPos + 9) && 0x53 == s.m_buf[s.m_iBufPos + 11] && s.GetTagRange(12))
  	      {
  		      s.m_iBufPos+=12;
  		      bool bScannedEndTag;
            item.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bScannedEndTag);
            if(bScannedEndTag)
            {
              s.EnsureCapacity(14);
              if(0x002F003C != *(uint*)(s.m_buf + s.m_iBufPos)
                || 0x004F004E004E0041 != *(ulong*)(s.m_buf + s.m_iBufPos + 2) || 0x0049005400410054 != *(ulong*)(s.m_buf + s.m_iBufPos + 6)
                || 0x004E004F != *(uint*)(s.m_buf + s.m_iBufPos + 10) || 0x53 != s.m_buf[s.m_iBufPos + 12])
    	          s.ExpectedTag("ANNOTATIONS");
              s.m_iBufPos+=13;
              if(0x3E == s.m_buf[s.m_iBufPos])
                s.m_iBufPos += 1;
              else
                s.FinishEndTag();
            }
  	      }
					s.m_iElemtsPos--;
          s.SkipWhite();
          s.m_astrElements[++s.m_iElemtsPos] = "VARIATION-POINT";
          s.EnsureCapacity(17);
          if(0x3C == s.m_buf[s.m_iBufPos] && 0x56 == s.m_buf[s.m_iBufPos + 1]
            && 0x0049005200410056 == *(ulong*)(s.m_buf + s.m_iBufPos + 1) && 0x004F004900540041 == *(ulong*)(s.m_buf + s.m_iBufPos + 5)
            && 0x004F0050002D004E == *(ulong*)(s.m_buf + s.m_iBufPos + 9) && 0x004E0049 == *(uint*)(s.m_buf + s.m_iBufPos + 13)
            && 0x54 == s.m_buf[s.m_iBufPos + 15] && s.GetTagRange(16))
  	      {
  		      s.m_iBufPos+=16;
  		      bool bScannedEndTag;
            // VARIATION_POINT resolves to the type even though a property of the same name exists,
            // because C# allows static access through a member that has the same name as its type.
            item.m_VARIATION_POINT = VARIATION_POINT.FromXml(s, out bScannedEndTag);
            if(bScannedEndTag)
            {
              s.EnsureCapacity(18);
              if(0x002F003C != *(uint*)(s.m_buf + s.m_iBufPos)
                || 0x0049005200410056 != *(ulong*)(s.m_buf + s.m_iBufPos + 2) || 0x004F004900540041 != *(ulong*)(s.m_buf + s.m_iBufPos + 6)
                || 0x004F0050002D004E != *(ulong*)(s.m_buf + s.m_iBufPos + 10) || 0x004E0049 != *(uint*)(s.m_buf + s.m_iBufPos + 14)
                || 0x54 != s.m_buf[s.m_iBufPos + 16])
    	          s.ExpectedTag("VARIATION-POINT");
              s.m_iBufPos+=17;
              if(0x3E == s.m_buf[s.m_iBufPos])
                s.m_iBufPos += 1;
              else
                s.FinishEndTag();
            }
  	      }
					s.m_iElemtsPos--;
          s.SkipWhite();
          s.m_astrElements[++s.m_iElemtsPos] = "PROCESS-DESIGN-REF";
          s.EnsureCapacity(20);
          if(0x3C == s.m_buf[s.m_iBufPos] && 0x50 == s.m_buf[s.m_iBufPos + 1]
            && 0x0043004F00520050 == *(ulong*)(s.m_buf + s.m_iBufPos + 1) && 0x002D005300530045 == *(ulong*)(s.m_buf + s.m_iBufPos + 5)
            && 0x0049005300450044 == *(ulong*)(s.m_buf + s.m_iBufPos + 9) && 0x0052002D004E0047 == *(ulong*)(s.m_buf + s.m_iBufPos + 13)
            && 0x00460045 == *(uint*)(s.m_buf + s.m_iBufPos + 17) && s.GetTagRange(19))
  	      {
  		      s.m_iBufPos+=19;
  		      bool bScannedEndTag;
            item.m_PROCESS_DESIGN_REF = COMPOSITION_R_PORT_TO_EXECUTABLE_R_PORT_MAPPINGPROCESS_DESIGN_REF.FromXml(s, out bScannedEndTag);
            if(bScannedEndTag)
            {
              s.EnsureCapacity(21);
              if(0x002F003C != *(uint*)(s.m_buf + s.m_iBufPos)
                || 0x0043004F00520050 != *(ulong*)(s.m_buf + s.m_iBufPos + 2) || 0x002D005300530045 != *(ulong*)(s.m_buf + s.m_iBufPos + 6)
                || 0x0049005300450044 != *(ulong*)(s.m_buf + s.m_iBufPos + 10) || 0x0052002D004E0047 != *(ulong*)(s.m_buf + s.m_iBufPos + 14)
                || 0x00460045 != *(uint*)(s.m_buf + s.m_iBufPos + 18))
    	          s.ExpectedTag("PROCESS-DESIGN-REF");
              s.m_iBufPos+=20;
              if(0x3E == s.m_buf[s.m_iBufPos])
                s.m_iBufPos += 1;
              else
                s.FinishEndTag();
            }
  	      }
					s.m_iElemtsPos--;
          s.SkipWhite();
          s.m_astrElements[++s.m_iElemtsPos] = "EXECUTABLE-REQUIRED-PORT-IREF";
          s.EnsureCapacity(31);
          // EXECUTABLE-REQUIRED-PORT-IREF has 29 characters: the probe covers 30 positions with 31
          // buffered, and the end-tag check skips 31 with 32 buffered.
          if(0x3C == s.m_buf[s.m_iBufPos] && 0x45 == s.m_buf[s.m_iBufPos + 1]
            && 0x0043004500580045 == *(ulong*)(s.m_buf + s.m_iBufPos + 1) && 0x0042004100540055 == *(ulong*)(s.m_buf + s.m_iBufPos + 5)
            && 0x0052002D0045004C == *(ulong*)(s.m_buf + s.m_iBufPos + 9) && 0x0049005500510045 == *(ulong*)(s.m_buf + s.m_iBufPos + 13)
            && 0x002D004400450052 == *(ulong*)(s.m_buf + s.m_iBufPos + 17) && 0x00540052004F0050 == *(ulong*)(s.m_buf + s.m_iBufPos + 21)
            && 0x004500520049002D == *(ulong*)(s.m_buf + s.m_iBufPos + 25) && 0x46 == s.m_buf[s.m_iBufPos + 29] && s.GetTagRange(30))
  	      {
  		      s.m_iBufPos+=30;
  		      bool bScannedEndTag;
            item.m_EXECUTABLE_REQUIRED_PORT_IREF = R_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF.FromXml(s, out bScannedEndTag);
            if(bScannedEndTag)
            {
              s.EnsureCapacity(32);
              if(0x002F003C != *(uint*)(s.m_buf + s.m_iBufPos)
                || 0x0043004500580045 != *(ulong*)(s.m_buf + s.m_iBufPos + 2) || 0x0042004100540055 != *(ulong*)(s.m_buf + s.m_iBufPos + 6)
                || 0x0052002D0045004C != *(ulong*)(s.m_buf + s.m_iBufPos + 10) || 0x0049005500510045 != *(ulong*)(s.m_buf + s.m_iBufPos + 14)
                || 0x002D004400450052 != *(ulong*)(s.m_buf + s.m_iBufPos + 18) || 0x00540052004F0050 != *(ulong*)(s.m_buf + s.m_iBufPos + 22)
                || 0x004500520049002D != *(ulong*)(s.m_buf + s.m_iBufPos + 26) || 0x46 != s.m_buf[s.m_iBufPos + 30])
    	          s.ExpectedTag("EXECUTABLE-REQUIRED-PORT-IREF");
              s.m_iBufPos+=31;
              if(0x3E == s.m_buf[s.m_iBufPos])
                s.m_iBufPos += 1;
              else
                s.FinishEndTag();
            }
  	      }
					s.m_iElemtsPos--;
          s.SkipWhite();
          s.m_astrElements[++s.m_iElemtsPos] = "SW-CLUSTER-DESIGN-REQUIRED-PORT-IREF";
          s.EnsureCapacity(38);
          // SW-CLUSTER-DESIGN-REQUIRED-PORT-IREF has 36 characters, the longest name here: the
          // probe covers 37 positions with 38 buffered, and the end-tag check skips 38 with 39
          // buffered.
          if(0x3C == s.m_buf[s.m_iBufPos] && 0x53 == s.m_buf[s.m_iBufPos + 1]
            && 0x0043002D00570053 == *(ulong*)(s.m_buf + s.m_iBufPos + 1) && 0x005400530055004C == *(ulong*)(s.m_buf + s.m_iBufPos + 5)
            && 0x0044002D00520045 == *(ulong*)(s.m_buf + s.m_iBufPos + 9) && 0x0047004900530045 == *(ulong*)(s.m_buf + s.m_iBufPos + 13)
            && 0x00450052002D004E == *(ulong*)(s.m_buf + s.m_iBufPos + 17) && 0x0052004900550051 == *(ulong*)(s.m_buf + s.m_iBufPos + 21)
            && 0x0050002D00440045 == *(ulong*)(s.m_buf + s.m_iBufPos + 25) && 0x002D00540052004F == *(ulong*)(s.m_buf + s.m_iBufPos + 29)
            && 0x0046004500520049 == *(ulong*)(s.m_buf + s.m_iBufPos + 33) && s.GetTagRange(37))
  	      {
  		      s.m_iBufPos+=37;
  		      bool bScannedEndTag;
            item.m_SW_CLUSTER_DESIGN_REQUIRED_PORT_IREF = R_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REF.FromXml(s, out bScannedEndTag);
            if(bScannedEndTag)
            {
              s.EnsureCapacity(39);
              if(0x002F003C != *(uint*)(s.m_buf + s.m_iBufPos)
                || 0x0043002D00570053 != *(ulong*)(s.m_buf + s.m_iBufPos + 2) || 0x005400530055004C != *(ulong*)(s.m_buf + s.m_iBufPos + 6)
                || 0x0044002D00520045 != *(ulong*)(s.m_buf + s.m_iBufPos + 10) || 0x0047004900530045 != *(ulong*)(s.m_buf + s.m_iBufPos + 14)
                || 0x00450052002D004E != *(ulong*)(s.m_buf + s.m_iBufPos + 18) || 0x0052004900550051 != *(ulong*)(s.m_buf + s.m_iBufPos + 22)
                || 0x0050002D00440045 != *(ulong*)(s.m_buf + s.m_iBufPos + 26) || 0x002D00540052004F != *(ulong*)(s.m_buf + s.m_iBufPos + 30)
                || 0x0046004500520049 != *(ulong*)(s.m_buf + s.m_iBufPos + 34))
    	          s.ExpectedTag("SW-CLUSTER-DESIGN-REQUIRED-PORT-IREF");
              s.m_iBufPos+=38;
              if(0x3E == s.m_buf[s.m_iBufPos])
                s.m_iBufPos += 1;
              else
                s.FinishEndTag();
            }
  	      }
					// After the last child, whitespace is skipped so that the caller's end-tag
					// check starts at the next tag.
					s.m_iElemtsPos--;
          s.SkipWhite();
  		}
      else
      {
        // With no content, the position is just past the start tag, and skipping whitespace leaves
        // it at the next token for the caller.
        s.SkipWhite();
      }

			// The item carries the attributes and any children that were matched; every reference
			// not found stays null.
			return item;
    }
  }
}
