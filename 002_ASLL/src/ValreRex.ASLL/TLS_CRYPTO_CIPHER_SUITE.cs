/*
 * Holds one cipher-suite element as a set of nullable fields and converts it to and from XML text.
 * ToXml writes through ToXml2, which emits the S, T and UUID attributes and then each non-null
 * child in a fixed order, handing each child to its own ToXml. FromXml wraps the input string in
 * an XmlStreamScanner and passes it to nas. nas reads the attributes, then tries each child
 * element in that same fixed order, calling the child type's parser and checking the matching end
 * tag. The writer's order and the reader's order must be kept in step.
 */
using ValreRex.Xml.Dialects.File_TLS_CRYPTO_CIPHER_SUITE;
namespace ValreRex.ASLL;

using System;

using ValreRex.Xml.Helper;
#nullable disable

public partial class TLS_CRYPTO_CIPHER_SUITE : ARIdentifiable
{
	/// <summary>
	/// Every child value starts as null. ToXml2 writes only the non-null ones, and nas assigns one
	/// only when its start tag matches at its own slot in the sequence.
	/// </summary>
	protected TLS_CRYPTO_CIPHER_SUITESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
	protected TLS_CRYPTO_CIPHER_SUITEAUTHENTICATION_REF m_AUTHENTICATION_REF;
	protected TLS_CRYPTO_CIPHER_SUITECERTIFICATE_REF m_CERTIFICATE_REF;
	protected TLS_CRYPTO_CIPHER_SUITEENCRYPTION_REF m_ENCRYPTION_REF;
	protected TLS_CRYPTO_CIPHER_SUITEKEY_EXCHANGE_REFS m_KEY_EXCHANGE_REFS;
	protected TLS_CRYPTO_CIPHER_SUITEPRE_SHARED_KEY_REF m_PRE_SHARED_KEY_REF;
	protected POSITIVE_INTEGER m_PRIORITY;
	protected TLS_PSK_IDENTITY m_PSK_IDENTITY;
	protected TLS_VERSION_ENUM m_VERSION;

	/// <summary>
	/// These properties read and write the backing fields directly, with no checks. Setting one to
	/// null drops that element from the next ToXml output.
	/// </summary>
	public TLS_CRYPTO_CIPHER_SUITESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
	{
		get => this.m_SHORT_NAME_FRAGMENTS;
		set => this.m_SHORT_NAME_FRAGMENTS = value;
	}

	public TLS_CRYPTO_CIPHER_SUITEAUTHENTICATION_REF AUTHENTICATION_REF
	{
		get => this.m_AUTHENTICATION_REF;
		set => this.m_AUTHENTICATION_REF = value;
	}

	public TLS_CRYPTO_CIPHER_SUITECERTIFICATE_REF CERTIFICATE_REF
	{
		get => this.m_CERTIFICATE_REF;
		set => this.m_CERTIFICATE_REF = value;
	}

	public TLS_CRYPTO_CIPHER_SUITEENCRYPTION_REF ENCRYPTION_REF
	{
		get => this.m_ENCRYPTION_REF;
		set => this.m_ENCRYPTION_REF = value;
	}

	public TLS_CRYPTO_CIPHER_SUITEKEY_EXCHANGE_REFS KEY_EXCHANGE_REFS
	{
		get => this.m_KEY_EXCHANGE_REFS;
		set => this.m_KEY_EXCHANGE_REFS = value;
	}

	public TLS_CRYPTO_CIPHER_SUITEPRE_SHARED_KEY_REF PRE_SHARED_KEY_REF
	{
		get => this.m_PRE_SHARED_KEY_REF;
		set => this.m_PRE_SHARED_KEY_REF = value;
	}

	public POSITIVE_INTEGER PRIORITY
	{
		get => this.m_PRIORITY;
		set => this.m_PRIORITY = value;
	}

	public TLS_PSK_IDENTITY PSK_IDENTITY
	{
		get => this.m_PSK_IDENTITY;
		set => this.m_PSK_IDENTITY = value;
	}

	public TLS_VERSION_ENUM VERSION
	{
		get => this.m_VERSION;
		set => this.m_VERSION = value;
	}

	/// <summary>
	/// This is the public writing entry. It runs RuntimeGuard.Check first, then writes the element,
	/// then ends the line with CR LF, which ToXml2 does not add itself.
	/// </summary>
	public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
	{
		RuntimeGuard.Check();
		this.ToXml2(sbXml, sTag, sType);
		sbXml.Write('\r', '\n');
	}

