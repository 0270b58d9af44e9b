/*
 * Buffers XML text as UTF-16 code units in a block taken from the process heap, then encodes it as
 * Latin-1, UTF-8 or UTF-16 into a managed byte array and writes that to a Stream. The Stream is
 * either supplied by the caller or a FileStream over a file opened with CreateFileW. The factory
 * methods build the writer and emit the XML declaration for the chosen encoding. The Append
 * methods check room and flush when needed, while the raw Write methods do not, so callers must
 * reserve room first with EnsureCapacity. Dispose flushes, then releases the stream, the file
 * handle and the heap block.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Security;
using Microsoft.Win32.SafeHandles;
using System.ComponentModel;
using Native;

namespace ValreRex.Xml.Helper
{
/// <summary>
/// Chooses both the declaration written by WriteXmlHeader and the byte conversion in Flush_;
/// Unknown is encoded like Utf8 but declared with no encoding attribute.
/// </summary>
public enum Encoding
{
	Unknown,
	Latin1,
	Utf8,
	Unicode,
	UnicodeBE
}

public class XmlStreamWriter : IDisposable
{
	/// <summary>
	/// BufferStart to BufferEnd spans BufferSize code units; WritePos is the next free slot and
	/// stays between them.
	/// </summary>
	internal unsafe ushort * BufferStart;
	internal unsafe ushort * WritePos;
	internal unsafe ushort * BufferEnd;
	/// <summary>
	/// Counted in UTF-16 code units: the heap block is twice this many bytes, and ByteBuffer is
	/// this many bytes.
	/// </summary>
	internal uint BufferSize;
	internal string FilePath;
	internal SafeFileHandle FileHandle;
	internal Stream OutputStream;
	internal byte[] ByteBuffer;
	internal Encoding TextEncoding;

	public static XmlStreamWriter CreateXmlWriter(string sPathName, Encoding encoding)
	{
		// 131072 code units give a 262144-byte heap block and a 131072-byte ByteBuffer.
		var w = new XmlStreamWriter(sPathName, 131072, encoding);
		w.WriteXmlHeader();
		return w;
	}

	public static XmlStreamWriter CreateXmlWriter(Stream stream, Encoding encoding)
	{
		var w = new XmlStreamWriter(stream, 131072, encoding);
		w.WriteXmlHeader();
		return w;
	}

	private void WriteXmlHeader()
	{
		if (TextEncoding == Encoding.Latin1) {
			WriteLine("<?xml version=\"1.0\" encoding=\"ISO-8859-1\"?>");
		}
		else if (TextEncoding == Encoding.Utf8) {
			WriteLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
		}
		else if (TextEncoding == Encoding.Unicode) {
			// The byte order mark is stored as one code unit and leaves Flush_ unswapped, so it
			// comes out as the platform's order; UnicodeBE gets no mark.
			Append('\xfeff');
			WriteLine("<?xml version=\"1.0\" encoding=\"ISO-10646-UCS-2\"?>");
		}
		else if (TextEncoding == Encoding.UnicodeBE) {
			WriteLine("<?xml version=\"1.0\" encoding=\"UTF-16BE\"?>");
		}
		else {
			WriteLine("<?xml version=\"1.0\"?>");
		}
	}

	/// <summary>
	/// Non-zero only while the writer owns the block; both release paths zero it so HeapFree is
	/// called once.
	/// </summary>
	internal IntPtr HeapBlock = IntPtr.Zero;

	/// <summary>
	/// Lowercase digits used by WriteEscaped for the &amp;#x references it writes in Latin1 mode.
	/// </summary>
	readonly char[] HexDigits = new char[] {
		'0', '1', '2', '3', '4', '5', '6', '7', '8', '9',
		'a', 'b', 'c', 'd', 'e', 'f'
	};

	/// <summary>
	/// HeapAlloc with flags 0 returns uninitialised memory, and a zero result means the allocation
	/// failed.
	/// </summary>
	unsafe private XmlStreamWriter(uint dwBufferSize, Encoding encoding)
	{
		BufferSize = dwBufferSize;
		TextEncoding = encoding;
		HeapBlock = FileNativeMethods.HeapAlloc(FileNativeMethods.GetProcessHeap(), 0, dwBufferSize * 2);
		if (HeapBlock == System.IntPtr.Zero) {
			throw new OutOfMemoryException();
		}

		BufferStart = (ushort *)HeapBlock.ToPointer();
		WritePos = BufferStart;
		BufferEnd = (ushort *)((byte *)BufferStart + dwBufferSize * 2);
	}

	private XmlStreamWriter(Stream stream, uint dwBufferSize, Encoding encoding)
	: this(dwBufferSize, encoding)
	{
		OutputStream = stream;
		ByteBuffer = new byte[BufferSize];
	}
	unsafe private XmlStreamWriter(string sPathName, uint dwBufferSize, Encoding encoding)
	: this(dwBufferSize, encoding)
	{
		FilePath = sPathName;
		// CreateAlways creates the file or truncates an existing one; ShareRead lets other readers
		// open it while it is written.
		IntPtr handle = FileNativeMethods.CreateFile(FilePath, FileNativeMethods.GenericWrite, FileNativeMethods.ShareRead,
			IntPtr.Zero, FileNativeMethods.CreateAlways, 0, IntPtr.Zero);
		FileHandle = new SafeFileHandle(handle, true);
		// The error code is read before any other call can overwrite it. The heap block is freed
		// here because Dispose will not run for an object whose constructor throws, and
		// SuppressFinalize keeps the finalizer from flushing through the cleared pointers and a
		// null stream.
		if (FileHandle.IsInvalid) {
			int errorCode = Marshal.GetLastWin32Error();
			FileNativeMethods.HeapFree(FileNativeMethods.GetProcessHeap(), 0, HeapBlock);
			HeapBlock = IntPtr.Zero;
			BufferStart = null;
			WritePos = null;
			GC.SuppressFinalize(this);
			throw new Win32Exception(errorCode, "Error creating file: " + FilePath);
		}

		OutputStream = new FileStream(FileHandle, FileAccess.Write);
		ByteBuffer = new byte[BufferSize];
	}
	/// <summary>
	/// Dispose(false) still flushes buffered text and frees the heap block, but leaves the stream
	/// and handle to their own finalizers.
	/// </summary>
	~XmlStreamWriter()
	{
		Dispose(false);
	}

	/// <summary>
	/// Encodes and writes the buffered text; the underlying Stream is not flushed by this call.
	/// </summary>
	public void Flush()
	{
		Flush_();
	}

	bool _bDisposed = false;
	/// <summary>
	/// The flag is set before flushing so a second call does nothing; the finally block releases
	/// the stream and heap block even when Flush_ throws on a character it cannot encode.
	/// </summary>
	unsafe private void Dispose(bool bDisposing)
	{
		if (!_bDisposed) {
			_bDisposed = true;
			try {
				Flush_();
			}
			finally {
				if (bDisposing) {
					OutputStream.Dispose();
					if (FileHandle != null) {
						FileHandle.Dispose();
					}
				}

				if (HeapBlock != System.IntPtr.Zero) {
					FileNativeMethods.HeapFree(FileNativeMethods.GetProcessHeap(), 0, HeapBlock);
					HeapBlock = IntPtr.Zero;
					BufferStart = null;
					WritePos = null;
				}
			}
		}
		_bDisposed = true;
	}

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}

	/// <summary>
	/// Converts the units from BufferStart up to WritePos into ByteBuffer, writes them, and resets
	/// WritePos; an empty buffer writes zero bytes.
	/// </summary>
	unsafe private void Flush_()
	{
		// The loop reads four units at a time, so up to three slots past WritePos are zeroed to
		// keep the padding harmless.
		if (TextEncoding == Encoding.Latin1) {
			fixed (byte* bp = ByteBuffer) {
				var pz = WritePos;
				if (pz < BufferEnd)
					* pz = 0;
				pz++;
				if (pz < BufferEnd)
					* pz = 0;
				pz++;
				if (pz < BufferEnd)
					* pz = 0;

				var dp = bp;
				// Each uint holds two units, and the mask checks that both high bytes are zero,
				// meaning every unit is below 0x100; "AB" is 0x00420041 and yields bytes 0x41,
				// 0x42. Only WritePos minus BufferStart bytes are written.
				for (var sp = BufferStart; sp < WritePos; sp += 4) {
					var d = *(uint *)sp;
					if ((d & 0xff00ff00) != 0)
						throw new XmlScanException(Error.InternalErrorLatin1Encoding);
					*dp = (byte)d;
					*(dp + 1) = (byte)(d >> 16);

					d = *(uint *)(sp + 2);
					if ((d & 0xff00ff00) != 0)
						throw new XmlScanException(Error.InternalErrorLatin1Encoding);
					*(dp + 2) = (byte)d;
					*(dp + 3) = (byte)(d >> 16);

					dp += 4;
				}

				OutputStream.Write(ByteBuffer, 0, (int)(WritePos - BufferStart));
			}
		}
		else if (TextEncoding == Encoding.Utf8 || TextEncoding == Encoding.Unknown) {
			fixed (byte* bp = ByteBuffer) {
				int nChars = (int)(WritePos - BufferStart);
				int nCondensed = Math.Min(nChars, (int)(BufferSize / 4));

				var p = BufferStart;
				while (nCondensed > 0) {
					var dp = bp;

					for (var i = 0; i < nCondensed; i++) {
						var c = *p;
						if (c < 0x80) {
							*dp = (byte)c;
							dp++;
						}
						else if (c < 0x800) {
							*dp = (byte)(0xc0 | c >> 6);
							*(dp + 1) = (byte)(0x80 | (c & 0x3f));
							dp += 2;
						}
						else if ((c & 0xfc00) == Utf16Constants.HighSurrogateStart) {
							// A high surrogate ending a chunk is an error only in the final chunk;
							// otherwise the chunk shrinks by one and, since p is not advanced,
							// that surrogate opens the next chunk.
							if (++i == nCondensed) {
								if (nChars == nCondensed)
									// scan error in case of incomplete surrogate pair
									throw new XmlScanException(Error.InvalidUtf8Character);
								else {
									nCondensed--;
									break;
								}
							}
							p++;
							var surrogate = *p;
							if ((surrogate & 0xfc00) != Utf16Constants.LowSurrogateStart) {
								// scan error in case of invalid surrogate pair
								throw new XmlScanException(Error.InvalidUtf8Character);
							}

							// D83D DE00 gives 0x3D<<10 | 0x200 = 0xF600, plus 0x10000 = 0x1F600,
							// encoded as F0 9F 98 80.
							var code = ((c & 0x03ff) << 10 | surrogate & 0x03ff) + Utf16Constants.SupplementaryOffset;
							*dp = (byte)(0xf0 | code >> 18);
							*(dp + 1) = (byte)(0x80 | ((code >> 12) & 0x3f));
							*(dp + 2) = (byte)(0x80 | ((code >> 6) & 0x3f));
							*(dp + 3) = (byte)(0x80 | (code & 0x3f));
							dp += 4;
						}
						else if ((c & 0xfc00) == Utf16Constants.LowSurrogateStart) {
							// scan error in case of a low surrogate WITHOUT preceding high surrogate
							throw new XmlScanException(Error.InvalidUtf8Character);
						}
						else {
							*dp = (byte)(0xe0 | c >> 12);
							*(dp + 1) = (byte)(0x80 | ((c >> 6) & 0x3f));
							*(dp + 2) = (byte)(0x80 | (c & 0x3f));
							dp += 3;
						}

						p++;
					}

					OutputStream.Write(ByteBuffer, 0, (int)(dp - bp));
					nChars -= nCondensed;
					// Repeats until every buffered unit is written; a chunk cut short above leaves
					// its last unit in the count.
					nCondensed = Math.Min(nChars, (int)(BufferSize / 4));
				}
			}
		}
		else if (TextEncoding == Encoding.Unicode || TextEncoding == Encoding.UnicodeBE) {
			fixed (byte* bp = ByteBuffer) {
				int nChars = (int)(WritePos - BufferStart);

				var dp = (ushort *)bp;
				var p = BufferStart;

				int n = Math.Min(nChars, (int)(BufferSize / 2));
				for (var i = 0; i < n; i++) {
					*dp = TextEncoding == Encoding.UnicodeBE ? (ushort)(*p << 8 | *p >> 8) : *p;
					dp++;
					p++;
				}

				OutputStream.Write(ByteBuffer, 0, n * 2);
				nChars -= n;
				if (nChars > 0) {
					dp = (ushort *)bp;
					for (var i = 0; i < nChars; i++) {
						*dp = TextEncoding == Encoding.UnicodeBE ? (ushort)(*p << 8 | *p >> 8) : *p;
						dp++;
						p++;
					}
					OutputStream.Write(ByteBuffer, 0, (nChars * 2));
				}
			}
		}

		WritePos = BufferStart;
	}

	/// <summary>
	/// Flushes unless dwChars plus a 1024-unit margin are free; callers of the unchecked Write
	/// methods use this to reserve room first.
	/// </summary>
	unsafe internal void EnsureCapacity(uint dwChars)
	{
		if ((uint)(BufferEnd - WritePos) < dwChars + 1024) {
			Flush_();
		}
	}
	/// <summary>
	/// No room check here or in the other Write overloads: the caller must already have reserved
	/// enough slots.
	/// </summary>
	unsafe internal void Write(char c)
	{
		*WritePos = c;
		WritePos++;
	}
	unsafe internal void Write(char c1, char c2)
	{
		var p = WritePos;
		*p = c1;
		p[1] = c2;
		p += 2;
		WritePos = p;
	}
	unsafe internal void Write(char c1, char c2, char c3)
	{
		var p = WritePos;
		*p = c1;
		p[1] = c2;
		p[2] = c3;
		p += 3;
		WritePos = p;
	}
	unsafe internal void Write(char c1, char c2, char c3, char c4)
	{
		var p = WritePos;
		*p = c1;
		p[1] = c2;
		p[2] = c3;
		p[3] = c4;
		p += 4;
		WritePos = p;
	}
	unsafe internal void Write(string s)
	{
		var dwLen = (uint)s.Length;
		fixed (char* ps = s) {
			var p = WritePos;
			for (var i = 0u; i < dwLen; i++) {
				*p = *(ushort *)((byte *)ps + (i * 2));
				p++;
			}

			WritePos = p;
		}
	}

	/// <summary>
	/// Returns up to nMax units from nStart, giving one back when the chunk would end on a high
	/// surrogate and text follows, so a pair is not split; with nMax 4 and a high surrogate at
	/// index 3, it returns 3. The n &gt; 1 guard keeps each step advancing.
	/// </summary>
	private static int ChunkLength(string s, int nStart, int nMax)
	{
		int n = Math.Min(nMax, s.Length - nStart);
		if (n > 1 && nStart + n < s.Length && char.IsHighSurrogate(s[nStart + n - 1]))
			n--;
		return n;
	}

	/// <summary>
	/// Writes the closing tag of name s; names too long for the buffer go through Append, which
	/// splits them.
	/// </summary>
	unsafe internal void WriteEndTag(string s)
	{
		var dwLen = (uint)s.Length;
		if (dwLen + 3 > BufferSize) {
			Append('<');
			Append('/');
			Append(s);
			Append('>');
			return;
		}
		// Reserves the two-unit opening, the name and the closing '>' before the unchecked copy.
		EnsureCapacity(5 + dwLen);

		fixed (char* ps = s) {
			var p = WritePos;
			*p = '<';
			p++;
			*p = '/';
			p++;
			for (var i = 0u; i < dwLen; i++) {
				*p = *(ushort *)((byte *)ps + (i * 2));
				p++;
			}
			*p = '>';
			p++;
			WritePos = p;
		}
	}

	/// <summary>
	/// Flushes only when the buffer is completely full, so any free slot takes the character.
	/// </summary>
	unsafe internal XmlStreamWriter Append(char c)
	{
		if (BufferEnd == WritePos) {
			Flush_();
		}
		*WritePos = c;
		WritePos++;
		return this;
	}
	internal XmlStreamWriter Append(params char[] ac)
	{
		foreach (var c in ac)
			Append(c);
		return this;
	}
	/// <summary>
	/// Strings longer than BufferSize-1 are split with ChunkLength and appended piece by piece.
	/// </summary>
	unsafe internal XmlStreamWriter Append(string s)
	{
		int nLen = s.Length;
		int nMax = (int)BufferSize - 1;
		if (nLen > nMax) {
			for (int i = 0; i < nLen; ) {
				int n = ChunkLength(s, i, nMax);
				Append(s.Substring(i, n));
				i += n;
			}
			return this;
		}
		// One slot beyond nLen is kept free because the tail copy moves units in pairs.
		if ((int)((BufferEnd - WritePos) - 1) < nLen) {
			Flush_();
		}

		fixed (char* ps = s) {
			var dp = WritePos;
			var sp = (ushort *)ps;

			const int copyUnitChars = 8;
			while (nLen >= copyUnitChars) {
				*(uint *)dp = *(uint *)sp;
				*(uint *)(dp + 2) = *(uint *)(sp + 2);
				*(uint *)(dp + 4) = *(uint *)(sp + 4);
				*(uint *)(dp + 6) = *(uint *)(sp + 6);
				dp += copyUnitChars;
				sp += copyUnitChars;
				nLen -= copyUnitChars;
			}

			// Odd tails are rounded up to a pair: for nLen 3, four units are copied but dp moves
			// only three, so the stray unit is overwritten by the next write.
			if (nLen >= 1) {
				*(uint *)dp = *(uint *)sp;
				if (nLen >= 3) {
					*(uint *)(dp + 2) = *(uint *)(sp + 2);
					if (nLen >= 5) {
						*(uint *)(dp + 4) = *(uint *)(sp + 4);
						if (nLen >= 7) {
							*(uint *)(dp + 6) = *(uint *)(sp + 6);
						}
					}
				}
			}

			dp += nLen;
			WritePos = dp;
		}
		return this;
	}

	internal void WriteReserved(string s)
	{
		Append(s);
	}

	/// <summary>
	/// Ends the line with CR LF; a string too long for the buffer is appended in chunks, and the
	/// recursive call with an empty string writes just the CR LF.
	/// </summary>
	unsafe internal void WriteLine(string s)
	{
		var dwLen = (uint)s.Length;
		if (dwLen + 2 > BufferSize) {
			Append(s);
			WriteLine(string.Empty);
			return;
		}
		if ((uint)(BufferEnd - WritePos) < dwLen + 2) {
			Flush_();
		}

		fixed (char* ps = s) {
			var p = WritePos;
			for (var i = 0u; i < dwLen; i++) {
				*p = *(ushort *)((byte *)ps + (i * 2));
				p++;
			}

			*p = 13;
			p[1] = 10;
			p += 2;
			WritePos = p;
		}
	}

	/// <summary>
	/// A character can expand to at most eight units (a Latin1 &amp;#x reference), so chunks are
	/// limited to (BufferSize-1)/8 and the flush check reserves nLen*8.
	/// </summary>
	unsafe internal void WriteEscaped(string s)
	{
		int nLen = s.Length;
		int nMax = ((int)BufferSize - 1) / 8;
		if (nLen > nMax) {
			for (int i = 0; i < nLen; ) {
				int n = ChunkLength(s, i, nMax);
				WriteEscaped(s.Substring(i, n));
				i += n;
			}
			return;
		}
		if ((int)((BufferEnd - WritePos) - 1) < nLen * 8) {
			Flush_();
		}

		fixed (char* ps = s) {
			var p = WritePos;
			var sp = ps;
			while (nLen > 0) {
				char c = *sp;
				if (c == '<') {
					*p = '&';
					p[1] = 'l';
					p[2] = 't';
					p[3] = ';';
					p += 4;
				}
				else if (c == '>') {
					*p = '&';
					p[1] = 'g';
					p[2] = 't';
					p[3] = ';';
					p += 4;
				}
				else if (c == '"') {
					*p = '&';
					p[1] = 'q';
					p[2] = 'u';
					p[3] = 'o';
					p[4] = 't';
					p[5] = ';';
					p += 6;
				}
				else if (c == '\'') {
					*p = '&';
					p[1] = 'a';
					p[2] = 'p';
					p[3] = 'o';
					p[4] = 's';
					p[5] = ';';
					p += 6;
				}
				else if (c == '&') {
					*p = '&';
					p[1] = 'a';
					p[2] = 'm';
					p[3] = 'p';
					p[4] = ';';
					p += 5;
				}
				// Latin1 : writes character reference for characters from 0x100 on
				else if (c >= 0x100 && TextEncoding == Encoding.Latin1) {
					*p = '&';
					p[1] = '#';
					p[2] = 'x';
					p[3] = HexDigits[c >> 12];
					p[4] = HexDigits[(c >> 8) & 0x0f];
					p[5] = HexDigits[(c >> 4) & 0x0f];
					p[6] = HexDigits[c & 0x0f];
					p[7] = ';';
					p += 8;
				}
				else {
					*p = c;
					p++;
				}

				sp++;
				nLen--;
			}
			WritePos = p;
		}
	}
	internal void WriteEscaped(XString s)
	{
		WriteEscaped(s.Text);
	}
	/// <summary>
	/// Digits are produced least significant first, then copied out reversed: -305 is stored as
	/// '5','0','3','-' and written as "-305". Twelve slots cover ten digits and a sign.
	/// </summary>
	unsafe internal void Write(int nVal)
	{
		if (nVal == 0) {
			*WritePos = '0';
			WritePos++;
			return;
		}

		bool bMinus = false;
		if (nVal < 0) {
			nVal = -nVal;
			bMinus = true;
		}

		uint dw = (uint)nVal;
		char* sDigits = stackalloc char[12];

		int i = 0;
		while (dw >= 10) {
			var j = dw / 10;
			sDigits[i] = (char)(dw - j * 10 + '0');
			dw = j;
			i++;
		}
		sDigits[i] = (char)(dw + '0');
		i++;
		if (bMinus) {
			sDigits[i] = '-';
			i++;
		}

		var p = WritePos;
		while (i > 0) {
			i--;
			*p = sDigits[i];
			p++;
		}

		WritePos = p;
	}
	unsafe internal void Write(uint dwVal)
	{
		if (dwVal == 0) {
			*WritePos = '0';
			WritePos++;
			return;
		}

		char* sDigits = stackalloc char[12];

		int i = 0;
		while (dwVal >= 10) {
			var j = dwVal / 10;
			sDigits[i] = (char)(dwVal - j * 10 + '0');
			dwVal = j;
			i++;
		}
		sDigits[i] = (char)(dwVal + '0');
		i++;

		var p = WritePos;
		while (i > 0) {
			i--;
			*p = sDigits[i];
			p++;
		}

		WritePos = p;
	}
	/// <summary>
	/// Values outside the int range are formatted by ToString and copied without a room check.
	/// </summary>
	internal void Write(long lVal)
	{
		if (lVal >= Int32.MinValue && lVal <= Int32.MaxValue)
			Write((int)lVal);
		else
			Write(lVal.ToString());
	}
	internal void Write(ulong ulVal)
	{
		if (ulVal <= UInt32.MaxValue)
			Write((uint)ulVal);
		else
			Write(ulVal.ToString());
	}

	internal void WriteBinary(byte[] abyData)
	{
	}

	internal void WriteBytes(byte[] abyData)
	{
	}

	/// <summary>
	/// Reserves 12 units for up to ten digits and a sign before the unchecked Write.
	/// </summary>
	internal XmlStreamWriter Append(int nVal)
	{
		EnsureCapacity(12);
		Write(nVal);
		return this;
	}
	internal XmlStreamWriter Append(uint dwVal)
	{
		EnsureCapacity(12);
		Write(dwVal);
		return this;
	}
	/// <summary>
	/// Twenty-four units cover the up to twenty characters of a long or ulong.
	/// </summary>
	internal XmlStreamWriter Append(long lVal)
	{
		EnsureCapacity(24);
		Write(lVal);
		return this;
	}

	internal XmlStreamWriter Append(ulong ulVal)
	{
		EnsureCapacity(24);
		Write(ulVal);
		return this;
	}
}
} // namespace ValreRex.Xml.Helper
namespace ValreRex.Xml.Helper
{
/// <summary>
/// Codes carried by XmlScanException; the writer above raises InternalErrorLatin1Encoding and
/// InvalidUtf8Character.
/// </summary>
public enum Error
{
	InvalidInputFile = 0,
	BomEncodingMismatch,
	UnsupportedCharacterEncoding,
	UnsupportedUtf8Character,
	InvalidUtf8Character,
	InternalErrorLatin1Encoding,
	EndTagMismatch,
	InvalidEnumValueString,
	MissingAttributeInClass,
	ElementNotOptional,
	EqualOpExpected,
	HochkommaExpected,
	TypeNotFound,
	InvalidCommentEnd,
	UnexpectedEndOfFile,
	InvalidETagFormat,
	InvalidStartTagFormat,
	InvalidHexCharRef,
	HexExpected,
	InvalidDecimalCharRef,
	DecimalExpected,
	UnsupportedReference,
	InvalidReference,
	InvalidBoolean,
	InvalidCommentStart,
	ElementUnexpected,
	Overflow,
	ChoiceMemberAlreadyAssigned,
	ChoiceNotOptionalInClass,
	AttributeAlreadyDefined,
	PatternViolation,
	HexLenWrong,
	InvalidHexChar,
	InvalidValue,
}
} // namespace ValreRex.Xml.Helper

namespace Abstractions
{
internal interface IValidatable
{
bool IsValid();
}
} // namespace Abstractions
namespace Abstractions
{
internal interface IExecutable
{
void Execute();
}
} // namespace Abstractions
namespace Native
{
/// <summary>
/// kernel32 entry points used for the output file and the unmanaged buffer; SetLastError on the
/// file calls lets Marshal.GetLastWin32Error report why CreateFileW failed.
/// </summary>
internal static class FileNativeMethods
{
internal const uint ShareRead = 0x00000001;
internal const uint CreateAlways = 0x00000002;
internal const uint OpenExisting = 3;
internal const uint GenericRead = 0x80000000;
internal const uint GenericWrite = 0x40000000;
internal const uint ExtraAccessMask = 0x08000000;
[DllImport("kernel32.dll", EntryPoint = "CreateFileW", CharSet = CharSet.Unicode, SetLastError = true)]
[SuppressUnmanagedCodeSecurity]
internal static extern IntPtr CreateFile(string lpFileName, uint dwDesiredAccess, uint dwShareMode,
	IntPtr lpSecurityAttributes, uint dwCreationDisposition, uint dwFlagsAndAttributes, IntPtr hTemplateFile);
[DllImport("kernel32.dll", EntryPoint = "ReadFile", SetLastError = true)]
[SuppressUnmanagedCodeSecurity]
internal static extern int ReadFile(IntPtr hFile, IntPtr lpBuf, uint dwNumberOfBytesToRead,
	out uint dwNumberOfBytesRead, IntPtr pOverlapped);
[DllImport("kernel32.dll", EntryPoint = "WriteFile", SetLastError = true)]
[SuppressUnmanagedCodeSecurity]
internal static extern int WriteFile(IntPtr hFile, IntPtr lpBuf, uint dwNumberOfBytesToWrite,
	out uint dwNumberOfBytesWritten, IntPtr pOverlapped);
[DllImport("kernel32.dll", EntryPoint = "CloseHandle", SetLastError = true)]
[SuppressUnmanagedCodeSecurity]
internal static extern int CloseHandle(IntPtr hFile);
[DllImport("kernel32.dll", EntryPoint = "GetProcessHeap")]
[SuppressUnmanagedCodeSecurity]
internal static extern IntPtr GetProcessHeap();
[DllImport("kernel32.dll", EntryPoint = "HeapAlloc")]
[SuppressUnmanagedCodeSecurity]
internal static extern IntPtr HeapAlloc(IntPtr hHeap, uint dwFlags, uint dwSize);
[DllImport("kernel32.dll", EntryPoint = "HeapFree")]
[SuppressUnmanagedCodeSecurity]
internal static extern int HeapFree(IntPtr hHeap, uint dwFlags, IntPtr lpMem);
}
} // namespace Native
namespace Native
{
/// <summary>
/// Masking a unit with 0xfc00 maps the whole high range D800–DBFF to HighSurrogateStart and
/// DC00–DFFF to LowSurrogateStart.
/// </summary>
internal static class Utf16Constants
{
public const ushort HighSurrogateStart = 0xd800;
public const ushort LowSurrogateStart = 0xdc00;
public const int SupplementaryOffset = 0x10000;
}
} // namespace Native
