/*
 * Reads one line from the console and sets it as the Data output.
 */
using System;
using System.Activities;

namespace CustomActivities
{
    public class GetInput : CodeActivity
    {
        // Define an activity output argument of type string
        private OutArgument<string> data;
        public OutArgument<string> Data
        {
            get { return data; }
            set { data = value; }
        }
        protected override void Execute(CodeActivityContext context)
        {
            // ReadLine returns null at end of input, so Data can be null.
            string dataVal = Console.ReadLine();
            context.SetValue (data, dataVal);
        }
    }
}
