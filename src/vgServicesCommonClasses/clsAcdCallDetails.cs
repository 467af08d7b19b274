/*
 * Describes one call while it sits in or moves through the ACD: caller ID fields, line and CRN,
 * the timestamps of each arrival stage, the queue name and priority, and text carried for the
 * agent. It is a WCF data contract. The constructor copies its arguments, lowercases the queue
 * name and marks the call as queued.
 */
using System;
using System.Runtime.Serialization;

namespace vgServicesInterfaces
{
    [DataContractAttribute()]
    public class clsAcdCallDetails
    {
        [DataMemberAttribute]
        public int acd_call_id { get; set; }
        [DataMemberAttribute]
        public int iLineId { get; set; }
        [DataMemberAttribute]
        public int iCRN { get; set; }
        [DataMemberAttribute]
        public string sCidNbr { get; set; }
        [DataMemberAttribute]
        public string sCidName { get; set; }
        [DataMemberAttribute]
        public string sCidDnis { get; set; }
        [DataMemberAttribute]
        public DateTime timeCallArrivedIntoSystem { get; set; }
        [DataMemberAttribute]
        public DateTime timeCallFirstArrivedIntoAcd { get; set; }
        [DataMemberAttribute]
        public DateTime timeCallArrivedIntoCurrentAcdQue { get; set; }
        [DataMemberAttribute]
        public DateTime timeCallLastTransferredToAgent { get; set; }
        [DataMemberAttribute]
        public int sAssignedToAgentId { get; set; }
        [DataMemberAttribute]
        public string sAcdQueue { get; set; }
        [DataMemberAttribute]
        public string sState { get; set; }
        [DataMemberAttribute]
        public int iAcdQueuePriority { get; set; }
        [DataMemberAttribute]
        public bool bCallCanBeTransferedToAgent { get; set; }
        [DataMemberAttribute]
        public string sMessageForAgent { get; set; }
        [DataMemberAttribute]
        public string sRV_SavedWithTheAcdParkedCall { get; set; }


        /// <summary>
        /// acd_call_id and sAssignedToAgentId are not set here and stay 0 until assigned.
        /// </summary>
        public clsAcdCallDetails(int iLineId_in, int iPort_in, int iCRN_in, string sCidNbr_in, string sCidName_in, string sCidDnis_In, DateTime timeCallArrivedIntoSystem_in, DateTime timeCallArrivedIntoAcd_in, DateTime timeCallArrivedIntoCurrentAcdQue_in, DateTime timeCallTransferredToAgent_in, string sAcdQueue_in, int iAcdQueuePriority_in, bool bCallCanBeTransferedToAgent_in, string sMessageToAgent_in, string sRV_in)
        {
            this.iLineId = iLineId_in;
            this.iCRN = iCRN_in;
            this.sCidNbr = sCidNbr_in;
            this.sCidName = sCidName_in;
            this.sCidDnis = sCidDnis_In;
            this.timeCallArrivedIntoSystem = timeCallArrivedIntoSystem_in;
            this.timeCallFirstArrivedIntoAcd = timeCallArrivedIntoAcd_in;
            this.timeCallArrivedIntoCurrentAcdQue = timeCallArrivedIntoCurrentAcdQue_in;
            this.timeCallLastTransferredToAgent = timeCallTransferredToAgent_in;
            // The queue name is lowercased with the current culture, so 'Sales' and 'SALES' both
            // become 'sales'. A null queue name throws NullReferenceException at this point.
            this.sAcdQueue = sAcdQueue_in.ToLower();
            this.iAcdQueuePriority = iAcdQueuePriority_in;
            this.bCallCanBeTransferedToAgent = bCallCanBeTransferedToAgent_in;
            this.sMessageForAgent = sMessageToAgent_in;
            this.sRV_SavedWithTheAcdParkedCall = sRV_in;
            // Every new call starts in state 'InQueue', whatever arguments are passed.
            this.sState = "InQueue";
        }


    }
}
