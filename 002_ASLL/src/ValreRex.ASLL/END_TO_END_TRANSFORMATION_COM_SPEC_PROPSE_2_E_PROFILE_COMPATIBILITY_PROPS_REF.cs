/*
 * Converts an element with a DEST enum attribute, optional string attributes and text content to
 * and from XML. On output, ToXml delegates to ToXmlInner, which reserves an estimated length in
 * the XmlStreamWriter and then writes the tag, attributes, escaped text and end tag. On input, the
 * string overload wraps the text in an XmlScanHelper and passes it to the scanner overload. That
 * overload reads attributes at the scan position, requires DEST, and then reads the element text
 * into Value.
 */
using XmlScanHelper = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_END_TO_END_TRANSFORMATION_COM_SPEC_PROPSE_2_E_PROFILE_COMPATIBILITY_PROPS_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public  partial class END_TO_END_TRANSFORMATION_COM_SPEC_PROPSE_2_E_PROFILE_COMPATIBILITY_PROPS_REF: ARRefBase
    {
        #region fields
        /// <summary>
        /// Holds the enum read from or written to the DEST attribute, which FromXml requires on
        /// input.
        /// </summary>
        protected E_2_E_PROFILE_COMPATIBILITY_PROPS__SUBTYPES_ENUM m_DEST;
        protected string 		m_Value;
        #endregion // fields

        #region properties
        public E_2_E_PROFILE_COMPATIBILITY_PROPS__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }
        /// <summary>
        /// Holds the element's text content; it is written escaped and is skipped when null.
        /// </summary>
        public string Value { get { return m_Value; } set { m_Value = value; } }
        #endregion // properties


        #region methods
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			ToXmlInner(sbXml, sTag, sType);
			// Appends a CRLF after the element, which callers of ToXmlInner do not get.
			sbXml.Append('\r', '\n');
		}

		internal void ToXmlInner(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Adds fixed sizes to 8 per character of each non-null string attribute, so that
			// CheckLength can reserve room before any Append.
			int l = 5 + sTag.Length + 8 + 33 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 77 + 12;
			sbXml.CheckLength((uint)l);
			sbXml.Append('<'); sbXml.Append(sTag); 
			// Writes xsi:type only when the caller's expected type differs from this type's name.
			if(sType != "END-TO-END-TRANSFORMATION-COM-SPEC-PROPSE-2-E-PROFILE-COMPATIBILITY-PROPS-REF")
				sbXml.Append(" xsi:type=\"END-TO-END-TRANSFORMATION-COM-SPEC-PROPSE-2-E-PROFILE-COMPATIBILITY-PROPS-REF\"");
			sbXml.Append(" DEST=\"");
			// The label is written only when the numeric enum value is below 1, so DEST can appear
			// with an empty value.
			if((int)m_DEST < 1) 
				sbXml.AppendEnum(LabelTables.E_2_E_PROFILE_COMPATIBILITY_PROPS__SUBTYPES_ENUM_Strings[(int)m_DEST]);
			sbXml.Append('"');
			if(m_S != null) { sbXml.Append(" S=\"");	sbXml.AppendEscaped(m_S); sbXml.Append('"');}
			if(m_T != null) { sbXml.Append(" T=\"");	sbXml.AppendEscaped(m_T); sbXml.Append('"');}
			if(m_BASE != null) { sbXml.Append(" BASE=\"");	sbXml.AppendEscaped(m_BASE); sbXml.Append('"');}
			if(m_BLUEPRINT_VALUE != null) { sbXml.Append(" BLUEPRINT-VALUE=\"");	sbXml.AppendEscaped(m_BLUEPRINT_VALUE); sbXml.Append('"');}
			if(m_INDEX != null) { sbXml.Append(" INDEX=\"");	sbXml.AppendEscaped(m_INDEX); sbXml.Append('"');}
			
			sbXml.Append('>');
			if(m_Value!= null) sbXml.AppendEscaped(m_Value);
			sbXml.AppendEndTag(sTag);
		}

        public static END_TO_END_TRANSFORMATION_COM_SPEC_PROPSE_2_E_PROFILE_COMPATIBILITY_PROPS_REF FromXml(string sXml)
		{
			// The scanner is disposed after parsing, and the end-tag flag from the inner overload
			// is discarded.
			using (XmlScanHelper xs = new XmlScanHelper(sXml, "E-2-E-PROFILE-COMPATIBILITY-PROPS-REF", false))
			{
				bool b_ScanEndTag;
				return FromXml(xs, out b_ScanEndTag);
			}
		}

        internal static unsafe END_TO_END_TRANSFORMATION_COM_SPEC_PROPSE_2_E_PROFILE_COMPATIBILITY_PROPS_REF FromXml(XmlScanHelper xs, out bool bScanEndTag)
        {
			var tmp = new END_TO_END_TRANSFORMATION_COM_SPEC_PROPSE_2_E_PROFILE_COMPATIBILITY_PROPS_REF();


			bool b_DEST = false;
			bool b_S = false;
			bool b_T = false;
			bool b_BASE = false;
			bool b_BLUEPRINT_VALUE = false;
			bool b_INDEX = false;

			// Each pass skips whitespace and tries each known attribute name followed by '='. A
			// match advances past it, reads the value and continues; unknown attributes are
			// skipped.
			for(;;) 
            {
				xs.SkipWS();
				// Ensures 16 characters are readable, the length of the longest probe,
				// BLUEPRINT-VALUE= (15 name characters plus '=').
				xs.CheckLength(16);
				xs.sObjName = "DEST";
				// A single-character test at offset 1 rejects most names cheaply. The wider packed
				// subtraction-OR then yields zero only when every compared character matches.
				if(*(ushort*) &xs.sXml[xs.nXmlScanIndex + 1] == 'E'	&& 
					((*(long*) &xs.sXml[xs.nXmlScanIndex] - 0x54005300450044 | (ushort)(*(ushort*) &xs.sXml[xs.nXmlScanIndex + 4] - '=') ) == 0))
				{
					xs.nXmlScanIndex += 5;
					// A repeated attribute throws OnlyOneItemOf, naming the attribute set in
					// sObjName.
					if(b_DEST) { throw new XmlScanException(Error.OnlyOneItemOf, xs.sObjName, xs.nErrorIndex); }
					tmp.m_DEST = (E_2_E_PROFILE_COMPATIBILITY_PROPS__SUBTYPES_ENUM)xs.XmlToEnum(LabelTables.E_2_E_PROFILE_COMPATIBILITY_PROPS__SUBTYPES_ENUM_Strings); 
					b_DEST = true;
					continue;
				}
				xs.sObjName = "S";
				if(*(uint*) &xs.sXml[xs.nXmlScanIndex] == 0x3D0053) 
				{
					// Advances 2 characters, one for the name and one for '='.
					xs.nXmlScanIndex += 2;
					if(b_S) { throw new XmlScanException(Error.OnlyOneItemOf, xs.sObjName, xs.nErrorIndex); }
					tmp.m_S = xs.ScanString(); 
					b_S = true;
					continue;
				}
				xs.sObjName = "T";
				if(*(uint*) &xs.sXml[xs.nXmlScanIndex] == 0x3D0054) 
				{
					xs.nXmlScanIndex += 2;
					if(b_T) { throw new XmlScanException(Error.OnlyOneItemOf, xs.sObjName, xs.nErrorIndex); }
					tmp.m_T = xs.ScanString(); 
					b_T = true;
					continue;
				}
				xs.sObjName = "BASE";
				if(*(ushort*) &xs.sXml[xs.nXmlScanIndex + 1] == 'A'	&& 
					((*(long*) &xs.sXml[xs.nXmlScanIndex] - 0x45005300410042 | (ushort)(*(ushort*) &xs.sXml[xs.nXmlScanIndex + 4] - '=') ) == 0))
				{
					xs.nXmlScanIndex += 5;
					if(b_BASE) { throw new XmlScanException(Error.OnlyOneItemOf, xs.sObjName, xs.nErrorIndex); }
					tmp.m_BASE = xs.ScanString(); 
					b_BASE = true;
					continue;
				}
				xs.sObjName = "BLUEPRINT-VALUE";
				if(*(ushort*) &xs.sXml[xs.nXmlScanIndex + 1] == 'L'	&& 
					((*(long*) &xs.sXml[xs.nXmlScanIndex] - 0x450055004C0042 | *(long*) &xs.sXml[xs.nXmlScanIndex + 4] - 0x4E004900520050 | *(long*) &xs.sXml[xs.nXmlScanIndex + 8] - 0x410056002D0054 | *(long*) &xs.sXml[xs.nXmlScanIndex + 12] - 0x3D00450055004C) == 0))
				{
					xs.nXmlScanIndex += 16;
					if(b_BLUEPRINT_VALUE) { throw new XmlScanException(Error.OnlyOneItemOf, xs.sObjName, xs.nErrorIndex); }
					tmp.m_BLUEPRINT_VALUE = xs.ScanString(); 
					b_BLUEPRINT_VALUE = true;
					continue;
				}
				xs.sObjName = "INDEX";
				if(*(ushort*) &xs.sXml[xs.nXmlScanIndex + 1] == 'N' && 
					((*(long*) &xs.sXml[xs.nXmlScanIndex] - 0x450044004E0049 | (*(uint*) &xs.sXml[xs.nXmlScanIndex + 4] - 0x3D0058)) == 0))
				{
					// Skips INDEX= (five characters plus '='), so the scan rests on the opening
					// quote.
					xs.nXmlScanIndex += 6;
					if(b_INDEX) { throw new XmlScanException(Error.OnlyOneItemOf, xs.sObjName, xs.nErrorIndex); }
					tmp.m_INDEX = xs.ScanString(); 
					b_INDEX = true;
					continue;
				}

				// Stops at either '>' or '/>'; anything else is treated as an attribute to skip.
				if( *(ushort*) &xs.sXml[xs.nXmlScanIndex] == '>' ||  *(ushort*) &xs.sXml[xs.nXmlScanIndex] == '/' &&  *(ushort*) &xs.sXml[xs.nXmlScanIndex + 1] == '>' ) break;
				xs.SkipToEndOfAttribute();
			}
			xs.sObjName = null;

			// A missing DEST attribute fails the whole element.
			if(!b_DEST) { throw new XmlScanException(Error.ItemExpected, "END-TO-END-TRANSFORMATION-COM-SPEC-PROPSE-2-E-PROFILE-COMPATIBILITY-PROPS-REF", xs.nErrorIndex); }


			bScanEndTag = true;
			// After '>', the flag stays true; otherwise ScanEndTag's result decides whether text
			// content is read.
			if(*(ushort*) &xs.sXml[xs.nXmlScanIndex] == '>') xs.nXmlScanIndex ++;
			else
			bScanEndTag = xs.ScanEndTag();
			if(bScanEndTag)
			{
				string sValue = xs.ScanValue();
				// Joins the two scanned parts of the text into Value.
				tmp.Value = sValue + xs.ScanValueEnd();
				xs.SkipWS();
			}
			else
				xs.SkipWS();
			return tmp;
		}
		#endregion // methods
	}
}
