/*
 * Describes a vehicle exit made with an external card system's card. The base class receives the
 * general exit data, and this class adds the card's serial number, the card system, a numeric
 * article id and the card system's own article id as a string.
 */
namespace TorvoZo.Parking.Hci
{
    using System;
    using System.Runtime.InteropServices;

    [
        ClassInterface(ClassInterfaceType.AutoDispatch),
        ComVisible(false),
        Guid("99221249-E3C3-4976-99AA-72A0BA2A2407")
    ]
    public class ExternalCardExit1EventArgs : Exit1EventArgs
    {
        private string serialNumber;
        private string cardSystem;
        /// <summary>
        /// Numeric article id.
        /// </summary>
        private int articleId;
        /// <summary>
        /// Kept as a string, separate from the numeric articleId.
        /// </summary>
        private string cardSystemArticleId;

        internal ExternalCardExit1EventArgs(ExternalCardSystemCardExitData1 e)
            : base(e.TransactionId, e.CarParkId, e.EntryDeviceId, e.TimeOfEntry, e.ExitDeviceId, e.TimeOfExit,
            e.TimeOfLastPayment, e.TimeOfRateEnd, e.Country, e.Province, e.Type, e.Number, e.ReservationKey)
        {
            // All four values are copied once during construction; the getters never read the data
            // again.
            this.serialNumber = e.SerialNumber;
            this.cardSystem = e.CardSystem;
            this.articleId = e.ArticleId;
            this.cardSystemArticleId = e.CardSystemArticleId;
        }

        public string SerialNumber
        {
            get { return this.serialNumber; }
        }

        public string CardSystem
        {
            get { return this.cardSystem; }
        }

        public int ArticleId
        {
            get { return this.articleId; }
        }

        public string CardSystemArticleId
        {
            get { return this.cardSystemArticleId; }
        }
    }
}
