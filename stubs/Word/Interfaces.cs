// Stand-in for the Microsoft Word COM interop (the pre-2007 tlbimp namespace "Word").
// Only the types and members that GetSQLFromWordClass calls; documents are .docx files
// (WordprocessingML tables and paragraphs) read and written by DocumentClass.
using System;
using System.Collections;

namespace Word
{
    /// <summary>
    /// Declares Word automation types as bodiless interfaces and enums: a Document from
    /// Documents.Open or Add leads through Tables, Rows, Cells and Range to text, shading, pictures
    /// and hyperlinks. Each enum keeps only one or two of Word's values.
    /// </summary>
    public enum WdUnits { wdCharacter = 1 }
    public enum WdNewDocumentType { wdNewBlankDocument = 0 }
    public enum WdDefaultTableBehavior { wdWord8TableBehavior = 0, wdWord9TableBehavior = 1 }
    public enum WdBreakType { wdLineBreak = 6 }
    public enum WdAutoFitBehavior { wdAutoFitFixed = 0 }
    public enum WdColor { wdColorAutomatic = -16777216, wdColorGray25 = 12632256 }

    public interface Documents
    {
        Document Open(ref object fileName, ref object a2, ref object a3, ref object a4, ref object a5, ref object a6, ref object a7, ref object a8,
            ref object a9, ref object a10, ref object a11, ref object a12, ref object a13, ref object a14, ref object a15, ref object a16);
        Document Add(ref object template, ref object newTemplate, ref object documentType, ref object visible);
    }

    public interface Document
    {
        Tables Tables { get; }
        void Close(ref object saveChanges, ref object originalFormat, ref object routeDocument);
        /// <summary>
        /// Word's SaveAs takes every argument by ref; here only fileName is.
        /// </summary>
        void SaveAs(ref object fileName, object a2, object a3, object a4, object a5, object a6, object a7, object a8,
            object a9, object a10, object a11, object a12, object a13, object a14, object a15, object a16);
        Range Range(ref object start, ref object end);
    }

    public interface Selection
    {
        Range Range { get; }
        int MoveRight(ref object unit, ref object count, ref object extend);
        void InsertBreak(ref object type);
    }

    public interface Tables : IEnumerable
    {
        Table Add(Range range, int numRows, int numColumns, ref object defaultTableBehavior, ref object autoFitBehavior);
    }

    public interface Table
    {
        Rows Rows { get; }
        Cell Cell(int row, int column);
        void Select();
        void Delete();
    }

    public interface Rows
    {
        int Count { get; }
        Row this[int index] { get; }
        Row Add(ref object beforeRow);
    }

    public interface Row
    {
        Cells Cells { get; }
        void Delete();
    }

    public interface Cells
    {
        int Count { get; }
        Cell this[int index] { get; }
    }

    public interface Cell
    {
        Range Range { get; }
        Shading Shading { get; }
        void Merge(Cell mergeTo);
    }

    public interface Range
    {
        int Start { get; }
        int End { get; }
        string Text { get; set; }
        InlineShapes InlineShapes { get; }
        Hyperlinks Hyperlinks { get; }
    }

    public interface Shading
    {
        WdColor BackgroundPatternColor { get; set; }
    }

    public interface InlineShapes
    {
        object AddPicture(string fileName, ref object linkToFile, ref object saveWithDocument, ref object range);
    }

    public interface Hyperlinks
    {
        object Add(object anchor, ref object address, ref object subAddress, ref object screenTip, ref object textToDisplay, ref object target);
    }
}
