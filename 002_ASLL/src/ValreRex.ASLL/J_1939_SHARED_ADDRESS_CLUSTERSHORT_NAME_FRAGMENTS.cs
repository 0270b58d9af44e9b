/*
 * Writes and reads three XML element kinds: a container of SHORT-NAME-FRAGMENT children, a
 * reference element with a required DEST enum attribute, optional S, T, BASE, BLUEPRINT-VALUE and
 * INDEX attributes and a text value, and a container of those references. Writing runs ToXml into
 * WriteXml, which reserves buffer space, emits the open tag, the attributes or children, and the
 * close tag; ToXml then adds CRLF. Reading starts at the string FromXml, which opens an
 * XmlStreamScanner for the named root and hands it to the scanner overload. Container parsers call
 * the item parser for each matching child and consume that child's close tag themselves. All
 * parsers share the scanner's position p, tag stack and current attribute name, and each leaves p
 * just past what it consumed.
 */
using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_J_1939_SHARED_ADDRESS_CLUSTERSHORT_NAME_FRAGMENTS;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class J_1939_SHARED_ADDRESS_CLUSTERSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Stays null until the parser meets the first child or a caller assigns a list; WriteXml
		/// treats null as no children.
		/// </summary>
		protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

		public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get { return m_SHORT_NAME_FRAGMENT; }
			set { m_SHORT_NAME_FRAGMENT = value; }
		}

		/// <summary>
		/// Write this into SBXml
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			
Profiler.Enter();
// The CRLF comes after the whole element, so each top-level element written through ToXml ends its
// own line.
WriteXml(sbXml, sTag);
sbXml.___sbXml_Append('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag)
		{
			// Reservation covers the opening tag only: for the 20-character tag
			// "SHORT-NAME-FRAGMENTS" it reserves 25, enough for '<', the tag, '>' and the CRLF
			// appended next.
			int iOwnSize =
					sTag.Length + 5;
			sbXml.___sbXml_Reserve((uint)iOwnSize);
			
			sbXml.___sbXml_Append('<');

			sbXml.___sbXml_Append(sTag);
			
			sbXml.___sbXml_Append('>', '\r', '\n');

			// A null list produces an empty container, and null items are skipped, so they do not
			// survive a write and re-read.
			if  (m_SHORT_NAME_FRAGMENT  !=  null)
				foreach(SHORT_NAME_FRAGMENT C in  m_SHORT_NAME_FRAGMENT)
					if  (	C  !=  null)
						C.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");

			sbXml.___sbXml_Append_CloseTag(sTag);

		}

		public static J_1939_SHARED_ADDRESS_CLUSTERSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			
Profiler.Enter();
// The scanner is disposed by the using block once parsing returns; the end-tag flag is discarded
// because no enclosing parser needs it.
using (XmlStreamScanner S = new XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
				return FromXml(S, out _);
		}

		/// <summary>
		/// Expects p just past the element name, as the list loops in this file leave it; the out
		/// flag tells the caller whether a separate close tag must still be consumed.
		/// </summary>
		internal unsafe static J_1939_SHARED_ADDRESS_CLUSTERSHORT_NAME_FRAGMENTS FromXml(XmlStreamScanner S, out bool bScanEndTag)
		{
			J_1939_SHARED_ADDRESS_CLUSTERSHORT_NAME_FRAGMENTS O = 
					new J_1939_SHARED_ADDRESS_CLUSTERSHORT_NAME_FRAGMENTS();

			bScanEndTag = true;
			// A '>' directly after the name means the element has a body; otherwise ScanEndTag
			// decides, and false means no body and no close tag to read.
			if (S.CharBuffer[S.p + 0] == '>')
				S.p += 1;
			else
				bScanEndTag = S.___sbXml_ScanEndTag();

			if (bScanEndTag)
			{
				// Pushes the expected child name onto the scanner's tag stack; the matching pop
				// comes after the loop.
				S.iStackDepth++;
				S.asTagStack[S.iStackDepth] = "SHORT-NAME-FRAGMENT";
				for (;;)
				{
					S.___sbXml_SkipBlanks();
					// Twenty-one characters are needed: '<' plus the 19-letter name fill offsets 0
					// to 19, and IsSingular inspects offset 20.
					S.___sbXml_Reserve(21);

					// The character after the name, at offset 20, is passed to IsSingular before
					// the prefix counts as a child open tag.
					if (
							S.CharBuffer[S.p + 0] == '<'
							&& S.CharBuffer[S.p + 1] == 'S'
							&& S.CharBuffer[S.p + 2] == 'H'
							&& S.CharBuffer[S.p + 3] == 'O'
							&& S.CharBuffer[S.p + 4] == 'R'
							&& S.CharBuffer[S.p + 5] == 'T'
							&& S.CharBuffer[S.p + 6] == '-'
							&& S.CharBuffer[S.p + 7] == 'N'
							&& S.CharBuffer[S.p + 8] == 'A'
							&& S.CharBuffer[S.p + 9] == 'M'
							&& S.CharBuffer[S.p + 10] == 'E'
							&& S.CharBuffer[S.p + 11] == '-'
							&& S.CharBuffer[S.p + 12] == 'F'
							&& S.CharBuffer[S.p + 13] == 'R'
							&& S.CharBuffer[S.p + 14] == 'A'
							&& S.CharBuffer[S.p + 15] == 'G'
							&& S.CharBuffer[S.p + 16] == 'M'
							&& S.CharBuffer[S.p + 17] == 'E'
							&& S.CharBuffer[S.p + 18] == 'N'
							&& S.CharBuffer[S.p + 19] == 'T'
							&& S.___sbXml_IsSingular(20))
					{
						// Skips '<' and the 19-letter name, so the item parser starts at its
						// attributes, the same position rule this method follows.
						S.p += 20;
						{
							if (O.m_SHORT_NAME_FRAGMENT == null)
								O.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
							bool bScanEndTag_ListItem;
							O.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(S, out bScanEndTag_ListItem));
							// Only an item that had a body owes a close tag; an item with no body
							// has nothing more to consume here.
							if (bScanEndTag_ListItem)
							{
								// Twenty-two characters cover "</SHORT-NAME-FRAGMENT" at offsets 0
								// to 20 plus the '>' checked at offset 21 after the skip.
								S.___sbXml_Reserve(22);

								// On a mismatch the expected name is passed to Expected.
								if (!(
										S.CharBuffer[S.p + 0] == '<'
										&& S.CharBuffer[S.p + 1] == '/'
										&& S.CharBuffer[S.p + 2] == 'S'
										&& S.CharBuffer[S.p + 3] == 'H'
										&& S.CharBuffer[S.p + 4] == 'O'
										&& S.CharBuffer[S.p + 5] == 'R'
										&& S.CharBuffer[S.p + 6] == 'T'
										&& S.CharBuffer[S.p + 7] == '-'
										&& S.CharBuffer[S.p + 8] == 'N'
										&& S.CharBuffer[S.p + 9] == 'A'
										&& S.CharBuffer[S.p + 10] == 'M'
										&& S.CharBuffer[S.p + 11] == 'E'
										&& S.CharBuffer[S.p + 12] == '-'
										&& S.CharBuffer[S.p + 13] == 'F'
										&& S.CharBuffer[S.p + 14] == 'R'
										&& S.CharBuffer[S.p + 15] == 'A'
										&& S.CharBuffer[S.p + 16] == 'G'
										&& S.CharBuffer[S.p + 17] == 'M'
										&& S.CharBuffer[S.p + 18] == 'E'
										&& S.CharBuffer[S.p + 19] == 'N'
										&& S.CharBuffer[S.p + 20] == 'T'))
									S.___sbXml_Expected("SHORT-NAME-FRAGMENT");

								S.p += 21;

								// A '>' right after the name is taken directly; anything else is
								// left to ScanPastEndTag.
								if (S.CharBuffer[S.p + 0] == '>')
									S.p += 1;
								else
									S.___sbXml_ScanPastEndTag();
							}
						}
					}

					else
					{
						// Any other content ends the loop, including this container's own close
						// tag, which is left unconsumed for the caller.
						break;
					}
				}

				// TrimExcess shrinks capacity to the item count; a container without children
				// keeps a null list rather than an empty one.
				if (O.m_SHORT_NAME_FRAGMENT != null)
					O.m_SHORT_NAME_FRAGMENT.TrimExcess();

				S.iStackDepth--;

				S.___sbXml_SkipBlanks();
			}

			else
				S.___sbXml_SkipBlanks();

			return O;
		}
	}

	/// <summary>
	/// S, T, BASE, BLUEPRINT-VALUE and INDEX are not declared in this class, which is not partial,
	/// so their fields come from ARRefBase.
	/// </summary>
	public class J_1939_SHARED_ADDRESS_CLUSTERPARTICIPATING_J_1939_CLUSTER_REFSPARTICIPATING_J_1939_CLUSTER_REF : ARRefBase
	{
		/// <summary>
		/// Required on input: the parser throws MISSING_ATTRIBUTE when DEST is absent.
		/// </summary>
		protected J_1939_CLUSTER__SUBTYPES_ENUM m_DEST;

		protected string m_Value;

		public J_1939_CLUSTER__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}

		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}

		/// <summary>
		/// Write this into SBXml
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			
Profiler.Enter();
WriteXml(sbXml, sTag, sType);
sbXml.___sbXml_Append('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Each optional string is counted at 8 per character plus fixed overhead; with every
			// optional attribute null and tag "PARTICIPATING-J-1939-CLUSTER-REF" (32 characters)
			// this gives 32 + 5 + 8 + 14 + 5 + 5 + 8 + 19 + 9 + 94 + 12 = 211.
			int iOwnSize =
					sTag.Length + 5
						+ 8
						+ 14
						+ 5 + (m_S == null ? 0 : m_S.Length * 8)
						+ 5 + (m_T == null ? 0 : m_T.Length * 8)
						+ 8 + (m_BASE == null ? 0 : m_BASE.Length * 8)
						+ 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8)
						+ 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8)
						+ 94 + 12;
			sbXml.___sbXml_Reserve((uint)iOwnSize);
			
			sbXml.___sbXml_Append('<');

			sbXml.___sbXml_Append(sTag);

			// xsi:type is written only when the caller's sType differs from this type's name; the
			// reference container passes exactly this name, so its items carry none.
			if  (	sType  !=
					"J-1939-SHARED-ADDRESS-CLUSTERPARTICIPATING-J-1939-CLUSTER-REFSPARTICIPATING-J-1939-CLUSTER-REF")
					sbXml.___sbXml_Append(" xsi:type=\"J-1939-SHARED-ADDRESS-CLUSTERPARTICIPATING-J-1939-CLUSTER-REFSPARTICIPATING-J-1939-CLUSTER-REF\"");

			sbXml.___sbXml_Append(" DEST=\"");
			
			// Only enum values below 1 are looked up in gC_cStringMap; for any other value the
			// DEST quotes stay empty.
			if  ((int)m_DEST  <  1)
				sbXml.___sbXml_AppendRaw(
						J_1939_CLUSTER__SUBTYPES_ENUM_Extensions.gC_cStringMap[(int)m_DEST]);
			sbXml.___sbXml_Append('"');

			// Optional attributes appear only when non-null and always in the order S, T, BASE,
			// BLUEPRINT-VALUE, INDEX, regardless of input order.
			if  (m_S  !=  null)
			{
				sbXml.___sbXml_Append(" S=\"");
				sbXml.___sbXml_SafeCopy(m_S);

				sbXml.___sbXml_Append('"');
			}

			if  (m_T  !=  null)
			{
				sbXml.___sbXml_Append(" T=\"");
				sbXml.___sbXml_SafeCopy(m_T);

				sbXml.___sbXml_Append('"');
			}

			if  (m_BASE  !=  null)
			{
				sbXml.___sbXml_Append(" BASE=\"");
				sbXml.___sbXml_SafeCopy(m_BASE);

				sbXml.___sbXml_Append('"');
			}

			if  (m_BLUEPRINT_VALUE  !=  null)
			{
				sbXml.___sbXml_Append(" BLUEPRINT-VALUE=\"");
				sbXml.___sbXml_SafeCopy(m_BLUEPRINT_VALUE);

				sbXml.___sbXml_Append('"');
			}

			if  (m_INDEX  !=  null)
			{
				sbXml.___sbXml_Append(" INDEX=\"");
				sbXml.___sbXml_SafeCopy(m_INDEX);

				sbXml.___sbXml_Append('"');
			}

			sbXml.___sbXml_Append('>');

			// A null Value still writes an open and close tag pair with nothing between them.
			if  (	m_Value  !=  null)
				sbXml.___sbXml_SafeCopy(m_Value);

			sbXml.___sbXml_Append_CloseTag(sTag);

		}

		public static J_1939_SHARED_ADDRESS_CLUSTERPARTICIPATING_J_1939_CLUSTER_REFSPARTICIPATING_J_1939_CLUSTER_REF FromXml(string sXml)
		{
			
Profiler.Enter();
using (XmlStreamScanner S = new XmlStreamScanner(sXml, 
				"PARTICIPATING-J-1939-CLUSTER-REF", false))
				return FromXml(S, out _);
		}

		/// <summary>
		/// Entered with p just past the element name; the loop reads attributes in any order until
		/// the open tag ends.
		/// </summary>
		internal static unsafe J_1939_SHARED_ADDRESS_CLUSTERPARTICIPATING_J_1939_CLUSTER_REFSPARTICIPATING_J_1939_CLUSTER_REF 
					FromXml(XmlStreamScanner S, out bool bScanEndTag)
		{
			J_1939_SHARED_ADDRESS_CLUSTERPARTICIPATING_J_1939_CLUSTER_REFSPARTICIPATING_J_1939_CLUSTER_REF O = 
					new J_1939_SHARED_ADDRESS_CLUSTERPARTICIPATING_J_1939_CLUSTER_REFSPARTICIPATING_J_1939_CLUSTER_REF();

			// Each flag records that its attribute was read once, so a repeat throws
			// DUPLICATE_ATTRIBUTE.
			bool _m_DEST = false;
			bool _m_S = false;
			bool _m_T = false;
			bool _m_BASE = false;
			bool _m_BLUEPRINT_VALUE = false;
			bool _m_INDEX = false;

			for (;;)
			{
				S.___sbXml_SkipBlanks();

				// Sixteen characters cover the longest test, "BLUEPRINT-VALUE=".
				S.___sbXml_Reserve(16);

				// sAttribute is set before each test so that errors raised while reading a value
				// name the attribute being read.
				S.sAttribute = "DEST";
				if (
						S.CharBuffer[S.p + 0] == 'D'
						&& S.CharBuffer[S.p + 1] == 'E'
						&& S.CharBuffer[S.p + 2] == 'S'
						&& S.CharBuffer[S.p + 3] == 'T'
						&& S.CharBuffer[S.p + 4] == '=')
				{
					S.p += 5;
					if (_m_DEST) throw new XmlScanException(
							Error.DUPLICATE_ATTRIBUTE, "DEST", S.sTag);
					O.m_DEST = (J_1939_CLUSTER__SUBTYPES_ENUM)S.
							___sbXml_ScanAttributeEnum(J_1939_CLUSTER__SUBTYPES_ENUM_Extensions.gC_cStringMap);
					_m_DEST = true;
					continue;
				}

				S.sAttribute = "S";
				if (
						S.CharBuffer[S.p + 0] == 'S'
						&& S.CharBuffer[S.p + 1] == '=')
				{
					S.p += 2;
					if (_m_S) throw new XmlScanException(
							Error.DUPLICATE_ATTRIBUTE, "S", S.sTag);
					O.m_S = S.___sbXml_ScanAttribute();
					_m_S = true;
					continue;
				}

				S.sAttribute = "T";
				if (
						S.CharBuffer[S.p + 0] == 'T'
						&& S.CharBuffer[S.p + 1] == '=')
				{
					S.p += 2;
					if (_m_T) throw new XmlScanException(
							Error.DUPLICATE_ATTRIBUTE, "T", S.sTag);
					O.m_T = S.___sbXml_ScanAttribute();
					_m_T = true;
					continue;
				}

				S.sAttribute = "BASE";
				// BASE and BLUEPRINT-VALUE share a first letter; each test includes '=', so only
				// the full name matches.
				if (
						S.CharBuffer[S.p + 0] == 'B'
						&& S.CharBuffer[S.p + 1] == 'A'
						&& S.CharBuffer[S.p + 2] == 'S'
						&& S.CharBuffer[S.p + 3] == 'E'
						&& S.CharBuffer[S.p + 4] == '=')
				{
					S.p += 5;
					if (_m_BASE) throw new XmlScanException(
							Error.DUPLICATE_ATTRIBUTE, "BASE", S.sTag);
					O.m_BASE = S.___sbXml_ScanAttribute();
					_m_BASE = true;
					continue;
				}

				S.sAttribute = "BLUEPRINT-VALUE";
				if (
						S.CharBuffer[S.p + 0] == 'B'
						&& S.CharBuffer[S.p + 1] == 'L'
						&& S.CharBuffer[S.p + 2] == 'U'
						&& S.CharBuffer[S.p + 3] == 'E'
						&& S.CharBuffer[S.p + 4] == 'P'
						&& S.CharBuffer[S.p + 5] == 'R'
						&& S.CharBuffer[S.p + 6] == 'I'
						&& S.CharBuffer[S.p + 7] == 'N'
						&& S.CharBuffer[S.p + 8] == 'T'
						&& S.CharBuffer[S.p + 9] == '-'
						&& S.CharBuffer[S.p + 10] == 'V'
						&& S.CharBuffer[S.p + 11] == 'A'
						&& S.CharBuffer[S.p + 12] == 'L'
						&& S.CharBuffer[S.p + 13] == 'U'
						&& S.CharBuffer[S.p + 14] == 'E'
						&& S.CharBuffer[S.p + 15] == '=')
				{
					S.p += 16;
					if (_m_BLUEPRINT_VALUE) throw new XmlScanException(
							Error.DUPLICATE_ATTRIBUTE, "BLUEPRINT-VALUE", S.sTag);
					O.m_BLUEPRINT_VALUE = S.___sbXml_ScanAttribute();
					_m_BLUEPRINT_VALUE = true;
					continue;
				}

				S.sAttribute = "INDEX";
				if (
						S.CharBuffer[S.p + 0] == 'I'
						&& S.CharBuffer[S.p + 1] == 'N'
						&& S.CharBuffer[S.p + 2] == 'D'
						&& S.CharBuffer[S.p + 3] == 'E'
						&& S.CharBuffer[S.p + 4] == 'X'
						&& S.CharBuffer[S.p + 5] == '=')
				{
					S.p += 6;
					if (_m_INDEX) throw new XmlScanException(
							Error.DUPLICATE_ATTRIBUTE, "INDEX", S.sTag);
					O.m_INDEX = S.___sbXml_ScanAttribute();
					_m_INDEX = true;
					continue;
				}

				// Both '>' and "/>" end the attribute list; neither is consumed here.
				if (
						S.CharBuffer[S.p + 0] == '>'
						|| S.CharBuffer[S.p + 0] == '/'
								&& S.CharBuffer[S.p + 1] == '>')
				{
					break;
				}

				// Unrecognised attributes are skipped rather than rejected, such as the xsi:type
				// that WriteXml may emit.
				S.___sbXml_ScanPastAttribute();
			}

			S.sAttribute = null;

			// Checked only after all attributes are read, so DEST may appear anywhere in the tag.
			if (!_m_DEST)
				throw new XmlScanException(
						Error.MISSING_ATTRIBUTE, "J-1939-SHARED-ADDRESS-CLUSTERPARTICIPATING-J-1939-CLUSTER-REFSPARTICIPATING-J-1939-CLUSTER-REF", S.sTag);

			bScanEndTag = true;
			// Mirrors the container logic: '>' means a body follows; otherwise
			// ScanOptionalEmptyTag decides, and false means the tag closed with "/>".
			if (S.CharBuffer[S.p + 0] == '>')
				S.p += 1;
			else
				bScanEndTag = S.___sbXml_ScanOptionalEmptyTag();

			if (bScanEndTag)
			{
				// Value is ScanTag's result followed by CodeAll's; an element with no body leaves
				// Value null, and the close tag is left for the container loop.
				string _m_Value = S.___sbXml_ScanTag();
				O.m_Value = (_m_Value + S.___sbXml_CodeAll());

				S.___sbXml_SkipBlanks();
			}

			else
				S.___sbXml_SkipBlanks();

			return O;
		}
	}

	public partial class J_1939_SHARED_ADDRESS_CLUSTERPARTICIPATING_J_1939_CLUSTER_REFS
	{
		/// <summary>
		/// Same null convention as the fragment list: null until the parser meets the first
		/// reference or a caller assigns one.
		/// </summary>
		protected System.Collections.Generic.List<J_1939_SHARED_ADDRESS_CLUSTERPARTICIPATING_J_1939_CLUSTER_REFSPARTICIPATING_J_1939_CLUSTER_REF> m_PARTICIPATING_J_1939_CLUSTER_REF;

		public System.Collections.Generic.List<J_1939_SHARED_ADDRESS_CLUSTERPARTICIPATING_J_1939_CLUSTER_REFSPARTICIPATING_J_1939_CLUSTER_REF> PARTICIPATING_J_1939_CLUSTER_REF
		{
			get { return m_PARTICIPATING_J_1939_CLUSTER_REF; }
			set { m_PARTICIPATING_J_1939_CLUSTER_REF = value; }
		}

		/// <summary>
		/// Write this into SBXml
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			
Profiler.Enter();
WriteXml(sbXml, sTag);
sbXml.___sbXml_Append('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag)
		{
			int iOwnSize =
					sTag.Length + 5;
			sbXml.___sbXml_Reserve((uint)iOwnSize);
			
			sbXml.___sbXml_Append('<');

			sbXml.___sbXml_Append(sTag);
			
			sbXml.___sbXml_Append('>', '\r', '\n');

			// Items receive this type's own name as sType, which suppresses their xsi:type
			// attribute.
			if  (	m_PARTICIPATING_J_1939_CLUSTER_REF  !=  null)
				foreach(J_1939_SHARED_ADDRESS_CLUSTERPARTICIPATING_J_1939_CLUSTER_REFSPARTICIPATING_J_1939_CLUSTER_REF C  in  
						m_PARTICIPATING_J_1939_CLUSTER_REF)
					if  (	C  !=	null)
						C.ToXml(sbXml, "PARTICIPATING-J-1939-CLUSTER-REF", "J-1939-SHARED-ADDRESS-CLUSTERPARTICIPATING-J-1939-CLUSTER-REFSPARTICIPATING-J-1939-CLUSTER-REF");

			sbXml.___sbXml_Append_CloseTag(sTag);

		}

		public static J_1939_SHARED_ADDRESS_CLUSTERPARTICIPATING_J_1939_CLUSTER_REFS FromXml(string sXml)
		{
			
Profiler.Enter();
using (XmlStreamScanner S = new XmlStreamScanner(sXml, 
				"PARTICIPATING-J-1939-CLUSTER-REFS", false))
				return FromXml(S, out _);
		}

		internal static unsafe J_1939_SHARED_ADDRESS_CLUSTERPARTICIPATING_J_1939_CLUSTER_REFS 
					FromXml(XmlStreamScanner S, out bool bScanEndTag)
		{
			J_1939_SHARED_ADDRESS_CLUSTERPARTICIPATING_J_1939_CLUSTER_REFS O = 
					new J_1939_SHARED_ADDRESS_CLUSTERPARTICIPATING_J_1939_CLUSTER_REFS();

			bScanEndTag = true;
			if (S.CharBuffer[S.p + 0] == '>')
				S.p += 1;
			else
				bScanEndTag = S.___sbXml_ScanEndTag();

			if (bScanEndTag)
			{
				S.iStackDepth++;
				// Pushed here and popped after the loop, so this entry is on the stack while each
				// reference is parsed.
				S.asTagStack[S.iStackDepth] = "PARTICIPATING-J-1939-CLUSTER-REF";
				for (;;)
				{
					S.___sbXml_SkipBlanks();
					// Thirty-four characters: '<' plus the 32-character name fill offsets 0 to 32,
					// and IsSingular inspects offset 33.
					S.___sbXml_Reserve(34);

					if (
							S.CharBuffer[S.p + 0] == '<'
							&& S.CharBuffer[S.p + 1] == 'P'
							&& S.CharBuffer[S.p + 2] == 'A'
							&& S.CharBuffer[S.p + 3] == 'R'
							&& S.CharBuffer[S.p + 4] == 'T'
							&& S.CharBuffer[S.p + 5] == 'I'
							&& S.CharBuffer[S.p + 6] == 'C'
							&& S.CharBuffer[S.p + 7] == 'I'
							&& S.CharBuffer[S.p + 8] == 'P'
							&& S.CharBuffer[S.p + 9] == 'A'
							&& S.CharBuffer[S.p + 10] == 'T'
							&& S.CharBuffer[S.p + 11] == 'I'
							&& S.CharBuffer[S.p + 12] == 'N'
							&& S.CharBuffer[S.p + 13] == 'G'
							&& S.CharBuffer[S.p + 14] == '-'
							&& S.CharBuffer[S.p + 15] == 'J'
							&& S.CharBuffer[S.p + 16] == '-'
							&& S.CharBuffer[S.p + 17] == '1'
							&& S.CharBuffer[S.p + 18] == '9'
							&& S.CharBuffer[S.p + 19] == '3'
							&& S.CharBuffer[S.p + 20] == '9'
							&& S.CharBuffer[S.p + 21] == '-'
							&& S.CharBuffer[S.p + 22] == 'C'
							&& S.CharBuffer[S.p + 23] == 'L'
							&& S.CharBuffer[S.p + 24] == 'U'
							&& S.CharBuffer[S.p + 25] == 'S'
							&& S.CharBuffer[S.p + 26] == 'T'
							&& S.CharBuffer[S.p + 27] == 'E'
							&& S.CharBuffer[S.p + 28] == 'R'
							&& S.CharBuffer[S.p + 29] == '-'
							&& S.CharBuffer[S.p + 30] == 'R'
							&& S.CharBuffer[S.p + 31] == 'E'
							&& S.CharBuffer[S.p + 32] == 'F'
							&& S.___sbXml_IsSingular(33))
					{
						// Skips '<' and the 32-character name, leaving p at the reference's
						// attributes.
						S.p += 33;
						{
							if (O.m_PARTICIPATING_J_1939_CLUSTER_REF == null)
								O.m_PARTICIPATING_J_1939_CLUSTER_REF = new System.Collections.Generic.List<J_1939_SHARED_ADDRESS_CLUSTERPARTICIPATING_J_1939_CLUSTER_REFSPARTICIPATING_J_1939_CLUSTER_REF>();
							bool bScanEndTag_ListItem;
							O.m_PARTICIPATING_J_1939_CLUSTER_REF.Add(J_1939_SHARED_ADDRESS_CLUSTERPARTICIPATING_J_1939_CLUSTER_REFSPARTICIPATING_J_1939_CLUSTER_REF.FromXml(S, out bScanEndTag_ListItem));
							if (bScanEndTag_ListItem)
							{
								// Thirty-five characters cover
								// "</PARTICIPATING-J-1939-CLUSTER-REF" at offsets 0 to 33 plus the
								// '>' checked at offset 34.
								S.___sbXml_Reserve(35);

								if (!(
										S.CharBuffer[S.p + 0] == '<'
										&& S.CharBuffer[S.p + 1] == '/'
										&& S.CharBuffer[S.p + 2] == 'P'
										&& S.CharBuffer[S.p + 3] == 'A'
										&& S.CharBuffer[S.p + 4] == 'R'
										&& S.CharBuffer[S.p + 5] == 'T'
										&& S.CharBuffer[S.p + 6] == 'I'
										&& S.CharBuffer[S.p + 7] == 'C'
										&& S.CharBuffer[S.p + 8] == 'I'
										&& S.CharBuffer[S.p + 9] == 'P'
										&& S.CharBuffer[S.p + 10] == 'A'
										&& S.CharBuffer[S.p + 11] == 'T'
										&& S.CharBuffer[S.p + 12] == 'I'
										&& S.CharBuffer[S.p + 13] == 'N'
										&& S.CharBuffer[S.p + 14] == 'G'
										&& S.CharBuffer[S.p + 15] == '-'
										&& S.CharBuffer[S.p + 16] == 'J'
										&& S.CharBuffer[S.p + 17] == '-'
										&& S.CharBuffer[S.p + 18] == '1'
										&& S.CharBuffer[S.p + 19] == '9'
										&& S.CharBuffer[S.p + 20] == '3'
										&& S.CharBuffer[S.p + 21] == '9'
										&& S.CharBuffer[S.p + 22] == '-'
										&& S.CharBuffer[S.p + 23] == 'C'
										&& S.CharBuffer[S.p + 24] == 'L'
										&& S.CharBuffer[S.p + 25] == 'U'
										&& S.CharBuffer[S.p + 26] == 'S'
										&& S.CharBuffer[S.p + 27] == 'T'
										&& S.CharBuffer[S.p + 28] == 'E'
										&& S.CharBuffer[S.p + 29] == 'R'
										&& S.CharBuffer[S.p + 30] == '-'
										&& S.CharBuffer[S.p + 31] == 'R'
										&& S.CharBuffer[S.p + 32] == 'E'
										&& S.CharBuffer[S.p + 33] == 'F'))
									S.___sbXml_Expected("PARTICIPATING-J-1939-CLUSTER-REF");

								// Advances past "</" and the name; the following '>' is taken
								// directly or left to ScanPastEndTag.
								S.p += 34;

								if (S.CharBuffer[S.p + 0] == '>')
									S.p += 1;
								else
									S.___sbXml_ScanPastEndTag();
							}
						}
					}

					else
					{
						// Anything that is not a reference open tag, including this container's
						// own close tag, ends the loop unconsumed.
						break;
					}
				}

				// A container with no references returns with a null list, not an empty one.
				if (O.m_PARTICIPATING_J_1939_CLUSTER_REF != null)
					O.m_PARTICIPATING_J_1939_CLUSTER_REF.TrimExcess();

				S.iStackDepth--;

				S.___sbXml_SkipBlanks();
			}

			else
				S.___sbXml_SkipBlanks();

			return O;
		}
	}
}
