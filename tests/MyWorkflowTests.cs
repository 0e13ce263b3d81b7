/*
 * Drives MyWorkflow end to end and checks where the document travels. Each test starts one
 * workflow instance with initial values, then calls Assign, Approve or Reject on the
 * DocumentService. After each step it asserts who holds the document and, through the runtime's
 * events, whether the instance completed or terminated. The runtime, the service and the instance
 * id are shared by the helpers, and each test calls Start before any service call.
 */
namespace MIBERA.Tests {
    using System;
    using System.Collections.Generic;
    using System.Workflow.Activities;
    using System.Workflow.Runtime;
    using MIBERA.Workflow.DocumentBase;
    using Xunit;

    /// <summary>
    /// Runs MyWorkflow as the host joins it: a WorkflowRuntime whose ExternalDataExchangeService
    /// holds the library's DocumentService.
    /// </summary>
    public class MyWorkflowTests
    {
        private readonly WorkflowRuntime runtime = new WorkflowRuntime();
        private readonly DocumentService documentService = new DocumentService();
        private readonly Guid instanceId = Guid.NewGuid();
        /// <summary>
        /// Stays null while the instance runs and is set by the completed or terminated event
        /// handler; AssertApprovals relies on null meaning the workflow is still going.
        /// </summary>
        private string ending;

        public MyWorkflowTests() {
            // The exchange service joins the runtime first, then receives the DocumentService
            // through which the test raises the workflow's events.
            ExternalDataExchangeService exchangeService = new ExternalDataExchangeService();
            this.runtime.AddService(exchangeService);
            exchangeService.AddService(this.documentService);
            this.runtime.WorkflowCompleted += delegate { this.ending = "completed"; };
            this.runtime.WorkflowTerminated += delegate { this.ending = "terminated"; };
        }

        private string Holder {
            get {
                return this.documentService.GetHolder(this.instanceId);
            }
        }

        /// <summary>
        /// Arguments come in name/value pairs, so Start("ctrlOrderNumberTBValue", "PO-1") adds one
        /// entry; an odd count would index past the array's end. Pairs are written after
        /// WFInstanceID and Initiator, so a pair with either name replaces it.
        /// </summary>
        private void Start(params string[] namesAndValues) {
            Dictionary<string, object> values = new Dictionary<string, object>();
            values["WFInstanceID"] = this.instanceId;
            values["Initiator"] = "STOREKEEPER";
            for (int i = 0; i < namesAndValues.Length; i += 2) {
                values[namesAndValues[i]] = namesAndValues[i + 1];
            }
            this.runtime.CreateWorkflow(typeof(MyWorkflow), values, this.instanceId).Start();
        }

        /// <summary>
        /// For each expected holder, the workflow must still be running, then one Approve is sent
        /// and the new holder is compared; an expected "" means no holder remains.
        /// </summary>
        private void AssertApprovals(params string[] holders) {
            foreach (string holder in holders) {
                Assert.Null(this.ending);
                this.documentService.Approve(this.instanceId, null);
                Assert.Equal(holder, this.Holder);
            }
        }

        [Fact]
        public void StartHandsTheDocumentToTheFixedEmployeeAndWaitsForTheAssignment() {
            this.Start("ctrlOrderNumberTBValue", "PO-1");
            Assert.Equal("RSALEH", this.Holder);
            // Before Assign the instance is not waiting for an approval, so the event cannot be
            // delivered and the holder does not change.
            Assert.Throws<EventDeliveryFailedException>(() => this.documentService.Approve(this.instanceId, null));
            Assert.Equal("RSALEH", this.Holder);

            this.documentService.Assign(this.instanceId, null, "CLERK", null, null);
            this.AssertApprovals("");
        }

        [Fact]
        public void EveryApprovalWhenNotDeliveredHandsTheDocumentOnUntilItCompletes() {
            this.Start("ctrlDDLCreatorValue", "BUYER", "wfDropDownList12535Value", "Pending");
            this.documentService.Assign(this.instanceId, null, "CLERK", "please check", null);
            // With "Pending", the document passes the accountant twice; the "Delivered" test drops
            // the second visit.
            this.AssertApprovals("BUYER", "CLERK", "NTARAWNEH", "262-accountant1", "LMANSOUR", "262-accountant1", "KHADDAD", "STOREKEEPER");
            Assert.Equal("completed", this.ending);
        }

        [Fact]
        public void WhenDeliveredTheSecondAccountantRoundIsSkipped() {
            this.Start("ctrlDDLCreatorValue", "BUYER", "wfDropDownList12535Value", "Delivered");
            this.documentService.Assign(this.instanceId, null, "CLERK", null, null);
            this.AssertApprovals("BUYER", "CLERK", "NTARAWNEH", "262-accountant1", "KHADDAD", "STOREKEEPER");
            Assert.Equal("completed", this.ending);
        }

        [Fact]
        public void RejectSendsTheDocumentBackAndTerminates() {
            this.Start("ctrlDDLCreatorValue", "BUYER");
            this.documentService.Assign(this.instanceId, null, "CLERK", null, null);
            this.documentService.Reject(this.instanceId, null);
            // Rejecting right after Assign returns the document to the initiator before the
            // instance terminates.
            Assert.Equal("STOREKEEPER", this.Holder);
            Assert.Equal("terminated", this.ending);
        }

        [Fact]
        public void RejectByTheAssignedEmployeeTerminatesWithTheDocumentStillWithThem() {
            this.Start("ctrlDDLCreatorValue", "BUYER");
            this.documentService.Assign(this.instanceId, null, "CLERK", null, null);
            this.AssertApprovals("BUYER", "CLERK");
            this.documentService.Reject(this.instanceId, null);
            // A reject from the assigned employee leaves the document with them.
            Assert.Equal("CLERK", this.Holder);
            Assert.Equal("terminated", this.ending);
        }
    }
}
