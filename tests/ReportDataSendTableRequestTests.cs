/*
 * Pins down how ReportDataSendTableRequest reads its parameters: only the JSON list stored under
 * REPORT_DATA_SEND_PARAM becomes ReportParamDic, other entries are dropped, and the paging fields
 * stay zero.
 */
using System;
using System.Collections.Generic;
using ReportDataSend.Model;
using Xunit;

namespace ReportDataSend.Tests
{
    public class ReportDataSendTableRequestTests
    {
        /// <summary>
        /// Always adds an unrelated Other entry, so every test also checks that the entry is
        /// ignored.
        /// </summary>
        private static ReportDataSendTableRequest Request(string aSendParamJson)
        {
            return new ReportDataSendTableRequest(new Dictionary<string, string>
            {
                { "Other", "x" },
                { "REPORT_DATA_SEND_PARAM", aSendParamJson }
            });
        }

        [Fact]
        public void ParametersComeOnlyFromTheJsonList()
        {
            var aRequest = Request("[{\"Key\":\"Day\",\"Value\":\"2026-12-14\"},{\"Key\":\"Org\",\"Value\":\"7\"}]");

            Assert.Equal(new Dictionary<string, string> { { "Day", "2026-12-14" }, { "Org", "7" } },
                aRequest.ReportParamDic);
            Assert.Equal(0, aRequest.QueryIndex);
            Assert.Equal(0, aRequest.QuerySize);
        }

        [Fact]
        public void ErrorPaths()
        {
            // Expected outcomes: a missing send-param entry throws, a JSON null yields an empty
            // dictionary, a single object instead of a list fails the cast, and a repeated Key is
            // rejected as a duplicate.
            Assert.Throws<KeyNotFoundException>(() =>
                new ReportDataSendTableRequest(new Dictionary<string, string> { { "Other", "x" } }));
            Assert.Empty(Request("null").ReportParamDic);
            Assert.Throws<InvalidCastException>(() => Request("{\"Key\":\"Day\"}"));
            Assert.Throws<ArgumentException>(() =>
                Request("[{\"Key\":\"Day\",\"Value\":\"1\"},{\"Key\":\"Day\",\"Value\":\"2\"}]"));
        }
    }
}
