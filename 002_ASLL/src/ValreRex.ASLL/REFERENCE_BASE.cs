/*
 * Converts an element with S and T attributes and seven optional child elements to and from XML
 * text. ToXml writes the start tag, then each non-null child through that child's own ToXml in a
 * fixed order, then the end tag. FromXml works on a shared scanner: it reads the attributes, then
 * tries each child in the same order, passes the scanner to the child type's FromXml, and then
 * checks that child's end tag. Every step moves the scanner's Index and adjusts Level and
 * LevelStack. If a child appears out of this order, its step does not match it and the child is
 * not read.
 */
using ScanState = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_REFERENCE_BASE;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class REFERENCE_BASE : ARObjectBase
	{	
		/// <summary>
		/// Every child field is optional. A null value is left out of the ToXml output, and a field
		/// stays null when FromXml finds no matching element at its position.
		/// </summary>
		protected IDENTIFIER m_SHORT_LABEL;
		public IDENTIFIER SHORT_LABEL
		{
			get { return m_SHORT_LABEL; }
			set {  m_SHORT_LABEL=value; }
		}
		protected BOOLEAN m_IS_DEFAULT;
		public BOOLEAN IS_DEFAULT
		{
			get { return m_IS_DEFAULT; }
			set {  m_IS_DEFAULT=value; }
		}
		protected BOOLEAN m_IS_GLOBAL;
		public BOOLEAN IS_GLOBAL
		{
			get { return m_IS_GLOBAL; }
			set {  m_IS_GLOBAL=value; }
		}
		protected BOOLEAN m_BASE_IS_THIS_PACKAGE;
		public BOOLEAN BASE_IS_THIS_PACKAGE
		{
			get { return m_BASE_IS_THIS_PACKAGE; }
			set {  m_BASE_IS_THIS_PACKAGE=value; }
		}
		/// <summary>
		/// The container-typed children take no type name in ToXml, unlike the IDENTIFIER and
		/// BOOLEAN children above.
		/// </summary>
		protected REFERENCE_BASEGLOBAL_IN_PACKAGE_REFS m_GLOBAL_IN_PACKAGE_REFS;
		public REFERENCE_BASEGLOBAL_IN_PACKAGE_REFS GLOBAL_IN_PACKAGE_REFS
		{
			get { return m_GLOBAL_IN_PACKAGE_REFS; }
			set {  m_GLOBAL_IN_PACKAGE_REFS=value; }
		}
		protected REFERENCE_BASEGLOBAL_ELEMENTS m_GLOBAL_ELEMENTS;
		public REFERENCE_BASEGLOBAL_ELEMENTS GLOBAL_ELEMENTS
		{
			get { return m_GLOBAL_ELEMENTS; }
			set {  m_GLOBAL_ELEMENTS=value; }
		}
		protected REFERENCE_BASEPACKAGE_REF m_PACKAGE_REF;
		public REFERENCE_BASEPACKAGE_REF PACKAGE_REF
		{
			get { return m_PACKAGE_REF; }
			set {  m_PACKAGE_REF=value; }
		}

		/// <summary>
		/// Runs RuntimeGuard.Check before writing, then adds a CRLF after the closing tag. ToXml2
		/// alone does not write that CRLF.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeGuard.Check();
			ToXml2(sbXml, sTag, sType);
			sbXml.Write("\r\n");
		}
		
		internal void ToXml2(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// This is a size estimate for Ensure. The S and T lengths are multiplied by eight
			// because those values go through Write_Escaped. Example: tag "REF", a 4-character S
			// and a null T give 5+3+5+32+5+0+14+12 = 76.
			int iCapacity =
						5+sTag.Length+5
						+(m_S==null?0:m_S.Length*8)
						+5
						+(m_T==null?0:m_T.Length*8)
						+14
						+12;
			sbXml.Ensure((uint)iCapacity);
			sbXml.Write("<");
			sbXml.Write(sTag);
			// The type attribute is added only when the caller's expected type differs. Example:
			// sType "REFERENCE-BASE" writes no xsi:type, while any other sType writes it.
			if (sType != "REFERENCE-BASE")
			{
				sbXml.Write(" xsi:type=\"REFERENCE-BASE\"");
			}
			// A null S or T writes no attribute at all, not an empty one.
			if(m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.Write_Escaped(m_S);
				sbXml.Write('\"');
			}
			if(m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.Write_Escaped(m_T);
				sbXml.Write('\"');
			}
			// Children go out in the same order that FromXml expects, so the output can be read
			// back.
			sbXml.Write(">\r\n");
			
			if (m_SHORT_LABEL != null)
			{
				m_SHORT_LABEL.ToXml(sbXml, "SHORT-LABEL", "IDENTIFIER");
			}
			if (m_IS_DEFAULT != null)
			{
				m_IS_DEFAULT.ToXml(sbXml, "IS-DEFAULT", "BOOLEAN");
			}
			if (m_IS_GLOBAL != null)
			{
				m_IS_GLOBAL.ToXml(sbXml, "IS-GLOBAL", "BOOLEAN");
			}
			if (m_BASE_IS_THIS_PACKAGE != null)
			{
				m_BASE_IS_THIS_PACKAGE.ToXml(sbXml, "BASE-IS-THIS-PACKAGE", "BOOLEAN");
			}
			if (m_GLOBAL_IN_PACKAGE_REFS != null)
			{
				m_GLOBAL_IN_PACKAGE_REFS.ToXml(sbXml, "GLOBAL-IN-PACKAGE-REFS");
			}
			if (m_GLOBAL_ELEMENTS != null)
			{
				m_GLOBAL_ELEMENTS.ToXml(sbXml, "GLOBAL-ELEMENTS");
			}
			if (m_PACKAGE_REF != null)
			{
				// PACKAGE-REF is the only container child that is given an explicit type name.
				m_PACKAGE_REF.ToXml(sbXml, "PACKAGE-REF", "REFERENCE-BASEPACKAGE-REF");
			}

			sbXml.Write("</");
			sbXml.Write(sTag);
			sbXml.Write(">");
		}
		
		/// <summary>
		/// Builds a scanner over the whole string with REFERENCE-BASE as the expected root. The
		/// scanner is disposed on return or on an exception. The end-tag flag is discarded here.
		/// </summary>
		public static REFERENCE_BASE FromXml(string sXml)
		{
			RuntimeGuard.Check();
			using (ScanState s = new ScanState(sXml, "REFERENCE-BASE", false))
			{
				return REFERENCE_BASE.FromXml(s, out _);
			}
		}
		
		/// <summary>
		/// Reads one element whose tag name has already been consumed. bScanEndTag reports whether
		/// the element has content and a closing tag, which the caller must then scan.
		/// </summary>
		internal unsafe static REFERENCE_BASE FromXml(ScanState s, out bool bScanEndTag)
		{
			REFERENCE_BASE ThisObj = new REFERENCE_BASE();
			// These flags record whether S and T were already seen, so a repeated attribute can be
			// detected.
			bool bj=false;bool bk=false;
			while(true)
			{
				s.AssureSpace();
				s.Ensure(2);

				s.ContextAttr = "S";
				// This reads two UTF-16 characters at once. On little-endian memory the first
				// character is in the low 16 bits, so the comparison matches the text "S=".
				if(*((uint*)(s.pCurrent+(s.Index*2))) == (uint)'S'+((uint)'='<<16))
				{
					s.Index+=2;
					// A second S attribute throws instead of silently overwriting the first.
					if(bj) throw new XmlScanException(Error.S_DoubleAttributeOrElement, "S", s.Position);
					ThisObj.m_S=s.GetAttributeValue();
					bj=true;
				}
				else
				{
					s.ContextAttr = "T";
					if(*((uint*)(s.pCurrent+(s.Index*2))) == (uint)'T'+((uint)'='<<16))
					{
						s.Index+=2;
						if(bk) throw new XmlScanException(Error.S_DoubleAttributeOrElement, "T", s.Position);
						ThisObj.m_T=s.GetAttributeValue();
						bk=true;
					}
					else
					{
						// The loop ends only at '>' or '/>'. Any other text is handed to
						// ScanUnknownAttribute, so every pass consumes something.
						if ((*((ushort*)(s.pCurrent+(s.Index*2))) == '>') ||
						    ((*((ushort*)(s.pCurrent+(s.Index*2))) == '/') && (*((ushort*)(s.pCurrent+((s.Index+1)*2))) == '>'))) //> or />
						{
							break;
						}
						s.ScanUnknownAttribute();
					}
				}
			}
			// Clears the attribute context so that later errors are not reported against S or T.
			s.ContextAttr = null;

			// A plain '>' means content follows. Any other ending goes to ScanEndOfStartTag, whose
			// result decides whether children are scanned.
			bScanEndTag = true;
			if (*((ushort*)(s.pCurrent+(s.Index*2))) == '>')
			{
				s.Index++;
			}
			else
			{
				bScanEndTag = s.ScanEndOfStartTag();
			}
			
			// When there is no content, no child steps run and every child field stays null.
			if (bScanEndTag)
			{
				s.AssureSpace();
				// Pushes the expected child name for the duration of this step. The matching
				// Level-- restores the depth whether or not the child was found.
				s.Level++;
				s.LevelStack[s.Level] = "SHORT-LABEL";
				// Ensures the buffer holds '<', the 11 characters of SHORT-LABEL and one more
				// character, so the comparisons below read valid memory. The packed constants hold
				// four characters per long, as the trailing comments show. Available(12) then
				// confirms that the 12 compared characters are actually present.
				s.Ensure(13);
				if ((*((ushort*)(s.pCurrent+(s.Index*2))) == '<')&&
				    (*((long*)(s.pCurrent+((s.Index+1)*2))) - 0x0052004F00480053L == 0)&& //SHOR
				    (*((long*)(s.pCurrent+((s.Index+5)*2))) - 0x0041004C002D0054L == 0)&& //T-LA
				    (*((uint*)(s.pCurrent+((s.Index+9)*2))) - 0x00450042u == 0)&& //BE
				    (*((ushort*)(s.pCurrent+((s.Index+11)*2))) - (ushort)'L' == 0)&&
				     s.Available(12))
				{
					// Skips past "<SHORT-LABEL" and leaves the child's attributes and the '>' to
					// IDENTIFIER.FromXml.
					s.Index+=12;
					bool b19;
					ThisObj.m_SHORT_LABEL = IDENTIFIER.FromXml(s, out b19);
					// The child sets this flag to true when it has content. Only then is an
					// explicit closing tag expected. A false flag means there is no closing tag to
					// read.
					if(b19)
					{
						s.Ensure(14);
						// The closing tag is 13 characters ("</" plus 11), and Ensure(14) also
						// covers the following character. On a mismatch, ScanExpectedEndTag takes
						// over, and the code then skips 13 characters.
						if ((*((uint*)(s.pCurrent+(s.Index*2))) - 0x002F003Cu != 0) || //</
						    (*((long*)(s.pCurrent+((s.Index+2)*2))) - 0x0052004F00480053L != 0)||
						    (*((long*)(s.pCurrent+((s.Index+6)*2))) - 0x0041004C002D0054L != 0)||
						    (*((uint*)(s.pCurrent+((s.Index+10)*2))) - 0x00450042u != 0)||
						    (*((ushort*)(s.pCurrent+((s.Index+12)*2))) - (ushort)'L' != 0))
						{
							s.ScanExpectedEndTag("SHORT-LABEL");
						}
						s.Index+=13;
						// A '>' directly after the name is consumed here. Anything else, such as
						// space before '>', goes to ScanEndOfEndTag.
						if (*((ushort*)(s.pCurrent+(s.Index*2))) == '>')
						{
							s.Index++;
						}
						else
						{
							s.ScanEndOfEndTag();
						}
					}
				}
				s.Level--;

				// Follows the same pattern for IS-DEFAULT. Ensure(12) covers '<', 10 name
				// characters and one more, and the closing-tag check uses 13 = "</" + 10 + 1.
				s.AssureSpace();
				s.Level++;
				s.LevelStack[s.Level] = "IS-DEFAULT";
				s.Ensure(12);
				if ((*((ushort*)(s.pCurrent+(s.Index*2))) == '<')&&
				    (*((long*)(s.pCurrent+((s.Index+1)*2))) - 0x0044002D00530049L == 0)&& //IS-D
				    (*((long*)(s.pCurrent+((s.Index+5)*2))) - 0x0055004100460045L == 0)&& //EFAU
				    (*((uint*)(s.pCurrent+((s.Index+9)*2))) - 0x0054004Cu == 0)&& //LT
				     s.Available(11))
				{
					s.Index+=11;
					bool b20;
					ThisObj.m_IS_DEFAULT = BOOLEAN.FromXml(s, out b20);
					if(b20)
					{
						s.Ensure(13);
						if ((*((uint*)(s.pCurrent+(s.Index*2))) - 0x002F003Cu != 0) ||
						    (*((long*)(s.pCurrent+((s.Index+2)*2))) - 0x0044002D00530049L != 0)||
						    (*((long*)(s.pCurrent+((s.Index+6)*2))) - 0x0055004100460045L != 0)||
						    (*((uint*)(s.pCurrent+((s.Index+10)*2))) - 0x0054004Cu != 0))
						{
							s.ScanExpectedEndTag("IS-DEFAULT");
						}
						s.Index+=12;
						if (*((ushort*)(s.pCurrent+(s.Index*2))) == '>')
						{
							s.Index++;
						}
						else
						{
							s.ScanEndOfEndTag();
						}
					}
				}
				s.Level--;

				s.AssureSpace();
				s.Level++;
				s.LevelStack[s.Level] = "IS-GLOBAL";
				// For IS-GLOBAL the 9-character name gives Available(10), a skip of 10 and a
				// closing-tag skip of 11.
				s.Ensure(11);
				if ((*((ushort*)(s.pCurrent+(s.Index*2))) == '<')&&
				    (*((long*)(s.pCurrent+((s.Index+1)*2))) - 0x0047002D00530049L == 0)&& //IS-G
				    (*((long*)(s.pCurrent+((s.Index+5)*2))) - 0x00410042004F004CL == 0)&& //LOBA
				    (*((ushort*)(s.pCurrent+((s.Index+9)*2))) - (ushort)'L' == 0)&&
				     s.Available(10))
				{
					s.Index+=10;
					bool b21;
					ThisObj.m_IS_GLOBAL = BOOLEAN.FromXml(s, out b21);
					if(b21)
					{
						s.Ensure(12);
						if ((*((uint*)(s.pCurrent+(s.Index*2))) - 0x002F003Cu != 0) ||
						    (*((long*)(s.pCurrent+((s.Index+2)*2))) - 0x0047002D00530049L != 0)||
						    (*((long*)(s.pCurrent+((s.Index+6)*2))) - 0x00410042004F004CL != 0)||
						    (*((ushort*)(s.pCurrent+((s.Index+10)*2))) - (ushort)'L' != 0))
						{
							s.ScanExpectedEndTag("IS-GLOBAL");
						}
						s.Index+=11;
						if (*((ushort*)(s.pCurrent+(s.Index*2))) == '>')
						{
							s.Index++;
						}
						else
						{
							s.ScanEndOfEndTag();
						}
					}
				}
				s.Level--;

				s.AssureSpace();
				s.Level++;
				s.LevelStack[s.Level] = "BASE-IS-THIS-PACKAGE";
				// BASE-IS-THIS-PACKAGE has 20 characters, so the start test covers 21 characters
				// and the end test covers 22, each with one extra character ensured.
				s.Ensure(22);
				if ((*((ushort*)(s.pCurrent+(s.Index*2))) == '<')&&
				    (*((long*)(s.pCurrent+((s.Index+1)*2))) - 0x0045005300410042L == 0)&& //BASE
				    (*((long*)(s.pCurrent+((s.Index+5)*2))) - 0x002D00530049002DL == 0)&& //-IS-
				    (*((long*)(s.pCurrent+((s.Index+9)*2))) - 0x0053004900480054L == 0)&& //THIS
				    (*((long*)(s.pCurrent+((s.Index+13)*2))) - 0x004300410050002DL == 0)&& //-PAC
				    (*((long*)(s.pCurrent+((s.Index+17)*2))) - 0x004500470041004BL == 0)&& //KAGE
				     s.Available(21))
				{
					s.Index+=21;
					bool b22;
					ThisObj.m_BASE_IS_THIS_PACKAGE = BOOLEAN.FromXml(s, out b22);
					if(b22)
					{
						s.Ensure(23);
						if ((*((uint*)(s.pCurrent+(s.Index*2))) - 0x002F003Cu != 0) ||
						    (*((long*)(s.pCurrent+((s.Index+2)*2))) - 0x0045005300410042L != 0)||
						    (*((long*)(s.pCurrent+((s.Index+6)*2))) - 0x002D00530049002DL != 0)||
						    (*((long*)(s.pCurrent+((s.Index+10)*2))) - 0x0053004900480054L != 0)||
						    (*((long*)(s.pCurrent+((s.Index+14)*2))) - 0x004300410050002DL != 0)||
						    (*((long*)(s.pCurrent+((s.Index+18)*2))) - 0x004500470041004BL != 0))
						{
							s.ScanExpectedEndTag("BASE-IS-THIS-PACKAGE");
						}
						s.Index+=22;
						if (*((ushort*)(s.pCurrent+(s.Index*2))) == '>')
						{
							s.Index++;
						}
						else
						{
							s.ScanEndOfEndTag();
						}
					}
				}
				s.Level--;

				s.AssureSpace();
				s.Level++;
				s.LevelStack[s.Level] = "GLOBAL-IN-PACKAGE-REFS";
				s.Ensure(24);
				if ((*((ushort*)(s.pCurrent+(s.Index*2))) == '<')&&
				    (*((long*)(s.pCurrent+((s.Index+1)*2))) - 0x0042004F004C0047L == 0)&& //GLOB
				    (*((long*)(s.pCurrent+((s.Index+5)*2))) - 0x0049002D004C0041L == 0)&& //AL-I
				    (*((long*)(s.pCurrent+((s.Index+9)*2))) - 0x00410050002D004EL == 0)&& //N-PA
				    (*((long*)(s.pCurrent+((s.Index+13)*2))) - 0x00470041004B0043L == 0)&& //CKAG
				    (*((long*)(s.pCurrent+((s.Index+17)*2))) - 0x00450052002D0045L == 0)&& //E-RE
				    (*((uint*)(s.pCurrent+((s.Index+21)*2))) - 0x00530046u == 0)&& //FS
				     s.Available(23))
				{
					s.Index+=23;
					bool b23;
					// Container children receive the scanner in the same way, and their FromXml
					// reads their own nested content.
					ThisObj.m_GLOBAL_IN_PACKAGE_REFS = REFERENCE_BASEGLOBAL_IN_PACKAGE_REFS.FromXml(s, out b23);
					if(b23)
					{
						s.Ensure(25);
						if ((*((uint*)(s.pCurrent+(s.Index*2))) - 0x002F003Cu != 0) ||
						    (*((long*)(s.pCurrent+((s.Index+2)*2))) - 0x0042004F004C0047L != 0)||
						    (*((long*)(s.pCurrent+((s.Index+6)*2))) - 0x0049002D004C0041L != 0)||
						    (*((long*)(s.pCurrent+((s.Index+10)*2))) - 0x00410050002D004EL != 0)||
						    (*((long*)(s.pCurrent+((s.Index+14)*2))) - 0x00470041004B0043L != 0)||
						    (*((long*)(s.pCurrent+((s.Index+18)*2))) - 0x00450052002D0045L != 0)||
						    (*((uint*)(s.pCurrent+((s.Index+22)*2))) - 0x00530046u != 0))
						{
							s.ScanExpectedEndTag("GLOBAL-IN-PACKAGE-REFS");
						}
						s.Index+=24;
						if (*((ushort*)(s.pCurrent+(s.Index*2))) == '>')
						{
							s.Index++;
						}
						else
						{
							s.ScanEndOfEndTag();
						}
					}
				}
				s.Level--;

				s.AssureSpace();
				s.Level++;
				s.LevelStack[s.Level] = "GLOBAL-ELEMENTS";
				s.Ensure(17);
				if ((*((ushort*)(s.pCurrent+(s.Index*2))) == '<')&&
				    (*((long*)(s.pCurrent+((s.Index+1)*2))) - 0x0042004F004C0047L == 0)&& //GLOB
				    (*((long*)(s.pCurrent+((s.Index+5)*2))) - 0x0045002D004C0041L == 0)&& //AL-E
				    (*((long*)(s.pCurrent+((s.Index+9)*2))) - 0x0045004D0045004CL == 0)&& //LEME
				    (*((uint*)(s.pCurrent+((s.Index+13)*2))) - 0x0054004Eu == 0)&& //NT
				    (*((ushort*)(s.pCurrent+((s.Index+15)*2))) - (ushort)'S' == 0)&&
				     s.Available(16))
				{
					s.Index+=16;
					bool b24;
					ThisObj.m_GLOBAL_ELEMENTS = REFERENCE_BASEGLOBAL_ELEMENTS.FromXml(s, out b24);
					if(b24)
					{
						s.Ensure(18);
						if ((*((uint*)(s.pCurrent+(s.Index*2))) - 0x002F003Cu != 0) ||
						    (*((long*)(s.pCurrent+((s.Index+2)*2))) - 0x0042004F004C0047L != 0)||
						    (*((long*)(s.pCurrent+((s.Index+6)*2))) - 0x0045002D004C0041L != 0)||
						    (*((long*)(s.pCurrent+((s.Index+10)*2))) - 0x0045004D0045004CL != 0)||
						    (*((uint*)(s.pCurrent+((s.Index+14)*2))) - 0x0054004Eu != 0)||
						    (*((ushort*)(s.pCurrent+((s.Index+16)*2))) - (ushort)'S' != 0))
						{
							s.ScanExpectedEndTag("GLOBAL-ELEMENTS");
						}
						s.Index+=17;
						if (*((ushort*)(s.pCurrent+(s.Index*2))) == '>')
						{
							s.Index++;
						}
						else
						{
							s.ScanEndOfEndTag();
						}
					}
				}
				s.Level--;

				s.AssureSpace();
				s.Level++;
				s.LevelStack[s.Level] = "PACKAGE-REF";
				s.Ensure(13);
				if ((*((ushort*)(s.pCurrent+(s.Index*2))) == '<')&&
				    (*((long*)(s.pCurrent+((s.Index+1)*2))) - 0x004B004300410050L == 0)&& //PACK
				    (*((long*)(s.pCurrent+((s.Index+5)*2))) - 0x002D004500470041L == 0)&& //AGE-
				    (*((uint*)(s.pCurrent+((s.Index+9)*2))) - 0x00450052u == 0)&& //RE
				    (*((ushort*)(s.pCurrent+((s.Index+11)*2))) - (ushort)'F' == 0)&&
				     s.Available(12))
				{
					s.Index+=12;
					bool b25;
					// This is the last child. Anything after it, other than whitespace, is left
					// for the caller, which must find the REFERENCE-BASE closing tag there.
					ThisObj.m_PACKAGE_REF = REFERENCE_BASEPACKAGE_REF.FromXml(s, out b25);
					if(b25)
					{
						s.Ensure(14);
						if ((*((uint*)(s.pCurrent+(s.Index*2))) - 0x002F003Cu != 0) ||
						    (*((long*)(s.pCurrent+((s.Index+2)*2))) - 0x004B004300410050L != 0)||
						    (*((long*)(s.pCurrent+((s.Index+6)*2))) - 0x002D004500470041L != 0)||
						    (*((uint*)(s.pCurrent+((s.Index+10)*2))) - 0x00450052u != 0)||
						    (*((ushort*)(s.pCurrent+((s.Index+12)*2))) - (ushort)'F' != 0))
						{
							s.ScanExpectedEndTag("PACKAGE-REF");
						}
						s.Index+=13;
						if (*((ushort*)(s.pCurrent+(s.Index*2))) == '>')
						{
							s.Index++;
						}
						else
						{
							s.ScanEndOfEndTag();
						}
					}
				}
				s.Level--;
				// Skips whitespace before the parent's closing tag, so the caller's end-tag
				// comparison starts at '<'.
				s.AssureSpace();
			}
			else
			{
				// Skips whitespace in the same way after an empty element, keeping the scanner
				// state consistent for the caller in both branches.
				s.AssureSpace();
			}

			// Returns the object even if no child was found. A missing element leaves its field
			// null rather than causing an error.
			return ThisObj;
		}
	}
}
