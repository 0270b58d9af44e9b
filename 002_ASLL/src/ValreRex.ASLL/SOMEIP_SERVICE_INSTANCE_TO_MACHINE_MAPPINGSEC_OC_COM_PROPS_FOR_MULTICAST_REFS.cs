/*
 * Serializes and parses a container element that holds a list of multicast reference children,
 * delegating each child to the child class's own ToXml and FromXmlInternal. ToXml writes the open
 * tag, each non-null child and the close tag, so null entries are dropped. FromXml builds a
 * scanner over the string, and FromXmlInternal reads from it by advancing s.m_iBuffer over raw
 * UTF-16 characters. FromXmlInternal pushes the child name onto the scanner's depth stack while it
 * loops over children and pops it afterwards. A container with no body, or no children, leaves the
 * list null rather than empty.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSEC_OC_COM_PROPS_FOR_MULTICAST_REFS;
using System.Collections.Generic;

using global::ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	#region Serializer Implementation

	/// <summary />
	public  partial class SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSEC_OC_COM_PROPS_FOR_MULTICAST_REFS
	{
		#region Accessors
		/// <summary />
		protected List<SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSEC_OC_COM_PROPS_FOR_MULTICAST_REFSSEC_OC_COM_PROPS_FOR_MULTICAST_REF> m_SEC_OC_COM_PROPS_FOR_MULTICAST_REF;

		/// <summary />
		public  List<SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSEC_OC_COM_PROPS_FOR_MULTICAST_REFSSEC_OC_COM_PROPS_FOR_MULTICAST_REF> SEC_OC_COM_PROPS_FOR_MULTICAST_REF
		{
			get { return m_SEC_OC_COM_PROPS_FOR_MULTICAST_REF; }
			set { m_SEC_OC_COM_PROPS_FOR_MULTICAST_REF = value; }
		}

		#endregion

		#region Serializer
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			#region PerformanceCheck
			// The require() check runs before anything is written, so a failing check leaves the
			// writer untouched.
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			#endregion

			this.ToXmlInternal(sbXml, sTag);
			sbXml.WriteChar('\r', '\n');
			return;
		}

		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room for the open tag from the tag length, for example 6 characters for a
			// one-character tag; children reserve their own space.
			int iCapacity = 5 + sTag.Length;
			sbXml.Reserve(unchecked((uint) iCapacity));
			sbXml.WriteChar('<');
			sbXml.WriteString(sTag);
			sbXml.WriteChar('>', '\r', '\n');
			if (null != m_SEC_OC_COM_PROPS_FOR_MULTICAST_REF)
			{
				foreach (SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSEC_OC_COM_PROPS_FOR_MULTICAST_REFSSEC_OC_COM_PROPS_FOR_MULTICAST_REF __iter1 in m_SEC_OC_COM_PROPS_FOR_MULTICAST_REF)
				{
					if (null != __iter1)
					{
						// The type name passed here equals the one the child compares against, so
						// no xsi:type attribute is written for children.
						__iter1.ToXml(sbXml, "SEC-OC-COM-PROPS-FOR-MULTICAST-REF", "SOMEIP-SERVICE-INSTANCE-TO-MACHINE-MAPPINGSEC-OC-COM-PROPS-FOR-MULTICAST-REFSSEC-OC-COM-PROPS-FOR-MULTICAST-REF");
					}
				}
			}
			sbXml.WriteEndElement(sTag);
			return;
		}

		/// <summary />
		public static  SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSEC_OC_COM_PROPS_FOR_MULTICAST_REFS FromXml(string sXml)
		{
			#region PerformanceCheck
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			#endregion

			using (XmlScanner s = new XmlScanner(sXml,"SEC-OC-COM-PROPS-FOR-MULTICAST-REFS",false))
			{
				bool bScanEndTagInternal;
				return FromXmlInternal(s,out bScanEndTagInternal);
			}
		}

		internal static unsafe SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSEC_OC_COM_PROPS_FOR_MULTICAST_REFS FromXmlInternal(XmlScanner s, out bool bScanEndTag)
		{
			SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSEC_OC_COM_PROPS_FOR_MULTICAST_REFS me = new SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSEC_OC_COM_PROPS_FOR_MULTICAST_REFS();

			#region Parsing EndTag
			bScanEndTag = true;
			// A '>' right after the name closes the start tag directly; otherwise
			// ScanContainerStartTagEndInternal decides whether a body follows, and false skips the
			// child loop.
			if ('>' == *(char*) ( s.m_pXml + s.m_iBuffer))
			{
				s.m_iBuffer++;
			}
			else
			{
				bScanEndTag = s.ScanContainerStartTagEndInternal();
			}
			#endregion
			if (bScanEndTag)
			{
				// The depth entry must name the expected child while the loop runs and is popped
				// again after the loop.
				s.m_iElementDepth++;
				s.m_aDepthElement[s.m_iElementDepth] = "SEC-OC-COM-PROPS-FOR-MULTICAST-REF";
				#region Parsing SEC-OC-COM-PROPS-FOR-MULTICAST-REF
				for (;;)
				{
					// Skip Whitespace:
					s.SkipWhitespace();
					// Ensures 36 characters: '<', a 34-character name, and one more for the
					// IsNameEnd check at offset 35.
					s.EnsureLength(36);
					// Any tag other than the expected child, including the container's own end
					// tag, ends the loop; the packed 64-bit differences are OR-ed so one zero test
					// checks every character.
					if (('<' != *(char*) ( s.m_pXml + s.m_iBuffer)) 
					|| ('S' != *(char*) ( s.m_pXml + s.m_iBuffer + 1)) 
					|| (((((((((((*(long*) (s.m_pXml + s.m_iBuffer + 1)) - 0x2D004300450053L) 
					| ((*(long*) (s.m_pXml + s.m_iBuffer + 5)) - 0x43002D0043004FL)) | 
					((*(long*) (s.m_pXml + s.m_iBuffer + 9)) - 0x50002D004D004FL)) | 
					((*(long*) (s.m_pXml + s.m_iBuffer + 13)) - 0x530050004F0052L)) | 
					((*(long*) (s.m_pXml + s.m_iBuffer + 17)) - 0x52004F0046002DL)) | 
					((*(long*) (s.m_pXml + s.m_iBuffer + 21)) - 0x4C0055004D002DL)) | 
					((*(long*) (s.m_pXml + s.m_iBuffer + 25)) - 0x41004300490054L)) | 
					((*(long*) (s.m_pXml + s.m_iBuffer + 29)) - 0x52002D00540053L)) | 
					((long) ((*(uint*) (s.m_pXml + s.m_iBuffer + 33)) - 0x460045u))) != 0)
					|| !s.IsNameEnd(35))
					{
						break; // Reached the end-tag
					}
					// Skips '<' plus the 34-character name, leaving the scanner on the child's
					// attributes.
					s.m_iBuffer += 35;
					if (null == me.m_SEC_OC_COM_PROPS_FOR_MULTICAST_REF)
					{
						me.m_SEC_OC_COM_PROPS_FOR_MULTICAST_REF = new List<SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSEC_OC_COM_PROPS_FOR_MULTICAST_REFSSEC_OC_COM_PROPS_FOR_MULTICAST_REF>();
					}
					bool bScanEndTagFORINTERNAL;
					me.m_SEC_OC_COM_PROPS_FOR_MULTICAST_REF.Add(SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSEC_OC_COM_PROPS_FOR_MULTICAST_REFSSEC_OC_COM_PROPS_FOR_MULTICAST_REF.FromXmlInternal(s,out bScanEndTagFORINTERNAL));
					// When the child reports a body, its closing tag must follow and a name
					// mismatch raises through ExceptionEqualChars.
					if (bScanEndTagFORINTERNAL)
					{
						s.EnsureLength(37);
						if ((((((((((((long) ((*(uint*) (s.m_pXml + s.m_iBuffer)) - 0x2F003Cu)) 
						| ((*(long*) (s.m_pXml + s.m_iBuffer + 2)) - 0x2D004300450053L)) | 
						((*(long*) (s.m_pXml + s.m_iBuffer + 6)) - 0x43002D0043004FL)) | 
						((*(long*) (s.m_pXml + s.m_iBuffer + 10)) - 0x50002D004D004FL)) | 
						((*(long*) (s.m_pXml + s.m_iBuffer + 14)) - 0x530050004F0052L)) | 
						((*(long*) (s.m_pXml + s.m_iBuffer + 18)) - 0x52004F0046002DL)) | 
						((*(long*) (s.m_pXml + s.m_iBuffer + 22)) - 0x4C0055004D002DL)) | 
						((*(long*) (s.m_pXml + s.m_iBuffer + 26)) - 0x41004300490054L)) | 
						((*(long*) (s.m_pXml + s.m_iBuffer + 30)) - 0x52002D00540053L)) | 
						((long) ((*(uint*) (s.m_pXml + s.m_iBuffer + 34)) - 0x460045u))) != 0)
						{
							s.ExceptionEqualChars("SEC-OC-COM-PROPS-FOR-MULTICAST-REF");
						}
						// Skips "</" plus the 34-character name; the 37 ensured characters also
						// cover the '>' read next.
						s.m_iBuffer += 36;
						if ('>' == *(char*) ( s.m_pXml + s.m_iBuffer))
						{
							s.m_iBuffer++;
						}
						else
						{
							s.ScanEndTagEndInternal();
						}
					}

				}
				if (null != me.m_SEC_OC_COM_PROPS_FOR_MULTICAST_REF)
				{
					// Drops spare list capacity once all children are read.
					me.m_SEC_OC_COM_PROPS_FOR_MULTICAST_REF.TrimExcess();
				}
				#endregion
				s.m_iElementDepth--;
				// Skip Whitespace:
				s.SkipWhitespace();
			}
			else
			{
				// Skip Whitespace:
				s.SkipWhitespace();
			}

			return me;
		}
		#endregion
	}

	#endregion
}
