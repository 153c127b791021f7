/*
 * Messages with identifier 24 that set or query validations on a ticket addressed by a TicketType1
 * and key. Numbers 0 and 1 set a single or a cumulative validation and have identical field lists.
 * Number 2 requests the validations of one provider, and number 3 returns them as an array.
 * Version 2 changes the validation type to ReservationValidationType2 and adds validationValueDate
 * beside the decimal value. Its request is unchanged, and its reply element type becomes
 * IValidationData2.
 */
using System;

namespace TorvoZo.Parking.Hci
{
   
    // V1
    
    [Serializable]
    class SetSingleValidation1: MessageData 
    {
        TicketType1 ticketType;
        /// <summary>
        /// validationProviderID is a string, while validationProvider below is an int; the
        /// constructor takes the int first and then the string.
        /// </summary>
        string key, validationProviderID;
        int validationProvider;
        ValidationTypeFrom validationTypeValueFrom;
        ReservationValidationType validationType;
        /// <summary>
        /// The value is a decimal, so a figure such as 2.50 keeps its exact decimal digits; nothing
        /// here checks its sign or range.
        /// </summary>
        decimal validationValue;
        /// <summary>
        /// expiryDateTime is stored as passed; no comparison with the current time or with other
        /// dates happens here.
        /// </summary>
        DateTime expiryDateTime;
        
        internal SetSingleValidation1()
            : base(24, 0, 1) { }
            
        public SetSingleValidation1(TicketType1 ticketType, string key, int validationProvider, string validationProviderID, ValidationTypeFrom validationTypeValueFrom, ReservationValidationType validationType, decimal validationValue, DateTime expiryDateTime)
            : base(24, 0, 1) 
        {
            this.ticketType = ticketType;
            this.key = key;
            this.validationProvider = validationProvider;
            this.validationProviderID = validationProviderID;
            this.validationTypeValueFrom = validationTypeValueFrom;
            this.validationType = validationType;
            this.validationValue = validationValue;
            this.expiryDateTime = expiryDateTime;
        }
    }
    
    [Serializable]
    class SetCumulativeValidation1: MessageData 
    {
        TicketType1 ticketType;
        string key, validationProviderID;
        int validationProvider;
        ValidationTypeFrom validationTypeValueFrom;
        ReservationValidationType validationType;
        decimal validationValue;
        DateTime expiryDateTime;
        
        internal SetCumulativeValidation1()
            : base(24, 1, 1) { }
            
        public SetCumulativeValidation1(TicketType1 ticketType, string key, int validationProvider, string validationProviderID, ValidationTypeFrom validationTypeValueFrom, ReservationValidationType validationType, decimal validationValue, DateTime expiryDateTime)
            : base(24, 1, 1) 
        {
            this.ticketType = ticketType;
            this.key = key;
            this.validationProvider = validationProvider;
            this.validationProviderID = validationProviderID;
            this.validationTypeValueFrom = validationTypeValueFrom;
            this.validationType = validationType;
            this.validationValue = validationValue;
            this.expiryDateTime = expiryDateTime;
        }
    }
    
    [Serializable]
    class RequestValidationData1 : MessageData 
    { 
        TicketType1 ticketType;
        string key;
        /// <summary>
        /// The query uses only the ticket and the int provider number; the string
        /// validationProviderID is not part of the request.
        /// </summary>
        int validationProvider;

        internal RequestValidationData1()
            : base(24, 2, 1) {}

        public RequestValidationData1(TicketType1 ticketType, string key, int validationProvider)
            : base(24, 2, 1) 
        {
            this.ticketType = ticketType;
            this.key = key;
            this.validationProvider = validationProvider;
        }
    }   

    [Serializable]
    class ResponseValidationData1 : MessageData
    { 
        /// <summary>
        /// Nothing in this class assigns the array; the accessor below hands out a copy of it.
        /// </summary>
        IValidationData1[] validatonData;
        
