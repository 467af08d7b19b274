/*
 * Collects one agent's statistics: identity and status, login and logout, call count, and the
 * total, average, maximum and percentage times for ready, talk, work, not-ready and handling.
 * Handling is marked in the comments as talk plus work. Values are only stored here; nothing
 * computes totals, averages or percentages. The DateTime and TimeSpan members carry no DataMember,
 * so only their string and int counterparts go over the contract.
 */
using System;
using System.Runtime.Serialization;

namespace vgServicesInterfaces
{
    [DataContractAttribute()]
    public class clsStatsAcdAgent
    {
        [DataMemberAttribute]
        public string agent_name { get; set; }

        [DataMemberAttribute]
        public int agent_id { get; set; }
        [DataMemberAttribute]
        public string agent_tel { get; set; }
        [DataMemberAttribute]
        public string agent_skills { get; set; }
        [DataMemberAttribute]
        public string agent_status { get; set; }
        [DataMemberAttribute]
        public int agent_time_in_status { get; set; }

        //Time Logged In
        public DateTime login_time { get; set; }
        /// <summary>
        /// login_timestamp is the serialized form of the login time. After the parameterless
        /// constructor it reads 'not_set' until it is set.
        /// </summary>
        [DataMemberAttribute]
        public string login_timestamp { get; set; }
        /// <summary>
        /// logout_time and time_loggedin_total_timespan are local only; clients receive
        /// logout_timestamp and time_loggedin_total instead.
        /// </summary>
        public DateTime logout_time { get; set; }
        [DataMemberAttribute]
        public string logout_timestamp { get; set; }
        public TimeSpan time_loggedin_total_timespan { get; set; }
        [DataMemberAttribute]
        public int time_loggedin_total { get; set; }

        //Total calls
        [DataMemberAttribute]
        public int calls_count { get; set; }

        //Ready
        [DataMemberAttribute]
        public int time_ready_total { get; set; }
        [DataMemberAttribute]
        public int time_ready_max { get; set; }
        [DataMemberAttribute]
        public int time_ready_pct { get; set; }

        //Talk
        [DataMemberAttribute]
        public int time_talk_total { get; set; }
        [DataMemberAttribute]
        public int time_talk_average { get; set; }
        [DataMemberAttribute]
        public int time_talk_max { get; set; }
        [DataMemberAttribute]
        public int time_talk_pct { get; set; }

        //Work
        [DataMemberAttribute]
        public int time_work_total { get; set; }
        [DataMemberAttribute]
        public int time_work_average { get; set; }
        [DataMemberAttribute]
        public int time_work_max { get; set; }
        [DataMemberAttribute]
        public int time_work_pct { get; set; }

        //Not Ready
        public int time_notready_total_notincludingcurrentstate { get; set; }
        /// <summary>
        /// time_notready_total is serialized, but the not-including-current-state total above it
        /// has no DataMember and stays local.
        /// </summary>
        [DataMemberAttribute]
        public int time_notready_total { get; set; }
        [DataMemberAttribute]
        public int time_notready_max { get; set; }
        [DataMemberAttribute]
        public int time_notready_pct { get; set; }

        //Handling (Talk plus Work)
        [DataMemberAttribute]
        public int time_handle_total { get; set; }
        [DataMemberAttribute]
        public int time_handle_average { get; set; }
        [DataMemberAttribute]
        public int time_handle_max { get; set; }
        [DataMemberAttribute]
        public int time_handle_pct { get; set; }



        /// <summary>
        /// Fills counts, averages, maxima, totals and login data. It leaves identity, status, ready
        /// maximum and every percentage at 0 or null. It does not chain to the parameterless
        /// constructor, so login_timestamp and logout_timestamp are null here rather than
        /// 'not_set'.
        /// </summary>
        public clsStatsAcdAgent(int count_in, int time_handle_average_in, int time_handle_max_in, int time_talk_average_in, int time_talk_max_in, int time_work_average_in, int time_work_max_in, int time_notready_max_in, DateTime dt_login_time_in, DateTime dt_logout_time_in, TimeSpan time_loggedin_total_timespan_in, int time_ready_total_in, int time_talk_total_in, int time_work_total_in, int time_notready_total_in)
        {
            this.calls_count = count_in;
            this.time_handle_average = time_handle_average_in;
            this.time_handle_max = time_handle_max_in;
            this.time_talk_average = time_talk_average_in;
            this.time_talk_max = time_talk_max_in;
            this.time_work_average = time_work_average_in;
            this.time_work_max = time_work_max_in;
            this.time_notready_max = time_notready_max_in;
            this.login_time = dt_login_time_in;
            this.logout_time = dt_logout_time_in;
            this.time_loggedin_total_timespan = time_loggedin_total_timespan_in;
            this.time_ready_total = time_ready_total_in;
            this.time_talk_total = time_talk_total_in;
            this.time_work_total = time_work_total_in;
            this.time_notready_total = time_notready_total_in;
        }

        /// <summary>
        /// clsAcdAgentDetails builds stats this way and then copies in identity fields. MinValue
        /// times pair with 'not_set' strings until real values are stored, and every counter starts
        /// at 0.
        /// </summary>
        public clsStatsAcdAgent()
        {
            this.login_time = DateTime.MinValue;
            this.login_timestamp = "not_set";
            this.logout_time = DateTime.MinValue;
            this.logout_timestamp = "not_set";
        }
    }
}
