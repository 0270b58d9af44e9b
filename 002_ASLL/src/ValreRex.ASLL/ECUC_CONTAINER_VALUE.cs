/*
 * Converts an ECUC-CONTAINER-VALUE XML element to and from an ECUC_CONTAINER_VALUE object. ToXml
 * writes the start tag with the optional S, T and UUID attributes, then each non-null child
 * element in a fixed order, and passes each child to its own ToXml. FromXml wraps a string in a
 * scanner, and FromXmlInternal reads it through raw pointer loads: first an attribute loop, then
 * one probe per child element, in the same order the writer uses. Each probe pushes a tag name on
 * the scanner, gives the position to the child type's FromXmlInternal, checks the closing tag and
 * pops the name. The writer and the reader must therefore keep the same element order.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_CONTAINER_VALUE;
using System.Diagnostics;
using System.Linq;
using ValreRex.Xml;
using ValreRex.Xml.Helper;

///---------------------------------------------------------------------------
namespace ValreRex.ASLL {
///---------------------------------------------------------------------------
public partial class ECUC_CONTAINER_VALUE: ARIdentifiable {

	///---------------------------------------------------------------------------
	/*
		Attributes
	*/
	///---------------------------------------------------------------------------

	///---------------------------------------------------------------------------
	// SHORT-NAME-FRAGMENTS ECUC-CONTAINER-VALUESHORT-NAME-FRAGMENTS
	protected ECUC_CONTAINER_VALUESHORT_NAME_FRAGMENTS 	m_SHORT_NAME_FRAGMENTS;

	///---------------------------------------------------------------------------
	// INDEX POSITIVE-INTEGER
	protected POSITIVE_INTEGER 	m_INDEX;

	///---------------------------------------------------------------------------
	// DEFINITION-REF ECUC-CONTAINER-VALUEDEFINITION-REF
	protected ECUC_CONTAINER_VALUEDEFINITION_REF 	m_DEFINITION_REF;

	///---------------------------------------------------------------------------
	// PARAMETER-VALUES ECUC-CONTAINER-VALUEPARAMETER-VALUES
	protected ECUC_CONTAINER_VALUEPARAMETER_VALUES 	m_PARAMETER_VALUES;

	///---------------------------------------------------------------------------
	// REFERENCE-VALUES ECUC-CONTAINER-VALUEREFERENCE-VALUES
	protected ECUC_CONTAINER_VALUEREFERENCE_VALUES 	m_REFERENCE_VALUES;

	///---------------------------------------------------------------------------
	// SUB-CONTAINERS ECUC-CONTAINER-VALUESUB-CONTAINERS
	protected ECUC_CONTAINER_VALUESUB_CONTAINERS 	m_SUB_CONTAINERS;

	///---------------------------------------------------------------------------
	// VARIATION-POINT VARIATION-POINT
	protected VARIATION_POINT 	m_VARIATION_POINT;
	///---------------------------------------------------------------------------
	// acces() : ECUC_CONTAINER_VALUESHORT_NAME_FRAGMENTS
	public ECUC_CONTAINER_VALUESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
	{
		// Each property reads or writes its backing field directly, with no validation. A null
		// value makes ToXmlInternal leave that element out, and FromXmlInternal leaves a field
		// null when its element is absent.
		get { return m_SHORT_NAME_FRAGMENTS; }
		set { m_SHORT_NAME_FRAGMENTS = value; } 
	}
	// acces() : POSITIVE_INTEGER
	public POSITIVE_INTEGER INDEX
	{
		get { return m_INDEX; }
		set { m_INDEX = value; } 
	}
	// acces() : ECUC_CONTAINER_VALUEDEFINITION_REF
	public ECUC_CONTAINER_VALUEDEFINITION_REF DEFINITION_REF
	{
		get { return m_DEFINITION_REF; }
		set { m_DEFINITION_REF = value; } 
	}
	// acces() : ECUC_CONTAINER_VALUEPARAMETER_VALUES
	public ECUC_CONTAINER_VALUEPARAMETER_VALUES PARAMETER_VALUES
	{
		get { return m_PARAMETER_VALUES; }
		set { m_PARAMETER_VALUES = value; } 
	}
	// acces() : ECUC_CONTAINER_VALUEREFERENCE_VALUES
	public ECUC_CONTAINER_VALUEREFERENCE_VALUES REFERENCE_VALUES
	{
		get { return m_REFERENCE_VALUES; }
		set { m_REFERENCE_VALUES = value; } 
	}
	// acces() : ECUC_CONTAINER_VALUESUB_CONTAINERS
	public ECUC_CONTAINER_VALUESUB_CONTAINERS SUB_CONTAINERS
	{
		get { return m_SUB_CONTAINERS; }
		set { m_SUB_CONTAINERS = value; } 
	}
	// acces() : VARIATION_POINT
	public VARIATION_POINT VARIATION_POINT
	{
		get { return m_VARIATION_POINT; }
		set { m_VARIATION_POINT = value; } 
	}

	///---------------------------------------------------------------------------
	/*
		Methods
	*/
	///---------------------------------------------------------------------------
		
	///---------------------------------------------------------------------------
	public override void ToXml( XmlStreamWriter sbXml , string sTag, string sType)
	{
		// These checks run only in debug builds. A release build passes the arguments straight on.
		Debug.Assert(sbXml != null);
		Debug.Assert(sTag.Length > 0);
		ToXmlInternal(sbXml, sTag, sType);
		// ToXmlInternal stops at the close tag. Only this public entry adds the line break after
		// it.
		sbXml.Append('\r','\n');
	}
	///---------------------------------------------------------------------------
	internal void ToXmlInternal( XmlStreamWriter sbXml , string sTag, string sType)
	{
		// This is an upper-bound estimate for the start tag only. Each attribute value is allowed
		// eight output characters per input character so that encoded text fits. Example: sTag
		// "ECUC-CONTAINER-VALUE" (20 chars) with no attributes gives 5+20+5+5+5+8+20+12 = 80.
		int lenNeeded=5+sTag.Length+5					//	<tag ...
						+5+(m_S==null ? 0 : m_S.Length*8)	//	lent=len(m_S)
						+5+(m_T==null ? 0 : m_T.Length*8)	//	lent=len(m_T)
						+8+(m_UUID==null ? 0 : m_UUID.Length*8)	//	lent=len(m_UUID)
						+20	// >\r\n
						+12 // Generous enough 				
						;
		sbXml.IncreaseCapacity((uint)(lenNeeded));
		sbXml.Append('<');
		sbXml.Append(sTag);
		// No xsi:type is written when the caller's declared type is this element's own type. Any
		// other declared type adds xsi:type naming ECUC-CONTAINER-VALUE, so a reader can tell the
		// concrete type.
		if (sType!="ECUC-CONTAINER-VALUE")
			sbXml.Append(" xsi:type=\"ECUC-CONTAINER-VALUE\"");
		// Attributes
		if(m_S != null)
		{
			// Attributes are written in the order S, T, UUID, and each value goes through
			// AppendEncoded. A null attribute is left out, but an empty string is still written as
			// S="".
			sbXml.Append(" S=\"");
			sbXml.AppendEncoded(m_S);
			sbXml.Append('\"');
		}
		if(m_T != null)
		{
			sbXml.Append(" T=\"");
			sbXml.AppendEncoded(m_T);
			sbXml.Append('\"');
		}
		if(m_UUID != null)
		{
			sbXml.Append(" UUID=\"");
			sbXml.AppendEncoded(m_UUID);
			sbXml.Append('\"');
		}
		// The start tag is always closed with '>' and a line break. The writer never produces the
		// self-closing form, even when every child is null.
		sbXml.Append('>','\r','\n');
		
		// Children follow the order that FromXmlInternal probes for them. The reader requires
		// SHORT-NAME and throws MissingElement without it, so a null m_SHORT_NAME produces XML
		// that FromXml rejects.
		if (m_SHORT_NAME != null)
		{
			m_SHORT_NAME.ToXml( sbXml , "SHORT-NAME", "IDENTIFIER");
		}
		
		if (m_SHORT_NAME_FRAGMENTS != null)
		{
			// List-like children are called with a tag only. Typed children also receive their
			// declared type name, which controls whether they emit xsi:type.
			m_SHORT_NAME_FRAGMENTS.ToXml( sbXml , "SHORT-NAME-FRAGMENTS");
		}
		
		if (m_LONG_NAME != null)
		{
			m_LONG_NAME.ToXml( sbXml , "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
		}
		
		if (m_DESC != null)
		{
			m_DESC.ToXml( sbXml , "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
		}
		
		if (m_CATEGORY != null)
		{
			m_CATEGORY.ToXml( sbXml , "CATEGORY", "CATEGORY-STRING");
		}
		
		if (m_ADMIN_DATA != null)
		{
			m_ADMIN_DATA.ToXml( sbXml , "ADMIN-DATA", "ADMIN-DATA");
		}
		
		if (m_INTRODUCTION != null)
		{
			m_INTRODUCTION.ToXml( sbXml , "INTRODUCTION", "DOCUMENTATION-BLOCK");
		}
		
		if (m_ANNOTATIONS != null)
		{
			m_ANNOTATIONS.ToXml( sbXml , "ANNOTATIONS");
		}
		
		if (m_INDEX != null)
		{
			m_INDEX.ToXml( sbXml , "INDEX", "POSITIVE-INTEGER");
		}
		
		if (m_DEFINITION_REF != null)
		{
			m_DEFINITION_REF.ToXml( sbXml , "DEFINITION-REF", "ECUC-CONTAINER-VALUEDEFINITION-REF");
		}
		
		if (m_PARAMETER_VALUES != null)
		{
			m_PARAMETER_VALUES.ToXml( sbXml , "PARAMETER-VALUES");
		}
		
		if (m_REFERENCE_VALUES != null)
		{
			m_REFERENCE_VALUES.ToXml( sbXml , "REFERENCE-VALUES");
		}
		
		if (m_SUB_CONTAINERS != null)
		{
			m_SUB_CONTAINERS.ToXml( sbXml , "SUB-CONTAINERS");
		}
		
		if (m_VARIATION_POINT != null)
		{
			m_VARIATION_POINT.ToXml( sbXml , "VARIATION-POINT", "VARIATION-POINT");
		}
		// Closes the element with the same tag name the caller supplied, so the same object can be
		// written under different tags.
		sbXml.AppendCloseTag(sTag);
	}
	///---------------------------------------------------------------------------
	public static ECUC_CONTAINER_VALUE FromXml( string sXml )
	{	
		Debug.Assert(sXml != null);
		// The scanner is created with the expected root tag name and is disposed by the using
		// block when parsing ends or throws.
		using ( XmlScanner s = new XmlScanner(sXml, "ECUC-CONTAINER-VALUE", false) )	
		{
			// At top level there is no enclosing parser to finish a closing tag, so the flag is
			// discarded.
			bool b;  // Not needed
			return FromXmlInternal(s, out b);
		}
	}
	///---------------------------------------------------------------------------
	internal static unsafe ECUC_CONTAINER_VALUE FromXmlInternal(XmlScanner s, out bool bScanEndTag)
	{
		// All fields start null. Only matched attributes and elements are filled in.
		ECUC_CONTAINER_VALUE o = new ECUC_CONTAINER_VALUE();
		// These flags record which attributes have been seen, so that a repeated attribute can be
		// rejected.
		bool bS = false;
		bool bT = false;
		bool bUUID = false;
	
		while(true)
		{
			s.SkipWs();
			// Five characters is the longest prefix tested below ("UUID="). Requiring them first
			// keeps every pointer read inside the loaded buffer.
			s.RequireChars(5);
			// s.tag names the attribute being examined, so errors raised while its value is read
			// can report it.
			s.tag = "S";
			// One uint load compares two 16-bit characters at once. The attribute name must be
			// followed immediately by '=' with no space.
			if (*(uint*)(s.buff + s.iPos) == 0x003D0053)	// S=
			{
				s.iPos += 2;
				// A second S attribute throws before the first value is overwritten. T and UUID
				// are checked the same way.
				if (bS) throw new XmlScanException(Error.IDA_2017408, "S", s.sXml);
				o.m_S = s.AttributeToString();
				bS = true;
			}
			else
			{
				s.tag = "T";
				if (*(uint *)(s.buff + s.iPos) == 0x003D0054)	// T=
				{
					s.iPos += 2;
					if (bT) throw new XmlScanException(Error.IDA_2017408, "T", s.sXml);
					o.m_T = s.AttributeToString();
					bT = true;
				}
				else
				{
					s.tag = "UUID";
					// The single-character test rejects most attributes cheaply. The long load
					// then compares four characters and the ushort checks the fifth for '='.
					// OR-ing the XOR results is zero only when every part matches.
					if ((*(ushort*)(s.buff + s.iPos) == 'U')
						&& (((*(long*)(s.buff + s.iPos)) ^ 0x0044004900550055L) | (*(ushort*)(s.buff + s.iPos + 4) ^ '=')) == 0)
					{
						s.iPos += 5;
						if (bUUID) throw new XmlScanException(Error.IDA_2017408, "UUID", s.sXml);
						o.m_UUID = s.AttributeToString();
						bUUID = true;
					}
					else
					{
						// The loop ends at '>' or '/>'. Any other attribute, such as the xsi:type
						// that ToXml may write, is passed to SkipAttr and ignored.
						if ((*(ushort*)(s.buff + s.iPos) == '>') || ((*(ushort*)(s.buff + s.iPos) == '/') && (*(ushort*)(s.buff + s.iPos + 1) == '>')))	// '>'
						{
							break;
						}
						s.SkipAttr();
					}
				}
			}
		} // End-while
		// Attribute scanning is over, so the attribute name is cleared from error context.
		s.tag = null;
	
		// The flag tells the caller whether this element has content and a closing tag still to be
		// checked. A plain '>' is consumed here. Any other ending is left to ScanStartTagEnd, and
		// a false result skips all child parsing.
		bScanEndTag = true;
		if (*(ushort*)(s.buff + s.iPos) == '>')
			s.iPos += 1;
		else bScanEndTag = s.ScanStartTagEnd();
		if (bScanEndTag)
		{
			// SHORT-NAME is the only mandatory child. RequireChars(12) covers '<', the
			// 10-character name and one more character for IsMatchEnd.
			s.SkipWs();
			s.AddTag("SHORT-NAME");
			s.RequireChars(12);
			// for <SHORT-NAME>, <SHORT-NAME S="SNPS-1">
			if ((*(ushort*)(s.buff + s.iPos) == '<') && (*(ushort*)(s.buff + s.iPos + 1) == 'S') && (((*(long *)(s.buff + s.iPos + 1)) ^ 0x0052004F00480053L) | ((*(long *)(s.buff + s.iPos + 5)) ^ 0x0041004E002D0054L) | (*(uint *)(s.buff + s.iPos + 9) ^ 0x0045004DL)) == 0 && s.IsMatchEnd(11))
			{
				// The position moves past '<SHORT-NAME'. The child then reads its own attributes,
				// its start-tag end and its content.
				s.iPos += 11;
				bool b;
				o.m_SHORT_NAME = IDENTIFIER.FromXmlInternal(s, out b);
				// When the child reports content, the closing tag is verified here. Thirteen
				// characters cover "</", the name and '>'.
				if (b)
				{
					s.RequireChars(13);
					if (((*(uint*)(s.buff + s.iPos) ^ 0x002F003CL) | (*(long *)(s.buff + s.iPos + 2) ^ 0x0052004F00480053L) | (*(long *)(s.buff + s.iPos + 6) ^ 0x0041004E002D0054L) | (*(uint*)(s.buff + s.iPos + 10) ^ 0x0045004DL)) != 0)
					{
						// A closing tag with any other name raises a syntax error rather than
						// being skipped.
						s.SyntaxError("SHORT-NAME");
					}
					// The position moves past "</" and the name. A '>' directly after it is
					// consumed inline, and anything else is handled by SkipEndTag.
					s.iPos += 12;
					if (*(ushort*)(s.buff + s.iPos) == '>') s.iPos += 1; else s.SkipEndTag();
				}
			}
			else
			{
				// Absence of SHORT-NAME at this position is fatal, whatever follows.
				throw new XmlScanException(Error.MissingElement, "SHORT-NAME", s.sXml);
			}
			// The tag name is popped once the element is fully consumed, keeping the scanner's tag
			// stack balanced.
			s.RemoveTag();
			
			s.SkipWs();
			// Every remaining child is optional. A failed probe leaves the position after the
			// skipped whitespace, and the next name is tried. An element that appears after one
			// that should follow it is never matched, because earlier probes are not repeated.
			s.AddTag("SHORT-NAME-FRAGMENTS");
			// This is '<' plus the 20-character name plus one character for the IsMatchEnd check
			// at offset 21.
			s.RequireChars(22);
			// for <SHORT-NAME-FRAGMENTS>, <SHORT-NAME-FRAGMENTS S="SNPS-1">
			if ((*(ushort*)(s.buff + s.iPos) == '<') && (*(ushort*)(s.buff + s.iPos + 1) == 'S') && (((*(long *)(s.buff + s.iPos + 1)) ^ 0x0052004F00480053L) | ((*(long *)(s.buff + s.iPos + 5)) ^ 0x0041004E002D0054L) | ((*(long *)(s.buff + s.iPos + 9)) ^ 0x0046002D0045004DL) | ((*(long *)(s.buff + s.iPos + 13)) ^ 0x004D004700410052L) | ((*(long *)(s.buff + s.iPos + 17)) ^ 0x00530054004E0045L)) == 0 && s.IsMatchEnd(21))
			{
				s.iPos += 21;
				bool b;
				o.m_SHORT_NAME_FRAGMENTS = ECUC_CONTAINER_VALUESHORT_NAME_FRAGMENTS.FromXmlInternal(s, out b);
				if (b)
				{
					s.RequireChars(23);
					// The closing-tag check mirrors the opening one. "</" is compared as one uint,
					// then the name in four-character chunks, with a syntax error on any
					// difference.
					if (((*(uint*)(s.buff + s.iPos) ^ 0x002F003CL) | (*(long *)(s.buff + s.iPos + 2) ^ 0x0052004F00480053L) | (*(long *)(s.buff + s.iPos + 6) ^ 0x0041004E002D0054L) | (*(long *)(s.buff + s.iPos + 10) ^ 0x0046002D0045004DL) | (*(long *)(s.buff + s.iPos + 14) ^ 0x004D004700410052L) | (*(long *)(s.buff + s.iPos + 18) ^ 0x00530054004E0045L)) != 0)
					{
						s.SyntaxError("SHORT-NAME-FRAGMENTS");
					}
					s.iPos += 22;
					if (*(ushort*)(s.buff + s.iPos) == '>') s.iPos += 1; else s.SkipEndTag();
				}
			}
			s.RemoveTag();
			
			s.SkipWs();
			s.AddTag("LONG-NAME");
			// The length rule is the same here: the name's length plus two, here 9 + 2.
			s.RequireChars(11);
			// for <LONG-NAME>, <LONG-NAME S="SNPS-1">
			if ((*(ushort*)(s.buff + s.iPos) == '<') && (*(ushort*)(s.buff + s.iPos + 1) == 'L') && (((*(long *)(s.buff + s.iPos + 1)) ^ 0x0047004E004F004CL) | ((*(long *)(s.buff + s.iPos + 5)) ^ 0x004D0041004E002DL) | (*(ushort*)(s.buff + s.iPos + 9) ^ 'E')) == 0 && s.IsMatchEnd(10))
			{
				s.iPos += 10;
				bool b;
				o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlInternal(s, out b);
				if (b)
				{
					s.RequireChars(12);
					if (((*(uint*)(s.buff + s.iPos) ^ 0x002F003CL) | (*(long *)(s.buff + s.iPos + 2) ^ 0x0047004E004F004CL) | (*(long *)(s.buff + s.iPos + 6) ^ 0x004D0041004E002DL) | (*(ushort*)(s.buff + s.iPos + 10) ^ 'E')) != 0)
					{
						s.SyntaxError("LONG-NAME");
					}
					s.iPos += 11;
					if (*(ushort*)(s.buff + s.iPos) == '>') s.iPos += 1; else s.SkipEndTag();
				}
			}
			s.RemoveTag();
			
			s.SkipWs();
			s.AddTag("DESC");
			s.RequireChars(6);
			// for <DESC>, <DESC S="SNPS-1">
			if ((*(ushort*)(s.buff + s.iPos) == '<') && (*(ushort*)(s.buff + s.iPos + 1) == 'D') && ((*(long *)(s.buff + s.iPos + 1)) ^ 0x0043005300450044L) == 0 && s.IsMatchEnd(5))
			{
				s.iPos += 5;
				bool b;
				o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlInternal(s, out b);
				if (b)
				{
					s.RequireChars(7);
					if (((*(uint*)(s.buff + s.iPos) ^ 0x002F003CL) | (*(long *)(s.buff + s.iPos + 2) ^ 0x0043005300450044L)) != 0)
					{
						s.SyntaxError("DESC");
					}
					s.iPos += 6;
					if (*(ushort*)(s.buff + s.iPos) == '>') s.iPos += 1; else s.SkipEndTag();
				}
			}
			s.RemoveTag();
			
			s.SkipWs();
			s.AddTag("CATEGORY");
			s.RequireChars(10);
			// for <CATEGORY>, <CATEGORY S="SNPS-1">
			if ((*(ushort*)(s.buff + s.iPos) == '<') && (*(ushort*)(s.buff + s.iPos + 1) == 'C') && (((*(long *)(s.buff + s.iPos + 1)) ^ 0x0045005400410043L) | ((*(long *)(s.buff + s.iPos + 5)) ^ 0x00590052004F0047L)) == 0 && s.IsMatchEnd(9))
			{
				s.iPos += 9;
				bool b;
				o.m_CATEGORY = CATEGORY_STRING.FromXmlInternal(s, out b);
				if (b)
				{
					s.RequireChars(11);
					if (((*(uint*)(s.buff + s.iPos) ^ 0x002F003CL) | (*(long *)(s.buff + s.iPos + 2) ^ 0x0045005400410043L) | (*(long *)(s.buff + s.iPos + 6) ^ 0x00590052004F0047L)) != 0)
					{
						s.SyntaxError("CATEGORY");
					}
					s.iPos += 10;
					if (*(ushort*)(s.buff + s.iPos) == '>') s.iPos += 1; else s.SkipEndTag();
				}
			}
			s.RemoveTag();
			
			s.SkipWs();
			s.AddTag("ADMIN-DATA");
			s.RequireChars(12);
			// for <ADMIN-DATA>, <ADMIN-DATA S="SNPS-1">
			if ((*(ushort*)(s.buff + s.iPos) == '<') && (*(ushort*)(s.buff + s.iPos + 1) == 'A') && (((*(long *)(s.buff + s.iPos + 1)) ^ 0x0049004D00440041L) | ((*(long *)(s.buff + s.iPos + 5)) ^ 0x00410044002D004EL) | (*(uint*)(s.buff + s.iPos + 9) ^ 0x00410054L)) == 0 && s.IsMatchEnd(11))
			{
				s.iPos += 11;
				bool b;
				// ADMIN-DATA, like every child, is fully parsed by its own type. This method only
				// finds the opening name and verifies the closing tag.
				o.m_ADMIN_DATA = ADMIN_DATA.FromXmlInternal(s, out b);
				if (b)
				{
					s.RequireChars(13);
					if (((*(uint*)(s.buff + s.iPos) ^ 0x002F003CL) | (*(long *)(s.buff + s.iPos + 2) ^ 0x0049004D00440041L) | (*(long *)(s.buff + s.iPos + 6) ^ 0x00410044002D004EL) | (*(uint*)(s.buff + s.iPos + 10) ^ 0x00410054L)) != 0)
					{
						s.SyntaxError("ADMIN-DATA");
					}
					s.iPos += 12;
					if (*(ushort*)(s.buff + s.iPos) == '>') s.iPos += 1; else s.SkipEndTag();
				}
			}
			s.RemoveTag();
			
			s.SkipWs();
			s.AddTag("INTRODUCTION");
			s.RequireChars(14);
			// for <INTRODUCTION>, <INTRODUCTION S="SNPS-1">
			if ((*(ushort*)(s.buff + s.iPos) == '<') && (*(ushort*)(s.buff + s.iPos + 1) == 'I') && (((*(long *)(s.buff + s.iPos + 1)) ^ 0x00520054004E0049L) | ((*(long *)(s.buff + s.iPos + 5)) ^ 0x004300550044004FL) | ((*(long *)(s.buff + s.iPos + 9)) ^ 0x004E004F00490054L)) == 0 && s.IsMatchEnd(13))
			{
				s.iPos += 13;
				bool b;
				o.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlInternal(s, out b);
				if (b)
				{
					s.RequireChars(15);
					if (((*(uint*)(s.buff + s.iPos) ^ 0x002F003CL) | (*(long *)(s.buff + s.iPos + 2) ^ 0x00520054004E0049L) | (*(long *)(s.buff + s.iPos + 6) ^ 0x004300550044004FL) | (*(long *)(s.buff + s.iPos + 10) ^ 0x004E004F00490054L)) != 0)
					{
						s.SyntaxError("INTRODUCTION");
					}
					s.iPos += 14;
					if (*(ushort*)(s.buff + s.iPos) == '>') s.iPos += 1; else s.SkipEndTag();
				}
			}
			s.RemoveTag();
			
			s.SkipWs();
			s.AddTag("ANNOTATIONS");
			s.RequireChars(13);
			// for <ANNOTATIONS>, <ANNOTATIONS S="SNPS-1">
			if ((*(ushort*)(s.buff + s.iPos) == '<') && (*(ushort*)(s.buff + s.iPos + 1) == 'A') && (((*(long *)(s.buff + s.iPos + 1)) ^ 0x004F004E004E0041L) | ((*(long *)(s.buff + s.iPos + 5)) ^ 0x0049005400410054L) | (*(uint*)(s.buff + s.iPos + 9) ^ 0x004E004FL) | (*(ushort*)(s.buff + s.iPos + 11) ^ 'S')) == 0 && s.IsMatchEnd(12))
			{
				s.iPos += 12;
				bool b;
				o.m_ANNOTATIONS = ANNOTATIONS.FromXmlInternal(s, out b);
				if (b)
				{
					s.RequireChars(14);
					if (((*(uint*)(s.buff + s.iPos) ^ 0x002F003CL) | (*(long *)(s.buff + s.iPos + 2) ^ 0x004F004E004E0041L) | (*(long *)(s.buff + s.iPos + 6) ^ 0x0049005400410054L) | (*(uint*)(s.buff + s.iPos + 10) ^ 0x004E004FL) | (*(ushort*)(s.buff + s.iPos + 12) ^ 'S')) != 0)
					{
						s.SyntaxError("ANNOTATIONS");
					}
					s.iPos += 13;
					if (*(ushort*)(s.buff + s.iPos) == '>') s.iPos += 1; else s.SkipEndTag();
				}
			}
			s.RemoveTag();
			
			s.SkipWs();
			s.AddTag("INDEX");
			s.RequireChars(7);
			// for <INDEX>, <INDEX S="SNPS-1">
			if ((*(ushort*)(s.buff + s.iPos) == '<') && (*(ushort*)(s.buff + s.iPos + 1) == 'I') && (((*(long *)(s.buff + s.iPos + 1)) ^ 0x00450044004E0049L) | (*(ushort*)(s.buff + s.iPos + 5) ^ 'X')) == 0 && s.IsMatchEnd(6))
			{
				s.iPos += 6;
				bool b;
				o.m_INDEX = POSITIVE_INTEGER.FromXmlInternal(s, out b);
				if (b)
				{
					s.RequireChars(8);
					if (((*(uint*)(s.buff + s.iPos) ^ 0x002F003CL) | (*(long *)(s.buff + s.iPos + 2) ^ 0x00450044004E0049L) | (*(ushort*)(s.buff + s.iPos + 6) ^ 'X')) != 0)
					{
						s.SyntaxError("INDEX");
					}
					s.iPos += 7;
					if (*(ushort*)(s.buff + s.iPos) == '>') s.iPos += 1; else s.SkipEndTag();
				}
			}
			s.RemoveTag();
			
			s.SkipWs();
			s.AddTag("DEFINITION-REF");
			s.RequireChars(16);
			// for <DEFINITION-REF>, <DEFINITION-REF S="SNPS-1">
			if ((*(ushort*)(s.buff + s.iPos) == '<') && (*(ushort*)(s.buff + s.iPos + 1) == 'D') && (((*(long *)(s.buff + s.iPos + 1)) ^ 0x0049004600450044L) | ((*(long *)(s.buff + s.iPos + 5)) ^ 0x004900540049004EL) | ((*(long *)(s.buff + s.iPos + 9)) ^ 0x0052002D004E004FL) | (*(uint*)(s.buff + s.iPos + 13) ^ 0x00460045L)) == 0 && s.IsMatchEnd(15))
			{
				s.iPos += 15;
				bool b;
				// The definition reference is stored as parsed. Nothing here resolves or checks
				// the path it holds.
				o.m_DEFINITION_REF = ECUC_CONTAINER_VALUEDEFINITION_REF.FromXmlInternal(s, out b);
				if (b)
				{
					s.RequireChars(17);
					if (((*(uint*)(s.buff + s.iPos) ^ 0x002F003CL) | (*(long *)(s.buff + s.iPos + 2) ^ 0x0049004600450044L) | (*(long *)(s.buff + s.iPos + 6) ^ 0x004900540049004EL) | (*(long *)(s.buff + s.iPos + 10) ^ 0x0052002D004E004FL) | (*(uint*)(s.buff + s.iPos + 14) ^ 0x00460045L)) != 0)
					{
						s.SyntaxError("DEFINITION-REF");
					}
					s.iPos += 16;
					if (*(ushort*)(s.buff + s.iPos) == '>') s.iPos += 1; else s.SkipEndTag();
				}
			}
			s.RemoveTag();
			
			s.SkipWs();
			s.AddTag("PARAMETER-VALUES");
			s.RequireChars(18);
			// for <PARAMETER-VALUES>, <PARAMETER-VALUES S="SNPS-1">
			if ((*(ushort*)(s.buff + s.iPos) == '<') && (*(ushort*)(s.buff + s.iPos + 1) == 'P') && (((*(long *)(s.buff + s.iPos + 1)) ^ 0x0041005200410050L) | ((*(long *)(s.buff + s.iPos + 5)) ^ 0x004500540045004DL) | ((*(long *)(s.buff + s.iPos + 9)) ^ 0x00410056002D0052L) | ((*(long *)(s.buff + s.iPos + 13)) ^ 0x005300450055004CL)) == 0 && s.IsMatchEnd(17))
			{
				s.iPos += 17;
				bool b;
				o.m_PARAMETER_VALUES = ECUC_CONTAINER_VALUEPARAMETER_VALUES.FromXmlInternal(s, out b);
				if (b)
				{
					s.RequireChars(19);
					if (((*(uint*)(s.buff + s.iPos) ^ 0x002F003CL) | (*(long *)(s.buff + s.iPos + 2) ^ 0x0041005200410050L) | (*(long *)(s.buff + s.iPos + 6) ^ 0x004500540045004DL) | (*(long *)(s.buff + s.iPos + 10) ^ 0x00410056002D0052L) | (*(long *)(s.buff + s.iPos + 14) ^ 0x005300450055004CL)) != 0)
					{
						s.SyntaxError("PARAMETER-VALUES");
					}
					s.iPos += 18;
					if (*(ushort*)(s.buff + s.iPos) == '>') s.iPos += 1; else s.SkipEndTag();
				}
			}
			s.RemoveTag();
			
			s.SkipWs();
			s.AddTag("REFERENCE-VALUES");
			s.RequireChars(18);
			// for <REFERENCE-VALUES>, <REFERENCE-VALUES S="SNPS-1">
			if ((*(ushort*)(s.buff + s.iPos) == '<') && (*(ushort*)(s.buff + s.iPos + 1) == 'R') && (((*(long *)(s.buff + s.iPos + 1)) ^ 0x0045004600450052L) | ((*(long *)(s.buff + s.iPos + 5)) ^ 0x0043004E00450052L) | ((*(long *)(s.buff + s.iPos + 9)) ^ 0x00410056002D0045L) | ((*(long *)(s.buff + s.iPos + 13)) ^ 0x005300450055004CL)) == 0 && s.IsMatchEnd(17))
			{
				s.iPos += 17;
				bool b;
				o.m_REFERENCE_VALUES = ECUC_CONTAINER_VALUEREFERENCE_VALUES.FromXmlInternal(s, out b);
				if (b)
				{
					s.RequireChars(19);
					if (((*(uint*)(s.buff + s.iPos) ^ 0x002F003CL) | (*(long *)(s.buff + s.iPos + 2) ^ 0x0045004600450052L) | (*(long *)(s.buff + s.iPos + 6) ^ 0x0043004E00450052L) | (*(long *)(s.buff + s.iPos + 10) ^ 0x00410056002D0045L) | (*(long *)(s.buff + s.iPos + 14) ^ 0x005300450055004CL)) != 0)
					{
						s.SyntaxError("REFERENCE-VALUES");
					}
					s.iPos += 18;
					if (*(ushort*)(s.buff + s.iPos) == '>') s.iPos += 1; else s.SkipEndTag();
				}
			}
			s.RemoveTag();
			
			s.SkipWs();
			s.AddTag("SUB-CONTAINERS");
			s.RequireChars(16);
			// for <SUB-CONTAINERS>, <SUB-CONTAINERS S="SNPS-1">
			if ((*(ushort*)(s.buff + s.iPos) == '<') && (*(ushort*)(s.buff + s.iPos + 1) == 'S') && (((*(long *)(s.buff + s.iPos + 1)) ^ 0x002D004200550053L) | ((*(long *)(s.buff + s.iPos + 5)) ^ 0x0054004E004F0043L) | ((*(long *)(s.buff + s.iPos + 9)) ^ 0x0045004E00490041L) | (*(uint*)(s.buff + s.iPos + 13) ^ 0x00530052L)) == 0 && s.IsMatchEnd(15))
			{
				s.iPos += 15;
				bool b;
				o.m_SUB_CONTAINERS = ECUC_CONTAINER_VALUESUB_CONTAINERS.FromXmlInternal(s, out b);
				if (b)
				{
					s.RequireChars(17);
					if (((*(uint*)(s.buff + s.iPos) ^ 0x002F003CL) | (*(long *)(s.buff + s.iPos + 2) ^ 0x002D004200550053L) | (*(long *)(s.buff + s.iPos + 6) ^ 0x0054004E004F0043L) | (*(long *)(s.buff + s.iPos + 10) ^ 0x0045004E00490041L) | (*(uint*)(s.buff + s.iPos + 14) ^ 0x00530052L)) != 0)
					{
						s.SyntaxError("SUB-CONTAINERS");
					}
					s.iPos += 16;
					if (*(ushort*)(s.buff + s.iPos) == '>') s.iPos += 1; else s.SkipEndTag();
				}
			}
			s.RemoveTag();
			
			s.SkipWs();
			s.AddTag("VARIATION-POINT");
			s.RequireChars(17);
			// for <VARIATION-POINT>, <VARIATION-POINT S="SNPS-1">
			if ((*(ushort*)(s.buff + s.iPos) == '<') && (*(ushort*)(s.buff + s.iPos + 1) == 'V') && (((*(long *)(s.buff + s.iPos + 1)) ^ 0x0049005200410056L) | ((*(long *)(s.buff + s.iPos + 5)) ^ 0x004F004900540041L) | ((*(long *)(s.buff + s.iPos + 9)) ^ 0x004F0050002D004EL) | (*(uint*)(s.buff + s.iPos + 13) ^ 0x004E0049L) | (*(ushort*)(s.buff + s.iPos + 15) ^ 'T')) == 0 && s.IsMatchEnd(16))
			{
				s.iPos += 16;
				bool b;
				o.m_VARIATION_POINT = VARIATION_POINT.FromXmlInternal(s, out b);
				if (b)
				{
					s.RequireChars(18);
					if (((*(uint*)(s.buff + s.iPos) ^ 0x002F003CL) | (*(long *)(s.buff + s.iPos + 2) ^ 0x0049005200410056L) | (*(long *)(s.buff + s.iPos + 6) ^ 0x004F004900540041L) | (*(long *)(s.buff + s.iPos + 10) ^ 0x004F0050002D004EL) | (*(uint*)(s.buff + s.iPos + 14) ^ 0x004E0049L) | (*(ushort*)(s.buff + s.iPos + 16) ^ 'T')) != 0)
					{
						s.SyntaxError("VARIATION-POINT");
					}
					s.iPos += 17;
					if (*(ushort*)(s.buff + s.iPos) == '>') s.iPos += 1; else s.SkipEndTag();
				}
			}
			s.RemoveTag();
			// Whitespace after the last child is skipped so that the caller's closing-tag check
			// starts at '<'.
			s.SkipWs();
		} // End scan-end-tag
		else
		{
			// When there is no content, trailing whitespace is still skipped, so the caller sees
			// the same position in both cases.
			s.SkipWs();
		}
		return o;
	}
	
} //end-class
} //end-namespace
