/*
 * XmlSerializer model of a task: a Root element with three attributes and a list of configs, each
 * holding a list of column pairs.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ReportDataSend.Model
{
    [XmlRoot("Root")]
    public class ReportDataSendXmlModel
    {
        [XmlAttribute("T_Code")]
        public string TaskCode { get; set; }

        [XmlAttribute("T_Name")]
        public string TaskName { get; set; }

        [XmlAttribute("ReportCode")]
        public string ReportCode { get; set; }

        /// <summary>
        /// Serialized as &lt;Configs&gt;&lt;Config&gt;…&lt;/Config&gt;&lt;/Configs&gt; inside Root.
        /// </summary>
        [XmlArray("Configs")]
        [XmlArrayItem("Config")]
        public List<ReportDataSendConfigModel> ReportDataSendConfigs { get; set; }
    }

    public class ReportDataSendConfigModel
    {
        /// <summary>
        /// Properties without attributes serialize as child elements named after the property.
        /// </summary>
        public string ReportDataCode { get; set; }

        public string DBID { get; set; }

        public string TargetTable { get; set; }

        public string PrevSql { get; set; }

        public string SqlType { get; set; }

        /// <summary>
        /// With no XmlArray attribute the wrapper is &lt;Columns&gt;, holding items like &lt;Column
        /// Field="…" TableField="…"/&gt;.
        /// </summary>
        [XmlArrayItem("Column")]
        public List<ReportDataSendColumnModel> Columns { get; set; }
    }

    public class ReportDataSendColumnModel
    {
        [XmlAttribute("Field")]
        public string Field { get; set; }

        [XmlAttribute("TableField")]
        public string TableField { get; set; }
    }
}
