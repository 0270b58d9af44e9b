/*
 * Turns one enumerated value plus optional S and T attributes into XML and back. ToXml initializes
 * the runtime, then __ToXml writes the start tag, attributes, value text and end tag, and ToXml
 * finishes with CRLF. FromXml wraps the input in a scanner tied to this element name and calls
 * __FromXml_I_PDU_SIGNAL_PROCESSING_ENUM, which scans the attributes before the content. Writing
 * and reading share the text table I_PDU_SIGNAL_PROCESSING_ENUM___Items.Item0.
 */
using ValreRex.Xml.Dialects.File_I_PDU_SIGNAL_PROCESSING_ENUM;
#pragma warning disable 1591

namespace ValreRex.ASLL
{
	using System.Xml.Serialization;


	public partial class I_PDU_SIGNAL_PROCESSING_ENUM : ARObjectBase
	{
		/// <summary>
		/// Enum storage behind Value. It starts as zero in a new instance.
		/// </summary>
		protected I_PDU_SIGNAL_PROCESSING_ENUM__SIMPLE m_Value;
		public I_PDU_SIGNAL_PROCESSING_ENUM__SIMPLE
		Value
		{
			get { return this.m_Value; }
			set { this.m_Value = value; }
		}




		/// <summary>
		/// Writes the element and then CRLF. __ToXml alone adds no line break.
		/// </summary>
		public override void ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			__ArxmlRuntime.EnsureInitialized();
			this.__ToXml(sbXml, sTag, sType);
			sbXml.Append("\r\n");
		}


		internal void __ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Estimated size: the tag, eight slots per character of S and T, and 28 for the type
			// name. For tag "X" without attributes: 5+1+5+5+28+12 = 56.
			int capacity = 5 + sTag.Length	// <[sTag]
				+ 5 + (this.m_S != null ? this.m_S.Length * 8 : 0)	// S="8[m_S]"
				+ 5 + (this.m_T != null ? this.m_T.Length * 8 : 0)	// T="8[m_T]"
				+ 28 + 12;	// ?xsi:type="I-PDU-SIGNAL-PROCESSING-ENUM>";
			sbXml.IncreaseCapacity((uint)capacity);
			{
				sbXml.Append('<');
				sbXml.Append(sTag);
				// The type attribute is added only when the caller expects a different type or
				// passes null.
				if (sType != "I-PDU-SIGNAL-PROCESSING-ENUM")
				{
					sbXml.Append(" xsi:type=\"I-PDU-SIGNAL-PROCESSING-ENUM\"");
				}
                // S precedes T, and each is written escaped and only when non-null.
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
				// Only byte values 0 and 1 have table text. Other values write nothing between the
				// tags.
				if (((byte)(this.m_Value)) < 2)
				{
					sbXml.Append(I_PDU_SIGNAL_PROCESSING_ENUM___Items.Item0[(byte)(this.m_Value)]);
				}
				sbXml.Append("</");
				sbXml.Append(sTag);
				sbXml.Append('>');
			}

		}



		/// <summary>
		/// Scans sXml as this element and returns the new object. The end-tag flag is discarded.
		/// </summary>
		public static I_PDU_SIGNAL_PROCESSING_ENUM FromXml(string sXml)
		{
			__ArxmlRuntime.EnsureInitialized();
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "I-PDU-SIGNAL-PROCESSING-ENUM", false))
			{
				bool bScanEndTag;
				I_PDU_SIGNAL_PROCESSING_ENUM objret = __FromXml_I_PDU_SIGNAL_PROCESSING_ENUM(s, out bScanEndTag);
				return objret;
			}
		}




		internal static unsafe I_PDU_SIGNAL_PROCESSING_ENUM __FromXml_I_PDU_SIGNAL_PROCESSING_ENUM(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			I_PDU_SIGNAL_PROCESSING_ENUM objret = new I_PDU_SIGNAL_PROCESSING_ENUM();
			bool __bS = false;
			bool __bT = false;

			#region Scan simple attributes.

			// Scan attributes.
			while (true)
			{
				s.Mark();
				s.Skip(2);
				s.sLastScanned = "S";
				// Recognizes "S=" only as two adjacent characters. sLastScanned tracks the name
				// currently being tried.
				if (s.pwczBuf[s.n] == 'S' && s.pwczBuf[s.n + 1] == '=')
				{
					s.n += 2;
					// S may appear at most once. A second one throws DuplicateAttribute.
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
						// Attributes that are neither S nor T are passed over by SkipAttribute.
						s.SkipAttribute();
					}
				}
			}

			#endregion

			#region Scan simple element content.

			s.sLastScanned = null;
			bScanEndTag = true;
			// If the tag closes with "/>", the flag comes from bCloseElement_NxtCharIs_gt.
			// Otherwise the '>' is consumed and content is read.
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
				// Looks up the content in Item0 through s.e and casts the result to the enum type.
				objret.m_Value = (I_PDU_SIGNAL_PROCESSING_ENUM__SIMPLE)s.e(I_PDU_SIGNAL_PROCESSING_ENUM___Items.Item0);
				s.Mark();
			}
			else
			{
				// No content is read, so m_Value stays at its zero default.
				s.Mark();
			}

			#endregion

			return objret;
		}
	}
}

#pragma warning restore 1591
