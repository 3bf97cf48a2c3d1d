/*
 * Plain data holder for one execution record: several codes, the executed SQL text, the executing
 * user, and a date kept as text.
 */
namespace ReportDataSend.Model
{
    public class ReportDataSendLog
    {
        public string TCode { get; set; }

        public string DataSourceCode { get; set; }

        public string DbCode { get; set; }

        public string DbUserCode { get; set; }

        public string ExecuteSql { get; set; }

        public string ExecuteUserCode { get; set; }

        public string ExecuteDate { get; set; }
    }
}
