using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_WAIT_POINT;
#if !NET40
#nullable enable
#endif
using System;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	public partial class WAIT_POINT : ARIdentifiable
	{
		protected WAIT_POINTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS = null;
		protected TIME_VALUE m_TIMEOUT = null;
		protected WAIT_POINTTRIGGER_REF m_TRIGGER_REF = null;
		public WAIT_POINTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}
		public TIME_VALUE TIMEOUT
		{
			get { return m_TIMEOUT; }
			set { m_TIMEOUT = value; }
		}
		public WAIT_POINTTRIGGER_REF TRIGGER_REF
		{
			get { return m_TRIGGER_REF; }
			set { m_TRIGGER_REF = value; }
		}
		#region xml
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string? sType)
		{
			toXml(sbXml, sTag, sType);
			sbXml.Append ( '\r', '\n');
		}

		internal void toXml(XmlStreamWriter sbXml, string sTag, string? sType)
		{
			sbXml.EnsureCapacity((uint)(5 + sTag.Length + 5 + (m_S != null ? (m_S.Length << 3) : 0) + 5 + (m_T != null ? (m_T.Length<<3) : 0) + 8 + (m_UUID != null ? (m_UUID.Length<<3) : 0)+10+12));
			sbXml.Append ( '<');
			sbXml.Append ( sTag);
			if (sType != "WAIT-POINT")
			{
				sbXml.Append ( " xsi:type=\"WAIT-POINT\"");
			}
				if (m_S != null)
				{
					sbXml.Append ( " S=\"");
					sbXml.AppendEscaped ( m_S);
					sbXml.Append ( '\"');
				}
				if (m_T != null)
				{
					sbXml.Append ( " T=\"");
					sbXml.AppendEscaped ( m_T);
					sbXml.Append ( '\"');
				}
				if (m_UUID != null)
				{
					sbXml.Append ( " UUID=\"");
					sbXml.AppendEscaped ( m_UUID);
					sbXml.Append ( '\"');
				}
			sbXml.Append ( '>');
			sbXml.Append ( '\r', '\n');
			if (m_SHORT_NAME != null)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if (m_SHORT_NAME_FRAGMENTS != null)
			{
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}
			if (m_LONG_NAME != null)
			{
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}
			if (m_DESC != null)
			{
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if (m_CATEGORY != null)
			{
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}
			if (m_ADMIN_DATA != null)
			{
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}
			if (m_INTRODUCTION != null)
			{
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}
			if (m_ANNOTATIONS != null)
			{
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}
			if (m_TIMEOUT != null)
			{
				m_TIMEOUT.ToXml(sbXml, "TIMEOUT", "TIME-VALUE");
			}
			if (m_TRIGGER_REF != null)
			{
				m_TRIGGER_REF.ToXml(sbXml, "TRIGGER-REF", "WAIT-POINTTRIGGER-REF");
			}
			sbXml.AppendEndTag ( sTag);
		}

		public static WAIT_POINT? FromXml(string sXml)
		{
			using (XmlScanner s = new XmlScanner(sXml, "WAIT-POINT", false))
			{
				return scan(s, out _);
			}
		}

		internal static unsafe WAIT_POINT scan(XmlScanner s, out bool bScanEndTag)
		{
			WAIT_POINT result = new WAIT_POINT();
			bool bS = false;
			bool bT = false;
			bool bUUID = false;

			while (true)
			{
				s.SkipWhitespace ();
				s.EnsureCapacity(5);
				s.Current = "S";
				if (*(UInt32*)(((byte*)s.Buffer) + (s.Position << 1)) == 3997779)
				{
					s.Position += 2;
					if (bS)
					{
						throw new XmlScanException(Error.AttributeError, "S", s.Line);
					}
					result.m_S  = s.ReadAttributeValue ();
					bS = true;
				}
				else
				{
					s.Current = "T";
					if (*(UInt32*)(((byte*)s.Buffer) + (s.Position << 1)) == 3997780)
					{
						s.Position += 2;
						if (bT)
						{
							throw new XmlScanException(Error.AttributeError, "T", s.Line);
						}
						result.m_T  = s.ReadAttributeValue ();
						bT = true;
					}
					else
					{
						s.Current = "UUID";
						if (*(UInt16*)(((byte*)s.Buffer) + (s.Position << 1)) == 85 && ((*(Int64*)(((byte*)s.Buffer) + (s.Position << 1))-19140611954507861L)|(Int64)(*(UInt16*)(((byte*)s.Buffer) + ((s.Position + 4) << 1))-61)) == 0)
						{
							s.Position += 5;
							if (bUUID)
							{
								throw new XmlScanException(Error.AttributeError, "UUID", s.Line);
							}
							result.m_UUID  = s.ReadAttributeValue ();
							bUUID = true;
						}
						else
						{
							if (*(UInt16*)(((byte*)s.Buffer) + (s.Position << 1)) == 62 || *(UInt16*)(((byte*)s.Buffer) + (s.Position << 1)) == 47 && *(UInt16*)(((byte*)s.Buffer) + ((s.Position + 1) << 1)) == 62)
							{
								break;
							}

							s.SkipAttribute ();
						}
					}
				}
			}

			s.Current = null;
			bScanEndTag = true;

			if (*(UInt16*)(((byte*)s.Buffer) + (s.Position << 1)) == 62)
			{
				s.Position++;
			}
			else
			{
				bScanEndTag = s.ScanTagEnd ();
			}

			if (bScanEndTag)
			{
				s.SkipWhitespace ();
				s.Depth++;
				s.TagStack[s.Depth] = "SHORT-NAME";
				s.EnsureCapacity(12 /* <SHORT-NAME> */);
				if (*(UInt16*)(((byte*)s.Buffer) + (s.Position << 1)) == 60 && *(UInt16*)(((byte*)s.Buffer) + ((s.Position + 2) << 1)) == 72 && ((*(Int64*)(((byte*)s.Buffer) + ((s.Position + 1) << 1))-23081287397408851L)|(*(Int64*)(((byte*)s.Buffer) + ((s.Position + 5) << 1))-18296208496590932L)|(Int64)(*(UInt32*)(((byte*)s.Buffer) + ((s.Position + 9) << 1))-4522061)) == 0 && s.IsNameEnd(11))
				{
					s.Position += 11;
					result.m_SHORT_NAME = IDENTIFIER.scan(s, out var bShortName);
					if (bShortName)
					{
						s.EnsureCapacity(13 /* </SHORT-NAME> */);
						if (((*(UInt32*)(((byte*)s.Buffer) + (s.Position << 1))-3080252u)|(*(Int64*)(((byte*)s.Buffer) + ((s.Position + 2) << 1))-23081287397408851L)|(*(Int64*)(((byte*)s.Buffer) + ((s.Position + 6) << 1))-18296208496590932L)|(Int64)(*(UInt32*)(((byte*)s.Buffer) + ((s.Position + 10) << 1))-4522061U))!=0)
						{
							s.EndTagError("SHORT-NAME");
						}
						s.Position += 12;
						if (*(UInt16*)(((byte*)s.Buffer) + (s.Position << 1)) == 62)
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				else
				{
					throw new XmlScanException(Error.MandatoryMemberMissing, "SHORT-NAME", s.Line);
				}
				s.Depth--;
				s.SkipWhitespace ();
				s.Depth++;
				s.TagStack[s.Depth] = "SHORT-NAME-FRAGMENTS";
				s.EnsureCapacity(22 /* <SHORT-NAME-FRAGMENTS> */);
				if (*(UInt16*)(((byte*)s.Buffer) + (s.Position << 1)) == 60 && *(UInt16*)(((byte*)s.Buffer) + ((s.Position + 2) << 1)) == 72 && ((*(Int64*)(((byte*)s.Buffer) + ((s.Position + 1) << 1))-23081287397408851L)|(*(Int64*)(((byte*)s.Buffer) + ((s.Position + 5) << 1))-18296208496590932L)|(*(Int64*)(((byte*)s.Buffer) + ((s.Position + 9) << 1))-19703441647796301L)|(*(Int64*)(((byte*)s.Buffer) + ((s.Position + 13) << 1))-21673878153658450L)|(*(Int64*)(((byte*)s.Buffer) + ((s.Position + 17) << 1))-23362783849349189L)) == 0 && s.IsNameEnd(21))
				{
					s.Position += 21;
					result.m_SHORT_NAME_FRAGMENTS = WAIT_POINTSHORT_NAME_FRAGMENTS.scan(s, out var bShortNameFragments);
					if (bShortNameFragments)
					{
						s.EnsureCapacity(23 /* </SHORT-NAME-FRAGMENTS> */);
						if (((*(UInt32*)(((byte*)s.Buffer) + (s.Position << 1))-3080252u)|(*(Int64*)(((byte*)s.Buffer) + ((s.Position + 2) << 1))-23081287397408851L)|(*(Int64*)(((byte*)s.Buffer) + ((s.Position + 6) << 1))-18296208496590932L)|(*(Int64*)(((byte*)s.Buffer) + ((s.Position + 10) << 1))-19703441647796301L)|(*(Int64*)(((byte*)s.Buffer) + ((s.Position + 14) << 1))-21673878153658450L)|(*(Int64*)(((byte*)s.Buffer) + ((s.Position + 18) << 1))-23362783849349189L))!=0)
						{
							s.EndTagError("SHORT-NAME-FRAGMENTS");
						}
						s.Position += 22;
						if (*(UInt16*)(((byte*)s.Buffer) + (s.Position << 1)) == 62)
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace ();
				s.Depth++;
				s.TagStack[s.Depth] = "LONG-NAME";
				s.EnsureCapacity(11 /* <LONG-NAME> */);
				if (*(UInt16*)(((byte*)s.Buffer) + (s.Position << 1)) == 60 && *(UInt16*)(((byte*)s.Buffer) + ((s.Position + 2) << 1)) == 79 && ((*(Int64*)(((byte*)s.Buffer) + ((s.Position + 1) << 1))-19985058359083084L)|(*(Int64*)(((byte*)s.Buffer) + ((s.Position + 5) << 1))-21673852384706605L)|(Int64)(*(UInt16*)(((byte*)s.Buffer) + ((s.Position + 9) << 1))-69)) == 0 && s.IsNameEnd(10))
				{
					s.Position += 10;
					result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.scan(s, out var bLongName);
					if (bLongName)
					{
						s.EnsureCapacity(12 /* </LONG-NAME> */);
						if (((*(UInt32*)(((byte*)s.Buffer) + (s.Position << 1))-3080252u)|(*(Int64*)(((byte*)s.Buffer) + ((s.Position + 2) << 1))-19985058359083084L)|(*(Int64*)(((byte*)s.Buffer) + ((s.Position + 6) << 1))-21673852384706605L)|(Int64)(*(UInt16*)(((byte*)s.Buffer) + ((s.Position + 10) << 1))-69))!=0)
						{
							s.EndTagError("LONG-NAME");
						}
						s.Position += 11;
						if (*(UInt16*)(((byte*)s.Buffer) + (s.Position << 1)) == 62)
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace ();
				s.Depth++;
				s.TagStack[s.Depth] = "DESC";
				s.EnsureCapacity(6 /* <DESC> */);
				if (*(UInt16*)(((byte*)s.Buffer) + (s.Position << 1)) == 60 && *(UInt16*)(((byte*)s.Buffer) + ((s.Position + 2) << 1)) == 69 && (*(Int64*)(((byte*)s.Buffer) + ((s.Position + 1) << 1))-18859179926421572L) == 0 && s.IsNameEnd(5))
				{
					s.Position += 5;
					result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.scan(s, out var bDesc);
					if (bDesc)
					{
						s.EnsureCapacity(7 /* </DESC> */);
						if (((*(UInt32*)(((byte*)s.Buffer) + (s.Position << 1))-3080252u)|(*(Int64*)(((byte*)s.Buffer) + ((s.Position + 2) << 1))-18859179926421572L))!=0)
						{
							s.EndTagError("DESC");
						}
						s.Position += 6;
						if (*(UInt16*)(((byte*)s.Buffer) + (s.Position << 1)) == 62)
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace ();
				s.Depth++;
				s.TagStack[s.Depth] = "CATEGORY";
				s.EnsureCapacity(10 /* <CATEGORY> */);
				if (*(UInt16*)(((byte*)s.Buffer) + (s.Position << 1)) == 60 && *(UInt16*)(((byte*)s.Buffer) + ((s.Position + 2) << 1)) == 65 && ((*(Int64*)(((byte*)s.Buffer) + ((s.Position + 1) << 1))-19422134174548035L)|(*(Int64*)(((byte*)s.Buffer) + ((s.Position + 5) << 1))-25051625119744071L)) == 0 && s.IsNameEnd(9))
				{
					s.Position += 9;
					result.m_CATEGORY = CATEGORY_STRING.scan(s, out var bCategory);
					if (bCategory)
					{
						s.EnsureCapacity(11 /* </CATEGORY> */);
						if (((*(UInt32*)(((byte*)s.Buffer) + (s.Position << 1))-3080252u)|(*(Int64*)(((byte*)s.Buffer) + ((s.Position + 2) << 1))-19422134174548035L)|(*(Int64*)(((byte*)s.Buffer) + ((s.Position + 6) << 1))-25051625119744071L))!=0)
						{
							s.EndTagError("CATEGORY");
						}
						s.Position += 10;
						if (*(UInt16*)(((byte*)s.Buffer) + (s.Position << 1)) == 62)
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace ();
				s.Depth++;
				s.TagStack[s.Depth] = "ADMIN-DATA";
				s.EnsureCapacity(12 /* <ADMIN-DATA> */);
				if (*(UInt16*)(((byte*)s.Buffer) + (s.Position << 1)) == 60 && *(UInt16*)(((byte*)s.Buffer) + ((s.Position + 2) << 1)) == 68 && ((*(Int64*)(((byte*)s.Buffer) + ((s.Position + 1) << 1))-20548004016816193L)|(*(Int64*)(((byte*)s.Buffer) + ((s.Position + 5) << 1))-18296165546917966L)|(Int64)(*(UInt32*)(((byte*)s.Buffer) + ((s.Position + 9) << 1))-4259924)) == 0 && s.IsNameEnd(11))
				{
					s.Position += 11;
					result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.scan(s, out var bAdminData);
					if (bAdminData)
					{
						s.EnsureCapacity(13 /* </ADMIN-DATA> */);
						if (((*(UInt32*)(((byte*)s.Buffer) + (s.Position << 1))-3080252u)|(*(Int64*)(((byte*)s.Buffer) + ((s.Position + 2) << 1))-20548004016816193L)|(*(Int64*)(((byte*)s.Buffer) + ((s.Position + 6) << 1))-18296165546917966L)|(Int64)(*(UInt32*)(((byte*)s.Buffer) + ((s.Position + 10) << 1))-4259924U))!=0)
						{
							s.EndTagError("ADMIN-DATA");
						}
						s.Position += 12;
						if (*(UInt16*)(((byte*)s.Buffer) + (s.Position << 1)) == 62)
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace ();
				s.Depth++;
				s.TagStack[s.Depth] = "INTRODUCTION";
				s.EnsureCapacity(14 /* <INTRODUCTION> */);
				if (*(UInt16*)(((byte*)s.Buffer) + (s.Position << 1)) == 60 && *(UInt16*)(((byte*)s.Buffer) + ((s.Position + 2) << 1)) == 78 && ((*(Int64*)(((byte*)s.Buffer) + ((s.Position + 1) << 1))-23081308872638537L)|(*(Int64*)(((byte*)s.Buffer) + ((s.Position + 5) << 1))-18859188516290639L)|(*(Int64*)(((byte*)s.Buffer) + ((s.Position + 9) << 1))-21955387490631764L)) == 0 && s.IsNameEnd(13))
				{
					s.Position += 13;
					result.m_INTRODUCTION = DOCUMENTATION_BLOCK.scan(s, out var bIntroduction);
					if (bIntroduction)
					{
						s.EnsureCapacity(15 /* </INTRODUCTION> */);
						if (((*(UInt32*)(((byte*)s.Buffer) + (s.Position << 1))-3080252u)|(*(Int64*)(((byte*)s.Buffer) + ((s.Position + 2) << 1))-23081308872638537L)|(*(Int64*)(((byte*)s.Buffer) + ((s.Position + 6) << 1))-18859188516290639L)|(*(Int64*)(((byte*)s.Buffer) + ((s.Position + 10) << 1))-21955387490631764L))!=0)
						{
							s.EndTagError("INTRODUCTION");
						}
						s.Position += 14;
						if (*(UInt16*)(((byte*)s.Buffer) + (s.Position << 1)) == 62)
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace ();
				s.Depth++;
				s.TagStack[s.Depth] = "ANNOTATIONS";
				s.EnsureCapacity(13 /* <ANNOTATIONS> */);
				if (*(UInt16*)(((byte*)s.Buffer) + (s.Position << 1)) == 60 && *(UInt16*)(((byte*)s.Buffer) + ((s.Position + 2) << 1)) == 78 && ((*(Int64*)(((byte*)s.Buffer) + ((s.Position + 1) << 1))-22236858172702785L)|(*(Int64*)(((byte*)s.Buffer) + ((s.Position + 5) << 1))-20548034081390676L)|(Int64)(*(UInt32*)(((byte*)s.Buffer) + ((s.Position + 9) << 1))-5111887)|(Int64)(*(UInt16*)(((byte*)s.Buffer) + ((s.Position + 11) << 1))-83)) == 0 && s.IsNameEnd(12))
				{
					s.Position += 12;
					result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.scan(s, out var bAnnotations);
					if (bAnnotations)
					{
						s.EnsureCapacity(14 /* </ANNOTATIONS> */);
						if (((*(UInt32*)(((byte*)s.Buffer) + (s.Position << 1))-3080252u)|(*(Int64*)(((byte*)s.Buffer) + ((s.Position + 2) << 1))-22236858172702785L)|(*(Int64*)(((byte*)s.Buffer) + ((s.Position + 6) << 1))-20548034081390676L)|(Int64)(*(UInt32*)(((byte*)s.Buffer) + ((s.Position + 10) << 1))-5111887U)|(Int64)(*(UInt16*)(((byte*)s.Buffer) + ((s.Position + 12) << 1))-83))!=0)
						{
							s.EndTagError("ANNOTATIONS");
						}
						s.Position += 13;
						if (*(UInt16*)(((byte*)s.Buffer) + (s.Position << 1)) == 62)
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace ();
				s.Depth++;
				s.TagStack[s.Depth] = "TIMEOUT";
				s.EnsureCapacity(9 /* <TIMEOUT> */);
				if (*(UInt16*)(((byte*)s.Buffer) + (s.Position << 1)) == 60 && *(UInt16*)(((byte*)s.Buffer) + ((s.Position + 2) << 1)) == 73 && ((*(Int64*)(((byte*)s.Buffer) + ((s.Position + 1) << 1))-19422104110301268L)|(Int64)(*(UInt32*)(((byte*)s.Buffer) + ((s.Position + 5) << 1))-5570639)|(Int64)(*(UInt16*)(((byte*)s.Buffer) + ((s.Position + 7) << 1))-84)) == 0 && s.IsNameEnd(8))
				{
					s.Position += 8;
					result.m_TIMEOUT = TIME_VALUE.scan(s, out var bTimeout);
					if (bTimeout)
					{
						s.EnsureCapacity(10 /* </TIMEOUT> */);
						if (((*(UInt32*)(((byte*)s.Buffer) + (s.Position << 1))-3080252u)|(*(Int64*)(((byte*)s.Buffer) + ((s.Position + 2) << 1))-19422104110301268L)|(Int64)(*(UInt32*)(((byte*)s.Buffer) + ((s.Position + 6) << 1))-5570639)|(Int64)(*(UInt16*)(((byte*)s.Buffer) + ((s.Position + 8) << 1))-84))!=0)
						{
							s.EndTagError("TIMEOUT");
						}
						s.Position += 9;
						if (*(UInt16*)(((byte*)s.Buffer) + (s.Position << 1)) == 62)
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace ();
				s.Depth++;
				s.TagStack[s.Depth] = "TRIGGER-REF";
				s.EnsureCapacity(13 /* <TRIGGER-REF> */);
				if (*(UInt16*)(((byte*)s.Buffer) + (s.Position << 1)) == 60 && *(UInt16*)(((byte*)s.Buffer) + ((s.Position + 2) << 1)) == 82 && ((*(Int64*)(((byte*)s.Buffer) + ((s.Position + 1) << 1))-19985036884443220L)|(*(Int64*)(((byte*)s.Buffer) + ((s.Position + 5) << 1))-12666726143819847L)|(Int64)(*(UInt32*)(((byte*)s.Buffer) + ((s.Position + 9) << 1))-4522066)|(Int64)(*(UInt16*)(((byte*)s.Buffer) + ((s.Position + 11) << 1))-70)) == 0 && s.IsNameEnd(12))
				{
					s.Position += 12;
					result.m_TRIGGER_REF = WAIT_POINTTRIGGER_REF.scan(s, out var bTriggerRef);
					if (bTriggerRef)
					{
						s.EnsureCapacity(14 /* </TRIGGER-REF> */);
						if (((*(UInt32*)(((byte*)s.Buffer) + (s.Position << 1))-3080252u)|(*(Int64*)(((byte*)s.Buffer) + ((s.Position + 2) << 1))-19985036884443220L)|(*(Int64*)(((byte*)s.Buffer) + ((s.Position + 6) << 1))-12666726143819847L)|(Int64)(*(UInt32*)(((byte*)s.Buffer) + ((s.Position + 10) << 1))-4522066)|(Int64)(*(UInt16*)(((byte*)s.Buffer) + ((s.Position + 12) << 1))-70))!=0)
						{
							s.EndTagError("TRIGGER-REF");
						}
						s.Position += 13;
						if (*(UInt16*)(((byte*)s.Buffer) + (s.Position << 1)) == 62)
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace ();
			}
			else
			{
				s.SkipWhitespace ();
			}
			return result;
		}
		#endregion
	}
}
