/*
 * Writes and reads one XML element that groups life-cycle state definitions, on top of the
 * ARATPBluePrint base class that declares the shared fields (short name, long name, description,
 * category, admin data, introduction, annotations, short-name pattern, S, T, UUID). ToXml hands
 * off to Write, which emits the start tag with its optional S, T and UUID attributes, then each
 * non-null child in one fixed order, then the end tag. FromXml reads from a scanner positioned
 * inside the start tag: it loops over the attributes, then, unless the tag is empty, walks that
 * same child order once and hands each child to its own type's FromXml. The string overload wraps
 * the text in a scanner and disposes it when parsing returns.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_LIFE_CYCLE_STATE_DEFINITION_GROUP;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
   public class LIFE_CYCLE_STATE_DEFINITION_GROUP : ARATPBluePrint
	{
		/// <summary>
		/// Child elements declared by this class; the rest live in the base class. Each field is
		/// null when its element is absent, and Write skips null fields, so leaving one null omits
		/// that element from the output.
		/// </summary>
		protected LIFE_CYCLE_STATE_DEFINITION_GROUPSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected VARIATION_POINT m_VARIATION_POINT;
		protected LIFE_CYCLE_STATE_DEFINITION_GROUPBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS;
		protected LIFE_CYCLE_STATE_DEFINITION_GROUPLC_STATES m_LC_STATES;
		/// <summary>
		/// Plain pass-through accessors with no checks; assigning null removes the element from the
		/// next Write.
		/// </summary>
		public LIFE_CYCLE_STATE_DEFINITION_GROUPSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; } }
		public VARIATION_POINT VARIATION_POINT { get { return m_VARIATION_POINT; } set { m_VARIATION_POINT = value; } }
		public LIFE_CYCLE_STATE_DEFINITION_GROUPBLUEPRINT_POLICYS BLUEPRINT_POLICYS { get { return m_BLUEPRINT_POLICYS; } set { m_BLUEPRINT_POLICYS = value; } }
		public LIFE_CYCLE_STATE_DEFINITION_GROUPLC_STATES LC_STATES { get { return m_LC_STATES; } set { m_LC_STATES = value; } }
		/// <summary>
		/// Produces the same element as Write and adds a CR LF after the end tag, so consecutive
		/// elements written by ToXml each start on a new line.
		/// </summary>
		public  override void ToXml( XmlStreamWriter sbXml,  string sTag,  string sType)
		{
			Write(sbXml,  sTag,  sType );
			sbXml.m_s('\r', '\n');
		}
		/// <summary>
		/// Emits the whole element. Attributes come before the '&gt;' and children after it, each
		/// child only when its field is non-null. Child order matches the sequence FromXml tests,
		/// so what is written here can be parsed back by this class.
		/// </summary>
		internal void Write(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size estimate for the start-tag line, passed to LineOfLength: fixed overheads plus
			// the tag length plus 8 per character of each attribute value. Example: a 10-character
			// tag, S and T null and a 36-character UUID gives 5+10+5+0+5+0+8+288+33+12 = 366.
			int l = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 33 + 12;
			sbXml.LineOfLength((uint)l);
			sbXml.m_s('<');
			sbXml.m_s(sTag);
			// The xsi:type attribute is written only when the caller's expected type name differs
			// from this element's own name, so that a reader expecting a different type still
			// learns the concrete one.
			if (sType != "LIFE-CYCLE-STATE-DEFINITION-GROUP")
				sbXml.m_s(" xsi:type=\"LIFE-CYCLE-STATE-DEFINITION-GROUP\"");
			if (m_S != null)
			{
				sbXml.m_s(" S=\"");
				// Attribute values go through m_csd_refDecode rather than being appended raw; T
				// and UUID below are handled the same way.
				sbXml.m_csd_refDecode(m_S);
				sbXml.m_s('\"');
			}
			if (m_T != null)
			{
				sbXml.m_s(" T=\"");
				sbXml.m_csd_refDecode(m_T);
				sbXml.m_s('\"');
			}
			if (m_UUID != null)
			{
				sbXml.m_s(" UUID=\"");
				sbXml.m_csd_refDecode(m_UUID);
				sbXml.m_s('\"');
			}
			// Closes the start tag and ends the line; children and the end tag follow on later
			// lines.
			sbXml.m_s('>', '\r', '\n');
			// SHORT-NAME is written first, as it is the only child FromXml requires. Moving any
			// call here without changing the parse order would produce elements that FromXml does
			// not match at their new position.
			if (m_SHORT_NAME != null) m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			// The list-type children (fragments, annotations, policies, states) take only a tag,
			// while single-value children also get a type name.
			if (m_SHORT_NAME_FRAGMENTS != null) m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			if (m_LONG_NAME != null) m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			if (m_DESC != null) m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			if (m_CATEGORY != null) m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			if (m_ADMIN_DATA != null) m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			if (m_INTRODUCTION != null) m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			if (m_ANNOTATIONS != null) m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			if (m_VARIATION_POINT != null) m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			if (m_BLUEPRINT_POLICYS != null) m_BLUEPRINT_POLICYS.ToXml(sbXml, "BLUEPRINT-POLICYS");
			if (m_SHORT_NAME_PATTERN != null) m_SHORT_NAME_PATTERN.ToXml(sbXml, "SHORT-NAME-PATTERN", "STRING");
			if (m_LC_STATES != null) m_LC_STATES.ToXml(sbXml, "LC-STATES");
			// Writes the closing tag using the same sTag the caller gave for the opening tag.
			sbXml.WriteEndTag(sTag);
		}
		/// <summary>
		/// Parses a complete element from a string. The scanner is disposed when parsing returns,
		/// and the end-tag flag is discarded because no outer element remains to be read.
		/// </summary>
		public static new LIFE_CYCLE_STATE_DEFINITION_GROUP FromXml( string sXml)
		{
			using (XmlScanner xml = new XmlScanner(sXml, "LIFE-CYCLE-STATE-DEFINITION-GROUP", false))
				return FromXml(xml, out bool bScanEndTag);
		}
		/// <summary>
		/// Expects the scanner just past the element name inside the start tag. On return,
		/// bScanEndTag tells the caller whether the start tag ended with '&gt;' (true) or was
		/// settled by FindAndReadEndOfTag_ReadBeginTagEnd. The unsafe code reads UTF-16 characters
		/// directly from xml.pc at index iScan, comparing several characters at once by reading
		/// them as uint or long values.
		/// </summary>
		internal unsafe new static LIFE_CYCLE_STATE_DEFINITION_GROUP FromXml(XmlScanner xml, out bool bScanEndTag)
		{
			LIFE_CYCLE_STATE_DEFINITION_GROUP d = new LIFE_CYCLE_STATE_DEFINITION_GROUP();
			// Flags for each known attribute, so a second S, T or UUID in one tag throws Error.Dup
			// instead of silently replacing the first value.
			bool f_S = false, f_T = false, f_UUID = false;
			while (true)
			{
				xml.SkipWhiteSpace_ScanBeginTag();
				// At least five characters are checked before the reads below, which look at up to
				// five characters from iScan.
				xml.LengthCheck(5);
				xml.sCurrentElement = "S";
				// sCurrentElement names the attribute being tested, for use by the scanner during
				// the read. A match on this packed two-character comparison advances iScan by 2
				// and reads the quoted value into m_S.
				if (*(uint*)(xml.pc + xml.iScan * 2) == 3997779u)
				{
					xml.iScan += 2;
					if (f_S)
						throw new XmlScanException(Error.Dup, "S", xml.sXml);
					d.m_S = xml.ScanString();
					f_S = true;
				}
				else
				{
					xml.sCurrentElement = "T";
					if (*(uint*)(xml.pc + xml.iScan * 2) == 3997780u)
					{
						xml.iScan += 2;
						if (f_T)
							throw new XmlScanException(Error.Dup, "T", xml.sXml);
						d.m_T = xml.ScanString();
						f_T = true;
					}
					else
					{
						xml.sCurrentElement = "UUID";
						// UUID is tested with a single-character check first, then one long read
						// of four characters plus a separate test for the '=' at offset 4; a match
						// consumes all five characters.
						if (*(ushort*)(xml.pc + xml.iScan * 2) == (uint)'U' && ((*(long*)(xml.pc + xml.iScan * 2) ^ 0x44004900550055) | (*(ushort*)(xml.pc + (xml.iScan + 4) * 2) ^ '=')) == 0)
						{
							xml.iScan += 5;
							if (f_UUID)
								throw new XmlScanException(Error.Dup, "UUID", xml.sXml);
							d.m_UUID = xml.ScanString();
							f_UUID = true;
						}
						else
						{
							// The attribute loop ends only at '>' or "/>"; both are left
							// unconsumed so the code after the loop can tell them apart.
							if (*(ushort*)(xml.pc + xml.iScan * 2) == '>' || (*(ushort*)(xml.pc + xml.iScan * 2) == '/' && *(ushort*)(xml.pc + (xml.iScan + 1) * 2) == '>'))
								break;
							// Any attribute other than S, T or UUID is passed to ScanAttribute and
							// not stored, so unknown attributes do not stop the parse.
							xml.ScanAttribute();
						}
					}
				}
			}
			xml.sCurrentElement = null;
			bScanEndTag = true;
			// A plain '>' means the element has content. Otherwise the scanner decides through
			// FindAndReadEndOfTag_ReadBeginTagEnd, and a false result skips all child parsing.
			if (*(ushort*)(xml.pc + xml.iScan * 2) == '>')
				xml.iScan++;
			else
				bScanEndTag = xml.FindAndReadEndOfTag_ReadBeginTagEnd();
			if (bScanEndTag)
			{
				xml.SkipWhiteSpace_ScanBeginTag();
				// iEScan and eElements act as a stack of expected element names: each child step
				// pushes its name here and pops it after the attempt, whether it matched or not.
				xml.iEScan++;
				xml.eElements[xml.iEScan] = "SHORT-NAME";
				// LengthCheck is given one more than the characters the open-tag match consumes.
				// For SHORT-NAME, "<SHORT-NAME" is 11 characters, so the check is 12 and iScan
				// advances by 11.
				xml.LengthCheck(12);
				if (*(ushort*)(xml.pc + xml.iScan * 2) == '<' && *(ushort*)(xml.pc + (xml.iScan + 1) * 2) == 'S' && ((*(long*)(xml.pc + (xml.iScan + 1) * 2) ^ 0x52004F00480053) | (*(long*)(xml.pc + (xml.iScan + 5) * 2) ^ 0x41004E002D0054) | (*(uint*)(xml.pc + (xml.iScan + 9) * 2) ^ 0x45004D)) == 0 && xml.LengthCheckFalse(11))
				{
					xml.iScan += 11;
					// The child parser reads its own attributes and content, and reports through
					// bReadEndTag whether a closing tag still has to be consumed here.
					d.m_SHORT_NAME = IDENTIFIER.FromXml(xml, out bool bReadEndTag);
					if (bReadEndTag)
					{
						xml.LengthCheck(13);
						// Compares "</SHORT-NAME" in one combined test. On mismatch,
						// FindEndOfElementString searches for the closing tag. Either way, iScan
						// then advances past the 12 characters of "</SHORT-NAME".
						if (((*(uint*)(xml.pc + xml.iScan * 2) ^ 0x2F003C) | (*(long*)(xml.pc + (xml.iScan + 2) * 2) ^ 0x52004F00480053) | (*(long*)(xml.pc + (xml.iScan + 6) * 2) ^ 0x41004E002D0054) | (*(uint*)(xml.pc + (xml.iScan + 10) * 2) ^ 0x45004D)) != 0)
							xml.FindEndOfElementString("SHORT-NAME");
						xml.iScan += 12;
						// Anything other than an immediate '>', such as whitespace before it, is
						// handled by FindAndReadEndOfTag.
						if (*(ushort*)(xml.pc + xml.iScan * 2) == '>')
							xml.iScan++;
						else
							xml.FindAndReadEndOfTag();
					}
				}
				else
				{
					// SHORT-NAME is the only child whose absence throws; every later child is
					// optional and is simply skipped when its tag does not match.
					throw new XmlScanException(Error.UnexpectedElement, "SHORT-NAME", xml.sXml);
				}
				// Pops SHORT-NAME and moves to the next tag before trying the next expected child.
				xml.iEScan--;
				xml.SkipWhiteSpace_ScanBeginTag();
				xml.iEScan++;
				xml.eElements[xml.iEScan] = "SHORT-NAME-FRAGMENTS";
				xml.LengthCheck(22);
				// SHORT-NAME-FRAGMENTS shares its first characters with SHORT-NAME and
				// SHORT-NAME-PATTERN. The full-length comparison over all 21 characters is what
				// tells them apart.
				if (*(ushort*)(xml.pc + xml.iScan * 2) == '<' && *(ushort*)(xml.pc + (xml.iScan + 1) * 2) == 'S' && ((*(long*)(xml.pc + (xml.iScan + 1) * 2) ^ 0x52004F00480053) | (*(long*)(xml.pc + (xml.iScan + 5) * 2) ^ 0x41004E002D0054) | (*(long*)(xml.pc + (xml.iScan + 9) * 2) ^ 0x46002D0045004D) | (*(long*)(xml.pc + (xml.iScan + 13) * 2) ^ 0x4D004700410052) | (*(long*)(xml.pc + (xml.iScan + 17) * 2) ^ 0x530054004E0045)) == 0 && xml.LengthCheckFalse(21))
				{
					xml.iScan += 21;
					d.m_SHORT_NAME_FRAGMENTS = LIFE_CYCLE_STATE_DEFINITION_GROUPSHORT_NAME_FRAGMENTS.FromXml(xml, out bool bReadEndTag);
					if (bReadEndTag)
					{
						xml.LengthCheck(23);
						if (((*(uint*)(xml.pc + xml.iScan * 2) ^ 0x2F003C) | (*(long*)(xml.pc + (xml.iScan + 2) * 2) ^ 0x52004F00480053) | (*(long*)(xml.pc + (xml.iScan + 6) * 2) ^ 0x41004E002D0054) | (*(long*)(xml.pc + (xml.iScan + 10) * 2) ^ 0x46002D0045004D) | (*(long*)(xml.pc + (xml.iScan + 14) * 2) ^ 0x4D004700410052) | (*(long*)(xml.pc + (xml.iScan + 18) * 2) ^ 0x530054004E0045)) != 0)
							xml.FindEndOfElementString("SHORT-NAME-FRAGMENTS");
						xml.iScan += 22;
						if (*(ushort*)(xml.pc + xml.iScan * 2) == '>')
							xml.iScan++;
						else
							xml.FindAndReadEndOfTag();
					}
				}
				xml.iEScan--;
				xml.SkipWhiteSpace_ScanBeginTag();
				xml.iEScan++;
				xml.eElements[xml.iEScan] = "LONG-NAME";
				xml.LengthCheck(11);
				// Each child is tried only at its own place in this sequence. A child that appears
				// earlier or later than its slot is not matched here.
				if (*(ushort*)(xml.pc + xml.iScan * 2) == '<' && *(ushort*)(xml.pc + (xml.iScan + 1) * 2) == 'L' && ((*(long*)(xml.pc + (xml.iScan + 1) * 2) ^ 0x47004E004F004C) | (*(long*)(xml.pc + (xml.iScan + 5) * 2) ^ 0x4D0041004E002D) | (*(ushort*)(xml.pc + (xml.iScan + 9) * 2) ^ 'E')) == 0 && xml.LengthCheckFalse(10))
				{
					xml.iScan += 10;
					d.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(xml, out bool bReadEndTag);
					if (bReadEndTag)
					{
						xml.LengthCheck(12);
						if (((*(uint*)(xml.pc + xml.iScan * 2) ^ 0x2F003C) | (*(long*)(xml.pc + (xml.iScan + 2) * 2) ^ 0x47004E004F004C) | (*(long*)(xml.pc + (xml.iScan + 6) * 2) ^ 0x4D0041004E002D) | (*(ushort*)(xml.pc + (xml.iScan + 10) * 2) ^ 'E')) != 0)
							xml.FindEndOfElementString("LONG-NAME");
						xml.iScan += 11;
						if (*(ushort*)(xml.pc + xml.iScan * 2) == '>')
							xml.iScan++;
						else
							xml.FindAndReadEndOfTag();
					}
				}
				xml.iEScan--;
				xml.SkipWhiteSpace_ScanBeginTag();
				xml.iEScan++;
				xml.eElements[xml.iEScan] = "DESC";
				xml.LengthCheck(6);
				// DESC is short enough that its four name characters are compared in one long
				// read, with no XOR chaining.
				if (*(ushort*)(xml.pc + xml.iScan * 2) == '<' && *(ushort*)(xml.pc + (xml.iScan + 1) * 2) == 'D' && *(long*)(xml.pc + (xml.iScan + 1) * 2) == 0x43005300450044L && xml.LengthCheckFalse(5))
				{
					xml.iScan += 5;
					d.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(xml, out bool bReadEndTag);
					if (bReadEndTag)
					{
						xml.LengthCheck(7);
						if (((*(uint*)(xml.pc + xml.iScan * 2) ^ 0x2F003C) | (*(long*)(xml.pc + (xml.iScan + 2) * 2) ^ 0x43005300450044)) != 0)
							xml.FindEndOfElementString("DESC");
						xml.iScan += 6;
						if (*(ushort*)(xml.pc + xml.iScan * 2) == '>')
							xml.iScan++;
						else
							xml.FindAndReadEndOfTag();
					}
				}
				xml.iEScan--;
				xml.SkipWhiteSpace_ScanBeginTag();
				xml.iEScan++;
				xml.eElements[xml.iEScan] = "CATEGORY";
				xml.LengthCheck(10);
				if (*(ushort*)(xml.pc + xml.iScan * 2) == '<' && *(ushort*)(xml.pc + (xml.iScan + 1) * 2) == 'C' && ((*(long*)(xml.pc + (xml.iScan + 1) * 2) ^ 0x45005400410043) | (*(long*)(xml.pc + (xml.iScan + 5) * 2) ^ 0x590052004F0047)) == 0 && xml.LengthCheckFalse(9))
				{
					xml.iScan += 9;
					d.m_CATEGORY = CATEGORY_STRING.FromXml(xml, out bool bReadEndTag);
					if (bReadEndTag)
					{
						xml.LengthCheck(11);
						if (((*(uint*)(xml.pc + xml.iScan * 2) ^ 0x2F003C) | (*(long*)(xml.pc + (xml.iScan + 2) * 2) ^ 0x45005400410043) | (*(long*)(xml.pc + (xml.iScan + 6) * 2) ^ 0x590052004F0047)) != 0)
							xml.FindEndOfElementString("CATEGORY");
						xml.iScan += 10;
						if (*(ushort*)(xml.pc + xml.iScan * 2) == '>')
							xml.iScan++;
						else
							xml.FindAndReadEndOfTag();
					}
				}
				xml.iEScan--;
				xml.SkipWhiteSpace_ScanBeginTag();
				xml.iEScan++;
				xml.eElements[xml.iEScan] = "ADMIN-DATA";
				xml.LengthCheck(12);
				if (*(ushort*)(xml.pc + xml.iScan * 2) == '<' && *(ushort*)(xml.pc + (xml.iScan + 1) * 2) == 'A' && ((*(long*)(xml.pc + (xml.iScan + 1) * 2) ^ 0x49004D00440041) | (*(long*)(xml.pc + (xml.iScan + 5) * 2) ^ 0x410044002D004E) | (*(uint*)(xml.pc + (xml.iScan + 9) * 2) ^ 0x410054)) == 0 && xml.LengthCheckFalse(11))
				{
					xml.iScan += 11;
					d.m_ADMIN_DATA = ADMIN_DATA.FromXml(xml, out bool bReadEndTag);
					if (bReadEndTag)
					{
						xml.LengthCheck(13);
						if (((*(uint*)(xml.pc + xml.iScan * 2) ^ 0x2F003C) | (*(long*)(xml.pc + (xml.iScan + 2) * 2) ^ 0x49004D00440041) | (*(long*)(xml.pc + (xml.iScan + 6) * 2) ^ 0x410044002D004E) | (*(uint*)(xml.pc + (xml.iScan + 10) * 2) ^ 0x410054)) != 0)
							xml.FindEndOfElementString("ADMIN-DATA");
						xml.iScan += 12;
						if (*(ushort*)(xml.pc + xml.iScan * 2) == '>')
							xml.iScan++;
						else
							xml.FindAndReadEndOfTag();
					}
				}
				xml.iEScan--;
				xml.SkipWhiteSpace_ScanBeginTag();
				xml.iEScan++;
				xml.eElements[xml.iEScan] = "INTRODUCTION";
				xml.LengthCheck(14);
				if (*(ushort*)(xml.pc + xml.iScan * 2) == '<' && *(ushort*)(xml.pc + (xml.iScan + 1) * 2) == 'I' && ((*(long*)(xml.pc + (xml.iScan + 1) * 2) ^ 0x520054004E0049) | (*(long*)(xml.pc + (xml.iScan + 5) * 2) ^ 0x4300550044004F) | (*(long*)(xml.pc + (xml.iScan + 9) * 2) ^ 0x4E004F00490054)) == 0 && xml.LengthCheckFalse(13))
				{
					xml.iScan += 13;
					d.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(xml, out bool bReadEndTag);
					if (bReadEndTag)
					{
						xml.LengthCheck(15);
						if (((*(uint*)(xml.pc + xml.iScan * 2) ^ 0x2F003C) | (*(long*)(xml.pc + (xml.iScan + 2) * 2) ^ 0x520054004E0049) | (*(long*)(xml.pc + (xml.iScan + 6) * 2) ^ 0x4300550044004F) | (*(long*)(xml.pc + (xml.iScan + 10) * 2) ^ 0x4E004F00490054)) != 0)
							xml.FindEndOfElementString("INTRODUCTION");
						xml.iScan += 14;
						if (*(ushort*)(xml.pc + xml.iScan * 2) == '>')
							xml.iScan++;
						else
							xml.FindAndReadEndOfTag();
					}
				}
				xml.iEScan--;
				xml.SkipWhiteSpace_ScanBeginTag();
				xml.iEScan++;
				xml.eElements[xml.iEScan] = "ANNOTATIONS";
				xml.LengthCheck(13);
				if (*(ushort*)(xml.pc + xml.iScan * 2) == '<' && *(ushort*)(xml.pc + (xml.iScan + 1) * 2) == 'A' && ((*(long*)(xml.pc + (xml.iScan + 1) * 2) ^ 0x4F004E004E0041) | (*(long*)(xml.pc + (xml.iScan + 5) * 2) ^ 0x49005400410054) | (*(uint*)(xml.pc + (xml.iScan + 9) * 2) ^ 0x4E004F) | (*(ushort*)(xml.pc + (xml.iScan + 11) * 2) ^ 'S')) == 0 && xml.LengthCheckFalse(12))
				{
					xml.iScan += 12;
					d.m_ANNOTATIONS = ANNOTATIONS.FromXml(xml, out bool bReadEndTag);
					if (bReadEndTag)
					{
						xml.LengthCheck(14);
						if (((*(uint*)(xml.pc + xml.iScan * 2) ^ 0x2F003C) | (*(long*)(xml.pc + (xml.iScan + 2) * 2) ^ 0x4F004E004E0041) | (*(long*)(xml.pc + (xml.iScan + 6) * 2) ^ 0x49005400410054) | (*(uint*)(xml.pc + (xml.iScan + 10) * 2) ^ 0x4E004F) | (*(ushort*)(xml.pc + (xml.iScan + 12) * 2) ^ 'S')) != 0)
							xml.FindEndOfElementString("ANNOTATIONS");
						xml.iScan += 13;
						if (*(ushort*)(xml.pc + xml.iScan * 2) == '>')
							xml.iScan++;
						else
							xml.FindAndReadEndOfTag();
					}
				}
				xml.iEScan--;
				xml.SkipWhiteSpace_ScanBeginTag();
				xml.iEScan++;
				xml.eElements[xml.iEScan] = "VARIATION-POINT";
				xml.LengthCheck(17);
				if (*(ushort*)(xml.pc + xml.iScan * 2) == '<' && *(ushort*)(xml.pc + (xml.iScan + 1) * 2) == 'V' && ((*(long*)(xml.pc + (xml.iScan + 1) * 2) ^ 0x49005200410056) | (*(long*)(xml.pc + (xml.iScan + 5) * 2) ^ 0x4F004900540041) | (*(long*)(xml.pc + (xml.iScan + 9) * 2) ^ 0x4F0050002D004E) | (*(uint*)(xml.pc + (xml.iScan + 13) * 2) ^ 0x4E0049) | (*(ushort*)(xml.pc + (xml.iScan + 15) * 2) ^ 'T')) == 0 && xml.LengthCheckFalse(16))
				{
					xml.iScan += 16;
					d.m_VARIATION_POINT = VARIATION_POINT.FromXml(xml, out bool bReadEndTag);
					if (bReadEndTag)
					{
						xml.LengthCheck(18);
						if (((*(uint*)(xml.pc + xml.iScan * 2) ^ 0x2F003C) | (*(long*)(xml.pc + (xml.iScan + 2) * 2) ^ 0x49005200410056) | (*(long*)(xml.pc + (xml.iScan + 6) * 2) ^ 0x4F004900540041) | (*(long*)(xml.pc + (xml.iScan + 10) * 2) ^ 0x4F0050002D004E) | (*(uint*)(xml.pc + (xml.iScan + 14) * 2) ^ 0x4E0049) | (*(ushort*)(xml.pc + (xml.iScan + 16) * 2) ^ 'T')) != 0)
							xml.FindEndOfElementString("VARIATION-POINT");
						xml.iScan += 17;
						if (*(ushort*)(xml.pc + xml.iScan * 2) == '>')
							xml.iScan++;
						else
							xml.FindAndReadEndOfTag();
					}
				}
				xml.iEScan--;
				xml.SkipWhiteSpace_ScanBeginTag();
				xml.iEScan++;
				xml.eElements[xml.iEScan] = "BLUEPRINT-POLICYS";
				xml.LengthCheck(19);
				if (*(ushort*)(xml.pc + xml.iScan * 2) == '<' && *(ushort*)(xml.pc + (xml.iScan + 1) * 2) == 'B' && ((*(long*)(xml.pc + (xml.iScan + 1) * 2) ^ 0x450055004C0042) | (*(long*)(xml.pc + (xml.iScan + 5) * 2) ^ 0x4E004900520050) | (*(long*)(xml.pc + (xml.iScan + 9) * 2) ^ 0x4F0050002D0054) | (*(long*)(xml.pc + (xml.iScan + 13) * 2) ^ 0x5900430049004C) | (*(ushort*)(xml.pc + (xml.iScan + 17) * 2) ^ 'S')) == 0 && xml.LengthCheckFalse(18))
				{
					xml.iScan += 18;
					d.m_BLUEPRINT_POLICYS = LIFE_CYCLE_STATE_DEFINITION_GROUPBLUEPRINT_POLICYS.FromXml(xml, out bool bReadEndTag);
					if (bReadEndTag)
					{
						xml.LengthCheck(20);
						if (((*(uint*)(xml.pc + xml.iScan * 2) ^ 0x2F003C) | (*(long*)(xml.pc + (xml.iScan + 2) * 2) ^ 0x450055004C0042) | (*(long*)(xml.pc + (xml.iScan + 6) * 2) ^ 0x4E004900520050) | (*(long*)(xml.pc + (xml.iScan + 10) * 2) ^ 0x4F0050002D0054) | (*(long*)(xml.pc + (xml.iScan + 14) * 2) ^ 0x5900430049004C) | (*(ushort*)(xml.pc + (xml.iScan + 18) * 2) ^ 'S')) != 0)
							xml.FindEndOfElementString("BLUEPRINT-POLICYS");
						xml.iScan += 19;
						if (*(ushort*)(xml.pc + xml.iScan * 2) == '>')
							xml.iScan++;
						else
							xml.FindAndReadEndOfTag();
					}
				}
				xml.iEScan--;
				xml.SkipWhiteSpace_ScanBeginTag();
				xml.iEScan++;
				xml.eElements[xml.iEScan] = "SHORT-NAME-PATTERN";
				xml.LengthCheck(20);
				// This must come after BLUEPRINT-POLICYS and before LC-STATES to mirror Write. The
				// comparison covers all 19 characters so that SHORT-NAME-PATTERN is not confused
				// with the other SHORT-NAME tags.
				if (*(ushort*)(xml.pc + xml.iScan * 2) == '<' && *(ushort*)(xml.pc + (xml.iScan + 1) * 2) == 'S' && ((*(long*)(xml.pc + (xml.iScan + 1) * 2) ^ 0x52004F00480053) | (*(long*)(xml.pc + (xml.iScan + 5) * 2) ^ 0x41004E002D0054) | (*(long*)(xml.pc + (xml.iScan + 9) * 2) ^ 0x50002D0045004D) | (*(long*)(xml.pc + (xml.iScan + 13) * 2) ^ 0x45005400540041) | (*(uint*)(xml.pc + (xml.iScan + 17) * 2) ^ 0x4E0052)) == 0 && xml.LengthCheckFalse(19))
				{
					xml.iScan += 19;
					d.m_SHORT_NAME_PATTERN = STRING.FromXml(xml, out bool bReadEndTag);
					if (bReadEndTag)
					{
						xml.LengthCheck(21);
						if (((*(uint*)(xml.pc + xml.iScan * 2) ^ 0x2F003C) | (*(long*)(xml.pc + (xml.iScan + 2) * 2) ^ 0x52004F00480053) | (*(long*)(xml.pc + (xml.iScan + 6) * 2) ^ 0x41004E002D0054) | (*(long*)(xml.pc + (xml.iScan + 10) * 2) ^ 0x50002D0045004D) | (*(long*)(xml.pc + (xml.iScan + 14) * 2) ^ 0x45005400540041) | (*(uint*)(xml.pc + (xml.iScan + 18) * 2) ^ 0x4E0052)) != 0)
							xml.FindEndOfElementString("SHORT-NAME-PATTERN");
						xml.iScan += 20;
						if (*(ushort*)(xml.pc + xml.iScan * 2) == '>')
							xml.iScan++;
						else
							xml.FindAndReadEndOfTag();
					}
				}
				xml.iEScan--;
				xml.SkipWhiteSpace_ScanBeginTag();
				xml.iEScan++;
				xml.eElements[xml.iEScan] = "LC-STATES";
				xml.LengthCheck(11);
				// LC-STATES is the last child tried. After it, parsing of this element ends even
				// if more tags follow.
				if (*(ushort*)(xml.pc + xml.iScan * 2) == '<' && *(ushort*)(xml.pc + (xml.iScan + 1) * 2) == 'L' && ((*(long*)(xml.pc + (xml.iScan + 1) * 2) ^ 0x53002D0043004C) | (*(long*)(xml.pc + (xml.iScan + 5) * 2) ^ 0x45005400410054) | (*(ushort*)(xml.pc + (xml.iScan + 9) * 2) ^ 'S')) == 0 && xml.LengthCheckFalse(10))
				{
					xml.iScan += 10;
					d.m_LC_STATES = LIFE_CYCLE_STATE_DEFINITION_GROUPLC_STATES.FromXml(xml, out bool bReadEndTag);
					if (bReadEndTag)
					{
						xml.LengthCheck(12);
						if (((*(uint*)(xml.pc + xml.iScan * 2) ^ 0x2F003C) | (*(long*)(xml.pc + (xml.iScan + 2) * 2) ^ 0x53002D0043004C) | (*(long*)(xml.pc + (xml.iScan + 6) * 2) ^ 0x45005400410054) | (*(ushort*)(xml.pc + (xml.iScan + 10) * 2) ^ 'S')) != 0)
							xml.FindEndOfElementString("LC-STATES");
						xml.iScan += 11;
						if (*(ushort*)(xml.pc + xml.iScan * 2) == '>')
							xml.iScan++;
						else
							xml.FindAndReadEndOfTag();
					}
				}
				// Pops the last expected name and moves the scanner to the next tag for the
				// caller, which then reads the closing tag of this element.
				xml.iEScan--;
				xml.SkipWhiteSpace_ScanBeginTag();
			}
			else
				xml.SkipWhiteSpace_ScanBeginTag();

			// Returns the populated object. Attributes and optional children that were not found
			// stay null.
			return d;
		}
	}
}
