/*
 * Forwards message-store operations to every inner store that accepts a given message, so one
 * message can be kept in several stores. Queries combine the results of all stores. Mutating calls
 * tolerate failures of individual stores as long as at least one accepting store completes.
 */
using System;
using System.Linq;
using System.Diagnostics;

namespace fenbeLix
{
    public class CompositeStore : IMessageStore
    {
        public IMessageStore[] Stores;

        public CompositeStore(params IMessageStore[] stores)
        {
            this.Stores = stores;
        }

        public bool CanStore(object msg)
        {
            return Stores.Any(o => o.CanStore(msg));
        }

        public bool StoreReceivedMessage(object msg)
        {
		    // All stops at the first accepting store that returns false, leaving later stores
		    // untouched. It yields true when no store accepts the message.
		    return Stores.Where(o => o.CanStore(msg)).All(store => store.StoreReceivedMessage(msg));
        }


        /// <summary>
        /// Exceptions from CanStore or the operation are traced and skipped. Result is set only
        /// after the operation returns, so the call throws when no store both accepted and
        /// completed it, including when Stores is empty.
        /// </summary>
        void ForEachStore(object msg, Action<IMessageStore> operation)
        {
            bool result = false;
            foreach (var s in Stores) {
                try {
                    if (s.CanStore(msg)) {
                        operation(s);
                        result = true;
                    }
                }
                catch (Exception ex) {
                    Trace.WriteLine(ex.ToString());
                }
            }
            if (!result)
                throw new Exception("CompositeStore failed " + msg);
        }

        public void AddMessageToSend(object msg)
        {
            ForEachStore(msg, store => store.AddMessageToSend(msg));
        }

        public void AddMessageAsConcept(object msg)
        {
            ForEachStore(msg, store => store.AddMessageAsConcept(msg));
        }

        public object[] GetMessagesToSend()
        {
            // Concatenates results in store order, so a message queued in two stores appears
            // twice.
            return Stores.SelectMany(store => store.GetMessagesToSend()).ToArray();
        }

        public void MarkMessageAsSent(object msg)
        {
            ForEachStore(msg, store => store.MarkMessageAsSent(msg));
        }

        public void MarkMessageAsFailure(object msg)
        {
            ForEachStore(msg, store => store.MarkMessageAsFailure(msg));
        }

        public void DeleteMessage(object msg)
        {
		    ForEachStore(msg, store => store.DeleteMessage(msg));
        }
    }
}
