/*
 * Scans XML text forward from a file path, an in-memory string or a caller's stream. It decodes
 * the bytes into a native UTF-16 work buffer and offers cursor-style reads of tags, attributes,
 * element text and typed values. A constructor picks the encoding from the BOM, a zero-byte
 * pattern and the declared encoding in the first 200 chars, converts the first chunk through
 * Refill, skips the XML declaration, whitespace and comments, and consumes "<" plus the expected
 * root name. Every read advances the shared ReadPosition inside CharBuffer; EnsureChars and
 * _CheckAvailableChars call RefillWorkBuf when fewer chars remain than a method's lookahead. Text
 * and attribute values are gathered in the reusable _AchStrBuf, so each value must be copied or
 * converted before the next read, and Dispose releases the native buffer.
 */
using Microsoft.Win32;
using Microsoft.Win32.SafeHandles;
using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml;

namespace Native
{
    using ValreRex.Xml.Helper;

    /// <summary>
    /// Keeps all parsing state in fields: the cursor into CharBuffer, the line counter, the tag
    /// stack and the scratch string buffer. The native work buffer is released by Dispose or, if
    /// the scanner is never disposed, by the finalizer.
    /// </summary>
    unsafe class XmlStreamScanner : IDisposable
    {
        /// <summary>
        /// ByteBuffer has this size, and RefillWorkBuf limits each read so that unread chars plus
        /// newly decoded chars never exceed it. That works because no supported encoding yields
        /// more UTF-16 units than input bytes; a four-byte UTF-8 sequence gives two units.
        /// </summary>
        const int _CChunk = 0x10000;    // 64K reader chunk size
        /// <summary>
        /// Bounds the bytes handed to the decoder in ReadPreamble and the chars searched by
        /// GetEncoding; an encoding declaration must appear within this range to be seen.
        /// </summary>
        const int _CPreamble = 200;     // look at up to 200 preamble chars

        /// <summary>
        /// Holds _CChunk + 3 ushorts. The three extra slots receive zeros after each Refill, so
        /// lookahead of up to three chars past FilledLength reads zero rather than stale data.
        /// </summary>
        internal unsafe ushort* CharBuffer;     // working buffer with null padding after the filled chars
        /// <summary>
        /// Chars in [ReadPosition, FilledLength) are unread. RefillWorkBuf resets this to 0 after
        /// moving the unread tail to the front.
        /// </summary>
        internal uint ReadPosition;             // index of next char to read
        /// <summary>
        /// Counts the UTF-16 units currently decoded in CharBuffer. Refill sets it from its write
        /// pointer after converting.
        /// </summary>
        internal uint FilledLength;             // index of next empty slot
        /// <summary>
        /// Read by the exceptions thrown from ReadAttributeStringChars, ReadAttributeEnumIndex and
        /// ReadAttributeHexBytes. ReadXsiType sets it to "xsi:type" and clears it after a match.
        /// </summary>
        internal string LastAttributeName;      // used for context info during exceptions
        internal readonly string FileName;      // name of file, only used for better error context info
        /// <summary>
        /// Allocated with HeapAlloc in the private constructor. It is freed with HeapFree in
        /// Dispose, or in the path constructor's error branch.
        /// </summary>
        internal IntPtr BufferHandle;           // memory of the working buffer

        /// <summary>
        /// Set only by the path constructor and null for the string and stream constructors, which
        /// is why Dispose checks it before disposing.
        /// </summary>
        internal readonly SafeFileHandle FileHandle;// used to detect read errors
        /// <summary>
        /// The scanner never disposes this stream. For the path constructor it is a FileStream over
        /// FileHandle.
        /// </summary>
        internal readonly Stream Stream;        // open stream to read from
        /// <summary>
        /// Holds raw bytes for Refill. After a conversion its first LeftoverByteCount bytes hold
        /// the tail of a character split across reads, and RefillWorkBuf reads new bytes right
        /// after them.
        /// </summary>
        internal readonly Byte[] ByteBuffer;    // byte buffer for reading

        /// <summary>
        /// Starts at 1 and grows once per line break; a "\r\n" pair counts once.
        /// </summary>
        internal uint LineNumber = 1;           // current line no for error context info

        /// <summary>
        /// Holds 256 names. PushTag writes at TagDepth + 1, so nesting deeper than 256 makes the
        /// array access throw IndexOutOfRangeException.
        /// </summary>
        internal String[] TagStack = new String[0x100];  // stack of pending end tag

        /// <summary>
        /// -1 means empty. ReadEnumIndex reads TagStack[TagDepth] for its error context.
        /// </summary>
        internal int TagDepth = -1;             // top of start tag stack

        /// <summary>
        /// Set by Refill: 0 to 3 for UTF-8, 0 or 1 for UTF-16, always 0 for Latin1.
        /// </summary>
        internal Int32   LeftoverByteCount;     // bytes of an incomplete character kept for the next read
        /// <summary>
        /// A value of the scanner's own encoding enum (Latin1, Utf8, Unicode, UnicodeBE, Unknown),
        /// not System.Text.Encoding, which the code names in full where it means the .NET type.
        /// </summary>
        internal Encoding DetectedEncoding;
        /// <summary>
        /// Guards Dispose so the native buffer is freed at most once.
        /// </summary>
        bool _Disposed;

        /// <summary>
        /// Scratch buffer for text and attribute values. It starts at 1024 chars, doubles through
        /// CheckStringLength, and is overwritten by every value read.
        /// </summary>
        char[] _AchStrBuf = new char[1024];

        /// <summary>
        /// The native CreateFile opens the file, and the handle is wrapped so that disposing
        /// FileHandle closes it. The chained this() call has already allocated the work buffer
        /// before the open is tried.
        /// </summary>
        internal XmlStreamScanner(string sPathName, string sStartTag)
            : this()
        {
            FileName = sPathName;
            IntPtr hFile = FileNativeMethods.CreateFile(FileName, 0x80000000u, 1u, IntPtr.Zero, 3u, 0x08000000u, IntPtr.Zero);
            FileHandle = new SafeFileHandle(hFile, true);
            if( FileHandle.IsInvalid == true )
            {
                // The error code is read first, because the HeapFree call that follows can change
                // the thread's last Win32 error.
                int nErrorCode = Marshal.GetLastWin32Error();
                // The constructor is about to throw, so the native buffer from the private
                // constructor is released here and both pointers are cleared.
                FileNativeMethods.HeapFree(FileNativeMethods.GetProcessHeap(), 0, BufferHandle);
                BufferHandle = IntPtr.Zero;
                CharBuffer = null;
                throw new Win32Exception(nErrorCode, "Error opening file: " + FileName);
            }
            // The FileStream reads through the same handle; ReadPreamble then consumes the first
            // chunk from it.
            Stream = new FileStream(FileHandle, FileAccess.Read);
            ReadPreamble();
            ReadStartTag(sStartTag);
        }

        /// <summary>
        /// Takes XML that is already in a .NET string. The encoding comes from its declaration
        /// (Utf8 when there is none), and the string is re-encoded to bytes in that encoding and
        /// read back through a MemoryStream, so the same Refill decoding serves all inputs. The
        /// bool parameter gives this overload a signature apart from the (string, string) path
        /// constructor.
        /// </summary>
        internal XmlStreamScanner(String sXml, String sStartTag, bool overloadSwitch)
            : this()
        {
            DetectedEncoding = GetEncoding(sXml);

            // Encoding.GetBytes writes no byte order mark, so ReadPreamble's BOM detection is
            // bypassed and the encoding is already set.
            var chars = GetEncodingForString(DetectedEncoding).GetBytes(sXml);
            Stream = new MemoryStream(chars);
            // FilledLength, ReadPosition and LeftoverByteCount are all 0 here, so this reads up to
            // 65536 bytes from the start of the stream.
            RefillWorkBuf();  // m_IchFill = 0
            // Passes a leading "<?...?>" declaration plus whitespace and comments, so ReadStartTag
            // sees the root element's "<".
            SkipBOM();

            ReadStartTag(sStartTag);
        }

        /// <summary>
        /// Follows the same sequence as the path constructor but reads from the caller's stream.
        /// </summary>
        internal XmlStreamScanner(Stream stream, String startTag) : this()
        {
            Stream = stream;
            ReadPreamble();
            ReadStartTag(startTag);
        }

        // 64K chunks
        unsafe XmlStreamScanner()
        {
            // (_CChunk + 3) << 1 is 131078 bytes, room for 65539 ushorts: 65536 decoded units plus
            // the three zero slots that Refill writes after them.
            BufferHandle = FileNativeMethods.HeapAlloc(FileNativeMethods.GetProcessHeap(), 0, (_CChunk + 3) << 1);
            // HeapAlloc with flags 0 reports failure by returning zero, which is turned into
            // OutOfMemoryException.
            if(BufferHandle == IntPtr.Zero)
            {
                throw new OutOfMemoryException();
            }
            CharBuffer = (ushort*)BufferHandle.ToPointer();
            ReadPosition = 0;
            FilledLength = 0;
            // Same size as the char capacity, which is what lets RefillWorkBuf bound the decoded
            // chars by the bytes read.
            ByteBuffer = new Byte[_CChunk];
        }

        /// <summary>
        /// Maps the scanner's enum to a .NET encoding for the string constructor. Latin1 uses code
        /// page 28591, and Unknown, Utf8 and any other value fall back to UTF-8.
        /// </summary>
        static System.Text.Encoding GetEncodingForString(Encoding requestedEncoding)
        {
            switch(requestedEncoding)
            {
                case Encoding.Latin1:
                    return System.Text.Encoding.GetEncoding(28591);
                case Encoding.Unicode:
                    return System.Text.Encoding.Unicode;
                case Encoding.UnicodeBE:
                    return System.Text.Encoding.BigEndianUnicode;
                case Encoding.Unknown:
                case Encoding.Utf8:
                default:
                    return System.Text.Encoding.UTF8;
            }
        }

