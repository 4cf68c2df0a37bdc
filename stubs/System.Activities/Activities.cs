// Stand-in for Windows Workflow Foundation's runtime (System.Activities 4.0), which Mono lacks and no
// served package brings. A plain interpreter of the activity tree, with only the members that the car
// rental code and XAML use. Expressions are "[name]" or "[name.Member]" over the variables and
// arguments in scope, or plain literals.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/netfx/2009/xaml/activities", "System.Activities")]
[assembly: XmlnsDefinition("http://schemas.microsoft.com/netfx/2009/xaml/activities", "System.Activities.Statements")]

namespace System.Activities
{
    [ContentProperty("Implementation")]
    public class Activity
    {
        /// <summary>
        /// A public Activity that is run as it stands, unlike WF, whose Activity.Implementation is
        /// a protected Func&lt;Activity&gt; that builds the implementation.
        /// </summary>
        public Activity Implementation { get; set; }

        internal virtual IEnumerable<Activity> Children { get { return new[] { Implementation }; } }

        // Whether the activity can begin now: Pick runs the first branch whose trigger can.
        protected internal virtual bool CanStart(ActivityContext context) { return true; }

        IEnumerable<KeyValuePair<string, Argument>> Arguments()
        {
            return GetType().GetProperties().Where(p => typeof(Argument).IsAssignableFrom(p.PropertyType))
                .Select(p => new KeyValuePair<string, Argument>(p.Name, (Argument)p.GetValue(this))).ToList();
        }

        // In arguments are evaluated in the parent's scope, and out arguments written back to it.
        internal IDictionary<string, object> Run(Scope scope)
        {
            var context = new CodeActivityContext(scope);
            var arguments = Arguments();
            foreach (var argument in arguments.Where(a => a.Value != null && a.Value.IsIn))
                context.Values[argument.Value] = argument.Value.Evaluate(scope);
            ExecuteBody(context);
            foreach (var value in context.Values.Where(v => !v.Key.IsIn))
                value.Key.Assign(scope, value.Value);
            return arguments.Where(a => a.Value != null && !a.Value.IsIn).ToDictionary(a => a.Key, a => context.GetValue(a.Value));
        }

        // The implementation sees the activity's own arguments, by name, and nothing of its parent.
        internal virtual void ExecuteBody(ActivityContext context)
        {
            var inner = new Scope(null, context.Scope.Instance);
            var arguments = Arguments();
            foreach (var argument in arguments)
                inner.Names[argument.Key] = argument.Value != null && argument.Value.IsIn ? context.GetValue(argument.Value) : null;
            Implementation.Run(inner);
            foreach (var argument in arguments.Where(a => a.Value != null && !a.Value.IsIn))
                context.SetValue(argument.Value, inner.Names[argument.Key]);
        }
    }

    public abstract class CodeActivity : Activity
    {
        protected abstract void Execute(CodeActivityContext context);

        internal override IEnumerable<Activity> Children { get { return Enumerable.Empty<Activity>(); } }

        internal override void ExecuteBody(ActivityContext context) { Execute((CodeActivityContext)context); }
    }

    public abstract class ActivityContext
    {
        internal readonly Scope Scope;
        internal readonly Dictionary<Argument, object> Values = new Dictionary<Argument, object>();

        internal ActivityContext(Scope scope) { Scope = scope; }

        public T GetExtension<T>() where T : class { return Scope.Instance.Extensions.OfType<T>().FirstOrDefault(); }

        public object GetValue(Argument argument)
        {
            object value;
            return Values.TryGetValue(argument, out value) ? value : argument.Evaluate(Scope);
        }

        public void SetValue(Argument argument, object value) { Values[argument] = value; }
    }

    public sealed class CodeActivityContext : ActivityContext
    {
        internal CodeActivityContext(Scope scope) : base(scope) { }
    }

    sealed class Scope
    {
        internal readonly Scope Parent;
        internal readonly WorkflowInstance Instance;
        internal readonly Dictionary<string, object> Names = new Dictionary<string, object>();

        internal Scope(Scope parent, WorkflowInstance instance) { Parent = parent; Instance = instance; }

        internal Dictionary<string, object> Find(string name)
        {
            for (var scope = this; scope != null; scope = scope.Parent)
                if (scope.Names.ContainsKey(name)) return scope.Names;
            throw new InvalidOperationException("'" + name + "' is not declared.");
        }
    }

    [ContentProperty("Expression")]
    public abstract class Argument
    {
        internal readonly bool IsIn;

        internal Argument(Type type, bool isIn) { ArgumentType = type; IsIn = isIn; }

        public Type ArgumentType { get; private set; }

        public object Expression { get; set; }

        string[] Path
        {
            get
            {
                var text = Expression as string;
                return text != null && text.StartsWith("[") && text.EndsWith("]") ? text.Substring(1, text.Length - 2).Split('.') : null;
            }
        }

        static object Walk(Scope scope, string[] path, int count)
        {
            object value = scope.Find(path[0])[path[0]];
            for (int i = 1; i < count; i++) value = value.GetType().GetProperty(path[i]).GetValue(value);
            return value;
        }

        internal object Evaluate(Scope scope)
        {
            var path = Path;
            object value = path == null ? Expression : Walk(scope, path, path.Length);
            var type = Nullable.GetUnderlyingType(ArgumentType) ?? ArgumentType;
            return value == null || type.IsInstanceOfType(value) ? value : Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }

