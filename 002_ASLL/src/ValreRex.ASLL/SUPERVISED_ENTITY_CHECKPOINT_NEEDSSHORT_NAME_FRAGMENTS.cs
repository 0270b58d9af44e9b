/*
 * Holds a list of SHORT-NAME-FRAGMENT elements and converts it to and from an XML wrapper element
 * with no attributes. Writing emits every non-null list entry between the wrapper's start and end
 * tags. Parsing consumes consecutive SHORT-NAME-FRAGMENT children until the first non-matching
 * element and hands each one to SHORT_NAME_FRAGMENT.__FromXml. A null list and an empty one both
 * write an empty wrapper, and parsing an empty wrapper leaves the list null.
 */
using ValreRex.Xml.Dialects.File_SUPERVISED_ENTITY_CHECKPOINT_NEEDSSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
	public partial class SUPERVISED_ENTITY_CHECKPOINT_NEEDSSHORT_NAME_FRAGMENTS
	{
		#region Members

		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		#endregion Members

		#region Properties

		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get => m_SHORT_NAME_FRAGMENT; set => m_SHORT_NAME_FRAGMENT = value; }
		#endregion Properties

		#region --- Public methods ---

		/// <summary>
		/// Writes the wrapper and then a line break after its end tag.
		/// </summary>
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			ValreRex.Toolbox.DevTools.oop.AddToCallstack();
			this.__ToXmlBase(sbXml, sTag);
			sbXml.__Add('\r', '\n');
		}

		#endregion


		internal void __ToXmlBase(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			Int32 nLen =
					5 + sTag.Length;

			sbXml.__Reserve((UInt32)nLen);
			sbXml.__Add('<');
			sbXml.__Add(sTag);
			sbXml.__Add('>', '\r', '\n');
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT value in m_SHORT_NAME_FRAGMENT)
				{
					// Null entries in the list are skipped, so they are lost on a round trip.
					if (value != null)
						value.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
				}
			}
			sbXml.__AddEndTag(sTag);
		}

		public static SUPERVISED_ENTITY_CHECKPOINT_NEEDSSHORT_NAME_FRAGMENTS FromXml(String sXml)
		{
			ValreRex.Toolbox.DevTools.oop.AddToCallstack();
			using (var s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
				return
				// SHORT-NAME-FRAGMENT
					__FromXml(s, out Boolean bScanEndTag);
		}

		/// <summary>
		/// The wrapper has no attributes to read, so parsing goes straight to the end of the start
		/// tag. bScanEndTag tells the caller whether a closing wrapper tag must still be matched.
		/// </summary>
		internal static SUPERVISED_ENTITY_CHECKPOINT_NEEDSSHORT_NAME_FRAGMENTS __FromXml(global::Native.XmlStreamScanner s, out Boolean bScanEndTag)
		{
			SUPERVISED_ENTITY_CHECKPOINT_NEEDSSHORT_NAME_FRAGMENTS supervised_entity_checkpoint_needsshort_name_fragments = new SUPERVISED_ENTITY_CHECKPOINT_NEEDSSHORT_NAME_FRAGMENTS();

			unsafe
			{
				bScanEndTag = true;

				// A plain '>' means children may follow. Otherwise __ScanStartTagEnd decides
				// whether the element has content.
				if ((ushort)*(UInt32*)(s.__pszCur + s.__nIndex) == '>')
					s.__nIndex++;
				else
					bScanEndTag = s.__ScanStartTagEnd();

				if (bScanEndTag)
				{
					// The name stays pushed for the whole loop because every iteration looks for
					// the same child element.
					s.__nLevel++;
					s.__names[s.__nLevel] = "SHORT-NAME-FRAGMENT";
					while (true)
					{
						s.__StoreLocation();
						s.__EnsureBuffer(21);
						// The loop ends at the first position that is not '<' followed by the
						// 19-character name and a name end at offset 20. This includes the
						// wrapper's own closing tag.
						if ((ushort)*(UInt32*)(s.__pszCur + s.__nIndex) != '<' || (ushort)*(UInt32*)(s.__pszCur + s.__nIndex + 1) != 'S' || ((long)*((Int64*)((Byte*)s.__pszCur + (s.__nIndex + 1) * 2)) - 23081287397408851) != 0 || ((long)*((Int64*)((Byte*)s.__pszCur + (s.__nIndex + 5) * 2)) - 18296208496590932) != 0 || ((long)*((Int64*)((Byte*)s.__pszCur + (s.__nIndex + 9) * 2)) - 19703441647796301) != 0 || ((long)*((Int64*)((Byte*)s.__pszCur + (s.__nIndex + 13) * 2)) - 21673878153658450) != 0 || ((int)*(UInt32*)(s.__pszCur + s.__nIndex + 17) - 5111877) != 0 || ((int)*(UInt16*)(s.__pszCur + s.__nIndex + 19) - 84) != 0 || !s.__IsNameEnd((UInt32)20)) // "<SHORT-NAME-FRAGMENT" "SHORT-NAME-FRAGMENT"
							break;
						s.__nIndex += 20;
						// The list is created only when the first fragment is found, so a wrapper
						// without fragments parses to a null list.
						if (supervised_entity_checkpoint_needsshort_name_fragments.m_SHORT_NAME_FRAGMENT == null)
							supervised_entity_checkpoint_needsshort_name_fragments.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();

						supervised_entity_checkpoint_needsshort_name_fragments.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.__FromXml(s, out Boolean bScanEndTag_));
						if (bScanEndTag_)
						{
							s.__EnsureBuffer(22);
							// The mismatch terms are ORed, so any difference throws. "</" plus the
							// 19-character name spans 21 characters, and the buffer of 22 also
							// covers a following '>'.
							if (((int)*(UInt32*)(s.__pszCur + s.__nIndex) - 3080252 | (long)*((Int64*)((Byte*)s.__pszCur + (s.__nIndex + 2) * 2)) - 23081287397408851 | (long)*((Int64*)((Byte*)s.__pszCur + (s.__nIndex + 6) * 2)) - 18296208496590932 | (long)*((Int64*)((Byte*)s.__pszCur + (s.__nIndex + 10) * 2)) - 19703441647796301 | (long)*((Int64*)((Byte*)s.__pszCur + (s.__nIndex + 14) * 2)) - 21673878153658450 | (int)*(UInt32*)(s.__pszCur + s.__nIndex + 18) - 5111877 | (int)*(UInt16*)(s.__pszCur + s.__nIndex + 20) - 84) != 0) // "SHORT-NAME-FRAGMENT"
								s.__ThrowEndTagExpected("SHORT-NAME-FRAGMENT");

							s.__nIndex += 21;

							if ((ushort)*(UInt32*)(s.__pszCur + s.__nIndex) == '>')
								s.__nIndex++;
							else
								s.__ScanEndTagEnd();
						}
					}
					// This releases spare capacity left over from the Add calls once the element
					// count is final.
					if (supervised_entity_checkpoint_needsshort_name_fragments.m_SHORT_NAME_FRAGMENT != null)
						supervised_entity_checkpoint_needsshort_name_fragments.m_SHORT_NAME_FRAGMENT.TrimExcess();
					s.__nLevel--;

					s.__StoreLocation();
				}
				else
					s.__StoreLocation();
			}
			return supervised_entity_checkpoint_needsshort_name_fragments;
		}


	}
}
