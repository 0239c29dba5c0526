/*
 * Reads the one saved HTML page named on the command line, passes its whole text to
 * VisitRanking.GetC, and prints the eight ranking fields one labelled line each.
 */
using System;
using System.IO;
using Analysis.Model;

namespace Analysis
{
    class Program
    {
        /// <summary>
        /// 读取保存的页面,输出到访量排名情况
        /// </summary>
        static int Main(string[] args)
        {
            // Anything but exactly one argument writes usage to stderr and returns exit code 1.
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: Analysis <page.html>");
                return 1;
            }
            // A missing or unreadable path makes File.ReadAllText throw, so the program ends with
            // an exception rather than exit code 1.
            VisitRanking model = VisitRanking.GetC(File.ReadAllText(args[0]));
            Console.WriteLine("today_sort2: " + model.today_sort2);
            Console.WriteLine("change_way2: " + model.change_way2);
            Console.WriteLine("average_week2: " + model.average_week2);
            Console.WriteLine("change_way12: " + model.change_way12);
            Console.WriteLine("average_month2: " + model.average_month2);
            Console.WriteLine("change_way22: " + model.change_way22);
            Console.WriteLine("average_three_month2: " + model.average_three_month2);
            Console.WriteLine("change_way32: " + model.change_way32);
            return 0;
        }
    }
}
