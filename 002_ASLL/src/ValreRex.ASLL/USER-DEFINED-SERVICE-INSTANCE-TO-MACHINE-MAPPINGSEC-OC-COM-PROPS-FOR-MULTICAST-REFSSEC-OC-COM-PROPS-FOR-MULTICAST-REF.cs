/*
 * Converts an XML element holding repeated child records to and from an object with a list of
 * those children. WriteXml writes the start tag, then each non-null child through the child type's
 * ToXml, then the end tag, and the public ToXml adds a line break after it. Parsing runs through
 * the internal FromXml, which reads the scanner's UTF-16 buffer by pointer, matches child start
 * and end tags against fixed constants, and hands each child body to the child type's FromXml. The
 * scanner's cursor dwDataPtr, m_dwRefDepth and m_ssRefTag are shared with those nested calls and
 * advanced in place.
 */
using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSEC_OC_COM_PROPS_FOR_MULTICAST_REFSSEC_OC_COM_PROPS_FOR_MULTICAST_REF_Dashed;
#region Using Directives

using System;
using System.Collections.Generic;
using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;

#endregion Using Directives

#region CodingStyle

//CodingStyleID: 1000
//CodingStyleDescr: ValreRex Coding Style with implicit properties
//CodingStyleUseImplicitProperties: True
//CodingStyleUseEarlyNulling: False
//CodingStyleUseExceptionWithArgs: True
//CodingStyleUseBadUsageException: False
//CodingStyleTabSize: 3
//CodingStyleIndentationSize: 3
//CodingStyleUseRegionForOverrides: True
//CodingStyleDesignnamespaceTag: ASLL

#endregion

namespace ValreRex.ASLL
{
	public partial class USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSEC_OC_COM_PROPS_FOR_MULTICAST_REFS
	{
		protected List<USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSEC_OC_COM_PROPS_FOR_MULTICAST_REFSSEC_OC_COM_PROPS_FOR_MULTICAST_REF> m_SEC_OC_COM_PROPS_FOR_MULTICAST_REF;
		/// <summary>
		/// Hands out the field itself, so callers that edit the returned list change what WriteXml
		/// will emit.
		/// </summary>
		public List<USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSEC_OC_COM_PROPS_FOR_MULTICAST_REFSSEC_OC_COM_PROPS_FOR_MULTICAST_REF> SEC_OC_COM_PROPS_FOR_MULTICAST_REF
		{
			set{ m_SEC_OC_COM_PROPS_FOR_MULTICAST_REF = value; }
			get{ return m_SEC_OC_COM_PROPS_FOR_MULTICAST_REF; }
		}

