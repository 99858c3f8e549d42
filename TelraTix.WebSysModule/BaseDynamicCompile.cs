/*
 * Compiles C# member text into a class in a temporary DLL, loads it, creates an instance and calls
 * its main method by reflection. Compile or the byte-array constructor sets the assembly, and
 * CreateInstance builds the object. InvokeMain creates an instance with no arguments if none
 * exists yet, so one of the first two steps must come first.
 */
using System;
using System.CodeDom.Compiler;
using System.IO;
using System.Reflection;
using System.Text;

namespace TelraTix.WebSysModule
{
    /// <summary>
    /// 动态编译脚本. 脚本是一个类的成员(C#): 变量定义和主函数 main, 例如
    /// object result; public object main(TelraTix.RuleLib.NameValuePair p) { ... return result; }
    /// 编译时引用当前程序域已加载的程序集.
    /// </summary>
    public class BaseDynamicCompile : IDisposable
    {
        /// <summary>
        /// This must match the namespace and class that Compile writes around the script text,
        /// because CreateInstance looks the type up by this name.
        /// </summary>
        public const string ScriptClassName = "TelraTix.DynamicScript.Script";

        private string m_BuildAssemblyPath;
        private Assembly m_Assembly;
        private object m_Instance;

        public BaseDynamicCompile()
        {
        }

        public BaseDynamicCompile(string code)
        {
            Compile(code);
        }

        public BaseDynamicCompile(byte[] assembly)
        {
            // An assembly loaded from bytes has no file here, so BuildAssemblyPath stays null.
            m_Assembly = Assembly.Load(assembly);
        }

        /// <summary>
        /// 编译生成的程序集文件
        /// </summary>
        public string BuildAssemblyPath
        {
            get { return m_BuildAssemblyPath; }
        }

        public void Compile(string code)
        {
            StringBuilder source = new StringBuilder();
            source.Append("using System;\nusing System.Collections;\nnamespace TelraTix.DynamicScript\n{\npublic class Script\n{\n");
            source.Append(code);
            source.Append("\n}\n}\n");

            CompilerParameters options = new CompilerParameters();
            options.GenerateInMemory = false;
            // A new GUID in the file name gives each compile its own file in the temp folder.
            options.OutputAssembly = Path.Combine(Path.GetTempPath(), "DynamicScript" + Guid.NewGuid().ToString("N") + ".dll");
            foreach (Assembly loaded in AppDomain.CurrentDomain.GetAssemblies())
            {
                // Dynamic and in-memory assemblies have no file to reference. mscorlib is left out
                // because the C# compiler references it by default.
                if (loaded is System.Reflection.Emit.AssemblyBuilder || loaded.Location.Length == 0) continue;
                if (loaded.GetName().Name == "mscorlib") continue;
                options.ReferencedAssemblies.Add(loaded.Location);
            }
            CompilerResults results;
            using (CodeDomProvider provider = CodeDomProvider.CreateProvider("CSharp"))
            {
                results = provider.CompileAssemblyFromSource(options, source.ToString());
            }
            // Only errors go into the message, one per line; warnings alone do not fail the
            // compile.
            if (results.Errors.HasErrors)
            {
                StringBuilder msg = new StringBuilder();
                foreach (CompilerError err in results.Errors)
                    if (!err.IsWarning) msg.Append(err.ToString()).Append('\n');
                throw new InvalidOperationException(msg.ToString());
            }
            m_BuildAssemblyPath = options.OutputAssembly;
            // Loading from the bytes instead of the path leaves the DLL file unlocked.
            m_Assembly = Assembly.Load(File.ReadAllBytes(m_BuildAssemblyPath));
        }

        public void CreateInstance(object[] args)
        {
            // args go to the Script constructor, and null selects the parameterless one. Because
            // throwOnError is true, a missing type throws TypeLoadException.
            m_Instance = Activator.CreateInstance(m_Assembly.GetType(ScriptClassName, true), args);
        }

        /// <summary>
        /// 调用脚本的主函数 main
        /// </summary>
        public object InvokeMain(object[] args)
        {
            if (m_Instance == null) CreateInstance(null);
            // main may be public or not, instance or static. Two overloads named main would make
            // GetMethod throw AmbiguousMatchException.
            MethodInfo main = m_Instance.GetType().GetMethod("main", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static);
            if (main == null) throw new MissingMethodException(ScriptClassName, "main");
            return main.Invoke(m_Instance, args);
        }

        public void Dispose()
        {
            // Only the references are dropped, and the assembly stays loaded in the application
            // domain. A later InvokeMain throws NullReferenceException.
            m_Instance = null;
            m_Assembly = null;
        }
    }
}
