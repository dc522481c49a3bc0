/*
 * Holds pending endpoint activity records in arrival order, keeping at most one per combination of
 * Client, Host, Service and Operation. Enqueue replaces a matching record in place with the newer
 * one, so the record keeps its original position, while Dequeue removes from the front. Every
 * change to the list happens under an internal lock.
 */
using System;
using System.Collections.Generic;
using Scoreboard.DataObjects;

namespace Scoreboard.WebServices.Library
{
    public sealed class MostRecentActivityQueue
    {        
        List<EndpointActivity>     list    = new List<EndpointActivity>(100);
        private Object  access  = new Object();

        public void Enqueue(EndpointActivity item)
         {
             lock (access)
             {
                // Fields are compared with ==. For example, two calls from the same client to the
                // same operation leave a single record, the one enqueued last.
                EndpointActivity  found = list.Find(
                    x=> (     x.Client    == item.Client 
                           && x.Host      == item.Host
                           && x.Service   == item.Service
                           && x.Operation == item.Operation));
                
                if (found != null)
                { 
                    list[list.IndexOf(found)] = item;
                }
                else
                {
                    list.Add(item);
                }
            }
         }


         public EndpointActivity Dequeue()
         {
            lock (access)
            {
                // An empty queue gives null rather than an exception.
                if (list.Count == 0 )
                    return null;

                EndpointActivity   result = list[0];
                list.RemoveAt(0);                
                return result;
            }
         }

         public void Clear()
         {
             lock (access)
             { 
                list.Clear();
            }
         }

         public int Count
         {
             get { return list.Count;}
         }
        
    }
}
