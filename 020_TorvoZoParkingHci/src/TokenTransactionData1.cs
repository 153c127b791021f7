/*
 * Read-only payment record with base triple 18,10,1; only the parameterless constructor exists, so
 * every field keeps its default unless serialization fills it.
 */
namespace TorvoZo.Parking.Hci
{
    using System;


    [Serializable]
    internal class TokenTransactionData1
    :	MessageData
    {
        // ctor. for serialization.
        internal TokenTransactionData1()
        : base(18,10,1)
        {
        }
        

        /// <summary>
        /// Null when not filled in, since string fields default to null.
        /// </summary>
        public string TransactionId
        {
	        get
	        {
		        return transactionId;
	        }
        }
		

        public	Int32	PositionId
        {
	        get
	        {
		        return positionId;
	        }
        }


        public	Int32	CarParkId
        {
	        get
	        {
		        return carParkId;
	        }
        }


        public	Int32 	DeviceId
        {
	        get
	        {
		        return deviceId;
	        }
        }


        /// <summary>
        /// DateTime.MinValue when not filled in.
        /// </summary>
        public	DateTime TimeOfPayment
        {
	        get
	        {
		        return timeOfPayment;
	        }
        }


        public	Int32	PersonalId
        {
	        get
	        {
		        return personalId;
	        }
        }


        /// <summary>
        /// Held as decimal, so money amounts keep exact cents.
        /// </summary>
        public	decimal	Turnover
        {
	        get
	        {
		        return turnover;
	        }
        }
	

        /// <summary>
        /// No code here writes these fields; only deserialization sets them.
        /// </summary>
        string	transactionId;
        Int32	positionId;
        Int32	carParkId;
        Int32	deviceId;
        DateTime	timeOfPayment;
        Int32	personalId;
        decimal	turnover;
    }
}
