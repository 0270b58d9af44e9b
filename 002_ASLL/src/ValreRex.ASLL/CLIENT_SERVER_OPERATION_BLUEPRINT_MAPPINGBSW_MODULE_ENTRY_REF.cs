/*
 * Writes and reads two XML reference elements. Each carries a DEST enum attribute, optional S, T,
 * BASE, BLUEPRINT-VALUE and INDEX string attributes, and a text value. ToXml and ToXml0 emit the
 * start tag, the attributes that are present, the value and the end tag. FromXml wraps a scanner
 * around a string and hands it to FromXmlTrue. FromXmlTrue reads attributes by comparing raw
 * characters in the scanner buffer through pointers, rejects repeated attributes and requires
 * DEST. The two classes differ only in their enum type, lookup table and tag names.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CLIENT_SERVER_OPERATION_BLUEPRINT_MAPPINGBSW_MODULE_ENTRY_REF;
namespace ValreRex.ASLL
{
	using ValreRex.Xml.Helper;
	using ValreRex.ASLL;

	public partial class CLIENT_SERVER_OPERATION_BLUEPRINT_MAPPINGBSW_MODULE_ENTRY_REF : ARRefBase
	{
		/// <summary>
		/// Set only from the DEST attribute when parsing; the only attribute FromXmlTrue insists
		/// on.
		/// </summary>
		protected BSW_MODULE_ENTRY__SUBTYPES_ENUM m_DEST;
		public BSW_MODULE_ENTRY__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}
		/// <summary>
		/// Element text; FromXmlTrue fills it only when the element has an end tag.
		/// </summary>
		protected string m_Value;
		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}
		/// <summary>
		/// Same output as ToXml0 followed by a CR LF pair, so consecutive elements land on separate
		/// lines.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			ToXml0(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
		/// <summary>
		/// Writes everything without the trailing line break, so callers can embed the element
		/// inline.
		/// </summary>
		internal void ToXml0(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size reserved before writing: fixed parts plus 8 per character of each non-null
			// attribute. With sTag "X" and all optional attributes null: 5+1+8+16+5+5+8+19+9+61+12
			// = 149; a 3-character S adds 24.
			int nLen = 5 + sTag.Length + 8 + 16 + 5 + (this.m_S == null ? 0 : (this.m_S.Length * 8)) + 5 + (this.m_T == null ? 0 : (this.m_T.Length * 8)) + 8 + (this.m_BASE == null ? 0 : (this.m_BASE.Length * 8)) + 19 + (this.m_BLUEPRINT_VALUE == null ? 0 : (this.m_BLUEPRINT_VALUE.Length * 8)) + 9 + (this.m_INDEX == null ? 0 : (this.m_INDEX.Length * 8)) + 61 + 12;
			// Reserves the estimate up front so the appends that follow have room in the writer's
			// buffer.
			sbXml.Ensure((uint)nLen);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is emitted only when the caller's expected type differs from
			// this concrete type.
			if (sType != "CLIENT-SERVER-OPERATION-BLUEPRINT-MAPPINGBSW-MODULE-ENTRY-REF")
				sbXml.Append(" xsi:type=\"CLIENT-SERVER-OPERATION-BLUEPRINT-MAPPINGBSW-MODULE-ENTRY-REF\"");
			sbXml.Append(" DEST=\"");
			if (m_DEST < (BSW_MODULE_ENTRY__SUBTYPES_ENUM)1)
				sbXml.Append(XmlHelper.BSW_MODULE_ENTRY__SUBTYPES_ENUM_STR[(int)m_DEST]);
			sbXml.Append('"');
			// Each optional attribute is written only when its string is non-null; an empty string
			// still yields an empty attribute.
			if (this.m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendAttrValue(this.m_S);
				sbXml.Append('"');
			}
			if (this.m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendAttrValue(this.m_T);
				sbXml.Append('"');
			}
			if (this.m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendAttrValue(this.m_BASE);
				sbXml.Append('"');
			}
			if (this.m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendAttrValue(this.m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if (this.m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendAttrValue(this.m_INDEX);
				sbXml.Append('"');
			}
			// A null value gives an empty body, but the element is still written with a separate
			// end tag.
			sbXml.Append('>');
			if (m_Value != null)
				sbXml.AppendAttrValue(m_Value);
			sbXml.FtAppend(sTag);
		}
		/// <summary>
		/// The scanner is disposed when parsing finishes or throws, and the out flag from
		/// FromXmlTrue is discarded.
		/// </summary>
		public static CLIENT_SERVER_OPERATION_BLUEPRINT_MAPPINGBSW_MODULE_ENTRY_REF FromXml(string sXml)
		{
			using (XmlScan xx = new XmlScan(sXml, "BSW-MODULE-ENTRY-REF", false))
			{
				bool bScanEndTag;
				return CLIENT_SERVER_OPERATION_BLUEPRINT_MAPPINGBSW_MODULE_ENTRY_REF.FromXmlTrue(xx, out bScanEndTag);
			}
		}
		/// <summary>
		/// Expects the scanner positioned inside the start tag, before its attributes. Returns a
		/// new instance and leaves the scanner on the next element.
		/// </summary>
		internal unsafe static CLIENT_SERVER_OPERATION_BLUEPRINT_MAPPINGBSW_MODULE_ENTRY_REF FromXmlTrue(XmlScan scan, out bool bScanEndTag)
		{
			CLIENT_SERVER_OPERATION_BLUEPRINT_MAPPINGBSW_MODULE_ENTRY_REF oOut = new CLIENT_SERVER_OPERATION_BLUEPRINT_MAPPINGBSW_MODULE_ENTRY_REF();
			// One flag per attribute, used to reject a second occurrence of the same attribute
			// with Error.dup.
			bool bDEST = false;
			bool bS = false;
			bool bT = false;
			bool bBASE = false;
			bool bBLUEPRINT_VALUE = false;
			bool bINDEX = false;
			while (true)
			{
				// Each pass advances to the next token inside the start tag, then tries to match
				// one attribute name at uPos.
				scan.NextEle();
				// The widest probe reads four longs starting at uPos+12, so it touches characters
				// up to uPos+15; 16 characters must be available.
				scan.Ensure(16u);
				// sCurAttr names the attribute being tried, presumably so a failure inside the
				// scanner can report it.
				scan.sCurAttr = "DEST";
				// Compares packed characters at uPos with constants in one expression. The
				// differences are OR'd together, so the test passes only when every part is zero.
				if (*(char*)((ulong)scan.pData + (scan.uPos + 1) * 2) == 'E'
					&& (*(long*)((ulong)scan.pData + scan.uPos * 2) - 23644254530502724L
					| (long)(*(char*)((ulong)scan.pData + (scan.uPos + 4) * 2) - '=')) == 0L)
				{
					// Skips the five characters the match covered, leaving the scanner at the
					// attribute value.
					scan.uPos += 5;
					if (bDEST)
						throw new XmlScanException(Error.dup, "DEST", scan.pSbXml);
					// Value is converted through the same table ToXml0 indexes when writing DEST.
					oOut.DEST = (BSW_MODULE_ENTRY__SUBTYPES_ENUM)scan.GetEnum(XmlHelper.BSW_MODULE_ENTRY__SUBTYPES_ENUM_STR);
					bDEST = true;
				}
				else
				{
					#region S
					scan.sCurAttr = "S";
					// S and T each match two characters read as a single int; on a match uPos
					// skips both.
					if (*(int*)((ulong)scan.pData + scan.uPos * 2) == 3997779)
					{
						scan.uPos += 2;
						if (bS)
							throw new XmlScanException(Error.dup, "S", scan.pSbXml);
						oOut.m_S = scan.Getsz();
						bS = true;
					}
					#endregion S
					#region T
					else
					{
						scan.sCurAttr = "T";
						if (*(int*)((ulong)scan.pData + scan.uPos * 2) == 3997780)
						{
							scan.uPos += 2;
							if (bT)
								throw new XmlScanException(Error.dup, "T", scan.pSbXml);
							oOut.m_T = scan.Getsz();
							bT = true;
						}
						#endregion T
						#region BASE
						else
						{
							scan.sCurAttr = "BASE";
							if (*(char*)((ulong)scan.pData + (scan.uPos + 1) * 2) == 'A' && (*(long*)((ulong)scan.pData + scan.uPos * 2) - 19422129879580738L | (long)(*(char*)((ulong)scan.pData + (scan.uPos + 4) * 2) - 61)) == 0L)
							{
								scan.uPos += 5;
								if (bBASE)
									throw new XmlScanException(Error.dup, "BASE", scan.pSbXml);
								oOut.m_BASE = scan.Getsz();
								bBASE = true;
							}
							#endregion BASE
							#region BLUEPRINT-VALUE
							else
							{
								scan.sCurAttr = "BLUEPRINT-VALUE";
								// Four 8-byte reads cover 16 characters, and uPos advances by all
								// 16 on success.
								if (*(char*)((ulong)scan.pData + (scan.uPos + 1) * 2) == 'L' && (((*(long*)((ulong)scan.pData + scan.uPos * 2) - 19422138470236226L | *(long*)((ulong)scan.pData + (scan.uPos + 4) * 2) - 21955361721417808L) | *(long*)((ulong)scan.pData + (scan.uPos + 8) * 2) - 18296242856329300L) | *(long*)((ulong)scan.pData + (scan.uPos + 12) * 2) - 17170269937664076L) == 0L)
								{
									scan.uPos += 16;
									if (bBLUEPRINT_VALUE)
										throw new XmlScanException(Error.dup, "BLUEPRINT-VALUE", scan.pSbXml);
									oOut.m_BLUEPRINT_VALUE = scan.Getsz();
									bBLUEPRINT_VALUE = true;
								}
								#endregion BLUEPRINT-VALUE
								#region INDEX
								else
								{
									scan.sCurAttr = "INDEX";
									// One long plus one int spans six characters, and uPos
									// advances by 6.
									if (*(char*)((ulong)scan.pData + (scan.uPos + 1) * 2) == 'N' && (*(long*)((ulong)scan.pData + scan.uPos * 2) - 19422065455923273L | (long)(*(int*)((ulong)scan.pData + (scan.uPos + 4) * 2) - 3997784)) == 0L)
									{
										scan.uPos += 6;
										if (bINDEX)
											throw new XmlScanException(Error.dup, "INDEX", scan.pSbXml);
										oOut.m_INDEX = scan.Getsz(); ;
										bINDEX = true;
									}
									#endregion INDEX
									else if (*(char*)((ulong)scan.pData + scan.uPos * 2) == '>' || (*(char*)((ulong)scan.pData + scan.uPos * 2) == '/' && *(char*)((ulong)scan.pData + (scan.uPos + 1) * 2) == '>'))
										break;
									else
										scan.IgnoreAttrValue();
								}
							}
						}
					}
				}
			}
			// Cleared after the loop so later errors are not tied to an attribute.
			scan.sCurAttr = null;
			// A start tag without DEST fails here, after every other attribute has been read.
			if (!bDEST)
				throw new XmlScanException(Error.mandatory, "CLIENT-SERVER-OPERATION-BLUEPRINT-MAPPINGBSW-MODULE-ENTRY-REF", scan.pSbXml);
			// A plain '>' means the element has content and an end tag. Otherwise EndSc0 decides,
			// presumably false for a self-closing "/>".
			bScanEndTag = true;
			if (*(char*)((ulong)scan.pData + scan.uPos * 2) == '>')
				scan.uPos++;
			else
				bScanEndTag = scan.EndSc0();
			// Only an element with content gets a Value; a self-closing one keeps Value null.
			// Either way the scanner moves on to the next element.
			if (bScanEndTag)
			{
				string s = scan.sCurEleName;
				oOut.Value = s + scan.EndV();
				scan.NextEle();
			}
			else
				scan.NextEle();
			return oOut;
		}
	}
	public partial class CLIENT_SERVER_OPERATION_BLUEPRINT_MAPPINGCLIENT_SERVER_OPERATION_REF : ARRefBase
	{
		/// <summary>
		/// Same role as in the first class, typed with the operation subtype enum.
		/// </summary>
		protected CLIENT_SERVER_OPERATION__SUBTYPES_ENUM m_DEST;
		public CLIENT_SERVER_OPERATION__SUBTYPES_ENUM DEST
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
		/// <summary>
		/// Same CR LF framing as the first class's ToXml.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			ToXml0(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
		internal void ToXml0(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Same formula as the first class with different constants. For sTag "X" and no
			// optional attributes: 5+1+8+23+5+5+8+19+9+68+12 = 163.
			int nLen = 5 + sTag.Length + 8 + 23 + 5 + (this.m_S == null ? 0 : (this.m_S.Length * 8)) + 5 + (this.m_T == null ? 0 : (this.m_T.Length * 8)) + 8 + (this.m_BASE == null ? 0 : (this.m_BASE.Length * 8)) + 19 + (this.m_BLUEPRINT_VALUE == null ? 0 : (this.m_BLUEPRINT_VALUE.Length * 8)) + 9 + (this.m_INDEX == null ? 0 : (this.m_INDEX.Length * 8)) + 68 + 12;
			sbXml.Ensure((uint)nLen);
			sbXml.Append('<');
			sbXml.Append(sTag);
			if (sType != "CLIENT-SERVER-OPERATION-BLUEPRINT-MAPPINGCLIENT-SERVER-OPERATION-REF")
				sbXml.Append(" xsi:type=\"CLIENT-SERVER-OPERATION-BLUEPRINT-MAPPINGCLIENT-SERVER-OPERATION-REF\"");
			sbXml.Append(" DEST=\"");
			if (m_DEST < (CLIENT_SERVER_OPERATION__SUBTYPES_ENUM)1)
				sbXml.Append(XmlHelper.CLIENT_SERVER_OPERATION__SUBTYPES_ENUM_STR[(int)m_DEST]);
			sbXml.Append('"');
			if (this.m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendAttrValue(this.m_S);
				sbXml.Append('"');
			}
			if (this.m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendAttrValue(this.m_T);
				sbXml.Append('"');
			}
			if (this.m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendAttrValue(this.m_BASE);
				sbXml.Append('"');
			}
			if (this.m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendAttrValue(this.m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if (this.m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendAttrValue(this.m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			if (m_Value != null)
				sbXml.AppendAttrValue(m_Value);
			sbXml.FtAppend(sTag);
		}
		public static CLIENT_SERVER_OPERATION_BLUEPRINT_MAPPINGCLIENT_SERVER_OPERATION_REF FromXml(string sXml)
		{
			// Expects CLIENT-SERVER-OPERATION-REF as the root tag, and the scanner is disposed
			// after parsing.
			using (XmlScan xx = new XmlScan(sXml, "CLIENT-SERVER-OPERATION-REF", false))
			{
				bool bScanEndTag;
				return CLIENT_SERVER_OPERATION_BLUEPRINT_MAPPINGCLIENT_SERVER_OPERATION_REF.FromXmlTrue(xx, out bScanEndTag);
			}
		}
		/// <summary>
		/// Same attribute loop as the first class; only the enum table and the mandatory-error name
		/// differ.
		/// </summary>
		internal unsafe static CLIENT_SERVER_OPERATION_BLUEPRINT_MAPPINGCLIENT_SERVER_OPERATION_REF FromXmlTrue(XmlScan scan, out bool bScanEndTag)
		{
			CLIENT_SERVER_OPERATION_BLUEPRINT_MAPPINGCLIENT_SERVER_OPERATION_REF oOut = new CLIENT_SERVER_OPERATION_BLUEPRINT_MAPPINGCLIENT_SERVER_OPERATION_REF();
			bool bDEST = false;
			bool bS = false;
			bool bT = false;
			bool bBASE = false;
			bool bBLUEPRINT_VALUE = false;
			bool bINDEX = false;
			while (true)
			{
				scan.NextEle();
				scan.Ensure(16u);
				scan.sCurAttr = "DEST";
				// Same packed comparison as the DEST test in the first class, and a match skips
				// five characters.
				if (*(char*)((ulong)scan.pData + (scan.uPos + 1) * 2) == 'E'
					&& (*(long*)((ulong)scan.pData + scan.uPos * 2) - 23644254530502724L
					| (long)(*(char*)((ulong)scan.pData + (scan.uPos + 4) * 2) - '=')) == 0L)
				{
					scan.uPos += 5;
					if (bDEST)
						throw new XmlScanException(Error.dup, "DEST", scan.pSbXml);
					oOut.DEST = (CLIENT_SERVER_OPERATION__SUBTYPES_ENUM)scan.GetEnum(XmlHelper.CLIENT_SERVER_OPERATION__SUBTYPES_ENUM_STR);
					bDEST = true;
				}
				else
				{
					#region S
					scan.sCurAttr = "S";
					if (*(int*)((ulong)scan.pData + scan.uPos * 2) == 3997779)
					{
						scan.uPos += 2;
						if (bS)
							throw new XmlScanException(Error.dup, "S", scan.pSbXml);
						oOut.m_S = scan.Getsz();
						bS = true;
					}
					#endregion S
					#region T
					else
					{
						scan.sCurAttr = "T";
						if (*(int*)((ulong)scan.pData + scan.uPos * 2) == 3997780)
						{
							scan.uPos += 2;
							if (bT)
								throw new XmlScanException(Error.dup, "T", scan.pSbXml);
							oOut.m_T = scan.Getsz();
							bT = true;
						}
						#endregion T
						#region BASE
						else
						{
							scan.sCurAttr = "BASE";
							if (*(char*)((ulong)scan.pData + (scan.uPos + 1) * 2) == 'A' && (*(long*)((ulong)scan.pData + scan.uPos * 2) - 19422129879580738L | (long)(*(char*)((ulong)scan.pData + (scan.uPos + 4) * 2) - 61)) == 0L)
							{
								scan.uPos += 5;
								if (bBASE)
									throw new XmlScanException(Error.dup, "BASE", scan.pSbXml);
								oOut.m_BASE = scan.Getsz();
								bBASE = true;
							}
							#endregion BASE
							#region BLUEPRINT-VALUE
							else
							{
								scan.sCurAttr = "BLUEPRINT-VALUE";
								if (*(char*)((ulong)scan.pData + (scan.uPos + 1) * 2) == 'L' && (((*(long*)((ulong)scan.pData + scan.uPos * 2) - 19422138470236226L | *(long*)((ulong)scan.pData + (scan.uPos + 4) * 2) - 21955361721417808L) | *(long*)((ulong)scan.pData + (scan.uPos + 8) * 2) - 18296242856329300L) | *(long*)((ulong)scan.pData + (scan.uPos + 12) * 2) - 17170269937664076L) == 0L)
								{
									scan.uPos += 16;
									if (bBLUEPRINT_VALUE)
										throw new XmlScanException(Error.dup, "BLUEPRINT-VALUE", scan.pSbXml);
									oOut.m_BLUEPRINT_VALUE = scan.Getsz();
									bBLUEPRINT_VALUE = true;
								}
								#endregion BLUEPRINT-VALUE
								#region INDEX
								else
								{
									scan.sCurAttr = "INDEX";
									if (*(char*)((ulong)scan.pData + (scan.uPos + 1) * 2) == 'N' && (*(long*)((ulong)scan.pData + scan.uPos * 2) - 19422065455923273L | (long)(*(int*)((ulong)scan.pData + (scan.uPos + 4) * 2) - 3997784)) == 0L)
									{
										scan.uPos += 6;
										if (bINDEX)
											throw new XmlScanException(Error.dup, "INDEX", scan.pSbXml);
										oOut.m_INDEX = scan.Getsz(); ;
										bINDEX = true;
									}
									#endregion INDEX
									else if (*(char*)((ulong)scan.pData + scan.uPos * 2) == '>' || (*(char*)((ulong)scan.pData + scan.uPos * 2) == '/' && *(char*)((ulong)scan.pData + (scan.uPos + 1) * 2) == '>'))
										break;
									else
										scan.IgnoreAttrValue();
								}
							}
						}
					}
				}
			}
			// The same DEST requirement and end-tag handling as in the first class follow here.
			scan.sCurAttr = null;
			if (!bDEST)
				throw new XmlScanException(Error.mandatory, "CLIENT-SERVER-OPERATION-BLUEPRINT-MAPPINGCLIENT-SERVER-OPERATION-REF", scan.pSbXml);
			bScanEndTag = true;
			if (*(char*)((ulong)scan.pData + scan.uPos * 2) == '>')
				scan.uPos++;
			else
				bScanEndTag = scan.EndSc0();
			if (bScanEndTag)
			{
				string s = scan.sCurEleName;
				oOut.Value = s + scan.EndV();
				scan.NextEle();
			}
			else
				scan.NextEle();
			// Returned after the scanner has moved past this element.
			return oOut;
		}
	}
}
