using xmls = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_START_ROUTINEREQUESTS;
using System.Collections.Generic;
using System.Reflection.Emit;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class DIAGNOSTIC_START_ROUTINEREQUESTS
	{
		#region Membervariablen
#pragma warning disable 1591

		protected List<DIAGNOSTIC_PARAMETER> m_DIAGNOSTIC_PARAMETER;

#pragma warning restore 1591
		#endregion

		#region Properties
		/// <summary>
		///  Gets or sets the property DIAGNOSTIC_PARAMETER.
		///  Kardinalität: *
		/// </summary>
		/// <remarks>
		/// Dieser Wert wird mit Get/Set auf die Datei gelesen.
		/// </remarks>
		public List<DIAGNOSTIC_PARAMETER> DIAGNOSTIC_PARAMETER { get => m_DIAGNOSTIC_PARAMETER; set => m_DIAGNOSTIC_PARAMETER = value; }
		#endregion

		#region ToXml
		/// <summary>
		/// Die Funktion produziert einen XML Ausgabe von <see cref="DIAGNOSTIC_START_ROUTINEREQUESTS"/>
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
				if (m_DIAGNOSTIC_PARAMETER != null)
				{
					foreach (DIAGNOSTIC_PARAMETER smClass in m_DIAGNOSTIC_PARAMETER)
					{
						if (smClass != null)
						{ 
							smClass.ToXml(sbXml, "DIAGNOSTIC-PARAMETER", "DIAGNOSTIC-PARAMETER");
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
		/// Die Funktion liest eine XML Def. von <see cref="DIAGNOSTIC_START_ROUTINEREQUESTS"/> und wandelt sie in 
		/// ein Objekt. Wenn das XML an dieser Stelle nicht gültig von <see cref="DIAGNOSTIC_START_ROUTINEREQUESTS"/>
		/// ist, dann wird eine Ausnahme erzeugt.
		/// </summary>
		/// <param name="sXml">Der XML Text, der der Baum sein soll.</param>
		/// <returns><see cref="DIAGNOSTIC_START_ROUTINEREQUESTS"/></returns>
		public static DIAGNOSTIC_START_ROUTINEREQUESTS FromXml(string sXml)
		{
			PerformanceVerifier.verify();

			using (xmls s = new xmls(sXml, "REQUESTS", false))
			{
				return FromXmlInternal(s, out bool ignore);
			}
		}
		internal static unsafe DIAGNOSTIC_START_ROUTINEREQUESTS FromXmlInternal(xmls s, out bool bScanEndTag)
		{
			DIAGNOSTIC_START_ROUTINEREQUESTS Ret = new DIAGNOSTIC_START_ROUTINEREQUESTS();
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
				s.ptr[++s.ptrTag] = "DIAGNOSTIC-PARAMETER";
				for (;;)
				{
					s.SkipSpaces();
					s.preScan(22);
					if (!(*(ushort*) (s.lpsz + s.i) == '<' && *(ushort*) (s.lpsz + (s.i + 1)) == 'D' && 
						((*(long*) (s.lpsz + (s.i + 1)) - 19985002524115012) | 
						(*(long*) (s.lpsz + (s.i + 5)) - 23644254531158094) | 
						(*(long*) (s.lpsz + (s.i + 9)) - 22518191414771785) | 
						(*(long*) (s.lpsz + (s.i + 13)) - 21673852384968769) | 
						(*(long*) (s.lpsz + (s.i + 17)) - 23081244448522309)) == 0
						&& s.subSTRING(21)))
						break;
					s.i += 21;
					
					if (Ret.m_DIAGNOSTIC_PARAMETER == null)
						Ret.m_DIAGNOSTIC_PARAMETER = new List<DIAGNOSTIC_PARAMETER>();
					bool bSmScanEndTag;
					Ret.m_DIAGNOSTIC_PARAMETER.Add(ValreRex.ASLL.DIAGNOSTIC_PARAMETER.FromXmlInternal(s, out bSmScanEndTag));
					if (bSmScanEndTag)
					{
						s.preScan(23);
						if ((*(uint*) (s.lpsz + s.i) - 3080252 | 
							(*(long*) (s.lpsz + (s.i + 2)) - 19985002524115012) | 
							(*(long*) (s.lpsz + (s.i + 6)) - 23644254531158094) | 
							(*(long*) (s.lpsz + (s.i + 10)) - 22518191414771785) | 
							(*(long*) (s.lpsz + (s.i + 14)) - 21673852384968769) | 
							(*(long*) (s.lpsz + (s.i + 18)) - 23081244448522309)) != 0) s.ScanEndTag("DIAGNOSTIC-PARAMETER");
						s.i += 22;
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
				if (Ret.m_DIAGNOSTIC_PARAMETER != null)
					Ret.m_DIAGNOSTIC_PARAMETER.TrimExcess();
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
