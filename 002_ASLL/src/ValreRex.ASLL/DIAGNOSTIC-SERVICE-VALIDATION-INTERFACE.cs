/*
 * Converts an element with three optional attributes and a fixed sequence of child elements to and
 * from an object of this class. ToXml and _ToXml write the attributes, then every non-null member
 * in a set order, and hand each child to that member's own ToXml. FromXml wraps a string in a
 * native scanner, and _Scan walks it, hands each child to that type's _Scan and stores the result
 * in the matching field. Both directions use the same member order. The attribute fields and eight
 * of the members come from the base class; the six fields declared here add the rest. A null field
 * means the member is absent, but reading requires SHORT-NAME.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_SERVICE_VALIDATION_INTERFACE;
using System;

namespace ValreRex.ASLL
{	// DIAGNOSTIC-SERVICE-VALIDATION-INTERFACE
	/// <summary>
	/// Adds six members to those of ARATPBluePrint; m_S, m_T, m_UUID, m_SHORT_NAME, m_LONG_NAME,
	/// m_DESC, m_CATEGORY, m_ADMIN_DATA, m_INTRODUCTION, m_ANNOTATIONS and m_SHORT_NAME_PATTERN are
	/// not declared in this class, so they come from the base class chain.
	/// </summary>
	public class DIAGNOSTIC_SERVICE_VALIDATION_INTERFACE : ValreRex.ASLL.ARATPBluePrint
	{
		/// <summary>
		/// Each of the six fields uses null to mean that the child element is absent: _ToXml skips
		/// it, and _Scan leaves it null when its element does not match at its turn.
		/// </summary>
		protected DIAGNOSTIC_SERVICE_VALIDATION_INTERFACESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected VARIATION_POINT m_VARIATION_POINT;
		protected DIAGNOSTIC_SERVICE_VALIDATION_INTERFACEBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS;
		/// <summary>
		/// BOOLEAN is compared with null in _ToXml, so it is a reference type here, and a missing
		/// IS-SERVICE element stays null instead of taking a default value.
		/// </summary>
		protected BOOLEAN m_IS_SERVICE;
		protected DIAGNOSTIC_SERVICE_VALIDATION_INTERFACENAMESPACES m_NAMESPACES;
		/// <summary>
		/// Also null-checked before writing, so an unset SERVICE-KIND is left out of the output
		/// instead of being written with some default value.
		/// </summary>
		protected SERVICE_PROVIDER_ENUM m_SERVICE_KIND;
		
		/// <summary>
		/// The properties are plain pass-throughs with no validation. Setting SHORT_NAME_FRAGMENTS,
		/// or any other property, to null removes that element from the next ToXml output.
		/// </summary>
		public DIAGNOSTIC_SERVICE_VALIDATION_INTERFACESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{	get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}
		public VARIATION_POINT VARIATION_POINT
		{	get { return m_VARIATION_POINT; }
			set { m_VARIATION_POINT = value; }
		}
		public DIAGNOSTIC_SERVICE_VALIDATION_INTERFACEBLUEPRINT_POLICYS BLUEPRINT_POLICYS
		{	get { return m_BLUEPRINT_POLICYS; }
			set { m_BLUEPRINT_POLICYS = value; }
		}
		public BOOLEAN IS_SERVICE
		{	get { return m_IS_SERVICE; }
			set { m_IS_SERVICE = value; }
		}
		public DIAGNOSTIC_SERVICE_VALIDATION_INTERFACENAMESPACES NAMESPACES
		{	get { return m_NAMESPACES; }
			set { m_NAMESPACES = value; }
		}
		public SERVICE_PROVIDER_ENUM SERVICE_KIND
		{	get { return m_SERVICE_KIND; }
			set { m_SERVICE_KIND = value; }
		}

		/// <summary>
		/// Public entry for writing. It lets _ToXml emit the whole element and then ends it with a
		/// carriage return and line feed. Nested members are written through their own ToXml
		/// methods.
		/// </summary>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{	_ToXml(sbXml, sTag, sType);
			// The line break comes after EndTag, so every top-level element written this way
			// starts on a new line. _ToXml alone does not add it.
			sbXml.Append( '\r', '\n' ); 
		}

		/// <summary>
		/// Writes the start tag, the attributes and every non-null child in the same order in which
		/// _Scan reads them, then closes the element. sTag is the element name to use, and sType is
		/// the type that the surrounding context expects.
		/// </summary>
		internal void _ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml,string sTag,string sType)
		{	UInt32 iSize = 
				(UInt32)(	5 
						+ sTag.Length + 5
						+(m_S == null ? 0 : 8 * m_S.Length)+ 5
						+(m_T == null ? 0 : 8 * m_T.Length)+ 8
						+(m_UUID == null ? 0 : 8 * m_UUID.Length)+ 39
					    + 12);

			// The estimate is handed to SetMaxSize before anything is appended, so it has to be
			// computed from the same fields that the attribute code below writes.
			sbXml.SetMaxSize(iSize);
			
			sbXml.Append( '<');
			sbXml.Append( sTag);
			// The xsi:type attribute is written only when the caller's expected type name differs
			// from this element's own. When the element is written under a slot that declares
			// another type, the output still names its actual type.
			if (sType != "DIAGNOSTIC-SERVICE-VALIDATION-INTERFACE") sbXml.Append(" xsi:type=\"DIAGNOSTIC-SERVICE-VALIDATION-INTERFACE\"");
		// S, T and UUID are written in this order, and each is written only when it is non-null.
		// Values go through AppendEscaped, so special characters in them do not break the quoted
		// attribute.
		if(m_S != null)
		{	sbXml.Append( " S=\"");
			sbXml.AppendEscaped( m_S); 
			sbXml.Append( '\"');
		}
		if(m_T != null)
		{	sbXml.Append( " T=\"");
			sbXml.AppendEscaped( m_T); 
			sbXml.Append( '\"');
		}
		if(m_UUID != null)
		{	sbXml.Append( " UUID=\"");
			sbXml.AppendEscaped( m_UUID); 
			sbXml.Append( '\"');
		}
		// The start tag is closed and followed by a line break before the children. This happens
		// even when no child is written, so an object with all members null still produces an open
		// tag and a closing tag.
		sbXml.Append( '>', '\r', '\n');
		// Each child is passed its element name and, for typed members, the type name. The
		// member's own ToXml then decides, by the same rule as above, whether to add xsi:type. The
		// member collections (fragments, annotations, policies, namespaces) get only a name.
		if(m_SHORT_NAME != null) 
		{	m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER"); 
		}
		// The order of these if blocks must match the order of the member blocks in _Scan. _Scan
		// tests each member once, in sequence, so a member written earlier or later than its turn
		// would not be read back.
		if(m_SHORT_NAME_FRAGMENTS != null) 
		{	m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS"); 
		}
		if(m_LONG_NAME != null) 
		{	m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME"); 
		}
		if(m_DESC != null) 
		{	m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH"); 
		}
		if(m_CATEGORY != null) 
		{	m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING"); 
		}
		if(m_ADMIN_DATA != null) 
		{	m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA"); 
		}
		if(m_INTRODUCTION != null) 
		{	m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK"); 
		}
		if(m_ANNOTATIONS != null) 
		{	m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS"); 
		}
		if(m_VARIATION_POINT != null) 
		{	m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT"); 
		}
		if(m_BLUEPRINT_POLICYS != null) 
		{	m_BLUEPRINT_POLICYS.ToXml(sbXml, "BLUEPRINT-POLICYS"); 
		}
		if(m_SHORT_NAME_PATTERN != null) 
		{	m_SHORT_NAME_PATTERN.ToXml(sbXml, "SHORT-NAME-PATTERN", "STRING"); 
		}
		// IS-SERVICE is written with the type name BOOLEAN, and _Scan reads it back through
		// BOOLEAN._Scan. Both sides must stay in step if the type changes.
		if(m_IS_SERVICE != null) 
		{	m_IS_SERVICE.ToXml(sbXml, "IS-SERVICE", "BOOLEAN"); 
		}
		if(m_NAMESPACES != null) 
		{	m_NAMESPACES.ToXml(sbXml, "NAMESPACES"); 
		}
		// SERVICE-KIND is the last child in both directions; _Scan's final member block handles it
		// just before the member-name stack is popped for the last time.
		if(m_SERVICE_KIND != null) 
		{	m_SERVICE_KIND.ToXml(sbXml, "SERVICE-KIND", "SERVICE-PROVIDER-ENUM"); 
		}
			// EndTag closes the element with the same sTag that opened it, so callers that write
			// this object under a different element name get a matching pair.
			sbXml.EndTag(sTag);
		}
		
		/// <summary>
		/// Parses a complete XML string whose root element is expected to have the name given to
		/// the scanner. It returns the object built by _Scan.
		/// </summary>
		public static DIAGNOSTIC_SERVICE_VALIDATION_INTERFACE FromXml(string sXml)
 		{    using(var scanner = new global::Native.XmlStreamScanner(sXml, "DIAGNOSTIC-SERVICE-VALIDATION-INTERFACE", false))
			{	bool bScanEndTag;
				// The end-tag flag that _Scan reports is not needed at the root and is discarded.
				// The using block disposes the scanner once _Scan returns or throws.
				return DIAGNOSTIC_SERVICE_VALIDATION_INTERFACE._Scan(scanner, out bScanEndTag);
			}
		}

		/// <summary>
		/// Reads the attributes, then the children in a fixed order, straight from the scanner's
		/// buffer through pointer reads, which is why the method is unsafe. Each match compares
		/// fixed constants at offsets from iCurrentPosition and advances the position only on
		/// success. Other types' _Scan methods call this one the same way it calls theirs, passing
		/// the shared scanner and taking back the end-tag flag.
		/// </summary>
		internal static unsafe DIAGNOSTIC_SERVICE_VALIDATION_INTERFACE _Scan(global::Native.XmlStreamScanner scanner, out bool bScanEndTag)
		{	var oReturn = new DIAGNOSTIC_SERVICE_VALIDATION_INTERFACE();
			// These flags record which attributes have already been read, so that an attribute
			// repeated in the same start tag raises AttributeAlreadySet instead of silently
			// overwriting the first value.
			bool bS = false;
			bool bT = false;
			bool bUUID = false;
			 // The attribute loop tries S, then T, then UUID at the current position. It leaves
			 // when the start tag ends, and any other attribute is handed to AttributeUnknown.
			 // Before each test, sNextRuleName is set to the attribute being tried, for the
			 // scanner's error reporting.
			 while(true)
			{	scanner.ScanErrorMessage();scanner.SetMaxSize(5);scanner.sNextRuleName = "S";
// SetMaxSize(5) comes first because the widest attribute test, for UUID, reads up to five
// positions ahead. S and T each match on one 32-bit compare and then advance two positions.
if (*(UInt32 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition) == 3997779) 
{	scanner.iCurrentPosition += 2;
					// The duplicate check runs after the position has moved past the attribute
					// name. The exception therefore reports the repeated attribute with the
					// scanner already inside it.
					if (bS) 
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeAlreadySet, "S", scanner.aRulenames);
					// ScanValue reads the attribute value and leaves the position after it, ready
					// for the next pass of the loop.
					oReturn.m_S = scanner.ScanValue(); 
					bS = true;
}else{scanner.sNextRuleName = "T";
if (*(UInt32 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition) == 3997780) 
{	scanner.iCurrentPosition += 2;
					if (bT) 
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeAlreadySet, "T", scanner.aRulenames);
					oReturn.m_T = scanner.ScanValue(); 
					bT = true;
}else{scanner.sNextRuleName = "UUID";
// UUID needs three compares (16-bit, 64-bit and another 16-bit) and then advances five positions,
// more than S or T because its name is longer.
if ((*(UInt16 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition) == 85)
&&((*(Int64 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition) == 19140611954507861))
&&(*(UInt16 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 4) == 61)) 
{	scanner.iCurrentPosition += 5;
					if (bUUID) 
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeAlreadySet, "UUID", scanner.aRulenames);
					oReturn.m_UUID = scanner.ScanValue(); 
					bUUID = true;
}else{if ((*(UInt16 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition) == 62) 
	|| ((*(UInt16 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition) == 47) && (*(UInt16 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 1) == 62))) break;
				// AttributeUnknown is reached only when none of the three attributes matched and
				// the start tag has not ended. What it does with the unknown attribute is up to
				// the scanner, and the loop then tries again at the new position.
				scanner.AttributeUnknown();}}}
			}
			scanner.sNextRuleName = null;		// remove info for AA_ruleaddon
			// The flag starts true. It stays true when the start tag is followed directly by the
			// checked value (which is consumed by the increment). Otherwise ScanEndTag decides it,
			// and a false result skips all member parsing below.
			bScanEndTag = true;
			if (*(UInt16*)(scanner.pAlignedBuffer + scanner.iCurrentPosition) == 62) 
				 ++scanner.iCurrentPosition; 
			else 
				bScanEndTag = scanner.ScanEndTag();
			// Each member block pushes the member's name onto aMemberNames, tries to match its
			// opening tag, scans the content and checks the closing tag. It then pops the name
			// before the next member is pushed. ScanErrorMessage is called between members.
			if (bScanEndTag)
			{	scanner.ScanErrorMessage();scanner.iMemberNamesCount++; scanner.aMemberNames[scanner.iMemberNamesCount] = "SHORT-NAME";
				// Every member block calls SetMaxSize with one more than the number of positions
				// its opening match consumes: 12 here against an advance of 11. The closing check
				// likewise uses 13 against an advance of 12.
				scanner.SetMaxSize(12);
				// SHORT-NAME is the only mandatory member. If its opening tag does not match here,
				// the else branch throws MissedMemberAggregation. Every later member is optional
				// and is simply skipped when it does not match.
				if (*(UInt16 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition) == 60
				&& *(UInt16 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 1) == 83
				&& (*(Int64 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 1) == 23081287397408851)
				&& (*(Int64 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 5) == 18296208496590932)
				&& (*(UInt32 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 9)) == 4522061
				&& scanner.CanEat(11)) 				{		scanner.iCurrentPosition += 11;
						bool _IDENTIFIER_read;
						// IDENTIFIER._Scan reads the content and reports through the out flag
						// whether a separate closing tag still has to be consumed here.
						oReturn.m_SHORT_NAME = IDENTIFIER._Scan(scanner, out _IDENTIFIER_read);
				// When the child reports false, no closing sequence is checked or consumed at this
				// level, and scanning goes straight on to the next member.
				if (_IDENTIFIER_read)
				{
						scanner.SetMaxSize(13);
						// The closing check reuses the opening constants shifted by two positions,
						// plus a 32-bit compare at the current position. Any mismatch is passed to
						// AggregationUnknown, but the position still advances by 12 afterwards.
						if (*(Int64 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 2) != 23081287397408851
						|| *(Int64 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 6) != 18296208496590932
						|| *(UInt32 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 10) != 4522061		
						|| *(UInt32 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition) != 3080252) 
							scanner.AggregationUnknown("SHORT-NAME");
						// The position advances one more than the opening step (12 against 11)
						// because the closing sequence checked above is one position longer.
						scanner.iCurrentPosition += 12;
			
						// After the closing name, the checked value is consumed if present;
						// otherwise EndTagMissed reports the malformed closing tag. Every member
						// block repeats this step.
						if (*(UInt16*)(scanner.pAlignedBuffer + scanner.iCurrentPosition) == 62) 
						{	++scanner.iCurrentPosition; 
						}
						else 
						{	scanner.EndTagMissed(); 
						}
				}		
					
				}
				else 
				throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MissedMemberAggregation, "SHORT-NAME", scanner.aRulenames);
					// The name of the previous member is popped before the next one is pushed, so
					// iMemberNamesCount returns to its level from before the members. The array
					// holds only the member currently being scanned above the outer names.
					scanner.iMemberNamesCount--; scanner.ScanErrorMessage();scanner.iMemberNamesCount++; scanner.aMemberNames[scanner.iMemberNamesCount] = "SHORT-NAME-FRAGMENTS";
				scanner.SetMaxSize(22);
				// Optional members use nested ifs: a failed first or second compare skips the
				// whole block without an exception, and the field stays null.
				if (*(UInt16 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition) == 60)
				if (*(UInt16 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 1) == 83)
				if ((*(Int64 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 1) == 23081287397408851)
				&& (*(Int64 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 5) == 18296208496590932)
				&& (*(Int64 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 9) == 19703441647796301)
				&& (*(Int64 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 13) == 21673878153658450)
				&& (*(Int64 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 17) == 23362783849349189)
				&& scanner.CanEat(21)) 				{		scanner.iCurrentPosition += 21;
						bool _DIAGNOSTIC_SERVICE_VALIDATION_INTERFACESHORT_NAME_FRAGMENTS_read;
						// SHORT-NAME-FRAGMENTS has the longest opening match in this method, 21
						// positions, which is why SetMaxSize(22) above covers it.
						oReturn.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_SERVICE_VALIDATION_INTERFACESHORT_NAME_FRAGMENTS._Scan(scanner, out _DIAGNOSTIC_SERVICE_VALIDATION_INTERFACESHORT_NAME_FRAGMENTS_read);
				if (_DIAGNOSTIC_SERVICE_VALIDATION_INTERFACESHORT_NAME_FRAGMENTS_read)
				{
						scanner.SetMaxSize(23);
						if (*(Int64 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 2) != 23081287397408851
						|| *(Int64 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 6) != 18296208496590932
					|| *(Int64 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 10) != 19703441647796301
					|| *(Int64 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 14) != 21673878153658450
					|| *(Int64 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 18) != 23362783849349189
						|| *(UInt32 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition) != 3080252) 
							scanner.AggregationUnknown("SHORT-NAME-FRAGMENTS");
						scanner.iCurrentPosition += 22;
			
						if (*(UInt16*)(scanner.pAlignedBuffer + scanner.iCurrentPosition) == 62) 
						{	++scanner.iCurrentPosition; 
						}
						else 
						{	scanner.EndTagMissed(); 
						}
				}		
					
				}
					// LONG-NAME is tried only after the fragment block, so a document that puts
					// LONG-NAME before SHORT-NAME-FRAGMENTS would not have LONG-NAME read at this
					// turn.
					scanner.iMemberNamesCount--; scanner.ScanErrorMessage();scanner.iMemberNamesCount++; scanner.aMemberNames[scanner.iMemberNamesCount] = "LONG-NAME";
				scanner.SetMaxSize(11);
				if (*(UInt16 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition) == 60)
				if (*(UInt16 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 1) == 76)
				if ((*(Int64 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 1) == 19985058359083084)
				&& (*(Int64 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 5) == 21673852384706605)
				&& (*(UInt16 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 9)) == 69
				&& scanner.CanEat(10)) 				{		scanner.iCurrentPosition += 10;
						bool _MULTILANGUAGE_LONG_NAME_read;
						oReturn.m_LONG_NAME = MULTILANGUAGE_LONG_NAME._Scan(scanner, out _MULTILANGUAGE_LONG_NAME_read);
				if (_MULTILANGUAGE_LONG_NAME_read)
				{
						scanner.SetMaxSize(12);
						if (*(Int64 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 2) != 19985058359083084
						|| *(Int64 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 6) != 21673852384706605
						|| *(UInt16 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 10) != 69		
						|| *(UInt32 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition) != 3080252) 
							scanner.AggregationUnknown("LONG-NAME");
						scanner.iCurrentPosition += 11;
			
						if (*(UInt16*)(scanner.pAlignedBuffer + scanner.iCurrentPosition) == 62) 
						{	++scanner.iCurrentPosition; 
						}
						else 
						{	scanner.EndTagMissed(); 
						}
				}		
					
				}
					// DESC has the shortest opening match, 5 positions, with a 64-bit compare and
					// CanEat(5); its closing check uses SetMaxSize(7) and an advance of 6.
					scanner.iMemberNamesCount--; scanner.ScanErrorMessage();scanner.iMemberNamesCount++; scanner.aMemberNames[scanner.iMemberNamesCount] = "DESC";
				scanner.SetMaxSize(6);
				if (*(UInt16 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition) == 60)
				if (*(UInt16 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 1) == 68)
				if ((*(Int64 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 1) == 18859179926421572)
				&& scanner.CanEat(5)) 				{		scanner.iCurrentPosition += 5;
						bool _MULTI_LANGUAGE_OVERVIEW_PARAGRAPH_read;
						oReturn.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH._Scan(scanner, out _MULTI_LANGUAGE_OVERVIEW_PARAGRAPH_read);
				if (_MULTI_LANGUAGE_OVERVIEW_PARAGRAPH_read)
				{
						scanner.SetMaxSize(7);
						if (*(Int64 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 2) != 18859179926421572
						|| *(UInt32 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition) != 3080252) 
							scanner.AggregationUnknown("DESC");
						scanner.iCurrentPosition += 6;
			
						if (*(UInt16*)(scanner.pAlignedBuffer + scanner.iCurrentPosition) == 62) 
						{	++scanner.iCurrentPosition; 
						}
						else 
						{	scanner.EndTagMissed(); 
						}
				}		
					
				}
					// CATEGORY follows the same pattern with an opening advance of 9 and a closing
					// advance of 10, and its content is read by CATEGORY_STRING._Scan.
					scanner.iMemberNamesCount--; scanner.ScanErrorMessage();scanner.iMemberNamesCount++; scanner.aMemberNames[scanner.iMemberNamesCount] = "CATEGORY";
				scanner.SetMaxSize(10);
				if (*(UInt16 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition) == 60)
				if (*(UInt16 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 1) == 67)
				if ((*(Int64 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 1) == 19422134174548035)
				&& (*(Int64 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 5) == 25051625119744071)
				&& scanner.CanEat(9)) 				{		scanner.iCurrentPosition += 9;
						bool _CATEGORY_STRING_read;
						oReturn.m_CATEGORY = CATEGORY_STRING._Scan(scanner, out _CATEGORY_STRING_read);
				if (_CATEGORY_STRING_read)
				{
						scanner.SetMaxSize(11);
						if (*(Int64 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 2) != 19422134174548035
						|| *(Int64 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 6) != 25051625119744071
						|| *(UInt32 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition) != 3080252) 
							scanner.AggregationUnknown("CATEGORY");
						scanner.iCurrentPosition += 10;
			
						if (*(UInt16*)(scanner.pAlignedBuffer + scanner.iCurrentPosition) == 62) 
						{	++scanner.iCurrentPosition; 
						}
						else 
						{	scanner.EndTagMissed(); 
						}
				}		
					
				}
					// ADMIN-DATA uses a qualified type name in the _Scan call; the result is
					// stored in the inherited m_ADMIN_DATA field.
					scanner.iMemberNamesCount--; scanner.ScanErrorMessage();scanner.iMemberNamesCount++; scanner.aMemberNames[scanner.iMemberNamesCount] = "ADMIN-DATA";
				scanner.SetMaxSize(12);
				if (*(UInt16 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition) == 60)
				if (*(UInt16 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 1) == 65)
				if ((*(Int64 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 1) == 20548004016816193)
				&& (*(Int64 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 5) == 18296165546917966)
				&& (*(UInt32 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 9)) == 4259924
				&& scanner.CanEat(11)) 				{		scanner.iCurrentPosition += 11;
						bool _ADMIN_DATA_read;
						oReturn.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA._Scan(scanner, out _ADMIN_DATA_read);
				if (_ADMIN_DATA_read)
				{
						scanner.SetMaxSize(13);
						if (*(Int64 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 2) != 20548004016816193
						|| *(Int64 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 6) != 18296165546917966
						|| *(UInt32 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 10) != 4259924		
						|| *(UInt32 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition) != 3080252) 
							scanner.AggregationUnknown("ADMIN-DATA");
						scanner.iCurrentPosition += 12;
			
						if (*(UInt16*)(scanner.pAlignedBuffer + scanner.iCurrentPosition) == 62) 
						{	++scanner.iCurrentPosition; 
						}
						else 
						{	scanner.EndTagMissed(); 
						}
				}		
					
				}
					// INTRODUCTION is matched with three 64-bit compares over 13 positions, and
					// its content is read as a DOCUMENTATION_BLOCK.
					scanner.iMemberNamesCount--; scanner.ScanErrorMessage();scanner.iMemberNamesCount++; scanner.aMemberNames[scanner.iMemberNamesCount] = "INTRODUCTION";
				scanner.SetMaxSize(14);
				if (*(UInt16 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition) == 60)
				if (*(UInt16 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 1) == 73)
				if ((*(Int64 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 1) == 23081308872638537)
				&& (*(Int64 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 5) == 18859188516290639)
				&& (*(Int64 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 9) == 21955387490631764)
				&& scanner.CanEat(13)) 				{		scanner.iCurrentPosition += 13;
						bool _DOCUMENTATION_BLOCK_read;
						oReturn.m_INTRODUCTION = DOCUMENTATION_BLOCK._Scan(scanner, out _DOCUMENTATION_BLOCK_read);
				if (_DOCUMENTATION_BLOCK_read)
				{
						scanner.SetMaxSize(15);
						if (*(Int64 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 2) != 23081308872638537
						|| *(Int64 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 6) != 18859188516290639
						|| *(Int64 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 10) != 21955387490631764
						|| *(UInt32 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition) != 3080252) 
							scanner.AggregationUnknown("INTRODUCTION");
						scanner.iCurrentPosition += 14;
			
						if (*(UInt16*)(scanner.pAlignedBuffer + scanner.iCurrentPosition) == 62) 
						{	++scanner.iCurrentPosition; 
						}
						else 
						{	scanner.EndTagMissed(); 
						}
				}		
					
				}
					// ANNOTATIONS matches over 12 positions. Its closing check also compares a
					// trailing 16-bit value at offset 12, which the shorter members do not need.
					scanner.iMemberNamesCount--; scanner.ScanErrorMessage();scanner.iMemberNamesCount++; scanner.aMemberNames[scanner.iMemberNamesCount] = "ANNOTATIONS";
				scanner.SetMaxSize(13);
				if (*(UInt16 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition) == 60)
				if (*(UInt16 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 1) == 65)
				if ((*(Int64 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 1) == 22236858172702785)
				&& (*(Int64 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 5) == 20548034081390676)
				&& (*(UInt32 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 9)) == 5111887
				&& (*(UInt16 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 11)) == 83
				&& scanner.CanEat(12)) 				{		scanner.iCurrentPosition += 12;
						bool _ANNOTATIONS_read;
						oReturn.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS._Scan(scanner, out _ANNOTATIONS_read);
				if (_ANNOTATIONS_read)
				{
						scanner.SetMaxSize(14);
						if (*(Int64 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 2) != 22236858172702785
						|| *(Int64 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 6) != 20548034081390676
						|| *(UInt32 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 10) != 5111887			
						|| *(UInt16 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 12) != 83		
						|| *(UInt32 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition) != 3080252) 
							scanner.AggregationUnknown("ANNOTATIONS");
						scanner.iCurrentPosition += 13;
			
						if (*(UInt16*)(scanner.pAlignedBuffer + scanner.iCurrentPosition) == 62) 
						{	++scanner.iCurrentPosition; 
						}
						else 
						{	scanner.EndTagMissed(); 
						}
				}		
					
				}
					// VARIATION-POINT is stored in the field declared in this class. _ToXml writes
					// it from the same field, so the two stay consistent.
					scanner.iMemberNamesCount--; scanner.ScanErrorMessage();scanner.iMemberNamesCount++; scanner.aMemberNames[scanner.iMemberNamesCount] = "VARIATION-POINT";
				scanner.SetMaxSize(17);
				if (*(UInt16 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition) == 60)
				if (*(UInt16 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 1) == 86)
				if ((*(Int64 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 1) == 20548025491456086)
				&& (*(Int64 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 5) == 22236836698259521)
				&& (*(Int64 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 9) == 22236866760474702)
				&& (*(UInt32 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 13)) == 5111881
				&& (*(UInt16 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 15)) == 84
				&& scanner.CanEat(16)) 				{		scanner.iCurrentPosition += 16;
						bool _VARIATION_POINT_read;
						oReturn.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT._Scan(scanner, out _VARIATION_POINT_read);
				if (_VARIATION_POINT_read)
				{
						scanner.SetMaxSize(18);
						if (*(Int64 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 2) != 20548025491456086
						|| *(Int64 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 6) != 22236836698259521
						|| *(Int64 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 10) != 22236866760474702
						|| *(UInt32 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 14) != 5111881			
						|| *(UInt16 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 16) != 84		
						|| *(UInt32 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition) != 3080252) 
							scanner.AggregationUnknown("VARIATION-POINT");
						scanner.iCurrentPosition += 17;
			
						if (*(UInt16*)(scanner.pAlignedBuffer + scanner.iCurrentPosition) == 62) 
						{	++scanner.iCurrentPosition; 
						}
						else 
						{	scanner.EndTagMissed(); 
						}
				}		
					
				}
					// BLUEPRINT-POLICYS is read by the nested collection type's _Scan, which is
					// expected to consume all repeated policy entries before the closing tag
					// checked here.
					scanner.iMemberNamesCount--; scanner.ScanErrorMessage();scanner.iMemberNamesCount++; scanner.aMemberNames[scanner.iMemberNamesCount] = "BLUEPRINT-POLICYS";
				scanner.SetMaxSize(19);
				if (*(UInt16 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition) == 60)
				if (*(UInt16 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 1) == 66)
				if ((*(Int64 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 1) == 19422138470236226)
				&& (*(Int64 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 5) == 21955361721417808)
				&& (*(Int64 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 9) == 22236866760474708)
				&& (*(Int64 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 13) == 25051560694841420)
				&& (*(UInt16 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 17)) == 83
				&& scanner.CanEat(18)) 				{		scanner.iCurrentPosition += 18;
						bool _DIAGNOSTIC_SERVICE_VALIDATION_INTERFACEBLUEPRINT_POLICYS_read;
						oReturn.m_BLUEPRINT_POLICYS = DIAGNOSTIC_SERVICE_VALIDATION_INTERFACEBLUEPRINT_POLICYS._Scan(scanner, out _DIAGNOSTIC_SERVICE_VALIDATION_INTERFACEBLUEPRINT_POLICYS_read);
				if (_DIAGNOSTIC_SERVICE_VALIDATION_INTERFACEBLUEPRINT_POLICYS_read)
				{
						scanner.SetMaxSize(20);
						if (*(Int64 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 2) != 19422138470236226
						|| *(Int64 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 6) != 21955361721417808
						|| *(Int64 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 10) != 22236866760474708
						|| *(Int64 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 14) != 25051560694841420
						|| *(UInt16 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 18) != 83		
						|| *(UInt32 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition) != 3080252) 
							scanner.AggregationUnknown("BLUEPRINT-POLICYS");
						scanner.iCurrentPosition += 19;
			
						if (*(UInt16*)(scanner.pAlignedBuffer + scanner.iCurrentPosition) == 62) 
						{	++scanner.iCurrentPosition; 
						}
						else 
						{	scanner.EndTagMissed(); 
						}
				}		
					
				}
					// SHORT-NAME-PATTERN shares its first two 64-bit constants with SHORT-NAME and
					// SHORT-NAME-FRAGMENTS and differs only from offset 9 on. The fixed order of
					// the blocks keeps the three apart.
					scanner.iMemberNamesCount--; scanner.ScanErrorMessage();scanner.iMemberNamesCount++; scanner.aMemberNames[scanner.iMemberNamesCount] = "SHORT-NAME-PATTERN";
				scanner.SetMaxSize(20);
				if (*(UInt16 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition) == 60)
				if (*(UInt16 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 1) == 83)
				if ((*(Int64 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 1) == 23081287397408851)
				&& (*(Int64 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 5) == 18296208496590932)
				&& (*(Int64 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 9) == 22518191414902861)
				&& (*(Int64 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 13) == 19422134175793217)
				&& (*(UInt32 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 17)) == 5111890
				&& scanner.CanEat(19)) 				{		scanner.iCurrentPosition += 19;
						bool _STRING_read;
						oReturn.m_SHORT_NAME_PATTERN = STRING._Scan(scanner, out _STRING_read);
				if (_STRING_read)
				{
						scanner.SetMaxSize(21);
						if (*(Int64 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 2) != 23081287397408851
						|| *(Int64 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 6) != 18296208496590932
						|| *(Int64 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 10) != 22518191414902861
						|| *(Int64 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 14) != 19422134175793217
						|| *(UInt32 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 18) != 5111890			
						|| *(UInt32 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition) != 3080252) 
							scanner.AggregationUnknown("SHORT-NAME-PATTERN");
						scanner.iCurrentPosition += 20;
			
						if (*(UInt16*)(scanner.pAlignedBuffer + scanner.iCurrentPosition) == 62) 
						{	++scanner.iCurrentPosition; 
						}
						else 
						{	scanner.EndTagMissed(); 
						}
				}		
					
				}
					// IS-SERVICE opening and closing steps are 11 and 12 positions; a missing
					// element leaves m_IS_SERVICE null.
					scanner.iMemberNamesCount--; scanner.ScanErrorMessage();scanner.iMemberNamesCount++; scanner.aMemberNames[scanner.iMemberNamesCount] = "IS-SERVICE";
				scanner.SetMaxSize(12);
				if (*(UInt16 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition) == 60)
				if (*(UInt16 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 1) == 73)
				if ((*(Int64 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 1) == 23362616345952329)
				&& (*(Int64 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 5) == 20548042672439365)
				&& (*(UInt32 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 9)) == 4522051
				&& scanner.CanEat(11)) 				{		scanner.iCurrentPosition += 11;
						bool _BOOLEAN_read;
						oReturn.m_IS_SERVICE = BOOLEAN._Scan(scanner, out _BOOLEAN_read);
				if (_BOOLEAN_read)
				{
						scanner.SetMaxSize(13);
						if (*(Int64 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 2) != 23362616345952329
						|| *(Int64 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 6) != 20548042672439365
						|| *(UInt32 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 10) != 4522051		
						|| *(UInt32 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition) != 3080252) 
							scanner.AggregationUnknown("IS-SERVICE");
						scanner.iCurrentPosition += 12;
			
						if (*(UInt16*)(scanner.pAlignedBuffer + scanner.iCurrentPosition) == 62) 
						{	++scanner.iCurrentPosition; 
						}
						else 
						{	scanner.EndTagMissed(); 
						}
				}		
					
				}
					// NAMESPACES is read by the nested collection type's _Scan and stored in the
					// field declared in this class.
					scanner.iMemberNamesCount--; scanner.ScanErrorMessage();scanner.iMemberNamesCount++; scanner.aMemberNames[scanner.iMemberNamesCount] = "NAMESPACES";
				scanner.SetMaxSize(12);
				if (*(UInt16 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition) == 60)
				if (*(UInt16 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 1) == 78)
				if ((*(Int64 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 1) == 19422104109776974)
				&& (*(Int64 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 5) == 18859102617731155)
				&& (*(UInt32 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 9)) == 5439557
				&& scanner.CanEat(11)) 				{		scanner.iCurrentPosition += 11;
						bool _DIAGNOSTIC_SERVICE_VALIDATION_INTERFACENAMESPACES_read;
						oReturn.m_NAMESPACES = DIAGNOSTIC_SERVICE_VALIDATION_INTERFACENAMESPACES._Scan(scanner, out _DIAGNOSTIC_SERVICE_VALIDATION_INTERFACENAMESPACES_read);
				if (_DIAGNOSTIC_SERVICE_VALIDATION_INTERFACENAMESPACES_read)
				{
						scanner.SetMaxSize(13);
						if (*(Int64 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 2) != 19422104109776974
						|| *(Int64 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 6) != 18859102617731155
						|| *(UInt32 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 10) != 5439557		
						|| *(UInt32 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition) != 3080252) 
							scanner.AggregationUnknown("NAMESPACES");
						scanner.iCurrentPosition += 12;
			
						if (*(UInt16*)(scanner.pAlignedBuffer + scanner.iCurrentPosition) == 62) 
						{	++scanner.iCurrentPosition; 
						}
						else 
						{	scanner.EndTagMissed(); 
						}
				}		
					
				}
					// SERVICE-KIND is the final member block; anything that follows it in the
					// element is left at the scanner position for the caller.
					scanner.iMemberNamesCount--; scanner.ScanErrorMessage();scanner.iMemberNamesCount++; scanner.aMemberNames[scanner.iMemberNamesCount] = "SERVICE-KIND";
				scanner.SetMaxSize(14);
				if (*(UInt16 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition) == 60)
				if (*(UInt16 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 1) == 83)
				if ((*(Int64 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 1) == 24207200188956755)
				&& (*(Int64 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 5) == 12666670309113929)
				&& (*(Int64 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 9) == 19140633428557899)
				&& scanner.CanEat(13)) 				{		scanner.iCurrentPosition += 13;
						bool _SERVICE_PROVIDER_ENUM_read;
						oReturn.m_SERVICE_KIND = SERVICE_PROVIDER_ENUM._Scan(scanner, out _SERVICE_PROVIDER_ENUM_read);
				if (_SERVICE_PROVIDER_ENUM_read)
				{
						scanner.SetMaxSize(15);
						if (*(Int64 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 2) != 24207200188956755
						|| *(Int64 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 6) != 12666670309113929
						|| *(Int64 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition + 10) != 19140633428557899
						|| *(UInt32 *)(scanner.pAlignedBuffer + scanner.iCurrentPosition) != 3080252) 
							scanner.AggregationUnknown("SERVICE-KIND");
						scanner.iCurrentPosition += 14;
			
						if (*(UInt16*)(scanner.pAlignedBuffer + scanner.iCurrentPosition) == 62) 
						{	++scanner.iCurrentPosition; 
						}
						else 
						{	scanner.EndTagMissed(); 
						}
				}		
					
				}
					// The last pop returns iMemberNamesCount to the value it had on entry, so the
					// caller's member-name context is intact when this method returns.
					scanner.iMemberNamesCount--; scanner.ScanErrorMessage();
			}else
			{	scanner.ScanErrorMessage();
			}
			// The object is returned even when optional members were skipped; absent members are
			// null, and only a missing SHORT-NAME aborts with an exception.
			return oReturn;
		}
	} // DIAGNOSTIC_SERVICE_VALIDATION_INTERFACE
} // ValreRex.ASLL