        // An argument bound to no name (the root activity's) keeps its value in the context alone.
        internal void Assign(Scope scope, object value)
        {
            var path = Path;
            if (path == null) return;
            if (path.Length == 1) { scope.Find(path[0])[path[0]] = value; return; }
            var target = Walk(scope, path, path.Length - 1);
            target.GetType().GetProperty(path[path.Length - 1]).SetValue(target, value);
        }
    }

    public sealed class InArgument<T> : Argument
    {
        public InArgument() : base(typeof(T), true) { }

        public InArgument(T constant) : this() { Expression = constant; }

        public T Get(ActivityContext context)
        {
            var value = context.GetValue(this);
            return value == null ? default(T) : (T)value;
        }
    }

    public sealed class OutArgument<T> : Argument
    {
        public OutArgument() : base(typeof(T), false) { }
    }

    public abstract class Variable
    {
        public string Name { get; set; }

        public object Default { get; set; }
    }

    public sealed class Variable<T> : Variable { }

    public static class WorkflowInspectionServices
    {
        public static IEnumerable<Activity> GetActivities(Activity activity) { return activity.Children.Where(a => a != null); }
    }

    public enum UnhandledExceptionAction { Abort, Cancel, Terminate }

    public class WorkflowCompletedEventArgs : EventArgs
    {
        internal WorkflowCompletedEventArgs(IDictionary<string, object> outputs) { Outputs = outputs; }

        public IDictionary<string, object> Outputs { get; private set; }
    }

    public class WorkflowUnhandledExceptionEventArgs : EventArgs
    {
        internal WorkflowUnhandledExceptionEventArgs(Exception exception) { UnhandledException = exception; }

        public Exception UnhandledException { get; private set; }
    }

    public class WorkflowAbortedEventArgs : EventArgs
    {
        internal WorkflowAbortedEventArgs(Exception reason) { Reason = reason; }

        public Exception Reason { get; private set; }
    }

    public sealed class WorkflowInstance
    {
        readonly Activity workflowDefinition;

        public WorkflowInstance(Activity workflowDefinition) { this.workflowDefinition = workflowDefinition; }

        public Action<WorkflowCompletedEventArgs> OnCompleted { get; set; }

        public Func<WorkflowUnhandledExceptionEventArgs, UnhandledExceptionAction> OnUnhandledException { get; set; }

        public Action<WorkflowAbortedEventArgs> OnAborted { get; set; }

        public Collection<object> Extensions { get; } = new Collection<object>();

        public void Run() { new Thread(Execute).Start(); }

        // An instance that the unhandled exception terminates or cancels still completes, as in WF.
        void Execute()
        {
            IDictionary<string, object> outputs;
            try
            {
                outputs = workflowDefinition.Run(new Scope(null, this));
            }
            catch (Exception e)
            {
                var action = OnUnhandledException == null ? UnhandledExceptionAction.Terminate : OnUnhandledException(new WorkflowUnhandledExceptionEventArgs(e));
                // Cancel is handled like Terminate here, with no cancellation passed through the
                // running activities, unlike WF, which cancels them before the instance completes.
                if (action == UnhandledExceptionAction.Abort)
                {
                    OnAborted?.Invoke(new WorkflowAbortedEventArgs(e));
                    return;
                }
                // The outputs are then empty and nothing marks the run as faulted or canceled,
                // unlike WF's completed event, whose arguments carry a CompletionState and the
                // TerminationException.
                outputs = new Dictionary<string, object>();
            }
            OnCompleted?.Invoke(new WorkflowCompletedEventArgs(outputs));
        }
    }
}

namespace System.Activities.Statements
{
    [ContentProperty("Activities")]
    public sealed class Sequence : Activity
    {
        public Collection<Variable> Variables { get; } = new Collection<Variable>();

        public Collection<Activity> Activities { get; } = new Collection<Activity>();

        internal override IEnumerable<Activity> Children { get { return Activities; } }

        internal override void ExecuteBody(ActivityContext context)
        {
            var scope = new Scope(context.Scope, context.Scope.Instance);
            foreach (var variable in Variables) scope.Names[variable.Name] = variable.Default;
            foreach (var activity in Activities) activity.Run(scope);
        }
    }

    public sealed class WriteLine : CodeActivity
    {
        public InArgument<string> Text { get; set; }

        protected override void Execute(CodeActivityContext context) { Console.WriteLine(Text.Get(context)); }
    }

    [ContentProperty("Branches")]
    public sealed class Pick : Activity
    {
        public Collection<PickBranch> Branches { get; } = new Collection<PickBranch>();

        internal override IEnumerable<Activity> Children { get { return Branches.SelectMany(b => new[] { b.Trigger, b.Action }); } }

        internal override void ExecuteBody(ActivityContext context)
        {
            // Unlike WF's Pick, which schedules every trigger together and keeps the branch whose
            // trigger completes first, cancelling the others, this runs only the first trigger in
            // order whose CanStart is true, and throws when none is.
            var branch = Branches.FirstOrDefault(b => b.Trigger.CanStart(context));
            if (branch == null) throw new InvalidOperationException("No branch of the Pick can start.");
            branch.Trigger.Run(context.Scope);
            branch.Action?.Run(context.Scope);
        }
    }

    [ContentProperty("Action")]
    public sealed class PickBranch
    {
        public Activity Trigger { get; set; }

        public Activity Action { get; set; }
    }
}
