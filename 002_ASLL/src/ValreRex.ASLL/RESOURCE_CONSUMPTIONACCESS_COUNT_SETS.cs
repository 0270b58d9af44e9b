using ValreRex.Xml.Dialects.File_RESOURCE_CONSUMPTIONACCESS_COUNT_SETS;
using System;
using System.Diagnostics;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{	
	public class RESOURCE_CONSUMPTIONACCESS_COUNT_SETS
	{
		/// <summary>
		/// <para>00: ACCESS-COUNT-SETS (0-*, Struct)</para>
		/// <para>   01: ACCESS-COUNT-SET (1-*, Struct)</para>
		/// </summary>
		protected List<ACCESS_COUNT_SET>		m_ACCESS_COUNT_SET;							///< 01
		public List<ACCESS_COUNT_SET>	ACCESS_COUNT_SET				{ get { return m_ACCESS_COUNT_SET; } set { m_ACCESS_COUNT_SET = value; } }					///< 01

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

			if (m_ACCESS_COUNT_SET != null)
			{
				foreach (ACCESS_COUNT_SET rec in m_ACCESS_COUNT_SET)
				{
					if (rec != null)  rec.ToXml(sbXml, "ACCESS-COUNT-SET", "ACCESS-COUNT-SET");
				}
			}
			sbXml.WriteEndTag(sTag);
		}

		static public RESOURCE_CONSUMPTIONACCESS_COUNT_SETS FromXml(string sXml)
		{
			Debug.Assert(null != sXml);

			using (global::Native.XmlStreamScanner pi = new global::Native.XmlStreamScanner(sXml, "ACCESS-COUNT-SETS", false))
			{
				return FromXml(pi, out Boolean bScanEndTag);
			}
		}

		static internal RESOURCE_CONSUMPTIONACCESS_COUNT_SETS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			RESOURCE_CONSUMPTIONACCESS_COUNT_SETS rec = new RESOURCE_CONSUMPTIONACCESS_COUNT_SETS();
			bScanEndTag = true;

			if (s.CheckChar('>'))  ++s.i;
			else  bScanEndTag = s.ScanNextTag();

			if (bScanEndTag)
			{
				++s.depth;
				s.TagName[s.depth] = "ACCESS-COUNT-SET";

				for (; ; )
				{
					s.SkipWhitespacesAndComments();
					s.EnsureCapacity(18);

					if (s.CheckString("<ACCESS-COUNT-SET")
						&&
						s.SkipSameNameTag(17)
					){
						// not a simple data
						s.i += 17;		// Sizeof("<ACCESS-COUNT-SET");

						//--------------------------
						// ASLLACCESS_COUNT_SET push_item()
						if (rec.m_ACCESS_COUNT_SET == null)  rec.m_ACCESS_COUNT_SET = new List<ACCESS_COUNT_SET>();
						rec.m_ACCESS_COUNT_SET.Add(ValreRex.ASLL.ACCESS_COUNT_SET.FromXml(s, out Boolean bm_ACCESS_COUNT_SET));
						if (bm_ACCESS_COUNT_SET)
						{
							s.EnsureCapacity(19);

							if (false == s.CheckString("</ACCESS-COUNT-SET"))		// begin of close tag
							{
								s.ResetToEndTag("ACCESS-COUNT-SET");
							}
							s.i += 18;		// Sizeof("</ACCESS-COUNT-SET");

							if (s.CheckChar('>'))  ++s.i;
							else  s.SkipToTagEnd();
						}
					}
					else break;
				}

				if (rec.m_ACCESS_COUNT_SET != null)  rec.m_ACCESS_COUNT_SET.TrimExcess();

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
