/*
 * Converts a container of validation-condition items between an object and its XML element. ToXml
 * writes the open tag, then each non-null list item under a fixed child tag, then the close tag.
 * FromXml builds a scanner over a string and hands it to __InternalFromXml, which reads child
 * elements for as long as the next start tag matches the child name. It pushes that name on the
 * scanner's tag stack while reading and pops it afterwards, so nested parsers see the right depth.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_FLOAT_PARAM_DEFECUC_VALIDATION_CONDS;
using System;
using System.Collections.Generic;
using ValreRex.Xml;
using ValreRex.Xml.Helper;

using ValreRex.ASLL;
namespace ValreRex.ASLL
{
	public  partial class ECUC_FLOAT_PARAM_DEFECUC_VALIDATION_CONDS
	{
		/// <summary>
		/// Stays null until the first child element is parsed or a caller assigns a list; the
		/// writer treats null like an empty list and emits no children.
		/// </summary>
		protected System.Collections.Generic.List<ECUC_VALIDATION_CONDITION> m_ECUC_VALIDATION_CONDITION;
		public System.Collections.Generic.List<ECUC_VALIDATION_CONDITION> ECUC_VALIDATION_CONDITION
		{
			get
			{
				return m_ECUC_VALIDATION_CONDITION;
			}
			set
			{
				m_ECUC_VALIDATION_CONDITION = value;
			}
		}
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			__InternalToXml(sbXml, sTag);
			sbXml.NewLine();
		}
		internal void __InternalToXml(XmlStreamWriter sbXml, string sTag)
		{
			// The opening tag needs '<', the tag, '>' and CR LF, which is the tag length plus 4;
			// for "ECUC-VALIDATION-CONDS" (21 characters) 26 characters are reserved.
			int iMaxLength = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint)iMaxLength);
			sbXml.AppendChar('<');
			sbXml.AppendString(sTag);
			sbXml.AppendString(">\r\n");
			if (m_ECUC_VALIDATION_CONDITION != null)
			{
				foreach (ECUC_VALIDATION_CONDITION x in m_ECUC_VALIDATION_CONDITION)
				{
					// Null entries are skipped rather than written as empty elements.
					if (x != null)
					{
						x.ToXml(sbXml, "ECUC-VALIDATION-CONDITION", "ECUC-VALIDATION-CONDITION");
					}
				}
			}
			sbXml.AppendEndTag(sTag);
		}
		public static ECUC_FLOAT_PARAM_DEFECUC_VALIDATION_CONDS FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			// The scanner is disposed on return; the flag saying whether the root had a body is
			// not passed back.
			using (XmlScanner s = new XmlScanner(sXml, "ECUC-VALIDATION-CONDS", false))
				return __InternalFromXml(s, out bool scanEndTag);
		}
		internal static unsafe ECUC_FLOAT_PARAM_DEFECUC_VALIDATION_CONDS __InternalFromXml(XmlScanner s, out bool bScanEndTag)
		{
			ECUC_FLOAT_PARAM_DEFECUC_VALIDATION_CONDS that = new ECUC_FLOAT_PARAM_DEFECUC_VALIDATION_CONDS();
			bScanEndTag = true;
			// Index counts 16-bit characters, so the byte offset is Index * 2. A '>' here means
			// the start tag is closed and children may follow; otherwise ScanBoolEndTag decides,
			// and a false result skips all child parsing.
			if (*(ushort*)(s.Buffer + s.Index * 2) == '>')
				s.Index = s.Index + 1;
			else
				bScanEndTag = s.ScanBoolEndTag();
			if (bScanEndTag)
			{
				// The child tag name is recorded at the new depth before children are read, and
				// Depth is restored after the loop.
				s.Depth += 1;
				s.Tags[s.Depth] = "ECUC-VALIDATION-CONDITION";
				while (true)
				{
					s.SkipWhitespace();
					// Enough characters are buffered for the widest read below before any pointer
					// comparison.
					s.EnsureBuffer(26 + 1);
					// '<' and 'E' are tested first as a quick filter, then the following
					// characters are compared in 8-byte chunks against fixed values; the
					// differences are ORed, so any mismatch gives non-zero and ends the loop, as
					// does a failed CheckBuffer.
					if (*(ushort*)(s.Buffer + s.Index * 2) != '<' || *(ushort*)(s.Buffer + (s.Index + 1U) * 2) != 'E' || (*(long*)(s.Buffer + (s.Index + 1U) * 2) - 18859188516225093L | *(long*)(s.Buffer + (s.Index + 5U) * 2) - 21392377408520237L | *(long*)(s.Buffer + (s.Index + 9U) * 2) - 23644177221025865L | *(long*)(s.Buffer + (s.Index + 13U) * 2) - 12666708964606025L | *(long*)(s.Buffer + (s.Index + 17U) * 2) - 19140633428951107L | *(long*)(s.Buffer + (s.Index + 21U) * 2) - 22236836698259529L | (*(ushort*)(s.Buffer + (s.Index + 25U) * 2) - 78)) != 0 || !s.CheckBuffer(26))
						break;
					// Moves past '<' and the child name so the child parser starts at its
					// attributes or '>'.
					s.Index += 26;
					if (that.m_ECUC_VALIDATION_CONDITION == null)
						that.m_ECUC_VALIDATION_CONDITION = new System.Collections.Generic.List<ECUC_VALIDATION_CONDITION>();
					bool childScanEndTag;
					that.m_ECUC_VALIDATION_CONDITION.Add(ValreRex.ASLL.ECUC_VALIDATION_CONDITION.__InternalFromXml(s, out childScanEndTag));
					// Only a child with a body has a closing tag to consume; when the expected
					// closing text differs, SkipUnknownSubTagEx is called with the child name
					// before advancing.
					if (childScanEndTag)
					{
						s.EnsureBuffer(27 + 1);
						if (((long)(*(uint*)(s.Buffer + s.Index * 2)) - 3080252U | *(long*)(s.Buffer + (s.Index + 2U) * 2) - 18859188516225093L | *(long*)(s.Buffer + (s.Index + 6U) * 2) - 21392377408520237L | *(long*)(s.Buffer + (s.Index + 10U) * 2) - 23644177221025865L | *(long*)(s.Buffer + (s.Index + 14U) * 2) - 12666708964606025L | *(long*)(s.Buffer + (s.Index + 18U) * 2) - 19140633428951107L | *(long*)(s.Buffer + (s.Index + 22U) * 2) - 22236836698259529L | (*(ushort*)(s.Buffer + (s.Index + 26U) * 2) - 78)) != 0)
							s.SkipUnknownSubTagEx("ECUC-VALIDATION-CONDITION");
						s.Index += 27;
						if (*(ushort*)(s.Buffer + s.Index * 2) == '>')
							s.Index = s.Index + 1;
						else
							s.ScanEndTag();
					}
				}
				// A null list means no children were found; trimming drops spare capacity from
				// growth.
				if (that.m_ECUC_VALIDATION_CONDITION != null)
					that.m_ECUC_VALIDATION_CONDITION.TrimExcess();
				s.Depth -= 1;
				s.SkipWhitespace();
			}
			else
				s.SkipWhitespace();
			return that;
		}
	}
}
