/*
 * Reads and writes two XML element types as objects: a policy element with optional S and T
 * attributes and two optional enum-typed children, and a container that holds a repeated list of
 * SHORT-NAME-FRAGMENT children. Each public ToXml resets ScanGenerated, delegates to the internal
 * __ToXml and then ends the line. Each public FromXml resets ScanGenerated and opens an
 * ASLLScanner over the string before calling __FromXml. The __FromXml methods move the scanner's
 * shared position iPos by comparing raw characters through pointer reads. While nested parsers
 * run, they push and pop child names in arElement through iElementNr, and children are matched
 * only in the fixed order coded here.
 */
using ASLLScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_RPT_IMPL_POLICY;
#pragma warning disable 1591

namespace ValreRex.ASLL
{
	using System.Collections.Generic;
	using System.Xml;
	using System.Xml.Serialization;


	public partial class RPT_IMPL_POLICY : ARObjectBase
	{
		protected RPT_ENABLER_IMPL_TYPE_ENUM m_RPT_ENABLER_IMPL_TYPE;
		public RPT_ENABLER_IMPL_TYPE_ENUM RPT_ENABLER_IMPL_TYPE
		{
			get
			{
				return m_RPT_ENABLER_IMPL_TYPE;
			}
			set
			{
				m_RPT_ENABLER_IMPL_TYPE = value;
			}
		}


		protected RPT_PREPARATION_ENUM m_RPT_PREPARATION_LEVEL;
		public RPT_PREPARATION_ENUM RPT_PREPARATION_LEVEL
		{
			get
			{
				return m_RPT_PREPARATION_LEVEL;
			}
			set
			{
				m_RPT_PREPARATION_LEVEL = value;
			}
		}


		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			ScanGenerated.Reset();
			__ToXml(sbXml, sTag, sType);
			sbXml.AppendLine();
		}

		internal void __ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Capacity estimate reserved before writing. Example: tag "RPT-IMPL-POLICY" (15
			// chars), S null and T of length 3 give 5+15+5+0+5+24+15+12 = 81.
			int __iBufferLength = 
				5 + sTag.Length + 
				5 + ((m_S != null) ? (m_S.Length * 8) : 0) +  
				5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 
				15 + 12;
			sbXml.SafeCapacity(__iBufferLength);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller expects a different type
			// name, so the element still reads back as this type.
			if (sType != "RPT-IMPL-POLICY")
			{
				sbXml.Append(" xsi:type=\"RPT-IMPL-POLICY\"");
			}
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendAttributeValue(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendAttributeValue(m_T);
				sbXml.Append('"');
			}
			sbXml.AppendLine(">");
			// Each child is written only when set, in the same order that __FromXml expects them.
			if (m_RPT_ENABLER_IMPL_TYPE != null)
			{
				m_RPT_ENABLER_IMPL_TYPE.ToXml(sbXml, "RPT-ENABLER-IMPL-TYPE", "RPT-ENABLER-IMPL-TYPE-ENUM");
			}


			if (m_RPT_PREPARATION_LEVEL != null)
			{
				m_RPT_PREPARATION_LEVEL.ToXml(sbXml, "RPT-PREPARATION-LEVEL", "RPT-PREPARATION-ENUM");
			}


			sbXml.EndElement(sTag);
		}

		public static new RPT_IMPL_POLICY FromXml(string sXml)
		{
			ScanGenerated.Reset();
			using (ASLLScanner s = new ASLLScanner(sXml, "RPT-IMPL-POLICY", false))
			{
				return __FromXml(s, out _);
			}
		}

