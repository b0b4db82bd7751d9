// Stand-in for the DiversityWorkbench framework library: the error log.
using System;
using System.IO;

namespace DiversityWorkbench
{
    public static class ExceptionHandling
    {
        private static readonly string ErrorLogFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ErrorLog.txt");

        public static void WriteToErrorLogFile(Exception ex)
        {
            File.AppendAllText(ErrorLogFile, DateTime.Now.ToString("s") + " " + ex + Environment.NewLine);
        }
    }
}
