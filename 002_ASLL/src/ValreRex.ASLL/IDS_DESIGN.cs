/*
 * Maps the IDS-DESIGN XML element to an object and back. The three fields declared here hold its
 * own child elements, while the S, T and UUID attributes and the other children (SHORT-NAME,
 * LONG-NAME, DESC and so on) are inherited from ARIdentifiable. ToXml_Internal writes the start
 * tag with its attributes and then each non-null child in a fixed order. FromXml creates a scanner
 * and hands it to FromXmlInternal, which reads the attributes in any order and then the children
 * in that same fixed order, so a change of order on one side must be mirrored on the other.
 * Reading works on raw UTF-16 memory at the scanner's parse position, which this method and the
 * nested child readers move forward.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_IDS_DESIGN;
using System;
using System.Xml;
using ValreRex.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Auto-generated class for XML element 'IDS-DESIGN'
	/// </summary>
	public class IDS_DESIGN : ARIdentifiable
	{
		#region Properties
		/// <summary>
		/// Child element objects owned by this instance. Null means the element is absent: the
		/// writer skips it, and the reader leaves it null unless the matching tag appears in the
		/// expected position.
		/// </summary>
		protected IDS_DESIGNSHORT_NAME_FRAGMENTS	m_SHORT_NAME_FRAGMENTS;
		protected VARIATION_POINT	m_VARIATION_POINT;
		protected IDS_DESIGNELEMENTS	m_ELEMENTS;

		/// <summary>
		/// 'SHORT-NAME-FRAGMENTS'
		/// short names of the entities' segments composing the fully qualified entity name
		/// </summary>
		public IDS_DESIGNSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			// The setter does no validation; assigning null removes SHORT-NAME-FRAGMENTS from the
			// next write.
			get { return m_SHORT_NAME_FRAGMENTS; }
			set	{ m_SHORT_NAME_FRAGMENTS = value; }
		}

		/// <summary>
		/// 'VARIATION-POINT'
		/// </summary>
		public VARIATION_POINT VARIATION_POINT
		{
			get { return m_VARIATION_POINT; }
			set	{ m_VARIATION_POINT = value; }
		}

		/// <summary>
		/// 'ELEMENTS'
		/// </summary>
		public IDS_DESIGNELEMENTS ELEMENTS
		{
			get { return m_ELEMENTS; }
			set	{ m_ELEMENTS = value; }
		}

		#endregion

		#region XMLWrite
		/// <summary>
		/// Write this instance to XML stream
		/// </summary>
		/// <param name="sbXml">XML stream builder</param>
		/// <param name="sTag">element tag for this instance</param>
		/// <param name="sType">XML type name (NULL if same as sTag)</param>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			ANGITOOLS.ToXmlInfoEnter();
			ToXml_Internal(sbXml, sTag, sType);
			// ToXml_Internal stops right after the end tag. The public entry point adds the
			// trailing CRLF, which the internal variant leaves to its caller.
			sbXml.Append('\r', '\n');
		}
		/// <summary>
		/// Writes the element without a trailing line break. The child order below must match the
		/// order in which FromXmlInternal tests for children.
		/// </summary>
		internal void ToXml_Internal(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Estimated output length: fixed allowances for markup plus eight units per character
			// of each attribute value. For example, with tag "IDS-DESIGN" (10 chars), no S or T
			// and a 36-char UUID, the sum is 5+10+5+0+5+0+8+288+10+12 = 343.
			int iXct = 5 + sTag.Length + 5 +
				( m_S == null ? 0 : m_S.Length * 8) + 5 +
				( m_T == null ? 0 : m_T.Length * 8) + 8 +
				( m_UUID == null ? 0 : m_UUID.Length * 8) + 10 +
				12;
			sbXml.PrepareSize((uint)iXct);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The attribute is written whenever sType is anything other than this exact string,
			// including when sType is null.
			if (sType != "IDS-DESIGN")
				sbXml.Append(" xsi:type=\"IDS-DESIGN\"");
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendToXml(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendToXml(m_T);
				sbXml.Append('"');
			}
			if (m_UUID != null)
			{
				sbXml.Append(" UUID=\"");
				sbXml.AppendToXml(m_UUID);
				sbXml.Append('"');
			}
			// The start tag is always closed with '>' rather than '/>', so an instance with no
			// children still gets a separate end tag from EndElement.
			sbXml.Append('>', '\r', '\n');

			// element one element at a time
			if (m_SHORT_NAME != (IDENTIFIER)null)
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			// Each child is written only when set, in the same sequence the reader expects;
			// swapping two of these calls would produce XML that FromXmlInternal no longer reads
			// back into the same fields.
			if (m_SHORT_NAME_FRAGMENTS != (IDS_DESIGNSHORT_NAME_FRAGMENTS)null)
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			if (m_LONG_NAME != (MULTILANGUAGE_LONG_NAME)null)
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			if (m_DESC != (MULTI_LANGUAGE_OVERVIEW_PARAGRAPH)null)
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			if (m_CATEGORY != (CATEGORY_STRING)null)
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			if (m_ADMIN_DATA != (ADMIN_DATA)null)
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			if (m_INTRODUCTION != (DOCUMENTATION_BLOCK)null)
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			if (m_ANNOTATIONS != (ANNOTATIONS)null)
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			if (m_VARIATION_POINT != (VARIATION_POINT)null)
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			if (m_ELEMENTS != (IDS_DESIGNELEMENTS)null)
				m_ELEMENTS.ToXml(sbXml, "ELEMENTS");
			// Closes with the caller's tag name, so the end tag matches the start tag written
			// above even when sTag is not "IDS-DESIGN".
			sbXml.EndElement(sTag);
		}
		#endregion

		#region XML-Read-Operations
		/// <summary>
		/// Create instance of 'IDS_DESIGN' from Xml string (use first occurrence of tag)
		/// </summary>
		/// <param name="sXml">XML string</param>
		public static IDS_DESIGN FromXml(string sXml)
		{
			ANGITOOLS.ToXmlInfoEnter();
			// Per the summary, the scanner starts at the first IDS-DESIGN occurrence in sXml. The
			// using block disposes the scanner once parsing returns or throws.
			using (XmlScan xs = new XmlScan(sXml, "IDS-DESIGN", false))
			{
				bool bScanEndTag;
				// Whether the element had content is not needed here, so bScanEndTag is discarded.
				IDS_DESIGN ids = FromXmlInternal(xs, out bScanEndTag);
				return ids;
			}
		}

		/// <summary>
		/// Scan xml for 'IDS_DESIGN'
		/// </summary>
		internal unsafe static IDS_DESIGN FromXmlInternal(XmlScan xs, out bool bScanEndTag)
		{
			// The three flags record which attributes have been seen, so a repeated attribute
			// raises DUPLICATE_ATTRIBUTE_SPECIFICATION instead of silently overwriting the first
			// value.
			IDS_DESIGN ids = new IDS_DESIGN();
			bool bS = false;
			bool bT = false;
			bool bUUID = false;
			// Each pass reads one attribute. The loop exits only at '>' or '/>'; an unrecognized
			// attribute goes to xs.Err.
			while (true)
			{
				xs.ScanStart();
				xs.VerifyQN(5);
#region section: -analyze attributes of IDS-DESIGN
				xs.sIdAtCall = "S";
				// Several UTF-16 characters at the parse position are read as one integer and
				// compared with a constant, so a whole attribute name plus '=' is matched with a
				// single test.
				if (*(UInt32*)(xs.pchParse + xs.iIndexParse) == 3997779)	// here= S=
				{
					// Skips the matched name and '=', leaving GetDataStringFromAttr at the quoted
					// value.
					xs.iIndexParse += 2;
					if (bS)
						throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE_SPECIFICATION, "S", xs.sString);
					ids.m_S = xs.GetDataStringFromAttr();
					bS = true;
				}
				else
				{
					xs.sIdAtCall = "T";
					if (*(UInt32*)(xs.pchParse + xs.iIndexParse) == 3997780)	// here= T=
					{
						xs.iIndexParse += 2;
						if (bT)
							throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE_SPECIFICATION, "T", xs.sString);
						ids.m_T = xs.GetDataStringFromAttr();
						bT = true;
					}
					else
					{
						xs.sIdAtCall = "UUID";
						// The cheap single-character test runs first. The wider test subtracts a
						// constant from a 64-bit read and from the following char, then ORs the
						// differences, so the result is zero only when every character matches.
						if (*(UInt16*)(xs.pchParse + xs.iIndexParse) == (UInt16)'U' && (*(Int64*)(xs.pchParse + xs.iIndexParse) - 19140611954507861L | (Int64)(*(UInt16*)(xs.pchParse + xs.iIndexParse + 4) - 61)) == 0L)	// here= UUID=
						{
							// Five characters are consumed here, against two for S and T, because
							// the matched name is longer.
							xs.iIndexParse += 5;
							if (bUUID)
								throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE_SPECIFICATION, "UUID", xs.sString);
							ids.m_UUID = xs.GetDataStringFromAttr();
							bUUID = true;
						}
						else
						{
							// Because && binds tighter than ||, this is true at '>' or at '/'
							// followed by '>'. Anything else at this point is an attribute this
							// element does not define.
							if (*(UInt16*)(xs.pchParse + xs.iIndexParse) == (UInt16)'>' || *(UInt16*)(xs.pchParse + xs.iIndexParse) == (UInt16)'/' && *(UInt16*)(xs.pchParse + xs.iIndexParse + 1) == (UInt16)'>')
								break;
							xs.Err();
						}
					}
				}
#endregion
			}
			// Attribute parsing is finished, so the attribute id set before each test above is
			// cleared.
			xs.sIdAtCall = null;
			bScanEndTag = true;
			// A plain '>' means content and an end tag follow. Otherwise CheckEndElement decides;
			// the '/>' form is what reaches that call.
			if (*(UInt16*)(xs.pchParse + xs.iIndexParse) == (UInt16)'>')
				++xs.iIndexParse;
			else
				bScanEndTag = xs.CheckEndElement();
			// Children are parsed only when the element has content. Otherwise the method skips
			// straight to the final ScanStart and every child stays null.
			if (bScanEndTag)
			{
				xs.ScanStart();
				xs.nLocation++;
				// nLocation and asLocation act as a stack of element names. Each child pushes its
				// name before the attempt and pops it afterwards, so the depth is the same before
				// and after each block.
				xs.asLocation[xs.nLocation] = "SHORT-NAME";
				xs.VerifyQN(12);
				// SHORT-NAME is the one mandatory child. If the first child is anything else,
				// UNEXPECTED_SUBELEMENT is thrown.
				if (*(UInt16*)(xs.pchParse + xs.iIndexParse) == (UInt16)'<' && *(UInt16*)(xs.pchParse + xs.iIndexParse + 1) == (UInt16)'S' && (*(Int64*)(xs.pchParse + xs.iIndexParse + 1) - 23081287397408851L | *(Int64*)(xs.pchParse + xs.iIndexParse + 5) - 18296208496590932L | (Int64)(*(UInt32*)(xs.pchParse + xs.iIndexParse + 9) - 4522061u)) == 0L && xs.DataAvailable(11))	// here= <SHORT-NAME
				{
					// Skips the tag name only (11 chars), leaving the child reader positioned at
					// the child's own attributes, the same way this method is entered.
					xs.iIndexParse += 11;
					bool bSHORT_NAME;
					ids.m_SHORT_NAME = IDENTIFIER.FromXmlInternal(xs, out bSHORT_NAME);
					// The child reports whether it had content. Only then is an explicit end tag
					// expected; the '/>' form is already fully consumed.
					if (bSHORT_NAME)
					{
						xs.VerifyQN(13);
						// Fast path: a combined wide compare against the expected closing tag.
						// ScanEndElement is called only when that compare finds a difference.
						if (((Int64)(*(UInt32*)(xs.pchParse + xs.iIndexParse) - 3080252u) | *(Int64*)(xs.pchParse + xs.iIndexParse + 2) - 23081287397408851L | *(Int64*)(xs.pchParse + xs.iIndexParse + 6) - 18296208496590932L | (Int64)(*(UInt32*)(xs.pchParse + xs.iIndexParse + 10) - 4522061u)) != 0L)	// here= </SHORT-NAME
							xs.ScanEndElement("SHORT-NAME");
						// Moves past the closing tag name. A directly following '>' is consumed
						// here, while any other text is handed to CheckEndTagClose.
						xs.iIndexParse += 12;
						if (*(UInt16*)(xs.pchParse + xs.iIndexParse) == (UInt16)'>')
							++xs.iIndexParse;
						else
							xs.CheckEndTagClose();
					}
				}
				else
					throw new XmlScanException(Error.UNEXPECTED_SUBELEMENT, "SHORT-NAME", xs.sString);
				// Pops SHORT-NAME before ScanStart positions the scan for the next candidate
				// child.
				xs.nLocation--;
				xs.ScanStart();
				xs.nLocation++;
				xs.asLocation[xs.nLocation] = "SHORT-NAME-FRAGMENTS";
				xs.VerifyQN(22);
				// From here on, each child is optional. A failed match consumes nothing and leaves
				// the field null, and the same position is offered to the next test. For example,
				// if DESC directly follows SHORT-NAME, the SHORT-NAME-FRAGMENTS and LONG-NAME
				// tests fail and DESC matches.
				if (*(UInt16*)(xs.pchParse + xs.iIndexParse) == (UInt16)'<' && *(UInt16*)(xs.pchParse + xs.iIndexParse + 1) == (UInt16)'S' && (*(Int64*)(xs.pchParse + xs.iIndexParse + 1) - 23081287397408851L | *(Int64*)(xs.pchParse + xs.iIndexParse + 5) - 18296208496590932L | *(Int64*)(xs.pchParse + xs.iIndexParse + 9) - 19703441647796301L | *(Int64*)(xs.pchParse + xs.iIndexParse + 13) - 21673878153658450L | *(Int64*)(xs.pchParse + xs.iIndexParse + 17) - 23362783849349189L) == 0L && xs.DataAvailable(21))	// here= <SHORT-NAME-FRAGMENTS
				{
					xs.iIndexParse += 21;
					bool bSHORT_NAME_FRAGMENTS;
					ids.m_SHORT_NAME_FRAGMENTS = IDS_DESIGNSHORT_NAME_FRAGMENTS.FromXmlInternal(xs, out bSHORT_NAME_FRAGMENTS);
					if (bSHORT_NAME_FRAGMENTS)
					{
						xs.VerifyQN(23);
						if (((Int64)(*(UInt32*)(xs.pchParse + xs.iIndexParse) - 3080252u) | *(Int64*)(xs.pchParse + xs.iIndexParse + 2) - 23081287397408851L | *(Int64*)(xs.pchParse + xs.iIndexParse + 6) - 18296208496590932L | *(Int64*)(xs.pchParse + xs.iIndexParse + 10) - 19703441647796301L | *(Int64*)(xs.pchParse + xs.iIndexParse + 14) - 21673878153658450L | *(Int64*)(xs.pchParse + xs.iIndexParse + 18) - 23362783849349189L) != 0L)	// here= </SHORT-NAME-FRAGMENTS
							xs.ScanEndElement("SHORT-NAME-FRAGMENTS");
						xs.iIndexParse += 22;
						if (*(UInt16*)(xs.pchParse + xs.iIndexParse) == (UInt16)'>')
							++xs.iIndexParse;
						else
							xs.CheckEndTagClose();
					}
				}
				xs.nLocation--;
				xs.ScanStart();
				xs.nLocation++;
				xs.asLocation[xs.nLocation] = "LONG-NAME";
				xs.VerifyQN(11);
				// The trailing single-char compare completes the name when its length is not a
				// multiple of the wider reads.
				if (*(UInt16*)(xs.pchParse + xs.iIndexParse) == (UInt16)'<' && *(UInt16*)(xs.pchParse + xs.iIndexParse + 1) == (UInt16)'L' && (*(Int64*)(xs.pchParse + xs.iIndexParse + 1) - 19985058359083084L | *(Int64*)(xs.pchParse + xs.iIndexParse + 5) - 21673852384706605L | (Int64)(*(UInt16*)(xs.pchParse + xs.iIndexParse + 9) - 69)) == 0L && xs.DataAvailable(10))	// here= <LONG-NAME
				{
					xs.iIndexParse += 10;
					bool bLONG_NAME;
					ids.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlInternal(xs, out bLONG_NAME);
					if (bLONG_NAME)
					{
						xs.VerifyQN(12);
						if (((Int64)(*(UInt32*)(xs.pchParse + xs.iIndexParse) - 3080252u) | *(Int64*)(xs.pchParse + xs.iIndexParse + 2) - 19985058359083084L | *(Int64*)(xs.pchParse + xs.iIndexParse + 6) - 21673852384706605L | (Int64)(*(UInt16*)(xs.pchParse + xs.iIndexParse + 10) - 69)) != 0L)	// here= </LONG-NAME
							xs.ScanEndElement("LONG-NAME");
						xs.iIndexParse += 11;
						if (*(UInt16*)(xs.pchParse + xs.iIndexParse) == (UInt16)'>')
							++xs.iIndexParse;
						else
							xs.CheckEndTagClose();
					}
				}
				xs.nLocation--;
				xs.ScanStart();
				xs.nLocation++;
				xs.asLocation[xs.nLocation] = "DESC";
				xs.VerifyQN(6);
				// A short name fits in one 64-bit read after the '<' check, so a single
				// subtraction decides the match.
				if (*(UInt16*)(xs.pchParse + xs.iIndexParse) == (UInt16)'<' && *(UInt16*)(xs.pchParse + xs.iIndexParse + 1) == (UInt16)'D' && *(Int64*)(xs.pchParse + xs.iIndexParse + 1) - 18859179926421572L == 0L && xs.DataAvailable(5))	// here= <DESC
				{
					xs.iIndexParse += 5;
					bool bDESC;
					ids.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlInternal(xs, out bDESC);
					if (bDESC)
					{
						xs.VerifyQN(7);
						if (((Int64)(*(UInt32*)(xs.pchParse + xs.iIndexParse) - 3080252u) | *(Int64*)(xs.pchParse + xs.iIndexParse + 2) - 18859179926421572L) != 0L)	// here= </DESC
							xs.ScanEndElement("DESC");
						xs.iIndexParse += 6;
						if (*(UInt16*)(xs.pchParse + xs.iIndexParse) == (UInt16)'>')
							++xs.iIndexParse;
						else
							xs.CheckEndTagClose();
					}
				}
				xs.nLocation--;
				xs.ScanStart();
				xs.nLocation++;
				xs.asLocation[xs.nLocation] = "CATEGORY";
				xs.VerifyQN(10);
				if (*(UInt16*)(xs.pchParse + xs.iIndexParse) == (UInt16)'<' && *(UInt16*)(xs.pchParse + xs.iIndexParse + 1) == (UInt16)'C' && (*(Int64*)(xs.pchParse + xs.iIndexParse + 1) - 19422134174548035L | *(Int64*)(xs.pchParse + xs.iIndexParse + 5) - 25051625119744071L) == 0L && xs.DataAvailable(9))	// here= <CATEGORY
				{
					xs.iIndexParse += 9;
					bool bCATEGORY;
					ids.m_CATEGORY = CATEGORY_STRING.FromXmlInternal(xs, out bCATEGORY);
					if (bCATEGORY)
					{
						xs.VerifyQN(11);
						if (((Int64)(*(UInt32*)(xs.pchParse + xs.iIndexParse) - 3080252u) | *(Int64*)(xs.pchParse + xs.iIndexParse + 2) - 19422134174548035L | *(Int64*)(xs.pchParse + xs.iIndexParse + 6) - 25051625119744071L) != 0L)	// here= </CATEGORY
							xs.ScanEndElement("CATEGORY");
						xs.iIndexParse += 10;
						if (*(UInt16*)(xs.pchParse + xs.iIndexParse) == (UInt16)'>')
							++xs.iIndexParse;
						else
							xs.CheckEndTagClose();
					}
				}
				xs.nLocation--;
				xs.ScanStart();
				xs.nLocation++;
				xs.asLocation[xs.nLocation] = "ADMIN-DATA";
				xs.VerifyQN(12);
				if (*(UInt16*)(xs.pchParse + xs.iIndexParse) == (UInt16)'<' && *(UInt16*)(xs.pchParse + xs.iIndexParse + 1) == (UInt16)'A' && (*(Int64*)(xs.pchParse + xs.iIndexParse + 1) - 20548004016816193L | *(Int64*)(xs.pchParse + xs.iIndexParse + 5) - 18296165546917966L | (Int64)(*(UInt32*)(xs.pchParse + xs.iIndexParse + 9) - 4259924u)) == 0L && xs.DataAvailable(11))	// here= <ADMIN-DATA
				{
					xs.iIndexParse += 11;
					bool bADMIN_DATA;
					ids.m_ADMIN_DATA = ADMIN_DATA.FromXmlInternal(xs, out bADMIN_DATA);
					if (bADMIN_DATA)
					{
						xs.VerifyQN(13);
						if (((Int64)(*(UInt32*)(xs.pchParse + xs.iIndexParse) - 3080252u) | *(Int64*)(xs.pchParse + xs.iIndexParse + 2) - 20548004016816193L | *(Int64*)(xs.pchParse + xs.iIndexParse + 6) - 18296165546917966L | (Int64)(*(UInt32*)(xs.pchParse + xs.iIndexParse + 10) - 4259924u)) != 0L)	// here= </ADMIN-DATA
							xs.ScanEndElement("ADMIN-DATA");
						xs.iIndexParse += 12;
						if (*(UInt16*)(xs.pchParse + xs.iIndexParse) == (UInt16)'>')
							++xs.iIndexParse;
						else
							xs.CheckEndTagClose();
					}
				}
				xs.nLocation--;
				xs.ScanStart();
				xs.nLocation++;
				xs.asLocation[xs.nLocation] = "INTRODUCTION";
				xs.VerifyQN(14);
				if (*(UInt16*)(xs.pchParse + xs.iIndexParse) == (UInt16)'<' && *(UInt16*)(xs.pchParse + xs.iIndexParse + 1) == (UInt16)'I' && (*(Int64*)(xs.pchParse + xs.iIndexParse + 1) - 23081308872638537L | *(Int64*)(xs.pchParse + xs.iIndexParse + 5) - 18859188516290639L | *(Int64*)(xs.pchParse + xs.iIndexParse + 9) - 21955387490631764L) == 0L && xs.DataAvailable(13))	// here= <INTRODUCTION
				{
					xs.iIndexParse += 13;
					bool bINTRODUCTION;
					ids.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlInternal(xs, out bINTRODUCTION);
					if (bINTRODUCTION)
					{
						xs.VerifyQN(15);
						if (((Int64)(*(UInt32*)(xs.pchParse + xs.iIndexParse) - 3080252u) | *(Int64*)(xs.pchParse + xs.iIndexParse + 2) - 23081308872638537L | *(Int64*)(xs.pchParse + xs.iIndexParse + 6) - 18859188516290639L | *(Int64*)(xs.pchParse + xs.iIndexParse + 10) - 21955387490631764L) != 0L)	// here= </INTRODUCTION
							xs.ScanEndElement("INTRODUCTION");
						xs.iIndexParse += 14;
						if (*(UInt16*)(xs.pchParse + xs.iIndexParse) == (UInt16)'>')
							++xs.iIndexParse;
						else
							xs.CheckEndTagClose();
					}
				}
				xs.nLocation--;
				xs.ScanStart();
				xs.nLocation++;
				xs.asLocation[xs.nLocation] = "ANNOTATIONS";
				xs.VerifyQN(13);
				if (*(UInt16*)(xs.pchParse + xs.iIndexParse) == (UInt16)'<' && *(UInt16*)(xs.pchParse + xs.iIndexParse + 1) == (UInt16)'A' && (*(Int64*)(xs.pchParse + xs.iIndexParse + 1) - 22236858172702785L | *(Int64*)(xs.pchParse + xs.iIndexParse + 5) - 20548034081390676L | (Int64)(*(UInt32*)(xs.pchParse + xs.iIndexParse + 9) - 5111887u) | (Int64)(*(UInt16*)(xs.pchParse + xs.iIndexParse + 11) - 83)) == 0L && xs.DataAvailable(12))	// here= <ANNOTATIONS
				{
					xs.iIndexParse += 12;
					bool bANNOTATIONS;
					ids.m_ANNOTATIONS = ANNOTATIONS.FromXmlInternal(xs, out bANNOTATIONS);
					if (bANNOTATIONS)
					{
						xs.VerifyQN(14);
						if (((Int64)(*(UInt32*)(xs.pchParse + xs.iIndexParse) - 3080252u) | *(Int64*)(xs.pchParse + xs.iIndexParse + 2) - 22236858172702785L | *(Int64*)(xs.pchParse + xs.iIndexParse + 6) - 20548034081390676L | (Int64)(*(UInt32*)(xs.pchParse + xs.iIndexParse + 10) - 5111887u) | (Int64)(*(UInt16*)(xs.pchParse + xs.iIndexParse + 12) - 83)) != 0L)	// here= </ANNOTATIONS
							xs.ScanEndElement("ANNOTATIONS");
						xs.iIndexParse += 13;
						if (*(UInt16*)(xs.pchParse + xs.iIndexParse) == (UInt16)'>')
							++xs.iIndexParse;
						else
							xs.CheckEndTagClose();
					}
				}
				xs.nLocation--;
				xs.ScanStart();
				xs.nLocation++;
				xs.asLocation[xs.nLocation] = "VARIATION-POINT";
				xs.VerifyQN(17);
				// Children are tested only once each and only in this order, so an element placed
				// earlier than its slot is not matched by any later test.
				if (*(UInt16*)(xs.pchParse + xs.iIndexParse) == (UInt16)'<' && *(UInt16*)(xs.pchParse + xs.iIndexParse + 1) == (UInt16)'V' && (*(Int64*)(xs.pchParse + xs.iIndexParse + 1) - 20548025491456086L | *(Int64*)(xs.pchParse + xs.iIndexParse + 5) - 22236836698259521L | *(Int64*)(xs.pchParse + xs.iIndexParse + 9) - 22236866760474702L | (Int64)(*(UInt32*)(xs.pchParse + xs.iIndexParse + 13) - 5111881u) | (Int64)(*(UInt16*)(xs.pchParse + xs.iIndexParse + 15) - 84)) == 0L && xs.DataAvailable(16))	// here= <VARIATION-POINT
				{
					xs.iIndexParse += 16;
					bool bVARIATION_POINT;
					ids.m_VARIATION_POINT = VARIATION_POINT.FromXmlInternal(xs, out bVARIATION_POINT);
					if (bVARIATION_POINT)
					{
						xs.VerifyQN(18);
						if (((Int64)(*(UInt32*)(xs.pchParse + xs.iIndexParse) - 3080252u) | *(Int64*)(xs.pchParse + xs.iIndexParse + 2) - 20548025491456086L | *(Int64*)(xs.pchParse + xs.iIndexParse + 6) - 22236836698259521L | *(Int64*)(xs.pchParse + xs.iIndexParse + 10) - 22236866760474702L | (Int64)(*(UInt32*)(xs.pchParse + xs.iIndexParse + 14) - 5111881u) | (Int64)(*(UInt16*)(xs.pchParse + xs.iIndexParse + 16) - 84)) != 0L)	// here= </VARIATION-POINT
							xs.ScanEndElement("VARIATION-POINT");
						xs.iIndexParse += 17;
						if (*(UInt16*)(xs.pchParse + xs.iIndexParse) == (UInt16)'>')
							++xs.iIndexParse;
						else
							xs.CheckEndTagClose();
					}
				}
				xs.nLocation--;
				xs.ScanStart();
				xs.nLocation++;
				xs.asLocation[xs.nLocation] = "ELEMENTS";
				xs.VerifyQN(10);
				// ELEMENTS is the last child tested. Anything still unread after it remains for
				// the caller.
				if (*(UInt16*)(xs.pchParse + xs.iIndexParse) == (UInt16)'<' && *(UInt16*)(xs.pchParse + xs.iIndexParse + 1) == (UInt16)'E' && (*(Int64*)(xs.pchParse + xs.iIndexParse + 1) - 21673869564444741L | *(Int64*)(xs.pchParse + xs.iIndexParse + 5) - 23362783849349189L) == 0L && xs.DataAvailable(9))	// here= <ELEMENTS
				{
					xs.iIndexParse += 9;
					bool bELEMENTS;
					ids.m_ELEMENTS = IDS_DESIGNELEMENTS.FromXmlInternal(xs, out bELEMENTS);
					if (bELEMENTS)
					{
						xs.VerifyQN(11);
						if (((Int64)(*(UInt32*)(xs.pchParse + xs.iIndexParse) - 3080252u) | *(Int64*)(xs.pchParse + xs.iIndexParse + 2) - 21673869564444741L | *(Int64*)(xs.pchParse + xs.iIndexParse + 6) - 23362783849349189L) != 0L)	// here= </ELEMENTS
							xs.ScanEndElement("ELEMENTS");
						xs.iIndexParse += 10;
						if (*(UInt16*)(xs.pchParse + xs.iIndexParse) == (UInt16)'>')
							++xs.iIndexParse;
						else
							xs.CheckEndTagClose();
					}
				}
				xs.nLocation--;
				// Positions the scan at the next token, where the caller expects this element's
				// own closing tag because bScanEndTag was returned as true.
				xs.ScanStart();
			}
			else
				xs.ScanStart();

			// On the '/>' path, the instance carries only the attributes that were read.
			return ids;
		}
		#endregion

		#region Constructors
		/// <summary>
		/// The three fields declared in this class start as null, so a new instance writes no
		/// SHORT-NAME-FRAGMENTS, VARIATION-POINT or ELEMENTS until they are set.
		/// </summary>
		public IDS_DESIGN()
		{
		}
		#endregion

	} // class IDS_DESIGN
} // end of namespace ValreRex.ASLL
