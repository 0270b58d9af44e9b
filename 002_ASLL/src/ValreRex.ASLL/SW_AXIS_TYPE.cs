/*
 * Reads and writes one SW-AXIS-TYPE element. ToXml writes the start tag with optional S, T and
 * UUID attributes, then each non-null child in a fixed order, then the end tag. FromXml and
 * FromXmlInternal parse the same layout back into a new instance. Parsing moves one shared XmlScan
 * cursor: it first loops over attributes, then tries each child slot once, in the order the writer
 * uses. Each child is handed to its own type's FromXmlInternal, and its closing tag is checked
 * afterwards. The cursor uiIndex, sTag and the saTag/iStackTop stack are state every step reads
 * and advances, so the slot order is the only order accepted.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_AXIS_TYPE;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
  /// <summary>
  /// Some fields used below are not declared in this class: m_S, m_T, m_UUID, m_SHORT_NAME,
  /// m_LONG_NAME, m_DESC, m_CATEGORY, m_ADMIN_DATA, m_INTRODUCTION and m_ANNOTATIONS. They are
  /// reached through the ARIdentifiable base. The four fields declared here are the ones specific
  /// to this element.
  /// </summary>
  public class SW_AXIS_TYPE: ARIdentifiable
  {
    
    /// <summary>
    /// A null child means the element is left out when writing and was absent when reading; the
    /// same holds for the other three fields here.
    /// </summary>
    protected SW_AXIS_TYPESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
    public SW_AXIS_TYPESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
      get { return m_SHORT_NAME_FRAGMENTS; }
      set { m_SHORT_NAME_FRAGMENTS = value; }
    } 

    protected VARIATION_POINT m_VARIATION_POINT;
    public VARIATION_POINT VARIATION_POINT {
      get { return m_VARIATION_POINT; }
      set { m_VARIATION_POINT = value; }
    } 

    /// <summary>
    /// Holds a DOCUMENTATION_BLOCK, the same type as INTRODUCTION, but it is written and read under
    /// the SW-GENERIC-AXIS-DESC tag and in a later slot.
    /// </summary>
    protected DOCUMENTATION_BLOCK m_SW_GENERIC_AXIS_DESC;
    public DOCUMENTATION_BLOCK SW_GENERIC_AXIS_DESC {
      get { return m_SW_GENERIC_AXIS_DESC; }
      set { m_SW_GENERIC_AXIS_DESC = value; }
    } 

    protected SW_AXIS_TYPESW_GENERIC_AXIS_PARAM_TYPES m_SW_GENERIC_AXIS_PARAM_TYPES;
    public SW_AXIS_TYPESW_GENERIC_AXIS_PARAM_TYPES SW_GENERIC_AXIS_PARAM_TYPES {
      get { return m_SW_GENERIC_AXIS_PARAM_TYPES; }
      set { m_SW_GENERIC_AXIS_PARAM_TYPES = value; }
    } 

    /// <summary>
    /// Public writer. It calls RuntimeGuard.Check first, writes the element through ToXmlInternal
    /// and then appends a CR LF pair after the end tag.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      RuntimeGuard.Check();
      ToXmlInternal(sbXml, sTag, sType);
      sbXml.Append('\r', '\n');
    }
	  
    /// <summary>
    /// sType is the type name the caller expects at this position. It only decides whether an
    /// xsi:type attribute is needed; it does not change the children written.
    /// </summary>
    internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
    {
	    // Space reserved up front covers only the start tag and its attributes: fixed allowances
	    // for markup, the tag length, and 8 units per attribute character. Example: sTag
	    // SW-AXIS-TYPE (12 characters), T of 3 characters, S and UUID null gives
	    // 5+12+5+0+5+24+8+0+12+12 = 83. Children are appended by their own ToXml calls after this
	    // reservation.
	    int usSize = 5 + sTag.Length + 5 + (m_S!=null? m_S.Length*8 :0) + 5 + (m_T!=null? m_T.Length*8 :0) + 8 + (m_UUID!=null? m_UUID.Length*8 :0) + 12 + 12;
	    sbXml.Ensure((uint)usSize);
	    sbXml.Append('<');
	    sbXml.Append(sTag);
	    // xsi:type is written only when sType differs from SW-AXIS-TYPE. A caller passing
	    // SW-AXIS-TYPE gets the bare tag.
	    if (sType != "SW-AXIS-TYPE")
		    sbXml.Append(" xsi:type=\"SW-AXIS-TYPE\"");

	    // Attribute values pass through AppendEscaped. A null attribute is left out entirely
	    // rather than written empty.
	    if (m_S != null) {
		    sbXml.Append(" S=\"");
		    sbXml.AppendEscaped(m_S);
		    sbXml.Append('"');
	    }

	    if (m_T != null) {
		    sbXml.Append(" T=\"");
		    sbXml.AppendEscaped(m_T);
		    sbXml.Append('"');
	    }

	    if (m_UUID != null) {
		    sbXml.Append(" UUID=\"");
		    sbXml.AppendEscaped(m_UUID);
		    sbXml.Append('"');
	    }

	    // Each child is written only when non-null, in exactly the order FromXmlInternal checks
	    // its slots. The parser tries each slot once, so changing this order would produce output
	    // that FromXmlInternal does not read back.
	    sbXml.Append('>', '\r', '\n');
	    if (m_SHORT_NAME != null)
	      m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
	    // This overload takes only the tag name, with no type argument; ANNOTATIONS and
	    // SW-GENERIC-AXIS-PARAM-TYPES below are written the same way.
	    if (m_SHORT_NAME_FRAGMENTS != null)
	      m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
	    if (m_LONG_NAME != null)
	      m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
	    if (m_DESC != null)
	      m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
	    if (m_CATEGORY != null)
	      m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
	    if (m_ADMIN_DATA != null)
	      m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
	    if (m_INTRODUCTION != null)
	      m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
	    if (m_ANNOTATIONS != null)
	      m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
	    if (m_VARIATION_POINT != null)
	      m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
	    if (m_SW_GENERIC_AXIS_DESC != null)
	      m_SW_GENERIC_AXIS_DESC.ToXml(sbXml, "SW-GENERIC-AXIS-DESC", "DOCUMENTATION-BLOCK");
	    if (m_SW_GENERIC_AXIS_PARAM_TYPES != null)
	      m_SW_GENERIC_AXIS_PARAM_TYPES.ToXml(sbXml, "SW-GENERIC-AXIS-PARAM-TYPES");

	    // The end tag uses the same sTag as the start tag, so a caller-chosen tag name is closed
	    // correctly.
	    sbXml.AppendEndTag(sTag);
    }

	  
    /// <summary>
    /// Parses a standalone XML string expected to hold an SW-AXIS-TYPE element. The scanner is
    /// disposed by the using block, and the bScan flag returned by FromXmlInternal is discarded.
    /// </summary>
    public static SW_AXIS_TYPE FromXml(string sXml)
    {
      RuntimeGuard.Check();

	    using (XmlScan s = new XmlScan(sXml, "SW-AXIS-TYPE", false))
        return FromXmlInternal(s, out bool bScan);
    }

	  
    /// <summary>
    /// The cursor must already be just past the element's tag name; the child blocks below advance
    /// past their own names before calling nested FromXmlInternal methods. Returns a new instance.
    /// bScanEndTag tells the caller whether it must still consume a closing tag.
    /// </summary>
    internal static unsafe SW_AXIS_TYPE FromXmlInternal(XmlScan s, out bool bScanEndTag)
    {
		    SW_AXIS_TYPE cs = new SW_AXIS_TYPE();
		    // These flags reject a repeated attribute: a second S, T or UUID throws
		    // AttributeRedundance instead of overwriting the first value.
		    bool bS = false;
		    bool bT = false;
		    bool bUUID = false;
		    // Attribute loop. Each pass skips whitespace and tries S, T and UUID in turn. It
		    // breaks at the end of the start tag; any other attribute is passed to ScanAttrib and
		    // ignored.
		    while (true) {
			    s.ScanSkipWhitespace();
			    s.IndexMustBeAlign(5);
			    s.sTag = "S";
			    if (*(uint *)(s.pcXml + s.uiIndex) == 3997779) {
				    // The cursor moves by the name length plus one (2 for S, 5 for UUID), so
				    // ScanString starts reading at the value.
				    s.uiIndex += 2;
				    if (bS)
					    throw new XmlScanException(Error.AttributeRedundance, "S", s.sXml);

				    cs.m_S = s.ScanString();
				    bS = true;
				    continue;
			    }

			    s.sTag = "T";
			    if (*(uint *)(s.pcXml + s.uiIndex) == 3997780) {
				    s.uiIndex += 2;
				    if (bT)
					    throw new XmlScanException(Error.AttributeRedundance, "T", s.sXml);

				    cs.m_T = s.ScanString();
				    bT = true;
				    continue;
			    }

			    s.sTag = "UUID";
			    // UUID is matched in two stages. A single-position test comes first, then one
			    // combined compare that is zero only when the wide read and the following position
			    // both match.
			    if (*(ushort *)(s.pcXml + s.uiIndex) == 85 && (*(ulong *)(s.pcXml + s.uiIndex) - 19140611954507861UL 
| (uint)(*(ushort *)(s.pcXml + s.uiIndex + 4) - 61)) == 0) {
				    s.uiIndex += 5;
				    if (bUUID)
					    throw new XmlScanException(Error.AttributeRedundance, "UUID", s.sXml);

				    cs.m_UUID = s.ScanString();
				    bUUID = true;
				    continue;
			    }

			    // Either of the two end forms of the start tag ends the loop: a single terminating
			    // character or a two-character sequence.
			    if (*(ushort *)(s.pcXml + s.uiIndex) == 62 || *(ushort *)(s.pcXml + s.uiIndex) == 47 && *(ushort *)(s.pcXml + s.uiIndex + 1) == 62)
				    break;

			    // Unknown attributes are consumed by ScanAttrib so the loop can continue; their
			    // values are not stored.
			    s.ScanAttrib();
		    }

		    s.sTag = null;
		    // bScanEndTag starts true. If the start tag ends with the single terminating
		    // character, content and a closing tag follow. Otherwise the result of ScanTagEnd
		    // decides whether child content is parsed at all.
		    bScanEndTag = true;
		    if (*(ushort *)(s.pcXml + s.uiIndex) == 62)
			    s.uiIndex++;
		    else
			    bScanEndTag = s.ScanTagEnd();

	    // Without content no slot runs, so every child stays null and no SHORT-NAME is demanded;
	    // only whitespace is skipped.
	    if (bScanEndTag) {
		    // The outer while and the inner do-while(false) each run once. The break at the end
		    // leaves after a single pass through the slots.
		    while (true) {
			    do {
				    // SHORT-NAME
				    {
					    s.ScanSkipWhitespace();
					    // Each slot pushes its element name on saTag before matching and pops it
					    // afterwards. On normal exit the stack depth is therefore unchanged,
					    // whether or not the element was present.
					    s.iStackTop++; s.saTag[s.iStackTop] = "SHORT-NAME";
					    // IndexMustBeAlign gets one more than the advance that follows it: 12
					    // before the 11-position open match, and 13 before the 12-position close
					    // match.
					    s.IndexMustBeAlign(12);
					    // The element matches only when the fixed compare and bMatchTag(11) both
					    // pass. bMatchTag receives the same count the cursor then advances by.
					    if (*(ushort *)(s.pcXml + s.uiIndex) == 60 && *(ushort *)(s.pcXml + s.uiIndex + 1) == 83 && (*(ulong *)(s.pcXml + s.uiIndex + 1) - 23081287397408851UL 
| *(ulong *)(s.pcXml + s.uiIndex + 5) - 18296208496590932UL 
| (ulong)(*(uint *)(s.pcXml + s.uiIndex + 9) - 4522061)) == 0 && s.bMatchTag(11)) {
						    s.uiIndex += 11;
						    bool bScan;
						    // The child parser reports whether a separate closing tag follows. If
						    // it does, the closing name must match here, or SyntaxScanError is
						    // raised with SHORT-NAME.
						    cs.m_SHORT_NAME = IDENTIFIER.FromXmlInternal(s, out bScan);
						    if (bScan) {
						      s.IndexMustBeAlign(13);
						      if ((*(uint *)(s.pcXml + s.uiIndex) - 3080252UL 
| *(ulong *)(s.pcXml + s.uiIndex + 2) - 23081287397408851UL 
| *(ulong *)(s.pcXml + s.uiIndex + 6) - 18296208496590932UL 
| (ulong)(*(uint *)(s.pcXml + s.uiIndex + 10) - 4522061)) != 0)
						        s.SyntaxScanError("SHORT-NAME");

						      // After the 12 positions of the closing name, one terminating
						      // character must follow; anything else is a syntax error.
						      s.uiIndex += 12;
						      if (*(ushort *)(s.pcXml + s.uiIndex) == 62)
							      s.uiIndex++;
						      else
							      s.SyntaxScanError();
						    }
					    } else {
						    // SHORT-NAME is the only required child. If the first content after
						    // the start tag is anything else, parsing stops with ElementMissing.
						    throw new XmlScanException(Error.ElementMissing, "SHORT-NAME", s.sXml);
					    }
				    }
				    s.iStackTop--;

				    // SHORT-NAME-FRAGMENTS
				    {
					    // Optional slot. When the next element is not SHORT-NAME-FRAGMENTS, only
					    // whitespace is consumed and the field stays null, so the next slot sees
					    // the same input.
					    s.ScanSkipWhitespace();
					    s.iStackTop++; s.saTag[s.iStackTop] = "SHORT-NAME-FRAGMENTS";
					    s.IndexMustBeAlign(22);
					    if (*(ushort *)(s.pcXml + s.uiIndex) == 60 && *(ushort *)(s.pcXml + s.uiIndex + 1) == 83 && (*(ulong *)(s.pcXml + s.uiIndex + 1) - 23081287397408851UL 
| *(ulong *)(s.pcXml + s.uiIndex + 5) - 18296208496590932UL 
| *(ulong *)(s.pcXml + s.uiIndex + 9) - 19703441647796301UL 
| *(ulong *)(s.pcXml + s.uiIndex + 13) - 21673878153658450UL 
| *(ulong *)(s.pcXml + s.uiIndex + 17) - 23362783849349189UL) == 0 && s.bMatchTag(21)) {
						    s.uiIndex += 21;
						    bool bScan;
						    // Uses a type specific to this element rather than a shared one,
						    // matching the one-argument ToXml call used when writing.
						    cs.m_SHORT_NAME_FRAGMENTS = SW_AXIS_TYPESHORT_NAME_FRAGMENTS.FromXmlInternal(s, out bScan);
						    if (bScan) {
						      s.IndexMustBeAlign(23);
						      if ((*(uint *)(s.pcXml + s.uiIndex) - 3080252UL 
| *(ulong *)(s.pcXml + s.uiIndex + 2) - 23081287397408851UL 
| *(ulong *)(s.pcXml + s.uiIndex + 6) - 18296208496590932UL 
| *(ulong *)(s.pcXml + s.uiIndex + 10) - 19703441647796301UL 
| *(ulong *)(s.pcXml + s.uiIndex + 14) - 21673878153658450UL 
| *(ulong *)(s.pcXml + s.uiIndex + 18) - 23362783849349189UL) != 0)
						        s.SyntaxScanError("SHORT-NAME-FRAGMENTS");

						      s.uiIndex += 22;
						      if (*(ushort *)(s.pcXml + s.uiIndex) == 62)
							      s.uiIndex++;
						      else
							      s.SyntaxScanError();
						    }
					    }
				    }
				    // Popped whether or not the element matched, which keeps saTag aligned for the
				    // next slot.
				    s.iStackTop--;

				    // LONG-NAME
				    {
					    s.ScanSkipWhitespace();
					    s.iStackTop++; s.saTag[s.iStackTop] = "LONG-NAME";
					    // Counts follow the same rule as above: LONG-NAME has 9 characters, so the
					    // open match advances 10 with align 11, and the close advances 11 with
					    // align 12.
					    s.IndexMustBeAlign(11);
					    if (*(ushort *)(s.pcXml + s.uiIndex) == 60 && *(ushort *)(s.pcXml + s.uiIndex + 1) == 76 && (*(ulong *)(s.pcXml + s.uiIndex + 1) - 19985058359083084UL 
| *(ulong *)(s.pcXml + s.uiIndex + 5) - 21673852384706605UL 
| (ulong)(*(ushort *)(s.pcXml + s.uiIndex + 9) - 69)) == 0 && s.bMatchTag(10)) {
						    s.uiIndex += 10;
						    bool bScan;
						    cs.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlInternal(s, out bScan);
						    if (bScan) {
						      s.IndexMustBeAlign(12);
						      if ((*(uint *)(s.pcXml + s.uiIndex) - 3080252UL 
| *(ulong *)(s.pcXml + s.uiIndex + 2) - 19985058359083084UL 
| *(ulong *)(s.pcXml + s.uiIndex + 6) - 21673852384706605UL 
| (ulong)(*(ushort *)(s.pcXml + s.uiIndex + 10) - 69)) != 0)
						        s.SyntaxScanError("LONG-NAME");

						      s.uiIndex += 11;
						      if (*(ushort *)(s.pcXml + s.uiIndex) == 62)
							      s.uiIndex++;
						      else
							      s.SyntaxScanError();
						    }
					    }
				    }
				    s.iStackTop--;

				    // DESC
				    {
					    s.ScanSkipWhitespace();
					    s.iStackTop++; s.saTag[s.iStackTop] = "DESC";
					    s.IndexMustBeAlign(6);
					    // DESC is the shortest name here: the open match advances 5 after align 6,
					    // and the close advances 6 after align 7.
					    if (*(ushort *)(s.pcXml + s.uiIndex) == 60 && *(ushort *)(s.pcXml + s.uiIndex + 1) == 68 && *(ulong *)(s.pcXml + s.uiIndex + 1) - 18859179926421572UL == 0 && s.bMatchTag(5)) {
						    s.uiIndex += 5;
						    bool bScan;
						    cs.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlInternal(s, out bScan);
						    if (bScan) {
						      s.IndexMustBeAlign(7);
						      if ((*(uint *)(s.pcXml + s.uiIndex) - 3080252UL 
| *(ulong *)(s.pcXml + s.uiIndex + 2) - 18859179926421572UL) != 0)
						        s.SyntaxScanError("DESC");

						      s.uiIndex += 6;
						      if (*(ushort *)(s.pcXml + s.uiIndex) == 62)
							      s.uiIndex++;
						      else
							      s.SyntaxScanError();
						    }
					    }
				    }
				    s.iStackTop--;

				    // CATEGORY
				    {
					    s.ScanSkipWhitespace();
					    s.iStackTop++; s.saTag[s.iStackTop] = "CATEGORY";
					    s.IndexMustBeAlign(10);
					    if (*(ushort *)(s.pcXml + s.uiIndex) == 60 && *(ushort *)(s.pcXml + s.uiIndex + 1) == 67 && (*(ulong *)(s.pcXml + s.uiIndex + 1) - 19422134174548035UL 
| *(ulong *)(s.pcXml + s.uiIndex + 5) - 25051625119744071UL) == 0 && s.bMatchTag(9)) {
						    s.uiIndex += 9;
						    bool bScan;
						    // CATEGORY is read as a CATEGORY_STRING. Its closing check is done
						    // here only when that parser reports that a closing tag follows.
						    cs.m_CATEGORY = CATEGORY_STRING.FromXmlInternal(s, out bScan);
						    if (bScan) {
						      s.IndexMustBeAlign(11);
						      if ((*(uint *)(s.pcXml + s.uiIndex) - 3080252UL 
| *(ulong *)(s.pcXml + s.uiIndex + 2) - 19422134174548035UL 
| *(ulong *)(s.pcXml + s.uiIndex + 6) - 25051625119744071UL) != 0)
						        s.SyntaxScanError("CATEGORY");

						      s.uiIndex += 10;
						      if (*(ushort *)(s.pcXml + s.uiIndex) == 62)
							      s.uiIndex++;
						      else
							      s.SyntaxScanError();
						    }
					    }
				    }
				    s.iStackTop--;

				    // ADMIN-DATA
				    {
					    s.ScanSkipWhitespace();
					    s.iStackTop++; s.saTag[s.iStackTop] = "ADMIN-DATA";
					    s.IndexMustBeAlign(12);
					    if (*(ushort *)(s.pcXml + s.uiIndex) == 60 && *(ushort *)(s.pcXml + s.uiIndex + 1) == 65 && (*(ulong *)(s.pcXml + s.uiIndex + 1) - 20548004016816193UL 
| *(ulong *)(s.pcXml + s.uiIndex + 5) - 18296165546917966UL 
| (ulong)(*(uint *)(s.pcXml + s.uiIndex + 9) - 4259924)) == 0 && s.bMatchTag(11)) {
						    s.uiIndex += 11;
						    bool bScan;
						    cs.m_ADMIN_DATA = ADMIN_DATA.FromXmlInternal(s, out bScan);
						    if (bScan) {
						      s.IndexMustBeAlign(13);
						      if ((*(uint *)(s.pcXml + s.uiIndex) - 3080252UL 
| *(ulong *)(s.pcXml + s.uiIndex + 2) - 20548004016816193UL 
| *(ulong *)(s.pcXml + s.uiIndex + 6) - 18296165546917966UL 
| (ulong)(*(uint *)(s.pcXml + s.uiIndex + 10) - 4259924)) != 0)
						        s.SyntaxScanError("ADMIN-DATA");

						      s.uiIndex += 12;
						      if (*(ushort *)(s.pcXml + s.uiIndex) == 62)
							      s.uiIndex++;
						      else
							      s.SyntaxScanError();
						    }
					    }
				    }
				    s.iStackTop--;

				    // INTRODUCTION
				    {
					    s.ScanSkipWhitespace();
					    s.iStackTop++; s.saTag[s.iStackTop] = "INTRODUCTION";
					    s.IndexMustBeAlign(14);
					    // Parsed as a DOCUMENTATION_BLOCK, as SW-GENERIC-AXIS-DESC is later. The
					    // two are told apart only by tag name and slot position.
					    if (*(ushort *)(s.pcXml + s.uiIndex) == 60 && *(ushort *)(s.pcXml + s.uiIndex + 1) == 73 && (*(ulong *)(s.pcXml + s.uiIndex + 1) - 23081308872638537UL 
| *(ulong *)(s.pcXml + s.uiIndex + 5) - 18859188516290639UL 
| *(ulong *)(s.pcXml + s.uiIndex + 9) - 21955387490631764UL) == 0 && s.bMatchTag(13)) {
						    s.uiIndex += 13;
						    bool bScan;
						    cs.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlInternal(s, out bScan);
						    if (bScan) {
						      s.IndexMustBeAlign(15);
						      if ((*(uint *)(s.pcXml + s.uiIndex) - 3080252UL 
| *(ulong *)(s.pcXml + s.uiIndex + 2) - 23081308872638537UL 
| *(ulong *)(s.pcXml + s.uiIndex + 6) - 18859188516290639UL 
| *(ulong *)(s.pcXml + s.uiIndex + 10) - 21955387490631764UL) != 0)
						        s.SyntaxScanError("INTRODUCTION");

						      s.uiIndex += 14;
						      if (*(ushort *)(s.pcXml + s.uiIndex) == 62)
							      s.uiIndex++;
						      else
							      s.SyntaxScanError();
						    }
					    }
				    }
				    s.iStackTop--;

				    // ANNOTATIONS
				    {
					    s.ScanSkipWhitespace();
					    s.iStackTop++; s.saTag[s.iStackTop] = "ANNOTATIONS";
					    s.IndexMustBeAlign(13);
					    // ANNOTATIONS has 11 characters: the open match advances 12, the close
					    // advances 13.
					    if (*(ushort *)(s.pcXml + s.uiIndex) == 60 && *(ushort *)(s.pcXml + s.uiIndex + 1) == 65 && (*(ulong *)(s.pcXml + s.uiIndex + 1) - 22236858172702785UL 
| *(ulong *)(s.pcXml + s.uiIndex + 5) - 20548034081390676UL 
| (ulong)(*(uint *)(s.pcXml + s.uiIndex + 9) - 5111887) 
| (ulong)(*(ushort *)(s.pcXml + s.uiIndex + 11) - 83)) == 0 && s.bMatchTag(12)) {
						    s.uiIndex += 12;
						    bool bScan;
						    cs.m_ANNOTATIONS = ANNOTATIONS.FromXmlInternal(s, out bScan);
						    if (bScan) {
						      s.IndexMustBeAlign(14);
						      if ((*(uint *)(s.pcXml + s.uiIndex) - 3080252UL 
| *(ulong *)(s.pcXml + s.uiIndex + 2) - 22236858172702785UL 
| *(ulong *)(s.pcXml + s.uiIndex + 6) - 20548034081390676UL 
| (ulong)(*(uint *)(s.pcXml + s.uiIndex + 10) - 5111887) 
| (ulong)(*(ushort *)(s.pcXml + s.uiIndex + 12) - 83)) != 0)
						        s.SyntaxScanError("ANNOTATIONS");

						      s.uiIndex += 13;
						      if (*(ushort *)(s.pcXml + s.uiIndex) == 62)
							      s.uiIndex++;
						      else
							      s.SyntaxScanError();
						    }
					    }
				    }
				    s.iStackTop--;

				    // VARIATION-POINT
				    {
					    s.ScanSkipWhitespace();
					    s.iStackTop++; s.saTag[s.iStackTop] = "VARIATION-POINT";
					    s.IndexMustBeAlign(17);
					    // VARIATION-POINT is matched with a five-part compare; the open match
					    // advances 16 and the close advances 17, each after an align one higher.
					    if (*(ushort *)(s.pcXml + s.uiIndex) == 60 && *(ushort *)(s.pcXml + s.uiIndex + 1) == 86 && (*(ulong *)(s.pcXml + s.uiIndex + 1) - 20548025491456086UL 
| *(ulong *)(s.pcXml + s.uiIndex + 5) - 22236836698259521UL 
| *(ulong *)(s.pcXml + s.uiIndex + 9) - 22236866760474702UL 
| (ulong)(*(uint *)(s.pcXml + s.uiIndex + 13) - 5111881) 
| (ulong)(*(ushort *)(s.pcXml + s.uiIndex + 15) - 84)) == 0 && s.bMatchTag(16)) {
						    s.uiIndex += 16;
						    bool bScan;
						    cs.m_VARIATION_POINT = VARIATION_POINT.FromXmlInternal(s, out bScan);
						    if (bScan) {
						      s.IndexMustBeAlign(18);
						      if ((*(uint *)(s.pcXml + s.uiIndex) - 3080252UL 
| *(ulong *)(s.pcXml + s.uiIndex + 2) - 20548025491456086UL 
| *(ulong *)(s.pcXml + s.uiIndex + 6) - 22236836698259521UL 
| *(ulong *)(s.pcXml + s.uiIndex + 10) - 22236866760474702UL 
| (ulong)(*(uint *)(s.pcXml + s.uiIndex + 14) - 5111881) 
| (ulong)(*(ushort *)(s.pcXml + s.uiIndex + 16) - 84)) != 0)
						        s.SyntaxScanError("VARIATION-POINT");

						      s.uiIndex += 17;
						      if (*(ushort *)(s.pcXml + s.uiIndex) == 62)
							      s.uiIndex++;
						      else
							      s.SyntaxScanError();
						    }
					    }
				    }
				    s.iStackTop--;

				    // SW-GENERIC-AXIS-DESC
				    {
					    s.ScanSkipWhitespace();
					    s.iStackTop++; s.saTag[s.iStackTop] = "SW-GENERIC-AXIS-DESC";
					    s.IndexMustBeAlign(22);
					    // This name and SW-GENERIC-AXIS-PARAM-TYPES share their first four compare
					    // words. The fifth word and the bMatchTag length (21 against 28) decide
					    // which one matches.
					    if (*(ushort *)(s.pcXml + s.uiIndex) == 60 && *(ushort *)(s.pcXml + s.uiIndex + 1) == 83 && (*(ulong *)(s.pcXml + s.uiIndex + 1) - 19984916625686611UL 
| *(ulong *)(s.pcXml + s.uiIndex + 5) - 23081244448129093UL 
| *(ulong *)(s.pcXml + s.uiIndex + 9) - 18296066764111945UL 
| *(ulong *)(s.pcXml + s.uiIndex + 13) - 12666730439049304UL 
| *(ulong *)(s.pcXml + s.uiIndex + 17) - 18859179926421572UL) == 0 && s.bMatchTag(21)) {
						    s.uiIndex += 21;
						    bool bScan;
						    cs.m_SW_GENERIC_AXIS_DESC = DOCUMENTATION_BLOCK.FromXmlInternal(s, out bScan);
						    if (bScan) {
						      s.IndexMustBeAlign(23);
						      if ((*(uint *)(s.pcXml + s.uiIndex) - 3080252UL 
| *(ulong *)(s.pcXml + s.uiIndex + 2) - 19984916625686611UL 
| *(ulong *)(s.pcXml + s.uiIndex + 6) - 23081244448129093UL 
| *(ulong *)(s.pcXml + s.uiIndex + 10) - 18296066764111945UL 
| *(ulong *)(s.pcXml + s.uiIndex + 14) - 12666730439049304UL 
| *(ulong *)(s.pcXml + s.uiIndex + 18) - 18859179926421572UL) != 0)
						        s.SyntaxScanError("SW-GENERIC-AXIS-DESC");

						      s.uiIndex += 22;
						      if (*(ushort *)(s.pcXml + s.uiIndex) == 62)
							      s.uiIndex++;
						      else
							      s.SyntaxScanError();
						    }
					    }
				    }
				    s.iStackTop--;

				    // SW-GENERIC-AXIS-PARAM-TYPES
				    {
					    s.ScanSkipWhitespace();
					    s.iStackTop++; s.saTag[s.iStackTop] = "SW-GENERIC-AXIS-PARAM-TYPES";
					    s.IndexMustBeAlign(29);
					    // If both axis elements appear, the DESC element must come first. A
					    // PARAM-TYPES element placed first skips the DESC slot and is matched
					    // here, and a DESC element after it is left unconsumed.
					    if (*(ushort *)(s.pcXml + s.uiIndex) == 60 && *(ushort *)(s.pcXml + s.uiIndex + 1) == 83 && (*(ulong *)(s.pcXml + s.uiIndex + 1) - 19984916625686611UL 
| *(ulong *)(s.pcXml + s.uiIndex + 5) - 23081244448129093UL 
| *(ulong *)(s.pcXml + s.uiIndex + 9) - 18296066764111945UL 
| *(ulong *)(s.pcXml + s.uiIndex + 13) - 12666730439049304UL 
| *(ulong *)(s.pcXml + s.uiIndex + 17) - 18296225677770832UL 
| *(ulong *)(s.pcXml + s.uiIndex + 21) - 25051633707450445UL 
| (ulong)(*(uint *)(s.pcXml + s.uiIndex + 25) - 4522064) 
| (ulong)(*(ushort *)(s.pcXml + s.uiIndex + 27) - 83)) == 0 && s.bMatchTag(28)) {
						    s.uiIndex += 28;
						    bool bScan;
						    cs.m_SW_GENERIC_AXIS_PARAM_TYPES = SW_AXIS_TYPESW_GENERIC_AXIS_PARAM_TYPES.FromXmlInternal(s, out bScan);
						    if (bScan) {
						      s.IndexMustBeAlign(30);
						      if ((*(uint *)(s.pcXml + s.uiIndex) - 3080252UL 
| *(ulong *)(s.pcXml + s.uiIndex + 2) - 19984916625686611UL 
| *(ulong *)(s.pcXml + s.uiIndex + 6) - 23081244448129093UL 
| *(ulong *)(s.pcXml + s.uiIndex + 10) - 18296066764111945UL 
| *(ulong *)(s.pcXml + s.uiIndex + 14) - 12666730439049304UL 
| *(ulong *)(s.pcXml + s.uiIndex + 18) - 18296225677770832UL 
| *(ulong *)(s.pcXml + s.uiIndex + 22) - 25051633707450445UL 
| (ulong)(*(uint *)(s.pcXml + s.uiIndex + 26) - 4522064) 
| (ulong)(*(ushort *)(s.pcXml + s.uiIndex + 28) - 83)) != 0)
						        s.SyntaxScanError("SW-GENERIC-AXIS-PARAM-TYPES");

						      // 29 is the closing-name length for the longest tag in this element,
						      // following the same name-length-plus-two rule as the other slots.
						      s.uiIndex += 29;
						      if (*(ushort *)(s.pcXml + s.uiIndex) == 62)
							      s.uiIndex++;
						      else
							      s.SyntaxScanError();
						    }
					    }
				    }
				    s.iStackTop--;

				    // Whitespace after the last slot is skipped. Any element not matched by a slot
				    // is left at the cursor for the caller to deal with.
				    s.ScanSkipWhitespace();
			    } while (false);

			    break;
		    }
	    } else {
		    s.ScanSkipWhitespace();
	    }
	    // The returned object can have only some fields set; absent attributes and optional
	    // children remain null.
	    return cs;
    }
  } 
} 
