/*
 * Converts one reference element between objects and XML text. ToXml and WriteXml write a start
 * tag with DEST, optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, escaped text content
 * and an end tag. FromXml opens a scanner and hands it to ReadXml. ReadXml matches attribute names
 * by comparing raw UTF-16 characters at the scanner position, fills the fields, requires DEST, and
 * then reads any element content into Value.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SYSTEMINTERPOLATION_ROUTINE_MAPPING_SET_REFSINTERPOLATION_ROUTINE_MAPPING_SET_REF;
using System;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	public partial class SYSTEMINTERPOLATION_ROUTINE_MAPPING_SET_REFSINTERPOLATION_ROUTINE_MAPPING_SET_REF : ARRefBase
	{
		/// <summary>
		/// Required when reading: ReadXml throws if the DEST attribute never appears.
		/// </summary>
		protected INTERPOLATION_ROUTINE_MAPPING_SET__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// ClassLevelAttribute
		/// </summary>
		public INTERPOLATION_ROUTINE_MAPPING_SET__SUBTYPES_ENUM DEST { get=>this.m_DEST; set=>this.m_DEST=value; }

		/// <summary>
		/// Text content of the element; stays null when the tag is self-closing.
		/// </summary>
		protected System.String m_Value;
		/// <summary>
		/// ClassLevelElementContent
		/// </summary>
		public System.String Value { get=>this.m_Value; set=>this.m_Value=value; }



		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			Protection.Guard.Check();
			this.WriteXml(sbXml, sTag, sType);
					// The line break follows the end tag, so callers get one element per line.
					sbXml.Append('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves space before appending. It allows eight units per character of each
			// attribute string, plus fixed amounts. For a one-character tag with every attribute
			// null it is 5+1+8+33+5+5+8+19+9+81+12 = 186.
			int num1 = 5+sTag.Length
					+8
						+33
					+5 + (this.m_S!=null?this.m_S.Length*8:0)
					+5 + (this.m_T!=null?this.m_T.Length*8:0)
					+8 + (this.m_BASE!=null?this.m_BASE.Length*8:0)
					+19 + (this.m_BLUEPRINT_VALUE!=null?this.m_BLUEPRINT_VALUE.Length*8:0)
					+9 + (this.m_INDEX!=null?this.m_INDEX.Length*8:0)
					+81+12;
			sbXml.EnsureCapacityFor((uint)num1);

			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is written only when the caller's expected type name differs from this
			// class's XML name.
			if(sType != "SYSTEMINTERPOLATION-ROUTINE-MAPPING-SET-REFSINTERPOLATION-ROUTINE-MAPPING-SET-REF") {
				sbXml.Append(" xsi:type=\"SYSTEMINTERPOLATION-ROUTINE-MAPPING-SET-REFSINTERPOLATION-ROUTINE-MAPPING-SET-REF\""); }
			sbXml.Append(" DEST=\"");
			if((int)this.m_DEST<1) // invalids have no documents
				sbXml.AppendRaw(EnumDocs.INTERPOLATION_ROUTINE_MAPPING_SET__SUBTYPES_ENUM_doc[(int)this.m_DEST]);
			// The DEST quotes are written in every case, so the attribute is present even when no
			// text is appended between them.
			sbXml.Append('\"');
			if(this.m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEsc(this.m_S);
				sbXml.Append('\"');
			}
			if(this.m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEsc(this.m_T);
				sbXml.Append('\"');
			}
			if(this.m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendEsc(this.m_BASE);
				sbXml.Append('\"');
			}
			if(this.m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEsc(this.m_BLUEPRINT_VALUE);
				sbXml.Append('\"');
			}
			if(this.m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEsc(this.m_INDEX);
				sbXml.Append('\"');
			}
			sbXml.Append('>');
			if(this.m_Value != null)
				sbXml.AppendEsc(this.m_Value);
			sbXml.AppendEndTag(sTag);
		}



		public static SYSTEMINTERPOLATION_ROUTINE_MAPPING_SET_REFSINTERPOLATION_ROUTINE_MAPPING_SET_REF FromXml(string sXml)
		{
			Protection.Guard.Check();
			// The scanner is disposed when the method returns; whether an end tag was scanned does
			// not matter here.
			using (XmlScanner s=new XmlScanner(sXml, "INTERPOLATION-ROUTINE-MAPPING-SET-REF", default))
				return ReadXml(s, out bool bScanEndTag);
		}

		internal static unsafe SYSTEMINTERPOLATION_ROUTINE_MAPPING_SET_REFSINTERPOLATION_ROUTINE_MAPPING_SET_REF ReadXml(XmlScanner s, out bool bScanEndTag)
		{
			SYSTEMINTERPOLATION_ROUTINE_MAPPING_SET_REFSINTERPOLATION_ROUTINE_MAPPING_SET_REF nodeObj=new SYSTEMINTERPOLATION_ROUTINE_MAPPING_SET_REFSINTERPOLATION_ROUTINE_MAPPING_SET_REF();
			bool Bit_DEST=false;
			bool Bit_S=false;
			bool Bit_T=false;
			bool Bit_BASE=false;
			bool Bit_BLUEPRINT_VALUE=false;
			bool Bit_INDEX=false;
			// Each pass skips whitespace and tries the known attribute names in order. A match
			// advances nPos past the name and '=' before reading the value.
			while (true) {
				s.SkipWhitespace();
				// Sixteen characters is the longest probe, "BLUEPRINT-VALUE=", so every comparison
				// below stays inside the guaranteed range.
				s.EnsureCapacityFor(16);
				s.sCurrentAtom = "DEST";
				// Checks the second character first. It then ORs the difference of the
				// four-character block with the difference of the '=' after it, which is zero only
				// when "DEST=" matches exactly.
				if(*(ushort*)((nint)s.pBuffer+(nint)((s.nPos+1u)*2ul))==69 && (*(long*)((nint)s.pBuffer+(nint)(s.nPos*2ul))-0x0054005300450044L /*DEST*/
						| (long)(ulong)(uint)(*(ushort*)((nint)s.pBuffer+(nint)((s.nPos+4u)*2ul))-(ushort)61))==0)
				{
					s.nPos+=5u;
					// An attribute that appears twice throws AtomExists rather than overwriting
					// the first value.
					if(Bit_DEST) {
						throw new XmlScanException(Error.AtomExists, "DEST", s.Location);}
					nodeObj.m_DEST=(INTERPOLATION_ROUTINE_MAPPING_SET__SUBTYPES_ENUM)s.ScanEnum(EnumDocs.INTERPOLATION_ROUTINE_MAPPING_SET__SUBTYPES_ENUM_doc);
					Bit_DEST=true;
				}
				else {
					s.sCurrentAtom = "S";
					if(*(uint*)((nint)s.pBuffer+(nint)(s.nPos*2ul))==0x003D0053u /*S=*/)
					{
						s.nPos+=2u;
						if(Bit_S) {
							throw new XmlScanException(Error.AtomExists, "S", s.Location);}
						nodeObj.m_S = s.ScanQuotedString();
						Bit_S=true;
					}
					else {
						s.sCurrentAtom = "T";
						if(*(uint*)((nint)s.pBuffer+(nint)(s.nPos*2ul))==0x003D0054u /*T=*/)
						{
							s.nPos+=2u;
							if(Bit_T) {
								throw new XmlScanException(Error.AtomExists, "T", s.Location);}
							nodeObj.m_T = s.ScanQuotedString();
							Bit_T=true;
						}
						else {
							s.sCurrentAtom = "BASE";
							if(*(ushort*)((nint)s.pBuffer+(nint)((s.nPos+1u)*2ul))==65 && (*(long*)((nint)s.pBuffer+(nint)(s.nPos*2ul))-0x0045005300410042L /*BASE*/
									| (long)(ulong)(uint)(*(ushort*)((nint)s.pBuffer+(nint)((s.nPos+4u)*2ul))-(ushort)61))==0)
							{
								s.nPos+=5u;
								if(Bit_BASE) {
									throw new XmlScanException(Error.AtomExists, "BASE", s.Location);}
								nodeObj.m_BASE = s.ScanQuotedString();
								Bit_BASE=true;
							}
							else {
								s.sCurrentAtom = "BLUEPRINT-VALUE";
								// Four 64-bit reads cover the sixteen characters
								// "BLUEPRINT-VALUE=". The test passes only when every difference
								// is zero.
								if(*(ushort*)((nint)s.pBuffer+(nint)((s.nPos+1u)*2ul))==76 && (*(long*)((nint)s.pBuffer+(nint)(s.nPos*2ul))-0x00450055004C0042L /*BLUE*/
										| *(long*)((nint)s.pBuffer+(nint)((s.nPos+4u)*2ul))-0x004E004900520050L /*PRIN*/
										| *(long*)((nint)s.pBuffer+(nint)((s.nPos+8u)*2ul))-0x00410056002D0054L /*T-VA*/
										| *(long*)((nint)s.pBuffer+(nint)((s.nPos+12u)*2ul))-0x003D00450055004CL /*LUE=*/)==0)
								{
									s.nPos+=16u;
									if(Bit_BLUEPRINT_VALUE) {
										throw new XmlScanException(Error.AtomExists, "BLUEPRINT-VALUE", s.Location);}
									nodeObj.m_BLUEPRINT_VALUE = s.ScanQuotedString();
									Bit_BLUEPRINT_VALUE=true;
								}
								else {
									s.sCurrentAtom = "INDEX";
									if(*(ushort*)((nint)s.pBuffer+(nint)((s.nPos+1u)*2ul))==78 && (*(long*)((nint)s.pBuffer+(nint)(s.nPos*2ul))-0x00450044004E0049L /*INDE*/
											| (long)(ulong)(*(uint*)((nint)s.pBuffer+(nint)((s.nPos+4u)*2ul))-0x003D0058u /*X=*/))==0)
									{
										s.nPos+=6u;
										if(Bit_INDEX) {
											throw new XmlScanException(Error.AtomExists, "INDEX", s.Location);}
										nodeObj.m_INDEX = s.ScanQuotedString();
										Bit_INDEX=true;
									}
									else {
										// '>' or "/>" ends the attribute list. Any other text is
										// passed to ScanRubbish5 and the loop tries again.
										if(*(ushort*)((nint)s.pBuffer+(nint)(s.nPos*2ul))==/*>*/62 || *(ushort*)((nint)s.pBuffer+(nint)(s.nPos*2ul))==/*/>*/47 && *(ushort*)((nint)s.pBuffer+(nint)((s.nPos+1u)*2ul))==62)
											break;
										s.ScanRubbish5();
									}
								}
							}
						}
					}
				}
			}
			// Clears the atom name once the attribute list is finished.
			s.sCurrentAtom = null;
			if(!Bit_DEST) {
				throw new XmlScanException(Error.AtomMissing, "SYSTEMINTERPOLATION-ROUTINE-MAPPING-SET-REFSINTERPOLATION-ROUTINE-MAPPING-SET-REF", s.Location);}
			bScanEndTag=true;
			// After a plain '>' the element has content to read. Otherwise ScanNextTagEndTag
			// decides, and a false result means there is no content.
			if(*(ushort*)((nint)s.pBuffer+(nint)(s.nPos*2ul))==62)
				s.nPos+=1u;
			else
				bScanEndTag = s.ScanNextTagEndTag();
			if(bScanEndTag)
			{
				string tmpstr=s.ScanElementContent();
				// The content is joined from two scans: ScanElementContent and then
				// ScanRemainingContent.
				nodeObj.m_Value=string.Concat(tmpstr, s.ScanRemainingContent());
				s.SkipWhitespace();
			}
			else
				s.SkipWhitespace();
			return nodeObj;
		}
	}
}
