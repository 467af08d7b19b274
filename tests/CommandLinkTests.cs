/*
 * Serves the port and line command-link contracts from one class, and each test hosts it under one
 * of them with CommandLinkEvents as the callback object, which implements both callback contracts.
 * Action echoes its arguments, so a reply shows each argument crossed the wire in its place.
 * Events_Subscribe sends an event before returning, choosing Script or CallState by the callback
 * proxy's type. The test then waits on Raised and compares the recorded event string.
 */
using System.ServiceModel;
using System.Threading;
using Xunit;

namespace vgServicesInterfaces.Tests
{
    // The smallest command-link server: one class serves both contracts, whose members coincide.
    class CommandLinkService : IPortCommandLink, ILineCommandLink
    {
        /// <summary>
        /// Joins all eight arguments with '|', e.g. (4, "Play", 1, 2, 3, "a", "b", "c") gives
        /// "4|Play|1|2|3|a|b|c".
        /// </summary>
        public string Action(int iPort, string sAction, int iParam1, int iParam2, int iParam3, string sParam1, string sParam2, string sParam3)
        {
            return string.Join("|", iPort, sAction, iParam1, iParam2, iParam3, sParam1, sParam2, sParam3);
        }

        public int Events_Subscribe(int iPort, string sClientName, string sEventsList)
        {
            // Asked for as object because the same code runs under either contract; the proxy's
            // type follows the callback contract of the endpoint that was hosted.
            var callback = OperationContext.Current.GetCallbackChannel<object>();
            // Under IPortCommandLink the proxy implements IPortCommandLinkCallback; any other case
            // takes the cast to the line callback.
            if (callback is IPortCommandLinkCallback)
                ((IPortCommandLinkCallback)callback).Script(iPort, 1, "ScriptEvent", 2, 3, sClientName, sEventsList, "<event/>");
            else
                ((ILineCommandLinkCallback)callback).CallState(iPort, 9, 1, "CallStateEvent", 2, 3, sClientName, sEventsList, "<event/>");
            // Sent after the callback, so the event can reach the client before or just after this
            // reply does.
            return 1;
        }

        /// <summary>
        /// From here on the members only satisfy the two contracts; the tests call none of them,
        /// and each returns null or 0.
        /// </summary>
        public string Version() { return null; }
        public string Admin_TraceLogAdd(int iPort, int iLogLevel, string sLogInfo) { return null; }
        public string Admin_TraceLogAdd_NoPrefix(int iPort, int iLogLevel, string sLogInfo) { return null; }
        public string Trace(int iPort, string sLogInfo) { return null; }
        public string Trace_NoPrefix(int iPort, string sLogInfo) { return null; }
        public string Play_Start(int iPort, string sSoundFiles) { return null; }
        public string Play_Stop(int iPort) { return null; }
        public string Record_Start(int iPort, string sSoundFile, int iPlayBeep, string sOptions) { return null; }
        public string Record_2Lines_Start(int iPort, int iLineId1, int iLineId2, string sSoundFile, string sOptions) { return null; }
        public string Record_Stop(int iPort) { return null; }
        public string Run_ResultReturn(int iPort, string sResult) { return null; }
        public string Script_Goto(int iPort, string sDestScript, string sDestModule, string sRvList) { return null; }
        public string Script_Gosub(int iPort, string sDestScript, string sDestModule, string sRvList, string sReturnScript, string sReturnModule) { return null; }
        public string Script_Return(int iPort, string sRvList) { return null; }
        public string SpeechRecognize_Start(int iPort, int iActionID, string sMsgBodyDefineGrammar, string sMsgBodyRecognize, string sOptionsXML) { return null; }
        public string SpeechRecognize_Stop(int iPort, int iActionID, string sOptionsXML) { return null; }
        public string Dialer_MakeCall(string sPhoneNumber, string sPortSelection, string sBridgeAfterDialing, string sScriptToRunAfterDialing) { return null; }
        public string Dialer_OutDialQueAdd(string sPhoneNumber, string sPhoneNumberPrefix, string sActivateTime, string sDayTimeStart, string sDayTimeStop, string sDaysCallAllowed, string sPortSelection, string sCampaignName, int iPriority, string sOnAnswerLive, string sOnAnswerMachine, string sOnAnswerFax, string sOnNotAnswered, string sOnRetriesExhausted, int iAnswerTimeout, int iRetriesLeft, int iRetriesDelay, string sRV, string sCallOptions, string sEscalationCalls) { return null; }
        public string RvGet_All(int iPort) { return null; }
        public string RvGet_AllXml(int iPort) { return null; }
        public string RvGet(int iPort, string sRV) { return null; }
        public string RvSet(int iPort, string sRV, string vValue) { return null; }
        public string RvSet_RvList(int iPort, string sRvList) { return null; }
        public string SetParam(int iPort, string sParam, string sParamVal, int lParamVal) { return null; }
        public string Line_State(int iPort) { return null; }
        public string Line_State_CallState(int iPort) { return null; }
        public string Line_State_CurrentModule(int iPort) { return null; }
        public string Line_Pickup(int iPort, string sVgScriptToRun) { return null; }
        public string Line_Hangup(int iPort) { return null; }
        public string Bridge_Connect(string vChannel1, string vChannel2) { return null; }
        public string Bridge_Disconnect(string vChannel1, string vChannel2) { return null; }
        public string Serial_Tx(string sSerialPort, string sTxData) { return null; }
        public string Vm_VmbConfig_Get(string sVmbId, string sTag) { return null; }
        public string Vm_VmbConfig_Set(string sVmbId, string sTag, string sNewValue) { return null; }
        public string Vm_DistListConfig_Get(string sDistListId, string sTag) { return null; }
        public string Vm_DistListConfig_Set(string sDistListId, string sTag, string sNewValue) { return null; }
        public string Vm_Event(int iLineId, string sEvent, string sVmbId, string sParam1, string sParam2, string sParam3) { return null; }
        public string Vm_ForwardMsg(int iPort, string sVmbId, string sFileName) { return null; }
        public int LineId_To_Port(int iLineId) { return 0; }
        public int Port_To_LineId(int iPort) { return 0; }
        public int Test_AddNumbers(int int1, int int2) { return 0; }
        public int Test_AddNumbers_Sleep(int int1, int int2, int iSleepMs) { return 0; }
        public int Process_RequestTaskKill(int iPort, int iPID, int iProcessHandle) { return 0; }
        public int Events_Unsubscribe(int iPort, string sClientName, string sEventsList) { return 0; }
        public int conf_create(string sPort_New1, string sPartyType_New1, string sPort_New2, string sPartyType_New2, string sPort_New3, string sPartyType_New3, string sOptions) { return 0; }
        public int conf_add(string sPort_InConf, string sPort_New, string sPartyType_New, string sOptions) { return 0; }
        public int conf_remove(string sPort_ToRemove, string sOptions) { return 0; }
        public int conf_change(string sPort_ToChange, string sPartyType_New, string sOptions) { return 0; }
    }

