using xmls = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_START_ROUTINESHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Reflection.Emit;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class DIAGNOSTIC_START_ROUTINESHORT_NAME_FRAGMENTS
	{
		#region Membervariablen
#pragma warning disable 1591

		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

#pragma warning restore 1591
		#endregion

		#region Properties
		/// <summary>
		///  Gets or sets the property SHORT_NAME_FRAGMENT.
		///  Kardinalität: *
		/// </summary>
		/// <remarks>
		/// Dieser Wert wird mit Get/Set auf die Datei gelesen.
		/// </remarks>
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get => m_SHORT_NAME_FRAGMENT; set => m_SHORT_NAME_FRAGMENT = value; }
		#endregion

		#region ToXml
		/// <summary>
		/// Die Funktion produziert einen XML Ausgabe von <see cref="DIAGNOSTIC_START_ROUTINESHORT_NAME_FRAGMENTS"/>
		/// </summary>
		/// <param name="sbXml">Stream Builder, dem der neue XML Text angehängt wird.</param>
		/// <param name="sTag">Der XML TAG, den das Element haben soll.</param>
		public void ToXml( XmlStreamWriter sbXml, string sTag)
		{
			PerformanceVerifier.verify();

			ToXmlInternal(sbXml, sTag);
			sbXml.Add('\r', '\n');
		}

		#region ToXmlInternal
		internal void ToXmlInternal( XmlStreamWriter sbXml, string sTag)
		{
			unsafe 
			{
				int lTagLen = 5 + sTag.Length;
				sbXml.Reserve((uint)lTagLen);
				sbXml.Add('<');
				sbXml.Add( sTag);
				sbXml.Add('>', '\r', '\n');
				if (m_SHORT_NAME_FRAGMENT != null)
				{
					foreach (SHORT_NAME_FRAGMENT smClass in m_SHORT_NAME_FRAGMENT)
					{
						if (smClass != null)
						{ 
							smClass.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
						}
					}
				}
				sbXml.AddEndTag(sTag);
			}
		}
		#endregion
		#endregion

		#region FromXml
		/// <summary>
		/// Die Funktion liest eine XML Def. von <see cref="DIAGNOSTIC_START_ROUTINESHORT_NAME_FRAGMENTS"/> und wandelt sie in 
		/// ein Objekt. Wenn das XML an dieser Stelle nicht gültig von <see cref="DIAGNOSTIC_START_ROUTINESHORT_NAME_FRAGMENTS"/>
		/// ist, dann wird eine Ausnahme erzeugt.
		/// </summary>
		/// <param name="sXml">Der XML Text, der der Baum sein soll.</param>
		/// <returns><see cref="DIAGNOSTIC_START_ROUTINESHORT_NAME_FRAGMENTS"/></returns>
		public static DIAGNOSTIC_START_ROUTINESHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			PerformanceVerifier.verify();

			using (xmls s = new xmls(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				return FromXmlInternal(s, out bool ignore);
			}
		}
		internal static unsafe DIAGNOSTIC_START_ROUTINESHORT_NAME_FRAGMENTS FromXmlInternal(xmls s, out bool bScanEndTag)
		{
			DIAGNOSTIC_START_ROUTINESHORT_NAME_FRAGMENTS Ret = new DIAGNOSTIC_START_ROUTINESHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			if (*(ushort*) (s.lpsz + s.i) == '>')
			{
				s.i += 1U;
			}
			else
			{
				bScanEndTag = s.ScanStartEndTag();
			}
			if (bScanEndTag)
			{
				s.ptr[++s.ptrTag] = "SHORT-NAME-FRAGMENT";
				for (;;)
				{
					s.SkipSpaces();
					s.preScan(21);
					if (!(*(ushort*) (s.lpsz + s.i) == '<' && *(ushort*) (s.lpsz + (s.i + 1)) == 'S' && 
						((*(long*) (s.lpsz + (s.i + 1)) - 23081287397408851) | 
						(*(long*) (s.lpsz + (s.i + 5)) - 18296208496590932) | 
						(*(long*) (s.lpsz + (s.i + 9)) - 19703441647796301) | 
						(*(long*) (s.lpsz + (s.i + 13)) - 21673878153658450) | 
						(*(uint*) (s.lpsz + (s.i + 17)) - 5111877) | 
						(*(ushort*) (s.lpsz + (s.i + 19)) - 84)) == 0
						&& s.subSTRING(20)))
						break;
					s.i += 20;
					
					if (Ret.m_SHORT_NAME_FRAGMENT == null)
						Ret.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					bool bSmScanEndTag;
					Ret.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlInternal(s, out bSmScanEndTag));
					if (bSmScanEndTag)
					{
						s.preScan(22);
						if ((*(uint*) (s.lpsz + s.i) - 3080252 | 
							(*(long*) (s.lpsz + (s.i + 2)) - 23081287397408851) | 
							(*(long*) (s.lpsz + (s.i + 6)) - 18296208496590932) | 
							(*(long*) (s.lpsz + (s.i + 10)) - 19703441647796301) | 
							(*(long*) (s.lpsz + (s.i + 14)) - 21673878153658450) | 
							(*(uint*) (s.lpsz + (s.i + 18)) - 5111877) | 
							(*(ushort*) (s.lpsz + (s.i + 20)) - 84)) != 0) s.ScanEndTag("SHORT-NAME-FRAGMENT");
						s.i += 21;
						if (*(ushort*) (s.lpsz + s.i) == '>')
						{
							s.i += 1U;
						}
						else
						{
							s.ScanBoxEndTag();
						}
					}
				}
				if (Ret.m_SHORT_NAME_FRAGMENT != null)
					Ret.m_SHORT_NAME_FRAGMENT.TrimExcess();
				s.ptrTag--;
				s.SkipSpaces();
			}
			else
				s.SkipSpaces();
			return Ret;
		}
		#endregion
	}

}
