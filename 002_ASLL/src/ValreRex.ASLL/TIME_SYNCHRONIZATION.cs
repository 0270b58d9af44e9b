/*
 * Converts a TIME-SYNCHRONIZATION element to and from XML text, holding an optional client and an
 * optional server configuration as child objects. ToXml writes the start tag with any S and T
 * attributes, asks each non-null child to write itself, then closes the tag. FromXml wraps the
 * text in a scanner and hands it to myv, which reads the attributes first and then looks for the
 * two children in a fixed order, client before server. Both directions share that order, so output
 * from ToXml reads back in the same sequence.
 */
using ValreRex.Xml.Dialects.File_TIME_SYNCHRONIZATION;
namespace ValreRex.ASLL
{
	public partial class TIME_SYNCHRONIZATION : ARObjectBase
	{
		/// <summary>
		/// A null value here means ToXml writes no TIME-SYNC-CLIENT element, and myv leaves it null
		/// when that child is absent.
		/// </summary>
		protected TIME_SYNC_CLIENT_CONFIGURATION m_TIME_SYNC_CLIENT;

		public TIME_SYNC_CLIENT_CONFIGURATION TIME_SYNC_CLIENT
		{
			get { return m_TIME_SYNC_CLIENT; }
			set { m_TIME_SYNC_CLIENT = value; }
		}

		protected TIME_SYNC_SERVER_CONFIGURATION m_TIME_SYNC_SERVER;

		public TIME_SYNC_SERVER_CONFIGURATION TIME_SYNC_SERVER
		{
			get { return m_TIME_SYNC_SERVER; }
			set { m_TIME_SYNC_SERVER = value; }
		}

