/*
 * Gathers payment details through setters that trim and fill in defaults, then sends one of four
 * web-service calls chosen by the Action text and copies the returned result into read-only
 * properties. A caller builds the object with a category and a test flag, sets the input fields
 * and Action, and then calls DoTrans. Most result properties stay null until DoTrans returns true.
 * Address, City, State and PostalCode fall back to placeholder values when they are unset or
 * blank, and Test sends "Y" only when the constructor flag was true. Each DoTrans call creates a
 * new Trans proxy and makes a blocking call; nothing here catches exceptions from that call, so
 * they reach the caller.
 */
using System;
using CCTransCls.CCTrans;

namespace CCTransCls
{
    public class CCTransCls
    {
        /// <summary>
        /// These public fields are passed to the service exactly as assigned: no trimming, no
        /// defaults and no numeric check on Amount. A null field is sent as null.
        /// </summary>
        public string Amount;
        public string AccountNumber;
        public string ExpirationMonth;
        public string ExpirationYear;
        public string FirstName;
        public string LastName;
        /// <summary>
        /// Backing fields for the input properties; null means never set, and the getters replace
        /// it with a default.
        /// </summary>
        private string _CVV;
        private string _Address;
        private string _City;
        private string _State;
        private string _PostalCode;
        private string _Country;
        private string _Category;
        private string _SubCategory;
        private string _ClientReferenceNumber;
        private string _OrigTransNum;
        /// <summary>
        /// Result fields are written only by DoTrans, and only when the service returns a usable
        /// response.
        /// </summary>
        private string _FullProcessorResponse;
        private string _AuthResponseCode;
        private string _MessageResponseCode;
        private string _TransactionNumber;
        private string _AuthorizationCode;
        private string _ResponseText;
        private string _TransactionDate;
        private string _TransactionTime;
        private string _TransactionAmount;
        private string _AccountID;
        private string _ClientID;
        private string _AccountDescription;
        private string _TransType;
        /// <summary>
        /// Set once by the constructor, with no setter; it decides what the Test property sends.
        /// </summary>
        private bool bTesting;

        /// <summary>
        /// The setter trims and uppercases, so " refund " becomes "REFUND" and matches the exact
        /// comparisons in DoTrans. This setter has no catch, so assigning null throws.
        /// </summary>
        public string Action
        {
            get { return _Action; }
            set { _Action = value.Trim().ToUpper(); }
        }
        public string CVV 
        {
            get 
            {
                if (_CVV == null)
                {
                    return "";
                }
                return _CVV; 
            }
            set
            {
                // Trim on a null value throws, and the catch turns that case into "".
                try 
                {
                    _CVV = value.Trim();
                } catch 
                {
                    _CVV = "";
                }
            }
        }
        /// <summary>
        /// Stored untrimmed; it starts as "" and is sent only by the Sale branch.
        /// </summary>
        public string ApprovalCode
        {
            get { return _ApprovalCode; }
            set { _ApprovalCode = value; }
        }
        /// <summary>
        /// Returns "00 UNK" when never set, and the setter maps blank or null input to the same
        /// text. An address read through this property is therefore never empty.
        /// </summary>
        public string Address
        {
            get
            {
                if (_Address == null)
                {
                    return "00 UNK";
                }
                return _Address;
            }
            set
            {
                try
                {
                    if (value.Trim().Length > 0)
                    {
                        _Address = value.Trim();
                    }
                    else
                    {
                        _Address = "00 UNK";
                    }
                }
                catch
                {
                    _Address = "00 UNK";
                }
            }
        }

        /// <summary>
        /// Same pattern as Address, with "UNK" as the placeholder, so "   " becomes "UNK".
        /// </summary>
        public string City
        {
            get
            {
                if (_City == null)
                {
                    return "UNK";
                }
                return _City;
            }
            set
            {
                try
                {
                    if (value.Trim().Length > 0)
                    {
                        _City = value.Trim();
                    }
                    else
                    {
                        _City = "UNK";
                    }
                }
                catch
                {
                    _City = "UNK";
                }
            }
        }

        /// <summary>
        /// Same pattern with "XX"; the value is not checked for length or case, so "ohio" stays
        /// "ohio".
        /// </summary>
        public string State
        {
            get
            {
                if (_State == null)
                {
                    return "XX";
                }
                return _State;
            }
            set
            {
                try
                {
                    if (value.Trim().Length > 0)
                    {
                        _State = value.Trim();
                    }
                    else
                    {
                        _State = "XX";
                    }
                }
                catch
                {
                    _State = "XX";
                }
            }
        }

