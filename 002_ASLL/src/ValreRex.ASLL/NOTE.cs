/*
 * Represents a note block and converts it to and from XML text. ToXml writes the start tag with
 * whichever optional attributes are set, then LABEL, then each Choice item according to its
 * runtime type, then VARIATION-POINT, and finally closes the tag. FromXml opens a scanner on a
 * string and hands it to iut. iut reads attributes in any order but child elements only in the
 * fixed order LABEL, repeated Choice items, VARIATION-POINT, and it calls itself for nested notes.
 * Each enum attribute has a Specified flag, and both directions use that flag to decide whether
 * the attribute exists.
 */
using ValreRex.Xml.Dialects.File_NOTE;
using System.Collections.Generic;
using System.Xml;


namespace ValreRex
{
	namespace ASLL
	{
		/// <summary>
		/// A NOTE is a block of remarks. It can be found in any chapter that contains blocks. It could, for example, be used 
		/// to draw attention to exceptional circumstances when performing a task.
		/// </summary>
		public partial class NOTE : ARObjectBase
		{
			/// <summary>
			/// Null means the SI attribute is absent. ToXml writes SI only when this field is
			/// non-null, and iut fills it only when SI appears in the start tag.
			/// </summary>
			protected string m_SI;
			protected string m_VIEW;
			/// <summary>
			/// An enum field cannot be null, so this value means something only while
			/// m_BREAKSpecified is true.
			/// </summary>
			protected CHAPTER_ENUM_BREAK__SIMPLE m_BREAK;
			/// <summary>
			/// The BREAK setter sets this flag, and so does iut when it reads the attribute. ToXml
			/// writes BREAK only while this flag is true.
			/// </summary>
			protected bool m_BREAKSpecified;
			/// <summary>
			/// Same value-plus-flag pairing as BREAK, here for KEEP-WITH-PREVIOUS.
			/// </summary>
			protected KEEP_WITH_PREVIOUS_ENUM__SIMPLE m_KEEP_WITH_PREVIOUS;
			protected bool m_KEEP_WITH_PREVIOUSSpecified;
			/// <summary>
			/// Same value-plus-flag pairing as BREAK, here for NOTE-TYPE.
			/// </summary>
			protected NOTE_TYPE_ENUM__SIMPLE m_NOTE_TYPE;
			protected bool m_NOTE_TYPESpecified;
			/// <summary>
			/// Null when no LABEL child was read or set. ToXml then writes no LABEL element.
			/// </summary>
			protected MULTILANGUAGE_LONG_NAME m_LABEL;
			/// <summary>
			/// Holds the repeated choice children as plain objects, in document order. iut creates
			/// the list only when it finds at least one child, so the list stays null otherwise.
			/// ToXml writes only the items whose runtime type it recognises.
			/// </summary>
			protected List< object > m_Choice;
			/// <summary>
			/// Single optional child. It is read and written after all Choice items.
			/// </summary>
			protected VARIATION_POINT m_VARIATION_POINT;


			/// <summary>
			/// A security identifier is used to identify a text fragment that contains information regarding the security aspects 
			/// of the description, procedure or arming-disarming section.
			/// </summary>
			[System.Xml.Serialization.XmlAttributeAttribute(DataType = "string")]
			public string SI
			{
				get { return m_SI; }
				set { m_SI = value; }
			}

			/// <summary>
			/// The pattern for the type <see cref="VIEW"/>.
			/// </summary>
			public string VIEWPattern
			{
				// This is the pattern without anchors. VIEWCheck adds start and end anchors, so
				// this string on its own would also match text embedded in a longer value.
				get { return @"(-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*"; }
			}


			/// <summary>
			/// View-id of view that will render this element. Use of this should be minimized. 
			/// <p>Pattern for <b>VIEW</b> value: (-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*</p>
			/// </summary>
			[System.Xml.Serialization.XmlAttributeAttribute(DataType = "string")]
			public string VIEW
			{
				get { return m_VIEW; }
				set 
				{
					// The check runs only for non-null values and only when the global XmlSettings
					// flag is on. With the flag off, any string is stored. Null always clears the
					// attribute.
					if (value != null && ValreRex.Xml.Helper.XmlSettings.__nd32ea63659cba952bf5db52a && !VIEWCheck(value))
					{
						// The throw happens before the assignment, so a rejected value leaves the
						// previous m_VIEW unchanged.
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.EbInvalidMaskedValue, "VIEW");
					}
					m_VIEW = value; 
				}
			}
			/// <summary>
			/// Check a string against the pattern of the type VIEW.
			/// </summary>
			/// <returns>Returns true when the string matches the pattern.s</returns>
			public bool VIEWCheck(string s)
			{
				// The anchors force the whole string to be one or more words of letters or
				// underscores. Each word may start with a hyphen, and words are separated by runs
				// of spaces. For example "print -screen" and "a   b" pass, while "a1", " a" and
				// the empty string fail.
				System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"^(-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*$");
				return regex.IsMatch(s);
			}




			// <summary>
			/// How to handle page breaks in paged output.
			/// </summary>
			[System.Xml.Serialization.XmlAttributeAttribute()]

			public CHAPTER_ENUM_BREAK__SIMPLE BREAK
			{
				get { return m_BREAK; }
				// Assigning any value also marks the attribute present, so even the enum's default
				// value is emitted. Clear BREAKSpecified afterwards to drop the attribute.
				set { m_BREAK = value; m_BREAKSpecified= true; }
			}

			// Used for optional support for BREAK.
			[System.Xml.Serialization.XmlIgnoreAttribute()]
			public bool BREAKSpecified
			{
				// Follows the XmlSerializer convention of a matching Specified member, which is
				// why this property is itself excluded from serialisation. The hand-written ToXml
				// checks the backing flag in the same way.
				get { return m_BREAKSpecified; }
				set { m_BREAKSpecified = value; }
			}




			// <summary>
			/// Whether paged output should treat this as a new page or not.
			/// </summary>
			[System.Xml.Serialization.XmlAttributeAttribute()]

			public KEEP_WITH_PREVIOUS_ENUM__SIMPLE KEEP_WITH_PREVIOUS
			{
				get { return m_KEEP_WITH_PREVIOUS; }
				// As with BREAK, assigning a value sets the presence flag.
				set { m_KEEP_WITH_PREVIOUS = value; m_KEEP_WITH_PREVIOUSSpecified= true; }
			}

			// Used for optional support for KEEP_WITH_PREVIOUS.
			[System.Xml.Serialization.XmlIgnoreAttribute()]
			public bool KEEP_WITH_PREVIOUSSpecified
			{
				get { return m_KEEP_WITH_PREVIOUSSpecified; }
				set { m_KEEP_WITH_PREVIOUSSpecified = value; }
			}




