using System;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// class UpdateUser3 holds the Data to be sent to the PS by the Offline Office Application
    /// </summary>
    [Serializable]
    class UpdateUser3 : MessageData
    {
        /// <summary>
        /// Only the user id and the modification date are given in the constructor. Every other
        /// field is of type object and stays null unless its setter is called, so null means "not
        /// set" rather than "clear this value".
        /// </summary>
        int userId;
        object customerId;
        object title;
        object lastName;
        object firstName;
        object eMail;
        object department;
        object dateOfBirth;
        object parkingSpace;
        object remarks;
        object remarks2;
        object remarks3;
        object identification;
        object checkLicensePlate;
        object passingWithLicensePlatePermitted;
        object overtimeWithCreditCard;
        object creditCardNumber;
        object creditCardExpDate;
        /// <summary>
        /// This is a plain DateTime, not object, so it always has a value. Without the constructor
        /// argument it is DateTime.MinValue.
        /// </summary>
        DateTime recordModificationDate;

        /// <summary>
        /// Constructor of class UpdateUser3
        /// Classname: UpdateUser3, MessageId: 12, Type: 1, Version: 3
        /// </summary>
        internal UpdateUser3( )
            : base( 12, 1, 3)
        {
        }

        /// <summary>
        /// Constructor of class UpdateUser3
        /// Classname: UpdateUser3, MessageId: 12, Type: 1, Version: 3
        /// </summary>
        /// <param name="userId">User identifier</param>
        /// <param name="recordModificationDate">record modification date</param>
        public UpdateUser3( int userId, DateTime recordModificationDate )
            : base( 12, 1, 3)
        {
            // The constructor stores these two values as given and checks neither of them.
            this.userId = userId;
            this.recordModificationDate = recordModificationDate;
        }

        // set functions
        /// <summary>
        /// Sets whether the element should be present in the Message or not
        /// </summary>
        public int CustomerId
        {
            // This setter is write-only and boxes the int into the object field. Once set, a field
            // cannot be put back to null through this class, so a message cannot be "unset" after
            // a value is given.
            set
            {
                this.customerId = value;
            }
        }

        /// <summary>
        /// Sets whether the element should be present in the Message or not
        /// </summary>
        public string Title
        {
            set
            {
                this.title = value;
            }
        }

        /// <summary>
        /// Sets whether the element should be present in the Message or not
        /// </summary>
        public string LastName
        {
            set
            {
                this.lastName = value;
            }
        }

        /// <summary>
        /// Sets whether the element should be present in the Message or not
        /// </summary>
        public string FirstName
        {
            set
            {
                this.firstName = value;
            }
        }

        /// <summary>
        /// Sets whether the element should be present in the Message or not
        /// </summary>
        public string EMail
        {
            set
            {
                this.eMail = value;
            }
        }

        /// <summary>
        /// Sets whether the element should be present in the Message or not
        /// </summary>
        public string Department
        {
            set
            {
                this.department = value;
            }
        }

        /// <summary>
        /// Sets whether the element should be present in the Message or not
        /// </summary>
        public DateTime DateOfBirth
        {
            // The DateTime is boxed into the object field. A value of DateTime.MinValue still
            // counts as set, because only a null field stays unset.
            set
            {
                this.dateOfBirth = value;
            }
        }

        /// <summary>
        /// Sets whether the element should be present in the Message or not
        /// </summary>
        public string ParkingSpace
        {
            set
            {
                this.parkingSpace = value;
            }
        }

        /// <summary>
        /// Sets whether the element should be present in the Message or not
        /// </summary>
        public string Remarks
        {
            set
            {
                this.remarks = value;
            }
        }

        /// <summary>
        /// Sets whether the element should be present in the Message or not
        /// </summary>
        public string Remarks2
        {
            set
            {
                this.remarks2 = value;
            }
        }

        /// <summary>
        /// Sets whether the element should be present in the Message or not
        /// </summary>
        public string Remarks3
        {
            set
            {
                this.remarks3 = value;
            }
        }

        /// <summary>
        /// Sets whether the element should be present in the Message or not
        /// </summary>
        public string Identification
        {
            set
            {
                this.identification = value;
            }
        }

        /// <summary>
        /// Sets whether the element should be present in the Message or not
        /// </summary>
        public bool CheckLicensePlate
        {
            // Boxing the bool means that false is still a value that was set. This is different
            // from leaving the field null.
            set
            {
                this.checkLicensePlate = value;
            }
        }

        /// <summary>
        /// Sets whether the element should be present in the Message or not
        /// </summary>
        public bool PassingWithLicensePlatePermitted
        {
            set
            {
                this.passingWithLicensePlatePermitted = value;
            }
        }

        /// <summary>
        /// Sets whether the element should be present in the Message or not
        /// </summary>
        public bool OvertimeWithCreditCard
        {
            set
            {
                this.overtimeWithCreditCard = value;
            }
        }

        /// <summary>
        /// Sets whether the element should be present in the Message or not
        /// </summary>
        public string CreditCardNumber
        {
            // This stores the card number unchanged in the message object, with no masking or
            // check applied.
            set
            {
                this.creditCardNumber = value;
            }
        }

        /// <summary>
        /// Sets whether the element should be present in the Message or not
        /// </summary>
        public DateTime CreditCardExpDate
        {
            set
            {
                this.creditCardExpDate = value;
            }
        }
    }

    /// <summary>
    /// class DeleteUser3 holds the Data to be sent to the PS by the Offline Office Application
    /// </summary>
    [Serializable]
    class DeleteUser3 : MessageData
    {
        /// <summary>
        /// The user is identified only by its number. No other user field is part of this message.
        /// </summary>
        int userId;

        /// <summary>
        /// Constructor of class DeleteUser3
        /// Classname: DeleteUser3, MessageId: 12, Type: 2, Version: 3
        /// </summary>
        internal DeleteUser3( )
            : base( 12, 2, 3)
        {
        }

        /// <summary>
        /// Constructor of class DeleteUser3
        /// Classname: DeleteUser3, MessageId: 12, Type: 2, Version: 3
        /// </summary>
        /// <param name="userId">User identifier</param>
        public DeleteUser3( int userId )
            : base( 12, 2, 3)
        {
            this.userId = userId;
        }
    }

    /// <summary>
    /// class RequestUserData3 holds the Data to be sent to the PS by the Offline Office Application
    /// </summary>
    [Serializable]
    class RequestUserData3 : MessageData
    {
        int userId;

        /// <summary>
        /// Constructor of class RequestUserData3
        /// Classname: RequestUserData3, MessageId: 12, Type: 3, Version: 3
        /// </summary>
        internal RequestUserData3( )
            : base( 12, 3, 3)
        {
        }

        /// <summary>
        /// Constructor of class RequestUserData3
        /// Classname: RequestUserData3, MessageId: 12, Type: 3, Version: 3
        /// </summary>
        /// <param name="userId">User identifier</param>
        public RequestUserData3( int userId )
            : base( 12, 3, 3)
        {
            this.userId = userId;
        }
    }

    /// <summary>
    /// class UserData3 holds the user data of the PS
    /// </summary>
    [Serializable]
    class UserData3 : MessageData
    {
        /// <summary>
        /// Unlike UpdateUser3, these fields are typed values rather than object, so every element
        /// has a value. Any element that is never filled reads as 0, null, false or
        /// DateTime.MinValue.
        /// </summary>
        int userId;
        int customerId;
        string title;
        string lastName;
        string firstName;
        string eMail;
        string department;
        DateTime dateOfBirth;
        string parkingSpace;
        string remarks;
        string remarks2;
        string remarks3;
        string identification;
        bool checkLicensePlate;
        bool passingWithLicensePlatePermitted;
        bool overtimeWithCreditCard;
        string creditCardNumber;
        DateTime creditCardExpDate;
        /// <summary>
        /// This array must hold a value before LicensePlates() is called. Calling Clone on a null
        /// array throws a NullReferenceException.
        /// </summary>
        ILicensePlate1[] licensePlates;
        DateTime recordModificationDate;

        /// <summary>
        /// Constructor of class UserData3
        /// Classname: UserData3, MessageId: 12, Type: 4, Version: 3
        /// </summary>
        internal UserData3( )
            : base( 12, 4, 3)
        {
        }

        // get functions
        /// <summary>
        /// Get function for field userId
        /// </summary>
        public int UserId
        {
            get
            { 
                return this.userId;
            }
        }

        /// <summary>
        /// Get function for field customerId
        /// </summary>
        public int CustomerId
        {
            get
            { 
                return this.customerId;
            }
        }

        /// <summary>
        /// Get function for field title
        /// </summary>
        public string Title
        {
            get
            { 
                return this.title;
            }
        }

        /// <summary>
        /// Get function for field lastName
        /// </summary>
        public string LastName
        {
            get
            { 
                return this.lastName;
            }
        }

        /// <summary>
        /// Get function for field firstName
        /// </summary>
        public string FirstName
        {
            get
            { 
                return this.firstName;
            }
        }

        /// <summary>
        /// Get function for field eMail
        /// </summary>
        public string EMail
        {
            get
            { 
                return this.eMail;
            }
        }

        /// <summary>
        /// Get function for field department
        /// </summary>
        public string Department
        {
            get
            { 
                return this.department;
            }
        }

        /// <summary>
        /// Get function for field dateOfBirth
        /// </summary>
        public DateTime DateOfBirth
        {
            get
            { 
                return this.dateOfBirth;
            }
        }

        /// <summary>
        /// Get function for field parkingSpace
        /// </summary>
        public string ParkingSpace
        {
            get
            { 
                return this.parkingSpace;
            }
        }

        /// <summary>
        /// Get function for field remarks
        /// </summary>
        public string Remarks
        {
            get
            { 
                return this.remarks;
            }
        }

        /// <summary>
        /// Get function for field remarks2
        /// </summary>
        public string Remarks2
        {
            get
            { 
                return this.remarks2;
            }
        }

        /// <summary>
        /// Get function for field remarks3
        /// </summary>
        public string Remarks3
        {
            get
            { 
                return this.remarks3;
            }
        }

        /// <summary>
        /// Get function for field identification
        /// </summary>
        public string Identification
        {
            get
            { 
                return this.identification;
            }
        }

        /// <summary>
        /// Get function for field checkLicensePlate
        /// </summary>
        public bool CheckLicensePlate
        {
            get
            { 
                return this.checkLicensePlate;
            }
        }

        /// <summary>
        /// Get function for field passingWithLicensePlatePermitted
        /// </summary>
        public bool PassingWithLicensePlatePermitted
        {
            get
            { 
                return this.passingWithLicensePlatePermitted;
            }
        }

        /// <summary>
        /// Get function for field overtimeWithCreditCard
        /// </summary>
        public bool OvertimeWithCreditCard
        {
            get
            { 
                return this.overtimeWithCreditCard;
            }
        }

        /// <summary>
        /// Get function for field creditCardNumber
        /// </summary>
        public string CreditCardNumber
        {
            get
            { 
                return this.creditCardNumber;
            }
        }

        /// <summary>
        /// Get function for field creditCardExpDate
        /// </summary>
        public DateTime CreditCardExpDate
        {
            get
            { 
                return this.creditCardExpDate;
            }
        }

        /// <summary>
        /// Get function for field licensePlates
        /// </summary>
        public ILicensePlate1[] LicensePlates()
        {
            // Clone returns a shallow copy. Callers may replace or reorder entries in the returned
            // array without changing this message, but the ILicensePlate1 objects themselves are
            // shared with it.
            return (ILicensePlate1[])(this.licensePlates.Clone() );
        }

        /// <summary>
        /// Get function for field recordModificationDate
        /// </summary>
        public DateTime RecordModificationDate
        {
            get
            { 
                return this.recordModificationDate;
            }
        }
    }

    /// <summary>
    /// class CreateLicensePlate3 holds the Data to be sent to the PS by the Offline Office Application
    /// </summary>
    [Serializable]
    class CreateLicensePlate3 : MessageData
    {
        int userId;
        /// <summary>
        /// The plate object is kept by reference and not copied. Changes made to it after
        /// construction are still seen by this message.
        /// </summary>
        ILicensePlate1 licensePlate;

        /// <summary>
        /// Constructor of class CreateLicensePlate3
        /// Classname: CreateLicensePlate3, MessageId: 12, Type: 5, Version: 3
        /// </summary>
        internal CreateLicensePlate3( )
            : base( 12, 5, 3)
        {
        }

        /// <summary>
        /// Constructor of class CreateLicensePlate3
        /// Classname: CreateLicensePlate3, MessageId: 12, Type: 5, Version: 3
        /// </summary>
        /// <param name="userId">User identifier</param>
        /// <param name="licensePlate">licensePlate</param>
        public CreateLicensePlate3( int userId, ILicensePlate1 licensePlate )
            : base( 12, 5, 3)
        {
            this.userId = userId;
            this.licensePlate = licensePlate;
        }
    }

    /// <summary>
    /// class DeleteLicensePlate3 holds the Data to be sent to the PS by the Offline Office Application
    /// </summary>
    [Serializable]
    class DeleteLicensePlate3 : MessageData
    {
        /// <summary>
        /// The plate to remove is identified by all four values together: country, province, type
        /// and number. There is no single plate id, so each of the four must match the stored
        /// plate.
        /// </summary>
        int userId;
        string country;
        string province;
        /// <summary>
        /// This is a numeric plate type, not the text form used by the other three parts of the
        /// key.
        /// </summary>
        int type;
        string number;

        /// <summary>
        /// Constructor of class DeleteLicensePlate3
        /// Classname: DeleteLicensePlate3, MessageId: 12, Type: 6, Version: 3
        /// </summary>
        internal DeleteLicensePlate3( )
            : base( 12, 6, 3)
        {
        }

        /// <summary>
        /// Constructor of class DeleteLicensePlate3
        /// Classname: DeleteLicensePlate3, MessageId: 12, Type: 6, Version: 3
        /// </summary>
        /// <param name="userId">User identifier</param>
        /// <param name="country">Identifier of the country</param>
        /// <param name="province">Identifier of the enclosing region</param>
        /// <param name="type">Type of the license plate</param>
        /// <param name="number">The licence plate number. Might be arbitrary alpha numeric [A-Za-z0-9]</param>
        public DeleteLicensePlate3( int userId, string country, string province, int type, string number )
            : base( 12, 6, 3)
        {
            this.userId = userId;
            this.country = country;
            this.province = province;
            this.type = type;
            this.number = number;
        }
    }

    /// <summary>
    /// class RequestPresenceOfAUser3 holds the Data to be sent to the PS by the Offline Office Application
    /// </summary>
    [Serializable]
    class RequestPresenceOfAUser3 : MessageData
    {
        int userId;

        /// <summary>
        /// Constructor of class RequestPresenceOfAUser3
        /// Classname: RequestPresenceOfAUser3, MessageId: 12, Type: 7, Version: 3
        /// </summary>
        internal RequestPresenceOfAUser3( )
            : base( 12, 7, 3)
        {
        }

        /// <summary>
        /// Constructor of class RequestPresenceOfAUser3
        /// Classname: RequestPresenceOfAUser3, MessageId: 12, Type: 7, Version: 3
        /// </summary>
        /// <param name="userId">User identifier</param>
        public RequestPresenceOfAUser3( int userId )
            : base( 12, 7, 3)
        {
            this.userId = userId;
        }
    }

    /// <summary>
    /// class PresenceOfAUser3 holds the presence data of a user
    /// </summary>
    [Serializable]
    class PresenceOfAUser3 : MessageData
    {
        /// <summary>
        /// This is a reply message. It has only an internal constructor and getters, so none of the
        /// shown code sets its values.
        /// </summary>
        int userId;
        bool isPresent;

        /// <summary>
        /// Constructor of class PresenceOfAUser3
        /// Classname: PresenceOfAUser3, MessageId: 12, Type: 8, Version: 3
        /// </summary>
        internal PresenceOfAUser3( )
            : base( 12, 8, 3)
        {
        }

        // get functions
        /// <summary>
        /// Get function for field userId
        /// </summary>
        public int UserId
        {
            get
            { 
                return this.userId;
            }
        }

        /// <summary>
        /// Get function for field isPresent
        /// </summary>
        public bool IsPresent
        {
            get
            { 
                return this.isPresent;
            }
        }
    }

    /// <summary>
    /// class ManualExitOverrideOfAUser3 holds the Data to be sent to the PS by the Offline Office Application
    /// </summary>
    [Serializable]
    class ManualExitOverrideOfAUser3 : MessageData
    {
        /// <summary>
        /// The message carries only the user number. What the override does is decided by the
        /// receiving side.
        /// </summary>
        int userId;

        /// <summary>
        /// Constructor of class ManualExitOverrideOfAUser3
        /// Classname: ManualExitOverrideOfAUser3, MessageId: 12, Type: 9, Version: 3
        /// </summary>
        internal ManualExitOverrideOfAUser3( )
            : base( 12, 9, 3)
        {
        }

        /// <summary>
        /// Constructor of class ManualExitOverrideOfAUser3
        /// Classname: ManualExitOverrideOfAUser3, MessageId: 12, Type: 9, Version: 3
        /// </summary>
        /// <param name="userId">User identifier</param>
        public ManualExitOverrideOfAUser3( int userId )
            : base( 12, 9, 3)
        {
            this.userId = userId;
        }
    }

    /// <summary>
    /// class RequestNextUserNumber3 holds the Data to be sent to the PS by the Offline Office Application
    /// </summary>
    [Serializable]
    class RequestNextUserNumber3 : MessageData
    {
        /// <summary>
        /// Constructor of class RequestNextUserNumber3
        /// Classname: RequestNextUserNumber3, MessageId: 12, Type: 10, Version: 3
        /// </summary>
        internal RequestNextUserNumber3( )
            : base( 12, 10, 3)
        {
        }
    }

    /// <summary>
    /// class NextUserNumber3 holds the next free user number of the PS
    /// </summary>
    [Serializable]
    class NextUserNumber3 : MessageData
    {
        /// <summary>
        /// This holds the next free user number for this message. Two requests made before a user
        /// is created with that number may get the same value back.
        /// </summary>
        int userId;

        /// <summary>
        /// Constructor of class NextUserNumber3
        /// Classname: NextUserNumber3, MessageId: 12, Type: 11, Version: 3
        /// </summary>
        internal NextUserNumber3( )
            : base( 12, 11, 3)
        {
        }

        // get functions
        /// <summary>
        /// Get function for field userId
        /// </summary>
        public int UserId
        {
            get
            { 
                return this.userId;
            }
        }
    }


    /// <summary>
    /// class CreateContractParkerCard1 holds the Data to be sent to the PS by the Offline Office Application
    /// </summary>
    [Serializable]
    class CreateContractParkerCard1 : MessageData
    {
        /// <summary>
        /// MessageId 13 with Type 0 appears in Versions 1, 2 and 3. The version in the base call is
        /// what tells these layouts apart, so it must match the field set of each class.
        /// </summary>
        int userId;
        int articleId;
        /// <summary>
        /// The constructor stores the dates as given, with no check that validFrom lies before
        /// expires.
        /// </summary>
        DateTime validFrom;
        DateTime expires;
        /// <summary>
        /// When this is false, displayText1 and displayText2 are still sent but take no effect.
        /// </summary>
        bool viewText;
        string displayText1;
        string displayText2;
        ContractParkerCardType ticketType;
        string subCardType;
        string serialNumber;

        /// <summary>
        /// Constructor of class CreateContractParkerCard1
        /// Classname: CreateContractParkerCard1, MessageId: 13, Type: 0, Version: 1
        /// </summary>
        internal CreateContractParkerCard1( )
            : base( 13, 0, 1)
        {
        }

        /// <summary>
        /// Constructor of class CreateContractParkerCard1
        /// Classname: CreateContractParkerCard1, MessageId: 13, Type: 0, Version: 1
        /// </summary>
        /// <param name="userId">User identifier</param>
        /// <param name="articleId">ID of the Contract Parker Article to be used for the operation</param>
        /// <param name="validFrom">Datetime from the ticket/card will be valid</param>
        /// <param name="expires">Datetime from the ticket/card will be expired</param>
        /// <param name="viewText">Does the ticket/cards display the message given in the displayText attributes, or does the ticket/card display the message per article</param>
        /// <param name="displayText1">The first display text of the ticket/card (Only visible if the viewText is set to true)</param>
        /// <param name="displayText2">The second display text of the ticket/card (Only visible if the viewText is set to true)</param>
        /// <param name="ticketType">Ticket card type that was used at the encoding station / desktop encoder</param>
        /// <param name="subCardType">Sub card type that was used at the encoding station / desktop encoder</param>
        /// <param name="serialNumber">Physical id of the card</param>
        public CreateContractParkerCard1( int userId, int articleId, DateTime validFrom, DateTime expires, bool viewText, string displayText1, string displayText2, ContractParkerCardType ticketType, string subCardType, string serialNumber )
            : base( 13, 0, 1)
        {
            // Every field is mandatory in this message. Reference arguments may still be null,
            // because none of them is checked.
            this.userId = userId;
            this.articleId = articleId;
            this.validFrom = validFrom;
            this.expires = expires;
            this.viewText = viewText;
            this.displayText1 = displayText1;
            this.displayText2 = displayText2;
            this.ticketType = ticketType;
            this.subCardType = subCardType;
            this.serialNumber = serialNumber;
        }
    }

    /// <summary>
    /// class ContractParkerCardCreated1 holds the identification of a created contract parker card
    /// </summary>
    [Serializable]
    class ContractParkerCardCreated1 : MessageData
    {
        /// <summary>
        /// This id is the key that every later card message of this version (update, delete, block
        /// and the others) must carry back.
        /// </summary>
        string torvozoTicketId;

        /// <summary>
        /// Constructor of class ContractParkerCardCreated1
        /// Classname: ContractParkerCardCreated1, MessageId: 13, Type: 1, Version: 1
        /// </summary>
        internal ContractParkerCardCreated1( )
            : base( 13, 1, 1)
        {
        }

        // get functions
        /// <summary>
        /// Get function for field torvozoTicketId
        /// </summary>
        public string TorvozoTicketId
        {
            get
            { 
                return this.torvozoTicketId;
            }
        }
    }

    /// <summary>
    /// class UpdateContractParkerCard1 holds the Data to be sent to the PS by the Offline Office Application
    /// </summary>
    [Serializable]
    class UpdateContractParkerCard1 : MessageData
    {
        /// <summary>
        /// The ticket id is a plain string and is required. Every other field is object and stays
        /// null unless it is set, so only the set elements are part of the change.
        /// </summary>
        string torvozoTicketId;
        object articleId;
        object validFrom;
        object expires;
        object viewText;
        object displayText1;
        object displayText2;
        /// <summary>
        /// Boxing the enum keeps its type, but null still means "not set".
        /// </summary>
        object ticketType;
        object subCardType;
        object serialNumber;

        /// <summary>
        /// Constructor of class UpdateContractParkerCard1
        /// Classname: UpdateContractParkerCard1, MessageId: 13, Type: 2, Version: 1
        /// </summary>
        internal UpdateContractParkerCard1( )
            : base( 13, 2, 1)
        {
        }

        /// <summary>
        /// Constructor of class UpdateContractParkerCard1
        /// Classname: UpdateContractParkerCard1, MessageId: 13, Type: 2, Version: 1
        /// </summary>
        /// <param name="torvozoTicketId">Any free to configurable identification number of the ticket/card</param>
        public UpdateContractParkerCard1( string torvozoTicketId )
            : base( 13, 2, 1)
        {
            this.torvozoTicketId = torvozoTicketId;
        }

        // set functions
        /// <summary>
        /// Sets whether the element should be present in the Message or not
        /// </summary>
        public int ArticleId
        {
            // Setting ArticleId to 0 still counts as a change, because only a null field is left
            // out.
            set
            {
                this.articleId = value;
            }
        }

        /// <summary>
        /// Sets whether the element should be present in the Message or not
        /// </summary>
        public DateTime ValidFrom
        {
            set
            {
                this.validFrom = value;
            }
        }

        /// <summary>
        /// Sets whether the element should be present in the Message or not
        /// </summary>
        public DateTime Expires
        {
            set
            {
                this.expires = value;
            }
        }

        /// <summary>
        /// Sets whether the element should be present in the Message or not
        /// </summary>
        public bool ViewText
        {
            set
            {
                this.viewText = value;
            }
        }

        /// <summary>
        /// Sets whether the element should be present in the Message or not
        /// </summary>
        public string DisplayText1
        {
            set
            {
                this.displayText1 = value;
            }
        }

        /// <summary>
        /// Sets whether the element should be present in the Message or not
        /// </summary>
        public string DisplayText2
        {
            set
            {
                this.displayText2 = value;
            }
        }

        /// <summary>
        /// Sets whether the element should be present in the Message or not
        /// </summary>
        public ContractParkerCardType TicketType
        {
            set
            {
                this.ticketType = value;
            }
        }

        /// <summary>
        /// Sets whether the element should be present in the Message or not
        /// </summary>
        public string SubCardType
        {
            set
            {
                this.subCardType = value;
            }
        }

        /// <summary>
        /// Sets whether the element should be present in the Message or not
        /// </summary>
        public string SerialNumber
        {
            set
            {
                this.serialNumber = value;
            }
        }
    }

    /// <summary>
    /// class DeleteContractParkerCard1 holds the Data to be sent to the PS by the Offline Office Application
    /// </summary>
    [Serializable]
    class DeleteContractParkerCard1 : MessageData
    {
        string torvozoTicketId;

        /// <summary>
        /// Constructor of class DeleteContractParkerCard1
        /// Classname: DeleteContractParkerCard1, MessageId: 13, Type: 3, Version: 1
        /// </summary>
        internal DeleteContractParkerCard1( )
            : base( 13, 3, 1)
        {
        }

        /// <summary>
        /// Constructor of class DeleteContractParkerCard1
        /// Classname: DeleteContractParkerCard1, MessageId: 13, Type: 3, Version: 1
        /// </summary>
        /// <param name="torvozoTicketId">Any free to configurable identification number of the ticket/card</param>
        public DeleteContractParkerCard1( string torvozoTicketId )
            : base( 13, 3, 1)
        {
            this.torvozoTicketId = torvozoTicketId;
        }
    }

    /// <summary>
    /// class BlockContractParkerCard1 holds the Data to be sent to the PS by the Offline Office Application
    /// </summary>
    [Serializable]
    class BlockContractParkerCard1 : MessageData
    {
        /// <summary>
        /// All four lane flags are sent on every block. Each one is independent and none is implied
        /// by another.
        /// </summary>
        string torvozoTicketId;
        /// <summary>
        /// The block begins at this point in time. The card is not blocked at the moment the
        /// message is sent unless this time has already passed.
        /// </summary>
        DateTime beginDate;
        bool retainTicketAtEntry;
        bool keepBarrierClosedAtEntry;
        bool retainTicketAtExit;
        bool keepBarrierClosedAtExit;

        /// <summary>
        /// Constructor of class BlockContractParkerCard1
        /// Classname: BlockContractParkerCard1, MessageId: 13, Type: 4, Version: 1
        /// </summary>
        internal BlockContractParkerCard1( )
            : base( 13, 4, 1)
        {
        }

        /// <summary>
        /// Constructor of class BlockContractParkerCard1
        /// Classname: BlockContractParkerCard1, MessageId: 13, Type: 4, Version: 1
        /// </summary>
        /// <param name="torvozoTicketId">Any free to configurable identification number of the ticket/card</param>
        /// <param name="beginDate">The point of time from which the ticket/card will be blocked</param>
        /// <param name="retainTicketAtEntry">Is the ticket be retained and the money be counted as lost at the entry lane</param>
        /// <param name="keepBarrierClosedAtEntry">Is the barrier closed after an access at the entry lane with this ticket/card</param>
        /// <param name="retainTicketAtExit">Is the ticket be retained and the money be counted as lost at the exit lane</param>
        /// <param name="keepBarrierClosedAtExit">Is the barrier closed after an access at the exit lane with this ticket/card</param>
        public BlockContractParkerCard1( string torvozoTicketId, DateTime beginDate, bool retainTicketAtEntry, bool keepBarrierClosedAtEntry, bool retainTicketAtExit, bool keepBarrierClosedAtExit )
            : base( 13, 4, 1)
        {
            this.torvozoTicketId = torvozoTicketId;
            this.beginDate = beginDate;
            this.retainTicketAtEntry = retainTicketAtEntry;
            this.keepBarrierClosedAtEntry = keepBarrierClosedAtEntry;
            this.retainTicketAtExit = retainTicketAtExit;
            this.keepBarrierClosedAtExit = keepBarrierClosedAtExit;
        }
    }

    /// <summary>
    /// class UnblockContractParkerCard1 holds the Data to be sent to the PS by the Offline Office Application
    /// </summary>
    [Serializable]
    class UnblockContractParkerCard1 : MessageData
    {
        /// <summary>
        /// Only the ticket id is sent. The lane flags set by the matching block message are not
        /// repeated here.
        /// </summary>
        string torvozoTicketId;

        /// <summary>
        /// Constructor of class UnblockContractParkerCard1
        /// Classname: UnblockContractParkerCard1, MessageId: 13, Type: 5, Version: 1
        /// </summary>
        internal UnblockContractParkerCard1( )
            : base( 13, 5, 1)
        {
        }

        /// <summary>
        /// Constructor of class UnblockContractParkerCard1
        /// Classname: UnblockContractParkerCard1, MessageId: 13, Type: 5, Version: 1
        /// </summary>
        /// <param name="torvozoTicketId">Any free to configurable identification number of the ticket/card</param>
        public UnblockContractParkerCard1( string torvozoTicketId )
            : base( 13, 5, 1)
        {
            this.torvozoTicketId = torvozoTicketId;
        }
    }

    /// <summary>
    /// class SetContractParkerCardToSingleNeutral1 holds the Data to be sent to the PS by the Offline Office Application
    /// </summary>
    [Serializable]
    class SetContractParkerCardToSingleNeutral1 : MessageData
    {
        string torvozoTicketId;
        /// <summary>
        /// One message type handles both directions: true sets the Single Neutral flag and false
        /// clears it.
        /// </summary>
        bool set;

        /// <summary>
        /// Constructor of class SetContractParkerCardToSingleNeutral1
        /// Classname: SetContractParkerCardToSingleNeutral1, MessageId: 13, Type: 6, Version: 1
        /// </summary>
        internal SetContractParkerCardToSingleNeutral1( )
            : base( 13, 6, 1)
        {
        }

        /// <summary>
        /// Constructor of class SetContractParkerCardToSingleNeutral1
        /// Classname: SetContractParkerCardToSingleNeutral1, MessageId: 13, Type: 6, Version: 1
        /// </summary>
        /// <param name="torvozoTicketId">Any free to configurable identification number of the ticket/card</param>
        /// <param name="set">If true set the Single Neutral flag, if false clear the Single Neutral flag</param>
        public SetContractParkerCardToSingleNeutral1( string torvozoTicketId, bool set )
            : base( 13, 6, 1)
        {
            this.torvozoTicketId = torvozoTicketId;
            this.set = set;
        }
    }

    /// <summary>
    /// class SetContractParkerCardToNeutral1 holds the Data to be sent to the PS by the Offline Office Application
    /// </summary>
    [Serializable]
    class SetContractParkerCardToNeutral1 : MessageData
    {
        string torvozoTicketId;
        /// <summary>
        /// One message type handles both directions: true sets the neutral flag and false clears
        /// it. This flag is separate from the Single Neutral flag of Type 6.
        /// </summary>
        bool set;

        /// <summary>
        /// Constructor of class SetContractParkerCardToNeutral1
        /// Classname: SetContractParkerCardToNeutral1, MessageId: 13, Type: 7, Version: 1
        /// </summary>
        internal SetContractParkerCardToNeutral1( )
            : base( 13, 7, 1)
        {
        }

        /// <summary>
        /// Constructor of class SetContractParkerCardToNeutral1
        /// Classname: SetContractParkerCardToNeutral1, MessageId: 13, Type: 7, Version: 1
        /// </summary>
        /// <param name="torvozoTicketId">Any free to configurable identification number of the ticket/card</param>
        /// <param name="set">If true set the neutral flag, if false clear the neutral flag</param>
        public SetContractParkerCardToNeutral1( string torvozoTicketId, bool set )
            : base( 13, 7, 1)
        {
            this.torvozoTicketId = torvozoTicketId;
            this.set = set;
        }
    }

    /// <summary>
    /// class SetContractParkerCardToLost1 holds the Data to be sent to the PS by the Offline Office Application
    /// </summary>
    [Serializable]
    class SetContractParkerCardToLost1 : MessageData
    {
        /// <summary>
        /// The message carries only the id. The new state is given by the message type itself.
        /// </summary>
        string torvozoTicketId;

        /// <summary>
        /// Constructor of class SetContractParkerCardToLost1
        /// Classname: SetContractParkerCardToLost1, MessageId: 13, Type: 8, Version: 1
        /// </summary>
        internal SetContractParkerCardToLost1( )
            : base( 13, 8, 1)
        {
        }

        /// <summary>
        /// Constructor of class SetContractParkerCardToLost1
        /// Classname: SetContractParkerCardToLost1, MessageId: 13, Type: 8, Version: 1
        /// </summary>
        /// <param name="torvozoTicketId">Any free to configurable identification number of the ticket/card</param>
        public SetContractParkerCardToLost1( string torvozoTicketId )
            : base( 13, 8, 1)
        {
            this.torvozoTicketId = torvozoTicketId;
        }
    }

    /// <summary>
    /// class SetContractParkerCardToDefective1 holds the Data to be sent to the PS by the Offline Office Application
    /// </summary>
    [Serializable]
    class SetContractParkerCardToDefective1 : MessageData
    {
        string torvozoTicketId;

        /// <summary>
        /// Constructor of class SetContractParkerCardToDefective1
        /// Classname: SetContractParkerCardToDefective1, MessageId: 13, Type: 9, Version: 1
        /// </summary>
        internal SetContractParkerCardToDefective1( )
            : base( 13, 9, 1)
        {
        }

        /// <summary>
        /// Constructor of class SetContractParkerCardToDefective1
        /// Classname: SetContractParkerCardToDefective1, MessageId: 13, Type: 9, Version: 1
        /// </summary>
        /// <param name="torvozoTicketId">Any free to configurable identification number of the ticket/card</param>
        public SetContractParkerCardToDefective1( string torvozoTicketId )
            : base( 13, 9, 1)
        {
            this.torvozoTicketId = torvozoTicketId;
        }
    }

    /// <summary>
    /// class RequestContractParkerCardData1 holds the Data to be sent to the PS by the Offline Office Application
    /// </summary>
    [Serializable]
    class RequestContractParkerCardData1 : MessageData
    {
        string torvozoTicketId;

        /// <summary>
        /// Constructor of class RequestContractParkerCardData1
        /// Classname: RequestContractParkerCardData1, MessageId: 13, Type: 10, Version: 1
        /// </summary>
        internal RequestContractParkerCardData1( )
            : base( 13, 10, 1)
        {
        }

        /// <summary>
        /// Constructor of class RequestContractParkerCardData1
        /// Classname: RequestContractParkerCardData1, MessageId: 13, Type: 10, Version: 1
        /// </summary>
        /// <param name="torvozoTicketId">Any free to configurable identification number of the ticket/card</param>
        public RequestContractParkerCardData1( string torvozoTicketId )
            : base( 13, 10, 1)
        {
            this.torvozoTicketId = torvozoTicketId;
        }
    }

    /// <summary>
    /// class ContractParkerCardData1 holds the data of a contract parker card
    /// </summary>
    [Serializable]
    class ContractParkerCardData1 : MessageData
    {
        /// <summary>
        /// This is a reply message. Its fields are filled only by code outside these members, and
        /// unfilled values read as the type defaults.
        /// </summary>
        string torvozoTicketId;
        int articleId;
        DateTime validFrom;
        DateTime expires;
        bool viewText;
        string displayText1;
        string displayText2;
        ContractParkerCardType ticketType;
        string subCardType;
        string serialNumber;
        TicketProductionState productionState;
        ProductionReason productionReason;
        int productionCounter;
        int personalNumber;
        string keyCardSerialNumber;
        /// <summary>
        /// The amount carries no currency of its own. It must be read together with the currency
        /// field.
        /// </summary>
        decimal residualValue;
        string currency;
        bool isSingleNeutral;
        bool isNeutral;
        bool isBlocked;
        /// <summary>
        /// This value matters only when isBlocked is true. Otherwise it will usually be
        /// DateTime.MinValue.
        /// </summary>
        DateTime blockedSince;
        /// <summary>
        /// These four flags show the same lane options that the block message sets.
        /// </summary>
        bool ticketIsRetainedAtEntry;
        bool ticketIsRetainedAtExit;
        bool barrierStaysClosedAtEntry;
        bool barrierStaysClosedAtExit;

        /// <summary>
        /// Constructor of class ContractParkerCardData1
        /// Classname: ContractParkerCardData1, MessageId: 13, Type: 11, Version: 1
        /// </summary>
        internal ContractParkerCardData1( )
            : base( 13, 11, 1)
        {
        }

        // get functions
        /// <summary>
        /// Get function for field torvozoTicketId
        /// </summary>
        public string TorvozoTicketId
        {
            get
            { 
                return this.torvozoTicketId;
            }
        }

        /// <summary>
        /// Get function for field articleId
        /// </summary>
        public int ArticleId
        {
            get
            { 
                return this.articleId;
            }
        }

        /// <summary>
        /// Get function for field validFrom
        /// </summary>
        public DateTime ValidFrom
        {
            get
            { 
                return this.validFrom;
            }
        }

        /// <summary>
        /// Get function for field expires
        /// </summary>
        public DateTime Expires
        {
            get
            { 
                return this.expires;
            }
        }

        /// <summary>
        /// Get function for field viewText
        /// </summary>
        public bool ViewText
        {
            get
            { 
                return this.viewText;
            }
        }

        /// <summary>
        /// Get function for field displayText1
        /// </summary>
        public string DisplayText1
        {
            get
            { 
                return this.displayText1;
            }
        }

        /// <summary>
        /// Get function for field displayText2
        /// </summary>
        public string DisplayText2
        {
            get
            { 
                return this.displayText2;
            }
        }

        /// <summary>
        /// Get function for field ticketType
        /// </summary>
        public ContractParkerCardType TicketType
        {
            get
            { 
                return this.ticketType;
            }
        }

        /// <summary>
        /// Get function for field subCardType
        /// </summary>
        public string SubCardType
        {
            get
            { 
                return this.subCardType;
            }
        }

        /// <summary>
        /// Get function for field serialNumber
        /// </summary>
        public string SerialNumber
        {
            get
            { 
                return this.serialNumber;
            }
        }

        /// <summary>
        /// Get function for field productionState
        /// </summary>
        public TicketProductionState ProductionState
        {
            get
            { 
                return this.productionState;
            }
        }

        /// <summary>
        /// Get function for field productionReason
        /// </summary>
        public ProductionReason ProductionReason
        {
            get
            { 
                return this.productionReason;
            }
        }

        /// <summary>
        /// Get function for field productionCounter
        /// </summary>
        public int ProductionCounter
        {
            get
            { 
                return this.productionCounter;
            }
        }

        /// <summary>
        /// Get function for field personalNumber
        /// </summary>
        public int PersonalNumber
        {
            get
            { 
                return this.personalNumber;
            }
        }

        /// <summary>
        /// Get function for field keyCardSerialNumber
        /// </summary>
        public string KeyCardSerialNumber
        {
            get
            { 
                return this.keyCardSerialNumber;
            }
        }

        /// <summary>
        /// Get function for field residualValue
        /// </summary>
        public decimal ResidualValue
        {
            get
            { 
                return this.residualValue;
            }
        }

        /// <summary>
        /// Get function for field currency
        /// </summary>
        public string Currency
        {
            get
            { 
                return this.currency;
            }
        }

        /// <summary>
        /// Get function for field isSingleNeutral
        /// </summary>
        public bool IsSingleNeutral
        {
            get
            { 
                return this.isSingleNeutral;
            }
        }

        /// <summary>
        /// Get function for field isNeutral
        /// </summary>
        public bool IsNeutral
        {
            get
            { 
                return this.isNeutral;
            }
        }

        /// <summary>
        /// Get function for field isBlocked
        /// </summary>
        public bool IsBlocked
        {
            get
            { 
                return this.isBlocked;
            }
        }

        /// <summary>
        /// Get function for field blockedSince
        /// </summary>
        public DateTime BlockedSince
        {
            get
            { 
                return this.blockedSince;
            }
        }

        /// <summary>
        /// Get function for field ticketIsRetainedAtEntry
        /// </summary>
        public bool TicketIsRetainedAtEntry
        {
            get
            { 
                return this.ticketIsRetainedAtEntry;
            }
        }

        /// <summary>
        /// Get function for field ticketIsRetainedAtExit
        /// </summary>
        public bool TicketIsRetainedAtExit
        {
            get
            { 
                return this.ticketIsRetainedAtExit;
            }
        }

        /// <summary>
        /// Get function for field barrierStaysClosedAtEntry
        /// </summary>
        public bool BarrierStaysClosedAtEntry
        {
            get
            { 
                return this.barrierStaysClosedAtEntry;
            }
        }

        /// <summary>
        /// Get function for field barrierStaysClosedAtExit
        /// </summary>
        public bool BarrierStaysClosedAtExit
        {
            get
            { 
                return this.barrierStaysClosedAtExit;
            }
        }
    }

    /// <summary>
    /// class CreateContractParkerCard2 holds the Data to be sent to the PS by the Offline Office Application
    /// </summary>
    [Serializable]
    class CreateContractParkerCard2 : MessageData
    {
        /// <summary>
        /// This layout adds the suspend period to Version 1. A receiver reading Version 1 does not
        /// have these two fields.
        /// </summary>
        int userId;
        int articleId;
        DateTime validFrom;
        DateTime expires;
        /// <summary>
        /// The constructor stores the suspend period as given, with no check that its start lies
        /// before its end or that it falls within the validity period.
        /// </summary>
        DateTime suspendPeriodFrom;
        DateTime suspendPeriodUntil;
        bool viewText;
        string displayText1;
        string displayText2;
        ContractParkerCardType ticketType;
        string subCardType;
        string serialNumber;

        /// <summary>
        /// Constructor of class CreateContractParkerCard2
        /// Classname: CreateContractParkerCard2, MessageId: 13, Type: 0, Version: 2
        /// </summary>
        internal CreateContractParkerCard2( )
            : base( 13, 0, 2)
        {
        }

        /// <summary>
        /// Constructor of class CreateContractParkerCard2
        /// Classname: CreateContractParkerCard2, MessageId: 13, Type: 0, Version: 2
        /// </summary>
        /// <param name="userId">User identifier</param>
        /// <param name="articleId">ID of the Contract Parker Article to be used for the operation</param>
        /// <param name="validFrom">Datetime from the ticket/card will be valid</param>
        /// <param name="expires">Datetime from the ticket/card will be expired</param>
        /// <param name="suspendPeriodFrom">Datetime from the ticket/card will be suspended</param>
        /// <param name="suspendPeriodUntil">Datetime until the ticket/card will be suspended</param>
        /// <param name="viewText">If true use display texts given in the CreateContractParkerCard2 else fill the display texts from the Article</param>
        /// <param name="displayText1">The first display text of the ticket/card (Only visible if the viewText is set to true)</param>
        /// <param name="displayText2">The second display text of the ticket/card (Only visible if the viewText is set to true)</param>
        /// <param name="ticketType">Ticket card type that was used at the encoding station / desktop encoder</param>
        /// <param name="subCardType">Sub card type that was used at the encoding station / desktop encoder</param>
        /// <param name="serialNumber">Physical id of the card</param>
        public CreateContractParkerCard2( int userId, int articleId, DateTime validFrom, DateTime expires, DateTime suspendPeriodFrom, DateTime suspendPeriodUntil, bool viewText, string displayText1, string displayText2, ContractParkerCardType ticketType, string subCardType, string serialNumber )
            : base( 13, 0, 2)
        {
            this.userId = userId;
            this.articleId = articleId;
            this.validFrom = validFrom;
            this.expires = expires;
            this.suspendPeriodFrom = suspendPeriodFrom;
            this.suspendPeriodUntil = suspendPeriodUntil;
            this.viewText = viewText;
            this.displayText1 = displayText1;
            this.displayText2 = displayText2;
            this.ticketType = ticketType;
            this.subCardType = subCardType;
            this.serialNumber = serialNumber;
        }
    }

    /// <summary>
    /// class ContractParkerCardCreated2 holds the identification of a created contract parker card
    /// </summary>
    [Serializable]
    class ContractParkerCardCreated2 : MessageData
    {
        /// <summary>
        /// This version keeps the same single-id layout as Version 1, and only the version number
        /// in the base call differs.
        /// </summary>
        string torvozoTicketId;

        /// <summary>
        /// Constructor of class ContractParkerCardCreated2
        /// Classname: ContractParkerCardCreated2, MessageId: 13, Type: 1, Version: 2
        /// </summary>
        internal ContractParkerCardCreated2( )
            : base( 13, 1, 2)
        {
        }

        // get functions
        /// <summary>
        /// Get function for field torvozoTicketId
        /// </summary>
        public string TorvozoTicketId
        {
            get
            { 
                return this.torvozoTicketId;
            }
        }
    }

    /// <summary>
    /// class UpdateContractParkerCard2 holds the Data to be sent to the PS by the Offline Office Application
    /// </summary>
    [Serializable]
    class UpdateContractParkerCard2 : MessageData
    {
        /// <summary>
        /// Like Version 1, a null field means "not set". This version also adds suspendPeriodFrom
        /// and suspendPeriodUntil, which can be set on their own.
        /// </summary>
        string torvozoTicketId;
        object articleId;
        object validFrom;
        object expires;
        object suspendPeriodFrom;
        object suspendPeriodUntil;
        object viewText;
        object displayText1;
        object displayText2;
        object ticketType;
        object subCardType;
        object serialNumber;

        /// <summary>
        /// Constructor of class UpdateContractParkerCard2
        /// Classname: UpdateContractParkerCard2, MessageId: 13, Type: 2, Version: 2
        /// </summary>
        internal UpdateContractParkerCard2( )
            : base( 13, 2, 2)
        {
        }

        /// <summary>
        /// Constructor of class UpdateContractParkerCard2
        /// Classname: UpdateContractParkerCard2, MessageId: 13, Type: 2, Version: 2
        /// </summary>
        /// <param name="torvozoTicketId">Any free to configurable identification number of the ticket/card</param>
        public UpdateContractParkerCard2( string torvozoTicketId )
            : base( 13, 2, 2)
        {
            this.torvozoTicketId = torvozoTicketId;
        }

        // set functions
        /// <summary>
        /// Sets whether the element should be present in the Message or not
        /// </summary>
        public int ArticleId
        {
            set
            {
                this.articleId = value;
            }
        }

        /// <summary>
        /// Sets whether the element should be present in the Message or not
        /// </summary>
        public DateTime ValidFrom
        {
            set
            {
                this.validFrom = value;
            }
        }

        /// <summary>
        /// Sets whether the element should be present in the Message or not
        /// </summary>
        public DateTime Expires
        {
            set
            {
                this.expires = value;
            }
        }

        /// <summary>
        /// Sets whether the element should be present in the Message or not
        /// </summary>
        public DateTime SuspendPeriodFrom
        {
            // Only one end of the suspend period may be set. Nothing here checks that both are set
            // together.
            set
            {
                this.suspendPeriodFrom = value;
            }
        }

        /// <summary>
        /// Sets whether the element should be present in the Message or not
        /// </summary>
        public DateTime SuspendPeriodUntil
        {
            set
            {
                this.suspendPeriodUntil = value;
            }
        }

        /// <summary>
        /// Sets whether the element should be present in the Message or not
        /// </summary>
        public bool ViewText
        {
            set
            {
                this.viewText = value;
            }
        }

        /// <summary>
        /// Sets whether the element should be present in the Message or not
        /// </summary>
        public string DisplayText1
        {
            set
            {
                this.displayText1 = value;
            }
        }

        /// <summary>
        /// Sets whether the element should be present in the Message or not
        /// </summary>
        public string DisplayText2
        {
            set
            {
                this.displayText2 = value;
            }
        }

        /// <summary>
        /// Sets whether the element should be present in the Message or not
        /// </summary>
        public ContractParkerCardType TicketType
        {
            set
            {
                this.ticketType = value;
            }
        }

        /// <summary>
        /// Sets whether the element should be present in the Message or not
        /// </summary>
        public string SubCardType
        {
            set
            {
                this.subCardType = value;
            }
        }

        /// <summary>
        /// Sets whether the element should be present in the Message or not
        /// </summary>
        public string SerialNumber
        {
            set
            {
                this.serialNumber = value;
            }
        }
    }

    /// <summary>
    /// class DeleteContractParkerCard2 holds the Data to be sent to the PS by the Offline Office Application
    /// </summary>
    [Serializable]
    class DeleteContractParkerCard2 : MessageData
    {
        string torvozoTicketId;

        /// <summary>
        /// Constructor of class DeleteContractParkerCard2
        /// Classname: DeleteContractParkerCard2, MessageId: 13, Type: 3, Version: 2
        /// </summary>
        internal DeleteContractParkerCard2( )
            : base( 13, 3, 2)
        {
        }

        /// <summary>
        /// Constructor of class DeleteContractParkerCard2
        /// Classname: DeleteContractParkerCard2, MessageId: 13, Type: 3, Version: 2
        /// </summary>
        /// <param name="torvozoTicketId">Any free to configurable identification number of the ticket/card</param>
        public DeleteContractParkerCard2( string torvozoTicketId )
            : base( 13, 3, 2)
        {
            this.torvozoTicketId = torvozoTicketId;
        }
    }

    /// <summary>
    /// class BlockContractParkerCard2 holds the Data to be sent to the PS by the Offline Office Application
    /// </summary>
    [Serializable]
    class BlockContractParkerCard2 : MessageData
    {
        /// <summary>
        /// This layout is the same as BlockContractParkerCard1. Only the version number tells the
        /// two apart.
        /// </summary>
        string torvozoTicketId;
        DateTime beginDate;
        bool retainTicketAtEntry;
        bool keepBarrierClosedAtEntry;
        bool retainTicketAtExit;
        bool keepBarrierClosedAtExit;

        /// <summary>
        /// Constructor of class BlockContractParkerCard2
        /// Classname: BlockContractParkerCard2, MessageId: 13, Type: 4, Version: 2
        /// </summary>
        internal BlockContractParkerCard2( )
            : base( 13, 4, 2)
        {
        }

        /// <summary>
        /// Constructor of class BlockContractParkerCard2
        /// Classname: BlockContractParkerCard2, MessageId: 13, Type: 4, Version: 2
        /// </summary>
        /// <param name="torvozoTicketId">Any free to configurable identification number of the ticket/card</param>
        /// <param name="beginDate">The point of time from which the ticket/card will be blocked</param>
        /// <param name="retainTicketAtEntry">Is the ticket be retained and the money be counted as lost at the entry lane</param>
        /// <param name="keepBarrierClosedAtEntry">Is the barrier closed after an access at the entry lane with this ticket/card</param>
        /// <param name="retainTicketAtExit">Is the ticket be retained and the money be counted as lost at the exit lane</param>
        /// <param name="keepBarrierClosedAtExit">Is the barrier closed after an access at the exit lane with this ticket/card</param>
        public BlockContractParkerCard2( string torvozoTicketId, DateTime beginDate, bool retainTicketAtEntry, bool keepBarrierClosedAtEntry, bool retainTicketAtExit, bool keepBarrierClosedAtExit )
            : base( 13, 4, 2)
        {
            this.torvozoTicketId = torvozoTicketId;
            this.beginDate = beginDate;
            this.retainTicketAtEntry = retainTicketAtEntry;
            this.keepBarrierClosedAtEntry = keepBarrierClosedAtEntry;
            this.retainTicketAtExit = retainTicketAtExit;
            this.keepBarrierClosedAtExit = keepBarrierClosedAtExit;
        }
    }

    /// <summary>
    /// class UnblockContractParkerCard2 holds the Data to be sent to the PS by the Offline Office Application
    /// </summary>
    [Serializable]
    class UnblockContractParkerCard2 : MessageData
    {
        string torvozoTicketId;

        /// <summary>
        /// Constructor of class UnblockContractParkerCard2
        /// Classname: UnblockContractParkerCard2, MessageId: 13, Type: 5, Version: 2
        /// </summary>
        internal UnblockContractParkerCard2( )
            : base( 13, 5, 2)
        {
        }

        /// <summary>
        /// Constructor of class UnblockContractParkerCard2
        /// Classname: UnblockContractParkerCard2, MessageId: 13, Type: 5, Version: 2
        /// </summary>
        /// <param name="torvozoTicketId">Any free to configurable identification number of the ticket/card</param>
        public UnblockContractParkerCard2( string torvozoTicketId )
            : base( 13, 5, 2)
        {
            this.torvozoTicketId = torvozoTicketId;
        }
    }

    /// <summary>
    /// class SetContractParkerCardToSingleNeutral2 holds the Data to be sent to the PS by the Offline Office Application
    /// </summary>
    [Serializable]
    class SetContractParkerCardToSingleNeutral2 : MessageData
    {
        string torvozoTicketId;
        bool set;

        /// <summary>
        /// Constructor of class SetContractParkerCardToSingleNeutral2
        /// Classname: SetContractParkerCardToSingleNeutral2, MessageId: 13, Type: 6, Version: 2
        /// </summary>
        internal SetContractParkerCardToSingleNeutral2( )
            : base( 13, 6, 2)
        {
        }

        /// <summary>
        /// Constructor of class SetContractParkerCardToSingleNeutral2
        /// Classname: SetContractParkerCardToSingleNeutral2, MessageId: 13, Type: 6, Version: 2
        /// </summary>
        /// <param name="torvozoTicketId">Any free to configurable identification number of the ticket/card</param>
        /// <param name="set">If true set the Single Neutral flag, if false clear the Single Neutral flag</param>
        public SetContractParkerCardToSingleNeutral2( string torvozoTicketId, bool set )
            : base( 13, 6, 2)
        {
            this.torvozoTicketId = torvozoTicketId;
            this.set = set;
        }
    }

    /// <summary>
    /// class SetContractParkerCardToNeutral2 holds the Data to be sent to the PS by the Offline Office Application
    /// </summary>
    [Serializable]
    class SetContractParkerCardToNeutral2 : MessageData
    {
        string torvozoTicketId;
        bool set;

        /// <summary>
        /// Constructor of class SetContractParkerCardToNeutral2
        /// Classname: SetContractParkerCardToNeutral2, MessageId: 13, Type: 7, Version: 2
        /// </summary>
        internal SetContractParkerCardToNeutral2( )
            : base( 13, 7, 2)
        {
        }

        /// <summary>
        /// Constructor of class SetContractParkerCardToNeutral2
        /// Classname: SetContractParkerCardToNeutral2, MessageId: 13, Type: 7, Version: 2
        /// </summary>
        /// <param name="torvozoTicketId">Any free to configurable identification number of the ticket/card</param>
        /// <param name="set">If true set the neutral flag, if false clear the neutral flag</param>
        public SetContractParkerCardToNeutral2( string torvozoTicketId, bool set )
            : base( 13, 7, 2)
        {
            this.torvozoTicketId = torvozoTicketId;
            this.set = set;
        }
    }

    /// <summary>
    /// class SetContractParkerCardToLost2 holds the Data to be sent to the PS by the Offline Office Application
    /// </summary>
    [Serializable]
    class SetContractParkerCardToLost2 : MessageData
    {
        string torvozoTicketId;

        /// <summary>
        /// Constructor of class SetContractParkerCardToLost2
        /// Classname: SetContractParkerCardToLost2, MessageId: 13, Type: 8, Version: 2
        /// </summary>
        internal SetContractParkerCardToLost2( )
            : base( 13, 8, 2)
        {
        }

        /// <summary>
        /// Constructor of class SetContractParkerCardToLost2
        /// Classname: SetContractParkerCardToLost2, MessageId: 13, Type: 8, Version: 2
        /// </summary>
        /// <param name="torvozoTicketId">Any free to configurable identification number of the ticket/card</param>
        public SetContractParkerCardToLost2( string torvozoTicketId )
            : base( 13, 8, 2)
        {
            this.torvozoTicketId = torvozoTicketId;
        }
    }

    /// <summary>
    /// class SetContractParkerCardToDefective2 holds the Data to be sent to the PS by the Offline Office Application
    /// </summary>
    [Serializable]
    class SetContractParkerCardToDefective2 : MessageData
    {
        string torvozoTicketId;

        /// <summary>
        /// Constructor of class SetContractParkerCardToDefective2
        /// Classname: SetContractParkerCardToDefective2, MessageId: 13, Type: 9, Version: 2
        /// </summary>
        internal SetContractParkerCardToDefective2( )
            : base( 13, 9, 2)
        {
        }

        /// <summary>
        /// Constructor of class SetContractParkerCardToDefective2
        /// Classname: SetContractParkerCardToDefective2, MessageId: 13, Type: 9, Version: 2
        /// </summary>
        /// <param name="torvozoTicketId">Any free to configurable identification number of the ticket/card</param>
        public SetContractParkerCardToDefective2( string torvozoTicketId )
            : base( 13, 9, 2)
        {
            this.torvozoTicketId = torvozoTicketId;
        }
    }

    /// <summary>
    /// class RequestContractParkerCardData2 holds the Data to be sent to the PS by the Offline Office Application
    /// </summary>
    [Serializable]
    class RequestContractParkerCardData2 : MessageData
    {
        string torvozoTicketId;

        /// <summary>
        /// Constructor of class RequestContractParkerCardData2
        /// Classname: RequestContractParkerCardData2, MessageId: 13, Type: 10, Version: 2
        /// </summary>
        internal RequestContractParkerCardData2( )
            : base( 13, 10, 2)
        {
        }

        /// <summary>
        /// Constructor of class RequestContractParkerCardData2
        /// Classname: RequestContractParkerCardData2, MessageId: 13, Type: 10, Version: 2
        /// </summary>
        /// <param name="torvozoTicketId">Any free to configurable identification number of the ticket/card</param>
        public RequestContractParkerCardData2( string torvozoTicketId )
            : base( 13, 10, 2)
        {
            this.torvozoTicketId = torvozoTicketId;
        }
    }

    /// <summary>
    /// class ContractParkerCardData2 holds the data of a contract parker card
    /// </summary>
    [Serializable]
    class ContractParkerCardData2 : MessageData
    {
        string torvozoTicketId;
        int articleId;
        DateTime validFrom;
        DateTime expires;
        /// <summary>
        /// The suspend period is added to the Version 1 card data. A reader must use the Version 2
        /// class to see these two fields.
        /// </summary>
        DateTime suspendPeriodFrom;
        DateTime suspendPeriodUntil;
        bool viewText;
        string displayText1;
        string displayText2;
        ContractParkerCardType ticketType;
        string subCardType;
        string serialNumber;
        TicketProductionState productionState;
        ProductionReason productionReason;
        int productionCounter;
        int personalNumber;
        string keyCardSerialNumber;
        decimal residualValue;
        string currency;
        bool isSingleNeutral;
        bool isNeutral;
        bool isBlocked;
        DateTime blockedSince;
        bool ticketIsRetainedAtEntry;
        bool ticketIsRetainedAtExit;
        bool barrierStaysClosedAtEntry;
        bool barrierStaysClosedAtExit;

        /// <summary>
        /// Constructor of class ContractParkerCardData2
        /// Classname: ContractParkerCardData2, MessageId: 13, Type: 11, Version: 2
        /// </summary>
        internal ContractParkerCardData2( )
            : base( 13, 11, 2)
        {
        }

        // get functions
        /// <summary>
        /// Get function for field torvozoTicketId
        /// </summary>
        public string TorvozoTicketId
        {
            get
            { 
                return this.torvozoTicketId;
            }
        }

        /// <summary>
        /// Get function for field articleId
        /// </summary>
        public int ArticleId
        {
            get
            { 
                return this.articleId;
            }
        }

        /// <summary>
        /// Get function for field validFrom
        /// </summary>
        public DateTime ValidFrom
        {
            get
            { 
                return this.validFrom;
            }
        }

        /// <summary>
        /// Get function for field expires
        /// </summary>
        public DateTime Expires
        {
            get
            { 
                return this.expires;
            }
        }

        /// <summary>
        /// Get function for field suspendPeriodFrom
        /// </summary>
        public DateTime SuspendPeriodFrom
        {
            get
            { 
                return this.suspendPeriodFrom;
            }
        }

        /// <summary>
        /// Get function for field suspendPeriodUntil
        /// </summary>
        public DateTime SuspendPeriodUntil
        {
            get
            { 
                return this.suspendPeriodUntil;
            }
        }

        /// <summary>
        /// Get function for field viewText
        /// </summary>
        public bool ViewText
        {
            get
            { 
                return this.viewText;
            }
        }

        /// <summary>
        /// Get function for field displayText1
        /// </summary>
        public string DisplayText1
        {
            get
            { 
                return this.displayText1;
            }
        }

        /// <summary>
        /// Get function for field displayText2
        /// </summary>
        public string DisplayText2
        {
            get
            { 
                return this.displayText2;
            }
        }

        /// <summary>
        /// Get function for field ticketType
        /// </summary>
        public ContractParkerCardType TicketType
        {
            get
            { 
                return this.ticketType;
            }
        }

        /// <summary>
        /// Get function for field subCardType
        /// </summary>
        public string SubCardType
        {
            get
            { 
                return this.subCardType;
            }
        }

        /// <summary>
        /// Get function for field serialNumber
        /// </summary>
        public string SerialNumber
        {
            get
            { 
                return this.serialNumber;
            }
        }

        /// <summary>
        /// Get function for field productionState
        /// </summary>
        public TicketProductionState ProductionState
        {
            get
            { 
                return this.productionState;
            }
        }

        /// <summary>
        /// Get function for field productionReason
        /// </summary>
        public ProductionReason ProductionReason
        {
            get
            { 
                return this.productionReason;
            }
        }

        /// <summary>
        /// Get function for field productionCounter
        /// </summary>
        public int ProductionCounter
        {
            get
            { 
                return this.productionCounter;
            }
        }

        /// <summary>
        /// Get function for field personalNumber
        /// </summary>
        public int PersonalNumber
        {
            get
            { 
                return this.personalNumber;
            }
        }

        /// <summary>
        /// Get function for field keyCardSerialNumber
        /// </summary>
        public string KeyCardSerialNumber
        {
            get
            { 
                return this.keyCardSerialNumber;
            }
        }

        /// <summary>
        /// Get function for field residualValue
        /// </summary>
        public decimal ResidualValue
        {
            get
            { 
                return this.residualValue;
            }
        }

        /// <summary>
        /// Get function for field currency
        /// </summary>
        public string Currency
        {
            get
            { 
                return this.currency;
            }
        }

        /// <summary>
        /// Get function for field isSingleNeutral
        /// </summary>
        public bool IsSingleNeutral
        {
            get
            { 
                return this.isSingleNeutral;
            }
        }

        /// <summary>
        /// Get function for field isNeutral
        /// </summary>
        public bool IsNeutral
        {
            get
            { 
                return this.isNeutral;
            }
        }

        /// <summary>
        /// Get function for field isBlocked
        /// </summary>
        public bool IsBlocked
        {
            get
            { 
                return this.isBlocked;
            }
        }

        /// <summary>
        /// Get function for field blockedSince
        /// </summary>
        public DateTime BlockedSince
        {
            get
            { 
                return this.blockedSince;
            }
        }

        /// <summary>
        /// Get function for field ticketIsRetainedAtEntry
        /// </summary>
        public bool TicketIsRetainedAtEntry
        {
            get
            { 
                return this.ticketIsRetainedAtEntry;
            }
        }

        /// <summary>
        /// Get function for field ticketIsRetainedAtExit
        /// </summary>
        public bool TicketIsRetainedAtExit
        {
            get
            { 
                return this.ticketIsRetainedAtExit;
            }
        }

        /// <summary>
        /// Get function for field barrierStaysClosedAtEntry
        /// </summary>
        public bool BarrierStaysClosedAtEntry
        {
            get
            { 
                return this.barrierStaysClosedAtEntry;
            }
        }

        /// <summary>
        /// Get function for field barrierStaysClosedAtExit
        /// </summary>
        public bool BarrierStaysClosedAtExit
        {
            get
            { 
                return this.barrierStaysClosedAtExit;
            }
        }
    }

    /// <summary>
    /// class CreateContractParkerCard3 holds the Data to be sent to the PS by the Offline Office Application
    /// </summary>
    [Serializable]
    class CreateContractParkerCard3 : MessageData
    {
        int userId;
        int articleId;
        DateTime validFrom;
        DateTime expires;
        DateTime suspendPeriodFrom;
        DateTime suspendPeriodUntil;
        bool viewText;
        string displayText1;
        string displayText2;
        ContractParkerCardType ticketType;
        string subCardType;
        string serialNumber;
        /// <summary>
        /// This is a single switch between two lists: true uses the allowed car parks and false
        /// uses the excluded ones. No list of car parks is carried in this message.
        /// </summary>
        bool useAllowedCarParks;

        /// <summary>
        /// Constructor of class CreateContractParkerCard3
        /// Classname: CreateContractParkerCard3, MessageId: 13, Type: 0, Version: 3
        /// </summary>
        internal CreateContractParkerCard3( )
            : base( 13, 0, 3)
        {
        }

        /// <summary>
        /// Constructor of class CreateContractParkerCard3
        /// Classname: CreateContractParkerCard3, MessageId: 13, Type: 0, Version: 3
        /// </summary>
        /// <param name="userId">User identifier</param>
        /// <param name="articleId">ID of the Contract Parker Article to be used for the operation</param>
        /// <param name="validFrom">Datetime from the ticket/card will be valid</param>
        /// <param name="expires">Datetime from the ticket/card will be expired</param>
        /// <param name="suspendPeriodFrom">Datetime from the ticket/card will be suspended</param>
        /// <param name="suspendPeriodUntil">Datetime until the ticket/card will be suspended</param>
        /// <param name="viewText">If true use display texts given in the CreateContractParkerCard3 else fill the display texts from the Article</param>
        /// <param name="displayText1">The first display text of the ticket/card (Only visible if the viewText is set to true)</param>
        /// <param name="displayText2">The second display text of the ticket/card (Only visible if the viewText is set to true)</param>
        /// <param name="ticketType">Ticket card type that was used at the encoding station / desktop encoder</param>
        /// <param name="subCardType">Sub card type that was used at the encoding station / desktop encoder</param>
        /// <param name="serialNumber">Physical id of the card</param>
        /// <param name="useAllowedCarParks">Use allowed car parks if true or use excluded if false</param>
        public CreateContractParkerCard3( int userId, int articleId, DateTime validFrom, DateTime expires, DateTime suspendPeriodFrom, DateTime suspendPeriodUntil, bool viewText, string displayText1, string displayText2, ContractParkerCardType ticketType, string subCardType, string serialNumber, bool useAllowedCarParks )
            : base( 13, 0, 3)
        {
            this.userId = userId;
            this.articleId = articleId;
            this.validFrom = validFrom;
            this.expires = expires;
            this.suspendPeriodFrom = suspendPeriodFrom;
            this.suspendPeriodUntil = suspendPeriodUntil;
            this.viewText = viewText;
            this.displayText1 = displayText1;
            this.displayText2 = displayText2;
            this.ticketType = ticketType;
            this.subCardType = subCardType;
            this.serialNumber = serialNumber;
            // Every field is mandatory, including useAllowedCarParks, so a Version 3 create always
            // chooses one of the two lists.
            this.useAllowedCarParks = useAllowedCarParks;
        }
    }

    /// <summary>
    /// class ContractParkerCardCreated3 holds the identification of a created contract parker card
    /// </summary>
    [Serializable]
    class ContractParkerCardCreated3 : MessageData
    {
        string torvozoTicketId;

        /// <summary>
        /// Constructor of class ContractParkerCardCreated3
        /// Classname: ContractParkerCardCreated3, MessageId: 13, Type: 1, Version: 3
        /// </summary>
        internal ContractParkerCardCreated3( )
            : base( 13, 1, 3)
        {
        }

        // get functions
        /// <summary>
        /// Get function for field torvozoTicketId
        /// </summary>
        public string TorvozoTicketId
        {
            get
            { 
                return this.torvozoTicketId;
            }
        }
    }

    /// <summary>
    /// class UpdateContractParkerCard3 holds the Data to be sent to the PS by the Offline Office Application
    /// </summary>
    [Serializable]
    class UpdateContractParkerCard3 : MessageData
    {
        string torvozoTicketId;
        object articleId;
        object validFrom;
        object expires;
        object suspendPeriodFrom;
        object suspendPeriodUntil;
        object viewText;
        object displayText1;
        object displayText2;
        object ticketType;
        object subCardType;
        object serialNumber;
        /// <summary>
        /// This value stays null unless it is set, in which case the existing choice between
        /// allowed and excluded car parks is kept unchanged.
        /// </summary>
        object useAllowedCarParks;

        /// <summary>
        /// Constructor of class UpdateContractParkerCard3
        /// Classname: UpdateContractParkerCard3, MessageId: 13, Type: 2, Version: 3
        /// </summary>
        internal UpdateContractParkerCard3( )
            : base( 13, 2, 3)
        {
        }

        /// <summary>
        /// Constructor of class UpdateContractParkerCard3
        /// Classname: UpdateContractParkerCard3, MessageId: 13, Type: 2, Version: 3
        /// </summary>
        /// <param name="torvozoTicketId">Any free to configurable identification number of the ticket/card</param>
        public UpdateContractParkerCard3( string torvozoTicketId )
            : base( 13, 2, 3)
        {
            this.torvozoTicketId = torvozoTicketId;
        }

        // set functions
        /// <summary>
        /// Sets whether the element should be present in the Message or not
        /// </summary>
        public int ArticleId
        {
            set
            {
                this.articleId = value;
            }
        }

        /// <summary>
        /// Sets whether the element should be present in the Message or not
        /// </summary>
        public DateTime ValidFrom
        {
            set
            {
                this.validFrom = value;
            }
        }

        /// <summary>
        /// Sets whether the element should be present in the Message or not
        /// </summary>
        public DateTime Expires
        {
            set
            {
                this.expires = value;
            }
        }

        /// <summary>
        /// Sets whether the element should be present in the Message or not
        /// </summary>
        public DateTime SuspendPeriodFrom
        {
            set
            {
                this.suspendPeriodFrom = value;
            }
        }

        /// <summary>
        /// Sets whether the element should be present in the Message or not
        /// </summary>
        public DateTime SuspendPeriodUntil
        {
            set
            {
                this.suspendPeriodUntil = value;
            }
        }

        /// <summary>
        /// Sets whether the element should be present in the Message or not
        /// </summary>
        public bool ViewText
        {
            set
            {
                this.viewText = value;
            }
        }

        /// <summary>
        /// Sets whether the element should be present in the Message or not
        /// </summary>
        public string DisplayText1
        {
            set
            {
                this.displayText1 = value;
            }
        }

        /// <summary>
        /// Sets whether the element should be present in the Message or not
        /// </summary>
        public string DisplayText2
        {
            set
            {
                this.displayText2 = value;
            }
        }

        /// <summary>
        /// Sets whether the element should be present in the Message or not
        /// </summary>
        public ContractParkerCardType TicketType
        {
            set
            {
                this.ticketType = value;
            }
        }

        /// <summary>
        /// Sets whether the element should be present in the Message or not
        /// </summary>
        public string SubCardType
        {
            set
            {
                this.subCardType = value;
            }
        }

        /// <summary>
        /// Sets whether the element should be present in the Message or not
        /// </summary>
        public string SerialNumber
        {
            set
            {
                this.serialNumber = value;
            }
        }

        /// <summary>
        /// Sets whether the element should be present in the Message or not
        /// </summary>
        public bool UseAllowedCarParks
        {
            // The bool is boxed. Setting it to false is a change to the excluded car parks and is
            // not the same as leaving it unset.
            set
            {
                this.useAllowedCarParks = value;
            }
        }
    }

    /// <summary>
    /// class DeleteContractParkerCard3 holds the Data to be sent to the PS by the Offline Office Application
    /// </summary>
    [Serializable]
    class DeleteContractParkerCard3 : MessageData
    {
        /// <summary>
        /// This is the same single-id delete as in Versions 1 and 2, sent with Version 3.
        /// </summary>
        string torvozoTicketId;

        /// <summary>
        /// Constructor of class DeleteContractParkerCard3
        /// Classname: DeleteContractParkerCard3, MessageId: 13, Type: 3, Version: 3
        /// </summary>
        internal DeleteContractParkerCard3( )
            : base( 13, 3, 3)
        {
        }

        /// <summary>
        /// Constructor of class DeleteContractParkerCard3
        /// Classname: DeleteContractParkerCard3, MessageId: 13, Type: 3, Version: 3
        /// </summary>
        /// <param name="torvozoTicketId">Any free to configurable identification number of the ticket/card</param>
        public DeleteContractParkerCard3( string torvozoTicketId )
            : base( 13, 3, 3)
        {
            this.torvozoTicketId = torvozoTicketId;
        }
    }
}
