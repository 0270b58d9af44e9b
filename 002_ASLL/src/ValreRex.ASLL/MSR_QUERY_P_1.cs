/*
 * Holds one MSR-QUERY-P-1 element and turns it into XML text and back. It carries the string
 * attributes S, T, SI and VIEW, two enum attributes whose presence is tracked by matching
 * Specified flags, and two optional child objects. ToXml writes the opening tag with its
 * attributes, lets each child write itself, then closes the tag. FromXml wraps the text in a
 * Native.XmlStreamScanner and hands it to irm. irm reads the attributes in any order and the two
 * children in a fixed order, by comparing raw characters at the scanner's read position. Both
 * entry points call VToolbox.INSTANCE.require() before any other work.
 */
using ValreRex.Xml.Dialects.File_MSR_QUERY_P_1;
namespace ValreRex.ASLL
{	
	/// <summary>
	///  <para>Class for 'MSR-QUERY-P-1'.</para>	
	/// </summary>
	public partial class MSR_QUERY_P_1 : ARObjectBase    {

		/// <summary>
		/// Null means the attribute is absent: ToXml writes SI or VIEW only when the field is
		/// non-null.
		/// </summary>
		protected string m_SI;
		protected string m_VIEW;
		protected CHAPTER_ENUM_BREAK__SIMPLE m_BREAK;
    /// <summary>
    /// An enum field always holds some value, so this flag, not the value, decides whether BREAK is
    /// written; KEEP_WITH_PREVIOUS uses its own flag the same way.
    /// </summary>
    protected bool m_BREAKSpecified;
		protected KEEP_WITH_PREVIOUS_ENUM__SIMPLE m_KEEP_WITH_PREVIOUS;
    protected bool m_KEEP_WITH_PREVIOUSSpecified;
		protected MSR_QUERY_PROPS m_MSR_QUERY_PROPS;
		protected TOPIC_CONTENT m_MSR_QUERY_RESULT_P_1;

		public string SI { get => m_SI; set => m_SI = value; }

		/// <summary>
		/// The same expression as in VIEWCheck but without the ^ and $ anchors, so it does not by
		/// itself require a whole-string match.
		/// </summary>
		public string VIEWPattern { get => "(-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*"; }

		public string VIEW {
			get => m_VIEW;
			set {
				// Null always passes, and the pattern is checked only while the XmlSettings flag
				// is true; with the flag false any string is stored. Because irm assigns through
				// this setter, parsed VIEW values get the same check.
				if(value != null && ValreRex.Xml.Helper.XmlSettings.__nd32ea63659cba952bf5db52a && !VIEWCheck(value))
					throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.PatternFault, "VIEW");
				m_VIEW = value;
			}
		}

		public bool VIEWCheck(string s) {
		  // The anchors force the whole string to be words of letters or underscores, each
		  // optionally led by '-', separated by one or more spaces. For example "a -b" and "a  b"
		  // match, while "a1", "-" and the empty string fail. A new Regex is built on every call.
		  System.Text.RegularExpressions.Regex e = new System.Text.RegularExpressions.Regex(@"^(-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*$"); 
      return e.IsMatch(s);
	  }

		/// <summary>
		/// Assigning any value, the default included, also marks BREAK as present; setting
		/// BREAKSpecified to false afterwards is the only way to leave it out again.
		/// </summary>
		public CHAPTER_ENUM_BREAK__SIMPLE BREAK { get => m_BREAK; set { m_BREAK = value; m_BREAKSpecified = true; } }

    public bool BREAKSpecified { get => m_BREAKSpecified; set => m_BREAKSpecified = value; }

		/// <summary>
		/// Works like BREAK: every assignment sets KEEP_WITH_PREVIOUSSpecified to true.
		/// </summary>
		public KEEP_WITH_PREVIOUS_ENUM__SIMPLE KEEP_WITH_PREVIOUS { get => m_KEEP_WITH_PREVIOUS; set { m_KEEP_WITH_PREVIOUS = value; m_KEEP_WITH_PREVIOUSSpecified = true; } }

    public bool KEEP_WITH_PREVIOUSSpecified { get => m_KEEP_WITH_PREVIOUSSpecified; set => m_KEEP_WITH_PREVIOUSSpecified = value; }

