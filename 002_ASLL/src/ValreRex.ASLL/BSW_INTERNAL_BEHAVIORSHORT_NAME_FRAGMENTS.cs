/*
 * Serializes and parses three element types as text: two wrappers that each hold a list of one
 * child element type, and a reference element with a required DEST attribute, five optional
 * attributes and a text value. Writing goes through a public ToXml that calls InternalToXml and
 * then appends a line break; wrappers pass each child the same writer. Reading goes through a
 * static FromXml that opens a scanner on the string and calls InternalFromXml. The wrappers hand
 * the shared scanner to each child's InternalFromXml, so every parser leaves the cursor just past
 * what it consumed. Both directions compare and emit fixed tag and attribute names character by
 * character.
 */
using ValreRex.Xml.Dialects.File_BSW_INTERNAL_BEHAVIORSHORT_NAME_FRAGMENTS;
// ReSharper disable All
using System.Collections.Generic;

namespace ValreRex.ASLL
{
/*
<!ELEMENT BSW-INTERNAL-BEHAVIORSHORT-NAME-FRAGMENTS (SHORT-NAME-FRAGMENT)+>
*/
public partial class BSW_INTERNAL_BEHAVIORSHORT_NAME_FRAGMENTS
{
    /// <summary>
    /// Stays null until the parser finds a first child, so an object read from input with no
    /// matching child keeps a null list.
    /// </summary>
    protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
    
    public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
    {
        get { return m_SHORT_NAME_FRAGMENT; }
        set { m_SHORT_NAME_FRAGMENT = value; }
    }

