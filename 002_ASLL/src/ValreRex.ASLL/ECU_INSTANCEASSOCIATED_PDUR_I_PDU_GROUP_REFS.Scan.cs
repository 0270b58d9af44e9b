/*
 * Parses a container element into an object holding a lazily created list of child entries, either
 * from an XML string or from a scanner already positioned inside the start tag. The string
 * overload checks the license, opens a scanner on the text and delegates to the scanner overload,
 * discarding its end-tag flag. The scanner overload finishes the start tag, then loops: each time
 * the bytes at the cursor match a fixed child-name pattern, it hands the scanner to the child
 * type's FromXml and afterwards verifies and consumes that child's end tag.
 */
using ValreRex.Xml.Dialects.File_ECU_INSTANCEASSOCIATED_PDUR_I_PDU_GROUP_REFS_Scan;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
public partial class ECU_INSTANCEASSOCIATED_PDUR_I_PDU_GROUP_REFS
{
	public static ECU_INSTANCEASSOCIATED_PDUR_I_PDU_GROUP_REFS FromXml( string sXml )
	{
		LicenseCheck.Verify();
		using ( global::Native.XmlStreamScanner __ciScanXml = new global::Native.XmlStreamScanner(
			  sXml, "ASSOCIATED-PDUR-I-PDU-GROUP-REFS", false ) )
		{
			return FromXml( __ciScanXml , out _);
		}
	}
	/// <summary>
	/// bScanEndTag tells the caller whether it must still match this element's end tag; it is false
	/// only when ScanStartTagEnd returns false, and then no children are read.
	/// </summary>
	internal static unsafe ECU_INSTANCEASSOCIATED_PDUR_I_PDU_GROUP_REFS FromXml( global::Native.XmlStreamScanner s , out bool bScanEndTag )
	{
		ECU_INSTANCEASSOCIATED_PDUR_I_PDU_GROUP_REFS r = new ECU_INSTANCEASSOCIATED_PDUR_I_PDU_GROUP_REFS();
		bScanEndTag = true;
		if( 0x3E == s.pBuffer[ s.nPos ] ){
			s.nPos++;
		}else if(!s.ScanStartTagEnd()){
			bScanEndTag = false;
		}
		if( bScanEndTag ){
			// Depth goes up before children are scanned and back down after the loop, so the
			// nested-element table holds the expected child name only while children are read.
			s.nDepth++;
			s.aNestedElements[ s.nDepth ] = "ASSOCIATED-PDUR-I-PDU-GROUP-REF";

			for(;;){
				s.SkipWhitespace();
				// The start-tag test below does unaligned 8-, 4- and 2-byte reads up to offset 32,
				// so 33 bytes must be buffered first.
				s.EnsureCapacity( 33 );
				// The XOR results are ORed so one zero test covers every word, and IsNameEnd(32)
				// rejects a longer name sharing this prefix; any mismatch ends the child loop.
				if( 0x3C != s.pBuffer[ s.nPos ]
				 || 0x41 != s.pBuffer[ s.nPos + 1 ]
				 || 0 != ( ( (*(long*)(s.pBuffer + ( s.nPos + 1 ) )) ^ 22236879647866945L )
					| ( (*(long*)(s.pBuffer + ( s.nPos + 5 ) )) ^ 23644177221353539L )
					| ( (*(long*)(s.pBuffer + ( s.nPos + 9 ) )) ^ 22518191414837317L )
					| ( (*(long*)(s.pBuffer + ( s.nPos + 13 ) )) ^ 12666726144868420L )
					| ( (*(long*)(s.pBuffer + ( s.nPos + 17 ) )) ^ 19140642016657481L )
					| ( (*(long*)(s.pBuffer + ( s.nPos + 21 ) )) ^ 23081253035901013L )
					| ( (*(long*)(s.pBuffer + ( s.nPos + 25 ) )) ^ 12666717554933839L )
					| ( *(uint*)(s.pBuffer + ( s.nPos + 29 )) ^ 4522066u )
					| ( *(UInt16*)(s.pBuffer + ( s.nPos + 31 )) ^ 70 ) )
				 || !s.IsNameEnd( 32 )
				){
					break;
				}
				s.nPos += 32;

				// The list is created only on the first child, so an element with no children
				// leaves the field null rather than empty.
				if( null == r.m_ASSOCIATED_PDUR_I_PDU_GROUP_REF ){ r.m_ASSOCIATED_PDUR_I_PDU_GROUP_REF = new List<ECU_INSTANCEASSOCIATED_PDUR_I_PDU_GROUP_REFSASSOCIATED_PDUR_I_PDU_GROUP_REF>(); }
				bool bA;

				r.m_ASSOCIATED_PDUR_I_PDU_GROUP_REF.Add(
					ECU_INSTANCEASSOCIATED_PDUR_I_PDU_GROUP_REFSASSOCIATED_PDUR_I_PDU_GROUP_REF.FromXml( s , out bA ) );
				// bA true means the child has an end tag still pending; EnsureCapacity(34) covers
				// the reads up to offset 33 in the check below.
				if( bA ){
					s.EnsureCapacity( 34 );
					if( 0 != (
						  ( *(UInt32*)(s.pBuffer + s.nPos) ^ 3080252U )
						| ( (*(long*)(s.pBuffer + ( s.nPos + 2 ) )) ^ 22236879647866945L )
						| ( (*(long*)(s.pBuffer + ( s.nPos + 6 ) )) ^ 23644177221353539L )
						| ( (*(long*)(s.pBuffer + ( s.nPos + 10 ) )) ^ 22518191414837317L )
						| ( (*(long*)(s.pBuffer + ( s.nPos + 14 ) )) ^ 12666726144868420L )
						| ( (*(long*)(s.pBuffer + ( s.nPos + 18 ) )) ^ 19140642016657481L )
						| ( (*(long*)(s.pBuffer + ( s.nPos + 22 ) )) ^ 23081253035901013L )
						| ( (*(long*)(s.pBuffer + ( s.nPos + 26 ) )) ^ 12666717554933839L )
						| ( *(uint*)(s.pBuffer + ( s.nPos + 30 )) ^ 4522066u )
						| ( *(UInt16*)(s.pBuffer + ( s.nPos + 32 )) ^ 70 ) ) ){
						s.ThrowEndTagMismatch( "ASSOCIATED-PDUR-I-PDU-GROUP-REF" );
					}
					// After the 33-byte match, a 62 byte is consumed directly; any other byte goes
					// to ScanCloseBracket.
					s.nPos += 33;
					if( 62 == s.pBuffer[ s.nPos ] ){
						s.nPos++;
					}else{
						s.ScanCloseBracket();
					}
				}
			}

			// TrimExcess drops the spare capacity left by repeated Add calls once no more children
			// follow.
			if( null != r.m_ASSOCIATED_PDUR_I_PDU_GROUP_REF ){ r.m_ASSOCIATED_PDUR_I_PDU_GROUP_REF.TrimExcess(); }
			s.nDepth--;
			s.SkipWhitespace();
		}else{
			s.SkipWhitespace();
		}
		return r;
	}
}
}
