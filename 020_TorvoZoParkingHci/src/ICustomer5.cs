/*
 * Extends ICustomer3 with a read-write ContractIsEndDate flag and a Nationality string; all
 * ICustomer3 members carry over.
 */
using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
  /// <summary>
  /// A general customer container.
  /// </summary>	
  [InterfaceType(ComInterfaceType.InterfaceIsDual), Guid("3545BA58-8B97-4c99-B15E-19343CBEF0D8")]
  [ComVisible(false)]
	public interface ICustomer5 :  ICustomer3
	{
    bool ContractIsEndDate {get;set;}
    string Nationality {get;set;}
	}
}