		public MSR_QUERY_PROPS MSR_QUERY_PROPS { get => m_MSR_QUERY_PROPS; set => m_MSR_QUERY_PROPS = value; }

		public TOPIC_CONTENT MSR_QUERY_RESULT_P_1 { get => m_MSR_QUERY_RESULT_P_1; set => m_MSR_QUERY_RESULT_P_1 = value; }

		/// <summary>
		/// Create XML string for given object.
		/// <para>Pattern facets are checked in the properties!</para>
		/// <para>Exception is thrown if error is detected!</para>
		/// </summary>
		/// <param name="sbXml">Resulting XML string.</param>
		/// <param name="sTag">Used XML tag.</param>
		/// <param name="sType">Expected value for XML Schema 'type'</param>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
      // require() runs before any output is written, so whatever it does happens even when
      // serialization later throws.
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);;
      // The internal writer ends after the closing tag, and this pair follows it; callers that use
      // the internal method directly, as nested elements may, do not get this trailing pair.
      sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

    internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
      // Sums fixed amounts with eight times the length of each non-null string attribute. For sTag
      // "MSR-QUERY-P-1" (13 chars) with only SI="ab" set: 5+13+5+5+6+16+8+9+8+22+7+13+12 = 129.
      int l = 5 + sTag.Length + 5 + (m_S?.Length * 8 ?? 0) + 5 + (m_T?.Length * 8 ?? 0) + 6 + (m_SI?.Length * 8 ?? 0) + 8 + (m_VIEW?.Length * 8 ?? 0) + 9+8+22+7+13+12;
      sbXml.__n25847212264bcb4a2fbc2383((uint)l);
      sbXml.__n34ba19e9bfdbd1b774bd8080('<');sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
      // xsi:type is written only when the caller expects a type other than MSR-QUERY-P-1. Passing
      // "MSR-QUERY-P-1" as sType, as FromXml-style round trips of this element would, leaves it
      // out.
      if(sType != "MSR-QUERY-P-1") {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"MSR-QUERY-P-1\"");
      }
      // Attributes are written in the fixed order S, T, SI, VIEW, BREAK, KEEP-WITH-PREVIOUS. Each
      // string value goes through __n3a49d911419a67196df561c9 rather than the plain write call.
      if(m_S != null) { sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
        sbXml.__n3a49d911419a67196df561c9(m_S);sbXml.__n34ba19e9bfdbd1b774bd8080('"');}
          if(m_T != null) { sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
        sbXml.__n3a49d911419a67196df561c9(m_T);sbXml.__n34ba19e9bfdbd1b774bd8080('"');}
          if(m_SI != null) { sbXml.__n34ba19e9bfdbd1b774bd8080(" SI=\"");
        sbXml.__n3a49d911419a67196df561c9(m_SI);sbXml.__n34ba19e9bfdbd1b774bd8080('"');}
          if(m_VIEW != null) { sbXml.__n34ba19e9bfdbd1b774bd8080(" VIEW=\"");
        sbXml.__n3a49d911419a67196df561c9(m_VIEW);sbXml.__n34ba19e9bfdbd1b774bd8080('"');}
          if(m_BREAKSpecified) { sbXml.__n34ba19e9bfdbd1b774bd8080(" BREAK=\"");
        // The enum's integer value indexes the table c.e.ez; only values 0 and 1 look up an entry,
        // and any higher value leaves the quotes empty.
        if((int)m_BREAK < 2)
          sbXml.__nb34cdb7d35bdf9c33b336216(ValreRex.ASLL.c.e.ez[(int)m_BREAK]);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');}
          if(m_KEEP_WITH_PREVIOUSSpecified) { sbXml.__n34ba19e9bfdbd1b774bd8080(" KEEP-WITH-PREVIOUS=\"");
        // Same indexing rule for KEEP-WITH-PREVIOUS, using table c.e.fa: only values below 2 write
        // text between the quotes.
        if((int)m_KEEP_WITH_PREVIOUS < 2)
          sbXml.__nb34cdb7d35bdf9c33b336216(ValreRex.ASLL.c.e.fa[(int)m_KEEP_WITH_PREVIOUS]);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');}
        // The opening tag is always closed with '>' and a line break, even when neither child is
        // present; no self-closing form is produced.
        sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
        // Children are written in the order irm expects to read them: MSR-QUERY-PROPS first, then
        // MSR-QUERY-RESULT-P-1. The result child is passed the type name TOPIC-CONTENT.
        if(m_MSR_QUERY_PROPS != null)
          m_MSR_QUERY_PROPS.ToXml(sbXml, "MSR-QUERY-PROPS", "MSR-QUERY-PROPS");
        if(m_MSR_QUERY_RESULT_P_1 != null)
          m_MSR_QUERY_RESULT_P_1.ToXml(sbXml, "MSR-QUERY-RESULT-P-1", "TOPIC-CONTENT");
        // The closing tag uses the same sTag as the opening tag.
        sbXml.__n6d83278b37037cb5896dce68(sTag);
    }

		/// <summary>
		/// Create object from given XML string.
		/// <para>Pattern facets are checked in the properties!</para>
		/// <para>Exception is thrown if error is detected!</para>
		/// </summary>
		/// <param name="sXml">XML string.</param>
		public static MSR_QUERY_P_1 FromXml(string sXml) {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      // The using block disposes the scanner after irm returns or throws; irm's end-tag result is
      // ignored here.
      using(global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "MSR-QUERY-P-1", false)) { bool bSET; 
        return irm(s, out bSET);
      }
		}

    /// <summary>
    /// Reads one element starting at the scanner's current position. It sets bScanEndTag to tell
    /// the caller whether the element's content and end tag were handled here or the tag was closed
    /// without content.
    /// </summary>
    internal static unsafe MSR_QUERY_P_1 irm(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
      MSR_QUERY_P_1 o = new MSR_QUERY_P_1();
      // One flag per attribute, so that a second occurrence raises an XmlScanException with
      // Error.Repeated instead of overwriting the first value.
      bool bS = false;bool bT = false;bool bSI = false;bool bVIEW = false;bool bBREAK = false;bool bKEEP = false;
      // Each pass of this loop handles one attribute. It tests the characters at the read position
      // against each known name, advances the position past the matched name, and reads the value.
      for (;;) { s.__n5e747b5623309ecb8547ce49(); //l1
        s.__n25847212264bcb4a2fbc2383(19);
        // Set before any test, so the S branch reports "S" without setting it again; the other
        // branches overwrite it, and an unmatched name resets it to null.
        s.__n24ab43d3dfc57203cd8291af = "S";
        if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2u) ==  3997779u) {
          s.__nfbf985a0b409cfd823ca7453 += 2;
          if (bS)
            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Repeated, "S", s.__nc56c8504fd170a4b9af90909);
          // Goes through the public setter, which for S, T and SI stores the value without checks.
          o.S = s.__n895a7a184db74916e849a5ff();
          bS = true;
        }
        else  if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2u) ==  3997780u) {
          s.__nfbf985a0b409cfd823ca7453 += 2;
          s.__n24ab43d3dfc57203cd8291af = "T";
          if (bT)
            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Repeated, "T", s.__nc56c8504fd170a4b9af90909);
          o.T = s.__n895a7a184db74916e849a5ff();
          bT = true;
        }
        else  if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2u) ==  4784211u  &&  *(ushort*)(s.__nc02178d24f5ed778c06f45b1 +(s.__nfbf985a0b409cfd823ca7453+2u) * 2u) == 61) {
          s.__nfbf985a0b409cfd823ca7453 += 3;
          s.__n24ab43d3dfc57203cd8291af = "SI";
          if (bSI)
            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Repeated, "SI", s.__nc56c8504fd170a4b9af90909);
          o.SI = s.__n895a7a184db74916e849a5ff();
          bSI = true;
        }
        else  if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2u) == 86 &&
              ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2u) ^ 24488619331354710L) | (uint)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+4u) * 2u) - 61)) == 0) {
          // The advance equals the number of characters compared above: 2 for S and T, 3 for SI, 5
          // for VIEW, 6 for BREAK and 19 for KEEP-WITH-PREVIOUS.
          s.__nfbf985a0b409cfd823ca7453 += 5;
          s.__n24ab43d3dfc57203cd8291af = "VIEW";
          if (bVIEW)
            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Repeated, "VIEW", s.__nc56c8504fd170a4b9af90909);
          // VIEW's setter can throw XmlScanException with PatternFault here when the value fails
          // VIEWCheck.
          o.VIEW = s.__n895a7a184db74916e849a5ff();
          bVIEW = true;
        }
        else  if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2u) == 66 &&
              ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2u)  ^ 18296169844310082L)  | (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+4u) * 2u) - 3997771u))== 0) {
          s.__nfbf985a0b409cfd823ca7453 += 6;
          s.__n24ab43d3dfc57203cd8291af = "BREAK";
          if (bBREAK)
            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Repeated, "BREAK", s.__nc56c8504fd170a4b9af90909);
          // The scanner reads the value against table c.e.ez, the same table ToXml indexes, and
          // the returned number is cast to the enum. The BREAK setter has already set
          // BREAKSpecified, so the next line repeats that.
          o.BREAK = (CHAPTER_ENUM_BREAK__SIMPLE)s.__n94e3eb4631c0de35e1c1c7c6(ValreRex.ASLL.c.e.ez);
          o.BREAKSpecified = true;
          bBREAK = true;
        }
        else  if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2u) == 75 &&
              ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2u) ^ 22518294494117963L) |
               (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+4u) * 2u)  ^ 23644211582009389L) | 
              (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+8u) * 2u) ^ 23081291690606664L) |
              (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+12u) * 2u) ^ 22236836698390597L) |
              (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+16u) * 2u) - 5439573u) | (uint)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+18u) * 2u) - 61)) == 0) {
          s.__nfbf985a0b409cfd823ca7453 += 19;
          s.__n24ab43d3dfc57203cd8291af = "KEEP-WITH-PREVIOUS";
          if (bKEEP)
            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Repeated, "KEEP-WITH-PREVIOUS", s.__nc56c8504fd170a4b9af90909);
          // Uses c.e.fa, matching the table ToXml uses for this attribute.
          o.KEEP_WITH_PREVIOUS = (KEEP_WITH_PREVIOUS_ENUM__SIMPLE)s.__n94e3eb4631c0de35e1c1c7c6(ValreRex.ASLL.c.e.fa);
          o.KEEP_WITH_PREVIOUSSpecified = true;
          bKEEP = true;
        }
        else {
          // None of the known names matched, so no attribute name is current any more.
          s.__n24ab43d3dfc57203cd8291af = null;
          // The loop ends only when the character at the position equals 62, or equals 47 followed
          // by 62. Either form stops attribute scanning.
          if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2u) == 62 || *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2u) == 47 && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u) == 62)
            break;
          // Any other attribute is passed to __n81a45d805e05f83160c284ff, and the loop then tries
          // the next position again.
          s.__n81a45d805e05f83160c284ff();
        }
      }
      s.__n24ab43d3dfc57203cd8291af = null;
      // When the next character equals 62 it is consumed and content follows; otherwise
      // __nfe493f531edc16447b242354 decides bScanEndTag.
      bScanEndTag = true;
      // GT
      if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2u)==62){s.__nfbf985a0b409cfd823ca7453++;}else {bScanEndTag = s.__nfe493f531edc16447b242354 ();}
      // Content is scanned only for a tag that was not closed without content; the else branch
      // makes just one more __n5e747b5623309ecb8547ce49 call.
      if (bScanEndTag) { //l2
        s.__n5e747b5623309ecb8547ce49();
        // The counter and the name array act as a stack of expected element names: each child is
        // pushed here and popped after it, so the increments and decrements must stay paired.
        s.__n422bc3492ff34cb974613531++;
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "MSR-QUERY-PROPS";
        s.__n25847212264bcb4a2fbc2383(17);
        // The child is optional. If these characters or the __nc8d19c0233e2ff22d8e08c18(16) call
        // do not match, MSR_QUERY_PROPS stays null and scanning moves on to the next child.
        if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2u) == 60 &&
          *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+11u) * 2u) == 80 &&
          ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+1u) * 2u) ^ 12666726144737357L) | 
            (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+5u) * 2u) ^ 23081244448587857L) | 
            (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+9u) * 2u) ^ 23081291690606681L) |
            (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+13u) * 2u) - 5242959u)| 
            (uint)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+15u) * 2u) - 83))== 0) { if(s.__nc8d19c0233e2ff22d8e08c18(16)) { //l3
          s.__nfbf985a0b409cfd823ca7453 += 16;
          bool s1;
          // The child's own reader consumes its attributes and content and reports in s1 whether
          // its end tag is still left for this method to check.
          o.MSR_QUERY_PROPS = ValreRex.ASLL.MSR_QUERY_PROPS.afv(s, out s1);
          // Only then are the closing-tag characters compared. On a mismatch
          // __ne0e72642323c3b9944a1ee93 is called with the expected name before the position moves
          // 17 further.
          if(s1) { //l4
						s.__n25847212264bcb4a2fbc2383(18);
          if(((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2u) - 3080252u) | 
              (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+2u) * 2u) ^ 12666726144737357L) | 
              (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+6u) * 2u)  ^ 23081244448587857L) | 
              (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+10u) * 2u) ^ 23081291690606681L) |
              (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+14u) * 2u) - 5242959u)| 
              (uint)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+16u) * 2u) - 83)) != 0)
            s.__ne0e72642323c3b9944a1ee93("MSR-QUERY-PROPS");
            s.__nfbf985a0b409cfd823ca7453 += 17;
            // GT
            if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2u)==62){s.__nfbf985a0b409cfd823ca7453++;}else {s.__nf4a8642634f5dd9ed1159f35();}
          } //l4
        }} //l3
        // Pops MSR-QUERY-PROPS before pushing the next child, so both children occupy the same
        // stack slot in turn.
        s.__n422bc3492ff34cb974613531--;
        s.__n5e747b5623309ecb8547ce49();
        s.__n422bc3492ff34cb974613531++;
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "MSR-QUERY-RESULT-P-1";
        // Children are tried in this order only, so a MSR-QUERY-RESULT-P-1 placed before
        // MSR-QUERY-PROPS is not matched at that point.
        s.__n25847212264bcb4a2fbc2383(22);
        if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2u) == 60 &&
          *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+11u) * 2u) == 82 &&
          ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+1u) * 2u) ^ 12666726144737357L) | 
            (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+5u) * 2u) ^ 23081244448587857L) | 
            (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+9u) * 2u) ^ 19422125583302745L) | 
            (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+13u) * 2u) ^ 23644224466780243L) | 
            (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+17u) * 2u) ^ 13792467137593389L)) == 0) { if(s.__nc8d19c0233e2ff22d8e08c18(21)) { //l3
          s.__nfbf985a0b409cfd823ca7453 += 21;
          bool s2;
          // Parsed by TOPIC_CONTENT's reader, the type ToXml names when it writes this child.
          o.MSR_QUERY_RESULT_P_1 = ValreRex.ASLL.TOPIC_CONTENT.ncu(s, out s2);
          if(s2) { //l4
						s.__n25847212264bcb4a2fbc2383(23);
            if(((long)(ulong)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2u) - 3080252u) | 
              (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+2u) * 2u) ^ 12666726144737357L) | 
              (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+6u) * 2u)  ^ 23081244448587857L) | 
              (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+10u) * 2u) ^ 19422125583302745L) |
              (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+14u) * 2u) ^ 23644224466780243L) | 
              (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+18u) * 2u) ^ 13792467137593389L)) != 0)
              s.__ne0e72642323c3b9944a1ee93("MSR-QUERY-RESULT-P-1");
            // Skips the closing tag's characters, 22 here, then handles '>' the same way as for
            // the first child.
            s.__nfbf985a0b409cfd823ca7453 += 22;
            // GT
            if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2u)==62){s.__nfbf985a0b409cfd823ca7453++;}else {s.__nf4a8642634f5dd9ed1159f35();}
          } //l4
        }} //l3
        // Pops the second child's name, returning the counter to the value it had on entry.
        s.__n422bc3492ff34cb974613531--;
        s.__n5e747b5623309ecb8547ce49();
      }
      else //l2
	      s.__n5e747b5623309ecb8547ce49();
    // Attributes that never appeared keep their defaults: null strings, false Specified flags and
    // null children.
    return o;
	  } // irm()

  } // MSR_QUERY_P_1
} // namespace ValreRex.ASLL
