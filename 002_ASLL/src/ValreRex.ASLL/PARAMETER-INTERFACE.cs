/*
 * Reads and writes one PARAMETER-INTERFACE XML element for a typed object model. ToXml writes the
 * S, T and UUID attributes and then every non-null child element in a fixed order. FromXml walks
 * the same element with a character-pointer scanner and fills a new instance. Both directions use
 * one child order, from SHORT-NAME through PARAMETERS, so a change to one list must be made in the
 * other as well. The parser moves the scanner position iP by hand and pushes and pops the scanner
 * depth around each child slot, so iXmlDepth ends where it started. Each child object reads and
 * writes itself through its own ToXml and FromXmlInternal_0.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PARAMETER_INTERFACE;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;



namespace ValreRex.ASLL
{
	// Klasse fuer Parameter-Schnittstellen
	public class PARAMETER_INTERFACE : ARATPBluePrint
	{
		/// <summary>
		/// Each child slot starts as null, and null means the element is absent: ToXml skips it,
		/// and FromXmlInternal_0 leaves it null when the tag is not found. The attribute fields and
		/// the remaining children used below are inherited.
		/// </summary>
		protected PARAMETER_INTERFACESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS = null;
		protected VARIATION_POINT m_VARIATION_POINT = null;
		protected PARAMETER_INTERFACEBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS = null;
		protected BOOLEAN m_IS_SERVICE = null;
		protected PARAMETER_INTERFACENAMESPACES m_NAMESPACES = null;
		protected SERVICE_PROVIDER_ENUM m_SERVICE_KIND = null;
		protected PARAMETER_INTERFACEPARAMETERS m_PARAMETERS = null;

		public PARAMETER_INTERFACESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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


		public PARAMETER_INTERFACEBLUEPRINT_POLICYS BLUEPRINT_POLICYS
		{
			get
			{
				return m_BLUEPRINT_POLICYS;
			}
			set
			{
				m_BLUEPRINT_POLICYS = value;
			}
		}


		public BOOLEAN IS_SERVICE
		{
			get
			{
				return m_IS_SERVICE;
			}
			set
			{
				m_IS_SERVICE = value;
			}
		}


		public PARAMETER_INTERFACENAMESPACES NAMESPACES
		{
			get
			{
				return m_NAMESPACES;
			}
			set
			{
				m_NAMESPACES = value;
			}
		}


		public SERVICE_PROVIDER_ENUM SERVICE_KIND
		{
			get
			{
				return m_SERVICE_KIND;
			}
			set
			{
				m_SERVICE_KIND = value;
			}
		}


		public PARAMETER_INTERFACEPARAMETERS PARAMETERS
		{
			get
			{
				return m_PARAMETERS;
			}
			set
			{
				m_PARAMETERS = value;
			}
		}


		/// <summary>
		/// Public entry point. It writes the element through ToXml_ and then a CR LF pair, so a
		/// top-level element ends its own line; ToXml_ alone leaves the writer right after the end
		/// tag.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			ToXml_(sbXml, sTag, sType);
			sbXml.ApppendConstCharU8('\r', '\n');
		}


		/// <summary>
		/// Writes the start tag with its attributes, then the children in the order the reader
		/// expects, then the end tag. sType is the type name the caller expects at this position.
		/// </summary>
		internal void ToXml_(XmlStreamWriter sbXml, string sTag, string sType)
		{
			int iSize;

			// Capacity hint: fixed amounts plus the tag length plus eight per character of each
			// present attribute. For sTag "PARAMETER-INTERFACE" (19 chars), S and T null and a
			// 36-char UUID, this gives 5+19+5+0+5+0+8+288+19+12 = 361. Child elements do not enter
			// this sum.
			iSize =
				5 + sTag.Length + 5 + (m_S != null ? m_S.Length*8: 0) +
				5 + (m_T != null ? m_T.Length*8: 0) + 8 +
				(m_UUID != null ? m_UUID.Length*8: 0) + 19 + 12;

			sbXml.AddCapacity((uint)iSize);
			sbXml.ApppendConstCharU8('<');
			sbXml.ApppendConstCharU8(sTag);
			// When the caller expects some other type at this position, the element names its
			// concrete type in xsi:type. When sType already equals "PARAMETER-INTERFACE", the
			// attribute is left out.
			if(sType != "PARAMETER-INTERFACE")
			{
				sbXml.ApppendConstCharU8(" xsi:type=\"PARAMETER-INTERFACE\"");
			}
			// An attribute is written only when its value is non-null; an empty string still
			// produces the attribute with empty quotes.
			if(m_S != null)
			{
				sbXml.ApppendConstCharU8(" S=\"");
				sbXml.AppendInlineString(m_S);
				sbXml.ApppendConstCharU8('"');
			}
			if(m_T != null)
			{
				sbXml.ApppendConstCharU8(" T=\"");
				sbXml.AppendInlineString(m_T);
				sbXml.ApppendConstCharU8('"');
			}
			if(m_UUID != null)
			{
				sbXml.ApppendConstCharU8(" UUID=\"");
				sbXml.AppendInlineString(m_UUID);
				sbXml.ApppendConstCharU8('"');
			}
			// The start tag is closed and a line break is written before any child, even when no
			// child follows.
			sbXml.ApppendConstCharU8('>', '\r', '\n');

			// SHORT-NAME is the only slot the reader requires, so output written while
			// m_SHORT_NAME is null is refused with MissingElement when this class reads it back.
			if(m_SHORT_NAME != null)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}

			if(m_SHORT_NAME_FRAGMENTS != null)
			{
				// The two-argument calls pass only the tag name. The three-argument calls also
				// pass the type name expected at that position, just as sType is passed into this
				// method.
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

			if(m_VARIATION_POINT != null)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}

			if(m_BLUEPRINT_POLICYS != null)
			{
				m_BLUEPRINT_POLICYS.ToXml(sbXml, "BLUEPRINT-POLICYS");
			}

			if(m_SHORT_NAME_PATTERN != null)
			{
				m_SHORT_NAME_PATTERN.ToXml(sbXml, "SHORT-NAME-PATTERN", "STRING");
			}

			if(m_IS_SERVICE != null)
			{
				m_IS_SERVICE.ToXml(sbXml, "IS-SERVICE", "BOOLEAN");
			}

			if(m_NAMESPACES != null)
			{
				m_NAMESPACES.ToXml(sbXml, "NAMESPACES");
			}

			if(m_SERVICE_KIND != null)
			{
				m_SERVICE_KIND.ToXml(sbXml, "SERVICE-KIND", "SERVICE-PROVIDER-ENUM");
			}

			if(m_PARAMETERS != null)
			{
				m_PARAMETERS.ToXml(sbXml, "PARAMETERS");
			}

			// The end tag uses the same sTag as the start tag, so the name the caller chose is
			// kept on both ends.
			sbXml.ApppendEndTag(sTag);
		}


		/// <summary>
		/// Parses a string whose root is a PARAMETER-INTERFACE element; `new` hides the base
		/// FromXml so the result is typed as this class. The using block disposes the scanner
		/// whether parsing returns or throws. The out flag is dropped because nothing after the
		/// root is read here.
		/// </summary>
		public static new PARAMETER_INTERFACE FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using(XmlScanner s = new XmlScanner(sXml, "PARAMETER-INTERFACE", false))
			{
				bool bScanEndTag;
				return FromXmlInternal_0(s, out bScanEndTag);
			}
		}


		/// <summary>
		/// Starts with iP just after the element name in the start tag, which is where callers
		/// leave it after matching '&lt;NAME'. On return, bScanEndTag tells the caller whether this
		/// element's closing tag is still to be read. It is true when a '&gt;' start tag was
		/// consumed, and otherwise it takes ScanEndElement's result.
		/// </summary>
		internal static unsafe PARAMETER_INTERFACE FromXmlInternal_0(XmlScanner s, out bool bScanEndTag)
		{
			PARAMETER_INTERFACE x = new PARAMETER_INTERFACE();

			bool bS = false;
			bool bT = false;
			bool bUUID = false;

			// Attribute loop. Each pass skips whitespace and tries S, T and UUID in turn; a match
			// reads the value and starts the next pass. The loop ends only at '>' or '/>', and any
			// other attribute is passed to SkipIllegalAttr.
			while(true)
			{
				s.SkipSpace();
				// Five characters cover the longest test below, 'UUID='.
				s.EnsureChars(5);
				// sCurAttrName is set before each test, so the scanner holds the name of the
				// attribute being tried while it reads or reports on it.
				s.sCurAttrName = "S";
				if(
					s.pXmlZ[s.iP + 0] == 'S' && s.pXmlZ[s.iP + 1] == '=')
				{
					s.iP += 2;
					// Each attribute may appear once. A second S, T or UUID throws Error.Duplicate
					// with the element name, after iP has already moved past the name and '='.
					if(bS)
					{
						throw new XmlScanException(Error.Duplicate,
							"S", s.sCurXmlElementName);
					}

					// GetAttrValue starts right after the '=' that iP has just passed.
					x.m_S = s.GetAttrValue();
					bS = true;
					continue;
				}

				s.sCurAttrName = "T";
				if(
					s.pXmlZ[s.iP + 0] == 'T' && s.pXmlZ[s.iP + 1] == '=')
				{
					s.iP += 2;
					if(bT)
					{
						throw new XmlScanException(Error.Duplicate,
							"T", s.sCurXmlElementName);
					}

					x.m_T = s.GetAttrValue();
					bT = true;
					continue;
				}

				s.sCurAttrName = "UUID";
				// Four UTF-16 characters are compared in one 64-bit read, with the first character
				// in the low 16 bits: 'U' + 'U'<<16 + 'I'<<32 + 'D'<<48. This matches memory order
				// on little-endian hardware. The single-character test before it rules out most
				// mismatches early. The '=' at +4 keeps a longer name that begins with UUID from
				// matching.
				if(
					s.pXmlZ[s.iP + 0] == 'U' && *(long*)&s.pXmlZ[s.iP + 0] ==
					('U' + 'U'*0x10000L + 'I'*0x100000000L + 'D'*0x1000000000000L) &&
					s.pXmlZ[s.iP + 4] == '=')
				{
					s.iP += 5;

					if(bUUID)
					{
						throw new XmlScanException(Error.Duplicate,
							"UUID", s.sCurXmlElementName);
					}

					x.m_UUID = s.GetAttrValue();
					bUUID = true;
					continue;
				}

				// A lone '>' ends the start tag with content to follow, and '/>' marks an empty
				// element. Both leave iP on that character for the test below.
				if(*(ushort*)&s.pXmlZ[s.iP + 0] == ('>') || 
					(*(ushort*)&s.pXmlZ[s.iP + 0] == ('/') && *(ushort*)&s.pXmlZ[s.iP + 1] == ('>')))
				{
					break;
				}

				s.SkipIllegalAttr();
			}

			// Cleared once the attributes are done, so it no longer names an attribute while child
			// elements are scanned.
			s.sCurAttrName = null;

			bScanEndTag = true;

			// '>' means children may follow, so it is consumed and bScanEndTag stays true.
			// Otherwise iP is on '/', and ScanEndElement decides the flag.
			if(*(ushort*)&s.pXmlZ[s.iP + 0] == '>')
			{
				++s.iP;
			}
			else
			{
				bScanEndTag = s.ScanEndElement();
			}

			// Children are read only after a '>' start tag. Each slot is tried once, in this
			// order. An optional slot whose tag is not at iP is skipped without moving iP.
			if(bScanEndTag)
			{
				s.SkipSpace();

				// The depth is pushed and the expected name stored before matching, so the name
				// stack reads SHORT-NAME while it is scanned or reported missing. '<SHORT-NAME' is
				// 11 characters, and twelve are ensured before the packed reads.
				++s.iXmlDepth;
				s.sXmlElNames[s.iXmlDepth] = "SHORT-NAME";
				s.EnsureChars(12);

				// '<' is checked, then name characters 1–4 and 5–8 as 64-bit reads and 9–10 as a
				// 32-bit read. The same prefix also begins '<SHORT-NAME-FRAGMENTS' and
				// '<SHORT-NAME-PATTERN', so the character match alone cannot tell these apart;
				// CanScan(11) is also required.
				if(s.pXmlZ[s.iP + 0] == '<' && s.pXmlZ[s.iP + 1] == 'S' &&
					*(long*)&s.pXmlZ[s.iP + 1] == ('S' + 'H'*0x10000L + 'O'*0x100000000L + 'R'*0x1000000000000L) &&
					*(long*)&s.pXmlZ[s.iP + 5] == ('T' + '-'*0x10000L + 'N'*0x100000000L + 'A'*0x1000000000000L) &&
					*(uint*)&s.pXmlZ[s.iP + 9] == ('M' + 'E'*0x10000u) && s.CanScan(11))
				{
					// iP now sits just after the element name, where the child's FromXmlInternal_0
					// expects to start reading attributes.
					s.iP += 11;

					bool bScanEnd_;
					x.m_SHORT_NAME = IDENTIFIER.FromXmlInternal_0(s, out bScanEnd_);

					// This runs only when the child reports its closing tag pending.
					// '</SHORT-NAME' is 12 characters, so 13 are ensured and the packed compare is
					// tried; a mismatch goes to ScanCloseTag with the expected name. Then iP moves
					// 12, and either '>' is consumed or FinishCloseTag is called.
					if(bScanEnd_)
					{
						s.EnsureChars(13);

						if(*(uint*)&s.pXmlZ[s.iP + 0] != ('<' + '/'*0x10000u) ||
							*(long*)&s.pXmlZ[s.iP + 2] != ('S' + 'H'*0x10000L + 'O'*0x100000000L + 'R'*0x1000000000000L) ||
							*(long*)&s.pXmlZ[s.iP + 6] != ('T' + '-'*0x10000L + 'N'*0x100000000L + 'A'*0x1000000000000L) ||
							*(uint*)&s.pXmlZ[s.iP + 10] != ('M' + 'E'*0x10000u))
						{
							s.ScanCloseTag("SHORT-NAME");
						}

						s.iP += 12;

						if(*(ushort*)&s.pXmlZ[s.iP + 0] == ('>'))
						{
							++s.iP;
						}
						else
						{
							s.FinishCloseTag();
						}
					}

				}
				else
				{
					// SHORT-NAME is mandatory: without it, parsing stops with Error.MissingElement
					// naming the current element.
					throw new XmlScanException(Error.MissingElement,
						"SHORT-NAME", s.sCurXmlElementName);
				}

				// This pop matches the push before the slot, and every slot keeps the same pair.
				--s.iXmlDepth;
				s.SkipSpace();

				// Optional slots start here. When the tag does not match, nothing is read and iP
				// stays after the whitespace already skipped.
				++s.iXmlDepth;
				s.sXmlElNames[s.iXmlDepth] = "SHORT-NAME-FRAGMENTS";
				s.EnsureChars(22);

				// '<SHORT-NAME-FRAGMENTS' is 21 characters: '<' plus 64-bit reads at 1, 5, 9, 13
				// and 17 that cover the 20 name characters.
				if(s.pXmlZ[s.iP + 0] == '<' && s.pXmlZ[s.iP + 1] == 'S' &&
					*(long*)&s.pXmlZ[s.iP + 1] == ('S' + 'H'*0x10000L + 'O'*0x100000000L + 'R'*0x1000000000000L) &&
					*(long*)&s.pXmlZ[s.iP + 5] == ('T' + '-'*0x10000L + 'N'*0x100000000L + 'A'*0x1000000000000L) &&
					*(long*)&s.pXmlZ[s.iP + 9] == ('M' + 'E'*0x10000L + '-'*0x100000000L + 'F'*0x1000000000000L) &&
					*(long*)&s.pXmlZ[s.iP + 13] == ('R' + 'A'*0x10000L + 'G'*0x100000000L + 'M'*0x1000000000000L) &&
					*(long*)&s.pXmlZ[s.iP + 17] == ('E' + 'N'*0x10000L + 'T'*0x100000000L + 'S'*0x1000000000000L) &&
					s.CanScan(21))
				{
					s.iP += 21;

					bool bScanEnd_;
					x.m_SHORT_NAME_FRAGMENTS = PARAMETER_INTERFACESHORT_NAME_FRAGMENTS.FromXmlInternal_0(s, out bScanEnd_);

					if(bScanEnd_)
					{
						// '</SHORT-NAME-FRAGMENTS' is 22 characters, hence EnsureChars(23) and the
						// later advance of 22.
						s.EnsureChars(23);

						if(*(uint*)&s.pXmlZ[s.iP + 0] != ('<' + '/'*0x10000u) ||
							*(long*)&s.pXmlZ[s.iP + 2] != ('S' + 'H'*0x10000L + 'O'*0x100000000L + 'R'*0x1000000000000L) ||
							*(long*)&s.pXmlZ[s.iP + 6] != ('T' + '-'*0x10000L + 'N'*0x100000000L + 'A'*0x1000000000000L) ||
							*(long*)&s.pXmlZ[s.iP + 10] != ('M' + 'E'*0x10000L + '-'*0x100000000L + 'F'*0x1000000000000L) ||
							*(long*)&s.pXmlZ[s.iP + 14] != ('R' + 'A'*0x10000L + 'G'*0x100000000L + 'M'*0x1000000000000L) ||
							*(long*)&s.pXmlZ[s.iP + 18] != ('E' + 'N'*0x10000L + 'T'*0x100000000L + 'S'*0x1000000000000L))
						{
							s.ScanCloseTag("SHORT-NAME-FRAGMENTS");
						}

						s.iP += 22;

						if(*(ushort*)&s.pXmlZ[s.iP + 0] == ('>'))
						{
							++s.iP;
						}
						else
						{
							s.FinishCloseTag();
						}
					}

				}

				--s.iXmlDepth;
				s.SkipSpace();

				++s.iXmlDepth;
				s.sXmlElNames[s.iXmlDepth] = "LONG-NAME";
				s.EnsureChars(11);

				// '<LONG-NAME' is 10 characters: two 64-bit reads cover 'LONG' and '-NAM', and the
				// final 'E' is compared on its own.
				if(s.pXmlZ[s.iP + 0] == '<' && s.pXmlZ[s.iP + 1] == 'L' &&
					*(long*)&s.pXmlZ[s.iP + 1] == ('L' + 'O'*0x10000L + 'N'*0x100000000L + 'G'*0x1000000000000L) &&
					*(long*)&s.pXmlZ[s.iP + 5] == ('-' + 'N'*0x10000L + 'A'*0x100000000L + 'M'*0x1000000000000L) &&
					s.pXmlZ[s.iP + 9] == 'E' && s.CanScan(10))
				{
					s.iP += 10;

					bool bScanEnd_;
					x.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlInternal_0(s, out bScanEnd_);

					if(bScanEnd_)
					{
						s.EnsureChars(12);

						if(*(uint*)&s.pXmlZ[s.iP + 0] != ('<' + '/'*0x10000u) ||
							*(long*)&s.pXmlZ[s.iP + 2] != ('L' + 'O'*0x10000L + 'N'*0x100000000L + 'G'*0x1000000000000L) ||
							*(long*)&s.pXmlZ[s.iP + 6] != ('-' + 'N'*0x10000L + 'A'*0x100000000L + 'M'*0x1000000000000L) ||
							s.pXmlZ[s.iP + 10] != 'E')
						{
							s.ScanCloseTag("LONG-NAME");
						}

						s.iP += 11;

						if(*(ushort*)&s.pXmlZ[s.iP + 0] == ('>'))
						{
							++s.iP;
						}
						else
						{
							s.FinishCloseTag();
						}
					}

				}

				--s.iXmlDepth;
				s.SkipSpace();

				++s.iXmlDepth;
				s.sXmlElNames[s.iXmlDepth] = "DESC";
				s.EnsureChars(6);

				// '<DESC' needs only '<' and one 64-bit read, with CanScan(5) checked as well.
				if(s.pXmlZ[s.iP + 0] == '<' && s.pXmlZ[s.iP + 1] == 'D' &&
					*(long*)&s.pXmlZ[s.iP + 1] == ('D' + 'E'*0x10000L + 'S'*0x100000000L + 'C'*0x1000000000000L) &&
					s.CanScan(5))
				{
					s.iP += 5;

					bool bScanEnd_;
					x.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlInternal_0(s, out bScanEnd_);

					if(bScanEnd_)
					{
						s.EnsureChars(7);

						if(*(uint*)&s.pXmlZ[s.iP + 0] != ('<' + '/'*0x10000u) ||
							*(long*)&s.pXmlZ[s.iP + 2] != ('D' + 'E'*0x10000L + 'S'*0x100000000L + 'C'*0x1000000000000L))
						{
							s.ScanCloseTag("DESC");
						}

						s.iP += 6;

						if(*(ushort*)&s.pXmlZ[s.iP + 0] == ('>'))
						{
							++s.iP;
						}
						else
						{
							s.FinishCloseTag();
						}
					}

				}

				--s.iXmlDepth;
				s.SkipSpace();

				++s.iXmlDepth;
				s.sXmlElNames[s.iXmlDepth] = "CATEGORY";
				s.EnsureChars(10);

				// '<CATEGORY' is 9 characters, covered by two 64-bit reads, 'CATE' and 'GORY'.
				if(s.pXmlZ[s.iP + 0] == '<' && s.pXmlZ[s.iP + 1] == 'C' &&
					*(long*)&s.pXmlZ[s.iP + 1] == ('C' + 'A'*0x10000L + 'T'*0x100000000L + 'E'*0x1000000000000L) &&
					*(long*)&s.pXmlZ[s.iP + 5] == ('G' + 'O'*0x10000L + 'R'*0x100000000L + 'Y'*0x1000000000000L) &&
					s.CanScan(9))
				{
					s.iP += 9;

					bool bScanEnd_;
					x.m_CATEGORY = CATEGORY_STRING.FromXmlInternal_0(s, out bScanEnd_);

					if(bScanEnd_)
					{
						s.EnsureChars(11);

						if(*(uint*)&s.pXmlZ[s.iP + 0] != ('<' + '/'*0x10000u) ||
							*(long*)&s.pXmlZ[s.iP + 2] != ('C' + 'A'*0x10000L + 'T'*0x100000000L + 'E'*0x1000000000000L) ||
							*(long*)&s.pXmlZ[s.iP + 6] != ('G' + 'O'*0x10000L + 'R'*0x100000000L + 'Y'*0x1000000000000L))
						{
							s.ScanCloseTag("CATEGORY");
						}

						s.iP += 10;

						if(*(ushort*)&s.pXmlZ[s.iP + 0] == ('>'))
						{
							++s.iP;
						}
						else
						{
							s.FinishCloseTag();
						}
					}

				}

				--s.iXmlDepth;
				s.SkipSpace();

				++s.iXmlDepth;
				s.sXmlElNames[s.iXmlDepth] = "ADMIN-DATA";
				s.EnsureChars(12);

				// '<ADMIN-DATA' is 11 characters: 64-bit reads for 'ADMI' and 'N-DA', then a
				// 32-bit read for 'TA'.
				if(s.pXmlZ[s.iP + 0] == '<' && s.pXmlZ[s.iP + 1] == 'A' &&
					*(long*)&s.pXmlZ[s.iP + 1] == ('A' + 'D'*0x10000L + 'M'*0x100000000L + 'I'*0x1000000000000L) &&
					*(long*)&s.pXmlZ[s.iP + 5] == ('N' + '-'*0x10000L + 'D'*0x100000000L + 'A'*0x1000000000000L) &&
					*(uint*)&s.pXmlZ[s.iP + 9] == ('T' + 'A'*0x10000u) && s.CanScan(11))
				{
					s.iP += 11;

					bool bScanEnd_;
					x.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXmlInternal_0(s, out bScanEnd_);

					if(bScanEnd_)
					{
						s.EnsureChars(13);

						if(*(uint*)&s.pXmlZ[s.iP + 0] != ('<' + '/'*0x10000u) ||
							*(long*)&s.pXmlZ[s.iP + 2] != ('A' + 'D'*0x10000L + 'M'*0x100000000L + 'I'*0x1000000000000L) ||
							*(long*)&s.pXmlZ[s.iP + 6] != ('N' + '-'*0x10000L + 'D'*0x100000000L + 'A'*0x1000000000000L) ||
							*(uint*)&s.pXmlZ[s.iP + 10] != ('T' + 'A'*0x10000u))
						{
							s.ScanCloseTag("ADMIN-DATA");
						}

						s.iP += 12;

						if(*(ushort*)&s.pXmlZ[s.iP + 0] == ('>'))
						{
							++s.iP;
						}
						else
						{
							s.FinishCloseTag();
						}
					}

				}

				--s.iXmlDepth;
				s.SkipSpace();

				++s.iXmlDepth;
				s.sXmlElNames[s.iXmlDepth] = "INTRODUCTION";
				s.EnsureChars(14);

				// '<INTRODUCTION' is 13 characters, covered by three 64-bit reads of four name
				// characters each.
				if(s.pXmlZ[s.iP + 0] == '<' && s.pXmlZ[s.iP + 1] == 'I' &&
					*(long*)&s.pXmlZ[s.iP + 1] == ('I' + 'N'*0x10000L + 'T'*0x100000000L + 'R'*0x1000000000000L) &&
					*(long*)&s.pXmlZ[s.iP + 5] == ('O' + 'D'*0x10000L + 'U'*0x100000000L + 'C'*0x1000000000000L) &&
					*(long*)&s.pXmlZ[s.iP + 9] == ('T' + 'I'*0x10000L + 'O'*0x100000000L + 'N'*0x1000000000000L) &&
					s.CanScan(13))
				{
					s.iP += 13;

					bool bScanEnd_;
					x.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlInternal_0(s, out bScanEnd_);

					if(bScanEnd_)
					{
						s.EnsureChars(15);

						if(*(uint*)&s.pXmlZ[s.iP + 0] != ('<' + '/'*0x10000u) ||
							*(long*)&s.pXmlZ[s.iP + 2] != ('I' + 'N'*0x10000L + 'T'*0x100000000L + 'R'*0x1000000000000L) ||
							*(long*)&s.pXmlZ[s.iP + 6] != ('O' + 'D'*0x10000L + 'U'*0x100000000L + 'C'*0x1000000000000L) ||
							*(long*)&s.pXmlZ[s.iP + 10] != ('T' + 'I'*0x10000L + 'O'*0x100000000L + 'N'*0x1000000000000L))
						{
							s.ScanCloseTag("INTRODUCTION");
						}

						s.iP += 14;

						if(*(ushort*)&s.pXmlZ[s.iP + 0] == ('>'))
						{
							++s.iP;
						}
						else
						{
							s.FinishCloseTag();
						}
					}

				}

				--s.iXmlDepth;
				s.SkipSpace();

				++s.iXmlDepth;
				s.sXmlElNames[s.iXmlDepth] = "ANNOTATIONS";
				s.EnsureChars(13);

				// '<ANNOTATIONS' mixes two 64-bit reads, one 32-bit read for 'ON' and a single
				// compare for the final 'S'.
				if(s.pXmlZ[s.iP + 0] == '<' && s.pXmlZ[s.iP + 1] == 'A' &&
					*(long*)&s.pXmlZ[s.iP + 1] == ('A' + 'N'*0x10000L + 'N'*0x100000000L + 'O'*0x1000000000000L) &&
					*(long*)&s.pXmlZ[s.iP + 5] == ('T' + 'A'*0x10000L + 'T'*0x100000000L + 'I'*0x1000000000000L) &&
					*(uint*)&s.pXmlZ[s.iP + 9] == ('O' + 'N'*0x10000u) &&
					s.pXmlZ[s.iP + 11] == 'S' && s.CanScan(12))
				{
					s.iP += 12;

					bool bScanEnd_;
					x.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXmlInternal_0(s, out bScanEnd_);

					if(bScanEnd_)
					{
						s.EnsureChars(14);

						if(*(uint*)&s.pXmlZ[s.iP + 0] != ('<' + '/'*0x10000u) ||
							*(long*)&s.pXmlZ[s.iP + 2] != ('A' + 'N'*0x10000L + 'N'*0x100000000L + 'O'*0x1000000000000L) ||
							*(long*)&s.pXmlZ[s.iP + 6] != ('T' + 'A'*0x10000L + 'T'*0x100000000L + 'I'*0x1000000000000L) ||
							*(uint*)&s.pXmlZ[s.iP + 10] != ('O' + 'N'*0x10000u) ||
							s.pXmlZ[s.iP + 12] != 'S')
						{
							s.ScanCloseTag("ANNOTATIONS");
						}

						s.iP += 13;

						if(*(ushort*)&s.pXmlZ[s.iP + 0] == ('>'))
						{
							++s.iP;
						}
						else
						{
							s.FinishCloseTag();
						}
					}

				}

				--s.iXmlDepth;
				s.SkipSpace();

				++s.iXmlDepth;
				s.sXmlElNames[s.iXmlDepth] = "VARIATION-POINT";
				s.EnsureChars(17);

				// '<VARIATION-POINT' is 16 characters: three 64-bit reads, a 32-bit read for 'IN'
				// and a final 'T'.
				if(s.pXmlZ[s.iP + 0] == '<' && s.pXmlZ[s.iP + 1] == 'V' &&
					*(long*)&s.pXmlZ[s.iP + 1] == ('V' + 'A'*0x10000L + 'R'*0x100000000L + 'I'*0x1000000000000L) &&
					*(long*)&s.pXmlZ[s.iP + 5] == ('A' + 'T'*0x10000L + 'I'*0x100000000L + 'O'*0x1000000000000L) &&
					*(long*)&s.pXmlZ[s.iP + 9] == ('N' + '-'*0x10000L + 'P'*0x100000000L + 'O'*0x1000000000000L) &&
					*(uint*)&s.pXmlZ[s.iP + 13] == ('I' + 'N'*0x10000u) &&
					s.pXmlZ[s.iP + 15] == 'T' && s.CanScan(16))
				{
					s.iP += 16;

					bool bScanEnd_;
					x.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXmlInternal_0(s, out bScanEnd_);

					if(bScanEnd_)
					{
						s.EnsureChars(18);

						if(*(uint*)&s.pXmlZ[s.iP + 0] != ('<' + '/'*0x10000u) ||
							*(long*)&s.pXmlZ[s.iP + 2] != ('V' + 'A'*0x10000L + 'R'*0x100000000L + 'I'*0x1000000000000L) ||
							*(long*)&s.pXmlZ[s.iP + 6] != ('A' + 'T'*0x10000L + 'I'*0x100000000L + 'O'*0x1000000000000L) ||
							*(long*)&s.pXmlZ[s.iP + 10] != ('N' + '-'*0x10000L + 'P'*0x100000000L + 'O'*0x1000000000000L) ||
							*(uint*)&s.pXmlZ[s.iP + 14] != ('I' + 'N'*0x10000u) ||
							s.pXmlZ[s.iP + 16] != 'T')
						{
							s.ScanCloseTag("VARIATION-POINT");
						}

						s.iP += 17;

						if(*(ushort*)&s.pXmlZ[s.iP + 0] == ('>'))
						{
							++s.iP;
						}
						else
						{
							s.FinishCloseTag();
						}
					}

				}

				--s.iXmlDepth;
				s.SkipSpace();

				++s.iXmlDepth;
				s.sXmlElNames[s.iXmlDepth] = "BLUEPRINT-POLICYS";
				s.EnsureChars(19);

				// '<BLUEPRINT-POLICYS' is 18 characters: four 64-bit reads and a final 'S'; the
				// closing tag is 19, so 20 are ensured.
				if(s.pXmlZ[s.iP + 0] == '<' && s.pXmlZ[s.iP + 1] == 'B' &&
					*(long*)&s.pXmlZ[s.iP + 1] == ('B' + 'L'*0x10000L + 'U'*0x100000000L + 'E'*0x1000000000000L) &&
					*(long*)&s.pXmlZ[s.iP + 5] == ('P' + 'R'*0x10000L + 'I'*0x100000000L + 'N'*0x1000000000000L) &&
					*(long*)&s.pXmlZ[s.iP + 9] == ('T' + '-'*0x10000L + 'P'*0x100000000L + 'O'*0x1000000000000L) &&
					*(long*)&s.pXmlZ[s.iP + 13] == ('L' + 'I'*0x10000L + 'C'*0x100000000L + 'Y'*0x1000000000000L) &&
					s.pXmlZ[s.iP + 17] == 'S' && s.CanScan(18))
				{
					s.iP += 18;

					bool bScanEnd_;
					x.m_BLUEPRINT_POLICYS = PARAMETER_INTERFACEBLUEPRINT_POLICYS.FromXmlInternal_0(s, out bScanEnd_);

					if(bScanEnd_)
					{
						s.EnsureChars(20);

						if(*(uint*)&s.pXmlZ[s.iP + 0] != ('<' + '/'*0x10000u) ||
							*(long*)&s.pXmlZ[s.iP + 2] != ('B' + 'L'*0x10000L + 'U'*0x100000000L + 'E'*0x1000000000000L) ||
							*(long*)&s.pXmlZ[s.iP + 6] != ('P' + 'R'*0x10000L + 'I'*0x100000000L + 'N'*0x1000000000000L) ||
							*(long*)&s.pXmlZ[s.iP + 10] != ('T' + '-'*0x10000L + 'P'*0x100000000L + 'O'*0x1000000000000L) ||
							*(long*)&s.pXmlZ[s.iP + 14] != ('L' + 'I'*0x10000L + 'C'*0x100000000L + 'Y'*0x1000000000000L) ||
							s.pXmlZ[s.iP + 18] != 'S')
						{
							s.ScanCloseTag("BLUEPRINT-POLICYS");
						}

						s.iP += 19;

						if(*(ushort*)&s.pXmlZ[s.iP + 0] == ('>'))
						{
							++s.iP;
						}
						else
						{
							s.FinishCloseTag();
						}
					}

				}

				--s.iXmlDepth;
				s.SkipSpace();

				++s.iXmlDepth;
				s.sXmlElNames[s.iXmlDepth] = "SHORT-NAME-PATTERN";
				s.EnsureChars(20);

				// A SHORT-NAME-PATTERN that follows SHORT-NAME directly is not taken by the
				// SHORT-NAME-FRAGMENTS slot, because its 64-bit read at 9 finds 'ME-P' where that
				// slot expects 'ME-F'. Once the slots in between find nothing, it matches here.
				if(s.pXmlZ[s.iP + 0] == '<' && s.pXmlZ[s.iP + 1] == 'S' &&
					*(long*)&s.pXmlZ[s.iP + 1] == ('S' + 'H'*0x10000L + 'O'*0x100000000L + 'R'*0x1000000000000L) &&
					*(long*)&s.pXmlZ[s.iP + 5] == ('T' + '-'*0x10000L + 'N'*0x100000000L + 'A'*0x1000000000000L) &&
					*(long*)&s.pXmlZ[s.iP + 9] == ('M' + 'E'*0x10000L + '-'*0x100000000L + 'P'*0x1000000000000L) &&
					*(long*)&s.pXmlZ[s.iP + 13] == ('A' + 'T'*0x10000L + 'T'*0x100000000L + 'E'*0x1000000000000L) &&
					*(uint*)&s.pXmlZ[s.iP + 17] == ('R' + 'N'*0x10000u) && s.CanScan(19))
				{
					s.iP += 19;

					bool bScanEnd_;
					x.m_SHORT_NAME_PATTERN = STRING.FromXmlInternal_0(s, out bScanEnd_);

					if(bScanEnd_)
					{
						s.EnsureChars(21);

						if(*(uint*)&s.pXmlZ[s.iP + 0] != ('<' + '/'*0x10000u) ||
							*(long*)&s.pXmlZ[s.iP + 2] != ('S' + 'H'*0x10000L + 'O'*0x100000000L + 'R'*0x1000000000000L) ||
							*(long*)&s.pXmlZ[s.iP + 6] != ('T' + '-'*0x10000L + 'N'*0x100000000L + 'A'*0x1000000000000L) ||
							*(long*)&s.pXmlZ[s.iP + 10] != ('M' + 'E'*0x10000L + '-'*0x100000000L + 'P'*0x1000000000000L) ||
							*(long*)&s.pXmlZ[s.iP + 14] != ('A' + 'T'*0x10000L + 'T'*0x100000000L + 'E'*0x1000000000000L) ||
							*(uint*)&s.pXmlZ[s.iP + 18] != ('R' + 'N'*0x10000u))
						{
							s.ScanCloseTag("SHORT-NAME-PATTERN");
						}

						s.iP += 20;

						if(*(ushort*)&s.pXmlZ[s.iP + 0] == ('>'))
						{
							++s.iP;
						}
						else
						{
							s.FinishCloseTag();
						}
					}

				}

				--s.iXmlDepth;
				s.SkipSpace();

				++s.iXmlDepth;
				s.sXmlElNames[s.iXmlDepth] = "IS-SERVICE";
				s.EnsureChars(12);

				// '<IS-SERVICE' is 11 characters, the same length as '<SHORT-NAME', so the same
				// EnsureChars(12) and advance of 11 apply.
				if(s.pXmlZ[s.iP + 0] == '<' && s.pXmlZ[s.iP + 1] == 'I' &&
					*(long*)&s.pXmlZ[s.iP + 1] == ('I' + 'S'*0x10000L + '-'*0x100000000L + 'S'*0x1000000000000L) &&
					*(long*)&s.pXmlZ[s.iP + 5] == ('E' + 'R'*0x10000L + 'V'*0x100000000L + 'I'*0x1000000000000L) &&
					*(uint*)&s.pXmlZ[s.iP + 9] == ('C' + 'E'*0x10000u) && s.CanScan(11))
				{
					s.iP += 11;

					bool bScanEnd_;
					x.m_IS_SERVICE = BOOLEAN.FromXmlInternal_0(s, out bScanEnd_);

					if(bScanEnd_)
					{
						s.EnsureChars(13);

						if(*(uint*)&s.pXmlZ[s.iP + 0] != ('<' + '/'*0x10000u) ||
							*(long*)&s.pXmlZ[s.iP + 2] != ('I' + 'S'*0x10000L + '-'*0x100000000L + 'S'*0x1000000000000L) ||
							*(long*)&s.pXmlZ[s.iP + 6] != ('E' + 'R'*0x10000L + 'V'*0x100000000L + 'I'*0x1000000000000L) ||
							*(uint*)&s.pXmlZ[s.iP + 10] != ('C' + 'E'*0x10000u))
						{
							s.ScanCloseTag("IS-SERVICE");
						}

						s.iP += 12;

						if(*(ushort*)&s.pXmlZ[s.iP + 0] == ('>'))
						{
							++s.iP;
						}
						else
						{
							s.FinishCloseTag();
						}
					}

				}

				--s.iXmlDepth;
				s.SkipSpace();

				++s.iXmlDepth;
				s.sXmlElNames[s.iXmlDepth] = "NAMESPACES";
				s.EnsureChars(12);

				if(s.pXmlZ[s.iP + 0] == '<' && s.pXmlZ[s.iP + 1] == 'N' &&
					*(long*)&s.pXmlZ[s.iP + 1] == ('N' + 'A'*0x10000L + 'M'*0x100000000L + 'E'*0x1000000000000L) &&
					*(long*)&s.pXmlZ[s.iP + 5] == ('S' + 'P'*0x10000L + 'A'*0x100000000L + 'C'*0x1000000000000L) &&
					*(uint*)&s.pXmlZ[s.iP + 9] == ('E' + 'S'*0x10000u) && s.CanScan(11))
				{
					s.iP += 11;

					bool bScanEnd_;
					x.m_NAMESPACES = PARAMETER_INTERFACENAMESPACES.FromXmlInternal_0(s, out bScanEnd_);

					if(bScanEnd_)
					{
						s.EnsureChars(13);

						if(*(uint*)&s.pXmlZ[s.iP + 0] != ('<' + '/'*0x10000u) ||
							*(long*)&s.pXmlZ[s.iP + 2] != ('N' + 'A'*0x10000L + 'M'*0x100000000L + 'E'*0x1000000000000L) ||
							*(long*)&s.pXmlZ[s.iP + 6] != ('S' + 'P'*0x10000L + 'A'*0x100000000L + 'C'*0x1000000000000L) ||
							*(uint*)&s.pXmlZ[s.iP + 10] != ('E' + 'S'*0x10000u))
						{
							s.ScanCloseTag("NAMESPACES");
						}

						s.iP += 12;

						if(*(ushort*)&s.pXmlZ[s.iP + 0] == ('>'))
						{
							++s.iP;
						}
						else
						{
							s.FinishCloseTag();
						}
					}

				}

				--s.iXmlDepth;
				s.SkipSpace();

				++s.iXmlDepth;
				s.sXmlElNames[s.iXmlDepth] = "SERVICE-KIND";
				s.EnsureChars(14);

				// '<SERVICE-KIND' is 13 characters; the 64-bit read at 5 covers 'ICE-' across the
				// hyphen.
				if(s.pXmlZ[s.iP + 0] == '<' && s.pXmlZ[s.iP + 1] == 'S' &&
					*(long*)&s.pXmlZ[s.iP + 1] == ('S' + 'E'*0x10000L + 'R'*0x100000000L + 'V'*0x1000000000000L) &&
					*(long*)&s.pXmlZ[s.iP + 5] == ('I' + 'C'*0x10000L + 'E'*0x100000000L + '-'*0x1000000000000L) &&
					*(long*)&s.pXmlZ[s.iP + 9] == ('K' + 'I'*0x10000L + 'N'*0x100000000L + 'D'*0x1000000000000L) &&
					s.CanScan(13))
				{
					s.iP += 13;

					bool bScanEnd_;
					x.m_SERVICE_KIND = SERVICE_PROVIDER_ENUM.FromXmlInternal_0(s, out bScanEnd_);

					if(bScanEnd_)
					{
						s.EnsureChars(15);

						if(*(uint*)&s.pXmlZ[s.iP + 0] != ('<' + '/'*0x10000u) ||
							*(long*)&s.pXmlZ[s.iP + 2] != ('S' + 'E'*0x10000L + 'R'*0x100000000L + 'V'*0x1000000000000L) ||
							*(long*)&s.pXmlZ[s.iP + 6] != ('I' + 'C'*0x10000L + 'E'*0x100000000L + '-'*0x1000000000000L) ||
							*(long*)&s.pXmlZ[s.iP + 10] != ('K' + 'I'*0x10000L + 'N'*0x100000000L + 'D'*0x1000000000000L))
						{
							s.ScanCloseTag("SERVICE-KIND");
						}

						s.iP += 14;

						if(*(ushort*)&s.pXmlZ[s.iP + 0] == ('>'))
						{
							++s.iP;
						}
						else
						{
							s.FinishCloseTag();
						}
					}

				}

				--s.iXmlDepth;
				s.SkipSpace();

				++s.iXmlDepth;
				s.sXmlElNames[s.iXmlDepth] = "PARAMETERS";
				s.EnsureChars(12);

				// This is the last slot. Nothing here reads this element's own closing tag; the
				// caller does that after learning from bScanEndTag that it is pending.
				if(s.pXmlZ[s.iP + 0] == '<' && s.pXmlZ[s.iP + 1] == 'P' &&
					*(long*)&s.pXmlZ[s.iP + 1] == ('P' + 'A'*0x10000L + 'R'*0x100000000L + 'A'*0x1000000000000L) &&
					*(long*)&s.pXmlZ[s.iP + 5] == ('M' + 'E'*0x10000L + 'T'*0x100000000L + 'E'*0x1000000000000L) &&
					*(uint*)&s.pXmlZ[s.iP + 9] == ('R' + 'S'*0x10000u) && s.CanScan(11))
				{
					s.iP += 11;

					bool bScanEnd_;
					x.m_PARAMETERS = PARAMETER_INTERFACEPARAMETERS.FromXmlInternal_0(s, out bScanEnd_);

					if(bScanEnd_)
					{
						s.EnsureChars(13);

						if(*(uint*)&s.pXmlZ[s.iP + 0] != ('<' + '/'*0x10000u) ||
							*(long*)&s.pXmlZ[s.iP + 2] != ('P' + 'A'*0x10000L + 'R'*0x100000000L + 'A'*0x1000000000000L) ||
							*(long*)&s.pXmlZ[s.iP + 6] != ('M' + 'E'*0x10000L + 'T'*0x100000000L + 'E'*0x1000000000000L) ||
							*(uint*)&s.pXmlZ[s.iP + 10] != ('R' + 'S'*0x10000u))
						{
							s.ScanCloseTag("PARAMETERS");
						}

						s.iP += 12;

						if(*(ushort*)&s.pXmlZ[s.iP + 0] == ('>'))
						{
							++s.iP;
						}
						else
						{
							s.FinishCloseTag();
						}
					}

				}

				// Final pop, then whitespace is skipped so iP rests on the next markup for the
				// caller.
				--s.iXmlDepth;
				s.SkipSpace();

			}
			else
			{
				// Self-closing case: no children are read and the depth is not changed; only the
				// whitespace after the tag is skipped.
				s.SkipSpace();
			}

			// The instance holds whatever attributes and children were found; unmatched optional
			// slots and absent attributes stay null.
			return x;
		}
	}
}
