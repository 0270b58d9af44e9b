/*
 * Holds the pointers to one parsed ASAP2 instance (scheme root, instance root, file info, symbols,
 * memory manager, comments and declarations), which the internal setters fill in one at a time,
 * and turns that data back into text. Each WriteFile overload opens a StreamWriter, gets the whole
 * text from BuildText and closes the writer in a finally block. BuildText runs a licence check on
 * the memory manager and then PrintText, which adds '// ' comment lines, the file header and the
 * root block body. The private toString, BlockTypeToString, toStr and TypeDecl overloads write
 * block and element types as type declarations into the shared moStringBuilder, using
 * moIdentTypeIdents so that each named type body is written once per declaration.
 */
using System;
using System.IO;
using System.Text;
using System.Globalization;
using System.Collections.Generic;
using System.Runtime.InteropServices;

#pragma warning disable CA1403
#pragma warning disable CA1401
#pragma warning disable CA1051

namespace ValreRex.ASAP2.Parser
{
    public unsafe partial struct DataAccess
    {
        #region PrivateFields
        /// <summary>
        /// Scheme root, the type of the root block; RootBlock and RootBlockType both wrap this
        /// pointer.
        /// </summary>
        private SchemeNode* mpScheme;
        /// <summary>
        /// Instance root data; operator ==, operator != and GetHashCode look only at this pointer,
        /// so two values with the same instance root count as equal even if their other fields
        /// differ.
        /// </summary>
        private byte* mpInstance;
        /// <summary>
        /// File info root; the parameterless toString reads the file header through it, and
        /// RootFileInfo wraps it.
        /// </summary>
        private FileInfoNode* mpFileInfo;
        /// <summary>
        /// One indent unit: AppendIndent repeats it once per level, and each nested embedded block
        /// gets its parent's indent string plus one unit.
        /// </summary>
        private string msIndent;
        private SymbolTable* mpSymbols;
        /// <summary>
        /// Passed as the database pointer into every Asap2Block that RootBlock builds, and as the
        /// argument of the licence check in BuildText and ToString(ref Asap2Block).
        /// </summary>
        private MemoryManagerHandle* mpMemMan;
        private CommentList* mpComments;
        /// <summary>
        /// Stored by SetCodePage and returned by GetUsedCodePage; the writers take their encoding
        /// from their own arguments instead.
        /// </summary>
        private UInt32 mdwCodePage;
        /// <summary>
        /// The three sort flags are only stored and read back through their properties; none of the
        /// text routines in this struct reads them.
        /// </summary>
        private bool mbSortOutput;
        private bool mbSortRecordLayoutsByPosition;
        private bool mbSortIfDataSectionsByName;
        private DeclarationList* mpDeclarations;
        /// <summary>
        /// The parser that created this instance, set through SetParser.
        /// </summary>
        private Asap2Parser mpParser;
        /// <summary>
        /// Shared output buffer. PrintText and ToString(ref Asap2Block) create it, every private
        /// renderer appends to it, and it is set back to null once the text is taken, so the
        /// private renderers may only run inside one of those two entry points.
        /// </summary>
        private StringBuilder moStringBuilder;
        /// <summary>
        /// Lives only for the duration of one WriteFile call; every overload sets it back to null
        /// in its finally block.
        /// </summary>
        private StreamWriter moStreamWriter;
        /// <summary>
        /// Kind and name pairs of the type bodies already written during one TypeDecl call.
        /// TypeDecl creates the list fresh and drops it afterwards, so a type is written in full
        /// once per declaration, not once per file.
        /// </summary>
        private List<TTypeIdent> moIdentTypeIdents;
        /// <summary>
        /// True until the first embedded block is written. It lets that block drop its leading
        /// newline when the buffer is still empty, for example when there are no comment lines and
        /// the file header is empty.
        /// </summary>
        private bool mbIsFirstChar;
        /// <summary>
        /// When set, TypeDecl skips the toStr pass, so enum and struct bodies are written inline
        /// where they are first used rather than declared ahead of the type.
        /// </summary>
        private bool mbEmbedTypes;
        #endregion
        #region PublicProperties
        /// <summary>
        /// Root block of the ASAP2 instance
        /// </summary>
        public Asap2Block RootBlock
        {
            get
            {
                // A new Asap2Block value is built on each call from the memory manager, scheme
                // root and instance root; nothing is cached, so the result follows whatever
                // pointers the setters last stored.
                Asap2Block New;
                New.mpDb = mpMemMan;
                New.mpType = mpScheme;
                New.mpNode = mpInstance;
                return New;
            }
        }
        /// <summary>
        /// Returns root block's type.
        /// </summary>
        public Asap2BlockType RootBlockType
        {
            get
            {
                // Wraps the scheme root as it is; before SetSchemeRoot runs, that pointer is still
                // null.
                Asap2BlockType New = new Asap2BlockType(mpScheme);
                return New;
            }
        }
        /// <summary>
        /// Returns the file infos of the root
        /// </summary>
        public FileInfo RootFileInfo
        {
            get 
            {
                // FileInfo here is this namespace's type that wraps a FileInfoNode pointer, not
                // System.IO.FileInfo, because types in the enclosing namespace take precedence
                // over those imported by using directives.
                FileInfo New = new FileInfo(mpFileInfo);
                return New;
            }
        }
        /// <summary>
        /// Indent string
        /// </summary>
        public string IndentString
        {
            get { return msIndent; }
            set { msIndent = value; }
        }
        #endregion
        #region PublicFunctions
        
        /// <summary>
        /// Returns code page that was used to decode the ASAP2 instance
        /// </summary>
        /// <returns>WIN code page</returns>
        public UInt32 GetUsedCodePage()
        {
            // Returns what SetCodePage stored, or zero if it was never called, since unset struct
            // fields are zero.
            return mdwCodePage;
        }
        /// <summary>
        /// Embed ABNF types into the output instead of declaring them in
        /// front of the type definition.
        /// Introduced for AML export, but possibly useful in other cases too
        /// </summary>
        public void EmbedTypesForAmlExport()
        {
            // A one-way switch: no member of this struct clears it again, so every later TypeDecl
            // on this value writes its types inline.
            mbEmbedTypes = true;
        }
        /// <summary>
        /// Sorted (aphabetically) output or instance file
        /// </summary>
        public bool SortOutput
        {
            // U1 marshalling makes the bool cross native boundaries as a single byte; the other
            // two sort flags carry the same attributes.
            [return: MarshalAs(UnmanagedType.U1)]
            get { return mbSortOutput; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { mbSortOutput = value; }
        }
        /// <summary>
        /// Sorted RECORD_LAYOUT by its Position entry.
        /// </summary>
        public bool SortRecordLayoutsByPosition
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return mbSortRecordLayoutsByPosition; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { mbSortRecordLayoutsByPosition = value; }
        }

        /// <summary>
        /// Sorted 'IF_DATA' sections (aphabetically) in outputs or instance file
        /// </summary>
        public bool SortIfDataSectionsByName
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return mbSortIfDataSectionsByName; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { mbSortIfDataSectionsByName = value; }
        }

