/*
 * Serializes and parses a container element holding a repeated choice of three blueprint policy
 * element kinds, kept in one list of base-typed objects. ToXml wraps HtmlToXml and adds a line
 * break; HtmlToXml writes the open tag, then each list item under the element name matching its
 * runtime type, then the end tag. FromXml builds a scanner over a string and hands it to the
 * static scan method, which reads child elements in document order until none of the three names
 * matches. That method shares the scanner's position, nesting level and tag stack with the child
 * scan methods it calls, so each step must leave the position just past what it consumed.
 */
using Scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CRYPTO_PROVIDER_INTERFACEBLUEPRINT_POLICYS;
using System.Text; // StringBuilder
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization; // XmlSerializer
using System.Diagnostics; // DebuggerVisualizer
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class CRYPTO_PROVIDER_INTERFACEBLUEPRINT_POLICYS
	{
		#region Member
		// Choice members
		protected List<ARObjectBase> m_Choice;
		#endregion
		#region Property
		/// <summary>
		/// Null means no child elements: the scan leaves it null for an empty element, and
		/// HtmlToXml then writes only the open and end tags.
		/// </summary>
		public List<ARObjectBase> Choice
		{
			get { return m_Choice; }
			set { this.m_Choice = value; }
		}
		#endregion
		#region public Methods
		/// <summary>
		/// Writes the element through HtmlToXml and then a CR LF after its end tag, so consecutive
		/// elements land on separate lines.
		/// </summary>
		public void ToXml( XmlStreamWriter sbXml, string sTag )
		{
			d.h.oop.StValidateObject();
			this.HtmlToXml( sbXml, sTag );
			sbXml.Append('\r','\n');
		}//end public void ToXml( XmlStreamWriter sbXml, string sTag )
		#endregion
		#region internal Methods
		internal void HtmlToXml( XmlStreamWriter sbXml, string sTag )
		{
			// estimate and ensure XML length. Estimated 5 + sTag.Length
			int xNeeded = 5 + sTag.Length;
			// For sTag "BLUEPRINT-POLICYS" (17 characters) this reserves 22 before the open tag is
			// written.
			sbXml.Ensure((uint)(xNeeded));

			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>','\r', '\n');

			if (null != m_Choice)
			{
				// Items are written in list order; a null item, or one whose runtime type is none
				// of the three, fails every as-cast and is skipped without output.
				foreach (var aItem in m_Choice)
				{
					var refOne_BLUEPRINT_POLICY_LIST = (aItem as BLUEPRINT_POLICY_LIST);
					if (null != refOne_BLUEPRINT_POLICY_LIST)
					{
						// The element name passed here is the same name the scan method matches
						// for this type, so the two must be changed together.
						refOne_BLUEPRINT_POLICY_LIST.ToXml(sbXml,"BLUEPRINT-POLICY-LIST","BLUEPRINT-POLICY-LIST");
					}

					var refOne_BLUEPRINT_POLICY_NOT_MODIFIABLE = (aItem as BLUEPRINT_POLICY_NOT_MODIFIABLE);
					if (null != refOne_BLUEPRINT_POLICY_NOT_MODIFIABLE)
					{
						refOne_BLUEPRINT_POLICY_NOT_MODIFIABLE.ToXml(sbXml,"BLUEPRINT-POLICY-NOT-MODIFIABLE","BLUEPRINT-POLICY-NOT-MODIFIABLE");
					}

					var refOne_BLUEPRINT_POLICY_SINGLE = (aItem as BLUEPRINT_POLICY_SINGLE);
					if (null != refOne_BLUEPRINT_POLICY_SINGLE)
					{
						refOne_BLUEPRINT_POLICY_SINGLE.ToXml(sbXml,"BLUEPRINT-POLICY-SINGLE","BLUEPRINT-POLICY-SINGLE");
					}

				}//end foreach (ARObjectBase aItem in m_Choice)
			}
			sbXml.AppendEndTag(sTag);
		}//end internal void HtmlToXml( XmlStreamWriter sbXml, string sTag )
		#endregion

		#region Static Public Methods
		public static CRYPTO_PROVIDER_INTERFACEBLUEPRINT_POLICYS FromXml( string sXml )
		{
			d.h.oop.StValidateObject();

			// The scanner is disposed at the end of the using block even if scanning throws; the
			// out flag is discarded here.
			using ( var s = new Scanner(sXml, "BLUEPRINT-POLICYS", false) )
		#endregion
			{
				bool bScanEndTag;
				return ScanOneCRYPTO_PROVIDER_INTERFACEBLUEPRINT_POLICYS(s, out bScanEndTag);
			}//end using ( var s = new Scanner(sXml, "BLUEPRINT-POLICYS", false) )
		}
		#region `ScanOneCRYPTO_PROVIDER_INTERFACEBLUEPRINT_POLICYS` Static Method
		/// <summary>
		/// Expects the scanner positioned just past the opening tag name, at a '&gt;' or at
		/// whatever precedes it. bScanEndTag is false when ScanEndTag reports a self-closing
		/// element, telling the caller not to look for a closing tag; this element's own closing
		/// tag is never consumed here.
		/// </summary>
		internal unsafe static CRYPTO_PROVIDER_INTERFACEBLUEPRINT_POLICYS ScanOneCRYPTO_PROVIDER_INTERFACEBLUEPRINT_POLICYS( Scanner s, out bool bScanEndTag )
		{
			var rValue = new CRYPTO_PROVIDER_INTERFACEBLUEPRINT_POLICYS();

			bScanEndTag = true;

			if (0x3E == *(s.Ip + s.Id))
			{
				s.Id++; // scans 1 char `>`
			}
			else
			{
				bScanEndTag = s.ScanEndTag();
			}
			if (bScanEndTag) // not a self-closing tag
			{
				// Each pass reads at most one child: the three names are tried in order and the
				// first match wins, with later branches skipped because arChoice is no longer
				// null.
				while (true)
				{ // alt
					s.ScanBlanks();
					ARObjectBase arChoice = null;
// ### CHOICE ###
					s.Level++; // now go over to scan next level members:
					// The candidate name is stored in TagStack at the raised level before
					// matching, and the level is lowered again after the branch whether or not the
					// match succeeded.
					s.TagStack[s.Level] = "BLUEPRINT-POLICY-LIST";
					// The count covers the 22 characters of the opening name plus the one after it
					// that IsTagNameEnd inspects.
					s.ValidateDataCount(23);
// scan (`<BLUEPRINT-POLICY-LIST`) iff scan is supposed to succeed
					if ( /* "<BLUEPRINT-POLICY-LIST"[0..22] */ 0x3C == *(s.Ip + s.Id)
						&& 0x4C == *(s.Ip + s.Id + 18) && (*(long *)(s.Ip + s.Id + 1) - 19422138470236226) == 0 && (*(long *)(s.Ip + s.Id + 5) - 21955361721417808) == 0 && (*(long *)(s.Ip + s.Id + 9) - 22236866760474708) == 0 && (*(long *)(s.Ip + s.Id + 13) - 25051560694841420) == 0 && (*(long *)(s.Ip + s.Id + 17) - 23362736604577837) == 0 && (*(short *)(s.Ip + s.Id + 21) - 84) == 0 && s.IsTagNameEnd(22u) )
					{ // PASS: Choice candidate BLUEPRINT_POLICY_LIST
						// The match above reads the scanner's characters through long, int and
						// short pointers, four, two and one at a time with overlapping offsets;
						// the single-character test at offset 18 is where the three candidate
						// names differ, so it rejects the wrong candidates early.
						s.Id += 22u;
						if (null != arChoice)
						{
							throw new XmlScanException(Error.InvalidChoice, "BLUEPRINT-POLICY-LIST", s.LineInfo);
						}
						bool bScanEndTagChoiceBLUEPRINT_POLICY_LIST;
						// The child scan continues from just past the name and returns its own
						// flag saying whether a closing tag must still be matched here.
						arChoice = BLUEPRINT_POLICY_LIST.ScanOneBLUEPRINT_POLICY_LIST(s, out bScanEndTagChoiceBLUEPRINT_POLICY_LIST);
						if (bScanEndTagChoiceBLUEPRINT_POLICY_LIST)
						{
s.ValidateDataCount(24);
// scan (`</BLUEPRINT-POLICY-LIST`) iff scan is supposed to succeed
							if ( /* "</BLUEPRINT-POLICY-LIST"[0..23] */ (*(int *)(s.Ip + s.Id) - 3080252) != 0 || (*(long *)(s.Ip + s.Id + 2) - 19422138470236226) != 0 || (*(long *)(s.Ip + s.Id + 6) - 21955361721417808) != 0 || (*(long *)(s.Ip + s.Id + 10) - 22236866760474708) != 0 || (*(long *)(s.Ip + s.Id + 14) - 25051560694841420) != 0 || (*(long *)(s.Ip + s.Id + 18) - 23362736604577837) != 0 || (*(short *)(s.Ip + s.Id + 22) - 84) != 0 )
							{ // nok: ExceptionInScanEndTag
								// A mismatched closing name is reported through the scanner rather
								// than skipped.
								s.ExceptionInScanEndTag("BLUEPRINT-POLICY-LIST");
							}
							// Skips the 23 characters of the closing name; the '>' is then
							// consumed directly if it follows at once, otherwise ScanEndTagClose
							// is called.
							s.Id += 23u;
							if (0x3E == *(s.Ip + s.Id))
							{
								s.Id++; // scans 1 char `>`
							}
							else
							{
								s.ScanEndTagClose();
							}
						}
					} // PASS
					s.Level--;
					// Tried only when the first candidate did not match at this position.
					if (null == arChoice)
					{
						s.Level++; // now go over to scan next level members:
						s.TagStack[s.Level] = "BLUEPRINT-POLICY-NOT-MODIFIABLE";
						s.ValidateDataCount(33);
// scan (`<BLUEPRINT-POLICY-NOT-MODIFIABLE`) iff scan is supposed to succeed
						if ( /* "<BLUEPRINT-POLICY-NOT-MODIFIABLE"[0..32] */ 0x3C == *(s.Ip + s.Id)
							&& 0x4E == *(s.Ip + s.Id + 18) && (*(long *)(s.Ip + s.Id + 1) - 19422138470236226) == 0 && (*(long *)(s.Ip + s.Id + 5) - 21955361721417808) == 0 && (*(long *)(s.Ip + s.Id + 9) - 22236866760474708) == 0 && (*(long *)(s.Ip + s.Id + 13) - 25051560694841420) == 0 && (*(long *)(s.Ip + s.Id + 17) - 23644237351223341) == 0 && (*(long *)(s.Ip + s.Id + 21) - 19140637723787309) == 0 && (*(long *)(s.Ip + s.Id + 25) - 18296187023392841) == 0 && (*(int *)(s.Ip + s.Id + 29) - 4980802) == 0 && (*(short *)(s.Ip + s.Id + 31) - 69) == 0 && s.IsTagNameEnd(32u) )
						{ // PASS: Choice candidate BLUEPRINT_POLICY_NOT_MODIFIABLE
							s.Id += 32u;
							if (null != arChoice)
							{
								throw new XmlScanException(Error.InvalidChoice, "BLUEPRINT-POLICY-NOT-MODIFIABLE", s.LineInfo);
							}
							bool bScanEndTagChoiceBLUEPRINT_POLICY_NOT_MODIFIABLE;
							arChoice = BLUEPRINT_POLICY_NOT_MODIFIABLE.ScanOneBLUEPRINT_POLICY_NOT_MODIFIABLE(s, out bScanEndTagChoiceBLUEPRINT_POLICY_NOT_MODIFIABLE);
							if (bScanEndTagChoiceBLUEPRINT_POLICY_NOT_MODIFIABLE)
							{
s.ValidateDataCount(34);
// scan (`</BLUEPRINT-POLICY-NOT-MODIFIABLE`) iff scan is supposed to succeed
								if ( /* "</BLUEPRINT-POLICY-NOT-MODIFIABLE"[0..33] */ (*(int *)(s.Ip + s.Id) - 3080252) != 0 || (*(long *)(s.Ip + s.Id + 2) - 19422138470236226) != 0 || (*(long *)(s.Ip + s.Id + 6) - 21955361721417808) != 0 || (*(long *)(s.Ip + s.Id + 10) - 22236866760474708) != 0 || (*(long *)(s.Ip + s.Id + 14) - 25051560694841420) != 0 || (*(long *)(s.Ip + s.Id + 18) - 23644237351223341) != 0 || (*(long *)(s.Ip + s.Id + 22) - 19140637723787309) != 0 || (*(long *)(s.Ip + s.Id + 26) - 18296187023392841) != 0 || (*(int *)(s.Ip + s.Id + 30) - 4980802) != 0 || (*(short *)(s.Ip + s.Id + 32) - 69) != 0 )
								{ // nok: ExceptionInScanEndTag
									s.ExceptionInScanEndTag("BLUEPRINT-POLICY-NOT-MODIFIABLE");
								}
								s.Id += 33u;
								if (0x3E == *(s.Ip + s.Id))
								{
									s.Id++; // scans 1 char `>`
								}
								else
								{
									s.ScanEndTagClose();
								}
							}
						} // PASS
						s.Level--;
					}
					if (null == arChoice)
					{
						s.Level++; // now go over to scan next level members:
						s.TagStack[s.Level] = "BLUEPRINT-POLICY-SINGLE";
						s.ValidateDataCount(25);
// scan (`<BLUEPRINT-POLICY-SINGLE`) iff scan is supposed to succeed
						if ( /* "<BLUEPRINT-POLICY-SINGLE"[0..24] */ 0x3C == *(s.Ip + s.Id)
							&& 0x53 == *(s.Ip + s.Id + 18) && (*(long *)(s.Ip + s.Id + 1) - 19422138470236226) == 0 && (*(long *)(s.Ip + s.Id + 5) - 21955361721417808) == 0 && (*(long *)(s.Ip + s.Id + 9) - 22236866760474708) == 0 && (*(long *)(s.Ip + s.Id + 13) - 25051560694841420) == 0 && (*(long *)(s.Ip + s.Id + 17) - 21955361721483309) == 0 && (*(int *)(s.Ip + s.Id + 21) - 4980807) == 0 && (*(short *)(s.Ip + s.Id + 23) - 69) == 0 && s.IsTagNameEnd(24u) )
						{ // PASS: Choice candidate BLUEPRINT_POLICY_SINGLE
							s.Id += 24u;
							if (null != arChoice)
							{
								throw new XmlScanException(Error.InvalidChoice, "BLUEPRINT-POLICY-SINGLE", s.LineInfo);
							}
							bool bScanEndTagChoiceBLUEPRINT_POLICY_SINGLE;
							arChoice = BLUEPRINT_POLICY_SINGLE.ScanOneBLUEPRINT_POLICY_SINGLE(s, out bScanEndTagChoiceBLUEPRINT_POLICY_SINGLE);
							if (bScanEndTagChoiceBLUEPRINT_POLICY_SINGLE)
							{
s.ValidateDataCount(26);
// scan (`</BLUEPRINT-POLICY-SINGLE`) iff scan is supposed to succeed
								if ( /* "</BLUEPRINT-POLICY-SINGLE"[0..25] */ (*(int *)(s.Ip + s.Id) - 3080252) != 0 || (*(long *)(s.Ip + s.Id + 2) - 19422138470236226) != 0 || (*(long *)(s.Ip + s.Id + 6) - 21955361721417808) != 0 || (*(long *)(s.Ip + s.Id + 10) - 22236866760474708) != 0 || (*(long *)(s.Ip + s.Id + 14) - 25051560694841420) != 0 || (*(long *)(s.Ip + s.Id + 18) - 21955361721483309) != 0 || (*(int *)(s.Ip + s.Id + 22) - 4980807) != 0 || (*(short *)(s.Ip + s.Id + 24) - 69) != 0 )
								{ // nok: ExceptionInScanEndTag
									s.ExceptionInScanEndTag("BLUEPRINT-POLICY-SINGLE");
								}
								s.Id += 25u;
								if (0x3E == *(s.Ip + s.Id))
								{
									s.Id++; // scans 1 char `>`
								}
								else
								{
									s.ScanEndTagClose();
								}
							}
						} // PASS
						s.Level--;
					}
					// No candidate matched, so the content ends here; the position is left at the
					// unmatched text for the caller.
					if (null == arChoice)
					{
						break;
					}
					// The list is created only on the first child, so an element with no children
					// yields a null Choice rather than an empty list.
					if (null == rValue.m_Choice)
					{
						rValue.m_Choice = new List<ARObjectBase>();
					}
					rValue.m_Choice.Add(arChoice);
// ### END_CHOICE ###
				} // alt

				if (null != rValue.m_Choice)
				{
					// Drops spare capacity, since the scan adds nothing further to the list.
					rValue.m_Choice.TrimExcess();
				}
				s.ScanBlanks();
			}
			else
			{
				s.ScanBlanks();
			}
			// Returned with the position after trailing blanks; matching this element's closing
			// tag is left to the caller when bScanEndTag is true.
			return rValue;
		}//end internal static CRYPTO_PROVIDER_INTERFACEBLUEPRINT_POLICYS ScanOneCRYPTO_PROVIDER_INTERFACEBLUEPRINT_POLICYS( Scanner s, out bool bScanEndTag )
		#endregion `ScanOneCRYPTO_PROVIDER_INTERFACEBLUEPRINT_POLICYS` Static Method
	} //end public class CRYPTO_PROVIDER_INTERFACEBLUEPRINT_POLICYS
} //end namespace ValreRex.ASLL
