// A stand-in for WF 3's System.Workflow.Activities, not the real assembly: the members that this
// project calls, so that it builds and runs where WF 3 is missing.
namespace System.Workflow.Activities {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Workflow.ComponentModel;
    using System.Workflow.Runtime;

    public class SequentialWorkflowActivity : CompositeActivity
    {
    }

    public sealed class EventDrivenActivity : CompositeActivity
    {
    }

    public sealed class IfElseBranchActivity : CompositeActivity
    {
        public ActivityCondition Condition { get; set; }
    }

    /// <summary>
    /// Runs the first branch whose Condition is true or absent.
    /// </summary>
    public sealed class IfElseActivity : CompositeActivity
    {
        internal override IEnumerable<HandleExternalEventActivity[]> Run(ActivityExecutionContext context) {
            foreach (IfElseBranchActivity branch in this.Activities) {
                if (branch.Condition == null || branch.Condition.Evaluate(branch, context)) {
                    return branch.Run(context);
                }
            }
            return Enumerable.Empty<HandleExternalEventActivity[]>();
        }
    }

    /// <summary>
    /// Waits for the first activity of each EventDrivenActivity branch; the branch whose event
    /// comes first runs on, and the others are dropped.
    /// </summary>
    public sealed class ListenActivity : CompositeActivity
    {
        internal override IEnumerable<HandleExternalEventActivity[]> Run(ActivityExecutionContext context) {
            yield return this.Activities.Select(branch => (HandleExternalEventActivity)((CompositeActivity)branch).Activities[0]).ToArray();
            foreach (HandleExternalEventActivity[] waiting in CompositeActivity.RunInOrder(context.Invoked.Parent.Activities.Skip(1), context)) {
                yield return waiting;
            }
        }
    }

    /// <summary>
    /// Waits for the event EventName of InterfaceType; OnInvoked gets its arguments.
    /// </summary>
    public class HandleExternalEventActivity : Activity
    {
        public Type InterfaceType { get; set; }

        public string EventName { get; set; }

        protected virtual void OnInvoked(EventArgs e) {
        }

        internal void Invoke(EventArgs e) {
            this.OnInvoked(e);
        }

        internal override IEnumerable<HandleExternalEventActivity[]> Run(ActivityExecutionContext context) {
            yield return new HandleExternalEventActivity[] { this };
        }
    }

    [AttributeUsage(AttributeTargets.Interface)]
    public sealed class ExternalDataExchangeAttribute : Attribute
    {
    }

    [Serializable]
    public class ExternalDataEventArgs : EventArgs
    {
        public ExternalDataEventArgs(Guid instanceId) {
            this.InstanceId = instanceId;
        }

        public Guid InstanceId { get; private set; }
    }

    public class EventDeliveryFailedException : SystemException
    {
        public EventDeliveryFailedException(string message) : base(message) {
        }
    }

    /// <summary>
    /// Holds the services of [ExternalDataExchange] interfaces, and delivers each event that they
    /// raise to the workflow instance whose id its arguments carry.
    /// </summary>
    public class ExternalDataExchangeService
    {
        private readonly List<object> services = new List<object>();

        internal WorkflowRuntime Runtime { get; set; }

        public void AddService(object service) {
            foreach (Type interfaceType in service.GetType().GetInterfaces().Where(type => type.IsDefined(typeof(ExternalDataExchangeAttribute), false))) {
                foreach (EventInfo eventInfo in interfaceType.GetEvents()) {
                    string eventName = eventInfo.Name;
                    EventHandler<ExternalDataEventArgs> deliver = (sender, e) => this.Runtime.Deliver(interfaceType, eventName, e);
                    eventInfo.AddEventHandler(service, Delegate.CreateDelegate(eventInfo.EventHandlerType, deliver.Target, deliver.Method));
                }
            }
            this.services.Add(service);
        }

        internal object GetService(Type serviceType) {
            return this.services.FirstOrDefault(serviceType.IsInstanceOfType);
        }
    }
}

namespace System.Workflow.Activities.Rules {
    using System;
    using System.IO;
    using System.Linq;
    using System.Workflow.ComponentModel;
    using System.Xml.Linq;

    /// <summary>
    /// Evaluates the RuleExpressionCondition called ConditionName, read from the workflow type's
    /// embedded resource "(full type name).rules" in WF 3's .rules XML. Only the expressions that
    /// this project's rules hold: a property of this, a string, and ValueEquality.
    /// </summary>
    public class RuleConditionReference : ActivityCondition
    {
        public string ConditionName { get; set; }

        public override bool Evaluate(Activity activity, IServiceProvider provider) {
            Activity root = activity.Root;
            Type workflowType = root.GetType();
            using (Stream stream = workflowType.Assembly.GetManifestResourceStream(workflowType.FullName + ".rules")) {
                XElement condition = XDocument.Load(stream).Descendants().Single(element => element.Name.LocalName == "RuleExpressionCondition" && (string)element.Attribute("Name") == this.ConditionName);
                return (bool)RuleConditionReference.Evaluate(RuleConditionReference.Part(condition, "Expression"), root);
            }
        }

        private static object Evaluate(XElement expression, object self) {
            switch (expression.Name.LocalName) {
                case "CodeThisReferenceExpression":
                    return self;
                case "CodePrimitiveExpression":
                    return RuleConditionReference.Part(expression, "Value").Value;
                case "CodePropertyReferenceExpression":
                    object target = RuleConditionReference.Evaluate(RuleConditionReference.Part(expression, "TargetObject"), self);
                    return target.GetType().GetProperty((string)expression.Attribute("PropertyName")).GetValue(target, null);
                case "CodeBinaryOperatorExpression" when (string)expression.Attribute("Operator") == "ValueEquality":
                    return object.Equals(RuleConditionReference.Evaluate(RuleConditionReference.Part(expression, "Left"), self), RuleConditionReference.Evaluate(RuleConditionReference.Part(expression, "Right"), self));
                default:
                    throw new NotSupportedException("The rules stand-in can't evaluate " + expression.Name.LocalName + ".");
            }
        }

        /// <summary>
        /// The element inside the property element "(element name).(property)".
        /// </summary>
        private static XElement Part(XElement element, string property) {
            return element.Element(element.Name.Namespace + (element.Name.LocalName + "." + property)).Elements().Single();
        }
    }
}
