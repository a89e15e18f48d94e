// Stand-in for the app store's billing service (a plain stand-in, not the store): a purchase is
// answered through a callback, and the answer is always unpaid unless a test itself sets
// AnswerPaid.
using System;

namespace Billing
{
    public static class Store
    {
        /// <summary>
        /// Only a test sets this; no start, setting or class of the game does.
        /// </summary>
        public static bool AnswerPaid;

        public static void Purchase(string productId, Action<bool> onResult)
        {
            onResult(AnswerPaid);
        }
    }
}
