/*
 * Serializes and parses a TRACE-REF element and a TRACE-REFS container that holds a list of them.
 * Writing goes from ToXml to WriteElement, which appends the start tag, attributes, escaped text
 * and end tag to a shared XmlStreamWriter; the container writes each non-null child under the tag
 * TRACE-REF. Reading goes from FromXml to ReadElement on one XmlStreamScanner whose position s.i
 * both readers advance in place. The container's reader calls the child reader for each TRACE-REF
 * start tag, and the child stops at its end tag so the container can check and consume it.
 */
using ValreRex.Xml.Dialects.File_TRACEABLE_TABLETRACE_REFSTRACE_REF;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public class TRACEABLE_TABLETRACE_REFSTRACE_REF : ARRefBase
	{
		#region Properties
		/// <summary>
		/// Required on read: ReadElement throws when the DEST attribute is absent.
		/// </summary>
		protected TRACEABLE__SUBTYPES_ENUM m_DEST;
		public TRACEABLE__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }

		/// <summary>
		/// Element text content; it stays null when the element has no body, because ReadElement
		/// only assigns it when a body follows.
		/// </summary>
		protected string m_Value;
		public string Value { get { return m_Value; } set { m_Value = value; } }
		#endregion

		#region XML Write
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();

			this.WriteElement(sbXml, sTag, sType);
			sbXml.Append("\r\n");
		}

		internal void WriteElement(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Capacity estimate: 138 plus the tag length plus 8 per character of each non-null
			// attribute; for tag "TRACE-REF" (9 chars) and a 3-character S only, it is 138 + 9 +
			// 24 = 171.
			const int aL = 5 + 8 + 33 + 5 + 5 + 8 + 19 + 9 + 34 + 12; // 138
			int iL = aL + sTag.Length;
			if(m_S != null) iL += m_S.Length * 8;
			if(m_T != null) iL += m_T.Length * 8;
			if(m_BASE != null) iL += m_BASE.Length * 8;
			if(m_BLUEPRINT_VALUE != null) iL += m_BLUEPRINT_VALUE.Length * 8;
			if(m_INDEX != null) iL += m_INDEX.Length * 8;

			const string sTypeName = "TRACEABLE-TABLETRACE-REFSTRACE-REF";
			sbXml.EnsureCapacity((uint)iL);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The list writer passes this same name as sType, so elements written through
			// TRACE-REFS carry no xsi:type attribute.
			if(sType != sTypeName)
			{
				sbXml.Append(" xsi:type=\"");
				sbXml.Append(sTypeName);
				sbXml.Append('"');
			}
			sbXml.Append(" DEST=\"");
			// An enum value of 18 or more has no entry in the text table, so DEST is written as an
			// empty attribute value.
			if((int)m_DEST < 18)
				sbXml.AppendRaw(EnumTexts.TraceableSubtypes[(int)m_DEST]);
			sbXml.Append('"');

			if(m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}

			if(m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}

			if(m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendEscaped(m_BASE);
				sbXml.Append('"');
			}

			if(m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}

			if(m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEscaped(m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');

			// With a null Value the body is empty, but a separate end tag is still written.
			if(m_Value != null)
				sbXml.AppendEscaped(m_Value);

			sbXml.AppendEndTag(sTag);
		}
		#endregion // XML Write

		#region XML Read
		public static TRACEABLE_TABLETRACE_REFSTRACE_REF FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using(var scanner = new global::Native.XmlStreamScanner(sXml, "TRACE-REF", false))
			{
				bool b;
				return ReadElement(scanner, out b);
			}
		}

		/// <summary>
		/// The caller has already consumed the start-tag name. This reads attributes up to '&gt;'
		/// or '/&gt;', then the text body; bScanEndTag reports whether a body was read, in which
		/// case the scanner is left at the end tag for the caller to check.
		/// </summary>
		internal unsafe static TRACEABLE_TABLETRACE_REFSTRACE_REF ReadElement(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			var xml = new TRACEABLE_TABLETRACE_REFSTRACE_REF();
			bool bDEST = false;
			bool bS = false;
			bool bT = false;
			bool bBASE = false;
			bool bBLUEPRINT_VALUE = false;
			bool bINDEX = false;

			while(true)
			{
				s.GotoNextTagSure();
				// The widest comparison below reads 16 characters starting at s.i, matching this
				// request.
				s.EnsureCapacity(16);
				s.CurrentTag = "DEST";
				// Each test compares the characters at s.i in blocks of four (a long) or two (a
				// uint) UTF-16 chars, with a single-char check first as a cheap early reject; on a
				// match s.i moves past the name and the '='.
				if(s.pXml[s.i + 1] == 'E' && *(long*)(s.pXml + s.i) == 0x0054005300450044L && s.pXml[s.i + 4] == '=')
				{
					// Attribute DEST
					s.i += 5;

					// A repeated attribute is an error rather than a silent overwrite.
					if(bDEST)
						throw new XmlScanException(Error.ErAttribut, "DEST", s.sXml);

					xml.m_DEST = (TRACEABLE__SUBTYPES_ENUM)(s.ReadEnumAttribute(EnumTexts.TraceableSubtypes));
					bDEST = true;
				}
				else
				{
					s.CurrentTag = "S";
					if(*(uint*)(s.pXml + s.i) == 0x003D0053U)
					{
						// Attribute S
						s.i += 2;

						if(bS)
							throw new XmlScanException(Error.ErAttribut, "S", s.sXml);

						xml.m_S = s.ReadAttributeValue();
						bS = true;
					}
					else
					{
						s.CurrentTag = "T";
						if(*(uint*)(s.pXml + s.i) == 0x003D0054U)
						{
							// Attribute T
							s.i += 2;

							if(bT)
								throw new XmlScanException(Error.ErAttribut, "T", s.sXml);

							xml.m_T = s.ReadAttributeValue();
							bT = true;
						}
						else
						{
							s.CurrentTag = "BASE";
							if(s.pXml[s.i + 1] == 'A' && *(long*)(s.pXml + s.i) == 0x0045005300410042L && s.pXml[s.i + 4] == '=')
							{
								// Attribute BASE
								s.i += 5;

								if(bBASE)
									throw new XmlScanException(Error.ErAttribut, "BASE", s.sXml);

								xml.m_BASE = s.ReadAttributeValue();
								bBASE = true;
							}
							else
							{
								s.CurrentTag = "BLUEPRINT-VALUE";
								// The name and its '=' span 16 characters, compared as four 64-bit
								// blocks.
								if(s.pXml[s.i + 1] == 'L'
								&& *(long*)(s.pXml + s.i) == 0x00450055004C0042L
								&& *(long*)(s.pXml + s.i + 4) == 0x004E004900520050L
								&& *(long*)(s.pXml + s.i + 8) == 0x00410056002D0054L
								&& *(long*)(s.pXml + s.i + 12) == 0x003D00450055004CL)
								{
									// Attribute BLUEPRINT-VALUE
									s.i += 16;

									if(bBLUEPRINT_VALUE)
										throw new XmlScanException(Error.ErAttribut, "BLUEPRINT-VALUE", s.sXml);

									xml.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
									bBLUEPRINT_VALUE = true;
								}
								else
								{
									s.CurrentTag = "INDEX";
									// Four characters via the long plus two via the uint, so s.i
									// moves on by 6.
									if(s.pXml[s.i + 1] == 'N' && *(long*)(s.pXml + s.i) == 0x00450044004E0049L && *(uint*)(s.pXml + s.i + 4) == 0x003D0058U)
									{
										// Attribute INDEX
										s.i += 6;

										if(bINDEX)
											throw new XmlScanException(Error.ErAttribut, "INDEX", s.sXml);

										xml.m_INDEX = s.ReadAttributeValue();
										bINDEX = true;
									}
									else if(s.pXml[s.i] == '>' || (s.pXml[s.i] == '/' && s.pXml[s.i + 1] == '>'))
										break;
									else
									{
										// Unknown attribute found
										s.SkipAttribut();
									}
								}
							}
						}
					}
				}
			} // while

			s.CurrentTag = null;
			// Only DEST is mandatory; S, T, BASE, BLUEPRINT-VALUE and INDEX stay null when absent.
			if(!bDEST)
				throw new XmlScanException(Error.ErNoTagDefine, "TRACEABLE-TABLETRACE-REFSTRACE-REF", s.sXml);

			bScanEndTag = true;
			if(s.pXml[s.i] == '>')
			{
				s.i++; // for ">"
			}
			else
			{
				// Reached on '/'; the scanner decides whether a body follows, and when it returns
				// false no text is read and m_Value stays null.
				bScanEndTag = s.ScanTagEnd();
			}

			if(bScanEndTag)
			{
				string sText = s.ReadText();
				// Text before and up to the end tag is concatenated, so an empty body yields ""
				// rather than null.
				xml.m_Value = (sText + s.ReadTextUntilEndTag());
				s.GotoNextTagSure();
			}
			else
				s.GotoNextTagSure();

			return xml;
		}
		#endregion // XML Read
	} // public class ASLL::TRACEABLE_TABLETRACE_REFSTRACE_REF


	public partial class TRACEABLE_TABLETRACE_REFS
	{
		#region Properties
		/// <summary>
		/// Null until the first child is read; both writer and reader handle the null list.
		/// </summary>
		protected List<TRACEABLE_TABLETRACE_REFSTRACE_REF> m_TRACE_REF; // TRACE-REF
		public List<TRACEABLE_TABLETRACE_REFSTRACE_REF> TRACE_REF { get { return m_TRACE_REF; } set { m_TRACE_REF = value; } }
		#endregion

		#region XML Write
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();

			this.WriteElement(sbXml, sTag);
			sbXml.Append("\r\n");
		}

		internal void WriteElement(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room only for the opening tag; each child reserves its own space when
			// written.
			int iL = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint)iL);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append(">\r\n");
			if(this.m_TRACE_REF != null)
				foreach(TRACEABLE_TABLETRACE_REFSTRACE_REF xml in m_TRACE_REF)
					if(xml != null)
						xml.ToXml(sbXml, "TRACE-REF", "TRACEABLE-TABLETRACE-REFSTRACE-REF");
			sbXml.AppendEndTag(sTag);
		}
		#endregion // XML Write

		#region XML Read
		public static TRACEABLE_TABLETRACE_REFS FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using(var scanner = new global::Native.XmlStreamScanner(sXml, "TRACE-REFS", false))
			{
				bool b;
				return ReadElement(scanner, out b);
			}
		}

		/// <summary>
		/// Children are read only when the start tag is closed by '&gt;' or _FinishTag succeeds;
		/// otherwise the container is returned with a null list.
		/// </summary>
		internal unsafe static TRACEABLE_TABLETRACE_REFS ReadElement(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			var xml = new TRACEABLE_TABLETRACE_REFS();
			bScanEndTag = true;
			if(s.pXml[s.i] == '>')
			{
				// Tag-End foud
				s.i++; // for ">"
			}
			else
			{
				if(!s._FinishTag())
				{
					bScanEndTag = false;
				}
			}

			if(bScanEndTag)
			{
				// Pushes a nesting level for the children and pops it after the loop, so the depth
				// is restored before returning.
				s.iTagLevel++;
				s.aTagsLevel[s.iTagLevel] = "TRACE-REF";
				while(true)
				{
					s.GotoNextTagSure();
					s.EnsureCapacity(11);
					// Matches '<' plus the child tag name and requires a name delimiter at offset
					// 10, so a longer tag name sharing the prefix is not taken; any other tag ends
					// the loop.
					if(s.pXml[s.i] == '<' && s.pXml[s.i + 1] == 'T'
					&& *(long*)(s.pXml + s.i + 1) == 0x0043004100520054L
					&& *(long*)(s.pXml + s.i + 5) == 0x00450052002D0045L
					&& (s.pXml[s.i + 9] == 'F')
					&& s._IsNameDelimiter(10U)
					)
					{
						s.i += 10;
						//     TRACE-REF
						if(xml.m_TRACE_REF == null)
							xml.m_TRACE_REF = new List<TRACEABLE_TABLETRACE_REFSTRACE_REF>();

						bool bEndtag;
						xml.m_TRACE_REF.Add(TRACEABLE_TABLETRACE_REFSTRACE_REF.ReadElement(s, out bEndtag));
						if(bEndtag)
						{
							// End tag found
							s.EnsureCapacity(12);
							// EnsureCapacity(12) covers this 11-character end-tag check plus the
							// '>' read right after s.i += 11.
							if(*(uint*)(s.pXml + s.i) != 0x002F003CU || *(long*)(s.pXml + s.i + 2) != 0x0043004100520054L || *(long*)(s.pXml + s.i + 6) != 0x00450052002D0045L || (s.pXml[s.i + 10] != 'F'))
								s.ErrorEndTag("TRACE-REF");

							s.i += 11;
							if(s.pXml[s.i] == '>')
							{
								s.i++; // for ">"
							}
							else
							{
								s.SkipToTagEnd();
							}
						}
					}
					else
						break;

				} // while
				// Trims spare list capacity once all children are read.
				if(xml.m_TRACE_REF != null)
					xml.m_TRACE_REF.TrimExcess();

				s.iTagLevel--;
				s.GotoNextTagSure();
			}
			else
				s.GotoNextTagSure();

			return xml;
		}
		#endregion
	} // public class ASLL::TRACEABLE_TABLETRACE_REFS
}
