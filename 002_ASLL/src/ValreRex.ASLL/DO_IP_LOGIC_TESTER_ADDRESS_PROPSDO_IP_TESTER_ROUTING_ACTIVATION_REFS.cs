/*
 * Serializes and parses an element that wraps a list of child reference items, using a streaming
 * XML writer and a pointer-based scanner. ToXml writes the start tag, hands each non-null item to
 * the item type's own ToXml, then writes the end tag. FromXml wraps a string in a scanner and
 * passes it to _FromXml, which reads child elements one after another and lets the item type's
 * _FromXml parse each one. The scanner's Index, Level and Path are shared state moved forward in
 * place, so each step depends on the one before leaving Index just past what it consumed.
 */
using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DO_IP_LOGIC_TESTER_ADDRESS_PROPSDO_IP_TESTER_ROUTING_ACTIVATION_REFS;
namespace ValreRex.ASLL {
	using System;
	using System.Collections.Generic;
	using System.Diagnostics;
	using System.IO;
	using System.Xml.Serialization;
	using ValreRex.Xml;
	using ValreRex.Xml.Helper;
	public partial class DO_IP_LOGIC_TESTER_ADDRESS_PROPSDO_IP_TESTER_ROUTING_ACTIVATION_REFS {
		/// <summary>
		/// _ToXml writes no children when this is null, and _FromXml leaves it null when no child
		/// element is read.
		/// </summary>
		protected List<DO_IP_LOGIC_TESTER_ADDRESS_PROPSDO_IP_TESTER_ROUTING_ACTIVATION_REFSDO_IP_TESTER_ROUTING_ACTIVATION_REF> m_DO_IP_TESTER_ROUTING_ACTIVATION_REF;
		public List<DO_IP_LOGIC_TESTER_ADDRESS_PROPSDO_IP_TESTER_ROUTING_ACTIVATION_REFSDO_IP_TESTER_ROUTING_ACTIVATION_REF> DO_IP_TESTER_ROUTING_ACTIVATION_REF {
			get { return this.m_DO_IP_TESTER_ROUTING_ACTIVATION_REF; }
			set { this.m_DO_IP_TESTER_ROUTING_ACTIVATION_REF = value; }
		}
		#region Code generated for S/DESER
		// >>>ZHMTAG
		public void ToXml(XmlStreamWriter sbXml, string sTag) {
			// Only this public form adds the line break after the closing tag; _ToXml does not.
			this._ToXml(sbXml, sTag);
			sbXml.Write('\r', '\n'); // >>>ADD
			return;
		}
		// <<<ZHMTAG
		// >>>ZHMTAG
		internal void _ToXml(XmlStreamWriter sbXml, string sTag) {
			// Room for the tag text plus the fixed characters written around it: '<', '>', CR and
			// LF.
			int nReserve = 5 + sTag.Length;
			sbXml.Reserve((uint)nReserve);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');
			if (this.m_DO_IP_TESTER_ROUTING_ACTIVATION_REF != null) {
				foreach (DO_IP_LOGIC_TESTER_ADDRESS_PROPSDO_IP_TESTER_ROUTING_ACTIVATION_REFSDO_IP_TESTER_ROUTING_ACTIVATION_REF collItem23 in this.m_DO_IP_TESTER_ROUTING_ACTIVATION_REF) {
					// Null items are skipped, so they are lost on a write-and-read round trip.
					if (collItem23 != null) {
						collItem23.ToXml(sbXml, "DO-IP-TESTER-ROUTING-ACTIVATION-REF", "DO-IP-LOGIC-TESTER-ADDRESS-PROPSDO-IP-TESTER-ROUTING-ACTIVATION-REFSDO-IP-TESTER-ROUTING-ACTIVATION-REF");
					}
				}
			}
			sbXml.WriteEndTag(sTag);
			return;
		}
		// <<<ZHMTAG
		// >>>ZHMTAG
		public static DO_IP_LOGIC_TESTER_ADDRESS_PROPSDO_IP_TESTER_ROUTING_ACTIVATION_REFS FromXml(string sXml) {
			Debug.Assert(sXml != null);
			using (XmlStreamScanner scanner = new XmlStreamScanner(sXml, "DO-IP-TESTER-ROUTING-ACTIVATION-REFS", false)) {
				bool bScanEndTag;
				return _FromXml(scanner, out bScanEndTag);
			}
		}
		// <<<ZHMTAG
		// >>>ZHMTAG
		internal static unsafe DO_IP_LOGIC_TESTER_ADDRESS_PROPSDO_IP_TESTER_ROUTING_ACTIVATION_REFS _FromXml(XmlStreamScanner scanner, out bool bScanEndTag) {
			DO_IP_LOGIC_TESTER_ADDRESS_PROPSDO_IP_TESTER_ROUTING_ACTIVATION_REFS obj = new DO_IP_LOGIC_TESTER_ADDRESS_PROPSDO_IP_TESTER_ROUTING_ACTIVATION_REFS();
			bScanEndTag = true;
			// If Index is not on '>', the start tag is unfinished and Load reports whether content
			// follows; otherwise Index steps past '>'.
			if (scanner.Text[scanner.Index] != '>') {
				bScanEndTag = scanner.Load(); //endtag can be present or not
			}
			else {
				scanner.Index++;
			}
			if (bScanEndTag) //End tag found (empty element? or no children?)
			{
				// Level is raised and Path names the child being read for the length of the loop;
				// both are undone after it.
				scanner.Level++;
				scanner.Path[scanner.Level] = "DO-IP-TESTER-ROUTING-ACTIVATION-REF";
				while (true) {
					scanner.ScanWhitespaces();
					// The buffer is reserved before the comparison below reads fixed offsets. Any
					// mismatch, such as the parent's own closing tag, whose second character is
					// '/', ends the loop.
					scanner.Reserve(37);
					if (scanner.Text[scanner.Index] != '<' ||
						scanner.Text[scanner.Index + 1] != 'D' ||
						*(long*)(scanner.Text + scanner.Index + 1) != 20547866578583620 ||
						*(long*)(scanner.Text + scanner.Index + 5) != 19422134173237328 ||
						*(long*)(scanner.Text + scanner.Index + 9) != 23081244448522323 ||
						*(long*)(scanner.Text + scanner.Index + 13) != 23925712328196141 ||
						*(long*)(scanner.Text + scanner.Index + 17) != 19985058358689876 ||
						*(long*)(scanner.Text + scanner.Index + 21) != 23644185810763821 ||
						*(long*)(scanner.Text + scanner.Index + 25) != 23644177222205513 ||
						*(long*)(scanner.Text + scanner.Index + 29) != 12666708964606025 ||
						*(int*)(scanner.Text + scanner.Index + 33) != 4522066 ||
						scanner.Text[scanner.Index + 35] != 'F' ||
						!scanner.Available(36)
						) {
						break;
					}
					// Index now sits just past the child's tag name, which is where the item's
					// _FromXml expects to start, as this method does at its own top.
					scanner.Index = scanner.Index + 36;
					if (obj.m_DO_IP_TESTER_ROUTING_ACTIVATION_REF == null) {
						obj.m_DO_IP_TESTER_ROUTING_ACTIVATION_REF = new List<DO_IP_LOGIC_TESTER_ADDRESS_PROPSDO_IP_TESTER_ROUTING_ACTIVATION_REFSDO_IP_TESTER_ROUTING_ACTIVATION_REF>();
					}
					bool bScanEndTag_collItem23;
					obj.m_DO_IP_TESTER_ROUTING_ACTIVATION_REF.Add(DO_IP_LOGIC_TESTER_ADDRESS_PROPSDO_IP_TESTER_ROUTING_ACTIVATION_REFSDO_IP_TESTER_ROUTING_ACTIVATION_REF._FromXml(scanner, out bScanEndTag_collItem23));
					// When the item reports that an end tag follows, this method consumes it: the
					// name must match and be followed by '>', or ParseError is raised.
					if (bScanEndTag_collItem23) {
						scanner.Reserve(38);
						if (
							*(int*)(scanner.Text + scanner.Index) != 3080252 ||
							*(long*)(scanner.Text + scanner.Index + 2) != 20547866578583620 ||
							*(long*)(scanner.Text + scanner.Index + 6) != 19422134173237328 ||
							*(long*)(scanner.Text + scanner.Index + 10) != 23081244448522323 ||
							*(long*)(scanner.Text + scanner.Index + 14) != 23925712328196141 ||
							*(long*)(scanner.Text + scanner.Index + 18) != 19985058358689876 ||
							*(long*)(scanner.Text + scanner.Index + 22) != 23644185810763821 ||
							*(long*)(scanner.Text + scanner.Index + 26) != 23644177222205513 ||
							*(long*)(scanner.Text + scanner.Index + 30) != 12666708964606025 ||
							*(int*)(scanner.Text + scanner.Index + 34) != 4522066 ||
							scanner.Text[scanner.Index + 36] != 'F'
							) {
							scanner.ParseError("DO-IP-TESTER-ROUTING-ACTIVATION-REF");
						}
						scanner.Index = scanner.Index + 37;
						if (scanner.Text[scanner.Index] != '>') {
							scanner.ParseError();
						}
						else {
							scanner.Index++;
						}
					}
				}
				// Releases spare capacity the list gained while growing.
				if (obj.m_DO_IP_TESTER_ROUTING_ACTIVATION_REF != null) {
					obj.m_DO_IP_TESTER_ROUTING_ACTIVATION_REF.TrimExcess();
				}
				scanner.Level--;
				scanner.ScanWhitespaces();
			}
			else {
				// With no content to read, only the trailing whitespace is skipped.
				scanner.ScanWhitespaces();
			}
			return obj;
		}
		// <<<ZHMTAG
		#endregion
	};
}
