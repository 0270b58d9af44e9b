/*
 * Writes and reads a wrapper element that holds a list of CLIENT-SERVER-ARRAY-ELEMENT-MAPPING
 * child elements. ToXmlFast writes the opening tag, each non-null child and the closing tag.
 * ScanFast repeatedly matches the child start tag, delegates each child to
 * CLIENT_SERVER_ARRAY_ELEMENT_MAPPING.ReadXml, then consumes that child's closing tag. It stops at
 * the first token that is not that start tag. The scanner's tag stack is pushed before the child
 * loop and popped after it.
 */
using ValreRex.Xml.Dialects.File_CLIENT_SERVER_ARRAY_TYPE_MAPPINGARRAY_ELEMENT_MAPPINGS;
using System.Xml;
using System.Collections.Generic;
using MScanner = global::Native.XmlStreamScanner;
using Helper=ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public  partial class CLIENT_SERVER_ARRAY_TYPE_MAPPINGARRAY_ELEMENT_MAPPINGS
	{
		/// <summary>
		/// Stays null when no child element was read, because ScanFast creates the list only on the
		/// first child.
		/// </summary>
		protected List<CLIENT_SERVER_ARRAY_ELEMENT_MAPPING> m_CLIENT_SERVER_ARRAY_ELEMENT_MAPPING;
		public List<CLIENT_SERVER_ARRAY_ELEMENT_MAPPING> CLIENT_SERVER_ARRAY_ELEMENT_MAPPING
		{
			get { return m_CLIENT_SERVER_ARRAY_ELEMENT_MAPPING; }
			set { m_CLIENT_SERVER_ARRAY_ELEMENT_MAPPING = value; }
		}

		public void ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{ unchecked{
			mlease.mlic.CumDom18(); 

			ToXmlFast(sbXml, sTag);

			sbXml.Append('\r', '\n');
		}}
		
		/// <summary>
		/// A null list, or a list holding only nulls, gives an open and close tag pair with just a
		/// CRLF between them. Null items are skipped.
		/// </summary>
		internal void ToXmlFast(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{ unchecked {
			int bufSize = 5 + sTag.Length;
			sbXml.CheckBuffer((uint)bufSize);

			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>','\r', '\n');

			if (m_CLIENT_SERVER_ARRAY_ELEMENT_MAPPING != null)
			{
				foreach (var item in m_CLIENT_SERVER_ARRAY_ELEMENT_MAPPING)
					if (item != null) item.ToXml(sbXml, "CLIENT-SERVER-ARRAY-ELEMENT-MAPPING", "CLIENT-SERVER-ARRAY-ELEMENT-MAPPING");
			}

			sbXml.AppendClosingTagChecked(sTag);
		}}
	
		public static CLIENT_SERVER_ARRAY_TYPE_MAPPINGARRAY_ELEMENT_MAPPINGS FromXml(string sXml)
		{ unchecked{
			mlease.mlic.CumDom18();
			using (MScanner s = new MScanner(sXml, "ARRAY-ELEMENT-MAPPINGS", false))
				return ScanFast(s, out bool bScanEndTag);
		}}
		
		internal static unsafe CLIENT_SERVER_ARRAY_TYPE_MAPPINGARRAY_ELEMENT_MAPPINGS ScanFast(MScanner s, out bool bScanEndTag)
		{ unchecked {
			CLIENT_SERVER_ARRAY_TYPE_MAPPINGARRAY_ELEMENT_MAPPINGS data = new CLIENT_SERVER_ARRAY_TYPE_MAPPINGARRAY_ELEMENT_MAPPINGS();

			bScanEndTag = true;
			if (*(ushort*)(s.pNT + (2 * s.pN)) == ((ushort)'>'))
			{
				s.pN++;
			}
			else
				bScanEndTag = s.TryScanTagEndFast(); 
			if (bScanEndTag)
			{

				// The child name is pushed for the loop's duration and popped at 340, so the push
				// and pop must stay paired.
				s.StackPushFast("CLIENT-SERVER-ARRAY-ELEMENT-MAPPING");

				for (; ; )
				{
					s.SkipWs();

					// Sized to cover the fixed-width reads below.
					s.CheckBuffer(37);
					// Breaks unless '<' and the 35-char child name match and IsTagNameEndFast(36)
					// confirms the name ends there. That check stops a longer tag name sharing
					// this prefix from matching.
					if (*(ushort*)(s.pNT + (2 * (s.pN))) != ((ushort)'<')
						|| *(ushort*)(s.pNT + (2 * (s.pN + 1))) != ((ushort)'C')
						|| ((*(long*)(s.pNT + (2 * (s.pN + 1))) - 0x00450049004C0043L)
						| (*(long*)(s.pNT + (2 * (s.pN + 5))) - 0x0053002D0054004EL)
						| (*(long*)(s.pNT + (2 * (s.pN + 9))) - 0x0045005600520045L)
						| (*(long*)(s.pNT + (2 * (s.pN + 13))) - 0x00520041002D0052L)
						| (*(long*)(s.pNT + (2 * (s.pN + 17))) - 0x002D005900410052L)
						| (*(long*)(s.pNT + (2 * (s.pN + 21))) - 0x004D0045004C0045L)
						| (*(long*)(s.pNT + (2 * (s.pN + 25))) - 0x002D0054004E0045L)
						| (*(long*)(s.pNT + (2 * (s.pN + 29))) - 0x005000500041004DL)
						| (*(uint*)(s.pNT + (2 * (s.pN + 33))) - 0x004E0049u)
						| (*(ushort*)(s.pNT + (2 * (s.pN + 35))) - (long)'G')) != 0
						|| !s.IsTagNameEndFast(36))
					{
						break;
					}
					// 36 skips '<' plus the 35-char name, leaving pN on the child's attributes for
					// ReadXml.
					s.pN += 36;

					if (data.m_CLIENT_SERVER_ARRAY_ELEMENT_MAPPING == null)
						data.m_CLIENT_SERVER_ARRAY_ELEMENT_MAPPING = new List<CLIENT_SERVER_ARRAY_ELEMENT_MAPPING>();

					// bScanEndTag2 reports whether the child has content and a separate closing
					// tag to consume.
					data.m_CLIENT_SERVER_ARRAY_ELEMENT_MAPPING.Add(ValreRex.ASLL.CLIENT_SERVER_ARRAY_ELEMENT_MAPPING.ReadXml(s, out bool bScanEndTag2));

					if (bScanEndTag2)
					{
						s.CheckBuffer(38);
						// Expects '</' followed by the child name, 37 chars in all. Any other
						// token is reported through
						// FailUnexpectedTokenGiven_ThisClosingKnownTagFast.
						if ((((*(uint*)(s.pNT + (2 * (s.pN + 0))) - 0x002F003Cu)
							| (*(long*)(s.pNT + (2 * (s.pN + 2))) - 0x00450049004C0043L)
							| (*(long*)(s.pNT + (2 * (s.pN + 6))) - 0x0053002D0054004EL)
							| (*(long*)(s.pNT + (2 * (s.pN + 10))) - 0x0045005600520045L)
							| (*(long*)(s.pNT + (2 * (s.pN + 14))) - 0x00520041002D0052L)
							| (*(long*)(s.pNT + (2 * (s.pN + 18))) - 0x002D005900410052L)
							| (*(long*)(s.pNT + (2 * (s.pN + 22))) - 0x004D0045004C0045L)
							| (*(long*)(s.pNT + (2 * (s.pN + 26))) - 0x002D0054004E0045L)
							| (*(long*)(s.pNT + (2 * (s.pN + 30))) - 0x005000500041004DL)
							| (*(uint*)(s.pNT + (2 * (s.pN + 34))) - 0x004E0049u)
							| (*(ushort*)(s.pNT + (2 * (s.pN + 36))) - (long)'G')) != 0))
							s.FailUnexpectedTokenGiven_ThisClosingKnownTagFast("CLIENT-SERVER-ARRAY-ELEMENT-MAPPING");
						s.pN += 37;

						// A '>' right after the name is consumed directly. Otherwise
						// SkipToAfterAnyTypeOfXmlTagEndFast moves past whatever ends the tag.
						if (*(ushort*)(s.pNT + (2 * s.pN)) == ((ushort)'>'))
						{
							s.pN++;
						}
						else
							s.SkipToAfterAnyTypeOfXmlTagEndFast();
					}
				}
				// TrimExcess releases spare list capacity once parsing is done.
				if (data.m_CLIENT_SERVER_ARRAY_ELEMENT_MAPPING != null) data.m_CLIENT_SERVER_ARRAY_ELEMENT_MAPPING.TrimExcess();
				s.StackPopFast();

				s.SkipWs();
			}
			else
				s.SkipWs();			


			return data;
		}}
	}
}
