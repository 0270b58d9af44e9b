/*
 * Converts a list of global time slave entries to and from XML text. ExportContents writes a
 * wrapping start tag, then each list member as one of four child elements chosen by its runtime
 * type, then the end tag; ToXml adds a trailing line break. FromXml builds a scanner over a string
 * and passes it to ImportContents. ImportContents reads the rest of the start tag, then keeps
 * trying the four child tag names in a fixed order, hands each match to that child type's
 * ImportContents and checks its end tag. Reading stops at the first position where no name
 * matches, and the wrapper's end tag is left for the caller.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_GLOBAL_TIME_DOMAINSLAVES;
namespace ValreRex.ASLL
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;

    using ValreRex.Xml.Helper;


    /// <!-- xsd: Type GLOBAL-TIME-DOMAINSLAVES - /AUTOSAR/AR-PACKAGES/AR-PACKAGE/ELEMENTS/ECU-CONFIGURATION/GLOBAL-TIME-CONFIGURATION/GLOBAL-TIME-DOMAINS/GLOBAL-TIME-DOMAIN/GLOBAL-TIME-DOMAINSLAVES -->
    public class GLOBAL_TIME_DOMAINSLAVES
    {
		/// <!-- xsd: Element MEMBERS.CHOICE - /AUTOSAR/AR-PACKAGES/AR-PACKAGE/ELEMENTS/ECU-CONFIGURATION/GLOBAL-TIME-CONFIGURATION/GLOBAL-TIME-DOMAINS/GLOBAL-TIME-DOMAIN/GLOBAL-TIME-DOMAINSLAVES/MEMBERS.CHOICE:GLOBAL-TIME-CAN-SLAVE|GLOBAL-TIME-ETH-SLAVE|GLOBAL-TIME-FR-SLAVE|USER-DEFINED-GLOBAL-TIME-SLAVE -->
		protected List<ARIdentifiable> m_Choice;
		/// <!-- xsd: Element MEMBERS.CHOICE - /AUTOSAR/AR-PACKAGES/AR-PACKAGE/ELEMENTS/ECU-CONFIGURATION/GLOBAL-TIME-CONFIGURATION/GLOBAL-TIME-DOMAINS/GLOBAL-TIME-DOMAIN/GLOBAL-TIME-DOMAINSLAVES/MEMBERS.CHOICE:GLOBAL-TIME-CAN-SLAVE|GLOBAL-TIME-ETH-SLAVE|GLOBAL-TIME-FR-SLAVE|USER-DEFINED-GLOBAL-TIME-SLAVE -->
		public List<ARIdentifiable> Choice
		{
			get
			{
				return this.m_Choice;
			}

			set
			{
				this.m_Choice = value;
			}
		} // Choice

        /// <summary>Write object to XML.</summary>
        /// <param name="sbXml">Where to write XML to.</param>
        /// <param name="sTag">XML tag name.</param>
        public void ToXml(
            XmlStreamWriter sbXml,
            string sTag)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();

			// ExportContents stops right after the end tag, so this CRLF is added only here, by
			// the outermost call.
			this.ExportContents(sbXml, sTag);
			sbXml.Append('\r', '\n');
		} // ToXml

		internal void ExportContents(
            XmlStreamWriter sbXml,
            string sTag)
        {
            // Reserves room for '<', the tag name, '>' and CRLF before the start tag is appended;
            // for a six-character tag such as "SLAVES" this asks for 11 characters.
            int cchMax = 5 + sTag.Length;
            sbXml.CheckCapacity((uint)cchMax);

            // Start tag
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');

			// Element Choice
			if (this.m_Choice != null)
			{
				// Element GLOBAL-TIME-CAN-SLAVE
				// Element GLOBAL-TIME-ETH-SLAVE
				// Element GLOBAL-TIME-FR-SLAVE
				// Element USER-DEFINED-GLOBAL-TIME-SLAVE
				foreach (ARIdentifiable aBasicMember in this.m_Choice)
				{
				  // Each member is tested against all four child types with as; a null entry, or a
				  // member of none of these types, writes nothing, and members are written in list
				  // order.
				  GLOBAL_TIME_CAN_SLAVE item_GLOBAL_TIME_CAN_SLAVE = aBasicMember as GLOBAL_TIME_CAN_SLAVE;
				  if (item_GLOBAL_TIME_CAN_SLAVE != null)
				  {
					// The child writes its own start and end tags with the name given here, so
					// this name decides which alternative a reader will match.
					item_GLOBAL_TIME_CAN_SLAVE.ToXml(sbXml, "GLOBAL-TIME-CAN-SLAVE", "GLOBAL-TIME-CAN-SLAVE"); // constructed complex
				  } // item_GLOBAL_TIME_CAN_SLAVE

				  GLOBAL_TIME_ETH_SLAVE item_GLOBAL_TIME_ETH_SLAVE = aBasicMember as GLOBAL_TIME_ETH_SLAVE;
				  if (item_GLOBAL_TIME_ETH_SLAVE != null)
				  {
					item_GLOBAL_TIME_ETH_SLAVE.ToXml(sbXml, "GLOBAL-TIME-ETH-SLAVE", "GLOBAL-TIME-ETH-SLAVE"); // constructed complex
				  } // item_GLOBAL_TIME_ETH_SLAVE

				  GLOBAL_TIME_FR_SLAVE item_GLOBAL_TIME_FR_SLAVE = aBasicMember as GLOBAL_TIME_FR_SLAVE;
				  if (item_GLOBAL_TIME_FR_SLAVE != null)
				  {
					item_GLOBAL_TIME_FR_SLAVE.ToXml(sbXml, "GLOBAL-TIME-FR-SLAVE", "GLOBAL-TIME-FR-SLAVE"); // constructed complex
				  } // item_GLOBAL_TIME_FR_SLAVE

				  USER_DEFINED_GLOBAL_TIME_SLAVE item_USER_DEFINED_GLOBAL_TIME_SLAVE = aBasicMember as USER_DEFINED_GLOBAL_TIME_SLAVE;
				  if (item_USER_DEFINED_GLOBAL_TIME_SLAVE != null)
				  {
					item_USER_DEFINED_GLOBAL_TIME_SLAVE.ToXml(sbXml, "USER-DEFINED-GLOBAL-TIME-SLAVE", "USER-DEFINED-GLOBAL-TIME-SLAVE"); // constructed complex
				  } // item_USER_DEFINED_GLOBAL_TIME_SLAVE
				} // foreach (ARIdentifiable aBasicMember in this.m_Choice)
			} // this.m_Choice

			// End tag
			sbXml.AppendEndTag(sTag);
		} // ExportContents

        /// <summary>Read an object from XML.</summary>
        /// <param name="sXml">Where to read from.</param>
        /// <returns><see cref="GLOBAL_TIME_DOMAINSLAVES">GLOBAL_TIME_DOMAINSLAVES</see> object.</returns>
        public static GLOBAL_TIME_DOMAINSLAVES FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();

            using (XmlScanner azScanner = new XmlScanner(sXml, "SLAVES", false))
            {
                // FromXml does not read the wrapper's end tag itself, so the flag is discarded.
                bool bScanEndTag;
                return ImportContents(azScanner, out bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the scanner to sit right after the wrapper's tag name. bScanEndTag tells the
        /// caller whether the element has content and so still needs its end tag read; the caller
        /// reads it, as the child branches below do for their own elements.
        /// </summary>
        internal static GLOBAL_TIME_DOMAINSLAVES ImportContents(
            XmlScanner azScanner,
            out bool bScanEndTag)
        {
            GLOBAL_TIME_DOMAINSLAVES aObject = new GLOBAL_TIME_DOMAINSLAVES();

			bScanEndTag = true;
			// A bare '>' closes the start tag; otherwise ScanStartTagRemainder reads the rest of
			// the tag, and its result decides whether any content is read, so when it returns
			// false the list stays null.
			if (azScanner.MatchExact(">"))
			{
				azScanner.MovePos(1);
			}
			else
			{
				bScanEndTag = azScanner.ScanStartTagRemainder();
			}

			if (bScanEndTag)
			{
				// Element Choice
				for (; ; )
				{
					// Whitespace between children is skipped so that each MatchExact below
					// compares at the next '<'.
					azScanner.SkipWhiteSpace();
					ARIdentifiable item_Choice = null;

					{ 
						// PushTag and PopTag bracket each attempt, so the tag name is on the
						// scanner's stack while the child is parsed.
						azScanner.PushTag("GLOBAL-TIME-CAN-SLAVE");
						// "<GLOBAL-TIME-CAN-SLAVE" is 22 characters; one more is required here,
						// and MovePos(22) then consumes exactly that prefix so the child's
						// ImportContents starts right after the name.
						azScanner.RequireChars(23);
						if (azScanner.MatchExact("<GLOBAL-TIME-CAN-SLAVE") && azScanner.CheckCapacityForTag(22))
						{
						azScanner.MovePos(22);
							// Element GLOBAL-TIME-CAN-SLAVE
							if (item_Choice != null)
							{
								throw new XmlScanException(Error.TooManyMembers, "GLOBAL-TIME-CAN-SLAVE", azScanner.Location);
							} // item_Choice
							bool bTemp_1199;
							item_Choice = GLOBAL_TIME_CAN_SLAVE.ImportContents(azScanner, out bTemp_1199);
							// When the child reports content, its end tag must follow:
							// "</GLOBAL-TIME-CAN-SLAVE" is 23 characters and is checked after 24
							// are made available. The closing '>' is then taken directly, or
							// SkipToTagClose moves past whatever comes before it.
							if (bTemp_1199)
							{
								azScanner.RequireChars(24);
								if (!azScanner.MatchExact("</GLOBAL-TIME-CAN-SLAVE"))
								{
									azScanner.ThrowEndTagMismatch("GLOBAL-TIME-CAN-SLAVE");
								}

								azScanner.MovePos(23);
								if (azScanner.MatchExact(">"))
								{
									azScanner.MovePos(1);
								}
								else
								{
									azScanner.SkipToTagClose();
								}
							}
						}

						azScanner.PopTag();
					}

					// Later alternatives are tried only if no earlier one matched, so at most one
					// child is read per pass, and the order CAN, ETH, FR, user-defined fixes which
					// name is checked first.
					if (item_Choice == null)
					{ 
						azScanner.PushTag("GLOBAL-TIME-ETH-SLAVE");
						azScanner.RequireChars(23);
						if (azScanner.MatchExact("<GLOBAL-TIME-ETH-SLAVE") && azScanner.CheckCapacityForTag(22))
						{
						azScanner.MovePos(22);
							// Element GLOBAL-TIME-ETH-SLAVE
							if (item_Choice != null)
							{
								throw new XmlScanException(Error.TooManyMembers, "GLOBAL-TIME-ETH-SLAVE", azScanner.Location);
							} // item_Choice
							bool bTemp_1200;
							item_Choice = GLOBAL_TIME_ETH_SLAVE.ImportContents(azScanner, out bTemp_1200);
							if (bTemp_1200)
							{
								azScanner.RequireChars(24);
								if (!azScanner.MatchExact("</GLOBAL-TIME-ETH-SLAVE"))
								{
									azScanner.ThrowEndTagMismatch("GLOBAL-TIME-ETH-SLAVE");
								}

								azScanner.MovePos(23);
								if (azScanner.MatchExact(">"))
								{
									azScanner.MovePos(1);
								}
								else
								{
									azScanner.SkipToTagClose();
								}
							}
						}

						azScanner.PopTag();
					}

					if (item_Choice == null)
					{ 
						azScanner.PushTag("GLOBAL-TIME-FR-SLAVE");
						// Same pattern with the 21-character prefix "<GLOBAL-TIME-FR-SLAVE" and
						// the 22-character end prefix.
						azScanner.RequireChars(22);
						if (azScanner.MatchExact("<GLOBAL-TIME-FR-SLAVE") && azScanner.CheckCapacityForTag(21))
						{
						azScanner.MovePos(21);
							// Element GLOBAL-TIME-FR-SLAVE
							if (item_Choice != null)
							{
								throw new XmlScanException(Error.TooManyMembers, "GLOBAL-TIME-FR-SLAVE", azScanner.Location);
							} // item_Choice
							bool bTemp_1201;
							item_Choice = GLOBAL_TIME_FR_SLAVE.ImportContents(azScanner, out bTemp_1201);
							if (bTemp_1201)
							{
								azScanner.RequireChars(23);
								if (!azScanner.MatchExact("</GLOBAL-TIME-FR-SLAVE"))
								{
									azScanner.ThrowEndTagMismatch("GLOBAL-TIME-FR-SLAVE");
								}

								azScanner.MovePos(22);
								if (azScanner.MatchExact(">"))
								{
									azScanner.MovePos(1);
								}
								else
								{
									azScanner.SkipToTagClose();
								}
							}
						}

						azScanner.PopTag();
					}

					if (item_Choice == null)
					{ 
						azScanner.PushTag("USER-DEFINED-GLOBAL-TIME-SLAVE");
						// Longest name: the start prefix is 31 characters and the end prefix 32,
						// each with one extra character required.
						azScanner.RequireChars(32);
						if (azScanner.MatchExact("<USER-DEFINED-GLOBAL-TIME-SLAVE") && azScanner.CheckCapacityForTag(31))
						{
						azScanner.MovePos(31);
							// Element USER-DEFINED-GLOBAL-TIME-SLAVE
							if (item_Choice != null)
							{
								throw new XmlScanException(Error.TooManyMembers, "USER-DEFINED-GLOBAL-TIME-SLAVE", azScanner.Location);
							} // item_Choice
							bool bTemp_1202;
							item_Choice = USER_DEFINED_GLOBAL_TIME_SLAVE.ImportContents(azScanner, out bTemp_1202);
							if (bTemp_1202)
							{
								azScanner.RequireChars(33);
								if (!azScanner.MatchExact("</USER-DEFINED-GLOBAL-TIME-SLAVE"))
								{
									azScanner.ThrowEndTagMismatch("USER-DEFINED-GLOBAL-TIME-SLAVE");
								}

								azScanner.MovePos(32);
								if (azScanner.MatchExact(">"))
								{
									azScanner.MovePos(1);
								}
								else
								{
									azScanner.SkipToTagClose();
								}
							}
						}

						azScanner.PopTag();
					}

					// No alternative matched at this position, which ends the list; the scanner
					// stays at that text, normally the wrapper's end tag.
					if (item_Choice == null)
					{
						break;
					} // item_Choice

					// The list is created only when the first child is read, so an element with no
					// children leaves Choice null, and ExportContents then writes only the start
					// and end tags.
					if (aObject.m_Choice == null)
					{ 
						// We are first added element
						aObject.m_Choice = new List<ARIdentifiable>();
					}

					// Children of the four kinds may appear in any mix and number; they are kept
					// in document order.
					aObject.m_Choice.Add(item_Choice);
				} // for

				if (aObject.m_Choice != null)
				{
					// Drops spare list capacity once reading has finished.
					aObject.m_Choice.TrimExcess();
				} // aObject.m_Choice

				// Skips trailing whitespace so the caller's end-tag check starts at '<'.
				azScanner.SkipWhiteSpace();
			} // bScanEndTag
			else
			{
				azScanner.SkipWhiteSpace();
			} // bScanEndTag

			// The object is returned even when nothing was read; in that case Choice is null.
			return aObject;
        } // ImportContents
    } // GLOBAL_TIME_DOMAINSLAVES

} // ValreRex