	/// <summary>
	/// InternalToXml writes the element without a trailing line break, so the wrappers can nest it;
	/// this entry point adds the final "\r\n".
	/// </summary>
	public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag )
	{
		d.h.oop.__n27e57941036901c1dd22e0d4();
		InternalToXml(sbXml,sTag );
		sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
	}
	internal void InternalToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag ) 
	{
		// "<" + tag + ">\r\n" takes sTag.Length + 4 characters and one more is added; with sTag
		// "SHORT-NAME-FRAGMENTS" (20 characters) the value passed is 25.
		int nLength = 5+sTag.Length;
		sbXml.__n25847212264bcb4a2fbc2383((uint)nLength );

		sbXml.__n34ba19e9bfdbd1b774bd8080('<');
		sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
		sbXml.__n34ba19e9bfdbd1b774bd8080('>','\r','\n');

		// A null list writes only the opening tag line and the closing call; null entries inside
		// the list are skipped rather than written as empty elements.
		if( m_SHORT_NAME_FRAGMENT != null )
		{
			foreach( SHORT_NAME_FRAGMENT obj in m_SHORT_NAME_FRAGMENT)
			{
				if( obj != null )
				{
					// The child's tag and type arguments are both its own element name.
					obj.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
				}
			}
		}
		
		// The closing step is handed the same sTag used for the opening tag, so both stay matched.
		sbXml.__n6d83278b37037cb5896dce68(sTag);
	}

	public static BSW_INTERNAL_BEHAVIORSHORT_NAME_FRAGMENTS FromXml(string sXml)
	{
		d.h.oop.__n27e57941036901c1dd22e0d4();
		// The scanner gets the element name and a flag; the out flag from InternalFromXml is not
		// used by this public entry point.
		using(var scanner = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
		{
			bool bScanEndTag;
			return InternalFromXml(scanner, out bScanEndTag);
		}
	}
	/// <summary>
	/// Expects the cursor just after the element name. It reads every directly following child
	/// whose opening text matches, and stops at the first text that does not match, leaving it for
	/// the caller.
	/// </summary>
	internal static unsafe BSW_INTERNAL_BEHAVIORSHORT_NAME_FRAGMENTS InternalFromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
	{
		var obj = new BSW_INTERNAL_BEHAVIORSHORT_NAME_FRAGMENTS();
		
		bScanEndTag = true;
		// A '>' right at the cursor means the element has content, and the cursor steps over it;
		// otherwise a scanner call decides bScanEndTag, and a false result skips all child
		// parsing.
		if(*(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == '>') s.__nfbf985a0b409cfd823ca7453++;
		else
			bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
		
		if(bScanEndTag)
		{
			// The counter is raised and the child name stored at the new slot while children are
			// read; it is lowered again after the loop, so the two steps must stay paired.
			s.__n422bc3492ff34cb974613531++;
			s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";
			
			for(;;)
			{
				s.__n5e747b5623309ecb8547ce49();

				// 21 is one more than the 20 characters the following comparison reads.
				s.__n25847212264bcb4a2fbc2383(21);
				// The reads cover characters 0 through 19 at the cursor: '<', then four
				// 4-character longs at offsets 1, 5, 9 and 13, a 2-character uint at 17 and one
				// char at 19. The final scanner call with 20 must also succeed before the cursor
				// moves.
				if(*(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == '<'
						&& *(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1)) == 'S'
						&& *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1)) == 23081287397408851L
						&& *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5)) == 18296208496590932L
						&& *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9)) == 19703441647796301L
						&& *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13)) == 21673878153658450L
						&& *(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17)) == 5111877u
						&& *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 19)) == 84
						&& s.__nc8d19c0233e2ff22d8e08c18(20u) )
				{
					s.__nfbf985a0b409cfd823ca7453 += 20u;
					// The list is created on the first match, which keeps it null when there are
					// no children.
					if(obj.m_SHORT_NAME_FRAGMENT == null)
						obj.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					bool bScanEndCurrentTag;
					obj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.InternalFromXml(s, out bScanEndCurrentTag ));
					
					// The child reports whether its end tag still has to be consumed; when it does
					// not, this loop skips the closing-tag check.
					if(bScanEndCurrentTag)
					{
						s.__n25847212264bcb4a2fbc2383(22);
						// The closing text spans 21 characters: a 2-character uint at offset 0,
						// then the same long, uint and ushort values as the opening check, shifted
						// one character right. Any mismatch goes to the scanner's error call with
						// the child name.
						if(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) != 3080252u
							|| *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2)) != 23081287397408851L
							|| *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6)) != 18296208496590932L
							|| *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10)) != 19703441647796301L
							|| *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14)) != 21673878153658450L
							|| *(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18)) != 5111877u
							|| *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 20)) != 84 )
							s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");

						// After the 21 characters, a '>' is stepped over directly; anything else
						// is handed to a scanner call.
						s.__nfbf985a0b409cfd823ca7453 += 21u;
						if(*(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == '>') s.__nfbf985a0b409cfd823ca7453++;
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				else
					break;
			}
			
			// Frees unused list capacity once all children are read; a null list means no child
			// matched.
			if(obj.m_SHORT_NAME_FRAGMENT != null)
				obj.m_SHORT_NAME_FRAGMENT.TrimExcess();
			
			s.__n422bc3492ff34cb974613531--;
			s.__n5e747b5623309ecb8547ce49();
		}
		else
		{
			s.__n5e747b5623309ecb8547ce49();
		}
		return obj;
	}
	
}

/*
<!ELEMENT BSW-INTERNAL-BEHAVIORCONSTANT-MEMORYS (PARAMETER-DATA-PROTOTYPE)+>
*/
public partial class BSW_INTERNAL_BEHAVIORCONSTANT_MEMORYS
{
    /// <summary>
    /// Stays null until the first child is parsed, as in the wrapper above.
    /// </summary>
    protected List<PARAMETER_DATA_PROTOTYPE> m_PARAMETER_DATA_PROTOTYPE;
    
    public List<PARAMETER_DATA_PROTOTYPE> PARAMETER_DATA_PROTOTYPE
    {
        get { return m_PARAMETER_DATA_PROTOTYPE; }
        set { m_PARAMETER_DATA_PROTOTYPE = value; }
    }

