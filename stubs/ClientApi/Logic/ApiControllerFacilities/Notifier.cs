// Stand-in for the conference system's client API: delivers the system's notifications on a worker
// thread, in the order they were raised, as a server's notifications arrive. See README.md.
using System;
using System.Collections.Concurrent;
using System.Threading;

namespace Bosch.Dcn.Ecpc.Client.Api.Logic.ApiControllerFacilities
{
    internal static class Notifier
    {
        private static readonly BlockingCollection<Action> Queue = new BlockingCollection<Action>();

        static Notifier()
        {
            Thread worker = new Thread(() =>
            {
                foreach (Action notification in Queue.GetConsumingEnumerable())
                {
                    try
                    {
                        notification();
                    }
                    catch (Exception exception)
                    {
                        // A failing handler must not stop the notifications of the others.
                        System.Diagnostics.Trace.WriteLine(exception);
                    }
                }
            });
            worker.IsBackground = true;
            worker.Start();
        }

        /// <summary>
        /// Queues the raising of an event with its sender and arguments; an event without
        /// handlers is skipped.
        /// </summary>
        public static void Raise(Delegate handler, object sender, EventArgs args)
        {
            if (handler != null)
            {
                Queue.Add(() => handler.DynamicInvoke(sender, args));
            }
        }
    }
}
