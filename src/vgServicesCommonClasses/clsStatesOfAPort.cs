/*
 * Holds a port id with its call state and script state as strings. It is a WCF data contract named
 * clsPortStatusMisc, and its constructor copies the three values.
 */
using System.Runtime.Serialization;

namespace vgServicesInterfaces
{
    [DataContractAttribute()]
    public class clsPortStatusMisc
    {
        [DataMemberAttribute]
        public int iId { get; set; }
        [DataMemberAttribute]
        public string sCallState { get; set; }
        [DataMemberAttribute]
        public string sScriptState { get; set; }

        public clsPortStatusMisc(int iId_in, string sCallState_in, string sScriptState_in)
        {
            iId = iId_in;
            sCallState = sCallState_in;
            sScriptState = sScriptState_in;
        }
    }
 
}
