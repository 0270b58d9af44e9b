/*
 * Writes two partial classes, TRANSMISSION_ACKNOWLEDGEMENT_REQUEST and
 * TRANSMISSION_COM_SPEC_PROPS, as XML elements and builds them back from XML text. ToXml emits, in
 * one pass, an opening tag with an optional xsi:type and the S and T attributes, then each
 * non-null child through the child's own ToXml, then a closing tag for sTag. FromXml wraps the
 * string in a scanner and hands it to nfi or nfj. Those read a 16-bit character buffer through a
 * pointer and an index field on the scanner, first over attributes and then over child elements in
 * a fixed order. Around each child they raise a second index on the scanner, store the expected
 * child name at that slot of an array, and lower the index afterwards, so that index stays
 * balanced.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TRANSMISSION_ACKNOWLEDGEMENT_REQUEST;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Schema;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public  partial class TRANSMISSION_ACKNOWLEDGEMENT_REQUEST : ARObjectBase
	{
		/// <summary>
		/// Null means the TIMEOUT child is left out of the output; nfi sets it only when a matching
		/// child element is found.
		/// </summary>
		protected TIME_VALUE	m_TIMEOUT;
		public TIME_VALUE TIMEOUT
		{ 
			get { return(m_TIMEOUT); } 
			set { m_TIMEOUT = value; }    
		}
		/// <summary>
		/// The line break is written after the closing tag produced by the internal writer, so the
		/// child elements it emits end on their own lines.
		/// </summary>
		public override void ToXml( XmlStreamWriter sbXml,  string sTag, string sType)
		{
 d.h.oop.__n27e57941036901c1dd22e0d4();
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r','\n');

		}
		/// <summary>
		/// Opens and closes the element itself but adds no trailing line break; ToXml adds that.
		/// </summary>
		internal void __n2db1beb22c24b1d2b270bcc3( XmlStreamWriter sbXml,  string sTag, string sType)
		{
			// The character count is computed and passed before anything is written: with sTag of
			// length 10, m_S null and m_T "ab", it is 5+10+5+0+5+16+36+12 = 89. A null sTag throws
			// here, before any output.
			int iNoOfChars = 5 + sTag.Length + 5 + (m_S!=null ? m_S.Length*8 : 0) + 5 + (m_T!=null ? m_T.Length*8 : 0) + 36 + 12;
			sbXml.__n25847212264bcb4a2fbc2383((uint)iNoOfChars);				// Estimation
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// The comparison is ordinal string equality, so xsi:type is omitted only when sType is
			// exactly this literal; a null sType or a different case still gets the attribute.
			if (sType!="TRANSMISSION-ACKNOWLEDGEMENT-REQUEST") { sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"TRANSMISSION-ACKNOWLEDGEMENT-REQUEST\""); }
			// S is always written before T, and an attribute whose field is null is left out
			// entirely.
			if (m_S!=null) { 
				sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
				sbXml.__n3a49d911419a67196df561c9(m_S); 
				sbXml.__n34ba19e9bfdbd1b774bd8080('\"'); 
			}
			if (m_T!=null) { 
				sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
				sbXml.__n3a49d911419a67196df561c9(m_T); 
				sbXml.__n34ba19e9bfdbd1b774bd8080('\"'); 
			}
			// '>' is written even when there are no children, so the element never takes the
			// self-closing form.
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			if (m_TIMEOUT!=null){	m_TIMEOUT.ToXml(sbXml,  "TIMEOUT" ,  "TIME-VALUE"); }
			// The element is closed with the same sTag it was opened with.
			sbXml.__n6d83278b37037cb5896dce68(sTag);

		}
		public static  TRANSMISSION_ACKNOWLEDGEMENT_REQUEST FromXml( string sXml)
		{
 d.h.oop.__n27e57941036901c1dd22e0d4();
			// The using block disposes the scanner even if parsing throws; the bScanEndTag result
			// is dropped because nothing follows the root.
			using (__n6045912dfca806d1449910ff xsc = new __n6045912dfca806d1449910ff(sXml,  "TRANSMISSION-ACKNOWLEDGEMENT-REQUEST", false))
			{bool bScanEndTag;return(nfi(xsc, out bScanEndTag));}
		}
		/// <summary>
		/// Returns a new object filled from the element at the scanner's current index; bScanEndTag
		/// reports whether the element had a body that was scanned, rather than ending in "/&gt;".
		/// </summary>
		internal  static unsafe TRANSMISSION_ACKNOWLEDGEMENT_REQUEST nfi(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
		{
			TRANSMISSION_ACKNOWLEDGEMENT_REQUEST arObj = new TRANSMISSION_ACKNOWLEDGEMENT_REQUEST();
			// One flag per attribute, so a second occurrence of the same attribute can be
			// rejected.
			bool	bS = false, bT = false;

			// Scan Attributes.
			for(;;)
			{  // Scan Attributes
				s.__n5e747b5623309ecb8547ce49(); // Scan upto '<'
				s.__n25847212264bcb4a2fbc2383(2);
				s.__n24ab43d3dfc57203cd8291af = "S";
				// One 32-bit read compares two 16-bit characters at once, the first in the low
				// half: ' ' is 0x20 and 'S' shifted 16 bits is 0x530000, giving 0x00530020 for a
				// space followed by S. On a match the index skips both characters.
				if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * sizeof(ushort)) == (uint)((int)' ' | (int)'S'<< sizeof(ushort) * 8))
				{s.__nfbf985a0b409cfd823ca7453 += 2u;
					// A repeated S throws AttributeAlreadySet instead of overwriting the first
					// value.
					if (bS){throw new XmlScanException(Error.AttributeAlreadySet, "S", s.__nc56c8504fd170a4b9af90909);}				
					arObj.m_S = s.__n895a7a184db74916e849a5ff();
					bS = true;
				}
				else
				{s.__n24ab43d3dfc57203cd8291af = "T";
					// Tried only after the S test fails, using the same two-character packing with
					// T.
					if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * sizeof(ushort)) == (uint)((int)' ' | (int)'T'<< sizeof(ushort) * 8))
					{s.__nfbf985a0b409cfd823ca7453 += 2u;
						if (bT){throw new XmlScanException(Error.AttributeAlreadySet, "T", s.__nc56c8504fd170a4b9af90909);}				
						arObj.m_T = s.__n895a7a184db74916e849a5ff();
						bT = true;
					}
					else
					{if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * sizeof(ushort)) == '>' || (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * sizeof(ushort)) == '/' && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u) * sizeof(ushort)) == '>')) break;							
						// Any other attribute falls through to this call, and the loop then tests
						// again from the top.
						s.__n81a45d805e05f83160c284ff();
					}
				}
			}  // Scan Attributes
			s.__n24ab43d3dfc57203cd8291af = null;		// End of scanning attributes may now be simple tags
			bScanEndTag = true;	     // Optional ">" or "/>
			// The loop stops only at '>' or "/>", so the else branch starts at '/', and its result
			// alone decides whether a body is scanned.
			if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * sizeof(ushort)) == (ushort)'>'){s.__nfbf985a0b409cfd823ca7453 += 1;}
			else{bScanEndTag = s.__nfe493f531edc16447b242354();}
			// When false, no child is looked for, and the object keeps only its attributes.
			if (bScanEndTag){
				s.__n5e747b5623309ecb8547ce49();		// We should be at "<" now.
	 			// Each raise of this index is paired with the lowering at 108, whether or not the
	 			// child matched.
	 			s.__n422bc3492ff34cb974613531 += 1;
	 			s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "TIMEOUT";
				// The argument 9 is one more than the 8 characters the following test reads.
				s.__n25847212264bcb4a2fbc2383(9);
				// After checking '<' and the first name character, the rest is compared in 64-,
				// 32- and 16-bit chunks; each difference is zero only on an exact match, so the OR
				// of all differences is zero only if every chunk matches. The call with 8u must
				// also return true.
				if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * sizeof(ushort)) == '<' && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+1u) * sizeof(ushort)) == 'T' && (
				*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+1u) * sizeof(ushort)) - 0x0045004D00490054L | (long)*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+5u) * sizeof(ushort)) - 0x0055004FL | 
				(long)*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+7u) * sizeof(ushort)) - 'T') == 0L && s.__nc8d19c0233e2ff22d8e08c18(8u)) {			
					// Moves past the '<' and the name characters just matched.
					s.__nfbf985a0b409cfd823ca7453 += 8u;
					bool     bTIMEOUT;
					// If the opening tag did not match, this line is skipped and m_TIMEOUT stays
					// null, so the child is treated as absent.
					arObj.m_TIMEOUT = TIME_VALUE.oha(s, out bTIMEOUT);
					if(bTIMEOUT){
						s.__n25847212264bcb4a2fbc2383(10);
						// Only when the child reported a body is a closing tag checked: the same
						// name chunks, offset by two characters; on a mismatch the call receives
						// the child name.
						if (((long)*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+0u) * sizeof(ushort)) - 0x002F003CL | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+2u) * sizeof(ushort)) - 0x0045004D00490054L | (long)*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+6u) * sizeof(ushort)) - 0x0055004FL | 
						(long)*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+8u) * sizeof(ushort)) - 'T') != 0L)
						{s.__ne0e72642323c3b9944a1ee93("TIMEOUT");}
						// 9 is one more than the 8 skipped for the opening tag, to cover the extra
						// '/'.
						s.__nfbf985a0b409cfd823ca7453 += 9u;
						// A closing tag must end right after its name with '>'; anything else goes
						// to the other call.
						if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * sizeof(ushort)) == '>'){s.__nfbf985a0b409cfd823ca7453+=1;} else {s.__nf4a8642634f5dd9ed1159f35();}
					}
				}
				// Lowered whether or not TIMEOUT was found, keeping the index balanced for the
				// caller.
				s.__n422bc3492ff34cb974613531 -= 1;
				s.__n5e747b5623309ecb8547ce49();
			}
			else{
				// Same call as after the body, so both paths leave the scanner at the same point
				// before returning.
				s.__n5e747b5623309ecb8547ce49();
			}
			return(arObj);

		}
	}
}
namespace ValreRex.ASLL
{
	public  partial class TRANSMISSION_COM_SPEC_PROPS : ARObjectBase
	{
		/// <summary>
		/// Each of the three children is left out of the output when its field is null, and it is
		/// set only when nfj matches its element.
		/// </summary>
		protected TIME_VALUE	m_DATA_UPDATE_PERIOD;
		protected TIME_VALUE	m_MINIMUM_SEND_INTERVAL;
		protected TRANSMISSION_MODE_DEFINITION_ENUM	m_TRANSMISSION_MODE;
		public TIME_VALUE DATA_UPDATE_PERIOD
		{ 
			get { return(m_DATA_UPDATE_PERIOD); } 
			set { m_DATA_UPDATE_PERIOD = value; }    
		}
		public TIME_VALUE MINIMUM_SEND_INTERVAL
		{ 
			get { return(m_MINIMUM_SEND_INTERVAL); } 
			set { m_MINIMUM_SEND_INTERVAL = value; }    
		}
		public TRANSMISSION_MODE_DEFINITION_ENUM TRANSMISSION_MODE
		{ 
			get { return(m_TRANSMISSION_MODE); } 
			set { m_TRANSMISSION_MODE = value; }    
		}
		public override void ToXml( XmlStreamWriter sbXml,  string sTag, string sType)
		{
 d.h.oop.__n27e57941036901c1dd22e0d4();
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r','\n');

		}
		internal void __n2db1beb22c24b1d2b270bcc3( XmlStreamWriter sbXml,  string sTag, string sType)
		{
			// The constant 27 here equals the length of "TRANSMISSION-COM-SPEC-PROPS", as 36 above
			// equals the length of its own type name. With that name as sTag, m_S "x1" and m_T
			// null, the count is 5+27+5+16+5+0+27+12 = 97.
			int iNoOfChars = 5 + sTag.Length + 5 + (m_S!=null ? m_S.Length*8 : 0) + 5 + (m_T!=null ? m_T.Length*8 : 0) + 27 + 12;
			sbXml.__n25847212264bcb4a2fbc2383((uint)iNoOfChars);				// Estimation
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			if (sType!="TRANSMISSION-COM-SPEC-PROPS") { sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"TRANSMISSION-COM-SPEC-PROPS\""); }
			if (m_S!=null) { 
				sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
				sbXml.__n3a49d911419a67196df561c9(m_S); 
				sbXml.__n34ba19e9bfdbd1b774bd8080('\"'); 
			}
			if (m_T!=null) { 
				sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
				sbXml.__n3a49d911419a67196df561c9(m_T); 
				sbXml.__n34ba19e9bfdbd1b774bd8080('\"'); 
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			// Children are written in this order, which is the same fixed order nfj expects when
			// reading them back.
			if (m_DATA_UPDATE_PERIOD!=null){	m_DATA_UPDATE_PERIOD.ToXml(sbXml,  "DATA-UPDATE-PERIOD" ,  "TIME-VALUE"); }
			if (m_MINIMUM_SEND_INTERVAL!=null){	m_MINIMUM_SEND_INTERVAL.ToXml(sbXml,  "MINIMUM-SEND-INTERVAL" ,  "TIME-VALUE"); }
			if (m_TRANSMISSION_MODE!=null){	m_TRANSMISSION_MODE.ToXml(sbXml,  "TRANSMISSION-MODE" ,  "TRANSMISSION-MODE-DEFINITION-ENUM"); }
			sbXml.__n6d83278b37037cb5896dce68(sTag);

		}
		public static  TRANSMISSION_COM_SPEC_PROPS FromXml( string sXml)
		{
 d.h.oop.__n27e57941036901c1dd22e0d4();
			using (__n6045912dfca806d1449910ff xsc = new __n6045912dfca806d1449910ff(sXml,  "TRANSMISSION-COM-SPEC-PROPS", false))
			{bool bScanEndTag;return(nfj(xsc, out bScanEndTag));}
		}
		/// <summary>
		/// Same attribute and end-of-tag handling as nfi, followed by three optional children
		/// tested one after another in a fixed order.
		/// </summary>
		internal  static unsafe TRANSMISSION_COM_SPEC_PROPS nfj(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
		{
			TRANSMISSION_COM_SPEC_PROPS arObj = new TRANSMISSION_COM_SPEC_PROPS();
			bool	bS = false, bT = false;

			// Scan Attributes.
			for(;;)
			{  // Scan Attributes
				s.__n5e747b5623309ecb8547ce49(); // Scan upto '<'
				s.__n25847212264bcb4a2fbc2383(2);
				s.__n24ab43d3dfc57203cd8291af = "S";
				if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * sizeof(ushort)) == (uint)((int)' ' | (int)'S'<< sizeof(ushort) * 8))
				{s.__nfbf985a0b409cfd823ca7453 += 2u;
					if (bS){throw new XmlScanException(Error.AttributeAlreadySet, "S", s.__nc56c8504fd170a4b9af90909);}				
					arObj.m_S = s.__n895a7a184db74916e849a5ff();
					bS = true;
				}
				else
				{s.__n24ab43d3dfc57203cd8291af = "T";
					if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * sizeof(ushort)) == (uint)((int)' ' | (int)'T'<< sizeof(ushort) * 8))
					{s.__nfbf985a0b409cfd823ca7453 += 2u;
						if (bT){throw new XmlScanException(Error.AttributeAlreadySet, "T", s.__nc56c8504fd170a4b9af90909);}				
						arObj.m_T = s.__n895a7a184db74916e849a5ff();
						bT = true;
					}
					else
					{if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * sizeof(ushort)) == '>' || (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * sizeof(ushort)) == '/' && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u) * sizeof(ushort)) == '>')) break;							
						s.__n81a45d805e05f83160c284ff();
					}
				}
			}  // Scan Attributes
			s.__n24ab43d3dfc57203cd8291af = null;		// End of scanning attributes may now be simple tags
			bScanEndTag = true;	     // Optional ">" or "/>
			if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * sizeof(ushort)) == (ushort)'>'){s.__nfbf985a0b409cfd823ca7453 += 1;}
			else{bScanEndTag = s.__nfe493f531edc16447b242354();}
			// With no body, none of the three children is looked for.
			if (bScanEndTag){
				s.__n5e747b5623309ecb8547ce49();		// We should be at "<" now.
	 			s.__n422bc3492ff34cb974613531 += 1;
	 			// The expected name changes at this slot for each child, while the index returns
	 			// to its starting value between them.
	 			s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DATA-UPDATE-PERIOD";
				// 20 is one more than the 19 characters the following test reads.
				s.__n25847212264bcb4a2fbc2383(20);
				// The same chunked comparison as for TIMEOUT, here over 19 characters after
				// confirming '<' and 'D'.
				if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * sizeof(ushort)) == '<' && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+1u) * sizeof(ushort)) == 'D' && (
				*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+1u) * sizeof(ushort)) - 0x0041005400410044L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+5u) * sizeof(ushort)) - 0x004400500055002DL | 
				*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+9u) * sizeof(ushort)) - 0x002D004500540041L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+13u) * sizeof(ushort)) - 0x0049005200450050L | 
				(long)*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+17u) * sizeof(ushort)) - 0x0044004FL) == 0L && s.__nc8d19c0233e2ff22d8e08c18(19u)) {			
					// Skips '<' and the 18 name characters.
					s.__nfbf985a0b409cfd823ca7453 += 19u;
					bool     bDATA_UPDATE_PERIOD;
					arObj.m_DATA_UPDATE_PERIOD = TIME_VALUE.oha(s, out bDATA_UPDATE_PERIOD);
					if(bDATA_UPDATE_PERIOD){
						s.__n25847212264bcb4a2fbc2383(21);
						// The closing tag is checked only when the child reports a body; 20
						// characters are skipped after it, one more than at 222.
						if (((long)*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+0u) * sizeof(ushort)) - 0x002F003CL | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+2u) * sizeof(ushort)) - 0x0041005400410044L | 
						*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+6u) * sizeof(ushort)) - 0x004400500055002DL | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+10u) * sizeof(ushort)) - 0x002D004500540041L | 
						*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+14u) * sizeof(ushort)) - 0x0049005200450050L | (long)*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+18u) * sizeof(ushort)) - 0x0044004FL) != 0L)
						{s.__ne0e72642323c3b9944a1ee93("DATA-UPDATE-PERIOD");}
						s.__nfbf985a0b409cfd823ca7453 += 20u;
						if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * sizeof(ushort)) == '>'){s.__nfbf985a0b409cfd823ca7453+=1;} else {s.__nf4a8642634f5dd9ed1159f35();}
					}
				}
				s.__n422bc3492ff34cb974613531 -= 1;
				// Called between children, so each test for the next child starts from the same
				// point as the first.
				s.__n5e747b5623309ecb8547ce49();
	 			s.__n422bc3492ff34cb974613531 += 1;
	 			s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "MINIMUM-SEND-INTERVAL";
				// 23 is one more than the 22 characters tested; a child that appears out of this
				// order fails its test here and its field stays null.
				s.__n25847212264bcb4a2fbc2383(23);
				if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * sizeof(ushort)) == '<' && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+1u) * sizeof(ushort)) == 'M' && (
				*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+1u) * sizeof(ushort)) - 0x0049004E0049004DL | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+5u) * sizeof(ushort)) - 0x002D004D0055004DL | 
				*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+9u) * sizeof(ushort)) - 0x0044004E00450053L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+13u) * sizeof(ushort)) - 0x0054004E0049002DL | 
				*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+17u) * sizeof(ushort)) - 0x0041005600520045L | (long)*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+21u) * sizeof(ushort)) - 'L') == 0L && s.__nc8d19c0233e2ff22d8e08c18(22u)) {			
					// Skips '<' and 21 name characters.
					s.__nfbf985a0b409cfd823ca7453 += 22u;
					bool     bMINIMUM_SEND_INTERVAL;
					arObj.m_MINIMUM_SEND_INTERVAL = TIME_VALUE.oha(s, out bMINIMUM_SEND_INTERVAL);
					if(bMINIMUM_SEND_INTERVAL){
						s.__n25847212264bcb4a2fbc2383(24);
						if (((long)*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+0u) * sizeof(ushort)) - 0x002F003CL | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+2u) * sizeof(ushort)) - 0x0049004E0049004DL | 
						*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+6u) * sizeof(ushort)) - 0x002D004D0055004DL | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+10u) * sizeof(ushort)) - 0x0044004E00450053L | 
						*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+14u) * sizeof(ushort)) - 0x0054004E0049002DL | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+18u) * sizeof(ushort)) - 0x0041005600520045L | 
						(long)*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+22u) * sizeof(ushort)) - 'L') != 0L)
						{s.__ne0e72642323c3b9944a1ee93("MINIMUM-SEND-INTERVAL");}
						// One more than 244, to cover the '/' of the closing tag.
						s.__nfbf985a0b409cfd823ca7453 += 23u;
						if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * sizeof(ushort)) == '>'){s.__nfbf985a0b409cfd823ca7453+=1;} else {s.__nf4a8642634f5dd9ed1159f35();}
					}
				}
				s.__n422bc3492ff34cb974613531 -= 1;
				s.__n5e747b5623309ecb8547ce49();
	 			s.__n422bc3492ff34cb974613531 += 1;
	 			s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "TRANSMISSION-MODE";
				// 19 is one more than the 18 characters tested for this last child.
				s.__n25847212264bcb4a2fbc2383(19);
				if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * sizeof(ushort)) == '<' && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+1u) * sizeof(ushort)) == 'T' && (
				*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+1u) * sizeof(ushort)) - 0x004E004100520054L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+5u) * sizeof(ushort)) - 0x00530049004D0053L | 
				*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+9u) * sizeof(ushort)) - 0x004E004F00490053L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+13u) * sizeof(ushort)) - 0x0044004F004D002DL | 
				(long)*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+17u) * sizeof(ushort)) - 'E') == 0L && s.__nc8d19c0233e2ff22d8e08c18(18u)) {			
					// Skips '<' and 17 name characters.
					s.__nfbf985a0b409cfd823ca7453 += 18u;
					bool     bTRANSMISSION_MODE;
					// Parsed by the enum type's own method, but with the same opening and closing
					// tag handling as the TIME_VALUE children.
					arObj.m_TRANSMISSION_MODE = TRANSMISSION_MODE_DEFINITION_ENUM.ohf(s, out bTRANSMISSION_MODE);
					if(bTRANSMISSION_MODE){
						s.__n25847212264bcb4a2fbc2383(20);
						if (((long)*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+0u) * sizeof(ushort)) - 0x002F003CL | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+2u) * sizeof(ushort)) - 0x004E004100520054L | 
						*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+6u) * sizeof(ushort)) - 0x00530049004D0053L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+10u) * sizeof(ushort)) - 0x004E004F00490053L | 
						*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+14u) * sizeof(ushort)) - 0x0044004F004D002DL | 
						(long)*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+18u) * sizeof(ushort)) - 'E') != 0L)
						{s.__ne0e72642323c3b9944a1ee93("TRANSMISSION-MODE");}
						// One more than 267, to cover the '/' of the closing tag.
						s.__nfbf985a0b409cfd823ca7453 += 19u;
						if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * sizeof(ushort)) == '>'){s.__nfbf985a0b409cfd823ca7453+=1;} else {s.__nf4a8642634f5dd9ed1159f35();}
					}
				}
				// Lowering the index after the last child returns it to the value nfj started
				// with.
				s.__n422bc3492ff34cb974613531 -= 1;
				s.__n5e747b5623309ecb8547ce49();
			}
			else{
				s.__n5e747b5623309ecb8547ce49();
			}
			// Children that were never matched are still null on the returned object.
			return(arObj);

		}
	}
}
