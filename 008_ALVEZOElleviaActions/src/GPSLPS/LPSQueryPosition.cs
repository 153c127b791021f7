using System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.GPSLPS
{
    /// <summary>
    /// Typed wrapper for LPSQueryPosition.
    /// </summary>
    public class LPSQueryPosition : ElleviaAction
    {
        /// <summary>
        /// Requests the position of the specified tag ID or all known tag IDs.
        /// </summary>
        public LPSQueryPosition(
            Int32 TagID) : base("LPSQueryPosition")
        {
            // Only TagID is set. ScannerID and Data stay absent unless they are assigned.
            this.TagID = TagID;
        }
        /// <summary>
        /// Creates the query with no TagID. How an absent TagID is handled is not decided here.
        /// </summary>
        public LPSQueryPosition() : base("LPSQueryPosition")
        {
        }
        /// <summary>
        /// Wraps a native query action. Any of its parameters may be absent.
        /// </summary>
        public LPSQueryPosition(IGCoreAction nativeAction) : base(nativeAction)
        {
        }
        /// <summary>
        /// <para>ELLEVIA Name: TagID</para>
        /// <para>DataType: Numeric32Bit</para>
        /// </summary>
        public bool TagIDExists()
        {
            return this.Parameters["TagID"].Exists();
        }
        /// <summary>
        /// <para>ELLEVIA Name: TagID</para>
        /// <para>DataType: Numeric32Bit</para>
        /// </summary>
        public Int32 TagID
        {
            get 
            { 
                // The summary says a query may cover one tag or all tags. This class stores TagID
                // as given and gives no value a special meaning.
                return this.Parameters["TagID"].AsNumeric32Bit(); 
            }
            set 
            { 
                this.Parameters["TagID"].SetAsNumeric32Bit(value); 
            }
        }
        /// <summary>
        /// <para>ELLEVIA Name: ScannerID</para>
        /// <para>DataType: String</para>
        /// </summary>
        public bool ScannerIDExists()
        {
            return this.Parameters["ScannerID"].Exists();
        }
        /// <summary>
        /// <para>ELLEVIA Name: ScannerID</para>
        /// <para>DataType: String</para>
        /// </summary>
        public string ScannerID
        {
            get 
            { 
                // ScannerID is optional.
                return this.Parameters["ScannerID"].AsString(); 
            }
            set 
            { 
                this.Parameters["ScannerID"].SetAsString(value); 
            }
        }
        /// <summary>
        /// <para>DataType: String</para>
        /// </summary>
        public bool DataExists()
        {
            return this.Parameters["Data"].Exists();
        }
        /// <summary>
        /// <para>DataType: String</para>
        /// </summary>
        public string Data
        {
            get 
            { 
                // Data is optional free-form text.
                return this.Parameters["Data"].AsString(); 
            }
            set 
            { 
                this.Parameters["Data"].SetAsString(value); 
            }
        }
    }
}
