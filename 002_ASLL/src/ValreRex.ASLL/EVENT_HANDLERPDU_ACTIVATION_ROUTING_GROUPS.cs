/*
 * Reads and writes three XML element shapes through a forward-only scanner and a growable writer.
 * Two container classes hold lists of child objects. They write their element, let each non-null
 * child write itself, and when parsing they loop over child start tags until the next text is not
 * one. The reference class keeps a required DEST enum attribute, optional inherited string
 * attributes and a text value. Its parser loops over attributes, rejects duplicates and then reads
 * the element text. Every public entry calls ds.oop.EnsureInitialized before doing any work.
 */
using ValreRex.Xml.Dialects.File_EVENT_HANDLERPDU_ACTIVATION_ROUTING_GROUPS;
using System;
using System.Collections.Generic;
using System.Linq;
// using ops = global::operators;
using ds = global::d.h;
// using c = global::common;

namespace ValreRex.ASLL 
{
	public partial class EVENT_HANDLERPDU_ACTIVATION_ROUTING_GROUPS
	{

		/// <summary>
		/// Stays null when parsing finds no child elements; ToXmli treats null the same as an empty
		/// list.
		/// </summary>
		protected List<PDU_ACTIVATION_ROUTING_GROUP> m_PDU_ACTIVATION_ROUTING_GROUP;

		public List<PDU_ACTIVATION_ROUTING_GROUP> PDU_ACTIVATION_ROUTING_GROUP
		{
			get { return m_PDU_ACTIVATION_ROUTING_GROUP; }
			set { m_PDU_ACTIVATION_ROUTING_GROUP = value; }
		}

		#region Xml handling
		#region ToXml(Helper.XmlStreamWriter sbXml, string sTag)
		/// <summary>
		/// Writes the element through ToXmli and then adds a CR LF line break after the end tag.
		/// </summary>
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			ds.oop.EnsureInitialized();
			ToXmli(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		internal void ToXmli(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room only for the opening tag: 5 units plus the tag name, so a 29-character
			// tag reserves 34. Each child reserves its own room when it writes.
			int sbXmlAddLen = 5 + sTag.Length;
			sbXml.ExpandBy((System.UInt32)sbXmlAddLen);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			// A null list still produces an empty element. Null entries are skipped, so the output
			// can hold fewer children than the list.
			if (m_PDU_ACTIVATION_ROUTING_GROUP != null)
				foreach (var v in m_PDU_ACTIVATION_ROUTING_GROUP)
				{
					if (v != null)
						v.ToXml(sbXml, "PDU-ACTIVATION-ROUTING-GROUP", "PDU-ACTIVATION-ROUTING-GROUP");
				}
			sbXml.AppendEndTag(sTag);
		}
		#endregion

		#region FromXml(string sXml)
		public static EVENT_HANDLERPDU_ACTIVATION_ROUTING_GROUPS FromXml(string sXml)
		{
			ds.oop.EnsureInitialized();
			// The scanner is built with the expected root name and is disposed when the using
			// block ends. The end-tag flag from the inner parse is not used.
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "PDU-ACTIVATION-ROUTING-GROUPS", false))
			{
				bool bScanEndTag;
				return FromXml(s, out bScanEndTag);
			}
		}

		/// <summary>
		/// Expects the cursor just past this element's name. bScanEndTag reports whether the
		/// element had content, which leaves an end tag for the caller to consume; when it is
		/// false, no children are scanned.
		/// </summary>
		internal unsafe static EVENT_HANDLERPDU_ACTIVATION_ROUTING_GROUPS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			EVENT_HANDLERPDU_ACTIVATION_ROUTING_GROUPS	tOut	=	new EVENT_HANDLERPDU_ACTIVATION_ROUTING_GROUPS();

