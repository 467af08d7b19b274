/*
 * Runs the ACD contract end to end over net.tcp. AcdService is hosted on a loopback port, and
 * AgentDesktop is the client's callback object. AgentLogOn stores the agent in the service
 * instance and also calls the desktop back, so the test waits on the desktop's event before it
 * reads Status. The duplex tcp channel is sessionful and WCF instancing defaults to per session,
 * so the later AgentsGetAll and CallsGetAll on the same channel reach the instance that stored the
 * agent.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading;
using Xunit;

namespace vgServicesInterfaces.Tests
{
    // The smallest ACD server: one session holds the agents logged on through it.
    class AcdService : IAcd
    {
        /// <summary>
        /// Held per service instance, so it lives only as long as the session of the channel that
        /// logged agents on.
        /// </summary>
        readonly List<clsAcdAgentDetails> agents = new List<clsAcdAgentDetails>();

        public void AgentLogOn(int iAgentID, string sAgentName, string sPIN, string sPhone, Dictionary<string, int> dictSkills, string sNotes, string sStatus)
        {
            // Skills are passed twice: as the dictionary itself and as its keys joined by commas,
            // so { "sales": 5 } gives "sales".
            agents.Add(new clsAcdAgentDetails(iAgentID, sAgentName, sPIN, sPhone, "", dictSkills, string.Join(",", dictSkills.Keys), sNotes, sStatus, DateTime.Now, 0, DateTime.MinValue, DateTime.MinValue));
            // The callback channel comes from the current operation context, so this works only
            // while a duplex request is being served.
            OperationContext.Current.GetCallbackChannel<IAcdAgentCallback>().AgentStatus(iAgentID, sStatus);
        }

        public List<clsAcdAgentDetails> AgentsGetAll()
        {
            // The list is serialized into the reply, so the client gets its own copy.
            return agents;
        }

        public List<clsAcdCallDetails> CallsGetAll()
        {
            var now = DateTime.Now;
            return new List<clsAcdCallDetails> { new clsAcdCallDetails(5, 2, 77, "5551234", "Caller", "100", now, now, now, DateTime.MinValue, "Sales", 1, true, "", "") };
        }

        public void Request_AgentStatus(int iAgentID) { }
        public void AgentLogOff(int iAgentID) { }
        public void AgentStatusSet(int iAgentID, string sStatus) { }
        public void Request_AgentDetailsAll() { }
        public void CallReject(int iAgentID, string sCause) { }
        public void CallHangupAgentLegOfCall(int iAgentID, string sOptions) { }
        public void CallTransfer(int iAgentID, string sDestination, string sCause) { }
        public void Dialer_GetNextOutboundCall(int iAgentID, string sCampaigns, string sOptions) { }
        public void Dialer_ProceedWithRetrievedCall(int iAgentID, string sOptions) { }
        public void Request_CallDetailsAll() { }
    }

    /// <summary>
    /// Callbacks then run on a WCF thread instead of being posted to a synchronization context that
    /// a blocked test thread would have to pump.
    /// </summary>
    [CallbackBehavior(UseSynchronizationContext = false)]
    class AgentDesktop : IAcdAgentCallback
    {
        /// <summary>
        /// Status is written before Set, so a waiter that wakes after WaitOne sees the new value.
        /// </summary>
        public readonly ManualResetEvent StatusArrived = new ManualResetEvent(false);
        public string Status;

        public void AgentStatus(int iAgentID, string sAgentStatus)
        {
            Status = iAgentID + ":" + sAgentStatus;
            StatusArrived.Set();
        }

        public void DoPopup(int iAgentID, string sPopupType, int iDisplayTime, string sDisplayTitle, string sDisplayLink, string sDisplayHtml, string sJsonRv, string sOptions) { }
        public void Dialer_PresentingCallForPreview(int iAgentID, int iCallID, string sDisplayTitle, string sDisplayLink, string sDisplayHtml, string sJsonRv, string sOptions) { }
        public void LegToAgent_CallState(int iAgentID, int iCallID, string sCallState, string sOptions) { }
        public void StatsAcdQueues(List<clsStatsAcdQueue> listStatsAcdQueues) { }
        public void AgentDetailsAll(List<clsAcdAgentDetails> listAcdAgentDetails_All) { }
        public void CallDetailsAll(List<clsAcdCallDetails> listAcdCallDetails_All) { }
    }

    public class AcdTests
    {
        [Fact]
        public void Acd_LoggedOnAgentAndQueuedCallsComeBackToTheAgentDesktop()
        {
            var desktop = new AgentDesktop();
            // Each test class uses its own port so that tests running in parallel do not collide.
            // The nested usings dispose the client factory before the host.
            using (Loopback.HostTcp<IAcd>(typeof(AcdService), 18105))
            using (var factory = Loopback.ConnectTcp<IAcd>(desktop, 18105))
            {
                var acd = factory.CreateChannel();
                acd.AgentLogOn(42, "Ann", "1234", "555-0142", new Dictionary<string, int> { { "sales", 5 } }, "", "Ready");
                // The callback can arrive on another thread, so the test waits up to WaitMs
                // instead of reading Status at once.
                Assert.True(desktop.StatusArrived.WaitOne(Loopback.WaitMs));
                Assert.Equal("42:Ready", desktop.Status);

                // Assert.Single fails if the session holds anything but the one agent logged on
                // above.
                var stats = Assert.Single(acd.AgentsGetAll()).stats;
                Assert.Equal(new object[] { 42, "Ann", "555-0142", "sales", "Ready" },
                    new object[] { stats.agent_id, stats.agent_name, stats.agent_tel, stats.agent_skills, stats.agent_status });

                var call = Assert.Single(acd.CallsGetAll());
                Assert.Equal("sales", call.sAcdQueue);
                Assert.Equal("InQueue", call.sState);
            }
        }
    }
}
