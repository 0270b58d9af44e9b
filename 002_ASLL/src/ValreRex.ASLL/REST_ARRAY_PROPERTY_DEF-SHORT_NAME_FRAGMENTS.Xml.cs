using XmlPullParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_REST_ARRAY_PROPERTY_DEF_SHORT_NAME_FRAGMENTS_Xml;
using System;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// <para>
	/// Fragments of the SHORT-NAME, which are concatenated by using word separators.
	/// This concatenation forms the identifier for the array element.
	/// </para>
	/// </summary>
	public partial class REST_ARRAY_PROPERTY_DEFSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// <para>
		/// Short name that identifies an object within an AUTOSAR specification.
		/// The name may also be used outside of AUTOSAR. The AUTOSAR Methodology 
		/// describes the rule how a short name is being converted into a corresponding 
		/// identifier in the context of a specific development project.
		/// </para>
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
			/// <summary>
			/// <para>
			/// Short name that identifies an object within an AUTOSAR specification.
			/// The name may also be used outside of AUTOSAR. The AUTOSAR Methodology 
			/// describes the rule how a short name is being converted into a corresponding 
			/// identifier in the context of a specific development project.
			/// </para>
			/// </summary>
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get
			{
				return m_SHORT_NAME_FRAGMENT;
			}
			set
			{
				this.m_SHORT_NAME_FRAGMENT = value;
			}
		}
		/// <summary>
		/// Serializes current instance of the <see cref="REST_ARRAY_PROPERTY_DEFSHORT_NAME_FRAGMENTS"/> class to an XML string.
		/// </summary>
		/// <param name="sbXml">A stream writer object.</param>
		/// <param name="sTag">Identifier of the start tag and end tag of current class.</param>
		public void ToXml(XmlStreamWriter sbXml, String sTag)
		{
			XmlHelperGuard.Check();
			XmlProcessorBuiltIn(sbXml, sTag);
			sbXml.W('\r', '\n');
		}
		internal void XmlProcessorBuiltIn(XmlStreamWriter sbXml, String sTag)
		{
			uint cchSizeDelta = (uint)(2 + sTag.Length + 3);
			sbXml.P(cchSizeDelta);
			sbXml.W('<');
			sbXml.W(sTag);
			sbXml.W('>', '\r', '\n');
			if(m_SHORT_NAME_FRAGMENT != null)
			{
				foreach(SHORT_NAME_FRAGMENT propertyDefSHORT_NAME_FRAGMENTs in m_SHORT_NAME_FRAGMENT)
				{
					if(propertyDefSHORT_NAME_FRAGMENTs != null)
					{
						propertyDefSHORT_NAME_FRAGMENTs.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.K(sTag);
		}
		/// <summary>
		/// Returns an instance of the <see cref="REST_ARRAY_PROPERTY_DEFSHORT_NAME_FRAGMENTS"/> class from a string of XML.
		/// </summary>
		/// <param name="sXml">An XML string that is the source of the deserialization.</param>
		public static REST_ARRAY_PROPERTY_DEFSHORT_NAME_FRAGMENTS FromXml(String sXml)
		{
			XmlHelperGuard.Check();
			using(XmlPullParser parser = new XmlPullParser(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				Boolean bScanEndTag;
				return XmlProcessorBuiltIn(parser, out bScanEndTag);
			}
		}
		internal static unsafe REST_ARRAY_PROPERTY_DEFSHORT_NAME_FRAGMENTS XmlProcessorBuiltIn(XmlPullParser parser, out Boolean bScanEndTag)
		{
			REST_ARRAY_PROPERTY_DEFSHORT_NAME_FRAGMENTS o = new REST_ARRAY_PROPERTY_DEFSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			if(parser.GC() == '>')
			{
				parser.p++;
			}
			else
			{
				bScanEndTag = parser.SkipAttributesUntilTagEnd();
			}
			if(bScanEndTag)
			{
				parser.NT++;
				parser.N[parser.NT] = "SHORT-NAME-FRAGMENT";
				while(true)
				{
					parser.Ss();
					parser.P(21);
					char* c = (char*)parser.t + parser.p;
					// <SHORT-NAME-FRAGMENT
					if((c[0] != '<') || (c[1] != 'S')
						|| (((*(UInt64*)(c + 1) ^ 0x0052004F00480053UL)
						| (*(UInt64*)(c + 5) ^ 0x0041004E002D0054UL)
						| (*(UInt64*)(c + 9) ^ 0x0046002D0045004DUL)
						| (*(UInt64*)(c + 13) ^ 0x004D004700410052UL)
						| (*(UInt32*)(c + 17) ^ 0x004E0045U)
						| (uint)(c[19] ^ 'T'))
						!= 0UL) || (!parser.IsNameEnd(20)))
					{
						break;
					}
					parser.p += 20;
					if(o.m_SHORT_NAME_FRAGMENT == null)
					{
						o.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					}
					Boolean bChildHasEndTag;
					o.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.XmlProcessorBuiltIn(parser, out bChildHasEndTag));
					if(bChildHasEndTag)
					{
						parser.P(22);
						c = (char*)parser.t + parser.p;
						// </SHORT-NAME-FRAGMENT
						if(((*(UInt32*)(c + 0) ^ 0x002F003CU)
						| (*(UInt64*)(c + 2) ^ 0x0052004F00480053UL)
						| (*(UInt64*)(c + 6) ^ 0x0041004E002D0054UL)
						| (*(UInt64*)(c + 10) ^ 0x0046002D0045004DUL)
						| (*(UInt64*)(c + 14) ^ 0x004D004700410052UL)
						| (*(UInt32*)(c + 18) ^ 0x004E0045U)
						| (uint)(c[20] ^ 'T'))
						!= 0UL)
						{
							parser.Sf("SHORT-NAME-FRAGMENT");
						}
						parser.p += 21;
						if(parser.GC() == '>')
						{
							parser.p++;
						}
						else
						{
							parser.Sm1();
						}
					}
				}
				
				if(o.m_SHORT_NAME_FRAGMENT != null)
				{
					o.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				parser.NT--;
				parser.Ss();
			}
			else
			{
				parser.Ss();
			}
			return o;
		}
	}
}
