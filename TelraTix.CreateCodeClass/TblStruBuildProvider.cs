/*
 * Compiles a table-structure XML file into C# classes as an ASP.NET build provider. GenerateCode
 * loads the file at VirtualPath into a TabStruCollection. For each table, GenerateUnit adds a
 * namespace with fixed imports that holds a class named after the table. Each class derives from
 * WebBaseTable and ITableControl. Its single constructor's body is cut from the source text that
 * CreateTblCtrlCode generates for that table.
 */
using System;
using System.Configuration;
using System.CodeDom;
using System.Web.Hosting;
using System.Web.Compilation;
using TelraTix.DBBase;
using TelraTix.WebSysModule;



namespace TelraTix.CreateCodeClass
{
	public class TblStruBuildProvider:BuildProvider
	{
		/// <summary>
		/// Namespace of every generated class; it is also passed to CreateTblCtrlCode so the
		/// generated text refers to the same namespace.
		/// </summary>
		private const string CNameSpace = "TelraTix.DataTblCtrlLayer";


		public override void GenerateCode(AssemblyBuilder assemblyBuilder)
		{
			string appRelVirtualPath = VirtualPath;

			//得到编译单元
			CodeCompileUnit ccu = GenerateUnit(appRelVirtualPath);			

			assemblyBuilder.AddCodeCompileUnit(this,ccu);
		}

		/// <summary>
		/// 得到编译单元
		/// </summary>
		/// <param name="fileName"></param>
		/// <returns></returns>
		private CodeCompileUnit GenerateUnit(string fileName)
		{
			TabStruCollection col=TabStruCollection.LoadFromXML(VirtualPathProvider.OpenFile(fileName));			

			CodeCompileUnit ccu=new CodeCompileUnit();
			
			// Assemblies the generated unit is compiled against, covering the base types and the
			// data client types the snippets use.
			ccu.ReferencedAssemblies.Add("TelraTix.DBBase.dll");
			ccu.ReferencedAssemblies.Add("TelraTix.WebSysModule.dll");
			ccu.ReferencedAssemblies.Add("System.Data.OracleClient, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");

			foreach(TableStru ts in col.List)
			{
				// A new namespace with the same name is created for each table, each carrying its
				// own copy of the imports.
				CodeNamespace ns=new CodeNamespace(CNameSpace);
				ns.Imports.Add(new CodeNamespaceImport("System"));
				ns.Imports.Add(new CodeNamespaceImport("System.Data"));
				ns.Imports.Add(new CodeNamespaceImport("System.Data.SqlClient"));
				ns.Imports.Add(new CodeNamespaceImport("System.Data.OracleClient"));
				ns.Imports.Add(new CodeNamespaceImport("System.Configuration"));
				ns.Imports.Add(new CodeNamespaceImport("System.Collections"));
				ns.Imports.Add(new CodeNamespaceImport("System.Globalization"));
				ns.Imports.Add(new CodeNamespaceImport("TelraTix.WebSysModule"));

				ccu.Namespaces.Add(ns);

				ns.Types.Add(CreateClass(ts));

			}

			return ccu;

		}

		private CodeTypeDeclaration CreateClass(TableStru ts)
		{
			CodeTypeDeclaration ctd = new CodeTypeDeclaration(ts.TableName);
			ctd.CustomAttributes.Add(new CodeAttributeDeclaration("System.Serializable"));
			ctd.BaseTypes.Add(typeof(WebBaseTable));
			ctd.BaseTypes.Add(typeof(ITableControl));

			ctd.Members.Add(CreateCode( ts ));

			return ctd;
		}

		private CodeConstructor CreateCode(TableStru ts)
		{
			CodeConstructor codeConstructor=new CodeConstructor();
			// Family combined with Final makes the constructor protected.
			codeConstructor.Attributes = MemberAttributes.Family | MemberAttributes.Final;

			//生成表ctrl代码
			CreateTblCtrlCode ctrlCode=new CreateTblCtrlCode(ts,CNameSpace,"TelraTix.WebSysModule");
			string executeCodeStr=ctrlCode.GetCode();
			string mark="iniAllDBField();";
			int index=executeCodeStr.IndexOf(mark);
			// The body runs from the first iniAllDBField(); to the end of the generated text minus
			// its last five characters. If the mark is absent, IndexOf returns -1 and Substring
			// throws ArgumentOutOfRangeException.
			string code=executeCodeStr.Substring(index,executeCodeStr.Length-index-5);
			
			// The snippet is inserted as raw text, so errors in it show up only when the assembly
			// is compiled.
			CodeSnippetStatement codeSnippet = new CodeSnippetStatement(code);
			codeConstructor.Statements.Add(codeSnippet);

			return codeConstructor;
		}
	}
}
