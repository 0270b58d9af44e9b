/*
 * Serializes and parses an XML reference element that has a required DEST enum attribute, the
 * optional string attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and a text value. ToXml wraps
 * WriteXml, which first adds up a character capacity, reserves it on the writer, then writes the
 * open tag, the attributes, the encoded text and the end tag. The string FromXml builds a scanner
 * over the input and hands it to the scanner-based FromXml. That method reads attributes in a loop
 * until '>' or '/>', rejects a repeated attribute or a missing DEST, then reads text and CDATA
 * into Value. Both public entry points call ModuleGuard.Check first.
 */
using __XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ETHERNET_RAW_DATA_STREAM_MAPPINGDEPLOYMENT_REF;
namespace ValreRex.ASLL
{
	using ValreRex.Xml.Helper;

	/// <summary>
	/// Implements <see cref="T:ETHERNET-RAW-DATA-STREAM-MAPPINGDEPLOYMENT-REF"/>.
	/// </summary>
	public partial class ETHERNET_RAW_DATA_STREAM_MAPPINGDEPLOYMENT_REF : ARRefBase
	{
		/// <summary>
		/// Gets or sets the <c>DEST</c> attribute.
		/// </summary>
		/// <value>The <c>DEST</c> attribute.</value>
		protected RAW_DATA_STREAM_DEPLOYMENT__SUBTYPES_ENUM m_DEST;

		public RAW_DATA_STREAM_DEPLOYMENT__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}

