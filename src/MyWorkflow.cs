/*
 * Builds, in code, a sequential approval workflow that starts from a web form submitted through
 * btnSubmit. The root first runs a page import that fills seven string properties, then an
 * employee step, then an assign-document event. After that come nested ListenActivity stages, and
 * each stage waits for an approve or reject event raised through IDocumentService. An approval
 * moves on to the next stage, often after naming a position, an auto-assigned user or an employee;
 * every rejection path ends the instance with a TerminateActivity. The constructor builds the
 * whole tree once and then locks it.
 */
namespace MIBERA {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Collections.Generic;
    using System.Workflow.ComponentModel.Compiler;
    using System.Workflow.ComponentModel.Serialization;
    using System.Workflow.ComponentModel;
    using System.Workflow.ComponentModel.Design;
    using System.Workflow.Runtime;
    using System.Workflow.Activities;
    using System.Workflow.Activities.Rules;
    using MIBERA.Workflow.DocumentBase;
    using MIBERA.Workflow.Activities;

    [WorkflowMarkupSource("C:\\inetpub\\wwwroot\\Workflow\\Runtime\\CurrentWorkflows\\CInetpubwwwrootWorkflowWebUserFormsinventoryStockReceipt.aspx.btnSubmit.xoml", "E89D885C1E824B108DCAC18937141645")]
    public class MyWorkflow : SquentialWF
    {
        /// <summary>
        /// The field numbers say nothing about structure. The parent of each activity is set only
        /// by the Activities.Add calls in InitializeComponent, so read those to find where an
        /// activity runs.
        /// </summary>
        private TerminateActivity terminateActivity7;
        private InitiatorActivity initiatorActivity5;
        private RejectDocumentActivity rejectDocumentActivity7;
        private ApproveDocumentActivity approveDocumentActivity7;
        private EventDrivenActivity eventDrivenActivity14;
        private EventDrivenActivity eventDrivenActivity13;
        private TerminateActivity terminateActivity8;
        private RejectDocumentActivity rejectDocumentActivity8;
        private ListenActivity listenActivity7;
        private PositionActivity positionActivity3;
        private ApproveDocumentActivity approveDocumentActivity8;
        private EventDrivenActivity eventDrivenActivity18;
        private EventDrivenActivity eventDrivenActivity17;
        private TerminateActivity terminateActivity6;
        private InitiatorActivity initiatorActivity8;
        private RejectDocumentActivity rejectDocumentActivity6;
        private ApproveDocumentActivity approveDocumentActivity6;
        private ListenActivity listenActivity9;
        private EmployeeActivity employeeActivity2;
        private EventDrivenActivity eventDrivenActivity12;
        private EventDrivenActivity eventDrivenActivity11;
        /// <summary>
        /// This branch has no condition, so it runs as the else case whenever the delivered rule on
        /// ifElseBranchActivity1 evaluates false. ifElseBranchActivity1 has no children, so a true
        /// result runs nothing.
        /// </summary>
        private IfElseBranchActivity ifElseBranchActivity2;
        private IfElseBranchActivity ifElseBranchActivity1;
        private TerminateActivity terminateActivity4;
        private InitiatorActivity initiatorActivity6;
        private RejectDocumentActivity rejectDocumentActivity4;
        private InitiatorActivity initiatorActivity3;
        private ListenActivity listenActivity6;
        private EmployeeActivity employeeActivity4;
        /// <summary>
        /// Runs in the fourth approval stage, right after approveDocumentActivity4. If the
        /// delivered rule is true, execution goes straight to employeeActivity4 and
        /// listenActivity6. If it is false, execution first runs employeeActivity2 and then
        /// listenActivity9, whose approve branch names a position and waits again in
        /// listenActivity7; only after that does it reach employeeActivity4. A reject in
        /// listenActivity9 or listenActivity7 terminates the instance before that point.
        /// </summary>
        private IfElseActivity ifElseActivity1;
        private ApproveDocumentActivity approveDocumentActivity4;
        private EventDrivenActivity eventDrivenActivity8;
        private EventDrivenActivity eventDrivenActivity7;
        private TerminateActivity terminateActivity3;
        private InitiatorActivity initiatorActivity7;
        private RejectDocumentActivity rejectDocumentActivity3;
        private ListenActivity listenActivity4;
        private PositionActivity positionActivity2;
        private ApproveDocumentActivity approveDocumentActivity3;
        private TerminateActivity terminateActivity5;
        private RejectDocumentActivity rejectDocumentActivity5;
        private ApproveDocumentActivity approveDocumentActivity5;
        private EventDrivenActivity eventDrivenActivity6;
        private EventDrivenActivity eventDrivenActivity5;
        private EventDrivenActivity eventDrivenActivity10;
        private EventDrivenActivity eventDrivenActivity9;
        private TerminateActivity terminateActivity2;
        private InitiatorActivity initiatorActivity4;
        private RejectDocumentActivity rejectDocumentActivity2;
        private ListenActivity listenActivity3;
        private EmployeeActivity employeeActivity5;
        private EmployeeActivity employeeActivity3;
        private ListenActivity listenActivity5;
        /// <summary>
        /// Its EmployeeUserName is bound to assignDocumentActivity1.EmployeeName, which
        /// InitializeComponent leaves null. The user chosen therefore depends on what that
        /// root-level activity holds when the second stage is approved.
        /// </summary>
        private AutoAssignActivity autoAssignActivity3;
        private ApproveDocumentActivity approveDocumentActivity2;
        private EventDrivenActivity eventDrivenActivity4;
        private EventDrivenActivity eventDrivenActivity3;
        private TerminateActivity terminateActivity1;
        private InitiatorActivity initiatorActivity2;
        private RejectDocumentActivity rejectDocumentActivity1;
        private ListenActivity listenActivity2;
        /// <summary>
        /// Bound to the root's ctrlDDLCreatorValue, so the first approval auto-assigns using the
        /// creator value imported from the form.
        /// </summary>
        private AutoAssignActivity autoAssignActivity1;
        private PositionActivity positionActivity1;
        private InitiatorActivity initiatorActivity1;
        private ApproveDocumentActivity approveDocumentActivity1;
        private EventDrivenActivity eventDrivenActivity2;
        private EventDrivenActivity eventDrivenActivity1;
        private ListenActivity listenActivity1;
        private AssignDocumentActivity assignDocumentActivity1;
        private EmployeeActivity employeeActivity1;
        /// <summary>
        /// Runs first, with btnSubmit as its action button. Each of its parameters defaults to an
        /// empty string and names one of the seven form properties declared below.
        /// </summary>
        private ImportPageActivity importPageActivity1;