        // Processes passed in start tag. Throws exceptions if the format is invalid
        // or the tag does not match.
        unsafe void ReadStartTag(String sStartTag)
        {
            // The root name is pushed before matching, so it is TagStack[0] for the rest of the
            // scan.
            PushTag(sStartTag);
            // One char for "<" plus the name. Near the end of the input fewer chars may be
            // present; the zero padding then fails the comparisons below.
            EnsureChars(sStartTag.Length + 1);

            // The constructors have already skipped the declaration, whitespace and comments. Any
            // char other than '<' here is InvalidStartTagFormat.
            if( CharBuffer[ReadPosition] != '<' )
            {
                throw new XmlScanException(Error.InvalidStartTagFormat, LineNumber);
            }
            ReadPosition++;

            // Only the name is compared, and ReadPosition is left on the char after it so the
            // caller continues with attributes or the tag close. For "Root" and input "<Root
            // id='1'>", ReadPosition ends on the space.
            for(var i = 0; i < sStartTag.Length; i++)
            {
                if( CharBuffer[ReadPosition] != sStartTag[i] )
                {
                    throw new XmlScanException(Error.ElementNotOptional, LineNumber);
                }
                ReadPosition++;
            }
        }

        /// <summary>
        /// Runs only for a scanner that was never disposed. It frees the native buffer and leaves
        /// FileHandle to its own SafeHandle finalization.
        /// </summary>
        ~XmlStreamScanner()
        {
            Dispose(false);
        }

        /// <summary>
        /// A disposing call also closes FileHandle. The native heap buffer is freed in both paths
        /// because the GC does not track it.
        /// </summary>
        unsafe void Dispose(bool bDisposing)
        {
            if(!_Disposed)
            {
                if(bDisposing && FileHandle != null)
                {
                    FileHandle.Dispose();
                }
                FileNativeMethods.HeapFree(FileNativeMethods.GetProcessHeap(), 0, BufferHandle);
                BufferHandle = IntPtr.Zero;
                CharBuffer = null;
            }
            _Disposed = true;
        }

        public void Dispose()
        {
            Dispose(true);
            // The buffer is already freed, so the finalizer has nothing left to do.
            GC.SuppressFinalize(this);
        }

        // reads a new buffer from file and converts it to the required ushort later on
        unsafe void Refill(int nStart, int nBytes)
        {
            // Decodes ByteBuffer[nStart, nStart + nBytes) and appends the UTF-16 units at
            // CharBuffer[FilledLength], then updates FilledLength and LeftoverByteCount. Bytes of
            // a character cut off at the end of the range are copied to the front of ByteBuffer,
            // where the next RefillWorkBuf read appends to them.
            fixed(byte* pbByte = ByteBuffer)
            {
                var nEnd = nStart + nBytes;
                var pByte = pbByte + nStart;
                var pwChar = CharBuffer + FilledLength;
                // Each byte becomes the char with the same code point, one char per byte, so
                // nothing is ever left over.
                if(DetectedEncoding == Encoding.Latin1)    // ANSI
                {
                    for(var i = nStart; i < nEnd; i++)
                    {
                        *pwChar = *pByte;
                        pByte++;
                        pwChar++;
                    }
                    FilledLength += (uint)nBytes;
                    LeftoverByteCount = 0;
                }
                else if(DetectedEncoding == Encoding.Utf8)
                {
                    // The lead byte's top bits pick the sequence length: 0xxxxxxx is one byte,
                    // 110xxxxx two, 1110xxxx three and 11110xxx four.
                    LeftoverByteCount = 0;
                    for(var i = nStart; i < nEnd; i++)
                    {
                        byte bByte = *pByte;
                        if((bByte & 0x80) != 0)
                        {
                            if((bByte & 0x40) != 0)
                            {
                                if((bByte & 0x20) != 0)
                                {
                                    if((bByte & 0x10) != 0)
                                    {
                                        if((bByte & 0x08) != 0)
                                        {
                                            // A lead byte with five or more leading 1 bits is not
                                            // valid UTF-8.
                                            throw new XmlScanException(Error.InvalidUtf8Character, LineNumber);
                                        }
                                        else
                                        {
                                            // Fewer than four bytes remain. The 1 to 3 bytes
                                            // present are copied to ByteBuffer[0..] and decoding
                                            // stops; each path below reaches a break, because
                                            // LeftoverByteCount cannot exceed 3 here.
                                            if(i + 3 >= nEnd)
                                            {
                                                LeftoverByteCount = nEnd - i;
                                                *pbByte = *pByte;
                                                if(LeftoverByteCount > 1)
                                                {
                                                    pbByte[1] = pByte[1];
                                                }
                                                else
                                                {
                                                    break;
                                                }

                                                if(LeftoverByteCount > 2)
                                                {
                                                    pbByte[2] = pByte[2];
                                                }
                                                else
                                                {
                                                    break;
                                                }

                                                if(LeftoverByteCount > 3)
                                                {
                                                    pbByte[3] = pByte[3];
                                                }
                                                else
                                                {
                                                    break;
                                                }
                                            }
                                            else if((pByte[1] & 0xC0) != 0x80 || (pByte[2] & 0xC0) != 0x80 || (pByte[3] & 0xC0) != 0x80)
                                            {
                                                // Every trailing byte must have the form 10xxxxxx.
                                                throw new XmlScanException(Error.InvalidUtf8Character, LineNumber);
                                            }

                                            // Joins the lead's 3 bits with three 6-bit groups and
                                            // subtracts the supplementary offset. F0 9F 98 80, for
                                            // example, gives code point 0x1F600 before the
                                            // subtraction. The top ten bits of the result go into
                                            // the high surrogate and the low ten into the low
                                            // surrogate, so this case writes two chars.
                                            Int32 iTmp = (((bByte & 0x07) << 18) | ((pByte[1] & 0x3F) << 12) | ((pByte[2] & 0x3F) << 6) | (pByte[3] & 0x3F)) - Utf16Constants.SupplementaryOffset;
                                            *pwChar = (ushort)(Utf16Constants.HighSurrogateStart | (iTmp >> 10));
                                            pwChar++;
                                            *pwChar = (ushort)(Utf16Constants.LowSurrogateStart | (iTmp & 0x3ff));
                                            // The loop adds one more to i, making four bytes;
                                            // pwChar moves past the low surrogate at the end of
                                            // the loop body.
                                            i += 3;
                                            pByte += 4;
                                        }
                                    }
                                    else
                                    {
                                        // Fewer than three bytes remain, so the one or two bytes
                                        // present are saved at the front of ByteBuffer and
                                        // decoding stops.
                                        if(i + 2 >= nEnd)
                                        {
                                            LeftoverByteCount = nEnd - i;
                                            *pbByte = *pByte;
                                            if(LeftoverByteCount > 1)
                                            {
                                                pbByte[1] = pByte[1];
                                            }
                                            else
                                            {
                                                break;
                                            }

                                            if(LeftoverByteCount > 2)
                                            {
                                                pbByte[2] = pByte[2];
                                            }
                                            else
                                            {
                                                break;
                                            }
                                        }
                                        else if((pByte[1] & 0xC0) != 0x80 || (pByte[2] & 0xC0) != 0x80)
                                        {
                                            throw new XmlScanException(Error.InvalidUtf8Character, LineNumber);
                                        }

                                        *pwChar = (ushort)(((bByte & 0x0F) << 12) | ((pByte[1] & 0x3F) << 6) | (pByte[2] & 0x3F));
                                        // The char just written joins 4 + 6 + 6 bits; E2 82 AC
                                        // gives 0x20AC. With the loop's own increment, i and pByte
                                        // move three bytes on.
                                        i += 2;
                                        pByte += 3;
                                    }
                                }
                                else
                                {
                                    // A two-byte lead is the last byte in range, so it alone is
                                    // saved for the next read.
                                    if(i + 1 >= nEnd)
                                    {
                                        LeftoverByteCount = nEnd - i;
                                        *pbByte = *pByte;
                                        if(LeftoverByteCount > 1)
                                        {
                                            pbByte[1] = pByte[1];
                                        }
                                        else
                                        {
                                            break;
                                        }
                                    }
                                    else if((pByte[1] & 0xc0) != 0x80)
                                    {
                                        throw new XmlScanException(Error.InvalidUtf8Character, LineNumber);
                                    }
                                    *pwChar = (ushort)(((bByte & 0x1F) << 6) | (pByte[1] & 0x3F));
                                    // Joins 5 + 6 bits; C3 A9 gives 0xE9. i and pByte step past
                                    // the continuation byte.
                                    i++;
                                    pByte += 2;
                                }
                            }
                            else
                            {
                                // A continuation byte (10xxxxxx) where a lead byte is expected.
                                throw new XmlScanException(Error.InvalidUtf8Character, LineNumber);
                            }
                        }
                        else
                        {
                            *pwChar = bByte;
                            pByte++;
                        }
                        // Every branch that produced a char falls through to here; the four-byte
                        // branch has already advanced pwChar once for its first surrogate.
                        pwChar++;
                    }
                    // Taken from the write pointer, because the number of chars depends on the
                    // sequences decoded.
                    FilledLength = (uint)(pwChar - CharBuffer);
                }
                else if(DetectedEncoding == Encoding.Unicode)
                {
                    // Each whole byte pair is copied as one native ushort. Surrogate pairs pass
                    // through as two units without checks.
                    var i = nStart;
                    for(; i + 1 < nEnd; i += 2)
                    {
                        *pwChar = *(ushort*)pByte;
                        pwChar++;
                        pByte += 2;
                    }
                    FilledLength = (uint)(pwChar - CharBuffer);

                    // An odd final byte is kept at ByteBuffer[0] for the next read to complete.
                    if(i < nEnd)
                    {
                        *pbByte = *pByte;
                        LeftoverByteCount = 1;
                    }
                    else
                    {
                        LeftoverByteCount = 0;
                    }
                }
                else if(DetectedEncoding == Encoding.UnicodeBE) // big endian
                {
                    // The first byte is the high half, so 00 3C gives 0x003C, '<'.
                    var i = nStart;
                    for(; i + 1 < nEnd; i += 2)
                    {
                        *pwChar = (ushort)((*pByte << 8) + pByte[1]);
                        pwChar++;
                        pByte += 2;
                    }
                    FilledLength = (uint)(pwChar - CharBuffer);

                    if(i < nEnd)
                    {
                        *pbByte = *pByte;
                        LeftoverByteCount = 1;
                    }
                    else
                    {
                        LeftoverByteCount = 0;
                    }
                }
            }
            // Zeros at FilledLength through FilledLength + 2 give lookahead a stopping value.
            // SkipWhitespaceAndComments peeks three chars ahead, and SkipBOM ends its scan on a 0.
            CharBuffer[FilledLength] = 0; // these 3 chars are not read, so make sure nothing bad happens
            CharBuffer[FilledLength + 1] = 0;
            CharBuffer[FilledLength + 2] = 0;
        }

