/*
 * Carries one telephony port's state as a WCF data contract. It covers id, devices, status,
 * direction, inbound and current script, current call start and length, last call end, whether the
 * port may dial out, and today's total, inbound and outbound call counts. Times are plain strings,
 * so any formatting happens wherever the object is built.
 */
using System.Runtime.Serialization;

namespace vgServicesInterfaces
{
      [DataContractAttribute()]
    public class clsPortState
    {
          [DataMemberAttribute]
        public int id { get; set; }
         [DataMemberAttribute]
          public string devices { get; set; }
   
          [DataMemberAttribute]
        public string status { get; set; }
         [DataMemberAttribute]
          public string inout { get; set; }

         [DataMemberAttribute]
          public string script_inbound { get; set; }
         [DataMemberAttribute]
          public string script_current { get; set; }

         [DataMemberAttribute]
          public string call_current_start_time { get; set; }
         [DataMemberAttribute]
          public int call_current_length { get; set; }
         [DataMemberAttribute]
          public string call_last_end_time { get; set; }
         [DataMemberAttribute]
          public bool can_dial_out { get; set; }

         [DataMemberAttribute]
          public int calls_today_total { get; set; }
         [DataMemberAttribute]
          public int calls_today_in { get; set; }
         [DataMemberAttribute]
          public int calls_today_out { get; set; }
         

        /// <summary>
        /// Copies each argument into the matching property without checks. calls_today_total is
        /// stored as given and is not computed from the in and out counts.
        /// </summary>
        public clsPortState(int id_in, string devices_in, string status_in, string inout_in,
         string script_inbound_in, string script_current_in, string call_current_start_time_in,
         int call_current_length_in, string call_last_end_time_in, bool can_dial_out_in,
         int calls_today_total_in, int calls_today_in_in, int calls_today_out_in)
        {
            this.id = id_in;
            this.devices = devices_in;
            this.status = status_in;
            this.inout = inout_in;
            this.script_inbound = script_inbound_in;
            this.script_current = script_current_in;
            this.call_current_start_time = call_current_start_time_in;
            this.call_current_length = call_current_length_in;
            this.call_last_end_time = call_last_end_time_in;
            this.can_dial_out = can_dial_out_in;
            this.calls_today_total = calls_today_total_in;
            this.calls_today_in = calls_today_in_in;
            this.calls_today_out = calls_today_out_in;
 
        }
        /// <summary>
        /// Leaves every string null, every count at 0 and can_dial_out false, for a serializer or
        /// for callers that set properties afterwards.
        /// </summary>
        public clsPortState()
        {
        }
        
    }
}
