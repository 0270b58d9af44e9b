/*
 * Writes and reads an XML element whose body is a list of child reference elements. ToXml and dob
 * emit the start tag, each non-null child through the child's own ToXml, then the end tag. FromXml
 * wraps the string in a scanner, and doc reads child elements for as long as the next start tag
 * matches, handing each body to the child's doa. The scanner's iIndex and deepness are shared
 * state that every step advances and must leave balanced.
 */
using ASLLReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_ACCESS_PERMISSIONSECURITY_LEVEL_REFS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class DIAGNOSTIC_ACCESS_PERMISSIONSECURITY_LEVEL_REFS
	{
		/// <summary>
		/// Null until the first child is parsed or assigned; writing skips it when null.
		/// </summary>
		protected List<DIAGNOSTIC_ACCESS_PERMISSIONSECURITY_LEVEL_REFSSECURITY_LEVEL_REF> m_SECURITY_LEVEL_REF;
		public List<DIAGNOSTIC_ACCESS_PERMISSIONSECURITY_LEVEL_REFSSECURITY_LEVEL_REF> SECURITY_LEVEL_REF
		{
			get { return m_SECURITY_LEVEL_REF; }
			set { m_SECURITY_LEVEL_REF = value; }
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			dob(sbXml, sTag);
			sbXml.Append("\r\n");
		}

		internal void dob(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room for the start tag before appending, e.g. a 19-character tag reserves
			// 24.
			var checkSize = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint)checkSize);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>');
			sbXml.Append("\r\n");
			if (m_SECURITY_LEVEL_REF != null)
			{
				foreach (var v in m_SECURITY_LEVEL_REF)
				{
					// Null entries are skipped, so they produce no element.
					if (v != null)
					{
						v.ToXml(sbXml, @"SECURITY-LEVEL-REF", @"DIAGNOSTIC-ACCESS-PERMISSIONSECURITY-LEVEL-REFSSECURITY-LEVEL-REF");
					}
				}
			}
			sbXml.EndTag(sTag);
		}

		public static DIAGNOSTIC_ACCESS_PERMISSIONSECURITY_LEVEL_REFS FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using (var sbXml = new ASLLReader(sXml, @"SECURITY-LEVEL-REFS", false))
			{
				return doc(sbXml, out var _);
			}
		}

		/// <summary>
		/// bScanEndTag tells the caller whether an element body was read.
		/// </summary>
		internal static unsafe DIAGNOSTIC_ACCESS_PERMISSIONSECURITY_LEVEL_REFS doc(ASLLReader sbXml, out bool bScanEndTag)
		{
			var res = new DIAGNOSTIC_ACCESS_PERMISSIONSECURITY_LEVEL_REFS();
			bScanEndTag = true;
			// 0x3e is '>'. When the start tag is already closed it is consumed; otherwise
			// scanStartTagEnd decides whether a body follows.
			if (sbXml.pXml[sbXml.iIndex] == (ushort)0x3e)
			{
				sbXml.iIndex++;
			}
			else
			{
				bScanEndTag = sbXml.scanStartTagEnd();
			}

			if (bScanEndTag)
			{
				sbXml.deepness++;
				sbXml.vStartTag[sbXml.deepness] = @"SECURITY-LEVEL-REF";
				for (;;)
				{
					sbXml.scanBlank();
					sbXml.EnsureBytesAndPtr(20);
					// Compares several characters at once by subtracting fixed constants and
					// OR-ing the differences; the result is zero only if every word matches. Any
					// other tag ends the list.
					if (sbXml.pXml[sbXml.iIndex] != (ushort)0x3c || sbXml.pXml[sbXml.iIndex + 1] != (ushort)'S' || ((*(ulong*)&sbXml.pXml[sbXml.iIndex + 1] - 23925660787736659ul)
							| (*(ulong*)&sbXml.pXml[sbXml.iIndex + 5] - 25051633709285458ul)
							| (*(ulong*)&sbXml.pXml[sbXml.iIndex + 9] - 24207144354840621ul)
							| (*(ulong*)&sbXml.pXml[sbXml.iIndex + 13] - 23081141368782917ul)
							| (*(uint*)&sbXml.pXml[sbXml.iIndex + 17] - 4587589)) != 0 || !sbXml.checkRest(19))
					{
						break;
					}

					sbXml.iIndex += 19;
					if (res.m_SECURITY_LEVEL_REF == null)
					{
						res.m_SECURITY_LEVEL_REF = new List<DIAGNOSTIC_ACCESS_PERMISSIONSECURITY_LEVEL_REFSSECURITY_LEVEL_REF>();
					}

					res.m_SECURITY_LEVEL_REF.Add(
						DIAGNOSTIC_ACCESS_PERMISSIONSECURITY_LEVEL_REFSSECURITY_LEVEL_REF.doa(sbXml, out var bScanEndTag1));
					if (bScanEndTag1)
					{
						sbXml.EnsureBytesAndPtr(21);
						// The child's end tag must match here or parsing throws.
						if ((((*(uint*)&sbXml.pXml[sbXml.iIndex] - 3080252u)
								| (*(ulong*)&sbXml.pXml[sbXml.iIndex + 2] - 23925660787736659ul)
								| (*(ulong*)&sbXml.pXml[sbXml.iIndex + 6] - 25051633709285458ul)
								| (*(ulong*)&sbXml.pXml[sbXml.iIndex + 10] - 24207144354840621ul)
								| (*(ulong*)&sbXml.pXml[sbXml.iIndex + 14] - 23081141368782917ul)
								| (*(uint*)&sbXml.pXml[sbXml.iIndex + 18] - 4587589)) != 0))
						{
							sbXml.ThrowEndTagMismatch(@"SECURITY-LEVEL-REF");
						}

						sbXml.iIndex += 20;
						if (sbXml.pXml[sbXml.iIndex] == (ushort)0x3e)
						{
							sbXml.iIndex++;
						}
						else
						{
							sbXml.fillStartTagEnd();
						}
					}
				}

				// Releases spare list capacity once parsing is done.
				if (res.m_SECURITY_LEVEL_REF != null)
				{
					res.m_SECURITY_LEVEL_REF.TrimExcess();
				}

				// Undoes the depth increment made before the loop.
				sbXml.deepness--;
				sbXml.scanBlank();
			}
			else
			{
				sbXml.scanBlank();
			}

			return res;
		}
	}
}