        /// <summary>
        /// Moves the unread chars [ReadPosition, FilledLength) to the front of CharBuffer. It then
        /// reads more bytes after any leftover bytes and decodes them behind the moved chars.
        /// </summary>
        unsafe void RefillWorkBuf()
        {
            var chRestCount = FilledLength - ReadPosition;
            // Copying forward one char at a time is correct even when the ranges overlap, because
            // the destination is always at or before the source.
            for(uint i = 0; i < chRestCount; i++)
            {
                CharBuffer[i] = CharBuffer[ReadPosition];
                ReadPosition++;
            }
            ReadPosition = 0;
            FilledLength = chRestCount;
            // With 100 unread chars and 1 leftover byte, at most 65536 - 1 - 100 = 65435 new bytes
            // are read. Moved chars plus decoded chars therefore stay within 65536.
            var nBytesToRead = ByteBuffer.Length - LeftoverByteCount - (int)FilledLength;
            // Stream.Read may return fewer bytes than asked, and 0 at end of stream; in that case
            // only the leftover bytes are handed to Refill.
            var nBytesRead = Stream.Read(ByteBuffer, LeftoverByteCount, nBytesToRead);
            var nBytes = LeftoverByteCount + nBytesRead;
            // Decoding starts at ByteBuffer[0] so that the saved leftover bytes are completed by
            // the first new bytes.
            Refill(0, nBytes);
        }

        /// <summary>
        /// Reads the first chunk, settles DetectedEncoding, decodes the chunk and leaves the cursor
        /// past the XML declaration.
        /// </summary>
        unsafe void ReadPreamble()
        {
            var nRead = Stream.Read(ByteBuffer, 0, ByteBuffer.Length);
            // Inputs shorter than 12 bytes are rejected as InvalidInputFile before any detection.
            if (nRead < 12)
            {
                throw new XmlScanException(Error.InvalidInputFile, LineNumber);
            }

            int iStart = 0;
            fixed (byte* pb = ByteBuffer)
            {
                // The first two bytes are read as a native char. On a little-endian host, FF FE
                // gives 0xFEFF (UTF-16LE BOM) and FE FF gives 0xFFFE (UTF-16BE BOM).
                char ch1 = *(char*)pb;
                if (ch1 == 0xFEFF)
                {
                    DetectedEncoding = Encoding.Unicode;
                  iStart = 2;
                }
                else if (ch1 == 0xFFFE)
                {
                    DetectedEncoding = Encoding.UnicodeBE;
                  iStart = 2;
                }
                else if (*pb != 0 && pb[1] == 0)
                {
                    // Without a BOM, a non-zero byte followed by a zero byte is taken as
                    // little-endian UTF-16; '<' encoded that way is 3C 00.
                    DetectedEncoding = Encoding.Unicode;
                    iStart = 0;
                }
                else if (*pb == 0 && pb[1] != 0)
                {
                    // A zero byte followed by a non-zero byte, such as 00 3C, is taken as
                    // big-endian UTF-16.
                    DetectedEncoding = Encoding.UnicodeBE;
                    iStart = 0;
                }
                else if (*pb == 0xEF && pb[1] == 0xBB && pb[2] == 0xBF)
                {
                    // EF BB BF is the UTF-8 BOM, which is skipped by starting at byte 3. When no
                    // test matches, DetectedEncoding keeps its prior value and iStart stays 0.
                    DetectedEncoding = Encoding.Utf8;
                    iStart = 3;
                }

                // This is a byte count passed to the decoding string constructor, so UTF-16 input
                // yields at most 100 chars here.
                int nCountToAnalyze = Math.Min(_CPreamble, nRead);
                string sBufBefore;
                // The first bytes are decoded with the guessed encoding only to find the
                // declaration. UTF-8 decoding also serves Latin1 files, because the declaration
                // itself uses ASCII letters.
                if (DetectedEncoding == Encoding.Unicode)
                {
                    sBufBefore = new string((sbyte*)pb, iStart, nCountToAnalyze, System.Text.Encoding.Unicode);
                }
                else if (DetectedEncoding == Encoding.UnicodeBE)
                {
                    sBufBefore = new string((sbyte*)pb, iStart, nCountToAnalyze, System.Text.Encoding.BigEndianUnicode);
                }
                else
                {
                    sBufBefore = new string((sbyte*)pb, iStart, nCountToAnalyze, System.Text.Encoding.UTF8);
                }
                // The declaration decides the encoding; without one, GetEncoding returns Utf8.
                var eRequestedEncoding = GetEncoding(sBufBefore);

                // A BOM or byte pattern that named a Unicode form must agree with the declaration.
                // For example, a UTF-16LE BOM with no encoding attribute gets Utf8 from
                // GetEncoding and throws BomEncodingMismatch.
                if (DetectedEncoding == Encoding.Unicode || DetectedEncoding == Encoding.UnicodeBE || DetectedEncoding == Encoding.Utf8)
                {
                    if (DetectedEncoding != eRequestedEncoding)
                    {
                        throw new XmlScanException(Error.BomEncodingMismatch, LineNumber);
                    }
                }
                // For input without a BOM or zero-byte pattern, the encoding is chosen here,
                // including Latin1 from a declaration such as ISO-8859-1.
                DetectedEncoding = eRequestedEncoding;
            }
            // Decodes the whole first chunk without the BOM bytes. FilledLength is still 0, so the
            // chars land at the front of CharBuffer.
            Refill(iStart, nRead - iStart);
            // Leaves ReadPosition on the first markup after the declaration.
            SkipBOM();
        }

        /// <summary>
        /// Finds "encoding=" (ordinal, case-sensitive) within the first 200 chars, skips one
        /// opening quote, and matches the next 25 chars by case-insensitive prefix. Spaces around
        /// '=' mean the attribute is not found. Returns Utf8 when no declaration is found and
        /// throws UnsupportedCharacterEncoding for an unrecognised name.
        /// </summary>
        Encoding GetEncoding(string xmlData)
        {
            // Get beginning of preamble
            int nCountToAnalyze = Math.Min(xmlData.Length, _CPreamble);
            int iEncBeg = xmlData.IndexOf("encoding=", 0, nCountToAnalyze, System.StringComparison.Ordinal);
            if (xmlData.Length > 0 && iEncBeg >= 0)
            {
                iEncBeg += "encoding=".Length;
                // One quote of either kind is skipped. The closing quote is not needed, because
                // names are compared by prefix.
                if (xmlData[iEncBeg] == '\"' || xmlData[iEncBeg] == '\'')
                {
                    iEncBeg++;
                }
                // 25 chars cover the longest name compared, ISO-10646-UCS-2 (15 chars).
                var nCountLeft = Math.Min(25, xmlData.Length - iEncBeg);
                xmlData = xmlData.Substring(iEncBeg, nCountLeft);
                // UTF-16BE is tested before the group that contains UTF-16, because "UTF-16BE"
                // also starts with "UTF-16".
                if (xmlData.StartsWith("UTF-16BE", StringComparison.OrdinalIgnoreCase))
                {
                    return Encoding.UnicodeBE;
                }
                else if (xmlData.StartsWith("ISO-10646-UCS-2", StringComparison.OrdinalIgnoreCase) ||
                   xmlData.StartsWith("UCS-2", StringComparison.OrdinalIgnoreCase) ||
                   xmlData.StartsWith("UNICODE", StringComparison.OrdinalIgnoreCase) ||
                   xmlData.StartsWith("UTF-16", StringComparison.OrdinalIgnoreCase) ||
                   xmlData.StartsWith("UTF-16LE", StringComparison.OrdinalIgnoreCase))
                {
                    // Bare names follow the detected byte order, so "UTF-16" with a big-endian BOM
                    // stays UnicodeBE, while "UTF-16LE" always yields Unicode.
                    return DetectedEncoding == Encoding.UnicodeBE && !xmlData.StartsWith("UTF-16LE", StringComparison.OrdinalIgnoreCase) ? Encoding.UnicodeBE : Encoding.Unicode;
                }
                else if (xmlData.StartsWith("ISO-10646-UCS-2", StringComparison.OrdinalIgnoreCase) ||
                         xmlData.StartsWith("UCS-2", StringComparison.OrdinalIgnoreCase) ||
                         xmlData.StartsWith("UNICODE", StringComparison.OrdinalIgnoreCase) ||
                         xmlData.StartsWith("UTF-16", StringComparison.OrdinalIgnoreCase) ||
                         xmlData.StartsWith("UTF-16BE", StringComparison.OrdinalIgnoreCase))
                {
                    return Encoding.UnicodeBE;
                }
                else if (xmlData.StartsWith("UTF-8", StringComparison.OrdinalIgnoreCase))
                {
                    return Encoding.Utf8;
                }
                else if (xmlData.StartsWith("ISO-8859-1", StringComparison.OrdinalIgnoreCase) || xmlData.StartsWith("US-ASCII", StringComparison.OrdinalIgnoreCase) || xmlData.StartsWith("ASCII", StringComparison.OrdinalIgnoreCase))
                {
                    // US-ASCII and ASCII use the Latin1 path, which maps each byte to the same
                    // code point and so leaves ASCII text unchanged.
                    return Encoding.Latin1;
                }
                else
                {
                    // Any other declared name, for example "windows-1252", throws here.
                    throw new XmlScanException(Error.UnsupportedCharacterEncoding, LineNumber);
                }
            }
            return Encoding.Utf8;
        }

