/*
 * Converts table designs between Word documents and database scripts through Word automation.
 * getInfoFromWordTables opens a document, reads each table in the expected four-column layout into
 * a TableStru keyed by table name in TableList, and closes the document. ConvertInfoToWord writes
 * such a dictionary back as Word tables and saves it, while the static getOracleScript and
 * getSqlServerScript turn it into DDL text whose statements are joined with
 * ExecuteMulSql.SqlSplitChars. One hidden Word instance and one current document are shared by all
 * instance methods: CreateNewWord, DisctionOutToWord, InsertBrToWord and SaveDoc build a document
 * in that order, and Dispose quits Word.
 */
using System;
using System.Collections;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using System.Data.OracleClient;
using System.Runtime.InteropServices;
using Word;
using System.Text;

namespace TelraTix.CreateCodeClass
{
	/// <summary>
	/// 通过一个word文件的解析得到sql语句。
	/// </summary>
	public class GetSQLFromWordClass : IDisposable
	{


		/// <summary>
		/// Parsed tables keyed by TableName; cleared at the start of every getInfoFromWordTables
		/// call, so it holds only the last document read.
		/// </summary>
		private IDictionary _TblList;
        public IDictionary TableList
        {
            get { return _TblList; }
        }

		/// <summary>
		/// Passed by reference for every optional COM argument that is left at Word's default.
		/// </summary>
		private Object nouseref = System.Type.Missing;

		/// <summary>
		/// Word instance started, hidden, by the constructor and shut down by Dispose.
		/// </summary>
		private ApplicationClass m_wdapp;
        /// <summary>
        /// Current document shared by the instance methods: replaced by Open in
        /// getInfoFromWordTables and by Add in ConvertInfoToWord and CreateNewWord, then used by
        /// SaveDoc, SetCellValue and InsertPic.
        /// </summary>
        Document m_wddoc;
		public GetSQLFromWordClass()
		{
			_TblList = new Hashtable();
			m_wdapp = new ApplicationClass();
			m_wdapp.Visible=false;
			// Placeholder until a real document is opened or added.
			m_wddoc = new DocumentClass();
		}

		 
		/// <summary>
		/// 获取Word文件中所有可用表的信息，按特定格式保存到一个TableStru结构的Hashmap中。
		/// </summary>
		/// <param name="FileFullName">Word文件的完整路径名。</param>
		public void getInfoFromWordTables( string FileFullName )
		{
			// Word's Open takes the file name by reference as an object.
			Object arg1 = FileFullName;
			this._TblList.Clear();
			//读取表
			try
			{
				m_wddoc = (Document)m_wdapp.Documents.Open(ref arg1,
					ref nouseref, ref nouseref, ref nouseref, ref nouseref,
					ref nouseref, ref nouseref, ref nouseref, ref nouseref,
					ref nouseref, ref nouseref, ref nouseref, ref nouseref, 
					ref nouseref, ref nouseref, ref nouseref);

				// Word collections are 1-based: row 1 column 2 holds the table name, row 2 column
				// 2 the description, row 3 is the header, and every row from 4 on describes one
				// field.
				foreach( Table tblRow in m_wddoc.Tables)
				{
					// Tables with fewer than four rows, or whose header row does not have exactly
					// four cells, are skipped, so other tables in the document are ignored.
					if ( tblRow.Rows.Count < 4 || tblRow.Rows[3].Cells.Count != 4 )
						continue;
					TableStru tblInfo = new TableStru();
					
					//读取表名
					tblInfo.TableName = this.GetCellText(m_wddoc,tblRow.Rows[1].Cells[2]);
					//读取表说明
					tblInfo.TableDescription = this.GetCellText(m_wddoc,tblRow.Rows[2].Cells[2]);
					//读取各字段信息

					tblInfo.Fields = new DBBase.TblFieldStru[ tblRow.Rows.Count - 3 ];
					// Field rows run from 4 to Rows.Count and map to array index i-4; a 10-row
					// table gives 7 fields at indexes 0 to 6, matching the Rows.Count - 3 array
					// size.
					for ( int i = 4; i <= tblRow.Rows.Count ; i++ )
					{
						tblInfo.Fields[i-4].RealName = this.GetCellText(m_wddoc,tblRow.Rows[i].Cells[1]);
						string fieldtype = this.GetCellText(m_wddoc,tblRow.Rows[i].Cells[2]);
						// Upper-casing lets 'string(20)' match the STRING check; GetCellText has
						// already removed all spaces, so 'STRING (20)' arrives as 'STRING(20)'.
						fieldtype = fieldtype.ToUpper();
						if ( fieldtype.StartsWith("STRING") )
						{
							// The length inside the parentheses is parsed only for STRING types;
							// other type text goes to ADOTypeConvert and no FieldLength is set.
							tblInfo.Fields[i-4].FieldLength = GetStringTypeLength ( tblInfo.TableName , tblInfo.Fields[i-4].RealName , fieldtype);
							tblInfo.Fields[i-4].CodeType = DBBase.WordTableComunmType.wtctString;
						}
						else
						{
                            tblInfo.Fields[i - 4].CodeType =ADOTypeConvert.ConvertToProgramType(fieldtype);
						}
						tblInfo.Fields[i-4].Remark = this.GetCellText(m_wddoc,tblRow.Rows[i].Cells[3]);

						string StrFlags = this.GetCellText(m_wddoc,tblRow.Rows[i].Cells[4]);


						// The fourth cell lists flags separated by ASCII or full-width semicolons;
						// empty pieces from a trailing separator match no case and are ignored.
						string[] strFgArray = StrFlags.Split(';','；');

                        // A field is nullable unless the non-null flag appears among its flags.
                        tblInfo.Fields[i - 4].IsCanNull = true;

						foreach ( string str in strFgArray  )
						{
							// Each known flag word sets one property of the field; unknown words
							// fall to default and do nothing unless they start with the default
							// word.
							switch ( str )
							{
								case "主键":
									tblInfo.Fields[i-4].IsDBKey = true;break;
								case "非空":
									tblInfo.Fields[i-4].IsCanNull = false;break;
								case "唯一":
									tblInfo.Fields[i-4].IsUnique = true;break;
								case "自增":
									tblInfo.Fields[i-4].IsIdentity = true;break;
								case "索引":
									tblInfo.Fields[i-4].IsIndex = true;break;
								default:
									if (str.StartsWith("默认"))
									{
										// A default is written as the default word, '=' or
										// full-width '＝', then the value. Only the piece after the
										// first sign is kept, so a value containing another equals
										// sign is cut there. An empty value leaves DefauleValue
										// unset.
										string[] tmp_sttr = str.Split('=','＝');
										if ( tmp_sttr.Length > 1 && tmp_sttr[1].Length > 0 )
										{
											tblInfo.Fields[i-4].DefauleValue = tmp_sttr[1];
										}

									}
									break;
							}
						
						}
					
					}

					// Hashtable.Add throws on a second table with the same name; the exception
					// passes through the catch, and the finally still closes the document.
					this._TblList.Add( tblInfo.TableName , tblInfo);
				}
			}
			catch
			{
				throw;
			}
			finally
			{
				// The document is closed without saving whether parsing succeeded or failed; the
				// Word instance itself stays open until Dispose.
				object dsav = false;
				m_wddoc.Close(ref dsav , ref nouseref , ref nouseref);
			}
		}

