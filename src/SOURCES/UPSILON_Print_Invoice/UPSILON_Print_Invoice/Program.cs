/*
 * Sends a fixed PDF invoice to a named printer through the shell's "Printto" verb, then stops the
 * PDF handler it launched. Once the handler has been idle for five seconds, it is asked to close,
 * and killed only if that request fails.
 */
using System.Diagnostics;
using System.Threading;
using System.Drawing.Printing;


namespace UPSILON_Print_Invoice
{
    class Program
    {
        static void Main(string[] args)
        {
            PrinterSettings ps = new PrinterSettings();
            ps.PrinterName = "NPI685426";

            string filePath = "c:/xampp/htdocs/Upsilon_POS/generated_reports/invoice.pdf";

            // Create an instance of the ProcessStartInfo class
            ProcessStartInfo startInfo = new ProcessStartInfo
            {
                Verb = "Printto",
                CreateNoWindow = true,
                FileName = filePath,
                WindowStyle = ProcessWindowStyle.Hidden
            };

            // Start the invoice.pdf file with the specified arguments
            Process process = new Process()
            {
                StartInfo = startInfo
            };

            // The "Printto" handler takes the printer name as its argument.
            process.StartInfo.Arguments = ps.PrinterName;

            // Start returns false when an existing process was reused, so there is nothing here to
            // wait for or close.
            if (!process.Start()) return;
            process.WaitForInputIdle();
            // This fixed pause gives the handler time to spool the job before it is shut down.
            Thread.Sleep(5000);

            if (!process.HasExited && !process.CloseMainWindow())
            {
                process.Kill();
            }
        }
    }
}
