/*
 * Converts two kinds of reference elements between objects and XML text. Each class holds a
 * required DEST enum, optional S, T, BASE, BLUEPRINT-VALUE and INDEX strings, and the element's
 * text in Value. Writing goes from ToXml to ToXmlInternal, which reserves writer space and then
 * emits the start tag, the attributes in a fixed order, the escaped text and the end tag. Reading
 * goes from the string FromXml overload, which opens a scanner for the expected tag, into the
 * scanner overload. That overload matches attributes by comparing raw characters through pointers,
 * rejects repeats and requires DEST. The two classes differ only in tag names and in DEST's enum
 * and label table.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFCONTEXT_PORT_PROTOTYPE_REF;
using static ValreRex.Xml.Dialects.File_OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFCONTEXT_PORT_PROTOTYPE_REF.LabelTables;
using System.Runtime.ConstrainedExecution;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Reference in swcompcontext, used as CONTEXT-PORT-PROTOTYPE-REF
	/// </summary>
	public partial class OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFCONTEXT_PORT_PROTOTYPE_REF : ARRefBase
	{
		/// <summary>
		/// DEST is stored as an enum whose numeric value indexes PORT_PROTOTYPE__SUBTYPES_ENUM_STR,
		/// both when writing the label and when reading it back.
		/// </summary>
		protected PORT_PROTOTYPE__SUBTYPES_ENUM  m_DEST;
		/// <summary>
		/// Holds the element's text content; null writes an empty element body.
		/// </summary>
		protected string m_Value;
		public PORT_PROTOTYPE__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
		public string Value { get { return m_Value; } set { m_Value = value; } }
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			ARPackageVersionTester.Test();
			 ToXmlInternal(sbXml, sTag, sType);
			// A carriage return and line feed follow the element; ToXmlInternal alone writes no
			// line break.
			sbXml.Append((char)13);
			sbXml.Append((char)10);
		}
		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag,
			string sType)
		{
			// Estimates output size from fixed counts for markup plus eight times each optional
			// string's length (the shift by 3). Example: tag CONTEXT-PORT-PROTOTYPE-REF (26 chars)
			// with no optional strings gives 5+26+8+32+5+5+8+19+9+70+12 = 199; a 10-character S
			// adds 80, for 279.
			int iReserve = 
				5 + sTag.Length + 
				8 + 32 +
				5 + (m_S!=null ? m_S.Length<<3 : 0) +
				5 + (m_T!=null ? m_T.Length<<3 : 0) +
				8 + (m_BASE!=null ? m_BASE.Length<<3 : 0) +
				19 + (m_BLUEPRINT_VALUE!=null ? m_BLUEPRINT_VALUE.Length<<3 : 0) +
				9 + (m_INDEX!=null ? m_INDEX.Length<<3 : 0) +
				70 +
				(12);
			sbXml.EnsureCapacity(
				(uint)iReserve
				);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type appears only when the caller's expected type name differs from this class's
			// own, so a matching element is written untyped.
			if(sType != "OPERATION-ARGUMENT-IN-COMPONENT-INSTANCE-REFCONTEXT-PORT-PROTOTYPE-REF")
				sbXml.Append(" xsi:type=\"OPERATION-ARGUMENT-IN-COMPONENT-INSTANCE-REFCONTEXT-PORT-PROTOTYPE-REF\"");
			sbXml.Append(" DEST=\"");
			// Only enum values 0 through 5 get a label here; any other value leaves DEST as an
			// empty quoted string.
			if( (int)m_DEST < 6 )
				sbXml.Append(PORT_PROTOTYPE__SUBTYPES_ENUM_STR[(int)m_DEST]);
			sbXml.Append('\"');
			// Each optional attribute is written only when non-null, in the order S, T, BASE,
			// BLUEPRINT-VALUE, INDEX, with its value escaped; an empty string still produces the
			// attribute.
			if( m_S != null )
			{
				sbXml.Append(" S=\"");
				sbXml.AppendXmlValueEscaped(m_S);
				sbXml.Append('\"');
			}
			if( m_T != null )
			{
				sbXml.Append(" T=\"");
				sbXml.AppendXmlValueEscaped(m_T);
				sbXml.Append('\"');
			}
			if( m_BASE != null )
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendXmlValueEscaped(m_BASE);
				sbXml.Append('\"');
			}
			if( m_BLUEPRINT_VALUE != null )
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendXmlValueEscaped(m_BLUEPRINT_VALUE);
				sbXml.Append('\"');
			}
			if( m_INDEX != null )
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendXmlValueEscaped(m_INDEX);
				sbXml.Append('\"');
			}
			sbXml.Append('>');
			// A null Value gives an open and a close tag with nothing between, never a
			// self-closing tag.
			if( m_Value != null )
				sbXml.AppendXmlValueEscaped(m_Value);
			sbXml.Append("</");
			sbXml.Append(sTag);
			sbXml.Append('>');
		}

		public static OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFCONTEXT_PORT_PROTOTYPE_REF FromXml(string sXml)
		{
			ARPackageVersionTester.Test();
		  // The scanner is built for the given string and the expected element name and is
		  // disposed when the using ends; the end-tag flag from the inner overload is discarded.
		  using( XmlScanner s = new XmlScanner(sXml, "CONTEXT-PORT-PROTOTYPE-REF", false) )
			return FromXml(s, out bool bScanEndTag);
		}
		internal static unsafe OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFCONTEXT_PORT_PROTOTYPE_REF FromXml(XmlScanner s, out bool bScanEndTag)
		{
			// The new object starts with default fields: DEST at 0 and every string null.
			OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFCONTEXT_PORT_PROTOTYPE_REF o = new OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFCONTEXT_PORT_PROTOTYPE_REF();

			// One flag per attribute records whether it was seen, so a second occurrence throws
			// DuplicateReferenceToAttributeValue and a missing DEST is caught after the loop.
			bool bA_DEST = false;
			bool bA_S = false;
			bool bA_T = false;
			bool bA_BASE = false;
			bool bA_BLUEPRINT_VALUE = false;
			bool bA_INDEX = false;
			while(true)
			{
				// Each pass skips whitespace and tries the attribute tests in order; a match
				// advances iAct past the name and '=' and restarts the loop with continue.
				s.SkipWhiteSpace();
				// The widest test below, for BLUEPRINT-VALUE, reads 16 characters starting at
				// iAct, the count requested here.
				s.EnsureCapacity(16);
				// _act_tag_name holds the name of the attribute being tested and is set to null
				// once the loop ends.
				s._act_tag_name = "DEST";
                // The second character is checked first. Then the first four characters are read
                // as one 64-bit word and the fifth separately, each is reduced by its expected
                // value, and the differences are OR-ed, so the result is zero only when every
                // character matches.
                if(s.sXml[s.iAct+1]=='E' && ((*(UInt64 *)(s.sXml+s.iAct) - 0x0054005300450044ul)|(UInt64)(UInt32)(s.sXml[s.iAct+4]-0x003D)) == 0)
				{
					s.iAct += 5;
					if( bA_DEST ) throw new XmlScanException(Error.DuplicateReferenceToAttributeValue, "DEST", s.iActLine);
					// ToEnum maps the scanned value through the same label table ToXml uses, and
					// the index it returns becomes the enum value.
					o.m_DEST = (PORT_PROTOTYPE__SUBTYPES_ENUM)s.ToEnum(PORT_PROTOTYPE__SUBTYPES_ENUM_STR);
					bA_DEST = true;
					continue;
				}				s._act_tag_name = "S";
				// Two UTF-16 characters fit in one 32-bit read, with 'S' in the low half and '='
				// in the high half.
				if(*(UInt32 *)(s.sXml+s.iAct) == (UInt32)'S'+((UInt32)'=' << 16))
				{
					s.iAct += 2;
					if( bA_S ) throw new XmlScanException(Error.DuplicateReferenceToAttributeValue, "S", s.iActLine);
					o.m_S = s.ScanValue();
					bA_S = true;
					continue;
				}
				s._act_tag_name = "T";
				if(*(UInt32 *)(s.sXml+s.iAct) == (UInt32)'T'+((UInt32)'=' << 16))
				{
					s.iAct += 2;
					if( bA_T ) throw new XmlScanException(Error.DuplicateReferenceToAttributeValue, "T", s.iActLine);
					o.m_T = s.ScanValue();
					bA_T = true;
					continue;
				}
				s._act_tag_name = "BASE";
                if(s.sXml[s.iAct+1]=='A' && (((*(UInt64 *)(s.sXml+s.iAct) - 0x0045005300410042ul)|(UInt64)(UInt32)(s.sXml[s.iAct+4]-0x003D))) == 0)
				{
					s.iAct += 5;
					if( bA_BASE ) throw new XmlScanException(Error.DuplicateReferenceToAttributeValue, "BASE", s.iActLine);
					o.m_BASE = s.ScanValue();
					bA_BASE = true;
					continue;
				}
				s._act_tag_name = "BLUEPRINT-VALUE";
                // The name plus '=' spans 16 characters, compared as four 64-bit words, which is
                // why a match advances iAct by 16.
                if(s.sXml[s.iAct+1]=='L' && ((*(UInt64 *)(s.sXml+s.iAct) - 0x00450055004C0042ul)|(*(UInt64 *)(s.sXml+s.iAct+4) - 0x004E004900520050ul)|(*(UInt64 *)(s.sXml+s.iAct+8) - 0x00410056002D0054ul)|(*(UInt64 *)(s.sXml+s.iAct+12) - 0x003D00450055004Cul)) == 0)
				{
					s.iAct += 16;
					if( bA_BLUEPRINT_VALUE ) throw new XmlScanException(Error.DuplicateReferenceToAttributeValue, "BLUEPRINT-VALUE", s.iActLine);
					o.m_BLUEPRINT_VALUE = s.ScanValue();
					bA_BLUEPRINT_VALUE = true;
					continue;
				}
				s._act_tag_name = "INDEX";
                // Six characters are matched here: one 64-bit word for the first four and one
                // 32-bit word for the last two, hence iAct += 6.
                if(s.sXml[s.iAct+1]=='N' && ((*(UInt64 *)(s.sXml+s.iAct) - 0x00450044004E0049ul)|(UInt64)(*(UInt32 *)(s.sXml+s.iAct+4)-0x003D0058u)) == 0)
				{
					s.iAct += 6;
					if( bA_INDEX ) throw new XmlScanException(Error.DuplicateReferenceToAttributeValue, "INDEX", s.iActLine);
					o.m_INDEX = s.ScanValue();
					bA_INDEX = true;
					continue;
				}
				// The loop ends at '>' or '/>'; any other text that matched no attribute test goes
				// to AttrErr.
				if(*(UInt16 *)(s.sXml+s.iAct) == (UInt32)'>' || *(UInt16 *)(s.sXml+s.iAct) == '/' && *(UInt16 *)(s.sXml+1+s.iAct) == '>')
			    	break;			    
			    s.AttrErr();
			}
			s._act_tag_name = null;
			// DEST is the only required attribute; without it this throws MissingRequiredAttribute
			// with the current scan line.
			if(!bA_DEST) throw new XmlScanException(Error.MissingRequiredAttribute, "OPERATION-ARGUMENT-IN-COMPONENT-INSTANCE-REFCONTEXT-PORT-PROTOTYPE-REF", s.iActLine);

			bScanEndTag = true;
			// A plain '>' means content follows, so iAct steps past it and bScanEndTag stays true;
			// otherwise ScanAttrTagClosed decides whether text and an end tag still need reading.
			if(*(UInt16 *)(s.sXml+s.iAct)=='>')
				s.iAct++;
		    else
			bScanEndTag = s.ScanAttrTagClosed();
		    if( bScanEndTag )
		    {
			// Value becomes the concatenation of what ScanValued and ScanEndTag return; when no
			// end tag is scanned, Value stays null.
			string sValue = s.ScanValued();
			o.m_Value = sValue + s.ScanEndTag();
		    }
			// Trailing whitespace is skipped so the scan position rests after the element when the
			// object is returned.
			s.SkipWhiteSpace();
			return o;
		}
	}

	/// <summary>
	/// Reference in swcompcontext, used as CONTEXT-OPERATION-REF
	/// </summary>
	public partial class OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFCONTEXT_OPERATION_REF : ARRefBase
	{
		/// <summary>
		/// Same layout as the port-prototype reference, except that DEST indexes
		/// CLIENT_SERVER_OPERATION__SUBTYPES_ENUM_STR.
		/// </summary>
		protected CLIENT_SERVER_OPERATION__SUBTYPES_ENUM  m_DEST;
		protected string m_Value;
		public CLIENT_SERVER_OPERATION__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
		public string Value { get { return m_Value; } set { m_Value = value; } }
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			ARPackageVersionTester.Test();
			 ToXmlInternal(sbXml, sTag, sType);
			sbXml.Append((char)13);
			sbXml.Append((char)10);
		}
		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag,
			string sType)
		{
			// Same estimate, with 23 and 65 as the type-specific constants: tag
			// CONTEXT-OPERATION-REF (21 chars) with no optional strings gives
			// 5+21+8+23+5+5+8+19+9+65+12 = 180.
			int iReserve = 
				5 + sTag.Length + 
				8 + 23 +
				5 + (m_S!=null ? m_S.Length<<3 : 0) +
				5 + (m_T!=null ? m_T.Length<<3 : 0) +
				8 + (m_BASE!=null ? m_BASE.Length<<3 : 0) +
				19 + (m_BLUEPRINT_VALUE!=null ? m_BLUEPRINT_VALUE.Length<<3 : 0) +
				9 + (m_INDEX!=null ? m_INDEX.Length<<3 : 0) +
				65 +
				(12);
			sbXml.EnsureCapacity(
				(uint)iReserve
				);
			sbXml.Append('<');
			sbXml.Append(sTag);
			if(sType != "OPERATION-ARGUMENT-IN-COMPONENT-INSTANCE-REFCONTEXT-OPERATION-REF")
				sbXml.Append(" xsi:type=\"OPERATION-ARGUMENT-IN-COMPONENT-INSTANCE-REFCONTEXT-OPERATION-REF\"");
			sbXml.Append(" DEST=\"");
			// Only enum value 0 has a label here; every other value writes an empty DEST
			// attribute.
			if( (int)m_DEST < 1 )
				sbXml.Append(CLIENT_SERVER_OPERATION__SUBTYPES_ENUM_STR[(int)m_DEST]);
			sbXml.Append('\"');
			if( m_S != null )
			{
				sbXml.Append(" S=\"");
				sbXml.AppendXmlValueEscaped(m_S);
				sbXml.Append('\"');
			}
			if( m_T != null )
			{
				sbXml.Append(" T=\"");
				sbXml.AppendXmlValueEscaped(m_T);
				sbXml.Append('\"');
			}
			if( m_BASE != null )
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendXmlValueEscaped(m_BASE);
				sbXml.Append('\"');
			}
			if( m_BLUEPRINT_VALUE != null )
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendXmlValueEscaped(m_BLUEPRINT_VALUE);
				sbXml.Append('\"');
			}
			if( m_INDEX != null )
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendXmlValueEscaped(m_INDEX);
				sbXml.Append('\"');
			}
			sbXml.Append('>');
			if( m_Value != null )
				sbXml.AppendXmlValueEscaped(m_Value);
			sbXml.Append("</");
			sbXml.Append(sTag);
			sbXml.Append('>');
		}

		public static OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFCONTEXT_OPERATION_REF FromXml(string sXml)
		{
			ARPackageVersionTester.Test();
		  // Parsing expects the CONTEXT-OPERATION-REF tag; the inner overload reads attributes the
		  // same way the port-prototype version does.
		  using( XmlScanner s = new XmlScanner(sXml, "CONTEXT-OPERATION-REF", false) )
			return FromXml(s, out bool bScanEndTag);
		}
		internal static unsafe OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFCONTEXT_OPERATION_REF FromXml(XmlScanner s, out bool bScanEndTag)
		{
			OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFCONTEXT_OPERATION_REF o = new OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFCONTEXT_OPERATION_REF();

			bool bA_DEST = false;
			bool bA_S = false;
			bool bA_T = false;
			bool bA_BASE = false;
			bool bA_BLUEPRINT_VALUE = false;
			bool bA_INDEX = false;
			while(true)
			{
				s.SkipWhiteSpace();
				s.EnsureCapacity(16);
				s._act_tag_name = "DEST";
                if(s.sXml[s.iAct+1]=='E' && ((*(UInt64 *)(s.sXml+s.iAct) - 0x0054005300450044ul)|(UInt64)(UInt32)(s.sXml[s.iAct+4]-0x003D)) == 0)
				{
					s.iAct += 5;
					if( bA_DEST ) throw new XmlScanException(Error.DuplicateReferenceToAttributeValue, "DEST", s.iActLine);
					// DEST is read through the operation label table, so its index sets the enum.
					o.m_DEST = (CLIENT_SERVER_OPERATION__SUBTYPES_ENUM)s.ToEnum(CLIENT_SERVER_OPERATION__SUBTYPES_ENUM_STR);
					bA_DEST = true;
					continue;
				}				s._act_tag_name = "S";
				if(*(UInt32 *)(s.sXml+s.iAct) == (UInt32)'S'+((UInt32)'=' << 16))
				{
					s.iAct += 2;
					if( bA_S ) throw new XmlScanException(Error.DuplicateReferenceToAttributeValue, "S", s.iActLine);
					o.m_S = s.ScanValue();
					bA_S = true;
					continue;
				}
				s._act_tag_name = "T";
				if(*(UInt32 *)(s.sXml+s.iAct) == (UInt32)'T'+((UInt32)'=' << 16))
				{
					s.iAct += 2;
					if( bA_T ) throw new XmlScanException(Error.DuplicateReferenceToAttributeValue, "T", s.iActLine);
					o.m_T = s.ScanValue();
					bA_T = true;
					continue;
				}
				s._act_tag_name = "BASE";
                if(s.sXml[s.iAct+1]=='A' && (((*(UInt64 *)(s.sXml+s.iAct) - 0x0045005300410042ul)|(UInt64)(UInt32)(s.sXml[s.iAct+4]-0x003D))) == 0)
				{
					s.iAct += 5;
					if( bA_BASE ) throw new XmlScanException(Error.DuplicateReferenceToAttributeValue, "BASE", s.iActLine);
					o.m_BASE = s.ScanValue();
					bA_BASE = true;
					continue;
				}
				s._act_tag_name = "BLUEPRINT-VALUE";
                if(s.sXml[s.iAct+1]=='L' && ((*(UInt64 *)(s.sXml+s.iAct) - 0x00450055004C0042ul)|(*(UInt64 *)(s.sXml+s.iAct+4) - 0x004E004900520050ul)|(*(UInt64 *)(s.sXml+s.iAct+8) - 0x00410056002D0054ul)|(*(UInt64 *)(s.sXml+s.iAct+12) - 0x003D00450055004Cul)) == 0)
				{
					s.iAct += 16;
					if( bA_BLUEPRINT_VALUE ) throw new XmlScanException(Error.DuplicateReferenceToAttributeValue, "BLUEPRINT-VALUE", s.iActLine);
					o.m_BLUEPRINT_VALUE = s.ScanValue();
					bA_BLUEPRINT_VALUE = true;
					continue;
				}
				s._act_tag_name = "INDEX";
                if(s.sXml[s.iAct+1]=='N' && ((*(UInt64 *)(s.sXml+s.iAct) - 0x00450044004E0049ul)|(UInt64)(*(UInt32 *)(s.sXml+s.iAct+4)-0x003D0058u)) == 0)
				{
					s.iAct += 6;
					if( bA_INDEX ) throw new XmlScanException(Error.DuplicateReferenceToAttributeValue, "INDEX", s.iActLine);
					o.m_INDEX = s.ScanValue();
					bA_INDEX = true;
					continue;
				}
				if(*(UInt16 *)(s.sXml+s.iAct) == (UInt32)'>' || *(UInt16 *)(s.sXml+s.iAct) == '/' && *(UInt16 *)(s.sXml+1+s.iAct) == '>')
			    	break;			    
			    s.AttrErr();
			}
			s._act_tag_name = null;
			// A missing DEST throws here, naming this class's own type string.
			if(!bA_DEST) throw new XmlScanException(Error.MissingRequiredAttribute, "OPERATION-ARGUMENT-IN-COMPONENT-INSTANCE-REFCONTEXT-OPERATION-REF", s.iActLine);

			bScanEndTag = true;
			if(*(UInt16 *)(s.sXml+s.iAct)=='>')
				s.iAct++;
		    else
			bScanEndTag = s.ScanAttrTagClosed();
		    if( bScanEndTag )
		    {
			string sValue = s.ScanValued();
			// As in the port-prototype reader, the scanned text and end-tag result are joined into
			// Value.
			o.m_Value = sValue + s.ScanEndTag();
		    }
			s.SkipWhiteSpace();
			return o;
		}
	}
}
