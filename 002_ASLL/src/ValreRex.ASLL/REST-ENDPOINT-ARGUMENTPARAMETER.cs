/*
 * Writes and parses a PARAMETER element whose body holds one child chosen from six REST property
 * or reference element kinds, kept in m_Choice. ToXml and WriteXml emit the start tag, the child
 * under its own element name, then the end tag. FromXml opens a scanner on the text and hands it
 * to ReadXml. ReadXml consumes the start tag, then calls ReadChoice once per child kind in a fixed
 * order. ReadChoice works on the scanner's raw character buffer and read position, and it throws
 * if a second child is found.
 */
using XmlBlockScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_REST_ENDPOINT_ARGUMENTPARAMETER;
using System.Linq;
using System.Reflection.Emit;
using System.Xml;
using ValreRex.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class REST_ENDPOINT_ARGUMENTPARAMETER
	{
		
		/// <summary>
		/// Matches each child type's ReadXml, so ReadChoice can call any of them; the out flag
		/// tells the caller whether an end tag for the child must still be consumed.
		/// </summary>
		private delegate ARIdentifiable ChoiceReader(XmlBlockScanner s, out bool bScanEndTag);
		
		protected ARIdentifiable m_Choice;
		
		public ARIdentifiable Choice
		{
			get
			{
				return m_Choice;
			}
			set
			{
				m_Choice = value;
			}
		}
		
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			WriteXml(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}
		
		internal void WriteXml(XmlStreamWriter sbXml, string sTag)
		{
			sbXml.Reserve((uint)(5 + sTag.Length));
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			// Only the branch whose type matches writes a child; a null m_Choice yields an element
			// with an empty body.
			if (m_Choice is REST_ARRAY_PROPERTY_DEF REST_ARRAY_PROPERTY_DEF)
			{
				REST_ARRAY_PROPERTY_DEF.ToXml(sbXml, "REST-ARRAY-PROPERTY-DEF", "REST-ARRAY-PROPERTY-DEF");
			}
			if (m_Choice is REST_BOOLEAN_PROPERTY_DEF REST_BOOLEAN_PROPERTY_DEF)
			{
				REST_BOOLEAN_PROPERTY_DEF.ToXml(sbXml, "REST-BOOLEAN-PROPERTY-DEF", "REST-BOOLEAN-PROPERTY-DEF");
			}
			if (m_Choice is REST_INTEGER_PROPERTY_DEF REST_INTEGER_PROPERTY_DEF)
			{
				REST_INTEGER_PROPERTY_DEF.ToXml(sbXml, "REST-INTEGER-PROPERTY-DEF", "REST-INTEGER-PROPERTY-DEF");
			}
			if (m_Choice is REST_NUMBER_PROPERTY_DEF REST_NUMBER_PROPERTY_DEF)
			{
				REST_NUMBER_PROPERTY_DEF.ToXml(sbXml, "REST-NUMBER-PROPERTY-DEF", "REST-NUMBER-PROPERTY-DEF");
			}
			if (m_Choice is REST_OBJECT_REF REST_OBJECT_REF)
			{
				REST_OBJECT_REF.ToXml(sbXml, "REST-OBJECT-REF", "REST-OBJECT-REF");
			}
			if (m_Choice is REST_STRING_PROPERTY_DEF REST_STRING_PROPERTY_DEF)
			{
				REST_STRING_PROPERTY_DEF.ToXml(sbXml, "REST-STRING-PROPERTY-DEF", "REST-STRING-PROPERTY-DEF");
			}
			sbXml.EndTag(sTag);
		}
		
		public static REST_ENDPOINT_ARGUMENTPARAMETER FromXml(string sXml)
		{
			REST_ENDPOINT_ARGUMENTPARAMETER result;
			using (XmlBlockScanner xmlBlockScanner = new XmlBlockScanner(sXml, "PARAMETER", false))
			{
				bool b;
				result = REST_ENDPOINT_ARGUMENTPARAMETER.ReadXml(xmlBlockScanner, out b);
			}
			return result;
		}
		
		internal static REST_ENDPOINT_ARGUMENTPARAMETER ReadXml(XmlBlockScanner s, out bool bScanEndTag)
		{
			REST_ENDPOINT_ARGUMENTPARAMETER rest_ENDPOINT_ARGUMENTPARAMETER = new REST_ENDPOINT_ARGUMENTPARAMETER();
			bScanEndTag = true;
			// A bare '>' means the start tag has no attributes and is simply skipped. Otherwise
			// ProcessStartTag's result decides whether a body with children is read.
			if (CurrentChar(s) == '>')
			{
				s.nRead += 1U;
			}
			else
			{
				bScanEndTag = s.ProcessStartTag();
			}
			if (bScanEndTag)
			{
				s.CloseTag();
				ARIdentifiable choice = null;
				// Each tag is tried only once, at the current read position and in this order. A
				// child is therefore consumed only if it sits where its turn comes.
				ReadChoice(s, "REST-ARRAY-PROPERTY-DEF", REST_ARRAY_PROPERTY_DEF.ReadXml, ref choice);
				ReadChoice(s, "REST-BOOLEAN-PROPERTY-DEF", REST_BOOLEAN_PROPERTY_DEF.ReadXml, ref choice);
				ReadChoice(s, "REST-INTEGER-PROPERTY-DEF", REST_INTEGER_PROPERTY_DEF.ReadXml, ref choice);
				ReadChoice(s, "REST-NUMBER-PROPERTY-DEF", REST_NUMBER_PROPERTY_DEF.ReadXml, ref choice);
				ReadChoice(s, "REST-OBJECT-REF", REST_OBJECT_REF.ReadXml, ref choice);
				ReadChoice(s, "REST-STRING-PROPERTY-DEF", REST_STRING_PROPERTY_DEF.ReadXml, ref choice);
				rest_ENDPOINT_ARGUMENTPARAMETER.m_Choice = choice;
				s.CloseTag();
			}
			else
			{
				s.CloseTag();
			}
			return rest_ENDPOINT_ARGUMENTPARAMETER;
		}
		
		private static void ReadChoice(XmlBlockScanner s, string sTag, ChoiceReader reader, ref ARIdentifiable choice)
		{
			// The tag name is pushed onto the scanner's tag stack for this call and popped at the
			// end; a throw skips the pop.
			s.nTagsTop += 1U;
			s.aTags[s.nTagsTop] = sTag;
			// Covers '<' plus the name, e.g. "REST-OBJECT-REF" gives 15 + 1 = 16. Reserving one
			// more char also buffers the character after the name.
			uint nOpenLength = (uint)sTag.Length + 1U;
			s.Reserve(nOpenLength + 1U);
			if (MatchesTag(s, "<", sTag) && s.Ensure(nOpenLength))
			{
				s.nRead += nOpenLength;
				if (choice != null)
				{
					// A child was already read, so a second one is rejected.
					throw new XmlScanException(Error.MULTIPLE_CHOICE, sTag, s.nScanEnd);
				}
				bool b;
				choice = reader(s, out b);
				if (b)
				{
					s.Reserve(nOpenLength + 2U);
					// If the closing tag is not directly here, the scanner is advanced to it. The
					// next step then skips "</" plus the name, which is nOpenLength + 1 chars.
					if (!MatchesTag(s, "</", sTag))
					{
						s.SkipToTagCloser(sTag);
					}
					s.nRead += nOpenLength + 1U;
					if (CurrentChar(s) == '>')
					{
						s.nRead += 1U;
					}
					else
					{
						s.SkipToTagEnd();
					}
				}
			}
			s.nTagsTop -= 1U;
		}
		
		private static unsafe char CurrentChar(XmlBlockScanner s)
		{
			// nRead counts UTF-16 chars, not bytes, from the start of the buffer.
			return *((char*)(void*)s.pGlobalBuffer + s.nRead);
		}
		
		private static unsafe bool MatchesTag(XmlBlockScanner s, string sOpener, string sTag)
		{
			// There is no bounds check here. Callers must already have reserved the opener plus
			// the tag length.
			char* p = (char*)(void*)s.pGlobalBuffer + s.nRead;
			for (int i = 0; i < sOpener.Length; i++)
			{
				if (p[i] != sOpener[i])
				{
					return false;
				}
			}
			p += sOpener.Length;
			for (int i = 0; i < sTag.Length; i++)
			{
				if (p[i] != sTag[i])
				{
					return false;
				}
			}
			return true;
		}
	}
}
