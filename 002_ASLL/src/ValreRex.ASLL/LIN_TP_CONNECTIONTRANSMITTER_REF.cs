/*
 * Writes and reads one XML reference element that carries a required DEST enum attribute, optional
 * S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes, and a text value. ToXml and WriteXml
 * write the element into an XmlStreamWriter, sizing the buffer first and writing only the string
 * attributes that are non-null. FromXml opens a scanner on a string and passes it to _FromXml.
 * _FromXml reads attributes in any order, rejects duplicates, requires DEST and then reads the
 * text content. Both public entry points call VToolbox.INSTANCE.require() before any other work.
 */
using XmlScanContext = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_LIN_TP_CONNECTIONTRANSMITTER_REF;
namespace ValreRex.ASLL
{
	using ValreRex.Toolbox.DevTools;
	using ValreRex.Xml.Helper;

	// *** Begin of ASLL ***
	
	// LIN_TP_CONNECTIONTRANSMITTER_REF
	public partial class LIN_TP_CONNECTIONTRANSMITTER_REF : ARRefBase
	{
		// DEST
		protected LIN_TP_NODE__SUBTYPES_ENUM m_DEST;
		
		// Value
		protected string m_Value;

		/// <summary>
		/// DEST is stored as a raw enum value; WriteXml turns it into a name through
		/// LIN_TP_NODE__ENUM.s_aSubTypesByValue, and _FromXml reads names back against the same
		/// table.
		/// </summary>
		public LIN_TP_NODE__SUBTYPES_ENUM DEST
		{
			get
			{
				return m_DEST;
			}

			set
			{
				m_DEST = value;
			}
		}

		/// <summary>
		/// Element text content; a null value writes an empty body, and parsing assigns it only
		/// when text is scanned.
		/// </summary>
		public string Value
		{
			get
			{
				return m_Value;
			}

			set
			{
				m_Value = value;
			}
		}

		/// <summary>
		/// WriteXml adds no line break itself; ToXml ends the element with CR LF.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml,  string sTag,  string sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			WriteXml(sbXml , sTag ,sType );
			sbXml.Append('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Capacity estimate: fixed characters for each attribute plus eight per character of
			// each present string. Example: sTag "TRANSMITTER-REF" (15 chars) with every string
			// null gives 20 + 19 + 5 + 5 + 8 + 19 + 9 + 44 = 129.
			int n = 5 + sTag.Length; // <+TAG
			n += 8 + 11; // xsi:type="LIN-TP-CONNECTIONTRANSMITTER-REF"
			n += 5 + (m_S == null ? 0 : m_S.Length * 8); // S="..."
			n += 5 + (m_T == null ? 0 : m_T.Length * 8); // T="..."
			n += 8 + (m_BASE == null ? 0 : m_BASE.Length * 8); // BASE="..."
			n += 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8); // BLUEPRINT-VALUE="..."
			n += 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8); // INDEX="..."
			n += 32 + 12;

			sbXml.EnsureCapacity((uint)n); // capacity
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is written only when the type the caller passes differs from this element's
			// own type name.
			if(sType != "LIN-TP-CONNECTIONTRANSMITTER-REF")
			{
				sbXml.Append(" xsi:type=\"LIN-TP-CONNECTIONTRANSMITTER-REF\"");
			}
			sbXml.Append(" DEST=\"");
                        // The name is appended only when the enum value is below 1; for any other
                        // value DEST is written with empty quotes.
                        if(((int)m_DEST)<1)
			{
				sbXml.AppendName(ValreRex.ASLL.LIN_TP_NODE__ENUM.s_aSubTypesByValue[(int)m_DEST]);
			}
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

			if(m_Value != null)
			{
				sbXml.AppendEscaped(m_Value);
			}
		
