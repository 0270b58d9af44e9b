/*
 * Writes and reads one AUTOSAR reference element whose required DEST attribute is an enum, with
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes and a text body. ToXml and ToXmlEx
 * write the start tag, the attributes, the escaped text and the end tag into an XmlStreamWriter.
 * FromXml wraps a string in a scanner and hands it to ScanXml, which reads the attributes in a
 * loop, checks them and then reads the body into Value.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FIELD_SENDER_COM_SPECDATA_ELEMENT_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	#region Section Class
	public partial class FIELD_SENDER_COM_SPECDATA_ELEMENT_REF : ARRefBase
	{
		#region Member
		/// <summary>
		/// Enum written and read as the DEST attribute, through the EnumNameTables.Prototypes name
		/// table.
		/// </summary>
		protected AUTOSAR_DATA_PROTOTYPE__SUBTYPES_ENUM m_DEST ;
		/// <summary>
		/// Element text, and null when the element has no body; ToXmlEx then writes an empty
		/// element.
		/// </summary>
		protected string m_Value ;
		
		#region Property
		public AUTOSAR_DATA_PROTOTYPE__SUBTYPES_ENUM DEST
		{
			get
			{
				return m_DEST;
			}
			set
			{
				m_DEST=value;
			}
		}
		
		public string Value
		{
			get
			{
				return m_Value;
			}
			set
			{
				m_Value=value;
			}
		}
		#endregion // Property
		#endregion // Member

		#region Export
		/// <summary>
		/// Same output as ToXmlEx, followed by a CRLF line break.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			ToXmlEx(sbXml, sTag, sType);
			sbXml.Append("\r\n");
		} // ToXml

		/// <summary>
		/// Before writing, the buffer is resized to an estimate of the tag plus the attributes, at
		/// eight units for each character of every non-null attribute string. For example, tag
		/// DATA-ELEMENT-REF (16 chars) with no optional attributes gives 5+16+8+24+5+5+8+19+9+37+12
		/// = 148. The text body is not part of the estimate.
		/// </summary>
		internal void ToXmlEx(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Calc size of xml element
			uint max_size = 5 + ( uint)sTag.Length
									+ 8 + 24
									+ 5 + ( m_S != null ? ( uint)m_S.Length * 8 : 0)
									+ 5 + ( m_T != null ? ( uint)m_T.Length * 8 : 0)

									+ 8 + ( m_BASE != null ? ( uint)m_BASE.Length * 8 : 0)
									+ 19 + ( m_BLUEPRINT_VALUE != null ? ( uint)m_BLUEPRINT_VALUE.Length * 8 : 0)
									+ 9 + ( m_INDEX != null ? ( uint)m_INDEX.Length * 8 : 0)
									+ 37 + 12;
			// open tag
			sbXml.Resize( max_size);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is written only when the caller expects a different type name, so a plain
			// use of this type needs no type attribute.
			if (sType != "FIELD-SENDER-COM-SPECDATA-ELEMENT-REF")
          			 sbXml.Append(" xsi:type=\"FIELD-SENDER-COM-SPECDATA-ELEMENT-REF\"");
			sbXml.Append(" DEST=\"");
									// A DEST value of 6 or more has no entry in the name table,
									// and the attribute is then written as DEST="".
									if ((int)m_DEST < 6)
													sbXml.Append(EnumNameTables.Prototypes.AUTOSAR_DATA_PROTOTYPE__SUBTYPES_ENUM[(int)m_DEST]);
								sbXml.Append('"');
			// Null optional attributes are left out, and non-null ones are escaped.
			if ( m_S != null)
					 {
						sbXml.Append(" S=\"");
						sbXml.EscapeAppend( m_S);
						sbXml.Append('"');
						 
						}
			if ( m_T != null)
					 {
						sbXml.Append(" T=\"");
						sbXml.EscapeAppend( m_T);
						sbXml.Append('"');
						 
						}
			
			if ( m_BASE != null)
					 {
						sbXml.Append(" BASE=\"");
						sbXml.EscapeAppend(m_BASE);
						sbXml.Append('"');
						}
			if ( m_BLUEPRINT_VALUE != null)
					 {
						sbXml.Append(" BLUEPRINT-VALUE=\"");
						sbXml.EscapeAppend(m_BLUEPRINT_VALUE);
						sbXml.Append('"');
						}
			if ( m_INDEX != null)
					 {
						sbXml.Append(" INDEX=\"");
						sbXml.EscapeAppend(m_INDEX);
						sbXml.Append('"');
						}
			sbXml.Append('>');
			// Members
			if ( m_Value != null)
										sbXml.EscapeAppend(m_Value);

			// close tag
			sbXml.Append('<','/');
			sbXml.Append(sTag);
			sbXml.Append('>');

		} // ToXmlEx
		#endregion // Export

		#region Import
		/// <summary>
		/// The scanner is disposed when the call returns, and the end-tag flag from ScanXml is
		/// discarded.
		/// </summary>
		public static FIELD_SENDER_COM_SPECDATA_ELEMENT_REF FromXml(string sXml)
		{
			using (XmlScanner s = new XmlScanner(sXml, "DATA-ELEMENT-REF", false))

				{
					bool bScanEndTag;
					return ScanXml(s, out bScanEndTag);
				
			}
		} // FromXml


		/// <summary>
		/// Reads from the scanner's current position inside a start tag. It throws XmlScanException
		/// when an attribute repeats or when DEST is missing.
		/// </summary>
		internal static unsafe FIELD_SENDER_COM_SPECDATA_ELEMENT_REF ScanXml(XmlScanner s, out bool bScanEndTag)
		{
			FIELD_SENDER_COM_SPECDATA_ELEMENT_REF res = new FIELD_SENDER_COM_SPECDATA_ELEMENT_REF();
			 bool bScanedDEST = false;
			 bool bScanedS = false;
			 bool bScanedT = false;
			 
			 bool bScanedBASE = false;
			 bool bScanedBLUEPRINT_VALUE = false;
			 bool bScanedINDEX = false;
			 
			// Each pass matches at most one known attribute, stores it and goes on, until the tag
			// closes.
			while ( true)
			{
				// Scan attributes
				s.ScanWS();
				// The longest name test, for BLUEPRINT-VALUE, reads 16 characters from pos, so
				// that many must be in the buffer.
				s.CheckAndReallocBuffer(16);
				s.cs = "DEST";
				// Each test compares the buffered UTF-16 text against the attribute name followed
				// by '='. Each long read covers four characters and each uint read covers two. A
				// match moves pos past the name and the '='.
				if ( *(ushort *)((long)s.pch + (s.pos + 1) * 2) == (ushort)'E' && ( *(long *)((long)s.pch + s.pos * 2) ^ 0x0054005300450044L) == 0
				 && *(ushort *)((long)s.pch + (s.pos + 4) * 2) == (ushort)'=')
				{
					s.pos += 5;
					if (bScanedDEST)
										throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.username);
					res.m_DEST = (AUTOSAR_DATA_PROTOTYPE__SUBTYPES_ENUM)s.ReadEnumValue(EnumNameTables.Prototypes.AUTOSAR_DATA_PROTOTYPE__SUBTYPES_ENUM);
					bScanedDEST = true;
				
					continue;
				}
				s.cs = "S";
				if ( *(uint *)((long)s.pch + s.pos * 2) == 0x003D0053u)
				{
					s.pos += 2; // skip S=
					if (bScanedS)
										throw new XmlScanException(Error.DuplicateAttribute, "S", s.username);
					res.m_S = s.ScanCharacterData();
					bScanedS = true;
				
					continue;
				}
				s.cs = "T";
				if ( *(uint *)((long)s.pch + s.pos * 2) == 0x003D0054u)
				{
					s.pos += 2; // skip T=
					if (bScanedT)
										throw new XmlScanException(Error.DuplicateAttribute, "T", s.username);
					res.m_T = s.ScanCharacterData();
					bScanedT = true;
				
					continue;
				}
				s.cs = "BASE";
				if ( *(ushort *)((long)s.pch + (s.pos + 1) * 2) == (ushort)'A' && ( *(long *)((long)s.pch + s.pos * 2) ^ 0x0045005300410042L) == 0
				 && *(ushort *)((long)s.pch + (s.pos + 4) * 2) == (ushort)'=')
				{
					s.pos += 5;
					if (bScanedBASE)
										throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.username);
					res.m_BASE = s.ScanCharacterData();
					bScanedBASE = true;
				
					continue;
				}
				s.cs = "BLUEPRINT-VALUE";
				if ( *(ushort *)((long)s.pch + (s.pos + 1) * 2) == (ushort)'L' && ( *(long *)((long)s.pch + s.pos * 2) ^ 0x00450055004C0042L) == 0
				 && ( *(long *)((long)s.pch + (s.pos + 4) * 2) ^ 0x004E004900520050L) == 0
				 && ( *(long *)((long)s.pch + (s.pos + 8) * 2) ^ 0x00410056002D0054L) == 0
				 && ( *(long *)((long)s.pch + (s.pos + 12) * 2) ^ 0x003D00450055004CL) == 0)
				{
					s.pos += 16;
					if (bScanedBLUEPRINT_VALUE)
										throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.username);
					res.m_BLUEPRINT_VALUE = s.ScanCharacterData();
					bScanedBLUEPRINT_VALUE = true;
				
					continue;
				}
				s.cs = "INDEX";
				if ( *(ushort *)((long)s.pch + (s.pos + 1) * 2) == (ushort)'N' && ( *(long *)((long)s.pch + s.pos * 2) ^ 0x00450044004E0049L) == 0
				 && *(uint *)((long)s.pch + (s.pos + 4) * 2) == 0x003D0058u)
				{
					s.pos += 6;
					if (bScanedINDEX)
										throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.username);
					res.m_INDEX = s.ScanCharacterData();
					bScanedINDEX = true;
				
					continue;
				}
				// The loop stops at '>' or '/>' and leaves pos on that character.
				if ('>' == *(char *)((long)s.pch + s.pos * 2) || ('/' == *(char *)((long)s.pch + s.pos * 2) && '>' == *(char *)((long)s.pch + (s.pos + 1) * 2)))
					break;
				// Unknown attributes are skipped, not rejected.
				s.SkipAttributeValue();
			} // while
			s.cs = null;
			// Only DEST is required; the other attributes may be missing and stay null.
			if (!bScanedDEST)
					throw new XmlScanException(Error.MissingRequiredAttribute, "FIELD-SENDER-COM-SPECDATA-ELEMENT-REF", s.username);
			bScanEndTag = true;
			// A plain '>' means a body follows. Otherwise ScanXmlElementTagEnd reports whether the
			// tag was self-closing (false) or opens a body.
			if (*(ushort*)((long)s.pch + s.pos * 2) == (ushort)62)
	s.pos += 1;
	else
	bScanEndTag = s.ScanXmlElementTagEnd();

            if(bScanEndTag)
                          {
                              string mix = s.ReadCharacterDataOrMixed();
			// The body text is the concatenation of the two reads of character or mixed data.
			res.m_Value = string.Concat(mix, s.ExScanCharacterDataOrMixed());
                              s.ScanWS();
			}
	else
	{
 s.ScanWS();
                              }
		// On a self-closing tag, Value stays null.
		return res;
		} // ScanXml
		#endregion // Import
		} // class FIELD_SENDER_COM_SPECDATA_ELEMENT_REF
		#endregion // Section Class
		} // ValreRex.ASLL
		// EoF //
