using ValreRex.Xml.Dialects.File_DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIER_CLASSSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{
	public partial class DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIER_CLASSSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Backing list for the child elements. The reading code creates it only when the first
		/// child is found, so an element with no children leaves it null. ToXml treats null the
		/// same as an empty list.
		/// </summary>
		protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

		public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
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

		/// <summary>
		/// The element itself is written by the internal method. This public entry appends a CR LF
		/// pair after the closing tag; the internal method writes only the element.
		/// </summary>
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, System.String sTag)
		{
			SerializerRuntime.__n27e57941036901c1dd22e0d4();
			__n5d88f76fbfc364accfac5f93(sbXml, sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		internal void __n5d88f76fbfc364accfac5f93(ValreRex.Xml.Helper.XmlStreamWriter sbXml, System.String sTag)
		{
			// The value handed to the writer before any output is 5 plus the tag length. For the
			// 20-character tag "SHORT-NAME-FRAGMENTS" that gives 25.
			System.Int32 iCapacity = 5 + sTag.Length;
			sbXml.__n25847212264bcb4a2fbc2383((System.UInt32)iCapacity);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			// A null list produces an opening tag, a line break and a closing tag with nothing
			// between. Null entries in the list are skipped without output, so they do not survive
			// a write-then-read round trip.
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT ve in m_SHORT_NAME_FRAGMENT)
				{
					if (ve != null)
					{
						ve.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		/// <summary>
		/// The scanner is built over the whole string with "SHORT-NAME-FRAGMENTS" as the root tag
		/// and is disposed by the using block. The end-tag flag returned by the reader is not used
		/// here.
		/// </summary>
		public static DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIER_CLASSSHORT_NAME_FRAGMENTS FromXml(System.String sXml)
		{
			SerializerRuntime.__n27e57941036901c1dd22e0d4();
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
		{
			bool bScanEndTag;
			unsafe
			{
				return __n663b06ecf2f62e303a121165(s, out bScanEndTag);
			}
		}
		}
		

		/// <summary>
		/// Reads the contents of an element whose start tag the scanner has already entered. It
		/// returns a new object whose list holds one entry per matching child, or stays null when
		/// there are none.
		/// </summary>
		internal static unsafe DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIER_CLASSSHORT_NAME_FRAGMENTS __n663b06ecf2f62e303a121165(global::Native.XmlStreamScanner s, out System.Boolean bScanEndTag)
		{
			DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIER_CLASSSHORT_NAME_FRAGMENTS oFoo = new DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIER_CLASSSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// The scanner buffer is read as UTF-16: the character at index i sits at byte offset i
			// * 2. A '>' here means the start tag ends and content follows, so the index moves
			// past it. Otherwise __nb20b79d72fb45f4d02c9b038 decides whether content follows.
			if (*(System.UInt16*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '>')
			{
				s.__nfbf985a0b409cfd823ca7453++;
			}
			else
			{
				bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
			}
			if (bScanEndTag)
			{
				// The depth counter is raised and the child tag name is stored in the slot for the
				// new depth. The counter is lowered again after the loop, so a normal return
				// leaves it as it was on entry.
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";
				while (true)
				{
					s.__n5e747b5623309ecb8547ce49();
					s.__n25847212264bcb4a2fbc2383(21);
					// The loop stops unless the text at the index is '<', then 'S', then further
					// characters equal to fixed packed constants, and __nc8d19c0233e2ff22d8e08c18
					// accepts 0x14. Each Int64 read covers four characters. The differences are
					// OR-ed together, so any single mismatch makes the whole expression nonzero.
					if (*(System.UInt16*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) != '<' || *(System.UInt16*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) != 'S' || (*(System.Int64*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 23081287397408851L | *(System.Int64*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 18296208496590932L | *(System.Int64*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 19703441647796301L | *(System.Int64*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) - 21673878153658450L | *(System.UInt32*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17) * 2) - 5111877 | *(System.UInt16*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 19) * 2) - 84) != 0 || !s.__nc8d19c0233e2ff22d8e08c18(0x14))
					{
						break;
					}
					// Skips the 20 characters just compared: the '<' at offset 0 plus offsets 1
					// through 19.
					s.__nfbf985a0b409cfd823ca7453 += 20;
					if (oFoo.m_SHORT_NAME_FRAGMENT == null)
					{
						oFoo.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
					}
					bool bClassEndTag;
					// The child reader reports through bClassEndTag whether the child still has a
					// closing tag to consume here.
					oFoo.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.__nf03667add32ce16eecaeba224(s, out bClassEndTag));
					if (bClassEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(22);
						// The closing tag is compared as 21 characters: two in the first UInt32,
						// then offsets 2 through 20. On a mismatch, __ne0e72642323c3b9944a1ee93 is
						// called with the expected name. The index then moves 21 characters on in
						// either case.
						if ((*(System.UInt32*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252 | *(System.Int64*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 23081287397408851L | *(System.Int64*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 18296208496590932L | *(System.Int64*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 19703441647796301L | *(System.Int64*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) - 21673878153658450L | *(System.UInt32*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18) * 2) - 5111877 | *(System.UInt16*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 20) * 2) - 84) != 0)
						{
							s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");
						}
						s.__nfbf985a0b409cfd823ca7453 += 21;
						// After the closing name, a '>' is consumed directly. Anything else is
						// passed to __nf4a8642634f5dd9ed1159f35.
						if (*(System.UInt16*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '>')
						{
							s.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				if (oFoo.m_SHORT_NAME_FRAGMENT != null)
				{
					// Shrinks the list's capacity to its count once no more children will be
					// added.
					oFoo.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				// The no-content path makes the same final scanner call as the content path does
				// after lowering the depth.
				s.__n5e747b5623309ecb8547ce49();
			}
			return oFoo;
		}
	}
	public partial class DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIER_CLASSACCESS_PERMISSION_REF : ARRefBase
	{
		/// <summary>
		/// Required attribute: the reader throws when it is absent. When writing, only values below
		/// 1 are looked up in EnumTables.DiagnosticAccessPermissionSubtypes. Any other value writes
		/// DEST with an empty pair of quotes.
		/// </summary>
		protected DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Text content of the element. It stays null when the reader finds no content.
		/// </summary>
		protected System.String m_Value;

		public DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM DEST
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

		public System.String Value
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

		/// <summary>
		/// Overrides the base-class writer with the same pattern as the other ToXml: write the
		/// element, then a CR LF pair.
		/// </summary>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, System.String sTag, System.String sType)
		{
			SerializerRuntime.__n27e57941036901c1dd22e0d4();
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, System.String sTag, System.String sType)
		{
			// The size passed to the writer is fixed overhead plus the tag length plus eight per
			// character of each optional attribute that is non-null. For example, a two-character
			// m_S adds 16 and a null m_T adds nothing.
			System.Int32 iCapacity = 5 + sTag.Length + 8 + 28 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 69 + 12;
			sbXml.__n25847212264bcb4a2fbc2383((System.UInt32)iCapacity);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// The xsi:type attribute is written only when the type name the caller expects differs
			// from this class's own type name.
			if (sType != "DIAGNOSTIC-READ-SCALING-DATA-BY-IDENTIFIER-CLASSACCESS-PERMISSION-REF")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"DIAGNOSTIC-READ-SCALING-DATA-BY-IDENTIFIER-CLASSACCESS-PERMISSION-REF\"");
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
			if ((System.Int32)m_DEST < 1)
			{
				sbXml.__nb34cdb7d35bdf9c33b336216(EnumTables.DiagnosticAccessPermissionSubtypes[(System.Int32)m_DEST]);
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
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
			if (m_BASE != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
				sbXml.__n3a49d911419a67196df561c9(m_BASE);
				sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
				sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
				sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
			}
			if (m_INDEX != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
				sbXml.__n3a49d911419a67196df561c9(m_INDEX);
				sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('>');
			// The text content goes through the same writer call as the attribute values. A null
			// value leaves the element empty between its tags.
			if (m_Value != null)
			{
				sbXml.__n3a49d911419a67196df561c9(m_Value);
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		public static DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIER_CLASSACCESS_PERMISSION_REF FromXml(System.String sXml)
		{
			SerializerRuntime.__n27e57941036901c1dd22e0d4();
			// Same entry pattern as the other FromXml, but the root tag is
			// "ACCESS-PERMISSION-REF".
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "ACCESS-PERMISSION-REF", false))
		{
			bool bScanEndTag;
			unsafe
			{
				return __n393f75eda17544e2603c2207(s, out bScanEndTag);
			}
		}
		}
		

		/// <summary>
		/// Loops over attributes, trying DEST, S, T, BASE, BLUEPRINT-VALUE and INDEX in that order.
		/// Before each test, s.__n24ab43d3dfc57203cd8291af is set to the candidate's name, and it
		/// is set back to null once the loop ends.
		/// </summary>
		internal static unsafe DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIER_CLASSACCESS_PERMISSION_REF __n393f75eda17544e2603c2207(global::Native.XmlStreamScanner s, out System.Boolean bScanEndTag)
		{
			DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIER_CLASSACCESS_PERMISSION_REF oFoo = new DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIER_CLASSACCESS_PERMISSION_REF();
			System.Boolean bDEST = false;
			System.Boolean bS = false;
			System.Boolean bT = false;
			System.Boolean bBASE = false;
			System.Boolean bBLUEPRINT_VALUE = false;
			System.Boolean bINDEX = false;
			while (true)
			{
				s.__n5e747b5623309ecb8547ce49();
				s.__n25847212264bcb4a2fbc2383(16);
				s.__n24ab43d3dfc57203cd8291af = "DEST";
				// A single character at offset 1 is checked first as a quick filter, then four
				// characters via Int64 and a fifth via UInt16. On a match the index advances 5.
				if (*(System.UInt16*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 'E' && ((*(System.Int64*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 23644254530502724L | *(System.UInt16*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4) * 2) - 61)) == 0)
				{
					s.__nfbf985a0b409cfd823ca7453 += 5;
					// Each attribute has its own seen flag, so a repeated attribute throws
					// DuplicateAttribute with the attribute's name.
					if (bDEST)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "DEST", s.__nc56c8504fd170a4b9af90909);
					}
					// The attribute text is converted through the same enum table the writer uses.
					oFoo.m_DEST = (DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(EnumTables.DiagnosticAccessPermissionSubtypes);
					bDEST = true;
				}
				else
				{
					s.__n24ab43d3dfc57203cd8291af = "S";
					// Two characters are read as one UInt32. On a little-endian machine the low
					// half is the first character, so the constant means 'S' followed by '='. A
					// match advances 2.
					if (*(System.UInt32*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 'S' + '=' * 65536)
					{
						s.__nfbf985a0b409cfd823ca7453 += 2;
						if (bS)
						{
							throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", s.__nc56c8504fd170a4b9af90909);
						}
						oFoo.m_S = s.__n895a7a184db74916e849a5ff();
						bS = true;
					}
					else
					{
						s.__n24ab43d3dfc57203cd8291af = "T";
						if (*(System.UInt32*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 'T' + '=' * 65536)
						{
							s.__nfbf985a0b409cfd823ca7453 += 2;
							if (bT)
							{
								throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", s.__nc56c8504fd170a4b9af90909);
							}
							oFoo.m_T = s.__n895a7a184db74916e849a5ff();
							bT = true;
						}
						else
						{
							s.__n24ab43d3dfc57203cd8291af = "BASE";
							if (*(System.UInt16*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 'A' && ((*(System.Int64*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 19422129879580738L | *(System.UInt16*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4) * 2) - 61)) == 0)
							{
								s.__nfbf985a0b409cfd823ca7453 += 5;
								if (bBASE)
								{
									throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "BASE", s.__nc56c8504fd170a4b9af90909);
								}
								oFoo.m_BASE = s.__n895a7a184db74916e849a5ff();
								bBASE = true;
							}
							else
							{
								s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
								// Same filter-then-compare scheme as DEST, using a 16-character
								// span.
								if (*(System.UInt16*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 'L' && ((*(System.Int64*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 19422138470236226L | *(System.Int64*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4) * 2) - 21955361721417808L | *(System.Int64*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 8) * 2) - 18296242856329300L | *(System.Int64*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 12) * 2) - 17170269937664076L)) == 0)
								{
									s.__nfbf985a0b409cfd823ca7453 += 16;
									if (bBLUEPRINT_VALUE)
									{
										throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
									}
									oFoo.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
									bBLUEPRINT_VALUE = true;
								}
								else
								{
									s.__n24ab43d3dfc57203cd8291af = "INDEX";
									// Same scheme again, with a 6-character span made of one Int64
									// and one UInt32.
									if (*(System.UInt16*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 'N' && ((*(System.Int64*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 19422065455923273L | *(System.UInt32*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4) * 2) - 3997784)) == 0)
									{
										s.__nfbf985a0b409cfd823ca7453 += 6;
										if (bINDEX)
										{
											throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "INDEX", s.__nc56c8504fd170a4b9af90909);
										}
										oFoo.m_INDEX = s.__n895a7a184db74916e849a5ff();
										bINDEX = true;
									}
									else
									{
										// A '>' or "/>" ends the attribute list. Any other
										// unmatched text goes to __n81a45d805e05f83160c284ff, and
										// the loop tries again.
										if (*(System.UInt16*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '>' || (*(System.UInt16*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '/' && *(System.UInt16*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == '>'))
										{
											break;
										}
										s.__n81a45d805e05f83160c284ff();
									}
								}
							}
						}
					}
				}
			}
			s.__n24ab43d3dfc57203cd8291af = null;
			// DEST is the only required attribute. Note that the exception names the element type,
			// not the attribute.
			if (!bDEST)
			{
				throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MissingAttribute, "DIAGNOSTIC-READ-SCALING-DATA-BY-IDENTIFIER-CLASSACCESS-PERMISSION-REF", s.__nc56c8504fd170a4b9af90909);
			}
			bScanEndTag = true;
			// A '>' is consumed and means content follows. Otherwise __nfe493f531edc16447b242354
			// decides.
			if (*(System.UInt16*)((System.Byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '>')
			{
				s.__nfbf985a0b409cfd823ca7453++;
			}
			else
			{
				bScanEndTag = s.__nfe493f531edc16447b242354();
			}
			if (bScanEndTag)
			{
				// The value is built by concatenating the results of two scanner calls. On the
				// no-content path m_Value stays null.
				System.String sText = s.__n07a82d4871b7af9b64a27f37();
				oFoo.m_Value = sText + s.__n2b556f842dd784d15915e97c();
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				s.__n5e747b5623309ecb8547ce49();
			}
			return oFoo;
		}
	}
}
