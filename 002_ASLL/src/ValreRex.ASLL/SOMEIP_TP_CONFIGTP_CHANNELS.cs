/*
 * Maps a wrapper element holding zero or more SOMEIP-TP-CHANNEL children to a list of
 * SOMEIP_TP_CHANNEL objects and back. Writing emits the start tag, lets each non-null entry write
 * itself, then closes. Reading loops over consecutive child start tags, delegates each one to
 * SOMEIP_TP_CHANNEL.ReadXmlContent, and consumes the child's end tag when that reader reports one.
 * The child name stays pushed on the scanner's tag stack for the loop and is popped after it.
 * FromXml opens the scanner on the tag name "TP-CHANNELS".
 */
using ValreRex.Xml.Dialects.File_SOMEIP_TP_CONFIGTP_CHANNELS;
using System;
using System.Xml.Serialization;

using System.Collections.Generic;
using System.Text;

namespace ValreRex.ASLL
{
	///<summary>ARXML: "SOMEIP-TP-CONFIGTP-CHANNELS" with children "SOMEIP-TP-CHANNEL"</summary>
	public partial class SOMEIP_TP_CONFIGTP_CHANNELS
	{
		///<summary>ARXML: child "SOMEIP-TP-CHANNEL" with multiplicity *</summary>
		protected List<SOMEIP_TP_CHANNEL> m_SOMEIP_TP_CHANNEL;

		///<summary>ARXML: child tag "SOMEIP-TP-CHANNEL" with multiplicity *</summary>
		public List<SOMEIP_TP_CHANNEL> SOMEIP_TP_CHANNEL
		{
			get { return m_SOMEIP_TP_CHANNEL; }
			set { m_SOMEIP_TP_CHANNEL = value; }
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
			// Only the wrapper's own tags are reserved; each channel reserves its own space when
			// it writes.
			int iEstimatedCharCount = 5 + sTag.Length;

			// Ensure capacity of StreamWriter for optimal performance.
			sbXml.IonWriteCount ((uint)iEstimatedCharCount);

		   sbXml.IonAppend ('<');
		   sbXml.IonAppend (sTag);
		   sbXml.IonAppend ('>', (char)13, (char)10);
			// A null list and null entries are skipped, so both give an empty wrapper. Reading
			// that back yields a null list, since the list is created only for the first child.
			if (m_SOMEIP_TP_CHANNEL != null)
				foreach (SOMEIP_TP_CHANNEL oEntry in m_SOMEIP_TP_CHANNEL)
					if (oEntry != null)
						oEntry.ToXml(sbXml, "SOMEIP-TP-CHANNEL", "SOMEIP-TP-CHANNEL");

		   sbXml.IonWriteEndTag (sTag);
		}


		///<summary>Create an object from XML string "SOMEIP-TP-CONFIGTP-CHANNELS" with children "SOMEIP-TP-CHANNEL"</summary>
		///<param name="sXml">XML string that will be translated to object.</param>
		public static SOMEIP_TP_CONFIGTP_CHANNELS FromXml(String sXml)
		{
			Project.ionCount();
			using(global::Native.XmlStreamScanner _xmlstr = new global::Native.XmlStreamScanner(sXml, "TP-CHANNELS", false))
			{
				bool bScanEndTag_local_1;
				return ReadXmlContent(_xmlstr, out bScanEndTag_local_1);
			}
		}

