/*
 * Reads and writes the ABSTRACT-CLASS-TAILORING XML element for this partial class, whose five
 * public properties only expose optional child objects. ToXml and WriteXml write the start tag
 * with the S, T and UUID attributes, then each non-null child in one fixed order by calling that
 * child's own ToXml, then the end tag. FromXml works the other way over an XmlScanner: it reads
 * the attributes, then tries each child slot in the same order, hands the element body to the
 * child type's FromXml, and checks the matching closing tag itself. The scanner's pos, tag stack
 * and ident are shared with every nested reader, so each step must leave pos just after what it
 * consumed.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ABSTRACT_CLASS_TAILORING;
using System;

using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// a tailoring class
	/// <para/>An ABSTRACT-CLASS-TAILORING can only be used to tailor managed objects, its not possible to attach an arbitrary element to an ABSTRACT-CLASS-TAILORING instance.
	/// <para>Revision: 8.0.0</para>
	/// </summary>
	public partial class ABSTRACT_CLASS_TAILORING : ARIdentifiable
	{


	#region ---------- fields

		// (0..1)
		/// <summary>
		/// <para>This is an alternative for the 'SHORT-NAME' (1..1), if that name is unavailable or would lead to ambiguities</para>
		/// <para>If several name fragments exist, then the exact used SHORT-NAME might depend on the product processing the file</para>
		/// </summary>
		protected ABSTRACT_CLASS_TAILORINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
	
	
		// (0..1)
		/// <summary>
		/// <para>an alternate name for the tailoring</para>
		/// </summary>
		protected STRING m_ALTERNATIVE_NAME;
	
	
		// (0..1)
		/// <summary>
		/// <para>TAILORING for MULTIPLICITY-RESTRICTION-WITH-SEVERITY</para>
		/// </summary>
		protected MULTIPLICITY_RESTRICTION_WITH_SEVERITY m_MULTIPLICITY_RESTRICTION;
	
	
		// (0..1)
		/// <summary>
		/// <para>TAILORING for VARIATION-RESTRICTION-WITH-SEVERITY</para>
		/// <para>Without this element all referenced VARIATION-DATA-DICTIONARY-SPEC(s), VARIATION-VALUE-CODING(s), etc. in one VARIATION-POINT have to get defined in exactly one CONTAINER</para>
		/// <para>With this element different VARIATION-DATA-DICTIONARY-SPEC(s), VARIATION-VALUE-CODING(s), etc. in one VARIATION-POINT can get defined in multiple files</para>
		/// <para>This element can for example be used to split an A/ELC file in smaller files, when the lists of A/ELC variations gets too big</para>
		/// </summary>
		protected VARIATION_RESTRICTION_WITH_SEVERITY m_VARIATION_RESTRICTION;
	
	
		// (0..1)
		/// <summary>
		/// <para>This is the actual data to be tailored on the class level</para>
		/// </summary>
		protected ABSTRACT_CLASS_TAILORINGCLASS_CONTENTS m_CLASS_CONTENTS;
	
	
	#endregion


	#region ---------- properties
	
	
	
		// (0..1)
		/// <summary>
		/// <para>This is an alternative for the 'SHORT-NAME' (1..1), if that name is unavailable or would lead to ambiguities</para>
		/// <para>If several name fragments exist, then the exact used SHORT-NAME might depend on the product processing the file</para>
		/// </summary>
		public ABSTRACT_CLASS_TAILORINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			// Plain pass-through to the field with no checks; null means the element is absent,
			// and WriteXml then writes no SHORT-NAME-FRAGMENTS at all.
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}
		
		// (0..1)
		/// <summary>
		/// <para>an alternate name for the tailoring</para>
		/// </summary>
		public STRING ALTERNATIVE_NAME
		{
			// No validation on set; a null value makes WriteXml leave out ALTERNATIVE-NAME, and
			// FromXml leaves it null when that slot is not found.
			get { return m_ALTERNATIVE_NAME; }
			set { m_ALTERNATIVE_NAME = value; }
		}
		
		// (0..1)
		/// <summary>
		/// <para>TAILORING for MULTIPLICITY-RESTRICTION-WITH-SEVERITY</para>
		/// </summary>
		public MULTIPLICITY_RESTRICTION_WITH_SEVERITY MULTIPLICITY_RESTRICTION
		{
			// Stores whatever object is given; WriteXml writes it under the tag
			// MULTIPLICITY-RESTRICTION with type name MULTIPLICITY-RESTRICTION-WITH-SEVERITY when
			// it is non-null.
			get { return m_MULTIPLICITY_RESTRICTION; }
			set { m_MULTIPLICITY_RESTRICTION = value; }
		}
		
		// (0..1)
		/// <summary>
		/// <para>TAILORING for VARIATION-RESTRICTION-WITH-SEVERITY</para>
		/// <para>Without this element all referenced VARIATION-DATA-DICTIONARY-SPEC(s), VARIATION-VALUE-CODING(s), etc. in one VARIATION-POINT have to get defined in exactly one CONTAINER</para>
		/// <para>With this element different VARIATION-DATA-DICTIONARY-SPEC(s), VARIATION-VALUE-CODING(s), etc. in one VARIATION-POINT can get defined in multiple files</para>
		/// <para>This element can for example be used to split an A/ELC file in smaller files, when the lists of A/ELC variations gets too big</para>
		/// </summary>
		public VARIATION_RESTRICTION_WITH_SEVERITY VARIATION_RESTRICTION
		{
			// Stores whatever object is given; null means no VARIATION-RESTRICTION element is
			// written or was read.
			get { return m_VARIATION_RESTRICTION; }
			set { m_VARIATION_RESTRICTION = value; }
		}
		
		// (0..1)
		/// <summary>
		/// <para>This is the actual data to be tailored on the class level</para>
		/// </summary>
		public ABSTRACT_CLASS_TAILORINGCLASS_CONTENTS CLASS_CONTENTS
		{
			// Stores whatever object is given; CLASS-CONTENTS is the last child WriteXml writes
			// and the last slot FromXml tries.
			get { return m_CLASS_CONTENTS; }
			set { m_CLASS_CONTENTS = value; }
		}
		
	#endregion


	#region ---------- XML persister methods
		/// <summary>
		/// <para>Writes the XML element followed by a line break.</para>
		/// </summary>
		/// <param name="sbXml">type: XmlStreamWriter</param>
		/// <param name="sTag">type: string</param>
		/// <param name="sType">type: string</param>
		public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
		{
			Guard.Check();
			// WriteXml does not end the line after the closing tag. ToXml adds the CR LF here, so
			// internal callers that use WriteXml directly decide what follows the end tag.
			WriteXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
		
		internal void WriteXml( XmlStreamWriter sbXml, string sTag , string sType )
		{
			// Passes the writer a size estimate before anything is written. It is made of fixed
			// amounts, plus the tag length, plus eight per character of each present attribute
			// value. For sTag "ABSTRACT-CLASS-TAILORING" (24 characters) and no attributes this
			// gives 5+24+5+5+8+24+12 = 83.
			sbXml.AppendSize((uint)(
				5 + sTag.Length +
				5 + (m_S != null ? m_S.Length * 8 : 0) +
				5 + (m_T != null ? m_T.Length * 8 : 0) +
				8 + (m_UUID != null ? m_UUID.Length * 8 : 0) +
				24 + 12
			));

			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is added only when the caller's expected type name differs.
			// ToXml(w, "X", "ABSTRACT-CLASS-TAILORING") writes a bare <X>, while any other sType,
			// such as a base type name, marks the concrete type in the output.
			if (!string.Equals(sType, "ABSTRACT-CLASS-TAILORING"))
			{
				sbXml.Append(" xsi:type=\"ABSTRACT-CLASS-TAILORING\"");
			}
			// Each attribute is written only when its value is non-null. The values pass through
			// AppendEscaped, unlike the fixed markup around them.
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
			sbXml.Append('>');
			// A CR LF follows the start tag so that the first child begins on its own line.
			sbXml.Append((char)0xD);
			sbXml.Append((char)0xA);
			// Children are written in the same order FromXml tries its slots, and the reader tries
			// each slot once, so a child placed out of order is not picked up at its slot. FromXml
			// throws when SHORT-NAME is missing, so an object that must be read back needs
			// m_SHORT_NAME set.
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
			if (m_ALTERNATIVE_NAME != null)
			{
				m_ALTERNATIVE_NAME.ToXml(sbXml, "ALTERNATIVE-NAME", "STRING");
			}
			if (m_MULTIPLICITY_RESTRICTION != null)
			{
				m_MULTIPLICITY_RESTRICTION.ToXml(sbXml, "MULTIPLICITY-RESTRICTION", "MULTIPLICITY-RESTRICTION-WITH-SEVERITY");
			}
			if (m_VARIATION_RESTRICTION != null)
			{
				m_VARIATION_RESTRICTION.ToXml(sbXml, "VARIATION-RESTRICTION", "VARIATION-RESTRICTION-WITH-SEVERITY");
			}
			if (m_CLASS_CONTENTS != null)
			{
				m_CLASS_CONTENTS.ToXml(sbXml, "CLASS-CONTENTS");
			}

			// The end tag uses the same sTag as the start tag, so the element name chosen by the
			// caller appears on both ends.
			sbXml.AppendEndTag(sTag);
		}

		/// <summary>
		/// Entry point for a whole XML string. The scanner is created for the root tag name
		/// ABSTRACT-CLASS-TAILORING and is disposed by the using block once reading returns or
		/// throws.
		/// </summary>
		public static ABSTRACT_CLASS_TAILORING FromXml( string sXml )
		{
			Guard.Check();
			using (XmlScanner s = new XmlScanner(sXml, "ABSTRACT-CLASS-TAILORING", false))
			{
				return FromXml(s, out bool bScanEndTag);
			}
		}

		/// <summary>
		/// Reads one element whose '&lt;' and tag name the caller has already consumed, so s.pos
		/// starts at the attribute list. On return, bScanEndTag tells the caller whether it still
		/// has to read the closing tag. Every nested reader called below follows the same contract,
		/// which is why each child block checks its own closing tag only when the child returns
		/// true.
		/// </summary>
		internal static unsafe ABSTRACT_CLASS_TAILORING FromXml( XmlScanner s, out bool bScanEndTag )
		{
			ABSTRACT_CLASS_TAILORING obj = new ABSTRACT_CLASS_TAILORING();

			// One flag per attribute, so that a second S, T or UUID in the same start tag throws
			// DuplicateAttribute instead of replacing the first value.
			bool _S = false;
			bool _T = false;
			bool _UUID = false;

			// Each pass skips whitespace, then either consumes one known attribute or hands off
			// what it finds. The loop ends only on '>' or '/>'.
			for (;;)
			{
				s.SkipWhiteSpace();

				// Requests the number of characters the probes below inspect: 5, the length of
				// "UUID=". The raw reads treat s.ptr as a byte address and s.pos as a UTF-16
				// character index, hence pos * 2; a uint read compares two characters at once.
				s.ScanBytes(5);

				s.ident = "S";
				// The name and '=' must be adjacent. "S=" matches, but "S =" fails all three
				// probes and goes to Skip_TagBounds. After a match, pos moves past both characters
				// so GetString starts at the value.
				if (*(uint*) (s.ptr + s.pos * 2) == 0x003D0053U /* S= */)
				{
					s.pos += 2;
					if (_S) throw new XmlScanException(Error.DuplicateAttribute, "S", s.line);

					obj.m_S = s.GetString();
					_S = true;
				}
				else
				{
					// T is probed only after S failed, so at most one attribute is consumed per
					// pass.
					s.ident = "T";
					if (*(uint*) (s.ptr + s.pos * 2) == 0x003D0054U /* T= */)
					{
						s.pos += 2;
						if (_T) throw new XmlScanException(Error.DuplicateAttribute, "T", s.line);

						obj.m_T = s.GetString();
						_T = true;
					}
					else
					{
						s.ident = "UUID";
						// The 16-bit test on 'U' runs first, so the 64-bit comparison of the four
						// name characters and the '=' check at offset 4 run only when the first
						// character already matches. On a match, pos skips the five characters of
						// "UUID=".
						if (
							*(ushort*) (s.ptr + s.pos * 2) == (ushort) 'U' &&
							*(long*) (s.ptr + s.pos * 2) == 0x0044004900550055L && //	"UUID"
							*(ushort*) (s.ptr + (s.pos + 4) * 2) == (ushort) '='
						)
						{
							s.pos += 5;
							if (_UUID) throw new XmlScanException(Error.DuplicateAttribute, "UUID", s.line);

							obj.m_UUID = s.GetString();
							_UUID = true;
						}
						else if (
							*(ushort*) (s.ptr + s.pos * 2) == 62 || //	>
							(
								*(ushort*) (s.ptr + s.pos * 2) == 47 && //	/
								*(ushort*) (s.ptr + (s.pos + 1) * 2) == 62 //	>
							)
						)
						{
							// The loop stops with pos still on '>' or '/', so the code after it
							// can tell an open start tag from an empty-element one.
							break;
						}
						else
						{
							// Any other attribute, for example the xsi:type that WriteXml can
							// write, is handed to Skip_TagBounds instead of being stored, and the
							// loop tries again.
							s.Skip_TagBounds();
						}
					}
				}
			}

			// ident is set only while attributes are matched and is cleared here, before the
			// children are read.
			s.ident = null;

			// bScanEndTag defaults to true for the '>' form, where children and a closing tag
			// follow. For '/>' the result of ScanEndTag decides, and when it is false the whole
			// child section is skipped.
			bScanEndTag = true;
			if (*(ushort*) (s.ptr + s.pos * 2) == 62) //	>
			{
				s.pos++;
			}
			else
			{
				bScanEndTag = s.ScanEndTag();
			}

			if (bScanEndTag)
			{
				// Each block below pushes its expected name on s.tags, probes for it once, and
				// pops it with s.tp-- before the next slot. An element that is not at its expected
				// slot is not read by this method and stays at s.pos for the caller.
				s.SkipWhiteSpace();
				// SHORT-NAME is the only required child. If its probe fails, WrongStartTag is
				// thrown, while every other slot that fails is left null.
				s.tags[++s.tp] = "SHORT-NAME";
				// Requests 12, one more than the 11 characters of "<SHORT-NAME". The same
				// one-extra pattern holds for every slot, for example 22 for the 21 characters of
				// "<SHORT-NAME-FRAGMENTS".
				s.ScanBytes(12);
				// The first two characters are tested on their own before the wider reads. Each
				// 64-bit read then compares four name characters at once, and a uint covers the
				// last two.
				if (
					*(ushort*) (s.ptr + s.pos * 2) == (ushort) '<' &&
					*(ushort*) (s.ptr + (s.pos + 1) * 2) == (ushort) 'S' &&
					*(long*) (s.ptr + (s.pos + 1) * 2) == 0x0052004F00480053L && //	"SHOR"
					*(long*) (s.ptr + (s.pos + 5) * 2) == 0x0041004E002D0054L && //	"T-NA"
					*(uint*) (s.ptr + (s.pos + 9) * 2) == 0x0045004DU && //	"ME"
					s.SameBytes(11)
				)
				{
					// pos moves past the start-tag name only, so IDENTIFIER.FromXml begins at the
					// attribute list just as this method does.
					s.pos += 11;  //		skip "<SHORT-NAME"
					bool bScanEnd_IDENTIFIER;
					obj.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bScanEnd_IDENTIFIER);
					// The closing tag is checked here only when the child left it unread. After an
					// empty-element child, nothing more is consumed.
					if (bScanEnd_IDENTIFIER)
					{
						// 13 characters are needed for "</SHORT-NAME>": 12 for "</SHORT-NAME" and
						// one for '>'. A mismatch reports Error_TagClose; then pos skips the 12,
						// and the next character must be '>' or Error_NoEndTag is reported.
						s.ScanBytes(13);
						if (
							*(uint*) (s.ptr + s.pos * 2) != 0x002F003CU || //	</
							*(long*) (s.ptr + (s.pos + 2) * 2) != 0x0052004F00480053L || //	"SHOR"
							*(long*) (s.ptr + (s.pos + 6) * 2) != 0x0041004E002D0054L || //	"T-NA"
							*(uint*) (s.ptr + (s.pos + 10) * 2) != 0x0045004DU //	"ME"
						)
						{
							s.Error_TagClose("SHORT-NAME");
						}
						s.pos += 12;	//	skip '</SHORT-NAME'

						if (*(ushort*) (s.ptr + s.pos * 2) != 62) //	>
						{
							s.Error_NoEndTag();
						}
						else
						{
							s.pos++;
						}
					}
				}
				else
				{
					throw new XmlScanException(Error.WrongStartTag, "SHORT-NAME", s.line);
				}
				// Pops SHORT-NAME so that s.tp is back at its entry value before the next slot
				// pushes its own name.
				s.tp--;
				s.SkipWhiteSpace();

				// SHORT-NAME-FRAGMENTS is optional. When the probe fails there is no else branch:
				// the field stays null and pos is unchanged for the LONG-NAME probe.
				s.tags[++s.tp] = "SHORT-NAME-FRAGMENTS";
				s.ScanBytes(22);
				if (
					*(ushort*) (s.ptr + s.pos * 2) == (ushort) '<' &&
					*(ushort*) (s.ptr + (s.pos + 1) * 2) == (ushort) 'S' &&
					*(long*) (s.ptr + (s.pos + 1) * 2) == 0x0052004F00480053L && //	"SHOR"
					*(long*) (s.ptr + (s.pos + 5) * 2) == 0x0041004E002D0054L && //	"T-NA"
					*(long*) (s.ptr + (s.pos + 9) * 2) == 0x0046002D0045004DL && //	"ME-F"
					*(long*) (s.ptr + (s.pos + 13) * 2) == 0x004D004700410052L && //	"RAGM"
					*(long*) (s.ptr + (s.pos + 17) * 2) == 0x00530054004E0045L && //	"ENTS"
					s.SameBytes(21)
				)
				{
					s.pos += 21;  //		skip "<SHORT-NAME-FRAGMENTS"
					bool bScanEnd_ABSTRACT_CLASS_TAILORINGSHORT_NAME_FRAGMENTS;
					obj.m_SHORT_NAME_FRAGMENTS = ABSTRACT_CLASS_TAILORINGSHORT_NAME_FRAGMENTS.FromXml(s, out bScanEnd_ABSTRACT_CLASS_TAILORINGSHORT_NAME_FRAGMENTS);
					if (bScanEnd_ABSTRACT_CLASS_TAILORINGSHORT_NAME_FRAGMENTS)
					{
						// 23 is 22 for "</SHORT-NAME-FRAGMENTS" plus one for '>'. Every closing
						// check below uses the same count.
						s.ScanBytes(23);
						if (
							*(uint*) (s.ptr + s.pos * 2) != 0x002F003CU || //	</
							*(long*) (s.ptr + (s.pos + 2) * 2) != 0x0052004F00480053L || //	"SHOR"
							*(long*) (s.ptr + (s.pos + 6) * 2) != 0x0041004E002D0054L || //	"T-NA"
							*(long*) (s.ptr + (s.pos + 10) * 2) != 0x0046002D0045004DL || //	"ME-F"
							*(long*) (s.ptr + (s.pos + 14) * 2) != 0x004D004700410052L || //	"RAGM"
							*(long*) (s.ptr + (s.pos + 18) * 2) != 0x00530054004E0045L //	"ENTS"
						)
						{
							s.Error_TagClose("SHORT-NAME-FRAGMENTS");
						}
						s.pos += 22;	//	skip '</SHORT-NAME-FRAGMENTS'

						if (*(ushort*) (s.ptr + s.pos * 2) != 62) //	>
						{
							s.Error_NoEndTag();
						}
						else
						{
							s.pos++;
						}
					}
				}
				s.tp--;
				s.SkipWhiteSpace();

				// LONG-NAME is nine characters: two 64-bit reads cover the first eight after '<'
				// and a 16-bit read checks the final 'E'.
				s.tags[++s.tp] = "LONG-NAME";
				s.ScanBytes(11);
				if (
					*(ushort*) (s.ptr + s.pos * 2) == (ushort) '<' &&
					*(ushort*) (s.ptr + (s.pos + 1) * 2) == (ushort) 'L' &&
					*(long*) (s.ptr + (s.pos + 1) * 2) == 0x0047004E004F004CL && //	"LONG"
					*(long*) (s.ptr + (s.pos + 5) * 2) == 0x004D0041004E002DL && //	"-NAM"
					*(ushort*) (s.ptr + (s.pos + 9) * 2) == (ushort) 'E' &&
					s.SameBytes(10)
				)
				{
					s.pos += 10;  //		skip "<LONG-NAME"
					bool bScanEnd_MULTILANGUAGE_LONG_NAME;
					obj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bScanEnd_MULTILANGUAGE_LONG_NAME);
					if (bScanEnd_MULTILANGUAGE_LONG_NAME)
					{
						s.ScanBytes(12);
						if (
							*(uint*) (s.ptr + s.pos * 2) != 0x002F003CU || //	</
							*(long*) (s.ptr + (s.pos + 2) * 2) != 0x0047004E004F004CL || //	"LONG"
							*(long*) (s.ptr + (s.pos + 6) * 2) != 0x004D0041004E002DL || //	"-NAM"
							*(ushort*) (s.ptr + (s.pos + 10) * 2) != (ushort) 'E'
						)
						{
							s.Error_TagClose("LONG-NAME");
						}
						s.pos += 11;	//	skip '</LONG-NAME'

						if (*(ushort*) (s.ptr + s.pos * 2) != 62) //	>
						{
							s.Error_NoEndTag();
						}
						else
						{
							s.pos++;
						}
					}
				}
				s.tp--;
				s.SkipWhiteSpace();

				s.tags[++s.tp] = "DESC";
				s.ScanBytes(6);
				// DESC is four characters, so a single 64-bit read covers the whole name after
				// '<', and pos advances by 5 to include '<'.
				if (
					*(ushort*) (s.ptr + s.pos * 2) == (ushort) '<' &&
					*(ushort*) (s.ptr + (s.pos + 1) * 2) == (ushort) 'D' &&
					*(long*) (s.ptr + (s.pos + 1) * 2) == 0x0043005300450044L && //	"DESC"
					s.SameBytes(5)
				)
				{
					s.pos += 5;  //		skip "<DESC"
					bool bScanEnd_MULTI_LANGUAGE_OVERVIEW_PARAGRAPH;
					obj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bScanEnd_MULTI_LANGUAGE_OVERVIEW_PARAGRAPH);
					if (bScanEnd_MULTI_LANGUAGE_OVERVIEW_PARAGRAPH)
					{
						s.ScanBytes(7);
						if (
							*(uint*) (s.ptr + s.pos * 2) != 0x002F003CU || //	</
							*(long*) (s.ptr + (s.pos + 2) * 2) != 0x0043005300450044L //	"DESC"
						)
						{
							s.Error_TagClose("DESC");
						}
						s.pos += 6;	//	skip '</DESC'

						if (*(ushort*) (s.ptr + s.pos * 2) != 62) //	>
						{
							s.Error_NoEndTag();
						}
						else
						{
							s.pos++;
						}
					}
				}
				s.tp--;
				s.SkipWhiteSpace();

				s.tags[++s.tp] = "CATEGORY";
				s.ScanBytes(10);
				// Two 64-bit reads cover the eight characters of CATEGORY, and pos then advances
				// by 9 to include '<'.
				if (
					*(ushort*) (s.ptr + s.pos * 2) == (ushort) '<' &&
					*(ushort*) (s.ptr + (s.pos + 1) * 2) == (ushort) 'C' &&
					*(long*) (s.ptr + (s.pos + 1) * 2) == 0x0045005400410043L && //	"CATE"
					*(long*) (s.ptr + (s.pos + 5) * 2) == 0x00590052004F0047L && //	"GORY"
					s.SameBytes(9)
				)
				{
					s.pos += 9;  //		skip "<CATEGORY"
					bool bScanEnd_CATEGORY_STRING;
					obj.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bScanEnd_CATEGORY_STRING);
					if (bScanEnd_CATEGORY_STRING)
					{
						s.ScanBytes(11);
						if (
							*(uint*) (s.ptr + s.pos * 2) != 0x002F003CU || //	</
							*(long*) (s.ptr + (s.pos + 2) * 2) != 0x0045005400410043L || //	"CATE"
							*(long*) (s.ptr + (s.pos + 6) * 2) != 0x00590052004F0047L //	"GORY"
						)
						{
							s.Error_TagClose("CATEGORY");
						}
						s.pos += 10;	//	skip '</CATEGORY'

						if (*(ushort*) (s.ptr + s.pos * 2) != 62) //	>
						{
							s.Error_NoEndTag();
						}
						else
						{
							s.pos++;
						}
					}
				}
				s.tp--;
				s.SkipWhiteSpace();

				s.tags[++s.tp] = "ADMIN-DATA";
				s.ScanBytes(12);
				if (
					*(ushort*) (s.ptr + s.pos * 2) == (ushort) '<' &&
					*(ushort*) (s.ptr + (s.pos + 1) * 2) == (ushort) 'A' &&
					*(long*) (s.ptr + (s.pos + 1) * 2) == 0x0049004D00440041L && //	"ADMI"
					*(long*) (s.ptr + (s.pos + 5) * 2) == 0x00410044002D004EL && //	"N-DA"
					*(uint*) (s.ptr + (s.pos + 9) * 2) == 0x00410054U && //	"TA"
					s.SameBytes(11)
				)
				{
					s.pos += 11;  //		skip "<ADMIN-DATA"
					bool bScanEnd_ADMIN_DATA;
					// The reader is called through its full name ValreRex.ASLL.ADMIN_DATA; the
					// result goes to m_ADMIN_DATA, which WriteXml writes back with the type name
					// ADMIN-DATA.
					obj.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bScanEnd_ADMIN_DATA);
					if (bScanEnd_ADMIN_DATA)
					{
						s.ScanBytes(13);
						if (
							*(uint*) (s.ptr + s.pos * 2) != 0x002F003CU || //	</
							*(long*) (s.ptr + (s.pos + 2) * 2) != 0x0049004D00440041L || //	"ADMI"
							*(long*) (s.ptr + (s.pos + 6) * 2) != 0x00410044002D004EL || //	"N-DA"
							*(uint*) (s.ptr + (s.pos + 10) * 2) != 0x00410054U //	"TA"
						)
						{
							s.Error_TagClose("ADMIN-DATA");
						}
						s.pos += 12;	//	skip '</ADMIN-DATA'

						if (*(ushort*) (s.ptr + s.pos * 2) != 62) //	>
						{
							s.Error_NoEndTag();
						}
						else
						{
							s.pos++;
						}
					}
				}
				s.tp--;
				s.SkipWhiteSpace();

				s.tags[++s.tp] = "INTRODUCTION";
				s.ScanBytes(14);
				if (
					*(ushort*) (s.ptr + s.pos * 2) == (ushort) '<' &&
					*(ushort*) (s.ptr + (s.pos + 1) * 2) == (ushort) 'I' &&
					*(long*) (s.ptr + (s.pos + 1) * 2) == 0x00520054004E0049L && //	"INTR"
					*(long*) (s.ptr + (s.pos + 5) * 2) == 0x004300550044004FL && //	"ODUC"
					*(long*) (s.ptr + (s.pos + 9) * 2) == 0x004E004F00490054L && //	"TION"
					s.SameBytes(13)
				)
				{
					s.pos += 13;  //		skip "<INTRODUCTION"
					bool bScanEnd_DOCUMENTATION_BLOCK;
					// An INTRODUCTION read here is stored in m_INTRODUCTION, and WriteXml writes
					// it back with the type name DOCUMENTATION-BLOCK.
					obj.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bScanEnd_DOCUMENTATION_BLOCK);
					if (bScanEnd_DOCUMENTATION_BLOCK)
					{
						s.ScanBytes(15);
						if (
							*(uint*) (s.ptr + s.pos * 2) != 0x002F003CU || //	</
							*(long*) (s.ptr + (s.pos + 2) * 2) != 0x00520054004E0049L || //	"INTR"
							*(long*) (s.ptr + (s.pos + 6) * 2) != 0x004300550044004FL || //	"ODUC"
							*(long*) (s.ptr + (s.pos + 10) * 2) != 0x004E004F00490054L //	"TION"
						)
						{
							s.Error_TagClose("INTRODUCTION");
						}
						s.pos += 14;	//	skip '</INTRODUCTION'

						if (*(ushort*) (s.ptr + s.pos * 2) != 62) //	>
						{
							s.Error_NoEndTag();
						}
						else
						{
							s.pos++;
						}
					}
				}
				s.tp--;
				s.SkipWhiteSpace();

				s.tags[++s.tp] = "ANNOTATIONS";
				s.ScanBytes(13);
				// ANNOTATIONS has eleven characters: two 64-bit reads, one 32-bit read and a final
				// 16-bit check on 'S' match it.
				if (
					*(ushort*) (s.ptr + s.pos * 2) == (ushort) '<' &&
					*(ushort*) (s.ptr + (s.pos + 1) * 2) == (ushort) 'A' &&
					*(long*) (s.ptr + (s.pos + 1) * 2) == 0x004F004E004E0041L && //	"ANNO"
					*(long*) (s.ptr + (s.pos + 5) * 2) == 0x0049005400410054L && //	"TATI"
					*(uint*) (s.ptr + (s.pos + 9) * 2) == 0x004E004FU && //	"ON"
					*(ushort*) (s.ptr + (s.pos + 11) * 2) == (ushort) 'S' &&
					s.SameBytes(12)
				)
				{
					s.pos += 12;  //		skip "<ANNOTATIONS"
					bool bScanEnd_ANNOTATIONS;
					obj.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bScanEnd_ANNOTATIONS);
					if (bScanEnd_ANNOTATIONS)
					{
						s.ScanBytes(14);
						if (
							*(uint*) (s.ptr + s.pos * 2) != 0x002F003CU || //	</
							*(long*) (s.ptr + (s.pos + 2) * 2) != 0x004F004E004E0041L || //	"ANNO"
							*(long*) (s.ptr + (s.pos + 6) * 2) != 0x0049005400410054L || //	"TATI"
							*(uint*) (s.ptr + (s.pos + 10) * 2) != 0x004E004FU || //	"ON"
							*(ushort*) (s.ptr + (s.pos + 12) * 2) != (ushort) 'S'
						)
						{
							s.Error_TagClose("ANNOTATIONS");
						}
						s.pos += 13;	//	skip '</ANNOTATIONS'

						if (*(ushort*) (s.ptr + s.pos * 2) != 62) //	>
						{
							s.Error_NoEndTag();
						}
						else
						{
							s.pos++;
						}
					}
				}
				s.tp--;
				s.SkipWhiteSpace();

				s.tags[++s.tp] = "ALTERNATIVE-NAME";
				s.ScanBytes(18);
				if (
					*(ushort*) (s.ptr + s.pos * 2) == (ushort) '<' &&
					*(ushort*) (s.ptr + (s.pos + 1) * 2) == (ushort) 'A' &&
					*(long*) (s.ptr + (s.pos + 1) * 2) == 0x00450054004C0041L && //	"ALTE"
					*(long*) (s.ptr + (s.pos + 5) * 2) == 0x00540041004E0052L && //	"RNAT"
					*(long*) (s.ptr + (s.pos + 9) * 2) == 0x002D004500560049L && //	"IVE-"
					*(long*) (s.ptr + (s.pos + 13) * 2) == 0x0045004D0041004EL && //	"NAME"
					s.SameBytes(17)
				)
				{
					s.pos += 17;  //		skip "<ALTERNATIVE-NAME"
					bool bScanEnd_STRING;
					// The content is read by STRING.FromXml into m_ALTERNATIVE_NAME, the field
					// behind the ALTERNATIVE_NAME property.
					obj.m_ALTERNATIVE_NAME = STRING.FromXml(s, out bScanEnd_STRING);
					if (bScanEnd_STRING)
					{
						s.ScanBytes(19);
						if (
							*(uint*) (s.ptr + s.pos * 2) != 0x002F003CU || //	</
							*(long*) (s.ptr + (s.pos + 2) * 2) != 0x00450054004C0041L || //	"ALTE"
							*(long*) (s.ptr + (s.pos + 6) * 2) != 0x00540041004E0052L || //	"RNAT"
							*(long*) (s.ptr + (s.pos + 10) * 2) != 0x002D004500560049L || //	"IVE-"
							*(long*) (s.ptr + (s.pos + 14) * 2) != 0x0045004D0041004EL //	"NAME"
						)
						{
							s.Error_TagClose("ALTERNATIVE-NAME");
						}
						s.pos += 18;	//	skip '</ALTERNATIVE-NAME'

						if (*(ushort*) (s.ptr + s.pos * 2) != 62) //	>
						{
							s.Error_NoEndTag();
						}
						else
						{
							s.pos++;
						}
					}
				}
				s.tp--;
				s.SkipWhiteSpace();

				s.tags[++s.tp] = "MULTIPLICITY-RESTRICTION";
				// This is the longest slot name. ScanBytes(26) covers the 25 characters of
				// "<MULTIPLICITY-RESTRICTION" plus one, and its closing check needs 27.
				s.ScanBytes(26);
				if (
					*(ushort*) (s.ptr + s.pos * 2) == (ushort) '<' &&
					*(ushort*) (s.ptr + (s.pos + 1) * 2) == (ushort) 'M' &&
					*(long*) (s.ptr + (s.pos + 1) * 2) == 0x0054004C0055004DL && //	"MULT"
					*(long*) (s.ptr + (s.pos + 5) * 2) == 0x0049004C00500049L && //	"IPLI"
					*(long*) (s.ptr + (s.pos + 9) * 2) == 0x0059005400490043L && //	"CITY"
					*(long*) (s.ptr + (s.pos + 13) * 2) == 0x005300450052002DL && //	"-RES"
					*(long*) (s.ptr + (s.pos + 17) * 2) == 0x0043004900520054L && //	"TRIC"
					*(long*) (s.ptr + (s.pos + 21) * 2) == 0x004E004F00490054L && //	"TION"
					s.SameBytes(25)
				)
				{
					s.pos += 25;  //		skip "<MULTIPLICITY-RESTRICTION"
					bool bScanEnd_MULTIPLICITY_RESTRICTION_WITH_SEVERITY;
					obj.m_MULTIPLICITY_RESTRICTION = MULTIPLICITY_RESTRICTION_WITH_SEVERITY.FromXml(s, out bScanEnd_MULTIPLICITY_RESTRICTION_WITH_SEVERITY);
					if (bScanEnd_MULTIPLICITY_RESTRICTION_WITH_SEVERITY)
					{
						s.ScanBytes(27);
						if (
							*(uint*) (s.ptr + s.pos * 2) != 0x002F003CU || //	</
							*(long*) (s.ptr + (s.pos + 2) * 2) != 0x0054004C0055004DL || //	"MULT"
							*(long*) (s.ptr + (s.pos + 6) * 2) != 0x0049004C00500049L || //	"IPLI"
							*(long*) (s.ptr + (s.pos + 10) * 2) != 0x0059005400490043L || //	"CITY"
							*(long*) (s.ptr + (s.pos + 14) * 2) != 0x005300450052002DL || //	"-RES"
							*(long*) (s.ptr + (s.pos + 18) * 2) != 0x0043004900520054L || //	"TRIC"
							*(long*) (s.ptr + (s.pos + 22) * 2) != 0x004E004F00490054L //	"TION"
						)
						{
							s.Error_TagClose("MULTIPLICITY-RESTRICTION");
						}
						s.pos += 26;	//	skip '</MULTIPLICITY-RESTRICTION'

						if (*(ushort*) (s.ptr + s.pos * 2) != 62) //	>
						{
							s.Error_NoEndTag();
						}
						else
						{
							s.pos++;
						}
					}
				}
				s.tp--;
				s.SkipWhiteSpace();

				// As with the other optional slots, a missing VARIATION-RESTRICTION leaves
				// m_VARIATION_RESTRICTION null, which WriteXml treats as absent.
				s.tags[++s.tp] = "VARIATION-RESTRICTION";
				s.ScanBytes(23);
				if (
					*(ushort*) (s.ptr + s.pos * 2) == (ushort) '<' &&
					*(ushort*) (s.ptr + (s.pos + 1) * 2) == (ushort) 'V' &&
					*(long*) (s.ptr + (s.pos + 1) * 2) == 0x0049005200410056L && //	"VARI"
					*(long*) (s.ptr + (s.pos + 5) * 2) == 0x004F004900540041L && //	"ATIO"
					*(long*) (s.ptr + (s.pos + 9) * 2) == 0x00450052002D004EL && //	"N-RE"
					*(long*) (s.ptr + (s.pos + 13) * 2) == 0x0049005200540053L && //	"STRI"
					*(long*) (s.ptr + (s.pos + 17) * 2) == 0x004F004900540043L && //	"CTIO"
					*(ushort*) (s.ptr + (s.pos + 21) * 2) == (ushort) 'N' &&
					s.SameBytes(22)
				)
				{
					s.pos += 22;  //		skip "<VARIATION-RESTRICTION"
					bool bScanEnd_VARIATION_RESTRICTION_WITH_SEVERITY;
					obj.m_VARIATION_RESTRICTION = VARIATION_RESTRICTION_WITH_SEVERITY.FromXml(s, out bScanEnd_VARIATION_RESTRICTION_WITH_SEVERITY);
					if (bScanEnd_VARIATION_RESTRICTION_WITH_SEVERITY)
					{
						s.ScanBytes(24);
						if (
							*(uint*) (s.ptr + s.pos * 2) != 0x002F003CU || //	</
							*(long*) (s.ptr + (s.pos + 2) * 2) != 0x0049005200410056L || //	"VARI"
							*(long*) (s.ptr + (s.pos + 6) * 2) != 0x004F004900540041L || //	"ATIO"
							*(long*) (s.ptr + (s.pos + 10) * 2) != 0x00450052002D004EL || //	"N-RE"
							*(long*) (s.ptr + (s.pos + 14) * 2) != 0x0049005200540053L || //	"STRI"
							*(long*) (s.ptr + (s.pos + 18) * 2) != 0x004F004900540043L || //	"CTIO"
							*(ushort*) (s.ptr + (s.pos + 22) * 2) != (ushort) 'N'
						)
						{
							s.Error_TagClose("VARIATION-RESTRICTION");
						}
						s.pos += 23;	//	skip '</VARIATION-RESTRICTION'

						if (*(ushort*) (s.ptr + s.pos * 2) != 62) //	>
						{
							s.Error_NoEndTag();
						}
						else
						{
							s.pos++;
						}
					}
				}
				s.tp--;
				s.SkipWhiteSpace();

				// CLASS-CONTENTS is the last slot. After it, pos sits at whatever follows, which
				// the caller checks as the closing tag when bScanEndTag is true.
				s.tags[++s.tp] = "CLASS-CONTENTS";
				s.ScanBytes(16);
				if (
					*(ushort*) (s.ptr + s.pos * 2) == (ushort) '<' &&
					*(ushort*) (s.ptr + (s.pos + 1) * 2) == (ushort) 'C' &&
					*(long*) (s.ptr + (s.pos + 1) * 2) == 0x00530041004C0043L && //	"CLAS"
					*(long*) (s.ptr + (s.pos + 5) * 2) == 0x004F0043002D0053L && //	"S-CO"
					*(long*) (s.ptr + (s.pos + 9) * 2) == 0x004E00450054004EL && //	"NTEN"
					*(uint*) (s.ptr + (s.pos + 13) * 2) == 0x00530054U && //	"TS"
					s.SameBytes(15)
				)
				{
					s.pos += 15;  //		skip "<CLASS-CONTENTS"
					bool bScanEnd_ABSTRACT_CLASS_TAILORINGCLASS_CONTENTS;
					obj.m_CLASS_CONTENTS = ABSTRACT_CLASS_TAILORINGCLASS_CONTENTS.FromXml(s, out bScanEnd_ABSTRACT_CLASS_TAILORINGCLASS_CONTENTS);
					if (bScanEnd_ABSTRACT_CLASS_TAILORINGCLASS_CONTENTS)
					{
						s.ScanBytes(17);
						if (
							*(uint*) (s.ptr + s.pos * 2) != 0x002F003CU || //	</
							*(long*) (s.ptr + (s.pos + 2) * 2) != 0x00530041004C0043L || //	"CLAS"
							*(long*) (s.ptr + (s.pos + 6) * 2) != 0x004F0043002D0053L || //	"S-CO"
							*(long*) (s.ptr + (s.pos + 10) * 2) != 0x004E00450054004EL || //	"NTEN"
							*(uint*) (s.ptr + (s.pos + 14) * 2) != 0x00530054U //	"TS"
						)
						{
							s.Error_TagClose("CLASS-CONTENTS");
						}
						s.pos += 16;	//	skip '</CLASS-CONTENTS'

						if (*(ushort*) (s.ptr + s.pos * 2) != 62) //	>
						{
							s.Error_NoEndTag();
						}
						else
						{
							s.pos++;
						}
					}
				}
				s.tp--;
				// Trailing whitespace is skipped so that the caller's closing-tag check starts
				// directly at '<'.
				s.SkipWhiteSpace();
			}
			else
			{
				// For the '/>' form only whitespace is skipped, and obj keeps every child field
				// null.
				s.SkipWhiteSpace();
			}
			// Nothing is added to obj after this point. When bScanEndTag is true, the caller still
			// has to consume this element's closing tag.
			return obj;
		}

	#endregion
	

	}
}
