/*
 * Writes and parses an element that holds a list of post-build variant criterion value set
 * reference children. ToXml writes the start tag, then each non-null child through the child's own
 * ToXml with a fixed tag and type name, then the end tag. ScanChilds reads child elements in
 * sequence, passing each child body to the child type's ScanChilds and checking each closing tag
 * itself. The list stays null when no child is read, and ToXml accepts that.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PREDEFINED_VARIANTPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REFS;
using System;
using System.Collections.Generic;

using ValreRex.Xml.Helper;
namespace ValreRex.ASLL {
	public partial class PREDEFINED_VARIANTPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REFS {
		/// <summary>
		/// Null until the first child is parsed or a list is assigned; null entries are skipped on
		/// write.
		/// </summary>
		protected List<PREDEFINED_VARIANTPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REFSPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REF> m_POST_BUILD_VARIANT_CRITERION_VALUE_SET_REF;
		public  List<PREDEFINED_VARIANTPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REFSPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REF> POST_BUILD_VARIANT_CRITERION_VALUE_SET_REF { get { return m_POST_BUILD_VARIANT_CRITERION_VALUE_SET_REF; } set { m_POST_BUILD_VARIANT_CRITERION_VALUE_SET_REF = value; } }
		
		public void ToXml(XmlStreamWriter sbXml,string sTag) {
			DynamicDecl.DDD();
			HandleChilds(sbXml,sTag);
			sbXml.Append("\r\n");
		}
		
		internal void HandleChilds(XmlStreamWriter sbXml,string sTag) {
			// Size hint for the start tag only: 5 plus the tag length, so a 43-character tag gives
			// 48. Children are not counted.
			var vLengthGuess = 5+sTag.Length;
			sbXml.SetLength((UInt32) vLengthGuess);
			sbXml.Append((char) '<');
			sbXml.Append(sTag);
			sbXml.Append((char) '>');
			sbXml.Append("\r\n");
			if(m_POST_BUILD_VARIANT_CRITERION_VALUE_SET_REF != null) {
				foreach (var vCurPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REF in m_POST_BUILD_VARIANT_CRITERION_VALUE_SET_REF)
					if (vCurPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REF!= null) 
						vCurPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REF.ToXml(sbXml,"POST-BUILD-VARIANT-CRITERION-VALUE-SET-REF","PREDEFINED-VARIANTPOST-BUILD-VARIANT-CRITERION-VALUE-SET-REFSPOST-BUILD-VARIANT-CRITERION-VALUE-SET-REF");
			}
			
			sbXml.AppendEndTag(sTag);
		}
		
		public static PREDEFINED_VARIANTPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REFS FromXml(String sXml) {
			DynamicDecl.DDD();
			using (var sr=XmlStreamReader.StartStaticScan(sXml,"POST-BUILD-VARIANT-CRITERION-VALUE-SET-REFS",new Error[0])){
				Boolean bScanEndTag;
				return ScanChilds(sr, out bScanEndTag);
			}
		}
		
		internal static unsafe PREDEFINED_VARIANTPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REFS ScanChilds(XmlStreamReader s, out bool bScanEndTag) {
			var vRes=new PREDEFINED_VARIANTPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REFS();
			bScanEndTag=true;
			// Scan EndTag ">"
			if(*(UInt16*)(s.m_sX+s.m_uI)==62) {
				s.m_uI++;
			} else {
				bScanEndTag=s.TryScan_EndScanTag();
			}
			if (bScanEndTag) {
	// Paired with the m_ND.Leave call after the loop.
	s.m_ND.Goto("POST-BUILD-VARIANT-CRITERION-VALUE-SET-REF");
	while(true) {
		s.RequireNoMixedContent();
		// Scan StartTag "POST-BUILD-VARIANT-CRITERION-VALUE-SET-REF"
		s.ReserveLongForStringOfLength(44);
		// ORs the differences between wide reads and constants, so the result is zero only when
		// every chunk matches. The two leading character checks reject most other input first, and
		// EqualsScanString(43) must also succeed.
		if(*(UInt16*)(s.m_sX+s.m_uI)==60 && *(UInt16*)(s.m_sX+s.m_uI+1)==80 && (*(Int64*)(s.m_sX+s.m_uI+1)-23644254531158096L | *(Int64*)(s.m_sX+s.m_uI+5)-20548038376423469L | *(Int64*)(s.m_sX+s.m_uI+9)-24207041275101260L | *(Int64*)(s.m_sX+s.m_uI+13)-18296187024179265L | *(Int64*)(s.m_sX+s.m_uI+17)-18859016718647374L | *(Int64*)(s.m_sX+s.m_uI+21)-19422134175072338L | *(Int64*)(s.m_sX+s.m_uI+25)-21955387490631762L | *(Int64*)(s.m_sX+s.m_uI+29)-21392377408520237L | *(Int64*)(s.m_sX+s.m_uI+33)-23362616345034837L | *(Int64*)(s.m_sX+s.m_uI+37)-23081141369307205L | (Int64)(*(UInt32*)(s.m_sX+s.m_uI+41)-4587589))==0 && s.EqualsScanString(43)) {
			// 43 characters: the opening bracket plus the 42-character tag name.
			s.m_uI += 43;
			if (vRes.POST_BUILD_VARIANT_CRITERION_VALUE_SET_REF == null) {
				vRes.POST_BUILD_VARIANT_CRITERION_VALUE_SET_REF = new List<PREDEFINED_VARIANTPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REFSPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REF>();
			}
			Boolean bTmpScanEndTag;
			// The child parser reads the child's attributes and body and sets bTmpScanEndTag; when
			// it is false, no closing tag is expected for that child.
			vRes.POST_BUILD_VARIANT_CRITERION_VALUE_SET_REF.Add(PREDEFINED_VARIANTPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REFSPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REF.ScanChilds(s, out bTmpScanEndTag));
			if (bTmpScanEndTag) {
				// Scan EndTag "POST-BUILD-VARIANT-CRITERION-VALUE-SET-REF"
				s.ReserveLongForStringOfLength(45);
				// Checks the closing tag with the same chunked comparison; any nonzero difference
				// throws.
				if( ((Int64)(*(UInt32*)(s.m_sX+s.m_uI)-3080252) | *(Int64*)(s.m_sX+s.m_uI+2)-23644254531158096L | *(Int64*)(s.m_sX+s.m_uI+6)-20548038376423469L | *(Int64*)(s.m_sX+s.m_uI+10)-24207041275101260L | *(Int64*)(s.m_sX+s.m_uI+14)-18296187024179265L | *(Int64*)(s.m_sX+s.m_uI+18)-18859016718647374L | *(Int64*)(s.m_sX+s.m_uI+22)-19422134175072338L | *(Int64*)(s.m_sX+s.m_uI+26)-21955387490631762L | *(Int64*)(s.m_sX+s.m_uI+30)-21392377408520237L | *(Int64*)(s.m_sX+s.m_uI+34)-23362616345034837L | *(Int64*)(s.m_sX+s.m_uI+38)-23081141369307205L | (Int64)(*(UInt32*)(s.m_sX+s.m_uI+42)-4587589))!=0) {
					s.ThrowUnexpectedContentBefore("POST-BUILD-VARIANT-CRITERION-VALUE-SET-REF");
				}
				// 44 characters: the two-character close opener plus the name; the final '>' is
				// checked next.
				s.m_uI += 44;
				// Scan EndTag ">"
				if(*(UInt16*)(s.m_sX+s.m_uI)==62) {
					s.m_uI++;
				} else {
					s.ThrowUnexpectedContent();
				}
			}
		} else {
			// The first content that is not this child's start tag ends the list without being
			// consumed.
			break;
		}
	}
	if (vRes.POST_BUILD_VARIANT_CRITERION_VALUE_SET_REF != null) {
		vRes.POST_BUILD_VARIANT_CRITERION_VALUE_SET_REF.TrimExcess();
	}

	s.m_ND.Leave();
	// ScanChild optional multiple complex
	s.RequireNoMixedContent();
			} else {
				s.RequireNoMixedContent();
			}
			
			// Returned even when no child was found, with the list still null.
			return vRes;
		}
	}
}
