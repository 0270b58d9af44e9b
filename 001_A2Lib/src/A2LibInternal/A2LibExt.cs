/*
 * Static helpers that read and write keyword entries inside an ASAP2 block. Each Get/Set pair
 * works the same way: look the keyword up on the outer block with GetElementByKey, step into that
 * element's first embedded block, then read or write one named inner element, usually at index 0.
 * Getters need the keyword element to be both non-NULL and existing, and otherwise return a marker
 * value: null, -1, 0, NaN or false. Setters only need it non-NULL and create the embedded block on
 * demand through EnsureEmbeddedBlock. Many string and list setters delete that block when given
 * null. The last helpers rename identifier references, trim identifier lists and combine hash
 * codes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ValreRex.ASAP2.Parser;
using ValreRex.ASAP2.A2Lib;

namespace A2LibInternal
{
    /// <summary>
    /// Holds no state of its own. Each helper works only on the A2HL, block and element passed in,
    /// and ToIntArray is the one extension method in the class.
    /// </summary>
    internal static class Asap2ElementAccess
    {
        /// <summary>
        /// Returns the element's first embedded block, adding one when the element has none yet.
        /// Because an existing block is reused, calling a setter twice overwrites the same inner
        /// values instead of appending a second block. The getters read block 0 too, so they see
        /// what the setters wrote.
        /// </summary>
        internal static Asap2Block EnsureEmbeddedBlock(Asap2Element e)
        {
            if (e.Count == 0)
            {
                return e.AddEmbeddedBlock();
            }
            return e.GetEmbeddedBlock(0);
        }

        /// <summary>
        /// Renames the reference to a name or function to a new name.
        /// </summary>
        internal static void RenameIdent(A2HL a2, Asap2Element e, uint dw, string sOldName, string sNewName)
        {
            // Only the identifier at position dw is inspected. It matches when the whole text
            // equals sOldName, or when the part before the first '[' does, so indexed references
            // keep their suffix. With sOldName "X" and sNewName "Y": "X" becomes "Y" and "X[2]"
            // becomes "Y[2]", while "XY[1]" and "[0]" stay unchanged.
            if (!e.IsNULL  &&  e.IsExisting)
            {
                Asap2Symbol a = e.GetIdent(dw);
                string s = a.String;
                // Whole-text match: write the new name and return, so the bracket handling below
                // is skipped.
                if (s == sOldName)
                {
                    e.SetIdent(a2.RawAsap2, dw, sNewName);
                    return;
                }
                // IndexOf gives -1 when there is no bracket and 0 when the text starts with '['.
                // Both fail the i > 0 test, so such identifiers are left as they are.
                int i = s.IndexOf('[');
                if (i > 0)
                {
                    string m =  s.Substring(0, i);
                    if (m == sOldName)
                    {
                        m = sNewName;
                        if (i > 0)
                        {
                            // Appends everything from the first bracket onward, so "X[1][3]" keeps
                            // "[1][3]" and becomes "Y[1][3]".
                            m += s.Substring(i);
                        }
                        // This write passes RawAsap2 to SetIdent, whereas the keyword setters
                        // below pass a2.dataAccess.
                        e.SetIdent(a2.RawAsap2, dw, m);
                    }
                }
            }
        }

        /// <summary>
        /// Renames the reference to a name or function to a new name.
        /// </summary>
        internal static void RenameIdentsByKey(A2HL a2, Asap2Element e, Asap2Symbol sym, string sOldName, string sNewName)
        {
            // Applies RenameIdent to each identifier of the inner element keyed by sym, inside e's
            // first embedded block. Block 0 is fetched only after the existence check, because
            // this path never creates one.
            if (!e.IsNULL &&  e.IsExisting)
            {
                Asap2Block b2 = e.GetEmbeddedBlock(0);
                Asap2Element e2 = b2.GetElementByKey(sym);
                // dw runs over every position of the inner element, so each occurrence of the old
                // name in a list is renamed, not just the first one.
                for (uint dw = 0; dw < e2.Count; dw++)
                {
                    RenameIdent(a2, e2, dw, sOldName, sNewName);
                }
            }
        }

        internal static string GetDisplayIdentifier(A2HL a2, Asap2Block blk)
        {
            // Returns null when the keyword is absent, so "not set" is distinct from any
            // identifier text.
            Asap2Element e = blk.GetElementByKey(a2.RawAsap2.DISPLAY_IDENTIFIER);
            if (!e.IsNULL  &&  e.IsExisting)
            {
                Asap2Block b2 = e.GetEmbeddedBlock(0);
                // Only the first identifier of the inner Identifier element is returned.
                return b2.GetElementByKey(a2.RawAsap2.Identifier).GetIdent(0).String;
            }
            else
            {
                return null;
            }
        }

        internal static void SetDisplayIdentifier(A2HL a2, Asap2Block blk, string s)
        {
            // Validation runs before the block is touched, so if it throws, nothing has been
            // changed yet. It also receives the null that the branch below treats as a request to
            // remove the keyword.
            a2.ValidateIdent(s);
            Asap2Element e = blk.GetElementByKey(a2.RawAsap2.DISPLAY_IDENTIFIER);
            if (!e.IsNULL)
            {
                // Passing null removes the embedded block instead of writing into it; this is how
                // a caller clears the keyword.
                if (s == null)
                {
                    e.DeleteEmbeddedBlock();
                    return;
                }
                // Creates the embedded block on first use, so a keyword that was never set can
                // still be written.
                Asap2Block b2 = EnsureEmbeddedBlock(e);
                b2.GetElementByKey(a2.RawAsap2.Identifier).SetIdent(a2.dataAccess, 0, s);
            }
        }

        internal static string GetFormatString(A2HL a2, Asap2Block blk)
        {
            Asap2Element e = blk.GetElementByKey(a2.RawAsap2.FORMAT);
            if (!e.IsNULL  &&  e.IsExisting)
            {
                Asap2Block b2 = e.GetEmbeddedBlock(0);
                Asap2Element e2 = b2.GetElementByKey(a2.RawAsap2.FormatString);
                // The format is read with GetString, so it comes back as a string value rather
                // than as an identifier symbol.
                return e2.GetString(0);
            }
            else
            {
                return null;
            }
        }

        internal static void SetFormatString(A2HL a2, Asap2Block blk, string s)
        {
            // No ValidateIdent call comes before this write; the value goes in through SetString,
            // as a string.
            Asap2Element e = blk.GetElementByKey(a2.RawAsap2.FORMAT);
            if (!e.IsNULL)
            {
                if (s == null)
                {
                    e.DeleteEmbeddedBlock();
                    return;
                }
                Asap2Block b2 = EnsureEmbeddedBlock(e);
                Asap2Element e2 = b2.GetElementByKey(a2.RawAsap2.FormatString);
                e2.SetString(0, s);
            }
        }

        internal static string GetByteOrder(A2HL a2, Asap2Block blk)
        {
            Asap2Element e = blk.GetElementByKey(a2.RawAsap2.BYTE_ORDER);
            if (!e.IsNULL  &&  e.IsExisting)
            {
                Asap2Block b2 = e.GetEmbeddedBlock(0);
                Asap2Element e2 = b2.GetElementByKey(a2.RawAsap2.ByteOrder);
                // Returns the byte order as identifier text; GetByteOrderValue reads the same
                // element as a number.
                return e2.GetIdent(0).String;
            }
            else
            {
                return null;
            }
        }

        internal static void SetByteOrder(A2HL a2, Asap2Block blk, string s)
        {
            // Validation happens before the null check and before any change to the block,
            // matching SetDisplayIdentifier.
            a2.ValidateIdent(s);
            
            Asap2Element e = blk.GetElementByKey(a2.RawAsap2.BYTE_ORDER);
            if (!e.IsNULL)
            {
                if (s == null)
                {
                    e.DeleteEmbeddedBlock();
                    return;
                }
                Asap2Block b2 = EnsureEmbeddedBlock(e);
                Asap2Element e2 = b2.GetElementByKey(a2.RawAsap2.ByteOrder);                
                e2.SetIdent(a2.dataAccess, 0, s);
            }
        }

        internal static long GetByteOrderValue(A2HL a2, Asap2Block blk)
        {
            Asap2Element e = blk.GetElementByKey(a2.RawAsap2.BYTE_ORDER);
            if (!e.IsNULL  &&  e.IsExisting)
            {
                Asap2Block b2 = e.GetEmbeddedBlock(0);
                Asap2Element e2 = b2.GetElementByKey(a2.RawAsap2.ByteOrder);
                // GetEnumValue yields the numeric value of the stored enum identifier. The else
                // branch returns -1 so callers can detect absence before mapping the number.
                return e2.GetEnumValue(0);
            }
            else
            {
                return -1;
            }
        }

        internal static ulong GetBitMask(A2HL a2, Asap2Block blk)
        {
            Asap2Element e = blk.GetElementByKey(a2.RawAsap2.BIT_MASK);
            if (!e.IsNULL  &&  e.IsExisting)
            {
                Asap2Block b2 = e.GetEmbeddedBlock(0);
                Asap2Element e2 = b2.GetElementByKey(a2.RawAsap2.Mask);
                // The width of the Mask element decides the accessor. A 4-byte element is read
                // with GetInteger and converted to ulong; any other width is read with GetUInt64.
                // A 4-byte mask of 0xFF comes back as 255.
                if (e2.Type.ByteSize == 4)
                {
                    return (ulong)e2.GetInteger(0);
                }
                else
                {
                    return e2.GetUInt64(0);
                }
            }
            else
            {
                // A stored mask of 0 and a missing BIT_MASK keyword both return 0 here.
                return 0;
            }
        }

        internal static void SetBitMask(A2HL a2, Asap2Block blk, ulong ui64BitMask)
        {
            Asap2Element e = blk.GetElementByKey(a2.RawAsap2.BIT_MASK);
            // This setter has no delete path. It creates the embedded block if needed and then
            // always writes the mask.
            if (!e.IsNULL)
            {
                Asap2Block b2 = EnsureEmbeddedBlock(e);
                Asap2Element e2 = b2.GetElementByKey(a2.RawAsap2.Mask);
                if (e2.Type.ByteSize == 4)
                {
                    // The cast to uint keeps only the low 32 bits, so 0x1_0000_00FF is stored as
                    // 0xFF in a 4-byte Mask element.
                    e2.SetInteger(0, (uint)ui64BitMask);
                }
                else
                {
                    e2.SetUInt64(0, ui64BitMask);
                }
            }
        }

        internal static List<string> GetFunctionNames(A2HL a2, Asap2Block blk)
        {
            Asap2Element e = blk.GetElementByKey(a2.RawAsap2.FUNCTION_LIST);
            // Null means the keyword is absent; a keyword present with no names gives an empty
            // list, because the loop simply runs zero times.
            if (!e.IsNULL  &&  e.IsExisting)
            {
                Asap2Block b2 = e.GetEmbeddedBlock(0);
                Asap2Element e2 = b2.GetElementByKey(a2.RawAsap2.Name);
                List<string> aFunctionNames = new List<string>();
                // Names are collected in stored order, one per identifier position.
                for (uint i = 0; i < e2.Count; i++)
                {
                    Asap2Symbol fname = e2.GetIdent(i);
                    string sFunc = fname.String;
                    aFunctionNames.Add(sFunc);
                }
                return aFunctionNames;
            }
            else
            {
                return null;
            }
        }

        internal static void SetFunctionNames(A2HL a2, Asap2Block blk, List<string> aFunctions)
        {
            Asap2Element e = blk.GetElementByKey(a2.RawAsap2.FUNCTION_LIST);
            if (!e.IsNULL)
            {
                // Passing null removes the whole function list instead of writing an empty one.
                if (aFunctions == null)
                {
                    e.DeleteEmbeddedBlock();
                    return;
                }

                Asap2Block b2 = EnsureEmbeddedBlock(e);
                Asap2Element e2 = b2.GetElementByKey(a2.RawAsap2.Name);
                // SetIdentList replaces the identifier list of the Name element with the names
                // given, using a2.dataAccess.
                e2.SetIdentList(a2.dataAccess, aFunctions);
            }
        }

        internal static List<A2Function> GetFunctions(A2HL a2, Asap2Block blk)
        {
            Asap2Element e = blk.GetElementByKey(a2.RawAsap2.FUNCTION_LIST);
            if (!e.IsNULL  &&  e.IsExisting)
            {
                Asap2Block b2 = e.GetEmbeddedBlock(0);
                Asap2Element e2 = b2.GetElementByKey(a2.RawAsap2.Name);
                List<A2Function> aFunctions = new List<A2Function>();
                for (uint i = 0; i < e2.Count; i++)
                {
                    Asap2Symbol symFname = e2.GetIdent(i);
                    string sFname = symFname.String;
                    // Names that a2.GetFunction does not resolve are skipped. The result can
                    // therefore be shorter than what GetFunctionNames returns for the same block,
                    // and the positions of the two lists need not line up.
                    A2Function f = a2.GetFunction(sFname);
                    if (f != null)
                    {
                        aFunctions.Add(f);
                    }
                }
                return aFunctions;
            }
            else
            {
                return null;
            }
        }

        internal static void SetFunctions(A2HL a2, Asap2Block blk, List<A2Function> aFunctions)
        {
            Asap2Element e = blk.GetElementByKey(a2.RawAsap2.FUNCTION_LIST);
            if (!e.IsNULL)
            {
                if (aFunctions == null)
                {
                    e.DeleteEmbeddedBlock();
                    return;
                }

                Asap2Block b2 = EnsureEmbeddedBlock(e);
                // Only each function's Name is stored, in the order of aFunctions; the A2Function
                // objects themselves are not kept in the block.
                List<string> aNames = new List<string>(aFunctions.Count);
                foreach(A2Function func in aFunctions)
                {
                    aNames.Add(func.Name);
                }
                Asap2Element e2 = b2.GetElementByKey(a2.RawAsap2.Name);
                e2.SetIdentList(a2.dataAccess, aNames);
            }
        }

        internal static string GetRefMemorySegmentName(A2HL a2, Asap2Block blk)
        {
            // Returns the referenced memory segment's name as identifier text, or null when the
            // keyword is absent.
            Asap2Element e = blk.GetElementByKey(a2.RawAsap2.REF_MEMORY_SEGMENT);
            if (!e.IsNULL  &&  e.IsExisting)
            {
                Asap2Block b2 = e.GetEmbeddedBlock(0);
                Asap2Element e2 = b2.GetElementByKey(a2.RawAsap2.Name);
                Asap2Symbol symMemseg = e2.GetIdent(0);
                return symMemseg.String;
            }
            else
            {
                return null;
            }
        }

        internal static void SetRefMemorySegmentName(A2HL a2, Asap2Block blk, string memseg)
        {
            Asap2Element e = blk.GetElementByKey(a2.RawAsap2.REF_MEMORY_SEGMENT);
            if (!e.IsNULL)
            {
                if (memseg == null)
                {
                    e.DeleteEmbeddedBlock();
                    return;
                }

                Asap2Block b2 = EnsureEmbeddedBlock(e);
                Asap2Element e2 = b2.GetElementByKey(a2.RawAsap2.Name);
                e2.SetIdent(a2.dataAccess, 0, memseg);
            }
        }

        internal static A2MemorySegment GetRefMemorySegment(A2HL a2, Asap2Block blk)
        {
            Asap2Element e = blk.GetElementByKey(a2.RawAsap2.REF_MEMORY_SEGMENT);
            if (!e.IsNULL  &&  e.IsExisting)
            {
                Asap2Block b2 = e.GetEmbeddedBlock(0);
                Asap2Element e2 = b2.GetElementByKey(a2.RawAsap2.Name);
                Asap2Symbol symMemseg = e2.GetIdent(0);
                string sMemseg = symMemseg.String;
                // The name is resolved through the module parameters' GetMemorySegment. Its result
                // is returned unchanged, so what an unknown name yields depends on that lookup.
                A2MemorySegment memseg = a2.GetModPar().GetMemorySegment(sMemseg);
                return memseg;
            }
            else
            {
                return null;
            }
        }

        internal static void SetRefMemorySegment(A2HL a2, Asap2Block blk, A2MemorySegment memseg)
        {
            Asap2Element e = blk.GetElementByKey(a2.RawAsap2.REF_MEMORY_SEGMENT);
            if (!e.IsNULL)
            {
                // Null removes the reference. Otherwise only memseg.Name is stored, so the block
                // keeps a name link rather than the object.
                if (memseg == null)
                {
                    e.DeleteEmbeddedBlock();
                    return;
                }

                Asap2Block b2 = EnsureEmbeddedBlock(e);
                Asap2Element e2 = b2.GetElementByKey(a2.RawAsap2.Name);
                e2.SetIdent(a2.dataAccess, 0, memseg.Name);
            }
        }

        internal static bool TryGetMatrixDim(A2HL a2, Asap2Block blk, out ushort xDim, out ushort yDim, out ushort zDim)
        {
            // The outputs are zeroed first so they are defined when false is returned.
            xDim = 0;
            yDim = 0;
            zDim = 0;
            Asap2Element e = blk.GetElementByKey(a2.RawAsap2.MATRIX_DIM);
            if (!e.IsNULL && e.IsExisting)
            {
                Asap2Block b2 = e.GetEmbeddedBlock(0);
                // The layout is chosen by the type name of the block's first element type. It is
                // either a single Dim list or separate xDim, yDim and zDim elements;
                // SetMatrixDimList uses the same test.
                if(b2.Type.GetElementType(0).TypeName == a2.RawAsap2.Dim)
                {
                    // In the list layout, dimensions that are not listed default to 1. A stored
                    // list {4, 2} gives x=4, y=2, z=1, and an empty list gives 1, 1, 1.
                    xDim = 1;
                    yDim = 1;
                    zDim = 1;
                    Asap2Element e2 = b2.GetElementByKey(a2.RawAsap2.Dim);
                    uint count = e2.Count;
                    if(count > 3)
                    {
                        // Three out parameters cannot carry a fourth value, so longer lists throw
                        // here; GetMatrixDimList returns lists of any length.
                        throw new ApplicationException("There are more dimensions than supported by this method!");
                    }
                    if(count >= 1)
                    {
                        // The cast to ushort keeps the low 16 bits of the stored integer.
                        xDim = (ushort)e2.GetInteger(0);
                    }
                    if(count >= 2)
                    {
                        yDim = (ushort)e2.GetInteger(1);
                    }
                    if(count >= 3)
                    {
                        zDim = (ushort)e2.GetInteger(2);
                    }
                }
                else
                {
                    // In the fixed layout each of the three elements is read directly at index 0,
                    // with no default of 1.
                    xDim = (ushort)b2.GetElementByKey(a2.RawAsap2.xDim).GetInteger(0);
                    yDim = (ushort)b2.GetElementByKey(a2.RawAsap2.yDim).GetInteger(0);
                    zDim = (ushort)b2.GetElementByKey(a2.RawAsap2.zDim).GetInteger(0);
                }

                return true;
            }
            else
            {
                return false;
            }
        }

        internal static void SetMatrixDim(A2HL a2, Asap2Block blk, ushort xDim, ushort yDim, ushort zDim)
        {
            Asap2Element e = blk.GetElementByKey(a2.RawAsap2.MATRIX_DIM);
            if (!e.IsNULL)
            {
                Asap2Block b2 = EnsureEmbeddedBlock(e);
                // The same layout test as the getter picks how the three values are stored.
                if(b2.Type.GetElementType(0).TypeName == a2.RawAsap2.Dim)
                {
                    List<long> aDims = new List<long>(3);
                    aDims.Add(xDim);
                    aDims.Add(yDim);
                    aDims.Add(zDim);
                    // All three values are written to the list, so a one-dimensional size of 4 is
                    // stored as 4, 1, 1 rather than as a single 4.
                    b2.GetElementByKey(a2.RawAsap2.Dim).SetIntegerList(a2.RawAsap2, aDims);
                }
                else
                {
                    // In the fixed layout each element gets its value at index 0.
                    b2.GetElementByKey(a2.RawAsap2.xDim).SetInteger(0, xDim);
                    b2.GetElementByKey(a2.RawAsap2.yDim).SetInteger(0, yDim);
                    b2.GetElementByKey(a2.RawAsap2.zDim).SetInteger(0, zDim);
                }
            }
        }

        internal static List<ushort> GetMatrixDimList(A2HL a2, Asap2Block blk)
        {
            Asap2Element e = blk.GetElementByKey(a2.RawAsap2.MATRIX_DIM);
            // Null means the keyword is absent. Otherwise the list layout returns as many values
            // as are stored, while the fixed layout always returns exactly three.
            if (!e.IsNULL && e.IsExisting)
            {
                List<ushort> aDims = new List<ushort>();
                Asap2Block b2 = e.GetEmbeddedBlock(0);
                if(b2.Type.GetElementType(0).TypeName == a2.RawAsap2.Dim)
                {
                    Asap2Element e2 = b2.GetElementByKey(a2.RawAsap2.Dim);
                    uint count = e2.Count;
                    for(uint i = 0; i < count; i++)
                    {
                        // Each stored integer is cast to ushort, keeping its low 16 bits.
                        aDims.Add((ushort)e2.GetInteger(i));
                    }
                }
                else
                {
                    aDims.Add((ushort)b2.GetElementByKey(a2.RawAsap2.xDim).GetInteger(0));
                    aDims.Add((ushort)b2.GetElementByKey(a2.RawAsap2.yDim).GetInteger(0));
                    aDims.Add((ushort)b2.GetElementByKey(a2.RawAsap2.zDim).GetInteger(0));
                }
                return aDims;
            }
            else
            {
                return null;
            }
        }

        internal static void SetMatrixDimList(A2HL a2, Asap2Block blk, List<ushort> listDim)
        {
            Asap2Element e = blk.GetElementByKey(a2.RawAsap2.MATRIX_DIM);
            // listDim must not be null, since its Count is read in both branches; unlike the
            // string setters, this method has no delete path.
            if (!e.IsNULL)
            {
                Asap2Block b2 = EnsureEmbeddedBlock(e);
                Asap2BlockType bt = b2.Type;
                Asap2ElementType et = bt.GetElementType(0);
                if(et.TypeName == a2.RawAsap2.Dim)
                {
                    //ASAP2 1.7 and higher
                    List<long> aDims = new List<long>(listDim.Count);
                    // Each ushort is widened to long, because SetIntegerList takes a List<long>.
                    for(int i = 0; i < listDim.Count; i++)
                    {
                        aDims.Add(listDim[i]);
                    }
                    Asap2Element e2 = b2.GetElementByKey(a2.RawAsap2.Dim);
                    e2.SetIntegerList(a2.RawAsap2, aDims);
                }
                else
                {
                    //ASAP2 1.6 and lower
                    if(listDim.Count > 3)
                    {
                        // The throw happens before any of the three elements is written. Only a
                        // block just added by EnsureEmbeddedBlock may remain.
                        throw new ApplicationException("With ASAP2 version < 1.7, only 3 dimensions are supported!");
                    }
                    // Missing dimensions are padded with 1: {5} is written as 5, 1, 1 and {5, 3}
                    // as 5, 3, 1.
                    int xdim = 1; int ydim = 1; int zdim = 1;
                    if(listDim.Count >= 1)
                    {
                        xdim = listDim[0];
                    }
                    if(listDim.Count >= 2)
                    {
                        ydim = listDim[1];
                    }
                    if(listDim.Count >= 3)
                    {
                        zdim = listDim[2];
                    }
                    Asap2Element e2 = b2.GetElementByKey(a2.RawAsap2.xDim);
                    e2.SetInteger(0, xdim);
                    e2 = b2.GetElementByKey(a2.RawAsap2.yDim);
                    e2.SetInteger(0, ydim);
                    e2 = b2.GetElementByKey(a2.RawAsap2.zDim);
                    e2.SetInteger(0, zdim);
                }
            }
        }

        internal static string GetCalibrationAccess(A2HL a2, Asap2Block blk)
        {
            Asap2Element e = blk.GetElementByKey(a2.RawAsap2.CALIBRATION_ACCESS);
            if(!e.IsNULL && e.IsExisting)
            {
                Asap2Block b2 = e.GetEmbeddedBlock(0);
                Asap2Element e2 = b2.GetElementByKey(a2.RawAsap2.Type);
                Asap2Symbol symEnum = e2.GetIdent(0);
                // Returns the access mode as identifier text; GetCalibrationAccessValue returns
                // the same entry as a number.
                return symEnum.String;
            }
            else
            {
                return null;
            }
        }

        internal static void SetCalibrationAccess(A2HL a2, Asap2Block blk, string s)
        {
            // As in the other validating setters, ValidateIdent runs before the lookup and before
            // the null check.
            a2.ValidateIdent(s);
            Asap2Element e = blk.GetElementByKey(a2.RawAsap2.CALIBRATION_ACCESS);
            if(!e.IsNULL)
            {
                if (s == null)
                {
                    e.DeleteEmbeddedBlock();
                    return;
                }
                Asap2Block b2 = EnsureEmbeddedBlock(e);
                Asap2Element e2 = b2.GetElementByKey(a2.RawAsap2.Type);
                e2.SetIdent(a2.dataAccess, 0, s);
            }
        }

        internal static long GetCalibrationAccessValue(A2HL a2, Asap2Block blk)
        {
            Asap2Element e = blk.GetElementByKey(a2.RawAsap2.CALIBRATION_ACCESS);
            if(!e.IsNULL && e.IsExisting)
            {
                Asap2Block b2 = e.GetEmbeddedBlock(0);
                Asap2Element e2 = b2.GetElementByKey(a2.RawAsap2.Type);
                // Returns the enum's numeric value; the else branch returns -1 when
                // CALIBRATION_ACCESS is absent.
                long lValue = e2.GetEnumValue(0);
                return lValue;
            }
            else
            {
                return -1;
            }
        }

        internal static A2RlFncValues GetRlFncValues(A2HL a2, Asap2Block blk)
        {
            Asap2Element e = blk.GetElementByKey(a2.RawAsap2.FNC_VALUES);
            if(!e.IsNULL && e.IsExisting)
            {
                Asap2Block b2 = e.GetEmbeddedBlock(0);
                // Builds a fresh object tagged with the FNC_VALUES symbol and fills it from four
                // inner elements of block 0. Position keeps the low 16 bits of the stored integer.
                A2RlFncValues ret = new A2RlFncValues(a2.RawAsap2.FNC_VALUES);
                ret.position = (ushort)b2.GetElementByKey(a2.RawAsap2.Position).GetInteger(0);
                ret.dataType = b2.GetElementByKey(a2.RawAsap2.Datatype).GetIdent(0).String;
                ret.indexMode = b2.GetElementByKey(a2.RawAsap2.IndexMode).GetIdent(0).String;
                ret.addressType = b2.GetElementByKey(a2.RawAsap2.Addresstype).GetIdent(0).String;
                return ret;
            }
            else
            {
                return null;
            }
        }

        internal static void SetRlFncValues(A2HL a2, Asap2Block blk, ushort wPosition, string sDataType, string sIndexMode, string sAddressType)
        {
            Asap2Element e = blk.GetElementByKey(a2.RawAsap2.FNC_VALUES);
            if(!e.IsNULL)
            {
                // All four parts are written on every call. Unlike the string setters above, the
                // identifier parts are not passed through ValidateIdent, and this method cannot
                // remove the keyword.
                Asap2Block b2 = EnsureEmbeddedBlock(e);
                b2.GetElementByKey(a2.RawAsap2.Position).SetInteger(0, wPosition);
                b2.GetElementByKey(a2.RawAsap2.Datatype).SetIdent(a2.dataAccess, 0, sDataType);
                b2.GetElementByKey(a2.RawAsap2.IndexMode).SetIdent(a2.dataAccess, 0, sIndexMode);
                b2.GetElementByKey(a2.RawAsap2.Addresstype).SetIdent(a2.dataAccess, 0, sAddressType);
            }
        }

        internal static A2RlDataType GetRlDataType(A2HL a2, Asap2Block blk, Asap2Symbol symElem)
        {
            Asap2Element e = blk.GetElementByKey(symElem);
            if(!e.IsNULL && e.IsExisting)
            {
                Asap2Block b2 = e.GetEmbeddedBlock(0);
                // Works for any keyword symbol whose block holds Position and Datatype, so one
                // reader serves several keywords. The symbol is kept in the returned object so
                // callers know which keyword it came from.
                A2RlDataType data = new A2RlDataType(symElem);
                data.position = (ushort)b2.GetElementByKey(a2.RawAsap2.Position).GetInteger(0);
                data.dataType = b2.GetElementByKey(a2.RawAsap2.Datatype).GetIdent(0).String;
                return data;
            }
            else
            {
                return null;
            }
        }

        internal static void SetRlDataType(A2HL a2, Asap2Block blk, Asap2Symbol symElem, ushort wPosition, string sDataType)
        {
            Asap2Element e = blk.GetElementByKey(symElem);
            if(!e.IsNULL)
            {
                // Writes both parts for the keyword given by symElem, creating its embedded block
                // on first use.
                Asap2Block b2 = EnsureEmbeddedBlock(e);
                b2.GetElementByKey(a2.RawAsap2.Position).SetInteger(0, wPosition);
                b2.GetElementByKey(a2.RawAsap2.Datatype).SetIdent(a2.dataAccess, 0, sDataType);
            }
        }

        internal static bool TryGetNumberOfAxisPoints(A2HL a2, Asap2Block blk, Asap2Symbol symElem, out ushort wNumberOfAxisPoints)
        {
            // The out value is 0 when false is returned. A true result with 0 means an existing
            // entry that holds 0.
            wNumberOfAxisPoints = 0;
            Asap2Element e = blk.GetElementByKey(symElem);
            if(!e.IsNULL && e.IsExisting)
            {
                Asap2Block b2 = e.GetEmbeddedBlock(0);
                // The stored integer is cast to ushort, so only its low 16 bits survive.
                wNumberOfAxisPoints = (ushort)(b2.GetElementByKey(a2.RawAsap2.NumberOfAxisPoints).GetInteger(0));
                return true;
            }
            else
            {
                return false;
            }
        }

        internal static void SetNumberOfAxisPoints(A2HL a2, Asap2Block blk, Asap2Symbol symElem, ushort wNumberOfAxisPoints)
        {
            Asap2Element e = blk.GetElementByKey(symElem);
            if(!e.IsNULL)
            {
                // Writes the count into block 0 of the keyword named by symElem, creating that
                // block if the keyword has none yet.
                Asap2Block b2 = EnsureEmbeddedBlock(e);
                b2.GetElementByKey(a2.RawAsap2.NumberOfAxisPoints).SetInteger(0, wNumberOfAxisPoints);
            }
        }

        internal static string GetPhysUnit(A2HL a2, Asap2Block blk)
        {
            Asap2Element e = blk.GetElementByKey(a2.RawAsap2.PHYS_UNIT);
            if (!e.IsNULL && e.IsExisting)
            {
                Asap2Block b2 = e.GetEmbeddedBlock(0);
                Asap2Element e2 = b2.GetElementByKey(a2.RawAsap2.PhysUnit);
                // The physical unit is read with GetString, as a string value rather than an
                // identifier.
                return e2.GetString(0);
            }
            else
            {
                return null;
            }
        }

        internal static void SetPhysUnit(A2HL a2, Asap2Block blk, string s)
        {
            Asap2Element e = blk.GetElementByKey(a2.RawAsap2.PHYS_UNIT);
            if (!e.IsNULL)
            {
                // Null removes the unit; any other value, including an empty string, is written
                // with SetString.
                if (s == null)
                {
                    e.DeleteEmbeddedBlock();
                    return;
                }
                Asap2Block b2 = EnsureEmbeddedBlock(e);
                Asap2Element e2 = b2.GetElementByKey(a2.RawAsap2.PhysUnit);
                e2.SetString(0, s);
            }
        }       


        internal static double GetStepSize(A2HL a2, Asap2Block blk)
        {
            Asap2Element e = blk.GetElementByKey(a2.RawAsap2.STEP_SIZE);
            if (!e.IsNULL  &&  e.IsExisting)
            {
                Asap2Block b2 = e.GetEmbeddedBlock(0);
                Asap2Element e2 = b2.GetElementByKey(a2.RawAsap2.StepSize);
                return e2.GetReal(0);
            }
            else
            {
                // NaN marks absence. Because NaN never equals itself, callers must test the result
                // with double.IsNaN rather than ==.
                return Double.NaN;
            }
        }

        internal static void SetStepSize(A2HL a2, Asap2Block blk, double d)
        {
            Asap2Element e = blk.GetElementByKey(a2.RawAsap2.STEP_SIZE);
            if (!e.IsNULL)
            {
                Asap2Block b2 = EnsureEmbeddedBlock(e);
                // There is no delete path; a NaN argument is written like any other double.
                b2.GetElementByKey(a2.RawAsap2.StepSize).SetReal(0, d);
            }
        }

        internal static bool TryGetSymbolLink(A2HL a2, Asap2Block blk, out string sSymbolName, out long lOffset)
        {
            // On a false result, sSymbolName stays null and lOffset 0.
            sSymbolName = null;
            lOffset = 0;
            Asap2Element e = blk.GetElementByKey(a2.RawAsap2.SYMBOL_LINK);
            if (!e.IsNULL && e.IsExisting)
            {
                Asap2Block b2 = e.GetEmbeddedBlock(0);
                // The symbol name is read as a string value and the offset as an integer, both
                // from block 0.
                sSymbolName = b2.GetElementByKey(a2.RawAsap2.SymbolName).GetString(0);
                lOffset = b2.GetElementByKey(a2.RawAsap2.Offset).GetInteger(0);
                return true;
            }
            else
            {
                return false;
            }
        }

        internal static void SetSymbolLink(A2HL a2, Asap2Block blk, string sSymbolName, long lOffset)
        {
            Asap2Element e = blk.GetElementByKey(a2.RawAsap2.SYMBOL_LINK);
            if (!e.IsNULL)
            {
                // Both parts are always written together, and this method cannot remove the
                // keyword.
                Asap2Block b2 = EnsureEmbeddedBlock(e);
                b2.GetElementByKey(a2.RawAsap2.SymbolName).SetString(0, sSymbolName);
                b2.GetElementByKey(a2.RawAsap2.Offset).SetInteger(0, lOffset);
            }
        }

        internal static bool TryGetExtendedLimits(A2HL a2, Asap2Block blk, out double dLowerLimit, out double dUpperLimit)
        {
            // Both limits stay 0.0 when false is returned, so the result must be checked before
            // the limits are used.
            dLowerLimit = 0.0;
            dUpperLimit = 0.0;
            Asap2Element e = blk.GetElementByKey(a2.RawAsap2.EXTENDED_LIMITS);
            if (!e.IsNULL && e.IsExisting)
            {
                Asap2Block b2 = e.GetEmbeddedBlock(0);
                // Each limit is read with GetReal at index 0 of its own inner element.
                dLowerLimit = b2.GetElementByKey(a2.RawAsap2.LowerLimit).GetReal(0);
                dUpperLimit = b2.GetElementByKey(a2.RawAsap2.UpperLimit).GetReal(0);
                return true;
            }
            else
            {
                return false;
            }
        }

        internal static void SetExtendedLimits(A2HL a2, Asap2Block blk, double dLowerLimit, double dUpperLimit)
        {
            Asap2Element e = blk.GetElementByKey(a2.RawAsap2.EXTENDED_LIMITS);
            if (!e.IsNULL)
            {
                Asap2Block b2 = EnsureEmbeddedBlock(e);
                b2.GetElementByKey(a2.RawAsap2.LowerLimit).SetReal(0, dLowerLimit);
                b2.GetElementByKey(a2.RawAsap2.UpperLimit).SetReal(0, dUpperLimit);
            }
        }

        internal static string GetDepositMode(A2HL a2, Asap2Block blk)
        {
            Asap2Element e = blk.GetElementByKey(a2.RawAsap2.DEPOSIT);
            if (!e.IsNULL && e.IsExisting)
            {
                Asap2Block b2 = e.GetEmbeddedBlock(0);
                Asap2Element e2 = b2.GetElementByKey(a2.RawAsap2.Mode);
                Asap2Symbol bEnum = e2.GetIdent(0);
                // Returns the deposit mode as identifier text taken from the inner Mode element.
                return bEnum.String;
            }
            else
            {
                return null;
            }
        }

        internal static void SetDepositMode(A2HL a2, Asap2Block blk, string s)
        {
            Asap2Element e = blk.GetElementByKey(a2.RawAsap2.DEPOSIT);
            if (!e.IsNULL)
            {
                if (s == null)
                {
                    e.DeleteEmbeddedBlock();
                    return;
                }
                Asap2Block b2 = EnsureEmbeddedBlock(e);
                Asap2Element e2 = b2.GetElementByKey(a2.RawAsap2.Mode);
                // No ValidateIdent call comes before this identifier write, unlike SetByteOrder
                // and SetCalibrationAccess.
                e2.SetIdent(a2.dataAccess, 0, s);
            }
        }

        internal static long GetDepositModeValue(A2HL a2, Asap2Block blk)
        {
            Asap2Element e = blk.GetElementByKey(a2.RawAsap2.DEPOSIT);
            if (!e.IsNULL && e.IsExisting)
            {
                Asap2Block b2 = e.GetEmbeddedBlock(0);
                Asap2Element e2 = b2.GetElementByKey(a2.RawAsap2.Mode);
                // Numeric form of the same Mode element; -1 comes back when DEPOSIT is absent.
                return e2.GetEnumValue(0);
            }
            else
            {
                return -1;
            }
        }

        internal static int GetEcuAddressExtension(A2HL a2, Asap2Block blk)
        {
            Asap2Element e = blk.GetElementByKey(a2.RawAsap2.ECU_ADDRESS_EXTENSION);
            if(!e.IsNULL && e.IsExisting)
            {
                Asap2Block b2 = e.GetEmbeddedBlock(0);
                // The stored integer is cast to int. A missing keyword gives -1 rather than 0, so
                // 0 remains a valid extension value.
                return (int)(b2.GetElementByKey(a2.RawAsap2.Extension).GetInteger(0));
            }
            else
            {
                return -1;
            }
        }

        internal static void SetEcuAddressExtension(A2HL a2, Asap2Block blk, int val)
        {
            Asap2Element e = blk.GetElementByKey(a2.RawAsap2.ECU_ADDRESS_EXTENSION);
            if (!e.IsNULL)
            {
                Asap2Block b2 = EnsureEmbeddedBlock(e);
                // Always writes the extension, creating block 0 on demand; there is no removal
                // path.
                b2.GetElementByKey(a2.RawAsap2.Extension).SetInteger(0, val);
            }
        }

        internal static string GetMonotony(A2HL a2, Asap2Block blk)
        {
            Asap2Element e = blk.GetElementByKey(a2.RawAsap2.MONOTONY);
            if (!e.IsNULL && e.IsExisting)
            {
                Asap2Block b2 = e.GetEmbeddedBlock(0);
                // The inner key for the monotony value is Monotony_, distinct from the outer
                // MONOTONY keyword.
                Asap2Element e2 = b2.GetElementByKey(a2.RawAsap2.Monotony_);
                Asap2Symbol bEnum = e2.GetIdent(0);
                return bEnum.String;
            }
            else
            {
                return null;
            }
        }

        internal static void SetMonotony(A2HL a2, Asap2Block blk, string s)
        {
            Asap2Element e = blk.GetElementByKey(a2.RawAsap2.MONOTONY);
            if (!e.IsNULL)
            {
                if (s == null)
                {
                    e.DeleteEmbeddedBlock();
                    return;
                }
                Asap2Block b2 = EnsureEmbeddedBlock(e);
                Asap2Element e2 = b2.GetElementByKey(a2.RawAsap2.Monotony_);
                // Writes the identifier without calling ValidateIdent first.
                e2.SetIdent(a2.dataAccess, 0, s);
            }
        }

        internal static long GetMonotonyValue(A2HL a2, Asap2Block blk)
        {
            Asap2Element e = blk.GetElementByKey(a2.RawAsap2.MONOTONY);
            if (!e.IsNULL && e.IsExisting)
            {
                Asap2Block b2 = e.GetEmbeddedBlock(0);
                Asap2Element e2 = b2.GetElementByKey(a2.RawAsap2.Monotony_);
                // Returns -1 when MONOTONY is absent; otherwise returns the enum's numeric value.
                return e2.GetEnumValue(0);
            }
            else
            {
                return -1;
            }
        }

        internal static A2RlAxisPts GetRlAxisPts(A2HL a2, Asap2Block blk, Asap2Symbol symElem)
        {
            Asap2Element e = blk.GetElementByKey(symElem);
            if(!e.IsNULL && e.IsExisting)
            {
                Asap2Block b2 = e.GetEmbeddedBlock(0);
                // Like GetRlDataType but with two more parts: IndexIncr_ fills indexIncr, and the
                // Addressing element fills the addressType field.
                A2RlAxisPts data = new A2RlAxisPts(symElem);
                data.position = (ushort)b2.GetElementByKey(a2.RawAsap2.Position).GetInteger(0);
                data.dataType = b2.GetElementByKey(a2.RawAsap2.Datatype).GetIdent(0).String;
                data.indexIncr = b2.GetElementByKey(a2.RawAsap2.IndexIncr_).GetIdent(0).String;
                data.addressType = b2.GetElementByKey(a2.RawAsap2.Addressing).GetIdent(0).String;
                return data;
            }
            else
            {
                return null;
            }
        }

        internal static void SetRlAxisPts(A2HL a2, Asap2Block blk, Asap2Symbol symElem, ushort wPosition, string sDataType, string sIndexIncr, string sAddressType)
        {
            Asap2Element e = blk.GetElementByKey(symElem);
            if(!e.IsNULL)
            {
                // All four parts are written on each call; sAddressType goes into the Addressing
                // element.
                Asap2Block b2 = EnsureEmbeddedBlock(e);
                b2.GetElementByKey(a2.RawAsap2.Position).SetInteger(0, wPosition);
                b2.GetElementByKey(a2.RawAsap2.Datatype).SetIdent(a2.dataAccess, 0, sDataType);
                b2.GetElementByKey(a2.RawAsap2.IndexIncr_).SetIdent(a2.dataAccess, 0, sIndexIncr);
                b2.GetElementByKey(a2.RawAsap2.Addressing).SetIdent(a2.dataAccess, 0, sAddressType);
            }
        }

        internal static A2RlAxisRescale GetRlAxisRescale(A2HL a2, Asap2Block blk, Asap2Symbol symElem)
        {
            Asap2Element e = blk.GetElementByKey(symElem);
            if(!e.IsNULL && e.IsExisting)
            {
                Asap2Block b2 = e.GetEmbeddedBlock(0);
                // Adds MaxNumberOfRescalePairs, cast to ushort, to the fields read for axis
                // points.
                A2RlAxisRescale data = new A2RlAxisRescale(symElem);
                data.position = (ushort)b2.GetElementByKey(a2.RawAsap2.Position).GetInteger(0);
                data.dataType = b2.GetElementByKey(a2.RawAsap2.Datatype).GetIdent(0).String;
                data.maxNumberOfRescalePairs = (ushort)b2.GetElementByKey(a2.RawAsap2.MaxNumberOfRescalePairs).GetInteger(0);
                data.indexIncr = b2.GetElementByKey(a2.RawAsap2.IndexIncr_).GetIdent(0).String;
                data.addressType = b2.GetElementByKey(a2.RawAsap2.Addressing).GetIdent(0).String;
                return data;
            }
            else
            {
                return null;
            }
        }

        internal static void SetRlAxisRescale(A2HL a2, Asap2Block blk, Asap2Symbol symElem, ushort wPosition, string sDataType, ushort wMaxNumberOfRescalePairs, string sIndexIncr, string sAddressType)
        {
            Asap2Element e = blk.GetElementByKey(symElem);
            if(!e.IsNULL)
            {
                // Writes all five parts together, creating the embedded block on first use.
                Asap2Block b2 = EnsureEmbeddedBlock(e);
                b2.GetElementByKey(a2.RawAsap2.Position).SetInteger(0, wPosition);
                b2.GetElementByKey(a2.RawAsap2.Datatype).SetIdent(a2.dataAccess, 0, sDataType);
                b2.GetElementByKey(a2.RawAsap2.MaxNumberOfRescalePairs).SetInteger(0, wMaxNumberOfRescalePairs);
                b2.GetElementByKey(a2.RawAsap2.IndexIncr_).SetIdent(a2.dataAccess, 0, sIndexIncr);
                b2.GetElementByKey(a2.RawAsap2.Addressing).SetIdent(a2.dataAccess, 0, sAddressType);
            }
        }

        internal static bool TryGetAlignmentBorder(A2HL a2, Asap2Block blk, Asap2Symbol symElem, out ushort wAlignmentBorder)
        {
            // The out value is 0 when false is returned, so true is the only sign that an entry
            // exists.
            wAlignmentBorder = 0;
            Asap2Element e = blk.GetElementByKey(symElem);
            if(!e.IsNULL && e.IsExisting)
            {
                Asap2Block b2 = e.GetEmbeddedBlock(0);
                // The stored border is cast to ushort, keeping its low 16 bits.
                wAlignmentBorder = (ushort)b2.GetElementByKey(a2.RawAsap2.AlignmentBorder).GetInteger(0);
                return true;
            }
            else
            {
                return false;
            }
        }

        internal static void SetAlignmentBorder(A2HL a2, Asap2Block blk, Asap2Symbol symElem, ushort wAlignmentBorder)
        {
            Asap2Element e = blk.GetElementByKey(symElem);
            if(!e.IsNULL)
            {
                Asap2Block b2 = EnsureEmbeddedBlock(e);
                b2.GetElementByKey(a2.RawAsap2.AlignmentBorder).SetInteger(0, wAlignmentBorder);
            }
        }

        internal static List<string> GetIdentsInBlock(Asap2Block blk, Asap2Symbol symOuter, Asap2Symbol symInner)
        {
            // Needs no A2HL because both the outer keyword and the inner element key are passed
            // in. Returns null when the outer keyword is absent, and otherwise every identifier of
            // the inner element in stored order.
            Asap2Element e = blk.GetElementByKey(symOuter);
            if(!e.IsNULL && e.IsExisting)
            {
                Asap2Block b2 = e.GetEmbeddedBlock(0);
                Asap2Element e2 = b2.GetElementByKey(symInner);
                List<string> ret = new List<string>();
                for(uint i = 0; i < e2.Count; i++)
                {
                    ret.Add(e2.GetIdent(i).String);
                }
                return ret;
            }
            else
            {
                return null;
            }
        }

        internal static void SetIdentsInBlock(DataAccess da, Asap2Block blk, Asap2Symbol symOuter, Asap2Symbol symInner, List<string> list)
        {
            Asap2Element e = blk.GetElementByKey(symOuter);
            if(!e.IsNULL)
            {
                // Takes the DataAccess directly instead of an A2HL. A null list removes the
                // embedded block rather than writing an empty list.
                if(list == null)
                {
                    e.DeleteEmbeddedBlock();
                    return;
                }
                Asap2Block b2 = EnsureEmbeddedBlock(e);
                Asap2Element e2 = b2.GetElementByKey(symInner);
                e2.SetIdentList(da, list);
            }
            
        }

        internal static string GetModelLink(A2HL a2, Asap2Block blk)
        {
            Asap2Element e = blk.GetElementByKey(a2.RawAsap2.MODEL_LINK);
            if (!e.IsNULL && e.IsExisting)
            {
                Asap2Block b2 = e.GetEmbeddedBlock(0);
                Asap2Element e2 = b2.GetElementByKey(a2.RawAsap2.model_link_);
                // The model link is read with GetString from the inner model_link_ element.
                return e2.GetString(0);
            }
            else
            {
                return null;
            }
        }

        internal static void SetModelLink(A2HL a2, Asap2Block blk, string s)
        {
            Asap2Element e = blk.GetElementByKey(a2.RawAsap2.MODEL_LINK);
            if (!e.IsNULL)
            {
                if (s == null)
                {
                    e.DeleteEmbeddedBlock();
                    return;
                }
                Asap2Block b2 = EnsureEmbeddedBlock(e);
                Asap2Element e2 = b2.GetElementByKey(a2.RawAsap2.model_link_);
                // A non-null value, empty or not, is written with SetString; null removes the
                // block.
                e2.SetString(0, s);
            }
        }

        internal static string GetAddressType(A2HL a2, Asap2Block blk)
        {
            Asap2Element e = blk.GetElementByKey(a2.RawAsap2.ADDRESS_TYPE);
            if (!e.IsNULL && e.IsExisting)
            {
                Asap2Block b2 = e.GetEmbeddedBlock(0);
                Asap2Element e2 = b2.GetElementByKey(a2.RawAsap2.Addresstype);
                // Returns the address type as identifier text; GetAddressTypeValue returns the
                // numeric form.
                return e2.GetIdent(0).String;
            }
            else
            {
                return null;
            }
        }

        internal static void SetAddressType(A2HL a2, Asap2Block blk, string s)
        {
            Asap2Element e = blk.GetElementByKey(a2.RawAsap2.ADDRESS_TYPE);
            if (!e.IsNULL)
            {
                if (s == null)
                {
                    e.DeleteEmbeddedBlock();
                    return;
                }
                Asap2Block b2 = EnsureEmbeddedBlock(e);
                Asap2Element e2 = b2.GetElementByKey(a2.RawAsap2.Addresstype);
                // The identifier is written through a2.dataAccess without a ValidateIdent call.
                e2.SetIdent(a2.dataAccess, 0, s);
            }
        }

        internal static long GetAddressTypeValue(A2HL a2, Asap2Block blk)
        {
            Asap2Element e = blk.GetElementByKey(a2.RawAsap2.ADDRESS_TYPE);
            if (!e.IsNULL && e.IsExisting)
            {
                Asap2Block b2 = e.GetEmbeddedBlock(0);
                Asap2Element e2 = b2.GetElementByKey(a2.RawAsap2.Addresstype);
                // Returns -1 when ADDRESS_TYPE is absent; otherwise returns the enum's numeric
                // value.
                return e2.GetEnumValue(0);
            }
            else
            {
                return -1;
            }
        }

        internal static List<string> RemoveIdent(List<string> identList, string ident)
        {
            if (identList != null)
            {
                // List.Remove drops only the first equal entry and changes the list in place, so
                // {A, B, A} minus A gives {B, A}.
                identList.Remove(ident);
            }
            // The returned reference is the argument itself, or null when null was passed in.
            return identList;
        }

        internal static int CombineHashes(params int[] hashes)
        {
            // Starts from 0, so an empty argument list gives 0. For {1, 2}: h = 0*33 ^ 1 = 1, then
            // 1*33 ^ 2 = 35.
            int h = 0;
            for (int i = 0; i < hashes.Length; i++)
            {
                // (h << 5) + h equals h * 33. In an unchecked context, overflow wraps around
                // instead of throwing.
                h = (h << 5) + h;
                h ^= hashes[i];
            }
            return h;
        }

        internal static int[] ToIntArray(this int?[] hashes)
        {
            // Keeps only the non-null entries, in order: {3, null, 5} becomes {3, 5}. Because
            // nulls are dropped rather than kept as placeholders, {null, 3} and {3} give the same
            // array.
            return hashes.Where(x => x.HasValue).Select(x => x.Value).ToArray();
        }
    }
}
