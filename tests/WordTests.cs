/*
 * Converts table designs to and from .docx through GetSQLFromWordClass, and reads a value from an
 * XML setting file. Each test gets its own temporary folder, created by the constructor and
 * deleted with its contents by Dispose, which xUnit calls after the test. Round-tripped designs
 * are checked field by field. The data-row export is checked by opening the .docx as a zip
 * package.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.IO.Compression;
using TelraTix.CreateCodeClass;
using TelraTix.DBBase;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// 表设计与 Word 文档(.docx)之间的转换, 以及设置文件
    /// </summary>
    public class WordTests : IDisposable
    {
        private string m_Dir = Path.Combine(Path.GetTempPath(), "word-" + Guid.NewGuid().ToString("N"));

        public WordTests()
        {
            Directory.CreateDirectory(m_Dir);
        }

        public void Dispose()
        {
            Directory.Delete(m_Dir, true);
        }

        [Fact]
        public void DesignsWrittenToWordReadBack()
        {
            Hashtable designs = new Hashtable();
            TableStru design = CodeGeneratorTests.Design("公文登记");
            // Setting one field unique makes the round trip carry a true value for that flag as
            // well.
            design.Fields[1].IsUnique = true;
            designs[design.TableName] = design;
            string file = Path.Combine(m_Dir, "设计.docx");
            using (GetSQLFromWordClass word = new GetSQLFromWordClass())
                word.ConvertInfoToWord(file, designs);
            // A new instance reads the file, so nothing from the write is reused.
            using (GetSQLFromWordClass word = new GetSQLFromWordClass())
            {
                word.getInfoFromWordTables(file);
                TableStru back = (TableStru)word.TableList["公文登记"];
                Assert.Equal(1, word.TableList.Count);
                // The description read back is expected to be the table name followed by 表.
                Assert.Equal("公文登记表", back.TableDescription);
                Assert.Equal(design.Fields.Length, back.Fields.Length);
                for (int i = 0; i < design.Fields.Length; i++)
                {
                    Assert.Equal(design.Fields[i].RealName, back.Fields[i].RealName);
                    Assert.Equal(design.Fields[i].CodeType, back.Fields[i].CodeType);
                    Assert.Equal(design.Fields[i].FieldLength, back.Fields[i].FieldLength);
                    Assert.Equal(design.Fields[i].IsDBKey, back.Fields[i].IsDBKey);
                    Assert.Equal(design.Fields[i].IsIdentity, back.Fields[i].IsIdentity);
                    Assert.Equal(design.Fields[i].IsUnique, back.Fields[i].IsUnique);
                    Assert.Equal(design.Fields[i].Remark, back.Fields[i].Remark);
                    Assert.Equal(design.Fields[i].DefauleValue, back.Fields[i].DefauleValue);
                }
            }
        }

        [Fact]
        public void ShortTablesAreSkipped()
        {
            string file = Path.Combine(m_Dir, "short.docx");
            Word.ApplicationClass app = new Word.ApplicationClass();
            object missing = Type.Missing;
            object type = Word.WdNewDocumentType.wdNewBlankDocument;
            Word.Document doc = app.Documents.Add(ref missing, ref missing, ref type, ref missing);
            // Only a 3-row, 4-column table is written, and the reader must produce no design from
            // it.
            doc.Tables.Add(app.Selection.Range, 3, 4, ref missing, ref missing);
            object name = file;
            doc.SaveAs(ref name, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);
            using (GetSQLFromWordClass word = new GetSQLFromWordClass())
            {
                word.getInfoFromWordTables(file);
                Assert.Equal(0, word.TableList.Count);
            }
        }

        [Fact]
        public void ReaderRowsWrittenToWord()
        {
            DataTable rows = new DataTable();
            rows.Columns.Add("标题", typeof(string));
            rows.Columns.Add("文件", typeof(byte[]));
            rows.Columns.Add("类型", typeof(string));
            rows.Columns.Add("名称", typeof(string));
            byte[] picture = new byte[] { 0x89, 0x50, 0x4E, 0x47, 1, 2, 3 };
            // The PNG row is expected to be embedded in the document and the PDF row saved as a
            // separate file.
            rows.Rows.Add("照片", picture, "image/png", "a.png");
            rows.Rows.Add("附件", new byte[] { 9, 9 }, "application/pdf", "b.pdf");
            string file = Path.Combine(m_Dir, "rows.docx");
            using (GetSQLFromWordClass word = new GetSQLFromWordClass())
            {
                word.CreateNewWord();
                word.DisctionOutToWord(file, rows.CreateDataReader());
                word.SaveDoc(file);
            }
            // A .docx is a zip package, so its parts can be read directly.
            using (ZipArchive zip = ZipFile.OpenRead(file))
            {
                string body = new StreamReader(zip.GetEntry("word/document.xml").Open()).ReadToEnd();
                string rels = new StreamReader(zip.GetEntry("word/_rels/document.xml.rels").Open()).ReadToEnd();
                Assert.Contains("照片", body);
                Assert.Contains("附件", body);
                Assert.Contains("b.pdf", body);
                MemoryStream image = new MemoryStream();
                zip.GetEntry("word/media/image1.png").Open().CopyTo(image);
                // The embedded image must hold exactly the original bytes.
                Assert.Equal(picture, image.ToArray());
                // The PDF is linked from the relationships part as an external target rather than
                // embedded.
                Assert.Contains(".pdf\" TargetMode=\"External\"", rels);
            }
            // Exactly one PDF file is written into the folder next to the document.
            Assert.Single(Directory.GetFiles(m_Dir, "*.pdf"));
        }

        [Fact]
        public void DjTableHeadFromSettingFile()
        {
            // The setting file is written to the application base directory under the name the
            // SettingFileName setting gives below.
            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "djsetting.xml"),
                "<Setting><FormCreateTblCtrlCodeSetting><DJTblHead>DJ_</DJTblHead></FormCreateTblCtrlCodeSetting></Setting>");
            try
            {
                Settings.Set("SettingFileName", "djsetting.xml");
                Assert.Equal("DJ_", ConfigManage.GetDjTableHead());
                Settings.Set("SettingFileName", "nofile.xml");
                // A setting that names a missing file yields null rather than an exception.
                Assert.Null(ConfigManage.GetDjTableHead());
            }
            finally
            {
                // Passing null removes the key, so later tests see no setting.
                Settings.Set("SettingFileName", null);
            }
        }
    }
}
