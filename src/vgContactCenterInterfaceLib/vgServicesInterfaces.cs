/*
 * Defines the WCF contracts and data shapes that an ACD and dialer service shares with its
 * clients. IAcd is a session-required duplex contract: most of its operations are one-way, and the
 * only reply path is IAcdAgentCallback, which carries popups, call states, queue statistics and
 * agent and call lists back to the client. The classes marked DataContract carry queue, campaign
 * and predictive-dialer statistics over that channel. clsDialerDb_OutCallData is a plain
 * in-process record for one outbound call, with defaults for retries, priority and per-day dial
 * windows. ICommandLink_GenericAllChannels is a separate non-WCF command interface whose methods
 * mostly return strings, covering lines, scripts, recording, voice mail, bridging and
 * conferencing.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Runtime.Serialization;

namespace vgServicesInterfaces
{
    // CallBack interface for a particular agent.
    public interface IAcdAgentCallback
    {
        /// <summary>
        /// One-way operations must return void and the service does not wait for the client to
        /// process them, so none of these callbacks can hand data back to the service.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void DoPopup(int iAgentID, string sPopupType, int iDisplayTime, string sDisplayTitle, string sDisplayLink, string sDisplayHtml, string sJsonRv, string sOptions);

        /// <summary>
        /// This is the only callback that carries a call id together with preview content. The
        /// popup fields sit beside sJsonRv and a free-form sOptions string.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void Dialer_PresentingCallForPreview(int iAgentID, int iCallID, string sDisplayTitle, string sDisplayLink, string sDisplayHtml, string sJsonRv, string sOptions);

        /// <summary>
        /// The call state travels as a string, not an enum, so the client must match the exact text
        /// the service sends.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void LegToAgent_CallState(int iAgentID, int iCallID, string sCallState, string sOptions);

        /// <summary>
        /// Each push carries the full list of queue statistic objects, one per queue_name.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void StatsAcdQueues(List<clsStatsAcdQueue> listStatsAcdQueues);

        /// <summary>
        /// Carries a single agent's status as a string, the same form AgentStatusSet takes on IAcd.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void AgentStatus(int iAgentID, string sAgentStatus);

        /// <summary>
        /// Carries the whole agent list at once. This is the callback counterpart of the list that
        /// AgentsGetAll returns directly.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void AgentDetailsAll(List<clsAcdAgentDetails> listAcdAgentDetails_All);

        /// <summary>
        /// Carries the whole call list, matching the return type of CallsGetAll.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void CallDetailsAll(List<clsAcdCallDetails> listAcdCallDetails_All);
    };

    /// <summary>
    /// Only members marked DataMember are serialized. The lower-case property names are the wire
    /// names, so renaming one breaks clients that expect the old name.
    /// </summary>
    [DataContract()]
    public class clsStatsAcdQueue
    {
        [DataMember()]
        public string queue_name { get; set; }

        [DataMember()]
        public int calls_count { get; set; }

        /// <summary>
        /// The counters are stored exactly as supplied; this class holds no logic relating handled,
        /// abandoned, timed_out or exited_dtmf to calls_count.
        /// </summary>
        [DataMember()]
        public int handled { get; set; }

        [DataMember()]
        public int abandoned { get; set; }

        [DataMember()]
        public int timed_out { get; set; }

        [DataMember()]
        public int exited_dtmf { get; set; }

        [DataMember()]
        public int exited_dtmf_time_inqueue_total { get; set; }

        /// <summary>
        /// Averages and maxima are stored values, not computed here. Nothing ties an average to its
        /// total and count.
        /// </summary>
        [DataMember()]
        public int exited_dtmf_time_inqueue_average { get; set; }

        [DataMember()]
        public int exited_dtmf_time_inqueue_max { get; set; }

        [DataMember()]
        public int handled_time_inqueue_total { get; set; }

        [DataMember()]
        public int handled_time_inqueue_average { get; set; }

        [DataMember()]
        public int handled_time_inqueue_max { get; set; }

        [DataMember()]
        public int talk_time_agent_total { get; set; }

        [DataMember()]
        public int talk_time_agent_max { get; set; }

        [DataMember()]
        public int talk_time_agent_average { get; set; }

        [DataMember()]
        public int work_time_agent_total { get; set; }

        [DataMember()]
        public int work_time_agent_max { get; set; }

        [DataMember()]
        public int work_time_agent_average { get; set; }

        [DataMember()]
        public int abandoned_time_inqueue_total { get; set; }

        [DataMember()]
        public int abandoned_time_inqueue_max { get; set; }

        [DataMember()]
        public int abandoned_time_inqueue_average { get; set; }

        /// <summary>
        /// The queued_now fields describe the present moment, while queued_today fields hold maxima
        /// and queued_last_time holds one further value.
        /// </summary>
        [DataMember()]
        public int queued_now_count { get; set; }

        [DataMember()]
        public int queued_now_time { get; set; }

        [DataMember()]
        public int queued_last_time { get; set; }

        [DataMember()]
        public int queued_today_count_max { get; set; }

        [DataMember()]
        public int queued_today_time_max { get; set; }
    }

    [DataContract()]
    public class clsStatsDialerCampaign
    {
        /// <summary>
        /// DataContractSerializer does not run constructors when deserializing. These defaults
        /// therefore apply only to objects created in code, and a received object has only the
        /// values sent on the wire.
        /// </summary>
        public clsStatsDialerCampaign()
        {
            // The name starts as nine 'x' characters, so it is non-null and non-empty until a
            // caller sets a real name.
            this.name = new String('x', 9);
            this.calls_count = 0;
            this.calls_count_dialed = 0;
            this.calls_count_queued = 0;
            this.calls_answered = 0;
            this.calls_answered_key = 0;
            this.calls_answered_live = 0;
            this.calls_answered_am = 0;
            this.calls_not_answered = 0;
            this.calls_not_answered_busy = 0;
            this.calls_not_answered_timeout = 0;
            this.calls_not_answered_disconnected = 0;
            this.calls_not_answered_other = 0;
        }

        [DataMember()]
        public string name { get; set; }

        [DataMember()]
        public int calls_count { get; set; }

        [DataMember()]
        public int calls_count_dialed { get; set; }

        [DataMember()]
        public int calls_count_queued { get; set; }

        /// <summary>
        /// calls_answered and its live, key and am parts are separate counters; nothing here checks
        /// that the parts add up to the total.
        /// </summary>
        [DataMember()]
        public int calls_answered { get; set; }

        [DataMember()]
        public int calls_answered_live { get; set; }

        [DataMember()]
        public int calls_answered_key { get; set; }

        [DataMember()]
        public int calls_answered_am { get; set; }

        /// <summary>
        /// The not-answered breakdown into busy, timeout, disconnected and other is likewise
        /// unchecked against calls_not_answered.
        /// </summary>
        [DataMember()]
        public int calls_not_answered { get; set; }

        [DataMember()]
        public int calls_not_answered_busy { get; set; }

        [DataMember()]
        public int calls_not_answered_timeout { get; set; }

        [DataMember()]
        public int calls_not_answered_disconnected { get; set; }

        [DataMember()]
        public int calls_not_answered_other { get; set; }
    };

    /// <summary>
    /// Has no constructor, so both lists are null until assigned. Nothing here keeps labels and
    /// call_count the same length.
    /// </summary>
    [DataContract()]
    public class clsStatsDialerCampaignForGraph
    {
        [DataMember()]
        public List<string> labels { get; set; }

        [DataMember()]
        public List<int> call_count { get; set; }
    }

    /// <summary>
    /// Groups per-hour agent figures, each as an average plus a histogram array.
    /// </summary>
    public class clsAgentsHourlyStats
    {
        [DataMember()]
        public int calls_handled { get; set; }

        [DataMember()]
        public int time_oncall_average { get; set; }

        [DataMember()]
        public int[] time_oncall_histogram { get; set; }

        [DataMember()]
        public int time_work_average { get; set; }

        [DataMember()]
        public int[] time_work_histogram { get; set; }

        [DataMember()]
        public int time_ready_average { get; set; }

        [DataMember()]
        public int[] time_ready_histogram { get; set; }

        [DataMember()]
        public int time_notready_average { get; set; }

        [DataMember()]
        public int[] time_notready_histogram { get; set; }

        public clsAgentsHourlyStats()
        {
            // Each histogram is fixed at 200 entries, so a caller may only index 0 to 199; any
            // higher index throws IndexOutOfRangeException.
            time_oncall_histogram = new int[200];
            time_work_histogram = new int[200];
            time_ready_histogram = new int[200];
            time_notready_histogram = new int[200];
        }
    }

    /// <summary>
    /// Per-hour call outcome figures; each answer-time average is paired with a 200-entry
    /// histogram.
    /// </summary>
    public class clsCallsHourlyStats
    {
        [DataMember()]
        public int dialed { get; set; }

        [DataMember()]
        public int answered_am { get; set; }

        [DataMember()]
        public int answered_am_answer_time_average { get; set; }

        [DataMember()]
        public int[] answered_am_answer_time_histogram { get; set; }

        [DataMember()]
        public int answered_live { get; set; }

        [DataMember()]
        public int answered_live_answer_time_average { get; set; }

        [DataMember()]
        public int[] answered_live_answer_time_histogram { get; set; }

        [DataMember()]
        public int notanswered { get; set; }

        [DataMember()]
        public int answered_live_no_agent { get; set; }

        [DataMember()]
        public int answered_live_no_agent_connected_later { get; set; }

        [DataMember()]
        public int answered_live_no_agent_connected_later_time_average { get; set; }

        [DataMember()]
        public int[] answered_live_no_agent_connected_later_time_histogram { get; set; }

        public clsCallsHourlyStats()
        {
            // All three histograms are allocated at construction, so code can increment entries
            // without a null check on instances made this way.
            answered_am_answer_time_histogram = new int[200];
            answered_live_answer_time_histogram = new int[200];
            answered_live_no_agent_connected_later_time_histogram = new int[200];
        }
    }

    /// <summary>
    /// Current agent counts by state, each with a 100-entry histogram. Valid indexes run from 0 to
    /// 99.
    /// </summary>
    public class clsStateSnaphot
    {
        [DataMember()]
        public int calls_dialing { get; set; }

        [DataMember()]
        public int agents_ready { get; set; }

        [DataMember()]
        public int agents_oncall { get; set; }

        [DataMember()]
        public int agents_work { get; set; }

        [DataMember()]
        public int[] agents_ready_histogram { get; set; }

        [DataMember()]
        public int[] agents_oncall_histogram { get; set; }

        [DataMember()]
        public int[] agents_work_histogram { get; set; }

        public clsStateSnaphot()
        {
            agents_ready_histogram = new int[100];
            agents_oncall_histogram = new int[100];
            agents_work_histogram = new int[100];
        }
    }

    /// <summary>
    /// Gathers last-hour and this-hour agent and call statistics plus a current snapshot into one
    /// serializable object.
    /// </summary>
    [DataContract()]
    public class clsStatusPredictiveDialerEngine
    {
        /// <summary>
        /// These fields are private with no shown accessor. DataContractSerializer still writes
        /// private fields marked DataMember, so they reach clients only through serialization.
        /// </summary>
        [DataMember()]
        clsAgentsHourlyStats agents_last_hour;

        [DataMember()]
        clsAgentsHourlyStats agents_this_hour;

        [DataMember()]
        clsCallsHourlyStats calls_last_hour;

        [DataMember()]
        clsCallsHourlyStats calls_this_hour;

        [DataMember()]
        clsStateSnaphot state_current;

        /// <summary>
        /// Creates all five members so none is null on a locally built object. Deserialized objects
        /// skip this constructor.
        /// </summary>
        public clsStatusPredictiveDialerEngine()
        {
            agents_last_hour = new clsAgentsHourlyStats();
            agents_this_hour = new clsAgentsHourlyStats();
            calls_last_hour = new clsCallsHourlyStats();
            calls_this_hour = new clsCallsHourlyStats();
            state_current = new clsStateSnaphot();
        }
    }

    [DataContract()]
    public class clsLiveStateIvrAcd
    {
        /// <summary>
        /// The parameterless constructor leaves name null and all counters zero.
        /// </summary>
        public clsLiveStateIvrAcd()
        {
        }

        public clsLiveStateIvrAcd(int iPortId_in, DateTime dtStart_in, DateTime dtEnd_in)
        {
            // This constructor sets name to nine 'x' characters and clears the counters; the port
            // and time arguments are not stored anywhere.
            this.name = new String('x', 9);
            this.calls_count = 0;
            this.calls_time_total = 0;
            this.calls_time_average = 0;
            this.calls_time_longest = 0;
        }

        [DataMember()]
        public string name { get; set; }

        [DataMember()]
        public int calls_count { get; set; }

        /// <summary>
        /// calls_time_total is left out of serialization, so a receiver gets only the average and
        /// the longest time, never the total.
        /// </summary>
        [IgnoreDataMember]
        public int calls_time_total { get; set; }

        [DataMember()]
        public int calls_time_average { get; set; }

        [DataMember()]
        public int calls_time_longest { get; set; }
    }

    /// <summary>
    /// A plain class with public fields and no serialization attributes, holding one outbound call
    /// record and its working timestamps. Initializers set the defaults for every new instance.
    /// </summary>
    public class clsDialerDb_OutCallData
    {
        public int iError;

        public int RingGroup_UniqueID;

        public int iScheduler;

        public int iRetriesCount;

        public int ocd_CallTrack_ID;

        public string sError = "";

        /// <summary>
        /// The ids start at -1 and guid at Guid.Empty, so an unassigned record can be told apart
        /// from one loaded with real values.
        /// </summary>
        public int iID = -1;

        public Guid guid = Guid.Empty;

        public string strPhoneNumber = "";

        public string strPhoneNumberPrefix = "";

        public string strCampaignName = "";

        public string strOnAnswerLive = "";

        public string strOnAnswerMachine = "";

        public string strOnAnswerFax = "";

        public string strScriptOnNotAnswered = "";

        public string strScriptOnRetriesExhausted = "";

        /// <summary>
        /// The answer timeout defaults to 60 and the retry delay to 10. Their units are not defined
        /// in this class.
        /// </summary>
        public int iAnswerTimeout = 60;

        public int iRetriesDelay = 10;

        /// <summary>
        /// DateTime.Now is read once per instance, so datetimeActivation is the local creation time
        /// of each object.
        /// </summary>
        public DateTime datetimeActivation = DateTime.Now;

        /// <summary>
        /// Every day's start defaults to DateTime.MinValue.
        /// </summary>
        public DateTime datetimeDialWindow_Mon_Start = DateTime.MinValue;

        public DateTime datetimeDialWindow_Tue_Start = DateTime.MinValue;

        public DateTime datetimeDialWindow_Wed_Start = DateTime.MinValue;

        public DateTime datetimeDialWindow_Thu_Start = DateTime.MinValue;

        public DateTime datetimeDialWindow_Fri_Start = DateTime.MinValue;

        public DateTime datetimeDialWindow_Sat_Start = DateTime.MinValue;

        public DateTime datetimeDialWindow_Sun_Start = DateTime.MinValue;

        DateTime dtIn10years = new DateTime(DateTime.Now.Year + 10, 12, 31, 23, 59, 59);

        /// <summary>
        /// Each day's stop defaults to 31 December at 23:59:59 of the current year plus ten,
        /// evaluated when the object is created.
        /// </summary>
        public DateTime datetimeDialWindow_Mon_Stop = new DateTime(DateTime.Now.Year + 10, 12, 31, 23, 59, 59);

        public DateTime datetimeDialWindow_Tue_Stop = new DateTime(DateTime.Now.Year + 10, 12, 31, 23, 59, 59);

        public DateTime datetimeDialWindow_Wed_Stop = new DateTime(DateTime.Now.Year + 10, 12, 31, 23, 59, 59);

        public DateTime datetimeDialWindow_Thu_Stop = new DateTime(DateTime.Now.Year + 10, 12, 31, 23, 59, 59);

        public DateTime datetimeDialWindow_Fri_Stop = new DateTime(DateTime.Now.Year + 10, 12, 31, 23, 59, 59);

        public DateTime datetimeDialWindow_Sat_Stop = new DateTime(DateTime.Now.Year + 10, 12, 31, 23, 59, 59);

        public DateTime datetimeDialWindow_Sun_Stop = new DateTime(DateTime.Now.Year + 10, 12, 31, 23, 59, 59);

        public zDialerDb_DbCmdParams zFindCallArgsIn;

        public string strPortSelection = "";

        /// <summary>
        /// Priority defaults to 1.
        /// </summary>
        public int iCallPriority = 1;

        public string sOutCallRVs = "";

        public string strCallOptions = "";

        public string strEscalationCalls = "";

        public string strCallerID_Number = "";

        public int iPortNbr = -1;

        public string strDialogicResourceName = "";

        public string strDBSource = "";

        public string sSQL_UserConfig_Prefix = "";

        public string sSQL_UserConfig_Suffix = "";

        public string sTaskTimestamp = "";

        public DateTime datetimeTaskTimestamp = DateTime.MinValue;

        /// <summary>
        /// All work-stage timestamps start at DateTime.MinValue and stay there until code assigns
        /// them.
        /// </summary>
        public DateTime datetimeWorkOnTaskStarted = DateTime.MinValue;

        public DateTime datetimeWorkOnStage1Started = DateTime.MinValue;

        public DateTime datetimeWorkOnStage1Completed = DateTime.MinValue;

        public DateTime datetimeWorkOnStage2Started = DateTime.MinValue;

        public DateTime datetimeWorkOnStage2Completed = DateTime.MinValue;

        public DateTime datetimeWorkOnUpdateActivationTimeAndRetriesStarted = DateTime.MinValue;

        public DateTime datetimeWorkOnUpdateActivationTimeAndRetriesCompleted = DateTime.MinValue;

        // Normally the latest controls display data for agents, for search use separate
        public string sContactName = "";

        public string sContactData1 = "";

        public string sContactData2 = "";

        /// <summary>
        /// The ocd_CallTrack fields are separate from the sContact fields above, so the two sets
        /// can hold different contact values.
        /// </summary>
        public string ocd_CallTrack_History = "";

        public string ocd_CallTrack_ContactNumber = "";

        public string ocd_CallTrack_ContactName = "";

        public string ocd_CallTrack_ContactData1 = "";

        public string ocd_CallTrack_ContactData2 = "";

        public string ocd_CallTrack_CampaignName = "";

        // Shallow copy.
        public clsDialerDb_OutCallData ShallowCopy()
        {
            // MemberwiseClone copies every field value. Strings and DateTimes can be shared
            // harmlessly, but any mutable object a field references is shared by the original and
            // the copy.
            return (clsDialerDb_OutCallData)this.MemberwiseClone();
        }
    };

    // For the functions parameters and arguments like in .NET FrameWork. Also used internally by Vg class.
    [Serializable()]
    public class SayNumber_WavGenerateFn_Details : IEquatable<SayNumber_WavGenerateFn_Details>
    {
        /// <summary>
        /// The title alone decides equality; the two description fields play no part in Equals.
        /// </summary>
        public string sTitle;

        public string sFunctionDescription;

        public string sInputDescription;

        /// <summary>
        /// Stores the three strings as given. The parameterless constructor below leaves all three
        /// null.
        /// </summary>
        public SayNumber_WavGenerateFn_Details(string sFuntionTitle, string sDescription, string sInputDescr)
        {
            this.sTitle = sFuntionTitle;
            this.sFunctionDescription = sDescription;
            this.sInputDescription = sInputDescr;
        }

        public SayNumber_WavGenerateFn_Details()
        {
        }

        // Use to Find it if needed.
        // "*" will find any.
        public bool Equals(SayNumber_WavGenerateFn_Details other)
        {
            // Titles are compared ordinally. Two default instances with null titles also compare
            // equal, because null == null is true.
            if (this.sTitle == other.sTitle)
            {
                return true;
            }

            // The wildcard is checked only on the argument. A.Equals(B) is true when B is titled
            // "*", but false when only A is. List<T>.IndexOf and Contains pass the searched value
            // as the argument, so a "*" probe matches the first element. A null argument throws
            // NullReferenceException.
            if (other.sTitle == "*")
            {
                return true;
            }

            return false;
        }
    };

    // Reply is IAcdAgentCallback, C# interface is above.
    [ServiceContract(CallbackContract = typeof(IAcdAgentCallback), SessionMode = SessionMode.Required)]
    public interface IAcd
    {
        // Login
        [OperationContract(IsOneWay = true, IsInitiating = true)]
        void AgentLogOn(int iAgentID, string sAgentName, string sPIN, string sPhone, Dictionary<string, int> dictSkills, string sNotes, string sStatus); // Session Required.

        /// <summary>
        /// SessionMode.Required means the binding must support sessions, which the duplex callback
        /// also needs. The WebInvoke attribute additionally maps this call to a REST GET on the
        /// agent URI.
        /// </summary>
        [OperationContract(IsOneWay = true, IsInitiating = true)]
        [WebInvoke(Method = "GET", UriTemplate = "/acd/agent/{iAgentId}", ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)] // Using REST methods.
        void Request_AgentStatus(int iAgentID); // Session Required.

        // Log-off.
        [OperationContract(IsOneWay = true)]
        void AgentLogOff(int iAgentID);

        // Get all agents.
        [OperationContract(IsOneWay = false)]
        [WebInvoke(Method = "GET", UriTemplate = "/acd/agent/all", ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)] // Using REST methods.
        List<clsAcdAgentDetails> AgentsGetAll();

        // Change Agent Details.
        [OperationContract(IsOneWay = true)]
        void AgentStatusSet(int iAgentID, string sStatus);

        /// <summary>
        /// AgentsGetAll returns the agent list directly because it is not one-way. This one-way
        /// variant returns nothing, and the callback contract's AgentDetailsAll takes the same list
        /// type.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void Request_AgentDetailsAll();

        // --- ACD Call Control ---
        // Reject.
        [OperationContract(IsOneWay = true)]
        void CallReject(int iAgentID, string sCause);

        /// <summary>
        /// The leg is chosen only by agent id, with no call id; any further detail goes in
        /// sOptions.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void CallHangupAgentLegOfCall(int iAgentID, string sOptions);

        // Blind and unsupervised during a call while oncall within the ACD.
        [OperationContract(IsOneWay = true)]
        void CallTransfer(int iAgentID, string sDestination, string sCause);

        /// <summary>
        /// sCampaigns is a single string, so more than one campaign has to be packed into it in a
        /// format this contract does not define.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void Dialer_GetNextOutboundCall(int iAgentID, string sCampaigns, string sOptions);

        /// <summary>
        /// Takes no call id, so the call it proceeds with is identified only through the agent.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void Dialer_ProceedWithRetrievedCall(int iAgentID, string sOptions);

        // Get all calls.
        [OperationContract(IsOneWay = false)]
        List<clsAcdCallDetails> CallsGetAll();

        /// <summary>
        /// One-way counterpart of CallsGetAll; CallDetailsAll on the callback takes the same list
        /// type.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void Request_CallDetailsAll();
    };

    /// <summary>
    /// Has no ServiceContract attribute, so it is a plain .NET interface. Every implementer must
    /// supply every overload listed.
    /// </summary>
    public interface ICommandLink_GenericAllChannels
    {
        /// <summary>
        /// Returns the version as a string.
        /// </summary>
        string Version();

        // File Playing.
        string Play_Start(int iLineId, string sSoundFiles);

        /// <summary>
        /// Stops playback by line only; no file is named.
        /// </summary>
        string Play_Stop(int iLineId);

        // Voice/Data Recording and Record 2 inputs for full duplex.
        // Record 2 inputs for full duplex.
        string Record_Start(int iLineId, string sSoundFile);

        /// <summary>
        /// The beep flag is an int, not a bool. Each overload adds one trailing argument to the one
        /// before.
        /// </summary>
        string Record_Start(int iLineId, string sSoundFile, int iPlayBeep);

        string Record_Start(int iLineId, string sSoundFile, int iPlayBeep, string sOptions);

        /// <summary>
        /// Takes the controlling line, two source lines and one target file.
        /// </summary>
        string Record_2Lines_Start(int iLineId, int iLineId1, int iLineId2, string sSoundFile, string sOptions);

        string Record_Stop(int iLineId);

        // All Channels
        // In some cases the OCS VG has the results, in some cases IVR has the results. This way it is implested with events, for all.
        string Run_ResultReturn(int iLineId, string sResult);

        // Script Flow.
        string Script_Goto(int iLineId, string sDestScript);

        /// <summary>
        /// Script_Goto overloads grow by module and then by an RV list.
        /// </summary>
        string Script_Goto(int iLineId, string sDestScript, string sDestModule);

        string Script_Goto(int iLineId, string sDestScript, string sDestModule, string sRvList);

        string Script_Gosub(int iLineId, string sDestScript);

        string Script_Gosub(int iLineId, string sDestScript, string sDestModule);

        string Script_Gosub(int iLineId, string sDestScript, string sDestModule, string sRvList);

        /// <summary>
        /// The longer Gosub overloads also name where Script_Return should resume, first the script
        /// and then the module.
        /// </summary>
        string Script_Gosub(int iLineId, string sDestScript, string sDestModule, string sRvList, string sReturnScript);

        string Script_Gosub(int iLineId, string sDestScript, string sDestModule, string sRvList, string sReturnScript, string sReturnModule);

        string Script_Return(int iLineId);

        /// <summary>
        /// The sRvList here uses the same piped form that RvGet_All returns.
        /// </summary>
        string Script_Return(int iLineId, string sRvList);

        // Dialer
        // Dialing and channel management... including dialing out on an analog channel and starting an application
        // may be handled this way.
        string Dialer_MakeCall(string sPhoneNumber, string sLineSelection, string sBridgeAfterDialing, string sScriptToRunAfterDialing);

        /// <summary>
        /// These parameters mirror the clsDialerDb_OutCallData fields: number and prefix, campaign,
        /// answer scripts, timeout, retries and options. Times and allowed days are passed as
        /// strings, not DateTime values.
        /// </summary>
        string Dialer_OutDialQueAdd(
            string sPhoneNumber,
            string sPhoneNumberPrefix,
            string sActivateTime,
            string sDayTimeStart,
            string sDayTimeStop,
            string sDaysCallAllowed,
            string sLineSelection,
            string sCampaignName,
            int iPriority,
            string sOnAnswerLive,
            string sOnAnswerMachine,
            string sOnAnswerFax,
            string sOnNotAnswered,
            string sOnRetriesExhausted,
            int iAnswerTimeout,
            int iRetriesLeft,
            int iRetriesDelay,
            string sRV,
            string sCallOptions,
            string sEscalationCalls);

        // Tracing. The _NoPrefix variants trace without the line prefix.
        string Admin_TraceLogAdd(int iLineId, int iLogLevel, string sLogInfo);

        /// <summary>
        /// Takes no log level, unlike Admin_TraceLogAdd.
        /// </summary>
        string Trace(int iLineId, string sLogInfo);

        string Admin_TraceLogAdd_NoPrefix(int iLineId, int iLogLevel, string sLogInfo);

        /// <summary>
        /// Pairs with Trace the same way Admin_TraceLogAdd_NoPrefix pairs with Admin_TraceLogAdd.
        /// </summary>
        string Trace_NoPrefix(int iLineId, string sLogInfo);

        // Remember Value.
        string RvGet_All(int iLineId); // Returns in a piped string sRvList. This is for attribute, value pair C# / .NET or similar. For C use RvGet_AllXml

        string RvGet_AllXml(int iLineId); // Returns in sXmlRv, this is for C and other which are not string table based.

        // Get and Set and work with a particular agent and a particular 1 attribute at a time.
        string RvGet(int iLineId, string sRV);

        /// <summary>
        /// Values are always passed as strings, whatever their meaning.
        /// </summary>
        string RvSet(int iLineId, string sRV, string vValue);

        // 'Set' the value of all RVs as per the pipe separated lists sRvList here
        string RvSet_RvList(int iLineId, string sRvList);

        // Set Specific Param for Open listening port.
        string SetParam(int iLineId, string sParam, string sParamVal, int lParamVal);

        // This uses the iLineId number as the Port is the most likely value needed and the hashed iLineId in the VGs objects is unhelpful.
        string Line_State(int iLineId);

        string Line_State_CallState(int iLineId); // Active, end for example

        string Line_State_CurrentModule(int iLineId); // What is the current task

        /// <summary>
        /// Answers the line and names the script to run on it.
        /// </summary>
        string Line_Pickup(int iLineId, string sVgScriptToRun);

        string Line_Hangup(int iLineId);

        // Uses iLineId for ports and channels, for all object types in the VG.
        string Bridge_Connect(string vChannel1, string vChannel2);

        /// <summary>
        /// Takes the same pair of channel identifiers as Bridge_Connect.
        /// </summary>
        string Bridge_Disconnect(string vChannel1, string vChannel2);

        // Serial Port Connection
        string Serial_Tx(string sSerialPort, string sTxData);

        // Vm Voice Mail Configuration Settings
        string Vm_VmbConfig_Get(string sVmbId, string sTag);

        /// <summary>
        /// Config is read and written one tag at a time, with values as strings.
        /// </summary>
        string Vm_VmbConfig_Set(string sVmbId, string sTag, string sNewValue);

        /// <summary>
        /// Distribution lists use the same tag get/set pattern as mailboxes.
        /// </summary>
        string Vm_DistListConfig_Get(string sDistListId, string sTag);

        string Vm_DistListConfig_Set(string sDistListId, string sTag, string sNewValue);

        // Main interface into this type of voice mail infrastructure.
        string Vm_Event(int iLineId, string sEvent, string sVmbId, string sParam1, string sParam2, string sParam3);

        /// <summary>
        /// Forwards one file from a mailbox on a given line.
        /// </summary>
        string Vm_ForwardMsg(int iLineId, string sVmbId, string sFileName);

        // Map.
        int LineId_To_Port(int iLineId);

        /// <summary>
        /// The reverse of LineId_To_Port; both return int rather than string.
        /// </summary>
        int Port_To_LineId(int iPortNumber);

        // Test and others.
        int Test_AddNumbers(int int1, int int2);

        /// <summary>
        /// Same as Test_AddNumbers but with a delay given in milliseconds.
        /// </summary>
        int Test_AddNumbers_Sleep(int int1, int int2, int iSleepMs);

        /// <summary>
        /// Takes both a process id and a process handle along with the line.
        /// </summary>
        int Process_RequestTaskKill(int iLineId, int iPID, int iProcessHandle);

        // Conferencing.
        int conf_create(
            string sLineId_New1,
            string sPartyType_New1,
            string sLineId_New2,
            string sPartyType_New2,
            string sLineId_New3,
            string sPartyType_New3,
            string sOptions);

        /// <summary>
        /// Line ids are strings here, unlike the int ids elsewhere in this interface, and each
        /// party also carries a type string.
        /// </summary>
        int conf_add(string sLineId_InConf, string sLineId_New, string sPartyType_New, string sOptions);

        /// <summary>
        /// Removes a party by line id alone; the conference is not named.
        /// </summary>
        int conf_remove(string sLineId_ToRemove, string sOptions);

        /// <summary>
        /// Changes only the party type of a line already in a conference.
        /// </summary>
        int conf_change(string sLineId_ToChange, string sPartyType_New, string sOptions);

        // Action - all as the the cmd link needed.
        string Action(
            int iLineId,
            string sAction,
            int iParam1,
            int iParam2,
            int iParam3,
            string sParam1,
            string sParam2,
            string sParam3);
    };
}