		/// <summary>
		/// Gets or sets the <c>Value</c> of the element.
		/// </summary>
		/// <value>The <c>Value</c> of the element.</value>
		protected string m_Value;

		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}

		/// <summary>
		/// Adds a CR LF after the element; WriteXml stops right after the end tag.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			ModuleGuard.Check();
			WriteXml(sbXml, sTag, sType);
			sbXml.__Write('\r', '\n');
		}

		/// <summary>
		/// sTag is the element name to write and must not be null; sType is compared with this
		/// class's XML name to decide whether xsi:type is written.
		/// </summary>
		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			int nTag = sTag.Length;

			// alloc
			int nCap = 0;

			// open tag
			nCap += 5 + nTag;

			// writing m_DEST
			nCap += 8 + 26;

			// write S attribute
			nCap += 5;
			// A null attribute adds nothing beyond its fixed part; a non-null one reserves 8
			// characters per source character for its encoded form.
			if (m_S != null)
			{
				nCap += m_S.Length * 8;
			}

			// write T attribute
			nCap += 5;
			if (m_T != null)
			{
				nCap += m_T.Length * 8;
			}

			// write BASE attribute
			nCap += 8;
			if (m_BASE != null)
			{
				nCap += m_BASE.Length * 8;
			}

			// write BLUEPRINT-VALUE attribute
			nCap += 19;
			if (m_BLUEPRINT_VALUE != null)
			{
				nCap += m_BLUEPRINT_VALUE.Length * 8;
			}

			// write INDEX attribute
			nCap += 9;
			if (m_INDEX != null)
			{
				nCap += m_INDEX.Length * 8;
			}

			// write type attribute
			nCap += 46 + 12;

			// Example: with a 14-character sTag and every optional string null, nCap = 19 + 34 + 5
			// + 5 + 8 + 19 + 9 + 58 = 157.
			sbXml.EnsureFreeCapacity((uint)nCap);

			sbXml.__Write('<');
			sbXml.__Write(sTag);

			// write type attribute
			if (sType != "ETHERNET-RAW-DATA-STREAM-MAPPINGDEPLOYMENT-REF")
			{
				sbXml.__Write(" xsi:type=\"ETHERNET-RAW-DATA-STREAM-MAPPINGDEPLOYMENT-REF\"");
			}

			// writing m_DEST
			sbXml.__Write(" DEST=\"");
			if ((int)m_DEST < 1)
			{
				sbXml.__WriteRaw(RAW_DATA_STREAM_DEPLOYMENT__SUBTYPES.Names[(int)m_DEST]);
			}
			sbXml.__Write('"');

			// write S attribute
			if (m_S != null)
			{
				sbXml.__Write(" S=\"");
				sbXml.__WriteEncoded(m_S);
				sbXml.__Write('"');
			}

			// write T attribute
			if (m_T != null)
			{
				sbXml.__Write(" T=\"");
				sbXml.__WriteEncoded(m_T);
				sbXml.__Write('"');
			}

			// write BASE attribute
			if (m_BASE != null)
			{
				sbXml.__Write(" BASE=\"");
				sbXml.__WriteEncoded(m_BASE);
				sbXml.__Write('"');
			}

			// write BLUEPRINT-VALUE attribute
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.__Write(" BLUEPRINT-VALUE=\"");
				sbXml.__WriteEncoded(m_BLUEPRINT_VALUE);
				sbXml.__Write('"');
			}

			// write INDEX attribute
			if (m_INDEX != null)
			{
				sbXml.__Write(" INDEX=\"");
				sbXml.__WriteEncoded(m_INDEX);
				sbXml.__Write('"');
			}

			sbXml.__Write('>');

			// A null Value writes nothing between '>' and the end tag.
			if (m_Value != null)
			{
				sbXml.__WriteEncoded(m_Value);
			}

			sbXml.__WriteEndTag(sTag);
		}

		/// <summary>
		/// The scanner is disposed when parsing ends; the end-tag flag from the inner call is not
		/// used here.
		/// </summary>
		public static ETHERNET_RAW_DATA_STREAM_MAPPINGDEPLOYMENT_REF FromXml(string sXml)
		{
			ModuleGuard.Check();
			using (__XmlScanner xs = new __XmlScanner(sXml, "DEPLOYMENT-REF", false))
			{
				bool __bScanEndTag;
				return FromXml(xs, out __bScanEndTag);
			}
		}

		/// <summary>
		/// Expects the scanner to sit just past the tag name, at the first attribute; the child
		/// loop in the SHORT-NAME-FRAGMENTS parser leaves it there.
		/// </summary>
		internal unsafe static ETHERNET_RAW_DATA_STREAM_MAPPINGDEPLOYMENT_REF FromXml(__XmlScanner s, out bool bScanEndTag)
		{
			var var_ret = new ETHERNET_RAW_DATA_STREAM_MAPPINGDEPLOYMENT_REF();

			// One flag per attribute lets a repeated attribute raise DuplicateAttribute, and the
			// DEST flag also enforces that DEST is present.
			bool __bHasDEST = false;
			bool __bHasS = false;
			bool __bHasT = false;
			bool __bHasBASE = false;
			bool __bHasBLUEPRINT_VALUE = false;
			bool __bHasINDEX = false;

			while (true)
			{
				s.__SkipWhiteSpace();
				// Reserves 16 characters, the longest run the checks below read: four 8-byte reads
				// at p, p+4, p+8 and p+12.
				s.EnsureFreeCapacity(16);
				char* p = s.__pTagChars + s.__nCurrent;

				// DEST
				s.__AttributeName = "DEST";
				// The single-character test on p[1] rejects most non-matches before the 8-byte
				// compare; on a match the 5 characters compared are skipped and the enum value is
				// read.
				if (p[1] == 'E' && *(long*)p == 23644254530502724L && p[4] == '=')
				{
					s.__nCurrent += 5;
					if (__bHasDEST)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.__LineNumber);
					}
					var_ret.m_DEST = (RAW_DATA_STREAM_DEPLOYMENT__SUBTYPES_ENUM)s.__nextEnum(RAW_DATA_STREAM_DEPLOYMENT__SUBTYPES.Names);
					__bHasDEST = true;
					continue;
				}

				// S
				s.__AttributeName = "S";
				// One 4-byte compare covers two characters, so a match skips 2.
				if (*(uint*)p == 3997779u)
				{
					s.__nCurrent += 2;
					if (__bHasS)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "S", s.__LineNumber);
					}
					var_ret.m_S = s.__attnvalue();
					__bHasS = true;
					continue;
				}

				// T
				s.__AttributeName = "T";
				if (*(uint*)p == 3997780u)
				{
					s.__nCurrent += 2;
					if (__bHasT)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "T", s.__LineNumber);
					}
					var_ret.m_T = s.__attnvalue();
					__bHasT = true;
					continue;
				}

				// BASE
				s.__AttributeName = "BASE";
				if (p[1] == 'A' && *(long*)p == 19422129879580738L && p[4] == '=')
				{
					s.__nCurrent += 5;
					if (__bHasBASE)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.__LineNumber);
					}
					var_ret.m_BASE = s.__attnvalue();
					__bHasBASE = true;
					continue;
				}

				// BLUEPRINT-VALUE
				s.__AttributeName = "BLUEPRINT-VALUE";
				// Four 8-byte compares cover 16 characters, all of which are skipped on a match.
				if (p[1] == 'L'
					&& *(long*)p == 19422138470236226L
					&& *(long*)(p + 4) == 21955361721417808L
					&& *(long*)(p + 8) == 18296242856329300L
					&& *(long*)(p + 12) == 17170269937664076L)
				{
					s.__nCurrent += 16;
					if (__bHasBLUEPRINT_VALUE)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.__LineNumber);
					}
					var_ret.m_BLUEPRINT_VALUE = s.__attnvalue();
					__bHasBLUEPRINT_VALUE = true;
					continue;
				}

				// INDEX
				s.__AttributeName = "INDEX";
				// An 8-byte and a 4-byte compare cover 6 characters, all skipped on a match.
				if (p[1] == 'N' && *(long*)p == 19422065455923273L && *(uint*)(p + 4) == 3997784u)
				{
					s.__nCurrent += 6;
					if (__bHasINDEX)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.__LineNumber);
					}
					var_ret.m_INDEX = s.__attnvalue();
					__bHasINDEX = true;
					continue;
				}

				// Neither '>' nor '/>' is consumed here; the code after the loop handles both.
				if (p[0] == '>' || (p[0] == '/' && p[1] == '>'))
				{
					break;
				}

				s.__OnUnknownAttribute();
			}

			s.__AttributeName = null;
			// DEST is the only mandatory attribute; S, T, BASE, BLUEPRINT-VALUE and INDEX may all
			// be absent.
			if (!(__bHasDEST))
			{
				throw new XmlScanException(Error.MissingOneOfMandatoyAttribute, "ETHERNET-RAW-DATA-STREAM-MAPPINGDEPLOYMENT-REF", s.__LineNumber);
			}

			// Stays true when the tag closes with '>' and content follows; it is then set from
			// __ScanSelfClosingTag, and when false no text is read and Value stays null.
			bScanEndTag = true;

			// expect >
			if (s.__pTagChars[s.__nCurrent] == '>')
			{
				s.__nCurrent++;
			}
			else
			{
				bScanEndTag = s.__ScanSelfClosingTag();
			}

			if (bScanEndTag)
			{
				string s_Text = s.__ScanText();
				// Text before any CDATA and the CDATA text are joined into one Value.
				var_ret.m_Value = s_Text + s.ScanTextFromCdata();
				s.__SkipWhiteSpace();
			}
			else
			{
				s.__SkipWhiteSpace();
			}

			return var_ret;
		}
	}
}
