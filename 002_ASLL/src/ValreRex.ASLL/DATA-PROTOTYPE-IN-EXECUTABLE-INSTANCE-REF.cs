/*
 * Converts an element with optional S and T attributes and five optional child references between
 * XML text and an object. ToXml runs the shared ASLL check and then calls ToXml_0. ToXml_0 sizes
 * the writer from a length estimate and writes the start tag, the attributes, the children in a
 * fixed order and the end tag. FromXml wraps a string in a scanner and calls Scan. Scan reads the
 * attributes and then looks for each child element in that same order, handing off to each child
 * type's own Scan. Scan and the child scanners share the scanner's read position iRead and its
 * depth counter cDepth.
 */
using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DATA_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF;
using System.Collections.Generic;
using System.Diagnostics;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
public partial class DATA_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF : ARObjectBase
{

	// CONTEXT-ROOT-COMPONENT-REF
	protected DATA_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_COMPONENT_REF m_CONTEXT_ROOT_COMPONENT_REF;
	/// <summary>
	/// A single optional child; null means the element is neither written nor was it found while
	/// scanning.
	/// </summary>
	public DATA_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_COMPONENT_REF CONTEXT_ROOT_COMPONENT_REF
	{
		get { return m_CONTEXT_ROOT_COMPONENT_REF; }
		set { m_CONTEXT_ROOT_COMPONENT_REF = value; }
	}

	// CONTEXT-COMPONENT-REF
	protected List<DATA_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_REF> m_CONTEXT_COMPONENT_REF;
	/// <summary>
	/// A repeated child. Scan creates the list only when the first element is found, so null means
	/// none were present. ToXml_0 skips null entries in the list.
	/// </summary>
	public List<DATA_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_REF> CONTEXT_COMPONENT_REF
	{
		get { return m_CONTEXT_COMPONENT_REF; }
		set { m_CONTEXT_COMPONENT_REF = value; }
	}

	// CONTEXT-PORT-REF
	protected DATA_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_PORT_REF m_CONTEXT_PORT_REF;
	public DATA_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_PORT_REF CONTEXT_PORT_REF
	{
		get { return m_CONTEXT_PORT_REF; }
		set { m_CONTEXT_PORT_REF = value; }
	}

	// CONTEXT-DATA-PROTOTYPE-REF
	protected List<DATA_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF> m_CONTEXT_DATA_PROTOTYPE_REF;
	public List<DATA_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF> CONTEXT_DATA_PROTOTYPE_REF
	{
		get { return m_CONTEXT_DATA_PROTOTYPE_REF; }
		set { m_CONTEXT_DATA_PROTOTYPE_REF = value; }
	}

	// TARGET-DATA-PROTOTYPE-REF
	protected DATA_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF m_TARGET_DATA_PROTOTYPE_REF;
	public DATA_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF TARGET_DATA_PROTOTYPE_REF
	{
		get { return m_TARGET_DATA_PROTOTYPE_REF; }
		set { m_TARGET_DATA_PROTOTYPE_REF = value; }
	}

	/// <summary>
	/// Public entry point: runs the library check, writes the whole element and then appends a CR
	/// LF pair after the end tag.
	/// </summary>
	public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
	{
		ASLLBase.m_ASLL.Check();

		this.ToXml_0( sbXml, sTag, sType);
		sbXml.Append((char)13,(char)10);
			}

