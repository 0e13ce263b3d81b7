namespace MIBERA.Workflow.DocumentBase {
    using System;
    using System.Collections.Generic;
    using System.Workflow.Activities;

    /// <summary>
    /// The category that a workflow is filed under; generated workflows take the default.
    /// </summary>
    public enum Category {
    }

    /// <summary>
    /// The document that a workflow routes. The host hands it in.
    /// </summary>
    public interface IDocument {
    }

    [Serializable]
    public class DocumentEventArgs : ExternalDataEventArgs
    {
        public DocumentEventArgs(Guid instanceId, IDocument document) : base(instanceId) {
            this.Document = document;
        }

        public IDocument Document { get; private set; }
    }

    [Serializable]
    public class AssignDocumentEventArgs : DocumentEventArgs
    {
        public AssignDocumentEventArgs(Guid instanceId, IDocument document, string employeeName, string comments, string attachments) : base(instanceId, document) {
            this.EmployeeName = employeeName;
            this.Comments = comments;
            this.Attachments = attachments;
        }

        public string EmployeeName { get; private set; }

        public string Comments { get; private set; }

        public string Attachments { get; private set; }
    }

    /// <summary>
    /// What passes between a document workflow and its host: the users' actions on the form as
    /// events, and the hand-over of the document to its next actor.
    /// </summary>
    [ExternalDataExchange]
    public interface IDocumentService {
        event EventHandler<AssignDocumentEventArgs> RaiseAssignDocumentWorkflowEvent;

        event EventHandler<DocumentEventArgs> RaiseApproveDocumentWorkflowEvent;

        event EventHandler<DocumentEventArgs> RaiseRejectDocumentWorkflowEvent;

        void HandOver(Guid instanceId, string actor);
    }

    /// <summary>
    /// The document service that the host registers: it raises the users' actions for a workflow
    /// instance, and keeps whom each instance's document is with now.
    /// </summary>
    public class DocumentService : IDocumentService
    {
        private readonly Dictionary<Guid, string> holders = new Dictionary<Guid, string>();

        public event EventHandler<AssignDocumentEventArgs> RaiseAssignDocumentWorkflowEvent;

        public event EventHandler<DocumentEventArgs> RaiseApproveDocumentWorkflowEvent;

        public event EventHandler<DocumentEventArgs> RaiseRejectDocumentWorkflowEvent;

        public void Assign(Guid instanceId, IDocument document, string employeeName, string comments, string attachments) {
            this.RaiseAssignDocumentWorkflowEvent?.Invoke(null, new AssignDocumentEventArgs(instanceId, document, employeeName, comments, attachments));
        }

        public void Approve(Guid instanceId, IDocument document) {
            this.RaiseApproveDocumentWorkflowEvent?.Invoke(null, new DocumentEventArgs(instanceId, document));
        }

        public void Reject(Guid instanceId, IDocument document) {
            this.RaiseRejectDocumentWorkflowEvent?.Invoke(null, new DocumentEventArgs(instanceId, document));
        }

        public void HandOver(Guid instanceId, string actor) {
            this.holders[instanceId] = actor;
        }

        /// <summary>
        /// Whom the instance's document is with now; null before it was handed to anyone.
        /// </summary>
        public string GetHolder(Guid instanceId) {
            string holder;
            this.holders.TryGetValue(instanceId, out holder);
            return holder;
        }
    }
}
