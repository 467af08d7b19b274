/*
 * Declares a sessionless status and control contract with no callbacks, hostable over plain HTTP
 * with WCF's web programming model.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Web;

namespace vgServicesInterfaces
{
    [ServiceContract]
    public interface IPortStatus
    {
        /// <summary>
        /// WebGet without a UriTemplate uses the method name, so this is GET /Count relative to the
        /// endpoint; Version and LicenseDetails follow the same rule.
        /// </summary>
        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        int Count();

        /// <summary>
        /// port={iPort} binds the query string to the int argument, e.g. GET /State_Misc?port=3
        /// calls with iPort 3; Bare returns the list as a top-level JSON array.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "/State_Misc?port={iPort}", Method = "GET", ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        List<clsPortStatusMisc> State_Misc(int iPort);

        [OperationContract]
        [WebInvoke(UriTemplate = "/State_ForDisplay?port={iPort}", Method = "GET", ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        List<clsPortStatusForDisplay> State_ForDisplay(int iPort);

        [OperationContract]
        [WebInvoke(UriTemplate = "/State_ForDisplay_v2?port={iPort}", Method = "GET", ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        List<clsPortStatusForDisplay_v2> State_ForDisplay_v2(int iPort);

        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        string Version();

        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        string LicenseDetails();

        [OperationContract]
        string Action_Hangup(int iPort);

        /// <summary>
        /// WebInvoke defaults to POST, and Wrapped expects a body whose members are named after the
        /// parameters.
        /// </summary>
        [OperationContract]
        [WebInvoke(BodyStyle = WebMessageBodyStyle.Wrapped)]
        string Action(int iPort, string sAction, int iParam1, int iParam2, int iParam3, string sParam1, string sParam2, string sParam3);
    }
}
