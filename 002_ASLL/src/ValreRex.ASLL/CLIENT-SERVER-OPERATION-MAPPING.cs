/*
 * Writes an element with optional S and T attributes and up to four optional child elements as XML
 * text, and reads that element back with a pointer-based scanner. ToXml prepares the runtime and
 * calls __Serialize, which writes the start tag, the attributes, each non-null child in a fixed
 * order, and the end tag. FromXml opens a scanner over a string and hands it to __GetXmlScanner,
 * which also receives the scanner for each child type it reads. Reading accepts the attributes in
 * any order, but the children only in the written order; each child type parses itself, and this
 * code then checks that child's closing tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CLIENT_SERVER_OPERATION_MAPPING;
using System;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;
using vx = ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	using vxr = XmlScanner;

	/// <summary>
	/// Xml schema type class CLIENT-SERVER-OPERATION-MAPPING.
	/// </summary>
	public partial class CLIENT_SERVER_OPERATION_MAPPING : ARObjectBase
	{
		/// <summary>
		/// Each field holds one child element, and null means absent. Null fields are skipped on
		/// write, and a field stays null when its element is not found on read.
		/// </summary>
		protected CLIENT_SERVER_OPERATION_MAPPINGARGUMENT_MAPPINGS m_ARGUMENT_MAPPINGS;
		protected CLIENT_SERVER_OPERATION_MAPPINGFIRST_OPERATION_REF m_FIRST_OPERATION_REF;
		protected CLIENT_SERVER_OPERATION_MAPPINGFIRST_TO_SECOND_DATA_TRANSFORMATION_REF m_FIRST_TO_SECOND_DATA_TRANSFORMATION_REF;
		protected CLIENT_SERVER_OPERATION_MAPPINGSECOND_OPERATION_REF m_SECOND_OPERATION_REF;
	
		/// <summary>
		/// Gets/Sets a value of type 'CLIENT_SERVER_OPERATION_MAPPINGARGUMENT_MAPPINGS' (Single Element).
		/// </summary>
		public CLIENT_SERVER_OPERATION_MAPPINGARGUMENT_MAPPINGS ARGUMENT_MAPPINGS 
		{ 
			// Plain field access with no checks. Assigning null removes the element from the next
			// serialization.
			get { return m_ARGUMENT_MAPPINGS; }
			set { m_ARGUMENT_MAPPINGS = value; }
		}
	
		/// <summary>
		/// Gets/Sets a value of type 'CLIENT_SERVER_OPERATION_MAPPINGFIRST_OPERATION_REF' (Single Element).
		/// </summary>
		public CLIENT_SERVER_OPERATION_MAPPINGFIRST_OPERATION_REF FIRST_OPERATION_REF 
		{ 
			get { return m_FIRST_OPERATION_REF; }
			set { m_FIRST_OPERATION_REF = value; }
		}
	
		/// <summary>
		/// Gets/Sets a value of type 'CLIENT_SERVER_OPERATION_MAPPINGFIRST_TO_SECOND_DATA_TRANSFORMATION_REF' (Single Element).
		/// </summary>
		public CLIENT_SERVER_OPERATION_MAPPINGFIRST_TO_SECOND_DATA_TRANSFORMATION_REF FIRST_TO_SECOND_DATA_TRANSFORMATION_REF 
		{ 
			get { return m_FIRST_TO_SECOND_DATA_TRANSFORMATION_REF; }
			set { m_FIRST_TO_SECOND_DATA_TRANSFORMATION_REF = value; }
		}
	
		/// <summary>
		/// Gets/Sets a value of type 'CLIENT_SERVER_OPERATION_MAPPINGSECOND_OPERATION_REF' (Single Element).
		/// </summary>
		public CLIENT_SERVER_OPERATION_MAPPINGSECOND_OPERATION_REF SECOND_OPERATION_REF 
		{ 
			get { return m_SECOND_OPERATION_REF; }
			set { m_SECOND_OPERATION_REF = value; }
		}
	
		/// <summary>
		/// Xml serialize member element.
		/// </summary>
		/// <param name="sbXml">To stream</param>
		/// <param name="sTag">Xml tag name.</param>
		/// <param name="sType">Xsi type name.</param>
		public override void ToXml(vx::XmlStreamWriter sbXml, string sTag, string sType)
		{
			// PreSerialize runs before any writing. The trailing CR LF comes after the end tag, so
			// consecutive top-level elements land on separate lines.
			XmlRuntime.PreSerialize();
			this.__Serialize(sbXml, sTag, sType);
			sbXml.Append('\x0D', '\x0A');
		}

		internal void __Serialize(vx::XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Serializer overhead is calculated and the stream is initialized appropriately for better performance.
			int         cstRequiredStreamCapacity =
										   5 + sTag.Length + 5
										 + (m_S == null ? 0 : m_S.Length*8) + 5
										 + (m_T == null ? 0 : m_T.Length*8) + 31 + 12;
			// The capacity is only an estimate from tag and attribute lengths, at 8 per attribute
			// character. For the tag "CLIENT-SERVER-OPERATION-MAPPING" (31 characters) with S and
			// T both null, it is 5+31+5+0+5+0+31+12 = 89.
			sbXml.Initialize((uint)cstRequiredStreamCapacity);
			sbXml.Append('<');
			//--------- Default xml output loop for 'ClassMember'.
			sbXml.Append(sTag);
			// xsi:type is written only when the caller's expected type name differs from this
			// element's own name. A caller passing "CLIENT-SERVER-OPERATION-MAPPING" gets a tag
			// without it.
			if (sType != "CLIENT-SERVER-OPERATION-MAPPING")
				sbXml.Append(" xsi:type=\"CLIENT-SERVER-OPERATION-MAPPING\"");
			// A null value omits the attribute entirely, while an empty string still writes S="".
			// The value goes through AppendEscaped so that markup characters in it cannot end the
			// quoted value.
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			// The start tag is always closed with '>' and never self-closed. The reader therefore
			// takes the '>' branch for output from this method.
			sbXml.Append('>', '\x0D', '\x0A');
			//--------- Members.
			if (m_ARGUMENT_MAPPINGS != null)
				m_ARGUMENT_MAPPINGS.ToXml(sbXml, "ARGUMENT-MAPPINGS");
			// The write order must match the order of the checks in __GetXmlScanner, because the
			// reader tries each child once, in sequence. ARGUMENT-MAPPINGS is written without an
			// xsi type argument, unlike the three references.
			if (m_FIRST_OPERATION_REF != null)
				m_FIRST_OPERATION_REF.ToXml(sbXml, "FIRST-OPERATION-REF", "CLIENT-SERVER-OPERATION-MAPPINGFIRST-OPERATION-REF");
			if (m_FIRST_TO_SECOND_DATA_TRANSFORMATION_REF != null)
				m_FIRST_TO_SECOND_DATA_TRANSFORMATION_REF.ToXml(sbXml, "FIRST-TO-SECOND-DATA-TRANSFORMATION-REF", "CLIENT-SERVER-OPERATION-MAPPINGFIRST-TO-SECOND-DATA-TRANSFORMATION-REF");
			if (m_SECOND_OPERATION_REF != null)
				m_SECOND_OPERATION_REF.ToXml(sbXml, "SECOND-OPERATION-REF", "CLIENT-SERVER-OPERATION-MAPPINGSECOND-OPERATION-REF");
			//--------- Default xml output trailer for 'ClassMember'.
			sbXml.AppendEndTag(sTag);
		} // __Serialize()

		/// <summary>
		/// Static constructor to read an xml member element.
		/// </summary>
		/// <param name="sXml">Xml string to read from.</param>
		public static CLIENT_SERVER_OPERATION_MAPPING FromXml(string sXml)
		{
			// The using block disposes the scanner even when parsing throws. The end-tag flag is
			// discarded because a top-level string has no enclosing element to close.
			XmlRuntime.PreSerialize();
			using (global::Native.XmlStreamScanner xr = new global::Native.XmlStreamScanner(sXml, "CLIENT-SERVER-OPERATION-MAPPING", false))
			{
				bool bScanEndTag;
				return __GetXmlScanner(xr, out bScanEndTag);
			}
		}

		internal unsafe static CLIENT_SERVER_OPERATION_MAPPING __GetXmlScanner(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			// m_S and m_T are filled on the new instance; b_S and b_T record which attributes were
			// already seen so that a repeat can be rejected.
			CLIENT_SERVER_OPERATION_MAPPING __obj = new CLIENT_SERVER_OPERATION_MAPPING();
			bool		b_S = false;
			bool		b_T = false;
			// Processing attributes.
			//----------------------------------------------------------------
			// Attribute 'S'.
			while (true)
			{
				// Reserve(2) ensures that two characters are available before the 4-byte read
				// below. sAct names the attribute currently being tried.
				s.SkipBlank();
				s.Reserve(2);
				s.sAct = "S";
				// Two UTF-16 characters are read as one little-endian uint, so the first character
				// is in the low 16 bits. The name and '=' must be adjacent: "S =" does not match
				// and falls through to SkipUnknownXsiAttribute.
				if (*(uint*)((byte*)s.pchCurrent + s.inScanCurrent*2) == 0x003D0053/*S=*/)
				{
					s.inScanCurrent += 2;
					// A second S attribute throws XmlScanException instead of overwriting the
					// first value.
					if (b_S)
						throw new XmlScanException(Error.duplicate_attribute, "S", s.sCur);
					__obj.m_S = s.GetString();
					b_S = true;
					continue;
				}
				//----------------------------------------------------------------
				// Attribute 'T'.
				s.sAct = "T";
				// Same test as for S, repeated at the same position after the S test failed.
				if (*(uint*)((byte*)s.pchCurrent + s.inScanCurrent*2) == 0x003D0054/*T=*/)
				{
					s.inScanCurrent += 2;
					if (b_T)
						throw new XmlScanException(Error.duplicate_attribute, "T", s.sCur);
					__obj.m_T = s.GetString();
					b_T = true;
					continue;
				}
				// The loop ends only at '>' or "/>". Any other text is handed to
				// SkipUnknownXsiAttribute, and the loop then tries S and T again.
				if (*(ushort*)((byte*)s.pchCurrent + s.inScanCurrent*2) == 0x003E/*>*/ || (*(ushort*)((byte*)s.pchCurrent + s.inScanCurrent*2) == 0x002F/*/*/ && *(ushort*)((byte*)s.pchCurrent + (s.inScanCurrent + 1)*2) == 0x003E/*>*/))
					break;
				s.SkipUnknownXsiAttribute();
			}
			// sAct is cleared once the attribute section ends, so it no longer names an attribute.
			s.sAct = null;
			//	Tag end reached, return to caller.
			bScanEndTag = true;
			// After '>' the element has content and a closing tag is expected. For "/>", the
			// result of NextIsEndTag decides whether children are scanned. The out value tells the
			// caller whether to look for this element's closing tag.
			if (*(ushort*)((byte*)s.pchCurrent + s.inScanCurrent*2) == 0x003E/*>*/)
				s.inScanCurrent++;
			else
				bScanEndTag = s.NextIsEndTag();
			// Children are tried in the fixed order used by __Serialize. An element that appears
			// earlier than expected is not matched; its field stays null, and the element is left
			// for the caller when this method returns.
			if (bScanEndTag)
			{
				s.SkipBlank();
				//----------------------------------------------------------------
				//-------------------------------------
				// Element 'ARGUMENT-MAPPINGS'.
				s.inElt++;
				// The name is pushed before the match attempt and popped after it, so inElt is
				// back at its entry value whether or not the child was found.
				s.aEltStack[s.inElt] = "ARGUMENT-MAPPINGS";
				// 19 = '<' + 17 name characters + 1 character past the name, which CheckEndTag(18)
				// examines.
				s.Reserve(19);
				// The '<' test and one character at offset 7 act as a cheap pre-filter. The XORs
				// of 4-character blocks are ORed together and give zero only if every character
				// matches.
				if (*(ushort*)((byte*)s.pchCurrent + s.inScanCurrent*2) == 0x003C/*<*/ 
				 && *(ushort*)((byte*)s.pchCurrent + (s.inScanCurrent+7)*2) == 0x004E/*N*/
				 && (*(long*)((byte*)s.pchCurrent + (s.inScanCurrent+1)*2) ^ 0x0055004700520041/*ARGU*/
				 |  *(long*)((byte*)s.pchCurrent + (s.inScanCurrent+5)*2) ^ 0x0054004E0045004D/*MENT*/
				 |  *(long*)((byte*)s.pchCurrent + (s.inScanCurrent+9)*2) ^ 0x00500041004D002D/*-MAP*/
				 |  *(long*)((byte*)s.pchCurrent + (s.inScanCurrent+13)*2) ^ 0x0047004E00490050/*PING*/
				 |  (long)(*(ushort*)((byte*)s.pchCurrent + (s.inScanCurrent+17)*2) ^ 0x0053/*S*/)) == 0 
				 && s.CheckEndTag(18))
				{
					// Advance past '<' and the 17-character name (18 characters) and leave the
					// attributes for the child parser.
					s.inScanCurrent += 18;
					//	Scan embedded instance.
					bool bGotEndTag;
					__obj.m_ARGUMENT_MAPPINGS = CLIENT_SERVER_OPERATION_MAPPINGARGUMENT_MAPPINGS.__GetXmlScanner(s, out bGotEndTag);
					// Only a child that reported content has a closing tag to consume here.
					if (bGotEndTag)
					{
						// 20 = "</" + 17 name characters + '>'.
						s.Reserve(20);
						// A closing tag with a different name is handed to SkipUnknownElement.
						if ((*(uint*)((byte*)s.pchCurrent + s.inScanCurrent*2) ^ 0x002F003C/*</*/
						 |  *(long*)((byte*)s.pchCurrent + (s.inScanCurrent+2)*2) ^ 0x0055004700520041/*ARGU*/
						 |  *(long*)((byte*)s.pchCurrent + (s.inScanCurrent+6)*2) ^ 0x0054004E0045004D/*MENT*/
						 |  *(long*)((byte*)s.pchCurrent + (s.inScanCurrent+10)*2) ^ 0x00500041004D002D/*-MAP*/
						 |  *(long*)((byte*)s.pchCurrent + (s.inScanCurrent+14)*2) ^ 0x0047004E00490050/*PING*/
						 |  (long)(*(ushort*)((byte*)s.pchCurrent + (s.inScanCurrent+18)*2) ^ 0x0053/*S*/)) != 0)
							s.SkipUnknownElement("ARGUMENT-MAPPINGS");
						// 19 = "</" + 17 name characters. The following '>' is consumed, or
						// SkipRestOfElement handles anything before it.
						s.inScanCurrent += 19;
						if (*(ushort*)((byte*)s.pchCurrent + s.inScanCurrent*2) == 0x003E/*>*/)
							s.inScanCurrent++;
						else
							// Unknown element or extra attribute(s).
							s.SkipRestOfElement();
					}
				}
				// Pop happens whether or not the child matched, keeping the stack balanced before
				// the next child.
				s.inElt--;
				s.SkipBlank();
				//----------------------------------------------------------------
				//-------------------------------------
				// Element 'FIRST-OPERATION-REF'.
				s.inElt++;
				s.aEltStack[s.inElt] = "FIRST-OPERATION-REF";
				// 21 = '<' + 19 name characters + 1 for CheckEndTag(20). The 19 characters are
				// covered by four long reads, one uint read and one ushort read.
				s.Reserve(21);
				if (*(ushort*)((byte*)s.pchCurrent + s.inScanCurrent*2) == 0x003C/*<*/ 
				 && *(ushort*)((byte*)s.pchCurrent + (s.inScanCurrent+7)*2) == 0x004F/*O*/
				 && (*(long*)((byte*)s.pchCurrent + (s.inScanCurrent+1)*2) ^ 0x0053005200490046/*FIRS*/
				 |  *(long*)((byte*)s.pchCurrent + (s.inScanCurrent+5)*2) ^ 0x0050004F002D0054/*T-OP*/
				 |  *(long*)((byte*)s.pchCurrent + (s.inScanCurrent+9)*2) ^ 0x0054004100520045/*ERAT*/
				 |  *(long*)((byte*)s.pchCurrent + (s.inScanCurrent+13)*2) ^ 0x002D004E004F0049/*ION-*/
				 |  (long)(*(uint*)((byte*)s.pchCurrent + (s.inScanCurrent+17)*2) ^ 0x00450052/*RE*/)
				 |  (long)(*(ushort*)((byte*)s.pchCurrent + (s.inScanCurrent+19)*2) ^ 0x0046/*F*/)) == 0 
				 && s.CheckEndTag(20))
				{
					// Skip '<' plus the 19-character name.
					s.inScanCurrent += 20;
					//	Scan embedded instance.
					bool bGotEndTag;
					__obj.m_FIRST_OPERATION_REF = CLIENT_SERVER_OPERATION_MAPPINGFIRST_OPERATION_REF.__GetXmlScanner(s, out bGotEndTag);
					if (bGotEndTag)
					{
						// 22 = "</" + 19 name characters + '>'. The offsets are one higher than in
						// the start-tag test because "</" is two characters.
						s.Reserve(22);
						if ((*(uint*)((byte*)s.pchCurrent + s.inScanCurrent*2) ^ 0x002F003C/*</*/
						 |  *(long*)((byte*)s.pchCurrent + (s.inScanCurrent+2)*2) ^ 0x0053005200490046/*FIRS*/
						 |  *(long*)((byte*)s.pchCurrent + (s.inScanCurrent+6)*2) ^ 0x0050004F002D0054/*T-OP*/
						 |  *(long*)((byte*)s.pchCurrent + (s.inScanCurrent+10)*2) ^ 0x0054004100520045/*ERAT*/
						 |  *(long*)((byte*)s.pchCurrent + (s.inScanCurrent+14)*2) ^ 0x002D004E004F0049/*ION-*/
						 |  (long)(*(uint*)((byte*)s.pchCurrent + (s.inScanCurrent+18)*2) ^ 0x00450052/*RE*/)
						 |  (long)(*(ushort*)((byte*)s.pchCurrent + (s.inScanCurrent+20)*2) ^ 0x0046/*F*/)) != 0)
							s.SkipUnknownElement("FIRST-OPERATION-REF");
						// 21 = "</" + 19 name characters. The '>' is checked next.
						s.inScanCurrent += 21;
						if (*(ushort*)((byte*)s.pchCurrent + s.inScanCurrent*2) == 0x003E/*>*/)
							s.inScanCurrent++;
						else
							// Unknown element or extra attribute(s).
							s.SkipRestOfElement();
					}
				}
				// The pop balances the push for FIRST-OPERATION-REF.
				s.inElt--;
				s.SkipBlank();
				//----------------------------------------------------------------
				//-------------------------------------
				// Element 'FIRST-TO-SECOND-DATA-TRANSFORMATION-REF'.
				s.inElt++;
				s.aEltStack[s.inElt] = "FIRST-TO-SECOND-DATA-TRANSFORMATION-REF";
				// The 39-character name needs 41 reserved characters: '<', the name, and the
				// position given to CheckEndTag(40).
				s.Reserve(41);
				if (*(ushort*)((byte*)s.pchCurrent + s.inScanCurrent*2) == 0x003C/*<*/ 
				 && *(ushort*)((byte*)s.pchCurrent + (s.inScanCurrent+7)*2) == 0x0054/*T*/
				 && (*(long*)((byte*)s.pchCurrent + (s.inScanCurrent+1)*2) ^ 0x0053005200490046/*FIRS*/
				 |  *(long*)((byte*)s.pchCurrent + (s.inScanCurrent+5)*2) ^ 0x004F0054002D0054/*T-TO*/
				 |  *(long*)((byte*)s.pchCurrent + (s.inScanCurrent+9)*2) ^ 0x004300450053002D/*-SEC*/
				 |  *(long*)((byte*)s.pchCurrent + (s.inScanCurrent+13)*2) ^ 0x002D0044004E004F/*OND-*/
				 |  *(long*)((byte*)s.pchCurrent + (s.inScanCurrent+17)*2) ^ 0x0041005400410044/*DATA*/
				 |  *(long*)((byte*)s.pchCurrent + (s.inScanCurrent+21)*2) ^ 0x004100520054002D/*-TRA*/
				 |  *(long*)((byte*)s.pchCurrent + (s.inScanCurrent+25)*2) ^ 0x004F00460053004E/*NSFO*/
				 |  *(long*)((byte*)s.pchCurrent + (s.inScanCurrent+29)*2) ^ 0x00540041004D0052/*RMAT*/
				 |  *(long*)((byte*)s.pchCurrent + (s.inScanCurrent+33)*2) ^ 0x002D004E004F0049/*ION-*/
				 |  (long)(*(uint*)((byte*)s.pchCurrent + (s.inScanCurrent+37)*2) ^ 0x00450052/*RE*/)
				 |  (long)(*(ushort*)((byte*)s.pchCurrent + (s.inScanCurrent+39)*2) ^ 0x0046/*F*/)) == 0 
				 && s.CheckEndTag(40))
				{
					// Skip '<' plus the 39 name characters.
					s.inScanCurrent += 40;
					//	Scan embedded instance.
					bool bGotEndTag;
					__obj.m_FIRST_TO_SECOND_DATA_TRANSFORMATION_REF = CLIENT_SERVER_OPERATION_MAPPINGFIRST_TO_SECOND_DATA_TRANSFORMATION_REF.__GetXmlScanner(s, out bGotEndTag);
					if (bGotEndTag)
					{
						// 42 = "</" + 39 name characters + '>'.
						s.Reserve(42);
						if ((*(uint*)((byte*)s.pchCurrent + s.inScanCurrent*2) ^ 0x002F003C/*</*/
						 |  *(long*)((byte*)s.pchCurrent + (s.inScanCurrent+2)*2) ^ 0x0053005200490046/*FIRS*/
						 |  *(long*)((byte*)s.pchCurrent + (s.inScanCurrent+6)*2) ^ 0x004F0054002D0054/*T-TO*/
						 |  *(long*)((byte*)s.pchCurrent + (s.inScanCurrent+10)*2) ^ 0x004300450053002D/*-SEC*/
						 |  *(long*)((byte*)s.pchCurrent + (s.inScanCurrent+14)*2) ^ 0x002D0044004E004F/*OND-*/
						 |  *(long*)((byte*)s.pchCurrent + (s.inScanCurrent+18)*2) ^ 0x0041005400410044/*DATA*/
						 |  *(long*)((byte*)s.pchCurrent + (s.inScanCurrent+22)*2) ^ 0x004100520054002D/*-TRA*/
						 |  *(long*)((byte*)s.pchCurrent + (s.inScanCurrent+26)*2) ^ 0x004F00460053004E/*NSFO*/
						 |  *(long*)((byte*)s.pchCurrent + (s.inScanCurrent+30)*2) ^ 0x00540041004D0052/*RMAT*/
						 |  *(long*)((byte*)s.pchCurrent + (s.inScanCurrent+34)*2) ^ 0x002D004E004F0049/*ION-*/
						 |  (long)(*(uint*)((byte*)s.pchCurrent + (s.inScanCurrent+38)*2) ^ 0x00450052/*RE*/)
						 |  (long)(*(ushort*)((byte*)s.pchCurrent + (s.inScanCurrent+40)*2) ^ 0x0046/*F*/)) != 0)
							s.SkipUnknownElement("FIRST-TO-SECOND-DATA-TRANSFORMATION-REF");
						// 41 = "</" + 39 name characters.
						s.inScanCurrent += 41;
						if (*(ushort*)((byte*)s.pchCurrent + s.inScanCurrent*2) == 0x003E/*>*/)
							s.inScanCurrent++;
						else
							// Unknown element or extra attribute(s).
							s.SkipRestOfElement();
					}
				}
				// The pop balances the push for the transformation reference.
				s.inElt--;
				s.SkipBlank();
				//----------------------------------------------------------------
				//-------------------------------------
				// Element 'SECOND-OPERATION-REF'.
				s.inElt++;
				s.aEltStack[s.inElt] = "SECOND-OPERATION-REF";
				// The 20-character name fits exactly in five long reads, so no trailing uint or
				// ushort test is needed. 22 reserved = '<' + 20 + 1 for CheckEndTag(21).
				s.Reserve(22);
				if (*(ushort*)((byte*)s.pchCurrent + s.inScanCurrent*2) == 0x003C/*<*/ 
				 && *(ushort*)((byte*)s.pchCurrent + (s.inScanCurrent+7)*2) == 0x002D/*-*/
				 && (*(long*)((byte*)s.pchCurrent + (s.inScanCurrent+1)*2) ^ 0x004F004300450053/*SECO*/
				 |  *(long*)((byte*)s.pchCurrent + (s.inScanCurrent+5)*2) ^ 0x004F002D0044004E/*ND-O*/
				 |  *(long*)((byte*)s.pchCurrent + (s.inScanCurrent+9)*2) ^ 0x0041005200450050/*PERA*/
				 |  *(long*)((byte*)s.pchCurrent + (s.inScanCurrent+13)*2) ^ 0x004E004F00490054/*TION*/
				 |  *(long*)((byte*)s.pchCurrent + (s.inScanCurrent+17)*2) ^ 0x004600450052002D/*-REF*/) == 0 
				 && s.CheckEndTag(21))
				{
					// Skip '<' plus the 20 name characters.
					s.inScanCurrent += 21;
					//	Scan embedded instance.
					bool bGotEndTag;
					__obj.m_SECOND_OPERATION_REF = CLIENT_SERVER_OPERATION_MAPPINGSECOND_OPERATION_REF.__GetXmlScanner(s, out bGotEndTag);
					if (bGotEndTag)
					{
						// 23 = "</" + 20 name characters + '>'.
						s.Reserve(23);
						if ((*(uint*)((byte*)s.pchCurrent + s.inScanCurrent*2) ^ 0x002F003C/*</*/
						 |  *(long*)((byte*)s.pchCurrent + (s.inScanCurrent+2)*2) ^ 0x004F004300450053/*SECO*/
						 |  *(long*)((byte*)s.pchCurrent + (s.inScanCurrent+6)*2) ^ 0x004F002D0044004E/*ND-O*/
						 |  *(long*)((byte*)s.pchCurrent + (s.inScanCurrent+10)*2) ^ 0x0041005200450050/*PERA*/
						 |  *(long*)((byte*)s.pchCurrent + (s.inScanCurrent+14)*2) ^ 0x004E004F00490054/*TION*/
						 |  *(long*)((byte*)s.pchCurrent + (s.inScanCurrent+18)*2) ^ 0x004600450052002D/*-REF*/) != 0)
							s.SkipUnknownElement("SECOND-OPERATION-REF");
						// 22 = "</" + 20 name characters.
						s.inScanCurrent += 22;
						if (*(ushort*)((byte*)s.pchCurrent + s.inScanCurrent*2) == 0x003E/*>*/)
							s.inScanCurrent++;
						else
							// Unknown element or extra attribute(s).
							s.SkipRestOfElement();
					}
				}
				// This pop brings inElt back to its value on entry to __GetXmlScanner.
				s.inElt--;
				//----------------------------------------------------------------
				s.SkipBlank();
			}
			else
			{
				// When no children are scanned, blanks are still skipped so that the caller
				// resumes at the next token.
				s.SkipBlank();
			}
			// Attributes or children that were not found leave their fields null on the returned
			// instance.
			return __obj;
		} // __GetXmlScanner().

		/// <summary>
		/// Every member starts null, so a new instance serializes as an element with no children.
		/// </summary>
		public CLIENT_SERVER_OPERATION_MAPPING()
		{
		}
	} //class CLIENT_SERVER_OPERATION_MAPPING
} // namespace ValreRex.ASLL
