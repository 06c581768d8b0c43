/*
 * Builds one card sale with fixed customer details and an expiry two years ahead, sends it with
 * DoTrans, and prints the call's result followed by the answer fields the library filled in.
 * Whether the sale was approved shows in Authorized, not in what DoTrans returns.
 */
using System;

namespace Example
{
    class Program
    {
        //
        // Run one sale through the library against the service named in App.config
        //
        static void Main()
        {
            CCTransCls.CCTransCls sale = new CCTransCls.CCTransCls("GIFT", true);
            sale.Amount = "25.00";
            sale.AccountNumber = "4111111111111111";
            sale.CVV = "123";
            sale.ExpirationMonth = "12";
            // Adding two years keeps the expiry month in the future whenever this runs, so an
            // expiry check does not decline the card.
            sale.ExpirationYear = (DateTime.Now.Year + 2).ToString();
            sale.FirstName = "Pat";
            sale.LastName = "Doe";
            sale.Address = "1 Main St";
            sale.City = "Springfield";
            sale.State = "IL";
            sale.PostalCode = "62701-1234";
            sale.Action = "SALE";

            Console.WriteLine("DoTrans: " + sale.DoTrans());
            Console.WriteLine("Authorized: " + sale.Authorized);
            Console.WriteLine("AuthResponseCode: " + sale.AuthResponseCode);
            Console.WriteLine("ResponseText: " + sale.ResponseText);
            Console.WriteLine("TransactionNumber: " + sale.TransactionNumber);
            Console.WriteLine("AuthorizationCode: " + sale.AuthorizationCode);
            Console.WriteLine("TransactionAmount: " + sale.TransactionAmount);
            Console.WriteLine("TransactionDate: " + sale.TransactionDate + " " + sale.TransactionTime);
            Console.WriteLine("FullProcessorResponse: " + sale.FullProcessorResponse);
        }
    }
}