	/// <summary>
	/// Writes the start tag, the attributes, the children and the end tag, with no trailing line
	/// break. sTag is the element name to use. sType is the type name the caller expects, and it
	/// only decides whether an xsi:type attribute appears.
	/// </summary>
	internal void ToXml2(XmlStreamWriter sbXml, string sTag, string sType)
	{
		// Estimates the size of the start tag: fixed amounts plus eight units per character of
		// each present attribute. For example, an sTag of length 1, no S or T, and a 36-character
		// UUID give 5+1+5+0+5+0+8+288+23+12 = 347.
		int num = 5 + sTag.Length + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0) + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0) + 8 + (this.m_UUID != null ? this.m_UUID.Length * 8 : 0) + 23 + 12;
		// The reserved figure counts only the start tag and its attributes. The children are
		// written afterwards by their own ToXml calls and are not included.
		sbXml.EnsureCapacity((uint)num);
		sbXml.Write('<');
		sbXml.Write(sTag);
		// The type attribute appears only when the caller's expected type differs from this
		// element's type. A caller passing exactly this type name gets a bare start tag.
		if (sType != "TLS-CRYPTO-CIPHER-SUITE")
			sbXml.Write(" xsi:type=\"TLS-CRYPTO-CIPHER-SUITE\"");
		// Each attribute is written only when non-null. Its value goes through WriteEscaped, while
		// the attribute name and the quotes are written raw.
		if (this.m_S != null)
		{
			sbXml.Write(" S=\"");
			sbXml.WriteEscaped(this.m_S);
			sbXml.Write('"');
		}
		if (this.m_T != null)
		{
			sbXml.Write(" T=\"");
			sbXml.WriteEscaped(this.m_T);
			sbXml.Write('"');
		}
		if (this.m_UUID != null)
		{
			sbXml.Write(" UUID=\"");
			sbXml.WriteEscaped(this.m_UUID);
			sbXml.Write('"');
		}
		// The start tag is always written in its open form followed by CR LF, even when every
		// child is null. So an element with no children still gets a separate end tag from
		// WriteEndTag.
		sbXml.Write('>', '\r', '\n');
		// Children are written in exactly the order nas tries them. If this order is changed
		// without changing nas, elements are no longer found at their slots when the output is
		// read back.
		if (this.m_SHORT_NAME != null)
			this.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
		// SHORT-NAME-FRAGMENTS, ANNOTATIONS and KEY-EXCHANGE-REFS are written with a tag name
		// only. Every other child also receives a type name.
		if (this.m_SHORT_NAME_FRAGMENTS != null)
			this.m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
		if (this.m_LONG_NAME != null)
			this.m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
		if (this.m_DESC != null)
			this.m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
		if (this.m_CATEGORY != null)
			this.m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
		if (this.m_ADMIN_DATA != null)
			this.m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
		if (this.m_INTRODUCTION != null)
			this.m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
		if (this.m_ANNOTATIONS != null)
			this.m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
		if (this.m_AUTHENTICATION_REF != null)
			this.m_AUTHENTICATION_REF.ToXml(sbXml, "AUTHENTICATION-REF", "TLS-CRYPTO-CIPHER-SUITEAUTHENTICATION-REF");
		if (this.m_CERTIFICATE_REF != null)
			this.m_CERTIFICATE_REF.ToXml(sbXml, "CERTIFICATE-REF", "TLS-CRYPTO-CIPHER-SUITECERTIFICATE-REF");
		if (this.m_ENCRYPTION_REF != null)
			this.m_ENCRYPTION_REF.ToXml(sbXml, "ENCRYPTION-REF", "TLS-CRYPTO-CIPHER-SUITEENCRYPTION-REF");
		if (this.m_KEY_EXCHANGE_REFS != null)
			this.m_KEY_EXCHANGE_REFS.ToXml(sbXml, "KEY-EXCHANGE-REFS");
		if (this.m_PRE_SHARED_KEY_REF != null)
			this.m_PRE_SHARED_KEY_REF.ToXml(sbXml, "PRE-SHARED-KEY-REF", "TLS-CRYPTO-CIPHER-SUITEPRE-SHARED-KEY-REF");
		if (this.m_PRIORITY != null)
			this.m_PRIORITY.ToXml(sbXml, "PRIORITY", "POSITIVE-INTEGER");
		if (this.m_PSK_IDENTITY != null)
			this.m_PSK_IDENTITY.ToXml(sbXml, "PSK-IDENTITY", "TLS-PSK-IDENTITY");
		if (this.m_VERSION != null)
			this.m_VERSION.ToXml(sbXml, "VERSION", "TLS-VERSION-ENUM");
		// WriteEndTag gets the same sTag as the start tag, so the pair matches whatever tag the
		// caller chose.
		sbXml.WriteEndTag(sTag);
	}

	/// <summary>
	/// Parses a whole string whose root is expected to be this element. The using declaration
	/// disposes the scanner when the method returns or throws. The end-tag flag from nas is not
	/// used here.
	/// </summary>
	public static TLS_CRYPTO_CIPHER_SUITE FromXml(string sXml)
	{
		RuntimeGuard.Check();
		using global::Native.XmlStreamScanner xmlScan = new global::Native.XmlStreamScanner(sXml, "TLS-CRYPTO-CIPHER-SUITE", false);
		bool bScanEndTag;
		return TLS_CRYPTO_CIPHER_SUITE.nas(xmlScan, out bScanEndTag);
	}

	/// <summary>
	/// Reads one element from the scanner's current position and returns it. There are three
	/// stages: an attribute loop, a check of how the start tag ends, and a fixed sequence of child
	/// slots. bScanEndTag tells the caller whether children were scanned. The caller must then read
	/// this element's end tag, because nas never does, just as the slots below do for their own
	/// children.
	/// </summary>
	internal unsafe static TLS_CRYPTO_CIPHER_SUITE nas(
	  global::Native.XmlStreamScanner s,
	  out bool bScanEndTag)
	{
		TLS_CRYPTO_CIPHER_SUITE cryptoCipherSuite = new TLS_CRYPTO_CIPHER_SUITE();
		// flag1, flag2 and flag3 record whether S, T and UUID have already been read. A repeated
		// attribute throws DuplicateAttribute instead of overwriting the first value.
		bool flag1 = false;
		bool flag2 = false;
		bool flag3 = false;
		// Each pass of the attribute loop skips whitespace and requires five characters ahead of
		// the cursor before the wide reads below. It then tries S, T and UUID in turn. The loop
		// exits normally only through the break at the start-tag terminator.
		while (true)
		{
			s.SkipWs();
			s.RequireNumChars(5U);
			// s_context is set to the name of the attribute being tried before each test and is
			// cleared once the loop ends.
			s.s_context = "S";
			// The test reads two characters at once as one unsigned integer and compares them with
			// a constant. On a match, the cursor moves past those two characters and
			// SReadAttributeValue reads the quoted value.
			if (*(uint*)((nint)s.m_pszXMLw + (nint)s.iCursor * 2) == 3997779U)
			{
				s.iCursor += 2U;
				if (flag1)
					throw new XmlScanException(Error.DuplicateAttribute, "S", s.s_sXML);
				cryptoCipherSuite.m_S = s.SReadAttributeValue();
				flag1 = true;
			}
			else
			{
				s.s_context = "T";
				if (*(uint*)((nint)s.m_pszXMLw + (nint)s.iCursor * 2) == 3997780U)
				{
					s.iCursor += 2U;
					if (flag2)
						throw new XmlScanException(Error.DuplicateAttribute, "T", s.s_sXML);
					cryptoCipherSuite.m_T = s.SReadAttributeValue();
					flag2 = true;
				}
				else
				{
					s.s_context = "UUID";
					// The UUID test spans five characters, more than one wide read holds. It
					// combines a single-character test, an eight-byte read and a character at
					// offset four. Each read has a constant subtracted, and the results are OR-ed
					// together, so the sum is zero only when every part matches. The cursor then
					// advances by five.
					if (*(ushort*)((nint)s.m_pszXMLw + (nint)s.iCursor * 2) == 85 && (*(long*)((nint)s.m_pszXMLw + (nint)s.iCursor * 2) - 19140611954507861L | (long)(uint)(*(ushort*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 4U) * 2) - 61)) == 0L)
					{
						s.iCursor += 5U;
						if (flag3)
							throw new XmlScanException(Error.DuplicateAttribute, "UUID", s.s_sXML);
						cryptoCipherSuite.m_UUID = s.SReadAttributeValue();
						flag3 = true;
					}
					else
					{
						// When no attribute matches, the loop ends only on one single-character
						// terminator or on one two-character sequence. Any other text at the
						// cursor goes to DoError.
						if (*(ushort*)((nint)s.m_pszXMLw + (nint)s.iCursor * 2) == 62 || *(ushort*)((nint)s.m_pszXMLw + (nint)s.iCursor * 2) == 47 && *(ushort*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 1U) * 2) == 62)
							break;
						s.DoError();
					}
				}
			}
		}
		// Clears the attribute context and assumes the open form. If the single terminator
		// character is at the cursor it is consumed here. Otherwise dque sets the flag.
		s.s_context = null;
		bScanEndTag = true;
		if (*(ushort*)((nint)s.m_pszXMLw + (nint)s.iCursor * 2) == 62)
			++s.iCursor;
		else
			bScanEndTag = s.dque();
		// Child slots are tried only when the flag is true. Otherwise only whitespace is skipped,
		// and the returned element carries just its attributes.
		if (bScanEndTag)
		{
			s.SkipWs();
			// Every slot follows one pattern: skip whitespace, record the name in m_Nesting at the
			// next depth, require the name length plus two characters, test the start tag, then
			// drop back one depth. For SHORT-NAME, which is ten characters long, that means 12
			// characters required, rpcEq(11) and an advance of 11.
			++s.iNest;
			s.m_Nesting[s.iNest] = "SHORT-NAME";
			s.RequireNumChars(12U);
			// The start-tag test needs a fixed first character, a fixed character at offset three,
			// and packed wide reads that each reduce to zero after subtraction and OR. It also
			// needs rpcEq to pass with the name length plus one.
			if (*(ushort*)((nint)s.m_pszXMLw + (nint)s.iCursor * 2) == 60 && *(ushort*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 3U) * 2) == 79 && (*(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 1U) * 2) - 23081287397408851L | *(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 5U) * 2) - 18296208496590932L | (long)(*(uint*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 9U) * 2) - 4522061U)) == 0L && s.rpcEq(11U))
			{
				s.iCursor += 11U;
				bool bScanEndTag1;
				// The child's own parser builds the field value. Through bScanEndTag1 it reports
				// whether an end tag must be checked here.
				cryptoCipherSuite.m_SHORT_NAME = IDENTIFIER.aed(s, out bScanEndTag1);
				if (bScanEndTag1)
				{
					// The end-tag check requires the name length plus three characters, 13 for
					// SHORT-NAME. A mismatch goes to RaiseEndTagError with the name. The cursor
					// then moves by the name length plus two, 12 here.
					s.RequireNumChars(13U);
					if (((long)(*(uint*)((nint)s.m_pszXMLw + (nint)s.iCursor * 2) - 3080252U) | *(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 2U) * 2) - 23081287397408851L | *(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 6U) * 2) - 18296208496590932L | (long)(*(uint*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 10U) * 2) - 4522061U)) != 0L)
						s.RaiseEndTagError("SHORT-NAME");
					s.iCursor += 12U;
					// The single terminator character is consumed directly when present. Anything
					// else at the cursor is handed to DoScanEndTag.
					if (*(ushort*)((nint)s.m_pszXMLw + (nint)s.iCursor * 2) == 62)
						++s.iCursor;
					else
						s.DoScanEndTag();
				}
			}
			else
				throw new XmlScanException(Error.RequireTag, "SHORT-NAME", s.s_sXML);
			// SHORT-NAME is the only slot whose absence throws, with RequireTag. Every later slot
			// that fails its start-tag test leaves its field null and moves on.
			--s.iNest;
			s.SkipWs();
			++s.iNest;
			// SHORT-NAME-FRAGMENTS has 20 characters. That gives 22 characters required, an
			// advance of 21, then 23 required and an advance of 22 for the end tag. The same
			// arithmetic sets the numbers in every later slot.
			s.m_Nesting[s.iNest] = "SHORT-NAME-FRAGMENTS";
			s.RequireNumChars(22U);
			if (*(ushort*)((nint)s.m_pszXMLw + (nint)s.iCursor * 2) == 60 && *(ushort*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 3U) * 2) == 79 && (*(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 1U) * 2) - 23081287397408851L | *(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 5U) * 2) - 18296208496590932L | *(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 9U) * 2) - 19703441647796301L | *(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 13U) * 2) - 21673878153658450L | *(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 17U) * 2) - 23362783849349189L) == 0L && s.rpcEq(21U))
			{
				s.iCursor += 21U;
				bool bScanEndTag2;
				// A slot whose start tag does not match consumes no input, so the same text is
				// offered to the next slot. An element that appears out of this sequence is
				// therefore not matched at its own slot.
				cryptoCipherSuite.m_SHORT_NAME_FRAGMENTS = TLS_CRYPTO_CIPHER_SUITESHORT_NAME_FRAGMENTS.nak(s, out bScanEndTag2);
				if (bScanEndTag2)
				{
					s.RequireNumChars(23U);
					if (((long)(*(uint*)((nint)s.m_pszXMLw + (nint)s.iCursor * 2) - 3080252U) | *(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 2U) * 2) - 23081287397408851L | *(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 6U) * 2) - 18296208496590932L | *(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 10U) * 2) - 19703441647796301L | *(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 14U) * 2) - 21673878153658450L | *(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 18U) * 2) - 23362783849349189L) != 0L)
						s.RaiseEndTagError("SHORT-NAME-FRAGMENTS");
					s.iCursor += 22U;
					if (*(ushort*)((nint)s.m_pszXMLw + (nint)s.iCursor * 2) == 62)
						++s.iCursor;
					else
						s.DoScanEndTag();
				}
			}
			--s.iNest;
			s.SkipWs();
			++s.iNest;
			s.m_Nesting[s.iNest] = "LONG-NAME";
			s.RequireNumChars(11U);
			// LONG-NAME has nine characters: two eight-byte reads cover eight of them and a
			// two-byte read at offset nine covers the last. That gives 11 required and an advance
			// of 10, then 12 and 11 for the end tag.
			if (*(ushort*)((nint)s.m_pszXMLw + (nint)s.iCursor * 2) == 60 && *(ushort*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 3U) * 2) == 78 && (*(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 1U) * 2) - 19985058359083084L | *(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 5U) * 2) - 21673852384706605L | (long)(uint)(*(ushort*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 9U) * 2) - 69)) == 0L && s.rpcEq(10U))
			{
				s.iCursor += 10U;
				bool bScanEndTag3;
				cryptoCipherSuite.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(s, out bScanEndTag3);
				if (bScanEndTag3)
				{
					s.RequireNumChars(12U);
					if (((long)(*(uint*)((nint)s.m_pszXMLw + (nint)s.iCursor * 2) - 3080252U) | *(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 2U) * 2) - 19985058359083084L | *(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 6U) * 2) - 21673852384706605L | (long)(uint)(*(ushort*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 10U) * 2) - 69)) != 0L)
						s.RaiseEndTagError("LONG-NAME");
					s.iCursor += 11U;
					if (*(ushort*)((nint)s.m_pszXMLw + (nint)s.iCursor * 2) == 62)
						++s.iCursor;
					else
						s.DoScanEndTag();
				}
			}
			--s.iNest;
			s.SkipWs();
			++s.iNest;
			s.m_Nesting[s.iNest] = "DESC";
			s.RequireNumChars(6U);
			// DESC has four characters, so one eight-byte read covers the name, next to the
			// single-character test at offset three. That gives 6 required and an advance of 5,
			// then 7 and 6 for the end tag.
			if (*(ushort*)((nint)s.m_pszXMLw + (nint)s.iCursor * 2) == 60 && *(ushort*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 3U) * 2) == 83 && *(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 1U) * 2) - 18859179926421572L == 0L && s.rpcEq(5U))
			{
				s.iCursor += 5U;
				bool bScanEndTag4;
				cryptoCipherSuite.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out bScanEndTag4);
				if (bScanEndTag4)
				{
					s.RequireNumChars(7U);
					if (((long)(*(uint*)((nint)s.m_pszXMLw + (nint)s.iCursor * 2) - 3080252U) | *(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 2U) * 2) - 18859179926421572L) != 0L)
						s.RaiseEndTagError("DESC");
					s.iCursor += 6U;
					if (*(ushort*)((nint)s.m_pszXMLw + (nint)s.iCursor * 2) == 62)
						++s.iCursor;
					else
						s.DoScanEndTag();
				}
			}
			--s.iNest;
			s.SkipWs();
			++s.iNest;
			s.m_Nesting[s.iNest] = "CATEGORY";
			s.RequireNumChars(10U);
			// CATEGORY has eight characters and is covered by exactly two eight-byte reads, with
			// no shorter read added.
			if (*(ushort*)((nint)s.m_pszXMLw + (nint)s.iCursor * 2) == 60 && *(ushort*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 3U) * 2) == 84 && (*(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 1U) * 2) - 19422134174548035L | *(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 5U) * 2) - 25051625119744071L) == 0L && s.rpcEq(9U))
			{
				s.iCursor += 9U;
				bool bScanEndTag5;
				cryptoCipherSuite.m_CATEGORY = CATEGORY_STRING.afb(s, out bScanEndTag5);
				if (bScanEndTag5)
				{
					s.RequireNumChars(11U);
					if (((long)(*(uint*)((nint)s.m_pszXMLw + (nint)s.iCursor * 2) - 3080252U) | *(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 2U) * 2) - 19422134174548035L | *(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 6U) * 2) - 25051625119744071L) != 0L)
						s.RaiseEndTagError("CATEGORY");
					s.iCursor += 10U;
					if (*(ushort*)((nint)s.m_pszXMLw + (nint)s.iCursor * 2) == 62)
						++s.iCursor;
					else
						s.DoScanEndTag();
				}
			}
			--s.iNest;
			s.SkipWs();
			++s.iNest;
			s.m_Nesting[s.iNest] = "ADMIN-DATA";
			s.RequireNumChars(12U);
			if (*(ushort*)((nint)s.m_pszXMLw + (nint)s.iCursor * 2) == 60 && *(ushort*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 3U) * 2) == 77 && (*(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 1U) * 2) - 20548004016816193L | *(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 5U) * 2) - 18296165546917966L | (long)(*(uint*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 9U) * 2) - 4259924U)) == 0L && s.rpcEq(11U))
			{
				s.iCursor += 11U;
				bool bScanEndTag6;
				cryptoCipherSuite.m_ADMIN_DATA = ADMIN_DATA.agd(s, out bScanEndTag6);
				if (bScanEndTag6)
				{
					s.RequireNumChars(13U);
					if (((long)(*(uint*)((nint)s.m_pszXMLw + (nint)s.iCursor * 2) - 3080252U) | *(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 2U) * 2) - 20548004016816193L | *(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 6U) * 2) - 18296165546917966L | (long)(*(uint*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 10U) * 2) - 4259924U)) != 0L)
						s.RaiseEndTagError("ADMIN-DATA");
					s.iCursor += 12U;
					if (*(ushort*)((nint)s.m_pszXMLw + (nint)s.iCursor * 2) == 62)
						++s.iCursor;
					else
						s.DoScanEndTag();
				}
			}
			--s.iNest;
			s.SkipWs();
			++s.iNest;
			s.m_Nesting[s.iNest] = "INTRODUCTION";
			s.RequireNumChars(14U);
			// INTRODUCTION has twelve characters and is covered by three eight-byte reads. The
			// end-tag check repeats the same constants shifted by one position.
			if (*(ushort*)((nint)s.m_pszXMLw + (nint)s.iCursor * 2) == 60 && *(ushort*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 3U) * 2) == 84 && (*(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 1U) * 2) - 23081308872638537L | *(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 5U) * 2) - 18859188516290639L | *(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 9U) * 2) - 21955387490631764L) == 0L && s.rpcEq(13U))
			{
				s.iCursor += 13U;
				bool bScanEndTag7;
				cryptoCipherSuite.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(s, out bScanEndTag7);
				if (bScanEndTag7)
				{
					s.RequireNumChars(15U);
					if (((long)(*(uint*)((nint)s.m_pszXMLw + (nint)s.iCursor * 2) - 3080252U) | *(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 2U) * 2) - 23081308872638537L | *(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 6U) * 2) - 18859188516290639L | *(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 10U) * 2) - 21955387490631764L) != 0L)
						s.RaiseEndTagError("INTRODUCTION");
					s.iCursor += 14U;
					if (*(ushort*)((nint)s.m_pszXMLw + (nint)s.iCursor * 2) == 62)
						++s.iCursor;
					else
						s.DoScanEndTag();
				}
			}
			--s.iNest;
			s.SkipWs();
			++s.iNest;
			s.m_Nesting[s.iNest] = "ANNOTATIONS";
			s.RequireNumChars(13U);
			// ANNOTATIONS has eleven characters, split into two eight-byte reads, a four-byte read
			// and a two-byte read. That gives 13 required, an advance of 12, then 14 and 13 for
			// the end tag.
			if (*(ushort*)((nint)s.m_pszXMLw + (nint)s.iCursor * 2) == 60 && *(ushort*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 3U) * 2) == 78 && (*(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 1U) * 2) - 22236858172702785L | *(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 5U) * 2) - 20548034081390676L | (long)(*(uint*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 9U) * 2) - 5111887U) | (long)(uint)(*(ushort*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 11U) * 2) - 83)) == 0L && s.rpcEq(12U))
			{
				s.iCursor += 12U;
				bool bScanEndTag8;
				// ANNOTATIONS.ohw reads the whole ANNOTATIONS element. This matches the writer,
				// which also passes ANNOTATIONS a tag name without a type name.
				cryptoCipherSuite.m_ANNOTATIONS = ANNOTATIONS.ohw(s, out bScanEndTag8);
				if (bScanEndTag8)
				{
					s.RequireNumChars(14U);
					if (((long)(*(uint*)((nint)s.m_pszXMLw + (nint)s.iCursor * 2) - 3080252U) | *(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 2U) * 2) - 22236858172702785L | *(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 6U) * 2) - 20548034081390676L | (long)(*(uint*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 10U) * 2) - 5111887U) | (long)(uint)(*(ushort*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 12U) * 2) - 83)) != 0L)
						s.RaiseEndTagError("ANNOTATIONS");
					s.iCursor += 13U;
					if (*(ushort*)((nint)s.m_pszXMLw + (nint)s.iCursor * 2) == 62)
						++s.iCursor;
					else
						s.DoScanEndTag();
				}
			}
			--s.iNest;
			s.SkipWs();
			++s.iNest;
			s.m_Nesting[s.iNest] = "AUTHENTICATION-REF";
			s.RequireNumChars(20U);
			// AUTHENTICATION-REF has eighteen characters. That gives 20 required and an advance of
			// 19, then 21 and 20 for the end tag.
			if (*(ushort*)((nint)s.m_pszXMLw + (nint)s.iCursor * 2) == 60 && *(ushort*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 3U) * 2) == 84 && (*(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 1U) * 2) - 20266559105990721L | *(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 5U) * 2) - 20548034082242629L | *(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 9U) * 2) - 20548034081390659L | *(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 13U) * 2) - 23081141368913999L | (long)(*(uint*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 17U) * 2) - 4587589U)) == 0L && s.rpcEq(19U))
			{
				s.iCursor += 19U;
				bool bScanEndTag9;
				cryptoCipherSuite.m_AUTHENTICATION_REF = TLS_CRYPTO_CIPHER_SUITEAUTHENTICATION_REF.nal(s, out bScanEndTag9);
				if (bScanEndTag9)
				{
					s.RequireNumChars(21U);
					if (((long)(*(uint*)((nint)s.m_pszXMLw + (nint)s.iCursor * 2) - 3080252U) | *(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 2U) * 2) - 20266559105990721L | *(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 6U) * 2) - 20548034082242629L | *(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 10U) * 2) - 20548034081390659L | *(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 14U) * 2) - 23081141368913999L | (long)(*(uint*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 18U) * 2) - 4587589U)) != 0L)
						s.RaiseEndTagError("AUTHENTICATION-REF");
					s.iCursor += 20U;
					if (*(ushort*)((nint)s.m_pszXMLw + (nint)s.iCursor * 2) == 62)
						++s.iCursor;
					else
						s.DoScanEndTag();
				}
			}
			--s.iNest;
			s.SkipWs();
			++s.iNest;
			s.m_Nesting[s.iNest] = "CERTIFICATE-REF";
			s.RequireNumChars(17U);
			if (*(ushort*)((nint)s.m_pszXMLw + (nint)s.iCursor * 2) == 60 && *(ushort*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 3U) * 2) == 82 && (*(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 1U) * 2) - 23644250235535427L | *(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 5U) * 2) - 18859136976814153L | *(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 9U) * 2) - 12666670310228033L | (long)(*(uint*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 13U) * 2) - 4522066U) | (long)(uint)(*(ushort*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 15U) * 2) - 70)) == 0L && s.rpcEq(16U))
			{
				s.iCursor += 16U;
				bool bScanEndTag10;
				cryptoCipherSuite.m_CERTIFICATE_REF = TLS_CRYPTO_CIPHER_SUITECERTIFICATE_REF.nam(s, out bScanEndTag10);
				if (bScanEndTag10)
				{
					s.RequireNumChars(18U);
					if (((long)(*(uint*)((nint)s.m_pszXMLw + (nint)s.iCursor * 2) - 3080252U) | *(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 2U) * 2) - 23644250235535427L | *(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 6U) * 2) - 18859136976814153L | *(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 10U) * 2) - 12666670310228033L | (long)(*(uint*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 14U) * 2) - 4522066U) | (long)(uint)(*(ushort*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 16U) * 2) - 70)) != 0L)
						s.RaiseEndTagError("CERTIFICATE-REF");
					s.iCursor += 17U;
					if (*(ushort*)((nint)s.m_pszXMLw + (nint)s.iCursor * 2) == 62)
						++s.iCursor;
					else
						s.DoScanEndTag();
				}
			}
			--s.iNest;
			s.SkipWs();
			++s.iNest;
			s.m_Nesting[s.iNest] = "ENCRYPTION-REF";
			s.RequireNumChars(16U);
			// In ENCRYPTION-REF, the third eight-byte constant and the final four-byte constant
			// are the same values used in the other reference slots' tests, because those slots'
			// names end alike.
			if (*(ushort*)((nint)s.m_pszXMLw + (nint)s.iCursor * 2) == 60 && *(ushort*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 3U) * 2) == 67 && (*(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 1U) * 2) - 23081235858194501L | *(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 5U) * 2) - 20548034082373721L | *(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 9U) * 2) - 23081141368913999L | (long)(*(uint*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 13U) * 2) - 4587589U)) == 0L && s.rpcEq(15U))
			{
				s.iCursor += 15U;
				bool bScanEndTag11;
				cryptoCipherSuite.m_ENCRYPTION_REF = TLS_CRYPTO_CIPHER_SUITEENCRYPTION_REF.nan(s, out bScanEndTag11);
				if (bScanEndTag11)
				{
					s.RequireNumChars(17U);
					if (((long)(*(uint*)((nint)s.m_pszXMLw + (nint)s.iCursor * 2) - 3080252U) | *(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 2U) * 2) - 23081235858194501L | *(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 6U) * 2) - 20548034082373721L | *(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 10U) * 2) - 23081141368913999L | (long)(*(uint*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 14U) * 2) - 4587589U)) != 0L)
						s.RaiseEndTagError("ENCRYPTION-REF");
					s.iCursor += 16U;
					if (*(ushort*)((nint)s.m_pszXMLw + (nint)s.iCursor * 2) == 62)
						++s.iCursor;
					else
						s.DoScanEndTag();
				}
			}
			--s.iNest;
			s.SkipWs();
			++s.iNest;
			s.m_Nesting[s.iNest] = "KEY-EXCHANGE-REFS";
			s.RequireNumChars(19U);
			// KEY-EXCHANGE-REFS has seventeen characters. That gives 19 required and an advance of
			// 18, then 20 and 19 for the end tag. The child parser reads the whole reference list
			// at once.
			if (*(ushort*)((nint)s.m_pszXMLw + (nint)s.iCursor * 2) == 60 && *(ushort*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 3U) * 2) == 89 && (*(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 1U) * 2) - 12666756208590923L | *(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 5U) * 2) - 20266486091743301L | *(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 9U) * 2) - 19422078340825153L | *(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 13U) * 2) - 19703544727863341L | (long)(uint)(*(ushort*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 17U) * 2) - 83)) == 0L && s.rpcEq(18U))
			{
				s.iCursor += 18U;
				bool bScanEndTag12;
				cryptoCipherSuite.m_KEY_EXCHANGE_REFS = TLS_CRYPTO_CIPHER_SUITEKEY_EXCHANGE_REFS.naq(s, out bScanEndTag12);
				if (bScanEndTag12)
				{
					s.RequireNumChars(20U);
					if (((long)(*(uint*)((nint)s.m_pszXMLw + (nint)s.iCursor * 2) - 3080252U) | *(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 2U) * 2) - 12666756208590923L | *(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 6U) * 2) - 20266486091743301L | *(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 10U) * 2) - 19422078340825153L | *(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 14U) * 2) - 19703544727863341L | (long)(uint)(*(ushort*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 18U) * 2) - 83)) != 0L)
						s.RaiseEndTagError("KEY-EXCHANGE-REFS");
					s.iCursor += 19U;
					if (*(ushort*)((nint)s.m_pszXMLw + (nint)s.iCursor * 2) == 62)
						++s.iCursor;
					else
						s.DoScanEndTag();
				}
			}
			--s.iNest;
			s.SkipWs();
			++s.iNest;
			s.m_Nesting[s.iNest] = "PRE-SHARED-KEY-REF";
			s.RequireNumChars(20U);
			// PRE-SHARED-KEY-REF has eighteen characters, so it uses the same counts as
			// AUTHENTICATION-REF, 20, 19, 21 and 20, with its own constants.
			if (*(ushort*)((nint)s.m_pszXMLw + (nint)s.iCursor * 2) == 60 && *(ushort*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 3U) * 2) == 69 && (*(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 1U) * 2) - 12666670310096976L | *(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 5U) * 2) - 23081227267866707L | *(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 9U) * 2) - 21110816531284037L | *(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 13U) * 2) - 23081141369634885L | (long)(*(uint*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 17U) * 2) - 4587589U)) == 0L && s.rpcEq(19U))
			{
				s.iCursor += 19U;
				bool bScanEndTag13;
				cryptoCipherSuite.m_PRE_SHARED_KEY_REF = TLS_CRYPTO_CIPHER_SUITEPRE_SHARED_KEY_REF.nar(s, out bScanEndTag13);
				if (bScanEndTag13)
				{
					s.RequireNumChars(21U);
					if (((long)(*(uint*)((nint)s.m_pszXMLw + (nint)s.iCursor * 2) - 3080252U) | *(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 2U) * 2) - 12666670310096976L | *(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 6U) * 2) - 23081227267866707L | *(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 10U) * 2) - 21110816531284037L | *(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 14U) * 2) - 23081141369634885L | (long)(*(uint*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 18U) * 2) - 4587589U)) != 0L)
						s.RaiseEndTagError("PRE-SHARED-KEY-REF");
					s.iCursor += 20U;
					if (*(ushort*)((nint)s.m_pszXMLw + (nint)s.iCursor * 2) == 62)
						++s.iCursor;
					else
						s.DoScanEndTag();
				}
			}
			--s.iNest;
			s.SkipWs();
			++s.iNest;
			s.m_Nesting[s.iNest] = "PRIORITY";
			s.RequireNumChars(10U);
			if (*(ushort*)((nint)s.m_pszXMLw + (nint)s.iCursor * 2) == 60 && *(ushort*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 3U) * 2) == 73 && (*(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 1U) * 2) - 22236836698128464L | *(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 5U) * 2) - 25051633709285458L) == 0L && s.rpcEq(9U))
			{
				s.iCursor += 9U;
				bool bScanEndTag14;
				// PRIORITY is parsed by POSITIVE_INTEGER.odk, and the end tag is checked only when
				// that parser reports through bScanEndTag14 that one follows.
				cryptoCipherSuite.m_PRIORITY = POSITIVE_INTEGER.odk(s, out bScanEndTag14);
				if (bScanEndTag14)
				{
					s.RequireNumChars(11U);
					if (((long)(*(uint*)((nint)s.m_pszXMLw + (nint)s.iCursor * 2) - 3080252U) | *(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 2U) * 2) - 22236836698128464L | *(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 6U) * 2) - 25051633709285458L) != 0L)
						s.RaiseEndTagError("PRIORITY");
					s.iCursor += 10U;
					if (*(ushort*)((nint)s.m_pszXMLw + (nint)s.iCursor * 2) == 62)
						++s.iCursor;
					else
						s.DoScanEndTag();
				}
			}
			--s.iNest;
			s.SkipWs();
			++s.iNest;
			s.m_Nesting[s.iNest] = "PSK-IDENTITY";
			s.RequireNumChars(14U);
			if (*(ushort*)((nint)s.m_pszXMLw + (nint)s.iCursor * 2) == 60 && *(ushort*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 3U) * 2) == 75 && (*(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 1U) * 2) - 12666696079966288L | *(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 5U) * 2) - 21955344540631113L | *(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 9U) * 2) - 25051633709285460L) == 0L && s.rpcEq(13U))
			{
				s.iCursor += 13U;
				bool bScanEndTag15;
				// PSK-IDENTITY has twelve characters. That gives 14 required and an advance of 13,
				// then 15 and 14 for the end tag.
				cryptoCipherSuite.m_PSK_IDENTITY = TLS_PSK_IDENTITY.nby(s, out bScanEndTag15);
				if (bScanEndTag15)
				{
					s.RequireNumChars(15U);
					if (((long)(*(uint*)((nint)s.m_pszXMLw + (nint)s.iCursor * 2) - 3080252U) | *(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 2U) * 2) - 12666696079966288L | *(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 6U) * 2) - 21955344540631113L | *(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 10U) * 2) - 25051633709285460L) != 0L)
						s.RaiseEndTagError("PSK-IDENTITY");
					s.iCursor += 14U;
					if (*(ushort*)((nint)s.m_pszXMLw + (nint)s.iCursor * 2) == 62)
						++s.iCursor;
					else
						s.DoScanEndTag();
				}
			}
			--s.iNest;
			s.SkipWs();
			++s.iNest;
			s.m_Nesting[s.iNest] = "VERSION";
			s.RequireNumChars(9U);
			// VERSION is the last slot and has seven characters. That gives 9 required and an
			// advance of 8, then 10 and 9 for the end tag.
			if (*(ushort*)((nint)s.m_pszXMLw + (nint)s.iCursor * 2) == 60 && *(ushort*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 3U) * 2) == 82 && (*(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 1U) * 2) - 23362775258824790L | (long)(*(uint*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 5U) * 2) - 5177417U) | (long)(uint)(*(ushort*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 7U) * 2) - 78)) == 0L && s.rpcEq(8U))
			{
				s.iCursor += 8U;
				bool bScanEndTag16;
				cryptoCipherSuite.m_VERSION = TLS_VERSION_ENUM.ohb(s, out bScanEndTag16);
				if (bScanEndTag16)
				{
					s.RequireNumChars(10U);
					if (((long)(*(uint*)((nint)s.m_pszXMLw + (nint)s.iCursor * 2) - 3080252U) | *(long*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 2U) * 2) - 23362775258824790L | (long)(*(uint*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 6U) * 2) - 5177417U) | (long)(uint)(*(ushort*)((nint)s.m_pszXMLw + (nint)(s.iCursor + 8U) * 2) - 78)) != 0L)
						s.RaiseEndTagError("VERSION");
					s.iCursor += 9U;
					if (*(ushort*)((nint)s.m_pszXMLw + (nint)s.iCursor * 2) == 62)
						++s.iCursor;
					else
						s.DoScanEndTag();
				}
			}
			// After the last slot, nas only drops the nesting depth and skips whitespace. It does
			// not consume its own end tag; the caller reads that tag when bScanEndTag is true.
			--s.iNest;
			s.SkipWs();
		}
		else
			s.SkipWs();
		// Returns the element with every child whose start tag was not matched left null.
		return cryptoCipherSuite;
	}
}
