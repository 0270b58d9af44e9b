/*
 * Maps a SHORT-NAME-FRAGMENTS wrapper element to a list of SHORT_NAME_FRAGMENT children and back.
 * Writing emits the start tag, lets each non-null entry write itself under the child tag, then
 * closes. Reading loops over consecutive child start tags and delegates each one to
 * SHORT_NAME_FRAGMENT.ReadXmlContent. It consumes a child's end tag when that reader reports one.
 * During the loop the child tag name sits on the scanner's tag stack, and the pop after the loop
 * must stay paired with the push before it.
 */
using ValreRex.Xml.Dialects.File_SOMEIP_TP_CONFIGSHORT_NAME_FRAGMENTS;
using System;
using System.Xml.Serialization;

using System.Collections.Generic;
using System.Text;

namespace ValreRex.ASLL
{
	///<summary>ARXML: "SHORT-NAME-FRAGMENTS" with children "SHORT-NAME-FRAGMENT"</summary>
	public partial class SOMEIP_TP_CONFIGSHORT_NAME_FRAGMENTS
	{
		///<summary>ARXML: child "SHORT-NAME-FRAGMENT" with multiplicity *</summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

		///<summary>ARXML: child tag "SHORT-NAME-FRAGMENT" with multiplicity *</summary>
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get { return m_SHORT_NAME_FRAGMENT; }
			set { m_SHORT_NAME_FRAGMENT = value; }
		}