	/// <summary>
	/// Writes the element without a trailing line break. The content estimate is 5 plus the tag
	/// length, plus 5 plus eight times the length for each of S and T that is present. For example,
	/// tag "REF", an S of length 2 and a null T give 8 + 21 + 5 = 34; adding the fixed 53 gives
	/// capacity 87.
	/// </summary>
	internal void ToXml_0(XmlStreamWriter sbXml, string sTag, string sType)
	{
		// { Wrap }
		int __content = 
			 5 + sTag.Length +	// {XmlHelper::WriteStartTag(? = sTag)}
			 5 + (m_S == null ? 0 : (m_S.Length *8  )) +	// {XmlHelper::WriteAttribute(? = "S", ? = m_S)}
			 5 + (m_T == null ? 0 : (m_T.Length *8  )) +	// {XmlHelper::WriteAttribute(? = "T", ? = m_T)}
			
			0; // Last ConstSum. For add next line beginning from '+'

		// A fixed allowance for the element's constant markup, added on top of the variable
		// content estimate.
		int __tag = 41 + 12;

		// The writer is sized once, before any Append, from the sum of both estimates.
		sbXml.SetCapacityByContent( (uint)(__content + __tag));
  

		// {XmlHelper::WriteStartTag(? = sTag)}
		sbXml.Append('<');
		sbXml.Append(sTag);

		// The type attribute is written only when the caller's expected type name differs from
		// this element's own name, so a reader can still recover the concrete type.
		if ("DATA-PROTOTYPE-IN-EXECUTABLE-INSTANCE-REF" != sType)
		{
			sbXml.Append(" xsi:type=\"DATA-PROTOTYPE-IN-EXECUTABLE-INSTANCE-REF\"");
		}

		// { Wrap }
		if (m_S != null)
		{
			// {XmlHelper::WriteAttribute(? = "S", ? = m_S)}
			sbXml.Append(" S=\"");
			// S and T are each written only when non-null, which matches Scan leaving them null
			// when the attribute is absent.
			sbXml.Append(m_S );
			sbXml.Append('"');
		}

		// { Wrap }
		if (m_T != null)
		{
			// {XmlHelper::WriteAttribute(? = "T", ? = m_T)}
			sbXml.Append(" T=\"");
			sbXml.Append(m_T );
			sbXml.Append('"');
		}

		sbXml.Append('>');
		// A line break follows the start tag, so each child begins on its own line.
		sbXml.Append((char)13,(char)10);

		// { Wrap }
		if (m_CONTEXT_ROOT_COMPONENT_REF != null)
		{
			// Each child is written with its element name and its own type name, so no type
			// attribute is emitted for it unless that child type decides otherwise.
			m_CONTEXT_ROOT_COMPONENT_REF.ToXml( sbXml, "CONTEXT-ROOT-COMPONENT-REF", "DATA-PROTOTYPE-IN-EXECUTABLE-INSTANCE-REFCONTEXT-ROOT-COMPONENT-REF");
		}

		// { Wrap }
		if (m_CONTEXT_COMPONENT_REF != null)
		{
			// The children are written in the same order in which Scan expects them; changing one
			// order without the other breaks round-tripping.
			foreach( DATA_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_REF oCONTEXT_COMPONENT_REFValue in m_CONTEXT_COMPONENT_REF)
			{
				if( oCONTEXT_COMPONENT_REFValue != null)
				{
					oCONTEXT_COMPONENT_REFValue.ToXml( sbXml, "CONTEXT-COMPONENT-REF", "DATA-PROTOTYPE-IN-EXECUTABLE-INSTANCE-REFCONTEXT-COMPONENT-REF");
				}
			}
		}

		// { Wrap }
		if (m_CONTEXT_PORT_REF != null)
		{
			m_CONTEXT_PORT_REF.ToXml( sbXml, "CONTEXT-PORT-REF", "DATA-PROTOTYPE-IN-EXECUTABLE-INSTANCE-REFCONTEXT-PORT-REF");
		}

		// { Wrap }
		if (m_CONTEXT_DATA_PROTOTYPE_REF != null)
		{
			foreach( DATA_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF oCONTEXT_DATA_PROTOTYPE_REFValue in m_CONTEXT_DATA_PROTOTYPE_REF)
			{
				if( oCONTEXT_DATA_PROTOTYPE_REFValue != null)
				{
					oCONTEXT_DATA_PROTOTYPE_REFValue.ToXml( sbXml, "CONTEXT-DATA-PROTOTYPE-REF", "DATA-PROTOTYPE-IN-EXECUTABLE-INSTANCE-REFCONTEXT-DATA-PROTOTYPE-REF");
				}
			}
		}

		// { Wrap }
		if (m_TARGET_DATA_PROTOTYPE_REF != null)
		{
			m_TARGET_DATA_PROTOTYPE_REF.ToXml( sbXml, "TARGET-DATA-PROTOTYPE-REF", "DATA-PROTOTYPE-IN-EXECUTABLE-INSTANCE-REFTARGET-DATA-PROTOTYPE-REF");
		}

		// { XmlHelper::WriteEndTag }
		sbXml.Append("</");
		sbXml.Append(sTag);
		sbXml.Append('>');

		// the 013 writer keeps no content / tag estimates to check the two below against:
		// Debug.Assert(sbXml.GetContentAvailable() == __content, "Invalid content estimation");
		// Debug.Assert(sbXml.GetCapacityAvailable() == __tag, "Invalid tag estimation");
		
	}

 