			// <summary>
			/// Indicates the type of note.
			/// </summary>
			[System.Xml.Serialization.XmlAttributeAttribute()]

			public NOTE_TYPE_ENUM__SIMPLE NOTE_TYPE
			{
				get { return m_NOTE_TYPE; }
				// As with BREAK, assigning a value sets the presence flag. NOTE_TYPESpecified can
				// clear it again.
				set { m_NOTE_TYPE = value; m_NOTE_TYPESpecified= true; }
			}

			// Used for optional support for NOTE_TYPE.
			[System.Xml.Serialization.XmlIgnoreAttribute()]
			public bool NOTE_TYPESpecified
			{
				get { return m_NOTE_TYPESpecified; }
				set { m_NOTE_TYPESpecified = value; }
			}





			// Element LABEL
			/// <summary>
			/// Is the string that is used as the label for the note.
			/// </summary>
			public  MULTILANGUAGE_LONG_NAME LABEL
			{
				// Stored by reference. ToXml writes it through the LABEL object's own ToXml, with
				// tag LABEL and type MULTILANGUAGE-LONG-NAME.
				get { return m_LABEL; }
				set { m_LABEL = value; }
			}




			// Element Choice
			/// <summary>
			/// A choice within the concept
			/// </summary>
			public  List< object > Choice
			{
				// The list is handed out and replaced by reference. Items added through the getter
				// therefore change this note directly.
				get { return m_Choice; }
				set { m_Choice = value; }
			}





			// Element VARIATION_POINT
			/// <summary>
			/// There can be only one VARIATION-POINT per NOTE.
			/// </summary>
			public  VARIATION_POINT VARIATION_POINT
			{
				// iut sets this only when a VARIATION-POINT child follows the choice items.
				get { return m_VARIATION_POINT; }
				set { m_VARIATION_POINT = value; }
			}




