namespace beltatro {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resource_config {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resource_config() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("beltatro.Resource_config", typeof(Resource_config).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static byte[] 导出模板_01_关键词 {
            get {
                object obj = ResourceManager.GetObject("导出模板_01_关键词", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] 导出模板_02_查重 {
            get {
                object obj = ResourceManager.GetObject("导出模板_02_查重", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] char_state_tab {
            get {
                object obj = ResourceManager.GetObject("char_state_tab", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static string cn_synonym {
            get {
                return ResourceManager.GetString("cn_synonym", resourceCulture);
            }
        }
        
        internal static string dict {
            get {
                return ResourceManager.GetString("dict", resourceCulture);
            }
        }
        
        internal static string findate_default {
            get {
                return ResourceManager.GetString("findate_default", resourceCulture);
            }
        }
        
        internal static string findcompany_二建 {
            get {
                return ResourceManager.GetString("findcompany_二建", resourceCulture);
            }
        }
        
        internal static string findcompany_公司后缀 {
            get {
                return ResourceManager.GetString("findcompany_公司后缀", resourceCulture);
            }
        }
        
        internal static string findcompany_大写数字 {
            get {
                return ResourceManager.GetString("findcompany_大写数字", resourceCulture);
            }
        }
        
        internal static string findcompany_央企开头 {
            get {
                return ResourceManager.GetString("findcompany_央企开头", resourceCulture);
            }
        }
        
        internal static string findcompany_央企独立名词 {
            get {
                return ResourceManager.GetString("findcompany_央企独立名词", resourceCulture);
            }
        }
        
        internal static string findcompany_建工 {
            get {
                return ResourceManager.GetString("findcompany_建工", resourceCulture);
            }
        }
        
        internal static string findcompany_排除词语 {
            get {
                return ResourceManager.GetString("findcompany_排除词语", resourceCulture);
            }
        }
        
        internal static string findcompany_行业词语 {
            get {
                return ResourceManager.GetString("findcompany_行业词语", resourceCulture);
            }
        }
        
        internal static string findcompany地名 {
            get {
                return ResourceManager.GetString("findcompany地名", resourceCulture);
            }
        }
        
        internal static byte[] GBW {
            get {
                object obj = ResourceManager.GetObject("GBW", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static string idf {
            get {
                return ResourceManager.GetString("idf", resourceCulture);
            }
        }
        
        internal static byte[] pos_prob_emit {
            get {
                object obj = ResourceManager.GetObject("pos_prob_emit", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] pos_prob_start {
            get {
                object obj = ResourceManager.GetObject("pos_prob_start", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] pos_prob_trans {
            get {
                object obj = ResourceManager.GetObject("pos_prob_trans", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] prob_emit {
            get {
                object obj = ResourceManager.GetObject("prob_emit", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] prob_trans {
            get {
                object obj = ResourceManager.GetObject("prob_trans", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static string stopwords {
            get {
                return ResourceManager.GetString("stopwords", resourceCulture);
            }
        }
        
        internal static string 全地名_60_省 {
            get {
                return ResourceManager.GetString("全地名_60_省", resourceCulture);
            }
        }
        
        internal static string 全地名_61_省简 {
            get {
                return ResourceManager.GetString("全地名_61_省简", resourceCulture);
            }
        }
        
        internal static string 全地名_70_市 {
            get {
                return ResourceManager.GetString("全地名_70_市", resourceCulture);
            }
        }
        
        internal static string 全地名_71_市简 {
            get {
                return ResourceManager.GetString("全地名_71_市简", resourceCulture);
            }
        }
        
        internal static string 全地名_80_县 {
            get {
                return ResourceManager.GetString("全地名_80_县", resourceCulture);
            }
        }
        
        internal static string 全地名_81_县简 {
            get {
                return ResourceManager.GetString("全地名_81_县简", resourceCulture);
            }
        }
        
        internal static string 全地名_90_镇 {
            get {
                return ResourceManager.GetString("全地名_90_镇", resourceCulture);
            }
        }
        
        internal static string 全地名_91_镇简 {
            get {
                return ResourceManager.GetString("全地名_91_镇简", resourceCulture);
            }
        }
        
        internal static string 公司_01_全国建筑总包特级 {
            get {
                return ResourceManager.GetString("公司_01_全国建筑总包特级", resourceCulture);
            }
        }
        
        internal static string 公司_02_全国市政总包特级 {
            get {
                return ResourceManager.GetString("公司_02_全国市政总包特级", resourceCulture);
            }
        }
        
        internal static string 公司_03_全国公路总包特级 {
            get {
                return ResourceManager.GetString("公司_03_全国公路总包特级", resourceCulture);
            }
        }
        
        internal static string 关键词_01_建筑词汇 {
            get {
                return ResourceManager.GetString("关键词_01_建筑词汇", resourceCulture);
            }
        }
        
        internal static string 关键词_02_自然灾害与疾病 {
            get {
                return ResourceManager.GetString("关键词_02_自然灾害与疾病", resourceCulture);
            }
        }
        
        internal static string 地名_01_省级 {
            get {
                return ResourceManager.GetString("地名_01_省级", resourceCulture);
            }
        }
        
        internal static string 地名_02_省市级 {
            get {
                return ResourceManager.GetString("地名_02_省市级", resourceCulture);
            }
        }
        
        internal static string 地名_03_省市县区级 {
            get {
                return ResourceManager.GetString("地名_03_省市县区级", resourceCulture);
            }
        }
        
        internal static string 地名_区域 {
            get {
                return ResourceManager.GetString("地名_区域", resourceCulture);
            }
        }
        
        internal static string 地名_山川 {
            get {
                return ResourceManager.GetString("地名_山川", resourceCulture);
            }
        }
        
        internal static string 地名_河流湖泊 {
            get {
                return ResourceManager.GetString("地名_河流湖泊", resourceCulture);
            }
        }
        
        internal static string 地图_01_地点 {
            get {
                return ResourceManager.GetString("地图_01_地点", resourceCulture);
            }
        }
        
        internal static byte[] 导出模板_标准查找 {
            get {
                object obj = ResourceManager.GetObject("导出模板_标准查找", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 文件类型_01_unkown {
            get {
                object obj = ResourceManager.GetObject("文件类型_01_unkown", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
