/*
 * Runs the HTTP contracts through WebServiceHost on loopback ports. Each test hosts a small
 * service and either GETs a path and decodes the JSON or the raw bytes, or calls through a
 * WebChannelFactory. The services echo what the request gave them, so each assertion shows which
 * operation the URI template picked and how its path or query values were bound. The last test
 * checks that a path no template matches gives 404.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Text;
using Xunit;

namespace vgServicesInterfaces.Tests
{
    // The smallest port status server: each answer carries what the request gave it.
    class PortStatusService : IPortStatus
    {
        public List<clsPortStatusMisc> State_Misc(int iPort)
        {
            // Echoes the requested port into the single entry, so the test can see the query value
            // was bound.
            return new List<clsPortStatusMisc> { new clsPortStatusMisc(iPort, "Connected", "Running") };
        }

        public string Action(int iPort, string sAction, int iParam1, int iParam2, int iParam3, string sParam1, string sParam2, string sParam3)
        {
            // The same echo as the command-link service, here reached over HTTP.
            return string.Join("|", iPort, sAction, iParam1, iParam2, iParam3, sParam1, sParam2, sParam3);
        }

        /// <summary>
        /// The remaining port status members only satisfy the contract and return 0 or null.
        /// </summary>
        public int Count() { return 0; }
        public List<clsPortStatusForDisplay> State_ForDisplay(int iPort) { return null; }
        public List<clsPortStatusForDisplay_v2> State_ForDisplay_v2(int iPort) { return null; }
        public string Version() { return null; }
        public string LicenseDetails() { return null; }
        public string Action_Hangup(int iPort) { return null; }
    }

    // The smallest reports server: the operations under test tell which of them answered, and with what.
    class ReportsService : IRestAPI
    {
        public List<string> reports_v1_ivr_calls_PARAMS_inout_timerange_bin_port_LABELS(string sInOut, string sTimeRange, string sBinSize, string sPortSelector)
        {
            // Returns the four path values in order, so a swap in the template binding shows up in
            // the test.
            return new List<string> { sInOut, sTimeRange, sBinSize, sPortSelector };
        }

        public Stream reports_v1_ivr_calls_PARAMS_inout_timerange_bin_port_PDF(string sInOut, string sTimeRange, string sBinSize, string sPortSelector)
        {
            // A returned Stream is sent as the raw response body: "%PDF-" followed by the port
            // selector.
            return new MemoryStream(Encoding.ASCII.GetBytes("%PDF-" + sPortSelector));
        }

        public List<clsStatsDialerCampaign> reports_v1_dialer_campaign_LIVE()
        {
            // The fixed name "live" tells this operation apart from the campaign-and-time one.
            return new List<clsStatsDialerCampaign> { new clsStatsDialerCampaign { name = "live" } };
        }

        public List<clsStatsDialerCampaign> stats_dialer_campaign_PARAM_idname_time(string sCampaignName, string sTimeRange)
        {
            // Joins campaign and time range, e.g. "spring" and "today" give "spring/today".
            return new List<clsStatsDialerCampaign> { new clsStatsDialerCampaign { name = sCampaignName + "/" + sTimeRange } };
        }

        /// <summary>
        /// The remaining report members only satisfy the contract; the tests call none of them.
        /// </summary>
        public List<clsPortState> reports_v1_ivr_port_ParmIdxOrAll_state_now(string sIdxOrAllOrList) { return null; }
        public List<int> reports_v1_ivr_calls_NO_PARAMS() { return null; }
        public clsStatsIvrHistorical reports_v1_ivr_calls_HISTORICAL() { return null; }
        public clsStatsIvrLive reports_v1_ivr_calls_LIVE() { return null; }
        public List<int> reports_v1_ivr_calls_PARAMS_inout(string sInOut) { return null; }
        public List<int> reports_v1_ivr_calls_PARAMS_inout_COUNT(string sInOut) { return null; }
        public List<string> reports_v1_ivr_calls_PARAMS_inout_LABELS(string sInOut) { return null; }
        public clsStatsIvrForGraph reports_v1_ivr_calls_PARAMS_inout_DETAIL(string sInOut) { return null; }
        public List<int> reports_v1_ivr_calls_PARAMS_inout_timerange(string sInOut, string sTimeRange) { return null; }
        public List<int> reports_v1_ivr_calls_PARAMS_inout_timerange_COUNT(string sInOut, string sTimeRange) { return null; }
        public List<string> reports_v1_ivr_calls_PARAMS_inout_timerange_LABELS(string sInOut, string sTimeRange) { return null; }
        public clsStatsIvrForGraph reports_v1_ivr_calls_PARAMS_inout_timerange_DETAIL(string sInOut, string sTimeRange) { return null; }
        public List<int> reports_v1_ivr_calls_PARAMS_inout_timerange_bin(string sInOut, string sTimeRange, string sBinSize) { return null; }
        public List<int> reports_v1_ivr_calls_PARAMS_inout_timerange_bin_COUNT(string sInOut, string sTimeRange, string sBinSize) { return null; }
        public List<string> reports_v1_ivr_calls_PARAMS_inout_timerange_bin_LABELS(string sInOut, string sTimeRange, string sBinSize) { return null; }
        public clsStatsIvrForGraph reports_v1_ivr_calls_PARAMS_inout_timerange_bin_DETAIL(string sInOut, string sTimeRange, string sBinSize) { return null; }
        public List<int> reports_v1_ivr_calls_PARAMS_inout_timerange_bin_port(string sInOut, string sTimeRange, string sBinSize, string sPortSelector) { return null; }
        public List<int> reports_v1_ivr_calls_PARAMS_inout_timerange_bin_port_COUNT(string sInOut, string sTimeRange, string sBinSize, string sPortSelector) { return null; }
        public clsStatsIvrForGraph reports_v1_ivr_calls_PARAMS_inout_timerange_bin_port_DETAIL(string sInOut, string sTimeRange, string sBinSize, string sPortSelector) { return null; }
        public List<clsStatsAcdQueue> stats_acd_queue_all_today() { return null; }
        public List<clsStatsAcdQueue> stats_acd_queue_today_PARAM_name(string sAcdQueueName) { return null; }
        public List<clsStatsAcdQueue> stats_acd_queue_PARAM_name_time(string sAcdQueueName, string sTimeRange) { return null; }
        public List<clsStatsAcdAgent> stats_acd_agent_all_today() { return null; }
        public List<clsStatsAcdAgent> stats_acd_agent_PARAM_idname(string sAgentId) { return null; }
        public List<clsStatsAcdAgent> stats_acd_agent_PARAM_idname_time(string sAgentId, string sTimeRange) { return null; }
        public clsStatsDialerCampaign stats_dialer_campaign_all_today() { return null; }
        public clsStatsDialerCampaign stats_dialer_campaign_PARAM_idname(string sCampaignName) { return null; }
        public List<string> stats_dialer_campaign_PARAM_idname_time_LABELS(string sCampaignName, string sTimeRange) { return null; }
        public List<int> stats_dialer_campaign_PARAM_idname_time_DETAIL(string sCampaignName, string sTimeRange) { return null; }
        public Stream reports_v1_dialer_campaign_PARAM_idname_time_PDF(string sCampaignName, string sTimeRange) { return null; }
        public clsStatusPredictiveDialerEngine reports_v1_dialer_engine_LIVE() { return null; }
        public string voiceguide_action_generic() { return null; }
    }

    public class WebContractTests
    {
        [Fact]
        public void PortStatus_StateMiscAnswersJsonForTheAskedPort()
        {
            using (Loopback.HostWeb(typeof(PortStatusService), 18103))
            {
                // The test expects the query value 7 to reach iPort and the list to come back as
                // JSON with a single entry.
                var state = Assert.Single(Loopback.Json<List<clsPortStatusMisc>>(Loopback.Get(18103, "/State_Misc?port=7")));
                Assert.Equal(7, state.iId);
                Assert.Equal("Connected", state.sCallState);
                Assert.Equal("Running", state.sScriptState);
            }
        }

        [Fact]
        public void PortStatus_ActionWrappedBodyReachesTheServiceWithItsArguments()
        {
            using (Loopback.HostWeb(typeof(PortStatusService), 18104))
            using (var factory = new WebChannelFactory<IPortStatus>(new WebHttpBinding(), new Uri("http://127.0.0.1:18104/")))
            {
                var status = factory.CreateChannel();
                // The echo shows that all eight arguments arrived from the body in order.
                Assert.Equal("3|Hangup|1|2|3|a|b|c", status.Action(3, "Hangup", 1, 2, 3, "a", "b", "c"));
            }
        }

        [Fact]
        public void Reports_PathWithFourVariablesReachesItsOperationWithTheValues()
        {
            using (Loopback.HostWeb(typeof(ReportsService), 18110))
            {
                // The four path segments are expected in the service's list in order: in/out, time
                // range, bin size, port selector.
                var labels = Loopback.Json<List<string>>(Loopback.Get(18110, "/ivr/calls/in/today/30min/1-4/labels"));
                Assert.Equal(new[] { "in", "today", "30min", "1-4" }, labels);
            }
        }

        [Fact]
        public void Reports_PdfRouteAnswersTheBytesOfTheStream()
        {
            using (Loopback.HostWeb(typeof(ReportsService), 18111))
            {
                // The bytes are compared as ASCII text, with "all" taken from the port selector
                // segment.
                Assert.Equal("%PDF-all", Encoding.ASCII.GetString(Loopback.Get(18111, "/ivr/calls/out/week/1hr/all/pdf")));
            }
        }

        [Fact]
        public void Reports_LiveCampaignsRouteWinsOverTheCampaignAndTimeTemplate()
        {
            using (Loopback.HostWeb(typeof(ReportsService), 18112))
            {
                // The literal path "group/live" must pick the LIVE operation, not bind "group" and
                // "live" as campaign and time.
                Assert.Equal("live", Assert.Single(Loopback.Json<List<clsStatsDialerCampaign>>(Loopback.Get(18112, "/dialer/campaign/group/live"))).name);
                // A path without those literals still reaches the campaign-and-time operation with
                // its two values.
                Assert.Equal("spring/today", Assert.Single(Loopback.Json<List<clsStatsDialerCampaign>>(Loopback.Get(18112, "/dialer/campaign/spring/today"))).name);
            }
        }

        [Fact]
        public void Reports_PathThatNoTemplateHasAnswers404()
        {
            using (Loopback.HostWeb(typeof(ReportsService), 18113))
            {
                // WebClient raises WebException for the 404, and the response it carries gives the
                // status.
                var error = Assert.Throws<WebException>(() => Loopback.Get(18113, "/ivr/unknown"));
                Assert.Equal(HttpStatusCode.NotFound, ((HttpWebResponse)error.Response).StatusCode);
            }
        }
    }
}