        /// <summary>
        /// Each wrapper keeps its value per workflow instance through GetValue and SetValue on its
        /// static DependencyProperty.
        /// </summary>
        public static DependencyProperty WFInstanceIDProperty = DependencyProperty.Register("WFInstanceID", typeof(System.Guid), typeof(MIBERA.MyWorkflow));
        public System.Guid WFInstanceID {
            get {
                return ((System.Guid)(base.GetValue(MIBERA.MyWorkflow.WFInstanceIDProperty)));
            }
            set {
                base.SetValue(MIBERA.MyWorkflow.WFInstanceIDProperty, value);
            }
        }
        public static DependencyProperty InitiatorProperty = DependencyProperty.Register("Initiator", typeof(string), typeof(MIBERA.MyWorkflow));
        public string Initiator {
            get {
                return ((string)(base.GetValue(MIBERA.MyWorkflow.InitiatorProperty)));
            }
            set {
                base.SetValue(MIBERA.MyWorkflow.InitiatorProperty, value);
            }
        }
        /// <summary>
        /// Separate from the Document properties of the approve, reject and assign activities,
        /// which InitializeComponent sets to null rather than binding to this one.
        /// </summary>
        public static DependencyProperty DocumentProperty = DependencyProperty.Register("Document", typeof(MIBERA.Workflow.DocumentBase.IDocument), typeof(MIBERA.MyWorkflow));
        public MIBERA.Workflow.DocumentBase.IDocument Document {
            get {
                return ((MIBERA.Workflow.DocumentBase.IDocument)(base.GetValue(MIBERA.MyWorkflow.DocumentProperty)));
            }
            set {
                base.SetValue(MIBERA.MyWorkflow.DocumentProperty, value);
            }
        }
        /// <summary>
        /// These seven string properties share their names with the parameters that
        /// importPageActivity1 lists. ctrlDDLCreatorValue is also the path read by
        /// autoAssignActivity1's binding, so renaming one of these requires matching renames in the
        /// other places.
        /// </summary>
        public static DependencyProperty ctrlOrderNumberTBValueProperty = DependencyProperty.Register("ctrlOrderNumberTBValue", typeof(string), typeof(MIBERA.MyWorkflow));
        public string ctrlOrderNumberTBValue {
            get {
                return ((string)(base.GetValue(MIBERA.MyWorkflow.ctrlOrderNumberTBValueProperty)));
            }
            set {
                base.SetValue(MIBERA.MyWorkflow.ctrlOrderNumberTBValueProperty, value);
            }
        }
        public static DependencyProperty ctrlOrderNumberTBTextProperty = DependencyProperty.Register("ctrlOrderNumberTBText", typeof(string), typeof(MIBERA.MyWorkflow));
        public string ctrlOrderNumberTBText {
            get {
                return ((string)(base.GetValue(MIBERA.MyWorkflow.ctrlOrderNumberTBTextProperty)));
            }
            set {
                base.SetValue(MIBERA.MyWorkflow.ctrlOrderNumberTBTextProperty, value);
            }
        }
        public static DependencyProperty wfDropDownList12535ValueProperty = DependencyProperty.Register("wfDropDownList12535Value", typeof(string), typeof(MIBERA.MyWorkflow));
        public string wfDropDownList12535Value {
            get {
                return ((string)(base.GetValue(MIBERA.MyWorkflow.wfDropDownList12535ValueProperty)));
            }
            set {
                base.SetValue(MIBERA.MyWorkflow.wfDropDownList12535ValueProperty, value);
            }
        }
        public static DependencyProperty wfDropDownList12535TextProperty = DependencyProperty.Register("wfDropDownList12535Text", typeof(string), typeof(MIBERA.MyWorkflow));
        public string wfDropDownList12535Text {
            get {
                return ((string)(base.GetValue(MIBERA.MyWorkflow.wfDropDownList12535TextProperty)));
            }
            set {
                base.SetValue(MIBERA.MyWorkflow.wfDropDownList12535TextProperty, value);
            }
        }
        public static DependencyProperty ctrlDDLCreatorValueProperty = DependencyProperty.Register("ctrlDDLCreatorValue", typeof(string), typeof(MIBERA.MyWorkflow));
        public string ctrlDDLCreatorValue {
            get {
                return ((string)(base.GetValue(MIBERA.MyWorkflow.ctrlDDLCreatorValueProperty)));
            }
            set {
                base.SetValue(MIBERA.MyWorkflow.ctrlDDLCreatorValueProperty, value);
            }
        }
        public static DependencyProperty ctrlDDLCreatorTextProperty = DependencyProperty.Register("ctrlDDLCreatorText", typeof(string), typeof(MIBERA.MyWorkflow));
        public string ctrlDDLCreatorText {
            get {
                return ((string)(base.GetValue(MIBERA.MyWorkflow.ctrlDDLCreatorTextProperty)));
            }
            set {
                base.SetValue(MIBERA.MyWorkflow.ctrlDDLCreatorTextProperty, value);
            }
        }
        public static DependencyProperty chkDeleteProperty = DependencyProperty.Register("chkDelete", typeof(string), typeof(MIBERA.MyWorkflow));
        public string chkDelete {
            get {
                return ((string)(base.GetValue(MIBERA.MyWorkflow.chkDeleteProperty)));
            }
            set {
                base.SetValue(MIBERA.MyWorkflow.chkDeleteProperty, value);
            }
        }
        /// <summary>
        /// Each instance builds its own activity tree here; only the static DependencyProperty
        /// registrations are shared between instances.
        /// </summary>
        public MyWorkflow() {
            this.InitializeComponent();
        }

