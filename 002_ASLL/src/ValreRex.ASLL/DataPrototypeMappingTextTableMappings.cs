/*
 * Serializes and parses a wrapper element whose content is a list of TEXT-TABLE-MAPPING children,
 * handing each child to that type's own ToXml and FromXml2. On input, FromXml2 works directly on
 * the shared scanner buffer: it pushes the child tag onto the depth stack, reads children while
 * the next tag matches, checks each closing tag, then pops the stack.
 */
using ValreRex.Xml.Dialects.File_DataPrototypeMappingTextTableMappings;
using System.Collections.Generic;
using System.Linq;
using ValreRex.Xml.Helper;
using _XH = ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public partial class DATA_PROTOTYPE_MAPPINGTEXT_TABLE_MAPPINGS
	{
		#region properties
		/// <summary>
		/// Stays null until FromXml2 finds a first child, so a wrapper with no children reads back
		/// as null; ToXml2 writes nothing for null or empty.
		/// </summary>
		protected List<ValreRex.ASLL.TEXT_TABLE_MAPPING> m_TEXT_TABLE_MAPPING = null;
		public List<ValreRex.ASLL.TEXT_TABLE_MAPPING> TEXT_TABLE_MAPPING
		{
			get { return m_TEXT_TABLE_MAPPING; }
			set { m_TEXT_TABLE_MAPPING = value; }
		}
		#endregion
		#region xml serialization
		/// <summary>
		/// XML Serialization of this data member to give XML</summary>
		/// <param name="sbXml">XmlStreamWriter of XML Serialization</param>
		/// <param name="sTag">external XML tag</param>
		public void ToXml(_XH.XmlStreamWriter sbXml, string sTag)
		{
			__Scope.Check();
			ToXml2(sbXml, sTag);
			// ToXml2 stops without a line break; this public entry point appends CR LF after the
			// whole element.
			sbXml.Append('\r', '\n');
		}
		
		internal void ToXml2(_XH.XmlStreamWriter sbXml, string sTag)
		{
			unchecked
			{
				int Length_ = 5 + sTag.Length;
				// Reserves buffer space for '<', the tag, '>' and CR LF before the appends that
				// follow.
				sbXml.AssureLength((uint)Length_);
				sbXml.Append('<');
				sbXml.Append(sTag);
				sbXml.Append('>', '\r', '\n');

				if (m_TEXT_TABLE_MAPPING != null)
				{
					foreach (ValreRex.ASLL.TEXT_TABLE_MAPPING item in m_TEXT_TABLE_MAPPING)
					{
						// Null entries produce no output, so after a write and a read back the
						// list holds only the non-null items.
						if (item != null)
							item.ToXml(sbXml, "TEXT-TABLE-MAPPING", "TEXT-TABLE-MAPPING");
					}
				}
				sbXml.XmlAppendSafe(sTag);
			} // unchecked
		}
		#endregion
		#region xml de-serialization

		public static DATA_PROTOTYPE_MAPPINGTEXT_TABLE_MAPPINGS FromXml(string sXml)
		{
			bool b;
			__Scope.Check();
            using(global::Native.XmlStreamScanner oXp = 
					new global::Native.XmlStreamScanner(sXml, "TEXT-TABLE-MAPPINGS", false))
				return FromXml2(oXp, out b);
		}
		
		unsafe internal static DATA_PROTOTYPE_MAPPINGTEXT_TABLE_MAPPINGS FromXml2(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			unchecked
			{
				DATA_PROTOTYPE_MAPPINGTEXT_TABLE_MAPPINGS oDATA_PROTOTYPE_MAPPINGTEXT_TABLE_MAPPINGS = new DATA_PROTOTYPE_MAPPINGTEXT_TABLE_MAPPINGS();

				bScanEndTag = true;
				// A '>' at the cursor means the opening tag is complete and children may follow;
				// otherwise ScanEndTag decides, and a false result returns an empty object.
				if (s.m_uszBuffer[s.m_uPos] == '>') s.m_uPos++;
				else bScanEndTag = s.ScanEndTag();

				if (bScanEndTag)
				{
					// Every push here is matched by the decrement after the loop, so the caller
					// sees the same depth it passed in.
					s.m_uScanningDepth++;
					s.m_uszXmlTag[s.m_uScanningDepth] = "TEXT-TABLE-MAPPING";

					// Loop for TEXT_TABLE_MAPPING
					while (true)
					{
						s.SkipWsComments();
						s.AssureLength(20);
						// XORs overlapping chunks of the buffer against fixed constants and ORs
						// the results, so the match succeeds only if every chunk is equal;
						// IsEndTag(19) rejects a longer name sharing this prefix.
						if (s.m_uszBuffer[s.m_uPos] == '<' && s.m_uszBuffer[s.m_uPos + 1] == 'T' &&
							((*(ulong*)(s.m_uszBuffer + s.m_uPos + 1) ^ 23644276005339220L)
							| (*(ulong*)(s.m_uszBuffer + s.m_uPos + 5) ^ 18577627641282605L)
							| (*(ulong*)(s.m_uszBuffer + s.m_uPos + 9) ^ 21673766484770892L)
							| (*(ulong*)(s.m_uszBuffer + s.m_uPos + 13) ^ 20548016902504513L)
							| (*(uint*)(s.m_uszBuffer + s.m_uPos + 17) ^ 4653134)) == 0 && s.IsEndTag(19))
						{
							// Moves past '<' and the 18 characters of the tag name given to
							// ThrowXmlException below.
							s.m_uPos += 19;

							if (oDATA_PROTOTYPE_MAPPINGTEXT_TABLE_MAPPINGS.m_TEXT_TABLE_MAPPING == null)
								oDATA_PROTOTYPE_MAPPINGTEXT_TABLE_MAPPINGS.m_TEXT_TABLE_MAPPING = new List<ValreRex.ASLL.TEXT_TABLE_MAPPING>();
							bool bScannedEndTag;
							oDATA_PROTOTYPE_MAPPINGTEXT_TABLE_MAPPINGS.m_TEXT_TABLE_MAPPING.Add(ValreRex.ASLL.TEXT_TABLE_MAPPING.FromXml2(s, out bScannedEndTag));
							// A true result means the child left its closing tag unread, so that
							// tag must come next or ThrowXmlException is raised.
							if (bScannedEndTag)
							{
								s.AssureLength(21);
								if (((*(uint*)(s.m_uszBuffer + s.m_uPos) ^ 3080252) |
									(*(ulong*)(s.m_uszBuffer + s.m_uPos + 2) ^ 23644276005339220L) |
									(*(ulong*)(s.m_uszBuffer + s.m_uPos + 6) ^ 18577627641282605L) |
									(*(ulong*)(s.m_uszBuffer + s.m_uPos + 10) ^ 21673766484770892L) |
									(*(ulong*)(s.m_uszBuffer + s.m_uPos + 14) ^ 20548016902504513L) |
									(*(uint*)(s.m_uszBuffer + s.m_uPos + 18) ^ 4653134)) != 0) s.ThrowXmlException("TEXT-TABLE-MAPPING");
								// '</' plus the 18-character name gives 20.
								s.m_uPos += 20;

								if (s.m_uszBuffer[s.m_uPos] == '>') s.m_uPos++;
								else s.ScanBeyondEndTag();
							} // if(bScannedEndTag)
						} // if(...)
						else break;
					} // while(true)

					// Frees unused capacity once the number of children is final.
					if (oDATA_PROTOTYPE_MAPPINGTEXT_TABLE_MAPPINGS.m_TEXT_TABLE_MAPPING != null)
						oDATA_PROTOTYPE_MAPPINGTEXT_TABLE_MAPPINGS.m_TEXT_TABLE_MAPPING.TrimExcess();

					s.m_uScanningDepth--;

					s.SkipWsComments();
				} // if(bScanEndTag)
				else
				{
					s.SkipWsComments();
				}
				return oDATA_PROTOTYPE_MAPPINGTEXT_TABLE_MAPPINGS;
			} // unchecked
		}
		#endregion
	}
}
