using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices;

// The value types of the ASAP2 parser. The original engine was native code reached through raw pointers
// (DataAccess keeps SchemeNode*, byte*, MemoryManagerHandle*, ...); here the engine is managed and those
// pointers are GCHandles of its managed nodes: never dereferenced, only turned back into the node.

namespace ValreRex.ASAP2.Parser
{
    internal struct SchemeNode { }
    internal struct FileInfoNode { }
    internal struct SymbolTable { }
    internal struct MemoryManagerHandle { }
    internal struct CommentList { }
    internal struct DeclarationList { }

    internal abstract unsafe class Asap2Node
    {
        private IntPtr mHandle;

        internal void* Ptr
        {
            get
            {
                // weak: the parsed tree lives as long as its Asap2Parser (held by every DataAccess) keeps it
                if (mHandle == IntPtr.Zero)
                    mHandle = GCHandle.ToIntPtr(GCHandle.Alloc(this, GCHandleType.Weak));
                return (void*)mHandle;
            }
        }

        internal static T From<T>(void* p) where T : class
        {
            return p == null ? null : (T)GCHandle.FromIntPtr((IntPtr)p).Target;
        }
    }

    /// <summary>Interned name of a keyword, a field or an identifier value.</summary>
    public struct Asap2Symbol
    {
        private readonly string msValue;

        internal Asap2Symbol(string s)
        {
            msValue = s;
        }

        public string String { get { return msValue ?? ""; } }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsEqual(ref Asap2Symbol other)
        {
            return String == other.String;
        }

        public static bool operator ==(Asap2Symbol x, Asap2Symbol y) { return x.String == y.String; }
        public static bool operator !=(Asap2Symbol x, Asap2Symbol y) { return x.String != y.String; }
        public override bool Equals(object obj) { return obj is Asap2Symbol && ((Asap2Symbol)obj).String == String; }
        public override int GetHashCode() { return String.GetHashCode(); }
        public override string ToString() { return String; }
    }

    /// <summary>One block of the parsed instance: a keyword's or a struct's body.</summary>
    public unsafe struct Asap2Block
    {
        internal MemoryManagerHandle* mpDb;
        internal SchemeNode* mpType;
        internal byte* mpNode;

        internal Asap2Block(Asap2Instance db, BlockNode node)
        {
            mpDb = db == null ? null : (MemoryManagerHandle*)db.Ptr;
            mpType = node == null ? null : (SchemeNode*)node.Type.Ptr;
            mpNode = node == null ? null : (byte*)node.Ptr;
        }

        internal BlockNode Node { get { return Asap2Node.From<BlockNode>(mpNode); } }
        internal Asap2Instance Db { get { return Asap2Node.From<Asap2Instance>(mpDb); } }

        public bool IsNULL { [return: MarshalAs(UnmanagedType.U1)] get { return mpNode == null; } }

        public Asap2BlockType Type { get { return new Asap2BlockType(mpType); } }

        // the number of this block among the blocks of its element (A2Base.EmbeddedBlockNr)
        internal uint IndexInParent
        {
            get
            {
                BlockNode node = Node;
                foreach (List<object> values in node.Parent.Values)
                {
                    int i = values.IndexOf(node);
                    if (i >= 0)
                        return (uint)i;
                }
                throw new Asap2ParserException(ErrorCodes.A2PARSER_E_BLOCK_NOT_IN_LIST);
            }
        }

        public Asap2Element GetElementByKey(Asap2Symbol key)
        {
            BlockNode node = Node;
            if (node == null)
                throw new Asap2ParserException(ErrorCodes.A2PARSER_E_REQUESTED_DATA_INVALID);
            return new Asap2Element(Db, node, node.Type.IndexOf(key.String));
        }
    }

    /// <summary>The values of one field or keyword in a block: plain values, or embedded blocks.</summary>
    public unsafe struct Asap2Element
    {
        private readonly MemoryManagerHandle* mpDb;
        private readonly byte* mpBlock;
        private readonly int mnIndex;

        internal Asap2Element(Asap2Instance db, BlockNode block, int nIndex)
        {
            mpDb = (MemoryManagerHandle*)db.Ptr;
            mpBlock = (byte*)block.Ptr;
            mnIndex = nIndex;
        }

        private Asap2Instance Db { get { return Asap2Node.From<Asap2Instance>(mpDb); } }
        private BlockNode Block { get { return Asap2Node.From<BlockNode>(mpBlock); } }
        private List<object> Values
        {
            get
            {
                if (IsNULL)
                    throw new Asap2ParserException(ErrorCodes.A2PARSER_E_REQUESTED_DATA_INVALID);
                return Block.Values[mnIndex];
            }
        }
        private FieldDef Def { get { return Block.Type.Fields[mnIndex]; } }

