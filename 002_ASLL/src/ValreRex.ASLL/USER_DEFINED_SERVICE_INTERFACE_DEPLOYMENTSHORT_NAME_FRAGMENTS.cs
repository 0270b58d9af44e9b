/*
 * Reads and writes two XML list wrappers: one holding SHORT-NAME-FRAGMENT children, and one
 * holding a mixed sequence of three kinds of event deployment. Each ToXml writes the start tag,
 * passes every matching child to that child's own ToXml, then closes the tag; the internal writer
 * leaves out the trailing line break that the public one adds. Each FromXml builds a scanner over
 * the string and hands it to the internal reader. That reader walks the scanner's char buffer
 * through pointer reads, matches child start and end tags against packed constants, and calls each
 * child type's reader to consume the body. Both readers share the scanner's index and its
 * recentTags stack, which is pushed before a child tag is tried and popped afterwards.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_USER_DEFINED_SERVICE_INTERFACE_DEPLOYMENTSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{
	using System;
	using System.Collections.Generic;

	using ValreRex.Xml.Helper;

	public partial class USER_DEFINED_SERVICE_INTERFACE_DEPLOYMENTSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Stays null until a fragment is read or assigned; both the writer and the reader treat
		/// null as having no children.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {
			get { return this.m_SHORT_NAME_FRAGMENT; }
			set { this.m_SHORT_NAME_FRAGMENT = value; }
		} // end of property SHORT-NAME-FRAGMENT


		/// <summary>
		/// Runs LicenseGuard.Check before writing anything, then ends the element with a CR LF
		/// after the closing tag.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			LicenseGuard.Check();
			this.nok(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}
		internal void nok(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room for the start tag at five characters beyond the tag name, for example
			// 25 for the 20-character tag SHORT-NAME-FRAGMENTS.
			int iLen = 5 + sTag.Length;
			sbXml.IncreaseBuffer((uint)iLen);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');

			if (m_SHORT_NAME_FRAGMENT != null)
			{
				// Null entries are skipped, so they disappear after a write-read round trip.
				foreach (var s in m_SHORT_NAME_FRAGMENT)
				{
					if (s != null)
					{
						s.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.AppendEndTag(sTag);
		} // end of ToXml()

		/// <summary>
		/// Wraps the string in a scanner for the SHORT-NAME-FRAGMENTS root; the using block
		/// disposes the scanner even when parsing throws.
		/// </summary>
		public static USER_DEFINED_SERVICE_INTERFACE_DEPLOYMENTSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			LicenseGuard.Check();
			using (var scanner = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				return nol(scanner, out bScanEndTag);
			}
		}
		/// <summary>
		/// Expects s.index at the character right after this element's tag name; bScanEndTag
		/// reports whether a body follows that still needs a closing tag.
		/// </summary>
		internal static unsafe USER_DEFINED_SERVICE_INTERFACE_DEPLOYMENTSHORT_NAME_FRAGMENTS nol(XmlScanner s, out bool bScanEndTag)
		{
			var m = new USER_DEFINED_SERVICE_INTERFACE_DEPLOYMENTSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// A '>' here closes the start tag directly; otherwise scanEndTag decides, and a false
			// result means the element is self-closed and has no children.
			if (*((s.pBuf) + s.index) == '>')
			{
				s.index++;
			}
			else
			{
				bScanEndTag = s.scanEndTag();
			}
			if (bScanEndTag)
			{
				// Pushed once for the whole loop and popped after it, so every fragment is read
				// with this name on top of the stack.
				s.recentTagIndex++;
				s.recentTags[s.recentTagIndex] = "SHORT-NAME-FRAGMENT";
				while (true)
				{
					s.checkCrLf();
					// The wide reads below cover characters index through index+19; need is called
					// first with 21 so that this range and the character after it are available.
					s.need(21);
					// Checks for '<' at index, then compares the next 19 characters in 8-, 4- and
					// 2-byte chunks against constants. XOR gives zero for a chunk only on
					// equality, so the OR is zero only on a full match; hasChar(20) then checks
					// the character right after the name.
					if ((*((s.pBuf) + s.index) == '<') &&
					((((*((long*)(((ulong)s.pBuf) + (((ulong)s.index) * 2ul + 2)))) ^ 0x0052004F00480053L) |
					((*((long*)(((ulong)s.pBuf) + (((ulong)s.index) * 2ul + 10)))) ^ 0x0041004E002D0054L) |
					((*((long*)(((ulong)s.pBuf) + (((ulong)s.index) * 2ul + 18)))) ^ 0x0046002D0045004DL) |
					((*((long*)(((ulong)s.pBuf) + (((ulong)s.index) * 2ul + 26)))) ^ 0x004D004700410052L) |
					(((long)(*((uint*)(((ulong)s.pBuf) + (((ulong)s.index) * 2ul + 34))))) ^ 0x004E0045L) |
					(((long)(*((ushort*)(((ulong)s.pBuf) + (((ulong)s.index) * 2ul + 38))))) ^ 0x54L)) == 0) &&
					s.hasChar(20))
					{
						// Skips '<' plus the 19-character name, leaving index on the next
						// character for the child reader.
						s.index += 20;

						if (m.m_SHORT_NAME_FRAGMENT == null)
						{
							m.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
						}

						bool bScanTag;
						// The child reader consumes attributes and body; a true bScanTag means
						// this method must still check the child's end tag.
						m.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out bScanTag));
						if (bScanTag)
						{
							s.need(22);
							// Uses the same chunked comparison over 21 characters: two before the
							// name plus the 19 of the name. A mismatch is reported through
							// setError rather than thrown here.
							if (((((long)(*((uint*)(((ulong)s.pBuf) + (((ulong)s.index) * 2ul))))) ^ 0x002F003CL) |
							((*((long*)(((ulong)s.pBuf) + (((ulong)s.index) * 2ul + 4)))) ^ 0x0052004F00480053L) |
							((*((long*)(((ulong)s.pBuf) + (((ulong)s.index) * 2ul + 12)))) ^ 0x0041004E002D0054L) |
							((*((long*)(((ulong)s.pBuf) + (((ulong)s.index) * 2ul + 20)))) ^ 0x0046002D0045004DL) |
							((*((long*)(((ulong)s.pBuf) + (((ulong)s.index) * 2ul + 28)))) ^ 0x004D004700410052L) |
							(((long)(*((uint*)(((ulong)s.pBuf) + (((ulong)s.index) * 2ul + 36))))) ^ 0x004E0045L) |
							(((long)(*((ushort*)(((ulong)s.pBuf) + (((ulong)s.index) * 2ul + 40))))) ^ 0x54L)) != 0)
							{
								s.setError("SHORT-NAME-FRAGMENT");
							}
							// Steps over those 21 characters; a '>' right after them is consumed,
							// otherwise scanStartTagClose handles what comes before it.
							s.index += 21;
							if (*((s.pBuf) + s.index) == '>')
							{
								s.index++;
							}
							else
							{
								s.scanStartTagClose();
							}
						} // end of if (bScanTag)
					}
					else
					{
						// The first sibling that does not match ends the list, and it is left for
						// the caller to read.
						break;
					}
				} // end of while (true)
			  
				// The list stays null when no fragment was found, so an empty element reads back
				// as a null property.
				if (m.m_SHORT_NAME_FRAGMENT != null)
				{
					m.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				s.recentTagIndex--;
				s.checkCrLf();
			} // end of if (bScanEndTag)
			else
			{
				// we only have an empty sequence
				s.checkCrLf();
			}
			return m;
		} // end of FromXml()
	} // end of class  USER_DEFINED_SERVICE_INTERFACE_DEPLOYMENTSHORT_NAME_FRAGMENTS



	// -------------------------------------------------------------------------------------
	// Type helper classes for EVENT-DEPLOYMENTS
	// -------------------------------------------------------------------------------------
	public partial class USER_DEFINED_SERVICE_INTERFACE_DEPLOYMENTEVENT_DEPLOYMENTS
	{
		/// <summary>
		/// Holds the deployments in document order; only entries of the three types tested in nom
		/// are written, and any other entry is silently left out.
		/// </summary>
		protected List<ARIdentifiable> m_Choice;
		public List<ARIdentifiable> Choice {
			get { return this.m_Choice; }
			set { this.m_Choice = value; }
		} // end of property Choice


		/// <summary>
		/// Works like the fragment wrapper's ToXml: runs the license check, writes through nom,
		/// then appends a CR LF.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			LicenseGuard.Check();
			this.nom(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}
		internal void nom(XmlStreamWriter sbXml, string sTag)
		{
			int iLen = 5 + sTag.Length;
			sbXml.IncreaseBuffer((uint)iLen);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');

			if (m_Choice != null)
			{
				foreach (var o in m_Choice)
				{
					// Each entry is tested against all three types in turn, so its run-time type
					// alone chooses the tag written.
					var ddsDeployment = o as DDS_EVENT_DEPLOYMENT;
					if (ddsDeployment != null)
					{
						ddsDeployment.ToXml(sbXml, "DDS-EVENT-DEPLOYMENT", "DDS-EVENT-DEPLOYMENT");
					}
					var someipDeployment = o as SOMEIP_EVENT_DEPLOYMENT;
					if (someipDeployment != null)
					{
						someipDeployment.ToXml(sbXml, "SOMEIP-EVENT-DEPLOYMENT", "SOMEIP-EVENT-DEPLOYMENT");
					}
					var userDefinedDeployment = o as USER_DEFINED_EVENT_DEPLOYMENT;
					if (userDefinedDeployment != null)
					{
						userDefinedDeployment.ToXml(sbXml, "USER-DEFINED-EVENT-DEPLOYMENT", "USER-DEFINED-EVENT-DEPLOYMENT");
					}
				}
			}
			sbXml.AppendEndTag(sTag);
		} // end of ToXml()

		/// <summary>
		/// Uses EVENT-DEPLOYMENTS as the scanner's root tag and disposes the scanner once non
		/// returns or throws.
		/// </summary>
		public static USER_DEFINED_SERVICE_INTERFACE_DEPLOYMENTEVENT_DEPLOYMENTS FromXml(string sXml)
		{
			LicenseGuard.Check();
			using (var scanner = new XmlScanner(sXml, "EVENT-DEPLOYMENTS", false))
			{
				bool bScanEndTag;
				return non(scanner, out bScanEndTag);
			}
		}
		/// <summary>
		/// Each pass tries the DDS, SOMEIP and USER-DEFINED event deployments in that order and
		/// takes the first that matches; the loop stops on a pass where none matches.
		/// </summary>
		internal static unsafe USER_DEFINED_SERVICE_INTERFACE_DEPLOYMENTEVENT_DEPLOYMENTS non(XmlScanner s, out bool bScanEndTag)
		{
			var m = new USER_DEFINED_SERVICE_INTERFACE_DEPLOYMENTEVENT_DEPLOYMENTS();
			bScanEndTag = true;
			if (*((s.pBuf) + s.index) == '>')
			{
				s.index++;
			}
			else
			{
				bScanEndTag = s.scanEndTag();
			}
			if (bScanEndTag)
			{
				while (true)
				{
					s.checkCrLf();
					ARIdentifiable choice = null;
					// Each alternative pushes its name before its attempt and pops it afterwards,
					// which keeps recentTagIndex balanced whether or not the match succeeds.
					s.recentTagIndex++;
					s.recentTags[s.recentTagIndex] = "DDS-EVENT-DEPLOYMENT";
					s.need(22);
					// Compares '<' plus a 20-character name; on a match, index advances by 21, and
					// the end-tag check spans 22 characters before index advances by 22.
					if ((*((s.pBuf) + s.index) == '<') &&
					((((*((long*)(((ulong)s.pBuf) + (((ulong)s.index) * 2ul + 2)))) ^ 0x002D005300440044L) |
					((*((long*)(((ulong)s.pBuf) + (((ulong)s.index) * 2ul + 10)))) ^ 0x004E004500560045L) |
					((*((long*)(((ulong)s.pBuf) + (((ulong)s.index) * 2ul + 18)))) ^ 0x00450044002D0054L) |
					((*((long*)(((ulong)s.pBuf) + (((ulong)s.index) * 2ul + 26)))) ^ 0x0059004F004C0050L) |
					((*((long*)(((ulong)s.pBuf) + (((ulong)s.index) * 2ul + 34)))) ^ 0x0054004E0045004DL)) == 0) &&
					s.hasChar(21))
					{
						s.index += 21;

						if (choice != null)
						{
							throw new XmlScanException(Error.DuplicateElement, "DDS-EVENT-DEPLOYMENT", s.sCurrentReadLine);
						}

						bool bScanTag;
						choice = ValreRex.ASLL.DDS_EVENT_DEPLOYMENT.djn(s, out bScanTag);
						if (bScanTag)
						{
							s.need(23);
							if (((((long)(*((uint*)(((ulong)s.pBuf) + (((ulong)s.index) * 2ul))))) ^ 0x002F003CL) |
							((*((long*)(((ulong)s.pBuf) + (((ulong)s.index) * 2ul + 4)))) ^ 0x002D005300440044L) |
							((*((long*)(((ulong)s.pBuf) + (((ulong)s.index) * 2ul + 12)))) ^ 0x004E004500560045L) |
							((*((long*)(((ulong)s.pBuf) + (((ulong)s.index) * 2ul + 20)))) ^ 0x00450044002D0054L) |
							((*((long*)(((ulong)s.pBuf) + (((ulong)s.index) * 2ul + 28)))) ^ 0x0059004F004C0050L) |
							((*((long*)(((ulong)s.pBuf) + (((ulong)s.index) * 2ul + 36)))) ^ 0x0054004E0045004DL)) != 0)
							{
								s.setError("DDS-EVENT-DEPLOYMENT");
							}
							s.index += 22;
							if (*((s.pBuf) + s.index) == '>')
							{
								s.index++;
							}
							else
							{
								s.scanStartTagClose();
							}
						} // end of if (bScanTag)
					}
					s.recentTagIndex--;
					// Tried only if the DDS attempt did not match; the name is 23 characters,
					// giving advances of 24 for the start tag and 25 for the end tag.
					if (choice == null)
					{
						s.recentTagIndex++;
						s.recentTags[s.recentTagIndex] = "SOMEIP-EVENT-DEPLOYMENT";
						s.need(25);
						if ((*((s.pBuf) + s.index) == '<') &&
						((((*((long*)(((ulong)s.pBuf) + (((ulong)s.index) * 2ul + 2)))) ^ 0x0045004D004F0053L) |
						((*((long*)(((ulong)s.pBuf) + (((ulong)s.index) * 2ul + 10)))) ^ 0x0045002D00500049L) |
						((*((long*)(((ulong)s.pBuf) + (((ulong)s.index) * 2ul + 18)))) ^ 0x0054004E00450056L) |
						((*((long*)(((ulong)s.pBuf) + (((ulong)s.index) * 2ul + 26)))) ^ 0x005000450044002DL) |
						((*((long*)(((ulong)s.pBuf) + (((ulong)s.index) * 2ul + 34)))) ^ 0x004D0059004F004CL) |
						(((long)(*((uint*)(((ulong)s.pBuf) + (((ulong)s.index) * 2ul + 42))))) ^ 0x004E0045L) |
						(((long)(*((ushort*)(((ulong)s.pBuf) + (((ulong)s.index) * 2ul + 46))))) ^ 0x54L)) == 0) &&
						s.hasChar(24))
						{
							s.index += 24;

							if (choice != null)
							{
								throw new XmlScanException(Error.DuplicateElement, "SOMEIP-EVENT-DEPLOYMENT", s.sCurrentReadLine);
							}

							bool bScanTag;
							choice = ValreRex.ASLL.SOMEIP_EVENT_DEPLOYMENT.lrs(s, out bScanTag);
							if (bScanTag)
							{
								s.need(26);
								if (((((long)(*((uint*)(((ulong)s.pBuf) + (((ulong)s.index) * 2ul))))) ^ 0x002F003CL) |
								((*((long*)(((ulong)s.pBuf) + (((ulong)s.index) * 2ul + 4)))) ^ 0x0045004D004F0053L) |
								((*((long*)(((ulong)s.pBuf) + (((ulong)s.index) * 2ul + 12)))) ^ 0x0045002D00500049L) |
								((*((long*)(((ulong)s.pBuf) + (((ulong)s.index) * 2ul + 20)))) ^ 0x0054004E00450056L) |
								((*((long*)(((ulong)s.pBuf) + (((ulong)s.index) * 2ul + 28)))) ^ 0x005000450044002DL) |
								((*((long*)(((ulong)s.pBuf) + (((ulong)s.index) * 2ul + 36)))) ^ 0x004D0059004F004CL) |
								(((long)(*((uint*)(((ulong)s.pBuf) + (((ulong)s.index) * 2ul + 44))))) ^ 0x004E0045L) |
								(((long)(*((ushort*)(((ulong)s.pBuf) + (((ulong)s.index) * 2ul + 48))))) ^ 0x54L)) != 0)
								{
									s.setError("SOMEIP-EVENT-DEPLOYMENT");
								}
								s.index += 25;
								if (*((s.pBuf) + s.index) == '>')
								{
									s.index++;
								}
								else
								{
									s.scanStartTagClose();
								}
							} // end of if (bScanTag)
						}
						s.recentTagIndex--;
					}
					// The name here is 29 characters, so the start-tag check advances by 30 and
					// the end-tag check by 31.
					if (choice == null)
					{
						s.recentTagIndex++;
						s.recentTags[s.recentTagIndex] = "USER-DEFINED-EVENT-DEPLOYMENT";
						s.need(31);
						if ((*((s.pBuf) + s.index) == '<') &&
						((((*((long*)(((ulong)s.pBuf) + (((ulong)s.index) * 2ul + 2)))) ^ 0x0052004500530055L) |
						((*((long*)(((ulong)s.pBuf) + (((ulong)s.index) * 2ul + 10)))) ^ 0x004600450044002DL) |
						((*((long*)(((ulong)s.pBuf) + (((ulong)s.index) * 2ul + 18)))) ^ 0x00440045004E0049L) |
						((*((long*)(((ulong)s.pBuf) + (((ulong)s.index) * 2ul + 26)))) ^ 0x004500560045002DL) |
						((*((long*)(((ulong)s.pBuf) + (((ulong)s.index) * 2ul + 34)))) ^ 0x0044002D0054004EL) |
						((*((long*)(((ulong)s.pBuf) + (((ulong)s.index) * 2ul + 42)))) ^ 0x004F004C00500045L) |
						((*((long*)(((ulong)s.pBuf) + (((ulong)s.index) * 2ul + 50)))) ^ 0x004E0045004D0059L) |
						(((long)(*((ushort*)(((ulong)s.pBuf) + (((ulong)s.index) * 2ul + 58))))) ^ 0x54L)) == 0) &&
						s.hasChar(30))
						{
							s.index += 30;

							if (choice != null)
							{
								throw new XmlScanException(Error.DuplicateElement, "USER-DEFINED-EVENT-DEPLOYMENT", s.sCurrentReadLine);
							}

							bool bScanTag;
							choice = ValreRex.ASLL.USER_DEFINED_EVENT_DEPLOYMENT.nmj(s, out bScanTag);
							if (bScanTag)
							{
								s.need(32);
								if (((((long)(*((uint*)(((ulong)s.pBuf) + (((ulong)s.index) * 2ul))))) ^ 0x002F003CL) |
								((*((long*)(((ulong)s.pBuf) + (((ulong)s.index) * 2ul + 4)))) ^ 0x0052004500530055L) |
								((*((long*)(((ulong)s.pBuf) + (((ulong)s.index) * 2ul + 12)))) ^ 0x004600450044002DL) |
								((*((long*)(((ulong)s.pBuf) + (((ulong)s.index) * 2ul + 20)))) ^ 0x00440045004E0049L) |
								((*((long*)(((ulong)s.pBuf) + (((ulong)s.index) * 2ul + 28)))) ^ 0x004500560045002DL) |
								((*((long*)(((ulong)s.pBuf) + (((ulong)s.index) * 2ul + 36)))) ^ 0x0044002D0054004EL) |
								((*((long*)(((ulong)s.pBuf) + (((ulong)s.index) * 2ul + 44)))) ^ 0x004F004C00500045L) |
								((*((long*)(((ulong)s.pBuf) + (((ulong)s.index) * 2ul + 52)))) ^ 0x004E0045004D0059L) |
								(((long)(*((ushort*)(((ulong)s.pBuf) + (((ulong)s.index) * 2ul + 60))))) ^ 0x54L)) != 0)
								{
									s.setError("USER-DEFINED-EVENT-DEPLOYMENT");
								}
								s.index += 31;
								if (*((s.pBuf) + s.index) == '>')
								{
									s.index++;
								}
								else
								{
									s.scanStartTagClose();
								}
							} // end of if (bScanTag)
						}
						s.recentTagIndex--;
					}
					// No alternative matched, so the sequence ends with index left where the
					// unmatched content begins.
					if (choice == null)
					{
						break;
					}

					// As with the fragment list, the list is created only when needed and stays
					// null for an empty element.
					if (m.m_Choice == null)
					{
						m.m_Choice = new List<ARIdentifiable>();
					}
					m.m_Choice.Add(choice);
				} // end of while (true)
			  
				if (m.m_Choice != null)
				{
					m.m_Choice.TrimExcess();
				}
				// Unlike nol, no tag stays pushed across the loop here, so nothing is popped
				// before this call.
				s.checkCrLf();
			} // end of if (bScanEndTag)
			else
			{
				// we only have an empty sequence
				s.checkCrLf();
			}
			return m;
		} // end of FromXml()
	} // end of class  USER_DEFINED_SERVICE_INTERFACE_DEPLOYMENTEVENT_DEPLOYMENTS
} // end of namespace
