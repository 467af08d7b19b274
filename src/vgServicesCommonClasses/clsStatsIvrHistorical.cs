/*
 * Groups historical IVR call graphs as nine inbound/outbound pairs of clsStatsIvrForGraph. The
 * names cover today, the last 24 hours, yesterday and the previous period at 30-minute and
 * one-hour granularity, plus a whole-yesterday pair.
 */
namespace vgServicesInterfaces
{
    /// <summary>
    /// There is no constructor, so each field is null until a caller assigns it.
    /// </summary>
    public class clsStatsIvrHistorical
    {
        //Now
        public clsStatsIvrForGraph ivr_calls_in_day_30min;
        public clsStatsIvrForGraph ivr_calls_out_day_30min;

        public clsStatsIvrForGraph ivr_calls_in_day_1hr;
        public clsStatsIvrForGraph ivr_calls_out_day_1hr;

        public clsStatsIvrForGraph ivr_calls_in_24hr_30min;
        public clsStatsIvrForGraph ivr_calls_out_24hr_30min;

        public clsStatsIvrForGraph ivr_calls_in_24hr_1hr;
        public clsStatsIvrForGraph ivr_calls_out_24hr_1hr;



        //Yesterday
        public clsStatsIvrForGraph ivr_calls_in_yesterday_30min;
        public clsStatsIvrForGraph ivr_calls_out_yesterday_30min;

        public clsStatsIvrForGraph ivr_calls_in_yesterday_1hr;
        public clsStatsIvrForGraph ivr_calls_out_yesterday_1hr;



        //Previous
        public clsStatsIvrForGraph ivr_calls_in_prev30min;
        public clsStatsIvrForGraph ivr_calls_out_prev30min;
               
        public clsStatsIvrForGraph ivr_calls_in_prev1hr;
        public clsStatsIvrForGraph ivr_calls_out_prev1hr;





        /// <summary>
        /// These two fields sit outside the commented groups and carry no interval suffix.
        /// </summary>
        public clsStatsIvrForGraph ivr_calls_in_yesterday;
        public clsStatsIvrForGraph ivr_calls_out_yesterday;



    }
}
