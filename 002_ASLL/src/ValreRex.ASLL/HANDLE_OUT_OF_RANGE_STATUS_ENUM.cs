/*
 * Converts one enumerated value, held as a simple enum plus the two optional string attributes S
 * and T, to and from an XML element. ToXml checks that the runtime is initialized, then lets
 * __ToXml write the start tag, the attributes, the value text and the end tag, and finally adds a
 * CRLF. FromXml opens a scanner over the given text and hands it to
 * __FromXml_HANDLE_OUT_OF_RANGE_STATUS_ENUM, which reads the attributes and then the content. Both
 * directions use the table HANDLE_OUT_OF_RANGE_STATUS_ENUM___Items.Item0 to map between the enum
 * value and its text.
 */
using ValreRex.Xml.Dialects.File_HANDLE_OUT_OF_RANGE_STATUS_ENUM;
#pragma warning disable 1591

namespace ValreRex.ASLL
{
	using System.Xml.Serialization;


	public partial class HANDLE_OUT_OF_RANGE_STATUS_ENUM : ARObjectBase
	{
		/// <summary>
		/// Backing field for Value. A new instance holds zero here until content is scanned or
		/// Value is set.
		/// </summary>
		protected HANDLE_OUT_OF_RANGE_STATUS_ENUM__SIMPLE m_Value;
		public HANDLE_OUT_OF_RANGE_STATUS_ENUM__SIMPLE
		Value
		{
			get { return this.m_Value; }
			set { this.m_Value = value; }
		}




		/// <summary>
		/// Writes the whole element and then CRLF. __ToXml writes no line break of its own.
		/// </summary>
		public override void ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			__ArxmlRuntime.EnsureInitialized();
			this.__ToXml(sbXml, sTag, sType);
			sbXml.Append("\r\n");
		}


		internal void __ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size estimate for the element: fixed overheads, the tag length, eight slots per
			// attribute character and 31, the length of the type name. For tag "X" with no S or T
			// this is 5+1+5+5+31+12 = 59.
			int capacity = 5 + sTag.Length	// <[sTag]
				+ 5 + (this.m_S != null ? this.m_S.Length * 8 : 0)	// S="8[m_S]"
				+ 5 + (this.m_T != null ? this.m_T.Length * 8 : 0)	// T="8[m_T]"
				+ 31 + 12;	// ?xsi:type="HANDLE-OUT-OF-RANGE-STATUS-ENUM>";
			sbXml.IncreaseCapacity((uint)capacity);
			{
				sbXml.Append('<');
				sbXml.Append(sTag);
				// The xsi:type attribute is written only when the caller's expected type differs
				// from this one. A null sType also differs, so the attribute is written in that
				// case.
				if (sType != "HANDLE-OUT-OF-RANGE-STATUS-ENUM")
				{
					sbXml.Append(" xsi:type=\"HANDLE-OUT-OF-RANGE-STATUS-ENUM\"");
				}
                // Attributes are written only when set, and their text goes through AppendEscape.
                // A null attribute writes nothing.
                if (this.m_S != null)
                {
                    sbXml.Append(" S=\"");
                    sbXml.AppendEscape(this.m_S);
                    sbXml.Append('\"');
                }
                if (this.m_T != null)
                {
                    sbXml.Append(" T=\"");
                    sbXml.AppendEscape(this.m_T);
                    sbXml.Append('\"');
                }
				sbXml.Append('>');
				// Only byte values 0 and 1 index Item0. Any other value writes empty content
				// between the tags, for example "<X></X>".
				if (((byte)(this.m_Value)) < 2)
				{
					sbXml.Append(HANDLE_OUT_OF_RANGE_STATUS_ENUM___Items.Item0[(byte)(this.m_Value)]);
				}
				sbXml.Append("</");
				sbXml.Append(sTag);
				sbXml.Append('>');
			}

		}



		/// <summary>
		/// The scanner is built for this element name and is disposed by the using block. The
		/// end-tag flag from the inner scan is not used here.
		/// </summary>
		public static HANDLE_OUT_OF_RANGE_STATUS_ENUM FromXml(string sXml)
		{
			__ArxmlRuntime.EnsureInitialized();
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "HANDLE-OUT-OF-RANGE-STATUS-ENUM", false))
			{
				bool bScanEndTag;
				HANDLE_OUT_OF_RANGE_STATUS_ENUM objret = __FromXml_HANDLE_OUT_OF_RANGE_STATUS_ENUM(s, out bScanEndTag);
				return objret;
			}
		}




		internal static unsafe HANDLE_OUT_OF_RANGE_STATUS_ENUM __FromXml_HANDLE_OUT_OF_RANGE_STATUS_ENUM(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			HANDLE_OUT_OF_RANGE_STATUS_ENUM objret = new HANDLE_OUT_OF_RANGE_STATUS_ENUM();
			bool __bS = false;
			bool __bT = false;

			#region Scan simple attributes.

			// Scan attributes.
			while (true)
			{
				s.Mark();
				s.Skip(2);
				s.sLastScanned = "S";
				// Matches exactly "S=" at the current position. sLastScanned records which
				// attribute name was being tried.
				if (s.pwczBuf[s.n] == 'S' && s.pwczBuf[s.n + 1] == '=')
				{
					s.n += 2;
					// A second S attribute on the same element throws DuplicateAttribute.
					if (__bS)
					{
						throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", s.fNameWork);
					}
					objret.m_S = s.s();
					__bS = true;
				}
				else
				{
					s.sLastScanned = "T";
					if (s.pwczBuf[s.n] == 'T' && s.pwczBuf[s.n + 1] == '=')
					{
						s.n += 2;
						if (__bT)
						{
							throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", s.fNameWork);
						}
						objret.m_T = s.s();
						__bT = true;
					}
					else if ((s.pwczBuf[s.n] == '>') || (s.pwczBuf[s.n] == '/' && s.pwczBuf[s.n + 1] == '>'))
					{
						break;
					}
					else
					{
						// Any attribute other than S or T is handed to SkipAttribute, so it has no
						// effect on the result.
						s.SkipAttribute();
					}
				}
			}

			#endregion

			#region Scan simple element content.

			s.sLastScanned = null;
			bScanEndTag = true;
			// Not '>' means the tag ends in "/>". In that case bCloseElement_NxtCharIs_gt decides
			// whether content is scanned. Otherwise the '>' is stepped past.
			if (s.pwczBuf[s.n] != '>')
			{
				bScanEndTag = s.bCloseElement_NxtCharIs_gt();
			}
			else
			{
				s.n++;
			}
			if (bScanEndTag)
			{
				s.Mark();
				// The content is read by s.e using the same Item0 table the writer uses, and the
				// result is cast to the enum.
				objret.m_Value = (HANDLE_OUT_OF_RANGE_STATUS_ENUM__SIMPLE)s.e(HANDLE_OUT_OF_RANGE_STATUS_ENUM___Items.Item0);
				s.Mark();
			}
			else
			{
				// No content is read here, so m_Value stays zero. Written back out, that becomes
				// the text at Item0[0].
				s.Mark();
			}

			#endregion

			return objret;
		}
	}
}

#pragma warning restore 1591