        /// <summary>
        /// 把字典中的表信息转换到word文件中
        /// </summary>
        /// <param name="wordPath">文件路径</param>
        /// <param name="tblList">要转换的表</param>
        public void ConvertInfoToWord(string wordPath, IDictionary tblList)
        {
            // A null or empty dictionary creates no document and saves no file.
            if (tblList == null || tblList.Count == 0) return;

            StringBuilder sb = new StringBuilder();
            Object oDocumentType = WdNewDocumentType.wdNewBlankDocument;
            // The new blank document becomes m_wddoc, which SetCellValue writes into and SaveDoc
            // saves.
            m_wddoc = m_wdapp.Documents.Add(ref nouseref, ref nouseref, ref oDocumentType, ref nouseref);

            try
            {
                // Each value must be exactly a TableStru, checked with GetType, or an
                // ArgumentException naming the key is thrown; the key, not TableName, is written
                // as the table name.
                foreach (string key in tblList.Keys)
                {
                    //判断数据类型
					if ( tblList[key].GetType() != typeof(TableStru))
						throw new ArgumentException( key + "数据类型错误！！");

					TableStru currTableInfo = (TableStru)tblList[key];

					// Each table is added at the current selection, which the cursor move at the
					// end of this loop leaves after the previous table.
					Range wdr = m_wdapp.Selection.Range;
                    Object PlaceHodleder = WdDefaultTableBehavior.wdWord9TableBehavior;
                    Object AutoFitBehavior = WdAutoFitBehavior.wdAutoFitFixed;
                    // Three heading rows plus one row per field, in four columns, mirroring the
                    // layout getInfoFromWordTables reads.
                    Word.Table wdwTb = m_wddoc.Tables.Add(wdr, currTableInfo.Fields.Length + 3, 4, ref PlaceHodleder, ref AutoFitBehavior);

                    // Merging columns 2 to 4 of row 1 leaves two cells, so Cell(1, 2) then
                    // addresses the merged cell that holds the name; row 2 is merged the same way
                    // for the description.
                    this.MergeTblCell(wdwTb, 1, 2, 4);

                    Word.Cell wctmpcell = wdwTb.Cell(1, 1);
                    this.SetTblCellShading(wctmpcell);
                    this.SetCellValue(wctmpcell, "表名：");
                    this.SetCellValue(wdwTb.Cell(1, 2), key);

                    this.MergeTblCell(wdwTb, 2, 2, 4);

                    wctmpcell = wdwTb.Cell(2, 1);
                    this.SetTblCellShading(wctmpcell);
                    this.SetCellValue(wctmpcell, "表名含义：");
                    this.SetCellValue(wdwTb.Cell(2, 2), currTableInfo.TableDescription);

                    wctmpcell = wdwTb.Cell(3, 1);
                    this.SetTblCellShading(wctmpcell);
                    this.SetCellValue(wctmpcell, "字段名称");

                    wctmpcell = wdwTb.Cell(3, 2);
                    this.SetTblCellShading(wctmpcell);
                    this.SetCellValue(wctmpcell, "字段类型（长度）");

                    wctmpcell = wdwTb.Cell(3, 3);
                    this.SetTblCellShading(wctmpcell);
                    this.SetCellValue(wctmpcell, "字段含义");

                    wctmpcell = wdwTb.Cell(3, 4);
                    this.SetTblCellShading(wctmpcell);
                    this.SetCellValue(wctmpcell, "备注");

                    for (int i = 0; i < currTableInfo.Fields.Length; i++)
                    {
                        this.SetCellValue(wdwTb.Cell(i + 4, 1), currTableInfo.Fields[i].RealName);
                        // Enum names are cut after their first four characters and upper-cased, so
                        // wtctString becomes STRING. Strings get their length appended, e.g.
                        // STRING(50), which GetStringTypeLength parses back.
                        string fieldType = currTableInfo.Fields[i].CodeType.ToString().Substring(4).ToUpper();
                        if (currTableInfo.Fields[i].CodeType == DBBase.WordTableComunmType.wtctString)
                            fieldType = fieldType + "(" + currTableInfo.Fields[i].FieldLength + ")";
                        this.SetCellValue(wdwTb.Cell(i + 4, 2), fieldType);
                        this.SetCellValue(wdwTb.Cell(i + 4, 3), currTableInfo.Fields[i].Remark);

                        // Flags use the same words and ';' separators that the reader splits on;
                        // for a key field the non-null and index flags are not written.
                        string strFlag = "";
                        if (currTableInfo.Fields[i].IsDBKey)
                            strFlag += "主键;";
                        else
                        {
                            if (!currTableInfo.Fields[i].IsCanNull)
                                strFlag += "非空;";
                            if (currTableInfo.Fields[i].IsIndex)
                                strFlag += "索引;";
                        }

                        if (currTableInfo.Fields[i].IsIdentity)
                            strFlag += "自增;";

                        if (currTableInfo.Fields[i].IsUnique)
                            strFlag += "唯一;";

                        if (currTableInfo.Fields[i].DefauleValue != null && currTableInfo.Fields[i].DefauleValue.Length > 0)
                            strFlag += "默认=" + currTableInfo.Fields[i].DefauleValue + ";";

                        this.SetCellValue(wdwTb.Cell(i + 4, 4), strFlag);

                    }

					object oUnit,oCount;
					oUnit=WdUnits.wdCharacter;
					oCount=(object)1;
					object oConstant;
					// Selecting the table and moving one character right puts the cursor just
					// after it; the line break keeps the next table from being joined to this one.
					wdwTb.Select();
					this.m_wdapp.Selection.MoveRight(ref oUnit,ref oCount,ref nouseref);
					oConstant = WdBreakType.wdLineBreak;
					m_wdapp.Selection.InsertBreak(ref oConstant);

                }

                // The document is saved but not closed, so m_wddoc stays the current document.
                this.SaveDoc(wordPath);
      

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 创建一个新文档
        /// </summary>
        public void CreateNewWord()
        {
              // Call this before DisctionOutToWord, InsertBrToWord or SaveDoc so that they work on
              // a fresh document.
              Object oDocumentType = WdNewDocumentType.wdNewBlankDocument;
            m_wddoc = m_wdapp.Documents.Add(ref nouseref, ref nouseref, ref oDocumentType, ref nouseref);
        }

        /// <summary>
        /// 插入新表格，并填充
        /// </summary>
        /// <param name="docPath">word文件路径</param>
        /// <param name="iread">填充内容</param>
        public void DisctionOutToWord(string docPath,IDataReader iread)
        {
            // A closed reader adds nothing; otherwise a 1x1 table is added at the selection and
            // grows by one row per written value.
            if (iread.IsClosed) return;
             Range wdr = m_wdapp.Selection.Range;
            Object oPlaceHolderAtEnd = WdDefaultTableBehavior.wdWord9TableBehavior;
                            Object oAutoFitBehavoir = WdAutoFitBehavior.wdAutoFitFixed;
                            Table tbl = m_wddoc.Tables.Add(wdr, 1, 1, ref oPlaceHolderAtEnd, ref oAutoFitBehavoir);
                            int currRow = 1;
            while (iread.Read())
            {
                // The last two columns are not written as values; they are read as the type text
                // and file name for a byte[] column just before them.
                for ( int eds = 0 ; eds < iread.FieldCount -2;eds++)
                {
                   Type tp= iread.GetFieldType(eds);
                    // DBNull values are skipped without adding a row.
                    if (iread[eds] == System.DBNull.Value) continue;
                    object oType = tbl.Rows[currRow];
                    // Adding a row before row currRow keeps one blank row at the bottom and puts
                    // the new row at currRow, which is then filled. With two values the table goes
                    // from 1 row to 2 (row 1 filled), then to 3 (row 2 filled), and currRow ends
                    // at 3.
                    tbl.Rows.Add(ref oType);
                    Cell cell= tbl.Cell(currRow,1);
                    if (tp == typeof(byte[]))
                    {

                        InsertPic(docPath, cell, (byte[])iread[eds], iread.GetString(eds + 1), iread.GetString(eds + 2));
                    }
                    else
                    {
                        this.SetCellValue(cell,iread[eds].ToString());
                    }
                    currRow++;
                }
            }
                
                // The trailing blank row sits at currRow and is deleted, leaving one row per
                // value, and the cursor moves after the table. If nothing was written, the whole
                // empty table is removed.
                if (currRow > 1)
                {
                     tbl.Rows[currRow].Delete(); 
                     object dd,ss;
                     dd=WdUnits.wdCharacter;
                     ss=(object)1;
                     tbl.Select();
                     this.m_wdapp.Selection.MoveRight(ref dd,ref ss,ref nouseref);
                }
                else
                {
                    tbl.Delete();
                }
        }

        /// <summary>
        /// 插入换行符
        /// </summary>
	    public void InsertBrToWord()
        {
            // Inserts at the current selection of the shared Word instance, which
            // DisctionOutToWord leaves after its table.
            object oType = WdBreakType.wdLineBreak;
            m_wdapp.Selection.InsertBreak(ref oType);
        }

		/// <summary>
		/// 将当前Word文件保存到指定路径
		/// </summary>
        public void SaveDoc(string wordPath)
        {
            //把建立的文档另存为你需要的文件
            Object FileName = wordPath;
            // Type.Missing leaves every other SaveAs option at Word's default; the document is not
            // closed.
            m_wddoc.SaveAs(ref FileName, Type.Missing,
             Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
             Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
             Type.Missing, Type.Missing, Type.Missing, Type.Missing);
        }

        /// <summary>
        /// Reads the text through a document range spanning the cell's start and end, then strips
        /// it with MyTrim.
        /// </summary>
        private string GetCellText( Word.Document wddoc, Word.Cell cell)
        {
            object oStart=cell.Range.Start;
            object oEnd = cell.Range.End;
            string i = MyTrim(wddoc.Range(ref oStart, ref oEnd).Text);
            return i;
        }

        private void SetCellValue(Word.Cell cell, string val)
        {
            object oStart = cell.Range.Start;
            object oEnd = cell.Range.End;
          // Setting Text on the cell's range replaces the whole cell content.
          m_wddoc.Range(ref oStart, ref oEnd).Text=val;
        }

        /// <summary>
        /// 插入图片
        /// </summary>
        private void InsertPic(string path, Cell cell, byte[] fileCon,string pictype,string  picName)
        {
            // Null or empty content inserts nothing.
            if (fileCon == null || fileCon.Length == 0) return;
            bool isPic = false;
            // A type text containing IMAGE, in any case, embeds a picture; anything else is
            // written as a file and linked.
            if (pictype != null && pictype.ToUpper().IndexOf("IMAGE") != -1) isPic = true; 
            Object oStart = cell.Range.Start;
            Object oEnd = cell.Range.End;

            // Pictures go to a temporary file. Other content is written beside the target document
            // under a new GUID name with the extension of picName.
            string tmpPath=Path.GetTempFileName();
            if (!isPic)
            {
                tmpPath = Path.Combine(Path.GetDirectoryName(path), Guid.NewGuid().ToString() + Path.GetExtension(picName));
            }
            FileStream fs=File.Create(tmpPath);
            try
            {
                fs.Write(fileCon, 0, fileCon.Length);
                fs.Close();
            }
            finally
            {
                if (fs != null)
                    fs.Dispose();
            }
            object oFalse = false;
            object oTrue = true;
            Word.Range cellR = m_wddoc.Range(ref oStart, ref oEnd);
            object oRange = cellR;
            if (isPic)
            {
                // The picture is saved with the document and not linked to the temporary file.
                cellR.InlineShapes.AddPicture(tmpPath, ref oFalse, ref oTrue, ref oRange);
            }
            else
            {
                object linkaddress, subaddress, tartget, t;
                // The hyperlink address is only the file name, not a full path, and picName is
                // shown as its text.
                linkaddress = Path.GetFileName(tmpPath);
                 subaddress = "";
                 tartget = "";
                 t = picName;
                 object target= null;

                cellR.Hyperlinks.Add(cellR, ref linkaddress, ref subaddress, ref tartget, ref t, ref target);

            }
        }
        /// <summary>
        /// 合并表中单元格
        /// </summary>
        /// <param name="wdtbl">要合并的表</param>
        /// <param name="rownum">要合并的行号</param>
        /// <param name="col1">要合并的列1</param>
        /// <param name="col2">要合并的列2</param>
        private void MergeTblCell(Table wdtbl, int rownum, int col1, int col2)
        {
            // After the merge the row has fewer cells, so later Cell calls on this row see the
            // merged cell at col1.
            wdtbl.Rows[rownum].Cells[col1].Merge(wdtbl.Cell(rownum, col2));
        }

        private void SetTblCellShading(Word.Cell cell)
        {
            cell.Shading.BackgroundPatternColor = WdColor.wdColorGray25;
        }

        /// <summary>
        /// 获取生成oracle数据库脚本的字符串
        /// </summary>
        /// <param name="tblList">保存所有表的数据</param>
        /// <param name="BuildList">需要生成的表清单</param>
        /// <returns>生成oracle脚本的字符串</returns>
        public static string getOracleScript(IDictionary tblList ,ArrayList BuildList, bool CheckStru)
        {
            // A missing or empty dictionary or build list yields an empty script.
            if (tblList == null || tblList.Count == 0 )  return "";
            if ( BuildList ==null || BuildList.Count == 0) return "";   
            StringBuilder allText = new StringBuilder();

            try
            {
                // Only the names in BuildList are generated, in list order; each must map to a
                // value whose type is exactly TableStru.
                foreach (string tblname in BuildList)
                {
                    //判断数据类型
                    if (tblList[tblname].GetType() != typeof(TableStru))
                        throw new ArgumentException(tblname + "数据类型错误！！");
                    TableStru currTableInfo = (TableStru)tblList[tblname];

                    // A PL/SQL block first drops the table if user_tables lists it, so the script
                    // can be rerun; every statement is followed by ExecuteMulSql.SqlSplitChars.
                    allText.Append("declare \n");
                    allText.Append("\tn   number;\n");
                    allText.Append("begin \n");
                    allText.Append("\tselect count(*) into n from user_tables where table_name='" + currTableInfo.TableName.ToUpper() + "'; \n");
                    allText.Append("\tif n>0 then \n");
                    allText.Append("\t\texecute immediate 'drop table '||'" + currTableInfo.TableName.ToUpper() + "'; \n");
                    allText.Append("\tend if; \n");
                    allText.Append("end;\n");
					allText.Append(ExecuteMulSql.SqlSplitChars);

                    
                    allText.Append("CREATE TABLE \"" + currTableInfo.TableName.ToUpper() + "\" (");

                    string primaryKey = "PRIMARY KEY (";
                    string uniqueSql = "UNIQUE (";
                    
                    string strIdentity = "";
                    
                   string tIdentityName=null;
                    //直接打印处create语句中的字段信息
                    ArrayList names = new ArrayList();//存储表所有字段名称
                    for(int i = 0 ; i < currTableInfo.Fields.Length; i ++)
                    {
                       
                        string fName=currTableInfo.Fields[i].RealName.ToUpper();
                        // With CheckStru set, a field name equal to the table name or to an
                        // earlier field, compared upper-cased, throws before the script is
                        // finished.
                        if (CheckStru)
                        {
                            CheckFieldNameValid(names, fName,currTableInfo.TableName.ToUpper());
                        }
                        names.Add(fName);
                        allText.Append("\"" + fName + "\"   ");
                        DBBase.WordTableComunmType fType = currTableInfo.Fields[i].CodeType;
                        int fLen = currTableInfo.Fields[i].FieldLength;
                        // ConvertToOracleType may change fLen through ref; a length is written
                        // only when it ends up above zero.
                        OracleType oType = ADOTypeConvert.ConvertToOracleType(fType, ref fLen);
                        if (fLen > 0)
                        {
                            allText.Append(ADOTypeConvert.GetSqlOfOracleType( oType) + "(" + fLen.ToString() + ")");
                        }
                        else
                        {
							allText.Append(ADOTypeConvert.GetSqlOfOracleType(oType));
                             
                        }

                        if (!string.IsNullOrEmpty(currTableInfo.Fields[i].DefauleValue))
                        {
                            string defVal = currTableInfo.Fields[i].DefauleValue;
                            // A (GETDATE()) default, in any case, is rewritten to (SYSDATE); other
                            // defaults are written as they stand.
                            if (string.Compare(defVal, "(GETDATE())", true) == 0)
                            {
                                defVal = "(SYSDATE)";
                            }
                            allText.Append("  DEFAULT  " + defVal + "  ");

                        }
            
                        if ( currTableInfo.Fields[i].IsDBKey )
                        {
                            // Key and unique columns are collected as '"NAME" , ' pieces and
                            // turned into constraints after the column list.
                            primaryKey = primaryKey + "\"" + fName + "\" , ";
                        }

                        if (!currTableInfo.Fields[i].IsCanNull)
                        {
                            allText.Append("   NOT NULL ");
                        }

                        if (currTableInfo.Fields[i].IsUnique)
                        {
                            uniqueSql = uniqueSql + "\"" + fName + "\" , ";
                        }

                        // Only the last identity field is kept; it gets a sequence named SEQ_ plus
                        // the table name and, further down, a trigger that fills it.
                        if ( currTableInfo.Fields[i].IsIdentity )
                        {
							tIdentityName=currTableInfo.Fields[i].RealName;
                            strIdentity = "create sequence SEQ_" + currTableInfo.TableName.ToUpper() + " \n minvalue 1 \n maxvalue 999999999999999999999999999 \n start with 1 \n increment by 1 \n cache 20";
                        }

                        // Every column ends with a comma, which a following constraint needs; the
                        // comma is removed below when no constraint follows.
                        allText.Append(",\n");
                    }//end for

                    bool haspkAdded = false;
                    // Cutting at the last comma drops the trailing separator: keys A and B give
                    // PRIMARY KEY ("A" , "B" ).
                    int petc = primaryKey.LastIndexOf(",");
                    if (petc != -1)
                    {
                        primaryKey = primaryKey.Substring(0, petc) + ")";
                        allText.Append( "\n" + primaryKey);
                        haspkAdded = true;
                    }

                    bool hasUniAdded = false;
                    petc = uniqueSql.LastIndexOf(",");
                    if (petc != -1)
                    {
                        if (haspkAdded) allText.Append( ",");
                        // Each unique field becomes its own constraint: A and B give UNIQUE ("A")
                        // , UNIQUE ("B" ), not one composite key.
                        uniqueSql = uniqueSql.Substring(0, petc).Replace(" , ", ") , UNIQUE (") + ")";
                        allText.Append( "\n" + uniqueSql);
                        hasUniAdded = true;
                    }

                    if (!haspkAdded && !hasUniAdded)
                    {
                        // With no constraint, the last comma in the whole script is the one after
                        // the final column, so removing it closes the column list.
                        int ptDel = allText.ToString().LastIndexOf(",");
                        if (ptDel != -1)
                        {
                            allText=allText.Remove(ptDel, 1);
                        }
                    }
                    

                    allText.Append("\n ) \n");
					allText.Append(ExecuteMulSql.SqlSplitChars);
					if (strIdentity.Length > 0)
					{
						// The sequence is dropped if it exists and then created; the trigger text
						// from CreateTrigerSqlOfTable follows.
						allText.Append("declare \n\tn   number;\nbegin \n\tselect count(*) into n from user_sequences  where SEQUENCE_NAME = 'SEQ_"+currTableInfo.TableName.ToUpper()+"'; \n\tif n>0 then \n\t\texecute immediate ' DROP SEQUENCE '||'SEQ_"+currTableInfo.TableName.ToUpper()+"'; \n\tend if;  \nend;");
						allText.Append(ExecuteMulSql.SqlSplitChars);
						allText.Append(strIdentity);
						allText.Append(ExecuteMulSql.SqlSplitChars);
						if(tIdentityName!=null&&tIdentityName.Length>0)
						{
							allText.Append(ExecuteMulSql.SqlSplitChars);
							allText.Append(CreateTrigerSqlOfTable(currTableInfo.TableName,tIdentityName));
						}
						
					}
           
                    if (currTableInfo.TableDescription != null)
                    {
                        // Semicolons in the description become full-width '；' and single quotes
                        // are doubled inside the SQL literal.
                        allText.Append("\n comment on TABLE \"" + tblname.ToUpper() + "\"  is '" + currTableInfo.TableDescription.Replace(";", "；").Replace("'", "''") + "'");
                    }

					allText.Append(ExecuteMulSql.SqlSplitChars);
					StringBuilder commentList=new StringBuilder();
					StringBuilder noneuniqueindex=new StringBuilder();
					noneuniqueindex.Append("(");
                    for (int i = 0; i < currTableInfo.Fields.Length; i++)
                    {
                        // Index fields that are neither key nor unique are gathered into one
                        // composite index. This check comes before the null-remark skip, so fields
                        // without a remark are still indexed.
                        if (currTableInfo.Fields[i].IsIndex && !currTableInfo.Fields[i].IsDBKey && !currTableInfo.Fields[i].IsUnique)
                        {
                            noneuniqueindex.Append("\"" + currTableInfo.Fields[i].RealName.ToUpper() + "\",");
                        }
                        if (currTableInfo.Fields[i].Remark == null) continue;
                        string fl = currTableInfo.Fields[i].RealName.ToUpper();
                        string desc = currTableInfo.Fields[i].Remark.Replace(";", "；").Replace("'", "''");
                        commentList.Append("\n comment on column \"" + tblname.ToUpper() + "\".\"" + fl + "\"  is '" + desc + "'");
                        commentList.Append(ExecuteMulSql.SqlSplitChars);
                    }
					allText.Append(commentList.ToString()+"\n ");
					string allnoneindextext = noneuniqueindex.ToString();
					// A comma means at least one column was added; dropping the last character and
					// closing the bracket gives ("X","Y").
					if (allnoneindextext.IndexOf(',')!= -1)
					{
						allnoneindextext=allnoneindextext.Substring(0, allnoneindextext.Length-1);
						// The index name is IND_ plus the first 26 characters of a GUID, so it
						// differs on every run.
						allnoneindextext= "CREATE INDEX \"IND_"+GetRandomName(26) +"\" on \"" + currTableInfo.TableName.ToUpper() + "\" " + allnoneindextext + ")";
						allText.Append(allnoneindextext);
						allText.Append(ExecuteMulSql.SqlSplitChars);
					}
                }//for(table list)
            }
            catch { throw; }

            return allText.ToString();
        }

        /// <summary>
        /// GUID text without dashes is 32 hex characters. A len from 2 to 31 returns that many; any
        /// other len, such as -1 or 1, returns all 32.
        /// </summary>
        public static string GetRandomName(int len)
        {
            string nn=Guid.NewGuid().ToString();
            nn = nn.Replace("-", "");
            if (len > 1 && len < nn.Length) return nn.Substring(0, len); 
            return nn;
        }

        /// <summary>
        /// 获取生成sqlserver数据库脚本的字符串
        /// </summary>
        /// <param name="tblList">保存所有表的数据</param>
        /// <param name="BuildList">需要生成的表清单</param>
        /// <returns>生成sqlserver脚本的字符串</returns>
        public static string getSqlServerScript(IDictionary tblList, ArrayList BuildList,bool CheckStru)
        {
            if (tblList == null || tblList.Count == 0) return "";
            if (BuildList == null || BuildList.Count == 0) return "";
            StringBuilder portionText = new StringBuilder();

            try
            {
                // Same flow as getOracleScript, but with bracketed names, IDENTITY(1,1) instead of
                // a sequence and trigger, and descriptions stored as MS_Description extended
                // properties.
                foreach (string tblname in BuildList)
                {
                    //判断数据类型
                    if (tblList[tblname].GetType() != typeof(TableStru))
                        throw new ArgumentException(tblname + "数据类型错误！！");
                    TableStru currTableInfo = (TableStru)tblList[tblname];

                    //保存实体字段列表，以检查是否有重复
                    ArrayList FlNames = new ArrayList();

                    // The table is dropped first when sysobjects lists it as a user table in dbo.
                    portionText.Append("if exists (select * from dbo.sysobjects where id = object_id(N'[dbo].[" + currTableInfo.TableName.ToUpper() + "]') and OBJECTPROPERTY(id, N'IsUserTable') = 1)\n");

                    portionText.Append("drop table [dbo].[" + currTableInfo.TableName.ToUpper() + "] \n");
					portionText.Append(ExecuteMulSql.SqlSplitChars);

                    portionText.Append("CREATE TABLE [" + currTableInfo.TableName.ToUpper() + "] (");
                    string primaryKey = "PRIMARY KEY (";
                    string uniqueSql = "UNIQUE (";
                    //直接打印处create语句中的字段信息
                    for (int i = 0; i < currTableInfo.Fields.Length; i++)
                    {
                        string fName = currTableInfo.Fields[i].RealName.ToUpper();
                        if (CheckStru)
                        {
                            CheckFieldNameValid(FlNames, fName, currTableInfo.TableName.ToUpper());
                        }
                        FlNames.Add(fName);
                        portionText.Append("[" + fName + "]   ");
                        DBBase.WordTableComunmType fType = currTableInfo.Fields[i].CodeType;
                        int fLen = currTableInfo.Fields[i].FieldLength;
                        // ConvertToSqlServerType may change fLen through ref; the length is
                        // written only when it is above zero.
                        System.Data.SqlDbType oType = ADOTypeConvert.ConvertToSqlServerType(fType, ref fLen);
                        if (fLen>0)
                        {
                            portionText.Append(ADOTypeConvert.GetSqlOfSqlDbType(oType) + "(" + fLen + ")");
                        }
                        else
                        {
                            portionText.Append(ADOTypeConvert.GetSqlOfSqlDbType(oType));

                        }
                        if (currTableInfo.Fields[i].IsDBKey)
                        {
                            primaryKey = primaryKey + "[" + fName + "] , ";
                        }

                        if (!currTableInfo.Fields[i].IsCanNull)
                        {
                            portionText.Append("   NOT NULL");
                        }

                        if (currTableInfo.Fields[i].IsUnique)
                        {
                            uniqueSql = uniqueSql + "[" + fName + "] , ";
                        }

                        if (currTableInfo.Fields[i].IsIdentity)
                        {
                            portionText.Append("   IDENTITY(1,1)");
                        }

                        if (!string.IsNullOrEmpty(currTableInfo.Fields[i].DefauleValue))
                        {
							string defVal = currTableInfo.Fields[i].DefauleValue;
							// A (SYSDATE) default is rewritten to (GETDATE()), the reverse of the
							// Oracle script.
							if (string.Compare(defVal, "(SYSDATE)", true) == 0)
							{
								defVal = "(GETDATE())";
							}
                            portionText.Append("  DEFAULT  " + defVal + "  ");

                        }

                        portionText.Append(",\n");
                    }//end for

                    bool haspkAdded = false;
                    int petc = primaryKey.LastIndexOf(",");
                    if (petc != -1)
                    {
                        primaryKey = primaryKey.Substring(0, petc) + ")";
                        portionText.Append("\n" +primaryKey );
                        haspkAdded = true;
                    }

                    bool hasUniAdded = false;
                    petc = uniqueSql.LastIndexOf(",");
                    if (petc != -1)
                    {
                        if (haspkAdded) portionText.Append(",");
                        uniqueSql = uniqueSql.Substring(0, petc).Replace(" , ", ") , UNIQUE (") + ")";
                        portionText.Append("\n" + uniqueSql);
                        hasUniAdded = true;
                    }

                    if (!haspkAdded && !hasUniAdded)
                    {
                        int ptDel = portionText.ToString().LastIndexOf(",");
                        if (ptDel != -1)
                        {
                            portionText.Remove(ptDel, 1);
                        }
                     }
                     portionText.Append("\n) ");


					 portionText.Append(ExecuteMulSql.SqlSplitChars);

                     if (currTableInfo.TableDescription != null)
                    {
                        // An existing table description is dropped before it is added again,
                        // because sp_addextendedproperty does not overwrite an existing property.
                        portionText.Append("\n  if EXISTS(SELECT "
                            +"  * "
                            +"FROM "
                            +"  ::fn_listextendedproperty ('MS_DESCRIPTION', 'user', 'dbo', 'table', '"+tblname+"',"
                            +"null, "
                            +"null)) \n  exec sp_dropextendedproperty 'MS_DESCRIPTION', 'user', dbo, 'table', '"+tblname+"'");
                        portionText.Append(ExecuteMulSql.SqlSplitChars);
                        // Here only single quotes are doubled; semicolons in the table description
                        // are kept as they are.
                        portionText.Append("\n  exec sp_addextendedproperty N'MS_Description', N'" + currTableInfo.TableDescription.Replace("'", "''") + "', N'user', N'dbo', N'table', N'" + tblname + "'");
                    }


					portionText.Append(ExecuteMulSql.SqlSplitChars);

                    StringBuilder commentList = new StringBuilder();
                    StringBuilder noneuniqueindex =new StringBuilder();
					noneuniqueindex.Append("(");
                    for ( int i = 0 ; i < currTableInfo.Fields.Length ; i ++)
                    {
                        if (currTableInfo.Fields[i].IsIndex && !currTableInfo.Fields[i].IsDBKey && !currTableInfo.Fields[i].IsUnique)
                        {
                            noneuniqueindex.Append("[" + currTableInfo.Fields[i].RealName + "],");
                        }
						if (currTableInfo.Fields[i].Remark == null )continue;
						string fl= currTableInfo.Fields[i].RealName.ToUpper();
						string desc = currTableInfo.Fields[i].Remark.Replace(";","；").Replace("'","''");
                        // Each column remark likewise drops any existing MS_Description on that
                        // column before adding the new one.
                        commentList.Append("\n  if EXISTS(SELECT   * FROM   ::fn_listextendedproperty ('MS_DESCRIPTION', 'user', 'dbo', 'table', '" + tblname
                            + "', 'column', '" + fl + "')) \n  exec sp_dropextendedproperty 'MS_DESCRIPTION', 'user', dbo, 'table', '" + tblname + "', 'column', '" + fl + "' ");
                        commentList.Append(ExecuteMulSql.SqlSplitChars);
                        commentList.Append("\n  exec sp_addextendedproperty N'MS_Description', N'" + desc + "', N'user', N'dbo', N'table', N'" + tblname + "', N'column', N'" + fl + "'");
						commentList.Append(ExecuteMulSql.SqlSplitChars);

                    }
					portionText.Append(commentList.ToString()+"\n ");
					string allnoneindextext = noneuniqueindex.ToString();
					if (allnoneindextext.IndexOf(',')!= -1)
					{
						allnoneindextext=allnoneindextext.Substring(0, allnoneindextext.Length-1);
						// GetRandomName(-1) returns the full 32-character GUID text; the table and
						// column names in this statement keep their original case.
						allnoneindextext= "CREATE INDEX [IND_"+GetRandomName(-1) +"] on [" + currTableInfo.TableName + "] " + allnoneindextext + ")";
						portionText.Append(allnoneindextext);
						portionText.Append(ExecuteMulSql.SqlSplitChars);
					}
                }
            }
            catch { throw; }

            return portionText.ToString();
        }


		/// <summary>
		/// 获取String类型中表示长度的表示
		/// </summary>
		/// <param name="FieldType">String类型字段在word中的表现格式</param>
		/// <returns>整数形式的String长度</returns>
		private static int GetStringTypeLength ( string tblName , string FieldName, string FieldType )
		{
			// A null type gives -1. Otherwise the text between the first '(' and the first ')'
			// must parse as an Int32, or an ArgumentException is thrown.
			if ( FieldType == null )
				return -1;

			// Full-width parentheses are normalized first, so STRING（20） and STRING(20) both give
			// 20.
			FieldType = FieldType.Replace("（","(");
			FieldType = FieldType.Replace("）",")");
			int index = FieldType.IndexOf('(');
			if ( index == -1 )
				throw new ArgumentException( tblName + "表中字段：" + FieldName + "字段长度格式错误！没有找到预期的'(' 号.","格式错误");

			int iindex = FieldType.IndexOf(')');
			if ( iindex == -1 )
				throw new ArgumentException( tblName + "表中字段：" + FieldName + "字段长度格式错误！没有找到预期的')' 号.","格式错误");
			if ( iindex < index )
				throw new ArgumentException( tblName + "表中字段：" + FieldName + "字段长度格式错误！'('和')'的顺序错误.","格式错误");
			// For STRING(50), index is 6 and iindex is 9, so Substring(7, 2) yields "50".
			string strlen = FieldType.Substring(index + 1, iindex - index -1);
			try
			{
				return  System.Convert.ToInt32(strlen);
			}
			catch(Exception )
			{
				// An empty or non-numeric length, such as STRING() or STRING(abc), ends up here.
				throw new ArgumentException( tblName + "表中字段：" + FieldName + "字段长度格式错误！不是数字.","格式错误");
			}
		}



        /// <summary>
        /// FieldNameList holds the names seen so far in the table, so the current name is checked
        /// before it is added. The comparison is ordinal, and both callers pass upper-cased names.
        /// </summary>
        private static void CheckFieldNameValid(ArrayList FieldNameList, string fieldName,string TableName)
        {
            if (fieldName == TableName.ToUpper())
            {
                throw new ArgumentException("表[" + TableName.ToUpper() + "]中的字段[" + fieldName + "]与表名相同！这在生成类文件的时候是不允许的。", "FieldName");
            }

            foreach (string fn in FieldNameList)
            {
                if (fn == fieldName)
                {
                    throw new ArgumentException("表[" + TableName.ToUpper() + "]中的字段[" + fieldName + "]重复！", "FieldName 重复");
                }
            }
        }

        /// <summary>
        /// Returns null for an empty table name. Otherwise it returns two statements, each followed
        /// by the split characters: a drop-if-exists block for trigger TRI_ plus the table name,
        /// and a before-insert trigger. That trigger sets the key column from SEQ_ plus the table
        /// name's nextval when the column is null.
        /// </summary>
        private static string CreateTrigerSqlOfTable(string tblName, string keyName)
        {
            if (tblName == null || tblName.Length == 0 )
                return null;
            tblName = tblName.ToUpper();
            StringBuilder sb=new StringBuilder();
            string seqName="SEQ_"+tblName;
            string trigName="TRI_"+tblName;
            string delstr="declare n   number;\nbegin \n\tselect count(*) into n from user_triggers  where trigger_Name = '"+trigName+"'; \n\tif n>0 then \n\t\texecute immediate ' DROP trigger '||'"+trigName+"'; \n\tend if;  \nend;";
            string trigStr="\t\tcreate trigger "+trigName
            +" \n\t\tbefore insert on "+tblName
            +"\n\t\treferencing new as new_value\n\t\tfor each row\n\t\tbegin\n\t\tif :new_value."+keyName+" is null then\n\t\t\tselect "+seqName+".nextval into :new_value."+keyName+" from dual;\n\t\tend if;\n\t\tend;";
            sb.Append(delstr);
            sb.Append(ExecuteMulSql.SqlSplitChars);
            sb.Append(trigStr);
            sb.Append(ExecuteMulSql.SqlSplitChars);
            return sb.ToString();
        }


        /// <summary>
        /// 如果一个trim不能去下去出空格，需要连续的trim操作
        /// </summary>
        private string MyTrim(string str)
        {
            // Unlike a plain Trim, this removes every space, tab, line feed, carriage return and
            // \x07, inner ones too, so the end-of-cell characters in Word cell text vanish and
            // 'STRING (50)' becomes 'STRING(50)'.
            if (str == null || str.Length == 0) return "";
            return str.Trim().Replace("\n", "").Replace("\t", "").Replace(" ","").Replace("\r","").Replace("\x07", "");
        }


		/// <summary>
		/// 强制关闭掉进程
		/// </summary>
        public void Dispose()
        {
            // Quits the shared Word instance started by the constructor, passing Type.Missing for
            // every option.
            if (m_wdapp != null)
            {
                m_wdapp.Quit(ref nouseref, ref nouseref, ref nouseref);
            }

        }
    }
}