        /// <summary>
        /// Writes in memory database to sFileName
        /// </summary>
        /// <param name="sFileName">Output file</param>
        /// <param name="dwCodePage">Output code page</param>
        public void WriteFile(String sFileName, UInt32 dwCodePage)
        {
            // Encoding.GetEncoding throws for a code page it does not know, and because this
            // lookup comes first, no file has been created or truncated when it fails.
            Encoding encoder = Encoding.GetEncoding((int)dwCodePage);
            try
            {
                // With append set to false an existing file is overwritten, and 0x40000 is the
                // writer's buffer size in characters. The file is opened before BuildText runs, so
                // a failed licence check leaves behind a file that has been created but is empty.
                moStreamWriter = new StreamWriter(sFileName, false, encoder,
                                                  0x40000);
                // The whole text is built in memory first and then written in one call, so peak
                // memory grows with the size of the instance.
                String s = BuildText(null);
                moStreamWriter.Write(s);
            }
            finally
            {
                // The null test covers a StreamWriter constructor that threw, in which case the
                // field still holds the null left by the previous call's finally block.
                if (moStreamWriter != null)
                {
                    moStreamWriter.Close();
                    // Clearing the field ensures that a closed writer is never reused by a later
                    // call on this value.
                    moStreamWriter = null;
                }
            }
        }
        /// <summary>
        /// Writes in memory database to sFileName with specified comments at
        /// the beginning of the file
        /// </summary>
        /// <param name="sFileName">Output file</param>
        /// <param name="asCommentLines">Text of comments to prepend</param>
        /// <param name="encoder">Output encoding</param>
        public void WriteFile(String sFileName, List<String> asCommentLines,
                              Encoding encoder)
        {
            // The caller supplies the Encoding itself, so unlike the code-page overload there is
            // no lookup here that can fail.
            try
            {
                moStreamWriter = new StreamWriter(sFileName, false, encoder,
                                                  0x40000);
                // Each entry of asCommentLines becomes one '// ' line at the very top of the file,
                // ahead of the file header.
                String s = BuildText(asCommentLines);
                moStreamWriter.Write(s);
            }
            finally
            {
                if (moStreamWriter != null)
                {
                    moStreamWriter.Close();
                    moStreamWriter = null;
                }
            }
        }
        /// <summary>
        /// Writes in memory database to sFileName with specified comments at
        /// the beginning of the file
        /// </summary>
        /// <param name="sFileName">Output file</param>
        /// <param name="asCommentLines">Text of comments</param>
        public void WriteFile(String sFileName, List<String> asCommentLines)
        {
            // Fixed code page 28591, the same one the single-argument overload uses; characters
            // this encoding cannot represent pass through its fallback when they are written.
            Encoding encoder = Encoding.GetEncoding(28591);
            try
            {
                moStreamWriter = new StreamWriter(sFileName, false, encoder,
                                                  0x40000);
                String s = BuildText(asCommentLines);
                moStreamWriter.Write(s);
            }
            finally
            {
                if (moStreamWriter != null)
                {
                    moStreamWriter.Close();
                    moStreamWriter = null;
                }
            }
        }

        /// <summary>
        /// Writes in memory database to sFile
        /// </summary>
        /// <param name="sFileName">Output file</param>
        /// <param name="encoder">Encoding of file</param>
        public void WriteFile(String sFileName, Encoding encoder)
        {
            // The same open, build, write and close sequence as the other overloads, with no
            // header comments.
            try
            {
                moStreamWriter = new StreamWriter(sFileName, false, encoder,
                                                  0x40000);
                String s = BuildText(null);
                moStreamWriter.Write(s);
            }
            finally
            {
                if (moStreamWriter != null)
                {
                    moStreamWriter.Close();
                    moStreamWriter = null;
                }
            }
        }
        /// <summary>
        /// Writes in memory database to sFileName, as well in latin1 (28591)
        /// encoding
        /// </summary>
        /// <param name="sFileName">Output file</param>
        public void WriteFile(String sFileName)
        {
            // The same fixed code page as the overload that takes comment lines; only the missing
            // header comments set the two apart.
            Encoding encoder = Encoding.GetEncoding(28591);
            try
            {
                moStreamWriter = new StreamWriter(sFileName, false, encoder,
                                                  0x40000);
                String s = BuildText(null);
                moStreamWriter.Write(s);
            }
            finally
            {
                if (moStreamWriter != null)
                {
                    moStreamWriter.Close();
                    moStreamWriter = null;
                }
            }
        }
        /// <summary>
        /// Output whole database with asap2 comments.
        /// </summary>
        /// <param name="asCommentLines">Text of comments</param>
        /// <returns>whole database with asap2 comments</returns>
        unsafe internal string BuildText(List<String> asCommentLines)
        {
            // A false result from Module1.eld on the memory manager stops all output with
            // A2PARSER_E_WRITER_NOT_LICENSED before any text is built. ToString() and every
            // WriteFile overload reach this check.
            if (false == Module1.eld(mpMemMan))
            {
                throw new Asap2ParserException(
                             ErrorCodes.A2PARSER_E_WRITER_NOT_LICENSED);
            }
            // The text is returned only when the check passes; PrintText does the actual building.
            return PrintText(asCommentLines);
        }
        // the writer's work behind its licence check
        internal string PrintText(List<String> asCommentLines)
        {
            // A new builder on each call means repeated calls never pile up text, and resetting
            // mbIsFirstChar along with it lets the first embedded block drop its leading newline
            // again.
            moStringBuilder = new StringBuilder();
            mbIsFirstChar = true;

            // A null list means no header comments, and an empty list has the same effect because
            // its loop never runs.
            if (null != asCommentLines)
            {
                Int32 i;
                for (i = 0; i < asCommentLines.Count; i++)
                {
                    moStringBuilder.Append("// ");
                    moStringBuilder.Append(asCommentLines[i]);
                    // AppendLine ends each comment line with Environment.NewLine, while the rest
                    // of the output writes \r\n explicitly.
                    moStringBuilder.AppendLine();
                }
            }

            // The parameterless private toString appends the file header and then the body of the
            // root block.
            toString();
            String sRet = moStringBuilder.ToString();
            // Dropping the builder after reading it frees the text buffer and marks that no
            // rendering is in progress.
            moStringBuilder = null;
            return sRet;
        }
        /// <summary>
        /// Outputs a single block with its contents
        /// </summary>
        /// <param name="block">block to output</param>
        /// <returns>text of the block</returns>
        public string ToString(ref Asap2Block block)
        {
            // The same licence check as BuildText, so rendering a single block can throw
            // Asap2ParserException too.
            if (!Module1.eld( mpMemMan))
            {
                throw new Asap2ParserException(
                         ErrorCodes.A2PARSER_E_WRITER_NOT_LICENSED);
            }

            // A fresh builder for this one block; setting mbIsFirstChar has no visible effect
            // here, since the tag is appended before any embedded block is reached.
            moStringBuilder = new StringBuilder();
            mbIsFirstChar = true;

            // btype and blktype both wrap block.mpType; the type name becomes the tag used on both
            // the opening line and the /end line.
            Asap2BlockType btype = new Asap2BlockType(block.mpType);

            Asap2Symbol symType = btype.TypeName;

            string sBlockTag = symType.String;

            Asap2BlockType blktype = new Asap2BlockType(block.mpType);
            // Only blocked types are wrapped in /begin and /end; other types print just the bare
            // tag followed by their body.
            if (blktype.IsBlocked == true)
            {
                moStringBuilder.Append("/begin ");
            }

            moStringBuilder.Append(sBlockTag);
            // The body is given one indent unit, one level deeper than the tag line, which itself
            // has no indent.
            this.PrintBlockBody(IndentString, ref block);

            // The type is read again from block.mpType after PrintBlockBody has run, since the
            // block was passed to it by ref.
            blktype = new Asap2BlockType(block.mpType);
            if (blktype.IsBlocked == true)
            {
                // The closing tag goes on its own line with no indent, matching the opening line.
                moStringBuilder.Append("\r\n");
                moStringBuilder.Append("/end ");
                moStringBuilder.Append(sBlockTag);
            }
            String sRet = moStringBuilder.ToString();
            moStringBuilder = null;
            return sRet;
        }
        /// <summary>
        /// Output whole database
        /// </summary>
        /// <returns>whole database</returns>
        public override string ToString()
        {
            // Goes through BuildText, so it throws when the licence check fails, and it returns
            // the same text that WriteFile would write without header comments.
            return BuildText(null);
        }
        /// <summary>
        /// Writes in memory database with original formatting to sFileName,
        /// in codepage dwCodePage
        /// </summary>
        /// <param name="sFileName">output file</param>
        /// <param name="dwCodePage">codepage</param>
        public void WriteFileWithOriginalFormatting(String sFileName, 
                                                    UInt32 dwCodePage)
        {
            // Only the code page is turned into an Encoding here, which can throw for an unknown
            // page; the Encoding overload does the writing.
            Encoding encoder = Encoding.GetEncoding((int)dwCodePage);
            WriteFileWithOriginalFormatting(sFileName, encoder);
        }
        /// <summary>
        /// Writes in memory database with original formatting to sFileName,
        /// in codepage 28591
        /// </summary>
        /// <param name="sFileName">output file</param>
        public void WriteFileWithOriginalFormatting(String sFileName)
        {
            // The same fixed code page 28591 as WriteFile(String).
            Encoding encoder = Encoding.GetEncoding(28591);
            WriteFileWithOriginalFormatting(sFileName, encoder);
        }
        /// <summary>
        /// For internal use only
        /// </summary>
        /// <returns>hashcode</returns>
        public override int GetHashCode()
        {
            // Derived from mpInstance alone, so values that compare equal under == also produce
            // the same hash.
            return (int)mpInstance;
        }
        /// <summary>
        /// For internal use only
        /// </summary>
        /// <param name="x">dataaccess</param>
        /// <param name="y">dataaccess</param>
        /// <returns>true/false</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(DataAccess x, DataAccess y)
        {
            // Equality is the identity of the instance root alone; scheme, file info, flags and
            // indent play no part.
            return (x.mpInstance == y.mpInstance);
        }
        /// <summary>
        /// For internal use only
        /// </summary>
        /// <param name="x">dataaccess</param>
        /// <param name="y">dataaccess</param>
        /// <returns>true/false</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(DataAccess x, DataAccess y)
        {
            return (x.mpInstance != y.mpInstance);
        }
        #endregion
        #region InternalFunctions

