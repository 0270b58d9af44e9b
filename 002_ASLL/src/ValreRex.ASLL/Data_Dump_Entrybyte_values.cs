/*
 * Writes and reads a wrapper element holding a list of INTEGER children, each under the tag
 * BYTE-VALUE. ToXml_ writes the start tag, every non-null item through INTEGER.ToXml, then the end
 * tag. FromXml_ expects the cursor just past the wrapper's tag name and pushes BYTE-VALUE onto the
 * scanner's m_l1Tag stack. It reads children until the next token is not a BYTE-VALUE start tag,
 * consumes each child's end tag when INTEGER.FromXml_ reports one, and pops the stack.
 */
using XmlScanTextReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_Data_Dump_Entrybyte_values;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class DATA_DUMP_ENTRYBYTE_VALUES
	{
		/// <summary>
		/// m_BYTE_VALUE
		/// </summary>
		protected List<INTEGER> m_BYTE_VALUE;
		public List<INTEGER> BYTE_VALUE
		{
			get
			{
				return m_BYTE_VALUE;
			}
			set
			{
				m_BYTE_VALUE = value;
			}
		}
		#region STREAM
		/// <summary>
		/// ToXml
		/// </summary>
		/// <param name="sbXml">XML-Zielstrom</param>
		/// <param name="sTag">XML-Tag</param>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			ToXml_(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}
		/// <summary>
		/// interne Funktion
		/// </summary>
		/// <param name="sbXml">XML-Zielstrom</param>
		/// <param name="sTag">XML-Tag</param>
		internal void ToXml_(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room for the wrapper tags only; the children are not counted here.
			int iLen =
				5
				+ sTag.Length; // Tag-Name
			// Kapazitaet erhoehen
			sbXml.Increase((uint)iLen);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append(">\r\n");
			// A null list writes an empty wrapper with only a line break inside.
			if (m_BYTE_VALUE != null)
			{
				foreach (INTEGER __t in m_BYTE_VALUE)
				{
					if (__t != null)
					{
						__t.ToXml(sbXml, "BYTE-VALUE", "INTEGER");
					}
				}
			}
			sbXml.Append_EndTag(sTag);
		}
		#endregion
		#region READING
		/// <summary>
		/// Daten einlesen
		/// </summary>
		/// <param name="sXml">zu ladender Textstring im XML-Code</param>
		/// <returns>gelesenes Objekt oder NULL</returns>
		public static DATA_DUMP_ENTRYBYTE_VALUES FromXml(string sXml)
		{
			using (var sctxt = new XmlScanTextReader(sXml, "BYTE-VALUES", false))
			{
				return FromXml_(sctxt, out bool bScanEndTag);
			}
		}
		internal static unsafe DATA_DUMP_ENTRYBYTE_VALUES FromXml_(XmlScanTextReader s, out bool bScanEndTag)
		{
			// Objekt anlegen
			DATA_DUMP_ENTRYBYTE_VALUES me = new DATA_DUMP_ENTRYBYTE_VALUES();
			// Beginn-Tag geschlossen?
			if (*(ushort*)((byte*)s.buf + (s.pszCur + 0) * 2) == '>' /*>*/)
			{
				s.pszCur = s.pszCur + 1;
				bScanEndTag = true;
			}
			else
			{
				bScanEndTag = s.XmlScs_();
			}
			if (bScanEndTag)
			{
				// Pushes the child tag name; m_l1UB is the index of the top entry and is
				// decremented after the loop, so push and pop must stay paired.
				s.m_l1UB++;
				s.m_l1Tag[s.m_l1UB] = "BYTE-VALUE";
				// Liste fuer mehrfach vorkommendes Element
				for (;;)
				{
					// WS ignorieren
					s.SkipWhitespace();
					// genug Laenge fuer das kleinste Tag?
					s.Require(12);
					// (Element) genug Laenge fuer Tag-Anfang
					if (*(ushort*)((byte*)s.buf + (s.pszCur + 0) * 2) != '<' /*<*/ || *(ushort*)((byte*)s.buf + (s.pszCur + 1) * 2) != 'B' /*B*/
						|| ((*(long*)((byte*)s.buf + (s.pszCur + 1) * 2) - 0x0045005400590042L /* BYTE */)
						| (*(long*)((byte*)s.buf + (s.pszCur + 5) * 2) - 0x004C00410056002DL /* -VAL */)
						| (*(uint*)((byte*)s.buf + (s.pszCur + 9) * 2) - 4522069u /* UE */)) != 0 || !s.Ensure(11))
					{
						// Require(12) above leaves room for '<BYTE-VALUE' (11 characters) plus one
						// more; any other token, including the wrapper's own end tag, stops the
						// loop, as does a failed Ensure(11).
						break;
					}
					// Tag-Anfang verschlucken
					s.pszCur = s.pszCur + 11;
					// The list is created lazily, so a wrapper without children reads back as a
					// null list.
					if (me.m_BYTE_VALUE == null)
					{
						me.m_BYTE_VALUE = new List<INTEGER>();
					}
					bool __obj = false;
					me.m_BYTE_VALUE.Add(INTEGER.FromXml_(s, out __obj));
					// __obj true means the child had content and its end tag is still ahead:
					// Require(13) fits '</BYTE-VALUE>', a mismatch goes to XmlError, and the 12
					// characters before '>' are consumed.
					if (__obj)
					{
						s.Require(13);
						// Ende?
						if (((*(uint*)((byte*)s.buf + (s.pszCur + 0) * 2) - 3080252u /*</*/)
							| (*(long*)((byte*)s.buf + (s.pszCur + 2) * 2) - 0x0045005400590042L /* BYTE */)
							| (*(long*)((byte*)s.buf + (s.pszCur + 6) * 2) - 0x004C00410056002DL /* -VAL */)
							| (*(uint*)((byte*)s.buf + (s.pszCur + 10) * 2) - 4522069u /* UE */)) != 0)
						{
							s.XmlError("BYTE-VALUE");
						}
						s.pszCur = s.pszCur + 12;
						if (*(ushort*)((byte*)s.buf + (s.pszCur + 0) * 2) == '>' /*>*/)
						{
							s.pszCur = s.pszCur + 1;
						}
						else
						{
							// Anything other than '>' after the closing name is handed to
							// XmlScsXCheck_.
							s.XmlScsXCheck_();
						}
					}
				}
				if (me.m_BYTE_VALUE != null)
				{
					// Shrinks the list capacity to its final count once all children are read.
					me.m_BYTE_VALUE.TrimExcess();
				}
				s.m_l1UB--;
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			return me;
		}
		/// <summary>
		/// Konstruktor
		/// </summary>
		public DATA_DUMP_ENTRYBYTE_VALUES()
		{
		}
		#endregion

	} /* klasse */
} /* namespace */
