/*
 * Holds and converts the list of mode declaration references nested inside a mode-driven
 * transmission condition. WriteXml emits the wrapper tag and writes each non-null entry under the
 * same child tag and a fixed type name, so a null or empty list gives an empty wrapper. The parent
 * calls ScanXml after matching this element's start. ScanXml then repeatedly matches child start
 * tags, passes each one to the entry type's ScanXml, and checks its closing tag when the entry
 * reports one.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MODE_DRIVEN_TRANSMISSION_MODE_CONDITIONMODE_DECLARATION_REFS;
using System;
using System.Xml;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public class MODE_DRIVEN_TRANSMISSION_MODE_CONDITIONMODE_DECLARATION_REFS
	{
		#region	Member Variables

		/// <summary>
		/// Created on the first scanned entry, so a wrapper with no entries leaves it null.
		/// </summary>
		protected List<MODE_DRIVEN_TRANSMISSION_MODE_CONDITIONMODE_DECLARATION_REFSMODE_DECLARATION_REF> m_MODE_DECLARATION_REF = null;
		
		#endregion
		
		#region	Member Properties

		///	<summary>
		/// Property for Element 
		///	</Summary>
		public List<MODE_DRIVEN_TRANSMISSION_MODE_CONDITIONMODE_DECLARATION_REFSMODE_DECLARATION_REF> MODE_DECLARATION_REF	
		{	
			get {return m_MODE_DECLARATION_REF;} 
			set {m_MODE_DECLARATION_REF = value;} 
		}
		
		#endregion
		
		#region	ToXml Serializers

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			RuntimeGuard.Check();
			WriteXml(sbXml, sTag);
			sbXml.WriteChars('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag)
		{
			// Only the wrapper markup is counted here. For example, the tag
			// "MODE-DECLARATION-REFS" (21 characters) reserves 26.
			int nNeededLength =
			5																							// <>
			+ sTag.Length;																			// sTag
			sbXml.EnsureLength((uint)nNeededLength);
			sbXml.WriteChars('<');
			sbXml.WriteChars(sTag);
			sbXml.WriteChars('>', '\r', '\n');
			if (m_MODE_DECLARATION_REF != null)
			foreach (MODE_DRIVEN_TRANSMISSION_MODE_CONDITIONMODE_DECLARATION_REFSMODE_DECLARATION_REF i in m_MODE_DECLARATION_REF)
				if (i != null)
				i.ToXml(sbXml, "MODE-DECLARATION-REF", "MODE-DRIVEN-TRANSMISSION-MODE-CONDITIONMODE-DECLARATION-REFSMODE-DECLARATION-REF");
			sbXml.WriteEndTag(sTag);
		}

		#endregion
		
		#region	ScanXml Deserializers

		public static MODE_DRIVEN_TRANSMISSION_MODE_CONDITIONMODE_DECLARATION_REFS FromXml(string sXml)
		{
			// Builds a scanner over the whole string with this tag name as root and disposes it
			// when scanning ends; the end-tag flag is discarded.
			RuntimeGuard.Check();
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "MODE-DECLARATION-REFS", false))
			{
				bool bScanEndTag;
				return ScanXml(s, out bScanEndTag);
			}
		}

		internal static unsafe MODE_DRIVEN_TRANSMISSION_MODE_CONDITIONMODE_DECLARATION_REFS ScanXml(XmlScanner s, out bool bScanEndTag)
		{
			MODE_DRIVEN_TRANSMISSION_MODE_CONDITIONMODE_DECLARATION_REFS o = new MODE_DRIVEN_TRANSMISSION_MODE_CONDITIONMODE_DECLARATION_REFS();
			bScanEndTag = true;
			// No attributes are read here. Anything other than '>' goes to EnsureEndTag, whose
			// result decides whether entries are scanned and is returned to the caller.
			if (((Char*)s.pXml)[s.pData] != '>')
			
				bScanEndTag = s.EnsureEndTag();
			else
				s.pData++;
			
			if (bScanEndTag)
			{
				s.nParentTag++;
				// The name is pushed once for the whole loop and popped after it, so every entry
				// is scanned under the same parent name.
				s.aParentTags[s.nParentTag] = "MODE-DECLARATION-REF";
				while (true)
				{
					s.ScanWhitespace();
					s.EnsureRemainingLength(22);
					// The loop stops at the first position where the packed 21-character
					// comparison fails, for example at the wrapper's own closing tag, whose second
					// character is '/'.
					if (!(((Char*)s.pXml)[s.pData] == '<' && ((Char*)s.pXml)[s.pData + 1] == 'M' && (*(Int64*)((Char*)s.pXml + s.pData + 1) - 19422065455988813 | *(Int64*)((Char*)s.pXml + s.pData + 5) - 18859119796813869 | *(Int64*)((Char*)s.pXml + s.pData + 9) - 18296225677770828 | *(Int64*)((Char*)s.pXml + s.pData + 13) - 21955387490631764 | *(Int64*)((Char*)s.pXml + s.pData + 17) - 19703544727863341) == 0 && s.DataRemaining(21)))
						break;
					s.pData += 21;
					if (o.m_MODE_DECLARATION_REF == null)
					o.m_MODE_DECLARATION_REF = new List<MODE_DRIVEN_TRANSMISSION_MODE_CONDITIONMODE_DECLARATION_REFSMODE_DECLARATION_REF>();
					bool bScanEndTag_array;
					o.m_MODE_DECLARATION_REF.Add(MODE_DRIVEN_TRANSMISSION_MODE_CONDITIONMODE_DECLARATION_REFSMODE_DECLARATION_REF.ScanXml(s, out bScanEndTag_array));
					// The entry's closing tag is checked only when the entry reported content. A
					// mismatch goes to EndTagASSERT, and the cursor then moves past the 22
					// compared characters.
					if (bScanEndTag_array)
					{
						s.EnsureRemainingLength(23);
						if ((*(UInt32*)((Char*)s.pXml + s.pData) - 3080252 | *(Int64*)((Char*)s.pXml + s.pData + 2) - 19422065455988813 | *(Int64*)((Char*)s.pXml + s.pData + 6) - 18859119796813869 | *(Int64*)((Char*)s.pXml + s.pData + 10) - 18296225677770828 | *(Int64*)((Char*)s.pXml + s.pData + 14) - 21955387490631764 | *(Int64*)((Char*)s.pXml + s.pData + 18) - 19703544727863341) != 0)
							s.EndTagASSERT("MODE-DECLARATION-REF");
						s.pData += 22;
						if (((Char*)s.pXml)[s.pData] != '>')
						
							s.SkipEndTag();
						else
							s.pData++;
						
					}
				}
				
				// Once no more entries can be added, TrimExcess shrinks the list's capacity to its
				// final count.
				if (o.m_MODE_DECLARATION_REF != null)
				o.m_MODE_DECLARATION_REF.TrimExcess();
				s.nParentTag--;
				s.ScanWhitespace();
			}
			else
				s.ScanWhitespace();
			
			return o;

		}
		
		#endregion
	}
}
