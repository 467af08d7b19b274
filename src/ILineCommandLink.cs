/*
 * Declares the duplex WCF contract a client uses to drive telephony lines addressed by an integer
 * line id, plus a callback contract the service uses to push events back. Request operations are
 * request-reply calls returning a string or an int, while both callback operations are one-way.
 * Because sessions are required, callbacks return over the channel the client opened, so the
 * client must keep that channel and its callback object alive for as long as it expects events.
 */
using System;
using System.ServiceModel;

namespace vgServicesInterfaces
{
    /// <summary>
    /// SessionMode.Required makes the host refuse bindings without sessions, and CallbackContract
    /// needs a duplex-capable binding such as NetTcpBinding or WSDualHttpBinding; each client
    /// session gets its own callback channel.
    /// </summary>
    [ServiceContract(CallbackContract = typeof(ILineCommandLinkCallback), SessionMode = SessionMode.Required)]
    public interface ILineCommandLink
    {
        /// <summary>
        /// WCF takes operation names from method names and message element names from parameter
        /// names, so renaming either or changing a signature breaks clients built against the
        /// current contract.
        /// </summary>
        [OperationContract]
        string Action(int iLineId, string sAction, int iParam1, int iParam2, int iParam3, string sParam1, string sParam2, string sParam3);

        [OperationContract]
        string Admin_TraceLogAdd(int iLineId, int iLogLevel, string sLogInfo);

        [OperationContract]
        string Admin_TraceLogAdd_NoPrefix(int iLineId, int iLogLevel, string sLogInfo);

        [OperationContract]
        string Trace(int iLineId, string sLogInfo);

   	    [OperationContract]
        string Trace_NoPrefix(int iLineId, string sLogInfo);

        /// <summary>
        /// Bridging takes two channel strings rather than line ids, so it is not tied to one line.
        /// </summary>
        [OperationContract]
        string Bridge_Connect(string vChannel1, string vChannel2);

        [OperationContract]
        string Bridge_Disconnect(string vChannel1, string vChannel2);

        [OperationContract]
        string Dialer_MakeCall(string sPhoneNumber, string sLineSelection, string sBridgeAfterDialing, string sScriptToRunAfterDialing);

        /// <summary>
        /// Twenty positional parameters, mostly strings, carry times, day lists and outcome
        /// settings as text; the contract does not parse them, so their format is whatever the
        /// implementation accepts.
        /// </summary>
        [OperationContract]
        string Dialer_OutDialQueAdd
            (string sPhoneNumber, string sPhoneNumberPrefix, string sActivateTime, string siDayTimeStart, string sDayTimeStop, string sDaysCallAllowed
            , string sLineSelection, string sCampaignName, int iPriority
            , string sOnAnswerLive, string sOnAnswerMachine, string sOnAnswerFax, string sOnNotAnswered, string sOnRetriesExhausted
            , int iAnswerTimeout, int iRetriesLeft, int iRetriesDelay
            , string sRV, string sCallOptions, string sEscalationCalls);

        /// <summary>
        /// Subscribe and unsubscribe take the same line id, client name and event-list string, and
        /// return an int rather than a string.
        /// </summary>
        [OperationContract]
        int Events_Subscribe(int iLineId, string sClientName, string sEventsList);

        [OperationContract]
        int Events_Unsubscribe(int iLineId, string sClientName, string sEventsList);

        [OperationContract]
        string Play_Start(int iLineId, string sSoundFiles);

        [OperationContract]
        string Play_Stop(int iLineId);

        [OperationContract]
        string Record_Start(int iLineId, string sSoundFile, int iPlayBeep, string sOptions);

        /// <summary>
        /// Takes the line id of the request itself plus two further line ids, iLineId1 and
        /// iLineId2.
        /// </summary>
        [OperationContract]
        string Record_2Lines_Start(int iLineId, int iLineId1, int iLineId2, string sSoundFile, string sOptions);

        [OperationContract]
        string Record_Stop(int iLineId);

        [OperationContract]
        string Run_ResultReturn(int iLineId, string sResult);

        [OperationContract]
        string Script_Goto(int iLineId, string sDestScript, string sDestModule, string sRvList);

        [OperationContract]
        string Script_Gosub(int iLineId, string sDestScript, string sDestModule, string sRvList, string sReturnScript, string sReturnModule);

