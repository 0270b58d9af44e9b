/*
 * Writes and reads a container element with no attributes that holds zero or more
 * SHORT-NAME-FRAGMENT children. WriteXml writes the opening tag, every non-null child through its
 * own ToXml, and the end tag. ReadXml consumes the end of the opening tag and reads children with
 * SHORT_NAME_FRAGMENT.ReadXml until no further child tag matches. After each child it consumes
 * that child's closing tag when the child reports one.
 */
using __XmlDataParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_GLOBAL_TIME_FR_SLAVESHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// GLOBAL-TIME-FR-SLAVE.SHORT-NAME-FRAGMENTS
	/// </summary>
	public partial class GLOBAL_TIME_FR_SLAVESHORT_NAME_FRAGMENTS
	{
		#region Properties
		/// <summary>
		/// Property basierend auf Backing variable: m_SHORT_NAME_FRAGMENT
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get { return m_SHORT_NAME_FRAGMENT; }
			set { m_SHORT_NAME_FRAGMENT = value; }
		}
		#endregion


		#region ToXML
		/// <summary>
		/// Serialisiert die Klasse als XML im Kontext eines anderen Elements.
		/// </summary>
		/// <param name="sbXml">Der Ausgabe-Buffer.</param>
		/// <param name="sTag">Der aktuelle XML-Tag der die Klasse umschließt.</param>
		public void ToXml( XmlStreamWriter sbXml, string sTag)
		{
			AssemblyTrace.HandleTrace();
			WriteXml(
				sbXml,
				sTag);
			sbXml.Append("\r\n");
		}
		
		internal void WriteXml( XmlStreamWriter sbXml, string sTag)
		{
			// Only the tag and brackets are reserved here, because each child calls its own
			// writer.
			int bufSize = 5 +
			sTag.Length;
			sbXml.PreAllocate((uint)bufSize);


			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append(">\r\n");
			if(m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT data in m_SHORT_NAME_FRAGMENT)
				{
					// Null entries in the list are skipped and produce no output.
					if(data != null)
					{
						data.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.AppendEndTag(sTag);
		}

		#endregion


		#region FromXml
		/// <summary>
		/// Deserialisiert die Klasse aus einem XML-String.
		/// </summary>
		/// <param name="sXml">Der XML-String, der dieses Element beinhaltet.</param>
		/// <returns>Die deserialisierte Klasse.</returns>
		public static GLOBAL_TIME_FR_SLAVESHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			AssemblyTrace.HandleTrace();
			using(__XmlDataParser p = 
				new __XmlDataParser(sXml, "SHORT-NAME-FRAGMENTS", false)
			) {
				bool b;
				return ReadXml(p, out b);
			}
		}

		internal static unsafe GLOBAL_TIME_FR_SLAVESHORT_NAME_FRAGMENTS ReadXml(__XmlDataParser data, out bool bScanEndTag)
		{
			GLOBAL_TIME_FR_SLAVESHORT_NAME_FRAGMENTS o = new GLOBAL_TIME_FR_SLAVESHORT_NAME_FRAGMENTS();

			// If the opening tag is not closed by a plain '>', ScanClosingBracket decides whether
			// child content follows. When it returns false, the list stays null.
			bScanEndTag = true;
			if(data.m_pBuffer[data.m_Pos] == '>')
				data.m_Pos++;
			else bScanEndTag = data.ScanClosingBracket();
			if (bScanEndTag)
			{
				// The depth is raised and the child name recorded for the duration of the loop,
				// then the depth is restored below.
				data.m_Depth++;
				data.m_Path[data.m_Depth] = "SHORT-NAME-FRAGMENT";
				while(true)
				{
					data.ScanWhiteSpace(); data.EnsurePreRead(21);
					// The 20-character "<SHORT-NAME-FRAGMENT" must be followed by whitespace at
					// offset 20, hence the 21-character pre-read. This keeps a longer tag sharing
					// the prefix from counting as a child.
					if(!Matches(data, "<SHORT-NAME-FRAGMENT") || !data.EnsureWhiteSpace(20)) break;

					data.m_Pos += 20;
					// The list is created only when the first child appears, so an empty container
					// leaves it null.
					if(o.m_SHORT_NAME_FRAGMENT == null) o.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					bool b;
					o.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadXml(data, out b));
					if(b)
					{
						// "</SHORT-NAME-FRAGMENT" is 21 characters, and one more is pre-read for
						// the '>'. When the quick match fails, ScanClosingTag handles the closing
						// tag.
						data.EnsurePreRead(22);
						if(!Matches(data, "</SHORT-NAME-FRAGMENT")) data.ScanClosingTag("SHORT-NAME-FRAGMENT");
						data.m_Pos += 21;
						if(data.m_pBuffer[data.m_Pos] == '>')
							data.m_Pos++;
						else data.ScanOpeningBracket();
					}
				}
				// TrimExcess shrinks the list's capacity to the number of children read.
				if(o.m_SHORT_NAME_FRAGMENT != null) o.m_SHORT_NAME_FRAGMENT.TrimExcess();
				data.m_Depth--;
				data.ScanWhiteSpace();
			}
			else data.ScanWhiteSpace();
			return o;
		}

		/// <summary>
		/// Prüft, ob der Text an der aktuellen Leseposition mit dem angegebenen Text übereinstimmt.
		/// </summary>
		private static unsafe bool Matches(__XmlDataParser data, string s)
		{
			// This reads s.Length characters without a bounds check and relies on the caller's
			// EnsurePreRead.
			char* p = data.m_pBuffer + data.m_Pos;
			for (int i = 0; i < s.Length; i++)
			{
				if (p[i] != s[i]) return false;
			}
			return true;
		}

		#endregion
	}
}