	/// <summary>
	/// Same write path as the first wrapper, with children written under
	/// "PARAMETER-DATA-PROTOTYPE".
	/// </summary>
	public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag )
	{
		d.h.oop.__n27e57941036901c1dd22e0d4();
		InternalToXml(sbXml,sTag );
		sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
	}
	internal void InternalToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag ) 
	{
		// With sTag "CONSTANT-MEMORYS" (16 characters) the value passed is 21, one more than the
		// opening line's 20 characters.
		int nLength = 5+sTag.Length;
		sbXml.__n25847212264bcb4a2fbc2383((uint)nLength );

		sbXml.__n34ba19e9bfdbd1b774bd8080('<');
		sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
		sbXml.__n34ba19e9bfdbd1b774bd8080('>','\r','\n');

		if( m_PARAMETER_DATA_PROTOTYPE != null )
		{
			foreach( PARAMETER_DATA_PROTOTYPE obj in m_PARAMETER_DATA_PROTOTYPE)
			{
				if( obj != null )
				{
					obj.ToXml(sbXml, "PARAMETER-DATA-PROTOTYPE", "PARAMETER-DATA-PROTOTYPE");
				}
			}
		}
		
		sbXml.__n6d83278b37037cb5896dce68(sTag);
	}

	public static BSW_INTERNAL_BEHAVIORCONSTANT_MEMORYS FromXml(string sXml)
	{
		d.h.oop.__n27e57941036901c1dd22e0d4();
		using(var scanner = new global::Native.XmlStreamScanner(sXml, "CONSTANT-MEMORYS", false))
		{
			bool bScanEndTag;
			return InternalFromXml(scanner, out bScanEndTag);
		}
	}
	/// <summary>
	/// Mirrors the first wrapper's parser; only the child name, the compared values and the spans
	/// differ.
	/// </summary>
	internal static unsafe BSW_INTERNAL_BEHAVIORCONSTANT_MEMORYS InternalFromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
	{
		var obj = new BSW_INTERNAL_BEHAVIORCONSTANT_MEMORYS();
		
		bScanEndTag = true;
		if(*(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == '>') s.__nfbf985a0b409cfd823ca7453++;
		else
			bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
		
		if(bScanEndTag)
		{
			s.__n422bc3492ff34cb974613531++;
			s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "PARAMETER-DATA-PROTOTYPE";
			
			for(;;)
			{
				s.__n5e747b5623309ecb8547ce49();

				// 26 is one more than the 25 characters compared next.
				s.__n25847212264bcb4a2fbc2383(26);
				// Reads characters 0 through 24: '<' and six longs at offsets 1, 5, 9, 13, 17 and
				// 21, each covering four characters.
				if(*(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == '<'
						&& *(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1)) == 'P'
						&& *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1)) == 18296225677770832L
						&& *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5)) == 19422134174810189L
						&& *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9)) == 18296165546917970L
						&& *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13)) == 22518191414640724L
						&& *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17)) == 22236883942572114L
						&& *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 21)) == 19422116996251732L
						&& s.__nc8d19c0233e2ff22d8e08c18(25u) )
				{
					s.__nfbf985a0b409cfd823ca7453 += 25u;
					if(obj.m_PARAMETER_DATA_PROTOTYPE == null)
						obj.m_PARAMETER_DATA_PROTOTYPE = new List<PARAMETER_DATA_PROTOTYPE>();
					bool bScanEndCurrentTag;
					obj.m_PARAMETER_DATA_PROTOTYPE.Add(ValreRex.ASLL.PARAMETER_DATA_PROTOTYPE.InternalFromXml(s, out bScanEndCurrentTag ));
					
					if(bScanEndCurrentTag)
					{
						s.__n25847212264bcb4a2fbc2383(27);
						// The closing text covers 26 characters: the 2-character uint at offset 0,
						// then the opening check's six longs moved one character right.
						if(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) != 3080252u
							|| *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2)) != 18296225677770832L
							|| *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6)) != 19422134174810189L
							|| *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10)) != 18296165546917970L
							|| *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14)) != 22518191414640724L
							|| *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18)) != 22236883942572114L
							|| *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 22)) != 19422116996251732L )
							s.__ne0e72642323c3b9944a1ee93("PARAMETER-DATA-PROTOTYPE");

						// Moves past the 26 checked characters, then steps over '>' or hands the
						// rest to the scanner call.
						s.__nfbf985a0b409cfd823ca7453 += 26u;
						if(*(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == '>') s.__nfbf985a0b409cfd823ca7453++;
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				else
					break;
			}
			
			if(obj.m_PARAMETER_DATA_PROTOTYPE != null)
				obj.m_PARAMETER_DATA_PROTOTYPE.TrimExcess();
			
			s.__n422bc3492ff34cb974613531--;
			s.__n5e747b5623309ecb8547ce49();
		}
		else
		{
			s.__n5e747b5623309ecb8547ce49();
		}
		return obj;
	}
	
}

