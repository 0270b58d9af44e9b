/*
 * Writes and reads an XML element that wraps a list of SWC_INTERNAL_BEHAVIOR entries. Writing
 * emits the caller's tag, then each non-null entry under the child tag SWC-INTERNAL-BEHAVIOR, then
 * the end tag. Reading parses child elements from a shared XmlStreamScanner cursor until the text
 * no longer matches the child opening tag. Each public entry point calls
 * d.h.oop.validateAtFirstStart and then uses an internal overload that works on an existing writer
 * or scanner.
 */
using ValreRex.Xml.Dialects.Tb1_ServiceSwComponentTypeInternalBehaviors;
namespace ValreRex.ASLL
{
	public class SERVICE_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS
	{
		/// <summary>
		/// Null means no entries: writing skips a null list and null items, and parsing creates the
		/// list only when a first child is found.
		/// </summary>
		protected System.Collections.Generic.List<SWC_INTERNAL_BEHAVIOR> m_SWC_INTERNAL_BEHAVIOR;

		public System.Collections.Generic.List<SWC_INTERNAL_BEHAVIOR> SWC_INTERNAL_BEHAVIOR
		{
			get
			{
				return m_SWC_INTERNAL_BEHAVIOR;
			}
			set
			{
				m_SWC_INTERNAL_BEHAVIOR = value;
			}
		}
		
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml,  string sTag)
		{
			d.h.oop.validateAtFirstStart();
			ToXml(sbXml, sTag, false);
			// Only the public overload ends the element with CRLF; the internal overload leaves
			// line breaks to its caller.
			sbXml.Append('\r', '\n');
		}
		internal void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml,  string sTag, bool isStaticCall)
		{
			// The tag length plus 5 covers '<', '>', CR and LF, so a 10-character tag reserves 15.
			uint nTot = (uint)(5 + sTag.Length);
			sbXml.ensureTotalSpace(nTot);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if(m_SWC_INTERNAL_BEHAVIOR != null)
			{
				foreach (SWC_INTERNAL_BEHAVIOR anEntry in m_SWC_INTERNAL_BEHAVIOR)
				{
					if(anEntry != null)
					{
						anEntry.ToXml(sbXml, "SWC-INTERNAL-BEHAVIOR", "SWC-INTERNAL-BEHAVIOR");
					}
				}
			}
			sbXml.EndTag(sTag);
		}
		
		public static SERVICE_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS FromXml(string sXml)
		{
			d.h.oop.validateAtFirstStart();
			using (var xmlDoc = new global::Native.XmlStreamScanner(sXml, "INTERNAL-BEHAVIORS", false))
			{
				bool bScanEndTag;
				return FromXml(xmlDoc, out bScanEndTag, true);
			}
		}
		internal static unsafe SERVICE_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag, bool isStaticCall)
		{
			var res = new SERVICE_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS();
			bScanEndTag = true;

			// Once the tag name is read, a '>' here is consumed directly; otherwise Next()
			// finishes the tag, and a false result skips child parsing and returns the empty
			// object.
			if (*(ushort*)((nint)s.__XmlDocumentString + (nint)(s.__SrcPosition * 2)) == 62)//(s[0] == '>')
			{
				s.AddToSrcPosition(1);
			}
			else
			{
				bScanEndTag = s.Next();
			}
			if(bScanEndTag)
			{
				// This pushes the child tag name onto the scanner's tag stack, and the decrement
				// after the loop pops it, so the two must stay paired.
				s.__TagScanPos++;
				s.__TagScanString[s.__TagScanPos] = "SWC-INTERNAL-BEHAVIOR";
				while (true)
				{
					s.SkipSpace();
					s.EnsureDocLeftLen(23);
					// The next characters are loaded as fixed 16- and 64-bit words and each
					// difference is ORed together, so the sum is zero only on an exact match.
					if(*(ushort*)((nint)s.__XmlDocumentString + (nint)(s.__SrcPosition * 2)) == 60 && *(ushort*)((nint)s.__XmlDocumentString + (nint)((s.__SrcPosition + 1) * 2)) == 83 && ((*(ulong*)((nint)s.__XmlDocumentString + (nint)((s.__SrcPosition + 1) * 2)) - 12666661720490067UL) | (*(ulong*)((nint)s.__XmlDocumentString + (nint)((s.__SrcPosition + 5) * 2)) - 19422134175400009UL) | (*(ulong*)((nint)s.__XmlDocumentString + (nint)((s.__SrcPosition + 9) * 2)) - 21392377407995986UL) | (*(ulong*)((nint)s.__XmlDocumentString + (nint)((s.__SrcPosition + 13) * 2)) - 20266494680236077UL) | (*(ulong*)((nint)s.__XmlDocumentString + (nint)((s.__SrcPosition + 17) * 2)) - 22236836698390593UL) | (ulong)(uint)(*(ushort*)((nint)s.__XmlDocumentString + (nint)((s.__SrcPosition + 21) * 2)) - 82)) == 0UL && s.DocLeftLen(22))
					{
						s.AddToSrcPosition(22);
						if(res.m_SWC_INTERNAL_BEHAVIOR == null)
						{
							res.m_SWC_INTERNAL_BEHAVIOR = new System.Collections.Generic.List<SWC_INTERNAL_BEHAVIOR>();
						}
						bool bHasNewTag = false;
						// The child parser consumes the element body, and bHasNewTag reports that
						// the child's closing tag is still left for this loop to consume.
						res.m_SWC_INTERNAL_BEHAVIOR.Add(ValreRex.ASLL.SWC_INTERNAL_BEHAVIOR.__FromXml(s, out bHasNewTag));
						if (bHasNewTag)
						{
							s.EnsureDocLeftLen(24);
							// This checks the 23-character closing tag; if it does not match,
							// MuseBeEndTag handles it before the cursor moves past it.
							if(((ulong)(*(uint*)((nint)s.__XmlDocumentString + (nint)(s.__SrcPosition * 2)) - 3080252U) | (*(ulong*)((nint)s.__XmlDocumentString + (nint)((s.__SrcPosition + 2) * 2)) - 12666661720490067UL) | (*(ulong*)((nint)s.__XmlDocumentString + (nint)((s.__SrcPosition + 6) * 2)) - 19422134175400009UL) | (*(ulong*)((nint)s.__XmlDocumentString + (nint)((s.__SrcPosition + 10) * 2)) - 21392377407995986UL) | (*(ulong*)((nint)s.__XmlDocumentString + (nint)((s.__SrcPosition + 14) * 2)) - 20266494680236077UL) | (*(ulong*)((nint)s.__XmlDocumentString + (nint)((s.__SrcPosition + 18) * 2)) - 22236836698390593UL) | (ulong)(uint)(*(ushort*)((nint)s.__XmlDocumentString + (nint)((s.__SrcPosition + 22) * 2)) - 82)) != 0UL)
							{
								s.MuseBeEndTag("SWC-INTERNAL-BEHAVIOR");
							}
							s.AddToSrcPosition(23);
							if(*(ushort*)((nint)s.__XmlDocumentString + (nint)(s.__SrcPosition * 2)) == 62)//(s[0] == '>')
							{
								s.AddToSrcPosition(1);
							}
							else
							{
								s.UnsafeSearchTagEnd();
							}
						}
						continue;
					}
					// The first text that is not a child opening tag ends the loop and is left for
					// the caller.
					break;
				}
				if(res.m_SWC_INTERNAL_BEHAVIOR != null)
				{
					res.m_SWC_INTERNAL_BEHAVIOR.TrimExcess();
				}
				s.__TagScanPos--;
				s.SkipSpace();
			}
			else
			{
				s.SkipSpace();
			}
			return res;
		}

	}
}