		#pragma warning disable 0219 // hide "assigned but not used" warnings
		internal static unsafe SOMEIP_TP_CONFIGTP_CHANNELS ReadXmlContent(global::Native.XmlStreamScanner xmlstr, out bool bScanEndTag_local_1)
		{
			SOMEIP_TP_CONFIGTP_CHANNELS obj_local_1 = new SOMEIP_TP_CONFIGTP_CHANNELS();
			bScanEndTag_local_1 = true;

			// '>' means a body follows. Otherwise IonSkipBeginTagRestAndEmptyEndTag finishes the
			// start tag and reports whether a body and end tag follow.
			if (xmlstr.IonCharsBegin[xmlstr.IonCharsIndex] == '>')
				++xmlstr.IonCharsIndex;
			else
			  bScanEndTag_local_1 = xmlstr.IonSkipBeginTagRestAndEmptyEndTag();

			if (bScanEndTag_local_1)
			{
				// This push is undone by the StackIndex decrement after the loop, so the two must
				// stay paired.
				xmlstr.StackIndex++;
				xmlstr.StackBuffer[xmlstr.StackIndex] = "SOMEIP-TP-CHANNEL";

				while(true)
				{
					xmlstr.IonSkipWhiteSpaces ();
					// 19 chars cover '<', the 17-char child name and one char beyond, keeping the
					// reads in the test within ensured data.
					xmlstr.IonCharsReadEnsure (19);

					// Any content other than a child start tag, including the wrapper's end tag,
					// ends the loop unconsumed.
					if ((*(xmlstr.IonCharsBegin + (xmlstr.IonCharsIndex)) == '<' && *(ulong*)(xmlstr.IonCharsBegin + (xmlstr.IonCharsIndex + 1)) == 0x0045004D004F0053UL && *(ulong*)(xmlstr.IonCharsBegin + (xmlstr.IonCharsIndex + 1 + 4)) == 0x0054002D00500049UL && *(ulong*)(xmlstr.IonCharsBegin + (xmlstr.IonCharsIndex + 1 + 8)) == 0x00480043002D0050UL && *(ulong*)(xmlstr.IonCharsBegin + (xmlstr.IonCharsIndex + 1 + 12)) == 0x0045004E004E0041UL && *(char*)(xmlstr.IonCharsBegin + (xmlstr.IonCharsIndex + 1 + 16)) == 'L' && xmlstr.IonCharsCompare (18)))
					{
						// Moves past '<' and the name (18 chars), so the child reader starts at
						// the child's attributes.
						xmlstr.IonCharsIndex += (int)18;

						if (obj_local_1.m_SOMEIP_TP_CHANNEL == null)
							obj_local_1.m_SOMEIP_TP_CHANNEL = new List<SOMEIP_TP_CHANNEL>();

						bool bScanEndTag_local_2;
						obj_local_1.m_SOMEIP_TP_CHANNEL.Add(ValreRex.ASLL.SOMEIP_TP_CHANNEL.ReadXmlContent(xmlstr, out bScanEndTag_local_2));
						if (bScanEndTag_local_2)
						{
							// Fast path: when '</' and the child name follow directly, the index
							// moves 19 chars past them and a following '>' is consumed. Other
							// layouts go through IonSkipEndTag or IonSkipEndTagRestBeginTag.
							xmlstr.IonCharsReadEnsure (20);
							if ((*(uint*)(xmlstr.IonCharsBegin + (xmlstr.IonCharsIndex)) != 0x002F003C || *(ulong*)(xmlstr.IonCharsBegin + (xmlstr.IonCharsIndex + 2)) != 0x0045004D004F0053UL || *(ulong*)(xmlstr.IonCharsBegin + (xmlstr.IonCharsIndex + 2 + 4)) != 0x0054002D00500049UL || *(ulong*)(xmlstr.IonCharsBegin + (xmlstr.IonCharsIndex + 2 + 8)) != 0x00480043002D0050UL || *(ulong*)(xmlstr.IonCharsBegin + (xmlstr.IonCharsIndex + 2 + 12)) != 0x0045004E004E0041UL || *(char*)(xmlstr.IonCharsBegin + (xmlstr.IonCharsIndex + 2 + 16)) != 'L'))
							xmlstr.IonSkipEndTag ("SOMEIP-TP-CHANNEL");
							xmlstr.IonCharsIndex += (int)19;
							if (*(xmlstr.IonCharsBegin + (xmlstr.IonCharsIndex)) == '>')
								++xmlstr.IonCharsIndex;
							else
								xmlstr.IonSkipEndTagRestBeginTag();
						}
						continue;
					}
					break;
				}

				// Spare capacity is trimmed after all children are read; a list that was never
				// created stays null.
				if (obj_local_1.m_SOMEIP_TP_CHANNEL != null)
					obj_local_1.m_SOMEIP_TP_CHANNEL.TrimExcess();

				xmlstr.StackIndex--;
				xmlstr.IonSkipWhiteSpaces ();
			}
			else
				xmlstr.IonSkipWhiteSpaces ();

			// The wrapper's end tag is left for the caller, as bScanEndTag_local_1 reports.
			return obj_local_1;
		}
		#pragma warning restore 0219 // restore "assigned but not used" warnings

		public SOMEIP_TP_CONFIGTP_CHANNELS()
		{
		}

	}

}
