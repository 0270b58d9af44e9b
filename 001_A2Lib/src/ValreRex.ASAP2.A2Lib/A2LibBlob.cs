/*
 * Gives byte-level access to a BLOB's memory through the calibration data hierarchy it was created
 * with: Read fetches blob.Size bytes from the blob's address, and Write stores a caller array
 * starting at that same address.
 */
using System;
using ValreRex.ASAP2.A2Lib;
using ValreRex.Asap2Parser;

namespace ValreRex.ASAP2.A2Lib
{
  public class A2LibBlob
  {
    #region Member Variables

    internal CalibDataHierarchy calibDataHierarchy;
    internal A2Blob blob;

    #endregion
    #region Constructor

    internal A2LibBlob(CalibDataHierarchy cdh, A2Blob blob)
    {
      calibDataHierarchy = cdh;
      this.blob = blob;
    }

    #endregion
    #region Public Properties

    /// <summary>
    /// CalibDataHierarchy from A2Lib.AccessCalib(...) call.
    /// </summary>
    public CalibDataHierarchy CalibDataHierarchy
    {
      get
      {
        return calibDataHierarchy;
      }
    }

    ///<summary>
    ///A2Blob instance from A2Lib.AccessCalib(...) call.
    ///</summary>
    ///<returns>A2Blob</returns>
    public A2Blob Blob
    {
      get
      {
        return blob;
      }
    }

    #endregion

    public byte[] Read()
    {
      return calibDataHierarchy.ReadMemory(blob.Address, blob.Size);
    }

    public void Write(byte[] abyData)
    {
      // Only arrays longer than the blob are rejected; an equal or shorter array is passed as it
      // is to WriteMemory at the blob's start address.
      if (abyData.Length > blob.Size)
      {
        throw new ApplicationException("Length of data array is bigger than size of BLOB!");
      }

      calibDataHierarchy.WriteMemory(blob.Address, abyData);
    }
  }
}
