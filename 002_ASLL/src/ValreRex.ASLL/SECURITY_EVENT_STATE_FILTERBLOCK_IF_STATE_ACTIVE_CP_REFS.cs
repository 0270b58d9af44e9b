using ASLLXmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SECURITY_EVENT_STATE_FILTERBLOCK_IF_STATE_ACTIVE_CP_REFS;
using System.Collections.Generic;
using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public partial class SECURITY_EVENT_STATE_FILTERBLOCK_IF_STATE_ACTIVE_CP_REFS
	{
		protected List<SECURITY_EVENT_STATE_FILTERBLOCK_IF_STATE_ACTIVE_CP_REFSBLOCK_IF_STATE_ACTIVE_CP_REF> m_BLOCK_IF_STATE_ACTIVE_CP_REF;
		public List<SECURITY_EVENT_STATE_FILTERBLOCK_IF_STATE_ACTIVE_CP_REFSBLOCK_IF_STATE_ACTIVE_CP_REF> BLOCK_IF_STATE_ACTIVE_CP_REF
		{
			get { return m_BLOCK_IF_STATE_ACTIVE_CP_REF; }
			set { m_BLOCK_IF_STATE_ACTIVE_CP_REF = value; }
		}
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			#if oopstat
			ValreRex.Toolbox.DevTools.oop.Enter(584, 0);
			#endif
			ToXmlInner(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}
		internal void ToXmlInner(XmlStreamWriter sbXml, string sTag)
		{
			#region SECURITY-EVENT-STATE-FILTERBLOCK-IF-STATE-ACTIVE-CP-REFS
			int len = 11;
			len += sTag.Length;
			sbXml.SafeCapacity((uint)len);
			sbXml.Append('<'); sbXml.Append(sTag); sbXml.Append('>', '\r', '\n');
			#region BLOCK-IF-STATE-ACTIVE-CP-REF
			if (m_BLOCK_IF_STATE_ACTIVE_CP_REF!=null)
			{
				foreach (SECURITY_EVENT_STATE_FILTERBLOCK_IF_STATE_ACTIVE_CP_REFSBLOCK_IF_STATE_ACTIVE_CP_REF a in m_BLOCK_IF_STATE_ACTIVE_CP_REF)
				{
					if (a!=null)
					{
						a.ToXml(sbXml,"BLOCK-IF-STATE-ACTIVE-CP-REF", "SECURITY-EVENT-STATE-FILTERBLOCK-IF-STATE-ACTIVE-CP-REFSBLOCK-IF-STATE-ACTIVE-CP-REF");
					}
				}
			}
			#endregion
			sbXml.AppendEndTag(sTag);
			#endregion
		}
		/// <summary>
		/// Parsing method for XML.
		/// </summary>
		/// <param name="sXml">A valid XML string containing a SECURITY-EVENT-STATE-FILTERBLOCK-IF-STATE-ACTIVE-CP-REFS element.</param>
		/// <returns>Returns an initialized structure, since parsing can not fail.</returns>
		public static SECURITY_EVENT_STATE_FILTERBLOCK_IF_STATE_ACTIVE_CP_REFS FromXml(string sXml)
		{
			#if oopstat
			ValreRex.Toolbox.DevTools.oop.Enter(562, 0);
			#endif
			#region SECURITY-EVENT-STATE-FILTERBLOCK-IF-STATE-ACTIVE-CP-REFS
			unsafe
			{
				using (ASLLXmlScanner s = new ASLLXmlScanner(sXml, "BLOCK-IF-STATE-ACTIVE-CP-REFS", false))
				{
					bool b;
					return SECURITY_EVENT_STATE_FILTERBLOCK_IF_STATE_ACTIVE_CP_REFS.FromXml(s, out b);
				}
			}
			#endregion
		}
		internal static unsafe SECURITY_EVENT_STATE_FILTERBLOCK_IF_STATE_ACTIVE_CP_REFS FromXml(ASLLXmlScanner s, out bool bScanEndTag)
		{
			SECURITY_EVENT_STATE_FILTERBLOCK_IF_STATE_ACTIVE_CP_REFS rt = new SECURITY_EVENT_STATE_FILTERBLOCK_IF_STATE_ACTIVE_CP_REFS();
			#region SECURITY-EVENT-STATE-FILTERBLOCK-IF-STATE-ACTIVE-CP-REFS
			bScanEndTag = true;
			if (s.pTextBuffer[s.i] == 62)
			{
				s.i++;
			}
			else
			{
				bScanEndTag = s.ScanTag();
			}
			if (bScanEndTag)
			{
				s.iDepth++;
				s.oaTagStack[s.iDepth] = "BLOCK-IF-STATE-ACTIVE-CP-REF";
				#region BLOCK-IF-STATE-ACTIVE-CP-REF
				while (true)
				{
					s.SkipToTag();
					s.SafeCapacity(30);
					if(
						s.pTextBuffer[s.i ] == 60
						&& s.pTextBuffer[s.i + 1] == 66
						&& (
							(*(long*)(s.pTextBuffer + s.i + 1) - 18859162747011138L) // BLOC
							| (*(long*)(s.pTextBuffer + s.i + 5) - 19703561905307723L) // K-IF
							| (*(long*)(s.pTextBuffer + s.i + 9) - 18296234268885037L) // -STA
							| (*(long*)(s.pTextBuffer + s.i + 13) - 18296066764243028L) // TE-A
							| (*(long*)(s.pTextBuffer + s.i + 17) - 24207161535234115L) // CTIV
							| (*(long*)(s.pTextBuffer + s.i + 21) - 22518285902610501L) // E-CP
							| (*(long*)(s.pTextBuffer + s.i + 25) - 19703544727863341L) // -REF
						) == 0
						&&s.EnsureAvailable(29)
					)
					{
						s.i += 29;
						if (rt.m_BLOCK_IF_STATE_ACTIVE_CP_REF==null) {rt.m_BLOCK_IF_STATE_ACTIVE_CP_REF=new List<SECURITY_EVENT_STATE_FILTERBLOCK_IF_STATE_ACTIVE_CP_REFSBLOCK_IF_STATE_ACTIVE_CP_REF>();}
						bool bScanEndTag1;
						rt.m_BLOCK_IF_STATE_ACTIVE_CP_REF.Add(SECURITY_EVENT_STATE_FILTERBLOCK_IF_STATE_ACTIVE_CP_REFSBLOCK_IF_STATE_ACTIVE_CP_REF.FromXml(s, out bScanEndTag1));
						if (bScanEndTag1)
						{
							s.SafeCapacity(31);
							if ((*(int*)(s.pTextBuffer+ s.i)-3080252 /* </ */
							| (*(long*)(s.pTextBuffer + s.i+ 2) - 18859162747011138L) // BLOC
							| (*(long*)(s.pTextBuffer + s.i+ 6) - 19703561905307723L) // K-IF
							| (*(long*)(s.pTextBuffer + s.i+ 10) - 18296234268885037L) // -STA
							| (*(long*)(s.pTextBuffer + s.i+ 14) - 18296066764243028L) // TE-A
							| (*(long*)(s.pTextBuffer + s.i+ 18) - 24207161535234115L) // CTIV
							| (*(long*)(s.pTextBuffer + s.i+ 22) - 22518285902610501L) // E-CP
							| (*(long*)(s.pTextBuffer + s.i+ 26) - 19703544727863341L) // -REF
							) != 0)
							{
								s.SkipToEndTag("BLOCK-IF-STATE-ACTIVE-CP-REF");
							}
							s.i += 30;
							if (s.pTextBuffer[s.i] == 62)
							{
								s.i++;
							}
							else
							{
								s.ScanTag();
							}
						}
						continue;
					}
					break;
				}
				if (rt.m_BLOCK_IF_STATE_ACTIVE_CP_REF!=null) {rt.m_BLOCK_IF_STATE_ACTIVE_CP_REF.TrimExcess();}
				s.iDepth--;
				s.SkipToTag();
				#endregion
			}
			else
			{
				s.SkipToTag();
			}
			#endregion
			return rt;
		}
	}
}
