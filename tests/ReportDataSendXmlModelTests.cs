/*
 * Checks the XML mapping of the task model: root attributes T_Code, T_Name and ReportCode fill the
 * task fields, and each Config element under Configs becomes one entry of ReportDataSendConfigs in
 * document order.
 */
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using ReportDataSend.Model;
using Xunit;

namespace ReportDataSend.Tests
{
    public class ReportDataSendXmlModelTests
    {
        [Fact]
        public void ReadsTheTaskXml()
        {
            // The second Config omits DBID and Columns, so the test checks only its TargetTable
            // and reads DBID and columns from the first.
            var aModel = (ReportDataSendXmlModel)new XmlSerializer(typeof(ReportDataSendXmlModel)).Deserialize(
                new StringReader("<Root T_Code=\"T1\" T_Name=\"Daily\" ReportCode=\"R1\"><Configs>"
                    + "<Config><DBID>db1</DBID><TargetTable>A</TargetTable><Columns>"
                    + "<Column Field=\"f1\" TableField=\"c1\"/><Column Field=\"f2\" TableField=\"c2\"/>"
                    + "</Columns></Config><Config><TargetTable>B</TargetTable></Config></Configs></Root>"));

            Assert.Equal(new[] { "T1", "Daily", "R1" }, new[] { aModel.TaskCode, aModel.TaskName, aModel.ReportCode });
            Assert.Equal(new[] { "A", "B" }, aModel.ReportDataSendConfigs.Select(aConfig => aConfig.TargetTable));
            Assert.Equal("db1", aModel.ReportDataSendConfigs[0].DBID);
            Assert.Equal(new[] { "f1>c1", "f2>c2" },
                aModel.ReportDataSendConfigs[0].Columns.Select(aColumn => aColumn.Field + ">" + aColumn.TableField));
        }
    }
}
