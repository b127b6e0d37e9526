namespace VelleVex.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using VelleVex.StandIn;
    using Xunit;

    public class EventTests
    {
        [Fact]
        public void EachWorkspaceEventReachesItsHandlerWithItsArguments()
        {
            Workspace workspace = new Workspace();
            // Used only as the OnCompleteDataServiceCall argument, and compared by reference at
            // the end.
            AZDataServiceCall call = workspace.NewDataServiceCall();
            object request = new object();
            List<object> received = new List<object>();
            // One handler per event, each adding a value that shows which event fired and with
            // which arguments; the string prefixes tell the four message events apart.
            workspace.OnChangeStatus += status => received.Add(status);
            workspace.OnCompleteDataServiceCall += completed => received.Add(completed);
            workspace.OnStatusMessage += message => received.Add("status " + message);
            workspace.OnWarningMessage += message => received.Add("warning " + message);
            workspace.OnErrorMessage += message => received.Add("error " + message);
            workspace.OnTraceMessage += message => received.Add("trace " + message);
            workspace.OnDSUpdateEvent += (header, body) => received.Add(header + "=" + body);
            workspace.OnKBDialogRequest += dialogRequest => received.Add(dialogRequest);

            workspace.Raise(sink => sink.OnChangeStatus(AZWorkspaceStatus.azWorkspaceOpen));
            workspace.Raise(sink => sink.OnCompleteDataServiceCall(call));
            workspace.Raise(sink => sink.OnStatusMessage("a"));
            workspace.Raise(sink => sink.OnWarningMessage("b"));
            workspace.Raise(sink => sink.OnErrorMessage("c"));
            workspace.Raise(sink => sink.OnTraceMessage("d"));
            workspace.Raise(sink => sink.OnDSUpdateEvent("key", "value"));
            workspace.Raise(sink => sink.OnKBDialogRequest(request));

            // Assert.Equal compares the two sequences element by element, so this also checks that
            // each Raise reached its own handler exactly once and in the order the events were
            // raised.
            Assert.Equal(new object[] { AZWorkspaceStatus.azWorkspaceOpen, call, "status a", "warning b", "error c", "trace d", "key=value", request }, received);
        }

        [Fact]
        public void ExecutedDataServiceCallCompletesOnTheCallAndItsWorkspace()
        {
            Workspace workspace = new Workspace();
            AZDataServiceCall call = workspace.NewDataServiceCall();
            List<AZDataServiceCall> completed = new List<AZDataServiceCall>();
            // Both handlers should run: Execute raises the call's own OnComplete first, then the
            // workspace's OnCompleteDataServiceCall with the same call, giving [call, call].
            call.OnComplete += done => completed.Add(done);
            workspace.OnCompleteDataServiceCall += done => completed.Add(done);
            // Execute parses the written XML, so a whole document with a root element has to be
            // written first. Without StartXMLDocument the writer is null, and without any element
            // XDocument.Parse throws.
            call.StartXMLDocument();
            call.StartElement("Query");
            call.EndElement("Query");

            call.Execute(false);

            Assert.Equal(new[] { call, call }, completed);
        }

        [Fact]
        public void ExecutedBusinessServiceCallCompletes()
        {
            AZBusinessServiceCall call = new Workspace().NewBusinessServiceCall();
            List<AZBusinessServiceCall> completed = new List<AZBusinessServiceCall>();
            call.OnCompleteCall += done => completed.Add(done);

            call.Execute(false);

            Assert.Equal(new[] { call }, completed);
        }

        [Fact]
        public void RemovedHandlerIsNoLongerCalled()
        {
            Workspace workspace = new Workspace();
            List<string> received = new List<string>();
            IAZWorkspaceEvents_OnStatusMessageEventHandler first = message => received.Add("first " + message);
            IAZWorkspaceEvents_OnStatusMessageEventHandler second = message => received.Add("second " + message);
            IAZWorkspaceEvents_OnStatusMessageEventHandler neverAdded = message => received.Add("never " + message);
            // Removing a handler that was never added must do no harm, both before any handler
            // exists and after others have been added.
            workspace.OnStatusMessage -= neverAdded;
            workspace.OnStatusMessage += first;
            workspace.OnStatusMessage += second;

            // Only first is removed, so the raised message should reach second alone.
            workspace.OnStatusMessage -= first;
            workspace.OnStatusMessage -= neverAdded;
            workspace.Raise(sink => sink.OnStatusMessage("x"));

            Assert.Equal(new[] { "second x" }, received);
        }

        [Fact]
        public void DisposedProviderUnadvisesEverySink()
        {
            Workspace workspace = new Workspace();
            List<object> received = new List<object>();

            ((IDisposable)AdvisedProvider(workspace, received)).Dispose();
            // After Dispose, neither a direct Raise nor Connect, which raises OnChangeStatus
            // twice, may reach the handlers that AdvisedProvider added.
            workspace.Raise(sink => sink.OnStatusMessage("x"));
            workspace.Connect();

            Assert.Empty(received);
        }

        [Fact]
        public void CollectedProviderUnadvisesEverySink()
        {
            Workspace workspace = new Workspace();
            List<object> received = new List<object>();

            // The provider is created and dropped inside Advise, so GC.Collect can reclaim it, and
            // WaitForPendingFinalizers lets its finalizer finish before the raise.
            Advise(workspace, received);
            GC.Collect();
            GC.WaitForPendingFinalizers();
            workspace.Raise(sink => sink.OnStatusMessage("x"));

            Assert.Empty(received);
        }

        // In a frame of its own, so that nothing holds the provider once it returns.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void Advise(Workspace workspace, List<object> received)
        {
            // The returned provider is discarded here, so once this method returns the test holds
            // no reference to it.
            AdvisedProvider(workspace, received);
        }

        private static IAZWorkspaceEvents_Event AdvisedProvider(Workspace workspace, List<object> received)
        {
            ComEventInterfaceAttribute attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(IAZWorkspaceEvents_Event), typeof(ComEventInterfaceAttribute));
            IAZWorkspaceEvents_Event provider = (IAZWorkspaceEvents_Event)Activator.CreateInstance(attribute.EventProvider, workspace);
            provider.OnStatusMessage += message => received.Add(message);
            provider.OnChangeStatus += status => received.Add(status);
            return provider;
        }
    }
}