        public string PostalCode
        {
            get
            {
                if (_PostalCode == null)
                {
                    return "00000";
                }
                return _PostalCode;
            }
            set
            {
                try
                {
                    // Keeps the first five characters of the trimmed value, so "12345-6789"
                    // becomes "12345". Shorter input such as "1234" becomes "00000", and so does
                    // null, through the catch.
                    if (value.Trim().Length >= 5  )
                    {
                        _PostalCode = value.Trim().Substring(0,5);
                    }
                    else
                    {
                        _PostalCode = "00000";
                    }
                }
                catch
                {
                    _PostalCode = "00000";
                }
            }
        }
        public string Country
        {
            get
            {
                if (_Country == null)
                {
                    return "";
                }
                return _Country;
            }
            set
            {
                try
                {
                    string s1;
                    s1 = value.Trim();
                    // Cuts the value to at most three characters: "USA " becomes "USA" and
                    // "Canada" becomes "Can". Math.Min keeps Substring in range for short input
                    // such as "US".
                    _Country = s1.Substring(0,Math.Min(3,s1.Length));
                }
                catch
                {
                    _Country = "";
                }
            }
        }
        public string Category
        {
            get
            {
                if (_Category == null)
                {
                    return "";
                }
                return _Category;
            }
            set
            {
                try
                {
                    // Trims on assignment, but the constructor writes _Category directly, so a
                    // category passed there keeps any surrounding spaces.
                    _Category = value.Trim();
                }
                catch
                {
                    _Category = "";
                }
            }
        }
        public string SubCategory
        {
            get
            {
                if (_SubCategory == null)
                {
                    return "";
                }
                return _SubCategory;
            }
            set
            {
                try
                {
                    _SubCategory = value.Trim();
                }
                catch
                {
                    _SubCategory = "";
                }
            }
        }
        public string ClientReferenceNumber
        {
            get
            {
                if (_ClientReferenceNumber == null)
                {
                    return "";
                }
                return _ClientReferenceNumber;
            }
            set
            {
                try
                {
                    _ClientReferenceNumber = value.Trim();
                }
                catch
                {
                    _ClientReferenceNumber = "";
                }
            }
        }

        /// <summary>
        /// Sent as the TransactionID argument of Reverse and used only for REFUND or VOID.
        /// </summary>
        public string OrigTransNum
        {
            get
            {
                if (_OrigTransNum == null)
                {
                    return "";
                }
                return _OrigTransNum;
            }
            set
            {
                try
                {
                    _OrigTransNum = value.Trim();
                }
                catch
                {
                    _OrigTransNum = "";
                }
            }
        }
        /// <summary>
        /// Read-only: "Y" when the object was built with bTest true, otherwise "".
        /// </summary>
        public string Test
        {
            get
            {
                if (bTesting == true)
                {
                    return "Y";
                }
                return "";
            }
        }


        /// <summary>
        /// TransType defaults to "CC". If sCategory is null, the Category getter returns "".
        /// </summary>
        public CCTransCls(string sCategory, bool bTest)
        {
            _Category = sCategory;
            _TransType = "CC";
            this.bTesting = bTest;
        }
    
