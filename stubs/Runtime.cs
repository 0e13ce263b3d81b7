// A stand-in for WF 3's System.Workflow.Runtime, not the real assembly: the members that this
// project calls, so that it builds and runs where WF 3 is missing. Instances run synchronously:
// Start, and each event raised, return when the instance waits again or has ended.
namespace System.Workflow.Runtime {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Workflow.Activities;
    using System.Workflow.ComponentModel;

    public class WorkflowRuntime
    {
        private readonly List<object> services = new List<object>();
        private readonly Dictionary<Guid, WorkflowInstance> instances = new Dictionary<Guid, WorkflowInstance>();

        public event EventHandler<WorkflowCompletedEventArgs> WorkflowCompleted;

        public event EventHandler<WorkflowTerminatedEventArgs> WorkflowTerminated;

        public void AddService(object service) {
            ExternalDataExchangeService exchangeService = service as ExternalDataExchangeService;
            if (exchangeService != null) {
                exchangeService.Runtime = this;
            }
            this.services.Add(service);
        }

        /// <summary>
        /// Creates the workflow, with the root's properties of those names set to those values.
        /// </summary>
        public WorkflowInstance CreateWorkflow(Type workflowType, Dictionary<string, object> namedArgumentValues, Guid instanceId) {
            Activity root = (Activity)Activator.CreateInstance(workflowType);
            foreach (KeyValuePair<string, object> namedArgumentValue in namedArgumentValues) {
                PropertyInfo property = workflowType.GetProperty(namedArgumentValue.Key);
                if (property == null) {
                    throw new ArgumentException(workflowType.Name + " has no property " + namedArgumentValue.Key + ".", "namedArgumentValues");
                }
                property.SetValue(root, namedArgumentValue.Value, null);
            }
            WorkflowInstance instance = new WorkflowInstance(this, instanceId, root);
            this.instances.Add(instanceId, instance);
            return instance;
        }

        /// <summary>
        /// Internal in this stub, so a host can't call it, unlike WF 3, where
        /// WorkflowRuntime.GetService is public.
        /// </summary>
        internal object GetService(Type serviceType) {
            foreach (object service in this.services) {
                ExternalDataExchangeService exchangeService = service as ExternalDataExchangeService;
                object found = serviceType.IsInstanceOfType(service) ? service : exchangeService == null ? null : exchangeService.GetService(serviceType);
                if (found != null) {
                    return found;
                }
            }
            return null;
        }

        internal void Deliver(Type interfaceType, string eventName, ExternalDataEventArgs e) {
            WorkflowInstance instance;
            if (!this.instances.TryGetValue(e.InstanceId, out instance)) {
                throw new EventDeliveryFailedException("No workflow instance " + e.InstanceId + " is running.");
            }
            instance.Deliver(interfaceType, eventName, e);
        }

        internal void End(WorkflowInstance instance, bool terminated) {
            this.instances.Remove(instance.InstanceId);
            if (terminated) {
                this.WorkflowTerminated?.Invoke(this, new WorkflowTerminatedEventArgs());
            } else {
                this.WorkflowCompleted?.Invoke(this, new WorkflowCompletedEventArgs());
            }
        }
    }

    public sealed class WorkflowInstance
    {
        private readonly WorkflowRuntime runtime;
        private readonly Activity root;
        private readonly ActivityExecutionContext context;
        private IEnumerator<HandleExternalEventActivity[]> steps;
        private HandleExternalEventActivity[] waiting = new HandleExternalEventActivity[0];

        internal WorkflowInstance(WorkflowRuntime runtime, Guid instanceId, Activity root) {
            this.runtime = runtime;
            this.InstanceId = instanceId;
            this.root = root;
            this.context = new ActivityExecutionContext(runtime);
        }

        public Guid InstanceId { get; private set; }

        public void Start() {
            this.steps = this.root.Run(this.context).GetEnumerator();
            this.Advance();
        }

        /// <summary>
        /// Hands the event to the activity that waits for it, then runs on; refuses an event that
        /// no activity waits for, and leaves the instance as it was.
        /// </summary>
        internal void Deliver(Type interfaceType, string eventName, EventArgs e) {
            HandleExternalEventActivity activity = this.waiting.FirstOrDefault(waiter => waiter.InterfaceType == interfaceType && waiter.EventName == eventName);
            if (activity == null) {
                throw new EventDeliveryFailedException("Workflow instance " + this.InstanceId + " is not waiting for " + eventName + ".");
            }
            this.context.Invoked = activity;
            activity.Invoke(e);
            this.Advance();
        }

        private void Advance() {
            bool waits = this.steps.MoveNext();
            this.waiting = waits ? this.steps.Current : new HandleExternalEventActivity[0];
            if (this.waiting.Length == 0) {
                this.runtime.End(this, waits);
            }
        }
    }

    /// <summary>
    /// Empty in this stub, unlike WF 3, where the completed arguments carry the instance and its
    /// output parameters.
    /// </summary>
    public class WorkflowCompletedEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Empty in this stub, unlike WF 3, where the terminated arguments carry the instance and the
    /// exception that ended it.
    /// </summary>
    public class WorkflowTerminatedEventArgs : EventArgs
    {
    }
}
