/*
 * Holds one ACD agent's identity, current status, reservation flag, call links and a
 * clsStatsAcdAgent block as a WCF data contract. The constructor fills the identity and status
 * fields from its arguments. It also seeds the nested stats object with the same id, name, skills,
 * phone and status. After that the two copies are independent, so changing a property here does
 * not change the matching stats field.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace vgServicesInterfaces
{
    [DataContractAttribute()]
    public class clsAcdAgentDetails
    {
        /// <summary>
        /// The current call and both out-call links are not set by the constructor and stay null
        /// until assigned.
        /// </summary>
        [DataMemberAttribute]
        public clsAcdCallDetails oCall_CurrentConnectedToThisAgent;
        [DataMemberAttribute]
        public clsDialerDb_OutCallData oOutCallData;
        [DataMemberAttribute]
        public clsDialerDb_OutCallData oOutCallData_PreviousCall;
        [DataMemberAttribute]
        public int iID { get; set; }
        [DataMemberAttribute]
        public string sAgentName { get; set; }
        [DataMemberAttribute]
        public string sPIN { get; set; }
        [DataMemberAttribute]
        public string sPhone { get; set; }
        [DataMemberAttribute]
        public string sComputerAddress { get; set; }
        [DataMemberAttribute]
        public Dictionary<string, int> dictSkills { get; set; }
        [DataMemberAttribute]
        public string sSkills { get; set; }
        [DataMemberAttribute]
        public string sNotes { get; set; }
        [DataMemberAttribute]
        public string sAgentStatus { get; set; }
        [DataMemberAttribute]
        public bool bAgentIsReservedByProcess { get; set; }
        [DataMemberAttribute]
        public DateTime dtAgentLastReserved { get; set; }
        [DataMemberAttribute]
        public string sNameOfProcessWhichReservedAgent { get; set; }
        [DataMemberAttribute]
        public DateTime timeCurrentStatusStarted { get; set; }
        [DataMemberAttribute]
        public DateTime timeLastPingFromClient { get; set; }
        [DataMemberAttribute]
        public int iSecondsInCurrentState { get; set; }
        [DataMemberAttribute]
        public DateTime timeLastCallStart { get; set; }
        [DataMemberAttribute]
        public DateTime timeLastCallEnd { get; set; }
        [DataMemberAttribute]
        public int iPortNbr { get; set; }
        /// <summary>
        /// IsRequired makes DataContractSerializer fail deserialization when the stats element is
        /// missing from the incoming data.
        /// </summary>
        [DataMemberAttribute(IsRequired=true)]
        public clsStatsAcdAgent stats;


        /// <summary>
        /// DataContractSerializer does not run constructors when deserializing, so the defaults set
        /// here apply only to instances built in code.
        /// </summary>
        public clsAcdAgentDetails(int iID_in, string sAgentName_in, string sPIN_in, string sPhone_in, string sComputerAddress_In, Dictionary<string, int> dictSkills_in, string sSkills_in, string sNotes_in, string sStatus_in, DateTime timeCurrentStatusStarted_in, int iSecondsInCurrentState_in, DateTime timeLastCallStart_in, DateTime timeLastCallEnd_in)
        {
            this.iID = iID_in;
            this.sAgentName = sAgentName_in;
            this.sPIN = sPIN_in;
            this.sPhone = sPhone_in;
            this.sComputerAddress = sComputerAddress_In;
            // The skills dictionary is stored by reference, so later edits to the caller's
            // dictionary show up here too.
            this.dictSkills = dictSkills_in;
            this.sSkills = sSkills_in;
            this.sNotes = sNotes_in;
            this.sAgentStatus = sStatus_in;
            // Both times are stamped from the local clock at construction. Time in the current
            // status and time since the last ping therefore count from creation.
            this.timeCurrentStatusStarted = DateTime.Now;
            this.timeLastPingFromClient = DateTime.Now;
            this.iSecondsInCurrentState = iSecondsInCurrentState_in;
            this.timeLastCallStart = timeLastCallStart_in;
            this.timeLastCallEnd = timeLastCallEnd_in;

            // A new agent starts unreserved, and dtAgentLastReserved stays at MinValue until a
            // reservation time is stored.
            bAgentIsReservedByProcess = false;
            dtAgentLastReserved = DateTime.MinValue;

            // Stats get their own copy of the key fields. Reassigning sAgentName or sAgentStatus
            // later leaves stats.agent_name and stats.agent_status unchanged unless they are
            // updated as well.
            stats = new clsStatsAcdAgent();
            stats.agent_id = iID_in;
            stats.agent_name = sAgentName_in;
            stats.agent_skills = sSkills_in;
            stats.agent_tel = sPhone_in;
            stats.agent_status = sStatus_in;
            
                   
        }
    }
}
