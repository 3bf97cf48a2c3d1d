/*
 * Builds a table request whose report parameters come only from a JSON array under the
 * REPORT_DATA_SEND_PARAM key, with query index and size set to zero.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using valmeNo.WCF.Model;

namespace ReportDataSend.Model
{
    public class ReportDataSendTableRequest : 
        ReportTableRequest
    {
        public ReportDataSendTableRequest(Dictionary<string, string>
            aParamDic) : base(aParamDic)
        {
            base.QueryIndex = 0;
            base.QuerySize = 0;
        }

        protected override void SetProperties
            (Dictionary<string, string> aParamDic)
        {
            base.SetProperties(aParamDic);
            // Replaces whatever the base call put in ReportParamDic, so only the JSON entries
            // remain.
            base.ReportParamDic =
                new Dictionary<string, string>();
            // The indexer throws KeyNotFoundException if the key is absent.
            String aSendParamJson =
                aParamDic["REPORT_DATA_SEND_PARAM"];
            // A JSON object here throws InvalidCastException, and the literal null yields null,
            // which is skipped.
            JArray aSendParam = (JArray)
                Newtonsoft.Json.
                JsonConvert.DeserializeObject
                (aSendParamJson);
            if (aSendParam != null)
            {
                foreach (var aJToken in aSendParam)
                {
                    // Add throws on a repeated Key; for example [{"Key":"A","Value":"1"}] gives A
                    // mapped to 1.
                    base.ReportParamDic.Add
                        (aJToken.Value<String>("Key"),
                        aJToken.Value<String>("Value"));
                }
            }
        }
    }
}