			sbXml.AppendEndTag(sTag);
		}

		public static LIN_TP_CONNECTIONTRANSMITTER_REF FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			// The using block disposes the scanner once parsing returns; the end-tag flag from
			// _FromXml is discarded here.
			using(XmlScanContext sCtx = new XmlScanContext(sXml, "TRANSMITTER-REF", false))
			{
				bool bScanEndTag;
				return _FromXml(sCtx, out bScanEndTag);
			}
		}

		/// <summary>
		/// Loops over attributes until the start tag ends, then reads text. bScanEndTag is true
		/// unless ReadStartTagEnd returns false, and text is read only when it is true; no closing
		/// tag is read here.
		/// </summary>
		internal static unsafe LIN_TP_CONNECTIONTRANSMITTER_REF _FromXml(XmlScanContext s, out bool bScanEndTag)
		{						
			LIN_TP_CONNECTIONTRANSMITTER_REF o = new LIN_TP_CONNECTIONTRANSMITTER_REF();

			// One flag per attribute; a second occurrence throws DuplicateAttribute, and b0 also
			// enforces that DEST appeared.
			bool b0 = false;
			bool b1S = false;
			bool b1T = false;
			bool b1BASE = false;
			bool b1BLUEPRINT_VALUE = false;
			bool b1INDEX = false;

			while(true)
			{
				s.SkipWhitespace();
				// The widest test below reads 16 characters through pointer casts, so at least
				// that many must be buffered from Position.
				s.EnsureCapacity(16);

				// CurrentAttribute names the attribute being tested; it is cleared once the
				// attribute list ends.
				s.CurrentAttribute = "DEST";
				// A one-character check screens out most input before the wider comparison. Each
				// difference is ORed, so the result is zero only when every compared character
				// matches; Position then skips the name and its opening quote.
				if(s.Buffer[1u + s.Position] == unchecked((char)0x45) && (((*(long*)&s.Buffer[s.Position])-23644254530502724L) | (long)(ulong)((uint)(s.Buffer[4u + s.Position] - unchecked((char)0x3D)))) == 0)
				{
					s.Position += 5; // DEST="

					if(b0) throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.Location);
					o.m_DEST = (LIN_TP_NODE__SUBTYPES_ENUM)s.ReadEnum(ValreRex.ASLL.LIN_TP_NODE__ENUM.s_aSubTypesByValue);
					b0 = true;
				}

				else
				{
					s.CurrentAttribute = "S";
					if(*(uint*)&s.Buffer[s.Position] == (uint)((unchecked((char)61) << 16) | unchecked((char)83)))
					{
						s.Position += 2; // S="

						if(b1S) throw new XmlScanException(Error.DuplicateAttribute, "S", s.Location);
						o.m_S = s.ReadAttributeValue();
						b1S = true;
					}
				
					else
					{
						s.CurrentAttribute = "T";
						if(*(uint*)&s.Buffer[s.Position] == (uint)((unchecked((char)61) << 16) | unchecked((char)84)))
						{
							s.Position += 2; // T="

							if(b1T) throw new XmlScanException(Error.DuplicateAttribute, "T", s.Location);
							o.m_T = s.ReadAttributeValue();
							b1T = true;
						}
				
						else
						{
							s.CurrentAttribute = "BASE";
							if(s.Buffer[1u + s.Position] == unchecked((char)0x41) && (((*(long*)&s.Buffer[s.Position])-19422129879580738L) | (long)(ulong)((uint)(s.Buffer[4u + s.Position] - unchecked((char)0x3D)))) == 0)
							{
								s.Position += 5; // BASE="

								if(b1BASE) throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.Location);
								o.m_BASE = s.ReadAttributeValue();
								b1BASE = true;
							}
				
							else
							{
								s.CurrentAttribute = "BLUEPRINT-VALUE";
								// Four consecutive 8-byte reads cover 16 characters, the name with
								// its '="', in one comparison.
								if(s.Buffer[1u + s.Position] == unchecked((char)0x4C) && (((*(long*)&s.Buffer[s.Position])-19422138470236226L) | ((*(long*)&s.Buffer[4u + s.Position])-21955361721417808L) | ((*(long*)&s.Buffer[8u + s.Position])-18296242856329300L) | ((*(long*)&s.Buffer[12u + s.Position])-17170269937664076L)) == 0)
								{
									s.Position += 16; // BLUEPRINT-VALUE="

									if(b1BLUEPRINT_VALUE) throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.Location);
									o.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
									b1BLUEPRINT_VALUE = true;
								}
				
								else
								{
									s.CurrentAttribute = "INDEX";
									if(s.Buffer[1u + s.Position] == unchecked((char)0x4E) && (((*(long*)&s.Buffer[s.Position])-19422065455923273L) | (long)(ulong)((uint)(*(uint*)&s.Buffer[4u + s.Position] - (unchecked((char)61) << 16) - unchecked((char)88)))) == 0)
									{
										s.Position += 6; // INDEX="

										if(b1INDEX) throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.Location);
										o.m_INDEX = s.ReadAttributeValue();
										b1INDEX = true;
									}
				
									else if(*(uint*)&s.Buffer[s.Position] == (uint)((unchecked((char)62) << 16) | unchecked((char)47)))
									{
										break;
									}
				
									else if(*(ushort*)&s.Buffer[s.Position] == unchecked((char)62)) // >
									{
										break;
									}
				
									else
									{
										// unknown attribute
										s.SkipAttribute();
									}
								}
							}
						}
					}
				}
			}
			s.CurrentAttribute = null;
			if(!b0)
			{
				// The message carries the element type name, not the missing attribute's name.
				throw new XmlScanException(Error.MissingAttribute, "LIN-TP-CONNECTIONTRANSMITTER-REF", s.Location);
			}

			// ATTRIBUTE END? / CONTENT START?
			bScanEndTag = true;
			// A plain '>' is consumed here; any other ending goes to ReadStartTagEnd, whose result
			// decides whether text is read.
			if(*(char*)&s.Buffer[s.Position] == unchecked((char)62)) // ATTRIBUTE END?
			{
				++s.Position;
			}
			else // CONTENT START?
			{
				bScanEndTag = s.ReadStartTagEnd();
			}

			if(bScanEndTag)
			{
				string sPrefix = s.ReadTextPrefix();
				// The value joins the scanned prefix with the rest of the text; whitespace after
				// it is skipped in both branches.
				o.m_Value = string.Concat(sPrefix, s.ReadText());
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}

			// Absent optional attributes stay null on the returned object.
			return o;
		}
	}
}	// *** End of ASLL ***
