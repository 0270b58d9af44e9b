/*
 * Holds a list of SHORT-NAME-FRAGMENT children and converts it to and from XML. ToXmlData writes a
 * plain start tag, each non-null fragment and the end tag. FromXmlData skips any attributes on the
 * start tag. It then loops over consecutive SHORT-NAME-FRAGMENT elements on the shared scanner,
 * handing each to SHORT_NAME_FRAGMENT.FromXmlData and checking its end tag. FromXml wraps a string
 * in a scanner rooted at SHORT-NAME-FRAGMENTS.
 */
using ValreRex.Xml.Dialects.File_ECUC_INTEGER_PARAM_DEFSHORT_NAME_FRAGMENTS;
using XmlHelper = ValreRex.Xml.Helper;
using System.Collections.Generic;


namespace ValreRex.ASLL
{
	/// <summary>
	/// container for the short name fragments of the name of the configuration parameter.
	/// </summary>
	public partial class ECUC_INTEGER_PARAM_DEFSHORT_NAME_FRAGMENTS
	{
		#region Fields, properties, methods

		/// <summary>
		/// Stays null when parsing finds no fragment, so callers see null rather than an empty
		/// list.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get	{ return m_SHORT_NAME_FRAGMENT; }
			set	{ m_SHORT_NAME_FRAGMENT = value; }
		}
		#endregion


		public void ToXml(XmlHelper.XmlStreamWriter sbXml, string sTag)
		{
			#region Code
			#region Exceptions
			RuntimeGuard.Check(); 
			#endregion
			#region 
			
			ToXmlData(sbXml, sTag); 
			sbXml.Write('\r', '\n'); 
			#endregion
			#endregion

		}

		internal void ToXmlData(XmlHelper.XmlStreamWriter sbXml, string sTag)
		{
			#region Code
			#region Estimation
			int iLength;
			
			// With no attributes, only the tag name and brackets are reserved; a 20-character tag
			// reserves 25.
			iLength = (5+sTag.Length);
			
			sbXml.EnsureSpace((uint)iLength); 
			#endregion
			#region Write start tag
			sbXml.Write('<'); 
			sbXml.Write(sTag); 
			
			sbXml.Write('>', '\r', '\n'); 
			#endregion
			#region Write element values

			if(m_SHORT_NAME_FRAGMENT != null)
			foreach(SHORT_NAME_FRAGMENT w in m_SHORT_NAME_FRAGMENT)
			{
			// Null entries in the list are skipped, so the written count can be smaller than the
			// list's Count.
			if(w != null)
			{
			
				w.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
			}
			}
			#endregion
			#region Write end tag
			sbXml.WriteClosingTag(sTag); 
			#endregion
			#endregion
		}

		/// <summary>
		/// Tries to construct an object from its XML string representation.
		/// </summary>
		/// <param name="sXml">The string that contains the XML representation of the object to create.</param>
		/// <returns>The new object. This function must never return 'null'.</returns>
		/// <exception cref="ValreRex.Xml.Helper.XmlScanException">Thrown if a syntax error occured.</exception>

		public static unsafe ECUC_INTEGER_PARAM_DEFSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			#region Code
			#region Exceptions
			RuntimeGuard.Check(); 
			#endregion
			#region Prepare scanning

			using(global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
			#endregion
			#region Read
			return FromXmlData(s,out bool _); }
			#endregion
			#endregion
		}

		private static unsafe ushort* ScanPtr(global::Native.XmlStreamScanner s, uint iOffset)
		{
			return (ushort*)((byte*)s.pBuffer + (s.nPos + iOffset) * 2ul);
		}
		
		internal static unsafe ECUC_INTEGER_PARAM_DEFSHORT_NAME_FRAGMENTS FromXmlData(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			#region Code

			#region Data variables

			//++++++++++
			// Value variables
			//++++++++++
			ECUC_INTEGER_PARAM_DEFSHORT_NAME_FRAGMENTS tr = new ECUC_INTEGER_PARAM_DEFSHORT_NAME_FRAGMENTS();

			#endregion
			#region Ensure space
			bScanEndTag=true; 
			#endregion
			#region Scan start tag end
			if(*ScanPtr(s,0)=='>')
			{s.nPos++; }
			else
			{bScanEndTag=s.ScanStartTagEndSkipAttributes(); }
			#endregion
			#region Process content, if any
			if(bScanEndTag)
			{
			// The context name is pushed once for the whole loop and popped after it ends.
			s.nContextDepth++;
			s.ContextNames[s.nContextDepth]="SHORT-NAME-FRAGMENT";
			while(true)
			{
			#region skip white space and CrLf
			s.SkipMiscData(); 
			#endregion
			#region Ensure element space
			s.EnsureSpace(21); 
			#endregion
			#region Scan list element "SHORT-NAME-FRAGMENT"
			// The loop ends at the first child that is not a SHORT-NAME-FRAGMENT start tag, or
			// when too few characters remain; that child is left unconsumed for the caller. 20 is
			// '<' plus the 19-character name.
			if((*ScanPtr(s,0)!='<')||(*ScanPtr(s,1)!='S')||(((*(long*)ScanPtr(s,1)-23081287397408851L)|(*(long*)ScanPtr(s,5)-18296208496590932L)|(*(long*)ScanPtr(s,9)-19703441647796301L)|(*(long*)ScanPtr(s,13)-21673878153658450L)|(long)(*(uint*)ScanPtr(s,17)-5111877u)|(long)(uint)(*ScanPtr(s,19)-'T'))!=0L)||!s.EnsureSpaceNoError(20u))
			{break; }
			s.nPos+=20u; 
			// The list is created only on the first fragment found.
			if(tr.m_SHORT_NAME_FRAGMENT==null) tr.m_SHORT_NAME_FRAGMENT=new List<SHORT_NAME_FRAGMENT>(); 
			tr.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlData(s,out bool bFragmentEndTag));
			if(bFragmentEndTag)
			{
			#region Ensure element space
			s.EnsureSpace(22); 
			#endregion
			#region End checks
			if(((long)(*(uint*)ScanPtr(s,0)-3080252u)|(*(long*)ScanPtr(s,2)-23081287397408851L)|(*(long*)ScanPtr(s,6)-18296208496590932L)|(*(long*)ScanPtr(s,10)-19703441647796301L)|(*(long*)ScanPtr(s,14)-21673878153658450L)|(long)(*(uint*)ScanPtr(s,18)-5111877u)|(long)(uint)(*ScanPtr(s,20)-'T'))!=0L)
				s.HandleUnexpectedData("SHORT-NAME-FRAGMENT"); 
			#endregion
			#region Position adjustments
			// 21 is the two-character closing prefix plus the 19-character name; EnsureSpace(22)
			// leaves room to test the next character.
			s.nPos+=21u; 
			#endregion
			#region Scan end tag close
			if(*ScanPtr(s,0)=='>')
			{s.nPos+=1; }
			else
			{s.CloseEndTag(); }
			#endregion
			}
			}
			if(tr.m_SHORT_NAME_FRAGMENT!=null)
				tr.m_SHORT_NAME_FRAGMENT.TrimExcess(); 
			s.nContextDepth--;
			#endregion
			#region skip white space and CrLf
			s.SkipMiscData(); 
			#endregion
			}
			else
			{
			s.SkipMiscData(); 
			}
			#endregion
			return tr;
			#endregion
		}
		#region .ctor

		public ECUC_INTEGER_PARAM_DEFSHORT_NAME_FRAGMENTS()
		{
		

		}
		#endregion
	}
}
