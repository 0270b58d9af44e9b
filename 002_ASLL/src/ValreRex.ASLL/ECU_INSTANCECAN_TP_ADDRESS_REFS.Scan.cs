/*
 * Reads a container element whose children are address-reference entries, with the same flow as
 * the other container scanners. The public overload checks the license, opens a scanner on the
 * string and delegates. The scanner overload completes the start tag, then repeatedly matches a
 * 19-byte child-name pattern at the cursor. It passes the scanner to the child's FromXml for each
 * match and then checks and consumes the child's end tag when the child reports one. Children
 * accumulate in a list that stays null if none appear.
 */
using ValreRex.Xml.Dialects.File_ECU_INSTANCECAN_TP_ADDRESS_REFS_Scan;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
public partial class ECU_INSTANCECAN_TP_ADDRESS_REFS
{
	public static ECU_INSTANCECAN_TP_ADDRESS_REFS FromXml( string sXml )
	{
		LicenseCheck.Verify();
		using ( global::Native.XmlStreamScanner __ciScanXml = new global::Native.XmlStreamScanner(
			  sXml, "CAN-TP-ADDRESS-REFS", false ) )
		{
			return FromXml( __ciScanXml , out _);
		}
	}
	internal static unsafe ECU_INSTANCECAN_TP_ADDRESS_REFS FromXml( global::Native.XmlStreamScanner s , out bool bScanEndTag )
	{
		ECU_INSTANCECAN_TP_ADDRESS_REFS r = new ECU_INSTANCECAN_TP_ADDRESS_REFS();
		// Defaults to true and becomes false only if ScanStartTagEnd fails, in which case the
		// child loop is skipped entirely.
		bScanEndTag = true;
		if( 0x3E == s.pBuffer[ s.nPos ] ){
			s.nPos++;
		}else if(!s.ScanStartTagEnd()){
			bScanEndTag = false;
		}
		if( bScanEndTag ){
			s.nDepth++;
			s.aNestedElements[ s.nDepth ] = "CAN-TP-ADDRESS-REF";

			for(;;){
				s.SkipWhitespace();
				s.EnsureCapacity( 20 );
				// Leading single-byte checks reject most non-matching input cheaply before the
				// wide word comparisons; IsNameEnd(19) ensures the name is not merely a prefix of
				// a longer one.
				if( 0x3C != s.pBuffer[ s.nPos ]
				 || 0x43 != s.pBuffer[ s.nPos + 1 ]
				 || 0 != ( ( (*(long*)(s.pBuffer + ( s.nPos + 1 ) )) ^ 12666708963688515L )
					| ( (*(long*)(s.pBuffer + ( s.nPos + 5 ) )) ^ 18296066764963924L )
					| ( (*(long*)(s.pBuffer + ( s.nPos + 9 ) )) ^ 19422125584810052L )
					| ( (*(long*)(s.pBuffer + ( s.nPos + 13 ) )) ^ 23081141369241683L )
					| ( *(uint*)(s.pBuffer + ( s.nPos + 17 )) ^ 4587589u ) )
				 || !s.IsNameEnd( 19 )
				){
					break;
				}
				s.nPos += 19;

				// Lazy creation keeps the field null for an empty container.
				if( null == r.m_CAN_TP_ADDRESS_REF ){ r.m_CAN_TP_ADDRESS_REF = new List<ECU_INSTANCECAN_TP_ADDRESS_REFSCAN_TP_ADDRESS_REF>(); }
				bool bA;

				r.m_CAN_TP_ADDRESS_REF.Add(
					ECU_INSTANCECAN_TP_ADDRESS_REFSCAN_TP_ADDRESS_REF.FromXml( s , out bA ) );
				// When the child left an end tag pending, it must match exactly or
				// ThrowEndTagMismatch is raised with the child's name.
				if( bA ){
					s.EnsureCapacity( 21 );
					if( 0 != (
						  ( *(UInt32*)(s.pBuffer + s.nPos) ^ 3080252U )
						| ( (*(long*)(s.pBuffer + ( s.nPos + 2 ) )) ^ 12666708963688515L )
						| ( (*(long*)(s.pBuffer + ( s.nPos + 6 ) )) ^ 18296066764963924L )
						| ( (*(long*)(s.pBuffer + ( s.nPos + 10 ) )) ^ 19422125584810052L )
						| ( (*(long*)(s.pBuffer + ( s.nPos + 14 ) )) ^ 23081141369241683L )
						| ( *(uint*)(s.pBuffer + ( s.nPos + 18 )) ^ 4587589u ) ) ){
						s.ThrowEndTagMismatch( "CAN-TP-ADDRESS-REF" );
					}
					s.nPos += 20;
					if( 62 == s.pBuffer[ s.nPos ] ){
						s.nPos++;
					}else{
						s.ScanCloseBracket();
					}
				}
			}

			// Depth is restored only on the branch that raised it, keeping the nested-element
			// table consistent for the caller.
			if( null != r.m_CAN_TP_ADDRESS_REF ){ r.m_CAN_TP_ADDRESS_REF.TrimExcess(); }
			s.nDepth--;
			s.SkipWhitespace();
		}else{
			s.SkipWhitespace();
		}
		return r;
	}
}
}
