/*
 * Two partial classes serialize and parse XML elements over a shared XmlStreamWriter and
 * XmlMemScanner. The first holds a list of SHORT_NAME_FRAGMENT children, and the second holds one
 * reference value with a required DEST attribute and optional S, T, BASE, BLUEPRINT-VALUE and
 * INDEX attributes. Public ToXml and FromXml call VToolbox.INSTANCE.require() and then delegate to
 * internal __ToXml and __FromXml, which parent parsers can call directly. Parsing compares raw
 * UTF-16 characters in the scanner's input buffer and keeps the scanner's nIndex and STAG stack in
 * step with each element it consumes.
 */
using XmlMemScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PERSISTENCY_DEPLOYMENT_TO_CRYPTO_KEY_SLOT_MAPPINGSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Linq.Expressions;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
public partial class PERSISTENCY_DEPLOYMENT_TO_CRYPTO_KEY_SLOT_MAPPINGSHORT_NAME_FRAGMENTS 
{
    /// <summary>
    /// Stays null until the parser or a caller supplies a list, and no fragment is parsed in; ToXml
    /// then writes only the open and close tags.
    /// </summary>
    protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT = null;
    
	public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { set { m_SHORT_NAME_FRAGMENT = value; } get { return m_SHORT_NAME_FRAGMENT; } }
	

	/// <summary>
	/// Appends a line break after the element, which __ToXml leaves out so callers can nest the
	/// element inside another one.
	/// </summary>
	public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
	{
		global::ValreRex.ASLL.VToolbox.INSTANCE.require();
		__ToXml(sbXml, sTag);
		sbXml.Append("\r\n");
	}

	internal void __ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
	{
		// nLength is a size hint for the open tag only; for example, a tag of
		// "SHORT-NAME-FRAGMENTS" (20 characters) gives 25.
		int nLength = 5 + sTag.Length;
		sbXml.AddStringSpace((uint)nLength);
		sbXml.Append('<');
		sbXml.Append(sTag);
		sbXml.Append('>', '\r', '\n');

		if (m_SHORT_NAME_FRAGMENT != null)
		{
			// Null entries are skipped, so a list holding null items writes fewer children than
			// its Count.
			foreach (SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT)
			{
				if (item != null)
				{
					// The child's public ToXml adds its own line break, so each fragment ends up
					// on its own line.
					item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
				}
			}
		}
		sbXml.EndTag(sTag);
	}