			/// <summary>
			/// Writes the whole element through the internal writer and then a CR LF pair, so every
			/// note written here ends on its own line. sTag names the element. sType is the
			/// declared type, and it decides whether an xsi:type attribute is added.
			/// </summary>
			public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
			{
				// Both public entry points make this call first, so keep it ahead of any writing.
				global::ValreRex.ASLL.VToolbox.INSTANCE.require();
				__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
				sbXml.__n34ba19e9bfdbd1b774bd8080((char)13, (char)10);
			}
			/// <summary>
			/// Writes the element without the trailing line break. Children are written through
			/// their own ToXml methods, so nested notes end with CR LF just like a top-level one.
			/// </summary>
			internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
			{
				// Size hint: a fixed overhead of 115 for tag punctuation and attribute names, plus
				// the tag length, plus eight per character of each string attribute. For sTag
				// "NOTE" and SI "abc", with S, T and VIEW null, this gives 115 + 4 + 3*8 = 143.
				// Child elements are not counted.
				int iEstimate = 5 + sTag.Length + 5 + (null!=m_S?m_S.Length*8: 0) + 5 + (null!=m_T?m_T.Length*8: 0) + 6 + (null!=m_SI?m_SI.Length*8: 0) + 8 + (null!=m_VIEW?m_VIEW.Length*8: 0) + 9 + 8 + 22 + 7 + 13 + 11 + 4+12;
				sbXml.__n25847212264bcb4a2fbc2383((uint)iEstimate);
				sbXml.__n34ba19e9bfdbd1b774bd8080('<');				
				sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
				// xsi:type is added only when the declared type differs from NOTE. The Choice loop
				// below passes "NOTE" as the type, so nested notes never carry xsi:type.
				if(sType!="NOTE") 
				{ 
					sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"NOTE\""); 
				}
				// A string attribute is written whenever it is non-null, so an empty string still
				// produces an attribute with empty quotes. The value goes through a separate
				// writer call from the fixed markup around it.
				if(null!=m_S) 
				{ 
					sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
					sbXml.__n3a49d911419a67196df561c9(m_S);
					sbXml.__n34ba19e9bfdbd1b774bd8080('"');
				}
				if(null!=m_T) 
				{ 
					sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
					sbXml.__n3a49d911419a67196df561c9(m_T);
					sbXml.__n34ba19e9bfdbd1b774bd8080('"');
				}
				if(null!=m_SI) 
				{ 
					sbXml.__n34ba19e9bfdbd1b774bd8080(" SI=\"");
					sbXml.__n3a49d911419a67196df561c9(m_SI);
					sbXml.__n34ba19e9bfdbd1b774bd8080('"');
				}
				// VIEW is written as stored. The pattern check lives only in the setter, and iut
				// assigns m_VIEW directly, so a parsed value is written back unchecked.
				if(null!=m_VIEW) 
				{ 
					sbXml.__n34ba19e9bfdbd1b774bd8080(" VIEW=\"");
					sbXml.__n3a49d911419a67196df561c9(m_VIEW);
					sbXml.__n34ba19e9bfdbd1b774bd8080('"');
				}
				// An enum attribute is emitted whenever its Specified flag is set, whatever its
				// value.
				if(m_BREAKSpecified) 
				{
					sbXml.__n34ba19e9bfdbd1b774bd8080(" BREAK=\"");
						// The enum's integer value indexes a name table that iut also uses when
						// reading BREAK. A value at or above 2 writes nothing between the quotes.
						if ((int)m_BREAK<2) { sbXml.__nb34cdb7d35bdf9c33b336216(ValreRex.ASLL.c.e.ez[(int)m_BREAK]); }
					sbXml.__n34ba19e9bfdbd1b774bd8080('"');					
				}
				if(m_KEEP_WITH_PREVIOUSSpecified) 
				{
					sbXml.__n34ba19e9bfdbd1b774bd8080(" KEEP-WITH-PREVIOUS=\"");
						// Same lookup as BREAK, with its own table and a bound of 2.
						if ((int)m_KEEP_WITH_PREVIOUS<2) { sbXml.__nb34cdb7d35bdf9c33b336216(ValreRex.ASLL.c.e.fa[(int)m_KEEP_WITH_PREVIOUS]); }
					sbXml.__n34ba19e9bfdbd1b774bd8080('"');					
				}
				if(m_NOTE_TYPESpecified) 
				{
					sbXml.__n34ba19e9bfdbd1b774bd8080(" NOTE-TYPE=\"");
						// The bound of 7 means NOTE_TYPE values 0 to 6 are written through this
						// table.
						if ((int)m_NOTE_TYPE<7) { sbXml.__nb34cdb7d35bdf9c33b336216(ValreRex.ASLL.c.e.qh[(int)m_NOTE_TYPE]); }
					sbXml.__n34ba19e9bfdbd1b774bd8080('"');					
				}
				// Closes the start tag and starts a new line before the children.
				sbXml.__n34ba19e9bfdbd1b774bd8080('>', (char)13, (char)10);
				// Children are written in the order iut reads them: LABEL, Choice items,
				// VARIATION-POINT. Changing this order would produce output that iut cannot read
				// back in full.
				if (null != m_LABEL) 
				{
					m_LABEL.ToXml(sbXml, "LABEL", "MULTILANGUAGE-LONG-NAME");
				}
				// Each item is tested against every known type in turn. A null entry, or an item
				// of none of these types, writes nothing. The tag names used here are the ones iut
				// looks for; for example, MULTI_LANGUAGE_PARAGRAPH is written as P.
				if (null != m_Choice)
				foreach (object item in m_Choice)
				{
					MSR_QUERY_P_2 queryP2 = item as MSR_QUERY_P_2;
					if (null != queryP2)
					{
						queryP2.ToXml(sbXml, "MSR-QUERY-P-2", "MSR-QUERY-P-2");
					}
					MULTI_LANGUAGE_PARAGRAPH paragraph = item as MULTI_LANGUAGE_PARAGRAPH;
					if (null != paragraph)
					{
						paragraph.ToXml(sbXml, "P", "MULTI-LANGUAGE-PARAGRAPH");
					}
					MULTI_LANGUAGE_VERBATIM verbatim = item as MULTI_LANGUAGE_VERBATIM;
					if (null != verbatim)
					{
						verbatim.ToXml(sbXml, "VERBATIM", "MULTI-LANGUAGE-VERBATIM");
					}
					LIST list = item as LIST;
					if (null != list)
					{
						list.ToXml(sbXml, "LIST", "LIST");
					}
					DEF_LIST defList = item as DEF_LIST;
					if (null != defList)
					{
						defList.ToXml(sbXml, "DEF-LIST", "DEF-LIST");
					}
					LABELED_LIST labeledList = item as LABELED_LIST;
					if (null != labeledList)
					{
						labeledList.ToXml(sbXml, "LABELED-LIST", "LABELED-LIST");
					}
					ML_FORMULA formula = item as ML_FORMULA;
					if (null != formula)
					{
						formula.ToXml(sbXml, "FORMULA", "ML-FORMULA");
					}
					ML_FIGURE figure = item as ML_FIGURE;
					if (null != figure)
					{
						figure.ToXml(sbXml, "FIGURE", "ML-FIGURE");
					}
					// Nested notes go through the public ToXml with both tag and type set to NOTE.
					// This recursion can go as deep as the note tree.
					NOTE childNote = item as NOTE;
					if (null != childNote)
					{
						childNote.ToXml(sbXml, "NOTE", "NOTE");
					}
					TRACEABLE_TEXT trace = item as TRACEABLE_TEXT;
					if (null != trace)
					{
						trace.ToXml(sbXml, "TRACE", "TRACEABLE-TEXT");
					}
					STRUCTURED_REQ structuredReq = item as STRUCTURED_REQ;
					if (null != structuredReq)
					{
						structuredReq.ToXml(sbXml, "STRUCTURED-REQ", "STRUCTURED-REQ");
					}
				}
				if (null != m_VARIATION_POINT) 
				{
					m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
				}
				// Closes the element with the same sTag that opened it.
				sbXml.__n6d83278b37037cb5896dce68(sTag);
			}
			/// <summary>
			/// Parses a string whose root element is a note and returns the new object.
			/// </summary>
			public static NOTE FromXml(string sXml)
			{
				global::ValreRex.ASLL.VToolbox.INSTANCE.require();
				// The scanner is built from the string with "NOTE" and false. The using block
				// disposes it whether iut returns or throws.
				using (global::Native.XmlStreamScanner p = new global::Native.XmlStreamScanner(sXml, "NOTE", false))
				{
					bool bScanEndTag;
					return iut(p, out bScanEndTag);
				}
			}

			// This function is internal to simplify the calls to it.
			internal unsafe static NOTE iut(global::Native.XmlStreamScanner s, out bool bScanEndTag)
			{
				// Reads one note. When a parent calls it, the cursor sits just past the note's tag
				// name. Attributes come first, in any order; then, if the element has content,
				// child elements follow in schema order. On return, bScanEndTag tells the caller
				// whether this note's closing tag still has to be matched. iut never consumes that
				// tag itself; the nested-note branch below shows how a caller does it.
				NOTE result = new NOTE();
				// One flag per attribute, so a repeated attribute raises EbAttributeLoaded instead
				// of overwriting the first value.
				bool bSLoaded = false;
				bool bTLoaded = false;
				bool bSILoaded = false;
				bool bVIEWLoaded = false;
				bool bBREAKLoaded = false;
				bool bKEEP_WITH_PREVIOUSLoaded = false;
				bool bNOTE_TYPELoaded = false;
				do//	optional attributes
				{
					// Each pass tests the cursor against each known attribute name in a fixed
					// order. The first match consumes the name, reads the value and starts the
					// next pass through continue.
					s.__n5e747b5623309ecb8547ce49();
					// The count 19 equals the length of the longest name tested below,
					// KEEP-WITH-PREVIOUS= at 19 characters. Keep such counts in step when names
					// change.
					s.__n25847212264bcb4a2fbc2383(19);
					// The name being tried is stored on the scanner before each test and cleared
					// once the loop ends.
					s.__n24ab43d3dfc57203cd8291af = "S";

					// The index counts two-byte characters, since the address is the buffer plus
					// twice the index. Two characters are read at once as a uint and compared with
					// a packed constant; the trailing comment gives the name. A match moves past
					// both characters.
					if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + 2 * s.__nfbf985a0b409cfd823ca7453) == 3997779)
					{//	S
						s.__nfbf985a0b409cfd823ca7453 += 2;

						if (bSLoaded)//	If the attribute is already defined.
						{
							throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.EbAttributeLoaded, "S", s.__nc56c8504fd170a4b9af90909);
						}
						// The backing field is assigned directly, so no property logic runs on
						// parsed values.
						result.m_S = s.__n895a7a184db74916e849a5ff();
						bSLoaded = true;
						continue;
					}
					s.__n24ab43d3dfc57203cd8291af = "T";

					if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + 2 * s.__nfbf985a0b409cfd823ca7453) == 3997780)
					{//	T
						s.__nfbf985a0b409cfd823ca7453 += 2;

						if (bTLoaded)//	If the attribute is already defined.
						{
							throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.EbAttributeLoaded, "T", s.__nc56c8504fd170a4b9af90909);
						}
						result.m_T = s.__n895a7a184db74916e849a5ff();
						bTLoaded = true;
						continue;
					}
					s.__n24ab43d3dfc57203cd8291af = "SI";

					// Three characters are compared, two as a uint and the third as a ushort, and
					// a match advances the index by 3.
					if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + 2 * s.__nfbf985a0b409cfd823ca7453) == 4784211 && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 2)) == 61)
					{//	SI=
						s.__nfbf985a0b409cfd823ca7453 += 3;

						if (bSILoaded)//	If the attribute is already defined.
						{
							throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.EbAttributeLoaded, "SI", s.__nc56c8504fd170a4b9af90909);
						}
						result.m_SI = s.__n895a7a184db74916e849a5ff();
						bSILoaded = true;
						continue;
					}
					s.__n24ab43d3dfc57203cd8291af = "VIEW";

					// The single-character test rejects most input cheaply. The rest subtracts a
					// packed constant from each block and ORs the differences, so the expression
					// is zero only when every block matches. A match advances the index by 5.
					if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + 2 * s.__nfbf985a0b409cfd823ca7453) == 86/*V*/ && ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + 2 * s.__nfbf985a0b409cfd823ca7453)
