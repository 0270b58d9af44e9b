/*
 * Converts the PDU-TRIGGERINGS element to and from XML text as a list of PDU_TRIGGERING children.
 * It follows the same pattern as the other collection classes. Writing wraps each non-null entry's
 * ToXml output in opening and closing tags. Reading pushes a scanner level, matches each
 * "<PDU-TRIGGERING" start tag and lets PDU_TRIGGERING.__FromXml__ parse it. It verifies the
 * closing tag when the child reports one. It stops at the first content that is not such a start
 * tag and leaves that content for the caller.
 */
using ValreRex.Xml.Dialects.File_FLEXRAY_PHYSICAL_CHANNELPDU_TRIGGERINGS;
using System.Collections.Generic;
using d.h;

namespace ValreRex.ASLL
{
	public partial class FLEXRAY_PHYSICAL_CHANNELPDU_TRIGGERINGS
	{
		#region Fields

		/// <summary>
		/// The list is null until the first child is parsed or the property is set; null means the
		/// element has no children.
		/// </summary>
		protected List<ValreRex.ASLL.PDU_TRIGGERING> m_PDU_TRIGGERING;

		#endregion // Fields

		#region Properties

		//////////////////////////
		#region property PDU_TRIGGERING

		public List<ValreRex.ASLL.PDU_TRIGGERING> PDU_TRIGGERING
		{
			get
			{
				return this.m_PDU_TRIGGERING;
			}
			set
			{
				m_PDU_TRIGGERING = value;
			}
		}

		#endregion

		#endregion // Properties

		///////////////////////////////////////////////////////////////////////
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			oop.__ASSERT__();

			this.__ToXml__(sbXml, sTag);

			sbXml.Concat('\r', '\n');
		}
		internal void __ToXml__(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// add opening tag
			int i = 5 + sTag.Length;

			sbXml.EnsureCapacity((uint)i);

			sbXml.Concat('<');
			sbXml.Concat(sTag);
			sbXml.Concat('>', '\r', '\n');

			// A null list writes only the opening tag, a line break and the closing tag.
			if(m_PDU_TRIGGERING != null)
			{
				foreach(var item in m_PDU_TRIGGERING)
				{
					// Null entries are skipped, and each child is written with "PDU-TRIGGERING" as
					// both its tag and its expected type.
					if(item != null)
						item.ToXml(sbXml, "PDU-TRIGGERING", "PDU-TRIGGERING");
				}
			}

			// add closing tag
			sbXml.Concat('<', '/');
			sbXml.Concat(sTag);
			sbXml.Concat('>');
		}

		//////////////////////////
		public static FLEXRAY_PHYSICAL_CHANNELPDU_TRIGGERINGS FromXml(string sXml)
		{
			oop.__ASSERT__();

			bool bScanEndTag;
			using(global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "PDU-TRIGGERINGS", false))
			{
				return ValreRex.ASLL.FLEXRAY_PHYSICAL_CHANNELPDU_TRIGGERINGS.__FromXml__(scanner, out bScanEndTag);
			}
		}
		//////////////////////////
		internal static unsafe FLEXRAY_PHYSICAL_CHANNELPDU_TRIGGERINGS __FromXml__(global::Native.XmlStreamScanner scanner, out bool bScanEndTag)
		{
			// allocate the object
			FLEXRAY_PHYSICAL_CHANNELPDU_TRIGGERINGS _this = new FLEXRAY_PHYSICAL_CHANNELPDU_TRIGGERINGS();

			// discard whitespace
			bScanEndTag = true;
			if(scanner.pString[scanner.iCur+0u] == '>')
				scanner.iCur++;
			else
				bScanEndTag = scanner.ScanStartTagEnd();
			// iterate tags till closing-tag or EOS
			if(bScanEndTag)
			{
				scanner.iLevel++;
				scanner.asLevel[scanner.iLevel] = "PDU-TRIGGERING";
				while(true)
				{
					scanner.Clear();
					// The start test reads '<', then the 14-character name as three long loads and
					// one uint load, then ScanAttnIdx at offset 15.
					scanner.EnsureCapacity(16);

					// public ValreRex.ASLL.PDU_TRIGGERING PDU_TRIGGERING {get;set;}
					if(scanner.pString[scanner.iCur+0u] == '<' && scanner.pString[scanner.iCur+1u] == 'P' && (*((long*)(scanner.pString+scanner.iCur+1)) - 0x002D005500440050L|*((long*)(scanner.pString+scanner.iCur+5)) - 0x0047004900520054L|*((long*)(scanner.pString+scanner.iCur+9)) - 0x0049005200450047L|((long)(*((uint*)(scanner.pString+scanner.iCur+13)) - 0x0047004Eu))) == 0 && scanner.ScanAttnIdx(15u))
					{
						// This skips the '<' and the name, so the child's parser starts at its
						// attributes.
						scanner.iCur += 15;
						if(_this.m_PDU_TRIGGERING == null)
							_this.m_PDU_TRIGGERING = new List<ValreRex.ASLL.PDU_TRIGGERING>();
						bool childEndTag;
						_this.m_PDU_TRIGGERING.Add(ValreRex.ASLL.PDU_TRIGGERING.__FromXml__(scanner, out childEndTag));
						// A child that reports an end tag must be followed by the two-character
						// closing prefix and the 14-character name, which is 16 characters;
						// otherwise SyntaxErrClosing is called.
						if(childEndTag)
						{
							scanner.EnsureCapacity(17);
							if(((long)(*((uint*)(scanner.pString+scanner.iCur+0)) - 0x002f003cu)|*((long*)(scanner.pString+scanner.iCur+2)) - 0x002D005500440050L|*((long*)(scanner.pString+scanner.iCur+6)) - 0x0047004900520054L|*((long*)(scanner.pString+scanner.iCur+10)) - 0x0049005200450047L|((long)(*((uint*)(scanner.pString+scanner.iCur+14)) - 0x0047004Eu))) != 0)
								scanner.SyntaxErrClosing("PDU-TRIGGERING");

							scanner.iCur += 16;
							if(scanner.pString[scanner.iCur+0u] == '>')
								scanner.iCur++;
							else
								scanner.ScanEndTagRest();
						}
						continue;
					}
					// The first non-matching content, such as this element's own closing tag, ends
					// the loop unconsumed.
					break;
				} // while
				if(_this.m_PDU_TRIGGERING != null)
					_this.m_PDU_TRIGGERING.TrimExcess();
				// Popping the level restores the depth that the caller's scanner state expects.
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
