/*
 * Holds one mapping element of the model and converts it to and from XML text. Writing runs from
 * ToXml to __To_Xml, which emits the start tag with the optional S, T and UUID attributes, then
 * each non-null child in a fixed sequence, then the end tag. Reading runs from FromXml to
 * FromXml_DIAGNOSTIC_EVENT_PORT_MAPPING, which moves a scanner cursor through the attributes and
 * then tries each child element once, in that same sequence, handing each one to its own type's
 * reader. Both directions share the protected fields; the S, T, UUID, name and documentation
 * members are not declared here and come from the ARIdentifiable base.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_PORT_MAPPING;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Describes the mapping of a DIAGNOSTIC-EVENT to a service dependency.
	/// </summary>
	public class DIAGNOSTIC_EVENT_PORT_MAPPING : ValreRex.ASLL.ARIdentifiable
	{
		/// <summary>
		/// Optional fragments of the shortName which provide a naming pattern.
		/// </summary>
		protected ValreRex.ASLL.DIAGNOSTIC_EVENT_PORT_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		/// <summary>
		/// Each of these fields is null until it is set through its property or filled by the
		/// reader. On writing, a null field means its child element is left out. On reading, a
		/// field stays null when its element was not found at the expected point in the sequence.
		/// </summary>
		protected ValreRex.ASLL.VARIATION_POINT m_VARIATION_POINT;
		protected ValreRex.ASLL.DIAGNOSTIC_EVENT_PORT_MAPPINGBSW_SERVICE_DEPENDENCY_REF m_BSW_SERVICE_DEPENDENCY_REF;
		protected ValreRex.ASLL.DIAGNOSTIC_EVENT_PORT_MAPPINGDIAGNOSTIC_EVENT_REF m_DIAGNOSTIC_EVENT_REF;
		protected ValreRex.ASLL.DIAGNOSTIC_EVENT_PORT_MAPPINGPROCESS_REF m_PROCESS_REF;
		protected ValreRex.ASLL.DIAGNOSTIC_EVENT_PORT_MAPPINGSWC_FLAT_SERVICE_DEPENDENCY_REF m_SWC_FLAT_SERVICE_DEPENDENCY_REF;
		/// <summary>
		/// The three instance-reference members are written and read after the four plain reference
		/// members. Their element names end in IREF, but the type names passed for them in __To_Xml
		/// end in INSTANCE-REF.
		/// </summary>
		protected ValreRex.ASLL.SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_INSTANCE_REF m_SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_IREF;
		protected ValreRex.ASLL.SWC_SERVICE_DEPENDENCY_IN_SYSTEM_INSTANCE_REF m_SWC_SERVICE_DEPENDENCY_IN_SYSTEM_IREF;
		protected ValreRex.ASLL.SWC_SERVICE_DEPENDENCY_IN_COMPOSITION_INSTANCE_REF m_SWC_SERVICE_DEPENDENCY_IREF;
		
		/// <summary>
		/// Optional fragments of the shortName which provide a naming pattern.
		/// </summary>
		public ValreRex.ASLL.DIAGNOSTIC_EVENT_PORT_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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
		/// <summary>
		/// Like every property in this class, this is a plain get/set over its backing field with
		/// no validation. Assigning null makes __To_Xml omit the element, and nothing here prevents
		/// several of the reference members from being set at once.
		/// </summary>
		public ValreRex.ASLL.VARIATION_POINT VARIATION_POINT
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
		/// <summary>
		/// The element and XML type names used for this reference appear only in __To_Xml; the type
		/// name is built from this class's name joined with the element name, matching the nested
		/// C# class name.
		/// </summary>
		public ValreRex.ASLL.DIAGNOSTIC_EVENT_PORT_MAPPINGBSW_SERVICE_DEPENDENCY_REF BSW_SERVICE_DEPENDENCY_REF
		{
			get
			{
				return m_BSW_SERVICE_DEPENDENCY_REF;
			}
			set
			{
				m_BSW_SERVICE_DEPENDENCY_REF = value;
			}
		}
		public ValreRex.ASLL.DIAGNOSTIC_EVENT_PORT_MAPPINGDIAGNOSTIC_EVENT_REF DIAGNOSTIC_EVENT_REF
		{
			get
			{
				return m_DIAGNOSTIC_EVENT_REF;
			}
			set
			{
				m_DIAGNOSTIC_EVENT_REF = value;
			}
		}
		public ValreRex.ASLL.DIAGNOSTIC_EVENT_PORT_MAPPINGPROCESS_REF PROCESS_REF
		{
			get
			{
				return m_PROCESS_REF;
			}
			set
			{
				m_PROCESS_REF = value;
			}
		}
		public ValreRex.ASLL.DIAGNOSTIC_EVENT_PORT_MAPPINGSWC_FLAT_SERVICE_DEPENDENCY_REF SWC_FLAT_SERVICE_DEPENDENCY_REF
		{
			get
			{
				return m_SWC_FLAT_SERVICE_DEPENDENCY_REF;
			}
			set
			{
				m_SWC_FLAT_SERVICE_DEPENDENCY_REF = value;
			}
		}
		public ValreRex.ASLL.SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_INSTANCE_REF SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_IREF
		{
			get
			{
				return m_SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_IREF;
			}
			set
			{
				m_SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_IREF = value;
			}
		}
		public ValreRex.ASLL.SWC_SERVICE_DEPENDENCY_IN_SYSTEM_INSTANCE_REF SWC_SERVICE_DEPENDENCY_IN_SYSTEM_IREF
		{
			get
			{
				return m_SWC_SERVICE_DEPENDENCY_IN_SYSTEM_IREF;
			}
			set
			{
				m_SWC_SERVICE_DEPENDENCY_IN_SYSTEM_IREF = value;
			}
		}
		public ValreRex.ASLL.SWC_SERVICE_DEPENDENCY_IN_COMPOSITION_INSTANCE_REF SWC_SERVICE_DEPENDENCY_IREF
		{
			get
			{
				return m_SWC_SERVICE_DEPENDENCY_IREF;
			}
			set
			{
				m_SWC_SERVICE_DEPENDENCY_IREF = value;
			}
		}
		/// <summary>
		/// This is the public writer. It requires a writer, emits the whole element through
		/// __To_Xml and then ends the line with a carriage return and line feed, so the element is
		/// followed by a line break.
		/// </summary>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
		  // Only the writer is checked. sTag must also be non-null, because __To_Xml reads its
		  // Length before writing anything, while sType may be null and simply leads to the
		  // xsi:type attribute being written.
		  Justification__.Require(sbXml != null);
		  
		  __To_Xml(sbXml, sTag, sType);
		  // Only this public entry adds the line break; __To_Xml itself stops right after
		  // WriteEndTag.
		  sbXml.Write((Char)13, (Char)10);
		}
		/// <summary>
		/// This is the internal counterpart of ToXml and writes no trailing line break. It reserves
		/// space in the writer, writes the start tag and attributes, writes the non-null children
		/// in a fixed sequence, and closes with WriteEndTag(sTag). No child is required on this
		/// path, so an instance with no SHORT-NAME can still be written.
		/// </summary>
		internal void __To_Xml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
		  // The capacity estimate is the sum of fixed overheads, the tag length, and eight units
		  // per character of each attribute that is present; child elements are not counted. For
		  // sTag "DIAGNOSTIC-EVENT-PORT-MAPPING" (29 characters) with no S, T or UUID:
		  // 5+29+5+5+8+29+12 = 93. An S of 4 characters adds 4*8 = 32, giving 125.
		  Int32 cSkipLength =
		          ((5) + sTag.Length) +
		             (5) +
		    ((m_S != null) ? (m_S.Length * 8) : 0) +
		             (5) +
		    ((m_T != null) ? (m_T.Length * 8) : 0) +
		             (8) +
		    ((m_UUID != null) ? (m_UUID.Length * 8) : 0) +
		            (29) +
		            (12);
		  // The reservation covers only the start tag, the attributes and the closing overhead
		  // counted above. The children write through the same writer afterwards, whatever their
		  // size.
		  sbXml.Reserve((UInt32)cSkipLength);
		  sbXml.Write('<');
		  sbXml.Write(sTag);
		  // xsi:type is written only when the type name the caller expects differs from this
		  // element's own type name. For example, sType "DIAGNOSTIC-EVENT-PORT-MAPPING" writes no
		  // attribute, while any other value, null included, adds it.
		  if (sType != "DIAGNOSTIC-EVENT-PORT-MAPPING")
		   {
		     sbXml.Write(" xsi:type=\"DIAGNOSTIC-EVENT-PORT-MAPPING\"");
		   }
		  // Attribute names and quotes are written directly, while values go through
		  // WriteAttributeString. An attribute is left out entirely only when its field is null,
		  // so an empty string still produces the attribute with an empty value.
		  if (m_S != null)
		   {
		     sbXml.Write(" S=\"");
		     sbXml.WriteAttributeString(m_S);
		     sbXml.Write('"');
		   }
		  if (m_T != null)
		   {
		     sbXml.Write(" T=\"");
		     sbXml.WriteAttributeString(m_T);
		     sbXml.Write('"');
		   }
		  if (m_UUID != null)
		   {
		     sbXml.Write(" UUID=\"");
		     sbXml.WriteAttributeString(m_UUID);
		     sbXml.Write('"');
		   }
		  // The start tag is always closed with '>' and followed by CR LF before any child is
		  // written, even when every child field is null. This method therefore never writes a
		  // self-closing tag; an empty instance becomes a start tag and an end tag.
		  sbXml.Write('>', (Char)13, (Char)10);
		  // Children are written in one fixed sequence: the inherited name and documentation
		  // members, then VARIATION-POINT, then the reference members. Keep this sequence in step
		  // with FromXml_DIAGNOSTIC_EVENT_PORT_MAPPING, which looks for each child only at its
		  // place in this same sequence.
		  if (m_SHORT_NAME != null)
		   {
		     // Each child writes itself. The second argument is the element name and the third is
		     // the XML type name the child is expected to have, the same pair this class takes as
		     // sTag and sType.
		     m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
		   }
		  if (m_SHORT_NAME_FRAGMENTS != null)
		   {
		     // SHORT-NAME-FRAGMENTS and ANNOTATIONS are written with an element name only and
		     // receive no type name.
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
		  // The four plain reference members are given type names built from this class's name
		  // joined with the element name.
		  if (m_BSW_SERVICE_DEPENDENCY_REF != null)
		   {
		     m_BSW_SERVICE_DEPENDENCY_REF.ToXml(sbXml, "BSW-SERVICE-DEPENDENCY-REF", "DIAGNOSTIC-EVENT-PORT-MAPPINGBSW-SERVICE-DEPENDENCY-REF");
		   }
		  if (m_DIAGNOSTIC_EVENT_REF != null)
		   {
		     m_DIAGNOSTIC_EVENT_REF.ToXml(sbXml, "DIAGNOSTIC-EVENT-REF", "DIAGNOSTIC-EVENT-PORT-MAPPINGDIAGNOSTIC-EVENT-REF");
		   }
		  if (m_PROCESS_REF != null)
		   {
		     m_PROCESS_REF.ToXml(sbXml, "PROCESS-REF", "DIAGNOSTIC-EVENT-PORT-MAPPINGPROCESS-REF");
		   }
		  if (m_SWC_FLAT_SERVICE_DEPENDENCY_REF != null)
		   {
		     m_SWC_FLAT_SERVICE_DEPENDENCY_REF.ToXml(sbXml, "SWC-FLAT-SERVICE-DEPENDENCY-REF", "DIAGNOSTIC-EVENT-PORT-MAPPINGSWC-FLAT-SERVICE-DEPENDENCY-REF");
		   }
		  // The composition variant is stored under the shorter element name
		  // SWC-SERVICE-DEPENDENCY-IREF. The executable and system variants carry IN-EXECUTABLE
		  // and IN-SYSTEM in their element names.
		  if (m_SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_IREF != null)
		   {
		     m_SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_IREF.ToXml(sbXml, "SWC-SERVICE-DEPENDENCY-IN-EXECUTABLE-IREF", "SWC-SERVICE-DEPENDENCY-IN-EXECUTABLE-INSTANCE-REF");
		   }
		  if (m_SWC_SERVICE_DEPENDENCY_IN_SYSTEM_IREF != null)
		   {
		     m_SWC_SERVICE_DEPENDENCY_IN_SYSTEM_IREF.ToXml(sbXml, "SWC-SERVICE-DEPENDENCY-IN-SYSTEM-IREF", "SWC-SERVICE-DEPENDENCY-IN-SYSTEM-INSTANCE-REF");
		   }
		  if (m_SWC_SERVICE_DEPENDENCY_IREF != null)
		   {
		     m_SWC_SERVICE_DEPENDENCY_IREF.ToXml(sbXml, "SWC-SERVICE-DEPENDENCY-IREF", "SWC-SERVICE-DEPENDENCY-IN-COMPOSITION-INSTANCE-REF");
		   }
		  // The end tag uses the same sTag as the start tag, so the caller's element name, not the
		  // type name, appears at both ends.
		  sbXml.WriteEndTag(sTag);
		}
		/// <summary>
		/// Parses a complete XML string whose root is this element. The scanner is built over the
		/// given text together with this element's name and is disposed by the using block,
		/// including when parsing throws. The end-tag flag that the reader returns is not used
		/// here.
		/// </summary>
		public static ValreRex.ASLL.DIAGNOSTIC_EVENT_PORT_MAPPING FromXml(
		  String sXml)
		{
			  // A null string fails this precondition before any scanner is created.
			  Justification__.Require(sXml != null);
			  using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "DIAGNOSTIC-EVENT-PORT-MAPPING", false))
			  {
			    return FromXml_DIAGNOSTIC_EVENT_PORT_MAPPING(s, out Boolean bScanEndTag);
			  }
		}
		
		/// <summary>
		/// Reads one element from a scanner whose cursor is just past the element name in the start
		/// tag; the child blocks below call their readers only after advancing past the name. The
		/// first phase consumes attributes until '&gt;' or '/&gt;'. The second phase runs only when
		/// the tag has content and tries each child element in sequence. On return, bScanEndTag
		/// tells the caller whether it still has to match this element's end tag, which is exactly
		/// what this method does for each of its own children.
		/// </summary>
		internal unsafe static ValreRex.ASLL.DIAGNOSTIC_EVENT_PORT_MAPPING FromXml_DIAGNOSTIC_EVENT_PORT_MAPPING(
		  global::Native.XmlStreamScanner s, out Boolean bScanEndTag)
		{
		  // The result is filled field by field as parts are matched. A child that is not found
		  // stays null, except SHORT-NAME, whose absence throws Missing_element.
		  ValreRex.ASLL.DIAGNOSTIC_EVENT_PORT_MAPPING This = new ValreRex.ASLL.DIAGNOSTIC_EVENT_PORT_MAPPING();
		  // One flag per attribute records whether that attribute has been seen, so a second S, T
		  // or UUID throws Attribute_occurs_more_than_once instead of overwriting the first value.
		  Boolean bS = false;
		  Boolean bT = false;
		  Boolean bUUID = false;
		  for (;;)
		   {
		     // Whitespace before each attribute is skipped. Reserve(5) covers the widest probe
		     // below, the UUID check, which reads a 16-bit value at offset 4, the fifth position.
		     s.SkipWhiteSpace();
		     s.Reserve(5);
		     // Before each match attempt, scancode is set to the name of the attribute being
		     // probed. After the loop it is reset to null.
		     s.scancode = "S";
		     // A single packed read compares the next positions at the cursor with a fixed
		     // constant in one step. On a match, the cursor moves past the two matched positions
		     // and ScanString reads the value.
		     if (*(UInt32 *)(s.Packet + s.packetpos) == 3997779u)
		      {
		        s.packetpos += 2u;
		        if (bS)
		         {
		           // The duplicate check runs before ScanString, so a repeated attribute throws
		           // before its value is read.
		           throw new XmlScanException(Error.Attribute_occurs_more_than_once, "S", s.scanner);
		         }
		        This.m_S = s.ScanString();
		        bS = true;
		        continue;
		      }
		     s.scancode = "T";
		     if (*(UInt32 *)(s.Packet + s.packetpos) == 3997780u)
		      {
		        s.packetpos += 2u;
		        if (bT)
		         {
		           throw new XmlScanException(Error.Attribute_occurs_more_than_once, "T", s.scanner);
		         }
		        This.m_T = s.ScanString();
		        bT = true;
		        continue;
		      }
		     s.scancode = "UUID";
		     // && short-circuits, so the cheap 16-bit check on the first position runs first. The
		     // 64-bit compare and the 16-bit compare at offset 4 run only when that first position
		     // already matches. All three must hold before the five positions are consumed.
		     if (*(UInt16*)(s.Packet + s.packetpos) == 85  &&  *(Int64 *)(s.Packet + s.packetpos) - 19140611954507861L == 0  &&  (UInt32)(*(UInt16*)(s.Packet+s.packetpos+4)  -  61) == 0)
		      {
		        s.packetpos += 5u;
		        if (bUUID)
		         {
		           throw new XmlScanException(Error.Attribute_occurs_more_than_once, "UUID", s.scanner);
		         }
		        This.m_UUID = s.ScanString();
		        bUUID = true;
		        continue;
		      }
		     // The loop ends at '>' or at '/' followed by '>'. Because && binds tighter than ||, a
		     // '/' only counts together with the '>' after it. Text that matches no attribute and
		     // neither ending goes to SyntaxError.
		     if ((char)*(UInt16*)(s.Packet+s.packetpos) == '>'  ||  (char)*(UInt16*)(s.Packet+s.packetpos) == '/'  &&  (char)*(UInt16*)(s.Packet+s.packetpos+1) == '>')
		      {
		        break;
		      }
		     s.SyntaxError();
		   }
		  s.scancode = null;
		  // bScanEndTag starts out true. A plain '>' is consumed here and means content follows.
		  // For the '/' ending, ScanStartTagEnd decides, and a false result skips the whole child
		  // section.
		  bScanEndTag = true;
		  if ((char)*(UInt16*)(s.Packet + s.packetpos) == '>')
		   {
		     s.packetpos += 1u;
		   }
		  else
		   {
		     bScanEndTag = s.ScanStartTagEnd();
		   }
		  // Every child block below follows the same steps. It raises depth, records the child's
		  // name in tags at that depth, skips whitespace, reserves enough input for the probe and
		  // compares the start tag with packed constants. On a match it advances past the start
		  // tag and calls the child's reader. When that reader reports content, the block checks
		  // the end tag, moves past it, requires '>', and then lowers depth again.
		  if (bScanEndTag)
		   {
		     // The children are tried one at a time in a fixed sequence, and each is looked for
		     // once. A child that appears out of this sequence is not matched by its block.
		     s.SkipWhiteSpace();
		     s.depth += 1;
		     // For SHORT-NAME, Reserve(12) and MatchStartTag(11) follow from the name: '<' plus
		     // its 10 characters is 11 positions, and one more position is reserved. The end-tag
		     // check later reserves 13 and advances 12, because the end tag has one more leading
		     // position.
		     s.tags[s.depth] = "SHORT-NAME";
		     s.Reserve(12);
		     // && short-circuits, so the 16-bit checks on the first and third positions reject
		     // most other tags before the overlapping 64-bit compares at offsets 1 and 5 and the
		     // 32-bit compare at offset 9 run. MatchStartTag is called only after every packed
		     // compare succeeds. SHORT-NAME is the only child whose absence throws
		     // Missing_element; every later child is optional.
		     if (*(UInt16*)(s.Packet+s.packetpos) == '<'  &&
		         *(UInt16*)(s.Packet+s.packetpos+2) == 'H'  &&
		         *(Int64 *)(s.Packet+s.packetpos+1) - 23081287397408851L == 0  &&
		         *(Int64 *)(s.Packet+s.packetpos+5) - 18296208496590932L == 0  &&
		         *(UInt32*)(s.Packet+s.packetpos+9) -  4522061u == 0  &&
		         s.MatchStartTag(11))
		      {
		        s.packetpos += 11u;
		        Boolean bSHORT_NAME;
		        // The IDENTIFIER reader consumes the child's attributes and content. Its out flag
		        // says whether an end tag is left for this method to match.
		        This.m_SHORT_NAME = IDENTIFIER.FromXml_IDENTIFIER(s, out bSHORT_NAME);
		        if (bSHORT_NAME)
		         {
		           s.Reserve(13);
		           // The end-tag check reuses the start-tag constants shifted one position later,
		           // after a 32-bit compare of the first two positions. Any mismatch calls
		           // EndDelimiterError with the expected element name.
		           if ((UInt32)(*(UInt32 *)(s.Packet+s.packetpos) -  3080252u) != 0  ||
		               *(Int64 *)(s.Packet+s.packetpos+2) - 23081287397408851L != 0  ||
		               *(Int64 *)(s.Packet+s.packetpos+6) - 18296208496590932L != 0  ||
		               *(UInt32*)(s.Packet+s.packetpos+10) -  4522061u != 0)
		            {
		              s.EndDelimiterError("SHORT-NAME");
		            }
		           s.packetpos += 12u;
		           // After the end-tag name, only '>' is consumed directly; any other character
		           // goes to EndTagClosingSyntaxError.
		           if ((char)*(UInt16*)(s.Packet + s.packetpos) == '>')
		            {
		              s.packetpos += 1u;
		            }
		           else
		            {
		              s.EndTagClosingSyntaxError();
		            }
		         }
		      }
		     else throw new XmlScanException(Error.Missing_element, "SHORT-NAME", s.scanner);
		     // depth is restored after every child attempt, whether or not the child matched, so
		     // each block starts from the same level. That keeps the entry in tags matched to the
		     // child currently being tried.
		     s.depth -= 1;
		     s.SkipWhiteSpace();
		     s.depth += 1;
		     // This child is optional. If the probe fails, the field stays null and the LONG-NAME
		     // block probes the same cursor position.
		     s.tags[s.depth] = "SHORT-NAME-FRAGMENTS";
		     // 22 is '<' plus the 20 characters of SHORT-NAME-FRAGMENTS plus one. The five 64-bit
		     // compares start at offset 1 and step by four positions, ending at offset 17.
		     s.Reserve(22);
		     if (*(UInt16*)(s.Packet+s.packetpos) == '<'  &&
		         *(UInt16*)(s.Packet+s.packetpos+2) == 'H'  &&
		         *(Int64 *)(s.Packet+s.packetpos+1) - 23081287397408851L == 0  &&
		         *(Int64 *)(s.Packet+s.packetpos+5) - 18296208496590932L == 0  &&
		         *(Int64 *)(s.Packet+s.packetpos+9) - 19703441647796301L == 0  &&
		         *(Int64 *)(s.Packet+s.packetpos+13) - 21673878153658450L == 0  &&
		         *(Int64 *)(s.Packet+s.packetpos+17) - 23362783849349189L == 0  &&
		         s.MatchStartTag(21))
		      {
		        s.packetpos += 21u;
		        Boolean bSHORT_NAME_FRAGMENTS;
		        // This reader belongs to the class's own nested fragments type, and its out flag
		        // decides whether the end-tag check below runs.
		        This.m_SHORT_NAME_FRAGMENTS = ValreRex.ASLL.DIAGNOSTIC_EVENT_PORT_MAPPINGSHORT_NAME_FRAGMENTS.FromXml_DIAGNOSTIC_EVENT_PORT_MAPPINGSHORT_NAME_FRAGMENTS(s, out bSHORT_NAME_FRAGMENTS);
		        if (bSHORT_NAME_FRAGMENTS)
		         {
		           s.Reserve(23);
		           if ((UInt32)(*(UInt32 *)(s.Packet+s.packetpos) -  3080252u) != 0  ||
		               *(Int64 *)(s.Packet+s.packetpos+2) - 23081287397408851L != 0  ||
		               *(Int64 *)(s.Packet+s.packetpos+6) - 18296208496590932L != 0  ||
		               *(Int64 *)(s.Packet+s.packetpos+10) - 19703441647796301L != 0  ||
		               *(Int64 *)(s.Packet+s.packetpos+14) - 21673878153658450L != 0  ||
		               *(Int64 *)(s.Packet+s.packetpos+18) - 23362783849349189L != 0)
		            {
		              s.EndDelimiterError("SHORT-NAME-FRAGMENTS");
		            }
		           s.packetpos += 22u;
		           if ((char)*(UInt16*)(s.Packet + s.packetpos) == '>')
		            {
		              s.packetpos += 1u;
		            }
		           else
		            {
		              s.EndTagClosingSyntaxError();
		            }
		         }
		      }
		     s.depth -= 1;
		     s.SkipWhiteSpace();
		     s.depth += 1;
		     s.tags[s.depth] = "LONG-NAME";
		     // For LONG-NAME (9 characters) the block reserves 11 and matches 10 positions. The
		     // final 16-bit compare at offset 9 covers the name's last position, which the 64-bit
		     // compares at offsets 1 and 5 do not reach.
		     s.Reserve(11);
		     if (*(UInt16*)(s.Packet+s.packetpos) == '<'  &&
		         *(UInt16*)(s.Packet+s.packetpos+2) == 'O'  &&
		         *(Int64 *)(s.Packet+s.packetpos+1) - 19985058359083084L == 0  &&
		         *(Int64 *)(s.Packet+s.packetpos+5) - 21673852384706605L == 0  &&
		         (UInt32)(*(UInt16*)(s.Packet+s.packetpos+9)  -  69) == 0  &&
		         s.MatchStartTag(10))
		      {
		        s.packetpos += 10u;
		        Boolean bLONG_NAME;
		        This.m_LONG_NAME = ValreRex.ASLL.MULTILANGUAGE_LONG_NAME.FromXml_MULTILANGUAGE_LONG_NAME(s, out bLONG_NAME);
		        if (bLONG_NAME)
		         {
		           s.Reserve(12);
		           if ((UInt32)(*(UInt32 *)(s.Packet+s.packetpos) -  3080252u) != 0  ||
		               *(Int64 *)(s.Packet+s.packetpos+2) - 19985058359083084L != 0  ||
		               *(Int64 *)(s.Packet+s.packetpos+6) - 21673852384706605L != 0  ||
		               (UInt32)(*(UInt16*)(s.Packet+s.packetpos+10)  -  69) != 0)
		            {
		              s.EndDelimiterError("LONG-NAME");
		            }
		           s.packetpos += 11u;
		           if ((char)*(UInt16*)(s.Packet + s.packetpos) == '>')
		            {
		              s.packetpos += 1u;
		            }
		           else
		            {
		              s.EndTagClosingSyntaxError();
		            }
		         }
		      }
		     s.depth -= 1;
		     s.SkipWhiteSpace();
		     s.depth += 1;
		     s.tags[s.depth] = "DESC";
		     // The DESC name is short enough that one 64-bit compare at offset 1 covers it.
		     // Reserve(6) and MatchStartTag(5) follow from '<' plus four characters.
		     s.Reserve(6);
		     if (*(UInt16*)(s.Packet+s.packetpos) == '<'  &&
		         *(UInt16*)(s.Packet+s.packetpos+2) == 'E'  &&
		         *(Int64 *)(s.Packet+s.packetpos+1) - 18859179926421572L == 0  &&
		         s.MatchStartTag(5))
		      {
		        s.packetpos += 5u;
		        Boolean bDESC;
		        This.m_DESC = ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml_MULTI_LANGUAGE_OVERVIEW_PARAGRAPH(s, out bDESC);
		        if (bDESC)
		         {
		           s.Reserve(7);
		           if ((UInt32)(*(UInt32 *)(s.Packet+s.packetpos) -  3080252u) != 0  ||
		               *(Int64 *)(s.Packet+s.packetpos+2) - 18859179926421572L != 0)
		            {
		              s.EndDelimiterError("DESC");
		            }
		           s.packetpos += 6u;
		           if ((char)*(UInt16*)(s.Packet + s.packetpos) == '>')
		            {
		              s.packetpos += 1u;
		            }
		           else
		            {
		              s.EndTagClosingSyntaxError();
		            }
		         }
		      }
		     s.depth -= 1;
		     s.SkipWhiteSpace();
		     s.depth += 1;
		     s.tags[s.depth] = "CATEGORY";
		     // CATEGORY has 8 characters, so the block reserves 10 and matches 9; the two 64-bit
		     // compares at offsets 1 and 5 cover the whole name.
		     s.Reserve(10);
		     if (*(UInt16*)(s.Packet+s.packetpos) == '<'  &&
		         *(UInt16*)(s.Packet+s.packetpos+2) == 'A'  &&
		         *(Int64 *)(s.Packet+s.packetpos+1) - 19422134174548035L == 0  &&
		         *(Int64 *)(s.Packet+s.packetpos+5) - 25051625119744071L == 0  &&
		         s.MatchStartTag(9))
		      {
		        s.packetpos += 9u;
		        Boolean bCATEGORY;
		        This.m_CATEGORY = ValreRex.ASLL.CATEGORY_STRING.FromXml_CATEGORY_STRING(s, out bCATEGORY);
		        if (bCATEGORY)
		         {
		           s.Reserve(11);
		           if ((UInt32)(*(UInt32 *)(s.Packet+s.packetpos) -  3080252u) != 0  ||
		               *(Int64 *)(s.Packet+s.packetpos+2) - 19422134174548035L != 0  ||
		               *(Int64 *)(s.Packet+s.packetpos+6) - 25051625119744071L != 0)
		            {
		              s.EndDelimiterError("CATEGORY");
		            }
		           s.packetpos += 10u;
		           if ((char)*(UInt16*)(s.Packet + s.packetpos) == '>')
		            {
		              s.packetpos += 1u;
		            }
		           else
		            {
		              s.EndTagClosingSyntaxError();
		            }
		         }
		      }
		     s.depth -= 1;
		     s.SkipWhiteSpace();
		     s.depth += 1;
		     s.tags[s.depth] = "ADMIN-DATA";
		     // ADMIN-DATA has 10 characters, so the block reserves 12, matches 11, and finishes
		     // with a 32-bit compare at offset 9.
		     s.Reserve(12);
		     if (*(UInt16*)(s.Packet+s.packetpos) == '<'  &&
		         *(UInt16*)(s.Packet+s.packetpos+2) == 'D'  &&
		         *(Int64 *)(s.Packet+s.packetpos+1) - 20548004016816193L == 0  &&
		         *(Int64 *)(s.Packet+s.packetpos+5) - 18296165546917966L == 0  &&
		         *(UInt32*)(s.Packet+s.packetpos+9) -  4259924u == 0  &&
		         s.MatchStartTag(11))
		      {
		        s.packetpos += 11u;
		        Boolean bADMIN_DATA;
		        This.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml_ADMIN_DATA(s, out bADMIN_DATA);
		        if (bADMIN_DATA)
		         {
		           s.Reserve(13);
		           if ((UInt32)(*(UInt32 *)(s.Packet+s.packetpos) -  3080252u) != 0  ||
		               *(Int64 *)(s.Packet+s.packetpos+2) - 20548004016816193L != 0  ||
		               *(Int64 *)(s.Packet+s.packetpos+6) - 18296165546917966L != 0  ||
		               *(UInt32*)(s.Packet+s.packetpos+10) -  4259924u != 0)
		            {
		              s.EndDelimiterError("ADMIN-DATA");
		            }
		           s.packetpos += 12u;
		           if ((char)*(UInt16*)(s.Packet + s.packetpos) == '>')
		            {
		              s.packetpos += 1u;
		            }
		           else
		            {
		              s.EndTagClosingSyntaxError();
		            }
		         }
		      }
		     s.depth -= 1;
		     s.SkipWhiteSpace();
		     s.depth += 1;
		     s.tags[s.depth] = "INTRODUCTION";
		     // INTRODUCTION has 12 characters, so the block reserves 14 and matches 13 using three
		     // 64-bit compares at offsets 1, 5 and 9.
		     s.Reserve(14);
		     if (*(UInt16*)(s.Packet+s.packetpos) == '<'  &&
		         *(UInt16*)(s.Packet+s.packetpos+2) == 'N'  &&
		         *(Int64 *)(s.Packet+s.packetpos+1) - 23081308872638537L == 0  &&
		         *(Int64 *)(s.Packet+s.packetpos+5) - 18859188516290639L == 0  &&
		         *(Int64 *)(s.Packet+s.packetpos+9) - 21955387490631764L == 0  &&
		         s.MatchStartTag(13))
		      {
		        s.packetpos += 13u;
		        Boolean bINTRODUCTION;
		        This.m_INTRODUCTION = ValreRex.ASLL.DOCUMENTATION_BLOCK.FromXml_DOCUMENTATION_BLOCK(s, out bINTRODUCTION);
		        if (bINTRODUCTION)
		         {
		           s.Reserve(15);
		           if ((UInt32)(*(UInt32 *)(s.Packet+s.packetpos) -  3080252u) != 0  ||
		               *(Int64 *)(s.Packet+s.packetpos+2) - 23081308872638537L != 0  ||
		               *(Int64 *)(s.Packet+s.packetpos+6) - 18859188516290639L != 0  ||
		               *(Int64 *)(s.Packet+s.packetpos+10) - 21955387490631764L != 0)
		            {
		              s.EndDelimiterError("INTRODUCTION");
		            }
		           s.packetpos += 14u;
		           if ((char)*(UInt16*)(s.Packet + s.packetpos) == '>')
		            {
		              s.packetpos += 1u;
		            }
		           else
		            {
		              s.EndTagClosingSyntaxError();
		            }
		         }
		      }
		     s.depth -= 1;
		     s.SkipWhiteSpace();
		     s.depth += 1;
		     s.tags[s.depth] = "ANNOTATIONS";
		     // ANNOTATIONS has 11 characters, so the block reserves 13 and matches 12. A 32-bit
		     // compare at offset 9 and a 16-bit compare at offset 11 cover the tail.
		     s.Reserve(13);
		     if (*(UInt16*)(s.Packet+s.packetpos) == '<'  &&
		         *(UInt16*)(s.Packet+s.packetpos+2) == 'N'  &&
		         *(Int64 *)(s.Packet+s.packetpos+1) - 22236858172702785L == 0  &&
		         *(Int64 *)(s.Packet+s.packetpos+5) - 20548034081390676L == 0  &&
		         *(UInt32*)(s.Packet+s.packetpos+9) -  5111887u == 0  &&
		         (UInt32)(*(UInt16*)(s.Packet+s.packetpos+11)  -  83) == 0  &&
		         s.MatchStartTag(12))
		      {
		        s.packetpos += 12u;
		        Boolean bANNOTATIONS;
		        This.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml_ANNOTATIONS(s, out bANNOTATIONS);
		        if (bANNOTATIONS)
		         {
		           s.Reserve(14);
		           if ((UInt32)(*(UInt32 *)(s.Packet+s.packetpos) -  3080252u) != 0  ||
		               *(Int64 *)(s.Packet+s.packetpos+2) - 22236858172702785L != 0  ||
		               *(Int64 *)(s.Packet+s.packetpos+6) - 20548034081390676L != 0  ||
		               *(UInt32*)(s.Packet+s.packetpos+10) -  5111887u != 0  ||
		               (UInt32)(*(UInt16*)(s.Packet+s.packetpos+12)  -  83) != 0)
		            {
		              s.EndDelimiterError("ANNOTATIONS");
		            }
		           s.packetpos += 13u;
		           if ((char)*(UInt16*)(s.Packet + s.packetpos) == '>')
		            {
		              s.packetpos += 1u;
		            }
		           else
		            {
		              s.EndTagClosingSyntaxError();
		            }
		         }
		      }
		     s.depth -= 1;
		     s.SkipWhiteSpace();
		     s.depth += 1;
		     s.tags[s.depth] = "VARIATION-POINT";
		     // VARIATION-POINT has 15 characters, so the block reserves 17 and matches 16. The
		     // probe ends with a 32-bit compare at offset 13 and a 16-bit compare at offset 15.
		     s.Reserve(17);
		     if (*(UInt16*)(s.Packet+s.packetpos) == '<'  &&
		         *(UInt16*)(s.Packet+s.packetpos+2) == 'A'  &&
		         *(Int64 *)(s.Packet+s.packetpos+1) - 20548025491456086L == 0  &&
		         *(Int64 *)(s.Packet+s.packetpos+5) - 22236836698259521L == 0  &&
		         *(Int64 *)(s.Packet+s.packetpos+9) - 22236866760474702L == 0  &&
		         *(UInt32*)(s.Packet+s.packetpos+13) -  5111881u == 0  &&
		         (UInt32)(*(UInt16*)(s.Packet+s.packetpos+15)  -  84) == 0  &&
		         s.MatchStartTag(16))
		      {
		        s.packetpos += 16u;
		        Boolean bVARIATION_POINT;
		        This.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml_VARIATION_POINT(s, out bVARIATION_POINT);
		        if (bVARIATION_POINT)
		         {
		           s.Reserve(18);
		           if ((UInt32)(*(UInt32 *)(s.Packet+s.packetpos) -  3080252u) != 0  ||
		               *(Int64 *)(s.Packet+s.packetpos+2) - 20548025491456086L != 0  ||
		               *(Int64 *)(s.Packet+s.packetpos+6) - 22236836698259521L != 0  ||
		               *(Int64 *)(s.Packet+s.packetpos+10) - 22236866760474702L != 0  ||
		               *(UInt32*)(s.Packet+s.packetpos+14) -  5111881u != 0  ||
		               (UInt32)(*(UInt16*)(s.Packet+s.packetpos+16)  -  84) != 0)
		            {
		              s.EndDelimiterError("VARIATION-POINT");
		            }
		           s.packetpos += 17u;
		           if ((char)*(UInt16*)(s.Packet + s.packetpos) == '>')
		            {
		              s.packetpos += 1u;
		            }
		           else
		            {
		              s.EndTagClosingSyntaxError();
		            }
		         }
		      }
		     s.depth -= 1;
		     s.SkipWhiteSpace();
		     s.depth += 1;
		     s.tags[s.depth] = "BSW-SERVICE-DEPENDENCY-REF";
		     // BSW-SERVICE-DEPENDENCY-REF has 26 characters, so the block reserves 28 and matches
		     // 27 positions. Six 64-bit compares and a closing 32-bit compare at offset 25 cover
		     // the name.
		     s.Reserve(28);
		     if (*(UInt16*)(s.Packet+s.packetpos) == '<'  &&
		         *(UInt16*)(s.Packet+s.packetpos+2) == 'S'  &&
		         *(Int64 *)(s.Packet+s.packetpos+1) - 12666747619573826L == 0  &&
		         *(Int64 *)(s.Packet+s.packetpos+5) - 24207200188956755L == 0  &&
		         *(Int64 *)(s.Packet+s.packetpos+9) - 12666670309113929L == 0  &&
		         *(Int64 *)(s.Packet+s.packetpos+13) - 19422116994940996L == 0  &&
		         *(Int64 *)(s.Packet+s.packetpos+17) - 21955344540631118L == 0  &&
		         *(Int64 *)(s.Packet+s.packetpos+21) - 23081141369634883L == 0  &&
		         *(UInt32*)(s.Packet+s.packetpos+25) -  4587589u == 0  &&
		         s.MatchStartTag(27))
		      {
		        s.packetpos += 27u;
		        Boolean bBSW_SERVICE_DEPENDENCY_REF;
		        // This reader is the nested reference type for this member. When its out flag is
		        // set, the end-tag check below uses the same constants one position later.
		        This.m_BSW_SERVICE_DEPENDENCY_REF = ValreRex.ASLL.DIAGNOSTIC_EVENT_PORT_MAPPINGBSW_SERVICE_DEPENDENCY_REF.FromXml_DIAGNOSTIC_EVENT_PORT_MAPPINGBSW_SERVICE_DEPENDENCY_REF(s, out bBSW_SERVICE_DEPENDENCY_REF);
		        if (bBSW_SERVICE_DEPENDENCY_REF)
		         {
		           s.Reserve(29);
		           if ((UInt32)(*(UInt32 *)(s.Packet+s.packetpos) -  3080252u) != 0  ||
		               *(Int64 *)(s.Packet+s.packetpos+2) - 12666747619573826L != 0  ||
		               *(Int64 *)(s.Packet+s.packetpos+6) - 24207200188956755L != 0  ||
		               *(Int64 *)(s.Packet+s.packetpos+10) - 12666670309113929L != 0  ||
		               *(Int64 *)(s.Packet+s.packetpos+14) - 19422116994940996L != 0  ||
		               *(Int64 *)(s.Packet+s.packetpos+18) - 21955344540631118L != 0  ||
		               *(Int64 *)(s.Packet+s.packetpos+22) - 23081141369634883L != 0  ||
		               *(UInt32*)(s.Packet+s.packetpos+26) -  4587589u != 0)
		            {
		              s.EndDelimiterError("BSW-SERVICE-DEPENDENCY-REF");
		            }
		           s.packetpos += 28u;
		           if ((char)*(UInt16*)(s.Packet + s.packetpos) == '>')
		            {
		              s.packetpos += 1u;
		            }
		           else
		            {
		              s.EndTagClosingSyntaxError();
		            }
		         }
		      }
		     s.depth -= 1;
		     s.SkipWhiteSpace();
		     s.depth += 1;
		     s.tags[s.depth] = "DIAGNOSTIC-EVENT-REF";
		     // DIAGNOSTIC-EVENT-REF has 20 characters, so the block reserves 22 and matches 21
		     // positions.
		     s.Reserve(22);
		     if (*(UInt16*)(s.Packet+s.packetpos) == '<'  &&
		         *(UInt16*)(s.Packet+s.packetpos+2) == 'I'  &&
		         *(Int64 *)(s.Packet+s.packetpos+1) - 19985002524115012L == 0  &&
		         *(Int64 *)(s.Packet+s.packetpos+5) - 23644254531158094L == 0  &&
		         *(Int64 *)(s.Packet+s.packetpos+9) - 19421966670954569L == 0  &&
		         *(Int64 *)(s.Packet+s.packetpos+13) - 23644233055666262L == 0  &&
		         *(Int64 *)(s.Packet+s.packetpos+17) - 19703544727863341L == 0  &&
		         s.MatchStartTag(21))
		      {
		        s.packetpos += 21u;
		        Boolean bDIAGNOSTIC_EVENT_REF;
		        This.m_DIAGNOSTIC_EVENT_REF = ValreRex.ASLL.DIAGNOSTIC_EVENT_PORT_MAPPINGDIAGNOSTIC_EVENT_REF.FromXml_DIAGNOSTIC_EVENT_PORT_MAPPINGDIAGNOSTIC_EVENT_REF(s, out bDIAGNOSTIC_EVENT_REF);
		        if (bDIAGNOSTIC_EVENT_REF)
		         {
		           s.Reserve(23);
		           if ((UInt32)(*(UInt32 *)(s.Packet+s.packetpos) -  3080252u) != 0  ||
		               *(Int64 *)(s.Packet+s.packetpos+2) - 19985002524115012L != 0  ||
		               *(Int64 *)(s.Packet+s.packetpos+6) - 23644254531158094L != 0  ||
		               *(Int64 *)(s.Packet+s.packetpos+10) - 19421966670954569L != 0  ||
		               *(Int64 *)(s.Packet+s.packetpos+14) - 23644233055666262L != 0  ||
		               *(Int64 *)(s.Packet+s.packetpos+18) - 19703544727863341L != 0)
		            {
		              s.EndDelimiterError("DIAGNOSTIC-EVENT-REF");
		            }
		           s.packetpos += 22u;
		           if ((char)*(UInt16*)(s.Packet + s.packetpos) == '>')
		            {
		              s.packetpos += 1u;
		            }
		           else
		            {
		              s.EndTagClosingSyntaxError();
		            }
		         }
		      }
		     s.depth -= 1;
		     s.SkipWhiteSpace();
		     s.depth += 1;
		     s.tags[s.depth] = "PROCESS-REF";
		     // PROCESS-REF has 11 characters, so the block reserves 13 and matches 12. A 32-bit
		     // compare at offset 9 and a 16-bit compare at offset 11 close the probe.
		     s.Reserve(13);
		     if (*(UInt16*)(s.Packet+s.packetpos) == '<'  &&
		         *(UInt16*)(s.Packet+s.packetpos+2) == 'R'  &&
		         *(Int64 *)(s.Packet+s.packetpos+1) - 18859162747404368L == 0  &&
		         *(Int64 *)(s.Packet+s.packetpos+5) - 12666730439704645L == 0  &&
		         *(UInt32*)(s.Packet+s.packetpos+9) -  4522066u == 0  &&
		         (UInt32)(*(UInt16*)(s.Packet+s.packetpos+11)  -  70) == 0  &&
		         s.MatchStartTag(12))
		      {
		        s.packetpos += 12u;
		        Boolean bPROCESS_REF;
		        This.m_PROCESS_REF = ValreRex.ASLL.DIAGNOSTIC_EVENT_PORT_MAPPINGPROCESS_REF.FromXml_DIAGNOSTIC_EVENT_PORT_MAPPINGPROCESS_REF(s, out bPROCESS_REF);
		        if (bPROCESS_REF)
		         {
		           s.Reserve(14);
		           if ((UInt32)(*(UInt32 *)(s.Packet+s.packetpos) -  3080252u) != 0  ||
		               *(Int64 *)(s.Packet+s.packetpos+2) - 18859162747404368L != 0  ||
		               *(Int64 *)(s.Packet+s.packetpos+6) - 12666730439704645L != 0  ||
		               *(UInt32*)(s.Packet+s.packetpos+10) -  4522066u != 0  ||
		               (UInt32)(*(UInt16*)(s.Packet+s.packetpos+12)  -  70) != 0)
		            {
		              s.EndDelimiterError("PROCESS-REF");
		            }
		           s.packetpos += 13u;
		           if ((char)*(UInt16*)(s.Packet + s.packetpos) == '>')
		            {
		              s.packetpos += 1u;
		            }
		           else
		            {
		              s.EndTagClosingSyntaxError();
		            }
		         }
		      }
		     s.depth -= 1;
		     s.SkipWhiteSpace();
		     s.depth += 1;
		     s.tags[s.depth] = "SWC-FLAT-SERVICE-DEPENDENCY-REF";
		     // SWC-FLAT-SERVICE-DEPENDENCY-REF has 31 characters, so the block reserves 33 and
		     // matches 32 positions.
		     s.Reserve(33);
		     if (*(UInt16*)(s.Packet+s.packetpos) == '<'  &&
		         *(UInt16*)(s.Packet+s.packetpos+2) == 'W'  &&
		         *(Int64 *)(s.Packet+s.packetpos+1) - 12666661720490067L == 0  &&
		         *(Int64 *)(s.Packet+s.packetpos+5) - 23644177221550150L == 0  &&
		         *(Int64 *)(s.Packet+s.packetpos+9) - 23081244448456749L == 0  &&
		         *(Int64 *)(s.Packet+s.packetpos+13) - 19422061160628310L == 0  &&
		         *(Int64 *)(s.Packet+s.packetpos+17) - 22518294494052397L == 0  &&
		         *(Int64 *)(s.Packet+s.packetpos+21) - 19422065455923269L == 0  &&
		         *(Int64 *)(s.Packet+s.packetpos+25) - 12666756208459854L == 0  &&
		         *(UInt32*)(s.Packet+s.packetpos+29) -  4522066u == 0  &&
		         (UInt32)(*(UInt16*)(s.Packet+s.packetpos+31)  -  70) == 0  &&
		         s.MatchStartTag(32))
		      {
		        s.packetpos += 32u;
		        Boolean bSWC_FLAT_SERVICE_DEPENDENCY_REF;
		        This.m_SWC_FLAT_SERVICE_DEPENDENCY_REF = ValreRex.ASLL.DIAGNOSTIC_EVENT_PORT_MAPPINGSWC_FLAT_SERVICE_DEPENDENCY_REF.FromXml_DIAGNOSTIC_EVENT_PORT_MAPPINGSWC_FLAT_SERVICE_DEPENDENCY_REF(s, out bSWC_FLAT_SERVICE_DEPENDENCY_REF);
		        if (bSWC_FLAT_SERVICE_DEPENDENCY_REF)
		         {
		           s.Reserve(34);
		           if ((UInt32)(*(UInt32 *)(s.Packet+s.packetpos) -  3080252u) != 0  ||
		               *(Int64 *)(s.Packet+s.packetpos+2) - 12666661720490067L != 0  ||
		               *(Int64 *)(s.Packet+s.packetpos+6) - 23644177221550150L != 0  ||
		               *(Int64 *)(s.Packet+s.packetpos+10) - 23081244448456749L != 0  ||
		               *(Int64 *)(s.Packet+s.packetpos+14) - 19422061160628310L != 0  ||
		               *(Int64 *)(s.Packet+s.packetpos+18) - 22518294494052397L != 0  ||
		               *(Int64 *)(s.Packet+s.packetpos+22) - 19422065455923269L != 0  ||
		               *(Int64 *)(s.Packet+s.packetpos+26) - 12666756208459854L != 0  ||
		               *(UInt32*)(s.Packet+s.packetpos+30) -  4522066u != 0  ||
		               (UInt32)(*(UInt16*)(s.Packet+s.packetpos+32)  -  70) != 0)
		            {
		              s.EndDelimiterError("SWC-FLAT-SERVICE-DEPENDENCY-REF");
		            }
		           s.packetpos += 33u;
		           if ((char)*(UInt16*)(s.Packet + s.packetpos) == '>')
		            {
		              s.packetpos += 1u;
		            }
		           else
		            {
		              s.EndTagClosingSyntaxError();
		            }
		         }
		      }
		     s.depth -= 1;
		     s.SkipWhiteSpace();
		     s.depth += 1;
		     s.tags[s.depth] = "SWC-SERVICE-DEPENDENCY-IN-EXECUTABLE-IREF";
		     // SWC-SERVICE-DEPENDENCY-IN-EXECUTABLE-IREF has 41 characters, so the block reserves
		     // 43 and matches 42. Its first six 64-bit compares are identical to those of the two
		     // blocks that follow, so only the later compares and the match lengths tell the three
		     // apart.
		     s.Reserve(43);
		     if (*(UInt16*)(s.Packet+s.packetpos) == '<'  &&
		         *(UInt16*)(s.Packet+s.packetpos+2) == 'W'  &&
		         *(Int64 *)(s.Packet+s.packetpos+1) - 12666661720490067L == 0  &&
		         *(Int64 *)(s.Packet+s.packetpos+5) - 24207200188956755L == 0  &&
		         *(Int64 *)(s.Packet+s.packetpos+9) - 12666670309113929L == 0  &&
		         *(Int64 *)(s.Packet+s.packetpos+13) - 19422116994940996L == 0  &&
		         *(Int64 *)(s.Packet+s.packetpos+17) - 21955344540631118L == 0  &&
		         *(Int64 *)(s.Packet+s.packetpos+21) - 20547866579238979L == 0  &&
		         *(Int64 *)(s.Packet+s.packetpos+25) - 24770094306230350L == 0  &&
		         *(Int64 *)(s.Packet+s.packetpos+29) - 23644263120306245L == 0  &&
		         *(Int64 *)(s.Packet+s.packetpos+33) - 19422099814875201L == 0  &&
		         *(Int64 *)(s.Packet+s.packetpos+37) - 19422125585137709L == 0  &&
		         (UInt32)(*(UInt16*)(s.Packet+s.packetpos+41)  -  70) == 0  &&
		         s.MatchStartTag(42))
		      {
		        s.packetpos += 42u;
		        Boolean bSWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_IREF;
		        // The executable instance reference has its own reader. It is stored here only
		        // when its tag matched at this point in the sequence.
		        This.m_SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_IREF = ValreRex.ASLL.SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_INSTANCE_REF.FromXml_SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_INSTANCE_REF(s, out bSWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_IREF);
		        if (bSWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_IREF)
		         {
		           s.Reserve(44);
		           if ((UInt32)(*(UInt32 *)(s.Packet+s.packetpos) -  3080252u) != 0  ||
		               *(Int64 *)(s.Packet+s.packetpos+2) - 12666661720490067L != 0  ||
		               *(Int64 *)(s.Packet+s.packetpos+6) - 24207200188956755L != 0  ||
		               *(Int64 *)(s.Packet+s.packetpos+10) - 12666670309113929L != 0  ||
		               *(Int64 *)(s.Packet+s.packetpos+14) - 19422116994940996L != 0  ||
		               *(Int64 *)(s.Packet+s.packetpos+18) - 21955344540631118L != 0  ||
		               *(Int64 *)(s.Packet+s.packetpos+22) - 20547866579238979L != 0  ||
		               *(Int64 *)(s.Packet+s.packetpos+26) - 24770094306230350L != 0  ||
		               *(Int64 *)(s.Packet+s.packetpos+30) - 23644263120306245L != 0  ||
		               *(Int64 *)(s.Packet+s.packetpos+34) - 19422099814875201L != 0  ||
		               *(Int64 *)(s.Packet+s.packetpos+38) - 19422125585137709L != 0  ||
		               (UInt32)(*(UInt16*)(s.Packet+s.packetpos+42)  -  70) != 0)
		            {
		              s.EndDelimiterError("SWC-SERVICE-DEPENDENCY-IN-EXECUTABLE-IREF");
		            }
		           s.packetpos += 43u;
		           if ((char)*(UInt16*)(s.Packet + s.packetpos) == '>')
		            {
		              s.packetpos += 1u;
		            }
		           else
		            {
		              s.EndTagClosingSyntaxError();
		            }
		         }
		      }
		     s.depth -= 1;
		     s.SkipWhiteSpace();
		     s.depth += 1;
		     s.tags[s.depth] = "SWC-SERVICE-DEPENDENCY-IN-SYSTEM-IREF";
		     // SWC-SERVICE-DEPENDENCY-IN-SYSTEM-IREF has 37 characters, so the block reserves 39
		     // and matches 38 positions.
		     s.Reserve(39);
		     if (*(UInt16*)(s.Packet+s.packetpos) == '<'  &&
		         *(UInt16*)(s.Packet+s.packetpos+2) == 'W'  &&
		         *(Int64 *)(s.Packet+s.packetpos+1) - 12666661720490067L == 0  &&
		         *(Int64 *)(s.Packet+s.packetpos+5) - 24207200188956755L == 0  &&
		         *(Int64 *)(s.Packet+s.packetpos+9) - 12666670309113929L == 0  &&
		         *(Int64 *)(s.Packet+s.packetpos+13) - 19422116994940996L == 0  &&
		         *(Int64 *)(s.Packet+s.packetpos+17) - 21955344540631118L == 0  &&
		         *(Int64 *)(s.Packet+s.packetpos+21) - 20547866579238979L == 0  &&
		         *(Int64 *)(s.Packet+s.packetpos+25) - 25051629412483150L == 0  &&
		         *(Int64 *)(s.Packet+s.packetpos+29) - 21673869564969043L == 0  &&
		         *(Int64 *)(s.Packet+s.packetpos+33) - 19422125585137709L == 0  &&
		         (UInt32)(*(UInt16*)(s.Packet+s.packetpos+37)  -  70) == 0  &&
		         s.MatchStartTag(38))
		      {
		        s.packetpos += 38u;
		        Boolean bSWC_SERVICE_DEPENDENCY_IN_SYSTEM_IREF;
		        This.m_SWC_SERVICE_DEPENDENCY_IN_SYSTEM_IREF = ValreRex.ASLL.SWC_SERVICE_DEPENDENCY_IN_SYSTEM_INSTANCE_REF.FromXml_SWC_SERVICE_DEPENDENCY_IN_SYSTEM_INSTANCE_REF(s, out bSWC_SERVICE_DEPENDENCY_IN_SYSTEM_IREF);
		        if (bSWC_SERVICE_DEPENDENCY_IN_SYSTEM_IREF)
		         {
		           s.Reserve(40);
		           if ((UInt32)(*(UInt32 *)(s.Packet+s.packetpos) -  3080252u) != 0  ||
		               *(Int64 *)(s.Packet+s.packetpos+2) - 12666661720490067L != 0  ||
		               *(Int64 *)(s.Packet+s.packetpos+6) - 24207200188956755L != 0  ||
		               *(Int64 *)(s.Packet+s.packetpos+10) - 12666670309113929L != 0  ||
		               *(Int64 *)(s.Packet+s.packetpos+14) - 19422116994940996L != 0  ||
		               *(Int64 *)(s.Packet+s.packetpos+18) - 21955344540631118L != 0  ||
		               *(Int64 *)(s.Packet+s.packetpos+22) - 20547866579238979L != 0  ||
		               *(Int64 *)(s.Packet+s.packetpos+26) - 25051629412483150L != 0  ||
		               *(Int64 *)(s.Packet+s.packetpos+30) - 21673869564969043L != 0  ||
		               *(Int64 *)(s.Packet+s.packetpos+34) - 19422125585137709L != 0  ||
		               (UInt32)(*(UInt16*)(s.Packet+s.packetpos+38)  -  70) != 0)
		            {
		              s.EndDelimiterError("SWC-SERVICE-DEPENDENCY-IN-SYSTEM-IREF");
		            }
		           s.packetpos += 39u;
		           if ((char)*(UInt16*)(s.Packet + s.packetpos) == '>')
		            {
		              s.packetpos += 1u;
		            }
		           else
		            {
		              s.EndTagClosingSyntaxError();
		            }
		         }
		      }
		     s.depth -= 1;
		     s.SkipWhiteSpace();
		     s.depth += 1;
		     s.tags[s.depth] = "SWC-SERVICE-DEPENDENCY-IREF";
		     // SWC-SERVICE-DEPENDENCY-IREF has 27 characters, so the block reserves 29 and matches
		     // 28 positions. It is tried last of the three instance references that share the same
		     // opening compares.
		     s.Reserve(29);
		     if (*(UInt16*)(s.Packet+s.packetpos) == '<'  &&
		         *(UInt16*)(s.Packet+s.packetpos+2) == 'W'  &&
		         *(Int64 *)(s.Packet+s.packetpos+1) - 12666661720490067L == 0  &&
		         *(Int64 *)(s.Packet+s.packetpos+5) - 24207200188956755L == 0  &&
		         *(Int64 *)(s.Packet+s.packetpos+9) - 12666670309113929L == 0  &&
		         *(Int64 *)(s.Packet+s.packetpos+13) - 19422116994940996L == 0  &&
		         *(Int64 *)(s.Packet+s.packetpos+17) - 21955344540631118L == 0  &&
		         *(Int64 *)(s.Packet+s.packetpos+21) - 20547866579238979L == 0  &&
		         *(UInt32*)(s.Packet+s.packetpos+25) -  4522066u == 0  &&
		         (UInt32)(*(UInt16*)(s.Packet+s.packetpos+27)  -  70) == 0  &&
		         s.MatchStartTag(28))
		      {
		        s.packetpos += 28u;
		        Boolean bSWC_SERVICE_DEPENDENCY_IREF;
		        This.m_SWC_SERVICE_DEPENDENCY_IREF = ValreRex.ASLL.SWC_SERVICE_DEPENDENCY_IN_COMPOSITION_INSTANCE_REF.FromXml_SWC_SERVICE_DEPENDENCY_IN_COMPOSITION_INSTANCE_REF(s, out bSWC_SERVICE_DEPENDENCY_IREF);
		        if (bSWC_SERVICE_DEPENDENCY_IREF)
		         {
		           s.Reserve(30);
		           if ((UInt32)(*(UInt32 *)(s.Packet+s.packetpos) -  3080252u) != 0  ||
		               *(Int64 *)(s.Packet+s.packetpos+2) - 12666661720490067L != 0  ||
		               *(Int64 *)(s.Packet+s.packetpos+6) - 24207200188956755L != 0  ||
		               *(Int64 *)(s.Packet+s.packetpos+10) - 12666670309113929L != 0  ||
		               *(Int64 *)(s.Packet+s.packetpos+14) - 19422116994940996L != 0  ||
		               *(Int64 *)(s.Packet+s.packetpos+18) - 21955344540631118L != 0  ||
		               *(Int64 *)(s.Packet+s.packetpos+22) - 20547866579238979L != 0  ||
		               *(UInt32*)(s.Packet+s.packetpos+26) -  4522066u != 0  ||
		               (UInt32)(*(UInt16*)(s.Packet+s.packetpos+28)  -  70) != 0)
		            {
		              s.EndDelimiterError("SWC-SERVICE-DEPENDENCY-IREF");
		            }
		           s.packetpos += 29u;
		           if ((char)*(UInt16*)(s.Packet + s.packetpos) == '>')
		            {
		              s.packetpos += 1u;
		            }
		           else
		            {
		              s.EndTagClosingSyntaxError();
		            }
		         }
		      }
		     // After the last child, depth is restored and trailing whitespace is skipped. The
		     // cursor is left at this element's end tag, which the caller must match because
		     // bScanEndTag is true on this path.
		     s.depth -= 1;
		     s.SkipWhiteSpace();
		   }
		  else
		   {
		     // Without content, only whitespace is skipped. bScanEndTag is false here, so the
		     // caller does not look for an end tag.
		     s.SkipWhiteSpace();
		   }
		  // The instance is returned even when only attributes were present; every optional field
		  // that was not matched stays null.
		  return This;
		}
	}
}
