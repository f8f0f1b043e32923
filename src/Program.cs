/*
 * Entry point: runs the AdventureWorks queries, then waits for console input so the output stays
 * visible before exit.
 */
using System;
using System.Query;

namespace UsingDLINQ
{
    partial class Program
    {
        static void Main(string[] args)
        {
            const string northwindConn = @"Data source=(LocalDb)\MSSQLLocalDb;Initial Catalog=Northwind;Integrated security=SSPI";
            const string awConn = @"Data source=(LocalDb)\MSSQLLocalDb;Initial Catalog=AdventureWorks;Integrated security=SSPI";

            AwSorgular(awConn);

            Console.Read();
        }
    }
}
