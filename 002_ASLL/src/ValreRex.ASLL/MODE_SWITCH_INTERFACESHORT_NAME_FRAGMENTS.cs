/*
 * Holds a list of SHORT_NAME_FRAGMENT items and converts it to and from an XML element with zero
 * or more SHORT-NAME-FRAGMENT children. ToXml2 writes each non-null item through that item's
 * ToXml. FromScanner collects consecutive matching children through
 * SHORT_NAME_FRAGMENT.FromScanner and stops at the first element that does not match.
 */
using XmlTextScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MODE_SWITCH_INTERFACESHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Class MODE_SWITCH_INTERFACESHORT_NAME_FRAGMENTS.
	/// </summary>
	public partial class MODE_SWITCH_INTERFACESHORT_NAME_FRAGMENTS
	{
		#region Fields

		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

		#endregion

		#region Properties

		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get { return m_SHORT_NAME_FRAGMENT ; }
			set { m_SHORT_NAME_FRAGMENT = value ; }
		}

		#endregion

		#region Methods

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack() ;
			ToXml2(sbXml, sTag) ;
			sbXml._WriteChars('\r','\n') ;
		}
		internal void ToXml2(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room only for the start tag, because no attributes are written.
			int nLength = 5+sTag.Length ;
			sbXml._AddMemoryNeeded((uint)nLength) ;
			sbXml._WriteChar('<') ;
			sbXml._WriteString(sTag) ;
			sbXml._WriteChars('>','\r','\n') ;
			// A null list and an empty list both give an element without children. Reading that
			// element back leaves the list null.
			if (m_SHORT_NAME_FRAGMENT!=null) foreach (SHORT_NAME_FRAGMENT _t in m_SHORT_NAME_FRAGMENT) if (_t!=null) _t.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT") ;
			sbXml._WriteOuterXmlNeu(sTag) ;
		}
		/// <summary>
		/// Deserialize an XML string to an instance of this class.
		/// </summary>
		public static MODE_SWITCH_INTERFACESHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack() ;
			// The scanner is given the root name to expect and is disposed once parsing returns.
			using (XmlTextScanner s=new XmlTextScanner(sXml,@"SHORT-NAME-FRAGMENTS",false)) {
				bool bScanEndTag ;
				return FromScanner(s, out bScanEndTag) ;
			}
		}
		internal static unsafe MODE_SWITCH_INTERFACESHORT_NAME_FRAGMENTS FromScanner(XmlTextScanner s, out bool bScanEndTag)
		{
			MODE_SWITCH_INTERFACESHORT_NAME_FRAGMENTS R=new MODE_SWITCH_INTERFACESHORT_NAME_FRAGMENTS() ;
			bool bChildEndTag ;
			System.Int64* l;
			// Attributes are skipped unread. If the start tag has no content, the child loop is
			// bypassed.
			bScanEndTag=true ; if (*(ushort*)(s.pChars+s.nPos)==62){s.nPos++;} else bScanEndTag=s._SkipAttributesAndScanTagClose(); if (bScanEndTag){
			// One aTags entry serves every fragment in the loop.
			s.nDepth++; s.aTags[s.nDepth]="SHORT-NAME-FRAGMENT" ;
			for (;;) {
				s._Skip() ;
				s._Peek(21) ;
				// Ends the loop at the first element whose name is not an exact match;
				// _IsTagNameEnd(20u) rejects longer names. 20 is the opening character plus the
				// 19-character name.
				if (*(ushort*)(s.pChars+s.nPos)!=0x3C||*(ushort*)(s.pChars+(s.nPos+1u))!=0x53||(*(l=(System.Int64*)(s.pChars+(s.nPos+1u)))-23081287397408851L|*(l=(System.Int64*)(s.pChars+(s.nPos+5u)))-18296208496590932L|*(l=(System.Int64*)(s.pChars+(s.nPos+9u)))-19703441647796301L|*(l=(System.Int64*)(s.pChars+(s.nPos+13u)))-21673878153658450L|(uint)(*(uint*)(s.pChars+(s.nPos+17u))-5111877u)|(uint)(*(ushort*)(s.pChars+(s.nPos+19u))-84))!=0L||!s._IsTagNameEnd(20u)) break ;
				s.nPos+=20u ;
				// The list is created only on the first match.
				if (R.m_SHORT_NAME_FRAGMENT==null) R.m_SHORT_NAME_FRAGMENT=new List<SHORT_NAME_FRAGMENT>() ;
				R.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromScanner(s, out bChildEndTag)) ;
				if (bChildEndTag) {
					s._Peek(22) ;
					// Each fragment that has content must close with its own name. The cursor then
					// moves 21 characters, the two leading ones plus the name.
					if (((long)(*(uint*)(s.pChars+s.nPos)-3080252u)|*(l=(System.Int64*)(s.pChars+(s.nPos+2u)))-23081287397408851L|*(l=(System.Int64*)(s.pChars+(s.nPos+6u)))-18296208496590932L|*(l=(System.Int64*)(s.pChars+(s.nPos+10u)))-19703441647796301L|*(l=(System.Int64*)(s.pChars+(s.nPos+14u)))-21673878153658450L|(uint)(*(uint*)(s.pChars+(s.nPos+18u))-5111877u)|(uint)(*(ushort*)(s.pChars+(s.nPos+20u))-84))!=0L) s._ThrowScanException("SHORT-NAME-FRAGMENT") ;
					s.nPos+=21u ;
					if (*(ushort*)(s.pChars+s.nPos)==62) { s.nPos++; } else s._ScanToTagEnd() ;
				}
			}
			// Shrinks the list's capacity to its count.
			if (R.m_SHORT_NAME_FRAGMENT!=null) R.m_SHORT_NAME_FRAGMENT.TrimExcess() ;
			s.nDepth--; s._Skip() ;
			} else s._Skip() ;
			return R ;
		}

		#endregion

		#region Constructors

		/// <summary>
		/// Default constructor of class MODE_SWITCH_INTERFACESHORT_NAME_FRAGMENTS.
		/// </summary>
		public MODE_SWITCH_INTERFACESHORT_NAME_FRAGMENTS()
		{
		}

		#endregion
	}
}
