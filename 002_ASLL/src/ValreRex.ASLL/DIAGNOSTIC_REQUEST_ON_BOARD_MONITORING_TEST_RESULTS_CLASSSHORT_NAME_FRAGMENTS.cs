using XmlParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTS_CLASSSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTS_CLASSSHORT_NAME_FRAGMENTS
	{
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get { return m_SHORT_NAME_FRAGMENT; }
			set { m_SHORT_NAME_FRAGMENT = value; }
		}

		public void ToXml( XmlStreamWriter	sbXml, string sTag	)
		{
#if NO_XMLCHECK
#else
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
#endif
			ToXmlA	(	sbXml, sTag	);
			sbXml.Append((char)13,(char)10);
		}
		internal void ToXmlA( XmlStreamWriter	sbXml, string sTag	)
		{
			int	iLen = 5 + sTag.Length;
			sbXml.Preallocate((uint)iLen);

			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>',(char)13,(char)10);
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT a in m_SHORT_NAME_FRAGMENT)
				{
					if (a != null)
						a.ToXml( sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT" );
				}
			}
			sbXml.Append('<','/');
			sbXml.Append(sTag);
			sbXml.Append('>');
		}

		public static DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTS_CLASSSHORT_NAME_FRAGMENTS FromXml( string sXml	)
		{
#if NO_XMLCHECK
#else
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
#endif
			using(XmlParser p = new XmlParser(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				return _FromXml(p, out bScanEndTag);
			}
		}
		internal unsafe static DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTS_CLASSSHORT_NAME_FRAGMENTS _FromXml( XmlParser s, out bool bScanEndTag	)
		{
			#region Constructor
			DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTS_CLASSSHORT_NAME_FRAGMENTS _ASLL_FRAGMENT = new DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTS_CLASSSHORT_NAME_FRAGMENTS();
			#endregion

			bScanEndTag = true;
			if (*((ushort*)s.m_cpString+s.m_iString) == '>')
				s.m_iString++;
			else	// Attributes
				bScanEndTag = s.m_bScanEndTag();
			if (bScanEndTag)
			{
				s.m_iNestedElementsCount++;
				s.m_Nested[s.m_iNestedElementsCount] = "SHORT-NAME-FRAGMENT";
				while (true)
				{
					s.SkipWhiteSpace();
					s.RequireLength(21);
					// Read all SHORT-NAME-FRAGMENT tags:
					if (*(s.m_cpString+s.m_iString) != '<'
						|| *(s.m_cpString+s.m_iString+1) != 'S'
						|| *((long*)(s.m_cpString+s.m_iString+1)) != 23081287397408851
						|| *((long*)(s.m_cpString+s.m_iString+5)) != 18296208496590932
						|| *((long*)(s.m_cpString+s.m_iString+9)) != 19703441647796301
						|| *((long*)(s.m_cpString+s.m_iString+13)) != 21673878153658450
						|| *((int*)(s.m_cpString+s.m_iString+17)) != 5111877
						|| *(s.m_cpString+s.m_iString+19) != 'T'
						|| !s.RequiredOpenTag(20))
						break;
					s.m_iString += 20;
					if (_ASLL_FRAGMENT.m_SHORT_NAME_FRAGMENT == null)
						_ASLL_FRAGMENT.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					bool		bNestedScanEndTag;
					_ASLL_FRAGMENT.m_SHORT_NAME_FRAGMENT.Add( ValreRex.ASLL.SHORT_NAME_FRAGMENT._FromXml(s, out bNestedScanEndTag));
					if (bNestedScanEndTag)
					{
						s.RequireLength(22);
						if( ( * ( (int*) ( s.m_cpString + s.m_iString ) ) != 3080252
							|| 
							*((long*)(s.m_cpString+s.m_iString+2)) != 23081287397408851
							|| 
							*((long*)(s.m_cpString+s.m_iString+6)) != 18296208496590932
							|| 
							*((long*)(s.m_cpString+s.m_iString+10)) != 19703441647796301
							|| 
							*((long*)(s.m_cpString+s.m_iString+14)) != 21673878153658450
							|| 
							 ( ( * ( (int*) ( s.m_cpString + s.m_iString+18 ) ) != 5111877 )
							   || ( ( * ( (short*) ( s.m_cpString + s.m_iString + 18 + 2 ) ) != 84 ) )
							 )
						))
							s.NestedTagRequiredException("SHORT-NAME-FRAGMENT");
						s.m_iString += 21;
						if (*((ushort*)s.m_cpString+s.m_iString) == '>')
							s.m_iString++;
						else
							s.RequiredEndTagScan();
					}
				}
				if (_ASLL_FRAGMENT.m_SHORT_NAME_FRAGMENT != null)
					_ASLL_FRAGMENT.m_SHORT_NAME_FRAGMENT.TrimExcess();
				s.m_iNestedElementsCount--;
				s.SkipWhiteSpace();
			}
			else
				s.SkipWhiteSpace();



			return _ASLL_FRAGMENT;
		}
	}
}
