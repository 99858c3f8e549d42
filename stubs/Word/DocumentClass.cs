// Stand-in for the Microsoft Word COM interop: the application, its documents, tables, rows and cells.
// A document is a list of tables and empty paragraphs (line breaks); each cell is its own Range.
using System;
using System.Collections;
using System.IO;

namespace Word
{
    public class ApplicationClass : Documents, Selection
    {
        private bool m_Visible;
        private DocumentClass m_ActiveDocument;

        public bool Visible
        {
            get { return m_Visible; }
            set { m_Visible = value; }
        }

        public Documents Documents
        {
            get { return this; }
        }

        public Selection Selection
        {
            get { return this; }
        }

        public void Quit(ref object saveChanges, ref object originalFormat, ref object routeDocument)
        {
            m_ActiveDocument = null;
        }

        public Document Open(ref object fileName, ref object a2, ref object a3, ref object a4, ref object a5, ref object a6, ref object a7, ref object a8,
            ref object a9, ref object a10, ref object a11, ref object a12, ref object a13, ref object a14, ref object a15, ref object a16)
        {
            m_ActiveDocument = new DocumentClass();
            DocxFile.Read(m_ActiveDocument, (string)fileName);
            return m_ActiveDocument;
        }

        public Document Add(ref object template, ref object newTemplate, ref object documentType, ref object visible)
        {
            m_ActiveDocument = new DocumentClass();
            return m_ActiveDocument;
        }

        /// <summary>
        /// 插入点: 新的表格总是加在文档末尾
        /// </summary>
        Range Selection.Range
        {
            // Each read adds a new cell to the document's cell list; Word instead returns the
            // range of the current selection.
            get { return new DocCell(m_ActiveDocument); }
        }

        public int MoveRight(ref object unit, ref object count, ref object extend)
        {
            // Moves nothing and returns 1, where Word moves the selection and returns the number
            // of units moved.
            return 1;
        }

        public void InsertBreak(ref object type)
        {
            // The break type is ignored and an empty paragraph is added, where Word inserts a
            // break of the given type.
            m_ActiveDocument.Body.Add(string.Empty);
        }
    }

    public class DocumentClass : Document, Tables
    {
        /// <summary>
        /// 文档内容: DocTable 或段落文字
        /// </summary>
        internal ArrayList Body = new ArrayList();
        internal ArrayList Cells = new ArrayList();

        public Tables Tables
        {
            get { return this; }
        }

        public IEnumerator GetEnumerator()
        {
            ArrayList tables = new ArrayList();
            foreach (object item in Body)
                if (item is DocTable) tables.Add(item);
            return tables.GetEnumerator();
        }

        public Table Add(Range range, int numRows, int numColumns, ref object defaultTableBehavior, ref object autoFitBehavior)
        {
            DocTable table = new DocTable(this);
            for (int r = 0; r < numRows; r++)
                table.AddRow(numColumns, table.RowList.Count);
            Body.Add(table);
            return table;
        }

        public void Close(ref object saveChanges, ref object originalFormat, ref object routeDocument)
        {
        }

        public void SaveAs(ref object fileName, object a2, object a3, object a4, object a5, object a6, object a7, object a8,
            object a9, object a10, object a11, object a12, object a13, object a14, object a15, object a16)
        {
            DocxFile.Write(this, (string)fileName);
        }

        /// <summary>
        /// 单元格的范围: 起点是单元格的编号
        /// </summary>
        public Range Range(ref object start, ref object end)
        {
            // end is ignored and start is an index into Cells, not a character position as in
            // Word.
            return (DocCell)Cells[(int)start];
        }
    }

    internal class DocTable : Table, Rows
    {
        internal DocumentClass Document;
        internal ArrayList RowList = new ArrayList();

        internal DocTable(DocumentClass document)
        {
            Document = document;
        }