        /// <summary>
        /// If the cursor is on "&lt;?", the declaration is skipped to just past the next "?&gt;",
        /// or until a zero char marks the end of the data. Whitespace and comments after it are
        /// then passed.
        /// </summary>
        unsafe void SkipBOM()
        {
            if (CharBuffer[ReadPosition] == '<' && CharBuffer[ReadPosition + 1] == '?')
            {
                ReadPosition += 2;
                while (true)
                {
                    if (CharBuffer[ReadPosition] == '?' && CharBuffer[ReadPosition + 1] == '>')
                    {
                        ReadPosition += 2;
                        break;
                    }
                    else if (CharBuffer[ReadPosition] == 0)
                    {
                        break;
                    }
                    ReadPosition++;
                }
            }
            SkipWhitespaceAndComments();
        }

        internal void PushTag(String sTag)
        {
            // The increment comes first, so from the empty state -1 the first tag goes to index 0.
            TagDepth++;
            TagStack[TagDepth] = sTag;
        }

        internal void PopTag()
        {
            // Only the depth drops; the old entry stays in the array until it is overwritten.
            TagDepth--;
        }

        /// <summary>
        /// Refills when fewer than nChars unread chars remain, and throws UnexpectedEndOfFile only
        /// if nothing at all is left afterwards. When the input ends with between 1 and nChars - 1
        /// chars left, it returns, and further lookahead reads the zero padding.
        /// </summary>
        internal void EnsureChars(int nChars)
        {
            var nRest = (int)(FilledLength - ReadPosition);
            if (nRest < nChars)
            {
                RefillWorkBuf();
                if (FilledLength == 0)
                {
                    throw new XmlScanException(Error.UnexpectedEndOfFile, LineNumber);
                }
            }
        }

        /// <summary>
        /// Refills the same way without the end-of-input check, for callers that treat the zero
        /// padding as a stop, such as SkipWhitespaceAndComments.
        /// </summary>
        void _CheckAvailableChars(int nChars)
        {
            var nRest = (int)(FilledLength - ReadPosition);
            if (nRest < nChars)
            {
                RefillWorkBuf();
            }
        }

        /// <summary>
        /// Called with the cursor just past "&lt;!--". Consumes up to and including "--&gt;",
        /// counting line breaks.
        /// </summary>
        unsafe void SkipComment()
        {
            do
            {
                var nRest = (int)(FilledLength - ReadPosition);
                if (nRest < 3)
                {
                    EnsureChars(3);
                }

                var wCh = (char)CharBuffer[ReadPosition];
                // Any "--" must be followed by '>'; a comment containing "a--b" throws
                // InvalidCommentEnd.
                if (wCh == '-' && CharBuffer[ReadPosition + 1] == '-')
                {
                    ReadPosition += 2;
                    if (CharBuffer[ReadPosition] != '>')
                    {
                        throw new XmlScanException(Error.InvalidCommentEnd, LineNumber);
                    }
                    ReadPosition++;

                    break;
                }
                else if (wCh == '\r' || wCh == '\n')
                {
                    ReadPosition++;
                    LineNumber++;
                    // A "\r\n" pair counts as one line; a lone '\r' or '\n' also counts as one.
                    if (wCh == '\r' && CharBuffer[ReadPosition] == '\n')
                    {
                        ReadPosition++;
                    }
                }
                else
                {
                    ReadPosition++;
                }

            } while (true);
        }

        /// <summary>
        /// Consumes spaces, tabs, line breaks and whole comments, stopping without consuming on the
        /// first other char. A zero char past the end of the data also stops it.
        /// </summary>
        internal unsafe void SkipWhitespaceAndComments()
        {
            do
            {
                var nRest = (int)(FilledLength - ReadPosition);
                // Four chars cover the "<!--" lookahead below.
                if (nRest < 4)
                {
                    _CheckAvailableChars(4);
                }

                var wCh = (char)CharBuffer[ReadPosition];
                if (wCh == ' ' || wCh == '\t')
                {
                    ReadPosition++;

                    continue;
                }
                else if (wCh == '\r' || wCh == '\n')
                {
                    ReadPosition++;
                    LineNumber++;
                    if (wCh == '\r' && CharBuffer[ReadPosition] == '\n')
                    {
                        ReadPosition++;
                    }

                    continue;
                }
                else if (wCh == '<' && CharBuffer[ReadPosition + 1] == '!' && CharBuffer[ReadPosition + 2] == '-' && CharBuffer[ReadPosition + 3] == '-')
                {
                    ReadPosition += 4;

                    SkipComment();
                }
                else
                {
                    break;
                }

            } while (true);
        }