        /// <summary>
        /// For internal use only
        /// </summary>
        /// <param name="pSchemeRoot">pointer to root</param>
        internal void SetSchemeRoot(SchemeNode* pSchemeRoot)
        {
            // The setters store their pointers one at a time. Until SetMemoryManager,
            // SetSchemeRoot and SetInstanceRoot have all run, RootBlock builds a block from null
            // pointers.
            this.mpScheme = pSchemeRoot;
        }

        /// <summary>
        /// For internal use only
        /// </summary>
        /// <param name="pbyInstanceRoot">pointer to instance root</param>
        internal void SetInstanceRoot(byte* pbyInstanceRoot)
        {
            this.mpInstance = pbyInstanceRoot;
        }
        
        /// <summary>
        /// For internal use only
        /// </summary>
        /// <param name="pFileInfoRoot">pointer to info root</param>
        internal void SetFileInfoRoot(FileInfoNode* pFileInfoRoot)
        {
            // The file header written at the top of every full output is read through this
            // pointer.
            this.mpFileInfo = pFileInfoRoot;
        }
        /// <summary>
        /// For internal use only
        /// </summary>
        /// <param name="pSymbols">pointer to symbols root</param>
        internal void SetSymbols(SymbolTable* pSymbols)
        {
            this.mpSymbols = pSymbols;
        }
        /// <summary>
        /// For internal use only
        /// </summary>
        /// <param name="pMemMan">pointer to memory manager</param>
        internal void SetMemoryManager(MemoryManagerHandle* pMemMan)
        {
            // This handle is both stored in every root Asap2Block and handed to the licence check.
            this.mpMemMan = pMemMan;
        }
        /// <summary>
        /// For internal use only
        /// </summary>
        /// <param name="pParser">the creating parser</param>
        internal void SetParser(Asap2Parser pParser)
        {
            this.mpParser = pParser;
        }
        /// <summary>
        /// For internal use only
        /// </summary>
        /// <param name="pComments">pointer to comment root</param>
        internal void SetComments(CommentList* pComments)
        {
            this.mpComments = pComments;
        }
        /// <summary>
        /// For internal use only
        /// </summary>
        /// <param name="dwCodePage">code page</param>
        internal void SetCodePage(UInt32 dwCodePage)
        {
            // Only GetUsedCodePage reads this value; the writers take their encoding from their
            // own arguments.
            this.mdwCodePage = dwCodePage;
        }
        /// <summary>
        /// For internal use only
        /// </summary>
        /// <returns>pointer</returns>
        internal SymbolTable* GetSymbols()
        { 
            // Returns the stored symbol table pointer as it is, null if SetSymbols never ran.
            return this.mpSymbols;
        }
        /// <summary>
        /// For internal use only
        /// </summary>
        /// <param name="pDeclarations">pointer to declarations root</param>
        internal void SetDeclarations(DeclarationList* pDeclarations)
        {
            this.mpDeclarations = pDeclarations; 
        }

