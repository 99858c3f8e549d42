namespace TelraTix.ExcelCtrl {
    /// <summary>
    ///  一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    class Resource1 {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resource1() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("TelraTix.ExcelCtrl.Resource1", typeof(Resource1).Assembly);
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///  查找类似 表达式中找不到与 [ 对应的 ]:  的本地化字符串。
        /// </summary>
        internal static string NoFindExpertEnd {
            get {
                return ResourceManager.GetString("NoFindExpertEnd", resourceCulture);
            }
        }
        
        /// <summary>
        ///  查找类似 无效的行表达式: {0} 的本地化字符串。
        /// </summary>
        internal static string InvalidExpress {
            get {
                return ResourceManager.GetString("InvalidExpress", resourceCulture);
            }
        }
    }
}
