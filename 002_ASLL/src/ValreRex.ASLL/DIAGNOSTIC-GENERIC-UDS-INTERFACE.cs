/*
 * Writes one DIAGNOSTIC-GENERIC-UDS-INTERFACE XML element and reads one back. The element holds
 * the attributes S, T and UUID and fourteen possible child elements, each kept as a typed object.
 * ToXml wraps AddToXml, which writes the start tag with its attributes and then each non-null
 * child in a fixed order through that child's own ToXml. The public FromXml builds an XmlScanner
 * over a string and hands it to the internal FromXml. That method reads the attributes in any
 * order, then walks the children in the same fixed order as AddToXml and passes each body to the
 * child type's FromXml. The scanner's read index, context level and context tag names are shared
 * state that every step advances or restores in turn.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_GENERIC_UDS_INTERFACE;
using System;

using ValreRex.Xml.Helper;
using d.h;

namespace ValreRex.ASLL
{
	/// <summary>
	/// This element represents a port interface for generic UDS diagnostic services.
	/// </summary>
	public class DIAGNOSTIC_GENERIC_UDS_INTERFACE : ARATPBluePrint
	{
		/// <summary>
		/// Custom short name fragments typically used by BSW modules.
		/// </summary>
		protected DIAGNOSTIC_GENERIC_UDS_INTERFACESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS = null;
		/// <summary>
		/// Indicate that element is a variation point.
		/// </summary>
		protected VARIATION_POINT m_VARIATION_POINT = null;
		/// <summary>
		/// Blueprint policies as a set of policy names
		/// </summary>
		protected DIAGNOSTIC_GENERIC_UDS_INTERFACEBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS = null;
		/// <summary>
		/// Indicates whether the interface is used for communication with a service.
		/// </summary>
		protected BOOLEAN m_IS_SERVICE = null;
		/// <summary>
		/// Name spaces that shall be used by the generator for generated code and that can be interpreted as a proposal by the generator. In addition, the package of the diagnostic class container which is assigned to an implementing diagnostic service table is also interpreted as a namespace for the code generator.
		/// </summary>
		protected DIAGNOSTIC_GENERIC_UDS_INTERFACENAMESPACES m_NAMESPACES = null;
		/// <summary>
		/// reference to the role that provides the services.
		/// </summary>
		protected SERVICE_PROVIDER_ENUM m_SERVICE_KIND = null;

		/// <summary>
		/// Custom short name fragments typically used by BSW modules.
		/// </summary>
		public DIAGNOSTIC_GENERIC_UDS_INTERFACESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { set {m_SHORT_NAME_FRAGMENTS = value;} get { return m_SHORT_NAME_FRAGMENTS; } }
		/// <summary>
		/// Indicate that element is a variation point.
		/// </summary>
		public VARIATION_POINT VARIATION_POINT { set {m_VARIATION_POINT = value;} get { return m_VARIATION_POINT; } }
		/// <summary>
		/// Blueprint policies as a set of policy names
		/// </summary>
		public DIAGNOSTIC_GENERIC_UDS_INTERFACEBLUEPRINT_POLICYS BLUEPRINT_POLICYS { set {m_BLUEPRINT_POLICYS = value;} get { return m_BLUEPRINT_POLICYS; } }
		/// <summary>
		/// Indicates whether the interface is used for communication with a service.
		/// </summary>
		public BOOLEAN IS_SERVICE { set {m_IS_SERVICE = value;} get { return m_IS_SERVICE; } }
		/// <summary>
		/// Name spaces that shall be used by the generator for generated code and that can be interpreted as a proposal by the generator. In addition, the package of the diagnostic class container which is assigned to an implementing diagnostic service table is also interpreted as a namespace for the code generator.
		/// </summary>
		public DIAGNOSTIC_GENERIC_UDS_INTERFACENAMESPACES NAMESPACES { set {m_NAMESPACES = value;} get { return m_NAMESPACES; } }
		/// <summary>
		/// reference to the role that provides the services.
		/// </summary>
		public SERVICE_PROVIDER_ENUM SERVICE_KIND { set {m_SERVICE_KIND = value;} get { return m_SERVICE_KIND; } }

		/// <summary>
		/// Sends the current instance of this class to a new stream in the xml format used by this library.
		/// </summary>
		/// <param name="sbXml">the stream.</param>
		/// <param name="sTag">the enclosing tag to use.</param>
		/// <param name="sType">the xsi:type of the enclosing tag to use.</param>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Runs before anything is written; the string-based FromXml makes the same call before
			// it scans.
			oop.Initialize();
			// AddToXml writes the whole element including its closing tag; this wrapper only adds
			// the carriage return and line feed after it, so an element written through ToXml ends
			// its own line.
			AddToXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
		/// <summary>
		/// Sends the current instance of this class to a new stream in the xml format used by this library.
		/// </summary>
		/// <param name="sbXml">the stream.</param>
		/// <param name="sTag">the enclosing tag to use.</param>
		/// <param name="sType">the xsi:type of the enclosing tag to use, or null to skip the emission of this attribute.</param>
		internal void AddToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The estimate adds fixed allowances to the tag length and to eight times the length
			// of each present attribute value. For example, sTag
			// "DIAGNOSTIC-GENERIC-UDS-INTERFACE" (32 characters), T of length 4 and null S and
			// UUID give 5+32+5+0+5+32+8+0+32+12 = 131. The constants 5 and 8 are added even when
			// their attribute is null.
			int nStreamPreferredMinSize =
				5 + sTag.Length + 5 + // tag and line end
				 	((m_S == null) ? 0 : (m_S.Length << 3)) + 
				5 + 	((m_T == null) ? 0 : (m_T.Length << 3)) + 
				8 + 	((m_UUID == null) ? 0 : (m_UUID.Length << 3)) + 
				32 // LongName, Desc, Category, ... sizes estimation 
				+ // XML essentials, <e>, </e>, margins, ...
				12; 

			// The estimate is handed to the writer through AddSize before the first character of
			// this element is appended.
			sbXml.AddSize((UInt32)nStreamPreferredMinSize);
			sbXml.Append('<');
			sbXml.Append(sTag);

			// The xsi:type attribute is written whenever sType is anything other than this exact
			// element name, and is left out only on an exact match.
			if (sType != "DIAGNOSTIC-GENERIC-UDS-INTERFACE")
				sbXml.Append(@" xsi:type=""DIAGNOSTIC-GENERIC-UDS-INTERFACE""");
				

			// Each attribute is written only when its field is non-null, in the order S, T, UUID.
			// The value goes through AppendEscaped and is wrapped in double quotes.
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
			// The start tag is closed and followed by a line end before the first child is
			// written.
			sbXml.Append('>', '\r', '\n');

	        // Children are written in the same order in which FromXml tries its slots. Reordering
	        // these calls would produce XML whose elements FromXml no longer finds, because it
	        // checks each slot once in sequence. A child whose field is null produces no output at
	        // all.
	        if (m_SHORT_NAME != null)
	        { m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");}
	        // This child, like ANNOTATIONS, BLUEPRINT-POLICYS and NAMESPACES, is written with only
	        // a tag name and no type name.
	        if (m_SHORT_NAME_FRAGMENTS != null)
	        { m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");}
	        if (m_LONG_NAME != null)
	        { m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");}
	        if (m_DESC != null)
	        { m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");}
	        if (m_CATEGORY != null)
	        { m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");}
	        if (m_ADMIN_DATA != null)
	        { m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");}
	        if (m_INTRODUCTION != null)
	        { m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");}
	        if (m_ANNOTATIONS != null)
	        { m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");}
	        if (m_VARIATION_POINT != null)
	        { m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");}
	        if (m_BLUEPRINT_POLICYS != null)
	        { m_BLUEPRINT_POLICYS.ToXml(sbXml, "BLUEPRINT-POLICYS");}
	        if (m_SHORT_NAME_PATTERN != null)
	        { m_SHORT_NAME_PATTERN.ToXml(sbXml, "SHORT-NAME-PATTERN", "STRING");}
	        if (m_IS_SERVICE != null)
	        { m_IS_SERVICE.ToXml(sbXml, "IS-SERVICE", "BOOLEAN");}
	        if (m_NAMESPACES != null)
	        { m_NAMESPACES.ToXml(sbXml, "NAMESPACES");}
	        if (m_SERVICE_KIND != null)
	        { m_SERVICE_KIND.ToXml(sbXml, "SERVICE-KIND", "SERVICE-PROVIDER-ENUM");}

			// The closing tag uses the same sTag as the start tag, so the caller's choice of tag
			// name applies to both ends.
			sbXml.AddEndTag(sTag);
		}

		/// <summary>
		/// Generates an instance of this class from a string assumed to be an XML content.
		/// </summary>
		/// <param name="sXml">the XML input as string.</param>
		/// <returns>an instance of this class, or null.</returns>
		/// <exception cref="XmlScanException">when load fails.</exception>
		public static DIAGNOSTIC_GENERIC_UDS_INTERFACE FromXml(string sXml)
		{
			// Same preparatory call as in ToXml, made before the scanner is created.
			oop.Initialize();
			// The scanner covers the whole string and is given the expected root element name and
			// a false flag. The using block disposes it after the internal FromXml returns or
			// throws, and the out flag is discarded here.
			using (XmlScanner scanner = new XmlScanner(sXml, "DIAGNOSTIC-GENERIC-UDS-INTERFACE", false))
				return FromXml(scanner, out _);
		}

		/// <summary>
		/// Creates an instance of this class from a string assumed to be an XML content, using an existing XmlScanner. 
		/// This is a private method of this library.
		/// </summary>
		/// <param name="xs">the XML scanner to use.</param>
		/// <param name="bScanEndTag">a boolean flag that will contain false if the caller is 
		/// responsible for testing and scanning the tag, or true if this method did it. 
		/// This warns that the caller method may be wrong, it is not supposed to manage this tag.
		/// </param>
		/// <returns>the new instance of this class, or throw an exception.</returns>
		internal unsafe static DIAGNOSTIC_GENERIC_UDS_INTERFACE FromXml(XmlScanner xs, out bool bScanEndTag)
		{ 
			// Every value read is stored on this fresh instance; any attribute or child that is
			// absent from the input leaves its field null.
			var xInstance = new DIAGNOSTIC_GENERIC_UDS_INTERFACE(); 

			// These three flags allow each attribute to be accepted once; a second S, T or UUID in
			// the same start tag throws a DuplicateAttribute exception.
			bool bS = false;
			bool bT = false;
			bool bUUID = false;
			// Each pass of this loop handles one attribute of the start tag, and the loop ends
			// only at the end of the start tag.
			while (true)
		    {
				xs.ScanTag();
		        // m_sContextTag is set to the name of the attribute about to be compared and is
		        // changed again before each later comparison in the same pass.
		        xs.ReduceSize(5);
		        xs.m_sContextTag = "S";

		        // The test reads packed characters at the read position; the read index is doubled
		        // before it is added to m_pBufferEnd, treating each character as two bytes. On a
		        // match for S the index moves past the two matched characters and scanValueString
		        // reads the attribute value.
		        if (((UInt32*)(xs.m_pBufferEnd + (xs.m_nReadIndex<<1)))[0] == 3997779u)
		        { xs.m_nReadIndex += 2;
					if (bS)
						 throw new XmlScanException(Error.DuplicateAttribute, "S", xs.m_sContent);
		        	xInstance.m_S = xs.scanValueString();
					bS = true;}
		        else    {
				xs.m_sContextTag = @"T";
		        // T is tried only when S did not match, and it uses the same two-character step.
		        if (((UInt32*)(xs.m_pBufferEnd + (xs.m_nReadIndex<<1)))[0] == 3997780u)
		        { xs.m_nReadIndex += 2;
					if (bT)
						 throw new XmlScanException(Error.DuplicateAttribute, "T", xs.m_sContent);
		        	xInstance.m_T = xs.scanValueString();
					bT = true;}
		        else    {
				xs.m_sContextTag = "UUID";
		        // UUID takes three reads: one character, eight bytes from the same position, and
		        // one character four positions further on. After a match the index moves five
		        // characters.
		        if ( ((UInt16*)(xs.m_pBufferEnd + (xs.m_nReadIndex<<1)))[0] == 85 && 
		        	 ((UInt64*)(xs.m_pBufferEnd + (xs.m_nReadIndex<<1)))[0] == 19140611954507861uL && 
		             ((UInt16*)(xs.m_pBufferEnd + ((xs.m_nReadIndex + 4)<<1)))[0] == 61)
		        { xs.m_nReadIndex += 5;
					if (bUUID)
						 throw new XmlScanException(Error.DuplicateAttribute, "UUID", xs.m_sContent);
		        	xInstance.m_UUID = xs.scanValueString();
					bUUID = true;}
                else {
					// When none of the three attributes matched, a next character of 62, or 47
					// followed by 62, ends the start tag and the loop. Any other attribute is
					// passed over by SkipAttribute, so unknown attributes are ignored rather than
					// rejected.
					if (((UInt16*)(xs.m_pBufferEnd + (xs.m_nReadIndex<<1)))[0] == 62 || 
						(((UInt16*)(xs.m_pBufferEnd + (xs.m_nReadIndex<<1)))[0] == 47 && ((UInt16*)(xs.m_pBufferEnd + ((xs.m_nReadIndex + 1)<<1)))[0] == 62))
						break;
					xs.SkipAttribute();
				}}}
            }
		    
		    // The attribute context is cleared once the loop has ended.
		    xs.m_sContextTag = null; // attributes consumed.
		    // bScanEndTag starts as true and is returned to the caller through the out parameter.
		    // When the next character is 62 it is consumed and the flag stays true, meaning the
		    // element has content to read; otherwise ScanEndTag decides the flag.
		    bScanEndTag = true;
		    if (((UInt16*)(xs.m_pBufferEnd + (xs.m_nReadIndex<<1)))[0] == 62uL)
		    	{xs.m_nReadIndex++;}
		    	else bScanEndTag = xs.ScanEndTag();
		    	
		    // Children are read only when the element has content. Otherwise the final else branch
		    // does a single ScanTag, and the instance comes back with attributes only.
		    if (bScanEndTag)
		    {
				// Every child slot follows the same steps. The code calls ScanTag, raises
				// m_nContextLevel and stores the expected tag name in m_asContextTags at that
				// level. It then calls ReduceSize with the name length plus two and compares the
				// text at the read position with the start tag.
				xs.ScanTag();
		        xs.m_nContextLevel++;
				xs.m_asContextTags[xs.m_nContextLevel] = "SHORT-NAME";
		        xs.ReduceSize(12);
				// SHORT-NAME is the one mandatory child. Its name has 10 characters, so ReduceSize
				// gets 12, HasSize gets 11 and the index moves 11 characters past the tag opening.
				// If the tag does not match, or HasSize fails within the same condition, an
				// XmlTagExpected exception is thrown.
				if(((UInt16*)(xs.m_pBufferEnd + ((xs.m_nReadIndex+0)<<1)))[0] == 60 && ((UInt16*)(xs.m_pBufferEnd + (xs.m_nReadIndex <<1)))[1] == 83 && 
			((UInt64*)(xs.m_pBufferEnd + ((xs.m_nReadIndex+1)<<1)))[0] == 23081287397408851uL && 
				((UInt64*)(xs.m_pBufferEnd + ((xs.m_nReadIndex+5)<<1)))[0] == 18296208496590932uL && 
				((UInt32*)(xs.m_pBufferEnd + ((xs.m_nReadIndex+9)<<1)))[0] == 4522061u && xs.HasSize(11))
				{ xs.m_nReadIndex += 11;
					// The child's FromXml reads the element's attributes and body. When its out
					// flag comes back true, this method must itself match and consume the closing
					// tag.
					xInstance.m_SHORT_NAME = IDENTIFIER.FromXml(xs, out bool p305227012);
					if (p305227012)
		        	{
						// Closing-tag check: ReduceSize gets the name length plus three (13 here).
						// The text must match the closing tag, or Raise is called with the tag
						// name. The index then moves 12 characters, two more than the name length.
						xs.ReduceSize(13);
				        if (!(((UInt32*)(xs.m_pBufferEnd + (xs.m_nReadIndex<<1)))[0] == 3080252 && 
				        ((UInt64*)(xs.m_pBufferEnd + ((xs.m_nReadIndex + 2)<<1)))[0] == 23081287397408851uL && 
				        ((UInt64*)(xs.m_pBufferEnd + ((xs.m_nReadIndex + 6)<<1)))[0] == 18296208496590932uL && 
				        ((UInt32*)(xs.m_pBufferEnd + ((xs.m_nReadIndex + 10)<<1)))[0] == 4522061u)) 
				        	xs.Raise("SHORT-NAME");
				        	
						xs.m_nReadIndex += 12;
				        // A single character 62 directly after the closing name is consumed here;
				        // anything else at that position is handed to SkipEndTag.
				        if (((UInt16*)(xs.m_pBufferEnd + (xs.m_nReadIndex<<1)))[0] == 62uL)
				        	{xs.m_nReadIndex++;}
				        	else xs.SkipEndTag();
			        }
				}
				else               { throw new XmlScanException(Error.XmlTagExpected, "SHORT-NAME", xs.m_sContent); }
		        // The context level drops back before the next ScanTag, so every slot uses the
		        // same depth in m_asContextTags.
		        xs.m_nContextLevel--;
				xs.ScanTag();
		        xs.m_nContextLevel++;
				// SHORT-NAME-FRAGMENTS and every later child are optional. When a comparison
				// fails, no exception is thrown and this method leaves the read index unchanged,
				// so the same text is tried against the next slot.
				xs.m_asContextTags[xs.m_nContextLevel] = "SHORT-NAME-FRAGMENTS";
		        xs.ReduceSize(22);
				if(((UInt16*)(xs.m_pBufferEnd + ((xs.m_nReadIndex+0)<<1)))[0] == 60 && ((UInt16*)(xs.m_pBufferEnd + (xs.m_nReadIndex <<1)))[1] == 83 && 
			((UInt64*)(xs.m_pBufferEnd + ((xs.m_nReadIndex+1)<<1)))[0] == 23081287397408851uL && 
				((UInt64*)(xs.m_pBufferEnd + ((xs.m_nReadIndex+5)<<1)))[0] == 18296208496590932uL && 
				((UInt64*)(xs.m_pBufferEnd + ((xs.m_nReadIndex+9)<<1)))[0] == 19703441647796301uL && 
				((UInt64*)(xs.m_pBufferEnd + ((xs.m_nReadIndex+13)<<1)))[0] == 21673878153658450uL && 
				((UInt64*)(xs.m_pBufferEnd + ((xs.m_nReadIndex+17)<<1)))[0] == 23362783849349189uL && xs.HasSize(21))
				{ xs.m_nReadIndex += 21;
					xInstance.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_GENERIC_UDS_INTERFACESHORT_NAME_FRAGMENTS.FromXml(xs, out bool p305227013);
					if (p305227013)
		        	{
						xs.ReduceSize(23);
				        if (!(((UInt32*)(xs.m_pBufferEnd + (xs.m_nReadIndex<<1)))[0] == 3080252 && 
				        ((UInt64*)(xs.m_pBufferEnd + ((xs.m_nReadIndex + 2)<<1)))[0] == 23081287397408851uL && 
				        ((UInt64*)(xs.m_pBufferEnd + ((xs.m_nReadIndex + 6)<<1)))[0] == 18296208496590932uL && 
				        ((UInt64*)(xs.m_pBufferEnd + ((xs.m_nReadIndex + 10)<<1)))[0] == 19703441647796301uL && 
				        ((UInt64*)(xs.m_pBufferEnd + ((xs.m_nReadIndex + 14)<<1)))[0] == 21673878153658450uL && 
				        ((UInt64*)(xs.m_pBufferEnd + ((xs.m_nReadIndex + 18)<<1)))[0] == 23362783849349189uL)) 
				        	xs.Raise("SHORT-NAME-FRAGMENTS");
				        	
						// The closing tag matched here is 22 characters, the 20-character name
						// plus two, so the index moves 22.
						xs.m_nReadIndex += 22;
				        if (((UInt16*)(xs.m_pBufferEnd + (xs.m_nReadIndex<<1)))[0] == 62uL)
				        	{xs.m_nReadIndex++;}
				        	else xs.SkipEndTag();
			        }
				}
		        xs.m_nContextLevel--;
				xs.ScanTag();
		        xs.m_nContextLevel++;
				xs.m_asContextTags[xs.m_nContextLevel] = "LONG-NAME";
		        // LONG-NAME has 9 characters: ReduceSize(11), HasSize(10), then a 10-character
		        // advance past the tag opening.
		        xs.ReduceSize(11);
				if(((UInt16*)(xs.m_pBufferEnd + ((xs.m_nReadIndex+0)<<1)))[0] == 60 && ((UInt16*)(xs.m_pBufferEnd + (xs.m_nReadIndex <<1)))[1] == 76 && 
			((UInt64*)(xs.m_pBufferEnd + ((xs.m_nReadIndex+1)<<1)))[0] == 19985058359083084uL && 
				((UInt64*)(xs.m_pBufferEnd + ((xs.m_nReadIndex+5)<<1)))[0] == 21673852384706605uL && 
				((UInt16*)(xs.m_pBufferEnd + ((xs.m_nReadIndex+9)<<1)))[0] == 69uL && xs.HasSize(10))
				{ xs.m_nReadIndex += 10;
					// The body is read by MULTILANGUAGE_LONG_NAME, the type that AddToXml writes
					// this child with.
					xInstance.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(xs, out bool p305227014);
					if (p305227014)
		        	{
						xs.ReduceSize(12);
				        if (!(((UInt32*)(xs.m_pBufferEnd + (xs.m_nReadIndex<<1)))[0] == 3080252 && 
				        ((UInt64*)(xs.m_pBufferEnd + ((xs.m_nReadIndex + 2)<<1)))[0] == 19985058359083084uL && 
				        ((UInt64*)(xs.m_pBufferEnd + ((xs.m_nReadIndex + 6)<<1)))[0] == 21673852384706605uL && 
				        ((UInt16*)(xs.m_pBufferEnd + ((xs.m_nReadIndex + 10)<<1)))[0] == 69uL)) 
				        	xs.Raise("LONG-NAME");
				        	
						xs.m_nReadIndex += 11;
				        if (((UInt16*)(xs.m_pBufferEnd + (xs.m_nReadIndex<<1)))[0] == 62uL)
				        	{xs.m_nReadIndex++;}
				        	else xs.SkipEndTag();
			        }
				}
		        xs.m_nContextLevel--;
				xs.ScanTag();
		        xs.m_nContextLevel++;
				xs.m_asContextTags[xs.m_nContextLevel] = "DESC";
		        xs.ReduceSize(6);
				// DESC is the shortest tag, 4 characters, so one eight-byte read covers the name
				// after the first two characters: ReduceSize(6), HasSize(5) and a 5-character
				// advance.
				if(((UInt16*)(xs.m_pBufferEnd + ((xs.m_nReadIndex+0)<<1)))[0] == 60 && ((UInt16*)(xs.m_pBufferEnd + (xs.m_nReadIndex <<1)))[1] == 68 && 
			((UInt64*)(xs.m_pBufferEnd + ((xs.m_nReadIndex+1)<<1)))[0] == 18859179926421572uL && xs.HasSize(5))
				{ xs.m_nReadIndex += 5;
					xInstance.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(xs, out bool p305227015);
					if (p305227015)
		        	{
						xs.ReduceSize(7);
				        // The closing DESC check needs only a four-byte read and one eight-byte
				        // read before the 6-character advance.
				        if (!(((UInt32*)(xs.m_pBufferEnd + (xs.m_nReadIndex<<1)))[0] == 3080252 && 
				        ((UInt64*)(xs.m_pBufferEnd + ((xs.m_nReadIndex + 2)<<1)))[0] == 18859179926421572uL)) 
				        	xs.Raise("DESC");
				        	
						xs.m_nReadIndex += 6;
				        if (((UInt16*)(xs.m_pBufferEnd + (xs.m_nReadIndex<<1)))[0] == 62uL)
				        	{xs.m_nReadIndex++;}
				        	else xs.SkipEndTag();
			        }
				}
		        xs.m_nContextLevel--;
				xs.ScanTag();
		        xs.m_nContextLevel++;
				xs.m_asContextTags[xs.m_nContextLevel] = "CATEGORY";
		        xs.ReduceSize(10);
				if(((UInt16*)(xs.m_pBufferEnd + ((xs.m_nReadIndex+0)<<1)))[0] == 60 && ((UInt16*)(xs.m_pBufferEnd + (xs.m_nReadIndex <<1)))[1] == 67 && 
			((UInt64*)(xs.m_pBufferEnd + ((xs.m_nReadIndex+1)<<1)))[0] == 19422134174548035uL && 
				((UInt64*)(xs.m_pBufferEnd + ((xs.m_nReadIndex+5)<<1)))[0] == 25051625119744071uL && xs.HasSize(9))
				{ xs.m_nReadIndex += 9;
					// CATEGORY is read as a CATEGORY_STRING, matching the type name used on
					// output.
					xInstance.m_CATEGORY = CATEGORY_STRING.FromXml(xs, out bool p305227016);
					if (p305227016)
		        	{
						xs.ReduceSize(11);
				        if (!(((UInt32*)(xs.m_pBufferEnd + (xs.m_nReadIndex<<1)))[0] == 3080252 && 
				        ((UInt64*)(xs.m_pBufferEnd + ((xs.m_nReadIndex + 2)<<1)))[0] == 19422134174548035uL && 
				        ((UInt64*)(xs.m_pBufferEnd + ((xs.m_nReadIndex + 6)<<1)))[0] == 25051625119744071uL)) 
				        	xs.Raise("CATEGORY");
				        	
						xs.m_nReadIndex += 10;
				        if (((UInt16*)(xs.m_pBufferEnd + (xs.m_nReadIndex<<1)))[0] == 62uL)
				        	{xs.m_nReadIndex++;}
				        	else xs.SkipEndTag();
			        }
				}
		        xs.m_nContextLevel--;
				xs.ScanTag();
		        xs.m_nContextLevel++;
				xs.m_asContextTags[xs.m_nContextLevel] = "ADMIN-DATA";
		        xs.ReduceSize(12);
				if(((UInt16*)(xs.m_pBufferEnd + ((xs.m_nReadIndex+0)<<1)))[0] == 60 && ((UInt16*)(xs.m_pBufferEnd + (xs.m_nReadIndex <<1)))[1] == 65 && 
			((UInt64*)(xs.m_pBufferEnd + ((xs.m_nReadIndex+1)<<1)))[0] == 20548004016816193uL && 
				((UInt64*)(xs.m_pBufferEnd + ((xs.m_nReadIndex+5)<<1)))[0] == 18296165546917966uL && 
				((UInt32*)(xs.m_pBufferEnd + ((xs.m_nReadIndex+9)<<1)))[0] == 4259924u && xs.HasSize(11))
				{ xs.m_nReadIndex += 11;
					// The result is assigned whether or not the child had content; only the
					// closing-tag handling depends on the out flag.
					xInstance.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(xs, out bool p305227017);
					if (p305227017)
		        	{
						xs.ReduceSize(13);
				        if (!(((UInt32*)(xs.m_pBufferEnd + (xs.m_nReadIndex<<1)))[0] == 3080252 && 
				        ((UInt64*)(xs.m_pBufferEnd + ((xs.m_nReadIndex + 2)<<1)))[0] == 20548004016816193uL && 
				        ((UInt64*)(xs.m_pBufferEnd + ((xs.m_nReadIndex + 6)<<1)))[0] == 18296165546917966uL && 
				        ((UInt32*)(xs.m_pBufferEnd + ((xs.m_nReadIndex + 10)<<1)))[0] == 4259924u)) 
				        	xs.Raise("ADMIN-DATA");
				        	
						xs.m_nReadIndex += 12;
				        if (((UInt16*)(xs.m_pBufferEnd + (xs.m_nReadIndex<<1)))[0] == 62uL)
				        	{xs.m_nReadIndex++;}
				        	else xs.SkipEndTag();
			        }
				}
		        xs.m_nContextLevel--;
				xs.ScanTag();
		        xs.m_nContextLevel++;
				xs.m_asContextTags[xs.m_nContextLevel] = "INTRODUCTION";
		        xs.ReduceSize(14);
				if(((UInt16*)(xs.m_pBufferEnd + ((xs.m_nReadIndex+0)<<1)))[0] == 60 && ((UInt16*)(xs.m_pBufferEnd + (xs.m_nReadIndex <<1)))[1] == 73 && 
			((UInt64*)(xs.m_pBufferEnd + ((xs.m_nReadIndex+1)<<1)))[0] == 23081308872638537uL && 
				((UInt64*)(xs.m_pBufferEnd + ((xs.m_nReadIndex+5)<<1)))[0] == 18859188516290639uL && 
				((UInt64*)(xs.m_pBufferEnd + ((xs.m_nReadIndex+9)<<1)))[0] == 21955387490631764uL && xs.HasSize(13))
				{ xs.m_nReadIndex += 13;
					// INTRODUCTION, 12 characters, is read by DOCUMENTATION_BLOCK with a
					// 13-character advance into the tag.
					xInstance.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(xs, out bool p305227018);
					if (p305227018)
		        	{
						xs.ReduceSize(15);
				        if (!(((UInt32*)(xs.m_pBufferEnd + (xs.m_nReadIndex<<1)))[0] == 3080252 && 
				        ((UInt64*)(xs.m_pBufferEnd + ((xs.m_nReadIndex + 2)<<1)))[0] == 23081308872638537uL && 
				        ((UInt64*)(xs.m_pBufferEnd + ((xs.m_nReadIndex + 6)<<1)))[0] == 18859188516290639uL && 
				        ((UInt64*)(xs.m_pBufferEnd + ((xs.m_nReadIndex + 10)<<1)))[0] == 21955387490631764uL)) 
				        	xs.Raise("INTRODUCTION");
				        	
						xs.m_nReadIndex += 14;
				        if (((UInt16*)(xs.m_pBufferEnd + (xs.m_nReadIndex<<1)))[0] == 62uL)
				        	{xs.m_nReadIndex++;}
				        	else xs.SkipEndTag();
			        }
				}
		        xs.m_nContextLevel--;
				xs.ScanTag();
		        xs.m_nContextLevel++;
				xs.m_asContextTags[xs.m_nContextLevel] = "ANNOTATIONS";
		        xs.ReduceSize(13);
				if(((UInt16*)(xs.m_pBufferEnd + ((xs.m_nReadIndex+0)<<1)))[0] == 60 && ((UInt16*)(xs.m_pBufferEnd + (xs.m_nReadIndex <<1)))[1] == 65 && 
			((UInt64*)(xs.m_pBufferEnd + ((xs.m_nReadIndex+1)<<1)))[0] == 22236858172702785uL && 
				((UInt64*)(xs.m_pBufferEnd + ((xs.m_nReadIndex+5)<<1)))[0] == 20548034081390676uL && 
				((UInt32*)(xs.m_pBufferEnd + ((xs.m_nReadIndex+9)<<1)))[0] == 5111887u && 
				((UInt16*)(xs.m_pBufferEnd + ((xs.m_nReadIndex+11)<<1)))[0] == 83uL && xs.HasSize(12))
				{ xs.m_nReadIndex += 12;
					// ANNOTATIONS, 11 characters, needs a two-byte read at the end because its
					// length is not a multiple of four characters.
					xInstance.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(xs, out bool p305227019);
					if (p305227019)
		        	{
						xs.ReduceSize(14);
				        if (!(((UInt32*)(xs.m_pBufferEnd + (xs.m_nReadIndex<<1)))[0] == 3080252 && 
				        ((UInt64*)(xs.m_pBufferEnd + ((xs.m_nReadIndex + 2)<<1)))[0] == 22236858172702785uL && 
				        ((UInt64*)(xs.m_pBufferEnd + ((xs.m_nReadIndex + 6)<<1)))[0] == 20548034081390676uL && 
				        ((UInt32*)(xs.m_pBufferEnd + ((xs.m_nReadIndex + 10)<<1)))[0] == 5111887u && 
				        ((UInt16*)(xs.m_pBufferEnd + ((xs.m_nReadIndex + 12)<<1)))[0] == 83uL)) 
				        	xs.Raise("ANNOTATIONS");
				        	
						xs.m_nReadIndex += 13;
				        if (((UInt16*)(xs.m_pBufferEnd + (xs.m_nReadIndex<<1)))[0] == 62uL)
				        	{xs.m_nReadIndex++;}
				        	else xs.SkipEndTag();
			        }
				}
		        xs.m_nContextLevel--;
				xs.ScanTag();
		        xs.m_nContextLevel++;
				xs.m_asContextTags[xs.m_nContextLevel] = "VARIATION-POINT";
		        xs.ReduceSize(17);
				if(((UInt16*)(xs.m_pBufferEnd + ((xs.m_nReadIndex+0)<<1)))[0] == 60 && ((UInt16*)(xs.m_pBufferEnd + (xs.m_nReadIndex <<1)))[1] == 86 && 
			((UInt64*)(xs.m_pBufferEnd + ((xs.m_nReadIndex+1)<<1)))[0] == 20548025491456086uL && 
				((UInt64*)(xs.m_pBufferEnd + ((xs.m_nReadIndex+5)<<1)))[0] == 22236836698259521uL && 
				((UInt64*)(xs.m_pBufferEnd + ((xs.m_nReadIndex+9)<<1)))[0] == 22236866760474702uL && 
				((UInt32*)(xs.m_pBufferEnd + ((xs.m_nReadIndex+13)<<1)))[0] == 5111881u && 
				((UInt16*)(xs.m_pBufferEnd + ((xs.m_nReadIndex+15)<<1)))[0] == 84uL && xs.HasSize(16))
				{ xs.m_nReadIndex += 16;
					// VARIATION-POINT, 15 characters, is read by the VARIATION_POINT type;
					// ReduceSize gets 17, and the closing check advances 17.
					xInstance.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(xs, out bool p305227020);
					if (p305227020)
		        	{
						xs.ReduceSize(18);
				        if (!(((UInt32*)(xs.m_pBufferEnd + (xs.m_nReadIndex<<1)))[0] == 3080252 && 
				        ((UInt64*)(xs.m_pBufferEnd + ((xs.m_nReadIndex + 2)<<1)))[0] == 20548025491456086uL && 
				        ((UInt64*)(xs.m_pBufferEnd + ((xs.m_nReadIndex + 6)<<1)))[0] == 22236836698259521uL && 
				        ((UInt64*)(xs.m_pBufferEnd + ((xs.m_nReadIndex + 10)<<1)))[0] == 22236866760474702uL && 
				        ((UInt32*)(xs.m_pBufferEnd + ((xs.m_nReadIndex + 14)<<1)))[0] == 5111881u && 
				        ((UInt16*)(xs.m_pBufferEnd + ((xs.m_nReadIndex + 16)<<1)))[0] == 84uL)) 
				        	xs.Raise("VARIATION-POINT");
				        	
						xs.m_nReadIndex += 17;
				        if (((UInt16*)(xs.m_pBufferEnd + (xs.m_nReadIndex<<1)))[0] == 62uL)
				        	{xs.m_nReadIndex++;}
				        	else xs.SkipEndTag();
			        }
				}
		        xs.m_nContextLevel--;
				xs.ScanTag();
		        xs.m_nContextLevel++;
				xs.m_asContextTags[xs.m_nContextLevel] = "BLUEPRINT-POLICYS";
		        xs.ReduceSize(19);
				if(((UInt16*)(xs.m_pBufferEnd + ((xs.m_nReadIndex+0)<<1)))[0] == 60 && ((UInt16*)(xs.m_pBufferEnd + (xs.m_nReadIndex <<1)))[1] == 66 && 
			((UInt64*)(xs.m_pBufferEnd + ((xs.m_nReadIndex+1)<<1)))[0] == 19422138470236226uL && 
				((UInt64*)(xs.m_pBufferEnd + ((xs.m_nReadIndex+5)<<1)))[0] == 21955361721417808uL && 
				((UInt64*)(xs.m_pBufferEnd + ((xs.m_nReadIndex+9)<<1)))[0] == 22236866760474708uL && 
				((UInt64*)(xs.m_pBufferEnd + ((xs.m_nReadIndex+13)<<1)))[0] == 25051560694841420uL && 
				((UInt16*)(xs.m_pBufferEnd + ((xs.m_nReadIndex+17)<<1)))[0] == 83uL && xs.HasSize(18))
				{ xs.m_nReadIndex += 18;
					// BLUEPRINT-POLICYS, 17 characters, uses ReduceSize(19) for its start tag and
					// ReduceSize(20) for its closing tag.
					xInstance.m_BLUEPRINT_POLICYS = DIAGNOSTIC_GENERIC_UDS_INTERFACEBLUEPRINT_POLICYS.FromXml(xs, out bool p305227021);
					if (p305227021)
		        	{
						xs.ReduceSize(20);
				        if (!(((UInt32*)(xs.m_pBufferEnd + (xs.m_nReadIndex<<1)))[0] == 3080252 && 
				        ((UInt64*)(xs.m_pBufferEnd + ((xs.m_nReadIndex + 2)<<1)))[0] == 19422138470236226uL && 
				        ((UInt64*)(xs.m_pBufferEnd + ((xs.m_nReadIndex + 6)<<1)))[0] == 21955361721417808uL && 
				        ((UInt64*)(xs.m_pBufferEnd + ((xs.m_nReadIndex + 10)<<1)))[0] == 22236866760474708uL && 
				        ((UInt64*)(xs.m_pBufferEnd + ((xs.m_nReadIndex + 14)<<1)))[0] == 25051560694841420uL && 
				        ((UInt16*)(xs.m_pBufferEnd + ((xs.m_nReadIndex + 18)<<1)))[0] == 83uL)) 
				        	xs.Raise("BLUEPRINT-POLICYS");
				        	
						xs.m_nReadIndex += 19;
				        if (((UInt16*)(xs.m_pBufferEnd + (xs.m_nReadIndex<<1)))[0] == 62uL)
				        	{xs.m_nReadIndex++;}
				        	else xs.SkipEndTag();
			        }
				}
		        xs.m_nContextLevel--;
				xs.ScanTag();
		        xs.m_nContextLevel++;
				xs.m_asContextTags[xs.m_nContextLevel] = "SHORT-NAME-PATTERN";
		        xs.ReduceSize(20);
				if(((UInt16*)(xs.m_pBufferEnd + ((xs.m_nReadIndex+0)<<1)))[0] == 60 && ((UInt16*)(xs.m_pBufferEnd + (xs.m_nReadIndex <<1)))[1] == 83 && 
			((UInt64*)(xs.m_pBufferEnd + ((xs.m_nReadIndex+1)<<1)))[0] == 23081287397408851uL && 
				((UInt64*)(xs.m_pBufferEnd + ((xs.m_nReadIndex+5)<<1)))[0] == 18296208496590932uL && 
				((UInt64*)(xs.m_pBufferEnd + ((xs.m_nReadIndex+9)<<1)))[0] == 22518191414902861uL && 
				((UInt64*)(xs.m_pBufferEnd + ((xs.m_nReadIndex+13)<<1)))[0] == 19422134175793217uL && 
				((UInt32*)(xs.m_pBufferEnd + ((xs.m_nReadIndex+17)<<1)))[0] == 5111890u && xs.HasSize(19))
				{ xs.m_nReadIndex += 19;
					// SHORT-NAME-PATTERN shares its first ten name characters with SHORT-NAME, and
					// both checks read the same two eight-byte values at those positions. It is
					// still told apart because its tail reads differ and it sits in a later slot.
					xInstance.m_SHORT_NAME_PATTERN = STRING.FromXml(xs, out bool p305227022);
					if (p305227022)
		        	{
						xs.ReduceSize(21);
				        if (!(((UInt32*)(xs.m_pBufferEnd + (xs.m_nReadIndex<<1)))[0] == 3080252 && 
				        ((UInt64*)(xs.m_pBufferEnd + ((xs.m_nReadIndex + 2)<<1)))[0] == 23081287397408851uL && 
				        ((UInt64*)(xs.m_pBufferEnd + ((xs.m_nReadIndex + 6)<<1)))[0] == 18296208496590932uL && 
				        ((UInt64*)(xs.m_pBufferEnd + ((xs.m_nReadIndex + 10)<<1)))[0] == 22518191414902861uL && 
				        ((UInt64*)(xs.m_pBufferEnd + ((xs.m_nReadIndex + 14)<<1)))[0] == 19422134175793217uL && 
				        ((UInt32*)(xs.m_pBufferEnd + ((xs.m_nReadIndex + 18)<<1)))[0] == 5111890u)) 
				        	xs.Raise("SHORT-NAME-PATTERN");
				        	
						xs.m_nReadIndex += 20;
				        if (((UInt16*)(xs.m_pBufferEnd + (xs.m_nReadIndex<<1)))[0] == 62uL)
				        	{xs.m_nReadIndex++;}
				        	else xs.SkipEndTag();
			        }
				}
		        xs.m_nContextLevel--;
				xs.ScanTag();
		        xs.m_nContextLevel++;
				xs.m_asContextTags[xs.m_nContextLevel] = "IS-SERVICE";
		        xs.ReduceSize(12);
				if(((UInt16*)(xs.m_pBufferEnd + ((xs.m_nReadIndex+0)<<1)))[0] == 60 && ((UInt16*)(xs.m_pBufferEnd + (xs.m_nReadIndex <<1)))[1] == 73 && 
			((UInt64*)(xs.m_pBufferEnd + ((xs.m_nReadIndex+1)<<1)))[0] == 23362616345952329uL && 
				((UInt64*)(xs.m_pBufferEnd + ((xs.m_nReadIndex+5)<<1)))[0] == 20548042672439365uL && 
				((UInt32*)(xs.m_pBufferEnd + ((xs.m_nReadIndex+9)<<1)))[0] == 4522051u && xs.HasSize(11))
				{ xs.m_nReadIndex += 11;
					// IS-SERVICE is read as a BOOLEAN object, so a missing element leaves
					// m_IS_SERVICE null rather than false.
					xInstance.m_IS_SERVICE = BOOLEAN.FromXml(xs, out bool p305227023);
					if (p305227023)
		        	{
						xs.ReduceSize(13);
				        if (!(((UInt32*)(xs.m_pBufferEnd + (xs.m_nReadIndex<<1)))[0] == 3080252 && 
				        ((UInt64*)(xs.m_pBufferEnd + ((xs.m_nReadIndex + 2)<<1)))[0] == 23362616345952329uL && 
				        ((UInt64*)(xs.m_pBufferEnd + ((xs.m_nReadIndex + 6)<<1)))[0] == 20548042672439365uL && 
				        ((UInt32*)(xs.m_pBufferEnd + ((xs.m_nReadIndex + 10)<<1)))[0] == 4522051u)) 
				        	xs.Raise("IS-SERVICE");
				        	
						xs.m_nReadIndex += 12;
				        if (((UInt16*)(xs.m_pBufferEnd + (xs.m_nReadIndex<<1)))[0] == 62uL)
				        	{xs.m_nReadIndex++;}
				        	else xs.SkipEndTag();
			        }
				}
		        xs.m_nContextLevel--;
				xs.ScanTag();
		        xs.m_nContextLevel++;
				xs.m_asContextTags[xs.m_nContextLevel] = "NAMESPACES";
		        xs.ReduceSize(12);
				if(((UInt16*)(xs.m_pBufferEnd + ((xs.m_nReadIndex+0)<<1)))[0] == 60 && ((UInt16*)(xs.m_pBufferEnd + (xs.m_nReadIndex <<1)))[1] == 78 && 
			((UInt64*)(xs.m_pBufferEnd + ((xs.m_nReadIndex+1)<<1)))[0] == 19422104109776974uL && 
				((UInt64*)(xs.m_pBufferEnd + ((xs.m_nReadIndex+5)<<1)))[0] == 18859102617731155uL && 
				((UInt32*)(xs.m_pBufferEnd + ((xs.m_nReadIndex+9)<<1)))[0] == 5439557u && xs.HasSize(11))
				{ xs.m_nReadIndex += 11;
					// NAMESPACES, 10 characters, follows the same step sizes as SHORT-NAME: 12 and
					// 11 for the start tag, 13 and 12 for the closing tag.
					xInstance.m_NAMESPACES = DIAGNOSTIC_GENERIC_UDS_INTERFACENAMESPACES.FromXml(xs, out bool p305227024);
					if (p305227024)
		        	{
						xs.ReduceSize(13);
				        if (!(((UInt32*)(xs.m_pBufferEnd + (xs.m_nReadIndex<<1)))[0] == 3080252 && 
				        ((UInt64*)(xs.m_pBufferEnd + ((xs.m_nReadIndex + 2)<<1)))[0] == 19422104109776974uL && 
				        ((UInt64*)(xs.m_pBufferEnd + ((xs.m_nReadIndex + 6)<<1)))[0] == 18859102617731155uL && 
				        ((UInt32*)(xs.m_pBufferEnd + ((xs.m_nReadIndex + 10)<<1)))[0] == 5439557u)) 
				        	xs.Raise("NAMESPACES");
				        	
						xs.m_nReadIndex += 12;
				        if (((UInt16*)(xs.m_pBufferEnd + (xs.m_nReadIndex<<1)))[0] == 62uL)
				        	{xs.m_nReadIndex++;}
				        	else xs.SkipEndTag();
			        }
				}
		        xs.m_nContextLevel--;
				xs.ScanTag();
		        xs.m_nContextLevel++;
				xs.m_asContextTags[xs.m_nContextLevel] = "SERVICE-KIND";
		        xs.ReduceSize(14);
				if(((UInt16*)(xs.m_pBufferEnd + ((xs.m_nReadIndex+0)<<1)))[0] == 60 && ((UInt16*)(xs.m_pBufferEnd + (xs.m_nReadIndex <<1)))[1] == 83 && 
			((UInt64*)(xs.m_pBufferEnd + ((xs.m_nReadIndex+1)<<1)))[0] == 24207200188956755uL && 
				((UInt64*)(xs.m_pBufferEnd + ((xs.m_nReadIndex+5)<<1)))[0] == 12666670309113929uL && 
				((UInt64*)(xs.m_pBufferEnd + ((xs.m_nReadIndex+9)<<1)))[0] == 19140633428557899uL && xs.HasSize(13))
				{ xs.m_nReadIndex += 13;
					// SERVICE-KIND is the last slot; it uses ReduceSize(14), HasSize(13) and a
					// 13-character advance.
					xInstance.m_SERVICE_KIND = SERVICE_PROVIDER_ENUM.FromXml(xs, out bool p305227025);
					if (p305227025)
		        	{
						xs.ReduceSize(15);
				        if (!(((UInt32*)(xs.m_pBufferEnd + (xs.m_nReadIndex<<1)))[0] == 3080252 && 
				        ((UInt64*)(xs.m_pBufferEnd + ((xs.m_nReadIndex + 2)<<1)))[0] == 24207200188956755uL && 
				        ((UInt64*)(xs.m_pBufferEnd + ((xs.m_nReadIndex + 6)<<1)))[0] == 12666670309113929uL && 
				        ((UInt64*)(xs.m_pBufferEnd + ((xs.m_nReadIndex + 10)<<1)))[0] == 19140633428557899uL)) 
				        	xs.Raise("SERVICE-KIND");
				        	
						xs.m_nReadIndex += 14;
				        if (((UInt16*)(xs.m_pBufferEnd + (xs.m_nReadIndex<<1)))[0] == 62uL)
				        	{xs.m_nReadIndex++;}
				        	else xs.SkipEndTag();
			        }
				}
		        // After the last slot the level is lowered and one more ScanTag runs. A child that
		        // appeared out of this order was not matched by any slot and is not stored on the
		        // instance.
		        xs.m_nContextLevel--;
				xs.ScanTag();   }
		    else    xs.ScanTag();
		    // The instance is returned in both branches; any child or attribute that was not found
		    // stays null.
		    return xInstance; 
		}
	}
}
