/*
 * Reads and writes the XML form of a CRYPTO-MODULE-INSTANTIATION element, which holds four child
 * collections alongside the identity, naming and documentation fields it serializes. ToXml runs
 * the toolbox require check, then ToXmlThis writes the start tag with an optional xsi:type, the S,
 * T and UUID attributes, and each non-null child in a fixed order before the end tag.
 * FromXml(string) wraps the text in a scanner and passes it to the scanner overload. That overload
 * first loops over the attributes, then reads the children strictly in the same order the writer
 * uses. Nested types read their own parts from the same scanner, which carries the cursor, depth
 * and tag path between calls.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CRYPTO_MODULE_INSTANTIATION;
#region Using Directives

using System;
using System.Xml;

using ValreRex.Xml.Helper;







#endregion

namespace ValreRex.ASLL
{
	#region CRYPTO-MODULE-INSTANTIATION
	public partial class CRYPTO_MODULE_INSTANTIATION: ARIdentifiable
	{
		#region Attributes
		/// <summary>
		/// Each of these four fields holds one optional child collection. Null means the element
		/// was absent when read, and it is skipped when written.
		/// </summary>
		protected CRYPTO_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected CRYPTO_MODULE_INSTANTIATIONCERTIFICATE_TO_KEY_SLOT_MAPPINGS m_CERTIFICATE_TO_KEY_SLOT_MAPPINGS;
		protected CRYPTO_MODULE_INSTANTIATIONCRYPTO_CERTIFICATES m_CRYPTO_CERTIFICATES;
		protected CRYPTO_MODULE_INSTANTIATIONCRYPTO_PROVIDERS m_CRYPTO_PROVIDERS;
		#endregion

		#region Properties
		/// <summary>
		/// Plain accessors with no validation. Assigning null drops the child from the next ToXml
		/// output.
		/// </summary>
		public CRYPTO_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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
		public CRYPTO_MODULE_INSTANTIATIONCERTIFICATE_TO_KEY_SLOT_MAPPINGS CERTIFICATE_TO_KEY_SLOT_MAPPINGS
		{
		    get
		    {
			    return m_CERTIFICATE_TO_KEY_SLOT_MAPPINGS;
		    }
		    set
		    {
			    m_CERTIFICATE_TO_KEY_SLOT_MAPPINGS = value;
		    }
		}
		public CRYPTO_MODULE_INSTANTIATIONCRYPTO_CERTIFICATES CRYPTO_CERTIFICATES
		{
		    get
		    {
			    return m_CRYPTO_CERTIFICATES;
		    }
		    set
		    {
			    m_CRYPTO_CERTIFICATES = value;
		    }
		}
		public CRYPTO_MODULE_INSTANTIATIONCRYPTO_PROVIDERS CRYPTO_PROVIDERS
		{
		    get
		    {
			    return m_CRYPTO_PROVIDERS;
		    }
		    set
		    {
			    m_CRYPTO_PROVIDERS = value;
		    }
		}
		#endregion

		#region Serialization
		/// <summary>
		/// Public entry point: runs the toolbox require check, writes the whole element, then ends
		/// the line after the end tag.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
		    global::ValreRex.ASLL.VToolbox.INSTANCE.require();
		    ToXmlThis(sbXml, sTag, sType);
		    // ToXmlThis stops right after the end tag, so the trailing line break is added only
		    // here.
		    sbXml.Append('\r', '\n');
		}
		/// <summary>
		/// Writes the start tag, attributes, children and end tag with no trailing line break. sTag
		/// is the element name to write, and sType is the type the caller expects at this position.
		/// </summary>
		internal void ToXmlThis(XmlStreamWriter sbXml, string sTag, string sType)
		{
#region ToXmlCode [TList:]
			// Estimates the output size as fixed overhead plus the tag length plus 8 per attribute
			// character. Example: a 27-character tag, S and T null, and a 36-character UUID give
			// 5+27+5+0+5+0+8+288+27+12 = 377.
			int a = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 27 + 12;
			// The estimate goes to the writer once, before any Append in this method. Child
			// elements are not counted in it.
			sbXml.Ensure((uint)a);
#endregion

			#region Header
			sbXml.Append('<');
			sbXml.Append(sTag);

			// When the expected type differs from this element's own type, an xsi:type attribute
			// names the actual type. When they match, no attribute is written.
			if (sType != "CRYPTO-MODULE-INSTANTIATION")
			{
				sbXml.Append(" xsi:type=\"CRYPTO-MODULE-INSTANTIATION\"");
			}
			#endregion

			#region Attributes
			// Each attribute is written only when set, and its value passes through AppendEscaped.
			// The order S, T, UUID is fixed.
			if(m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}

			if(m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}

			if(m_UUID != null)
			{
				sbXml.Append(" UUID=\"");
				sbXml.AppendEscaped(m_UUID);
				sbXml.Append('"');
			}
			#endregion

			// Closes the start tag and breaks the line. The element always gets a separate end
			// tag, even when no child is set.
			sbXml.Append('>', '\r', '\n');

			#region Subelements
			// Children are written in this fixed order, each only when non-null. FromXml expects
			// the same sequence and does not match a child that comes out of order.
			if(m_SHORT_NAME != null)
			{
				// FromXml throws when SHORT-NAME is missing, so output written with a null
				// SHORT-NAME cannot be read back by this class.
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if(m_SHORT_NAME_FRAGMENTS != null)
			{
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}
			if(m_LONG_NAME != null)
			{
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}
			if(m_DESC != null)
			{
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if(m_CATEGORY != null)
			{
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}
			if(m_ADMIN_DATA != null)
			{
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}
			if(m_INTRODUCTION != null)
			{
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}
			if(m_ANNOTATIONS != null)
			{
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}
			if(m_CERTIFICATE_TO_KEY_SLOT_MAPPINGS != null)
			{
				m_CERTIFICATE_TO_KEY_SLOT_MAPPINGS.ToXml(sbXml, "CERTIFICATE-TO-KEY-SLOT-MAPPINGS");
			}
			if(m_CRYPTO_CERTIFICATES != null)
			{
				m_CRYPTO_CERTIFICATES.ToXml(sbXml, "CRYPTO-CERTIFICATES");
			}
			if(m_CRYPTO_PROVIDERS != null)
			{
				m_CRYPTO_PROVIDERS.ToXml(sbXml, "CRYPTO-PROVIDERS");
			}
			#endregion

			// Closes with the same sTag used in the start tag, so a caller-chosen element name is
			// matched.
			sbXml.AppendEndTag(sTag);
		}
		/// <summary>
		/// Builds a scanner over sXml with this element's name and false, parses through the
		/// scanner overload, and disposes the scanner whether parsing returns or throws.
		/// </summary>
		public static CRYPTO_MODULE_INSTANTIATION FromXml(string sXml)
		{
		    global::ValreRex.ASLL.VToolbox.INSTANCE.require();
		    using (XmlScanner o = new XmlScanner(sXml, "CRYPTO-MODULE-INSTANTIATION", false))
		    {
			    // At top level nothing consumes the end-tag flag, so it is discarded.
			    bool unused;
			    return FromXml(o, out unused);
		    }
		}
		/// <summary>
		/// Reads one element from the scanner's cursor, which sits just past the element name, as
		/// the child calls below show: first the attributes, then the children when content
		/// follows. bScanEndTag tells the caller whether it still has to consume this element's end
		/// tag.
		/// </summary>
		internal static unsafe CRYPTO_MODULE_INSTANTIATION FromXml(XmlScanner s, out bool bScanEndTag)
		{
			// All fields start null; only those found in the input are filled.
			CRYPTO_MODULE_INSTANTIATION result_ = new CRYPTO_MODULE_INSTANTIATION();
			// These flags turn a repeated attribute into an error instead of a silent overwrite.
			bool b_S = false;
			bool b_T = false;
			bool b_UUID = false;
			while (true)
			{
				// Each pass tries S, then T, then UUID against the units at the cursor. LastTag is
				// set to the candidate name before each comparison.
				s.SkipWhitespace();
				s.Ensure(5);
				s.LastTag = "S";
				// s.Xml is a base address and s.i a UTF-16 unit index, so s.i << 1 is the byte
				// offset. Reading a uint compares two units in one step against a packed constant.
				if (*(uint*)((nint)s.Xml + (nint)((s.i << 1))) == 3997779)
				{
					// Advances over the units just compared before ScanId reads the value.
					s.i += 2u;
					if (b_S)
					{
						// A second S in the same start tag throws GenericTag__multiple with the
						// current line.
						throw new XmlScanException(Error.GenericTag__multiple, "S", s.Line);
					}
					result_.m_S = s.ScanId();
					b_S = true;
				}
				else
				{
					s.LastTag = "T";
					if (*(uint*)((nint)s.Xml + (nint)((s.i << 1))) == 3997780)
					{
						s.i += 2u;
						if (b_T)
						{
							throw new XmlScanException(Error.GenericTag__multiple, "T", s.Line);
						}
						result_.m_T = s.ScanId();
						b_T = true;
					}
					else
					{
						s.LastTag = "UUID";
						// The single-unit test rejects most positions before the wider comparison.
						// The OR of the long and ushort differences is zero only when both parts
						// match.
						if (*(ushort*)((nint)s.Xml + (nint)((s.i << 1))) == 85 && (*(long*)((nint)s.Xml + (nint)((s.i << 1))) - 19140611954507861L | (uint)(*(ushort*)((nint)s.Xml + (nint)((s.i + 4) << 1)) - 61)) == (0))
						{
							// Five units are consumed here, against two for S and T, matching the
							// width of the comparison.
							s.i += 5u;
							if (b_UUID)
							{
								throw new XmlScanException(Error.GenericTag__multiple, "UUID", s.Line);
							}
							result_.m_UUID = s.ScanId();
							b_UUID = true;
						}
						else
						{
							// Either of the two markers that end the attribute list stops the
							// loop. The second marker spans two units, so the following unit is
							// checked as well.
							if (*(ushort*)((nint)s.Xml + (nint)((s.i << 1))) == 62 || *(ushort*)((nint)s.Xml + (nint)((s.i << 1))) == 47 && *(ushort*)((nint)s.Xml + (nint)((s.i + 1) << 1)) == 62)
							{
								break;
							}
							// Anything else at the cursor goes to SkipTagWithParams, and the loop
							// tries again from the new position.
							s.SkipTagWithParams();
						}
					}
				}
			}
			// The attribute phase is over, so LastTag is cleared.
			s.LastTag = null;
			bScanEndTag = true;
			// The single-unit marker is consumed and leaves bScanEndTag true, meaning children and
			// an end tag follow. For the two-unit form, SkipTag's return value decides.
			if (*(ushort*)((nint)s.Xml + (nint)((s.i << 1))) == 62)
			{
				s.i++;
			}
			else
			{
				bScanEndTag = s.SkipTag();
			}
			// Children are read only when content follows; otherwise the result carries attributes
			// only.
			if (bScanEndTag)
			{
				s.SkipWhitespace();
				// Each child is tried one level deeper, with its name stored in TagPath at that
				// depth before matching. Depth is restored after the attempt whether or not it
				// matched.
				s.Depth++;
				s.TagPath[s.Depth] = "SHORT-NAME";
				// Covers the start marker, the ten name units and one more unit for IsNameEnd:
				// 1+10+1 = 12. The advance below is 11, leaving the cursor on the unit after the
				// name.
				s.Ensure(12);
				// Matches the start marker, then one name unit as a quick filter, then the packed
				// name chunks. IsNameEnd(11u) finally checks the unit after the name.
				if (*(ushort*)((nint)s.Xml + (nint)((s.i << 1))) == 60 && *(ushort*)((nint)s.Xml + (nint)((s.i + 4) << 1)) == 82 && (*(long*)((nint)s.Xml + (nint)((s.i + 1) << 1)) - 23081287397408851L | *(long*)((nint)s.Xml + (nint)((s.i + 5) << 1)) - 18296208496590932L | (uint)(*(uint*)((nint)s.Xml + (nint)((s.i + 9) << 1)) - 4522061)) == (0) && s.IsNameEnd(11u))
				{
					s.i += 11u;
					bool bScanEndTag_SHORT_NAME;
					// The child parser runs on the same scanner and reports through its own flag
					// whether an end tag remains to be consumed here.
					result_.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bScanEndTag_SHORT_NAME);
					if (bScanEndTag_SHORT_NAME)
					{
						// Ensure(13) covers the two-unit end marker, ten name units and one
						// following unit. The ORed chunk differences are zero only on an exact
						// match.
						s.Ensure(13);
						if (((*(uint*)((nint)s.Xml + (nint)((s.i << 1))) - 3080252) | *(long*)((nint)s.Xml + (nint)((s.i + 2) << 1)) - 23081287397408851L | *(long*)((nint)s.Xml + (nint)((s.i + 6) << 1)) - 18296208496590932L | (uint)(*(uint*)((nint)s.Xml + (nint)((s.i + 10) << 1)) - 4522061)) != (0))
						{
							// A mismatch goes to AssertEndTag with the expected name. The cursor
							// still advances by 12 afterwards.
							s.AssertEndTag("SHORT-NAME");
						}
						s.i += 12u;
						// After the name, the single-unit marker is consumed directly; anything
						// else goes to SkipEndTag.
						if (*(ushort*)((nint)s.Xml + (nint)((s.i << 1))) == 62)
						{
							s.i++;
						}
						else
						{
							s.SkipEndTag();
						}
					}
				}
				else
				{
					// SHORT-NAME is the only mandatory child. Its absence throws
					// MandatorySubelement with the current line, while every later child may be
					// missing.
					throw new XmlScanException(Error.MandatorySubelement, "SHORT-NAME", s.Line);
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.TagPath[s.Depth] = "SHORT-NAME-FRAGMENTS";
				s.Ensure(22);
				// The optional children follow the same pattern. An unmatched one leaves its field
				// null and the cursor moved only past whitespace, so the next expected child is
				// tried at that position.
				if (*(ushort*)((nint)s.Xml + (nint)((s.i << 1))) == 60 && *(ushort*)((nint)s.Xml + (nint)((s.i + 4) << 1)) == 82 && (*(long*)((nint)s.Xml + (nint)((s.i + 1) << 1)) - 23081287397408851L | *(long*)((nint)s.Xml + (nint)((s.i + 5) << 1)) - 18296208496590932L | *(long*)((nint)s.Xml + (nint)((s.i + 9) << 1)) - 19703441647796301L | *(long*)((nint)s.Xml + (nint)((s.i + 13) << 1)) - 21673878153658450L | *(long*)((nint)s.Xml + (nint)((s.i + 17) << 1)) - 23362783849349189L) == (0) && s.IsNameEnd(21u))
				{
					s.i += 21u;
					bool bScanEndTag_SHORT_NAME_FRAGMENTS;
					result_.m_SHORT_NAME_FRAGMENTS = CRYPTO_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS.FromXml(s, out bScanEndTag_SHORT_NAME_FRAGMENTS);
					if (bScanEndTag_SHORT_NAME_FRAGMENTS)
					{
						s.Ensure(23);
						if (((*(uint*)((nint)s.Xml + (nint)((s.i << 1))) - 3080252) | *(long*)((nint)s.Xml + (nint)((s.i + 2) << 1)) - 23081287397408851L | *(long*)((nint)s.Xml + (nint)((s.i + 6) << 1)) - 18296208496590932L | *(long*)((nint)s.Xml + (nint)((s.i + 10) << 1)) - 19703441647796301L | *(long*)((nint)s.Xml + (nint)((s.i + 14) << 1)) - 21673878153658450L | *(long*)((nint)s.Xml + (nint)((s.i + 18) << 1)) - 23362783849349189L) != (0))
						{
							s.AssertEndTag("SHORT-NAME-FRAGMENTS");
						}
						// For this end tag the advance is 2 marker units plus 20 name units = 22.
						s.i += 22u;
						if (*(ushort*)((nint)s.Xml + (nint)((s.i << 1))) == 62)
						{
							s.i++;
						}
						else
						{
							s.SkipEndTag();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.TagPath[s.Depth] = "LONG-NAME";
				s.Ensure(11);
				if (*(ushort*)((nint)s.Xml + (nint)((s.i << 1))) == 60 && *(ushort*)((nint)s.Xml + (nint)((s.i + 4) << 1)) == 71 && (*(long*)((nint)s.Xml + (nint)((s.i + 1) << 1)) - 19985058359083084L | *(long*)((nint)s.Xml + (nint)((s.i + 5) << 1)) - 21673852384706605L | (uint)(*(ushort*)((nint)s.Xml + (nint)((s.i + 9) << 1)) - 69)) == (0) && s.IsNameEnd(10u))
				{
					s.i += 10u;
					bool bScanEndTag_LONG_NAME;
					result_.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bScanEndTag_LONG_NAME);
					if (bScanEndTag_LONG_NAME)
					{
						s.Ensure(12);
						if (((*(uint*)((nint)s.Xml + (nint)((s.i << 1))) - 3080252) | *(long*)((nint)s.Xml + (nint)((s.i + 2) << 1)) - 19985058359083084L | *(long*)((nint)s.Xml + (nint)((s.i + 6) << 1)) - 21673852384706605L | (uint)(*(ushort*)((nint)s.Xml + (nint)((s.i + 10) << 1)) - 69)) != (0))
						{
							s.AssertEndTag("LONG-NAME");
						}
						s.i += 11u;
						if (*(ushort*)((nint)s.Xml + (nint)((s.i << 1))) == 62)
						{
							s.i++;
						}
						else
						{
							s.SkipEndTag();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.TagPath[s.Depth] = "DESC";
				s.Ensure(6);
				// DESC has four name units, so a single long comparison covers the whole name.
				if (*(ushort*)((nint)s.Xml + (nint)((s.i << 1))) == 60 && *(ushort*)((nint)s.Xml + (nint)((s.i + 4) << 1)) == 67 && *(long*)((nint)s.Xml + (nint)((s.i + 1) << 1)) - 18859179926421572L == (0) && s.IsNameEnd(5u))
				{
					s.i += 5u;
					bool bScanEndTag_DESC;
					result_.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bScanEndTag_DESC);
					if (bScanEndTag_DESC)
					{
						s.Ensure(7);
						if (((*(uint*)((nint)s.Xml + (nint)((s.i << 1))) - 3080252) | *(long*)((nint)s.Xml + (nint)((s.i + 2) << 1)) - 18859179926421572L) != (0))
						{
							s.AssertEndTag("DESC");
						}
						s.i += 6u;
						if (*(ushort*)((nint)s.Xml + (nint)((s.i << 1))) == 62)
						{
							s.i++;
						}
						else
						{
							s.SkipEndTag();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.TagPath[s.Depth] = "CATEGORY";
				s.Ensure(10);
				if (*(ushort*)((nint)s.Xml + (nint)((s.i << 1))) == 60 && *(ushort*)((nint)s.Xml + (nint)((s.i + 4) << 1)) == 69 && (*(long*)((nint)s.Xml + (nint)((s.i + 1) << 1)) - 19422134174548035L | *(long*)((nint)s.Xml + (nint)((s.i + 5) << 1)) - 25051625119744071L) == (0) && s.IsNameEnd(9u))
				{
					s.i += 9u;
					bool bScanEndTag_CATEGORY;
					result_.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bScanEndTag_CATEGORY);
					if (bScanEndTag_CATEGORY)
					{
						s.Ensure(11);
						if (((*(uint*)((nint)s.Xml + (nint)((s.i << 1))) - 3080252) | *(long*)((nint)s.Xml + (nint)((s.i + 2) << 1)) - 19422134174548035L | *(long*)((nint)s.Xml + (nint)((s.i + 6) << 1)) - 25051625119744071L) != (0))
						{
							s.AssertEndTag("CATEGORY");
						}
						s.i += 10u;
						if (*(ushort*)((nint)s.Xml + (nint)((s.i << 1))) == 62)
						{
							s.i++;
						}
						else
						{
							s.SkipEndTag();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.TagPath[s.Depth] = "ADMIN-DATA";
				s.Ensure(12);
				if (*(ushort*)((nint)s.Xml + (nint)((s.i << 1))) == 60 && *(ushort*)((nint)s.Xml + (nint)((s.i + 4) << 1)) == 73 && (*(long*)((nint)s.Xml + (nint)((s.i + 1) << 1)) - 20548004016816193L | *(long*)((nint)s.Xml + (nint)((s.i + 5) << 1)) - 18296165546917966L | (uint)(*(uint*)((nint)s.Xml + (nint)((s.i + 9) << 1)) - 4259924)) == (0) && s.IsNameEnd(11u))
				{
					s.i += 11u;
					bool bScanEndTag_ADMIN_DATA;
					// The type name is qualified to keep it apart from the inherited ADMIN_DATA
					// member.
					result_.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bScanEndTag_ADMIN_DATA);
					if (bScanEndTag_ADMIN_DATA)
					{
						s.Ensure(13);
						if (((*(uint*)((nint)s.Xml + (nint)((s.i << 1))) - 3080252) | *(long*)((nint)s.Xml + (nint)((s.i + 2) << 1)) - 20548004016816193L | *(long*)((nint)s.Xml + (nint)((s.i + 6) << 1)) - 18296165546917966L | (uint)(*(uint*)((nint)s.Xml + (nint)((s.i + 10) << 1)) - 4259924)) != (0))
						{
							s.AssertEndTag("ADMIN-DATA");
						}
						s.i += 12u;
						if (*(ushort*)((nint)s.Xml + (nint)((s.i << 1))) == 62)
						{
							s.i++;
						}
						else
						{
							s.SkipEndTag();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.TagPath[s.Depth] = "INTRODUCTION";
				s.Ensure(14);
				if (*(ushort*)((nint)s.Xml + (nint)((s.i << 1))) == 60 && *(ushort*)((nint)s.Xml + (nint)((s.i + 4) << 1)) == 82 && (*(long*)((nint)s.Xml + (nint)((s.i + 1) << 1)) - 23081308872638537L | *(long*)((nint)s.Xml + (nint)((s.i + 5) << 1)) - 18859188516290639L | *(long*)((nint)s.Xml + (nint)((s.i + 9) << 1)) - 21955387490631764L) == (0) && s.IsNameEnd(13u))
				{
					s.i += 13u;
					bool bScanEndTag_INTRODUCTION;
					result_.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bScanEndTag_INTRODUCTION);
					if (bScanEndTag_INTRODUCTION)
					{
						s.Ensure(15);
						if (((*(uint*)((nint)s.Xml + (nint)((s.i << 1))) - 3080252) | *(long*)((nint)s.Xml + (nint)((s.i + 2) << 1)) - 23081308872638537L | *(long*)((nint)s.Xml + (nint)((s.i + 6) << 1)) - 18859188516290639L | *(long*)((nint)s.Xml + (nint)((s.i + 10) << 1)) - 21955387490631764L) != (0))
						{
							s.AssertEndTag("INTRODUCTION");
						}
						s.i += 14u;
						if (*(ushort*)((nint)s.Xml + (nint)((s.i << 1))) == 62)
						{
							s.i++;
						}
						else
						{
							s.SkipEndTag();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.TagPath[s.Depth] = "ANNOTATIONS";
				s.Ensure(13);
				if (*(ushort*)((nint)s.Xml + (nint)((s.i << 1))) == 60 && *(ushort*)((nint)s.Xml + (nint)((s.i + 4) << 1)) == 79 && (*(long*)((nint)s.Xml + (nint)((s.i + 1) << 1)) - 22236858172702785L | *(long*)((nint)s.Xml + (nint)((s.i + 5) << 1)) - 20548034081390676L | (uint)(*(uint*)((nint)s.Xml + (nint)((s.i + 9) << 1)) - 5111887) | (uint)(*(ushort*)((nint)s.Xml + (nint)((s.i + 11) << 1)) - 83)) == (0) && s.IsNameEnd(12u))
				{
					s.i += 12u;
					bool bScanEndTag_ANNOTATIONS;
					result_.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bScanEndTag_ANNOTATIONS);
					if (bScanEndTag_ANNOTATIONS)
					{
						s.Ensure(14);
						if (((*(uint*)((nint)s.Xml + (nint)((s.i << 1))) - 3080252) | *(long*)((nint)s.Xml + (nint)((s.i + 2) << 1)) - 22236858172702785L | *(long*)((nint)s.Xml + (nint)((s.i + 6) << 1)) - 20548034081390676L | (uint)(*(uint*)((nint)s.Xml + (nint)((s.i + 10) << 1)) - 5111887) | (uint)(*(ushort*)((nint)s.Xml + (nint)((s.i + 12) << 1)) - 83)) != (0))
						{
							s.AssertEndTag("ANNOTATIONS");
						}
						s.i += 13u;
						if (*(ushort*)((nint)s.Xml + (nint)((s.i << 1))) == 62)
						{
							s.i++;
						}
						else
						{
							s.SkipEndTag();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.TagPath[s.Depth] = "CERTIFICATE-TO-KEY-SLOT-MAPPINGS";
				s.Ensure(34);
				// This is the longest name, at 32 units: Ensure(34) = 1+32+1 and the advance is
				// 33. Its end tag needs Ensure(35) and an advance of 34.
				if (*(ushort*)((nint)s.Xml + (nint)((s.i << 1))) == 60 && *(ushort*)((nint)s.Xml + (nint)((s.i + 4) << 1)) == 84 && (*(long*)((nint)s.Xml + (nint)((s.i + 1) << 1)) - 23644250235535427L | *(long*)((nint)s.Xml + (nint)((s.i + 5) << 1)) - 18859136976814153L | *(long*)((nint)s.Xml + (nint)((s.i + 9) << 1)) - 12666670310228033L | *(long*)((nint)s.Xml + (nint)((s.i + 13) << 1)) - 21110816532004948L | *(long*)((nint)s.Xml + (nint)((s.i + 17) << 1)) - 23362616346345541L | *(long*)((nint)s.Xml + (nint)((s.i + 21) << 1)) - 12666734734409804L | *(long*)((nint)s.Xml + (nint)((s.i + 25) << 1)) - 22518341738496077L | *(long*)((nint)s.Xml + (nint)((s.i + 29) << 1)) - 23362728014774345L) == (0) && s.IsNameEnd(33u))
				{
					s.i += 33u;
					bool bScanEndTag_CERTIFICATE_TO_KEY_SLOT_MAPPINGS;
					result_.m_CERTIFICATE_TO_KEY_SLOT_MAPPINGS = CRYPTO_MODULE_INSTANTIATIONCERTIFICATE_TO_KEY_SLOT_MAPPINGS.FromXml(s, out bScanEndTag_CERTIFICATE_TO_KEY_SLOT_MAPPINGS);
					if (bScanEndTag_CERTIFICATE_TO_KEY_SLOT_MAPPINGS)
					{
						s.Ensure(35);
						if (((*(uint*)((nint)s.Xml + (nint)((s.i << 1))) - 3080252) | *(long*)((nint)s.Xml + (nint)((s.i + 2) << 1)) - 23644250235535427L | *(long*)((nint)s.Xml + (nint)((s.i + 6) << 1)) - 18859136976814153L | *(long*)((nint)s.Xml + (nint)((s.i + 10) << 1)) - 12666670310228033L | *(long*)((nint)s.Xml + (nint)((s.i + 14) << 1)) - 21110816532004948L | *(long*)((nint)s.Xml + (nint)((s.i + 18) << 1)) - 23362616346345541L | *(long*)((nint)s.Xml + (nint)((s.i + 22) << 1)) - 12666734734409804L | *(long*)((nint)s.Xml + (nint)((s.i + 26) << 1)) - 22518341738496077L | *(long*)((nint)s.Xml + (nint)((s.i + 30) << 1)) - 23362728014774345L) != (0))
						{
							s.AssertEndTag("CERTIFICATE-TO-KEY-SLOT-MAPPINGS");
						}
						s.i += 34u;
						if (*(ushort*)((nint)s.Xml + (nint)((s.i << 1))) == 62)
						{
							s.i++;
						}
						else
						{
							s.SkipEndTag();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.TagPath[s.Depth] = "CRYPTO-CERTIFICATES";
				s.Ensure(21);
				if (*(ushort*)((nint)s.Xml + (nint)((s.i << 1))) == 60 && *(ushort*)((nint)s.Xml + (nint)((s.i + 4) << 1)) == 80 && (*(long*)((nint)s.Xml + (nint)((s.i + 1) << 1)) - 22518380394315843L | *(long*)((nint)s.Xml + (nint)((s.i + 5) << 1)) - 18859016718319700L | *(long*)((nint)s.Xml + (nint)((s.i + 9) << 1)) - 20548034082504773L | *(long*)((nint)s.Xml + (nint)((s.i + 13) << 1)) - 18296161253785670L | (uint)(*(uint*)((nint)s.Xml + (nint)((s.i + 17) << 1)) - 4522068) | (uint)(*(ushort*)((nint)s.Xml + (nint)((s.i + 19) << 1)) - 83)) == (0) && s.IsNameEnd(20u))
				{
					s.i += 20u;
					bool bScanEndTag_CRYPTO_CERTIFICATES;
					result_.m_CRYPTO_CERTIFICATES = CRYPTO_MODULE_INSTANTIATIONCRYPTO_CERTIFICATES.FromXml(s, out bScanEndTag_CRYPTO_CERTIFICATES);
					if (bScanEndTag_CRYPTO_CERTIFICATES)
					{
						s.Ensure(22);
						if (((*(uint*)((nint)s.Xml + (nint)((s.i << 1))) - 3080252) | *(long*)((nint)s.Xml + (nint)((s.i + 2) << 1)) - 22518380394315843L | *(long*)((nint)s.Xml + (nint)((s.i + 6) << 1)) - 18859016718319700L | *(long*)((nint)s.Xml + (nint)((s.i + 10) << 1)) - 20548034082504773L | *(long*)((nint)s.Xml + (nint)((s.i + 14) << 1)) - 18296161253785670L | (uint)(*(uint*)((nint)s.Xml + (nint)((s.i + 18) << 1)) - 4522068) | (uint)(*(ushort*)((nint)s.Xml + (nint)((s.i + 20) << 1)) - 83)) != (0))
						{
							s.AssertEndTag("CRYPTO-CERTIFICATES");
						}
						s.i += 21u;
						if (*(ushort*)((nint)s.Xml + (nint)((s.i << 1))) == 62)
						{
							s.i++;
						}
						else
						{
							s.SkipEndTag();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.TagPath[s.Depth] = "CRYPTO-PROVIDERS";
				s.Ensure(18);
				// This is the last child in the sequence. Anything after it is left for the
				// caller.
				if (*(ushort*)((nint)s.Xml + (nint)((s.i << 1))) == 60 && *(ushort*)((nint)s.Xml + (nint)((s.i + 4) << 1)) == 80 && (*(long*)((nint)s.Xml + (nint)((s.i + 1) << 1)) - 22518380394315843L | *(long*)((nint)s.Xml + (nint)((s.i + 5) << 1)) - 22518191415558228L | *(long*)((nint)s.Xml + (nint)((s.i + 9) << 1)) - 20548042672242770L | *(long*)((nint)s.Xml + (nint)((s.i + 13) << 1)) - 23362775258824772L) == (0) && s.IsNameEnd(17u))
				{
					s.i += 17u;
					bool bScanEndTag_CRYPTO_PROVIDERS;
					result_.m_CRYPTO_PROVIDERS = CRYPTO_MODULE_INSTANTIATIONCRYPTO_PROVIDERS.FromXml(s, out bScanEndTag_CRYPTO_PROVIDERS);
					if (bScanEndTag_CRYPTO_PROVIDERS)
					{
						s.Ensure(19);
						if (((*(uint*)((nint)s.Xml + (nint)((s.i << 1))) - 3080252) | *(long*)((nint)s.Xml + (nint)((s.i + 2) << 1)) - 22518380394315843L | *(long*)((nint)s.Xml + (nint)((s.i + 6) << 1)) - 22518191415558228L | *(long*)((nint)s.Xml + (nint)((s.i + 10) << 1)) - 20548042672242770L | *(long*)((nint)s.Xml + (nint)((s.i + 14) << 1)) - 23362775258824772L) != (0))
						{
							s.AssertEndTag("CRYPTO-PROVIDERS");
						}
						s.i += 18u;
						if (*(ushort*)((nint)s.Xml + (nint)((s.i << 1))) == 62)
						{
							s.i++;
						}
						else
						{
							s.SkipEndTag();
						}
					}
				}
				// After the last child the depth is back at this element's level. The cursor is
				// left at this element's end tag, which the caller consumes when bScanEndTag is
				// true, just as this method does for its children.
				s.Depth--;
				s.SkipWhitespace();
			}
			else
			{
				// With no content, only the whitespace after the start tag is skipped.
				s.SkipWhitespace();
			}
			return result_;
		}
		#endregion
		/// <summary>
		/// Empty constructor: every field starts null, and FromXml fills the fields from the input.
		/// </summary>
		public CRYPTO_MODULE_INSTANTIATION()
		{
		}
	}
	#endregion
}
