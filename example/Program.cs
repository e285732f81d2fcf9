/*
 * Drives one session with the AuxTool control. It loads the configuration, sets the parameters
 * from the first argument and runs each of four query members on the second argument. For every
 * query it prints the return code and the result, then releases the connections.
 */
using System;
using System.Collections.Generic;
using AUXTOOLLib;

namespace Example
{
    /// <summary>
    /// Runs the four queries with the parameters (first argument) and the query text (second).
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            AuxTool tool = new AuxTool();
            Report(tool, "InitConf", tool.InitConf());
            // args[0] and later args[1] must both exist; with fewer arguments the indexing throws
            // IndexOutOfRangeException. Failures of InitConf or InitParas are only printed, and
            // the queries still run.
            Report(tool, "InitParas", tool.InitParas(args[0]));
            var queries = new Dictionary<string, Func<string, short>>
            {
                { "QueryMainInfo", tool.QueryMainInfo },
                { "QueryMainInfoPS", tool.QueryMainInfoPS },
                { "QueryDetailInfo", tool.QueryDetailInfo },
                { "QueryEntInfo", tool.QueryEntInfo },
            };
            foreach (var query in queries)
            {
                short code = query.Value(args[1]);
                Console.WriteLine(query.Key + ": " + code + " " + tool.GetResult());
                Report(tool, query.Key, code);
            }
            tool.ReleaseAllCon();
        }

        /// <summary>
        /// Treats any nonzero code as failure. The printed detail comes from the tool's GetLastCode
        /// and GetLastError, not from the code argument itself.
        /// </summary>
        private static void Report(AuxTool tool, string member, short code)
        {
            if (code != 0)
                Console.WriteLine(member + " failed: " + tool.GetLastCode() + " " + tool.GetLastError());
        }
    }
}