- 24488619331354710) | (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 4)) - 61))==0)
					{//	VIEW=
						s.__nfbf985a0b409cfd823ca7453 += 5;

						if (bVIEWLoaded)//	If the attribute is already defined.
						{
							throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.EbAttributeLoaded, "VIEW", s.__nc56c8504fd170a4b9af90909);
						}
						// Stored directly, so the VIEW pattern check in the property setter is
						// skipped for parsed input.
						result.m_VIEW = s.__n895a7a184db74916e849a5ff();
						bVIEWLoaded = true;
						continue;
					}
					s.__n24ab43d3dfc57203cd8291af = "BREAK";

					if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + 2 * s.__nfbf985a0b409cfd823ca7453) == 66/*B*/ && ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + 2 * s.__nfbf985a0b409cfd823ca7453)
- 18296169844310082) | (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 4)) - 3997771))==0)
					{//	BREAK=
						s.__nfbf985a0b409cfd823ca7453 += 6;

						if (bBREAKLoaded)//	If the attribute is already defined.
						{
							throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.EbAttributeLoaded, "BREAK", s.__nc56c8504fd170a4b9af90909);
						}
						// The value comes from a scanner call given the same table ToXml uses for
						// BREAK, so reading and writing share one mapping. Setting the Specified
						// flag keeps the attribute on a later ToXml.
						result.m_BREAK = (CHAPTER_ENUM_BREAK__SIMPLE)s.__n94e3eb4631c0de35e1c1c7c6(ValreRex.ASLL.c.e.ez);
						result.m_BREAKSpecified = true;
						bBREAKLoaded = true;
						continue;
					}
					s.__n24ab43d3dfc57203cd8291af = "KEEP-WITH-PREVIOUS";

					// Compares 19 characters: four blocks of four as longs, two as a uint and the
					// last one as a ushort. A match advances the index by 19.
					if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + 2 * s.__nfbf985a0b409cfd823ca7453) == 75/*K*/ && ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + 2 * s.__nfbf985a0b409cfd823ca7453)
- 22518294494117963) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 4))
- 23644211582009389) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 8))
- 23081291690606664) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 12))
- 22236836698390597) | (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 16)) - 5439573)
 | (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 18)) - 61))==0)
					{//	KEEP-WITH-PREVIOUS=
						s.__nfbf985a0b409cfd823ca7453 += 19;

						if (bKEEP_WITH_PREVIOUSLoaded)//	If the attribute is already defined.
						{
							throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.EbAttributeLoaded, "KEEP-WITH-PREVIOUS", s.__nc56c8504fd170a4b9af90909);
						}
						result.m_KEEP_WITH_PREVIOUS = (KEEP_WITH_PREVIOUS_ENUM__SIMPLE)s.__n94e3eb4631c0de35e1c1c7c6(ValreRex.ASLL.c.e.fa);
						result.m_KEEP_WITH_PREVIOUSSpecified = true;
						bKEEP_WITH_PREVIOUSLoaded = true;
						continue;
					}
					s.__n24ab43d3dfc57203cd8291af = "NOTE-TYPE";

					if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + 2 * s.__nfbf985a0b409cfd823ca7453) == 78/*N*/ && ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + 2 * s.__nfbf985a0b409cfd823ca7453)
- 19422134175465550) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 4))
- 22518380394446893) | (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 8)) - 3997765))==0)
					{//	NOTE-TYPE=
						s.__nfbf985a0b409cfd823ca7453 += 10;

						if (bNOTE_TYPELoaded)//	If the attribute is already defined.
						{
							throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.EbAttributeLoaded, "NOTE-TYPE", s.__nc56c8504fd170a4b9af90909);
						}
						result.m_NOTE_TYPE = (NOTE_TYPE_ENUM__SIMPLE)s.__n94e3eb4631c0de35e1c1c7c6(ValreRex.ASLL.c.e.qh);
						result.m_NOTE_TYPESpecified = true;
						bNOTE_TYPELoaded = true;
						continue;
					}
					// Leaves the loop only on one of two terminators, either a single character or
					// a two-character pair. Any other text goes to the unexpected-attribute call,
					// and the loop then starts another pass.
					if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + 2 * s.__nfbf985a0b409cfd823ca7453)==62 || *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + 2 * s.__nfbf985a0b409cfd823ca7453) == 47 && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 1))==62) break;
					s.__n81a45d805e05f83160c284ff();	//	Unexpected attribute.
				}
				while (true);


				// Clears the attribute name held on the scanner now that attributes are done.
				s.__n24ab43d3dfc57203cd8291af = null;

				// Defaults to true. The single-character terminator is consumed here; the other
				// terminator is left to the scanner call, whose result replaces the flag.
				bScanEndTag = true;
				if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + 2 * s.__nfbf985a0b409cfd823ca7453) == 62)
				{//	$
					++s.__nfbf985a0b409cfd823ca7453;
				}
				else
				{
					bScanEndTag = s.__nfe493f531edc16447b242354();
				}

				// Children are parsed only when the element has content. Otherwise only the
				// trailing scanner call runs before returning.
				if (bScanEndTag)
				{
					s.__n5e747b5623309ecb8547ce49();
					// 	option S:Whitespace
					//	optional elements LABEL,Choice,VARIATION-POINT
					//
					s.__n422bc3492ff34cb974613531++;
					// Before each child attempt, the depth counter is raised and the expected
					// element name is stored at that depth. The counter is lowered again
					// afterwards, whether or not the child matched.
					s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "LABEL";
					
					// As in the choice attempts below, the count is one more than the length of
					// the opening form compared next: 7 for the 6 characters of the LABEL opener.
					s.__n25847212264bcb4a2fbc2383(7);

					// A child matches when four things agree: the opening character, the first
					// name letter, the packed blocks, and a further scanner check at the offset
					// just past the name. On a match the index skips the 6 characters of the
					// opening form.
					if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + 2 * s.__nfbf985a0b409cfd823ca7453) == 60/*<*/ && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 1)) == 76/*L*/ && ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 1))
