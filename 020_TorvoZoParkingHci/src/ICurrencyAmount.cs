/*
 * Read-only Currency string with two decimal amounts, the second in system currency; both getters
 * marshal as COM CURRENCY, which holds four decimal places.
 */
using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
  /// <summary>
  /// Common information about multi currency transactions.
  /// </summary>
  [InterfaceType(ComInterfaceType.InterfaceIsDual), Guid("B4BF3CBD-A868-4d0f-A0E4-4B0EB90B5ECF")]
  [ComVisible(false)]
  public interface ICurrencyAmount
  {
    string  Currency{ get;}
    decimal Amount{ [return:MarshalAs(UnmanagedType.Currency)] get;}
    decimal AmountInSystemCurrency{ [return:MarshalAs(UnmanagedType.Currency)] get;}
  }
}
