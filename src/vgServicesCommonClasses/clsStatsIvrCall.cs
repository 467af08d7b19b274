/*
 * Per-port IVR call statistics for a time window: inbound and outbound counts, total seconds and
 * averages, plus the window's start and end. The window is held internally as nullable DateTime
 * values, which are not serialized. Serialization hooks turn them into strings on the way out and
 * parse them back into DateTime on the way in.
 */
using System;
using System.Runtime.Serialization;

namespace vgServicesInterfaces
{
    [DataContractAttribute()]
    public class clsStatsIvrCall
    {
        [DataMemberAttribute]
        public int port { get; set; }
        [IgnoreDataMember]
        public DateTime? dtStart_internal{ get; set; }
        [IgnoreDataMember]
        public DateTime? dtEnd_internal { get; set; }
        [DataMemberAttribute]
        public string datetime_start { get; set; }
        [DataMemberAttribute]
        public string datetime_end { get; set; }
        [DataMemberAttribute]
        public int calls_in_count { get; set; }
        [DataMemberAttribute]
        public int calls_in_time_seconds { get; set; }
        [DataMemberAttribute]
        public int calls_in_time_average { get; set; }
        [DataMemberAttribute]
        public int calls_out_count { get; set; }
        [DataMemberAttribute]
        public int calls_out_time_seconds { get; set; }
        [DataMemberAttribute]
        public int calls_out_time_average { get; set; }

        /// <summary>
        /// The window bounds start at MinValue rather than null. Serializing an unset object
        /// therefore writes MinValue text, not null.
        /// </summary>
        public clsStatsIvrCall()
        {
            this.port = 0;
            this.dtStart_internal = DateTime.MinValue;
            this.dtEnd_internal = DateTime.MinValue;
            this.datetime_start = DateTime.MinValue.ToString("s");
            this.datetime_end =DateTime.MinValue.ToString("s");
            this.calls_in_count = 0;
            this.calls_in_time_seconds = 0;
            this.calls_in_time_average = 0;
            this.calls_out_count = 0;
            this.calls_out_time_seconds = 0;
            this.calls_out_time_average = 0;
        }

        public clsStatsIvrCall(int iPortId_in, DateTime dtStart_in, DateTime dtEnd_in)
        {
            this.port = iPortId_in;
            this.dtStart_internal = dtStart_in;
            this.dtEnd_internal = dtEnd_in;
            // OnSerializing overwrites these strings from the internal values, so what is set here
            // is visible only before serialization.
            this.datetime_start = DateTime.MinValue.ToString("s");
            this.datetime_end = DateTime.MinValue.ToString("s");
            this.calls_in_count = 0;
            this.calls_in_time_seconds = 0;
            this.calls_in_time_average = 0;
            this.calls_out_count = 0;
            this.calls_out_time_seconds = 0;
            this.calls_out_time_average = 0;
        }

        #region Serialisation and Deserialisation
        /// <summary>
        /// Runs before each write. A null internal value is written as a null string.
        /// </summary>
        [OnSerializing]
        public void OnSerializing(StreamingContext context)
        {
            // The pattern gives year-month-day, 'T', then 24-hour hours, minutes and seconds, with
            // no fraction or time zone. Sub-second parts and the DateTime kind are lost on the way
            // out.
            this.datetime_start = (dtStart_internal.HasValue) ?  dtStart_internal.Value.ToString("yyyy-MM-ddTHH:mm:ss")  : null;  
            this.datetime_end = (dtEnd_internal.HasValue) ? dtEnd_internal.Value.ToString("yyyy-MM-ddTHH:mm:ss") : null;
        }

        /// <summary>
        /// The serializer skips constructors, so this is the only place the internal window is
        /// rebuilt after reading.
        /// </summary>
        [OnDeserialized]
        public void OnDeserialized(StreamingContext context)
        {
            try
            {
                // Null or empty text gives null. DateTime.Parse reads the text using the current
                // culture.
                dtStart_internal = (string.IsNullOrEmpty(datetime_start)) ? (DateTime?)null : DateTime.Parse(this.datetime_start);
            }
            catch (FormatException)
            {
                 // Unparseable text also leaves the value null instead of failing the whole
                 // deserialization. Each bound is handled on its own, so a bad start still lets
                 // the end parse.
                 dtStart_internal = null;
            }

            try
            {
                dtEnd_internal = (string.IsNullOrEmpty(datetime_end)) ? (DateTime?)null : DateTime.Parse(this.datetime_end);
            }
            catch (FormatException)
            {
                dtEnd_internal = null;
            }
        }
        #endregion


    }
}