- 19422056865136716) | (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 5)) - 76))==0 && s.__nc8d19c0233e2ff22d8e08c18(6))
					{//	<LABEL...
						s.__nfbf985a0b409cfd823ca7453 += 6;
						//	Required
						bool bLabelEndTag;
						// LABEL is read by its own type's reader, which reports an end-tag flag in
						// the same way iut does.
						result.m_LABEL = MULTILANGUAGE_LONG_NAME.aeo(s, out bLabelEndTag);

						// The closing LABEL tag is matched here only when LABEL had content. A
						// mismatch goes to the scanner's error call with the expected name.
						if (bLabelEndTag)
						{//	Trailing MSR flags.
							s.__n25847212264bcb4a2fbc2383(8);
							if 
							(
							((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453)) - 3080252)
| (*(long*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453+2))
- 19422056865136716) | (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 6)) - 76))!=0//	</LABEL>
							)							{
								s.__ne0e72642323c3b9944a1ee93("LABEL");
							}
							// Skips the 7 characters of the LABEL closing form. After that, one
							// terminator character is consumed directly, or the scanner call
							// handles whatever else follows.
							s.__nfbf985a0b409cfd823ca7453 += 7;

							//	Go for a quick solution; In cases when there are functions now ">" separated by whitespace this will fail
							if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + 2 * s.__nfbf985a0b409cfd823ca7453) == 62)	
							{
								++s.__nfbf985a0b409cfd823ca7453;
							}	
							else s.__nf4a8642634f5dd9ed1159f35();
						}
					}
					// Lowered even when no LABEL was found, so the counter returns to its value
					// before the attempt.
					s.__n422bc3492ff34cb974613531--;

					// Each pass reads at most one choice child by trying the alternatives in a
					// fixed order. The first match sets item, and the later blocks are skipped by
					// their null checks. A pass that matches nothing ends the loop, so choice
					// children may repeat and mix freely, but all must come before
					// VARIATION-POINT.
					do
					{
						s.__n5e747b5623309ecb8547ce49();
						//	Initialize
						object item = null;
						s.__n422bc3492ff34cb974613531++;
						s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "MSR-QUERY-P-2";
						
						s.__n25847212264bcb4a2fbc2383(15);

						// The opening form is 14 characters: the bracket, then 13 more compared as
						// three blocks of four and one final character. A match advances the index
						// by 14.
						if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + 2 * s.__nfbf985a0b409cfd823ca7453) == 60/*<*/ && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 1)) == 77/*M*/ && ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 1))
- 12666726144737357) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 5))
- 23081244448587857) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 9))
- 12666717552312409) | (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 13)) - 50))==0 && s.__nc8d19c0233e2ff22d8e08c18(14))
						{//	<MSR-QUERY-P-2...
							s.__nfbf985a0b409cfd823ca7453 += 14;

							if (item != null)
							{
								throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.EbChoice, "MSR-QUERY-P-2", s.__nc56c8504fd170a4b9af90909);
							}
							//	Required
							bool bChildEndTag;
							// The child's own reader consumes its attributes and content. It
							// reports through bChildEndTag whether its closing tag follows.
							item = MSR_QUERY_P_2.afw(s, out bChildEndTag);
							//	Get MSR end elements
							if (bChildEndTag)
							{								
								//	MSR check of inner layer
								s.__n25847212264bcb4a2fbc2383(16);

								// The closing form is 15 characters: two compared as a uint,
								// twelve in three long blocks, and one last character. Hence the
								// advance of 15.
								if 
								(
								((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453)) - 3080252)
| (*(long*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 2))
- 12666726144737357) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 6))
- 23081244448587857) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 10))
- 12666717552312409) | (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 14)) - 50))!=0//	</MSR-QUERY-P-2>
							)							{
									s.__ne0e72642323c3b9944a1ee93("MSR-QUERY-P-2");
								}
								s.__nfbf985a0b409cfd823ca7453 += 15;

								//	Go for a quick solution; In cases when there are functions now ">" separated by whitespace this will fail
								if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + 2 * s.__nfbf985a0b409cfd823ca7453) == 62)	
								{
									++s.__nfbf985a0b409cfd823ca7453;
								}	
								else s.__nf4a8642634f5dd9ed1159f35();
							}
						}
						s.__n422bc3492ff34cb974613531--;
						if (null == item)
						{//	else item successor type

							s.__n422bc3492ff34cb974613531++;
							s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "P";
							
							s.__n25847212264bcb4a2fbc2383(3);

							// P has a one-letter name, so only two characters are compared before
							// the scanner check at offset 2.
							if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + 2 * s.__nfbf985a0b409cfd823ca7453) == 60/*<*/ && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 1)) == 80/*P*/ && s.__nc8d19c0233e2ff22d8e08c18(2))
							{//	<P...
								s.__nfbf985a0b409cfd823ca7453 += 2;

								if (item != null)
								{
									throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.EbChoice, "P", s.__nc56c8504fd170a4b9af90909);
								}
								//	Required
								bool bChildEndTag;
								item = MULTI_LANGUAGE_PARAGRAPH.irq(s, out bChildEndTag);
								//	Get MSR end elements
								if (bChildEndTag)
								{								
									//	MSR check of inner layer
									s.__n25847212264bcb4a2fbc2383(4);

									// The closing tag is tested with a != on each part instead of
									// the subtract-and-OR form. Either way, any differing part
									// sends control to the error call.
									if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + 2 * s.__nfbf985a0b409cfd823ca7453) != 3080252 || *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 2)) != 80//	</P>
									)									{
										s.__ne0e72642323c3b9944a1ee93("P");
									}
									s.__nfbf985a0b409cfd823ca7453 += 3;

									//	Go for a quick solution; In cases when there are functions now ">" separated by whitespace this will fail
									if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + 2 * s.__nfbf985a0b409cfd823ca7453) == 62)	
									{
										++s.__nfbf985a0b409cfd823ca7453;
									}	
									else s.__nf4a8642634f5dd9ed1159f35();
								}
							}
							s.__n422bc3492ff34cb974613531--;
						}
						if (null == item)
						{//	else item successor type

							s.__n422bc3492ff34cb974613531++;
							s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "VERBATIM";
							
							s.__n25847212264bcb4a2fbc2383(10);

							// VERBATIM is compared as two blocks of four after the bracket. A
							// match advances the index by 9.
							if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + 2 * s.__nfbf985a0b409cfd823ca7453) == 60/*<*/ && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 1)) == 86/*V*/ && ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 1))
