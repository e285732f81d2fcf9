/*
 * Uses xUnit to check the session rules of AuxTool. After InitConf and InitParas, each query
 * returns 0 and GetResult reflects that query. A failing call returns a negative code, which
 * GetLastCode repeats and GetLastError prefixes with the member name. ReleaseAllCon clears the
 * result and makes queries fail until InitConf runs again.
 */
using System;
using System.Collections.Generic;
using AUXTOOLLib;
using Xunit;

namespace AUXTOOLLib.Tests
{
    public class AuxToolTests
    {
        [Fact]
        public void SessionRunsEachQueryThroughItsOwnMember()
        {
            AuxTool tool = new AuxTool();
            Assert.Equal(0, tool.InitConf());
            Assert.Equal(0, tool.InitParas("地区=华北;年份=2026"));
            var queries = new Dictionary<string, Func<string, short>>
            {
                { "QueryMainInfo", tool.QueryMainInfo },
                { "QueryMainInfoPS", tool.QueryMainInfoPS },
                { "QueryDetailInfo", tool.QueryDetailInfo },
                { "QueryEntInfo", tool.QueryEntInfo },
            };
            foreach (var query in queries)
            {
                Assert.Equal(0, query.Value("北京某某科技有限公司"));
                // For QueryDetailInfo, the expected result is the member name, then the query
                // text, then the InitParas string, each separated by one space.
                Assert.Equal(query.Key + " 北京某某科技有限公司 地区=华北;年份=2026", tool.GetResult());
                Assert.Equal(0, tool.GetLastCode());
                Assert.Equal("", tool.GetLastError());
            }
        }

        [Fact]
        public void FailedCallReportsItsCodeAndMember()
        {
            AuxTool tool = new AuxTool();
            // Without InitConf, a fresh tool returns -2, the same code the last test expects after
            // ReleaseAllCon.
            Assert.Equal(-2, tool.QueryEntInfo("ACME"));
            Assert.Equal(-2, tool.GetLastCode());
            Assert.StartsWith("QueryEntInfo", tool.GetLastError());

            // Null parameters return -1, a code distinct from the -2 that queries return without a
            // connection.
            Assert.Equal(-1, tool.InitParas(null));
            Assert.Equal(-1, tool.GetLastCode());
            Assert.StartsWith("InitParas", tool.GetLastError());
        }

        [Fact]
        public void ReleaseAllConDropsTheConnectionUntilInitConf()
        {
            AuxTool tool = new AuxTool();
            tool.InitConf();
            tool.InitParas("area=north");
            Assert.Equal(0, tool.QueryMainInfo("ACME"));
            tool.ReleaseAllCon();
            Assert.Equal("", tool.GetResult());
            Assert.Equal(-2, tool.QueryMainInfo("ACME"));
            Assert.Equal(0, tool.InitConf());
            Assert.Equal(0, tool.QueryMainInfo("ACME"));
        }
    }
}