    /// <summary>
    /// Callbacks run on a WCF thread rather than being posted to the thread that opened the
    /// channel.
    /// </summary>
    [CallbackBehavior(UseSynchronizationContext = false)]
    class CommandLinkEvents : IPortCommandLinkCallback, ILineCommandLinkCallback
    {
        /// <summary>
        /// Set by whichever callback ran, and Event holds only the latest string, so each test
        /// expects a single event.
        /// </summary>
        public readonly ManualResetEvent Raised = new ManualResetEvent(false);
        public string Event;

        public void Script(int iPort, int iCode, string sCode, int lParam1, int lParam2, string sParam1, string sParam2, string sEventXml)
        {
            // The leading tag tells the tests which callback fired. Port 4, client "tester" and
            // list "Script" give "Script|4|1|ScriptEvent|2|3|tester|Script|<event/>".
            Event = string.Join("|", "Script", iPort, iCode, sCode, lParam1, lParam2, sParam1, sParam2, sEventXml);
            Raised.Set();
        }

        public void CallState(int iPort, int crn, int iCode, string sCode, int lParam1, int lParam2, string sParam1, string sParam2, string sEventXml)
        {
            // Same layout with crn after the port, so port 12 and the service's 9 give
            // "CallState|12|9|1|CallStateEvent|2|3|...".
            Event = string.Join("|", "CallState", iPort, crn, iCode, sCode, lParam1, lParam2, sParam1, sParam2, sEventXml);
            Raised.Set();
        }
    }

    public class CommandLinkTests
    {
        [Fact]
        public void PortCommandLink_AnswersCommandsAndRaisesScriptEventsOnTheCallback()
        {
            var events = new CommandLinkEvents();
            // Port 18101 here and 18102 in the line test, so the two hosts can be open at once.
            using (Loopback.HostTcp<IPortCommandLink>(typeof(CommandLinkService), 18101))
            using (var factory = Loopback.ConnectTcp<IPortCommandLink>(events, 18101))
            {
                var link = factory.CreateChannel();
                // An echo in order shows that no two same-typed arguments were swapped on the way.
                Assert.Equal("4|Play|1|2|3|a|b|c", link.Action(4, "Play", 1, 2, 3, "a", "b", "c"));
                // The client name and event list come back in the callback as sParam1 and sParam2.
                Assert.Equal(1, link.Events_Subscribe(4, "tester", "Script"));
                // Events_Subscribe has returned, but the event may still be on another thread, so
                // the test waits up to WaitMs.
                Assert.True(events.Raised.WaitOne(Loopback.WaitMs));
                Assert.Equal("Script|4|1|ScriptEvent|2|3|tester|Script|<event/>", events.Event);
            }
        }

        [Fact]
        public void LineCommandLink_AnswersCommandsAndRaisesCallStateEventsOnTheCallback()
        {
            var events = new CommandLinkEvents();
            using (Loopback.HostTcp<ILineCommandLink>(typeof(CommandLinkService), 18102))
            using (var factory = Loopback.ConnectTcp<ILineCommandLink>(events, 18102))
            {
                var link = factory.CreateChannel();
                // Same echo as the port test, with other values, run through the line contract.
                Assert.Equal("12|Dial|4|5|6|x|y|z", link.Action(12, "Dial", 4, 5, 6, "x", "y", "z"));
                Assert.Equal(1, link.Events_Subscribe(12, "tester", "CallState"));
                Assert.True(events.Raised.WaitOne(Loopback.WaitMs));
                // Matches only if the service took the CallState branch, which shows that the
                // proxy type followed the hosted contract.
                Assert.Equal("CallState|12|9|1|CallStateEvent|2|3|tester|CallState|<event/>", events.Event);
            }
        }
    }
}