/*
<!ELEMENT BSW-INTERNAL-BEHAVIORCONSTANT-VALUE-MAPPING-REFSCONSTANT-VALUE-MAPPING-REF (#PCDATA)>
<!ATTLIST BSW-INTERNAL-BEHAVIORCONSTANT-VALUE-MAPPING-REFSCONSTANT-VALUE-MAPPING-REF
	DEST ( CONSTANT-SPECIFICATION-MAPPING-SET | CONSTANT-SPECIFICATION-MAPPING ) #REQUIRED
	S CDATA #IMPLIED
	T CDATA #IMPLIED
	BASE IDREF #IMPLIED
	BLUEPRINT-VALUE CDATA #IMPLIED
	INDEX CDATA #IMPLIED
	>
*/
public partial class BSW_INTERNAL_BEHAVIORCONSTANT_VALUE_MAPPING_REFSCONSTANT_VALUE_MAPPING_REF : ARRefBase
{
    /// <summary>
    /// Required in input; the parser throws XML_ATTR_MISSING when it is absent.
    /// </summary>
    protected CONSTANT_SPECIFICATION_MAPPING_SET__SUBTYPES_ENUM m_DEST;

	public CONSTANT_SPECIFICATION_MAPPING_SET__SUBTYPES_ENUM DEST
	{
		get{ return m_DEST; }
		set{ m_DEST = value; }
	}

    /// <summary>
    /// Element text; null when no content is read, and then nothing is written between the tags.
    /// </summary>
    protected string m_Value;

	public string Value
	{
		get{ return m_Value; }
		set{ m_Value = value; }
	}

	public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
	{
		d.h.oop.__n27e57941036901c1dd22e0d4();
		InternalToXml(sbXml, sTag, sType);
		sbXml.__n34ba19e9bfdbd1b774bd8080('\r','\n');
	}
    internal void InternalToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
    {
        const int nLengthWstrFactor = 8;
		// Each optional string counts 8 per character. With sTag "CONSTANT-VALUE-MAPPING-REF" (26
		// characters) and all optional attributes null, the sum is 5+26+8+34+5+5+8+19+9+74+12 =
		// 205; an S of 3 characters adds 24, giving 229.
		int nLength = 5+sTag.Length+8+34+5+(m_S != null ? m_S.Length*nLengthWstrFactor : 0)+5+(m_T != null ? m_T.Length*nLengthWstrFactor : 0)+8+(m_BASE != null ? m_BASE.Length*nLengthWstrFactor : 0)+19+(m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length*nLengthWstrFactor : 0)+9+(m_INDEX != null ? m_INDEX.Length*nLengthWstrFactor : 0)+74+12;
		sbXml.__n25847212264bcb4a2fbc2383((uint)nLength);

        sbXml.__n34ba19e9bfdbd1b774bd8080('<');
		sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
		
		// The xsi:type attribute is written only when the caller's sType differs from this
		// element's own type name.
		if( sType != "BSW-INTERNAL-BEHAVIORCONSTANT-VALUE-MAPPING-REFSCONSTANT-VALUE-MAPPING-REF")
		{
			sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"BSW-INTERNAL-BEHAVIORCONSTANT-VALUE-MAPPING-REFSCONSTANT-VALUE-MAPPING-REF\"");
		}
		
        sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
        // The DEST attribute is always written, but its text only when the enum's integer value is
        // below 1; then the entry of c.e.dy at that index is passed. Larger values leave DEST="".
        if( (int)m_DEST < 1 )
        {
            sbXml.__nb34cdb7d35bdf9c33b336216(c.e.dy[(int)m_DEST]);
        }
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
		
		// Optional attributes are written only when non-null, in the order S, T, BASE,
		// BLUEPRINT-VALUE, INDEX.
		if( m_S != null )
		{
			sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
			sbXml.__n3a49d911419a67196df561c9(m_S);
			sbXml.__n34ba19e9bfdbd1b774bd8080('"');
		}
		if( m_T != null )
		{
			sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
			sbXml.__n3a49d911419a67196df561c9(m_T);
			sbXml.__n34ba19e9bfdbd1b774bd8080('"');
		}
		if( m_BASE != null )
		{
			sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
			sbXml.__n3a49d911419a67196df561c9(m_BASE);
			sbXml.__n34ba19e9bfdbd1b774bd8080('"');
		}
		if( m_BLUEPRINT_VALUE != null )
		{
			sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
			sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
			sbXml.__n34ba19e9bfdbd1b774bd8080('"');
		}
		if( m_INDEX != null )
		{
			sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
			sbXml.__n3a49d911419a67196df561c9(m_INDEX);
			sbXml.__n34ba19e9bfdbd1b774bd8080('"');
		}
		sbXml.__n34ba19e9bfdbd1b774bd8080('>');
		if(m_Value != null)
		{
			sbXml.__n3a49d911419a67196df561c9(m_Value);
		}
		
