using System.Collections.Generic;

namespace valmeNo.WCF.Model
{
    /// <summary>
    /// Base of the report table requests; the constructor hands the parameters to SetProperties.
    /// </summary>
    public class ReportTableRequest
    {
        public ReportTableRequest(Dictionary<string, string> aParamDic)
        {
            SetProperties(aParamDic);
        }

        public int QueryIndex { get; set; }

        public int QuerySize { get; set; }

        public Dictionary<string, string> ReportParamDic { get; set; }

        protected virtual void SetProperties(Dictionary<string, string> aParamDic)
        {
            ReportParamDic = new Dictionary<string, string>(aParamDic);
        }
    }
}
