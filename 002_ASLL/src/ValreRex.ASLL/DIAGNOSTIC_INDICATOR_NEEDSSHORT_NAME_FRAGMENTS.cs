using ValreRex.Xml.Dialects.File_DIAGNOSTIC_INDICATOR_NEEDSSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// The ShortNameFragments element allows to build CDA paths independent from the short names or shortened short names of data elements within the diagnostic layer (in case of variant copies) to specify the target information in the operation.
	/// </summary>
	public partial class DIAGNOSTIC_INDICATOR_NEEDSSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Contains the single short name elements.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT = null;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get
			{
				return m_SHORT_NAME_FRAGMENT;
			}
			set { m_SHORT_NAME_FRAGMENT = value; }
		}

		/// <summary>
		/// Writes this object as xml element with the given tag, followed by a line break.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			XmlAsLocalLang.ReadAreaWithinType1FromXml.MakeTestOk();
			{
				this.ToXmlLastComplexTag(sbXml, sTag);
			}
			sbXml.Append('\r', '\n');
		}

		internal unsafe void ToXmlLastComplexTag(XmlStreamWriter sbXml, string sTag)
		{
			int iLenTotal = 5 + sTag.Length;

			{
				sbXml.TestCapacity((uint)iLenTotal);

				sbXml.Append('<');
				sbXml.Append(sTag);
				sbXml.Append('>', '\r', '\n');
			}

			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT i in m_SHORT_NAME_FRAGMENT)
				{
					if (i != null)
						i.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
				}
			}

			sbXml.AppendEnd(sTag);
		}


		/// <summary>
		/// Creates a new instance of this object. Initialize all the properties to the corresponding tag values, if available
		/// </summary>
		/// <param name="sXml">Xml text holding the element.</param>
		static public DIAGNOSTIC_INDICATOR_NEEDSSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			XmlAsLocalLang.ReadAreaWithinType1FromXml.MakeTestOk();
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				return FromXml(s, out _);
			}
		}

		static unsafe internal DIAGNOSTIC_INDICATOR_NEEDSSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			DIAGNOSTIC_INDICATOR_NEEDSSHORT_NAME_FRAGMENTS DIAGNOSTIC_INDICATOR_NEEDSSHORT_NAME_FRAGMENTS = new DIAGNOSTIC_INDICATOR_NEEDSSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			if (s.pU16AtIdx[s.iIdx0] == '>')
			{
				s.iIdx0++;
			}
			else
			{
				bScanEndTag = s.bScanInAttrib();
			}
			if (bScanEndTag)
			{
				s.szTagLast++;
				s.lastTags[s.szTagLast] = "SHORT-NAME-FRAGMENT";
				while (true)
				{
					s.SkipWhiteSpace();
					s.TestCapacity(21);
					if (s.pU16AtIdx[s.iIdx0] == '<' && s.pU16AtIdx[s.iIdx0 + 1] == 'S' && (
						(*(long*)&s.pU16AtIdx[s.iIdx0 + 1] - 23081287397408851L) |
						(*(long*)&s.pU16AtIdx[s.iIdx0 + 5] - 18296208496590932L) |
						(*(long*)&s.pU16AtIdx[s.iIdx0 + 9] - 19703441647796301L) |
						(*(long*)&s.pU16AtIdx[s.iIdx0 + 13] - 21673878153658450L) |
						(*(uint*)&s.pU16AtIdx[s.iIdx0 + 17] - 'N' * 0x10000 - 'E') |
						(s.pU16AtIdx[s.iIdx0 + 19] - 'T')) == 0 && s.TestIdxLessThanUntrstLen(20))
					{
						s.iIdx0 += 20;
						if (DIAGNOSTIC_INDICATOR_NEEDSSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT == null)
							DIAGNOSTIC_INDICATOR_NEEDSSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();

						bool bTmp;
						DIAGNOSTIC_INDICATOR_NEEDSSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bTmp));
						if (bTmp)
						{
							s.TestCapacity(22);
							if (((*(uint*)&s.pU16AtIdx[s.iIdx0] - '/' * 0x10000 - '<') |
								(*(long*)&s.pU16AtIdx[s.iIdx0 + 2] - 23081287397408851L) |
								(*(long*)&s.pU16AtIdx[s.iIdx0 + 6] - 18296208496590932L) |
								(*(long*)&s.pU16AtIdx[s.iIdx0 + 10] - 19703441647796301L) |
								(*(long*)&s.pU16AtIdx[s.iIdx0 + 14] - 21673878153658450L) |
								(*(uint*)&s.pU16AtIdx[s.iIdx0 + 18] - 'N' * 0x10000 - 'E') |
								(s.pU16AtIdx[s.iIdx0 + 20] - 'T')) != 0)
							{
								s.UnuatbelHereMeansNotWellFormedXml("SHORT-NAME-FRAGMENT");
							}
							s.iIdx0 += 21;
							if (s.pU16AtIdx[s.iIdx0] == '>')
							{
								s.iIdx0++;
							}
							else
							{
								s.ReadUnitlGtOrCurTagExpctd();
							}
						}
					}
					else
					{
						break;
					}
				}

				if (DIAGNOSTIC_INDICATOR_NEEDSSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT != null)
					DIAGNOSTIC_INDICATOR_NEEDSSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.TrimExcess();

				s.szTagLast--;

				s.SkipWhiteSpace();
			}
			else
			{
				s.SkipWhiteSpace();
			}

			return DIAGNOSTIC_INDICATOR_NEEDSSHORT_NAME_FRAGMENTS;
		}
	}
}