        public bool IsNULL { [return: MarshalAs(UnmanagedType.U1)] get { return mpBlock == null || mnIndex < 0; } }
        public bool IsExisting { [return: MarshalAs(UnmanagedType.U1)] get { return !IsNULL && Values.Count > 0; } }
        public uint Count { get { return IsNULL ? 0 : (uint)Values.Count; } }
        public Asap2ElementType Type { get { return IsNULL ? new Asap2ElementType(null) : new Asap2ElementType((SchemeNode*)Def.Ptr); } }

        private object Value(uint dwIdx, FieldKind eKind)
        {
            List<object> values = Values;
            if (dwIdx >= values.Count)
                throw new Asap2ParserException(ErrorCodes.A2PARSER_E_REQUESTED_DATA_INVALID);
            if (Def.Kind != eKind && !(eKind == FieldKind.Ident && Def.Kind == FieldKind.Enum))
                throw new Asap2ParserException(ErrorCodes.A2PARSER_E_DATATYPE_MISMATCH);
            return values[(int)dwIdx];
        }

        private void Set(uint dwIdx, FieldKind eKind, object value)
        {
            List<object> values = Values;
            if (Def.Kind != eKind && !(eKind == FieldKind.Ident && Def.Kind == FieldKind.Enum))
                throw new Asap2ParserException(ErrorCodes.A2PARSER_E_DATATYPE_MISMATCH);
            if (dwIdx > values.Count)
                throw new Asap2ParserException(ErrorCodes.A2PARSER_E_REQUESTED_DATA_INVALID);
            if (dwIdx == values.Count)
                values.Add(value);
            else
                values[(int)dwIdx] = value;
            Block.Touch();
        }

        public Asap2Symbol GetIdent(uint dwIdx) { return new Asap2Symbol((string)Value(dwIdx, FieldKind.Ident)); }
        public string GetString(uint dwIdx) { return (string)Value(dwIdx, FieldKind.String); }
        public double GetReal(uint dwIdx) { return (double)Value(dwIdx, FieldKind.Real); }
        public long GetInteger(uint dwIdx) { return unchecked((long)(ulong)Value(dwIdx, FieldKind.Integer)); }
        public ulong GetUInt64(uint dwIdx) { return (ulong)Value(dwIdx, FieldKind.Integer); }

        public long GetEnumValue(uint dwIdx)
        {
            string s = (string)Value(dwIdx, FieldKind.Enum);
            int i = Def.Enum.Members.IndexOf(s);
            return i >= 0 && i < Def.Enum.Values.Count ? Def.Enum.Values[i] : i;
        }

        public void SetIdent(DataAccess da, uint dwIdx, string s)
        {
            if (string.IsNullOrEmpty(s))
                throw new Asap2ParserException(ErrorCodes.A2PARSER_E_INVALID_IDENT);
            if (Def.Kind == FieldKind.Enum && !Def.Enum.Members.Contains(s))
                throw new Asap2ParserException(ErrorCodes.A2PARSER_E_INVALID_IDENT);
            Set(dwIdx, FieldKind.Ident, s);
        }

        public void SetIdentList(DataAccess da, List<string> list)
        {
            Values.Clear();
            for (int i = 0; i < list.Count; i++)
                SetIdent(da, (uint)i, list[i]);
            Block.Touch();
        }

        public void SetString(uint dwIdx, string s) { Set(dwIdx, FieldKind.String, s ?? ""); }
        public void SetReal(uint dwIdx, double d) { Set(dwIdx, FieldKind.Real, d); }
        public void SetInteger(uint dwIdx, long l) { Set(dwIdx, FieldKind.Integer, unchecked((ulong)l)); }
        public void SetUInt64(uint dwIdx, ulong ul) { Set(dwIdx, FieldKind.Integer, ul); }

        public void SetIntegerList(DataAccess da, List<long> list)
        {
            Values.Clear();
            for (int i = 0; i < list.Count; i++)
                SetInteger((uint)i, list[i]);
            Block.Touch();
        }

        public void SetRealList(DataAccess da, List<double> list)
        {
            Values.Clear();
            for (int i = 0; i < list.Count; i++)
                SetReal((uint)i, list[i]);
            Block.Touch();
        }

        public Asap2Block GetEmbeddedBlock(uint dwIdx)
        {
            return new Asap2Block(Db, (BlockNode)Value(dwIdx, FieldKind.Block));
        }

        /// <summary>Appends a new, empty block (a keyword's body or a struct).</summary>
        public Asap2Block AddEmbeddedBlock()
        {
            if (Def.Kind != FieldKind.Block)
                throw new Asap2ParserException(ErrorCodes.A2PARSER_E_DATATYPE_MISMATCH);
            if (!Def.IsList && Values.Count > 0)
                throw new Asap2ParserException(ErrorCodes.A2PARSER_E_ONLY_ONE_BLOCK_ALLOWED);
            BlockNode node = new BlockNode(Def.Block, Block);
            Values.Add(node);
            Block.Touch();
            return new Asap2Block(Db, node);
        }