		/// <summary>
		/// Writes the element through the internal writer, then adds a CR LF after the closing tag.
		/// </summary>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}
		internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Estimates output length from the tag and attribute lengths, counting 8 per attribute
			// character. For example, tag "X" with a 3-character S and no T gives
			// 5+1+5+24+5+0+20+12 = 72.
			int size = 5 + sTag.Length + 5 + ((m_S != null) ? ((m_S.Length * 8)) : (0)) + 5 + ((m_T != null) ? ((m_T.Length * 8)) : (0)) + 20 + 12;
			sbXml.__n25847212264bcb4a2fbc2383((uint)size);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// The xsi:type attribute is added only when the caller's expected type differs, so a
			// reader can tell which type the element actually holds.
			if (sType != "TIME-SYNCHRONIZATION")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"TIME-SYNCHRONIZATION\"");
			}
			if (m_S != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
				sbXml.__n3a49d911419a67196df561c9(m_S);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (m_T != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
				sbXml.__n3a49d911419a67196df561c9(m_T);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			// Children follow the start tag in the same client-then-server order that myv expects.
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			if (m_TIME_SYNC_CLIENT != null)
			{
				m_TIME_SYNC_CLIENT.ToXml(sbXml, "TIME-SYNC-CLIENT", "TIME-SYNC-CLIENT-CONFIGURATION");
			}
			if (m_TIME_SYNC_SERVER != null)
			{
				m_TIME_SYNC_SERVER.ToXml(sbXml, "TIME-SYNC-SERVER", "TIME-SYNC-SERVER-CONFIGURATION");
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
		public static TIME_SYNCHRONIZATION FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			// The scanner is disposed in the finally block, so it is released even when parsing
			// throws. The end-tag flag that myv returns is not needed here.
			global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "TIME-SYNCHRONIZATION", false);
			try
			{
				bool bDummy;
				return myv(s, out bDummy);
			}
			finally
			{
				s.Dispose();
			}
		}

		private static unsafe ushort ReadChar(byte* buffer, ulong index)
		{
			// The index counts 2-byte units, so ReadUInt32 covers two units and ReadInt64 covers
			// four, all starting at byte offset index*2.
			return *(ushort*)(buffer + index * 2ul);
		}

		private static unsafe uint ReadUInt32(byte* buffer, ulong index)
		{
			return *(uint*)(buffer + index * 2ul);
		}

		private static unsafe long ReadInt64(byte* buffer, ulong index)
		{
			return *(long*)(buffer + index * 2ul);
		}

		unsafe internal static TIME_SYNCHRONIZATION myv(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			// Parses one element whose start tag has already been entered. It fills S and T from
			// the attributes, then any child elements, and reports through bScanEndTag whether the
			// tag had content to scan.
			TIME_SYNCHRONIZATION o = new TIME_SYNCHRONIZATION();
			bool bSFound = false;
			bool bTFound = false;
			while (true)
			{
				s.__n5e747b5623309ecb8547ce49();
				s.__n25847212264bcb4a2fbc2383(2);
				s.__n24ab43d3dfc57203cd8291af = "S";
				// Compares the next two characters at the cursor against one fixed 32-bit value.
				// On a match the cursor moves past both characters.
				if (ReadUInt32((byte*)s.__nc02178d24f5ed778c06f45b1, s.__nfbf985a0b409cfd823ca7453) == 3997779u)
				{
					s.__nfbf985a0b409cfd823ca7453 += 2;
					if (bSFound)
					{
						// An attribute seen twice raises Err_00029, naming the attribute.
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Err_00029, "S", s.__nc56c8504fd170a4b9af90909);
					}
					o.m_S = s.__n895a7a184db74916e849a5ff();
					bSFound = true;
				}
				else
				{
					s.__n24ab43d3dfc57203cd8291af = "T";
					if (ReadUInt32((byte*)s.__nc02178d24f5ed778c06f45b1, s.__nfbf985a0b409cfd823ca7453) == 3997780u)
					{
						s.__nfbf985a0b409cfd823ca7453 += 2;
						if (bTFound)
						{
							throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Err_00029, "T", s.__nc56c8504fd170a4b9af90909);
						}
						o.m_T = s.__n895a7a184db74916e849a5ff();
						bTFound = true;
					}
					else
					{
						// The attribute loop ends at '>' or at "/>". Any other position is handed
						// to the scanner, and the loop tries again.
						if ((ReadChar((byte*)s.__nc02178d24f5ed778c06f45b1, s.__nfbf985a0b409cfd823ca7453) == '>') || ((ReadChar((byte*)s.__nc02178d24f5ed778c06f45b1, s.__nfbf985a0b409cfd823ca7453) == '/') && (ReadChar((byte*)s.__nc02178d24f5ed778c06f45b1, s.__nfbf985a0b409cfd823ca7453 + 1u) == '>')))
						{
							break;
						}
						s.__n81a45d805e05f83160c284ff();
					}
				}
			}
			s.__n24ab43d3dfc57203cd8291af = null;
			bScanEndTag = true;
			// With '>', the element has content and the cursor steps past it. Otherwise the "/>"
			// case is decided by the scanner call's result.
			if (ReadChar((byte*)s.__nc02178d24f5ed778c06f45b1, s.__nfbf985a0b409cfd823ca7453) == '>')
			{
				s.__nfbf985a0b409cfd823ca7453 += 1;
			}
			else
			{
				bScanEndTag = s.__nfe493f531edc16447b242354();
			}
			if (bScanEndTag)
			{
				s.__n5e747b5623309ecb8547ce49();
				// The depth counter is raised and the child's name stored at that depth while the
				// child is parsed, then lowered again afterwards.
				s.__n422bc3492ff34cb974613531 += 1;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] =
				"TIME-SYNC-CLIENT";
				s.__n25847212264bcb4a2fbc2383(18);
				// Subtracting each expected 8-byte value and OR-ing the differences gives zero
				// only if all four match. The character at offset 11 is what separates the client
				// test from the server test. A child that does not match is skipped and its field
				// stays null.
				if ((ReadChar((byte*)s.__nc02178d24f5ed778c06f45b1, s.__nfbf985a0b409cfd823ca7453) == '<') && (ReadChar((byte*)s.__nc02178d24f5ed778c06f45b1, s.__nfbf985a0b409cfd823ca7453 + 11u) == 'C') && (((ReadInt64((byte*)s.__nc02178d24f5ed778c06f45b1, s.__nfbf985a0b409cfd823ca7453 + 1u) - 19422104110301268L) | (ReadInt64((byte*)s.__nc02178d24f5ed778c06f45b1, s.__nfbf985a0b409cfd823ca7453 + 5u) - 21955430440960045L) | (ReadInt64((byte*)s.__nc02178d24f5ed778c06f45b1, s.__nfbf985a0b409cfd823ca7453 + 9u) - 21392385995767875L) | (ReadInt64((byte*)s.__nc02178d24f5ed778c06f45b1, s.__nfbf985a0b409cfd823ca7453 + 13u) - 23644233055666249L)) == 0L) && (s.__nc8d19c0233e2ff22d8e08c18(17u)))
				{
					s.__nfbf985a0b409cfd823ca7453 += 17;
					bool bEndTagIsDefault;
					o.m_TIME_SYNC_CLIENT = TIME_SYNC_CLIENT_CONFIGURATION.myg(s, out bEndTagIsDefault);
					// When the child reports its end tag as default, the closing tag is checked
					// here. It is compared with the same four 8-byte values, shifted one unit
					// later to allow for the longer prefix, and a mismatch is passed to the
					// scanner with the tag name.
					if (bEndTagIsDefault)
					{
						s.__n25847212264bcb4a2fbc2383(19);
						if (((long)(ReadUInt32((byte*)s.__nc02178d24f5ed778c06f45b1, s.__nfbf985a0b409cfd823ca7453) - 3080252u) | (ReadInt64((byte*)s.__nc02178d24f5ed778c06f45b1, s.__nfbf985a0b409cfd823ca7453 + 2u) - 19422104110301268L) | (ReadInt64((byte*)s.__nc02178d24f5ed778c06f45b1, s.__nfbf985a0b409cfd823ca7453 + 6u) - 21955430440960045L) | (ReadInt64((byte*)s.__nc02178d24f5ed778c06f45b1, s.__nfbf985a0b409cfd823ca7453 + 10u) - 21392385995767875L) | (ReadInt64((byte*)s.__nc02178d24f5ed778c06f45b1, s.__nfbf985a0b409cfd823ca7453 + 14u) - 23644233055666249L)) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("TIME-SYNC-CLIENT");
						}
						s.__nfbf985a0b409cfd823ca7453 += 18;
						// After the 18-unit closing name, a '>' is consumed directly; anything
						// else goes to the scanner.
						if (ReadChar((byte*)s.__nc02178d24f5ed778c06f45b1, s.__nfbf985a0b409cfd823ca7453) == '>')
						{
							s.__nfbf985a0b409cfd823ca7453 += 1;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				s.__n422bc3492ff34cb974613531 -= 1;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531 += 1;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] =
				"TIME-SYNC-SERVER";
				s.__n25847212264bcb4a2fbc2383(18);
				if ((ReadChar((byte*)s.__nc02178d24f5ed778c06f45b1, s.__nfbf985a0b409cfd823ca7453) == '<') && (ReadChar((byte*)s.__nc02178d24f5ed778c06f45b1, s.__nfbf985a0b409cfd823ca7453 + 11u) == 'S') && (((ReadInt64((byte*)s.__nc02178d24f5ed778c06f45b1, s.__nfbf985a0b409cfd823ca7453 + 1u) - 19422104110301268L) | (ReadInt64((byte*)s.__nc02178d24f5ed778c06f45b1, s.__nfbf985a0b409cfd823ca7453 + 5u) - 21955430440960045L) | (ReadInt64((byte*)s.__nc02178d24f5ed778c06f45b1, s.__nfbf985a0b409cfd823ca7453 + 9u) - 19422129878270019L) | (ReadInt64((byte*)s.__nc02178d24f5ed778c06f45b1, s.__nfbf985a0b409cfd823ca7453 + 13u) - 23081244448653394L)) == 0L) && (s.__nc8d19c0233e2ff22d8e08c18(17u)))
				{
					s.__nfbf985a0b409cfd823ca7453 += 17;
					bool bEndTagIsDefault;
					o.m_TIME_SYNC_SERVER = TIME_SYNC_SERVER_CONFIGURATION.myu(s, out bEndTagIsDefault);
					if (bEndTagIsDefault)
					{
						s.__n25847212264bcb4a2fbc2383(19);
						if (((long)(ReadUInt32((byte*)s.__nc02178d24f5ed778c06f45b1, s.__nfbf985a0b409cfd823ca7453) - 3080252u) | (ReadInt64((byte*)s.__nc02178d24f5ed778c06f45b1, s.__nfbf985a0b409cfd823ca7453 + 2u) - 19422104110301268L) | (ReadInt64((byte*)s.__nc02178d24f5ed778c06f45b1, s.__nfbf985a0b409cfd823ca7453 + 6u) - 21955430440960045L) | (ReadInt64((byte*)s.__nc02178d24f5ed778c06f45b1, s.__nfbf985a0b409cfd823ca7453 + 10u) - 19422129878270019L) | (ReadInt64((byte*)s.__nc02178d24f5ed778c06f45b1, s.__nfbf985a0b409cfd823ca7453 + 14u) - 23081244448653394L)) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("TIME-SYNC-SERVER");
						}
						s.__nfbf985a0b409cfd823ca7453 += 18;
						if (ReadChar((byte*)s.__nc02178d24f5ed778c06f45b1, s.__nfbf985a0b409cfd823ca7453) == '>')
						{
							s.__nfbf985a0b409cfd823ca7453 += 1;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				s.__n422bc3492ff34cb974613531 -= 1;
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				// A "/>" element has no children, so both configurations remain null.
				s.__n5e747b5623309ecb8547ce49();
			}
			return o;
		}
	}
}
