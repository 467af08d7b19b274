/*
 * Declares contracts that other parts of the program implement or call; this file holds no logic
 * of its own. IRestAPI is a WCF web contract whose GET routes return report and statistics data as
 * bare JSON or as PDF streams. IServiceLumenVoxTts is a duplex WCF contract: a request to queue
 * TTS work, plus a one-way callback for results. I_VoiceGuideServices_CommandLink and its
 * IDispatch event interface expose line, script, dialer, voicemail, bridge and conference commands
 * to COM clients. The rest are a host and plug-in pair for number-to-sound-file conversion and a
 * value-type bundle of dialer database command parameters.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ServiceModel.Description;
using System.Xml.Serialization;
using System.IO;


namespace vgServicesInterfaces
{
    /// <summary>
    /// Every operation here is an HTTP GET except voiceguide_action_generic. Each operation is
    /// reached only through its UriTemplate. WCF requires path-segment variables to bind to string
    /// parameters, so every route argument is a string, even one that holds an index or a size.
    /// </summary>
    [ServiceContract]
    public interface IRestAPI
    {
        /// <summary>
        /// With BodyStyle Bare and a JSON response, the returned list is the whole response body, a
        /// JSON array. It is not wrapped in an object named after the operation. sIdxOrAllOrList
        /// arrives as raw path text, and interpreting it is left to the implementation.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", BodyStyle = WebMessageBodyStyle.Bare, ResponseFormat = WebMessageFormat.Json, UriTemplate = "/ivr/port/{sIdxOrAllOrList}")]
        List<clsPortState> reports_v1_ivr_port_ParmIdxOrAll_state_now(string sIdxOrAllOrList);

        [OperationContract]
        [WebInvoke(Method = "GET", BodyStyle = WebMessageBodyStyle.Bare, ResponseFormat = WebMessageFormat.Json, UriTemplate = "/ivr/calls")]
        List<int> reports_v1_ivr_calls_NO_PARAMS();

        /// <summary>
        /// This literal route overlaps /ivr/calls/{sInOut}/{sTimeRange}. WCF's template table
        /// prefers literal segments, so /ivr/calls/group/historical always lands here and never
        /// reaches the parameterised route with sInOut "group". The same holds for /group/live
        /// below.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", BodyStyle = WebMessageBodyStyle.Bare, ResponseFormat = WebMessageFormat.Json, UriTemplate = "/ivr/calls/group/historical")]
        clsStatsIvrHistorical reports_v1_ivr_calls_HISTORICAL();

        [OperationContract]
        [WebInvoke(Method = "GET", BodyStyle = WebMessageBodyStyle.Bare, ResponseFormat = WebMessageFormat.Json, UriTemplate = "/ivr/calls/group/live")]
        clsStatsIvrLive reports_v1_ivr_calls_LIVE();

        [OperationContract]
        [WebInvoke(Method = "GET", BodyStyle = WebMessageBodyStyle.Bare, ResponseFormat = WebMessageFormat.Json, UriTemplate = "/ivr/calls/{sInOut}")]
        List<int> reports_v1_ivr_calls_PARAMS_inout(string sInOut);

        /// <summary>
        /// Literal suffixes win over variables. For example, /ivr/calls/in/count reaches this
        /// operation, so the two-segment time-range route can never receive a time range spelled
        /// count, labels or detail.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", BodyStyle = WebMessageBodyStyle.Bare, ResponseFormat = WebMessageFormat.Json, UriTemplate = "/ivr/calls/{sInOut}/count")]
        List<int> reports_v1_ivr_calls_PARAMS_inout_COUNT(string sInOut);

        [OperationContract]
        [WebInvoke(Method = "GET", BodyStyle = WebMessageBodyStyle.Bare, ResponseFormat = WebMessageFormat.Json, UriTemplate = "/ivr/calls/{sInOut}/labels")]
        List<string> reports_v1_ivr_calls_PARAMS_inout_LABELS(string sInOut);

        [OperationContract]
        [WebInvoke(Method = "GET", BodyStyle = WebMessageBodyStyle.Bare, ResponseFormat = WebMessageFormat.Json, UriTemplate = "/ivr/calls/{sInOut}/detail")]
        clsStatsIvrForGraph reports_v1_ivr_calls_PARAMS_inout_DETAIL(string sInOut);

        /// <summary>
        /// The /ivr/calls routes grow one segment at a time: direction, then time range, then bin
        /// size, then port selector. At each depth the plain form and the count suffix return
        /// List&lt;int&gt;, labels returns List&lt;string&gt;, and detail returns
        /// clsStatsIvrForGraph.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", BodyStyle = WebMessageBodyStyle.Bare, ResponseFormat = WebMessageFormat.Json, UriTemplate = "/ivr/calls/{sInOut}/{sTimeRange}")]
        List<int> reports_v1_ivr_calls_PARAMS_inout_timerange(string sInOut, string sTimeRange);

        [OperationContract]
        [WebInvoke(Method = "GET", BodyStyle = WebMessageBodyStyle.Bare, ResponseFormat = WebMessageFormat.Json, UriTemplate = "/ivr/calls/{sInOut}/{sTimeRange}/count")]
        List<int> reports_v1_ivr_calls_PARAMS_inout_timerange_COUNT(string sInOut, string sTimeRange);

        [OperationContract]
        [WebInvoke(Method = "GET", BodyStyle = WebMessageBodyStyle.Bare, ResponseFormat = WebMessageFormat.Json, UriTemplate = "/ivr/calls/{sInOut}/{sTimeRange}/labels")]
        List<string> reports_v1_ivr_calls_PARAMS_inout_timerange_LABELS(string sInOut, string sTimeRange);

        [OperationContract]
        [WebInvoke(Method = "GET", BodyStyle = WebMessageBodyStyle.Bare, ResponseFormat = WebMessageFormat.Json, UriTemplate = "/ivr/calls/{sInOut}/{sTimeRange}/detail")]
        clsStatsIvrForGraph reports_v1_ivr_calls_PARAMS_inout_timerange_DETAIL(string sInOut, string sTimeRange);

        [OperationContract]
        [WebInvoke(Method = "GET", BodyStyle = WebMessageBodyStyle.Bare, ResponseFormat = WebMessageFormat.Json, UriTemplate = "/ivr/calls/{sInOut}/{sTimeRange}/{sBinSize}")]
        List<int> reports_v1_ivr_calls_PARAMS_inout_timerange_bin(string sInOut, string sTimeRange, string sBinSize);

        [OperationContract]
        [WebInvoke(Method = "GET", BodyStyle = WebMessageBodyStyle.Bare, ResponseFormat = WebMessageFormat.Json, UriTemplate = "/ivr/calls/{sInOut}/{sTimeRange}/{sBinSize}/count")]
        List<int> reports_v1_ivr_calls_PARAMS_inout_timerange_bin_COUNT(string sInOut, string sTimeRange, string sBinSize);

        [OperationContract]
        [WebInvoke(Method = "GET", BodyStyle = WebMessageBodyStyle.Bare, ResponseFormat = WebMessageFormat.Json, UriTemplate = "/ivr/calls/{sInOut}/{sTimeRange}/{sBinSize}/labels")]
        List<string> reports_v1_ivr_calls_PARAMS_inout_timerange_bin_LABELS(string sInOut, string sTimeRange, string sBinSize);

        [OperationContract]
        [WebInvoke(Method = "GET", BodyStyle = WebMessageBodyStyle.Bare, ResponseFormat = WebMessageFormat.Json, UriTemplate = "/ivr/calls/{sInOut}/{sTimeRange}/{sBinSize}/detail")]
        clsStatsIvrForGraph reports_v1_ivr_calls_PARAMS_inout_timerange_bin_DETAIL(string sInOut, string sTimeRange, string sBinSize);

        /// <summary>
        /// At this depth, a port selector spelled count, labels, detail or pdf is shadowed by the
        /// literal routes. For example, /ivr/calls/a/b/c/pdf always goes to the PDF operation,
        /// never here.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", BodyStyle = WebMessageBodyStyle.Bare, ResponseFormat = WebMessageFormat.Json, UriTemplate = "/ivr/calls/{sInOut}/{sTimeRange}/{sBinSize}/{sPortSelector}")]
        List<int> reports_v1_ivr_calls_PARAMS_inout_timerange_bin_port(string sInOut, string sTimeRange, string sBinSize, string sPortSelector);

        [OperationContract]
        [WebInvoke(Method = "GET", BodyStyle = WebMessageBodyStyle.Bare, ResponseFormat = WebMessageFormat.Json, UriTemplate = "/ivr/calls/{sInOut}/{sTimeRange}/{sBinSize}/{sPortSelector}/count")]
        List<int> reports_v1_ivr_calls_PARAMS_inout_timerange_bin_port_COUNT(string sInOut, string sTimeRange, string sBinSize, string sPortSelector);

        [OperationContract]
        [WebInvoke(Method = "GET", BodyStyle = WebMessageBodyStyle.Bare, ResponseFormat = WebMessageFormat.Json, UriTemplate = "/ivr/calls/{sInOut}/{sTimeRange}/{sBinSize}/{sPortSelector}/labels")]
        List<string> reports_v1_ivr_calls_PARAMS_inout_timerange_bin_port_LABELS(string sInOut, string sTimeRange, string sBinSize, string sPortSelector);

        [OperationContract]
        [WebInvoke(Method = "GET", BodyStyle = WebMessageBodyStyle.Bare, ResponseFormat = WebMessageFormat.Json, UriTemplate = "/ivr/calls/{sInOut}/{sTimeRange}/{sBinSize}/{sPortSelector}/detail")]
        clsStatsIvrForGraph reports_v1_ivr_calls_PARAMS_inout_timerange_bin_port_DETAIL(string sInOut, string sTimeRange, string sBinSize, string sPortSelector);

        /// <summary>
        /// A Stream return bypasses the JSON serializer in the WCF web model, and the stream's
        /// bytes are written as the response body as they are. ResponseFormat therefore has no
        /// effect on this operation.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", BodyStyle = WebMessageBodyStyle.Bare, ResponseFormat = WebMessageFormat.Json, UriTemplate = "/ivr/calls/{sInOut}/{sTimeRange}/{sBinSize}/{sPortSelector}/pdf")]
        Stream reports_v1_ivr_calls_PARAMS_inout_timerange_bin_port_PDF(string sInOut, string sTimeRange, string sBinSize, string sPortSelector);



        /// <summary>
        /// The queue and agent routes each come in three depths: everything, one name, and one name
        /// plus a time range. All six return lists, even when a single name is given.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", BodyStyle = WebMessageBodyStyle.Bare, ResponseFormat = WebMessageFormat.Json, UriTemplate = "/acd/queue")]
        List<clsStatsAcdQueue> stats_acd_queue_all_today();

        [OperationContract]
        [WebInvoke(Method = "GET", BodyStyle = WebMessageBodyStyle.Bare, ResponseFormat = WebMessageFormat.Json, UriTemplate = "/acd/queue/{sAcdQueueName}")]
        List<clsStatsAcdQueue> stats_acd_queue_today_PARAM_name(string sAcdQueueName);

        [OperationContract]
        [WebInvoke(Method = "GET", BodyStyle = WebMessageBodyStyle.Bare, ResponseFormat = WebMessageFormat.Json, UriTemplate = "/acd/queue/{sAcdQueueName}/{sTimeRange}")]
        List<clsStatsAcdQueue> stats_acd_queue_PARAM_name_time(string sAcdQueueName, string sTimeRange);



        [OperationContract]
        [WebInvoke(Method = "GET", BodyStyle = WebMessageBodyStyle.Bare, ResponseFormat = WebMessageFormat.Json, UriTemplate = "/acd/agent")]
        List<clsStatsAcdAgent> stats_acd_agent_all_today();

        [OperationContract]
        [WebInvoke(Method = "GET", BodyStyle = WebMessageBodyStyle.Bare, ResponseFormat = WebMessageFormat.Json, UriTemplate = "/acd/agent/{sAgentId}")]
        List<clsStatsAcdAgent> stats_acd_agent_PARAM_idname(string sAgentId);

        [OperationContract]
        [WebInvoke(Method = "GET", BodyStyle = WebMessageBodyStyle.Bare, ResponseFormat = WebMessageFormat.Json, UriTemplate = "/acd/agent/{sAgentId}/{sTimeRange}")]
        List<clsStatsAcdAgent> stats_acd_agent_PARAM_idname_time(string sAgentId, string sTimeRange);



        /// <summary>
        /// Unlike the ACD routes, the bare and single-name campaign routes return one
        /// clsStatsDialerCampaign. The name-plus-time-range route returns a list.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", BodyStyle = WebMessageBodyStyle.Bare, ResponseFormat = WebMessageFormat.Json, UriTemplate = "/dialer/campaign")]
        clsStatsDialerCampaign stats_dialer_campaign_all_today();

        [OperationContract]
        [WebInvoke(Method = "GET", BodyStyle = WebMessageBodyStyle.Bare, ResponseFormat = WebMessageFormat.Json, UriTemplate = "/dialer/campaign/{sCampaignName}")]
        clsStatsDialerCampaign stats_dialer_campaign_PARAM_idname(string sCampaignName);

        /// <summary>
        /// Because literal segments are preferred, a campaign named group cannot be queried with
        /// the time range live. /dialer/campaign/group/live resolves to this route first.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", BodyStyle = WebMessageBodyStyle.Bare, ResponseFormat = WebMessageFormat.Json, UriTemplate = "/dialer/campaign/group/live")]
        List<clsStatsDialerCampaign> reports_v1_dialer_campaign_LIVE();

        [OperationContract]
        [WebInvoke(Method = "GET", BodyStyle = WebMessageBodyStyle.Bare, ResponseFormat = WebMessageFormat.Json, UriTemplate = "/dialer/campaign/{sCampaignName}/{sTimeRange}")]
        List<clsStatsDialerCampaign> stats_dialer_campaign_PARAM_idname_time(string sCampaignName, string sTimeRange);

        [OperationContract]
        [WebInvoke(Method = "GET", BodyStyle = WebMessageBodyStyle.Bare, ResponseFormat = WebMessageFormat.Json, UriTemplate = "/dialer/campaign/{sCampaignName}/{sTimeRange}/labels")]
        List<string> stats_dialer_campaign_PARAM_idname_time_LABELS(string sCampaignName, string sTimeRange);

        /// <summary>
        /// This detail route returns List&lt;int&gt;, whereas the IVR detail routes return
        /// clsStatsIvrForGraph.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", BodyStyle = WebMessageBodyStyle.Bare, ResponseFormat = WebMessageFormat.Json, UriTemplate = "/dialer/campaign/{sCampaignName}/{sTimeRange}/detail")]
        List<int> stats_dialer_campaign_PARAM_idname_time_DETAIL(string sCampaignName, string sTimeRange);

        /// <summary>
        /// Like the IVR PDF route, this returns raw stream bytes rather than JSON.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", BodyStyle = WebMessageBodyStyle.Bare, ResponseFormat = WebMessageFormat.Json, UriTemplate = "/dialer/campaign/{sCampaignName}/{sTimeRange}/pdf")]
        Stream reports_v1_dialer_campaign_PARAM_idname_time_PDF(string sCampaignName, string sTimeRange);

        [OperationContract]
        [WebInvoke(Method = "GET", BodyStyle = WebMessageBodyStyle.Bare, ResponseFormat = WebMessageFormat.Json, UriTemplate = "/dialer/engine/live")]
        clsStatusPredictiveDialerEngine reports_v1_dialer_engine_LIVE();



        /// <summary>
        /// This is the only POST. It declares no parameters, so the dispatcher binds the request
        /// body to no argument.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", BodyStyle = WebMessageBodyStyle.Bare, ResponseFormat = WebMessageFormat.Json, UriTemplate = "/voiceguide/action")]
        string voiceguide_action_generic();
    }








    /// <summary>
    /// CallbackContract makes this a duplex contract. It must be hosted on a binding that supports
    /// callbacks, and a connecting client has to supply an object implementing
    /// IServiceLumenVoxTtsCallback.
    /// </summary>
    [ServiceContract(CallbackContract = typeof(IServiceLumenVoxTtsCallback))]
    public interface IServiceLumenVoxTts
    {
        /// <summary>
        /// IsOneWay false makes the caller block until the string reply arrives. That reply answers
        /// the queuing call itself; the callback contract provides a separate channel for later
        /// notifications.
        /// </summary>
        [OperationContract(IsOneWay = false)]
        string QueTtsTask(int iLineId, int iPortId, int iTaskId, string strTaskInfo, int iParam1, int iParam2, int iParam3, int iParam4, int iParam5, string strTtsText, string strFilenameToSaveInto, string strLanguage, string strVoice, string strParam5);
    }

    public interface IServiceLumenVoxTtsCallback
    {
        /// <summary>
        /// Because the call is one-way, the sender does not wait for the client and receives no
        /// reply or fault from it. iLineId and the task id mirror the parameters of QueTtsTask, so
        /// a client can match a notification to the request it queued.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void NotifyTtsGenerateResult(int iLineId, int iTaskID, int iErrCode, string sErrDescr, string sManaged_FilesOut);
    }





    /// <summary>
    /// A dual interface is reachable both through its vtable and through IDispatch. Early-bound
    /// callers therefore depend on member order, and late-bound callers depend on names and
    /// DispIds; the Guid fixes the interface IID. Changing the Guid, a DispId or a name, or
    /// reordering members, breaks clients built against this layout. New members belong at the end
    /// with an unused DispId.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("91564F22-8000-4622-94F4-B0E0FD265F73")]
    [ComVisible(true)]
    public interface I_VoiceGuideServices_CommandLink
    {
        [DispIdAttribute(1)]
        string Version();

        /// <summary>
        /// The members from here through Vm_ForwardMsg report their outcome to COM callers as a
        /// string.
        /// </summary>
        [DispIdAttribute(2)]
        string Play_Start(int iLineId, string sSoundFiles);

        [DispIdAttribute(3)]
        string Play_Stop(int iLineId);

        [DispIdAttribute(4)]
        string Record_Start(int iLineId, string sSoundFile, int iPlayBeep);

        [DispIdAttribute(5)]
        string Record_2Lines_Start(int iLineId, int iLineId1, int iLineId2, string sSoundFile, string strOptions);

        [DispIdAttribute(6)]
        string Record_Stop(int iLineId);

        [DispIdAttribute(7)]
        string Run_ResultReturn(int iLineId, string sResult);

        [DispIdAttribute(8)]
        string Script_Goto(int iLineId, string sDestScript, string sDestModule, string sRvList);

        [DispIdAttribute(9)]
        string Script_Gosub(int iLineId, string sDestScript, string sDestModule, string sRvList, string sReturnScript, string sReturnModule);

        [DispIdAttribute(10)]
        string Script_Return(int iLineId, string sRvList);

        [DispIdAttribute(11)]
        string Dialer_MakeCall(string sPhoneNumber, string sLineSelection, string sBridgeAfterDialing, string sScriptToRunAfterDialing);

        /// <summary>
        /// Late-bound callers pass all twenty arguments positionally and none is optional.
        /// Inserting or reordering a parameter silently shifts values for existing callers; for
        /// example, iPriority would receive whatever argument was previously ninth.
        /// </summary>
        [DispIdAttribute(12)]
        string Dialer_OutDialQueAdd(string sPhoneNumber, string sPhoneNumberPrefix, string sActivateTime, string sDayTimeStart, string sDayTimeStop, string sDaysCallAllowed, string sLineSelection, string sCampaignName, int iPriority, string sOnAnswerLive, string sOnAnswerMachine, string sOnAnswerFax, string sOnNotAnswered, string sOnRetriesExhausted, int iAnswerTimeout, int iRetriesLeft, int iRetriesDelay, string sRV, string sCallOptions, string sEscalationCalls);

        [DispIdAttribute(13)]
        string Admin_TraceLogAdd(int iLineId, int iLogLevel, string sLogInfo);

        [DispIdAttribute(14)]
        string RvGet_All(int iLineId);

        [DispIdAttribute(15)]
        string RvGet_AllXml(int iLineId);

        [DispIdAttribute(16)]
        string RvGet(int iLineId, string sRV);

        [DispIdAttribute(17)]
        string RvSet(int iLineId, string sRV, string sValue);

        [DispIdAttribute(18)]
        string RvSet_RvList(int iLineId, string sRvList);





        [DispIdAttribute(19)]
        string Line_State(int iLineId);

        /// <summary>
        /// DispId and DispIdAttribute are the same attribute, because C# lets the Attribute suffix
        /// be dropped.
        /// </summary>
        [DispId(20)]
        string Line_State_CallState(int iLineId);

        [DispIdAttribute(21)]
        string Line_State_CurrentModule(int iLineId);

        [DispIdAttribute(22)]
        string Line_Pickup(int iLineId, string sVgScriptToRun);

        [DispIdAttribute(23)]
        string Line_Hangup(int iLineId);

        [DispIdAttribute(24)]
        string Bridge_Connect(string sChannel1, string sChannel2);

        [DispIdAttribute(25)]
        string Bridge_Disconnect(string vChannel1, string vChannel2);




        [DispIdAttribute(26)]
        string Serial_Tx(string sSerialPort, string sTxData);




        [DispIdAttribute(27)]
        string Vm_VmbConfig_Get(string sVmbId, string sTag);

        [DispIdAttribute(28)]
        string Vm_VmbConfig_Set(string sVmbId, string sKey, string sValue);

        [DispIdAttribute(29)]
        string Vm_DistListConfig_Get(string sDistListId, string sKey);

        [DispIdAttribute(30)]
        string Vm_DistListConfig_Set(string sDistListId, string sKey, string sValue);

        [DispIdAttribute(31)]
        string Vm_Event(int iLineId, string sEvent, string sVmbId, string sParam1, string sParam2, string sParam3);

        [DispIdAttribute(32)]
        string Vm_ForwardMsg(int iLineId, string sVmbId, string sFileName);





        /// <summary>
        /// From here on, most members return an int to COM callers instead of a string.
        /// </summary>
        [DispIdAttribute(34)]
        int LineId_To_Port(int iLineId);
        [DispIdAttribute(35)]
        int Port_To_LineId(int iPort);

        [DispIdAttribute(36)]
        int Test_AddNumbers_COM(int x, int y);

        [DispIdAttribute(37)]
        int Test_AddNumbers(int x, int y);
        [DispIdAttribute(38)]
        int Test_AddNumbers_Sleep(int x, int y, int iSleep);

        [DispIdAttribute(39)]
        int Process_RequestTaskKill(int iLineId, int iPID, int iProcessHandle);
        
        
        /// <summary>
        /// Subscribe and Unsubscribe take the same line id, client name and event list parameters.
        /// </summary>
        [DispIdAttribute(40)]
        int Events_Subscribe(int iLineId, string sClientName, string sEventsList);

        [DispIdAttribute(41)]
        int Events_Unsubscribe(int iLineId, string sClientName, string sEventsList);






        /// <summary>
        /// The conference members take line ids as strings, unlike the int line ids elsewhere in
        /// this interface. conf_create takes three pairs of line id and party type, plus an options
        /// string.
        /// </summary>
        [DispIdAttribute(42)]
        int conf_create(string sLineId_New1, string sPartyType_New1, string sLineId_New2, string sPartyType_New2, string sLineId_New3, string sPartyType_New3, string sOptions);

        [DispIdAttribute(43)]
        int conf_add(string sLineId_InConf, string sLineId_New, string sPartyType_New, string sOptions);

        [DispIdAttribute(44)]
        int conf_remove(string sLineId_ToRemove, string sOptions);

        [DispIdAttribute(45)]
        int conf_change(string sLineId_ToChange, string sPartyType_New, string sOptions);





        /// <summary>
        /// sAction names the action. Three int and three string slots carry its arguments, so
        /// callers pass all six even when the action uses fewer.
        /// </summary>
        [DispIdAttribute(46)]
        string Action(int iLineId, string sAction, int iParam1, int iParam2, int iParam3, string sParam1, string sParam2, string sParam3);



        [DispIdAttribute(47)]
        string Trace(int iLineId, string sLogInfo);
    }




    // This is the outgoing event interface.  
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("7C649B80-ECBD-40dd-8966-32DDC430F09C")]
    [ComVisible(true)]
    public interface I_VoiceGuideServices_CommandLink_Events
    {
        /// <summary>
        /// The interface is IDispatch-only, so sinks receive these events through Invoke keyed by
        /// DispId. ScriptEvent is 1 and CallStateEvent is 2; renumbering either one sends events to
        /// the wrong handler in existing sinks.
        /// </summary>
        [DispIdAttribute(1)]
        void ScriptEvent(int iLineId, int iCode, string sCode, int lParam1, int lParam2, string sParam1, string sParam2, string sEventXml);

        /// <summary>
        /// This has the same shape as ScriptEvent, with an extra crn parameter after iLineId. Both
        /// events also carry an sEventXml string alongside the separate code and parameter fields.
        /// </summary>
        [DispIdAttribute(2)]
        void CallStateEvent(int iLineId, int crn, int iCode, string sCode, int lParam1, int lParam2, string sParam1, string sParam2, string sEventXml);
    }








    /// <summary>
    /// The host implements this interface so the say-numbers library has somewhere to send its
    /// trace text.
    /// </summary>
    public interface IvgLibSayNumbers_Host
    {
        void trace_vgLib_SayNumbers(string sLog);
    }

    public interface IvgLibSayNumbers_Methods
    {
        /// <summary>
        /// The property is read-write so a consumer can hand its host object to the plug-in. The
        /// interface does not force it to be set before the other members are called.
        /// </summary>
        IvgLibSayNumbers_Host Host
        {
            set;
            get;
        }

        /// <summary>
        /// The number arrives as text rather than as a numeric type, so parsing and validating
        /// sNumberIn fall to the implementation. The result is likewise a single string.
        /// </summary>
        string Number_To_WavList(string sNumberIn, string sSayNumberAs);

        string OptionsSupportedGet();
    }






    /// <summary>
    /// This is a value type, so assignment or passing without ref copies every field. A change made
    /// on a copy, such as decrementing iDb_RetriesLeft, does not reach the caller's instance. A
    /// default instance has every int zero, every string null and datetimeTaskTimestamp equal to
    /// DateTime.MinValue.
    /// </summary>
    public struct zDialerDb_DbCmdParams
    {
        public int iScheduler;
        public int iAgentId;
        public string sCampaigns;
        public string sOptions;

        public int iPortNbr;
        public int iLineId;

        public string strDialogicResourceName;

        public string strDbInteractionType;

        public string sDatabaseSource;
        /// <summary>
        /// The core statement and the user-configured prefix and suffix are kept as separate
        /// fields. Combining them into the executed SQL is left to whoever consumes the struct.
        /// </summary>
        public string sSQL_CoreSqlStatement;
        public string sSQL_UserConfig_Prefix;
        public string sSQL_UserConfig_Suffix;

        public int iDb_ID;
        public Guid guid;

        public int iDb_RetriesLeft;
        /// <summary>
        /// The task timestamp is held twice, as text in sTaskTimestamp and as
        /// datetimeTaskTimestamp. Nothing here keeps the two in step, so whoever fills one must
        /// also set the other if consumers read both.
        /// </summary>
        public string sTaskTimestamp;
        public DateTime datetimeTaskTimestamp;

        public clsDialerDb_OutCallData oOutCallData;

        public string inputFiles_strPath;
        public string inputFiles_strFnamePrefix;
        public string inputFiles_strFnameSuffix;
    }

}