	/// <summary>
	/// Parses one complete element from a string. The scanner is disposed once parsing finishes or
	/// throws.
	/// </summary>
	public static DATA_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF FromXml(string sXml)
	{
		ASLLBase.m_ASLL.Check();
		using (XmlStreamScanner sr = new XmlStreamScanner(sXml, "DATA-PROTOTYPE-IN-EXECUTABLE-INSTANCE-REF", false))
		{
			bool bScanEndTag;
			// The end-tag flag of the top-level element is not used here.
			return DATA_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF.Scan( sr, out bScanEndTag);
		}
	}

	/// <summary>
	/// Reads the attributes and then any child content, starting just after the element name.
	/// bScanEndTag tells the caller whether it must still match this element's closing tag; the
	/// blocks below handle each child's own flag the same way.
	/// </summary>
	internal unsafe static DATA_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF Scan(XmlStreamScanner s, out bool bScanEndTag)
	{
		DATA_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF value = new DATA_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF();

		// These flags let Scan detect an attribute that appears twice.
		bool b__S = false;
		bool b__T = false;

		// Loops over the attributes until '>' or '/>' is reached. Unknown attributes are skipped,
		// so their order and extra attributes do not matter.
		while(true)
		{
			s.SkipSpaces();
			s.SetCapacityByContent(2);

			s.st__dbg_Tag = ("S");

			// A single 32-bit read compares two characters at the read position against the
			// constant for S, so a match advances iRead by 2.
			if (*((uint*)(s.cpEnd + s.iRead))== 3997779
&& true)//'S' 
			{
				s.iRead += 2;
				// A second S attribute is rejected with a DoubleAttribute error.
				if( b__S) throw new XmlScanException( ValreRex.Xml.Helper.Error.DoubleAttribute, "S", s.__dbg_GetScannedLine);


				value.m_S = s.ScanAttributeAsU8Number();
				b__S = true;
			}
			else
			{
				s.st__dbg_Tag = ("T");

				if (*((uint*)(s.cpEnd + s.iRead))== 3997780
&& true)//'T' 
				{
					s.iRead += 2;
					if( b__T) throw new XmlScanException( ValreRex.Xml.Helper.Error.DoubleAttribute, "T", s.__dbg_GetScannedLine);


					value.m_T = s.ScanAttributeAsU8Number();
					b__T = true;
				}
				else
				{
					// Stops on '>' or on '/>' without consuming them; the code below decides which
					// of the two it was.
					if(*((ushort*)s.cpEnd + s.iRead)== 62/*">"*/ || ( *((ushort*)s.cpEnd + s.iRead)== 47 && *((ushort*)s.cpEnd + s.iRead+1)== 62 )/*"/>"*/ )
					{
						break;
					}

					// Anything that is not S, T or the tag end is skipped as an unknown attribute.
					s.IgnoreUnknowAttribute();
				}
			}
		}


		s.st__dbg_Tag = null;

		bScanEndTag = true;

		// '>' means child content follows. Otherwise the result of SkipEndOfLine decides whether
		// children are scanned.
		if(*((ushort*)s.cpEnd + s.iRead)== 62/*">"*/)
		{
			s.iRead += 1;
		}
		else
		{
			bScanEndTag = s.SkipEndOfLine();
		}
		#region Part Wrap optional
		// When no content follows, Scan skips only the spaces and returns the object with just its
		// attributes set.
		if(bScanEndTag)
		{
	
			s.SkipSpaces();

			// Each child block pushes its name onto the debug tag stack and pops it afterwards, so
			// errors can report the current path.
			s.cDepth += 1; s.st__dbg_Tags[s.cDepth] = "CONTEXT-ROOT-COMPONENT-REF";
			s.SetCapacityByContent(28);


			// A cheap check on '<' and on the character after "CONTEXT-" comes first. Then
			// overlapping 64-bit reads are compared to the name constants, and their differences
			// are OR-ed together, which is zero only when every part matches. l_Need runs last
			// because of short-circuiting.
			if(*((ushort*)s.cpEnd + s.iRead)== 60/*"<"*/ && *((ushort*)s.cpEnd + s.iRead+9)== 82/*"R"*/
				&& ((
				(*((long* )(s.cpEnd + s.iRead+1)))-23644233056321603 /*CONT*/|
				(*((long* )(s.cpEnd + s.iRead+5)))-12666734734999621 /*EXT-*/|
				(*((long* )(s.cpEnd + s.iRead+9)))-23644237351288914 /*ROOT*/|
				(*((long* )(s.cpEnd + s.iRead+13)))-21673912513527853 /*-COM*/|
				(*((long* )(s.cpEnd + s.iRead+17)))-19422108405661776 /*PONE*/|
				(*((long* )(s.cpEnd + s.iRead+21)))-23081141369307214 /*NT-R*/|
				(*((uint* )(s.cpEnd + s.iRead+25)))-4587589 /*EF*/
				)==0)
				&& s.l_Need( 27))
			{
				// Skips '<' and the 26-character name, leaving the child's attributes for its own
				// Scan.
				s.iRead += 27;			

				bool b_END;
				value.m_CONTEXT_ROOT_COMPONENT_REF = DATA_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_COMPONENT_REF.Scan( s, out b_END);

				// The closing tag is checked only when the child reported content; a self-closed
				// child has none.
				if( b_END)
				{
					s.SetCapacityByContent(29);
					// Matches '</' and the name in the same packed way. A mismatch throws, naming
					// the expected tag.
					if( ((*((uint* )(s.cpEnd + s.iRead)))-3080252 /*</*/|(*((long* )(s.cpEnd + s.iRead+2)))-23644233056321603 /*CONT*/|
					(*((long* )(s.cpEnd + s.iRead+6)))-12666734734999621 /*EXT-*/|
					(*((long* )(s.cpEnd + s.iRead+10)))-23644237351288914 /*ROOT*/|
					(*((long* )(s.cpEnd + s.iRead+14)))-21673912513527853 /*-COM*/|
					(*((long* )(s.cpEnd + s.iRead+18)))-19422108405661776 /*PONE*/|
					(*((long* )(s.cpEnd + s.iRead+22)))-23081141369307214 /*NT-R*/|
					(*((uint* )(s.cpEnd + s.iRead+26)))-4587589/*EF*/) != 0)
					{
						s.Throw_dbg_ClosingTagExpected("CONTEXT-ROOT-COMPONENT-REF");
					}
		
					// Skips '</' and the name. What follows is either '>' or whitespace and a line
					// end.
					s.iRead += 28;

					if(*((ushort*)s.cpEnd + s.iRead)== 62/*">"*/)
					{
						s.iRead += 1;
					}
					else
					{
						s.SkipSpacesAndSkipEndOfLine();
					}
				}
				
			}
			s.cDepth--;

			s.cDepth += 1; s.st__dbg_Tags[s.cDepth] = "CONTEXT-COMPONENT-REF";



			// Consumes consecutive CONTEXT-COMPONENT-REF elements until the next element does not
			// match; an empty run leaves the list null.
			while(true)
			{
				s.SkipSpaces();
				s.SetCapacityByContent(23);
				

				if(*((ushort*)s.cpEnd + s.iRead)== 60/*"<"*/ && *((ushort*)s.cpEnd + s.iRead+9)== 67/*"C"*/
					&& ((
					(*((long* )(s.cpEnd + s.iRead+1)))-23644233056321603 /*CONT*/|
					(*((long* )(s.cpEnd + s.iRead+5)))-12666734734999621 /*EXT-*/|
					(*((long* )(s.cpEnd + s.iRead+9)))-22518328854511683 /*COMP*/|
					(*((long* )(s.cpEnd + s.iRead+13)))-21955344541286479 /*ONEN*/|
					(*((long* )(s.cpEnd + s.iRead+17)))-19422125583302740 /*T-RE*/|
					(*((ushort* )s.cpEnd + s.iRead+21))-70/*F*/) == 0)
					&& s.l_Need( 22))
				{
					s.iRead += 22;			

					// The list is created lazily here, so the absence of the element and an empty
					// list are not confused.
					if( value.m_CONTEXT_COMPONENT_REF == null) value.m_CONTEXT_COMPONENT_REF = new List<DATA_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_REF>();
					bool b_END;
					value.m_CONTEXT_COMPONENT_REF.Add( DATA_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_REF.Scan( s, out b_END));

					if( b_END)
					{
						s.SetCapacityByContent(24);
						if( ((*((uint* )(s.cpEnd + s.iRead)))-3080252 /*</*/|(*((long* )(s.cpEnd + s.iRead+2)))-23644233056321603 /*CONT*/|
						(*((long* )(s.cpEnd + s.iRead+6)))-12666734734999621 /*EXT-*/|
						(*((long* )(s.cpEnd + s.iRead+10)))-22518328854511683 /*COMP*/|
						(*((long* )(s.cpEnd + s.iRead+14)))-21955344541286479 /*ONEN*/|
						(*((long* )(s.cpEnd + s.iRead+18)))-19422125583302740 /*T-RE*/|
						(*((ushort* )s.cpEnd + s.iRead+22))-70/*F*/) != 0)
						{
							s.Throw_dbg_ClosingTagExpected("CONTEXT-COMPONENT-REF");
						}
			
						s.iRead += 23;

						if(*((ushort*)s.cpEnd + s.iRead)== 62/*">"*/)
						{
							s.iRead += 1;
						}
						else
						{
							s.SkipSpacesAndSkipEndOfLine();
						}
					}
					
				}
				else break;
				
			}

			// Releases the spare capacity left over from the growth of the list while adding.
			if( value.m_CONTEXT_COMPONENT_REF != null) value.m_CONTEXT_COMPONENT_REF.TrimExcess();


			s.cDepth--;

			s.SkipSpaces();

			s.cDepth += 1; s.st__dbg_Tags[s.cDepth] = "CONTEXT-PORT-REF";
			s.SetCapacityByContent(18);


			// Optional, at most one. The character checked after "CONTEXT-" tells this element
			// apart from the other CONTEXT-* siblings before the wider compare runs.
			if(*((ushort*)s.cpEnd + s.iRead)== 60/*"<"*/ && *((ushort*)s.cpEnd + s.iRead+9)== 80/*"P"*/
				&& ((
				(*((long* )(s.cpEnd + s.iRead+1)))-23644233056321603 /*CONT*/|
				(*((long* )(s.cpEnd + s.iRead+5)))-12666734734999621 /*EXT-*/|
				(*((long* )(s.cpEnd + s.iRead+9)))-23644250236190800 /*PORT*/|
				(*((long* )(s.cpEnd + s.iRead+13)))-19703544727863341 /*-REF*/
				)==0)
				&& s.l_Need( 17))
			{
				s.iRead += 17;			

				bool bexit;
				value.m_CONTEXT_PORT_REF = DATA_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_PORT_REF.Scan( s, out bexit);

				if( bexit)
				{
					s.SetCapacityByContent(19);
					if( ((*((uint* )(s.cpEnd + s.iRead)))-3080252 /*</*/|(*((long* )(s.cpEnd + s.iRead+2)))-23644233056321603 /*CONT*/|
					(*((long* )(s.cpEnd + s.iRead+6)))-12666734734999621 /*EXT-*/|
					(*((long* )(s.cpEnd + s.iRead+10)))-23644250236190800 /*PORT*/|
					(*((long* )(s.cpEnd + s.iRead+14)))-19703544727863341 /*-REF*/) != 0)
					{
						s.Throw_dbg_ClosingTagExpected("CONTEXT-PORT-REF");
					}
		
					s.iRead += 18;

					if(*((ushort*)s.cpEnd + s.iRead)== 62/*">"*/)
					{
						s.iRead += 1;
					}
					else
					{
						s.SkipSpacesAndSkipEndOfLine();
					}
				}
				
			}
			s.cDepth--;

			s.cDepth += 1; s.st__dbg_Tags[s.cDepth] = "CONTEXT-DATA-PROTOTYPE-REF";



			while(true)
			{
				s.SkipSpaces();
				s.SetCapacityByContent(28);
				

				// Same repeated pattern as the component references. Elements must follow
				// CONTEXT-PORT-REF, because each child is looked for only once, in sequence.
				if(*((ushort*)s.cpEnd + s.iRead)== 60/*"<"*/ && *((ushort*)s.cpEnd + s.iRead+9)== 68/*"D"*/
					&& ((
					(*((long* )(s.cpEnd + s.iRead+1)))-23644233056321603 /*CONT*/|
					(*((long* )(s.cpEnd + s.iRead+5)))-12666734734999621 /*EXT-*/|
					(*((long* )(s.cpEnd + s.iRead+9)))-18296234267705412 /*DATA*/|
					(*((long* )(s.cpEnd + s.iRead+13)))-22236875352703021 /*-PRO*/|
					(*((long* )(s.cpEnd + s.iRead+17)))-25051633709678676 /*TOTY*/|
					(*((long* )(s.cpEnd + s.iRead+21)))-23081141368324176 /*PE-R*/|
					(*((uint* )(s.cpEnd + s.iRead+25)))-4587589/*EF*/) == 0)
					&& s.l_Need( 27))
				{
					s.iRead += 27;			

					if( value.m_CONTEXT_DATA_PROTOTYPE_REF == null) value.m_CONTEXT_DATA_PROTOTYPE_REF = new List<DATA_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF>();
					bool b_END;
					value.m_CONTEXT_DATA_PROTOTYPE_REF.Add( DATA_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF.Scan( s, out b_END));

					if( b_END)
					{
						s.SetCapacityByContent(29);
						if( ((*((uint* )(s.cpEnd + s.iRead)))-3080252 /*</*/|(*((long* )(s.cpEnd + s.iRead+2)))-23644233056321603 /*CONT*/|
						(*((long* )(s.cpEnd + s.iRead+6)))-12666734734999621 /*EXT-*/|
						(*((long* )(s.cpEnd + s.iRead+10)))-18296234267705412 /*DATA*/|
						(*((long* )(s.cpEnd + s.iRead+14)))-22236875352703021 /*-PRO*/|
						(*((long* )(s.cpEnd + s.iRead+18)))-25051633709678676 /*TOTY*/|
						(*((long* )(s.cpEnd + s.iRead+22)))-23081141368324176 /*PE-R*/|
						(*((uint* )(s.cpEnd + s.iRead+26)))-4587589/*EF*/) != 0)
						{
							s.Throw_dbg_ClosingTagExpected("CONTEXT-DATA-PROTOTYPE-REF");
						}
			
						s.iRead += 28;

						if(*((ushort*)s.cpEnd + s.iRead)== 62/*">"*/)
						{
							s.iRead += 1;
						}
						else
						{
							s.SkipSpacesAndSkipEndOfLine();
						}
					}
					
				}
				else break;
				
			}

			if( value.m_CONTEXT_DATA_PROTOTYPE_REF != null) value.m_CONTEXT_DATA_PROTOTYPE_REF.TrimExcess();


			s.cDepth--;

			s.SkipSpaces();

			s.cDepth += 1; s.st__dbg_Tags[s.cDepth] = "TARGET-DATA-PROTOTYPE-REF";
			s.SetCapacityByContent(27);


			// The last child. The prefilter character at offset 9 falls inside "TARGET-DATA"
			// rather than after a shared prefix.
			if(*((ushort*)s.cpEnd + s.iRead)== 60/*"<"*/ && *((ushort*)s.cpEnd + s.iRead+9)== 65/*"A"*/
				&& ((
				(*((long* )(s.cpEnd + s.iRead+1)))-19985075538034772 /*TARG*/|
				(*((long* )(s.cpEnd + s.iRead+5)))-19140491695358021 /*ET-D*/|
				(*((long* )(s.cpEnd + s.iRead+9)))-12666653130358849 /*ATA-*/|
				(*((long* )(s.cpEnd + s.iRead+13)))-23644237351485520 /*PROT*/|
				(*((long* )(s.cpEnd + s.iRead+17)))-22518380394446927 /*OTYP*/|
				(*((long* )(s.cpEnd + s.iRead+21)))-19422125583302725 /*E-RE*/|
				(*((ushort* )s.cpEnd + s.iRead+25))-70/*F*/
				)==0)
				&& s.l_Need( 26))
			{
				s.iRead += 26;			

				bool bexit;
				value.m_TARGET_DATA_PROTOTYPE_REF = DATA_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF.Scan( s, out bexit);

				if( bexit)
				{
					s.SetCapacityByContent(28);
					if( ((*((uint* )(s.cpEnd + s.iRead)))-3080252 /*</*/|(*((long* )(s.cpEnd + s.iRead+2)))-19985075538034772 /*TARG*/|
					(*((long* )(s.cpEnd + s.iRead+6)))-19140491695358021 /*ET-D*/|
					(*((long* )(s.cpEnd + s.iRead+10)))-12666653130358849 /*ATA-*/|
					(*((long* )(s.cpEnd + s.iRead+14)))-23644237351485520 /*PROT*/|
					(*((long* )(s.cpEnd + s.iRead+18)))-22518380394446927 /*OTYP*/|
					(*((long* )(s.cpEnd + s.iRead+22)))-19422125583302725 /*E-RE*/|
					(*((ushort* )s.cpEnd + s.iRead+26))-70/*F*/) != 0)
					{
						s.Throw_dbg_ClosingTagExpected("TARGET-DATA-PROTOTYPE-REF");
					}
		
					s.iRead += 27;

					if(*((ushort*)s.cpEnd + s.iRead)== 62/*">"*/)
					{
						s.iRead += 1;
					}
					else
					{
						s.SkipSpacesAndSkipEndOfLine();
					}
				}
				
			}
			// After the last child, the read position is left at whatever follows, which is
			// normally this element's closing tag for the caller to verify.
			s.cDepth--;

			s.SkipSpaces();

		}
		else
		{
			s.SkipSpaces();
		}
		#endregion Part Wrap optional

		// Fields for elements that were not found stay null.
		return value;
	}







} // end of class DATA_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF
} // end of namespace ValreRex.ASLL
