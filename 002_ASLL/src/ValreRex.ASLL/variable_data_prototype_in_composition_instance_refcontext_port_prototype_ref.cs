/*
 * Writes and reads one reference element. The element has a required enum attribute DEST, optional
 * string attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and optional text content. ToXml writes
 * the element through __n2db1beb22c24b1d2b270bcc3 and then adds CR LF. FromXml opens a scanner
 * over a string and hands it to nql, which reads the attributes in any order, rejects repeats,
 * requires DEST and then reads the content into Value. The write path indexes c.e.bq and the read
 * path passes c.e.bq, so DEST values stay tied to the same table in both directions.
 */
using ValreRex.Xml.Dialects.File_variable_data_prototype_in_composition_instance_refcontext_port_prototype_ref;
namespace ValreRex.ASLL;
using System;
using ValreRex.Xml.Helper;


public partial class VARIABLE_DATA_PROTOTYPE_IN_COMPOSITION_INSTANCE_REFCONTEXT_PORT_PROTOTYPE_REF : ARRefBase
{
	/// <summary>
	/// Parsing rejects an element that lacks DEST, but writing does not check the value: a numeric
	/// value of 6 or more is written as DEST="" with no text.
	/// </summary>
	protected PORT_PROTOTYPE__SUBTYPES_ENUM m_DEST;
	/// <summary>
	/// Element text. When it is null, nothing is written between the start and end tags. On parse
	/// it is built from two scanner reads.
	/// </summary>
	protected string m_Value;

	public PORT_PROTOTYPE__SUBTYPES_ENUM DEST
	{
		get
		{
			return m_DEST;
		}
		set
		{
			m_DEST = value;
		}
	}

	public string Value
	{
		get
		{
			return m_Value;
		}
		set
		{
			m_Value = value;
		}
	}

	/// <summary>
	/// Each call emits exactly one element followed by CR LF, so consecutive elements end up on
	/// separate lines.
	/// </summary>
	public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
	{
		d.h.oop.__n27e57941036901c1dd22e0d4();
		__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
		sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
	}

	internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
	{
		// The length is 8 per character of each non-null optional string plus fixed amounts for
		// the tag, markup and names. For example, a one-character tag with every optional field
		// null gives 5+1+8+32+5+5+8+19+9+77+12 = 181. It is passed to the writer before any
		// character is written.
		int iLength = 5 + sTag.Length + 8 + 32 + 5 + ((m_S == null) ? 0 : (m_S.Length * 8)) + 5 + ((m_T == null) ? 0 : (m_T.Length * 8)) + 8 + ((m_BASE == null) ? 0 : (m_BASE.Length * 8)) + 19 + ((m_BLUEPRINT_VALUE == null) ? 0 : (m_BLUEPRINT_VALUE.Length * 8)) + 9 + ((m_INDEX == null) ? 0 : (m_INDEX.Length * 8)) + 77 + 12;
		sbXml.__n25847212264bcb4a2fbc2383((uint)iLength);
		sbXml.__n34ba19e9bfdbd1b774bd8080('<');
		sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
		// xsi:type is added only when the caller's expected type differs from this class's own
		// type name.
		if (sType != "VARIABLE-DATA-PROTOTYPE-IN-COMPOSITION-INSTANCE-REFCONTEXT-PORT-PROTOTYPE-REF")
		{
			sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"VARIABLE-DATA-PROTOTYPE-IN-COMPOSITION-INSTANCE-REFCONTEXT-PORT-PROTOTYPE-REF\"");
		}
		sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
		// Only values 0 to 5 are looked up. Any other value skips the lookup and leaves the
		// attribute as empty quotes.
		if ((int)m_DEST < 6)
		{
			sbXml.__nb34cdb7d35bdf9c33b336216(c.e.bq[(int)m_DEST]);
		}
		sbXml.__n34ba19e9bfdbd1b774bd8080('"');
		// Optional attributes are written only when non-null and always in this order. nql accepts
		// them in any order, so the order is not significant on reading.
		if (m_S != null)
		{
			sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
			sbXml.__n3a49d911419a67196df561c9(m_S);
			sbXml.__n34ba19e9bfdbd1b774bd8080('"');
		}
		if (m_T != null)
		{
			sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
			sbXml.__n3a49d911419a67196df561c9(m_T);
			sbXml.__n34ba19e9bfdbd1b774bd8080('"');
		}
		if (m_BASE != null)
		{
			sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
			sbXml.__n3a49d911419a67196df561c9(m_BASE);
			sbXml.__n34ba19e9bfdbd1b774bd8080('"');
		}
		if (m_BLUEPRINT_VALUE != null)
		{
			sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
			sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
			sbXml.__n34ba19e9bfdbd1b774bd8080('"');
		}
		if (m_INDEX != null)
		{
			sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
			sbXml.__n3a49d911419a67196df561c9(m_INDEX);
			sbXml.__n34ba19e9bfdbd1b774bd8080('"');
		}
		sbXml.__n34ba19e9bfdbd1b774bd8080('>');
		// The end tag is written even when Value is null, which produces an empty element rather
		// than a self-closing tag.
		if (m_Value != null)
		{
			sbXml.__n3a49d911419a67196df561c9(m_Value);
		}
		sbXml.__n6d83278b37037cb5896dce68(sTag);
	}

	/// <summary>
	/// The scanner is disposed by the using declaration when this returns. nql's end-tag flag is
	/// discarded because no caller state depends on it here.
	/// </summary>
	public static VARIABLE_DATA_PROTOTYPE_IN_COMPOSITION_INSTANCE_REFCONTEXT_PORT_PROTOTYPE_REF FromXml(string sXml)
	{
		d.h.oop.__n27e57941036901c1dd22e0d4();
		using global::Native.XmlStreamScanner s = new(sXml, "CONTEXT-PORT-PROTOTYPE-REF", false);
		return nql(s, out _);
	}

	/// <summary>
	/// Loops over attributes until it reaches '&gt;' or '/&gt;'. Each recognized name is matched,
	/// advances the cursor past itself and stores its value. A name seen twice throws
	/// VAL_DUPLICATE. Unrecognized attributes go to __n81a45d805e05f83160c284ff and the loop
	/// continues.
	/// </summary>
	internal static unsafe VARIABLE_DATA_PROTOTYPE_IN_COMPOSITION_INSTANCE_REFCONTEXT_PORT_PROTOTYPE_REF nql(global::Native.XmlStreamScanner s, out bool bScanEndTag)
	{
		VARIABLE_DATA_PROTOTYPE_IN_COMPOSITION_INSTANCE_REFCONTEXT_PORT_PROTOTYPE_REF tmp = new();
		bool bExists_DEST = false;
		bool bExists_S = false;
		bool bExists_T = false;
		bool bExists_BASE = false;
		bool bExists_BLUEPRINT_VALUE = false;
		bool bExists_INDEX = false;
		ushort* pChars;
		while (true)
		{
			s.__n5e747b5623309ecb8547ce49();
			// The widest comparison below reads 16 characters (the long at pChars + 12 covers
			// characters 12 to 15), which matches the 16 passed here.
			s.__n25847212264bcb4a2fbc2383(16);
			// The cursor counts UTF-16 characters, so it is doubled to get a byte offset from the
			// buffer start.
			pChars = (ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul));
			// The name being tried is stored on the scanner before each test and cleared to null
			// after the loop.
			s.__n24ab43d3dfc57203cd8291af = "DEST";
			// Checking one character first lets most mismatches skip the wider 64-bit compare. A
			// match requires all ORed differences to be zero, and the cursor then moves 5
			// characters.
			if (pChars[1] == 69 && (*(long*)pChars - 23644254530502724L | (long)(ulong)(uint)(pChars[4] - 61)) == 0L)
			{
				s.__nfbf985a0b409cfd823ca7453 += 5u;
				if (bExists_DEST)
				{
					throw new XmlScanException(Error.VAL_DUPLICATE, "DEST", s.__nc56c8504fd170a4b9af90909);
				}
				tmp.m_DEST = (PORT_PROTOTYPE__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.bq);
				bExists_DEST = true;
			}
			else
			{
				s.__n24ab43d3dfc57203cd8291af = "S";
				if (*(uint*)pChars == 3997779u)
				{
					s.__nfbf985a0b409cfd823ca7453 += 2u;
					if (bExists_S)
					{
						throw new XmlScanException(Error.VAL_DUPLICATE, "S", s.__nc56c8504fd170a4b9af90909);
					}
					tmp.m_S = s.__n895a7a184db74916e849a5ff();
					bExists_S = true;
				}
				else
				{
					s.__n24ab43d3dfc57203cd8291af = "T";
					if (*(uint*)pChars == 3997780u)
					{
						s.__nfbf985a0b409cfd823ca7453 += 2u;
						if (bExists_T)
						{
							throw new XmlScanException(Error.VAL_DUPLICATE, "T", s.__nc56c8504fd170a4b9af90909);
						}
						tmp.m_T = s.__n895a7a184db74916e849a5ff();
						bExists_T = true;
					}
					else
					{
						s.__n24ab43d3dfc57203cd8291af = "BASE";
						if (pChars[1] == 65 && (*(long*)pChars - 19422129879580738L | (long)(ulong)(uint)(pChars[4] - 61)) == 0L)
						{
							s.__nfbf985a0b409cfd823ca7453 += 5u;
							if (bExists_BASE)
							{
								throw new XmlScanException(Error.VAL_DUPLICATE, "BASE", s.__nc56c8504fd170a4b9af90909);
							}
							tmp.m_BASE = s.__n895a7a184db74916e849a5ff();
							bExists_BASE = true;
						}
						else
						{
							s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
							if (pChars[1] == 76 && (*(long*)pChars - 19422138470236226L | *(long*)(pChars + 4) - 21955361721417808L | *(long*)(pChars + 8) - 18296242856329300L | *(long*)(pChars + 12) - 17170269937664076L) == 0L)
							{
								s.__nfbf985a0b409cfd823ca7453 += 16u;
								if (bExists_BLUEPRINT_VALUE)
								{
									throw new XmlScanException(Error.VAL_DUPLICATE, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
								}
								tmp.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
								bExists_BLUEPRINT_VALUE = true;
							}
							else
							{
								s.__n24ab43d3dfc57203cd8291af = "INDEX";
								if (pChars[1] == 78 && (*(long*)pChars - 19422065455923273L | (long)(ulong)(*(uint*)(pChars + 4) - 3997784u)) == 0L)
								{
									s.__nfbf985a0b409cfd823ca7453 += 6u;
									if (bExists_INDEX)
									{
										throw new XmlScanException(Error.VAL_DUPLICATE, "INDEX", s.__nc56c8504fd170a4b9af90909);
									}
									tmp.m_INDEX = s.__n895a7a184db74916e849a5ff();
									bExists_INDEX = true;
								}
								else
								{
									// Only the end of the start tag, '>' or '/>', stops the loop.
									// Anything else that matched no name is passed on and the loop
									// repeats.
									if (pChars[0] == 62 || (pChars[0] == 47 && pChars[1] == 62))
									{
										break;
									}
									s.__n81a45d805e05f83160c284ff();
								}
							}
						}
					}
				}
			}
		}
		s.__n24ab43d3dfc57203cd8291af = null;
		// Only DEST is required, and the error names the element type rather than the attribute.
		if (!bExists_DEST)
		{
			throw new XmlScanException(Error.VAL_MISSING, "VARIABLE-DATA-PROTOTYPE-IN-COMPOSITION-INSTANCE-REFCONTEXT-PORT-PROTOTYPE-REF", s.__nc56c8504fd170a4b9af90909);
		}
		bScanEndTag = true;
		// With '>' the cursor steps over it and content is read. Otherwise
		// __nfe493f531edc16447b242354 decides whether an end tag follows.
		if (*pChars == 62)
		{
			s.__nfbf985a0b409cfd823ca7453++;
		}
		else
		{
			bScanEndTag = s.__nfe493f531edc16447b242354();
		}
		if (bScanEndTag)
		{
			// Value is the concatenation of two scanner reads and is set only when the end-tag
			// flag is true. On the other path Value stays null.
			string text = s.__n07a82d4871b7af9b64a27f37();
			tmp.m_Value = text + s.__n2b556f842dd784d15915e97c();
			s.__n5e747b5623309ecb8547ce49();
		}
		else
		{
			s.__n5e747b5623309ecb8547ce49();
		}
		return tmp;
	}
}
