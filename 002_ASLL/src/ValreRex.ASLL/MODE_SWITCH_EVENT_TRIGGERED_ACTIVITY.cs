/*
 * Writes and reads one XML element that has optional S and T attributes and up to three optional
 * children, in the order ROLE, SWC-MODE-SWITCH-EVENT-REF and VARIATION-POINT. ToXml2 writes the
 * start tag and then hands each non-null child to that child's own ToXml. FromXml runs FromScanner
 * over a string. FromScanner reads the attributes, then tries each child in the same order, hands
 * the child to that child type's FromScanner and checks its closing tag. Parsing moves the shared
 * cursor s.nPos and keeps s.nDepth and s.aTags balanced around each child.
 */
using XmlTextScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MODE_SWITCH_EVENT_TRIGGERED_ACTIVITY;
using System;
using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Class MODE_SWITCH_EVENT_TRIGGERED_ACTIVITY.
	/// </summary>
	public partial class MODE_SWITCH_EVENT_TRIGGERED_ACTIVITY : ARObjectBase
	{
		#region Fields

		protected IDENTIFIER m_ROLE;
		protected MODE_SWITCH_EVENT_TRIGGERED_ACTIVITYSWC_MODE_SWITCH_EVENT_REF m_SWC_MODE_SWITCH_EVENT_REF;
		protected VARIATION_POINT m_VARIATION_POINT;

		#endregion

		#region Properties

		public IDENTIFIER ROLE
		{
			get { return m_ROLE ; }
			set { m_ROLE = value ; }
		}
		public MODE_SWITCH_EVENT_TRIGGERED_ACTIVITYSWC_MODE_SWITCH_EVENT_REF SWC_MODE_SWITCH_EVENT_REF
		{
			get { return m_SWC_MODE_SWITCH_EVENT_REF ; }
			set { m_SWC_MODE_SWITCH_EVENT_REF = value ; }
		}
		public VARIATION_POINT VARIATION_POINT
		{
			get { return m_VARIATION_POINT ; }
			set { m_VARIATION_POINT = value ; }
		}

		#endregion

		#region Methods

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Throws InsufficientExecutionStackException when the stack is nearly used up, before
			// recursing into the children.
			System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack() ;
			ToXml2(sbXml, sTag, sType) ;
			sbXml._WriteChars('\r','\n') ;
		}
		internal void ToXml2(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Estimates the characters needed for the start tag, with eight per attribute
			// character. Example: a 10-character tag with a 3-character S and no T gives
			// 5+10+5+24+5+0+36+12 = 97.
			int nLength = 5+sTag.Length+5+(m_S!=null?m_S.Length*(2*4):0)+5+(m_T!=null?m_T.Length*(2*4):0)+4*9+12 ;
			sbXml._AddMemoryNeeded((uint)nLength) ;
			sbXml._WriteChar('<') ;
			sbXml._WriteString(sTag) ;
			// xsi:type is written only when the caller's expected type name differs from this
			// element's type.
			if (sType!="MODE-SWITCH-EVENT-TRIGGERED-ACTIVITY") sbXml._WriteString(" xsi:type=\"MODE-SWITCH-EVENT-TRIGGERED-ACTIVITY\"") ;
			if (m_S!=null) { sbXml._WriteString(" S=\"") ; sbXml._WriteEscapedString(m_S) ; sbXml._WriteChar('\"') ; }
			if (m_T!=null) { sbXml._WriteString(" T=\"") ; sbXml._WriteEscapedString(m_T) ; sbXml._WriteChar('\"') ; }
			sbXml._WriteChars('>','\r','\n') ;
			// Children are written in the order FromScanner expects them, and null children are
			// left out.
			if (m_ROLE!=null) m_ROLE.ToXml(sbXml, "ROLE", "IDENTIFIER") ;
			if (m_SWC_MODE_SWITCH_EVENT_REF!=null) m_SWC_MODE_SWITCH_EVENT_REF.ToXml(sbXml, "SWC-MODE-SWITCH-EVENT-REF", "MODE-SWITCH-EVENT-TRIGGERED-ACTIVITYSWC-MODE-SWITCH-EVENT-REF") ;
			if (m_VARIATION_POINT!=null) m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT") ;
			sbXml._WriteOuterXmlNeu(sTag) ;
		}
		/// <summary>
		/// Deserialize an XML string to an instance of this class.
		/// </summary>
		public static MODE_SWITCH_EVENT_TRIGGERED_ACTIVITY FromXml(string sXml)
		{
			System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack() ;
			using (XmlTextScanner s=new XmlTextScanner(sXml,@"MODE-SWITCH-EVENT-TRIGGERED-ACTIVITY",false)) {
				bool bScanEndTag ;
				return FromScanner(s, out bScanEndTag) ;
			}
		}
		/// <summary>
		/// Starts right after the start-tag name. bScanEndTag tells the caller whether content and
		/// a closing tag followed.
		/// </summary>
		internal static unsafe MODE_SWITCH_EVENT_TRIGGERED_ACTIVITY FromScanner(XmlTextScanner s, out bool bScanEndTag)
		{
			MODE_SWITCH_EVENT_TRIGGERED_ACTIVITY R=new MODE_SWITCH_EVENT_TRIGGERED_ACTIVITY() ;
			bool bS = false ;
			bool bT = false ;
			bool bChildEndTag ;
			System.Int64* l;
			for (;;) {
				s._Skip() ;
				s._Peek(2) ;
				// Each attribute name is matched by reading the next two characters as one
				// integer. A second S or T throws DuplicateAttribute.
				s.sAttribute="S"; if (*(uint*)(s.pChars+s.nPos)==3997779u) { s.nPos+=2u ; if (bS) throw new XmlScanException(Error.DuplicateAttribute,"S",s.Position) ; R.m_S=s._ReadAttributeValue() ; bS=true ; }
				else { 
				s.sAttribute="T"; if (*(uint*)(s.pChars+s.nPos)==3997780u) { s.nPos+=2u ; if (bT) throw new XmlScanException(Error.DuplicateAttribute,"T",s.Position) ; R.m_T=s._ReadAttributeValue() ; bT=true ; }
				else {
				// Leaves the loop at the end of the start tag, in its one-character or
				// two-character form. Any other attribute is skipped.
				if (*(ushort*)(s.pChars+s.nPos)==62||*(ushort*)(s.pChars+s.nPos)==47&&*(ushort*)(s.pChars+(s.nPos+1u))==62) break ;
				s._SkipAttribute() ;
			}}}
			// If the start tag does not end with the single character, _ScanTagClose decides
			// whether content follows. When it does not, no children are read.
			s.sAttribute=null ; bScanEndTag=true ; if (*(ushort*)(s.pChars+s.nPos)==62){s.nPos++;} else bScanEndTag=s._ScanTagClose(); if (bScanEndTag){
			s._Skip() ;
			// Pushes the expected child name, which the nDepth-- below pops.
			s.nDepth++; s.aTags[s.nDepth]="ROLE" ;
			s._Peek(6) ;
			// _IsTagNameEnd(5u) rejects longer names that only begin with this one.
			if (*(ushort*)(s.pChars+s.nPos)==0x3C&&*(ushort*)(s.pChars+(s.nPos+1u))==0x52&&*(l=(System.Int64*)(s.pChars+(s.nPos+1u)))-19422099815727186L==0L&&s._IsTagNameEnd(5u)) {
				// 5 is the opening character plus the four name characters.
				s.nPos+=5u ;
				R.m_ROLE=IDENTIFIER.FromScanner(s, out bChildEndTag) ;
				// A child that had content must close with the same name, or _ThrowScanException
				// reports it. The cursor then moves past the two leading characters and the name
				// (6) and past the rest of the tag.
				if (bChildEndTag) {
					s._Peek(7) ;
					if (((long)(*(uint*)(s.pChars+s.nPos)-3080252u)|*(l=(System.Int64*)(s.pChars+(s.nPos+2u)))-19422099815727186L)!=0L) s._ThrowScanException("ROLE") ;
					s.nPos+=6u ;
					if (*(ushort*)(s.pChars+s.nPos)==62) { s.nPos++; } else s._ScanToTagEnd() ;
				}
			}
			// Children are optional but ordered, so a child out of this order is not consumed
			// here.
			s.nDepth--; s._Skip() ;
			s.nDepth++; s.aTags[s.nDepth]="SWC-MODE-SWITCH-EVENT-REF" ;
			s._Peek(27) ;
			if (*(ushort*)(s.pChars+s.nPos)==0x3C&&*(ushort*)(s.pChars+(s.nPos+1u))==0x53&&(*(l=(System.Int64*)(s.pChars+(s.nPos+1u)))-12666661720490067L|*(l=(System.Int64*)(s.pChars+(s.nPos+5u)))-19422065455988813L|*(l=(System.Int64*)(s.pChars+(s.nPos+9u)))-20548046967472173L|*(l=(System.Int64*)(s.pChars+(s.nPos+13u)))-12666683194015828L|*(l=(System.Int64*)(s.pChars+(s.nPos+17u)))-21955344541810757L|*(l=(System.Int64*)(s.pChars+(s.nPos+21u)))-19422125583302740L|(uint)(*(ushort*)(s.pChars+(s.nPos+25u))-70))==0L&&s._IsTagNameEnd(26u)) {
				// 26 is the opening character plus the 25-character name. VARIATION-POINT below
				// uses 16 the same way.
				s.nPos+=26u ;
				R.m_SWC_MODE_SWITCH_EVENT_REF=MODE_SWITCH_EVENT_TRIGGERED_ACTIVITYSWC_MODE_SWITCH_EVENT_REF.FromScanner(s, out bChildEndTag) ;
				if (bChildEndTag) {
					s._Peek(28) ;
					if (((long)(*(uint*)(s.pChars+s.nPos)-3080252u)|*(l=(System.Int64*)(s.pChars+(s.nPos+2u)))-12666661720490067L|*(l=(System.Int64*)(s.pChars+(s.nPos+6u)))-19422065455988813L|*(l=(System.Int64*)(s.pChars+(s.nPos+10u)))-20548046967472173L|*(l=(System.Int64*)(s.pChars+(s.nPos+14u)))-12666683194015828L|*(l=(System.Int64*)(s.pChars+(s.nPos+18u)))-21955344541810757L|*(l=(System.Int64*)(s.pChars+(s.nPos+22u)))-19422125583302740L|(uint)(*(ushort*)(s.pChars+(s.nPos+26u))-70))!=0L) s._ThrowScanException("SWC-MODE-SWITCH-EVENT-REF") ;
					s.nPos+=27u ;
					if (*(ushort*)(s.pChars+s.nPos)==62) { s.nPos++; } else s._ScanToTagEnd() ;
				}
			}
			s.nDepth--; s._Skip() ;
			s.nDepth++; s.aTags[s.nDepth]="VARIATION-POINT" ;
			s._Peek(17) ;
			if (*(ushort*)(s.pChars+s.nPos)==0x3C&&*(ushort*)(s.pChars+(s.nPos+1u))==0x56&&(*(l=(System.Int64*)(s.pChars+(s.nPos+1u)))-20548025491456086L|*(l=(System.Int64*)(s.pChars+(s.nPos+5u)))-22236836698259521L|*(l=(System.Int64*)(s.pChars+(s.nPos+9u)))-22236866760474702L|(uint)(*(uint*)(s.pChars+(s.nPos+13u))-5111881u)|(uint)(*(ushort*)(s.pChars+(s.nPos+15u))-84))==0L&&s._IsTagNameEnd(16u)) {
				s.nPos+=16u ;
				R.m_VARIATION_POINT=VARIATION_POINT.FromScanner(s, out bChildEndTag) ;
				if (bChildEndTag) {
					s._Peek(18) ;
					if (((long)(*(uint*)(s.pChars+s.nPos)-3080252u)|*(l=(System.Int64*)(s.pChars+(s.nPos+2u)))-20548025491456086L|*(l=(System.Int64*)(s.pChars+(s.nPos+6u)))-22236836698259521L|*(l=(System.Int64*)(s.pChars+(s.nPos+10u)))-22236866760474702L|(uint)(*(uint*)(s.pChars+(s.nPos+14u))-5111881u)|(uint)(*(ushort*)(s.pChars+(s.nPos+16u))-84))!=0L) s._ThrowScanException("VARIATION-POINT") ;
					s.nPos+=17u ;
					if (*(ushort*)(s.pChars+s.nPos)==62) { s.nPos++; } else s._ScanToTagEnd() ;
				}
			}
			s.nDepth--; s._Skip() ;
			} else s._Skip() ;
			return R ;
		}

		#endregion

		#region Constructors

		/// <summary>
		/// Default constructor of class MODE_SWITCH_EVENT_TRIGGERED_ACTIVITY.
		/// </summary>
		public MODE_SWITCH_EVENT_TRIGGERED_ACTIVITY()
		{
		}

		#endregion
	}
}