        internal DocRow AddRow(int columns, int index)
        {
            DocRow row = new DocRow(this);
            for (int c = 0; c < columns; c++)
                row.CellList.Add(new DocCell(Document));
            RowList.Insert(index, row);
            return row;
        }

        public Rows Rows
        {
            get { return this; }
        }

        public int Count
        {
            get { return RowList.Count; }
        }

        public Row this[int index]
        {
            get { return (Row)RowList[index - 1]; }
        }

        public Row Add(ref object beforeRow)
        {
            int index = RowList.IndexOf(beforeRow);
            return AddRow(((DocRow)RowList[RowList.Count - 1]).CellList.Count, index == -1 ? RowList.Count : index);
        }

        public Cell Cell(int row, int column)
        {
            return ((DocRow)RowList[row - 1]).Cells[column];
        }

        public void Select()
        {
        }

        public void Delete()
        {
            Document.Body.Remove(this);
        }
    }

    internal class DocRow : Row, Cells
    {
        internal DocTable Table;
        internal ArrayList CellList = new ArrayList();

        internal DocRow(DocTable table)
        {
            Table = table;
        }

        public Cells Cells
        {
            get { return this; }
        }

        public int Count
        {
            get { return CellList.Count; }
        }

        public Cell this[int index]
        {
            get { return (Cell)CellList[index - 1]; }
        }

        public void Delete()
        {
            Table.RowList.Remove(this);
        }
    }

    /// <summary>
    /// 单元格, 也是它自己的 Range
    /// </summary>
    internal class DocCell : Cell, Range, Shading, InlineShapes, Hyperlinks
    {
        private int m_Start;
        internal DocumentClass Owner;
        internal string Value = string.Empty;
        internal int Span = 1;
        internal WdColor Color = WdColor.wdColorAutomatic;
        internal ArrayList Pictures = new ArrayList();
        internal ArrayList Links = new ArrayList();

        internal DocCell(DocumentClass document)
        {
            Owner = document;
            m_Start = document.Cells.Add(this);
        }

        public Range Range
        {
            get { return this; }
        }

        public Shading Shading
        {
            get { return this; }
        }

        /// <summary>
        /// 与同一行中右边的单元格合并
        /// </summary>
        public void Merge(Cell mergeTo)
        {
            // Only merges with a cell to the right in the same row; for any other pair nothing
            // happens, whereas Word also merges across rows.
            foreach (object item in new ArrayList(((DocCell)mergeTo).Owner.Body))
            {
                DocTable table = item as DocTable;
                if (table == null) continue;
                foreach (DocRow row in table.RowList)
                {
                    int from = row.CellList.IndexOf(this);
                    int to = row.CellList.IndexOf(mergeTo);
                    if (from == -1 || to <= from) continue;
                    for (int i = to; i > from; i--)
                    {
                        Span += ((DocCell)row.CellList[i]).Span;
                        row.CellList.RemoveAt(i);
                    }
                    return;
                }
            }
        }

        public int Start
        {
            get { return m_Start; }
        }

        public int End
        {
            get { return m_Start + 1; }
        }

        public string Text
        {
            get { return Value + "\r\a"; }
            set { Value = value == null ? string.Empty : value; }
        }

        public InlineShapes InlineShapes
        {
            get { return this; }
        }

        public Hyperlinks Hyperlinks
        {
            get { return this; }
        }

        public WdColor BackgroundPatternColor
        {
            get { return Color; }
            set { Color = value; }
        }

        public object AddPicture(string fileName, ref object linkToFile, ref object saveWithDocument, ref object range)
        {
            Pictures.Add(File.ReadAllBytes(fileName));
            // Returns null, as does Hyperlinks.Add below, where Word returns the new object;
            // linkToFile, saveWithDocument and range are ignored.
            return null;
        }

        public object Add(object anchor, ref object address, ref object subAddress, ref object screenTip, ref object textToDisplay, ref object target)
        {
            Links.Add(new string[] { (string)address, (string)textToDisplay });
            return null;
        }
    }
}
