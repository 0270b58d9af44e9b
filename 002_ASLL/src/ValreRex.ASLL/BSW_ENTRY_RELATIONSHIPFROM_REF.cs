/*
 * Converts one XML reference element to and from an object holding a required DEST enum, optional
 * string attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and text content. WriteXml reserves an
 * estimated size and then writes the start tag, the attributes, the escaped text and the end tag.
 * ToXml adds a CRLF after it. FromXml wraps a string in a scanner for Parse. Parse walks the
 * attributes by comparing raw UTF-16 buffer contents against packed constants, then reads the
 * element text.
 */
using XmlInStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_ENTRY_RELATIONSHIPFROM_REF;
using System;


using ValreRex.Xml.Helper;
using System.Runtime.CompilerServices;
#pragma warning disable CS0660
#pragma warning disable CS0661

namespace ValreRex.ASLL
{
    public partial class BSW_ENTRY_RELATIONSHIPFROM_REF : ARRefBase
    {
        /// <summary>
        /// Required on input: Parse throws MISSING_MEMBER when no DEST attribute was seen. WriteXml
        /// writes the DEST attribute every time.
        /// </summary>
        protected BSW_MODULE_ENTRY__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text. A null value gives an empty body between the start and end tags.
        /// </summary>
        protected String m_Value;

        #region Properties
        public BSW_MODULE_ENTRY__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set
            {
                m_DEST = value;
            }
        }
        public String Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
        #endregion Properties
        /// <summary>
        /// WriteXml writes no line break, so ToXml appends the CRLF after the element.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
			RuntimeGuard.Check();
			this.WriteXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
	internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
	{
	    // Size estimate: fixed counts plus eight per character of each non-null string attribute.
	    // With only S = "ab" set and sTag "FROM-REF", the total is 5+8+8+16+5+16+5+8+19+9+30+12 =
	    // 141.
	    int xmlLen = 5 + sTag.Length +
	               8 + 16 +
	               5 + (this.m_S != null ? this.m_S.Length * 8 : 0) +
	               5 + (this.m_T != null ? this.m_T.Length * 8 : 0) +
	               8 + (this.m_BASE != null ? m_BASE.Length * 8 : 0) +
	               19 + (this.m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) +
 	               9 + (this.m_INDEX != null ? m_INDEX.Length * 8 : 0) +
	               30 +
	               12;

	    sbXml.Reserve((uint)xmlLen);
	    sbXml.Append('<');
	    sbXml.Append(sTag);
	    // The xsi:type attribute is added only when the caller's expected type name differs from
	    // this element's own type name.
	    if (sType != "BSW-ENTRY-RELATIONSHIPFROM-REF")
	    {
	        sbXml.Append(" xsi:type=\"BSW-ENTRY-RELATIONSHIPFROM-REF\"");
	    }
	    sbXml.Append(" DEST=\"");
	    // The name is looked up only when the enum's integer value is below 1. For any other
	    // value, DEST is written as empty quotes.
	    if ((int)this.m_DEST < 1)
	    {
	        sbXml.AppendName(EnumNames.BswModuleEntrySubtypes[(int)this.m_DEST]);
	    }

	    sbXml.Append('"');
	    // Each optional attribute is written only when non-null, with its value escaped, in the
	    // fixed order S, T, BASE, BLUEPRINT-VALUE, INDEX.
	    if (this.m_S != null)
	    {
	        sbXml.Append(" S=\"");
	        sbXml.AppendEscaped(this.m_S);
	        sbXml.Append('\"');
	    }
	    if (this.m_T != null)
	    {
	        sbXml.Append(" T=\"");
	        sbXml.AppendEscaped(this.m_T);
	        sbXml.Append('\"');
	    }
	    if (this.m_BASE != null)
	    {
	        sbXml.Append(" BASE=\"");
	        sbXml.AppendEscaped(this.m_BASE);
	        sbXml.Append('\"');
	    }
	    if (this.m_BLUEPRINT_VALUE != null)
	    {
	        sbXml.Append(" BLUEPRINT-VALUE=\"");
	        sbXml.AppendEscaped(this.m_BLUEPRINT_VALUE);
	        sbXml.Append('\"');
	    }
	    if (this.m_INDEX != null)
	    {
	        sbXml.Append(" INDEX=\"");
	        sbXml.AppendEscaped(this.m_INDEX);
	        sbXml.Append('\"');
	    }


	    // The start tag is always closed with '>' and a separate end tag follows, so the output
	    // never uses the self-closing form.
	    sbXml.Append('>');
	    if (this.m_Value != null)
	    {
	        sbXml.AppendEscaped(this.m_Value);
	    }
	    sbXml.AppendEndTag(sTag);
	}
       public static BSW_ENTRY_RELATIONSHIPFROM_REF FromXml(String sXml)
        {
			RuntimeGuard.Check();
			// The scanner is disposed when parsing ends. The end-tag flag from Parse is discarded.
			using (XmlInStreamScanner xml = new XmlInStreamScanner(sXml, "FROM-REF", false))
            {
				Boolean bScanEndTag;
				return Parse(xml, out bScanEndTag);
            }
        }

