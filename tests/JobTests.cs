using System;
using System.Configuration;
using System.Net;
using Xunit;

namespace CCTransClsTests
{
    //
    // Starts the CCTrans stand-in and points the library's setting at it
    //
    public class StandIn : IDisposable
    {
        const string Url = "http://localhost:8089/CCTrans/Test/CCTrans.asmx";
        /// <summary>
        /// The field initializer starts the listener before the constructor body runs, so the
        /// service is up before the setting points at it.
        /// </summary>
        readonly HttpListener listener = CCTransStub.Program.Start(Url);

        public StandIn()
        {
            // Settings is reached by reflection, and this key is overwritten so the library posts
            // to the local URL instead of the one in its configuration.
            object settings = typeof(CCTransCls.CCTransCls).Assembly.GetType("CCTransCls.Properties.Settings").GetProperty("Default").GetValue(null);
            ((SettingsBase)settings)["CCTransCls_CCTrans_Trans"] = Url;
        }

        public void Dispose()
        {
            listener.Stop();
        }
    }

    public class JobTests : IClassFixture<StandIn>
    {
        static readonly string Year = (DateTime.Now.Year + 2).ToString();

        static CCTransCls.CCTransCls Card(string sAction, string sNumber)
        {
            CCTransCls.CCTransCls trans = new CCTransCls.CCTransCls("GIFT", true);
            trans.Action = sAction;
            trans.Amount = "25.00";
            trans.AccountNumber = sNumber;
            trans.ExpirationMonth = "12";
            trans.ExpirationYear = Year;
            trans.FirstName = "Pat";
            trans.LastName = "Doe";
            return trans;
        }

        static CCTransCls.CCTransCls Approved(CCTransCls.CCTransCls trans)
        {
            Assert.True(trans.DoTrans());
            Assert.True(trans.Authorized, trans.ResponseText);
            return trans;
        }

        /// <summary>
        /// DoTrans is still expected to return true on a decline, because the service answered;
        /// only Authorized and ResponseText carry the refusal.
        /// </summary>
        static void Declined(CCTransCls.CCTransCls trans, string sText)
        {
            Assert.True(trans.DoTrans());
            Assert.False(trans.Authorized);
            Assert.Equal(sText, trans.ResponseText);
        }

        [Fact]
        public void Sale_is_approved()
        {
            CCTransCls.CCTransCls sale = Approved(Card("SALE", "4111111111111111"));
            Assert.Equal("APPROVED", sale.ResponseText);
            Assert.Equal("25.00", sale.TransactionAmount);
            Assert.NotEmpty(sale.TransactionNumber);
            Assert.StartsWith("Sale: Amount=25.00; TransType=CC; AccountNumber=4111111111111111;", sale.FullProcessorResponse);
            Assert.Contains("Address=00 UNK; City=UNK; State=XX; PostalCode=00000; Country=; Category=GIFT;", sale.FullProcessorResponse);
        }

        [Fact]
        public void Refund_and_void_reverse_a_sale()
        {
            CCTransCls.CCTransCls sale = Approved(Card("SALE", "4111111111111111"));
            CCTransCls.CCTransCls refund = Card(" refund ", "");
            refund.OrigTransNum = sale.TransactionNumber;
            Approved(refund);
            // REFUND and VOID both go to the Reverse call. The echoed request shows the trimmed,
            // upper-cased action, with the sale's number sent as TransactionID.
            Assert.StartsWith("Reverse: Amount=25.00; TransType=CC; Action=REFUND; TransactionID=" + sale.TransactionNumber + ";", refund.FullProcessorResponse);
            CCTransCls.CCTransCls reverse = Card("VOID", "");
            reverse.OrigTransNum = sale.TransactionNumber;
            Assert.NotEqual(refund.TransactionNumber, Approved(reverse).TransactionNumber);
        }

        [Fact]
        public void Client_insert_stores_the_card()
        {
            CCTransCls.CCTransCls insert = Approved(Card("CLIENTINSERT", "5555555555554444"));
            Assert.NotEmpty(insert.ClientID);
            Assert.NotEmpty(insert.AccountID);
            Assert.Contains("4444", insert.AccountDescription);
            Assert.DoesNotContain("5555", insert.AccountDescription);
        }

        [Fact]
        public void Account_modify_changes_a_stored_account()
        {
            CCTransCls.CCTransCls insert = Approved(Card("CLIENTINSERT", "5555555555554444"));
            CCTransCls.CCTransCls modify = Card("ACCOUNTMODIFY", "");
            modify.AccountID = insert.AccountID;
            modify.ExpirationMonth = "06";
            Approved(modify);
            // The exact match shows that a modify request carries only the account, the new expiry
            // and the test flag, with no amount or card number.
            Assert.Equal("WalletAccountModify: AccountID=" + insert.AccountID + "; ExpirationMonth=06; ExpirationYear=" + Year + "; Test=Y", modify.FullProcessorResponse);
        }

        [Fact]
        public void Declines_are_answered_but_not_authorized()
        {
            Declined(Card("SALE", "4111111111111112"), "INVALID CARD NUMBER");

            CCTransCls.CCTransCls reverse = Card("VOID", "");
            reverse.OrigTransNum = "999";
            Declined(reverse, "TRANSACTION NOT FOUND");

            CCTransCls.CCTransCls modify = Card("ACCOUNTMODIFY", "");
            modify.AccountID = "999";
            Declined(modify, "ACCOUNT NOT FOUND");
        }
    }
}
