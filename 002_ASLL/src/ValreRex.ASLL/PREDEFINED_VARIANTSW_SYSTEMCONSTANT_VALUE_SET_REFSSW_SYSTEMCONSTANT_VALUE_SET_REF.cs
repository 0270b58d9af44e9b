/*
 * Writes and parses one reference element with a required DEST enum attribute, optional S, T,
 * BASE, BLUEPRINT-VALUE and INDEX attributes, and a text value. ToXml writes the start tag with
 * its attributes, then the escaped text, then the end tag. It adds xsi:type when the caller's
 * expected type name is not this class's. ScanChilds reads the attributes in any order until the
 * tag closes and rejects duplicates or a missing DEST. It then reads the text into Value unless
 * the element is self-closed.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PREDEFINED_VARIANTSW_SYSTEMCONSTANT_VALUE_SET_REFSSW_SYSTEMCONSTANT_VALUE_SET_REF;
using System;

using ValreRex.Xml.Helper;
namespace ValreRex.ASLL {
	public partial class PREDEFINED_VARIANTSW_SYSTEMCONSTANT_VALUE_SET_REFSSW_SYSTEMCONSTANT_VALUE_SET_REF : ARRefBase {
		/// <summary>
		/// Required when parsing; written through the name table N.
		/// </summary>
		protected SW_SYSTEMCONSTANT_VALUE_SET__SUBTYPES_ENUM m_DEST;
		public  SW_SYSTEMCONSTANT_VALUE_SET__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
		protected String m_Value;
		public String Value { get { return m_Value; } set { m_Value = value; } }
		
		public override void ToXml(XmlStreamWriter sbXml,string sTag,string sType) {
			DynamicDecl.DDD();
			HandleChilds(sbXml,sTag,sType);
			sbXml.Append("\r\n");
		}
		
		internal void HandleChilds(XmlStreamWriter sbXml,string sTag,string sType) {
			// Size hint: fixed parts plus 8 per character of each optional string that is present.
			// With a 31-character tag and no optional attributes this gives 210; a 10-character S
			// adds 80.
			var vLengthGuess = 5+sTag.Length+8+27+5+(m_S != null?m_S.Length*8:0)+5+(m_T != null?m_T.Length*8:0)+8+(m_BASE != null?m_BASE.Length*8:0)+19+(m_BLUEPRINT_VALUE != null?m_BLUEPRINT_VALUE.Length*8:0)+9+(m_INDEX != null?m_INDEX.Length*8:0)+81+12;
			sbXml.SetLength((UInt32) vLengthGuess);
			sbXml.Append((char) '<');
			sbXml.Append(sTag);
			// Omitted when the caller's expected type already names this class.
			if(sType != "PREDEFINED-VARIANTSW-SYSTEMCONSTANT-VALUE-SET-REFSSW-SYSTEMCONSTANT-VALUE-SET-REF") sbXml.Append(" xsi:type=\"PREDEFINED-VARIANTSW-SYSTEMCONSTANT-VALUE-SET-REFSSW-SYSTEMCONSTANT-VALUE-SET-REF\"");
			sbXml.Append(" DEST=\"");
			// Only enum values below 1 are looked up in N; any other value leaves DEST empty
			// between the quotes.
			if((Int32) m_DEST < 1) {
				sbXml.Append(SW_SYSTEMCONSTANT_VALUE_SET__SUBTYPES_ENUM_Text.N[(Int32) m_DEST]);
			}
			sbXml.Append((char) '"');
			if(m_S != null) {
				sbXml.Append(" S=\"");
				sbXml.AppendAttributeValue(m_S);
				sbXml.Append((char) '"');
			}
			if(m_T != null) {
				sbXml.Append(" T=\"");
				sbXml.AppendAttributeValue(m_T);
				sbXml.Append((char) '"');
			}
			if(m_BASE != null) {
				sbXml.Append(" BASE=\"");
				sbXml.AppendAttributeValue(m_BASE);
				sbXml.Append((char) '"');
			}
			if(m_BLUEPRINT_VALUE != null) {
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendAttributeValue(m_BLUEPRINT_VALUE);
				sbXml.Append((char) '"');
			}
			if(m_INDEX != null) {
				sbXml.Append(" INDEX=\"");
				sbXml.AppendAttributeValue(m_INDEX);
				sbXml.Append((char) '"');
			}
			
			sbXml.Append((char) '>');
			// A null Value, as left by a self-closed element, writes nothing between the tags.
			if(m_Value != null) {
				sbXml.AppendAttributeValue(m_Value);
			}
			sbXml.AppendEndTag(sTag);
		}
		
		public static new PREDEFINED_VARIANTSW_SYSTEMCONSTANT_VALUE_SET_REFSSW_SYSTEMCONSTANT_VALUE_SET_REF FromXml(String sXml) {
			DynamicDecl.DDD();
			using (var sr=new XmlStreamReader(sXml,"SW-SYSTEMCONSTANT-VALUE-SET-REF",false)){
				Boolean bScanEndTag;
				return ScanChilds(sr, out bScanEndTag);
			}
		}
		
		internal static unsafe PREDEFINED_VARIANTSW_SYSTEMCONSTANT_VALUE_SET_REFSSW_SYSTEMCONSTANT_VALUE_SET_REF ScanChilds(XmlStreamReader s, out bool bScanEndTag) {
			var vRes=new PREDEFINED_VARIANTSW_SYSTEMCONSTANT_VALUE_SET_REFSSW_SYSTEMCONSTANT_VALUE_SET_REF();
			Boolean bDEST=false,bS=false,bT=false,bBASE=false,bBLUEPRINT_VALUE=false,bINDEX=false;
			// Each pass tries to match one attribute name at the cursor. Each test compares the
			// name plus the one character after it, and the cursor skips both: 5 for DEST, 2 for
			// S, 16 for BLUEPRINT-VALUE.
			while(true) {
				s.RequireNoMixedContent();
				s.ReserveLongForStringOfLength(16);
				// Handle Attribute "DEST" 
				s.m_ScanAttributeName="DEST";if( *(UInt16*)(s.m_sX+s.m_uI+1)==69 && (*(Int64*)(s.m_sX+s.m_uI)-23644254530502724L | (Int64)(*(UInt16*)(s.m_sX+s.m_uI+4)-61))==0) {
					s.m_uI += 5;
					// A repeated attribute throws; each b flag is set only after its value is
					// stored.
					if(bDEST) throw new XmlScanException(Error.DuplicateAttribute,"DEST",s.m_sFileName_or_sXml);
					vRes.m_DEST=(SW_SYSTEMCONSTANT_VALUE_SET__SUBTYPES_ENUM) s.ScanIndexOfValueInStringArray(SW_SYSTEMCONSTANT_VALUE_SET__SUBTYPES_ENUM_Text.N);
					bDEST=true;
				} else { s.m_ScanAttributeName="S";if( *(UInt32*)(s.m_sX+s.m_uI)==3997779) {
					s.m_uI += 2;
					if(bS) throw new XmlScanException(Error.DuplicateAttribute,"S",s.m_sFileName_or_sXml);
					vRes.m_S=s.ScanAttributeValue();
					bS=true;
				} else { s.m_ScanAttributeName="T";if( *(UInt32*)(s.m_sX+s.m_uI)==3997780) {
					s.m_uI += 2;
					if(bT) throw new XmlScanException(Error.DuplicateAttribute,"T",s.m_sFileName_or_sXml);
					vRes.m_T=s.ScanAttributeValue();
					bT=true;
				} else { s.m_ScanAttributeName="BASE";if( *(UInt16*)(s.m_sX+s.m_uI+1)==65 && (*(Int64*)(s.m_sX+s.m_uI)-19422129879580738L | (Int64)(*(UInt16*)(s.m_sX+s.m_uI+4)-61))==0) {
					s.m_uI += 5;
					if(bBASE) throw new XmlScanException(Error.DuplicateAttribute,"BASE",s.m_sFileName_or_sXml);
					vRes.m_BASE=s.ScanAttributeValue();
					bBASE=true;
				} else { s.m_ScanAttributeName="BLUEPRINT-VALUE";if( *(UInt16*)(s.m_sX+s.m_uI+1)==76 && (*(Int64*)(s.m_sX+s.m_uI)-19422138470236226L | *(Int64*)(s.m_sX+s.m_uI+4)-21955361721417808L | *(Int64*)(s.m_sX+s.m_uI+8)-18296242856329300L | *(Int64*)(s.m_sX+s.m_uI+12)-17170269937664076L)==0) {
					s.m_uI += 16;
					if(bBLUEPRINT_VALUE) throw new XmlScanException(Error.DuplicateAttribute,"BLUEPRINT-VALUE",s.m_sFileName_or_sXml);
					vRes.m_BLUEPRINT_VALUE=s.ScanAttributeValue();
					bBLUEPRINT_VALUE=true;
				} else { s.m_ScanAttributeName="INDEX";if( *(UInt16*)(s.m_sX+s.m_uI+1)==78 && (*(Int64*)(s.m_sX+s.m_uI)-19422065455923273L | (Int64)(*(UInt32*)(s.m_sX+s.m_uI+4)-3997784))==0) {
					s.m_uI += 6;
					if(bINDEX) throw new XmlScanException(Error.DuplicateAttribute,"INDEX",s.m_sFileName_or_sXml);
					vRes.m_INDEX=s.ScanAttributeValue();
					bINDEX=true;
				} else {
				// The loop ends at '>' or at the two-character sequence ending in '>'. Anything
				// else goes to ScanAttributeQuantification.
				if(*(UInt16*)(s.m_sX+s.m_uI) == 62 || (*(UInt16*)(s.m_sX+s.m_uI) == 47 && *(UInt16*)(s.m_sX+s.m_uI+1) == 62)) break;
				s.ScanAttributeQuantification();
				}}}}}}
				}
				s.m_ScanAttributeName=null;
				// A missing DEST throws, even though the field would otherwise keep its zero
				// value.
				if(!bDEST) throw new XmlScanException(Error.RequiredAttributeMissing,"PREDEFINED-VARIANTSW-SYSTEMCONSTANT-VALUE-SET-REFSSW-SYSTEMCONSTANT-VALUE-SET-REF",s.m_sFileName_or_sXml);
								bScanEndTag=true;
				// Scan EndTag ">"
				if(*(UInt16*)(s.m_sX+s.m_uI)==62) {
					s.m_uI++;
				} else {
					// False means the element closed without content, so Value stays null.
					bScanEndTag=s.ScanEndTag_Str3_Opt_WhiteSpace_Or_FollowedByWhiteSpace();
				}
				if (bScanEndTag) {
					var sCD= s.ScanCD_UnquotedInTemplateCode_Or_ARREF();
					// Value joins the character data scanned first with any inlined text that
					// follows it.
					vRes.m_Value=String.Concat(sCD, s.FinishOrScanInlinedText());
					// ScanChild optional single simple
					s.RequireNoMixedContent();
				} else {
					s.RequireNoMixedContent();
				}
			
			return vRes;
		}
	}
}
