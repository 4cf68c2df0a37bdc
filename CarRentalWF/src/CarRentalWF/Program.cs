/*
 * Runs the Rent workflow and blocks the main thread until the workflow's completion or abort
 * callback signals an AutoResetEvent, printing unhandled exceptions and abort reasons to the
 * console.
 */
using CarRentalServiceReference;
using System;
using System.Activities;
using System.Activities.Statements;
using System.Threading;

namespace CarRentalWF
{
    class Program
    {
        static void Main(string[] args)
        {
            // Starts unsignaled, so WaitOne blocks until a callback calls Set.
            AutoResetEvent syncEvent = new AutoResetEvent(false);

            var app = new WorkflowInstance(new Rent())
            {
                OnCompleted = delegate (WorkflowCompletedEventArgs e)
                {
                    syncEvent.Set();
                },
                OnUnhandledException = delegate (WorkflowUnhandledExceptionEventArgs e)
                {
                    Console.WriteLine(e.UnhandledException.ToString());
                    return UnhandledExceptionAction.Terminate;
                },
                OnAborted = delegate (WorkflowAbortedEventArgs e)
                {
                    Console.WriteLine(e.Reason);
                    syncEvent.Set();
                }
            };
            app.Run();

            // Keeps Main from returning while the workflow may still be running.
            syncEvent.WaitOne();
        }

    }
}