- 18577700654743638) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 5))
- 21673886744838209))==0 && s.__nc8d19c0233e2ff22d8e08c18(9))
							{//	<VERBATIM...
								s.__nfbf985a0b409cfd823ca7453 += 9;

								if (item != null)
								{
									throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.EbChoice, "VERBATIM", s.__nc56c8504fd170a4b9af90909);
								}
								//	Required
								bool bChildEndTag;
								item = MULTI_LANGUAGE_VERBATIM.irr(s, out bChildEndTag);
								//	Get MSR end elements
								if (bChildEndTag)
								{								
									//	MSR check of inner layer
									s.__n25847212264bcb4a2fbc2383(11);
									if 
									(
									((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453)) - 3080252)
| (*(long*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 2))
- 18577700654743638) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 6))
- 21673886744838209))!=0//	</VERBATIM>
									)									{
											s.__ne0e72642323c3b9944a1ee93("VERBATIM");
										}
									s.__nfbf985a0b409cfd823ca7453 += 10;

									//	Go for a quick solution; In cases when there are functions now ">" separated by whitespace this will fail
									if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + 2 * s.__nfbf985a0b409cfd823ca7453) == 62)	
									{
										++s.__nfbf985a0b409cfd823ca7453;
									}	
									else s.__nf4a8642634f5dd9ed1159f35();
								}
							}
							s.__n422bc3492ff34cb974613531--;
						}
						if (null == item)
						{//	else item successor type

							s.__n422bc3492ff34cb974613531++;
							s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "LIST";
							
							s.__n25847212264bcb4a2fbc2383(6);

							// LIST is a single block of four after the bracket. A match advances
							// the index by 5.
							if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + 2 * s.__nfbf985a0b409cfd823ca7453) == 60/*<*/ && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 1)) == 76/*L*/ && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 1))
- 23644254530764876) == 0 && s.__nc8d19c0233e2ff22d8e08c18(5))
							{//	<LIST...
								s.__nfbf985a0b409cfd823ca7453 += 5;

								if (item != null)
								{
									throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.EbChoice, "LIST", s.__nc56c8504fd170a4b9af90909);
								}
								//	Required
								bool bChildEndTag;
								item = LIST.igd(s, out bChildEndTag);
								//	Get MSR end elements
								if (bChildEndTag)
								{								
									//	MSR check of inner layer
									s.__n25847212264bcb4a2fbc2383(7);
									if 
									(
									((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453)) - 3080252)
| (*(long*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 2))
- 23644254530764876))!=0//	</LIST>
									)									{
											s.__ne0e72642323c3b9944a1ee93("LIST");
										}
									s.__nfbf985a0b409cfd823ca7453 += 6;

									//	Go for a quick solution; In cases when there are functions now ">" separated by whitespace this will fail
									if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + 2 * s.__nfbf985a0b409cfd823ca7453) == 62)	
									{
										++s.__nfbf985a0b409cfd823ca7453;
									}	
									else s.__nf4a8642634f5dd9ed1159f35();
								}
							}
							s.__n422bc3492ff34cb974613531--;
						}
						if (null == item)
						{//	else item successor type

							s.__n422bc3492ff34cb974613531++;
							s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DEF-LIST";
							
							s.__n25847212264bcb4a2fbc2383(10);

							// DEF-LIST is two blocks of four after the bracket. A match advances
							// the index by 9.
							if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + 2 * s.__nfbf985a0b409cfd823ca7453) == 60/*<*/ && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 1)) == 68/*D*/ && ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 1))
- 12666674604212292) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 5))
- 23644254530764876))==0 && s.__nc8d19c0233e2ff22d8e08c18(9))
							{//	<DEF-LIST...
								s.__nfbf985a0b409cfd823ca7453 += 9;

								if (item != null)
								{
									throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.EbChoice, "DEF-LIST", s.__nc56c8504fd170a4b9af90909);
								}
								//	Required
								bool bChildEndTag;
								item = DEF_LIST.dmk(s, out bChildEndTag);
								//	Get MSR end elements
								if (bChildEndTag)
								{								
									//	MSR check of inner layer
									s.__n25847212264bcb4a2fbc2383(11);
									if 
									(
									((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453)) - 3080252)
| (*(long*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 2))
- 12666674604212292) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 6))
- 23644254530764876))!=0//	</DEF-LIST>
									)									{
											s.__ne0e72642323c3b9944a1ee93("DEF-LIST");
										}
									s.__nfbf985a0b409cfd823ca7453 += 10;

									//	Go for a quick solution; In cases when there are functions now ">" separated by whitespace this will fail
									if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + 2 * s.__nfbf985a0b409cfd823ca7453) == 62)	
									{
										++s.__nfbf985a0b409cfd823ca7453;
									}	
									else s.__nf4a8642634f5dd9ed1159f35();
								}
							}
							s.__n422bc3492ff34cb974613531--;
						}
						if (null == item)
						{//	else item successor type

							s.__n422bc3492ff34cb974613531++;
							s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "LABELED-LIST";
							
							s.__n25847212264bcb4a2fbc2383(14);

							// LABELED-LIST is three blocks of four after the bracket. It is tried
							// after LIST and DEF-LIST, and a match advances the index by 13.
							if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + 2 * s.__nfbf985a0b409cfd823ca7453) == 60/*<*/ && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 1)) == 76/*L*/ && ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 1))
