/*
 * Writes and reads two list-wrapper elements, one holding SHORT_NAME_FRAGMENT items and the other
 * DIAGNOSTIC_AUDIENCE_ENUM items. On output, each class writes its opening tag, passes every
 * non-null item to that item's own ToXml, then closes the tag. On input, FromXml builds a scanner
 * and calls the internal static parser, which loops over repeated child elements and hands each
 * one to the item type's parser. All parsers share the scanner's cursor (pstrCurrentChar plus
 * iChar) and its tag-name stack, so every step must leave the cursor just past what it consumed.
 */
using ValreRex.Xml.Dialects.File_OBD_RATIO_DENOMINATOR_NEEDSSHORT_NAME_FRAGMENTS;
using System;
using System.Xml.Serialization;
using System.Xml;
using System.Collections.Generic;


namespace ValreRex.ASLL
{
	public partial class OBD_RATIO_DENOMINATOR_NEEDSSHORT_NAME_FRAGMENTS
	{

		/// <summary>
		/// Stays null until a child is parsed or a list is assigned; both the writer and the parser
		/// treat null as having no children.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get { return this.m_SHORT_NAME_FRAGMENT; }
			set { this.m_SHORT_NAME_FRAGMENT = value; }
		}



		/// <summary>
		/// Writes the element through iyh, then appends a line break; the require call comes before
		/// any output is written.
		/// </summary>
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			this.iyh(sbXml, sTag);
			sbXml.Append(new Char[] { '\r', '\n' });
		}

		/// <summary>
		/// Reserves 5 plus the tag length before appending (for example, 24 for a 19-character
		/// tag), then writes each non-null item and closes with sTag. Null items are skipped, so a
		/// list holding only nulls produces an empty element.
		/// </summary>
		internal void iyh(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			unchecked
			{
				Int32 iIndentSize_cll;
				iIndentSize_cll = 5 + sTag.Length;
				sbXml.EnsureCapacity((UInt32)iIndentSize_cll);
				sbXml.Append('<');
				sbXml.Append(sTag);
				sbXml.Append(new Char[] { '>', '\r', '\n' });
				if (this.m_SHORT_NAME_FRAGMENT != null)
				{
					foreach (SHORT_NAME_FRAGMENT oSHORT_NAME_FRAGMENT in this.m_SHORT_NAME_FRAGMENT)
					{
						if (oSHORT_NAME_FRAGMENT != null)
						{
							oSHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
						}
					}
				}
				sbXml.CloseTag(sTag);
			}
		}




		/// <summary>
		/// The scanner covers the whole string and is disposed when parsing returns; the end-tag
		/// flag is discarded.
		/// </summary>
		public static OBD_RATIO_DENOMINATOR_NEEDSSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				Boolean bScanEndTag;
				return iyi(s, out bScanEndTag);
			}
		}


		/// <summary>
		/// Expects the cursor just after the opening tag name. A '&gt;' there means content
		/// follows; otherwise attributes are skipped and SkipToAttributeEnd decides whether content
		/// follows. bScanEndTag tells the caller whether a closing tag is still pending.
		/// </summary>
		internal unsafe static OBD_RATIO_DENOMINATOR_NEEDSSHORT_NAME_FRAGMENTS iyi(global::Native.XmlStreamScanner s, out Boolean bScanEndTag)
		{
			unchecked
			{
				OBD_RATIO_DENOMINATOR_NEEDSSHORT_NAME_FRAGMENTS o;
				o = new OBD_RATIO_DENOMINATOR_NEEDSSHORT_NAME_FRAGMENTS();
				bScanEndTag = true;
				if (*(UInt16*)(s.pstrCurrentChar + s.iChar) == (UInt16)'>')
				{
					s.iChar++;
				}
				else
				{
					bScanEndTag = s.SkipToAttributeEnd();
				}
				if (bScanEndTag)
				{
					// Pushes the child name so nested scans know the expected element; it is
					// popped after the loop.
					s.iNestingLevel++;
					s.astrTagName[s.iNestingLevel] = "SHORT-NAME-FRAGMENT";
					for (;;)
					{
						s.SkipWhitespace();
						// The checks below read up to 21 characters ahead, so that many must be
						// buffered before any pointer read.
						s.EnsureCharactersAvailable(21);
						// Any mismatch with the fixed constants ends the loop, as does a false
						// result from RemoveFromStream; the || short-circuits, so RemoveFromStream
						// runs only after every comparison matches.
						if (*(UInt16*)(s.pstrCurrentChar + s.iChar) != (UInt16)'<' || *(UInt16*)(s.pstrCurrentChar + s.iChar + 1) != (UInt16)'S' || ((*(Int64*)(s.pstrCurrentChar + s.iChar + 1) != (Int64)0x0052004F00480053L) | (*(Int64*)(s.pstrCurrentChar + s.iChar + 5) != (Int64)0x0041004E002D0054L) | (*(Int64*)(s.pstrCurrentChar + s.iChar + 9) != (Int64)0x0046002D0045004DL) | (*(Int64*)(s.pstrCurrentChar + s.iChar + 13) != (Int64)0x004D004700410052L) | (*(UInt32*)(s.pstrCurrentChar + s.iChar + 17) != (UInt32)0x004E0045u) | (*(UInt16*)(s.pstrCurrentChar + s.iChar + 19) != (UInt16)0x0054)) || !s.RemoveFromStream(20))
						{
							break;
						}
						else
						{
							s.iChar += 20;
							// The list is created lazily, so an element without children keeps a
							// null list.
							if (o.m_SHORT_NAME_FRAGMENT == null)
							{
								o.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
							}
							Boolean bSkipEndTag;
							o.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out bSkipEndTag));
							// When the item parser reports a pending end tag, it is matched here;
							// if the fast comparison fails, ScanEndTag checks it by name.
							if (bSkipEndTag)
							{
								s.EnsureCharactersAvailable(22);
								if ((*(UInt32*)(s.pstrCurrentChar + s.iChar) != (UInt32)0x002f003cu) | (*(Int64*)(s.pstrCurrentChar + s.iChar + 2) != (Int64)0x0052004F00480053L) | (*(Int64*)(s.pstrCurrentChar + s.iChar + 6) != (Int64)0x0041004E002D0054L) | (*(Int64*)(s.pstrCurrentChar + s.iChar + 10) != (Int64)0x0046002D0045004DL) | (*(Int64*)(s.pstrCurrentChar + s.iChar + 14) != (Int64)0x004D004700410052L) | (*(UInt32*)(s.pstrCurrentChar + s.iChar + 18) != (UInt32)0x004E0045u) | (*(UInt16*)(s.pstrCurrentChar + s.iChar + 20) != (UInt16)0x0054))
								{
									s.ScanEndTag("SHORT-NAME-FRAGMENT");
								}
								// Moves past the 21 compared characters, then past '>' or whatever
								// remains before it.
								s.iChar += 21;
								if (*(UInt16*)(s.pstrCurrentChar + s.iChar) == (UInt16)'>')
								{
									s.iChar++;
								}
								else
								{
									s.SkipToEndOfOpeningTag();
								}
							}
						}
					}
					if (o.m_SHORT_NAME_FRAGMENT != null)
					{
						// Releases spare capacity once every child has been read.
						o.m_SHORT_NAME_FRAGMENT.TrimExcess();
					}
					s.iNestingLevel--;
					s.SkipWhitespace();
				}
				else
				{
					// When SkipToAttributeEnd returns false, no children are read and the list
					// stays null.
					s.SkipWhitespace();
				}
				return o;
			}
		}
	}



	public partial class OBD_RATIO_DENOMINATOR_NEEDSAUDIENCES
	{

		/// <summary>
		/// Null means there are no children, as with the fragment list.
		/// </summary>
		protected List<DIAGNOSTIC_AUDIENCE_ENUM> m_AUDIENCE;
		public List<DIAGNOSTIC_AUDIENCE_ENUM> AUDIENCE
		{
			get { return this.m_AUDIENCE; }
			set { this.m_AUDIENCE = value; }
		}



		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			this.iyj(sbXml, sTag);
			sbXml.Append(new Char[] { '\r', '\n' });
		}

		/// <summary>
		/// Same layout as the fragment writer; each item receives the child tag and its enum type
		/// name.
		/// </summary>
		internal void iyj(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			unchecked
			{
				Int32 iIndentSize_cll;
				iIndentSize_cll = 5 + sTag.Length;
				sbXml.EnsureCapacity((UInt32)iIndentSize_cll);
				sbXml.Append('<');
				sbXml.Append(sTag);
				sbXml.Append(new Char[] { '>', '\r', '\n' });
				if (this.m_AUDIENCE != null)
				{
					foreach (DIAGNOSTIC_AUDIENCE_ENUM oDIAGNOSTIC_AUDIENCE_ENUM in this.m_AUDIENCE)
					{
						if (oDIAGNOSTIC_AUDIENCE_ENUM != null)
						{
							oDIAGNOSTIC_AUDIENCE_ENUM.ToXml(sbXml, "AUDIENCE", "DIAGNOSTIC-AUDIENCE-ENUM");
						}
					}
				}
				sbXml.CloseTag(sTag);
			}
		}




		public static OBD_RATIO_DENOMINATOR_NEEDSAUDIENCES FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "AUDIENCES", false))
			{
				Boolean bScanEndTag;
				return iyk(s, out bScanEndTag);
			}
		}


		/// <summary>
		/// Mirrors the fragment parser, using a 10-character lookahead for each child opening and
		/// 11 for its closing, and delegates each value to nxq.
		/// </summary>
		internal unsafe static OBD_RATIO_DENOMINATOR_NEEDSAUDIENCES iyk(global::Native.XmlStreamScanner s, out Boolean bScanEndTag)
		{
			unchecked
			{
				OBD_RATIO_DENOMINATOR_NEEDSAUDIENCES o;
				o = new OBD_RATIO_DENOMINATOR_NEEDSAUDIENCES();
				bScanEndTag = true;
				if (*(UInt16*)(s.pstrCurrentChar + s.iChar) == (UInt16)'>')
				{
					s.iChar++;
				}
				else
				{
					bScanEndTag = s.SkipToAttributeEnd();
				}
				if (bScanEndTag)
				{
					s.iNestingLevel++;
					s.astrTagName[s.iNestingLevel] = "AUDIENCE";
					for (;;)
					{
						s.SkipWhitespace();
						s.EnsureCharactersAvailable(10);
						// Nine characters are compared and, on a full match, removed before the
						// cursor advances past them.
						if (*(UInt16*)(s.pstrCurrentChar + s.iChar) != (UInt16)'<' || *(UInt16*)(s.pstrCurrentChar + s.iChar + 1) != (UInt16)'A' || ((*(Int64*)(s.pstrCurrentChar + s.iChar + 1) != (Int64)0x0049004400550041L) | (*(Int64*)(s.pstrCurrentChar + s.iChar + 5) != (Int64)0x00450043004E0045L)) || !s.RemoveFromStream(9))
						{
							break;
						}
						else
						{
							s.iChar += 9;
							if (o.m_AUDIENCE == null)
							{
								o.m_AUDIENCE = new List<DIAGNOSTIC_AUDIENCE_ENUM>();
							}
							Boolean bSkipEndTag;
							o.m_AUDIENCE.Add(DIAGNOSTIC_AUDIENCE_ENUM.nxq(s, out bSkipEndTag));
							if (bSkipEndTag)
							{
								s.EnsureCharactersAvailable(11);
								if ((*(UInt32*)(s.pstrCurrentChar + s.iChar) != (UInt32)0x002f003cu) | (*(Int64*)(s.pstrCurrentChar + s.iChar + 2) != (Int64)0x0049004400550041L) | (*(Int64*)(s.pstrCurrentChar + s.iChar + 6) != (Int64)0x00450043004E0045L))
								{
									s.ScanEndTag("AUDIENCE");
								}
								// Skips the 10 characters of the matched end tag, then its closing
								// bracket.
								s.iChar += 10;
								if (*(UInt16*)(s.pstrCurrentChar + s.iChar) == (UInt16)'>')
								{
									s.iChar++;
								}
								else
								{
									s.SkipToEndOfOpeningTag();
								}
							}
						}
					}
					if (o.m_AUDIENCE != null)
					{
						o.m_AUDIENCE.TrimExcess();
					}
					s.iNestingLevel--;
					s.SkipWhitespace();
				}
				else
				{
					s.SkipWhitespace();
				}
				return o;
			}
		}
	}

}