			bScanEndTag = true;
			// A bare '>' means there are no attributes, so the general attribute scan is skipped.
			if ((*(ushort*)(s.sXmlBuffer + s.nPtr)) == '>')
				++s.nPtr;
			else
				bScanEndTag = s.ScanAttributesAndElementEndBegin();
			if (bScanEndTag)
			{
				// Pushes a level with the expected child name; the level is popped again after the
				// loop so the stack stays balanced.
				s.wLevel++;
				s.aElementStack[s.wLevel] = "PDU-ACTIVATION-ROUTING-GROUP";
				for (;;)
				{
					s.ScanLWSC();
					// The count passed is the longest span the comparison below reads from the
					// cursor.
					s.PreScan(30);
					// Each ulong read covers four UTF-16 characters. Subtracting the expected
					// value and OR-ing the results gives zero only when every word matches, so
					// seven reads at offsets 1 to 25 check the 28-character child name in one
					// test.
					if (	( *(ushort*)(s.sXmlBuffer + s.nPtr) == '<' &&
							*(ushort*)(s.sXmlBuffer + ( s.nPtr + 1 )) == 'P' &&
							(	*(ulong*)(s.sXmlBuffer + ( s.nPtr + 1 )) - 12666739028656208L /* L'PDU-' */ |
								*(ulong*)(s.sXmlBuffer + ( s.nPtr + 5 )) - 20548034081521729L /* L'ACTI' */ |
								*(ulong*)(s.sXmlBuffer + ( s.nPtr + 9 )) - 20548034081390678L /* L'VATI' */ |
								*(ulong*)(s.sXmlBuffer + ( s.nPtr + 13 )) - 23081141368913999L /* L'ON-R' */ |
								*(ulong*)(s.sXmlBuffer + ( s.nPtr + 17 )) - 20548034082701391L /* L'OUTI' */ |
								*(ulong*)(s.sXmlBuffer + ( s.nPtr + 21 )) - 19984916624638030L /* L'NG-G' */ |
								*(ulong*)(s.sXmlBuffer + ( s.nPtr + 25 )) - 22518363214250066L /* L'ROUP' */
							) == 0
						)
						&&
						s.KnowElement(29)
						)
					{
						// Skips '<' plus the 28-character name, which is where the child's FromXml
						// expects the cursor.
						s.nPtr += 29;
						// The list is created lazily, so an element with no children keeps a null
						// list.
						if (tOut.m_PDU_ACTIVATION_ROUTING_GROUP == null)
							tOut.m_PDU_ACTIVATION_ROUTING_GROUP = new List<PDU_ACTIVATION_ROUTING_GROUP>();
						bool bTmp;
						tOut.m_PDU_ACTIVATION_ROUTING_GROUP.Add(ValreRex.ASLL.PDU_ACTIVATION_ROUTING_GROUP.FromXml(s, out bTmp));
						// The closing tag needs consuming here only when the child reported
						// content; a self-closing child has already been fully read.
						if (bTmp)
						{
							s.PreScan(31);
							// Checks that the text at the cursor is the closing form of this
							// child's name, and calls ElementError when any word differs.
							if (	((	( *(uint*)(s.sXmlBuffer + s.nPtr)	) - 3080252	 )		|
									(	*(ulong*)(s.sXmlBuffer + ( s.nPtr + 2 )) - 12666739028656208L /* L'PDU-' */ |
										*(ulong*)(s.sXmlBuffer + ( s.nPtr + 6 )) - 20548034081521729L /* L'ACTI' */ |
										*(ulong*)(s.sXmlBuffer + ( s.nPtr + 10 )) - 20548034081390678L /* L'VATI' */ |
										*(ulong*)(s.sXmlBuffer + ( s.nPtr + 14 )) - 23081141368913999L /* L'ON-R' */ |
										*(ulong*)(s.sXmlBuffer + ( s.nPtr + 18 )) - 20548034082701391L /* L'OUTI' */ |
										*(ulong*)(s.sXmlBuffer + ( s.nPtr + 22 )) - 19984916624638030L /* L'NG-G' */ |
										*(ulong*)(s.sXmlBuffer + ( s.nPtr + 26 )) - 22518363214250066L /* L'ROUP' */
									)) != 0
								)
								s.ElementError("PDU-ACTIVATION-ROUTING-GROUP");
							// Steps over the 2-character prefix and the 28-character name, 30 in
							// all, and then reads the closing '>' or the general end scan.
							s.nPtr += 30;
							if ((*(ushort*)(s.sXmlBuffer + s.nPtr)) == '>')
								++s.nPtr;
							else
								s.ScanElementEndEnd();
						}
					}
					else
						break;
				}
				// Drops the spare capacity left from growing the list during the loop.
				if (tOut.m_PDU_ACTIVATION_ROUTING_GROUP != null)
					tOut.m_PDU_ACTIVATION_ROUTING_GROUP.TrimExcess();
				s.wLevel--;
				s.ScanLWSC();
			}
			else
				s.ScanLWSC();

