/*
 * Converts the MANAGED-PHYSICAL-CHANNEL-REFS element to and from XML text as a list of
 * MANAGED-PHYSICAL-CHANNEL-REF children. Writing emits the opening tag, hands each non-null child
 * to its own ToXml, then emits the closing tag. Reading goes through __FromXml__ on a shared
 * XmlStreamScanner. It pushes a nesting level, repeatedly matches a child start tag, and delegates
 * the attributes and text to the child's __FromXml__. It then checks for the child's closing tag
 * and pops the level when no further child start tag follows. The scanner's iCur, iLevel and
 * asLevel are shared state, so the order of the parent and child steps matters.
 */
using ValreRex.Xml.Dialects.File_FLEXRAY_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFS;
using System.Collections.Generic;
using d.h;

namespace ValreRex.ASLL
{
	public partial class FLEXRAY_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFS
	{
		// field
		protected List<FLEXRAY_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF> m_MANAGED_PHYSICAL_CHANNEL_REF;

		#region Properties

		//////////////////////////
		#region property MANAGED_PHYSICAL_CHANNEL_REF

		public List<FLEXRAY_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF> MANAGED_PHYSICAL_CHANNEL_REF
		{
			get
			{
				return this.m_MANAGED_PHYSICAL_CHANNEL_REF;
			}
			set
			{
				m_MANAGED_PHYSICAL_CHANNEL_REF = value;
			}
		}

		#endregion

		#endregion // Properties

		///////////////////////////////////////////////////////////////////////
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			oop.__ASSERT__();

			this.__ToXml__(sbXml, sTag);

			// __ToXml__ stops right after the closing '>', so the line break is added only here;
			// nested collections call the inner method or the child's ToXml and control their own
			// breaks.
			sbXml.Concat('\r', '\n');
		}
		internal void __ToXml__(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// add opening tag
			int i = 5 + sTag.Length;

			// Room is reserved for the opening tag plus its line break; the closing tag is
			// appended later without a separate reservation.
			sbXml.EnsureCapacity((uint)i);

			sbXml.Concat('<');
			sbXml.Concat(sTag);
			sbXml.Concat('>', '\r', '\n');

			// A null list still produces an element, with only the opening tag, a line break and
			// the closing tag.
			if(m_MANAGED_PHYSICAL_CHANNEL_REF != null)
			{
				foreach(var item in m_MANAGED_PHYSICAL_CHANNEL_REF)
				{
					// Null entries are skipped. Passing the child's own type name as sType makes
					// the child's writer omit the xsi:type attribute.
					if(item != null)
						item.ToXml(sbXml, "MANAGED-PHYSICAL-CHANNEL-REF", "FLEXRAY-PHYSICAL-CHANNELMANAGED-PHYSICAL-CHANNEL-REFSMANAGED-PHYSICAL-CHANNEL-REF");
				}
			}

			// add closing tag
			sbXml.Concat('<', '/');
			sbXml.Concat(sTag);
			sbXml.Concat('>');
		}

