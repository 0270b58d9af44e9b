/*
 * Reads and writes a container element that holds a list of
 * SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG children. ToXml writes the start tag, then each
 * non-null child through the child's own ToXml with a fixed tag, then the end tag. FromXml wraps a
 * string in a scanner, and __FromXml walks it. It repeatedly matches a child start tag, hands the
 * scanner to the child's __FromXml, and then checks and consumes that child's end tag. All nested
 * __FromXml calls share and advance one scanner, including its character index and element stack,
 * so each call expects the scanner to sit just past its own tag name.
 */
using DML_Scan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DDS_REQUIRED_SERVICE_INSTANCESECURE_COM_CONFIGS;
using System;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class DDS_REQUIRED_SERVICE_INSTANCESECURE_COM_CONFIGS
	{


		/// <summary>
		/// Stays null until the first child is parsed. A null list and an empty list both write no
		/// children.
		/// </summary>
		protected System.Collections.Generic.List<SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG> m_SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG ;

		public System.Collections.Generic.List<SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG> SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG
		{
			get{return m_SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG;}
			set{m_SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG = value;}
		}


		/// <summary>
		/// Public entry point that counts the call and writes the element. It then adds a line
		/// break after the end tag, which __FromXml callers that nest this element do not get.
		/// </summary>
		public void	ToXml (XmlStreamWriter sbXml, string sTag)
		{
			InstrumentZone.CountCall();
			this.__ToXml(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}


		internal void __ToXml (XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room for the start tag and its line break before appending. For a tag of 18
			// characters, this reserves 5 + 18 = 23.
			sbXml.CheckIncrement((uint)(5 + sTag.Length));
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if(m_SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG != null)
			{
				foreach(SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG t in m_SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG)
				{
					// Null entries are skipped, so they are dropped when the list is written and
					// read back.
					if(t != null)
					{
						t.ToXml(sbXml, "SERVICE-INTERFACE-ELEMENT-SECURE-COM-CONFIG", "SERVICE-INTERFACE-ELEMENT-SECURE-COM-CONFIG");
					}
				}
			}
			sbXml.AppendEndTag(sTag);
		}


		public static DDS_REQUIRED_SERVICE_INSTANCESECURE_COM_CONFIGS FromXml (string sXml)
		{
			InstrumentZone.CountCall();
			// The scanner is created for a root of the given tag name and disposed when parsing
			// ends. The end-tag flag is discarded because the caller has no enclosing element.
			using (DML_Scan dml = new DML_Scan(sXml, "SECURE-COM-CONFIGS", false))
			{
				return __FromXml(dml, out _);
			}
		}


		internal unsafe static DDS_REQUIRED_SERVICE_INSTANCESECURE_COM_CONFIGS __FromXml (DML_Scan dml, out bool bScanEndTag)
		{
			DDS_REQUIRED_SERVICE_INSTANCESECURE_COM_CONFIGS obj = new DDS_REQUIRED_SERVICE_INSTANCESECURE_COM_CONFIGS();


			bScanEndTag = true;
			// Reads the UTF-16 unit at the current index straight from the aligned buffer. If
			// CheckStartTagEnd returns false, there is no body to scan, and only whitespace is
			// skipped.
			if ((*(ushort*)(dml.m_pAllignedData + dml.m_nCharIndex * sizeof(ushort))) == '>')
			{
				dml.m_nCharIndex += 1;
			}
			else
			{
				// unexpected format
				bScanEndTag = dml.CheckStartTagEnd();
			}
			if (bScanEndTag)
			{
				// Pushes the expected child name onto the scanner's element stack for the whole
				// loop. It must be popped again after the loop so the stack stays balanced for the
				// caller.
				dml.m_nEcIndex += 1;
				dml.m_stackEc[dml.m_nEcIndex] = "SERVICE-INTERFACE-ELEMENT-SECURE-COM-CONFIG";
				while (true)
				{
					dml.SkipWhiteChars();
					// The comparisons below read up to offset 43, so 45 remaining characters are
					// requested first.
					dml.CheckRemainingLength(45);
					// A cheap test of the first two characters runs before the wide loads. Each
					// 8-, 4- or 2-byte load is subtracted from its constant, and the differences
					// are ORed together. The result is zero only when every chunk matches, and
					// StartsWith(44) then gives the final confirmation.
					if ((((*(ushort*)(dml.m_pAllignedData + dml.m_nCharIndex * sizeof(ushort))) == '<') && ((*(ushort*)(dml.m_pAllignedData + (dml.m_nCharIndex + 1) * sizeof(ushort))) == 'S') && ((*(Int64*)(dml.m_pAllignedData + (dml.m_nCharIndex + 1) * sizeof(ushort))) - 24207200188956755L |
																																												  (*(Int64*)(dml.m_pAllignedData + (dml.m_nCharIndex + 5) * sizeof(ushort))) - 12666670309113929L |
																																												  (*(Int64*)(dml.m_pAllignedData + (dml.m_nCharIndex + 9) * sizeof(ushort))) - 19422134175400009L |
																																												  (*(Int64*)(dml.m_pAllignedData + (dml.m_nCharIndex + 13) * sizeof(ushort))) - 18859102617075794L |
																																												  (*(Int64*)(dml.m_pAllignedData + (dml.m_nCharIndex + 17) * sizeof(ushort))) - 21392394585702469L |
																																												  (*(Int64*)(dml.m_pAllignedData + (dml.m_nCharIndex + 21) * sizeof(ushort))) - 21955344541220933L |
																																												  (*(Int64*)(dml.m_pAllignedData + (dml.m_nCharIndex + 25) * sizeof(ushort))) - 19422129878270036L |
																																												  (*(Int64*)(dml.m_pAllignedData + (dml.m_nCharIndex + 29) * sizeof(ushort))) - 19422125585924163L |
																																												  (*(Int64*)(dml.m_pAllignedData + (dml.m_nCharIndex + 33) * sizeof(ushort))) - 21673912513527853L |
																																												  (*(Int64*)(dml.m_pAllignedData + (dml.m_nCharIndex + 37) * sizeof(ushort))) - 21955387490238509L |
																																												  (*(UInt32*)(dml.m_pAllignedData + (dml.m_nCharIndex + 41) * sizeof(ushort))) - 4784198L |
																																												  (*(ushort*)(dml.m_pAllignedData + (dml.m_nCharIndex + 43) * sizeof(ushort))) - 71L) == 0) &&
																																												  dml.StartsWith(44))
					{
						// Skips the 44 matched characters, so the child parser starts just past
						// the child's tag name.
						dml.m_nCharIndex += 44;
						// Created lazily, so a container with no matching children returns a null
						// list.
						if(obj.m_SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG == null)
						{
							obj.m_SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG = new List<SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG>();
						}
						bool	b2;
						// The child parser advances the shared scanner. b2 reports whether it
						// consumed a body that still needs an end tag.
						obj.m_SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG.Add(ValreRex.ASLL.SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG.__FromXml(dml, out b2));
						if (b2)
						{
							dml.CheckRemainingLength(46);
							// The same subtract-and-OR test checks 45 characters at the current
							// position. Any nonzero difference means the child's end tag is
							// missing, and Cant_find_endtag is called.
							if (((*(UInt32*)(dml.m_pAllignedData + dml.m_nCharIndex * sizeof(ushort))) - 3080252L |
								  (*(Int64*)(dml.m_pAllignedData + (dml.m_nCharIndex + 2) * sizeof(ushort))) - 24207200188956755L |
								  (*(Int64*)(dml.m_pAllignedData + (dml.m_nCharIndex + 6) * sizeof(ushort))) - 12666670309113929L |
								  (*(Int64*)(dml.m_pAllignedData + (dml.m_nCharIndex + 10) * sizeof(ushort))) - 19422134175400009L |
								  (*(Int64*)(dml.m_pAllignedData + (dml.m_nCharIndex + 14) * sizeof(ushort))) - 18859102617075794L |
								  (*(Int64*)(dml.m_pAllignedData + (dml.m_nCharIndex + 18) * sizeof(ushort))) - 21392394585702469L |
								  (*(Int64*)(dml.m_pAllignedData + (dml.m_nCharIndex + 22) * sizeof(ushort))) - 21955344541220933L |
								  (*(Int64*)(dml.m_pAllignedData + (dml.m_nCharIndex + 26) * sizeof(ushort))) - 19422129878270036L |
								  (*(Int64*)(dml.m_pAllignedData + (dml.m_nCharIndex + 30) * sizeof(ushort))) - 19422125585924163L |
								  (*(Int64*)(dml.m_pAllignedData + (dml.m_nCharIndex + 34) * sizeof(ushort))) - 21673912513527853L |
								  (*(Int64*)(dml.m_pAllignedData + (dml.m_nCharIndex + 38) * sizeof(ushort))) - 21955387490238509L |
								  (*(UInt32*)(dml.m_pAllignedData + (dml.m_nCharIndex + 42) * sizeof(ushort))) - 4784198L |
								  (*(ushort*)(dml.m_pAllignedData + (dml.m_nCharIndex + 44) * sizeof(ushort))) - 71L) != 0)
							{
								dml.Cant_find_endtag("SERVICE-INTERFACE-ELEMENT-SECURE-COM-CONFIG");
							}
							dml.m_nCharIndex += 45;
							// The normal form closes directly after the matched text. Anything
							// else is consumed by SkipEndTag.
							if ((*(ushort*)(dml.m_pAllignedData + dml.m_nCharIndex * sizeof(ushort))) == '>')
							{
								dml.m_nCharIndex += 1;
							}
							else
							{
								// unexpected format
								dml.SkipEndTag();
							}
						}
					}
					else
					{
						// Any content that is not a matching child start tag ends the loop. This
						// includes the container's own end tag, which is left for the caller to
						// verify.
						break;
					}
				}

				if (obj.m_SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG != null)
				{
					// Shrinks the list capacity to its final count once parsing is done.
					obj.m_SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIG.TrimExcess();
				}
				dml.m_nEcIndex -= 1;
				dml.SkipWhiteChars();
			}
			else
			{
				dml.SkipWhiteChars();
			}
			// The object is returned even when the start tag had no body, with its list still
			// null.
			return obj;
		}

	}
}
