using Scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CRYPTO_PROVIDER_INTERFACESHORT_NAME_FRAGMENTS;
using System.Text; // StringBuilder
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization; // XmlSerializer
using System.Diagnostics; // DebuggerVisualizer
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class CRYPTO_PROVIDER_INTERFACESHORT_NAME_FRAGMENTS
	{
		#region Member
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		#endregion
		#region Property
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get { return m_SHORT_NAME_FRAGMENT; }
			set { this.m_SHORT_NAME_FRAGMENT = value; }
		}
		#endregion
		#region public Methods
		public void ToXml( XmlStreamWriter sbXml, string sTag )
		{
			d.h.oop.StValidateObject();
			this.HtmlToXml( sbXml, sTag );
			sbXml.Append('\r','\n');
		}//end public void ToXml( XmlStreamWriter sbXml, string sTag )
		#endregion
		#region internal Methods
		internal void HtmlToXml( XmlStreamWriter sbXml, string sTag )
		{
			// estimate and ensure XML length. Estimated 5 + sTag.Length
			int xNeeded = 5 + sTag.Length;
			sbXml.Ensure((uint)(xNeeded));

			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>','\r', '\n');

			if (null != m_SHORT_NAME_FRAGMENT)
			{
				foreach (var aItem in m_SHORT_NAME_FRAGMENT)
				{
					if (null != aItem)
					{
						aItem.ToXml(sbXml,"SHORT-NAME-FRAGMENT","SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.AppendEndTag(sTag);
		}//end internal void HtmlToXml( XmlStreamWriter sbXml, string sTag )
		#endregion

		#region Static Public Methods
		public static CRYPTO_PROVIDER_INTERFACESHORT_NAME_FRAGMENTS FromXml( string sXml )
		{
			d.h.oop.StValidateObject();

			using ( var s = new Scanner(sXml, "SHORT-NAME-FRAGMENTS", false) )
		#endregion
			{
				bool bScanEndTag;
				return ScanOneCRYPTO_PROVIDER_INTERFACESHORT_NAME_FRAGMENTS(s, out bScanEndTag);
			}//end using ( var s = new Scanner(sXml, "SHORT-NAME-FRAGMENTS", false) )
		}
		#region `ScanOneCRYPTO_PROVIDER_INTERFACESHORT_NAME_FRAGMENTS` Static Method
		internal unsafe static CRYPTO_PROVIDER_INTERFACESHORT_NAME_FRAGMENTS ScanOneCRYPTO_PROVIDER_INTERFACESHORT_NAME_FRAGMENTS( Scanner s, out bool bScanEndTag )
		{
			var rValue = new CRYPTO_PROVIDER_INTERFACESHORT_NAME_FRAGMENTS();

			bScanEndTag = true;

			if (0x3E == *(s.Ip + s.Id))
			{
				s.Id++; // scans 1 char `>`
			}
			else
			{
				bScanEndTag = s.ScanEndTag();
			}
			if (bScanEndTag) // not a self-closing tag
			{
				s.Level++; // now go over to scan next level members:
				s.TagStack[s.Level] = "SHORT-NAME-FRAGMENT";
				while (true)
				{ // # scanner: MinOccurs=0 # SHORT-NAME-FRAGMENT
					s.ScanBlanks();
					s.ValidateDataCount(21);

// scan (`<SHORT-NAME-FRAGMENT`) iff scan is supposed to succeed
					if ( /* "<SHORT-NAME-FRAGMENT"[0..20] */ 0x3C == *(s.Ip + s.Id)
						&& 0x53 == *(s.Ip + s.Id + 1) && (*(long *)(s.Ip + s.Id + 1) - 23081287397408851) == 0 && (*(long *)(s.Ip + s.Id + 5) - 18296208496590932) == 0 && (*(long *)(s.Ip + s.Id + 9) - 19703441647796301) == 0 && (*(long *)(s.Ip + s.Id + 13) - 21673878153658450) == 0 && (*(uint *)(s.Ip + s.Id + 17) - 5111877) == 0 && (*(short *)(s.Ip + s.Id + 19) - 84) == 0 && s.IsTagNameEnd(20u) )
					{ // PASS
						s.Id += 20u;

						if (null == rValue.m_SHORT_NAME_FRAGMENT)
						{
							rValue.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
						}
						bool bScanEndTagSHORT_NAME_FRAGMENT;
						rValue.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ScanOneSHORT_NAME_FRAGMENT(s, out bScanEndTagSHORT_NAME_FRAGMENT));
						if (bScanEndTagSHORT_NAME_FRAGMENT)
						{
s.ValidateDataCount(22);
// scan (`</SHORT-NAME-FRAGMENT`) iff scan is supposed to succeed
							if ( /* "</SHORT-NAME-FRAGMENT"[0..21] */ (*(int *)(s.Ip + s.Id) - 3080252) != 0 || (*(long *)(s.Ip + s.Id + 2) - 23081287397408851) != 0 || (*(long *)(s.Ip + s.Id + 6) - 18296208496590932) != 0 || (*(long *)(s.Ip + s.Id + 10) - 19703441647796301) != 0 || (*(long *)(s.Ip + s.Id + 14) - 21673878153658450) != 0 || (*(uint *)(s.Ip + s.Id + 18) - 5111877) != 0 || (*(short *)(s.Ip + s.Id + 20) - 84) != 0 )
							{ // nok: ExceptionInScanEndTag
								s.ExceptionInScanEndTag("SHORT-NAME-FRAGMENT");
							}
							s.Id += 21u;
							if (0x3E == *(s.Ip + s.Id))
							{
								s.Id++; // scans 1 char `>`
							}
							else
							{
								s.ScanEndTagClose();
							}
						}
					} // PASS
					else
					{
						break;
					}
				} // # scanner: MinOccurs=0 # SHORT-NAME-FRAGMENT
				if (null != rValue.m_SHORT_NAME_FRAGMENT)
				{
					rValue.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				s.Level--;
				s.ScanBlanks();
			}
			else
			{
				s.ScanBlanks();
			}
			return rValue;
		}//end internal static CRYPTO_PROVIDER_INTERFACESHORT_NAME_FRAGMENTS ScanOneCRYPTO_PROVIDER_INTERFACESHORT_NAME_FRAGMENTS( Scanner s, out bool bScanEndTag )
		#endregion `ScanOneCRYPTO_PROVIDER_INTERFACESHORT_NAME_FRAGMENTS` Static Method
	} //end public class CRYPTO_PROVIDER_INTERFACESHORT_NAME_FRAGMENTS
} //end namespace ValreRex.ASLL