		/// <summary>
		/// Called with the scanner positioned inside the start tag, after the tag name. On return,
		/// bScanEndTag tells the caller whether a closing tag still has to be consumed.
		/// </summary>
		internal new static unsafe RPT_IMPL_POLICY __FromXml(ASLLScanner s, out bool bScanEndTag)
		{
			RPT_IMPL_POLICY objectRPT_IMPL_POLICY = new RPT_IMPL_POLICY();

			// Flags that make a repeated S or T attribute throw DUPLICATEATTRIBUTE instead of
			// overwriting the first value.
			bool bS = false;
			bool bT = false;
			while (true)
			{
				s.SkipWhitespace();
				// Guarantees two characters are readable before the 4-byte read below.
				s.RequireCharacters(2);
				s.StrFieldName = "S";
				// The uint read compares two characters at once against a fixed value. On a match,
				// both characters are consumed and the attribute value is read.
				if (*(uint*)(s.szXml + s.iPos) == 3997779u)
				{
					s.iPos += 2;
					if (bS)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATEATTRIBUTE, "S", s.StrTag);
					}
					objectRPT_IMPL_POLICY.m_S = s.GetAttributeValue();
					bS = true;
					continue;
				}

				s.StrFieldName = "T";
				if (*(uint*)(s.szXml + s.iPos) == 3997780u)
				{
					s.iPos += 2;
					if (bT)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATEATTRIBUTE, "T", s.StrTag);
					}
					objectRPT_IMPL_POLICY.m_T = s.GetAttributeValue();
					bT = true;
					continue;
				}

				// The loop ends only on one of these character patterns; anything else is treated
				// as an attribute.
				if (*(ushort*)(s.szXml + s.iPos) == 62 || (*(ushort*)(s.szXml + s.iPos) == 47 && *(ushort*)(s.szXml + s.iPos+1) == 62))
				{
					break;
				}
				// Attributes not recognised above are skipped, so extra attributes do not stop
				// parsing.
				s.SkipUnknownAttribute();

			}

			s.StrFieldName = null;

			// Defaults to true. The first branch consumes one character and goes on to the child
			// elements; otherwise ScanEndTagRPT_IMPL_POLICY decides.
			bScanEndTag = true;
			if (*(ushort*)(s.szXml + s.iPos) == 62)
			{
				s.iPos++;
			}
			else
			{
				bScanEndTag = s.ScanEndTagRPT_IMPL_POLICY();
			}
			// When false, no children are read and only trailing whitespace is skipped.
			if (bScanEndTag)
			{                                                                                         
				s.SkipWhitespace();
				s.iElementNr++;
				// Records the expected child name at the new nesting depth, and the depth is
				// popped again after the attempt.
				s.arElement[s.iElementNr] = "RPT-ENABLER-IMPL-TYPE"; 
				// Ensures 23 characters are available, because the reads below reach that far.
				s.RequireCharacters(23);
				// All fixed comparisons plus RequireTag(22) must pass. If any fails, this optional
				// child is skipped and the field keeps its default value.
				if (*(ushort*)(s.szXml + s.iPos) == 60 && *(ushort*)(s.szXml + s.iPos+5) == 69 && *(long*)(s.szXml + s.iPos+1) - 12666734734475346L == 0 && *(long*)(s.szXml + s.iPos+5) - 18577627640889413L == 0 && *(long*)(s.szXml + s.iPos+9) - 12666726143819852L == 0 && *(long*)(s.szXml + s.iPos+13) - 21392441832439881L == 0 && *(long*)(s.szXml + s.iPos+17) - 22518380394446893L == 0 && *(ushort*)(s.szXml + s.iPos+21) - 69 == 0 && s.RequireTag(22))
				{
					s.iPos+= 22;
					objectRPT_IMPL_POLICY.m_RPT_ENABLER_IMPL_TYPE = RPT_ENABLER_IMPL_TYPE_ENUM.__FromXml(s, out var tescan);
					// A true tescan means the child had content and its closing tag is still
					// unread. It is checked by fixed comparisons, with ScanEndTag as the fallback
					// when they fail.
					if (tescan)
					{                                                                                         
						s.RequireCharacters(24);
						if (*(uint*)(s.szXml + s.iPos) != 3080252u || *(long*)(s.szXml + s.iPos+2) != 12666734734475346L || *(long*)(s.szXml + s.iPos+6) != 18577627640889413L || *(long*)(s.szXml + s.iPos+10) != 12666726143819852L || *(long*)(s.szXml + s.iPos+14) != 21392441832439881L || *(long*)(s.szXml + s.iPos+18) != 22518380394446893L || *(ushort*)(s.szXml + s.iPos+22) != 69)
						{
							s.ScanEndTag("RPT-ENABLER-IMPL-TYPE");
						}
						// Consumes the matched closing tag name. After that, the close is either a
						// single character or is left to ScanTagClose.
						s.iPos+= 23;
						if (*(ushort*)(s.szXml + s.iPos) == 62)
						{
							s.iPos++;
						}
						else
						{
							s.ScanTagClose();
						}
					}
				}
				// Pops the name so the second child is tried at the same depth, whether or not the
				// first child was present.
				s.iElementNr--;
				s.SkipWhitespace();
				s.iElementNr++;
				s.arElement[s.iElementNr] = "RPT-PREPARATION-LEVEL"; 
				s.RequireCharacters(23);
				// Same pattern as the first child, with different fixed values. This child can
				// only be found after the first one, never before it.
				if (*(ushort*)(s.szXml + s.iPos) == 60 && *(ushort*)(s.szXml + s.iPos+5) == 80 && *(long*)(s.szXml + s.iPos+1) - 12666734734475346L == 0 && *(long*)(s.szXml + s.iPos+5) - 22518294494969936L == 0 && *(long*)(s.szXml + s.iPos+9) - 23644177221943361L == 0 && *(long*)(s.szXml + s.iPos+13) - 12666708964606025L == 0 && *(long*)(s.szXml + s.iPos+17) - 19422142764744780L == 0 && *(ushort*)(s.szXml + s.iPos+21) - 76 == 0 && s.RequireTag(22))
				{
					s.iPos+= 22;
					objectRPT_IMPL_POLICY.m_RPT_PREPARATION_LEVEL = RPT_PREPARATION_ENUM.__FromXml(s, out var tescan);
					if (tescan)
					{                                                                                         
						s.RequireCharacters(24);
						if (*(uint*)(s.szXml + s.iPos) != 3080252u || *(long*)(s.szXml + s.iPos+2) != 12666734734475346L || *(long*)(s.szXml + s.iPos+6) != 22518294494969936L || *(long*)(s.szXml + s.iPos+10) != 23644177221943361L || *(long*)(s.szXml + s.iPos+14) != 12666708964606025L || *(long*)(s.szXml + s.iPos+18) != 19422142764744780L || *(ushort*)(s.szXml + s.iPos+22) != 76)
						{
							s.ScanEndTag("RPT-PREPARATION-LEVEL");
						}
						s.iPos+= 23;
						if (*(ushort*)(s.szXml + s.iPos) == 62)
						{
							s.iPos++;
						}
						else
						{
							s.ScanTagClose();
						}
					}
				}
				s.iElementNr--;
				s.SkipWhitespace();

			}
			else
			{
				// For a start tag without content, only whitespace is skipped, and the object
				// keeps only its attributes.
				s.SkipWhitespace();
			}
			return objectRPT_IMPL_POLICY;
		}
	}

	public partial class RPT_PROFILESHORT_NAME_FRAGMENTS
	{
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get
			{
				return m_SHORT_NAME_FRAGMENT;
			}
			set
			{
				m_SHORT_NAME_FRAGMENT = value;
			}
		}

		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			ScanGenerated.Reset();
			__ToXml (sbXml, sTag);
			sbXml.AppendLine();
		}

		/// <summary>
		/// Only the tag is counted in the capacity estimate, since the children write their own
		/// output.
		/// </summary>
		internal void __ToXml (ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			int __iBufferLength = 
				5 + sTag.Length;
			sbXml.SafeCapacity(__iBufferLength);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.AppendLine(">");
			// A null list is written as an empty element. Null entries inside the list are
			// skipped, so their count is not preserved on reading back.
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (var obj in m_SHORT_NAME_FRAGMENT)
				{
					if (obj != null)
					{
						obj.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}

			sbXml.EndElement(sTag);
		}

		public static RPT_PROFILESHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			ScanGenerated.Reset();
			using (ASLLScanner s = new ASLLScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				return __FromXml(s, out _);
			}
		}

		/// <summary>
		/// Reads no attributes: it starts at the end of the start tag and goes straight to the
		/// content check.
		/// </summary>
		internal unsafe static RPT_PROFILESHORT_NAME_FRAGMENTS __FromXml (ASLLScanner s, out bool bScanEndTag)
		{
			RPT_PROFILESHORT_NAME_FRAGMENTS objectRPT_PROFILESHORT_NAME_FRAGMENTS = new RPT_PROFILESHORT_NAME_FRAGMENTS();

			bScanEndTag = true;
			if (*(ushort*)(s.szXml + s.iPos) == 62)
			{
				s.iPos++;
			}
			else
			{
				bScanEndTag = s.ScanEndTagRPT_PROFILESHORT_NAME_FRAGMENTS();
			}
			if (bScanEndTag)
			{                                                                                         
				s.iElementNr++;
				s.arElement[s.iElementNr] = "SHORT-NAME-FRAGMENT"; 
				// Reads consecutive fragment elements until the next tag does not match.
				// Whitespace between them is skipped on each pass.
				while (true)
				{
					s.SkipWhitespace();
					s.RequireCharacters(21);
					// Any failed comparison, or a false RequireTag(20), ends the list without an
					// error.
					if (*(ushort*)(s.szXml + s.iPos) != 60 || *(ushort*)(s.szXml + s.iPos+1) != 83 || *(long*)(s.szXml + s.iPos+1) - 23081287397408851L != 0 || *(long*)(s.szXml + s.iPos+5) - 18296208496590932L != 0 || *(long*)(s.szXml + s.iPos+9) - 19703441647796301L != 0 || *(long*)(s.szXml + s.iPos+13) - 21673878153658450L != 0 || *(uint*)(s.szXml + s.iPos+17) - 5111877u != 0 || *(ushort*)(s.szXml + s.iPos+19) - 84 != 0 || s.RequireTag(20) == false)
					{
						break;
					}
					s.iPos+= 20;
					// Created lazily, so the list stays null rather than empty when no fragment is
					// present.
					if (objectRPT_PROFILESHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT == null)
					{
						objectRPT_PROFILESHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					} 
					objectRPT_PROFILESHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.__FromXml(s, out var tescan));
					if (tescan)
					{                                                                                         
						// Ensures the 22 characters of the expected closing tag can be read before
						// it is compared.
						s.RequireCharacters(22);
						if (*(uint*)(s.szXml + s.iPos) != 3080252u || *(long*)(s.szXml + s.iPos+2) != 23081287397408851L || *(long*)(s.szXml + s.iPos+6) != 18296208496590932L || *(long*)(s.szXml + s.iPos+10) != 19703441647796301L || *(long*)(s.szXml + s.iPos+14) != 21673878153658450L || *(uint*)(s.szXml + s.iPos+18) != 5111877u || *(ushort*)(s.szXml + s.iPos+20) != 84)
						{
							s.ScanEndTag("SHORT-NAME-FRAGMENT");
						}
						s.iPos+= 21;
						if (*(ushort*)(s.szXml + s.iPos) == 62)
						{
							s.iPos++;
						}
						else
						{
							s.ScanTagClose();
						}
					}
				}
				// Drops the spare list capacity left by Add once parsing is finished.
				if (objectRPT_PROFILESHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT != null)
				{
					objectRPT_PROFILESHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				s.iElementNr--;
				s.SkipWhitespace();

			}
			else
			{
				s.SkipWhitespace();
			}
			return objectRPT_PROFILESHORT_NAME_FRAGMENTS;
		}
	}
}

#pragma warning restore 1591
