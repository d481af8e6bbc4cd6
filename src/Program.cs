/*
 * Opens the Word or Excel file named by the first command-line argument and saves it back over
 * itself through Aspose, picking the library by extension. Both libraries are licensed from the
 * same embedded Base64 constant before loading. Any exception is printed and becomes exit code 1.
 */
using System;
using System.IO;
using Aspose.Words;          // Aspose.Words for .NET
using Aspose.Cells;          // Aspose.Cells for .NET

namespace MyAsposeApp
{
    class Program
    {
        /// <summary>
        /// Decoded into a new stream for each license call; a malformed Base64 value throws
        /// FormatException, which the catch reports.
        /// </summary>
        private const string LicenseBase64 = "<ASPOSE_LICENSE_BASE64>";

        static void Main(string[] args)
        {
            if (args.Length == 0)
            {
                return;      // no file to process – simply exit
            }

            string filePath = args[0];

            try
            {
                // ToLower lets ".DOCX" match; a path without an extension matches neither branch.
                string ext = Path.GetExtension(filePath).ToLower();

                Aspose.Words.License WordsLicense = new Aspose.Words.License();
                // Runs before the type check, so a bad license fails even unsupported files.
                WordsLicense.SetLicense(new MemoryStream(Convert.FromBase64String(LicenseBase64)));

                // ------------------ Word (.docx) ------------------
                if (ext == ".docx")
                {
                    Document doc = new Document(filePath);
                    doc.Save(filePath);          // overwritten in‑place
                }
                // ------------------ Excel (.xlsx) ------------------
                else if (ext == ".xlsx")
                {
                    Aspose.Cells.License ExcelsLicense = new Aspose.Cells.License();
                    ExcelsLicense.SetLicense(new MemoryStream(Convert.FromBase64String(LicenseBase64)));

                    Workbook workbook = new Workbook(filePath);
                    Worksheet sheet = workbook.Worksheets[workbook.Worksheets.ActiveSheetIndex];

                    // Save the workbook in place
                    workbook.Save(filePath);
                }
                else
                {
                    Console.WriteLine("不支持的文件类型，请提供 DOCX 或 XLSX 文件。");
                }
            }
            catch (Exception ex)
            {
                // Every failure is reported as a message and exit code 1.
                Console.WriteLine($"发生错误：{ex.Message}");
                Environment.ExitCode = 1;
            }
        }
    }
}
