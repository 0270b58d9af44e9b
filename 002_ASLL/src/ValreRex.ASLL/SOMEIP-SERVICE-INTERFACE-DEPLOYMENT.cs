/*
 * Maps one SOMEIP-SERVICE-INTERFACE-DEPLOYMENT XML element to an object and back. ToXml writes the
 * start tag with the optional S, T and UUID attributes and then each non-null child in a fixed
 * order. FromXml and FromXmlInternal read the same layout from a scanner whose buffer holds 2-byte
 * code units. Attribute and tag names are matched by comparing raw 2-, 4- and 8-byte words at the
 * scanner position against constants, and each matched child is handed to its own type's
 * FromXmlInternal or factory. The scanner carries all shared state (Position, TagMatchStack with
 * StackPointer, and CurrentAttributeName), and writer and reader must keep one child order,
 * because the reader tries each child only once, at its own slot.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOMEIP_SERVICE_INTERFACE_DEPLOYMENT;
using System;
using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	/// <summary>
	/// Holds the children specific to this element. The identity children and attribute values used
	/// below (m_S, m_T, m_UUID, m_SHORT_NAME, m_LONG_NAME, m_DESC, m_CATEGORY, m_ADMIN_DATA,
	/// m_INTRODUCTION, m_ANNOTATIONS) are not declared here and come from ARIdentifiable.
	/// </summary>
	public class SOMEIP_SERVICE_INTERFACE_DEPLOYMENT : ARIdentifiable 
	{
		/// <summary>
		/// Each field holds one child element and stays null when that child was not found on read;
		/// ToXmlInternal writes only the fields that are non-null.
		/// </summary>
		protected SOMEIP_SERVICE_INTERFACE_DEPLOYMENTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected VARIATION_POINT m_VARIATION_POINT;
		protected SOMEIP_SERVICE_INTERFACE_DEPLOYMENTEVENT_DEPLOYMENTS m_EVENT_DEPLOYMENTS;
		protected SOMEIP_SERVICE_INTERFACE_DEPLOYMENTFIELD_DEPLOYMENTS m_FIELD_DEPLOYMENTS;
		protected SOMEIP_SERVICE_INTERFACE_DEPLOYMENTMETHOD_DEPLOYMENTS m_METHOD_DEPLOYMENTS;
		/// <summary>
		/// ToXmlInternal passes SOMEIP-SERVICE-INTERFACE-DEPLOYMENTSERVICE-INTERFACE-REF as the
		/// type argument when writing this child, not a shorter shared type name.
		/// </summary>
		protected SOMEIP_SERVICE_INTERFACE_DEPLOYMENTSERVICE_INTERFACE_REF m_SERVICE_INTERFACE_REF;
		protected SOMEIP_SERVICE_INTERFACE_DEPLOYMENTEVENT_GROUPS m_EVENT_GROUPS;
		/// <summary>
		/// Filled on read through POSITIVE_INTEGER.theFactory rather than a FromXmlInternal call,
		/// unlike every other child of this element.
		/// </summary>
		protected POSITIVE_INTEGER m_SERVICE_INTERFACE_ID;
		protected SOMEIP_SERVICE_VERSION m_SERVICE_INTERFACE_VERSION;

		/// <summary>
		/// The properties are plain accessors with no validation; setting one to null drops that
		/// child from the next ToXml output.
		/// </summary>
		public SOMEIP_SERVICE_INTERFACE_DEPLOYMENTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}
		public VARIATION_POINT VARIATION_POINT
		{
			get { return m_VARIATION_POINT; }
			set { m_VARIATION_POINT = value; }
		}
		public SOMEIP_SERVICE_INTERFACE_DEPLOYMENTEVENT_DEPLOYMENTS EVENT_DEPLOYMENTS
		{
			get { return m_EVENT_DEPLOYMENTS; }
			set { m_EVENT_DEPLOYMENTS = value; }
		}
		public SOMEIP_SERVICE_INTERFACE_DEPLOYMENTFIELD_DEPLOYMENTS FIELD_DEPLOYMENTS
		{
			get { return m_FIELD_DEPLOYMENTS; }
			set { m_FIELD_DEPLOYMENTS = value; }
		}
		public SOMEIP_SERVICE_INTERFACE_DEPLOYMENTMETHOD_DEPLOYMENTS METHOD_DEPLOYMENTS
		{
			get { return m_METHOD_DEPLOYMENTS; }
			set { m_METHOD_DEPLOYMENTS = value; }
		}
		public SOMEIP_SERVICE_INTERFACE_DEPLOYMENTSERVICE_INTERFACE_REF SERVICE_INTERFACE_REF
		{
			get { return m_SERVICE_INTERFACE_REF; }
			set { m_SERVICE_INTERFACE_REF = value; }
		}
		public SOMEIP_SERVICE_INTERFACE_DEPLOYMENTEVENT_GROUPS EVENT_GROUPS
		{
			get { return m_EVENT_GROUPS; }
			set { m_EVENT_GROUPS = value; }
		}
		public POSITIVE_INTEGER SERVICE_INTERFACE_ID
		{
			get { return m_SERVICE_INTERFACE_ID; }
			set { m_SERVICE_INTERFACE_ID = value; }
		}
		public SOMEIP_SERVICE_VERSION SERVICE_INTERFACE_VERSION
		{
			get { return m_SERVICE_INTERFACE_VERSION; }
			set { m_SERVICE_INTERFACE_VERSION = value; }
		}

		/// <summary>
		/// Runs Guard.Check, writes the whole element through ToXmlInternal and then appends CR LF
		/// after the closing tag; calling ToXmlInternal directly produces the same element without
		/// that trailing line break.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			#region Contract
			Guard.Check();
			#endregion
			ToXmlInternal(sbXml, sTag, sType);
			sbXml.WriteNoEscape('\r','\n');		
		}		
		/// <summary>
		/// Writes the start tag, then the children, then the closing tag for sTag. sType is the
		/// type name the caller expects at this position; it only decides whether an xsi:type
		/// attribute is added. No validation happens here, so whatever is null is silently left
		/// out.
		/// </summary>
		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
		{
			/* 
			Scanner mode Fragment:
			<SOMEIP-SERVICE-INTERFACE-DEPLOYMENT S="string" T="string" UUID="string">(SHORT-NAME, SHORT-NAME-FRAGMENTS?, LONG-NAME?, DESC?, CATEGORY?, ADMIN-DATA?, INTRODUCTION?, ANNOTATIONS?, VARIATION-POINT?, EVENT-DEPLOYMENTS?, FIELD-DEPLOYMENTS?, METHOD-DEPLOYMENTS?, SERVICE-INTERFACE-REF, EVENT-GROUPS?, SERVICE-INTERFACE-ID, SERVICE-INTERFACE-VERSION)</SOMEIP-SERVICE-INTERFACE-DEPLOYMENT>
			*/
			int initialOutputLength = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 35;

			// The estimate just above counts the constant terms 5, 5, 5, 8 and 35, the tag length,
			// and 8 units for each character of each non-null attribute value. With sTag
			// SOMEIP-SERVICE-INTERFACE-DEPLOYMENT (35 characters), S and T null and a 36-character
			// UUID, it is 5+35+5+5+8+288+35 = 381, and this line raises it to 393. Child output is
			// not part of this figure.
			initialOutputLength += 12;

			// Reserves the estimated room in the writer once, before any part of the start tag is
			// written.
			sbXml.Ensure(((uint)(initialOutputLength)));
			sbXml.WriteNoEscape('<');
			sbXml.WriteNoEscape(sTag);
			// When the caller's expected type differs from this element's type, the actual type is
			// recorded with xsi:type. For example, a caller passing sType equal to
			// SOMEIP-SERVICE-INTERFACE-DEPLOYMENT gets no xsi:type attribute.
			if (sType != "SOMEIP-SERVICE-INTERFACE-DEPLOYMENT")
				sbXml.WriteNoEscape(" xsi:type=\"SOMEIP-SERVICE-INTERFACE-DEPLOYMENT\"");
			// A null attribute is omitted entirely. Names, the equals sign and the quotes go out
			// unescaped, while the value itself goes through WriteEscaped; T and UUID below follow
			// the same pattern.
			if (m_S != null)
			{
				sbXml.WriteNoEscape(" S=\"");
				sbXml.WriteEscaped(m_S);
				sbXml.WriteNoEscape('"');
			}
			if (m_T != null)
			{
				sbXml.WriteNoEscape(" T=\"");
				sbXml.WriteEscaped(m_T);
				sbXml.WriteNoEscape('"');
			}
			if (m_UUID != null)
			{
				sbXml.WriteNoEscape(" UUID=\"");
				sbXml.WriteEscaped(m_UUID);
				sbXml.WriteNoEscape('"');
			}
			// The start tag is always closed with a line break, even when every child is null and
			// the closing tag follows directly.
			sbXml.WriteNoEscape('>', '\r', '\n');
			// SHORT-NAME is written only when set, although FromXmlInternal throws
			// MandatoryElementMissing when it is absent. An object without it therefore writes
			// output that this class cannot read back.
			if (m_SHORT_NAME != null)
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");

			// Children go out in exactly the order FromXmlInternal checks them. Moving one of
			// these calls would make the reader skip that element at its slot and leave it
			// unconsumed.
			if (m_SHORT_NAME_FRAGMENTS != null)
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			if (m_LONG_NAME != null)
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			if (m_DESC != null)
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			if (m_CATEGORY != null)
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			if (m_ADMIN_DATA != null)
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			if (m_INTRODUCTION != null)
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			if (m_ANNOTATIONS != null)
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");

			if (m_VARIATION_POINT != null)
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");

			if (m_EVENT_DEPLOYMENTS != null)
				m_EVENT_DEPLOYMENTS.ToXml(sbXml, "EVENT-DEPLOYMENTS");

			if (m_FIELD_DEPLOYMENTS != null)
				m_FIELD_DEPLOYMENTS.ToXml(sbXml, "FIELD-DEPLOYMENTS");

			if (m_METHOD_DEPLOYMENTS != null)
				m_METHOD_DEPLOYMENTS.ToXml(sbXml, "METHOD-DEPLOYMENTS");

			// SERVICE-INTERFACE-REF, SERVICE-INTERFACE-ID and SERVICE-INTERFACE-VERSION have no ?
			// in the content model in the comment above, yet like the optional children they are
			// skipped when null.
			if (m_SERVICE_INTERFACE_REF != null)
				m_SERVICE_INTERFACE_REF.ToXml(sbXml, "SERVICE-INTERFACE-REF", "SOMEIP-SERVICE-INTERFACE-DEPLOYMENTSERVICE-INTERFACE-REF");
			if (m_EVENT_GROUPS != null)
				m_EVENT_GROUPS.ToXml(sbXml, "EVENT-GROUPS");

			if (m_SERVICE_INTERFACE_ID != null)
				m_SERVICE_INTERFACE_ID.ToXml(sbXml, "SERVICE-INTERFACE-ID", "POSITIVE-INTEGER");
			if (m_SERVICE_INTERFACE_VERSION != null)
				m_SERVICE_INTERFACE_VERSION.ToXml(sbXml, "SERVICE-INTERFACE-VERSION", "SOMEIP-SERVICE-VERSION");

			// Emits the closing tag using the same sTag the start tag used, so a caller-chosen tag
			// name stays balanced.
			sbXml.WriteClose(sTag);
		}		
		/// <summary>
		/// Parses a complete XML string whose root element is expected to be
		/// SOMEIP-SERVICE-INTERFACE-DEPLOYMENT. The scanner is disposed when parsing ends, even if
		/// an exception is thrown. The end-tag flag returned by FromXmlInternal is discarded here,
		/// and scan errors propagate to the caller as exceptions.
		/// </summary>
		public static SOMEIP_SERVICE_INTERFACE_DEPLOYMENT FromXml(string sXml)
		{
			#region Contract
			Guard.Check();
			#endregion
			// The scanner is built over the whole string together with the expected root name, so
			// when FromXmlInternal starts, the position is already past the tag name, at the
			// attribute list.
			using (XmlScanner p = new XmlScanner(sXml,"SOMEIP-SERVICE-INTERFACE-DEPLOYMENT",false))
			{
				
				return FromXmlInternal(p, out bool rc);
			}				
		}		
		/// <summary>
		/// Precondition: the scanner position is just past this element's tag name. Attributes are
		/// read first, then the children in fixed order, and a new instance is returned.
		/// bScanEndTag tells the caller whether a closing tag follows that it must match itself, as
		/// the child blocks below do with their rc. On return, the position is at the first
		/// non-whitespace unit after the last consumed child.
		/// </summary>
		internal static unsafe SOMEIP_SERVICE_INTERFACE_DEPLOYMENT FromXmlInternal(XmlScanner cp, out bool bScanEndTag)
		{
			/* 
			Scanner mode Fragment:
			<SOMEIP-SERVICE-INTERFACE-DEPLOYMENT S="string" T="string" UUID="string">(SHORT-NAME, SHORT-NAME-FRAGMENTS?, LONG-NAME?, DESC?, CATEGORY?, ADMIN-DATA?, INTRODUCTION?, ANNOTATIONS?, VARIATION-POINT?, EVENT-DEPLOYMENTS?, FIELD-DEPLOYMENTS?, METHOD-DEPLOYMENTS?, SERVICE-INTERFACE-REF, EVENT-GROUPS?, SERVICE-INTERFACE-ID, SERVICE-INTERFACE-VERSION)</SOMEIP-SERVICE-INTERFACE-DEPLOYMENT>
			*/
			SOMEIP_SERVICE_INTERFACE_DEPLOYMENT rtn = new SOMEIP_SERVICE_INTERFACE_DEPLOYMENT();
			// One flag per attribute. A second S, T or UUID on the same tag throws
			// DuplicateAttribute before its value is parsed, instead of overwriting the first
			// value.
			bool bHasS = false, bHasT = false, bHasUUID = false;

			// Attribute Loop
			while(true)
			{
				// Each pass skips whitespace and then requests 5 code units, the most any test in
				// this loop reads: the UUID test covers units 0 through 4.
				cp.WhiteSpaceCheck();
				cp.Need(5);
				
				// CurrentAttributeName is set before each name test so that it names the attribute
				// being tried while ParseString runs; it is reset to null once the loop ends.
				cp.CurrentAttributeName = "S";
				// Reads two code units as one uint, so one comparison checks both. On a match the
				// position advances by exactly those 2 units, and ParseString then reads the
				// quoted value.
				if (*(uint*)((byte*)cp.Buffer + ((cp.Position + 0ul) * 2ul)) == 3997779u)
				{
					cp.Position+= 2;
					if (bHasS)
						throw new XmlScanException(Error.DuplicateAttribute, "S", cp.XmlRegionSoFar);
					rtn.m_S = cp.ParseString() as string; 
					bHasS = true;
				}
				else
				{
					cp.CurrentAttributeName = "T";
					// Same two-unit test and 2-unit advance as for S, with a different constant;
					// an S match never reaches this branch.
					if (*(uint*)((byte*)cp.Buffer + ((cp.Position + 0ul) * 2ul)) == 3997780u)
					{
						cp.Position+= 2;
						if (bHasT)
							throw new XmlScanException(Error.DuplicateAttribute, "T", cp.XmlRegionSoFar);
						rtn.m_T = cp.ParseString() as string; 
						bHasT = true;
					}
					else
					{
						cp.CurrentAttributeName = "UUID";
						// The long covers units 0 to 3 and the trailing ushort covers unit 4, so a
						// match consumes 5 units. The first ushort test rejects most other names
						// before the 8-byte read.
						if ((*(ushort*)((byte*)cp.Buffer + ((cp.Position + 0ul) * 2ul))) == 85 && *(long*)((byte*)cp.Buffer + ((cp.Position + 0ul) * 2ul)) - 19140611954507861 == 0L && (uint)((ushort)(*(ushort*)((byte*)cp.Buffer + ((cp.Position + 4ul) * 2ul))) - 61) == 0)
						{
							cp.Position+= 5;
							if (bHasUUID)
								throw new XmlScanException(Error.DuplicateAttribute, "UUID", cp.XmlRegionSoFar);
							rtn.m_UUID = cp.ParseString() as string; 
							bHasUUID = true;
						}
						else
						{
							// If the units at the position match one of the two accepted forms
							// that end the attribute list, the loop ends. Any other text,
							// including an attribute name other than S, T or UUID, goes to
							// FailScanner.
							if (*(ushort*)((byte*)cp.Buffer + ((cp.Position + 0ul) * 2ul)) == 62 || *(ushort*)((byte*)cp.Buffer + ((cp.Position + 0ul) * 2ul)) == 47 && (*(ushort*)((byte*)cp.Buffer + ((cp.Position + 1ul) * 2ul))) == 62)
								break;
							else
								cp.FailScanner();
						}
					}
				}
			}			

			// Cleared so that no attribute name remains set while the children are scanned.
			cp.CurrentAttributeName = null;
			bScanEndTag = true;
			// Otherwise ScanBeyondCurrentElementBody handles the other ending and decides whether
			// a body follows. Its result is what the caller receives as bScanEndTag.
			if (*(ushort*)((byte*)cp.Buffer + ((cp.Position + 0ul) * 2ul)) == 62)	  // speed things up if no child elements.
				cp.Position++;
			else
				bScanEndTag = cp.ScanBeyondCurrentElementBody();
			// When this is false, no child is read and all child fields stay null. This includes
			// SHORT-NAME, so the MandatoryElementMissing check below does not apply in this case.
			if (bScanEndTag)			
			{
				// Child element processing.
				cp.WhiteSpaceCheck();
				// Each child slot pushes its expected tag name onto TagMatchStack for the duration
				// of its attempt, and pops it afterwards whether or not the element matched. An
				// exception thrown in between skips the pop.
				cp.StackPointer++;
				cp.TagMatchStack[cp.StackPointer] = "SHORT-NAME";
				// The opening test below reads units 0 through 10 and CheckTagEnd is given 11.
				// Requesting 12 units keeps one more unit available past the name for that check.
				cp.Need(12);
				// A ushort at units 0 and 1, longs at 1 and 5 (units 1 to 8) and a uint at 9
				// (units 9 and 10) cover 11 units. CheckTagEnd(11) then looks past them, so a
				// longer tag that merely starts with this name does not match.
				if (*(ushort*)((byte*)cp.Buffer + ((cp.Position + 0ul) * 2ul)) == 60 && *(ushort*)((byte*)cp.Buffer + ((cp.Position + 1ul) * 2ul)) == 83 && *(long*)((byte*)cp.Buffer + ((cp.Position + 1ul) * 2ul)) - 23081287397408851 == 0L && *(long*)((byte*)cp.Buffer + ((cp.Position + 5ul) * 2ul)) - 18296208496590932 == 0L && (uint)(*(uint*)((byte*)cp.Buffer + ((cp.Position + 9ul) * 2ul)) - 4522061) == 0 && cp.CheckTagEnd(11))
				{
					cp.Position += 11;
					// The child reader consumes the child's attributes and content. Its rc says
					// whether a closing tag follows that this method must consume; with rc false,
					// nothing more is read for this child.
					rtn.m_SHORT_NAME = IDENTIFIER.FromXmlInternal(cp, out bool rc);
					if (rc)
					{
						// Closing test: a uint at 0 (units 0 and 1), longs at 2 and 6, and a uint
						// at 10 cover 12 units, and unit 12 is checked after the advance, hence
						// 13. The name constants are the opening ones shifted by one unit, and
						// 3080252 starts every closing test in this method.
						cp.Need(13);
						if ((uint)(*(uint*)((byte*)cp.Buffer + ((cp.Position + 0ul) * 2ul)) - 3080252u) != 0 || *(long*)((byte*)cp.Buffer + ((cp.Position + 2ul) * 2ul)) - 23081287397408851 != 0L || *(long*)((byte*)cp.Buffer + ((cp.Position + 6ul) * 2ul)) - 18296208496590932 != 0L || (uint)(*(uint*)((byte*)cp.Buffer + ((cp.Position + 10ul) * 2ul)) - 4522061) != 0)
						{
							// Any mismatch in the closing name throws here instead of consuming a
							// wrong closing tag.
							cp.ThrowCloseTagRequired("SHORT-NAME");
						}
						cp.Position +=12;
						// After the closing name, only the single terminating unit is accepted;
						// anything else, such as whitespace before it, goes to FailTagEnd.
						if (*(ushort*)((byte*)cp.Buffer + ((cp.Position + 0ul) * 2ul)) == 62)
							cp.Position++;
						else
							cp.FailTagEnd();
					}
				}
				else
                {
					// Only SHORT-NAME throws when absent. The exception carries the text read so
					// far, and no later slot is tried.
					throw new XmlScanException(Error.MandatoryElementMissing,"SHORT-NAME", cp.XmlRegionSoFar);
				}				
				// Reached only when SHORT-NAME matched and was read without throwing, because the
				// else branch above always throws.
				cp.StackPointer--;

				cp.WhiteSpaceCheck();
				cp.StackPointer++;
				// From here on, every slot is optional in the code: on a mismatch nothing is
				// consumed except whitespace, and the field stays null.
				cp.TagMatchStack[cp.StackPointer] = "SHORT-NAME-FRAGMENTS";
				cp.Need(22);
				// Longs at units 1, 5, 9, 13 and 17 cover units 1 to 20, so the name spans 21
				// units including unit 0. The first two longs match those of SHORT-NAME, and only
				// the CheckTagEnd call in that earlier slot keeps SHORT-NAME from matching this
				// longer tag.
				if (*(ushort*)((byte*)cp.Buffer + ((cp.Position + 0ul) * 2ul)) == 60 && *(ushort*)((byte*)cp.Buffer + ((cp.Position + 1ul) * 2ul)) == 83 && *(long*)((byte*)cp.Buffer + ((cp.Position + 1ul) * 2ul)) - 23081287397408851 == 0L && *(long*)((byte*)cp.Buffer + ((cp.Position + 5ul) * 2ul)) - 18296208496590932 == 0L && *(long*)((byte*)cp.Buffer + ((cp.Position + 9ul) * 2ul)) - 19703441647796301 == 0L && *(long*)((byte*)cp.Buffer + ((cp.Position + 13ul) * 2ul)) - 21673878153658450 == 0L && *(long*)((byte*)cp.Buffer + ((cp.Position + 17ul) * 2ul)) - 23362783849349189 == 0L && cp.CheckTagEnd(21))
				{
					cp.Position += 21;
					rtn.m_SHORT_NAME_FRAGMENTS = SOMEIP_SERVICE_INTERFACE_DEPLOYMENTSHORT_NAME_FRAGMENTS.FromXmlInternal(cp, out bool rc);
					if (rc)
					{
						cp.Need(23);
						// 22 units are compared (a uint plus five longs), and unit 22 is checked
						// after the advance, hence Need(23).
						if ((uint)(*(uint*)((byte*)cp.Buffer + ((cp.Position + 0ul) * 2ul)) - 3080252u) != 0 || *(long*)((byte*)cp.Buffer + ((cp.Position + 2ul) * 2ul)) - 23081287397408851 != 0L || *(long*)((byte*)cp.Buffer + ((cp.Position + 6ul) * 2ul)) - 18296208496590932 != 0L || *(long*)((byte*)cp.Buffer + ((cp.Position + 10ul) * 2ul)) - 19703441647796301 != 0L || *(long*)((byte*)cp.Buffer + ((cp.Position + 14ul) * 2ul)) - 21673878153658450 != 0L || *(long*)((byte*)cp.Buffer + ((cp.Position + 18ul) * 2ul)) - 23362783849349189 != 0L)
						{
							cp.ThrowCloseTagRequired("SHORT-NAME-FRAGMENTS");
						}
						cp.Position +=22;
						if (*(ushort*)((byte*)cp.Buffer + ((cp.Position + 0ul) * 2ul)) == 62)
							cp.Position++;
						else
							cp.FailTagEnd();
					}
				}
				cp.StackPointer--;

				cp.WhiteSpaceCheck();
				cp.StackPointer++;
				cp.TagMatchStack[cp.StackPointer] = "LONG-NAME";
				cp.Need(11);
				// Two longs (units 1 to 8) plus a ushort at unit 9 give 10 units, matched by
				// CheckTagEnd(10) and the 10-unit advance.
				if (*(ushort*)((byte*)cp.Buffer + ((cp.Position + 0ul) * 2ul)) == 60 && *(ushort*)((byte*)cp.Buffer + ((cp.Position + 1ul) * 2ul)) == 76 && *(long*)((byte*)cp.Buffer + ((cp.Position + 1ul) * 2ul)) - 19985058359083084 == 0L && *(long*)((byte*)cp.Buffer + ((cp.Position + 5ul) * 2ul)) - 21673852384706605 == 0L && (uint)((ushort)(*(ushort*)((byte*)cp.Buffer + ((cp.Position + 9ul) * 2ul))) - 69) == 0 && cp.CheckTagEnd(10))
				{
					cp.Position += 10;
					rtn.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlInternal(cp, out bool rc);
					if (rc)
					{
						cp.Need(12);
						if ((uint)(*(uint*)((byte*)cp.Buffer + ((cp.Position + 0ul) * 2ul)) - 3080252u) != 0 || *(long*)((byte*)cp.Buffer + ((cp.Position + 2ul) * 2ul)) - 19985058359083084 != 0L || *(long*)((byte*)cp.Buffer + ((cp.Position + 6ul) * 2ul)) - 21673852384706605 != 0L || (uint)((ushort)(*(ushort*)((byte*)cp.Buffer + ((cp.Position + 10ul) * 2ul))) - 69) != 0)
						{
							cp.ThrowCloseTagRequired("LONG-NAME");
						}
						cp.Position +=11;
						if (*(ushort*)((byte*)cp.Buffer + ((cp.Position + 0ul) * 2ul)) == 62)
							cp.Position++;
						else
							cp.FailTagEnd();
					}
				}
				cp.StackPointer--;

				cp.WhiteSpaceCheck();
				cp.StackPointer++;
				cp.TagMatchStack[cp.StackPointer] = "DESC";
				cp.Need(6);
				// The shortest tag here: one long covers units 1 to 4, so 5 units are consumed and
				// 6 are requested.
				if (*(ushort*)((byte*)cp.Buffer + ((cp.Position + 0ul) * 2ul)) == 60 && *(ushort*)((byte*)cp.Buffer + ((cp.Position + 1ul) * 2ul)) == 68 && *(long*)((byte*)cp.Buffer + ((cp.Position + 1ul) * 2ul)) - 18859179926421572 == 0L && cp.CheckTagEnd(5))
				{
					cp.Position += 5;
					rtn.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlInternal(cp, out bool rc);
					if (rc)
					{
						cp.Need(7);
						if ((uint)(*(uint*)((byte*)cp.Buffer + ((cp.Position + 0ul) * 2ul)) - 3080252u) != 0 || *(long*)((byte*)cp.Buffer + ((cp.Position + 2ul) * 2ul)) - 18859179926421572 != 0L)
						{
							cp.ThrowCloseTagRequired("DESC");
						}
						cp.Position +=6;
						if (*(ushort*)((byte*)cp.Buffer + ((cp.Position + 0ul) * 2ul)) == 62)
							cp.Position++;
						else
							cp.FailTagEnd();
					}
				}
				cp.StackPointer--;

				cp.WhiteSpaceCheck();
				cp.StackPointer++;
				cp.TagMatchStack[cp.StackPointer] = "CATEGORY";
				cp.Need(10);
				// Longs at units 1 and 5 cover 9 units. The closing test re-checks both at offsets
				// 2 and 6 and consumes 10.
				if (*(ushort*)((byte*)cp.Buffer + ((cp.Position + 0ul) * 2ul)) == 60 && *(ushort*)((byte*)cp.Buffer + ((cp.Position + 1ul) * 2ul)) == 67 && *(long*)((byte*)cp.Buffer + ((cp.Position + 1ul) * 2ul)) - 19422134174548035 == 0L && *(long*)((byte*)cp.Buffer + ((cp.Position + 5ul) * 2ul)) - 25051625119744071 == 0L && cp.CheckTagEnd(9))
				{
					cp.Position += 9;
					rtn.m_CATEGORY = CATEGORY_STRING.FromXmlInternal(cp, out bool rc);
					if (rc)
					{
						cp.Need(11);
						if ((uint)(*(uint*)((byte*)cp.Buffer + ((cp.Position + 0ul) * 2ul)) - 3080252u) != 0 || *(long*)((byte*)cp.Buffer + ((cp.Position + 2ul) * 2ul)) - 19422134174548035 != 0L || *(long*)((byte*)cp.Buffer + ((cp.Position + 6ul) * 2ul)) - 25051625119744071 != 0L)
						{
							cp.ThrowCloseTagRequired("CATEGORY");
						}
						cp.Position +=10;
						if (*(ushort*)((byte*)cp.Buffer + ((cp.Position + 0ul) * 2ul)) == 62)
							cp.Position++;
						else
							cp.FailTagEnd();
					}
				}
				cp.StackPointer--;

				cp.WhiteSpaceCheck();
				cp.StackPointer++;
				cp.TagMatchStack[cp.StackPointer] = "ADMIN-DATA";
				cp.Need(12);
				// Same shape as SHORT-NAME: two longs and a uint cover 11 units. The type is
				// written fully qualified, in the same way as for ANNOTATIONS and VARIATION-POINT.
				if (*(ushort*)((byte*)cp.Buffer + ((cp.Position + 0ul) * 2ul)) == 60 && *(ushort*)((byte*)cp.Buffer + ((cp.Position + 1ul) * 2ul)) == 65 && *(long*)((byte*)cp.Buffer + ((cp.Position + 1ul) * 2ul)) - 20548004016816193 == 0L && *(long*)((byte*)cp.Buffer + ((cp.Position + 5ul) * 2ul)) - 18296165546917966 == 0L && (uint)(*(uint*)((byte*)cp.Buffer + ((cp.Position + 9ul) * 2ul)) - 4259924) == 0 && cp.CheckTagEnd(11))
				{
					cp.Position += 11;
					rtn.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXmlInternal(cp, out bool rc);
					if (rc)
					{
						cp.Need(13);
						if ((uint)(*(uint*)((byte*)cp.Buffer + ((cp.Position + 0ul) * 2ul)) - 3080252u) != 0 || *(long*)((byte*)cp.Buffer + ((cp.Position + 2ul) * 2ul)) - 20548004016816193 != 0L || *(long*)((byte*)cp.Buffer + ((cp.Position + 6ul) * 2ul)) - 18296165546917966 != 0L || (uint)(*(uint*)((byte*)cp.Buffer + ((cp.Position + 10ul) * 2ul)) - 4259924) != 0)
						{
							cp.ThrowCloseTagRequired("ADMIN-DATA");
						}
						cp.Position +=12;
						if (*(ushort*)((byte*)cp.Buffer + ((cp.Position + 0ul) * 2ul)) == 62)
							cp.Position++;
						else
							cp.FailTagEnd();
					}
				}
				cp.StackPointer--;

				cp.WhiteSpaceCheck();
				cp.StackPointer++;
				cp.TagMatchStack[cp.StackPointer] = "INTRODUCTION";
				cp.Need(14);
				// Three longs at units 1, 5 and 9 cover 13 units, so 14 are requested for the
				// opening test and 15 for the closing test.
				if (*(ushort*)((byte*)cp.Buffer + ((cp.Position + 0ul) * 2ul)) == 60 && *(ushort*)((byte*)cp.Buffer + ((cp.Position + 1ul) * 2ul)) == 73 && *(long*)((byte*)cp.Buffer + ((cp.Position + 1ul) * 2ul)) - 23081308872638537 == 0L && *(long*)((byte*)cp.Buffer + ((cp.Position + 5ul) * 2ul)) - 18859188516290639 == 0L && *(long*)((byte*)cp.Buffer + ((cp.Position + 9ul) * 2ul)) - 21955387490631764 == 0L && cp.CheckTagEnd(13))
				{
					cp.Position += 13;
					rtn.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlInternal(cp, out bool rc);
					if (rc)
					{
						cp.Need(15);
						if ((uint)(*(uint*)((byte*)cp.Buffer + ((cp.Position + 0ul) * 2ul)) - 3080252u) != 0 || *(long*)((byte*)cp.Buffer + ((cp.Position + 2ul) * 2ul)) - 23081308872638537 != 0L || *(long*)((byte*)cp.Buffer + ((cp.Position + 6ul) * 2ul)) - 18859188516290639 != 0L || *(long*)((byte*)cp.Buffer + ((cp.Position + 10ul) * 2ul)) - 21955387490631764 != 0L)
						{
							cp.ThrowCloseTagRequired("INTRODUCTION");
						}
						cp.Position +=14;
						if (*(ushort*)((byte*)cp.Buffer + ((cp.Position + 0ul) * 2ul)) == 62)
							cp.Position++;
						else
							cp.FailTagEnd();
					}
				}
				cp.StackPointer--;

				cp.WhiteSpaceCheck();
				cp.StackPointer++;
				cp.TagMatchStack[cp.StackPointer] = "ANNOTATIONS";
				cp.Need(13);
				// Two longs, a uint and a ushort cover units 1 to 11, giving 12 units; the closing
				// test uses the same pieces at offsets one higher.
				if (*(ushort*)((byte*)cp.Buffer + ((cp.Position + 0ul) * 2ul)) == 60 && *(ushort*)((byte*)cp.Buffer + ((cp.Position + 1ul) * 2ul)) == 65 && *(long*)((byte*)cp.Buffer + ((cp.Position + 1ul) * 2ul)) - 22236858172702785 == 0L && *(long*)((byte*)cp.Buffer + ((cp.Position + 5ul) * 2ul)) - 20548034081390676 == 0L && (uint)(*(uint*)((byte*)cp.Buffer + ((cp.Position + 9ul) * 2ul)) - 5111887) == 0 && (uint)((ushort)(*(ushort*)((byte*)cp.Buffer + ((cp.Position + 11ul) * 2ul))) - 83) == 0 && cp.CheckTagEnd(12))
				{
					cp.Position += 12;
					rtn.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXmlInternal(cp, out bool rc);
					if (rc)
					{
						cp.Need(14);
						if ((uint)(*(uint*)((byte*)cp.Buffer + ((cp.Position + 0ul) * 2ul)) - 3080252u) != 0 || *(long*)((byte*)cp.Buffer + ((cp.Position + 2ul) * 2ul)) - 22236858172702785 != 0L || *(long*)((byte*)cp.Buffer + ((cp.Position + 6ul) * 2ul)) - 20548034081390676 != 0L || (uint)(*(uint*)((byte*)cp.Buffer + ((cp.Position + 10ul) * 2ul)) - 5111887) != 0 || (uint)((ushort)(*(ushort*)((byte*)cp.Buffer + ((cp.Position + 12ul) * 2ul))) - 83) != 0)
						{
							cp.ThrowCloseTagRequired("ANNOTATIONS");
						}
						cp.Position +=13;
						if (*(ushort*)((byte*)cp.Buffer + ((cp.Position + 0ul) * 2ul)) == 62)
							cp.Position++;
						else
							cp.FailTagEnd();
					}
				}
				cp.StackPointer--;

				cp.WhiteSpaceCheck();
				cp.StackPointer++;
				cp.TagMatchStack[cp.StackPointer] = "VARIATION-POINT";
				cp.Need(17);
				// Three longs, a uint at 13 and a ushort at 15 cover 16 units, which matches the
				// 16-unit advance.
				if (*(ushort*)((byte*)cp.Buffer + ((cp.Position + 0ul) * 2ul)) == 60 && *(ushort*)((byte*)cp.Buffer + ((cp.Position + 1ul) * 2ul)) == 86 && *(long*)((byte*)cp.Buffer + ((cp.Position + 1ul) * 2ul)) - 20548025491456086 == 0L && *(long*)((byte*)cp.Buffer + ((cp.Position + 5ul) * 2ul)) - 22236836698259521 == 0L && *(long*)((byte*)cp.Buffer + ((cp.Position + 9ul) * 2ul)) - 22236866760474702 == 0L && (uint)(*(uint*)((byte*)cp.Buffer + ((cp.Position + 13ul) * 2ul)) - 5111881) == 0 && (uint)((ushort)(*(ushort*)((byte*)cp.Buffer + ((cp.Position + 15ul) * 2ul))) - 84) == 0 && cp.CheckTagEnd(16))
				{
					cp.Position += 16;
					rtn.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXmlInternal(cp, out bool rc);
					if (rc)
					{
						cp.Need(18);
						if ((uint)(*(uint*)((byte*)cp.Buffer + ((cp.Position + 0ul) * 2ul)) - 3080252u) != 0 || *(long*)((byte*)cp.Buffer + ((cp.Position + 2ul) * 2ul)) - 20548025491456086 != 0L || *(long*)((byte*)cp.Buffer + ((cp.Position + 6ul) * 2ul)) - 22236836698259521 != 0L || *(long*)((byte*)cp.Buffer + ((cp.Position + 10ul) * 2ul)) - 22236866760474702 != 0L || (uint)(*(uint*)((byte*)cp.Buffer + ((cp.Position + 14ul) * 2ul)) - 5111881) != 0 || (uint)((ushort)(*(ushort*)((byte*)cp.Buffer + ((cp.Position + 16ul) * 2ul))) - 84) != 0)
						{
							cp.ThrowCloseTagRequired("VARIATION-POINT");
						}
						cp.Position +=17;
						if (*(ushort*)((byte*)cp.Buffer + ((cp.Position + 0ul) * 2ul)) == 62)
							cp.Position++;
						else
							cp.FailTagEnd();
					}
				}
				cp.StackPointer--;

				cp.WhiteSpaceCheck();
				cp.StackPointer++;
				cp.TagMatchStack[cp.StackPointer] = "EVENT-DEPLOYMENTS";
				cp.Need(19);
				// The longs at units 9 and 13 and the ushort at 17 are the same as in the
				// FIELD-DEPLOYMENTS test below. The two tags differ only in the ushort at unit 1
				// and the longs at 1 and 5.
				if (*(ushort*)((byte*)cp.Buffer + ((cp.Position + 0ul) * 2ul)) == 60 && *(ushort*)((byte*)cp.Buffer + ((cp.Position + 1ul) * 2ul)) == 69 && *(long*)((byte*)cp.Buffer + ((cp.Position + 1ul) * 2ul)) - 21955344541810757 == 0L && *(long*)((byte*)cp.Buffer + ((cp.Position + 5ul) * 2ul)) - 19422065453760596 == 0L && *(long*)((byte*)cp.Buffer + ((cp.Position + 9ul) * 2ul)) - 25051612234645584 == 0L && *(long*)((byte*)cp.Buffer + ((cp.Position + 13ul) * 2ul)) - 23644233055666253 == 0L && (uint)((ushort)(*(ushort*)((byte*)cp.Buffer + ((cp.Position + 17ul) * 2ul))) - 83) == 0 && cp.CheckTagEnd(18))
				{
					cp.Position += 18;
					rtn.m_EVENT_DEPLOYMENTS = SOMEIP_SERVICE_INTERFACE_DEPLOYMENTEVENT_DEPLOYMENTS.FromXmlInternal(cp, out bool rc);
					if (rc)
					{
						cp.Need(20);
						if ((uint)(*(uint*)((byte*)cp.Buffer + ((cp.Position + 0ul) * 2ul)) - 3080252u) != 0 || *(long*)((byte*)cp.Buffer + ((cp.Position + 2ul) * 2ul)) - 21955344541810757 != 0L || *(long*)((byte*)cp.Buffer + ((cp.Position + 6ul) * 2ul)) - 19422065453760596 != 0L || *(long*)((byte*)cp.Buffer + ((cp.Position + 10ul) * 2ul)) - 25051612234645584 != 0L || *(long*)((byte*)cp.Buffer + ((cp.Position + 14ul) * 2ul)) - 23644233055666253 != 0L || (uint)((ushort)(*(ushort*)((byte*)cp.Buffer + ((cp.Position + 18ul) * 2ul))) - 83) != 0)
						{
							cp.ThrowCloseTagRequired("EVENT-DEPLOYMENTS");
						}
						cp.Position +=19;
						if (*(ushort*)((byte*)cp.Buffer + ((cp.Position + 0ul) * 2ul)) == 62)
							cp.Position++;
						else
							cp.FailTagEnd();
					}
				}
				cp.StackPointer--;

				cp.WhiteSpaceCheck();
				cp.StackPointer++;
				cp.TagMatchStack[cp.StackPointer] = "FIELD-DEPLOYMENTS";
				cp.Need(19);
				// Each slot consumes at most one element. A second FIELD-DEPLOYMENTS, or one
				// placed before EVENT-DEPLOYMENTS, is not matched at any later slot and remains
				// unconsumed when this method returns.
				if (*(ushort*)((byte*)cp.Buffer + ((cp.Position + 0ul) * 2ul)) == 60 && *(ushort*)((byte*)cp.Buffer + ((cp.Position + 1ul) * 2ul)) == 70 && *(long*)((byte*)cp.Buffer + ((cp.Position + 1ul) * 2ul)) - 21392394587537478 == 0L && *(long*)((byte*)cp.Buffer + ((cp.Position + 5ul) * 2ul)) - 19422065453760580 == 0L && *(long*)((byte*)cp.Buffer + ((cp.Position + 9ul) * 2ul)) - 25051612234645584 == 0L && *(long*)((byte*)cp.Buffer + ((cp.Position + 13ul) * 2ul)) - 23644233055666253 == 0L && (uint)((ushort)(*(ushort*)((byte*)cp.Buffer + ((cp.Position + 17ul) * 2ul))) - 83) == 0 && cp.CheckTagEnd(18))
				{
					cp.Position += 18;
					rtn.m_FIELD_DEPLOYMENTS = SOMEIP_SERVICE_INTERFACE_DEPLOYMENTFIELD_DEPLOYMENTS.FromXmlInternal(cp, out bool rc);
					if (rc)
					{
						cp.Need(20);
						if ((uint)(*(uint*)((byte*)cp.Buffer + ((cp.Position + 0ul) * 2ul)) - 3080252u) != 0 || *(long*)((byte*)cp.Buffer + ((cp.Position + 2ul) * 2ul)) - 21392394587537478 != 0L || *(long*)((byte*)cp.Buffer + ((cp.Position + 6ul) * 2ul)) - 19422065453760580 != 0L || *(long*)((byte*)cp.Buffer + ((cp.Position + 10ul) * 2ul)) - 25051612234645584 != 0L || *(long*)((byte*)cp.Buffer + ((cp.Position + 14ul) * 2ul)) - 23644233055666253 != 0L || (uint)((ushort)(*(ushort*)((byte*)cp.Buffer + ((cp.Position + 18ul) * 2ul))) - 83) != 0)
						{
							cp.ThrowCloseTagRequired("FIELD-DEPLOYMENTS");
						}
						cp.Position +=19;
						if (*(ushort*)((byte*)cp.Buffer + ((cp.Position + 0ul) * 2ul)) == 62)
							cp.Position++;
						else
							cp.FailTagEnd();
					}
				}
				cp.StackPointer--;

				cp.WhiteSpaceCheck();
				cp.StackPointer++;
				cp.TagMatchStack[cp.StackPointer] = "METHOD-DEPLOYMENTS";
				cp.Need(20);
				// Four longs plus a uint at unit 17 cover 19 units, so 20 are requested for the
				// opening test and 21 for the closing test.
				if (*(ushort*)((byte*)cp.Buffer + ((cp.Position + 0ul) * 2ul)) == 60 && *(ushort*)((byte*)cp.Buffer + ((cp.Position + 1ul) * 2ul)) == 77 && *(long*)((byte*)cp.Buffer + ((cp.Position + 1ul) * 2ul)) - 20266559104942157 == 0L && *(long*)((byte*)cp.Buffer + ((cp.Position + 5ul) * 2ul)) - 19140491694309455 == 0L && *(long*)((byte*)cp.Buffer + ((cp.Position + 9ul) * 2ul)) - 22236849582899269 == 0L && *(long*)((byte*)cp.Buffer + ((cp.Position + 13ul) * 2ul)) - 21955344541220953 == 0L && (uint)(*(uint*)((byte*)cp.Buffer + ((cp.Position + 17ul) * 2ul)) - 5439572) == 0 && cp.CheckTagEnd(19))
				{
					cp.Position += 19;
					rtn.m_METHOD_DEPLOYMENTS = SOMEIP_SERVICE_INTERFACE_DEPLOYMENTMETHOD_DEPLOYMENTS.FromXmlInternal(cp, out bool rc);
					if (rc)
					{
						cp.Need(21);
						if ((uint)(*(uint*)((byte*)cp.Buffer + ((cp.Position + 0ul) * 2ul)) - 3080252u) != 0 || *(long*)((byte*)cp.Buffer + ((cp.Position + 2ul) * 2ul)) - 20266559104942157 != 0L || *(long*)((byte*)cp.Buffer + ((cp.Position + 6ul) * 2ul)) - 19140491694309455 != 0L || *(long*)((byte*)cp.Buffer + ((cp.Position + 10ul) * 2ul)) - 22236849582899269 != 0L || *(long*)((byte*)cp.Buffer + ((cp.Position + 14ul) * 2ul)) - 21955344541220953 != 0L || (uint)(*(uint*)((byte*)cp.Buffer + ((cp.Position + 18ul) * 2ul)) - 5439572) != 0)
						{
							cp.ThrowCloseTagRequired("METHOD-DEPLOYMENTS");
						}
						cp.Position +=20;
						if (*(ushort*)((byte*)cp.Buffer + ((cp.Position + 0ul) * 2ul)) == 62)
							cp.Position++;
						else
							cp.FailTagEnd();
					}
				}
				cp.StackPointer--;

				cp.WhiteSpaceCheck();
				cp.StackPointer++;
				cp.TagMatchStack[cp.StackPointer] = "SERVICE-INTERFACE-REF";
				cp.Need(23);
				// Absence leaves this field null without an exception, unlike SHORT-NAME. The
				// longs at units 1 to 16 are shared with SERVICE-INTERFACE-ID and
				// SERVICE-INTERFACE-VERSION, which differ only from unit 17 on.
				if (*(ushort*)((byte*)cp.Buffer + ((cp.Position + 0ul) * 2ul)) == 60 && *(ushort*)((byte*)cp.Buffer + ((cp.Position + 1ul) * 2ul)) == 83 && *(long*)((byte*)cp.Buffer + ((cp.Position + 1ul) * 2ul)) - 24207200188956755 == 0L && *(long*)((byte*)cp.Buffer + ((cp.Position + 5ul) * 2ul)) - 12666670309113929 == 0L && *(long*)((byte*)cp.Buffer + ((cp.Position + 9ul) * 2ul)) - 19422134175400009 == 0L && *(long*)((byte*)cp.Buffer + ((cp.Position + 13ul) * 2ul)) - 18859102617075794 == 0L && *(long*)((byte*)cp.Buffer + ((cp.Position + 17ul) * 2ul)) - 19422125583302725 == 0L && (uint)((ushort)(*(ushort*)((byte*)cp.Buffer + ((cp.Position + 21ul) * 2ul))) - 70) == 0 && cp.CheckTagEnd(22))
				{
					cp.Position += 22;
					rtn.m_SERVICE_INTERFACE_REF = SOMEIP_SERVICE_INTERFACE_DEPLOYMENTSERVICE_INTERFACE_REF.FromXmlInternal(cp, out bool rc);
					if (rc)
					{
						cp.Need(24);
						if ((uint)(*(uint*)((byte*)cp.Buffer + ((cp.Position + 0ul) * 2ul)) - 3080252u) != 0 || *(long*)((byte*)cp.Buffer + ((cp.Position + 2ul) * 2ul)) - 24207200188956755 != 0L || *(long*)((byte*)cp.Buffer + ((cp.Position + 6ul) * 2ul)) - 12666670309113929 != 0L || *(long*)((byte*)cp.Buffer + ((cp.Position + 10ul) * 2ul)) - 19422134175400009 != 0L || *(long*)((byte*)cp.Buffer + ((cp.Position + 14ul) * 2ul)) - 18859102617075794 != 0L || *(long*)((byte*)cp.Buffer + ((cp.Position + 18ul) * 2ul)) - 19422125583302725 != 0L || (uint)((ushort)(*(ushort*)((byte*)cp.Buffer + ((cp.Position + 22ul) * 2ul))) - 70) != 0)
						{
							cp.ThrowCloseTagRequired("SERVICE-INTERFACE-REF");
						}
						cp.Position +=23;
						if (*(ushort*)((byte*)cp.Buffer + ((cp.Position + 0ul) * 2ul)) == 62)
							cp.Position++;
						else
							cp.FailTagEnd();
					}
				}
				cp.StackPointer--;

				cp.WhiteSpaceCheck();
				cp.StackPointer++;
				cp.TagMatchStack[cp.StackPointer] = "EVENT-GROUPS";
				cp.Need(14);
				// The long at unit 1 is the same as in the EVENT-DEPLOYMENTS test, and the long at
				// unit 5 tells the two apart. This slot comes after the deployments, matching the
				// write order.
				if (*(ushort*)((byte*)cp.Buffer + ((cp.Position + 0ul) * 2ul)) == 60 && *(ushort*)((byte*)cp.Buffer + ((cp.Position + 1ul) * 2ul)) == 69 && *(long*)((byte*)cp.Buffer + ((cp.Position + 1ul) * 2ul)) - 21955344541810757 == 0L && *(long*)((byte*)cp.Buffer + ((cp.Position + 5ul) * 2ul)) - 23081253035901012 == 0L && *(long*)((byte*)cp.Buffer + ((cp.Position + 9ul) * 2ul)) - 23362766669938767 == 0L && cp.CheckTagEnd(13))
				{
					cp.Position += 13;
					rtn.m_EVENT_GROUPS = SOMEIP_SERVICE_INTERFACE_DEPLOYMENTEVENT_GROUPS.FromXmlInternal(cp, out bool rc);
					if (rc)
					{
						cp.Need(15);
						if ((uint)(*(uint*)((byte*)cp.Buffer + ((cp.Position + 0ul) * 2ul)) - 3080252u) != 0 || *(long*)((byte*)cp.Buffer + ((cp.Position + 2ul) * 2ul)) - 21955344541810757 != 0L || *(long*)((byte*)cp.Buffer + ((cp.Position + 6ul) * 2ul)) - 23081253035901012 != 0L || *(long*)((byte*)cp.Buffer + ((cp.Position + 10ul) * 2ul)) - 23362766669938767 != 0L)
						{
							cp.ThrowCloseTagRequired("EVENT-GROUPS");
						}
						cp.Position +=14;
						if (*(ushort*)((byte*)cp.Buffer + ((cp.Position + 0ul) * 2ul)) == 62)
							cp.Position++;
						else
							cp.FailTagEnd();
					}
				}
				cp.StackPointer--;

				cp.WhiteSpaceCheck();
				cp.StackPointer++;
				cp.TagMatchStack[cp.StackPointer] = "SERVICE-INTERFACE-ID";
				cp.Need(22);
				// The longs at 1, 5, 9 and 13 are the same as in the REF test above. Only the long
				// at 17 and CheckTagEnd(21) separate this 21-unit name from the 22- and 26-unit
				// names that share its start.
				if (*(ushort*)((byte*)cp.Buffer + ((cp.Position + 0ul) * 2ul)) == 60 && *(ushort*)((byte*)cp.Buffer + ((cp.Position + 1ul) * 2ul)) == 83 && *(long*)((byte*)cp.Buffer + ((cp.Position + 1ul) * 2ul)) - 24207200188956755 == 0L && *(long*)((byte*)cp.Buffer + ((cp.Position + 5ul) * 2ul)) - 12666670309113929 == 0L && *(long*)((byte*)cp.Buffer + ((cp.Position + 9ul) * 2ul)) - 19422134175400009 == 0L && *(long*)((byte*)cp.Buffer + ((cp.Position + 13ul) * 2ul)) - 18859102617075794 == 0L && *(long*)((byte*)cp.Buffer + ((cp.Position + 17ul) * 2ul)) - 19140611951886405 == 0L && cp.CheckTagEnd(21))
				{
					cp.Position += 21;
					// theFactory follows the same contract as the FromXmlInternal calls: it
					// returns the value and reports through rc whether a closing tag must be
					// checked here.
					rtn.m_SERVICE_INTERFACE_ID = POSITIVE_INTEGER.theFactory( cp, out bool rc);
					if (rc)
					{
						cp.Need(23);
						if ((uint)(*(uint*)((byte*)cp.Buffer + ((cp.Position + 0ul) * 2ul)) - 3080252u) != 0 || *(long*)((byte*)cp.Buffer + ((cp.Position + 2ul) * 2ul)) - 24207200188956755 != 0L || *(long*)((byte*)cp.Buffer + ((cp.Position + 6ul) * 2ul)) - 12666670309113929 != 0L || *(long*)((byte*)cp.Buffer + ((cp.Position + 10ul) * 2ul)) - 19422134175400009 != 0L || *(long*)((byte*)cp.Buffer + ((cp.Position + 14ul) * 2ul)) - 18859102617075794 != 0L || *(long*)((byte*)cp.Buffer + ((cp.Position + 18ul) * 2ul)) - 19140611951886405 != 0L)
						{
							cp.ThrowCloseTagRequired("SERVICE-INTERFACE-ID");
						}
						cp.Position +=22;
						if (*(ushort*)((byte*)cp.Buffer + ((cp.Position + 0ul) * 2ul)) == 62)
							cp.Position++;
						else
							cp.FailTagEnd();
					}
				}
				cp.StackPointer--;

				cp.WhiteSpaceCheck();
				cp.StackPointer++;
				cp.TagMatchStack[cp.StackPointer] = "SERVICE-INTERFACE-VERSION";
				cp.Need(27);
				// The longest test in this method: six longs plus a ushort at unit 25 cover 26
				// units, so 27 are requested for the opening test and 28 for the closing test.
				if (*(ushort*)((byte*)cp.Buffer + ((cp.Position + 0ul) * 2ul)) == 60 && *(ushort*)((byte*)cp.Buffer + ((cp.Position + 1ul) * 2ul)) == 83 && *(long*)((byte*)cp.Buffer + ((cp.Position + 1ul) * 2ul)) - 24207200188956755 == 0L && *(long*)((byte*)cp.Buffer + ((cp.Position + 5ul) * 2ul)) - 12666670309113929 == 0L && *(long*)((byte*)cp.Buffer + ((cp.Position + 9ul) * 2ul)) - 19422134175400009 == 0L && *(long*)((byte*)cp.Buffer + ((cp.Position + 13ul) * 2ul)) - 18859102617075794 == 0L && *(long*)((byte*)cp.Buffer + ((cp.Position + 17ul) * 2ul)) - 19422142763171909 == 0L && *(long*)((byte*)cp.Buffer + ((cp.Position + 21ul) * 2ul)) - 22236836698194002 == 0L && (uint)((ushort)(*(ushort*)((byte*)cp.Buffer + ((cp.Position + 25ul) * 2ul))) - 78) == 0 && cp.CheckTagEnd(26))
				{
					cp.Position += 26;
					rtn.m_SERVICE_INTERFACE_VERSION = SOMEIP_SERVICE_VERSION.FromXmlInternal(cp, out bool rc);
					if (rc)
					{
						cp.Need(28);
						if ((uint)(*(uint*)((byte*)cp.Buffer + ((cp.Position + 0ul) * 2ul)) - 3080252u) != 0 || *(long*)((byte*)cp.Buffer + ((cp.Position + 2ul) * 2ul)) - 24207200188956755 != 0L || *(long*)((byte*)cp.Buffer + ((cp.Position + 6ul) * 2ul)) - 12666670309113929 != 0L || *(long*)((byte*)cp.Buffer + ((cp.Position + 10ul) * 2ul)) - 19422134175400009 != 0L || *(long*)((byte*)cp.Buffer + ((cp.Position + 14ul) * 2ul)) - 18859102617075794 != 0L || *(long*)((byte*)cp.Buffer + ((cp.Position + 18ul) * 2ul)) - 19422142763171909 != 0L || *(long*)((byte*)cp.Buffer + ((cp.Position + 22ul) * 2ul)) - 22236836698194002 != 0L || (uint)((ushort)(*(ushort*)((byte*)cp.Buffer + ((cp.Position + 26ul) * 2ul))) - 78) != 0)
						{
							cp.ThrowCloseTagRequired("SERVICE-INTERFACE-VERSION");
						}
						cp.Position +=27;
						if (*(ushort*)((byte*)cp.Buffer + ((cp.Position + 0ul) * 2ul)) == 62)
							cp.Position++;
						else
							cp.FailTagEnd();
					}
				}
				// Last pop. Every push in this method has had its matching decrement by this
				// point, so StackPointer is back to its value on entry.
				cp.StackPointer--;

				// Trailing whitespace is skipped so that the caller's closing-tag comparison
				// starts at the first significant unit.
				cp.WhiteSpaceCheck();
			}
			else
				cp.WhiteSpaceCheck();
			// Returns the instance even when SERVICE-INTERFACE-REF, SERVICE-INTERFACE-ID or
			// SERVICE-INTERFACE-VERSION were not found; only a missing SHORT-NAME inside a body
			// stops parsing.
			return rtn;
		}
	}
}
