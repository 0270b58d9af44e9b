/*
 * Converts a SYNCHRONIZED_TIME_BASE_CONSUMER object to and from XML text. ToXml writes the start
 * tag with optional S, T and UUID attributes and, when needed, an xsi:type attribute, then each
 * non-null child in a fixed order, then closes the element. FromXml wraps the string in an
 * XmlScanHelper and hands it to mmz. mmz reads attributes in any order until the start tag ends,
 * then tries each child element once, in the same order ToXml writes them, so the two orders must
 * change together. Parsing reads raw characters at the scanner's cursor through pointers, advances
 * that cursor by exactly the length each match covered, and pushes and pops a child's name on a
 * name stack held by the scanner around each child attempt.
 */
using XmlScanHelper = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SYNCHRONIZED_TIME_BASE_CONSUMER;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public partial class SYNCHRONIZED_TIME_BASE_CONSUMER: ARIdentifiable
	{
		/// <summary>
		/// Optional child. null means ToXml leaves it out. mmz sets it only when it comes after
		/// SHORT-NAME and before any of the later children.
		/// </summary>
		protected SYNCHRONIZED_TIME_BASE_CONSUMERSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		/// <summary>
		/// Optional last child. ToXml writes it after ANNOTATIONS, and mmz tests for it only after
		/// every other child.
		/// </summary>
		protected SYNCHRONIZED_TIME_BASE_CONSUMERNETWORK_TIME_CONSUMER_REF m_NETWORK_TIME_CONSUMER_REF;
		public SYNCHRONIZED_TIME_BASE_CONSUMERSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
        get
        {
            return m_SHORT_NAME_FRAGMENTS;
        }
		set
        {
            m_SHORT_NAME_FRAGMENTS = value;
        }
		}
		
		public SYNCHRONIZED_TIME_BASE_CONSUMERNETWORK_TIME_CONSUMER_REF NETWORK_TIME_CONSUMER_REF
		{
        get
        {
            return m_NETWORK_TIME_CONSUMER_REF;
        }
		set
        {
            m_NETWORK_TIME_CONSUMER_REF = value;
        }
		}
		
		/// <summary>
		/// Writes the whole element and then a line break. sType is the type name the caller
		/// expects; any other value than this class's own type name adds an xsi:type attribute.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
        d.h.oop.__n27e57941036901c1dd22e0d4();
        __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
        sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}
		
		/// <summary>
		/// Writes the start tag, attributes, children and closing call without the trailing line
		/// break. Children write through the same writer after this method's own output.
		/// </summary>
		internal unsafe void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
		{
		// Fixed allowances plus each attribute value's length times 8. For example, with a
		// 31-character sTag, S and T null and a 3-character UUID: 5+31+5+5+8+24+31+12 = 121. Child
		// elements are not counted.
		int nCapacity = 5 + (sTag.Length) + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 31 + 12;
        sbXml.__n25847212264bcb4a2fbc2383((uint)nCapacity);
        sbXml.__n34ba19e9bfdbd1b774bd8080('<');
        sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
		// Plain string comparison. Any other value, including null, gets the xsi:type attribute.
		if (sType != "SYNCHRONIZED-TIME-BASE-CONSUMER")
        {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"SYNCHRONIZED-TIME-BASE-CONSUMER\"");
        }
		// Each attribute is written only when its field is non-null. The value goes through
		// __n3a49d911419a67196df561c9, while the fixed text and the closing quote go through
		// __n34ba19e9bfdbd1b774bd8080.
		if (m_S != null)
        {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
            sbXml.__n3a49d911419a67196df561c9(m_S);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\x22');
        }
		if (m_T != null)
        {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
            sbXml.__n3a49d911419a67196df561c9(m_T);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\x22');
        }
		if (m_UUID != null)
        {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" UUID=\"");
            sbXml.__n3a49d911419a67196df561c9(m_UUID);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\x22');
        }
        // Closes the start tag and ends the line before any child is written, whether or not a
        // child follows.
        sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
		// Children follow the order in which mmz tests for them. mmz tries each child only once,
		// in sequence, so a child written out of this order would not be read back.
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

		if (m_NETWORK_TIME_CONSUMER_REF != null)
		{
		m_NETWORK_TIME_CONSUMER_REF.ToXml(sbXml, "NETWORK-TIME-CONSUMER-REF", "SYNCHRONIZED-TIME-BASE-CONSUMERNETWORK-TIME-CONSUMER-REF");
		}
		// Given the same sTag as the start tag, so the closing name matches the opening one.
		sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
		
		/// <summary>
		/// Parses one element from a string. The end-tag flag that mmz reports is not used here.
		/// </summary>
		public static SYNCHRONIZED_TIME_BASE_CONSUMER FromXml(string sXml)
		{
        d.h.oop.__n27e57941036901c1dd22e0d4();

				// The scanner is disposed when the using block ends. Any XmlScanException thrown
				// by mmz reaches the caller unchanged.
				using (XmlScanHelper s = new XmlScanHelper(sXml, "SYNCHRONIZED-TIME-BASE-CONSUMER", false))


            {
                bool bScanEndTag;
                return mmz(s, out bScanEndTag);
		}
		}
		
		/// <summary>
		/// Builds a new object from the scanner, starting at the attributes of the start tag. The
		/// child calls below follow the same pattern for their own readers: they advance past the
		/// element name before the call. bScanEndTag reports whether the start tag allowed content.
		/// When it is false, no child is read.
		/// </summary>
		internal static unsafe SYNCHRONIZED_TIME_BASE_CONSUMER mmz(XmlScanHelper s, out bool bScanEndTag)
		{
        SYNCHRONIZED_TIME_BASE_CONSUMER _TempObject0 = new SYNCHRONIZED_TIME_BASE_CONSUMER();
		// These flags turn a repeated S, T or UUID attribute into an E29 error, instead of letting
		// a later value overwrite an earlier one.
		bool bPresentS = false;
		bool bPresentT = false;
		bool bPresentUUID = false;
		
		// Each pass tries S, then T, then UUID at the cursor. Anything else is either the end of
		// the start tag, which breaks out, or is passed to __n81a45d805e05f83160c284ff before the
		// next pass.
		while (true)
		{
		s.__n5e747b5623309ecb8547ce49();
        // The 5 matches the widest read in this pass: the UUID test covers five characters,
        // against two for S and T.
        s.__n25847212264bcb4a2fbc2383(5);
        // Before each test, the attribute name being tried is stored on the scanner. It is cleared
        // to null once the loop ends.
        s.__n24ab43d3dfc57203cd8291af = "S";
        // Reads two characters at once as a uint. The buffer holds 2-byte characters, so the byte
        // offset is twice the cursor index. The test succeeds only when both characters equal the
        // packed constant.
        if(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*s.__nfbf985a0b409cfd823ca7453)==3997779u)
        {
		// Skips both matched characters, so the value read below starts right after them.
		s.__nfbf985a0b409cfd823ca7453+=2;
        {
	// A second S in the same start tag raises E29 before its value is read.
	if (bPresentS)
            throw new XmlScanException(Error.E29, "S", s.__nc56c8504fd170a4b9af90909);
		_TempObject0.m_S = s.__n895a7a184db74916e849a5ff();
		bPresentS = true;
        }
		}
		else
        {
		s.__n24ab43d3dfc57203cd8291af = "T";
		if (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*s.__nfbf985a0b409cfd823ca7453)==3997780u)
        {
		s.__nfbf985a0b409cfd823ca7453+=2;
        {
	if (bPresentT)
            throw new XmlScanException(Error.E29, "T", s.__nc56c8504fd170a4b9af90909);
		_TempObject0.m_T = s.__n895a7a184db74916e849a5ff();
		bPresentT = true;
        }
		}
		else
        {
		s.__n24ab43d3dfc57203cd8291af = "UUID";
		// The single-character test runs first, so the wider reads happen only when it already
		// matches. Then a long covering four characters and a ushort at offset 4 are each
		// subtracted from their constants and OR-ed together. The result is zero only when all
		// five characters match.
		if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*s.__nfbf985a0b409cfd823ca7453)==85 &&
		(*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*s.__nfbf985a0b409cfd823ca7453)-19140611954507861L|
		(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*(s.__nfbf985a0b409cfd823ca7453+4))-61))==0)
        {
		// Moves past all five characters that the test covered.
		s.__nfbf985a0b409cfd823ca7453+=5;
        {
	if (bPresentUUID)
            throw new XmlScanException(Error.E29, "UUID", s.__nc56c8504fd170a4b9af90909);
		_TempObject0.m_UUID = s.__n895a7a184db74916e849a5ff();
		bPresentUUID = true;
        }
		}
		else
        {
		// Looks for either a single ending character or a two-character sequence at the cursor and
		// the next position. Either one stops the loop with the cursor still on it.
		if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*s.__nfbf985a0b409cfd823ca7453)==62||
		(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*s.__nfbf985a0b409cfd823ca7453)==47 && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*(s.__nfbf985a0b409cfd823ca7453+1))==62))
        {
			break;
		}
		else
        {
			// Handles any position that none of the tests above matched. The loop depends on this
			// call either moving the cursor or throwing; otherwise the same position would be
			// tested forever.
			s.__n81a45d805e05f83160c284ff();

        }
		}
		}
		}
		}
		s.__n24ab43d3dfc57203cd8291af = null;
		
		// Starts as true. If the single ending character is at the cursor, it is consumed and the
		// flag stays true. Otherwise the loop must have stopped on the two-character sequence, and
		// __nfe493f531edc16447b242354 decides the flag.
		bScanEndTag = true;
		if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*s.__nfbf985a0b409cfd823ca7453)==62)
            s.__nfbf985a0b409cfd823ca7453++;
		else
        {
        bScanEndTag = s.__nfe493f531edc16447b242354();
        }
		
		// Children are read only when the flag is true. When it is false, the object holds only
		// its attributes.
		if (bScanEndTag)
        {
		s.__n5e747b5623309ecb8547ce49();
				// Every child repeats this pattern: call __n5e747b5623309ecb8547ce49 and push the
				// child's name at the incremented index. Then pass the read length, test the
				// opening name, parse, check the closing name and pop the index.
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME";
        // 12 is one more than the 11 characters the opening test reads: two single characters,
        // then longs at +1 and +5 and a uint at +9.
        s.__n25847212264bcb4a2fbc2383(12);
		// The first two characters are compared alone, for a quick reject. The rest subtracts each
		// packed constant and ORs the differences, so zero means every chunk matched. The long at
		// +1 overlaps the character already tested at +1. The call with 11 runs only after the
		// comparison succeeds.
		if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*s.__nfbf985a0b409cfd823ca7453)==60 && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*(s.__nfbf985a0b409cfd823ca7453+1))==83 &&
		(*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*(s.__nfbf985a0b409cfd823ca7453+1))-23081287397408851L|
		*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*(s.__nfbf985a0b409cfd823ca7453+5))-18296208496590932L|
		(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*(s.__nfbf985a0b409cfd823ca7453+9))-4522061u))==0 && s.__nc8d19c0233e2ff22d8e08c18(11))
        {
        // 11 is the leading character plus the ten characters of SHORT-NAME.
        s.__nfbf985a0b409cfd823ca7453+=11;
        {
				bool bScanEndTagSHORT_NAME;
				// The child reader reports through its out flag whether its element has content to
				// close. Only then is a closing name checked here.
				_TempObject0.m_SHORT_NAME = IDENTIFIER.aed(s, out bScanEndTagSHORT_NAME);
				if (bScanEndTagSHORT_NAME)
				{
		s.__n25847212264bcb4a2fbc2383(13);
        // The closing test spans 12 characters, two more than the name. It begins with a
        // two-character uint, and any difference is passed to __ne0e72642323c3b9944a1ee93 together
        // with the expected name.
        if ((*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*s.__nfbf985a0b409cfd823ca7453)-3080252u|
		*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*(s.__nfbf985a0b409cfd823ca7453+2))-23081287397408851L|
		*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*(s.__nfbf985a0b409cfd823ca7453+6))-18296208496590932L|
		(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*(s.__nfbf985a0b409cfd823ca7453+10))-4522061u))!=0)
        {
        s.__ne0e72642323c3b9944a1ee93("SHORT-NAME");
		}
		// Advances 12 whatever the result above. If that call returns, parsing continues 12
		// characters on.
		s.__nfbf985a0b409cfd823ca7453+=12;
        // After the closing name, one particular character is consumed directly. Anything else
        // goes to __nf4a8642634f5dd9ed1159f35, the same split used for every later child.
        if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*s.__nfbf985a0b409cfd823ca7453)==62)
            s.__nfbf985a0b409cfd823ca7453++;
		else
        {
			s.__nf4a8642634f5dd9ed1159f35();
		}
				}
				
		}
		}
		else
    {
    // SHORT-NAME is the only required child. If its opening name is not at the cursor, E9 is
    // thrown. Every later child is simply left null when absent.
    throw new XmlScanException(Error.E9, "SHORT-NAME", s.__nc56c8504fd170a4b9af90909);
    }
		// Pops the name pushed before the test, so the index returns to its entry value, including
		// when an optional child is absent.
		s.__n422bc3492ff34cb974613531--;
        s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENTS";
        // 22 is one more than the 21 characters read: two single characters, then five longs at +1
        // through +17, reaching index 20.
        s.__n25847212264bcb4a2fbc2383(22);
		if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*s.__nfbf985a0b409cfd823ca7453)==60 && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*(s.__nfbf985a0b409cfd823ca7453+1))==83 &&
		(*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*(s.__nfbf985a0b409cfd823ca7453+1))-23081287397408851L|
		*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*(s.__nfbf985a0b409cfd823ca7453+5))-18296208496590932L|
		*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*(s.__nfbf985a0b409cfd823ca7453+9))-19703441647796301L|
		*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*(s.__nfbf985a0b409cfd823ca7453+13))-21673878153658450L|
		*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*(s.__nfbf985a0b409cfd823ca7453+17))-23362783849349189L)==0 && s.__nc8d19c0233e2ff22d8e08c18(21))
        {
        // 21 is the leading character plus the 20 characters of SHORT-NAME-FRAGMENTS.
        s.__nfbf985a0b409cfd823ca7453+=21;
        {
				bool bScanEndTagSHORT_NAME_FRAGMENTS;
				_TempObject0.m_SHORT_NAME_FRAGMENTS = SYNCHRONIZED_TIME_BASE_CONSUMERSHORT_NAME_FRAGMENTS.mmx(s, out bScanEndTagSHORT_NAME_FRAGMENTS);
				if (bScanEndTagSHORT_NAME_FRAGMENTS)
				{
		s.__n25847212264bcb4a2fbc2383(23);
        if ((*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*s.__nfbf985a0b409cfd823ca7453)-3080252u|
		*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*(s.__nfbf985a0b409cfd823ca7453+2))-23081287397408851L|
		*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*(s.__nfbf985a0b409cfd823ca7453+6))-18296208496590932L|
		*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*(s.__nfbf985a0b409cfd823ca7453+10))-19703441647796301L|
		*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*(s.__nfbf985a0b409cfd823ca7453+14))-21673878153658450L|
		*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*(s.__nfbf985a0b409cfd823ca7453+18))-23362783849349189L)!=0)
        {
        s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS");
		}
		// Two characters more than the name, matching the closing test above: 2 + 20 = 22.
		s.__nfbf985a0b409cfd823ca7453+=22;
        if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*s.__nfbf985a0b409cfd823ca7453)==62)
            s.__nfbf985a0b409cfd823ca7453++;
		else
        {
			s.__nf4a8642634f5dd9ed1159f35();
		}
				}
				
		}
		}
		s.__n422bc3492ff34cb974613531--;
        s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "LONG-NAME";
        // The opening test reads 10 characters: the leading one plus the nine of LONG-NAME, with
        // the last read as a ushort at +9. Hence 11.
        s.__n25847212264bcb4a2fbc2383(11);
		if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*s.__nfbf985a0b409cfd823ca7453)==60 && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*(s.__nfbf985a0b409cfd823ca7453+1))==76 &&
		(*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*(s.__nfbf985a0b409cfd823ca7453+1))-19985058359083084L|
		*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*(s.__nfbf985a0b409cfd823ca7453+5))-21673852384706605L|
		(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*(s.__nfbf985a0b409cfd823ca7453+9))-69))==0 && s.__nc8d19c0233e2ff22d8e08c18(10))
        {
        s.__nfbf985a0b409cfd823ca7453+=10;
        {
				bool bScanEndTagLONG_NAME;
				_TempObject0.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(s, out bScanEndTagLONG_NAME);
				if (bScanEndTagLONG_NAME)
				{
		s.__n25847212264bcb4a2fbc2383(12);
        if ((*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*s.__nfbf985a0b409cfd823ca7453)-3080252u|
		*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*(s.__nfbf985a0b409cfd823ca7453+2))-19985058359083084L|
		*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*(s.__nfbf985a0b409cfd823ca7453+6))-21673852384706605L|
		(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*(s.__nfbf985a0b409cfd823ca7453+10))-69))!=0)
        {
        s.__ne0e72642323c3b9944a1ee93("LONG-NAME");
		}
		s.__nfbf985a0b409cfd823ca7453+=11;
        if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*s.__nfbf985a0b409cfd823ca7453)==62)
            s.__nfbf985a0b409cfd823ca7453++;
		else
        {
			s.__nf4a8642634f5dd9ed1159f35();
		}
				}
				
		}
		}
		s.__n422bc3492ff34cb974613531--;
        s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DESC";
        // The shortest test: a single long at +1 covers the four characters of DESC, so 5
        // characters are read and 6 is passed.
        s.__n25847212264bcb4a2fbc2383(6);
		if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*s.__nfbf985a0b409cfd823ca7453)==60 && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*(s.__nfbf985a0b409cfd823ca7453+1))==68 &&
		*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*(s.__nfbf985a0b409cfd823ca7453+1))-18859179926421572L==0 && s.__nc8d19c0233e2ff22d8e08c18(5))
        {
        s.__nfbf985a0b409cfd823ca7453+=5;
        {
				bool bScanEndTagDESC;
				_TempObject0.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out bScanEndTagDESC);
				if (bScanEndTagDESC)
				{
		s.__n25847212264bcb4a2fbc2383(7);
        if ((*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*s.__nfbf985a0b409cfd823ca7453)-3080252u|
		*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*(s.__nfbf985a0b409cfd823ca7453+2))-18859179926421572L)!=0)
        {
        s.__ne0e72642323c3b9944a1ee93("DESC");
		}
		s.__nfbf985a0b409cfd823ca7453+=6;
        if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*s.__nfbf985a0b409cfd823ca7453)==62)
            s.__nfbf985a0b409cfd823ca7453++;
		else
        {
			s.__nf4a8642634f5dd9ed1159f35();
		}
				}
				
		}
		}
		s.__n422bc3492ff34cb974613531--;
        s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CATEGORY";
        // Longs at +1 and +5 reach index 8, giving 9 characters for CATEGORY's eight plus the
        // leading one.
        s.__n25847212264bcb4a2fbc2383(10);
		if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*s.__nfbf985a0b409cfd823ca7453)==60 && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*(s.__nfbf985a0b409cfd823ca7453+1))==67 &&
		(*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*(s.__nfbf985a0b409cfd823ca7453+1))-19422134174548035L|
		*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*(s.__nfbf985a0b409cfd823ca7453+5))-25051625119744071L)==0 && s.__nc8d19c0233e2ff22d8e08c18(9))
        {
        s.__nfbf985a0b409cfd823ca7453+=9;
        {
				bool bScanEndTagCATEGORY;
				_TempObject0.m_CATEGORY = CATEGORY_STRING.afb(s, out bScanEndTagCATEGORY);
				if (bScanEndTagCATEGORY)
				{
		s.__n25847212264bcb4a2fbc2383(11);
        if ((*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*s.__nfbf985a0b409cfd823ca7453)-3080252u|
		*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*(s.__nfbf985a0b409cfd823ca7453+2))-19422134174548035L|
		*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*(s.__nfbf985a0b409cfd823ca7453+6))-25051625119744071L)!=0)
        {
        s.__ne0e72642323c3b9944a1ee93("CATEGORY");
		}
		s.__nfbf985a0b409cfd823ca7453+=10;
        if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*s.__nfbf985a0b409cfd823ca7453)==62)
            s.__nfbf985a0b409cfd823ca7453++;
		else
        {
			s.__nf4a8642634f5dd9ed1159f35();
		}
				}
				
		}
		}
		s.__n422bc3492ff34cb974613531--;
        s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ADMIN-DATA";
        s.__n25847212264bcb4a2fbc2383(12);
		// Same 11-character layout as SHORT-NAME, since ADMIN-DATA also has ten characters.
		if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*s.__nfbf985a0b409cfd823ca7453)==60 && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*(s.__nfbf985a0b409cfd823ca7453+1))==65 &&
		(*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*(s.__nfbf985a0b409cfd823ca7453+1))-20548004016816193L|
		*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*(s.__nfbf985a0b409cfd823ca7453+5))-18296165546917966L|
		(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*(s.__nfbf985a0b409cfd823ca7453+9))-4259924u))==0 && s.__nc8d19c0233e2ff22d8e08c18(11))
        {
        s.__nfbf985a0b409cfd823ca7453+=11;
        {
				bool bScanEndTagADMIN_DATA;
				_TempObject0.m_ADMIN_DATA = ADMIN_DATA.agd(s, out bScanEndTagADMIN_DATA);
				if (bScanEndTagADMIN_DATA)
				{
		s.__n25847212264bcb4a2fbc2383(13);
        if ((*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*s.__nfbf985a0b409cfd823ca7453)-3080252u|
		*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*(s.__nfbf985a0b409cfd823ca7453+2))-20548004016816193L|
		*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*(s.__nfbf985a0b409cfd823ca7453+6))-18296165546917966L|
		(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*(s.__nfbf985a0b409cfd823ca7453+10))-4259924u))!=0)
        {
        s.__ne0e72642323c3b9944a1ee93("ADMIN-DATA");
		}
		s.__nfbf985a0b409cfd823ca7453+=12;
        if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*s.__nfbf985a0b409cfd823ca7453)==62)
            s.__nfbf985a0b409cfd823ca7453++;
		else
        {
			s.__nf4a8642634f5dd9ed1159f35();
		}
				}
				
		}
		}
		s.__n422bc3492ff34cb974613531--;
        s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "INTRODUCTION";
        s.__n25847212264bcb4a2fbc2383(14);
		// Three longs reach index 12, covering the leading character and the twelve of
		// INTRODUCTION, so 14 is passed.
		if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*s.__nfbf985a0b409cfd823ca7453)==60 && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*(s.__nfbf985a0b409cfd823ca7453+1))==73 &&
		(*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*(s.__nfbf985a0b409cfd823ca7453+1))-23081308872638537L|
		*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*(s.__nfbf985a0b409cfd823ca7453+5))-18859188516290639L|
		*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*(s.__nfbf985a0b409cfd823ca7453+9))-21955387490631764L)==0 && s.__nc8d19c0233e2ff22d8e08c18(13))
        {
        s.__nfbf985a0b409cfd823ca7453+=13;
        {
				bool bScanEndTagINTRODUCTION;
				_TempObject0.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(s, out bScanEndTagINTRODUCTION);
				if (bScanEndTagINTRODUCTION)
				{
		s.__n25847212264bcb4a2fbc2383(15);
        if ((*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*s.__nfbf985a0b409cfd823ca7453)-3080252u|
		*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*(s.__nfbf985a0b409cfd823ca7453+2))-23081308872638537L|
		*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*(s.__nfbf985a0b409cfd823ca7453+6))-18859188516290639L|
		*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*(s.__nfbf985a0b409cfd823ca7453+10))-21955387490631764L)!=0)
        {
        s.__ne0e72642323c3b9944a1ee93("INTRODUCTION");
		}
		s.__nfbf985a0b409cfd823ca7453+=14;
        if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*s.__nfbf985a0b409cfd823ca7453)==62)
            s.__nfbf985a0b409cfd823ca7453++;
		else
        {
			s.__nf4a8642634f5dd9ed1159f35();
		}
				}
				
		}
		}
		s.__n422bc3492ff34cb974613531--;
        s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ANNOTATIONS";
        s.__n25847212264bcb4a2fbc2383(13);
		// Two longs, a uint at +9 and a ushort at +11 cover 12 characters: the leading one plus
		// the eleven of ANNOTATIONS.
		if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*s.__nfbf985a0b409cfd823ca7453)==60 && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*(s.__nfbf985a0b409cfd823ca7453+1))==65 &&
		(*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*(s.__nfbf985a0b409cfd823ca7453+1))-22236858172702785L|
		*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*(s.__nfbf985a0b409cfd823ca7453+5))-20548034081390676L|
		(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*(s.__nfbf985a0b409cfd823ca7453+9))-5111887u)|
		(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*(s.__nfbf985a0b409cfd823ca7453+11))-83))==0 && s.__nc8d19c0233e2ff22d8e08c18(12))
        {
        s.__nfbf985a0b409cfd823ca7453+=12;
        {
				bool bScanEndTagANNOTATIONS;
				_TempObject0.m_ANNOTATIONS = ANNOTATIONS.ohw(s, out bScanEndTagANNOTATIONS);
				if (bScanEndTagANNOTATIONS)
				{
		s.__n25847212264bcb4a2fbc2383(14);
        if ((*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*s.__nfbf985a0b409cfd823ca7453)-3080252u|
		*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*(s.__nfbf985a0b409cfd823ca7453+2))-22236858172702785L|
		*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*(s.__nfbf985a0b409cfd823ca7453+6))-20548034081390676L|
		(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*(s.__nfbf985a0b409cfd823ca7453+10))-5111887u)|
		(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*(s.__nfbf985a0b409cfd823ca7453+12))-83))!=0)
        {
        s.__ne0e72642323c3b9944a1ee93("ANNOTATIONS");
		}
		s.__nfbf985a0b409cfd823ca7453+=13;
        if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*s.__nfbf985a0b409cfd823ca7453)==62)
            s.__nfbf985a0b409cfd823ca7453++;
		else
        {
			s.__nf4a8642634f5dd9ed1159f35();
		}
				}
				
		}
		}
		s.__n422bc3492ff34cb974613531--;
        s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "NETWORK-TIME-CONSUMER-REF";
        s.__n25847212264bcb4a2fbc2383(27);
		// The longest test. Six longs and a final ushort at +25 cover 26 characters. A wrong
		// constant or offset here causes no error; the optional child is just not recognised and
		// stays null.
		if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*s.__nfbf985a0b409cfd823ca7453)==60 && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*(s.__nfbf985a0b409cfd823ca7453+1))==78 &&
		(*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*(s.__nfbf985a0b409cfd823ca7453+1))-24488683755601998L|
		*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*(s.__nfbf985a0b409cfd823ca7453+5))-12666696079900751L|
		*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*(s.__nfbf985a0b409cfd823ca7453+9))-19422104110301268L|
		*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*(s.__nfbf985a0b409cfd823ca7453+13))-21955387490238509L|
		*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*(s.__nfbf985a0b409cfd823ca7453+17))-19422104111087699L|
		*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*(s.__nfbf985a0b409cfd823ca7453+21))-19422125583302738L|
		(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*(s.__nfbf985a0b409cfd823ca7453+25))-70))==0 && s.__nc8d19c0233e2ff22d8e08c18(26))
        {
        s.__nfbf985a0b409cfd823ca7453+=26;
        {
				bool bScanEndTagNETWORK_TIME_CONSUMER_REF;
				_TempObject0.m_NETWORK_TIME_CONSUMER_REF = SYNCHRONIZED_TIME_BASE_CONSUMERNETWORK_TIME_CONSUMER_REF.mmy(s, out bScanEndTagNETWORK_TIME_CONSUMER_REF);
				if (bScanEndTagNETWORK_TIME_CONSUMER_REF)
				{
		// 28 is one more than the 27 characters of the closing test: two leading characters plus
		// the 25 of NETWORK-TIME-CONSUMER-REF.
		s.__n25847212264bcb4a2fbc2383(28);
        if ((*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*s.__nfbf985a0b409cfd823ca7453)-3080252u|
		*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*(s.__nfbf985a0b409cfd823ca7453+2))-24488683755601998L|
		*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*(s.__nfbf985a0b409cfd823ca7453+6))-12666696079900751L|
		*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*(s.__nfbf985a0b409cfd823ca7453+10))-19422104110301268L|
		*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*(s.__nfbf985a0b409cfd823ca7453+14))-21955387490238509L|
		*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*(s.__nfbf985a0b409cfd823ca7453+18))-19422104111087699L|
		*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*(s.__nfbf985a0b409cfd823ca7453+22))-19422125583302738L|
		(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*(s.__nfbf985a0b409cfd823ca7453+26))-70))!=0)
        {
        s.__ne0e72642323c3b9944a1ee93("NETWORK-TIME-CONSUMER-REF");
		}
		s.__nfbf985a0b409cfd823ca7453+=27;
        if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+2*s.__nfbf985a0b409cfd823ca7453)==62)
            s.__nfbf985a0b409cfd823ca7453++;
		else
        {
			s.__nf4a8642634f5dd9ed1159f35();
		}
				}
				
		}
		}
		// Pops the last child's name. The index is now back where it was before SHORT-NAME was
		// pushed.
		s.__n422bc3492ff34cb974613531--;
        s.__n5e747b5623309ecb8547ce49();
		}
		else
    {
        // The no-content branch makes the same final call as the path that read children, so both
        // paths end alike.
        s.__n5e747b5623309ecb8547ce49();
		}
		
		// Returned even when optional children were missing. Fields that were not found stay null.
		return _TempObject0;
		}
	}
}
