// Stand-in for Microsoft.Office.Interop.Word: Microsoft Word is a host program that can't run here.
// Only the types and members the business-plan exports call. It keeps the typed text, paragraphs,
// page breaks and the tables' cells (a shaded cell shows as "#"), and Document.SaveAs writes them as readable text (UTF-8) to the
// file name given. Fonts, alignment, borders and page setup are accepted and ignored. Creating the
// application object does no work.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Microsoft.Office.Interop.Word
{
    public enum WdOrientation { wdOrientLandscape = 1 }

    // wdGoToCell is not a constant of Word's own enum; the code calls it, so the stand-in defines it.
    public enum WdGoToItem { wdGoToLine = 3, wdGoToCell = 100 }

    public enum WdParagraphAlignment { wdAlignParagraphLeft = 0, wdAlignParagraphCenter = 1, wdAlignParagraphJustify = 3 }

    public enum WdColor { wdColorAutomatic = -16777216, wdColorBlue = 16711680 }

    public enum WdTextureIndex { wdTexture20Percent = 200 }

    public class ApplicationClass
    {
        private readonly Documents documents;
        private readonly Selection selection;

        public ApplicationClass()
        {
            documents = new Documents(this);
            selection = new Selection(this);
        }

        internal Document ActiveDocument { get; set; }

        public Documents Documents { get { return documents; } }
        public Selection Selection { get { return selection; } }
        public bool Visible { get; set; }
    }

    public class Documents
    {
        private readonly ApplicationClass app;

        internal Documents(ApplicationClass app) { this.app = app; }

        public Document Add(ref object Template, ref object NewTemplate, ref object DocumentType, ref object Visible)
        {
            var doc = new Document(app);
            app.ActiveDocument = doc;
            return doc;
        }
    }

    public class Document
    {
        private readonly ApplicationClass app;
        // Blocks in order: a StringBuilder is a run of text (paragraph marks and page breaks inside), a Table a table.
        internal readonly List<object> Blocks = new List<object>();

        internal Document(ApplicationClass app) { this.app = app; }

        internal StringBuilder Text
        {
            get
            {
                var last = Blocks.Count > 0 ? Blocks[Blocks.Count - 1] as StringBuilder : null;
                if (last == null) { last = new StringBuilder(); Blocks.Add(last); }
                return last;
            }
        }

        public void Activate() { app.ActiveDocument = this; }

        public void SaveAs(ref object FileName, ref object FileFormat, ref object LockComments, ref object Password,
            ref object AddToRecentFiles, ref object WritePassword, ref object ReadOnlyRecommended, ref object EmbedTrueTypeFonts,
            ref object SaveNativePictureFormat, ref object SaveFormsData, ref object SaveAsAOCELetter, ref object Encoding,
            ref object InsertLineBreaks, ref object AllowSubstitutions, ref object LineEnding, ref object AddBiDiMarks)
        {
            var sb = new StringBuilder();
            foreach (var b in Blocks)
            {
                var t = b as Table;
                if (t == null) { sb.Append(b.ToString()); continue; }
                if (sb.Length > 0 && sb[sb.Length - 1] != '\n') sb.AppendLine();
                t.Write(sb);
            }
            File.WriteAllText(Convert.ToString(FileName), sb.ToString(), new UTF8Encoding(false));
        }
    }

    public class Selection
    {
        private readonly ApplicationClass app;
        private readonly Font font = new Font();
        private readonly ParagraphFormat paragraphFormat = new ParagraphFormat();
        private readonly PageSetup pageSetup = new PageSetup();

        internal Selection(ApplicationClass app) { this.app = app; }

        private Document Doc
        {
            get
            {
                if (app.ActiveDocument == null) throw new InvalidOperationException("Nenhum documento aberto.");
                return app.ActiveDocument;
            }
        }

        public void TypeText(string Text) { Doc.Text.Append(Text); }

        public void TypeParagraph() { Doc.Text.Append(Environment.NewLine); }

        // Missing (the only value the code passes) is Word's default break, a page break.
        public void InsertBreak(ref object Type) { Doc.Text.Append(Environment.NewLine + "\f" + Environment.NewLine); }

        // The picture on the clipboard is not kept; a marker shows where it was pasted.
        public void Paste() { Doc.Text.Append("[imagem]"); }

        // Moving the selection changes nothing here: typing resumes after the last table.
        public Range GoToNext(WdGoToItem What) { return new Range(null); }

        public Tables Tables { get { return new Tables(Doc); } }
        public Range Range { get { return new Range(null); } }
        public Font Font { get { return font; } }
        public ParagraphFormat ParagraphFormat { get { return paragraphFormat; } }
        public PageSetup PageSetup { get { return pageSetup; } }
    }

    public class Tables
    {
        private readonly Document doc;

        internal Tables(Document doc) { this.doc = doc; }

        public Table Add(Range Range, int NumRows, int NumColumns, ref object DefaultTableBehavior, ref object AutoFitBehavior)
        {
            var t = new Table(NumRows, NumColumns);
            doc.Blocks.Add(t);
            return t;
        }
    }

    public class Table
    {
        // Each row holds its cells in order; a merge takes the merged cell out of its row, as in Word.
        private readonly List<List<Cell>> rows = new List<List<Cell>>();
        private readonly Borders borders = new Borders();

        internal Table(int rows, int columns)
        {
            if (rows < 1 || columns < 1) throw new ArgumentOutOfRangeException("rows", "Uma tabela precisa de ao menos uma linha e uma coluna.");
            for (int r = 0; r < rows; r++)
            {
                var row = new List<Cell>();
                for (int c = 0; c < columns; c++) row.Add(new Cell(row));
                this.rows.Add(row);
            }
        }

        public Cell Cell(int Row, int Column)
        {
            if (Row < 1 || Row > rows.Count || Column < 1 || Column > rows[Row - 1].Count)
                throw new ArgumentOutOfRangeException("Row", "A célula (" + Row + ", " + Column + ") não existe nesta tabela.");
            return rows[Row - 1][Column - 1];
        }

        public Borders Borders { get { return borders; } }
        public bool AllowAutoFit { get; set; }
        public bool ApplyStyleFirstColumn { get; set; }
        public bool ApplyStyleHeadingRows { get; set; }

        // One line per row, cells separated by " | ".
        internal void Write(StringBuilder sb)
        {
            foreach (var row in rows)
            {
                // A shaded cell (the implementation schedule's marked months) shows as "#".
                var texts = row.ConvertAll(c => c.Range.Text.ToString().Replace("\r", " ").Replace("\n", " ")
                    + (c.Shading.Texture == WdTextureIndex.wdTexture20Percent ? "#" : ""));
                sb.Append("| ").Append(string.Join(" | ", texts)).AppendLine(" |");
            }
        }
    }

    public class Cell
    {
        private readonly List<Cell> row;
        private readonly Range range;
        private readonly Shading shading = new Shading();

        internal Cell(List<Cell> row) { this.row = row; range = new Range(new StringBuilder()); }

        public Range Range { get { return range; } }
        public Shading Shading { get { return shading; } }

        // The cell takes in MergeTo's text; MergeTo leaves the row, so the cells after it move left.
        public void Merge(Cell MergeTo)
        {
            if (MergeTo == null || MergeTo == this) return;
            range.Text.Append(MergeTo.range.Text);
            MergeTo.row.Remove(MergeTo);
        }
    }

    public class Range
    {
        private readonly Font font = new Font();

        internal Range(StringBuilder text) { Text = text; }

        internal StringBuilder Text { get; private set; }

        public void InsertAfter(string Text)
        {
            if (this.Text == null) throw new InvalidOperationException("Este intervalo não guarda texto.");
            this.Text.Append(Text);
        }

        public Font Font { get { return font; } }
    }

    public class Font
    {
        public float Size { get; set; }
        public string Name { get; set; }
        public int Bold { get; set; }
        public int Italic { get; set; }
        public WdColor Color { get; set; }
    }

    public class ParagraphFormat
    {
        public WdParagraphAlignment Alignment { get; set; }
    }

    public class PageSetup
    {
        public WdOrientation Orientation { get; set; }
    }

    public class Borders
    {
        public int Enable { get; set; }
    }

    public class Shading
    {
        public WdTextureIndex Texture { get; set; }
    }
}
