// A stand-in for WF 3's System.Workflow.ComponentModel, not the real assembly: the members that
// this project calls, so that it builds and runs where WF 3 is missing.
namespace System.Workflow.ComponentModel {
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Workflow.Activities;
    using System.Workflow.Runtime;

    public enum ActivityExecutionStatus {
        Closed
    }

    public sealed class DependencyProperty
    {
        private DependencyProperty(Type propertyType) {
            this.PropertyType = propertyType;
        }

        internal Type PropertyType { get; private set; }

        public static DependencyProperty Register(string name, Type propertyType, Type ownerType) {
            return new DependencyProperty(propertyType);
        }
    }

    public abstract class DependencyObject
    {
        private readonly Dictionary<DependencyProperty, object> values = new Dictionary<DependencyProperty, object>();

        /// <summary>
        /// The value set, or what the binding reads now, or the type's default.
        /// </summary>
        public object GetValue(DependencyProperty dependencyProperty) {
            object value;
            if (!this.values.TryGetValue(dependencyProperty, out value)) {
                return dependencyProperty.PropertyType.IsValueType ? Activator.CreateInstance(dependencyProperty.PropertyType) : null;
            }
            ActivityBind bind = value as ActivityBind;
            return bind == null ? value : bind.GetRuntimeValue((Activity)this);
        }

        public void SetValue(DependencyProperty dependencyProperty, object value) {
            this.values[dependencyProperty] = value;
        }

        public void SetBinding(DependencyProperty dependencyProperty, ActivityBind bind) {
            this.values[dependencyProperty] = bind;
        }
    }

    public sealed class ActivityBind
    {
        public string Name { get; set; }

        public string Path { get; set; }

        /// <summary>
        /// Reads the property Path of the activity called Name in the workflow that runs activity.
        /// </summary>
        public object GetRuntimeValue(Activity activity) {
            Activity source = ActivityBind.Find(activity.Root, this.Name);
            if (source == null) {
                throw new InvalidOperationException("No activity is called " + this.Name + ".");
            }
            return source.GetType().GetProperty(this.Path).GetValue(source, null);
        }

        private static Activity Find(Activity activity, string name) {
            if (activity.Name == name) {
                return activity;
            }
            CompositeActivity composite = activity as CompositeActivity;
            if (composite != null) {
                foreach (Activity child in composite.Activities) {
                    Activity found = ActivityBind.Find(child, name);
                    if (found != null) {
                        return found;
                    }
                }
            }
            return null;
        }
    }

    public abstract class ActivityCondition
    {
        public abstract bool Evaluate(Activity activity, IServiceProvider provider);
    }

    public sealed class ActivityExecutionContext : IServiceProvider
    {
        private readonly WorkflowRuntime runtime;

        internal ActivityExecutionContext(WorkflowRuntime runtime) {
            this.runtime = runtime;
        }

        /// <summary>
        /// The event activity whose event came last.
        /// </summary>
        internal HandleExternalEventActivity Invoked { get; set; }

        public object GetService(Type serviceType) {
            return this.runtime.GetService(serviceType);
        }
    }

    public class Activity : DependencyObject
    {
        public string Name { get; set; }

        public CompositeActivity Parent { get; internal set; }

        /// <summary>
        /// The workflow that this activity belongs to.
        /// </summary>
        internal Activity Root {
            get {
                return this.Parent == null ? this : this.Parent.Root;
            }
        }

        protected internal virtual ActivityExecutionStatus Execute(ActivityExecutionContext executionContext) {
            return ActivityExecutionStatus.Closed;
        }

        /// <summary>
        /// Runs this activity. Each item is the set of event activities that it waits for next; an
        /// empty set waits for nothing and ends the workflow as terminated.
        /// </summary>
        internal virtual IEnumerable<HandleExternalEventActivity[]> Run(ActivityExecutionContext context) {
            this.Execute(context);
            yield break;
        }
    }

    public class CompositeActivity : Activity
    {
        public CompositeActivity() {
            this.Activities = new ActivityCollection(this);
            this.CanModifyActivities = true;
        }

        public ActivityCollection Activities { get; private set; }

        protected internal bool CanModifyActivities { get; set; }

        internal override IEnumerable<HandleExternalEventActivity[]> Run(ActivityExecutionContext context) {
            return CompositeActivity.RunInOrder(this.Activities, context);
        }

        internal static IEnumerable<HandleExternalEventActivity[]> RunInOrder(IEnumerable<Activity> activities, ActivityExecutionContext context) {
            foreach (Activity activity in activities) {
                foreach (HandleExternalEventActivity[] waiting in activity.Run(context)) {
                    yield return waiting;
                }
            }
        }
    }

    public sealed class ActivityCollection : Collection<Activity>
    {
        private readonly CompositeActivity owner;

        internal ActivityCollection(CompositeActivity owner) {
            this.owner = owner;
        }

        protected override void InsertItem(int index, Activity item) {
            if (!this.owner.CanModifyActivities) {
                throw new InvalidOperationException("The activities of " + this.owner.Name + " can't be changed while CanModifyActivities is false.");
            }
            item.Parent = this.owner;
            base.InsertItem(index, item);
        }
    }

    public sealed class TerminateActivity : Activity
    {
        internal override IEnumerable<HandleExternalEventActivity[]> Run(ActivityExecutionContext context) {
            yield return new HandleExternalEventActivity[0];
        }
    }
}

namespace System.Workflow.ComponentModel.Serialization {
    using System;

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class WorkflowMarkupSourceAttribute : Attribute
    {
        public WorkflowMarkupSourceAttribute(string fileName, string md5Digest) {
        }
    }
}

namespace System.Workflow.ComponentModel.Compiler {
    /// <summary>
    /// Keeps this namespace, which generated workflows import, in the stand-in; nothing of it is called.
    /// </summary>
    internal static class NamespaceMarker {
    }
}

namespace System.Workflow.ComponentModel.Design {
    /// <summary>
    /// Keeps this namespace, which generated workflows import, in the stand-in; nothing of it is called.
    /// </summary>
    internal static class NamespaceMarker {
    }
}