		///<summary>Create an XML string from this object into an XML stream writer.</summary>
		///<param name="sbXml">Writer into which the XML will be written.</param>
		///<param name="sTag">The tag to be used for this object.</param>
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, String sTag)
		{
			Project.ionCount();
			WriteXmlContent(sbXml, sTag);
		   sbXml.IonAppend ((char)13, (char)10);
		}

		internal void WriteXmlContent(ValreRex.Xml.Helper.XmlStreamWriter sbXml, String sTag)
		{
			// Only the wrapper's own tags are reserved here; each child reserves its own space
			// when it writes.
			int iEstimatedCharCount = 5 + sTag.Length;

			// Ensure capacity of StreamWriter for optimal performance.
			sbXml.IonWriteCount ((uint)iEstimatedCharCount);

		   sbXml.IonAppend ('<');
		   sbXml.IonAppend (sTag);
		   sbXml.IonAppend ('>', (char)13, (char)10);
			// A null list and null entries are both skipped and yield an empty wrapper. Reading
			// that back gives a null list, because the reader creates the list only on the first
			// child.
			if (m_SHORT_NAME_FRAGMENT != null)
				foreach (SHORT_NAME_FRAGMENT oEntry in m_SHORT_NAME_FRAGMENT)
					if (oEntry != null)
						oEntry.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");

		   sbXml.IonWriteEndTag (sTag);
		}


		///<summary>Create an object from XML string "SHORT-NAME-FRAGMENTS" with children "SHORT-NAME-FRAGMENT"</summary>
		///<param name="sXml">XML string that will be translated to object.</param>
		public static SOMEIP_TP_CONFIGSHORT_NAME_FRAGMENTS FromXml(String sXml)
		{
			Project.ionCount();
			using(global::Native.XmlStreamScanner _xmlstr = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag_local_1;
				return ReadXmlContent(_xmlstr, out bScanEndTag_local_1);
			}
		}

		#pragma warning disable 0219 // hide "assigned but not used" warnings
		internal static unsafe SOMEIP_TP_CONFIGSHORT_NAME_FRAGMENTS ReadXmlContent(global::Native.XmlStreamScanner xmlstr, out bool bScanEndTag_local_1)
		{
			SOMEIP_TP_CONFIGSHORT_NAME_FRAGMENTS obj_local_1 = new SOMEIP_TP_CONFIGSHORT_NAME_FRAGMENTS();
			bScanEndTag_local_1 = true;

			// '>' means the wrapper has a body. Otherwise IonSkipBeginTagRestAndEmptyEndTag
			// finishes the start tag, and its result says whether a body and end tag follow.
			if (xmlstr.IonCharsBegin[xmlstr.IonCharsIndex] == '>')
				++xmlstr.IonCharsIndex;
			else
			  bScanEndTag_local_1 = xmlstr.IonSkipBeginTagRestAndEmptyEndTag();

			if (bScanEndTag_local_1)
			{
				// The child tag name pushed here is removed again by the StackIndex decrement
				// after the loop.
				xmlstr.StackIndex++;
				xmlstr.StackBuffer[xmlstr.StackIndex] = "SHORT-NAME-FRAGMENT";

				while(true)
				{
					xmlstr.IonSkipWhiteSpaces ();
					// 21 chars cover '<', the 19-char child name and one char beyond, so every
					// read in the test below stays within ensured data.
					xmlstr.IonCharsReadEnsure (21);

					// Any other content, including the wrapper's own end tag, ends the loop and is
					// left unconsumed.
					if ((*(xmlstr.IonCharsBegin + (xmlstr.IonCharsIndex)) == '<' && *(ulong*)(xmlstr.IonCharsBegin + (xmlstr.IonCharsIndex + 1)) == 0x0052004F00480053UL && *(ulong*)(xmlstr.IonCharsBegin + (xmlstr.IonCharsIndex + 1 + 4)) == 0x0041004E002D0054UL && *(ulong*)(xmlstr.IonCharsBegin + (xmlstr.IonCharsIndex + 1 + 8)) == 0x0046002D0045004DUL && *(ulong*)(xmlstr.IonCharsBegin + (xmlstr.IonCharsIndex + 1 + 12)) == 0x004D004700410052UL && *(uint*)(xmlstr.IonCharsBegin + (xmlstr.IonCharsIndex + 1 + 16)) == 0x004E0045 && *(char*)(xmlstr.IonCharsBegin + (xmlstr.IonCharsIndex + 1 + 18)) == 'T' && xmlstr.IonCharsCompare (20)))
					{
						// Moves past '<' and the name (20 chars), so the child reader starts at
						// the child's attributes.
						xmlstr.IonCharsIndex += (int)20;

						if (obj_local_1.m_SHORT_NAME_FRAGMENT == null)
							obj_local_1.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();

						bool bScanEndTag_local_2;
						obj_local_1.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadXmlContent(xmlstr, out bScanEndTag_local_2));
						if (bScanEndTag_local_2)
						{
							// Fast path: when '</' and the child name follow directly, the index
							// moves 21 chars past them and a following '>' is consumed. Other
							// layouts go through IonSkipEndTag or IonSkipEndTagRestBeginTag.
							xmlstr.IonCharsReadEnsure (22);
							if ((*(uint*)(xmlstr.IonCharsBegin + (xmlstr.IonCharsIndex)) != 0x002F003C || *(ulong*)(xmlstr.IonCharsBegin + (xmlstr.IonCharsIndex + 2)) != 0x0052004F00480053UL || *(ulong*)(xmlstr.IonCharsBegin + (xmlstr.IonCharsIndex + 2 + 4)) != 0x0041004E002D0054UL || *(ulong*)(xmlstr.IonCharsBegin + (xmlstr.IonCharsIndex + 2 + 8)) != 0x0046002D0045004DUL || *(ulong*)(xmlstr.IonCharsBegin + (xmlstr.IonCharsIndex + 2 + 12)) != 0x004D004700410052UL || *(uint*)(xmlstr.IonCharsBegin + (xmlstr.IonCharsIndex + 2 + 16)) != 0x004E0045 || *(char*)(xmlstr.IonCharsBegin + (xmlstr.IonCharsIndex + 2 + 18)) != 'T'))
							xmlstr.IonSkipEndTag ("SHORT-NAME-FRAGMENT");
							xmlstr.IonCharsIndex += (int)21;
							if (*(xmlstr.IonCharsBegin + (xmlstr.IonCharsIndex)) == '>')
								++xmlstr.IonCharsIndex;
							else
								xmlstr.IonSkipEndTagRestBeginTag();
						}
						continue;
					}
					break;
				}

				// TrimExcess drops spare capacity once all children are added; a list that was
				// never created stays null.
				if (obj_local_1.m_SHORT_NAME_FRAGMENT != null)
					obj_local_1.m_SHORT_NAME_FRAGMENT.TrimExcess();

				xmlstr.StackIndex--;
				xmlstr.IonSkipWhiteSpaces ();
			}
			else
				xmlstr.IonSkipWhiteSpaces ();

			// The wrapper's end tag is not consumed here; bScanEndTag_local_1 tells the caller
			// whether one remains.
			return obj_local_1;
		}
		#pragma warning restore 0219 // restore "assigned but not used" warnings

		public SOMEIP_TP_CONFIGSHORT_NAME_FRAGMENTS()
		{
		}

	}

}
