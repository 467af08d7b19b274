/*
 * Holds one ACD queue's settings: paths, recording directory, invite options, hold music and info,
 * timeout and timeout path. It also owns a clsStatsAcdQueue whose queue_name is set to the queue
 * name when built. One constructor takes every setting; the other fills in empty strings and a
 * one-day timeout.
 */
using System;
using System.Runtime.Serialization;

namespace vgServicesInterfaces
{
    [DataContractAttribute()]
    public class clsAcdQueDetails
    {
        [DataMemberAttribute]
        public clsStatsAcdQueue statsThisAcdQue;
        /// <summary>
        /// call_inline_1 and call_inline_2 carry no DataMember. They are not sent with the contract
        /// and are null after deserialization.
        /// </summary>
        public clsAcdCallDetails call_inline_1;
        public clsAcdCallDetails call_inline_2;
        [DataMemberAttribute]
        public string sName { get; set; }
        [DataMemberAttribute]
        public string sPaths { get; set; }
        [DataMemberAttribute]
        public string sCallrecord_dir { get; set; }
        [DataMemberAttribute]
        public string sAcdAgent_Invite_Options { get; set; }
        [DataMemberAttribute]
        public string sOnHold_Music { get; set; }
        [DataMemberAttribute]
        public string sOnHold_Info { get; set; }
        [DataMemberAttribute]
        public int iAcdQueueTimeoutSeconds { get; set; }
        [DataMemberAttribute]
        public string sAcdQueueTimeoutPath { get; set; }
        [DataMemberAttribute]
        public TimeSpan tsLastConnectedCallersWaitingTime { get; set; }

        public clsAcdQueDetails(string sName_in, string sPaths_in, string sCallrecord_dir_in, int iTimeoutSec_in, string sTimeoutPath_in, string sOnHold_Music_in, string sOnHold_Info_in, string sAcdAgent_Invite_Options_in)
        {
            this.statsThisAcdQue = new clsStatsAcdQueue();
            this.statsThisAcdQue.queue_name = sName_in;
            this.sName = sName_in;
            this.sPaths = sPaths_in;
            this.sCallrecord_dir = sCallrecord_dir_in;
            this.sAcdAgent_Invite_Options = sAcdAgent_Invite_Options_in;
            this.iAcdQueueTimeoutSeconds = iTimeoutSec_in;
            this.sAcdQueueTimeoutPath = sTimeoutPath_in;
            // The last caller's waiting time starts at zero in both constructors.
            this.tsLastConnectedCallersWaitingTime = TimeSpan.FromSeconds(0);
            this.sOnHold_Music = sOnHold_Music_in;
            this.sOnHold_Info = sOnHold_Info_in;
        }

        /// <summary>
        /// Every string is set to empty rather than left null, and the stats queue name matches the
        /// empty sName.
        /// </summary>
        public clsAcdQueDetails()
        {
            this.statsThisAcdQue = new clsStatsAcdQueue();
            this.statsThisAcdQue.queue_name = "";
            this.sName = "";
            this.sPaths = "";
            this.sCallrecord_dir = "";
            this.sAcdAgent_Invite_Options = "";
            // 24 * 60 * 60 = 86400 seconds, which is one day.
            this.iAcdQueueTimeoutSeconds = 24 * 60 * 60;
            this.sAcdQueueTimeoutPath = "";
            this.tsLastConnectedCallersWaitingTime = TimeSpan.FromSeconds(0);
            this.sOnHold_Music = "";
            this.sOnHold_Info = "";
        }

    }
}
