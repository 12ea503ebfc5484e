using System.IO;
using System;
using BTSDecompress.ClassLibrary;


namespace BTSDecompress_cmd
{
    internal class Program
    {
        private static void Main(string[] args)
        {
            // Help is shown only when there are no arguments or the first one is exactly "-?"; a
            // "-?" anywhere else is passed on to parsing like any other switch.
            if ( args.Length > 0 && args[0] != "-?" ) 
            {
                Initialize(args);
            }
            else
            {
                ShowHelp();                
            }
        }

        /// <summary>
        /// The steps must run in this order, because LoadFile reads the SQL file path that
        /// ParseParameters stored in the query.
        /// </summary>
        private static void Initialize(string[] args)
        {
            // SqlQuery object holds all the info about what to do and how to do it
            SqlQuery query = new SqlQuery();
            // Grab parameters from the args array and store in the SqlQuery object
            Utils.ParseParameters(args, query);
            // Grab sql from file, if provided
            Utils.LoadFile(query);
            // Declare datatable variable that receives the query results
            System.Data.DataTable returnTable;
            // Run the query against the database
            string returnString = Utils.ExecuteQuery(query, out returnTable);

            // Write to the file
            if (query.OverwriteOutputFile)
            {
                File.WriteAllText(query.OutputFile, returnString);
            }
            else
            {
                // Without -OverwriteOutputFile, results are added after any existing content; both
                // calls create the file if it does not exist.
                File.AppendAllText(query.OutputFile, returnString);
            }
        }

        private static void ShowHelp()
        {
            // This list should match the switches that ParseParameters accepts.
            Console.WriteLine("BTSDecompress_cmd -s:<Database Server>\r\n" +
"                  -d:<Database>\r\n" +
"                  -SQLFile:<SQL file>\r\n" +
"                  -OutputFile:<Output File>\r\n" +
"                  -OverwriteOutputFile\r\n" +
"                  -Namespace:<prefix>:<namespace>\r\n" +
"                  -HideOuterXMLTag\r\n" +
"                  -HideContextPropertyNames\r\n" +
"                  -ShowColumnNames\r\n" +
"                  -UseFieldSeperator\r\n" +
"                  -BlankLineBetweenRecords\r\n" +
"                  -?");
        }


    }

}