	/// <summary>
	/// The scanner is disposed when parsing ends, and the flag saying whether a body was read is
	/// discarded.
	/// </summary>
	public static PERSISTENCY_DEPLOYMENT_TO_CRYPTO_KEY_SLOT_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
	{
		global::ValreRex.ASLL.VToolbox.INSTANCE.require();
		using (XmlMemScanner xmlMemScanner = new XmlMemScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
		{
			return __FromXml(xmlMemScanner, out bool bScanEndTag);
		}
	}


	internal unsafe static PERSISTENCY_DEPLOYMENT_TO_CRYPTO_KEY_SLOT_MAPPINGSHORT_NAME_FRAGMENTS __FromXml(XmlMemScanner s, out bool bScanEndTag)
	{
		PERSISTENCY_DEPLOYMENT_TO_CRYPTO_KEY_SLOT_MAPPINGSHORT_NAME_FRAGMENTS obj = new PERSISTENCY_DEPLOYMENT_TO_CRYPTO_KEY_SLOT_MAPPINGSHORT_NAME_FRAGMENTS();

		bScanEndTag = true;
		// nIndex counts UTF-16 characters, so the byte offset is nIndex << 1; for example, nIndex
		// 10 reads bytes 20 and 21. A match on this single character consumes it; otherwise
		// ScanStartTag decides whether a body follows.
		if (*(ushort*)((byte*)s.pInput + (s.nIndex << 1)) == (ushort)62)
		{
			s.nIndex++;
		}
		else
		{
			bScanEndTag = s.ScanStartTag();
		}

		if (bScanEndTag)
		{
			// Pushes the expected child tag name onto the scanner's tag stack; the matching
			// STAGLevel-- below must run on the same path to keep the stack balanced.
			s.STAG[++s.STAGLevel] = "SHORT-NAME-FRAGMENT";
			while (true)
			{
				s.SkipCommentsAndWhiteSpaces();
				// Buffers enough characters for the wide reads below, which reach 20 characters
				// past nIndex.
				s.MakeBlockAvailable(21);
				// Each constant is subtracted from the characters read at that position and the
				// differences are OR-ed, so the sum is zero only when every character matches. Any
				// other tag ends the loop, leaving the scanner at that tag for the caller.
				if (*(ushort*)((byte*)s.pInput + (s.nIndex << 1)) == (ushort)60 &&
				    *(ushort*)((byte*)s.pInput + ((s.nIndex + 1u) << 1)) == (ushort)83 &&
				    (( // S...H
						    *(long*)((byte*)s.pInput + ((s.nIndex + 1u) << 1)) -
						    23081287397408851L |
						    // ...O..
						    *(long*)((byte*)s.pInput + ((s.nIndex + 5u) << 1)) -
						    18296208496590932L |
						    // .R..T.
						    *(long*)((byte*)s.pInput + ((s.nIndex + 9u) << 1)) -
						    19703441647796301L |
						    // .-..N.
						    *(long*)((byte*)s.pInput + ((s.nIndex + 13u) << 1)) -
						    21673878153658450L |
						    (uint)(*(uint*)((byte*)s.pInput + ((s.nIndex + 17u) << 1)) -
						           5111877u) |
						    ((ushort)(*(ushort*)((byte*)s.pInput + ((s.nIndex + 19u) << 1)) -
						              84))) == 0 && s.ScanEndTag(20u)))
				{
					// Consumes the 20 characters that were just compared, so the child parser
					// starts at its attributes.
					s.nIndex += 20u;
					if (obj.m_SHORT_NAME_FRAGMENT == null)
					{
						obj.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT> ();
					}

					bool __dummy0;
					obj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.__FromXml(s, out __dummy0));
					// The child reports true only when it had a body, and only then does a
					// separate closing tag have to be matched here.
					if (__dummy0)
					{
						s.MakeBlockAvailable(22);
						// Checks 21 characters. After the first pair, the constants are the same
						// as in the start-tag test, shifted by one position, so this matches a
						// closing form of the same child name.
						if (((long)(ulong)(*(uint*)((byte*)s.pInput + (s.nIndex << 1)) -
						             3080252u) | *(long*)((byte*)s.pInput + ((s.nIndex + 2u) << 1)) -
							23081287397408851L | *(long*)((byte*)s.pInput + ((s.nIndex + 6u) << 1)) -
							18296208496590932L | *(long*)((byte*)s.pInput + ((s.nIndex + 10u) << 1)) -
							19703441647796301L | *(long*)((byte*)s.pInput + ((s.nIndex + 14u) << 1)) -
							21673878153658450L | (uint)(*(uint*)((byte*)s.pInput + ((s.nIndex + 18u) << 1)) -
							                            5111877u) | ((ushort)(*(ushort*)((byte*)s.pInput +
							                                                             ((s.nIndex + 20u) << 1)) - 84))) !=
						    0L)
						{
							// A mismatch here reports the child's tag name rather than the
							// parent's.
							s.fatalTagError("SHORT-NAME-FRAGMENT");
						}

						s.nIndex += 21u;
						if (*(ushort*)((byte*)s.pInput + (s.nIndex << 1)) == (ushort)62)
						{
							s.nIndex++;
						}
						else
						{
							s.ScanEndTag();
						}
					}
				}
				else
				{
					break;
				}
			}

			if (obj.m_SHORT_NAME_FRAGMENT != null)
			{
				// Free memory ...
				obj.m_SHORT_NAME_FRAGMENT.TrimExcess();
			}

			s.STAGLevel--;
			s.SkipCommentsAndWhiteSpaces();
		}
		else
		{
			s.SkipCommentsAndWhiteSpaces();
		}

		return obj;
	}
}
public partial class PERSISTENCY_DEPLOYMENT_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_KEY_SLOT_REF : ARRefBase 
{
    protected CRYPTO_KEY_SLOT__SUBTYPES_ENUM m_DEST;
    protected string m_Value = null;
    
	public CRYPTO_KEY_SLOT__SUBTYPES_ENUM DEST { set { m_DEST = value; } get { return m_DEST; } }
	public string Value { set { m_Value = value; } get { return m_Value; } }
	

	public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
	{
		global::ValreRex.ASLL.VToolbox.INSTANCE.require();
		__ToXml(sbXml, sTag, sType);
		sbXml.Append("\r\n");
	}

