/*
 * Converts one SECURITY-EVENT-CONTEXT-MAPPING-BSW-MODULE XML element to and from an object. The
 * object holds the six typed child fields declared here plus the S, T and UUID attributes and the
 * naming, description and annotation children that both methods also handle. ToXml writes the
 * start tag with its attributes, then each non-null child in a fixed order, then the end tag.
 * FromXml walks the same layout with a native scanner, comparing raw UTF-16 chars through pointer
 * casts: it reads attributes in any order, then looks for each child once in the same fixed order,
 * and only SHORT-NAME is required. Both directions rely on that shared element order, so a change
 * to one needs the same change in the other.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SECURITY_EVENT_CONTEXT_MAPPING_BSW_MODULE;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
public partial class SECURITY_EVENT_CONTEXT_MAPPING_BSW_MODULE : ARIdentifiable
{
	/// <summary>
	/// Each child field stays null when its element is absent: ToXml skips null fields and FromXml
	/// leaves a field null when its element is not found.
	/// </summary>
	protected
	SECURITY_EVENT_CONTEXT_MAPPING_BSW_MODULESHORT_NAME_FRAGMENTS
		m_SHORT_NAME_FRAGMENTS;
	protected
	VARIATION_POINT
		m_VARIATION_POINT;
	protected
	SECURITY_EVENT_CONTEXT_MAPPING_BSW_MODULEFILTER_CHAINS
		m_FILTER_CHAINS;
	protected
	SECURITY_EVENT_CONTEXT_MAPPING_BSW_MODULEIDSM_INSTANCES
		m_IDSM_INSTANCES;
	protected
	SECURITY_EVENT_CONTEXT_MAPPING_BSW_MODULEMAPPED_SECURITY_EVENTS
		m_MAPPED_SECURITY_EVENTS;
	protected
	STRING
		m_AFFECTED_BSW_MODULE;

	/// <summary>
	/// The accessors read and replace the fields directly with no checks, so assigning null simply
	/// drops that element from the next ToXml output.
	/// </summary>
	public
	SECURITY_EVENT_CONTEXT_MAPPING_BSW_MODULESHORT_NAME_FRAGMENTS
	SHORT_NAME_FRAGMENTS
	{
		get {return m_SHORT_NAME_FRAGMENTS;}
		set {m_SHORT_NAME_FRAGMENTS = value;}
	}
	public
	VARIATION_POINT
	VARIATION_POINT
	{
		get {return m_VARIATION_POINT;}
		set {m_VARIATION_POINT = value;}
	}
	public
	SECURITY_EVENT_CONTEXT_MAPPING_BSW_MODULEFILTER_CHAINS
	FILTER_CHAINS
	{
		get {return m_FILTER_CHAINS;}
		set {m_FILTER_CHAINS = value;}
	}
	public
	SECURITY_EVENT_CONTEXT_MAPPING_BSW_MODULEIDSM_INSTANCES
	IDSM_INSTANCES
	{
		get {return m_IDSM_INSTANCES;}
		set {m_IDSM_INSTANCES = value;}
	}
	public
	SECURITY_EVENT_CONTEXT_MAPPING_BSW_MODULEMAPPED_SECURITY_EVENTS
	MAPPED_SECURITY_EVENTS
	{
		get {return m_MAPPED_SECURITY_EVENTS;}
		set {m_MAPPED_SECURITY_EVENTS = value;}
	}
	public
	STRING
	AFFECTED_BSW_MODULE
	{
		get {return m_AFFECTED_BSW_MODULE;}
		set {m_AFFECTED_BSW_MODULE = value;}
	}

	/// <summary>
	/// Public writer entry: calls VToolbox.INSTANCE.require() before anything is written, delegates
	/// to __ToXml, then adds CR LF, which __ToXml does not write after its end tag.
	/// </summary>
	public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml,string sTag,string sType)
	{
		global::ValreRex.ASLL.VToolbox.INSTANCE.require();
		__ToXml(sbXml,sTag,sType);
		sbXml.Write('\r','\n');
	}

	internal void __ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml,string sTag,string sType)
	{
		// Capacity estimate: fixed overhead plus the tag length plus the lengths of S, T and UUID
		// scaled by sizeof(char). For example, tag "X" with all three attributes null gives
		// 4+2+1+4+2+0+4+0+7+0+39+10+2 = 75, which is reserved before the first write.
		int iSize = 4+2+sTag.Length+4+2
			+ (m_S==null?0:m_S.Length)*sizeof(char) + 4
			+ (m_T==null?0:m_T.Length)*sizeof(char) + 7
			+ (m_UUID==null?0:m_UUID.Length)*sizeof(char) + 39+10+2;
		sbXml.EnsureCapacity((uint)iSize);
		sbXml.Write('<');
			 sbXml.Write(sTag);
		// xsi:type is written only when the caller passes a non-empty sType that differs from this
		// element's own type name. An empty sType, or this exact name, leaves the attribute out.
		if(sType.Length!=0
		&& sType != "SECURITY-EVENT-CONTEXT-MAPPING-BSW-MODULE")
		{sbXml.Write(" xsi:type=\"SECURITY-EVENT-CONTEXT-MAPPING-BSW-MODULE\"");}
		// Attributes are written in the order S, T, UUID and only when non-null. An empty string
		// still produces the attribute with an empty value, and values are written as stored.
		if(m_S != null)
		{
			sbXml.Write(" S=\"");
				sbXml.Write(m_S);
				sbXml.Write('\"');
		}
		if(m_T != null)
		{
			sbXml.Write(" T=\"");
				sbXml.Write(m_T);
				sbXml.Write('\"');
		}
		if(m_UUID != null)
		{
			sbXml.Write(" UUID=\"");
				sbXml.Write(m_UUID);
				sbXml.Write('\"');
		}
		// The start tag is always closed with '>' and a line break, never self-closed, so an
		// object with no children still yields a start and end tag pair.
		sbXml.Write('>','\r','\n');

		// Children are written in the same order that FromXml expects them. Children whose ToXml
		// takes a type name receive one; the others receive only the tag.
		if(m_SHORT_NAME != null)
		{
			m_SHORT_NAME.ToXml(sbXml,"SHORT-NAME","IDENTIFIER");
		}
		if(m_SHORT_NAME_FRAGMENTS != null)
		{
			m_SHORT_NAME_FRAGMENTS.ToXml(sbXml,"SHORT-NAME-FRAGMENTS");
		}
		if(m_LONG_NAME != null)
		{
			m_LONG_NAME.ToXml(sbXml,"LONG-NAME","MULTILANGUAGE-LONG-NAME");
		}
		if(m_DESC != null)
		{
			m_DESC.ToXml(sbXml,"DESC","MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
		}
		if(m_CATEGORY != null)
		{
			m_CATEGORY.ToXml(sbXml,"CATEGORY","CATEGORY-STRING");
		}
		if(m_ADMIN_DATA != null)
		{
			m_ADMIN_DATA.ToXml(sbXml,"ADMIN-DATA","ADMIN-DATA");
		}
		if(m_INTRODUCTION != null)
		{
			m_INTRODUCTION.ToXml(sbXml,"INTRODUCTION","DOCUMENTATION-BLOCK");
		}
		if(m_ANNOTATIONS != null)
		{
			m_ANNOTATIONS.ToXml(sbXml,"ANNOTATIONS");
		}
		if(m_VARIATION_POINT != null)
		{
			m_VARIATION_POINT.ToXml(sbXml,"VARIATION-POINT","VARIATION-POINT");
		}
		if(m_FILTER_CHAINS != null)
		{
			m_FILTER_CHAINS.ToXml(sbXml,"FILTER-CHAINS");
		}
		if(m_IDSM_INSTANCES != null)
		{
			m_IDSM_INSTANCES.ToXml(sbXml,"IDSM-INSTANCES");
		}
		if(m_MAPPED_SECURITY_EVENTS != null)
		{
			m_MAPPED_SECURITY_EVENTS.ToXml(sbXml,"MAPPED-SECURITY-EVENTS");
		}
		if(m_AFFECTED_BSW_MODULE != null)
		{
			m_AFFECTED_BSW_MODULE.ToXml(sbXml,"AFFECTED-BSW-MODULE","STRING");
		}

		// The end tag reuses sTag, so it always matches the start tag chosen by the caller.
		sbXml.Write("</"); sbXml.Write(sTag); sbXml.Write('>');

	}

	/// <summary>
	/// Parses a complete XML string whose root must be this element, calling
	/// VToolbox.INSTANCE.require() before scanning.
	/// </summary>
	public static SECURITY_EVENT_CONTEXT_MAPPING_BSW_MODULE
	FromXml(string sXml)
	{
		global::ValreRex.ASLL.VToolbox.INSTANCE.require();
		// The using block disposes the scanner even when parsing throws. The end-tag flag from the
		// inner overload is not used here.
		using(XmlScanner s = new XmlScanner(sXml
			,"SECURITY-EVENT-CONTEXT-MAPPING-BSW-MODULE", false))
		{
			bool bScanEndTag;
			return FromXml(s,out bScanEndTag);
		}
	}

	/// <summary>
	/// Core parser shared with enclosing elements. It starts with the scanner just past the element
	/// name, reads attributes, then reads the children. It reports through bScanEndTag whether the
	/// element had content after its start tag.
	/// </summary>
	internal static unsafe SECURITY_EVENT_CONTEXT_MAPPING_BSW_MODULE
	FromXml(XmlScanner s,out bool bScanEndTag)
	{
		SECURITY_EVENT_CONTEXT_MAPPING_BSW_MODULE _this
			= new SECURITY_EVENT_CONTEXT_MAPPING_BSW_MODULE();
		// These flags catch a repeated attribute so that it is rejected rather than silently
		// overwriting the first value.
		bool bS_Done = false;
		bool bT_Done = false;
		bool bUUID_Done = false;

		for(;;)
		{
			s.SkipWhiteSpace();
			// Five chars is the widest look taken in this loop, the "UUID=" probe.
			s.__Peek(5);
			s.__tag = "S";
			// The two chars "S=" are read as one uint, with the first char in the low 16 bits. A
			// match requires '=' right after the name, so spacing between the name and '=' does
			// not match this probe.
			if(*(uint*)&s.__pStart[s.__iPos]==('='<<16 | 'S'))
			{
				// Moves past "S=" so that ScanAttribute begins at the value.
				s.__iPos +=2;
				// A second S throws ElementRedefined, naming the attribute and the scanner's file
				// name.
				if(bS_Done)
				{throw new XmlScanException(Error.ElementRedefined,"S",s.__FileName);}
				_this.m_S = s.ScanAttribute();
				bS_Done = true; continue;
			}
			s.__tag = "T";
			if(*(uint*)&s.__pStart[s.__iPos]==('='<<16 | 'T'))
			{
				s.__iPos +=2;
				if(bT_Done)
				{throw new XmlScanException(Error.ElementRedefined,"T",s.__FileName);}
				_this.m_T = s.ScanAttribute();
				bT_Done = true; continue;
			}
			s.__tag = "UUID";
			// The long compare covers the four chars "UUID" and the ushort compare at offset 4
			// checks for '='. That is five chars in total, consumed below.
			if(*(ushort*)&s.__pStart[s.__iPos]=='U' 
			&& *(long*)&s.__pStart[0+s.__iPos]==((long)'D'<<48|(long)'I'<<32|'U'<<16|'U')
			&& *(ushort*)&s.__pStart[4+s.__iPos]=='=' 
			)
			{
				s.__iPos +=5;
				if(bUUID_Done)
				{throw new XmlScanException(Error.ElementRedefined,"UUID",s.__FileName);}
				_this.m_UUID = s.ScanAttribute();
				bUUID_Done = true; continue;
			}

			// '>' or "/>" ends the attribute list. Whatever else is here is treated as an
			// unrecognised attribute.
			if(*(ushort*)&s.__pStart[s.__iPos]=='>'
			|| *(ushort*)&s.__pStart[s.__iPos]=='/'
			   && *(ushort*)&s.__pStart[1+s.__iPos]=='>'
			  )
			{
				// end of element start tag found
				break;
			}
			// Unknown or malformed attributes are passed to SkipCorruptAttribute, and the loop
			// tries again from the new position.
			s.SkipCorruptAttribute();
		}
		// __tag is set before each probe above and cleared once the start tag ends.
		s.__tag = null;

		// After '>', content follows, so the flag stays true. For "/>", the flag takes whatever
		// __ScanForward returns.
		bScanEndTag = true;
		if(*(ushort*)&s.__pStart[s.__iPos]=='>')
		{s.__iPos +=1;}
		else{bScanEndTag = s.__ScanForward(); }

		// When bScanEndTag is false, no children are parsed and the object carries only its
		// attributes.
		if(bScanEndTag)
		{
		  s.SkipWhiteSpace();
		  // Each child step raises __sPath and records the expected element name at that depth,
		  // then lowers __sPath again afterwards, so the depth is unchanged once the step is done.
		  s.__sPath++;
		  s.__ExpectingElement[s.__sPath] = "SHORT-NAME";
		  s.__Peek(12);
		  // "<SHORT-NAME" is 11 chars: '<' plus 10 name chars, read as two longs and one uint.
		  // This is the only required child; if it does not match here, ElementNotOptional is
		  // thrown.
		  if( *(ushort*)(&s.__pStart[s.__iPos+0]) == '<'
		  &&  *(ushort*)(&s.__pStart[s.__iPos+1]) == 'S'
		  &&  *(long*)(&s.__pStart[s.__iPos+1]) == ((long)'R'<<48 | (long)'O'<<32 | 'H'<<16 | 'S')
		  &&  *(long*)(&s.__pStart[s.__iPos+5]) == ((long)'A'<<48 | (long)'N'<<32 | '-'<<16 | 'T')
		  &&  *(uint*)(&s.__pStart[s.__iPos+9]) == ('E'<<16 | 'M')
		  && s.__PeekAtLeast(11)							)
		  {
			// Moves past "<SHORT-NAME" and hands the scanner to IDENTIFIER.FromXml, which reads
			// from there.
			s. __iPos +=11;
			// sequence
			bool bDone; _this.m_SHORT_NAME = IDENTIFIER.FromXml(s,out bDone);			if(bDone)
			{
				// The closing tag check subtracts each expected packed value and ORs the results,
				// so any single differing char makes the total non-zero and raises
				// ScanEndTagError. "</SHORT-NAME" is 12 chars, and 13 are peeked so the next char
				// can be examined.
				s.__Peek(13); if(((*(uint*)&s.__pStart[s.__iPos+0]-('/'<<16|'<'))
				|  (*(long*)&s.__pStart[2+s.__iPos] - ((long)'R'<<48|(long)'O'<<32|'H'<<16|'S'))
				|  (*(long*)&s.__pStart[6+s.__iPos] - ((long)'A'<<48|(long)'N'<<32|'-'<<16|'T'))
				|  (*(uint*)&s.__pStart[10+s.__iPos]-('E'<<16|'M'))
				) != 0)
				{s.ScanEndTagError("SHORT-NAME");}
				// After the 12 chars, a '>' is consumed directly; anything else, such as
				// whitespace, goes to SkipEndTag. If the child reported false, no closing tag is
				// looked for.
				s.__iPos +=12; if(*(ushort*)&s.__pStart[s.__iPos]=='>')
				{++s.__iPos;} else {s.SkipEndTag();} }
		  }
		  else
		  { throw new XmlScanException(Error.ElementNotOptional,"SHORT-NAME",
			 s.__FileName); }
		  // Restores the depth that was raised for SHORT-NAME.
		  s.__sPath--;

		  s.SkipWhiteSpace();
		  s.__sPath++;
		  s.__ExpectingElement[s.__sPath] = "SHORT-NAME-FRAGMENTS";
		  s.__Peek(22);
		  // Optional child: "<SHORT-NAME-FRAGMENTS" is 21 chars, so 22 are peeked and the position
		  // advances by 21. If it does not match, the field stays null and parsing moves on to
		  // LONG-NAME.
		  if( *(ushort*)(&s.__pStart[s.__iPos+0]) == '<'
		  &&  *(ushort*)(&s.__pStart[s.__iPos+1]) == 'S'
		  &&  *(long*)(&s.__pStart[s.__iPos+1]) == ((long)'R'<<48 | (long)'O'<<32 | 'H'<<16 | 'S')
		  &&  *(long*)(&s.__pStart[s.__iPos+5]) == ((long)'A'<<48 | (long)'N'<<32 | '-'<<16 | 'T')
		  &&  *(long*)(&s.__pStart[s.__iPos+9]) == ((long)'F'<<48 | (long)'-'<<32 | 'E'<<16 | 'M')
		  &&  *(long*)(&s.__pStart[s.__iPos+13]) == ((long)'M'<<48 | (long)'G'<<32 | 'A'<<16 | 'R')
		  &&  *(long*)(&s.__pStart[s.__iPos+17]) == ((long)'S'<<48 | (long)'T'<<32 | 'N'<<16 | 'E')
		  && s.__PeekAtLeast(21)							)
		  {
			s. __iPos +=21;
			// sequence
			bool bDone; _this.m_SHORT_NAME_FRAGMENTS = SECURITY_EVENT_CONTEXT_MAPPING_BSW_MODULESHORT_NAME_FRAGMENTS.FromXml(s,out bDone);			if(bDone)
			{
				// Same subtract-and-OR check against "</SHORT-NAME-FRAGMENTS", which is 22 chars,
				// with 23 peeked.
				s.__Peek(23); if(((*(uint*)&s.__pStart[s.__iPos+0]-('/'<<16|'<'))
				|  (*(long*)&s.__pStart[2+s.__iPos] - ((long)'R'<<48|(long)'O'<<32|'H'<<16|'S'))
				|  (*(long*)&s.__pStart[6+s.__iPos] - ((long)'A'<<48|(long)'N'<<32|'-'<<16|'T'))
				|  (*(long*)&s.__pStart[10+s.__iPos] - ((long)'F'<<48|(long)'-'<<32|'E'<<16|'M'))
				|  (*(long*)&s.__pStart[14+s.__iPos] - ((long)'M'<<48|(long)'G'<<32|'A'<<16|'R'))
				|  (*(long*)&s.__pStart[18+s.__iPos] - ((long)'S'<<48|(long)'T'<<32|'N'<<16|'E'))
				) != 0)
				{s.ScanEndTagError("SHORT-NAME-FRAGMENTS");}
				s.__iPos +=22; if(*(ushort*)&s.__pStart[s.__iPos]=='>')
				{++s.__iPos;} else {s.SkipEndTag();} }
		  }
		  s.__sPath--;

		  s.SkipWhiteSpace();
		  s.__sPath++;
		  s.__ExpectingElement[s.__sPath] = "LONG-NAME";
		  s.__Peek(11);
		  // LONG-NAME is optional: "<LONG-NAME" is 10 chars, matched as two longs and one ushort.
		  if( *(ushort*)(&s.__pStart[s.__iPos+0]) == '<'
		  &&  *(ushort*)(&s.__pStart[s.__iPos+1]) == 'L'
		  &&  *(long*)(&s.__pStart[s.__iPos+1]) == ((long)'G'<<48 | (long)'N'<<32 | 'O'<<16 | 'L')
		  &&  *(long*)(&s.__pStart[s.__iPos+5]) == ((long)'M'<<48 | (long)'A'<<32 | 'N'<<16 | '-')
		  &&  *(ushort*)(&s.__pStart[s.__iPos+9]) == 'E'
		  && s.__PeekAtLeast(10)							)
		  {
			s. __iPos +=10;
			// sequence
			bool bDone; _this.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s,out bDone);			if(bDone)
			{
				s.__Peek(12); if(((*(uint*)&s.__pStart[s.__iPos+0]-('/'<<16|'<'))
				|  (*(long*)&s.__pStart[2+s.__iPos] - ((long)'G'<<48|(long)'N'<<32|'O'<<16|'L'))
				|  (*(long*)&s.__pStart[6+s.__iPos] - ((long)'M'<<48|(long)'A'<<32|'N'<<16|'-'))
				|  (*(ushort*)&s.__pStart[10+s.__iPos]-'E')
				) != 0)
				{s.ScanEndTagError("LONG-NAME");}
				s.__iPos +=11; if(*(ushort*)&s.__pStart[s.__iPos]=='>')
				{++s.__iPos;} else {s.SkipEndTag();} }
		  }
		  s.__sPath--;

		  s.SkipWhiteSpace();
		  s.__sPath++;
		  s.__ExpectingElement[s.__sPath] = "DESC";
		  s.__Peek(6);
		  // DESC is the shortest child: "<DESC" is 5 chars, and the single long at offset 1 covers
		  // all four name chars.
		  if( *(ushort*)(&s.__pStart[s.__iPos+0]) == '<'
		  &&  *(ushort*)(&s.__pStart[s.__iPos+1]) == 'D'
		  &&  *(long*)(&s.__pStart[s.__iPos+1]) == ((long)'C'<<48 | (long)'S'<<32 | 'E'<<16 | 'D')
		  && s.__PeekAtLeast(5)							)
		  {
			s. __iPos +=5;
			// sequence
			bool bDone; _this.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s,out bDone);			if(bDone)
			{
				// "</DESC" is 6 chars: one uint for "</" and one long for the name.
				s.__Peek(7); if(((*(uint*)&s.__pStart[s.__iPos+0]-('/'<<16|'<'))
				|  (*(long*)&s.__pStart[2+s.__iPos] - ((long)'C'<<48|(long)'S'<<32|'E'<<16|'D'))
				) != 0)
				{s.ScanEndTagError("DESC");}
				s.__iPos +=6; if(*(ushort*)&s.__pStart[s.__iPos]=='>')
				{++s.__iPos;} else {s.SkipEndTag();} }
		  }
		  s.__sPath--;

		  s.SkipWhiteSpace();
		  s.__sPath++;
		  s.__ExpectingElement[s.__sPath] = "CATEGORY";
		  s.__Peek(10);
		  // CATEGORY is optional. Each child is tried only once and only at this point in the
		  // order, so an element that appears earlier than its place is not picked up by a later
		  // step.
		  if( *(ushort*)(&s.__pStart[s.__iPos+0]) == '<'
		  &&  *(ushort*)(&s.__pStart[s.__iPos+1]) == 'C'
		  &&  *(long*)(&s.__pStart[s.__iPos+1]) == ((long)'E'<<48 | (long)'T'<<32 | 'A'<<16 | 'C')
		  &&  *(long*)(&s.__pStart[s.__iPos+5]) == ((long)'Y'<<48 | (long)'R'<<32 | 'O'<<16 | 'G')
		  && s.__PeekAtLeast(9)							)
		  {
			s. __iPos +=9;
			// sequence
			bool bDone; _this.m_CATEGORY = CATEGORY_STRING.FromXml(s,out bDone);			if(bDone)
			{
				s.__Peek(11); if(((*(uint*)&s.__pStart[s.__iPos+0]-('/'<<16|'<'))
				|  (*(long*)&s.__pStart[2+s.__iPos] - ((long)'E'<<48|(long)'T'<<32|'A'<<16|'C'))
				|  (*(long*)&s.__pStart[6+s.__iPos] - ((long)'Y'<<48|(long)'R'<<32|'O'<<16|'G'))
				) != 0)
				{s.ScanEndTagError("CATEGORY");}
				s.__iPos +=10; if(*(ushort*)&s.__pStart[s.__iPos]=='>')
				{++s.__iPos;} else {s.SkipEndTag();} }
		  }
		  s.__sPath--;

		  s.SkipWhiteSpace();
		  s.__sPath++;
		  s.__ExpectingElement[s.__sPath] = "ADMIN-DATA";
		  s.__Peek(12);
		  // ADMIN-DATA: "<ADMIN-DATA" is 11 chars. The type is written with its namespace in the
		  // call below.
		  if( *(ushort*)(&s.__pStart[s.__iPos+0]) == '<'
		  &&  *(ushort*)(&s.__pStart[s.__iPos+1]) == 'A'
		  &&  *(long*)(&s.__pStart[s.__iPos+1]) == ((long)'I'<<48 | (long)'M'<<32 | 'D'<<16 | 'A')
		  &&  *(long*)(&s.__pStart[s.__iPos+5]) == ((long)'A'<<48 | (long)'D'<<32 | '-'<<16 | 'N')
		  &&  *(uint*)(&s.__pStart[s.__iPos+9]) == ('A'<<16 | 'T')
		  && s.__PeekAtLeast(11)							)
		  {
			s. __iPos +=11;
			// sequence
			bool bDone; _this.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s,out bDone);			if(bDone)
			{
				s.__Peek(13); if(((*(uint*)&s.__pStart[s.__iPos+0]-('/'<<16|'<'))
				|  (*(long*)&s.__pStart[2+s.__iPos] - ((long)'I'<<48|(long)'M'<<32|'D'<<16|'A'))
				|  (*(long*)&s.__pStart[6+s.__iPos] - ((long)'A'<<48|(long)'D'<<32|'-'<<16|'N'))
				|  (*(uint*)&s.__pStart[10+s.__iPos]-('A'<<16|'T'))
				) != 0)
				{s.ScanEndTagError("ADMIN-DATA");}
				s.__iPos +=12; if(*(ushort*)&s.__pStart[s.__iPos]=='>')
				{++s.__iPos;} else {s.SkipEndTag();} }
		  }
		  s.__sPath--;

		  s.SkipWhiteSpace();
		  s.__sPath++;
		  s.__ExpectingElement[s.__sPath] = "INTRODUCTION";
		  s.__Peek(14);
		  if( *(ushort*)(&s.__pStart[s.__iPos+0]) == '<'
		  &&  *(ushort*)(&s.__pStart[s.__iPos+1]) == 'I'
		  &&  *(long*)(&s.__pStart[s.__iPos+1]) == ((long)'R'<<48 | (long)'T'<<32 | 'N'<<16 | 'I')
		  &&  *(long*)(&s.__pStart[s.__iPos+5]) == ((long)'C'<<48 | (long)'U'<<32 | 'D'<<16 | 'O')
		  &&  *(long*)(&s.__pStart[s.__iPos+9]) == ((long)'N'<<48 | (long)'O'<<32 | 'I'<<16 | 'T')
		  && s.__PeekAtLeast(13)							)
		  {
			s. __iPos +=13;
			// sequence
			bool bDone; _this.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s,out bDone);			if(bDone)
			{
				s.__Peek(15); if(((*(uint*)&s.__pStart[s.__iPos+0]-('/'<<16|'<'))
				|  (*(long*)&s.__pStart[2+s.__iPos] - ((long)'R'<<48|(long)'T'<<32|'N'<<16|'I'))
				|  (*(long*)&s.__pStart[6+s.__iPos] - ((long)'C'<<48|(long)'U'<<32|'D'<<16|'O'))
				|  (*(long*)&s.__pStart[10+s.__iPos] - ((long)'N'<<48|(long)'O'<<32|'I'<<16|'T'))
				) != 0)
				{s.ScanEndTagError("INTRODUCTION");}
				s.__iPos +=14; if(*(ushort*)&s.__pStart[s.__iPos]=='>')
				{++s.__iPos;} else {s.SkipEndTag();} }
		  }
		  s.__sPath--;

		  s.SkipWhiteSpace();
		  s.__sPath++;
		  s.__ExpectingElement[s.__sPath] = "ANNOTATIONS";
		  s.__Peek(13);
		  // ANNOTATIONS: "<ANNOTATIONS" is 12 chars, matched as two longs, a uint and a ushort.
		  if( *(ushort*)(&s.__pStart[s.__iPos+0]) == '<'
		  &&  *(ushort*)(&s.__pStart[s.__iPos+1]) == 'A'
		  &&  *(long*)(&s.__pStart[s.__iPos+1]) == ((long)'O'<<48 | (long)'N'<<32 | 'N'<<16 | 'A')
		  &&  *(long*)(&s.__pStart[s.__iPos+5]) == ((long)'I'<<48 | (long)'T'<<32 | 'A'<<16 | 'T')
		  &&  *(uint*)(&s.__pStart[s.__iPos+9]) == ('N'<<16 | 'O')
		  &&  *(ushort*)(&s.__pStart[s.__iPos+11]) == 'S'
		  && s.__PeekAtLeast(12)							)
		  {
			s. __iPos +=12;
			// sequence
			bool bDone; _this.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s,out bDone);			if(bDone)
			{
				s.__Peek(14); if(((*(uint*)&s.__pStart[s.__iPos+0]-('/'<<16|'<'))
				|  (*(long*)&s.__pStart[2+s.__iPos] - ((long)'O'<<48|(long)'N'<<32|'N'<<16|'A'))
				|  (*(long*)&s.__pStart[6+s.__iPos] - ((long)'I'<<48|(long)'T'<<32|'A'<<16|'T'))
				|  (*(uint*)&s.__pStart[10+s.__iPos]-('N'<<16|'O'))
				|  (*(ushort*)&s.__pStart[12+s.__iPos]-'S')
				) != 0)
				{s.ScanEndTagError("ANNOTATIONS");}
				s.__iPos +=13; if(*(ushort*)&s.__pStart[s.__iPos]=='>')
				{++s.__iPos;} else {s.SkipEndTag();} }
		  }
		  s.__sPath--;

		  s.SkipWhiteSpace();
		  s.__sPath++;
		  s.__ExpectingElement[s.__sPath] = "VARIATION-POINT";
		  s.__Peek(17);
		  // VARIATION-POINT: "<VARIATION-POINT" is 16 chars. In the call below,
		  // ValreRex.ASLL.VARIATION_POINT refers to the type, not to this class's property of the
		  // same name.
		  if( *(ushort*)(&s.__pStart[s.__iPos+0]) == '<'
		  &&  *(ushort*)(&s.__pStart[s.__iPos+1]) == 'V'
		  &&  *(long*)(&s.__pStart[s.__iPos+1]) == ((long)'I'<<48 | (long)'R'<<32 | 'A'<<16 | 'V')
		  &&  *(long*)(&s.__pStart[s.__iPos+5]) == ((long)'O'<<48 | (long)'I'<<32 | 'T'<<16 | 'A')
		  &&  *(long*)(&s.__pStart[s.__iPos+9]) == ((long)'O'<<48 | (long)'P'<<32 | '-'<<16 | 'N')
		  &&  *(uint*)(&s.__pStart[s.__iPos+13]) == ('N'<<16 | 'I')
		  &&  *(ushort*)(&s.__pStart[s.__iPos+15]) == 'T'
		  && s.__PeekAtLeast(16)							)
		  {
			s. __iPos +=16;
			// sequence
			bool bDone; _this.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s,out bDone);			if(bDone)
			{
				s.__Peek(18); if(((*(uint*)&s.__pStart[s.__iPos+0]-('/'<<16|'<'))
				|  (*(long*)&s.__pStart[2+s.__iPos] - ((long)'I'<<48|(long)'R'<<32|'A'<<16|'V'))
				|  (*(long*)&s.__pStart[6+s.__iPos] - ((long)'O'<<48|(long)'I'<<32|'T'<<16|'A'))
				|  (*(long*)&s.__pStart[10+s.__iPos] - ((long)'O'<<48|(long)'P'<<32|'-'<<16|'N'))
				|  (*(uint*)&s.__pStart[14+s.__iPos]-('N'<<16|'I'))
				|  (*(ushort*)&s.__pStart[16+s.__iPos]-'T')
				) != 0)
				{s.ScanEndTagError("VARIATION-POINT");}
				s.__iPos +=17; if(*(ushort*)&s.__pStart[s.__iPos]=='>')
				{++s.__iPos;} else {s.SkipEndTag();} }
		  }
		  s.__sPath--;

		  s.SkipWhiteSpace();
		  s.__sPath++;
		  s.__ExpectingElement[s.__sPath] = "FILTER-CHAINS";
		  s.__Peek(15);
		  // FILTER-CHAINS: "<FILTER-CHAINS" is 14 chars. Its content is parsed by the type
		  // declared for m_FILTER_CHAINS.
		  if( *(ushort*)(&s.__pStart[s.__iPos+0]) == '<'
		  &&  *(ushort*)(&s.__pStart[s.__iPos+1]) == 'F'
		  &&  *(long*)(&s.__pStart[s.__iPos+1]) == ((long)'T'<<48 | (long)'L'<<32 | 'I'<<16 | 'F')
		  &&  *(long*)(&s.__pStart[s.__iPos+5]) == ((long)'C'<<48 | (long)'-'<<32 | 'R'<<16 | 'E')
		  &&  *(long*)(&s.__pStart[s.__iPos+9]) == ((long)'N'<<48 | (long)'I'<<32 | 'A'<<16 | 'H')
		  &&  *(ushort*)(&s.__pStart[s.__iPos+13]) == 'S'
		  && s.__PeekAtLeast(14)							)
		  {
			s. __iPos +=14;
			// sequence
			bool bDone; _this.m_FILTER_CHAINS = SECURITY_EVENT_CONTEXT_MAPPING_BSW_MODULEFILTER_CHAINS.FromXml(s,out bDone);			if(bDone)
			{
				s.__Peek(16); if(((*(uint*)&s.__pStart[s.__iPos+0]-('/'<<16|'<'))
				|  (*(long*)&s.__pStart[2+s.__iPos] - ((long)'T'<<48|(long)'L'<<32|'I'<<16|'F'))
				|  (*(long*)&s.__pStart[6+s.__iPos] - ((long)'C'<<48|(long)'-'<<32|'R'<<16|'E'))
				|  (*(long*)&s.__pStart[10+s.__iPos] - ((long)'N'<<48|(long)'I'<<32|'A'<<16|'H'))
				|  (*(ushort*)&s.__pStart[14+s.__iPos]-'S')
				) != 0)
				{s.ScanEndTagError("FILTER-CHAINS");}
				s.__iPos +=15; if(*(ushort*)&s.__pStart[s.__iPos]=='>')
				{++s.__iPos;} else {s.SkipEndTag();} }
		  }
		  s.__sPath--;

		  s.SkipWhiteSpace();
		  s.__sPath++;
		  s.__ExpectingElement[s.__sPath] = "IDSM-INSTANCES";
		  s.__Peek(16);
		  // IDSM-INSTANCES: "<IDSM-INSTANCES" is 15 chars, so 16 are peeked. The closing form is
		  // 16 chars, with 17 peeked.
		  if( *(ushort*)(&s.__pStart[s.__iPos+0]) == '<'
		  &&  *(ushort*)(&s.__pStart[s.__iPos+1]) == 'I'
		  &&  *(long*)(&s.__pStart[s.__iPos+1]) == ((long)'M'<<48 | (long)'S'<<32 | 'D'<<16 | 'I')
		  &&  *(long*)(&s.__pStart[s.__iPos+5]) == ((long)'S'<<48 | (long)'N'<<32 | 'I'<<16 | '-')
		  &&  *(long*)(&s.__pStart[s.__iPos+9]) == ((long)'C'<<48 | (long)'N'<<32 | 'A'<<16 | 'T')
		  &&  *(uint*)(&s.__pStart[s.__iPos+13]) == ('S'<<16 | 'E')
		  && s.__PeekAtLeast(15)							)
		  {
			s. __iPos +=15;
			// sequence
			bool bDone; _this.m_IDSM_INSTANCES = SECURITY_EVENT_CONTEXT_MAPPING_BSW_MODULEIDSM_INSTANCES.FromXml(s,out bDone);			if(bDone)
			{
				s.__Peek(17); if(((*(uint*)&s.__pStart[s.__iPos+0]-('/'<<16|'<'))
				|  (*(long*)&s.__pStart[2+s.__iPos] - ((long)'M'<<48|(long)'S'<<32|'D'<<16|'I'))
				|  (*(long*)&s.__pStart[6+s.__iPos] - ((long)'S'<<48|(long)'N'<<32|'I'<<16|'-'))
				|  (*(long*)&s.__pStart[10+s.__iPos] - ((long)'C'<<48|(long)'N'<<32|'A'<<16|'T'))
				|  (*(uint*)&s.__pStart[14+s.__iPos]-('S'<<16|'E'))
				) != 0)
				{s.ScanEndTagError("IDSM-INSTANCES");}
				s.__iPos +=16; if(*(ushort*)&s.__pStart[s.__iPos]=='>')
				{++s.__iPos;} else {s.SkipEndTag();} }
		  }
		  s.__sPath--;

		  s.SkipWhiteSpace();
		  s.__sPath++;
		  s.__ExpectingElement[s.__sPath] = "MAPPED-SECURITY-EVENTS";
		  s.__Peek(24);
		  // MAPPED-SECURITY-EVENTS is the longest name here: "<MAPPED-SECURITY-EVENTS" is 23
		  // chars, so 24 are peeked. The closing form is 24 chars, with 25 peeked.
		  if( *(ushort*)(&s.__pStart[s.__iPos+0]) == '<'
		  &&  *(ushort*)(&s.__pStart[s.__iPos+1]) == 'M'
		  &&  *(long*)(&s.__pStart[s.__iPos+1]) == ((long)'P'<<48 | (long)'P'<<32 | 'A'<<16 | 'M')
		  &&  *(long*)(&s.__pStart[s.__iPos+5]) == ((long)'S'<<48 | (long)'-'<<32 | 'D'<<16 | 'E')
		  &&  *(long*)(&s.__pStart[s.__iPos+9]) == ((long)'R'<<48 | (long)'U'<<32 | 'C'<<16 | 'E')
		  &&  *(long*)(&s.__pStart[s.__iPos+13]) == ((long)'-'<<48 | (long)'Y'<<32 | 'T'<<16 | 'I')
		  &&  *(long*)(&s.__pStart[s.__iPos+17]) == ((long)'N'<<48 | (long)'E'<<32 | 'V'<<16 | 'E')
		  &&  *(uint*)(&s.__pStart[s.__iPos+21]) == ('S'<<16 | 'T')
		  && s.__PeekAtLeast(23)							)
		  {
			s. __iPos +=23;
			// sequence
			bool bDone; _this.m_MAPPED_SECURITY_EVENTS = SECURITY_EVENT_CONTEXT_MAPPING_BSW_MODULEMAPPED_SECURITY_EVENTS.FromXml(s,out bDone);			if(bDone)
			{
				s.__Peek(25); if(((*(uint*)&s.__pStart[s.__iPos+0]-('/'<<16|'<'))
				|  (*(long*)&s.__pStart[2+s.__iPos] - ((long)'P'<<48|(long)'P'<<32|'A'<<16|'M'))
				|  (*(long*)&s.__pStart[6+s.__iPos] - ((long)'S'<<48|(long)'-'<<32|'D'<<16|'E'))
				|  (*(long*)&s.__pStart[10+s.__iPos] - ((long)'R'<<48|(long)'U'<<32|'C'<<16|'E'))
				|  (*(long*)&s.__pStart[14+s.__iPos] - ((long)'-'<<48|(long)'Y'<<32|'T'<<16|'I'))
				|  (*(long*)&s.__pStart[18+s.__iPos] - ((long)'N'<<48|(long)'E'<<32|'V'<<16|'E'))
				|  (*(uint*)&s.__pStart[22+s.__iPos]-('S'<<16|'T'))
				) != 0)
				{s.ScanEndTagError("MAPPED-SECURITY-EVENTS");}
				s.__iPos +=24; if(*(ushort*)&s.__pStart[s.__iPos]=='>')
				{++s.__iPos;} else {s.SkipEndTag();} }
		  }
		  s.__sPath--;

		  s.SkipWhiteSpace();
		  s.__sPath++;
		  s.__ExpectingElement[s.__sPath] = "AFFECTED-BSW-MODULE";
		  s.__Peek(21);
		  // AFFECTED-BSW-MODULE is the last child in the order: "<AFFECTED-BSW-MODULE" is 20
		  // chars. Its text is parsed by STRING.FromXml.
		  if( *(ushort*)(&s.__pStart[s.__iPos+0]) == '<'
		  &&  *(ushort*)(&s.__pStart[s.__iPos+1]) == 'A'
		  &&  *(long*)(&s.__pStart[s.__iPos+1]) == ((long)'E'<<48 | (long)'F'<<32 | 'F'<<16 | 'A')
		  &&  *(long*)(&s.__pStart[s.__iPos+5]) == ((long)'D'<<48 | (long)'E'<<32 | 'T'<<16 | 'C')
		  &&  *(long*)(&s.__pStart[s.__iPos+9]) == ((long)'W'<<48 | (long)'S'<<32 | 'B'<<16 | '-')
		  &&  *(long*)(&s.__pStart[s.__iPos+13]) == ((long)'D'<<48 | (long)'O'<<32 | 'M'<<16 | '-')
		  &&  *(uint*)(&s.__pStart[s.__iPos+17]) == ('L'<<16 | 'U')
		  &&  *(ushort*)(&s.__pStart[s.__iPos+19]) == 'E'
		  && s.__PeekAtLeast(20)							)
		  {
			s. __iPos +=20;
			// sequence
			bool bDone; _this.m_AFFECTED_BSW_MODULE = STRING.FromXml(s,out bDone);			if(bDone)
			{
				// "</AFFECTED-BSW-MODULE" is 21 chars, checked as a uint, four longs, a uint and a
				// ushort, with 22 peeked.
				s.__Peek(22); if(((*(uint*)&s.__pStart[s.__iPos+0]-('/'<<16|'<'))
				|  (*(long*)&s.__pStart[2+s.__iPos] - ((long)'E'<<48|(long)'F'<<32|'F'<<16|'A'))
				|  (*(long*)&s.__pStart[6+s.__iPos] - ((long)'D'<<48|(long)'E'<<32|'T'<<16|'C'))
				|  (*(long*)&s.__pStart[10+s.__iPos] - ((long)'W'<<48|(long)'S'<<32|'B'<<16|'-'))
				|  (*(long*)&s.__pStart[14+s.__iPos] - ((long)'D'<<48|(long)'O'<<32|'M'<<16|'-'))
				|  (*(uint*)&s.__pStart[18+s.__iPos]-('L'<<16|'U'))
				|  (*(ushort*)&s.__pStart[20+s.__iPos]-'E')
				) != 0)
				{s.ScanEndTagError("AFFECTED-BSW-MODULE");}
				s.__iPos +=21; if(*(ushort*)&s.__pStart[s.__iPos]=='>')
				{++s.__iPos;} else {s.SkipEndTag();} }
		  }
		  s.__sPath--;

		  // Whitespace after the last child is skipped, leaving the position at whatever comes
		  // next for the caller to handle.
		  s.SkipWhiteSpace();
		}
		else{s. SkipWhiteSpace();}

		// The result holds whatever attributes and children were found. Apart from SHORT-NAME,
		// anything missing stays null without an error.
		return _this;
	}
}
}
