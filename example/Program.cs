/*
 * Wires one runtime, its external data exchange service and one DocumentService together, starts a
 * single MyWorkflow instance and then drives it from the console. Each action goes through
 * DocumentService, whose events the exchange service forwards to the instance, and the holder
 * printed afterwards is whatever HandOver last recorded. The completion and termination handlers
 * set the shared ending, which stops the read loop.
 */
namespace MIBERA.Example {
    using System;
    using System.Collections.Generic;
    using System.Workflow.Activities;
    using System.Workflow.Runtime;
    using MIBERA.Workflow.DocumentBase;

    /// <summary>
    /// Does the host's part for MyWorkflow: starts it with the name=value pairs of the command
    /// line, then raises one action a line from standard input: "assign employee [comments]",
    /// "approve" or "reject".
    /// </summary>
    internal static class Program
    {
        private static void Main(string[] args) {
            WorkflowRuntime runtime = new WorkflowRuntime();
            ExternalDataExchangeService exchangeService = new ExternalDataExchangeService();
            DocumentService documentService = new DocumentService();
            runtime.AddService(exchangeService);
            exchangeService.AddService(documentService);
            string ending = null;
            runtime.WorkflowCompleted += delegate { ending = "completed"; };
            runtime.WorkflowTerminated += delegate { ending = "terminated"; };

            Guid instanceId = Guid.NewGuid();
            Dictionary<string, object> values = new Dictionary<string, object>();
            // Same Guid as the instance id, because routing activities pass WFInstanceID to
            // HandOver while GetHolder looks up instanceId; with different values GetHolder would
            // stay null.
            values["WFInstanceID"] = instanceId;
            foreach (string arg in args) {
                // At most two parts, so "Initiator=a=b" gives key Initiator and value "a=b"; an
                // argument without '=' throws IndexOutOfRangeException on the next line.
                string[] pair = arg.Split(new char[] { '=' }, 2);
                values[pair[0]] = pair[1];
            }
            runtime.CreateWorkflow(typeof(MyWorkflow), values, instanceId).Start();
            Console.WriteLine("with " + documentService.GetHolder(instanceId));

            string line;
            // ending is tested first so that no further input is read once the workflow has ended.
            while (ending == null && (line = Console.ReadLine()) != null) {
                // At most three parts keeps the comments whole: "assign ann needs review" gives
                // "ann" and "needs review"; an empty line reaches the default case.
                string[] words = line.Split(new char[] { ' ' }, 3);
                try {
                    switch (words[0]) {
                        case "assign" when words.Length > 1:
                            documentService.Assign(instanceId, null, words[1], words.Length > 2 ? words[2] : null, null);
                            break;
                        case "approve":
                            documentService.Approve(instanceId, null);
                            break;
                        case "reject":
                            documentService.Reject(instanceId, null);
                            break;
                        default:
                            Console.WriteLine("expected: assign <employee> [comments], approve or reject");
                            // Skips the holder line, since no action was raised.
                            continue;
                    }
                    Console.WriteLine("with " + documentService.GetHolder(instanceId));
                } catch (EventDeliveryFailedException e) {
                    Console.WriteLine(e.Message);
                }
            }
            if (ending != null) {
                Console.WriteLine(ending);
            }
        }
    }
}
