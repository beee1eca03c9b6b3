// Stand-in for DevExpress.XtraRichEdit (commercial, not served here): RichEditDocumentServer loads the paragraphs of
// a .docx or a Word 97-2003 .doc and saves them as a Word 97-2003 binary document; it supports no other format.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using OpenMcdf;

namespace DevExpress.XtraRichEdit
{
    public enum DocumentFormat
    {
        Undefined,
        Doc,
        Rtf,
        PlainText,
        WordML,
        OpenDocument,
        ePub,
        Html,
        Mht
    }

    public class RichEditDocumentServer : IDisposable
    {
        private const int TextStart = 0x400;
        private const int ParagraphsPerFkp = 29;
        private static readonly XNamespace W = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";

        private List<string> paragraphs = new List<string>();

        public void LoadDocument(string fileName)
        {
            // Only the text of each paragraph is kept, and any extension other than .doc is read
            // as a .docx using just the w:t and w:tab contents of its runs. Formatting, pictures
            // and other content are lost, unlike DevExpress, which loads the full document and
            // handles other formats too.
            paragraphs = Path.GetExtension(fileName).Equals(".doc", StringComparison.OrdinalIgnoreCase) ? ReadDoc(fileName) : ReadDocx(fileName);
        }

        public void SaveDocument(string fileName, DocumentFormat format)
        {
            // Any format but Doc throws in this stub, whereas DevExpress also saves formats such
            // as Rtf, PlainText and Html.
            if (format != DocumentFormat.Doc)
                throw new NotSupportedException(format + " is not supported.");

            // The .doc written holds the text alone with default character and paragraph
            // properties, where DevExpress also writes the document's formatting.
            string text = string.Concat(paragraphs.Select(p => p + "\r"));
            int fcMac = TextStart + 2 * text.Length;
            int chpxPage = (fcMac + 511) / 512;
            int papxPages = (paragraphs.Count + ParagraphsPerFkp - 1) / ParagraphsPerFkp;
            byte[] word = new byte[Math.Max(4096, 512 * (chpxPage + 1 + papxPages))];

            // FIB: FibBase, FibRgW97, FibRgLw97 (ccpText), FibRgFcLcb97 (offsets in 1Table)
            Put(word, 0x00, 0xA5EC, 2);
            Put(word, 0x02, 0x00C1, 2);
            Put(word, 0x06, 0x0409, 2);
            Put(word, 0x0A, 0x1200, 2);
            Put(word, 0x0C, 0x00BF, 2);
            Put(word, 0x18, TextStart, 4);
            Put(word, 0x1C, fcMac, 4);
            Put(word, 0x20, 0x000E, 2);
            Put(word, 0x3E, 0x0016, 2);
            Put(word, 0x4C, text.Length, 4);
            Put(word, 0x98, 0x005D, 2);
            Encoding.Unicode.GetBytes(text, 0, text.Length, word, TextStart);

            // ChpxFkp: one run over the whole text, with default character properties
            int fkp = 512 * chpxPage;
            Put(word, fkp, TextStart, 4);
            Put(word, fkp + 4, fcMac, 4);
            word[fkp + 511] = 1;

            // 1Table: STSH, PlcBteChpx, PlcBtePapx, Clx
            MemoryStream table = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(table);
            writer.Write(new short[] { 0x12, 0, 0x0A, 0, 0x5B, 0x0F, 0, 0, 0, 0 }.SelectMany(BitConverter.GetBytes).ToArray());
            PutPair(word, 1, 0, (int)table.Length);

            int start = (int)table.Length;
            writer.Write(TextStart);
            writer.Write(fcMac);
            writer.Write(chpxPage);
            PutPair(word, 12, start, (int)table.Length - start);

            // PapxFkps: an entry for every paragraph, with default paragraph properties
            start = (int)table.Length;
            int[] starts = new int[paragraphs.Count + 1];
            starts[0] = TextStart;
            for (int i = 0; i < paragraphs.Count; i++)
                starts[i + 1] = starts[i] + 2 * (paragraphs[i].Length + 1);
            for (int page = 0; page < papxPages; page++)
            {
                fkp = 512 * (chpxPage + 1 + page);
                int first = page * ParagraphsPerFkp;
                int count = Math.Min(ParagraphsPerFkp, paragraphs.Count - first);
                for (int j = 0; j <= count; j++)
                    Put(word, fkp + 4 * j, starts[first + j], 4);
                word[fkp + 511] = (byte)count;
                writer.Write(starts[first]);
            }
            writer.Write(fcMac);
            for (int page = 0; page < papxPages; page++)
                writer.Write(chpxPage + 1 + page);
            PutPair(word, 13, start, (int)table.Length - start);

            start = (int)table.Length;
            writer.Write((byte)0x02);
            writer.Write(16);
            writer.Write(0);
            writer.Write(text.Length);
            writer.Write((short)0);
            writer.Write(TextStart);
            writer.Write((short)0);
            PutPair(word, 33, start, (int)table.Length - start);

            using (RootStorage root = RootStorage.Create(fileName))
            {
                using (CfbStream stream = root.CreateStream("WordDocument"))
                    stream.Write(word, 0, word.Length);
                using (CfbStream stream = root.CreateStream("1Table"))
                    stream.Write(table.ToArray(), 0, (int)table.Length);
            }
        }

