/*
 * Holds one SECURED-I-PDU element as a set of nullable child objects and converts it to and from
 * XML text. ToXml wraps WriteXml, which writes the start tag with its optional xsi:type, S, T and
 * UUID attributes, then each non-null child in a fixed order, then the end tag. FromXml opens an
 * XmlStreamReader on a string and hands it to Get. Get reads the attributes in a loop and then
 * tries each child element in that same fixed order, passing each one to the child type's own Get.
 * Each child is matched only at its turn in the sequence, so the order in WriteXml and in Get must
 * stay in step.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SECURED_I_PDU;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Extends ARIdentifiable. The base class supplies the fields read and written here that this
	/// class does not declare: S, T, UUID, SHORT-NAME, LONG-NAME, DESC, CATEGORY, ADMIN-DATA,
	/// INTRODUCTION and ANNOTATIONS. They are interleaved with this class's own fields in one
	/// element.
	/// </summary>
	public class SECURED_I_PDU : ARIdentifiable
	{
		/// <summary>
		/// Every field below stays null until it is set through its property or filled by Get.
		/// WriteXml leaves out any field that is null, and Get leaves a field null when its element
		/// is absent from the input.
		/// </summary>
		protected SECURED_I_PDUSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

		protected VARIATION_POINT m_VARIATION_POINT;

		protected BOOLEAN m_HAS_DYNAMIC_LENGTH;

		protected INTEGER m_LENGTH;

		protected POSITIVE_INTEGER m_META_DATA_LENGTH;

		protected CONTAINED_I_PDU_PROPS m_CONTAINED_I_PDU_PROPS;

		protected SECURED_I_PDUAUTHENTICATION_PROPS_REF m_AUTHENTICATION_PROPS_REF;

		protected SECURED_I_PDUFRESHNESS_PROPS_REF m_FRESHNESS_PROPS_REF;

		protected SECURED_I_PDUPAYLOAD_REF m_PAYLOAD_REF;

		protected SECURE_COMMUNICATION_PROPS m_SECURE_COMMUNICATION_PROPS;

		protected BOOLEAN m_USE_AS_CRYPTOGRAPHIC_I_PDU;

		protected SECURED_PDU_HEADER_ENUM m_USE_SECURED_PDU_HEADER;

		/// <summary>
		/// The properties read and write the fields directly, with no checks. Assigning null
		/// removes that element from the next WriteXml output.
		/// </summary>
		public SECURED_I_PDUSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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

		public BOOLEAN HAS_DYNAMIC_LENGTH
		{
			get
			{
				return m_HAS_DYNAMIC_LENGTH;
			}
			set
			{
				m_HAS_DYNAMIC_LENGTH = value;
			}
		}

		public INTEGER LENGTH
		{
			get
			{
				return m_LENGTH;
			}
			set
			{
				m_LENGTH = value;
			}
		}

		public POSITIVE_INTEGER META_DATA_LENGTH
		{
			get
			{
				return m_META_DATA_LENGTH;
			}
			set
			{
				m_META_DATA_LENGTH = value;
			}
		}

		public CONTAINED_I_PDU_PROPS CONTAINED_I_PDU_PROPS
		{
			get
			{
				return m_CONTAINED_I_PDU_PROPS;
			}
			set
			{
				m_CONTAINED_I_PDU_PROPS = value;
			}
		}

		public SECURED_I_PDUAUTHENTICATION_PROPS_REF AUTHENTICATION_PROPS_REF
		{
			get
			{
				return m_AUTHENTICATION_PROPS_REF;
			}
			set
			{
				m_AUTHENTICATION_PROPS_REF = value;
			}
		}

		public SECURED_I_PDUFRESHNESS_PROPS_REF FRESHNESS_PROPS_REF
		{
			get
			{
				return m_FRESHNESS_PROPS_REF;
			}
			set
			{
				m_FRESHNESS_PROPS_REF = value;
			}
		}

		public SECURED_I_PDUPAYLOAD_REF PAYLOAD_REF
		{
			get
			{
				return m_PAYLOAD_REF;
			}
			set
			{
				m_PAYLOAD_REF = value;
			}
		}

		public SECURE_COMMUNICATION_PROPS SECURE_COMMUNICATION_PROPS
		{
			get
			{
				return m_SECURE_COMMUNICATION_PROPS;
			}
			set
			{
				m_SECURE_COMMUNICATION_PROPS = value;
			}
		}

		public BOOLEAN USE_AS_CRYPTOGRAPHIC_I_PDU
		{
			get
			{
				return m_USE_AS_CRYPTOGRAPHIC_I_PDU;
			}
			set
			{
				m_USE_AS_CRYPTOGRAPHIC_I_PDU = value;
			}
		}

		public SECURED_PDU_HEADER_ENUM USE_SECURED_PDU_HEADER
		{
			get
			{
				return m_USE_SECURED_PDU_HEADER;
			}
			set
			{
				m_USE_SECURED_PDU_HEADER = value;
			}
		}

		/// <summary>
		/// Produces the complete element followed by a line break. Children are written through
		/// their own ToXml calls from inside WriteXml.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// RuntimeGuard.Check runs before anything is appended, so if it throws, the writer is
			// left untouched.
			RuntimeGuard.Check();
			WriteXml(sbXml, sTag, sType);
			// The line break comes after the end tag that WriteXml wrote, so WriteXml alone leaves
			// the writer positioned right after that end tag.
			sbXml.Append('\r', '\n');
		}

		/// <summary>
		/// Writes the start tag, attributes, children and end tag, but not the trailing line break
		/// that ToXml adds. sTag names the element for both the start tag and the end tag.
		/// </summary>
		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size estimate passed to Request before the start tag is written. It is 5 plus the
			// tag length, 5 plus eight per character of S, 5 plus eight per character of T, 8 plus
			// eight per character of UUID, plus 13 and 12. Example: tag SECURED-I-PDU (13
			// characters), S null, T of 4 characters and UUID of 36 characters gives 18 + 5 + 37 +
			// 296 + 25 = 381.
			int iRequiredLength = (5 + sTag.Length) + (5 + (m_S == null ? 0 : m_S.Length*8)) + (5 + (m_T == null ? 0 : m_T.Length*8)) + (8 + (m_UUID == null ? 0 : m_UUID.Length*8)) + 13 + 12;
			sbXml.Request((uint)iRequiredLength);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is added whenever sType differs from SECURED-I-PDU, including when sType is
			// null. A caller passing exactly SECURED-I-PDU gets a bare start tag.
			if (sType != "SECURED-I-PDU")
			{
				sbXml.Append(@" xsi:type=""SECURED-I-PDU""");
			}
			// Each attribute is written only when non-null, and its value goes through
			// AppendEscaped. An empty string still produces the attribute with an empty value.
			if (m_S != null)
			{
				sbXml.Append(@" S=""");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(@" T=""");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			if (m_UUID != null)
			{
				sbXml.Append(@" UUID=""");
				sbXml.AppendEscaped(m_UUID);
				sbXml.Append('"');
			}
			// The start tag always closes here with a line break before any children. The element
			// is therefore never written in self-closing form, even when every child is null.
			sbXml.Append('>', '\r', '\n');
			// Children are written in the same order that Get tries them: SHORT-NAME,
			// SHORT-NAME-FRAGMENTS, then the remaining base-class items, then this class's fields.
			// Get throws MISSING_TAG when it finds no SHORT-NAME at the first child position, so
			// output written with m_SHORT_NAME null is rejected by Get.
			if (m_SHORT_NAME != null)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			// SHORT-NAME-FRAGMENTS and ANNOTATIONS are the only children called with a tag and no
			// type name.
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
			// Both BOOLEAN fields are written with type BOOLEAN. Only their tags,
			// HAS-DYNAMIC-LENGTH and USE-AS-CRYPTOGRAPHIC-I-PDU, and their positions in the order
			// tell them apart when read back.
			if (m_HAS_DYNAMIC_LENGTH != null)
			{
				m_HAS_DYNAMIC_LENGTH.ToXml(sbXml, "HAS-DYNAMIC-LENGTH", "BOOLEAN");
			}
			if (m_LENGTH != null)
			{
				m_LENGTH.ToXml(sbXml, "LENGTH", "INTEGER");
			}
			if (m_META_DATA_LENGTH != null)
			{
				m_META_DATA_LENGTH.ToXml(sbXml, "META-DATA-LENGTH", "POSITIVE-INTEGER");
			}
			if (m_CONTAINED_I_PDU_PROPS != null)
			{
				m_CONTAINED_I_PDU_PROPS.ToXml(sbXml, "CONTAINED-I-PDU-PROPS", "CONTAINED-I-PDU-PROPS");
			}
			if (m_AUTHENTICATION_PROPS_REF != null)
			{
				m_AUTHENTICATION_PROPS_REF.ToXml(sbXml, "AUTHENTICATION-PROPS-REF", "SECURED-I-PDUAUTHENTICATION-PROPS-REF");
			}
			if (m_FRESHNESS_PROPS_REF != null)
			{
				m_FRESHNESS_PROPS_REF.ToXml(sbXml, "FRESHNESS-PROPS-REF", "SECURED-I-PDUFRESHNESS-PROPS-REF");
			}
			if (m_PAYLOAD_REF != null)
			{
				m_PAYLOAD_REF.ToXml(sbXml, "PAYLOAD-REF", "SECURED-I-PDUPAYLOAD-REF");
			}
			if (m_SECURE_COMMUNICATION_PROPS != null)
			{
				m_SECURE_COMMUNICATION_PROPS.ToXml(sbXml, "SECURE-COMMUNICATION-PROPS", "SECURE-COMMUNICATION-PROPS");
			}
			if (m_USE_AS_CRYPTOGRAPHIC_I_PDU != null)
			{
				m_USE_AS_CRYPTOGRAPHIC_I_PDU.ToXml(sbXml, "USE-AS-CRYPTOGRAPHIC-I-PDU", "BOOLEAN");
			}
			if (m_USE_SECURED_PDU_HEADER != null)
			{
				m_USE_SECURED_PDU_HEADER.ToXml(sbXml, "USE-SECURED-PDU-HEADER", "SECURED-PDU-HEADER-ENUM");
			}
			// The end tag reuses sTag, so it always matches the name given to the start tag.
			sbXml.AppendEndTag(sTag);
		}

		/// <summary>
		/// Parses a string holding one SECURED-I-PDU element and returns the new object.
		/// </summary>
		public static SECURED_I_PDU FromXml(string sXml)
		{
			// Runs before the reader is created, so if it throws, no reader exists to dispose.
			RuntimeGuard.Check();
			bool bGet;
			// The reader is disposed when Get returns or throws. The content flag Get reports
			// through bGet is not used here.
			using (XmlStreamReader sr = new XmlStreamReader(sXml, "SECURED-I-PDU", false))
				return Get(sr, out bGet);
		}

		/// <summary>
		/// Builds a new object from the reader's current position, which the caller has already
		/// moved past the element's opening name. Attributes are read first, then children.
		/// bScanEndTag reports whether content was read, and when it is true the caller checks the
		/// matching end tag, as this method does for each child below.
		/// </summary>
		internal static unsafe SECURED_I_PDU Get(XmlStreamReader sr, out bool bScanEndTag)
		{
			// The object starts empty. Only matched attributes and children are assigned, so
			// anything absent stays null.
			SECURED_I_PDU o = new SECURED_I_PDU();
			// These flags exist only for this call, so duplicates are caught only within a single
			// element's attribute list.
			bool bFoundS = false;
			bool bFoundT = false;
			bool bFoundUUID = false;
			// Each pass handles exactly one attribute, leaves the loop at the terminator, or sends
			// the text to sr.Abort.
			while (true)
			{
				// PrepareScan runs at the top of every pass. Request(5) then covers the widest
				// test in the pass: the UUID test reads five characters starting at iPos.
				sr.PrepareScan();
				sr.Request(5);
				// sr.buf is addressed at iPos << 1, two bytes per character, and read through
				// pointers as 2-, 4- or 8-byte units. A single wide read compared with a constant
				// tests several characters at once.
				sr.Element = "S";
				// On a match, iPos moves past two characters and GetValue reads the attribute
				// value.
				if (*(uint*)(&sr.buf[sr.iPos << 1]) == 3997779)
				{
					sr.iPos = sr.iPos + 2;
					// A second S in the same element throws DUPLICATE_ATTRIBUTE, reporting the
					// name set in sr.Element and the current line.
					if (bFoundS)
					{
						throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, sr.Element, sr.iLine);
					}
					// GetValue is called only after the duplicate check, so a rejected duplicate
					// never overwrites the first value.
					o.m_S = sr.GetValue();
					bFoundS = true;
				}
				else
				{
					// T follows the same pattern as S. Its test differs from the S test in the
					// compared constant only.
					sr.Element = "T";
					if (*(uint*)(&sr.buf[sr.iPos << 1]) == 3997780)
					{
						sr.iPos = sr.iPos + 2;
						if (bFoundT)
						{
							throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, sr.Element, sr.iLine);
						}
						o.m_T = sr.GetValue();
						bFoundT = true;
					}
					else
					{
						// UUID is tried last. Its match advances iPos by five characters before
						// the value is read.
						sr.Element = "UUID";
						// The test needs five characters, which the Request(5) at the top of the
						// pass already covers.
						if (*(ushort*)(&sr.buf[sr.iPos << 1]) == 85 && (long)(*(ulong*)(&sr.buf[sr.iPos << 1])) - 19140611954507861 == 0 && ((uint)((*(ushort*)(&sr.buf[(sr.iPos + 4) << 1])) - 61)) == 0)
						{
							sr.iPos = sr.iPos + 5;
							if (bFoundUUID)
							{
								throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, sr.Element, sr.iLine);
							}
							o.m_UUID = sr.GetValue();
							bFoundUUID = true;
						}
						else if ((*(ushort*)(&sr.buf[sr.iPos << 1])) == 62 || ((*(ushort*)(&sr.buf[sr.iPos << 1])) == 47 && (*(ushort*)(&sr.buf[(sr.iPos + 1) << 1])) == 62))
						{
							// The loop ends with iPos still on the terminator. The code after the
							// loop decides between an element with content and one without.
							break;
						}
						else
						{
							// Any other text where an attribute is expected goes to sr.Abort. The
							// loop continues only if Abort returns.
							sr.Abort();
						}
					}
				}
			}
			// Attribute scanning is over. From here on, child names are tracked on the
			// sr.aElements stack instead of sr.Element.
			sr.Element = null;
			// Defaults to true. It stays true when the one-unit test below succeeds and iPos steps
			// over that unit; otherwise sr.Scan sets it.
			bScanEndTag = true;
			if ((*(ushort*)(&sr.buf[sr.iPos << 1])) == 62)
			{
				sr.iPos = sr.iPos + 1;
			}
			else
			{
				// The result of Scan both decides whether children are read here and is passed
				// back to the caller.
				bScanEndTag = sr.Scan();
			}
			// Children are read only when there is content. Otherwise the object keeps its
			// attributes alone and every child field stays null.
			if (bScanEndTag)
			{
				// Each child step follows the same order: PrepareScan, push the child's name onto
				// sr.aElements at ++iS, Request, match the start prefix, then pop with iS--. The
				// stack depth is balanced whether or not the child was present.
				sr.PrepareScan();
				sr.aElements[++sr.iS] = "SHORT-NAME";
				// Each Request covers every character the following test reads plus one. Here the
				// start test reads eleven characters, so Request(12).
				sr.Request(12);
				// The several wide reads are each reduced by a constant and ORed together, so the
				// sum is zero only when every read equals its constant. bAvailable(11) is tested
				// alongside the match.
				if ((*(ushort*)(&sr.buf[sr.iPos << 1])) == 60 && (*(ushort*)(&sr.buf[(sr.iPos + 4) << 1])) == 82 && (((*(ulong*)(&sr.buf[(sr.iPos + 1) << 1])) - 23081287397408851) | ((*(ulong*)(&sr.buf[(sr.iPos + 5) << 1])) - 18296208496590932) | ((*(uint*)(&sr.buf[(sr.iPos + 9) << 1])) - 4522061)) == 0 && sr.bAvailable(11))
				{
					// iPos moves past the matched prefix, and IDENTIFIER.Get reads the rest of the
					// child, reporting through bIdentifier whether it had content.
					sr.iPos = sr.iPos + 11;
					bool bIdentifier;
					o.m_SHORT_NAME = (global::ValreRex.ASLL.IDENTIFIER.Get(sr, out bIdentifier));
					// The end tag is checked here only when the child reports content.
					if (bIdentifier)
					{
						// The end-tag test reads twelve characters and the check after it reads
						// one more, hence Request(13). On a mismatch, MissingEndTag is called with
						// the child's name before iPos moves on.
						sr.Request(13);
						if ((((*(uint*)(&sr.buf[sr.iPos << 1])) - 3080252) | ((*(ulong*)(&sr.buf[(sr.iPos + 2) << 1])) - 23081287397408851) | ((*(ulong*)(&sr.buf[(sr.iPos + 6) << 1])) - 18296208496590932) | ((*(uint*)(&sr.buf[(sr.iPos + 10) << 1])) - 4522061)) != 0)
						{
							sr.MissingEndTag("SHORT-NAME");
						}
						// Steps past the twelve characters the end-tag test compared.
						sr.iPos = sr.iPos + 12;
						// If the next character matches the single-unit test, iPos steps over it.
						// Otherwise SkipTo_Gt advances the position.
						if ((*(ushort*)(&sr.buf[sr.iPos << 1])) == 62)
						{
							sr.iPos = sr.iPos + 1;
						}
						else
						{
							sr.SkipTo_Gt();
						}
					}
				}
				else
				{
					// A missing SHORT-NAME throws MISSING_TAG with the current line. It is the
					// only child whose absence raises an error; every later child is optional.
					throw new XmlScanException(Error.MISSING_TAG, "SHORT-NAME", sr.iLine);
				}
				// Pops SHORT-NAME, then prepares the reader again before the next name is pushed.
				sr.iS--;
				sr.PrepareScan();
				sr.aElements[++sr.iS] = "SHORT-NAME-FRAGMENTS";
				sr.Request(22);
				// From here on, a child whose prefix fails to match is skipped: its field stays
				// null, and the step still pops and moves to the next name in the fixed order.
				if ((*(ushort*)(&sr.buf[sr.iPos << 1])) == 60 && (*(ushort*)(&sr.buf[(sr.iPos + 4) << 1])) == 82 && (((*(ulong*)(&sr.buf[(sr.iPos + 1) << 1])) - 23081287397408851) | ((*(ulong*)(&sr.buf[(sr.iPos + 5) << 1])) - 18296208496590932) | ((*(ulong*)(&sr.buf[(sr.iPos + 9) << 1])) - 19703441647796301) | ((*(ulong*)(&sr.buf[(sr.iPos + 13) << 1])) - 21673878153658450) | ((*(ulong*)(&sr.buf[(sr.iPos + 17) << 1])) - 23362783849349189)) == 0 && sr.bAvailable(21))
				{
					sr.iPos = sr.iPos + 21;
					bool bSECURED_I_PDUSHORT_NAME_FRAGMENTS;
					// SHORT-NAME-FRAGMENTS sits between SHORT-NAME and LONG-NAME, so it is read
					// before the other base-class items even though this class declares it.
					o.m_SHORT_NAME_FRAGMENTS = (global::ValreRex.ASLL.SECURED_I_PDUSHORT_NAME_FRAGMENTS.Get(sr, out bSECURED_I_PDUSHORT_NAME_FRAGMENTS));
					// Same end-tag handling as SHORT-NAME. Request(23) covers the 22 characters
					// the end-tag test compares plus the one checked after iPos advances by 22.
					if (bSECURED_I_PDUSHORT_NAME_FRAGMENTS)
					{
						sr.Request(23);
						if ((((*(uint*)(&sr.buf[sr.iPos << 1])) - 3080252) | ((*(ulong*)(&sr.buf[(sr.iPos + 2) << 1])) - 23081287397408851) | ((*(ulong*)(&sr.buf[(sr.iPos + 6) << 1])) - 18296208496590932) | ((*(ulong*)(&sr.buf[(sr.iPos + 10) << 1])) - 19703441647796301) | ((*(ulong*)(&sr.buf[(sr.iPos + 14) << 1])) - 21673878153658450) | ((*(ulong*)(&sr.buf[(sr.iPos + 18) << 1])) - 23362783849349189)) != 0)
						{
							sr.MissingEndTag("SHORT-NAME-FRAGMENTS");
						}
						sr.iPos = sr.iPos + 22;
						if ((*(ushort*)(&sr.buf[sr.iPos << 1])) == 62)
						{
							sr.iPos = sr.iPos + 1;
						}
						else
						{
							sr.SkipTo_Gt();
						}
					}
				}
				sr.iS--;
				sr.PrepareScan();
				sr.aElements[++sr.iS] = "LONG-NAME";
				sr.Request(11);
				// LONG-NAME is read through MULTILANGUAGE_LONG_NAME.Get. Its field is inherited,
				// so this class only fills it.
				if ((*(ushort*)(&sr.buf[sr.iPos << 1])) == 60 && (*(ushort*)(&sr.buf[(sr.iPos + 4) << 1])) == 71 && (((*(ulong*)(&sr.buf[(sr.iPos + 1) << 1])) - 19985058359083084) | ((*(ulong*)(&sr.buf[(sr.iPos + 5) << 1])) - 21673852384706605) | ((uint)((*(ushort*)(&sr.buf[(sr.iPos + 9) << 1])) - 69))) == 0 && sr.bAvailable(10))
				{
					sr.iPos = sr.iPos + 10;
					bool bMULTILANGUAGE_LONG_NAME;
					o.m_LONG_NAME = (global::ValreRex.ASLL.MULTILANGUAGE_LONG_NAME.Get(sr, out bMULTILANGUAGE_LONG_NAME));
					if (bMULTILANGUAGE_LONG_NAME)
					{
						sr.Request(12);
						if ((((*(uint*)(&sr.buf[sr.iPos << 1])) - 3080252) | ((*(ulong*)(&sr.buf[(sr.iPos + 2) << 1])) - 19985058359083084) | ((*(ulong*)(&sr.buf[(sr.iPos + 6) << 1])) - 21673852384706605) | ((uint)((*(ushort*)(&sr.buf[(sr.iPos + 10) << 1])) - 69))) != 0)
						{
							sr.MissingEndTag("LONG-NAME");
						}
						sr.iPos = sr.iPos + 11;
						if ((*(ushort*)(&sr.buf[sr.iPos << 1])) == 62)
						{
							sr.iPos = sr.iPos + 1;
						}
						else
						{
							sr.SkipTo_Gt();
						}
					}
				}
				sr.iS--;
				sr.PrepareScan();
				sr.aElements[++sr.iS] = "DESC";
				sr.Request(6);
				// A worked example of the sizing: the start test reads five characters, so
				// Request(6), and a match advances iPos by 5.
				if ((*(ushort*)(&sr.buf[sr.iPos << 1])) == 60 && (*(ushort*)(&sr.buf[(sr.iPos + 4) << 1])) == 67 && (*(ulong*)(&sr.buf[(sr.iPos + 1) << 1])) - 18859179926421572 == 0 && sr.bAvailable(5))
				{
					sr.iPos = sr.iPos + 5;
					bool bMULTI_LANGUAGE_OVERVIEW_PARAGRAPH;
					o.m_DESC = (global::ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Get(sr, out bMULTI_LANGUAGE_OVERVIEW_PARAGRAPH));
					if (bMULTI_LANGUAGE_OVERVIEW_PARAGRAPH)
					{
						// The DESC end-tag test reads six characters and the next check one more,
						// hence Request(7) and the step of 6.
						sr.Request(7);
						if ((((*(uint*)(&sr.buf[sr.iPos << 1])) - 3080252) | ((*(ulong*)(&sr.buf[(sr.iPos + 2) << 1])) - 18859179926421572)) != 0)
						{
							sr.MissingEndTag("DESC");
						}
						sr.iPos = sr.iPos + 6;
						if ((*(ushort*)(&sr.buf[sr.iPos << 1])) == 62)
						{
							sr.iPos = sr.iPos + 1;
						}
						else
						{
							sr.SkipTo_Gt();
						}
					}
				}
				sr.iS--;
				sr.PrepareScan();
				sr.aElements[++sr.iS] = "CATEGORY";
				sr.Request(10);
				// CATEGORY, ADMIN-DATA, INTRODUCTION and ANNOTATIONS repeat the optional-child
				// pattern. Only the compared constants, the counts and the child type whose Get is
				// called differ.
				if ((*(ushort*)(&sr.buf[sr.iPos << 1])) == 60 && (*(ushort*)(&sr.buf[(sr.iPos + 4) << 1])) == 69 && (((*(ulong*)(&sr.buf[(sr.iPos + 1) << 1])) - 19422134174548035) | ((*(ulong*)(&sr.buf[(sr.iPos + 5) << 1])) - 25051625119744071)) == 0 && sr.bAvailable(9))
				{
					sr.iPos = sr.iPos + 9;
					bool bCATEGORY_STRING;
					o.m_CATEGORY = (global::ValreRex.ASLL.CATEGORY_STRING.Get(sr, out bCATEGORY_STRING));
					if (bCATEGORY_STRING)
					{
						sr.Request(11);
						if ((((*(uint*)(&sr.buf[sr.iPos << 1])) - 3080252) | ((*(ulong*)(&sr.buf[(sr.iPos + 2) << 1])) - 19422134174548035) | ((*(ulong*)(&sr.buf[(sr.iPos + 6) << 1])) - 25051625119744071)) != 0)
						{
							sr.MissingEndTag("CATEGORY");
						}
						sr.iPos = sr.iPos + 10;
						if ((*(ushort*)(&sr.buf[sr.iPos << 1])) == 62)
						{
							sr.iPos = sr.iPos + 1;
						}
						else
						{
							sr.SkipTo_Gt();
						}
					}
				}
				sr.iS--;
				sr.PrepareScan();
				sr.aElements[++sr.iS] = "ADMIN-DATA";
				sr.Request(12);
				if ((*(ushort*)(&sr.buf[sr.iPos << 1])) == 60 && (*(ushort*)(&sr.buf[(sr.iPos + 4) << 1])) == 73 && (((*(ulong*)(&sr.buf[(sr.iPos + 1) << 1])) - 20548004016816193) | ((*(ulong*)(&sr.buf[(sr.iPos + 5) << 1])) - 18296165546917966) | ((*(uint*)(&sr.buf[(sr.iPos + 9) << 1])) - 4259924)) == 0 && sr.bAvailable(11))
				{
					sr.iPos = sr.iPos + 11;
					bool bADMIN_DATA;
					o.m_ADMIN_DATA = (global::ValreRex.ASLL.ADMIN_DATA.Get(sr, out bADMIN_DATA));
					if (bADMIN_DATA)
					{
						sr.Request(13);
						if ((((*(uint*)(&sr.buf[sr.iPos << 1])) - 3080252) | ((*(ulong*)(&sr.buf[(sr.iPos + 2) << 1])) - 20548004016816193) | ((*(ulong*)(&sr.buf[(sr.iPos + 6) << 1])) - 18296165546917966) | ((*(uint*)(&sr.buf[(sr.iPos + 10) << 1])) - 4259924)) != 0)
						{
							sr.MissingEndTag("ADMIN-DATA");
						}
						sr.iPos = sr.iPos + 12;
						if ((*(ushort*)(&sr.buf[sr.iPos << 1])) == 62)
						{
							sr.iPos = sr.iPos + 1;
						}
						else
						{
							sr.SkipTo_Gt();
						}
					}
				}
				sr.iS--;
				sr.PrepareScan();
				sr.aElements[++sr.iS] = "INTRODUCTION";
				sr.Request(14);
				// INTRODUCTION is read through DOCUMENTATION_BLOCK.Get, which is the same type
				// that WriteXml names for it.
				if ((*(ushort*)(&sr.buf[sr.iPos << 1])) == 60 && (*(ushort*)(&sr.buf[(sr.iPos + 4) << 1])) == 82 && (((*(ulong*)(&sr.buf[(sr.iPos + 1) << 1])) - 23081308872638537) | ((*(ulong*)(&sr.buf[(sr.iPos + 5) << 1])) - 18859188516290639) | ((*(ulong*)(&sr.buf[(sr.iPos + 9) << 1])) - 21955387490631764)) == 0 && sr.bAvailable(13))
				{
					sr.iPos = sr.iPos + 13;
					bool bDOCUMENTATION_BLOCK;
					o.m_INTRODUCTION = (global::ValreRex.ASLL.DOCUMENTATION_BLOCK.Get(sr, out bDOCUMENTATION_BLOCK));
					if (bDOCUMENTATION_BLOCK)
					{
						sr.Request(15);
						if ((((*(uint*)(&sr.buf[sr.iPos << 1])) - 3080252) | ((*(ulong*)(&sr.buf[(sr.iPos + 2) << 1])) - 23081308872638537) | ((*(ulong*)(&sr.buf[(sr.iPos + 6) << 1])) - 18859188516290639) | ((*(ulong*)(&sr.buf[(sr.iPos + 10) << 1])) - 21955387490631764)) != 0)
						{
							sr.MissingEndTag("INTRODUCTION");
						}
						sr.iPos = sr.iPos + 14;
						if ((*(ushort*)(&sr.buf[sr.iPos << 1])) == 62)
						{
							sr.iPos = sr.iPos + 1;
						}
						else
						{
							sr.SkipTo_Gt();
						}
					}
				}
				sr.iS--;
				sr.PrepareScan();
				sr.aElements[++sr.iS] = "ANNOTATIONS";
				sr.Request(13);
				// ANNOTATIONS closes the run of inherited children. Everything after it belongs to
				// this class's own fields.
				if ((*(ushort*)(&sr.buf[sr.iPos << 1])) == 60 && (*(ushort*)(&sr.buf[(sr.iPos + 4) << 1])) == 79 && (((*(ulong*)(&sr.buf[(sr.iPos + 1) << 1])) - 22236858172702785) | ((*(ulong*)(&sr.buf[(sr.iPos + 5) << 1])) - 20548034081390676) | ((*(uint*)(&sr.buf[(sr.iPos + 9) << 1])) - 5111887) | ((uint)((*(ushort*)(&sr.buf[(sr.iPos + 11) << 1])) - 83))) == 0 && sr.bAvailable(12))
				{
					sr.iPos = sr.iPos + 12;
					bool bANNOTATIONS;
					o.m_ANNOTATIONS = (global::ValreRex.ASLL.ANNOTATIONS.Get(sr, out bANNOTATIONS));
					if (bANNOTATIONS)
					{
						sr.Request(14);
						if ((((*(uint*)(&sr.buf[sr.iPos << 1])) - 3080252) | ((*(ulong*)(&sr.buf[(sr.iPos + 2) << 1])) - 22236858172702785) | ((*(ulong*)(&sr.buf[(sr.iPos + 6) << 1])) - 20548034081390676) | ((*(uint*)(&sr.buf[(sr.iPos + 10) << 1])) - 5111887) | ((uint)((*(ushort*)(&sr.buf[(sr.iPos + 12) << 1])) - 83))) != 0)
						{
							sr.MissingEndTag("ANNOTATIONS");
						}
						sr.iPos = sr.iPos + 13;
						if ((*(ushort*)(&sr.buf[sr.iPos << 1])) == 62)
						{
							sr.iPos = sr.iPos + 1;
						}
						else
						{
							sr.SkipTo_Gt();
						}
					}
				}
				sr.iS--;
				sr.PrepareScan();
				sr.aElements[++sr.iS] = "VARIATION-POINT";
				sr.Request(17);
				// VARIATION-POINT is the first of this class's own children, matching its position
				// in WriteXml.
				if ((*(ushort*)(&sr.buf[sr.iPos << 1])) == 60 && (*(ushort*)(&sr.buf[(sr.iPos + 4) << 1])) == 73 && (((*(ulong*)(&sr.buf[(sr.iPos + 1) << 1])) - 20548025491456086) | ((*(ulong*)(&sr.buf[(sr.iPos + 5) << 1])) - 22236836698259521) | ((*(ulong*)(&sr.buf[(sr.iPos + 9) << 1])) - 22236866760474702) | ((*(uint*)(&sr.buf[(sr.iPos + 13) << 1])) - 5111881) | ((uint)((*(ushort*)(&sr.buf[(sr.iPos + 15) << 1])) - 84))) == 0 && sr.bAvailable(16))
				{
					sr.iPos = sr.iPos + 16;
					bool bVARIATION_POINT;
					o.m_VARIATION_POINT = (global::ValreRex.ASLL.VARIATION_POINT.Get(sr, out bVARIATION_POINT));
					if (bVARIATION_POINT)
					{
						sr.Request(18);
						if ((((*(uint*)(&sr.buf[sr.iPos << 1])) - 3080252) | ((*(ulong*)(&sr.buf[(sr.iPos + 2) << 1])) - 20548025491456086) | ((*(ulong*)(&sr.buf[(sr.iPos + 6) << 1])) - 22236836698259521) | ((*(ulong*)(&sr.buf[(sr.iPos + 10) << 1])) - 22236866760474702) | ((*(uint*)(&sr.buf[(sr.iPos + 14) << 1])) - 5111881) | ((uint)((*(ushort*)(&sr.buf[(sr.iPos + 16) << 1])) - 84))) != 0)
						{
							sr.MissingEndTag("VARIATION-POINT");
						}
						sr.iPos = sr.iPos + 17;
						if ((*(ushort*)(&sr.buf[sr.iPos << 1])) == 62)
						{
							sr.iPos = sr.iPos + 1;
						}
						else
						{
							sr.SkipTo_Gt();
						}
					}
				}
				sr.iS--;
				sr.PrepareScan();
				sr.aElements[++sr.iS] = "HAS-DYNAMIC-LENGTH";
				sr.Request(20);
				// HAS-DYNAMIC-LENGTH is read with the same BOOLEAN.Get used later for
				// USE-AS-CRYPTOGRAPHIC-I-PDU. Only the tag test decides which field receives the
				// value.
				if ((*(ushort*)(&sr.buf[sr.iPos << 1])) == 60 && (*(ushort*)(&sr.buf[(sr.iPos + 4) << 1])) == 45 && (((*(ulong*)(&sr.buf[(sr.iPos + 1) << 1])) - 12666730438525000) | ((*(ulong*)(&sr.buf[(sr.iPos + 5) << 1])) - 18296208499474500) | ((*(ulong*)(&sr.buf[(sr.iPos + 9) << 1])) - 12666661719572557) | ((*(ulong*)(&sr.buf[(sr.iPos + 13) << 1])) - 19985058358427724) | ((*(uint*)(&sr.buf[(sr.iPos + 17) << 1])) - 4718676)) == 0 && sr.bAvailable(19))
				{
					sr.iPos = sr.iPos + 19;
					bool bBOOLEAN;
					o.m_HAS_DYNAMIC_LENGTH = (global::ValreRex.ASLL.BOOLEAN.Get(sr, out bBOOLEAN));
					if (bBOOLEAN)
					{
						sr.Request(21);
						if ((((*(uint*)(&sr.buf[sr.iPos << 1])) - 3080252) | ((*(ulong*)(&sr.buf[(sr.iPos + 2) << 1])) - 12666730438525000) | ((*(ulong*)(&sr.buf[(sr.iPos + 6) << 1])) - 18296208499474500) | ((*(ulong*)(&sr.buf[(sr.iPos + 10) << 1])) - 12666661719572557) | ((*(ulong*)(&sr.buf[(sr.iPos + 14) << 1])) - 19985058358427724) | ((*(uint*)(&sr.buf[(sr.iPos + 18) << 1])) - 4718676)) != 0)
						{
							sr.MissingEndTag("HAS-DYNAMIC-LENGTH");
						}
						sr.iPos = sr.iPos + 20;
						if ((*(ushort*)(&sr.buf[sr.iPos << 1])) == 62)
						{
							sr.iPos = sr.iPos + 1;
						}
						else
						{
							sr.SkipTo_Gt();
						}
					}
				}
				sr.iS--;
				sr.PrepareScan();
				sr.aElements[++sr.iS] = "LENGTH";
				sr.Request(8);
				// LENGTH goes to INTEGER.Get. It must come after HAS-DYNAMIC-LENGTH and before
				// META-DATA-LENGTH to be found.
				if ((*(ushort*)(&sr.buf[sr.iPos << 1])) == 60 && (*(ushort*)(&sr.buf[(sr.iPos + 4) << 1])) == 71 && (((*(ulong*)(&sr.buf[(sr.iPos + 1) << 1])) - 19985058358427724) | ((*(uint*)(&sr.buf[(sr.iPos + 5) << 1])) - 4718676)) == 0 && sr.bAvailable(7))
				{
					sr.iPos = sr.iPos + 7;
					bool bINTEGER;
					o.m_LENGTH = (global::ValreRex.ASLL.INTEGER.Get(sr, out bINTEGER));
					if (bINTEGER)
					{
						sr.Request(9);
						if ((((*(uint*)(&sr.buf[sr.iPos << 1])) - 3080252) | ((*(ulong*)(&sr.buf[(sr.iPos + 2) << 1])) - 19985058358427724) | ((*(uint*)(&sr.buf[(sr.iPos + 6) << 1])) - 4718676)) != 0)
						{
							sr.MissingEndTag("LENGTH");
						}
						sr.iPos = sr.iPos + 8;
						if ((*(ushort*)(&sr.buf[sr.iPos << 1])) == 62)
						{
							sr.iPos = sr.iPos + 1;
						}
						else
						{
							sr.SkipTo_Gt();
						}
					}
				}
				sr.iS--;
				sr.PrepareScan();
				sr.aElements[++sr.iS] = "META-DATA-LENGTH";
				sr.Request(18);
				// META-DATA-LENGTH is read through POSITIVE_INTEGER.Get, which handles the value
				// itself.
				if ((*(ushort*)(&sr.buf[sr.iPos << 1])) == 60 && (*(ushort*)(&sr.buf[(sr.iPos + 4) << 1])) == 65 && (((*(ulong*)(&sr.buf[(sr.iPos + 1) << 1])) - 18296234267967565) | ((*(ulong*)(&sr.buf[(sr.iPos + 5) << 1])) - 23644177221025837) | ((*(ulong*)(&sr.buf[(sr.iPos + 9) << 1])) - 19422099813498945) | ((*(ulong*)(&sr.buf[(sr.iPos + 13) << 1])) - 20266559105073230)) == 0 && sr.bAvailable(17))
				{
					sr.iPos = sr.iPos + 17;
					bool bPOSITIVE_INTEGER;
					o.m_META_DATA_LENGTH = (global::ValreRex.ASLL.POSITIVE_INTEGER.Get(sr, out bPOSITIVE_INTEGER));
					if (bPOSITIVE_INTEGER)
					{
						sr.Request(19);
						if ((((*(uint*)(&sr.buf[sr.iPos << 1])) - 3080252) | ((*(ulong*)(&sr.buf[(sr.iPos + 2) << 1])) - 18296234267967565) | ((*(ulong*)(&sr.buf[(sr.iPos + 6) << 1])) - 23644177221025837) | ((*(ulong*)(&sr.buf[(sr.iPos + 10) << 1])) - 19422099813498945) | ((*(ulong*)(&sr.buf[(sr.iPos + 14) << 1])) - 20266559105073230)) != 0)
						{
							sr.MissingEndTag("META-DATA-LENGTH");
						}
						sr.iPos = sr.iPos + 18;
						if ((*(ushort*)(&sr.buf[sr.iPos << 1])) == 62)
						{
							sr.iPos = sr.iPos + 1;
						}
						else
						{
							sr.SkipTo_Gt();
						}
					}
				}
				sr.iS--;
				sr.PrepareScan();
				sr.aElements[++sr.iS] = "CONTAINED-I-PDU-PROPS";
				sr.Request(23);
				// CONTAINED-I-PDU-PROPS takes 22 characters for its start prefix, and Request(23)
				// covers them plus the next character.
				if ((*(ushort*)(&sr.buf[sr.iPos << 1])) == 60 && (*(ushort*)(&sr.buf[(sr.iPos + 4) << 1])) == 84 && (((*(ulong*)(&sr.buf[(sr.iPos + 1) << 1])) - 23644233056321603) | ((*(ulong*)(&sr.buf[(sr.iPos + 5) << 1])) - 19422108405268545) | ((*(ulong*)(&sr.buf[(sr.iPos + 9) << 1])) - 12666687487541316) | ((*(ulong*)(&sr.buf[(sr.iPos + 13) << 1])) - 12666739028656208) | ((*(ulong*)(&sr.buf[(sr.iPos + 17) << 1])) - 22518337444642896) | ((uint)((*(ushort*)(&sr.buf[(sr.iPos + 21) << 1])) - 83))) == 0 && sr.bAvailable(22))
				{
					sr.iPos = sr.iPos + 22;
					bool bCONTAINED_I_PDU_PROPS;
					o.m_CONTAINED_I_PDU_PROPS = (global::ValreRex.ASLL.CONTAINED_I_PDU_PROPS.Get(sr, out bCONTAINED_I_PDU_PROPS));
					if (bCONTAINED_I_PDU_PROPS)
					{
						sr.Request(24);
						if ((((*(uint*)(&sr.buf[sr.iPos << 1])) - 3080252) | ((*(ulong*)(&sr.buf[(sr.iPos + 2) << 1])) - 23644233056321603) | ((*(ulong*)(&sr.buf[(sr.iPos + 6) << 1])) - 19422108405268545) | ((*(ulong*)(&sr.buf[(sr.iPos + 10) << 1])) - 12666687487541316) | ((*(ulong*)(&sr.buf[(sr.iPos + 14) << 1])) - 12666739028656208) | ((*(ulong*)(&sr.buf[(sr.iPos + 18) << 1])) - 22518337444642896) | ((uint)((*(ushort*)(&sr.buf[(sr.iPos + 22) << 1])) - 83))) != 0)
						{
							sr.MissingEndTag("CONTAINED-I-PDU-PROPS");
						}
						sr.iPos = sr.iPos + 23;
						if ((*(ushort*)(&sr.buf[sr.iPos << 1])) == 62)
						{
							sr.iPos = sr.iPos + 1;
						}
						else
						{
							sr.SkipTo_Gt();
						}
					}
				}
				sr.iS--;
				sr.PrepareScan();
				sr.aElements[++sr.iS] = "AUTHENTICATION-PROPS-REF";
				sr.Request(26);
				// The three reference children are read through their own reference types, in the
				// order authentication, freshness, payload.
				if ((*(ushort*)(&sr.buf[sr.iPos << 1])) == 60 && (*(ushort*)(&sr.buf[(sr.iPos + 4) << 1])) == 72 && (((*(ulong*)(&sr.buf[(sr.iPos + 1) << 1])) - 20266559105990721) | ((*(ulong*)(&sr.buf[(sr.iPos + 5) << 1])) - 20548034082242629) | ((*(ulong*)(&sr.buf[(sr.iPos + 9) << 1])) - 20548034081390659) | ((*(ulong*)(&sr.buf[(sr.iPos + 13) << 1])) - 22518191415492687) | ((*(ulong*)(&sr.buf[(sr.iPos + 17) << 1])) - 23362766669545554) | ((*(ulong*)(&sr.buf[(sr.iPos + 21) << 1])) - 19703544727863341)) == 0 && sr.bAvailable(25))
				{
					sr.iPos = sr.iPos + 25;
					bool bSECURED_I_PDUAUTHENTICATION_PROPS_REF;
					o.m_AUTHENTICATION_PROPS_REF = (global::ValreRex.ASLL.SECURED_I_PDUAUTHENTICATION_PROPS_REF.Get(sr, out bSECURED_I_PDUAUTHENTICATION_PROPS_REF));
					if (bSECURED_I_PDUAUTHENTICATION_PROPS_REF)
					{
						sr.Request(27);
						if ((((*(uint*)(&sr.buf[sr.iPos << 1])) - 3080252) | ((*(ulong*)(&sr.buf[(sr.iPos + 2) << 1])) - 20266559105990721) | ((*(ulong*)(&sr.buf[(sr.iPos + 6) << 1])) - 20548034082242629) | ((*(ulong*)(&sr.buf[(sr.iPos + 10) << 1])) - 20548034081390659) | ((*(ulong*)(&sr.buf[(sr.iPos + 14) << 1])) - 22518191415492687) | ((*(ulong*)(&sr.buf[(sr.iPos + 18) << 1])) - 23362766669545554) | ((*(ulong*)(&sr.buf[(sr.iPos + 22) << 1])) - 19703544727863341)) != 0)
						{
							sr.MissingEndTag("AUTHENTICATION-PROPS-REF");
						}
						sr.iPos = sr.iPos + 26;
						if ((*(ushort*)(&sr.buf[sr.iPos << 1])) == 62)
						{
							sr.iPos = sr.iPos + 1;
						}
						else
						{
							sr.SkipTo_Gt();
						}
					}
				}
				sr.iS--;
				sr.PrepareScan();
				sr.aElements[++sr.iS] = "FRESHNESS-PROPS-REF";
				sr.Request(21);
				// FRESHNESS-PROPS-REF is only found after AUTHENTICATION-PROPS-REF's step. An
				// element placed before it is left unread by this step.
				if ((*(ushort*)(&sr.buf[sr.iPos << 1])) == 60 && (*(ushort*)(&sr.buf[(sr.iPos + 4) << 1])) == 83 && (((*(ulong*)(&sr.buf[(sr.iPos + 1) << 1])) - 23362719425101894) | ((*(ulong*)(&sr.buf[(sr.iPos + 5) << 1])) - 23362719424839752) | ((*(ulong*)(&sr.buf[(sr.iPos + 9) << 1])) - 23081291690606675) | ((*(ulong*)(&sr.buf[(sr.iPos + 13) << 1])) - 12666730439508047) | ((*(uint*)(&sr.buf[(sr.iPos + 17) << 1])) - 4522066) | ((uint)((*(ushort*)(&sr.buf[(sr.iPos + 19) << 1])) - 70))) == 0 && sr.bAvailable(20))
				{
					sr.iPos = sr.iPos + 20;
					bool bSECURED_I_PDUFRESHNESS_PROPS_REF;
					o.m_FRESHNESS_PROPS_REF = (global::ValreRex.ASLL.SECURED_I_PDUFRESHNESS_PROPS_REF.Get(sr, out bSECURED_I_PDUFRESHNESS_PROPS_REF));
					if (bSECURED_I_PDUFRESHNESS_PROPS_REF)
					{
						sr.Request(22);
						if ((((*(uint*)(&sr.buf[sr.iPos << 1])) - 3080252) | ((*(ulong*)(&sr.buf[(sr.iPos + 2) << 1])) - 23362719425101894) | ((*(ulong*)(&sr.buf[(sr.iPos + 6) << 1])) - 23362719424839752) | ((*(ulong*)(&sr.buf[(sr.iPos + 10) << 1])) - 23081291690606675) | ((*(ulong*)(&sr.buf[(sr.iPos + 14) << 1])) - 12666730439508047) | ((*(uint*)(&sr.buf[(sr.iPos + 18) << 1])) - 4522066) | ((uint)((*(ushort*)(&sr.buf[(sr.iPos + 20) << 1])) - 70))) != 0)
						{
							sr.MissingEndTag("FRESHNESS-PROPS-REF");
						}
						sr.iPos = sr.iPos + 21;
						if ((*(ushort*)(&sr.buf[sr.iPos << 1])) == 62)
						{
							sr.iPos = sr.iPos + 1;
						}
						else
						{
							sr.SkipTo_Gt();
						}
					}
				}
				sr.iS--;
				sr.PrepareScan();
				sr.aElements[++sr.iS] = "PAYLOAD-REF";
				sr.Request(13);
				// PAYLOAD-REF follows the same sequence: request, match, advance by 12, child Get,
				// then the end-tag check when content was found.
				if ((*(ushort*)(&sr.buf[sr.iPos << 1])) == 60 && (*(ushort*)(&sr.buf[(sr.iPos + 4) << 1])) == 76 && (((*(ulong*)(&sr.buf[(sr.iPos + 1) << 1])) - 21392480486359120) | ((*(ulong*)(&sr.buf[(sr.iPos + 5) << 1])) - 12666666014015567) | ((*(uint*)(&sr.buf[(sr.iPos + 9) << 1])) - 4522066) | ((uint)((*(ushort*)(&sr.buf[(sr.iPos + 11) << 1])) - 70))) == 0 && sr.bAvailable(12))
				{
					sr.iPos = sr.iPos + 12;
					bool bSECURED_I_PDUPAYLOAD_REF;
					o.m_PAYLOAD_REF = (global::ValreRex.ASLL.SECURED_I_PDUPAYLOAD_REF.Get(sr, out bSECURED_I_PDUPAYLOAD_REF));
					if (bSECURED_I_PDUPAYLOAD_REF)
					{
						sr.Request(14);
						if ((((*(uint*)(&sr.buf[sr.iPos << 1])) - 3080252) | ((*(ulong*)(&sr.buf[(sr.iPos + 2) << 1])) - 21392480486359120) | ((*(ulong*)(&sr.buf[(sr.iPos + 6) << 1])) - 12666666014015567) | ((*(uint*)(&sr.buf[(sr.iPos + 10) << 1])) - 4522066) | ((uint)((*(ushort*)(&sr.buf[(sr.iPos + 12) << 1])) - 70))) != 0)
						{
							sr.MissingEndTag("PAYLOAD-REF");
						}
						sr.iPos = sr.iPos + 13;
						if ((*(ushort*)(&sr.buf[sr.iPos << 1])) == 62)
						{
							sr.iPos = sr.iPos + 1;
						}
						else
						{
							sr.SkipTo_Gt();
						}
					}
				}
				sr.iS--;
				sr.PrepareScan();
				sr.aElements[++sr.iS] = "SECURE-COMMUNICATION-PROPS";
				sr.Request(28);
				// SECURE-COMMUNICATION-PROPS and USE-AS-CRYPTOGRAPHIC-I-PDU both use Request(28)
				// and advance 27 on a match, because both names take the same number of
				// characters.
				if ((*(ushort*)(&sr.buf[sr.iPos << 1])) == 60 && (*(ushort*)(&sr.buf[(sr.iPos + 4) << 1])) == 85 && (((*(ulong*)(&sr.buf[(sr.iPos + 1) << 1])) - 23925660787736659) | ((*(ulong*)(&sr.buf[(sr.iPos + 5) << 1])) - 18859016717664338) | ((*(ulong*)(&sr.buf[(sr.iPos + 9) << 1])) - 23925703737933903) | ((*(ulong*)(&sr.buf[(sr.iPos + 13) << 1])) - 18296161253785678) | ((*(ulong*)(&sr.buf[(sr.iPos + 17) << 1])) - 21955387490631764) | ((*(ulong*)(&sr.buf[(sr.iPos + 21) << 1])) - 22236875352703021) | ((*(uint*)(&sr.buf[(sr.iPos + 25) << 1])) - 5439568)) == 0 && sr.bAvailable(27))
				{
					sr.iPos = sr.iPos + 27;
					bool bSECURE_COMMUNICATION_PROPS;
					o.m_SECURE_COMMUNICATION_PROPS = (global::ValreRex.ASLL.SECURE_COMMUNICATION_PROPS.Get(sr, out bSECURE_COMMUNICATION_PROPS));
					if (bSECURE_COMMUNICATION_PROPS)
					{
						sr.Request(29);
						if ((((*(uint*)(&sr.buf[sr.iPos << 1])) - 3080252) | ((*(ulong*)(&sr.buf[(sr.iPos + 2) << 1])) - 23925660787736659) | ((*(ulong*)(&sr.buf[(sr.iPos + 6) << 1])) - 18859016717664338) | ((*(ulong*)(&sr.buf[(sr.iPos + 10) << 1])) - 23925703737933903) | ((*(ulong*)(&sr.buf[(sr.iPos + 14) << 1])) - 18296161253785678) | ((*(ulong*)(&sr.buf[(sr.iPos + 18) << 1])) - 21955387490631764) | ((*(ulong*)(&sr.buf[(sr.iPos + 22) << 1])) - 22236875352703021) | ((*(uint*)(&sr.buf[(sr.iPos + 26) << 1])) - 5439568)) != 0)
						{
							sr.MissingEndTag("SECURE-COMMUNICATION-PROPS");
						}
						sr.iPos = sr.iPos + 28;
						if ((*(ushort*)(&sr.buf[sr.iPos << 1])) == 62)
						{
							sr.iPos = sr.iPos + 1;
						}
						else
						{
							sr.SkipTo_Gt();
						}
					}
				}
				sr.iS--;
				sr.PrepareScan();
				sr.aElements[++sr.iS] = "USE-AS-CRYPTOGRAPHIC-I-PDU";
				sr.Request(28);
				if ((*(ushort*)(&sr.buf[sr.iPos << 1])) == 60 && (*(ushort*)(&sr.buf[(sr.iPos + 4) << 1])) == 45 && (((*(ulong*)(&sr.buf[(sr.iPos + 1) << 1])) - 12666670310162517) | ((*(ulong*)(&sr.buf[(sr.iPos + 5) << 1])) - 18859016718581825) | ((*(ulong*)(&sr.buf[(sr.iPos + 9) << 1])) - 23644241646911570) | ((*(ulong*)(&sr.buf[(sr.iPos + 13) << 1])) - 18296225678164047) | ((*(ulong*)(&sr.buf[(sr.iPos + 17) << 1])) - 18859136976945232) | ((*(ulong*)(&sr.buf[(sr.iPos + 21) << 1])) - 22518191415164973) | ((*(uint*)(&sr.buf[(sr.iPos + 25) << 1])) - 5570628)) == 0 && sr.bAvailable(27))
				{
					sr.iPos = sr.iPos + 27;
					bool bBOOLEAN;
					// This is a second BOOLEAN in the same object. Its bBOOLEAN flag is a new
					// local, separate from the one declared for HAS-DYNAMIC-LENGTH.
					o.m_USE_AS_CRYPTOGRAPHIC_I_PDU = (global::ValreRex.ASLL.BOOLEAN.Get(sr, out bBOOLEAN));
					if (bBOOLEAN)
					{
						sr.Request(29);
						if ((((*(uint*)(&sr.buf[sr.iPos << 1])) - 3080252) | ((*(ulong*)(&sr.buf[(sr.iPos + 2) << 1])) - 12666670310162517) | ((*(ulong*)(&sr.buf[(sr.iPos + 6) << 1])) - 18859016718581825) | ((*(ulong*)(&sr.buf[(sr.iPos + 10) << 1])) - 23644241646911570) | ((*(ulong*)(&sr.buf[(sr.iPos + 14) << 1])) - 18296225678164047) | ((*(ulong*)(&sr.buf[(sr.iPos + 18) << 1])) - 18859136976945232) | ((*(ulong*)(&sr.buf[(sr.iPos + 22) << 1])) - 22518191415164973) | ((*(uint*)(&sr.buf[(sr.iPos + 26) << 1])) - 5570628)) != 0)
						{
							sr.MissingEndTag("USE-AS-CRYPTOGRAPHIC-I-PDU");
						}
						sr.iPos = sr.iPos + 28;
						if ((*(ushort*)(&sr.buf[sr.iPos << 1])) == 62)
						{
							sr.iPos = sr.iPos + 1;
						}
						else
						{
							sr.SkipTo_Gt();
						}
					}
				}
				sr.iS--;
				sr.PrepareScan();
				sr.aElements[++sr.iS] = "USE-SECURED-PDU-HEADER";
				sr.Request(24);
				// USE-SECURED-PDU-HEADER is the last child tried. Anything after it is left for
				// the caller's end-tag check.
				if ((*(ushort*)(&sr.buf[sr.iPos << 1])) == 60 && (*(ushort*)(&sr.buf[(sr.iPos + 4) << 1])) == 45 && (((*(ulong*)(&sr.buf[(sr.iPos + 1) << 1])) - 12666670310162517) | ((*(ulong*)(&sr.buf[(sr.iPos + 5) << 1])) - 23925660787736659) | ((*(ulong*)(&sr.buf[(sr.iPos + 9) << 1])) - 12666666014277714) | ((*(ulong*)(&sr.buf[(sr.iPos + 13) << 1])) - 12666739028656208) | ((*(ulong*)(&sr.buf[(sr.iPos + 17) << 1])) - 19140577593720904) | ((*(uint*)(&sr.buf[(sr.iPos + 21) << 1])) - 5374021)) == 0 && sr.bAvailable(23))
				{
					sr.iPos = sr.iPos + 23;
					bool bSECURED_PDU_HEADER_ENUM;
					// SECURED_PDU_HEADER_ENUM.Get reads the value, and the result is stored like
					// every other child.
					o.m_USE_SECURED_PDU_HEADER = (global::ValreRex.ASLL.SECURED_PDU_HEADER_ENUM.Get(sr, out bSECURED_PDU_HEADER_ENUM));
					if (bSECURED_PDU_HEADER_ENUM)
					{
						sr.Request(25);
						if ((((*(uint*)(&sr.buf[sr.iPos << 1])) - 3080252) | ((*(ulong*)(&sr.buf[(sr.iPos + 2) << 1])) - 12666670310162517) | ((*(ulong*)(&sr.buf[(sr.iPos + 6) << 1])) - 23925660787736659) | ((*(ulong*)(&sr.buf[(sr.iPos + 10) << 1])) - 12666666014277714) | ((*(ulong*)(&sr.buf[(sr.iPos + 14) << 1])) - 12666739028656208) | ((*(ulong*)(&sr.buf[(sr.iPos + 18) << 1])) - 19140577593720904) | ((*(uint*)(&sr.buf[(sr.iPos + 22) << 1])) - 5374021)) != 0)
						{
							sr.MissingEndTag("USE-SECURED-PDU-HEADER");
						}
						sr.iPos = sr.iPos + 24;
						if ((*(ushort*)(&sr.buf[sr.iPos << 1])) == 62)
						{
							sr.iPos = sr.iPos + 1;
						}
						else
						{
							sr.SkipTo_Gt();
						}
					}
				}
				// The last child's name is popped, so sr.iS is back at the depth it had on entry.
				// PrepareScan then readies the reader for the caller.
				sr.iS--;
				sr.PrepareScan();
			}
			else
			{
				// PrepareScan also runs on the path without content, so the caller gets a prepared
				// reader whichever branch was taken.
				sr.PrepareScan();
			}
			// The object is returned even when every optional child was absent. The caller uses
			// bScanEndTag to decide whether to check an end tag.
			return o;
		}
	}
}