        /// <summary>
        /// Creates all activities, sets their properties, then attaches children bottom-up, adding
        /// the root's four children last. CanModifyActivities stays true meanwhile because WF
        /// rejects Activities changes otherwise; clearing it locks the tree. In every
        /// ListenActivity the first EventDrivenActivity starts with an approve event and the second
        /// with a reject; the first event to arrive runs its branch and cancels the other. On the
        /// main path, approvals pass through listenActivity1, 2, 5, 3, 4 and 6. All eight reject
        /// branches end in a TerminateActivity, two of them (in listenActivity5 and
        /// listenActivity9) without an initiator step.
        /// </summary>
        private void InitializeComponent() {
            this.CanModifyActivities = true;
            RuleConditionReference deliveredCondition = new RuleConditionReference();
            ActivityBind assignedEmployeeBind = new ActivityBind();
            ActivityBind creatorBind = new ActivityBind();
            Parameter chkDeleteParameter = new Parameter();
            Parameter creatorTextParameter = new Parameter();
            Parameter creatorValueParameter = new Parameter();
            Parameter dropDownTextParameter = new Parameter();
            Parameter dropDownValueParameter = new Parameter();
            Parameter orderNumberTextParameter = new Parameter();
            Parameter orderNumberValueParameter = new Parameter();
            List<Parameter> dynamicProperties = new List<Parameter>();
            this.terminateActivity7 = new TerminateActivity();
            this.initiatorActivity5 = new InitiatorActivity();
            this.rejectDocumentActivity7 = new RejectDocumentActivity();
            this.approveDocumentActivity7 = new ApproveDocumentActivity();
            this.eventDrivenActivity14 = new EventDrivenActivity();
            this.eventDrivenActivity13 = new EventDrivenActivity();
            this.terminateActivity8 = new TerminateActivity();
            this.rejectDocumentActivity8 = new RejectDocumentActivity();
            this.listenActivity7 = new ListenActivity();
            this.positionActivity3 = new PositionActivity();
            this.approveDocumentActivity8 = new ApproveDocumentActivity();
            this.eventDrivenActivity18 = new EventDrivenActivity();
            this.eventDrivenActivity17 = new EventDrivenActivity();
            this.terminateActivity6 = new TerminateActivity();
            this.initiatorActivity8 = new InitiatorActivity();
            this.rejectDocumentActivity6 = new RejectDocumentActivity();
            this.approveDocumentActivity6 = new ApproveDocumentActivity();
            this.listenActivity9 = new ListenActivity();
            this.employeeActivity2 = new EmployeeActivity();
            this.eventDrivenActivity12 = new EventDrivenActivity();
            this.eventDrivenActivity11 = new EventDrivenActivity();
            this.ifElseBranchActivity2 = new IfElseBranchActivity();
            this.ifElseBranchActivity1 = new IfElseBranchActivity();
            this.terminateActivity4 = new TerminateActivity();
            this.initiatorActivity6 = new InitiatorActivity();
            this.rejectDocumentActivity4 = new RejectDocumentActivity();
            this.initiatorActivity3 = new InitiatorActivity();
            this.listenActivity6 = new ListenActivity();
            this.employeeActivity4 = new EmployeeActivity();
            this.ifElseActivity1 = new IfElseActivity();
            this.approveDocumentActivity4 = new ApproveDocumentActivity();
            this.eventDrivenActivity8 = new EventDrivenActivity();
            this.eventDrivenActivity7 = new EventDrivenActivity();
            this.terminateActivity3 = new TerminateActivity();
            this.initiatorActivity7 = new InitiatorActivity();
            this.rejectDocumentActivity3 = new RejectDocumentActivity();
            this.listenActivity4 = new ListenActivity();
            this.positionActivity2 = new PositionActivity();
            this.approveDocumentActivity3 = new ApproveDocumentActivity();
            this.terminateActivity5 = new TerminateActivity();
            this.rejectDocumentActivity5 = new RejectDocumentActivity();
            this.approveDocumentActivity5 = new ApproveDocumentActivity();
            this.eventDrivenActivity6 = new EventDrivenActivity();
            this.eventDrivenActivity5 = new EventDrivenActivity();
            this.eventDrivenActivity10 = new EventDrivenActivity();
            this.eventDrivenActivity9 = new EventDrivenActivity();
            this.terminateActivity2 = new TerminateActivity();
            this.initiatorActivity4 = new InitiatorActivity();
            this.rejectDocumentActivity2 = new RejectDocumentActivity();
            this.listenActivity3 = new ListenActivity();
            this.employeeActivity5 = new EmployeeActivity();
            this.employeeActivity3 = new EmployeeActivity();
            this.listenActivity5 = new ListenActivity();
            this.autoAssignActivity3 = new AutoAssignActivity();
            this.approveDocumentActivity2 = new ApproveDocumentActivity();
            this.eventDrivenActivity4 = new EventDrivenActivity();
            this.eventDrivenActivity3 = new EventDrivenActivity();
            this.terminateActivity1 = new TerminateActivity();
            this.initiatorActivity2 = new InitiatorActivity();
            this.rejectDocumentActivity1 = new RejectDocumentActivity();
            this.listenActivity2 = new ListenActivity();
            this.autoAssignActivity1 = new AutoAssignActivity();
            this.positionActivity1 = new PositionActivity();
            this.initiatorActivity1 = new InitiatorActivity();
            this.approveDocumentActivity1 = new ApproveDocumentActivity();
            this.eventDrivenActivity2 = new EventDrivenActivity();
            this.eventDrivenActivity1 = new EventDrivenActivity();
            this.listenActivity1 = new ListenActivity();
            this.assignDocumentActivity1 = new AssignDocumentActivity();
            this.employeeActivity1 = new EmployeeActivity();
            this.importPageActivity1 = new ImportPageActivity();
            // 
            // terminateActivity7
            // 
            this.terminateActivity7.Name = "terminateActivity7";
            // 
            // initiatorActivity5
            // 
            this.initiatorActivity5.Name = "initiatorActivity5";
            // 
            // rejectDocumentActivity7
            // 
            this.rejectDocumentActivity7.ActionTitle = "Reject";
            this.rejectDocumentActivity7.Document = null;
            this.rejectDocumentActivity7.EventName = "RaiseRejectDocumentWorkflowEvent";
            this.rejectDocumentActivity7.InterfaceType = typeof(IDocumentService);
            this.rejectDocumentActivity7.Name = "rejectDocumentActivity7";
            // 
            // approveDocumentActivity7
            // 
            this.approveDocumentActivity7.ActionTitle = "Approve";
            this.approveDocumentActivity7.Document = null;
            this.approveDocumentActivity7.EventName = "RaiseApproveDocumentWorkflowEvent";
            this.approveDocumentActivity7.InterfaceType = typeof(IDocumentService);
            this.approveDocumentActivity7.Name = "approveDocumentActivity7";
            // 
            // eventDrivenActivity14
            // 
            this.eventDrivenActivity14.Activities.Add(this.rejectDocumentActivity7);
            this.eventDrivenActivity14.Activities.Add(this.initiatorActivity5);
            this.eventDrivenActivity14.Activities.Add(this.terminateActivity7);
            this.eventDrivenActivity14.Name = "eventDrivenActivity14";
            // 
            // eventDrivenActivity13
            // 
            this.eventDrivenActivity13.Activities.Add(this.approveDocumentActivity7);
            this.eventDrivenActivity13.Name = "eventDrivenActivity13";
            // 
            // terminateActivity8
            // 
            this.terminateActivity8.Name = "terminateActivity8";
            // 
            // rejectDocumentActivity8
            // 
            this.rejectDocumentActivity8.ActionTitle = "Reject";
            this.rejectDocumentActivity8.Document = null;
            this.rejectDocumentActivity8.EventName = "RaiseRejectDocumentWorkflowEvent";
            this.rejectDocumentActivity8.InterfaceType = typeof(IDocumentService);
            this.rejectDocumentActivity8.Name = "rejectDocumentActivity8";
            // 
            // listenActivity7
            // 
            this.listenActivity7.Activities.Add(this.eventDrivenActivity13);
            this.listenActivity7.Activities.Add(this.eventDrivenActivity14);
            this.listenActivity7.Name = "listenActivity7";
            // 
            // positionActivity3
            // 
            this.positionActivity3.AllowEditOnForm = true;
            this.positionActivity3.Name = "positionActivity3";
            this.positionActivity3.Position = "262-accountant1";
            // 
            // approveDocumentActivity8
            // 
            this.approveDocumentActivity8.ActionTitle = "Approve";
            this.approveDocumentActivity8.Document = null;
            this.approveDocumentActivity8.EventName = "RaiseApproveDocumentWorkflowEvent";
            this.approveDocumentActivity8.InterfaceType = typeof(IDocumentService);
            this.approveDocumentActivity8.Name = "approveDocumentActivity8";
            // 
            // eventDrivenActivity18
            // 
            this.eventDrivenActivity18.Activities.Add(this.rejectDocumentActivity8);
            this.eventDrivenActivity18.Activities.Add(this.terminateActivity8);
            this.eventDrivenActivity18.Name = "eventDrivenActivity18";
            // 
            // eventDrivenActivity17
            // 
            this.eventDrivenActivity17.Activities.Add(this.approveDocumentActivity8);
            this.eventDrivenActivity17.Activities.Add(this.positionActivity3);
            this.eventDrivenActivity17.Activities.Add(this.listenActivity7);
            this.eventDrivenActivity17.Name = "eventDrivenActivity17";
            // 
            // terminateActivity6
            // 
            this.terminateActivity6.Name = "terminateActivity6";
            // 
            // initiatorActivity8
            // 
            this.initiatorActivity8.Name = "initiatorActivity8";
            // 
            // rejectDocumentActivity6
            // 
            this.rejectDocumentActivity6.ActionTitle = "Reject";
            this.rejectDocumentActivity6.Document = null;
            this.rejectDocumentActivity6.EventName = "RaiseRejectDocumentWorkflowEvent";
            this.rejectDocumentActivity6.InterfaceType = typeof(IDocumentService);
            this.rejectDocumentActivity6.Name = "rejectDocumentActivity6";
            // 
            // approveDocumentActivity6
            // 
            this.approveDocumentActivity6.ActionTitle = "Approve";
            this.approveDocumentActivity6.Document = null;
            this.approveDocumentActivity6.EventName = "RaiseApproveDocumentWorkflowEvent";
            this.approveDocumentActivity6.InterfaceType = typeof(IDocumentService);
            this.approveDocumentActivity6.Name = "approveDocumentActivity6";
            // 
            // listenActivity9
            // 
            this.listenActivity9.Activities.Add(this.eventDrivenActivity17);
            this.listenActivity9.Activities.Add(this.eventDrivenActivity18);
            this.listenActivity9.Name = "listenActivity9";
            // 
            // employeeActivity2
            // 
            this.employeeActivity2.EmployeeName = "Lina Hani Mansour";
            this.employeeActivity2.Name = "employeeActivity2";
            this.employeeActivity2.UserEmail = "l.mansour@company.example";
            this.employeeActivity2.UserName = "LMANSOUR";
            // 
            // eventDrivenActivity12
            // 
            this.eventDrivenActivity12.Activities.Add(this.rejectDocumentActivity6);
            this.eventDrivenActivity12.Activities.Add(this.initiatorActivity8);
            this.eventDrivenActivity12.Activities.Add(this.terminateActivity6);
            this.eventDrivenActivity12.Name = "eventDrivenActivity12";
            // 
            // eventDrivenActivity11
            // 
            this.eventDrivenActivity11.Activities.Add(this.approveDocumentActivity6);
            this.eventDrivenActivity11.Name = "eventDrivenActivity11";
            // 
            // ifElseBranchActivity2
            // 
            this.ifElseBranchActivity2.Activities.Add(this.employeeActivity2);
            this.ifElseBranchActivity2.Activities.Add(this.listenActivity9);
            this.ifElseBranchActivity2.Name = "ifElseBranchActivity2";
            // 
            // ifElseBranchActivity1
            // 
            deliveredCondition.ConditionName = "delivered";
            this.ifElseBranchActivity1.Condition = deliveredCondition;
            this.ifElseBranchActivity1.Name = "ifElseBranchActivity1";
            // 
            // terminateActivity4
            // 
            this.terminateActivity4.Name = "terminateActivity4";
            // 
            // initiatorActivity6
            // 
            this.initiatorActivity6.Name = "initiatorActivity6";
            // 
            // rejectDocumentActivity4
            // 
            this.rejectDocumentActivity4.ActionTitle = "Reject";
            this.rejectDocumentActivity4.Document = null;
            this.rejectDocumentActivity4.EventName = "RaiseRejectDocumentWorkflowEvent";
            this.rejectDocumentActivity4.InterfaceType = typeof(IDocumentService);
            this.rejectDocumentActivity4.Name = "rejectDocumentActivity4";
            // 
            // initiatorActivity3
            // 
            this.initiatorActivity3.Name = "initiatorActivity3";
            // 
            // listenActivity6
            // 
            this.listenActivity6.Activities.Add(this.eventDrivenActivity11);
            this.listenActivity6.Activities.Add(this.eventDrivenActivity12);
            this.listenActivity6.Name = "listenActivity6";
            // 
            // employeeActivity4
            // 
            this.employeeActivity4.EmployeeName = "Karim Samir Haddad";
            this.employeeActivity4.Name = "employeeActivity4";
            this.employeeActivity4.UserEmail = "k.haddad@company.example";
            this.employeeActivity4.UserName = "KHADDAD";
            // 
            // ifElseActivity1
            // 
            this.ifElseActivity1.Activities.Add(this.ifElseBranchActivity1);
            this.ifElseActivity1.Activities.Add(this.ifElseBranchActivity2);
            this.ifElseActivity1.Name = "ifElseActivity1";
            // 
            // approveDocumentActivity4
            // 
            this.approveDocumentActivity4.ActionTitle = "Approve";
            this.approveDocumentActivity4.Document = null;
            this.approveDocumentActivity4.EventName = "RaiseApproveDocumentWorkflowEvent";
            this.approveDocumentActivity4.InterfaceType = typeof(IDocumentService);
            this.approveDocumentActivity4.Name = "approveDocumentActivity4";
            // 
            // eventDrivenActivity8
            // 
            this.eventDrivenActivity8.Activities.Add(this.rejectDocumentActivity4);
            this.eventDrivenActivity8.Activities.Add(this.initiatorActivity6);
            this.eventDrivenActivity8.Activities.Add(this.terminateActivity4);
            this.eventDrivenActivity8.Name = "eventDrivenActivity8";
            // 
            // eventDrivenActivity7
            // 
            this.eventDrivenActivity7.Activities.Add(this.approveDocumentActivity4);
            this.eventDrivenActivity7.Activities.Add(this.ifElseActivity1);
            this.eventDrivenActivity7.Activities.Add(this.employeeActivity4);
            this.eventDrivenActivity7.Activities.Add(this.listenActivity6);
            this.eventDrivenActivity7.Activities.Add(this.initiatorActivity3);
            this.eventDrivenActivity7.Name = "eventDrivenActivity7";
            // 
            // terminateActivity3
            // 
            this.terminateActivity3.Name = "terminateActivity3";
            // 
            // initiatorActivity7
            // 
            this.initiatorActivity7.Name = "initiatorActivity7";
            // 
            // rejectDocumentActivity3
            // 
            this.rejectDocumentActivity3.ActionTitle = "Reject";
            this.rejectDocumentActivity3.Document = null;
            this.rejectDocumentActivity3.EventName = "RaiseRejectDocumentWorkflowEvent";
            this.rejectDocumentActivity3.InterfaceType = typeof(IDocumentService);
            this.rejectDocumentActivity3.Name = "rejectDocumentActivity3";
            // 
            // listenActivity4
            // 
            this.listenActivity4.Activities.Add(this.eventDrivenActivity7);
            this.listenActivity4.Activities.Add(this.eventDrivenActivity8);
            this.listenActivity4.Name = "listenActivity4";
            // 
            // positionActivity2
            // 
            this.positionActivity2.AllowEditOnForm = true;
            this.positionActivity2.Name = "positionActivity2";
            this.positionActivity2.Position = "262-accountant1";
            // 
            // approveDocumentActivity3
            // 
            this.approveDocumentActivity3.ActionTitle = "Approve";
            this.approveDocumentActivity3.Document = null;
            this.approveDocumentActivity3.EventName = "RaiseApproveDocumentWorkflowEvent";
            this.approveDocumentActivity3.InterfaceType = typeof(IDocumentService);
            this.approveDocumentActivity3.Name = "approveDocumentActivity3";
            // 
            // terminateActivity5
            // 
            this.terminateActivity5.Name = "terminateActivity5";
            // 
            // rejectDocumentActivity5
            // 
            this.rejectDocumentActivity5.ActionTitle = "Reject";
            this.rejectDocumentActivity5.Document = null;
            this.rejectDocumentActivity5.EventName = "RaiseRejectDocumentWorkflowEvent";
            this.rejectDocumentActivity5.InterfaceType = typeof(IDocumentService);
            this.rejectDocumentActivity5.Name = "rejectDocumentActivity5";
            // 
            // approveDocumentActivity5
            // 
            this.approveDocumentActivity5.ActionTitle = "Approve";
            this.approveDocumentActivity5.Document = null;
            this.approveDocumentActivity5.EventName = "RaiseApproveDocumentWorkflowEvent";
            this.approveDocumentActivity5.InterfaceType = typeof(IDocumentService);
            this.approveDocumentActivity5.Name = "approveDocumentActivity5";
            // 
            // eventDrivenActivity6
            // 
            this.eventDrivenActivity6.Activities.Add(this.rejectDocumentActivity3);
            this.eventDrivenActivity6.Activities.Add(this.initiatorActivity7);
            this.eventDrivenActivity6.Activities.Add(this.terminateActivity3);
            this.eventDrivenActivity6.Name = "eventDrivenActivity6";
            // 
            // eventDrivenActivity5
            // 
            this.eventDrivenActivity5.Activities.Add(this.approveDocumentActivity3);
            this.eventDrivenActivity5.Activities.Add(this.positionActivity2);
            this.eventDrivenActivity5.Activities.Add(this.listenActivity4);
            this.eventDrivenActivity5.Name = "eventDrivenActivity5";
            // 
            // eventDrivenActivity10
            // 
            this.eventDrivenActivity10.Activities.Add(this.rejectDocumentActivity5);
            this.eventDrivenActivity10.Activities.Add(this.terminateActivity5);
            this.eventDrivenActivity10.Name = "eventDrivenActivity10";
            // 
            // eventDrivenActivity9
            // 
            this.eventDrivenActivity9.Activities.Add(this.approveDocumentActivity5);
            this.eventDrivenActivity9.Name = "eventDrivenActivity9";
            // 
            // terminateActivity2
            // 
            this.terminateActivity2.Name = "terminateActivity2";
            // 
            // initiatorActivity4
            // 
            this.initiatorActivity4.Name = "initiatorActivity4";
            // 
            // rejectDocumentActivity2
            // 
            this.rejectDocumentActivity2.ActionTitle = "Reject";
            this.rejectDocumentActivity2.Document = null;
            this.rejectDocumentActivity2.EventName = "RaiseRejectDocumentWorkflowEvent";
            this.rejectDocumentActivity2.InterfaceType = typeof(IDocumentService);
            this.rejectDocumentActivity2.Name = "rejectDocumentActivity2";
            // 
            // listenActivity3
            // 
            this.listenActivity3.Activities.Add(this.eventDrivenActivity5);
            this.listenActivity3.Activities.Add(this.eventDrivenActivity6);
            this.listenActivity3.Name = "listenActivity3";
            // 
            // employeeActivity5
            // 
            this.employeeActivity5.EmployeeName = "Nabil Youssef Tarawneh";
            this.employeeActivity5.Name = "employeeActivity5";
            this.employeeActivity5.UserEmail = "n.tarawneh@company.example";
            this.employeeActivity5.UserName = "NTARAWNEH";
            // 
            // employeeActivity3
            // 
            this.employeeActivity3.EmployeeName = "Rami Fadi Saleh";
            this.employeeActivity3.Name = "employeeActivity3";
            this.employeeActivity3.UserEmail = "r.saleh@company.example";
            this.employeeActivity3.UserName = "RSALEH";
            // 
            // listenActivity5
            // 
            this.listenActivity5.Activities.Add(this.eventDrivenActivity9);
            this.listenActivity5.Activities.Add(this.eventDrivenActivity10);
            this.listenActivity5.Name = "listenActivity5";
            // 
            // autoAssignActivity3
            // 
            assignedEmployeeBind.Name = "assignDocumentActivity1";
            assignedEmployeeBind.Path = "EmployeeName";
            this.autoAssignActivity3.ManagerUserName = null;
            this.autoAssignActivity3.Name = "autoAssignActivity3";
            this.autoAssignActivity3.SetBinding(AutoAssignActivity.EmployeeUserNameProperty, assignedEmployeeBind);
            // 
            // approveDocumentActivity2
            // 
            this.approveDocumentActivity2.ActionTitle = "Approve";
            this.approveDocumentActivity2.Document = null;
            this.approveDocumentActivity2.EventName = "RaiseApproveDocumentWorkflowEvent";
            this.approveDocumentActivity2.InterfaceType = typeof(IDocumentService);
            this.approveDocumentActivity2.Name = "approveDocumentActivity2";
            // 
            // eventDrivenActivity4
            // 
            this.eventDrivenActivity4.Activities.Add(this.rejectDocumentActivity2);
            this.eventDrivenActivity4.Activities.Add(this.initiatorActivity4);
            this.eventDrivenActivity4.Activities.Add(this.terminateActivity2);
            this.eventDrivenActivity4.Name = "eventDrivenActivity4";
            // 
            // eventDrivenActivity3
            // 
            this.eventDrivenActivity3.Activities.Add(this.approveDocumentActivity2);
            this.eventDrivenActivity3.Activities.Add(this.autoAssignActivity3);
            this.eventDrivenActivity3.Activities.Add(this.listenActivity5);
            this.eventDrivenActivity3.Activities.Add(this.employeeActivity3);
            this.eventDrivenActivity3.Activities.Add(this.employeeActivity5);
            this.eventDrivenActivity3.Activities.Add(this.listenActivity3);
            this.eventDrivenActivity3.Name = "eventDrivenActivity3";
            // 
            // terminateActivity1
            // 
            this.terminateActivity1.Name = "terminateActivity1";
            // 
            // initiatorActivity2
            // 
            this.initiatorActivity2.Name = "initiatorActivity2";
            // 
            // rejectDocumentActivity1
            // 
            this.rejectDocumentActivity1.ActionTitle = "Reject";
            this.rejectDocumentActivity1.Document = null;
            this.rejectDocumentActivity1.EventName = "RaiseRejectDocumentWorkflowEvent";
            this.rejectDocumentActivity1.InterfaceType = typeof(IDocumentService);
            this.rejectDocumentActivity1.Name = "rejectDocumentActivity1";
            // 
            // listenActivity2
            // 
            this.listenActivity2.Activities.Add(this.eventDrivenActivity3);
            this.listenActivity2.Activities.Add(this.eventDrivenActivity4);
            this.listenActivity2.Name = "listenActivity2";
            // 
            // autoAssignActivity1
            // 
            creatorBind.Name = "MyWorkflow";
            creatorBind.Path = "ctrlDDLCreatorValue";
            this.autoAssignActivity1.ManagerUserName = null;
            this.autoAssignActivity1.Name = "autoAssignActivity1";
            this.autoAssignActivity1.SetBinding(AutoAssignActivity.EmployeeUserNameProperty, creatorBind);
            // 
            // positionActivity1
            // 
            this.positionActivity1.Name = "positionActivity1";
            this.positionActivity1.Position = "221-Procurement Section Head";
            // 
            // initiatorActivity1
            // 
            this.initiatorActivity1.Name = "initiatorActivity1";
            // 
            // approveDocumentActivity1
            // 
            this.approveDocumentActivity1.ActionTitle = "Approve";
            this.approveDocumentActivity1.Document = null;
            this.approveDocumentActivity1.EventName = "RaiseApproveDocumentWorkflowEvent";
            this.approveDocumentActivity1.InterfaceType = typeof(IDocumentService);
            this.approveDocumentActivity1.Name = "approveDocumentActivity1";
            // 
            // eventDrivenActivity2
            // 
            this.eventDrivenActivity2.Activities.Add(this.rejectDocumentActivity1);
            this.eventDrivenActivity2.Activities.Add(this.initiatorActivity2);
            this.eventDrivenActivity2.Activities.Add(this.terminateActivity1);
            this.eventDrivenActivity2.Name = "eventDrivenActivity2";
            // 
            // eventDrivenActivity1
            // 
            this.eventDrivenActivity1.Activities.Add(this.approveDocumentActivity1);
            this.eventDrivenActivity1.Activities.Add(this.initiatorActivity1);
            this.eventDrivenActivity1.Activities.Add(this.positionActivity1);
            this.eventDrivenActivity1.Activities.Add(this.autoAssignActivity1);
            this.eventDrivenActivity1.Activities.Add(this.listenActivity2);
            this.eventDrivenActivity1.Name = "eventDrivenActivity1";
            // 
            // listenActivity1
            // 
            this.listenActivity1.Activities.Add(this.eventDrivenActivity1);
            this.listenActivity1.Activities.Add(this.eventDrivenActivity2);
            this.listenActivity1.Name = "listenActivity1";
            // 
            // assignDocumentActivity1
            // 
            this.assignDocumentActivity1.Document = null;
            this.assignDocumentActivity1.EmployeeName = null;
            this.assignDocumentActivity1.EventName = "RaiseAssignDocumentWorkflowEvent";
            this.assignDocumentActivity1.InterfaceType = typeof(IDocumentService);
            this.assignDocumentActivity1.Name = "assignDocumentActivity1";
            this.assignDocumentActivity1.sAttachments = null;
            this.assignDocumentActivity1.sComments = null;
            // 
            // employeeActivity1
            // 
            this.employeeActivity1.AllowEditOnForm = true;
            this.employeeActivity1.EmployeeName = "Rami Fadi Saleh";
            this.employeeActivity1.Name = "employeeActivity1";
            this.employeeActivity1.UserEmail = "r.saleh@company.example";
            this.employeeActivity1.UserName = "RSALEH";
            // 
            // importPageActivity1
            // 
            this.importPageActivity1.ActionButton = "btnSubmit";
            chkDeleteParameter.Name = "chkDelete";
            chkDeleteParameter.Type = ParameterType.String;
            chkDeleteParameter.Value = "";
            creatorTextParameter.Name = "ctrlDDLCreatorText";
            creatorTextParameter.Type = ParameterType.String;
            creatorTextParameter.Value = "";
            creatorValueParameter.Name = "ctrlDDLCreatorValue";
            creatorValueParameter.Type = ParameterType.String;
            creatorValueParameter.Value = "";
            dropDownTextParameter.Name = "wfDropDownList12535Text";
            dropDownTextParameter.Type = ParameterType.String;
            dropDownTextParameter.Value = "";
            dropDownValueParameter.Name = "wfDropDownList12535Value";
            dropDownValueParameter.Type = ParameterType.String;
            dropDownValueParameter.Value = "";
            orderNumberTextParameter.Name = "ctrlOrderNumberTBText";
            orderNumberTextParameter.Type = ParameterType.String;
            orderNumberTextParameter.Value = "";
            orderNumberValueParameter.Name = "ctrlOrderNumberTBValue";
            orderNumberValueParameter.Type = ParameterType.String;
            orderNumberValueParameter.Value = "";
            dynamicProperties.Add(chkDeleteParameter);
            dynamicProperties.Add(creatorTextParameter);
            dynamicProperties.Add(creatorValueParameter);
            dynamicProperties.Add(dropDownTextParameter);
            dynamicProperties.Add(dropDownValueParameter);
            dynamicProperties.Add(orderNumberTextParameter);
            dynamicProperties.Add(orderNumberValueParameter);
            this.importPageActivity1.DynamicProperties = dynamicProperties;
            this.importPageActivity1.FilePath = "C:\\inetpub\\wwwroot\\Workflow\\web\\UserForms\\inventoryStockReceipt.aspx";
            this.importPageActivity1.Name = "importPageActivity1";
            // 
            // MyWorkflow
            // 
            this.Activities.Add(this.importPageActivity1);
            this.Activities.Add(this.employeeActivity1);
            this.Activities.Add(this.assignDocumentActivity1);
            this.Activities.Add(this.listenActivity1);
            this.Category = default(MIBERA.Workflow.DocumentBase.Category);
            this.Name = "MyWorkflow";
            this.CanModifyActivities = false;
        }
    }
}
