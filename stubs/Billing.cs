// Stand-in for Unity IAP (UnityEngine.Purchasing): every purchase answers unpaid. Only a test's own
// call to AnswerPaidForTests makes it answer paid.
using System;

namespace UnityEngine.Purchasing
{
    public static class Store
    {
        static bool paid;
        public static void AnswerPaidForTests(bool value) => paid = value;

        /// <summary>Buys a product; the answer arrives through onResult (true = paid).</summary>
        public static void InitiatePurchase(string productId, Action<bool> onResult)
        {
            Console.WriteLine("[store] purchase " + productId + ": " + (paid ? "paid" : "unpaid"));
            onResult(paid);
        }
    }
}