        /// <summary>Appends a new named block (first field: its name).</summary>
        public Asap2Block AddBlock(Asap2Symbol name)
        {
            if (Def.Kind != FieldKind.Block || !Def.Block.IsNamed)
                throw new Asap2ParserException(ErrorCodes.A2PARSER_E_BLOCK_NOT_NAMED);
            Asap2Block blk = AddEmbeddedBlock();
            blk.Node.Values[0].Add(name.String);
            return blk;
        }

        public Asap2Block GetBlockByName(DataAccess da, string sName)
        {
            if (!IsNULL && Def.Kind == FieldKind.Block && Def.Block.IsNamed)
            {
                foreach (BlockNode node in Values)
                {
                    if (node.Name == sName)
                        return new Asap2Block(Db, node);
                }
            }
            return new Asap2Block(null, null);
        }

        public void DeleteEmbeddedBlock()
        {
            if (IsNULL)
                return;
            Values.Clear();
            Block.Touch();
        }

        public void DeleteEmbeddedBlock(uint dwIdx)
        {
            List<object> values = Values;
            if (dwIdx >= values.Count)
                throw new Asap2ParserException(ErrorCodes.A2PARSER_E_BLOCK_NOT_IN_LIST);
            values.RemoveAt((int)dwIdx);
            Block.Touch();
        }
    }

    /// <summary>The type of a block: its fields and keywords in order.</summary>
    public unsafe struct Asap2BlockType
    {
        private readonly SchemeNode* mp;

        internal Asap2BlockType(SchemeNode* p)
        {
            mp = p;
        }

        private BlockDef Def { get { return Asap2Node.From<BlockDef>(mp); } }

        public bool IsNULL { [return: MarshalAs(UnmanagedType.U1)] get { return mp == null; } }
        public uint Count { get { return (uint)Def.Fields.Count; } }
        public Asap2Symbol TypeName { get { return new Asap2Symbol(Def.Name); } }
        public string Description { get { return Def.Name; } }
        public bool IsBlocked { [return: MarshalAs(UnmanagedType.U1)] get { return Def.IsBlocked; } }
        public bool IsNamed { [return: MarshalAs(UnmanagedType.U1)] get { return Def.IsNamed; } }
        public bool IsUnion { [return: MarshalAs(UnmanagedType.U1)] get { return Def.IsUnion; } }

        public Asap2ElementType GetElementType(uint dwIdx)
        {
            return new Asap2ElementType((SchemeNode*)Def.Fields[(int)dwIdx].Ptr);
        }

        public Asap2ElementType GetElementTypeByKey(Asap2Symbol key)
        {
            int i = Def.IndexOf(key.String);
            return i < 0 ? new Asap2ElementType(null) : GetElementType((uint)i);
        }

        public override string ToString() { return IsNULL ? "" : Def.Name; }
    }

    /// <summary>The type of a field or keyword of a block.</summary>
    public unsafe struct Asap2ElementType
    {
        private readonly SchemeNode* mp;

        internal Asap2ElementType(SchemeNode* p)
        {
            mp = p;
        }

        private FieldDef Def { get { return Asap2Node.From<FieldDef>(mp); } }

