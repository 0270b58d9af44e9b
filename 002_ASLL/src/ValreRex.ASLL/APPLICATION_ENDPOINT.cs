/*
 * Maps an endpoint element between its object form and XML text. WriteXml emits the S, T and UUID
 * attributes and then each non-null child element in one fixed sequence. FromXml reads the
 * attributes in any order, then calls ReadChild once per child tag in that same sequence. All
 * scanning goes through a shared XmlScanner whose Position, Depth and ElementStack are advanced by
 * the helpers at the end of the class.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_APPLICATION_ENDPOINT;
using System;
using ValreRex;
using ValreRex.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class APPLICATION_ENDPOINT : ARIdentifiable
	{
		/// <summary>
		/// Common signature for the child readers plugged into ReadChild. The out flag tells
		/// ReadChild whether the child had content, so that it must also consume a closing tag.
		/// </summary>
		private delegate T ChildReader<T>(XmlScanner s, out bool bScanEndTag);

		/// <summary>
		/// Each of these fields holds one optional child element. A null field is skipped by
		/// WriteXml and stays null after FromXml when that tag is absent.
		/// </summary>
		protected APPLICATION_ENDPOINTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

		protected APPLICATION_ENDPOINTCONSUMED_SERVICE_INSTANCES m_CONSUMED_SERVICE_INSTANCES;

		protected DISCOVERY_TECHNOLOGY m_DISCOVERY_TECHNOLOGY;

		protected POSITIVE_INTEGER m_MAX_NUMBER_OF_CONNECTIONS;

		protected APPLICATION_ENDPOINTNETWORK_ENDPOINT_REF m_NETWORK_ENDPOINT_REF;

		protected POSITIVE_INTEGER m_PRIORITY;

		protected APPLICATION_ENDPOINTPROVIDED_SERVICE_INSTANCES m_PROVIDED_SERVICE_INSTANCES;

		protected REMOTING_TECHNOLOGY m_REMOTING_TECHNOLOGY;

		protected APPLICATION_ENDPOINTSERIALIZATION_TECHNOLOGY_REF m_SERIALIZATION_TECHNOLOGY_REF;

		protected APPLICATION_ENDPOINTTLS_CRYPTO_MAPPING_REF m_TLS_CRYPTO_MAPPING_REF;

		protected APPLICATION_ENDPOINTTP_CONFIGURATION m_TP_CONFIGURATION;

		/// <summary>
		/// The accessors do no checking. Setting null drops the element from later output.
		/// </summary>
		public APPLICATION_ENDPOINTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get
			{
				return m_SHORT_NAME_FRAGMENTS;
			}
			set
			{
				m_SHORT_NAME_FRAGMENTS = value;
			}
		}

		public APPLICATION_ENDPOINTCONSUMED_SERVICE_INSTANCES CONSUMED_SERVICE_INSTANCES
		{
			get
			{
				return m_CONSUMED_SERVICE_INSTANCES;
			}
			set
			{
				m_CONSUMED_SERVICE_INSTANCES = value;
			}
		}

		public DISCOVERY_TECHNOLOGY DISCOVERY_TECHNOLOGY
		{
			get
			{
				return m_DISCOVERY_TECHNOLOGY;
			}
			set
			{
				m_DISCOVERY_TECHNOLOGY = value;
			}
		}

		public POSITIVE_INTEGER MAX_NUMBER_OF_CONNECTIONS
		{
			get
			{
				return m_MAX_NUMBER_OF_CONNECTIONS;
			}
			set
			{
				m_MAX_NUMBER_OF_CONNECTIONS = value;
			}
		}

		public APPLICATION_ENDPOINTNETWORK_ENDPOINT_REF NETWORK_ENDPOINT_REF
		{
			get
			{
				return m_NETWORK_ENDPOINT_REF;
			}
			set
			{
				m_NETWORK_ENDPOINT_REF = value;
			}
		}

		public POSITIVE_INTEGER PRIORITY
		{
			get
			{
				return m_PRIORITY;
			}
			set
			{
				m_PRIORITY = value;
			}
		}

		public APPLICATION_ENDPOINTPROVIDED_SERVICE_INSTANCES PROVIDED_SERVICE_INSTANCES
		{
			get
			{
				return m_PROVIDED_SERVICE_INSTANCES;
			}
			set
			{
				m_PROVIDED_SERVICE_INSTANCES = value;
			}
		}

		public REMOTING_TECHNOLOGY REMOTING_TECHNOLOGY
		{
			get
			{
				return m_REMOTING_TECHNOLOGY;
			}
			set
			{
				m_REMOTING_TECHNOLOGY = value;
			}
		}

		public APPLICATION_ENDPOINTSERIALIZATION_TECHNOLOGY_REF SERIALIZATION_TECHNOLOGY_REF
		{
			get
			{
				return m_SERIALIZATION_TECHNOLOGY_REF;
			}
			set
			{
				m_SERIALIZATION_TECHNOLOGY_REF = value;
			}
		}

		public APPLICATION_ENDPOINTTLS_CRYPTO_MAPPING_REF TLS_CRYPTO_MAPPING_REF
		{
			get
			{
				return m_TLS_CRYPTO_MAPPING_REF;
			}
			set
			{
				m_TLS_CRYPTO_MAPPING_REF = value;
			}
		}

		public APPLICATION_ENDPOINTTP_CONFIGURATION TP_CONFIGURATION
		{
			get
			{
				return m_TP_CONFIGURATION;
			}
			set
			{
				m_TP_CONFIGURATION = value;
			}
		}

		/// <summary>
		/// Writes the element and then a trailing CRLF. WriteXml itself stops right after the end
		/// tag.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeGuard.Check();
			WriteXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size hint only, counting eight per attribute character plus fixed overhead. For
			// example, sTag "X", m_S "ab" and null T and UUID give 5+1+5+16+5+0+8+0+20+12 = 72.
			int num = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_UUID != null) ? (m_UUID.Length * 8) : 0) + 20 + 12;
			sbXml.Reserve((uint)num);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The type attribute is written only when the caller's expected type differs from this
			// element's own type name.
			if (sType != "APPLICATION-ENDPOINT")
			{
				sbXml.Append(" xsi:type=\"APPLICATION-ENDPOINT\"");
			}
			// Null attributes are omitted entirely, and present values are written escaped.
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			if (m_UUID != null)
			{
				sbXml.Append(" UUID=\"");
				sbXml.AppendEscaped(m_UUID);
				sbXml.Append('"');
			}
			// Children must be written in exactly the order FromXml reads them. ReadChild only
			// matches the next tag in sequence, so a reordered element would not be read back.
			sbXml.Append('>', '\r', '\n');
			if (m_SHORT_NAME != null)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if (m_SHORT_NAME_FRAGMENTS != null)
			{
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}
			if (m_LONG_NAME != null)
			{
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}
			if (m_DESC != null)
			{
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if (m_CATEGORY != null)
			{
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}
			if (m_ADMIN_DATA != null)
			{
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}
			if (m_INTRODUCTION != null)
			{
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}
			if (m_ANNOTATIONS != null)
			{
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}
			if (m_CONSUMED_SERVICE_INSTANCES != null)
			{
				m_CONSUMED_SERVICE_INSTANCES.ToXml(sbXml, "CONSUMED-SERVICE-INSTANCES");
			}
			if (m_DISCOVERY_TECHNOLOGY != null)
			{
				m_DISCOVERY_TECHNOLOGY.ToXml(sbXml, "DISCOVERY-TECHNOLOGY", "DISCOVERY-TECHNOLOGY");
			}
			if (m_MAX_NUMBER_OF_CONNECTIONS != null)
			{
				m_MAX_NUMBER_OF_CONNECTIONS.ToXml(sbXml, "MAX-NUMBER-OF-CONNECTIONS", "POSITIVE-INTEGER");
			}
			if (m_NETWORK_ENDPOINT_REF != null)
			{
				m_NETWORK_ENDPOINT_REF.ToXml(sbXml, "NETWORK-ENDPOINT-REF", "APPLICATION-ENDPOINTNETWORK-ENDPOINT-REF");
			}
			if (m_PRIORITY != null)
			{
				m_PRIORITY.ToXml(sbXml, "PRIORITY", "POSITIVE-INTEGER");
			}
			if (m_PROVIDED_SERVICE_INSTANCES != null)
			{
				m_PROVIDED_SERVICE_INSTANCES.ToXml(sbXml, "PROVIDED-SERVICE-INSTANCES");
			}
			if (m_REMOTING_TECHNOLOGY != null)
			{
				m_REMOTING_TECHNOLOGY.ToXml(sbXml, "REMOTING-TECHNOLOGY", "REMOTING-TECHNOLOGY");
			}
			if (m_SERIALIZATION_TECHNOLOGY_REF != null)
			{
				m_SERIALIZATION_TECHNOLOGY_REF.ToXml(sbXml, "SERIALIZATION-TECHNOLOGY-REF", "APPLICATION-ENDPOINTSERIALIZATION-TECHNOLOGY-REF");
			}
			if (m_TLS_CRYPTO_MAPPING_REF != null)
			{
				m_TLS_CRYPTO_MAPPING_REF.ToXml(sbXml, "TLS-CRYPTO-MAPPING-REF", "APPLICATION-ENDPOINTTLS-CRYPTO-MAPPING-REF");
			}
			if (m_TP_CONFIGURATION != null)
			{
				m_TP_CONFIGURATION.ToXml(sbXml, "TP-CONFIGURATION");
			}
			sbXml.WriteEndTag(sTag);
		}

		public static APPLICATION_ENDPOINT FromXml(string sXml)
		{
			RuntimeGuard.Check();
			// The scanner is disposed when the block exits, even if parsing throws. The end-tag
			// flag is discarded because no outer caller needs it.
			using (XmlScanner xmlScanner = new XmlScanner(sXml, "APPLICATION-ENDPOINT", false))
			{
				return FromXml(xmlScanner, out var _);
			}
		}

		/// <summary>
		/// Expects the scanner to sit just after the element name, as ReadChild leaves it. Returns
		/// the endpoint with bScanEndTag telling the caller whether a closing tag follows.
		/// </summary>
		internal static APPLICATION_ENDPOINT FromXml(XmlScanner s, out bool bScanEndTag)
		{
			APPLICATION_ENDPOINT endpoint = new APPLICATION_ENDPOINT();
			bool bHasS = false;
			bool bHasT = false;
			bool bHasUUID = false;
			while (true)
			{
				s.SkipWhitespace();
				// Five characters cover the longest lookahead here, "UUID=".
				s.Reserve(5u);
				// CurrentAttribute is set to each name before its test and cleared once the
				// attribute loop ends.
				s.CurrentAttribute = "S";
				// The name must be followed directly by '=' to match. Any other attribute falls
				// through to SkipAttribute.
				if (IsAt(s, 0u, "S="))
				{
					s.Position += 2u;
					if (bHasS)
					{
						// A repeated S, T or UUID attribute throws instead of overwriting the
						// first value.
						throw new XmlScanException(Error.IDC_ERR_MULTIPLE_SFN, "S", s.Context);
					}
					endpoint.m_S = s.ReadAttributeValue();
					bHasS = true;
					continue;
				}
				s.CurrentAttribute = "T";
				if (IsAt(s, 0u, "T="))
				{
					s.Position += 2u;
					if (bHasT)
					{
						throw new XmlScanException(Error.IDC_ERR_MULTIPLE_SFN, "T", s.Context);
					}
					endpoint.m_T = s.ReadAttributeValue();
					bHasT = true;
					continue;
				}
				s.CurrentAttribute = "UUID";
				if (IsAt(s, 0u, "UUID="))
				{
					s.Position += 5u;
					if (bHasUUID)
					{
						throw new XmlScanException(Error.IDC_ERR_MULTIPLE_SFN, "UUID", s.Context);
					}
					endpoint.m_UUID = s.ReadAttributeValue();
					bHasUUID = true;
					continue;
				}
				// The attribute loop stops at either '>' or '/>'. Checking index 1 is covered by
				// the earlier Reserve(5).
				if (CharAt(s, 0u) == '>' || (CharAt(s, 0u) == '/' && CharAt(s, 1u) == '>'))
				{
					break;
				}
				s.SkipAttribute();
			}
			s.CurrentAttribute = null;
			bScanEndTag = true;
			// A plain '>' means content follows. Otherwise ReadStartTagEnd handles the remaining
			// form, and its result decides whether children are read.
			if (CharAt(s, 0u) == '>')
			{
				s.Position++;
			}
			else
			{
				bScanEndTag = s.ReadStartTagEnd();
			}
			if (bScanEndTag)
			{
				// SHORT-NAME is the only mandatory child, and ReadChild throws if it is missing.
				// The other tags are tried once each in this order; any that are absent stay null.
				endpoint.m_SHORT_NAME = ReadChild(s, "SHORT-NAME", true, IDENTIFIER.FromXml);
				endpoint.m_SHORT_NAME_FRAGMENTS = ReadChild(s, "SHORT-NAME-FRAGMENTS", false, APPLICATION_ENDPOINTSHORT_NAME_FRAGMENTS.ScanXml);
				endpoint.m_LONG_NAME = ReadChild(s, "LONG-NAME", false, MULTILANGUAGE_LONG_NAME.FromXml);
				endpoint.m_DESC = ReadChild(s, "DESC", false, MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml);
				endpoint.m_CATEGORY = ReadChild(s, "CATEGORY", false, CATEGORY_STRING.FromXml);
				endpoint.m_ADMIN_DATA = ReadChild(s, "ADMIN-DATA", false, ValreRex.ASLL.ADMIN_DATA.FromXml);
				endpoint.m_INTRODUCTION = ReadChild(s, "INTRODUCTION", false, DOCUMENTATION_BLOCK.FromXml);
				endpoint.m_ANNOTATIONS = ReadChild(s, "ANNOTATIONS", false, ValreRex.ASLL.ANNOTATIONS.FromXml);
				endpoint.m_CONSUMED_SERVICE_INSTANCES = ReadChild(s, "CONSUMED-SERVICE-INSTANCES", false, APPLICATION_ENDPOINTCONSUMED_SERVICE_INSTANCES.ScanXml);
				endpoint.m_DISCOVERY_TECHNOLOGY = ReadChild(s, "DISCOVERY-TECHNOLOGY", false, ValreRex.ASLL.DISCOVERY_TECHNOLOGY.FromXmlData);
				endpoint.m_MAX_NUMBER_OF_CONNECTIONS = ReadChild(s, "MAX-NUMBER-OF-CONNECTIONS", false, POSITIVE_INTEGER.FromXml);
				endpoint.m_NETWORK_ENDPOINT_REF = ReadChild(s, "NETWORK-ENDPOINT-REF", false, APPLICATION_ENDPOINTNETWORK_ENDPOINT_REF.ScanXml);
				endpoint.m_PRIORITY = ReadChild(s, "PRIORITY", false, POSITIVE_INTEGER.FromXml);
				endpoint.m_PROVIDED_SERVICE_INSTANCES = ReadChild(s, "PROVIDED-SERVICE-INSTANCES", false, APPLICATION_ENDPOINTPROVIDED_SERVICE_INSTANCES.FromXml);
				endpoint.m_REMOTING_TECHNOLOGY = ReadChild(s, "REMOTING-TECHNOLOGY", false, ValreRex.ASLL.REMOTING_TECHNOLOGY.___ReadXml);
				endpoint.m_SERIALIZATION_TECHNOLOGY_REF = ReadChild(s, "SERIALIZATION-TECHNOLOGY-REF", false, APPLICATION_ENDPOINTSERIALIZATION_TECHNOLOGY_REF.FromXml);
				endpoint.m_TLS_CRYPTO_MAPPING_REF = ReadChild(s, "TLS-CRYPTO-MAPPING-REF", false, APPLICATION_ENDPOINTTLS_CRYPTO_MAPPING_REF.FromXmlClass);
				endpoint.m_TP_CONFIGURATION = ReadChild(s, "TP-CONFIGURATION", false, APPLICATION_ENDPOINTTP_CONFIGURATION.Parse);
			}
			s.SkipWhitespace();
			return endpoint;
		}

		/// <summary>
		/// Tries to read one child element named sTag at the current position. Returns default(T)
		/// when the next element has a different name, unless bMandatory is set, in which case it
		/// throws.
		/// </summary>
		private static T ReadChild<T>(XmlScanner s, string sTag, bool bMandatory, ChildReader<T> read)
		{
			T value = default(T);
			uint nameLength = (uint)sTag.Length;
			s.SkipWhitespace();
			// Pushes the tag onto ElementStack at the new depth. Depth is lowered again before
			// returning normally.
			s.Depth++;
			s.ElementStack[s.Depth] = sTag;
			// The reserved length covers '<', the name, and one following character for IsNameEnd.
			s.Reserve(nameLength + 2u);
			// The IsNameEnd test stops a longer tag from matching. For sTag "DESC", "<DESCX" fails
			// because index 5 is not a name end.
			if (CharAt(s, 0u) == '<' && IsAt(s, 1u, sTag) && s.IsNameEnd(nameLength + 1u))
			{
				// Skips '<' plus the name, leaving the scanner on the child's attributes as its
				// reader expects. For "DESC" this is 5 characters.
				s.Position += nameLength + 1u;
				value = read(s, out bool bScanEndTag);
				if (bScanEndTag)
				{
					// The reserved length covers "</", the name, and one more character.
					s.Reserve(nameLength + 3u);
					if (!(CharAt(s, 0u) == '<' && CharAt(s, 1u) == '/' && IsAt(s, 2u, sTag)))
					{
						s.ReportEndTagMismatch(sTag);
					}
					// After "</" and the name, a direct '>' is consumed. Anything else, such as
					// whitespace, is passed over by SkipToTagClose.
					s.Position += nameLength + 2u;
					if (CharAt(s, 0u) == '>')
					{
						s.Position++;
					}
					else
					{
						s.SkipToTagClose();
					}
				}
			}
			else if (bMandatory)
			{
				throw new XmlScanException(Error.IDC_ERR_MANDATORY, sTag, s.Context);
			}
			s.Depth--;
			return value;
		}

		/// <summary>
		/// Reads the UTF-16 character at Position plus offset straight from the scanner buffer.
		/// Callers call Reserve before looking ahead.
		/// </summary>
		private static unsafe char CharAt(XmlScanner s, uint offset)
		{
			return ((char*)(void*)s.Buffer)[s.Position + offset];
		}

		/// <summary>
		/// Does an ordinal character-by-character comparison and stops at the first difference. An
		/// empty text always matches.
		/// </summary>
		private static unsafe bool IsAt(XmlScanner s, uint offset, string text)
		{
			char* p = (char*)(void*)s.Buffer + s.Position + offset;
			for (int i = 0; i < text.Length; i++)
			{
				if (p[i] != text[i])
				{
					return false;
				}
			}
			return true;
		}
	}
}