	internal void __ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
	{
		// Reserves room before appending: fixed counts for the tag, the type attribute, the
		// attribute names and quotes, plus 8 per character of each present attribute value. For
		// example, a 3-character S adds 5 + 24.
		int nLength = 5 + sTag.Length +
		              8 +
		              15 +
		              5 +
		              (m_S != null ? m_S.Length * 8 : 0) +
		              5 +
		              (m_T != null ? m_T.Length * 8 : 0) +
		              8 +
		              (m_BASE != null ? m_BASE.Length * 8 : 0) +
		              19 +
		              (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) +
		              9 +
		              (m_INDEX != null ? m_INDEX.Length * 8 : 0) +
		              68 +
		              12;
		sbXml.AddStringSpace((uint)nLength);
		sbXml.Append('<');
		sbXml.Append(sTag);
		// The xsi:type attribute is written only when the caller expects a different type, so it
		// is left out when the declared type already matches this class.
		if (sType != "PERSISTENCY-DEPLOYMENT-TO-CRYPTO-KEY-SLOT-MAPPINGCRYPTO-KEY-SLOT-REF")
		{
			sbXml.Append(" xsi:type=\"PERSISTENCY-DEPLOYMENT-TO-CRYPTO-KEY-SLOT-MAPPINGCRYPTO-KEY-SLOT-REF\"");
		}

		sbXml.Append(" DEST=\"");
		// Only values below 1 get a display name; any other DEST value writes an empty DEST
		// attribute.
		if ((int)m_DEST < 1)
		{
			sbXml.Append(EnumData.DisplayName[(int)m_DEST]);
		}

		sbXml.Append('"');

		if (m_S != null)
		{
			sbXml.Append(" S=\"");
			sbXml.AppendXmlString(m_S);
			sbXml.Append('"');
		}

		if (m_T != null)
		{
			sbXml.Append(" T=\"");
			sbXml.AppendXmlString(m_T);
			sbXml.Append('"');
		}

		if (m_BASE != null)
		{
			sbXml.Append(" BASE=\"");
			sbXml.AppendXmlString(m_BASE);
			sbXml.Append('"');
		}

		if (m_BLUEPRINT_VALUE != null)
		{
			sbXml.Append(" BLUEPRINT-VALUE=\"");
			sbXml.AppendXmlString(m_BLUEPRINT_VALUE);
			sbXml.Append('"');
		}

		if (m_INDEX != null)
		{
			sbXml.Append(" INDEX=\"");
			sbXml.AppendXmlString(m_INDEX);
			sbXml.Append('"');
		}

		sbXml.Append('>');
		// A null Value produces an element with no text, which parses back as an empty string
		// rather than null.
		if (m_Value != null)
		{
			sbXml.AppendXmlString(m_Value);
		}

		sbXml.EndTag(sTag);
	}

	public static PERSISTENCY_DEPLOYMENT_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_KEY_SLOT_REF FromXml(string sXml)
	{
		global::ValreRex.ASLL.VToolbox.INSTANCE.require();
		using (XmlMemScanner xmlMemScanner = new XmlMemScanner(sXml, "CRYPTO-KEY-SLOT-REF", false))
		{
			return __FromXml(xmlMemScanner, out bool bScanEndTag);
		}
	}


