/*
 * Groups the detail lines of one transaction on one device. The getter hands out a shallow copy of
 * the array, so callers cannot replace stored entries, though the ITransactionDetail1 objects
 * themselves are shared. COM clients see it only through ITransactionHistoryDetail1.
 */
using System;

namespace TorvoZo.Parking.Hci
  {
  [System.Serializable]
  [System.Runtime.InteropServices.Guid("1C892B93-7898-4ce6-89C6-E91982096E8F")]
  [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
  public class TransactionHistoryDetail1: ITransactionHistoryDetail1 
    {
    internal TransactionHistoryDetail1()
      {
      }
    
    public TransactionHistoryDetail1(int deviceId, int transactionNumber, ITransactionDetail1[] transactionDetails)
      {
      this.deviceId = deviceId;
      this.transactionNumber = transactionNumber;
      // Keeps the caller's array reference rather than copying it, so later changes to that array
      // show up in TransactionDetails().
      this.transactionDetails = transactionDetails;
      }

    int    deviceId;
    int    transactionNumber;
    ITransactionDetail1[] transactionDetails;

    public int               DeviceId                                  {get{return deviceId;}}
    public int               TransactionNumber                        {get{return transactionNumber;}}
    /// <summary>
    /// Clone throws if the array is null, including after the parameterless constructor.
    /// </summary>
    public ITransactionDetail1[]  TransactionDetails()              {return (ITransactionDetail1[])transactionDetails.Clone();}
    }
  }
