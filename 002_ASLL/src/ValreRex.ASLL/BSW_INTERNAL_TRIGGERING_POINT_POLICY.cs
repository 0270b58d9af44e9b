/*
 * Maps a policy element with three optional children to and from XML text. ToXml and ToXmlCore
 * write the start tag, with S and T attributes when set, then each non-null child in a fixed
 * order, then the end tag. FromXml wraps the string in a scanner and hands it to Parse. Parse
 * reads the attributes, then tries each child in that same order by comparing raw bytes at the
 * scanner cursor, and passes every matched child to that child type's own Parse.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_INTERNAL_TRIGGERING_POINT_POLICY;
using System.Xml.XPath;
using ValreRex.Xml.Helper;



namespace ValreRex.ASLL
{
public partial class BSW_INTERNAL_TRIGGERING_POINT_POLICY: ARObjectBase
{	
	#region Attributes
	/// <summary>
	/// A null field is skipped when writing, and Parse leaves a field null when its element is
	/// absent.
	/// </summary>
	protected BOOLEAN		m_ENABLE_TAKE_ADDRESS;
	protected BSW_INTERNAL_TRIGGERING_POINT_POLICYBSW_INTERNAL_TRIGGERING_POINT_REF		m_BSW_INTERNAL_TRIGGERING_POINT_REF;
	protected VARIATION_POINT		m_VARIATION_POINT;
	#endregion
	
	#region Properties
	public BOOLEAN ENABLE_TAKE_ADDRESS
	{
		get
		{
			return m_ENABLE_TAKE_ADDRESS;
		}
		set
		{
			m_ENABLE_TAKE_ADDRESS = value;
		}
	}

	public BSW_INTERNAL_TRIGGERING_POINT_POLICYBSW_INTERNAL_TRIGGERING_POINT_REF BSW_INTERNAL_TRIGGERING_POINT_REF
	{
		get
		{
			return m_BSW_INTERNAL_TRIGGERING_POINT_REF;
		}
		set
		{
			m_BSW_INTERNAL_TRIGGERING_POINT_REF = value;
		}
	}

	public VARIATION_POINT VARIATION_POINT
	{
		get
		{
			return m_VARIATION_POINT;
		}
		set
		{
			m_VARIATION_POINT = value;
		}
	}
	#endregion
	
	#region XML
	/// <summary>
	/// Calls ToXmlCore and then appends a CRLF; ToXmlCore is the variant without the trailing line
	/// break.
	/// </summary>
	public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
	{
		ToXmlCore(sbXml, sTag, sType);
		sbXml.Append('\r', '\n');
	}

	internal void ToXmlCore(XmlStreamWriter sbXml, string sTag, string sType)
	{
		// Reserves buffer space for the start tag, allowing 8 bytes per character of S and T; for
		// example, a 10-character tag, S null and a 4-character T give 5+10+5+0+5+32+36+12 = 105.
		int reserve = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 36 + 12;
		sbXml.Reserve((uint)reserve);
		sbXml.Append('<');
		sbXml.Append(sTag);
		// The xsi:type attribute is written only when the caller's expected type name differs from
		// this element's own type.
		if (sType != "BSW-INTERNAL-TRIGGERING-POINT-POLICY")
		{
			sbXml.Append(" xsi:type=\"BSW-INTERNAL-TRIGGERING-POINT-POLICY\"");
		}
		if (m_S != null)
		{
			sbXml.Append(" S=\"");
			sbXml.AppendEscapedAttr(m_S);
			sbXml.Append('\"');
		}
		if (m_T != null)
		{
			sbXml.Append(" T=\"");
			sbXml.AppendEscapedAttr(m_T);
			sbXml.Append('\"');
		}
		sbXml.Append('>', '\r', '\n');

		// Children are written in the order Parse expects them; changing one order without the
		// other makes Parse miss elements.
		if (m_ENABLE_TAKE_ADDRESS != null)
		{
			m_ENABLE_TAKE_ADDRESS.ToXml(sbXml, "ENABLE-TAKE-ADDRESS", "BOOLEAN");
		}

		if (m_BSW_INTERNAL_TRIGGERING_POINT_REF != null)
		{
			m_BSW_INTERNAL_TRIGGERING_POINT_REF.ToXml(sbXml, "BSW-INTERNAL-TRIGGERING-POINT-REF", "BSW-INTERNAL-TRIGGERING-POINT-POLICYBSW-INTERNAL-TRIGGERING-POINT-REF");
		}

		if (m_VARIATION_POINT != null)
		{
			m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
		}

		sbXml.MarkEndTag(sTag);
	}

	/// <summary>
	/// The scanner is disposed when the using block ends; the end-tag flag from Parse is not used
	/// here.
	/// </summary>
	public static BSW_INTERNAL_TRIGGERING_POINT_POLICY FromXml(string sXml)
	{
		unsafe
		{
		using (XmlScanner s = new XmlScanner(sXml, "BSW-INTERNAL-TRIGGERING-POINT-POLICY", false))
		{
			bool bScanEndTag;
			return Parse(s, out bScanEndTag);
		}
		}
	}

	/// <summary>
	/// Returns the populated object and sets bScanEndTag to tell the caller whether content and a
	/// closing tag follow.
	/// </summary>
	unsafe internal static BSW_INTERNAL_TRIGGERING_POINT_POLICY Parse(XmlScanner s, out bool bScanEndTag)
	{
		BSW_INTERNAL_TRIGGERING_POINT_POLICY ThisObj = new BSW_INTERNAL_TRIGGERING_POINT_POLICY();
		// These flags make a repeated S or T throw AttributeScannedTwice instead of overwriting
		// the first value.
		bool Attr_S = false, Attr_T = false;

		do
		{
			s.SkipWhiteSpace();
			s.EnsureAvail(2);
			s.ScanContext = "S";
			// Compares the bytes at the cursor with a fixed constant; on a match the cursor moves
			// 2 bytes and GetAttrValue reads the value.
			if (*(uint*)(s.Start + s.Idx) == (uint)3997779)
			{
				s.Idx += 2;
				if (Attr_S) // Has been scanned.
				{
					throw new XmlScanException(Error.AttributeScannedTwice, "S", s.DebugPosition);
				}

				ThisObj.m_S = s.GetAttrValue();
				Attr_S = true;
				continue;
			}
			s.ScanContext = "T";
			if (*(uint*)(s.Start + s.Idx) == (uint)3997780)
			{
				s.Idx += 2;
				if (Attr_T) // Has been scanned.
				{
					throw new XmlScanException(Error.AttributeScannedTwice, "T", s.DebugPosition);
				}

				ThisObj.m_T = s.GetAttrValue();
				Attr_T = true;
				continue;
			}

			// The loop ends at '>' or '/>'; any other attribute falls through to
			// SkipToAfterAttrValue and is ignored.
			if (*(s.Start + s.Idx) == (byte)'>' || *(s.Start + s.Idx) == (byte)'/' && *(s.Start + s.Idx + 1) == (byte)'>')
			{
				break;
			}

			s.SkipToAfterAttrValue();
		} while (true);

		s.ScanContext = null;
		bScanEndTag = true;
		// A plain '>' means the element has content, so its children are searched; otherwise the
		// result of ScanClosingTagClosing decides.
		if (*(s.Start + s.Idx) == (byte)'>')
		{
			++s.Idx;
		}
		else
		{
			bScanEndTag = s.ScanClosingTagClosing();
		}

		if (bScanEndTag)
		{ // Search for tags
			s.SkipWhiteSpace();
			// Each push onto ScopeLen and AncestorElems is undone by the decrement after the
			// block, whether or not the child was present.
			++s.ScopeLen;
			s.AncestorElems[s.ScopeLen] = "ENABLE-TAKE-ADDRESS";
			s.EnsureAvail(21);
			// The child is recognized by '<' followed by fixed constants compared from the next
			// byte on; if the test fails, the child counts as absent.
			if (*(s.Start + s.Idx) == (byte)'<' && *(s.Start + s.Idx + 1) == (byte)'E' && *(long*)(s.Start + s.Idx + 1) == (long)18577627640889413 && *(long*)(s.Start + s.Idx + 5) == (long)23644091321745484 && *(long*)(s.Start + s.Idx + 9) == (long)12666670309638209 && *(long*)(s.Start + s.Idx + 13) == (long)23081240152506433 && *(uint*)(s.Start + s.Idx + 17) == (uint)5439557 && *(ushort*)(s.Start + s.Idx + 19) == (uint)83 && s.Avail(20))
			{
				// Moves past the 20 bytes just matched, so the child's Parse starts at its
				// attributes.
				s.Idx += 20;
				bool XSI_BOOLEAN_ScanEndTag;
				ThisObj.m_ENABLE_TAKE_ADDRESS = BOOLEAN.Parse(s, out XSI_BOOLEAN_ScanEndTag);
				// When the child reported content, its closing tag must follow; if the bytes
				// differ, ExpectedClosingTag is called with the name.
				if (XSI_BOOLEAN_ScanEndTag)
				{					
					s.EnsureAvail(22);
					if (*(uint*)(s.Start + s.Idx) != 3080252 ||
						*(long*)(s.Start + s.Idx + 2) != 18577627640889413 ||
						*(long*)(s.Start + s.Idx + 6) != 23644091321745484 ||
						*(long*)(s.Start + s.Idx + 10) != 12666670309638209 ||
						*(long*)(s.Start + s.Idx + 14) != 23081240152506433 ||
						*(uint*)(s.Start + s.Idx + 18) != 5439557 ||
						*(ushort*)(s.Start + s.Idx + 20) != 83)
					{
						s.ExpectedClosingTag("ENABLE-TAKE-ADDRESS");
					}
					
					// Moves past the matched part of the closing tag; a '>' right after it is
					// stepped over, and otherwise SkipToAfterStartTagClosing scans forward.
					s.Idx += 21;
					if (*(s.Start + s.Idx) == '>')
					{
						++s.Idx;
					}
					else
					{
						s.SkipToAfterStartTagClosing();
					}
				}
			}
			--s.ScopeLen;
      
			s.SkipWhiteSpace();
			++s.ScopeLen;
			s.AncestorElems[s.ScopeLen] = "BSW-INTERNAL-TRIGGERING-POINT-REF";
			s.EnsureAvail(35);
			// The same match, parse and close sequence for the reference child, using 34 bytes for
			// the opening match and 35 for the closing.
			if (*(s.Start + s.Idx) == (byte)'<' && *(s.Start + s.Idx + 1) == (byte)'B' && *(long*)(s.Start + s.Idx + 1) == (long)12666747619573826 && *(long*)(s.Start + s.Idx + 5) == (long)19422134175400009 && *(long*)(s.Start + s.Idx + 9) == (long)21392377407995986 && *(long*)(s.Start + s.Idx + 13) == (long)20548025492701229 && *(long*)(s.Start + s.Idx + 17) == (long)23081244447670343 && *(long*)(s.Start + s.Idx + 21) == (long)12666678899769417 && *(long*)(s.Start + s.Idx + 25) == (long)21955361721221200 && *(long*)(s.Start + s.Idx + 29) == (long)19422125583302740 && 
				*(ushort*)(s.Start + s.Idx + 33) == 70 && s.Avail(34))
			{
				s.Idx += 34;
				bool XSI_INTROSPECTION_REFERENCE_ScanEndTag;
				ThisObj.m_BSW_INTERNAL_TRIGGERING_POINT_REF = BSW_INTERNAL_TRIGGERING_POINT_POLICYBSW_INTERNAL_TRIGGERING_POINT_REF.Parse(s, out XSI_INTROSPECTION_REFERENCE_ScanEndTag);
				if (XSI_INTROSPECTION_REFERENCE_ScanEndTag)
				{					
					s.EnsureAvail(36);
					if (*(uint*)(s.Start + s.Idx) != 3080252 ||
						*(long*)(s.Start + s.Idx + 2) != 12666747619573826 ||
						*(long*)(s.Start + s.Idx + 6) != 19422134175400009 ||
						*(long*)(s.Start + s.Idx + 10) != 21392377407995986 ||
						*(long*)(s.Start + s.Idx + 14) != 20548025492701229 ||
						*(long*)(s.Start + s.Idx + 18) != 23081244447670343 ||
						*(long*)(s.Start + s.Idx + 22) != 12666678899769417 ||
						*(long*)(s.Start + s.Idx + 26) != 21955361721221200 ||
						*(long*)(s.Start + s.Idx + 30) != 19422125583302740 ||
						*(ushort*)(s.Start + s.Idx + 34) != 70)
					{
						s.ExpectedClosingTag("BSW-INTERNAL-TRIGGERING-POINT-REF");
					}
					
					s.Idx += 35;
					if (*(s.Start + s.Idx) == '>')
					{
						++s.Idx;
					}
					else
					{
						s.SkipToAfterStartTagClosing();
					}
				}
			}
			--s.ScopeLen;
      
			s.SkipWhiteSpace();
			++s.ScopeLen;
			s.AncestorElems[s.ScopeLen] = "VARIATION-POINT";
			s.EnsureAvail(17);
			// The last child is tried only after the other two, so an element out of this order is
			// not matched here.
			if (*(s.Start + s.Idx) == (byte)'<' && *(s.Start + s.Idx + 1) == (byte)'V' && *(long*)(s.Start + s.Idx + 1) == (long)20548025491456086 && *(long*)(s.Start + s.Idx + 5) == (long)22236836698259521 && *(long*)(s.Start + s.Idx + 9) == (long)22236866760474702 && *(uint*)(s.Start + s.Idx + 13) == (uint)5111881 && *(ushort*)(s.Start + s.Idx + 15) == (uint)84 && s.Avail(16))
			{
				s.Idx += 16;
				bool XSI_SW_CONSISTENCY_NOTE_ScanEndTag;
				ThisObj.m_VARIATION_POINT = VARIATION_POINT.Parse(s, out XSI_SW_CONSISTENCY_NOTE_ScanEndTag);
				if (XSI_SW_CONSISTENCY_NOTE_ScanEndTag)
				{					
					s.EnsureAvail(18);
					if (*(uint*)(s.Start + s.Idx) != 3080252 ||
						*(long*)(s.Start + s.Idx + 2) != 20548025491456086 ||
						*(long*)(s.Start + s.Idx + 6) != 22236836698259521 ||
						*(long*)(s.Start + s.Idx + 10) != 22236866760474702 ||
						*(uint*)(s.Start + s.Idx + 14) != 5111881 ||
						*(ushort*)(s.Start + s.Idx + 16) != 84)
					{
						s.ExpectedClosingTag("VARIATION-POINT");
					}
					
					s.Idx += 17;
					if (*(s.Start + s.Idx) == '>')
					{
						++s.Idx;
					}
					else
					{
						s.SkipToAfterStartTagClosing();
					}
				}
			}
			--s.ScopeLen;
      
			s.SkipWhiteSpace();
		}
		else
		{
			s.SkipWhiteSpace();
		}
		// This element's own closing tag is not consumed here; as with the children above, the
		// caller checks it when bScanEndTag is true.
		return ThisObj;
	}
	#endregion
}//public class
}//namespace
