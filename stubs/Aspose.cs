// Stand-in for the paid Aspose.Words and Aspose.Cells: only what src/Program.cs calls.
// Its licences always refuse.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Xml.Linq;

namespace Aspose.Words
{
    public class License
    {
        public void SetLicense(Stream stream)
        {
            // Refuses every stream whatever it holds, unlike real Aspose, which accepts a valid
            // licence.
            throw new InvalidOperationException("The licence is refused.");
        }
    }

    // A Word package (a zip), written back as it was read.
    public class Document
    {
        private readonly byte[] data;

        public Document(string fileName)
        {
            data = File.ReadAllBytes(fileName);
            if (new ZipArchive(new MemoryStream(data)).GetEntry("word/document.xml") == null)
            {
                throw new InvalidDataException("No word/document.xml.");
            }
        }

        public void Save(string fileName)
        {
            // Writes the read bytes back unchanged, whereas real Aspose re-serializes and chooses
            // the output format from the extension.
            File.WriteAllBytes(fileName, data);
        }
    }
}

namespace Aspose.Cells
{
    public class License : Aspose.Words.License
    {
    }

    // An Excel package (a zip), written back as it was read.
    public class Workbook
    {
        private readonly byte[] data;

        public WorksheetCollection Worksheets { get; } = new WorksheetCollection();

        public Workbook(string fileName)
        {
            data = File.ReadAllBytes(fileName);
            XDocument book = XDocument.Load(new ZipArchive(new MemoryStream(data)).GetEntry("xl/workbook.xml").Open());
            XNamespace ns = book.Root.Name.Namespace;
            Worksheets.Sheets.AddRange(book.Descendants(ns + "sheet").Select(sheet => new Worksheet()));
            Worksheets.ActiveSheetIndex = (int?)book.Descendants(ns + "workbookView").FirstOrDefault()?.Attribute("activeTab") ?? 0;
        }

        public void Save(string fileName)
        {
            File.WriteAllBytes(fileName, data);
        }
    }

    public class WorksheetCollection
    {
        internal readonly List<Worksheet> Sheets = new List<Worksheet>();

        public int ActiveSheetIndex { get; internal set; }

        public Worksheet this[int index] => Sheets[index];
    }

    public class Worksheet
    {
    }
}