        /// <summary>
        /// Gathers whitespace into the string buffer, skipping comments, and stops before the first
        /// other char. Returns null when only whitespace came before a '&lt;'. It returns the
        /// gathered whitespace when a comment was skipped or when the stop char is not '&lt;'
        /// (text, or 0 at end of data). "  &lt;b&gt;" gives null, "  &lt;!--c--&gt; &lt;b&gt;"
        /// gives three spaces, and " abc" gives one space with ReadPosition on 'a'.
        /// </summary>
        internal unsafe string ReadOptionalText()
        {
            Boolean bPerformedAction = false;
            Int32 iChIdx = 0;
            char wCh;

            do
            {
                var nRest = (int)(FilledLength - ReadPosition);
                if (nRest < 4)
                {
                    _CheckAvailableChars(4);
                }

                wCh = (char)CharBuffer[ReadPosition];
                if (wCh == ' ' || wCh == '\t')
                {
                    ReadPosition++;
                    CheckStringLength(iChIdx);
                    _AchStrBuf[iChIdx++] = wCh;
                    continue;
                }
                else if (wCh == '\r' || wCh == '\n')
                {
                    ReadPosition++;
                    LineNumber++;
                    CheckStringLength(iChIdx);
                    _AchStrBuf[iChIdx++] = wCh;
                    wCh = (char)CharBuffer[ReadPosition];
                    // A '\n' is consumed together with a preceding '\r', so "\r\n" stays in the
                    // result but counts as one line.
                    if (wCh == '\n' && _AchStrBuf[iChIdx - 1] == '\r')
                    {
                        ReadPosition++;
                        CheckStringLength(iChIdx);
                        _AchStrBuf[iChIdx++] = wCh;
                    }

                    continue;
                }
                else if (wCh == '<' && CharBuffer[ReadPosition + 1] == '!' && CharBuffer[ReadPosition + 2] == '-' && CharBuffer[ReadPosition + 3] == '-')
                {
                    ReadPosition += 4;
                    bPerformedAction = true;

                    SkipComment();
                }
                else
                {
                    break;
                }

            } while (true);

            // The stop char is not consumed. Any stop char other than '<' counts as content, so
            // the caller gets a non-null string even when it is empty.
            if (wCh != '<')
            {
                bPerformedAction = true;
            }

            // need to copy string out because the buffer that it is in might overflow quickly
            if (bPerformedAction)
            {
                return new string(_AchStrBuf, 0, iChIdx);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Checks the char at ReadPosition + dwOffset without moving. '&gt;', '/', space, tab, CR
        /// or LF end a tag name.
        /// </summary>
        internal unsafe Boolean IsTagEnd(UInt32 dwOffset)
        {
            char wCh = (char)CharBuffer[ReadPosition + dwOffset];
            if (wCh == '>' || wCh == ' ' || wCh == '\t' || wCh == '\r' || wCh == '\n' || wCh == '/')
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// After whitespace and comments, looks for the literal xsi:type="...". When it is absent,
        /// returns sCurType with ReadPosition on the next attribute or the tag close. When present,
        /// the value must equal one entry of aAllAllowedTypes or TypeNotFound is thrown naming the
        /// value; a match returns the interned string. "xsi:type =" with a space throws
        /// EqualOpExpected.
        /// </summary>
        internal unsafe String ReadXsiType(String sCurType, String[] aAllAllowedTypes)
        {
            SkipWhitespaceAndComments();
            EnsureChars(8);
            ushort* pExpectedType = CharBuffer + ReadPosition;
            if (*pExpectedType == 'x' && pExpectedType [1] == 's' && pExpectedType[2] == 'i' && pExpectedType[3] == ':' &&
                pExpectedType[4] == 't' && pExpectedType[5] == 'y' && pExpectedType[6] == 'p' && pExpectedType[7] == 'e')
            {
                LastAttributeName = "xsi:type";
                if (pExpectedType[8] != '=')
                {
                    throw new XmlScanException(Error.EqualOpExpected, LineNumber);
                }
                // Nine chars: the eight of "xsi:type" and the '='. ReadAttributeString then needs
                // the opening quote at once.
                ReadPosition += 9;
                String sTypeAttributeString = ReadAttributeString();

                // Interning gives equal type names one shared instance; the comparison below uses
                // string value equality either way.
                sTypeAttributeString = String.Intern(sTypeAttributeString);

                for (Int32 i = 0; i < aAllAllowedTypes.Length; i++)
                {
                    if (aAllAllowedTypes[i] == sTypeAttributeString)
                    {
                        LastAttributeName = null;
                        return sTypeAttributeString;
                    }
                }
                throw new XmlScanException(Error.TypeNotFound, sTypeAttributeString, LineNumber);
            }
            else
            {
                return sCurType;
            }
        }

        /// <summary>
        /// Discards attributes up to and including '&gt;'. Each name is passed char by char until
        /// '='. Whitespace before '=' throws EqualOpExpected, and whitespace after it fails the
        /// quote check in ReadAttributeStringChars. So name="v" is accepted and name = "v" is not.
        /// </summary>
        internal unsafe void SkipAttributes()
        {
            while (true)
            {
                SkipWhitespaceAndComments();
                EnsureChars(1);

                if (CharBuffer[ReadPosition] == '>')
                {
                    ReadPosition++;

                    return;
                }
                else
                {
                    while (true)
                    {
                        EnsureChars(1);

                        Char ch = (Char)CharBuffer[ReadPosition];
                        if (ch == '=')
                        {
                            ReadPosition++;
                            ReadAttributeString();

                            break;
                        }
                        if (ch == ' ' || ch == '\t' || ch == '\r' || ch == '\n')
                        {
                            throw new XmlScanException(Error.EqualOpExpected, LineNumber);
                        }
                        ReadPosition++;
                    }
                }
            }
        }

        /// <summary>
        /// Works like SkipAttributes but also accepts "/&gt;". Returns true after '&gt;' (element
        /// content follows) and false after "/&gt;" (empty element).
        /// </summary>
        internal unsafe bool SkipAttributesUntilTagEnd()
        {
            while (true)
            {
                SkipWhitespaceAndComments();
                EnsureChars(2);

                ushort* pChTmp = CharBuffer + ReadPosition;

                if (*pChTmp == '>')
                {
                    ReadPosition++;
                    return true;
                }
                else if (*pChTmp == '/' && pChTmp[1] == '>')
                {
                    ReadPosition += 2;
                    return false;
                }
                else
                {
                    while (true)
                    {
                        EnsureChars(1);

                        Char ch = (Char)CharBuffer[ReadPosition];
                        if (ch == '=')
                        {
                            ReadPosition++;
                            ReadAttributeString();

                            break;
                        }
                        if (ch == ' ' || ch == '\t' || ch == '\r' || ch == '\n')
                        {
                            throw new XmlScanException(Error.EqualOpExpected, LineNumber);
                        }
                        ReadPosition++;
                    }
                }
            }
        }

        /// <summary>
        /// Moves past the rest of an attribute name up to '=', then reads and discards the quoted
        /// value after it. A whitespace char before the '=' throws EqualOpExpected. Nothing is
        /// skipped at the start, so the call must begin inside or right after the name.
        /// </summary>
        internal unsafe void ExpectEqualSign()
        {
            while (true)
            {
                EnsureChars(1);

                ushort* pChTmp = CharBuffer + ReadPosition;

                if (*pChTmp == '=')
                {
                    ReadPosition++;
                    ReadAttributeString();

                    break;
                }
                else
                {
                    Char ch = (Char)CharBuffer[ReadPosition];
                    switch (ch)
                    {
                        case ' ':
                        case '\t':
                        case '\r':
                        case '\n':
                            throw new XmlScanException(Error.EqualOpExpected, LineNumber);
                    }
                    ReadPosition++;
                }
            }
        }

        /// <summary>
        /// Always throws EndTagMismatch naming the expected tag; ReadEndTag calls it when
        /// CheckEndTag fails.
        /// </summary>
        internal void ThrowEndTagMismatch(String sTag)
        {
            throw new XmlScanException(Error.EndTagMismatch, sTag, LineNumber);
        }

        // CharBuffer[dwIdx] needs to point at the beginning of the tag to be checked
        // returns true if the tag matches
        internal unsafe Boolean MatchesTagAt(String sTag, UInt32 dwIdx)
        {
            // The name is compared at dwIdx, but the end check uses IsTagEnd(sTag.Length + 1), an
            // offset from ReadPosition. The two line up when dwIdx is ReadPosition + 1, the char
            // after '<'. For "<Item>" with ReadPosition on '<', "Item" matches and the '>' at
            // offset 5 ends the tag.
            UInt32 dwIndex;
            for (dwIndex = 0; dwIndex < sTag.Length; dwIndex++)
            {
                if (sTag[(Int32)dwIndex] != CharBuffer[dwIdx + dwIndex])
                {
                    return false;
                }
            }
            return IsTagEnd(dwIndex + 1);
        }

        /// <summary>
        /// Tests, without moving, that "&lt;/" plus sTag starts at ReadPosition. The char after the
        /// name is not examined here; ReadEndTag does that.
        /// </summary>
        unsafe Boolean CheckEndTag(String sTag)
        {
            ushort* pChTmp = CharBuffer + ReadPosition;
            if (*pChTmp != '<')
            {
                return false;
            }
            pChTmp++;
            if (*pChTmp != '/')
            {
                return false;
            }

            for (Int32 i = 0; i < sTag.Length; i++)
            {
                pChTmp++;
                if (sTag[i] != *pChTmp)
                {
                    return false;
                }
            }
            return true;
        }

        internal unsafe void ReadEndTag(String sTag)
        {
            // Covers "</", the name and one more char; "Item" needs 7.
            EnsureChars(sTag.Length + 3);

            if( !CheckEndTag(sTag) )
            {
                ThrowEndTagMismatch(sTag);
            }
            // Skips "</" and the name.
            ReadPosition += (UInt32)(sTag.Length + 2);

            // A plain "</Item>" closes here. "</Item >" or a comment before '>' goes through
            // ReadEndTagClose, and "</Items>" read for "Item" ends there with InvalidETagFormat.
            if( CharBuffer[ReadPosition] == '>' )
            {
                ReadPosition++;
            }
            else
            {
                ReadEndTagClose();
            }

            // Trailing whitespace and comments are consumed so the next call starts at markup or
            // text.
            SkipWhitespaceAndComments();
        }

        /// <summary>
        /// Allows whitespace and comments before the '&gt;' of an end tag; any other char is
        /// InvalidETagFormat.
        /// </summary>
        internal unsafe void ReadEndTagClose()
        {
            SkipWhitespaceAndComments();
            EnsureChars(1);
            if (CharBuffer[ReadPosition] != '>')
            {
                throw new XmlScanException(Error.InvalidETagFormat, LineNumber);
            }
            ReadPosition++;
        }

        /// <summary>
        /// Finishes a start tag after its attributes: true after '&gt;' (content follows), false
        /// after "/&gt;" (empty element), InvalidStartTagFormat otherwise.
        /// </summary>
        internal unsafe bool ReadTagClose()
        {
            SkipWhitespaceAndComments();
            EnsureChars(2);
            ushort* pwCh = CharBuffer + ReadPosition;
            if ( *pwCh == '>' )
            {
                ReadPosition++;
                
                return true;
            }
            else if ( *pwCh == '/' && pwCh[1] == '>' )
            {
                ReadPosition += 2;

                return false;
            }
            throw new XmlScanException(Error.InvalidStartTagFormat, LineNumber);
        }

        /// <summary>
        /// Called with the cursor just past '&amp;'. Decodes one reference and requires the closing
        /// ';'. Numeric references are limited to a single UTF-16 unit, 0 to 0xFFFF; named
        /// references cover only quot, apos, amp, lt and gt.
        /// </summary>
        unsafe char ReadReference()
        {
            char ch = '\0';
            // Seven chars cover forms such as "#xFFFF;", "#65535;" and "quot;".
            EnsureChars(7);
            if (CharBuffer[ReadPosition] == '#') // numeric reference
            {
                ReadPosition++;
                int nRes;
                // Only lowercase 'x' marks hex; "&#X41;" goes to the decimal branch and throws
                // DecimalExpected.
                if (CharBuffer[ReadPosition] == 'x') // hex numeric reference
                {
                    ReadPosition++;
                    char wHex = (char)CharBuffer[ReadPosition];
                    if ((wHex >= '0' && wHex <= '9') ||
                        (wHex >= 'a' && wHex <= 'f') ||
                        (wHex >= 'A' && wHex <= 'F'))
                    {
                        ReadPosition++;
                        // A letter at or below 'F' is uppercase; any other letter that passed the
                        // test is lowercase.
                        if (wHex <= '9')
                        {
                            nRes = wHex - '0';
                        }
                        else if (wHex <= 'F')
                        {
                            nRes = wHex - 'A' + 10;
                        }
                        else
                        {
                            nRes = wHex - 'a' + 10;
                        }
                        // The loop stops at the first non-hex char, or once the value passes
                        // 0xFFFF, so it never exceeds 0xFFFFF. "&#x41;" gives 'A' and so does
                        // "&#x0041;", while "&#x1F600;" reaches 0x1F600 at its fifth digit and
                        // throws InvalidHexCharRef.
                        do
                        {
                            wHex = (char)CharBuffer[ReadPosition];
                            if (
                                (wHex < '0' || wHex > '9') &&
                                (wHex < 'a' || wHex > 'f') &&
                                (wHex < 'A' || wHex > 'F')
                               )
                            {
                                break;
                            }

                            ReadPosition++;
                            nRes <<= 4;
                            if (wHex <= '9')
                            {
                                nRes += wHex - '0';
                            }
                            else if (wHex <= 'F')
                            {
                                nRes += wHex - 'A' + 10;
                            }
                            else
                            {
                                nRes += wHex - 'a' + 10;
                            }
                        }
                        while (nRes <= 0xffff);

                        if (nRes > 0xffff)
                        {
                            throw new XmlScanException(Error.InvalidHexCharRef, LineNumber);
                        }
                        ch = (char)nRes;
                    }
                    else
                    {
                        throw new XmlScanException(Error.HexExpected, LineNumber);
                    }
                }
                else // decimal numeric reference
                {
                    char wDec = (char)CharBuffer[ReadPosition];
                    if (wDec >= '0' && wDec <= '9')
                    {
                        ReadPosition++;

                        nRes = wDec - '0';
                        // Decimal digits work the same way, with the value never above 655359.
                        // "&#65;" gives 'A'; "&#70000;" reaches 70000 and throws
                        // InvalidDecimalCharRef.
                        do
                        {
                            wDec = (char)CharBuffer[ReadPosition];
                            if (wDec < '0' || wDec > '9')
                            {
                                break;
                            }
                            ReadPosition++;
                            nRes *= 10;
                            nRes += (wDec - '0');
                        }
                        while (nRes <= 0xffff);

                        if (nRes > 0xffff)
                        {
                            throw new XmlScanException(Error.InvalidDecimalCharRef, LineNumber);
                        }
                        ch = (char)nRes;
                    }
                    else // decimal numeric reference
                    {
                        // A '#' followed by neither 'x' nor a digit, as in "&#;", ends here.
                        throw new XmlScanException(Error.DecimalExpected, LineNumber);
                    }
                }
            }
            else
            {
                // named references, check for four references

                ushort* pChTmp = CharBuffer + ReadPosition;

                // " = &quot;
                if (*pChTmp == 'q' && pChTmp[1] == 'u' && pChTmp[2] == 'o' && pChTmp[3] == 't')
                {
                    ReadPosition += 4;
                    ch = (char)((Byte)'\"');
                }
                // ' = &apos;
                else if (*pChTmp == 'a' && pChTmp[1] == 'p' && pChTmp[2] == 'o' && pChTmp[3] == 's')
                {
                    ReadPosition += 4;
                    ch = (char)((Byte)'\'');
                }
                // & = &amp;
                else if (*pChTmp == 'a' && pChTmp[1] == 'm' && pChTmp[2] == 'p')
                {
                    ReadPosition += 3;
                    ch = (char)((Byte)'&');
                }
                // < = &lt;
                else if (*pChTmp == 'l' && pChTmp[1] == 't')
                {
                    ReadPosition += 2;
                    ch = (char)((Byte)'<');
                }
                // > = &gt;
                else if (*pChTmp == 'g' && pChTmp[1] == 't')
                {
                    ReadPosition += 2;
                    ch = (char)((Byte)'>');
                }
                else
                {
                    // Any other name, such as "&nbsp;", is UnsupportedReference.
                    throw new XmlScanException(Error.UnsupportedReference, LineNumber);
                }
            }

            // The recognised part must be followed directly by ';'. "&ltx;" matches lt by prefix
            // and then throws InvalidReference here.
            if( CharBuffer[ReadPosition] == ';' )
            {
                ReadPosition ++;
            }
            else
            {
                throw new XmlScanException(Error.InvalidReference, LineNumber);
            }

            return ch;
        }

        /// <summary>
        /// Called just past "&lt;?". Consumes through the next "?&gt;", counting line breaks.
        /// </summary>
        unsafe void SkipPI()
        {
            do
            {
                EnsureChars(2);

                ushort* pChTmp = CharBuffer + ReadPosition;
                if (pChTmp[0] == '?' && pChTmp[1] == '>')
                {
                    ReadPosition += 2;
                    break;
                }
                else if (pChTmp[0] == '\r' || pChTmp[0] == '\n')
                {
                    ReadPosition++;
                    LineNumber++;
                    if (pChTmp[0] == '\r' && CharBuffer[ReadPosition] == '\n')
                    {
                        ReadPosition++;
                    }
                }
                else
                {
                    ReadPosition++;
                }

            } while (true);
        }

        /// <summary>
        /// Must run before each write at index requiredLength. When the index reaches the capacity
        /// the buffer doubles, so 1024 becomes 2048 when the 1025th char is stored.
        /// </summary>
        void CheckStringLength(int requiredLength)
        {
            if (requiredLength >= _AchStrBuf.Length)
            {
                IncreaseStrBufSize();
            }
        }

        /// <summary>
        /// Doubles the capacity and copies every existing char, because callers keep writing at the
        /// same indexes.
        /// </summary>
        void IncreaseStrBufSize()
        {
            var NewStrBuf = new char[_AchStrBuf.Length * 2];
            for (var i = 0; i < _AchStrBuf.Length; i++)
            {
                NewStrBuf[i] = _AchStrBuf[i];
            }
            _AchStrBuf = NewStrBuf;
        }

        /// <summary>
        /// Reads element text into the string buffer and returns the char count. It stops at the
        /// '&lt;' of the next end tag, or with bUsedWithXString at the '&lt;' of any tag, without
        /// consuming it. References are decoded, comments and processing instructions are dropped,
        /// CDATA contents are copied as they stand, and line breaks are kept and counted. For "a
        /// &amp;amp; b&lt;!--x--&gt;&lt;/v&gt;" the buffer holds "a &amp; b" and 5 is returned.
        /// </summary>
        unsafe int ReadStringChars(Boolean bUsedWithXString)
        {
            int iChIdx = 0;
            do
            {
                // If the data is used up before a tag is reached, this throws UnexpectedEndOfFile,
                // so text must be closed by a tag.
                EnsureChars(4);

                char wChar = (char)CharBuffer[ReadPosition];
                if (wChar == '<')
                {
                    ushort* pChTmp = CharBuffer + ReadPosition + 1;
                    if (*pChTmp == '!')
                    {
                        ReadPosition += 2;
                        // Seven chars cover "[CDATA[".
                        EnsureChars(7);
                        if (*(CharBuffer + ReadPosition) == '-' && *(CharBuffer + ReadPosition + 1) == '-')
                        {
                            ReadPosition += 2;

                            SkipComment();

                            continue;
                        }
                        else if (*(CharBuffer + ReadPosition) == '[' && *(CharBuffer + ReadPosition + 1) == 'C' && *(CharBuffer + ReadPosition + 2) == 'D' && *(CharBuffer + ReadPosition + 3) == 'A' && *(CharBuffer + ReadPosition + 4) == 'T' && *(CharBuffer + ReadPosition + 5) == 'A' && *(CharBuffer + ReadPosition + 6) == '[')
                        {
                            // Inside CDATA, '&' and '<' are literal and only "]]>" ends the
                            // section; text after it continues the same value.
                            ReadPosition += 7;

                            do
                            {
                                EnsureChars(3);

                                wChar = (char)CharBuffer[ReadPosition];
                                CheckStringLength(iChIdx);
                                if (wChar == ']' && CharBuffer[ReadPosition + 1] == ']' && CharBuffer[ReadPosition + 2] == '>')
                                {
                                    ReadPosition += 3;
                                    break;
                                }
                                else if (wChar == '\r' || wChar == '\n')
                                {
                                    _AchStrBuf[iChIdx++] = wChar;
                                    ReadPosition++;
                                    LineNumber++;
                                    if (wChar == '\r' && *(CharBuffer + ReadPosition) == '\n')
                                    {
                                        CheckStringLength(iChIdx);
                                        _AchStrBuf[iChIdx++] = (char)CharBuffer[ReadPosition];
                                        ReadPosition++;
                                    }
                                }
                                else
                                {
                                    _AchStrBuf[iChIdx++] = wChar;
                                    ReadPosition++;
                                }

                            } while (true);

                            continue;
                        }
                        else
                        {
                            // "<!" followed by anything else, for example "<!DOCTYPE", throws
                            // InvalidCommentStart.
                            throw new XmlScanException(Error.InvalidCommentStart, LineNumber);
                        }
                    }
                    else if (*pChTmp == '?')
                    {
                        ReadPosition += 2;

                        // Processing instructions inside text are skipped without adding chars.
                        SkipPI();

                        continue;
                    }
                    else if (*pChTmp != '/' && !bUsedWithXString)
                    {
                        // A start tag inside a simple value is ElementUnexpected.
                        throw new XmlScanException(Error.ElementUnexpected, LineNumber);
                    }
                    else
                    {
                        // The '<' of an end tag, or of any tag for XString reads, ends the text
                        // and stays at ReadPosition.
                        break;
                    }
                }
                else if (wChar == '&')
                {
                    ReadPosition++;
                    CheckStringLength(iChIdx);
                    // Each reference adds exactly one char.
                    _AchStrBuf[iChIdx++] = ReadReference();
                }
                else
                {
                    CheckStringLength(iChIdx);
                    if (wChar == '\r' || wChar == '\n')
                    {
                        _AchStrBuf[iChIdx++] = wChar;
                        ReadPosition++;
                        LineNumber++;
                        if (wChar == '\r' && *(CharBuffer + ReadPosition) == '\n')
                        {
                            CheckStringLength(iChIdx);
                            _AchStrBuf[iChIdx++] = (char)CharBuffer[ReadPosition];
                            ReadPosition++;
                        }
                    }
                    else
                    {
                        _AchStrBuf[iChIdx++] = wChar;
                        ReadPosition++;
                    }
                }
            } while (true);
            return iChIdx;
        }

        /// <summary>
        /// Copies the chars out because the next read reuses _AchStrBuf. No whitespace is trimmed.
        /// </summary>
        internal string ReadString()
        {
            var iChIdx = ReadStringChars(false);

            return new string(_AchStrBuf, 0, iChIdx);
        }

        /// <summary>
        /// With bUsedWithXString the read stops at a child tag instead of throwing, so Text holds
        /// only the chars before it.
        /// </summary>
        internal unsafe XString ReadXmlString()
        {
           Int32 iChIdx = ReadStringChars(true);

           return new XString() { Text = new String(_AchStrBuf, 0, iChIdx) };
        }

        /// <summary>
        /// new Uri(string) accepts only absolute URIs, so relative text throws UriFormatException.
        /// </summary>
        internal unsafe Uri ReadUri()
        {
            return new Uri(ReadString());
        }

        /// <summary>
        /// Accepts exactly "1", "0", "true" or "false", case-sensitive and without surrounding
        /// whitespace, because the length must match first. "True" or " true" throws
        /// InvalidBoolean.
        /// </summary>
        internal unsafe Boolean ReadBool()
        {
            Int32 nLen = ReadStringChars(false);
            if (nLen == 1)
            {
                if (_AchStrBuf[0] == '1')
                {
                    return true;
                }
                else if (_AchStrBuf[0] == '0')
                {
                    return false;
                }
            }
            else if (nLen == 4)
            {
                if (_AchStrBuf[0] == 't' && _AchStrBuf[1] == 'r' && _AchStrBuf[2] == 'u' && _AchStrBuf[3] == 'e')
                {
                    return true;
                }
            }
            else if (nLen == 5)
            {
                if (_AchStrBuf[0] == 'f' && _AchStrBuf[1] == 'a' && _AchStrBuf[2] == 'l' && _AchStrBuf[3] == 's' && _AchStrBuf[4] == 'e')
                {
                    return false;
                }
            }
            throw new XmlScanException(Error.InvalidBoolean, LineNumber);
        }

        /// <summary>
        /// Parses the first nLen chars of _AchStrBuf as an optionally signed decimal Int32,
        /// accumulating in a UInt32. Any non-digit, including a space, throws DecimalExpected. An
        /// empty value or a lone sign returns 0.
        /// </summary>
        unsafe Int32 SignedInt_FromStringBuf(Int32 nLen)
        {
            UInt32 dwRes = 0;
            int nIdx = 0;
            Boolean bNegative = false;
            if (_AchStrBuf[0] == '-')
            {
                bNegative = true;
                nIdx = 1;
            }
            else if (_AchStrBuf[0] == '+')
            {
                nIdx = 1;
            }

            for (; nIdx < nLen; nIdx++)
            {
                char wCh = _AchStrBuf[nIdx];
                if (wCh < '0' || wCh > '9')
                {
                    throw new XmlScanException(Error.DecimalExpected, LineNumber);
                }
                // This guard runs before the multiply. Values at or above 214748365 (0xCCCCCCD)
                // are rejected, so the largest value kept, 214748364, times 10 plus 9 is
                // 2147483649 and stays inside UInt32. "21474836470" is stopped here before its
                // last digit.
                if (dwRes >= 0xCCCCCCD)
                {
                   throw new XmlScanException(Error.Overflow, LineNumber);
                }
                dwRes *= 10;
                dwRes += (UInt32)(wCh - '0');
            }

            if (bNegative)
            {
                // A negative value may reach 2147483648, the magnitude of Int32.MinValue, so
                // "-2147483648" is accepted and "-2147483649" throws Overflow.
                if (dwRes > 0x80000000)
                {
                    throw new XmlScanException(Error.Overflow, LineNumber);
                }
                return -(Int32)dwRes;
            }
            else
            {
                // "2147483647" is the largest positive value; "2147483648" throws Overflow.
                if (dwRes > 0x7FFFFFFF)
                {
                    throw new XmlScanException(Error.Overflow, LineNumber);
                }
                return (Int32)dwRes;
            }
        }

        /// <summary>
        /// Parses an optional '+' and decimal digits into a UInt32; '-' or any other non-digit
        /// throws DecimalExpected.
        /// </summary>
        UInt32 UnsignedInt_FromStringBuf(Int32 nLen)
        {
            UInt32 dwRes = 0;
            int nIdx = 0;
            if (_AchStrBuf[0] == '+')
            {
                nIdx = 1;
            }

            for (; nIdx < nLen; nIdx++)
            {
                char wCh = _AchStrBuf[nIdx];

                if (wCh < '0' || wCh > '9')
                {
                    throw new XmlScanException(Error.DecimalExpected, LineNumber);
                }
                // 0x19999999 is 429496729, a tenth of UInt32.MaxValue rounded down. At exactly
                // that value only a last digit up to 5 fits, so "4294967295" is accepted and
                // "4294967296" throws Overflow.
                if (dwRes > 0x19999999 || (dwRes == 0x19999999 && wCh > '5'))
                {
                    throw new XmlScanException(Error.Overflow, LineNumber);
                }
                dwRes *= 10;
                dwRes += (UInt32)(wCh - '0');
            }

            return dwRes;
        }

        /// <summary>
        /// The value is parsed as Int32 first and then narrowed: "-128" to "127" are accepted and
        /// "128" throws Overflow.
        /// </summary>
        internal unsafe SByte ReadSByte()
        {
            Int32 nRes = SignedInt_FromStringBuf(ReadStringChars(false));
            if (nRes < SByte.MinValue || nRes > SByte.MaxValue)
            {
                throw new XmlScanException(Error.Overflow, LineNumber);
            }
            return (SByte)nRes;
        }

        /// <summary>
        /// Narrowed from Int32; "-32768" to "32767" are accepted.
        /// </summary>
        internal unsafe Int16 ReadInt16()
        {
            Int32 nRes = SignedInt_FromStringBuf(ReadStringChars(false));
            if (nRes < Int16.MinValue || nRes > Int16.MaxValue)
            {
                throw new XmlScanException(Error.Overflow, LineNumber);
            }
            return (Int16)nRes;
        }

        /// <summary>
        /// Sign, range and overflow rules are those of SignedInt_FromStringBuf.
        /// </summary>
        internal unsafe Int32 ReadInt32()
        {
            return SignedInt_FromStringBuf(ReadStringChars(false));
        }

        internal unsafe Int64 ReadInt64()
        {
            // Up to nine chars always fit Int32 (at most 999999999), so the fast parser handles
            // them. Longer values go to XmlConvert.ToInt64, which throws FormatException or
            // OverflowException for bad input.
            int iLen = ReadStringChars(false);
            if (iLen <= 9)
            {
                return SignedInt_FromStringBuf(iLen);
            }
            return XmlConvert.ToInt64(new string(_AchStrBuf, 0, iLen));
        }

        internal unsafe Byte ReadByte()
        {
            // Accepts 0 to 255; "256" throws Overflow.
            UInt32 dwRes = UnsignedInt_FromStringBuf(ReadStringChars(false));
            if (dwRes < Byte.MinValue || dwRes > Byte.MaxValue)
            {
                throw new XmlScanException(Error.Overflow, LineNumber);
            }
            return (Byte)dwRes;
        }

        internal unsafe UInt16 ReadUInt16()
        {
            // Accepts 0 to 65535; "65536" throws Overflow.
            UInt32 dwRes = UnsignedInt_FromStringBuf(ReadStringChars(false));
            if (dwRes < ushort.MinValue || dwRes > ushort.MaxValue)
            {
                throw new XmlScanException(Error.Overflow, LineNumber);
            }
            return (ushort)dwRes;
        }

        /// <summary>
        /// Accepts up to 4294967295 under the UnsignedInt_FromStringBuf rules.
        /// </summary>
        internal unsafe UInt32 ReadUInt32()
        {
            return UnsignedInt_FromStringBuf(ReadStringChars(false));
        }

        internal unsafe UInt64 ReadUInt64()
        {
            // Nine chars, or ten starting with 0 to 3 (at most 3999999999), stay within UInt32 and
            // use the fast parser. "4000000000" and longer values go to XmlConvert.ToUInt64.
            Int32 iLen = ReadStringChars(false);
            if (iLen <= 9 || (iLen == 10 && _AchStrBuf[0] >= '0' && _AchStrBuf[0] <= '3'))
            {
                return UnsignedInt_FromStringBuf(iLen);
            }
            return XmlConvert.ToUInt64(new string(_AchStrBuf, 0, iLen));
        }

        /// <summary>
        /// XmlConvert uses the culture-independent XML Schema forms, so "INF", "-INF" and "NaN" are
        /// accepted.
        /// </summary>
        internal unsafe Single ReadFloat()
        {
            return XmlConvert.ToSingle(ReadString());
        }

        internal unsafe Double ReadDouble()
        {
            return XmlConvert.ToDouble(ReadString());
        }

        /// <summary>
        /// RoundtripKind keeps the kind the text states: a trailing "Z" gives Utc, an offset gives
        /// Local, and neither gives Unspecified.
        /// </summary>
        internal DateTime ReadDateTime()
        {
            return XmlConvert.ToDateTime(ReadString(), XmlDateTimeSerializationMode.RoundtripKind);
        }

        /// <summary>
        /// Uses the same conversion as ReadDateTime.
        /// </summary>
        internal DateTime ReadDateTimeAlternate()
        {
            return XmlConvert.ToDateTime(ReadString(), XmlDateTimeSerializationMode.RoundtripKind);
        }

        // returns the as enum interpreted number, i.e. 0, 1, 2, ...
        internal unsafe Int32 ReadEnumIndex(String[] sLabels)
        {
            // Compares the value with each label, ordinal and case-sensitive, checking length,
            // then the first char, then the rest. The first matching index is returned, so with
            // labels {"Red", "Green"} the text "Green" gives 1. No match throws
            // InvalidEnumValueString with the current element name from TagStack and the value.
            Int32 nLen = ReadStringChars(false);
            Int32 nIdxEnum, nIdxChars;

            for (nIdxEnum = 0; nIdxEnum < sLabels.Length; nIdxEnum++)
            {
                if (nLen == sLabels[nIdxEnum].Length)
                {
                    fixed (char* p1 = sLabels[nIdxEnum], p2 = _AchStrBuf)
                    {
                        char* pLabelCh = p1, pEnumCh = p2;
                        if (*pLabelCh == *pEnumCh)
                        {
                           for (nIdxChars = 1; nIdxChars < nLen; nIdxChars++)
                            {
                                if (pLabelCh[nIdxChars] != pEnumCh[nIdxChars])
                                {
                                    break;
                                }
                            }
                            if (nIdxChars == nLen)
                            {
                                return nIdxEnum;
                            }
                        }
                    }
                }
            }

            throw new XmlScanException(Error.InvalidEnumValueString, TagStack[TagDepth], new string(_AchStrBuf, 0, nLen), LineNumber);
        }

        // returns number of chars written into the string buffer
        unsafe Int32 ReadAttributeStringChars()
        {
            // Expects the cursor on the opening quote, with no whitespace skipped, and returns how
            // many chars it wrote to _AchStrBuf. The value may use either quote kind and contain
            // the other kind; references are decoded.
            EnsureChars(1);

            Char wChDelimiter = (Char)(*(CharBuffer + ReadPosition));
            if ((wChDelimiter != '"') && (wChDelimiter != '\''))
            {
                throw new XmlScanException(Error.HochkommaExpected, LastAttributeName, LineNumber);
            }
           
            ReadPosition++;
            int iChIdx = 0;
            char wCh;
            do
            {
                EnsureChars(1);

                wCh = (char)CharBuffer[ReadPosition];
                // The matching quote, '<' or '&' interrupts the copy. '&' starts a reference and
                // the loop goes on; the other two end the value.
                if (wCh != wChDelimiter && wCh != '<' && wCh != '&')
                {
                   ReadPosition++;

                    CheckStringLength(iChIdx);
                    _AchStrBuf[iChIdx] = wCh;
                    iChIdx++;
                    continue;
                }

                if (wCh != '&')
                {
                    break;
                }
                ReadPosition++;

                CheckStringLength(iChIdx);
                _AchStrBuf[iChIdx] = ReadReference();
                iChIdx++;

            } while (true);

            // Only the matching quote is consumed. When '<' ended the value it stays at
            // ReadPosition for the caller.
            if (wCh == wChDelimiter)
            {
                ReadPosition++;
            }
            return iChIdx;
        }

        /// <summary>
        /// Copies the chars out because the next read reuses _AchStrBuf.
        /// </summary>
        internal unsafe String ReadAttributeString()
        {
            var nLen = ReadAttributeStringChars();

            return new string(_AchStrBuf, 0, nLen);
        }

        internal unsafe Uri ReadAttributeUri()
        {
            return new Uri(ReadAttributeString());
        }

        /// <summary>
        /// Applies the same four accepted spellings as ReadBool to the attribute value.
        /// </summary>
        internal unsafe Boolean ReadAttributeBool()
        {
            Int32 nLen = ReadAttributeStringChars();
            if (nLen == 1)
            {
                if (_AchStrBuf[0] == '1')
                {
                    return true;
                }
                else if (_AchStrBuf[0] == '0')
                {
                    return false;
                }
            }
            else if (nLen == 4)
            {
                if (_AchStrBuf[0] == 't' && _AchStrBuf[1] == 'r' && _AchStrBuf[2] == 'u' && _AchStrBuf[3] == 'e')
                {
                    return true;
                }
            }
            else if (nLen == 5)
            {
                if (_AchStrBuf[0] == 'f' && _AchStrBuf[1] == 'a' && _AchStrBuf[2] == 'l' && _AchStrBuf[3] == 's' && _AchStrBuf[4] == 'e')
                {
                    return false;
                }
            }
            throw new XmlScanException(Error.InvalidBoolean, LineNumber);
        }

        /// <summary>
        /// Applies the same narrowing from Int32 as ReadSByte, "-128" to "127".
        /// </summary>
        internal unsafe SByte ReadAttributeSByte()
        {
            Int32 nRes = SignedInt_FromStringBuf(ReadAttributeStringChars());
            if (nRes < SByte.MinValue || nRes > SByte.MaxValue)
            {
                throw new XmlScanException(Error.Overflow, LineNumber);
            }
            return (SByte)nRes;
        }

        internal unsafe Int16 ReadAttributeInt16()
        {
            Int32 nRes = SignedInt_FromStringBuf(ReadAttributeStringChars());
            if (nRes < Int16.MinValue || nRes > Int16.MaxValue)
            {
                throw new XmlScanException(Error.Overflow, LineNumber);
            }
            return (Int16)nRes;
        }

        internal unsafe Int32 ReadAttributeInt32()
        {
            return SignedInt_FromStringBuf(ReadAttributeStringChars());
        }

        /// <summary>
        /// Uses the same nine-char split as ReadInt64 between the fast parser and XmlConvert.
        /// </summary>
        internal unsafe Int64 ReadAttributeInt64()
        {
            int iLen = ReadAttributeStringChars();
            if (iLen <= 9)
            {
                return SignedInt_FromStringBuf(iLen);
            }
            return XmlConvert.ToInt64(new string(_AchStrBuf, 0, iLen));
        }

        internal unsafe Byte ReadAttributeByte()
        {
            UInt32 dwRes = UnsignedInt_FromStringBuf(ReadAttributeStringChars());
            if (dwRes < Byte.MinValue || dwRes > Byte.MaxValue)
            {
                throw new XmlScanException(Error.Overflow, LineNumber);
            }
            return (Byte)dwRes;
        }

        internal unsafe UInt16 ReadAttributeUInt16()
        {
            UInt32 dwRes = UnsignedInt_FromStringBuf(ReadAttributeStringChars());
            if (dwRes < UInt16.MinValue || dwRes > UInt16.MaxValue)
            {
                throw new XmlScanException(Error.Overflow, LineNumber);
            }
            return (UInt16)dwRes;
        }

        internal unsafe UInt32 ReadAttributeUInt32()
        {
            return UnsignedInt_FromStringBuf(ReadAttributeStringChars());
        }

        /// <summary>
        /// Uses the same split as ReadUInt64: nine chars, or ten starting with 0 to 3, use the fast
        /// parser.
        /// </summary>
        internal unsafe UInt64 ReadAttributeUInt64()
        {
            Int32 iLen = ReadAttributeStringChars();
            if (iLen <= 9 || (iLen == 10 && _AchStrBuf[0] >= '0' && _AchStrBuf[0] <= '3'))
            {
                return UnsignedInt_FromStringBuf(iLen);
            }
            return XmlConvert.ToUInt64(new string(_AchStrBuf, 0, iLen));
        }

        internal unsafe Single ReadAttributeFloat()
        {
            return XmlConvert.ToSingle(ReadAttributeString());
        }

        internal unsafe Double ReadAttributeDouble()
        {
            return XmlConvert.ToDouble(ReadAttributeString());
        }

        /// <summary>
        /// XmlConvert converts with culture-independent rules, like the float and double readers.
        /// </summary>
        internal unsafe Decimal ReadAttributeDecimal()
        {
            return XmlConvert.ToDecimal(ReadAttributeString());
        }

        internal DateTime ReadAttributeDateTime()
        {
            return XmlConvert.ToDateTime(ReadAttributeString(), XmlDateTimeSerializationMode.RoundtripKind);
        }

        internal DateTime ReadAttributeDateTimeAlternate()
        {
            return XmlConvert.ToDateTime(ReadAttributeString(), XmlDateTimeSerializationMode.RoundtripKind);
        }

        // returns the as enum interpreted number, i.e. 0, 1, 2, ...
        internal unsafe Int32 ReadAttributeEnumIndex(String[] sLabels)
        {
            // Matches the same way as ReadEnumIndex, but the error names LastAttributeName instead
            // of the element.
            Int32 nLen = ReadAttributeStringChars();
            Int32 nIdxEnum, nIdxChars;

            for (nIdxEnum = 0; nIdxEnum < sLabels.Length; nIdxEnum++)
            {
                if (nLen == sLabels[nIdxEnum].Length)
                {
                    fixed (char* p1 = sLabels[nIdxEnum], p2 = _AchStrBuf)
                    {
                        char* pLabelCh = p1, pEnumCh = p2;
                        if (*pLabelCh == *pEnumCh)
                        {
                            for (nIdxChars = 1; nIdxChars < nLen; nIdxChars++)
                            {
                                if (pLabelCh[nIdxChars] != pEnumCh[nIdxChars])
                                {
                                    break;
                                }
                            }
                            if (nIdxChars == nLen)
                            {
                                return nIdxEnum;
                            }
                        }
                    }
                }
            }

            throw new XmlScanException(Error.InvalidEnumValueString, LastAttributeName, new string(_AchStrBuf, 0, nLen), LineNumber);
        }

        // reads an attribute value of hexadecimal digit pairs and returns the bytes
        internal unsafe byte[] ReadAttributeHexBytes()
        {
            // Turns each pair of hex digits, in either case, into one byte, high digit first:
            // "0aFF" gives {0x0A, 0xFF}. An odd length throws HexLenWrong and any non-hex char
            // throws InvalidHexChar; an empty value gives an empty array.
            Int32 nLen = ReadAttributeStringChars();
            if ((nLen & 1) == 1)
            {
                throw new XmlScanException(Error.HexLenWrong, LastAttributeName, new string(_AchStrBuf, 0, nLen), LineNumber);
            }
            Int32 nBytes = nLen >> 1;
            Byte[] aBuf = new Byte[nBytes];
            UInt32 pi;
            fixed (Char* p2 = _AchStrBuf)
            {
                Char* pCh = p2;
                for (int i = 0; i < nBytes; i++)
                {
                    Char c1 = *pCh, c2 = pCh[1];
                    pCh += 2;
                    if ((c1 >= '0' && c1 <= '9') || (c1 >= 'a' && c1 <= 'f') || (c1 >= 'A' && c1 <= 'F'))
                    {
                        if (c1 <= '9')
                        {
                            pi = unchecked((UInt32)(c1 - '0'));
                        }
                        else if (c1 <= 'F')
                        {
                            pi = unchecked((UInt32)(c1 - 'A' + 10));
                        }
                        else
                        {
                            pi = unchecked((UInt32)(c1 - 'a' + 10));
                        }
                        // The high digit is shifted into the upper four bits before the low digit
                        // is added.
                        pi = pi << 4;
                    }
                    else
                    {
                        throw new XmlScanException(Error.InvalidHexChar, LineNumber);
                    }
                    if ((c2 >= '0' && c2 <= '9') || (c2 >= 'a' && c2 <= 'f') || (c2 >= 'A' && c2 <= 'F'))
                    {
                        if (c2 <= '9')
                        {
                            pi += unchecked((UInt32)(c2 - '0'));
                        }
                        else if (c2 <= 'F')
                        {
                            pi += unchecked((UInt32)(c2 - 'A' + 10));
                        }
                        else
                        {
                            pi += unchecked((UInt32)(c2 - 'a' + 10));
                        }
                    }
                    else
                    {
                        throw new XmlScanException(Error.InvalidHexChar, LineNumber);
                    }
                    aBuf[i] = unchecked((Byte)pi);
                }
            }
            return aBuf;
        }

        internal unsafe Byte[] ReadBinary()
        {
            return null;
        }

        /// <summary>
        /// Checks the whole string against one of four literal forms chosen by its first chars:
        /// "0x" with lowercase hex digits, "0b" with binary digits, '0' with octal digits, or a
        /// non-zero digit followed by decimal digits. No sign or whitespace is allowed. "0x1f",
        /// "0b101", "017", "0" and "42" pass; "0x1F", "019" and "-1" fail.
        /// </summary>
        internal static bool IsNumericLiteral(string s)
        {
            if (s.Length < 1)
            {
                return false;
            }

            int i = 0;
            if (s[0] == '0')
            {
                if(s.Length >= 2)
                {
                    if (s[1] == 'x')
                    {
                        // hex
                        i = 2;
                        // Only 0 to 9 and a to f are accepted. "0x" alone passes, because the loop
                        // can end with no digits.
                        for (; i < s.Length && ((s[i] >= '0' && s[i] <= '9') || (s[i] >= 'a' && s[i] <= 'f')); i++)
                        {
                        }
                        if (i != s.Length)
                        {
                            return false;
                        }

                        return true;
                    }
                    if (s[1] == 'b')
                    {
                        // binary
                        i = 2;
                        for (; i < s.Length && (s[i] == '0' || s[i] == '1'); i++)
                        {
                        }
                        if (i != s.Length)
                        {
                            return false;
                        }

                        return true;
                    }
                }

                // octal
                i = 1;
                // "0" alone passes as octal with no further digits; "08" fails here.
                for (; i < s.Length && s[i] >= '0' && s[i] <= '7'; i++)
                {
                }
                if (i != s.Length)
                {
                    return false;
                }
            }
            else
            {
                // Any other first char, including '+' or '-', fails.
                if (s[0] < '1' || s[0] > '9')
                {
                    return false;
                }

                // decimal
                i = 1;
                for (; i < s.Length && s[i] >= '0' && s[i] <= '9'; i++)
                {
                }
                if (i != s.Length)
                {
                    return false;
                }
            }
            return true;
        }
    }
}
