/*
 * Reads and writes an invalidation-policy element as XML, with optional S and T attributes and two
 * optional children. WriteXml builds the start tag and hands each non-null child to its own ToXml.
 * ScanXml does the reverse on a character scanner: it reads attributes in any order, then looks
 * for the two children in a fixed order and hands each to the child type's ScanXml. The element's
 * own end tag is left to the caller, and bScanEndTag tells the caller whether one follows.
 */
using XmlSourceStream = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_INVALIDATION_POLICY;
using System;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	///<summary>
	///<para>
	///Specifies when and which InvalidationPolicy should be applied on
	///events.
	///</para>
	///<para>
	///An InvalidationPolicy could be defined for every kind of event.
	///</para>
	///<para>
	///For some event kinds the HandleInvalid could be IGNORE only, cause of
	///mandatory initialisation.
	///</para>
	/// </summary>
    public partial class INVALIDATION_POLICY: ARObjectBase
    {
		protected INVALIDATION_POLICYDATA_ELEMENT_REF m_DATA_ELEMENT_REF;

		protected HANDLE_INVALID_ENUM m_HANDLE_INVALID;

		public INVALIDATION_POLICYDATA_ELEMENT_REF DATA_ELEMENT_REF
		{
			get
			{
				return m_DATA_ELEMENT_REF;
			}
			set
			{
				m_DATA_ELEMENT_REF=value;
			}
		}

		public HANDLE_INVALID_ENUM HANDLE_INVALID
		{
			get
			{
				return m_HANDLE_INVALID;
			}
			set
			{
				m_HANDLE_INVALID=value;
			}
		}



        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeCheck.Run();
			WriteXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Capacity is reserved before writing: fixed overhead plus 8 units per character of S
			// and T. For tag INVALIDATION-POLICY (19 characters) with S and T null this gives
			// 5+19+5+5+19+12 = 65.
			int num = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 19 + 12;
			sbXml.Reserve((uint)num);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type marker is written only when the caller expects a different type.
			if (sType != "INVALIDATION-POLICY")
			{
				sbXml.Append(" xsi:type=\"INVALIDATION-POLICY\"");
			}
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
			sbXml.Append('>', '\r', '\n');
			if (m_DATA_ELEMENT_REF != null)
			{
				m_DATA_ELEMENT_REF.ToXml(sbXml, "DATA-ELEMENT-REF", "INVALIDATION-POLICYDATA-ELEMENT-REF");
			}
			if (m_HANDLE_INVALID != null)
			{
				m_HANDLE_INVALID.ToXml(sbXml, "HANDLE-INVALID", "HANDLE-INVALID-ENUM");
			}
			sbXml.AppendEndTag(sTag);
		}
		public new static INVALIDATION_POLICY FromXml(string sXml)
		{
			RuntimeCheck.Run();
			using (XmlSourceStream xmlSourceStream = new XmlSourceStream(sXml, "INVALIDATION-POLICY", false))
			{
				bool bScanEndTag;
				return ScanXml(xmlSourceStream, out bScanEndTag);
			}
		}

		/// <summary>
		/// These helpers read one, two or four UTF-16 characters at Position plus offset, where
		/// offset counts characters and is doubled to a byte offset. Each caller first calls
		/// EnsureAvailable for its widest window.
		/// </summary>
		private static unsafe ushort CharAt(XmlSourceStream s, uint offset)
		{
			return *(ushort*)((byte*)s.Buffer + (s.Position + offset) * 2ul);
		}

		private static unsafe uint UIntAt(XmlSourceStream s, uint offset)
		{
			return *(uint*)((byte*)s.Buffer + (s.Position + offset) * 2ul);
		}

		private static unsafe long LongAt(XmlSourceStream s, uint offset)
		{
			return *(long*)((byte*)s.Buffer + (s.Position + offset) * 2ul);
		}

		internal static INVALIDATION_POLICY ScanXml(XmlSourceStream s, out bool bScanEndTag)
		{
			INVALIDATION_POLICY result = new INVALIDATION_POLICY();
			bool hasS = false;
			bool hasT = false;
			while (true)
			{
				s.SkipWhitespace();
				s.EnsureAvailable(2);
				s.CurrentAttribute="S";
				if (UIntAt(s, 0u)==3997779u)
				{
					s.Position += 2u;
					if (hasS)
					{
						throw new XmlScanException(Error.DuplicateAttribute, s.CurrentAttribute, s.Location);
					}
					result.m_S = s.ReadAttributeValue();
					hasS = true;
				}
				else
				{
					s.CurrentAttribute="T";
					if (UIntAt(s, 0u)==3997780u)
					{
						s.Position += 2u;
						if (hasT)
						{
							throw new XmlScanException(Error.DuplicateAttribute, s.CurrentAttribute, s.Location);
						}
						result.m_T = s.ReadAttributeValue();
						hasT = true;
					}
					else
					{
						// Neither known attribute matched. The loop ends only at this tag-close
						// test; anything else is discarded by SkipUnknownAttribute, so unknown
						// attributes are tolerated.
						if (CharAt(s, 0u)==62 || (CharAt(s, 0u)==47 && CharAt(s, 1u)==62))
						{
							break;
						}
						s.SkipUnknownAttribute();
					}
				}
			}
			s.CurrentAttribute = null;
			bScanEndTag = true;
			// bScanEndTag stays true when the single-character test matches. Otherwise
			// ReadTagClose consumes the close and its result decides whether children and an end
			// tag follow; when it is false, no children are scanned.
			if (CharAt(s, 0u)== 62)
			{
				s.Position++;
			}
			else
			{
				bScanEndTag = s.ReadTagClose();
			}
			if (bScanEndTag)
			{
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth]="DATA-ELEMENT-REF";
				s.EnsureAvailable(18);
				// A cheap check of two single characters runs before the packed compares. OR-ing
				// the differences gives zero only when every window matches, and IsTagNameEnd
				// rejects longer names with the same start. On any mismatch the child counts as
				// absent and the field stays null.
				if (CharAt(s, 0u)==60 && CharAt(s, 1u)==68 && (LongAt(s, 1u) - 18296234267705412L | LongAt(s, 5u) - 19422099815071789L | LongAt(s, 9u) - 23644233055666253L | LongAt(s, 13u) - 19703544727863341L)==0L && s.IsTagNameEnd(17u))
				{
					s.Position += 17u;
					bool bScanEndTag2;
					result.m_DATA_ELEMENT_REF = INVALIDATION_POLICYDATA_ELEMENT_REF.ScanXml(s, out bScanEndTag2);
					if (bScanEndTag2)
					{
						s.EnsureAvailable(19);
						// The end-tag test reuses the start-tag constants one character later,
						// behind a two-character prefix. A mismatch throws instead of skipping.
						if ((UIntAt(s, 0u) - 3080252u | LongAt(s, 2u) - 18296234267705412L | LongAt(s, 6u) - 19422099815071789L | LongAt(s, 10u) - 23644233055666253L | LongAt(s, 14u) - 19703544727863341L)!=0L)
						{
							s.ThrowEndTagMismatch("DATA-ELEMENT-REF");
						}
						s.Position += 18u;
						if (CharAt(s, 0u)== 62)
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagClose();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth]="HANDLE-INVALID";
				s.EnsureAvailable(16);
				// HANDLE-INVALID is only sought after DATA-ELEMENT-REF. If HANDLE-INVALID comes
				// first it is still read, but a DATA-ELEMENT-REF after it is left unread here.
				if (CharAt(s, 0u)==60 && CharAt(s, 1u)==72 && (LongAt(s, 1u) - 19140633428033608L | LongAt(s, 5u) - 20547866577928268L | LongAt(s, 9u) - 21392377408520270L | UIntAt(s, 13u) - 4456521u)==0L && s.IsTagNameEnd(15u))
				{
					s.Position += 15u;
					bool bScanEndTag2;
					result.m_HANDLE_INVALID = HANDLE_INVALID_ENUM.ScanXml(s, out bScanEndTag2);
					if (bScanEndTag2)
					{
						s.EnsureAvailable(17);
						if ((UIntAt(s, 0u) - 3080252u | LongAt(s, 2u) - 19140633428033608L | LongAt(s, 6u) - 20547866577928268L | LongAt(s, 10u) - 21392377408520270L | UIntAt(s, 14u) - 4456521u)!=0L)
						{
							s.ThrowEndTagMismatch("HANDLE-INVALID");
						}
						s.Position += 16u;
						if (CharAt(s, 0u)== 62)
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagClose();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			return result;
		}
	}
}
