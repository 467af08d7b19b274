using System.Collections.Generic;
using System.Runtime.Serialization;



namespace vgServicesInterfaces
{
    //The data formatted into the correct structure for a graph
    [DataContractAttribute()]
    public class clsStatsIvrForGraph
    {
        /// <summary>
        /// Nothing here keeps labels, call_count and call_average_length the same length. Each
        /// stays null until assigned.
        /// </summary>
        [DataMemberAttribute]
        public List<string> labels { get; set; }
        [DataMemberAttribute]
        public List<int> call_count { get; set; }
        [DataMemberAttribute]
        public List<int> call_average_length { get; set; }


    }
}
