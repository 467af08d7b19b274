/*
 * Port status already turned into text for display. Apart from the numeric iId, every field is a
 * string, including call length and the dial-out flag. The constructor copies its arguments
 * unchanged.
 */
using System.Runtime.Serialization;

namespace vgServicesInterfaces
{
    [DataContractAttribute()]
    public class clsPortStatusForDisplay
    {
        [DataMemberAttribute]
        public int iId { get; set; }
        [DataMemberAttribute]
        public string sId { get; set; }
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
        public string sCallStartTime { get; set; }
        [DataMemberAttribute]
        public string sCallLength { get; set; }
        [DataMemberAttribute]
        public string sCallLastCallEndTime{ get; set; }
        [DataMemberAttribute]
        public string sCanDialout { get; set; }

        /// <summary>
        /// There is no parameterless constructor. DataContractSerializer skips constructors when
        /// deserializing, so it does not need one, but code building this type must supply all
        /// eleven values.
        /// </summary>
        public clsPortStatusForDisplay(int iId_in, string sId_in, string sDevices_in, string sStatus_in, string sInOut_in, string sInboundScript_in, string sCurrentScript_in, string sCallStartTime_in, string sCallLength_in, string sCallLastCallEndTime_in, string sCanDialout_in)
        {
            this.iId = iId_in;
            this.sId = sId_in;
            this.sDevices = sDevices_in;
            this.sStatus = sStatus_in;
            this.sInOut = sInOut_in;
            this.sInboundScript = sInboundScript_in;
            this.sCurrentScript = sCurrentScript_in;
            this.sCallStartTime = sCallStartTime_in;
            this.sCallLength = sCallLength_in;
            this.sCallLastCallEndTime = sCallLastCallEndTime_in;
            this.sCanDialout = sCanDialout_in;
        }
  
    }
}
