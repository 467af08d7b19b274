/*
 * Holds six live IVR call graphs as inbound/outbound pairs; there is no constructor, so each stays
 * null until assigned.
 */
namespace vgServicesInterfaces
{
    public class clsStatsIvrLive
    {
        public clsStatsIvrForGraph ivr_calls_in_30min;
        public clsStatsIvrForGraph ivr_calls_out_30min;

        public clsStatsIvrForGraph ivr_calls_in_1hr;
        public clsStatsIvrForGraph ivr_calls_out_1hr;

        public clsStatsIvrForGraph ivr_calls_in_day;
        public clsStatsIvrForGraph ivr_calls_out_day;


     }
}
