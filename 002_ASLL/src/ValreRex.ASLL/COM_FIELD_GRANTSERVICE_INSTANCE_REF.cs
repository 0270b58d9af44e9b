/*
 * Two partial reference classes convert between an object and one XML element: the writer emits a
 * start tag with a DEST attribute and up to five optional attributes, then the element text, then
 * finishes with sTag, and the scanner reads the same shape back. DEST is held as an enum and
 * mapped to and from text through one EnumStrings table per class. FromXml wraps a native scanner
 * in a using block and hands it to ScanXml. ScanXml walks the attributes by direct pointer reads,
 * rejects duplicates, requires DEST, then reads the content. ToXml delegates to an internal writer
 * and then passes CR and LF to it.
 */
using ValreRex.Xml.Dialects.File_COM_FIELD_GRANTSERVICE_INSTANCE_REF;
using System;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public partial class COM_FIELD_GRANTSERVICE_INSTANCE_REF : ARRefBase  /////////////"COM-FIELD-GRANTSERVICE-INSTANCE-REF"
	{

		/// <summary>
		/// Enum value of the required DEST attribute; ToXml writes it through
		/// EnumStrings.ServiceInstanceSubtypes and ScanXml fills it from that same table.
		/// </summary>
		protected ADAPTIVE_PLATFORM_SERVICE_INSTANCE__SUBTYPES_ENUM 											m_DEST;
		/// <summary>
		/// Element text; null means ToXml writes none, and ScanXml assigns it only on the path
		/// where bScanEndTag is true.
		/// </summary>
		protected string 													m_Value;

		public ADAPTIVE_PLATFORM_SERVICE_INSTANCE__SUBTYPES_ENUM DEST
		{
			get
			{
				return m_DEST;
			}
			set
			{
				m_DEST = value;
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
				m_Value = value;
			}
		}

		/// <summary>
		/// Calls RuntimeSupport.__n27e57941036901c1dd22e0d4 first, writes the element through the
		/// internal writer below, then passes the pair '\r', '\n' to the writer after it.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeSupport.__n27e57941036901c1dd22e0d4();
			this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Fixed counts for the markup plus eight per character of each non-null optional
			// attribute. With a 20-character tag and no optional attributes this gives
			// 5+20+8+38+5+5+8+19+9+35+12 = 164.
			int iCapacity = 5 + sTag.Length + 8 + 38 + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0) + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0) + 8 + (this.m_BASE != null ? this.m_BASE.Length * 8 : 0) + 19 + (this.m_BLUEPRINT_VALUE != null ? this.m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (this.m_INDEX != null ? this.m_INDEX.Length * 8 : 0) + 35 + 12;

			// The estimate is cast to uint and passed to the writer before any markup is written.
			sbXml.__n25847212264bcb4a2fbc2383((uint)iCapacity);

			sbXml.__n34ba19e9bfdbd1b774bd8080('<'); sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);

			// xsi:type is written only when the caller's expected type name differs from this
			// class's name.
			if (sType != "COM-FIELD-GRANTSERVICE-INSTANCE-REF")
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"COM-FIELD-GRANTSERVICE-INSTANCE-REF\"");
			sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
			// Only enum values below 9 are looked up in the table; for 9 and above the attribute
			// is written as DEST="" with an empty value.
			if ((int)this.m_DEST < 9)
				sbXml.__nb34cdb7d35bdf9c33b336216(EnumStrings.ServiceInstanceSubtypes[(int)this.m_DEST]);
			sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			// Each optional attribute is written only when its value is non-null, so an empty
			// string still produces the attribute with empty quotes.
			if (this.m_S != null) { sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\""); sbXml.__n3a49d911419a67196df561c9(this.m_S); sbXml.__n34ba19e9bfdbd1b774bd8080('"'); }
			if (this.m_T != null) { sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\""); sbXml.__n3a49d911419a67196df561c9(this.m_T); sbXml.__n34ba19e9bfdbd1b774bd8080('"'); }
			if (this.m_BASE != null) { sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\""); sbXml.__n3a49d911419a67196df561c9(this.m_BASE); sbXml.__n34ba19e9bfdbd1b774bd8080('"'); }
			if (this.m_BLUEPRINT_VALUE != null) { sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\""); sbXml.__n3a49d911419a67196df561c9(this.m_BLUEPRINT_VALUE); sbXml.__n34ba19e9bfdbd1b774bd8080('"'); }
			if (this.m_INDEX != null) { sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\""); sbXml.__n3a49d911419a67196df561c9(this.m_INDEX); sbXml.__n34ba19e9bfdbd1b774bd8080('"'); }

			sbXml.__n34ba19e9bfdbd1b774bd8080('>');
			// Text is written only when non-null, between the '>' above and the call that receives
			// sTag.
			if (this.m_Value != null) sbXml.__n3a49d911419a67196df561c9(this.m_Value);
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		/// <summary>
		/// Read XML and convert to instance of this class
		/// </summary>
		public static COM_FIELD_GRANTSERVICE_INSTANCE_REF FromXml(string sXml)
		{
			RuntimeSupport.__n27e57941036901c1dd22e0d4();
			// The scanner is built with the fixed name "SERVICE-INSTANCE-REF" and false, and is
			// disposed by the using block whether ScanXml returns or throws. The out flag from
			// ScanXml is discarded.
			using (global::Native.XmlStreamScanner	cXS = new global::Native.XmlStreamScanner(sXml, "SERVICE-INSTANCE-REF", false))
			{
				bool bTmp;
				return COM_FIELD_GRANTSERVICE_INSTANCE_REF.ScanXml(cXS, out bTmp);
			}
		}

		#region __AROP2__
		/// <summary>
		/// Fills a new instance from the attributes, then from the content. Throws XmlScanException
		/// on a repeated attribute or a missing DEST. bScanEndTag is true when the start tag ends
		/// with '&gt;'; otherwise it takes the result of __nfe493f531edc16447b242354.
		/// </summary>
		internal static unsafe COM_FIELD_GRANTSERVICE_INSTANCE_REF ScanXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			COM_FIELD_GRANTSERVICE_INSTANCE_REF _AR = new COM_FIELD_GRANTSERVICE_INSTANCE_REF();
			// One flag per attribute: it catches a second occurrence, and for DEST it proves the
			// required attribute was seen.
			bool	ocAttributSet_DEST = false;
			bool	ocAttributSet_S = false;
			bool	ocAttributSet_T = false;
			bool	ocAttributSet_BASE = false;
			bool	ocAttributSet_BLUEPRINT_VALUE = false;
			bool	ocAttributSet_INDEX = false;
			char*	p;

			while (true)		// lettura readtag attributes
			{
				s.__n5e747b5623309ecb8547ce49();	//skip all \t \r \n \f space
				
				s.__n25847212264bcb4a2fbc2383(16);
				// The position field counts UTF-16 characters, so it is doubled to get a byte
				// offset from the base field.
				p = (char*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul));
				
				// The name is stored on the scanner before each test so a duplicate exception
				// raised inside that branch reports this attribute. The next test overwrites it
				// when the branch does not match.
				s.__n24ab43d3dfc57203cd8291af = "DEST";
				// The check on p[1] rejects most candidates cheaply. The wide reads are then each
				// subtracted from a constant and ORed together, so the result is zero only when
				// every read matches exactly.
				if (p[1] == (char)0X45 && 
					(
					(*(long*)p - 0X0054005300450044L
					| (uint)(*(ushort*)(p + 4) - 0X3D))) == 0L)
				{
					// The advance equals the characters compared: a 64-bit read covers 4 and a
					// 16-bit read covers 1, so 5.
					s.__nfbf985a0b409cfd823ca7453 += 5u;
					if (ocAttributSet_DEST) throw new XmlScanException(ValreRex.Xml.Helper.Error.XmlAttributeDuplicate, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909);
					// The text is matched against EnumStrings.ServiceInstanceSubtypes and the
					// returned integer is cast to the enum; ToXml indexes the same table.
					_AR.m_DEST = (ADAPTIVE_PLATFORM_SERVICE_INSTANCE__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(EnumStrings.ServiceInstanceSubtypes);
					ocAttributSet_DEST = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "S";
				// A single 32-bit read covers two characters, so this one comparison matches the
				// whole token and the position advances by 2.
				if (*(uint*)p == 0X003D0053u)
				{
					s.__nfbf985a0b409cfd823ca7453 += 2u;
					if (ocAttributSet_S) throw new XmlScanException(ValreRex.Xml.Helper.Error.XmlAttributeDuplicate, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909);
					_AR.m_S = s.__n895a7a184db74916e849a5ff();
					ocAttributSet_S = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "T";
				if (*(uint*)p == 0X003D0054u)
				{
					s.__nfbf985a0b409cfd823ca7453 += 2u;
					if (ocAttributSet_T) throw new XmlScanException(ValreRex.Xml.Helper.Error.XmlAttributeDuplicate, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909);
					_AR.m_T = s.__n895a7a184db74916e849a5ff();
					ocAttributSet_T = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "BASE";
				if (p[1] == (char)0X41 && 
					(
					(*(long*)p - 0X0045005300410042L
					| (uint)(*(ushort*)(p + 4) - 0X3D))) == 0L)
				{
					s.__nfbf985a0b409cfd823ca7453 += 5u;
					if (ocAttributSet_BASE) throw new XmlScanException(ValreRex.Xml.Helper.Error.XmlAttributeDuplicate, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909);
					_AR.m_BASE = s.__n895a7a184db74916e849a5ff();
					ocAttributSet_BASE = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
				// Four 64-bit reads cover 16 characters, which matches the advance of 16 below.
				if (p[1] == (char)0X4C && 
					(
					(*(long*)p - 0X00450055004C0042L
					| *(long*)(p + 4) - 0X004E004900520050L
					| *(long*)(p + 8) - 0X00410056002D0054L
					| *(long*)(p + 12) - 0X003D00450055004CL) == 0L))
				{
					s.__nfbf985a0b409cfd823ca7453 += 16u;
					if (ocAttributSet_BLUEPRINT_VALUE) throw new XmlScanException(ValreRex.Xml.Helper.Error.XmlAttributeDuplicate, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909);
					_AR.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
					ocAttributSet_BLUEPRINT_VALUE = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "INDEX";
				// A 64-bit read (4 characters) plus a 32-bit read (2 characters) gives the advance
				// of 6.
				if (p[1] == (char)0X4E && 
					(
					(*(long*)p - 0X00450044004E0049L
					| (*(uint*)(p + 4) - 0X003D0058u))) == 0L)
				{
					s.__nfbf985a0b409cfd823ca7453 += 6u;
					if (ocAttributSet_INDEX) throw new XmlScanException(ValreRex.Xml.Helper.Error.XmlAttributeDuplicate, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909);
					_AR.m_INDEX = s.__n895a7a184db74916e849a5ff();
					ocAttributSet_INDEX = true;
					continue;
				}
				
				// Character 62 is '>' and 47 is '/'. The loop stops at '>' or '/>' without
				// consuming either. Any other text that matched no attribute goes to
				// __n81a45d805e05f83160c284ff before the next pass.
				if (p[0] == (char)62 || (p[0] == (char)47 && p[1] == (char)62 )) 
					break;
				s.__n81a45d805e05f83160c284ff();
			}
			// Clearing the field leaves no stale attribute name on the scanner after the loop.
			s.__n24ab43d3dfc57203cd8291af = null;
			// DEST is the only required attribute; the exception names the element type, not the
			// attribute.
			if (!ocAttributSet_DEST) throw new XmlScanException(ValreRex.Xml.Helper.Error.XmlGetMissingRequiredAttribute, "COM-FIELD-GRANTSERVICE-INSTANCE-REF", s.__nc56c8504fd170a4b9af90909);
			
	
			bScanEndTag = true;
			// p is recomputed because the position moved during the loop.
			p = (char*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul));
			// On '>' the start tag is open, so one character is consumed and bScanEndTag stays
			// true. Otherwise p is at '/>' and the flag comes from __nfe493f531edc16447b242354.
			if (p[0] == (char)62)
				s.__nfbf985a0b409cfd823ca7453++;
			else bScanEndTag = s.__nfe493f531edc16447b242354();
			if (bScanEndTag)
			{
				string sas = s.__n07a82d4871b7af9b64a27f37();
				
				// Value is the concatenation of the two scanner results; whitespace is skipped
				// afterwards on both paths.
				_AR.m_Value = sas + s.__n2b556f842dd784d15915e97c();
				s.__n5e747b5623309ecb8547ce49();
			}
			else s.__n5e747b5623309ecb8547ce49();

			return _AR;
		}
		#endregion
	}
	/// <summary>
	/// Generated class
	/// </summary>
	public partial class COM_FIELD_GRANTDESIGN_REF : ARRefBase
	{

		/// <summary>
		/// Same role as in the class above, but mapped through EnumStrings.GrantDesignSubtypes.
		/// </summary>
		protected COM_FIELD_GRANT_DESIGN__SUBTYPES_ENUM 											m_DEST;
		protected string 													m_Value;

		public COM_FIELD_GRANT_DESIGN__SUBTYPES_ENUM DEST
		{
			get
			{
				return m_DEST;
			}
			set
			{
				m_DEST = value;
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
				m_Value = value;
			}
		}

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeSupport.__n27e57941036901c1dd22e0d4();
			this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Same formula with the constants 22 and 25 in place of 38 and 35. A 20-character tag
			// with no optional attributes gives 5+20+8+22+5+5+8+19+9+25+12 = 138.
			int iCapacity = 5 + sTag.Length + 8 + 22 + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0) + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0) + 8 + (this.m_BASE != null ? this.m_BASE.Length * 8 : 0) + 19 + (this.m_BLUEPRINT_VALUE != null ? this.m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (this.m_INDEX != null ? this.m_INDEX.Length * 8 : 0) + 25 + 12;

			sbXml.__n25847212264bcb4a2fbc2383((uint)iCapacity);

			sbXml.__n34ba19e9bfdbd1b774bd8080('<'); sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);

			if (sType != "COM-FIELD-GRANTDESIGN-REF")
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"COM-FIELD-GRANTDESIGN-REF\"");
			sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
			// Only enum value 0 is looked up; every other value leaves DEST empty.
			if ((int)this.m_DEST < 1)
				sbXml.__nb34cdb7d35bdf9c33b336216(EnumStrings.GrantDesignSubtypes[(int)this.m_DEST]);
			sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			if (this.m_S != null) { sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\""); sbXml.__n3a49d911419a67196df561c9(this.m_S); sbXml.__n34ba19e9bfdbd1b774bd8080('"'); }
			if (this.m_T != null) { sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\""); sbXml.__n3a49d911419a67196df561c9(this.m_T); sbXml.__n34ba19e9bfdbd1b774bd8080('"'); }
			if (this.m_BASE != null) { sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\""); sbXml.__n3a49d911419a67196df561c9(this.m_BASE); sbXml.__n34ba19e9bfdbd1b774bd8080('"'); }
			if (this.m_BLUEPRINT_VALUE != null) { sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\""); sbXml.__n3a49d911419a67196df561c9(this.m_BLUEPRINT_VALUE); sbXml.__n34ba19e9bfdbd1b774bd8080('"'); }
			if (this.m_INDEX != null) { sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\""); sbXml.__n3a49d911419a67196df561c9(this.m_INDEX); sbXml.__n34ba19e9bfdbd1b774bd8080('"'); }

			sbXml.__n34ba19e9bfdbd1b774bd8080('>');
			if (this.m_Value != null) sbXml.__n3a49d911419a67196df561c9(this.m_Value);
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		/// <summary>
		/// Read XML and convert to instance of this class
		/// </summary>
		public static COM_FIELD_GRANTDESIGN_REF FromXml(string sXml)
		{
			RuntimeSupport.__n27e57941036901c1dd22e0d4();
			// Built with the fixed name "DESIGN-REF" and otherwise handled like the FromXml above.
			using (global::Native.XmlStreamScanner	cXS = new global::Native.XmlStreamScanner(sXml, "DESIGN-REF", false))
			{
				bool bTmp;
				return COM_FIELD_GRANTDESIGN_REF.ScanXml(cXS, out bTmp);
			}
		}

		#region __AROP2__
		/// <summary>
		/// Same scan as in the class above; only the DEST table and the type name in the
		/// missing-attribute error differ.
		/// </summary>
		internal static unsafe COM_FIELD_GRANTDESIGN_REF ScanXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			COM_FIELD_GRANTDESIGN_REF _AR = new COM_FIELD_GRANTDESIGN_REF();
			bool	ocAttributSet_DEST = false;
			bool	ocAttributSet_S = false;
			bool	ocAttributSet_T = false;
			bool	ocAttributSet_BASE = false;
			bool	ocAttributSet_BLUEPRINT_VALUE = false;
			bool	ocAttributSet_INDEX = false;
			char*	p;

			while (true)		// lettura readtag attributes
			{
				s.__n5e747b5623309ecb8547ce49();	//skip all \t \r \n \f space
				
				s.__n25847212264bcb4a2fbc2383(16);
				p = (char*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul));
				
				s.__n24ab43d3dfc57203cd8291af = "DEST";
				if (p[1] == (char)0X45 && 
					(
					(*(long*)p - 0X0054005300450044L
					| (uint)(*(ushort*)(p + 4) - 0X3D))) == 0L)
				{
					s.__nfbf985a0b409cfd823ca7453 += 5u;
					if (ocAttributSet_DEST) throw new XmlScanException(ValreRex.Xml.Helper.Error.XmlAttributeDuplicate, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909);
					// DEST is parsed through EnumStrings.GrantDesignSubtypes, the table ToXml
					// indexes with its bound of 1.
					_AR.m_DEST = (COM_FIELD_GRANT_DESIGN__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(EnumStrings.GrantDesignSubtypes);
					ocAttributSet_DEST = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "S";
				if (*(uint*)p == 0X003D0053u)
				{
					s.__nfbf985a0b409cfd823ca7453 += 2u;
					if (ocAttributSet_S) throw new XmlScanException(ValreRex.Xml.Helper.Error.XmlAttributeDuplicate, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909);
					_AR.m_S = s.__n895a7a184db74916e849a5ff();
					ocAttributSet_S = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "T";
				if (*(uint*)p == 0X003D0054u)
				{
					s.__nfbf985a0b409cfd823ca7453 += 2u;
					if (ocAttributSet_T) throw new XmlScanException(ValreRex.Xml.Helper.Error.XmlAttributeDuplicate, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909);
					_AR.m_T = s.__n895a7a184db74916e849a5ff();
					ocAttributSet_T = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "BASE";
				if (p[1] == (char)0X41 && 
					(
					(*(long*)p - 0X0045005300410042L
					| (uint)(*(ushort*)(p + 4) - 0X3D))) == 0L)
				{
					s.__nfbf985a0b409cfd823ca7453 += 5u;
					if (ocAttributSet_BASE) throw new XmlScanException(ValreRex.Xml.Helper.Error.XmlAttributeDuplicate, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909);
					_AR.m_BASE = s.__n895a7a184db74916e849a5ff();
					ocAttributSet_BASE = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
				if (p[1] == (char)0X4C && 
					(
					(*(long*)p - 0X00450055004C0042L
					| *(long*)(p + 4) - 0X004E004900520050L
					| *(long*)(p + 8) - 0X00410056002D0054L
					| *(long*)(p + 12) - 0X003D00450055004CL) == 0L))
				{
					s.__nfbf985a0b409cfd823ca7453 += 16u;
					if (ocAttributSet_BLUEPRINT_VALUE) throw new XmlScanException(ValreRex.Xml.Helper.Error.XmlAttributeDuplicate, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909);
					_AR.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
					ocAttributSet_BLUEPRINT_VALUE = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "INDEX";
				if (p[1] == (char)0X4E && 
					(
					(*(long*)p - 0X00450044004E0049L
					| (*(uint*)(p + 4) - 0X003D0058u))) == 0L)
				{
					s.__nfbf985a0b409cfd823ca7453 += 6u;
					if (ocAttributSet_INDEX) throw new XmlScanException(ValreRex.Xml.Helper.Error.XmlAttributeDuplicate, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909);
					_AR.m_INDEX = s.__n895a7a184db74916e849a5ff();
					ocAttributSet_INDEX = true;
					continue;
				}
				
				if (p[0] == (char)62 || (p[0] == (char)47 && p[1] == (char)62 )) 
					break;
				s.__n81a45d805e05f83160c284ff();
			}
			s.__n24ab43d3dfc57203cd8291af = null;
			// Without DEST the scan fails, naming COM-FIELD-GRANTDESIGN-REF.
			if (!ocAttributSet_DEST) throw new XmlScanException(ValreRex.Xml.Helper.Error.XmlGetMissingRequiredAttribute, "COM-FIELD-GRANTDESIGN-REF", s.__nc56c8504fd170a4b9af90909);
			
	
			bScanEndTag = true;
			p = (char*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2ul));
			// Same end-of-tag handling: on '>' one character is consumed and content is read,
			// otherwise the flag comes from __nfe493f531edc16447b242354.
			if (p[0] == (char)62)
				s.__nfbf985a0b409cfd823ca7453++;
			else bScanEndTag = s.__nfe493f531edc16447b242354();
			if (bScanEndTag)
			{
				string sas = s.__n07a82d4871b7af9b64a27f37();
				
				_AR.m_Value = sas + s.__n2b556f842dd784d15915e97c();
				s.__n5e747b5623309ecb8547ce49();
			}
			else s.__n5e747b5623309ecb8547ce49();

			return _AR;
		}
		#endregion
	}
}