			return tOut;
		}
		#endregion
		#endregion
	}
	/// <summary>
	/// The S, T, BASE, BLUEPRINT-VALUE and INDEX fields are not declared in this class, so they
	/// come from ARRefBase.
	/// </summary>
	public class EVENT_HANDLERROUTING_GROUP_REFSROUTING_GROUP_REF : ARRefBase
	{
		protected SO_AD_ROUTING_GROUP__SUBTYPES_ENUM m_DEST;

		public SO_AD_ROUTING_GROUP__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}

		protected string m_Value;

		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}

		#region Xml handling
		#region ToXml(Helper.XmlStreamWriter sbXml, string sTag)
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			ds.oop.EnsureInitialized();
			ToXmli(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void ToXmli(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Worst-case size estimate: fixed counts for the markup plus 8 per character of each
			// non-null string to allow for quoting; for example, a 3-character S adds 24.
			int sbXmlAddLen = 5 + sTag.Length + 8 + 19 + 5 + ((m_S != null) ? m_S.Length * 8 : 0) + 5 + ((m_T != null) ? m_T.Length * 8 : 0) + 8 + ((m_BASE != null) ? m_BASE.Length * 8 : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + ((m_INDEX != null) ? m_INDEX.Length * 8 : 0) + 48 + 12;
			sbXml.ExpandBy((System.UInt32)sbXmlAddLen);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is written only when the caller expects a different type. The REFS
			// container passes this exact name, so it is left out there.
			if (sType != "EVENT-HANDLERROUTING-GROUP-REFSROUTING-GROUP-REF")
				sbXml.Append(" xsi:type=\"EVENT-HANDLERROUTING-GROUP-REFSROUTING-GROUP-REF\"");
			sbXml.Append(" DEST=\"");if ((int)m_DEST < 1)sbXml.AppendLiteral(c.EnumNames.SoAdRoutingGroupSubtypes[(int)m_DEST]);
			sbXml.Append('"');
			// Optional attributes are written only when non-null, which matches the parser leaving
			// unseen attributes null.
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendQuoteString(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendQuoteString(m_T);
				sbXml.Append('"');
			}
			if (m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendQuoteString(m_BASE);
				sbXml.Append('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendQuoteString(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if (m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendQuoteString(m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			// A null Value writes nothing between the tags.
			if (m_Value != null)
				sbXml.AppendQuoteString(m_Value);
			sbXml.AppendEndTag(sTag);
		}
		#endregion

		#region FromXml(string sXml)
		public static EVENT_HANDLERROUTING_GROUP_REFSROUTING_GROUP_REF FromXml(string sXml)
		{
			ds.oop.EnsureInitialized();
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "ROUTING-GROUP-REF", false))
			{
				bool bScanEndTag;
				return FromXml(s, out bScanEndTag);
			}
		}

		/// <summary>
		/// Each attribute test first sets sAttributeKey so that scanner errors can name the
		/// attribute. Each flag marks an attribute already seen, so a repeat throws ERR_DOUBLE
		/// before its value is scanned again.
		/// </summary>
		internal unsafe static EVENT_HANDLERROUTING_GROUP_REFSROUTING_GROUP_REF FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			EVENT_HANDLERROUTING_GROUP_REFSROUTING_GROUP_REF	tOut	=	new EVENT_HANDLERROUTING_GROUP_REFSROUTING_GROUP_REF();

			bool bDEST = false;
			bool bS = false;
			bool bT = false;
			bool bBASE = false;
			bool bBLUEPRINT_VALUE = false;
			bool bINDEX = false;
	
			for (;;)
			{
				s.ScanLWSC();
				s.PreScan(16);
				s.sAttributeKey = "DEST";
				// A cheap test of the second character comes first, then four characters and the
				// '=' are compared in one OR-ed expression.
				if (	*(ushort*)(s.sXmlBuffer + ( s.nPtr + 1 )) == 'E' &&
					(	*(ulong*)(s.sXmlBuffer + s.nPtr) - 23644254530502724L /* L'DEST' */ |
						(uint)(*(ushort*)(s.sXmlBuffer + ( s.nPtr + 4 )) - '=')
					) == 0
					 )
				{
					s.nPtr += 5;
					if (bDEST)
						throw new Xml.Helper.XmlScanException(Xml.Helper.Error.ERR_DOUBLE, s.sAttributeKey, s.nLine);
					tOut.m_DEST = (SO_AD_ROUTING_GROUP__SUBTYPES_ENUM)s.ScanEnum(c.EnumNames.SoAdRoutingGroupSubtypes);
					bDEST = true;
				}
				else
				{
					s.sAttributeKey = "S";
					// A single uint read covers the one-letter name and its '='.
					if (*(uint*)(s.sXmlBuffer + s.nPtr) == 3997779UL /* L'S=' */)
					{
						s.nPtr += 2;
						if (bS)
							throw new Xml.Helper.XmlScanException(Xml.Helper.Error.ERR_DOUBLE, s.sAttributeKey, s.nLine);
						tOut.m_S = s.ScanQuotedString();
						bS = true;
					}
					else
					{
						s.sAttributeKey = "T";
						if (*(uint*)(s.sXmlBuffer + s.nPtr) == 3997780UL /* L'T=' */)
						{
							s.nPtr += 2;
							if (bT)
								throw new Xml.Helper.XmlScanException(Xml.Helper.Error.ERR_DOUBLE, s.sAttributeKey, s.nLine);
							tOut.m_T = s.ScanQuotedString();
							bT = true;
						}
						else
						{
							s.sAttributeKey = "BASE";
							if (	*(ushort*)(s.sXmlBuffer + ( s.nPtr + 1 )) == 'A' &&
								(	*(ulong*)(s.sXmlBuffer + s.nPtr) - 19422129879580738L /* L'BASE' */ |
									(uint)(*(ushort*)(s.sXmlBuffer + ( s.nPtr + 4 )) - '=')
								) == 0
								 )
							{
								s.nPtr += 5;
								if (bBASE)
									throw new Xml.Helper.XmlScanException(Xml.Helper.Error.ERR_DOUBLE, s.sAttributeKey, s.nLine);
								tOut.m_BASE = s.ScanQuotedString();
								bBASE = true;
							}
							else
							{
								s.sAttributeKey = "BLUEPRINT-VALUE";
								// Sixteen characters, including the trailing '=', are checked
								// across four ulong reads, so the cursor advances by 16.
								if (	*(ushort*)(s.sXmlBuffer + ( s.nPtr + 1 )) == 'L' &&
									(	*(ulong*)(s.sXmlBuffer + s.nPtr) - 19422138470236226L /* L'BLUE' */ |
										*(ulong*)(s.sXmlBuffer + ( s.nPtr + 4 )) - 21955361721417808L /* L'PRIN' */ |
										*(ulong*)(s.sXmlBuffer + ( s.nPtr + 8 )) - 18296242856329300L /* L'T-VA' */ |
										*(ulong*)(s.sXmlBuffer + ( s.nPtr + 12 )) - 17170269937664076L /* L'LUE=' */
									) == 0
									 )
								{
									s.nPtr += 16;
									if (bBLUEPRINT_VALUE)
										throw new Xml.Helper.XmlScanException(Xml.Helper.Error.ERR_DOUBLE, s.sAttributeKey, s.nLine);
									tOut.m_BLUEPRINT_VALUE = s.ScanQuotedString();
									bBLUEPRINT_VALUE = true;
								}
								else
								{
									s.sAttributeKey = "INDEX";
									if (	*(ushort*)(s.sXmlBuffer + ( s.nPtr + 1 )) == 'N' &&
										(	*(ulong*)(s.sXmlBuffer + s.nPtr) - 19422065455923273L /* L'INDE' */ |
											(*(uint*)(s.sXmlBuffer + ( s.nPtr + 4 )) - 3997784u) /* L'X=' */
										) == 0
										 )
									{
										s.nPtr += 6;
										if (bINDEX)
											throw new Xml.Helper.XmlScanException(Xml.Helper.Error.ERR_DOUBLE, s.sAttributeKey, s.nLine);
										tOut.m_INDEX = s.ScanQuotedString();
										bINDEX = true;
									}
									else
									{
										// Leaves the loop at the end of the start tag; any other
										// text is an unrecognised attribute, which is handed to
										// ScanAttributeNamespace before scanning continues.
										if (*(ushort*)(s.sXmlBuffer + s.nPtr) == '>' || *(uint*)(s.sXmlBuffer + s.nPtr) == (62UL << 16) + 47UL)
											break;
										else
											s.ScanAttributeNamespace();
									}
								}
							}
						}
					}
				}
			}
			s.sAttributeKey = null;
			// DEST is the only required attribute; without it parsing fails with the element's
			// type name.
			if (!bDEST)
				throw new Xml.Helper.XmlScanException(Xml.Helper.Error.ERR_MISSING_ATTR, "EVENT-HANDLERROUTING-GROUP-REFSROUTING-GROUP-REF", s.nLine);
			bScanEndTag = true;
			if ((*(ushort*)(s.sXmlBuffer + s.nPtr)) == '>')
				++s.nPtr;
			else
				bScanEndTag = s.ScanAttributesAndElementEndEnd();
			if (bScanEndTag)
			{
				// The value is the escaped text plus whatever ScanElementEndLiteral returns. A
				// self-closing element leaves Value null.
				string sValue = s.ScanEscapedUTF8Text();
				tOut.m_Value = sValue + s.ScanElementEndLiteral();
				s.ScanLWSC();
			}
			else
				s.ScanLWSC();

			return tOut;
		}
		#endregion
		#endregion
	}
	public partial class EVENT_HANDLERROUTING_GROUP_REFS
	{

		/// <summary>
		/// Stays null when no ROUTING-GROUP-REF children are parsed.
		/// </summary>
		protected List<EVENT_HANDLERROUTING_GROUP_REFSROUTING_GROUP_REF> m_ROUTING_GROUP_REF;

		public List<EVENT_HANDLERROUTING_GROUP_REFSROUTING_GROUP_REF> ROUTING_GROUP_REF
		{
			get { return m_ROUTING_GROUP_REF; }
			set { m_ROUTING_GROUP_REF = value; }
		}

		#region Xml handling
		#region ToXml(Helper.XmlStreamWriter sbXml, string sTag)
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			ds.oop.EnsureInitialized();
			ToXmli(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		internal void ToXmli(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room for the opening tag only; each child reference makes its own, larger
			// reservation.
			int sbXmlAddLen = 5 + sTag.Length;
			sbXml.ExpandBy((System.UInt32)sbXmlAddLen);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if (m_ROUTING_GROUP_REF != null)
				foreach (var v in m_ROUTING_GROUP_REF)
				{
					// Passes the exact type name, so children write no xsi:type attribute.
					if (v != null)
						v.ToXml(sbXml, "ROUTING-GROUP-REF", "EVENT-HANDLERROUTING-GROUP-REFSROUTING-GROUP-REF");
				}
			sbXml.AppendEndTag(sTag);
		}
		#endregion

		#region FromXml(string sXml)
		public static EVENT_HANDLERROUTING_GROUP_REFS FromXml(string sXml)
		{
			ds.oop.EnsureInitialized();
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "ROUTING-GROUP-REFS", false))
			{
				bool bScanEndTag;
				return FromXml(s, out bScanEndTag);
			}
		}

		/// <summary>
		/// Same container loop as the activation groups parser, with ROUTING-GROUP-REF as the child
		/// name.
		/// </summary>
		internal unsafe static EVENT_HANDLERROUTING_GROUP_REFS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			EVENT_HANDLERROUTING_GROUP_REFS	tOut	=	new EVENT_HANDLERROUTING_GROUP_REFS();

			bScanEndTag = true;
			if ((*(ushort*)(s.sXmlBuffer + s.nPtr)) == '>')
				++s.nPtr;
			else
				bScanEndTag = s.ScanAttributesAndElementEndBegin();
			if (bScanEndTag)
			{
				s.wLevel++;
				s.aElementStack[s.wLevel] = "ROUTING-GROUP-REF";
				for (;;)
				{
					s.ScanLWSC();
					s.PreScan(19);
					// Four ulong reads cover 16 characters and one ushort read covers the 17th,
					// checking the 17-character name after '<'.
					if (	( *(ushort*)(s.sXmlBuffer + s.nPtr) == '<' &&
							*(ushort*)(s.sXmlBuffer + ( s.nPtr + 1 )) == 'R' &&
							(	*(ulong*)(s.sXmlBuffer + ( s.nPtr + 1 )) - 23644263121092690L /* L'ROUT' */ |
								*(ulong*)(s.sXmlBuffer + ( s.nPtr + 5 )) - 12666678899769417L /* L'ING-' */ |
								*(ulong*)(s.sXmlBuffer + ( s.nPtr + 9 )) - 23925712328196167L /* L'GROU' */ |
								*(ulong*)(s.sXmlBuffer + ( s.nPtr + 13 )) - 19422125583302736L /* L'P-RE' */ |
								(uint)(*(ushort*)(s.sXmlBuffer + ( s.nPtr + 17 )) - 'F')
							) == 0
						)
						&&
						s.KnowElement(18)
						)
					{
						// Skips '<' plus the 17-character name before the child parses its
						// attributes.
						s.nPtr += 18;
						if (tOut.m_ROUTING_GROUP_REF == null)
							tOut.m_ROUTING_GROUP_REF = new List<EVENT_HANDLERROUTING_GROUP_REFSROUTING_GROUP_REF>();
						bool bTmp;
						tOut.m_ROUTING_GROUP_REF.Add(EVENT_HANDLERROUTING_GROUP_REFSROUTING_GROUP_REF.FromXml(s, out bTmp));
						if (bTmp)
						{
							s.PreScan(20);
							if (	((	( *(uint*)(s.sXmlBuffer + s.nPtr)	) - 3080252	 )		|
									(	*(ulong*)(s.sXmlBuffer + ( s.nPtr + 2 )) - 23644263121092690L /* L'ROUT' */ |
										*(ulong*)(s.sXmlBuffer + ( s.nPtr + 6 )) - 12666678899769417L /* L'ING-' */ |
										*(ulong*)(s.sXmlBuffer + ( s.nPtr + 10 )) - 23925712328196167L /* L'GROU' */ |
										*(ulong*)(s.sXmlBuffer + ( s.nPtr + 14 )) - 19422125583302736L /* L'P-RE' */ |
										(uint)(*(ushort*)(s.sXmlBuffer + ( s.nPtr + 18 )) - 'F')
									)) != 0
								)
								s.ElementError("ROUTING-GROUP-REF");
							// Steps over the 2-character prefix and the 17-character name, 19 in
							// all.
							s.nPtr += 19;
							if ((*(ushort*)(s.sXmlBuffer + s.nPtr)) == '>')
								++s.nPtr;
							else
								s.ScanElementEndEnd();
						}
					}
					else
						break;
				}
				// Shrinks capacity once parsing is finished; a list that was never created stays
				// null.
				if (tOut.m_ROUTING_GROUP_REF != null)
					tOut.m_ROUTING_GROUP_REF.TrimExcess();
				s.wLevel--;
				s.ScanLWSC();
			}
			else
				s.ScanLWSC();

			return tOut;
		}
		#endregion
		#endregion
	}
}