	internal unsafe static PERSISTENCY_DEPLOYMENT_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_KEY_SLOT_REF __FromXml(XmlMemScanner s,
		out bool bScanEndTag)
	{
		PERSISTENCY_DEPLOYMENT_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_KEY_SLOT_REF obj =
			new PERSISTENCY_DEPLOYMENT_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_KEY_SLOT_REF();

		// Each flag records that its attribute was already read, so a second occurrence throws
		// DuplicateAttribute instead of overwriting the first.
		bool bDEST_Available = false;
		bool bS_Available = false;
		bool bT_Available = false;
		bool bBASE_Available = false;
		bool bBLUEPRINT_VALUE_Available = false;
		bool bINDEX_Available = false;
		// Each pass matches one attribute name by comparing characters at nIndex. Each test checks
		// one cheap character at nIndex + 1 before the wide reads, and the loop stops only at an
		// end sequence checked in the final branch.
		while (true)
		{
			s.SkipCommentsAndWhiteSpaces();
			// 16 characters covers the longest name compared here, BLUEPRINT-VALUE, which advances
			// nIndex by 16.
			s.MakeBlockAvailable(16);
			s.attributeName = "DEST";
			if (*(ushort*)((byte*)s.pInput + ((s.nIndex + 1u) << 1)) == (ushort)69 &&
			    (*(long*)((byte*)s.pInput + (s.nIndex << 1)) - 23644254530502724L |
			     ((ushort)(*(ushort*)((byte*)s.pInput + ((s.nIndex + 4u) << 1)) - 61))) == 0L)
			{
				s.nIndex += 5u;
				if (bDEST_Available)
				{
					throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "DEST",
						s.nEndDocumentIndex);
				}

				obj.m_DEST = (CRYPTO_KEY_SLOT__SUBTYPES_ENUM)s.ScanEnumeration(EnumData.DisplayName);
				bDEST_Available = true;
			}
			else
			{
				s.attributeName = "S";
				// S and T each take a single 32-bit compare of two characters, the name and the
				// character after it, which is why the index then moves by 2.
				if (*(uint*)((byte*)s.pInput + (s.nIndex << 1)) == 3997779u)
				{
					s.nIndex += 2u;
					if (bS_Available)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "S",
							s.nEndDocumentIndex);
					}

					obj.m_S = s.ScanName();
					bS_Available = true;
				}
				else
				{
					s.attributeName = "T";
					if (*(uint*)((byte*)s.pInput + (s.nIndex << 1)) == 3997780u)
					{
						s.nIndex += 2u;
						if (bT_Available)
						{
							throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "T",
								s.nEndDocumentIndex);
						}

						obj.m_T = s.ScanName();
						bT_Available = true;
					}
					else
					{
						s.attributeName = "BASE";
						if (*(ushort*)((byte*)s.pInput + ((s.nIndex + 1u) << 1)) == 65 &&
						    (*(long*)((byte*)s.pInput + (s.nIndex << 1)) - 19422129879580738L |
						     ((ushort)(*(ushort*)((byte*)s.pInput + ((s.nIndex + 4u) << 1)) -
						               61))) == 0L)
						{
							s.nIndex += 5u;
							if (bBASE_Available)
							{
								throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute,
									"BASE", s.nEndDocumentIndex);
							}

							obj.m_BASE = s.ScanName();
							bBASE_Available = true;
						}
						else
						{
							s.attributeName = "BLUEPRINT-VALUE";
							if (*(ushort*)((byte*)s.pInput + ((s.nIndex + 1u) << 1)) == (ushort)76 &&
							    (*(long*)((byte*)s.pInput + (s.nIndex << 1)) -
							     19422138470236226L | *(long*)((byte*)s.pInput + ((s.nIndex + 4u) << 1)) -
							     21955361721417808L | *(long*)((byte*)s.pInput + ((s.nIndex + 8u) << 1)) -
							     18296242856329300L | *(long*)((byte*)s.pInput + ((s.nIndex + 12u) << 1)) -
							     17170269937664076L) == 0L)
							{
								s.nIndex += 16u;
								if (bBLUEPRINT_VALUE_Available)
								{
									throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute,
										"BLUEPRINT-VALUE", s.nEndDocumentIndex);
								}

								obj.m_BLUEPRINT_VALUE = s.ScanName();
								bBLUEPRINT_VALUE_Available = true;
							}
							else
							{
								s.attributeName = "INDEX";
								if (*(ushort*)((byte*)s.pInput + ((s.nIndex + 1u) << 1)) == (ushort)78 &&
								    (*(long*)((byte*)s.pInput + (s.nIndex << 1)) - 19422065455923273L |
								     (uint)(*(uint*)((byte*)s.pInput + ((s.nIndex + 4u) << 1)) -
								            3997784u)) == 0L)
								{
									s.nIndex += 6u;
									if (bINDEX_Available)
									{
										throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute,
											"INDEX", s.nEndDocumentIndex);
									}

									obj.m_INDEX = s.ScanName();
									bINDEX_Available = true;
								}
								else
								{
									// If neither end sequence is at nIndex, the remaining text is
									// handed to ScanXsiType, and the loop continues after it.
									if (*(ushort*)((byte*)s.pInput + (s.nIndex << 1)) == (ushort)62 ||
									    (*(ushort*)((byte*)s.pInput + (s.nIndex << 1)) == (ushort)47 &&
									     *(ushort*)((byte*)s.pInput + ((s.nIndex + 1u) << 1)) == (ushort)62))
									{
										break;
									}

									s.ScanXsiType();
								}
							}
						}
					}
				}
			}
		}

		// Cleared before the checks below, so later errors carry no attribute name from the loop.
		s.attributeName = null;
		// DEST is the only required attribute; the others stay null when absent.
		if (!bDEST_Available)
		{
			throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MissingAttribute,
				"PERSISTENCY-DEPLOYMENT-TO-CRYPTO-KEY-SLOT-MAPPINGCRYPTO-KEY-SLOT-REF", s.nEndDocumentIndex);
		}

		bScanEndTag = true;
		if (*(ushort*)((byte*)s.pInput + (s.nIndex << 1)) == (ushort)62)
		{
			s.nIndex++;
		}
		else
		{
			bScanEndTag = s.ScanStartTagEnd();
		}

		if (bScanEndTag)
		{
			string sText = s.ScanText();
			// Value is the text read up to the point where escaping begins, joined with the
			// characters that UnescapeChars returns. If the element has no body, Value stays null.
			obj.m_Value = sText + s.UnescapeChars();
			s.SkipCommentsAndWhiteSpaces();
		}
		else
		{
			s.SkipCommentsAndWhiteSpaces();
		}

		return obj;
	}
}
}
