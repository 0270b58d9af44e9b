/*
 * Reads and writes one configuration element as XML text, in a fixed element order that the reader
 * and the writer must share. ToXml and ToXmlContent write the start tag with its optional S, T and
 * UUID attributes, then each non-null child element in turn, then the end tag. FromXml wraps a
 * string in the scanner, and XmlScan walks it with raw pointer reads that compare several UTF-16
 * code units at once against packed constants. XmlScan fills a new instance in two stages: first
 * the attributes, then child elements in the same sequence the writer uses. Only SHORT-NAME is
 * required; every other child is optional and is matched at most once.
 */
using XmlScanStrR = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FLEXRAY_AR_TP_CONFIG;
using ValreRex.Toolbox;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Adds five child elements to those of its base class. The fields S, T, UUID, SHORT-NAME,
	/// LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION and ANNOTATIONS, used below, are not
	/// declared here and come from the base.
	/// </summary>
	public class FLEXRAY_AR_TP_CONFIG : ARIdentifiable
	{
		/// <summary>
		/// A null field means the element is absent: ToXmlContent skips null children, and XmlScan
		/// leaves a field null when its tag is not found.
		/// </summary>
		protected FLEXRAY_AR_TP_CONFIGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

		public FLEXRAY_AR_TP_CONFIGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}

		protected VARIATION_POINT m_VARIATION_POINT;

		public VARIATION_POINT VARIATION_POINT
		{
			get { return m_VARIATION_POINT; }
			set { m_VARIATION_POINT = value; }
		}

		protected FLEXRAY_AR_TP_CONFIGCOMMUNICATION_CLUSTER_REF m_COMMUNICATION_CLUSTER_REF;

		public FLEXRAY_AR_TP_CONFIGCOMMUNICATION_CLUSTER_REF COMMUNICATION_CLUSTER_REF
		{
			get { return m_COMMUNICATION_CLUSTER_REF; }
			set { m_COMMUNICATION_CLUSTER_REF = value; }
		}

		protected FLEXRAY_AR_TP_CONFIGTP_ADDRESSS m_TP_ADDRESSS;

		public FLEXRAY_AR_TP_CONFIGTP_ADDRESSS TP_ADDRESSS
		{
			get { return m_TP_ADDRESSS; }
			set { m_TP_ADDRESSS = value; }
		}

		protected FLEXRAY_AR_TP_CONFIGTP_CHANNELS m_TP_CHANNELS;

		public FLEXRAY_AR_TP_CONFIGTP_CHANNELS TP_CHANNELS
		{
			get { return m_TP_CHANNELS; }
			set { m_TP_CHANNELS = value; }
		}

		protected FLEXRAY_AR_TP_CONFIGTP_NODES m_TP_NODES;

		public FLEXRAY_AR_TP_CONFIGTP_NODES TP_NODES
		{
			get { return m_TP_NODES; }
			set { m_TP_NODES = value; }
		}

		/// <summary>
		/// Calls LicenseGuard.Check first, then writes the element and a trailing CR LF, so each
		/// serialized element ends on its own line.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			LicenseGuard.Check();

			ToXmlContent(sbXml, sTag, sType);

			sbXml.Append('\r', '\n');

		}

		/// <summary>
		/// Writes the element without the trailing line break that ToXml adds. The child order here
		/// matches the scan order in XmlScan. Reordering one without the other would make written
		/// output unreadable, because the scanner never looks back for an earlier element.
		/// </summary>
		internal void ToXmlContent(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// This estimate covers only the start tag and its attributes. Fixed overheads are
			// added, plus sTag.Length, plus 8 per character of each non-null attribute value.
			// Example: a 20-character tag with only a 36-character UUID gives 5+20+5+5+8+288+20+12
			// = 363.
			int nMem = (5 + sTag.Length + 5 + ((m_S != null) ? m_S.Length * 8 : 0) + 5 + ((m_T != null) ? m_T.Length * 8 : 0) + 8 + ((m_UUID != null) ? m_UUID.Length * 8 : 0) + 20 + 12);
			sbXml.Ensure((uint)nMem);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is written only when the caller's expected type differs from this element's
			// own type name, so an element in its declared position carries no type attribute.
			if (sType != "FLEXRAY-AR-TP-CONFIG")
			{
				sbXml.Append(" xsi:type=\"FLEXRAY-AR-TP-CONFIG\"");
			}
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendQE(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendQE(m_T);
				sbXml.Append('"');
			}
			if (m_UUID != null)
			{
				sbXml.Append(" UUID=\"");
				sbXml.AppendQE(m_UUID);
				sbXml.Append('"');
			}
			// The start tag is closed and followed by CR LF before any child is written. Children
			// then appear in a fixed order: the base identity fields first, then VARIATION-POINT,
			// COMMUNICATION-CLUSTER-REF, TP-ADDRESSS, TP-CHANNELS and TP-NODES.
			sbXml.Append('>', '\r', '\n');
			if (m_SHORT_NAME != null)
			{
				// XmlScan rejects input without SHORT-NAME, so output written with a null short
				// name cannot be read back by this class.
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
			if (m_VARIATION_POINT != null)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			if (m_COMMUNICATION_CLUSTER_REF != null)
			{
				m_COMMUNICATION_CLUSTER_REF.ToXml(sbXml, "COMMUNICATION-CLUSTER-REF", "FLEXRAY-AR-TP-CONFIGCOMMUNICATION-CLUSTER-REF");
			}
			if (m_TP_ADDRESSS != null)
			{
				m_TP_ADDRESSS.ToXml(sbXml, "TP-ADDRESSS");
			}
			if (m_TP_CHANNELS != null)
			{
				m_TP_CHANNELS.ToXml(sbXml, "TP-CHANNELS");
			}
			if (m_TP_NODES != null)
			{
				m_TP_NODES.ToXml(sbXml, "TP-NODES");
			}
			// The end tag is written even when no child was non-null, so the output always has
			// separate start and end tags.
			sbXml.AppendEndTag(sTag);
		}

		/// <summary>
		/// Runs LicenseGuard.Check, then builds a scanner over the whole string and parses exactly
		/// one element. The using block disposes the scanner before the result is returned.
		/// </summary>
		public static FLEXRAY_AR_TP_CONFIG FromXml(string sXml)
		{
			LicenseGuard.Check();

			using (XmlScanStrR s = new XmlScanStrR(sXml, "FLEXRAY-AR-TP-CONFIG", false))
			{
				bool bScanEndTag;
				// The end-tag flag is not examined here, so nothing after the element's content is
				// read by FromXml.
				FLEXRAY_AR_TP_CONFIG flexrarTPCONFIG = XmlScan(s, out bScanEndTag);
				return (flexrarTPCONFIG);
			}
		}

		/// <summary>
		/// Parses one element, starting just after its tag name. On return, bScanEndTag is true
		/// when the start tag was closed normally and its children have been read. In that case the
		/// caller still has to consume the matching end tag, as this method does for each of its
		/// own children.
		/// </summary>
		internal static unsafe FLEXRAY_AR_TP_CONFIG XmlScan(XmlScanStrR s, out bool bScanEndTag)
		{
			FLEXRAY_AR_TP_CONFIG flexrarTPCONFIG = new FLEXRAY_AR_TP_CONFIG();

			// One flag per attribute, so a repeated attribute raises dupAttr instead of silently
			// replacing the first value.
			bool bs = false;
			bool bt = false;
			bool bUUID = false;

			// Attributes may come in any order. Each pass skips whitespace, tests the current
			// position against S, T and UUID in turn, and either consumes one attribute or leaves
			// the loop at the end of the start tag.
			for (; ;)
			{
				s.SkipWhitespace();

				// Guarantees that up to five code units can be read at the current position before
				// the wide pointer reads below; the UUID test reads five.
				s.Ensure(5);
				s.sScan = "S";
				// Reads two UTF-16 code units as one 32-bit value, comparing the attribute name
				// and the following character in a single test; a match advances n by 2.
				if (*((uint*)(s.ps + (s.n * 2))) == 3997779u)
				{
					s.n = s.n + 2;
					if (bs)
					{
						throw (new XmlScanException(Error.dupAttr, "S", s.sXml));
					}
					// ScanQAttr reads the quoted value that follows the consumed name.
					flexrarTPCONFIG.m_S = s.ScanQAttr();
					bs = true;
				}
				else
				{
					s.sScan = "T";
					if (*((uint*)(s.ps + (s.n * 2))) == 3997780u)
					{
						s.n = s.n + 2;
						if (bt)
						{
							throw (new XmlScanException(Error.dupAttr, "T", s.sXml));
						}
						flexrarTPCONFIG.m_T = s.ScanQAttr();
						bt = true;
					}
					else
					{
						s.sScan = "UUID";
						// The first code unit is compared alone as a cheap early reject. A 64-bit
						// read then checks four code units, and a fifth is checked separately, so
						// a match consumes five code units.
						if (*((ushort*)(s.ps + (s.n * 2))) == 85 && (*((long*)(s.ps + (s.n * 2))) ^ 19140611954507861L) == 0L && (ushort)((uint) * ((ushort*)(s.ps + ((s.n + 4) * 2))) ^ 61u) == 0)
						{
							s.n = s.n + 5;
							if (bUUID)
							{
								throw (new XmlScanException(Error.dupAttr, "UUID", s.sXml));
							}
							flexrarTPCONFIG.m_UUID = s.ScanQAttr();
							bUUID = true;
						}
						else
						{
							// Two patterns end the attribute list: a single code unit, or a
							// two-unit sequence. The position is not advanced here, so the code
							// after the loop can tell the two apart.
							if ((ushort) * ((ushort*)(s.ps + (s.n * 2))) == 62u || (*((ushort*)(s.ps + (s.n * 2))) == 47 && (ushort)(*((ushort*)(s.ps + ((s.n + 1) * 2))) ^ 62u) == 0))
							{
								break;
							}
							// Any text that is neither a known attribute nor an end pattern is
							// reported through ErrorInvalidAttr.
							s.ErrorInvalidAttr();
						}
					}
				}
			}

			// sScan was set to each attribute name in turn during the loop and is cleared once the
			// attribute list is done.
			s.sScan = null;


			bScanEndTag = true;
			// The single-unit ending is consumed here with bScanEndTag left true. Otherwise
			// ScanEndTag consumes the other form, and its result alone decides whether children
			// are scanned.
			if ((ushort) * ((ushort*)(s.ps + (s.n * 2))) == 62u)
			{
				s.n = s.n + 1;
			}
			else
			{
				bScanEndTag = s.ScanEndTag();
			}


			// Children are tried once each, in the writer's order. An element found out of order
			// is not matched by its own block and stays unconsumed for the caller.
			if (bScanEndTag)
			{
				s.SkipWhitespace();

				// asScope acts as a stack of element names indexed by nScope. Each block pushes
				// its child's name here and pops it after the block, whether or not the child was
				// present.
				s.nScope++;
				s.asScope[s.nScope] = "SHORT-NAME";
				// One more code unit than the opening sequence is made readable, because the
				// checks reach one unit past the eleven consumed.
				s.Ensure(12);
				// The code unit at offset 4 is tested first for an early reject. Two 64-bit reads
				// and one 32-bit read, combined with OR, then compare the rest of the opening tag
				// in a single test. MinLeft(11) confirms the consumed length is really present.
				if ((ushort) * ((ushort*)(s.ps + (s.n * 2))) == 60u && (ushort) * ((ushort*)(s.ps + ((s.n + 4) * 2))) == 82u && ((*((long*)(s.ps + ((s.n + 1) * 2))) ^ 23081287397408851L) | (*((long*)(s.ps + ((s.n + 5) * 2))) ^ 18296208496590932L) | (uint)(*((uint*)(s.ps + ((s.n + 9) * 2))) ^ 4522061u)) == 0L && s.MinLeft(11u))
				{
					// Eleven code units are consumed: one for the opening character plus ten for
					// the name. The child scanner then continues from the start of the child's
					// attributes.
					s.n = s.n + 11;
					bool bShortName;
					flexrarTPCONFIG.m_SHORT_NAME = IDENTIFIER.XmlScan(s, out bShortName);
					// The closing tag is checked only when the child reports that it had content.
					// Its prefix is two code units, the 32-bit constant, followed by the same
					// packed name constants used for the opening tag.
					if (bShortName)
					{
						s.Ensure(13);
						if ((uint) * ((uint*)(s.ps + (s.n * 2))) != 3080252u || (*((long*)(s.ps + ((s.n + 2) * 2))) ^ 23081287397408851L) != 0L || (*((long*)(s.ps + ((s.n + 6) * 2))) ^ 18296208496590932L) != 0L || (*((uint*)(s.ps + ((s.n + 10) * 2))) ^ 4522061u) != 0u)
						{
							s.ErrorWrongEndTag("SHORT-NAME");
						}
						// Twelve code units are consumed: the two-unit prefix plus the ten-unit
						// name. The terminating code unit is then checked on its own.
						s.n = s.n + 12;
						// A missing terminator after the closing name raises ErrorExpectedCharE
						// rather than being skipped.
						if ((ushort) * ((ushort*)(s.ps + (s.n * 2))) == 62u)
						{
							s.n = s.n + 1;
						}
						else
						{
							s.ErrorExpectedCharE();
						}

					}

				}
				else
				{
					// SHORT-NAME is the only child whose absence is an error. Every later block
					// simply leaves its field null when the tag does not match.
					throw (new XmlScanException(Error.expectedEl, "SHORT-NAME", s.sXml));
				}


				// The scope is popped before whitespace is skipped, so the next block pushes onto
				// the same depth.
				s.nScope--;

				s.SkipWhitespace();

				s.nScope++;
				s.asScope[s.nScope] = "SHORT-NAME-FRAGMENTS";
				s.Ensure(22);
				// The name is twenty characters, so five 64-bit reads are needed. The opening
				// consumes 21 code units and the closing 22, and Ensure asks for one more than
				// each.
				if ((ushort) * ((ushort*)(s.ps + (s.n * 2))) == 60u && (ushort) * ((ushort*)(s.ps + ((s.n + 4) * 2))) == 82u && ((*((long*)(s.ps + ((s.n + 1) * 2))) ^ 23081287397408851L) | (*((long*)(s.ps + ((s.n + 5) * 2))) ^ 18296208496590932L) | (*((long*)(s.ps + ((s.n + 9) * 2))) ^ 19703441647796301L) | (*((long*)(s.ps + ((s.n + 13) * 2))) ^ 21673878153658450L) | (*((long*)(s.ps + ((s.n + 17) * 2))) ^ 23362783849349189L)) == 0L && s.MinLeft(21u))
				{
					s.n = s.n + 21;
					bool bSHORTNAMEFRAGMENTS;
					flexrarTPCONFIG.m_SHORT_NAME_FRAGMENTS = FLEXRAY_AR_TP_CONFIGSHORT_NAME_FRAGMENTS.XmlScan(s, out bSHORTNAMEFRAGMENTS);
					if (bSHORTNAMEFRAGMENTS)
					{
						s.Ensure(23);
						if ((uint) * ((uint*)(s.ps + (s.n * 2))) != 3080252u || (*((long*)(s.ps + ((s.n + 2) * 2))) ^ 23081287397408851L) != 0L || (*((long*)(s.ps + ((s.n + 6) * 2))) ^ 18296208496590932L) != 0L || (*((long*)(s.ps + ((s.n + 10) * 2))) ^ 19703441647796301L) != 0L || (*((long*)(s.ps + ((s.n + 14) * 2))) ^ 21673878153658450L) != 0L || (*((long*)(s.ps + ((s.n + 18) * 2))) ^ 23362783849349189L) != 0L)
						{
							s.ErrorWrongEndTag("SHORT-NAME-FRAGMENTS");
						}
						s.n = s.n + 22;
						if ((ushort) * ((ushort*)(s.ps + (s.n * 2))) == 62u)
						{
							s.n = s.n + 1;
						}
						else
						{
							s.ErrorExpectedCharE();
						}

					}

				}


				// The fragments block has no else branch, so an absent element leaves
				// m_SHORT_NAME_FRAGMENTS null and scanning moves on to LONG-NAME.
				s.nScope--;

				s.SkipWhitespace();

				s.nScope++;
				s.asScope[s.nScope] = "LONG-NAME";
				s.Ensure(11);
				// The same pattern with a nine-character name: the opening consumes 10 code units,
				// the closing 11, and a trailing 16-bit compare covers the odd final unit.
				if ((ushort) * ((ushort*)(s.ps + (s.n * 2))) == 60u && (ushort) * ((ushort*)(s.ps + ((s.n + 4) * 2))) == 71u && ((*((long*)(s.ps + ((s.n + 1) * 2))) ^ 19985058359083084L) | (*((long*)(s.ps + ((s.n + 5) * 2))) ^ 21673852384706605L) | (uint)(*((ushort*)(s.ps + ((s.n + 9) * 2))) ^ 69u)) == 0L && s.MinLeft(10u))
				{
					s.n = s.n + 10;
					bool bLongName;
					flexrarTPCONFIG.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.XmlScan(s, out bLongName);
					if (bLongName)
					{
						s.Ensure(12);
						if ((uint) * ((uint*)(s.ps + (s.n * 2))) != 3080252u || (*((long*)(s.ps + ((s.n + 2) * 2))) ^ 19985058359083084L) != 0L || (*((long*)(s.ps + ((s.n + 6) * 2))) ^ 21673852384706605L) != 0L || (uint)(*((ushort*)(s.ps + ((s.n + 10) * 2))) ^ 69u) != 0u)
						{
							s.ErrorWrongEndTag("LONG-NAME");
						}
						s.n = s.n + 11;
						if ((ushort) * ((ushort*)(s.ps + (s.n * 2))) == 62u)
						{
							s.n = s.n + 1;
						}
						else
						{
							s.ErrorExpectedCharE();
						}

					}

				}


				s.nScope--;

				s.SkipWhitespace();

				s.nScope++;
				s.asScope[s.nScope] = "DESC";
				s.Ensure(6);
				// For a four-character name, a single 64-bit read covers the whole name. The
				// opening consumes 5 code units and the closing 6.
				if ((ushort) * ((ushort*)(s.ps + (s.n * 2))) == 60u && (ushort) * ((ushort*)(s.ps + ((s.n + 4) * 2))) == 67u && (*((long*)(s.ps + ((s.n + 1) * 2))) ^ 18859179926421572L) == 0L && s.MinLeft(5u))
				{
					s.n = s.n + 5;
					bool bDESC;
					flexrarTPCONFIG.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.XmlScan(s, out bDESC);
					if (bDESC)
					{
						s.Ensure(7);
						if ((uint) * ((uint*)(s.ps + (s.n * 2))) != 3080252u || (*((long*)(s.ps + ((s.n + 2) * 2))) ^ 18859179926421572L) != 0L)
						{
							s.ErrorWrongEndTag("DESC");
						}
						s.n = s.n + 6;
						if ((ushort) * ((ushort*)(s.ps + (s.n * 2))) == 62u)
						{
							s.n = s.n + 1;
						}
						else
						{
							s.ErrorExpectedCharE();
						}

					}

				}


				s.nScope--;

				s.SkipWhitespace();

				s.nScope++;
				s.asScope[s.nScope] = "CATEGORY";
				s.Ensure(10);
				// The name is eight characters, so two 64-bit reads cover it exactly with no
				// trailing compare. The opening consumes 9 code units and the closing 10.
				if ((ushort) * ((ushort*)(s.ps + (s.n * 2))) == 60u && (ushort) * ((ushort*)(s.ps + ((s.n + 4) * 2))) == 69u && ((*((long*)(s.ps + ((s.n + 1) * 2))) ^ 19422134174548035L) | (*((long*)(s.ps + ((s.n + 5) * 2))) ^ 25051625119744071L)) == 0L && s.MinLeft(9u))
				{
					s.n = s.n + 9;
					bool bCATEGORY;
					flexrarTPCONFIG.m_CATEGORY = CATEGORY_STRING.XmlScan(s, out bCATEGORY);
					if (bCATEGORY)
					{
						s.Ensure(11);
						if ((uint) * ((uint*)(s.ps + (s.n * 2))) != 3080252u || (*((long*)(s.ps + ((s.n + 2) * 2))) ^ 19422134174548035L) != 0L || (*((long*)(s.ps + ((s.n + 6) * 2))) ^ 25051625119744071L) != 0L)
						{
							s.ErrorWrongEndTag("CATEGORY");
						}
						s.n = s.n + 10;
						if ((ushort) * ((ushort*)(s.ps + (s.n * 2))) == 62u)
						{
							s.n = s.n + 1;
						}
						else
						{
							s.ErrorExpectedCharE();
						}

					}

				}


				s.nScope--;

				s.SkipWhitespace();

				s.nScope++;
				s.asScope[s.nScope] = "ADMIN-DATA";
				s.Ensure(12);
				// Ten-character name with a trailing 32-bit compare. The child type is written out
				// in full, because the field of the same name would otherwise shadow it.
				if ((ushort) * ((ushort*)(s.ps + (s.n * 2))) == 60u && (ushort) * ((ushort*)(s.ps + ((s.n + 4) * 2))) == 73u && ((*((long*)(s.ps + ((s.n + 1) * 2))) ^ 20548004016816193L) | (*((long*)(s.ps + ((s.n + 5) * 2))) ^ 18296165546917966L) | (uint)(*((uint*)(s.ps + ((s.n + 9) * 2))) ^ 4259924u)) == 0L && s.MinLeft(11u))
				{
					s.n = s.n + 11;
					bool bADMINDATA;
					flexrarTPCONFIG.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.XmlScan(s, out bADMINDATA);
					if (bADMINDATA)
					{
						s.Ensure(13);
						if ((uint) * ((uint*)(s.ps + (s.n * 2))) != 3080252u || (*((long*)(s.ps + ((s.n + 2) * 2))) ^ 20548004016816193L) != 0L || (*((long*)(s.ps + ((s.n + 6) * 2))) ^ 18296165546917966L) != 0L || (uint)(*((uint*)(s.ps + ((s.n + 10) * 2))) ^ 4259924u) != 0u)
						{
							s.ErrorWrongEndTag("ADMIN-DATA");
						}
						s.n = s.n + 12;
						if ((ushort) * ((ushort*)(s.ps + (s.n * 2))) == 62u)
						{
							s.n = s.n + 1;
						}
						else
						{
							s.ErrorExpectedCharE();
						}

					}

				}


				s.nScope--;

				s.SkipWhitespace();

				s.nScope++;
				s.asScope[s.nScope] = "INTRODUCTION";
				s.Ensure(14);
				// Twelve-character name: three 64-bit reads. The opening consumes 13 code units
				// and the closing 14.
				if ((ushort) * ((ushort*)(s.ps + (s.n * 2))) == 60u && (ushort) * ((ushort*)(s.ps + ((s.n + 4) * 2))) == 82u && ((*((long*)(s.ps + ((s.n + 1) * 2))) ^ 23081308872638537L) | (*((long*)(s.ps + ((s.n + 5) * 2))) ^ 18859188516290639L) | (*((long*)(s.ps + ((s.n + 9) * 2))) ^ 21955387490631764L)) == 0L && s.MinLeft(13u))
				{
					s.n = s.n + 13;
					bool bINTRODUCTION;
					flexrarTPCONFIG.m_INTRODUCTION = DOCUMENTATION_BLOCK.XmlScan(s, out bINTRODUCTION);
					if (bINTRODUCTION)
					{
						s.Ensure(15);
						if ((uint) * ((uint*)(s.ps + (s.n * 2))) != 3080252u || (*((long*)(s.ps + ((s.n + 2) * 2))) ^ 23081308872638537L) != 0L || (*((long*)(s.ps + ((s.n + 6) * 2))) ^ 18859188516290639L) != 0L || (*((long*)(s.ps + ((s.n + 10) * 2))) ^ 21955387490631764L) != 0L)
						{
							s.ErrorWrongEndTag("INTRODUCTION");
						}
						s.n = s.n + 14;
						if ((ushort) * ((ushort*)(s.ps + (s.n * 2))) == 62u)
						{
							s.n = s.n + 1;
						}
						else
						{
							s.ErrorExpectedCharE();
						}

					}

				}


				s.nScope--;

				s.SkipWhitespace();

				s.nScope++;
				s.asScope[s.nScope] = "ANNOTATIONS";
				s.Ensure(13);
				// Eleven-character name: two 64-bit reads, one 32-bit read and one 16-bit read
				// together cover units 1 to 11.
				if ((ushort) * ((ushort*)(s.ps + (s.n * 2))) == 60u && (ushort) * ((ushort*)(s.ps + ((s.n + 4) * 2))) == 79u && ((*((long*)(s.ps + ((s.n + 1) * 2))) ^ 22236858172702785L) | (*((long*)(s.ps + ((s.n + 5) * 2))) ^ 20548034081390676L) | (uint)(*((uint*)(s.ps + ((s.n + 9) * 2))) ^ 5111887u) | (uint)(*((ushort*)(s.ps + ((s.n + 11) * 2))) ^ 83u)) == 0L && s.MinLeft(12u))
				{
					s.n = s.n + 12;
					bool bANNOTATIONS;
					flexrarTPCONFIG.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.XmlScan(s, out bANNOTATIONS);
					if (bANNOTATIONS)
					{
						s.Ensure(14);
						if ((uint) * ((uint*)(s.ps + (s.n * 2))) != 3080252u || (*((long*)(s.ps + ((s.n + 2) * 2))) ^ 22236858172702785L) != 0L || (*((long*)(s.ps + ((s.n + 6) * 2))) ^ 20548034081390676L) != 0L || (uint)(*((uint*)(s.ps + ((s.n + 10) * 2))) ^ 5111887u) != 0u || (uint)(*((ushort*)(s.ps + ((s.n + 12) * 2))) ^ 83u) != 0u)
						{
							s.ErrorWrongEndTag("ANNOTATIONS");
						}
						s.n = s.n + 13;
						if ((ushort) * ((ushort*)(s.ps + (s.n * 2))) == 62u)
						{
							s.n = s.n + 1;
						}
						else
						{
							s.ErrorExpectedCharE();
						}

					}

				}


				s.nScope--;

				s.SkipWhitespace();

				s.nScope++;
				s.asScope[s.nScope] = "VARIATION-POINT";
				s.Ensure(17);
				// Fifteen-character name. Here too the child type is written out in full, because
				// the VARIATION_POINT property shares its name. The opening consumes 16 code units
				// and the closing 17.
				if ((ushort) * ((ushort*)(s.ps + (s.n * 2))) == 60u && (ushort) * ((ushort*)(s.ps + ((s.n + 4) * 2))) == 73u && ((*((long*)(s.ps + ((s.n + 1) * 2))) ^ 20548025491456086L) | (*((long*)(s.ps + ((s.n + 5) * 2))) ^ 22236836698259521L) | (*((long*)(s.ps + ((s.n + 9) * 2))) ^ 22236866760474702L) | (uint)(*((uint*)(s.ps + ((s.n + 13) * 2))) ^ 5111881u) | (uint)(*((ushort*)(s.ps + ((s.n + 15) * 2))) ^ 84u)) == 0L && s.MinLeft(16u))
				{
					s.n = s.n + 16;
					bool bVARIATIONPOINT;
					flexrarTPCONFIG.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.XmlScan(s, out bVARIATIONPOINT);
					if (bVARIATIONPOINT)
					{
						s.Ensure(18);
						if ((uint) * ((uint*)(s.ps + (s.n * 2))) != 3080252u || (*((long*)(s.ps + ((s.n + 2) * 2))) ^ 20548025491456086L) != 0L || (*((long*)(s.ps + ((s.n + 6) * 2))) ^ 22236836698259521L) != 0L || (*((long*)(s.ps + ((s.n + 10) * 2))) ^ 22236866760474702L) != 0L || (uint)(*((uint*)(s.ps + ((s.n + 14) * 2))) ^ 5111881u) != 0u || (uint)(*((ushort*)(s.ps + ((s.n + 16) * 2))) ^ 84u) != 0u)
						{
							s.ErrorWrongEndTag("VARIATION-POINT");
						}
						s.n = s.n + 17;
						if ((ushort) * ((ushort*)(s.ps + (s.n * 2))) == 62u)
						{
							s.n = s.n + 1;
						}
						else
						{
							s.ErrorExpectedCharE();
						}

					}

				}


				s.nScope--;

				s.SkipWhitespace();

				s.nScope++;
				s.asScope[s.nScope] = "COMMUNICATION-CLUSTER-REF";
				s.Ensure(27);
				// The longest name in this element, at 25 characters: six 64-bit reads plus one
				// 16-bit read. The opening consumes 26 code units and the closing 27.
				if ((ushort) * ((ushort*)(s.ps + (s.n * 2))) == 60u && (ushort) * ((ushort*)(s.ps + ((s.n + 4) * 2))) == 77u && ((*((long*)(s.ps + ((s.n + 1) * 2))) ^ 21673903924379715L) | (*((long*)(s.ps + ((s.n + 5) * 2))) ^ 18859136977338453L) | (*((long*)(s.ps + ((s.n + 9) * 2))) ^ 22236836698259521L) | (*((long*)(s.ps + ((s.n + 13) * 2))) ^ 21392385995767886L) | (*((long*)(s.ps + ((s.n + 17) * 2))) ^ 19422134175727701L) | (*((long*)(s.ps + ((s.n + 21) * 2))) ^ 19422125583302738L) | (uint)(*((ushort*)(s.ps + ((s.n + 25) * 2))) ^ 70u)) == 0L && s.MinLeft(26u))
				{
					s.n = s.n + 26;
					bool bCOMMUNICATIONCLUSTERREF;
					{
						flexrarTPCONFIG.m_COMMUNICATION_CLUSTER_REF = FLEXRAY_AR_TP_CONFIGCOMMUNICATION_CLUSTER_REF.XmlScan(s, out bCOMMUNICATIONCLUSTERREF);
					}

					if (bCOMMUNICATIONCLUSTERREF)
					{
						s.Ensure(28);
						if ((uint) * ((uint*)(s.ps + (s.n * 2))) != 3080252u || (*((long*)(s.ps + ((s.n + 2) * 2))) ^ 21673903924379715L) != 0L || (*((long*)(s.ps + ((s.n + 6) * 2))) ^ 18859136977338453L) != 0L || (*((long*)(s.ps + ((s.n + 10) * 2))) ^ 22236836698259521L) != 0L || (*((long*)(s.ps + ((s.n + 14) * 2))) ^ 21392385995767886L) != 0L || (*((long*)(s.ps + ((s.n + 18) * 2))) ^ 19422134175727701L) != 0L || (*((long*)(s.ps + ((s.n + 22) * 2))) ^ 19422125583302738L) != 0L || (uint)(*((ushort*)(s.ps + ((s.n + 26) * 2))) ^ 70u) != 0u)
						{
							s.ErrorWrongEndTag("COMMUNICATION-CLUSTER-REF");
						}
						s.n = s.n + 27;
						if ((ushort) * ((ushort*)(s.ps + (s.n * 2))) == 62u)
						{
							s.n = s.n + 1;
						}
						else
						{
							s.ErrorExpectedCharE();
						}

					}

				}


				s.nScope--;

				s.SkipWhitespace();

				s.nScope++;
				s.asScope[s.nScope] = "TP-ADDRESSS";
				s.Ensure(13);
				// Eleven-character name: the opening consumes 12 code units and the closing 13.
				// Its closing compare runs through unit 12 of the closing sequence, which is why
				// Ensure asks for 14.
				if ((ushort) * ((ushort*)(s.ps + (s.n * 2))) == 60u && (ushort) * ((ushort*)(s.ps + ((s.n + 4) * 2))) == 65u && ((*((long*)(s.ps + ((s.n + 1) * 2))) ^ 18296066764963924L) | (*((long*)(s.ps + ((s.n + 5) * 2))) ^ 19422125584810052L) | (uint)(*((uint*)(s.ps + ((s.n + 9) * 2))) ^ 5439571u) | (uint)(*((ushort*)(s.ps + ((s.n + 11) * 2))) ^ 83u)) == 0L && s.MinLeft(12u))
				{
					s.n = s.n + 12;
					bool bTPADDRESSS;
					{
						flexrarTPCONFIG.m_TP_ADDRESSS = FLEXRAY_AR_TP_CONFIGTP_ADDRESSS.XmlScan(s, out bTPADDRESSS);
					}

					if (bTPADDRESSS)
					{
						s.Ensure(14);
						if ((uint) * ((uint*)(s.ps + (s.n * 2))) != 3080252u || (*((long*)(s.ps + ((s.n + 2) * 2))) ^ 18296066764963924L) != 0L || (*((long*)(s.ps + ((s.n + 6) * 2))) ^ 19422125584810052L) != 0L || (uint)(*((uint*)(s.ps + ((s.n + 10) * 2))) ^ 5439571u) != 0u || (uint)(*((ushort*)(s.ps + ((s.n + 12) * 2))) ^ 83u) != 0u)
						{
							s.ErrorWrongEndTag("TP-ADDRESSS");
						}
						s.n = s.n + 13;
						if ((ushort) * ((ushort*)(s.ps + (s.n * 2))) == 62u)
						{
							s.n = s.n + 1;
						}
						else
						{
							s.ErrorExpectedCharE();
						}

					}

				}


				s.nScope--;

				s.SkipWhitespace();

				s.nScope++;
				s.asScope[s.nScope] = "TP-CHANNELS";
				s.Ensure(13);
				// Same lengths as the previous block, but with different packed constants. Only
				// the early-reject unit at offset 4 and the constants tell these two blocks apart.
				if ((ushort) * ((ushort*)(s.ps + (s.n * 2))) == 60u && (ushort) * ((ushort*)(s.ps + ((s.n + 4) * 2))) == 67u && ((*((long*)(s.ps + ((s.n + 1) * 2))) ^ 18859016718385236L) | (*((long*)(s.ps + ((s.n + 5) * 2))) ^ 21955383195140168L) | (uint)(*((uint*)(s.ps + ((s.n + 9) * 2))) ^ 4980805u) | (uint)(*((ushort*)(s.ps + ((s.n + 11) * 2))) ^ 83u)) == 0L && s.MinLeft(12u))
				{
					s.n = s.n + 12;
					bool bTPCHANNELS;
					{
						flexrarTPCONFIG.m_TP_CHANNELS = FLEXRAY_AR_TP_CONFIGTP_CHANNELS.XmlScan(s, out bTPCHANNELS);
					}

					if (bTPCHANNELS)
					{
						s.Ensure(14);
						if ((uint) * ((uint*)(s.ps + (s.n * 2))) != 3080252u || (*((long*)(s.ps + ((s.n + 2) * 2))) ^ 18859016718385236L) != 0L || (*((long*)(s.ps + ((s.n + 6) * 2))) ^ 21955383195140168L) != 0L || (uint)(*((uint*)(s.ps + ((s.n + 10) * 2))) ^ 4980805u) != 0u || (uint)(*((ushort*)(s.ps + ((s.n + 12) * 2))) ^ 83u) != 0u)
						{
							s.ErrorWrongEndTag("TP-CHANNELS");
						}
						s.n = s.n + 13;
						if ((ushort) * ((ushort*)(s.ps + (s.n * 2))) == 62u)
						{
							s.n = s.n + 1;
						}
						else
						{
							s.ErrorExpectedCharE();
						}

					}

				}


				s.nScope--;

				s.SkipWhitespace();

				s.nScope++;
				s.asScope[s.nScope] = "TP-NODES";
				s.Ensure(10);
				// The last child: an eight-character name covered by two 64-bit reads, consuming 9
				// code units on opening and 10 on closing.
				if ((ushort) * ((ushort*)(s.ps + (s.n * 2))) == 60u && (ushort) * ((ushort*)(s.ps + ((s.n + 4) * 2))) == 78u && ((*((long*)(s.ps + ((s.n + 1) * 2))) ^ 21955241462202452L) | (*((long*)(s.ps + ((s.n + 5) * 2))) ^ 23362719424184399L)) == 0L && s.MinLeft(9u))
				{
					s.n = s.n + 9;
					bool bTPNODES;
					{
						flexrarTPCONFIG.m_TP_NODES = FLEXRAY_AR_TP_CONFIGTP_NODES.XmlScan(s, out bTPNODES);
					}

					if (bTPNODES)
					{
						s.Ensure(11);
						if ((uint) * ((uint*)(s.ps + (s.n * 2))) != 3080252u || (*((long*)(s.ps + ((s.n + 2) * 2))) ^ 21955241462202452L) != 0L || (*((long*)(s.ps + ((s.n + 6) * 2))) ^ 23362719424184399L) != 0L)
						{
							s.ErrorWrongEndTag("TP-NODES");
						}
						s.n = s.n + 10;
						if ((ushort) * ((ushort*)(s.ps + (s.n * 2))) == 62u)
						{
							s.n = s.n + 1;
						}
						else
						{
							s.ErrorExpectedCharE();
						}

					}

				}


				s.nScope--;

				// Whitespace after the last child is consumed, so the caller's end-tag check
				// starts at the next markup.
				s.SkipWhitespace();
			}
			else
			{
				// With no content to scan, only trailing whitespace is skipped, and the instance
				// returned carries just its attributes.
				s.SkipWhitespace();
			}


			// The instance is returned even when optional children were absent. Those fields stay
			// null, and ToXmlContent will skip them when writing.
			return (flexrarTPCONFIG);
		}
	}
}