		//////////////////////////
		public static FLEXRAY_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFS FromXml(string sXml)
		{
			oop.__ASSERT__();

			bool bScanEndTag;
			// The scanner is built over the whole string with the root tag name, and the using
			// block disposes it whether parsing returns or throws.
			using(global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "MANAGED-PHYSICAL-CHANNEL-REFS", false))
			{
				return ValreRex.ASLL.FLEXRAY_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFS.__FromXml__(scanner, out bScanEndTag);
			}
		}
		//////////////////////////
		internal static unsafe FLEXRAY_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFS __FromXml__(global::Native.XmlStreamScanner scanner, out bool bScanEndTag)
		{
			// allocate the object
			FLEXRAY_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFS _this = new FLEXRAY_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFS();

			// discard whitespace
			bScanEndTag = true;
			// A '>' directly at iCur means the start tag has ended and content follows. Otherwise
			// ScanStartTagEnd handles the rest of the start tag, and its result decides whether
			// children are scanned at all.
			if(scanner.pString[scanner.iCur+0u] == '>')
				scanner.iCur++;
			else
				bScanEndTag = scanner.ScanStartTagEnd();
			// iterate tags till closing-tag or EOS
			if(bScanEndTag)
			{
				// The expected child tag name is recorded at the new depth, and the depth is
				// undone again after the loop.
				scanner.iLevel++;
				scanner.asLevel[scanner.iLevel] = "MANAGED-PHYSICAL-CHANNEL-REF";
				while(true)
				{
					scanner.Clear();
					// The child test reads the '<', the 28 name characters in seven long loads of
					// four UTF-16 characters, and then ScanAttnIdx at offset 29. Each load has a
					// constant subtracted and the differences are OR-ed, so the result is zero
					// only when every load matches.
					scanner.EnsureCapacity(30);

					// public List<ValreRex.ASLL.FLEXRAY_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF> MANAGED_PHYSICAL_CHANNEL_REF {get;set;}
					if(scanner.pString[scanner.iCur+0u] == '<' && scanner.pString[scanner.iCur+1u] == 'M' && (*((long*)(scanner.pString+scanner.iCur+1)) - 0x0041004E0041004DL|*((long*)(scanner.pString+scanner.iCur+5)) - 0x002D004400450047L|*((long*)(scanner.pString+scanner.iCur+9)) - 0x0053005900480050L|*((long*)(scanner.pString+scanner.iCur+13)) - 0x004C004100430049L|*((long*)(scanner.pString+scanner.iCur+17)) - 0x004100480043002DL|*((long*)(scanner.pString+scanner.iCur+21)) - 0x004C0045004E004EL|*((long*)(scanner.pString+scanner.iCur+25)) - 0x004600450052002DL) == 0 && scanner.ScanAttnIdx(29u))
					{
						// This skips the '<' and the 28-character name, leaving iCur where the
						// child's attribute parser expects to start.
						scanner.iCur += 29;
						// The list is created on the first matching child, so an element without
						// children keeps the field null.
						if(_this.m_MANAGED_PHYSICAL_CHANNEL_REF == null)
							_this.m_MANAGED_PHYSICAL_CHANNEL_REF = new List<FLEXRAY_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF>();
						bool childEndTag;
						_this.m_MANAGED_PHYSICAL_CHANNEL_REF.Add(ValreRex.ASLL.FLEXRAY_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF.__FromXml__(scanner, out childEndTag));
						// When the child reports an end tag, 30 characters must follow (the
						// two-character closing prefix and the 28-character name); any mismatch
						// goes to SyntaxErrClosing.
						if(childEndTag)
						{
							scanner.EnsureCapacity(31);
							if(((long)(*((uint*)(scanner.pString+scanner.iCur+0)) - 0x002f003cu)|*((long*)(scanner.pString+scanner.iCur+2)) - 0x0041004E0041004DL|*((long*)(scanner.pString+scanner.iCur+6)) - 0x002D004400450047L|*((long*)(scanner.pString+scanner.iCur+10)) - 0x0053005900480050L|*((long*)(scanner.pString+scanner.iCur+14)) - 0x004C004100430049L|*((long*)(scanner.pString+scanner.iCur+18)) - 0x004100480043002DL|*((long*)(scanner.pString+scanner.iCur+22)) - 0x004C0045004E004EL|*((long*)(scanner.pString+scanner.iCur+26)) - 0x004600450052002DL) != 0)
								scanner.SyntaxErrClosing("MANAGED-PHYSICAL-CHANNEL-REF");

							scanner.iCur += 30;
							// A '>' right after the name is consumed directly; anything else, such
							// as whitespace before '>', is left to ScanEndTagRest.
							if(scanner.pString[scanner.iCur+0u] == '>')
								scanner.iCur++;
							else
								scanner.ScanEndTagRest();
						}
						continue;
					}
					// Any other content, including this element's own closing tag, ends the loop
					// without being consumed; the caller sees bScanEndTag as true and handles it.
					break;
				} // while
				// TrimExcess drops the spare capacity that the list grew while children were
				// added.
				if(_this.m_MANAGED_PHYSICAL_CHANNEL_REF != null)
					_this.m_MANAGED_PHYSICAL_CHANNEL_REF.TrimExcess();
				scanner.iLevel--;
				scanner.Clear();
			}
			else
			{
				scanner.Clear();
			}

			return _this;
		}
	}
}
