/*
 * Writes and reads a TRACE-REFS container and the TRACE-REF references inside it. The reference
 * class writes a required DEST enum attribute, the inherited S, T, BASE, BLUEPRINT-VALUE and INDEX
 * attributes when they are non-null, and the escaped Value text. When parsing, it matches
 * attributes in any order, rejects duplicates and unknown names, and requires DEST. The container
 * class loops over child elements on the shared scanner cursor and calls the reference parser for
 * each one. After each child it consumes the child's closing tag and keeps the scanner's element
 * stack balanced.
 */
using UnSafeXmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_LATENCY_TIMING_CONSTRAINTTRACE_REFS;

using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public class LATENCY_TIMING_CONSTRAINTTRACE_REFSTRACE_REF : ARRefBase
	{
		/// <summary>
		/// Required: FromXml_ throws when the DEST attribute is absent, and ToXml_ always writes
		/// it.
		/// </summary>
		protected TRACEABLE__SUBTYPES_ENUM m_DEST;
		public TRACEABLE__SUBTYPES_ENUM DEST
		{
			get
			{
				return m_DEST;
			}
			set
			{
				m_DEST = value;
			}
		}

		/// <summary>
		/// Element text; when parsed, it is the scanned text followed by whatever GetARPathElement
		/// returns.
		/// </summary>
		protected string m_Value;
		public string Value
		{
			get
			{
				return m_Value;
			}
			set
			{
				m_Value = value;
			}
		}

		#region Xml

		public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType)
		{
			{
				ToXml_( sbXml, sTag, sType);
			}
			sbXml.Write( '\r', '\n');
		}

		internal void ToXml_( XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Rough capacity estimate that counts eight characters per character of each inherited
			// attribute, for example 'abc' in S adds 24. Absent attributes add nothing beyond the
			// fixed terms.
			int iExpectedXmlLength = 5 + sTag.Length + 8 + 33 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 44 + 12;
			sbXml.EnsureCapacity( (uint)iExpectedXmlLength);

			sbXml.Write( '<');
			sbXml.Write( sTag);
			// xsi:type is written only when the caller's declared type differs from this class's
			// own name; the container passes that exact name, so it writes none.
			if ( sType != "LATENCY-TIMING-CONSTRAINTTRACE-REFSTRACE-REF")
			{
				sbXml.Write( " xsi:type=\"LATENCY-TIMING-CONSTRAINTTRACE-REFSTRACE-REF\"");
			}
			sbXml.Write( " DEST=\"");

			// Enum values of 18 or more have no entry written, which leaves an empty DEST
			// attribute.
			if ( (int)m_DEST < 18)
			{
				sbXml.WriteRaw( XmlEnumToString.EnumToXml[(int)m_DEST]);
			}

			sbXml.Write( '"');

			if ( m_S != null)
			{
				sbXml.Write( " S=\"");

				sbXml.WriteEscaped( m_S);

				sbXml.Write( '"');
			}

			if ( m_T != null)
			{
				sbXml.Write( " T=\"");

				sbXml.WriteEscaped( m_T);

				sbXml.Write( '"');
			}

			if ( m_BASE != null)
			{
				sbXml.Write( " BASE=\"");

				sbXml.WriteEscaped( m_BASE);

				sbXml.Write( '"');
			}

			if ( m_BLUEPRINT_VALUE != null)
			{
				sbXml.Write( " BLUEPRINT-VALUE=\"");

				sbXml.WriteEscaped( m_BLUEPRINT_VALUE);

				sbXml.Write( '"');
			}

			if ( m_INDEX != null)
			{
				sbXml.Write( " INDEX=\"");

				sbXml.WriteEscaped( m_INDEX);

				sbXml.Write( '"');
			}

			sbXml.Write( '>');

			if ( m_Value != null)
			{
				sbXml.WriteEscaped( m_Value);
			}

			sbXml.WriteEndTag( sTag);
		}

		public static new LATENCY_TIMING_CONSTRAINTTRACE_REFSTRACE_REF FromXml( string sXml)
		{
			{
				using ( UnSafeXmlScanner oScanner = new UnSafeXmlScanner( sXml, "TRACE-REF", false))
				{
					bool bUnusedScanEndTag;
					return FromXml_( oScanner, out bUnusedScanEndTag);
				}
			}
		}

		unsafe internal static new LATENCY_TIMING_CONSTRAINTTRACE_REFSTRACE_REF FromXml_( UnSafeXmlScanner s, out bool bScanEndTag)
		{
			LATENCY_TIMING_CONSTRAINTTRACE_REFSTRACE_REF oLATENCY_TIMING_CONSTRAINTTRACE_REFSTRACE_REF = new LATENCY_TIMING_CONSTRAINTTRACE_REFSTRACE_REF();
			bool DEST_found = false;
			bool S_found = false;
			bool T_found = false;
			bool BASE_found = false;
			bool BLUEPRINT_VALUE_found = false;
			bool INDEX_found = false;

 			// Each pass identifies one attribute by comparing characters at the cursor with fixed
 			// constants and then advances past its name; the loop ends at '>' or '/>', and any
 			// other token raises UnexpectedAttributeError.
 			for ( ; ; )
			{
				s.ScanSpace();

				s.EnsureCapacity( 16);

				// _sMessageTag is set before each attempted match, so scanner errors name the
				// attribute being tried; it is cleared after the loop.
				s._sMessageTag = "DEST";

				if ( *((char*)s._pszBuffer + s._iPos + 1) == 'E' && *(ulong*)((char*)s._pszBuffer + s._iPos) == 23644254530502724UL && *((char*)s._pszBuffer + s._iPos + 4) == '=')
				{
					s._iPos += 5;

					// A repeated attribute throws DuplicateTag instead of overwriting the first
					// value.
					if ( DEST_found)
					{
						throw new XmlScanException( Error.DuplicateTag, "DEST", s._pszDocument);
					}

					// GetEnumAndIntToValue maps the attribute text through the same table that
					// ToXml_ uses to write it.
					oLATENCY_TIMING_CONSTRAINTTRACE_REFSTRACE_REF.m_DEST = (TRACEABLE__SUBTYPES_ENUM)s.GetEnumAndIntToValue( XmlEnumToString.EnumToXml);
					DEST_found = true;
				}
				else
				{
					s._sMessageTag = "S";

					if ( *(uint*)((char*)s._pszBuffer + s._iPos) == 3997779U)
					{
						s._iPos += 2;

						if ( S_found)
						{
							throw new XmlScanException( Error.DuplicateTag, "S", s._pszDocument);
						}

						oLATENCY_TIMING_CONSTRAINTTRACE_REFSTRACE_REF.m_S = s.GetSafeTagTextNative();
						S_found = true;
					}
					else
					{
						s._sMessageTag = "T";

						if ( *(uint*)((char*)s._pszBuffer + s._iPos) == 3997780U)
						{
							s._iPos += 2;

							if ( T_found)
							{
								throw new XmlScanException( Error.DuplicateTag, "T", s._pszDocument);
							}

							oLATENCY_TIMING_CONSTRAINTTRACE_REFSTRACE_REF.m_T = s.GetSafeTagTextNative();
							T_found = true;
						}
						else
						{
							s._sMessageTag = "BASE";

							if ( *((char*)s._pszBuffer + s._iPos + 1) == 'A' && *(ulong*)((char*)s._pszBuffer + s._iPos) == 19422129879580738UL && *((char*)s._pszBuffer + s._iPos + 4) == '=')
							{
								s._iPos += 5;

								if ( BASE_found)
								{
									throw new XmlScanException( Error.DuplicateTag, "BASE", s._pszDocument);
								}

								oLATENCY_TIMING_CONSTRAINTTRACE_REFSTRACE_REF.m_BASE = s.GetSafeTagTextNative();
								BASE_found = true;
							}
							else
							{
								s._sMessageTag = "BLUEPRINT-VALUE";

								if ( *((char*)s._pszBuffer + s._iPos + 1) == 'L' && *(ulong*)((char*)s._pszBuffer + s._iPos) == 19422138470236226UL && *(ulong*)((char*)s._pszBuffer + s._iPos + 4) == 21955361721417808UL && *(ulong*)((char*)s._pszBuffer + s._iPos + 8) == 18296242856329300UL && *(ulong*)((char*)s._pszBuffer + s._iPos + 12) == 17170269937664076UL)
								{
									s._iPos += 16;

									if ( BLUEPRINT_VALUE_found)
									{
										throw new XmlScanException( Error.DuplicateTag, "BLUEPRINT-VALUE", s._pszDocument);
									}

									oLATENCY_TIMING_CONSTRAINTTRACE_REFSTRACE_REF.m_BLUEPRINT_VALUE = s.GetSafeTagTextNative();
									BLUEPRINT_VALUE_found = true;
								}
								else
								{
									s._sMessageTag = "INDEX";

									if ( *((char*)s._pszBuffer + s._iPos + 1) == 'N' && *(ulong*)((char*)s._pszBuffer + s._iPos) == 19422065455923273UL && *(uint*)((char*)s._pszBuffer + s._iPos + 4) == 3997784U)
									{
										s._iPos += 6;

										if ( INDEX_found)
										{
											throw new XmlScanException( Error.DuplicateTag, "INDEX", s._pszDocument);
										}

										oLATENCY_TIMING_CONSTRAINTTRACE_REFSTRACE_REF.m_INDEX = s.GetSafeTagTextNative();
										INDEX_found = true;
									}
									else if ( *((char*)s._pszBuffer + s._iPos) == '>' || (*((char*)s._pszBuffer + s._iPos) == '/' && *((char*)s._pszBuffer + s._iPos + 1) == '>'))
									{
										break;
									}
									else
									{
										s.UnexpectedAttributeError();
									}
								}
							}
						}
					}
				}
			}

			s._sMessageTag = null;

			// Only DEST is required; the other attributes keep their inherited defaults when
			// absent.
			if ( !DEST_found)
			{
				throw new XmlScanException( Error.MissingAttribute, "LATENCY-TIMING-CONSTRAINTTRACE-REFSTRACE-REF", s._pszDocument);
			}

			bScanEndTag = true;

			// A '>' means text content follows; otherwise ScanEndTag2 decides, and false leaves
			// Value null.
			if ( *((char*)s._pszBuffer + s._iPos) == '>')
			{
				s._iPos++;
			}
			else
			{
				bScanEndTag = s.ScanEndTag2();
			}

			if ( bScanEndTag)
			{
				string sPhysicalAR = s.GetSafeTagTextUTF32();
				// Value concatenates both scanner results in this order, so the text is read
				// before the path element is appended.
				oLATENCY_TIMING_CONSTRAINTTRACE_REFSTRACE_REF.m_Value = sPhysicalAR + s.GetARPathElement();
				s.ScanSpace();
			}
			else
			{
				s.ScanSpace();
			}

			return oLATENCY_TIMING_CONSTRAINTTRACE_REFSTRACE_REF;
		}

		#endregion Xml
	}

	public class LATENCY_TIMING_CONSTRAINTTRACE_REFS
	{
		/// <summary>
		/// Null until the first TRACE-REF is parsed or a list is assigned; a null list writes an
		/// empty element.
		/// </summary>
		protected List<LATENCY_TIMING_CONSTRAINTTRACE_REFSTRACE_REF> m_TRACE_REF;
		public List<LATENCY_TIMING_CONSTRAINTTRACE_REFSTRACE_REF> TRACE_REF
		{
			get
			{
				return m_TRACE_REF;
			}
			set
			{
				m_TRACE_REF = value;
			}
		}

		#region Xml

		public void ToXml( XmlStreamWriter sbXml, string sTag)
		{
			{
				ToXml_( sbXml, sTag);
			}
			sbXml.Write( '\r', '\n');
		}

		internal void ToXml_( XmlStreamWriter sbXml, string sTag)
		{
			// Covers only the container's own tags; each reference reserves its own space in its
			// ToXml_.
			int iExpectedXmlLength = 5 + sTag.Length;
			sbXml.EnsureCapacity( (uint)iExpectedXmlLength);

			sbXml.Write( '<');
			sbXml.Write( sTag);
			sbXml.Write( '>', '\r', '\n');

			if ( m_TRACE_REF != null)
			{
				foreach ( LATENCY_TIMING_CONSTRAINTTRACE_REFSTRACE_REF oTRACE_REF in m_TRACE_REF)
				{
					// Null entries are skipped, so they do not survive a write and re-read.
					if ( oTRACE_REF != null)
					{
						// Passing the class's own type name means no xsi:type attribute is written
						// for these children.
						oTRACE_REF.ToXml( sbXml, "TRACE-REF", "LATENCY-TIMING-CONSTRAINTTRACE-REFSTRACE-REF");
					}
				}
			}

			sbXml.WriteEndTag( sTag);
		}

		public static LATENCY_TIMING_CONSTRAINTTRACE_REFS FromXml( string sXml)
		{
			{
				using ( UnSafeXmlScanner oScanner = new UnSafeXmlScanner( sXml, "TRACE-REFS", false))
				{
					bool bUnusedScanEndTag;
					return FromXml_( oScanner, out bUnusedScanEndTag);
				}
			}
		}

		unsafe internal static LATENCY_TIMING_CONSTRAINTTRACE_REFS FromXml_( UnSafeXmlScanner s, out bool bScanEndTag)
		{
			LATENCY_TIMING_CONSTRAINTTRACE_REFS oLATENCY_TIMING_CONSTRAINTTRACE_REFS = new LATENCY_TIMING_CONSTRAINTTRACE_REFS();
			bScanEndTag = true;

			// A '>' means children may follow; otherwise ScanEndTag decides, and false returns an
			// empty container.
			if ( *((char*)s._pszBuffer + s._iPos) == '>')
			{
				s._iPos++;
			}
			else
			{
				bScanEndTag = s.ScanEndTag();
			}

			if ( bScanEndTag)
			{
				// The child name is pushed at the next level for the loop and popped after it; the
				// two must stay paired.
				s._iElementLevel++;
				s._arrElementNames[s._iElementLevel] = "TRACE-REF";

				for ( ; ; )
				{
					s.ScanSpace();
					s.EnsureCapacity( 11);

					// A child starts with '<' followed by fixed characters compared as word-sized
					// constants, and FbsfScanData(10) must also succeed; any other token ends the
					// loop.
					if ( *((char*)s._pszBuffer + s._iPos) == '<' && *((char*)s._pszBuffer + s._iPos + 1) == 'T' && *(ulong*)((char*)s._pszBuffer + s._iPos + 1) == 18859102617862228UL && *(ulong*)((char*)s._pszBuffer + s._iPos + 5) == 19422125583302725UL && *((char*)s._pszBuffer + s._iPos + 9) == 'F' && s.FbsfScanData( 10))
					{
						s._iPos += 10;
						if ( oLATENCY_TIMING_CONSTRAINTTRACE_REFS.m_TRACE_REF == null)
						{
							oLATENCY_TIMING_CONSTRAINTTRACE_REFS.m_TRACE_REF = new List<LATENCY_TIMING_CONSTRAINTTRACE_REFSTRACE_REF>();
						}

						bool bUnusedScanEndTag_1;
						oLATENCY_TIMING_CONSTRAINTTRACE_REFS.m_TRACE_REF.Add( LATENCY_TIMING_CONSTRAINTTRACE_REFSTRACE_REF.FromXml_( s, out bUnusedScanEndTag_1));
						// When the child had content, its closing tag must follow; a mismatch
						// calls ExpectedElementError, otherwise the cursor moves past it and '>'
						// is consumed or ScanClosingTag finishes it.
						if ( bUnusedScanEndTag_1)
						{
							s.EnsureCapacity( 12);

							if ( (*(uint*)((char*)s._pszBuffer + s._iPos) != 3080252U || *(ulong*)((char*)s._pszBuffer + s._iPos + 2) != 18859102617862228UL || *(ulong*)((char*)s._pszBuffer + s._iPos + 6) != 19422125583302725UL || *((char*)s._pszBuffer + s._iPos + 10) != 'F'))
							{
								s.ExpectedElementError( "TRACE-REF");
							}

							s._iPos += 11;

							if ( *((char*)s._pszBuffer + s._iPos) == '>')
							{
								s._iPos++;
							}
							else
							{
								s.ScanClosingTag();
							}
						}
					}
					else
					{
						break;
					}
				}

				if ( oLATENCY_TIMING_CONSTRAINTTRACE_REFS.m_TRACE_REF != null)
				{
					// Releases list capacity left over from the parse.
					oLATENCY_TIMING_CONSTRAINTTRACE_REFS.m_TRACE_REF.TrimExcess();
				}

				s._iElementLevel--;

				s.ScanSpace();
			}
			else
			{
				s.ScanSpace();
			}

			return oLATENCY_TIMING_CONSTRAINTTRACE_REFS;
		}

		#endregion Xml
	}
}
