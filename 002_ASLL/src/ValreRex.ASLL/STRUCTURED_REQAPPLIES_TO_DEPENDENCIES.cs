/*
 * Writes and reads three XML element classes by matching characters directly against the scanner's
 * buffer: a wrapper holding a list of APPLIES-TO items, a reference element with a required DEST
 * attribute, optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes and text content, and a
 * wrapper holding a list of those references. Each public ToXml calls __ToXml and then appends a
 * line break; __ToXml reserves writer capacity and writes the start tag, the content and the end
 * tag. Each FromXml(string) opens a scanner on the text and hands off to the internal
 * FromXml(XmlScan, out bool). That overload starts just after the element name, reads up to the
 * element's closing tag, and reports through the out flag whether such a tag follows. A list
 * reader consumes that closing tag itself after each child.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_STRUCTURED_REQAPPLIES_TO_DEPENDENCIES;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class STRUCTURED_REQAPPLIES_TO_DEPENDENCIES
	{
		/// <summary>
		/// Stays null until the first APPLIES-TO child is parsed, so an empty wrapper reads back as
		/// null rather than an empty list; null entries are skipped when writing.
		/// </summary>
		protected List<STANDARD_NAME_ENUM> m_APPLIES_TO;
		public List<STANDARD_NAME_ENUM> APPLIES_TO
		{
			get { return m_APPLIES_TO; }
			set { m_APPLIES_TO = value; }
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			Debug.Assert(XmlScan.InitializeDone);
			__ToXml(sbXml, sTag);
			sbXml.Add('\r', '\n');
		}
		internal void __ToXml(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room only for the start tag; each child item and the end tag reserve or
			// grow space through their own calls.
			int iCapacity = 5 + sTag.Length;						// '<' + '>' + "\r\n" = 5
			sbXml.EnsureCapacity((uint) iCapacity);
			sbXml.Add('<');
			sbXml.Add(sTag);
			sbXml.Add('>', '\r', '\n');
			if (null != m_APPLIES_TO)
			{
				foreach (STANDARD_NAME_ENUM item in m_APPLIES_TO)
				{
					// Every entry is written under the tag name APPLIES-TO with STANDARD-NAME-ENUM
					// passed as its type name.
					if (null != item) { item.ToXml(sbXml, "APPLIES-TO", "STANDARD-NAME-ENUM"); }
				}
			}
			sbXml.AddEndTag(sTag);
		}

		public static STRUCTURED_REQAPPLIES_TO_DEPENDENCIES FromXml(string sXml)
		{
			Debug.Assert(XmlScan.InitializeDone);
			// The result flag is discarded because at the top level no caller goes on to consume a
			// closing tag.
			using (XmlScan x = new XmlScan(sXml, "APPLIES-TO-DEPENDENCIES", false))
			{
				bool bTrash;
				return FromXml(x, out bTrash);
			}
		}
		internal static unsafe STRUCTURED_REQAPPLIES_TO_DEPENDENCIES FromXml(XmlScan x, out bool bScanEndTag)
		{
			STRUCTURED_REQAPPLIES_TO_DEPENDENCIES _obj = new STRUCTURED_REQAPPLIES_TO_DEPENDENCIES();
			bScanEndTag = true;
			// A '>' right after the element name means content follows; otherwise ScanTag_gt
			// examines the rest of the tag and decides whether content and a closing tag follow.
			if ('>' == x.pCur[0]) { x.iPos++; } else { bScanEndTag = x.ScanTag_gt(); }
			if (bScanEndTag)
			{
				// The child name stays pushed on the scanner's stack for the whole loop and is
				// popped after it, so every exit from the loop must pass that decrement.
				x.stack[++x.iTops] = "APPLIES-TO";
				for (;;)
				{
					x.Shift_pCur();
					x.EnsureCapacity(12);
					// The loop ends at the first position that does not start with "<APPLIES-TO",
					// for example the wrapper's own closing tag; EnsureRemain is checked only
					// after the characters have matched.
					if ('<' != x.pCur[0] || 'A' != x.pCur[1] || 'P' != x.pCur[2] || 'P' != x.pCur[3] || 'L' != x.pCur[4] || 'I' != x.pCur[5] || 'E' != x.pCur[6] || 'S' != x.pCur[7] || '-' != x.pCur[8] || 'T' != x.pCur[9] || 'O' != x.pCur[10] || !x.EnsureRemain(11)) { break; }
					// Skipping the 11 characters of "<APPLIES-TO" leaves the scanner on the item's
					// attributes or on '>', where the item reader expects to start.
					x.iPos += 11;
					if (null == _obj.m_APPLIES_TO) { _obj.m_APPLIES_TO = new List<STANDARD_NAME_ENUM>(); }
					bool bItemEndTag;
					_obj.m_APPLIES_TO.Add(STANDARD_NAME_ENUM.FromXml_AttributeContent(x, out bItemEndTag));
					if (bItemEndTag)
					{
						x.EnsureCapacity(13);
						// An item that had content must be followed by "</APPLIES-TO" (12
						// characters) and then '>', or the scan fails.
						if (('<' != x.pCur[0] || '/' != x.pCur[1] || 'A' != x.pCur[2] || 'P' != x.pCur[3] || 'P' != x.pCur[4] || 'L' != x.pCur[5] || 'I' != x.pCur[6] || 'E' != x.pCur[7] || 'S' != x.pCur[8] || '-' != x.pCur[9] || 'T' != x.pCur[10] || 'O' != x.pCur[11])) { x.ThrowTagContentErr("APPLIES-TO"); }
						x.iPos += 12;
						if ('>' == x.pCur[0]) { x.iPos++; } else { x.Error_ExpectingChar_gt(); }
					}
				}
				// TrimExcess releases the spare capacity the list gathered while growing.
				if (null != _obj.m_APPLIES_TO) { _obj.m_APPLIES_TO.TrimExcess(); }
				x.iTops--;
				x.Shift_pCur();
			} else
			{
				x.Shift_pCur();
			}
			return _obj;
		}
	}
	public class STRUCTURED_REQTESTED_ITEM_REFSTESTED_ITEM_REF : ARRefBase
	{
		protected TRACEABLE__SUBTYPES_ENUM m_DEST;
		protected string m_Value;
		public TRACEABLE__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}
		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			Debug.Assert(XmlScan.InitializeDone);
			__ToXml(sbXml, sTag, sType);
			sbXml.Add('\r', '\n');
		}
		internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Each fixed addend is the length of an attribute's leading space, name, '=' and two
			// quotes, e.g. " S=\"" plus the closing quote gives 5. Each optional string adds eight
			// characters per source character to leave room for escaping.
			int iCapacity = 5 + sTag.Length										// '<' + '>' + "\r\n" = 5
				 + 8 + 33
				 + 5 + (null == m_S ? 0 : m_S.Length * 8)
				 + 5 + (null == m_T ? 0 : m_T.Length * 8)
				 + 8 + (null == m_BASE ? 0 : m_BASE.Length * 8)
				 + 19 + (null == m_BLUEPRINT_VALUE ? 0 : m_BLUEPRINT_VALUE.Length * 8)
				 + 9 + (null == m_INDEX ? 0 : m_INDEX.Length * 8)
				 + 45
				 + 12;
			sbXml.EnsureCapacity((uint) iCapacity);
			sbXml.Add('<');
			sbXml.Add(sTag);
			// The xsi:type attribute is written only when the caller's type name differs from this
			// class's own name.
			if (sType != "STRUCTURED-REQTESTED-ITEM-REFSTESTED-ITEM-REF") { sbXml.Add(" xsi:type=\"STRUCTURED-REQTESTED-ITEM-REFSTESTED-ITEM-REF\""); }
			sbXml.Add(" DEST=\"");
			// DEST indexes the name table only below 18; any other value writes an empty DEST=""
			// attribute.
			if ((int) m_DEST < 18)
			{
				sbXml.AddRaw(TRACEABLE__SUBTYPES_ENUM_Values.All[(int) m_DEST]);
			}
			sbXml.Add('"');
			if (null != m_S) { sbXml.Add(" S=\""); sbXml.AddEscaped(m_S); sbXml.Add('"'); }
			if (null != m_T) { sbXml.Add(" T=\""); sbXml.AddEscaped(m_T); sbXml.Add('"'); }
			if (null != m_BASE) { sbXml.Add(" BASE=\""); sbXml.AddEscaped(m_BASE); sbXml.Add('"'); }
			if (null != m_BLUEPRINT_VALUE) { sbXml.Add(" BLUEPRINT-VALUE=\""); sbXml.AddEscaped(m_BLUEPRINT_VALUE); sbXml.Add('"'); }
			if (null != m_INDEX) { sbXml.Add(" INDEX=\""); sbXml.AddEscaped(m_INDEX); sbXml.Add('"'); }
			sbXml.Add('>');
			if (null != m_Value) { sbXml.AddEscaped(m_Value); }
			sbXml.AddEndTag(sTag);
		}

		/// <summary>
		/// The scanner is opened with TESTED-ITEM-REF as the expected element name before the
		/// attribute and content reader runs.
		/// </summary>
		public static STRUCTURED_REQTESTED_ITEM_REFSTESTED_ITEM_REF FromXml(string sXml)
		{
			Debug.Assert(XmlScan.InitializeDone);
			using (XmlScan x = new XmlScan(sXml, "TESTED-ITEM-REF", false))
			{
				bool bTrash;
				return FromXml(x, out bTrash);
			}
		}
		internal static unsafe STRUCTURED_REQTESTED_ITEM_REFSTESTED_ITEM_REF FromXml(XmlScan x, out bool bScanEndTag)
		{
			STRUCTURED_REQTESTED_ITEM_REFSTESTED_ITEM_REF _obj = new STRUCTURED_REQTESTED_ITEM_REFSTESTED_ITEM_REF();
			// These flags reject a repeated attribute with ATTRIB_ALREADY_DEFINED; this one tracks
			// DEST, which is also the only required attribute.
			bool bAlreadyParsed_ = false;
			bool bAlreadyParsed_S = false;
			bool bAlreadyParsed_T = false;
			bool bAlreadyParsed_BASE = false;
			bool bAlreadyParsed_BLUEPRINT_VALUE = false;
			bool bAlreadyParsed_INDEX = false;
			for (;;)
			{
				x.Shift_pCur();
				// Sixteen characters cover the longest name tested, "BLUEPRINT-VALUE=", so every
				// index read below stays inside the reserved window.
				x.EnsureCapacity(16);
				// The current attribute name is recorded before each test, presumably for the
				// scanner's error reporting, and cleared once the loop ends.
				x.ATTRIB_RULETABLE_CURRENTNAME = "DEST";
				if (('E' == x.pCur[1]) && 'D' == x.pCur[0] && 'S' == x.pCur[2] && 'T' == x.pCur[3] && '=' == x.pCur[4])
				{
					x.iPos += 5;
					if (bAlreadyParsed_) { throw new XmlScanException(Error.ATTRIB_ALREADY_DEFINED, "DEST", x.pCur); }
					_obj.m_DEST = (TRACEABLE__SUBTYPES_ENUM) x.ScanEnum(TRACEABLE__SUBTYPES_ENUM_Values.All);
					bAlreadyParsed_ = true;
				} else
				{
					x.ATTRIB_RULETABLE_CURRENTNAME = "S";
					if ('S' == x.pCur[0] && '=' == x.pCur[1])
					{
						x.iPos += 2;
						if (bAlreadyParsed_S) { throw new XmlScanException(Error.ATTRIB_ALREADY_DEFINED, "S", x.pCur); }
						_obj.m_S = x.ScanNonEmptyAttValue();
						bAlreadyParsed_S = true;
					} else
					{
						x.ATTRIB_RULETABLE_CURRENTNAME = "T";
						if ('T' == x.pCur[0] && '=' == x.pCur[1])
						{
							x.iPos += 2;
							if (bAlreadyParsed_T) { throw new XmlScanException(Error.ATTRIB_ALREADY_DEFINED, "T", x.pCur); }
							_obj.m_T = x.ScanNonEmptyAttValue();
							bAlreadyParsed_T = true;
						} else
						{
							x.ATTRIB_RULETABLE_CURRENTNAME = "BASE";
							if (('A' == x.pCur[1]) && 'B' == x.pCur[0] && 'S' == x.pCur[2] && 'E' == x.pCur[3] && '=' == x.pCur[4])
							{
								x.iPos += 5;
								if (bAlreadyParsed_BASE) { throw new XmlScanException(Error.ATTRIB_ALREADY_DEFINED, "BASE", x.pCur); }
								_obj.m_BASE = x.ScanNonEmptyAttValue();
								bAlreadyParsed_BASE = true;
							} else
							{
								x.ATTRIB_RULETABLE_CURRENTNAME = "BLUEPRINT-VALUE";
								if (('L' == x.pCur[1]) && 'B' == x.pCur[0] && 'U' == x.pCur[2] && 'E' == x.pCur[3] && 'P' == x.pCur[4] && 'R' == x.pCur[5] && 'I' == x.pCur[6] && 'N' == x.pCur[7] && 'T' == x.pCur[8] && '-' == x.pCur[9] && 'V' == x.pCur[10] && 'A' == x.pCur[11] && 'L' == x.pCur[12] && 'U' == x.pCur[13] && 'E' == x.pCur[14] && '=' == x.pCur[15])
								{
									x.iPos += 16;
									if (bAlreadyParsed_BLUEPRINT_VALUE) { throw new XmlScanException(Error.ATTRIB_ALREADY_DEFINED, "BLUEPRINT-VALUE", x.pCur); }
									_obj.m_BLUEPRINT_VALUE = x.ScanNonEmptyAttValue();
									bAlreadyParsed_BLUEPRINT_VALUE = true;
								} else
								{
									x.ATTRIB_RULETABLE_CURRENTNAME = "INDEX";
									if (('N' == x.pCur[1]) && 'I' == x.pCur[0] && 'D' == x.pCur[2] && 'E' == x.pCur[3] && 'X' == x.pCur[4] && '=' == x.pCur[5])
									{
										x.iPos += 6;
										if (bAlreadyParsed_INDEX) { throw new XmlScanException(Error.ATTRIB_ALREADY_DEFINED, "INDEX", x.pCur); }
										_obj.m_INDEX = x.ScanNonEmptyAttValue();
										bAlreadyParsed_INDEX = true;
									} else
									{
										// Attribute parsing stops at '>' or "/>"; any other text
										// is handed to Unknown_Attrib, and the loop then
										// continues.
										if ('>' == x.pCur[0] || ('/' == x.pCur[0] && '>' == x.pCur[1])) { break; }
										x.Unknown_Attrib();
									}
								}
							}
						}
					}
				}
			}
			x.ATTRIB_RULETABLE_CURRENTNAME = null;
			// A reference without DEST is rejected with ATTRIB_MISSING naming this type, even when
			// all other attributes are present.
			if (!bAlreadyParsed_) { throw new XmlScanException(Error.ATTRIB_MISSING, "STRUCTURED-REQTESTED-ITEM-REFSTESTED-ITEM-REF", x.pCur); }

			bScanEndTag = true;
			// The flag comes from ScanTag_gt_psb when the tag does not end directly in '>'.
			if ('>' == x.pCur[0]) { x.iPos++; } else { bScanEndTag = x.ScanTag_gt_psb(); }
			if (bScanEndTag)
			{
				string Pop_sb001 = x.Pop_sb();
				// The text content is the string returned by Pop_sb followed by ScanTextContent;
				// the closing tag is left for the caller to check.
				_obj.m_Value = Pop_sb001 + x.ScanTextContent();
				x.Shift_pCur();
			} else
			{
				x.Shift_pCur();
			}
			return _obj;
		}
	}
	public partial class STRUCTURED_REQTESTED_ITEM_REFS
	{
		/// <summary>
		/// Like the APPLIES-TO list, this is created on the first child only, so it is null when
		/// the element has no TESTED-ITEM-REF children.
		/// </summary>
		protected List<STRUCTURED_REQTESTED_ITEM_REFSTESTED_ITEM_REF> m_TESTED_ITEM_REF;
		public List<STRUCTURED_REQTESTED_ITEM_REFSTESTED_ITEM_REF> TESTED_ITEM_REF
		{
			get { return m_TESTED_ITEM_REF; }
			set { m_TESTED_ITEM_REF = value; }
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			Debug.Assert(XmlScan.InitializeDone);
			__ToXml(sbXml, sTag);
			sbXml.Add('\r', '\n');
		}
		internal void __ToXml(XmlStreamWriter sbXml, string sTag)
		{
			int iCapacity = 5 + sTag.Length;						// '<' + '>' + "\r\n" = 5
			sbXml.EnsureCapacity((uint) iCapacity);
			sbXml.Add('<');
			sbXml.Add(sTag);
			sbXml.Add('>', '\r', '\n');
			if (null != m_TESTED_ITEM_REF)
			{
				foreach (STRUCTURED_REQTESTED_ITEM_REFSTESTED_ITEM_REF item in m_TESTED_ITEM_REF)
				{
					// Because the passed type name equals the item class's own name, the item
					// writes no xsi:type attribute.
					if (null != item) { item.ToXml(sbXml, "TESTED-ITEM-REF", "STRUCTURED-REQTESTED-ITEM-REFSTESTED-ITEM-REF"); }
				}
			}
			sbXml.AddEndTag(sTag);
		}

		public static STRUCTURED_REQTESTED_ITEM_REFS FromXml(string sXml)
		{
			Debug.Assert(XmlScan.InitializeDone);
			using (XmlScan x = new XmlScan(sXml, "TESTED-ITEM-REFS", false))
			{
				bool bTrash;
				return FromXml(x, out bTrash);
			}
		}
		internal static unsafe STRUCTURED_REQTESTED_ITEM_REFS FromXml(XmlScan x, out bool bScanEndTag)
		{
			STRUCTURED_REQTESTED_ITEM_REFS _obj = new STRUCTURED_REQTESTED_ITEM_REFS();
			bScanEndTag = true;
			if ('>' == x.pCur[0]) { x.iPos++; } else { bScanEndTag = x.ScanTag_gt(); }
			if (bScanEndTag)
			{
				// This push is paired with the decrement after the loop, in the same way as the
				// APPLIES-TO reader.
				x.stack[++x.iTops] = "TESTED-ITEM-REF";
				for (;;)
				{
					x.Shift_pCur();
					x.EnsureCapacity(17);
					// Parsing stops at the first text that does not start with "<TESTED-ITEM-REF",
					// whose 16 characters are then skipped to reach the item's attributes.
					if ('<' != x.pCur[0] || 'T' != x.pCur[1] || 'E' != x.pCur[2] || 'S' != x.pCur[3] || 'T' != x.pCur[4] || 'E' != x.pCur[5] || 'D' != x.pCur[6] || '-' != x.pCur[7] || 'I' != x.pCur[8] || 'T' != x.pCur[9] || 'E' != x.pCur[10] || 'M' != x.pCur[11] || '-' != x.pCur[12] || 'R' != x.pCur[13] || 'E' != x.pCur[14] || 'F' != x.pCur[15] || !x.EnsureRemain(16)) { break; }
					x.iPos += 16;
					if (null == _obj.m_TESTED_ITEM_REF) { _obj.m_TESTED_ITEM_REF = new List<STRUCTURED_REQTESTED_ITEM_REFSTESTED_ITEM_REF>(); }
					bool bItemEndTag;
					// The item reader leaves the scanner on its closing tag when it reports one,
					// and that tag is checked here.
					_obj.m_TESTED_ITEM_REF.Add(STRUCTURED_REQTESTED_ITEM_REFSTESTED_ITEM_REF.FromXml(x, out bItemEndTag));
					if (bItemEndTag)
					{
						x.EnsureCapacity(18);
						// The closing tag "</TESTED-ITEM-REF" is 17 characters, consumed before
						// the required final '>'.
						if (('<' != x.pCur[0] || '/' != x.pCur[1] || 'T' != x.pCur[2] || 'E' != x.pCur[3] || 'S' != x.pCur[4] || 'T' != x.pCur[5] || 'E' != x.pCur[6] || 'D' != x.pCur[7] || '-' != x.pCur[8] || 'I' != x.pCur[9] || 'T' != x.pCur[10] || 'E' != x.pCur[11] || 'M' != x.pCur[12] || '-' != x.pCur[13] || 'R' != x.pCur[14] || 'E' != x.pCur[15] || 'F' != x.pCur[16])) { x.ThrowTagContentErr("TESTED-ITEM-REF"); }
						x.iPos += 17;
						if ('>' == x.pCur[0]) { x.iPos++; } else { x.Error_ExpectingChar_gt(); }
					}
				}
				if (null != _obj.m_TESTED_ITEM_REF) { _obj.m_TESTED_ITEM_REF.TrimExcess(); }
				x.iTops--;
				x.Shift_pCur();
			} else
			{
				x.Shift_pCur();
			}
			return _obj;
		}
	}
}
