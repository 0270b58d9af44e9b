/*
 * Reads and writes one EVENT-HANDLER-REF element: a reference with an enum DEST attribute and the
 * reference text in Value. The optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes are kept
 * in inherited fields. _ToXml reserves buffer space, writes the start tag with each non-null
 * attribute escaped, then writes the text and the end tag. _FromXml expects the scanner just past
 * the element name and loops over attributes until '>' or '/>', then reads the text when a body
 * follows. The enclosing parser matches the end tag when bScanEndTag is true.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SENDER_RECEIVER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFSEVENT_HANDLER_REF;
using ValreRex.Xml.Helper;
using System;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Represents 'SENDER-RECEIVER-TO-SIGNAL-MAPPINGEVENT-HANDLER-REFSEVENT-HANDLER-REF' in Classic Autosar Format
	/// </summary>
	public class SENDER_RECEIVER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFSEVENT_HANDLER_REF : ARRefBase
	{
		#region Fields
	
		/// <summary>
		/// Mandatory: parsing throws when the DEST attribute is absent.
		/// </summary>
		protected EVENT_HANDLER__SUBTYPES_ENUM m_DEST;
		protected string m_Value;

		#endregion

		#region Properties

		/// <summary>
		/// Returns the enum of type ValreRex.ASLL.EVENT_HANDLER__SUBTYPES_ENUM
		/// </summary>
		public EVENT_HANDLER__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}
		/// <summary>
		/// Returns the text content of the element.
		/// </summary>
		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}

		#endregion

		#region Methods

		/// <summary>
		/// Writes the XML followed by '\r\n'.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			AsllRuntime.SEM();
			_ToXml(sbXml, sTag, sType);
			sbXml.Write('\r', '\n');
		}

		internal void _ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Sums fixed text lengths with eight units per character of each optional attribute;
			// with all of them null and the 17-character tag EVENT-HANDLER-REF this is 5 + 17 + 8
			// + 13 + 5 + 5 + 8 + 19 + 9 + 68 + 12 = 169.
			int nSpace = 5 + sTag.Length + 8 + 13 + 5 + ((m_S != null) ? m_S.Length * 8 : 0) + 5 + ((m_T != null) ? m_T.Length * 8 : 0) + 8 + ((m_BASE != null) ? m_BASE.Length * 8 : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + ((m_INDEX != null) ? m_INDEX.Length * 8 : 0) + 68 + 12;
			sbXml.EnsureSize((uint)nSpace);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// When the caller passes any other type name, an xsi:type attribute records this
			// class's own name.
			if (sType != "SENDER-RECEIVER-TO-SIGNAL-MAPPINGEVENT-HANDLER-REFSEVENT-HANDLER-REF")
			{
				sbXml.Write(" xsi:type=\"");
				sbXml.Write("SENDER-RECEIVER-TO-SIGNAL-MAPPINGEVENT-HANDLER-REFSEVENT-HANDLER-REF");
				sbXml.Write('"');
			}
			sbXml.Write(" DEST=\"");
			if (m_DEST < (EVENT_HANDLER__SUBTYPES_ENUM)1)
			{
				sbXml.WriteChars(EVENT_HANDLER__SUBTYPES_ENUM_XML.ks[(int)m_DEST]);
			}
			sbXml.Write('"');
			// Each optional attribute is skipped when null and escaped otherwise, so parsing the
			// output restores null for the absent ones.
			if (m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteEscaped(m_S);
				sbXml.Write('"');
			}
			if (m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteEscaped(m_T);
				sbXml.Write('"');
			}
			if (m_BASE != null)
			{
				sbXml.Write(" BASE=\"");
				sbXml.WriteEscaped(m_BASE);
				sbXml.Write('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Write(" BLUEPRINT-VALUE=\"");
				sbXml.WriteEscaped(m_BLUEPRINT_VALUE);
				sbXml.Write('"');
			}
			if (m_INDEX != null)
			{
				sbXml.Write(" INDEX=\"");
				sbXml.WriteEscaped(m_INDEX);
				sbXml.Write('"');
			}
			sbXml.Write('>');
			// A null Value gives an empty body between the start and end tags.
			if (m_Value != null)
			{
				sbXml.WriteEscaped(m_Value);
			}
			sbXml.WriteXmlTagEnd(sTag);
		}

		/// <summary>
		/// Returns the root AR-ELEMENT 'SENDER-RECEIVER-TO-SIGNAL-MAPPINGEVENT-HANDLER-REFSEVENT-HANDLER-REF' from sXml
		/// </summary>
		public static SENDER_RECEIVER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFSEVENT_HANDLER_REF FromXml(string sXml)
		{
			AsllRuntime.SEM();
			// The scanner is created for the root name EVENT-HANDLER-REF and is disposed when
			// parsing returns or throws.
			using (XmlScanner xml = new XmlScanner(sXml, "EVENT-HANDLER-REF", false))
			{
				bool _;
				return _FromXml(xml, out _);
			}
		}

		internal static unsafe SENDER_RECEIVER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFSEVENT_HANDLER_REF _FromXml(XmlScanner xml, out bool bScanEndTag)
		{
			SENDER_RECEIVER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFSEVENT_HANDLER_REF e = new SENDER_RECEIVER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFSEVENT_HANDLER_REF();
			// One flag per attribute, in the order DEST, S, T, BASE, BLUEPRINT-VALUE, INDEX; a
			// second occurrence of any of them throws TagDuplicate.
			bool _0 = false;
			bool _1 = false;
			bool _2 = false;
			bool _3 = false;
			bool _4 = false;
			bool _5 = false;
			for (;;)
			{
				xml.SkipWhitespace();
				// Sixteen characters cover the longest test, BLUEPRINT-VALUE with its '='.
				xml.EnsureBytes(16);
				// e0 holds the name of the attribute being tried and is cleared once the attribute
				// list ends.
				xml.e0 = "DEST";
				// The single-character test runs first, and the four-character 64-bit read runs
				// only when it matches; each branch then skips the name and '=' before reading the
				// quoted value.
				if ((xml._s[xml.xx+1] == 'E')
					&& (*(long*)&xml._s[xml.xx] == 0x0054005300450044L) /* "DEST" */
					&& (xml._s[xml.xx+4] == '='))
				{
					xml.xx += 5;
					if (_0) { throw new XmlScanException(Error.TagDuplicate, "DEST", xml.Position); }
					// The quoted text is looked up in the same ks table that _ToXml writes from,
					// and the index is cast to the enum.
					e.m_DEST = (EVENT_HANDLER__SUBTYPES_ENUM)xml.Enum(EVENT_HANDLER__SUBTYPES_ENUM_XML.ks);
					_0 = true;
				}
				else
				{
					xml.e0 = "S";
					if ((xml._s[xml.xx] == 'S') && (xml._s[xml.xx+1] == '='))
					{
						xml.xx += 2;
						if (_1) { throw new XmlScanException(Error.TagDuplicate, "S", xml.Position); }
						e.m_S = xml.String();
						_1 = true;
					}
					else
					{
						xml.e0 = "T";
						if ((xml._s[xml.xx] == 'T') && (xml._s[xml.xx+1] == '='))
						{
							xml.xx += 2;
							if (_2) { throw new XmlScanException(Error.TagDuplicate, "T", xml.Position); }
							e.m_T = xml.String();
							_2 = true;
						}
						else
						{
							xml.e0 = "BASE";
							if ((xml._s[xml.xx+1] == 'A')
								&& (*(long*)&xml._s[xml.xx] == 0x0045005300410042L) /* "BASE" */
								&& (xml._s[xml.xx+4] == '='))
							{
								xml.xx += 5;
								if (_3) { throw new XmlScanException(Error.TagDuplicate, "BASE", xml.Position); }
								e.m_BASE = xml.String();
								_3 = true;
							}
							else
							{
								xml.e0 = "BLUEPRINT-VALUE";
								if ((xml._s[xml.xx+1] == 'L')
									&& (*(long*)&xml._s[xml.xx] == 0x00450055004C0042L) /* "BLUE" */
									&& (*(long*)&xml._s[xml.xx+4] == 0x004E004900520050L) /* "PRIN" */
									&& (*(long*)&xml._s[xml.xx+8] == 0x00410056002D0054L) /* "T-VA" */
									&& (*(long*)&xml._s[xml.xx+12] == 0x003D00450055004CL)) /* "LUE=" */
								{
									xml.xx += 16;
									if (_4) { throw new XmlScanException(Error.TagDuplicate, "BLUEPRINT-VALUE", xml.Position); }
									e.m_BLUEPRINT_VALUE = xml.String();
									_4 = true;
								}
								else
								{
									xml.e0 = "INDEX";
									if ((xml._s[xml.xx+1] == 'N')
										&& (*(long*)&xml._s[xml.xx] == 0x00450044004E0049L) /* "INDE" */
										&& (xml._s[xml.xx+4] == 'X')
										&& (xml._s[xml.xx+5] == '='))
									{
										xml.xx += 6;
										if (_5) { throw new XmlScanException(Error.TagDuplicate, "INDEX", xml.Position); }
										e.m_INDEX = xml.String();
										_5 = true;
									}
									else
									{
										// Only '>' or '/>' ends the list; any other name goes to
										// UnknownStartXmlTag.
										if ((xml._s[xml.xx] == '>') || ((xml._s[xml.xx] == '/') && (xml._s[xml.xx+1] == '>')))
										{
											break;
										}
										xml.UnknownStartXmlTag();
									}
								}
							}
						}
					}
				}
			}
			xml.e0 = null;
			// DEST is checked after the loop, so its position among the attributes does not
			// matter.
			if (!_0) { throw new XmlScanException(Error.MissingMandatoryElement, "SENDER-RECEIVER-TO-SIGNAL-MAPPINGEVENT-HANDLER-REFSEVENT-HANDLER-REF", xml.Position); }
			bScanEndTag = true;
			// A '>' opens a text body; otherwise EndXmlTagTerminate decides, and a false result
			// leaves Value null.
			if (xml._s[xml.xx] == '>')
			{
				xml.xx += 1;
			}
			else
			{
				bScanEndTag = xml.EndXmlTagTerminate();
			}
			if (bScanEndTag)
			{
				string value1 = xml._ValueString2();
				// The two scanner reads are joined in call order; the end tag itself is left for
				// the caller to match.
				e.m_Value = value1 + xml.value();
				xml.SkipWhitespace();
			}
			else
			{
				xml.SkipWhitespace();
			}
			return e;
		}

		#endregion
	}
}
