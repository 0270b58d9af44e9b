/*
 * Reads an address-reference element: a loop consumes attributes in any order, then the element's
 * text content is read into m_Value. Each loop pass tests candidates in the fixed order DEST, S,
 * T, BASE, BLUEPRINT-VALUE and INDEX by comparing bytes at the cursor with fixed constants, and
 * advances past a match before scanning its value. A repeated attribute throws DuplicateAttribute,
 * unknown attributes are skipped, and DEST is required, so MissingRequiredAttribute is thrown when
 * it never appeared. DEST is parsed against the same name table that the Save side uses.
 */
using ValreRex.Xml.Dialects.File_ECU_INSTANCECAN_TP_ADDRESS_REFSCAN_TP_ADDRESS_REF_Scan;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
public partial class ECU_INSTANCECAN_TP_ADDRESS_REFSCAN_TP_ADDRESS_REF
{
	public static ECU_INSTANCECAN_TP_ADDRESS_REFSCAN_TP_ADDRESS_REF FromXml( string sXml )
	{
		LicenseCheck.Verify();
		using ( global::Native.XmlStreamScanner __ciScanXml = new global::Native.XmlStreamScanner(
			  sXml, "CAN-TP-ADDRESS-REF", false ) )
		{
			return FromXml( __ciScanXml , out _);
		}
	}
	internal static unsafe ECU_INSTANCECAN_TP_ADDRESS_REFSCAN_TP_ADDRESS_REF FromXml( global::Native.XmlStreamScanner s , out bool bScanEndTag )
	{
		ECU_INSTANCECAN_TP_ADDRESS_REFSCAN_TP_ADDRESS_REF r = new ECU_INSTANCECAN_TP_ADDRESS_REFSCAN_TP_ADDRESS_REF();
		// One flag per attribute records whether it was already seen, for duplicate detection and
		// the required-DEST check.
		bool bDEST = false;
		bool bS = false;
		bool bT = false;
		bool bBASE = false;
		bool bBLUEPRINT_VALUE = false;
		bool bINDEX = false;
		for(;;){
			s.SkipWhitespace();
			// Buffers bytes ahead so the wide unaligned reads in the attribute tests below do not
			// run past the scanned input.
			s.EnsureCapacity(16);

			// sCurrentAttribute is updated before each test, so it names the last attribute tried
			// when the scanner is called.
			s.sCurrentAttribute = "DEST";
			if( 0x45 == s.pBuffer[ s.nPos + 1 ]
			 && 0 == ( ( (*(long*)(s.pBuffer + s.nPos)) ^ 23644254530502724L ) | ( (*(UInt16*)(s.pBuffer + ( s.nPos + 4 )) ^ 61) ) ) ){
				s.nPos += 5;
				if( bDEST ){ throw new XmlScanException( Error.DuplicateAttribute, "DEST", s.Position ); }
				// ScanEnumAttribute returns a position in CanTpAddressSubtypes, cast directly to
				// the enum type.
				r.m_DEST = (CAN_TP_ADDRESS__SUBTYPES_ENUM)s.ScanEnumAttribute(EnumNames.CanTpAddressSubtypes);
				bDEST = true;
			}else{
				s.sCurrentAttribute = "S";
				// S and T are each matched by a single 32-bit equality against the bytes at the
				// cursor, then two bytes are consumed.
				if( 3997779U == (*(UInt32*)(s.pBuffer + s.nPos)) ){
					s.nPos += 2;
					if( bS ){ throw new XmlScanException( Error.DuplicateAttribute, "S", s.Position ); }
					r.m_S = s.ScanAttributeValue();
					bS = true;
				}else{
					s.sCurrentAttribute = "T";
					if( 3997780U == (*(UInt32*)(s.pBuffer + s.nPos)) ){
						s.nPos += 2;
						if( bT ){ throw new XmlScanException( Error.DuplicateAttribute, "T", s.Position ); }
						r.m_T = s.ScanAttributeValue();
						bT = true;
					}else{
						s.sCurrentAttribute = "BASE";
						if( 0x41 == s.pBuffer[ s.nPos + 1 ]
						 && 0 == ( ( (*(long*)(s.pBuffer + s.nPos)) ^ 19422129879580738L ) | ( (*(UInt16*)(s.pBuffer + ( s.nPos + 4 )) ^ 61) ) ) ){
							s.nPos += 5;
							if( bBASE ){ throw new XmlScanException( Error.DuplicateAttribute, "BASE", s.Position ); }
							r.m_BASE = s.ScanAttributeValue();
							bBASE = true;
						}else{
							s.sCurrentAttribute = "BLUEPRINT-VALUE";
							if( 0x4C == s.pBuffer[ s.nPos + 1 ]
							 && 0 == ( ( (*(long*)(s.pBuffer + s.nPos)) ^ 19422138470236226L )
								| ( (*(long*)(s.pBuffer + ( s.nPos + 4 ))) ^ 21955361721417808L )
								| ( (*(long*)(s.pBuffer + ( s.nPos + 8 ))) ^ 18296242856329300L )
								| ( (*(long*)(s.pBuffer + ( s.nPos + 12 ))) ^ 17170269937664076L ) ) ){
								s.nPos += 16;
								if( bBLUEPRINT_VALUE ){ throw new XmlScanException( Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.Position ); }
								r.m_BLUEPRINT_VALUE = s.ScanAttributeValue();
								bBLUEPRINT_VALUE = true;
							}else{
								s.sCurrentAttribute = "INDEX";
								if( 0x4E == s.pBuffer[ s.nPos + 1 ]
								 && 0 == ( ( (*(long*)(s.pBuffer + s.nPos)) ^ 19422065455923273L ) | ( (*(UInt32*)(s.pBuffer + ( s.nPos + 4 )) ^ 3997784U) ) ) ){
									s.nPos += 6;
									if( bINDEX ){ throw new XmlScanException( Error.DuplicateAttribute, "INDEX", s.Position ); }
									r.m_INDEX = s.ScanAttributeValue();
									bINDEX = true;
								}else{
									// The loop ends at a 0x3E byte or a 0x2F 0x3E pair; any other
									// unmatched input is handed to SkipUnknownAttribute and the
									// loop continues.
									if( 0x3E == s.pBuffer[ s.nPos ]
									 || 0x2F == s.pBuffer[ s.nPos ] && 0x3E == s.pBuffer[ s.nPos + 1 ] ){
										break;
									}else{
										s.SkipUnknownAttribute();
									}
								}
							}
						}
					}
				}
			}
		}
		// Clearing the current attribute marks that attribute scanning is over before the content
		// is read.
		s.sCurrentAttribute = null;
		if(!bDEST){ throw new XmlScanException( Error.MissingRequiredAttribute, "ECU-INSTANCECAN-TP-ADDRESS-REFSCAN-TP-ADDRESS-REF", s.Position ); }
		bScanEndTag = true;
		// The content branch runs only when the start tag is followed by content, as decided by
		// the 0x3E test or ScanValueStartTagEnd; otherwise m_Value stays null.
		if( 0x3E == s.pBuffer[ s.nPos ] ){
			s.nPos++;
		}else if(!s.ScanValueStartTagEnd()){
			bScanEndTag = false;
		}
		if( bScanEndTag ){
			string valueFragment = s.ScanText();
			// The text is assembled from ScanText plus whatever ScanRemainingText returns, joined
			// in that order.
			r.m_Value = valueFragment+s.ScanRemainingText();

			s.SkipWhitespace();
		}else{
			s.SkipWhitespace();
		}
		return r;
	}
}
}
