/*
 * Serializes and parses a reference element. Its required DEST attribute holds a
 * DIAGNOSTIC_IUMPR__SUBTYPES_ENUM value, its optional attributes are S, T, BASE, BLUEPRINT-VALUE
 * and INDEX, and its text content is kept in Value. ToXml and FromXml run the license check and
 * delegate to ToXml2 and FromXml2, which share a writer or scanner with the enclosing element.
 * FromXml2 reads attributes in any order, rejects repeats, skips unknown ones and requires DEST.
 * It then reads the text content and leaves the closing tag to its caller.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_IUMPR_GROUPIUMPR_REFSIUMPR_REF;
using System;
using System.Runtime.InteropServices;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class DIAGNOSTIC_IUMPR_GROUPIUMPR_REFSIUMPR_REF : ARRefBase
	{
		#region Properties

		protected DIAGNOSTIC_IUMPR__SUBTYPES_ENUM m_DEST;
		public DIAGNOSTIC_IUMPR__SUBTYPES_ENUM DEST
		{
			get => m_DEST;
			set => m_DEST = value;
		}

		//	concrete value of type DIAGNOSTIC_IUMPR-GROUP
		//	usually an id, but is defined by DEST and possibly class attribute Bluepint,Bluepint-Value, Base, Index, S and T
		protected string m_Value;
		public string Value
		{
			get => m_Value;
			set => m_Value = value;
		}
		#endregion

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			ValreRex.Toolbox.VerifyComLicense.ASLL();
			ToXml2(sbXml, sTag, sType);
			sbXml.W('\r', '\n');
		}

		internal void ToXml2(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size estimate passed to Wnd. Each attribute's fixed part counts its text, e.g. 19
			// for ' BLUEPRINT-VALUE="' plus the closing quote, and 41 + 12 = 53 for the whole
			// xsi:type attribute. Each optional string adds eight per character.
			int nSize = 5 + sTag.Length + 8 + 16 + 5+ (m_S != null ? m_S.Length*8 : 0) + 5+ (m_T != null ? m_T.Length*8 : 0) + 8+ (m_BASE != null ? m_BASE.Length*8 : 0) + 19+ (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length*8 : 0) + 9+ (m_INDEX != null ? m_INDEX.Length*8 : 0) + 41 + 12;
			sbXml.Wnd((uint)nSize);

			sbXml.W('<');
			sbXml.W(sTag);
			// The xsi:type attribute is written only when the caller passes a type name other than
			// this class's, so the output records the concrete type.
			if (sType != "DIAGNOSTIC-IUMPR-GROUPIUMPR-REFSIUMPR-REF")
			{
				sbXml.W(" xsi:type=\"DIAGNOSTIC-IUMPR-GROUPIUMPR-REFSIUMPR-REF\"");
			}
			// DEST is a required enum
			sbXml.W(" DEST=\"");
			// Guards the index into the text table; a DEST value above DIAGNOSTIC_IUMPR writes
			// nothing between the quotes.
			if (m_DEST <= DIAGNOSTIC_IUMPR__SUBTYPES_ENUM.DIAGNOSTIC_IUMPR)
			{
				sbXml.WriteRaw(EnumTexts.DIAGNOSTIC_IUMPR__SUBTYPES_ENUM_XML_TEXTS[(int)m_DEST]);
			}
			sbXml.W('\"');
			// S is an optional XML:String
			if (m_S != null)
			{
				sbXml.W(" S=\"");
				sbXml.WE(m_S);
				sbXml.W('\"');
			}
			// T is an optional XML:String
			if (m_T != null)
			{
				sbXml.W(" T=\"");
				sbXml.WE(m_T);
				sbXml.W('\"');
			}
			// BASE is an optional XML:String
			if (m_BASE != null)
			{
				sbXml.W(" BASE=\"");
				sbXml.WE(m_BASE);
				sbXml.W('\"');
			}
			// BLUEPRINT_VALUE is an optional XML:String
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.W(" BLUEPRINT-VALUE=\"");
				sbXml.WE(m_BLUEPRINT_VALUE);
				sbXml.W('\"');
			}
			// INDEX is an optional XML:String
			if (m_INDEX != null)
			{
				sbXml.W(" INDEX=\"");
				sbXml.WE(m_INDEX);
				sbXml.W('\"');
			}
			sbXml.W('>');
			// A null Value still gives an element with a separate end tag, just no text.
			if( m_Value != null)
			{
				sbXml.WE(m_Value);
			}
			
			sbXml.WriteEndTag( sTag);
		}

		public static DIAGNOSTIC_IUMPR_GROUPIUMPR_REFSIUMPR_REF FromXml(string sXml)
		{
			ValreRex.Toolbox.VerifyComLicense.ASLL();
			using (var xml = new XmlStreamReader(sXml, "IUMPR-REF", false))
			{
				return FromXml2(xml, out var _);
			}
		}

		internal static unsafe DIAGNOSTIC_IUMPR_GROUPIUMPR_REFSIUMPR_REF FromXml2(XmlStreamReader sXml, out bool bScanEndTag)
		{
			DIAGNOSTIC_IUMPR_GROUPIUMPR_REFSIUMPR_REF obj = new DIAGNOSTIC_IUMPR_GROUPIUMPR_REFSIUMPR_REF();
			// Each attribute has one flag, which turns a repeat into DuplicateAttribute and lets
			// the required DEST be checked after the loop.
			bool bScan_DEST = false;
			bool bScan_S = false;
			bool bScan_T = false;
			bool bScan_BASE = false;
			bool bScan_BLUEPRINT_VALUE = false;
			bool bScan_INDEX = false;
			while(true)
			{
				sXml.SkipWS();
				
				//	Attributes
				sXml.AssertBufferSize(16);
				// m_sAttrib holds the name of the attribute currently being tried and is reset to
				// null once the loop ends.
				sXml.m_sAttrib = "DEST";
				if( *(ushort*)(sXml.m_pData+(sXml.m_p+1)) == (ushort)'E' &&
					(*(long*)(sXml.m_pData+(sXml.m_p+0)) == 0x0054005300450044L &&
					 *(ushort*)(sXml.m_pData+(sXml.m_p+4)) == (ushort)'='))
				{
					// Each match skips the name and its '=', e.g. 5 for 'DEST=' and 16 for
					// 'BLUEPRINT-VALUE=', so scanning resumes right after the '='.
					sXml.m_p += 5;

					if( bScan_DEST )
					{
						throw new XmlScanException(Error.DuplicateAttribute, "DEST", sXml.Position);
					}
					obj.m_DEST = (DIAGNOSTIC_IUMPR__SUBTYPES_ENUM)sXml.ScanEnum(EnumTexts.DIAGNOSTIC_IUMPR__SUBTYPES_ENUM_XML_TEXTS);
					bScan_DEST = true;
				// ^^^ DEST
				}
				else
				{
					sXml.m_sAttrib = "S";
					if( *(uint*)(sXml.m_pData+(sXml.m_p+0)) == 'S' + ('=' << 16))
					{
						sXml.m_p += 2;

						if( bScan_S )
						{
							throw new XmlScanException(Error.DuplicateAttribute, "S", sXml.Position);
						}
						obj.m_S = sXml.ScanString();
						bScan_S = true;
					// ^^^ S
					}
					else
					{
						sXml.m_sAttrib = "T";
						if( *(uint*)(sXml.m_pData+(sXml.m_p+0)) == 'T' + ('=' << 16))
						{
							sXml.m_p += 2;

							if( bScan_T )
							{
								throw new XmlScanException(Error.DuplicateAttribute, "T", sXml.Position);
							}
							obj.m_T = sXml.ScanString();
							bScan_T = true;
						// ^^^ T
						}
						else
						{
							sXml.m_sAttrib = "BASE";
							if( *(ushort*)(sXml.m_pData+(sXml.m_p+1)) == (ushort)'A'&&
								(*(long*)(sXml.m_pData+(sXml.m_p+0)) == 0x0045005300410042L &&
								 *(ushort*)(sXml.m_pData+(sXml.m_p+4)) == (ushort)'='))
							{
								sXml.m_p += 5;

								if( bScan_BASE )
								{
									throw new XmlScanException(Error.DuplicateAttribute, "BASE", sXml.Position);
								}
								obj.m_BASE = sXml.ScanString();
								bScan_BASE = true;
							// ^^^ BASE
							}
							else
							{
								sXml.m_sAttrib = "BLUEPRINT-VALUE";
								if( *(ushort*)(sXml.m_pData+(sXml.m_p+1)) == (ushort)'L'&&
									(*(long*)(sXml.m_pData+(sXml.m_p+0)) == 0x00450055004C0042L &&
									 *(long*)(sXml.m_pData+(sXml.m_p+4)) == 0x004E004900520050L &&
									 *(long*)(sXml.m_pData+(sXml.m_p+8)) == 0x00410056002D0054L &&
									 *(long*)(sXml.m_pData+(sXml.m_p+12)) == 0x003D00450055004CL))
								{
									sXml.m_p += 16;

									if( bScan_BLUEPRINT_VALUE )
									{
										throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", sXml.Position);
									}
									obj.m_BLUEPRINT_VALUE = sXml.ScanString();
									bScan_BLUEPRINT_VALUE = true;
								// ^^^ BLUEPRINT_VALUE
								}
								else
								{
									sXml.m_sAttrib = "INDEX";
									if( *(ushort*)(sXml.m_pData+(sXml.m_p+1)) == (ushort)'N'&&
										(*(long*)(sXml.m_pData+(sXml.m_p+0)) == 0x00450044004E0049L &&
										 *(uint*)(sXml.m_pData+(sXml.m_p+4)) == 0x003D0058u))
									{
										sXml.m_p += 6;

										if( bScan_INDEX )
										{
											throw new XmlScanException(Error.DuplicateAttribute, "INDEX", sXml.Position);
										}
										obj.m_INDEX = sXml.ScanString();
										bScan_INDEX = true;
									// ^^^ INDEX
									}
									else
									{
										// Only '>' or '/>' ends the attribute list. Any other
										// unmatched attribute is passed to SkipAttribute, and the
										// loop tries again.
										if (sXml.At[0] == ('>') ||
										    (*(ushort*)(sXml.m_pData+(sXml.m_p+0)) == '/' &&
										     *(ushort*)(sXml.m_pData+(sXml.m_p+1)) == '>'))
										{
											break;
										}

										sXml.SkipAttribute();
									}
								}
							}
						}
					}
				}
			} // attrib loop
			sXml.m_sAttrib = null;
			// DEST is a required enum
			if(!bScan_DEST)
			{
				// The error names the element type, not the missing attribute.
				throw new XmlScanException(Error.MissingAttribute, "DIAGNOSTIC-IUMPR-GROUPIUMPR-REFSIUMPR-REF", sXml.Position);
			}
			bScanEndTag = true;
			// bScanEndTag tells the caller whether text and a closing tag follow and must be
			// consumed. ScanUntilGT2 decides this when the tag does not stop at a plain '>'.
			if( sXml.At[0] == '>')
			{
				sXml.m_p += 1;
			}
			else
			{
				bScanEndTag = sXml.ScanUntilGT2();
			}

			if( bScanEndTag )
			{
				string sT = sXml.ScanT();
				// Value joins what ScanT returns with the text up to the next '<'. That '<' starts
				// the end tag the caller then checks.
				obj.m_Value = sT + sXml.ScanUntilLessThan();
				sXml.SkipWS();
			}
			else
			{
				sXml.SkipWS();
			}
			return obj;
		}
	}
}