        internal ResponseValidationData1()
            : base(24, 3, 1) {}
           
        /// <summary>
        /// Clone gives the caller its own array but the same IValidationData1 objects; if the field
        /// is null, this call throws NullReferenceException.
        /// </summary>
        public IValidationData1[] ValidatonData() { return (IValidationData1[]) validatonData.Clone(); }
    }
    
    // V2
    
    [Serializable]
    class SetSingleValidation2: MessageData 
    {
        TicketType1 ticketType;
        string key, validationProviderID;
        int validationProvider;
        ValidationTypeFrom validationTypeValueFrom;
        /// <summary>
        /// ReservationValidationType2 is a different type from version 1's
        /// ReservationValidationType, so version 1 values do not fit here as they are.
        /// </summary>
        ReservationValidationType2 validationType;
        decimal validationValue;
        /// <summary>
        /// validationValueDate comes between validationValue and expiryDateTime in the constructor,
        /// so the two adjacent DateTime arguments can be swapped without a compile error.
        /// </summary>
        DateTime validationValueDate;
        DateTime expiryDateTime;
        
        internal SetSingleValidation2()
            : base(24, 0, 2) { }
            
        public SetSingleValidation2(TicketType1 ticketType, string key, int validationProvider, string validationProviderID, ValidationTypeFrom validationTypeValueFrom, ReservationValidationType2 validationType, decimal validationValue, DateTime validationValueDate, DateTime expiryDateTime)
            : base(24, 0, 2) 
        {
            this.ticketType = ticketType;
            this.key = key;
            this.validationProvider = validationProvider;
            this.validationProviderID = validationProviderID;
            this.validationTypeValueFrom = validationTypeValueFrom;
            this.validationType = validationType;
            this.validationValue = validationValue;
            this.validationValueDate = validationValueDate;
            this.expiryDateTime = expiryDateTime;
        }
    }
    
    [Serializable]
    class SetCumulativeValidation2: MessageData 
    {
        TicketType1 ticketType;
        string key, validationProviderID;
        int validationProvider;
        ValidationTypeFrom validationTypeValueFrom;
        ReservationValidationType2 validationType;
        decimal validationValue;
        DateTime validationValueDate;
        DateTime expiryDateTime;
        
        internal SetCumulativeValidation2()
            : base(24, 1, 2) { }
            
        public SetCumulativeValidation2(TicketType1 ticketType, string key, int validationProvider, string validationProviderID, ValidationTypeFrom validationTypeValueFrom, ReservationValidationType2 validationType, decimal validationValue, DateTime validationValueDate, DateTime expiryDateTime)
            : base(24, 1, 2) 
        {
            this.ticketType = ticketType;
            this.key = key;
            this.validationProvider = validationProvider;
            this.validationProviderID = validationProviderID;
            this.validationTypeValueFrom = validationTypeValueFrom;            
            this.validationType = validationType;
            this.validationValue = validationValue;
            this.validationValueDate = validationValueDate;
            this.expiryDateTime = expiryDateTime;
        }
    }
    
    [Serializable]
    class RequestValidationData2 : MessageData 
    { 
        TicketType1 ticketType;
        string key;
        int validationProvider;

        internal RequestValidationData2()
            : base(24, 2, 2) {}

        public RequestValidationData2(TicketType1 ticketType, string key, int validationProvider)
            : base(24, 2, 2) 
        {
            this.ticketType = ticketType;
            this.key = key;
            this.validationProvider = validationProvider;
        }
    }   
    
    [Serializable]
    class ResponseValidationData2 : MessageData
    { 
        IValidationData2[] validatonData;
        
        internal ResponseValidationData2()
            : base(24, 3, 2) {}
           
        /// <summary>
        /// Copies the array the same way as version 1, now over IValidationData2 elements.
        /// </summary>
        public IValidationData2[] ValidatonData() { return (IValidationData2[]) validatonData.Clone(); }
    }
}
