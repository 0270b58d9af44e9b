/*
 * Converts one ACCESS-PERMISSION-REF element to and from XML text: a required DEST attribute,
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and the element text held in Value.
 * ToXml calls WriteXml and then ends the line, while FromXml opens an XmlScan over a string and
 * calls FromXmlScan. FromXmlScan reads attributes in any order by comparing UTF-16 code units at
 * the scanner position against each known name. It throws if an attribute repeats or if DEST is
 * missing, then reads the text content.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_CLASSACCESS_PERMISSION_REF;

using ValreRex.Xml.Helper;

using d.h;

namespace ValreRex.ASLL
{
/// <summary>
///  ACCESS-PERMISSION-REF' class.
/// </summary>
	public partial class DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_CLASSACCESS_PERMISSION_REF : ARRefBase
	{
		/// <summary>
		/// Written only while below DIAGNOSTIC_ACCESS_PERMISSION + 1, because WriteXml uses it as
		/// an index into e.hy; larger values produce an empty DEST attribute.
		/// </summary>
		protected DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Element text; when null, WriteXml puts nothing between the opening and closing tags.
		/// </summary>
		protected string m_Value;

		/// <summary>
		///  DEST.
		/// </summary>
		public DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM DEST
		{
			get	{ return m_DEST; }
			set	{ m_DEST = value; }
		}

		/// <summary>
		///  AUTOSAR-VALUE.
		/// </summary>
		public string Value
		{
			get	{ return m_Value; }
			set	{ m_Value = value; }
		}

		/// <summary>
		/// ToXml.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			oop.AssertAttribute();
			this.WriteXml(sbXml, sTag, sType);
			// WriteXml adds no line break, so the CR LF here is the only difference between the
			// public and internal write paths.
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size estimate passed to __n25847212264bcb4a2fbc2383 before anything is written:
			// fixed constants plus eight per character of each non-null optional attribute. For
			// example, a one-character sTag with every optional attribute null gives 166, and an S
			// of three characters adds 24.
			int length = (5 + sTag.Length + 8 + 28 + 5 + ((m_S != null) ? (m_S.Length * 8):0) + 5 + ((m_T != null) ? (m_T.Length * 8):0) + 8 + ((m_BASE != null) ? (m_BASE.Length * 8):0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8):0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length * 8):0) + 66 + 12);
			sbXml.__n25847212264bcb4a2fbc2383((uint)length);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// xsi:type is written only when the caller's expected type name differs from this
			// element's own type name.
			if (sType != "DIAGNOSTIC-REQUEST-EMISSION-RELATED-DTC-CLASSACCESS-PERMISSION-REF")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"DIAGNOSTIC-REQUEST-EMISSION-RELATED-DTC-CLASSACCESS-PERMISSION-REF\"");
			}

			// The DEST quotes are always written, even when m_DEST is out of range and no value
			// goes between them.
			sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
			if (m_DEST < (DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM.DIAGNOSTIC_ACCESS_PERMISSION + 1))
			{
				sbXml.__nb34cdb7d35bdf9c33b336216(e.hy[(int)m_DEST]);
			}

			sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			// Optional attributes follow in the fixed order S, T, BASE, BLUEPRINT-VALUE, INDEX,
			// each only when non-null. Their values go through __n3a49d911419a67196df561c9 rather
			// than the call used for the literal parts.
			if (m_S != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
				sbXml.__n3a49d911419a67196df561c9(m_S);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}

			if (m_T != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
				sbXml.__n3a49d911419a67196df561c9(m_T);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}

			if (m_BASE != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
				sbXml.__n3a49d911419a67196df561c9(m_BASE);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}

			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
				sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}

			if (m_INDEX != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
				sbXml.__n3a49d911419a67196df561c9(m_INDEX);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}

			sbXml.__n34ba19e9bfdbd1b774bd8080('>');
			if (m_Value != null)
			{
				sbXml.__n3a49d911419a67196df561c9(m_Value);
			}

			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		/// <summary>
		/// Creates object from XML string.
		/// </summary>
		public static DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_CLASSACCESS_PERMISSION_REF FromXml(string sXml)
		{
			oop.AssertAttribute();
			// The scanner is disposed on return; the end-tag flag that FromXmlScan reports is not
			// used here.
			using (XmlScan Scan = new XmlScan(sXml, "ACCESS-PERMISSION-REF", false))
			{
				bool bScanEndTag;
				return FromXmlScan(Scan, out bScanEndTag);
			}
		}

		internal unsafe static DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_CLASSACCESS_PERMISSION_REF FromXmlScan(XmlScan Scan, out bool bScanEndTag)
		{
			DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_CLASSACCESS_PERMISSION_REF objReturn = new DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_CLASSACCESS_PERMISSION_REF();
			// One flag per attribute: a second occurrence throws, and bDEST_Defined is checked
			// after the loop because DEST is required.
			bool bDEST_Defined = false;
			bool bS_Defined = false;
			bool bT_Defined = false;
			bool bBASE_Defined = false;
			bool bBLUEPRINT_VALUE_Defined = false;
			bool bINDEX_Defined = false;
			for(;;)
			{
				Scan.__n5e747b5623309ecb8547ce49();
				// 16 is the longest match tried in this loop, the sixteen units of
				// BLUEPRINT-VALUE=.
				Scan.__n25847212264bcb4a2fbc2383(16);
				// Before each test, the attribute name being tried is stored in
				// __n24ab43d3dfc57203cd8291af; it is cleared to null after the loop.
				Scan.__n24ab43d3dfc57203cd8291af = "DEST";
				// Each unit is two bytes, so one long covers four characters. Subtracting the
				// expected constant and OR-ing in the difference for '=' gives zero only on an
				// exact match. The single-unit test on the second character rejects most
				// mismatches first, and a match advances past all five units of DEST=.
				if (*(ushort*)(Scan.__nc02178d24f5ed778c06f45b1 + (Scan.__nfbf985a0b409cfd823ca7453 + 1) * sizeof(ushort)) == 0x45 /* E */ &&
					((*(long*)(Scan.__nc02178d24f5ed778c06f45b1 + Scan.__nfbf985a0b409cfd823ca7453 * sizeof(ushort)) - 0x54005300450044 /* DEST */) | *(ushort*)(Scan.__nc02178d24f5ed778c06f45b1 + (Scan.__nfbf985a0b409cfd823ca7453 + 4) * sizeof(ushort)) - 0x3D /* = */) == 0)
				{
					Scan.__nfbf985a0b409cfd823ca7453 += 5;
					if (bDEST_Defined)
					{
						throw new XmlScanException(Error.XmlCommonSchemaErr_029, "DEST", Scan.__nc56c8504fd170a4b9af90909);
					}

				// The DEST value is read by __n94e3eb4631c0de35e1c1c7c6 with e.hy and cast to the
				// enum; the same table is indexed by m_DEST when writing.
				objReturn.m_DEST = (DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM)Scan.__n94e3eb4631c0de35e1c1c7c6(e.hy);
					bDEST_Defined = true;
				}

				else
				{
					Scan.__n24ab43d3dfc57203cd8291af = "S";
					// S= is two units, so one uint comparison covers the whole name plus '=', and
					// the position advances by 2.
					if (*(uint*)(Scan.__nc02178d24f5ed778c06f45b1 + Scan.__nfbf985a0b409cfd823ca7453 * sizeof(ushort)) == 0x3D0053 /* S= */)
					{
						Scan.__nfbf985a0b409cfd823ca7453 += 2;
						if (bS_Defined)
						{
							throw new XmlScanException(Error.XmlCommonSchemaErr_029, "S", Scan.__nc56c8504fd170a4b9af90909);
						}

						objReturn.m_S = Scan.__n895a7a184db74916e849a5ff();
						bS_Defined = true;
					}

					else
					{
						Scan.__n24ab43d3dfc57203cd8291af = "T";
						if (*(uint*)(Scan.__nc02178d24f5ed778c06f45b1 + Scan.__nfbf985a0b409cfd823ca7453 * sizeof(ushort)) == 0x3D0054 /* T= */)
						{
							Scan.__nfbf985a0b409cfd823ca7453 += 2;
							if (bT_Defined)
							{
								throw new XmlScanException(Error.XmlCommonSchemaErr_029, "T", Scan.__nc56c8504fd170a4b9af90909);
							}

							objReturn.m_T = Scan.__n895a7a184db74916e849a5ff();
							bT_Defined = true;
						}

						else
						{
							Scan.__n24ab43d3dfc57203cd8291af = "BASE";
							if (*(ushort*)(Scan.__nc02178d24f5ed778c06f45b1 + (Scan.__nfbf985a0b409cfd823ca7453 + 1) * sizeof(ushort)) == 0x41 /* A */ &&
								((*(long*)(Scan.__nc02178d24f5ed778c06f45b1 + Scan.__nfbf985a0b409cfd823ca7453 * sizeof(ushort)) - 0x45005300410042 /* BASE */) | *(ushort*)(Scan.__nc02178d24f5ed778c06f45b1 + (Scan.__nfbf985a0b409cfd823ca7453 + 4) * sizeof(ushort)) - 0x3D /* = */) == 0)
							{
								Scan.__nfbf985a0b409cfd823ca7453 += 5;
								if (bBASE_Defined)
								{
									throw new XmlScanException(Error.XmlCommonSchemaErr_029, "BASE", Scan.__nc56c8504fd170a4b9af90909);
								}

								objReturn.m_BASE = Scan.__n895a7a184db74916e849a5ff();
								bBASE_Defined = true;
							}

							else
							{
								Scan.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
								// BLUEPRINT-VALUE= is checked in four longs of four units each, so
								// a match advances by 16.
								if (*(ushort*)(Scan.__nc02178d24f5ed778c06f45b1 + (Scan.__nfbf985a0b409cfd823ca7453 + 1) * sizeof(ushort)) == 0x4C /* L */ &&
									((*(long*)(Scan.__nc02178d24f5ed778c06f45b1 + Scan.__nfbf985a0b409cfd823ca7453 * sizeof(ushort)) - 0x450055004C0042 /* BLUE */) | (*(long*)(Scan.__nc02178d24f5ed778c06f45b1 + (Scan.__nfbf985a0b409cfd823ca7453 + 4) * sizeof(ushort)) - 0x4E004900520050 /* PRIN */) | (*(long*)(Scan.__nc02178d24f5ed778c06f45b1 + (Scan.__nfbf985a0b409cfd823ca7453 + 8) * sizeof(ushort)) - 0x410056002D0054 /* T-VA */) | (*(long*)(Scan.__nc02178d24f5ed778c06f45b1 + (Scan.__nfbf985a0b409cfd823ca7453 + 12) * sizeof(ushort)) - 0x3D00450055004C /* LUE= */)) == 0)
								{
									Scan.__nfbf985a0b409cfd823ca7453 += 16;
									if (bBLUEPRINT_VALUE_Defined)
									{
										throw new XmlScanException(Error.XmlCommonSchemaErr_029, "BLUEPRINT-VALUE", Scan.__nc56c8504fd170a4b9af90909);
									}

									objReturn.m_BLUEPRINT_VALUE = Scan.__n895a7a184db74916e849a5ff();
									bBLUEPRINT_VALUE_Defined = true;
								}

								else
								{
									Scan.__n24ab43d3dfc57203cd8291af = "INDEX";
									// INDEX= is checked as one long for INDE plus a uint for X=,
									// so a match advances by 6.
									if (*(ushort*)(Scan.__nc02178d24f5ed778c06f45b1 + (Scan.__nfbf985a0b409cfd823ca7453 + 1) * sizeof(ushort)) == 0x4E /* N */ &&
										((*(long*)(Scan.__nc02178d24f5ed778c06f45b1 + Scan.__nfbf985a0b409cfd823ca7453 * sizeof(ushort)) - 0x450044004E0049 /* INDE */) | (*(uint*)(Scan.__nc02178d24f5ed778c06f45b1 + (Scan.__nfbf985a0b409cfd823ca7453 + 4) * sizeof(ushort)) - 0x3D0058 /* X= */)) == 0)
									{
										Scan.__nfbf985a0b409cfd823ca7453 += 6;
										if (bINDEX_Defined)
										{
											throw new XmlScanException(Error.XmlCommonSchemaErr_029, "INDEX", Scan.__nc56c8504fd170a4b9af90909);
										}

										objReturn.m_INDEX = Scan.__n895a7a184db74916e849a5ff();
										bINDEX_Defined = true;
									}
									else if (*(ushort*)(Scan.__nc02178d24f5ed778c06f45b1 + Scan.__nfbf985a0b409cfd823ca7453 * sizeof(ushort)) == 0x3E /* > */ ||
										(*(ushort*)(Scan.__nc02178d24f5ed778c06f45b1 + Scan.__nfbf985a0b409cfd823ca7453 * sizeof(ushort)) == 0x2F /* / */ &&
										*(ushort*)(Scan.__nc02178d24f5ed778c06f45b1 + (Scan.__nfbf985a0b409cfd823ca7453 + 1) * sizeof(ushort)) == 0x3E /* > */))
									{
										break;
									}

									else	Scan.__n81a45d805e05f83160c284ff();
								}
							}
						}
					}
				}
			}

			Scan.__n24ab43d3dfc57203cd8291af = null;
			// DEST is mandatory, so a missing DEST throws XmlCommonSchemaErr_008 with this
			// element's type name.
			if (!bDEST_Defined)
			{
				throw new XmlScanException(Error.XmlCommonSchemaErr_008, "DIAGNOSTIC-REQUEST-EMISSION-RELATED-DTC-CLASSACCESS-PERMISSION-REF", Scan.__nc56c8504fd170a4b9af90909);
			}

			// When '>' follows, the element has a body: the position skips it and the text is
			// read. For '/>', __nfe493f531edc16447b242354 decides the flag that is reported to the
			// caller.
			bScanEndTag = true;
			if (*(ushort*)(Scan.__nc02178d24f5ed778c06f45b1 + Scan.__nfbf985a0b409cfd823ca7453 * sizeof(ushort)) == 0x3E /* > */)
			{
				Scan.__nfbf985a0b409cfd823ca7453++;
			}

			else	bScanEndTag = Scan.__nfe493f531edc16447b242354();

			if (bScanEndTag)
			{
				string svalue = Scan.__n07a82d4871b7af9b64a27f37();
				// String concatenation treats a null part as empty, so Value becomes the two reads
				// joined.
				objReturn.m_Value = svalue + Scan.__n2b556f842dd784d15915e97c();
				Scan.__n5e747b5623309ecb8547ce49();
			}

			else	Scan.__n5e747b5623309ecb8547ce49();

			return objReturn;
		}
	}
}
