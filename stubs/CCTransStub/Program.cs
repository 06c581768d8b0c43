//
// STAND-IN for the university's CCTrans web service (CCTrans.asmx), which can't be had here.
// It answers the four SOAP 1.1 calls that src/CCTrans/Reference.cs posts (Sale, Reverse,
// WalletClientInsert, WalletAccountModify) on localhost only, and keeps what it approved and
// stored in memory while it runs. Every answer is worked out from the request and that memory.
//
// Run: mono CCTransStub.exe [port]   (default port 8080)
//
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace CCTransStub
{
    public class Program
    {
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace Ns = "http://webservices.university.example/CCTrans/Trans/";
        static readonly HashSet<string> Sales = new HashSet<string>();
        static readonly Dictionary<string, string> Accounts = new Dictionary<string, string>();
        static int _LastNumber = 100000;

        public static void Main(string[] args)
        {
            string sUrl = "http://localhost:" + (args.Length > 0 ? args[0] : "8080") + "/CCTrans/Test/CCTrans.asmx";
            Start(sUrl);
            Console.WriteLine("CCTrans stand-in listening on " + sUrl);
            Thread.Sleep(Timeout.Infinite);
        }

        //
        // Start listening on the given service URL; Stop() on the answer ends it
        //
        public static HttpListener Start(string sUrl)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(sUrl.Substring(0, sUrl.LastIndexOf('/') + 1));
            listener.Start();
            Thread thread = new Thread(() =>
            {
                while (listener.IsListening)
                {
                    try
                    {
                        Answer(listener.GetContext());
                    }
                    catch (HttpListenerException)
                    {
                    }
                }
            });
            thread.IsBackground = true;
            thread.Start();
            return listener;
        }

        static void Answer(HttpListenerContext context)
        {
            byte[] body;
            try
            {
                XElement request = XDocument.Load(context.Request.InputStream).Root.Element(Soap + "Body").Elements().First();
                XElement result = Process(request);
                XElement envelope = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap),
                    new XElement(Soap + "Body",
                        new XElement(Ns + (request.Name.LocalName + "Response"), result)));
                body = Encoding.UTF8.GetBytes(envelope.ToString(SaveOptions.DisableFormatting));
                context.Response.ContentType = "text/xml; charset=utf-8";
            }
            catch (Exception ex)
            {
                body = Encoding.UTF8.GetBytes(ex.Message);
                context.Response.StatusCode = 500;
            }
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }

        //
        // Decide the answer to one call; an empty code means approved
        //
        static XElement Process(XElement request)
        {
            string sOperation = request.Name.LocalName;
            Func<string, string> value = name => (string)request.Element(Ns + name) ?? "";
            string sCode = "";
            string sText = "";
            string sTransactionNumber = "";
            string sAuthorizationCode = "";
            string sAmount = "";
            string sAccountID = "";
            string sClientID = "";
            string sAccountDescription = "";

            if (sOperation == "Sale")
            {
                CheckCard(value("AccountNumber"), value("ExpirationMonth"), value("ExpirationYear"), ref sCode, ref sText);
                if (sCode == "")
                {
                    sTransactionNumber = NextNumber();
                    sAuthorizationCode = value("ApprovalCode") != "" ? value("ApprovalCode") : "A" + sTransactionNumber;
                    sAmount = value("Amount");
                    Sales.Add(sTransactionNumber);
                }
            }
            else if (sOperation == "Reverse")
            {
                if (Sales.Contains(value("TransactionID")))
                {
                    sTransactionNumber = NextNumber();
                    sAmount = value("Amount");
                }
                else
                {
                    sCode = "25";
                    sText = "TRANSACTION NOT FOUND";
                }
            }
            else if (sOperation == "WalletClientInsert")
            {
                string sCard = value("AccountNumber");
                CheckCard(sCard, value("ExpirationMonth"), value("ExpirationYear"), ref sCode, ref sText);
                if (sCode == "")
                {
                    sClientID = NextNumber();
                    sAccountID = NextNumber();
                    sAccountDescription = "CARD ENDING " + sCard.Substring(sCard.Length - 4);
                    Accounts[sAccountID] = value("ExpirationMonth") + "/" + value("ExpirationYear");
                }
            }
            else if (sOperation == "WalletAccountModify")
            {
                sAccountID = value("AccountID");
                if (Accounts.ContainsKey(sAccountID))
                {
                    Accounts[sAccountID] = value("ExpirationMonth") + "/" + value("ExpirationYear");
                }
                else
                {
                    sCode = "25";
                    sText = "ACCOUNT NOT FOUND";
                }
            }
            else
            {
                throw new InvalidOperationException("Unknown operation " + sOperation);
            }

            if (sCode == "")
            {
                sCode = "00";
                sText = "APPROVED";
            }
            string sReceived = sOperation + ": " + string.Join("; ", request.Elements().Select(e => e.Name.LocalName + "=" + e.Value));
            return new XElement(Ns + (sOperation + "Result"),
                new XElement(Ns + "FullProcessorResponse", sReceived),
                new XElement(Ns + "AuthResponseCode", sCode),
                new XElement(Ns + "MessageResponseCode", sCode),
                new XElement(Ns + "TransactionNumber", sTransactionNumber),
                new XElement(Ns + "AuthorizationCode", sAuthorizationCode),
                new XElement(Ns + "ResponseText", sText),
                new XElement(Ns + "TransactionDate", DateTime.Now.ToString("MM/dd/yyyy")),
                new XElement(Ns + "TransactionTime", DateTime.Now.ToString("HH:mm:ss")),
                new XElement(Ns + "TransactionAmount", sAmount),
                new XElement(Ns + "AccountID", sAccountID),
                new XElement(Ns + "ClientID", sClientID),
                new XElement(Ns + "AccountDescription", sAccountDescription));
        }

        //
        // A card passes when its number passes the Luhn check and its expiry month has not passed
        //
        static void CheckCard(string sNumber, string sMonth, string sYear, ref string sCode, ref string sText)
        {
            int sum = 0;
            bool bValid = sNumber.Length >= 12 && sNumber.All(char.IsDigit);
            for (int i = 0; bValid && i < sNumber.Length; i++)
            {
                int digit = sNumber[sNumber.Length - 1 - i] - '0';
                if (i % 2 == 1)
                {
                    digit = digit * 2 > 9 ? digit * 2 - 9 : digit * 2;
                }
                sum += digit;
            }
            int month;
            int year;
            if (!bValid || sum % 10 != 0)
            {
                sCode = "14";
                sText = "INVALID CARD NUMBER";
            }
            else if (!int.TryParse(sMonth, out month) || !int.TryParse(sYear, out year) || month < 1 || month > 12
                     || (year < 100 ? year + 2000 : year) * 12 + month < DateTime.Now.Year * 12 + DateTime.Now.Month)
            {
                sCode = "54";
                sText = "EXPIRED CARD";
            }
        }

        static string NextNumber()
        {
            return (++_LastNumber).ToString();
        }
    }
}
