/*
 * Holds one line of a transaction history: position id, timestamp, text, detail type and action, a
 * currency string with an amount, and a number. Only the full constructor or deserialization sets
 * the fields, and each property returns one field. COM clients reach it only through
 * ITransactionDetail1, and TransactionHistoryDetail1 groups these lines per transaction.
 */
using System;

namespace TorvoZo.Parking.Hci
  {
  [System.Serializable]
  [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
  [System.Runtime.InteropServices.Guid("23564E22-95A5-4b78-BB83-9C203C72CC6C")]
  public class TransactionDetail1: ITransactionDetail1 
    {
    /// <summary>
    /// Internal, so outside code must use the full constructor. Here amount stays 0, the strings
    /// stay null and timestamp stays DateTime.MinValue.
    /// </summary>
    internal TransactionDetail1()
      {
      }
    
    /// <summary>
    /// Copies the arguments unchecked. For example, an amount of -5 with currency null is stored as
    /// given.
    /// </summary>
    public TransactionDetail1(int positionId, DateTime timestamp, string detailText, TransactionHistoryDetailType type, TransactionHistoryDetailAction action, string currency, decimal amount, int number)
      {
      this.positionId = positionId;
      this.timestamp = timestamp;
      this.detailText = detailText;
      this.type = type;
      this.action = action;
      this.currency = currency;
      this.amount = amount;
      this.number = number;
      }

    int    positionId;
    DateTime timestamp;
    string detailText;
    TransactionHistoryDetailType type;
    TransactionHistoryDetailAction action;
    /// <summary>
    /// Currency and amount are separate fields; the class neither converts nor rounds the amount.
    /// </summary>
    string currency;
    decimal amount;
    /// <summary>
    /// Stored as an int alongside amount; nothing here multiplies or relates the two.
    /// </summary>
    int    number;

    public int               PositionId                                {get{return positionId;}}
    public DateTime          Timestamp                                 {get{return timestamp;}}
    public string            DetailText                                {get{return detailText;}}
    public TransactionHistoryDetailType     Type                       {get{return type;}}
    public TransactionHistoryDetailAction   Action                     {get{return action;}}
    public string                           Currency                   {get{return currency;}}
    public decimal                         Amount                       {get{return amount;}}
    public int                Number                                    {get{return number;}}
    }
  }
