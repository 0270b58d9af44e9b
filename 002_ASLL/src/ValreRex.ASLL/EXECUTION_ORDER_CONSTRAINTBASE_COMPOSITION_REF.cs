/*
 * Serializes and parses an XML element that carries a required DEST enum attribute, optional S, T,
 * BASE, BLUEPRINT-VALUE and INDEX string attributes, and text content. ToXml wraps _ToXml and adds
 * a line break; _ToXml reserves writer space, then writes the start tag, attributes, text and end
 * tag. FromXml opens a scanner on a string and hands it to _FromXml, which callers that already
 * hold a scanner can use directly. _FromXml reads attributes in any order into a new instance and
 * rejects duplicates and a missing DEST. It then collects text content when the scanner reports
 * that the element has content.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_EXECUTION_ORDER_CONSTRAINTBASE_COMPOSITION_REF;
namespace ValreRex.ASLL
{
	using System;
	using ValreRex.Xml.Helper;
	/// <summary>
	/// Auto Created BaseCompositionRef class library
	/// </summary>
	public partial class EXECUTION_ORDER_CONSTRAINTBASE_COMPOSITION_REF : ARRefBase
	{

		/// <summary>
		/// Enum value written as the DEST attribute; _FromXml requires it and throws
		/// MissingAttribute when it is absent.
		/// </summary>
		protected COMPOSITION_SW_COMPONENT_TYPE__SUBTYPES_ENUM m_DEST;

		/// <summary>
		/// Text content between the start and end tags, written as it is stored and left null by
		/// _FromXml when the scanner reports no content.
		/// </summary>
		protected string m_Value;
		
	
		public COMPOSITION_SW_COMPONENT_TYPE__SUBTYPES_ENUM DEST
		{
			get { return this.m_DEST; }
			set { this.m_DEST = value; }
		}
	
		public string Value
		{
			get { return this.m_Value; }
			set { this.m_Value = value; }
		}
	
		// Writing as XML
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The line break is added only here, so nested writers that call _ToXml directly
			// control their own line layout.
			this._ToXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void _ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves fixed overhead plus 8 per character of each optional attribute not declared
			// in this part of the class; m_Value is not counted. For example, with sTag
			// "BASE-COMPOSITION-REF" (20 characters) and every optional attribute null, the sum is
			// 166.
			uint __sln = 5 + (uint)sTag.Length + 8 + (24 + 5) + 5 + (uint)(this.m_S?.Length ?? 0) * 8 + 5 + (uint)(this.m_T?.Length ?? 0) * 8 + 8 + (uint)(this.m_BASE?.Length ?? 0) * 8 + 19 + (uint)(this.m_BLUEPRINT_VALUE?.Length ?? 0) * 8 + 9 + (uint)(this.m_INDEX?.Length ?? 0) * 8 + 46 + 12;
			sbXml.EnsureReservation(__sln);
		
			sbXml.Append('<').Append(sTag);
		
			// The xsi:type attribute is written only when the caller's expected type differs from
			// this element's type.
			if (sType != "EXECUTION-ORDER-CONSTRAINTBASE-COMPOSITION-REF") sbXml.Append(" xsi:type=\"").Append("EXECUTION-ORDER-CONSTRAINTBASE-COMPOSITION-REF").Append('\"');
		
			sbXml.Append(" DEST=\"");
			if (this.m_DEST < (COMPOSITION_SW_COMPONENT_TYPE__SUBTYPES_ENUM)1) sbXml.Append(XmlEnum.COMPOSITION_SW_COMPONENT_TYPE__SUBTYPES[(int)this.m_DEST]);
			sbXml.Append('\"');

			// Each optional attribute is written only when its field is non-null; an empty string
			// still produces an empty attribute.
			if (this.m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.Append(this.m_S);
				sbXml.Append('\"');
			}
		
			if (this.m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.Append(this.m_T);
				sbXml.Append('\"');
			}
		
			if (this.m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.Append(this.m_BASE);
				sbXml.Append('\"');
			}
		
			if (this.m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.Append(this.m_BLUEPRINT_VALUE);
				sbXml.Append('\"');
			}
		
			if (this.m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.Append(this.m_INDEX);
				sbXml.Append('\"');
			}
		
			sbXml.Append('>');
		
			if (this.m_Value != null) sbXml.Append(this.m_Value);
		
			sbXml.Append("</").Append(sTag).Append(">");
		}
	
		/// <summary>
		/// Creating an instance of EXECUTION_ORDER_CONSTRAINTBASE_COMPOSITION_REF from XML
		/// </summary>
		public static EXECUTION_ORDER_CONSTRAINTBASE_COMPOSITION_REF FromXml(string sXml)
		{
			// The scanner is disposed when parsing ends, and the end-tag flag from _FromXml is not
			// needed at the top level.
			using (XmlScanner xs = new XmlScanner(sXml, "BASE-COMPOSITION-REF", false))
			{
				bool bScanEndTag;
				return _FromXml(xs, out bScanEndTag);
			}
		}
		
		// Generating an instance from XML
		internal static EXECUTION_ORDER_CONSTRAINTBASE_COMPOSITION_REF _FromXml(XmlScanner xs, out bool bScanEndTag)
		{
			unsafe
			{
				EXECUTION_ORDER_CONSTRAINTBASE_COMPOSITION_REF obj = new EXECUTION_ORDER_CONSTRAINTBASE_COMPOSITION_REF();

				bool bDESTSet = false;

				bool bSPresent = false;

				bool bTPresent = false;

				bool bBASEPresent = false;

				bool bBLUEPRINT_VALUEPresent = false;

				bool bINDEXPresent = false;

				// Loop for processing property attributes
				while (true)
				{
					// Each pass moves to the next attribute or to the end of the start tag before
					// the candidate names are tested.
					xs.NextToken();

					// Sixteen characters are made readable because the widest test below reads
					// four longs, the last at Index + 12, and so reaches Index + 16.
					xs.EnsureReservation(16);
					char* pxsTemp = xs.FreeDataPtr;
					// CurrentBlock names the attribute under test, presumably so a scanner error
					// can report it; it is cleared after the loop.
					xs.CurrentBlock = "DEST";
					// The single-character check filters cheaply, then the packed long and ushort
					// differences are ORed, so the result is zero only when every compared
					// character matches.
					if ((pxsTemp[xs.Index + 1] == 'E') && ((((*(long*)(pxsTemp + xs.Index)) - 23644254530502724L) | (long)(uint)((*(ushort*)(pxsTemp + xs.Index + 4)) - 61)) == 0L))
					{
						// Skips the matched characters so that ParseEnum starts at the value; a
						// second DEST attribute throws InvalidAttribute.
						xs.Index += 5;
						if (bDESTSet) throw new XmlScanException(Error.InvalidAttribute, "DEST", xs.Position);
						obj.m_DEST = (COMPOSITION_SW_COMPONENT_TYPE__SUBTYPES_ENUM)xs.ParseEnum(XmlEnum.COMPOSITION_SW_COMPONENT_TYPE__SUBTYPES);
						bDESTSet = true;
					}
					else
					{
						xs.CurrentBlock = "S";
						// S and T share one 32-bit comparison of two characters and differ only in
						// the constant, which is why each advances Index by 2.
						if ((*(uint*)(pxsTemp + xs.Index)) == 3997779u)
						{
							xs.Index += 2;
							if (bSPresent) throw new XmlScanException(Error.InvalidAttribute, "S", xs.Position);
							obj.m_S = xs.ScanString();
							bSPresent = true;
						}
						else
						{
							xs.CurrentBlock = "T";
							if ((*(uint*)(pxsTemp + xs.Index)) == 3997780u)
							{
								xs.Index += 2;
								if (bTPresent) throw new XmlScanException(Error.InvalidAttribute, "T", xs.Position);
								obj.m_T = xs.ScanString();
								bTPresent = true;
							}
							else
							{
								xs.CurrentBlock = "BASE";
								if ((pxsTemp[xs.Index + 1] == 'A') && ((((*(long*)(pxsTemp + xs.Index)) - 19422129879580738L) | (long)(uint)((*(ushort*)(pxsTemp + xs.Index + 4)) - 61)) == 0L))
								{
									xs.Index += 5;
									if (bBASEPresent) throw new XmlScanException(Error.InvalidAttribute, "BASE", xs.Position);
									obj.m_BASE = xs.ScanString();
									bBASEPresent = true;
								}
								else
								{
									xs.CurrentBlock = "BLUEPRINT-VALUE";
									// The longest name is tested with four overlapping long reads
									// at offsets 0, 4, 8 and 12, and a match advances Index by 16.
									if ((pxsTemp[xs.Index + 1] == 'L') && ((((*(long*)(pxsTemp + xs.Index)) - 19422138470236226L) | ((*(long*)(pxsTemp + xs.Index + 4)) - 21955361721417808L) | ((*(long*)(pxsTemp + xs.Index + 8)) - 18296242856329300L) | ((*(long*)(pxsTemp + xs.Index + 12)) - 17170269937664076L)) == 0L))
									{
										xs.Index += 16;
										if (bBLUEPRINT_VALUEPresent) throw new XmlScanException(Error.InvalidAttribute, "BLUEPRINT-VALUE", xs.Position);
										obj.m_BLUEPRINT_VALUE = xs.ScanString();
										bBLUEPRINT_VALUEPresent = true;
									}
									else
									{
										xs.CurrentBlock = "INDEX";
										if ((pxsTemp[xs.Index + 1] == 'N') && ((((*(long*)(pxsTemp + xs.Index)) - 19422065455923273L) | (long)((*(uint*)(pxsTemp + xs.Index + 4)) - 3997784u)) == 0L))
										{
											xs.Index += 6;
											if (bINDEXPresent) throw new XmlScanException(Error.InvalidAttribute, "INDEX", xs.Position);
											obj.m_INDEX = xs.ScanString();
											bINDEXPresent = true;
										}
										else
										{
											// The loop ends only at '>' or "/>"; any other
											// attribute is consumed by ScanAttribute and ignored,
											// so unknown attributes do not fail the parse.
											if ((pxsTemp[xs.Index] == '>') || ((pxsTemp[xs.Index] == '/') && (pxsTemp[xs.Index + 1] == '>')))
											{
												break;
											}

											xs.ScanAttribute();
										}
									}
								}
							}
						}
					}
				}

				xs.CurrentBlock = null;
				// DEST is the only required attribute; the optional strings stay null when absent.
				if (!bDESTSet) throw new XmlScanException(Error.MissingAttribute, "EXECUTION-ORDER-CONSTRAINTBASE-COMPOSITION-REF", xs.Position);

				bScanEndTag = true;

				// A plain '>' means content follows and the flag stays true; otherwise
				// ScanEndElement decides whether content is read.
				if (xs.FreeDataPtr[xs.Index] == '>')
				{
					xs.Index++;
				}
				else
				{
					bScanEndTag = xs.ScanEndElement();
				}

				if (bScanEndTag)
				{
					// The text is built from what FlushBuffer0 returns joined with the remaining
					// buffer string, in that order.
					string s2 = xs.FlushBuffer0();
					obj.m_Value = string.Concat(s2, xs.GetBuffer0String());
				}

				// Advances past this element so that the caller's next token check starts at the
				// following markup.
				xs.NextToken();

				return obj;
			}
		}

		
	}
}
