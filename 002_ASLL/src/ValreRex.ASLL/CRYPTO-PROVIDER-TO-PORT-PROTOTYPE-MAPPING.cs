/*
 * Converts one CRYPTO-PROVIDER-TO-PORT-PROTOTYPE-MAPPING element between the object model and XML
 * text, in both directions. On the writing side, ToXml prepares the thread through ARLib and then
 * calls _ToXml, which emits the start tag with its optional S, T and UUID attributes and then each
 * non-null child, in a fixed order. On the reading side, FromXml opens an XmlScan on the input
 * string and calls _FromXml. _FromXml reads the attributes, then tries each child element in the
 * same fixed order, handing its content to that child type's own _FromXml. Both directions share
 * that child order, so changing it on one side breaks round-tripping.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CRYPTO_PROVIDER_TO_PORT_PROTOTYPE_MAPPING;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Holds five child elements of its own; the name, description, admin and annotation children
	/// it also reads and writes (m_SHORT_NAME, m_LONG_NAME, m_DESC and others) are not declared in
	/// this class and come through ARIdentifiable.
	/// </summary>
	public class CRYPTO_PROVIDER_TO_PORT_PROTOTYPE_MAPPING : ARIdentifiable
	{
		/// <summary>
		/// Each of these fields stays null until it is set or parsed, and _ToXml writes a child
		/// only when its field is non-null, so null means the element is absent.
		/// </summary>
		protected CRYPTO_PROVIDER_TO_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected VARIATION_POINT m_VARIATION_POINT;
		protected CRYPTO_PROVIDER_TO_PORT_PROTOTYPE_MAPPINGCRYPTO_PROVIDER_REF m_CRYPTO_PROVIDER_REF;
		protected PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF m_PORT_PROTOTYPE_IREF;
		protected CRYPTO_PROVIDER_TO_PORT_PROTOTYPE_MAPPINGPROCESS_REF m_PROCESS_REF;
		public CRYPTO_PROVIDER_TO_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}
		public VARIATION_POINT VARIATION_POINT
		{
			get { return m_VARIATION_POINT; }
			set { m_VARIATION_POINT = value; }
		}
		public CRYPTO_PROVIDER_TO_PORT_PROTOTYPE_MAPPINGCRYPTO_PROVIDER_REF CRYPTO_PROVIDER_REF
		{
			get { return m_CRYPTO_PROVIDER_REF; }
			set { m_CRYPTO_PROVIDER_REF = value; }
		}
		public PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF PORT_PROTOTYPE_IREF
		{
			get { return m_PORT_PROTOTYPE_IREF; }
			set { m_PORT_PROTOTYPE_IREF = value; }
		}
		public CRYPTO_PROVIDER_TO_PORT_PROTOTYPE_MAPPINGPROCESS_REF PROCESS_REF
		{
			get { return m_PROCESS_REF; }
			set { m_PROCESS_REF = value; }
		}

		/// <summary>
		/// sType defaults to the element's own type name, and in that case _ToXml adds no xsi:type
		/// attribute. After the element is closed, a CR LF pair is appended, so consecutive calls
		/// put each element on its own line.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType="CRYPTO-PROVIDER-TO-PORT-PROTOTYPE-MAPPING")
		{
			ARLib.SetThread();
			_ToXml(sbXml, sTag, sType);
			sbXml.Insert('\r', '\n');
		}

		internal void _ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Pre-sizes the writer with a rough estimate: fixed overheads plus the tag length,
			// plus eight times the length of each attribute string that is present. For example, a
			// 10-character tag, null S and T, and a 36-character UUID give
			// 5+10+5+0+5+0+8+288+41+12 = 374.
			int num = 5 + sTag.Length + 5 + ((m_S == null) ? 0 : (m_S.Length * 8)) + 5 + ((m_T == null) ? 0 : (m_T.Length * 8)) + 8 + ((m_UUID == null) ? 0 : (m_UUID.Length * 8)) + 41 + 12;
			sbXml.Grow((uint)num);
			sbXml.Insert('<');
			sbXml.Insert(sTag);
			// The xsi:type attribute is written only when the caller passes a different sType. Its
			// value is always this element's own type name, not the sType that was passed.
			if (sType != "CRYPTO-PROVIDER-TO-PORT-PROTOTYPE-MAPPING")
			{
				sbXml.Insert(" xsi:type=\"CRYPTO-PROVIDER-TO-PORT-PROTOTYPE-MAPPING\"");
			}
			// Each of the three attributes is optional and written only when non-null;
			// InsertAttributeEscaped escapes the value, because it sits inside double quotes.
			if (m_S != null)
			{
				sbXml.Insert(" S=\"");
				sbXml.InsertAttributeEscaped(m_S);
				sbXml.Insert('"');
			}
			if (m_T != null)
			{
				sbXml.Insert(" T=\"");
				sbXml.InsertAttributeEscaped(m_T);
				sbXml.Insert('"');
			}
			if (m_UUID != null)
			{
				sbXml.Insert(" UUID=\"");
				sbXml.InsertAttributeEscaped(m_UUID);
				sbXml.Insert('"');
			}
			sbXml.Insert('>', '\r', '\n');
			// The children are written in exactly the order _FromXml tries them. A child written
			// out of this order would not be matched when the text is read back.
			if (m_SHORT_NAME != null)
			{
				// Each child is given its element name and its XML type name, and its own ToXml
				// writes its complete element.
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
			if (m_VARIATION_POINT != null)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			if (m_CRYPTO_PROVIDER_REF != null)
			{
				m_CRYPTO_PROVIDER_REF.ToXml(sbXml, "CRYPTO-PROVIDER-REF", "CRYPTO-PROVIDER-TO-PORT-PROTOTYPE-MAPPINGCRYPTO-PROVIDER-REF");
			}
			if (m_PORT_PROTOTYPE_IREF != null)
			{
				m_PORT_PROTOTYPE_IREF.ToXml(sbXml, "PORT-PROTOTYPE-IREF", "PORT-PROTOTYPE-IN-EXECUTABLE-INSTANCE-REF");
			}
			if (m_PROCESS_REF != null)
			{
				m_PROCESS_REF.ToXml(sbXml, "PROCESS-REF", "CRYPTO-PROVIDER-TO-PORT-PROTOTYPE-MAPPINGPROCESS-REF");
			}
			// CloseTag ends the element whose start tag was opened at the top of this method,
			// using the same sTag.
			sbXml.CloseTag(sTag);
		}

		/// <summary>
		/// The scanner is disposed by the using block even when parsing throws. The bScanEndTag
		/// result is discarded because a top-level caller has nothing left to close.
		/// </summary>
		public static CRYPTO_PROVIDER_TO_PORT_PROTOTYPE_MAPPING FromXml(string sXml)
		{
			ARLib.SetThread();
			using (XmlScan xmlScan = new XmlScan(sXml, "CRYPTO-PROVIDER-TO-PORT-PROTOTYPE-MAPPING", false))
			{
				return _FromXml(xmlScan, out _);
			}
		}

		/// <summary>
		/// Expects the scanner to be just past the element's opening tag name. It returns a new
		/// instance filled from the attributes and children, and reports through bScanEndTag
		/// whether child content followed, in which case the children and this element's end tag
		/// were consumed here.
		/// </summary>
		internal unsafe static CRYPTO_PROVIDER_TO_PORT_PROTOTYPE_MAPPING _FromXml(XmlScan s, out bool bScanEndTag)
		{
			CRYPTO_PROVIDER_TO_PORT_PROTOTYPE_MAPPING cRYPTO_PROVIDER_TO_PORT_PROTOTYPE_MAPPING = new CRYPTO_PROVIDER_TO_PORT_PROTOTYPE_MAPPING();
			// flag, flag2 and flag3 record whether S, T and UUID have already been seen, so a
			// repeated attribute is rejected instead of silently overwriting the first value.
			bool flag = false;
			bool flag2 = false;
			bool flag3 = false;
			// Each pass matches one attribute at the current position. The loop ends only at one
			// of the two start-tag terminators tested below; anything else goes to
			// ScanInvalidAttribute.
			while (true)
			{
				// Grow(5) is requested before any test, because the longest attribute test below
				// reads five units from the current position.
				s.ReserveBuffer();
				s.Grow(5);
				// lastTokenName is set to the attribute about to be tested before each comparison,
				// so the scanner holds that name while the test and its value are read.
				s.lastTokenName = "S";
				// Reads two 16-bit units at once as a uint and compares them with one constant. On
				// a match, the position skips those two units and GetAttributeText reads the
				// value.
				if (*(uint*)(s.dataBase + s.dataPosition * 2) == 3997779u)
				{
					s.dataPosition += 2u;
					if (flag)
					{
						// A second S attribute throws ERR_DUPLICATE_ATTRIBUTE with the current
						// line data, ending the whole parse.
						throw new XmlScanException(Error.ERR_DUPLICATE_ATTRIBUTE, "S", s.lineDataBase);
					}
					cRYPTO_PROVIDER_TO_PORT_PROTOTYPE_MAPPING.m_S = s.GetAttributeText();
					flag = true;
				}
				else
				{
					s.lastTokenName = "T";
					if (*(uint*)(s.dataBase + s.dataPosition * 2) == 3997780u)
					{
						s.dataPosition += 2u;
						if (flag2)
						{
							throw new XmlScanException(Error.ERR_DUPLICATE_ATTRIBUTE, "T", s.lineDataBase);
						}
						cRYPTO_PROVIDER_TO_PORT_PROTOTYPE_MAPPING.m_T = s.GetAttributeText();
						flag2 = true;
					}
					else
					{
						s.lastTokenName = "UUID";
						// Checks the first unit alone, then compares four units read as a long and
						// a fifth as a ushort. Their differences are OR-ed, and the result is zero
						// only when every part matches, so one branch tests all five units.
						if (*(ushort*)(s.dataBase + s.dataPosition * 2) == 85 && (((*(long*)(s.dataBase + s.dataPosition * 2) - 19140611954507861L) | (*(ushort*)(s.dataBase + (s.dataPosition + 4) * 2) - 61)) == 0L))
						{
							s.dataPosition += 5u;
							if (flag3)
							{
								throw new XmlScanException(Error.ERR_DUPLICATE_ATTRIBUTE, "UUID", s.lineDataBase);
							}
							cRYPTO_PROVIDER_TO_PORT_PROTOTYPE_MAPPING.m_UUID = s.GetAttributeText();
							flag3 = true;
						}
						else
						{
							// This is the only exit from the attribute loop: either a single
							// terminating unit, or a two-unit sequence whose second unit is that
							// same terminator.
							if (*(ushort*)(s.dataBase + s.dataPosition * 2) == 62 || ((*(ushort*)(s.dataBase + s.dataPosition * 2) == 47) && (*(ushort*)(s.dataBase + (s.dataPosition + 1) * 2) == 62)))
							{
								break;
							}
							// Any text that matches none of the three attributes and neither
							// terminator is handed to ScanInvalidAttribute, and then the loop
							// tries again.
							s.ScanInvalidAttribute();
						}
					}
				}
			}
			// lastTokenName is cleared after the last attribute is consumed, so it no longer
			// refers to an attribute.
			s.lastTokenName = null;
			bScanEndTag = true;
			// With the single-unit terminator, the start tag is consumed here and content is
			// assumed to follow, so bScanEndTag stays true. The other form is left for
			// ScanEndOfGenericTag to decide.
			if (*(ushort*)(s.dataBase + s.dataPosition * 2) == 62)
			{
				s.dataPosition++;
			}
			else
			{
				bScanEndTag = s.ScanEndOfGenericTag();
			}
			// When bScanEndTag is false, no child is read at all, so even the mandatory SHORT-NAME
			// is not required and the returned object has only attributes.
			if (bScanEndTag)
			{
				s.ReserveBuffer();
				// Every child attempt pushes its element name onto tagNames at a new depth and
				// pops it afterwards, so the depth is back to where it started whether or not the
				// child was present.
				s.tagDepth++;
				s.tagNames[s.tagDepth] = "SHORT-NAME";
				s.Grow(12);
				// Matches the opening tag of SHORT-NAME by comparing the first two units singly
				// and then packed groups with the OR-of-differences test. Only a full match
				// advances by 11 units, which is one more than the 10-character name.
				if (*(ushort*)(s.dataBase + s.dataPosition * 2) == 60 && *(ushort*)(s.dataBase + (s.dataPosition + 1) * 2) == 83 && ((*(long*)(s.dataBase + (s.dataPosition + 1) * 2) - 23081287397408851L) | (*(long*)(s.dataBase + (s.dataPosition + 5) * 2) - 18296208496590932L) | (*(uint*)(s.dataBase + (s.dataPosition + 9) * 2) - 4522061u)) == 0L && s.Is(11u))
				{
					s.dataPosition += 11u;
					// The child parser sets its own bScanEndTag2. Only when it is true is a
					// matching end tag expected here.
					cRYPTO_PROVIDER_TO_PORT_PROTOTYPE_MAPPING.m_SHORT_NAME = IDENTIFIER._FromXml((XmlScan)s, out var bScanEndTag2);
					if (bScanEndTag2)
					{
						s.Grow(13);
						// Compares the end tag as packed groups. A mismatch goes to ScanInvalidTag
						// with the expected name. The position still advances by 12 units, the
						// 10-character name plus two.
						if (((*(uint*)(s.dataBase + s.dataPosition * 2) - 3080252u) | (*(long*)(s.dataBase + (s.dataPosition + 2) * 2) - 23081287397408851L) | (*(long*)(s.dataBase + (s.dataPosition + 6) * 2) - 18296208496590932L) | (*(uint*)(s.dataBase + (s.dataPosition + 10) * 2) - 4522061u)) != 0L)
						{
							s.ScanInvalidTag("SHORT-NAME");
						}
						s.dataPosition += 12u;
						// After the end tag's name, a single closing unit is consumed if present;
						// otherwise ScanNotClosedTag handles the unterminated end tag.
						if (*(ushort*)(s.dataBase + s.dataPosition * 2) == 62)
						{
							s.dataPosition++;
						}
						else
						{
							s.ScanNotClosedTag();
						}
					}
				}
				else
				{
					// SHORT-NAME is the only mandatory child. If it is missing, the parse throws
					// immediately, and the tagDepth++ above is never undone.
					throw new XmlScanException(Error.ERR_MISSING_MANDATORY_ELEMENT, "SHORT-NAME", s.lineDataBase);
				}
				s.tagDepth--;
				s.ReserveBuffer();
				s.tagDepth++;
				s.tagNames[s.tagDepth] = "SHORT-NAME-FRAGMENTS";
				s.Grow(22);
				// SHORT-NAME-FRAGMENTS and every later child are optional. When the opening tag
				// does not match, the field stays null, nothing is consumed, and the same position
				// is tried against the next child name.
				if (*(ushort*)(s.dataBase + s.dataPosition * 2) == 60 && *(ushort*)(s.dataBase + (s.dataPosition + 1) * 2) == 83 && ((*(long*)(s.dataBase + (s.dataPosition + 1) * 2) - 23081287397408851L) | (*(long*)(s.dataBase + (s.dataPosition + 5) * 2) - 18296208496590932L) | (*(long*)(s.dataBase + (s.dataPosition + 9) * 2) - 19703441647796301L) | (*(long*)(s.dataBase + (s.dataPosition + 13) * 2) - 21673878153658450L) | (*(long*)(s.dataBase + (s.dataPosition + 17) * 2) - 23362783849349189L)) == 0L && s.Is(21u))
				{
					s.dataPosition += 21u;
					// SHORT-NAME-FRAGMENTS uses a type specific to this mapping,
					// CRYPTO_PROVIDER_TO_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS, rather than a
					// shared one.
					cRYPTO_PROVIDER_TO_PORT_PROTOTYPE_MAPPING.m_SHORT_NAME_FRAGMENTS = CRYPTO_PROVIDER_TO_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS._FromXml((XmlScan)s, out var bScanEndTag3);
					if (bScanEndTag3)
					{
						s.Grow(23);
						if (((*(uint*)(s.dataBase + s.dataPosition * 2) - 3080252u) | (*(long*)(s.dataBase + (s.dataPosition + 2) * 2) - 23081287397408851L) | (*(long*)(s.dataBase + (s.dataPosition + 6) * 2) - 18296208496590932L) | (*(long*)(s.dataBase + (s.dataPosition + 10) * 2) - 19703441647796301L) | (*(long*)(s.dataBase + (s.dataPosition + 14) * 2) - 21673878153658450L) | (*(long*)(s.dataBase + (s.dataPosition + 18) * 2) - 23362783849349189L)) != 0L)
						{
							s.ScanInvalidTag("SHORT-NAME-FRAGMENTS");
						}
						// Advances 22 units past the end tag: the 20-character name plus two,
						// which follows the same pattern as SHORT-NAME's 10 and 12.
						s.dataPosition += 22u;
						if (*(ushort*)(s.dataBase + s.dataPosition * 2) == 62)
						{
							s.dataPosition++;
						}
						else
						{
							s.ScanNotClosedTag();
						}
					}
				}
				s.tagDepth--;
				s.ReserveBuffer();
				s.tagDepth++;
				s.tagNames[s.tagDepth] = "LONG-NAME";
				s.Grow(11);
				if (*(ushort*)(s.dataBase + s.dataPosition * 2) == 60 && *(ushort*)(s.dataBase + (s.dataPosition + 1) * 2) == 76 && ((*(long*)(s.dataBase + (s.dataPosition + 1) * 2) - 19985058359083084L) | (*(long*)(s.dataBase + (s.dataPosition + 5) * 2) - 21673852384706605L) | (*(ushort*)(s.dataBase + (s.dataPosition + 9) * 2) - 69)) == 0L && s.Is(10u))
				{
					s.dataPosition += 10u;
					cRYPTO_PROVIDER_TO_PORT_PROTOTYPE_MAPPING.m_LONG_NAME = MULTILANGUAGE_LONG_NAME._FromXml((XmlScan)s, out var bScanEndTag4);
					if (bScanEndTag4)
					{
						s.Grow(12);
						if (((*(uint*)(s.dataBase + s.dataPosition * 2) - 3080252u) | (*(long*)(s.dataBase + (s.dataPosition + 2) * 2) - 19985058359083084L) | (*(long*)(s.dataBase + (s.dataPosition + 6) * 2) - 21673852384706605L) | (*(ushort*)(s.dataBase + (s.dataPosition + 10) * 2) - 69)) != 0L)
						{
							s.ScanInvalidTag("LONG-NAME");
						}
						s.dataPosition += 11u;
						if (*(ushort*)(s.dataBase + s.dataPosition * 2) == 62)
						{
							s.dataPosition++;
						}
						else
						{
							s.ScanNotClosedTag();
						}
					}
				}
				s.tagDepth--;
				s.ReserveBuffer();
				s.tagDepth++;
				s.tagNames[s.tagDepth] = "DESC";
				s.Grow(6);
				// DESC is short enough that one long comparison after the single-unit checks
				// covers the name. The match then advances 5 units, the 4-character name plus one.
				if (*(ushort*)(s.dataBase + s.dataPosition * 2) == 60 && *(ushort*)(s.dataBase + (s.dataPosition + 1) * 2) == 68 && (*(long*)(s.dataBase + (s.dataPosition + 1) * 2) - 18859179926421572L) == 0L && s.Is(5u))
				{
					s.dataPosition += 5u;
					cRYPTO_PROVIDER_TO_PORT_PROTOTYPE_MAPPING.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH._FromXml((XmlScan)s, out var bScanEndTag5);
					if (bScanEndTag5)
					{
						s.Grow(7);
						if (((*(uint*)(s.dataBase + s.dataPosition * 2) - 3080252u) | (*(long*)(s.dataBase + (s.dataPosition + 2) * 2) - 18859179926421572L)) != 0L)
						{
							s.ScanInvalidTag("DESC");
						}
						s.dataPosition += 6u;
						if (*(ushort*)(s.dataBase + s.dataPosition * 2) == 62)
						{
							s.dataPosition++;
						}
						else
						{
							s.ScanNotClosedTag();
						}
					}
				}
				s.tagDepth--;
				s.ReserveBuffer();
				s.tagDepth++;
				s.tagNames[s.tagDepth] = "CATEGORY";
				s.Grow(10);
				if (*(ushort*)(s.dataBase + s.dataPosition * 2) == 60 && *(ushort*)(s.dataBase + (s.dataPosition + 1) * 2) == 67 && ((*(long*)(s.dataBase + (s.dataPosition + 1) * 2) - 19422134174548035L) | (*(long*)(s.dataBase + (s.dataPosition + 5) * 2) - 25051625119744071L)) == 0L && s.Is(9u))
				{
					s.dataPosition += 9u;
					cRYPTO_PROVIDER_TO_PORT_PROTOTYPE_MAPPING.m_CATEGORY = CATEGORY_STRING._FromXml((XmlScan)s, out var bScanEndTag6);
					if (bScanEndTag6)
					{
						s.Grow(11);
						if (((*(uint*)(s.dataBase + s.dataPosition * 2) - 3080252u) | (*(long*)(s.dataBase + (s.dataPosition + 2) * 2) - 19422134174548035L) | (*(long*)(s.dataBase + (s.dataPosition + 6) * 2) - 25051625119744071L)) != 0L)
						{
							s.ScanInvalidTag("CATEGORY");
						}
						s.dataPosition += 10u;
						if (*(ushort*)(s.dataBase + s.dataPosition * 2) == 62)
						{
							s.dataPosition++;
						}
						else
						{
							s.ScanNotClosedTag();
						}
					}
				}
				s.tagDepth--;
				s.ReserveBuffer();
				s.tagDepth++;
				s.tagNames[s.tagDepth] = "ADMIN-DATA";
				s.Grow(12);
				if (*(ushort*)(s.dataBase + s.dataPosition * 2) == 60 && *(ushort*)(s.dataBase + (s.dataPosition + 1) * 2) == 65 && ((*(long*)(s.dataBase + (s.dataPosition + 1) * 2) - 20548004016816193L) | (*(long*)(s.dataBase + (s.dataPosition + 5) * 2) - 18296165546917966L) | (*(uint*)(s.dataBase + (s.dataPosition + 9) * 2) - 4259924u)) == 0L && s.Is(11u))
				{
					s.dataPosition += 11u;
					// ADMIN_DATA, ANNOTATIONS and VARIATION_POINT are qualified with ValreRex.ASLL
					// because the property names in scope share their type names.
					cRYPTO_PROVIDER_TO_PORT_PROTOTYPE_MAPPING.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA._FromXml((XmlScan)s, out var bScanEndTag7);
					if (bScanEndTag7)
					{
						s.Grow(13);
						if (((*(uint*)(s.dataBase + s.dataPosition * 2) - 3080252u) | (*(long*)(s.dataBase + (s.dataPosition + 2) * 2) - 20548004016816193L) | (*(long*)(s.dataBase + (s.dataPosition + 6) * 2) - 18296165546917966L) | (*(uint*)(s.dataBase + (s.dataPosition + 10) * 2) - 4259924u)) != 0L)
						{
							s.ScanInvalidTag("ADMIN-DATA");
						}
						s.dataPosition += 12u;
						if (*(ushort*)(s.dataBase + s.dataPosition * 2) == 62)
						{
							s.dataPosition++;
						}
						else
						{
							s.ScanNotClosedTag();
						}
					}
				}
				s.tagDepth--;
				s.ReserveBuffer();
				s.tagDepth++;
				s.tagNames[s.tagDepth] = "INTRODUCTION";
				s.Grow(14);
				if (*(ushort*)(s.dataBase + s.dataPosition * 2) == 60 && *(ushort*)(s.dataBase + (s.dataPosition + 1) * 2) == 73 && ((*(long*)(s.dataBase + (s.dataPosition + 1) * 2) - 23081308872638537L) | (*(long*)(s.dataBase + (s.dataPosition + 5) * 2) - 18859188516290639L) | (*(long*)(s.dataBase + (s.dataPosition + 9) * 2) - 21955387490631764L)) == 0L && s.Is(13u))
				{
					s.dataPosition += 13u;
					cRYPTO_PROVIDER_TO_PORT_PROTOTYPE_MAPPING.m_INTRODUCTION = DOCUMENTATION_BLOCK._FromXml((XmlScan)s, out var bScanEndTag8);
					if (bScanEndTag8)
					{
						s.Grow(15);
						if (((*(uint*)(s.dataBase + s.dataPosition * 2) - 3080252u) | (*(long*)(s.dataBase + (s.dataPosition + 2) * 2) - 23081308872638537L) | (*(long*)(s.dataBase + (s.dataPosition + 6) * 2) - 18859188516290639L) | (*(long*)(s.dataBase + (s.dataPosition + 10) * 2) - 21955387490631764L)) != 0L)
						{
							s.ScanInvalidTag("INTRODUCTION");
						}
						s.dataPosition += 14u;
						if (*(ushort*)(s.dataBase + s.dataPosition * 2) == 62)
						{
							s.dataPosition++;
						}
						else
						{
							s.ScanNotClosedTag();
						}
					}
				}
				s.tagDepth--;
				s.ReserveBuffer();
				s.tagDepth++;
				s.tagNames[s.tagDepth] = "ANNOTATIONS";
				s.Grow(13);
				if (*(ushort*)(s.dataBase + s.dataPosition * 2) == 60 && *(ushort*)(s.dataBase + (s.dataPosition + 1) * 2) == 65 && ((*(long*)(s.dataBase + (s.dataPosition + 1) * 2) - 22236858172702785L) | (*(long*)(s.dataBase + (s.dataPosition + 5) * 2) - 20548034081390676L) | (*(uint*)(s.dataBase + (s.dataPosition + 9) * 2) - 5111887u) | (*(ushort*)(s.dataBase + (s.dataPosition + 11) * 2) - 83)) == 0L && s.Is(12u))
				{
					s.dataPosition += 12u;
					cRYPTO_PROVIDER_TO_PORT_PROTOTYPE_MAPPING.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS._FromXml((XmlScan)s, out var bScanEndTag9);
					if (bScanEndTag9)
					{
						s.Grow(14);
						if (((*(uint*)(s.dataBase + s.dataPosition * 2) - 3080252u) | (*(long*)(s.dataBase + (s.dataPosition + 2) * 2) - 22236858172702785L) | (*(long*)(s.dataBase + (s.dataPosition + 6) * 2) - 20548034081390676L) | (*(uint*)(s.dataBase + (s.dataPosition + 10) * 2) - 5111887u) | (*(ushort*)(s.dataBase + (s.dataPosition + 12) * 2) - 83)) != 0L)
						{
							s.ScanInvalidTag("ANNOTATIONS");
						}
						s.dataPosition += 13u;
						if (*(ushort*)(s.dataBase + s.dataPosition * 2) == 62)
						{
							s.dataPosition++;
						}
						else
						{
							s.ScanNotClosedTag();
						}
					}
				}
				s.tagDepth--;
				s.ReserveBuffer();
				s.tagDepth++;
				s.tagNames[s.tagDepth] = "VARIATION-POINT";
				s.Grow(17);
				// VARIATION-POINT, like the other optional children, is accepted at most once.
				// After this block, only CRYPTO-PROVIDER-REF, PORT-PROTOTYPE-IREF and PROCESS-REF
				// are still tried, so a VARIATION-POINT appearing after any of them is not read
				// into this field.
				if (*(ushort*)(s.dataBase + s.dataPosition * 2) == 60 && *(ushort*)(s.dataBase + (s.dataPosition + 1) * 2) == 86 && ((*(long*)(s.dataBase + (s.dataPosition + 1) * 2) - 20548025491456086L) | (*(long*)(s.dataBase + (s.dataPosition + 5) * 2) - 22236836698259521L) | (*(long*)(s.dataBase + (s.dataPosition + 9) * 2) - 22236866760474702L) | (*(uint*)(s.dataBase + (s.dataPosition + 13) * 2) - 5111881u) | (*(ushort*)(s.dataBase + (s.dataPosition + 15) * 2) - 84)) == 0L && s.Is(16u))
				{
					s.dataPosition += 16u;
					cRYPTO_PROVIDER_TO_PORT_PROTOTYPE_MAPPING.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT._FromXml((XmlScan)s, out var bScanEndTag10);
					if (bScanEndTag10)
					{
						s.Grow(18);
						if (((*(uint*)(s.dataBase + s.dataPosition * 2) - 3080252u) | (*(long*)(s.dataBase + (s.dataPosition + 2) * 2) - 20548025491456086L) | (*(long*)(s.dataBase + (s.dataPosition + 6) * 2) - 22236836698259521L) | (*(long*)(s.dataBase + (s.dataPosition + 10) * 2) - 22236866760474702L) | (*(uint*)(s.dataBase + (s.dataPosition + 14) * 2) - 5111881u) | (*(ushort*)(s.dataBase + (s.dataPosition + 16) * 2) - 84)) != 0L)
						{
							s.ScanInvalidTag("VARIATION-POINT");
						}
						s.dataPosition += 17u;
						if (*(ushort*)(s.dataBase + s.dataPosition * 2) == 62)
						{
							s.dataPosition++;
						}
						else
						{
							s.ScanNotClosedTag();
						}
					}
				}
				s.tagDepth--;
				s.ReserveBuffer();
				s.tagDepth++;
				s.tagNames[s.tagDepth] = "CRYPTO-PROVIDER-REF";
				s.Grow(21);
				// CRYPTO-PROVIDER-REF and PORT-PROTOTYPE-IREF have the same 19-character length,
				// which is why both use Grow(21), advance by 20 units on the opening tag and by 21
				// units on the end tag.
				if (*(ushort*)(s.dataBase + s.dataPosition * 2) == 60 && *(ushort*)(s.dataBase + (s.dataPosition + 1) * 2) == 67 && ((*(long*)(s.dataBase + (s.dataPosition + 1) * 2) - 22518380394315843L) | (*(long*)(s.dataBase + (s.dataPosition + 5) * 2) - 22518191415558228L) | (*(long*)(s.dataBase + (s.dataPosition + 9) * 2) - 20548042672242770L) | (*(long*)(s.dataBase + (s.dataPosition + 13) * 2) - 12666726143819844L) | (*(uint*)(s.dataBase + (s.dataPosition + 17) * 2) - 4522066u) | (*(ushort*)(s.dataBase + (s.dataPosition + 19) * 2) - 70)) == 0L && s.Is(20u))
				{
					s.dataPosition += 20u;
					cRYPTO_PROVIDER_TO_PORT_PROTOTYPE_MAPPING.m_CRYPTO_PROVIDER_REF = CRYPTO_PROVIDER_TO_PORT_PROTOTYPE_MAPPINGCRYPTO_PROVIDER_REF._FromXml((XmlScan)s, out var bScanEndTag11);
					if (bScanEndTag11)
					{
						s.Grow(22);
						if (((*(uint*)(s.dataBase + s.dataPosition * 2) - 3080252u) | (*(long*)(s.dataBase + (s.dataPosition + 2) * 2) - 22518380394315843L) | (*(long*)(s.dataBase + (s.dataPosition + 6) * 2) - 22518191415558228L) | (*(long*)(s.dataBase + (s.dataPosition + 10) * 2) - 20548042672242770L) | (*(long*)(s.dataBase + (s.dataPosition + 14) * 2) - 12666726143819844L) | (*(uint*)(s.dataBase + (s.dataPosition + 18) * 2) - 4522066u) | (*(ushort*)(s.dataBase + (s.dataPosition + 20) * 2) - 70)) != 0L)
						{
							s.ScanInvalidTag("CRYPTO-PROVIDER-REF");
						}
						s.dataPosition += 21u;
						if (*(ushort*)(s.dataBase + s.dataPosition * 2) == 62)
						{
							s.dataPosition++;
						}
						else
						{
							s.ScanNotClosedTag();
						}
					}
				}
				s.tagDepth--;
				s.ReserveBuffer();
				s.tagDepth++;
				s.tagNames[s.tagDepth] = "PORT-PROTOTYPE-IREF";
				s.Grow(21);
				if (*(ushort*)(s.dataBase + s.dataPosition * 2) == 60 && *(ushort*)(s.dataBase + (s.dataPosition + 1) * 2) == 80 && ((*(long*)(s.dataBase + (s.dataPosition + 1) * 2) - 23644250236190800L) | (*(long*)(s.dataBase + (s.dataPosition + 5) * 2) - 22236875352703021L) | (*(long*)(s.dataBase + (s.dataPosition + 9) * 2) - 25051633709678676L) | (*(long*)(s.dataBase + (s.dataPosition + 13) * 2) - 20547866577928272L) | (*(uint*)(s.dataBase + (s.dataPosition + 17) * 2) - 4522066u) | (*(ushort*)(s.dataBase + (s.dataPosition + 19) * 2) - 70)) == 0L && s.Is(20u))
				{
					s.dataPosition += 20u;
					// PORT-PROTOTYPE-IREF is parsed as PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF,
					// the same type that _ToXml passes as this child's type name.
					cRYPTO_PROVIDER_TO_PORT_PROTOTYPE_MAPPING.m_PORT_PROTOTYPE_IREF = PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF._FromXml((XmlScan)s, out var bScanEndTag12);
					if (bScanEndTag12)
					{
						s.Grow(22);
						if (((*(uint*)(s.dataBase + s.dataPosition * 2) - 3080252u) | (*(long*)(s.dataBase + (s.dataPosition + 2) * 2) - 23644250236190800L) | (*(long*)(s.dataBase + (s.dataPosition + 6) * 2) - 22236875352703021L) | (*(long*)(s.dataBase + (s.dataPosition + 10) * 2) - 25051633709678676L) | (*(long*)(s.dataBase + (s.dataPosition + 14) * 2) - 20547866577928272L) | (*(uint*)(s.dataBase + (s.dataPosition + 18) * 2) - 4522066u) | (*(ushort*)(s.dataBase + (s.dataPosition + 20) * 2) - 70)) != 0L)
						{
							s.ScanInvalidTag("PORT-PROTOTYPE-IREF");
						}
						s.dataPosition += 21u;
						if (*(ushort*)(s.dataBase + s.dataPosition * 2) == 62)
						{
							s.dataPosition++;
						}
						else
						{
							s.ScanNotClosedTag();
						}
					}
				}
				s.tagDepth--;
				s.ReserveBuffer();
				s.tagDepth++;
				s.tagNames[s.tagDepth] = "PROCESS-REF";
				s.Grow(13);
				// PROCESS-REF is the last child tried. Any element still at the position after
				// this block is left unconsumed for the caller.
				if (*(ushort*)(s.dataBase + s.dataPosition * 2) == 60 && *(ushort*)(s.dataBase + (s.dataPosition + 1) * 2) == 80 && ((*(long*)(s.dataBase + (s.dataPosition + 1) * 2) - 18859162747404368L) | (*(long*)(s.dataBase + (s.dataPosition + 5) * 2) - 12666730439704645L) | (*(uint*)(s.dataBase + (s.dataPosition + 9) * 2) - 4522066u) | (*(ushort*)(s.dataBase + (s.dataPosition + 11) * 2) - 70)) == 0L && s.Is(12u))
				{
					s.dataPosition += 12u;
					cRYPTO_PROVIDER_TO_PORT_PROTOTYPE_MAPPING.m_PROCESS_REF = CRYPTO_PROVIDER_TO_PORT_PROTOTYPE_MAPPINGPROCESS_REF._FromXml((XmlScan)s, out var bScanEndTag13);
					if (bScanEndTag13)
					{
						s.Grow(14);
						if (((*(uint*)(s.dataBase + s.dataPosition * 2) - 3080252u) | (*(long*)(s.dataBase + (s.dataPosition + 2) * 2) - 18859162747404368L) | (*(long*)(s.dataBase + (s.dataPosition + 6) * 2) - 12666730439704645L) | (*(uint*)(s.dataBase + (s.dataPosition + 10) * 2) - 4522066u) | (*(ushort*)(s.dataBase + (s.dataPosition + 12) * 2) - 70)) != 0L)
						{
							s.ScanInvalidTag("PROCESS-REF");
						}
						s.dataPosition += 13u;
						if (*(ushort*)(s.dataBase + s.dataPosition * 2) == 62)
						{
							s.dataPosition++;
						}
						else
						{
							s.ScanNotClosedTag();
						}
					}
				}
				// This pops the last child name, so the depth matches its value when this method
				// was entered.
				s.tagDepth--;
				s.ReserveBuffer();
			}
			else
			{
				// With no child content, only ReserveBuffer runs, so the scanner is left right
				// after the start tag's terminator.
				s.ReserveBuffer();
			}
			// The same instance is returned on both paths; fields for children that were not found
			// stay null.
			return cRYPTO_PROVIDER_TO_PORT_PROTOTYPE_MAPPING;
		}
	}
}