- 19422056865136716) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 5))
- 12666666014277708) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 9))
- 23644254530764876))==0 && s.__nc8d19c0233e2ff22d8e08c18(13))
							{//	<LABELED-LIST...
								s.__nfbf985a0b409cfd823ca7453 += 13;

								if (item != null)
								{
									throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.EbChoice, "LABELED-LIST", s.__nc56c8504fd170a4b9af90909);
								}
								//	Required
								bool bChildEndTag;
								item = LABELED_LIST.hzt(s, out bChildEndTag);
								//	Get MSR end elements
								if (bChildEndTag)
								{								
									//	MSR check of inner layer
									s.__n25847212264bcb4a2fbc2383(15);
									if 
									(
									((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453)) - 3080252)
| (*(long*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 2))
- 19422056865136716) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 6))
- 12666666014277708) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 10))
- 23644254530764876))!=0//	</LABELED-LIST>
									)									{
											s.__ne0e72642323c3b9944a1ee93("LABELED-LIST");
										}
									s.__nfbf985a0b409cfd823ca7453 += 14;

									//	Go for a quick solution; In cases when there are functions now ">" separated by whitespace this will fail
									if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + 2 * s.__nfbf985a0b409cfd823ca7453) == 62)	
									{
										++s.__nfbf985a0b409cfd823ca7453;
									}	
									else s.__nf4a8642634f5dd9ed1159f35();
								}
							}
							s.__n422bc3492ff34cb974613531--;
						}
						if (null == item)
						{//	else item successor type

							s.__n422bc3492ff34cb974613531++;
							s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "FORMULA";
							
							s.__n25847212264bcb4a2fbc2383(9);

							// FORMULA and FIGURE share their first letter, so only the packed
							// blocks that follow tell them apart. FORMULA is checked first.
							if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + 2 * s.__nfbf985a0b409cfd823ca7453) == 60/*<*/ && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 1)) == 70/*F*/ && ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 1))
- 21673925399216198) | (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 5)) - 4980821)
| (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 7)) - 65))==0 && s.__nc8d19c0233e2ff22d8e08c18(8))
							{//	<FORMULA...
								s.__nfbf985a0b409cfd823ca7453 += 8;

								if (item != null)
								{
									throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.EbChoice, "FORMULA", s.__nc56c8504fd170a4b9af90909);
								}
								//	Required
								bool bChildEndTag;
								item = ML_FORMULA.ing(s, out bChildEndTag);
								//	Get MSR end elements
								if (bChildEndTag)
								{								
									//	MSR check of inner layer
									s.__n25847212264bcb4a2fbc2383(10);
									if 
									(
									((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453)) - 3080252)
| (*(long*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 2))
- 21673925399216198) | (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 6)) - 4980821)
| (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 8)) - 65))!=0//	</FORMULA>
									)									{
											s.__ne0e72642323c3b9944a1ee93("FORMULA");
										}
									s.__nfbf985a0b409cfd823ca7453 += 9;

									//	Go for a quick solution; In cases when there are functions now ">" separated by whitespace this will fail
									if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + 2 * s.__nfbf985a0b409cfd823ca7453) == 62)	
									{
										++s.__nfbf985a0b409cfd823ca7453;
									}	
									else s.__nf4a8642634f5dd9ed1159f35();
								}
							}
							s.__n422bc3492ff34cb974613531--;
						}
						if (null == item)
						{//	else item successor type

							s.__n422bc3492ff34cb974613531++;
							s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "FIGURE";
							
							s.__n25847212264bcb4a2fbc2383(8);

							// FIGURE is six characters: one long block plus a uint. A match
							// advances the index by 7.
							if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + 2 * s.__nfbf985a0b409cfd823ca7453) == 60/*<*/ && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 1)) == 70/*F*/ && ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 1))
- 23925677967867974) | (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 5)) - 4522066))==0 && s.__nc8d19c0233e2ff22d8e08c18(7))
							{//	<FIGURE...
								s.__nfbf985a0b409cfd823ca7453 += 7;

								if (item != null)
								{
									throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.EbChoice, "FIGURE", s.__nc56c8504fd170a4b9af90909);
								}
								//	Required
								bool bChildEndTag;
								item = ML_FIGURE.inf(s, out bChildEndTag);
								//	Get MSR end elements
								if (bChildEndTag)
								{								
									//	MSR check of inner layer
									s.__n25847212264bcb4a2fbc2383(9);
									if 
									(
									((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453)) - 3080252)
| (*(long*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 2))
- 23925677967867974) | (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 6)) - 4522066))!=0//	</FIGURE>
									)									{
											s.__ne0e72642323c3b9944a1ee93("FIGURE");
										}
									s.__nfbf985a0b409cfd823ca7453 += 8;

									//	Go for a quick solution; In cases when there are functions now ">" separated by whitespace this will fail
									if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + 2 * s.__nfbf985a0b409cfd823ca7453) == 62)	
									{
										++s.__nfbf985a0b409cfd823ca7453;
									}	
									else s.__nf4a8642634f5dd9ed1159f35();
								}
							}
							s.__n422bc3492ff34cb974613531--;
						}
						if (null == item)
						{//	else item successor type

							s.__n422bc3492ff34cb974613531++;
							s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "NOTE";
							//	Start tag sequence
							s.__n25847212264bcb4a2fbc2383(6);

							// A nested note is read by calling iut recursively. This note then
							// matches the child's closing tag when the child reports one.
							if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + 2 * s.__nfbf985a0b409cfd823ca7453) == 60/*<*/ && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 1)) == 78/*N*/ && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 1))
- 19422134175465550) == 0 && s.__nc8d19c0233e2ff22d8e08c18(5))
							{//	<NOTE...
								s.__nfbf985a0b409cfd823ca7453 += 5;

								if (item != null)
								{
									throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.EbChoice, "NOTE", s.__nc56c8504fd170a4b9af90909);
								}
								//	Required
								bool bChildEndTag;
								item = iut(s, out bChildEndTag);
								//	Get MSR end elements
								if (bChildEndTag)
								{		
									s.__n25847212264bcb4a2fbc2383(7);
									if 
									(
									((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453)) - 3080252)
| (*(long*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 2))
- 19422134175465550))!=0//	</NOTE>
									)									{
											s.__ne0e72642323c3b9944a1ee93("NOTE");
										}
									s.__nfbf985a0b409cfd823ca7453 += 6;

									//	Go for a quick solution; In cases when there are functions now ">" separated by whitespace this will fail
									if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + 2 * s.__nfbf985a0b409cfd823ca7453) == 62)	
									{
										++s.__nfbf985a0b409cfd823ca7453;
									}	
									else s.__nf4a8642634f5dd9ed1159f35();
								}
							}
							s.__n422bc3492ff34cb974613531--;
						}
						if (null == item)
						{//	else item successor type

							s.__n422bc3492ff34cb974613531++;
							s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "TRACE";
							//	Start tag sequence
							s.__n25847212264bcb4a2fbc2383(7);

							// TRACE is five characters: one long block plus a final character. A
							// match advances the index by 6.
							if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + 2 * s.__nfbf985a0b409cfd823ca7453) == 60/*<*/ && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 1)) == 84/*T*/ && ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 1))
