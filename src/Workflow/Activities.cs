namespace MIBERA.Workflow.Activities {
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Workflow.Activities;
    using System.Workflow.ComponentModel;
    using MIBERA.Workflow.DocumentBase;

    /// <summary>
    /// The sequential workflow that generated workflows derive from.
    /// </summary>
    public class SquentialWF : SequentialWorkflowActivity
    {
        public Category Category { get; set; }
    }

    public enum ParameterType {
        String
    }

    /// <summary>
    /// A form field that the workflow imports, and the value it takes when the form sent none.
    /// </summary>
    public class Parameter
    {
        public string Name { get; set; }

        public ParameterType Type { get; set; }

        public string Value { get; set; }
    }

    /// <summary>
    /// Imports the form's values: each workflow property named by a Parameter that the host left
    /// unset takes that Parameter's Value.
    /// </summary>
    public class ImportPageActivity : Activity
    {
        public string ActionButton { get; set; }

        public string FilePath { get; set; }

        public List<Parameter> DynamicProperties { get; set; }

        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext) {
            Activity workflow = this;
            while (workflow.Parent != null) {
                workflow = workflow.Parent;
            }
            foreach (Parameter parameter in this.DynamicProperties) {
                PropertyInfo property = workflow.GetType().GetProperty(parameter.Name);
                if (property.GetValue(workflow, null) == null) {
                    property.SetValue(workflow, parameter.Value, null);
                }
            }
            return ActivityExecutionStatus.Closed;
        }
    }

    /// <summary>
    /// Hands the workflow's document to its next actor through the host's IDocumentService.
    /// </summary>
    public abstract class DocumentRoutingActivity : Activity
    {
        protected abstract string GetActor();

        /// <summary>
        /// Reads a property of the running workflow by its registered name.
        /// </summary>
        protected object GetWorkflowProperty(string name) {
            Activity workflow = this;
            while (workflow.Parent != null) {
                workflow = workflow.Parent;
            }
            return workflow.GetType().GetProperty(name).GetValue(workflow, null);
        }

        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext) {
            IDocumentService documentService = (IDocumentService)executionContext.GetService(typeof(IDocumentService));
            documentService.HandOver((Guid)this.GetWorkflowProperty("WFInstanceID"), this.GetActor());
            return ActivityExecutionStatus.Closed;
        }
    }

    public class EmployeeActivity : DocumentRoutingActivity
    {
        public string EmployeeName { get; set; }

        public string UserName { get; set; }

        public string UserEmail { get; set; }

        public bool AllowEditOnForm { get; set; }

        protected override string GetActor() {
            return this.UserName;
        }
    }

    public class PositionActivity : DocumentRoutingActivity
    {
        public string Position { get; set; }

        public bool AllowEditOnForm { get; set; }

        protected override string GetActor() {
            return this.Position;
        }
    }

    /// <summary>
    /// Hands the document back to the workflow's Initiator.
    /// </summary>
    public class InitiatorActivity : DocumentRoutingActivity
    {
        protected override string GetActor() {
            return (string)this.GetWorkflowProperty("Initiator");
        }
    }

    /// <summary>
    /// Hands the document to EmployeeUserName, as its binding reads it at that moment.
    /// </summary>
    public class AutoAssignActivity : DocumentRoutingActivity
    {
        public static DependencyProperty EmployeeUserNameProperty = DependencyProperty.Register("EmployeeUserName", typeof(string), typeof(AutoAssignActivity));

        public string EmployeeUserName {
            get {
                return (string)base.GetValue(AutoAssignActivity.EmployeeUserNameProperty);
            }
        }

        public string ManagerUserName { get; set; }

        protected override string GetActor() {
            return this.EmployeeUserName;
        }
    }

    /// <summary>
    /// Waits for the assignment; its document, employee's name, comments and attachments land here.
    /// </summary>
    public class AssignDocumentActivity : HandleExternalEventActivity
    {
        public IDocument Document { get; set; }

        public string EmployeeName { get; set; }

        public string sComments { get; set; }

        public string sAttachments { get; set; }

        protected override void OnInvoked(EventArgs e) {
            AssignDocumentEventArgs assignment = (AssignDocumentEventArgs)e;
            this.Document = assignment.Document;
            this.EmployeeName = assignment.EmployeeName;
            this.sComments = assignment.Comments;
            this.sAttachments = assignment.Attachments;
        }
    }

    /// <summary>
    /// Waits for a user's action on the document; the event's document lands on Document.
    /// </summary>
    public abstract class DocumentActionActivity : HandleExternalEventActivity
    {
        public string ActionTitle { get; set; }

        public IDocument Document { get; set; }

        protected override void OnInvoked(EventArgs e) {
            this.Document = ((DocumentEventArgs)e).Document;
        }
    }

    public class ApproveDocumentActivity : DocumentActionActivity
    {
    }

    public class RejectDocumentActivity : DocumentActionActivity
    {
    }
}
