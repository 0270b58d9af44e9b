/*
 * Writes and reads one reference element whose DEST attribute carries an activation-reason enum
 * and whose text content is kept in Value. ToXml and WriteXml emit the tag, an optional xsi:type,
 * DEST, the S, T, BASE, BLUEPRINT-VALUE and INDEX attributes when they are non-null, then the
 * escaped text. FromXml builds a scanner over a string and hands it to ReadXml, which walks the
 * attributes in any order, rejects repeats and a missing DEST, then reads the text up to the end
 * tag.
 */
using ValreRex.Xml.Dialects.File_BSW_MODE_MANAGER_ERROR_EVENTACTIVATION_REASON_REPRESENTATION_REF;
namespace ValreRex.ASLL
{

	public partial class BSW_MODE_MANAGER_ERROR_EVENTACTIVATION_REASON_REPRESENTATION_REF : ARRefBase
	{

		protected EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM m_DEST;

		protected string m_Value;

		public EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }

		public string Value { get { return m_Value; } set { m_Value = value; } }

		/// <summary>
		/// Emits the element through WriteXml and ends it with a CR LF pair.
		/// </summary>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			Protection.Guard.Check();
			WriteXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			unchecked
			{
				// Reserves a size estimate before writing: a fixed part plus eight units per
				// character of each optional string. For a one-character tag with every optional
				// string null this gives 5+1+8+35+5+5+8+19+9+64+12 = 171. The block is unchecked,
				// so an oversized sum wraps instead of throwing, and the result is then cast to
				// uint.
				int nSize = 5 + sTag.Length + 8 + 35 + (5 + ((m_S == null) ? 0 : (m_S.Length << 3))) + (5 + ((m_T == null) ? 0 : (m_T.Length << 3))) + (8 + ((m_BASE == null) ? 0 : (m_BASE.Length << 3))) + (19 + ((m_BLUEPRINT_VALUE == null) ? 0 : (m_BLUEPRINT_VALUE.Length << 3))) + (9 + ((m_INDEX == null) ? 0 : (m_INDEX.Length << 3))) + 64 + 12;
				sbXml.Reserve((uint)nSize);
				sbXml.Append('<');
				sbXml.Append(sTag);
				// xsi:type is written only when the caller's expected type differs from this
				// element's own type name.
				if (sType != "BSW-MODE-MANAGER-ERROR-EVENTACTIVATION-REASON-REPRESENTATION-REF")
				{
					sbXml.Append(" xsi:type=\"BSW-MODE-MANAGER-ERROR-EVENTACTIVATION-REASON-REPRESENTATION-REF\"");
				}
			}
			sbXml.Append(" DEST=\"");
			// Only an enum value below 1 is looked up in the ActivationReasonSubtypes table. For
			// any other value, DEST is written with empty quotes.
			if ((int)m_DEST < 1)
			{
				sbXml.AppendRaw(EnumTables.Values.ActivationReasonSubtypes[(int)m_DEST]);
			}
			sbXml.Append('"');
			// Each optional attribute is written only when it is non-null, and its value is
			// escaped.
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			if (m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendEscaped(m_BASE);
				sbXml.Append('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if (m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEscaped(m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			if (m_Value != null)
			{
				sbXml.AppendEscaped(m_Value);
			}
			sbXml.AppendEndTag(sTag);
		}

		/// <summary>
		/// The bScanEndTag result is discarded here, and the scanner is disposed once the object
		/// has been read.
		/// </summary>
		public static BSW_MODE_MANAGER_ERROR_EVENTACTIVATION_REASON_REPRESENTATION_REF FromXml(string sXml)
		{
			Protection.Guard.Check();
			using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "ACTIVATION-REASON-REPRESENTATION-REF", false))
			{
				bool bScanEndTag;
				return ReadXml(scanner, out bScanEndTag);
			}
		}

		/// <summary>
		/// Loops over attributes until the start tag ends, and sets only the fields it finds. Each
		/// branch stores the candidate name in sAttributeName before comparing the buffer at nPos
		/// with packed constants. The widest comparison, in the BLUEPRINT-VALUE branch, reads 16
		/// characters, which is the amount passed to Reserve. On a match, nPos moves past the name
		/// plus one more character (5 for DEST, 2 for S), and the attribute value is read from
		/// there.
		/// </summary>
		internal unsafe static BSW_MODE_MANAGER_ERROR_EVENTACTIVATION_REASON_REPRESENTATION_REF ReadXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			BSW_MODE_MANAGER_ERROR_EVENTACTIVATION_REASON_REPRESENTATION_REF BSW_MODE_MANAGER_ERROR_EVENTACTIVATION_REASON_REPRESENTATION_REF = new BSW_MODE_MANAGER_ERROR_EVENTACTIVATION_REASON_REPRESENTATION_REF();
			bool bDestFound = false;
			bool bSFound = false;
			bool bTFound = false;
			bool bBaseFound = false;
			bool bBlueprintValueFound = false;
			bool bIndexFound = false;
			while (true)
			{
				s.SkipWhitespace();
				s.Reserve(16);
				s.sAttributeName = "DEST";
				if (*(ushort*)((nint)s.pBuffer + (nint)(((ulong)s.nPos + 1uL) * 2uL)) == 69 && ((*(long*)((nint)s.pBuffer + (nint)((ulong)s.nPos * 2uL)) - 23644254530502724L) | (long)(ulong)(uint)(*(ushort*)((nint)s.pBuffer + (nint)(((ulong)s.nPos + 4uL) * 2uL)) - 61)) == 0L)
				{
					s.nPos += 5u;
					// A second occurrence of an attribute that has already been read throws
					// LXSE_DUPLICATEATTRIBUTE with the attribute's name.
					if (bDestFound)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.LXSE_DUPLICATEATTRIBUTE, "DEST", s.Location);
					}
					BSW_MODE_MANAGER_ERROR_EVENTACTIVATION_REASON_REPRESENTATION_REF.m_DEST = (EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM)s.ReadEnumValue(EnumTables.Values.ActivationReasonSubtypes);
					bDestFound = true;
				}
				else
				{
					s.sAttributeName = "S";
					if (*(uint*)((nint)s.pBuffer + (nint)((ulong)s.nPos * 2uL)) == 3997779u)
					{
						s.nPos += 2u;
						if (bSFound)
						{
							throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.LXSE_DUPLICATEATTRIBUTE, "S", s.Location);
						}
						BSW_MODE_MANAGER_ERROR_EVENTACTIVATION_REASON_REPRESENTATION_REF.m_S = s.ReadAttributeValue();
						bSFound = true;
					}
					else
					{
						s.sAttributeName = "T";
						if (*(uint*)((nint)s.pBuffer + (nint)((ulong)s.nPos * 2uL)) == 3997780u)
						{
							s.nPos += 2u;
							if (bTFound)
							{
								throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.LXSE_DUPLICATEATTRIBUTE, "T", s.Location);
							}
							BSW_MODE_MANAGER_ERROR_EVENTACTIVATION_REASON_REPRESENTATION_REF.m_T = s.ReadAttributeValue();
							bTFound = true;
						}
						else
						{
							s.sAttributeName = "BASE";
							if (*(ushort*)((nint)s.pBuffer + (nint)(((ulong)s.nPos + 1uL) * 2uL)) == 65 && ((*(long*)((nint)s.pBuffer + (nint)((ulong)s.nPos * 2uL)) - 19422129879580738L) | (long)(ulong)(uint)(*(ushort*)((nint)s.pBuffer + (nint)(((ulong)s.nPos + 4uL) * 2uL)) - 61)) == 0L)
							{
								s.nPos += 5u;
								if (bBaseFound)
								{
									throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.LXSE_DUPLICATEATTRIBUTE, "BASE", s.Location);
								}
								BSW_MODE_MANAGER_ERROR_EVENTACTIVATION_REASON_REPRESENTATION_REF.m_BASE = s.ReadAttributeValue();
								bBaseFound = true;
							}
							else
							{
								s.sAttributeName = "BLUEPRINT-VALUE";
								if (*(ushort*)((nint)s.pBuffer + (nint)(((ulong)s.nPos + 1uL) * 2uL)) == 76 && ((*(long*)((nint)s.pBuffer + (nint)((ulong)s.nPos * 2uL)) - 19422138470236226L) | (*(long*)((nint)s.pBuffer + (nint)(((ulong)s.nPos + 4uL) * 2uL)) - 21955361721417808L) | (*(long*)((nint)s.pBuffer + (nint)(((ulong)s.nPos + 8uL) * 2uL)) - 18296242856329300L) | (*(long*)((nint)s.pBuffer + (nint)(((ulong)s.nPos + 12uL) * 2uL)) - 17170269937664076L)) == 0L)
								{
									s.nPos += 16u;
									if (bBlueprintValueFound)
									{
										throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.LXSE_DUPLICATEATTRIBUTE, "BLUEPRINT-VALUE", s.Location);
									}
									BSW_MODE_MANAGER_ERROR_EVENTACTIVATION_REASON_REPRESENTATION_REF.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
									bBlueprintValueFound = true;
								}
								else
								{
									s.sAttributeName = "INDEX";
									if (*(ushort*)((nint)s.pBuffer + (nint)(((ulong)s.nPos + 1uL) * 2uL)) == 78 && ((*(long*)((nint)s.pBuffer + (nint)((ulong)s.nPos * 2uL)) - 19422065455923273L) | (long)(ulong)(*(uint*)((nint)s.pBuffer + (nint)(((ulong)s.nPos + 4uL) * 2uL)) - 3997784u)) == 0L)
									{
										s.nPos += 6u;
										if (bIndexFound)
										{
											throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.LXSE_DUPLICATEATTRIBUTE, "INDEX", s.Location);
										}
										BSW_MODE_MANAGER_ERROR_EVENTACTIVATION_REASON_REPRESENTATION_REF.m_INDEX = s.ReadAttributeValue();
										bIndexFound = true;
									}
									else
									{
										// Any name that matches none of the branches is either the
										// end of the start tag, which stops the loop, or an
										// unknown attribute, which is skipped so that reading
										// continues.
										if (*(ushort*)((nint)s.pBuffer + (nint)((ulong)s.nPos * 2uL)) == 62 || (*(ushort*)((nint)s.pBuffer + (nint)((ulong)s.nPos * 2uL)) == 47 && *(ushort*)((nint)s.pBuffer + (nint)(((ulong)s.nPos + 1uL) * 2uL)) == 62))
										{
											break;
										}
										s.SkipUnknownAttribute();
									}
								}
							}
						}
					}
				}
			}
			s.sAttributeName = null;
			// DEST is the only required attribute. The optional ones simply stay null when they
			// are absent.
			if (!bDestFound)
			{
				throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.LXSE_EXPECTEDREQUIREDATTRIBUTE, "BSW-MODE-MANAGER-ERROR-EVENTACTIVATION-REASON-REPRESENTATION-REF", s.Location);
			}
			// bScanEndTag tells the caller whether the element has content and a separate end tag.
			// When ScanStartTagEnd returns false, no text is read and Value stays null.
			bScanEndTag = true;
			if (*(ushort*)((nint)s.pBuffer + (nint)((ulong)s.nPos * 2uL)) == 62)
			{
				s.nPos++;
			}
			else
			{
				bScanEndTag = s.ScanStartTagEnd();
			}
			if (bScanEndTag)
			{
				string sText = s.ReadText();
				// Value is the text returned by ReadText followed by the rest returned by
				// ReadTextToEndTag.
				BSW_MODE_MANAGER_ERROR_EVENTACTIVATION_REASON_REPRESENTATION_REF.m_Value = sText + s.ReadTextToEndTag();
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			return BSW_MODE_MANAGER_ERROR_EVENTACTIVATION_REASON_REPRESENTATION_REF;
		}
	}

}
