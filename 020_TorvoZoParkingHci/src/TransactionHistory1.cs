/*
 * Requests a device's transaction history, either the summary or the detail of a single
 * transaction. Each method checks its ids before building anything, runs a Dialog on this message
 * group with 10000 passed to Execute, and casts the Response to the expected data type.
 */
namespace TorvoZo.Parking.Hci {

    using System;
    using System.Runtime.InteropServices;

    /// <summary> Implements transaction history group.</summary>
    [ComVisible(false)]
    [Guid("070B30B8-5CB4-49ff-B2CD-5E8751F8E77D")]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class TransactionHistory1 : MessageGroup, 
                                              ITransactionHistory1 {
        private ParameterRanges1 check = ParameterRanges1.Ranges;

        internal TransactionHistory1(Facility facility)
            : base(facility, MessageGroupType.TransactionHistory, 1) {
        }

        /// <summary>Request last max. 20 pdu's</summary>
        /// <param name="deviceId">Device identifier</param>
        /// <return>Sort descending by transaction time</return>
        public ITransactionHistorySummary1 GetTransactionHistorySummary(
                                                        int deviceId) {
            // A device id rejected by check stops the call before any request is sent.
            check.DeviceId(deviceId);
            Dialog d = new Dialog(this,
                                  new RequestTransactionHistory1(deviceId));
            d.Execute(10000);
            // The as cast yields null for any other reply type, and reading TransactionHistory
            // from null then throws NullReferenceException.
            return (d.Response as TransactionHistoryData1).TransactionHistory;
        }

        /// <summary>Request last max. 20 pdu's</summary>
        /// <param name="deviceId">Device identifier</param>
        /// <param name="transactionId">Transaction identifier</param>
        /// <return>Detail of a transaction</return>
        public ITransactionHistoryDetail1 GetTransactionHistoryDetail(
                                            int deviceId, int transactionId) {
            check.DeviceId(deviceId);
            // Both ids are checked before the request object is built.
            check.TransactionId(transactionId);
            Dialog d = new Dialog(this,
                                  new RequestTransactionHistoryDetail1(
                                                            deviceId,
                                                            transactionId));
            d.Execute(10000);
            // As in the summary call, a reply of another type becomes null here and throws on
            // member access.
            return (d.Response as TransactionHistoryDetailData1)
                                            .TransactionHistoryDetail;
        }
    }
}