		/// <summary>
		/// Reads the UTF-16 unit at Pos plus offset chars (two bytes each) without a bounds check.
		/// UInt32At reads two chars at once and Int64At reads four.
		/// </summary>
		private static unsafe ushort CharAt(XmlInStreamScanner xml, uint offset)
		{
			return *(ushort*)((byte*)xml.Buffer.ToPointer() + (xml.Pos + offset) * 2ul);
		}

		private static unsafe uint UInt32At(XmlInStreamScanner xml, uint offset)
		{
			return *(uint*)((byte*)xml.Buffer.ToPointer() + (xml.Pos + offset) * 2ul);
		}

		private static unsafe long Int64At(XmlInStreamScanner xml, uint offset)
		{
			return *(long*)((byte*)xml.Buffer.ToPointer() + (xml.Pos + offset) * 2ul);
		}
        
		/// <summary>
		/// Each recognised attribute may appear at most once. Unknown attributes are skipped, and
		/// DEST must be present.
		/// </summary>
		internal static BSW_ENTRY_RELATIONSHIPFROM_REF Parse(XmlInStreamScanner xml,out Boolean bScanEndTag)
		{
			BSW_ENTRY_RELATIONSHIPFROM_REF obj = new BSW_ENTRY_RELATIONSHIPFROM_REF();
			Boolean mDESTinitialized = false;
			Boolean mSinitialized = false;
			Boolean mTinitialized = false;
			Boolean mBASEinitialized = false;
			Boolean mBLUEPRINT_VALUEinitialized = false;
			Boolean mINDEXinitialized = false;

			for (; ; )
			{
				xml.SkipWhitespace();
				// Readahead reaches at most 16 chars: the longest probe reads Int64At offset 12,
				// which covers chars 12 to 15.
				xml.Reserve(16);
				xml.CurrentMember = "DEST";
				// The single-char test is a cheap pre-filter. The OR of the differences is zero
				// only when every compared chunk matches exactly.
				if (CharAt(xml, 1) == 'E' &&
					((Int64At(xml, 0) - 0x0054005300450044L) |
					(long)(uint)(CharAt(xml, 4) - '=')) == 0L)
				{
					// Moves past the five chars just compared before the duplicate check and the
					// value read.
					xml.Pos += 5;
					if (mDESTinitialized == true)    
						throw new XmlScanException(Error.DOUBLE_MEMBER, "DEST", xml.Position);
					obj.m_DEST = (BSW_MODULE_ENTRY__SUBTYPES_ENUM)xml.ReadEnum(EnumNames.BswModuleEntrySubtypes);
					mDESTinitialized = true;
				}
				else
				{
				xml.CurrentMember = "S";
				if (UInt32At(xml, 0) == 0x003D0053u)
				{
					xml.Pos += 2;
					if (mSinitialized == true)    
						throw new XmlScanException(Error.DOUBLE_MEMBER, "S", xml.Position);
					obj.m_S = xml.ReadAttributeValue();
					mSinitialized = true;
				}
				else
				{
				xml.CurrentMember = "T";
				if (UInt32At(xml, 0) == 0x003D0054u)
				{
					xml.Pos += 2;
					if (mTinitialized == true)    
						throw new XmlScanException(Error.DOUBLE_MEMBER, "T", xml.Position);
					obj.m_T = xml.ReadAttributeValue();
					mTinitialized = true;
				}
				else
				{
				xml.CurrentMember = "BASE";
				// Same pattern as DEST: four chars and one more, then the position advances by
				// five.
				if (CharAt(xml, 1) == 'A' &&
					((Int64At(xml, 0) - 0x0045005300410042L) |
					(long)(uint)(CharAt(xml, 4) - '=')) == 0L)
				{
					xml.Pos += 5;
					if (mBASEinitialized == true)    
						throw new XmlScanException(Error.DOUBLE_MEMBER, "BASE", xml.Position);
					obj.m_BASE = xml.ReadAttributeValue();
					mBASEinitialized = true;
				}
				else
				{
				xml.CurrentMember = "BLUEPRINT-VALUE";
				// All 16 chars of the readahead are compared here, and the position moves past all
				// of them.
				if (CharAt(xml, 1) == 'L' &&
					((Int64At(xml, 0) - 0x00450055004C0042L) |
					(Int64At(xml, 4) - 0x004E004900520050L) |
					(Int64At(xml, 8) - 0x00410056002D0054L) |
					(Int64At(xml, 12) - 0x003D00450055004CL)) == 0L)
				{
					xml.Pos += 16;
					if (mBLUEPRINT_VALUEinitialized == true)    
						throw new XmlScanException(Error.DOUBLE_MEMBER, "BLUEPRINT-VALUE", xml.Position);
					obj.m_BLUEPRINT_VALUE = xml.ReadAttributeValue();
					mBLUEPRINT_VALUEinitialized = true;
				}
				else
				{
				// If no attribute name matches, '>' or '/>' ends the attribute loop and anything
				// else is skipped as an unknown attribute.
				xml.CurrentMember = "INDEX";
				if (CharAt(xml, 1) == 'N' &&
					((Int64At(xml, 0) - 0x00450044004E0049L) |
					(long)(UInt32At(xml, 4) - 0x003D0058u)) == 0L)
				{
					xml.Pos += 6;
					if (mINDEXinitialized == true)    
						throw new XmlScanException(Error.DOUBLE_MEMBER, "INDEX", xml.Position);
					obj.m_INDEX = xml.ReadAttributeValue();
					mINDEXinitialized = true;
				}
				else if (CharAt(xml, 0) == '>' ||
						 (CharAt(xml, 0) == '/' && CharAt(xml, 1) == '>'))
					break;
				else
					xml.SkipAttribute();
				}
				}
				}
				}
				}
			}
			// Clears the member name used for error context once the attribute scan is over.
			xml.CurrentMember = null;
			if (!mDESTinitialized)    
				throw new XmlScanException(Error.MISSING_MEMBER, "BSW-ENTRY-RELATIONSHIPFROM-REF", xml.Position);

			// At '>', the parser steps past it and reads the content. Otherwise ScanEnd decides
			// whether any content follows.
			bScanEndTag = true;
			if (CharAt(xml, 0) == '>')
				xml.Pos += 1;
			else
				bScanEndTag = xml.ScanEnd();


			if (bScanEndTag)
			{
				String Value = xml.ReadValue();
				// The stored text is the concatenation of the two reads.
				obj.m_Value = Value + xml.ReadValueEnd();
				xml.SkipWhitespace();
			}
			else
				xml.SkipWhitespace();
			return obj;
		}
#pragma warning restore CS0660
#pragma warning restore CS0661
    }
}