		public void ToXml(XmlStreamWriter sbXml, String sTag)
		{
			ApiGuard.TryHandleInjector();
			WriteXml(sbXml, sTag);
			sbXml.ToXml('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, String sTag)
		{
			// Reserves buffer space for the opening tag up front: five plus the tag length.
			Int32 iByteCnt  =5 + sTag.Length//<SEC-OC-COM-PROPS-FOR-MULTICAST-REFS>
								;

			sbXml.AssertBytes((UInt32)iByteCnt);

			sbXml.ToXml('<');
			sbXml.ToXml(sTag);
			sbXml.ToXml('>', '\r', '\n');
			// A null list still produces an empty element, and null entries are skipped, so a
			// round trip drops them.
			if(m_SEC_OC_COM_PROPS_FOR_MULTICAST_REF != null)
				foreach(USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSEC_OC_COM_PROPS_FOR_MULTICAST_REFSSEC_OC_COM_PROPS_FOR_MULTICAST_REF sMainTag in m_SEC_OC_COM_PROPS_FOR_MULTICAST_REF)
				{
					if (sMainTag != null)
						sMainTag.ToXml(sbXml, "SEC-OC-COM-PROPS-FOR-MULTICAST-REF", "USER-DEFINED-SERVICE-INSTANCE-TO-MACHINE-MAPPINGSEC-OC-COM-PROPS-FOR-MULTICAST-REFSSEC-OC-COM-PROPS-FOR-MULTICAST-REF");
				}

			sbXml.ToXmlEndTag(sTag);
		}

		public static USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSEC_OC_COM_PROPS_FOR_MULTICAST_REFS FromXml(string sXml)
		{
			ApiGuard.TryHandleInjector();

			// The scanner is disposed when parsing returns or throws, and the end-tag flag from
			// the inner overload is discarded.
			using (XmlStreamScanner s = new XmlStreamScanner(sXml, "SEC-OC-COM-PROPS-FOR-MULTICAST-REFS", false))
			{
				bool bScanEndTag;
				return USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSEC_OC_COM_PROPS_FOR_MULTICAST_REFS.FromXml(s, out bScanEndTag);
			}
		}//FromXml()

		internal static unsafe USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSEC_OC_COM_PROPS_FOR_MULTICAST_REFS FromXml(XmlStreamScanner s, out bool bScanEndTag)
		{
			USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSEC_OC_COM_PROPS_FOR_MULTICAST_REFS r = new USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSEC_OC_COM_PROPS_FOR_MULTICAST_REFS();

			bScanEndTag = true;
			// Reads the 16-bit code unit at the cursor; each character takes two bytes, so the
			// offset is dwDataPtr * 2. On a match the cursor steps over it and bScanEndTag stays
			// true; otherwise GetNextStartTagEnd supplies the flag, and false skips all child
			// parsing.
			if (*(ushort*)(s.pByteArray + s.dwDataPtr * 2) == 0x3e)
			{
				s.dwDataPtr++;
			}
			else
			{
				bScanEndTag =	s.GetNextStartTagEnd();
			}

			if (bScanEndTag == true)
			{
				// Pushes the child tag name one level deeper; the decrement after the loop must
				// pair with this push.
				s.m_dwRefDepth++;
				s.m_ssRefTag[s.m_dwRefDepth] = "SEC-OC-COM-PROPS-FOR-MULTICAST-REF";

				while(true)
				{
					s.GetNext();
					s.AssertBytes(36);
					// Each difference is zero only when the units equal the constant, so the OR is
					// zero only on a full match over 35 units; any mismatch, or too few bytes,
					// ends the loop.
					if (*(ushort*)(s.pByteArray + s.dwDataPtr * 2) != 0x3c || *(ushort*)(s.pByteArray + (s.dwDataPtr + 1) * 2) != 0x53 || (*(ulong*)(s.pByteArray + (s.dwDataPtr + 1) * 2) - 0x002d004300450053uL | *(ulong*)(s.pByteArray + (s.dwDataPtr + 5) * 2) - 0x0043002d0043004fuL | *(ulong*)(s.pByteArray + (s.dwDataPtr + 9) * 2) - 0x0050002d004d004fuL | *(ulong*)(s.pByteArray + (s.dwDataPtr + 13) * 2) - 0x00530050004f0052uL | *(ulong*)(s.pByteArray + (s.dwDataPtr + 17) * 2) - 0x0052004f0046002duL | *(ulong*)(s.pByteArray + (s.dwDataPtr + 21) * 2) - 0x004c0055004d002duL | *(ulong*)(s.pByteArray + (s.dwDataPtr + 25) * 2) - 0x0041004300490054uL | *(ulong*)(s.pByteArray + (s.dwDataPtr + 29) * 2) - 0x0052002d00540053uL | *(uint*)(s.pByteArray + (s.dwDataPtr + 33) * 2) - 0x00460045u) != 0uL || !s.AreBytesAvailable(35))
						break;
					// Skips one character plus the 34-character child name.
					s.dwDataPtr += 35;
					// The list is created only for the first child, so an element without children
					// leaves the property null.
					if(r.m_SEC_OC_COM_PROPS_FOR_MULTICAST_REF == null)
						r.m_SEC_OC_COM_PROPS_FOR_MULTICAST_REF = new List<USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSEC_OC_COM_PROPS_FOR_MULTICAST_REFSSEC_OC_COM_PROPS_FOR_MULTICAST_REF>();

					bool bScanChildEndTag;
					r.m_SEC_OC_COM_PROPS_FOR_MULTICAST_REF.Add(USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSEC_OC_COM_PROPS_FOR_MULTICAST_REFSSEC_OC_COM_PROPS_FOR_MULTICAST_REF.FromXml(s, out bScanChildEndTag));


					// When the child's closing tag must still be read, the code checks it against
					// constants and reports a mismatch with the child name before skipping it.
					if (bScanChildEndTag == true)
					{
						s.AssertBytes(37);
						if ((*(uint*)(s.pByteArray + s.dwDataPtr * 2) - 0x002f003cu | *(ulong*)(s.pByteArray + (s.dwDataPtr + 2) * 2) - 0x002d004300450053uL | *(ulong*)(s.pByteArray + (s.dwDataPtr + 6) * 2) - 0x0043002d0043004fuL | *(ulong*)(s.pByteArray + (s.dwDataPtr + 10) * 2) - 0x0050002d004d004fuL | *(ulong*)(s.pByteArray + (s.dwDataPtr + 14) * 2) - 0x00530050004f0052uL | *(ulong*)(s.pByteArray + (s.dwDataPtr + 18) * 2) - 0x0052004f0046002duL | *(ulong*)(s.pByteArray + (s.dwDataPtr + 22) * 2) - 0x004c0055004d002duL | *(ulong*)(s.pByteArray + (s.dwDataPtr + 26) * 2) - 0x0041004300490054uL | *(ulong*)(s.pByteArray + (s.dwDataPtr + 30) * 2) - 0x0052002d00540053uL | *(uint*)(s.pByteArray + (s.dwDataPtr + 34) * 2) - 0x00460045u) != 0uL)
							s.ReportEndTag("SEC-OC-COM-PROPS-FOR-MULTICAST-REF");

						// Skips two characters plus the 34-character name, then either steps over
						// one more matching unit or lets SkipEndTagRest consume the remainder.
						s.dwDataPtr += 36;
						if (*(ushort*)(s.pByteArray + s.dwDataPtr * 2) == 0x3e)
						{
							s.dwDataPtr++;
						}
						else
						{
							s.SkipEndTagRest();
						}
					}
				}//while(true)

				if (r.m_SEC_OC_COM_PROPS_FOR_MULTICAST_REF != null)
					r.m_SEC_OC_COM_PROPS_FOR_MULTICAST_REF.TrimExcess();

				s.m_dwRefDepth--;
				// Moves the scanner past this element's own end.
				s.GetNext();
			}
			else
				s.GetNext();

			return r;
		}
	}//USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSEC_OC_COM_PROPS_FOR_MULTICAST_REFS
}//ValreRex.ASLL
