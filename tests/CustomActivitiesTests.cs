/*
 * Runs the CheckPrice and BookCar activities directly in a WorkflowInstance and checks their
 * outputs, or the stored quantity read through Programs.Quantity before and after a booking. xUnit
 * runs classes of one collection one after another, so these never run alongside ProgramTests,
 * which shares the programs collection.
 */
using System.Activities;
using System.Collections.Generic;
using System.Threading;
using CustomActivities;
using Xunit;

namespace CarRental.Tests
{
    [Collection("programs")]
    public class CustomActivitiesTests
    {
        // Runs the activity in a WorkflowInstance; gives its outputs, or the exception that ended it.
        static object Run(Activity activity)
        {
            object result = null;
            var done = new ManualResetEvent(false);
            new WorkflowInstance(activity)
            {
                // OnCompleted also fires after an unhandled exception in this WorkflowInstance, so
                // the ?? keeps the exception that OnUnhandledException stored instead of replacing
                // it with the empty outputs.
                OnCompleted = e => { result = result ?? e.Outputs; done.Set(); },
                OnUnhandledException = e => { result = e.UnhandledException; return UnhandledExceptionAction.Terminate; }
            }.Run();
            // Bounded at 60 seconds, so a run that never completes fails here rather than hanging
            // the test.
            Assert.True(done.WaitOne(60000));
            return result;
        }

        [Fact]
        public void CheckPrice_gives_the_day_price_of_the_car()
        {
            var outputs = (IDictionary<string, object>)Run(new CheckPrice { CarId = new InArgument<string>("C1"), CarPrice = new OutArgument<decimal?>() });
            Assert.Equal(45.00m, outputs["CarPrice"]);
        }

        [Fact]
        public void BookCar_takes_one_from_the_quantity()
        {
            int before = Programs.Quantity("C4");
            Run(new BookCar { CarId = new InArgument<string>("C4") });
            Assert.Equal(before - 1, Programs.Quantity("C4"));
        }

        [Fact]
        public void CheckPrice_of_an_unknown_car_gives_no_price()
        {
            var outputs = (IDictionary<string, object>)Run(new CheckPrice { CarId = new InArgument<string>("X9"), CarPrice = new OutArgument<decimal?>() });
            Assert.Null(outputs["CarPrice"]);
        }
    }
}
