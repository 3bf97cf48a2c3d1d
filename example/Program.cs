/*
 * Loads a report-send task from the XML file named by the first argument, builds a table request
 * from the JSON parameter list in the second, and prints the task, its parameters, and, for each
 * configuration, its column mapping and a log record serialized to JSON. Both arguments are
 * required, and output goes only to the console.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using ReportDataSend.Model;

namespace ReportDataSend.Example
{
    public static class Program
    {
        public static void Main(string[] aArgs)
        {
            ReportDataSendXmlModel aTask;
            using (var aReader = File.OpenText(aArgs[0]))
            {
                // Deserialization finishes inside the using block, so the file is closed before
                // any output is written.
                aTask = (ReportDataSendXmlModel)new XmlSerializer
                    (typeof(ReportDataSendXmlModel)).Deserialize(aReader);
            }
            var aRequest = new ReportDataSendTableRequest(
                new Dictionary<string, string> { { "REPORT_DATA_SEND_PARAM", aArgs[1] } });

            Console.WriteLine("Task " + aTask.TaskCode + " " + aTask.TaskName + ", report " + aTask.ReportCode);
            foreach (var aParam in aRequest.ReportParamDic)
            {
                Console.WriteLine("Param " + aParam.Key + " = " + aParam.Value);
            }
            foreach (var aConfig in aTask.ReportDataSendConfigs)
            {
                Console.WriteLine("Data " + aConfig.ReportDataCode + " -> DB " + aConfig.DBID + ", table " + aConfig.TargetTable);
                foreach (var aColumn in aConfig.Columns)
                {
                    Console.WriteLine("  " + aColumn.Field + " -> " + aColumn.TableField);
                }
                // The log record pairs the task code with this configuration's DBID and PrevSql;
                // ExecuteDate is local time in 24-hour form.
                var aLog = new ReportDataSendLog
                {
                    TCode = aTask.TaskCode,
                    DbCode = aConfig.DBID,
                    ExecuteSql = aConfig.PrevSql,
                    ExecuteDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")
                };
                Console.WriteLine("Log " + JsonConvert.SerializeObject(aLog));
            }
        }
    }
}
