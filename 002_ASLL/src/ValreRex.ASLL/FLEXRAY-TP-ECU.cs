/*
 * Converts an element with optional S and T attributes and six optional child elements to and from
 * XML text. ToXml writes the start tag, each non-null child through that child's own ToXml, and
 * then the end tag. FromXml opens an XmlScan over a string and hands it to gvl, which reads the
 * attributes and then tests for the children in the same fixed order ToXml writes them. Child
 * values are parsed by their own static readers (nvw, oha, gvk, afy), which share the one scanner,
 * so each step must leave the scanner's position field just past the text it matched.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FLEXRAY_TP_ECU;
using System;
using ValreRex.Xml.Helper;
using ValreRex.Toolbox.DevTools;

namespace ValreRex.ASLL
{
	using static d.h.oop;

	/// <summary>
	/// Inherits m_S and m_T from ARObjectBase; both are written and read here as the S and T
	/// attributes.
	/// </summary>
	public class FLEXRAY_TP_ECU : ARObjectBase
	{
		/// <summary>
		/// Each child field is optional: when it is null, ToXml omits the element, and gvl leaves
		/// it null when the element is absent.
		/// </summary>
		protected BOOLEAN m_CANCELLATION;
		protected TIME_VALUE m_CYCLE_TIME_MAIN_FUNCTION;
		protected FLEXRAY_TP_ECUECU_INSTANCE_REF m_ECU_INSTANCE_REF;
		protected BOOLEAN m_FULL_DUPLEX_ENABLED;
		protected BOOLEAN m_TRANSMIT_CANCELLATION;
		protected VARIATION_POINT m_VARIATION_POINT;

		public BOOLEAN CANCELLATION { get { return m_CANCELLATION; } set { m_CANCELLATION = value; } }
		public TIME_VALUE CYCLE_TIME_MAIN_FUNCTION { get { return m_CYCLE_TIME_MAIN_FUNCTION; } set { m_CYCLE_TIME_MAIN_FUNCTION = value; } }
		public FLEXRAY_TP_ECUECU_INSTANCE_REF ECU_INSTANCE_REF { get { return m_ECU_INSTANCE_REF; } set { m_ECU_INSTANCE_REF = value; } }
		public BOOLEAN FULL_DUPLEX_ENABLED { get { return m_FULL_DUPLEX_ENABLED; } set { m_FULL_DUPLEX_ENABLED = value; } }
		public BOOLEAN TRANSMIT_CANCELLATION { get { return m_TRANSMIT_CANCELLATION; } set { m_TRANSMIT_CANCELLATION = value; } }
		public VARIATION_POINT VARIATION_POINT { get { return m_VARIATION_POINT; } set { m_VARIATION_POINT = value; } }

		/// <summary>
		/// Writes the complete element through __n2db1beb22c24b1d2b270bcc3, then passes a CR LF
		/// pair (chars 13 and 10) after the closing tag.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080((char) 13, (char) 10);
  
		}
  
		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Counts each S or T character as 8 plus fixed amounts. For sTag "FLEXRAY-TP-ECU" (14
			// chars), a 3-char m_S and a null m_T: 5+14+5+24+5+0+14+12 = 79.
			int nLength = (5 + sTag.Length + 5 + (m_S != null ? m_S.Length*8 : 0) + 5 + (m_T != null ? m_T.Length*8 : 0) + 14 + 12);

			sbXml.__n25847212264bcb4a2fbc2383((uint) nLength);

			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// xsi:type is added only when the caller's expected type differs, so a caller passing
			// "FLEXRAY-TP-ECU" gets a bare tag.
			if (sType != "FLEXRAY-TP-ECU")
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"FLEXRAY-TP-ECU\"");

			// S and T are written only when non-null, each value going through
			// __n3a49d911419a67196df561c9 between its quotes.
			if (m_S != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
				sbXml.__n3a49d911419a67196df561c9(m_S);
				sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
			}
			if (m_T != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
				sbXml.__n3a49d911419a67196df561c9(m_T);
				sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
			}

			sbXml.__n34ba19e9bfdbd1b774bd8080('>', (char) 13, (char) 10);

			// gvl tests for the children in this same order, so the two sequences must stay
			// aligned when one is edited.
			if (m_CANCELLATION != null)
				m_CANCELLATION.ToXml(sbXml, "CANCELLATION", "BOOLEAN");
			if (m_CYCLE_TIME_MAIN_FUNCTION != null)
				m_CYCLE_TIME_MAIN_FUNCTION.ToXml(sbXml, "CYCLE-TIME-MAIN-FUNCTION", "TIME-VALUE");
			if (m_ECU_INSTANCE_REF != null)
				m_ECU_INSTANCE_REF.ToXml(sbXml, "ECU-INSTANCE-REF", "FLEXRAY-TP-ECUECU-INSTANCE-REF");
			if (m_FULL_DUPLEX_ENABLED != null)
				m_FULL_DUPLEX_ENABLED.ToXml(sbXml, "FULL-DUPLEX-ENABLED", "BOOLEAN");
			if (m_TRANSMIT_CANCELLATION != null)
				m_TRANSMIT_CANCELLATION.ToXml(sbXml, "TRANSMIT-CANCELLATION", "BOOLEAN");
			if (m_VARIATION_POINT != null)
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");

			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
		/// <summary>
		/// Calls d.h.oop.__n27e57941036901c1dd22e0d4 first, as ToXml does. Discards bScanEndTag,
		/// and the using block disposes the scanner even if gvl throws.
		/// </summary>
		public static FLEXRAY_TP_ECU FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			using (XmlScan s = new XmlScan(sXml, "FLEXRAY-TP-ECU", false))
				return gvl(s, out bool bScanEndTag);
		} 

		/// <summary>
		/// Compares sText against UTF-16 chars read by pointer at (__nfbf985a0b409cfd823ca7453 +
		/// nOffset) * 2 bytes from the buffer base. It returns false at the first mismatch and true
		/// for an empty sText. It does no bounds check of its own.
		/// </summary>
		private static unsafe bool IsText(XmlScan s, uint nOffset, string sText)
		{
			char* p = (char*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + nOffset) * 2ul));
			for (int i = 0; i < sText.Length; i++)
			{
				if (p[i] != sText[i])
					return false;
			}
			return true;
		}

		internal static unsafe FLEXRAY_TP_ECU gvl(XmlScan s, out bool bScanEndTag)
		{
			FLEXRAY_TP_ECU x = new FLEXRAY_TP_ECU();

			// These flags record which attributes have been seen, so a second S or T throws
			// SELECTION_VIOLATED instead of overwriting the first value.
			bool bS = false;
			bool bT = false;

			for (;;) 
			{
				s.__n5e747b5623309ecb8547ce49();
				// 2 is the length of "S=" and "T=", the longest attribute text tested in this
				// loop.
				s.__n25847212264bcb4a2fbc2383(2);
				s.__n24ab43d3dfc57203cd8291af = "S";
				if (IsText(s, 0, "S="))
				{
					// Moves the position past "S=" before reading the value, so
					// __n895a7a184db74916e849a5ff starts at the value.
					s.__nfbf985a0b409cfd823ca7453 += 2;
					if (bS)
						throw new XmlScanException(Error.SELECTION_VIOLATED, "S", s.__nc56c8504fd170a4b9af90909);

					x.m_S = s.__n895a7a184db74916e849a5ff();
					bS = true;
					continue;
				}

				s.__n24ab43d3dfc57203cd8291af = "T";
				// The T branch has no continue, but the loop body ends right after it, so the next
				// pass starts the same way.
				if (IsText(s, 0, "T="))
				{
					s.__nfbf985a0b409cfd823ca7453 += 2;
					if (bT)
						throw new XmlScanException(Error.SELECTION_VIOLATED, "T", s.__nc56c8504fd170a4b9af90909);

					x.m_T = s.__n895a7a184db74916e849a5ff();
					bT = true;
				}
				else if (IsText(s, 0, ">") || IsText(s, 0, "/>"))
				{
					break;
				}
				else
					s.__n81a45d805e05f83160c284ff();
			}
 			// Clears the attribute name stored on the scanner during the loop.
 			s.__n24ab43d3dfc57203cd8291af = null;

			// After ">", the position steps past it and children are read. For "/>",
			// __nfe493f531edc16447b242354 decides whether the child block is scanned.
			bScanEndTag = true;
			if (IsText(s, 0, ">"))
				s.__nfbf985a0b409cfd823ca7453++;
			else
				bScanEndTag = s.__nfe493f531edc16447b242354();

			if (bScanEndTag)
			{
				s.__n5e747b5623309ecb8547ce49();
				// Before each child test, the depth counter is raised and the child's name is
				// stored at that depth. It is lowered again after the test, whether or not the
				// child matched.
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CANCELLATION";
      
				// The number passed is one more than the start-text length, e.g. 14 for the
				// 13-char "<CANCELLATION"; the same rule gives 15 before "</CANCELLATION".
				s.__n25847212264bcb4a2fbc2383(14);
				// A child is read only if its start text matches here and
				// __nc8d19c0233e2ff22d8e08c18 accepts the name length. Otherwise the field stays
				// null and scanning moves on to the next child.
				if (IsText(s, 0, "<CANCELLATION") && s.__nc8d19c0233e2ff22d8e08c18(13))
				{
					s.__nfbf985a0b409cfd823ca7453 += 13;
					x.m_CANCELLATION = BOOLEAN.nvw(s, out bool bScanEndTag_CANCELLATION);
					// The end tag is checked only when the child reader reports one is expected. A
					// mismatch goes to __ne0e72642323c3b9944a1ee93, and a missing ">" goes to
					// __nf4a8642634f5dd9ed1159f35.
					if (bScanEndTag_CANCELLATION)
					{
						s.__n25847212264bcb4a2fbc2383(15);
						if (!IsText(s, 0, "</CANCELLATION"))
							s.__ne0e72642323c3b9944a1ee93("CANCELLATION");

						// 14 is the length of "</CANCELLATION"; each later child steps by its own
						// closing text length, such as 26 for "</CYCLE-TIME-MAIN-FUNCTION".
						s.__nfbf985a0b409cfd823ca7453 += 14;
						if (IsText(s, 0, ">"))
							s.__nfbf985a0b409cfd823ca7453++;
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
    
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				// The same pattern repeats for each remaining child. Each child is tested exactly
				// once, in order, so an element cannot repeat.
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CYCLE-TIME-MAIN-FUNCTION";
				s.__n25847212264bcb4a2fbc2383(26);
				if (IsText(s, 0, "<CYCLE-TIME-MAIN-FUNCTION") && s.__nc8d19c0233e2ff22d8e08c18(25))
				{
					s.__nfbf985a0b409cfd823ca7453 += 25;
					x.m_CYCLE_TIME_MAIN_FUNCTION = TIME_VALUE.oha(s, out bool bScanEndTag_CYCLE_TIME_MAIN_FUNCTION);
					if (bScanEndTag_CYCLE_TIME_MAIN_FUNCTION)
					{
						s.__n25847212264bcb4a2fbc2383(27);
						if (!IsText(s, 0, "</CYCLE-TIME-MAIN-FUNCTION"))
							s.__ne0e72642323c3b9944a1ee93("CYCLE-TIME-MAIN-FUNCTION");

						s.__nfbf985a0b409cfd823ca7453 += 26;
						if (IsText(s, 0, ">"))
							s.__nfbf985a0b409cfd823ca7453++;
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
    
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ECU-INSTANCE-REF";
				s.__n25847212264bcb4a2fbc2383(18);
				if (IsText(s, 0, "<ECU-INSTANCE-REF") && s.__nc8d19c0233e2ff22d8e08c18(17))
				{
					s.__nfbf985a0b409cfd823ca7453 += 17;
					x.m_ECU_INSTANCE_REF = FLEXRAY_TP_ECUECU_INSTANCE_REF.gvk(s, out bool bScanEndTag_ECU_INSTANCE_REF);
					if (bScanEndTag_ECU_INSTANCE_REF)
					{
						s.__n25847212264bcb4a2fbc2383(19);
						if (!IsText(s, 0, "</ECU-INSTANCE-REF"))
							s.__ne0e72642323c3b9944a1ee93("ECU-INSTANCE-REF");

						s.__nfbf985a0b409cfd823ca7453 += 18;
						if (IsText(s, 0, ">"))
							s.__nfbf985a0b409cfd823ca7453++;
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
    
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "FULL-DUPLEX-ENABLED";
				s.__n25847212264bcb4a2fbc2383(21);
				if (IsText(s, 0, "<FULL-DUPLEX-ENABLED") && s.__nc8d19c0233e2ff22d8e08c18(20))
				{
					s.__nfbf985a0b409cfd823ca7453 += 20;
					x.m_FULL_DUPLEX_ENABLED = BOOLEAN.nvw(s, out bool bScanEndTag_FULL_DUPLEX_ENABLED);
					if (bScanEndTag_FULL_DUPLEX_ENABLED)
					{
						s.__n25847212264bcb4a2fbc2383(22);
						if (!IsText(s, 0, "</FULL-DUPLEX-ENABLED"))
							s.__ne0e72642323c3b9944a1ee93("FULL-DUPLEX-ENABLED");

						s.__nfbf985a0b409cfd823ca7453 += 21;
						if (IsText(s, 0, ">"))
							s.__nfbf985a0b409cfd823ca7453++;
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
    
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "TRANSMIT-CANCELLATION";
				s.__n25847212264bcb4a2fbc2383(23);
				if (IsText(s, 0, "<TRANSMIT-CANCELLATION") && s.__nc8d19c0233e2ff22d8e08c18(22))
				{
					s.__nfbf985a0b409cfd823ca7453 += 22;
					x.m_TRANSMIT_CANCELLATION = BOOLEAN.nvw(s, out bool bScanEndTag_TRANSMIT_CANCELLATION);
					if (bScanEndTag_TRANSMIT_CANCELLATION)
					{
						s.__n25847212264bcb4a2fbc2383(24);
						if (!IsText(s, 0, "</TRANSMIT-CANCELLATION"))
							s.__ne0e72642323c3b9944a1ee93("TRANSMIT-CANCELLATION");

						s.__nfbf985a0b409cfd823ca7453 += 23;
						if (IsText(s, 0, ">"))
							s.__nfbf985a0b409cfd823ca7453++;
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
    
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "VARIATION-POINT";
				s.__n25847212264bcb4a2fbc2383(17);
				if (IsText(s, 0, "<VARIATION-POINT") && s.__nc8d19c0233e2ff22d8e08c18(16))
				{
					s.__nfbf985a0b409cfd823ca7453 += 16;
					// VARIATION-POINT is qualified with its namespace because the property
					// VARIATION_POINT has the same name inside this class.
					x.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.afy(s, out bool bScanEndTag_VARIATION_POINT);
					if (bScanEndTag_VARIATION_POINT)
					{
						s.__n25847212264bcb4a2fbc2383(18);
						if (!IsText(s, 0, "</VARIATION-POINT"))
							s.__ne0e72642323c3b9944a1ee93("VARIATION-POINT");

						s.__nfbf985a0b409cfd823ca7453 += 17;
						if (IsText(s, 0, ">"))
							s.__nfbf985a0b409cfd823ca7453++;
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
    
				// Lowers the depth counter after the last child before the final
				// __n5e747b5623309ecb8547ce49 call.
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				s.__n5e747b5623309ecb8547ce49();
			}
 
			// Returns x even when no attributes or children were found, with every such field left
			// null.
			return x;
  		}
	}
}
