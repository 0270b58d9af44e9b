/*
 * Serializes and parses two XML elements as objects: TP-CONNECTION-IDENT, with optional S and T
 * attributes, a required SHORT-NAME child and an optional SHORT-NAME-FRAGMENTS child, and
 * SHORT-NAME-FRAGMENTS itself, which holds a list of SHORT-NAME-FRAGMENT children. Writing works
 * top-down: each _ToXml reserves writer capacity, writes its start tag, hands each child to that
 * child's ToXml, and then writes its end tag. Parsing passes one XmlStreamScanner through nested
 * _FromXml calls. The caller matches and consumes a child's start-tag name, the child consumes the
 * rest of its start tag and its content, and the caller matches the end tag only if the child
 * reports that one follows. Tag names are matched by comparing raw UTF-16 code units read through
 * pointers.
 */
using ValreRex.Xml.Dialects.File_TP_CONNECTION_IDENTSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	/// <summary>
	/// Class for XML element "SHORT-NAME-FRAGMENTS" of complex type "TP-CONNECTION-IDENT.SHORT-NAME-FRAGMENTS".
	/// </summary>
	public class TP_CONNECTION_IDENTSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Holds the children in document order; it stays null when none were read or assigned.
		/// </summary>
		protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		//List<Class> TP_CONNECTION_IDENTSHORT_NAME_FRAGMENTSSHORT_NAME_FRAGMENT.
		public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			set	{ m_SHORT_NAME_FRAGMENT = value; }
			get	{ return m_SHORT_NAME_FRAGMENT; }
		}

		/// <summary>
		/// Converts data in this class to XML string. 
		/// The string is appended to argument sbXml.
		/// </summary>
		/// <param name="sbXml"></param>
		/// <param name="sTag">XML tag for this class</param>
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, String sTag)
		{
			// Appends CR LF after the complete element written by _ToXml.
			_ToXml(sbXml, sTag);
			sbXml.Write((char)13, (char)10);
		}

		internal void _ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, String sTag)
		{
			// Reserves 5 plus the tag length, covering '<', the tag, '>' and CR LF; a 20-character
			// tag reserves 25.
			int iLength = 5 + sTag.Length;
			sbXml.CheckRemainCapacity((uint)iLength);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', (char)13, (char)10);

			// A null list produces an open tag followed directly by the end tag.
			if(m_SHORT_NAME_FRAGMENT != null)
			{
				//List<Class> TP_CONNECTION_IDENTSHORT_NAME_FRAGMENTSSHORT_NAME_FRAGMENT.
				foreach (SHORT_NAME_FRAGMENT objELM in m_SHORT_NAME_FRAGMENT)
				{
					// Null entries are skipped, so they do not survive a round trip through XML.
					if (objELM != null)
					{
						objELM.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}


			sbXml.WriteEndTag(sTag);
		}

		/// <summary>
		/// Creates instance of this class and sets data from XML string.
		/// </summary>
		/// <param name="sXml"></param>
		/// <returns></returns>
		public static TP_CONNECTION_IDENTSHORT_NAME_FRAGMENTS FromXml(String sXml)
		{
			// The scanner is disposed when the using block ends, including when parsing throws;
			// the returned end-tag flag is not used here.
			using (global::Native.XmlStreamScanner objScanner = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bExternalScanEndTag;
				return _FromXml(objScanner, out bExternalScanEndTag);
			}
		}

		/// <summary>
		/// Expects the scanner just past the element name. bScanEndTag tells the caller whether it
		/// still has to match a closing tag, which is how the loop below handles each fragment.
		/// </summary>
		internal unsafe static TP_CONNECTION_IDENTSHORT_NAME_FRAGMENTS _FromXml(global::Native.XmlStreamScanner objScanner, out bool bScanEndTag)
		{
			TP_CONNECTION_IDENTSHORT_NAME_FRAGMENTS objTP_CONNECTION_IDENTSHORT_NAME_FRAGMENTS = new TP_CONNECTION_IDENTSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;

			// A '>' right after the name means there are no attributes and is consumed here;
			// otherwise ScanEndOfStartTag finishes the start tag and decides whether content and
			// an end tag follow.
			if(*((UInt16*)objScanner.Top + objScanner.TopPoint) == (UInt16)0x3E /* '>' */)
			{
				objScanner.TopPoint++;
			}
			else
			{
				bScanEndTag = objScanner.ScanEndOfStartTag();
			}


			if(bScanEndTag)
			{
				// The child name stays pushed on the scanner for the whole loop and is popped once
				// afterwards.
				objScanner.Push("SHORT-NAME-FRAGMENT");
				while(true)
				{
					objScanner.SkipWhiteSpaces();
					// Makes 21 code units readable before the pointer reads below, which cover 20
					// units starting at TopPoint.
					objScanner.CheckConsumeCapacity(21 /* "<SHORT-NAME-FRAGMENT".Length */ );
					// Matches '<SHORT-NAME-FRAGMENT' without building strings. Each 64-bit read
					// packs four UTF-16 characters, and subtracting the expected packed value
					// gives zero only on a match. OR-ing all the differences gives zero only when
					// every character matches. The 32-bit and 16-bit tails are zero-extended so
					// they can join the OR, and the lone 'S' test rejects most other tags early.
					if(*((UInt16*)objScanner.Top + objScanner.TopPoint) == (UInt16)0x3C	/* '<' */
						&&	*((UInt16*)objScanner.Top + objScanner.TopPoint + 1) == (UInt16)0x53 /* 'S' */
						&&  ((*(Int64*)((UInt16*)objScanner.Top + objScanner.TopPoint + 1) - 0x0052004F00480053)		// "SHOR"
						   | (*(Int64*)((UInt16*)objScanner.Top + objScanner.TopPoint + 5) - 0x0041004E002D0054)		// "T-NA"
						   | (*(Int64*)((UInt16*)objScanner.Top + objScanner.TopPoint + 9) - 0x0046002D0045004D)		// "ME-F"
						   | (*(Int64*)((UInt16*)objScanner.Top + objScanner.TopPoint + 13) - 0x004D004700410052)		// "RAGM"
						   | (Int64)(UInt64)(*(UInt32*)((UInt16*)objScanner.Top + objScanner.TopPoint + 17) - 0x004E0045u)	// "EN"
						   | (Int64)(UInt64)(UInt32)(*((UInt16*)objScanner.Top + objScanner.TopPoint + 19) - 0x0054)) == 0	// "T"
						&&  objScanner.EnsureCapacity(20)
					 )
					{
						// Skips the 20 matched characters, leaving the scanner where
						// SHORT_NAME_FRAGMENT._FromXml expects it: at the fragment's attributes or
						// its '>'.
						objScanner.TopPoint += 20;
						// The list is created only on the first match, so an element without
						// fragments keeps a null list.
						if(objTP_CONNECTION_IDENTSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT == null)
						{
							objTP_CONNECTION_IDENTSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
						}
						bool bExternalScanEndTag;
						objTP_CONNECTION_IDENTSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT._FromXml(objScanner, out bExternalScanEndTag));
						// When the fragment reports no end tag, it is already closed and nothing
						// more is matched here.
						if(bExternalScanEndTag)
						{
							objScanner.CheckConsumeCapacity(22 /* "</SHORT-NAME-FRAGMENT>".Length */ );
							// Same packed comparison, this time for '</SHORT-NAME-FRAGMENT', 21
							// characters from TopPoint. Any mismatch goes to ThrowUnmatchedEndTag.
							if(	  ((Int64)(UInt64)(*(UInt32*)((UInt16*)objScanner.Top + objScanner.TopPoint) - 0x002F003Cu)	// "</"
								| (*(Int64*)((UInt16*)objScanner.Top + objScanner.TopPoint + 2) - 0x0052004F00480053)		// "SHOR"
								| (*(Int64*)((UInt16*)objScanner.Top + objScanner.TopPoint + 6) - 0x0041004E002D0054)		// "T-NA"
								| (*(Int64*)((UInt16*)objScanner.Top + objScanner.TopPoint + 10) - 0x0046002D0045004D)		// "ME-F"
								| (*(Int64*)((UInt16*)objScanner.Top + objScanner.TopPoint + 14) - 0x004D004700410052)		// "RAGM"
								| (Int64)(UInt64)(*(UInt32*)((UInt16*)objScanner.Top + objScanner.TopPoint + 18) - 0x004E0045u)	// "EN"
								| (Int64)(UInt64)(UInt32)(*((UInt16*)objScanner.Top + objScanner.TopPoint + 20) - 0x0054)) != 0	// "T"
								)
							{
								objScanner.ThrowUnmatchedEndTag("SHORT-NAME-FRAGMENT");
							}
							objScanner.TopPoint += 21;

							// A '>' directly after the name is consumed here; otherwise
							// ScanForEndOfEndTag finishes the end tag.
							if(*((UInt16*)objScanner.Top + objScanner.TopPoint) == (UInt16)0x3E /* '>' */)
							{
								objScanner.TopPoint++;
							}
							else
							{
								objScanner.ScanForEndOfEndTag();
							}
						}
					}
					else
					{
						// The first content that is not a fragment start tag ends the loop and is
						// left unconsumed for the caller.
						break;
					}

				}
				if (objTP_CONNECTION_IDENTSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT != null)
				{
					// Shrinks the list's capacity to its count once no more fragments will be
					// added.
					objTP_CONNECTION_IDENTSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				objScanner.Pop();


				// Leaves the scanner on the next non-space character, where the caller looks for
				// this element's end tag.
				objScanner.SkipWhiteSpaces();

			}
			else
			{
				objScanner.SkipWhiteSpaces();
			}
			return objTP_CONNECTION_IDENTSHORT_NAME_FRAGMENTS;
		}


	}

	/// <summary>
	/// Class for XML element "TP-CONNECTION-IDENT" of complex type "TP-CONNECTION-IDENT".
	/// </summary>
	public partial class TP_CONNECTION_IDENT : ARReferrable
	{
		/// <summary>
		/// Optional container written after SHORT-NAME; null means it is omitted on output and was
		/// absent on input.
		/// </summary>
		protected TP_CONNECTION_IDENTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

		public TP_CONNECTION_IDENTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			set	{ m_SHORT_NAME_FRAGMENTS = value; }
			get	{ return m_SHORT_NAME_FRAGMENTS; }
		}

		/// <summary>
		/// Converts data in this class to XML string. 
		/// The string is appended to argument sbXml.
		/// </summary>
		/// <param name="sbXml"></param>
		/// <param name="sTag">XML tag for this class</param>
		/// <param name="sType">Value of xsi:type</param>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, String sTag, String sType)
		{
			_ToXml(sbXml, sTag, sType);
			sbXml.Write((char)13, (char)10);
		}

		internal void _ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, String sTag, String sType)
		{
// Reserves space for the whole start tag in one call: 5 plus the tag length, then 5 plus eight per
// character for each present attribute, then 19 + 12 = 31 for the xsi:type attribute text.
// Example: tag TP-CONNECTION-IDENT (19 characters), S of 2 characters and no T gives
// 5+19+5+16+5+0+31 = 81.
int iLength = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 19 + 12;
			sbXml.CheckRemainCapacity((uint)iLength);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// xsi:type is added only when the sType passed in names a different type.
			if(sType != "TP-CONNECTION-IDENT")
			{
				sbXml.Write(" xsi:type=\"TP-CONNECTION-IDENT\"");
			}
			// Each attribute is written only when it is non-null, and its value goes through
			// WriteEscaped.
			if (this.m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteEscaped(this.m_S);
				sbXml.Write('\"'); // EndQuote
			}
			if (this.m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteEscaped(this.m_T);
				sbXml.Write('\"'); // EndQuote
			}

			sbXml.Write('>', (char)13, (char)10);

			// Children follow a fixed order, SHORT-NAME and then SHORT-NAME-FRAGMENTS, and
			// _FromXml reads them back in that order; SHORT-NAME is written with type IDENTIFIER.
			if (m_SHORT_NAME != null)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if (m_SHORT_NAME_FRAGMENTS != null)
			{
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}


			sbXml.WriteEndTag(sTag);
		}

		/// <summary>
		/// Creates instance of this class and sets data from XML string.
		/// </summary>
		/// <param name="sXml"></param>
		/// <returns></returns>
		public static TP_CONNECTION_IDENT FromXml(String sXml)
		{
			// Parses a string whose root is TP-CONNECTION-IDENT; the scanner is disposed on return
			// or on a thrown exception.
			using (global::Native.XmlStreamScanner objScanner = new global::Native.XmlStreamScanner(sXml, "TP-CONNECTION-IDENT", false))
			{
				bool bExternalScanEndTag;
				return _FromXml(objScanner, out bExternalScanEndTag);
			}
		}

		/// <summary>
		/// Reads the attributes in any order, then the children in fixed order: SHORT-NAME
		/// (required) and SHORT-NAME-FRAGMENTS (optional). Returns with the scanner past the
		/// content but before this element's own end tag.
		/// </summary>
		internal unsafe static TP_CONNECTION_IDENT _FromXml(global::Native.XmlStreamScanner objScanner, out bool bScanEndTag)
		{
			TP_CONNECTION_IDENT objTP_CONNECTION_IDENT = new TP_CONNECTION_IDENT();
			// These flags make a repeated S or T attribute throw DuplicateAttribute instead of
			// overwriting the first value.
			bool S_IsScanned = false;
			bool T_IsScanned = false;
			while (true)
			{
				objScanner.SkipWhiteSpaces();
				objScanner.CheckConsumeCapacity(2);
				// AttributeName is set to whichever attribute is being tried and cleared after the
				// loop.
				objScanner.AttributeName = "S";
				// The name and '=' are compared as a single 32-bit read of two UTF-16 units. A
				// space before '=' or a longer name starting with S therefore does not match and
				// falls through to SkipUnknownAttribute.
				if (*(UInt32*)((UInt16*)objScanner.Top + objScanner.TopPoint) == 0x003D0053 /* "S=" */)
				{
					objScanner.TopPoint += 2;
					if (S_IsScanned)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(Error.DuplicateAttribute, "S", objScanner.CurrentLocation);
					}
					S_IsScanned = true;
					// GetStringUntilQuote reads the value that follows '='.
					objTP_CONNECTION_IDENT.m_S = objScanner.GetStringUntilQuote();
				}
				else
				{
					objScanner.AttributeName = "T";
					if (*(UInt32*)((UInt16*)objScanner.Top + objScanner.TopPoint) == 0x003D0054 /* "T=" */)
					{
						objScanner.TopPoint += 2;
						if (T_IsScanned)
						{
							throw new ValreRex.Xml.Helper.XmlScanException(Error.DuplicateAttribute, "T", objScanner.CurrentLocation);
						}
						T_IsScanned = true;
						objTP_CONNECTION_IDENT.m_T = objScanner.GetStringUntilQuote();
					}
					else if(*((UInt16*)objScanner.Top + objScanner.TopPoint) == (UInt16)0x3E /* '>' */
					     || *((UInt16*)objScanner.Top + objScanner.TopPoint) == (UInt16)0x2F 
						 && *((UInt16*)objScanner.Top + objScanner.TopPoint + 1) == (UInt16)0x3E)
					{
						break;
					}
					else
					{
// Any other attribute, including xsi:type, is skipped.
objScanner.SkipUnknownAttribute();
					}
				}
			}

			objScanner.AttributeName = null;

			bScanEndTag = true;

			if(*((UInt16*)objScanner.Top + objScanner.TopPoint) == (UInt16)0x3E/* '>' */)
			{
				objScanner.TopPoint++;
			}
			else
			{
				// Otherwise ScanForStartTagTermination finishes the start tag, and its result
				// decides whether children and an end tag follow.
				bScanEndTag = objScanner.ScanForStartTagTermination();
			}



			// With no content, the required SHORT-NAME is not checked, so such an element yields a
			// null SHORT-NAME.
			if (bScanEndTag)
			{
				objScanner.SkipWhiteSpaces();
				objScanner.Push("SHORT-NAME");
				// Makes 12 units readable before matching the 11 characters of '<SHORT-NAME'.
				objScanner.CheckConsumeCapacity(12 /* "<SHORT-NAME".Length */ );
				if(	  *((UInt16*)objScanner.Top + objScanner.TopPoint) == (UInt16)0x3C	/* '<' */
					&& *((UInt16*)objScanner.Top + objScanner.TopPoint + 1) == (UInt16)0x53 /* 'S' */
					&& ((*(Int64*)((UInt16*)objScanner.Top + objScanner.TopPoint + 1) - 0x0052004F00480053)		// "SHOR"
					  | (*(Int64*)((UInt16*)objScanner.Top + objScanner.TopPoint + 5) - 0x0041004E002D0054)		// "T-NA"
					  | (Int64)(UInt64)(*(UInt32*)((UInt16*)objScanner.Top + objScanner.TopPoint + 9) - 0x0045004Du)) == 0	// "ME"
					&&  objScanner.EnsureCapacity(11)
					 )
				{
					// Skips the 11 matched characters so IDENTIFIER._FromXml starts at the
					// attributes or '>'.
					objScanner.TopPoint += 11;
					bool bExternalScanEndTag;
					objTP_CONNECTION_IDENT.m_SHORT_NAME = IDENTIFIER._FromXml(objScanner, out bExternalScanEndTag);
					if(bExternalScanEndTag)
					{
						objScanner.CheckConsumeCapacity(13 /* "</SHORT-NAME>".Length */ );
						if(	  ((Int64)(UInt64)(*(UInt32*)((UInt16*)objScanner.Top + objScanner.TopPoint) - 0x002F003Cu)	// "</"
							| (*(Int64*)((UInt16*)objScanner.Top + objScanner.TopPoint + 2) - 0x0052004F00480053)		// "SHOR"
							| (*(Int64*)((UInt16*)objScanner.Top + objScanner.TopPoint + 6) - 0x0041004E002D0054)		// "T-NA"
							| (Int64)(UInt64)(*(UInt32*)((UInt16*)objScanner.Top + objScanner.TopPoint + 10) - 0x0045004Du)) != 0	// "ME"
							)
						{
							objScanner.ThrowUnmatchedEndTag("SHORT-NAME");
						}
						objScanner.TopPoint += 12;

						if(*((UInt16*)objScanner.Top + objScanner.TopPoint) == (UInt16)0x3E /* '>' */)
						{
							objScanner.TopPoint++;
						}
						else
						{
							objScanner.ScanForEndOfEndTag();
						}
					}
				}
				else
				{
					// A missing SHORT-NAME aborts parsing with TagNotFound at the current
					// location.
					throw new ValreRex.Xml.Helper.XmlScanException(Error.TagNotFound, "SHORT-NAME", objScanner.CurrentLocation);
				}
				
				objScanner.Pop();
				objScanner.SkipWhiteSpaces();
				objScanner.Push("SHORT-NAME-FRAGMENTS");
				objScanner.CheckConsumeCapacity(22 /* "<SHORT-NAME-FRAGMENTS".Length */ );
				// Optional child: if it does not match, m_SHORT_NAME_FRAGMENTS stays null and the
				// scanner does not move.
				if(	  *((UInt16*)objScanner.Top + objScanner.TopPoint) == (UInt16)0x3C	/* '<' */
					&& *((UInt16*)objScanner.Top + objScanner.TopPoint + 1) == (UInt16)0x53 /* 'S' */
					&& ((*(Int64*)((UInt16*)objScanner.Top + objScanner.TopPoint + 1) - 0x0052004F00480053)		// "SHOR"
					  | (*(Int64*)((UInt16*)objScanner.Top + objScanner.TopPoint + 5) - 0x0041004E002D0054)		// "T-NA"
					  | (*(Int64*)((UInt16*)objScanner.Top + objScanner.TopPoint + 9) - 0x0046002D0045004D)		// "ME-F"
					  | (*(Int64*)((UInt16*)objScanner.Top + objScanner.TopPoint + 13) - 0x004D004700410052)		// "RAGM"
					  | (*(Int64*)((UInt16*)objScanner.Top + objScanner.TopPoint + 17) - 0x00530054004E0045)) == 0	// "ENTS"
					&&  objScanner.EnsureCapacity(21)
					 )
				{
					objScanner.TopPoint += 21;
					bool bExternalScanEndTag;
					// Starts after the 21 characters of '<SHORT-NAME-FRAGMENTS' and parses the
					// fragment list, as traced in the class above.
					objTP_CONNECTION_IDENT.m_SHORT_NAME_FRAGMENTS = TP_CONNECTION_IDENTSHORT_NAME_FRAGMENTS._FromXml(objScanner, out bExternalScanEndTag);
					if(bExternalScanEndTag)
					{
						objScanner.CheckConsumeCapacity(23 /* "</SHORT-NAME-FRAGMENTS>".Length */ );
						if(	  ((Int64)(UInt64)(*(UInt32*)((UInt16*)objScanner.Top + objScanner.TopPoint) - 0x002F003Cu)	// "</"
							| (*(Int64*)((UInt16*)objScanner.Top + objScanner.TopPoint + 2) - 0x0052004F00480053)		// "SHOR"
							| (*(Int64*)((UInt16*)objScanner.Top + objScanner.TopPoint + 6) - 0x0041004E002D0054)		// "T-NA"
							| (*(Int64*)((UInt16*)objScanner.Top + objScanner.TopPoint + 10) - 0x0046002D0045004D)		// "ME-F"
							| (*(Int64*)((UInt16*)objScanner.Top + objScanner.TopPoint + 14) - 0x004D004700410052)		// "RAGM"
							| (*(Int64*)((UInt16*)objScanner.Top + objScanner.TopPoint + 18) - 0x00530054004E0045)) != 0	// "ENTS"
							)
						{
							objScanner.ThrowUnmatchedEndTag("SHORT-NAME-FRAGMENTS");
						}
						// Skips the 22 characters of '</SHORT-NAME-FRAGMENTS' once they have
						// matched, leaving only the closing '>' to handle.
						objScanner.TopPoint += 22;

						if(*((UInt16*)objScanner.Top + objScanner.TopPoint) == (UInt16)0x3E /* '>' */)
						{
							objScanner.TopPoint++;
						}
						else
						{
							objScanner.ScanForEndOfEndTag();
						}
					}
				}
				objScanner.Pop();
				// Leaves the scanner at this element's end tag, or at whatever unexpected content
				// follows, for the caller to check.
				objScanner.SkipWhiteSpaces();

			}
			else
			{
				objScanner.SkipWhiteSpaces();
			}
			return objTP_CONNECTION_IDENT;
		}


	}
}