        [OperationContract]
        string Script_Return(int iLineId, string sRvList);

        /// <summary>
        /// Start and stop both take iActionID and an options XML string; the message bodies are
        /// opaque strings to the contract.
        /// </summary>
        [OperationContract]
        string SpeechRecognize_Start(int iLineId, int iActionID, string sMrcpMessageData_DefineGrammar, string sMrcpMessageData_Recognize, string sOptionsXML);
        
        [OperationContract]
        string SpeechRecognize_Stop(int iLineId, int iActionID, string sOptionsXML);
        
        [OperationContract]
        string RvGet_All(int iLineId);

        [OperationContract]
        string RvGet_AllXml(int iLineId);

        [OperationContract]
        string RvGet(int iLineId, string sRV);

        [OperationContract]
        string RvSet(int iLineId, string sRV, string vValue);

        [OperationContract]
        string RvSet_RvList(int iLineId, string sRvList);

        [OperationContract]
        string SetParam(int iLineId, string sParam, string sParamVal, int lParamVal);

		[OperationContract]
        string Line_State(int iLineId);

        /*** States ***/

		[OperationContract]
        string Line_State_CallState(int iLineId);
        
        [OperationContract]
        string Line_State_CurrentModule(int iLineId);

        /*** Actions ***/

        [OperationContract]
        string Line_Pickup(int iLineId, string sVgScriptToRun);

        [OperationContract]
        string Line_Hangup(int iLineId);


        [OperationContract]
        int Process_RequestTaskKill(int iLineId, int iPID, int iProcessHandle);

        [OperationContract]
        string Serial_Tx(string sSerialPort, string sTxData);

        [OperationContract]
        int Test_AddNumbers(int int1, int int2);

        [OperationContract]
        int Test_AddNumbers_Sleep(int int1, int int2, int iSleepMs);

        [OperationContract]
        string Version();

        [OperationContract]
        string Vm_VmbConfig_Get(string sVmbId, string sTag);

        [OperationContract]
        string Vm_VmbConfig_Set(string sVmbId, string sTag, string sNewValue);

        [OperationContract]
        string Vm_DistListConfig_Get(string sDistListId, string sTag);

        [OperationContract]
        string Vm_DistListConfig_Set(string sDistListId, string sTag, string sNewValue);

        [OperationContract]
        string Vm_Event(int iLineId, string sEvent, string sVmbId, string sParam1, string sParam2, string sParam3);

        [OperationContract]
        string Vm_ForwardMsg(int iLineId, string sVmbId, string sFileName);


        /// <summary>
        /// Each takes one int and returns one int; the pair converts between line ids and port
        /// numbers.
        /// </summary>
        [OperationContract]
        int LineId_To_Port(int iLineId);

        [OperationContract]
        int Port_To_LineId(int iPortNumber);

        /// <summary>
        /// Conference operations take their ids as strings, not ints, with three id and party-type
        /// pairs at creation and an sOptions string on every call.
        /// </summary>
        [OperationContract]
        int conf_create(string iLineId_New1, string sPartyType_New1, string iLineId_New2, string sPartyType_New2, string iLineId_New3, string sPartyType_New3, string sOptions);

        [OperationContract]
        int conf_add(string iLineId_InConf, string iLineId_New, string sPartyType_New, string sOptions);

        [OperationContract]
        int conf_remove(string iLineId_ToRemove, string sOptions);

        [OperationContract]
        int conf_change(string iLineId_ToChange, string sPartyType_New, string sOptions);
    }

    /// <summary>
    /// Needs no ServiceContract attribute of its own; WCF picks it up through the CallbackContract
    /// setting above, and the client supplies the implementation.
    /// </summary>
    public interface ILineCommandLinkCallback
    {
        /// <summary>
        /// IsOneWay means the service does not wait for a reply and gets no return value or fault
        /// back from the client's handler.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void Script(int iLineId, int iCode, string sCode, int lParam1, int lParam2, string sParam1, string sParam2, string sEventXml);

        /// <summary>
        /// Carries the same fields as Script plus crn, placed between the line id and iCode.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void CallState(int iLineId, int crn, int iCode, string sCode, int lParam1, int lParam2, string sParam1, string sParam2, string sEventXml);
    }
}
