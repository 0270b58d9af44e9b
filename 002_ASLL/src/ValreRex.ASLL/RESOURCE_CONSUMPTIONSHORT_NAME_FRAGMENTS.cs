using ValreRex.Xml.Dialects.File_RESOURCE_CONSUMPTIONSHORT_NAME_FRAGMENTS;
using System;
using System.Diagnostics;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{	
	public class RESOURCE_CONSUMPTIONSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// <para>00: SHORT-NAME-FRAGMENTS (0-*, Struct)</para>
		/// <para>   01: SHORT-NAME-FRAGMENT (1-8, Struct)</para>
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT>		m_SHORT_NAME_FRAGMENT;						///< 01
		public List<SHORT_NAME_FRAGMENT>	SHORT_NAME_FRAGMENT				{ get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }				///< 01

#if !NO_SERIALIZATION
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			Debug.Assert(sbXml != null);

			ToXmlAttr(sbXml, sTag);

			sbXml.Write('\r', '\n');
		}

		internal void ToXmlAttr(XmlStreamWriter sbXml, string sTag)
		{
			int nCapacity = 5 + sTag.Length;

			sbXml.EnsureCapacity((uint)nCapacity);	// 5-c
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');

			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT rec in m_SHORT_NAME_FRAGMENT)
				{
					if (rec != null)  rec.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
				}
			}
			sbXml.WriteEndTag(sTag);
		}

		static public RESOURCE_CONSUMPTIONSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			Debug.Assert(null != sXml);

			using (global::Native.XmlStreamScanner pi = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				return FromXml(pi, out Boolean bScanEndTag);
			}
		}

		static internal RESOURCE_CONSUMPTIONSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			RESOURCE_CONSUMPTIONSHORT_NAME_FRAGMENTS rec = new RESOURCE_CONSUMPTIONSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;

			if (s.CheckChar('>'))  ++s.i;
			else  bScanEndTag = s.ScanNextTag();

			if (bScanEndTag)
			{
				++s.depth;
				s.TagName[s.depth] = "SHORT-NAME-FRAGMENT";

				for (; ; )
				{
					s.SkipWhitespacesAndComments();
					s.EnsureCapacity(21);

					if (s.CheckString("<SHORT-NAME-FRAGMENT")
						&&
						s.SkipSameNameTag(20)
					){
						// not a simple data
						s.i += 20;		// Sizeof("<SHORT-NAME-FRAGMENT");

						//--------------------------
						// ASLLSHORT_NAME_FRAGMENT push_item()
						if (rec.m_SHORT_NAME_FRAGMENT == null)  rec.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
						rec.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out Boolean bm_SHORT_NAME_FRAGMENT));
						if (bm_SHORT_NAME_FRAGMENT)
						{
							s.EnsureCapacity(22);

							if (false == s.CheckString("</SHORT-NAME-FRAGMENT"))		// begin of close tag
							{
								s.ResetToEndTag("SHORT-NAME-FRAGMENT");
							}
							s.i += 21;		// Sizeof("</SHORT-NAME-FRAGMENT");

							if (s.CheckChar('>'))  ++s.i;
							else  s.SkipToTagEnd();
						}
					}
					else break;
				}

				if (rec.m_SHORT_NAME_FRAGMENT != null)  rec.m_SHORT_NAME_FRAGMENT.TrimExcess();

				--s.depth;
				s.SkipWhitespacesAndComments();
			}
			else
			{
				s.SkipWhitespacesAndComments();
			}
			return rec;
		}

#endif	// NO_SERIALIZATION
	}
}