        /// <summary>
        /// Appends msIndent nIndent times; a zero or negative count appends nothing. For example,
        /// nIndent 3 with a two-space unit adds six spaces.
        /// </summary>
        private void AppendIndent(int nIndent)
        {
            if (0 < nIndent)
            {
                do
                {
                    moStringBuilder.Append(msIndent);
                    --nIndent;
                }
                while (0 < nIndent);
            }
        }
        /// <summary>
        /// Prints elType
        /// </summary>
        /// <param name="elemType">element type</param>
        /// <param name="bNamed">is named</param>
        private void toString(Asap2ElementType elemType, 
                               [MarshalAs(UnmanagedType.U1)] bool bNamed)
        {
            // Writes the type keyword of a scalar element. Integers are mapped by signedness and
            // byte size, so a signed 2-byte integer gives 'int' and an unsigned 4-byte integer
            // gives 'ulong'.
            if (true == elemType.IsInteger)
            {
                String sType = null;
                int nByteSize = (int)elemType.ByteSize;
                if (true == elemType.IsSigned)
                {
                    switch (nByteSize)
                    {
                        case 1: sType = "char"; break;
                        case 2: sType = "int"; break;
                        case 4: sType = "long"; break;
                        case 8: sType = "int64"; break;
                    }
                }
                else
                {
                    switch (nByteSize)
                    {
                        case 1: sType = "uchar"; break;
                        case 2: sType = "uint"; break;
                        case 4: sType = "ulong"; break;
                        case 8: sType = "uint64"; break;
                    }
                }
                // An integer width other than 1, 2, 4 or 8 leaves sType null, and then nothing is
                // written, not even the format marker.
                if (null != sType)
                {
                    if (true == elemType.HasHexFormatting)
                    {
                        sType += "/*fmt:x*/";
                    }
                    else if (true == elemType.HasUnsignedFormatting)
                    {
                        sType += "/*fmt:u*/";
                    }
                    else if (true == elemType.HasDecimalFormatting)
                    {
                        sType += "/*fmt:d*/";
                    }
                    moStringBuilder.Append(sType);
                }
            }
            else if (true == elemType.IsReal)
            {
                // Every real width other than 4 prints as double.
                if (4 == elemType.ByteSize)
                {
                    moStringBuilder.Append("float");
                }
                else
                {
                    moStringBuilder.Append("double");
                }
            }
            else if (true == elemType.IsString)
            {
                // String elements are written as char; BlockTypeToString appends the array suffix
                // after it when the element is an array.
                moStringBuilder.Append("char");
            }
            else if (true == elemType.IsIdent)
            {
                // bNamed picks key_ident. BlockTypeToString passes the block's IsNamed flag and
                // clears its copy after the first element, so only the first element can ever be
                // written as key_ident.
                if (true == bNamed)
                {
                    moStringBuilder.Append("key_ident");
                }
                else
                {
                    moStringBuilder.Append("ident");
                }
            }
        }
        /// <summary>
        /// A linear search of moIdentTypeIdents for the same kind and name that records nothing. An
        /// empty name never counts as found, so anonymous types are never treated as seen.
        /// moIdentTypeIdents must already exist, as TypeDecl arranges.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private bool IsTypeIdentAlreadyFound(NativeBuffers.ElementKind eType, 
                                             ref Asap2Symbol symIdent)
        {
            bool bRet = false;
            if (0 < symIdent.String.Length)
            {
                Int32 iIdent;
                for (iIdent = 0; iIdent < moIdentTypeIdents.Count; ++iIdent)
                {
                    if (   (eType == moIdentTypeIdents[iIdent].Kind)
                        && (true == moIdentTypeIdents[iIdent].Name.IsEqual(
                                                         ref symIdent)))
                    {
                        bRet = true;
                        break;
                    }
                }
            }
            return bRet;
        }
        /// <summary>
        /// Returns true and records the pair when this kind and name has not been seen; returns
        /// false for a repeat. An empty name returns true without being recorded, so anonymous
        /// types are written in full every time. The kind is part of the key, so an enum X and a
        /// struct X are each written once.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private bool AddTypeIdentIfNew(NativeBuffers.ElementKind eType, ref Asap2Symbol symIdent)
        {
            bool bRet = true;
            if (0 < symIdent.String.Length)
            {
                Int32 iIdent;
                for (iIdent = 0; iIdent < moIdentTypeIdents.Count; ++iIdent)
                {
                    if (   (eType == moIdentTypeIdents[iIdent].Kind)
                            && (true == moIdentTypeIdents[iIdent].Name.IsEqual(
                                                             ref symIdent)))
                    {
                        bRet = false;
                        break;
                    }
                }
                if (true == bRet)
                {
                    moIdentTypeIdents.Add(new TTypeIdent(eType, ref symIdent));
                }
            }
            return bRet;
        }
        /// <summary>
        /// Writes 'enum Name' and, only on the first occurrence of that name in the current
        /// declaration, its member list in braces. Members sit one level deeper than nIndent, each
        /// as "name" = value, with a comma after every member but the last. For example, members A
        /// = 0 and B = 5 at indent 0 give enum E{, "A" = 0, "B" = 5 and } on four lines.
        /// </summary>
        private void toString(Asap2ElementType elem, int nIndent)
        {
            UInt32 dwLen;
            UInt32 dwMemberIdx;

            long MemberValue;

            Asap2Symbol MemberName;
            Asap2EnumMember EnumMember;

            Asap2EnumType enumtype = elem.EnumType;

            Asap2Symbol ss;
            Asap2Symbol Elemident;

            moStringBuilder.Append("enum ");
            moStringBuilder.Append((ss = enumtype.TypeName).String);
            Elemident = enumtype.TypeName;
            // A repeated enum name stops here, leaving only the reference 'enum Name'.
            if (true == AddTypeIdentIfNew(NativeBuffers.ElementKind.Enum, ref Elemident))
            {
                moStringBuilder.Append("{\r\n");

                dwMemberIdx = 0;
                dwLen = enumtype.CountMembers;
                // An enum with zero members prints as an empty pair of braces.
                if (0 < dwLen)
                {
                    int nMemberIdent = nIndent + 1;
                    do
                    {
                        EnumMember = enumtype.GetEnumMember(dwMemberIdx);
                        AppendIndent(nMemberIdent);
                        moStringBuilder.Append('"');
                        moStringBuilder.Append((MemberName = EnumMember.MemberName).String);
                        moStringBuilder.Append("\" = ");
                        // Invariant formatting keeps the sign and digits of each value the same
                        // whatever the current culture.
                        moStringBuilder.Append(
                              (MemberValue = EnumMember.MemberValue).ToString(NumberFormatInfo.InvariantInfo));
                        UInt32 dwNextMemberIdx = dwMemberIdx + 1;
                        if (dwNextMemberIdx < dwLen)
                        {
                            moStringBuilder.Append(",\r\n");
                        }
                        else
                        {
                            moStringBuilder.Append("\r\n");
                        }
                        dwMemberIdx = dwNextMemberIdx;
                    }
                    while (dwMemberIdx < dwLen);
                }
                // The closing brace sits at the caller's indent and carries no semicolon; callers
                // add one where it is needed.
                AppendIndent(nIndent);
                moStringBuilder.Append("}");
            }
        }
        /// <summary>
        /// Prints the type definition of a block type
        /// </summary>
        /// <param name="block">block type</param>
        /// <param name="nIndent">indent level</param>
        private void BlockTypeToString(ref Asap2BlockType block, int nIndent)
        {
            // Writes a block type as a declaration with two parts: the run of required elements as
            // a struct body, and each run of optional elements as a taggedstruct or taggedunion
            // body. The outer do loop alternates between the two parts until every element has
            // been used.
            UInt32 dwIdx;
            UInt32 dwLen;
            Boolean bNamed = block.IsNamed;
            Boolean bPrintedBlock = false;
            Boolean bUseStruct = false;
            String sBlockType;
            Boolean bHasStructOfArrays = false;
            // A pre-scan sets bPrintedBlock when any element is required or is a sub-block, and
            // bHasStructOfArrays when a required, non-list element is an array. It stops as soon
            // as both are true, so a single required array element ends the scan at once.
            UInt32 dwEleIdx = 0;
            while (dwEleIdx < block.Count)
            {
                Asap2ElementType elem = block.GetElementType(dwEleIdx);
                if (   (false == elem.IsOptional) 
                    && (true  == elem.IsArray)
                    && (false == elem.IsList))
                {
                    bHasStructOfArrays = true;
                    if (true == bPrintedBlock)
                    {
                        break;
                    }
                }
                if (  (false == elem.IsOptional) 
                    || (true == elem.IsSubBlock))
                {
                    bPrintedBlock = true;
                    if (true == bHasStructOfArrays)
                    {
                        break;
                    }
                }
                ++ dwEleIdx;
            }

            Asap2Symbol Elemident;

            Boolean bWithStructBlockTags = false;
            Boolean bWithTaggedStructTags = false;
            // Only a block with a required element or a sub-block gets a struct part.
            if (true == bPrintedBlock)
            {
                Asap2Symbol symType = block.TypeName;
                sBlockType = symType.String;
                // The struct keyword and name are written for a block with more than one element,
                // for a blocked block holding a fixed array, or for any block with a type name. A
                // single anonymous element prints bare, with no struct braces or semicolons.
                if (     (1 < block.Count)
                      || ((true == block.IsBlocked) && (true == bHasStructOfArrays))
                      || (false == String.IsNullOrEmpty(sBlockType)))
                {
                    bWithStructBlockTags = true;
                    moStringBuilder.Append("struct ");
                    // identifiers containing whitespace are quoted
                    char[] acWhitespace = new char[] { ' ', '\t', '\r', '\n' };
                    // A type name containing a space, tab, CR or LF is written in quotes, so 'my
                    // type' becomes struct "my type".
                    int iWhitespace = sBlockType.IndexOfAny(acWhitespace);
                    if (-1 != iWhitespace)
                    {
                        moStringBuilder.Append('"');
                        moStringBuilder.Append(sBlockType);
                        moStringBuilder.Append('"');
                    }
                    else
                    {
                        moStringBuilder.Append(sBlockType);
                    }
                }
                Elemident = block.TypeName;
                // If this struct name was already written in the current declaration, bUseStruct
                // is false: only the 'struct Name' reference remains, and the required elements
                // are skipped further down.
                bUseStruct = (true == AddTypeIdentIfNew(NativeBuffers.ElementKind.Struct, ref Elemident));

                if (true == bUseStruct && true == bWithStructBlockTags)
                {
                    moStringBuilder.Append("{\r\n");
                    // Raising the indent here is undone at the end of the method, where the
                    // closing brace uses nIndent - 1.
                    ++ nIndent;
                }
            }
            dwIdx = 0;
            dwLen = block.Count;
            if (0 < dwLen)
            {
                do
                {
                    if (true == bPrintedBlock)
                    {
                        if (true == bUseStruct)
                        {
                            // Despite its name, bStartTaggedUnion marks an anonymous repeated
                            // struct group. It opens when a list element is followed by a required
                            // element, and from then on the rest of the required run is written
                            // inside struct{ ... }[*].
                            Boolean bStartTaggedUnion = false;
                            while (dwIdx < dwLen)
                            {
                                Asap2ElementType elem = block.GetElementType(dwIdx);
                                if (true == elem.IsOptional)
                                {
                                    break;
                                }
                                if (true == bWithStructBlockTags)
                                {
                                    AppendIndent(nIndent);
                                }
                                if (false == bStartTaggedUnion)
                                {
                                    // A list element that is the last element, or that is followed
                                    // by an optional one, is written on its own as ( ... )*
                                    // instead of opening a group.
                                    if ((true == elem.IsList) && (dwIdx < (dwLen - 1)))
                                    {
                                        Asap2ElementType elem1 = block.GetElementType(dwIdx+1);
                                        if (false == elem1.IsOptional)
                                        {
                                            bStartTaggedUnion = true;
                                            moStringBuilder.Append("struct{\r\n");
                                            ++ nIndent;
                                            AppendIndent(nIndent);
                                        }
                                    }
                                        
                                    if ((false == bStartTaggedUnion) && elem.IsList)
                                    {
                                        moStringBuilder.Append('(');
                                    }
                                }

                                if (true == elem.IsEnum)
                                {
                                    toString(elem, nIndent);
                                }
                                else if (true == elem.IsSubBlock)
                                {
                                    Asap2BlockType blktype = elem.BlockType;
                                    toString(ref blktype, nIndent, null);
                                }
                                else 
                                {
                                    toString(elem, bNamed);
                                }
                                // Only the first element written can use key_ident; every later
                                // element is written as plain ident.
                                bNamed = false;

                                if (true == elem.IsArray)
                                {
                                    // An array size of 0 is written as [*], any other size as [n],
                                    // for example [3].
                                    if (0 == elem.ArraySize)
                                    {
                                        moStringBuilder.Append("[*]");
                                    }
                                    else
                                    {
                                        moStringBuilder.Append('[');
                                        UInt32 dwArray = elem.ArraySize;
                                        moStringBuilder.Append(
                                            dwArray.ToString(NumberFormatInfo.InvariantInfo));
                                        moStringBuilder.Append(']');
                                    }
                                }
                                if(   (false == bStartTaggedUnion)
                                    && (true == elem.IsList))
                                {
                                    moStringBuilder.Append(")*");
                                }
                                if (true == bWithStructBlockTags)                        
                                {
                                    moStringBuilder.Append(";\r\n");
                                }
                                ++dwIdx;
                            }
                            
                            // The repeated group closes at the outer indent with '}[*];' once the
                            // required run ends.
                            if(true == bStartTaggedUnion)
                            {
                                -- nIndent;
                                AppendIndent(nIndent);
                                moStringBuilder.Append("}[*];\r\n");
                            }
                        }
                        else
                        {
                            // For a struct already written in this declaration, the required run
                            // is skipped without producing any text.
                            while (dwIdx < dwLen)
                            {
                                Asap2ElementType elem = block.GetElementType(dwIdx);
                                if (true == elem.IsOptional)
                                {
                                    break;
                                }
                                ++dwIdx;
                            }
                        }
                        // From here on, the optional parts are written as members of the struct
                        // body, which decides their indent and whether their closing brace takes a
                        // semicolon.
                        bWithTaggedStructTags = true;
                    }

                    if (dwIdx >= dwLen)
                    {
                        break;
                    }

                    // When the first element is required and the struct was already written, the
                    // optional run is skipped too and the loop continues. As a result, the whole
                    // body of a repeated struct is omitted.
                    if (   (false == block.GetElementType(0).IsOptional)
                        && (false == bUseStruct))
                    {
                        while (dwIdx < dwLen)
                        {
                            Asap2ElementType elem = block.GetElementType(dwIdx);
                            if (false == elem.IsOptional)
                            {
                                break;
                            }
                            ++dwIdx;
                        }
                        continue;
                    }
                    
                    {
                        // bIsBlockOpen false means that a taggedunion or taggedstruct brace is
                        // open and still has to be closed.
                        Boolean bIsBlockOpen = true;
                        if (true == block.IsUnion)
                        {
                            if (true == bWithTaggedStructTags)
                            {
                                AppendIndent(nIndent);
                            }
                            moStringBuilder.Append("taggedunion ");
                            bIsBlockOpen = false;
                        }
                        else
                        {
                            // Only the first optional element decides this: if it is not a
                            // sub-block and there is no struct part, the optional run is
                            // introduced with the taggedstruct keyword.
                            UInt32 dwElemIdx = 0;
                            while (dwElemIdx < dwLen)
                            {
                                Asap2ElementType elem = block.GetElementType(dwElemIdx);
                                if (true == elem.IsOptional)
                                {
                                    // Has taggedstructure
                                    if (   (false == elem.IsSubBlock)
                                        && (false == bPrintedBlock))
                                    {
                                        if (true == bWithTaggedStructTags)
                                        {
                                            AppendIndent(nIndent);
                                        }
                                        moStringBuilder.Append("taggedstruct ");
                                        bIsBlockOpen = false;
                                    }
                                    break;
                                }
                                ++dwElemIdx;
                            }                        
                        }
                        // With no struct part, the tagged body is named after the block type and
                        // is recorded as TaggedUnion or TaggedStruct depending on IsUnion.
                        if (false == bPrintedBlock)
                        {
                            {
                                Asap2Symbol symIdent = block.TypeName;
                                moStringBuilder.Append(symIdent.String);
                            }
                            Elemident = block.TypeName;
                            NativeBuffers.ElementKind eKind = (true == block.IsUnion)
                                ? NativeBuffers.ElementKind.TaggedUnion
                                : NativeBuffers.ElementKind.TaggedStruct;
                            // A tagged body already written in this declaration leaves only its
                            // keyword and name; its optional run is skipped.
                            if (false == AddTypeIdentIfNew(eKind, ref Elemident))
                            {
                                while (dwIdx < dwLen)
                                {
                                    Asap2ElementType elem = block.GetElementType(dwIdx);
                                    if (false == elem.IsOptional)
                                    {
                                        break;
                                    }
                                    ++ dwIdx;
                                }
                                continue;
                            }
                        }
                        if (false == bIsBlockOpen)
                        {
                            moStringBuilder.Append("{\r\n");
                            ++nIndent;
                        }
                        if (dwIdx < dwLen)
                        {
                            do
                            {
                                Asap2ElementType elem = block.GetElementType(dwIdx);
                                if (false == elem.IsOptional)
                                {
                                    break;
                                }
                                // A plain optional element that appears while no brace is open
                                // opens an inner 'taggedstruct {' group.
                                if (   (false == elem.IsSubBlock) 
                                    && (true == bIsBlockOpen))
                                {
                                    bIsBlockOpen = false;
                                    AppendIndent(nIndent);
                                    moStringBuilder.Append("taggedstruct {\r\n");
                                    ++nIndent;
                                }

                                // A sub-block closes the open brace with '};' first, so sub-blocks
                                // are written outside any taggedstruct group.
                                if (   (true == elem.IsSubBlock) 
                                    && (false == bIsBlockOpen))
                                {
                                    --nIndent;
                                    AppendIndent(nIndent);
                                    moStringBuilder.Append("};\r\n");
                                }

                                Boolean bIndent = true;
                                // Inside a bare struct part, members whose block type is a union
                                // are written without indent, since the keyword supplies its own
                                // indent.
                                if (   (true == bPrintedBlock)
                                    && (false == bWithStructBlockTags))
                                {
                                    Asap2BlockType btype = elem.BlockType;
                                    if (true == btype.IsUnion)
                                    {
                                        bIndent = false;
                                    }
                                }
                                if (true == bIndent)
                                {
                                    AppendIndent(nIndent);
                                }

                                if (true == elem.IsList)
                                {
                                    moStringBuilder.Append('(');
                                }
                                Asap2BlockType blockembedded = elem.BlockType;
                                Asap2Symbol symIdent1;

                                // A blocked embedded type is written through the tag overload as
                                // block "TAG" followed by its body. Other embedded types print
                                // their tag in quotes, with the body after it when it has
                                // elements; for example, a plain tag with no elements prints
                                // "TAG";.
                                if (true == blockembedded.IsBlocked)
                                {
                                    symIdent1 = elem.TypeName;
                                    string s = symIdent1.String;
                                    toString(ref blockembedded, nIndent, s);
                                }
                                else
                                {
                                    if (false == elem.IsSubBlock)
                                    {
                                        moStringBuilder.Append('"');
                                    }
                                    symIdent1 = elem.TypeName;
                                    moStringBuilder.Append(symIdent1.String);
                                    if (0 == blockembedded.Count)
                                    {
                                        moStringBuilder.Append('"');
                                    }
                                    else
                                    {
                                        if (false == elem.IsSubBlock)
                                        {
                                            moStringBuilder.Append("\" ");
                                        }
                                        toString(ref blockembedded, nIndent, null);
                                    }
                                }


                                if (true == elem.IsList)
                                {
                                    moStringBuilder.Append(")*");
                                }
                                if (true == elem.IsArray)
                                {
                                    if (0 == elem.ArraySize)
                                    {
                                        moStringBuilder.Append("[*]");
                                    }
                                    else
                                    {
                                        moStringBuilder.Append('[');
                                        UInt32 dwArray = elem.ArraySize;
                                        moStringBuilder.Append(
                                            dwArray.ToString(NumberFormatInfo.InvariantInfo));
                                        moStringBuilder.Append(']');
                                    }
                                }
                                // The semicolon is left out only for a sub-block that is the
                                // block's last element when there are no struct tags.
                                if (   (false == elem.IsSubBlock) 
                                    || (dwIdx != (block.Count - 1))
                                    || (true == bWithStructBlockTags))
                                {
                                    moStringBuilder.Append(";\r\n");
                                }

                                if (true == elem.IsSubBlock)
                                {
                                    // After a sub-block no brace is open, so the next plain
                                    // optional element opens a new inner taggedstruct group.
                                    bIsBlockOpen = true;
                                }
                                ++dwIdx;
                            }
                            while (dwIdx < dwLen);
                        }

                        if (false == bIsBlockOpen)
                        {
                            --nIndent;
                            AppendIndent(nIndent);
                            // A tagged body inside a struct ends with '};' and a newline; a
                            // top-level tagged body ends with a bare '}', and the caller adds the
                            // semicolon.
                            if (false == bWithTaggedStructTags)
                            {
                                moStringBuilder.Append('}');
                            }
                            else
                            {
                                moStringBuilder.Append("};\r\n");
                            }
                        }
                        continue;
                    }
                }
                while (dwIdx < dwLen);
            }
            // The struct brace opened earlier is closed at the indent in force before it was
            // raised.
            if (   (true == bUseStruct)
                && (true == bPrintedBlock)
                && (true == bWithStructBlockTags))
            {
                AppendIndent(nIndent - 1);
                moStringBuilder.Append('}');
            }
        }
        private void toString(ref Asap2BlockType block, int nIndent,
                              String sBlockTag)
        {
            // The block "TAG" prefix is written only for a blocked type that has been given a tag;
            // every other call goes straight to BlockTypeToString.
            if ((true == block.IsBlocked) && (null != sBlockTag))
            {
                moStringBuilder.Append("block \"");
                moStringBuilder.Append(sBlockTag);
                moStringBuilder.Append("\" ");
            }
            BlockTypeToString(ref block, nIndent);
        }
        private void toString(ref Asap2BlockType block, int nIndent)
        {
            toString(ref block, nIndent,null);
        }
        /// <summary>
        /// The pre-declaration pass. It walks the elements depth first and writes every named enum
        /// and embedded block type not yet recorded as its own declaration ending in ';' and a
        /// blank line. Nested types therefore come before the types that use them.
        /// </summary>
        private void toStr(ref Asap2BlockType block, int nIndent)
        {
            UInt32 dwIdx = 0;
            if (0 < block.Count)
            {
                do
                {
                    Asap2ElementType elem = block.GetElementType(dwIdx);
                    if (true == elem.IsEnum)
                    {
                        Asap2EnumType enumtype = elem.EnumType;
                        Asap2Symbol symIdent = enumtype.TypeName;
                        if (false == String.IsNullOrEmpty(symIdent.String))
                        {
                            symIdent = enumtype.TypeName;
                            // The search here records nothing; the enum writer itself records the
                            // name, so a later use of the same enum finds it and is skipped.
                            if (false == IsTypeIdentAlreadyFound(NativeBuffers.ElementKind.Enum, ref symIdent))
                            {
                                toString(elem, nIndent);
                                moStringBuilder.Append(";\r\n\r\n");
                                AppendIndent(nIndent);
                            }
                        }
                    }
                    else 
                    if (true == elem.IsEmbeddedBlock)
                    {
                        Asap2BlockType blktype = elem.BlockType;   
                        // The recursion runs first, so the types inside an embedded block are
                        // declared before the block itself.
                        toStr(ref blktype, nIndent);
                        Asap2Symbol ident_Blk = blktype.TypeName;
                        if (false == String.IsNullOrEmpty(ident_Blk.String))
                        {
                            Asap2Symbol Elemident = blktype.TypeName;
                            // A block name already recorded as a struct, taggedstruct or
                            // taggedunion is skipped, because BlockTypeToString may have recorded
                            // it under any one of these kinds.
                            if (true != IsTypeIdentAlreadyFound(NativeBuffers.ElementKind.Struct, ref Elemident))
                            {
                                Asap2Symbol symTaggedStructIdent = blktype.TypeName;
                                if (true != IsTypeIdentAlreadyFound(NativeBuffers.ElementKind.TaggedStruct, ref symTaggedStructIdent))
                                {
                                    Asap2Symbol symTaggedUnionIdent = blktype.TypeName;
                                    if (true != IsTypeIdentAlreadyFound(NativeBuffers.ElementKind.TaggedUnion, ref symTaggedUnionIdent))
                                    {
                                        Int32 iOldLength = moStringBuilder.Length;
                                        BlockTypeToString(ref blktype, nIndent);
                                        // The separator is added only if text was produced; a
                                        // block type with zero elements, for example, writes
                                        // nothing and leaves no stray ';'.
                                        if (iOldLength != moStringBuilder.Length)
                                        {
                                            moStringBuilder.Append(";\r\n\r\n");
                                            AppendIndent(nIndent);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    ++dwIdx;
                }
                while (dwIdx < block.Count);
            }
        }
        private void TypeDecl(ref Asap2BlockType blkType, int nIndent, string sBlockTag)
        {
            // A fresh list per declaration means that the types declared by toStr are then
            // recorded, and the main pass prints them only as references such as 'enum Name' or
            // 'struct Name'.
            moIdentTypeIdents = new List<TTypeIdent>();
            if (false == mbEmbedTypes)
            {
                toStr(ref blkType, nIndent);
            }
            toString(ref blkType, nIndent, sBlockTag);
            // Every declaration ends with one ';'; the renderers leave their last closing brace
            // without one.
            moStringBuilder.Append(';');
            moIdentTypeIdents = null;
        }
        /// <summary>
        /// Writes a debug dump of a block type: its flags, then each element's properties inside E[
        /// ... ]E. Embedded and identifier element types are dumped recursively inside B[ ... ]B,
        /// each one level deeper.
        /// </summary>
        private void DumpBlockType(ref Asap2BlockType block, int nIndent)
        {

            moStringBuilder.Append("\r\n");
            AppendIndent(nIndent);
            moStringBuilder.Append("block ");
            moStringBuilder.Append(block.Description);
            moStringBuilder.Append("\r\n");
            AppendIndent(nIndent);
            Asap2Symbol blockTypeName = block.TypeName;
            // The struct values are formatted by AppendFormat through their own ToString.
            moStringBuilder.AppendFormat("TypeName: {0}", blockTypeName);
            moStringBuilder.Append("\r\n");

            AppendIndent(nIndent);
            moStringBuilder.AppendFormat("Count: {0}", block.Count);
            moStringBuilder.Append("\r\n");

            AppendIndent(nIndent);
            moStringBuilder.AppendFormat("IsBlocked: {0}", block.IsBlocked);
            moStringBuilder.Append("\r\n");

            AppendIndent(nIndent);
            moStringBuilder.AppendFormat("IsNamed: {0}", block.IsNamed);
            moStringBuilder.Append("\r\n");

            AppendIndent(nIndent);
            moStringBuilder.AppendFormat("IsNULL: {0}", block.IsNULL);
            moStringBuilder.Append("\r\n");

            AppendIndent(nIndent);
            moStringBuilder.AppendFormat("IsUnion: {0}", block.IsUnion);
            moStringBuilder.AppendFormat("\r\n");
            AppendIndent(nIndent);

            moStringBuilder.Append("E[");
            // The elements are indented one level deeper, and the closing ]E goes back to nIndent
            // - 1.
            ++ nIndent;

            UInt32 dwIdx = 0;
            if (0 < block.Count)
            {
                do
                {
                    Asap2ElementType elem = block.GetElementType(dwIdx);
                    moStringBuilder.Append("\r\n");
                    AppendIndent(nIndent);
                    moStringBuilder.AppendFormat("IsNULL: {0}", elem.IsNULL);
                    // For an element whose IsNULL is true, only that flag is printed.
                    if (false == elem.IsNULL)
                    {
                        moStringBuilder.Append("\r\n");
                        AppendIndent(nIndent);
                        Asap2Symbol elemTypeName = elem.TypeName;
                        moStringBuilder.AppendFormat("TypeName: {0}",
                                                     elemTypeName);
                        moStringBuilder.Append("\r\n");

                        AppendIndent(nIndent);
                        moStringBuilder.AppendFormat("Description: {0}",
                                                     elem.Description);
                        if (true == elem.IsEnum)
                        {
                            moStringBuilder.Append("\r\n");
                            AppendIndent(nIndent);
                            Asap2EnumType enumElemType = elem.EnumType;
                            moStringBuilder.AppendFormat("EnumType: {0}",
                                                         enumElemType);
                        }
                        moStringBuilder.Append("\r\n");

                        AppendIndent(nIndent);
                        moStringBuilder.AppendFormat("IsArray: {0}",
                                                     elem.IsArray);
                        if (true == elem.IsArray)
                        {
                            moStringBuilder.Append("\r\n");
                            AppendIndent(nIndent);
                            moStringBuilder.AppendFormat("ArraySize: {0}",
                                                         elem.ArraySize);
                        }

                        if ((true == elem.IsEmbeddedBlock) 
                          || ((true == elem.IsIdent) && (false == elem.IsEnum)))
                        {
                            moStringBuilder.Append("\r\n");
                            AppendIndent(nIndent);

                            Asap2BlockType blktype = elem.BlockType;
                            moStringBuilder.AppendFormat("BlockType: {0}",
                                                         blktype);
                        }
                        if ((true == elem.IsReal) || (true == elem.IsInteger))
                        {
                            moStringBuilder.Append("\r\n");
                            AppendIndent(nIndent);
                            moStringBuilder.AppendFormat("ByteSize: {0}",
                                                         elem.ByteSize);
                        }

                        moStringBuilder.Append("\r\n");
                        AppendIndent(nIndent);
                        moStringBuilder.AppendFormat("HasDecimalFormatting: {0}",
                                                     elem.HasDecimalFormatting);
                        moStringBuilder.Append("\r\n");

                        AppendIndent(nIndent);
                        moStringBuilder.AppendFormat("HasDefaultFormatting: {0}",
                                                     elem.HasDefaultFormatting);
                        moStringBuilder.Append("\r\n");

                        AppendIndent(nIndent);
                        moStringBuilder.AppendFormat("HasHexFormatting: {0}",
                                                     elem.HasHexFormatting);
                        moStringBuilder.Append("\r\n");

                        AppendIndent(nIndent);
                        moStringBuilder.AppendFormat("HasUnsignedFormatting: {0}",
                                                     elem.HasUnsignedFormatting);
                        moStringBuilder.Append("\r\n");
                        AppendIndent(nIndent);

                        moStringBuilder.AppendFormat("IsEnum: {0}",
                                                     elem.IsEnum);
                        moStringBuilder.Append("\r\n");

                        AppendIndent(nIndent);
                        moStringBuilder.AppendFormat("IsIdent: {0}",
                                                     elem.IsIdent);
                        moStringBuilder.Append("\r\n");

                        AppendIndent(nIndent);
                        moStringBuilder.AppendFormat("IsInteger: {0}",
                                                     elem.IsInteger);
                        moStringBuilder.Append("\r\n");
                        AppendIndent(nIndent);

                        moStringBuilder.AppendFormat("IsList: {0}",
                                                     elem.IsList);
                        moStringBuilder.Append("\r\n");
                        AppendIndent(nIndent);

                        moStringBuilder.AppendFormat("IsOptional: {0}",
                                                     elem.IsOptional);
                        moStringBuilder.Append("\r\n");
                        AppendIndent(nIndent);

                        moStringBuilder.AppendFormat("IsReal: {0}",
                                                     elem.IsReal);
                        
                        if ((true == elem.IsReal) || (true == elem.IsInteger))
                        {
                            moStringBuilder.Append("\r\n");
                            AppendIndent(nIndent);
                            moStringBuilder.AppendFormat("IsSigned: {0}",
                                                         elem.IsSigned);
                        }
                        moStringBuilder.Append("\r\n");
                        AppendIndent(nIndent);

                        moStringBuilder.AppendFormat("IsString: {0}",
                                                     elem.IsString);
                        moStringBuilder.Append("\r\n");
                        AppendIndent(nIndent);

                        moStringBuilder.AppendFormat("IsSubBlock: {0}",
                                                     elem.IsSubBlock);
                        moStringBuilder.Append("\r\n");
                        AppendIndent(nIndent);

                        Asap2BlockType elemParent = elem.Parent;
                        moStringBuilder.AppendFormat("Parent: {0}",
                                                     elemParent);
                        moStringBuilder.Append("\r\n");
                        AppendIndent(nIndent);

                        moStringBuilder.AppendFormat("IsRef: {0}",
                                                     elem.IsRef);
                        moStringBuilder.Append("\r\n");
                        AppendIndent(nIndent);

                        moStringBuilder.AppendFormat("IsEmbeddedBlock: {0}",
                                                     elem.IsEmbeddedBlock);
                        if ((true == elem.IsEmbeddedBlock) 
                            || ((true == elem.IsIdent) && (false == elem.IsEnum)))
                        {
                            Asap2BlockType elemBlockType = elem.BlockType;

                            // Only a block type that is not null is dumped recursively.
                            if (false == elemBlockType.IsNULL)
                            {
                                moStringBuilder.Append("\r\n");
                                AppendIndent(nIndent);
                                moStringBuilder.Append("B[");
                                Asap2BlockType blktype = elem.BlockType;
                                
                                DumpBlockType(ref blktype, nIndent + 1);
                                moStringBuilder.Append("\r\n");
                                AppendIndent(nIndent);
                                moStringBuilder.Append("]B");
                            }
                        }
                    }
                    ++dwIdx;
                }
                while (dwIdx < block.Count);
            }
            moStringBuilder.Append("\r\n");
            AppendIndent(nIndent - 1);
            moStringBuilder.Append("]E");
        }
        private void DumpBlockTypeAsComment(ref Asap2BlockType block, int nIndent)
        {
            moStringBuilder.Append("\r\n");
            AppendIndent(nIndent);
            moStringBuilder.Append("/*");
            DumpBlockType(ref block, nIndent);
            moStringBuilder.Append("\r\n");
            AppendIndent(nIndent);
            moStringBuilder.Append("*/");
            moStringBuilder.Append("\r\n");
            AppendIndent(nIndent);
        }
        private void toString(ref Asap2Element elem, 
                              Asap2ElementType elemType, UInt32 dwIdx)
        {
            // Writes one value of an element at index dwIdx in the form given by its type's format
            // flags.
            if (elemType.IsInteger)
            {
                String sValue;
                // Unsigned 8-byte values are read as UInt64 so that values above Int64.MaxValue
                // keep their digits. With the decimal flag the bits are read back as signed, so
                // 0xFFFFFFFFFFFFFFFF prints as -1.
                if (8 == elemType.ByteSize && false == elemType.IsSigned)
                {
                    UInt64 Value = elem.GetUInt64(dwIdx);

                    if (true == elemType.HasHexFormatting)
                    {
                        // Hex is written with a 0x prefix and uppercase digits and no padding, so
                        // 255 becomes 0xFF.
                        sValue = "0x" + Value.ToString("X",
                                            NumberFormatInfo.InvariantInfo);
                    }
                    else if (true == elemType.HasDecimalFormatting)
                    {
                        sValue = ((Int64)(Value)).ToString(
                                            NumberFormatInfo.InvariantInfo);
                    }
                    else
                    {
                        sValue = Value.ToString(NumberFormatInfo.InvariantInfo);
                    }
                }
                else
                {
                    Int64 Value = elem.GetInteger(dwIdx);
                    if (true == elemType.HasHexFormatting)
                    {
                        // Negative values print in hex as their 64-bit two's complement, so -1
                        // becomes 0xFFFFFFFFFFFFFFFF.
                        sValue = "0x" + Value.ToString("X",
                                            NumberFormatInfo.InvariantInfo);
                    }
                    else if (true == elemType.HasUnsignedFormatting)
                    {
                        // With the unsigned flag, -1 is reinterpreted and prints as
                        // 18446744073709551615.
                        sValue = ((UInt64)Value).ToString(
                                            NumberFormatInfo.InvariantInfo);
                    }
                    else
                    {
                        sValue = Value.ToString(
                                            NumberFormatInfo.InvariantInfo);
                    }
                }
                moStringBuilder.Append(sValue);
            }
            else if (true == elemType.IsReal)
            {
                Double dValue = elem.GetReal(dwIdx);
                // Reals are written by StringTools.ToStringR with the invariant culture, so the
                // decimal separator is always a point.
                moStringBuilder.Append(
                      StringTools.ToStringR(dValue, NumberFormatInfo.InvariantInfo));
            }
            else if (true == elemType.IsString)
            {
                String sValue = elem.GetString(dwIdx);
                // Backslashes are escaped first so that the backslashes added by the later
                // replacements are not doubled. For example, a, backslash, quote becomes a\\\"
                // inside the quotes.
                sValue = sValue.Replace("\\", "\\\\");
                sValue = sValue.Replace("\r", "\\r");
                sValue = sValue.Replace("\n", "\\n");
                sValue = sValue.Replace("\"", "\\\"");
                moStringBuilder.Append('"');
                moStringBuilder.Append(sValue);
                moStringBuilder.Append('"');
            }
            else if (true == elemType.IsIdent)
            {
                Asap2Symbol ValueIdent = elem.GetIdent(dwIdx);
                String sValue = ValueIdent.String;
                // Identifiers are written unquoted, exactly as their symbol text reads.
                moStringBuilder.Append(sValue);
            }
        }
        /// <summary>
        /// Writes one embedded block on a new line at sIndent, either as /begin NAME ... /end NAME
        /// or as the bare name when it is not blocked, with its body one indent unit deeper.
        /// </summary>
        private void toString(ref Asap2Block blockEmbedded, String sBlockName,
                              [MarshalAs(UnmanagedType.U1)] bool bIsBlocked,
                              String sIndent)
        {
            String sNewLine = "\r\n";
            // Only the first embedded block after a reset checks the buffer; if nothing has been
            // appended yet, it starts without a newline, so the output never begins with an empty
            // line.
            if (true == mbIsFirstChar)
            {
                mbIsFirstChar = false;
                if (0 == moStringBuilder.Length)
                {
                    sNewLine = "";
                }
            }
            moStringBuilder.Append(sNewLine);
            moStringBuilder.Append(sIndent);
            if (true == bIsBlocked)
            {
                moStringBuilder.Append("/begin ");
                moStringBuilder.Append(sBlockName);
            }
            else
            {
                moStringBuilder.Append(sBlockName);
            }

            // Adding IndentString to sIndent makes each nesting level one unit deeper; with an
            // indent unit of two spaces, a block at depth 2 has four spaces.
            this.PrintBlockBody(sIndent + IndentString, ref blockEmbedded);
            if (true == bIsBlocked)
            {
                // /end goes on its own line at the same indent as the /begin line.
                moStringBuilder.Append("\r\n");
                moStringBuilder.Append(sIndent);
                moStringBuilder.Append("/end ");
                moStringBuilder.Append(sBlockName);
            }
        }
        private void toString()
        {
            // The root block itself gets no /begin or /end; only its body is written, with an
            // empty indent, right after the file header.
            Asap2Block RootBlk = RootBlock;
            FileInfo NewInfos = new FileInfo(mpFileInfo);
            String sFileHeader = NewInfos.GetFileHeader();
            moStringBuilder.Append(sFileHeader);
            this.PrintBlockBody("", ref RootBlk);
        }
        #endregion
    }
}