		sbXml.__n6d83278b37037cb5896dce68(sTag);
	}

	public static BSW_INTERNAL_BEHAVIORCONSTANT_VALUE_MAPPING_REFSCONSTANT_VALUE_MAPPING_REF FromXml(string sXml)
	{
		d.h.oop.__n27e57941036901c1dd22e0d4();

		using(var scanner = new global::Native.XmlStreamScanner(sXml, "CONSTANT-VALUE-MAPPING-REF", false)) 
		{
			bool bScanEndTag;
			return InternalFromXml(scanner, out bScanEndTag);
		}
    }

    internal static unsafe BSW_INTERNAL_BEHAVIORCONSTANT_VALUE_MAPPING_REFSCONSTANT_VALUE_MAPPING_REF InternalFromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
        var obj = new BSW_INTERNAL_BEHAVIORCONSTANT_VALUE_MAPPING_REFSCONSTANT_VALUE_MAPPING_REF();

		// One flag per attribute; each rejects a second occurrence with XML_ATTR_DUP, and the DEST
		// flag also enforces that DEST is present.
		bool bHasDEST = false, bHasS = false, bHasT = false, bHasBASE = false, bHasBLUEPRINT_VALUE = false, bHasINDEX = false;
		for(;;)
		{
			s.__n5e747b5623309ecb8547ce49();
			s.__n25847212264bcb4a2fbc2383(16);
			// The current attribute name is stored before each test, so a duplicate exception
			// names the attribute that was being matched.
			s.__n24ab43d3dfc57203cd8291af = "DEST";
			// A quick check of the character at offset 1 comes first. The XOR/OR expression is
			// zero only when the 4-character long at offset 0 matches and the fifth character is
			// '='; on a match the cursor moves 5.
			if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) == (ushort)'E' && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) ^ 23644254530502724L | (ushort)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 4)) ^ (ushort)'=') == 0)
			{
				s.__nfbf985a0b409cfd823ca7453 += 5;
				if(bHasDEST) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XML_ATTR_DUP, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909);
				// The value is turned into the enum by a scanner call given c.e.dy, the same
				// member the writer indexes.
				obj.m_DEST = (CONSTANT_SPECIFICATION_MAPPING_SET__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.dy);
				bHasDEST = true;
			}
			else
			{
				s.__n24ab43d3dfc57203cd8291af = "S";
				// A single 2-character uint compare matches a one-letter name plus the next
				// character; the cursor then moves 2.
				if(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 3997779u)
				{
					s.__nfbf985a0b409cfd823ca7453 += 2;
					if(bHasS) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XML_ATTR_DUP, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909);
					obj.m_S = s.__n895a7a184db74916e849a5ff();
					bHasS = true;
				}
				else
				{
					s.__n24ab43d3dfc57203cd8291af = "T";
					if(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 3997780u)
					{
						s.__nfbf985a0b409cfd823ca7453 += 2;
						if(bHasT) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XML_ATTR_DUP, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909);
						obj.m_T = s.__n895a7a184db74916e849a5ff();
						bHasT = true;
					}
					else
					{
						s.__n24ab43d3dfc57203cd8291af = "BASE";
						// Same shape as the DEST test: a char check at offset 1, then 4 characters
						// plus '=', and 5 characters consumed.
						if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) == (ushort)'A' && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) ^ 19422129879580738L | (ushort)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 4)) ^ (ushort)'=') == 0)
						{
							s.__nfbf985a0b409cfd823ca7453 += 5;
							if(bHasBASE) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XML_ATTR_DUP, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909);
							obj.m_BASE = s.__n895a7a184db74916e849a5ff();
							bHasBASE = true;
						}
						else
						{
							s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
							// Four longs at offsets 0, 4, 8 and 12 cover 16 characters, all of
							// which must match before the cursor moves 16.
							if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) == (ushort)'L' && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) ^ 19422138470236226L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4)) ^ 21955361721417808L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 8)) ^ 18296242856329300L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 12)) ^ 17170269937664076L) == 0)
							{
								s.__nfbf985a0b409cfd823ca7453 += 16;
								if(bHasBLUEPRINT_VALUE) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XML_ATTR_DUP, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909);
								obj.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
								bHasBLUEPRINT_VALUE = true;
							}
							else
							{
								s.__n24ab43d3dfc57203cd8291af = "INDEX";
								// A long at offset 0 and a uint at offset 4 cover 6 characters,
								// consumed on a match.
								if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) == (ushort)'N' && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) ^ 19422065455923273L | (uint)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 4)) ^ 3997784u) == 0)
								{
									s.__nfbf985a0b409cfd823ca7453 += 6;
									if(bHasINDEX) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XML_ATTR_DUP, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909);
									obj.m_INDEX = s.__n895a7a184db74916e849a5ff();
									bHasINDEX = true;
								}
								else
								{
									// The end of the start tag, '>' or "/>", is checked only after
									// every attribute test fails. Any other text goes to a scanner
									// call and the loop continues.
									if(*(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == '>'|| *(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == '/' && *(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) == '>')
										break;
									s.__n81a45d805e05f83160c284ff();
								}
							}
						}
					}
				}
			}
		}
        // Cleared once the attribute loop ends, so later errors do not carry a stale attribute
        // name.
        s.__n24ab43d3dfc57203cd8291af = null;
		// Only DEST is mandatory; the other attributes stay null when absent.
		if(!bHasDEST)
		{
			throw new ValreRex.Xml.Helper.XmlScanException(
				ValreRex.Xml.Helper.Error.XML_ATTR_MISSING, "BSW-INTERNAL-BEHAVIORCONSTANT-VALUE-MAPPING-REFSCONSTANT-VALUE-MAPPING-REF"
				, s.__nc56c8504fd170a4b9af90909
				);
		}

		bScanEndTag = true;
		// As in the wrappers, '>' is stepped over directly; otherwise a scanner call decides
		// whether content follows.
		if(*(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == '>') s.__nfbf985a0b409cfd823ca7453++;
		else
			bScanEndTag = s.__nfe493f531edc16447b242354();

		if(bScanEndTag)
		{
			// Value is the concatenation of two scanner call results; when the flag is false,
			// Value stays null.
			string sFront = s.__n07a82d4871b7af9b64a27f37();
			obj.m_Value = sFront + s.__n2b556f842dd784d15915e97c();
			s.__n5e747b5623309ecb8547ce49();
		}
		else
		{
			s.__n5e747b5623309ecb8547ce49();
		}
		return obj;
    }
    
}

}