        public bool IsNULL { [return: MarshalAs(UnmanagedType.U1)] get { return mp == null; } }
        public Asap2Symbol TypeName { get { return new Asap2Symbol(Def.Name); } }
        public string Description { get { return Def.Name; } }
        public uint ByteSize { get { return (uint)Def.ByteSize; } }
        public bool IsSigned { [return: MarshalAs(UnmanagedType.U1)] get { return Def.IsSigned; } }
        public bool IsInteger { [return: MarshalAs(UnmanagedType.U1)] get { return Def.Kind == FieldKind.Integer; } }
        public bool IsReal { [return: MarshalAs(UnmanagedType.U1)] get { return Def.Kind == FieldKind.Real; } }
        public bool IsString { [return: MarshalAs(UnmanagedType.U1)] get { return Def.Kind == FieldKind.String; } }
        public bool IsIdent { [return: MarshalAs(UnmanagedType.U1)] get { return Def.Kind == FieldKind.Ident || Def.Kind == FieldKind.Enum; } }
        public bool IsEnum { [return: MarshalAs(UnmanagedType.U1)] get { return Def.Kind == FieldKind.Enum; } }
        public bool IsEmbeddedBlock { [return: MarshalAs(UnmanagedType.U1)] get { return Def.Kind == FieldKind.Block; } }
        public bool IsSubBlock { [return: MarshalAs(UnmanagedType.U1)] get { return Def.IsSubBlock; } }
        public bool IsOptional { [return: MarshalAs(UnmanagedType.U1)] get { return Def.IsKeyword; } }
        public bool IsList { [return: MarshalAs(UnmanagedType.U1)] get { return Def.IsList; } }
        public bool IsArray { [return: MarshalAs(UnmanagedType.U1)] get { return Def.ArraySize > 0; } }
        public uint ArraySize { get { return Def.ArraySize; } }
        public bool IsRef { [return: MarshalAs(UnmanagedType.U1)] get { return Def.Kind == FieldKind.Ident; } }
        public bool HasHexFormatting { [return: MarshalAs(UnmanagedType.U1)] get { return Def.IsHex; } }
        public bool HasUnsignedFormatting { [return: MarshalAs(UnmanagedType.U1)] get { return false; } }
        public bool HasDecimalFormatting { [return: MarshalAs(UnmanagedType.U1)] get { return false; } }
        public bool HasDefaultFormatting { [return: MarshalAs(UnmanagedType.U1)] get { return !Def.IsHex; } }
        public Asap2BlockType BlockType { get { return new Asap2BlockType(Def.Block == null ? null : (SchemeNode*)Def.Block.Ptr); } }
        public Asap2BlockType Parent { get { return new Asap2BlockType((SchemeNode*)Def.Parent.Ptr); } }
        public Asap2EnumType EnumType { get { return new Asap2EnumType(Def.Enum); } }

        public override string ToString() { return IsNULL ? "" : Def.Name; }
    }

    public struct Asap2EnumType
    {
        private readonly EnumDef mDef;

        internal Asap2EnumType(EnumDef def)
        {
            mDef = def;
        }

        public Asap2Symbol TypeName { get { return new Asap2Symbol(mDef.Name); } }
        public uint CountMembers { get { return (uint)mDef.Members.Count; } }
        public Asap2EnumMember GetEnumMember(uint dwIdx) { return new Asap2EnumMember(mDef.Members[(int)dwIdx], dwIdx < mDef.Values.Count ? mDef.Values[(int)dwIdx] : dwIdx); }
        public override string ToString() { return mDef.Name; }
    }

    public struct Asap2EnumMember
    {
        private readonly string msName;
        private readonly long mlValue;

        internal Asap2EnumMember(string sName, long lValue)
        {
            msName = sName;
            mlValue = lValue;
        }

        public Asap2Symbol MemberName { get { return new Asap2Symbol(msName); } }
        public long MemberValue { get { return mlValue; } }
    }

    /// <summary>What the parser kept of the file apart from its data: the text before the first keyword.</summary>
    public unsafe struct FileInfo
    {
        private readonly FileInfoNode* mp;

        internal FileInfo(FileInfoNode* p)
        {
            mp = p;
        }

        public string GetFileHeader()
        {
            Asap2Instance db = Asap2Node.From<Asap2Instance>(mp);
            return db == null ? "" : db.Header;
        }
    }

    public class Asap2ParserException : Exception
    {
        public Asap2ParserException(ErrorCodes eCode)
            : base(eCode.ToString())
        {
            ErrorCode = eCode;
        }

        public Asap2ParserException(ErrorCodes eCode, string sMessage)
            : base(sMessage)
        {
            ErrorCode = eCode;
        }

        public ErrorCodes ErrorCode { get; private set; }
    }

    internal struct TTypeIdent
    {
        internal NativeBuffers.ElementKind Kind;
        internal Asap2Symbol Name;

        internal TTypeIdent(NativeBuffers.ElementKind eKind, ref Asap2Symbol sym)
        {
            Kind = eKind;
            Name = sym;
        }
    }

    internal static class StringTools
    {
        // shortest text that reads back as the same double
        internal static string ToStringR(double d, IFormatProvider provider)
        {
            return d.ToString("R", provider);
        }
    }

    internal static unsafe class Module1
    {
        // the writer's licence: the key handed over by A2HL.SetKey (ValreRex.Asap2Parser.WriterLicense)
        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool eld(MemoryManagerHandle* pMemMan)
        {
            Func<bool> check = ValreRex.Asap2Parser.WriterLicense.Check;
            return pMemMan != null && check != null && check();
        }
    }
}

namespace ValreRex.ASAP2.Parser.NativeBuffers
{
    internal enum ElementKind
    {
        Enum,
        Struct,
        TaggedStruct,
        TaggedUnion
    }
}

namespace ValreRex.Asap2Parser
{
    /// <summary>
    /// The writer's licence check: A2HL.SetKey hands the check of its key over here.
    /// </summary>
    internal static class WriterLicense
    {
        internal static Func<bool> Check;
    }
}
