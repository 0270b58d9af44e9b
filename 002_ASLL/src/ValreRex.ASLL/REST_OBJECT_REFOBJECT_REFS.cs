/*
 * Writes and reads an element holding a list of OBJECT-REF children, using pointer-based scanning
 * over UTF-16 text. WriteXml emits the start tag, then each non-null child through the child
 * type's ToXml, then the end tag. FromXml reads consecutive children: the child type parses each
 * body, and this code consumes each child's end tag. The string overload wraps the scanner
 * overload, which an enclosing parser can also call on a shared scanner.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_REST_OBJECT_REFOBJECT_REFS;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class REST_OBJECT_REFOBJECT_REFS
	{

		/// <summary>
		/// Parsing leaves this null when no child is found, so a childless element reads back as
		/// null rather than as an empty list.
		/// </summary>
		protected List<REST_OBJECT_REFOBJECT_REFSOBJECT_REF> m_OBJECT_REF = null;

		public List<REST_OBJECT_REFOBJECT_REFSOBJECT_REF> OBJECT_REF
		{
			get { return m_OBJECT_REF; }
			set { m_OBJECT_REF = value; }
		}

		public void ToXml(XmlStreamWriter sbXml, string /** ReadOnly **/ sTag)
		{
			WriteXml(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}
		internal /** Not ReadOnly **/ void WriteXml(XmlStreamWriter sbXml, string /** ReadOnly **/ sTag)
		{
			int iCapacity = 5 + sTag.Length;
			sbXml.Ensure((uint)iCapacity);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if (m_OBJECT_REF != null)
			{
				foreach (REST_OBJECT_REFOBJECT_REFSOBJECT_REF oItem in m_OBJECT_REF)
				{
					if (oItem != null) { oItem.ToXml(sbXml, "OBJECT-REF", "REST-OBJECT-REFOBJECT-REFSOBJECT-REF"); }
				}
			}
			sbXml.EndTag(sTag);
		}

		public static REST_OBJECT_REFOBJECT_REFS FromXml(string sXml)
		{
			using (XmlScanner s = new XmlScanner(sXml, "OBJECT-REFS", false))
			{
				bool bScanEndTag;
				return FromXml(s, out bScanEndTag);
			}
		}
		internal static unsafe REST_OBJECT_REFOBJECT_REFS FromXml(XmlScanner s, out bool bScanEndTag)
		{
			REST_OBJECT_REFOBJECT_REFS oRead = new REST_OBJECT_REFOBJECT_REFS();

			bScanEndTag = true;
			// A '>' here closes the start tag; otherwise ScanEndTag decides, and a false result
			// skips the child loop. The flag is passed back to the caller, which consumes this
			// element's end tag only when it is true.
			if (*(ushort*)(s.p_pszScanPointer + s.p_iScanIndex) == 62 /** > **/) { s.p_iScanIndex++; }
			else { bScanEndTag = s.ScanEndTag(); }
			if (bScanEndTag)
			{
				s.p_iElementDepth++;
				s.p_psElementStack[s.p_iElementDepth] = "OBJECT-REF";

				while (true)
				{
					s.ScanSpace();
					s.Ensure(12);
					// XORs packed characters against the name constants and ORs the results, so a
					// single zero test checks all 11 characters of the start tag.
					if (*(ushort*)(s.p_pszScanPointer + s.p_iScanIndex) == 60 /** < **/ && *(ushort*)(s.p_pszScanPointer + s.p_iScanIndex + 1) == 79 /** O **/ && ((*(long*)(s.p_pszScanPointer + s.p_iScanIndex + 1) ^ 19422091224940623L /** O B J E **/) | (*(long*)(s.p_pszScanPointer + s.p_iScanIndex + 5) ^ 23081141369307203L /** C T - R **/) | (*(uint*)(s.p_pszScanPointer + s.p_iScanIndex + 9) ^ 4587589u /** E F **/)) == 0 && s.ScanNamespace(11u))
					{
						s.p_iScanIndex += 11u;
						if (oRead.m_OBJECT_REF == null) { oRead.m_OBJECT_REF = new List<REST_OBJECT_REFOBJECT_REFSOBJECT_REF>(); }
						bool bScanEndTagObject;
						oRead.m_OBJECT_REF.Add(REST_OBJECT_REFOBJECT_REFSOBJECT_REF.FromXml(s, out bScanEndTagObject));
						if (bScanEndTagObject)
						{
							s.Ensure(13);
							if (((*(uint*)(s.p_pszScanPointer + s.p_iScanIndex) ^ 3080252u /** < / **/) | (*(long*)(s.p_pszScanPointer + s.p_iScanIndex + 2) ^ 19422091224940623L /** O B J E **/) | (*(long*)(s.p_pszScanPointer + s.p_iScanIndex + 6) ^ 23081141369307203L /** C T - R **/) | (*(uint*)(s.p_pszScanPointer + s.p_iScanIndex + 10) ^ 4587589u /** E F **/)) != 0) { s.ErrorEndTagExpectedName("OBJECT-REF"); }
							s.p_iScanIndex += 12u;

							// '>'
							if (*(ushort*)(s.p_pszScanPointer + s.p_iScanIndex) == 62 /** > **/) { s.p_iScanIndex++; }
							else { s.ErrorTokenExpected(); }
						}
					}
					else
					{
						// Any other content ends the list and is left unconsumed for the caller.
						break;
					}
				}

				if (oRead.m_OBJECT_REF != null)
				{
					oRead.m_OBJECT_REF.TrimExcess();
				}

				s.p_iElementDepth--;

				s.ScanSpace();
			}
			else
			{
				s.ScanSpace();
			}

			return oRead;
		}
	}
}
