/*
 * Lists the transaction numbers recorded for one device. TransactionNumbers() clones the int
 * array, which gives the caller a fully independent copy because ints are values. COM clients see
 * it only through ITransactionHistorySummary1.
 */
using System;

namespace TorvoZo.Parking.Hci
  {
  [System.Serializable]
  [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
  [System.Runtime.InteropServices.Guid("F4BA7573-7B63-477d-9AF3-9C7BB22A1118")]
  public class TransactionHistorySummary1 : ITransactionHistorySummary1 
    {
    internal TransactionHistorySummary1()
      {
      }
  
    public TransactionHistorySummary1(int deviceId, int[] transactionNumbers)
      {
      this.deviceId = deviceId;
      // Stores the caller's array reference itself, so editing that array afterwards changes what
      // later calls return. Clone throws if the array is null.
      this.transactionNumbers = transactionNumbers;
      }

    int deviceId;
    int[] transactionNumbers;

    public int               DeviceId                                  {get{return deviceId;}}
    public int[]             TransactionNumbers()                      {return (int[])transactionNumbers.Clone();}
    }
  }
