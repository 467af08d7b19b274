/*
 * Port status for display with typed values: call start and last call end as DateTime, call length
 * in whole seconds and dial-out as a bool, so the consumer does the formatting. Beyond the port
 * fields, it adds caller ID, the dialed number and five sRvStatus strings. The constructor copies
 * all seventeen arguments without change.
 */
using System;
using System.Runtime.Serialization;

namespace vgServicesInterfaces
{
    [DataContractAttribute()]
    public class clsPortStatusForDisplay_v2
    {
        [DataMemberAttribute]
        public int iId { get; set; }
        [DataMemberAttribute]
        public string sDevices { get; set; }
        [DataMemberAttribute]
        public string sStatus { get; set; }
        [DataMemberAttribute]
        public string sInOut{ get; set; }
        [DataMemberAttribute]
        public string sInboundScript { get; set; }
        [DataMemberAttribute]
        public string sCurrentScript { get; set; }
        [DataMemberAttribute]
        public DateTime dtCallStartTime { get; set; }
        /// <summary>
        /// Call length is in whole seconds, for example 90 for a call of one minute thirty.
        /// </summary>
        [DataMemberAttribute]
        public int iCallLengthSec { get; set; }
        [DataMemberAttribute]
        public DateTime dtLastCallEndTime{ get; set; }
        [DataMemberAttribute]
        public bool bCanDialout { get; set; }
          [DataMemberAttribute]
        public string sCallerID { get; set; }
        [DataMemberAttribute]
        public string sDialedNumber { get; set; }
        /// <summary>
        /// The five sRvStatus slots are stored as given; nothing here gives any of them a fixed
        /// meaning.
        /// </summary>
        [DataMemberAttribute]
        public string sRvStatus1 { get; set; }
          [DataMemberAttribute]
        public string sRvStatus2 { get; set; }
           [DataMemberAttribute]
        public string sRvStatus3 { get; set; }
        [DataMemberAttribute]
        public string sRvStatus4 { get; set; }
        [DataMemberAttribute]
        public string sRvStatus5 { get; set; }

        /// <summary>
        /// There is no parameterless constructor, and deserialization works without one because the
        /// serializer skips constructors.
        /// </summary>
        public clsPortStatusForDisplay_v2(int iId_in, string sDevices_in, string sStatus_in, string sInOut_in, string sInboundScript_in, string sCurrentScript_in, DateTime dtCallStartTime_in, int iCallLength_in, DateTime dtLastCallEndTime_in, bool bCanDialout_in,
        string sCallerID_in, string sDialedNumber_in, string sRvStatus1_in, string sRvStatus2_in, string sRvStatus3_in, string sRvStatus4_in, string sRvStatus5_in)
        {
            this.iId = iId_in;
            this.sDevices = sDevices_in;
            this.sStatus = sStatus_in;
            this.sInOut = sInOut_in;
            this.sInboundScript = sInboundScript_in;
            this.sCurrentScript = sCurrentScript_in;
            this.dtCallStartTime = dtCallStartTime_in;
            this.iCallLengthSec = iCallLength_in;
            this.dtLastCallEndTime = dtLastCallEndTime_in;
            this.bCanDialout = bCanDialout_in;

            this.sCallerID = sCallerID_in;
            this.sDialedNumber = sDialedNumber_in;
            this.sRvStatus1 = sRvStatus1_in;
            this.sRvStatus2 = sRvStatus2_in;
            this.sRvStatus3 =  sRvStatus3_in;
            this.sRvStatus4 = sRvStatus4_in;
            this.sRvStatus5 = sRvStatus5_in;
        }
  
    }
}
