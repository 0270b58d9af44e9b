/*
 * Holds the data of an IDSM-INSTANCE element and converts it to and from XML. ToXml hands off to
 * WriteXmlElement. WriteXmlElement writes a start tag with the optional S, T and UUID attributes,
 * then each non-null child element in a fixed order, then the end tag. FromXml wraps the text in
 * an XmlScanner and calls Scan. Scan reads the attributes in any order and then tries each child
 * once, in the same fixed order, letting the child type's own Scan read the body and checking the
 * child's end tag itself. Only SHORT-NAME is required, and an absent optional child stays null;
 * Scan pushes each child name onto the scanner's tag stack before trying it and pops it
 * afterwards.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_IDSM_INSTANCE;
using System.Xml.Schema;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	/// <summary>
	/// atpType: ATP-STRUCTURE
	/// atpClass: ATP-CLASS
	/// </summary>
	public class IDSM_INSTANCE: ARIdentifiable
	{
		/// <summary>
		/// Null unless set or scanned. WriteXmlElement leaves SHORT-NAME-FRAGMENTS out when this is
		/// null, and Scan sets it only when that element comes right after SHORT-NAME.
		/// </summary>
		protected IDSM_INSTANCESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		/// <summary>
		/// atpName: SHORT-NAME-FRAGMENTS
		/// atpType: SHORT-NAME-FRAGMENTS
		/// atpClass: ELEMENT-COLLECTION
		/// prjNA: attribute
		/// </summary>
		public IDSM_INSTANCESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			// Plain field access with no validation, like every property here, so any value
			// including null can be assigned and is written out as it stands.
			get{ return m_SHORT_NAME_FRAGMENTS; }
			set{ m_SHORT_NAME_FRAGMENTS = value; }
		}
		
		/// <summary>
		/// Stays null when Scan finds no VARIATION-POINT between ANNOTATIONS and BLOCK-STATES. A
		/// null value drops the element from the output.
		/// </summary>
		protected VARIATION_POINT m_VARIATION_POINT;
		/// <summary>
		/// atpName: VARIATION-POINT
		/// atpType: VARIATION-POINT
		/// atpClass: AR-OBJECT-REF
		/// </summary>
		public VARIATION_POINT VARIATION_POINT
		{
			get{ return m_VARIATION_POINT; }
			set{ m_VARIATION_POINT = value; }
		}
		
		/// <summary>
		/// IDSM_INSTANCEBLOCK_STATES.Scan reads the body of this collection. The start and end tags
		/// around it are matched by this class.
		/// </summary>
		protected IDSM_INSTANCEBLOCK_STATES m_BLOCK_STATES;
		/// <summary>
		/// atpName: BLOCK-STATES
		/// atpType: BLOCK-STATES
		/// atpClass: ELEMENT-COLLECTION
		/// prjNA: reference
		/// </summary>
		public IDSM_INSTANCEBLOCK_STATES BLOCK_STATES
		{
			get{ return m_BLOCK_STATES; }
			set{ m_BLOCK_STATES = value; }
		}
		
		/// <summary>
		/// A null value leaves ECU-INSTANCES out in WriteXmlElement. Scan fills it only when the
		/// element sits in its slot after BLOCK-STATES.
		/// </summary>
		protected IDSM_INSTANCEECU_INSTANCES m_ECU_INSTANCES;
		/// <summary>
		/// atpName: ECU-INSTANCES
		/// atpType: ECU-INSTANCES
		/// atpClass: ELEMENT-COLLECTION
		/// </summary>
		public IDSM_INSTANCEECU_INSTANCES ECU_INSTANCES
		{
			get{ return m_ECU_INSTANCES; }
			set{ m_ECU_INSTANCES = value; }
		}
		
		/// <summary>
		/// Written with tag IDSM-INSTANCE-ID and type POSITIVE-INTEGER. This class passes the type
		/// name along and does not check the value itself.
		/// </summary>
		protected POSITIVE_INTEGER m_IDSM_INSTANCE_ID;
		/// <summary>
		/// atpName: IDSM-INSTANCE-ID
		/// atpType: POSITIVE-INTEGER
		/// atpClass: AR-OBJECT-ATTRIBUTE
		/// </summary>
		public POSITIVE_INTEGER IDSM_INSTANCE_ID
		{
			get{ return m_IDSM_INSTANCE_ID; }
			set{ m_IDSM_INSTANCE_ID = value; }
		}
		
		/// <summary>
		/// Written with a type name built from the class name and the tag, not with the plain tag
		/// name that most other children here use as their type.
		/// </summary>
		protected IDSM_INSTANCEIDSM_MODULE_INSTANTIATION_REF m_IDSM_MODULE_INSTANTIATION_REF;
		/// <summary>
		/// atpName: IDSM-MODULE-INSTANTIATION-REF
		/// atpType: IDSM-INSTANCEIDSM-MODULE-INSTANTIATION-REF
		/// atpClass: AR-OBJECT-REF
		/// </summary>
		public IDSM_INSTANCEIDSM_MODULE_INSTANTIATION_REF IDSM_MODULE_INSTANTIATION_REF
		{
			get{ return m_IDSM_MODULE_INSTANTIATION_REF; }
			set{ m_IDSM_MODULE_INSTANTIATION_REF = value; }
		}
		
		/// <summary>
		/// A null value leaves RATE-LIMITATION-FILTERS out. Scan looks for it after
		/// IDSM-MODULE-INSTANTIATION-REF and before SIGNATURE-SUPPORT-AP.
		/// </summary>
		protected IDSM_INSTANCERATE_LIMITATION_FILTERS m_RATE_LIMITATION_FILTERS;
		/// <summary>
		/// atpName: RATE-LIMITATION-FILTERS
		/// atpType: RATE-LIMITATION-FILTERS
		/// atpClass: ELEMENT-COLLECTION
		/// </summary>
		public IDSM_INSTANCERATE_LIMITATION_FILTERS RATE_LIMITATION_FILTERS
		{
			get{ return m_RATE_LIMITATION_FILTERS; }
			set{ m_RATE_LIMITATION_FILTERS = value; }
		}
		
		/// <summary>
		/// SIGNATURE-SUPPORT-AP is written and scanned before SIGNATURE-SUPPORT-CP, and the two tag
		/// tests in Scan differ only in their last packed word.
		/// </summary>
		protected IDSM_SIGNATURE_SUPPORT_AP m_SIGNATURE_SUPPORT_AP;
		/// <summary>
		/// atpName: SIGNATURE-SUPPORT-AP
		/// atpType: IDSM-SIGNATURE-SUPPORT-AP
		/// atpClass: AR-OBJECT-ATTRIBUTE
		/// </summary>
		public IDSM_SIGNATURE_SUPPORT_AP SIGNATURE_SUPPORT_AP
		{
			get{ return m_SIGNATURE_SUPPORT_AP; }
			set{ m_SIGNATURE_SUPPORT_AP = value; }
		}
		
		/// <summary>
		/// Set by Scan only when SIGNATURE-SUPPORT-CP sits after SIGNATURE-SUPPORT-AP and before
		/// TIMESTAMP-FORMAT. Otherwise it stays null and is not written.
		/// </summary>
		protected IDSM_SIGNATURE_SUPPORT_CP m_SIGNATURE_SUPPORT_CP;
		/// <summary>
		/// atpName: SIGNATURE-SUPPORT-CP
		/// atpType: IDSM-SIGNATURE-SUPPORT-CP
		/// atpClass: AR-OBJECT-ATTRIBUTE
		/// </summary>
		public IDSM_SIGNATURE_SUPPORT_CP SIGNATURE_SUPPORT_CP
		{
			get{ return m_SIGNATURE_SUPPORT_CP; }
			set{ m_SIGNATURE_SUPPORT_CP = value; }
		}
		
		/// <summary>
		/// A plain STRING child, written with type STRING and read by STRING.Scan.
		/// </summary>
		protected STRING m_TIMESTAMP_FORMAT;
		/// <summary>
		/// atpName: TIMESTAMP-FORMAT
		/// atpType: STRING
		/// atpClass: AR-OBJECT-ATTRIBUTE
		/// </summary>
		public STRING TIMESTAMP_FORMAT
		{
			get{ return m_TIMESTAMP_FORMAT; }
			set{ m_TIMESTAMP_FORMAT = value; }
		}
		
		/// <summary>
		/// The last child in both the write order and the scan order, so nothing else is handled
		/// after it before the IDSM-INSTANCE end tag.
		/// </summary>
		protected IDSM_INSTANCETRAFFIC_LIMITATION_FILTERS m_TRAFFIC_LIMITATION_FILTERS;
		/// <summary>
		/// atpName: TRAFFIC-LIMITATION-FILTERS
		/// atpType: TRAFFIC-LIMITATION-FILTERS
		/// atpClass: ELEMENT-COLLECTION
		/// </summary>
		public IDSM_INSTANCETRAFFIC_LIMITATION_FILTERS TRAFFIC_LIMITATION_FILTERS
		{
			get{ return m_TRAFFIC_LIMITATION_FILTERS; }
			set{ m_TRAFFIC_LIMITATION_FILTERS = value; }
		}
		
		/// <summary>
		/// The public writing entry. It calls RuntimeGuard.Check before any output, writes the
		/// whole element through WriteXmlElement, and then adds a CR LF pair after the end tag.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeGuard.Check();
			
			this.WriteXmlElement(sbXml, sTag, sType);
			
			sbXml.Write('\r', '\n');
			
		}
		
		/// <summary>
		/// Writes the start tag, the non-null children and the end tag with no trailing line break;
		/// ToXml adds that. The child order here must stay in step with the order Scan tests for
		/// them.
		/// </summary>
		internal void WriteXmlElement(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Capacity for the start tag only: fixed amounts, plus the tag length, plus eight per
			// character of each attribute that is present. Example: sTag IDSM-INSTANCE (13
			// characters), no S or T, and a 10-character UUID give 5+13+5+0+5+0+8+80+13+12 = 141.
			int iCapacity = 5 + sTag.Length + 5 + (null != m_S ? m_S.Length * 8 : 0) + 5 + (null != m_T ? m_T.Length * 8 : 0) + 8 + (null != m_UUID ? m_UUID.Length * 8 : 0) + 13 + 12;
			
			// Reserved once, before anything is written. The child elements below make their own
			// writes after this.
			sbXml.CheckCapacity((uint)iCapacity);
			sbXml.Write('<');
			sbXml.Write(sTag);
			
			// With sType exactly IDSM-INSTANCE, no xsi:type is written. Any other string, a base
			// type name for example, adds xsi:type naming IDSM-INSTANCE.
			if(sType != "IDSM-INSTANCE")
			{
				sbXml.Write(" xsi:type=\"IDSM-INSTANCE\"");
			}
			
			// Each attribute is written only when non-null. Its value goes through WriteEscaped,
			// while the surrounding quotes are written raw.
			if(null != m_S)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteEscaped(m_S);
				sbXml.Write('"');
			}
			
			if(null != m_T)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteEscaped(m_T);
				sbXml.Write('"');
			}
			
			if(null != m_UUID)
			{
				sbXml.Write(" UUID=\"");
				sbXml.WriteEscaped(m_UUID);
				sbXml.Write('"');
			}
			
			// Closes the start tag and starts a new line before the first child.
			sbXml.Write('>', '\r', '\n');
			
			// m_SHORT_NAME, m_LONG_NAME, m_DESC and the other fields before m_VARIATION_POINT are
			// not declared in this class. They are written first, in the order Scan reads them.
			if(null != m_SHORT_NAME)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME" , "IDENTIFIER");
			}
			
			if(null != m_SHORT_NAME_FRAGMENTS)
			{
				// Collection children take only a tag name; their ToXml call has no type argument.
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}
			
			if(null != m_LONG_NAME)
			{
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME" , "MULTILANGUAGE-LONG-NAME");
			}
			
			if(null != m_DESC)
			{
				m_DESC.ToXml(sbXml, "DESC" , "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			
			if(null != m_CATEGORY)
			{
				m_CATEGORY.ToXml(sbXml, "CATEGORY" , "CATEGORY-STRING");
			}
			
			if(null != m_ADMIN_DATA)
			{
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA" , "ADMIN-DATA");
			}
			
			if(null != m_INTRODUCTION)
			{
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION" , "DOCUMENTATION-BLOCK");
			}
			
			if(null != m_ANNOTATIONS)
			{
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}
			
			// From here on, the children are the ones declared in this class, written in
			// declaration order.
			if(null != m_VARIATION_POINT)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT" , "VARIATION-POINT");
			}
			
			if(null != m_BLOCK_STATES)
			{
				m_BLOCK_STATES.ToXml(sbXml, "BLOCK-STATES");
			}
			
			if(null != m_ECU_INSTANCES)
			{
				m_ECU_INSTANCES.ToXml(sbXml, "ECU-INSTANCES");
			}
			
			if(null != m_IDSM_INSTANCE_ID)
			{
				m_IDSM_INSTANCE_ID.ToXml(sbXml, "IDSM-INSTANCE-ID" , "POSITIVE-INTEGER");
			}
			
			if(null != m_IDSM_MODULE_INSTANTIATION_REF)
			{
				m_IDSM_MODULE_INSTANTIATION_REF.ToXml(sbXml, "IDSM-MODULE-INSTANTIATION-REF" , "IDSM-INSTANCEIDSM-MODULE-INSTANTIATION-REF");
			}
			
			if(null != m_RATE_LIMITATION_FILTERS)
			{
				m_RATE_LIMITATION_FILTERS.ToXml(sbXml, "RATE-LIMITATION-FILTERS");
			}
			
			if(null != m_SIGNATURE_SUPPORT_AP)
			{
				m_SIGNATURE_SUPPORT_AP.ToXml(sbXml, "SIGNATURE-SUPPORT-AP" , "IDSM-SIGNATURE-SUPPORT-AP");
			}
			
			if(null != m_SIGNATURE_SUPPORT_CP)
			{
				m_SIGNATURE_SUPPORT_CP.ToXml(sbXml, "SIGNATURE-SUPPORT-CP" , "IDSM-SIGNATURE-SUPPORT-CP");
			}
			
			if(null != m_TIMESTAMP_FORMAT)
			{
				m_TIMESTAMP_FORMAT.ToXml(sbXml, "TIMESTAMP-FORMAT" , "STRING");
			}
			
			if(null != m_TRAFFIC_LIMITATION_FILTERS)
			{
				m_TRAFFIC_LIMITATION_FILTERS.ToXml(sbXml, "TRAFFIC-LIMITATION-FILTERS");
			}
			
			// Closes the element with the same sTag that opened it.
			sbXml.WriteEndTag(sTag);
			
		}
		
		/// <summary>
		/// Parses a complete IDSM-INSTANCE from a string. The using block disposes the scanner
		/// whether Scan returns or throws.
		/// </summary>
		public static IDSM_INSTANCE FromXml(string sXml)
		{
			RuntimeGuard.Check();
			
			using(XmlScanner s = new XmlScanner(sXml, "IDSM-INSTANCE", false))
			{
				bool bScanEndTag;
				// Scan reads the children but not this element's own closing tag. The flag saying
				// whether that tag is still pending is not used here.
				return Scan(s, out bScanEndTag);
			}
		}
		
		/// <summary>
		/// Starts at the scanner position just after the element name. It reads attributes, then
		/// children, into a new IDSM_INSTANCE. bScanEndTag reports whether this element's end tag
		/// is still to be read, and it is false only when ScanStartTagClose returns false.
		/// </summary>
		unsafe internal static IDSM_INSTANCE Scan(XmlScanner s, out bool bScanEndTag)
		{
			// Every field starts null and is filled only by a matching attribute or child.
			IDSM_INSTANCE p = new IDSM_INSTANCE();
			
			// One flag per known attribute, so a repeated S, T or UUID throws DuplicateXmlAttr
			// instead of overwriting the first value.
			bool p_ruS = false;
			bool p_ruT = false;
			bool p_ruUUID = false;
			
			// Each pass skips whitespace and handles one attribute. The loop ends only at the
			// break on '>' or '/>' or through an exception.
			while(true)
			{
				s.ScanSpaces();
				// Five units cover the widest read in the loop: the UUID test reads four units as
				// a ulong plus a fifth as a ushort.
				s.BoundsCheck(5);
				// sCurrentAttr is set before each test, so the scanner holds the name of the
				// attribute being tried.
				s.sCurrentAttr = "S";
				
				// Reads two 16-bit units at byte offset s.i << 1 as one uint and compares them
				// with a packed constant for this attribute prefix in a single step.
				if(*(uint*)((byte*)s.pu + (s.i << 1)) == 0x003D0053u)
				{
					// Consumes exactly the two compared units.
					s.i += 2;
					
					// The repeat check runs after the prefix is consumed, so the exception is
					// raised with the scanner already past the attribute name.
					if(p_ruS)
					{
						throw new XmlScanException(Error.DuplicateXmlAttr, "S", s.sCurrentTag);
					}
					
					p.m_S = s.ScanAttrValue();
					p_ruS = true;
				}
				else
			
				{
					// Reached only when the S test fails. T uses the same two-unit packed
					// comparison.
					s.sCurrentAttr = "T";
					
					if(*(uint*)((byte*)s.pu + (s.i << 1)) == 0x003D0054u)
					{
						s.i += 2;
						
						if(p_ruT)
						{
							throw new XmlScanException(Error.DuplicateXmlAttr, "T", s.sCurrentTag);
						}
						
						p.m_T = s.ScanAttrValue();
						p_ruT = true;
					}
					else
				
					{
						s.sCurrentAttr = "UUID";
						
						// The first unit is compared on its own, which rejects most other names
						// before the wider reads. Then a ulong over units 0 to 3 and a ushort at
						// unit 4 are each subtracted from a constant and ORed, giving zero only
						// when all five units match.
						if(*(ushort*)((byte*)s.pu + (s.i << 1)) == 'U' 
							&&  0 ==( (*(ulong*)((byte*)s.pu + (s.i << 1)) - 0x0044004900550055ul) | ((ulong)*(ushort*)((byte*)s.pu + ((s.i + 4u) << 1)) - 0x3Dul) ))
						{
							// Five units are consumed, the same five compared above.
							s.i += 5;
							
							if(p_ruUUID)
							{
								throw new XmlScanException(Error.DuplicateXmlAttr, "UUID", s.sCurrentTag);
							}
							
							p.m_UUID = s.ScanAttrValue();
							p_ruUUID = true;
						}
						else if(*(ushort*)((byte*)s.pu + (s.i << 1)) == '>' ||  '/' == *(ushort*)((byte*)s.pu + (s.i << 1)) && '>' == *(ushort*)((byte*)s.pu + ((s.i + 1u) << 1)) )
						{
							// end tag
							break;
						}
						else
						{
							// Any other attribute is handed to SkipAttr and not stored, so unknown
							// attributes do not end the loop.
							s.SkipAttr();
						}
					}
				}// end attr loop
			
			}
			
			// end tag
			s.sCurrentAttr = null;
			// Starts as true. Only the ScanStartTagClose branch below can change it.
			bScanEndTag = true;
			
			// A plain '>' is consumed here. Anything else, such as the '/' of a '/>' that ended
			// the loop, goes to ScanStartTagClose, whose result decides whether children and an
			// end tag are read.
			if(*(ushort*)((byte*)s.pu + (s.i << 1)) == '>')
			{
				s.i++;
			}
			else
			{
				bScanEndTag = s.ScanStartTagClose();
			}
			
			// When false, no children are read, and every field except those set from attributes
			// stays null.
			if(bScanEndTag)
			{
				// SHORT-NAME
				s.ScanSpaces();
				// A name is pushed before each child test and popped after it, whether the child
				// was present or not, so iTop comes back to its entry value after each block.
				s.iTop++;
				s.aTagStack[s.iTop] = "SHORT-NAME";
				
				// '<' plus the ten characters of SHORT-NAME makes eleven units, the amount
				// consumed on a match. The twelfth unit covers the peek that follows.
				s.BoundsCheck(12);
				// '<' and the first letter are tested singly before the packed words.
				// SufficientInput(11) comes last, so it runs only once the name has already
				// matched.
				if('<' == *(ushort*)((byte*)s.pu + (s.i << 1)) && 'S' == *(ushort*)((byte*)s.pu + ((s.i + 1u) << 1)) && 0 ==( (*(ulong*)((byte*)s.pu + ((s.i + 1u) << 1)) - 0x0052004F00480053ul) | (*(ulong*)((byte*)s.pu + ((s.i + 5u) << 1)) - 0x0041004E002D0054ul) | ((ulong)(*(uint*)((byte*)s.pu + ((s.i + 9u) << 1))) - 0x0045004Dul) ) && s.SufficientInput(11))
				{
					// SHORT-NAME
					s.i += 11;
					bool bScanEndTag_SHORT_NAME;
					// IDENTIFIER.Scan reads the child's own attributes and body. Its out flag
					// says, as this Scan's does, whether an end tag still follows.
					p.m_SHORT_NAME = IDENTIFIER.Scan(s, out bScanEndTag_SHORT_NAME);
					// When the flag is false, no closing SHORT-NAME tag is looked for, and the
					// scan moves straight on.
					if(bScanEndTag_SHORT_NAME)
					{
						// '</' plus the ten-character name is twelve units; one more covers the
						// '>' test after advancing.
						s.BoundsCheck(13);
						// A nonzero OR means at least one packed word differs, so the closing tag
						// is not the expected one and UnexpectedEndTag is called with SHORT-NAME.
						if(0 !=( ((ulong)(*(uint*)((byte*)s.pu + (s.i << 1))) - 0x002F003Cul) | (*(ulong*)((byte*)s.pu + ((s.i + 2u) << 1)) - 0x0052004F00480053ul) | (*(ulong*)((byte*)s.pu + ((s.i + 6u) << 1)) - 0x0041004E002D0054ul) | ((ulong)(*(uint*)((byte*)s.pu + ((s.i + 10u) << 1))) - 0x0045004Dul) ))
						{
							s.UnexpectedEndTag("SHORT-NAME");
						}
						s.i += 12;
						
						// A '>' right after the name is consumed here. Anything else is left to
						// ScanEndTagClose.
						if(*(ushort*)((byte*)s.pu + (s.i << 1)) == '>')
						{
							s.i++;
						}
						else
						{
							s.ScanEndTagClose();
						}
					}
				}
				else
				{
					// SHORT-NAME is the only child whose absence throws. Every later child is
					// optional and is simply left null.
					throw new XmlScanException(Error.Expect,  "SHORT-NAME" , s.sCurrentTag);
				}
				
				// Restores iTop before the next child pushes its own name.
				s.iTop--;
				
				// SHORT-NAME-FRAGMENTS
				s.ScanSpaces();
				s.iTop++;
				s.aTagStack[s.iTop] = "SHORT-NAME-FRAGMENTS";
				
				s.BoundsCheck(22);
				// This name begins with the same ten characters as SHORT-NAME. The extra packed
				// words lengthen the test to 21 units consumed on a match.
				if('<' == *(ushort*)((byte*)s.pu + (s.i << 1)) && 'S' == *(ushort*)((byte*)s.pu + ((s.i + 1u) << 1)) && 0 ==( (*(ulong*)((byte*)s.pu + ((s.i + 1u) << 1)) - 0x0052004F00480053ul) | (*(ulong*)((byte*)s.pu + ((s.i + 5u) << 1)) - 0x0041004E002D0054ul) | (*(ulong*)((byte*)s.pu + ((s.i + 9u) << 1)) - 0x0046002D0045004Dul) | (*(ulong*)((byte*)s.pu + ((s.i + 13u) << 1)) - 0x004D004700410052ul) | (*(ulong*)((byte*)s.pu + ((s.i + 17u) << 1)) - 0x00530054004E0045ul) ) && s.SufficientInput(21))
				{
					// SHORT-NAME-FRAGMENTS
					s.i += 21;
					bool bScanEndTag_SHORT_NAME_FRAGMENTS;
					// Unlike SHORT-NAME, there is no else branch. When the test fails, the field
					// stays null and the same input is offered to the LONG-NAME test next.
					p.m_SHORT_NAME_FRAGMENTS = IDSM_INSTANCESHORT_NAME_FRAGMENTS.Scan(s, out bScanEndTag_SHORT_NAME_FRAGMENTS);
					if(bScanEndTag_SHORT_NAME_FRAGMENTS)
					{
						s.BoundsCheck(23);
						if(0 !=( ((ulong)(*(uint*)((byte*)s.pu + (s.i << 1))) - 0x002F003Cul) | (*(ulong*)((byte*)s.pu + ((s.i + 2u) << 1)) - 0x0052004F00480053ul) | (*(ulong*)((byte*)s.pu + ((s.i + 6u) << 1)) - 0x0041004E002D0054ul) | (*(ulong*)((byte*)s.pu + ((s.i + 10u) << 1)) - 0x0046002D0045004Dul) | (*(ulong*)((byte*)s.pu + ((s.i + 14u) << 1)) - 0x004D004700410052ul) | (*(ulong*)((byte*)s.pu + ((s.i + 18u) << 1)) - 0x00530054004E0045ul) ))
						{
							s.UnexpectedEndTag("SHORT-NAME-FRAGMENTS");
						}
						s.i += 22;
						
						if(*(ushort*)((byte*)s.pu + (s.i << 1)) == '>')
						{
							s.i++;
						}
						else
						{
							s.ScanEndTagClose();
						}
					}
				}
				
				s.iTop--;
				
				// LONG-NAME
				s.ScanSpaces();
				s.iTop++;
				s.aTagStack[s.iTop] = "LONG-NAME";
				
				s.BoundsCheck(11);
				// A nine-character name, so the packed test is two ulongs and a final ushort
				// covering units 1 to 9. Ten units are consumed on a match.
				if('<' == *(ushort*)((byte*)s.pu + (s.i << 1)) && 'L' == *(ushort*)((byte*)s.pu + ((s.i + 1u) << 1)) && 0 ==( (*(ulong*)((byte*)s.pu + ((s.i + 1u) << 1)) - 0x0047004E004F004Cul) | (*(ulong*)((byte*)s.pu + ((s.i + 5u) << 1)) - 0x004D0041004E002Dul) | ((ulong)*(ushort*)((byte*)s.pu + ((s.i + 9u) << 1)) - 0x45ul) ) && s.SufficientInput(10))
				{
					// LONG-NAME
					s.i += 10;
					bool bScanEndTag_LONG_NAME;
					p.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Scan(s, out bScanEndTag_LONG_NAME);
					if(bScanEndTag_LONG_NAME)
					{
						s.BoundsCheck(12);
						if(0 !=( ((ulong)(*(uint*)((byte*)s.pu + (s.i << 1))) - 0x002F003Cul) | (*(ulong*)((byte*)s.pu + ((s.i + 2u) << 1)) - 0x0047004E004F004Cul) | (*(ulong*)((byte*)s.pu + ((s.i + 6u) << 1)) - 0x004D0041004E002Dul) | ((ulong)*(ushort*)((byte*)s.pu + ((s.i + 10u) << 1)) - 0x45ul) ))
						{
							s.UnexpectedEndTag("LONG-NAME");
						}
						s.i += 11;
						
						if(*(ushort*)((byte*)s.pu + (s.i << 1)) == '>')
						{
							s.i++;
						}
						else
						{
							s.ScanEndTagClose();
						}
					}
				}
				
				s.iTop--;
				
				// DESC
				s.ScanSpaces();
				s.iTop++;
				s.aTagStack[s.iTop] = "DESC";
				
				s.BoundsCheck(6);
				// DESC has four characters, exactly one ulong after '<'. That gives BoundsCheck(6)
				// and five units consumed on a match.
				if('<' == *(ushort*)((byte*)s.pu + (s.i << 1)) && 'D' == *(ushort*)((byte*)s.pu + ((s.i + 1u) << 1)) && 0 ==( *(ulong*)((byte*)s.pu + ((s.i + 1u) << 1)) - 0x0043005300450044ul ) && s.SufficientInput(5))
				{
					// DESC
					s.i += 5;
					bool bScanEndTag_DESC;
					p.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan(s, out bScanEndTag_DESC);
					if(bScanEndTag_DESC)
					{
						s.BoundsCheck(7);
						if(0 !=( ((ulong)(*(uint*)((byte*)s.pu + (s.i << 1))) - 0x002F003Cul) | (*(ulong*)((byte*)s.pu + ((s.i + 2u) << 1)) - 0x0043005300450044ul) ))
						{
							s.UnexpectedEndTag("DESC");
						}
						s.i += 6;
						
						if(*(ushort*)((byte*)s.pu + (s.i << 1)) == '>')
						{
							s.i++;
						}
						else
						{
							s.ScanEndTagClose();
						}
					}
				}
				
				s.iTop--;
				
				// CATEGORY
				s.ScanSpaces();
				s.iTop++;
				s.aTagStack[s.iTop] = "CATEGORY";
				
				s.BoundsCheck(10);
				// CATEGORY fits exactly two ulongs after '<'. The end-tag test is a uint for '</'
				// plus the same two ulongs, consuming ten units.
				if('<' == *(ushort*)((byte*)s.pu + (s.i << 1)) && 'C' == *(ushort*)((byte*)s.pu + ((s.i + 1u) << 1)) && 0 ==( (*(ulong*)((byte*)s.pu + ((s.i + 1u) << 1)) - 0x0045005400410043ul) | (*(ulong*)((byte*)s.pu + ((s.i + 5u) << 1)) - 0x00590052004F0047ul) ) && s.SufficientInput(9))
				{
					// CATEGORY
					s.i += 9;
					bool bScanEndTag_CATEGORY;
					p.m_CATEGORY = CATEGORY_STRING.Scan(s, out bScanEndTag_CATEGORY);
					if(bScanEndTag_CATEGORY)
					{
						s.BoundsCheck(11);
						if(0 !=( ((ulong)(*(uint*)((byte*)s.pu + (s.i << 1))) - 0x002F003Cul) | (*(ulong*)((byte*)s.pu + ((s.i + 2u) << 1)) - 0x0045005400410043ul) | (*(ulong*)((byte*)s.pu + ((s.i + 6u) << 1)) - 0x00590052004F0047ul) ))
						{
							s.UnexpectedEndTag("CATEGORY");
						}
						s.i += 10;
						
						if(*(ushort*)((byte*)s.pu + (s.i << 1)) == '>')
						{
							s.i++;
						}
						else
						{
							s.ScanEndTagClose();
						}
					}
				}
				
				s.iTop--;
				
				// ADMIN-DATA
				s.ScanSpaces();
				s.iTop++;
				s.aTagStack[s.iTop] = "ADMIN-DATA";
				
				s.BoundsCheck(12);
				if('<' == *(ushort*)((byte*)s.pu + (s.i << 1)) && 'A' == *(ushort*)((byte*)s.pu + ((s.i + 1u) << 1)) && 0 ==( (*(ulong*)((byte*)s.pu + ((s.i + 1u) << 1)) - 0x0049004D00440041ul) | (*(ulong*)((byte*)s.pu + ((s.i + 5u) << 1)) - 0x00410044002D004Eul) | ((ulong)(*(uint*)((byte*)s.pu + ((s.i + 9u) << 1))) - 0x00410054ul) ) && s.SufficientInput(11))
				{
					// ADMIN-DATA
					s.i += 11;
					bool bScanEndTag_ADMIN_DATA;
					// Filled only when ADMIN-DATA appears after CATEGORY and before INTRODUCTION.
					// Otherwise it stays null.
					p.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Scan(s, out bScanEndTag_ADMIN_DATA);
					if(bScanEndTag_ADMIN_DATA)
					{
						s.BoundsCheck(13);
						if(0 !=( ((ulong)(*(uint*)((byte*)s.pu + (s.i << 1))) - 0x002F003Cul) | (*(ulong*)((byte*)s.pu + ((s.i + 2u) << 1)) - 0x0049004D00440041ul) | (*(ulong*)((byte*)s.pu + ((s.i + 6u) << 1)) - 0x00410044002D004Eul) | ((ulong)(*(uint*)((byte*)s.pu + ((s.i + 10u) << 1))) - 0x00410054ul) ))
						{
							s.UnexpectedEndTag("ADMIN-DATA");
						}
						s.i += 12;
						
						if(*(ushort*)((byte*)s.pu + (s.i << 1)) == '>')
						{
							s.i++;
						}
						else
						{
							s.ScanEndTagClose();
						}
					}
				}
				
				s.iTop--;
				
				// INTRODUCTION
				s.ScanSpaces();
				s.iTop++;
				s.aTagStack[s.iTop] = "INTRODUCTION";
				
				s.BoundsCheck(14);
				// Twelve characters, tested as three ulongs after '<', with 13 units consumed.
				// DOCUMENTATION_BLOCK.Scan reads the body.
				if('<' == *(ushort*)((byte*)s.pu + (s.i << 1)) && 'I' == *(ushort*)((byte*)s.pu + ((s.i + 1u) << 1)) && 0 ==( (*(ulong*)((byte*)s.pu + ((s.i + 1u) << 1)) - 0x00520054004E0049ul) | (*(ulong*)((byte*)s.pu + ((s.i + 5u) << 1)) - 0x004300550044004Ful) | (*(ulong*)((byte*)s.pu + ((s.i + 9u) << 1)) - 0x004E004F00490054ul) ) && s.SufficientInput(13))
				{
					// INTRODUCTION
					s.i += 13;
					bool bScanEndTag_INTRODUCTION;
					p.m_INTRODUCTION = DOCUMENTATION_BLOCK.Scan(s, out bScanEndTag_INTRODUCTION);
					if(bScanEndTag_INTRODUCTION)
					{
						s.BoundsCheck(15);
						if(0 !=( ((ulong)(*(uint*)((byte*)s.pu + (s.i << 1))) - 0x002F003Cul) | (*(ulong*)((byte*)s.pu + ((s.i + 2u) << 1)) - 0x00520054004E0049ul) | (*(ulong*)((byte*)s.pu + ((s.i + 6u) << 1)) - 0x004300550044004Ful) | (*(ulong*)((byte*)s.pu + ((s.i + 10u) << 1)) - 0x004E004F00490054ul) ))
						{
							s.UnexpectedEndTag("INTRODUCTION");
						}
						s.i += 14;
						
						if(*(ushort*)((byte*)s.pu + (s.i << 1)) == '>')
						{
							s.i++;
						}
						else
						{
							s.ScanEndTagClose();
						}
					}
				}
				
				s.iTop--;
				
				// ANNOTATIONS
				s.ScanSpaces();
				s.iTop++;
				s.aTagStack[s.iTop] = "ANNOTATIONS";
				
				s.BoundsCheck(13);
				// Eleven characters, split into two ulongs, a uint and a ushort. The end-tag test
				// reads the same pieces two units further on, after the '</'.
				if('<' == *(ushort*)((byte*)s.pu + (s.i << 1)) && 'A' == *(ushort*)((byte*)s.pu + ((s.i + 1u) << 1)) && 0 ==( (*(ulong*)((byte*)s.pu + ((s.i + 1u) << 1)) - 0x004F004E004E0041ul) | (*(ulong*)((byte*)s.pu + ((s.i + 5u) << 1)) - 0x0049005400410054ul) | ((ulong)(*(uint*)((byte*)s.pu + ((s.i + 9u) << 1))) - 0x004E004Ful) | ((ulong)*(ushort*)((byte*)s.pu + ((s.i + 11u) << 1)) - 0x53ul) ) && s.SufficientInput(12))
				{
					// ANNOTATIONS
					s.i += 12;
					bool bScanEndTag_ANNOTATIONS;
					p.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Scan(s, out bScanEndTag_ANNOTATIONS);
					if(bScanEndTag_ANNOTATIONS)
					{
						s.BoundsCheck(14);
						if(0 !=( ((ulong)(*(uint*)((byte*)s.pu + (s.i << 1))) - 0x002F003Cul) | (*(ulong*)((byte*)s.pu + ((s.i + 2u) << 1)) - 0x004F004E004E0041ul) | (*(ulong*)((byte*)s.pu + ((s.i + 6u) << 1)) - 0x0049005400410054ul) | ((ulong)(*(uint*)((byte*)s.pu + ((s.i + 10u) << 1))) - 0x004E004Ful) | ((ulong)*(ushort*)((byte*)s.pu + ((s.i + 12u) << 1)) - 0x53ul) ))
						{
							s.UnexpectedEndTag("ANNOTATIONS");
						}
						s.i += 13;
						
						if(*(ushort*)((byte*)s.pu + (s.i << 1)) == '>')
						{
							s.i++;
						}
						else
						{
							s.ScanEndTagClose();
						}
					}
				}
				
				s.iTop--;
				
				// VARIATION-POINT
				s.ScanSpaces();
				s.iTop++;
				s.aTagStack[s.iTop] = "VARIATION-POINT";
				
				s.BoundsCheck(17);
				// Tried after ANNOTATIONS and before BLOCK-STATES. A VARIATION-POINT placed
				// anywhere else is not picked up by this test.
				if('<' == *(ushort*)((byte*)s.pu + (s.i << 1)) && 'V' == *(ushort*)((byte*)s.pu + ((s.i + 1u) << 1)) && 0 ==( (*(ulong*)((byte*)s.pu + ((s.i + 1u) << 1)) - 0x0049005200410056ul) | (*(ulong*)((byte*)s.pu + ((s.i + 5u) << 1)) - 0x004F004900540041ul) | (*(ulong*)((byte*)s.pu + ((s.i + 9u) << 1)) - 0x004F0050002D004Eul) | ((ulong)(*(uint*)((byte*)s.pu + ((s.i + 13u) << 1))) - 0x004E0049ul) | ((ulong)*(ushort*)((byte*)s.pu + ((s.i + 15u) << 1)) - 0x54ul) ) && s.SufficientInput(16))
				{
					// VARIATION-POINT
					s.i += 16;
					bool bScanEndTag_VARIATION_POINT;
					p.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.Scan(s, out bScanEndTag_VARIATION_POINT);
					if(bScanEndTag_VARIATION_POINT)
					{
						s.BoundsCheck(18);
						if(0 !=( ((ulong)(*(uint*)((byte*)s.pu + (s.i << 1))) - 0x002F003Cul) | (*(ulong*)((byte*)s.pu + ((s.i + 2u) << 1)) - 0x0049005200410056ul) | (*(ulong*)((byte*)s.pu + ((s.i + 6u) << 1)) - 0x004F004900540041ul) | (*(ulong*)((byte*)s.pu + ((s.i + 10u) << 1)) - 0x004F0050002D004Eul) | ((ulong)(*(uint*)((byte*)s.pu + ((s.i + 14u) << 1))) - 0x004E0049ul) | ((ulong)*(ushort*)((byte*)s.pu + ((s.i + 16u) << 1)) - 0x54ul) ))
						{
							s.UnexpectedEndTag("VARIATION-POINT");
						}
						s.i += 17;
						
						if(*(ushort*)((byte*)s.pu + (s.i << 1)) == '>')
						{
							s.i++;
						}
						else
						{
							s.ScanEndTagClose();
						}
					}
				}
				
				s.iTop--;
				
				// BLOCK-STATES
				s.ScanSpaces();
				s.iTop++;
				s.aTagStack[s.iTop] = "BLOCK-STATES";
				
				s.BoundsCheck(14);
				// Like the other collection children, BLOCK-STATES is read by a class of its own
				// that handles the items inside.
				if('<' == *(ushort*)((byte*)s.pu + (s.i << 1)) && 'B' == *(ushort*)((byte*)s.pu + ((s.i + 1u) << 1)) && 0 ==( (*(ulong*)((byte*)s.pu + ((s.i + 1u) << 1)) - 0x0043004F004C0042ul) | (*(ulong*)((byte*)s.pu + ((s.i + 5u) << 1)) - 0x00540053002D004Bul) | (*(ulong*)((byte*)s.pu + ((s.i + 9u) << 1)) - 0x0053004500540041ul) ) && s.SufficientInput(13))
				{
					// BLOCK-STATES
					s.i += 13;
					bool bScanEndTag_BLOCK_STATES;
					p.m_BLOCK_STATES = IDSM_INSTANCEBLOCK_STATES.Scan(s, out bScanEndTag_BLOCK_STATES);
					if(bScanEndTag_BLOCK_STATES)
					{
						s.BoundsCheck(15);
						if(0 !=( ((ulong)(*(uint*)((byte*)s.pu + (s.i << 1))) - 0x002F003Cul) | (*(ulong*)((byte*)s.pu + ((s.i + 2u) << 1)) - 0x0043004F004C0042ul) | (*(ulong*)((byte*)s.pu + ((s.i + 6u) << 1)) - 0x00540053002D004Bul) | (*(ulong*)((byte*)s.pu + ((s.i + 10u) << 1)) - 0x0053004500540041ul) ))
						{
							s.UnexpectedEndTag("BLOCK-STATES");
						}
						s.i += 14;
						
						if(*(ushort*)((byte*)s.pu + (s.i << 1)) == '>')
						{
							s.i++;
						}
						else
						{
							s.ScanEndTagClose();
						}
					}
				}
				
				s.iTop--;
				
				// ECU-INSTANCES
				s.ScanSpaces();
				s.iTop++;
				s.aTagStack[s.iTop] = "ECU-INSTANCES";
				
				s.BoundsCheck(15);
				// Thirteen characters: three ulongs and a ushort after '<'. BoundsCheck(15) leaves
				// one unit beyond the 14 consumed.
				if('<' == *(ushort*)((byte*)s.pu + (s.i << 1)) && 'E' == *(ushort*)((byte*)s.pu + ((s.i + 1u) << 1)) && 0 ==( (*(ulong*)((byte*)s.pu + ((s.i + 1u) << 1)) - 0x002D005500430045ul) | (*(ulong*)((byte*)s.pu + ((s.i + 5u) << 1)) - 0x00540053004E0049ul) | (*(ulong*)((byte*)s.pu + ((s.i + 9u) << 1)) - 0x00450043004E0041ul) | ((ulong)*(ushort*)((byte*)s.pu + ((s.i + 13u) << 1)) - 0x53ul) ) && s.SufficientInput(14))
				{
					// ECU-INSTANCES
					s.i += 14;
					bool bScanEndTag_ECU_INSTANCES;
					p.m_ECU_INSTANCES = IDSM_INSTANCEECU_INSTANCES.Scan(s, out bScanEndTag_ECU_INSTANCES);
					if(bScanEndTag_ECU_INSTANCES)
					{
						s.BoundsCheck(16);
						if(0 !=( ((ulong)(*(uint*)((byte*)s.pu + (s.i << 1))) - 0x002F003Cul) | (*(ulong*)((byte*)s.pu + ((s.i + 2u) << 1)) - 0x002D005500430045ul) | (*(ulong*)((byte*)s.pu + ((s.i + 6u) << 1)) - 0x00540053004E0049ul) | (*(ulong*)((byte*)s.pu + ((s.i + 10u) << 1)) - 0x00450043004E0041ul) | ((ulong)*(ushort*)((byte*)s.pu + ((s.i + 14u) << 1)) - 0x53ul) ))
						{
							s.UnexpectedEndTag("ECU-INSTANCES");
						}
						s.i += 15;
						
						if(*(ushort*)((byte*)s.pu + (s.i << 1)) == '>')
						{
							s.i++;
						}
						else
						{
							s.ScanEndTagClose();
						}
					}
				}
				
				s.iTop--;
				
				// IDSM-INSTANCE-ID
				s.ScanSpaces();
				s.iTop++;
				s.aTagStack[s.iTop] = "IDSM-INSTANCE-ID";
				
				s.BoundsCheck(18);
				// Sixteen characters, checked as four ulongs. The first packed word is shared with
				// IDSM-MODULE-INSTANTIATION-REF, and the second word tells them apart.
				if('<' == *(ushort*)((byte*)s.pu + (s.i << 1)) && 'I' == *(ushort*)((byte*)s.pu + ((s.i + 1u) << 1)) && 0 ==( (*(ulong*)((byte*)s.pu + ((s.i + 1u) << 1)) - 0x004D005300440049ul) | (*(ulong*)((byte*)s.pu + ((s.i + 5u) << 1)) - 0x0053004E0049002Dul) | (*(ulong*)((byte*)s.pu + ((s.i + 9u) << 1)) - 0x0043004E00410054ul) | (*(ulong*)((byte*)s.pu + ((s.i + 13u) << 1)) - 0x00440049002D0045ul) ) && s.SufficientInput(17))
				{
					// IDSM-INSTANCE-ID
					s.i += 17;
					bool bScanEndTag_IDSM_INSTANCE_ID;
					p.m_IDSM_INSTANCE_ID = POSITIVE_INTEGER.Scan(s, out bScanEndTag_IDSM_INSTANCE_ID);
					if(bScanEndTag_IDSM_INSTANCE_ID)
					{
						s.BoundsCheck(19);
						if(0 !=( ((ulong)(*(uint*)((byte*)s.pu + (s.i << 1))) - 0x002F003Cul) | (*(ulong*)((byte*)s.pu + ((s.i + 2u) << 1)) - 0x004D005300440049ul) | (*(ulong*)((byte*)s.pu + ((s.i + 6u) << 1)) - 0x0053004E0049002Dul) | (*(ulong*)((byte*)s.pu + ((s.i + 10u) << 1)) - 0x0043004E00410054ul) | (*(ulong*)((byte*)s.pu + ((s.i + 14u) << 1)) - 0x00440049002D0045ul) ))
						{
							s.UnexpectedEndTag("IDSM-INSTANCE-ID");
						}
						s.i += 18;
						
						if(*(ushort*)((byte*)s.pu + (s.i << 1)) == '>')
						{
							s.i++;
						}
						else
						{
							s.ScanEndTagClose();
						}
					}
				}
				
				s.iTop--;
				
				// IDSM-MODULE-INSTANTIATION-REF
				s.ScanSpaces();
				s.iTop++;
				s.aTagStack[s.iTop] = "IDSM-MODULE-INSTANTIATION-REF";
				
				s.BoundsCheck(31);
				// The longest name here, 29 characters: seven ulongs and a ushort, with 30 units
				// consumed and BoundsCheck(31).
				if('<' == *(ushort*)((byte*)s.pu + (s.i << 1)) && 'I' == *(ushort*)((byte*)s.pu + ((s.i + 1u) << 1)) && 0 ==( (*(ulong*)((byte*)s.pu + ((s.i + 1u) << 1)) - 0x004D005300440049ul) | (*(ulong*)((byte*)s.pu + ((s.i + 5u) << 1)) - 0x0044004F004D002Dul) | (*(ulong*)((byte*)s.pu + ((s.i + 9u) << 1)) - 0x002D0045004C0055ul) | (*(ulong*)((byte*)s.pu + ((s.i + 13u) << 1)) - 0x00540053004E0049ul) | (*(ulong*)((byte*)s.pu + ((s.i + 17u) << 1)) - 0x00490054004E0041ul) | (*(ulong*)((byte*)s.pu + ((s.i + 21u) << 1)) - 0x004F004900540041ul) | (*(ulong*)((byte*)s.pu + ((s.i + 25u) << 1)) - 0x00450052002D004Eul) | ((ulong)*(ushort*)((byte*)s.pu + ((s.i + 29u) << 1)) - 0x46ul) ) && s.SufficientInput(30))
				{
					// IDSM-MODULE-INSTANTIATION-REF
					s.i += 30;
					bool bScanEndTag_IDSM_MODULE_INSTANTIATION_REF;
					p.m_IDSM_MODULE_INSTANTIATION_REF = IDSM_INSTANCEIDSM_MODULE_INSTANTIATION_REF.Scan(s, out bScanEndTag_IDSM_MODULE_INSTANTIATION_REF);
					if(bScanEndTag_IDSM_MODULE_INSTANTIATION_REF)
					{
						s.BoundsCheck(32);
						if(0 !=( ((ulong)(*(uint*)((byte*)s.pu + (s.i << 1))) - 0x002F003Cul) | (*(ulong*)((byte*)s.pu + ((s.i + 2u) << 1)) - 0x004D005300440049ul) | (*(ulong*)((byte*)s.pu + ((s.i + 6u) << 1)) - 0x0044004F004D002Dul) | (*(ulong*)((byte*)s.pu + ((s.i + 10u) << 1)) - 0x002D0045004C0055ul) | (*(ulong*)((byte*)s.pu + ((s.i + 14u) << 1)) - 0x00540053004E0049ul) | (*(ulong*)((byte*)s.pu + ((s.i + 18u) << 1)) - 0x00490054004E0041ul) | (*(ulong*)((byte*)s.pu + ((s.i + 22u) << 1)) - 0x004F004900540041ul) | (*(ulong*)((byte*)s.pu + ((s.i + 26u) << 1)) - 0x00450052002D004Eul) | ((ulong)*(ushort*)((byte*)s.pu + ((s.i + 30u) << 1)) - 0x46ul) ))
						{
							s.UnexpectedEndTag("IDSM-MODULE-INSTANTIATION-REF");
						}
						s.i += 31;
						
						if(*(ushort*)((byte*)s.pu + (s.i << 1)) == '>')
						{
							s.i++;
						}
						else
						{
							s.ScanEndTagClose();
						}
					}
				}
				
				s.iTop--;
				
				// RATE-LIMITATION-FILTERS
				s.ScanSpaces();
				s.iTop++;
				s.aTagStack[s.iTop] = "RATE-LIMITATION-FILTERS";
				
				s.BoundsCheck(25);
				// Twenty-three characters, split into five ulongs, a uint and a ushort, with 24
				// units consumed on a match.
				if('<' == *(ushort*)((byte*)s.pu + (s.i << 1)) && 'R' == *(ushort*)((byte*)s.pu + ((s.i + 1u) << 1)) && 0 ==( (*(ulong*)((byte*)s.pu + ((s.i + 1u) << 1)) - 0x0045005400410052ul) | (*(ulong*)((byte*)s.pu + ((s.i + 5u) << 1)) - 0x004D0049004C002Dul) | (*(ulong*)((byte*)s.pu + ((s.i + 9u) << 1)) - 0x0054004100540049ul) | (*(ulong*)((byte*)s.pu + ((s.i + 13u) << 1)) - 0x002D004E004F0049ul) | (*(ulong*)((byte*)s.pu + ((s.i + 17u) << 1)) - 0x0054004C00490046ul) | ((ulong)(*(uint*)((byte*)s.pu + ((s.i + 21u) << 1))) - 0x00520045ul) | ((ulong)*(ushort*)((byte*)s.pu + ((s.i + 23u) << 1)) - 0x53ul) ) && s.SufficientInput(24))
				{
					// RATE-LIMITATION-FILTERS
					s.i += 24;
					bool bScanEndTag_RATE_LIMITATION_FILTERS;
					p.m_RATE_LIMITATION_FILTERS = IDSM_INSTANCERATE_LIMITATION_FILTERS.Scan(s, out bScanEndTag_RATE_LIMITATION_FILTERS);
					if(bScanEndTag_RATE_LIMITATION_FILTERS)
					{
						s.BoundsCheck(26);
						if(0 !=( ((ulong)(*(uint*)((byte*)s.pu + (s.i << 1))) - 0x002F003Cul) | (*(ulong*)((byte*)s.pu + ((s.i + 2u) << 1)) - 0x0045005400410052ul) | (*(ulong*)((byte*)s.pu + ((s.i + 6u) << 1)) - 0x004D0049004C002Dul) | (*(ulong*)((byte*)s.pu + ((s.i + 10u) << 1)) - 0x0054004100540049ul) | (*(ulong*)((byte*)s.pu + ((s.i + 14u) << 1)) - 0x002D004E004F0049ul) | (*(ulong*)((byte*)s.pu + ((s.i + 18u) << 1)) - 0x0054004C00490046ul) | ((ulong)(*(uint*)((byte*)s.pu + ((s.i + 22u) << 1))) - 0x00520045ul) | ((ulong)*(ushort*)((byte*)s.pu + ((s.i + 24u) << 1)) - 0x53ul) ))
						{
							s.UnexpectedEndTag("RATE-LIMITATION-FILTERS");
						}
						s.i += 25;
						
						if(*(ushort*)((byte*)s.pu + (s.i << 1)) == '>')
						{
							s.i++;
						}
						else
						{
							s.ScanEndTagClose();
						}
					}
				}
				
				s.iTop--;
				
				// SIGNATURE-SUPPORT-AP
				s.ScanSpaces();
				s.iTop++;
				s.aTagStack[s.iTop] = "SIGNATURE-SUPPORT-AP";
				
				s.BoundsCheck(22);
				// Shares every packed word except the last with the SIGNATURE-SUPPORT-CP test
				// below, so only that word tells the two names apart.
				if('<' == *(ushort*)((byte*)s.pu + (s.i << 1)) && 'S' == *(ushort*)((byte*)s.pu + ((s.i + 1u) << 1)) && 0 ==( (*(ulong*)((byte*)s.pu + ((s.i + 1u) << 1)) - 0x004E004700490053ul) | (*(ulong*)((byte*)s.pu + ((s.i + 5u) << 1)) - 0x0052005500540041ul) | (*(ulong*)((byte*)s.pu + ((s.i + 9u) << 1)) - 0x00550053002D0045ul) | (*(ulong*)((byte*)s.pu + ((s.i + 13u) << 1)) - 0x0052004F00500050ul) | (*(ulong*)((byte*)s.pu + ((s.i + 17u) << 1)) - 0x00500041002D0054ul) ) && s.SufficientInput(21))
				{
					// SIGNATURE-SUPPORT-AP
					s.i += 21;
					bool bScanEndTag_SIGNATURE_SUPPORT_AP;
					p.m_SIGNATURE_SUPPORT_AP = IDSM_SIGNATURE_SUPPORT_AP.Scan(s, out bScanEndTag_SIGNATURE_SUPPORT_AP);
					if(bScanEndTag_SIGNATURE_SUPPORT_AP)
					{
						s.BoundsCheck(23);
						if(0 !=( ((ulong)(*(uint*)((byte*)s.pu + (s.i << 1))) - 0x002F003Cul) | (*(ulong*)((byte*)s.pu + ((s.i + 2u) << 1)) - 0x004E004700490053ul) | (*(ulong*)((byte*)s.pu + ((s.i + 6u) << 1)) - 0x0052005500540041ul) | (*(ulong*)((byte*)s.pu + ((s.i + 10u) << 1)) - 0x00550053002D0045ul) | (*(ulong*)((byte*)s.pu + ((s.i + 14u) << 1)) - 0x0052004F00500050ul) | (*(ulong*)((byte*)s.pu + ((s.i + 18u) << 1)) - 0x00500041002D0054ul) ))
						{
							s.UnexpectedEndTag("SIGNATURE-SUPPORT-AP");
						}
						s.i += 22;
						
						if(*(ushort*)((byte*)s.pu + (s.i << 1)) == '>')
						{
							s.i++;
						}
						else
						{
							s.ScanEndTagClose();
						}
					}
				}
				
				s.iTop--;
				
				// SIGNATURE-SUPPORT-CP
				s.ScanSpaces();
				s.iTop++;
				s.aTagStack[s.iTop] = "SIGNATURE-SUPPORT-CP";
				
				s.BoundsCheck(22);
				// Runs whether SIGNATURE-SUPPORT-AP matched or not, so either, both or neither may
				// be present, in this order.
				if('<' == *(ushort*)((byte*)s.pu + (s.i << 1)) && 'S' == *(ushort*)((byte*)s.pu + ((s.i + 1u) << 1)) && 0 ==( (*(ulong*)((byte*)s.pu + ((s.i + 1u) << 1)) - 0x004E004700490053ul) | (*(ulong*)((byte*)s.pu + ((s.i + 5u) << 1)) - 0x0052005500540041ul) | (*(ulong*)((byte*)s.pu + ((s.i + 9u) << 1)) - 0x00550053002D0045ul) | (*(ulong*)((byte*)s.pu + ((s.i + 13u) << 1)) - 0x0052004F00500050ul) | (*(ulong*)((byte*)s.pu + ((s.i + 17u) << 1)) - 0x00500043002D0054ul) ) && s.SufficientInput(21))
				{
					// SIGNATURE-SUPPORT-CP
					s.i += 21;
					bool bScanEndTag_SIGNATURE_SUPPORT_CP;
					p.m_SIGNATURE_SUPPORT_CP = IDSM_SIGNATURE_SUPPORT_CP.Scan(s, out bScanEndTag_SIGNATURE_SUPPORT_CP);
					if(bScanEndTag_SIGNATURE_SUPPORT_CP)
					{
						s.BoundsCheck(23);
						if(0 !=( ((ulong)(*(uint*)((byte*)s.pu + (s.i << 1))) - 0x002F003Cul) | (*(ulong*)((byte*)s.pu + ((s.i + 2u) << 1)) - 0x004E004700490053ul) | (*(ulong*)((byte*)s.pu + ((s.i + 6u) << 1)) - 0x0052005500540041ul) | (*(ulong*)((byte*)s.pu + ((s.i + 10u) << 1)) - 0x00550053002D0045ul) | (*(ulong*)((byte*)s.pu + ((s.i + 14u) << 1)) - 0x0052004F00500050ul) | (*(ulong*)((byte*)s.pu + ((s.i + 18u) << 1)) - 0x00500043002D0054ul) ))
						{
							s.UnexpectedEndTag("SIGNATURE-SUPPORT-CP");
						}
						s.i += 22;
						
						if(*(ushort*)((byte*)s.pu + (s.i << 1)) == '>')
						{
							s.i++;
						}
						else
						{
							s.ScanEndTagClose();
						}
					}
				}
				
				s.iTop--;
				
				// TIMESTAMP-FORMAT
				s.ScanSpaces();
				s.iTop++;
				s.aTagStack[s.iTop] = "TIMESTAMP-FORMAT";
				
				s.BoundsCheck(18);
				// Starts with the same letter as TRAFFIC-LIMITATION-FILTERS, but the first packed
				// words already differ, so at most one of the two tests can match a given tag.
				if('<' == *(ushort*)((byte*)s.pu + (s.i << 1)) && 'T' == *(ushort*)((byte*)s.pu + ((s.i + 1u) << 1)) && 0 ==( (*(ulong*)((byte*)s.pu + ((s.i + 1u) << 1)) - 0x0045004D00490054ul) | (*(ulong*)((byte*)s.pu + ((s.i + 5u) << 1)) - 0x004D004100540053ul) | (*(ulong*)((byte*)s.pu + ((s.i + 9u) << 1)) - 0x004F0046002D0050ul) | (*(ulong*)((byte*)s.pu + ((s.i + 13u) << 1)) - 0x00540041004D0052ul) ) && s.SufficientInput(17))
				{
					// TIMESTAMP-FORMAT
					s.i += 17;
					bool bScanEndTag_TIMESTAMP_FORMAT;
					p.m_TIMESTAMP_FORMAT = STRING.Scan(s, out bScanEndTag_TIMESTAMP_FORMAT);
					if(bScanEndTag_TIMESTAMP_FORMAT)
					{
						s.BoundsCheck(19);
						if(0 !=( ((ulong)(*(uint*)((byte*)s.pu + (s.i << 1))) - 0x002F003Cul) | (*(ulong*)((byte*)s.pu + ((s.i + 2u) << 1)) - 0x0045004D00490054ul) | (*(ulong*)((byte*)s.pu + ((s.i + 6u) << 1)) - 0x004D004100540053ul) | (*(ulong*)((byte*)s.pu + ((s.i + 10u) << 1)) - 0x004F0046002D0050ul) | (*(ulong*)((byte*)s.pu + ((s.i + 14u) << 1)) - 0x00540041004D0052ul) ))
						{
							s.UnexpectedEndTag("TIMESTAMP-FORMAT");
						}
						s.i += 18;
						
						if(*(ushort*)((byte*)s.pu + (s.i << 1)) == '>')
						{
							s.i++;
						}
						else
						{
							s.ScanEndTagClose();
						}
					}
				}
				
				s.iTop--;
				
				// TRAFFIC-LIMITATION-FILTERS
				s.ScanSpaces();
				s.iTop++;
				s.aTagStack[s.iTop] = "TRAFFIC-LIMITATION-FILTERS";
				
				s.BoundsCheck(28);
				// The last child test, with 27 units consumed on a match. BoundsCheck(28) adds one
				// unit for the peek that follows.
				if('<' == *(ushort*)((byte*)s.pu + (s.i << 1)) && 'T' == *(ushort*)((byte*)s.pu + ((s.i + 1u) << 1)) && 0 ==( (*(ulong*)((byte*)s.pu + ((s.i + 1u) << 1)) - 0x0046004100520054ul) | (*(ulong*)((byte*)s.pu + ((s.i + 5u) << 1)) - 0x002D004300490046ul) | (*(ulong*)((byte*)s.pu + ((s.i + 9u) << 1)) - 0x0049004D0049004Cul) | (*(ulong*)((byte*)s.pu + ((s.i + 13u) << 1)) - 0x0049005400410054ul) | (*(ulong*)((byte*)s.pu + ((s.i + 17u) << 1)) - 0x0046002D004E004Ful) | (*(ulong*)((byte*)s.pu + ((s.i + 21u) << 1)) - 0x00450054004C0049ul) | ((ulong)(*(uint*)((byte*)s.pu + ((s.i + 25u) << 1))) - 0x00530052ul) ) && s.SufficientInput(27))
				{
					// TRAFFIC-LIMITATION-FILTERS
					s.i += 27;
					bool bScanEndTag_TRAFFIC_LIMITATION_FILTERS;
					p.m_TRAFFIC_LIMITATION_FILTERS = IDSM_INSTANCETRAFFIC_LIMITATION_FILTERS.Scan(s, out bScanEndTag_TRAFFIC_LIMITATION_FILTERS);
					if(bScanEndTag_TRAFFIC_LIMITATION_FILTERS)
					{
						s.BoundsCheck(29);
						if(0 !=( ((ulong)(*(uint*)((byte*)s.pu + (s.i << 1))) - 0x002F003Cul) | (*(ulong*)((byte*)s.pu + ((s.i + 2u) << 1)) - 0x0046004100520054ul) | (*(ulong*)((byte*)s.pu + ((s.i + 6u) << 1)) - 0x002D004300490046ul) | (*(ulong*)((byte*)s.pu + ((s.i + 10u) << 1)) - 0x0049004D0049004Cul) | (*(ulong*)((byte*)s.pu + ((s.i + 14u) << 1)) - 0x0049005400410054ul) | (*(ulong*)((byte*)s.pu + ((s.i + 18u) << 1)) - 0x0046002D004E004Ful) | (*(ulong*)((byte*)s.pu + ((s.i + 22u) << 1)) - 0x00450054004C0049ul) | ((ulong)(*(uint*)((byte*)s.pu + ((s.i + 26u) << 1))) - 0x00530052ul) ))
						{
							s.UnexpectedEndTag("TRAFFIC-LIMITATION-FILTERS");
						}
						s.i += 28;
						
						if(*(ushort*)((byte*)s.pu + (s.i << 1)) == '>')
						{
							s.i++;
						}
						else
						{
							s.ScanEndTagClose();
						}
					}
				}
				
				// Pops the last pushed name, so iTop leaves Scan with the value it had on entry.
				s.iTop--;
				// Skips trailing whitespace, so the caller resumes at the next non-space content,
				// whether that is this element's end tag or input no test matched.
				s.ScanSpaces();
				
			}
			else
			{
				// The no-children path only skips whitespace and leaves the tag stack untouched.
				s.ScanSpaces();
			}
			
			// Returned even when optional children were missing; callers see those as null fields.
			return p;
		}
	}
}