        public void ExportToPdf(Stream stream)
        {
            // This stub always throws, whereas DevExpress writes the document to the stream as
            // PDF.
            throw new NotSupportedException("PDF is not supported.");
        }

        public void Dispose()
        {
        }

        private static List<string> ReadDocx(string fileName)
        {
            using (ZipArchive zip = ZipFile.OpenRead(fileName))
            using (Stream document = zip.GetEntry("word/document.xml").Open())
                return XDocument.Load(document).Descendants(W + "p")
                    .Select(p => string.Concat(p.Descendants(W + "r").Elements().Select(e => e.Name == W + "tab" ? "\t" : e.Name == W + "t" ? e.Value : "")))
                    .ToList();
        }

        // The main text of the pieces that the Clx of a Word 97-2003 file names, split at its paragraph marks.
        private static List<string> ReadDoc(string fileName)
        {
            using (RootStorage root = RootStorage.OpenRead(fileName))
            {
                byte[] word = ReadStream(root, "WordDocument");
                byte[] table = ReadStream(root, (BitConverter.ToUInt16(word, 0x0A) & 0x0200) != 0 ? "1Table" : "0Table");
                int pos = BitConverter.ToInt32(word, 0x9A + 8 * 33);
                while (table[pos] == 0x01)
                    pos += 3 + BitConverter.ToInt16(table, pos + 1);
                int pieces = (BitConverter.ToInt32(table, pos + 1) - 4) / 12;
                int cps = pos + 5, pcds = cps + 4 * (pieces + 1);

                StringBuilder text = new StringBuilder();
                for (int i = 0; i < pieces; i++)
                {
                    int length = BitConverter.ToInt32(table, cps + 4 * i + 4) - BitConverter.ToInt32(table, cps + 4 * i);
                    int fc = BitConverter.ToInt32(table, pcds + 8 * i + 2);
                    if ((fc & 0x40000000) != 0)
                        text.Append(Encoding.GetEncoding(1252).GetString(word, (fc & 0x3FFFFFFF) / 2, length));
                    else
                        text.Append(Encoding.Unicode.GetString(word, fc, 2 * length));
                }
                string main = text.ToString(0, Math.Min(BitConverter.ToInt32(word, 0x4C), text.Length));
                if (main.EndsWith("\r"))
                    main = main.Substring(0, main.Length - 1);
                return main.Split('\r').ToList();
            }
        }

        private static byte[] ReadStream(RootStorage root, string name)
        {
            using (CfbStream stream = root.OpenStream(name))
            using (MemoryStream memory = new MemoryStream())
            {
                stream.CopyTo(memory);
                return memory.ToArray();
            }
        }

        private static void PutPair(byte[] word, int index, int fc, int lcb)
        {
            Put(word, 0x9A + 8 * index, fc, 4);
            Put(word, 0x9E + 8 * index, lcb, 4);
        }

        private static void Put(byte[] data, int offset, int value, int size)
        {
            Array.Copy(BitConverter.GetBytes(value), 0, data, offset, size);
        }
    }
}
