/*
 * Reads and writes one ML-FIGURE XML element and holds its data: string attributes, four
 * enumerated attributes that each have a "Specified" flag, and up to four kinds of child element.
 * ToXml and _ToXml reserve an estimated amount of writer space, write the start tag and each
 * attribute that is set, then have each child write itself before the end tag. FromXml wraps the
 * text in an ABuffer scanner and calls ScanXml. ScanXml reads attributes in any order, then reads
 * children in one fixed order: caption, any number of graphics, verbatim, variation point. A
 * child's end tag is consumed by its parent, so the caller of ScanXml must pass this element's own
 * end tag.
 */
using ABuffer = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ML_FIGURE;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class ML_FIGURE : ARObjectBase
	{
		protected string m_SI;
		
		protected string m_VIEW;
		
		protected CHAPTER_ENUM_BREAK__SIMPLE m_BREAK;
		
		/// <summary>
		/// Set to true by the BREAK setter and by ScanXml. It can be cleared on its own, and _ToXml
		/// writes BREAK only while it is true, so a stored value can be kept but left out of the
		/// output.
		/// </summary>
		protected bool m_BREAKSpecified;
		
		protected KEEP_WITH_PREVIOUS_ENUM__SIMPLE m_KEEP_WITH_PREVIOUS;
		
		protected bool m_KEEP_WITH_PREVIOUSSpecified;
		
		protected FRAME_ENUM__SIMPLE m_FRAME;
		
		protected bool m_FRAMESpecified;
		
		protected string m_HELP_ENTRY;
		
		protected PGWIDE_ENUM__SIMPLE m_PGWIDE;
		
		protected bool m_PGWIDESpecified;
		
		protected CAPTION m_FIGURE_CAPTION;
		
		protected List<L_GRAPHIC> m_L_GRAPHIC;
		
		protected MULTI_LANGUAGE_VERBATIM m_VERBATIM;
		
		protected VARIATION_POINT m_VARIATION_POINT;
		
		public string SI
		{
			get
			{
				return this.m_SI;
			}
			set
			{
				this.m_SI = value;
			}
		}
		
		/// <summary>
		/// The pattern allows one or more words of letters or underscores, each with an optional
		/// leading '-', separated by one or more spaces. For example "a -b_c" matches, but "a1" and
		/// " a" do not.
		/// </summary>
		public string VIEWPattern
		{
			get
			{
				return "(-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*";
			}
		}
		
		public string VIEW
		{
			get
			{
				return this.m_VIEW;
			}
			set
			{
				// A null value skips the check, so null can always be assigned and then suppresses
				// the VIEW attribute on output. A non-null value is checked only while
				// XmlSettings.DoCheckPatterns is on.
				if (value != null)
				{
					if (XmlSettings.DoCheckPatterns && !VIEWCheck(value))
					{
						throw new XmlScanException(Error.InvalidPattern, "VIEW");
					}
				}
				this.m_VIEW = value;
			}
		}

		public bool VIEWCheck(string s)
		{
			// The anchors force the whole string to match, not just a substring. The Regex is
			// rebuilt on every call.
			Regex r = new Regex("^" + VIEWPattern + "$");
			return r.IsMatch(s);
		}

		public CHAPTER_ENUM_BREAK__SIMPLE BREAK
		{
			get
			{
				return this.m_BREAK;
			}
			set
			{
				this.m_BREAK = value;
				// Assigning any value, including the enum's default, marks the attribute as
				// present.
				this.m_BREAKSpecified = true;
			}
		}
		
		public bool BREAKSpecified
		{
			get
			{
				return this.m_BREAKSpecified;
			}
			set
			{
				this.m_BREAKSpecified = value;
			}
		}
		
		public KEEP_WITH_PREVIOUS_ENUM__SIMPLE KEEP_WITH_PREVIOUS
		{
			get
			{
				return this.m_KEEP_WITH_PREVIOUS;
			}
			set
			{
				this.m_KEEP_WITH_PREVIOUS = value;
				this.m_KEEP_WITH_PREVIOUSSpecified = true;
			}
		}
		
		public bool KEEP_WITH_PREVIOUSSpecified
		{
			get
			{
				return this.m_KEEP_WITH_PREVIOUSSpecified;
			}
			set
			{
				this.m_KEEP_WITH_PREVIOUSSpecified = value;
			}
		}
		
		public FRAME_ENUM__SIMPLE FRAME
		{
			get
			{
				return this.m_FRAME;
			}
			set
			{
				this.m_FRAME = value;
				this.m_FRAMESpecified = true;
			}
		}
		
		public bool FRAMESpecified
		{
			get
			{
				return this.m_FRAMESpecified;
			}
			set
			{
				this.m_FRAMESpecified = value;
			}
		}
		
		public string HELP_ENTRY
		{
			get
			{
				return this.m_HELP_ENTRY;
			}
			set
			{
				this.m_HELP_ENTRY = value;
			}
		}
		
		public PGWIDE_ENUM__SIMPLE PGWIDE
		{
			get
			{
				return this.m_PGWIDE;
			}
			set
			{
				this.m_PGWIDE = value;
				this.m_PGWIDESpecified = true;
			}
		}
		
		public bool PGWIDESpecified
		{
			get
			{
				return this.m_PGWIDESpecified;
			}
			set
			{
				this.m_PGWIDESpecified = value;
			}
		}
		
		public CAPTION FIGURE_CAPTION
		{
			get
			{
				return this.m_FIGURE_CAPTION;
			}
			set
			{
				this.m_FIGURE_CAPTION = value;
			}
		}
		
		public List<L_GRAPHIC> L_GRAPHIC
		{
			get
			{
				return this.m_L_GRAPHIC;
			}
			set
			{
				this.m_L_GRAPHIC = value;
			}
		}
		
		public MULTI_LANGUAGE_VERBATIM VERBATIM
		{
			get
			{
				return this.m_VERBATIM;
			}
			set
			{
				this.m_VERBATIM = value;
			}
		}
		
		public VARIATION_POINT VARIATION_POINT
		{
			get
			{
				return this.m_VARIATION_POINT;
			}
			set
			{
				this.m_VARIATION_POINT = value;
			}
		}

		/// <summary>
		/// Public entry point. It calls Heap.Init before writing and ends the output with CR LF
		/// after the end tag. Nested children are written through their own ToXml.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			Heap.Init();
			_ToXml(sbXml, sTag, sType);
			sbXml.Write('\r');
			sbXml.Write('\n');
		}

		/// <summary>
		/// sType is the type name the caller expects at this position. xsi:type is added only when
		/// it is not "ML-FIGURE", so a derived-type position still records the actual type.
		/// </summary>
		internal void _ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// estimate the length of the output text 
			uint l =
				5u + (uint)sTag.Length + // < + sTag + space xsi:type
				5u + (uint)(m_S != null ? m_S.Length : 0) * 8 +	// space + S= xy "
				5u + (uint)(m_T != null ? m_T.Length : 0) * 8 +	// space + T= xy "
				6u + (uint)(m_SI != null ? m_SI.Length : 0) * 8 +	// spaceSI= xy "
				8u + (uint)(m_VIEW != null ? m_VIEW.Length : 0) * 8 +	// spaceVIEW= xy "
				9u +	// spaceBREAK="xy"
				8u + (uint)(22) +	// spaceKEEP-WITH-PREVIOUS="xy"
				7u + (uint)(9) +	// spaceFRAME="xy"
				6u + (uint)(14) +	// spaceHELP-ENTRY="xy"
				(uint)(m_HELP_ENTRY != null ? m_HELP_ENTRY.Length : 0) * 8 +	// spaceHELP-ENTRY="xy"
				10u + (uint)(9) +	// spacePGWIDE="xy"
				9u +	// />
				12u;

			// The estimate adds fixed sizes to 8 times each string's length. This gives room for
			// characters WriteXml may expand, so most writes need no further growth.
			sbXml.Reserve(l);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// Attributes are written in a fixed order: S, T, SI, VIEW, BREAK, KEEP-WITH-PREVIOUS,
			// FRAME, HELP-ENTRY, PGWIDE. String attributes are skipped when null, and enum
			// attributes when their Specified flag is false.
			if(sType != "ML-FIGURE")
			{
				sbXml.Write(" xsi:type=\"ML-FIGURE\"");
			}
			if (m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteXml(m_S);
				sbXml.Write('\"');
			}
			if (m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteXml(m_T);
				sbXml.Write('\"');
			}
			if (m_SI != null)
			{
				sbXml.Write(" SI=\"");
				sbXml.WriteXml(m_SI);
				sbXml.Write('\"');
			}
			if (m_VIEW != null)
			{
				sbXml.Write(" VIEW=\"");
				sbXml.WriteXml(m_VIEW);
				sbXml.Write('\"');
			}
			if (this.m_BREAKSpecified)
			{
				sbXml.Write(" BREAK=\"");
				// The name is written only if the value indexes into the two-entry table. For
				// example, value 1 writes table entry 1, while a cast value of 5 produces
				// BREAK="". The same guard is used for the other enums, with 6 as FRAME's table
				// size.
				if((int)m_BREAK < 2)
				{
					sbXml.WriteRaw(EnumTables.CHAPTER_ENUM_BREAK__SIMPLE[(int)m_BREAK]);
				}
				sbXml.Write('\"');
			}
			if (this.m_KEEP_WITH_PREVIOUSSpecified)
			{
				sbXml.Write(" KEEP-WITH-PREVIOUS=\"");
				if((int)m_KEEP_WITH_PREVIOUS < 2)
				{
					sbXml.WriteRaw(EnumTables.KEEP_WITH_PREVIOUS_ENUM__SIMPLE[(int)m_KEEP_WITH_PREVIOUS]);
				}
				sbXml.Write('\"');
			}
			if (this.m_FRAMESpecified)
			{
				sbXml.Write(" FRAME=\"");
				if((int)m_FRAME < 6)
				{
					sbXml.WriteRaw(EnumTables.FRAME_ENUM__SIMPLE[(int)m_FRAME]);
				}
				sbXml.Write('\"');
			}
			if (m_HELP_ENTRY != null)
			{
				sbXml.Write(" HELP-ENTRY=\"");
				sbXml.WriteXml(m_HELP_ENTRY);
				sbXml.Write('\"');
			}
			if (this.m_PGWIDESpecified)
			{
				sbXml.Write(" PGWIDE=\"");
				if((int)m_PGWIDE < 2)
				{
					sbXml.WriteRaw(EnumTables.PGWIDE_ENUM__SIMPLE[(int)m_PGWIDE]);
				}
				sbXml.Write('\"');
			}
			
			// The start tag is always closed with '>' followed by CR LF, even when there are no
			// children. WriteEndTag then closes the element.
			sbXml.Write('>');
			sbXml.Write('\r');
			sbXml.Write('\n');
			if (this.m_FIGURE_CAPTION != null)
			{
				this.m_FIGURE_CAPTION.ToXml(sbXml, "FIGURE-CAPTION","CAPTION");
			}
			// Null entries in the list are skipped rather than written.
			if (this.m_L_GRAPHIC != null)
			{
				foreach(L_GRAPHIC v in this.m_L_GRAPHIC)
				{
					if (v != null)
					{
						v.ToXml(sbXml, "L-GRAPHIC","L-GRAPHIC");
					}
				}
			}
			if (this.m_VERBATIM != null)
			{
				this.m_VERBATIM.ToXml(sbXml, "VERBATIM","MULTI-LANGUAGE-VERBATIM");
			}
			if (this.m_VARIATION_POINT != null)
			{
				this.m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT","VARIATION-POINT");
			}
			// write the end tag
			sbXml.WriteEndTag(sTag);
		}

		#region "static to"

		/// <summary>
		/// The bScanEndTag result is dropped, so this element's own end tag is not checked here.
		/// </summary>
		public static ML_FIGURE FromXml(string sXml)
		{
			Heap.Init();
			using (ABuffer b = new ABuffer(sXml, "ML-FIGURE", false))
			{
				bool dummy;
				return ScanXml(b, out dummy);
			}
		}

		/// <summary>
		/// The scanner must be placed just after the element name inside the start tag. On return
		/// it has passed the start tag and the recognised children, plus trailing blanks, but not
		/// this element's end tag. bScanEndTag tells the caller whether that end tag still has to
		/// be consumed.
		/// </summary>
		internal static unsafe ML_FIGURE ScanXml(ABuffer s, out bool bScanEndTag)
		{
			// allocate the result object
			ML_FIGURE result = new ML_FIGURE();

			// declare local variables
			bool bRead_S = false;
			// One flag per attribute. A second occurrence of the same attribute throws
			// DoubleAttrib with the current line.
			bool bRead_T = false;
			bool bRead_SI = false;
			bool bRead_VIEW = false;
			bool bRead_BREAK = false;
			bool bRead_KEEP_WITH_PREVIOUS = false;
			bool bRead_FRAME = false;
			bool bRead_HELP_ENTRY = false;
			bool bRead_PGWIDE = false;

			// scan the fixed attributes
			while (true)
			{
				s.SkipBlanks();
				// 19 characters cover the furthest comparison made in this loop, the
				// KEEP-WITH-PREVIOUS test that reads at offset 18.
				s.EnsureBuffer(19);
				// __sLastName is updated before each attempt, so it always holds the attribute
				// name being tried at that moment.
				s.__sLastName = "S";
				// Each attribute is recognised by comparing the next characters, read as whole
				// words, with fixed constants. On a match, pos moves past the matched prefix and
				// ScanString reads the value.
				if (*(uint*)(s.pBuffer + s.pos) == 3997779u)
				{
					s.pos += 2u;
					if(bRead_S)
					{
						throw new XmlScanException(Error.DoubleAttrib, "S", s.iLine);
					}
					result.m_S = s.ScanString();
					bRead_S = true;
					continue;
				}
				s.__sLastName = "T";
				if (*(uint*)(s.pBuffer + s.pos) == 3997780u)
				{
					s.pos += 2u;
					if(bRead_T)
					{
						throw new XmlScanException(Error.DoubleAttrib, "T", s.iLine);
					}
					result.m_T = s.ScanString();
					bRead_T = true;
					continue;
				}
				s.__sLastName = "SI";
				if (*(uint*)(s.pBuffer + s.pos) == 4784211u
				  && *(ushort*)(s.pBuffer + s.pos + 2u) == 61)
				{
					s.pos += 3u;
					if(bRead_SI)
					{
						throw new XmlScanException(Error.DoubleAttrib, "SI", s.iLine);
					}
					result.m_SI = s.ScanString();
					bRead_SI = true;
					continue;
				}
				s.__sLastName = "VIEW";
				if (*(ushort*)(s.pBuffer + s.pos) == 86
				  && *(long*)(s.pBuffer + s.pos) == 24488619331354710L
				  && *(ushort*)(s.pBuffer + s.pos + 4u) == 61)
				{
					s.pos += 5u;
					if(bRead_VIEW)
					{
						throw new XmlScanException(Error.DoubleAttrib, "VIEW", s.iLine);
					}
					result.m_VIEW = s.ScanString();
					bRead_VIEW = true;
					continue;
				}
				s.__sLastName = "BREAK";
				if (*(ushort*)(s.pBuffer + s.pos) == 66
				  && *(long*)(s.pBuffer + s.pos) == 18296169844310082L
				  && *(uint*)(s.pBuffer + s.pos + 4u) == 3997771u)
				{
					s.pos += 6u;
					if(bRead_BREAK)
					{
						throw new XmlScanException(Error.DoubleAttrib, "BREAK", s.iLine);
					}
					// ScanEnum maps the value text to an index through the same table _ToXml uses
					// for writing. The Specified flag is also set, so a parsed value always writes
					// back out.
					result.m_BREAK = (CHAPTER_ENUM_BREAK__SIMPLE)s.ScanEnum(EnumTables.CHAPTER_ENUM_BREAK__SIMPLE);
					result.m_BREAKSpecified = true;
					bRead_BREAK = true;
					continue;
				}
				s.__sLastName = "KEEP-WITH-PREVIOUS";
				if (*(ushort*)(s.pBuffer + s.pos) == 75
				  && *(long*)(s.pBuffer + s.pos) == 22518294494117963L
				  && *(long*)(s.pBuffer + s.pos + 4u) == 23644211582009389L
				  && *(long*)(s.pBuffer + s.pos + 8u) == 23081291690606664L
				  && *(long*)(s.pBuffer + s.pos + 12u) == 22236836698390597L
				  && *(uint*)(s.pBuffer + s.pos + 16u) == 5439573u
				  && *(ushort*)(s.pBuffer + s.pos + 18u) == 61)
				{
					s.pos += 19u;
					if(bRead_KEEP_WITH_PREVIOUS)
					{
						throw new XmlScanException(Error.DoubleAttrib, "KEEP-WITH-PREVIOUS", s.iLine);
					}
					result.m_KEEP_WITH_PREVIOUS = (KEEP_WITH_PREVIOUS_ENUM__SIMPLE)s.ScanEnum(EnumTables.KEEP_WITH_PREVIOUS_ENUM__SIMPLE);
					result.m_KEEP_WITH_PREVIOUSSpecified = true;
					bRead_KEEP_WITH_PREVIOUS = true;
					continue;
				}
				s.__sLastName = "FRAME";
				if (*(ushort*)(s.pBuffer + s.pos) == 70
				  && *(long*)(s.pBuffer + s.pos) == 21673852384968774L
				  && *(uint*)(s.pBuffer + s.pos + 4u) == 3997765u)
				{
					s.pos += 6u;
					if(bRead_FRAME)
					{
						throw new XmlScanException(Error.DoubleAttrib, "FRAME", s.iLine);
					}
					result.m_FRAME = (FRAME_ENUM__SIMPLE)s.ScanEnum(EnumTables.FRAME_ENUM__SIMPLE);
					result.m_FRAMESpecified = true;
					bRead_FRAME = true;
					continue;
				}
				s.__sLastName = "HELP-ENTRY";
				if (*(ushort*)(s.pBuffer + s.pos) == 72
				  && *(long*)(s.pBuffer + s.pos) == 22518324558889032L
				  && *(long*)(s.pBuffer + s.pos + 4u) == 23644233055666221L
				  && *(uint*)(s.pBuffer + s.pos + 8u) == 5832786u
				  && *(ushort*)(s.pBuffer + s.pos + 10u) == 61)
				{
					s.pos += 11u;
					if(bRead_HELP_ENTRY)
					{
						throw new XmlScanException(Error.DoubleAttrib, "HELP-ENTRY", s.iLine);
					}
					result.m_HELP_ENTRY = s.ScanString();
					bRead_HELP_ENTRY = true;
					continue;
				}
				s.__sLastName = "PGWIDE";
				if (*(ushort*)(s.pBuffer + s.pos) == 80
				  && *(long*)(s.pBuffer + s.pos) == 20548046966685776L
				  && *(uint*)(s.pBuffer + s.pos + 4u) == 4522052u
				  && *(ushort*)(s.pBuffer + s.pos + 6u) == 61)
				{
					s.pos += 7u;
					if(bRead_PGWIDE)
					{
						throw new XmlScanException(Error.DoubleAttrib, "PGWIDE", s.iLine);
					}
					result.m_PGWIDE = (PGWIDE_ENUM__SIMPLE)s.ScanEnum(EnumTables.PGWIDE_ENUM__SIMPLE);
					result.m_PGWIDESpecified = true;
					bRead_PGWIDE = true;
					continue;
				}
				// The loop ends only at '>' or '/>'. Any other text that matches no known
				// attribute is passed to IgnoreAttrib, which may skip it or throw.
				if (*(ushort*)(s.pBuffer + s.pos) == 62
				  || (*(ushort*)(s.pBuffer + s.pos) == 47 && *(ushort*)(s.pBuffer + s.pos + 1u) == 62))
				{
					// start tag is closed with > or />
					break;
				}
				// unknown attribute found. either ignore it or throw exception
				s.IgnoreAttrib();
			}

			// 
			// scan the end of the start tag, end the inner tags 
			// 
			s.__sLastName = null;
			// When '>' closes the tag, children and an end tag follow. Otherwise PassGTError
			// handles the other ending and decides whether an end tag must still be scanned.
			bScanEndTag = true;
			if (*(ushort*)(s.pBuffer + s.pos) == 62)
			{
				s.pos++;
			}
			else
			{
				bScanEndTag = s.PassGTError();
			}

			// When false, the element has no content, so no children are scanned and every child
			// field stays null.
			if (bScanEndTag)
			{
				// blank allowed between close of start and first inner element
				s.SkipBlanks();

				//
				// scan inner elements 
				// 
				// scan one FIGURE_CAPTION element 
				s.iDepth++;
				// aPath[iDepth] records the child being looked for, so nested scanners can report
				// where they are. iDepth is restored after each child.
				s.aPath[s.iDepth] = "FIGURE-CAPTION";		// up my hierarchy
				s.EnsureBuffer(16);
				// CheckNameEnd makes sure the name ends here, so a longer element name that merely
				// starts the same way is not taken as FIGURE-CAPTION.
				if (*(ushort*)(s.pBuffer + s.pos) == 60	// "<"
				  && *(ushort*)(s.pBuffer + s.pos + 2u) == 73	// "I"
				  && *(long*)(s.pBuffer + s.pos + 1u) == 23925677967867974L
				  && *(long*)(s.pBuffer + s.pos + 5u) == 18859016717664338L
				  && *(long*)(s.pBuffer + s.pos + 9u) == 20548034082373697L
				  && *(uint*)(s.pBuffer + s.pos + 13u) == 5111887u
				  && s.CheckNameEnd(15u))
				{
					s.pos += 15u;
					bool dummy2;
					result.m_FIGURE_CAPTION = CAPTION.ScanXml(s, out dummy2);
					// The child consumed its content but not its end tag. That end tag is checked
					// here against the same name constants; a mismatch goes to ScanEndTag_A_Error.
					if (dummy2)
					{
						s.EnsureBuffer(17);
						if (
						     *(uint*)(s.pBuffer + s.pos) != 3080252u
						  || *(long*)(s.pBuffer + s.pos + 2u) != 23925677967867974L
						  || *(long*)(s.pBuffer + s.pos + 6u) != 18859016717664338L
						  || *(long*)(s.pBuffer + s.pos + 10u) != 20548034082373697L
						  || *(uint*)(s.pBuffer + s.pos + 14u) != 5111887u)
						{
							s.ScanEndTag_A_Error("FIGURE-CAPTION");	// report error
						}
						// This moves past "</" and the name. An immediate '>' is stepped over;
						// anything else, such as blanks before '>', is passed to Pass_GT_Error.
						s.pos += 16u;
						// pass end tag
						if (*(ushort*)(s.pBuffer + s.pos) == 62)	// ">"
							s.pos++;							// simple case like </C>
						else
							s.Pass_GT_Error();				// error exception
					}
				}
				// Only one caption is read. If no caption is found, scanning moves on and
				// m_FIGURE_CAPTION stays null.
				s.iDepth--;
			
				// scan several L_GRAPHIC elements 
				s.iDepth++;
				s.aPath[s.iDepth] = "L-GRAPHIC";		// up my hierarchy
				// Consecutive L-GRAPHIC elements are read until the next element is something
				// else. This includes the case where they come before a caption that was expected
				// first; that caption is then not read.
				while (true)
				{
					s.SkipBlanks();				// element is allowed
					s.EnsureBuffer(11);
					if (*(ushort*)(s.pBuffer + s.pos) != 60	// check for the first characters of a known element 
					  || *(ushort*)(s.pBuffer + s.pos + 2u) != 45
					  || *(long*)(s.pBuffer + s.pos + 1u) != 23081253035901004L
					  || *(long*)(s.pBuffer + s.pos + 5u) != 20547982542766145L
					  || *(ushort*)(s.pBuffer + s.pos + 9u) != 67
					  || s.CheckNameEnd(10u) == false)
						break;
					s.pos += 10u;
					// The list is created only on the first graphic, so a null list means no
					// L-GRAPHIC was present rather than an empty one.
					if (result.m_L_GRAPHIC == null) result.m_L_GRAPHIC = new List<L_GRAPHIC>();
					bool dummy2;
					result.m_L_GRAPHIC.Add( ValreRex.ASLL.L_GRAPHIC.ScanXml(s, out dummy2) );
					if (dummy2)
					{
						s.EnsureBuffer(12);
						if (
						     *(uint*)(s.pBuffer + s.pos) != 3080252u
						  || *(long*)(s.pBuffer + s.pos + 2u) != 23081253035901004L
						  || *(long*)(s.pBuffer + s.pos + 6u) != 20547982542766145L
						  || *(ushort*)(s.pBuffer + s.pos + 10u) != 67)
						{
							s.ScanEndTag_A_Error("L-GRAPHIC");	// report error
						}
						s.pos += 11u;
						// pass end tag
						if (*(ushort*)(s.pBuffer + s.pos) == 62)	// ">"
							s.pos++;							// simple case like </C>
						else
							s.Pass_GT_Error();				// error exception
					}
				}
				// Shrinks the list's capacity to its count once all graphics are read.
				if (result.m_L_GRAPHIC != null) result.m_L_GRAPHIC.TrimExcess();
				s.iDepth--;		// go down in my hierarchie
			
				// scan one VERBATIM element 
				s.SkipBlanks();
				s.iDepth++;
				s.aPath[s.iDepth] = "VERBATIM";		// up my hierarchy
				s.EnsureBuffer(10);
				// VERBATIM is optional and is accepted only after any graphics. If it appears
				// anywhere else it is not recognised here.
				if (*(ushort*)(s.pBuffer + s.pos) == 60	// "<"
				  && *(ushort*)(s.pBuffer + s.pos + 2u) == 69	// "E"
				  && *(long*)(s.pBuffer + s.pos + 1u) == 18577700654743638L
				  && *(long*)(s.pBuffer + s.pos + 5u) == 21673886744838209L
				  && s.CheckNameEnd(9u))
				{
					s.pos += 9u;
					bool dummy2;
					result.m_VERBATIM = MULTI_LANGUAGE_VERBATIM.ScanXml(s, out dummy2);
					if (dummy2)
					{
						s.EnsureBuffer(11);
						if (
						     *(uint*)(s.pBuffer + s.pos) != 3080252u
						  || *(long*)(s.pBuffer + s.pos + 2u) != 18577700654743638L
						  || *(long*)(s.pBuffer + s.pos + 6u) != 21673886744838209L)
						{
							s.ScanEndTag_A_Error("VERBATIM");	// report error
						}
						s.pos += 10u;
						// pass end tag
						if (*(ushort*)(s.pBuffer + s.pos) == 62)	// ">"
							s.pos++;							// simple case like </C>
						else
							s.Pass_GT_Error();				// error exception
					}
				}
				s.iDepth--;
			
				// scan one VARIATION_POINT element 
				s.SkipBlanks();
				s.iDepth++;
				s.aPath[s.iDepth] = "VARIATION-POINT";		// up my hierarchy
				s.EnsureBuffer(17);
				// VARIATION-POINT is the last child checked. Any element left after it stays in
				// the buffer for the caller to handle.
				if (*(ushort*)(s.pBuffer + s.pos) == 60	// "<"
				  && *(ushort*)(s.pBuffer + s.pos + 2u) == 65	// "A"
				  && *(long*)(s.pBuffer + s.pos + 1u) == 20548025491456086L
				  && *(long*)(s.pBuffer + s.pos + 5u) == 22236836698259521L
				  && *(long*)(s.pBuffer + s.pos + 9u) == 22236866760474702L
				  && *(uint*)(s.pBuffer + s.pos + 13u) == 5111881u
				  && *(ushort*)(s.pBuffer + s.pos + 15u) == 84
				  && s.CheckNameEnd(16u))
				{
					s.pos += 16u;
					bool dummy2;
					result.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.ScanXml(s, out dummy2);
					if (dummy2)
					{
						s.EnsureBuffer(18);
						if (
						     *(uint*)(s.pBuffer + s.pos) != 3080252u
						  || *(long*)(s.pBuffer + s.pos + 2u) != 20548025491456086L
						  || *(long*)(s.pBuffer + s.pos + 6u) != 22236836698259521L
						  || *(long*)(s.pBuffer + s.pos + 10u) != 22236866760474702L
						  || *(uint*)(s.pBuffer + s.pos + 14u) != 5111881u
						  || *(ushort*)(s.pBuffer + s.pos + 16u) != 84)
						{
							s.ScanEndTag_A_Error("VARIATION-POINT");	// report error
						}
						s.pos += 17u;
						// pass end tag
						if (*(ushort*)(s.pBuffer + s.pos) == 62)	// ">"
							s.pos++;							// simple case like </C>
						else
							s.Pass_GT_Error();				// error exception
					}
				}
				s.iDepth--;
				// 
				// scan the close tag
				s.SkipBlanks();
			}
			else
			{
				// In the no-content case only blanks are skipped, and the caller receives
				// bScanEndTag as false.
				s.SkipBlanks();
			}
			// Fields for attributes that were not read keep their defaults: null strings and false
			// Specified flags.
			return result;
		}
		#endregion
	}
}