- 18859102617862228) | (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 5)) - 69))==0 && s.__nc8d19c0233e2ff22d8e08c18(6))
							{//	<TRACE...
								s.__nfbf985a0b409cfd823ca7453 += 6;

								if (item != null)
								{
									throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.EbChoice, "TRACE", s.__nc56c8504fd170a4b9af90909);
								}
								//	Required
								bool bChildEndTag;
								item = TRACEABLE_TEXT.ndp(s, out bChildEndTag);
								//	Get MSR end elements
								if (bChildEndTag)
								{								
									//	MSR check of inner layer
									s.__n25847212264bcb4a2fbc2383(8);
									if 
									(
									((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453)) - 3080252)
| (*(long*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 2))
- 18859102617862228) | (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 6)) - 69))!=0//	</TRACE>
									)									{
											s.__ne0e72642323c3b9944a1ee93("TRACE");
										}
									s.__nfbf985a0b409cfd823ca7453 += 7;

									//	Go for a quick solution; In cases when there are functions now ">" separated by whitespace this will fail
									if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + 2 * s.__nfbf985a0b409cfd823ca7453) == 62)	
									{
										++s.__nfbf985a0b409cfd823ca7453;
									}	
									else s.__nf4a8642634f5dd9ed1159f35();
								}
							}
							s.__n422bc3492ff34cb974613531--;
						}
						if (null == item)
						{//	else item successor type

							s.__n422bc3492ff34cb974613531++;
							s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "STRUCTURED-REQ";
							
							s.__n25847212264bcb4a2fbc2383(16);

							// STRUCTURED-REQ is fourteen characters: three long blocks plus a
							// uint. A match advances the index by 15.
							if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + 2 * s.__nfbf985a0b409cfd823ca7453) == 60/*<*/ && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 1)) == 83/*S*/ && ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 1))
- 23925725213229139) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 5))
- 23081313167999043) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 9))
- 23081141368258629) | (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 13)) - 5308485))==0 && s.__nc8d19c0233e2ff22d8e08c18(15))
							{//	<STRUCTURED-REQ...
								s.__nfbf985a0b409cfd823ca7453 += 15;

								if (item != null)
								{
									throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.EbChoice, "STRUCTURED-REQ", s.__nc56c8504fd170a4b9af90909);
								}
								//	Required
								bool bChildEndTag;
								item = STRUCTURED_REQ.lzb(s, out bChildEndTag);
								//	Get MSR end elements
								if (bChildEndTag)
								{								
									//	MSR check of inner layer
									s.__n25847212264bcb4a2fbc2383(17);
									if 
									(
									((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453)) - 3080252)
| (*(long*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 2))
- 23925725213229139) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 6))
- 23081313167999043) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 10))
- 23081141368258629) | (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 14)) - 5308485))!=0//	</STRUCTURED-REQ>
									)									{
											s.__ne0e72642323c3b9944a1ee93("STRUCTURED-REQ");
										}
									s.__nfbf985a0b409cfd823ca7453 += 16;

									//	Go for a quick solution; In cases when there are functions now ">" separated by whitespace this will fail
									if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + 2 * s.__nfbf985a0b409cfd823ca7453) == 62)	
									{
										++s.__nfbf985a0b409cfd823ca7453;
									}	
									else s.__nf4a8642634f5dd9ed1159f35();
								}
							}
							s.__n422bc3492ff34cb974613531--;
						}
						// No alternative matched in this pass, so choice collection ends here.
						if (null == item) break;
						//	Process successor object.
						if(null == result.m_Choice)
						{
							// The list is created on the first child only. A note without choice
							// children keeps m_Choice null, and ToXml then skips its loop.
							result.m_Choice = new List< object >();
						}
						result.m_Choice.Add(item);
					}
					while (true);

					if (null != result.m_Choice)
					{
						// Releases spare list capacity once reading is finished.
						result.m_Choice.TrimExcess();
					}
					s.__n5e747b5623309ecb8547ce49();
					s.__n422bc3492ff34cb974613531++;
					// VARIATION-POINT is tried once, after the choice loop. A second occurrence is
					// not matched by this method.
					s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "VARIATION-POINT";
					
					s.__n25847212264bcb4a2fbc2383(17);

					// Compares 15 name characters after the bracket: three blocks of four, two as
					// a uint and one last character. A match advances the index by 16.
					if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + 2 * s.__nfbf985a0b409cfd823ca7453) == 60/*<*/ && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 1)) == 86/*V*/ && ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 1))
- 20548025491456086) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 5))
- 22236836698259521) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 9))
- 22236866760474702) | (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 13)) - 5111881) | (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 15)) - 84))==0 && s.__nc8d19c0233e2ff22d8e08c18(16))
					{//	<VARIATION-POINT...
						s.__nfbf985a0b409cfd823ca7453 += 16;
						//	Required
						bool bVariationPointEndTag;
						result.m_VARIATION_POINT = VARIATION_POINT.afy(s, out bVariationPointEndTag);

						if (bVariationPointEndTag)
						{//	Trailing MSR flags.
							s.__n25847212264bcb4a2fbc2383(18);
							if 
							(
							((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453)) - 3080252)
| (*(long*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 2))
- 20548025491456086) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 6))
- 22236836698259521) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 10))
- 22236866760474702) | (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 14)) - 5111881) | (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + 2 * (s.__nfbf985a0b409cfd823ca7453 + 16)) - 84))!=0//	</VARIATION-POINT>
							)							{
								s.__ne0e72642323c3b9944a1ee93("VARIATION-POINT");
							}
							// Skips the 17 characters of the VARIATION-POINT closing form before
							// the terminator check.
							s.__nfbf985a0b409cfd823ca7453 += 17;

							//	Go for a quick solution; In cases when there are functions now ">" separated by whitespace this will fail
							if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + 2 * s.__nfbf985a0b409cfd823ca7453) == 62)	
							{
								++s.__nfbf985a0b409cfd823ca7453;
							}	
							else s.__nf4a8642634f5dd9ed1159f35();
						}
					}
					s.__n422bc3492ff34cb974613531--;

					// The same trailing scanner call runs on both branches before the note is
					// returned.
					s.__n5e747b5623309ecb8547ce49();

	            }
	            else s.__n5e747b5623309ecb8547ce49();

                // When bScanEndTag is true, the caller must match and consume this note's own
                // closing tag.
                return result;
			}

			/// <summary>
			/// The fields declared in this class keep their defaults: strings and children are null
			/// and every Specified flag is false. A fresh note therefore writes none of its own
			/// optional attributes or children.
			/// </summary>
			public NOTE()
				: base()
			{
			}

		}
		// NOTE
	}
	// namespace ValreRex.ASLL
}