        public bool DoTrans()
        {
            // The flags below come from exact matches on Action. Any other value, including "" and
            // "SALE", leaves every flag false and falls through to the Sale call.
            bool bDone = false;
            bool bReverse = false;
            bool bClientInsert = false;
            bool bAccountModify = false;

            //
            // Check the action to determine which type of transaction to do
            //
            if (Action == "REFUND" || Action == "VOID")
            {
                bReverse = true;
            }
            else if (Action == "CLIENTINSERT")
            {
                bClientInsert = true;
            }
            else if (Action == "ACCOUNTMODIFY")
            {
                bAccountModify = true;
            }


            //
            // Create our processing class
            //
            Trans cTrans = new Trans();
            // Each branch below replaces this object with the service's return value, so this
            // empty instance is never what gets checked.
            PaymentResult processorResponse = new PaymentResult();

            //
            // Call the web service to process our credit card
            //

            if (bReverse)
            {
                //
                // Process a refund of a previously existing transaction
                //
                processorResponse = cTrans.Reverse(this.Amount,
                                                     this.TransType,
                                                     this.Action,
                                                     this.OrigTransNum,
                                                     this.Category,
                                                     this.SubCategory,
                                                     this.Test);
            }
            else if (bClientInsert)
            {

                // Wallet insert sends card and address data but no Amount, CVV or Category; the
                // service's identifiers come back through AccountID and ClientID.
                processorResponse = cTrans.WalletClientInsert(this.AccountNumber,
                                                      this.ExpirationMonth,
                                                      this.ExpirationYear,
                                                      this.FirstName,
                                                      this.LastName,
                                                      this.Address,
                                                      this.City,
                                                      this.State,
                                                      this.PostalCode,
                                                      this.Country,
                                                      this.Test);



            }
            else if (bAccountModify)
            {
                // Uses AccountID, which the caller sets through its setter. It may also still hold
                // the value from an earlier successful DoTrans on the same object.
                processorResponse = cTrans.WalletAccountModify(this.AccountID,
                                                                this.ExpirationMonth,
                                                                this.ExpirationYear,
                                                                this.Test);


            }
            else
            {
                // Default branch. TransType is "CC" unless the caller changed it, and
                // ClientReferenceNumber and ApprovalCode are sent only here.
                processorResponse = cTrans.Sale(this.Amount,
                                                    this.TransType,
                                                    this.AccountNumber,
                                                    this.CVV,
                                                    this.ExpirationMonth,
                                                    this.ExpirationYear,
                                                    this.FirstName,
                                                    this.LastName,
                                                    this.Address,
                                                    this.City,
                                                    this.State,
                                                    this.PostalCode,
                                                    this.Country,
                                                    this.Category,
                                                    this.SubCategory,
                                                    this.ClientReferenceNumber,
                                                    this.ApprovalCode,
                                                    this.Test);

            }

            // A null result makes DoTrans return false. A null FullProcessorResponse passes the !=
            // "" test, so only an exactly empty string counts as no response.
            if (processorResponse != null && processorResponse.FullProcessorResponse != "")
            {
                //
                // We actually got back a response, stuff it into our class
                //
                _FullProcessorResponse = processorResponse.FullProcessorResponse;
                _AuthResponseCode = processorResponse.AuthResponseCode;
                _MessageResponseCode = processorResponse.MessageResponseCode;
                _TransactionNumber = processorResponse.TransactionNumber;
                _ResponseText = processorResponse.ResponseText;
                _AuthorizationCode = processorResponse.AuthorizationCode;
                _TransactionDate = processorResponse.TransactionDate;
                _TransactionTime = processorResponse.TransactionTime;
                _TransactionAmount = processorResponse.TransactionAmount;
                _AccountID = processorResponse.AccountID;
                _ClientID = processorResponse.ClientID;
                _AccountDescription = processorResponse.AccountDescription;

                // Every result field is copied as returned, even empty ones, so true means a
                // response arrived, not that the charge was approved; check Authorized for that.
                bDone = true;
            }
            else
            {
                //
                // No response was received
                //
                bDone = false;
            }
            return bDone;

        }

        public string FullProcessorResponse
        { get { return _FullProcessorResponse; } }
        public string AuthResponseCode
        { get { return _AuthResponseCode; } }
        public string MessageResponseCode
        { get { return _MessageResponseCode; } }
        public string TransactionNumber
        { get { return _TransactionNumber; } }
        public string AuthorizationCode
        { get { return _AuthorizationCode; } }
        public string ResponseText
        { get { return _ResponseText; } }
        public string TransactionDate
        { get { return _TransactionDate; } }
        public string TransactionTime
        { get { return _TransactionTime; } }
        public string TransactionAmount 
        { get { return _TransactionAmount; } }
        /// <summary>
        /// True only when AuthResponseCode is exactly "00". Before any successful DoTrans the code
        /// is null, so this returns false.
        /// </summary>
        public bool Authorized
        {
            get
            {
                try
                {
                    return (AuthResponseCode == "00");
                }
                catch
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// The only result property with a setter, because it also serves as input for
        /// ACCOUNTMODIFY. A successful DoTrans overwrites it with the service's value.
        /// </summary>
        public string AccountID 
        { get { return _AccountID; } 
          set { try {  _AccountID = value;} catch 
          { 
          _AccountID = "";
          } } }
        public string ClientID 
        { get { return _ClientID; } }
        public string AccountDescription
        { get { return _AccountDescription; } }

        /// <summary>
        /// Starting at "" instead of null makes the Action getter safe to compare before any
        /// assignment, and then DoTrans chooses Sale.
        /// </summary>
        private string _Action = "";
        private string _ApprovalCode = "";
        /// <summary>
        /// Sent to both Sale and Reverse with no trimming or case change; the constructor sets it
        /// to "CC".
        /// </summary>
        public string TransType
        {
            get { return _TransType; }
            set { _TransType = value; }
        }
    }
}
